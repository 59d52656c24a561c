/*
 * Combines the update request's shape with the submit request's two SendApproved fields: an
 * _Outbound header that, unlike the create requests, carries OutboundId, plus item and service
 * lists and a shipping user id. Its nested classes are separate from the same-named ones in
 * USUpdateOutboundFreightDrafReq, so converting between them means copying each member.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.OutboundFreight.Request
{
    public class USUpdateAndSubmitOutboundFreightDrafReq
    {
        /// <summary>
        /// SendApprovedLocalInt is an int and SendApprovedLocalTimeStam a long; nothing here keeps
        /// the two consistent with each other.
        /// </summary>
        public int SendApprovedLocalInt { get; set; }
        public long SendApprovedLocalTimeStam { get; set; }

        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public _Outbound Outbound { get; set; }
        public List<OutboundItem> OutboundItems { get; set; }
        public List<OutboundService> OutboundServices { get; set; }
        public int ShippingUserId { get; set; }


        public class _Outbound
        {
            /// <summary>
            /// OutboundId is long here but int in USGetDetailOutboundFreightRes, so an id read from
            /// a detail response widens without loss, while going the other way needs an explicit
            /// cast.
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
            public bool ShippingIsCOD { get; set; }
            public double PriceCOD { get; set; }
            public bool IsInsuranceRequired { get; set; }
            public double PriceInsurance { get; set; }
            public string ShippingEstimateTime { get; set; }
            public string CustomerComment { get; set; }
            /// <summary>
            /// InsuranceTypeId is set independently of IsInsuranceRequired; the class doesn't check
            /// one against the other.
            /// </summary>
            public int InsuranceTypeId { get; set; }
            public bool Lithium { get; set; }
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
            public int Cost { get; set; }
            public string ServicesComment { get; set; }
        }
    }
}
