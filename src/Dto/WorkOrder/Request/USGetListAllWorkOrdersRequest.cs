/*
 * Token, signature, and customer and warehouse ids as nullable longs, so either id can be left
 * null.
 */
namespace Portal.Lannorel.User.Application.Dto.WorkOrder.Request
{
    public class USGetListAllWorkOrdersRequest
    {
        public string? TokenAPI { get; set; }
        public string? SignData { get; set; }
        public long? CustomerId { get; set; } 
        public long? WarehouseId { get; set; } 
    }
}
