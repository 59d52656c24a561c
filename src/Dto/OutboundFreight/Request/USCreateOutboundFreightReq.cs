/*
 * Carries an outbound header, item and service lists and a shipping user id, with the same member
 * names and types as USCreateOutboundFreightDrafReq; only the declaration order of LotId and
 * Location in OutboundItem differs. Its nested types are still separate classes, so an instance of
 * one can't be passed where the other is expected.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.OutboundFreight.Request
{
    public class USCreateOutboundFreightReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public _Outbound Outbound { get; set; }
        public List<OutboundItem> OutboundItems { get; set; }
        public List<OutboundService> OutboundServices { get; set; }
        public int ShippingUserId { get; set; }


        public class _Outbound
        {
            public long WarehouseId { get; set; }
            public long CustomerId { get; set; }
            public string TrackingNumberId { get; set; }
            public string OrderNumberId { get; set; }
            public int ShippingMethodId { get; set; }
            public int ShippingServicesTypeId { get; set; }
            public int ShippingCarrierId { get; set; }
            public int ShippingServiceId { get; set; }
            /// <summary>
            /// ShippingIsCOD and PriceCOD, like IsInsuranceRequired and PriceInsurance, are
            /// independent; the class doesn't zero a price when its flag is false.
            /// </summary>
            public bool ShippingIsCOD { get; set; }
            public double PriceCOD { get; set; }
            public bool IsInsuranceRequired { get; set; }
            public double PriceInsurance { get; set; }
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
            /// LotId is a string while Location is an int, so a lot is named by text and a location
            /// by number.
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
            /// Cost is an int; the detail response keeps a double Total beside it.
            /// </summary>
            public int Cost { get; set; }
            public string ServicesComment { get; set; }
        }
    }
}
