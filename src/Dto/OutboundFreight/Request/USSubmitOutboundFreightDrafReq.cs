/*
 * Identifies an outbound by long OutboundId, WarehouseId and CustomerId, and carries
 * SendApprovedLocalInt and SendApprovedLocalTimeStam, the same pair found on
 * USUpdateAndSubmitOutboundFreightDrafReq.
 */
namespace Portal.Lannorel.User.Application.Dto.OutboundFreight.Request
{
    public class USSubmitOutboundFreightDrafReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public long OutboundId { get; set; }
        public long WarehouseId { get; set; }
        public long CustomerId { get; set; }

        public int SendApprovedLocalInt { get; set; }
        public long SendApprovedLocalTimeStam { get; set; }
    }
}
