/*
 * Request to unlock an account; its Id is a string, unlike the long Id of LockAccountRequest.
 */
using Portal.Lannorel.User.Core.Models;
namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class UnLockAccountRequest: BaseAuth
    {
        public string Id { get; set; }
    }
}
