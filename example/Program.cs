// Does what the web host does: reads the CoreAppSettings section, wires the library with
// AddCoreInfrastructureLayer, then makes the one call named on the command line and prints the
// result as JSON, written with System.Text.Json as a web host writes its replies.
// Usage: dotnet run --project example -- IProductService CreateProductDraf '{...}'
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Text.Json;
using Newtonsoft.Json;
using Portal.Lannorel.User.Application.Utilities;

var configuration = new ConfigurationBuilder()
    .AddJsonFile(Path.Combine(AppContext.BaseDirectory, "appsettings.json"))
    .Build();
var services = new ServiceCollection();
services.AddLogging(logging => logging.AddConsole(options => options.LogToStandardErrorThreshold = LogLevel.Trace));
services.AddSingleton<IConfiguration>(configuration);
services.AddCoreInfrastructureLayer(configuration);

using var provider = services.BuildServiceProvider();
using var scope = provider.CreateScope();
var serviceType = typeof(DependencyInjectionExtensions).Assembly.GetTypes().Single(t => t.IsInterface && t.Name == args[0]);
// One JSON argument a parameter; ICoreHttpClient's generic methods read the reply as object.
var requests = args.Skip(2).DefaultIfEmpty("{}").ToArray();
var method = serviceType.GetMethods().Where(m => m.Name == args[1])
    .OrderBy(m => Math.Abs(m.GetParameters().Length - requests.Length)).First();
if (method.IsGenericMethodDefinition)
    method = method.MakeGenericMethod(typeof(object));
var arguments = method.GetParameters()
    .Select((p, i) => JsonConvert.DeserializeObject(requests[i], p.ParameterType))
    .ToArray();
var result = await (dynamic)method.Invoke(scope.ServiceProvider.GetRequiredService(serviceType), arguments)!;
Console.WriteLine(System.Text.Json.JsonSerializer.Serialize((object?)result, new JsonSerializerOptions { WriteIndented = true }));
