/*
 * One row in a list of inbound claims, with claim type, warehouse id and WH name, customer,
 * tracking number, status, the WH and CUS comment fields, the referenced inbound and the received
 * time. The received time appears as an int, a long stamp and a DateTime, all nullable and set
 * independently. Its members match the detail claim response one for one, but the two are separate
 * types, so keeping them aligned means editing both.
 */
using System;

namespace Portal.Lannorel.User.Application.Dto.Inbound.Response
{
    public class USGetListInboundClaimsByWHRes
    {
        public int? Id { get; set; }
        public string ClaimTypeId { get; set; }
        public long? WarehouseId { get; set; }
        public string WHName { get; set; }
        public string CustomerName { get; set; }
        public string TrackingNumber { get; set; }
        public string ClaimStatus { get; set; }
        public string ClaimStatusName { get; set; }
        public string ClaimComment { get; set; }
        public int? RefInboudId { get; set; }
        public int? ReceivedTimeInt { get; set; }
        public long? ReceivedTimeStamp { get; set; }
        public DateTime? ReceivedTimeDate { get; set; }
        public string WHComment { get; set; }
        public string CUSComment { get; set; }
        public string WHCancelComment { get; set; }
        public string CUSCancelComment { get; set; }
        public int? InputTimes { get; set; }
        public string RecordStatus { get; set; }
    }
}
