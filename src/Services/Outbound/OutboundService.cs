/*
 * Relays outbound operations from this application to a warehouse service over HTTP, with one
 * public method per remote route under /Outbound/User/. Every method takes the same path: it asks
 * the work-context service for the warehouse service name, writes a route-specific TokenAPI value
 * and an empty SignData into the caller's request object, and posts that object through the core
 * HTTP client. The client deserializes the reply into a ResultObject of the method's data type.
 * Exceptions raised inside each try block are logged and swallowed, and the method then returns
 * whatever result it holds. The class keeps no state between calls beyond its injected
 * dependencies, so it imposes no calling order of its own.
 */
using AutoMapper;
using Portal.Lannorel.User.Application.Utilities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Portal.Lannorel.User.Application.Dto.Outbound.Request;
using Portal.Lannorel.User.Application.Dto.Outbound.Response;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Core.Models;
using YANLib.Core;

namespace Portal.Lannorel.User.Application.Services.Outbound
{
    /// <summary>
    /// Has no mutable fields, so every call works only on its own locals and on the request object
    /// it is handed.
    /// </summary>
    public class OutboundService : IOutboundService
    {
        /// <summary>
        /// Performs every remote call. Each use passes the warehouse service name, a route path and
        /// the request body, and the type argument picks the ResultObject shape the reply is
        /// deserialized into.
        /// </summary>
        private readonly ICoreHttpClient _coreHttpClient;
        /// <summary>
        /// Used only from the catch blocks. Each entry starts with a tag naming the class and
        /// method, followed by the exception text.
        /// </summary>
        private readonly ILogger<OutboundService> _logger;
        /// <summary>
        /// Supplies the warehouse service name. Each method awaits it afresh on every call and
        /// never caches it, so a change in the work context takes effect on the next call.
        /// </summary>
        private readonly IWorkContextService _workContextService;
        /// <summary>
        /// Stores the three injected dependencies as given, for use by every method below.
        /// </summary>
        public OutboundService(ICoreHttpClient coreHttpClient, ILogger<OutboundService> logger, IWorkContextService workContextService)
        {
            _coreHttpClient = coreHttpClient;
            _logger = logger;
            _workContextService = workContextService;
        }

        #region Tạo lệnh xuất kho nháp
        /// <summary>
        /// Sends the caller's request to USCreateOutboundDraf and hands back the deserialized
        /// ResultObject&lt;long&gt; as the service produced it.
        /// </summary>
        public async ValueTask<ResultObject<long>> USCreateOutboundDraf(USCreateOutboundDrafReq req)
        {
            // This is awaited before the try block, so an exception while resolving the service
            // name reaches the caller instead of being logged here.
            string WhApi = await _workContextService.GetWarehouseServiceName();
            // Starts as a fresh ResultObject, so if the post throws, the caller still receives
            // this object, carrying whatever defaults ResultObject gives, rather than null.
            ResultObject<long> result = new ResultObject<long>();
            // These assignments write into the caller's own request object. After the call, the
            // caller's req carries this route's TokenAPI value and a SignData of empty string.
            req.TokenAPI = "<TOKEN_API_CREATE_OUTBOUND_DRAF>";
            req.SignData = "";
            try
            {
                req.TokenAPI = "<TOKEN_API_CREATE_OUTBOUND_DRAF>";
                req.SignData = "";
                // The route path must match the remote endpoint exactly. The generic argument
                // makes the client deserialize the reply as ResultObject<long>.
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/Outbound/User/USCreateOutboundDraf", req);
                // A non-null reply with ResultCode "001" is returned here. Every other reply falls
                // through to the same return below, so callers, not this method, judge the outcome
                // from ResultCode.
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the stack trace in the log. The exception is then
                // swallowed, and control reaches the final return.
                _logger.LogError("[OutboundService/USCreateOutboundDraf]: Ex " + ex.ToString());
            }
            // Reached after a reply whose code is not "001" or after a caught exception. If
            // PostAsync itself threw, this is still the fresh object created at the start.
            return result;
        }
        #endregion

