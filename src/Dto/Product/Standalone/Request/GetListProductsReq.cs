/*
 * Selects by CustomerId, which stays 0 when unset, along with TokenAPI and SignData.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Request
{
    public class GetListProductsReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int CustomerId { get; set; }
    }
}
