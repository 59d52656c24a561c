/*
 * Request that names an existing outbound by long OutboundId, WarehouseId and CustomerId, plus the
 * SendApprovedLocalInt and SendApprovedLocalTimeStam pair, sent with TokenAPI and SignData.
 */
namespace Portal.Lannorel.User.Application.Dto.Outbound.Request
{
    public class USSubmitOutboundDrafReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public long OutboundId { get; set; }
        public long WarehouseId { get; set; }
        public long CustomerId { get; set; }
        public int SendApprovedLocalInt { get; set; }
        /// <summary>
        /// SendApprovedLocalTimeStam is a long, where its partner SendApprovedLocalInt is an int.
        /// </summary>
        public long SendApprovedLocalTimeStam { get; set; }
    }
}
