/*
 * Declares the managed view of a COM charting control: five enums of style codes, the dispatch
 * interface _DSolvoVan, and the ComImport coclass SolvoVanClass that implements it. Calls through
 * either type have no managed body. The runtime turns each call into an IDispatch::Invoke using
 * the member's DispId, so the two declarations of every method must stay in step. Creating
 * SolvoVanClass with new makes the runtime create the COM object identified by the class Guid.
 * Plot data reaches the control in two ways: as doubles passed by reference, or, in the _VT
 * methods, as VARIANT-wrapped objects with a separate short data-type code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelteNo
{
	/// <summary>
	/// The values are numbered implicitly from cmSF_NONE = 0, so cmSF_FLAT is 1, cmSF_RAISED 2 and
	/// cmSF_SUNKEN 3. Inserting or reordering a member shifts every later number the control
	/// receives.
	/// </summary>
	public enum TcmStandrdFrameID
	{
		cmSF_NONE = 0,
		cmSF_FLAT,
		cmSF_RAISED,
		cmSF_SUNKEN,
	}

	/// <summary>
	/// Each member has an explicit value, so reordering these lines leaves the numbers 0, 1 and 2
	/// unchanged.
	/// </summary>
	public enum TcmFrameStyle
	{
        cmFS_STANDARD = 0,
		cmFS_SUPPLIER = 1,
		cmFS_USER = 2,
	}

	public enum TcmMarkerStyle
	{
		cmMS_Circle = 0,
		cmMS_Square,
		cmMS_Diamond,
		cmMS_Triangle,
		/// <summary>
		/// cmMS_Square to cmMS_SymbolX take 1 to 4 by implicit numbering from cmMS_Circle = 0,
		/// which runs straight into the explicit 5 below. Adding a member among the implicit ones
		/// would push cmMS_SymbolX to 5, the same value as cmMS_SymbolCross.
		/// </summary>
		cmMS_SymbolX,
		/// <summary>
		/// cmMS_SymbolCross, cmMS_Asterisk and cmMS_None are 5, 6 and 7, the numbers the control
		/// takes for them, as in the native graph library's eCgMarkerStyle (003_ComiControl).
		/// </summary>
		cmMS_SymbolCross = 5,
		cmMS_Asterisk = 6,
		cmMS_None = 7,
	}

	public enum TcmLineStyle
	{
		cmLS_Solid = 0,
		cmLS_Dash,
		cmLS_Dot,
		cmLS_DashDot,
		cmLS_DashDotDot,
		/// <summary>
		/// Implicit numbering from cmLS_Solid = 0 gives cmLS_Dash 1 through cmLS_DashDotDot 4, so
		/// cmLS_None ends up as 5.
		/// </summary>
		cmLS_None,
	}

	/// <summary>
	/// Numbered implicitly: cmPS_Line is 0, cmPS_Step 1, cmPS_VBar 2, cmPS_HBar 3 and cmPS_FillBase
	/// 4.
	/// </summary>
	public enum TcmPlotStyle
	{
		cmPS_Line = 0,
		cmPS_Step,
		cmPS_VBar,
		cmPS_HBar,
		cmPS_FillBase,
	}



	#region _DSolvoVan Interface

	/// <summary>
	/// This is a dispatch-only interface, so calls are bound by DispId through IDispatch and not by
	/// vtable slot. Each DispId must match the control's type library, and the same id must appear
	/// on the matching member of SolvoVanClass.
	/// </summary>
	[ComImport()]
	[Guid("72549653-FF6B-40BB-898A-1BA4350BB900")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public partial interface _DSolvoVan
	{

		/// <summary>
		/// InternalCall with MethodCodeType.Runtime means no managed body exists for any member
		/// here. The runtime builds each call from the attributes, so the int result is whatever
		/// the control returns for DispId 115.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(115), PreserveSig]
		int GetNumberOfXAxis();

		/// <summary>
		/// AddXAxis returns int, but DeleteXAxis below takes a short index. A value held as int
		/// must be cast to short first, and a cast of anything above 32767 wraps to a negative
		/// number.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(116), PreserveSig]
		int AddXAxis();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(117), PreserveSig]
		void DeleteXAxis(short nAxisIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(118), PreserveSig]
		int GetNumberOfYAxis();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(119), PreserveSig]
		int AddYAxis();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(120), PreserveSig]
		void DeleteYAxis(short nAxisIndex);

		/// <summary>
		/// clColor is tagged stdole.OLE_COLOR and sent as a 32-bit unsigned value. A managed Color
		/// must first be packed into that form, for example with ColorTranslator.ToOle and a cast
		/// to uint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(121), PreserveSig]
		void AddPlotChannel(short nXAxisIndex, short nYAxisIndex, [ComAliasName("stdole.OLE_COLOR")] uint clColor);

		/// <summary>
		/// Channel indexes are int while the axis indexes above are short. The marshaler packs a
		/// short as VT_I2 and an int as VT_I4, so the declared types must match what the control's
		/// type library expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(122), PreserveSig]
		void DeletePlotChannel(int nChannelIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(123), PreserveSig]
		int GetNumberOfChannels();

		/// <summary>
		/// Both the cursor number and the attribute id are raw shorts, and the attribute value is
		/// an int. No enum in this file lists the valid attribute ids.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(124), PreserveSig]
		int GetCursorAttribute(short nCursorNo, short nAttributeID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(125), PreserveSig]
		void SetCursorAttribute(short nCursorNo, short nAttributeID, int AttrValue);

		/// <summary>
		/// UnmanagedType.Struct marshals each object as a VARIANT, so a managed double[] inside it
		/// travels as a SAFEARRAY. Because the VARIANTs are passed by ref, any value the control
		/// writes into them is copied back to the caller's variables. nXDataType and nYDataType
		/// travel as separate shorts beside their buffers, and nNumData is a separate int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(126), PreserveSig]
		void PlotXY_VT(int nChannel, [MarshalAs(UnmanagedType.Struct)] ref object pXBuffer, short nXDataType, [MarshalAs(UnmanagedType.Struct)] ref object pYBuffer, short nYDataType, int nNumData);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(127), PreserveSig]
		void DeletePlot(int nChannel);

		/// <summary>
		/// The OLE_XPOS_PIXELS alias only labels the int result in the type library. It does not
		/// change how the value is marshaled.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(128), PreserveSig]
		[return: ComAliasName("stdole.OLE_XPOS_PIXELS")]
		int XValueToPixel(short nXAxisIdx, double fXValue);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(129), PreserveSig]
		[return: ComAliasName("stdole.OLE_YPOS_PIXELS")]
		int YValueToPixel(short nYAxisIdx, double fYValue);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(130), PreserveSig]
		void RefreshAll();

		/// <summary>
		/// bRedraw is a 16-bit integer rather than a bool, so callers pass short values such as 0
		/// or 1 explicitly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(131), PreserveSig]
		void SetXAxisRange(short nXAxisIdx, double fXMin, double fXMax, short bRedraw);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(132), PreserveSig]
		void SetYAxisRange(short nYAxisIdx, double fYMin, double fYMax, short bRedraw);

		/// <summary>
		/// PlotY_VT pairs one VARIANT Y buffer and its type code with two plain doubles, fXIniVal
		/// and fXIncVal, in place of an X buffer. PlotX_VT mirrors this with the axes swapped.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(133), PreserveSig]
		void PlotY_VT(int nChannel, [MarshalAs(UnmanagedType.Struct)] ref object pYBuffer, short nYDataType, double fXIniVal, double fXIncVal, int nNumData);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(134), PreserveSig]
		void PlotX_VT(int nChannel, [MarshalAs(UnmanagedType.Struct)] ref object pXBuffer, short nXDataType, double fYIniVal, double fYIncVal, int nNumData);

		/// <summary>
		/// Results come back through the two ref doubles. The caller passes variables, which are
		/// sent to the control and then overwritten after the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(135), PreserveSig]
		void GetCursorValue(short nCursorNo, ref double pXVal, ref double pYVal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(136), PreserveSig]
		void SetCursorValue(short nCursorNo, double fXVal, double fYVal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(137), PreserveSig]
		double GetCursorDeltaX();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(138), PreserveSig]
		double GetCursorDeltaY();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(139), PreserveSig]
		void UpdatePlot();

		/// <summary>
		/// The path is marshaled as a BSTR, so a null string arrives as a null BSTR. The int result
		/// is passed back unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(140), PreserveSig]
		int SaveToTextFile([MarshalAs(UnmanagedType.BStr)] string szFilePath);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(141), PreserveSig]
		void SaveToClipboard();

		/// <summary>
		/// Both buffers here are single doubles passed by reference, unlike the VARIANT buffers of
		/// the _VT methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(142), PreserveSig]
		void PlotChart(int nChannel, ref double pXBuf, ref double pYBuf, int nNumData);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(143), PreserveSig]
		void SetChartPause(short bPause);

		/// <summary>
		/// GetChartPause returns the same short type that SetChartPause takes, so the value read
		/// can be passed straight back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(144), PreserveSig]
		short GetChartPause();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(145), PreserveSig]
		void PlotXY(int nChannel, ref double pXBuffer, ref double pYBuffer, int nNumData);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(146), PreserveSig]
		void PlotX(int nChannel, ref double pXBuffer, double fYIniVal, double fYIncVal, int nNumData);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(147), PreserveSig]
		void PlotY(int nChannel, ref double pYBuffer, double fXIniVal, double fXIncVal, int nNumData);

		/// <summary>
		/// GetPlotDataX and GetPlotDataY take a by-ref double buffer plus an int nCount, and return
		/// an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(148), PreserveSig]
		int GetPlotDataX(int nChannel, ref double pBuffer, int nCount);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(149), PreserveSig]
		int GetPlotDataY(int nChannel, ref double pBuffer, int nCount);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(150), PreserveSig]
		void DisableScreenUpdate();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(151), PreserveSig]
		void EnableScreenUpdate();

		/// <summary>
		/// Both the flag argument and the result are 16-bit integers, not bools.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(152), PreserveSig]
		short Print(short bInvertColor);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(153), PreserveSig]
		void PassKey(int nPassKey);

		/// <summary>
		/// Binding uses DispId 154 alone, so the managed member name is never sent to the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(154), PreserveSig]
		int GetPlotaDataNum(int nChannel);

		/// <summary>
		/// DispId -552 is the standard OLE DISPID_ABOUTBOX, a reserved id outside the 115 to 154
		/// range used by every other member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-552), PreserveSig]
		void AboutBox();
	}
	#endregion

	[Guid("861FDCFF-33AD-4445-AAEF-05DAEB6147DF")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("BelteNo._DSolvoVanEvents\0\0")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FCanCreate)]
	public partial class SolvoVanClass : _DSolvoVan, SolvoVan, _DSolvoVanEvents_Event
	{

		/// <summary>
		/// Each member here must carry the same DispId and signature as its counterpart in
		/// _DSolvoVan. Changing one side alone makes the two bind to different control
		/// methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(115), PreserveSig]
		public virtual extern int GetNumberOfXAxis();


		/// <summary>
		/// ClassInterfaceType.None means no class interface is generated from these members;
		/// callers reach them on the object or through the interfaces the class lists. In the
		/// ComSourceInterfaces string, the double null ends the one-entry list that names
		/// _DSolvoVanEvents as the event source.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(116), PreserveSig]
		public virtual extern int AddXAxis();


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(117), PreserveSig]
		public virtual extern void DeleteXAxis(short nAxisIndex);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(118), PreserveSig]
		public virtual extern int GetNumberOfYAxis();


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(119), PreserveSig]
		public virtual extern int AddYAxis();


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(120), PreserveSig]
		public virtual extern void DeleteYAxis(short nAxisIndex);


		/// <summary>
		/// The OLE_COLOR alias and the uint type must match the interface declaration, or the two
		/// calls would pack the color differently.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(121), PreserveSig]
		public virtual extern void AddPlotChannel(short nXAxisIndex, short nYAxisIndex, [ComAliasName("stdole.OLE_COLOR")] uint clColor);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(122), PreserveSig]
		public virtual extern void DeletePlotChannel(int nChannelIndex);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(123), PreserveSig]
		public virtual extern int GetNumberOfChannels();


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(124), PreserveSig]
		public virtual extern int GetCursorAttribute(short nCursorNo, short nAttributeID);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(125), PreserveSig]
		public virtual extern void SetCursorAttribute(short nCursorNo, short nAttributeID, int AttrValue);


		/// <summary>
		/// As in the interface, both object buffers are by-ref VARIANTs, so they must be assignable
		/// variables rather than temporary expressions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(126), PreserveSig]
		public virtual extern void PlotXY_VT(int nChannel, [MarshalAs(UnmanagedType.Struct)] ref object pXBuffer, short nXDataType, [MarshalAs(UnmanagedType.Struct)] ref object pYBuffer, short nYDataType, int nNumData);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(127), PreserveSig]
		public virtual extern void DeletePlot(int nChannel);


		/// <summary>
		/// XValueToPixel takes a short axis index and a double value and returns an int pixel
		/// position. The return alias matches the interface side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(128), PreserveSig]
        [return: ComAliasName("stdole.OLE_XPOS_PIXELS")]
		public virtual extern int XValueToPixel(short nXAxisIdx, double fXValue);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(129), PreserveSig]
        [return: ComAliasName("stdole.OLE_YPOS_PIXELS")]
        public virtual extern int YValueToPixel(short nYAxisIdx, double fYValue);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(130), PreserveSig]
		public virtual extern void RefreshAll();


		/// <summary>
		/// SetXAxisRange and SetYAxisRange take the minimum and maximum as doubles and the redraw
		/// flag as a short, in that order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(131), PreserveSig]
		public virtual extern void SetXAxisRange(short nXAxisIdx, double fXMin, double fXMax, short bRedraw);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(132), PreserveSig]
		public virtual extern void SetYAxisRange(short nYAxisIdx, double fYMin, double fYMax, short bRedraw);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(133), PreserveSig]
		public virtual extern void PlotY_VT(int nChannel, [MarshalAs(UnmanagedType.Struct)] ref object pYBuffer, short nYDataType, double fXIniVal, double fXIncVal, int nNumData);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(134), PreserveSig]
		public virtual extern void PlotX_VT(int nChannel, [MarshalAs(UnmanagedType.Struct)] ref object pXBuffer, short nXDataType, double fYIniVal, double fYIncVal, int nNumData);


		/// <summary>
		/// The ref doubles are copied in and written back, so callers must read pXVal and pYVal
		/// after the call rather than before it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(135), PreserveSig]
		public virtual extern void GetCursorValue(short nCursorNo, ref double pXVal, ref double pYVal);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(136), PreserveSig]
		public virtual extern void SetCursorValue(short nCursorNo, double fXVal, double fYVal);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(137), PreserveSig]
		public virtual extern double GetCursorDeltaX();


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(138), PreserveSig]
		public virtual extern double GetCursorDeltaY();


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(139), PreserveSig]
		public virtual extern void UpdatePlot();


		/// <summary>
		/// The BStr marshaling must match the interface member. Without it, a string passed through
		/// IDispatch would still be sent as a BSTR by default, but the two declarations would no
		/// longer mirror each other.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(140), PreserveSig]
		public virtual extern int SaveToTextFile([MarshalAs(UnmanagedType.BStr)] string szFilePath);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(141), PreserveSig]
		public virtual extern void SaveToClipboard();


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(142), PreserveSig]
		public virtual extern void PlotChart(int nChannel, ref double pXBuf, ref double pYBuf, int nNumData);


		/// <summary>
		/// SetChartPause takes its flag as a short, which pairs with the short result of
		/// GetChartPause below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(143), PreserveSig]
		public virtual extern void SetChartPause(short bPause);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(144), PreserveSig]
		public virtual extern short GetChartPause();


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(145), PreserveSig]
		public virtual extern void PlotXY(int nChannel, ref double pXBuffer, ref double pYBuffer, int nNumData);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(146), PreserveSig]
		public virtual extern void PlotX(int nChannel, ref double pXBuffer, double fYIniVal, double fYIncVal, int nNumData);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(147), PreserveSig]
		public virtual extern void PlotY(int nChannel, ref double pYBuffer, double fXIniVal, double fXIncVal, int nNumData);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(148), PreserveSig]
		public virtual extern int GetPlotDataX(int nChannel, ref double pBuffer, int nCount);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(149), PreserveSig]
		public virtual extern int GetPlotDataY(int nChannel, ref double pBuffer, int nCount);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(150), PreserveSig]
		public virtual extern void DisableScreenUpdate();


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(151), PreserveSig]
		public virtual extern void EnableScreenUpdate();


		/// <summary>
		/// Print keeps the short argument and short result of its interface counterpart.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(152), PreserveSig]
		public virtual extern short Print(short bInvertColor);


		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(153), PreserveSig]
		public virtual extern void PassKey(int nPassKey);


		/// <summary>
		/// The managed name is kept exactly as the interface spells it. Only DispId 154 decides
		/// which control method runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(154), PreserveSig]
		public virtual extern int GetPlotaDataNum(int nChannel);


		/// <summary>
		/// AboutBox uses the reserved OLE id -552, as on the interface side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-552), PreserveSig]
		public virtual extern void AboutBox();
	}
}
