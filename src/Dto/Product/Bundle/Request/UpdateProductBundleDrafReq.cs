/*
 * Inherits every ProductBase field and adds the target ProductId, WHUserId, TokenAPI, SignData,
 * the component list, and a send time as both a DateTime and a long. Its members are the same as
 * USUpdateAndSubmitProductBundleDrafReq's, in a different order.
 */
using System;
using System.Collections.Generic;
using Portal.Lannorel.User.Application.Dto.Product.Base;
namespace Portal.Lannorel.User.Application.Dto.Product.Bundle.Request
{
    public class UpdateProductBundleDrafReq : ProductBase
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int ProductId { get; set; }
        public List<BundleItem> ListProductBundleItems { get; set; }
        public DateTime SendApprovedLocalTime { get; set; }
        public long SendApprovedLocalTimeStam { get; set; }
        public int WHUserId { get; set; }
    }
}
