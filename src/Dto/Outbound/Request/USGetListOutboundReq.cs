/*
 * Request that carries only TokenAPI, SignData and a CustomerId, with no paging or filter fields.
 */
namespace Portal.Lannorel.User.Application.Dto.Outbound.Request
{
    public class USGetListOutboundReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int CustomerId { get; set; }
    }
}
