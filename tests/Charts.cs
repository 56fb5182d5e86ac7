// Windows Forms under Mono runs one form at a time here: the tests take turns.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace AxSimpleChart4.Tests
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Puts a chart on a shown form, as an application would, and reads what it draws.
    /// </summary>
    internal static class Charts
    {
        /// <summary>
        /// The colours that the tests' data and settings use.
        /// </summary>
        public static readonly Color Red = Color.FromArgb(255, 0, 0);
        public static readonly Color Green = Color.FromArgb(0, 160, 0);
        public static readonly Color Blue = Color.FromArgb(0, 0, 255);
        public static readonly Color Magenta = Color.FromArgb(255, 0, 255);

        public static Form Show(Control chart)
        {
            var form = new Form { ClientSize = new Size(420, 320) };
            chart.Bounds = new Rectangle(10, 10, 400, 300);
            form.Controls.Add(chart);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Checks that the chart's control is created and attached when the chart is shown, and fills
        /// it; and that the data that addData adds is drawn on the screen in these colours.
        /// </summary>
        public static void AssertAttachesAndDraws<TInterface>(AxSimpleChart4.AxHost chart, Action addData, params Color[] colours)
        {
            using (Show(chart))
            {
                var control = Assert.IsAssignableFrom<Control>(chart.GetOcx());
                Assert.IsAssignableFrom<TInterface>(control);
                Assert.Equal(chart.ClientRectangle, control.Bounds);
                addData();
                Application.DoEvents();
                using (Bitmap screen = Screen(chart))
                {
                    foreach (Color colour in colours)
                    {
                        Assert.NotEqual(Rectangle.Empty, Find(screen, colour));
                    }
                }
            }
        }

        /// <summary>
        /// Checks that once a colour is changed, which alone does not redraw, ctlRefresh redraws the
        /// chart on the screen.
        /// </summary>
        public static void AssertRefreshRedraws(Control chart, Action<Color> setColour, Action ctlRefresh)
        {
            Application.DoEvents();
            setColour(Color.Cyan);
            ctlRefresh();
            Application.DoEvents();
            using (Bitmap screen = Screen(chart))
            {
                Assert.True(Count(screen, Color.Cyan) > 1000);
            }
        }

        public static Bitmap Screen(Control chart)
        {
            var shot = new Bitmap(chart.Width, chart.Height);
            using (Graphics graphics = Graphics.FromImage(shot))
            {
                graphics.CopyFromScreen(chart.PointToScreen(Point.Empty), Point.Empty, shot.Size);
            }
            return shot;
        }

        public static Bitmap Decode(object stream)
        {
            return new Bitmap((Stream)stream);
        }

        /// <summary>
        /// The bounds of the pixels near this colour within the area (all of the image by default), or
        /// an empty rectangle.
        /// </summary>
        public static Rectangle Find(Bitmap image, Color color, Rectangle? within = null)
        {
            Point[] points = Near(image, color, within ?? new Rectangle(Point.Empty, image.Size));
            return points.Length == 0 ? Rectangle.Empty : Rectangle.FromLTRB(points.Min(p => p.X), points.Min(p => p.Y), points.Max(p => p.X) + 1, points.Max(p => p.Y) + 1);
        }

        /// <summary>
        /// The number of pixels near this colour.
        /// </summary>
        public static int Count(Bitmap image, Color color)
        {
            return Near(image, color, new Rectangle(Point.Empty, image.Size)).Length;
        }

        /// <summary>
        /// The rectangles of an image map's rect areas, in order.
        /// </summary>
        public static Rectangle[] Bars(string map)
        {
            return Regex.Matches(map, "shape=\"rect\" coords=\"(\\d+),(\\d+),(\\d+),(\\d+)\"").Cast<Match>()
                .Select(m => Rectangle.FromLTRB(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value), int.Parse(m.Groups[4].Value)))
                .ToArray();
        }

        /// <summary>
        /// The opaque pixels within the area that are near this colour: text is smoothed into the
        /// background at its edges.
        /// </summary>
        private static Point[] Near(Bitmap image, Color color, Rectangle within)
        {
            Rectangle area = Rectangle.Intersect(within, new Rectangle(Point.Empty, image.Size));
            return Enumerable.Range(area.Top, area.Height)
                .SelectMany(y => Enumerable.Range(area.Left, area.Width).Select(x => new Point(x, y)))
                .Where(p =>
                {
                    Color pixel = image.GetPixel(p.X, p.Y);
                    return pixel.A == 255 && Math.Abs(pixel.R - color.R) + Math.Abs(pixel.G - color.G) + Math.Abs(pixel.B - color.B) < 90;
                })
                .ToArray();
        }

        /// <summary>
        /// Calls about, which shows a modal box, closes the box from a timer and gives its caption.
        /// </summary>
        public static string AboutBoxCaption(Form owner, Action about)
        {
            string caption = null;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != owner);
                    if (box != null)
                    {
                        timer.Stop();
                        caption = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                about();
            }
            return caption;
        }

        /// <summary>
        /// Saves in each format through saveToFile and checks that each file loads as that format, at
        /// this size; then checks that SaveToStream gives the chart, with this colour in it, and that
        /// CopyToClipboard leaves an image.
        /// </summary>
        public static void AssertOutputs(Size size, Color drawn, Action<string, SimpleChart4.ImageFormat> saveToFile, Func<SimpleChart4.ImageFormat, object> saveToStream, Action copyToClipboard)
        {
            var formats = new[] { System.Drawing.Imaging.ImageFormat.Bmp, System.Drawing.Imaging.ImageFormat.Gif, System.Drawing.Imaging.ImageFormat.Jpeg, System.Drawing.Imaging.ImageFormat.Png };
            for (int i = 0; i < formats.Length; i++)
            {
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".img");
                saveToFile(path, (SimpleChart4.ImageFormat)i);
                using (Image image = Image.FromFile(path))
                {
                    Assert.Equal(formats[i], image.RawFormat);
                    Assert.Equal(size, image.Size);
                }
                File.Delete(path);
            }
            using (Bitmap image = Decode(saveToStream(SimpleChart4.ImageFormat.Png)))
            {
                Assert.Equal(size, image.Size);
                Assert.NotEqual(Rectangle.Empty, Find(image, drawn));
            }
            Clipboard.Clear();
            copyToClipboard();
            Assert.True(Clipboard.ContainsImage());
        }
    }
}
