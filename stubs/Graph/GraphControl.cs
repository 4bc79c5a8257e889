// Stand-in for the graph ActiveX control (BelteNo.SolvoVan, hosted by AxBelteNo.AxSolvoVan) and the
// window of the native graph library (cgc*): a plain renderer. It keeps X and Y axes with their ranges,
// plot channels with their points, cursors and the other properties as written, and draws the plot
// area, the grid, the axis ranges, a line per visible channel, the legend and the cursor values.
namespace Graph
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using BelteNo;

    /// <summary>Properties kept as written, by name.</summary>
    public class Bag
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public T Get<T>(T byDefault, [CallerMemberName] string name = null) => values.TryGetValue(name, out object v) ? (T)v : byDefault;
        public void Set(object value, [CallerMemberName] string name = null) => values[name] = value;
    }

    public class GraphAxis : Bag
    {
        public double Min, Max = 100;
        public string Title = "";
        public bool Visible = true;
    }

    public class GraphChannel : Bag
    {
        public short XAxis, YAxis;
        public uint Color;
        public bool Visible = true;
        public string Title = "";
        public int LineWidth = 1;
        public readonly List<double> X = new List<double>(), Y = new List<double>();
    }

    public class GraphControl : Control, _DSolvoVan, IConnectionPointContainer, IConnectionPoint
    {
        public readonly List<GraphAxis> XAxes = new List<GraphAxis> { new GraphAxis() };
        public readonly List<GraphAxis> YAxes = new List<GraphAxis> { new GraphAxis() };
        public readonly List<GraphChannel> Channels = new List<GraphChannel>();
        /// <summary>Cursor number to its X and Y value, for the cursors the code has set.</summary>
        public readonly SortedDictionary<short, double[]> Cursors = new SortedDictionary<short, double[]>();
        /// <summary>Cursor attributes and the native library's attributes, by (kind, index, id).</summary>
        public readonly Dictionary<string, int> Attributes = new Dictionary<string, int>();
        readonly Bag bag = new Bag();
        readonly Dictionary<int, _DSolvoVanEvents> sinks = new Dictionary<int, _DSolvoVanEvents>();
        int nextCookie;
        bool paused, updateDisabled;

        /// <summary>
        /// A new graph: one X axis, one Y axis, no channels. A designer-saved state (GraphState)
        /// brings the channels and ranges it holds; it carries no licence key.
        /// </summary>
        public GraphControl(AxHost.State state = null)
        {
            Dock = DockStyle.Fill;
            BackColor = SystemColors.Control;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            (state as GraphState)?.ApplyTo(this);
        }

        GraphAxis X => XAxes[TargetXAxis];
        GraphAxis Y => YAxes[TargetYAxis];
        GraphChannel C => Channels[TargetChannel];
        T Get<T>(T byDefault, [CallerMemberName] string name = null) => bag.Get(byDefault, name);
        void Set(object value, [CallerMemberName] string name = null) => bag.Set(value, name);
        void Redraw() { if (!updateDisabled) Invalidate(); }

        public uint PlotBackColor { get => Get(0x000000u); set { Set(value); Redraw(); } }
        public stdole.StdFont AxisTitleFont { get => Get(default(stdole.StdFont)); set { Set(value); Redraw(); } }
        public short FrameStyle { get => Get(default(short)); set { Set(value); Redraw(); } }
        public TcmStandrdFrameID StandardFrameID { get => Get(default(TcmStandrdFrameID)); set { Set(value); Redraw(); } }
        public uint GraphFrameColor { get => Get(default(uint)); set { Set(value); Redraw(); } }
        public uint MajorGridColor { get => Get(0x505050u); set { Set(value); Redraw(); } }
        public uint MinorGridColor { get => Get(0x282828u); set { Set(value); Redraw(); } }
        public uint GraphTitleColor { get => Get(0x000000u); set { Set(value); Redraw(); } }
        public stdole.StdFont GraphTitleFont { get => Get(default(stdole.StdFont)); set { Set(value); Redraw(); } }
        public stdole.StdFont TickLabelFont { get => Get(default(stdole.StdFont)); set { Set(value); Redraw(); } }
        public stdole.StdFont CursorValueFont { get => Get(default(stdole.StdFont)); set { Set(value); Redraw(); } }
        public stdole.StdFont LegendTextFont { get => Get(default(stdole.StdFont)); set { Set(value); Redraw(); } }
        public bool GraphTitleVisible { get => Get(true); set { Set(value); Redraw(); } }
        public string GraphTitle { get => Get(default(string)); set { Set(value); Redraw(); } }
        public short GraphTitlePosition { get => Get(default(short)); set { Set(value); Redraw(); } }
        public int FrameOffsetLeft { get => Get(default(int)); set { Set(value); Redraw(); } }
        public int FrameOffsetTop { get => Get(default(int)); set { Set(value); Redraw(); } }
        public int FrameOffsetRight { get => Get(default(int)); set { Set(value); Redraw(); } }
        public int FrameOffsetBottom { get => Get(default(int)); set { Set(value); Redraw(); } }
        public short NumDivisionMajorX { get => Get((short)10); set { Set(value); Redraw(); } }
        public short NumDivisionMajorY { get => Get((short)8); set { Set(value); Redraw(); } }
        public short NumDivisionMinorX { get => Get(default(short)); set { Set(value); Redraw(); } }
        public short NumDivisionMinorY { get => Get(default(short)); set { Set(value); Redraw(); } }
        public TcmLineStyle MajorGridLineStyle { get => Get(default(TcmLineStyle)); set { Set(value); Redraw(); } }
        public TcmLineStyle MinorGridLineStyle { get => Get(default(TcmLineStyle)); set { Set(value); Redraw(); } }
        public int MajorTickLength { get => Get(default(int)); set { Set(value); Redraw(); } }
        public int MajorTickWidth { get => Get(default(int)); set { Set(value); Redraw(); } }
        public int MinorTickLength { get => Get(default(int)); set { Set(value); Redraw(); } }
        public int MinorTickWidth { get => Get(default(int)); set { Set(value); Redraw(); } }
        public bool MajorGridXVisible { get => Get(true); set { Set(value); Redraw(); } }
        public bool MinorGridXVisible { get => Get(default(bool)); set { Set(value); Redraw(); } }
        public bool MajorTickVisible { get => Get(default(bool)); set { Set(value); Redraw(); } }
        public bool MinorTickVisible { get => Get(default(bool)); set { Set(value); Redraw(); } }
        public int TargetXAxis { get => Get(default(int)); set { Set(value); Redraw(); } }
        public string XAxisTitle { get => X.Title; set { X.Title = value; Redraw(); } }
        public short XAxisPosition { get => X.Get(default(short)); set { X.Set(value); Redraw(); } }
        public short XAxisScaleMode { get => X.Get(default(short)); set { X.Set(value); Redraw(); } }
        public uint XAxisScaleColor { get => X.Get(default(uint)); set { X.Set(value); Redraw(); } }
        public uint XAxisTitleColor { get => X.Get(default(uint)); set { X.Set(value); Redraw(); } }
        public uint XAxisTickLabelColor { get => X.Get(default(uint)); set { X.Set(value); Redraw(); } }
        public double XAxisRangeMin { get => X.Min; set { X.Min = value; Redraw(); } }
        public double XAxisRangeMax { get => X.Max; set { X.Max = value; Redraw(); } }
        public bool XAxisVisible { get => X.Visible; set { X.Visible = value; Redraw(); } }
        public bool XAxisTitleVisible { get => X.Get(default(bool)); set { X.Set(value); Redraw(); } }
        public bool XAxisTickLabelVisible { get => X.Get(default(bool)); set { X.Set(value); Redraw(); } }
        public bool MajorGridYVisible { get => Get(true); set { Set(value); Redraw(); } }
        public bool MinorGridYVisible { get => Get(default(bool)); set { Set(value); Redraw(); } }
        public bool XAxisMinorTickVisible { get => X.Get(default(bool)); set { X.Set(value); Redraw(); } }
        public int TargetYAxis { get => Get(default(int)); set { Set(value); Redraw(); } }
        public string YAxisTitle { get => Y.Title; set { Y.Title = value; Redraw(); } }
        public short YAxisPosition { get => Y.Get(default(short)); set { Y.Set(value); Redraw(); } }
        public short YAxisScaleMode { get => Y.Get(default(short)); set { Y.Set(value); Redraw(); } }
        public uint YAxisScaleColor { get => Y.Get(default(uint)); set { Y.Set(value); Redraw(); } }
        public uint YAxisTitleColor { get => Y.Get(default(uint)); set { Y.Set(value); Redraw(); } }
        public uint YAxisTickLabelColor { get => Y.Get(default(uint)); set { Y.Set(value); Redraw(); } }
        public double YAxisRangeMin { get => Y.Min; set { Y.Min = value; Redraw(); } }
        public double YAxisRangeMax { get => Y.Max; set { Y.Max = value; Redraw(); } }
        public int YAxisSpaceOffset { get => Y.Get(default(int)); set { Y.Set(value); Redraw(); } }
        public bool YAxisVisible { get => Y.Visible; set { Y.Visible = value; Redraw(); } }
        public bool YAxisTitleVisible { get => Y.Get(default(bool)); set { Y.Set(value); Redraw(); } }
        public bool YAxisTickLabelVisible { get => Y.Get(default(bool)); set { Y.Set(value); Redraw(); } }
        public bool YAxisMinorTickVisible { get => Y.Get(default(bool)); set { Y.Set(value); Redraw(); } }
        public int XAxisSpaceOffset { get => X.Get(default(int)); set { X.Set(value); Redraw(); } }
        public int TargetChannel { get => Get(default(int)); set { Set(value); Redraw(); } }
        public bool ChannelVisible { get => C.Visible; set { C.Visible = value; Redraw(); } }
        public string ChannelTitle { get => C.Title; set { C.Title = value; Redraw(); } }
        public uint ChannelColor { get => C.Color; set { C.Color = value; Redraw(); } }
        public short ChannelXAxis { get => C.XAxis; set { C.XAxis = value; Redraw(); } }
        public short ChannelYAxis { get => C.YAxis; set { C.YAxis = value; Redraw(); } }
        public TcmPlotStyle ChannelPlotStyle { get => C.Get(default(TcmPlotStyle)); set { C.Set(value); Redraw(); } }
        public TcmLineStyle ChannelLineStyle { get => C.Get(default(TcmLineStyle)); set { C.Set(value); Redraw(); } }
        public int ChannelLineWidth { get => C.LineWidth; set { C.LineWidth = value; Redraw(); } }
        public TcmMarkerStyle ChannelMarkerStyle { get => C.Get(default(TcmMarkerStyle)); set { C.Set(value); Redraw(); } }
        public int ChannelMarkerSize { get => C.Get(default(int)); set { C.Set(value); Redraw(); } }
        public uint ChannelMarkerColor { get => C.Get(default(uint)); set { C.Set(value); Redraw(); } }
        public bool ChannelMarkerFill { get => C.Get(default(bool)); set { C.Set(value); Redraw(); } }
        public bool LegendVisible { get => Get(true); set { Set(value); Redraw(); } }
        public short LegendPosition { get => Get(default(short)); set { Set(value); Redraw(); } }
        public int LegendLineLength { get => Get(default(int)); set { Set(value); Redraw(); } }
        public int LegendSpaceGap { get => Get(default(int)); set { Set(value); Redraw(); } }
        public uint LegendTextColor { get => Get(0xFFFFFFu); set { Set(value); Redraw(); } }
        public bool LegendFrameVisible { get => Get(default(bool)); set { Set(value); Redraw(); } }
        public bool LegendFillBackgnd { get => Get(default(bool)); set { Set(value); Redraw(); } }
        public uint LegendFrameColor { get => Get(default(uint)); set { Set(value); Redraw(); } }
        public uint LegendBackColor { get => Get(default(uint)); set { Set(value); Redraw(); } }
        public int LegendPosMarginL { get => Get(default(int)); set { Set(value); Redraw(); } }
        public int LegendPosMarginR { get => Get(default(int)); set { Set(value); Redraw(); } }
        public int LegendPosMarginT { get => Get(default(int)); set { Set(value); Redraw(); } }
        public int LegendPosMarginB { get => Get(default(int)); set { Set(value); Redraw(); } }
        public bool GradientEnable { get => Get(default(bool)); set { Set(value); Redraw(); } }
        public short GradientBrightness { get => Get(default(short)); set { Set(value); Redraw(); } }
        public short GradientStyle { get => Get(default(short)); set { Set(value); Redraw(); } }
        public short XAxisPrecision { get => X.Get(default(short)); set { X.Set(value); Redraw(); } }
        public short YAxisPrecision { get => Y.Get(default(short)); set { Y.Set(value); Redraw(); } }
        public bool ZoomEnabled { get => Get(default(bool)); set { Set(value); Redraw(); } }
        public uint SuppFrameColor { get => Get(default(uint)); set { Set(value); Redraw(); } }
        public short SuppFrameID { get => Get(default(short)); set { Set(value); Redraw(); } }
        public int FrameThick { get => Get(default(int)); set { Set(value); Redraw(); } }
        public int MaxDataPoints { get => Get(10000); set { Set(value); Redraw(); } }
        public short ScrollMode { get => Get(default(short)); set { Set(value); Redraw(); } }
        public float BlockScrollBoundary { get => Get(default(float)); set { Set(value); Redraw(); } }
        public bool DragZoomEnabled { get => Get(default(bool)); set { Set(value); Redraw(); } }
        public short AxisCtrlMode { get => Get(default(short)); set { Set(value); Redraw(); } }
        public bool CTBVisible { get => Get(default(bool)); set { Set(value); Redraw(); } }
        public short CTBBorderStyle { get => Get(default(short)); set { Set(value); Redraw(); } }
        public bool CTBFlatButton { get => Get(default(bool)); set { Set(value); Redraw(); } }
        public short CTBButtonWidth { get => Get(default(short)); set { Set(value); Redraw(); } }
        public short CTBButtonHeight { get => Get(default(short)); set { Set(value); Redraw(); } }
        public int CTBItems { get => Get(default(int)); set { Set(value); Redraw(); } }
        public bool XAxisAutoScale { get => X.Get(default(bool)); set { X.Set(value); Redraw(); } }
        public bool YAxisAutoScale { get => Y.Get(default(bool)); set { Y.Set(value); Redraw(); } }
        public bool DataStore { get => Get(default(bool)); set { Set(value); Redraw(); } }
        public int PlotBufferSize { get => Get(10000); set { Set(value); Redraw(); } }
        public short PlotMode { get => Get(default(short)); set { Set(value); Redraw(); } }

        public int GetNumberOfXAxis() => XAxes.Count;
        public int AddXAxis() { XAxes.Add(new GraphAxis()); Redraw(); return XAxes.Count - 1; }
        public void DeleteXAxis(short nAxisIndex) { XAxes.RemoveAt(nAxisIndex); Redraw(); }
        public int GetNumberOfYAxis() => YAxes.Count;
        public int AddYAxis() { YAxes.Add(new GraphAxis()); Redraw(); return YAxes.Count - 1; }
        public void DeleteYAxis(short nAxisIndex) { YAxes.RemoveAt(nAxisIndex); Redraw(); }
        public void AddPlotChannel(short nXAxisIndex, short nYAxisIndex, uint clColor)
        {
            Channels.Add(new GraphChannel { XAxis = nXAxisIndex, YAxis = nYAxisIndex, Color = clColor, Title = "Ch" + Channels.Count });
            Redraw();
        }
        public void DeletePlotChannel(int nChannelIndex) { Channels.RemoveAt(nChannelIndex); Redraw(); }
        public int GetNumberOfChannels() => Channels.Count;
        public int GetCursorAttribute(short nCursorNo, short nAttributeID) => Attributes.TryGetValue("Cursor" + nCursorNo + "." + nAttributeID, out int v) ? v : 0;
        public void SetCursorAttribute(short nCursorNo, short nAttributeID, int AttrValue) { Attributes["Cursor" + nCursorNo + "." + nAttributeID] = AttrValue; Redraw(); }

        /// <summary>The channel's points, replaced by the ones given, or appended to in chart mode.</summary>
        public void Plot(int nChannel, IList<double> xs, IList<double> ys, bool append)
        {
            GraphChannel ch = Channels[nChannel];
            if (!append) { ch.X.Clear(); ch.Y.Clear(); }
            ch.X.AddRange(xs);
            ch.Y.AddRange(ys);
            int over = ch.X.Count - PlotBufferSize;
            if (over > 0) { ch.X.RemoveRange(0, over); ch.Y.RemoveRange(0, over); }
            // A running chart keeps its newest point in sight: past the right end the X range moves on.
            GraphAxis x = XAxes[ch.XAxis];
            if (append && !paused && xs.Count > 0 && xs[xs.Count - 1] > x.Max) { x.Min += xs[xs.Count - 1] - x.Max; x.Max = xs[xs.Count - 1]; }
            Redraw();
        }

        public static double[] Read(ref double first, int count)
        {
            double[] values = new double[count];
            unsafe { fixed (double* p = &first) for (int i = 0; i < count; i++) values[i] = p[i]; }
            return values;
        }
        static double[] Read(object buffer, int count) => ((Array)buffer).Cast<object>().Take(count).Select(Convert.ToDouble).ToArray();
        static double[] Steps(double start, double step, int count) => Enumerable.Range(0, count).Select(i => start + step * i).ToArray();

        public void PlotXY_VT(int nChannel, ref object pXBuffer, short nXDataType, ref object pYBuffer, short nYDataType, int nNumData) => Plot(nChannel, Read(pXBuffer, nNumData), Read(pYBuffer, nNumData), false);
        public void DeletePlot(int nChannel)
        {
            // -1 clears every channel.
            foreach (GraphChannel ch in nChannel < 0 ? Channels : Channels.Skip(nChannel).Take(1)) { ch.X.Clear(); ch.Y.Clear(); }
            Redraw();
        }
        public int XValueToPixel(short nXAxisIdx, double fXValue) => (int)Math.Round(ToPixel(XAxes[nXAxisIdx], fXValue, PlotArea.Left, PlotArea.Right));
        public int YValueToPixel(short nYAxisIdx, double fYValue) => (int)Math.Round(ToPixel(YAxes[nYAxisIdx], fYValue, PlotArea.Bottom, PlotArea.Top));
        public void RefreshAll() => Invalidate();
        public void SetXAxisRange(short nXAxisIdx, double fXMin, double fXMax, short bRedraw) { XAxes[nXAxisIdx].Min = fXMin; XAxes[nXAxisIdx].Max = fXMax; if (bRedraw != 0) Redraw(); }
        public void SetYAxisRange(short nYAxisIdx, double fYMin, double fYMax, short bRedraw) { YAxes[nYAxisIdx].Min = fYMin; YAxes[nYAxisIdx].Max = fYMax; if (bRedraw != 0) Redraw(); }
        public void PlotY_VT(int nChannel, ref object pYBuffer, short nYDataType, double fXIniVal, double fXIncVal, int nNumData) => Plot(nChannel, Steps(fXIniVal, fXIncVal, nNumData), Read(pYBuffer, nNumData), false);
        public void PlotX_VT(int nChannel, ref object pXBuffer, short nXDataType, double fYIniVal, double fYIncVal, int nNumData) => Plot(nChannel, Read(pXBuffer, nNumData), Steps(fYIniVal, fYIncVal, nNumData), false);
        public void GetCursorValue(short nCursorNo, ref double pXVal, ref double pYVal)
        {
            if (Cursors.TryGetValue(nCursorNo, out double[] v)) { pXVal = v[0]; pYVal = v[1]; }
        }
        public void SetCursorValue(short nCursorNo, double fXVal, double fYVal) { Cursors[nCursorNo] = new[] { fXVal, fYVal }; Redraw(); }
        double CursorDelta(int i) => Cursors.Count < 2 ? 0 : Cursors.Values.ElementAt(1)[i] - Cursors.Values.ElementAt(0)[i];
        public double GetCursorDeltaX() => CursorDelta(0);
        public double GetCursorDeltaY() => CursorDelta(1);
        public void UpdatePlot() { Invalidate(); Update(); }
        public int SaveToTextFile(string szFilePath)
        {
            try
            {
                File.WriteAllLines(szFilePath, Channels.SelectMany((ch, i) => ch.X.Select((x, j) => i + "\t" + x + "\t" + ch.Y[j])));
                return 0;
            }
            catch (IOException) { return -1; }
        }
        public void SaveToClipboard()
        {
            using (Bitmap bitmap = new Bitmap(Width, Height)) { DrawToBitmap(bitmap, ClientRectangle); Clipboard.SetImage(bitmap); }
        }
        public void PlotChart(int nChannel, ref double pXBuf, ref double pYBuf, int nNumData) => Plot(nChannel, Read(ref pXBuf, nNumData), Read(ref pYBuf, nNumData), true);
        public void SetChartPause(short bPause) { paused = bPause != 0; }
        public short GetChartPause() => (short)(paused ? 1 : 0);
        public void PlotXY(int nChannel, ref double pXBuffer, ref double pYBuffer, int nNumData) => Plot(nChannel, Read(ref pXBuffer, nNumData), Read(ref pYBuffer, nNumData), false);
        public void PlotX(int nChannel, ref double pXBuffer, double fYIniVal, double fYIncVal, int nNumData) => Plot(nChannel, Read(ref pXBuffer, nNumData), Steps(fYIniVal, fYIncVal, nNumData), false);
        public void PlotY(int nChannel, ref double pYBuffer, double fXIniVal, double fXIncVal, int nNumData) => Plot(nChannel, Steps(fXIniVal, fXIncVal, nNumData), Read(ref pYBuffer, nNumData), false);
        int Copy(List<double> values, ref double pBuffer, int nCount)
        {
            int n = Math.Min(nCount, values.Count);
            unsafe { fixed (double* p = &pBuffer) for (int i = 0; i < n; i++) p[i] = values[i]; }
            return n;
        }
        public int GetPlotDataX(int nChannel, ref double pBuffer, int nCount) => Copy(Channels[nChannel].X, ref pBuffer, nCount);
        public int GetPlotDataY(int nChannel, ref double pBuffer, int nCount) => Copy(Channels[nChannel].Y, ref pBuffer, nCount);
        public void DisableScreenUpdate() { updateDisabled = true; }
        public void EnableScreenUpdate() { updateDisabled = false; Invalidate(); }
        public short Print(short bInvertColor)
        {
            try
            {
                using (var document = new System.Drawing.Printing.PrintDocument())
                {
                    document.PrintPage += (s, e) => { using (Bitmap b = new Bitmap(Width, Height)) { DrawToBitmap(b, ClientRectangle); e.Graphics.DrawImage(b, 0, 0); } };
                    document.Print();
                }
                return 1;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>The stand-in takes no key: it is not kept.</summary>
        public void PassKey(int nPassKey) { }
        public int GetPlotaDataNum(int nChannel) => Channels[nChannel].X.Count;
        public void AboutBox() => MessageBox.Show("Graph stand-in: a plain renderer of the plotted points.", "About");

        // --- drawing ---

        Rectangle PlotArea
        {
            get
            {
                int top = 8 + (GraphTitleVisible && !string.IsNullOrEmpty(GraphTitle) ? Font.Height + 4 : 0);
                return Rectangle.FromLTRB(FrameOffsetLeft + 64, FrameOffsetTop + top, Width - FrameOffsetRight - 12, Height - FrameOffsetBottom - Font.Height - 10);
            }
        }

        static double ToPixel(GraphAxis axis, double value, int from, int to) =>
            axis.Max == axis.Min ? from : from + (value - axis.Min) * (to - from) / (axis.Max - axis.Min);

        static Color Ole(uint color) => ColorTranslator.FromOle((int)color);

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = PlotArea;
            if (area.Width < 2 || area.Height < 2) return;
            using (SolidBrush back = new SolidBrush(Ole(PlotBackColor))) g.FillRectangle(back, area);
            GraphAxis x = XAxes.Count > 0 ? XAxes[0] : new GraphAxis(), y = YAxes.Count > 0 ? YAxes[0] : new GraphAxis();
            int nx = Math.Max(1, (int)NumDivisionMajorX), ny = Math.Max(1, (int)NumDivisionMajorY);
            using (Pen grid = new Pen(Ole(MajorGridColor)))
            using (SolidBrush text = new SolidBrush(ForeColor))
            {
                for (int i = 0; i <= nx; i++)
                {
                    int px = area.Left + area.Width * i / nx;
                    if (MajorGridXVisible) g.DrawLine(grid, px, area.Top, px, area.Bottom);
                    if (x.Visible) g.DrawString((x.Min + (x.Max - x.Min) * i / nx).ToString("G5"), Font, text, px - 12, area.Bottom + 4);
                }
                for (int i = 0; i <= ny; i++)
                {
                    int py = area.Bottom - area.Height * i / ny;
                    if (MajorGridYVisible) g.DrawLine(grid, area.Left, py, area.Right, py);
                    if (y.Visible) g.DrawString((y.Min + (y.Max - y.Min) * i / ny).ToString("G5"), Font, text, 2, py - Font.Height / 2);
                }
                if (GraphTitleVisible && !string.IsNullOrEmpty(GraphTitle)) g.DrawString(GraphTitle, Font, text, area.Left, 4);
            }
            g.DrawRectangle(Pens.Gray, area);
            g.SetClip(area);
            int legend = 0;
            foreach (GraphChannel ch in Channels)
            {
                if (!ch.Visible || ch.XAxis >= XAxes.Count || ch.YAxis >= YAxes.Count) continue;
                GraphAxis cx = XAxes[ch.XAxis], cy = YAxes[ch.YAxis];
                PointF[] points = ch.X.Select((v, i) => new PointF((float)ToPixel(cx, v, area.Left, area.Right), (float)ToPixel(cy, ch.Y[i], area.Bottom, area.Top))).ToArray();
                using (Pen pen = new Pen(Ole(ch.Color), Math.Max(1, ch.LineWidth)))
                {
                    if (points.Length > 1) g.DrawLines(pen, points);
                    else if (points.Length == 1) g.DrawRectangle(pen, points[0].X - 1, points[0].Y - 1, 2, 2);
                    if (LegendVisible && points.Length > 0)
                    {
                        int ly = area.Top + 6 + legend++ * (Font.Height + 2);
                        g.DrawLine(pen, area.Right - 130, ly + Font.Height / 2, area.Right - 110, ly + Font.Height / 2);
                        using (SolidBrush b = new SolidBrush(Ole(LegendTextColor))) g.DrawString(ch.Title, Font, b, area.Right - 106, ly);
                    }
                }
            }
            foreach (KeyValuePair<short, double[]> cursor in Cursors)
            {
                float px = (float)ToPixel(x, cursor.Value[0], area.Left, area.Right), py = (float)ToPixel(y, cursor.Value[1], area.Bottom, area.Top);
                g.DrawLine(Pens.Yellow, px, area.Top, px, area.Bottom);
                g.DrawLine(Pens.Yellow, area.Left, py, area.Right, py);
                g.DrawString("X:" + cursor.Value[0].ToString("G6") + " Y:" + cursor.Value[1].ToString("G6"), Font, Brushes.Yellow, px + 3, py + 2);
            }
            g.ResetClip();
            Raise(s => s.Draw());
        }

        // --- events, through the control's connection point ---

        void Raise(Action<_DSolvoVanEvents> raise) { foreach (_DSolvoVanEvents sink in sinks.Values.ToArray()) raise(sink); }
        static short Button(MouseButtons b) => (short)((b.HasFlag(MouseButtons.Left) ? 1 : 0) | (b.HasFlag(MouseButtons.Right) ? 2 : 0) | (b.HasFlag(MouseButtons.Middle) ? 4 : 0));
        static short Shift() => (short)(((ModifierKeys & Keys.Shift) != 0 ? 1 : 0) | ((ModifierKeys & Keys.Control) != 0 ? 2 : 0) | ((ModifierKeys & Keys.Alt) != 0 ? 4 : 0));
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Raise(s => s.MouseDown(Button(e.Button), Shift(), e.X, e.Y)); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); Raise(s => s.MouseMove(Button(e.Button), Shift(), e.X, e.Y)); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); Raise(s => s.MouseUp(Button(e.Button), Shift(), e.X, e.Y)); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); Raise(s => s.Click()); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); Raise(s => s.DblClick()); }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new COMException("not implemented", unchecked((int)0x80004001));
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DSolvoVanEvents).GUID) throw new COMException("no such connection point", unchecked((int)0x80040200));
            ppCP = this;
        }
        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(_DSolvoVanEvents).GUID;
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;
        public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++nextCookie; sinks[pdwCookie] = (_DSolvoVanEvents)pUnkSink; }
        public void Unadvise(int dwCookie) => sinks.Remove(dwCookie);
        public void EnumConnections(out IEnumConnections ppEnum) => throw new COMException("not implemented", unchecked((int)0x80004001));
    }
}
