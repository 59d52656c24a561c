/*
 * Reads values from the "CoreAppSettings" configuration section: three service names from
 * DomainSettings and four settings groups for products, inbound, outbound and return orders. Each
 * call binds the whole section into a new CoreAppSettings object and returns one property from it,
 * so nothing is cached and every read reflects configuration at call time. Errors are caught and
 * logged inside each method, so callers such as WarehouseService receive a fallback value instead
 * of an exception. None of the methods awaits real I/O; each completes synchronously and wraps the
 * value in a finished task.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Configuration;
using System;
using System.Threading.Tasks;

namespace Portal.Lannorel.User.Application.Services.WorkContext
{
    public class WorkContextService : IWorkContextService
    {
        private readonly ICoreHttpClient _coreHttpClient;
        private readonly IConfiguration _configuration;
        private readonly ILogger<WorkContextService> _logger;

        public WorkContextService(ICoreHttpClient coreHttpClient, IConfiguration configuration, ILogger<WorkContextService> logger)
        {
            _coreHttpClient = coreHttpClient;
            _configuration = configuration;
            _logger = logger;
        }

        public async Task<string> GetUserServiceName()
        {
            // Starting empty means any failure below returns string.Empty rather than null.
            string rs = string.Empty;
            try
            {
                CoreAppSettings coreAppSettings = new CoreAppSettings();
                // Binding creates a full CoreAppSettings on every call; this repeats in each
                // getter, so each one pays the cost of binding the whole section.
                _configuration.GetSection("CoreAppSettings").Bind(coreAppSettings);

                // If DomainSettings is null, this property access throws NullReferenceException,
                // which the catch turns into a logged error and an empty return.
                rs = coreAppSettings.DomainSettings.UserService;
            }
            catch (Exception ex)
            {
                _logger.LogError("[WorkContextService - GetUserServiceName]: Ex " + ex.ToString());
            }

            // The value is already computed, so Task.FromResult is completed and the await returns
            // immediately.
            return await Task.FromResult(rs);
        }

        public async Task<string> GetWarehouseServiceName()
        {
            string rs = string.Empty;
            try
            {
                CoreAppSettings coreAppSettings = new CoreAppSettings();
                _configuration.GetSection("CoreAppSettings").Bind(coreAppSettings);

                // Same binding as GetUserServiceName; this value is the first argument
                // WarehouseService passes to PostAsync.
                rs = coreAppSettings.DomainSettings.WarehouseService;

            }
            catch (Exception ex)
            {
                _logger.LogError("[WorkContextService - GetWarehouseServiceName]: Ex " + ex.ToString());
            }

            return await Task.FromResult(rs);
        }

        public async Task<string> GetResourceServiceName()
        {
            string rs = string.Empty;
            try
            {
                CoreAppSettings coreAppSettings = new CoreAppSettings();
                _configuration.GetSection("CoreAppSettings").Bind(coreAppSettings);

                // Same pattern and same empty-string fallback as the two name getters above.
                rs = coreAppSettings.DomainSettings.ResourceService;

            }
            catch (Exception ex)
            {
                _logger.LogError("[WorkContextService - GetResourceServiceName]: Ex " + ex.ToString());
            }

            return await Task.FromResult(rs);
        }

        public async Task<ProductSettings?> GetProductSettings()
        {
            // This default instance is returned only if binding throws; otherwise it is replaced
            // by the bound property.
            ProductSettings? result = new ProductSettings();

            try
            {
                CoreAppSettings coreAppSettings = new CoreAppSettings();
                _configuration.GetSection("CoreAppSettings").Bind(coreAppSettings);                

                // Replaces the default with the bound value, which can be null, matching the
                // nullable return type.
                result = coreAppSettings.ProductSettings;
            }
            catch (Exception ex)
            {
                _logger.LogError("[WorkContextService - GetProductSettings]: Ex " + ex.ToString());
            }

            return await Task.FromResult(result);
        }

        public async Task<InboundSettings?> GetInboundSettings()
        {
            InboundSettings? result = new InboundSettings();

            try
            {
                CoreAppSettings coreAppSettings = new CoreAppSettings();
                _configuration.GetSection("CoreAppSettings").Bind(coreAppSettings);

                // As in GetProductSettings, a successful bind overwrites the pre-built default
                // even if the property is null.
                result = coreAppSettings.InboundSettings;
            }
            catch (Exception ex)
            {
                _logger.LogError("[WorkContextService - GetInboundSettings]: Ex " + ex.ToString());
            }

            return await Task.FromResult(result);
        }

        public async Task<OutboundSettings?> GetOutboundSettings()
        {
            OutboundSettings? result = new OutboundSettings();

            try
            {
                CoreAppSettings coreAppSettings = new CoreAppSettings();
                _configuration.GetSection("CoreAppSettings").Bind(coreAppSettings);

                // The same overwrite rule applies: only an exception leaves the new
                // OutboundSettings in place.
                result = coreAppSettings.OutboundSettings;
            }
            catch (Exception ex)
            {
                _logger.LogError("[WorkContextService - GetOutboundSettings]: Ex " + ex.ToString());
            }

            return await Task.FromResult(result);
        }

        public async Task<ReturnOrderSettings?> GetReturnOrderSettings()
        {
            ReturnOrderSettings? result = new ReturnOrderSettings();

            try
            {
                CoreAppSettings coreAppSettings = new CoreAppSettings();
                _configuration.GetSection("CoreAppSettings").Bind(coreAppSettings);

                // Follows the same bind-then-take-property pattern, with a default
                // ReturnOrderSettings only when binding fails.
                result = coreAppSettings.ReturnOrderSettings;
            }
            catch (Exception ex)
            {
                _logger.LogError("[WorkContextService - GetReturnOrderSettings]: Ex " + ex.ToString());
            }

            // The exception, if any, is already logged above; the caller cannot tell a fallback
            // value from a configured one.
            return await Task.FromResult(result);
        }
    }
}
