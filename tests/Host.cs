/*
 * Gives each test a wired service provider whose HTTP traffic stays in the process. The
 * constructor builds the configuration, makes this object the primary handler of every HTTP
 * client, and opens one scope that Get resolves from. Every outgoing call passes through
 * SendAsync, which records the request, its body text and any multipart parts, then answers with
 * Status and Reply as they stand at that moment. Sent checks the newest recorded request.
 */
using System.Net;
using System.Text;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using Portal.Lannorel.User.Application.Utilities;

namespace Portal.Lannorel.User.Application.Tests;

/// <summary>
/// Joins the library as a web host does: in-memory CoreAppSettings, logging, the IConfiguration
/// and AddCoreInfrastructureLayer. Every named client's primary handler is this recording back
/// end, which answers Reply with Status.
/// </summary>
public sealed class Host : HttpMessageHandler
{
    /// <summary>
    /// These base URLs also name the HTTP clients. A route's leading slash joins onto them, so
    /// UserUrl plus /Any/Write is reached as UserUrl followed by Any/Write.
    /// </summary>
    public const string UserUrl = "http://user.test/";
    public const string WarehouseUrl = "http://warehouse.test/";
    public const string ResourceUrl = "http://resource.test/";

    /// <summary>
    /// Returns a new dictionary on each call, so a test can change its copy without affecting
    /// another Host.
    /// </summary>
    public static Dictionary<string, string?> Settings() => new()
    {
        ["CoreAppSettings:DomainSettings:UserService"] = UserUrl,
        ["CoreAppSettings:DomainSettings:WarehouseService"] = WarehouseUrl,
        ["CoreAppSettings:DomainSettings:ResourceService"] = ResourceUrl,
    };

    public readonly List<HttpRequestMessage> Requests = new();
    public readonly List<string> Bodies = new();
    public readonly List<(string Name, string? FileName, string Text)> Parts = new();
    public readonly LogSink Logs = new();
    public HttpStatusCode Status = HttpStatusCode.OK;
    public string Reply;
    private readonly IServiceScope _scope;

    /// <summary>
    /// A settings argument, even an empty one, replaces the defaults entirely; only null falls back
    /// to Settings().
    /// </summary>
    public Host(string reply = "{}", Dictionary<string, string?>? settings = null)
    {
        Reply = reply;
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(settings ?? Settings()).Build();
        var services = new ServiceCollection();
        services.AddLogging(logging => logging.AddProvider(Logs));
        services.AddSingleton<IConfiguration>(configuration);
        // This applies to every client the library registers, so each request lands in SendAsync.
        services.ConfigureHttpClientDefaults(client => client.ConfigurePrimaryHttpMessageHandler(() => this));
        services.AddCoreInfrastructureLayer(configuration);
        _scope = services.BuildServiceProvider().CreateScope();
    }

    public T Get<T>() where T : notnull => _scope.ServiceProvider.GetRequiredService<T>();

    /// <summary>The back end's reply envelope around data, a JSON text.</summary>
    public static string Envelope(string data, string code = "001") =>
        $"{{\"ResultCode\":\"{code}\",\"Message\":\"from the back end\",\"ResultData\":{data}}}";

    /// <summary>
    /// Checks that the last request went to url with the TokenAPI and SignData the service sets
    /// (an empty SignData with a token), and gives its JSON body.
    /// </summary>
    public JObject Sent(string url, string? token, string? signData = "")
    {
        // Sent reads only the last entry, so call it right after the request it checks. With no
        // request recorded yet, Requests[^1] throws.
        Assert.Equal(url, Requests[^1].RequestUri!.ToString());
        var body = JObject.Parse(Bodies[^1]);
        Assert.Equal(token, (string?)body["TokenAPI"]);
        // A null token makes Sent expect a null SignData as well. Sent(url, token, null) covers a
        // token sent with a null SignData.
        Assert.Equal(token is null ? null : signData, (string?)body["SignData"]);
        return body;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        Requests.Add(request);
        // Requests and Bodies each gain one entry per call, so the same index refers to the same
        // request. A request with no content records "".
        Bodies.Add(request.Content is null ? "" : await request.Content.ReadAsStringAsync(cancellationToken));
        if (request.Content is MultipartContent parts)
            foreach (var part in parts)
                Parts.Add((part.Headers.ContentDisposition!.Name!.Trim('"'), part.Headers.ContentDisposition.FileName?.Trim('"'), await part.ReadAsStringAsync(cancellationToken)));
        // A fresh response is built per call from the current Reply, so changing Reply between
        // calls changes the next answer.
        return new HttpResponseMessage(Status) { RequestMessage = request, Content = new StringContent(Reply, Encoding.UTF8, "application/json") };
    }

    /// <summary>Keeps every log entry's text.</summary>
    public sealed class LogSink : ILoggerProvider, ILogger
    {
        /// <summary>
        /// Acts as provider and logger for every category and keeps only the formatter's text, in
        /// call order.
        /// </summary>
        public readonly List<string> Entries = new();
        public ILogger CreateLogger(string categoryName) => this;
        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;
        public bool IsEnabled(LogLevel logLevel) => true;
        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter) =>
            Entries.Add(formatter(state, exception));
        public void Dispose() { }
    }
}
