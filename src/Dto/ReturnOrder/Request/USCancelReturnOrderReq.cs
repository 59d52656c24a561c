/*
 * Names a ReturnOrderId with WarehouseId and WHUserId, all ints reading 0 when unset, beside
 * TokenAPI and SignData.
 */
namespace Portal.Lannorel.User.Application.Dto.ReturnOrder.Request
{
    public class USCancelReturnOrderReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int ReturnOrderId { get; set; }
        public int WarehouseId { get; set; }
        public int WHUserId { get; set; }
    }
}
