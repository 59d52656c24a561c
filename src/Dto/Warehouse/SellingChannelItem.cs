/*
 * Describes one selling channel or store by numeric id, code, short and full names, description,
 * and site and logo URLs, all as plain strings.
 */
namespace Portal.Lannorel.User.Application.Dto.Warehouse
{
    public class SellingChannelItem
    {
        public int Id { get; set; }
        public string StoreCode { get; set; }
        public string StoreName { get; set; }
        public string StoreFullName { get; set; }
        public string Descriptions { get; set; }
        public string SiteUrl { get; set; }
        public string LogoUrl { get; set; }
    }
}
