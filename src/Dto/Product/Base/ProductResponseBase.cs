using Portal.Lannorel.User.Application.Dto.Product.Standalone.Response;

namespace Portal.Lannorel.User.Application.Dto.Product.Base
{
    /// <summary>
    /// The name and id of a product, as process screens list it.
    /// </summary>
    public class ProductResponseBase : ProductProcessDisplayRes { }
}
