/*
 * Same members as USDeleteOutboundFreightDrafReq: two strings plus int OutboundId and CustomerId.
 */
namespace Portal.Lannorel.User.Application.Dto.OutboundFreight.Request
{
    public class USGetDetailOutboundFreightDrafReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int OutboundId { get; set; }
        public int CustomerId { get; set; }
    }
}
