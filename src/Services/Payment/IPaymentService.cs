/*
 * Declares three payment calls, each with its own request type; two wrap a nullable string in
 * ResultObject and the third wraps an int.
 */
using Portal.Lannorel.User.Application.Dto.Payment.Request;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.Payment;

public interface IPaymentService
{
    Task<ResultObject<string?>> USMakePaymentBalance(USMakePaymentBalanceReq req);
    Task<ResultObject<string?>> USMakePaymentBillingDirect(USMakePaymentBillingDirectReq directReq);
    Task<ResultObject<int>> USMakePaymentBillingViaBlance(USMakePaymentBillingViaBlanceReq req);
}
