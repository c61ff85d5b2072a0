// A small stand-in for the charting library (System.Windows.Forms.DataVisualization.Charting),
// because Mono's one is not implemented. These are the enumerations the program uses.
using System;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>How a series is drawn.</summary>
    public enum SeriesChartType
    {
        Column,
        Line
    }

    /// <summary>Line style of borders and series lines; NotSet draws no border.</summary>
    public enum ChartDashStyle
    {
        NotSet,
        Dash,
        Solid
    }

    /// <summary>Whether an axis is shown.</summary>
    public enum AxisEnabled
    {
        Auto,
        False
    }

    /// <summary>Direction of axis label text.</summary>
    public enum TextOrientation
    {
        Horizontal
    }

    /// <summary>Ways of fitting axis labels (kept, not applied).</summary>
    [Flags]
    public enum LabelAutoFitStyles
    {
        IncreaseFont = 1,
        DecreaseFont = 2,
        StaggeredLabels = 4,
        WordWrap = 8
    }

    /// <summary>Orientations in which chart areas are aligned (kept, not applied).</summary>
    [Flags]
    public enum AreaAlignmentOrientations
    {
        Vertical = 1,
        Horizontal = 2
    }

    /// <summary>Text anti-aliasing quality (kept, not applied).</summary>
    public enum TextAntiAliasingQuality
    {
        Normal
    }

    /// <summary>Mark drawn beside a custom label.</summary>
    public enum LabelMarkStyle
    {
        None
    }

    /// <summary>File format for Chart.SaveImage.</summary>
    public enum ChartImageFormat
    {
        Bmp
    }
}
