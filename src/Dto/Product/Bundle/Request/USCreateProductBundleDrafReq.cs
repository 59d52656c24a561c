/*
 * Inherits every ProductBase field and adds only TokenAPI, SignData and the bundle's component
 * list, with no ProductId or send time.
 */
using System.Collections.Generic;
using Portal.Lannorel.User.Application.Dto.Product.Base;
namespace Portal.Lannorel.User.Application.Dto.Product.Bundle.Request
{
    public class USCreateProductBundleDrafReq : ProductBase
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public List<BundleItem> ListProductBundleItems { get; set; }
    }
}
