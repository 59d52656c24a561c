/*
 * Carries the ProductId of the draft bundle to delete, with TokenAPI and SignData strings.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Bundle.Request
{
    public class USDeleteProductBundleDrafReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int ProductId { get; set; }
    }
}
