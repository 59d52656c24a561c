/*
 * Sealed record for one work order type: nullable id plus title, name, description, status and
 * record-status strings. Instances compare by value.
 */
namespace Portal.Lannorel.User.Application.Dto.WorkOrder.Response
{
    public sealed record USGeListWorkOrderTypeWarehouseRes
    {
        public int? Id { get; set; }
        public string WOTitle { get; set; }
        public string WOName { get; set; }
        public string WODesc { get; set; }
        public string WOStatus { get; set; }
        public string RecordStatus { get; set; }
    }
}
