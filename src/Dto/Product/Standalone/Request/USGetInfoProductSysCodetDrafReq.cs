/*
 * Carries TokenAPI, SignData and an int ProductId, matching USGetInfoProductSysCodeReq member for
 * member.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Request
{
    public class USGetInfoProductSysCodetDrafReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int ProductId { get; set; }
    }
}
