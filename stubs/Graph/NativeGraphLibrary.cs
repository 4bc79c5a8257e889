// Stand-in for the native graph libraries that 003_ComiControl declares: SolvoVan (cgc*, a graph in a
// window, hGraph being that window's handle) and RDLLMFC (a 3D view of a motion path). One managed
// library serves both bitness names (_x64 and _x86) of each entry point; the graphs are GraphControl
// renderers and the path view a PathView.
namespace Graph
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class NativeGraphLibrary
    {
        const int ERR_NONE = 0, INVALID_HANDLE = -1001, INVALID_TARGET = -1005;

        /// <summary>Runs a call on the graph behind the handle: -1001 for no graph, -1005 for an index it has not.</summary>
        static int With(IntPtr hGraph, Action<GraphControl> call)
        {
            GraphControl graph = Control.FromHandle(hGraph) as GraphControl;
            if (graph == null) return INVALID_HANDLE;
            try { call(graph); return ERR_NONE; }
            catch (ArgumentOutOfRangeException) { return INVALID_TARGET; }
        }

        /// <summary>A RECT-like structure's ints, by its layout.</summary>
        static int[] Ints<T>(T value)
        {
            IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(T)));
            try { Marshal.StructureToPtr(value, p, false); int[] r = new int[4]; Marshal.Copy(p, r, 0, 4); return r; }
            finally { Marshal.FreeHGlobal(p); }
        }

        static T FromInts<T>(params int[] values)
        {
            IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(T)));
            try { Marshal.Copy(values, 0, p, values.Length); return (T)Marshal.PtrToStructure(p, typeof(T)); }
            finally { Marshal.FreeHGlobal(p); }
        }

        public static IntPtr cgcCreate_x64(IntPtr hParentHwnd)
        {
            Control parent = Control.FromHandle(hParentHwnd);
            if (parent == null) return IntPtr.Zero;
            GraphControl graph = new GraphControl();
            parent.Controls.Add(graph);
            return graph.Handle;
        }
        public static int cgcDestroy_x64(IntPtr hGraph) => With(hGraph, g => g.Dispose());
        public static int cgcGdiplusStartup_x64() => ERR_NONE;
        public static int cgcGdiplusShutdown_x64() => ERR_NONE;
        public static int cgcRefreshAll_x64(IntPtr hGraph) => With(hGraph, g => g.RefreshAll());
        public static int cgcUpdatePlot_x64(IntPtr hGraph) => With(hGraph, g => g.UpdatePlot());
        public static int cgcGetFrameArea_x64<T>(IntPtr hGraph, ref T rect)
        {
            T value = rect;
            int result = With(hGraph, g => value = FromInts<T>(g.Left, g.Top, g.Right, g.Bottom));
            rect = value;
            return result;
        }
        public static int cgcSetFrameArea_x64<T>(IntPtr hGraph, T rect) => With(hGraph, g =>
        {
            int[] r = Ints(rect);
            g.Dock = DockStyle.None;
            g.Bounds = Rectangle.FromLTRB(r[0], r[1], r[2], r[3]);
        });
        public static int cgcSetFrameAttribute_x64(IntPtr hGraph, int AttrID, int AttrValue) => With(hGraph, g =>
        {
            g.Attributes["Frame." + AttrID] = AttrValue;
            if (AttrID == 1) g.BackColor = ColorTranslator.FromOle(AttrValue);
            if (AttrID == 2) g.FrameOffsetLeft = AttrValue;
            if (AttrID == 3) g.FrameOffsetRight = AttrValue;
            if (AttrID == 4) g.FrameOffsetTop = AttrValue;
            if (AttrID == 5) g.FrameOffsetBottom = AttrValue;
        });
        public static int cgcGetXAxisRangeMin_x64(IntPtr hGraph, int AxisIdx, ref double Min) { double v = Min; int r = With(hGraph, g => v = g.XAxes[AxisIdx].Min); Min = v; return r; }
        public static int cgcGetXAxisRangeMax_x64(IntPtr hGraph, int AxisIdx, ref double Max) { double v = Max; int r = With(hGraph, g => v = g.XAxes[AxisIdx].Max); Max = v; return r; }
        public static int cgcGetYAxisRangeMin_x64(IntPtr hGraph, int AxisIdx, ref double Min) { double v = Min; int r = With(hGraph, g => v = g.YAxes[AxisIdx].Min); Min = v; return r; }
        public static int cgcGetYAxisRangeMax_x64(IntPtr hGraph, int AxisIdx, ref double Max) { double v = Max; int r = With(hGraph, g => v = g.YAxes[AxisIdx].Max); Max = v; return r; }
        public static int cgcSetXAxisRange_x64(IntPtr hGraph, int AxisIdx, double Min, double Max, int IsRedraw) => With(hGraph, g => g.SetXAxisRange((short)AxisIdx, Min, Max, (short)IsRedraw));
        public static int cgcSetYAxisRange_x64(IntPtr hGraph, int AxisIdx, double Min, double Max, int IsRedraw) => With(hGraph, g => g.SetYAxisRange((short)AxisIdx, Min, Max, (short)IsRedraw));
        public static int cgcSetXAxisTitle_x64(IntPtr hGraph, int AxisIdx, string Title) => With(hGraph, g => { g.XAxes[AxisIdx].Title = Title; g.Invalidate(); });
        public static int cgcSetYAxisTitle_x64(IntPtr hGraph, int AxisIdx, string Title) => With(hGraph, g => { g.YAxes[AxisIdx].Title = Title; g.Invalidate(); });
        public static int cgcSetXAxisAttribute_x64(IntPtr hGraph, int AxisIdx, int AttrID, int AttrValue) => With(hGraph, g =>
        {
            g.Attributes["XAxis" + AxisIdx + "." + AttrID] = AttrValue;
            if (AttrID == 0) g.XAxes[AxisIdx].Visible = AttrValue != 0;
            g.Invalidate();
        });
        public static int cgcSetYAxisAttribute_x64(IntPtr hGraph, int AxisIdx, int AttrID, int AttrValue) => With(hGraph, g =>
        {
            g.Attributes["YAxis" + AxisIdx + "." + AttrID] = AttrValue;
            if (AttrID == 0) g.YAxes[AxisIdx].Visible = AttrValue != 0;
            g.Invalidate();
        });
        public static int cgcAddYAxis_x64(IntPtr hGraph) => With(hGraph, g => g.AddYAxis());
        public static int cgcDeleteYAxis_x64(IntPtr hGraph, int axisIdx) => With(hGraph, g => g.DeleteYAxis((short)axisIdx));
        public static int cgcGetYAxisCount_x64(IntPtr hGraph, ref int count) { int v = count; int r = With(hGraph, g => v = g.GetNumberOfYAxis()); count = v; return r; }
        public static int cgcSetGridAttribute_x64(IntPtr hGraph, int AttrID, int AttrValue) => With(hGraph, g =>
        {
            g.Attributes["Grid." + AttrID] = AttrValue;
            if (AttrID == 1) g.MajorGridColor = (uint)AttrValue;
            if (AttrID == 4) g.NumDivisionMajorX = (short)AttrValue;
            if (AttrID == 5) g.NumDivisionMajorY = (short)AttrValue;
            if (AttrID == 8) g.MajorGridXVisible = AttrValue != 0;
            if (AttrID == 9) g.MajorGridYVisible = AttrValue != 0;
        });
        public static int cgcSetGraphTitleAttribute_x64(IntPtr hGraph, int AttrID, int AttrValue) => With(hGraph, g =>
        {
            g.Attributes["GraphTitle." + AttrID] = AttrValue;
            if (AttrID == 0) g.GraphTitleVisible = AttrValue != 0;
        });
        public static int cgcSetLegendAttribute_x64(IntPtr hGraph, int AttrID, int AttrValue) => With(hGraph, g =>
        {
            g.Attributes["Legend." + AttrID] = AttrValue;
            if (AttrID == 0) g.LegendVisible = AttrValue != 0;
            if (AttrID == 4) g.LegendTextColor = (uint)AttrValue;
        });
        public static int cgcSetCtrlBarAttribute_x64(IntPtr hGraph, int AttrID, int AttrValue) => With(hGraph, g => g.Attributes["CtrlBar." + AttrID] = AttrValue);
        public static int cgcSetCursorAttribute_x64(IntPtr hGraph, int cursorNo, int attrID, int attrValue) => With(hGraph, g => g.SetCursorAttribute((short)cursorNo, (short)attrID, attrValue));
        public static int cgcGetCursorTextFont_x64<T>(IntPtr hGraph, T logFont) where T : class
        {
            object value = logFont;
            int result = With(hGraph, g =>
            {
                // Written as a LOGFONTW: five ints (height first, weight fifth), eight bytes, a 32-character face name.
                byte[] b = new byte[92];
                BitConverter.GetBytes(-(int)Math.Round(g.Font.SizeInPoints * 96 / 72)).CopyTo(b, 0);
                BitConverter.GetBytes(g.Font.Bold ? 700 : 400).CopyTo(b, 16);
                b[20] = (byte)(g.Font.Italic ? 1 : 0);
                b[21] = (byte)(g.Font.Underline ? 1 : 0);
                b[22] = (byte)(g.Font.Strikeout ? 1 : 0);
                b[23] = 1;
                string face = g.Font.Name.Length > 31 ? g.Font.Name.Substring(0, 31) : g.Font.Name;
                System.Text.Encoding.Unicode.GetBytes(face).CopyTo(b, 28);
                IntPtr p = Marshal.AllocHGlobal(b.Length);
                try { Marshal.Copy(b, 0, p, b.Length); Marshal.PtrToStructure(p, value); }
                finally { Marshal.FreeHGlobal(p); }
            });
            return result;
        }
        /// <summary>1 is the running chart (new points are added to the channel), 0 the plain graph.</summary>
        public static int cgcSetPlotMode_x64(IntPtr hGraph, int Mode) => With(hGraph, g => g.PlotMode = (short)Mode);
        public static int cgcSetChartBufferSize_x64(IntPtr hGraph, int Size) => With(hGraph, g => g.PlotBufferSize = Size);
        public static int cgcGetChartPause_x64(IntPtr hGraph, ref int IsPause) { int v = IsPause; int r = With(hGraph, g => v = g.GetChartPause()); IsPause = v; return r; }
        public static int cgcSetChartPause_x64(IntPtr hGraph, int IsPause) => With(hGraph, g => g.SetChartPause((short)IsPause));
        public static int cgcGetChannelTarget_x64(IntPtr hGraph, ref int ChannelIdx) { int v = ChannelIdx; int r = With(hGraph, g => v = g.TargetChannel); ChannelIdx = v; return r; }
        public static int cgcSetChannelTarget_x64(IntPtr hGraph, int ChannelIdx) => With(hGraph, g => g.TargetChannel = ChannelIdx);
        public static int cgcAddPlotChannel_x64(IntPtr hGraph, int XAxisIdx, int YAxisIdx, int LineColor) => With(hGraph, g => g.AddPlotChannel((short)XAxisIdx, (short)YAxisIdx, (uint)LineColor));
        public static int cgcDeletePlotChannel_x64(IntPtr hGraph, int ChannelIdx) => With(hGraph, g => g.DeletePlotChannel(ChannelIdx));
        public static int cgcSetPlotAttribute_x64(IntPtr hGraph, int ChannelIdx, int AttrID, int AttrValue) => With(hGraph, g =>
        {
            if (AttrID == 11) { g.PlotBackColor = (uint)AttrValue; return; }
            GraphChannel ch = g.Channels[ChannelIdx];
            ch.Set(AttrValue, "Attribute" + AttrID);
            if (AttrID == 0) ch.Visible = AttrValue != 0;
            if (AttrID == 1) ch.XAxis = (short)AttrValue;
            if (AttrID == 2) ch.YAxis = (short)AttrValue;
            if (AttrID == 3) ch.Color = (uint)AttrValue;
            if (AttrID == 5) ch.LineWidth = AttrValue;
            g.Invalidate();
        });
        /// <summary>Writes the channel's title into the buffer, cut to Size - 1 characters (room for the native NUL).</summary>
        public static int cgcGetChannelTitle_x64(IntPtr hGraph, int ChannelIdx, System.Text.StringBuilder Title, int Size) => With(hGraph, g =>
        {
            string title = g.Channels[ChannelIdx].Title ?? "";
            Title.Clear().Append(title, 0, Math.Max(0, Math.Min(title.Length, Size - 1)));
        });
        public static int cgcSetChannelTitle_x64(IntPtr hGraph, int ChannelIdx, string Title) => With(hGraph, g => { g.Channels[ChannelIdx].Title = Title; g.Invalidate(); });
        public static int cgcGetChannelPlotDatas_x64(IntPtr hGraph, int channelIdx, ref int Count) { int v = Count; int r = With(hGraph, g => v = g.GetPlotaDataNum(channelIdx)); Count = v; return r; }
        public static int cgcGetChannelPlotXData_x64(IntPtr hGraph, int channelIdx, double[] buffer, int InCount, ref int OutCount) { int v = OutCount; int r = With(hGraph, g => v = g.GetPlotDataX(channelIdx, ref buffer[0], Math.Min(InCount, buffer.Length))); OutCount = v; return r; }
        public static int cgcGetChannelPlotYData_x64(IntPtr hGraph, int channelIdx, double[] buffer, int InCount, ref int OutCount) { int v = OutCount; int r = With(hGraph, g => v = g.GetPlotDataY(channelIdx, ref buffer[0], Math.Min(InCount, buffer.Length))); OutCount = v; return r; }
        public static int cgcPlot_x64(IntPtr hGraph, int ChannelIdx, ref double XBuffer, ref double YBuffer, int DataCount)
        {
            double[] xs = GraphControl.Read(ref XBuffer, DataCount), ys = GraphControl.Read(ref YBuffer, DataCount);
            return With(hGraph, g => g.Plot(ChannelIdx, xs, ys, g.PlotMode == 1));
        }
        public static int cgcPlot_Multi_x64(IntPtr hGraph, int ChannelIdx, double[] XBuffer, double[] YBuffer, int DataCount) => cgcPlot_x64(hGraph, ChannelIdx, ref XBuffer[0], ref YBuffer[0], DataCount);
        public static int cgcDeletePlot_x64(IntPtr hGraph, int ChannelIdx) => With(hGraph, g => g.DeletePlot(ChannelIdx));

        // RDLLMFC: one 3D view of a motion path, in the window given to InitGL.
        public static int InitGL_x64(IntPtr hWnd, IntPtr hDC, int nWidth, int nHeight)
        {
            Control parent = Control.FromHandle(hWnd);
            if (parent == null) return -1;
            PathView.View?.Dispose();
            PathView.View = new PathView { Bounds = new Rectangle(0, 0, nWidth, nHeight) };
            parent.Controls.Add(PathView.View);
            return 0;
        }
        public static int OnOpenGLResize_x64(int nWidth, int nHeight)
        {
            if (PathView.View == null) return -1;
            PathView.View.Size = new Size(nWidth, nHeight);
            return 0;
        }
        public static void Render_64() { PathView.View?.Invalidate(); PathView.View?.Update(); }
        public static void SetXYZValue_x64(double x, double y, double z) => PathView.Add(x, y, z);
        public static void SetScale_x64(double fScale) => PathView.Scale = fScale;
        public static double GetScale_x64() => PathView.Scale;
        public static void SetEnableCubeDisp_x64(bool bEnable) => PathView.Cube = bEnable;
        public static void SetMotionPathEnablePlot_x64(bool bEnable) => PathView.PathEnabled = bEnable;
        public static void ClearMotionPath_x64() => PathView.Path.Clear();
        public static void ComiExitInstance_x64() { PathView.View?.Dispose(); PathView.View = null; }
        public static void SetAxisRange_x64(int nAxis, double fMin, double fMax) { PathView.Min[nAxis] = fMin; PathView.Max[nAxis] = fMax; }
        public static void SetAxisName_x64(int nX, int nY, int nZ) => PathView.Names = new[] { nX, nY, nZ };
        public static bool SetAngle_x64(int nAxis, double fValue) { if (nAxis < 0 || nAxis > 2) return false; PathView.Angle[nAxis] = fValue; return true; }
        public static double GetAngle_x64(int nAxis) => PathView.Angle[nAxis];
        public static bool SetTranslate_x64(int nAxis, double fValue) { if (nAxis < 0 || nAxis > 2) return false; PathView.Translate[nAxis] = fValue; return true; }
        public static double GetTranslate_x64(int nAxis) => PathView.Translate[nAxis];
        public static void SetMaxElem_x64(int nMaxElem) => PathView.MaxElem = nMaxElem;
        public static int GetMaxElem_x64() => PathView.MaxElem;
        public static int SetPartColor_x64(float Red, float Green, float Blue, float Alpha, int index)
        {
            PathView.Colors[index] = Color.FromArgb((int)(Alpha * 255), (int)(Red * 255), (int)(Green * 255), (int)(Blue * 255));
            return 0;
        }
        public static int GetPartColor_x64(ref float Red, ref float Green, ref float Blue, ref float Alpha, int index)
        {
            if (!PathView.Colors.TryGetValue(index, out Color c)) return -1;
            Red = c.R / 255f; Green = c.G / 255f; Blue = c.B / 255f; Alpha = c.A / 255f;
            return 0;
        }

        public static IntPtr cgcCreate_x86(IntPtr hParentHwnd) => cgcCreate_x64(hParentHwnd);
        public static int cgcDestroy_x86(IntPtr hGraph) => cgcDestroy_x64(hGraph);
        public static int cgcGdiplusStartup_x86() => cgcGdiplusStartup_x64();
        public static int cgcGdiplusShutdown_x86() => cgcGdiplusShutdown_x64();
        public static int cgcRefreshAll_x86(IntPtr hGraph) => cgcRefreshAll_x64(hGraph);
        public static int cgcUpdatePlot_x86(IntPtr hGraph) => cgcUpdatePlot_x64(hGraph);
        public static int cgcGetFrameArea_x86<T>(IntPtr hGraph, ref T rect) => cgcGetFrameArea_x64<T>(hGraph, ref rect);
        public static int cgcSetFrameArea_x86<T>(IntPtr hGraph, T rect) => cgcSetFrameArea_x64<T>(hGraph, rect);
        public static int cgcSetFrameAttribute_x86(IntPtr hGraph, int AttrID, int AttrValue) => cgcSetFrameAttribute_x64(hGraph, AttrID, AttrValue);
        public static int cgcGetXAxisRangeMin_x86(IntPtr hGraph, int AxisIdx, ref double Min) => cgcGetXAxisRangeMin_x64(hGraph, AxisIdx, ref Min);
        public static int cgcGetXAxisRangeMax_x86(IntPtr hGraph, int AxisIdx, ref double Max) => cgcGetXAxisRangeMax_x64(hGraph, AxisIdx, ref Max);
        public static int cgcGetYAxisRangeMin_x86(IntPtr hGraph, int AxisIdx, ref double Min) => cgcGetYAxisRangeMin_x64(hGraph, AxisIdx, ref Min);
        public static int cgcGetYAxisRangeMax_x86(IntPtr hGraph, int AxisIdx, ref double Max) => cgcGetYAxisRangeMax_x64(hGraph, AxisIdx, ref Max);
        public static int cgcSetXAxisRange_x86(IntPtr hGraph, int AxisIdx, double Min, double Max, int IsRedraw) => cgcSetXAxisRange_x64(hGraph, AxisIdx, Min, Max, IsRedraw);
        public static int cgcSetYAxisRange_x86(IntPtr hGraph, int AxisIdx, double Min, double Max, int IsRedraw) => cgcSetYAxisRange_x64(hGraph, AxisIdx, Min, Max, IsRedraw);
        public static int cgcSetXAxisTitle_x86(IntPtr hGraph, int AxisIdx, string Title) => cgcSetXAxisTitle_x64(hGraph, AxisIdx, Title);
        public static int cgcSetYAxisTitle_x86(IntPtr hGraph, int AxisIdx, string Title) => cgcSetYAxisTitle_x64(hGraph, AxisIdx, Title);
        public static int cgcSetXAxisAttribute_x86(IntPtr hGraph, int AxisIdx, int AttrID, int AttrValue) => cgcSetXAxisAttribute_x64(hGraph, AxisIdx, AttrID, AttrValue);
        public static int cgcSetYAxisAttribute_x86(IntPtr hGraph, int AxisIdx, int AttrID, int AttrValue) => cgcSetYAxisAttribute_x64(hGraph, AxisIdx, AttrID, AttrValue);
        public static int cgcAddYAxis_x86(IntPtr hGraph) => cgcAddYAxis_x64(hGraph);
        public static int cgcDeleteYAxis_x86(IntPtr hGraph, int axisIdx) => cgcDeleteYAxis_x64(hGraph, axisIdx);
        public static int cgcGetYAxisCount_x86(IntPtr hGraph, ref int count) => cgcGetYAxisCount_x64(hGraph, ref count);
        public static int cgcSetGridAttribute_x86(IntPtr hGraph, int AttrID, int AttrValue) => cgcSetGridAttribute_x64(hGraph, AttrID, AttrValue);
        public static int cgcSetGraphTitleAttribute_x86(IntPtr hGraph, int AttrID, int AttrValue) => cgcSetGraphTitleAttribute_x64(hGraph, AttrID, AttrValue);
        public static int cgcSetLegendAttribute_x86(IntPtr hGraph, int AttrID, int AttrValue) => cgcSetLegendAttribute_x64(hGraph, AttrID, AttrValue);
        public static int cgcSetCtrlBarAttribute_x86(IntPtr hGraph, int AttrID, int AttrValue) => cgcSetCtrlBarAttribute_x64(hGraph, AttrID, AttrValue);
        public static int cgcSetCursorAttribute_x86(IntPtr hGraph, int cursorNo, int attrID, int attrValue) => cgcSetCursorAttribute_x64(hGraph, cursorNo, attrID, attrValue);
        public static int cgcGetCursorTextFont_x86<T>(IntPtr hGraph, T logFont) where T : class => cgcGetCursorTextFont_x64<T>(hGraph, logFont);
        public static int cgcSetPlotMode_x86(IntPtr hGraph, int Mode) => cgcSetPlotMode_x64(hGraph, Mode);
        public static int cgcSetChartBufferSize_x86(IntPtr hGraph, int Size) => cgcSetChartBufferSize_x64(hGraph, Size);
        public static int cgcGetChartPause_x86(IntPtr hGraph, ref int IsPause) => cgcGetChartPause_x64(hGraph, ref IsPause);
        public static int cgcSetChartPause_x86(IntPtr hGraph, int IsPause) => cgcSetChartPause_x64(hGraph, IsPause);
        public static int cgcGetChannelTarget_x86(IntPtr hGraph, ref int ChannelIdx) => cgcGetChannelTarget_x64(hGraph, ref ChannelIdx);
        public static int cgcSetChannelTarget_x86(IntPtr hGraph, int ChannelIdx) => cgcSetChannelTarget_x64(hGraph, ChannelIdx);
        public static int cgcAddPlotChannel_x86(IntPtr hGraph, int XAxisIdx, int YAxisIdx, int LineColor) => cgcAddPlotChannel_x64(hGraph, XAxisIdx, YAxisIdx, LineColor);
        public static int cgcDeletePlotChannel_x86(IntPtr hGraph, int ChannelIdx) => cgcDeletePlotChannel_x64(hGraph, ChannelIdx);
        public static int cgcSetPlotAttribute_x86(IntPtr hGraph, int ChannelIdx, int AttrID, int AttrValue) => cgcSetPlotAttribute_x64(hGraph, ChannelIdx, AttrID, AttrValue);
        public static int cgcGetChannelTitle_x86(IntPtr hGraph, int ChannelIdx, System.Text.StringBuilder Title, int Size) => cgcGetChannelTitle_x64(hGraph, ChannelIdx, Title, Size);
        public static int cgcSetChannelTitle_x86(IntPtr hGraph, int ChannelIdx, string Title) => cgcSetChannelTitle_x64(hGraph, ChannelIdx, Title);
        public static int cgcGetChannelPlotDatas_x86(IntPtr hGraph, int channelIdx, ref int Count) => cgcGetChannelPlotDatas_x64(hGraph, channelIdx, ref Count);
        public static int cgcGetChannelPlotXData_x86(IntPtr hGraph, int channelIdx, double[] buffer, int InCount, ref int OutCount) => cgcGetChannelPlotXData_x64(hGraph, channelIdx, buffer, InCount, ref OutCount);
        public static int cgcGetChannelPlotYData_x86(IntPtr hGraph, int channelIdx, double[] buffer, int InCount, ref int OutCount) => cgcGetChannelPlotYData_x64(hGraph, channelIdx, buffer, InCount, ref OutCount);
        public static int cgcPlot_x86(IntPtr hGraph, int ChannelIdx, ref double XBuffer, ref double YBuffer, int DataCount) => cgcPlot_x64(hGraph, ChannelIdx, ref XBuffer, ref YBuffer, DataCount);
        public static int cgcPlot_Multi_x86(IntPtr hGraph, int ChannelIdx, double[] XBuffer, double[] YBuffer, int DataCount) => cgcPlot_Multi_x64(hGraph, ChannelIdx, XBuffer, YBuffer, DataCount);
        public static int cgcDeletePlot_x86(IntPtr hGraph, int ChannelIdx) => cgcDeletePlot_x64(hGraph, ChannelIdx);
        public static int InitGL_x86(IntPtr hWnd, IntPtr hDC, int nWidth, int nHeight) => InitGL_x64(hWnd, hDC, nWidth, nHeight);
        public static int OnOpenGLResize_x86(int nWidth, int nHeight) => OnOpenGLResize_x64(nWidth, nHeight);
        public static void Render_x86() => Render_64();
        public static void SetXYZValue_x86(double x, double y, double z) => SetXYZValue_x64(x, y, z);
        public static void SetScale_x86(double fScale) => SetScale_x64(fScale);
        public static double GetScale_x86() => GetScale_x64();
        public static void SetEnableCubeDisp_x86(bool bEnable) => SetEnableCubeDisp_x64(bEnable);
        public static void SetMotionPathEnablePlot_x86(bool bEnable) => SetMotionPathEnablePlot_x64(bEnable);
        public static void ClearMotionPath_x86() => ClearMotionPath_x64();
        public static void ComiExitInstance_x86() => ComiExitInstance_x64();
        public static void SetAxisRange_x86(int nAxis, double fMin, double fMax) => SetAxisRange_x64(nAxis, fMin, fMax);
        public static void SetAxisName_x86(int nX, int nY, int nZ) => SetAxisName_x64(nX, nY, nZ);
        public static bool SetAngle_x86(int nAxis, double fValue) => SetAngle_x64(nAxis, fValue);
        public static double GetAngle_x86(int nAxis) => GetAngle_x64(nAxis);
        public static bool SetTranslate_x86(int nAxis, double fValue) => SetTranslate_x64(nAxis, fValue);
        public static double GetTranslate_x86(int nAxis) => GetTranslate_x64(nAxis);
        public static void SetMaxElem_x86(int nMaxElem) => SetMaxElem_x64(nMaxElem);
        public static int GetMaxElem_x86() => GetMaxElem_x64();
        public static int SetPartColor_x86(float Red, float Green, float Blue, float Alpha, int index) => SetPartColor_x64(Red, Green, Blue, Alpha, index);
        public static int GetPartColor_x86(ref float Red, ref float Green, ref float Blue, ref float Alpha, int index) => GetPartColor_x64(ref Red, ref Green, ref Blue, ref Alpha, index);
    }

    /// <summary>The motion path view: points projected by the set angles, scale and translation.</summary>
    public class PathView : Control
    {
        public static PathView View;
        public static double Scale = 1;
        public static double[] Angle = new double[3], Translate = new double[3], Min = { -1, -1, -1 }, Max = { 1, 1, 1 };
        public static int[] Names = { 0, 1, 2 };
        public static bool Cube = true, PathEnabled = true;
        public static int MaxElem = 10000;
        public static readonly List<double[]> Path = new List<double[]>();
        public static readonly Dictionary<int, Color> Colors = new Dictionary<int, Color>();
        static double[] current = new double[3];

        public PathView() { BackColor = Color.Black; SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true); }

        public static void Add(double x, double y, double z)
        {
            current = new[] { x, y, z };
            if (!PathEnabled) return;
            Path.Add(current);
            if (Path.Count > MaxElem) Path.RemoveRange(0, Path.Count - MaxElem);
        }

        /// <summary>A point in axis units to the screen: normalised to -1..1 by the axis ranges, rotated about X, Y and Z, scaled and moved.</summary>
        PointF Project(double[] p)
        {
            double[] v = Enumerable.Range(0, 3).Select(i => Max[i] == Min[i] ? 0 : 2 * (p[i] - Min[i]) / (Max[i] - Min[i]) - 1).ToArray();
            double ax = Angle[0] * Math.PI / 180, ay = Angle[1] * Math.PI / 180, az = Angle[2] * Math.PI / 180;
            double y1 = v[1] * Math.Cos(ax) - v[2] * Math.Sin(ax), z1 = v[1] * Math.Sin(ax) + v[2] * Math.Cos(ax);
            double x2 = v[0] * Math.Cos(ay) + z1 * Math.Sin(ay);
            double x3 = x2 * Math.Cos(az) - y1 * Math.Sin(az), y3 = x2 * Math.Sin(az) + y1 * Math.Cos(az);
            double unit = Math.Min(Width, Height) / 4.0 * Scale;
            return new PointF((float)(Width / 2 + (x3 + Translate[0]) * unit), (float)(Height / 2 - (y3 + Translate[1]) * unit));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            double[][] corners = Enumerable.Range(0, 8).Select(i => new[] { (i & 1) == 0 ? Min[0] : Max[0], (i & 2) == 0 ? Min[1] : Max[1], (i & 4) == 0 ? Min[2] : Max[2] }).ToArray();
            if (Cube)
                using (Pen pen = new Pen(Colors.TryGetValue(1, out Color c) ? c : Color.DimGray))
                    for (int i = 0; i < 8; i++) for (int bit = 1; bit < 8; bit <<= 1) if ((i & bit) == 0) g.DrawLine(pen, Project(corners[i]), Project(corners[i | bit]));
            string[] labels = { "X", "Y", "Z" };
            for (int i = 0; i < 3; i++)
            {
                double[] end = (double[])corners[0].Clone();
                end[i] = Max[i];
                g.DrawLine(Pens.White, Project(corners[0]), Project(end));
                g.DrawString(labels[i] + Names[i], Font, Brushes.White, Project(end));
            }
            PointF[] points = Path.Select(Project).ToArray();
            using (Pen pen = new Pen(Colors.TryGetValue(0, out Color c) ? c : Color.Lime))
                if (points.Length > 1) g.DrawLines(pen, points);
            PointF now = Project(current);
            g.FillEllipse(Brushes.Red, now.X - 3, now.Y - 3, 6, 6);
        }
    }
}
