/*
 * Identical in shape to USGetDetailOutboundFreightDrafReq, but the two are separate types and not
 * interchangeable.
 */
namespace Portal.Lannorel.User.Application.Dto.OutboundFreight.Request
{
    public class USGetDetailOutboundFreightReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int OutboundId { get; set; }
        public int CustomerId { get; set; }
    }
}
