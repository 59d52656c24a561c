/*
 * One billing for a customer and warehouse, carrying tracking values, generate and due dates,
 * price, discount and tax totals, payment and billing status, and its detail lines in the nested
 * BillingDetail type.
 */
namespace Portal.Lannorel.User.Application.Dto.Billing.Response;

public class USGetListBillingRes
{
    public int BillingId { get; set; }
    public string? BillingTracking { get; set; }
    /// <summary>
    /// Typed object, so a value of any type may be stored here.
    /// </summary>
    public object? SysTrackingNumber { get; set; }
    public string? BillingGuidId { get; set; }
    public int CustomerId { get; set; }
    public string? CustomerName { get; set; }
    public int WarehouseId { get; set; }
    /// <summary>
    /// Generate and due dates each appear twice, once as an int and once as a DateTime.
    /// </summary>
    public int GenerateDate { get; set; }
    public DateTime GenerateDateTime { get; set; }
    public int DueDate { get; set; }
    public DateTime DueDateTime { get; set; }
    public double TotalServices { get; set; }
    public double TotalPrice { get; set; }
    public double DiscountPrice { get; set; }
    public double DiscountPercent { get; set; }
    public double TaxPercent { get; set; }
    public double TaxValue { get; set; }
    public string? PaymentStatusValue { get; set; }
    /// <summary>
    /// Numeric payment status; PaymentStatusValue above holds its text form.
    /// </summary>
    public int PaymentStatus { get; set; }
    public string? Descriptions { get; set; }
    public int WHUserId { get; set; }
    public DateTime TransactionDate { get; set; }
    public string? BillingStatus { get; set; }
    public DateTime CreatedDate { get; set; }
    public int CreatedBy { get; set; }
    /// <summary>
    /// The detail lines may be null as well as empty.
    /// </summary>
    public IEnumerable<BillingDetail>? BillingDetails { get; set; }

    /// <summary>
    /// One line of a billing, tied back by BillingId and to a transaction by TransactionId, with
    /// tax, inbound, outbound and price amounts.
    /// </summary>
    public class BillingDetail
    {
        public int BillingDetailId { get; set; }
        public int BillingId { get; set; }
        public int TransactionId { get; set; }
        public double TaxAmount { get; set; }
        public double InboundAmount { get; set; }
        public double OutboundAmount { get; set; }
        public double TotalServices { get; set; }
        public double TotalPrice { get; set; }
        public double DiscountPrice { get; set; }
        public string? Descriptions { get; set; }
        public int WHUserId { get; set; }
    }
}
