/*
 * Carries an outbound header in _Outbound, lists of items and services, and a shipping user id.
 * The three nested classes are distinct types from the same-named ones in the other outbound
 * requests, so values must be copied member by member between them. Neither list is initialized,
 * so both are null until set.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.OutboundFreight.Request
{
    public class USCreateOutboundFreightDrafReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public _Outbound Outbound { get; set; }
        public List<OutboundItem> OutboundItems { get; set; }
        public List<OutboundService> OutboundServices { get; set; }
        public int ShippingUserId { get; set; }
        

        public class _Outbound
        {
            /// <summary>
            /// WarehouseId and CustomerId are long here but int in the outbound responses; a value
            /// above 2,147,483,647 fits here but can't be narrowed to int without losing it.
            /// </summary>
            public long WarehouseId { get; set; }
            public long CustomerId { get; set; }
            public string TrackingNumberId { get; set; }
            public string OrderNumberId { get; set; }
            public int ShippingMethodId { get; set; }
            public int ShippingServicesTypeId { get; set; }
            public int ShippingCarrierId { get; set; }
            public int ShippingServiceId { get; set; }
            public bool ShippingIsCOD { get; set; }
            public double PriceCOD { get; set; }
            public bool IsInsuranceRequired { get; set; }
            public double PriceInsurance { get; set; }
            /// <summary>
            /// ShippingEstimateTime is a string here, while the detail response holds a DateTime,
            /// so moving it between them needs a conversion.
            /// </summary>
            public string ShippingEstimateTime { get; set; }
            public string CustomerComment { get; set; }
            public int InsuranceTypeId { get; set; }
            public bool Lithium { get; set; }
            public string OutboundGuid { get; set; }
        }

        public class OutboundItem
        {
            public int ProductId { get; set; }
            public int OutboundTypeId { get; set; }
            /// <summary>
            /// Qty is an int, so fractional amounts like the double quantities in inventory rows
            /// can't be carried as is.
            /// </summary>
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
            public int Cost { get; set; }
            public string ServicesComment { get; set; }
        }
    }
}
