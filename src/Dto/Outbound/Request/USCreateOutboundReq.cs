/*
 * Request body with one outbound header, its item and service lists, and ShippingUserId, sent with
 * TokenAPI and SignData. It matches USCreateOutboundDrafReq member for member, differing only in
 * declaring LotId before Location in OutboundItem, so either can be filled from the other property
 * by property. The header has no OutboundId; the update requests in this group add one.
 */
using System;
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Outbound.Request
{
    public class USCreateOutboundReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        /// <summary>
        /// The underscore in _Outbound keeps the nested type's name apart from this property, since
        /// C# forbids a member and a nested type sharing a name.
        /// </summary>
        public _Outbound Outbound { get; set; }
        /// <summary>
        /// OutboundItems and OutboundServices are null until assigned, so an omitted list must be
        /// null-checked before use.
        /// </summary>
        public List<OutboundItem> OutboundItems { get; set; }
        public List<OutboundService> OutboundServices { get; set; }
        public int ShippingUserId { get; set; }
        public class _Outbound
        {
            /// <summary>
            /// These ids are long, while the detail replies return them as int, so values read from
            /// a reply widen here without loss.
            /// </summary>
            public long WarehouseId { get; set; }
            public long CustomerId { get; set; }
            public string TrackingNumberId { get; set; }
            public string OrderNumberId { get; set; }
            public int ShippingMethodId { get; set; }
            public int ShippingServicesTypeId { get; set; }
            public int ShippingCarrierId { get; set; }
            public int ShippingServiceId { get; set; }
            /// <summary>
            /// Boolean and bool name the same type, so these flags behave the same as the bool
            /// ones.
            /// </summary>
            public Boolean ShippingIsCOD { get; set; }
            public double PriceCOD { get; set; }
            public Boolean IsInsuranceRequired { get; set; }
            public double PriceInsurance { get; set; }
            /// <summary>
            /// ShippingEstimateTime is text here; the detail replies hold it as a DateTime, so
            /// conversion is needed in both directions.
            /// </summary>
            public string ShippingEstimateTime { get; set; }
            public string CustomerComment { get; set; }
            public int InsuranceTypeId { get; set; }
            public Boolean Lithium { get; set; }
            public string OutboundGuid { get; set; }
        }
        public class OutboundItem
        {
            public int ProductId { get; set; }
            public int OutboundTypeId { get; set; }
            /// <summary>
            /// Qty is an int that defaults to 0 when not set; the detail replies report the same
            /// quantity as a double Amount.
            /// </summary>
            public int Qty { get; set; }
            public string LotId { get; set; }
            public int Location { get; set; }
            public double DWidth { get; set; }
            public double DHeight { get; set; }
            public double DLengh { get; set; }
            public int DUOM { get; set; }
            public int UOM { get; set; }
            public double UOMValue { get; set; }
            public bool IsUOMBasic { get; set; }
            public double UOMValueBasic { get; set; }
            public string ItemComment { get; set; }
        }
        public class OutboundService
        {
            public int ServicesId { get; set; }
            /// <summary>
            /// Cost holds whole numbers only, unlike the double Total in the detail replies.
            /// </summary>
            public int Cost { get; set; }
            public string ServicesComment { get; set; }
        }
    }
}
