/*
 * Token, signature and the non-nullable int Id of the draft, defaulting to zero.
 */
namespace Portal.Lannorel.User.Application.Dto.WorkOrder.Request
{
    public class USDeleteWorkOrderDrafReq
    {
        public string? TokenAPI { get; set; }
        public string? SignData { get; set; }
        public int Id { get; set; }
    }
}
