/*
 * Exercises the AxAxisChart wrapper around the axis chart control through its public members. Each
 * test shows the chart on a form with Charts.Show and works inside that using block, fills it
 * through AddData, and then checks what it draws. Drawn output is checked as pixels of the data
 * colours in images from SaveToFile or SaveToStream, and as bar rectangles and titles taken from
 * GetHTMLImageMap. Colour settings are checked on both sides: as a Color on the wrapper, and as
 * the uint OLE colour held by the control underneath, reached with GetOcx.
 */
namespace AxSimpleChart4.Tests
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using SimpleChart4;
    using static Charts;
    using Xunit;

    public class AxisChartTests
    {
        /// <summary>
        /// Two series of three items, red and blue in OLE colours, and a green constant line.
        /// </summary>
        private static void AddData(AxAxisChart chart)
        {
            // OLE colours put red in the low byte, so 0x0000FF is red and 0xFF0000 is blue; the
            // tests' pixel searches for Red and Blue rest on these two values.
            AxisChartDataSeries first = chart.DataSeries.Add("2025", 0x0000FF);
            AxisChartDataSeries second = chart.DataSeries.Add("2026", 0xFF0000);
            // Both series name the same three items in the same order, so each item gets one bar
            // per series; the tests index the map's bars series by series, 0 to 2 for 2025 and 3
            // to 5 for 2026.
            first.Add("North", 120);
            first.Add("South", 80);
            first.Add("West", 95);
            second.Add("North", 140);
            second.Add("South", 70);
            second.Add("West", 110);
            // The line's value of 100 lies within the data's range of 70 to 140, so on the
            // automatic scale its green is drawn inside the plot.
            chart.ConstantLines.Add("Target", 100, 0x00A000);
        }

        [Fact]
        public void AttachesWhenShownAndDrawsInItsArea()
        {
            var chart = new AxAxisChart();
            Charts.AssertAttachesAndDraws<IAxisChart>(chart, () => AddData(chart), Red, Blue);
        }

        [Fact]
        public void SettingsReadBackAndColoursCrossAsOleColours()
        {
            var chart = new AxAxisChart();
            using (Charts.Show(chart))
            {
                // Reading through the control's own interface gives the raw uint OLE colours that
                // the wrapper passed down, not the Colors it hands back.
                var ocx = (IAxisChart)chart.GetOcx();
                chart.Caption = "Sales";
                chart.ShowLegend = true;
                chart.LegendBorderWidth = 3;
                chart.BarStackingMode = BarStackingMode.Consecutive;
                chart.BorderColor = Color.FromArgb(10, 20, 30);
                chart.ChartRectBackColor = SystemColors.Window;
                chart.ItemAxisColor = SystemColors.ButtonFace;
                chart.BackColor = Color.FromArgb(1, 2, 3);
                var font = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold);
                chart.ItemFont = font;
                using (var image = new Bitmap(40, 30))
                {
                    chart.BackImage = image;
                }
                chart.ShowBackImage = true;
                chart.UnitAxisMinValue = 10.0;
                chart.UnitAxisMaxValue = 50.0;
                chart.ValueFormat = "0.00";

                Assert.Equal("Sales", chart.Caption);
                Assert.True(chart.ShowLegend);
                Assert.Equal(3, chart.LegendBorderWidth);
                Assert.Equal(BarStackingMode.Consecutive, chart.BarStackingMode);
                Assert.Equal(Color.FromArgb(10, 20, 30), chart.BorderColor);
                // FromColor packs red low, then green, then blue: 10 is 0x0A, 20 is 0x14 and 30 is
                // 0x1E, giving 0x1E140A.
                Assert.Equal(0x1E140Au, ocx.BorderColor);
                Assert.Equal(SystemColors.Window, chart.ChartRectBackColor);
                // Window is index 5 in the system colour order, so it becomes 0x80000000 | 5 and
                // reads back as the same named system colour rather than as its RGB.
                Assert.Equal(0x80000005u, ocx.ChartRectBackColor);
                // ButtonFace has no place of its own in the order and shares Control's index 15,
                // hence 0x8000000F.
                Assert.Equal(0x8000000Fu, ocx.ItemAxisColor);
                // Red 1, green 2 and blue 3 pack to 0x030201; the colour's alpha of 255 is not
                // carried.
                Assert.Equal(0x030201u, ocx.BackColor);
                // ToColor rebuilds the colour from red, green and blue with full alpha, so it
                // equals the Color that was set.
                Assert.Equal(Color.FromArgb(1, 2, 3), chart.BackColor);
                Assert.Equal(font.Name, chart.ItemFont.Name);
                Assert.Equal(12f, chart.ItemFont.SizeInPoints);
                Assert.True(chart.ItemFont.Bold);
                using (Image image = chart.BackImage)
                {
                    Assert.Equal(new Size(40, 30), image.Size);
                }

                // The chart draws its own copy of the image, which outlives the images set and read.
                chart.SaveToStream(SimpleChart4.ImageFormat.Png);
                Assert.Equal(10.0, chart.UnitAxisMinValue);
                Assert.Equal(50.0, chart.UnitAxisMaxValue);
                Assert.Equal("0.00", chart.ValueFormat);
            }
        }

        [Fact]
        public void DataIsDrawnInItsColoursOnItsScale()
        {
            var chart = new AxAxisChart();
            using (Charts.Show(chart))
            {
                AddData(chart);
                string path = System.IO.Path.GetTempFileName();
                chart.SaveToFile(path, SimpleChart4.ImageFormat.Png);
                using (var image = new Bitmap(path))
                {
                    Assert.Equal(chart.Size, image.Size);
                    Assert.NotEqual(Rectangle.Empty, Charts.Find(image, Red));
                    Assert.NotEqual(Rectangle.Empty, Charts.Find(image, Blue));
                    Assert.NotEqual(Rectangle.Empty, Charts.Find(image, Green));
                }

                // Automatically the tallest bar (140) reaches the top; on a custom scale to 1000 it is
                // a seventh of that.
                Rectangle automatic = Charts.Bars(chart.GetHTMLImageMap("chart"))[3];
                // Custom makes the axis run from UnitAxisMinValue to UnitAxisMaxValue, here 0 to
                // 1000, instead of following the data.
                chart.UnitAxisScaleMode = ScaleMode.Custom;
                chart.UnitAxisMinValue = 0;
                chart.UnitAxisMaxValue = 1000;
                Rectangle custom = Charts.Bars(chart.GetHTMLImageMap("chart"))[3];
                // Equal bottoms show that the baseline stays put when only the top of the scale
                // moves.
                Assert.Equal(automatic.Bottom, custom.Bottom);
                // The ratio is near 1 only if both scales start at zero. For example, an automatic
                // bar 280 pixels tall should shrink to about 280 × 140 / 1000 = 39 pixels, and 39
                // × 1000 / 140 / 280 ≈ 0.995; the 5% band allows for whole-pixel rounding.
                Assert.InRange(custom.Height * 1000.0 / 140 / automatic.Height, 0.95, 1.05);
            }
        }

        [Fact]
        public void ShowAllValuesShowsTheValuesPresentAtTheCallInValueFormat()
        {
            var chart = new AxAxisChart();
            using (Charts.Show(chart))
            {
                AddData(chart);
                chart.ValueTextColor = Magenta;
                // ShowAllValues acts only on the values present at the call, so the East value
                // added next gets no value text.
                chart.ShowAllValues(true);
                chart.DataSeries[1].Add("East", 90);
                // With East added, the second series has four bars, 3 to 6, so bars[6] is East and
                // bars[1] is 2025's South, whose value is shown.
                Rectangle[] bars = Charts.Bars(chart.GetHTMLImageMap("chart"));
                int shown;
                using (Bitmap image = Charts.Decode(chart.SaveToStream(SimpleChart4.ImageFormat.Png)))
                {
                    Assert.NotEqual(Rectangle.Empty, Charts.Find(image, Magenta, Above(bars[1])));
                    Assert.Equal(Rectangle.Empty, Charts.Find(image, Magenta, Above(bars[6])));
                    // Magenta is used here only for value texts, so its pixel count measures how
                    // much value text is drawn.
                    shown = Charts.Count(image, Magenta);
                }
                // A longer format draws wider texts for the same values, so more magenta is
                // expected, and the map titles follow the format too, with 120 becoming 120.0000.
                chart.ValueFormat = "0.0000";
                Assert.Contains("title=\"2025, North: 120.0000\"", chart.GetHTMLImageMap("chart"));
                using (Bitmap image = Charts.Decode(chart.SaveToStream(SimpleChart4.ImageFormat.Png)))
                {
                    Assert.True(Charts.Count(image, Magenta) > shown);
                }
                // Hiding all values must leave no magenta at all, which also shows that the
                // earlier counts came only from value texts.
                chart.ShowAllValues(false);
                using (Bitmap image = Charts.Decode(chart.SaveToStream(SimpleChart4.ImageFormat.Png)))
                {
                    Assert.Equal(0, Charts.Count(image, Magenta));
                }
            }
        }

        [Fact]
        public void BarsStandSideBySideWhenConsecutiveAndOverEachOtherWhenOverlaid()
        {
            var chart = new AxAxisChart();
            using (Charts.Show(chart))
            {
                AddData(chart);
                chart.BarStackingMode = BarStackingMode.Consecutive;
                Rectangle[] bars = Charts.Bars(chart.GetHTMLImageMap("chart"));
                // Consecutive puts 2026's North bar (index 3) at or beyond the right edge of
                // 2025's North bar (index 0).
                Assert.True(bars[3].Left >= bars[0].Right);
                chart.BarStackingMode = BarStackingMode.Overlay;
                bars = Charts.Bars(chart.GetHTMLImageMap("chart"));
                // Overlaid, both North bars start at the same x, and the next item's bar starts
                // beyond them, so the items still stand apart.
                Assert.Equal(bars[0].Left, bars[3].Left);
                Assert.True(bars[1].Left > bars[0].Right);
            }
        }

        [Fact]
        public void FrameDrawsBackgroundBorderCaptionAndLegendWhereSet()
        {
            var chart = new AxAxisChart();
            using (Charts.Show(chart))
            {
                AddData(chart);
                chart.BackStyle = 0;
                using (Bitmap image = Charts.Decode(chart.SaveToStream(SimpleChart4.ImageFormat.Png)))
                {
                    // With BackStyle 0 nothing is painted behind the chart, so a pixel just inside
                    // the corner stays fully transparent in the PNG.
                    Assert.Equal(0, image.GetPixel(1, 1).A);
                }
                chart.BackStyle = 1;
                chart.BorderVisible = true;
                chart.BorderColor = Green;
                chart.ShowLegend = true;
                chart.LegendBackgroundColor = Color.Yellow;
                chart.CaptionFont = new Font(FontFamily.GenericSansSerif, 20f);
                chart.ForeColor = Magenta;
                chart.Caption = "Sales";
                var center = new Point(200, 150);
                foreach (LegendPos position in new[] { LegendPos.Right, LegendPos.Left, LegendPos.Top, LegendPos.Bottom })
                {
                    chart.LegendPos = position;
                    using (Bitmap image = Charts.Decode(chart.SaveToStream(SimpleChart4.ImageFormat.Png)))
                    {
                        // The border takes the outermost pixels, so the corner at (0, 0) has the
                        // border colour whatever the legend position.
                        Assert.Equal(Green.ToArgb(), image.GetPixel(0, 0).ToArgb());
                        // The caption is found by the ForeColor, magenta, within the top 40
                        // pixels, and its centre must lie within 10 pixels of 200, the middle of
                        // the 400-pixel strip searched.
                        Rectangle caption = Charts.Find(image, Magenta, new Rectangle(0, 0, 400, 40));
                        Assert.InRange(caption.Left + (caption.Width / 2), 190, 210);
                        // The yellow legend background marks where the legend was drawn, and its
                        // centre must lie near the side that LegendPos names, for example x > 300
                        // for Right.
                        Rectangle legend = Charts.Find(image, Color.Yellow);
                        int x = legend.Left + (legend.Width / 2);
                        int y = legend.Top + (legend.Height / 2);
                        Assert.True(
                            position == LegendPos.Right ? x > 300 : position == LegendPos.Left ? x < 100 : position == LegendPos.Top ? y < 100 : y > 200,
                            position + " at " + legend);
                    }
                }
            }
        }

        [Fact]
        public void OutputsAreTheDrawnChart()
        {
            var chart = new AxAxisChart();
            using (Charts.Show(chart))
            {
                AddData(chart);
                Charts.AssertOutputs(chart.Size, Red, chart.SaveToFile, chart.SaveToStream, chart.CopyToClipboard);
                string map = chart.GetHTMLImageMap("chart");
                Assert.StartsWith("<map name=\"chart\">", map);
                Assert.EndsWith("</map>", map);
                // Two series of three items give six bars.
                Assert.Equal(6, Charts.Bars(map).Length);
                // A title reads series name, item name and value; with no ValueFormat set, 110
                // shows without decimals.
                Assert.Contains("title=\"2026, West: 110\"", map);

                Charts.AssertRefreshRedraws(chart, colour => chart.ChartRectBackColor = colour, chart.CtlRefresh);
            }
        }

        [Fact]
        public void AboutShowsTheAboutBox()
        {
            var chart = new AxAxisChart();
            using (Form form = Charts.Show(chart))
            {
                Assert.Equal("About SimpleChart4", Charts.AboutBoxCaption(form, chart.About));
            }
        }

        /// <summary>
        /// The strip just above a bar, where its value text stands.
        /// </summary>
        private static Rectangle Above(Rectangle bar)
        {
            // The 20-pixel strip ends at the bar's top, so it holds a text drawn just over a
            // vertical bar but none of the bar itself.
            return new Rectangle(bar.Left, bar.Top - 20, bar.Width, 20);
        }
    }
}
