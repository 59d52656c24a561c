
/*
 * Holds a Name string and an int ProductId for one entry.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Response
{
    public class ProductProcessDisplayRes
    {
        public string Name { get; set; }
        public int ProductId { get; set; }
    }
}
