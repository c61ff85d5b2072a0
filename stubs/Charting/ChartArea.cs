// A small stand-in for the charting library (System.Windows.Forms.DataVisualization.Charting),
// because Mono's one is not implemented. A chart area holds the axes the series are drawn against.
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>The plot area of a chart with its axes.</summary>
    public class ChartArea
    {
        internal Chart chart;

        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisX2 = new Axis(this);
            AxisY = new Axis(this);
            AxisY2 = new Axis(this);
        }

        public string Name { get; set; }
        public Axis AxisX { get; }
        public Axis AxisX2 { get; }
        public Axis AxisY { get; }
        public Axis AxisY2 { get; }
        public Color BorderColor { get; set; } = Color.Black;
        public ChartDashStyle BorderDashStyle { get; set; }
        public AreaAlignmentOrientations AlignmentOrientation { get; set; }
    }

    /// <summary>
    /// An axis. Minimum and Maximum are NaN (automatic) until set. On the Y axis the custom
    /// labels, if any, replace the numbers; the X axis shows the points' AxisLabel texts.
    /// </summary>
    public class Axis
    {
        private ChartArea area;

        internal Axis(ChartArea area)
        {
            this.area = area;
            CustomLabels = new CustomLabelsCollection(this);
        }

        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Crossing { get; set; } = double.NaN;
        public AxisEnabled Enabled { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public Grid MajorGrid { get; } = new Grid();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public CustomLabelsCollection CustomLabels { get; }
        public bool IsMarginVisible { get; set; } = true;
        public bool IsLabelAutoFit { get; set; } = true;
        public int LabelAutoFitMaxFontSize { get; set; } = 10;
        public int LabelAutoFitMinFontSize { get; set; } = 6;
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public float MaximumAutoSize { get; set; } = 75F;
        public TextOrientation TextOrientation { get; set; }
        public Font TitleFont { get; set; }

        internal void changed()
        {
            if (area.chart != null) area.chart.Invalidate();
        }
    }

    /// <summary>Grid lines of an axis, drawn at its labels when enabled.</summary>
    public class Grid
    {
        public bool Enabled { get; set; } = true;
    }

    /// <summary>Font of the axis labels; TruncatedLabels is kept, not applied.</summary>
    public class LabelStyle
    {
        public Font Font { get; set; }
        public bool TruncatedLabels { get; set; }
    }

    /// <summary>A text placed on an axis in the middle between two positions.</summary>
    public class CustomLabel
    {
        internal double from;
        internal double to;
        internal string text;

        public CustomLabel(double fromPosition, double toPosition, string text, int labelRow, LabelMarkStyle markStyle)
        {
            from = fromPosition;
            to = toPosition;
            this.text = text;
        }
    }
}
