/*
 * Carries one warehouse belonging to a customer in a list response: its id, code and name, plus
 * contact and address details.
 */
namespace Portal.Lannorel.User.Application.Dto.User.Response
{
    public class GetListWarehouseOfCustomerRespone
    {
        public int WHId { get; set; }
        public string WHCode { get; set; }
        public string WHName { get; set; }   
        
        public string Email { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        /// <summary>
        /// Location ids are nullable, so an unset one reports null rather than 0.
        /// </summary>
        public int? CountryId { get; set; }
        public int? StateId { get; set; }
        public int? CityId { get; set; }
        public string Area { get; set; }
        public string ZipCode { get; set; }
        public string PhoneContact { get; set; }
        public string ContactName { get; set; }


    }
}
