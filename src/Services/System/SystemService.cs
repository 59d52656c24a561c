/*
 * Fetches system reference data from the warehouse service's /System routes, namely measurement
 * dimensions, weights and shipping options. Each method resolves the service name, posts a
 * token-stamped request, and returns the whole ResultObject. Exceptions are logged and replaced by
 * the pre-built empty result.
 */
using Microsoft.Extensions.Logging;
using Portal.Lannorel.User.Application.Dto.Warehouse;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;
using Portal.Lannorel.User.Application.Dto.System.Request;
using Portal.Lannorel.User.Application.Dto.System.Response;

namespace Portal.Lannorel.User.Application.Services.System
{
    /// <summary>
    /// Holds only injected services, with no cached lookup data, so every call hits the remote
    /// service again.
    /// </summary>
    public class SystemService : ISystemService
    {
        private readonly ILogger<SystemService> _logger;
        private readonly ICoreHttpClient _coreHttpClient;
        private readonly IWorkContextService _workContextService;
        public SystemService(ILogger<SystemService> logger, ICoreHttpClient coreHttpClient, IWorkContextService workContextService)
        {
            _logger = logger;
            _coreHttpClient = coreHttpClient;
            _workContextService = workContextService;
        }
        /// <summary>
        /// Takes no input, so it builds its own BaseAuth request carrying just the token and
        /// SignData.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<MeasureWeightItem>>> GetMeasureDimension()
        {
            // Resolved before the try, so a failure here is not caught by the handler below.
            var WhApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<IEnumerable<MeasureWeightItem>>();
            var req = new BaseAuth();
            req.TokenAPI = "<TOKEN_API_MEASURE>";
            req.SignData = "";
            try
            {
               // Deserializes the items as MeasureWeightItem even though this method serves
               // dimensions.
               result = await _coreHttpClient.PostAsync< ResultObject<IEnumerable<MeasureWeightItem>>>(WhApi, "/System/GetMeasureDimension", req);
                // Exits early on "001", but the same object is returned after the try for any
                // other code.
                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                _logger.LogError("[SystemService/GetMeasureDimension]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Mirrors GetMeasureDimension, building its own BaseAuth and reusing the same token value
        /// against the weight route.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<GetMeasureWeightItemRes>>> GetMeasureWeight()
        {
            var whApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<IEnumerable<GetMeasureWeightItemRes>>();
            var req = new BaseAuth();
            req.TokenAPI = "<TOKEN_API_MEASURE>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetMeasureWeightItemRes>>>(whApi, "/System/GetMeasureWeight", req);
                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                _logger.LogError("[SystemService/GetMeasureWeight]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Unlike the two measure methods, takes a caller-supplied request and overwrites its
        /// TokenAPI and SignData in place before posting.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<GetSystemShippingCommonRes>>> GetSystemShippingCommon(GetSystemShippingCommonReq req)
        {
            var WhApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<IEnumerable<GetSystemShippingCommonRes>>();
            req.TokenAPI = "<TOKEN_API_SHIPPING_COMMON>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetSystemShippingCommonRes>>>(WhApi, "/System/GetSystemShippingCommon", req);
                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                // The log tag names the response type rather than the method, which is worth
                // knowing when searching logs for this call.
                _logger.LogError("[SystemService/GetSystemShippingCommonRes]: Ex " + ex.ToString());
            }
            return result;
        }
    }
}
