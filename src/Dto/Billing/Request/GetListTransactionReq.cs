/*
 * Request for one customer's transactions, carrying an API token and signature.
 */
namespace Portal.Lannorel.User.Application.Dto.Billing.Request;

public class GetListTransactionReq
{
    public string? TokenAPI { get; set; }
    public string? SignData { get; set; }
    public int CustomerId { get; set; }
}
