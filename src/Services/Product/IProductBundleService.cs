using Portal.Lannorel.User.Application.Dto.Product.Bundle.Request;
using Portal.Lannorel.User.Application.Dto.Product.Bundle.Response;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.Product;

/// <summary>
/// Contract for product bundles, covering draft, submit, approved and cancelled states. Every write
/// returns a nullable ResultInt, so a success must still be checked for a null value.
/// </summary>
public interface IProductBundleService
{
    /// <summary>
    /// USCreateProductBundleDraf
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<ResultInt?>> USCreateProductBundleDraf(USCreateProductBundleDrafReq req);
    
    /// <summary>
    /// USCreateAndSubmitProductBundle
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<ResultInt?>> USCreateAndSubmitProductBundle(USCreateAndSubmitProductBundleReq req);

    /// <summary>
    /// UPdate product bundle draf
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<ResultInt?>> UpdateProductBundleDraf(UpdateProductBundleDrafReq req);
    
    /// <summary>
    /// USUpdateAndSubmitProductBundleDraf
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<ResultInt?>> USUpdateAndSubmitProductBundleDraf(USUpdateAndSubmitProductBundleDrafReq req);
    
    /// <summary>
    /// USDeleteProductBundleDraf
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<ResultInt?>> USDeleteProductBundleDraf(USDeleteProductBundleDrafReq req);
    
    /// <summary>
    /// USGetProductBundleDetail
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<USGetProductBundleDetailRes?>> USGetProductBundleDetail(USGetProductBundleDetailReq req);
    /// <summary>
    /// Detail for a bundle that has already been approved. It uses its own request and response
    /// types, apart from USGetProductBundleDetail, so the two shapes can differ.
    /// </summary>
    ValueTask<ResultObject<USGetProductBundleDetailApprovedRes?>> USGetProductBundleDetailApproved(USGetProductBundleDetailApprovedReq req);
    
    
    /// <summary>
    /// USGetListAllProductBundle
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListAllProductBundleRes>?>> USGetListAllProductBundle(GetListProductBundlesReq req);
    
    /// <summary>
    /// USGetListProductBundleDraf
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListProductBundleDrafRes>?>> USGetListProductBundleDraf(GetListProductBundlesReq req);
    
    /// <summary>
    /// USGetListProductBundleSubmit
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListProductBundleSubmitRes>?>> USGetListProductBundleSubmit(GetListProductBundlesReq req);
    
    /// <summary>
    /// USGetListProductBundleCancelled
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListProductBundleCancelledRes>?>> USGetListProductBundleCancelled(GetListProductBundlesReq req);
    
    /// <summary>
    /// USGetListProductBundleApproved
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListProductBundleApprovedRes>?>> USGetListProductBundleApproved(GetListProductBundlesReq req);
}
