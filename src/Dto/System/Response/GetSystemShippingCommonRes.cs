/*
 * Groups shipping lookup values under a GROUPDATA key; each nested Item is one value with id,
 * code, name, sort order and reference id, and repeats its group's key.
 */
namespace Portal.Lannorel.User.Application.Dto.System.Response
{
    public class GetSystemShippingCommonRes
    {
        public string GROUPDATA { get; set; }
        /// <summary>
        /// No initializer, so Items is null until set.
        /// </summary>
        public List<Item> Items { get; set; }

        public class Item
        {
            public string GROUPDATA { get; set; }
            public int ValueId { get; set; }
            public string ValueCode { get; set; }
            public string ValueName { get; set; }
            public int SortOrder { get; set; }
            public int RefId { get; set; }
        }
    }
}
