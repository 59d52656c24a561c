/*
 * Carries an inbound id together with a full header, item lines and service lines. Unlike the
 * create requests it has no submit-time fields. InboundSenderId is int? here where the create
 * requests use long?. Every scalar is nullable, so unset values stay null.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Inbound.Request
{
    public class USUpdateInboundDrafReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        
        public long? WarehouseId { get; set; }
        public long? CustomerId { get; set; }
        /// <summary>
        /// Nullable int, while USInboundDrafSubmitOnlyReq types InboundId as long?, so a value
        /// passed between them needs a conversion.
        /// </summary>
        public int? InboundId { get; set; }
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
        /// Null until assigned, so a missing list and an empty list are different states for the
        /// reader.
        /// </summary>
        public List<InboundItem> InboundItems { get; set; }
        public List<InboundService> InboundServices { get; set; }
        public int? InboundSenderId { get; set; }

        /// <summary>
        /// Nested item type that is distinct from the same-named types in the create requests, even
        /// though its members match.
        /// </summary>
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
            public bool? IsUOMBasic { get; set; }
            public double? UOMValueBasic { get; set; }
            public string ItemComment { get; set; }
        }

        /// <summary>
        /// Service line with an optional id, cost and comment.
        /// </summary>
        public class InboundService
        {
            public long? ServicesId { get; set; }
            public double? Cost { get; set; }
            public string ServicesComment { get; set; }
        }
    }
}
