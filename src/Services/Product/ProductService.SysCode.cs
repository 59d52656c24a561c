/*
 * Three product reads against the warehouse back end, all built the same way. Each awaits the
 * warehouse base URL from the work context and overwrites the request's TokenAPI with its own
 * fixed value and its SignData with an empty string. It then posts the request through the core
 * HTTP client to the Product/User route of its own name. The reply envelope goes back as it came;
 * an exception raised inside the try is logged, and the envelope held at that point is returned.
 */
using Portal.Lannorel.User.Application.Dto.Product.Standalone.Request;
using Portal.Lannorel.User.Application.Dto.Product.Standalone.Response;
using Portal.Lannorel.User.Core.Models;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using YANLib.Core;

namespace Portal.Lannorel.User.Application.Services.Product
{
    public partial class ProductService
    {
        /// <summary>
        /// Reads the details of one product in the warehouse.
        /// </summary>
        public async ValueTask<ResultObject<USGetInfoProductSysCodeRes>> USGetInfoProductSysCode(USGetInfoProductSysCodeReq req)
        {
            // This is resolved before the try, so a failure here reaches the caller instead of the
            // log.
            var whApi  = await _workContextService.GetWarehouseServiceName();
            // This starts as an envelope with all fields null, and that is what comes back if
            // PostAsync throws before assigning.
            var result = new ResultObject<USGetInfoProductSysCodeRes>();
            // Any TokenAPI or SignData the caller set is replaced, so the back end sees only these
            // values.
            req.TokenAPI = "<TOKEN_API_US_GET_INFO_PRODUCT_SYS_CODE>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<USGetInfoProductSysCodeRes>>(whApi, $"/Product/User/USGetInfoProductSysCode", req);
                // The early return and the final one hand back the same reply, so a code other
                // than "001" reaches the caller unchanged for it to inspect.
                if (result is not null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                // Logs the whole exception text, stack trace included, and does not rethrow it.
                _logger.LogError($"ProductService/USGetInfoProductSysCode]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Reads the details of one draft product in the warehouse.
        /// </summary>
        public async ValueTask<ResultObject<USGetInfoProductSysCodetDrafRes>> USGetInfoProductSysCodetDraf(USGetInfoProductSysCodetDrafReq req)
        {
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<USGetInfoProductSysCodetDrafRes>();
            req.TokenAPI = "<TOKEN_API_US_GET_INFO_PRODUCT_SYS_CODET_DRAF>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<USGetInfoProductSysCodetDrafRes>>(whApi, $"/Product/User/USGetInfoProductSysCodetDraf", req);
                if (result is not null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError($"ProductService/USGetInfoProductSysCodetDraf]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Lists the products in process, by name and id, for a warehouse and customer.
        /// </summary>
        public async ValueTask<ResultObject<IEnumerable<USGetListProductsProcessDisplayRes>>> USGetListProductsProcessDisplay(USGetListProductsProcessDisplayReq req)
        {
            var whApi  = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<USGetListProductsProcessDisplayRes>>();
            req.TokenAPI = "<TOKEN_API_US_GET_LIST_PRODUCTS_PROCESS_DISPLAY>";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListProductsProcessDisplayRes>>>(whApi, $"/Product/User/USGetListProductsProcessDisplay", req);
                // The list read returns early only when the list is non-empty and the code is
                // "001". An empty list falls through to the same final return, so callers get it
                // as well.
                if (result.ResultData.IsNotEmptyAndNull() && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("ProductService/USGetListProductsProcessDisplay: Ex " + ex.ToString());
            }
            return result;
        }
    }
}
