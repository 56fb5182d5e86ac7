// Stand-in for the ActiveX axis (bar) chart control, which cannot be had here; the AxHost stand-in creates
// it by its CLSID. It keeps its properties as set and draws a plain bar chart; it does not rebuild the
// original renderer. Orientation, SeriesBarSpacing, gridlines, ticks, axis lines, opacities, image draw
// modes, visibility modes and anti-aliasing are kept and read back only.
namespace SimpleChart4
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using IFontDisp = stdole.IFontDisp;
    using IPictureDisp = stdole.IPictureDisp;

    /// <summary>
    /// A bar chart on two axes.
    /// </summary>
    [Guid("07d4da19-3ee7-4d9f-8736-53e3dbdb7586")]
    public class AxisChart : ChartControl, IAxisChart
    {
        /// <summary>
        /// Makes an empty chart.
        /// </summary>
        public AxisChart()
        {
            this.DataSeries = new AxisChartDataSeriesCollection(this);
            this.ConstantLines = new ConstantLineCollection(this);
        }

        /// <inheritdoc/>
        public bool ShowUnitAxisGridLines { get; set; }

        /// <inheritdoc/>
        public uint UnitAxisGridLineColor { get; set; } = 0xC0C0C0;

        /// <inheritdoc/>
        public uint UnitAxisTickColor { get; set; }

        /// <inheritdoc/>
        public uint ItemAxisTickColor { get; set; }

        /// <inheritdoc/>
        public uint UnitAxisColor { get; set; }

        /// <inheritdoc/>
        public uint ItemAxisColor { get; set; }

        /// <inheritdoc/>
        public string ItemAxisLabel { get; set; } = string.Empty;

        /// <inheritdoc/>
        public string UnitAxisLabel { get; set; } = string.Empty;

        /// <inheritdoc/>
        public ChartOrientation Orientation { get; set; }

        /// <inheritdoc/>
        public AxisChartDataSeriesCollection DataSeries { get; }

        /// <inheritdoc/>
        public ConstantLineCollection ConstantLines { get; }

        /// <inheritdoc/>
        public object UnitAxisMaxValue { get; set; } = 100.0;

        /// <inheritdoc/>
        public object UnitAxisMinValue { get; set; } = 0.0;

        /// <inheritdoc/>
        public ScaleMode UnitAxisScaleMode { get; set; }

        /// <inheritdoc/>
        public BarStackingMode BarStackingMode { get; set; }

        /// <inheritdoc/>
        public SeriesBarSpacing SeriesBarSpacing { get; set; }

        /// <inheritdoc/>
        public uint BarOutlineColor { get; set; }

        /// <inheritdoc/>
        public uint ChartRectBackColor { get; set; } = 0xFFFFFF;

        /// <inheritdoc/>
        public bool ShowConstantLineLabelBorder { get; set; }

        /// <inheritdoc/>
        public uint ValueTextColor { get; set; }

        /// <inheritdoc/>
        public IFontDisp ItemAxisLabelFont { get; set; } = Ole.FromFont(DefaultFont);

        /// <inheritdoc/>
        public IFontDisp UnitAxisLabelFont { get; set; } = Ole.FromFont(DefaultFont);

        /// <inheritdoc/>
        public IFontDisp ItemFont { get; set; } = Ole.FromFont(DefaultFont);

        /// <inheritdoc/>
        public IFontDisp UnitFont { get; set; } = Ole.FromFont(DefaultFont);

        /// <inheritdoc/>
        public IFontDisp ConstantLineFont { get; set; } = Ole.FromFont(DefaultFont);

        /// <inheritdoc/>
        public IFontDisp ValueTextFont { get; set; } = Ole.FromFont(DefaultFont);

        /// <inheritdoc/>
        public AxisLabelVisibilityMode AxisLabelVisibilityMode { get; set; }

        /// <inheritdoc/>
        public AxisTickVisibilityMode AxisTickVisibilityMode { get; set; }

        /// <inheritdoc/>
        public bool ShowItemAxisGridLines { get; set; }

        /// <inheritdoc/>
        public uint ItemAxisGridLineColor { get; set; } = 0xC0C0C0;

        /// <inheritdoc/>
        public int UnitAxisGridLineOpacity { get; set; } = 100;

        /// <inheritdoc/>
        public int ItemAxisGridLineOpacity { get; set; } = 100;

        /// <inheritdoc/>
        public LineStyle UnitAxisGridLineStyle { get; set; }

        /// <inheritdoc/>
        public LineStyle ItemAxisGridLineStyle { get; set; }

        /// <inheritdoc/>
        public IPictureDisp ChartBackImage { get; set; }

        /// <inheritdoc/>
        public bool ShowChartBackImage { get; set; }

        /// <inheritdoc/>
        public int ChartBackImageOpacity { get; set; } = 100;

        /// <inheritdoc/>
        public ImageDrawMode ChartBackImageDrawMode { get; set; }

        /// <summary>
        /// The series.
        /// </summary>
        internal override IEnumerable<ILegendEntry> LegendEntries => this.DataSeries;

        /// <summary>
        /// The values of every series.
        /// </summary>
        internal override IEnumerable<ChartValue> Values => this.DataSeries.SelectMany(series => series);

        /// <summary>
        /// Draws the plot with one bar per value, the items under it in the order first added, the
        /// bounds of the unit axis at its left, and the constant lines across it.
        /// </summary>
        internal override void DrawChart(Graphics graphics, Rectangle plot)
        {
            List<string> items = this.Values.Select(value => value.Name).Distinct().ToList();
            double min = 0;
            double max = 0;
            if (this.UnitAxisScaleMode == ScaleMode.Custom)
            {
                min = Convert.ToDouble(this.UnitAxisMinValue);
                max = Convert.ToDouble(this.UnitAxisMaxValue);
            }
            else
            {
                foreach (ChartValue value in this.Values)
                {
                    min = Math.Min(min, value.Value);
                    max = Math.Max(max, value.Value);
                }
            }
            if (max <= min)
            {
                max = min + 1;
            }
            string low = this.FormatValue(min);
            string high = this.FormatValue(max);
            int left = Math.Max(MeasureText(graphics, low, this.UnitFont).Width, MeasureText(graphics, high, this.UnitFont).Width) + Gap;
            int top = string.IsNullOrEmpty(this.UnitAxisLabel) ? 0 : MeasureText(graphics, this.UnitAxisLabel, this.UnitAxisLabelFont).Height + Gap;
            int itemHeight = MeasureText(graphics, "Ag", this.ItemFont).Height + Gap;
            int bottom = itemHeight + (string.IsNullOrEmpty(this.ItemAxisLabel) ? 0 : MeasureText(graphics, this.ItemAxisLabel, this.ItemAxisLabelFont).Height);
            var chart = new Rectangle(plot.Left + left, plot.Top + top, plot.Width - left, plot.Height - top - bottom);
            Fill(graphics, this.ChartRectBackColor, chart);
            if (this.ShowChartBackImage && this.ChartBackImage != null)
            {
                graphics.DrawImage(Ole.ToImage(this.ChartBackImage), chart);
            }
            DrawText(graphics, high, this.UnitFont, this.ForeColor, new Point(chart.Left - Gap, chart.Top), 1, 0);
            DrawText(graphics, low, this.UnitFont, this.ForeColor, new Point(chart.Left - Gap, chart.Bottom), 1, 1);
            if (top > 0)
            {
                DrawText(graphics, this.UnitAxisLabel, this.UnitAxisLabelFont, this.ForeColor, new Point(chart.Left, chart.Top - Gap), 0, 1);
            }
            if (!string.IsNullOrEmpty(this.ItemAxisLabel))
            {
                DrawText(graphics, this.ItemAxisLabel, this.ItemAxisLabelFont, this.ForeColor, new Point(chart.Left + (chart.Width / 2), chart.Bottom + itemHeight), 0.5f, 0);
            }

            // The unit axis runs from min at the bottom of the plot to max at its top; values beyond
            // it stop at its edge.
            Func<double, int> y = value => chart.Bottom - (int)Math.Round((Math.Max(min, Math.Min(max, value)) - min) / (max - min) * chart.Height);
            double slot = (double)chart.Width / Math.Max(1, items.Count);
            for (int i = 0; i < items.Count; i++)
            {
                DrawText(graphics, items[i], this.ItemFont, this.ForeColor, new Point(chart.Left + (int)((i + 0.5) * slot), chart.Bottom + Gap), 0.5f, 0);
            }
            bool consecutive = this.BarStackingMode == BarStackingMode.Consecutive;
            double width = slot * 3 / 4 / (consecutive ? this.DataSeries.Count : 1);
            int baseline = y(0);
            using (var outline = new Pen(Ole.ToColor(this.BarOutlineColor)))
            {
                for (int s = 0; s < this.DataSeries.Count; s++)
                {
                    AxisChartDataSeries series = this.DataSeries[s];
                    foreach (ChartValue value in series)
                    {
                        int x = chart.Left + (int)((items.IndexOf(value.Name) * slot) + (slot / 8) + (consecutive ? s * width : 0));
                        int end = y(value.Value);
                        var bar = new Rectangle(x, Math.Min(end, baseline), Math.Max(1, (int)width), Math.Abs(end - baseline));
                        Fill(graphics, series.Color, bar);
                        graphics.DrawRectangle(outline, bar);
                        string text = this.FormatValue(value.Value);
                        this.AddArea("rect", new[] { bar.Left, bar.Top, bar.Right, bar.Bottom }, series.Name + ", " + value.Name + ": " + text);
                        if (value.ShowValue)
                        {
                            DrawText(graphics, text, this.ValueTextFont, this.ValueTextColor, new Point(bar.Left + (bar.Width / 2), end), 0.5f, value.Value < 0 ? 0 : 1, this.ShowValuesBorder);
                        }
                    }
                }
            }
            foreach (ConstantLine line in this.ConstantLines)
            {
                int at = y(line.Value);
                using (var pen = new Pen(Ole.ToColor(line.Color)))
                {
                    graphics.DrawLine(pen, chart.Left, at, chart.Right, at);
                }
                DrawText(graphics, line.Label, this.ConstantLineFont, line.Color, new Point(chart.Right - Gap, at), 1, 1, this.ShowConstantLineLabelBorder);
            }
        }
    }
}
