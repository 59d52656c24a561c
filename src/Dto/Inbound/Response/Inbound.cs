/*
 * Holds one inbound record as a flat set of settable properties with no logic. Every int and
 * DateTime property is nullable, so an unset value stays null instead of reading as 0.
 */
using System;

namespace Portal.Lannorel.User.Application.Dto.Inbound.Response
{
    public class Inbound
    {
        public int? InboundId { get; set; }
        public int? InboundRefId { get; set; }
        public int? WarehouseId { get; set; }
        public string WHName { get; set; }
        public int? InboundDateInt { get; set; }
        public string InboundTrackId { get; set; }
        public string InboundGuid { get; set; }
        public string TrackingNumberId { get; set; }
        public string PurchaseOrderId { get; set; }

        public string CustomerComment { get; set; }
        public int? DeliveryCarrierId { get; set; }
        public string DeliveryReceiveId { get; set; }
        public int? ArrivalTypeId { get; set; }
        /// <summary>
        /// The estimated arrival is held three ways, as an int and two DateTime values, and nothing
        /// in the class ties them together, so code that sets one must set the others itself if
        /// they have to agree.
        /// </summary>
        public int? EstimateArrivalInt { get; set; }
        public DateTime? EstimateArrivalTine { get; set; }
        public DateTime? EstimateArrivalTineUtc { get; set; }
        public int? TotalPackages { get; set; }
        public int? InboundListNum { get; set; }
        public int? InboundCrossDockNum { get; set; }
        public int? InboundShippmentId { get; set; }
        public string InboundStatus { get; set; }
        /// <summary>
        /// StepStatus and StepStatusInt are independent properties; changing one leaves the other
        /// as it was.
        /// </summary>
        public string StepStatus { get; set; }
        public int? StepStatusInt { get; set; }
        public string RecordStatus { get; set; }
    }
}
