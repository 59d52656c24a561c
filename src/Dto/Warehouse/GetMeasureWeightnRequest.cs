/*
 * Holds just an API token and a signature string, nothing else.
 */
namespace Portal.Lannorel.User.Application.Dto.Warehouse
{
    public class GetMeasureWeightnRequest
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
    }
}
