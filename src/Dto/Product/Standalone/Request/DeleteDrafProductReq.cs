/*
 * Names one product by ProductId alongside TokenAPI and SignData; ProductId defaults to 0 when
 * unset.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Request
{
    public class DeleteDrafProductReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int ProductId { get; set; }
    }
}
