/*
 * Selects by an int CustomerId, 0 when unset, alongside TokenAPI and SignData.
 */
namespace Portal.Lannorel.User.Application.Dto.ReturnOrder.Request
{
    public class GetListReturnOrderReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int CustomerId { get; set; }
    }
}
