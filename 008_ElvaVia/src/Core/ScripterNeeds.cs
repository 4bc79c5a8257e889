using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ElvaVia.Enums
{
    /// <summary>Kind of a Scripter project: C# sources built to a program, or G-code run on the board (the names and order of
    /// QualeRio.Main.Tool.ProjectType, to which the debug options cast it).</summary>
    public enum ProjectType { cs, xml, vb, G, txt }
}

namespace ElvaVia
{
    public static partial class WinAPI
    {
        public static partial class SafeNativeMethods
        {
            /// <summary>The window calls the Scripter uses to show a built program inside a docked window.</summary>
            [System.Runtime.InteropServices.DllImport("user32.dll")]
            public static extern long GetWindowLong(IntPtr hWnd, int nIndex);
            [System.Runtime.InteropServices.DllImport("user32.dll")]
            public static extern long SetWindowLong(IntPtr hWnd, int nIndex, long dwNewLong);
            [System.Runtime.InteropServices.DllImport("user32.dll")]
            public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
            [System.Runtime.InteropServices.DllImport("user32.dll")]
            public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
        }
    }
}

namespace ElvaVia.GCode
{
    public partial class Word
    {
        /// <summary>The number of the word (1 of G01).</summary>
        public float Value { get { return code; } }

        /// <summary>The word as text ("G01"); setting it reads the letter and the number back.</summary>
        [XmlIgnore]
        public string StringValue
        {
            get { return string.Format(CultureInfo.InvariantCulture, "{0}{1:00}", codeType, code); }
            set
            {
                codeType = (Code)Enum.Parse(typeof(Code), value.Substring(0, 1), true);
                code = float.Parse(value.Substring(1), CultureInfo.InvariantCulture);
            }
        }

        public static Word G(float code) { return new Word { codeType = Code.G, code = code }; }
    }

    public enum RotaryMotionType { BMC }
    public enum RotaryDirection { CW, CCW }
    public enum RotaryAxis { X, Y, Z }
    /// <summary>What a drag on the viewer does: pick the motion under the pointer, or all motions in a drawn rectangle.</summary>
    public enum ManipMode { SELECTION, FENCE }
    public enum MotionType { None, Rapid, Linear, ArcCW, ArcCCW, Dwell }

    /// <summary>The machine's settings of a project: which G number means which motion, homing and the rotary axis.</summary>
    [Serializable]
    public class MachineInfo
    {
        public Word rapid = Word.G(0), linear = Word.G(1), cWArc = Word.G(2), cCArc = Word.G(3), dwell = Word.G(4);
        public Word XYplane = Word.G(17), XZplane = Word.G(18), YZplane = Word.G(19);
        public Word absolute = Word.G(90), incremental = Word.G(91);
        public Word scale = Word.G(51), scaleCancel = Word.G(50);
        public Word localSpace = Word.G(52), mechanicalSpace = Word.G(53);
        public Word rotate = Word.G(68), rotateCancel = Word.G(69);

        public int homeMode = 0;
        public double homeWorkSpeed = 10000, homeReverseSpeed = 1000;
        /// <summary>Milliseconds.</summary>
        public int homingTimeOut = 30000;

        public RotaryDirection rotaryDir = RotaryDirection.CW;
        public RotaryAxis rotaryAxis = RotaryAxis.X;
        public RotaryMotionType rotaryType = RotaryMotionType.BMC;
    }

    /// <summary>A file of a project; isGFile when its extension is a G-code one.</summary>
    [Serializable]
    public class GFileInfo
    {
        public string filePath;
        public bool isGFile;

        public GFileInfo() { }
        public GFileInfo(string filePath, bool isGFile) { this.filePath = filePath; this.isGFile = isGFile; }
    }

