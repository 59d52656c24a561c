/*
 * Forwards service-fee queries to the warehouse service's /ServiceFee/Warehouse routes. Each
 * method resolves the service name, sets a token and an empty SignData on the caller's request,
 * posts it, and returns the whole ResultObject. Exceptions are logged, and the pre-built empty
 * result is returned in their place.
 */
using Microsoft.Extensions.Logging;
using Portal.Lannorel.User.Application.Dto.ServiceFee.Request;
using Portal.Lannorel.User.Application.Dto.ServiceFee.Response;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.ServiceFee
{
    public class ServiceFeeService : IServiceFeeService
    {
        private readonly ICoreHttpClient _coreHttpClient;
        private readonly ILogger<ServiceFeeService> _logger;
        private readonly IWorkContextService _workContextService;
        public ServiceFeeService(ICoreHttpClient coreHttpClient, ILogger<ServiceFeeService> logger, IWorkContextService workContextService)
        {
            _coreHttpClient = coreHttpClient;
            _logger = logger;
            _workContextService = workContextService;

        }

        /// <summary>
        /// Posts to WHGetListAdditionServicesForInbound. The method's own name omits "Addition", so
        /// callers searching by route will not match it by name.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<ServiceInboundRes>>> WHGetListServicesForInbound(ServiceFeeReq req)
        {
            // Awaited before the try, so errors from the work context propagate to the caller
            // unlogged.
            var whApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<IEnumerable<ServiceInboundRes>>();
            try
            {
                // Set inside the try here, unlike the other services, but the assignment still
                // mutates the caller's request before the post.
                req.TokenAPI = "<TOKEN_API_INBOUND_SERVICES>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<ServiceInboundRes>>>(whApi, "/ServiceFee/Warehouse/WHGetListAdditionServicesForInbound", req);
                // Returns the same object either way; the "001" test only exits early.
                if (result != null && result.ResultCode.Equals("001")) return result;
              
            }
            catch (Exception ex)
            {
                _logger.LogError("[ServiceFeeService/WHGetListServicesForInbound]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Tests for "SUCCESS" instead of "001". Since the object is returned regardless of the
        /// code, the differing check does not change what the caller receives.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<GetTransactionByCustomerForWorkOrderRes>>> GetTransactionByCustomerForWorkOrder(GetTransactionByCustomerForWorkOrderReq req)
        {

            var whApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<IEnumerable<GetTransactionByCustomerForWorkOrderRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_CUSTOMER_TRANSACTIONS>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetTransactionByCustomerForWorkOrderRes>>>(whApi, "/ServiceFee/Warehouse/GetTransactionByCustomerForWorkOrder", req);
                if (result != null && result.ResultCode.Equals("SUCCESS"))
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                // After this log, the caller gets the ResultObject constructed before the try, not
                // null.
                _logger.LogError("FeeService/GetTransactionByCustomerForWorkOrder]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Same pattern as GetTransactionByCustomerForWorkOrder, including the "SUCCESS" check,
        /// against the fee-services route.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<GetListFeeServicesForWorkOrderResponse>>> GetListFeeServicesForWorkOrder(GetListFeeServicesRequest req)
        {

            var whApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<IEnumerable<GetListFeeServicesForWorkOrderResponse>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_FEE_SERVICES>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetListFeeServicesForWorkOrderResponse>>>(whApi, "/ServiceFee/Warehouse/GetListFeeServicesForWorkOrder", req);
                if (result != null && result.ResultCode.Equals("SUCCESS"))
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                _logger.LogError("FeeService/GetListFeeServicesForWorkOrder]: Ex " + ex.ToString());
            }

            return result;
        }
    }
}
