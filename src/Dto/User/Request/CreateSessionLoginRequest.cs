/*
 * Request to open a login session for a user, with BaseAuth members, user id, user name and local
 * time.
 */
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class CreateSessionLoginRequest : BaseAuth
    {
        public int? UserId { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Defaults to the local time formatted by DateTime.ToString, so its text depends on the
        /// current culture.
        /// </summary>
        public string LocalTime { get; set; } = DateTime.Now.ToString();

    }
}
