/*
 * Identifies one product by ProductId, with the TokenAPI and SignData strings every request here
 * carries.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Bundle.Request
{
    public class USGetInfoProductSysCodeReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int ProductId { get; set; }
    }
}
