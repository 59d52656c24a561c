/*
 * One balance master for a warehouse and customer: total, available, credit limit and unpaid
 * amounts as doubles, with warehouse, address, company name and status text.
 */
namespace Portal.Lannorel.User.Application.Dto.Billing.Response;

public class USGetListBalanceMasterRes
{
    public int BalanceId { get; set; }
    public int WarehouseId { set; get; }
    public int CustomerId { set; get; }
    public double TotalBalance { get; set; }
    public double Availabale { get; set; }
    public double CreditLimit { get; set; }
    public double Unpaid { get; set; }
    public DateTime CreatedDate { get; set; }
    public string? WarehouseName { get; set; }
    public string? Address { get; set; }
    public string? CompanyName { get; set; }
    public string? Status { get; set; }
}
