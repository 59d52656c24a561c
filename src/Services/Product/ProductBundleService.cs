/*
 * Passes each product-bundle request on to a remote warehouse service by HTTP POST and returns the
 * reply it gets back. Every method follows one path. It asks the work-context service for the
 * warehouse service name, sets a TokenAPI value chosen for that call and an empty SignData on the
 * caller's request object, and posts that object to a /ProductBundle/User route. It then returns
 * the deserialized ResultObject. Exceptions from the post are logged and not rethrown, so the
 * service-name lookup is the only step that always reaches the caller. The three injected
 * dependencies are the only state, and all methods share them read-only.
 */
#region using

using Microsoft.Extensions.Logging;
using Portal.Lannorel.User.Application.Dto.Product.Bundle.Request;
using Portal.Lannorel.User.Application.Dto.Product.Bundle.Response;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;

#endregion

namespace Portal.Lannorel.User.Application.Services.Product
{
    /// <summary>
    /// Each public method wraps one remote route. The methods differ only in the route, the
    /// TokenAPI value, the request type and the response payload type.
    /// </summary>
    public class ProductBundleService : IProductBundleService
    {
        /// <summary>
        /// Posts a request to a named service plus route and deserializes the reply into the type
        /// argument given at each call site.
        /// </summary>
        private readonly ICoreHttpClient _coreHttpClient;
        private readonly ILogger<ProductBundleService> _logger;
        /// <summary>
        /// Asked for the warehouse service name on every call rather than once in the constructor,
        /// so each request goes to whatever target the current work context names.
        /// </summary>
        private readonly IWorkContextService _workContextService;

        /// <summary>
        /// Stores the dependencies without null checks, so a null dependency only shows up when a
        /// method first uses it.
        /// </summary>
        public ProductBundleService(ICoreHttpClient coreHttpClient, ILogger<ProductBundleService> logger, IWorkContextService workContextService)
        {
            _coreHttpClient = coreHttpClient;
            _logger = logger;
            _workContextService = workContextService;
        }
        
        /// <summary>
        /// The reference case for every method below. It returns the reply as received whatever its
        /// code, or a default ResultObject when the post throws.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> UpdateProductBundleDraf(UpdateProductBundleDrafReq req)
        {
            // Runs outside the try block, so a failure to resolve the service name propagates to
            // the caller instead of being logged.
            var whApi = await _workContextService.GetWarehouseServiceName();
            // Created first so the method has a non-null object to return if PostAsync throws
            // before assigning result.
            var result = new ResultObject<ResultInt>();
            // Overwrites fields on the caller's own request object, so the caller sees these
            // values after the call. Because this runs before the try block, a null req throws
            // NullReferenceException straight to the caller.
            req.TokenAPI = "<TOKEN_API_UPDATE_PRODUCT_BUNDLE_DRAF>";
            req.SignData = "";
            try
            {
                // PostAsync may hand back null. In that case the null check below fails and null
                // is what the method returns.
                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(whApi, $"/ProductBundle/User/UpdateProductBundleDraf", req);
                // The null test comes first so ResultCode is never read on a null reply. If
                // ResultCode is itself a null reference, Equals throws, the catch below logs it,
                // and result still holds the received reply.
                if(result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                // Logs the full exception text, including its stack trace, and swallows it, so
                // control falls through to the return below.
                _logger.LogError($"{nameof(ProductBundleService)}/{nameof(UpdateProductBundleDraf)}]: Ex {ex.ToString()}");
            }

            // Worked cases: the post throws, so the fresh ResultObject from above comes back; the
            // reply carries code "002", so that reply comes back unchanged; the reply is null, so
            // null comes back.
            return result;
        }

        /// <summary>
        /// Same flow as UpdateProductBundleDraf, posting to the USCreateAndSubmitProductBundle
        /// route and returning a ResultInt payload.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> USCreateAndSubmitProductBundle(USCreateAndSubmitProductBundleReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<ResultInt>();
            req.TokenAPI = "<TOKEN_API_CREATE_AND_SUBMIT_PRODUCT_BUNDLE>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(whApi, $"/ProductBundle/User/USCreateAndSubmitProductBundle", req);
                if(result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"{nameof(ProductBundleService)}/{nameof(USCreateAndSubmitProductBundle)}]: Ex {ex.ToString()}");
            }

