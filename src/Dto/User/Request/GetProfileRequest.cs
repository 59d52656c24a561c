/*
 * Request for a user's profile, with BaseAuth members and a long user id.
 */
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class GetProfileRequest: BaseAuth
    {
        public long UserId { get; set; }
    }
}
