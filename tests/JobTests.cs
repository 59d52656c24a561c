/*
 * Runs each service against a Host that records requests and answers with a canned envelope. Each
 * test builds its own Host with the reply it needs, resolves a service through Get and makes a
 * call. It then checks the unwrapped value and, through Sent, the URL, TokenAPI, SignData and a
 * body field of the request just made. Where one Host serves several calls, each request is
 * checked before the next one becomes the last.
 */
using System.ComponentModel.DataAnnotations;
using Portal.Lannorel.User.Application.Dto.Billing.Request;
using Portal.Lannorel.User.Application.Dto.Config.Request;
using Portal.Lannorel.User.Application.Dto.Inbound.Request;
using Portal.Lannorel.User.Application.Dto.Inventory.Request;
using Portal.Lannorel.User.Application.Dto.Outbound.Request;
using Portal.Lannorel.User.Application.Dto.OutboundFreight.Request;
using Portal.Lannorel.User.Application.Dto.Payment.Request;
using Portal.Lannorel.User.Application.Dto.Product.Bundle.Request;
using Portal.Lannorel.User.Application.Dto.Product.Standalone.Request;
using Portal.Lannorel.User.Application.Dto.Resource.Request;
using Portal.Lannorel.User.Application.Dto.ReturnOrder.Request;
using Portal.Lannorel.User.Application.Dto.User.Request;
using Portal.Lannorel.User.Application.Dto.Warehouse;
using Portal.Lannorel.User.Application.Dto.WorkOrder.Request;
using Portal.Lannorel.User.Application.Services.Billing;
using Portal.Lannorel.User.Application.Services.Config;
using Portal.Lannorel.User.Application.Services.Inbound;
using Portal.Lannorel.User.Application.Services.Inventory;
using Portal.Lannorel.User.Application.Services.Outbound;
using Portal.Lannorel.User.Application.Services.OutboundFreight;
using Portal.Lannorel.User.Application.Services.Payment;
using Portal.Lannorel.User.Application.Services.Product;
using Portal.Lannorel.User.Application.Services.Resource;
using Portal.Lannorel.User.Application.Services.ReturnOrder;
using Portal.Lannorel.User.Application.Services.ServiceFee;
using Portal.Lannorel.User.Application.Services.System;
using Portal.Lannorel.User.Application.Services.User;
using Portal.Lannorel.User.Application.Services.Warehouse;
using Portal.Lannorel.User.Application.Services.WorkContext;
using Portal.Lannorel.User.Application.Services.WorkOrder;
using Portal.Lannorel.User.Application.Utilities;
using static Portal.Lannorel.User.Application.Tests.Host;

namespace Portal.Lannorel.User.Application.Tests;

