/*
 * Flat row for a transaction list that repeats most detail fields and adds billing status, invoice
 * and system order text. It is standalone rather than derived from the detail response, so a
 * change to one type does not reach the other.
 */
using System;

namespace Portal.Lannorel.User.Application.Dto.Billing.Response
{
    public class GetListTransactionRes
    {
        public int Id { get; set; }
        public int TransactionMasterId { get; set; }
        public string TransactionTracking { get; set; }
        public string TransactionTypeId { get; set; }
        public int WarehouseId { get; set; }
        public int CustomerId { get; set; }
        public int SerrviceId { get; set; }
        public string ServiceCode { get; set; }
        public string ServiceName { get; set; }
        public string ApprovedFor { get; set; }
        public string ServiceRecordStatus { get; set; }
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
        /// String here, whereas the detail response types it as object, so mapping between them
        /// needs a conversion.
        /// </summary>
        public string RefOrderId { get; set; }
        public string ApplyFor { get; set; }
        public int PaymentStatus { get; set; }
        public DateTime TransactionDate { get; set; }
        public int WHUserId { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CancelComment { get; set; }
        /// <summary>
        /// String rather than the detail response's nullable DateTime, so it holds whatever text is
        /// written and is not parsed as a date here.
        /// </summary>
        public string CancelDate { get; set; }
        public int CancelWHUserId { get; set; }
        public int ChargeModeId { get; set; }
        public int ChargeMethodId { get; set; }
        public int ChargeApplyOrderId { get; set; }

        public string WarehouseName { get; set; }

        public string BillingStatus { get; set; }
        public string Invoice { get; set; }

        public string SystemOrder { get; set; }

    }
}
