/*
 * Adds nothing to ProductResponseBase, so its members come entirely from that base.
 */
using Portal.Lannorel.User.Application.Dto.Product.Base;

namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Response
{
    public class USGetListProductsProcessDisplayRes : ProductResponseBase
    {
    }
}
