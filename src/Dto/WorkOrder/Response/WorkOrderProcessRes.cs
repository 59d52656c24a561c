/*
 * One step record in a work order's processing: warehouse and user ids, a process code, title,
 * content and comment, a finished flag, and creation date and creator. Every property is nullable,
 * so any field may be missing.
 */
using System;

namespace Portal.Lannorel.User.Application.Dto.WorkOrder.Response
{
    public class WorkOrderProcessRes
    {
        public int? Id { get; set; }
        public long? WarehouseId { get; set; }
        public long? WOSWHUserId { get; set; }
        public string? WOProcessCode { get; set; }
        public string? WOSTitle { get; set; }
        public string? WOSContent { get; set; }
        public string? WOSComment { get; set; }
        public bool? WOSIsFinished { get; set; }
        public DateTime? CreatedDate { get; set; }
        public long? CreatedBy { get; set; }
    }
}
