using Portal.Lannorel.User.Application.Dto.Billing.Request;
using Portal.Lannorel.User.Application.Dto.Billing.Response;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.Billing;

/// <summary>
/// Billing reads and balance top-ups; every request carries TokenAPI and SignData with the customer
/// id.
/// </summary>
public interface IBillingService
{
    #region Trasaction
    /// <summary>
    /// Lấy danh sách transaction work order theo customerID
    /// </summary>
    ValueTask<IEnumerable<GetListTransactionRes>> USGetTransactionMasterWorkOrderByCustomerId(GetListTransactionReq req);
    /// <summary>
    /// Lấy danh sách transaction nhập hàng theo customerID
    /// </summary>
    ValueTask<IEnumerable<GetListTransactionRes>> USGetTransactionMasterInboundByCustomerId(GetListTransactionReq req);
    /// <summary>
    /// Lấy danh sách transaction xuất hàng theo customerID
    /// </summary>
    ValueTask<IEnumerable<GetListTransactionRes>> USGetTransactionMasterOutboundByCustomerId(GetListTransactionReq req);
    /// <summary>
    /// Lấy danh sách transaction trả hàng theo customerID
    /// </summary>
    ValueTask<IEnumerable<GetListTransactionRes>> USGetTransactionMasterReturnOrderByCustomerId(GetListTransactionReq req);

    /// <summary>
    /// Lấy danh sách transaction work order
    /// </summary>
    ValueTask<IEnumerable<GetListTransactionRes>> USGetAllTransactionMasterWorkOrderByCustomerId(GetListTransactionReq req);
    /// <summary>
    /// Lấy danh sách transaction master
    /// </summary>
    ValueTask<IEnumerable<GetListTransactionRes>> USGetAllTransactionMasterByCustomerId(GetListTransactionReq req);
    /// <summary>
    /// Lấy chi tiết transaction work order
    /// </summary>
    ValueTask<IEnumerable<GetDetailTransactionRes>> USGetTransactionMasterWorkOrder(GetDetailTransactionReq req);
    /// <summary>
    /// Lấy chi tiết transaction nhập
    /// </summary>
    ValueTask<IEnumerable<GetDetailTransactionRes>> USGetTransactionMasterInbound(GetDetailTransactionReq req);
    /// <summary>
    /// Lấy chi tiết transaction xuất
    /// </summary>
    ValueTask<IEnumerable<GetDetailTransactionRes>> USGetTransactionMasterOutbound(GetDetailTransactionReq req);
    /// <summary>
    /// Lấy chi tiết transaction trả hàng
    /// </summary>
    ValueTask<IEnumerable<GetDetailTransactionRes>> USGetTransactionMasterReturnOrder(GetDetailTransactionReq req);
    #endregion

    #region Balance Master
    /// <summary>
    /// Tạo balance master
    /// </summary>
    ValueTask<ResultObject<long>> USCreateBalanceMaster(USCreateBalanceMasterReq req);
    /// <summary>
    /// Users get list balance master
    /// </summary>
    ValueTask<IEnumerable<USGetListBalanceMasterRes>> USGetListBalanceMaster(USGetListBalanceMasterReq req);
    /// <summary>
    /// Users get list Billing
    /// </summary>
    ValueTask<IEnumerable<USGetListBillingRes>> USGetListBilling(USGetListBillingReq req);
    /// <summary>
    /// Users get transaction balance
    /// </summary>
    ValueTask<IEnumerable<USGetPaymentBalanceRes>> USGetPaymentBalance(USGetPaymentBalanceReq req);
    #endregion

    /// <summary>
    /// Returns a single bill rather than a list, so a lookup that finds nothing must be handled by
    /// the implementation.
    /// </summary>
    ValueTask<USGetBillingRes> USGetBilling(USGetBillingReq req);
}
