/*
 * Form for accepting an invitation, with the sign token plus the new user's name, password,
 * phones, gender, birthday and address, checked by data annotations.
 */
using Portal.Lannorel.User.Core.Models;
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class AcceptInviteRequest : BaseAuth
    {
        public string SignToken { get; set; }
        [Required(ErrorMessage = "First name is required")]
        public string FirstName { get; set; }
        [Required(ErrorMessage = "Last name is required")]
        public string LastName { get; set; }
        /// <summary>
        /// Length counts characters, so "abc12345" passes and "abc1234" fails.
        /// </summary>
        [Required(ErrorMessage = "Password is required"), MinLength(8, ErrorMessage = "The field Password must be a string or array type with a minimum length of '8'")]
        public string Password { get; set; }
        [Required(ErrorMessage = "Password confirm is required")]
        public string PasswordConfirm { get; set; }
        [Required(ErrorMessage = "Primary phone is required")]
        public string PrimaryPhone { get; set; }
        /// <summary>
        /// Defaults to an empty string, unlike the unmarked SignToken, which starts null.
        /// </summary>
        public string SecondsPhone { get; set; } = string.Empty;
        /// <summary>
        /// Required cannot fail on a non-nullable bool, so false is accepted as a valid gender.
        /// </summary>
        [Required(ErrorMessage = "Gender is required")]
        public bool Gender { get; set; }
        /// <summary>
        /// Defaults to one day before the local time at construction, so the property always holds
        /// a date even when none is bound.
        /// </summary>
        [Required(ErrorMessage = "Birthday is required")]
        public DateTime BirthDay { get; set; } = DateTime.Now.AddDays(-1);
        [Required(ErrorMessage = "Address is required")]
        public string Address { get; set; }
        public string Address2 { get; set; } = string.Empty;
    }
}
