/*
 * Warehouse id plus token and signature; all three are nullable, so any may be absent.
 */
namespace Portal.Lannorel.User.Application.Dto.WorkOrder.Request
{
    public class USGeListWorkOrderTypeWarehouseReq
    {
        public long? WarehouseId { get; set; }
        public string? TokenAPI { get; set; }
        public string? SignData { get; set; }
    }
}
