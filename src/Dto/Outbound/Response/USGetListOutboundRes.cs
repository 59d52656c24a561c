/*
 * One row of an outbound list: header members like those of the detail reply, but with each value
 * type made nullable so a missing value reads as null rather than 0, false or DateTime.MinValue,
 * plus a short item list. It also carries OutboundTrackId, which the detail replies lack, and has
 * no services or shipping block. Items hold only Amount, ItemId, OutboundId and SKU, with Amount
 * an int? where the detail reply uses a double.
 */
using System;
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Outbound.Response
{
    public class USGetListOutboundRes
    {
        public int? OutboundId { get; set; }
        public int? CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string OutboundGuid { get; set; }
        public string TrackingNumberId { get; set; }
        /// <summary>
        /// OutboundTrackId appears only in this list row, not in the detail replies.
        /// </summary>
        public string OutboundTrackId { get; set; }
        public string OrderNumberId { get; set; }
        public int? ShippingMethodId { get; set; }
        public int? ShippingCarrierId { get; set; }
        public int? ShippingServiceId { get; set; }
        public int? ShippingServicesTypeId { get; set; }
        public string ShippingTrackingNumber { get; set; }
        public bool? ShippingIsCOD { get; set; }
        public double? PriceCOD { get; set; }
        public double? PriceInsurance { get; set; }
        /// <summary>
        /// DateTime? lets an unset estimate read as null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? ShippingEstimateTime { get; set; }
        public string WarehouseComment { get; set; }
        public string CustomerComment { get; set; }
        public bool? IsInsuranceRequired { get; set; }
        public int? InsuranceTypeId { get; set; }
        public int? WarehouseId { get; set; }
        public bool? Lithium { get; set; }
        public string RecordStatus { get; set; }
        public string OutboundUserStatus { get; set; }
        public string OutboundWHStatus { get; set; }
        /// <summary>
        /// OutboundItems is null until assigned, so an outbound with no items may come back as null
        /// rather than an empty list.
        /// </summary>
        public List<OutboundItem> OutboundItems { get; set; }

        public class OutboundItem
        {
            /// <summary>
            /// Amount is int? here but a double in the detail replies, so the same quantity may not
            /// convert exactly between them.
            /// </summary>
            public int? Amount { get; set; }
            public int? ItemId { get; set; }
            public int? OutboundId { get; set; }
            public string SKU { get; set; }
        }
    }
}
