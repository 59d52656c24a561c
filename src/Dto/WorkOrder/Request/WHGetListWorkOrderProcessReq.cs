/*
 * Token and signature plus a nullable work order id for the process list.
 */
namespace Portal.Lannorel.User.Application.Dto.WorkOrder.Request
{
    public class WHGetListWorkOrderProcessReq
    {
        public string? TokenAPI { get; set; }
        public string? SignData { get; set; }
        public int ? WOId { get; set; }
    }
}
