/*
 * Holds the same nullable fields as USCreateWorkOrderAndSubmitReq, plus an Id for an existing work
 * order and a WOFeeId. Because every property is nullable, a missing Id arrives as null rather
 * than zero, and callers must tell the two apart.
 */
namespace Portal.Lannorel.User.Application.Dto.WorkOrder.Request
{
    public class USSaveAndSubmitWorkOrderReq
    {
        public string? TokenAPI { get; set; }
        public string? SignData { get; set; }
        public long? Id { get; set; }
        public long? CustomerId { get; set; }
        public long? WarehouseId { get; set; }
        public int? WODateInt { get; set; }
        public long? WOTImeStamp { get; set; }
        public string? WOTitle { get; set; }
        public int? WOTypeId { get; set; }
        public int? WOUrgentLevel { get; set; }
        public string? WOContent { get; set; }
        public string? WOComment { get; set; }
        public int? WOFeeId { get; set; }
    }
}
