// Does what the web host does: reads the CoreAppSettings section, wires the library with
// AddCoreInfrastructureLayer, then makes the one call named on the command line and prints the
// result as JSON. Usage: dotnet run --project example -- IProductService CreateProductDraf '{...}'
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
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
var method = serviceType.GetMethod(args[1])!;
var arguments = method.GetParameters()
    .Select(p => JsonConvert.DeserializeObject(args.Length > 2 ? args[2] : "{}", p.ParameterType))
    .ToArray();
var result = await (dynamic)method.Invoke(scope.ServiceProvider.GetRequiredService(serviceType), arguments)!;
Console.WriteLine(JsonConvert.SerializeObject(result, Formatting.Indented));
