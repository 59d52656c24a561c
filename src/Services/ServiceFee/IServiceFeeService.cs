/*
 * Declares fee and transaction queries: one lists inbound service charges and two serve work
 * orders. Each returns a nullable sequence wrapped in ResultObject.
 */
using Portal.Lannorel.User.Application.Dto.ServiceFee.Request;
using Portal.Lannorel.User.Application.Dto.ServiceFee.Response;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.ServiceFee
{
    public interface IServiceFeeService
    {
        /// <summary>
        /// Service Inbound Charges
        /// </summary>
        /// <returns></returns>
        ValueTask<ResultObject<IEnumerable<ServiceInboundRes>?>> WHGetListServicesForInbound(ServiceFeeReq req);

        /// <summary>
        /// Takes its own request type, separate from the fee listings.
        /// </summary>
        ValueTask<ResultObject<IEnumerable<GetTransactionByCustomerForWorkOrderRes>?>>GetTransactionByCustomerForWorkOrder(GetTransactionByCustomerForWorkOrderReq req);
        /// <summary>
        /// Takes GetListFeeServicesRequest, not the ServiceFeeReq used by the inbound listing.
        /// </summary>
        ValueTask<ResultObject<IEnumerable<GetListFeeServicesForWorkOrderResponse>?>> GetListFeeServicesForWorkOrder(GetListFeeServicesRequest req);
    }
}
