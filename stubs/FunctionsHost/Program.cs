// Stand-in for the Azure Functions host, which cannot be had here: it routes each request as the
// host would to one AzureFunctions and executes the IActionResult that comes back.
using APL64CpcAzureFunction;
using Microsoft.AspNetCore.Mvc;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddMvcCore();
var app = builder.Build();
var functions = new AzureFunctions();

app.MapMethods("/api/GetInput", new[] { "GET", "POST" }, context => Execute(context, functions.RunGetInput(context.Request)));
app.MapPost("/api/CalculateResult", context => Execute(context, functions.RunCalculateResult(context.Request)));
app.Run();

static Task Execute(HttpContext context, IActionResult result) =>
    result.ExecuteResultAsync(new ActionContext(context, context.GetRouteData(), new()));
