/*
 * Return-order detail response that adds no members and inherits every base transaction field
 * unchanged.
 */
namespace Portal.Lannorel.User.Application.Dto.Billing.Response
{
    public class GetDetailTransactionReturnOrderRes : GetDetailTransactionRes
    {
    }
}