/// <summary>
/// One test for each job of JOBS.md: the back end and route reached, the TokenAPI and SignData
/// the service sets, the body sent, and what the caller gets back.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Resolving each interface from the scope shows its registration exists. Each base URL must
    /// then come back from the work context and name an HTTP client whose BaseAddress is that same
    /// URL.
    /// </summary>
    [Fact]
    public async Task Job01_HostWiresEveryServiceAndOneClientPerBackEnd()
    {
        var host = new Host();
        foreach (var service in new[] { typeof(ICoreHttpClient), typeof(IWorkContextService), typeof(IUserService), typeof(IProductService),
            typeof(IProductBundleService), typeof(IWorkOrderService), typeof(IConfigService), typeof(IWarehouseService), typeof(IResourceService),
            typeof(IInventoryService), typeof(IOutboundService), typeof(IOutboundFreightService), typeof(IReturnOrderService), typeof(IBillingService),
            typeof(IPaymentService), typeof(IInboundService), typeof(IServiceFeeService), typeof(ISystemService) })
            Assert.NotNull(host.Get<IServiceProvider>().GetService(service));

        var factory = host.Get<IHttpClientFactory>();
        var workContext = host.Get<IWorkContextService>();
        // The work context returns the configured URLs unchanged, trailing slash included.
        Assert.Equal(UserUrl, await workContext.GetUserServiceName());
        Assert.Equal(WarehouseUrl, await workContext.GetWarehouseServiceName());
        Assert.Equal(ResourceUrl, await workContext.GetResourceServiceName());
        foreach (var url in new[] { UserUrl, WarehouseUrl, ResourceUrl })
            Assert.Equal(new Uri(url), factory.CreateClient(url).BaseAddress);

        // An empty dictionary is not null, so no DomainSettings are set at all, and wiring the
        // library must throw; any exception type passes.
        Assert.ThrowsAny<Exception>(() => new Host(settings: new()));
    }

    /// <summary>
    /// One reply, {"Result":4}, answers all three calls, since Reply never changes in this test.
    /// </summary>
    [Fact]
    public async Task Job02_UserSignsUpLogsInAndResetsAForgottenPassword()
    {
        var host = new Host(Envelope("{\"Result\":4}"));
        var users = host.Get<IUserService>();

        var signUp = await users.SignUpUser(new SignUpUserRequest { Email = "ann@example.com", Password = "secret123" });
        Assert.Equal(4, signUp.ResultData.Result);
        Assert.Equal("ann@example.com", (string?)host.Sent(UserUrl + "User/SignUpUser", "<TOKEN_API_SIGN_UP_USER>")["Email"]);

        var login = await users.LoginUser(new UserLoginRequest { UserName = "ann@example.com", Password = "secret123" });
        Assert.Equal(4, login.ResultData.Result);
        // Login is checked with signData: null, so Sent expects SignData to be null instead of the
        // empty string the other calls send.
        Assert.Equal("secret123", (string?)host.Sent(UserUrl + "User/Login", "YOUR_TOKEN_API", signData: null)["Password"]);

        // Bound as a web host binds a JSON body, then checked as its model validation does.
        var reset = System.Text.Json.JsonSerializer.Deserialize<ChangePasswordForgotRequest>("{\"Token\":\"t1\",\"Password\":\"new123\",\"ConfirmPassword\":\"new123\"}")!;
        // With validateAllProperties true, the validator checks every property's attributes, not
        // only Required ones.
        Assert.True(Validator.TryValidateObject(reset, new ValidationContext(reset), null, validateAllProperties: true));
        Assert.Equal(4, (await users.ChangePasswordForgot(reset)).ResultData.Result);
        // ConfirmPassword must reach the back end in the body, not only pass validation.
        Assert.Equal("new123", (string?)host.Sent(UserUrl + "User/ChangePasswordForgot", "<TOKEN_API_FORGOT_PASSWORD>")["ConfirmPassword"]);
    }

    [Fact]
    public async Task Job03_AddressBookEntryIsAdded()
    {
        var host = new Host(Envelope("{\"Result\":9}"));

        // Name and ZipCode come from the list response type that the request inherits. UserId is a
        // long but reads back as int 3.
        var result = await host.Get<IUserService>().AddAddressBook(new AddAddressBookRequest { UserId = 3, Name = "Home", ZipCode = "10001" });

        Assert.Equal(9, result.ResultData.Result);
        var body = host.Sent(UserUrl + "User/AddAddressBook", "<TOKEN_API_ADD_ADDRESS_BOOK>");
        Assert.Equal(3, (int)body["UserId"]!);
        Assert.Equal("Home", (string?)body["Name"]);
    }

    [Fact]
    public async Task Job04_ProductDraftIsCreated()
    {
        var host = new Host(Envelope("{\"Result\":12}"));

        // The draft call reads a ResultInt, so {"Result":12} surfaces as ResultData.Result.
        var result = await host.Get<IProductService>().CreateProductDraf(new CreateProductDrafReq { Name = "Mug", Sku = "MUG-1" });

        Assert.Equal(12, result.ResultData!.Result);
        Assert.Equal("MUG-1", (string?)host.Sent(WarehouseUrl + "Product/User/CreateProductDraf", "<TOKEN_API_CREATE_PRODUCT_DRAF>")["Sku"]);
    }

    [Fact]
    public async Task Job05_BundleListComesBack()
    {
        // ListWH is an extra field on the row. Assert.Single fails on zero rows or on several.
        var host = new Host(Envelope("[{\"Id\":2,\"Name\":\"Gift set\",\"ListWH\":[1]}]"));

        var result = await host.Get<IProductBundleService>().USGetListAllProductBundle(new GetListProductBundlesReq { CustomerId = 7 });

        var row = Assert.Single(result.ResultData!);
        Assert.Equal("Gift set", row.Name);
        Assert.Equal(7, (int)host.Sent(WarehouseUrl + "ProductBundle/User/USGetListAllProductBundle", "<TOKEN_API_GET_LIST_ALL_PRODUCT_BUNDLE>")["CustomerId"]!);
    }

    [Fact]
    public async Task Job06_InboundDraftIsCreated()
    {
        var host = new Host(Envelope("{\"Result\":30}"));

        // Inbound drafts answer with a ResultInt, as product drafts do, so 30 comes through
        // ResultData.Result. PurchaseOrderId travels as text.
        var result = await host.Get<IInboundService>().USCreateInboundDraf(new USCreateInboundDrafReq { WarehouseId = 1, PurchaseOrderId = "PO-5" });

        Assert.Equal(30, result.ResultData.Result);
        Assert.Equal("PO-5", (string?)host.Sent(WarehouseUrl + "Inbound/User/USCreateInboundDraf", "TOKEN_API_PLACEHOLDER_01")["PurchaseOrderId"]);
    }

    [Fact]
    public async Task Job07_InboundClaimIsApproved()
    {
        // Approving a claim answers with a bare number, so ResultData itself is 77 instead of a
        // Result field.
        var host = new Host(Envelope("77"));

        var result = await host.Get<IInboundService>().USApprovedInboundClaim(new USApprovedInboundClaimReq { Id = 5, TrackingNumber = "T1" });

        Assert.Equal(77, result.ResultData);
        Assert.Equal(5, (int)host.Sent(WarehouseUrl + "Inbound/User/USApprovedInboundClaim", "TOKEN_API_PLACEHOLDER_20")["Id"]!);
    }

    [Fact]
    public async Task Job08_OutboundDraftIsCreated()
    {
        var host = new Host(Envelope("41"));

        // The outbound travels nested under an Outbound property, so the check reads
        // Outbound.OrderNumberId.
        var result = await host.Get<IOutboundService>().USCreateOutboundDraf(new USCreateOutboundDrafReq { Outbound = new() { CustomerId = 7, OrderNumberId = "SO-1" } });

        Assert.Equal(41, result.ResultData);
        Assert.Equal("SO-1", (string?)host.Sent(WarehouseUrl + "Outbound/User/USCreateOutboundDraf", "<TOKEN_API_CREATE_OUTBOUND_DRAF>")["Outbound"]!["OrderNumberId"]);
    }

    [Fact]
    public async Task Job09_FreightRecipientIsCreated()
    {
        var host = new Host(Envelope("8"));

        // The freight request adds no fields, so ReceiverFName comes from the inherited outbound
        // recipient request.
        var result = await host.Get<IOutboundFreightService>().USCreateOutboundFreightReipientInfo(
            new USCreateOutboundFreightReipientInfoReq { ReceiverFName = "Bo", CustomerId = 7 });

        Assert.Equal(8, result.ResultData);
        var body = host.Sent(WarehouseUrl + "OutboundFreight/User/USCreateOutboundFreightReipientInfo", "<API_TOKEN_CREATE_OUTBOUND_FREIGHT_RECIPIENT_INFO>");
        Assert.Equal("Bo", (string?)body["ReceiverFName"]);
    }

    [Fact]
    public async Task Job10_ReturnOrderIsCreated()
    {
        var host = new Host(Envelope("15"));

        // As with outbounds, the return order is nested, here under ReturnOrder.
        var result = await host.Get<IReturnOrderService>().USCreateReturnOrder(new USCreateReturnOrderReq { ReturnOrder = new() { CustomerId = 7, RMANo = "RMA-2" } });

        Assert.Equal(15, result.ResultData);
        Assert.Equal("RMA-2", (string?)host.Sent(WarehouseUrl + "ReturnOrder/User/USCreateReturnOrder", "<TOKEN_API_RETURN_ORDER_CREATE>")["ReturnOrder"]!["RMANo"]);
    }

    [Fact]
    public async Task Job11_WorkOrdersAreListedWithTheirType()
    {
        var host = new Host(Envelope("[{\"Id\":6,\"WOTitle\":\"Relabel\",\"WOTypeId\":3}]"));

        // The work order call hands back the rows themselves instead of an envelope, so
        // Assert.Single takes orders directly.
        var orders = await host.Get<IWorkOrderService>().USGetListAllWorkOrders(new USGetListAllWorkOrdersRequest { CustomerId = 7 });

        var order = Assert.Single(orders);
        // The cast to int? gives both tuples the same type, so Assert.Equal compares them field by
        // field.
        Assert.Equal(("Relabel", (int?)3), (order.WOTitle, order.WOTypeId));
        Assert.Equal(7, (int)host.Sent(WarehouseUrl + "WorkOrder/User/USGetListAllWorkOrders", "<TOKEN_API_LIST_ALL_WORK_ORDERS>")["CustomerId"]!);
    }

    [Fact]
    public async Task Job12_BillsAreListed()
    {
        var host = new Host(Envelope("[{\"BillingId\":3,\"TotalPrice\":12.5}]"));

        // Billing also returns bare rows, and the 12.5 in the JSON must come through exactly as
        // TotalPrice.
        var bills = await host.Get<IBillingService>().USGetListBilling(new USGetListBillingReq { CustomerId = 7 });

        Assert.Equal(12.5, Assert.Single(bills).TotalPrice);
        Assert.Equal(7, (int)host.Sent(WarehouseUrl + "Billing/User/USGetListBilling", "TOKEN_API_GET_LIST_BILLING")["CustomerId"]!);
    }

    [Fact]
    public async Task Job13_PaymentFromBalance()
    {
        // The payment reply's data is a JSON string, so ResultData is PAY-1 without quotes.
        var host = new Host(Envelope("\"PAY-1\""));

        var result = await host.Get<IPaymentService>().USMakePaymentBalance(new USMakePaymentBalanceReq { CustomerId = 7, Amount = 20 });

        Assert.Equal("PAY-1", result.ResultData);
        // Casting the token to double reads 20 whether the body holds it as an integer or as a
        // decimal.
        Assert.Equal(20, (double)host.Sent(WarehouseUrl + "Payment/User/USMakePaymentBalance", "YOUR_BALANCE_TOKEN_API")["Amount"]!);
    }

    [Fact]
    public async Task Job14_InventoryHistoryIsListed()
    {
        var host = new Host(Envelope("[{\"ProductId\":4,\"Process\":\"Received\",\"Qty\":10}]"));

        var result = await host.Get<IInventoryService>().USGetHistoryProcess(new USGetHistoryProcessReq { CustomerId = 7 });

        var row = Assert.Single(result.ResultData);
        // Qty is a nullable double, so the 10 in the JSON is compared as 10d.
        Assert.Equal(("Received", 10d), (row.Process, row.Qty));
        Assert.Equal(7, (int)host.Sent(WarehouseUrl + "Inventory/User/USGetHistoryProcess", "<TOKEN_API_HISTORY_PROCESS>")["CustomerId"]!);
    }

    [Fact]
    public async Task Job15_ReferenceDataComesBack()
    {
        var host = new Host(Envelope("[{\"IdSource\":1,\"IdConvert\":2,\"ValueConvert\":2.54}]"));

        var measures = await host.Get<ISystemService>().GetMeasureDimension();
        // ValueConvert is a float, so the JSON value 2.54 is compared with 2.54f, not with the
        // double 2.54.
        Assert.Equal(2.54f, Assert.Single(measures.ResultData!).ValueConvert);
        // Only the route and the token are checked here; the body that Sent returns is discarded.
        host.Sent(WarehouseUrl + "System/GetMeasureDimension", "<TOKEN_API_MEASURE>");

        // Swapping Reply between calls works because SendAsync reads it on each request.
        host.Reply = Envelope("[{\"Code\":\"CARRIER\",\"Name\":\"Carrier\"}]");
        var dictionary = await host.Get<IConfigService>().GetSystemDictionary(new GetSystemDictionaryReq { ListTypeCode = new() { "CARRIER" } });
        Assert.Equal("Carrier", Assert.Single(dictionary).Name);
        // ListTypeCode goes out as a JSON array, so the check reads its first item.
        Assert.Equal("CARRIER", (string?)host.Sent(WarehouseUrl + "Config/GetSystemDictionary", "TOKEN_API_GET_SYSTEM_DICTIONARY")["ListTypeCode"]![0]);
    }

    [Fact]
    public async Task Job16_ResourcesAreUploadedListedAndDeleted()
    {
        var host = new Host(Envelope("1"));
        var resources = host.Get<IResourceService>();

        // The upload address comes back as text: the resource base URL plus
        // api/Product/UploadResourceProduct.
        Assert.Equal(ResourceUrl + "api/Product/UploadResourceProduct", await resources.GetUploadResourceProductURL());
        var deleted = await resources.DeleteResourceProduct(new DeleteResourceRequest { GroupId = "g1", MediaName = "a.png" });

        Assert.Equal(1, deleted.ResultData);
        // Passing null as the token makes Sent expect both TokenAPI and SignData to be absent or
        // null on the delete request.
        Assert.Equal("a.png", (string?)host.Sent(ResourceUrl + "api/Product/DeleteResourceProduct", null)["MediaName"]);
    }

    [Fact]
    public async Task Job17_DirectCallsReachTheBackEnd()
    {
        var host = new Host(Envelope("\"done\""));
        var client = host.Get<ICoreHttpClient>();

        // The anonymous object becomes the query string, so { Id = 1 } adds ?Id=1 to the route.
        var got = await client.GetAsync<Core.Models.ResultObject<string>>(WarehouseUrl, "/Any/Read", new { Id = 1 }, TimeSpan.FromSeconds(5));
        // One tuple compares both the full address with its query and the unwrapped data.
        Assert.Equal((WarehouseUrl + "Any/Read?Id=1", "done"), (host.Requests[^1].RequestUri!.ToString(), got.ResultData));

        var posted = await client.PostAsync<Core.Models.ResultObject<string>>(UserUrl, "/Any/Write", new { Name = "x" });
        Assert.Equal("done", posted.ResultData);
        // Direct client calls add no credentials, so Sent is given a null token.
        Assert.Equal("x", (string?)host.Sent(UserUrl + "Any/Write", null)["Name"]);

        var put = await client.PutAsync<Core.Models.ResultObject<string>>(ResourceUrl, "/Any/Put", new { Name = "y" });
        // PutAsync is told apart from PostAsync here only by the HTTP method the host recorded.
        Assert.Equal((HttpMethod.Put, "done"), (host.Requests[^1].Method, put.ResultData));
    }
}
