/*
 * Input for creating a balance master; required members are nullable, so an omitted value stays
 * null and fails DataAnnotations validation instead of defaulting to zero.
 */
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.Billing.Request;

public class USCreateBalanceMasterReq
{
    public string? TokenAPI { get; set; }
    public string? SignData { get; set; }
    [Required]
    public int? WarehouseId { get; set; }
    public int CustomerId { get; set; }
    [Required]
    public string? PaymentMethod { get; set; }
    [Required]
    public double? Amount { get; set; }
    [Required]
    public string? TransactionNumber { get; set; }
    [Required]
    public int? AccountNumber { get; set; }
}
