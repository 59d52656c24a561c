/*
 * Pairs a ProductId with a CustomerId plus TokenAPI and SignData; both ids are ints defaulting to
 * 0.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Request
{
    public class USActiveProductReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int ProductId { get; set; }
        public int CustomerId { get; set; }
    }
}
