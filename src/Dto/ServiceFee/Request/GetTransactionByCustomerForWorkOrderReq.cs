/*
 * Request for a customer's work order transactions, carrying its own TokenAPI and SignData fields.
 */
namespace Portal.Lannorel.User.Application.Dto.ServiceFee.Request
{
    public class GetTransactionByCustomerForWorkOrderReq
    {
        public string? TokenAPI { get; set; }
        public string? SignData { get; set; }

        /// <summary>
        /// Nullable long, so it stays null when not supplied.
        /// </summary>
        public long? CustomerId { get; set; }
    }
}
