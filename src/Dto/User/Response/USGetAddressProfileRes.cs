/*
 * Carries one profile address: country, state and city by nullable id, the city name, zip and
 * postal codes, two address lines, and TypeAddress. Only ProfileId and TypeAddress can't be null.
 */
namespace Portal.Lannorel.User.Application.Dto.User.Response
{
    /// <summary>
    /// One profile address, with the fields USUpdateAddressProfileReq sends.
    /// </summary>
    public class USGetAddressProfileRes
    {
        public int ProfileId { get; set; }
        public int? CountryId { get; set; }
        public int? StateId { get; set; }
        public int? CityId { get; set; }
        public string? CityName { get; set; }
        public string? Zipcode { get; set; }
        public string? Postalcode { get; set; }
        public string? Address1 { get; set; }
        public string? Address2 { get; set; }
        public int TypeAddress { get; set; }
    }
}
