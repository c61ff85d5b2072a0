// A small stand-in for the charting library (System.Windows.Forms.DataVisualization.Charting),
// because Mono's one is not implemented. A series is a list of points drawn as a line or as bars.
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>A data series; Chart draws its points in its Color.</summary>
    public class Series
    {
        internal Chart chart;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public Color Color { get; set; } = Color.SteelBlue;
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public bool Enabled { get; set; } = true;
        public Font Font { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public DataPointCollection Points { get; }

        internal void changed()
        {
            if (chart != null) chart.Invalidate();
        }
    }

    /// <summary>One point of a series: its Y value and the label shown under it on the X axis.</summary>
    public class DataPoint
    {
        internal double xvalue;
        internal double yvalue;

        public DataPoint(double xValue, double yValue)
        {
            xvalue = xValue;
            yvalue = yValue;
        }

        public string AxisLabel { get; set; } = "";
    }

    /// <summary>Label placement settings of a series (kept, not applied).</summary>
    public class SmartLabelStyle
    {
        public bool Enabled { get; set; } = true;
    }
}
