/*
 * Extends ProductBase with TokenAPI, SignData, ProductId, WHUserId and two SendApprovedLocalTime
 * members.
 */
using Portal.Lannorel.User.Application.Dto.Product.Base;
using System;

namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Request
{
    public class UpdateAndSubmitDrafProductReq : ProductBase
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public DateTime SendApprovedLocalTime { get; set; }
        /// <summary>
        /// Typed int, not long as in CreateAndSubmitProductReq, so values above 2,147,483,647 do
        /// not fit.
        /// </summary>
        public int SendApprovedLocalTimeStam { get; set; }
        public int WHUserId { get; set; }

        public int ProductId { get; set; }
    }
}
