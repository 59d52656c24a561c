/*
 * Request to submit an inbound for a warehouse and customer, with date and approval values.
 */
using Microsoft.AspNetCore.Http;
using Portal.Lannorel.User.Application.Dto.Warehouse.Inbound.Create;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Dto.Warehouse.Inbound
{
    public class InboundSubmitReq : BaseAuth
    {
        public int InboundId { get; set; }
        public int WarehouseId { get; set; }
        public int CustomerId { get; set; }
        /// <summary>
        /// These are long here but int on InboundRes, so copying values across needs an explicit
        /// cast.
        /// </summary>
        public long InboundDateInt { get; set; }
        public long SendApprovedLocalInt { get; set; }
        public long SendApprovedLocalTimeStam { get; set; }

    }
}