    /// <summary>
    /// A Scripter project: a folder, its files and its machine settings, kept in &lt;folder&gt;\&lt;name&gt;.gpf. The compiled
    /// motion blocks are not kept.
    /// </summary>
    [Serializable]
    public class GProject
    {
        public string ProjectName;
        public string ProjectPath;
        public Enums.ProjectType ProjectType = Enums.ProjectType.G;
        public List<GFileInfo> fileInfoList = new List<GFileInfo>();
        public MachineInfo machineInfo = new MachineInfo();

        [XmlIgnore]
        public List<GMotionBlock> motionBlockList = new List<GMotionBlock>();

        public GProject() { }
        public GProject(string projectName) { ProjectName = projectName; }

        [XmlIgnore]
        public string OutputFilePath { get { return Path.Combine(ProjectPath ?? string.Empty, ProjectName + ".gpf"); } }

        public void Save(string filePath)
        {
            using (var sw = new StreamWriter(filePath, false, Encoding.UTF8))
                new XmlSerializer(typeof(GProject)).Serialize(sw, this);
        }

        public GProject Load(string filePath)
        {
            using (var sr = new StreamReader(filePath))
                return (GProject)new XmlSerializer(typeof(GProject)).Deserialize(sr);
        }
    }

    /// <summary>One block of a compiled program: its source line, its motion and the path the motion takes (X, Y, Z).</summary>
    public class GMotionBlock
    {
        public string sourceName;
        public int LineIndex;
        public string CodeString;
        public MotionType Motion;
        public bool IsMove;
        public bool IsBreak;
        public double Feed;
        public int Tool;
        public double DwellTime;
        public double[] Start = new double[3], End = new double[3];
        /// <summary>The path from Start to End (arcs in 5 degree steps).</summary>
        public List<double[]> Points = new List<double[]>();
    }

    /// <summary>
    /// Compiles a project's G-code files (parsed by GCodeParser into Blocks) into motion blocks: the motion words the machine
    /// settings name, absolute or incremental X/Y/Z, arcs by I/J or R, F, T and the dwell time P.
    /// </summary>
    public class GCompiler
    {
        public enum ErrorType { Error, Warning }

        public class CompileError
        {
            public ErrorType type;
            public string msg;
            public CompileError(ErrorType type, string msg) { this.type = type; this.msg = msg; }
        }

        static readonly Lazy<GCompiler> instance = new Lazy<GCompiler>(() => new GCompiler());
        public static GCompiler T { get { return instance.Value; } }

        GProject project;
        public List<CompileError> compileErrorList = new List<CompileError>();

        public void SetProject(GProject project) { this.project = project; }

        /// <summary>True when no file has an error; only then do the blocks go to the project's motion block list.</summary>
        public bool Compile()
        {
            compileErrorList.Clear();
            var blocks = new List<GMotionBlock>();
            foreach (GFileInfo fi in project.fileInfoList.Where(x => x.isGFile))
            {
                if (!File.Exists(fi.filePath))
                {
                    compileErrorList.Add(new CompileError(ErrorType.Error, string.Format("{0} : no such file", fi.filePath)));
                    continue;
                }
                AppData.lastWord_G = null;
                new GCodeParser().GetBlockList(File.ReadAllText(fi.filePath));
                CompileFile(fi.filePath, AppList.blockList, blocks);
            }
            bool ok = !compileErrorList.Exists(x => x.type == ErrorType.Error);
            project.motionBlockList = ok ? blocks : new List<GMotionBlock>();
            return ok;
        }

