namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    /// <summary>
    /// Adds an entry to the address book of UserId; the entry has the fields the list returns.
    /// </summary>
    public class AddAddressBookRequest : GetListAddressBookOfUserResponse
    {
        public string TokenAPI { get; set; }
        public string SignData { get; set; }
        public long UserId { get; set; }
    }
}
