/*
 * Returns a bundle's details with the same members as the approved-detail response. Those members
 * are an Id, the component list, every ProductBase field, and the approval step as both a string
 * and an int. The lists are named ListWH and ListAlias. WHLUOMO, WHLUOMC, WUOMO and WUONC are
 * doubles rather than ProductBase's ints, so writing them back into a request needs an explicit
 * cast to int.
 */
using System.Collections.Generic;
using Portal.Lannorel.User.Application.Dto.Product.Base;
namespace Portal.Lannorel.User.Application.Dto.Product.Bundle.Response
{
	public class USGetProductBundleDetailRes
    {
		public int Id { get; set; }
		public List<SellingChanelAlias> ListAlias { get; set; }
		public ShippingInventor ShippingInventor { get; set; }
		public InternationShippingOption InternationShippingoption { get; set; }
		public List<BundleItem> ListProductBundleItems { get; set; }
		public List<int> ListWH { get; set; }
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
		public string StepApproved { get; set; }
		public int StepApprovedInt { get; set; }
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
		/// <summary>
		/// These four unit fields are double, while the matching ProductBase fields are int.
		/// </summary>
		public double WHLUOMO { get; set; }
		public double WHLUOMC { get; set; }
		public double Weight { get; set; }
		public double WUOMO { get; set; }
		public double WUOMOValue { get; set; }
		public double WUONC { get; set; }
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
