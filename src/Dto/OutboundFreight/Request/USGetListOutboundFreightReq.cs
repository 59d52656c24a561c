/*
 * Request with two strings and a non-nullable CustomerId, without any outbound id.
 */
namespace Portal.Lannorel.User.Application.Dto.OutboundFreight.Request
{
    public class USGetListOutboundFreightReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int CustomerId { get; set; }
    }
}
