/*
 * Request that sets RecordStatus, an unchecked string, on the record picked by Id together with
 * CustomerId and WarehouseId.
 */
namespace Portal.Lannorel.User.Application.Dto.Outbound.Request
{
    public class USChangeStatusOutboundReipientInfoReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }

        public int Id { get; set; }
        public int CustomerId { get; set; }
        public int WarehouseId { get; set; }
        public string RecordStatus { get; set; }
    }
}
