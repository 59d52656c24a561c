/*
 * Request that names an inbound claim by id, customer, warehouse, referenced inbound and tracking
 * number; each id is nullable, so an unset id stays null rather than 0.
 */
namespace Portal.Lannorel.User.Application.Dto.Inbound.Request
{
    public class USApprovedInboundClaimReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }

        public int? Id { get; set; }
        public long? CustomerId { get; set; }
        public long? WarehouseId { get; set; }
        public int? RefInboudId { get; set; }
        public string TrackingNumber { get; set; }
    }
}
