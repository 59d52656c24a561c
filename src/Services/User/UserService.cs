/*
 * Forwards user, login, profile, invite and address-book operations to a remote user service over
 * HTTP and hands back the deserialized replies. Each method first asks IWorkContextService for the
 * service name, then calls ICoreHttpClient with a fixed route. Most methods first overwrite
 * TokenAPI and SignData on the caller's request object, so the caller's instance is changed.
 * Exceptions from the HTTP call or from the result check are caught and logged through ILogger.
 * The method then returns whatever it holds: the freshly built default or the reply already
 * received. No state is kept between calls beyond the three injected services.
 */
using Microsoft.Extensions.Logging;
using Portal.Lannorel.User.Application.Dto.User.Request;
using Portal.Lannorel.User.Application.Dto.User.Response;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;
using YANLib.Core;

namespace Portal.Lannorel.User.Application.Services.User
{
    /// <summary>
    /// Every method repeats one pattern: resolve the service name, build a default result, call the
    /// client, inspect the reply and log on exception. A change to error handling therefore has to
    /// be repeated in each method.
    /// </summary>
    public class UserService : IUserService
    {
        /// <summary>
        /// Performs the GET and POST calls, taking a service name and a route; the generic type
        /// argument decides what the reply is deserialized into.
        /// </summary>
        private readonly ICoreHttpClient _coreHttpClient;
        private readonly ILogger<UserService> _logger;
        /// <summary>
        /// Supplies the target service name, which is looked up again on every method call rather
        /// than cached in the constructor.
        /// </summary>
        private readonly IWorkContextService _workContextService;

        public UserService(ICoreHttpClient coreHttpClient, 
            ILogger<UserService> logger,
            IWorkContextService workContextService)
        {
            _coreHttpClient = coreHttpClient;
            _logger = logger;
            _workContextService = workContextService;
        }

