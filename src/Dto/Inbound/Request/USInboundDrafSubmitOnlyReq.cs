/*
 * Request that names an inbound by inbound, warehouse and customer ids, with the submit time given
 * both as an integer and as a long.
 */
namespace Portal.Lannorel.User.Application.Dto.Inbound.Request
{
    public class USInboundDrafSubmitOnlyReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }

        public long? InboundId { get; set; }
        public long? WarehouseId { get; set; }
        public long? CustomerId { get; set; }
        public int? SendApprovedLocalInt { get; set; }
        public long? SendApprovedLocalTimeStam { get; set; }
    }
}
