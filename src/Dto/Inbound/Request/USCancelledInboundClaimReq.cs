/*
 * Request that names an inbound claim by id and customer and carries the CUS cancel comment.
 */
namespace Portal.Lannorel.User.Application.Dto.Inbound.Request
{
    public class USCancelledInboundClaimReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }

        public int? Id { get; set; }
        public long? CustomerId { get; set; }
        public string CUSCancelComment { get; set; }
    }
}
