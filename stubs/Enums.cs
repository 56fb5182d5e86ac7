// Stand-in for the enumerations of the ActiveX chart controls' type library, which cannot be had here.
namespace SimpleChart4
{
    /// <summary>
    /// The direction of the bars.
    /// </summary>
    public enum ChartOrientation
    {
        Vertical,
        Horizontal,
    }

    /// <summary>
    /// Whether the unit axis follows the data or UnitAxisMinValue..UnitAxisMaxValue.
    /// </summary>
    public enum ScaleMode
    {
        Automatic,
        Custom,
    }

    /// <summary>
    /// Whether the series' bars of one item are drawn over each other or side by side.
    /// </summary>
    public enum BarStackingMode
    {
        Overlay,
        Consecutive,
    }

    /// <summary>
    /// The space between the series' bars.
    /// </summary>
    public enum SeriesBarSpacing
    {
        Even,
        Touching,
    }

    /// <summary>
    /// Where the legend stands.
    /// </summary>
    public enum LegendPos
    {
        Right,
        Left,
        Top,
        Bottom,
    }

    /// <summary>
    /// Whether drawing is smoothed.
    /// </summary>
    public enum AntiAliasMode
    {
        Off,
        On,
    }

    /// <summary>
    /// Whether the axis labels are shown.
    /// </summary>
    public enum AxisLabelVisibilityMode
    {
        Visible,
        Hidden,
    }

    /// <summary>
    /// Whether the axis ticks are shown.
    /// </summary>
    public enum AxisTickVisibilityMode
    {
        Visible,
        Hidden,
    }

    /// <summary>
    /// The style of a line.
    /// </summary>
    public enum LineStyle
    {
        Solid,
        Dash,
        Dot,
    }

    /// <summary>
    /// How an image fills its area.
    /// </summary>
    public enum ImageDrawMode
    {
        Stretch,
        Tile,
        Center,
    }

    /// <summary>
    /// The format of a saved image.
    /// </summary>
    public enum ImageFormat
    {
        Bmp,
        Gif,
        Jpeg,
        Png,
    }

    /// <summary>
    /// What labels the slices of a pie.
    /// </summary>
    public enum PieLabelMode
    {
        None,
        Name,
        Value,
    }

    /// <summary>
    /// Whether the pie fits the chart or has a fixed diameter.
    /// </summary>
    public enum PieDiameterMode
    {
        Auto,
        Fixed,
    }
}
