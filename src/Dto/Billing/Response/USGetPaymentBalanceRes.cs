/*
 * One payment balance record for a customer at a warehouse; fee, amount, type and status are whole
 * numbers, while Credit is text.
 */
namespace Portal.Lannorel.User.Application.Dto.Billing.Response;

public class USGetPaymentBalanceRes
{
    public int Id { get; set; }
    public int WarehouseId { get; set; }
    public string? WarehouseName { get; set; }
    public int CustomerId { get; set; }
    public int Fee { get; set; }
    public int Amount { get; set; }
    public int Type { get; set; }
    public string? Credit { get; set; }
    public DateTime PaidDate { get; set; }
    public DateTime DateCreate { get; set; }
    public int Status { get; set; }
}
