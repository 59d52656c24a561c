/*
 * Same shape as USGetListAllWorkOrdersByCustomerReq: token, signature and an int CustomerId
 * defaulting to zero.
 */
namespace Portal.Lannorel.User.Application.Dto.WorkOrder.Request
{
    public class WorkOrderFilterByCustomerReq
    {
        public string? TokenAPI { get; set; }
        public string? SignData { get; set; }
        public int CustomerId { get; set; }
    }
}
