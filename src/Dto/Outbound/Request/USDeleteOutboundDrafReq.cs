/*
 * Request that names one outbound record by OutboundId and CustomerId for removal, sent with
 * TokenAPI and SignData.
 */
namespace Portal.Lannorel.User.Application.Dto.Outbound.Request
{
    public class USDeleteOutboundDrafReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int OutboundId { get; set; }
        public int CustomerId { get; set; }
    }
}
