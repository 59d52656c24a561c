
namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Response
{
    /// <summary>
    /// Empty shape for the draft variant; nothing is read from the body.
    /// </summary>
    public class USGetInfoProductSysCodetDrafRes
    {
    }
}
