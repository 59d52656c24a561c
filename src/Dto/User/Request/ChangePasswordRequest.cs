/*
 * Form for changing a password, requiring the old password and a new one of 8 to 500 characters,
 * confirmed by a second entry.
 */
using Newtonsoft.Json;
using Portal.Lannorel.User.Core.Models;
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class ChangePasswordRequest : BaseAuth
    {
        public string Id { get; set; }
        [Required(ErrorMessage = "Please provide your Old Password"), MaxLength(500)]
        public string OldPassword { get; set; }

        [Required(ErrorMessage = "Please provide your New Password"), MinLength(8, ErrorMessage = "Minimum 8 characters"), MaxLength(500)]
        public string Password { get; set; }

        /// <summary>
        /// Newtonsoft.Json skips this property on reading and writing, so it is checked by Compare
        /// but left out when the request is serialized; "abcd1234" against "abcd1235" fails with
        /// the message below.
        /// </summary>
        [JsonIgnore]
        [Compare(nameof(Password), ErrorMessage = "The New Password and Confirmation Password do not match.")]
        public string ConfirmPassword { get; set; }
    }
}
