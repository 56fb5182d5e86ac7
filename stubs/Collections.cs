// Stand-in for the data collections of the ActiveX chart controls, which cannot be had here. They are the
// charts' live data: adding to them redraws the chart that owns them. Colours are OLE colours.
namespace SimpleChart4
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// A chart's list of data; adding to it redraws the chart.
    /// </summary>
    public abstract class ChartCollection<T> : IEnumerable<T>
    {
        private readonly List<T> items = new List<T>();

        internal ChartCollection(Control owner)
        {
            this.Owner = owner;
        }

        /// <summary>
        /// The number of entries.
        /// </summary>
        public int Count => this.items.Count;

        internal Control Owner { get; }

        /// <summary>
        /// The entry at this index, from 0.
        /// </summary>
        public T this[int index] => this.items[index];

        /// <summary>
        /// Enumerates the entries in the order they were added.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        internal T Add(T item)
        {
            this.items.Add(item);
            this.Owner.Invalidate();
            return item;
        }
    }

    /// <summary>
    /// A named value of a chart; its value text is shown once ShowAllValues(true) has been called.
    /// </summary>
    public class ChartValue
    {
        internal ChartValue(string name, double value)
        {
            this.Name = name;
            this.Value = value;
        }

        /// <summary>
        /// The name: an item of a series, or a slice.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The value.
        /// </summary>
        public double Value { get; }

        internal bool ShowValue { get; set; }
    }

    /// <summary>
    /// The axis chart's data series.
    /// </summary>
    public class AxisChartDataSeriesCollection : ChartCollection<AxisChartDataSeries>
    {
        internal AxisChartDataSeriesCollection(Control owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Adds an empty series.
        /// </summary>
        public AxisChartDataSeries Add(string name, uint color)
        {
            return this.Add(new AxisChartDataSeries(this.Owner, name, color));
        }
    }

    /// <summary>
    /// A series of the axis chart: one value per item, drawn as bars in the series' colour.
    /// </summary>
    public class AxisChartDataSeries : ChartCollection<ChartValue>, ILegendEntry
    {
        internal AxisChartDataSeries(Control owner, string name, uint color)
            : base(owner)
        {
            this.Name = name;
            this.Color = color;
        }

        /// <summary>
        /// The name, shown in the legend.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The colour of the bars.
        /// </summary>
        public uint Color { get; }

        /// <summary>
        /// Adds the value of an item.
        /// </summary>
        public void Add(string item, double value)
        {
            this.Add(new ChartValue(item, value));
        }
    }

    /// <summary>
    /// The axis chart's constant lines.
    /// </summary>
    public class ConstantLineCollection : ChartCollection<ConstantLine>
    {
        internal ConstantLineCollection(Control owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Adds a line across the chart at this value.
        /// </summary>
        public ConstantLine Add(string label, double value, uint color)
        {
            return this.Add(new ConstantLine(label, value, color));
        }
    }

    /// <summary>
    /// A labelled line across the axis chart at a value.
    /// </summary>
    public class ConstantLine
    {
        internal ConstantLine(string label, double value, uint color)
        {
            this.Label = label;
            this.Value = value;
            this.Color = color;
        }

        /// <summary>
        /// The label.
        /// </summary>
        public string Label { get; }

        /// <summary>
        /// The value the line stands at.
        /// </summary>
        public double Value { get; }

        /// <summary>
        /// The colour of the line and its label.
        /// </summary>
        public uint Color { get; }
    }

    /// <summary>
    /// The pie chart's slices.
    /// </summary>
    public class PieChartDataCollection : ChartCollection<PieChartData>
    {
        internal PieChartDataCollection(Control owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Adds a slice.
        /// </summary>
        public PieChartData Add(string name, double value, uint color)
        {
            return this.Add(new PieChartData(name, value, color));
        }
    }

    /// <summary>
    /// A slice of the pie chart.
    /// </summary>
    public class PieChartData : ChartValue, ILegendEntry
    {
        internal PieChartData(string name, double value, uint color)
            : base(name, value)
        {
            this.Color = color;
        }

        /// <summary>
        /// The colour of the slice.
        /// </summary>
        public uint Color { get; }
    }
}