            return result;
        }

        /// <summary>
        /// Same flow as UpdateProductBundleDraf against the USCreateProductBundleDraf route. The
        /// request fields are also set before the try block here.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> USCreateProductBundleDraf(USCreateProductBundleDrafReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<ResultInt>();
            req.TokenAPI = "<TOKEN_API_CREATE_PRODUCT_BUNDLE_DRAF>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(whApi, $"/ProductBundle/User/USCreateProductBundleDraf", req);
                if(result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"{nameof(ProductBundleService)}/{nameof(USCreateProductBundleDraf)}]: Ex {ex.ToString()}");
            }

            return result;
        }

        /// <summary>
        /// Same flow, posting to USDeleteProductBundleDraf and returning a ResultInt payload.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> USDeleteProductBundleDraf(USDeleteProductBundleDrafReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<ResultInt>();
            try
            {
                // Unlike the create and update methods, the request fields are set inside the try
                // block. A null req is therefore logged, and the default ResultObject is returned
                // rather than an exception.
                req.TokenAPI = "<TOKEN_API_DELETE_PRODUCT_BUNDLE_DRAF>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(whApi, $"/ProductBundle/User/USDeleteProductBundleDraf", req);
                if(result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"{nameof(ProductBundleService)}/{nameof(USDeleteProductBundleDraf)}]: Ex {ex.ToString()}");
            }

            return result;
        }

        /// <summary>
        /// The first of five list methods that all take GetListProductBundlesReq. Each one writes
        /// its own TokenAPI onto that object, so a reused instance carries the value from whichever
        /// method ran last.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListAllProductBundleRes>>> USGetListAllProductBundle(GetListProductBundlesReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<USGetListAllProductBundleRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_ALL_PRODUCT_BUNDLE>";
                req.SignData = "";
                // The payload is deserialized as an enumerable of USGetListAllProductBundleRes.
                // The response DTO type is the only thing this method changes from the other list
                // calls besides the route and token.
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListAllProductBundleRes>>>(whApi, $"/ProductBundle/User/USGetListAllProductBundle", req);
                if(result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"{nameof(ProductBundleService)}/{nameof(USGetListAllProductBundle)}]: Ex {ex.ToString()}");
            }

            return result;
        }

        /// <summary>
        /// Same flow as USGetListAllProductBundle, posting to USGetListProductBundleApproved and
        /// reading USGetListProductBundleApprovedRes items.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListProductBundleApprovedRes>>> USGetListProductBundleApproved(GetListProductBundlesReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<USGetListProductBundleApprovedRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_PRODUCT_BUNDLE_APPROVED>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListProductBundleApprovedRes>>>(whApi, $"/ProductBundle/User/USGetListProductBundleApproved", req);
                if(result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"{nameof(ProductBundleService)}/{nameof(USGetListProductBundleApproved)}]: Ex {ex.ToString()}");
            }

            return result;
        }

        /// <summary>
        /// Same flow, posting to USGetListProductBundleCancelled and reading
        /// USGetListProductBundleCancelledRes items.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListProductBundleCancelledRes>>> USGetListProductBundleCancelled(GetListProductBundlesReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<USGetListProductBundleCancelledRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_PRODUCT_BUNDLE_CANCELLED>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListProductBundleCancelledRes>>>(whApi, $"/ProductBundle/User/USGetListProductBundleCancelled", req);
                if(result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"{nameof(ProductBundleService)}/{nameof(USGetListProductBundleCancelled)}]: Ex {ex.ToString()}");
            }

            return result;
        }

        /// <summary>
        /// Same flow, posting to USGetListProductBundleDraf and reading
        /// USGetListProductBundleDrafRes items.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListProductBundleDrafRes>>> USGetListProductBundleDraf(GetListProductBundlesReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<USGetListProductBundleDrafRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_PRODUCT_BUNDLE_DRAF>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListProductBundleDrafRes>>>(whApi, $"/ProductBundle/User/USGetListProductBundleDraf", req);
                if(result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"{nameof(ProductBundleService)}/{nameof(USGetListProductBundleDraf)}]: Ex {ex.ToString()}");
            }

            return result;
        }

        /// <summary>
        /// Same flow, posting to USGetListProductBundleSubmit and reading
        /// USGetListProductBundleSubmitRes items.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListProductBundleSubmitRes>>> USGetListProductBundleSubmit(GetListProductBundlesReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<USGetListProductBundleSubmitRes>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_PRODUCT_BUNDLE_SUBMIT>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListProductBundleSubmitRes>>>(whApi, $"/ProductBundle/User/USGetListProductBundleSubmit", req);
                if(result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"{nameof(ProductBundleService)}/{nameof(USGetListProductBundleSubmit)}]: Ex {ex.ToString()}");
            }

            return result;
        }

        /// <summary>
        /// Fetches a single bundle rather than a list, so the payload type is
        /// USGetProductBundleDetailRes and not an enumerable.
        /// </summary>
        public async ValueTask<ResultObject<USGetProductBundleDetailRes>> USGetProductBundleDetail(USGetProductBundleDetailReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<USGetProductBundleDetailRes>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_PRODUCT_BUNDLE_DETAIL>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<USGetProductBundleDetailRes>>(whApi, $"/ProductBundle/User/USGetProductBundleDetail", req);
                // The braced form behaves the same as the one-line checks in the other methods.
                if(result != null && result.ResultCode.Equals("001")) {
                    return result;
                }
            }
            catch (Exception ex)
            {
                _logger.LogError($"{nameof(ProductBundleService)}/{nameof(USGetProductBundleDetail)}]: Ex {ex.ToString()}");
            }

            return result;
        }

        /// <summary>
        /// Same single-item flow as USGetProductBundleDetail, posting to
        /// USGetProductBundleDetailApproved with its own request and response types.
        /// </summary>
        public async ValueTask<ResultObject<USGetProductBundleDetailApprovedRes>> USGetProductBundleDetailApproved(USGetProductBundleDetailApprovedReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<USGetProductBundleDetailApprovedRes>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_PRODUCT_BUNDLE_DETAIL_APPROVED>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<USGetProductBundleDetailApprovedRes>>(whApi, $"/ProductBundle/User/USGetProductBundleDetailApproved", req);
                if(result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"{nameof(ProductBundleService)}/{nameof(USGetProductBundleDetailApproved)}]: Ex {ex.ToString()}");
            }

            return result;
        }

        /// <summary>
        /// Same flow as UpdateProductBundleDraf, posting to USUpdateAndSubmitProductBundleDraf and
        /// returning a ResultInt payload.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> USUpdateAndSubmitProductBundleDraf(USUpdateAndSubmitProductBundleDrafReq req)
        {
            var whApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<ResultInt>();
            // Set before the try block, as in the other create and update methods, so a null req
            // reaches the caller as an exception rather than a log entry.
            req.TokenAPI = "<TOKEN_API_UPDATE_AND_SUBMIT_PRODUCT_BUNDLE_DRAF>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(whApi, $"/ProductBundle/User/USUpdateAndSubmitProductBundleDraf", req);
                if(result != null && result.ResultCode.Equals("001")) return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"{nameof(ProductBundleService)}/{nameof(USUpdateAndSubmitProductBundleDraf)}]: Ex {ex.ToString()}");
            }

            return result;
        }
    }
}
