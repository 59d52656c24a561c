/*
 * Declares the asynchronous contract for user account work: password change and reset, lock and
 * unlock, two kinds of login, sign-up, sessions, profiles, address books, invites and a customer's
 * warehouses. Most methods wrap their payload in ResultObject, while GetAll, GetProfile,
 * GetListAddressBookOfUser and GetListWarehouseOfCustomer return their data bare.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Portal.Lannorel.User.Application.Dto.User.Request;
using Portal.Lannorel.User.Application.Dto.User.Response;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.User
{
    public interface IUserService
    {
        ValueTask<ResultObject<ResultInt>> ChangePassword(ChangePasswordRequest req);
        ValueTask<ResultObject<ResultInt>> ChangePasswordForgot(ChangePasswordForgotRequest req);
        /// <summary>
        /// Unlike the change-password methods, this one carries a string payload rather than a
        /// ResultInt.
        /// </summary>
        ValueTask<ResultObject<string>> ForgotPassword(ForgotPasswordRequest req);
        /// <summary>
        /// Takes no request, so the whole list comes back in one call, with no ResultObject
        /// envelope.
        /// </summary>
        ValueTask<List<UserLoginRespone>> GetAll();
        ValueTask<ResultObject<ResultInt>> LockAccount(LockAccountRequest req);
        /// <summary>
        /// Returns ResultObject&lt;int&gt;, whereas LockAccount returns
        /// ResultObject&lt;ResultInt&gt;, so callers read the two results differently.
        /// </summary>
        ValueTask<ResultObject<int>> UnLockAccount(UnLockAccountRequest req);
        ValueTask<ResultObject<UserLoginRespone>> LoginUser(UserLoginRequest req);
        /// <summary>
        /// Takes its own request type but yields the same UserLoginRespone shape as LoginUser.
        /// </summary>
        ValueTask<ResultObject<UserLoginRespone>> LoginWH(LoginWhRequest req);
        ValueTask<GetProfileResponse> GetProfile(GetProfileRequest req);
        ValueTask<ResultObject<ResultInt>> UpdateProfileUser(UpdateProfileUserRequest req);
        ValueTask<ResultObject<ResultInt>> SignUpUser(SignUpUserRequest req);
        ValueTask<ResultObject<string>> CreateSessionLogin(CreateSessionLoginRequest req);
        ValueTask<List<GetListAddressBookOfUserResponse>> GetListAddressBookOfUser(GetListAddressBookOfUserRequest req);
        ValueTask<ResultObject<ResultInt>> AddAddressBook(AddAddressBookRequest req);
        ValueTask<ResultObject<ResultInt>> AcceptInvite(AcceptInviteRequest req);
        ValueTask<List<GetListWarehouseOfCustomerRespone>> GetListWarehouseOfCustomer(GetListWarehouseOfCustomerRequest req);
        ValueTask<ResultObject<ResultInt>> UpdateAddressBook(UpdateAddressBookRequest req);
        ValueTask<ResultObject<ResultInt>> USUpdateAddressProfile(USUpdateAddressProfileReq req);
        ValueTask<ResultObject<USGetAddressProfileRes>> USGetAddressProfile(USGetAddressProfileReq req);
        ValueTask<ResultObject<ValidInviteAcceptTokenRes>> ValidInviteAcceptToken(ValidInviteAcceptTokenReq req);
    }
}
