/*
 * Request body that carries an API token, a signature, and optional customer and warehouse ids.
 */
namespace Portal.Lannorel.User.Application.Dto
{
    public class WarehouseAndCustomerRequest
    {
        public string? TokenAPI { get; set; }
        public string? SignData { get; set; }
        public int? CustomerId { get; set; }
        public int? WarehouseId { get; set; }
    }
}
