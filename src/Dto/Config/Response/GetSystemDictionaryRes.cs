/*
 * Response dictionary holding one code and name with its entries. The SystemDictionary entry class
 * here is a different type from the same-named class in the SystemDictionary namespace, so the
 * using directive decides which one a reference gets.
 */
using System.Collections.Generic;

namespace Portal.Lannorel.User.Application.Dto.Config.Response
{
    public class GetSystemDictionaryRes
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public List<SystemDictionary> ListValue { get; set; }
    }

    public class SystemDictionary
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
        public string Name { get; set; }
    }
}