        #region Xóa lệnh xuất kho
        /// <summary>
        /// Posts to USDeleteOutboundDraf using the same resolve, stamp, post and log sequence as
        /// draft creation, and returns the deserialized ResultObject&lt;long&gt;.
        /// </summary>
        public async ValueTask<ResultObject<long>> USDeleteOutboundDraf(USDeleteOutboundDrafReq req)
        {
            string WhApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            // Each method uses its own TokenAPI value. When copying a method as a template, change
            // the TokenAPI value and the route path together.
            req.TokenAPI = "<TOKEN_API_DELETE_OUTBOUND_DRAF>";
            req.SignData = "";
            try
            {
                req.TokenAPI = "<TOKEN_API_DELETE_OUTBOUND_DRAF>";
                req.SignData = "";

                // The request is posted as the caller built it, apart from the two fields stamped
                // above.
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/Outbound/User/USDeleteOutboundDraf", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                // The tag names this method, so its log entries can be told apart from those of
                // the other outbound calls.
                _logger.LogError("[OutboundService/USDeleteOutboundDraf]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Lấy thông tin chi tiết lệnh xuất kho nháp
        /// <summary>
        /// Fetches detail from USGetDetailOutboundDraf. Unlike the long-returning methods, the
        /// payload here is a USGetDetailOutboundDrafRes carried in ResultData.
        /// </summary>
        public async ValueTask<ResultObject<USGetDetailOutboundDrafRes>> USGetDetailOutboundDraf(USGetDetailOutboundDrafReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<USGetDetailOutboundDrafRes> result = new ResultObject<USGetDetailOutboundDrafRes>();
            // Here the request is stamped inside the try block, unlike in the create and delete
            // methods. In both layouts the stamping happens before the post.
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_DETAIL_OUTBOUND_DRAF>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<USGetDetailOutboundDrafRes>>(whApi, "/Outbound/User/USGetDetailOutboundDraf", req);
                // This test reads ResultData rather than checking result for null. A reply with
                // null ResultData, or with a code other than "001", still reaches the final return
                // unchanged.
                if (result.ResultData != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundService/USGetDetailOutboundDraf]: Ex " + ex.ToString());
            }
            // If the post threw, the caller gets the fresh ResultObject created above, with no
            // detail filled in by this method.
            return result;
        }
        #endregion

        #region Lấy thông tin chi tiết lệnh xuất kho
        /// <summary>
        /// Uses the same flow as the draft-detail fetch, but against USGetDetailOutbound and
        /// deserializing into USGetDetailOutboundRes.
        /// </summary>
        public async ValueTask<ResultObject<USGetDetailOutboundRes>> USGetDetailOutbound(USGetDetailOutboundReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<USGetDetailOutboundRes> result = new ResultObject<USGetDetailOutboundRes>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_DETAIL_OUTBOUND>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<USGetDetailOutboundRes>>(whApi, "/Outbound/User/USGetDetailOutbound", req);
                // Example: a reply with code "001" and populated ResultData returns early. A reply
                // with code "001" and null ResultData is returned at the end as the same object,
                // so the caller sees both identically.
                if (result.ResultData != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundService/USGetDetailOutbound]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Tạo lệnh xuất kho
        /// <summary>
        /// Posts to USCreateOutbound with the same steps and ResultObject&lt;long&gt; return as the
        /// draft-creation method, but with its own TokenAPI value and route.
        /// </summary>
        public async ValueTask<ResultObject<long>> USCreateOutbound(USCreateOutboundReq req)
        {
            // The service name is resolved per call, so the target can differ between two
            // consecutive creations if the work context changes in between.
            string WhApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_CREATE_OUTBOUND>";
            req.SignData = "";
            try
            {
                req.TokenAPI = "<TOKEN_API_CREATE_OUTBOUND>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/Outbound/User/USCreateOutbound", req);
                // The null check guards the ResultCode read. A null reply skips the early return
                // and leaves result null for the final return.
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[OutboundService/USCreateOutbound]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Lấy danh sách lệnh xuất tất cả
        /// <summary>
        /// Posts to USGetListOutboundAll. Each of the list methods below takes USGetListOutboundReq
        /// and returns ResultObject&lt;IEnumerable&lt;USGetListOutboundRes&gt;&gt;; they differ
        /// only in route, TokenAPI value and log tag.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundAll(USGetListOutboundReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundRes>> result = new ResultObject<IEnumerable<USGetListOutboundRes>>();
            try
            {
                // The list methods share one request type. If a caller reuses one req instance
                // across them, TokenAPI is overwritten on each call. Sequential reuse still sends
                // the right value, because each method stamps before posting, but concurrent calls
                // sharing one instance would race on these fields.
                req.TokenAPI = "<TOKEN_API_GET_LIST_OUTBOUND_ALL>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundRes>>>(whApi, "/Outbound/User/USGetListOutboundAll", req);
                // A reply that fails this test, for example one whose code is not "001", is
                // returned by the final return with the same contents. The early exit therefore
                // changes nothing the caller receives.
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                // After an exception, the caller gets the fresh ResultObject, whose ResultData
                // this method never filled. Code that iterates ResultData has to allow for that.
                _logger.LogError("OutboundService/USGetListOutboundAll]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Lấy danh sách lệnh xuất Nháp
        /// <summary>
        /// Posts to USGetListOutboundDraf. A caller can pass the same filter fields it would give
        /// the other list methods, since the request type is shared.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundDraf(USGetListOutboundReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundRes>> result = new ResultObject<IEnumerable<USGetListOutboundRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_OUTBOUND_DRAF>";
                req.SignData = "";

                // The reply is typed as a sequence. Whether it is buffered or lazily enumerated
                // depends on what the client's deserializer produces.
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundRes>>>(whApi, "/Outbound/User/USGetListOutboundDraf", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundService/USGetListOutboundDraf]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Lấy danh sách lệnh xuất Hủy
        /// <summary>
        /// Posts to USGetListOutboundCancel with the list pattern described above.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundCancel(USGetListOutboundReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundRes>> result = new ResultObject<IEnumerable<USGetListOutboundRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_OUTBOUND_CANCEL>";
                req.SignData = "";

                // A failed or empty reply is not retried. One post is made per call.
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundRes>>>(whApi, "/Outbound/User/USGetListOutboundCancel", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundService/USGetListOutboundCancel]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Lấy danh sách lệnh xuất Chờ soạn hàng
        /// <summary>
        /// Posts to USGetListOutboundSubmit. Its TokenAPI value is distinct from the one used by
        /// the Commit list below.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundSubmit(USGetListOutboundReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundRes>> result = new ResultObject<IEnumerable<USGetListOutboundRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_OUTBOUND_SUBMIT>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundRes>>>(whApi, "/Outbound/User/USGetListOutboundSubmit", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundService/USGetListOutboundSubmit]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Lấy danh sách lệnh xuất Chờ soạn hàng Pick
        /// <summary>
        /// Posts to USGetListOutboundCommit. Only the route string and TokenAPI separate it from
        /// the Submit list, so when these are edited the two pairs must stay matched.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundCommit(USGetListOutboundReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundRes>> result = new ResultObject<IEnumerable<USGetListOutboundRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_OUTBOUND_COMMIT>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundRes>>>(whApi, "/Outbound/User/USGetListOutboundCommit", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                // The log tag repeats the method name, which is the only clue in the logs to which
                // list route failed.
                _logger.LogError("OutboundService/USGetListOutboundCommit]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Lấy danh sách lệnh xuất đang soạn hàng
        /// <summary>
        /// Posts to USGetListOutboundPicking and returns the reply as deserialized.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundPicking(USGetListOutboundReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundRes>> result = new ResultObject<IEnumerable<USGetListOutboundRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_OUTBOUND_PICKING>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundRes>>>(whApi, "/Outbound/User/USGetListOutboundPicking", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundService/USGetListOutboundPicking]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Lấy danh sách lệnh xuất Cần soạn hàng
        /// <summary>
        /// Posts to USGetListOutboundToPick, following the same resolve, stamp, post and log order.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundToPick(USGetListOutboundReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundRes>> result = new ResultObject<IEnumerable<USGetListOutboundRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_OUTBOUND_TO_PICK>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundRes>>>(whApi, "/Outbound/User/USGetListOutboundToPick", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundService/USGetListOutboundToPick]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Lấy danh sách lệnh xuất đã xuất hàng
        /// <summary>
        /// Posts to USGetListOutboundShipped. The warehouse service name is again looked up before
        /// the try block.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundShipped(USGetListOutboundReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundRes>> result = new ResultObject<IEnumerable<USGetListOutboundRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_OUTBOUND_SHIPPED>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundRes>>>(whApi, "/Outbound/User/USGetListOutboundShipped", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundService/USGetListOutboundShipped]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Lấy danh sách lệnh xuất Cần xuất hàng
        /// <summary>
        /// Posts to USGetListOutboundToShip with the shared list request and response types.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundToShip(USGetListOutboundReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundRes>> result = new ResultObject<IEnumerable<USGetListOutboundRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_OUTBOUND_TO_SHIP>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundRes>>>(whApi, "/Outbound/User/USGetListOutboundToShip", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundService/USGetListOutboundToShip]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Lấy danh sách lệnh xuất Hoàn thành
        /// <summary>
        /// Posts to USGetListOutboundComplete. The ResultCode check has the same pass-through
        /// effect as in the other list methods.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundComplete(USGetListOutboundReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundRes>> result = new ResultObject<IEnumerable<USGetListOutboundRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_OUTBOUND_COMPLETE>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundRes>>>(whApi, "/Outbound/User/USGetListOutboundComplete", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundService/USGetListOutboundComplete]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Lấy danh sách lệnh xuất Cần đóng gói
        /// <summary>
        /// Posts to USGetListOutboundToPack and returns
        /// ResultObject&lt;IEnumerable&lt;USGetListOutboundRes&gt;&gt;.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundToPack(USGetListOutboundReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundRes>> result = new ResultObject<IEnumerable<USGetListOutboundRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_OUTBOUND_TO_PACK>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundRes>>>(whApi, "/Outbound/User/USGetListOutboundToPack", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundService/USGetListOutboundToPack]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Lấy danh sách lệnh xuất Đã đóng gói
        /// <summary>
        /// Posts to USGetListOutboundPack, the last of the list methods. Its TokenAPI value differs
        /// from the ToPack list's.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundPack(USGetListOutboundReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<IEnumerable<USGetListOutboundRes>> result = new ResultObject<IEnumerable<USGetListOutboundRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_OUTBOUND_PACK>";
                req.SignData = "";

                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListOutboundRes>>>(whApi, "/Outbound/User/USGetListOutboundPack", req);
                if (!result.ResultData.IsEmptyOrNull() && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("OutboundService/USGetListOutboundPack]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Gửi lên lệnh xuất kho nháp
        /// <summary>
        /// Posts to USSubmitOutboundDraf. Unlike draft creation, this method stamps the request
        /// only once, before the try block.
        /// </summary>
        public async ValueTask<ResultObject<long>> USSubmitOutboundDraf(USSubmitOutboundDrafReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_SUBMIT_OUTBOUND_DRAF>";
            req.SignData = "";
            try
            {
                // The caller's req goes out with this method's TokenAPI. Any TokenAPI value the
                // caller had set is replaced.
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(whApi, "/Outbound/User/USSubmitOutboundDraf", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[OutboundService/USSubmitOutboundDraf]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Cập nhật và gửi lên lệnh xuất
        /// <summary>
        /// Posts to USUpdateAndSubmitOutboundDraf as a single round trip, rather than calling the
        /// update and submit methods in turn.
        /// </summary>
        public async ValueTask<ResultObject<long>> USUpdateAndSubmitOutboundDraf(USUpdateAndSubmitOutboundDrafReq req)
        {
            string whApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_UPDATE_AND_SUBMIT_OUTBOUND_DRAF>";
            req.SignData = "";
            try
            {
                // Because this is one post, a failure leaves no separate local record of whether
                // an update step ran. The caller has only the returned ResultCode.
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(whApi, "/Outbound/User/USUpdateAndSubmitOutboundDraf", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[OutboundService/USUpdateAndSubmitOutboundDraf]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Cập nhật lệnh xuất kho nháp
        /// <summary>
        /// Posts to USUpdateOutboundDraf, stamping the request both before and inside the try block
        /// with the same values.
        /// </summary>
        public async ValueTask<ResultObject<long>> USUpdateOutboundDraf(USUpdateOutboundDrafReq req)
        {
            string WhApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_UPDATE_OUTBOUND_DRAF>";
            req.SignData = "";
            try
            {
                req.TokenAPI = "<TOKEN_API_UPDATE_OUTBOUND_DRAF>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/Outbound/User/USUpdateOutboundDraf", req);
                // The ResultData of the reply, a long, is passed through untouched. This method
                // neither reads nor checks it.
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[OutboundService/USUpdateOutboundDraf]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Tạo thông tin người nhận lệnh xuất 
        /// <summary>
        /// Posts to USCreateOutboundReipientInfo, using the route name exactly as the remote
        /// endpoint spells it.
        /// </summary>
        public async ValueTask<ResultObject<long>> USCreateOutboundReipientInfo(USCreateOutboundReipientInfoReq req)
        {
            // As elsewhere, the name resolution sits outside the try, so its exceptions are not
            // logged by this class.
            string WhApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_CREATE_OUTBOUND_RECIPIENT_INFO>";
            req.SignData = "";
            try
            {
                req.TokenAPI = "<TOKEN_API_CREATE_OUTBOUND_RECIPIENT_INFO>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/Outbound/User/USCreateOutboundReipientInfo", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[OutboundService/USCreateOutboundReipientInfo]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Cập nhật thông tin người nhận lệnh xuất 
        /// <summary>
        /// Posts to USUpdateOutboundReipientInfo with its own TokenAPI value and returns
        /// ResultObject&lt;long&gt;.
        /// </summary>
        public async ValueTask<ResultObject<long>> USUpdateOutboundReipientInfo(USUpdateOutboundReipientInfoReq req)
        {
            string WhApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_UPDATE_OUTBOUND_RECIPIENT_INFO>";
            req.SignData = "";
            try
            {
                req.TokenAPI = "<TOKEN_API_UPDATE_OUTBOUND_RECIPIENT_INFO>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/Outbound/User/USUpdateOutboundReipientInfo", req);
                // As with the other long-returning methods, a non-"001" reply is still returned,
                // through the final return.
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[OutboundService/USUpdateOutboundReipientInfo]: Ex " + ex.ToString());
            }
            return result;
        }
        #endregion

        #region Thay đổi trạng thái thông tin người nhận lệnh xuất 
        /// <summary>
        /// Posts to USChangeStatusOutboundReipientInfo. The request type carries whatever fields
        /// the remote route reads, and only TokenAPI and SignData are set here.
        /// </summary>
        public async ValueTask<ResultObject<long>> USChangeStatusOutboundReipientInfo(USChangeStatusOutboundReipientInfoReq req)
        {
            string WhApi = await _workContextService.GetWarehouseServiceName();
            ResultObject<long> result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_CHANGE_STATUS_OUTBOUND_RECIPIENT_INFO>";
            req.SignData = "";
            try
            {
                req.TokenAPI = "<TOKEN_API_CHANGE_STATUS_OUTBOUND_RECIPIENT_INFO>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/Outbound/User/USChangeStatusOutboundReipientInfo", req);
                if (result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                // An exception is logged with this method's tag and then swallowed, so the caller
                // sees no exception from the post.
                _logger.LogError("[OutboundService/USChangeStatusOutboundReipientInfo]: Ex " + ex.ToString());
            }
            // Returns either the deserialized reply or, after a throw inside PostAsync, the fresh
            // object created at the start of the method.
            return result;
        }
        #endregion
    }
}
