/*
 * Tests that drive the application's service interfaces and its HTTP client through a shared test
 * Host, which answers every outgoing call with a canned body and records the requests, the
 * logger's entries and any multipart parts. Each test builds its own Host from a reply, often
 * wrapped by Envelope with a result code. It resolves a service with Get, calls one method, and
 * checks the mapped result. Through Sent, it also checks the route and token name the call used.
 * Reply and Status can be changed between calls on one host, so a single test can walk a method
 * through several replies. The classes cover routes reached through interfaces, the client's own
 * behaviour, settings and request validation, and how services treat the replies they check.
 */
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Text;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging.Abstractions;
using Portal.Lannorel.User.Application.Dto.Billing.Request;
using Portal.Lannorel.User.Application.Dto.Config.UOM;
using Portal.Lannorel.User.Application.Dto.Outbound.Request;
using Portal.Lannorel.User.Application.Dto.OutboundFreight.Request;
using Portal.Lannorel.User.Application.Dto.Product.Standalone.Request;
using Portal.Lannorel.User.Application.Dto.Resource.Request;
using Portal.Lannorel.User.Application.Dto.ServiceFee.Request;
using Portal.Lannorel.User.Application.Dto.User.Request;
using Portal.Lannorel.User.Application.Dto.Warehouse;
using Portal.Lannorel.User.Application.Dto.Warehouse.Inbound;
using Portal.Lannorel.User.Application.Dto.WorkOrder.Request;
using Portal.Lannorel.User.Application.Services.Billing;
using Portal.Lannorel.User.Application.Services.Config;
using Portal.Lannorel.User.Application.Services.Inbound;
using Portal.Lannorel.User.Application.Services.Outbound;
using Portal.Lannorel.User.Application.Services.OutboundFreight;
using Portal.Lannorel.User.Application.Services.Product;
using Portal.Lannorel.User.Application.Services.Resource;
using Portal.Lannorel.User.Application.Services.ServiceFee;
using Portal.Lannorel.User.Application.Services.User;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Services.WorkOrder;
using Portal.Lannorel.User.Application.Utilities;
using Portal.Lannorel.User.Core.Models;
using static Portal.Lannorel.User.Application.Tests.Host;

namespace Portal.Lannorel.User.Application.Tests;

/// <summary>The parts that nothing reached before: each now answers through its interface on its own route.</summary>
public class JoinedPartsTests
{
    [Fact]
    public async Task ProductInfoBySysCodeAndProcessDisplayListReachTheirRoutesAndHandBackTheProduct()
    {
        // One enveloped product object serves both the first and the second call, because Reply is
        // not replaced until the list call further down.
        var host = new Host(Envelope("{\"Id\":3,\"Name\":\"Mug\",\"StepApproved\":\"Review\"}"));
        var products = host.Get<IProductService>();

        var product = (await products.USGetInfoProductSysCode(new USGetInfoProductSysCodeReq { ProductId = 3 })).ResultData!;
        Assert.Equal((3, "Mug"), (product.Id, product.Name));
        // Sent's result is indexed by field name, so this reads back the ProductId that was
        // actually posted and confirms it is the request's 3.
        Assert.Equal(3, (int)host.Sent(WarehouseUrl + "Product/User/USGetInfoProductSysCode", "<TOKEN_API_US_GET_INFO_PRODUCT_SYS_CODE>")["ProductId"]!);

        // The host answers the same body whatever the input, so ProductId 4 is never matched
        // against the reply; only StepApproved mapping and the route are checked.
        Assert.Equal("Review", (await products.USGetInfoProductSysCodetDraf(new USGetInfoProductSysCodetDrafReq { ProductId = 4 })).ResultData!.StepApproved);
        host.Sent(WarehouseUrl + "Product/User/USGetInfoProductSysCodetDraf", "<TOKEN_API_US_GET_INFO_PRODUCT_SYS_CODET_DRAF>");

        // The reply switches to an array for the list route, and Assert.Single then requires
        // exactly one mapped row.
        host.Reply = Envelope("[{\"Name\":\"Mug\",\"ProductId\":3}]");
        var rows = await products.USGetListProductsProcessDisplay(new USGetListProductsProcessDisplayReq { WarehouseId = 1, CustomerId = 7 });
        var row = Assert.Single(rows.ResultData!);
        Assert.Equal(("Mug", 3), (row.Name, row.ProductId));
        host.Sent(WarehouseUrl + "Product/User/USGetListProductsProcessDisplay", "<TOKEN_API_US_GET_LIST_PRODUCTS_PROCESS_DISPLAY>");
    }

