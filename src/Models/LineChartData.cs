/*
 * Line chart payload of labels and datasets; the constructors start every list empty so callers
 * can append directly, and each dataset defaults to no fill, monotone interpolation and radius 2.
 */
using System.Collections.Generic;

namespace Engage.Core.Models
{
    public class LineChartData : ChartBase
    {
        public LineChartData()
        {
            Labels = new List<string>();
            Datasets = new List<DataSet>();
        }
        public List<string> Labels { get; set; }

        public List<DataSet> Datasets { get; set; }

        public class DataSet
        {
            public DataSet()
            {
                Data = new List<float>();
                Radius = 2;
            }

            public string Label { get; set; }

            private string _borderColor;

            /// <summary>
            /// Falls back to BackgroundColor while unset, and serialization reads this getter, so a
            /// dataset with background rgb(1,2,3) and no border also writes borderColor rgb(1,2,3).
            /// </summary>
            public string BorderColor
            {
                get
                {
                    return _borderColor ?? BackgroundColor;
                }
                set
                {
                    _borderColor = value;
                }
            }

            public string BackgroundColor { get; set; }

            public bool? Fill { get; set; } = false;

            public string CubicInterpolationMode { get; set; } = "monotone";

            public int? Radius { get; set; }

            public List<float> Data { get; set; }
        }
    }
}
