/*
 * Forwards three inventory queries to a warehouse service over HTTP and returns its wrapped
 * results. Each method gets the service name from the work context, sets a fixed token and
 * SignData on the request, then posts it through the shared HTTP client to its own path.
 * Exceptions from the post are logged and swallowed, so callers get the service's response, null,
 * or a new empty result object.
 */
using Microsoft.Extensions.Logging;
using Portal.Lannorel.User.Application.Dto.Inventory.Request;
using Portal.Lannorel.User.Application.Dto.Inventory.Response;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;
/// <summary>
/// Class for User Inventory
/// </summary>
namespace Portal.Lannorel.User.Application.Services.Inventory
{
    public class InventoryService : IInventoryService
    {
        private readonly ICoreHttpClient _coreHttpClient;
        private readonly ILogger<InventoryService> _logger;
        private readonly IWorkContextService _workContextService;


        public InventoryService(ICoreHttpClient coreHttpClient, ILogger<InventoryService> logger, IWorkContextService workContextService)
        {
            _coreHttpClient = coreHttpClient;
            _logger = logger;
            _workContextService = workContextService;
        }

        public async ValueTask<ResultObject<IEnumerable<USGetProductInventoryRes>>?> USGetProductInventory(USGetProductInventoryReq req)
        {
            // Awaited before the try block, so a failure resolving the service name reaches the
            // caller instead of being logged.
            string whApi = await _workContextService.GetWarehouseServiceName();
            // This default is what the method returns when the post throws: a new, empty result
            // object, not null.
            ResultObject<IEnumerable<USGetProductInventoryRes>>? result = new ResultObject<IEnumerable<USGetProductInventoryRes>>();
            try
            {
                // Set inside the try here, so a null req is caught and logged; the other two
                // methods set these before their try and let that exception reach the caller.
                req.TokenAPI = "<TOKEN_API_PRODUCT_INVENTORY>";
                req.SignData = "";
                // If the client yields null, that null replaces the default and is returned as is.
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetProductInventoryRes>>?>
                    (whApi, $"/Inventory/Warehouse/USGetProductInventory", req);

                // A "001" code and any other code both end in returning the same object, so
                // callers must inspect ResultCode themselves.
                if (result is not null)
                    if (result.ResultCode.Equals("001"))
                        return result;
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into the logged
                // text.
                _logger.LogError("InventoryService/USGetProductInventory]: Ex " + ex.ToString());
            }
            return result;
        }

        public async ValueTask<ResultObject<IEnumerable<WHGetProductPickUpRes>>?> WHGetProductPickUp(WHGetProductPickUpReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<WHGetProductPickUpRes>>? result = new ResultObject<IEnumerable<WHGetProductPickUpRes>>();
            req.TokenAPI = "<TOKEN_API_PRODUCT_PICKUP>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<WHGetProductPickUpRes>>?>
                    (whApi, $"/Inventory/Warehouse/WHGetProductPickUp", req);

                if (result is not null)
                    if (result.ResultCode.Equals("001"))
                        return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("InventoryService/WHGetProductPickUp]: Ex " + ex.ToString());
            }
            return result;
        }

        public async ValueTask<ResultObject<IEnumerable<USGetHistoryProcessRes>>?> USGetHistoryProcess(USGetHistoryProcessReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetHistoryProcessRes>>? result = new ResultObject<IEnumerable<USGetHistoryProcessRes>>();
            req.TokenAPI = "<TOKEN_API_HISTORY_PROCESS>";
            req.SignData = "";
            try
            {
                // Unlike the two other lookups, this one posts under the /Inventory/User path on
                // the same warehouse service.
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetHistoryProcessRes>>?>
                    (whApi, $"/Inventory/User/USGetHistoryProcess", req);

                if (result is not null)
                    if (result.ResultCode.Equals("001"))
                        return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("InventoryService/USGetHistoryProcess]: Ex " + ex.ToString());
            }
            return result;
        }
    }
}
