
namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Response
{
    /// <summary>
    /// Empty shape; any response body maps to no data.
    /// </summary>
    public class USGetInfoProductSysCodeRes
    {
    }
}
