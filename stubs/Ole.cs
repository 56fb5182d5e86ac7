// Stand-in for the OLE services that the ActiveX host and the chart controls share on Windows: the
// translation between OLE colours and Colors, and OLE's font and picture objects (stdole.IFontDisp,
// stdole.IPictureDisp). There is no COM under Mono, and Mono's ColorTranslator does not map system colours.
namespace SimpleChart4
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using IFontDisp = stdole.IFontDisp;
    using IPictureDisp = stdole.IPictureDisp;

    /// <summary>
    /// Converts colours, fonts and pictures to and from their OLE forms.
    /// </summary>
    internal static class Ole
    {
        /// <summary>
        /// The known colours in the order of the Windows system colour indexes. Index 25 has no colour.
        /// </summary>
        private static readonly KnownColor[] SystemColorOrder =
        {
            KnownColor.ScrollBar, KnownColor.Desktop, KnownColor.ActiveCaption, KnownColor.InactiveCaption,
            KnownColor.Menu, KnownColor.Window, KnownColor.WindowFrame, KnownColor.MenuText,
            KnownColor.WindowText, KnownColor.ActiveCaptionText, KnownColor.ActiveBorder,
            KnownColor.InactiveBorder, KnownColor.AppWorkspace, KnownColor.Highlight, KnownColor.HighlightText,
            KnownColor.Control, KnownColor.ControlDark, KnownColor.GrayText, KnownColor.ControlText,
            KnownColor.InactiveCaptionText, KnownColor.ControlLightLight, KnownColor.ControlDarkDark,
            KnownColor.ControlLight, KnownColor.InfoText, KnownColor.Info, 0, KnownColor.HotTrack,
            KnownColor.GradientActiveCaption, KnownColor.GradientInactiveCaption, KnownColor.MenuHighlight,
            KnownColor.MenuBar,
        };

        /// <summary>
        /// The button colours, which share the indexes of Control, ControlDark and ControlLightLight.
        /// </summary>
        private static readonly Dictionary<KnownColor, int> ButtonColorIndexes = new Dictionary<KnownColor, int>
        {
            { KnownColor.ButtonFace, 15 }, { KnownColor.ButtonShadow, 16 }, { KnownColor.ButtonHighlight, 20 },
        };

        /// <summary>
        /// A named system colour becomes 0x80000000 with its system colour index; any other colour
        /// packs red in the low byte, then green, then blue, with no alpha.
        /// </summary>
        internal static uint FromColor(Color color)
        {
            int index = color.IsSystemColor ? Array.IndexOf(SystemColorOrder, color.ToKnownColor()) : -1;
            if (index >= 0 || ButtonColorIndexes.TryGetValue(color.ToKnownColor(), out index))
            {
                return 0x80000000u | (uint)index;
            }
            return (uint)(color.R | (color.G << 8) | (color.B << 16));
        }

        /// <summary>
        /// The reverse of FromColor.
        /// </summary>
        internal static Color ToColor(uint oleColor)
        {
            if ((oleColor & 0x80000000u) != 0)
            {
                return Color.FromKnownColor(SystemColorOrder[oleColor & 0xFFFFFF]);
            }
            return Color.FromArgb((int)(oleColor & 0xFF), (int)((oleColor >> 8) & 0xFF), (int)((oleColor >> 16) & 0xFF));
        }

        /// <summary>
        /// Makes an OLE font object from a Font; null gives null.
        /// </summary>
        internal static IFontDisp FromFont(Font font)
        {
            if (font == null)
            {
                return null;
            }
            return new OleFont
            {
                Name = font.Name,
                Size = (decimal)font.SizeInPoints,
                Bold = font.Bold,
                Italic = font.Italic,
                Underline = font.Underline,
                Strikethrough = font.Strikeout,
                Charset = font.GdiCharSet,
            };
        }

        /// <summary>
        /// Makes a Font from an OLE font object; null gives null.
        /// </summary>
        internal static Font ToFont(IFontDisp font)
        {
            if (font == null)
            {
                return null;
            }
            FontStyle style = (font.Bold ? FontStyle.Bold : FontStyle.Regular)
                | (font.Italic ? FontStyle.Italic : FontStyle.Regular)
                | (font.Underline ? FontStyle.Underline : FontStyle.Regular)
                | (font.Strikethrough ? FontStyle.Strikeout : FontStyle.Regular);
            return new Font(font.Name, (float)font.Size, style, GraphicsUnit.Point, (byte)font.Charset);
        }

        /// <summary>
        /// Makes an OLE picture object holding its own copy of an Image; null gives null.
        /// </summary>
        internal static IPictureDisp FromImage(Image image)
        {
            return image == null ? null : new OlePicture(new Bitmap(image));
        }

        /// <summary>
        /// Gives the Image that an OLE picture object holds; null gives null.
        /// </summary>
        internal static Image ToImage(IPictureDisp picture)
        {
            return picture == null ? null : ((OlePicture)picture).Image;
        }

        /// <summary>
        /// An OLE font: a bold font has a weight of 700, a normal one 400.
        /// </summary>
        private sealed class OleFont : IFontDisp
        {
            public string Name { get; set; }

            public decimal Size { get; set; }

            public bool Bold
            {
                get { return this.Weight >= 600; }
                set { this.Weight = (short)(value ? 700 : 400); }
            }

            public bool Italic { get; set; }

            public bool Underline { get; set; }

            public bool Strikethrough { get; set; }

            public short Weight { get; set; }

            public short Charset { get; set; }
        }

        /// <summary>
        /// An OLE bitmap picture, sized in HIMETRIC (hundredths of a millimetre). It has no GDI handle.
        /// </summary>
        private sealed class OlePicture : IPictureDisp
        {
            public OlePicture(Image image)
            {
                this.Image = image;
            }

            public Image Image { get; }

            public int Handle => throw new NotSupportedException();

            public int hPal
            {
                get { throw new NotSupportedException(); }
                set { throw new NotSupportedException(); }
            }

            public short Type => 1;

            public int Width => (int)Math.Round(this.Image.Width * 2540 / this.Image.HorizontalResolution);

            public int Height => (int)Math.Round(this.Image.Height * 2540 / this.Image.VerticalResolution);

            public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
            {
                throw new NotSupportedException();
            }
        }
    }
}
