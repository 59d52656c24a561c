/*
 * Inherits every ProductBase field and adds TokenAPI, SignData, the bundle's component list, and a
 * local send time given both as a DateTime and as a long.
 */
using System;
using System.Collections.Generic;
using Portal.Lannorel.User.Application.Dto.Product.Base;
namespace Portal.Lannorel.User.Application.Dto.Product.Bundle.Request
{
    public class USCreateAndSubmitProductBundleReq : ProductBase
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public List<BundleItem> ListProductBundleItems { get; set; }
        public DateTime SendApprovedLocalTime { get; set; }
        public long SendApprovedLocalTimeStam { get; set; }
    }
}
