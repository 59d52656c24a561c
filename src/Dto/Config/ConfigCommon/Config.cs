/*
 * Key-name pair with two extra text values that forms one entry in a configuration group.
 */
namespace Portal.Lannorel.User.Application.Dto.Config.ConfigCommon
{
    public class Config
    {
        public int DataKey { get; set; }
        public string DataName { get; set; }
        public string ExtentValue { get; set; }
        public string ExtentValue1 { get; set; }
    }
}
