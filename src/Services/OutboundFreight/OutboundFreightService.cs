/*
 * Forwards outbound-freight requests from the user portal to a warehouse service over HTTP and
 * passes back whatever that service replies. Every public method follows the same path. It asks
 * the work context for the warehouse service name, stamps a fixed per-endpoint token and an empty
 * SignData onto the caller's request, and posts it to a fixed "/OutboundFreight/User/..." route
 * through the core HTTP client. The reply is deserialized into a ResultObject. Exceptions thrown
 * by the post or by the result checks are logged and swallowed, so callers must read ResultCode
 * and ResultData themselves rather than rely on an exception.
 */
using Microsoft.Extensions.Logging;
using Portal.Lannorel.User.Application.Dto.OutboundFreight.Request;
using Portal.Lannorel.User.Application.Dto.OutboundFreight.Response;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using YANLib.Core;

namespace Portal.Lannorel.User.Application.Services.OutboundFreight
{
    /// <summary>
    /// Holds no state between calls apart from the three injected collaborators, so each method
    /// stands alone and the methods can be called in any order. Every method writes TokenAPI and
    /// SignData onto the request object it receives, so the caller's object keeps those values
    /// after the call returns.
    /// </summary>
    public class OutboundFreightService : IOutboundFreightService
    {
        /// <summary>
        /// Carries every outbound call; each method passes it the warehouse service name and a
        /// route path, and it returns the deserialized body typed as the ResultObject the method
        /// declares.
        /// </summary>
        private readonly ICoreHttpClient _coreHttpClient;
        /// <summary>
        /// Used only inside the catch blocks, where the full exception text is written with the
        /// class and method name as a prefix.
        /// </summary>
        private readonly ILogger<OutboundFreightService> _logger;
        /// <summary>
        /// Resolves which warehouse service receives each request; it is asked again on every call
        /// instead of once in the constructor, so a change in the work context takes effect on the
        /// next call.
        /// </summary>
        private readonly IWorkContextService _workContextService;
        /// <summary>
        /// Dependencies come from the container and are stored as they are; none are checked for
        /// null here, so a missing registration shows up later as a failure in the first method
        /// that uses it.
        /// </summary>
        public OutboundFreightService(ICoreHttpClient coreHttpClient, ILogger<OutboundFreightService> logger, IWorkContextService workContextService)
        {
            _coreHttpClient = coreHttpClient;
            _logger = logger;
            _workContextService = workContextService;
        }

        /// <summary>
        /// Posts a request to create an outbound-freight draft and returns the service's
        /// ResultObject&lt;long&gt;, whose ResultData carries the long value the service sends
        /// back.
        /// </summary>
        public async ValueTask<ResultObject<long>> USCreateOutboundFreightDraf(USCreateOutboundFreightDrafReq req)
        {
            // The service-name lookup is awaited outside the try, so an exception from the work
            // context is not logged here and goes straight to the caller.
            var WhApi = await _workContextService.GetWarehouseServiceName();
            // This default-constructed object is what the caller receives if PostAsync throws,
            // because the assignment inside the try never runs in that case.
            ResultObject<long> result = new ResultObject<long>();
            // These assignments change the caller's request object in place; the token is fixed
            // for this endpoint, and the request is serialized with whatever TokenAPI and SignData
            // hold at the moment of the post.
            req.TokenAPI = "<API_TOKEN_CREATE_OUTBOUND_FREIGHT_DRAF>";
            req.SignData = "";
             
            try
            {
                req.TokenAPI = "<API_TOKEN_CREATE_OUTBOUND_FREIGHT_DRAF>";
                req.SignData = "";
                // The route is combined with the service name inside the core HTTP client. The
                // reply replaces the default result, so from here on result may be null if the
                // client returns null.
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/OutboundFreight/User/USCreateOutboundFreightDraf", req);
                // The null test must come first, because ResultCode is read only after it passes.
                // The method returns the same result object whether this test passes or falls
                // through to the end.
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                // Exception.ToString includes the type, message and stack trace. The exception is
                // not rethrown, so execution continues to the final return.
                _logger.LogError("[OutboundFreightService/USCreateOutboundFreightDraf]: Ex " + ex.ToString());
            }
            // This can be the default object (post threw), null (client returned null), or the
            // service reply with any ResultCode.
            return result;
        }

