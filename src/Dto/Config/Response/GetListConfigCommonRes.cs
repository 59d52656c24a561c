/*
 * Response group that pairs a key with a list of response-namespace ConfigCommon entries.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Config.Response
{
    public class GetListConfigCommonRes
    {
        public string GroupKey { get; set; }
        public List<ConfigCommon> ListConfigs { get; set; }
    }
}
