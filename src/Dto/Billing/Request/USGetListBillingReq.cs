/*
 * Request for a customer's billings, with an API token and signature.
 */
namespace Portal.Lannorel.User.Application.Dto.Billing.Request;

public class USGetListBillingReq
{
    public string? TokenAPI { get; set; }
    public string? SignData { get; set; }
    public int CustomerId { get; set; }
}
