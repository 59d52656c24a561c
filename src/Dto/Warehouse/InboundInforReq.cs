/*
 * Identifies one inbound by warehouse and inbound id as longs, with authentication fields
 * inherited from BaseAuth.
 */
using Portal.Lannorel.User.Application.Dto.Warehouse.Inbound.Create;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Dto.Warehouse
{
    public class InboundInforReq: BaseAuth
    {
        public long WarehouseId { get; set; }
        public long InboundId { get; set; }
    }
}
