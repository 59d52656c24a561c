/*
 * Request that selects one inbound claim by claim id and customer, both nullable.
 */
namespace Portal.Lannorel.User.Application.Dto.Inbound.Request
{
    public class USGetDetailInboundClaimsByWHReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }

        public long? CustomerId { get; set; }
        public int? Id { get; set; }
    }
}
