using Portal.Lannorel.User.Application.Dto.ReturnOrder.Request;
using Portal.Lannorel.User.Application.Dto.ReturnOrder.Response;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.ReturnOrder;

/// <summary>
/// Contract for return orders. The list and detail methods return bare nullable values, not
/// ResultObject, so null is the only failure signal there; the write methods return
/// ResultObject&lt;long&gt;.
/// </summary>
public interface IReturnOrderService
{
    /// <summary>
    ///  Get list return order
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<IEnumerable<GetListReturnOrderRes>?> USGetListReturnOrder(GetListReturnOrderReq req);

    /// <summary>
    ///  Get list return order cancel
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<IEnumerable<GetListReturnOrderRes>?> USGetListReturnOrderCancel(GetListReturnOrderReq req);
    
    /// <summary>
    ///  Get list return order submit
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<IEnumerable<GetListReturnOrderRes>?> USGetListReturnOrderSubmit(GetListReturnOrderReq req);
    
    /// <summary>
    ///  Get list return order complete
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<IEnumerable<GetListReturnOrderRes>?> USGetListReturnOrderComplete(GetListReturnOrderReq req);
    
    /// <summary>
    ///  Get list return order received
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<IEnumerable<GetListReturnOrderRes>?> USGetListReturnOrderReceive(GetListReturnOrderReq req);

    /// <summary>
    ///  Get detail return order
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<USGetDetailReturnOrderRes?> USGetDetailReturnOrder(USGetDetailReturnOrderReq req);

    /// <summary>
    ///  Create a return order
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USCreateReturnOrder(USCreateReturnOrderReq req);

    /// <summary>
    /// Update a return order
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USUpdateReturnOrder(USUpdateReturnOrderReq req);

    /// <summary>
    ///  Cancel a return order
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USCancelReturnOrder(USCancelReturnOrderReq req);

    /// <summary>
    /// Delete a return order
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USDeleteReturnOrder(USDeleteReturnOrderReq req);

    /// <summary>
    ///  Hoàn tất mặt hàng trả hàng (API complete item return order cho tool 3)
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    ValueTask<ResultObject<long>> USReturnOrderComplete(USReturnOrderCompleteReq req);
}
