/*
 * Shares the member set of USActiveProductReq: TokenAPI, SignData, ProductId and CustomerId.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Request
{
    public class USDeActiveProductReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int ProductId { get; set; }
        public int CustomerId { get; set; }
    }
}