    [Fact]
    public async Task CommittedFreightListPostsToItsOwnRoute()
    {
        // A single empty object is enough because only the route and token are checked.
        var host = new Host(Envelope("[{}]"));

        await host.Get<IOutboundFreightService>().USGetListOutboundFreightCommit(new USGetListOutboundFreightReq { CustomerId = 7 });

        host.Sent(WarehouseUrl + "OutboundFreight/User/USGetListOutboundFreightCommit", "<API_TOKEN_GET_LIST_OUTBOUND_FREIGHT_COMMIT>");
    }

    [Fact]
    public async Task InboundDraftUpdateIsReachedThroughTheInterface()
    {
        var host = new Host(Envelope("{\"InboundId\":21,\"InboundStatus\":\"Draft\"}"));

        var result = await host.Get<IInboundService>().UpdateInboundDraft(new InboundInforReq { WarehouseId = 1, InboundId = 21 });

        Assert.Equal((21, "Draft"), (result.ResultData.InboundId, result.ResultData.InboundStatus));
        // The route ends in USUpdateInboundDraf even though the interface method is
        // UpdateInboundDraft.
        host.Sent(WarehouseUrl + "Inbound/User/USUpdateInboundDraf", "TOKEN_API_PLACEHOLDER_12");
    }
}

/// <summary>CoreHttpClient and the header handler every named client runs through.</summary>
public class HttpTests
{
    [Fact]
    public async Task GetBuildsTheQueryStringFromAFlatObjectWithValuesEncoded()
    {
        // The raw body is not enveloped because GetAsync<object> is asked for the plain
        // deserialized reply.
        var host = new Host("{}");

        await host.Get<ICoreHttpClient>().GetAsync<object>(WarehouseUrl, "/Find", new { Page = 2, Name = "a b&c" });

        // Worked example: Page=2 and Name "a b&c" become Page=2&Name=a+b%26c, with the space as
        // plus and the ampersand as %26, in declaration order; the leading slash of "/Find" is
        // joined without doubling.
        Assert.Equal(WarehouseUrl + "Find?Page=2&Name=a+b%26c", host.Requests[^1].RequestUri!.AbsoluteUri);
    }

    [Fact]
    public async Task FailedCallGivesNullAndOneLogEntry()
    {
        var host = new Host("{\"error\":\"missing\"}") { Status = HttpStatusCode.NotFound };
        var client = host.Get<ICoreHttpClient>();
        // Entries are cleared after the client is resolved, so only the two calls below are
        // counted.
        host.Logs.Entries.Clear();

        // Both GET and POST hand back null on a 404 instead of throwing.
        Assert.Null(await client.GetAsync<object>(UserUrl, "/Missing", new { Id = 1 }));
        Assert.Null(await client.PostAsync<object>(UserUrl, "/Missing", new { Id = 1 }));

        // Each failed call must write exactly one "Before call api url" entry that names the
        // status code.
        var entries = host.Logs.Entries.Where(e => e.StartsWith("Before call api url")).ToList();
        Assert.Equal(2, entries.Count);
        Assert.All(entries, e => Assert.Contains("ResponseCode: NotFound", e));
    }

    [Fact]
    public async Task PutThrowsOnAFailedCall()
    {
        var host = new Host("{}") { Status = HttpStatusCode.BadRequest };

        // Unlike GET and POST, PUT throws on a failed status; xUnit's ThrowsAsync requires exactly
        // Exception, not a subclass.
        await Assert.ThrowsAsync<Exception>(() => host.Get<ICoreHttpClient>().PutAsync<object>(UserUrl, "/Change", new { Id = 1 }));
    }

    [Fact]
    public async Task PostResourceSendsEachFileAndEachOtherPropertyAsItsOwnPart()
    {
        var host = new Host(Envelope("1"));
        // Headers must be set before ContentType, because FormFile stores its content type in that
        // header dictionary.
        IFormFile File(string name, string text) =>
            new FormFile(new MemoryStream(Encoding.UTF8.GetBytes(text)), 0, text.Length, "Files", name) { Headers = new HeaderDictionary(), ContentType = "text/plain" };

        var result = await host.Get<ICoreHttpClient>().PostResourceAsync<ResultObject<int>>(ResourceUrl, "/api/Product/UploadResourceProduct",
            new { Files = new List<IFormFile> { File("a.txt", "one"), File("b.txt", "two") }, groupId = "g1", Note = (string?)null });

        Assert.Equal(1, result.ResultData);
        // Each file becomes its own part named Files carrying its file name, and groupId becomes a
        // part with no file name. The null Note sends no part at all, and parts keep declaration
        // order.
        Assert.Equal(new[] { ("Files", (string?)"a.txt", "one"), ("Files", "b.txt", "two"), ("groupId", null, "g1") }, host.Parts);
    }

