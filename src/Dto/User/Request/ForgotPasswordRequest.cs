/*
 * Forgotten-password request carrying the account email, checked for presence and address format.
 */
using Portal.Lannorel.User.Core.Models;
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class ForgotPasswordRequest : BaseAuth
    {
        [Required(ErrorMessage = "Please provide your Email"), EmailAddress]
        public string Email { get; set; }
        /// <summary>
        /// Filled at construction from the local time through Helper.ConvertToISO8601, unless a
        /// bound value overwrites it.
        /// </summary>
        public string RequestLocalTime { get; set; } = Portal.Lannorel.User.Core.Utilities.Helper.ConvertToISO8601(DateTime.Now);
    }
}
