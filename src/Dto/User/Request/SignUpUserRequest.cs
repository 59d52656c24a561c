/*
 * Sign-up form with first name, last name, email and password, each required and length-limited.
 */
using Portal.Lannorel.User.Core.Models;
using System.ComponentModel.DataAnnotations;
namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class SignUpUserRequest : BaseAuth
    {
        /// <summary>
        /// The pattern allows only letters, digits, underscore, space and hyphen, so "Anne-Marie"
        /// passes and "O'Neil" fails; Required rejects an empty string.
        /// </summary>
        [Required(ErrorMessage = "Please provide your First Name")]
        [RegularExpression(@"^[\p{L}\p{N}_ -]*$", ErrorMessage = "Please do not use special characters.")]
        [MaxLength(50)]
        public string FirstName { get; set; }

        [Required(ErrorMessage = "Please provide your Last Name")]
        [RegularExpression(@"^[\p{L}\p{N}_ -]*$", ErrorMessage = "Please do not use special characters.")]
        [MaxLength(50)]
        public string LastName { get; set; }

        [Required(ErrorMessage = "Please provide your Email")]
        [EmailAddress]
        [MaxLength(500)]
        public string Email { get; set; }


        /// <summary>
        /// Length counts characters, so 8 to 500 are accepted.
        /// </summary>
        [Required(ErrorMessage = "Please provide your Password")]
        [MinLength(8, ErrorMessage = "The field Password must be a string or array type with a minimum length of '8'")]
        [MaxLength(500)]
        public string Password { get; set; }
    }
}
