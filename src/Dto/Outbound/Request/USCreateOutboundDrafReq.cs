/*
 * Request body that groups one outbound header, its item and service lists, and ShippingUserId,
 * sent with TokenAPI and SignData. It matches USCreateOutboundReq member for member except that
 * OutboundItem declares Location before LotId, so mapping code can copy one into the other
 * property by property. The header carries no OutboundId, while the update requests in this group
 * add one.
 */
using System;
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Outbound.Request
{
    public class USCreateOutboundDrafReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        /// <summary>
        /// The nested type is named _Outbound because C# does not allow a nested type and a
        /// property with the same name in one class.
        /// </summary>
        public _Outbound Outbound { get; set; }
        /// <summary>
        /// Both lists stay null, not empty, until assigned, so readers must check for null before
        /// iterating.
        /// </summary>
        public List<OutboundItem> OutboundItems { get; set; }
        public List<OutboundService> OutboundServices { get; set; }
        public int ShippingUserId { get; set; }

        public class _Outbound
        {
            /// <summary>
            /// WarehouseId and CustomerId are long here but int in the address, delete and
            /// detail-request types, so copying between them needs a cast.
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
            /// Boolean and bool are the same System.Boolean type, so the mixed spelling has no
            /// effect.
            /// </summary>
            public Boolean ShippingIsCOD { get; set; }
            public double PriceCOD { get; set; }
            public Boolean IsInsuranceRequired { get; set; }
            public double PriceInsurance { get; set; }
            /// <summary>
            /// ShippingEstimateTime is a string here but a DateTime in the detail replies, so
            /// moving a value either way needs parsing or formatting.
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
            public int Location { get; set; }
            public string LotId { get; set; }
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
            /// Cost is a whole number; the detail replies pair it with a double Total.
            /// </summary>
            public int Cost { get; set; }
            public string ServicesComment { get; set; }
        }
    }
}
