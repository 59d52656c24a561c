/*
 * One address book entry for a user, with name, company, address lines, location ids, zip code,
 * phones, nickname, residential flag and creation date.
 */
namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class GetListAddressBookOfUserResponse
    {
        public int Id { get; set; }
        /// <summary>
        /// Non-nullable, so it reads 0 when absent.
        /// </summary>
        public int AddressType { get; set; }
        public string? Name { get; set; }
        public string? Company { get; set; }
        public string? AddressLine1 { get; set; }
        public string? AddressLine2 { get; set; }
        public string? Email { get; set; }
        public int? CountryId { get; set; }
        /// <summary>
        /// A string, while CountryId and CityId are nullable ints.
        /// </summary>
        public string? StatesId { get; set; }
        public int? CityId { get; set; }
        public string? ZipCode { get; set; }
        public string? TelPhone { get; set; }
        public string? HomePhone { get; set; }
        public string? WorkPhone { get; set; }
        public string? NickName { get; set; }
        public bool? IsResedential { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
