/*
 * BOL data for one inbound: box counters as text, the warehouse, the inbound track id, the
 * customer, an integer inbound date, label tracking, comments and item lines. Each Item carries
 * Sku, FNSku, product name and per-case quantity, and QtyPerCase is non-nullable, so it reads 0 if
 * never set. The Items list is null until assigned.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Inbound.Response
{
    public  class USGetInfomationBOLRes
    {
        public string BoxNumberOfTotal { get; set; }
        public string BoxNumberOfPackage { get; set; }
        public string WarehouseName { get; set; }
        public string InboundTrackId { get; set; }
        public int CustomerId { get; set; }
        public string CustomerName { get; set; }
        public int InboundDateInt { get; set; }
        public string LabelTracking { get; set; }
        public List<Item> Items { get; set; }
        public string ItemComment { get; set; }
        public string CustomerComment { get; set; }

        public class Item
        {
            public string Sku { get; set; }
            public string FNSku { get; set; }
            public string ProductName { get; set; }
            public int QtyPerCase { get; set; }
        }
    }
}
