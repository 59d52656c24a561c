/*
 * Request for a customer's warehouses; UserId is nullable and may be left unset.
 */
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class GetListWarehouseOfCustomerRequest : BaseAuth
    {
        public int? UserId { get; set; }
    }
}
