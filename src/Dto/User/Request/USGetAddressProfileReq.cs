/*
 * Request for a user's address profile of a given address type.
 */
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class USGetAddressProfileReq
    {
        public string? TokenAPI { get; set; }
        public string? SignData { get; set; }
        /// <summary>
        /// Both default to 0 when not supplied.
        /// </summary>
        public int UserId { get; set; } = 0;
        public int TypeAddress { get; set; } = 0;
    }
}
