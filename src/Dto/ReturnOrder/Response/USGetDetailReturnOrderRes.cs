/*
 * Returns an int Result beside one return order header and lists of items, services and packages,
 * each typed by a nested class. These nested classes are separate from the request ones: items use
 * Amount where requests use Qty, packages add Id, TrackingNumber, WHAttachmentId and WHStatus, and
 * services carry Price and Total instead of Cost and ServicesComment.
 */
using System;
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.ReturnOrder.Response
{
    public class USGetDetailReturnOrderRes
    {
        /// <summary>
        /// An int whose values this type does not define; it defaults to 0 when unset.
        /// </summary>
        public int Result { get; set; }
        public _ReturnOrder ReturnOrder { get; set; }
        public List<ReturnOrderItem> ReturnOrderItems { get; set; }
        public List<ReturnOrderService> ReturnOrderServices { get; set; }
        public List<ReturnOrderPackage> ReturnOrderPackages { get; set; }


        public class _ReturnOrder
        {
            public int ReturnOrderId { get; set; }
            public int WarehouseId { get; set; }
            public int CustomerId { get; set; }
            public string CustomerName { get; set; }
            public string ReturnTrackId { get; set; }
            public string ReturnGuid { get; set; }
            public string TrackingNumberId { get; set; }
            public int ReturnTypeId { get; set; }
            public string RMANo { get; set; }
            public string SalesOrderNo { get; set; }
            public string CustomerComment { get; set; }
            public string WarehouseComment { get; set; }
            public string Status { get; set; }
            /// <summary>
            /// A DateTime that reads DateTime.MinValue when never assigned.
            /// </summary>
            public DateTime CreatedDate { get; set; }
            public int CreatedBy { get; set; }
            public string RecordStatus { get; set; }
        }



        public class ReturnOrderItem
        {
            public int ItemId { get; set; }
            public int ProductId { get; set; }
            public string SKU { get; set; }
            public string FNSKU { get; set; }
            /// <summary>
            /// Named Amount, while the request items use Qty, so name-based mapping does not pair
            /// the two.
            /// </summary>
            public int Amount { get; set; }
            public string ItemName { get; set; }
            public int ProcessTypeId { get; set; }
            public string ItemNoteDetail { get; set; }
            public int AttachmentId { get; set; }
            public int LPN { get; set; }
        }


        public class ReturnOrderPackage
        {
            public int Id { get; set; }
            public string LabelPackage { get; set; }
            public string TrackingNumber { get; set; }
            public string PackageNote { get; set; }
            public double DWidth { get; set; }
            public double DHeight { get; set; }
            public double DLengh { get; set; }
            public int UOM { get; set; }
            public double UOMValue { get; set; }
            /// <summary>
            /// Unlike the request packages there is no IsUOMBasic flag here, only UOMValueBasic.
            /// </summary>
            public double UOMValueBasic { get; set; }
            public int LocationId { get; set; }
            public int WHAttachmentId { get; set; }
            public string WHStatus { get; set; }
        }

        public class ReturnOrderService
        {
            public int Id { get; set; }
            public int ServicesId { get; set; }
            /// <summary>
            /// Doubles, so amounts are not limited to whole numbers as the request's int Cost is;
            /// this type does not compute Total from Price.
            /// </summary>
            public double Price { get; set; }
            public double Total { get; set; }
        }
    }
}
