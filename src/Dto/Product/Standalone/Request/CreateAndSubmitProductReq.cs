/*
 * Extends ProductBase with TokenAPI and SignData strings, a DateTime SendApprovedLocalTime and a
 * long SendApprovedLocalTimeStam that nothing here keeps in step.
 */
using Portal.Lannorel.User.Application.Dto.Product.Base;
using System;

namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Request
{
    public class CreateAndSubmitProductReq : ProductBase
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public DateTime SendApprovedLocalTime { get; set; }
        public long SendApprovedLocalTimeStam { get; set; }
    }
}
