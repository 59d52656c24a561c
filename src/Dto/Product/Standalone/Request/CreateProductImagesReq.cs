/*
 * Declares a request type with no properties, so it carries no data.
 */
using Microsoft.AspNetCore.Http;

namespace Portal.Lannorel.User.Application.Dto.Product.Standalone.Request
{
    public class CreateProductImagesReq
    {
    }
}
