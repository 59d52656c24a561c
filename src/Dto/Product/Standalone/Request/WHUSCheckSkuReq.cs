/*
 * Carries a single Sku string, null when unset, plus TokenAPI and SignData.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Request
{
    public class WHUSCheckSkuReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public string Sku { get; set; }
    }
}
