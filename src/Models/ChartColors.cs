/*
 * Fixed color strings for charts: named series and text colors, plus an indexed palette that
 * GetChartColor reads, falling back to the first entry for indexes past the end.
 */
using System.Collections.Generic;

namespace Engage.Core.Models
{
    public class ChartColors
    {
        public static string Netgain { get { return "rgba(220,237,227,0.8)"; } }
        public static string Orders { get { return "rgb(178,216,198)"; } }
        public static string Cancels { get { return "rgb(229,214,204)"; } }


        /// <summary>
        /// The getter builds a new 15-entry list on every access, so each GetChartColor call
        /// creates it twice, once for the bounds check and once for the lookup.
        /// </summary>
        static List<string> ChartColorList
        {
            get
            {
                    return new List<string>
                    {
                        "rgba(180,216,195,0.9)",
                            "rgba(103,190,237,0.9)",
                            "rgba(135,134,132,0.9)",
                            "rgba(217,0,123,0.9)",
                            "rgba(255,207,115,0.9)",
                            "rgba(220,237,227,0.9)",
                            "rgba(130,186,153,0.9)",
                            "rgba(255,221,213,0.9)",
                            "rgba(135,205,243,0.9)",
                            "rgba(255,240,237,0.9)",
                            "rgba(209,193,244,0.9)",
                            "rgba(255,202,129,0.9)",
                            "rgba(151,141,235,0.9)",
                            "rgba(49,71,93,0.9)",
                            "rgba(143,83,165,0.9)"
                    };
            }
        }

        /// <summary>
        /// For indexes past the last position (14), no wrap-around happens: index 15 or 100 both
        /// return the first color, while index 14 returns the last. A negative index passes the
        /// check, and the list indexer then throws ArgumentOutOfRangeException.
        /// </summary>
        public static string GetChartColor(int index)
        {
            if(ChartColorList.Count - 1 < index)
            {
                return ChartColorList[0];
            }
            return ChartColorList[index];
        }

        public static string Black { get { return "#000000"; } }
        public static string White { get { return "#ffffff"; } }
        public static string ReporterBlue { get { return "#60B8F5"; } }
    }
}
