/*
 * Sealed record carrying the numeric id and name of a user.
 */
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.User.Response;

public sealed record UserAuthentication
{
    public long UserId { get; set; }
    public string UserName { get; set; }
}
