/*
 * Request for BOL data of one inbound; its non-nullable id reads 0 if never set.
 */
namespace Portal.Lannorel.User.Application.Dto.Inbound.Request
{
    public class USGetInfomationBOLReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }

        public int InboundId { get; set; }
    }
}
