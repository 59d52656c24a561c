/*
 * Forwards billing queries and balance creation from the user portal to a warehouse service over
 * HTTP POST. Every method follows one pattern. It asks the work-context service for the warehouse
 * service name, stamps the caller's request with a fixed TokenAPI constant and an empty SignData,
 * and posts it to a /Billing/User path on that service. It then unwraps the ResultObject envelope,
 * where a ResultCode of "001" counts as success. Exceptions from the POST or the unwrapping are
 * logged and swallowed, so callers get a fallback value instead of an error. A failure while
 * resolving the service name is outside the try block and does reach the caller.
 */
using Portal.Lannorel.User.Application.Dto.Billing.Request;
using Portal.Lannorel.User.Application.Dto.Billing.Response;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Portal.Lannorel.User.Application.Services.Billing
{
    /// <summary>
    /// Holds no state beyond its three injected dependencies. The warehouse service name is fetched
    /// afresh on every call rather than cached here.
    /// </summary>
    public class BillingService : IBillingService
    {
        /// <summary>
        /// Sends each request body to the resolved service and path; every method calls it exactly
        /// once.
        /// </summary>
        private readonly ICoreHttpClient _coreHttpClient;
        /// <summary>
        /// Receives one error entry per swallowed exception, tagged with a bracketed label for the
        /// operation.
        /// </summary>
        private readonly ILogger<BillingService> _logger;
        /// <summary>
        /// Supplies the POST target; every method queries it first, before entering its try block.
        /// </summary>
        private readonly IWorkContextService _workContextService;
        public BillingService(
            ICoreHttpClient coreHttpClient, ILogger<BillingService> logger
            , IWorkContextService workContextService
        )
        {
            _coreHttpClient = coreHttpClient;
            _logger = logger;
            _workContextService = workContextService;

        }

        /// <summary>
        /// Returns the customer's work-order transaction list. Trace: a response with ResultCode
        /// "001" returns its ResultData. A non-null response with another code falls through to the
        /// last line and returns that same ResultData. A null response returns null. An exception
        /// from the POST leaves result as the empty envelope created below, and that envelope's
        /// ResultData is returned. The caller's req is modified in place.
        /// </summary>
        public async ValueTask<IEnumerable<GetListTransactionRes>> USGetTransactionMasterWorkOrderByCustomerId(GetListTransactionReq req)
        {
            // Resolved before the try, so a failure here propagates to the caller instead of being
            // logged.
            var wHApi = await _workContextService.GetWarehouseServiceName();
            // Fallback returned from when PostAsync throws before result is reassigned.
            var result = new ResultObject<IEnumerable<GetListTransactionRes>>();
            // Overwrites any caller-supplied values, so the fixed token and an empty signature are
            // always what is sent.
            req.TokenAPI = "TOKEN_API_GET_TRANSACTION_WORK_ORDER_BY_CUSTOMER";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetListTransactionRes>>>(wHApi, "/Billing/User/USGetTransactionMasterWorkOrderByCustomerId", req);
                // If ResultCode is null, Equals throws; the catch logs it and the final return
                // still yields this response's ResultData.
                if (result != null && result.ResultCode.Equals("001"))
                    return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("[BillService/USGetTransactionMasterWorkOrderByCustomerId]: Ex " + ex.ToString());
            }
            // The null-conditional handles PostAsync returning null; a null response yields null
            // here.
            return result?.ResultData;
        }
        /// <summary>
        /// Same flow and fallbacks as the work-order variant, using the inbound-by-customer token
        /// and path.
        /// </summary>
        public async ValueTask<IEnumerable<GetListTransactionRes>> USGetTransactionMasterInboundByCustomerId(GetListTransactionReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<GetListTransactionRes>>();
            req.TokenAPI = "TOKEN_API_GET_TRANSACTION_INBOUND_BY_CUSTOMER";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetListTransactionRes>>>(wHApi, "/Billing/User/USGetTransactionMasterInboundByCustomerId", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("[BillService/USGetTransactionMasterInboundByCustomerId]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }
        /// <summary>
        /// Same flow and fallbacks as the work-order variant, using the outbound-by-customer token
        /// and path.
        /// </summary>
        public async ValueTask<IEnumerable<GetListTransactionRes>> USGetTransactionMasterOutboundByCustomerId(GetListTransactionReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<GetListTransactionRes>>();
            req.TokenAPI = "TOKEN_API_GET_TRANSACTION_OUTBOUND_BY_CUSTOMER";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetListTransactionRes>>>(wHApi, "/Billing/User/USGetTransactionMasterOutboundByCustomerId", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("[BillService/USGetTransactionMasterOutboundByCustomerId]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }
        /// <summary>
        /// Same flow and fallbacks as the work-order variant, using the return-order-by-customer
        /// token and path.
        /// </summary>
        public async ValueTask<IEnumerable<GetListTransactionRes>> USGetTransactionMasterReturnOrderByCustomerId(GetListTransactionReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<GetListTransactionRes>>();
            req.TokenAPI = "TOKEN_API_GET_TRANSACTION_RETURN_ORDER_BY_CUSTOMER";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetListTransactionRes>>>(wHApi, "/Billing/User/USGetTransactionMasterReturnOrderByCustomerId", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("[BillService/USGetTransactionMasterReturnOrderByCustomerId]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }
        /// <summary>
        /// Sends the same token as USGetAllTransactionMasterByCustomerId below; only the endpoint
        /// path distinguishes the two requests.
        /// </summary>
        public async ValueTask<IEnumerable<GetListTransactionRes>> USGetAllTransactionMasterWorkOrderByCustomerId(GetListTransactionReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<GetListTransactionRes>>();
            req.TokenAPI = "TOKEN_API_GET_ALL_TRANSACTION_BY_CUSTOMER";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetListTransactionRes>>>(wHApi, "/Billing/User/USGetAllTransactionMasterWorkOrderByCustomerId", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("[BillService/USGetAllTransactionMasterWorkOrderByCustomerId]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }
        /// <summary>
        /// Covers all of the customer's transactions. It shares its token with the work-order "All"
        /// variant above but posts to its own path.
        /// </summary>
        public async ValueTask<IEnumerable<GetListTransactionRes>> USGetAllTransactionMasterByCustomerId(GetListTransactionReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<GetListTransactionRes>>();
            req.TokenAPI = "TOKEN_API_GET_ALL_TRANSACTION_BY_CUSTOMER";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetListTransactionRes>>>(wHApi, "/Billing/User/USGetAllTransactionMasterByCustomerId", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("[BillService/USGetAllTransactionMasterByCustomerId]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }
        /// <summary>
        /// The detail lookups take a GetDetailTransactionReq and return GetDetailTransactionRes
        /// rows. Otherwise their flow and fallbacks match the by-customer list methods.
        /// </summary>
        public async ValueTask<IEnumerable<GetDetailTransactionRes>> USGetTransactionMasterWorkOrder(GetDetailTransactionReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<GetDetailTransactionRes>>();
            req.TokenAPI = "TOKEN_API_GET_TRANSACTION_WORK_ORDER";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetDetailTransactionRes>>>(wHApi, "/Billing/User/USGetTransactionMasterWorkOrder", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("[BillService/USGetTransactionMasterWorkOrder]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }
        /// <summary>
        /// Inbound detail lookup with the same envelope handling as the work-order detail method.
        /// </summary>
        public async ValueTask<IEnumerable<GetDetailTransactionRes>> USGetTransactionMasterInbound(GetDetailTransactionReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<GetDetailTransactionRes>>();
            req.TokenAPI = "TOKEN_API_GET_TRANSACTION_INBOUND";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetDetailTransactionRes>>>(wHApi, "/Billing/User/USGetTransactionMasterInbound", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("[BillService/USGetTransactionMasterInbound]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }
        /// <summary>
        /// Outbound detail lookup with the same envelope handling as the work-order detail method.
        /// </summary>
        public async ValueTask<IEnumerable<GetDetailTransactionRes>> USGetTransactionMasterOutbound(GetDetailTransactionReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<GetDetailTransactionRes>>();
            req.TokenAPI = "TOKEN_API_GET_TRANSACTION_OUTBOUND";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetDetailTransactionRes>>>(wHApi, "/Billing/User/USGetTransactionMasterOutbound", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("[BillService/USGetTransactionMasterOutbound]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }
        /// <summary>
        /// Return-order detail lookup with the same envelope handling as the work-order detail
        /// method.
        /// </summary>
        public async ValueTask<IEnumerable<GetDetailTransactionRes>> USGetTransactionMasterReturnOrder(GetDetailTransactionReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<GetDetailTransactionRes>>();
            req.TokenAPI = "TOKEN_API_GET_TRANSACTION_RETURN_ORDER";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<GetDetailTransactionRes>>>(wHApi, "/Billing/User/USGetTransactionMasterReturnOrder", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("[BillService/USGetTransactionMasterReturnOrder]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }
        /// <summary>
        /// Unlike the other methods, this returns the whole envelope, so the caller can read
        /// ResultCode alongside the long payload. A non-"001" response is returned unchanged, and a
        /// null response comes back as null.
        /// </summary>
        public async ValueTask<ResultObject<long>> USCreateBalanceMaster(USCreateBalanceMasterReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<long>();
            req.TokenAPI = "TOKEN_API_CREATE_BALANCE_MASTER";
            req.SignData = "";
            try
            {
                // The returned envelope replaces the empty one, which survives only when PostAsync
                // throws.
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(wHApi, "/Billing/User/USCreateBalanceMaster", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[BillService/USCreateBalanceMaster]: Ex " + ex.ToString());
            }
            // Reached on a non-"001" code, a null response, or after a logged exception; in the
            // last case this is the empty envelope created at the start.
            return result;
        }
        /// <summary>
        /// Balance-master list with the same fallback rules as the transaction list methods.
        /// </summary>
        public async ValueTask<IEnumerable<USGetListBalanceMasterRes>> USGetListBalanceMaster(USGetListBalanceMasterReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<USGetListBalanceMasterRes>>();
            req.TokenAPI = "TOKEN_API_GET_LIST_BALANCE_MASTER";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListBalanceMasterRes>>>(wHApi, "/Billing/User/USGetListBalanceMaster", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("[BillService/USGetListBalanceMaster]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }
        /// <summary>
        /// Billing list with the same fallback rules as the transaction list methods.
        /// </summary>
        public async ValueTask<IEnumerable<USGetListBillingRes>> USGetListBilling(USGetListBillingReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<USGetListBillingRes>>();
            req.TokenAPI = "TOKEN_API_GET_LIST_BILLING";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListBillingRes>>>(wHApi, "/Billing/User/USGetListBilling", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("[BillService/USGetListBilling]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }
        /// <summary>
        /// Payment-balance list with the same fallback rules as the transaction list methods.
        /// </summary>
        public async ValueTask<IEnumerable<USGetPaymentBalanceRes>> USGetPaymentBalance(USGetPaymentBalanceReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<USGetPaymentBalanceRes>>();
            req.TokenAPI = "TOKEN_API_GET_PAYMENT_BALANCE";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetPaymentBalanceRes>>>(wHApi, "/Billing/User/USGetPaymentBalance", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("[BillService/USGetPaymentBalance]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }
        /// <summary>
        /// Posts like the list methods but expects a list and returns only its first element, or
        /// the default when the list is empty. Unlike the others, a non-"001" response is
        /// discarded, because the fallback reads the local result, which never receives the
        /// response.
        /// </summary>
        public async ValueTask<USGetBillingRes> USGetBilling(USGetBillingReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<USGetBillingRes>();
            req.TokenAPI = "TOKEN_API_GET_BILLING";
            req.SignData = "";
            try
            {
                // Stored in listData rather than result, so result stays the empty envelope
                // created above.
                var listData = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetBillingRes>>>(wHApi, "/Billing/User/USGetBilling", req);
                // A null ResultData makes FirstOrDefault throw ArgumentNullException, which the
                // catch logs.
                if (listData != null && listData.ResultCode.Equals("001"))
                    return listData.ResultData.FirstOrDefault();
            }
            catch (Exception ex)
            {
                _logger.LogError("[BillService/USGetListBilling]: Ex " + ex.ToString());
            }
            // Returns the ResultData of the empty envelope built at the start, whatever the
            // failure was.
            return result?.ResultData;
        }

    }
}
