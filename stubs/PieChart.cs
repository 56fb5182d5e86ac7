// Stand-in for the ActiveX pie chart control, which cannot be had here; the AxHost stand-in creates it by
// its CLSID. It keeps its properties as set and draws a plain pie; it does not rebuild the original
// renderer. Slice labels and value texts are drawn in the control's ambient font and ForeColor.
namespace SimpleChart4
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using IFontDisp = stdole.IFontDisp;

    /// <summary>
    /// A pie chart.
    /// </summary>
    [Guid("bd2ce08a-00f4-4ed2-bcaf-c3090e151285")]
    public class PieChart : ChartControl, IPieChart
    {
        /// <summary>
        /// Makes an empty chart.
        /// </summary>
        public PieChart()
        {
            this.ChartData = new PieChartDataCollection(this);
        }

        /// <inheritdoc/>
        public bool ShowPercentages { get; set; }

        /// <inheritdoc/>
        public PieLabelMode PieLabelMode { get; set; }

        /// <inheritdoc/>
        public uint PercentTextColor { get; set; }

        /// <inheritdoc/>
        public PieChartDataCollection ChartData { get; }

        /// <inheritdoc/>
        public PieDiameterMode PieDiameterMode { get; set; }

        /// <inheritdoc/>
        public int PieDiameter { get; set; } = 100;

        /// <inheritdoc/>
        public uint PieOutlineColor { get; set; }

        /// <inheritdoc/>
        public IFontDisp PercentTextFont { get; set; } = Ole.FromFont(DefaultFont);

        /// <summary>
        /// The slices.
        /// </summary>
        internal override IEnumerable<ILegendEntry> LegendEntries => this.ChartData;

        /// <summary>
        /// The slices.
        /// </summary>
        internal override IEnumerable<ChartValue> Values => this.ChartData;

        /// <summary>
        /// Draws the slices clockwise from the top, each in proportion to its value, with their labels
        /// outside, and their value texts and percentages inside.
        /// </summary>
        internal override void DrawChart(Graphics graphics, Rectangle plot)
        {
            double total = this.ChartData.Sum(slice => slice.Value);
            IFontDisp labelFont = Ole.FromFont(this.Font);
            int room = this.PieLabelMode == PieLabelMode.None ? 0 : 2 * (this.ChartData.Select(slice => MeasureText(graphics, this.Label(slice), labelFont).Width).DefaultIfEmpty().Max() + Gap);
            int diameter = this.PieDiameterMode == PieDiameterMode.Fixed ? this.PieDiameter : Math.Min(plot.Width, plot.Height) - room;
            if (total <= 0 || diameter <= 0)
            {
                return;
            }
            var center = new Point(plot.Left + (plot.Width / 2), plot.Top + (plot.Height / 2));
            var pie = new Rectangle(center.X - (diameter / 2), center.Y - (diameter / 2), diameter, diameter);
            double start = -90;
            using (var outline = new Pen(Ole.ToColor(this.PieOutlineColor)))
            {
                foreach (PieChartData slice in this.ChartData)
                {
                    double sweep = 360 * slice.Value / total;
                    using (var brush = new SolidBrush(Ole.ToColor(slice.Color)))
                    {
                        graphics.FillPie(brush, pie, (float)start, (float)sweep);
                    }
                    graphics.DrawPie(outline, pie, (float)start, (float)sweep);

                    // The image map's polygon: the centre, then the arc in steps of at most 10 degrees.
                    var coords = new List<int> { center.X, center.Y };
                    int steps = Math.Max(1, (int)Math.Ceiling(sweep / 10));
                    for (int i = 0; i <= steps; i++)
                    {
                        Point point = At(center, diameter / 2.0, start + (sweep * i / steps));
                        coords.Add(point.X);
                        coords.Add(point.Y);
                    }
                    string value = this.FormatValue(slice.Value);
                    this.AddArea("poly", coords, slice.Name + ": " + value);
                    double middle = start + (sweep / 2);
                    if (this.PieLabelMode != PieLabelMode.None)
                    {
                        Point label = At(center, (diameter / 2.0) + Gap, middle);
                        DrawText(graphics, this.Label(slice), labelFont, this.ForeColor, label, label.X < center.X ? 1 : 0, label.Y < center.Y ? 1 : 0);
                    }
                    Point inside = At(center, diameter / 3.0, middle);
                    if (slice.ShowValue)
                    {
                        DrawText(graphics, value, labelFont, this.ForeColor, inside, 0.5f, 1, this.ShowValuesBorder);
                    }
                    if (this.ShowPercentages)
                    {
                        DrawText(graphics, (slice.Value / total).ToString("0%"), this.PercentTextFont, this.PercentTextColor, inside, 0.5f, 0);
                    }
                    start += sweep;
                }
            }
        }

        /// <summary>
        /// The slice's label by PieLabelMode.
        /// </summary>
        private string Label(PieChartData slice)
        {
            return this.PieLabelMode == PieLabelMode.Name ? slice.Name : this.FormatValue(slice.Value);
        }

        /// <summary>
        /// The point at this radius and angle, in degrees clockwise from the right, from the centre.
        /// </summary>
        private static Point At(Point center, double radius, double degrees)
        {
            double radians = degrees * Math.PI / 180;
            return new Point(center.X + (int)Math.Round(radius * Math.Cos(radians)), center.Y + (int)Math.Round(radius * Math.Sin(radians)));
        }
    }
}
