/*
 * Shapes an inbound record for responses, gathering its ids, warehouse names, tracking and
 * purchase order references, arrival details, status text and numbers, approval fields and counts.
 * Counts such as CountItemDetail and CountReceivedItems are strings, and the fields ending in Int
 * are plain ints with no conversion in this class.
 */
using System;
using Newtonsoft.Json;

namespace Portal.Lannorel.User.Application.Dto.Warehouse.Inbound
{
    public class InboundRes
    {
        public int InboundId { get; set; }
        public int InboundRefId { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseName { get; set; }

        public string WHName { get; set; }

        public string CountItemDetail { get; set; }

        public int InboundDateInt { get; set; }

        public string InboundTrackId { get; set; }

        //Guid of inbound
        public string InboundGuid { get; set; }

        public string TrackingNumberId { get; set; }

        public string PurchaseOrderId { get; set; }
        public string CustomerComment { get; set; }

        public int DeliveryCarrierId { get; set; }
        public string DeliveryReceiveId { get; set; }
        public int ArrivalTypeId { get; set; }
        /// <summary>
        /// Newtonsoft skips ArrivalType when serializing and deserializing, so clients see only
        /// ArrivalTypeId.
        /// </summary>
        [JsonIgnore]
        public string ArrivalType { get; set; }
        public int EstimateArrivalInt { get; set; }
        /// <summary>
        /// The two estimated-arrival DateTime values are set independently; nothing here keeps them
        /// consistent.
        /// </summary>
        public DateTime EstimateArrivalTine { get; set; }
        public DateTime EstimateArrivalTineUtc { get; set; }
        public int TotalPackages { get; set; }
        public int InboundShippmentId { get; set; }
        public string InboundStatus { get; set; }
        public string StepStatus { get; set; }
        public int StepStatusInt { get; set; }
        public int SendApprovedDateInt { get; set; }
        public int SendApproved { get; set; }
        public int SendApprovedLocalInt { get; set; }
        public int SendApprovedLocalTime { get; set; }

        public int ApprovedStep { get; set; }

        public string RecordStatus { get; set; }

        public string CountReceivedItems { get; set; }

        /// <summary>
        /// CreatedDate is nullable, so a missing date comes through as null.
        /// </summary>
        public DateTime? CreatedDate { get; set; }

       
    }
}
