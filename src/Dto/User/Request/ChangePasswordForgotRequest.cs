/*
 * Form for setting a new password after a forgotten-password request, with the token and the
 * password entered twice.
 */
using Portal.Lannorel.User.Core.Models;
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class ChangePasswordForgotRequest : BaseAuth
    {
        /// <summary>
        /// Carries no annotation, so validation passes when it is null.
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// No minimum length is set here, unlike ChangePasswordRequest.
        /// </summary>
        [Required(ErrorMessage = "Please provide your Password")]
        public string Password { get; set; }

        /// <summary>
        /// ConfirmPassword must equal Password.
        /// </summary>
        [Compare(nameof(Password))]
        public string ConfirmPassword { get; set; }
    }
}
