/*
 * Forwards product operations to a remote warehouse service. Each public method awaits the
 * warehouse service name from the work context, stamps most requests with a per-operation TokenAPI
 * and a SignData value, and POSTs the request through the core HTTP client to a matching /Product
 * route. The typed ResultObject reply goes back to the caller whether or not its result code is
 * 001, so callers judge success themselves. Failures during the POST are logged and swallowed,
 * while a failure to resolve the service name propagates because that await sits outside each try
 * block. The class keeps no mutable state of its own beyond the three injected collaborators.
 */
using Portal.Lannorel.User.Application.Dto.Product.Archive;
using Portal.Lannorel.User.Application.Dto.Product.Standalone.Request;
using Portal.Lannorel.User.Application.Dto.Product.Standalone.Response;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using YANLib.Core;

namespace Portal.Lannorel.User.Application.Services.Product
{
    public partial class ProductService : IProductService
    {
        /// <summary>
        /// Carries every outgoing request: each method passes it the resolved service name, a route
        /// and the request, and gets the reply back typed as the ResultObject variant named in the
        /// generic argument.
        /// </summary>
        private readonly ICoreHttpClient _coreHttpClient;
        /// <summary>
        /// Used only in catch blocks, so successful calls and non-001 replies leave no log entry.
        /// </summary>
        private readonly ILogger<ProductService> _logger;
        /// <summary>
        /// Queried afresh on every call rather than cached in a field, so each request targets
        /// whatever service name the current work context reports at that moment.
        /// </summary>
        private readonly WorkContext.IWorkContextService _workContextService;

        /// <summary>
        /// Dependencies are stored without null checks; a missing one surfaces only when a method
        /// first dereferences it.
        /// </summary>
        public ProductService(
            ICoreHttpClient coreHttpClient,
            ILogger<ProductService> logger,
            WorkContext.IWorkContextService workContextService
        )
        {
            _coreHttpClient = coreHttpClient;
            _logger = logger;
            _workContextService = workContextService;
        }

