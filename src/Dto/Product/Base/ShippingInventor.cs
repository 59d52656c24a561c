/*
 * Holds a product's packaging and shipping figures, keyed by Id and ProductId, nested in
 * ProductBase and the bundle detail responses. Its WHLUOM, WUOM and WUOMC fields are ints.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Base
{
    public class ShippingInventor
    {
        public int Id { get; set; }
        public int ProductId { get; set; }
        public int ItemPackageTypeId { get; set; }
        public int Battery { get; set; }
        public double Qty { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double Length { get; set; }
        public int WHLUOM { get; set; }
        public double Weight { get; set; }
        public int WUOM { get; set; }
        public int WUOMC { get; set; }
        public double WeightConvert { get; set; }
        public int LowAlert { get; set; }
    }
}
