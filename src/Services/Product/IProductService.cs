using Portal.Lannorel.User.Application.Dto.Product.Archive;
using Portal.Lannorel.User.Application.Dto.Product.Standalone.Request;
using Portal.Lannorel.User.Application.Dto.Product.Standalone.Response;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.Product;

/// <summary>
/// Contract for standalone products across draft, submitted, cancelled, in-warehouse and archived
/// states, plus activation. The write methods return a nullable ResultInt; activation returns a
/// long.
/// </summary>
public interface IProductService
{
    /// <summary>
    /// CreateAndSubmitProduct  (POST /api/product-standalone/submit-product)
    /// kiểm tra product format sheet
    /// Tần suất: 500/1phút
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<ResultInt?>> CreateAndSubmitProduct(CreateAndSubmitProductReq req);
    
    /// <summary>
    /// CreateProductDraf (POST /api/product-standalone/create-product)
    /// kiểm tra product format sheet
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<ResultInt?>> CreateProductDraf(CreateProductDrafReq req);
    
    /// <summary>
    /// DeleteDrafProduct
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<ResultInt?>> DeleteDrafProduct(DeleteDrafProductReq req);

    /// <summary>
    /// UpdateAndSubmitDrafProduct (PATCH /api/product-standalone/submit-product)
    /// kiểm tra product format sheet
    /// Tần suất: 500/1phút
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<ResultInt?>> UpdateAndSubmitDrafProduct(UpdateAndSubmitDrafProductReq req);
    
    /// <summary>
    /// UpdateDrafProduct  (PATCH /api/product-standalone/update-product)
    /// kiểm tra product format sheet
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<ResultInt?>> UpdateDrafProduct(UpdateDrafProductReq req);
    
    /// <summary>
    /// Thông tin sản phẩm chi tiết.
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<USGetInfoProductRes?>> USGetInfoProduct(USGetInfoProductReq req);   

    /// <summary>
    /// Thông tin sản phẩm chi tiết.  (GET /api/product-standalone/info-draf?Id=100)
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<USGetInfoProductDrafRes?>> USGetInfoProductDraf(USGetInfoProductDrafReq req);
    
    /// <summary>
    ///  Thông tin chi tiết của sản phẩm trong kho
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<USGetInfoProductSysCodeRes?>> USGetInfoProductSysCode(USGetInfoProductSysCodeReq req);   

    /// <summary>
    /// Thông tin sản phẩm chi tiết.
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<USGetInfoProductSysCodetDrafRes?>> USGetInfoProductSysCodetDraf(USGetInfoProductSysCodetDrafReq req);
    
    /// <summary>
    ///  Lấy danh sách tất cả sản phẩm. 
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListAllProductsRes>?>> USGetListAllProducts(GetListProductsReq req);
    
    /// <summary>
    /// Lấy danh sách sản phẩm bản nháp
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListProductsDrafRes>?>> USGetListProductsDraf(GetListProductsReq req);
    
    /// <summary>
    /// Lấy danh sách đã hủy
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListProductsCancelledRes>?>> USGetListProductsCancelled(GetListProductsReq req);  
    
    /// <summary>
    /// Lấy danh sách Request
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListProductsSubmitRes>?>> USGetListProductsSubmit(GetListProductsReq req);
    
    /// <summary>
    /// Lấy danh sách tồn kho
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListProductsInWarehouseRes>?>> USGetListProductsInWarehouse(GetListProductsReq req);
     
    /// <summary>
    /// USGetListProductsInWarehouseArchive
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListProductsInWarehouseArchiveRes>?>> USGetListProductsInWarehouseArchive(GetListProductsReq req);

    /// <summary>
    /// Lấy danh sách đang xử lí HIỂN THỊ 
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListProductsProcessDisplayRes>?>> USGetListProductsProcessDisplay(USGetListProductsProcessDisplayReq req);

    /// <summary>
    /// Kích hoạt sản phẩm.
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USActiveProduct(USActiveProductReq req);

    /// <summary>
    /// Kích hoạt hàng loạt sản phẩm
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USBulkActiveProduct(USBulkActiveProductReq req);   
    
    /// <summary>
    /// Vô hiệu hóa sản phẩm.
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USDeActiveProduct(USDeActiveProductReq req);    
    
    /// <summary>
    /// Vô hiệu hóa hàng loạt sản phẩm
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USBulkDeActiveProduct(USBulkDeActiveProductReq req);    
    
    /// <summary>
    ///  API gọi lấy ds sku đã đăng kí 
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<object?>> WHUSCheckSku(WHUSCheckSkuReq req);

    /// <summary>
    /// Attaches images to a product. The result value is an untyped, nullable object, so callers
    /// must not rely on its shape.
    /// </summary>
    ValueTask<ResultObject<object?>> CreateProductImages(CreateProductImagesReq req);
}
