/*
 * Names a ReturnOrderId with a CustomerId, both ints reading 0 when unset, plus TokenAPI and
 * SignData.
 */
namespace Portal.Lannorel.User.Application.Dto.ReturnOrder.Request
{
    public class USDeleteReturnOrderReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int ReturnOrderId { get; set; }
        public int CustomerId { get; set; }
    }
}
