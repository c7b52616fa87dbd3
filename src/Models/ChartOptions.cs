/*
 * Chart options serialized through ChartBase under the keys native and custom, each a nested
 * object whose unset nullable flags are left out of the JSON.
 */
using Newtonsoft.Json;

namespace Engage.Core.Models
{

    public class ChartOptions : ChartBase
    {
        [JsonProperty("native")]
        public Native NativeOptions { get; set; }

        [JsonProperty("custom")]
        public Custom CustomOptions { get; set; }

        public class Native
        {
            public ChartLegend Legend { get; set; }

            public class ChartLegend
            {
                public bool? Display { get; set; }
            }
        }

        public class Custom
        {
            /// <summary>
            /// These flags are nullable, so an unset flag is omitted while an explicit false is
            /// still written.
            /// </summary>
            public bool? HideTooltipZeroValues { get; set; }
            public bool? HidexAxesLabelsCallback { get; set; }
            public bool? TooltipMultipleDatasets { get; set; }
            public string TooltipValueSingleSuffix { get; set; }
            public string TooltipValueSuffix { get; set; }
        }

    }
}
