/*
 * Base for chart models that serializes the runtime object to camel-cased JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization; 

namespace Engage.Core.Models
{
    public class ChartBase
    {
        public string ToJson()
        {
            // Nulls are dropped, but false or 0 in a nullable property is still written since null
            // is its default; NaN and infinities are written as strings.
            return JsonConvert.SerializeObject(this, new JsonSerializerSettings
            {
                ContractResolver = new CamelCasePropertyNamesContractResolver(),
                DefaultValueHandling = DefaultValueHandling.Ignore,
                FloatFormatHandling = FloatFormatHandling.String
            });
        }
    }
}
