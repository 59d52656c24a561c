/*
 * Request to list inbounds for the given CustomerId, with inherited BaseAuth members.
 */
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Dto.Warehouse.Inbound
{
    public class USGetListInboundReq : BaseAuth
    {
        public int CustomerId { get; set; }
    }
}
