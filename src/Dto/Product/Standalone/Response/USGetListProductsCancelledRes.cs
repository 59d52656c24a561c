/*
 * Every cancelled product row has exactly the submitted-product fields.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Response
{
    public class USGetListProductsCancelledRes : USGetListProductsSubmitRes { }
}
