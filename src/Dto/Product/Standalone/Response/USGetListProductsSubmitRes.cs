/*
 * Lists one product's data as properties, keeping ListAlias, ShippingInventor and
 * InternationShippingoption as object and several numeric ids and counts as double. Its members
 * match USGetInfoProductDrafRes by name but not always by type, so moving data between the two
 * needs per-member conversion.
 */
using Portal.Lannorel.User.Application.Dto.Product.Base;
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Response
{
    public class USGetListProductsSubmitRes
    {
        public int Id { get; set; } //Id base 
        /// <summary>
        /// Elements are object, so members of each alias are reachable only after a cast.
        /// </summary>
        public List<object> ListAlias { get; set; } //SellingChanel
        public object ShippingInventor { get; set; }
        public object InternationShippingoption { get; set; } 
        public List<int> ListWH { get; set; }
        public string ProductSysCode { get; set; }
        public int ProductTypeId { get; set; }//Product type
        public int CategoryId { get; set; } //Base-Product Category
        public int CustomerId { get; set; }//Base-Customer
        public int BrandId { get; set; } //Base-Doiwj tac
        public string Name { get; set; }
        public string FullDescription { get; set; }
        public string ShortDescription { get; set; }
        public string Sku { get; set; }
        public string FNSku { get; set; }
        public string UPC { get; set; }
        public string EAN { get; set; }
        public string ASIN { get; set; }
        public string AdminComment { get; set; }
        public string StepApproved { get; set; } //Step approved
        public int StepApprovedInt { get; set; } //Step approved
        public int ProductStatus { get; set; }//Base-Product Status
        public bool IsAllowBundle { get; set; }
        public bool IsOnlyUsedBundle { get; set; }
        /// <summary>
        /// A double, while the info responses declare VendorId as int; a cast back to int drops any
        /// fraction.
        /// </summary>
        public double VendorId { get; set; }
        public bool ShowOnHomepage { get; set; }
        public string ManufacturerPartNumber { get; set; }
        public string Gtin { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double Length { get; set; }
        public double WHLUOMO { get; set; }
        public double WHLUOMC { get; set; }
        public double Weight { get; set; } //Weight
        public double WUOMO { get; set; }
        public double WUOMOValue { get; set; }
        public double WUONC { get; set; }
        public double WUOMCValue { get; set; }
        /// <summary>
        /// Also a double, so fractional thresholds such as 2.5 are representable here but not in
        /// the int version on the info responses.
        /// </summary>
        public double NotifyAdminForQuantityBelow { get; set; }
        public double QtyOnePackShipping { get; set; }

    
        #region ISO
        public string ISO_Code { get; set; }
        /// <summary>
        /// Double as in USGetListProductsDrafRes; no check limits it to whole numbers.
        /// </summary>
        public double ISO_CountryOriginId { get; set; }
        public double ISO_QtyUnitValue { get; set; }
        public double ISO_DeclareValue { get; set; }
        public string ISO_Desc { get; set; }
        //Export
        #endregion
    }
}
