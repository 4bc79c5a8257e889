using System;
using System.Diagnostics;
using Graphs = ComiControl.SafeNativeMethods;

namespace SolvoVan
{
    /// <summary>
    /// The graph library's functions under the name 004 calls them. It is the library that 003_ComiControl declares;
    /// 004 holds a graph's handle as an int and its frame as SolvoVan.Rect, so each function it calls passes them on
    /// to 003's declaration. Besides, the two timing helpers the AI and AO graphs use between plots.
    /// </summary>
    public class SafeNativeMethods : Graphs
    {
        public static new int cgcCreate(IntPtr hParentHwnd) => (int)Graphs.cgcCreate(hParentHwnd);
        public static int cgcRefreshAll(int hGraph) => Graphs.cgcRefreshAll((IntPtr)hGraph);
        public static int cgcUpdatePlot(int hGraph) => Graphs.cgcUpdatePlot((IntPtr)hGraph);
        public static int cgcAddYAxis(int hGraph) => Graphs.cgcAddYAxis((IntPtr)hGraph);
        public static int cgcAddPlotChannel(int hGraph, int XAxisIdx, int YAxisIdx, int LineColor) => Graphs.cgcAddPlotChannel((IntPtr)hGraph, XAxisIdx, YAxisIdx, LineColor);
        public static int cgcPlot(int hGraph, int ChannelIdx, ref double XBuffer, ref double YBuffer, int DataCount) => Graphs.cgcPlot((IntPtr)hGraph, ChannelIdx, ref XBuffer, ref YBuffer, DataCount);
        public static int cgcSetChannelTitle(int hGraph, int ChannelIdx, string Title) => Graphs.cgcSetChannelTitle((IntPtr)hGraph, ChannelIdx, Title);
        public static int cgcSetChartBufferSize(int hGraph, int Size) => Graphs.cgcSetChartBufferSize((IntPtr)hGraph, Size);
        public static int cgcSetCtrlBarAttribute(int hGraph, int AttrID, int AttrValue) => Graphs.cgcSetCtrlBarAttribute((IntPtr)hGraph, AttrID, AttrValue);
        public static int cgcSetCursorAttribute(int hGraph, int cursorNo, int attrID, int attrValue) => Graphs.cgcSetCursorAttribute((IntPtr)hGraph, cursorNo, attrID, attrValue);
        public static int cgcSetFrameArea(int hGraph, SolvoVan.Rect rect) => Graphs.cgcSetFrameArea((IntPtr)hGraph, new Graphs.Rect { left = rect.left, top = rect.top, right = rect.right, bottom = rect.bottom });
        public static int cgcSetFrameAttribute(int hGraph, int AttrID, int AttrValue) => Graphs.cgcSetFrameAttribute((IntPtr)hGraph, AttrID, AttrValue);
        public static int cgcSetGraphTitleAttribute(int hGraph, int AttrID, int AttrValue) => Graphs.cgcSetGraphTitleAttribute((IntPtr)hGraph, AttrID, AttrValue);
        public static int cgcSetGridAttribute(int hGraph, int AttrID, int AttrValue) => Graphs.cgcSetGridAttribute((IntPtr)hGraph, AttrID, AttrValue);
        public static int cgcSetLegendAttribute(int hGraph, int AttrID, int AttrValue) => Graphs.cgcSetLegendAttribute((IntPtr)hGraph, AttrID, AttrValue);
        public static int cgcSetPlotAttribute(int hGraph, int channelIdx, int AttrID, int AttrValue) => Graphs.cgcSetPlotAttribute((IntPtr)hGraph, channelIdx, AttrID, AttrValue);
        public static int cgcSetPlotMode(int hGraph, int Mode) => Graphs.cgcSetPlotMode((IntPtr)hGraph, Mode);
        public static int cgcSetXAxisAttribute(int hGraph, int AxisIdx, int AttrID, int AttrValue) => Graphs.cgcSetXAxisAttribute((IntPtr)hGraph, AxisIdx, AttrID, AttrValue);
        public static int cgcSetXAxisTitle(int hGraph, int AxisIdx, string Title) => Graphs.cgcSetXAxisTitle((IntPtr)hGraph, AxisIdx, Title);
        public static int cgcSetYAxisAttribute(int hGraph, int AxisIdx, int AttrID, int AttrValue) => Graphs.cgcSetYAxisAttribute((IntPtr)hGraph, AxisIdx, AttrID, AttrValue);
        public static int cgcSetYAxisRange(int hGraph, int AxisIdx, double Min, double Max, int IsRedraw) => Graphs.cgcSetYAxisRange((IntPtr)hGraph, AxisIdx, Min, Max, IsRedraw);
        public static int cgcSetYAxisTitle(int hGraph, int AxisIdx, string Title) => Graphs.cgcSetYAxisTitle((IntPtr)hGraph, AxisIdx, Title);

        /// <summary>Starts a time measurement: startTime is the current tick count.</summary>
        public static void BeginPerfCheck(out long startTime) { startTime = Stopwatch.GetTimestamp(); }

        /// <summary>The milliseconds since BeginPerfCheck gave startTime.</summary>
        public static double EndPerfCheck(long startTime) { return (Stopwatch.GetTimestamp() - startTime) * 1000.0 / Stopwatch.Frequency; }
    }
}
