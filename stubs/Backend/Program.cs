// Stand-in for the three back-end services (UserService, WarehouseService, ResourceService),
// which are the maker's own servers and can't be had here. It plays all three on one address,
// keeps what it is sent (POST or PUT) in memory and answers from that, in the envelope the
// services read.
// Start: dotnet run --project stubs/Backend -- --urls http://127.0.0.1:5080 [--seed FILE]
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

var app = WebApplication.Create(args);
var records = new Dictionary<string, List<JsonObject>>(StringComparer.OrdinalIgnoreCase);
var files = new Dictionary<string, List<string>>();
var signUps = new List<JsonObject>();

// --seed FILE: a JSON object mapping an area to its records, for the data only the real
// services would own (reference data, inventory, fees, transactions).
if (app.Configuration["seed"] is string seedFile)
    foreach (var (area, list) in JsonNode.Parse(File.ReadAllText(seedFile))!.AsObject())
        records[area] = list!.AsArray().Select(r => r!.AsObject()).ToList();

// A write is answered in the shape its service reads: a string for stringWrites; the record with
// its number as Result for the ResultInt readers (the User, ProductBundle and WorkOrder areas but
// UnLockAccount, the Product and Inbound drafts, and resultIntWrites); a number for the rest.
string[] stringWrites = { "ForgotPassword", "CreateSessionLogin", "USMakePaymentBalance", "USMakePaymentBillingDirect" };
string[] resultIntWrites = { "CreateAndSubmitProduct", "USCancelledInboundClaim" };

List<JsonObject> Area(string area) =>
    records.TryGetValue(area, out var list) ? list : records[area] = new List<JsonObject>();

JsonObject WithResult(JsonObject record)
{
    var answer = record.DeepClone().AsObject();
    answer["Result"] = record["Id"]!.DeepClone();
    return answer;
}

// A null field is left out of a stored record, so an absent field reads as its default.
JsonObject WithoutNulls(JsonObject record)
{
    foreach (var (key, value) in record.ToList())
        if (value is null) record.Remove(key);
        else if (value is JsonObject inner) WithoutNulls(inner);
        else if (value is JsonArray array) foreach (var item in array.OfType<JsonObject>()) WithoutNulls(item);
    return record;
}

IResult Envelope(JsonNode? data, string code = "001", string message = "Success") =>
    Results.Json(new JsonObject { ["ResultCode"] = code, ["Message"] = message, ["ResultData"] = data });

app.MapGet("/users", () =>
{
    lock (records) return Results.Json(new JsonArray(signUps.Select(u => (JsonNode)WithResult(u)).ToArray()));
});

app.MapMethods("/{**path}", new[] { "POST", "PUT" }, async (string path, HttpRequest request) =>
{
    var segments = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
    var area = segments[0].Equals("api", StringComparison.OrdinalIgnoreCase) ? segments[1] : segments[0];
    var action = segments[^1];

    if (action.StartsWith("UploadResource"))
    {
        var form = await request.ReadFormAsync();
        lock (records)
        {
            var names = Files(area, form["groupId"]);
            names.AddRange(form.Files.Select(f => f.FileName));
            return Envelope(new JsonArray(names.Select(n => (JsonNode)n).ToArray()));
        }
    }

    var body = WithoutNulls((await JsonNode.ParseAsync(request.Body))?.AsObject() ?? new JsonObject());
    lock (records)
    {
        if (action.StartsWith("GetList-ServerPatches"))
            return Envelope(new JsonArray(Files(area, (string?)body["groupId"]).Select(n => (JsonNode)n).ToArray()));
        if (action.StartsWith("DeleteResource"))
            return Envelope(Files(area, (string?)body["GroupId"]).RemoveAll(n => n == (string?)body["MediaName"]));

        if (action is "Login" or "LoginWH")
        {
            var user = signUps.LastOrDefault(u => (string?)u["Email"] == (string?)body["UserName"] && (string?)u["Password"] == (string?)body["Password"]);
            return user is null ? Envelope(null, "002", "Wrong user name or password") : Envelope(WithResult(user));
        }

        var list = Area(area);
        if (Regex.IsMatch(action, "GetDetail|GetInfo(?!mation)|GetProfile|BundleDetail|ValidInvite"))
        {
            // The request's ...Id values in turn (CustomerId never, WarehouseId last), each matched
            // first against the record's field of that name, then against its Id.
            var ids = body.Where(p => p.Key.EndsWith("Id") && p.Key != "CustomerId").OrderBy(p => p.Key == "WarehouseId")
                .Select(p => (p.Key, Value: p.Value!.ToString())).ToList();
            var record = ids.Select(i => list.FirstOrDefault(r => r[i.Key]?.ToString() == i.Value))
                .Concat(ids.Select(i => list.FirstOrDefault(r => r["Id"]?.ToString() == i.Value)))
                .FirstOrDefault(r => r is not null) ?? list.LastOrDefault();
            return Envelope(record?.DeepClone());
        }
        if (Regex.IsMatch(action, "Get|GeList"))
            return Envelope(new JsonArray(list.Select(r => r.DeepClone()).ToArray()));

        var number = list.Count + 1;
        body["Id"] = number;
        body[area == "OutboundFreight" ? "OutboundId" : area + "Id"] = number;
        list.Add(body);
        if (action == "SignUpUser")
            signUps.Add(body);

        if (stringWrites.Contains(action))
            return Envelope(number.ToString());
        var readsResultInt = (area is "User" or "ProductBundle" or "WorkOrder" && action != "UnLockAccount")
            || (area is "Product" or "Inbound" && action.Contains("Draf")) || resultIntWrites.Contains(action);
        return Envelope(readsResultInt ? WithResult(body) : number);
    }
});

List<string> Files(string area, string? groupId) =>
    files.TryGetValue($"{area}/{groupId}", out var names) ? names : files[$"{area}/{groupId}"] = new List<string>();

app.Run();
