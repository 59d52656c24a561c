/*
 * Declares the asynchronous contract for work orders: creating, deleting, saving and submitting
 * drafts, and listing work orders overall, by customer, by state, by warehouse type and as process
 * rows. Mutations return ResultObject<ResultInt>, while several list methods return bare lists
 * instead.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Portal.Lannorel.User.Application.Dto.WorkOrder.Request;
using Portal.Lannorel.User.Application.Dto.WorkOrder.Response;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.WorkOrder
{
    public interface IWorkOrderService
    {
        ValueTask<ResultObject<ResultInt>> USCreateWorkOrderDraf(USCreateWorkOrderDrafReq req);
        /// <summary>
        /// Differs from USCreateWorkOrderDraf in that creation and submission happen in one call.
        /// </summary>
        ValueTask<ResultObject<ResultInt>> USCreateWorkOrderAndSubmit(USCreateWorkOrderAndSubmitReq req);
        ValueTask<ResultObject<ResultInt>> USDeleteWorkOrderDraf(USDeleteWorkOrderDrafReq req);
        ValueTask<List<USGeListWorkOrderTypeWarehouseRes>> USGeListWorkOrderTypeWarehouse(USGeListWorkOrderTypeWarehouseReq req);
        /// <summary>
        /// Returns a bare list, whereas the ByCustomer variant below wraps the same row type in
        /// ResultObject.
        /// </summary>
        ValueTask<List<USGetListAllWorkOrdersRes>> USGetListAllWorkOrders(USGetListAllWorkOrdersRequest req);
        ValueTask<ResultObject<ResultInt>> USSaveAndSubmitWorkOrder(USSaveAndSubmitWorkOrderReq req);
        ValueTask<ResultObject<List<USGetListAllWorkOrdersRes>>> USGetListAllWorkOrdersByCustomer(USGetListAllWorkOrdersByCustomerReq req);
        /// <summary>
        /// These six state lists share WorkOrderFilterByCustomerReq and the
        /// USGetListAllWorkOrdersRes row type, so they differ only by the method called.
        /// </summary>
        ValueTask<ResultObject<List<USGetListAllWorkOrdersRes>>> USGetListWorkOrdersDraf(WorkOrderFilterByCustomerReq req);
        ValueTask<ResultObject<List<USGetListAllWorkOrdersRes>>> USGetListWorkOrdersSubmit(WorkOrderFilterByCustomerReq req);
        ValueTask<ResultObject<List<USGetListAllWorkOrdersRes>>> USGetListWorkOrdersApproved(WorkOrderFilterByCustomerReq req);
        ValueTask<ResultObject<List<USGetListAllWorkOrdersRes>>> USGetListWorkOrdersCompleted(WorkOrderFilterByCustomerReq req);
        ValueTask<ResultObject<List<USGetListAllWorkOrdersRes>>> USGetListWorkOrdersCancelled(WorkOrderFilterByCustomerReq req);
        ValueTask<ResultObject<List<USGetListAllWorkOrdersRes>>> USGetListWorkOrdersProcessing(WorkOrderFilterByCustomerReq req);
        ValueTask<List<WorkOrderProcessRes>> WHGetListWorkOrderProcess(WHGetListWorkOrderProcessReq req);
    }
}
