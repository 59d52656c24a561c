/*
 * Resolves a warehouse service name from WorkContextService and posts each request to a fixed
 * "/System/..." path on it through ICoreHttpClient, returning the deserialized ResultObject. All
 * three methods follow the same sequence: look up the service name, pre-build an empty result,
 * stamp TokenAPI and SignData onto the caller's request, post, and return. Failures never
 * propagate; the exception is logged and the caller gets whatever result held at that moment. The
 * class keeps no state between calls beyond its injected dependencies.
 */
using Microsoft.Extensions.Logging;
using Portal.Lannorel.User.Application.Dto.Warehouse;
using Portal.Lannorel.User.Application.Services.User;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Portal.Lannorel.User.Application.Services.Warehouse
{
    public class WarehouseService : IWarehouseService
    {
        private readonly ICoreHttpClient _coreHttpClient;        
        private readonly ILogger<UserService> _logger;
        private readonly IWorkContextService _workContextService;

        public WarehouseService(ICoreHttpClient coreHttpClient, ILogger<UserService> logger, IWorkContextService workContextService)
        {
            _coreHttpClient = coreHttpClient;
            _logger = logger;
            _workContextService = workContextService;
        }

        public async ValueTask<ResultObject<IEnumerable<MeasureWeightItem>>> GetMeasureDimension(GetMeasureWeightnRequest req)
        {
            // GetWarehouseServiceName swallows its own configuration errors, so this can be an
            // empty string rather than an exception.
            string whApi = await _workContextService.GetWarehouseServiceName();
            // Pre-built so a throw inside PostAsync still returns a non-null, default-valued
            // ResultObject instead of null.
            ResultObject<IEnumerable<MeasureWeightItem>> result = new ResultObject<IEnumerable<MeasureWeightItem>>();

            try
            {
                // These assignments modify the caller's request object, so the caller sees
                // TokenAPI and SignData changed after the call.
                req.TokenAPI = "<TOKEN_API_MEASURE_DIMENSION>";
                req.SignData = "";
                // If the response deserializes to null, result becomes null; the null check below
                // keeps ResultCode from being read on it, and null is what the method then
                // returns.
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<MeasureWeightItem>>>(whApi, "/System/GetMeasureDimension", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                // Logs the full exception text and falls through, so the method returns the
                // pre-built result if the post itself threw.
                _logger.LogError("WareHouseService/GetMeasureDimension]: Ex "+ex.ToString());
            }

            return result;
        }

        public async ValueTask<ResultObject<IEnumerable<SellingChannelItem>>> GetSellingChannels(GetSellingChannelsRequest req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<SellingChannelItem>> result = new ResultObject<IEnumerable<SellingChannelItem>>();

            try
            {
                // Same mutation of the caller's request as in GetMeasureDimension, with this
                // endpoint's own token.
                req.TokenAPI = "<TOKEN_API_SELLING_CHANNELS>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<SellingChannelItem>>>(whApi, "/System/GetSellingChannels", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("WareHouseService/GetSellingChannels]: Ex " + ex.ToString());
            }

            return result;
        }

        public async ValueTask<ResultObject<WarehouseInfoRespone?>> GetInfoWH(WarehouseInfoRequest req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<WarehouseInfoRespone?> result = new ResultObject<WarehouseInfoRespone?>();

            try
            {
                req.TokenAPI = "<TOKEN_API_WAREHOUSE_INFO>";
                req.SignData = "";
                // The type argument is the non-nullable WarehouseInfoRespone, and the deserialized
                // object is assigned to the nullable-typed result.
                result = await _coreHttpClient.PostAsync<ResultObject<WarehouseInfoRespone>>(whApi, "/System/GetInforWarehouse", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                // As above, an exception here leaves result as the empty object created before the
                // try.
                _logger.LogError("WareHouseService/GetInfoWH]: Ex " + ex.ToString());
            }

            return result;
        }
    }
}
