/*
 * Hosts a plotting control (axes, grids, channels, legend, cursors and plot data) inside a Windows
 * Forms AxHost and exposes its _DSolvoVan interface as typed .NET properties, methods and events.
 * Each property and method tests the ocx field, throws InvalidActiveXStateException while it is
 * empty, and otherwise forwards to the interface, converting colors and fonts between .NET and OLE
 * forms on the way. ocx is filled either by AttachInterfaces from AxHost's GetOcx() or by
 * CreateHandle, which builds a Graph.GraphControl from OcxState, advises an event multicaster on
 * it and adds it as a child control. Control events come back as calls to the internal RaiseOn
 * methods, which invoke the handlers kept in private delegate fields through synchronized add and
 * remove accessors.
 */
namespace AxBelteNo
{
    using BelteNo;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// DefaultEvent makes the forms designer wire Draw when the control is double-clicked; the
    /// Clsid attribute carries the class id AxHost associates with this type, and it has to stay
    /// equal to the string passed to the base constructor below, or the two would name different
    /// controls.
    /// </summary>
    [DefaultEvent("Draw"), System.Windows.Forms.AxHost.ClsidAttribute("{861fdcff-33ad-4445-aaef-05daeb6147df}"), DesignTimeVisible(true)]
    public class AxSolvoVan : AxHost
    {
        
        /// <summary>
        /// The interface every member forwards to. Nothing in the constructor sets it; it is
        /// assigned by AttachInterfaces (a cast of GetOcx()) or by CreateHandle (a new
        /// Graph.GraphControl), and until one of those succeeds every property and method below
        /// throws InvalidActiveXStateException.
        /// </summary>
        private _DSolvoVan ocx;
        
        /// <summary>
        /// Receiver for the control's _DSolvoVanEvents, built with this host as its constructor
        /// argument. CreateSink makes one and connects it through a ConnectionPointCookie;
        /// CreateHandle makes one and advises it directly on the graph's connection point.
        /// </summary>
        private AxSolvoVanEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection made by CreateSink and broken by DetachSink. The CreateHandle path advises
        /// without creating a cookie, so there this field stays null.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// Invocation list behind the Draw event; null while no handler is subscribed, which is why
        /// RaiseOnDraw tests it before calling.
        /// </summary>
        private EventHandler onDraw;
        
        /// <summary>
        /// Handlers for MouseDownEvent; their delegate type comes from the BelteNo event interface
        /// and carries a _DSolvoVanEvents_MouseDownEvent argument rather than a Windows Forms
        /// MouseEventArgs.
        /// </summary>
        private _DSolvoVanEvents_MouseDownEventHandler onMouseDownEvent;
        
        /// <summary>
        /// Handlers for ClickEvent, kept apart from the inherited Control.Click list; only
        /// RaiseOnClickEvent invokes them.
        /// </summary>
        private EventHandler onClickEvent;
        
        /// <summary>
        /// Handlers for MouseMoveEvent, invoked only through RaiseOnMouseMoveEvent with the
        /// control's own event-argument type.
        /// </summary>
        private _DSolvoVanEvents_MouseMoveEventHandler onMouseMoveEvent;
        
        /// <summary>
        /// Handlers for MouseUpEvent, invoked only through RaiseOnMouseUpEvent.
        /// </summary>
        private _DSolvoVanEvents_MouseUpEventHandler onMouseUpEvent;
        
        /// <summary>
        /// Handlers for ReadyStateChange; plain EventHandler, so subscribers get only sender and
        /// EventArgs.
        /// </summary>
        private EventHandler onReadyStateChange;
        
        /// <summary>
        /// Handlers for DblClick, a separate list from the inherited Control.DoubleClick.
        /// </summary>
        private EventHandler onDblClick;
        
        /// <summary>
        /// Handlers for CursorValueChanged; the argument type is
        /// _DSolvoVanEvents_CursorValueChangedEvent from the interop assembly.
        /// </summary>
        private _DSolvoVanEvents_CursorValueChangedEventHandler onCursorValueChanged;
        
        /// <summary>
        /// Handlers for PauseClick, invoked through RaiseOnPauseClick.
        /// </summary>
        private _DSolvoVanEvents_PauseClickEventHandler onPauseClick;
        
