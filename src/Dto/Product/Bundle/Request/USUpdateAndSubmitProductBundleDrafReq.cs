/*
 * Inherits every ProductBase field and adds TokenAPI, SignData, the component list, and a local
 * send time as both a DateTime and a long. Its ProductId and WHUserId name the existing draft and
 * a user. Its members match UpdateProductBundleDrafReq exactly.
 */
using Portal.Lannorel.User.Application.Dto.Product.Base;
using System;
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Product.Bundle.Request
{
    public class USUpdateAndSubmitProductBundleDrafReq : ProductBase
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public List<BundleItem> ListProductBundleItems { get; set; }
        public DateTime SendApprovedLocalTime { get; set; }
        public long SendApprovedLocalTimeStam { get; set; }
        public int WHUserId { get; set; }
        public int ProductId { get; set; }
    }
}
