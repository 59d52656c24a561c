namespace Portal.Lannorel.User.Application.Dto.User.Response
{
    /// <summary>
    /// Whether an invite token is valid, and the e-mail address it was sent to.
    /// </summary>
    public class ValidInviteAcceptTokenRes
    {
        public bool IsValid { get; set; }
        public string Email { get; set; }
    }
}
