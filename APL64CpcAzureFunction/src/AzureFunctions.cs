/*
 * Two anonymous HTTP functions share this class but no state. GetInput reads nine named
 * query-string values and returns them as a JSON object, turning the flag into a bool and the
 * rates into float or double, an absent or malformed one into false or 0. CalculateResult
 * returns whatever Nalogic.APL64Cpc produces.
 */
using System.Globalization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Azure.Functions.Worker;
using Microsoft.Extensions.Logging;

namespace APL64CpcAzureFunction;

public class AzureFunctions
{
    [Function("GetInput")]
    public IActionResult RunGetInput([HttpTrigger(AuthorizationLevel.Anonymous, "get", "post")] HttpRequest req)
    {
        // Each value is null when its key is absent from the query string. base_price and
        // product_size are returned as the raw strings.
        string base_price = req.Query["base_price"];
        string product_size = req.Query["product_size"];
        string product_is_premium = req.Query["product_is_premium"];
        string click_probability = req.Query["click_probability"];
        string customer_retention_rate = req.Query["customer_retention_rate"];
        string touch_value = req.Query["touch_value"];
        string attributed_conversions = req.Query["attributed_conversions"];
        string value_per_impression = req.Query["value_per_impression"];
        string roas = req.Query["roas"];

        return new OkObjectResult(new
        {
            base_price = base_price,
            product_size = product_size,
            product_is_premium = bool.TryParse(product_is_premium, out var premium) && premium,
            click_probability = float.TryParse(click_probability, CultureInfo.InvariantCulture, out var click) ? click : 0,
            customer_retention_rate = float.TryParse(customer_retention_rate, CultureInfo.InvariantCulture, out var retention) ? retention : 0,
            touch_value = float.TryParse(touch_value, CultureInfo.InvariantCulture, out var touch) ? touch : 0,
            attributed_conversions = float.TryParse(attributed_conversions, CultureInfo.InvariantCulture, out var conversions) ? conversions : 0,
            value_per_impression = double.TryParse(value_per_impression, CultureInfo.InvariantCulture, out var perImpression) ? perImpression : 0,
            roas = double.TryParse(roas, CultureInfo.InvariantCulture, out var roasValue) ? roasValue : 0
        });
    }

    [Function("CalculateResult")]
    public IActionResult RunCalculateResult([HttpTrigger(AuthorizationLevel.Anonymous, "post", Route = null)] HttpRequest req)
    {
        // Each request builds its own Nalogic instance, and the request itself is never read.
        var nalogic = new Nalogic();
        var apl_result = nalogic.APL64Cpc();

        return new OkObjectResult(new
        {
            APL64result = apl_result
        });
    }
}