        /// <summary>
        /// Hands the class id, without braces, to AxHost. The control object itself is not created
        /// in this constructor, so code that runs straight after construction must not touch any
        /// property or method of this class.
        /// </summary>
        public AxSolvoVan() : 
                base("861fdcff-33ad-4445-aaef-05daeb6147df")
        {
            // Makes AboutBox the action behind the About command AxHost offers at design time;
            // since AboutBox throws while ocx is null, that command only works after the control
            // is attached.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Pattern shared by every property in this class: getter and setter test ocx, throw
        /// InvalidActiveXStateException naming the property and PropertyGet or PropertySet, and
        /// otherwise forward to the same-named _DSolvoVan member. Hidden serialization stops the
        /// designer from writing the value into generated code. Colors cross the interface as
        /// OLE_COLOR, a 32-bit value in 0x00BBGGRR order, which the ComAliasName records.
        /// </summary>
        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color PlotBackColor
        {
            get
            {
                // Reached both before the control is created and after ocx has been left null by a
                // failed AttachInterfaces cast; both cases give the same exception.
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor reads the low byte as red: 0x000000FF comes back as red
                // 255, green 0, blue 0.
                return GetColorFromOleColor(ocx.PlotBackColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor goes the other way: blue (0, 0, 255) is sent as 0x00FF0000.
                // Alpha has no place in OLE_COLOR, so a half-transparent color reaches the control
                // without its transparency.
                ocx.PlotBackColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Fonts cross the interface as stdole.StdFont. This class holds no Font of its own; each
        /// read converts what the control currently reports with GetFontFromIFont.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdFont")]
        public virtual System.Drawing.Font AxisTitleFont
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxisTitleFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(ocx.AxisTitleFont);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxisTitleFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIFontFromFont returns an object that is cast to StdFont; the control receives
                // that converted font, not the System.Drawing.Font instance passed in.
                ocx.AxisTitleFont = ((stdole.StdFont)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// A 16-bit value passed through unchanged; no range check happens here, so which values
        /// are accepted and what they mean is decided by the control. Values above 32767 cannot be
        /// expressed in this type.
        /// </summary>
        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FrameStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameStyle = value;
            }
        }
        
        /// <summary>
        /// An enum from the BelteNo interop types, forwarded as is; a C# cast can put any integer
        /// into an enum variable, and nothing in this setter rejects values outside its named
        /// members.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TcmStandrdFrameID StandardFrameID
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StandardFrameID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.StandardFrameID;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StandardFrameID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.StandardFrameID = value;
            }
        }
        
        /// <summary>
        /// Same OLE_COLOR round trip as PlotBackColor. A system color is sent by index rather than
        /// RGB: SystemColors.Control goes out as 0x8000000F, the high bit plus system color number
        /// 15.
        /// </summary>
        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color GraphFrameColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphFrameColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.GraphFrameColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphFrameColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GraphFrameColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Converted like the other colors. A color read back is rebuilt from its channel values,
        /// so comparing it with ToArgb() checks the channels alone.
        /// </summary>
        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color MajorGridColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MajorGridColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.MajorGridColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MajorGridColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MajorGridColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Forwarded with the same Color to OLE_COLOR conversion; the getter converts back, so both
        /// directions depend on ocx being set.
        /// </summary>
        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color MinorGridColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinorGridColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.MinorGridColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinorGridColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MinorGridColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Color for the graph title, converted both ways with the AxHost helpers; it is stored
        /// only in the control, not in this class.
        /// </summary>
        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color GraphTitleColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphTitleColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.GraphTitleColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphTitleColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GraphTitleColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Font round trip as for AxisTitleFont; reading and writing each perform one conversion
        /// and one interface call.
        /// </summary>
        [DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdFont")]
        public virtual System.Drawing.Font GraphTitleFont
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphTitleFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(ocx.GraphTitleFont);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphTitleFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GraphTitleFont = ((stdole.StdFont)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// Same StdFont conversion as the other font properties; no copy of the font is kept here.
        /// </summary>
        [DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdFont")]
        public virtual System.Drawing.Font TickLabelFont
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TickLabelFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(ocx.TickLabelFont);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TickLabelFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TickLabelFont = ((stdole.StdFont)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// Font used for cursor values, forwarded through GetIFontFromFont and read back through
        /// GetFontFromIFont.
        /// </summary>
        [DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdFont")]
        public virtual System.Drawing.Font CursorValueFont
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CursorValueFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(ocx.CursorValueFont);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CursorValueFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CursorValueFont = ((stdole.StdFont)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// Legend font, converted the same way as the other font properties.
        /// </summary>
        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdFont")]
        public virtual System.Drawing.Font LegendTextFont
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendTextFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetFontFromIFont(ocx.LegendTextFont);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendTextFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LegendTextFont = ((stdole.StdFont)(GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// A bool forwarded without conversion; pairing it with GraphTitle, GraphTitleColor and
        /// GraphTitleFont is left to the control.
        /// </summary>
        [DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool GraphTitleVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphTitleVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GraphTitleVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphTitleVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GraphTitleVisible = value;
            }
        }
        
        /// <summary>
        /// The string goes to the control exactly as given; this class neither replaces null with
        /// an empty string nor trims it.
        /// </summary>
        [DispId(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string GraphTitle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GraphTitle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GraphTitle = value;
            }
        }
        
        /// <summary>
        /// A 16-bit code passed through with no check; the meaning of each number lies in the
        /// control.
        /// </summary>
        [DispId(15), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short GraphTitlePosition
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphTitlePosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GraphTitlePosition;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GraphTitlePosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GraphTitlePosition = value;
            }
        }
        
        /// <summary>
        /// The four frame offsets are separate properties, so setting all four makes four interface
        /// calls; no combined update exists in this class.
        /// </summary>
        [DispId(16), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FrameOffsetLeft
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameOffsetLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameOffsetLeft;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameOffsetLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameOffsetLeft = value;
            }
        }
        
        /// <summary>
        /// Top frame offset, an int forwarded unchanged; negative numbers are not rejected here.
        /// </summary>
        [DispId(17), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FrameOffsetTop
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameOffsetTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameOffsetTop;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameOffsetTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameOffsetTop = value;
            }
        }
        
        /// <summary>
        /// Right frame offset, forwarded as given.
        /// </summary>
        [DispId(18), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FrameOffsetRight
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameOffsetRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameOffsetRight;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameOffsetRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameOffsetRight = value;
            }
        }
        
        /// <summary>
        /// Bottom frame offset, forwarded as given; like the other three it is not checked against
        /// the control size.
        /// </summary>
        [DispId(19), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FrameOffsetBottom
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameOffsetBottom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameOffsetBottom;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameOffsetBottom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameOffsetBottom = value;
            }
        }
        
        /// <summary>
        /// Number of major divisions on X as a short; zero or negative values are passed straight
        /// to the control.
        /// </summary>
        [DispId(20), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short NumDivisionMajorX
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumDivisionMajorX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NumDivisionMajorX;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumDivisionMajorX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.NumDivisionMajorX = value;
            }
        }
        
        /// <summary>
        /// Major division count for Y, forwarded unchanged.
        /// </summary>
        [DispId(21), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short NumDivisionMajorY
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumDivisionMajorY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NumDivisionMajorY;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumDivisionMajorY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.NumDivisionMajorY = value;
            }
        }
        
        /// <summary>
        /// Minor division count for X, a short with no range check in this class.
        /// </summary>
        [DispId(22), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short NumDivisionMinorX
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumDivisionMinorX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NumDivisionMinorX;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumDivisionMinorX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.NumDivisionMinorX = value;
            }
        }
        
        /// <summary>
        /// Minor division count for Y, forwarded unchanged.
        /// </summary>
        [DispId(23), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short NumDivisionMinorY
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumDivisionMinorY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NumDivisionMinorY;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumDivisionMinorY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.NumDivisionMinorY = value;
            }
        }
        