    [Fact]
    public async Task HandlerClearsTheCallersHeadersAndAcceptsJson()
    {
        var host = new Host("{}");
        var request = new HttpRequestMessage(HttpMethod.Get, "/Any");
        request.Headers.Add("X-Caller", "1");

        // The named client is created by its base URL, so this goes through the same header
        // handler as the services' calls.
        await host.Get<IHttpClientFactory>().CreateClient(UserUrl).SendAsync(request);

        // The caller's own header is dropped, and exactly one Accept value, application/json, is
        // set.
        Assert.False(host.Requests[^1].Headers.Contains("X-Caller"));
        Assert.Equal("application/json", Assert.Single(host.Requests[^1].Headers.Accept).MediaType);
    }
}

/// <summary>Settings, validation and the request fields the services fill in.</summary>
public class SettingsAndRequestTests
{
    [Fact]
    public async Task WorkContextReadsSettingsSectionsAndAMissingSectionGivesAnEmptyName()
    {
        var settings = Settings();
        // Adding any key under ProductSettings makes that section exist, so it binds to a value
        // while the absent inbound section gives null.
        settings["CoreAppSettings:ProductSettings:Enabled"] = "true";
        var workContext = new Host(settings: settings).Get<IWorkContextService>();
        Assert.NotNull(await workContext.GetProductSettings());
        Assert.Null(await workContext.GetInboundSettings());

        // Built directly over an empty configuration, the service returns empty strings rather
        // than null for missing service names.
        var bare = new WorkContextService(null!, new ConfigurationBuilder().Build(), NullLogger<WorkContextService>.Instance);
        Assert.Equal("", await bare.GetUserServiceName());
        Assert.Equal("", await bare.GetWarehouseServiceName());
    }

    [Fact]
    public void ProfileRejectsHtmlAndAnAddressThatIsNoEmail()
    {
        // Every other field holds a passing value, so only the varied name or email can produce
        // errors.
        string[] Errors(string name, string email)
        {
            var request = new UpdateProfileUserRequest
            {
                FirstName = name, LastName = "Lee", PrimaryPhone = "5551234", Gender = true, BirthDay = new DateTime(1990, 1, 1),
                Email = email, Address = "1 Main St", Street1 = "Main St", HouseNumber1 = 1,
            };
            var results = new List<ValidationResult>();
            // validateAllProperties true makes the validator run the non-Required attributes too,
            // such as the HTML and e-mail checks.
            Validator.TryValidateObject(request, new ValidationContext(request), results, validateAllProperties: true);
            return results.Select(r => r.ErrorMessage!).ToArray();
        }

        Assert.Empty(Errors("Ann", "ann@example.com"));
        // An email with HTML yields only the HTML message, not the e-mail format message as well.
        Assert.Equal(new[] { "The field Email must not contain HTML." }, Errors("Ann", "a<b>@example.com"));
        // An address whose domain is a bare host name is rejected as not an e-mail address.
        Assert.Equal(new[] { "The field Email is not a valid e-mail address." }, Errors("Ann", "ann@localhost"));
        // Contains only requires this message to be among the errors for a name wrapped in tags.
        Assert.Contains("The field FirstName must not contain HTML.", Errors("<i>Ann</i>", "ann@example.com"));
    }

    [Fact]
    public async Task WorkOrderCreatedAndSubmittedCarriesTodaysDateAndTheTime()
    {
        var host = new Host(Envelope("{\"Result\":1}"));

        await host.Get<IWorkOrderService>().USCreateWorkOrderAndSubmit(new USCreateWorkOrderAndSubmitReq { WOTitle = "Kit" });

        var body = host.Sent(WarehouseUrl + "WorkOrder/User/USCreateWorkOrderAndSubmit", "<TOKEN_API_CREATE_AND_SUBMIT_WORK_ORDER>");
        // WODateInt is the local date's year, month and day digits read as one integer.
        Assert.Equal(int.Parse(DateTime.Now.ToString("yyyyMMdd")), (int)body["WODateInt"]!);
        // WOTImeStamp is Unix seconds; the window lets it be up to 2 seconds later or 5 seconds
        // earlier than the test's own clock reading.
        Assert.InRange(DateTimeOffset.UtcNow.ToUnixTimeSeconds() - (long)body["WOTImeStamp"]!, -2, 5);
    }
}

