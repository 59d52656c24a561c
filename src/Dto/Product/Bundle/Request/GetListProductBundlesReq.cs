/*
 * Asks for a customer's product bundles by CustomerId, alongside the TokenAPI and SignData
 * strings.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Bundle.Request
{
    public class GetListProductBundlesReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int CustomerId { get; set; }
	}
}
