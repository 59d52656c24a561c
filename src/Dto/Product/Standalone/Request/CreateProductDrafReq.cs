/*
 * Extends ProductBase with only the TokenAPI and SignData strings, both null until set.
 */
using Portal.Lannorel.User.Application.Dto.Product.Base;

namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Request
{
    public class CreateProductDrafReq : ProductBase
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
    }
}
