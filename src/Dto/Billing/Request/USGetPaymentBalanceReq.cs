/*
 * Request for a customer's payment balance records, with API token and signature.
 */
namespace Portal.Lannorel.User.Application.Dto.Billing.Request;

public class USGetPaymentBalanceReq
{
    public string? TokenAPI { get; set; }
    public string? SignData { get; set; }
    public int CustomerId { get; set; }
}
