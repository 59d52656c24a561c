/*
 * Carries one return order row from a list, with its warehouse, customer, tracking, RMA and status
 * fields, plus its received item lines in the nested ReturnOrderItem type.
 */
namespace Portal.Lannorel.User.Application.Dto.ReturnOrder.Response
{
    public class GetListReturnOrderRes
    {
        public int ReturnOrderId { get; set; }
        public int WarehouseId { get; set; }
        public int CustomerId { get; set; }
        public string? CustomerName { get; set; }
        public string? ReturnTrackId { get; set; }
        public string? ReturnGuid { get; set; }
        public string? TrackingNumberId { get; set; }
        public int ReturnTypeId { get; set; }
        public string? RMANo { get; set; }
        public string? SalesOrderNo { get; set; }
        public string? CustomerComment { get; set; }
        public string? Status { get; set; }
        public DateTime CreatedDate { get; set; }
        public int CreatedBy { get; set; }
        public string? RecordStatus { get; set; }
        public string? WarehouseName { get; set; }
        public int RCV { get; set; }
        public int Total { get; set; }
        /// <summary>
        /// Non-nullable, so a missing value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ReceivedDate { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until filled; readers should not assume an empty
        /// list.
        /// </summary>
        public List<ReturnOrderItem> ReturnOrderItems { get; set; }
        public class ReturnOrderItem
        {
            public int ItemId { get; set; }
            /// <summary>
            /// Holds the parent's ReturnOrderId, so an item can be matched to its order when read
            /// on its own.
            /// </summary>
            public int ReturnOrderId { get; set; }
            public string SKU { get; set; }
            public DateTime ReceivedDate { get; set; }
        }
    }
}
