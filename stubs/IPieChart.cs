// Stand-in for the pie chart's interface in the ActiveX control's type library, which cannot be had here.
namespace SimpleChart4
{
    using IFontDisp = stdole.IFontDisp;

    /// <summary>
    /// The pie chart control.
    /// </summary>
    public interface IPieChart : IChart
    {
        /// <summary>
        /// Whether each slice shows its percentage of the whole.
        /// </summary>
        bool ShowPercentages { set; }

        /// <summary>
        /// What labels the slices.
        /// </summary>
        PieLabelMode PieLabelMode { get; set; }

        /// <summary>
        /// The colour of the percentages.
        /// </summary>
        uint PercentTextColor { get; set; }

        /// <summary>
        /// The slices.
        /// </summary>
        PieChartDataCollection ChartData { get; }

        /// <summary>
        /// Whether the pie fits the chart or is PieDiameter across.
        /// </summary>
        PieDiameterMode PieDiameterMode { get; set; }

        /// <summary>
        /// The diameter in pixels when PieDiameterMode is Fixed.
        /// </summary>
        int PieDiameter { get; set; }

        /// <summary>
        /// The colour of the slices' outlines.
        /// </summary>
        uint PieOutlineColor { get; set; }

        /// <summary>
        /// The font of the percentages.
        /// </summary>
        IFontDisp PercentTextFont { get; set; }
    }
}
