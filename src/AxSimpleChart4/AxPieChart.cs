/*
 * Hosts a COM pie-chart control as a Windows Forms control by deriving from AxHost and forwarding
 * each public property and method to the control's IPieChart interface. AxHost creates the COM
 * object from the class id given to the base constructor, then calls AttachInterfaces, which
 * stores the interface in the ocx field that every member reads. Until that happens, or if the
 * cast there fails, ocx is null and members throw InvalidActiveXStateException. BackColor and
 * ForeColor are the exception: they fall back to the values kept by the base Control. Colors,
 * fonts and images are converted between .NET and OLE types on every read and write, and other
 * values pass through unchanged.
 */
namespace AxSimpleChart4 {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// The class id here matches the string passed to the base constructor. AxHost creates the
    /// object from the constructor argument, so changing one string without the other would make
    /// this attribute describe a different class than the one created.
    /// </summary>
    [ClsidAttribute("{bd2ce08a-00f4-4ed2-bcaf-c3090e151285}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxPieChart : AxHost {
        
        /// <summary>
        /// Holds the COM control's IPieChart interface. It stays null until AttachInterfaces
        /// succeeds, and every member checks it before touching the control.
        /// </summary>
        private SimpleChart4.IPieChart ocx;
        
        /// <summary>
        /// AxHost takes the class id string and uses it to create the COM object when the control's
        /// handle is made, not at construction. Because of that, ocx is still null when this
        /// constructor returns.
        /// </summary>
        public AxPieChart() : 
                base("bd2ce08a-00f4-4ed2-bcaf-c3090e151285") {
            // Registers About as the about-box handler. AxHost's about box therefore goes through
            // the same null guard as every other member and throws if the control was never
            // attached.
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.About));
        }
        
