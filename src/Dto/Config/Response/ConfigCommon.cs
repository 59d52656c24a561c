/*
 * Has the same four fields as the ConfigCommon.Config entry, but is a separate type in the
 * response namespace.
 */
namespace Portal.Lannorel.User.Application.Dto.Config.Response
{
    public class ConfigCommon
    {
        public int DataKey { get; set; }
        public string DataName { get; set; }
        public string ExtentValue { get; set; }
        public string ExtentValue1 { get; set; }
    }
}
