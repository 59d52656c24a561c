/*
 * Has the same members as USDeleteReturnOrderReq: TokenAPI, SignData, ReturnOrderId and
 * CustomerId.
 */
namespace Portal.Lannorel.User.Application.Dto.ReturnOrder.Request
{
    public class USGetDetailReturnOrderReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int ReturnOrderId { get; set; }
        public int CustomerId { get; set; }
    }
}
