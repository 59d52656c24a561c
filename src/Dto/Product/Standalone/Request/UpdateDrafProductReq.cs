/*
 * Adds TokenAPI, SignData and an int ProductId to ProductBase, without the time and WHUserId
 * members of UpdateAndSubmitDrafProductReq.
 */
using Portal.Lannorel.User.Application.Dto.Product.Base;

namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Request
{
    public class UpdateDrafProductReq : ProductBase
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int ProductId { get; set; }
    }
}
