/*
 * Pie chart payload whose datasets carry a list of background colors beside their values.
 */
using System.Collections.Generic;

namespace Engage.Core.Models
{
    public class PieChartData : ChartBase
    {
        public PieChartData()
        {
            Datasets = new List<DataSet>();
        }
        /// <summary>
        /// Unlike Datasets, this starts null, so it is omitted from the JSON until assigned.
        /// </summary>
        public List<string> Labels { get; set; }
        public List<DataSet> Datasets { get; set; }
        public class DataSet
        {
            public DataSet()
            {
                BackgroundColor = new List<string>();
                Data = new List<float>();
                // Zero is not the default of this nullable, so borderWidth 0 is still written.
                BorderWidth = 0;
            }

            public int? BorderWidth { get; set; }

            public List<string> BackgroundColor { get; set; }

            public List<float> Data { get; set; }

            public string Label { get; set; }

            public List<string> Labels { get; set; }
        }
    }

}
