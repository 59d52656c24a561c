/*
 * Request with token, signature, user id and warehouse id, where strings start as empty rather
 * than null and ids start at zero.
 */
namespace Portal.Lannorel.User.Application.Dto.Warehouse
{
    public class WarehouseInfoRequest
    {
        public string TokenAPI { get; set; } = string.Empty;
        public string SignData { get; set; } = string.Empty;
        public int UserId { get; set; } = 0;
        public int WarehouseId { get; set; } = 0;
    }
}
