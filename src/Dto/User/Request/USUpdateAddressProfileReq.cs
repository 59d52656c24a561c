/*
 * Form for updating an address profile: country, state, city, zip and postal codes, two address
 * lines with their street and house number parts, and the address type.
 */
using Newtonsoft.Json;
using Portal.Lannorel.User.Core.Models;
using System.ComponentModel.DataAnnotations;
namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class USUpdateAddressProfileReq
    {
        public string? TokenAPI { get; set; }
        public string? SignData { get; set; }
        public int ProfileId { get; set; } = 0;

        /// <summary>
        /// Required on a nullable int rejects only null, so 0 passes; the same holds for StateId
        /// and CityId.
        /// </summary>
        [Required(ErrorMessage = "The Country field is required.")]
        public int? CountryId { get; set; }

        [Required(ErrorMessage = "The State field is required.")]
        public int? StateId { get; set; }

        [Required(ErrorMessage = "The City field is required.")]
        public int? CityId { get; set; }

        public string? CityName { get; set; }

        [Required(ErrorMessage = "The Zip Code field is required.")]
        [MaxLength(500, ErrorMessage = "The field Country must be a string with a maximum length of 500.")]
        public string? Zipcode { get; set; }

        [Required(ErrorMessage = "The Postal Code field is required."), MaxLength(500, ErrorMessage = "The field Country must be a string with a maximum length of 500.")]
        public string? Postalcode { get; set; }
        public string? Address1 { get; set; }

        /// <summary>
        /// Newtonsoft.Json skips the street and house number properties on reading and writing, so
        /// they are validated but never carried in the serialized request.
        /// </summary>
        [Required(ErrorMessage = "The Street 1 field is required."), MaxLength(500, ErrorMessage = "The field Street 1 must be a string with a maximum length of 500.")]
        [JsonIgnore]
        public string? Street1 { get; set; }
        [Required]
        [JsonIgnore]
        public int? HouseNumber1 { get; set; }
        public string? Address2 { get; set; }

        /// <summary>
        /// Street2 and HouseNumber2 carry no Required, so the second address may be left empty.
        /// </summary>
        [MaxLength(500, ErrorMessage = "The field Address 2 must be a string with a maximum length of 500.")]
        [JsonIgnore]
        public string? Street2 { get; set; }

        [JsonIgnore]
        public int? HouseNumber2 { get; set; }
        public int TypeAddress { get; set; }
}
}
