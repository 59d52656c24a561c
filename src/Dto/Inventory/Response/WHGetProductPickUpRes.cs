/*
 * Describes a product's size, weight and summed quantities together with per-lot, per-location
 * rows in Items. Unlike the inventory response, every numeric property here is non-nullable, so
 * missing numbers read as 0, and Items stays null until assigned.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Inventory.Response
{
    public class WHGetProductPickUpRes
    {
        public int ProductId { get; set; }
        public string Sku { get; set; }
        public string ProductName { get; set; }
        public double Width { get; set; }
        public double Length { get; set; }
        public double Height { get; set; }
        public int WHLUOMO { get; set; }
        public double Weight { get; set; }
        public int WUONC { get; set; }
        public int WUOMO { get; set; }
        /// <summary>
        /// Both sums are plain properties; nothing here adds up QtyOrg or QtyBooking from Items.
        /// </summary>
        public double QtySumAvailable { get; set; }
        public double QtySumBooking { get; set; }

        public List<Item> Items { get; set; }

        public class Item
        {
            public int RefLotId { get; set; }
            public int ProductId { get; set; }
            public string ProductLot { get; set; }
            public int LocationOrgId { get; set; }
            public string LocationName { get; set; }
            public int DateInputInt { get; set; }
            public double QtyOrg { get; set; }
            public double QtyBooking { get; set; }
        }
    }
}
