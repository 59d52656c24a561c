/*
 * Forwards three kinds of user payment requests to a core HTTP service. Each method looks up the
 * warehouse service name from the work context and stamps the request with a fixed token field and
 * sign field. It then posts the request to a matching route under /Payment/User and returns the
 * decoded response. Exceptions are logged and swallowed rather than thrown to the caller.
 */
#region using
using AutoMapper;
using Microsoft.Extensions.Logging;
using Portal.Lannorel.User.Application.Dto.Payment.Request;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;
using System;
using System.Threading.Tasks;
#endregion

namespace Portal.Lannorel.User.Application.Services.Payment
{
    public class PaymentService : IPaymentService
    {
        private readonly ICoreHttpClient _coreHttpClient;
        private readonly ILogger<PaymentService> _logger;
        private readonly IWorkContextService _workContextService;

        public PaymentService(ICoreHttpClient coreHttpClient,
            ILogger<PaymentService> logger,
            IWorkContextService workContextService)
        {
            _coreHttpClient = coreHttpClient;
            _logger = logger;
            _workContextService = workContextService;
        }

        public async Task<ResultObject<string>> USMakePaymentBalance(USMakePaymentBalanceReq req)
        {
            // The service name is looked up on every call rather than once in the constructor, so
            // each request goes to whichever warehouse the current work context names.
            string WhApi = await _workContextService.GetWarehouseServiceName();
            // Starts as an empty result so that, if the post throws, the caller gets this default
            // object instead of an exception.
            ResultObject<string> result = new ResultObject<string>();
            // These assignments change the caller's own request object, so the caller sees the new
            // values after the call returns.
            req.TokenAPI = "YOUR_BALANCE_TOKEN_API";
            req.SignData = "";
            try
            {
                // The first argument picks the target service and the second the route, whose last
                // segment matches this method's name.
                result = await _coreHttpClient.PostAsync<ResultObject<string>>(WhApi, $"/Payment/User/USMakePaymentBalance", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                // The full exception text is logged, and the exception goes no further than this
                // method.
                _logger.LogError("[PaymentService/USMakePaymentBalance]: Ex " + ex.ToString());
            }
            return result;
        }

        public async Task<ResultObject<string>> USMakePaymentBillingDirect(USMakePaymentBillingDirectReq directReq)
        {
            string WhApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<string> result = new ResultObject<string>();
            directReq.TokenAPI = "YOUR_BILLING_DIRECT_TOKEN_API";
            directReq.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<string>>(WhApi, $"/Payment/User/USMakePaymentBillingDirect", directReq);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[PaymentService/USMakePaymentBillingDirect]: Ex " + ex.ToString());
            }
            return result;
        }

        public async Task<ResultObject<int>> USMakePaymentBillingViaBlance(USMakePaymentBillingViaBlanceReq req)
        {
            string WhApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<int> result = new ResultObject<int>();
            req.TokenAPI = "YOUR_BILLING_VIA_BALANCE_TOKEN_API";
            req.SignData = "";
            try
            {
                // Unlike the other two methods, the response payload here is decoded as an int
                // rather than a string.
                result = await _coreHttpClient.PostAsync<ResultObject<int>>(WhApi, $"/Payment/User/USMakePaymentBillingViaBlance", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[PaymentService/USMakePaymentBillingViaBlance]: Ex " + ex.ToString());
            }
            return result;
        }
    }
}
