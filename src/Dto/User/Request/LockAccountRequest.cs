/*
 * Request to lock an account, identified by a long id, with BaseAuth members.
 */
using Portal.Lannorel.User.Core.Models;
namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class LockAccountRequest: BaseAuth
    {
        public long Id { get; set; }
    }
}
