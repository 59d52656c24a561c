/*
 * Asks for a customer's products by CustomerId, with TokenAPI and SignData strings.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Bundle.Request
{
    public class GetListProductsReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int CustomerId { get; set; }
	}
}
