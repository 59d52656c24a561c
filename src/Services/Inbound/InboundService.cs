/*
 * Forwards inbound-shipment requests from the user portal to a remote warehouse service over HTTP.
 * Every public method follows one pattern: it asks the work context for the warehouse service
 * name, writes a fixed TokenAPI value and an empty SignData onto the caller's request, and POSTs
 * it to a route under "/Inbound/User/". It then returns either the whole ResultObject envelope or
 * only its ResultData. Exceptions from the POST are logged and swallowed, so callers detect
 * failure from the returned value rather than by catching. The class keeps no state between calls
 * beyond its three injected dependencies.
 */
using Microsoft.Extensions.Logging;
using Portal.Lannorel.User.Application.Dto;
using Portal.Lannorel.User.Application.Dto.Inbound.Request;
using Portal.Lannorel.User.Application.Dto.Inbound.Response;
using Portal.Lannorel.User.Application.Dto.Warehouse;
using Portal.Lannorel.User.Application.Dto.Warehouse.Inbound;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;

namespace Portal.Lannorel.User.Application.Services.Inbound;
/// <summary>
/// No method here calls another or shares mutable state, so this class does not enforce any order
/// between creating, updating, submitting or deleting drafts and claims.
/// </summary>
public class InboundService : IInboundService
{
    /// <summary>
    /// PostAsync takes the service name, a route and the request body, and returns the reply as the
    /// requested generic type. Every method tolerates a null return through its null checks.
    /// </summary>
    private readonly ICoreHttpClient _coreHttpClient;
    /// <summary>
    /// Used only in the catch blocks. It writes the full exception text at Error level, prefixed
    /// with "[InboundService/MethodName]" so each entry can be traced to its method.
    /// </summary>
    private readonly ILogger<InboundService> _logger;
    /// <summary>
    /// Queried for the warehouse service name on every call and never cached, so a change in the
    /// work context takes effect on the next request.
    /// </summary>
    private readonly IWorkContextService _workContextService;

    /// <summary>
    /// All three dependencies are stored as given, with no null checks. A missing one therefore
    /// only surfaces when a method first uses it.
    /// </summary>
    public InboundService(
        ICoreHttpClient coreHttpClient,
        ILogger<InboundService> logger,
        IWorkContextService workContextService
    )
    {
        _coreHttpClient = coreHttpClient;
        _logger = logger;
        _workContextService = workContextService;
    }