        void CompileFile(string file, List<Block> source, List<GMotionBlock> blocks)
        {
            MachineInfo mi = project.machineInfo;
            MotionType mode = MotionType.Rapid;
            bool absolute = true;
            double[] pos = new double[3];
            double feed = 0;
            int tool = 0;
            string name = Path.GetFileName(file);

            foreach (Block b in source)
            {
                if (b.words.Count == 0) continue;
                foreach (ErrorCode err in b.errorList.Distinct())
                    compileErrorList.Add(new CompileError(ErrorType.Error, string.Format("{0}({1}) : {2} '{3}'", name, b.line, err, b.source.Trim())));
                if (b.errorList.Count > 0) continue;

                var mb = new GMotionBlock { sourceName = file, LineIndex = b.line - 1, CodeString = b.source.Trim() };
                double[] target = (double[])pos.Clone();
                double? i = null, j = null, r = null;
                bool axisWord = false, dwell = false;
                foreach (Word w in b.words)
                {
                    switch (w.codeType)
                    {
                        case Code.G:
                            if (w.code == mi.rapid.code) mode = MotionType.Rapid;
                            else if (w.code == mi.linear.code) mode = MotionType.Linear;
                            else if (w.code == mi.cWArc.code) mode = MotionType.ArcCW;
                            else if (w.code == mi.cCArc.code) mode = MotionType.ArcCCW;
                            else if (w.code == mi.dwell.code) dwell = true;
                            else if (w.code == mi.absolute.code) absolute = true;
                            else if (w.code == mi.incremental.code) absolute = false;
                            else if (w.code != mi.XYplane.code)
                                compileErrorList.Add(new CompileError(ErrorType.Warning, string.Format("{0}({1}) : G{2} is not handled", name, b.line, w.code)));
                            break;
                        case Code.X: case Code.Y: case Code.Z:
                            int ax = w.codeType - Code.X;
                            target[ax] = absolute ? w.code : target[ax] + w.code;
                            axisWord = true;
                            break;
                        case Code.I: i = w.code; break;
                        case Code.J: j = w.code; break;
                        case Code.R: r = w.code; break;
                        case Code.F: feed = w.code; break;
                        case Code.T: tool = (int)w.code; break;
                        case Code.P: mb.DwellTime = w.code; break;
                    }
                }
                mb.Feed = feed;
                mb.Tool = tool;
                mb.Start = (double[])pos.Clone();
                mb.End = target;
                mb.Points.Add(mb.Start);
                if (dwell)
                    mb.Motion = MotionType.Dwell;
                else if (axisWord)
                {
                    mb.Motion = mode;
                    mb.IsMove = true;
                    if (mode == MotionType.ArcCW || mode == MotionType.ArcCCW)
                        ArcPoints(mb, i ?? 0, j ?? 0, r);
                    mb.Points.Add(target);
                    pos = target;
                }
                blocks.Add(mb);
            }
        }

        /// <summary>The points between an arc's ends in the XY plane (Z follows linearly); I/J give the centre from the start,
        /// or R its radius (the shorter arc for R &gt; 0).</summary>
        static void ArcPoints(GMotionBlock mb, double i, double j, double? r)
        {
            double[] s = mb.Start, e = mb.End;
            bool cw = mb.Motion == MotionType.ArcCW;
            double cx = s[0] + i, cy = s[1] + j;
            if (r.HasValue)
            {
                double dx = e[0] - s[0], dy = e[1] - s[1], d = Math.Sqrt(dx * dx + dy * dy);
                if (d == 0) return;
                double h = Math.Sqrt(Math.Max(0, r.Value * r.Value - d * d / 4)) * ((cw ^ r.Value < 0) ? -1 : 1);
                cx = (s[0] + e[0]) / 2 - h * dy / d;
                cy = (s[1] + e[1]) / 2 + h * dx / d;
            }
            double radius = Math.Sqrt((s[0] - cx) * (s[0] - cx) + (s[1] - cy) * (s[1] - cy));
            double a0 = Math.Atan2(s[1] - cy, s[0] - cx), a1 = Math.Atan2(e[1] - cy, e[0] - cx);
            double sweep = a1 - a0;
            if (cw) { if (sweep >= 0) sweep -= 2 * Math.PI; }
            else if (sweep <= 0) sweep += 2 * Math.PI;
            int n = (int)Math.Ceiling(Math.Abs(sweep) / (Math.PI / 36));
            for (int k = 1; k < n; k++)
            {
                double a = a0 + sweep * k / n;
                mb.Points.Add(new[] { cx + radius * Math.Cos(a), cy + radius * Math.Sin(a), s[2] + (e[2] - s[2]) * k / n });
            }
        }
    }

