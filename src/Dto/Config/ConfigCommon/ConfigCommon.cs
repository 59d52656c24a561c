/*
 * Groups configuration entries under one key; the entry collection is null until assigned.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Config.ConfigCommon
{
    public class ConfigCommon
    {
        public string GroupKey { get; set; }
        public IEnumerable<Config> ListConfigs { get; set; }
    }
}
