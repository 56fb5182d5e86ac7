// Stand-in for the interfaces of the ActiveX chart controls' type library, which cannot be had here:
// what both charts share. Colours are OLE colours, fonts IFontDisp and pictures IPictureDisp.
namespace SimpleChart4
{
    using IFontDisp = stdole.IFontDisp;
    using IPictureDisp = stdole.IPictureDisp;

    /// <summary>
    /// What the axis chart and the pie chart share.
    /// </summary>
    public interface IChart
    {
        /// <summary>
        /// The background colour.
        /// </summary>
        uint BackColor { get; set; }

        /// <summary>
        /// 0 draws no background.
        /// </summary>
        int BackStyle { get; set; }

        /// <summary>
        /// The colour of the border.
        /// </summary>
        uint BorderColor { get; set; }

        /// <summary>
        /// The colour of the text.
        /// </summary>
        uint ForeColor { get; set; }

        /// <summary>
        /// The caption at the top of the chart.
        /// </summary>
        string Caption { get; set; }

        /// <summary>
        /// Whether the border is drawn.
        /// </summary>
        bool BorderVisible { get; set; }

        /// <summary>
        /// Whether the legend is drawn.
        /// </summary>
        bool ShowLegend { get; set; }

        /// <summary>
        /// Whether value texts have a border.
        /// </summary>
        bool ShowValuesBorder { get; set; }

        /// <summary>
        /// Where the legend stands.
        /// </summary>
        LegendPos LegendPos { get; set; }

        /// <summary>
        /// The title of the legend.
        /// </summary>
        string LegendTitle { get; set; }

        /// <summary>
        /// The width of the legend's border; 0 draws none.
        /// </summary>
        int LegendBorderWidth { get; set; }

        /// <summary>
        /// The colour of the legend's border.
        /// </summary>
        uint LegendBorderColor { get; set; }

        /// <summary>
        /// The colour of the legend's background.
        /// </summary>
        uint LegendBackgroundColor { get; set; }

        /// <summary>
        /// Whether drawing is smoothed.
        /// </summary>
        AntiAliasMode AntiAliasMode { get; set; }

        /// <summary>
        /// The font of the caption.
        /// </summary>
        IFontDisp CaptionFont { get; set; }

        /// <summary>
        /// The font of the legend's entries.
        /// </summary>
        IFontDisp LegendFont { get; set; }

        /// <summary>
        /// The font of the legend's title.
        /// </summary>
        IFontDisp LegendTitleFont { get; set; }

        /// <summary>
        /// The background image.
        /// </summary>
        IPictureDisp BackImage { get; set; }

        /// <summary>
        /// Whether the background image is drawn.
        /// </summary>
        bool ShowBackImage { get; set; }

        /// <summary>
        /// The opacity of the background image.
        /// </summary>
        int BackImageOpacity { get; set; }

        /// <summary>
        /// How the background image fills the chart.
        /// </summary>
        ImageDrawMode BackImageDrawMode { get; set; }

        /// <summary>
        /// The Visual Basic format of value texts.
        /// </summary>
        string ValueFormat { get; set; }

        /// <summary>
        /// Puts the chart on the clipboard as an image.
        /// </summary>
        void CopyToClipboard();

        /// <summary>
        /// Shows or hides the value texts of the values present now.
        /// </summary>
        void ShowAllValues(bool newVal);

        /// <summary>
        /// Shows the About box.
        /// </summary>
        void About();

        /// <summary>
        /// Gives a stream holding the chart as an image in this format.
        /// </summary>
        object SaveToStream(ImageFormat format);

        /// <summary>
        /// Redraws the chart.
        /// </summary>
        void Refresh();

        /// <summary>
        /// Gives an HTML image map of the chart as drawn now.
        /// </summary>
        string GetHTMLImageMap(string elementID);

        /// <summary>
        /// Writes the chart to a file as an image in this format.
        /// </summary>
        void SaveToFile(string fileName, ImageFormat format);
    }
}
