/*
 * Same shape as USGetHistoryProcessReq except that CustomerId is int?, so it can be left null
 * instead of 0.
 */
namespace Portal.Lannorel.User.Application.Dto.Inventory.Request
{
    public class USGetProductInventoryReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int? CustomerId { get; set; }
    }
}
