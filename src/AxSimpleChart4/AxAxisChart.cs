/*
 * Wraps an ActiveX chart control as a Windows Forms control. AxHost creates the COM object from
 * the class id string that the constructor passes to the base class, then calls AttachInterfaces,
 * which stores the object's IAxisChart interface in ocx. After that, each property and method
 * forwards to ocx, converting Color to and from OLE colour integers, Font to and from IFontDisp,
 * and Image to and from IPictureDisp along the way. ocx is the only state the members share. While
 * it is null, every member except the BackColor and ForeColor overrides throws
 * AxHost.InvalidActiveXStateException, so callers must wait until the hosted object exists.
 * Attributes on each property decide property-grid visibility, data binding and whether the
 * designer writes code for it.
 */
namespace AxSimpleChart4
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///An implementation of <see cref="System.Windows.Forms.AxHost"/> that hosts OLE Automation object <see cref="SimpleChart4.AxisChart"/>.
    ///For more information on ActiveX-to-Windows-Forms wrappers see URL http://go.microsoft.com/fwlink/?linkid=11422.
    /// </summary>
    [AxHost.ClsidAttribute("{07d4da19-3ee7-4d9f-8736-53e3dbdb7586}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxAxisChart : AxHost
    {
        
        /// <summary>
        /// Typed view of the hosted COM object. It is null from construction until AttachInterfaces
        /// assigns it, and it stays null if the cast there fails. Members read it on each call and
        /// keep no managed copy of the chart's settings; the only values kept locally are those
        /// that BackColor and ForeColor store in the base Control.
        /// </summary>
        private SimpleChart4.IAxisChart ocx;
        
        /// <summary>
        ///Initializes a new instance of <see cref="AxSimpleChart4.AxAxisChart"/>.
        /// </summary>
        public AxAxisChart() : 
                base("07d4da19-3ee7-4d9f-8736-53e3dbdb7586")
        {
            // Registers About as the handler AxHost runs when it is asked to show the about box.
            // About needs ocx, so requesting the about box before the COM object is attached
            // raises InvalidActiveXStateException instead of showing anything.
            SetAboutBoxDelegate(new AboutBoxDelegate(About));
        }
        
        /// <summary>
        ///The color for the object's background.  The default value is defined by the object.
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [ComAliasName("System.UInt32")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-501)]
        public override Color BackColor
        {
            // Returns the control's own colour only when ocx is set and AxHost's PropsValid
            // reports that the control's properties can be read. Otherwise it falls back to the
            // base Control value, which is the last colour the setter stored or the inherited
            // default.
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    // The control hands back an OLE colour integer, and GetColorFromOleColor
                    // rebuilds a Color from it. OLE colours carry no alpha, so the result is
                    // opaque with the same red, green and blue as the stored value.
                    return GetColorFromOleColor(this.ocx.BackColor);
                }
                // Fallback path: used before the COM object exists, after attachment failed, or
                // while PropsValid is false. Because of this path, BackColor is one of only two
                // properties that can be read without an attached control.
                return base.BackColor;
            }
            set
            {
                // Storing on the base first means the getter's fallback already holds the new
                // colour if ocx is null or PropsValid is false. Unlike nearly every other member
                // here, assigning BackColor with no attached object does not throw; the value
                // simply stays on the managed side.
                base.BackColor = value;
                if ((this.ocx != null))
                {
                    // GetOleColorFromColor packs red into the lowest byte, green into the next and
                    // blue into the third, and drops alpha. For example, Color.FromArgb(128, 0,
                    // 128, 255) becomes 0x00FF8000, and the alpha of 128 is lost. System colours
                    // are sent as a system-colour reference with the high bit set rather than as
                    // RGB.
                    this.ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        ///Sets the background opacity. 0 = no background.
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-502)]
        public virtual int BackStyle
        {
            // Plain int pass-through. The wrapper checks no range, so negative or large values
            // reach the control unchanged and the control alone decides how to treat them.
            get
            {
                // Guard pattern shared by all members except BackColor and ForeColor: with no
                // attached object there is nothing to forward to. The exception carries the member
                // name and whether a property get, a property set or a method call was attempted,
                // which tells the caller which access came too early.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackStyle;
            }
            set
            {
                // Setters check ocx exactly like getters. Assigning a value before attachment
                // therefore fails instead of being remembered and applied later; nothing on the
                // managed side replays it once the control appears.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackStyle = value;
            }
        }
        
        /// <summary>
        ///Gets or Sets the border color.  If BorderVisible is true and the
        ///    objects BackColor is completely transparent, the border color will appear to be transparent.
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-503)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color BorderColor
        {
            // Unlike BackColor, BorderColor has no base-class fallback, so reading it before the
            // COM object is attached throws rather than returning a default.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.BorderColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // ComAliasName on this property records that the control's side is an unsigned
                // 32-bit value. GetOleColorFromColor produces that value, so any alpha in the
                // assigned Color never reaches the control and a later read returns an opaque
                // colour.
                this.ocx.BorderColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///The color for the object's foreground, or text. The default value is defined by the object.
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [ComAliasName("System.UInt32")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-513)]
        public override System.Drawing.Color ForeColor
        {
            // Same two-path logic as BackColor: the control's value when ocx is set and PropsValid
            // is true, otherwise the colour held by the base Control.
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return GetColorFromOleColor(this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                // Stored on the base so ForeColor still returns the assigned colour while the
                // control is missing. Like BackColor, this setter never throws for a missing
                // object; it only skips forwarding.
                base.ForeColor = value;
                if ((this.ocx != null))
                {
                    // The control takes the colour as an unsigned integer, the OLE colour that the
                    // conversion returns.
                    this.ocx.ForeColor = GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        ///The caption at the top of the chart
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-518)]
        public virtual string Caption
        {
            // The string travels unchanged in both directions; the wrapper does no trimming, null
            // handling or length check.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }
        
        /// <summary>
        ///Gets or Sets the border visibility.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-519)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        public virtual bool BorderVisible
        {
            // Boolean pass-through. The BindableAttribute with TwoWay direction above lets data
            // binding both read and write this property through the same guarded accessors.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderVisible;
            }
            // A bound data source that pushes a value before the control is attached reaches this
            // setter and gets InvalidActiveXStateException, the same as a direct assignment.
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderVisible = value;
            }
        }
        
        /// <summary>
        ///Whether to show majors or minor gridlines
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        public virtual bool ShowUnitAxisGridLines
        {
            // The dispatch id in the attribute identifies the control member behind this wrapper
            // property. The getter and setter themselves call the interface member by name through
            // ocx.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowUnitAxisGridLines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowUnitAxisGridLines;
            }
            // The wrapper does nothing to keep this value and ShowItemAxisGridLines in agreement;
            // each flag goes to the control independently.
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowUnitAxisGridLines", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowUnitAxisGridLines = value;
            }
        }
        
        /// <summary>
        ///The color for the  major unit axis lines
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color UnitAxisGridLineColor
        {
            // The colour goes through the same OLE conversion as BorderColor, so reading back
            // after setting a translucent colour yields the opaque equivalent.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisGridLineColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.UnitAxisGridLineColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisGridLineColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converted with GetOleColorFromColor before the call because the interface member
                // takes the OLE colour integer, not a Color.
                this.ocx.UnitAxisGridLineColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///The color for the ticks on the main unit axis.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color UnitAxisTickColor
        {
            // Unlike UnitAxisGridLineColor, this property carries no BindableAttribute, so it is
            // not offered as a two-way binding target even though its accessors work the same way.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisTickColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor rebuilds the Color from the control's integer. If the
                // control returned a system-colour reference (high bit set), the result is the
                // matching system colour rather than a fixed RGB value.
                return GetColorFromOleColor(this.ocx.UnitAxisTickColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisTickColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UnitAxisTickColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///The color for the ticks on the item axis.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color ItemAxisTickColor
        {
            // Also unmarked for binding. Apart from that, the pattern is identical to the other
            // colour properties: guard, then convert, then forward.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemAxisTickColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.ItemAxisTickColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemAxisTickColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // For a colour such as Color.FromArgb(255, 16, 32, 48), the control receives
                // 0x00302010: red 16 lowest, green 32 next, blue 48 third.
                this.ocx.ItemAxisTickColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///The color for the unit axis line
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color UnitAxisColor
        {
            // Read-only access to the control's current axis-line colour. No value is cached here,
            // so each read is a fresh call across the COM boundary.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.UnitAxisColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The setter returns as soon as the control accepts the value. Any redraw is the
                // control's own business; the wrapper triggers none.
                this.ocx.UnitAxisColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///The color for the item axis line
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color ItemAxisColor
        {
            // Converts the control's OLE integer back to a Color on every read; nothing is
            // remembered between calls.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemAxisColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.ItemAxisColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemAxisColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // An alpha of zero in the assigned Color does not make the line invisible here,
                // because the conversion drops alpha before the value reaches the control.
                this.ocx.ItemAxisColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///The axis label for the items
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        public virtual string ItemAxisLabel
        {
            // String pass-through with no conversion; empty and null strings are forwarded as they
            // are.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemAxisLabel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ItemAxisLabel;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemAxisLabel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded immediately; there is no batching with UnitAxisLabel or other text
                // properties.
                this.ocx.ItemAxisLabel = value;
            }
        }
        
        /// <summary>
        ///The axis label for the unit
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        public virtual string UnitAxisLabel
        {
            // Mirrors ItemAxisLabel for the other axis; the two labels are independent values in
            // the control.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisLabel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UnitAxisLabel;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisLabel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Whatever font the label uses is set separately through UnitAxisLabelFont; this
                // setter changes only the text.
                this.ocx.UnitAxisLabel = value;
            }
        }
        
        /// <summary>
        ///The direction that the data is presented
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SimpleChart4.ChartOrientation Orientation
        {
            // The enum type comes from the SimpleChart4 interop types and is passed straight
            // through without mapping.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Orientation;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // C# allows any integer to be cast to an enum, and the wrapper checks nothing, so
                // an undefined Orientation value reaches the control as is.
                this.ocx.Orientation = value;
            }
        }
        
        /// <summary>
        ///get one of the data series
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SimpleChart4.AxisChartDataSeriesCollection DataSeries
        {
            // Read-only. It returns whatever collection object the control hands out, without
            // wrapping or conversion. Browsable(false) keeps it out of the property grid, and with
            // no setter the collection itself cannot be replaced through this wrapper.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DataSeries", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Series added or removed through the returned object act on the control directly;
                // this wrapper is not involved in those calls.
                return this.ocx.DataSeries;
            }
        }

        /// <summary>
        ///whether or not to show the border around the values
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        public virtual bool ShowValuesBorder
        {
            // Boolean pass-through to the control; no dependency on ShowAllValues is enforced
            // here.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowValuesBorder", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowValuesBorder;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowValuesBorder", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowValuesBorder = value;
            }
        }

        /// <summary>
        ///a collection of constant lines to be drawn on top of the chart
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SimpleChart4.ConstantLineCollection ConstantLines
        {
            // Like DataSeries: read-only, hidden from the property grid, and returning the
            // control's own collection object for adding or removing constant lines.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ConstantLines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Appearance of the lines returned here is shared with ConstantLineFont and
                // ShowConstantLineLabelBorder, which are separate properties on this wrapper.
                return this.ocx.ConstantLines;
            }
        }
        
        /// <summary>
        ///unit axis max
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        public virtual object UnitAxisMaxValue
        {
            // Typed as object, so the value crosses the COM boundary as a variant. The wrapper
            // neither converts it to a number nor validates it, and whatever type the control
            // stored comes back to the caller.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisMaxValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UnitAxisMaxValue;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisMaxValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Nothing here keeps UnitAxisMaxValue above UnitAxisMinValue. Each is forwarded on
                // its own, so the order of assignment and any consistency check are left to the
                // control.
                this.ocx.UnitAxisMaxValue = value;
            }
        }
        
        /// <summary>
        ///unit axis min
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual object UnitAxisMinValue
        {
            // Same variant pass-through as UnitAxisMaxValue; callers should expect whatever
            // runtime type the control returns, not necessarily the type they assigned.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisMinValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UnitAxisMinValue;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisMinValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Setting the minimum does not change UnitAxisScaleMode. Whether the value is used
                // depends on the mode held by the control.
                this.ocx.UnitAxisMinValue = value;
            }
        }

        /// <summary>
        ///sets the mode to automatic scaling or custom scaling.
        ///automatic scaling will ignore max and min settings and instead draw as close to the top
        ///or bottom of the chart as possible.  this setting will enable user scale changes to still
        ///retain 'tightly' drawn data.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        public virtual SimpleChart4.ScaleMode UnitAxisScaleMode
        {
            // Enum pass-through. Switching modes here sends only the mode; the stored minimum and
            // maximum are not cleared or re-sent by the wrapper.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisScaleMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UnitAxisScaleMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisScaleMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UnitAxisScaleMode = value;
            }
        }

        /// <summary>
        ///sets the stacking mode (overlay vs consecutive) for a bar chart
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SimpleChart4.BarStackingMode BarStackingMode
        {
            // Enum pass-through that only matters for bar presentation; the wrapper does not check
            // what kind of chart the data series use.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BarStackingMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BarStackingMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BarStackingMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Sent immediately and independently of SeriesBarSpacing. Both settings reach the
                // control as separate calls in whatever order the caller uses.
                this.ocx.BarStackingMode = value;
            }
        }

        /// <summary>
        ///sets the spacing for a bar chart either evenly spaced or touching
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SimpleChart4.SeriesBarSpacing SeriesBarSpacing
        {
            // Enum pass-through; undefined integer values cast to SeriesBarSpacing are forwarded
            // unchecked.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SeriesBarSpacing", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SeriesBarSpacing;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SeriesBarSpacing", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SeriesBarSpacing = value;
            }
        }

        /// <summary>
        ///the text on the top of the legend
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        public virtual string LegendTitle
        {
            // Text only: the font for this title is set through LegendTitleFont, and whether the
            // legend appears at all is decided by ShowLegend.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LegendTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LegendTitle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LegendTitle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendTitle = value;
            }
        }

        /// <summary>
        ///whether or not to show a legend
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        public virtual bool ShowLegend
        {
            // Boolean pass-through. The legend's other settings stay stored in the control while
            // it is hidden, since hiding sends only this flag.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowLegend", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowLegend;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowLegend", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowLegend = value;
            }
        }

        /// <summary>
        ///the location of the legend
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual SimpleChart4.LegendPos LegendPos
        {
            // Enum pass-through for the legend location; no validation or mapping happens in the
            // wrapper.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LegendPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LegendPos;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LegendPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendPos = value;
            }
        }
        
        /// <summary>
        ///legend border width
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual int LegendBorderWidth
        {
            // Int pass-through with no range check, so zero or negative widths are forwarded and
            // the control decides their effect.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LegendBorderWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LegendBorderWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LegendBorderWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LegendBorderWidth = value;
            }
        }
        
        /// <summary>
        ///the border color of the legend
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color LegendBorderColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LegendBorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converted from the control's OLE integer; the Color returned is opaque.
                return GetColorFromOleColor(this.ocx.LegendBorderColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LegendBorderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Alpha is dropped by the conversion, so a translucent legend border cannot be
                // requested through this property.
                this.ocx.LegendBorderColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///legend background color
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual System.Drawing.Color LegendBackgroundColor
        {
            // Same OLE conversion on read as the other colour properties. It does not return the
            // legend font colour, which has no property on this wrapper.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LegendBackgroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.LegendBackgroundColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LegendBackgroundColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Only the RGB part of the Color reaches the control; for example,
                // Color.FromArgb(0, 255, 255, 255) arrives as plain white 0x00FFFFFF.
                this.ocx.LegendBackgroundColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///the bar outline color
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color BarOutlineColor
        {
            // Not marked bindable, unlike the legend colour properties; otherwise the same guarded
            // conversion.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BarOutlineColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.BarOutlineColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BarOutlineColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // One outline colour for all bars as far as this wrapper goes; per-series colours,
                // if any, belong to the DataSeries objects.
                this.ocx.BarOutlineColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///global anti alias setting for all lines, fonts, and objects drawn on the chart
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        public virtual SimpleChart4.AntiAliasMode AntiAliasMode
        {
            // Enum pass-through for the control's global smoothing setting; the host form's own
            // drawing is unaffected by it.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AntiAliasMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AntiAliasMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AntiAliasMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged; undefined enum values are not rejected here.
                this.ocx.AntiAliasMode = value;
            }
        }
        
        /// <summary>
        ///the graph area background color
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual System.Drawing.Color ChartRectBackColor
        {
            // Not marked bindable. Reading returns the control's plot-area colour, which is a
            // separate value from BackColor and has no base-class fallback.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChartRectBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.ChartRectBackColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChartRectBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converted to the OLE integer like BackColor, but never stored on the base
                // Control, so it is lost if the control is not attached and the call throws.
                this.ocx.ChartRectBackColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///whether or not to show the border around a constant line label
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual bool ShowConstantLineLabelBorder
        {
            // Boolean pass-through, independent of ShowValuesBorder, which covers value labels
            // rather than constant-line labels.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowConstantLineLabelBorder", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowConstantLineLabelBorder;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowConstantLineLabelBorder", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowConstantLineLabelBorder = value;
            }
        }
        
        /// <summary>
        ///the color of the value text
        /// </summary>
        [ComAliasName("System.UInt32")]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color ValueTextColor
        {
            // Colour of value text read back through the OLE conversion, so always opaque.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ValueTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.ValueTextColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ValueTextColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Pairs with ValueTextFont; the wrapper forwards the two separately, and changing
                // one does not touch the other.
                this.ocx.ValueTextColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///the font of the chart caption
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [ComAliasName("stdole.IFontDisp")]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Font CaptionFont
        {
            // GetFontFromIFont builds a System.Drawing.Font from the control's OLE font. Font
            // objects are immutable, so to change size or style, build a new Font and assign it;
            // the setter is the only path back to the control.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CaptionFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(this.ocx.CaptionFont);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CaptionFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIFontFromFont produces an OLE font object, and the cast to stdole.IFontDisp
                // gives the interface type the control's property expects. The ComAliasName above
                // records that COM type.
                this.ocx.CaptionFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        ///the font of the item axis label
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.IFontDisp")]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual System.Drawing.Font ItemAxisLabelFont
        {
            // Converted from the control's IFontDisp on each read; the wrapper keeps no Font of
            // its own.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemAxisLabelFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(this.ocx.ItemAxisLabelFont);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemAxisLabelFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Same conversion and cast as CaptionFont. The font is sent on its own and is not
                // tied to the ItemAxisLabel text.
                this.ocx.ItemAxisLabelFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        ///the font of the unit axis label
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        public virtual System.Drawing.Font UnitAxisLabelFont
        {
            // Read through GetFontFromIFont like the other font properties; there is no base-class
            // fallback, so reading before attachment throws.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisLabelFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(this.ocx.UnitAxisLabelFont);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisLabelFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Assigning the same Font instance again still makes a full conversion and COM
                // call; the wrapper does not compare it with the current value.
                this.ocx.UnitAxisLabelFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        ///the font of the item (data) axis
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [ComAliasName("stdole.IFontDisp")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Font ItemFont
        {
            // Font for the item axis values, distinct from ItemAxisLabelFont, which formats the
            // axis caption.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(this.ocx.ItemFont);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converted with GetIFontFromFont and cast to IFontDisp before the interface call.
                this.ocx.ItemFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        ///sets the font for the unit axis
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Font UnitFont
        {
            // Counterpart of ItemFont for the unit axis; each axis has its own value and label
            // fonts.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(this.ocx.UnitFont);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded immediately after conversion; other fonts are unaffected.
                this.ocx.UnitFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        ///sets the font for the legend values
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [ComAliasName("stdole.IFontDisp")]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Font LegendFont
        {
            // Font for legend entries; the legend title uses LegendTitleFont instead.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LegendFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(this.ocx.LegendFont);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LegendFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Sent even while ShowLegend is false, so the control already holds the font when
                // the legend is shown later.
                this.ocx.LegendFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        ///sets the font for the legend title
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [ComAliasName("stdole.IFontDisp")]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Font LegendTitleFont
        {
            // Read from the control each time and converted to a managed Font.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LegendTitleFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(this.ocx.LegendTitleFont);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LegendTitleFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Independent of LegendFont; setting one does not copy its value to the other.
                this.ocx.LegendTitleFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        ///sets the font for constant line labels
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.IFontDisp")]
        public virtual System.Drawing.Font ConstantLineFont
        {
            // Dispatch id 38 sits out of sequence between the legend fonts; the attribute, not the
            // order in the class, identifies the control member.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ConstantLineFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(this.ocx.ConstantLineFont);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ConstantLineFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Applies to the labels of items in ConstantLines; the collection object itself is
                // not touched by this setter.
                this.ocx.ConstantLineFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        ///sets the font for the value text
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [ComAliasName("stdole.IFontDisp")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Font ValueTextFont
        {
            // Font used for value text, read back through the same IFont conversion as the other
            // fonts.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ValueTextFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(this.ocx.ValueTextFont);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ValueTextFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged apart from the Font to IFontDisp conversion; ValueFormat
                // decides how the text is formatted.
                this.ocx.ValueTextFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        ///sets the label visibility setting
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual SimpleChart4.AxisLabelVisibilityMode AxisLabelVisibilityMode
        {
            // Enum pass-through controlling which axis labels are drawn; no combination with
            // AxisTickVisibilityMode is enforced here.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxisLabelVisibilityMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisLabelVisibilityMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxisLabelVisibilityMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Undefined enum values are forwarded without a check.
                this.ocx.AxisLabelVisibilityMode = value;
            }
        }
        
        /// <summary>
        ///ticks visibility mode
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        public virtual SimpleChart4.AxisTickVisibilityMode AxisTickVisibilityMode
        {
            // Enum pass-through for tick visibility, independent of the tick colour properties.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxisTickVisibilityMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxisTickVisibilityMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxisTickVisibilityMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Sent as one call to the control; the wrapper does not redraw afterwards.
                this.ocx.AxisTickVisibilityMode = value;
            }
        }
        
        /// <summary>
        ///whether or not to show majors or minors gridlines on the item axis
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual bool ShowItemAxisGridLines
        {
            // Item-axis counterpart of ShowUnitAxisGridLines; the two flags are separate values in
            // the control.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowItemAxisGridLines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowItemAxisGridLines;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowItemAxisGridLines", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded as is. The colour, opacity and style for these lines are set through
                // their own properties.
                this.ocx.ShowItemAxisGridLines = value;
            }
        }

        /// <summary>
        ///color of the item axis major or minor gridlines
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual System.Drawing.Color ItemAxisGridLineColor
        {
            // Colour read back through GetColorFromOleColor and therefore opaque; the line's
            // transparency comes from ItemAxisGridLineOpacity rather than from this colour's
            // alpha.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemAxisGridLineColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.ItemAxisGridLineColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemAxisGridLineColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Alpha in the assigned Color is dropped, so set ItemAxisGridLineOpacity to change
                // transparency.
                this.ocx.ItemAxisGridLineColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///opacity of the unit axis major or minor gridlines
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int UnitAxisGridLineOpacity
        {
            // Int pass-through with no range check; any value reaches the control, which decides
            // the meaning of out-of-range numbers.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisGridLineOpacity", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UnitAxisGridLineOpacity;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisGridLineOpacity", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Separate from UnitAxisGridLineColor because the colour conversion carries no
                // alpha; this int is the only transparency setting these lines have in the
                // wrapper.
                this.ocx.UnitAxisGridLineOpacity = value;
            }
        }
        
        /// <summary>
        ///opacity of the item axis major or minor gridlines
        /// </summary>
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual int ItemAxisGridLineOpacity
        {
            // Mirrors UnitAxisGridLineOpacity for the item axis, again with no range check.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemAxisGridLineOpacity", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ItemAxisGridLineOpacity;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemAxisGridLineOpacity", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged; zero or negative values are not filtered.
                this.ocx.ItemAxisGridLineOpacity = value;
            }
        }
        
        /// <summary>
        ///unit axis gridline style
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SimpleChart4.LineStyle UnitAxisGridLineStyle
        {
            // Not marked bindable. The LineStyle enum is passed straight through.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisGridLineStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UnitAxisGridLineStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UnitAxisGridLineStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Undefined LineStyle values cast from integers reach the control unchanged.
                this.ocx.UnitAxisGridLineStyle = value;
            }
        }
        
        /// <summary>
        ///item axis gridline style
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SimpleChart4.LineStyle ItemAxisGridLineStyle
        {
            // Item-axis counterpart of UnitAxisGridLineStyle; both use the same LineStyle enum but
            // are separate values.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemAxisGridLineStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ItemAxisGridLineStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemAxisGridLineStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded without validation, like the other enum setters.
                this.ocx.ItemAxisGridLineStyle = value;
            }
        }
        
        /// <summary>
        ///the back image of the control
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [ComAliasName("stdole.IPictureDisp")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Image BackImage
        {
            // GetPictureFromIPicture turns the control's IPictureDisp into a System.Drawing.Image.
            // The image is read from the control each time rather than cached here.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackImage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetPictureFromIPicture(this.ocx.BackImage);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackImage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIPictureFromPicture wraps the Image as an OLE picture, and the cast gives the
                // IPictureDisp type that the ComAliasName above names. Whether the image is drawn
                // also depends on ShowBackImage.
                this.ocx.BackImage = ((stdole.IPictureDisp)(GetIPictureFromPicture(value)));
            }
        }

        /// <summary>
        ///whether or not to show the back image
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowBackImage
        {
            // Boolean pass-through; toggling it sends only the flag, so the picture set through
            // BackImage stays in the control.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowBackImage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowBackImage;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowBackImage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowBackImage = value;
            }
        }
        
        /// <summary>
        ///opacity of the back image
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BackImageOpacity
        {
            // Int pass-through with no range check for the back image's opacity.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackImageOpacity", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackImageOpacity;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackImageOpacity", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged; the wrapper does not relate it to BackStyle or BackColor.
                this.ocx.BackImageOpacity = value;
            }
        }
        
        /// <summary>
        ///sets how to scale/draw the back image
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SimpleChart4.ImageDrawMode BackImageDrawMode
        {
            // Enum pass-through choosing how the back image is scaled; undefined values are not
            // rejected.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackImageDrawMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackImageDrawMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackImageDrawMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackImageDrawMode = value;
            }
        }
        
        /// <summary>
        ///the chart back image
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.IPictureDisp")]
        public virtual System.Drawing.Image ChartBackImage
        {
            // Same picture conversion as BackImage, but for the plot area's image, which is a
            // separate value in the control.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChartBackImage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetPictureFromIPicture(this.ocx.ChartBackImage);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChartBackImage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converted to IPictureDisp before the call. It is drawn only when
                // ShowChartBackImage is set, which is a separate property.
                this.ocx.ChartBackImage = ((stdole.IPictureDisp)(GetIPictureFromPicture(value)));
            }
        }

        /// <summary>
        ///whether or not to display the chart back image
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        public virtual bool ShowChartBackImage
        {
            // Boolean pass-through, independent of ShowBackImage.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowChartBackImage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowChartBackImage;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowChartBackImage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowChartBackImage = value;
            }
        }

        /// <summary>
        ///opacity of the chart back image
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        public virtual int ChartBackImageOpacity
        {
            // Int pass-through with no range check, separate from BackImageOpacity.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChartBackImageOpacity", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ChartBackImageOpacity;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChartBackImageOpacity", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwarded unchanged to the control.
                this.ocx.ChartBackImageOpacity = value;
            }
        }
        
        /// <summary>
        ///sets how to scale/draw the chart back image
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [BindableAttribute(true, BindingDirection.TwoWay)]
        public virtual SimpleChart4.ImageDrawMode ChartBackImageDrawMode
        {
            // Enum pass-through for scaling the chart back image, independent of
            // BackImageDrawMode.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChartBackImageDrawMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ChartBackImageDrawMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ChartBackImageDrawMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Undefined enum values are forwarded without a check.
                this.ocx.ChartBackImageDrawMode = value;
            }
        }
        
        /// <summary>
        ///the format of the value to be displayed.
        ///see http://msdn.microsoft.com/VBASIC/library/en-us/vafctschr/html/vaobjGeneralFormatProperty.asp
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual string ValueFormat
        {
            // Not marked bindable. The format string is returned as the control stores it.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ValueFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ValueFormat;
            }
            // The string is passed through without parsing, so an invalid pattern is reported only
            // by however the control reacts when it formats values.
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ValueFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ValueFormat = value;
            }
        }
        
        /// <summary>
        ///copies the chart to the clipboard
        /// </summary>
        public virtual void CopyToClipboard()
        {
            // Method calls use the MethodInvoke kind in the exception, which tells apart a
            // too-early call from a too-early property access.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CopyToClipboard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The clipboard work happens inside the control. A failing HRESULT from the call comes
            // back through COM interop as a .NET exception to the caller.
            this.ocx.CopyToClipboard();
        }
        
        /// <summary>
        ///show about box
        /// </summary>
        public virtual void About()
        {
            // This is the method registered in the constructor, so AxHost's about-box request ends
            // up here and needs an attached control like any other call.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("About", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.About();
        }
        
        /// <summary>
        ///saves to a stream object
        /// </summary>
        public virtual object SaveToStream(SimpleChart4.ImageFormat format)
        {
            // The result comes back as an untyped object, exactly as the control returned it. The
            // caller must know which type the control produces for the chosen format and cast it.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveToStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveToStream(format);
        }
        
        /// <summary>
        ///refreshes the control
        /// </summary>
        public virtual void CtlRefresh()
        {
            // Named CtlRefresh and forwarding to the control's Refresh; Control.Refresh inherited
            // by this class is a separate method, and calling it does not run this one.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CtlRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }
        
        /// <summary>
        ///returns an html image map based on the data used by the chart.
        ///be sure to append an initial '#' to the string you return into the usemap attribute for the client side to access the map.
        /// </summary>
        public virtual string GetHTMLImageMap(string elementID)
        {
            // elementID is passed unchanged, and the returned string is whatever the control
            // builds from its current data, so call it after the data series are filled.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetHTMLImageMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHTMLImageMap(elementID);
        }
        
        /// <summary>
        ///method to auto display all values
        /// </summary>
        public virtual void ShowAllValues(bool newVal)
        {
            // A method rather than a property: newVal is sent to the control, and there is no
            // getter here to read the state back.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowAllValues", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowAllValues(newVal);
        }
        
        /// <summary>
        ///save the chart to a file
        /// </summary>
        public virtual void SaveToFile(string fileName, SimpleChart4.ImageFormat format)
        {
            // fileName goes to the control as is; the wrapper does no path check, so a missing
            // directory or an invalid name surfaces as an exception from the COM call.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveToFile(fileName, format);
        }
        
        /// <summary>
        /// AxHost calls this override after it has created the ActiveX object. It is the only place
        /// ocx is assigned, so every other member depends on it having run successfully.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object, and the cast asks it for IAxisChart.
                // Any exception is caught and discarded, leaving ocx null, so a failure appears
                // later as InvalidActiveXStateException from whichever member is used first.
                this.ocx = ((SimpleChart4.IAxisChart)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
}