    public class GDebugInfo
    {
        readonly GInterpreter owner;
        internal readonly HashSet<int> breakPoints = new HashSet<int>();
        internal volatile bool stepping;

        internal GDebugInfo(GInterpreter owner) { this.owner = owner; }

        /// <summary>The run stops at break points or goes block by block.</summary>
        public bool IsDebugMode { get { return breakPoints.Count > 0 || stepping; } }

        public void BreakPoint_Add(int lineIndex) { lock (breakPoints) breakPoints.Add(lineIndex); }
        public void BreakPoint_Clear() { lock (breakPoints) breakPoints.Clear(); }
        internal bool IsBreak(int lineIndex) { lock (breakPoints) return breakPoints.Contains(lineIndex); }

        /// <summary>Runs the next block and stops again (starts the run when it is not running).</summary>
        public void RunStep()
        {
            stepping = true;
            if (owner.IsRun) owner.go.Set(); else owner.Start();
        }
    }

    /// <summary>
    /// Runs a compiled project on the motion board: each moving block's path goes point by point to the axes of the axis mask
    /// (X, Y, Z to its first, second and third axis), a dwell waits. Stops at break points and steps; reports the line it runs.
    /// </summary>
    public class GInterpreter : IDisposable
    {
        public delegate void DebugLineChangeHandler(string sourceName, int lineIndex);
        public event DebugLineChangeHandler DebugLineChangeEvent;

        readonly GProject project;
        readonly int axisMask;
        readonly SynchronizationContext ui = SynchronizationContext.Current;
        int[] axes = new int[0];
        Thread worker;
        volatile bool stop;
        internal readonly ManualResetEvent go = new ManualResetEvent(true);

        public List<string> errorList = new List<string>();
        public GDebugInfo debugInfo;

        public GInterpreter(GProject project, int axisMask)
        {
            this.project = project;
            this.axisMask = axisMask;
            debugInfo = new GDebugInfo(this);
        }

        public bool IsRun { get { return worker != null && worker.IsAlive; } }

        public bool Init()
        {
            errorList.Clear();
            axes = Enumerable.Range(0, 32).Where(i => (axisMask >> i & 1) != 0).ToArray();
            if (project == null) { errorList.Add("No project."); return false; }
            List<GMotionBlock> moves = project.motionBlockList.Where(x => x.IsMove).ToList();
            if (moves.Count == 0) errorList.Add("No motion block. Compile, first.");
            int used = moves.Count == 0 ? 0 : 1 + Enumerable.Range(0, 3).Where(a => moves.Any(m => m.Points.Any(p => p[a] != 0))).DefaultIfEmpty(0).Max();
            if (axes.Length == 0) errorList.Add("No axis selected (axis mask 0).");
            else if (axes.Length < used) errorList.Add(string.Format("The program moves {0} axes; the axis mask holds {1}.", used, axes.Length));
            return errorList.Count == 0;
        }

        /// <summary>Starts the run, or goes on from a break point.</summary>
        public void Start()
        {
            if (IsRun) { debugInfo.stepping = false; go.Set(); return; }
            stop = false;
            worker = new Thread(Run) { IsBackground = true, Name = "GInterpreter" };
            worker.Start();
        }

        public void Pause() { go.Reset(); }
        public void Resume() { debugInfo.stepping = false; go.Set(); }

        public void Stop()
        {
            stop = true;
            go.Set();
            if (axes.Length > 0) CMDLL.SafeNativeMethods.cmmMxStop(axes.Length, axes, 0, 0);
            if (worker != null && worker != Thread.CurrentThread) worker.Join(2000);
        }

