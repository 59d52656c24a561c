/*
 * Reply holding one outbound in full: a Result code, the header, its items, its charged services
 * and a single shipping address block. The header adds members the create and update requests
 * lack, such as CustomerName, ShippingTrackingNumber, WarehouseComment and two status strings, and
 * returns ShippingEstimateTime as a DateTime rather than a string. Items report Amount as a double
 * where the requests send an int Qty, and LocationId where they send Location. Its shape matches
 * USGetDetailOutboundRes and USGetDetailOutboundFreightDrafRes member for member, so one mapping
 * can serve all three.
 */
using System;
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Outbound.Response
{
    public class USGetDetailOutboundDrafRes
    {
        /// <summary>
        /// Result is a plain int; nothing in this type says which values mean success.
        /// </summary>
        public int Result { get; set; }
        public _Outbound Outbound { get; set; }
        public List<OutboundItem> OutboundItems { get; set; }
        public List<OutboundService> OutboundServices { get; set; }
        /// <summary>
        /// OutboundShippment is a single object, not a list, so one outbound carries one address
        /// block.
        /// </summary>
        public _OutboundShippment OutboundShippment { get; set; }

        public class _Outbound
        {
            /// <summary>
            /// These ids are int here but long in the update requests, so feeding them back widens
            /// without loss.
            /// </summary>
            public int OutboundId { get; set; }
            public int WarehouseId { get; set; }
            public int CustomerId { get; set; }
            public string CustomerName { get; set; }
            public string OutboundGuid { get; set; }
            public string TrackingNumberId { get; set; }
            public string OrderNumberId { get; set; }
            public int ShippingMethodId { get; set; }
            public int ShippingCarrierId { get; set; }
            public int ShippingServiceId { get; set; }
            public int ShippingServicesTypeId { get; set; }
            public string ShippingTrackingNumber { get; set; }
            public Boolean ShippingIsCOD { get; set; }
            public double PriceCOD { get; set; }
            public double PriceInsurance { get; set; }
            /// <summary>
            /// A DateTime cannot be null, so a missing value reads as DateTime.MinValue, the struct
            /// default.
            /// </summary>
            public DateTime ShippingEstimateTime { get; set; }
            public string WarehouseComment { get; set; }
            public string CustomerComment { get; set; }
            /// <summary>
            /// OutboundUserStatus and OutboundWHStatus are two separate free-text statuses,
            /// alongside RecordStatus below.
            /// </summary>
            public string OutboundUserStatus { get; set; }
            public string OutboundWHStatus { get; set; }
            public bool IsInsuranceRequired { get; set; }
            public int InsuranceTypeId { get; set; }
            public bool Lithium { get; set; }
            public string RecordStatus { get; set; }
        }

        public class OutboundItem
        {
            public int ItemId { get; set; }
            public int ProductId { get; set; }
            public int OutboundTypeId { get; set; }
            public string TrackingNumber { get; set; }
            public string TrackingNumberParent { get; set; }
            /// <summary>
            /// Amount is a double, while the requests send an int Qty, so converting back needs
            /// rounding or truncation, for example 2.6 becomes 2 under a plain cast.
            /// </summary>
            public double Amount { get; set; }
            public double DWidth { get; set; }
            public double DHeight { get; set; }
            public double DLengh { get; set; }
            public int DUOM { get; set; }
            public int UOM { get; set; }
            public double UOMValue { get; set; }
            public bool IsUOMBasic { get; set; }
            public double UOMValueBasic { get; set; }
            public string ItemComment { get; set; }
            /// <summary>
            /// The requests call this member Location, so name-based copying does not pair the two.
            /// </summary>
            public int LocationId { get; set; }
            public string LotId { get; set; }
        }
        public class OutboundService
        {
            public int Id { get; set; }
            public int ServicesId { get; set; }
            public int Cost { get; set; }
            /// <summary>
            /// Total is a double beside the int Cost, so it can hold fractional values that Cost
            /// cannot.
            /// </summary>
            public double Total { get; set; }
        }
        public class _OutboundShippment
        {
            public int SenderAddressId { get; set; }
            public int ShippingId { get; set; }
            public int ShippingTo { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string ZipCode { get; set; }
            public string ShippingToAddress1 { get; set; }
            public string ShippingTrackNumber { get; set; }
            /// <summary>
            /// ShippingToAddress2, ShippingToPhone2 and ShippingToCompany are typed object, so
            /// their runtime type depends on the deserializer and callers must convert them before
            /// treating them as text.
            /// </summary>
            public object ShippingToAddress2 { get; set; }
            public string ShippingToPhone1 { get; set; }
            public object ShippingToPhone2 { get; set; }
            public string ShippingToEmail { get; set; }
            public object ShippingToCompany { get; set; }
            public int ShippingToCountryId { get; set; }
            public int ShippingToTerritory { get; set; }
            public string ShippingToDistrict { get; set; }
            /// <summary>
            /// Spelled IsResidential here but IsResidental in the address requests, so a copy by
            /// name skips it.
            /// </summary>
            public bool IsResidential { get; set; }
        }
    }
}
