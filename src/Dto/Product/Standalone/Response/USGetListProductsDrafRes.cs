/*
 * Lists one product's data as properties, holding ListAlias, ShippingInventor and
 * InternationShippingoption as object rather than the Base types used by USGetInfoProductDrafRes.
 * It also carries a RecordStatus string absent from the info responses. None of its members derive
 * from others; every value is whatever the code filling the instance sets.
 */
using Portal.Lannorel.User.Application.Dto.Product.Base;
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Response
{
    public class USGetListProductsDrafRes
    {
        public int Id { get; set; } //Id base 
        public string ProductSysCode { get; set; }
        public int ProductTypeId { get; set; }
        public int CategoryId { get; set; }
        public int BrandId { get; set; }
        public string Name { get; set; }
        public string FullDescription { get; set; }
        public string ShortDescription { get; set; }
        public string Sku { get; set; }
        public string FNSku { get; set; }
        public string UPC { get; set; }
        public string EAN { get; set; }
        public string ASIN { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double Length { get; set; }
        public double WHLUOMO { get; set; }
        public double WHLUOMC { get; set; }
        public double Weight { get; set; } //Weight
        public string StepApproved { get; set; } //Step approved
        public double WUOMO { get; set; }
        public double WUOMOValue { get; set; }
        public double WUONC { get; set; }
        public double WUOMCValue { get; set; }
        public int NotifyAdminForQuantityBelow { get; set; }
        public string RecordStatus { get; set; }//State

        /// <summary>
        /// Elements are typed object, so reading their members needs a cast to the concrete type.
        /// </summary>
        public List<object> ListAlias { get; set; }
        public object ShippingInventor { get; set; } 
        public object InternationShippingoption { get; set; }
        public List<int> ListWH { get; set; }
        public int CustomerId { get; set; }
        public string AdminComment { get; set; }
        /// <summary>
        /// Sits apart from the StepApproved string; the two are independent members with no link
        /// enforced here.
        /// </summary>
        public int StepApprovedInt { get; set; } //Step approved
        public int ProductStatus { get; set; }
        public bool IsAllowBundle { get; set; }
        public bool IsOnlyUsedBundle { get; set; }
        public int VendorId { get; set; }
        public bool ShowOnHomepage { get; set; }
        public string ManufacturerPartNumber { get; set; }
        public string Gtin { get; set; }
        public double QtyOnePackShipping { get; set; }

        //Export
        public string ISO_Code { get; set; }
        /// <summary>
        /// A double here, unlike the int in both info responses, so assigning it there needs an
        /// explicit cast that drops any fraction, e.g. 12.7 becomes 12.
        /// </summary>
        public double ISO_CountryOriginId { get; set; }
        public double ISO_QtyUnitValue { get; set; }
        public double ISO_DeclareValue { get; set; }
        public string ISO_Desc { get; set; }
    }
}
