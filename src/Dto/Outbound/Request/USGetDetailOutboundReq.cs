/*
 * Request that picks one outbound by int OutboundId and CustomerId; its members match
 * USGetDetailOutboundDrafReq.
 */
namespace Portal.Lannorel.User.Application.Dto.Outbound.Request
{
    public class USGetDetailOutboundReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int OutboundId { get; set; }
        public int CustomerId { get; set; }
    }
}
