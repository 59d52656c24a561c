/*
 * Builds upload addresses on the resource service and forwards list and delete requests to it for
 * product, inbound, outbound, return order and avatar resources. Every method first awaits the
 * work context service for the resource service's base address. Upload methods join a fixed path
 * onto that address. The other methods post the request through the core HTTP client and either
 * unwrap or pass on the ResultObject reply. Failures inside a post are logged and replaced by a
 * default result, but a failure to get or parse the base address reaches the caller.
 */
using Microsoft.Extensions.Logging;
using Portal.Lannorel.User.Application.Dto.Resource.Request;
using Portal.Lannorel.User.Application.Services.User;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Portal.Lannorel.User.Application.Services.Resource
{
    public class ResourceService : IResourceService
    {
        private readonly ICoreHttpClient _coreHttpClient;
        private readonly ILogger<UserService> _logger;
        private readonly IWorkContextService _workContextService;

        public ResourceService(ICoreHttpClient coreHttpClient, ILogger<UserService> logger,
            IWorkContextService workContextService)
        {
            _coreHttpClient = coreHttpClient;
            _logger = logger;
            _workContextService = workContextService;
        }


        /// <summary>
        /// The Uri(base, relative) constructor resolves the path against the base. Because the path
        /// starts with "/", it replaces any path the base carries, so a base ending in /res/ still
        /// yields /api/Product/UploadResourceProduct under the same scheme, host and port.
        /// </summary>
        public async ValueTask<string> GetUploadResourceProductURL()
        {
            string resourceApi = await _workContextService.GetResourceServiceName();
            // Throws if the configured name is not an absolute URI. Nothing here catches it, so
            // the error goes to the caller, unlike in the post methods.
            Uri baseUri = new Uri(resourceApi);
            Uri fullUri = new Uri(baseUri, "/api/Product/UploadResourceProduct");
            return fullUri.ToString();
        }
        /// <summary>
        /// Same composition as the product address, using the inbound upload path.
        /// </summary>
        public async ValueTask<string> GetUploadResourceInboundURL()
        {
            string resourceApi = await _workContextService.GetResourceServiceName();
            Uri baseUri = new Uri(resourceApi);
            Uri fullUri = new Uri(baseUri, "/api/Inbound/UploadResourceInbound");
            return fullUri.ToString();
        }
        /// <summary>
        /// Same composition as the product address, using the outbound upload path.
        /// </summary>
        public async ValueTask<string> GetUploadResourceOutboundURL()
        {
            string resourceApi = await _workContextService.GetResourceServiceName();
            Uri baseUri = new Uri(resourceApi);
            Uri fullUri = new Uri(baseUri, "/api/Outbound/UploadResourceOutbound");
            return fullUri.ToString();
        }
        /// <summary>
        /// Same composition as the product address, using the return order upload path.
        /// </summary>
        public async ValueTask<string> GetUploadResourceReturnOrderURL()
        {
            string resourceApi = await _workContextService.GetResourceServiceName();
            Uri baseUri = new Uri(resourceApi);
            Uri fullUri = new Uri(baseUri, "/api/ReturnOrder/UploadResourceReturnOrder");
            return fullUri.ToString();
        }
        /// <summary>
        /// Unlike the other four upload paths, this one has no /api segment, so it resolves to
        /// /Avatar/UploadResourceAvatar directly under the host root.
        /// </summary>
        public async ValueTask<string> GetUploadResourceAvatarURL()
        {
            string resourceApi = await _workContextService.GetResourceServiceName();
            Uri baseUri = new Uri(resourceApi);
            Uri fullUri = new Uri(baseUri, "/Avatar/UploadResourceAvatar");
            return fullUri.ToString();
        }

        /// <summary>
        /// Posts req to the product server-patches endpoint and returns only the reply's
        /// ResultData. Anything else the ResultObject carries is dropped, so callers cannot tell an
        /// empty list from a failed call by status.
        /// </summary>
        public async ValueTask<IEnumerable<string>> GetListServerPatchesProduct(GetListServerPatchesRequest req)
        {
            // Awaited before the try block, so an exception while getting the base address is not
            // logged here and propagates to the caller.
            string resourceApi = await _workContextService.GetResourceServiceName();
            ResultObject<IEnumerable<string>> result = new ResultObject<IEnumerable<string>>();
            try
            {
                // The base address and the path are passed separately, and the HTTP client
                // combines them. The reply is deserialized as ResultObject<IEnumerable<string>>.
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<string>>>(resourceApi, "/api/Product/GetList-ServerPatches-Product", req);
                // A null reply, for example an empty response body, falls through to the final
                // return, which then hands the caller null.
                if (result != null)
                {
                    return result.ResultData;
                }
            }
            catch (Exception ex)
            {
                // Logs the whole exception text, stack trace included, and then continues to the
                // shared return below instead of rethrowing.
                _logger.LogError("ResourceService/GetListServerPatchesProduct]: Ex " + ex.ToString());
            }
            // Reached after a null reply or an exception. After an exception the new ResultObject
            // from before the call is still in place, so callers get whatever a fresh
            // ResultObject holds as ResultData, not an exception.
            return result?.ResultData;
        }

        /// <summary>
        /// Same flow as GetListServerPatchesProduct, posting to the inbound server-patches
        /// endpoint.
        /// </summary>
        public async ValueTask<IEnumerable<string>> GetListServerPatchesInbound(GetListServerPatchesRequest req)
        {
            string resourceApi = await _workContextService.GetResourceServiceName();
            ResultObject<IEnumerable<string>> result = new ResultObject<IEnumerable<string>>();
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<string>>>(resourceApi, "/api/Inbound/GetList-ServerPatches-Inbound", req);
                if (result != null)
                {
                    return result.ResultData;
                }
            }
            catch (Exception ex)
            {
                _logger.LogError("ResourceService/GetListServerPatchesInbound]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }

        /// <summary>
        /// Same flow as GetListServerPatchesProduct, posting to the outbound server-patches
        /// endpoint.
        /// </summary>
        public async ValueTask<IEnumerable<string>> GetListServerPatchesOutbound(GetListServerPatchesRequest req)
        {
            string resourceApi = await _workContextService.GetResourceServiceName();
            ResultObject<IEnumerable<string>> result = new ResultObject<IEnumerable<string>>();
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<string>>>(resourceApi, "/api/Outbound/GetList-ServerPatches-Outbound", req);
                if (result != null)
                {
                    return result.ResultData;
                }
            }
            catch (Exception ex)
            {
                _logger.LogError("ResourceService/GetListServerPatchesOutbound]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }

        /// <summary>
        /// Same flow as GetListServerPatchesProduct, posting to the return order server-patches
        /// endpoint.
        /// </summary>
        public async ValueTask<IEnumerable<string>> GetListServerPatchesReturnOrder(GetListServerPatchesRequest request)
        {
            string resourceApi = await _workContextService.GetResourceServiceName();
            ResultObject<IEnumerable<string>> result = new ResultObject<IEnumerable<string>>();
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<string>>>(resourceApi, "/api/ReturnOrder/GetList-ServerPatches-ReturnOrder", request);
                if (result != null)
                {
                    return result.ResultData;
                }
            }
            catch (Exception ex)
            {
                _logger.LogError("ResourceService/GetListServerPatchesReturnOrder]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }

        /// <summary>
        /// Same flow as GetListServerPatchesProduct. The avatar endpoint path has no /api prefix.
        /// </summary>
        public async ValueTask<IEnumerable<string>> GetListServerPatchesAvatar(GetListServerPatchesRequest request)
        {
            string resourceApi = await _workContextService.GetResourceServiceName();
            ResultObject<IEnumerable<string>> result = new ResultObject<IEnumerable<string>>();
            try
            {
                // A null reply skips the early return and ends at the null-conditional return
                // below, which gives null.
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<string>>>(resourceApi, "/Avatar/GetList-ServerPatches-Avatar", request);
                if (result != null)
                {
                    return result.ResultData;
                }
            }
            catch (Exception ex)
            {
                _logger.LogError("ResourceService/GetListServerPatchesAvatar]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }

        /// <summary>
        /// Posts the delete request and hands back the whole ResultObject&lt;int&gt; rather than
        /// just its data, so callers can read the reply's other fields alongside the integer.
        /// </summary>
        public async ValueTask<ResultObject<int>> DeleteResourceProduct(DeleteResourceRequest request)
        {
            // As in the list methods, a failure to get the base address happens outside the try
            // block and reaches the caller.
            string resourceApi = await _workContextService.GetResourceServiceName();
            var result = new ResultObject<int>();
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<int>>(resourceApi, "/api/Product/DeleteResourceProduct", request);
                // The reply is returned as is, with no null check, so whatever PostAsync yields
                // reaches the caller.
                return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("ResourceService/DeleteResourceProduct]: Ex " + ex.ToString());
            }
            // Reached only after an exception. It returns the new ResultObject<int> built before
            // the call, so a failed delete looks like a default result rather than an error.
            return result;
        }

        /// <summary>
        /// Same flow as DeleteResourceProduct, posting to the inbound delete endpoint.
        /// </summary>
        public async ValueTask<ResultObject<int>> DeleteResourceInbound(DeleteResourceRequest request)
        {
            string resourceApi = await _workContextService.GetResourceServiceName();
            var result = new ResultObject<int>();
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<int>>(resourceApi, "/api/Inbound/DeleteResourceInbound", request);
                return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("ResourceService/DeleteResourceInbound]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Same flow as DeleteResourceProduct, posting to the outbound delete endpoint.
        /// </summary>
        public async ValueTask<ResultObject<int>> DeleteResourceOutbound(DeleteResourceRequest request)
        {
            string resourceApi = await _workContextService.GetResourceServiceName();
            var result = new ResultObject<int>();
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<int>>(resourceApi, "/api/Outbound/DeleteResourceOutbound", request);
                return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("ResourceService/DeleteResourceOutbound]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Same flow as DeleteResourceProduct, posting to the return order delete endpoint.
        /// </summary>
        public async ValueTask<ResultObject<int>> DeleteResourceReturnOrder(DeleteResourceRequest request)
        {
            string resourceApi = await _workContextService.GetResourceServiceName();
            var result = new ResultObject<int>();
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<int>>(resourceApi, "/api/ReturnOrder/DeleteResourceReturnOrder", request);
                return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("ResourceService/DeleteResourceReturnOrder]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Same flow as DeleteResourceProduct. The avatar delete path has no /api prefix, matching
        /// the other avatar paths.
        /// </summary>
        public async ValueTask<ResultObject<int>> DeleteResourceAvatar(DeleteResourceRequest request)
        {
            string resourceApi = await _workContextService.GetResourceServiceName();
            var result = new ResultObject<int>();
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<int>>(resourceApi, "/Avatar/DeleteResourceAvatar", request);
                return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("ResourceService/DeleteResourceAvatar]: Ex " + ex.ToString());
            }
            // As in the other delete methods, only an exception leads here, and the caller
            // receives the freshly constructed ResultObject<int>.
            return result;
        }
    }
}
