/*
 * Request naming one customer's transaction master by id, alongside an API token and signature.
 */
namespace Portal.Lannorel.User.Application.Dto.Billing.Request;

public class GetDetailTransactionReq
{
    public string? TokenAPI { get; set; }
    public string? SignData { get; set; }
    public int TransactionMasterId { get; set; }
    public int CustomerId { get; set; }
}
