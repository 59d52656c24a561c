using Portal.Lannorel.User.Application.Dto.Inbound.Request;
using Portal.Lannorel.User.Application.Dto.Inbound.Response;
using Portal.Lannorel.User.Application.Dto.Warehouse.Inbound;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.Inbound;

/// <summary>
/// Inbound shipment lifecycle for customers: creating and editing drafts, submitting them, listing
/// by status, sender addresses, bills of lading and claims.
/// </summary>
public interface IInboundService
{
    #region Inbound Draft
    /// <summary>
    /// Tạo mới inbound drat
    /// </summary>
    ValueTask<ResultObject<ResultInt>> USCreateInboundDraf(USCreateInboundDrafReq req);

    /// <summary>
    /// Danh sách Inbound trạng thái draft
    /// </summary>
    ValueTask<List<InboundRes>> GetListInboundDraft(USGetListInboundReq req);

    /// <summary>
    /// Danh sách Inbound trạng thái Submited
    /// </summary>
    ValueTask<List<InboundRes>> GetListInboundSubmited(USGetListInboundReq req);

    /// <summary>
    /// Danh sách Inbound trạng thái Received
    /// </summary>
    ValueTask<List<InboundRes>> GetListInboundReceived(USGetListInboundReq req);

    /// <summary>
    /// Danh sách Inbound trạng thái Completed
    /// </summary>
    ValueTask<List<InboundRes>> GetListInboundCompleted(USGetListInboundReq req);

    /// <summary>
    /// Danh sách Inbound trạng thái Cancelled
    /// </summary>
    ValueTask<List<InboundRes>> GetListInboundCancelled(USGetListInboundReq req);

    /// <summary>
    /// Danh sách Inbound trạng thái Approved
    /// </summary>
    ValueTask<List<InboundRes>> GetListInboundApproved(USGetListInboundReq req);

    /// <summary>
    /// Get List SenderInfo
    /// </summary>
    ValueTask<List<SenderAddressDto>> GetListSenderAddress(Dto.WarehouseAndCustomerRequest req);

    /// <summary>
    /// Cập nhật inbound thành submit
    /// </summary>
    ValueTask<ResultObject<ResultInt>> USInboundDrafSubmitOnly(USInboundDrafSubmitOnlyReq req);

    /// <summary>
    /// Tạo inbound draft xong tự chuyển trạng thái thành submit luôn
    /// </summary>
    ValueTask<ResultObject<ResultInt>> USCreateInboundAndSubmitDraf(USCreateInboundAndSubmitDrafReq req);

    /// <summary>
    /// Tạo sender info for inbound draft
    /// </summary>
    ValueTask<ResultObject<long>> USCreateInboundSenderInfo(USCreateInboundSenderInfoReq req);

    /// <summary>
    /// delete inbound draft
    /// </summary>
    ValueTask<ResultObject<ResultInt>> DeleteInboundDraft(Dto.Warehouse.Inbound.InboundDeleteReq req);

    /// <summary>
    /// update inbound draft
    /// </summary>
    ValueTask<ResultObject<ResultInt>> USUpdateInboundDraf(USUpdateInboundDrafReq req);

    /// <summary>
    /// update inbound draft, read back as the inbound's info
    /// </summary>
    ValueTask<ResultObject<Dto.Warehouse.InboundInfoRes>> UpdateInboundDraft(Dto.Warehouse.InboundInforReq req);

    /// <summary>
    /// Khách hàng lấy thông tin inbound draft hoặc waiting
    /// </summary>
    ValueTask<ResultObject<USGetInfoInboundDrafOrWaitingByIdRes>> USGetInfoInboundDrafOrWaitingById(Dto.Warehouse.InboundInforReq req);

    #endregion Inbound Draft

    /// <summary>
    /// Khách hàng lấy thông tin inbound
    /// </summary>
    ValueTask<ResultObject<USGetInfoInboundByIdRes>> USGetInfoInboundById(USGetInfoInboundByIdReq req);

    /// <summary>
    /// Update sender info theo inboundId
    /// </summary>
    ValueTask<ResultObject<long>> USUpdateInboundSenderInfo(USUpdateInboundSenderInfoReq req);

    /// <summary>
    /// Khách hàng lấy bill of lading
    /// </summary>
    ValueTask<ResultObject<IEnumerable<USGetInfomationBOLRes>>> USGetInfomationBOL(USGetInfomationBOLReq req);

    #region Inbound Claim
    /// <summary>
    /// Lấy danh sách Inbound Claim của WH cho Customer
    /// </summary>
    ValueTask<IEnumerable<USGetListInboundClaimsByWHRes>> USGetListInboundClaimsByWH(USGetListInboundClaimsByWHReq req);
    /// <summary>
    /// Lấy chi tiết Inbound Claim của WH
    /// </summary>
    ValueTask<USGetDetailInboundClaimsByWHRes> USGetDetailInboundClaimsByWH(USGetDetailInboundClaimsByWHReq req);
    /// <summary>
    /// Approved inbound claim
    /// </summary>
    ValueTask<ResultObject<long >> USApprovedInboundClaim(USApprovedInboundClaimReq req);
    /// <summary>
    /// Cancel inbound claim
    /// </summary>
    ValueTask<ResultObject<ResultInt>> USCancelledInboundClaim(USCancelledInboundClaimReq req);
    #endregion Inbound Claim
}
