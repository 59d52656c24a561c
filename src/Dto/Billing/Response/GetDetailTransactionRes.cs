/*
 * Holds the shared shape of one transaction's detail, which the inbound, outbound and return-order
 * detail responses inherit. The type is a set of plain settable properties with no logic.
 * Non-nullable numeric fields default to 0 and DateTime fields to DateTime.MinValue when never
 * assigned, so for those fields an absent value cannot be told apart from zero.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Portal.Lannorel.User.Application.Dto.Billing.Response
{
    public class GetDetailTransactionRes
    {
        public int Id { get; set; }
        public int TransactionMasterId { get; set; }
        public string TransactionTracking { get; set; }
        public string TransactionTypeId { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public int CustomerId { get; set; }
        public string CustomerName { get; set; }
        public int SerrviceId { get; set; }
        public string ServiceCode { get; set; }
        public string ServiceName { get; set; }
        public string ApprovedFor { get; set; }
        public string ServiceRecordStatus { get; set; }
        /// <summary>
        /// Nullable, unlike the other numeric fields, so a missing services type stays null instead
        /// of reading as 0.
        /// </summary>
        public int? ServicesType { get; set; }
        public int CurrencyId { get; set; }
        public double Qty { get; set; }
        public double TotalAmount { get; set; }
        public double SysAmountCurrent { get; set; }
        public string TransactionStatus { get; set; }
        public double TotalServices { get; set; }
        public double TotalPrice { get; set; }
        public double HoldingCreditValue { get; set; }
        public double InstantValue { get; set; }
        /// <summary>
        /// Typed as object, so any value fits here; readers must check its runtime type, and the
        /// list response types the same field as string.
        /// </summary>
        public object RefOrderId { get; set; }
        public string ApplyFor { get; set; }
        public int PaymentStatus { get; set; }
        public DateTime TransactionDate { get; set; }
        public int WHUserId { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CancelComment { get; set; }
        /// <summary>
        /// Nullable, so a transaction with no cancel date holds null here, while CancelWHUserId is
        /// not nullable and reads 0 unless set.
        /// </summary>
        public DateTime? CancelDate { get; set; }
        public int CancelWHUserId { get; set; }
        public int ChargeModeId { get; set; }
        public int ChargeMethodId { get; set; }
        public int ChargeApplyOrderId { get; set; }
    }
}