        void Report(string source, int line)
        {
            var h = DebugLineChangeEvent;
            if (h == null) return;
            if (ui != null) ui.Post(_ => h(source, line), null); else h(source, line);
        }

        void Run()
        {
            foreach (GMotionBlock mb in project.motionBlockList.ToList())
            {
                if (stop) break;
                Report(mb.sourceName, mb.LineIndex);
                if (debugInfo.stepping || mb.IsBreak || debugInfo.IsBreak(mb.LineIndex)) go.Reset();
                go.WaitOne();
                if (stop) break;
                if (mb.IsMove)
                    for (int i = 1; i < mb.Points.Count && !stop; i++) MoveTo(mb.Points[i], mb.Motion == MotionType.Rapid ? 0 : mb.Feed);
                else if (mb.Motion == MotionType.Dwell)
                    for (DateTime end = DateTime.Now.AddSeconds(mb.DwellTime); DateTime.Now < end && !stop;) Thread.Sleep(10);
            }
            Report(null, -1);
        }

        void MoveTo(double[] point, double feed)
        {
            int n = Math.Min(axes.Length, 3);
            int[] list = axes.Take(n).ToArray();
            if (feed > 0)
                foreach (int ax in list) CMDLL.SafeNativeMethods.cmmCfgSetSpeedPattern(ax, 0, feed, feed * 10, feed * 10);
            CMDLL.SafeNativeMethods.cmmMxMoveToStart(n, list, point.Take(n).ToArray());
            int done = 0;
            while (!stop && CMDLL.SafeNativeMethods.cmmMxIsDone(n, list, ref done) == 0 && done == 0) Thread.Sleep(1);
        }

        /// <summary>Homes every axis of the mask; true when all succeed before the time out (ms).</summary>
        public bool HomeMoveStart(int homeMode, double workSpeed, double reverseSpeed, int timeOut)
        {
            if (axes.Length == 0) Init();
            foreach (int ax in axes)
            {
                CMDLL.SafeNativeMethods.cmmHomeSetConfig(ax, homeMode, 0, 0, 0);
                CMDLL.SafeNativeMethods.cmmHomeSetSpeedPattern(ax, 0, workSpeed, workSpeed * 10, workSpeed * 10, reverseSpeed);
                if (CMDLL.SafeNativeMethods.cmmHomeMoveStart(ax, 0) != 0) return false;
            }
            DateTime limit = DateTime.Now.AddMilliseconds(timeOut);
            bool ok = axes.Length > 0;
            foreach (int ax in axes)
            {
                int busy = 1, success = 0;
                while (CMDLL.SafeNativeMethods.cmmHomeIsBusy(ax, ref busy) == 0 && busy != 0 && DateTime.Now < limit) Thread.Sleep(5);
                CMDLL.SafeNativeMethods.cmmHomeGetSuccess(ax, ref success);
                ok &= busy == 0 && success != 0;
            }
            return ok;
        }

        public void Dispose() { Stop(); }
    }

