
/*
 * Takes every member from USGetInfoProductRes and adds none of its own.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Response
{
    public class USGetInfoProductSysCodeRes : USGetInfoProductRes
    {
    }
}
