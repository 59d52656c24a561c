/*
 * Each draft bundle row carries every field of the bundle detail.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Bundle.Response
{
    public class USGetListProductBundleDrafRes : USGetProductBundleDetailRes { }
}
