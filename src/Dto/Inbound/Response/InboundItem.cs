/*
 * Describes one item of an inbound record, putting item fields (tracking, dimensions, units,
 * cross-item flag) and product identifier and description fields in one flat object. Every numeric
 * and flag property is nullable, so absent values stay null.
 */
namespace Portal.Lannorel.User.Application.Dto.Inbound.Response
{
    public class InboundItem
    {
        public int? ItemId { get; set; }
        public int? ProductId { get; set; }
        public int? InboundTypeId { get; set; }
        public string LabelTracking { get; set; }
        public string TrackingNumber { get; set; }
        public string TrackingNumberParent { get; set; }
        public double? Amount { get; set; }

        /// <summary>
        /// The three dimension values and DUOM are stored exactly as given; the class converts
        /// nothing.
        /// </summary>
        public double? DWidth { get; set; }
        public double? DHeight { get; set; }
        public double? DLengh { get; set; }
        public int? DUOM { get; set; }

        public int? UOM { get; set; }
        public double? UOMValue { get; set; }
        public bool? IsUOMBasic { get; set; }
        public double? UOMValueBasic { get; set; }
        public bool? IsCrossItem { get; set; }
        public string ItemComment { get; set; }

        /// <summary>
        /// Thông tin sản phẩm
        /// </summary>
        public string ProductSysCode { get; set; }
        public int? CategoryId { get; set; }
        public string ProductName { get; set; }
        public string FullDescription { get; set; }
        public string ShortDescription { get; set; }
        public string Sku { get; set; }
        public string FNSku { get; set; }
        public string EAN { get; set; }
        public string UPC { get; set; }
        public string ASIN { get; set; }
        public string Gtin { get; set; }

        /// <summary>
        /// QtyPerCase is a double, so fractional values are kept, and no code here links it to
        /// Amount.
        /// </summary>
        public double? QtyPerCase { get; set; }
    }
}
