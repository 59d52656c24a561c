/*
 * Login request with user name, password, SignData and TokenAPI.
 */
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class UserLoginRequest
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string? SignData { get; set; }
        /// <summary>
        /// A public field, not a property, set to the same fixed string on every new instance.
        /// </summary>
        public string TokenAPI = "YOUR_TOKEN_API";
    }
}
