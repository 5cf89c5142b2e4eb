/*
 * Tests the two HTTP functions by calling them directly with a query string and comparing the JSON
 * of each OkObjectResult value. GetInput is expected to echo base_price and product_size as
 * strings, and to parse the other fields into a bool and numbers. CalculateResult is expected to
 * wrap the answer from Nalogic.
 */
using System.Text.Json;
using APL64CpcAzureFunction;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Xunit;

public class AzureFunctionsTests
{
    private const string Rates = "click_probability=0.5&customer_retention_rate=0.9&touch_value=2"
        + "&attributed_conversions=4&value_per_impression=0.01&roas=3.5";

    private static string Run(System.Func<HttpRequest, IActionResult> function, string query)
    {
        var context = new DefaultHttpContext { Request = { QueryString = new QueryString(query) } };
        // Fails the test unless the function returns an OkObjectResult.
        return JsonSerializer.Serialize(Assert.IsType<OkObjectResult>(function(context.Request)).Value);
    }

    [Fact]
    public void GetInputAnswersTheValuesTyped()
    {
        var functions = new AzureFunctions();
        Assert.Equal("{\"base_price\":\"10\",\"product_size\":\"M\",\"product_is_premium\":true,"
            + "\"click_probability\":0.5,\"customer_retention_rate\":0.9,\"touch_value\":2,"
            + "\"attributed_conversions\":4,\"value_per_impression\":0.01,\"roas\":3.5}",
            Run(functions.RunGetInput, "?base_price=10&product_size=M&product_is_premium=true&" + Rates));
        Assert.Contains("\"product_is_premium\":false", Run(functions.RunGetInput, "?" + Rates));
        // Values that cannot be parsed are expected to fall back, so "yes" gives false and "x"
        // gives 0.
        Assert.Contains("\"product_is_premium\":false,\"click_probability\":0,",
            Run(functions.RunGetInput, "?product_is_premium=yes&click_probability=x"));
    }

    [Fact]
    public void CalculateResultAnswersWhatNalogicReturns()
    {
        Assert.Equal(JsonSerializer.Serialize(new { APL64result = new Nalogic().APL64Cpc() }),
            Run(new AzureFunctions().RunCalculateResult, ""));
    }
}
