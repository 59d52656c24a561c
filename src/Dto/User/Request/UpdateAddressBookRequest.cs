namespace Portal.Lannorel.User.Application.Dto.User.Request
{
    /// <summary>
    /// Changes the address book entry named by Id.
    /// </summary>
    public class UpdateAddressBookRequest : AddAddressBookRequest
    {
    }
}
