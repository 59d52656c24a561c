/*
 * Carries an invite token together with TokenAPI and SignData.
 */
namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    public class ValidInviteAcceptTokenReq
    {
        public string TokenInvite { get; set; }
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
    }
}
