/*
 * Holds one transaction charged to a customer for a work order, with quantity, amounts, currency,
 * status, cancellation details and the charge mode, method and apply order ids.
 */
namespace Portal.Lannorel.User.Application.Dto.ServiceFee.Response
{
    public class GetTransactionByCustomerForWorkOrderRes
    {
        public int? Id { get; set; }
        /// <summary>
        /// Non-nullable long, while CustomerId is nullable, so a missing warehouse reads 0 but a
        /// missing customer reads null.
        /// </summary>
        public long WarehouseId { get; set; }
        public long? CustomerId { get; set; }

        public int? WOId { get; set; }
        public int? SerrviceId { get; set; }
        public int? ServicesType { get; set; }
        public string? OrderHash { get; set; }
        public string? TransactionID { get; set; }
        public int? CurrencyId { get; set; }
        public double? Qty { get; set; }
        public double? TotalAmount { get; set; }
        public double? SysAmountCurrent { get; set; }
        public string? TransactionStatus { get; set; }
        public int? IsAdditionFee { get; set; }
        public int? DateCreatedInt { get; set; }
        /// <summary>
        /// Creation time is kept twice, as an int and as a long stamp; both are nullable and
        /// nothing here keeps them in step.
        /// </summary>
        public long? DateCreatedStamp { get; set; }
        public long? WHUserId { get; set; }
        public string? CancelComment { get; set; }
        public DateTime? CancelDate { get; set; }
        /// <summary>
        /// These three ids are non-nullable, so each reads 0 when absent.
        /// </summary>
        public int ChargeModeId { get; set; }
        public int ChargeMethodId { get; set; }

        public int ChargeApplyOrderId { get; set; }
    }
}
