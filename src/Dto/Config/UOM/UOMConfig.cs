/*
 * One UOM setting, given as code, name and value text.
 */
namespace Portal.Lannorel.User.Application.Dto.Config.UOM
{
    public class UOMConfig
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
