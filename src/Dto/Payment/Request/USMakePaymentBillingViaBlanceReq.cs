/*
 * Request holding BillingId, CustomerId and WarehouseId with Amount and Fee as doubles, which
 * store values such as 0.1 only approximately, so totals may need rounding to cents.
 */
namespace Portal.Lannorel.User.Application.Dto.Payment.Request
{
    public class USMakePaymentBillingViaBlanceReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int WarehouseId { get; set; }
        public int CustomerId { get; set; }
        public int BillingId { get; set; }
        public double Amount { get; set; }
        public double Fee { get; set; }
    }
}
