/*
 * Describes one outbound in a list, with header fields and a short OutboundItems summary per item.
 * Every value member is nullable, unlike in the detail response, so an absent field stays null,
 * and OutboundItems is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.OutboundFreight.Response
{
    public class USGetListOutboundFreightRes
    {
        public int? OutboundId { get; set; }
        public int? CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string OutboundGuid { get; set; }
        public string TrackingNumberId { get; set; }
        /// <summary>
        /// OutboundTrackId appears here but not on the detail response's _Outbound.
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
        public List<OutboundItem> OutboundItems { get; set; }

        public class OutboundItem
        {
            /// <summary>
            /// Amount is int? here but double in the detail response's items, so a fractional
            /// amount there has no exact form here.
            /// </summary>
            public int? Amount { get; set; }
            public int? ItemId { get; set; }
            public int? OutboundId { get; set; }
            public string SKU { get; set; }
        }

    }
}
