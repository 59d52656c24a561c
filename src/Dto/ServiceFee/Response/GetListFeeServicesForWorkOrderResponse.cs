/*
 * Describes one fee service entry offered for work orders in a warehouse, with its price, total,
 * charge settings, approval flags and audit fields.
 */
namespace Portal.Lannorel.User.Application.Dto.ServiceFee.Response
{
    public class GetListFeeServicesForWorkOrderResponse
    {
        public int? Id { get; set; }
        public int? WarehouseId { get; set; }
        public int? ServiceId { get; set; }
        public string? ServiceName { get; set; }
        public string? ApprovedFor { get; set; }
        public int? RefId { get; set; }
        public double? Price { get; set; }
        public string? ChargeItemName { get; set; }
        public int? RefTypeId { get; set; }
        public int? ChargesMethod { get; set; }
        /// <summary>
        /// The only non-nullable numeric member here, so it reads 0 when the source omits it, while
        /// the others read null.
        /// </summary>
        public int ChargesMode { get; set; }
        public bool? HasSubRole { get; set; }
        public bool? ApprovedForInit { get; set; }
        public double? Total { get; set; }
        public string? Descriptions { get; set; }
        public int? CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string RecordStatus { get; set; }
    }
}
