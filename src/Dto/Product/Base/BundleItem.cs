/*
 * Describes one component of a bundle: the component product, its alias, its amount and a node
 * string.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Base
{
    public class BundleItem
    {
        public int ProductId { get; set; }
        public string Alias { get; set; }
        public double Amount { get; set; }
        public string ComponentNode { get; set; }
    }
}
