/*
 * Pairs a store channel id with the alias string used for that channel.
 */
namespace Portal.Lannorel.User.Application.Dto.Product.Base
{
    public class SellingChanelAlias
    {
        public int StoreChannelId { get; set; }
        public string Alias { get; set; }
    }
}
