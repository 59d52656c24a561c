using Portal.Lannorel.User.Application.Dto.Outbound.Request;
using Portal.Lannorel.User.Application.Dto.Outbound.Response;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.Outbound;

/// <summary>
/// Outgoing order lifecycle: drafts, submitting, status lists and recipient addresses.
/// </summary>
public interface IOutboundService
{
    #region Outbound Draft
    /// <summary>
    /// Customers create outbound draft
    /// </summary>
    ValueTask<ResultObject<long>> USCreateOutboundDraf(USCreateOutboundDrafReq req);

    /// <summary>
    /// Customer delete outbound draft
    /// </summary>
    ValueTask<ResultObject<long>> USDeleteOutboundDraf(USDeleteOutboundDrafReq req);

    /// <summary>
    /// Customer get detail of outbound draft
    /// </summary>
    ValueTask<ResultObject<USGetDetailOutboundDrafRes>> USGetDetailOutboundDraf(USGetDetailOutboundDrafReq req);
    #endregion Outbound Draft

    /// <summary>
    /// Khách hàng lấy chi tiết outbound
    /// </summary>
    ValueTask<ResultObject<USGetDetailOutboundRes>> USGetDetailOutbound(USGetDetailOutboundReq req);

    /// <summary>
    /// Submit Outbound Draft
    /// </summary>
    ValueTask<ResultObject<long>> USSubmitOutboundDraf(USSubmitOutboundDrafReq req);

    /// <summary>
    /// Update and Submit Outbound Draft
    /// </summary>
    ValueTask<ResultObject<long>> USUpdateAndSubmitOutboundDraf(USUpdateAndSubmitOutboundDrafReq req);

    /// <summary>
    /// Update Outbound Draft
    /// </summary>
    ValueTask<ResultObject<long>> USUpdateOutboundDraf(USUpdateOutboundDrafReq req);

    /// <summary>
    /// Create Outbound
    /// </summary>
    ValueTask<ResultObject<long>> USCreateOutbound(USCreateOutboundReq req);

    #region Outbound

    /// <summary>
    /// Lấy danh sách Outbound all
    /// </summary>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundAll(USGetListOutboundReq req);

    /// <summary>
    /// Lấy danh sách Outbound Draft
    /// </summary>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundDraf(USGetListOutboundReq req);

    /// <summary>
    /// Lấy danh sách Outbound cancel
    /// </summary>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundCancel(USGetListOutboundReq req);

    /// <summary>
    /// Lấy danh sách Outbound submit
    /// </summary>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundSubmit(USGetListOutboundReq req);

    /// <summary>
    /// Lấy danh sách Outbound commit
    /// </summary>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundCommit(USGetListOutboundReq req);

    /// <summary>
    /// Lấy danh sách Outbound picking
    /// </summary>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundPicking(USGetListOutboundReq req);

    /// <summary>
    /// Lấy danh sách Outbound to pick
    /// </summary>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundToPick(USGetListOutboundReq req);

    /// <summary>
    /// Lấy danh sách Outbound shipped
    /// </summary>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundShipped(USGetListOutboundReq req);

    /// <summary>
    /// Lấy danh sách Outbound to ship
    /// </summary>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundToShip(USGetListOutboundReq req);

    /// <summary>
    /// Lấy danh sách Outbound complete
    /// </summary>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundComplete(USGetListOutboundReq req);

    /// <summary>
    /// Lấy danh sách Outbound to pack
    /// </summary>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundToPack(USGetListOutboundReq req);

    /// <summary>
    /// Lấy danh sách Outbound pack
    /// </summary>
    ValueTask<ResultObject<IEnumerable<USGetListOutboundRes>>> USGetListOutboundPack(USGetListOutboundReq req);

    #endregion Outbound

    #region Recipient Info

    /// <summary>
    /// Khách hàng tạo thông tin địa chỉ cho đơn hàng
    /// </summary>
    ValueTask<ResultObject<long>> USCreateOutboundReipientInfo(USCreateOutboundReipientInfoReq req);

    /// <summary>
    /// Khách hàng Update thông tin địa chỉ cho đơn hàng
    /// </summary>
    ValueTask<ResultObject<long>> USUpdateOutboundReipientInfo(USUpdateOutboundReipientInfoReq req);

    /// <summary>
    /// Khách hàng Change status thông tin địa chỉ cho đơn hàng
    /// </summary>
    ValueTask<ResultObject<long >> USChangeStatusOutboundReipientInfo(USChangeStatusOutboundReipientInfoReq req);

    #endregion recipient info
}
