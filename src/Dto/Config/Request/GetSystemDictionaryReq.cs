/*
 * Request for system dictionaries, carrying the API token, the signature text and the list of type
 * codes to fetch.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Config.Request
{
    public class GetSystemDictionaryReq
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public List<string> ListTypeCode { get; set; }
    }
}
