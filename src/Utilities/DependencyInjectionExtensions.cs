/*
 * Registers the application services and three named HTTP clients whose names are the configured
 * base URLs of the user, warehouse and resource services. AddCoreInfrastructureLayer calls
 * AddHttpClientServices, which calls AddApplication, binds CoreAppSettings and gives each named
 * client the same header handler and retry policy. CoreHttpClient callers must therefore pass one
 * of those URLs as clientName to get a configured client.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Portal.Lannorel.User.Application.Services.Config;
using Portal.Lannorel.User.Application.Services.Inbound;
using Portal.Lannorel.User.Application.Services.Inventory;
using Portal.Lannorel.User.Application.Services.Outbound;
using Portal.Lannorel.User.Application.Services.OutboundFreight;
using Portal.Lannorel.User.Application.Services.Product;
using Portal.Lannorel.User.Application.Services.Resource;
using Portal.Lannorel.User.Application.Services.ReturnOrder;
using Portal.Lannorel.User.Application.Services.ServiceFee;
using Portal.Lannorel.User.Application.Services.System;
using Portal.Lannorel.User.Application.Services.User;
using Portal.Lannorel.User.Application.Services.Warehouse;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Services.WorkOrder;
using Portal.Lannorel.User.Application.Utilities.Middlewares;
using Portal.Lannorel.User.Core.Configuration;
using System;
using Microsoft.Extensions.Http;
using System.Net.Http;
using System.Net.Http.Headers;
using Polly;
using Polly.Extensions.Http;
using Portal.Lannorel.User.Application.Services.Billing;
using Microsoft.AspNetCore.Http;
using Portal.Lannorel.User.Application.Services.Payment;

namespace Portal.Lannorel.User.Application.Utilities
{
    public static class DependencyInjectionExtensions
    {
        public static void AddApplication(this IServiceCollection services)
        {
            // CoreHttpClient is scoped, so one instance is shared within a scope; the services
            // below are transient and are created anew on each resolution.
            services.AddScoped<ICoreHttpClient, CoreHttpClient>();
            services.AddTransient<IWorkContextService, WorkContextService>();
            services.AddTransient<IUserService, UserService>();
            services.AddTransient<IProductService, ProductService>();
            services.AddTransient<IProductBundleService, ProductBundleService>();
            services.AddTransient<IWorkOrderService, WorkOrderService>();
            services.AddTransient<IConfigService, ConfigService>();
            services.AddTransient<IWarehouseService, WarehouseService>();
            services.AddTransient<IResourceService, ResourceService>();
            services.AddTransient<IInventoryService, InventoryService>();
            services.AddTransient<IOutboundService, OutboundService>();
            services.AddTransient<IOutboundFreightService, OutboundFreightService>();
            services.AddTransient<IReturnOrderService, ReturnOrderService>();
            services.AddTransient<IBillingService, BillingService>();
            services.AddTransient<IPaymentService, PaymentService>();
            services.AddTransient<IInboundService, InboundService>();
            services.AddTransient<IServiceFeeService, ServiceFeeService>();
            services.AddTransient<ISystemService, SystemService>();
        }

        public static IServiceCollection AddHttpClientServices(this IServiceCollection services, IConfiguration _configuration)
        {
            try
            {
                // Any exception in this block is written to the console and stops the start, so a
                // missing setting does not leave the clients unregistered.
                services.AddHttpClient();
                AddApplication(services);
                // Registered as transient because the client factory builds a new handler instance
                // for each handler pipeline it creates.
                services.AddTransient<UserClientDelegatingHandler>();
                // Bound into a new instance here, so the URLs are read once during registration
                // and later configuration changes do not alter the client names.
                var appSettings = new CoreAppSettings();
                _configuration.GetSection("CoreAppSettings").Bind(appSettings);
                // Each string serves both as the client name and as the base address, so the value
                // in configuration must match exactly what callers pass as clientName.
                string userService = appSettings.DomainSettings.UserService;
                string whService = appSettings.DomainSettings.WarehouseService;
                string resourceService = appSettings.DomainSettings.ResourceService;

                // new Uri throws on an empty or relative URL when a client is first created.
                services.AddHttpClient(userService, client =>
                    {
                        client.BaseAddress = new Uri(userService);
                    })
                        .AddHttpMessageHandler<UserClientDelegatingHandler>()
                        .AddPolicyHandler((provider, request) =>
                            HttpPolicyExtensions
                            .HandleTransientHttpError()
                            .Or<Polly.Timeout.TimeoutRejectedException>()
                            .WaitAndRetryAsync(2, retryAttempt => TimeSpan.FromSeconds(20))
                        );
                // The policy selector runs per request. HandleTransientHttpError covers
                // HttpRequestException, 5xx and 408 responses; two retries at a fixed 20 s mean a
                // service that keeps returning 503 gets three attempts and at least 40 s of
                // waiting before the last 503 reaches the caller, unless the client timeout ends
                // the call first.
                services.AddHttpClient(whService, client =>
                {
                    client.BaseAddress = new Uri(whService);
                })
                        .AddHttpMessageHandler<UserClientDelegatingHandler>()
                        .AddPolicyHandler((provider, request) =>
                                HttpPolicyExtensions
                                .HandleTransientHttpError()
                                .Or<Polly.Timeout.TimeoutRejectedException>()
                                .WaitAndRetryAsync(2, retryAttempt => TimeSpan.FromSeconds(20))
                            );
                // Set up the same way as the two clients above, so a change to the handler or
                // retry policy must be repeated in all three registrations.
                services.AddHttpClient(resourceService, client =>
                {
                    client.BaseAddress = new Uri(resourceService);
                })
                        .AddHttpMessageHandler<UserClientDelegatingHandler>()
                        .AddPolicyHandler((provider, request) =>
                                HttpPolicyExtensions
                                .HandleTransientHttpError()
                                .Or<Polly.Timeout.TimeoutRejectedException>()
                                .WaitAndRetryAsync(2, retryAttempt => TimeSpan.FromSeconds(20))
                            );
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                throw;
            }

            return services;
        }

        /// <summary>
        /// Calls only AddHttpClientServices, which already runs AddApplication, so also calling
        /// AddApplication separately adds every service registration a second time.
        /// </summary>
        public static IServiceCollection AddCoreInfrastructureLayer(this IServiceCollection services, IConfiguration Configuration)
        {
            services.AddHttpClientServices(Configuration);
            return services;
        }
    }
}
