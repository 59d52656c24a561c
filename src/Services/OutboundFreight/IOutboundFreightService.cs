using Portal.Lannorel.User.Application.Dto.OutboundFreight.Request;
using Portal.Lannorel.User.Application.Dto.OutboundFreight.Response;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.OutboundFreight;

/// <summary>
/// Contract for outbound freight orders and their recipients. Draft ("Draf") methods work on orders
/// before submit; the 2B and 2C variants keep separate create paths, while the list methods cover
/// both.
/// </summary>
public interface IOutboundFreightService
{
    /// <summary>
    /// Tạo phiếu nhu yếu phẩm ( 2B )
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USCreateOutboundFreightDraf(USCreateOutboundFreightDrafReq req);


    /// <summary>
    /// Xóa phiều xuất kho nhu yếu phẩm ( 2B ) 
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USDeleteOutboundFreightDraf(USDeleteOutboundFreightDrafReq req);

    /// <summary>
    /// Get Detail phiếu xuất kho nhu yếu phẩm( 2B )
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<USGetDetailOutboundFreightDrafRes?>> USGetDetailOutboundFreightDraf(USGetDetailOutboundFreightDrafReq req);    
    
    /// <summary>
    /// Get Detail phiếu xuất kho nhu yếu phẩm( 2B )
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<USGetDetailOutboundFreightRes?>> USGetDetailOutboundFreight(USGetDetailOutboundFreightReq req);
    
    /// <summary>
    /// Submit phiếu xuất kho nhu yếu phẩm ( 2B )
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USSubmitOutboundFreightDraf(USSubmitOutboundFreightDrafReq req);

    /// <summary>
    /// Cập nhật và submit phiếu xuất kho nhu yếu phẩm ( 2B )
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USUpdateAndSubmitOutboundFreightDraf(USUpdateAndSubmitOutboundFreightDrafReq req);

    /// <summary>
    /// Cập nhật phiếu xuất kho ngoài dự kiến ( 2B )
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USUpdateOutboundFreightDraf(USUpdateOutboundFreightDrafReq req);   
    
    
    /// <summary>
    /// Tạo phiếu nhu yếu phẩm ( 2C )
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USCreateOutboundFreight(USCreateOutboundFreightReq req);
    
    /// <summary>
    /// Danh sách phiếu nhu yếu phẩm (2B & 2C)
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>?>> USGetListOutboundFreightAll(USGetListOutboundFreightReq req);    
    
    /// <summary>
    /// Danh sách phiếu nhu yếu phẩm (2B & 2C)
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>?>> USGetListOutboundFreightDraf(USGetListOutboundFreightReq req);     
    
    /// <summary>
    /// Danh sách phiếu nhu yếu phẩm (2B & 2C)
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>?>> USGetListOutboundFreightCancel(USGetListOutboundFreightReq req);    
    /// <summary>
    /// Danh sách phiếu nhu yếu phẩm (2B & 2C)
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>?>> USGetListOutboundFreightSubmit(USGetListOutboundFreightReq req); 
    
    /// <summary>
    /// Danh sách phiếu nhu yếu phẩm (2B & 2C)
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>?>> USGetListOutboundFreightCommit(USGetListOutboundFreightReq req); 
    
    /// <summary>
    /// Danh sách phiếu nhu yếu phẩm (2B & 2C)
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>?>> USGetListOutboundFreightPicking(USGetListOutboundFreightReq req); 
    
    /// <summary>
    /// Danh sách phiếu nhu yếu phẩm (2B & 2C)
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>?>> USGetListOutboundFreightToPick(USGetListOutboundFreightReq req);   
    
    /// <summary>
    /// Danh sách phiếu nhu yếu phẩm (2B & 2C)
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>?>> USGetListOutboundFreightShipped(USGetListOutboundFreightReq req);    
    
    /// <summary>
    /// Danh sách phiếu nhu yếu phẩm (2B & 2C)
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>?>> USGetListOutboundFreightToShip(USGetListOutboundFreightReq req); 
    
    /// <summary>
    /// Danh sách phiếu nhu yếu phẩm (2B & 2C)
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>?>> USGetListOutboundFreightComplete(USGetListOutboundFreightReq req);    
    
    /// <summary>
    /// Danh sách phiếu nhu yếu phẩm (2B & 2C)
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>?>> USGetListOutboundFreightToPack(USGetListOutboundFreightReq req);   
    
    /// <summary>
    /// Danh sách phiếu nhu yếu phẩm (2B & 2C)
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundFreightRes>?>> USGetListOutboundFreightPack(USGetListOutboundFreightReq req);
    
    
    /// <summary>
    /// Tạo người nhận hàng
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USCreateOutboundFreightReipientInfo(USCreateOutboundFreightReipientInfoReq req);    
    
    
    /// <summary>
    /// Cập nhật người nhận hàng
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USUpdateOutboundFreightReipientInfo(USUpdateOutboundFreightReipientInfoReq req);      
    
    
    /// <summary>
    /// Cập nhật Status recipient phiếu nhu yếu phẩm cho người nhận hàng
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USChangeStatusOutboundFreightReipientInfo(USChangeStatusOutboundFreightReipientInfoReq req);
}
