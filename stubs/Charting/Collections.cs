// A small stand-in for the charting library (System.Windows.Forms.DataVisualization.Charting),
// because Mono's one is not implemented. These are the collections the program fills; changing
// points or labels repaints the chart they belong to.
using System.Collections.Generic;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>The chart areas of a chart.</summary>
    public class ChartAreaCollection
    {
        internal List<ChartArea> items = new List<ChartArea>();
        private Chart chart;

        internal ChartAreaCollection(Chart chart)
        {
            this.chart = chart;
        }

        public ChartArea this[int index]
        {
            get { return items[index]; }
        }

        public void Add(ChartArea item)
        {
            item.chart = chart;
            items.Add(item);
            chart.Invalidate();
        }
    }

    /// <summary>The series of a chart.</summary>
    public class SeriesCollection
    {
        internal List<Series> items = new List<Series>();
        private Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public Series this[int index]
        {
            get { return items[index]; }
        }

        public void Add(Series item)
        {
            item.chart = chart;
            items.Add(item);
            chart.Invalidate();
        }
    }

    /// <summary>The data points of a series.</summary>
    public class DataPointCollection
    {
        internal List<DataPoint> items = new List<DataPoint>();
        private Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public DataPoint this[int index]
        {
            get { return items[index]; }
        }

        public void Add(DataPoint item)
        {
            items.Add(item);
            series.changed();
        }

        /// <summary>Adds a point with the given Y value (any number type); returns its index.</summary>
        public int AddY(object yValue)
        {
            items.Add(new DataPoint(0D, Convert.ToDouble(yValue)));
            series.changed();
            return items.Count - 1;
        }

        public void Clear()
        {
            items.Clear();
            series.changed();
        }
    }

    /// <summary>The custom labels of an axis.</summary>
    public class CustomLabelsCollection
    {
        internal List<CustomLabel> items = new List<CustomLabel>();
        private Axis axis;

        internal CustomLabelsCollection(Axis axis)
        {
            this.axis = axis;
        }

        public void Add(CustomLabel item)
        {
            items.Add(item);
            axis.changed();
        }

        public void Clear()
        {
            items.Clear();
            axis.changed();
        }
    }
}
