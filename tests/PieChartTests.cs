/*
 * Tests the pie chart wrapper on a shown form. Each test creates an AxPieChart and shows it
 * through Charts.Show so its control gets attached. It then adds three slices and checks settings,
 * drawn pixels, saved outputs, the HTML image map or the about box. Most pixel checks decode a PNG
 * from SaveToStream and count the pixels near a colour. Only the attach test and the refresh check
 * read the screen.
 */
namespace AxSimpleChart4.Tests
{
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using SimpleChart4;
    using static Charts;
    using Xunit;

    public class PieChartTests
    {
        /// <summary>
        /// Three slices of 50, 30 and 20, red, green and blue in OLE colours.
        /// </summary>
        private static void AddData(AxPieChart chart)
        {
            // OLE colours are ordered 0x00BBGGRR, so 0x0000FF gives R=255 (Red) and 0x00A000 gives
            // G=160 (Charts.Green).
            chart.ChartData.Add("North", 50, 0x0000FF);
            chart.ChartData.Add("South", 30, 0x00A000);
            chart.ChartData.Add("West", 20, 0xFF0000);
        }

        private static Bitmap Image(AxPieChart chart)
        {
            return Charts.Decode(chart.SaveToStream(SimpleChart4.ImageFormat.Png));
        }

        [Fact]
        public void AttachesWhenShownAndDrawsInItsArea()
        {
            var chart = new AxPieChart();
            // Only Red and Blue are required on screen, as the largest and smallest slices.
            Charts.AssertAttachesAndDraws<IPieChart>(chart, () => AddData(chart), Red, Blue);
        }

        [Fact]
        public void SettingsReadBackAndChangeWhatIsDrawn()
        {
            var chart = new AxPieChart();
            using (Charts.Show(chart))
            {
                AddData(chart);
                var font = new Font(FontFamily.GenericSerif, 14f, FontStyle.Italic);
                chart.Caption = "Share";
                chart.PieLabelMode = PieLabelMode.Value;
                chart.PieDiameterMode = PieDiameterMode.Fixed;
                chart.PieDiameter = 120;
                chart.PercentTextColor = Magenta;
                // This near-black outline must read back exactly as (1,2,3).
                chart.PieOutlineColor = Color.FromArgb(1, 2, 3);
                chart.PercentTextFont = font;
                chart.BackImage = new Bitmap(64, 48);

                Assert.Equal("Share", chart.Caption);
                Assert.Equal(PieLabelMode.Value, chart.PieLabelMode);
                Assert.Equal(PieDiameterMode.Fixed, chart.PieDiameterMode);
                Assert.Equal(120, chart.PieDiameter);
                Assert.Equal(Magenta, chart.PercentTextColor);
                Assert.Equal(Color.FromArgb(1, 2, 3), chart.PieOutlineColor);
                Assert.Equal(font.Name, chart.PercentTextFont.Name);
                Assert.Equal(14f, chart.PercentTextFont.SizeInPoints);
                Assert.True(chart.PercentTextFont.Italic);
                Assert.Equal(new Size(64, 48), chart.BackImage.Size);

                // PercentTextColor is Magenta, but with ShowPercentages still off no Magenta may
                // appear. The red half and the blue slice together should span the fixed 120-pixel
                // diameter, within a few edge pixels that the colour tolerance drops.
                using (Bitmap image = Image(chart))
                {
                    Assert.Equal(0, Charts.Count(image, Magenta));
                    Rectangle pie = Rectangle.Union(Charts.Find(image, Red), Charts.Find(image, Blue));
                    Assert.InRange(pie.Width, 115, 122);
                    Assert.InRange(pie.Height, 115, 122);
                }
                chart.ShowPercentages = true;
                using (Bitmap image = Image(chart))
                {
                    Assert.True(Charts.Count(image, Magenta) > 0);
                }
            }
        }

        [Fact]
        public void SlicesAreDrawnInTheirColoursInProportionAndShowTheirValues()
        {
            var chart = new AxPieChart();
            using (Charts.Show(chart))
            {
                AddData(chart);
                chart.ForeColor = Magenta;
                using (Bitmap image = Image(chart))
                {
                    double red = Charts.Count(image, Red);
                    // Pixel areas follow the values: 30/50 = 0.6 for green and 20/50 = 0.4 for
                    // blue, each within ±0.05.
                    Assert.InRange(Charts.Count(image, Green) / red, 0.55, 0.65);
                    Assert.InRange(Charts.Count(image, Blue) / red, 0.35, 0.45);
                    // ForeColor is Magenta, so no value text is drawn until ShowAllValues(true).
                    Assert.Equal(0, Charts.Count(image, Magenta));
                }
                chart.ShowAllValues(true);
                using (Bitmap image = Image(chart))
                {
                    Assert.True(Charts.Count(image, Magenta) > 0);
                }
            }
        }

        [Fact]
        public void OutputsAreTheDrawnChart()
        {
            var chart = new AxPieChart();
            using (Charts.Show(chart))
            {
                AddData(chart);
                // The control's own size is the expected size of every saved image, and Red must
                // appear in the PNG stream.
                Charts.AssertOutputs(chart.Size, Red, chart.SaveToFile, chart.SaveToStream, chart.CopyToClipboard);
                string map = chart.GetHTMLImageMap("pie");
                Assert.StartsWith("<map name=\"pie\">", map);
                Assert.EndsWith("</map>", map);
                // The map must hold one poly area per slice, and each title reads "name: value".
                Assert.Equal(3, Regex.Matches(map, "<area shape=\"poly\"").Count);
                Assert.Contains("title=\"South: 30\"", map);

                // BackColor is changed to cyan, and only CtlRefresh is expected to repaint it,
                // giving more than 1000 cyan screen pixels.
                Charts.AssertRefreshRedraws(chart, colour => chart.BackColor = colour, chart.CtlRefresh);
            }
        }

        [Fact]
        public void AboutShowsTheAboutBox()
        {
            var chart = new AxPieChart();
            using (Form form = Charts.Show(chart))
            {
                // About opens a modal box, so AboutBoxCaption closes it from a timer and returns
                // its caption.
                Assert.Equal("About SimpleChart4", Charts.AboutBoxCaption(form, chart.About));
            }
        }
    }
}
