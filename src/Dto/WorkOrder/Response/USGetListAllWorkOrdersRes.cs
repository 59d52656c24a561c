/*
 * One work order row holding customer and warehouse ids and names, tracking code and GUID, date
 * and timestamp, title, type id and name, urgency, content, comment and two separate status
 * strings.
 */
namespace Portal.Lannorel.User.Application.Dto.WorkOrder.Response
{
    public class USGetListAllWorkOrdersRes
    {
        public int Id { get; set; }
        public long CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string WOTrackingCode { get; set; }
        public string WOGuid { get; set; }
        public int? WODateInt { get; set; }
        public int? WOTImeStamp { get; set; }
        public string WOTitle { get; set; }
        public int? WOTypeId { get; set; }
        public string WOTypeName { get; set; }
        public int WOUrgentLevel { get; set; }
        public string WOContent { get; set; }
        public string WOComment { get; set; }
        public string WOStatus { get; set; }
        public string WOWHStatus { get; set; }
        /// <summary>
        /// WHName is the only string marked nullable, so it may be null while the plain long
        /// WarehouseId still holds a value, zero by default.
        /// </summary>
        public string? WHName { get; set; }
        public long WarehouseId { get; set; }
    }
}
