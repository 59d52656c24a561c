/*
 * Request for configuration groups, carrying the API token, the signature text and the list of
 * requested group keys.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Config.Request
{
    public class GetListConfigCommonReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public List<string> LstConfig { get; set; }
    }
}
