/*
 * Groups inventory for one warehouse, customer and product, with Items giving per-location,
 * per-lot rows. Every scalar is nullable and Items starts null, so readers must check both before
 * using them.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Inventory.Response
{
    public class USGetProductInventoryRes
    {
        public int? WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public int? CustomerId { get; set; }
        public string CustomerName { get; set; }
        public int? ProductId { get; set; }
        public string ProductName { get; set; }
        public string Sku { get; set; }
        public List<Item> Items { get; set; }
        /// <summary>
        /// Qty is stored, not computed; it is not derived from the Items quantities, so the two can
        /// disagree.
        /// </summary>
        public double? Qty { get; set; }

        public class Item
        {
            public int? ProductId { get; set; }
            public string ProductName { get; set; }
            public int? LocationId { get; set; }
            public string LocationName { get; set; }
            public string Sku { get; set; }
            public string ProductLotNum { get; set; }
            public int? DateInit { get; set; }
            public double? Qty { get; set; }
        }
    }
}
