/*
 * Carries an inbound header, its item lines, its service lines, a sender id and submit-time values
 * in one request. Every scalar is nullable, so an unset field stays null and can be told apart
 * from zero. The nested InboundItem and InboundService are different types from the same-named
 * classes in the other inbound requests, so moving data between those requests needs
 * field-by-field copying.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Inbound.Request
{
    public class USCreateInboundAndSubmitDrafReq 
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }

        public long? WarehouseId { get; set; }
        public long? CustomerId { get; set; }
        public string InboundGuid { get; set; }
        public int? InboundDateInt { get; set; }
        public string InboundTrackId { get; set; }
        public long? WHReceivedId { get; set; }
        public long? WHReceiverId { get; set; }
        public string TrackingNumberId { get; set; }
        public string PurchaseOrderId { get; set; }
        public string CustomerComment { get; set; }
        public int? DeliveryCarrierId { get; set; }
        public string DeliveryReceiveId { get; set; }
        public int? ArrivalTypeId { get; set; }
        public int? EstimateArrivalInt { get; set; }
        public string EstimateArrivalTine { get; set; }
        public string EstimateArrivalTineUtc { get; set; }
        public int? TotalPackages { get; set; }
        public int? InboundListNum { get; set; }
        public int? InboundCrossDockNum { get; set; }
        public long? InboundShippmentId { get; set; }
        public string InboundStatus { get; set; }
        /// <summary>
        /// Null until assigned, so readers must handle a missing list as well as an empty one.
        /// </summary>
        public List<InboundItem> InboundItems { get; set; }
        public List<InboundService> InboundServices { get; set; }
        public long? InboundSenderId { get; set; }
        /// <summary>
        /// The submit time is sent twice, as text here and as a long below, and nothing here checks
        /// that the two agree.
        /// </summary>
        public string SendApprovedLocalTime { get; set; }
        public long? SendApprovedLocalTimeStam { get; set; }

        public class InboundItem
        {
            public long? ProductId { get; set; }
            public int? InboundTypeId { get; set; }
            public string TrackingNumber { get; set; }
            public string TrackingNumberParent { get; set; }
            public double? Amount { get; set; }
            public int? QtyPerCase { get; set; }
            public double? DWidth { get; set; }
            public double? DHeight { get; set; }
            public double? DLengh { get; set; }
            public int? DUOM { get; set; }
            public int? UOM { get; set; }
            public double? UOMValue { get; set; }
            /// <summary>
            /// Nullable flag, so an item can state true, false or nothing at all about IsUOMBasic.
            /// </summary>
            public bool? IsUOMBasic { get; set; }
            public double? UOMValueBasic { get; set; }
            public string ItemComment { get; set; }
        }

        /// <summary>
        /// Service line with an optional service id, cost and comment.
        /// </summary>
        public class InboundService
        {
            public long? ServicesId { get; set; }
            public double? Cost { get; set; }
            public string ServicesComment { get; set; }
        }
    }
}
