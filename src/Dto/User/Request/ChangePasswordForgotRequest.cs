using Portal.Lannorel.User.Core.Models;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    /// <summary>
    /// Reset-by-token payload used after a forgot-password request.
    /// </summary>
    public class ChangePasswordForgotRequest : BaseAuth
    {
        public string Token { get; set; }

        [Required(ErrorMessage = "Please provide your Password")]
        public string Password { get; set; }

        /// <summary>
        /// ConfirmPassword must equal Password. The System.Text.Json ignore attribute keeps it out
        /// of that serializer's output and input.
        /// </summary>
        [JsonIgnore]
        [Compare(nameof(Password))]
        public string ConfirmPassword { get; set; }
    }
}