        public async ValueTask<ResultObject<IEnumerable<USGetListAllProductsRes>>> USGetListAllProducts(GetListProductsReq req)
        {
            // Awaited before the try block, so an exception here reaches the caller directly
            // instead of being logged like HTTP failures below.
            var whApi  = await _workContextService.GetWarehouseServiceName();
            // Returned as is when the POST throws before assignment, giving the caller an instance
            // the remote side never filled.
            var result = new ResultObject<IEnumerable<USGetListAllProductsRes>>();
            // Writes into the caller's request object: after this call req carries this
            // operation's TokenAPI and SignData, so one GetListProductsReq reused across the list
            // methods has its values overwritten by each call in turn.
            req.TokenAPI = "<TOKEN_API_US_GET_LIST_ALL_PRODUCTS>";
            req.SignData = "";
            try
            {
                // The route is a constant string; the $ prefix has no placeholders to fill.
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListAllProductsRes>>>(whApi, $"/Product/User/USGetListAllProducts", req);
                // Both the early return and the fall-through return the same result, so a reply
                // with no rows or a code other than 001 still reaches the caller unchanged. If the
                // POST yields null, reading ResultData throws a NullReferenceException inside the
                // try, which is logged, and null is returned.
                if (result.ResultData.IsNotEmptyAndNull() && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message, inner exceptions and stack trace
                // into a single log string after the method label.
                _logger.LogError("ProductService/USGetListAllProducts: Ex " + ex.ToString());
            }
            return result;
        }

        public async ValueTask<ResultObject<IEnumerable<USGetListProductsCancelledRes>>> USGetListProductsCancelled(GetListProductsReq req)
        {
            // Same flow as USGetListAllProducts; only the token, route and row type differ, so a
            // change to one of the six list methods taking GetListProductsReq usually has to be
            // repeated in all of them.
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<USGetListProductsCancelledRes>>();
            // Overwrites whatever TokenAPI the caller set on req, so callers cannot choose the
            // token for this operation.
            req.TokenAPI = "<TOKEN_API_US_GET_LIST_PRODUCTS_CANCELLED>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListProductsCancelledRes>>>(whApi, $"/Product/User/USGetListProductsCancelled", req);
                // As in the other list methods, a null reply makes the ResultData read throw
                // inside the try, so the caller receives null after a logged exception.
                if (result.ResultData.IsNotEmptyAndNull() && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("ProductService/USGetListProductsCancelled: Ex " + ex.ToString());
            }
            return result;
        }

        public async ValueTask<ResultObject<IEnumerable<USGetListProductsDrafRes>>> USGetListProductsDraf(GetListProductsReq req)
        {
            // Service name is resolved before the try, so a lookup failure escapes uncaught here
            // too.
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<USGetListProductsDrafRes>>();
            // Each list method writes its own token into the shared request type, which is what
            // distinguishes the calls apart from the route.
            req.TokenAPI = "<TOKEN_API_US_GET_LIST_PRODUCTS_DRAF>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListProductsDrafRes>>>(whApi, $"/Product/User/USGetListProductsDraf", req);
                if (result.ResultData.IsNotEmptyAndNull() && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("ProductService/USGetListProductsDraf: Ex " + ex.ToString());
            }
            return result;
        }

        public async ValueTask<ResultObject<IEnumerable<USGetListProductsInWarehouseArchiveRes>>> USGetListProductsInWarehouseArchive(GetListProductsReq req)
        {
            // Same flow as the other list methods, targeting the archive listing route.
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<USGetListProductsInWarehouseArchiveRes>>();
            req.TokenAPI = "<TOKEN_API_US_GET_LIST_PRODUCTS_IN_WAREHOUSE_ARCHIVE>";
            req.SignData = "";
            try
            {
                // The reply is typed with the archive row type; a reply whose shape does not match
                // fails inside PostAsync and is caught below.
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListProductsInWarehouseArchiveRes>>>(whApi, $"/Product/User/USGetListProductsInWarehouseArchive", req);
                if (result.ResultData.IsNotEmptyAndNull() && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("ProductService/USGetListProductsInWarehouseArchive: Ex " + ex.ToString());
            }
            return result;
        }

        public async ValueTask<ResultObject<IEnumerable<USGetListProductsInWarehouseRes>>> USGetListProductsInWarehouse(GetListProductsReq req)
        {
            // Resolved per call, so consecutive calls may target different services if the work
            // context changes between them.
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<USGetListProductsInWarehouseRes>>();
            req.TokenAPI = "<TOKEN_API_US_GET_LIST_PRODUCTS_IN_WAREHOUSE>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListProductsInWarehouseRes>>>(whApi, $"/Product/User/USGetListProductsInWarehouse", req);
                // The ResultData check runs before the code check, so a non-null reply with null
                // data short-circuits and the ResultCode comparison is skipped.
                if (result.ResultData.IsNotEmptyAndNull() && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("ProductService/USGetListProductsInWarehouse: Ex " + ex.ToString());
            }
            return result;
        }

        public async ValueTask<ResultObject<IEnumerable<USGetListProductsSubmitRes>>> USGetListProductsSubmit(GetListProductsReq req)
        {
            // Last of the six list methods; same token-stamp, POST and return-either-way sequence.
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<USGetListProductsSubmitRes>>();
            req.TokenAPI = "<TOKEN_API_US_GET_LIST_PRODUCTS_SUBMIT>";
            req.SignData = "";   
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListProductsSubmitRes>>>(whApi, $"/Product/User/USGetListProductsSubmit", req);
                if (result.ResultData.IsNotEmptyAndNull() && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("ProductService/USGetListProductsSubmit: Ex " + ex.ToString());
            }
            return result;
        }




        /// <summary>
        /// Leaves req.TokenAPI and req.SignData untouched, unlike the methods around it, so this
        /// request goes out with whatever values the caller set.
        /// </summary>
        public async ValueTask<ResultObject<object>> CreateProductImages(CreateProductImagesReq req)
        {
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<object>();

            try
            {
                // The payload type is object, so whatever the remote side puts in the data field
                // arrives untyped and callers must cast or inspect it themselves.
                result = await _coreHttpClient.PostAsync<ResultObject<object>>(whApi, $"/Product/User/CreateProductImages", req);
                // Only the reply object is tested, not its data: a null reply is returned as null
                // without throwing, while a non-null reply whose ResultCode is null throws inside
                // the try, is logged, and is then returned as received.
                if (result is not null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"ProductService/CreateProductImages]: Ex " + ex.ToString());
            }

            return result;
        }





        /// <summary>
        /// Creates a product and submits it in one remote call; the reply payload is
        /// Core.Models.ResultInt, written fully qualified in all four draft-related methods and
        /// this one.
        /// </summary>
        public async ValueTask<ResultObject<Core.Models.ResultInt>> CreateAndSubmitProduct(CreateAndSubmitProductReq req)
        {
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<Core.Models.ResultInt>();
            // Stamps this operation's token into req before sending; the caller's object keeps the
            // values afterwards.
            req.TokenAPI = "<TOKEN_API_CREATE_AND_SUBMIT_PRODUCT>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<Core.Models.ResultInt>>(whApi, $"/Product/User/CreateAndSubmitProduct", req);
                // Non-001 replies fall through to the same return, so a rejected create still
                // reaches the caller with the remote code and message intact.
                if (result is not null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"ProductService/CreateAndSubmitProduct]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Saves a product as a draft through the same token-stamp, POST and return sequence.
        /// </summary>
        public async ValueTask<ResultObject<Core.Models.ResultInt>> CreateProductDraf(CreateProductDrafReq req)
        {
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<Core.Models.ResultInt>();
            req.TokenAPI = "<TOKEN_API_CREATE_PRODUCT_DRAF>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<Core.Models.ResultInt>>(whApi, $"/Product/User/CreateProductDraf", req);
                // On a thrown exception, result stays the empty instance built before the try
                // block.
                if (result is not null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"ProductService/CreateProductDraf]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Deletes a draft remotely; the local side does no existence or ownership check before
        /// posting.
        /// </summary>
        public async ValueTask<ResultObject<Core.Models.ResultInt>> DeleteDrafProduct(DeleteDrafProductReq req)
        {
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<Core.Models.ResultInt>();
            req.TokenAPI = "<TOKEN_API_DELETE_DRAF_PRODUCT>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<Core.Models.ResultInt>>(whApi, $"/Product/User/DeleteDrafProduct", req);
                if (result is not null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"ProductService/DeleteDrafProduct]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Updates a draft and submits it in a single remote call rather than chaining
        /// UpdateDrafProduct with a separate submit.
        /// </summary>
        public async ValueTask<ResultObject<Core.Models.ResultInt>> UpdateAndSubmitDrafProduct(UpdateAndSubmitDrafProductReq req)
        {
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<Core.Models.ResultInt>();
            req.TokenAPI = "<TOKEN_API_UPDATE_AND_SUBMIT_DRAF_PRODUCT>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<Core.Models.ResultInt>>(whApi, $"/Product/User/UpdateAndSubmitDrafProduct", req);
                if (result is not null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"ProductService/UpdateAndSubmitDrafProduct]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Updates a draft without submitting it; same flow and ResultInt reply as
        /// CreateProductDraf.
        /// </summary>
        public async ValueTask<ResultObject<Core.Models.ResultInt>> UpdateDrafProduct(UpdateDrafProductReq req)
        {
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<Core.Models.ResultInt>();
            req.TokenAPI = "<TOKEN_API_UPDATE_DRAF_PRODUCT>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<Core.Models.ResultInt>>(whApi, $"/Product/User/UpdateDrafProduct", req);
                if (result is not null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"ProductService/UpdateDrafProduct]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Activates a single product; the reply payload is a long, as in the three other
        /// activation methods below.
        /// </summary>
        public async ValueTask<ResultObject<long>> USActiveProduct(USActiveProductReq req)
        {
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_US_ACTIVE_PRODUCT>";
            req.SignData = "";
            try
            {
                // The reply is deserialized as ResultObject<long>, so a payload that is not a
                // whole number makes PostAsync fail inside the try.
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(whApi, $"/Product/User/USActiveProduct", req);
                if (result is not null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"ProductService/USActiveProduct]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Bulk counterpart of USActiveProduct, with its own request type and token; any batching
        /// is done by the remote route, not here.
        /// </summary>
        public async ValueTask<ResultObject<long>> USBulkActiveProduct(USBulkActiveProductReq req)
        {
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_US_BULK_ACTIVE_PRODUCT>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(whApi, $"/Product/User/USBulkActiveProduct", req);
                if (result is not null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"ProductService/USBulkActiveProduct]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Bulk deactivation; mirrors USBulkActiveProduct apart from the request type, token and
        /// route.
        /// </summary>
        public async ValueTask<ResultObject<long>> USBulkDeActiveProduct(USBulkDeActiveProductReq req)
        {
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_US_BULK_DEACTIVE_PRODUCT>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(whApi, $"/Product/User/USBulkDeActiveProduct", req);
                if (result is not null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"ProductService/USBulkDeActiveProduct]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Single-product deactivation; mirrors USActiveProduct.
        /// </summary>
        public async ValueTask<ResultObject<long>> USDeActiveProduct(USDeActiveProductReq req)
        {
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<long>();
            req.TokenAPI = "<TOKEN_API_US_DEACTIVE_PRODUCT>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<long>>(whApi, $"/Product/User/USDeActiveProduct", req);
                // A 001 code and any other code both end in returning the same reply object.
                if (result is not null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"ProductService/USDeActiveProduct]: Ex " + ex.ToString());
            }

            return result;
        }


        /// <summary>
        /// Fetches one draft's details, typed as USGetInfoProductDrafRes.
        /// </summary>
        public async ValueTask<ResultObject<USGetInfoProductDrafRes>> USGetInfoProductDraf(USGetInfoProductDrafReq req)
        {
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<USGetInfoProductDrafRes>();
            req.TokenAPI = "<TOKEN_API_US_GET_INFO_PRODUCT_DRAF>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<USGetInfoProductDrafRes>>(whApi, $"/Product/User/USGetInfoProductDraf", req);
                // A null reply is passed back as null, so callers must null-check before reading
                // ResultCode.
                if (result is not null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"ProductService/USGetInfoProductDraf]: Ex " + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// Fetches one product's details through the same flow as USGetInfoProductDraf, with its
        /// own token and response type.
        /// </summary>
        public async ValueTask<ResultObject<USGetInfoProductRes>> USGetInfoProduct(USGetInfoProductReq req)
        {
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<USGetInfoProductRes>();
            req.TokenAPI = "<TOKEN_API_US_GET_INFO_PRODUCT>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<USGetInfoProductRes>>(whApi, $"/Product/User/USGetInfoProduct", req);
                if (result is not null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"ProductService/USGetInfoProductDraf]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Checks a SKU, with the reply data typed as object like CreateProductImages.
        /// </summary>
        public async ValueTask<ResultObject<object>> WHUSCheckSku(WHUSCheckSkuReq req)
        {
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<object>();
            req.TokenAPI = "<TOKEN_API_WH_US_CHECK_SKU>";
            req.SignData = "";
            try
            {
                // Posts to /Product/WHUSCheckSku, outside the /Product/User prefix every other
                // route in this class uses.
                result = await _coreHttpClient.PostAsync<ResultObject<object>>(whApi, $"/Product/WHUSCheckSku", req);
                if (result is not null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"ProductService/WHUSCheckSku]: Ex " + ex.ToString());
            }
            return result;
        }
    }
}