    /// <summary>G-code from a DXF drawing: its LINE, ARC, CIRCLE and LWPOLYLINE entities, each cut after a rapid to its start.</summary>
    public static class GCodeFromDXF
    {
        public static string ConvertFromFile(string path)
        {
            string[] lines = File.ReadAllLines(path);
            var sb = new StringBuilder("G90 G17\r\n");
            Func<double, string> n = v => v.ToString("0.###", CultureInfo.InvariantCulture);
            for (int k = 0; k + 1 < lines.Length; k += 2)
            {
                if (lines[k].Trim() != "0") continue;
                string type = lines[k + 1].Trim();
                var g = new Dictionary<int, List<double>>();
                int m = k + 2;
                for (; m + 1 < lines.Length && lines[m].Trim() != "0"; m += 2)
                {
                    int code; double v;
                    if (int.TryParse(lines[m].Trim(), out code) && double.TryParse(lines[m + 1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                    { if (!g.ContainsKey(code)) g[code] = new List<double>(); g[code].Add(v); }
                }
                Func<int, int, double> at = (c, i) => g.ContainsKey(c) && g[c].Count > i ? g[c][i] : 0;
                switch (type)
                {
                    case "LINE":
                        sb.AppendFormat("G0 X{0} Y{1}\r\nG1 X{2} Y{3}\r\n", n(at(10, 0)), n(at(20, 0)), n(at(11, 0)), n(at(21, 0)));
                        break;
                    case "ARC":
                    case "CIRCLE":
                        double cx = at(10, 0), cy = at(20, 0), r = at(40, 0);
                        double a0 = type == "ARC" ? at(50, 0) * Math.PI / 180 : 0, a1 = type == "ARC" ? at(51, 0) * Math.PI / 180 : 0;
                        double sx = cx + r * Math.Cos(a0), sy = cy + r * Math.Sin(a0);
                        sb.AppendFormat("G0 X{0} Y{1}\r\nG3 X{2} Y{3} I{4} J{5}\r\n", n(sx), n(sy), n(cx + r * Math.Cos(a1)), n(cy + r * Math.Sin(a1)), n(cx - sx), n(cy - sy));
                        break;
                    case "LWPOLYLINE":
                        int count = g.ContainsKey(10) ? g[10].Count : 0;
                        for (int i = 0; i < count; i++)
                            sb.AppendFormat("{0} X{1} Y{2}\r\n", i == 0 ? "G0" : "G1", n(at(10, i)), n(at(20, i)));
                        if (count > 0 && ((int)at(70, 0) & 1) != 0)
                            sb.AppendFormat("G1 X{0} Y{1}\r\n", n(at(10, 0)), n(at(20, 0)));
                        break;
                }
                k = m - 2;
            }
            return sb.ToString();
        }
    }

    /// <summary>G-code tracing the edges of an STL model's triangles (ASCII or binary STL).</summary>
    public class StlManager
    {
        public string StlToGCode(string path)
        {
            var v = new List<float[]>();
            byte[] bytes = File.ReadAllBytes(path);
            string head = Encoding.ASCII.GetString(bytes, 0, Math.Min(bytes.Length, 256));
            if (head.TrimStart().StartsWith("solid") && head.Contains("facet"))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    string[] p = line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (p.Length == 4 && p[0] == "vertex")
                        v.Add(p.Skip(1).Select(x => float.Parse(x, NumberStyles.Float, CultureInfo.InvariantCulture)).ToArray());
                }
            }
            else if (bytes.Length >= 84)
            {
                int count = BitConverter.ToInt32(bytes, 80);
                for (int t = 0; t < count && 84 + t * 50 + 50 <= bytes.Length; t++)
                    for (int k = 0; k < 3; k++)
                        v.Add(Enumerable.Range(0, 3).Select(a => BitConverter.ToSingle(bytes, 84 + t * 50 + 12 + k * 12 + a * 4)).ToArray());
            }
            var sb = new StringBuilder("G90 G17\r\n");
            Func<float[], string> xyz = p => string.Format(CultureInfo.InvariantCulture, "X{0:0.###} Y{1:0.###} Z{2:0.###}", p[0], p[1], p[2]);
            for (int t = 0; t + 2 < v.Count; t += 3)
                sb.AppendFormat("G0 {0}\r\nG1 {1}\r\nG1 {2}\r\nG1 {0}\r\n", xyz(v[t]), xyz(v[t + 1]), xyz(v[t + 2]));
            return sb.ToString();
        }
    }
}

namespace ElvaVia.GCode.GCodeViewer
{
    /// <summary>A drawn motion block: its line and its path on the viewer's screen.</summary>
    public class GDisplayInfo
    {
        public int lineIndex;
        public GMotionBlock block;
        public PointF[] points;
    }

