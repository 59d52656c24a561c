/*
 * One dictionary entry made of a numeric id, a code, a value and a name.
 */
namespace Portal.Lannorel.User.Application.Dto.Config.SystemDictionary
{
    public class Dictionary
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
        public string Name { get; set; }
    }
}
