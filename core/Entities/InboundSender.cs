/*
 * Holds one sender record: first and last name, a postal address with city and country given by
 * id, phones, e-mail and company, plus the customer and warehouse ids it belongs to. A field
 * missing from the reply keeps its default: null, 0 or false.
 */
namespace Portal.Lannorel.User.Core.Entities
{
    /// <summary>
    /// The sender of an inbound, as the warehouse service keeps it.
    /// </summary>
    public class InboundSender
    {
        public int Id { get; set; }
        public string ReceiverFName { get; set; }
        public string ReceiverLName { get; set; }
        public string ZipCode { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public int CityId { get; set; }
        public int CountryId { get; set; }
        public string District { get; set; }
        public string PrimaryPhone { get; set; }
        public string WorkPhone { get; set; }
        public string Email { get; set; }
        public bool IsResidental { get; set; }
        public string Company { get; set; }
        public string RecordStatus { get; set; }
        public int CustomerId { get; set; }
        public int WarehouseId { get; set; }
    }
}
