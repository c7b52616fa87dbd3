/*
 * Pins the exact JSON that chart data and options write, property order included, and the palette
 * strings returned at two indexes.
 */
using System.Collections.Generic;
using Engage.Core.Models;
using Xunit;

namespace Engage.Core.Tests
{
    public class ChartTests
    {
        [Fact]
        public void LineChartWritesDefaultsBorderFallbackAndNaN()
        {
            var chart = new LineChartData();
            chart.Datasets.Add(new LineChartData.DataSet { BackgroundColor = "red", Data = new List<float> { 1, float.NaN } });
            chart.Datasets.Add(new LineChartData.DataSet { BackgroundColor = "red", BorderColor = "blue" });

            // The first dataset has no border color, so it takes its background "red", while the
            // second keeps "blue". Both show the defaults fill false, monotone and radius 2, the
            // dataset without data writes an empty list, and NaN becomes the string "NaN".
            Assert.Equal("{\"labels\":[],\"datasets\":["
                + "{\"borderColor\":\"red\",\"backgroundColor\":\"red\",\"fill\":false,\"cubicInterpolationMode\":\"monotone\",\"radius\":2,\"data\":[1.0,\"NaN\"]},"
                + "{\"borderColor\":\"blue\",\"backgroundColor\":\"red\",\"fill\":false,\"cubicInterpolationMode\":\"monotone\",\"radius\":2,\"data\":[]}]}",
                chart.ToJson());
        }

        [Fact]
        public void ChartOptionsStandUnderNativeAndCustom()
        {
            var options = new ChartOptions
            {
                NativeOptions = new ChartOptions.Native { Legend = new ChartOptions.Native.ChartLegend { Display = false } },
                CustomOptions = new ChartOptions.Custom { TooltipValueSuffix = "%" }
            };

            // Only the properties that were set appear, so unset legend and tooltip fields are
            // left out entirely.
            Assert.Equal("{\"native\":{\"legend\":{\"display\":false}},\"custom\":{\"tooltipValueSuffix\":\"%\"}}", options.ToJson());
        }

        [Fact]
        public void ChartColorPastThePaletteEndIsTheFirst()
        {
            Assert.Equal("rgba(143,83,165,0.9)", ChartColors.GetChartColor(14));
            Assert.Equal("rgba(180,216,195,0.9)", ChartColors.GetChartColor(15));
        }
    }
}
