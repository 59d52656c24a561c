/*
 * Work-order detail response holding only an id; it does not inherit the shared transaction
 * fields.
 */
namespace Portal.Lannorel.User.Application.Dto.Billing.Response
{
    public class GetDetailTransactionWorkOrderRes
    {
        public int WOId { get; set; }
    }
}
