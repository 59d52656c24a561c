/*
 * Flat record of one inbound shipment as sent back to the client. It holds identifiers, customer,
 * tracking, carrier and arrival data, approval steps and status strings, plus optional lists of
 * services and items. Dates appear as int fields next to string or DateTime forms. The nested
 * lists reuse the draft-create request types from the Create namespace rather than separate
 * response types.
 */
using Portal.Lannorel.User.Application.Dto.Warehouse.Inbound.Create;
using System;
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Warehouse
{
    public class InboundInfoRes
    {
        public int InboundId { get; set; }
        public int InboundRefId { get; set; }
        public int CustomerId { get; set; }
        public string CustomerName { get; set; }
        public int InboundDateInt { get; set; }
        public string InboundTrackId { get; set; }
        public string InboundGuid { get; set; }
        public string TrackingNumberId { get; set; }
        public string PurchaseOrderId { get; set; }
        public string CustomerComment { get; set; }
        public int DeliveryCarrierId { get; set; }
        public string DeliveryReceiveId { get; set; }
        public int ArrivalTypeId { get; set; }
        public int EstimateArrivalInt { get; set; }
        public string EstimateArrivalTine { get; set; }
        public string EstimateArrivalTineUtc { get; set; }
        public int TotalPackages { get; set; }
        public int InboundShippmentId { get; set; }
        public string InboundStatus { get; set; }
        public string StepStatus { get; set; }
        public int StepStatusInt { get; set; }
        public int SendApprovedDateInt { get; set; }
        public int SendApproved { get; set; }
        public int SendApprovedLocalInt { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime SendApprovedLocalTime { get; set; }
        public int ApprovedStep { get; set; }
        public string RecordStatus { get; set; }
        /// <summary>
        /// Both lists are nullable, so a response may carry no services or items at all, and
        /// readers must check for null before iterating.
        /// </summary>
        public List<InboundServicesDrafCreateReq>? InboundServices { get; set; }
        public List<InboundItemDrafCreateReq>? InboundItems { get; set; }

    }
}
