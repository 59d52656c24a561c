/*
 * Sealed record whose only content is an integer login result.
 */
using System.ComponentModel.DataAnnotations;

namespace Portal.Lannorel.User.Application.Dto.User.Response;

public sealed record UserLoginRespone
{
    public int Result { get; set; }
}
