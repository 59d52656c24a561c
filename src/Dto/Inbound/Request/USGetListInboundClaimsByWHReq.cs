/*
 * Request that lists inbound claims for a customer, carrying the API token and signature text.
 */
namespace Portal.Lannorel.User.Application.Dto.Inbound.Request
{
    public class USGetListInboundClaimsByWHReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }

        public long? CustomerId { get; set; }
    }
}
