/*
 * Builds and runs the Azure Functions host with ASP.NET Core HTTP integration.
 */
using Microsoft.Extensions.Hosting;

new HostBuilder()
    .ConfigureFunctionsWebApplication()
    .Build()
    .Run();
