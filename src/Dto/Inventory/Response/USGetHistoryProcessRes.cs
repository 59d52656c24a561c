namespace Portal.Lannorel.User.Application.Dto.Inventory.Response
{
    /// <summary>
    /// One step in a customer's inventory history: what was done to which product, when, and by
    /// how much.
    /// </summary>
    public class USGetHistoryProcessRes
    {
        public int? ProductId { get; set; }
        public string ProductName { get; set; }
        public string Sku { get; set; }
        public string Process { get; set; }
        public DateTime? CreatedDate { get; set; }
        public double? Qty { get; set; }
    }
}
