/*
 * Describes one bill for a customer and warehouse, with its totals, tax, discount, payment state
 * and the transaction lines it covers. The header sums and the BillingDetails collection are
 * separate properties, and nothing here keeps them consistent, so code that needs a total from the
 * lines must add them itself. The nested line type is named USGetBillingRes.BillingDetail from
 * outside.
 */
using System;
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Billing.Response
{
    public class USGetBillingRes
    {
        public int BillingId { get; set; }
        public string BillingTracking { get; set; }
        /// <summary>
        /// Typed as object, so its runtime type must be checked before use.
        /// </summary>
        public object SysTrackingNumber { get; set; }
        public string BillingGuidId { get; set; }
        public int CustomerId { get; set; }
        public string CustomerName { get; set; }
        public int WarehouseId { get; set; }
        /// <summary>
        /// Integer date stored beside GenerateDateTime; the two are independent properties and
        /// nothing here keeps them in step.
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
        /// <summary>
        /// Text form stored beside the integer PaymentStatus; each is set on its own.
        /// </summary>
        public string PaymentStatusValue { get; set; }
        public int PaymentStatus { get; set; }
        public string Descriptions { get; set; }
        public int WHUserId { get; set; }
        public DateTime TransactionDate { get; set; }
        public string BillingStatus { get; set; }
        public DateTime CreatedDate { get; set; }
        public int CreatedBy { get; set; }

        /// <summary>
        /// Null until assigned, so check for null before enumerating.
        /// </summary>
        public IEnumerable<BillingDetail> BillingDetails { get; set; }

        /// <summary>
        /// One transaction line on the bill, linked to its header by BillingId and to its source
        /// transaction by TransactionId.
        /// </summary>
        public class BillingDetail
        {
            public int BillingDetailId { get; set; }
            public int BillingId { get; set; }
            public int TransactionId { get; set; }
            public string TransactionType { get; set; }
            public double TaxAmount { get; set; }
            public double InboundAmount { get; set; }
            public double OutboundAmount { get; set; }
            public double TotalServices { get; set; }
            public double TotalPrice { get; set; }
            public double DiscountPrice { get; set; }
            public string Descriptions { get; set; }
            public int WHUserId { get; set; }
            public string OrderTrackId { get; set; }
            public string TransactionTracking { get; set; }
            public double Instant { get; set; }
            public double HoldingCredit { get; set; }
            public double TransactionAmount { get; set; }
            public double AmountDue { get; set; }
            public DateTime TransactionDate { get; set; }
            public DateTime CreatedTime { get; set; }
        }
    }
}
