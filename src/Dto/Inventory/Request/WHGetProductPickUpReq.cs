/*
 * Request with two strings and two long ids; neither id is nullable, so an unset one reads 0.
 */
namespace Portal.Lannorel.User.Application.Dto.Inventory.Request
{
    public class WHGetProductPickUpReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public long WarehouseId { get; set; }
        public long CustomerId { get; set; }
    }
}
