/*
 * Request body that adds one address entry for CustomerId in WarehouseId: receiver names, zip
 * code, two address lines, district, numeric city and country ids, two phones, email, company and
 * a residential flag. It has no Id, which the update counterpart adds.
 */
namespace Portal.Lannorel.User.Application.Dto.Outbound.Request
{
    public class USCreateOutboundReipientInfoReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int CustomerId { get; set; }
        public int WarehouseId { get; set; }
        public string ReceiverFName { get; set; }
        public string ReceiverLName { get; set; }
        public string ZipCode { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string District { get; set; }
        public int CityId { get; set; }
        public int CountryId { get; set; }
        public string PrimaryPhone { get; set; }
        public string WorkPhone { get; set; }
        public string Email { get; set; }
        public string Company { get; set; }
        /// <summary>
        /// Left unset, IsResidental stays false, the bool default.
        /// </summary>
        public bool IsResidental { get; set; }
    }
}
