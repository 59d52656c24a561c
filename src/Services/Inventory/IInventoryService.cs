using Portal.Lannorel.User.Application.Dto.Inventory.Request;
using Portal.Lannorel.User.Application.Dto.Inventory.Response;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.Inventory;

/// <summary>
/// Stock views and movement history for customers, plus one warehouse-side pick-up lookup.
/// </summary>
public interface IInventoryService
{
    /// <summary>
    /// Khách hàng lấy tồn kho
    /// </summary>
    ValueTask<ResultObject<IEnumerable<USGetProductInventoryRes>>> USGetProductInventory(USGetProductInventoryReq req);
    /// <summary>
    /// WH lấy danh sách hàng có thể lấy
    /// </summary>
    ValueTask<ResultObject<IEnumerable<WHGetProductPickUpRes>>> WHGetProductPickUp(WHGetProductPickUpReq req);

    /// <summary>
    /// Users Get Lịch sử nhập xuất hàng
    /// </summary>
    ValueTask<ResultObject<IEnumerable<USGetHistoryProcessRes>>> USGetHistoryProcess(USGetHistoryProcessReq req);
}
