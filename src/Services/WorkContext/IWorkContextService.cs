/*
 * Supplies configuration asynchronously through Task: three service names as strings and four
 * typed settings objects from the Core configuration namespace.
 */
using System.Threading.Tasks;
using Portal.Lannorel.User.Core.Configuration;

namespace Portal.Lannorel.User.Application.Services.WorkContext
{
    public interface IWorkContextService
    {
        Task<string> GetUserServiceName();
        Task<string> GetWarehouseServiceName();
        Task<string> GetResourceServiceName();
        Task<ProductSettings> GetProductSettings();
        Task<InboundSettings> GetInboundSettings();
        Task<OutboundSettings> GetOutboundSettings();
        Task<ReturnOrderSettings> GetReturnOrderSettings();
    }
}