    /// <summary>The motions of one tool, drawn in one colour; hidden ones are not drawn.</summary>
    public class GToolLayer
    {
        public int number;
        public Color color;
        public bool hidden;
    }

    /// <summary>
    /// Draws the motion blocks of a program (up to BreakPoint) seen from the angles Pitch, Roll and Yaw: rapid moves dotted,
    /// cuts in their tool's colour; a click (SELECTION) or a drawn rectangle (FENCE) picks motions and tells OnSelection.
    /// </summary>
    public class GViewer : Control
    {
        public delegate void SelectionHandler(List<GMotionBlock> hits);
        public delegate void MouseLocationHandler(float x, float y);

        public static List<GMotionBlock> motionBlockList = new List<GMotionBlock>();
        public static Dictionary<int, GToolLayer> toolLayers = new Dictionary<int, GToolLayer>();
        public static event SelectionHandler OnSelection;
        public static event MouseLocationHandler MouseLocation;

        public List<GDisplayInfo> displayList = new List<GDisplayInfo>();
        public List<GDisplayInfo> selectionHitList = new List<GDisplayInfo>();

        public int BreakPoint { get; set; } = -1;
        public double Pitch { get; set; }
        public double Roll { get; set; }
        public double Yaw { get; set; }
        public double AxisIndicatorScale { get; set; } = 0.75;
        public double FourthAxis { get; set; }
        public bool DynamicViewManipulation { get; set; }
        public bool DrawRapidLines { get; set; } = true;
        public bool DrawRapidPoints { get; set; }
        public bool DrawAxisLines { get; set; } = true;
        public bool DrawAxisIndicator { get; set; } = true;
        public RotaryDirection RotaryDirection { get; set; }
        public RotaryAxis RotaryPlane { get; set; }
        public RotaryMotionType RotaryType { get; set; }
        public ManipMode ViewManipMode { get; set; }

        double scale = 1, offX, offY;
        Point down;
        Rectangle fence;

        public GViewer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
        }

        PointF Project(double[] p)
        {
            double y = Yaw * Math.PI / 180, pt = Pitch * Math.PI / 180, r = Roll * Math.PI / 180;
            double x1 = p[0] * Math.Cos(y) - p[1] * Math.Sin(y), y1 = p[0] * Math.Sin(y) + p[1] * Math.Cos(y), z1 = p[2];
            double y2 = y1 * Math.Cos(pt) - z1 * Math.Sin(pt), z2 = y1 * Math.Sin(pt) + z1 * Math.Cos(pt);
            double x3 = x1 * Math.Cos(r) + z2 * Math.Sin(r);
            return new PointF((float)x3, (float)y2);
        }

        PointF ToScreen(PointF p) { return new PointF((float)(offX + p.X * scale), (float)(offY - p.Y * scale)); }

        /// <summary>Builds the drawn list from the motion blocks.</summary>
        public void Init()
        {
            displayList = motionBlockList.Select(mb => new GDisplayInfo { lineIndex = mb.LineIndex, block = mb, points = mb.Points.Select(Project).ToArray() }).ToList();
        }

        /// <summary>Fits the whole program into the viewer.</summary>
        public void FindExtents()
        {
            Init();
            var all = displayList.SelectMany(d => d.points).Concat(new[] { PointF.Empty }).ToList();
            float minX = all.Min(p => p.X), maxX = all.Max(p => p.X), minY = all.Min(p => p.Y), maxY = all.Max(p => p.Y);
            double w = Math.Max(maxX - minX, 1e-6), h = Math.Max(maxY - minY, 1e-6);
            scale = Math.Min((Width - 20) / w, (Height - 20) / h);
            if (scale <= 0 || double.IsInfinity(scale)) scale = 1;
            offX = Width / 2.0 - (minX + maxX) / 2 * scale;
            offY = Height / 2.0 + (minY + maxY) / 2 * scale;
            Invalidate();
        }

        public void Redraw(bool all) { Invalidate(); }

