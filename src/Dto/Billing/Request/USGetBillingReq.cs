/*
 * Request for one billing of one customer, with an API token and signature.
 */
namespace Portal.Lannorel.User.Application.Dto.Billing.Request;

public class USGetBillingReq
{
    public string? TokenAPI { get; set; }
    public string? SignData { get; set; }
    public int BillingId { get; set; }
    public int CustomerId { get; set; }
}