        /// <summary>
        /// Posts a delete request for an outbound-freight draft and returns
        /// ResultObject&lt;long&gt; with the same flow and error handling as draft creation.
        /// </summary>
        public async ValueTask<ResultObject<long>> USDeleteOutboundFreightDraf(USDeleteOutboundFreightDrafReq req)
        {
            var WhApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            req.TokenAPI = "<API_TOKEN_DELETE_OUTBOUND_FREIGHT_DRAF>";
            req.SignData = "";

            try
            {
                req.TokenAPI = "<API_TOKEN_DELETE_OUTBOUND_FREIGHT_DRAF>";
                req.SignData = "";
                // If the post fails, the caller sees the untouched default result and has no
                // exception to inspect; the failure is visible only in the log.
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/OutboundFreight/User/USDeleteOutboundFreightDraf", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[OutboundFreightService/USDeleteOutboundFreightDraf]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Fetches the detail of one outbound-freight draft. The result check tests ResultData
        /// first and does not test result itself for null.
        /// </summary>
        public async ValueTask<ResultObject<USGetDetailOutboundFreightDrafRes>> USGetDetailOutboundFreightDraf(USGetDetailOutboundFreightDrafReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<USGetDetailOutboundFreightDrafRes> result = new ResultObject<USGetDetailOutboundFreightDrafRes>();
            try
            {
                req.TokenAPI = "<API_TOKEN_GET_DETAIL_OUTBOUND_FREIGHT_DRAF>";
                req.SignData = "";
                // When the client returns null, the next line throws a NullReferenceException on
                // result.ResultData. The catch logs it, and the method then returns null.
                result = await _coreHttpClient.PostAsync<ResultObject<USGetDetailOutboundFreightDrafRes>>(whApi, "/OutboundFreight/User/USGetDetailOutboundFreightDraf", req);
                // A reply with null ResultData, or with a code other than "001", skips the early
                // return and reaches the final return unchanged. A null ResultCode with non-null
                // ResultData throws inside Equals and is logged.
                if (result.ResultData != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundFreightService/USGetDetailOutboundFreightDraf]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Fetches the detail of a submitted outbound freight; it mirrors the draft-detail method,
        /// with its own token, route and response type.
        /// </summary>
        public async ValueTask<ResultObject<USGetDetailOutboundFreightRes>> USGetDetailOutboundFreight(USGetDetailOutboundFreightReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<USGetDetailOutboundFreightRes> result = new ResultObject<USGetDetailOutboundFreightRes>();
            try
            {
                req.TokenAPI = "<API_TOKEN_GET_DETAIL_OUTBOUND_FREIGHT>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<USGetDetailOutboundFreightRes>>(whApi, "/OutboundFreight/User/USGetDetailOutboundFreight", req);
                // As in the draft-detail method, a null reply turns into a logged
                // NullReferenceException, and the method then returns null.
                if (result.ResultData != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundFreightService/USGetDetailOutboundFreight]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Posts a request to create an outbound freight directly, not as a draft, and returns
        /// ResultObject&lt;long&gt; with the same null-checked flow as draft creation.
        /// </summary>
        public async ValueTask<ResultObject<long>> USCreateOutboundFreight(USCreateOutboundFreightReq req)
        {
            var WhApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            req.TokenAPI = "<API_TOKEN_CREATE_OUTBOUND_FREIGHT>";
            req.SignData = "";

            try
            {
                req.TokenAPI = "<API_TOKEN_CREATE_OUTBOUND_FREIGHT>";
                req.SignData = "";
                // The reply type is ResultObject<long>, so the service's ResultData must
                // deserialize as a single number.
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/OutboundFreight/User/USCreateOutboundFreight", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[OutboundFreightService/USCreateOutboundFreight]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// First of the list methods. Each one posts the same USGetListOutboundFreightReq type to a
        /// different route with its own token and returns the service's list in ResultData. This
        /// one uses the "All" route.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>>> USGetListOutboundFreightAll(USGetListOutboundFreightReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundFreightRes>> result = new ResultObject<IEnumerable<USGetListOutboundFreightRes>>();
            try
            {
                req.TokenAPI = "<API_TOKEN_GET_LIST_OUTBOUND_FREIGHT_ALL>";
                req.SignData = "";
                // Each list method deserializes into IEnumerable<USGetListOutboundFreightRes>, so
                // every list route must return items in the shape of that one response type.
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundFreightRes>>>(whApi, "/OutboundFreight/User/USGetListOutboundFreightAll", req);
                // IsEmptyOrNull is called on ResultData before result is tested, so a null reply
                // throws here and is logged. Otherwise the same object comes back whether this
                // test passes or not, and an empty list reaches the caller unchanged.
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundFreightService/USGetListOutboundFreightAll]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Lists outbound freights through the "Draf" route; only the token and route differ from
        /// the "All" listing.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>>> USGetListOutboundFreightDraf(USGetListOutboundFreightReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundFreightRes>> result = new ResultObject<IEnumerable<USGetListOutboundFreightRes>>();
            try
            {
                req.TokenAPI = "<API_TOKEN_GET_LIST_OUTBOUND_FREIGHT_DRAF>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundFreightRes>>>(whApi, "/OutboundFreight/User/USGetListOutboundFreightDraf", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundFreightService/USGetListOutboundFreightDraf]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Lists outbound freights through the "Cancel" route; the filter in req is sent unchanged
        /// apart from the token and SignData written here.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>>> USGetListOutboundFreightCancel(USGetListOutboundFreightReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundFreightRes>> result = new ResultObject<IEnumerable<USGetListOutboundFreightRes>>();
            try
            {
                req.TokenAPI = "<API_TOKEN_GET_LIST_OUTBOUND_FREIGHT_CANCEL>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundFreightRes>>>(whApi, "/OutboundFreight/User/USGetListOutboundFreightCancel", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundFreightService/USGetListOutboundFreightCancel]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Lists outbound freights through the "Submit" route, with the same null handling as the
        /// other list methods.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>>> USGetListOutboundFreightSubmit(USGetListOutboundFreightReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundFreightRes>> result = new ResultObject<IEnumerable<USGetListOutboundFreightRes>>();
            try
            {
                req.TokenAPI = "<API_TOKEN_GET_LIST_OUTBOUND_FREIGHT_SUBMIT>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundFreightRes>>>(whApi, "/OutboundFreight/User/USGetListOutboundFreightSubmit", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundFreightService/USGetListOutboundFreightSubmit]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Lists outbound freights through the "Commit" route.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>>> USGetListOutboundFreightCommit(USGetListOutboundFreightReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundFreightRes>> result = new ResultObject<IEnumerable<USGetListOutboundFreightRes>>();
            try
            {
                req.TokenAPI = "<API_TOKEN_GET_LIST_OUTBOUND_FREIGHT_COMMIT>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundFreightRes>>>(whApi, "/OutboundFreight/User/USGetListOutboundFreightCommit", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundFreightService/USGetListOutboundFreightCommit]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Lists outbound freights through the "Picking" route.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>>> USGetListOutboundFreightPicking(USGetListOutboundFreightReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundFreightRes>> result = new ResultObject<IEnumerable<USGetListOutboundFreightRes>>();
            try
            {
                req.TokenAPI = "<API_TOKEN_GET_LIST_OUTBOUND_FREIGHT_PICKING>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundFreightRes>>>(whApi, "/OutboundFreight/User/USGetListOutboundFreightPicking", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundFreightService/USGetListOutboundFreightPicking]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Lists outbound freights through the "ToPick" route; this is a separate route from
        /// "Picking", with its own token.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>>> USGetListOutboundFreightToPick(USGetListOutboundFreightReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundFreightRes>> result = new ResultObject<IEnumerable<USGetListOutboundFreightRes>>();
            try
            {
                req.TokenAPI = "<API_TOKEN_GET_LIST_OUTBOUND_FREIGHT_TO_PICK>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundFreightRes>>>(whApi, "/OutboundFreight/User/USGetListOutboundFreightToPick", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundFreightService/USGetListOutboundFreightToPick]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Lists outbound freights through the "Shipped" route.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>>> USGetListOutboundFreightShipped(USGetListOutboundFreightReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundFreightRes>> result = new ResultObject<IEnumerable<USGetListOutboundFreightRes>>();
            try
            {
                req.TokenAPI = "<API_TOKEN_GET_LIST_OUTBOUND_FREIGHT_SHIPPED>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundFreightRes>>>(whApi, "/OutboundFreight/User/USGetListOutboundFreightShipped", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundFreightService/USGetListOutboundFreightShipped]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Lists outbound freights through the "ToShip" route, which is separate from "Shipped".
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>>> USGetListOutboundFreightToShip(USGetListOutboundFreightReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundFreightRes>> result = new ResultObject<IEnumerable<USGetListOutboundFreightRes>>();
            try
            {
                req.TokenAPI = "<API_TOKEN_GET_LIST_OUTBOUND_FREIGHT_TO_SHIP>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundFreightRes>>>(whApi, "/OutboundFreight/User/USGetListOutboundFreightToShip", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundFreightService/USGetListOutboundFreightToShip]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Lists outbound freights through the "Complete" route.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>>> USGetListOutboundFreightComplete(USGetListOutboundFreightReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundFreightRes>> result = new ResultObject<IEnumerable<USGetListOutboundFreightRes>>();
            try
            {
                req.TokenAPI = "<API_TOKEN_GET_LIST_OUTBOUND_FREIGHT_COMPLETE>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundFreightRes>>>(whApi, "/OutboundFreight/User/USGetListOutboundFreightComplete", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundFreightService/USGetListOutboundFreightComplete]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Lists outbound freights through the "ToPack" route; only the line break in the signature
        /// sets it apart from its siblings.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>>> USGetListOutboundFreightToPack(
             USGetListOutboundFreightReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundFreightRes>> result = new ResultObject<IEnumerable<USGetListOutboundFreightRes>>();
            try
            {
                req.TokenAPI = "<API_TOKEN_GET_LIST_OUTBOUND_FREIGHT_TO_PACK>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundFreightRes>>>(whApi, "/OutboundFreight/User/USGetListOutboundFreightToPack", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundFreightService/USGetListOutboundFreightToPack]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Lists outbound freights through the "Pack" route, which is separate from "ToPack".
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>>> USGetListOutboundFreightPack(USGetListOutboundFreightReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundFreightRes>> result = new ResultObject<IEnumerable<USGetListOutboundFreightRes>>();
            try
            {
                req.TokenAPI = "<API_TOKEN_GET_LIST_OUTBOUND_FREIGHT_PACK>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundFreightRes>>>(whApi, "/OutboundFreight/User/USGetListOutboundFreightPack", req);
                // As in the other list methods, a non-null reply is returned as is, whatever its
                // code and whether its list is empty.
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundFreightService/USGetListOutboundFreightPack]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Posts a submit request for an existing draft and returns ResultObject&lt;long&gt;. Here
        /// the token and SignData are written only before the try, which is enough because nothing
        /// between those writes and the post changes them.
        /// </summary>
        public async ValueTask<ResultObject<long>> USSubmitOutboundFreightDraf(USSubmitOutboundFreightDrafReq req)
        {
            var whApi =  await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            req.TokenAPI = "<API_TOKEN_SUBMIT_OUTBOUND_FREIGHT_DRAF>";
            req.SignData = "";
             
            try
            {
                // The post is the first statement inside the try, so any exception it raises
                // leaves result as the default object created above.
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(whApi, "/OutboundFreight/User/USSubmitOutboundFreightDraf", req);
                // The null test guards the ResultCode read, so a null reply is returned as null
                // without any exception.
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[OutboundFreightService/USSubmitOutboundFreightDraf]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Posts a combined update-and-submit for a draft in one request and returns the service's
        /// ResultObject&lt;long&gt;. The changes and the submit travel to the service together
        /// instead of through two separate calls.
        /// </summary>
        public async ValueTask<ResultObject<long>> USUpdateAndSubmitOutboundFreightDraf(USUpdateAndSubmitOutboundFreightDrafReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            req.TokenAPI = "<API_TOKEN_UPDATE_AND_SUBMIT_OUTBOUND_FREIGHT_DRAF>";
            req.SignData = "";

            try
            {
                // The service receives the whole USUpdateAndSubmitOutboundFreightDrafReq. Apart
                // from TokenAPI and SignData, nothing in it is checked or changed here before
                // sending.
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(whApi, "/OutboundFreight/User/USUpdateAndSubmitOutboundFreightDraf", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[OutboundFreightService/USUpdateAndSubmitOutboundFreightDraf]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Posts an update to an existing draft without submitting it and returns
        /// ResultObject&lt;long&gt; with the same flow as draft creation.
        /// </summary>
        public async ValueTask<ResultObject<long>> USUpdateOutboundFreightDraf(USUpdateOutboundFreightDrafReq req)
        {
            var WhApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            req.TokenAPI = "<API_TOKEN_UPDATE_OUTBOUND_FREIGHT_DRAF>";
            req.SignData = "";

            try
            {
                req.TokenAPI = "<API_TOKEN_UPDATE_OUTBOUND_FREIGHT_DRAF>";
                req.SignData = "";
                // The route differs from the update-and-submit call, so the draft stays
                // unsubmitted unless USSubmitOutboundFreightDraf or the combined call is used
                // afterwards.
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/OutboundFreight/User/USUpdateOutboundFreightDraf", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[OutboundFreightService/USUpdateOutboundFreightDraf]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Posts recipient information for an outbound freight to the "ReipientInfo" create route.
        /// The spelling of the route must match the service exactly, because the path is sent as
        /// written.
        /// </summary>
        public async ValueTask<ResultObject<long>> USCreateOutboundFreightReipientInfo(USCreateOutboundFreightReipientInfoReq req)
        {
            var WhApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            req.TokenAPI = "<API_TOKEN_CREATE_OUTBOUND_FREIGHT_RECIPIENT_INFO>";
            req.SignData = "";

            try
            {
                req.TokenAPI = "<API_TOKEN_CREATE_OUTBOUND_FREIGHT_RECIPIENT_INFO>";
                req.SignData = "";
                // The reply is typed ResultObject<long>; a null reply passes the guard below and
                // comes back to the caller as null.
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/OutboundFreight/User/USCreateOutboundFreightReipientInfo", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[OutboundFreightService/USCreateOutboundFreightReipientInfo]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Posts an update to existing recipient information; the token and route differ from the
        /// create call, and the flow is the same.
        /// </summary>
        public async ValueTask<ResultObject<long>> USUpdateOutboundFreightReipientInfo(USUpdateOutboundFreightReipientInfoReq req)
        {
            var WhApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            req.TokenAPI = "<API_TOKEN_UPDATE_OUTBOUND_FREIGHT_RECIPIENT_INFO>";
            req.SignData = "";

            try
            {
                req.TokenAPI = "<API_TOKEN_UPDATE_OUTBOUND_FREIGHT_RECIPIENT_INFO>";
                req.SignData = "";
                // Errors are not retried. One failed post returns either the default object or
                // null, and leaves a single log entry.
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/OutboundFreight/User/USUpdateOutboundFreightReipientInfo", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[OutboundFreightService/USUpdateOutboundFreightReipientInfo]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Posts a status change for recipient information and returns ResultObject&lt;long&gt;.
        /// What status is set is decided entirely by the fields of the request, which are sent
        /// unchanged apart from TokenAPI and SignData.
        /// </summary>
        public async ValueTask<ResultObject<long>> USChangeStatusOutboundFreightReipientInfo(USChangeStatusOutboundFreightReipientInfoReq req)
        {
            var WhApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            req.TokenAPI = "<API_TOKEN_CHANGE_STATUS_OUTBOUND_FREIGHT_RECIPIENT_INFO>";
            req.SignData = "";

            try
            {
                req.TokenAPI = "<API_TOKEN_CHANGE_STATUS_OUTBOUND_FREIGHT_RECIPIENT_INFO>";
                req.SignData = "";
                // As in the other mutating methods, this is the only outbound call, so the work
                // context lookup and this post are the whole cost of the method.
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/OutboundFreight/User/USChangeStatusOutboundFreightReipientInfo", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[OutboundFreightService/USChangeStatusOutboundFreightReipientInfo]: Ex " + ex.ToString());
            }
            // The caller gets the service reply, the default object, or null, and must tell them
            // apart by checking for null and reading ResultCode.
            return result;
        }
    }
}
