/*
 * Carries only an API token and signature string, with no filters or paging fields.
 */
namespace Portal.Lannorel.User.Application.Dto.Warehouse
{
    public class GetSellingChannelsRequest
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
    }
}
