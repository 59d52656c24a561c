/*
 * System request that takes its authentication members from BaseAuth and adds a user id.
 */
using Portal.Lannorel.User.Core.Models;
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.System.Request
{
    public class SystemReq : BaseAuth
    {
        public int UserId { get; set; }
    }
}
