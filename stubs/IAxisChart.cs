// Stand-in for the axis chart's interface in the ActiveX control's type library, which cannot be had here.
namespace SimpleChart4
{
    using IFontDisp = stdole.IFontDisp;
    using IPictureDisp = stdole.IPictureDisp;

    /// <summary>
    /// The axis (bar) chart control.
    /// </summary>
    public interface IAxisChart : IChart
    {
        /// <summary>
        /// Whether gridlines cross the unit axis.
        /// </summary>
        bool ShowUnitAxisGridLines { get; set; }

        /// <summary>
        /// The colour of the unit axis gridlines.
        /// </summary>
        uint UnitAxisGridLineColor { get; set; }

        /// <summary>
        /// The colour of the unit axis ticks.
        /// </summary>
        uint UnitAxisTickColor { get; set; }

        /// <summary>
        /// The colour of the item axis ticks.
        /// </summary>
        uint ItemAxisTickColor { get; set; }

        /// <summary>
        /// The colour of the unit axis line.
        /// </summary>
        uint UnitAxisColor { get; set; }

        /// <summary>
        /// The colour of the item axis line.
        /// </summary>
        uint ItemAxisColor { get; set; }

        /// <summary>
        /// The label under the item axis.
        /// </summary>
        string ItemAxisLabel { get; set; }

        /// <summary>
        /// The label of the unit axis.
        /// </summary>
        string UnitAxisLabel { get; set; }

        /// <summary>
        /// The direction of the bars.
        /// </summary>
        ChartOrientation Orientation { get; set; }

        /// <summary>
        /// The data series.
        /// </summary>
        AxisChartDataSeriesCollection DataSeries { get; }

        /// <summary>
        /// The constant lines drawn across the chart.
        /// </summary>
        ConstantLineCollection ConstantLines { get; }

        /// <summary>
        /// The top of the unit axis in ScaleMode.Custom.
        /// </summary>
        object UnitAxisMaxValue { get; set; }

        /// <summary>
        /// The bottom of the unit axis in ScaleMode.Custom.
        /// </summary>
        object UnitAxisMinValue { get; set; }

        /// <summary>
        /// Whether the unit axis follows the data or the min and max values.
        /// </summary>
        ScaleMode UnitAxisScaleMode { get; set; }

        /// <summary>
        /// Whether the series' bars are drawn over each other or side by side.
        /// </summary>
        BarStackingMode BarStackingMode { get; set; }

        /// <summary>
        /// The space between the series' bars.
        /// </summary>
        SeriesBarSpacing SeriesBarSpacing { get; set; }

        /// <summary>
        /// The colour of the bars' outlines.
        /// </summary>
        uint BarOutlineColor { get; set; }

        /// <summary>
        /// The background colour of the plot.
        /// </summary>
        uint ChartRectBackColor { get; set; }

        /// <summary>
        /// Whether constant line labels have a border.
        /// </summary>
        bool ShowConstantLineLabelBorder { get; set; }

        /// <summary>
        /// The colour of value texts.
        /// </summary>
        uint ValueTextColor { get; set; }

        /// <summary>
        /// The font of the item axis label.
        /// </summary>
        IFontDisp ItemAxisLabelFont { get; set; }

        /// <summary>
        /// The font of the unit axis label.
        /// </summary>
        IFontDisp UnitAxisLabelFont { get; set; }

        /// <summary>
        /// The font of the item names.
        /// </summary>
        IFontDisp ItemFont { get; set; }

        /// <summary>
        /// The font of the unit axis values.
        /// </summary>
        IFontDisp UnitFont { get; set; }

        /// <summary>
        /// The font of constant line labels.
        /// </summary>
        IFontDisp ConstantLineFont { get; set; }

        /// <summary>
        /// The font of value texts.
        /// </summary>
        IFontDisp ValueTextFont { get; set; }

        /// <summary>
        /// Whether the axis labels are shown.
        /// </summary>
        AxisLabelVisibilityMode AxisLabelVisibilityMode { get; set; }

        /// <summary>
        /// Whether the axis ticks are shown.
        /// </summary>
        AxisTickVisibilityMode AxisTickVisibilityMode { get; set; }

        /// <summary>
        /// Whether gridlines cross the item axis.
        /// </summary>
        bool ShowItemAxisGridLines { get; set; }

        /// <summary>
        /// The colour of the item axis gridlines.
        /// </summary>
        uint ItemAxisGridLineColor { get; set; }

        /// <summary>
        /// The opacity of the unit axis gridlines.
        /// </summary>
        int UnitAxisGridLineOpacity { get; set; }

        /// <summary>
        /// The opacity of the item axis gridlines.
        /// </summary>
        int ItemAxisGridLineOpacity { get; set; }

        /// <summary>
        /// The style of the unit axis gridlines.
        /// </summary>
        LineStyle UnitAxisGridLineStyle { get; set; }

        /// <summary>
        /// The style of the item axis gridlines.
        /// </summary>
        LineStyle ItemAxisGridLineStyle { get; set; }

        /// <summary>
        /// The background image of the plot.
        /// </summary>
        IPictureDisp ChartBackImage { get; set; }

        /// <summary>
        /// Whether the plot's background image is drawn.
        /// </summary>
        bool ShowChartBackImage { get; set; }

        /// <summary>
        /// The opacity of the plot's background image.
        /// </summary>
        int ChartBackImageOpacity { get; set; }

        /// <summary>
        /// How the plot's background image fills the plot.
        /// </summary>
        ImageDrawMode ChartBackImageDrawMode { get; set; }
    }
}
