/*
 * Bundles an updated return order header with item, service and package lists, using nested
 * classes that mirror those in USCreateReturnOrderReq but are separate types. The header carries
 * ReturnOrderId, so this request names the order inside _ReturnOrder rather than at the top level.
 * Lists left unset arrive as null.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.ReturnOrder.Request
{
    public class USUpdateReturnOrderReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public _ReturnOrder ReturnOrder { get; set; }
        public List<ReturnOrderItem> ReturnOrderItems { get; set; }
        public List<ReturnOrderService> ReturnOrderServices { get; set; }
        public List<ReturnOrderPackage> ReturnOrderPackages { get; set; }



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
            /// <summary>
            /// Defaults to 0 when unset, as with every int here; this type does not reject that
            /// value.
            /// </summary>
            public int ReturnOrderId { get; set; }
        }

        public class ReturnOrderItem
        {
            public int ProductId { get; set; }
            public int Qty { get; set; }
            public string ItemName { get; set; }
            public int ProcessTypeId { get; set; }
            public string ItemNoteDetail { get; set; }
            public int AttachmentId { get; set; }
            public int LPN { get; set; }
        }


        /// <summary>
        /// Same as the create request's package minus TrackingNumber, so mapping between them skips
        /// that member.
        /// </summary>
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
        }

        public class ReturnOrderService
        {
            public int ServicesId { get; set; }
            /// <summary>
            /// Int as in the create request, so whole-number costs only.
            /// </summary>
            public int Cost { get; set; }
            public string ServicesComment { get; set; }
        }
    }
}