        /// <summary>
        /// DispId -501 is the standard COM stock id for BackColor. ComAliasName records that the
        /// COM side holds the value as a 32-bit OLE color rather than a .NET Color.
        /// </summary>
        [BrowsableAttribute(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(-501)]
        public override Color BackColor {
            get {
                // Unlike most members below, this getter does not throw. It reads from the COM
                // object only when ocx is set and AxHost's PropsValid reports the properties
                // usable. Otherwise it returns the value last stored on the base Control.
                if ((this.ocx != null)
                            && this.PropsValid()) {
                    // OLE colors keep red in the low byte. For example, 0x000000FF (255) comes
                    // back as Color.Red, and GetOleColorFromColor(Color.Red) produces 255 on the
                    // way in.
                    return AxHost.GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set {
                // The base value is stored first so the setting is kept even when no COM object
                // exists yet. The getter's fallback path returns this stored value.
                base.BackColor = value;
                // With ocx null, only the base Control is updated, and nothing in this class
                // copies the stored value to the control afterwards.
                if ((this.ocx != null)) {
                    this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(-502)]
        public virtual int BackStyle {
            get {
                if ((this.ocx == null)) {
                    // Every guarded member repeats this pattern. With ocx null, the exception
                    // carries the member name and the kind of access (PropertyGet, PropertySet or
                    // MethodInvoke), so the failure shows which call was made before the control
                    // was attached.
                    throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackStyle = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(-503)]
        public virtual Color BorderColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Unlike BackColor, there is no base-Control fallback here. Reading BorderColor
                // before the control is attached throws.
                return AxHost.GetColorFromOleColor(this.ocx.BorderColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        [BrowsableAttribute(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(-513)]
        public override Color ForeColor {
            get {
                if ((this.ocx != null)
                            && this.PropsValid()) {
                    return AxHost.GetColorFromOleColor(this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set {
                base.ForeColor = value;
                if ((this.ocx != null)) {
                    this.ocx.ForeColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// DispId -518 is the standard COM stock id for Caption. The string is passed to and from
        /// the control unchanged, including null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(-518)]
        public virtual string Caption {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(-519)]
        public virtual bool BorderVisible {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderVisible = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(1)]
        public virtual bool ShowLegend {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowLegend", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowLegend;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowLegend", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowLegend = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        [DispId(2)]
        public virtual bool ShowPercentages {
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowPercentages", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowPercentages = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(3)]
        public virtual SimpleChart4.PieLabelMode PieLabelMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PieLabelMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PieLabelMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PieLabelMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PieLabelMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(4)]
        public virtual Color PercentTextColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PercentTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.PercentTextColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PercentTextColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PercentTextColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual SimpleChart4.PieChartDataCollection ChartData {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ChartData", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ChartData;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(9)]
        public virtual SimpleChart4.PieDiameterMode PieDiameterMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PieDiameterMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PieDiameterMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PieDiameterMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PieDiameterMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(10)]
        public virtual int PieDiameter {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PieDiameter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PieDiameter;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PieDiameter", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PieDiameter = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(11)]
        public virtual bool ShowValuesBorder {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowValuesBorder", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowValuesBorder;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowValuesBorder", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowValuesBorder = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(12)]
        public virtual SimpleChart4.LegendPos LegendPos {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LegendPos;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendPos = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(13)]
        public virtual string LegendTitle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LegendTitle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendTitle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendTitle = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(14)]
        public virtual int LegendBorderWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendBorderWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LegendBorderWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendBorderWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendBorderWidth = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(15)]
        [ComAliasName("System.UInt32")]
        public virtual Color LegendBorderColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendBorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.LegendBorderColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendBorderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendBorderColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(16)]
        [ComAliasName("System.UInt32")]
        public virtual Color LegendBackgroundColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendBackgroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.LegendBackgroundColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendBackgroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendBackgroundColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(17)]
        [ComAliasName("System.UInt32")]
        public virtual Color PieOutlineColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PieOutlineColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.PieOutlineColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PieOutlineColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PieOutlineColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(18)]
        public virtual SimpleChart4.AntiAliasMode AntiAliasMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AntiAliasMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AntiAliasMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AntiAliasMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AntiAliasMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(21)]
        [ComAliasName("stdole.IFontDisp")]
        public virtual System.Drawing.Font CaptionFont {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CaptionFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetFontFromIFont(this.ocx.CaptionFont);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CaptionFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CaptionFont = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(value)));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(22)]
        [ComAliasName("stdole.IFontDisp")]
        public virtual System.Drawing.Font LegendFont {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetFontFromIFont(this.ocx.LegendFont);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendFont = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(value)));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(19)]
        [ComAliasName("stdole.IFontDisp")]
        public virtual System.Drawing.Font LegendTitleFont {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendTitleFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetFontFromIFont(this.ocx.LegendTitleFont);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendTitleFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendTitleFont = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(value)));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(20)]
        [ComAliasName("stdole.IFontDisp")]
        public virtual System.Drawing.Font PercentTextFont {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PercentTextFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetFontFromIFont(this.ocx.PercentTextFont);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PercentTextFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PercentTextFont = ((stdole.IFontDisp)(AxHost.GetIFontFromFont(value)));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(25)]
        [ComAliasName("stdole.IPictureDisp")]
        public virtual System.Drawing.Image BackImage {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BackImage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetPictureFromIPicture(this.ocx.BackImage);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BackImage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackImage = ((stdole.IPictureDisp)(AxHost.GetIPictureFromPicture(value)));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(26)]
        public virtual bool ShowBackImage {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowBackImage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowBackImage;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowBackImage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowBackImage = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(27)]
        public virtual int BackImageOpacity {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BackImageOpacity", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackImageOpacity;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BackImageOpacity", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackImageOpacity = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(BindableSupport.Yes)]
        [DispId(28)]
        public virtual SimpleChart4.ImageDrawMode BackImageDrawMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BackImageDrawMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackImageDrawMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BackImageDrawMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackImageDrawMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(29)]
        public virtual string ValueFormat {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ValueFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ValueFormat;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ValueFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ValueFormat = value;
            }
        }
        
        /// <summary>
        /// Methods use the same guard as properties but report MethodInvoke as the access kind.
        /// </summary>
        public virtual void CopyToClipboard() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CopyToClipboard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CopyToClipboard();
        }
        
        /// <summary>
        /// The flag goes straight to the control's ShowAllValues, and nothing is stored on the
        /// wrapper side.
        /// </summary>
        public virtual void ShowAllValues(bool newVal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowAllValues", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowAllValues(newVal);
        }
        
        public virtual void About() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("About", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.About();
        }
        
        /// <summary>
        /// The return value is passed back as a plain object, exactly as the control returns it.
        /// Callers must know and cast to the actual type themselves.
        /// </summary>
        public virtual object SaveToStream(SimpleChart4.ImageFormat format) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveToStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveToStream(format);
        }
        
        /// <summary>
        /// Control already defines Refresh, so the control's own refresh is exposed under a
        /// separate name and the inherited Control.Refresh keeps its usual behavior.
        /// </summary>
        public virtual void CtlRefresh() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CtlRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }
        
        /// <summary>
        /// The element id is passed unchanged, and the returned string is whatever the control
        /// builds. No escaping or validation happens here.
        /// </summary>
        public virtual string GetHTMLImageMap(string elementID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetHTMLImageMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHTMLImageMap(elementID);
        }
        
        /// <summary>
        /// The file name and format go to the control unchanged. Path checks, overwriting and I/O
        /// errors are all left to the control, whose failures surface through the COM call.
        /// </summary>
        public virtual void SaveToFile(string fileName, SimpleChart4.ImageFormat format) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveToFile(fileName, format);
        }
        
        /// <summary>
        /// AxHost calls this after creating the COM object. This is the only place ocx is assigned.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // GetOcx returns the underlying COM object, and the cast requires it to support
                // IPieChart.
                this.ocx = ((SimpleChart4.IPieChart)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
    }
}
