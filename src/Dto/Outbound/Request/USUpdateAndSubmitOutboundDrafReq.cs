/*
 * Request body that joins the two steps of update and submit: it holds the full
 * USUpdateOutboundDrafReq payload of header, item list, service list and ShippingUserId, and adds
 * the SendApprovedLocalInt and SendApprovedLocalTimeStam pair found in USSubmitOutboundDrafReq.
 * The header names the existing outbound through OutboundId, which the create requests lack. Item
 * and service shapes match the update request, so the same mapping code can fill both.
 */
using System;
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Outbound.Request
{
    public class USUpdateAndSubmitOutboundDrafReq
    {
        /// <summary>
        /// These two come first here but after the ids in USSubmitOutboundDrafReq; only the names
        /// tie them together, since properties are matched by name, not position.
        /// </summary>
        public int SendApprovedLocalInt { get; set; }
        public long SendApprovedLocalTimeStam { get; set; }
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        /// <summary>
        /// The nested type is named _Outbound because a class may not hold a property and a nested
        /// type with the same name.
        /// </summary>
        public _Outbound Outbound { get; set; }
        /// <summary>
        /// The lists start as null; a sender that omits them leaves them null rather than empty, so
        /// readers must check.
        /// </summary>
        public List<OutboundItem> OutboundItems { get; set; }
        public List<OutboundService> OutboundServices { get; set; }
        public int ShippingUserId { get; set; }

        public class _Outbound
        {
            /// <summary>
            /// OutboundId is long here while the detail replies return an int OutboundId, so a
            /// value taken from a reply widens without loss; left unset it is 0.
            /// </summary>
            public long OutboundId { get; set; }
            public long WarehouseId { get; set; }
            public long CustomerId { get; set; }
            public string TrackingNumberId { get; set; }
            public string OrderNumberId { get; set; }
            public int ShippingMethodId { get; set; }
            public int ShippingServicesTypeId { get; set; }
            public int ShippingCarrierId { get; set; }
            public int ShippingServiceId { get; set; }
            /// <summary>
            /// Boolean and bool are the same type, so the mixed spelling changes nothing.
            /// </summary>
            public Boolean ShippingIsCOD { get; set; }
            public double PriceCOD { get; set; }
            public Boolean IsInsuranceRequired { get; set; }
            public double PriceInsurance { get; set; }
            /// <summary>
            /// ShippingEstimateTime is sent as a string, but the detail replies return it as a
            /// DateTime, so a round trip needs formatting.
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
            /// Cost is an int, so fractional amounts cannot be expressed here; the replies add a
            /// double Total.
            /// </summary>
            public int Cost { get; set; }
            public string ServicesComment { get; set; }
        }
    }
}
