/*
 * Forwards work order operations to a remote warehouse service over HTTP POST and hands the reply
 * back to the caller. Every public method follows one pattern: it asks the work context service
 * for the warehouse service name, writes an endpoint-specific API token and a blank signature onto
 * the caller's request, posts it to a fixed /WorkOrder route, and returns what came back. Create,
 * submit and delete calls return the ResultObject wrapper holding a ResultInt. List calls return
 * either the whole wrapper or only its ResultData list. Exceptions raised inside each try block
 * are logged and swallowed, so callers get a fallback value instead of an exception.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Portal.Lannorel.User.Application.Dto.WorkOrder.Request;
using Portal.Lannorel.User.Application.Dto.WorkOrder.Response;
using Portal.Lannorel.User.Application.Services.Product;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;
using YANLib.Core;


namespace Portal.Lannorel.User.Application.Services.WorkOrder
{

    public class WorkOrderService : IWorkOrderService
    {

        /// <summary>
        /// Performs every POST; the generic argument of PostAsync fixes the type each reply is
        /// returned as.
        /// </summary>
        private readonly ICoreHttpClient _coreHttpClient;
        private readonly ILogger<ProductService> _logger;
        /// <summary>
        /// Supplies the warehouse service name that each method posts to; it is asked again on
        /// every call and not cached in this class.
        /// </summary>
        private readonly IWorkContextService _workContextService;

        public WorkOrderService(ICoreHttpClient coreHttpClient
               , ILogger<ProductService> logger
               , IWorkContextService workContextService)
        {
            _coreHttpClient = coreHttpClient;
            _logger = logger;
            _workContextService = workContextService;
        }
        public async ValueTask<ResultObject<ResultInt>> USCreateWorkOrderDraf(USCreateWorkOrderDrafReq req)
        {
            // This runs outside the try block, so a failure while resolving the service name
            // reaches the caller instead of being logged.
            var whApi = await _workContextService.GetWarehouseServiceName();
            // This is the fallback returned when PostAsync throws. Once PostAsync returns, its
            // reply replaces this object, even when that reply is null.
            var result = new ResultObject<ResultInt>();
            try
            {

                // These assignments mutate the caller's request object, so after the call it still
                // carries this endpoint's token and the blank signature.
                req.TokenAPI = "<TOKEN_API_CREATE_WORK_ORDER_DRAFT>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(whApi, $"/WorkOrder/User/USCreateWorkOrderDraf", req);

                // Both branches return the same reply; the check only picks the return statement.
                // A null ResultCode makes Equals throw, and the catch logs that before the reply
                // is returned below.
                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result;
                }

            }
            catch (Exception ex)
            {
                _logger.LogError("WorkOrderService/USCreateWorkOrderDraf]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// This follows the same flow as draft creation, posted to the save-and-submit route.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> USSaveAndSubmitWorkOrder(USSaveAndSubmitWorkOrderReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<ResultInt>();
            try
            {

                req.TokenAPI = " <TOKEN_API_SAVE_AND_SUBMIT_WORK_ORDER>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(whApi, $"/WorkOrder/User/USSaveAndSubmitWorkOrder", req);

                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result;
                }

            }
            catch (Exception ex)
            {
                _logger.LogError("WorkOrderService/USSaveAndSubmitWorkOrder]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// This follows the same flow, posted to the draft delete route; the reply wrapper is
        /// returned whatever its code.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> USDeleteWorkOrderDraf(USDeleteWorkOrderDrafReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<ResultInt>();
            try
            {

                req.TokenAPI = "<TOKEN_API_DELETE_WORK_ORDER_DRAFT>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(whApi, $"/WorkOrder/User/USDeleteWorkOrderDraf", req);

                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result;
                }

            }
            catch (Exception ex)
            {
                _logger.LogError("WorkOrderService/USDeleteWorkOrderDraf]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Unwraps the reply and returns only the list, so callers never see ResultCode.
        /// </summary>
        public async ValueTask<List<USGetListAllWorkOrdersRes>> USGetListAllWorkOrders(USGetListAllWorkOrdersRequest req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<List<USGetListAllWorkOrdersRes>>();

            try
            {

                req.TokenAPI = "<TOKEN_API_LIST_ALL_WORK_ORDERS>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<List<USGetListAllWorkOrdersRes>>>(whApi, $"/WorkOrder/User/USGetListAllWorkOrders", req);

                // If PostAsync returned null, reading ResultData throws here. The catch logs it,
                // and the final line then returns null through the ?. operator.
                if (YANObject.IsNotEmptyAndNull(result.ResultData) && result.ResultCode.Equals("001"))
                {
                    return result.ResultData;
                }

            }
            catch (Exception ex)
            {
                _logger.LogError("WorkOrderService/USGetListAllWorkOrders]: Ex " + ex.ToString());
            }
            // After an exception thrown by the POST itself, this returns the ResultData of the
            // wrapper built before the try block.
            return result?.ResultData;
        }
        /// <summary>
        /// Like the previous method, this returns only the list from the reply and drops the
        /// wrapper.
        /// </summary>
        public async ValueTask<List<USGeListWorkOrderTypeWarehouseRes>> USGeListWorkOrderTypeWarehouse(USGeListWorkOrderTypeWarehouseReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<List<USGeListWorkOrderTypeWarehouseRes>>();

            try
            {

                req.TokenAPI = "<TOKEN_API_LIST_WORK_ORDER_TYPES>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<List<USGeListWorkOrderTypeWarehouseRes>>>(whApi, $"/WorkOrder/User/USGeListWorkOrderTypeWarehouse", req);

                // The IsNotNull check only gates the early return; the final line returns the same
                // ResultData either way.
                if (result != null && YANObject.IsNotNull(result.ResultData) && result.ResultCode.Equals("001"))
                {
                    return result.ResultData;
                }

            }
            catch (Exception ex)
            {
                _logger.LogError("WorkOrderService/USGetListAllWorkOrders]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }


        /// <summary>
        /// Returns the whole wrapper, so callers can read ResultCode alongside the list.
        /// </summary>
        public async ValueTask<ResultObject<List<USGetListAllWorkOrdersRes>>> USGetListAllWorkOrdersByCustomer(USGetListAllWorkOrdersByCustomerReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<List<USGetListAllWorkOrdersRes>>();

            try
            {

                req.TokenAPI = "<TOKEN_API_LIST_WORK_ORDERS_BY_CUSTOMER>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<List<USGetListAllWorkOrdersRes>>>(whApi, $"/WorkOrder/User/USGetListAllWorkOrdersByCustomer", req);

                // A null reply makes the ResultData access throw. After logging, the method
                // returns null, because result already holds that null reply.
                if (YANObject.IsNotEmptyAndNull(result.ResultData) && result.ResultCode.Equals("001"))
                {
                    return result;
                }

            }
            catch (Exception ex)
            {
                _logger.LogError("WorkOrderService/USGetListAllWorkOrders]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// This is the only method that fills request fields beyond the token and signature before
        /// posting.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> USCreateWorkOrderAndSubmit(USCreateWorkOrderAndSubmitReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<ResultInt>();
            try
            {

                req.TokenAPI = "<TOKEN_API_CREATE_AND_SUBMIT_WORK_ORDER>";
                req.SignData = "";
                // Stamps the local calendar day as an integer in yyyyMMdd form. The short date
                // string drops the time of day and is parsed back in the current culture, then
                // reformatted, so the fifth of March ends in 0305. This runs inside the try block,
                // so a parse failure is logged and the fallback wrapper is returned without
                // posting.
                req.WODateInt = Convert.ToInt32(Convert.ToDateTime(DateTime.Now.ToShortDateString()).ToString("yyyyMMdd"));
                // Seconds since the Unix epoch, taken from UTC. Convert.ToInt32 rounds the
                // fractional double to the nearest integer, with ties going to even: 90.5 s gives
                // 90 and 90.6 s gives 91.
                req.WOTImeStamp = Convert.ToInt32((DateTime.UtcNow - DateTime.UnixEpoch).TotalSeconds);
                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(whApi, $"/WorkOrder/User/USCreateWorkOrderAndSubmit", req);

                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result;
                }

            }
            catch (Exception ex)
            {
                _logger.LogError("WorkOrderService/USCreateWorkOrderAndSubmit]: Ex " + ex.ToString());
            }

            return result;
        }


        /// <summary>
        /// This and the next five methods take the same WorkOrderFilterByCustomerReq and differ
        /// only in token and route. Each returns the whole wrapper.
        /// </summary>
        public async ValueTask<ResultObject<List<USGetListAllWorkOrdersRes>>> USGetListWorkOrdersApproved(WorkOrderFilterByCustomerReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<List<USGetListAllWorkOrdersRes>>();

            try
            {
                req.TokenAPI = "<TOKEN_API_LIST_WORK_ORDERS_APPROVED>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<List<USGetListAllWorkOrdersRes>>>(whApi, $"/WorkOrder/User/USGetListWorkOrdersApproved", req);

                // This check looks only at the reply and its code. ResultData is passed through as
                // received, whether it is null, empty or filled.
                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result;
                }

            }
            catch (Exception ex)
            {
                _logger.LogError("WorkOrderService/USGetListWorkOrdersApproved]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Same status-list pattern, posted to the cancelled route.
        /// </summary>
        public async ValueTask<ResultObject<List<USGetListAllWorkOrdersRes>>> USGetListWorkOrdersCancelled(WorkOrderFilterByCustomerReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<List<USGetListAllWorkOrdersRes>>();

            try
            {
                req.TokenAPI = "<TOKEN_API_LIST_WORK_ORDERS_CANCELLED>";
                req.SignData = "";

                // The reply is returned as a typed wrapper; a null reply comes back to the caller
                // as null.
                result = await _coreHttpClient.PostAsync<ResultObject<List<USGetListAllWorkOrdersRes>>>(whApi, $"/WorkOrder/User/USGetListWorkOrdersCancelled", req);

                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result;
                }

            }
            catch (Exception ex)
            {
                _logger.LogError("WorkOrderService/USGetListWorkOrdersCancelled]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Same status-list pattern, posted to the processing route.
        /// </summary>
        public async ValueTask<ResultObject<List<USGetListAllWorkOrdersRes>>> USGetListWorkOrdersProcessing(WorkOrderFilterByCustomerReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<List<USGetListAllWorkOrdersRes>>();

            try
            {
                req.TokenAPI = "<TOKEN_API_LIST_WORK_ORDERS_PROCESSING>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<List<USGetListAllWorkOrdersRes>>>(whApi, $"/WorkOrder/User/USGetListWorkOrdersProcessing", req);

                // An exception here leaves result holding the reply, which is then returned after
                // logging.
                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result;
                }

            }
            catch (Exception ex)
            {
                _logger.LogError("WorkOrderService/USGetListWorkOrdersProcessing]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Same status-list pattern, posted to the completed route.
        /// </summary>
        public async ValueTask<ResultObject<List<USGetListAllWorkOrdersRes>>> USGetListWorkOrdersCompleted(WorkOrderFilterByCustomerReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<List<USGetListAllWorkOrdersRes>>();

            try
            {
                req.TokenAPI = "<TOKEN_API_LIST_WORK_ORDERS_COMPLETED>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<List<USGetListAllWorkOrdersRes>>>(whApi, $"/WorkOrder/User/USGetListWorkOrdersCompleted", req);

                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result;
                }

            }
            catch (Exception ex)
            {
                _logger.LogError("WorkOrderService/USGetListWorkOrdersCompleted]: Ex " + ex.ToString());
            }

            return result;
        }
        /// <summary>
        /// Same status-list pattern, posted to the draft route.
        /// </summary>
        public async ValueTask<ResultObject<List<USGetListAllWorkOrdersRes>>> USGetListWorkOrdersDraf(WorkOrderFilterByCustomerReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<List<USGetListAllWorkOrdersRes>>();

            try
            {
                req.TokenAPI = "<TOKEN_API_LIST_WORK_ORDERS_DRAFT>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<List<USGetListAllWorkOrdersRes>>>(whApi, $"/WorkOrder/User/USGetListWorkOrdersDraf", req);

                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result;
                }

            }
            catch (Exception ex)
            {
                _logger.LogError("WorkOrderService/USGetListWorkOrdersDraf]: Ex " + ex.ToString());
            }

            return result;
        }
        /// <summary>
        /// Same status-list pattern, posted to the submit route.
        /// </summary>
        public async ValueTask<ResultObject<List<USGetListAllWorkOrdersRes>>> USGetListWorkOrdersSubmit(WorkOrderFilterByCustomerReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<List<USGetListAllWorkOrdersRes>>();

            try
            {
                req.TokenAPI = "<TOKEN_API_LIST_WORK_ORDERS_SUBMIT>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<List<USGetListAllWorkOrdersRes>>>(whApi, $"/WorkOrder/User/USGetListWorkOrdersSubmit", req);

                // Any code other than 001 still reaches the final return with the same reply
                // object.
                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result;
                }

            }
            catch (Exception ex)
            {
                _logger.LogError("WorkOrderService/USGetListWorkOrdersSubmit]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Posts under the Warehouse path instead of the User path. Like the other unwrapping list
        /// calls, it returns only ResultData.
        /// </summary>
        public async ValueTask<List<WorkOrderProcessRes>> WHGetListWorkOrderProcess(WHGetListWorkOrderProcessReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();

            var result = new ResultObject<List<WorkOrderProcessRes>>();

            try
            {

                req.TokenAPI = "<TOKEN_API_LIST_WORK_ORDER_PROCESS>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<List<WorkOrderProcessRes>>>(whApi, $"/WorkOrder/Warehouse/WHGetListWorkOrderProcess", req);

                // The code only chooses which return runs; either way the caller receives the
                // reply's ResultData.
                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result.ResultData;
                }

            }
            catch (Exception ex)
            {
                _logger.LogError("WorkOrderService/WHGetListWorkOrderProcess]: Ex " + ex.ToString());
            }
            // The ?. operator turns a null reply into a null list. After an exception from the
            // POST, this yields the ResultData of the fallback wrapper.
            return result?.ResultData;
        }
    }
}