        /// <summary>The program stays fitted when the viewer changes size (docking, splitting the screen).</summary>
        protected override void OnResize(EventArgs e) { base.OnResize(e); if (Width > 0 && Height > 0) FindExtents(); }

        /// <summary>One layer per tool of the program, each in its own colour.</summary>
        public void GatherTools()
        {
            Color[] colors = { Color.Lime, Color.Cyan, Color.Yellow, Color.Magenta, Color.Orange, Color.DeepSkyBlue };
            foreach (int t in motionBlockList.Select(m => m.Tool).Distinct())
                if (!toolLayers.ContainsKey(t)) toolLayers[t] = new GToolLayer { number = t, color = colors[toolLayers.Count % colors.Length] };
        }

        public void DrawSelectionOverlay() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            if (DrawAxisLines)
            {
                PointF o = ToScreen(PointF.Empty);
                using (var pen = new Pen(Color.DimGray)) { g.DrawLine(pen, 0, o.Y, Width, o.Y); g.DrawLine(pen, o.X, 0, o.X, Height); }
            }
            for (int i = 0; i < displayList.Count && i <= BreakPoint; i++)
            {
                GDisplayInfo d = displayList[i];
                if (d.points.Length < 2) continue;
                GToolLayer layer;
                if (toolLayers.TryGetValue(d.block.Tool, out layer) && layer.hidden) continue;
                PointF[] pts = d.points.Select(ToScreen).ToArray();
                bool rapid = d.block.Motion == MotionType.Rapid;
                if (rapid && !DrawRapidLines) { if (DrawRapidPoints) g.FillRectangle(Brushes.Red, pts[pts.Length - 1].X - 1, pts[pts.Length - 1].Y - 1, 3, 3); continue; }
                using (var pen = new Pen(selectionHitList.Contains(d) ? Color.White : rapid ? Color.Red : layer != null ? layer.color : Color.Lime, selectionHitList.Contains(d) ? 3 : 1))
                {
                    if (rapid) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    g.DrawLines(pen, pts);
                }
            }
            if (DrawAxisIndicator)
            {
                float len = (float)(30 * AxisIndicatorScale);
                var o = new PointF(len + 10, Height - len - 10);
                string[] names = { "X", "Y", "Z" };
                Color[] colors = { Color.Red, Color.Lime, Color.DodgerBlue };
                for (int a = 0; a < 3; a++)
                {
                    double[] unit = new double[3]; unit[a] = 1;
                    PointF p = Project(unit);
                    var end = new PointF(o.X + p.X * len, o.Y - p.Y * len);
                    using (var pen = new Pen(colors[a])) g.DrawLine(pen, o, end);
                    using (var br = new SolidBrush(colors[a])) g.DrawString(names[a], Font, br, end);
                }
            }
            if (!fence.IsEmpty) using (var pen = new Pen(Color.White) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash }) g.DrawRectangle(pen, fence);
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Focus(); down = e.Location; }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MouseLocation?.Invoke((float)((e.X - offX) / scale), (float)((offY - e.Y) / scale));
            if (e.Button == MouseButtons.Left && ViewManipMode == ManipMode.FENCE)
            {
                fence = Rectangle.FromLTRB(Math.Min(down.X, e.X), Math.Min(down.Y, e.Y), Math.Max(down.X, e.X), Math.Max(down.Y, e.Y));
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Rectangle area = ViewManipMode == ManipMode.FENCE && !fence.IsEmpty ? fence : new Rectangle(e.X - 3, e.Y - 3, 7, 7);
            fence = Rectangle.Empty;
            selectionHitList = displayList.Take(BreakPoint + 1).Where(d => d.points.Select(ToScreen).Any(p => area.Contains(Point.Round(p)))).ToList();
            Invalidate();
            if (selectionHitList.Count > 0) OnSelection?.Invoke(selectionHitList.Select(d => d.block).ToList());
        }
    }
}
