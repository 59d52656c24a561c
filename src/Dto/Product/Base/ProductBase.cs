/*
 * Holds the product fields shared by the bundle draft, create and update requests, which inherit
 * it and add their own token, signature and bundle-item members. Warehouse ids and per-channel
 * aliases come as lists, and shipping and international shipping data come as nested objects. The
 * same international data also appears as the flat ISO_ fields. The bundle detail responses repeat
 * these members without inheriting this class. They rename the lists to ListWH and ListAlias and
 * type WHLUOMO, WHLUOMC, WUOMO and WUONC as double rather than int, so code copying between them
 * must map the lists by hand and convert those fields.
 */
using System.Collections.Generic;
namespace Portal.Lannorel.User.Application.Dto.Product.Base
{
    public class ProductBase
    {
        public List<int> ListWHParam { get; set; }
        public List<SellingChanelAlias> ListAliasParam { get; set; }
        public ShippingInventor ShippingInventor { get; set; }
        public InternationShippingOption InternationShippingoption { get; set; }

        public string ProductSysCode { get; set; }
        public int ProductTypeId { get; set; }
        public int CategoryId { get; set; }
        public int CustomerId { get; set; }
        public int BrandId { get; set; }
        public string Name { get; set; }
        public string FullDescription { get; set; }
        public string ShortDescription { get; set; }
        public string Sku { get; set; }
        public string FNSku { get; set; }
        public string UPC { get; set; }
        public string EAN { get; set; }
        public string ASIN { get; set; }
        public string AdminComment { get; set; }
        public int ProductStatus { get; set; }
        public bool IsAllowBundle { get; set; }
        public bool IsOnlyUsedBundle { get; set; }
        public int VendorId { get; set; }
        public bool ShowOnHomepage { get; set; }
        public string ManufacturerPartNumber { get; set; }
        public string Gtin { get; set; }

        public double Width { get; set; }
        public double Height { get; set; }
        public double Length { get; set; }
        public int WHLUOMO { get; set; }
        public int WHLUOMC { get; set; }
        public double Weight { get; set; }
        public int WUOMO { get; set; }
        public double WUOMOValue { get; set; }
        public int WUONC { get; set; }
        public double WUOMCValue { get; set; }

        public int NotifyAdminForQuantityBelow { get; set; }
        public double QtyOnePackShipping { get; set; }

        public string ISO_Code { get; set; }
        public int ISO_CountryOriginId { get; set; }
        public double ISO_QtyUnitValue { get; set; }
        public double ISO_DeclareValue { get; set; }
        public string ISO_Desc { get; set; }
    }

}
