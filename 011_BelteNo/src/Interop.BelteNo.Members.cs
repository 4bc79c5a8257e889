using System.Runtime.InteropServices;

namespace stdole
{
	/// <summary>
	/// The OLE standard font object that the graph control's font properties take (from stdole,
	/// which the net48 reference pack does not hold). Nothing here calls into it.
	/// </summary>
	public interface StdFont
	{
	}
}

namespace BelteNo
{
	/// <summary>
	/// The properties of the dispatch interface (its methods are in Interop.BelteNo.Methods.cs). Colours
	/// are OLE_COLOR values (0x00BBGGRR); the Target* properties choose which X axis, Y axis or
	/// channel the XAxis*, YAxis* and Channel* properties read and write.
	/// </summary>
	public partial interface _DSolvoVan
	{
		[DispId(1)] [ComAliasName("stdole.OLE_COLOR")] uint PlotBackColor { get; set; }
		[DispId(2)] stdole.StdFont AxisTitleFont { get; set; }
		[DispId(3)] short FrameStyle { get; set; }
		[DispId(4)] TcmStandrdFrameID StandardFrameID { get; set; }
		[DispId(5)] [ComAliasName("stdole.OLE_COLOR")] uint GraphFrameColor { get; set; }
		[DispId(6)] [ComAliasName("stdole.OLE_COLOR")] uint MajorGridColor { get; set; }
		[DispId(7)] [ComAliasName("stdole.OLE_COLOR")] uint MinorGridColor { get; set; }
		[DispId(8)] [ComAliasName("stdole.OLE_COLOR")] uint GraphTitleColor { get; set; }
		[DispId(9)] stdole.StdFont GraphTitleFont { get; set; }
		[DispId(10)] stdole.StdFont TickLabelFont { get; set; }
		[DispId(11)] stdole.StdFont CursorValueFont { get; set; }
		[DispId(12)] stdole.StdFont LegendTextFont { get; set; }
		[DispId(13)] bool GraphTitleVisible { get; set; }
		[DispId(14)] string GraphTitle { get; set; }
		[DispId(15)] short GraphTitlePosition { get; set; }
		[DispId(16)] int FrameOffsetLeft { get; set; }
		[DispId(17)] int FrameOffsetTop { get; set; }
		[DispId(18)] int FrameOffsetRight { get; set; }
		[DispId(19)] int FrameOffsetBottom { get; set; }
		[DispId(20)] short NumDivisionMajorX { get; set; }
		[DispId(21)] short NumDivisionMajorY { get; set; }
		[DispId(22)] short NumDivisionMinorX { get; set; }
		[DispId(23)] short NumDivisionMinorY { get; set; }
		[DispId(24)] TcmLineStyle MajorGridLineStyle { get; set; }
		[DispId(25)] TcmLineStyle MinorGridLineStyle { get; set; }
		[DispId(26)] int MajorTickLength { get; set; }
		[DispId(27)] int MajorTickWidth { get; set; }
		[DispId(28)] int MinorTickLength { get; set; }
		[DispId(29)] int MinorTickWidth { get; set; }
		[DispId(30)] bool MajorGridXVisible { get; set; }
		[DispId(31)] bool MinorGridXVisible { get; set; }
		[DispId(32)] bool MajorTickVisible { get; set; }
		[DispId(33)] bool MinorTickVisible { get; set; }
		[DispId(34)] int TargetXAxis { get; set; }
		[DispId(35)] string XAxisTitle { get; set; }
		[DispId(36)] short XAxisPosition { get; set; }
		[DispId(37)] short XAxisScaleMode { get; set; }
		[DispId(38)] [ComAliasName("stdole.OLE_COLOR")] uint XAxisScaleColor { get; set; }
		[DispId(39)] [ComAliasName("stdole.OLE_COLOR")] uint XAxisTitleColor { get; set; }
		[DispId(40)] [ComAliasName("stdole.OLE_COLOR")] uint XAxisTickLabelColor { get; set; }
		[DispId(41)] double XAxisRangeMin { get; set; }
		[DispId(42)] double XAxisRangeMax { get; set; }
		[DispId(43)] bool XAxisVisible { get; set; }
		[DispId(44)] bool XAxisTitleVisible { get; set; }
		[DispId(45)] bool XAxisTickLabelVisible { get; set; }
		[DispId(46)] bool MajorGridYVisible { get; set; }
		[DispId(47)] bool MinorGridYVisible { get; set; }
		[DispId(48)] bool XAxisMinorTickVisible { get; set; }
		[DispId(49)] int TargetYAxis { get; set; }
		[DispId(50)] string YAxisTitle { get; set; }
		[DispId(51)] short YAxisPosition { get; set; }
		[DispId(52)] short YAxisScaleMode { get; set; }
		[DispId(53)] [ComAliasName("stdole.OLE_COLOR")] uint YAxisScaleColor { get; set; }
		[DispId(54)] [ComAliasName("stdole.OLE_COLOR")] uint YAxisTitleColor { get; set; }
		[DispId(55)] [ComAliasName("stdole.OLE_COLOR")] uint YAxisTickLabelColor { get; set; }
		[DispId(56)] double YAxisRangeMin { get; set; }
		[DispId(57)] double YAxisRangeMax { get; set; }
		[DispId(58)] int YAxisSpaceOffset { get; set; }
		[DispId(59)] bool YAxisVisible { get; set; }
		[DispId(60)] bool YAxisTitleVisible { get; set; }
		[DispId(61)] bool YAxisTickLabelVisible { get; set; }
		[DispId(62)] bool YAxisMinorTickVisible { get; set; }
		[DispId(63)] int XAxisSpaceOffset { get; set; }
		[DispId(64)] int TargetChannel { get; set; }
		[DispId(65)] bool ChannelVisible { get; set; }
		[DispId(66)] string ChannelTitle { get; set; }
		[DispId(67)] [ComAliasName("stdole.OLE_COLOR")] uint ChannelColor { get; set; }
		[DispId(68)] short ChannelXAxis { get; set; }
		[DispId(69)] short ChannelYAxis { get; set; }
		[DispId(70)] TcmPlotStyle ChannelPlotStyle { get; set; }
		[DispId(71)] TcmLineStyle ChannelLineStyle { get; set; }
		[DispId(72)] int ChannelLineWidth { get; set; }
		[DispId(73)] TcmMarkerStyle ChannelMarkerStyle { get; set; }
		[DispId(74)] int ChannelMarkerSize { get; set; }
		[DispId(75)] [ComAliasName("stdole.OLE_COLOR")] uint ChannelMarkerColor { get; set; }
		[DispId(76)] bool ChannelMarkerFill { get; set; }
		[DispId(77)] bool LegendVisible { get; set; }
		[DispId(78)] short LegendPosition { get; set; }
		[DispId(79)] int LegendLineLength { get; set; }
		[DispId(80)] int LegendSpaceGap { get; set; }
		[DispId(81)] [ComAliasName("stdole.OLE_COLOR")] uint LegendTextColor { get; set; }
		[DispId(82)] bool LegendFrameVisible { get; set; }
		[DispId(83)] bool LegendFillBackgnd { get; set; }
		[DispId(84)] [ComAliasName("stdole.OLE_COLOR")] uint LegendFrameColor { get; set; }
		[DispId(85)] [ComAliasName("stdole.OLE_COLOR")] uint LegendBackColor { get; set; }
		[DispId(86)] int LegendPosMarginL { get; set; }
		[DispId(87)] int LegendPosMarginR { get; set; }
		[DispId(88)] int LegendPosMarginT { get; set; }
		[DispId(89)] int LegendPosMarginB { get; set; }
		[DispId(90)] bool GradientEnable { get; set; }
		[DispId(91)] short GradientBrightness { get; set; }
		[DispId(92)] short GradientStyle { get; set; }
		[DispId(93)] short XAxisPrecision { get; set; }
		[DispId(94)] short YAxisPrecision { get; set; }
		[DispId(95)] bool ZoomEnabled { get; set; }
		[DispId(96)] [ComAliasName("stdole.OLE_COLOR")] uint SuppFrameColor { get; set; }
		[DispId(97)] short SuppFrameID { get; set; }
		[DispId(98)] int FrameThick { get; set; }
		[DispId(99)] int MaxDataPoints { get; set; }
		[DispId(100)] short ScrollMode { get; set; }
		[DispId(101)] float BlockScrollBoundary { get; set; }
		[DispId(102)] bool DragZoomEnabled { get; set; }
		[DispId(103)] short AxisCtrlMode { get; set; }
		[DispId(104)] bool CTBVisible { get; set; }
		[DispId(105)] short CTBBorderStyle { get; set; }
		[DispId(106)] bool CTBFlatButton { get; set; }
		[DispId(107)] short CTBButtonWidth { get; set; }
		[DispId(108)] short CTBButtonHeight { get; set; }
		[DispId(109)] int CTBItems { get; set; }
		[DispId(110)] bool XAxisAutoScale { get; set; }
		[DispId(111)] bool YAxisAutoScale { get; set; }
		[DispId(112)] bool DataStore { get; set; }
		[DispId(113)] int PlotBufferSize { get; set; }
		[DispId(114)] short PlotMode { get; set; }
	}

