/*
 * Holds one product's customs data; its QuantityUnit and DeclaredValue are decimal, while
 * ProductBase's ISO_ counterparts are double.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Base
{
    public class InternationShippingOption
    {
        public int ProductId { get; set; }
        public string HarmonizationCode { get; set; }
        public string CountryOfORigin { get; set; }
        public decimal QuantityUnit { get; set; }
        public decimal DeclaredValue { get; set; }
        public string ItemDescription { get; set; }
    }
}
