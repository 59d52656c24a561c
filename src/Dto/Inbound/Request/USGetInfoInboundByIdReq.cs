/*
 * Request that selects one inbound by warehouse and inbound id, both nullable.
 */
namespace Portal.Lannorel.User.Application.Dto.Inbound.Request
{
    public class USGetInfoInboundByIdReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }

        public long? WarehouseId { get; set; }
        public long? InboundId { get; set; }
    }
}
