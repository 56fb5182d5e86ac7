// Stand-in for System.Windows.Forms.AxHost, the base of ActiveX wrappers. Mono has no COM: its AxHost
// throws NotImplementedException from its constructor and its conversion helpers. Declared in the
// wrappers' own namespace, this class is found before the framework's. It does what the wrappers call:
// when its handle is created it creates the control whose CLSID it was given, as COM would, hosts it in
// place, and converts colours, fonts and pictures to and from their OLE forms.
namespace AxSimpleChart4
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using SimpleChart4;

    /// <summary>
    /// Hosts an ActiveX control, found by its CLSID, in a Windows Forms control.
    /// </summary>
    public abstract class AxHost : Control
    {
        private readonly Guid clsid;

        private Control ocx;

        /// <summary>
        /// Kept for a designer's About command; no designer runs here.
        /// </summary>
        private AboutBoxDelegate aboutBoxDelegate;

        /// <summary>
        /// Hosts the control with this CLSID, given with or without braces.
        /// </summary>
        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        /// <summary>
        /// Shows the hosted control's About box.
        /// </summary>
        public delegate void AboutBoxDelegate();

        /// <summary>
        /// The kind of call made on the hosted control.
        /// </summary>
        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet,
        }

        /// <summary>
        /// Gives the hosted control, or null before the handle is created.
        /// </summary>
        public object GetOcx()
        {
            return this.ocx;
        }

        /// <summary>
        /// Converts a Color to an OLE colour.
        /// </summary>
        protected static uint GetOleColorFromColor(Color color)
        {
            return Ole.FromColor(color);
        }

        /// <summary>
        /// Converts an OLE colour to a Color.
        /// </summary>
        protected static Color GetColorFromOleColor(uint color)
        {
            return Ole.ToColor(color);
        }

        /// <summary>
        /// Converts a Font to an object implementing stdole.IFontDisp.
        /// </summary>
        protected static object GetIFontFromFont(Font font)
        {
            return Ole.FromFont(font);
        }

        /// <summary>
        /// Converts an object implementing stdole.IFontDisp to a Font.
        /// </summary>
        protected static Font GetFontFromIFont(object font)
        {
            return Ole.ToFont((stdole.IFontDisp)font);
        }

        /// <summary>
        /// Converts an Image to an object implementing stdole.IPictureDisp.
        /// </summary>
        protected static object GetIPictureFromPicture(Image image)
        {
            return Ole.FromImage(image);
        }

        /// <summary>
        /// Converts an object implementing stdole.IPictureDisp to a new Image.
        /// </summary>
        protected static Image GetPictureFromIPicture(object picture)
        {
            return picture == null ? null : new Bitmap(Ole.ToImage((stdole.IPictureDisp)picture));
        }

        /// <summary>
        /// Registers what the About command shows.
        /// </summary>
        protected void SetAboutBoxDelegate(AboutBoxDelegate d)
        {
            this.aboutBoxDelegate = d;
        }

        /// <summary>
        /// True once the hosted control exists.
        /// </summary>
        protected bool PropsValid()
        {
            return this.ocx != null;
        }

        /// <summary>
        /// Called once the hosted control exists, so that the wrapper can take its interface.
        /// </summary>
        protected virtual void AttachInterfaces()
        {
        }

        /// <summary>
        /// Creates the class whose Guid is the CLSID, as COM would, fills this control with it and
        /// attaches the wrapper to it, before HandleCreated is raised.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            if (this.ocx == null)
            {
                Type type = Array.Find(
                    typeof(AxHost).Assembly.GetTypes(),
                    candidate => candidate.IsDefined(typeof(GuidAttribute), false) && candidate.GUID == this.clsid);
                this.ocx = (Control)Activator.CreateInstance(type);
                this.ocx.Dock = DockStyle.Fill;
                this.Controls.Add(this.ocx);
                this.AttachInterfaces();
            }
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Names the CLSID of the control that a wrapper hosts.
        /// </summary>
        [AttributeUsage(AttributeTargets.Class)]
        public sealed class ClsidAttribute : Attribute
        {
            /// <summary>
            /// Takes the CLSID in braces.
            /// </summary>
            public ClsidAttribute(string clsid)
            {
                this.Value = clsid;
            }

            /// <summary>
            /// The CLSID.
            /// </summary>
            public string Value { get; }
        }

        /// <summary>
        /// Thrown when a wrapper's member is used before the control is attached.
        /// </summary>
        public class InvalidActiveXStateException : Exception
        {
            /// <summary>
            /// Names the member and the kind of call.
            /// </summary>
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base(string.Format("{0} of '{1}' is not valid: the ActiveX control is not attached.", kind, name))
            {
            }
        }
    }
}
