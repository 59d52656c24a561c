/*
 * Warehouse login request with user name and password plus optional TokenAPI and SignData; no
 * annotations validate it.
 */
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class LoginWhRequest
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string? TokenAPI { get; set; }
        public string? SignData { get; set; }
    }
}
