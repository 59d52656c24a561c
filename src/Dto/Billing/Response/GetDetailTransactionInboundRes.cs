/*
 * Detail-transaction response that carries every base transaction field plus an inbound id.
 */
namespace Portal.Lannorel.User.Application.Dto.Billing.Response
{
    public class GetDetailTransactionInboundRes : GetDetailTransactionRes
    {
        public int InboundId { get; set; }
    }
}
