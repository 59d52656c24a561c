/*
 * Fields for creating a work order and submitting it in one request: token and signature, customer
 * and warehouse ids, date and timestamp, title, type, urgency, content and comment. Every property
 * is nullable, so any of them may arrive as null.
 */
namespace Portal.Lannorel.User.Application.Dto.WorkOrder.Request
{
    public class USCreateWorkOrderAndSubmitReq
    {
        public string? TokenAPI { get; set; }
        public string? SignData { get; set; }
        public long? CustomerId { get; set; }
        public long? WarehouseId { get; set; }
        public int? WODateInt { get; set; }
        public long? WOTImeStamp { get; set; }
        public string? WOTitle { get; set; }
        public int? WOTypeId { get; set; }
        public int? WOUrgentLevel { get; set; }
        public string? WOContent { get; set; }
        public string? WOComment { get; set; }
    }
}