    /// <summary>
    /// Creates an inbound draft and returns the envelope unchanged. On an exception it returns the
    /// empty ResultObject built below, and if the client returned null it returns null.
    /// </summary>
    public async ValueTask<ResultObject<ResultInt>> USCreateInboundDraf(USCreateInboundDrafReq req)
    {
        // Awaited outside the try block, so an exception from the work context service propagates
        // to the caller instead of being logged.
        var WhApi = await _workContextService.GetWarehouseServiceName();
        // This default object is what gets returned when PostAsync throws, because the assignment
        // below never completes in that case.
        var result = new ResultObject<ResultInt>();

        // Overwrites whatever the caller put in these two properties. The change is made on the
        // caller's own request object and remains after the method returns.
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_01";
        req.SignData = "";
        try
        {
            
            // Arguments go to PostAsync as service name, route and body. The route string must
            // match the remote endpoint exactly, including its spelling.
            result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(WhApi, "/Inbound/User/USCreateInboundDraf", req);
            // "001" is treated as success, but the fall-through return below yields the same
            // object. A caller must therefore inspect ResultCode itself to tell success from a
            // service-side failure.
            if (result is not null && result.ResultCode.Equals("001")) return result;
        }
        catch (Exception ex)
        {
            // Logging without rethrowing means any exception from PostAsync reaches the caller
            // looking like an empty envelope.
            _logger.LogError("[InboundService/USCreateInboundDraf]: Ex " + ex.ToString());
        }
        return result;
    }
    /// <summary>
    /// Lists approved inbounds. Unlike the envelope-returning methods, it unwraps ResultData, so
    /// the caller never sees ResultCode and cannot tell an error reply from a successful one.
    /// </summary>
    public async ValueTask<List<InboundRes>> GetListInboundApproved(USGetListInboundReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<List<InboundRes>>();
        
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_02";
        req.SignData = "";
        try
        {
            result = await _coreHttpClient.PostAsync<ResultObject<List<InboundRes>>>(WhApi, "/Inbound/User/USGetListInboundsAprroved", req);
            // The null-forgiving operator only silences the compiler; ResultData can still be null
            // here.
            if (result is not null && result.ResultCode.Equals("001")) return result.ResultData!;

        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/GetListInboundApproved]: Ex " + ex.ToString());
        }
        // Three outcomes reach this line. A non-"001" reply returns its ResultData, a null reply
        // returns null through the ?. operator, and an exception returns the ResultData of the
        // default envelope created above.
        return result?.ResultData!;
    }

    /// <summary>
    /// Same flow as GetListInboundApproved, posting to the cancelled-list route with its own
    /// TokenAPI value.
    /// </summary>
    public async ValueTask<List<InboundRes>> GetListInboundCancelled(USGetListInboundReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<List<InboundRes>>();
        
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_03";
        req.SignData = "";
        try
        {
            result = await _coreHttpClient.PostAsync<ResultObject<List<InboundRes>>>(WhApi, "/Inbound/User/USGetListInboundsCancelled", req);
            if (result is not null && result.ResultCode.Equals("001")) return result.ResultData!;

        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/GetListInboundCancelled]: Ex " + ex.ToString());
        }
        return result?.ResultData!;
    }

    /// <summary>
    /// Shares USGetListInboundReq with the other list methods. Only the route and the TokenAPI
    /// value decide which list is fetched.
    /// </summary>
    public async ValueTask<List<InboundRes>> GetListInboundDraft(USGetListInboundReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<List<InboundRes>>();
        
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_04";
        req.SignData = "";
        try
        {
            result = await _coreHttpClient.PostAsync<ResultObject<List<InboundRes>>>(WhApi, "/Inbound/User/USGetListInboundDraf", req);
            if (result is not null && result.ResultCode.Equals("001")) return result.ResultData!;

        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/GetListInboundDraft]: Ex " + ex.ToString());
        }
        return result?.ResultData!;
    }

    /// <summary>
    /// Same unwrap-and-swallow flow as the other list methods, aimed at the completed-list route.
    /// </summary>
    public async ValueTask<List<InboundRes>> GetListInboundCompleted(USGetListInboundReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<List<InboundRes>>();
        
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_05";
        req.SignData = "";
        try
        {
            result = await _coreHttpClient.PostAsync<ResultObject<List<InboundRes>>>(WhApi, "/Inbound/User/USGetListInboundsCompleted", req);
            if (result is not null && result.ResultCode.Equals("001")) return result.ResultData!;

        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/GetListInboundCompleted]: Ex " + ex.ToString());
        }
        return result?.ResultData!;
    }

    /// <summary>
    /// Same flow, aimed at the received-list route. Null is a possible return value, so callers
    /// should check before iterating.
    /// </summary>
    public async ValueTask<List<InboundRes>> GetListInboundReceived(USGetListInboundReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<List<InboundRes>>();
        
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_06";
        req.SignData = "";
        try
        {
            result = await _coreHttpClient.PostAsync<ResultObject<List<InboundRes>>>(WhApi, "/Inbound/User/USGetListInboundsReceived", req);
            if (result is not null && result.ResultCode.Equals("001")) return result.ResultData!;

        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/GetListInboundReceived]: Ex " + ex.ToString());
        }
        return result?.ResultData!;
    }

    /// <summary>
    /// Same flow, posting to "/Inbound/User/USGetListInboundSubmit".
    /// </summary>
    public async ValueTask<List<InboundRes>> GetListInboundSubmited(USGetListInboundReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<List<InboundRes>>();
        
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_07";
        req.SignData = "";
        try
        {
            result = await _coreHttpClient.PostAsync<ResultObject<List<InboundRes>>>(WhApi, "/Inbound/User/USGetListInboundSubmit", req);
            if (result is not null && result.ResultCode.Equals("001")) return result.ResultData!;

        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/GetListInboundSubmited]: Ex " + ex.ToString());
        }
        return result?.ResultData!;
    }

    /// <summary>
    /// Fetches sender addresses using a WarehouseAndCustomerRequest. It returns the unwrapped list
    /// with the same null and exception behaviour as the inbound list methods.
    /// </summary>
    public async ValueTask<List<SenderAddressDto>> GetListSenderAddress(WarehouseAndCustomerRequest req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<List<SenderAddressDto>>();
        
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_08";
        req.SignData = "";
        try
        {
            result = await _coreHttpClient.PostAsync<ResultObject<List<SenderAddressDto>>>(WhApi, "/Inbound/User/USGetListSenderAddressByCustomer", req);
            if (result is not null && result.ResultCode.Equals("001")) return result.ResultData!;

        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/GetListSenderAddress]: Ex " + ex.ToString());
        }
        return result?.ResultData!;
    }

    /// <summary>
    /// Creates sender info and returns the whole envelope. Here the data is a long, while the draft
    /// create and update methods carry ResultInt.
    /// </summary>
    public async ValueTask<ResultObject<long>> USCreateInboundSenderInfo(USCreateInboundSenderInfoReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<long>();

        req.TokenAPI = "TOKEN_API_PLACEHOLDER_09";
        req.SignData = "";
        try
        {
            
            result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/Inbound/User/USCreateInboundSenderInfo", req);
            if (result is not null && result.ResultCode.Equals("001")) return result;
        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/USCreateInboundSenderInfo]: Ex " + ex.ToString());
        }
        return result;
    }

    /// <summary>
    /// Creates and submits a draft in one POST. Nothing is undone locally on failure, so the
    /// outcome depends entirely on the remote reply.
    /// </summary>
    public async ValueTask<ResultObject<ResultInt>> USCreateInboundAndSubmitDraf(USCreateInboundAndSubmitDrafReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<ResultInt>();
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_10";
        req.SignData = "";
        try
        {
            
            result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(WhApi, "/Inbound/User/USCreateInboundAndSubmitDraf", req);
            if (result is not null && result.ResultCode.Equals("001")) return result;
        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/USCreateInboundAndSubmitDraf]: Ex " + ex.ToString());
        }
        return result;
    }

    /// <summary>
    /// Posts the delete request and returns the ResultInt envelope. A thrown exception yields the
    /// default envelope rather than an error code.
    /// </summary>
    public async ValueTask<ResultObject<ResultInt>> DeleteInboundDraft(InboundDeleteReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<ResultInt>();

        req.TokenAPI = "TOKEN_API_PLACEHOLDER_11";
        req.SignData = "";
        try
        {
            
            result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(WhApi, "/Inbound/User/USDeleteInboundDraf", req);
            if (result is not null && result.ResultCode.Equals("001")) return result;
        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/DeleteInboundDraft]: Ex " + ex.ToString());
        }
        return result;
    }

    /// <summary>
    /// Posts to the same route as USUpdateInboundDraf with the same TokenAPI value, but sends
    /// InboundInforReq and reads the reply as InboundInfoRes. The two methods differ only in their
    /// request and response types.
    /// </summary>
    public async ValueTask<ResultObject<InboundInfoRes>> UpdateInboundDraft(InboundInforReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<InboundInfoRes>();
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_12";
        req.SignData = "";
        try
        {
            
            result = await _coreHttpClient.PostAsync<ResultObject<InboundInfoRes>>(WhApi, "/Inbound/User/USUpdateInboundDraf", req);
            if (result is not null && result.ResultCode.Equals("001")) return result;
        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/UpdateInboundDraft]: Ex " + ex.ToString());
        }
        return result;
    }

    /// <summary>
    /// Takes the same InboundInforReq type as UpdateInboundDraft, but uses its own route and
    /// TokenAPI value, and returns the envelope unchanged.
    /// </summary>
    public async ValueTask<ResultObject<USGetInfoInboundDrafOrWaitingByIdRes>> USGetInfoInboundDrafOrWaitingById(InboundInforReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<USGetInfoInboundDrafOrWaitingByIdRes>();
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_13";
        req.SignData = "";
        try
        {
            
            result = await _coreHttpClient.PostAsync<ResultObject<USGetInfoInboundDrafOrWaitingByIdRes>>(WhApi, "/Inbound/User/USGetInfoInboundDrafOrWaitingById", req);
            if (result is not null && result.ResultCode.Equals("001")) return result;
        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/USGetInfoInboundDrafOrWaitingById]: Ex " + ex.ToString());
        }
        return result;
    }

    /// <summary>
    /// Counterpart of UpdateInboundDraft on the same route, sending USUpdateInboundDrafReq and
    /// reading ResultInt instead.
    /// </summary>
    public async ValueTask<ResultObject<ResultInt>> USUpdateInboundDraf(USUpdateInboundDrafReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<ResultInt>();
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_12";
        req.SignData = "";
        try
        {
            
            result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(WhApi, "/Inbound/User/USUpdateInboundDraf", req);
            if (result is not null && result.ResultCode.Equals("001")) return result;
        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/USUpdateInboundDraf]: Ex " + ex.ToString());
        }
        return result;
    }

    /// <summary>
    /// Mirrors USCreateInboundSenderInfo, including the long result type, against the update route.
    /// </summary>
    public async ValueTask<ResultObject<long>> USUpdateInboundSenderInfo(USUpdateInboundSenderInfoReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<long>();

        req.TokenAPI = "TOKEN_API_PLACEHOLDER_14";
        req.SignData = "";
        try
        {
            
            result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/Inbound/User/USUpdateInboundSenderInfo", req);
            if (result is not null && result.ResultCode.Equals("001")) return result;
        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/USUpdateInboundSenderInfo]: Ex " + ex.ToString());
        }
        return result;
    }

    /// <summary>
    /// Returns the whole envelope, whose data is a sequence of USGetInfomationBOLRes items.
    /// </summary>
    public async ValueTask<ResultObject<IEnumerable<USGetInfomationBOLRes>>> USGetInfomationBOL(USGetInfomationBOLReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<IEnumerable<USGetInfomationBOLRes>>();
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_15";
        req.SignData = "";
        try
        {
            
            result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetInfomationBOLRes>>>(WhApi, "/Inbound/User/USGetInfomationBOL", req);
            if (result is not null && result.ResultCode.Equals("001")) return result;
        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/USGetInfomationBOL]: Ex " + ex.ToString());
        }
        return result;
    }

    /// <summary>
    /// Posts to USInboundDrafSubmitOnly and returns the ResultInt envelope, with the same null and
    /// exception outcomes as the other envelope methods.
    /// </summary>
    public async ValueTask<ResultObject<ResultInt>> USInboundDrafSubmitOnly(USInboundDrafSubmitOnlyReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<ResultInt>();
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_16";
        req.SignData = "";
        try
        {
            result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(WhApi, "/Inbound/User/USInboundDrafSubmitOnly", req);
            if (result is not null && result.ResultCode.Equals("001")) return result;
        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/USInboundDrafSubmitOnly]: Ex " + ex.ToString());
        }
        return result;
    }

    /// <summary>
    /// Fetches one inbound and returns the envelope. By contrast, the claim detail method below
    /// unwraps its data.
    /// </summary>
    public async ValueTask<ResultObject<USGetInfoInboundByIdRes>> USGetInfoInboundById(USGetInfoInboundByIdReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<USGetInfoInboundByIdRes>();
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_17";
        req.SignData = "";
        try
        {
            result = await _coreHttpClient.PostAsync<ResultObject<USGetInfoInboundByIdRes>>(WhApi, "/Inbound/User/USGetInfoInboundById", req);
            if (result is not null && result.ResultCode.Equals("001")) return result;
        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/USGetInfoInboundById]: Ex " + ex.ToString());
        }
        return result;
    }

    /// <summary>
    /// Unwrapped claim list. On any failure the caller receives null or the default envelope's
    /// data, not an error code.
    /// </summary>
    public async ValueTask<IEnumerable<USGetListInboundClaimsByWHRes>> USGetListInboundClaimsByWH(USGetListInboundClaimsByWHReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<IEnumerable<USGetListInboundClaimsByWHRes>>();
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_18";
        req.SignData = "";
        try
        {
            
            result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<USGetListInboundClaimsByWHRes>>>(WhApi, "/Inbound/User/USGetListInboundClaimsByWH", req);
            if (result is not null && result.ResultCode.Equals("001")) return result.ResultData!;
        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/USGetListInboundClaimsByWH]: Ex " + ex.ToString());
        }
        return result?.ResultData!;
    }

    /// <summary>
    /// Unwraps a single detail object, so a null return can mean a null reply, a logged exception
    /// or a non-"001" reply without data.
    /// </summary>
    public async ValueTask<USGetDetailInboundClaimsByWHRes> USGetDetailInboundClaimsByWH(USGetDetailInboundClaimsByWHReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<USGetDetailInboundClaimsByWHRes>();
        req.TokenAPI = "TOKEN_API_PLACEHOLDER_19";
        req.SignData = "";
        try
        {
            
            result = await _coreHttpClient.PostAsync<ResultObject<USGetDetailInboundClaimsByWHRes>>(WhApi, "/Inbound/User/USGetDetailInboundClaimsByWH", req);
            if (result is not null && result.ResultCode.Equals("001")) return result.ResultData!;
        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/USGetDetailInboundClaimsByWH]: Ex " + ex.ToString());
        }
        return result?.ResultData!;
    }

    /// <summary>
    /// Approval returns a long envelope, while cancellation below returns ResultInt. Callers
    /// reading ResultData need the matching type.
    /// </summary>
    public async ValueTask<ResultObject<long>> USApprovedInboundClaim(USApprovedInboundClaimReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<long>();

        req.TokenAPI = "TOKEN_API_PLACEHOLDER_20";
        req.SignData = "";

        try
        {
            result = await _coreHttpClient.PostAsync<ResultObject<long>>(WhApi, "/Inbound/User/USApprovedInboundClaim", req);
            if (result is not null && result.ResultCode.Equals("001")) return result;
        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/USApprovedInboundClaim]: Ex " + ex.ToString());
        }
        return result;
    }

    /// <summary>
    /// Follows the same swallow-and-return pattern as the other methods, logging under
    /// USCancelledInboundClaim.
    /// </summary>
    public async ValueTask<ResultObject<ResultInt>> USCancelledInboundClaim(USCancelledInboundClaimReq req)
    {
        var WhApi = await _workContextService.GetWarehouseServiceName();
        var result = new ResultObject<ResultInt>();

        req.TokenAPI = "TOKEN_API_PLACEHOLDER_21";
        req.SignData = "";
        try
        {
            
            result = await _coreHttpClient.PostAsync<ResultObject<ResultInt>>(WhApi, "/Inbound/User/USCancelledInboundClaim", req);
            if (result is not null && result.ResultCode.Equals("001")) return result;
        }
        catch (Exception ex)
        {
            _logger.LogError("[InboundService/USCancelledInboundClaim]: Ex " + ex.ToString());
        }

        // Reached alike on non-"001" replies, null replies and after a logged exception.
        return result;
    }
}
