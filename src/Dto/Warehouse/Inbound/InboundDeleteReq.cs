/*
 * Request naming the inbound to delete by Id, plus inherited BaseAuth members.
 */
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Dto.Warehouse.Inbound
{
    public class InboundDeleteReq : BaseAuth
    {
        public int Id { get; set; }
    }
}
