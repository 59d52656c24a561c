/*
 * Request for weight measure conversions, carrying only TokenAPI and SignData.
 */
namespace Portal.Lannorel.User.Application.Dto.System.Request
{
    public class GetMeasureWeightReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
    }
}
