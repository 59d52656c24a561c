/*
 * Matches USCancelReturnOrderReq member for member: TokenAPI, SignData, ReturnOrderId, WarehouseId
 * and WHUserId.
 */
namespace Portal.Lannorel.User.Application.Dto.ReturnOrder.Request
{
    public class USReturnOrderCompleteReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int ReturnOrderId { get; set; }
        public int WarehouseId { get; set; }
        public int WHUserId { get; set; }
    }
}
