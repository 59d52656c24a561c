/*
 * Request naming one outbound by OutboundId and CustomerId, both plain ints that read 0 when
 * unset.
 */
namespace Portal.Lannorel.User.Application.Dto.OutboundFreight.Request
{
    public class USDeleteOutboundFreightDrafReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int OutboundId { get; set; }
        public int CustomerId { get; set; }
    }
}
