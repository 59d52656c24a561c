/*
 * Fee service request that takes its authentication members from BaseAuth and adds a warehouse id.
 */
using Portal.Lannorel.User.Core.Models;
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.ServiceFee.Request
{
    public class ServiceFeeReq : BaseAuth
    {
        /// <summary>
        /// Non-nullable, so an unset value reads 0.
        /// </summary>
        public int WareHouseId { get; set; }
    }
}