        /// <summary>
        /// Sends a GET to /users with an empty anonymous object as parameters. It returns the
        /// client's list, or null if the client returned null, or the empty list created here if
        /// the call throws.
        /// </summary>
        public async ValueTask<List<UserLoginRespone>> GetAll()
        {
            // This sits outside the try, so an exception from resolving the service name reaches
            // the caller unlogged; the same holds in every method below.
            string userApi = await _workContextService.GetUserServiceName();
            var result = new List<UserLoginRespone>();
            try
            {
                result = await _coreHttpClient.GetAsync<List<UserLoginRespone>>(userApi, "/users",new { });
                if (result != null)
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/GetAll]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Posts req as supplied, without setting TokenAPI or SignData. The caller gets the reply
        /// whether or not ResultCode is "001". Only when the call throws does the caller get the
        /// empty ResultObject built here.
        /// </summary>
        public async ValueTask<ResultObject<UserLoginRespone>> LoginWH(LoginWhRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<UserLoginRespone>();
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<UserLoginRespone>>(userApi, "/User/LoginWH", req);
                // If the reply's ResultCode is null, Equals throws. The catch logs it and the
                // reply already assigned to result is still returned.
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/LoginWH]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Same flow as LoginWH against /User/Login, again posting req without setting TokenAPI or
        /// SignData.
        /// </summary>
        public async ValueTask<ResultObject<UserLoginRespone>> LoginUser(UserLoginRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<UserLoginRespone>();
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<UserLoginRespone>>(userApi, "/User/Login", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/LoginUser]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Sets TokenAPI and SignData on req before posting, and these writes stay on the caller's
        /// object after the method returns.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> ChangePassword(ChangePasswordRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<ResultInt>();
            try
            {
                // Assigned just before the post, so each call sends this fixed value whatever the
                // caller put in the field.
                req.TokenAPI = "<TOKEN_API_CHANGE_PASSWORD>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(userApi, "/User/ChangePassword", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/ChangePassword]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Same stamping and post flow as ChangePassword, against /User/LockAccount.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> LockAccount(LockAccountRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<ResultInt>();
            try
            {
                req.TokenAPI = "<TOKEN_API_LOCK_ACCOUNT>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(userApi, "/User/LockAccount", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/LockAccount]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Unlike LockAccount, posts req as supplied, so any TokenAPI or SignData must come from
        /// the caller. The payload type is a plain int rather than ResultInt.
        /// </summary>
        public async ValueTask<ResultObject<int>> UnLockAccount(UnLockAccountRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<int>();
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<int>>(userApi, "/User/UnLockAccount", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/UnLockAccount]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Stamps req and posts to /User/ForgotPassword. The reply carries a string payload,
        /// returned whatever its ResultCode.
        /// </summary>
        public async ValueTask<ResultObject<string>> ForgotPassword(ForgotPasswordRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<string>();
            try
            {
                req.TokenAPI = "<TOKEN_API_FORGOT_PASSWORD>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<string>>(userApi, "/User/ForgotPassword", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/ForgotPassword]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Sends the same TokenAPI literal as ForgotPassword. Its log entry is labelled
        /// ChangePasswordForgotRequest rather than the method name, which matters when searching
        /// logs.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> ChangePasswordForgot(ChangePasswordForgotRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<ResultInt>();
            try
            {
                req.TokenAPI = "<TOKEN_API_FORGOT_PASSWORD>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(userApi, "/User/ChangePasswordForgot", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/ChangePasswordForgotRequest]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Unwraps the envelope, so callers never see ResultCode or Message. A "001" code returns
        /// ResultData, which is null if the reply had none. Any other code, a null reply or an
        /// exception returns the empty GetProfileResponse created here.
        /// </summary>
        public async ValueTask<GetProfileResponse> GetProfile(GetProfileRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new GetProfileResponse();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_PROFILE>";
                req.SignData = "";
                var response = await _coreHttpClient.PostAsync<ResultObject<GetProfileResponse>>(userApi, "/User/GetProfile", req);
                if (response != null && response.ResultCode.Equals("001"))
                    result = response.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/GetProfile]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// The route is /User/UpdateProfile, not a route named after this method; otherwise the
        /// flow matches ChangePassword.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> UpdateProfileUser(UpdateProfileUserRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<ResultInt>();
            try
            {
                req.TokenAPI = "<TOKEN_API_UPDATE_PROFILE>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(userApi, "/User/UpdateProfile", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/UpdateProfileUser]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Stamps req, posts to /User/SignUpUser and returns the reply envelope as received.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> SignUpUser(SignUpUserRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<ResultInt>();
            try
            {
                req.TokenAPI = "<TOKEN_API_SIGN_UP_USER>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(userApi, "/User/SignUpUser", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/SignUpUser]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Same flow; the envelope's payload is a string, handed back unchanged to the caller.
        /// </summary>
        public async ValueTask<ResultObject<string>> CreateSessionLogin(CreateSessionLoginRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<string>();
            try
            {
                req.TokenAPI = "<TOKEN_API_CREATE_SESSION_LOGIN>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<string>>(userApi, "/User/CreateSessionLogin", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/CreateSessionLogin]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Returns only the list and judges the reply by its data rather than by ResultCode. A
        /// non-empty list returns early, while an empty or missing one falls through to the final
        /// return.
        /// </summary>
        public async ValueTask<List<GetListWarehouseOfCustomerRespone>> GetListWarehouseOfCustomer(GetListWarehouseOfCustomerRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<List<GetListWarehouseOfCustomerRespone>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_WAREHOUSE_OF_CUSTOMER>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<List<GetListWarehouseOfCustomerRespone>>>(userApi, "/User/GetListWarehouseOfCustomer", req);
                // In the null-conditional chain, a null reply or null ResultData makes the
                // comparison null rather than true, so this line raises no exception for them.
                if (result?.ResultData?.IsNotEmptyAndNull() == true)
                    return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/GetListWarehouseOfCustomer]: Ex " + ex.ToString());
            }
            // After an exception this reads ResultData of the default envelope built above. After
            // a null reply it yields null.
            return result?.ResultData;
        }

        /// <summary>
        /// Stamps req with its own TokenAPI value and posts to /User/AcceptInvite. Unlike the other
        /// methods, its log prefix opens with a bracket.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> AcceptInvite(AcceptInviteRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<ResultInt>();
            try
            {
                req.TokenAPI = "<TOKEN_API_ACCEPT_INVITE>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(userApi, "/User/AcceptInvite", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("[UserService/AcceptInvite]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Posts the address update to /User/USUpdateAddressProfile and returns the ResultInt
        /// envelope as received.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> USUpdateAddressProfile(USUpdateAddressProfileReq req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<ResultInt>();
            try
            {
                req.TokenAPI = "<TOKEN_API_US_UPDATE_ADDRESS_PROFILE>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(userApi, "/User/USUpdateAddressProfile", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/USUpdateAddressProfile]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// The remote reply carries a sequence of addresses. This method keeps only the first and
        /// repackages it into a single-item envelope built here.
        /// </summary>
        public async ValueTask<ResultObject<USGetAddressProfileRes>> USGetAddressProfile(USGetAddressProfileReq req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<USGetAddressProfileRes>();
            try
            {
                req.TokenAPI = "<TOKEN_API_US_GET_ADDRESS_PROFILE>";
                req.SignData = "";
                var resultUserService = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetAddressProfileRes>>>(userApi, "/User/USGetAddressProfile", req);
                // Fields are copied one at a time, so a failure partway leaves the earlier ones
                // set. A null reply throws here and result stays empty. A null ResultData makes
                // FirstOrDefault throw after Message and ResultCode are copied, so the caller gets
                // a code and message with no data.
                result.Message = resultUserService.Message;
                result.ResultCode = resultUserService.ResultCode;
                // An empty sequence gives the type's default, so a "001" code can come back with
                // no address.
                result.ResultData = resultUserService.ResultData.FirstOrDefault();
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/USGetAddressProfile]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Posts the invite token request and returns the validation envelope whatever its
        /// ResultCode.
        /// </summary>
        public async ValueTask<ResultObject<ValidInviteAcceptTokenRes>> ValidInviteAcceptToken(ValidInviteAcceptTokenReq req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<ValidInviteAcceptTokenRes>();
            try
            {
                req.TokenAPI = "<TOKEN_API_VALID_INVITE_ACCEPT_TOKEN>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<ValidInviteAcceptTokenRes>>(userApi, "/User/ValidInviteAcceptToken", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/ValidInviteAcceptToken]: Ex " + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Returns just the list. On a "001" code it returns ResultData as is, which may itself be
        /// null. Otherwise it still returns result?.ResultData, so the returned value does not
        /// reveal which code came back.
        /// </summary>
        public async ValueTask<List<GetListAddressBookOfUserResponse>?> GetListAddressBookOfUser(GetListAddressBookOfUserRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<List<GetListAddressBookOfUserResponse>>();
            try
            {
                req.TokenAPI = "<TOKEN_API_GET_LIST_ADDRESS_BOOK_OF_USER>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<List<GetListAddressBookOfUserResponse>>>(userApi, "/User/GetListAddressBookOfUser", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result.ResultData;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/GetListAddressBookOfUser]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }

        /// <summary>
        /// Stamps req and posts a new address-book entry to /User/AddAddressBook, returning the
        /// ResultInt envelope.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> AddAddressBook(AddAddressBookRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<ResultInt>();
            try
            {
                req.TokenAPI = "<TOKEN_API_ADD_ADDRESS_BOOK>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(userApi, "/User/AddAddressBook", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/AddAddressBook]: Ex " + ex.ToString());
            }
            return result;
        }
        /// <summary>
        /// Same flow as AddAddressBook against /User/UpdateAddressBook, with its own TokenAPI
        /// value.
        /// </summary>
        public async ValueTask<ResultObject<ResultInt>> UpdateAddressBook(UpdateAddressBookRequest req)
        {
            string userApi = await _workContextService.GetUserServiceName();
            var result = new ResultObject<ResultInt>();
            try
            {
                req.TokenAPI = "<TOKEN_API_UPDATE_ADDRESS_BOOK>";
                req.SignData = "";
                result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(userApi, "/User/UpdateAddressBook", req);
                if (result != null && result.ResultCode.Equals("001"))
                    return result;
            }
            catch (Exception ex)
            {
                _logger.LogError("UserService/UpdateAddressBook]: Ex " + ex.ToString());
            }
            return result;
        }

    }
}
