/*
 * Form for updating a user profile: names, phones, gender, birthday, email, address parts, join
 * date and active flag, checked by data annotations.
 */
using Newtonsoft.Json;
using Portal.Lannorel.User.Core.Models;
using System.ComponentModel.DataAnnotations;
namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class UpdateProfileUserRequest : BaseAuth
    {
        public int ProfileId { get; set; }
        public int UserId { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// The pattern accepts only letters, digits, underscore, space and hyphen, so "Jean Luc"
        /// passes and "Jean.Luc" fails; Required rejects an empty string.
        /// </summary>
        [Required(ErrorMessage = "Please provide your First Name"), RegularExpression(@"^[\p{L}\p{N}_ -]*$", ErrorMessage = "Please do not use special characters."), NoHtmlAttribute]
        public string FirstName { get; set; }

        [Required(ErrorMessage = "Please provide your Last Name"), MaxLength(500, ErrorMessage = "The field Last Name must be a string with a maximum length of 500.")]
        [RegularExpression(@"^[\p{L}\p{N}_ -]*$", ErrorMessage = "Please do not use special characters."), NoHtmlAttribute]
        public string LastName { get; set; }

        [MaxLength(500, ErrorMessage = "The field FullName must be a string with a maximum length of 500.")]
        public string FullName { get; set; }

        [Required(ErrorMessage = "Please provide your Primary Phone"), Phone, MaxLength(500, ErrorMessage = "The field Primary Phone must be a string with a maximum length of 500.")]
        public string PrimaryPhone { get; set; }

        /// <summary>
        /// RegularExpression must match the whole value, so "5551234" passes and "555-1234" fails;
        /// a null or empty value passes because the field is not required.
        /// </summary>
        [RegularExpression(@"([0-9]+)", ErrorMessage = "The SecondsPhone field is not a valid phone number."), MaxLength(500, ErrorMessage = "The field Seconds Phone must be a string with a maximum length of 500.")]
        public string SecondsPhone { get; set; }

        /// <summary>
        /// Nullable, so Required can reject a missing value; false is still accepted.
        /// </summary>
        [Required(ErrorMessage = "Please provide your Gender")]
        public bool? Gender { get; set; }

        /// <summary>
        /// Nullable, so a missing birthday is rejected while any date is accepted.
        /// </summary>
        [Required(ErrorMessage = "Please provide your Birth Day")]
        public DateTime? BirthDay { get; set; }

        [Required(ErrorMessage = "Please provide your Email"), EmailAddress, NoHtmlAttribute, EmailValidation, MaxLength(500, ErrorMessage = "The field Email must be a string with a maximum length of 500.")]
        public string Email { get; set; }

        [Required(ErrorMessage = "Please provide your Address"), MaxLength(500, ErrorMessage = "The field Address must be a string with a maximum length of 500.")]
        public string Address { get; set; }

        /// <summary>
        /// Newtonsoft.Json skips this property on reading and writing, so it is checked by
        /// validation but never carried in the serialized request; the same holds for HouseNumber1,
        /// Street2 and HouseNumber2.
        /// </summary>
        [Required(ErrorMessage = "Please provide your Street 1"), MaxLength(500, ErrorMessage = "The field Street 1 must be a string with a maximum length of 500.")]
        [JsonIgnore]
        public string? Street1 { get; set; }

        /// <summary>
        /// Required on a nullable int rejects only null, so 0 passes.
        /// </summary>
        [Required]
        [JsonIgnore]
        public int? HouseNumber1 { get; set; }
        public string? Address2 { get; set; }

        [MaxLength(500, ErrorMessage = "The field Street 2 must be a string with a maximum length of 500.")]
        [JsonIgnore]
        public string? Street2 { get; set; }
        [JsonIgnore]
        public int? HouseNumber2 { get; set; }

        /// <summary>
        /// Kept as a string, not a DateTime, so no date format is checked here.
        /// </summary>
        public string? JoinDate { get; set; }
        /// <summary>
        /// Non-nullable, so it reads false when not supplied.
        /// </summary>
        public bool IsActive { get; set; }
    }
}
