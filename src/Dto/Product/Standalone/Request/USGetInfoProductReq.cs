/*
 * Holds the same three members as USGetInfoProductDrafReq: TokenAPI, SignData and ProductId.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Request
{
    public class USGetInfoProductReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int ProductId { get; set; }
    }
}