	/// <summary>
	/// The control's source (event) interface. Its id is the one the event provider looks up.
	/// </summary>
	[ComImport, Guid("49C9296A-D156-47C1-BE80-98C295E9B99C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _DSolvoVanEvents
	{
		[DispId(1)] void Draw();
		[DispId(2)] void MouseDown(short button, short shift, int x, int y);
		[DispId(3)] void Click();
		[DispId(4)] void MouseMove(short button, short shift, int x, int y);
		[DispId(5)] void MouseUp(short button, short shift, int x, int y);
		[DispId(6)] void ReadyStateChange();
		[DispId(7)] void DblClick();
		[DispId(8)] void CursorValueChanged(short nCursorNo);
		[DispId(9)] void PauseClick(bool bChecked);
	}

	public delegate void _DSolvoVanEvents_DrawEventHandler();
	public delegate void _DSolvoVanEvents_MouseDownEventHandler(short button, short shift, int x, int y);
	public delegate void _DSolvoVanEvents_ClickEventHandler();
	public delegate void _DSolvoVanEvents_MouseMoveEventHandler(short button, short shift, int x, int y);
	public delegate void _DSolvoVanEvents_MouseUpEventHandler(short button, short shift, int x, int y);
	public delegate void _DSolvoVanEvents_ReadyStateChangeEventHandler();
	public delegate void _DSolvoVanEvents_DblClickEventHandler();
	public delegate void _DSolvoVanEvents_CursorValueChangedEventHandler(short nCursorNo);
	public delegate void _DSolvoVanEvents_PauseClickEventHandler(bool bChecked);

	/// <summary>
	/// The .NET events of the control's source interface; the event provider connects each handler
	/// through the control's connection point.
	/// </summary>
	[ComEventInterface(typeof(_DSolvoVanEvents), typeof(_DSolvoVanEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _DSolvoVanEvents_Event
	{
		event _DSolvoVanEvents_DrawEventHandler Draw;
		event _DSolvoVanEvents_MouseDownEventHandler MouseDown;
		event _DSolvoVanEvents_ClickEventHandler Click;
		event _DSolvoVanEvents_MouseMoveEventHandler MouseMove;
		event _DSolvoVanEvents_MouseUpEventHandler MouseUp;
		event _DSolvoVanEvents_ReadyStateChangeEventHandler ReadyStateChange;
		event _DSolvoVanEvents_DblClickEventHandler DblClick;
		event _DSolvoVanEvents_CursorValueChangedEventHandler CursorValueChanged;
		event _DSolvoVanEvents_PauseClickEventHandler PauseClick;
	}

	/// <summary>
	/// The coclass interface: the dispatch interface and the events together, created as
	/// SolvoVanClass.
	/// </summary>
	[ComImport, Guid("72549653-FF6B-40BB-898A-1BA4350BB900"), CoClass(typeof(SolvoVanClass))]
	public interface SolvoVan : _DSolvoVan, _DSolvoVanEvents_Event
	{
	}

	/// <summary>
	/// The coclass's properties and events (its methods are in Interop.BelteNo.Methods.cs), each bound by
	/// the same DispId as on _DSolvoVan.
	/// </summary>
	public partial class SolvoVanClass
	{
		[DispId(1)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint PlotBackColor { get; set; }
		[DispId(2)] public virtual extern stdole.StdFont AxisTitleFont { get; set; }
		[DispId(3)] public virtual extern short FrameStyle { get; set; }
		[DispId(4)] public virtual extern TcmStandrdFrameID StandardFrameID { get; set; }
		[DispId(5)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint GraphFrameColor { get; set; }
		[DispId(6)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint MajorGridColor { get; set; }
		[DispId(7)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint MinorGridColor { get; set; }
		[DispId(8)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint GraphTitleColor { get; set; }
		[DispId(9)] public virtual extern stdole.StdFont GraphTitleFont { get; set; }
		[DispId(10)] public virtual extern stdole.StdFont TickLabelFont { get; set; }
		[DispId(11)] public virtual extern stdole.StdFont CursorValueFont { get; set; }
		[DispId(12)] public virtual extern stdole.StdFont LegendTextFont { get; set; }
		[DispId(13)] public virtual extern bool GraphTitleVisible { get; set; }
		[DispId(14)] public virtual extern string GraphTitle { get; set; }
		[DispId(15)] public virtual extern short GraphTitlePosition { get; set; }
		[DispId(16)] public virtual extern int FrameOffsetLeft { get; set; }
		[DispId(17)] public virtual extern int FrameOffsetTop { get; set; }
		[DispId(18)] public virtual extern int FrameOffsetRight { get; set; }
		[DispId(19)] public virtual extern int FrameOffsetBottom { get; set; }
		[DispId(20)] public virtual extern short NumDivisionMajorX { get; set; }
		[DispId(21)] public virtual extern short NumDivisionMajorY { get; set; }
		[DispId(22)] public virtual extern short NumDivisionMinorX { get; set; }
		[DispId(23)] public virtual extern short NumDivisionMinorY { get; set; }
		[DispId(24)] public virtual extern TcmLineStyle MajorGridLineStyle { get; set; }
		[DispId(25)] public virtual extern TcmLineStyle MinorGridLineStyle { get; set; }
		[DispId(26)] public virtual extern int MajorTickLength { get; set; }
		[DispId(27)] public virtual extern int MajorTickWidth { get; set; }
		[DispId(28)] public virtual extern int MinorTickLength { get; set; }
		[DispId(29)] public virtual extern int MinorTickWidth { get; set; }
		[DispId(30)] public virtual extern bool MajorGridXVisible { get; set; }
		[DispId(31)] public virtual extern bool MinorGridXVisible { get; set; }
		[DispId(32)] public virtual extern bool MajorTickVisible { get; set; }
		[DispId(33)] public virtual extern bool MinorTickVisible { get; set; }
		[DispId(34)] public virtual extern int TargetXAxis { get; set; }
		[DispId(35)] public virtual extern string XAxisTitle { get; set; }
		[DispId(36)] public virtual extern short XAxisPosition { get; set; }
		[DispId(37)] public virtual extern short XAxisScaleMode { get; set; }
		[DispId(38)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint XAxisScaleColor { get; set; }
		[DispId(39)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint XAxisTitleColor { get; set; }
		[DispId(40)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint XAxisTickLabelColor { get; set; }
		[DispId(41)] public virtual extern double XAxisRangeMin { get; set; }
		[DispId(42)] public virtual extern double XAxisRangeMax { get; set; }
		[DispId(43)] public virtual extern bool XAxisVisible { get; set; }
		[DispId(44)] public virtual extern bool XAxisTitleVisible { get; set; }
		[DispId(45)] public virtual extern bool XAxisTickLabelVisible { get; set; }
		[DispId(46)] public virtual extern bool MajorGridYVisible { get; set; }
		[DispId(47)] public virtual extern bool MinorGridYVisible { get; set; }
		[DispId(48)] public virtual extern bool XAxisMinorTickVisible { get; set; }
		[DispId(49)] public virtual extern int TargetYAxis { get; set; }
		[DispId(50)] public virtual extern string YAxisTitle { get; set; }
		[DispId(51)] public virtual extern short YAxisPosition { get; set; }
		[DispId(52)] public virtual extern short YAxisScaleMode { get; set; }
		[DispId(53)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint YAxisScaleColor { get; set; }
		[DispId(54)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint YAxisTitleColor { get; set; }
		[DispId(55)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint YAxisTickLabelColor { get; set; }
		[DispId(56)] public virtual extern double YAxisRangeMin { get; set; }
		[DispId(57)] public virtual extern double YAxisRangeMax { get; set; }
		[DispId(58)] public virtual extern int YAxisSpaceOffset { get; set; }
		[DispId(59)] public virtual extern bool YAxisVisible { get; set; }
		[DispId(60)] public virtual extern bool YAxisTitleVisible { get; set; }
		[DispId(61)] public virtual extern bool YAxisTickLabelVisible { get; set; }
		[DispId(62)] public virtual extern bool YAxisMinorTickVisible { get; set; }
		[DispId(63)] public virtual extern int XAxisSpaceOffset { get; set; }
		[DispId(64)] public virtual extern int TargetChannel { get; set; }
		[DispId(65)] public virtual extern bool ChannelVisible { get; set; }
		[DispId(66)] public virtual extern string ChannelTitle { get; set; }
		[DispId(67)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint ChannelColor { get; set; }
		[DispId(68)] public virtual extern short ChannelXAxis { get; set; }
		[DispId(69)] public virtual extern short ChannelYAxis { get; set; }
		[DispId(70)] public virtual extern TcmPlotStyle ChannelPlotStyle { get; set; }
		[DispId(71)] public virtual extern TcmLineStyle ChannelLineStyle { get; set; }
		[DispId(72)] public virtual extern int ChannelLineWidth { get; set; }
		[DispId(73)] public virtual extern TcmMarkerStyle ChannelMarkerStyle { get; set; }
		[DispId(74)] public virtual extern int ChannelMarkerSize { get; set; }
		[DispId(75)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint ChannelMarkerColor { get; set; }
		[DispId(76)] public virtual extern bool ChannelMarkerFill { get; set; }
		[DispId(77)] public virtual extern bool LegendVisible { get; set; }
		[DispId(78)] public virtual extern short LegendPosition { get; set; }
		[DispId(79)] public virtual extern int LegendLineLength { get; set; }
		[DispId(80)] public virtual extern int LegendSpaceGap { get; set; }
		[DispId(81)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint LegendTextColor { get; set; }
		[DispId(82)] public virtual extern bool LegendFrameVisible { get; set; }
		[DispId(83)] public virtual extern bool LegendFillBackgnd { get; set; }
		[DispId(84)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint LegendFrameColor { get; set; }
		[DispId(85)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint LegendBackColor { get; set; }
		[DispId(86)] public virtual extern int LegendPosMarginL { get; set; }
		[DispId(87)] public virtual extern int LegendPosMarginR { get; set; }
		[DispId(88)] public virtual extern int LegendPosMarginT { get; set; }
		[DispId(89)] public virtual extern int LegendPosMarginB { get; set; }
		[DispId(90)] public virtual extern bool GradientEnable { get; set; }
		[DispId(91)] public virtual extern short GradientBrightness { get; set; }
		[DispId(92)] public virtual extern short GradientStyle { get; set; }
		[DispId(93)] public virtual extern short XAxisPrecision { get; set; }
		[DispId(94)] public virtual extern short YAxisPrecision { get; set; }
		[DispId(95)] public virtual extern bool ZoomEnabled { get; set; }
		[DispId(96)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint SuppFrameColor { get; set; }
		[DispId(97)] public virtual extern short SuppFrameID { get; set; }
		[DispId(98)] public virtual extern int FrameThick { get; set; }
		[DispId(99)] public virtual extern int MaxDataPoints { get; set; }
		[DispId(100)] public virtual extern short ScrollMode { get; set; }
		[DispId(101)] public virtual extern float BlockScrollBoundary { get; set; }
		[DispId(102)] public virtual extern bool DragZoomEnabled { get; set; }
		[DispId(103)] public virtual extern short AxisCtrlMode { get; set; }
		[DispId(104)] public virtual extern bool CTBVisible { get; set; }
		[DispId(105)] public virtual extern short CTBBorderStyle { get; set; }
		[DispId(106)] public virtual extern bool CTBFlatButton { get; set; }
		[DispId(107)] public virtual extern short CTBButtonWidth { get; set; }
		[DispId(108)] public virtual extern short CTBButtonHeight { get; set; }
		[DispId(109)] public virtual extern int CTBItems { get; set; }
		[DispId(110)] public virtual extern bool XAxisAutoScale { get; set; }
		[DispId(111)] public virtual extern bool YAxisAutoScale { get; set; }
		[DispId(112)] public virtual extern bool DataStore { get; set; }
		[DispId(113)] public virtual extern int PlotBufferSize { get; set; }
		[DispId(114)] public virtual extern short PlotMode { get; set; }
		public virtual extern event _DSolvoVanEvents_DrawEventHandler Draw;
		public virtual extern event _DSolvoVanEvents_MouseDownEventHandler MouseDown;
		public virtual extern event _DSolvoVanEvents_ClickEventHandler Click;
		public virtual extern event _DSolvoVanEvents_MouseMoveEventHandler MouseMove;
		public virtual extern event _DSolvoVanEvents_MouseUpEventHandler MouseUp;
		public virtual extern event _DSolvoVanEvents_ReadyStateChangeEventHandler ReadyStateChange;
		public virtual extern event _DSolvoVanEvents_DblClickEventHandler DblClick;
		public virtual extern event _DSolvoVanEvents_CursorValueChangedEventHandler CursorValueChanged;
		public virtual extern event _DSolvoVanEvents_PauseClickEventHandler PauseClick;
	}
}
