/*
 * Fetches warehouse configuration (units of measure, common config entries and the system
 * dictionary) from the warehouse service resolved by the work context. Each method stamps the
 * request with a fixed token and an empty SignData, then POSTs it. It returns ResultData from any
 * non-null response, whether or not ResultCode is "001". After a logged exception it falls back to
 * the data of an empty envelope.
 */
using Portal.Lannorel.User.Application.Dto.Config;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;
using Microsoft.Extensions.Logging;
using Portal.Lannorel.User.Application.Dto.Config.UOM;
using Portal.Lannorel.User.Application.Dto.Config.Request;
using Portal.Lannorel.User.Application.Dto.Config.ConfigCommon;
using Portal.Lannorel.User.Application.Dto.Config.SystemDictionary;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace Portal.Lannorel.User.Application.Services.Config
{
    /// <summary>
    /// Holds no state beyond its injected dependencies. Errors are logged under a SystemService
    /// tag.
    /// </summary>
    public class ConfigService : IConfigService
    {

        private readonly ILogger<ConfigService> _logger;
        private readonly ICoreHttpClient _coreHttpClient;
        private readonly IWorkContextService _workContextService;

        public ConfigService(ILogger<ConfigService> logger,
            ICoreHttpClient coreHttpClient,
            IWorkContextService workContextService)
        {
            _logger = logger;
            _coreHttpClient = coreHttpClient;
            _workContextService = workContextService;
        }

        /// <summary>
        /// The only method here that posts under /Config/User/. A non-null response with any code
        /// returns its ResultData, and a null response returns null.
        /// </summary>
        public async ValueTask<IEnumerable<UOMConfig>> GetConfigUOMOfWH(GetConfigUOMOfWHReq req)
        {
            // Outside the try, so a failure resolving the service name propagates to the caller.
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<UOMConfig>>();

            req.TokenAPI = "TOKEN_API_GET_CONFIG_UOM_OF_WH";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<UOMConfig>>>(wHApi, "/Config/User/GetConfigUOMOfWH", req);
                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result.ResultData;
                }
            }
            catch (Exception ex)
            {
                _logger.LogError("[SystemService/GetConfigUOMOfWH]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }


        /// <summary>
        /// Posts to /Config/GetListConfigCommon, without the User segment the UOM call uses.
        /// </summary>
        public async ValueTask<IEnumerable<ConfigCommon>> GetListConfigCommon(GetListConfigCommonReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<ConfigCommon>>();

            req.TokenAPI = "TOKEN_API_GET_LIST_CONFIG_COMMON";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<ConfigCommon>>>(wHApi, "/Config/GetListConfigCommon", req);
                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result.ResultData;
                }
            }
            catch (Exception ex)
            {
                _logger.LogError("[SystemService/GetListConfigCommon]: Ex " + ex.ToString());
            }
            return result?.ResultData;
        }


        /// <summary>
        /// Same flow against /Config/GetSystemDictionary. Because req is modified in place, its
        /// TokenAPI and SignData are overwritten for the caller too.
        /// </summary>
        public async ValueTask<IEnumerable<SystemDictionary>> GetSystemDictionary(GetSystemDictionaryReq req)
        {
            var wHApi = await _workContextService.GetWarehouseServiceName();
            var result = new ResultObject<IEnumerable<SystemDictionary>>();

            req.TokenAPI = "TOKEN_API_GET_SYSTEM_DICTIONARY";
            req.SignData = "";
            try
            {
                result = await _coreHttpClient.PostAsync<ResultObject<IEnumerable<SystemDictionary>>>(wHApi, "/Config/GetSystemDictionary", req);
                if (result != null && result.ResultCode.Equals("001"))
                {
                    return result.ResultData;
                }
            }
            catch (Exception ex)
            {
                _logger.LogError("[SystemService/GetSystemDictionary]: Ex " + ex.ToString());
            }
            // After an exception this reads the envelope created at the top, or the response
            // itself when the throw came from the ResultCode check.
            return result?.ResultData;
        }
    }
}
