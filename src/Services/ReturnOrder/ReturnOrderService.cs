/*
 * Forwards the user portal's return-order requests to the warehouse service. Each method resolves
 * the warehouse service name from the work context and stamps an endpoint-specific token and an
 * empty SignData onto the caller's request. It then posts the request through the shared HTTP
 * client to a /ReturnOrder/User route. List and detail methods unwrap the response to its
 * ResultData, while the five write operations hand back the whole ResultObject<long>. Exceptions
 * from the post are logged and swallowed rather than rethrown.
 */
using Microsoft.Extensions.Logging;
using Portal.Lannorel.User.Application.Dto.ReturnOrder.Request;
using Portal.Lannorel.User.Application.Dto.ReturnOrder.Response;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.ReturnOrder
{
    /// <summary>
    /// Holds no state of its own beyond the three injected services, so its methods are independent
    /// and can be called in any order.
    /// </summary>
    public class ReturnOrderService : IReturnOrderService
    {
        private readonly ICoreHttpClient _coreHttpClient;
        private readonly ILogger<ReturnOrderService> _logger;
        /// <summary>
        /// Queried afresh at the start of every method rather than cached in a field, so each call
        /// targets whatever warehouse service the work context reports at that moment.
        /// </summary>
        private readonly IWorkContextService _workContextService;
        public ReturnOrderService(ICoreHttpClient coreHttpClient, ILogger<ReturnOrderService> logger, IWorkContextService workContextService)
        {
            _coreHttpClient = coreHttpClient;
            _logger = logger;
            _workContextService = workContextService;
        }
        /// <summary>
        /// Returns the unwrapped list, or null when the client returns null. After a caught
        /// exception it returns the ResultData of the ResultObject built before the call, because
        /// result is never reassigned in that case.
        /// </summary>
        public async ValueTask<IEnumerable<GetListReturnOrderRes>> USGetListReturnOrder(GetListReturnOrderReq req)
        {
            // Awaited outside the try block, so a failure while resolving the service name reaches
            // the caller directly and is not logged here.
            var wHApi = await _workContextService.GetWarehouseServiceName();

            // Pre-built so that the return after a caught exception reads from this object instead
            // of dereferencing null.
            var result = new ResultObject<IEnumerable<GetListReturnOrderRes>>();
            // Both assignments write into the caller's request object, so the caller's instance
            // keeps this token and the empty SignData after the method returns.
            req.TokenAPI = "<TOKEN_API_RETURN_ORDER_LIST>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetListReturnOrderRes>>>(wHApi, "/ReturnOrder/User/USGetListReturnOrder", req);
                // Only ends the method early: the fall-through return below yields the same
                // ResultData for any result code, so callers cannot tell a "001" response from any
                // other code by the return value alone.
                if (result != null && result.ResultCode.Equals("001")) return result.ResultData;
            }
            catch (Exception ex)
            {
                // Logs the full exception text, including the stack trace, and then falls through
                // to return the pre-built result's data.
                _logger.LogError("UserService/USGetListReturnOrder]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }

        /// <summary>
        /// Same flow as USGetListReturnOrder, but with its own token and the ...Cancel route; it
        /// shares the request and response types with the other list methods.
        /// </summary>
        public async ValueTask<IEnumerable<GetListReturnOrderRes>> USGetListReturnOrderCancel(GetListReturnOrderReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<IEnumerable<GetListReturnOrderRes>>();
            req.TokenAPI = "<TOKEN_API_RETURN_ORDER_LIST_CANCEL>";
            req.SignData = "";
            try
            {
                // Awaiting inside the try means both transport failures and deserialization
                // failures inside PostAsync land in the catch below.
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetListReturnOrderRes>>>(wHApi, "/ReturnOrder/User/USGetListReturnOrderCancel", req);
                if (result != null && result.ResultCode.Equals("001")) return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/USGetListReturnOrderCancel]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }

        /// <summary>
        /// Same flow as USGetListReturnOrder, posting to the ...Submit route with its own token.
        /// </summary>
        public async ValueTask<IEnumerable<GetListReturnOrderRes>> USGetListReturnOrderSubmit(GetListReturnOrderReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<IEnumerable<GetListReturnOrderRes>>();
            req.TokenAPI = "<TOKEN_API_RETURN_ORDER_LIST_SUBMIT>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetListReturnOrderRes>>>(wHApi, "/ReturnOrder/User/USGetListReturnOrderSubmit", req);
                if (result != null && result.ResultCode.Equals("001")) return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/USGetListReturnOrderSubmit]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }

        /// <summary>
        /// Same flow as USGetListReturnOrder, posting to the ...Complete list route with its own
        /// token.
        /// </summary>
        public async ValueTask<IEnumerable<GetListReturnOrderRes>> USGetListReturnOrderComplete(GetListReturnOrderReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<IEnumerable<GetListReturnOrderRes>>();
            req.TokenAPI = "<TOKEN_API_RETURN_ORDER_LIST_COMPLETE>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetListReturnOrderRes>>>(wHApi, "/ReturnOrder/User/USGetListReturnOrderComplete", req);
                if (result != null && result.ResultCode.Equals("001")) return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/USGetListReturnOrderComplete]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }

        /// <summary>
        /// Same flow as USGetListReturnOrder, posting to the ...Receive route with its own token.
        /// </summary>
        public async ValueTask<IEnumerable<GetListReturnOrderRes>> USGetListReturnOrderReceive(GetListReturnOrderReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<IEnumerable<GetListReturnOrderRes>>();
            req.TokenAPI = "<TOKEN_API_RETURN_ORDER_LIST_RECEIVE>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetListReturnOrderRes>>>(wHApi, "/ReturnOrder/User/USGetListReturnOrderReceive", req);
                if (result != null && result.ResultCode.Equals("001")) return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/USGetListReturnOrderReceive]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }

        /// <summary>
        /// Fetches one return order's detail and unwraps it to a single USGetDetailReturnOrderRes.
        /// It returns null when the client returns null, and the pre-built object's ResultData
        /// after an exception.
        /// </summary>
        public async ValueTask<USGetDetailReturnOrderRes> USGetDetailReturnOrder(USGetDetailReturnOrderReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<USGetDetailReturnOrderRes>();
            req.TokenAPI = "<TOKEN_API_RETURN_ORDER_DETAIL>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<USGetDetailReturnOrderRes>>(wHApi, "/ReturnOrder/User/USGetDetailReturnOrder", req);
                if (result != null && result.ResultCode.Equals("001")) return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/USGetDetailReturnOrder]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }

        /// <summary>
        /// Unlike the read methods, returns the whole ResultObject&lt;long&gt;, so the caller must
        /// inspect ResultCode and ResultData itself. After a caught exception it receives the
        /// freshly constructed ResultObject with whatever defaults that type sets, and it receives
        /// null only if PostAsync itself returned null.
        /// </summary>
        public async ValueTask<ResultObject<long>> USCreateReturnOrder(USCreateReturnOrderReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_RETURN_ORDER_CREATE>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(wHApi, "/ReturnOrder/User/USCreateReturnOrder", req);
                // Both returns hand back the same object; the "001" branch changes nothing about
                // what the caller receives.
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/USCreateReturnOrder]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Same pattern as USCreateReturnOrder against the update route; the whole
        /// ResultObject&lt;long&gt; is returned so the caller can read the code.
        /// </summary>
        public async ValueTask<ResultObject<long>> USUpdateReturnOrder(USUpdateReturnOrderReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_RETURN_ORDER_UPDATE>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(wHApi, "/ReturnOrder/User/USUpdateReturnOrder", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/USUpdateReturnOrder]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Same pattern as USCreateReturnOrder against the cancel route.
        /// </summary>
        public async ValueTask<ResultObject<long>> USCancelReturnOrder(USCancelReturnOrderReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_RETURN_ORDER_CANCEL>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(wHApi, "/ReturnOrder/User/USCancelReturnOrder", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/USCancelReturnOrder]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Same pattern as USCreateReturnOrder against the delete route.
        /// </summary>
        public async ValueTask<ResultObject<long>> USDeleteReturnOrder(USDeleteReturnOrderReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_RETURN_ORDER_DELETE>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(wHApi, "/ReturnOrder/User/USDeleteReturnOrder", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/USDeleteReturnOrder]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Same pattern as USCreateReturnOrder against the complete route. This is a write
        /// operation, distinct from the USGetListReturnOrderComplete list query.
        /// </summary>
        public async ValueTask<ResultObject<long>> USReturnOrderComplete(USReturnOrderCompleteReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_RETURN_ORDER_COMPLETE>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(wHApi, "/ReturnOrder/User/USReturnOrderComplete", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/USReturnOrderComplete]: Ex " + ex.ToString());
            }
            return result;
        }
    }
}
