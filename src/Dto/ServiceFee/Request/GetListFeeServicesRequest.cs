/*
 * Request for a warehouse's fee services; unlike ServiceFeeReq it carries TokenAPI and SignData
 * itself instead of inheriting BaseAuth.
 */
using Portal.Lannorel.User.Core.Models;
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.ServiceFee.Request
{
    public class GetListFeeServicesRequest
    {
        public string? TokenAPI { get; set; }
        public string? SignData { get; set; }
        /// <summary>
        /// Nullable, so the warehouse may be left unset.
        /// </summary>
        public int? WareHouseId { get; set; }
    }
}
