/*
 * Request carrying two strings and a customer id; CustomerId is a plain int, so an unset value
 * reads 0.
 */
namespace Portal.Lannorel.User.Application.Dto.Inventory.Request
{
    public class USGetHistoryProcessReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int CustomerId { get; set; }
    }
}
