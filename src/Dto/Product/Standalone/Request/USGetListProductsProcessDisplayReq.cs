/*
 * Scopes a request by both WarehouseId and CustomerId, each an int that reads 0 when unset.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Request
{
    public class USGetListProductsProcessDisplayReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int WarehouseId { get; set; }
        public int CustomerId { get; set; }
    }
}
