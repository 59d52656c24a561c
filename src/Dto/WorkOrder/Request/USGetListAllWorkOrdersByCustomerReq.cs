/*
 * Token and signature with a non-nullable int CustomerId that defaults to zero when unset.
 */
namespace Portal.Lannorel.User.Application.Dto.WorkOrder.Request
{
    public class USGetListAllWorkOrdersByCustomerReq
    {
        public string? TokenAPI { get; set; }
        public string? SignData { get; set; }
        public int CustomerId { get; set; }
    }
}
