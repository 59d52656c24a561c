/*
 * Dictionary of one code and name holding its entries; ListValue is null until assigned.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Config.SystemDictionary
{
    public class SystemDictionary
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public IEnumerable<Dictionary> ListValue { get; set; }
    }
}
