/*
 * Holds login input and the token result: LoginCommand takes an email and a password of 8 to 500
 * characters, and JwtTokenResponse carries the access token or an error.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class LoginCommand
    {
        [Required(ErrorMessage = "Please provide your Email"), MaxLength(500)]
        public string Email { get; set; }
        [Required(ErrorMessage = "Please provide your Password"), MinLength(8), MaxLength(500)]
        public string Password { get; set; }
    }

    public class JwtTokenResponse
    {
        public bool Successful { get; set; } = false;
        /// <summary>
        /// Serialized under the snake_case name access_token, as scope and expires_in are below.
        /// </summary>
        [JsonProperty("access_token")]
        public string AccessToken { get; set; } = null;
        public string Error { get; set; } = null;
        /// <summary>
        /// Computed with no setter, so it always reads Bearer.
        /// </summary>
        public string Type => "Bearer";

        [JsonProperty("scope")]
        public string Scope { get; set; }

        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        /// <summary>
        /// Sets only Error, leaving Successful false and AccessToken null.
        /// </summary>
        public static JwtTokenResponse Failure(string error) => new JwtTokenResponse
        {
            Error = error
        };
    }
}
