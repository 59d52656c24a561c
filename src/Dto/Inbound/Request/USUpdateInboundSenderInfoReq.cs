
/*
 * Request that carries a sender's contact and address fields, named by Id with customer and
 * warehouse. Every string property starts as an empty string, so a new request holds no null text
 * unless a caller assigns null. The ids and the residential flag are nullable and start null, and
 * CustomerId is int? here while the create sender request uses long?.
 */
namespace Portal.Lannorel.User.Application.Dto.Inbound.Request
{
    public class USUpdateInboundSenderInfoReq 
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }

        public int? Id { get; set; }
        public int? CustomerId { get; set; }
        public int? WarehouseId { get; set; }
        public string ReceiverFName { get; set; } = string.Empty;
        public string ReceiverLName { get; set; } = string.Empty;
        public string ZipCode { get; set; } = string.Empty;
        public string AddressLine1 { get; set; } = string.Empty;
        public string AddressLine2 { get; set; } = string.Empty;
        public string District { get; set; } = string.Empty;
        public int? CityId { get; set; }
        public int? CountryId { get; set; }
        public string PrimaryPhone { get; set; } = string.Empty;
        public string WorkPhone { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string Company { get; set; } = string.Empty;
        public bool? IsResidental { get; set; }
    }
}
