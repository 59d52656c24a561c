/*
 * Archived warehouse product rows carry every field of submitted product rows.
 */
using Portal.Lannorel.User.Application.Dto.Product.Standalone.Response;

namespace Portal.Lannorel.User.Application.Dto.Product.Archive
{
    public class USGetListProductsInWarehouseArchiveRes : USGetListProductsSubmitRes { }
}
