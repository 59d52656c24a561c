
/*
 * Request for the UOM settings of one warehouse, carrying the API token and signature text.
 */
namespace Portal.Lannorel.User.Application.Dto.Config.UOM
{
    public class GetConfigUOMOfWHReq 
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public int WarehouseId { get; set; }
    }
}