        /// <summary>
        /// TcmLineStyle value forwarded as is, like the other enum properties.
        /// </summary>
        [DispId(24), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TcmLineStyle MajorGridLineStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MajorGridLineStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MajorGridLineStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MajorGridLineStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MajorGridLineStyle = value;
            }
        }
        
        /// <summary>
        /// TcmLineStyle for the minor grid; this setter does not validate it against the enum's
        /// members.
        /// </summary>
        [DispId(25), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TcmLineStyle MinorGridLineStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinorGridLineStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MinorGridLineStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinorGridLineStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MinorGridLineStyle = value;
            }
        }
        
        /// <summary>
        /// Major tick length as an int; units and limits are the control's.
        /// </summary>
        [DispId(26), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MajorTickLength
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MajorTickLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MajorTickLength;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MajorTickLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MajorTickLength = value;
            }
        }
        
        /// <summary>
        /// Major tick width, an int forwarded unchanged.
        /// </summary>
        [DispId(27), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MajorTickWidth
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MajorTickWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MajorTickWidth;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MajorTickWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MajorTickWidth = value;
            }
        }
        
        /// <summary>
        /// Minor tick length, forwarded unchanged.
        /// </summary>
        [DispId(28), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MinorTickLength
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinorTickLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MinorTickLength;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinorTickLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MinorTickLength = value;
            }
        }
        
        /// <summary>
        /// Minor tick width, forwarded unchanged.
        /// </summary>
        [DispId(29), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MinorTickWidth
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinorTickWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MinorTickWidth;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinorTickWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MinorTickWidth = value;
            }
        }
        
        /// <summary>
        /// Visibility flag forwarded as a bool; the major and minor X grids are switched
        /// independently by this and MinorGridXVisible.
        /// </summary>
        [DispId(30), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MajorGridXVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MajorGridXVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MajorGridXVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MajorGridXVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MajorGridXVisible = value;
            }
        }
        
        /// <summary>
        /// Minor X grid visibility, independent of the major grid flag in this class.
        /// </summary>
        [DispId(31), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MinorGridXVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinorGridXVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MinorGridXVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinorGridXVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MinorGridXVisible = value;
            }
        }
        
        /// <summary>
        /// Major tick visibility, forwarded unchanged.
        /// </summary>
        [DispId(32), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MajorTickVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MajorTickVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MajorTickVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MajorTickVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MajorTickVisible = value;
            }
        }
        
        /// <summary>
        /// Minor tick visibility, forwarded unchanged; the per-axis XAxisMinorTickVisible and
        /// YAxisMinorTickVisible are separate properties.
        /// </summary>
        [DispId(33), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MinorTickVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinorTickVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MinorTickVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinorTickVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MinorTickVisible = value;
            }
        }
        
        /// <summary>
        /// This class keeps no state between calls, so any link between TargetXAxis and the XAxis
        /// properties set after it lies wholly in the control; the int is passed through.
        /// </summary>
        [DispId(34), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TargetXAxis
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TargetXAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TargetXAxis;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TargetXAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TargetXAxis = value;
            }
        }
        
        /// <summary>
        /// Axis title string passed to the control as given, null included.
        /// </summary>
        [DispId(35), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string XAxisTitle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.XAxisTitle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XAxisTitle = value;
            }
        }
        
        /// <summary>
        /// A 16-bit code forwarded without validation.
        /// </summary>
        [DispId(36), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short XAxisPosition
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.XAxisPosition;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XAxisPosition = value;
            }
        }
        
        /// <summary>
        /// Scale mode as a short; no check of its value here.
        /// </summary>
        [DispId(37), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short XAxisScaleMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisScaleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.XAxisScaleMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisScaleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XAxisScaleMode = value;
            }
        }
        
        /// <summary>
        /// OLE_COLOR conversion as for the other colors; for example Color.FromArgb(0, 128, 0) is
        /// sent as 0x00008000.
        /// </summary>
        [DispId(38), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color XAxisScaleColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisScaleColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.XAxisScaleColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisScaleColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XAxisScaleColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// X axis title color, converted to and from OLE_COLOR.
        /// </summary>
        [DispId(39), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color XAxisTitleColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisTitleColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.XAxisTitleColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisTitleColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XAxisTitleColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Tick label color for X, same conversion.
        /// </summary>
        [DispId(40), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color XAxisTickLabelColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisTickLabelColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.XAxisTickLabelColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisTickLabelColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XAxisTickLabelColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Lower X limit as a double. This setter does not compare it with XAxisRangeMax; setting
        /// Min above the current Max sends both values to the control as they are. SetXAxisRange
        /// sets both in one call.
        /// </summary>
        [DispId(41), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double XAxisRangeMin
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisRangeMin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.XAxisRangeMin;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisRangeMin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XAxisRangeMin = value;
            }
        }
        
        /// <summary>
        /// Upper X limit, forwarded without comparison to XAxisRangeMin.
        /// </summary>
        [DispId(42), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double XAxisRangeMax
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisRangeMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.XAxisRangeMax;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisRangeMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XAxisRangeMax = value;
            }
        }
        
        /// <summary>
        /// X axis visibility flag, forwarded unchanged.
        /// </summary>
        [DispId(43), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool XAxisVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.XAxisVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XAxisVisible = value;
            }
        }
        
        /// <summary>
        /// X axis title visibility, forwarded unchanged.
        /// </summary>
        [DispId(44), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool XAxisTitleVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisTitleVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.XAxisTitleVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisTitleVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XAxisTitleVisible = value;
            }
        }
        
        /// <summary>
        /// X tick label visibility, forwarded unchanged.
        /// </summary>
        [DispId(45), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool XAxisTickLabelVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisTickLabelVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.XAxisTickLabelVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisTickLabelVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XAxisTickLabelVisible = value;
            }
        }
        
        /// <summary>
        /// Major Y grid visibility, the Y counterpart of MajorGridXVisible.
        /// </summary>
        [DispId(46), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MajorGridYVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MajorGridYVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MajorGridYVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MajorGridYVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MajorGridYVisible = value;
            }
        }
        
        /// <summary>
        /// Minor Y grid visibility, forwarded unchanged.
        /// </summary>
        [DispId(47), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MinorGridYVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinorGridYVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MinorGridYVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinorGridYVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MinorGridYVisible = value;
            }
        }
        
        /// <summary>
        /// Minor tick visibility for the X axis, separate from the general MinorTickVisible.
        /// </summary>
        [DispId(48), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool XAxisMinorTickVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisMinorTickVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.XAxisMinorTickVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisMinorTickVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XAxisMinorTickVisible = value;
            }
        }
        
        /// <summary>
        /// Int passed through; any link to the YAxis properties set afterwards is kept by the
        /// control, not here.
        /// </summary>
        [DispId(49), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TargetYAxis
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TargetYAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TargetYAxis;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TargetYAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TargetYAxis = value;
            }
        }
        
        /// <summary>
        /// Y axis title passed as given, null included.
        /// </summary>
        [DispId(50), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string YAxisTitle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.YAxisTitle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.YAxisTitle = value;
            }
        }
        
        /// <summary>
        /// Y axis position code, a short with no validation.
        /// </summary>
        [DispId(51), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short YAxisPosition
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.YAxisPosition;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.YAxisPosition = value;
            }
        }
        
        /// <summary>
        /// Y scale mode code, forwarded unchanged.
        /// </summary>
        [DispId(52), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short YAxisScaleMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisScaleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.YAxisScaleMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisScaleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.YAxisScaleMode = value;
            }
        }
        
        /// <summary>
        /// Y scale color, converted between Color and OLE_COLOR.
        /// </summary>
        [DispId(53), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color YAxisScaleColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisScaleColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.YAxisScaleColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisScaleColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.YAxisScaleColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Y axis title color, same conversion.
        /// </summary>
        [DispId(54), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color YAxisTitleColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisTitleColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.YAxisTitleColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisTitleColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.YAxisTitleColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Y tick label color, same conversion.
        /// </summary>
        [DispId(55), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color YAxisTickLabelColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisTickLabelColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.YAxisTickLabelColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisTickLabelColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.YAxisTickLabelColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Lower Y limit as a double, not checked against YAxisRangeMax; SetYAxisRange sets both
        /// limits together.
        /// </summary>
        [DispId(56), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double YAxisRangeMin
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisRangeMin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.YAxisRangeMin;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisRangeMin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.YAxisRangeMin = value;
            }
        }
        
        /// <summary>
        /// Upper Y limit, forwarded without comparison to YAxisRangeMin.
        /// </summary>
        [DispId(57), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double YAxisRangeMax
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisRangeMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.YAxisRangeMax;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisRangeMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.YAxisRangeMax = value;
            }
        }
        
        /// <summary>
        /// Y axis spacing offset, an int forwarded unchanged.
        /// </summary>
        [DispId(58), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int YAxisSpaceOffset
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisSpaceOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.YAxisSpaceOffset;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisSpaceOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.YAxisSpaceOffset = value;
            }
        }
        
        /// <summary>
        /// Y axis visibility, forwarded unchanged.
        /// </summary>
        [DispId(59), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool YAxisVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.YAxisVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.YAxisVisible = value;
            }
        }
        
        /// <summary>
        /// Y axis title visibility, forwarded unchanged.
        /// </summary>
        [DispId(60), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool YAxisTitleVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisTitleVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.YAxisTitleVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisTitleVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.YAxisTitleVisible = value;
            }
        }
        
        /// <summary>
        /// Y tick label visibility, forwarded unchanged.
        /// </summary>
        [DispId(61), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool YAxisTickLabelVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisTickLabelVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.YAxisTickLabelVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisTickLabelVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.YAxisTickLabelVisible = value;
            }
        }
        
        /// <summary>
        /// Minor tick visibility for the Y axis, forwarded unchanged.
        /// </summary>
        [DispId(62), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool YAxisMinorTickVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisMinorTickVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.YAxisMinorTickVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisMinorTickVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.YAxisMinorTickVisible = value;
            }
        }
        
        /// <summary>
        /// X axis spacing offset, the X counterpart of YAxisSpaceOffset.
        /// </summary>
        [DispId(63), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int XAxisSpaceOffset
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisSpaceOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.XAxisSpaceOffset;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisSpaceOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XAxisSpaceOffset = value;
            }
        }
        
        /// <summary>
        /// Int passed through; the Channel properties that follow keep no state in this class, so
        /// their link to TargetChannel is decided by the control.
        /// </summary>
        [DispId(64), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TargetChannel
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TargetChannel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TargetChannel;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TargetChannel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TargetChannel = value;
            }
        }
        
        /// <summary>
        /// Channel visibility flag, forwarded unchanged.
        /// </summary>
        [DispId(65), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ChannelVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ChannelVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ChannelVisible = value;
            }
        }
        
        /// <summary>
        /// Channel title string, passed as given.
        /// </summary>
        [DispId(66), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ChannelTitle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ChannelTitle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ChannelTitle = value;
            }
        }
        
        /// <summary>
        /// Channel color through Color and OLE_COLOR. AddPlotChannel, by contrast, takes the color
        /// as a raw uint, so no conversion happens there.
        /// </summary>
        [DispId(67), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color ChannelColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.ChannelColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ChannelColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Axis index for the channel as a short; not checked against GetNumberOfXAxis here.
        /// </summary>
        [DispId(68), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ChannelXAxis
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelXAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ChannelXAxis;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelXAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ChannelXAxis = value;
            }
        }
        
        /// <summary>
        /// Y axis index for the channel, not checked against GetNumberOfYAxis here.
        /// </summary>
        [DispId(69), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ChannelYAxis
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelYAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ChannelYAxis;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelYAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ChannelYAxis = value;
            }
        }
        
        /// <summary>
        /// TcmPlotStyle enum forwarded without validation.
        /// </summary>
        [DispId(70), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TcmPlotStyle ChannelPlotStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelPlotStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ChannelPlotStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelPlotStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ChannelPlotStyle = value;
            }
        }
        
        /// <summary>
        /// TcmLineStyle for the channel, forwarded unchanged.
        /// </summary>
        [DispId(71), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TcmLineStyle ChannelLineStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelLineStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ChannelLineStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelLineStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ChannelLineStyle = value;
            }
        }
        
        /// <summary>
        /// Channel line width, an int forwarded unchanged.
        /// </summary>
        [DispId(72), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ChannelLineWidth
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ChannelLineWidth;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ChannelLineWidth = value;
            }
        }
        
        /// <summary>
        /// TcmMarkerStyle forwarded as is.
        /// </summary>
        [DispId(73), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TcmMarkerStyle ChannelMarkerStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelMarkerStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ChannelMarkerStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelMarkerStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ChannelMarkerStyle = value;
            }
        }
        
        /// <summary>
        /// Marker size, an int forwarded unchanged.
        /// </summary>
        [DispId(74), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ChannelMarkerSize
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelMarkerSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ChannelMarkerSize;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelMarkerSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ChannelMarkerSize = value;
            }
        }
        
        /// <summary>
        /// Marker color, converted to and from OLE_COLOR.
        /// </summary>
        [DispId(75), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color ChannelMarkerColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelMarkerColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.ChannelMarkerColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelMarkerColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ChannelMarkerColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Marker fill flag, forwarded unchanged.
        /// </summary>
        [DispId(76), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ChannelMarkerFill
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelMarkerFill", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ChannelMarkerFill;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChannelMarkerFill", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ChannelMarkerFill = value;
            }
        }
        
        /// <summary>
        /// Legend visibility flag, forwarded unchanged.
        /// </summary>
        [DispId(77), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LegendVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LegendVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LegendVisible = value;
            }
        }
        
        /// <summary>
        /// Legend position code as a short, not validated here.
        /// </summary>
        [DispId(78), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short LegendPosition
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LegendPosition;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LegendPosition = value;
            }
        }
        
        /// <summary>
        /// Legend line length, an int forwarded unchanged.
        /// </summary>
        [DispId(79), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LegendLineLength
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendLineLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LegendLineLength;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendLineLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LegendLineLength = value;
            }
        }
        
        /// <summary>
        /// Legend spacing gap, forwarded unchanged.
        /// </summary>
        [DispId(80), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LegendSpaceGap
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendSpaceGap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LegendSpaceGap;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendSpaceGap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LegendSpaceGap = value;
            }
        }
        
        /// <summary>
        /// Legend text color, OLE_COLOR conversion both ways.
        /// </summary>
        [DispId(81), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color LegendTextColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendTextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.LegendTextColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendTextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LegendTextColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Legend frame visibility, forwarded unchanged.
        /// </summary>
        [DispId(82), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LegendFrameVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendFrameVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LegendFrameVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendFrameVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LegendFrameVisible = value;
            }
        }
        
        /// <summary>
        /// Legend background fill flag, forwarded unchanged; the fill color itself is
        /// LegendBackColor.
        /// </summary>
        [DispId(83), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LegendFillBackgnd
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendFillBackgnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LegendFillBackgnd;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendFillBackgnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LegendFillBackgnd = value;
            }
        }
        
        /// <summary>
        /// Legend frame color, converted like the other colors.
        /// </summary>
        [DispId(84), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color LegendFrameColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendFrameColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.LegendFrameColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendFrameColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LegendFrameColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Legend background color, converted like the other colors.
        /// </summary>
        [DispId(85), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color LegendBackColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.LegendBackColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LegendBackColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Left legend margin, one of four separate int properties, each its own interface call.
        /// </summary>
        [DispId(86), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LegendPosMarginL
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendPosMarginL", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LegendPosMarginL;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendPosMarginL", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LegendPosMarginL = value;
            }
        }
        
        /// <summary>
        /// Right legend margin, forwarded unchanged.
        /// </summary>
        [DispId(87), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LegendPosMarginR
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendPosMarginR", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LegendPosMarginR;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendPosMarginR", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LegendPosMarginR = value;
            }
        }
        
        /// <summary>
        /// Top legend margin, forwarded unchanged.
        /// </summary>
        [DispId(88), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LegendPosMarginT
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendPosMarginT", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LegendPosMarginT;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendPosMarginT", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LegendPosMarginT = value;
            }
        }
        
        /// <summary>
        /// Bottom legend margin, forwarded unchanged.
        /// </summary>
        [DispId(89), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LegendPosMarginB
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendPosMarginB", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LegendPosMarginB;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendPosMarginB", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LegendPosMarginB = value;
            }
        }
        
        /// <summary>
        /// Gradient switch, forwarded unchanged; GradientBrightness and GradientStyle are set
        /// independently.
        /// </summary>
        [DispId(90), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool GradientEnable
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientEnable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GradientEnable;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientEnable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GradientEnable = value;
            }
        }
        
        /// <summary>
        /// Brightness as a short with no range check in this class.
        /// </summary>
        [DispId(91), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short GradientBrightness
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientBrightness", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GradientBrightness;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientBrightness", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GradientBrightness = value;
            }
        }
        
        /// <summary>
        /// Gradient style code, forwarded unchanged.
        /// </summary>
        [DispId(92), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short GradientStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GradientStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GradientStyle = value;
            }
        }
        
        /// <summary>
        /// Precision for X labels as a short; negative values are passed through as they are.
        /// </summary>
        [DispId(93), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short XAxisPrecision
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisPrecision", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.XAxisPrecision;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisPrecision", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XAxisPrecision = value;
            }
        }
        
        /// <summary>
        /// Precision for Y labels, forwarded unchanged.
        /// </summary>
        [DispId(94), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short YAxisPrecision
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisPrecision", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.YAxisPrecision;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisPrecision", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.YAxisPrecision = value;
            }
        }
        
        /// <summary>
        /// Zoom switch, forwarded unchanged; DragZoomEnabled is a separate flag.
        /// </summary>
        [DispId(95), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ZoomEnabled
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ZoomEnabled;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ZoomEnabled = value;
            }
        }
        
        /// <summary>
        /// Color converted like the others.
        /// </summary>
        [DispId(96), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color SuppFrameColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SuppFrameColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(ocx.SuppFrameColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SuppFrameColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SuppFrameColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// A short id forwarded without validation.
        /// </summary>
        [DispId(97), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short SuppFrameID
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SuppFrameID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SuppFrameID;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SuppFrameID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SuppFrameID = value;
            }
        }
        
        /// <summary>
        /// Frame thickness, an int forwarded unchanged.
        /// </summary>
        [DispId(98), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FrameThick
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameThick", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameThick;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameThick", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameThick = value;
            }
        }
        
        /// <summary>
        /// Int forwarded unchanged; this class does not compare it with the counts given to the
        /// plot methods.
        /// </summary>
        [DispId(99), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MaxDataPoints
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxDataPoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MaxDataPoints;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxDataPoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MaxDataPoints = value;
            }
        }
        
        /// <summary>
        /// Scroll mode code, forwarded unchanged.
        /// </summary>
        [DispId(100), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ScrollMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScrollMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScrollMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScrollMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScrollMode = value;
            }
        }
        
        /// <summary>
        /// A float, so it carries single precision only: 0.1 is held as about 0.100000001 before it
        /// reaches the control.
        /// </summary>
        [DispId(101), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float BlockScrollBoundary
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BlockScrollBoundary", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BlockScrollBoundary;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BlockScrollBoundary", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BlockScrollBoundary = value;
            }
        }
        
        /// <summary>
        /// Drag-zoom flag, forwarded unchanged.
        /// </summary>
        [DispId(102), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DragZoomEnabled
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DragZoomEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DragZoomEnabled;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DragZoomEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DragZoomEnabled = value;
            }
        }
        
        /// <summary>
        /// Axis control mode code, forwarded unchanged.
        /// </summary>
        [DispId(103), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short AxisCtrlMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxisCtrlMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AxisCtrlMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxisCtrlMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AxisCtrlMode = value;
            }
        }
        
        /// <summary>
        /// Bool forwarded unchanged, like the other CTB properties that follow.
        /// </summary>
        [DispId(104), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CTBVisible
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTBVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CTBVisible;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTBVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CTBVisible = value;
            }
        }
        
        /// <summary>
        /// Border style code as a short, forwarded unchanged.
        /// </summary>
        [DispId(105), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short CTBBorderStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTBBorderStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CTBBorderStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTBBorderStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CTBBorderStyle = value;
            }
        }
        
        /// <summary>
        /// Bool forwarded unchanged.
        /// </summary>
        [DispId(106), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CTBFlatButton
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTBFlatButton", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CTBFlatButton;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTBFlatButton", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CTBFlatButton = value;
            }
        }
        
        /// <summary>
        /// Button width as a short, forwarded unchanged.
        /// </summary>
        [DispId(107), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short CTBButtonWidth
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTBButtonWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CTBButtonWidth;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTBButtonWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CTBButtonWidth = value;
            }
        }
        
        /// <summary>
        /// Button height as a short, forwarded unchanged.
        /// </summary>
        [DispId(108), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short CTBButtonHeight
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTBButtonHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CTBButtonHeight;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTBButtonHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CTBButtonHeight = value;
            }
        }
        
        /// <summary>
        /// An int forwarded unchanged; how its bits or value are read is up to the control.
        /// </summary>
        [DispId(109), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CTBItems
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTBItems", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CTBItems;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CTBItems", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CTBItems = value;
            }
        }
        
        /// <summary>
        /// Autoscale flag for X; forwarding it does not change XAxisRangeMin or XAxisRangeMax in
        /// this class.
        /// </summary>
        [DispId(110), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool XAxisAutoScale
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisAutoScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.XAxisAutoScale;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XAxisAutoScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XAxisAutoScale = value;
            }
        }
        
        /// <summary>
        /// Autoscale flag for Y, forwarded unchanged.
        /// </summary>
        [DispId(111), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool YAxisAutoScale
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisAutoScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.YAxisAutoScale;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YAxisAutoScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.YAxisAutoScale = value;
            }
        }
        
        /// <summary>
        /// Bool forwarded unchanged.
        /// </summary>
        [DispId(112), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DataStore
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataStore", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DataStore;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataStore", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DataStore = value;
            }
        }
        
        /// <summary>
        /// Buffer size as an int, forwarded unchanged.
        /// </summary>
        [DispId(113), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PlotBufferSize
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotBufferSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PlotBufferSize;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotBufferSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PlotBufferSize = value;
            }
        }
        
        /// <summary>
        /// Plot mode code, forwarded unchanged.
        /// </summary>
        [DispId(114), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PlotMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PlotMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PlotMode = value;
            }
        }
        
        /// <summary>
        /// Plain EventHandler event backed by onDraw instead of a compiler-made field, so the
        /// accessors below control how the list changes.
        /// </summary>
        public event EventHandler Draw
        {
            // Synchronized locks on this instance during add, so two threads subscribing at once
            // cannot lose one of the handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine with a null list returns value itself; adding the same handler
                // twice puts it in the list twice, and it then runs twice per event.
                this.onDraw = ((EventHandler)(System.Delegate.Combine(this.onDraw, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching entry only: a handler added twice and
                // removed once still runs once. Removing a handler that was never added leaves the
                // list as it was.
                this.onDraw = ((EventHandler)(System.Delegate.Remove(this.onDraw, value)));
            }
        }
        
        /// <summary>
        /// Separate from the inherited Control.MouseDown; it is fed only through
        /// RaiseOnMouseDownEvent and carries the control's own event type. Add and remove lock and
        /// combine as for Draw.
        /// </summary>
        public event _DSolvoVanEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseDownEvent = ((_DSolvoVanEvents_MouseDownEventHandler)(System.Delegate.Combine(this.onMouseDownEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseDownEvent = ((_DSolvoVanEvents_MouseDownEventHandler)(System.Delegate.Remove(this.onMouseDownEvent, value)));
            }
        }
        
        /// <summary>
        /// Distinct from the inherited Control.Click; handlers here run only when RaiseOnClickEvent
        /// is called.
        /// </summary>
        public event EventHandler ClickEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onClickEvent = ((EventHandler)(System.Delegate.Combine(this.onClickEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onClickEvent = ((EventHandler)(System.Delegate.Remove(this.onClickEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate from Control.MouseMove; raised only through RaiseOnMouseMoveEvent.
        /// </summary>
        public event _DSolvoVanEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseMoveEvent = ((_DSolvoVanEvents_MouseMoveEventHandler)(System.Delegate.Combine(this.onMouseMoveEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseMoveEvent = ((_DSolvoVanEvents_MouseMoveEventHandler)(System.Delegate.Remove(this.onMouseMoveEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate from Control.MouseUp; raised only through RaiseOnMouseUpEvent.
        /// </summary>
        public event _DSolvoVanEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseUpEvent = ((_DSolvoVanEvents_MouseUpEventHandler)(System.Delegate.Combine(this.onMouseUpEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseUpEvent = ((_DSolvoVanEvents_MouseUpEventHandler)(System.Delegate.Remove(this.onMouseUpEvent, value)));
            }
        }
        
        /// <summary>
        /// Raised through RaiseOnReadyStateChange; accessors follow the Draw pattern.
        /// </summary>
        public event EventHandler ReadyStateChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onReadyStateChange = ((EventHandler)(System.Delegate.Combine(this.onReadyStateChange, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onReadyStateChange = ((EventHandler)(System.Delegate.Remove(this.onReadyStateChange, value)));
            }
        }
        
        /// <summary>
        /// Distinct from the inherited Control.DoubleClick; handlers are kept in onDblClick.
        /// </summary>
        public event EventHandler DblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDblClick = ((EventHandler)(System.Delegate.Combine(this.onDblClick, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDblClick = ((EventHandler)(System.Delegate.Remove(this.onDblClick, value)));
            }
        }
        
        /// <summary>
        /// Carries _DSolvoVanEvents_CursorValueChangedEvent arguments; subscribe here instead of
        /// polling GetCursorValue.
        /// </summary>
        public event _DSolvoVanEvents_CursorValueChangedEventHandler CursorValueChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onCursorValueChanged = ((_DSolvoVanEvents_CursorValueChangedEventHandler)(System.Delegate.Combine(this.onCursorValueChanged, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onCursorValueChanged = ((_DSolvoVanEvents_CursorValueChangedEventHandler)(System.Delegate.Remove(this.onCursorValueChanged, value)));
            }
        }
        
        /// <summary>
        /// Carries _DSolvoVanEvents_PauseClickEvent arguments; accessors follow the Draw pattern.
        /// </summary>
        public event _DSolvoVanEvents_PauseClickEventHandler PauseClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onPauseClick = ((_DSolvoVanEvents_PauseClickEventHandler)(System.Delegate.Combine(this.onPauseClick, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onPauseClick = ((_DSolvoVanEvents_PauseClickEventHandler)(System.Delegate.Remove(this.onPauseClick, value)));
            }
        }
        
        /// <summary>
        /// Methods share the properties' guard but report MethodInvoke. The short argument is
        /// passed unchanged; no conversion from bool takes place here.
        /// </summary>
        public virtual void SetChartPause(short bPause)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetChartPause", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetChartPause(bPause);
        }
        
        /// <summary>
        /// Returns the control's short as is; the copy into retVal does not change it.
        /// </summary>
        public virtual short GetChartPause()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetChartPause", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = ocx.GetChartPause();
            return retVal;
        }
        
        /// <summary>
        /// ref double passes a reference to one double, and nNumData says how many values the
        /// control is to take; nothing here checks nNumData against any buffer.
        /// </summary>
        public virtual void PlotXY(int nChannel, ref double pXBuffer, ref double pYBuffer, int nNumData)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotXY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PlotXY(nChannel, ref pXBuffer, ref pYBuffer, nNumData);
        }
        
        /// <summary>
        /// Same shape as PlotXY, but only X values come by reference; fYIniVal and fYIncVal are
        /// plain doubles handed to the control with the count.
        /// </summary>
        public virtual void PlotX(int nChannel, ref double pXBuffer, double fYIniVal, double fYIncVal, int nNumData)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PlotX(nChannel, ref pXBuffer, fYIniVal, fYIncVal, nNumData);
        }
        
        /// <summary>
        /// Y values by reference, with X given as fXIniVal and fXIncVal; all five arguments pass
        /// through unchanged.
        /// </summary>
        public virtual void PlotY(int nChannel, ref double pYBuffer, double fXIniVal, double fXIncVal, int nNumData)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PlotY(nChannel, ref pYBuffer, fXIniVal, fXIncVal, nNumData);
        }
        
        /// <summary>
        /// The control writes into pBuffer by reference, up to nCount per its own rules; the int it
        /// returns is passed back unchanged.
        /// </summary>
        public virtual int GetPlotDataX(int nChannel, ref double pBuffer, int nCount)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPlotDataX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.GetPlotDataX(nChannel, ref pBuffer, nCount);
            return retVal;
        }
        
        /// <summary>
        /// Y counterpart of GetPlotDataX with the same reference and count handling.
        /// </summary>
        public virtual int GetPlotDataY(int nChannel, ref double pBuffer, int nCount)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPlotDataY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.GetPlotDataY(nChannel, ref pBuffer, nCount);
            return retVal;
        }
        
        /// <summary>
        /// Forwarded with no counter kept here; pairing it with EnableScreenUpdate is left to the
        /// caller.
        /// </summary>
        public virtual void DisableScreenUpdate()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisableScreenUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DisableScreenUpdate();
        }
        
        /// <summary>
        /// Forwarded unchanged; nothing here checks that DisableScreenUpdate was called first.
        /// </summary>
        public virtual void EnableScreenUpdate()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableScreenUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EnableScreenUpdate();
        }
        
        /// <summary>
        /// The short flag and the short result both pass unchanged; the result is not turned into
        /// an exception.
        /// </summary>
        public virtual short Print(short bInvertColor)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Print", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = ocx.Print(bInvertColor);
            return retVal;
        }
        
        /// <summary>
        /// The int goes to the control unchanged; this class stores no copy of it.
        /// </summary>
        public virtual void PassKey(int nPassKey)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PassKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PassKey(nPassKey);
        }
        
        /// <summary>
        /// Count query for one channel; the channel number is not checked against
        /// GetNumberOfChannels here.
        /// </summary>
        public virtual int GetPlotaDataNum(int nChannel)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPlotaDataNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.GetPlotaDataNum(nChannel);
            return retVal;
        }
        
        /// <summary>
        /// Also the AboutBoxDelegate target set in the constructor, so the design-time About
        /// command goes through this guard.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        /// <summary>
        /// Returns the control's count unchanged.
        /// </summary>
        public virtual int GetNumberOfXAxis()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumberOfXAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.GetNumberOfXAxis();
            return retVal;
        }
        
        /// <summary>
        /// Returns whatever int the control gives back for the new axis, unchanged.
        /// </summary>
        public virtual int AddXAxis()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddXAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.AddXAxis();
            return retVal;
        }
        
        /// <summary>
        /// The index is a short while the count methods return int; indexes above 32767 cannot be
        /// passed.
        /// </summary>
        public virtual void DeleteXAxis(short nAxisIndex)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteXAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteXAxis(nAxisIndex);
        }
        
        /// <summary>
        /// Returns the control's Y axis count unchanged.
        /// </summary>
        public virtual int GetNumberOfYAxis()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumberOfYAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.GetNumberOfYAxis();
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's result for the new Y axis unchanged.
        /// </summary>
        public virtual int AddYAxis()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddYAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.AddYAxis();
            return retVal;
        }
        
        /// <summary>
        /// Short index forwarded unchanged; not checked against GetNumberOfYAxis.
        /// </summary>
        public virtual void DeleteYAxis(short nAxisIndex)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteYAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteYAxis(nAxisIndex);
        }
        
        /// <summary>
        /// The color is a raw uint, not a Color: red is passed as
        /// (uint)ColorTranslator.ToOle(Color.Red), which is 0x000000FF, or 255.
        /// </summary>
        public virtual void AddPlotChannel(short nXAxisIndex, short nYAxisIndex, uint clColor)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPlotChannel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddPlotChannel(nXAxisIndex, nYAxisIndex, clColor);
        }
        
        /// <summary>
        /// Channel index forwarded unchanged.
        /// </summary>
        public virtual void DeletePlotChannel(int nChannelIndex)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeletePlotChannel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeletePlotChannel(nChannelIndex);
        }
        
        /// <summary>
        /// Returns the control's channel count unchanged.
        /// </summary>
        public virtual int GetNumberOfChannels()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumberOfChannels", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.GetNumberOfChannels();
            return retVal;
        }
        
        /// <summary>
        /// Both arguments are shorts and the result an int, each passed through unchanged.
        /// </summary>
        public virtual int GetCursorAttribute(short nCursorNo, short nAttributeID)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCursorAttribute", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.GetCursorAttribute(nCursorNo, nAttributeID);
            return retVal;
        }
        
        /// <summary>
        /// Forwarded unchanged; the value read back with GetCursorAttribute comes from the control,
        /// not from a copy here.
        /// </summary>
        public virtual void SetCursorAttribute(short nCursorNo, short nAttributeID, int attrValue)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCursorAttribute", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetCursorAttribute(nCursorNo, nAttributeID, attrValue);
        }
        
        /// <summary>
        /// Buffers arrive as ref object with a short type code beside each; neither code nor object
        /// is checked here before forwarding.
        /// </summary>
        public virtual void PlotXY_VT(int nChannel, ref object pXBuffer, short nXDataType, ref object pYBuffer, short nYDataType, int nNumData)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotXY_VT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PlotXY_VT(nChannel, ref pXBuffer, nXDataType, ref pYBuffer, nYDataType, nNumData);
        }
        
        /// <summary>
        /// Forwarded with the channel number unchanged.
        /// </summary>
        public virtual void DeletePlot(int nChannel)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeletePlot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeletePlot(nChannel);
        }
        
        /// <summary>
        /// Converts through the control: the axis index and value go in, and the pixel it reports
        /// comes back unchanged.
        /// </summary>
        public virtual int XValueToPixel(short nXAxisIdx, double fXValue)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XValueToPixel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.XValueToPixel(nXAxisIdx, fXValue);
            return retVal;
        }
        
        /// <summary>
        /// Y counterpart of XValueToPixel.
        /// </summary>
        public virtual int YValueToPixel(short nYAxisIdx, double fYValue)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("YValueToPixel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.YValueToPixel(nYAxisIdx, fYValue);
            return retVal;
        }
        
        /// <summary>
        /// Forwarded with no arguments.
        /// </summary>
        public virtual void RefreshAll()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RefreshAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RefreshAll();
        }
        
        /// <summary>
        /// Sets both X limits in one call, where XAxisRangeMin and XAxisRangeMax take two; the
        /// short redraw flag passes unchanged and no Min below Max check is made.
        /// </summary>
        public virtual void SetXAxisRange(short nXAxisIdx, double fXMin, double fXMax, short bRedraw)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetXAxisRange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetXAxisRange(nXAxisIdx, fXMin, fXMax, bRedraw);
        }
        
        /// <summary>
        /// Y counterpart of SetXAxisRange with the same pass-through arguments.
        /// </summary>
        public virtual void SetYAxisRange(short nYAxisIdx, double fYMin, double fYMax, short bRedraw)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetYAxisRange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetYAxisRange(nYAxisIdx, fYMin, fYMax, bRedraw);
        }
        
        /// <summary>
        /// Y buffer as ref object with a type code; the X start and step are plain doubles.
        /// </summary>
        public virtual void PlotY_VT(int nChannel, ref object pYBuffer, short nYDataType, double fXIniVal, double fXIncVal, int nNumData)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotY_VT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PlotY_VT(nChannel, ref pYBuffer, nYDataType, fXIniVal, fXIncVal, nNumData);
        }
        
        /// <summary>
        /// X buffer as ref object with a type code; the Y start and step are plain doubles.
        /// </summary>
        public virtual void PlotX_VT(int nChannel, ref object pXBuffer, short nXDataType, double fYIniVal, double fYIncVal, int nNumData)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotX_VT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PlotX_VT(nChannel, ref pXBuffer, nXDataType, fYIniVal, fYIncVal, nNumData);
        }
        
        /// <summary>
        /// Results come back through the two ref doubles; whatever they held before the call is
        /// what remains if the control writes nothing.
        /// </summary>
        public virtual void GetCursorValue(short nCursorNo, ref double pXVal, ref double pYVal)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCursorValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GetCursorValue(nCursorNo, ref pXVal, ref pYVal);
        }
        
        /// <summary>
        /// Forwarded unchanged; CursorValueChanged is the event for changes to these values.
        /// </summary>
        public virtual void SetCursorValue(short nCursorNo, double fXVal, double fYVal)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCursorValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetCursorValue(nCursorNo, fXVal, fYVal);
        }
        
        /// <summary>
        /// The cast converts whatever numeric type the interface returns into double.
        /// </summary>
        public virtual double GetCursorDeltaX()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCursorDeltaX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = ((double)(ocx.GetCursorDeltaX()));
            return retVal;
        }
        
        /// <summary>
        /// Y counterpart of GetCursorDeltaX, cast the same way.
        /// </summary>
        public virtual double GetCursorDeltaY()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCursorDeltaY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = ((double)(ocx.GetCursorDeltaY()));
            return retVal;
        }
        
        /// <summary>
        /// Forwarded with no arguments.
        /// </summary>
        public virtual void UpdatePlot()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdatePlot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UpdatePlot();
        }
        
        /// <summary>
        /// The path string goes as given and the control's int result comes back unchanged; a
        /// failure code does not become an exception here.
        /// </summary>
        public virtual int SaveToTextFile(string szFilePath)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveToTextFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.SaveToTextFile(szFilePath);
            return retVal;
        }
        
        /// <summary>
        /// Forwarded unchanged; the clipboard is written by the control, not by this class.
        /// </summary>
        public virtual void SaveToClipboard()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveToClipboard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveToClipboard();
        }
        
        /// <summary>
        /// Same argument shape as PlotXY, forwarded to a different interface method.
        /// </summary>
        public virtual void PlotChart(int nChannel, ref double pXBuf, ref double pYBuf, int nNumData)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlotChart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PlotChart(nChannel, ref pXBuf, ref pYBuf, nNumData);
        }
        
        /// <summary>
        /// AxHost calls this to connect events. Any exception is swallowed, so if connecting fails
        /// the control still works but no RaiseOn method is ever reached through this path.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created before the cookie because the cookie constructor
                // advises it on the control's _DSolvoVanEvents connection point.
                this.eventMulticaster = new AxSolvoVanEventMulticaster(this);
                this.cookie = new ConnectionPointCookie(this.ocx, eventMulticaster, typeof(_DSolvoVanEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Breaks the connection made in CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // When CreateSink failed, or the CreateHandle path was used, cookie is null; the
                // resulting exception is caught below and teardown continues.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Under Mono an AxHost creates no COM control and throws NotSupportedException when its
        /// window is made, so the graph stand-in takes the control's place here: it is made from
        /// OcxState (no licence key is taken or made), its events are advised to a multicaster
        /// through its connection point, and it fills this host, whose own window is made as a
        /// plain Control's (Control.CreateHandle, called past AxHost's). The host takes no focus.
        /// </summary>
        protected override void CreateHandle()
        {
            // Skipped once ocx is set, either by AttachInterfaces or by an earlier call here, so a
            // recreated handle neither builds a second graph nor advises the multicaster twice.
            if (ocx == null)
            {
                // The graph is built from the state AxHost holds, so design-time settings saved in
                // OcxState reach it.
                Graph.GraphControl graph = new Graph.GraphControl(OcxState);
                // Assigning the graph to ocx is what makes every property and method of this class
                // forward to it from now on.
                this.ocx = graph;
                // Not CreateSink: Mono's ConnectionPointCookie throws, in its finalizer too.
                this.eventMulticaster = new AxSolvoVanEventMulticaster(this);
                // Events are connected by hand here: the graph's connection point for
                // _DSolvoVanEvents is looked up by the interface's GUID and the multicaster
                // advised on it.
                System.Runtime.InteropServices.ComTypes.IConnectionPoint point;
                Guid events = typeof(_DSolvoVanEvents).GUID;
                graph.FindConnectionPoint(ref events, out point);
                int connection;
                // The connection number is kept only in a local, so nothing later unadvises this
                // connection; DetachSink works only on cookie.
                point.Advise(this.eventMulticaster, out connection);
                // Turning off Selectable keeps tab navigation from stopping on the host; whether
                // the child graph can take focus is decided by the graph's own styles.
                this.SetStyle(ControlStyles.Selectable, false);
                // Adding the graph to Controls makes it a child window of this host, created along
                // with the host's handle below.
                this.Controls.Add(graph);
            }
            // A C# base call here would reach AxHost.CreateHandle, which Control.CreateHandle sits
            // below; this DynamicMethod, owned by AxSolvoVan with visibility checks skipped, takes
            // a Control and calls the protected method directly.
            System.Reflection.Emit.DynamicMethod create = new System.Reflection.Emit.DynamicMethod("CreateHandle", null, new[] { typeof(Control) }, typeof(AxSolvoVan), true);
            System.Reflection.Emit.ILGenerator il = create.GetILGenerator();
            il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
            // OpCodes.Call rather than Callvirt binds to Control's own implementation, so the
            // AxHost override and this override are both passed by instead of being dispatched to
            // again.
            il.Emit(System.Reflection.Emit.OpCodes.Call, typeof(Control).GetMethod("CreateHandle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
            il.Emit(System.Reflection.Emit.OpCodes.Ret);
            // Static dynamic method, so the target is null and this host is the single argument;
            // this runs on both paths, whether or not the graph was created above.
            create.Invoke(null, new object[] { this });
        }

        /// <summary>
        /// Mono's AxHost throws here too; the stand-in has no mnemonics.
        /// </summary>
        protected override bool ProcessMnemonic(char charCode)
        {
            // Returning false reports the key as unhandled, so mnemonic processing goes on to
            // other controls.
            return false;
        }

        /// <summary>
        /// AxHost calls this once the ActiveX object exists; the cast picks the _DSolvoVan
        /// interface from it.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the cast or GetOcx throws, the exception is swallowed and ocx keeps its
                // previous value, usually null, so later member calls raise
                // InvalidActiveXStateException and CreateHandle builds the graph instead.
                this.ocx = ((BelteNo._DSolvoVan)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Internal entry point for raising Draw from elsewhere in the assembly. With no subscriber
        /// the field is null and nothing runs; otherwise every handler runs in order on the
        /// caller's thread.
        /// </summary>
        internal void RaiseOnDraw(object sender, System.EventArgs e)
        {
            if ((this.onDraw != null))
            {
                this.onDraw(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the MouseDownEvent handlers with the control's event object unchanged; nothing
        /// runs when onMouseDownEvent is null.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DSolvoVanEvents_MouseDownEvent e)
        {
            if ((this.onMouseDownEvent != null))
            {
                this.onMouseDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the ClickEvent handlers; the inherited Control.Click is not raised here.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((this.onClickEvent != null))
            {
                this.onClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the MouseMoveEvent handlers with the control's event object.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DSolvoVanEvents_MouseMoveEvent e)
        {
            if ((this.onMouseMoveEvent != null))
            {
                this.onMouseMoveEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the MouseUpEvent handlers with the control's event object.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DSolvoVanEvents_MouseUpEvent e)
        {
            if ((this.onMouseUpEvent != null))
            {
                this.onMouseUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the ReadyStateChange handlers with sender and EventArgs passed through.
        /// </summary>
        internal void RaiseOnReadyStateChange(object sender, System.EventArgs e)
        {
            if ((this.onReadyStateChange != null))
            {
                this.onReadyStateChange(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the DblClick handlers; the inherited Control.DoubleClick is not raised here.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.onDblClick != null))
            {
                this.onDblClick(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the CursorValueChanged handlers; the event object is passed unchanged, so
        /// handlers read the cursor data from it.
        /// </summary>
        internal void RaiseOnCursorValueChanged(object sender, _DSolvoVanEvents_CursorValueChangedEvent e)
        {
            if ((this.onCursorValueChanged != null))
            {
                this.onCursorValueChanged(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the PauseClick handlers; an exception thrown by one handler stops the rest and
        /// propagates to the caller.
        /// </summary>
        internal void RaiseOnPauseClick(object sender, _DSolvoVanEvents_PauseClickEvent e)
        {
            if ((this.onPauseClick != null))
            {
                this.onPauseClick(sender, e);
            }
        }
    }
}
