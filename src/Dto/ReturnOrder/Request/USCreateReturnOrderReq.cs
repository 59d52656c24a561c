/*
 * Bundles one return order header with lists of items, services and packages, each list typed by a
 * class nested here. The nested classes are distinct from the same-named ones in
 * USUpdateReturnOrderReq, so instances of one cannot be assigned to the other without mapping.
 * Every list is null, not empty, unless set.
 */
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Portal.Lannorel.User.Application.Dto.ReturnOrder.Request
{
    public class USCreateReturnOrderReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public _ReturnOrder ReturnOrder { get; set; }
        public List<ReturnOrderItem> ReturnOrderItems { get; set; }
        public List<ReturnOrderService> ReturnOrderServices { get; set; }
        public List<ReturnOrderPackage> ReturnOrderPackages { get; set; }

        /// <summary>
        /// WarehouseComment exists here but not in the update request's _ReturnOrder, which instead
        /// has ReturnOrderId.
        /// </summary>
        public class _ReturnOrder
        {
            public int WarehouseId { get; set; }
            public int CustomerId { get; set; }
            public string ReturnGuid { get; set; }
            public string TrackingNumberId { get; set; }
            public int ReturnTypeId { get; set; }
            public string RMANo { get; set; }
            public string SalesOrderNo { get; set; }
            public string CustomerComment { get; set; }
            public string WarehouseComment { get; set; }
        }

        public class ReturnOrderItem
        {
            public int ProductId { get; set; }
            /// <summary>
            /// An int with no lower bound enforced, so 0 or negative quantities pass through this
            /// type.
            /// </summary>
            public int Qty { get; set; }
            public string ItemName { get; set; }
            public int ProcessTypeId { get; set; }
            public string ItemNoteDetail { get; set; }
            public int AttachmentId { get; set; }
            public int LPN { get; set; }
        }


        public class ReturnOrderPackage
        {
            public string LabelPackage { get; set; }
            public string PackageNote { get; set; }
            public double DWidth { get; set; }
            public double DHeight { get; set; }
            public double DLengh { get; set; }
            public int UOM { get; set; }
            public double UOMValue { get; set; }
            public bool IsUOMBasic { get; set; }
            public double UOMValueBasic { get; set; }
            public string WHNote { get; set; }
            public int LocationId { get; set; }
            /// <summary>
            /// Present only in this create package; the update request's package has no
            /// TrackingNumber.
            /// </summary>
            public string TrackingNumber { get; set; }
        }

        public class ReturnOrderService
        {
            public int ServicesId { get; set; }
            /// <summary>
            /// An int, so fractional costs cannot be expressed; the detail response reports Price
            /// and Total as doubles.
            /// </summary>
            public int Cost { get; set; }
            public string ServicesComment { get; set; }
        }
    }
}
