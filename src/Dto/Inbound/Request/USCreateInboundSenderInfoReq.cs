/*
 * Request holding a contact name, address, phones, email, company and residential flag for an
 * inbound, scoped by customer and warehouse. Its strings start as null, unlike the update sender
 * request whose strings default to empty, so code shared by the two must handle null text.
 * WarehouseId is int? here, while the inbound header requests use long?.
 */
namespace Portal.Lannorel.User.Application.Dto.Inbound.Request
{
    public class USCreateInboundSenderInfoReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }

        public long? CustomerId { get; set; }
        public int? WarehouseId { get; set; }
        public string ReceiverFName { get; set; }
        public string ReceiverLName { get; set; }
        public string ZipCode { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string District { get; set; }
        public int? CityId { get; set; }
        public int? CountryId { get; set; }
        public string PrimaryPhone { get; set; }
        public string WorkPhone { get; set; }
        public string Email { get; set; }
        public string Company { get; set; }
        public bool? IsResidental { get; set; }
    }
}