/// <summary>The paths the services give the replies they check.</summary>
public class ReplyPathTests
{
    [Fact]
    public async Task ACodeOtherThan001ReachesTheCallerAsSent()
    {
        // Envelope gives code 005 and the message "from the back end", which both services must
        // pass through unchanged.
        var host = new Host(Envelope("null", "005"));

        var draft = await host.Get<IProductService>().CreateProductDraf(new CreateProductDrafReq());
        Assert.Equal(("005", "from the back end"), (draft.ResultCode, draft.Message));

        var login = await host.Get<IUserService>().LoginWH(new LoginWhRequest { UserName = "ann", Password = "wrong" });
        Assert.Equal("005", login.ResultCode);
    }

    [Fact]
    public async Task AnEmptyListComesBackEmptyOnBothListChecks()
    {
        // An enveloped empty array under the default code 001 must come back as an empty list, not
        // null.
        var host = new Host(Envelope("[]"));

        var products = await host.Get<IProductService>().USGetListProductsDraf(new GetListProductsReq());
        Assert.Equal("001", products.ResultCode);
        Assert.Empty(products.ResultData!);

        var outbounds = await host.Get<IOutboundService>().USGetListOutboundAll(new USGetListOutboundReq());
        Assert.Empty(outbounds.ResultData);

        // This method returns the list itself, so success with no rows is an empty list.
        Assert.Empty(await host.Get<IUserService>().GetListWarehouseOfCustomer(new GetListWarehouseOfCustomerRequest()));
    }

    [Fact]
    public async Task AFailedCallGivesTheListReadersNull()
    {
        // On a 400, every one of these list readers gives null rather than throwing or returning
        // an empty list.
        var host = new Host("{}") { Status = HttpStatusCode.BadRequest };

        Assert.Null(await host.Get<IBillingService>().USGetListBilling(new USGetListBillingReq()));
        Assert.Null(await host.Get<IConfigService>().GetConfigUOMOfWH(new GetConfigUOMOfWHReq()));
        Assert.Null(await host.Get<IInboundService>().GetListInboundApproved(new USGetListInboundReq()));
        Assert.Null(await host.Get<IResourceService>().GetListServerPatchesProduct(new GetListServerPatchesRequest()));
        Assert.Null(await host.Get<IUserService>().GetListWarehouseOfCustomer(new GetListWarehouseOfCustomerRequest()));
        Assert.Null(await host.Get<IWorkOrderService>().USGetListAllWorkOrders(new USGetListAllWorkOrdersRequest()));
    }

    [Fact]
    public async Task FirstRowReadsGiveTheFirstRowOrNothing()
    {
        var host = new Host(Envelope("[{\"BillingId\":3},{\"BillingId\":4}]"));
        // With two rows in the reply, USGetBilling returns the first, so BillingId is 3.
        Assert.Equal(3, (await host.Get<IBillingService>().USGetBilling(new USGetBillingReq { BillingId = 3 })).BillingId);
        host.Reply = Envelope("[]");
        // An empty array gives null instead of a row.
        Assert.Null(await host.Get<IBillingService>().USGetBilling(new USGetBillingReq()));

        host.Reply = Envelope("[{\"ProfileId\":8,\"Zipcode\":\"10001\"},{\"ProfileId\":9}]");
        var address = await host.Get<IUserService>().USGetAddressProfile(new USGetAddressProfileReq { UserId = 8 });
        // The address read wraps the first row in a result carrying the back end's code 001.
        Assert.Equal(("001", "10001"), (address.ResultCode, address.ResultData!.Zipcode));
        host.Sent(UserUrl + "User/USGetAddressProfile", "<TOKEN_API_US_GET_ADDRESS_PROFILE>");
        host.Reply = Envelope("[]", "004");
        address = await host.Get<IUserService>().USGetAddressProfile(new USGetAddressProfileReq());
        // With code 004 and no rows, the code passes through and ResultData is null.
        Assert.Equal(("004", null), (address.ResultCode, address.ResultData));
    }

    [Fact]
    public async Task FeeServicesTakeSuccessAsTheirCode()
    {
        // The body is written raw because fee services report SUCCESS rather than the 001 that
        // Envelope uses.
        var host = new Host("{\"ResultCode\":\"SUCCESS\",\"ResultData\":[{\"Id\":1,\"TotalAmount\":9.5}]}");

        var result = await host.Get<IServiceFeeService>().GetTransactionByCustomerForWorkOrder(new GetTransactionByCustomerForWorkOrderReq { CustomerId = 7 });

        Assert.Equal(("SUCCESS", 9.5), (result.ResultCode, Assert.Single(result.ResultData).TotalAmount));
        // The fee route sits under ServiceFee/Warehouse on the warehouse base URL.
        host.Sent(WarehouseUrl + "ServiceFee/Warehouse/GetTransactionByCustomerForWorkOrder", "<TOKEN_API_CUSTOMER_TRANSACTIONS>");
    }
}
