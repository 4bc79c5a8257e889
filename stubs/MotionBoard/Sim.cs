// Stand-in for the motion board driver (a device): a plain simulated board.
// One board for the whole machine, reached by every driver name (Cmmsdk, Shared.CMDLL, ElvaVia.CMM.SafeNativeMethods).
//
// Settings:
//   MOTION_BOARD_AXES   number of axes of a new board (default 8; read when the board state is first made or on Sim.Reset()).
//   MOTION_BOARD_DIR    folder of the board (default <temp>/motion-board). GetSystemDirectory answers it; it holds
//                       board.state (the shared state every process reads and writes), Default.cme2 (written on first
//                       use if missing) and inputs.txt (below).
//   MOTION_BOARD_NO_ERROR_BOX=1   cmmErrShowLast writes the error text to stderr instead of showing a message box.
//
// Inputs that only the machine makes, set by hand for a run: write <dir>/inputs.txt, one setting a line; the file is
// read again whenever it changes (each change is applied once):
//   di=<bits>                 digital inputs (bit n = input channel n; decimal or 0x.. hex)
//   sensor <axis>=<bits>      MIO sensor bits of an axis: RDY 0, ALM 1, +EL 2, -EL 3, ORG 4, EZ 9, LTC 11, SD 12, INP 13
//   event <axis>=<bits>       raise interrupt events on an axis (bit 14 = latch done); those its mask does not enable are dropped
//   error <axis>=<bits>       raise interrupt error bits on an axis
//   latch <axis>=<position>   a latch trigger at that position
// Tests use the same through Sim.Reset, Sim.SetInput, Sim.SetSensor, Sim.RaiseEvent, Sim.Latch and Sim.Read.
//
// Model: a move runs at its speed (no acceleration) from its start to its target; positions are computed from the time.
// Stop and E-stop freeze the axis where it is. Home runs as a move to 0. Interpolated and list moves take each mapped
// axis straight to its end point so that all arrive together.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;

namespace MotionBoard
{
    [Serializable]
    public class Seg
    {
        public double T0, T1, P0, P1;
        public int Kind;            // Sim.KIND_*
    }

    [Serializable]
    public class AxisState
    {
        public int Servo;
        public double Pos;          // command position when the segments below are done
        public double FbDelta;      // feedback position - command position
        public List<Seg> Segs = new List<Seg>();
        public int SpeedMode = 1;
        public double WorkSpeed = 10000, Accel = 100000, Decel = 100000, IniSpeed, SpeedRange = 6553500;
        public double RatioVel = 100, RatioAcc = 100, RatioDec = 100;
        public Dictionary<int, int> Mio = new Dictionary<int, int>();
        public int InMode, InModeArg, OutMode;
        public int Sensors;          // MIO bits from the machine (test or inputs.txt)
        public int AlarmRes, ErcOutCount;
        public int HomeMode, HomeEzCount, HomeClrMode;
        public double HomeEscDist, HomeOffDist;
        public int HomeSpeedMode = 1;
        public double HomeWork = 5000, HomeAcc = 50000, HomeDec = 50000, HomeRv = 2500;
        public int HomeSuccess;
        public int IntMask, EventStatus, ErrorStatus;
        public double LatchCmd, LatchFb;
        public int LtcQueSize, LtcQueSource, LtcQueEnable;
        public List<double> LtcQue = new List<double>();
        public int CmpSource, CmpMethod, CmpRunning;
        public List<double> CmpTable = new List<double>();
        public int MstAllA, MstAllB;
        public int SlaveOf = -1, SlaveInverse;
        public double SlaveMaxSpeed, MasterBase;
    }

    [Serializable]
    public class ListItem
    {
        public int Id;
        public int[] Axes = new int[0];
        public double[] P0 = new double[0], P1 = new double[0];
        public double Duration;
        public int DoCh = -1, DoState;
        public double T0 = -1, T1 = -1;     // scheduled times (-1: not scheduled yet)
    }

    [Serializable]
    public class MotionList
    {
        public long Mask;
        public bool Recording, Extended;    // Lm between Begin/End; Lmx between Start/End (runs at once)
        public int NextId = -1, SeqMode;
        public List<ListItem> Items = new List<ListItem>();
        public Dictionary<int, double> Plan = new Dictionary<int, double>();
    }

    [Serializable]
    public class IxMap
    {
        public long Mask;
        public int IsVector, SpeedMode = 1;
        public double Vel, Acc, Dec;
    }

    [Serializable]
    public class Board
    {
        public AxisState[] Axes;
        public uint DoBits, DiBits, DoLogic, DiLogic;
        public int SeqMode;
        public IxMap[] Ix = Enumerable.Range(0, Sim.MAPS).Select(i => new IxMap()).ToArray();
        public MotionList[] Lists = Enumerable.Range(0, Sim.MAPS).Select(i => new MotionList()).ToArray();
        public List<double[]> PendingDo = new List<double[]>();   // {time, channel, state}
        public long EventSeq;
        public DateTime InputsStamp;
    }

    public static class Sim
    {
        public const int MAPS = 16, DIO_CHANNELS = 32;   // maps: the programs use up to 14 (a repeated line)
        public const int KIND_MOVE = 1, KIND_HOME = 2, KIND_IX = 3, KIND_LIST = 4, KIND_JOG = 5;
        public const int MST_STOP = 0, MST_RUN = 1, MST_HOMING = 2, MST_WAIT_INP = 3;
        public const int MIO_RDY = 0, MIO_ALM = 1, MIO_PEL = 2, MIO_NEL = 3, MIO_ORG = 4, MIO_DIR = 5, MIO_EZ = 9,
            MIO_LTC = 11, MIO_SD = 12, MIO_INP = 13;
        public const int PROP_INP_MODE = 9, EVT_LATCH = 14;

        public const int ERR_NONE = 0, ERR_NOT_LOADED = -1, ERR_AXIS = -2, ERR_PARAM = -3, ERR_FILE = -4, ERR_BUSY = -5,
            ERR_MAP = -6, ERR_QUE_EMPTY = -7, ERR_CHANNEL = -8, ERR_STATE_FILE = -9;
        static readonly Dictionary<int, string> ErrText = new Dictionary<int, string>
        {
            { ERR_NONE, "No error" },
            { ERR_NOT_LOADED, "The device is not loaded" },
            { ERR_AXIS, "The axis does not exist" },
            { ERR_PARAM, "Invalid parameter" },
            { ERR_FILE, "The file was not found" },
            { ERR_BUSY, "The axis is busy (sequence mode: skip run)" },
            { ERR_MAP, "Invalid map or list index, or no axes mapped" },
            { ERR_QUE_EMPTY, "The latch queue has no item there" },
            { ERR_CHANNEL, "The channel does not exist" },
            { ERR_STATE_FILE, "The board state could not be read" },
        };

        public static string ErrorText(int code) => ErrText.TryGetValue(code, out var s) ? s : "Unknown error (" + code + ")";

        // ---------------------------------------------------------------- per process
        static readonly object sync = new object();
        static bool loaded;
        public static int LastError { get; private set; }
        /// <summary>The last text cmmErrShowLast showed (message box or stderr).</summary>
        public static string LastShownError { get; set; }
        public static bool IsLoaded => loaded;

        public static string Dir
        {
            get
            {
                var d = Environment.GetEnvironmentVariable("MOTION_BOARD_DIR");
                return string.IsNullOrEmpty(d) ? Path.Combine(Path.GetTempPath(), "motion-board") : d;
            }
        }
        static string StateFile => Path.Combine(Dir, "board.state");
        static string InputsFile => Path.Combine(Dir, "inputs.txt");
        public static string CmeFile => Path.Combine(Dir, "Default.cme2");

        public static double Now() => DateTime.UtcNow.Ticks / 1e7;

        // ---------------------------------------------------------------- state file
        static long cachedVersion;
        static Board cached;

        static Board NewBoard(int axes)
        {
            if (axes < 0)
            {
                int.TryParse(Environment.GetEnvironmentVariable("MOTION_BOARD_AXES"), out axes);
                if (axes <= 0) axes = 8;
            }
            return new Board { Axes = Enumerable.Range(0, axes).Select(i => new AxisState()).ToArray() };
        }

        static void EnsureDir()
        {
            Directory.CreateDirectory(Dir);
            if (!File.Exists(CmeFile))
            {
                using (var s = typeof(Sim).Assembly.GetManifestResourceStream("MotionBoard.Default.cme2"))
                using (var f = File.Create(CmeFile)) s.CopyTo(f);
            }
        }

        /// <summary>Runs f on the board under the machine-wide lock; saves when save is true.</summary>
        static T WithBoard<T>(bool save, Func<Board, T> f)
        {
            lock (sync)
            {
                EnsureDir();
                using (var fs = new FileStream(StateFile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    for (int i = 0; ; i++)
                    {
                        try { fs.Lock(0, 1); break; }
                        catch (IOException) { if (i > 5000) throw; Thread.Sleep(1); }
                    }
                    try
                    {
                        var b = Load(fs);
                        if (ApplyInputsFile(b)) save = true;
                        Settle(b, Now());
                        var r = f(b);
                        if (save) Store(fs, b);
                        return r;
                    }
                    catch { cached = null; cachedVersion = 0; throw; }
                    finally { fs.Unlock(0, 1); }
                }
            }
        }

        static Board Load(FileStream fs)
        {
            if (fs.Length < 8) return NewBoard(-1);
            fs.Position = 0;
            var head = new byte[8];
            fs.Read(head, 0, 8);
            long v = BitConverter.ToInt64(head, 0);
            if (v == cachedVersion && cached != null) return cached;
            var b = (Board)new BinaryFormatter().Deserialize(fs);
            cached = b; cachedVersion = v;
            return b;
        }

        static readonly Random rnd = new Random();
        static void Store(FileStream fs, Board b)
        {
            var ms = new MemoryStream();
            long v = ((long)rnd.Next() << 32) | (uint)rnd.Next() | 1;
            ms.Write(BitConverter.GetBytes(v), 0, 8);
            new BinaryFormatter().Serialize(ms, b);
            fs.Position = 0;
            fs.SetLength(0);
            ms.Position = 0;
            ms.CopyTo(fs);
            fs.Flush();
            cached = b; cachedVersion = v;
        }

        static bool ApplyInputsFile(Board b)
        {
            var fi = new FileInfo(InputsFile);
            if (!fi.Exists || fi.LastWriteTimeUtc == b.InputsStamp) return false;
            b.InputsStamp = fi.LastWriteTimeUtc;
            foreach (var raw in File.ReadAllLines(fi.FullName))
            {
                var line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.StartsWith("#") || eq < 0) continue;
                var key = line.Substring(0, eq).Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                var val = line.Substring(eq + 1).Trim();
                int axis = key.Length > 1 && int.TryParse(key[1], out var a) ? a : -1;
                bool okAxis = axis >= 0 && axis < b.Axes.Length;
                switch (key[0].ToLowerInvariant())
                {
                    case "di": b.DiBits = (uint)ParseBits(val); break;
                    case "sensor": if (okAxis) b.Axes[axis].Sensors = (int)ParseBits(val); break;
                    case "event": if (okAxis) DoRaise(b, axis, (int)ParseBits(val), 0); break;
                    case "error": if (okAxis) DoRaise(b, axis, 0, (int)ParseBits(val)); break;
                    case "latch":
                        if (okAxis && double.TryParse(val, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var p))
                            DoLatch(b, axis, p);
                        break;
                }
            }
            return true;
        }

        static long ParseBits(string s) =>
            s.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToInt64(s.Substring(2), 16) : long.Parse(s);

        // ---------------------------------------------------------------- test / hand API
        /// <summary>A fresh board (all axes at 0, outputs off, no inputs) in MOTION_BOARD_DIR; unloads this process's device.</summary>
        public static void Reset(int axes = -1)
        {
            lock (sync)
            {
                loaded = false; LastError = 0; LastShownError = null;
                handlerEnabled = false; handlerType = -1; handler = null; hwnd = IntPtr.Zero;
                cached = null; cachedVersion = 0;
                EnsureDir();
                if (File.Exists(InputsFile)) File.Delete(InputsFile);
                File.Delete(StateFile);
                var b = NewBoard(axes);
                using (var fs = new FileStream(StateFile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                    Store(fs, b);
            }
        }

        public static int AxisCount => WithBoard(false, b => b.Axes.Length);

        /// <summary>Sets one digital input channel.</summary>
        public static void SetInput(int ch, bool on) => WithBoard(true, b =>
        {
            if (on) b.DiBits |= 1u << ch; else b.DiBits &= ~(1u << ch);
            return 0;
        });

        /// <summary>Sets or clears one MIO sensor bit (MIO_ALM, MIO_PEL, MIO_NEL, MIO_ORG, MIO_INP, ...) of an axis.</summary>
        public static void SetSensor(int axis, int bit, bool on) => WithBoard(true, b =>
        {
            if (on) b.Axes[axis].Sensors |= 1 << bit; else b.Axes[axis].Sensors &= ~(1 << bit);
            return 0;
        });

        /// <summary>Raises interrupt event bits (and error bits) on an axis; handlers of this process run before it returns.</summary>
        public static void RaiseEvent(int axis, int eventBits, int errorBits = 0)
        {
            WithBoard(true, b => { DoRaise(b, axis, eventBits, errorBits); return 0; });
            PollInterrupts();
        }

        /// <summary>A latch trigger on an axis at the given position (or where the axis is now).</summary>
        public static void Latch(int axis, double? position = null)
        {
            WithBoard(true, b => { DoLatch(b, axis, position ?? CmdAt(b, axis, Now())); return 0; });
            PollInterrupts();
        }

        /// <summary>Ends every running move now: each axis goes to where its moves end.</summary>
        public static void FinishMotion() => WithBoard(true, b =>
        {
            double end = b.Axes.SelectMany(a => a.Segs).Select(s => s.T1).DefaultIfEmpty(0).Max();
            foreach (var l in b.Lists) foreach (var it in l.Items) if (it.T0 >= 0) { it.T0 = Math.Min(it.T0, 0); it.T1 = 0; }
            foreach (var a in b.Axes) { foreach (var s in a.Segs) { s.T0 = 0; s.T1 = 0; } }
            foreach (var d in b.PendingDo) d[0] = 0;
            Settle(b, Now());
            return 0;
        });

        /// <summary>Reads the board as it is now (a copy; changing it changes nothing).</summary>
        public static Board Read() => WithBoard(false, b =>
        {
            var ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, b);
            ms.Position = 0;
            return (Board)new BinaryFormatter().Deserialize(ms);
        });

        public static double CommandPosition(int axis) => WithBoard(false, b => CmdAt(b, axis, Now()));
        public static bool Output(int ch) => WithBoard(false, b => (b.DoBits >> ch & 1) != 0);

        static void DoRaise(Board b, int axis, int ev, int err)
        {
            var a = b.Axes[axis];
            a.EventStatus |= ev & a.IntMask;    // only the events the mask enables are raised and kept
            a.ErrorStatus |= err;
            b.EventSeq++;
        }

        static void DoLatch(Board b, int axis, double pos)
        {
            var a = b.Axes[axis];
            a.LatchCmd = pos;
            a.LatchFb = pos + a.FbDelta;
            if (a.LtcQueEnable != 0 && a.LtcQue.Count < Math.Max(a.LtcQueSize, 1))
                a.LtcQue.Add(a.LtcQueSource == 1 ? a.LatchFb : a.LatchCmd);
            DoRaise(b, axis, 1 << EVT_LATCH, 0);
        }

        // ---------------------------------------------------------------- driver core
        static int Fail(int code) { LastError = code; return code; }

        /// <summary>One driver call: checks the device is loaded and the axis exists (axis &lt; 0: no axis), then runs f.</summary>
        /// <summary>True when the last call on this thread went into a list (a list item never blocks).</summary>
        [ThreadStatic] public static bool Recorded;

        public static int Call(int axis, bool save, Func<Board, int> f)
        {
            Recorded = false;
            if (!loaded) return Fail(ERR_NOT_LOADED);
            int r;
            try
            {
                r = WithBoard(save, b => axis >= b.Axes.Length ? ERR_AXIS : f(b));
            }
            catch (IOException) { r = ERR_STATE_FILE; }
            catch (System.Runtime.Serialization.SerializationException) { r = ERR_STATE_FILE; }
            if (r != ERR_NONE) return Fail(r);
            return r;
        }

        public static int Call(int axis, bool save, Func<Board, AxisState, int> f) =>
            axis < 0 ? Fail(loaded ? ERR_AXIS : ERR_NOT_LOADED) : Call(axis, save, b => f(b, b.Axes[axis]));

        public static int DeviceLoad(ref int numAxes)
        {
            try
            {
                numAxes = WithBoard(false, b => b.Axes.Length);
            }
            catch (IOException) { return Fail(ERR_STATE_FILE); }
            loaded = true;
            return ERR_NONE;
        }

        /// <summary>Unloading a device that is not loaded does nothing (MotionBuilder4 unloads each pulse board entry and
        /// the entry of all its axes, the same device).</summary>
        public static int DeviceUnload()
        {
            loaded = false;
            handlerEnabled = false;
            return ERR_NONE;
        }

        public static int SystemDirectory(ref string buffer, int size)
        {
            EnsureDir();
            var d = Dir;
            if (size < d.Length + 1) return d.Length + 1;
            buffer = d;
            return d.Length;
        }

        /// <summary>Reads a .cme2 file (plain key=value lines, see Default.cme2) into every axis.</summary>
        public static int InitFromFile(string path)
        {
            if (!loaded) return Fail(ERR_NOT_LOADED);
            path = (path ?? "").TrimEnd(' ', '\0');
            if (Path.DirectorySeparatorChar == '/') path = path.Replace('\\', '/');
            if (!File.Exists(path)) return Fail(ERR_FILE);
            var lines = File.ReadAllLines(path);
            return Call(-2, true, b =>
            {
                foreach (var raw in lines)
                {
                    var line = raw.Trim();
                    int eq = line.IndexOf('=');
                    if (line.StartsWith("#") || eq < 0) continue;
                    var v = line.Substring(eq + 1).Split(',').Select(s => double.Parse(s.Trim(), System.Globalization.CultureInfo.InvariantCulture)).ToArray();
                    foreach (var a in b.Axes)
                        switch (line.Substring(0, eq).Trim())
                        {
                            case "speed": a.SpeedMode = (int)v[0]; a.WorkSpeed = v[1]; a.Accel = v[2]; a.Decel = v[3]; break;
                            case "range": a.SpeedRange = v[0]; break;
                            case "home": a.HomeSpeedMode = (int)v[0]; a.HomeWork = v[1]; a.HomeAcc = v[2]; a.HomeDec = v[3]; a.HomeRv = v[4]; break;
                        }
                }
                return ERR_NONE;
            });
        }

        // ---- positions
        public static double CmdAt(Board b, int axis, double t)
        {
            var a = b.Axes[axis];
            double p = OwnAt(a, t);
            if (a.SlaveOf >= 0 && a.SlaveOf < b.Axes.Length)
                p += (a.SlaveInverse != 0 ? -1 : 1) * (OwnAt(b.Axes[a.SlaveOf], t) - a.MasterBase);
            return p;
        }

        /// <summary>Where an axis is by its own moves (without what it follows as a slave).</summary>
        public static double OwnPos(Board b, int axis, double t) => OwnAt(b.Axes[axis], t);

        static double OwnAt(AxisState a, double t)
        {
            foreach (var s in a.Segs)
            {
                if (t < s.T0) return s.P0;
                if (t < s.T1) return s.P0 + (s.P1 - s.P0) * (t - s.T0) / (s.T1 - s.T0);
            }
            return a.Segs.Count > 0 ? a.Segs[a.Segs.Count - 1].P1 : a.Pos;
        }

        static Seg SegAt(AxisState a, double t) => a.Segs.FirstOrDefault(s => t >= s.T0 && t < s.T1);

        /// <summary>Velocity of an axis now (signed).</summary>
        public static double VelAt(Board b, int axis, double t)
        {
            var a = b.Axes[axis];
            var s = SegAt(a, t);
            double v = s == null ? 0 : (s.P1 - s.P0) / (s.T1 - s.T0);
            if (a.SlaveOf >= 0 && a.SlaveOf < b.Axes.Length)
            {
                var m = SegAt(b.Axes[a.SlaveOf], t);
                if (m != null) v += (a.SlaveInverse != 0 ? -1 : 1) * (m.P1 - m.P0) / (m.T1 - m.T0);
            }
            return v;
        }

        public static bool Busy(AxisState a, double t) => a.Segs.Any(s => s.T1 > t);
        public static bool Busy(Board b, int axis, double t) =>
            Busy(b.Axes[axis], t) || (b.Axes[axis].SlaveOf >= 0 && b.Axes[axis].SlaveOf < b.Axes.Length && Busy(b.Axes[b.Axes[axis].SlaveOf], t));

        /// <summary>1 when the axis is done: not moving and, with the INP check on (MIO property 9), INP is on.</summary>
        public static int IsDone(Board b, int axis, double t)
        {
            var a = b.Axes[axis];
            if (Busy(b, axis, t)) return 0;
            return InpWait(a) ? 0 : 1;
        }

        static bool InpWait(AxisState a) => a.Mio.TryGetValue(PROP_INP_MODE, out var m) && m == 1 && (a.Sensors >> MIO_INP & 1) == 0;

        public static int MotionState(Board b, int axis, double t)
        {
            var a = b.Axes[axis];
            var s = SegAt(a, t) ?? (Busy(b, axis, t) ? a.Segs.FirstOrDefault(x => x.T1 > t) : null);
            if (s != null) return s.Kind == KIND_HOME ? MST_HOMING : MST_RUN;
            if (Busy(b, axis, t)) return MST_RUN;
            return InpWait(a) ? MST_WAIT_INP : MST_STOP;
        }

        public static string MotionStateText(int st)
        {
            switch (st)
            {
                case MST_STOP: return "Stop";
                case MST_RUN: return "Run";
                case MST_HOMING: return "Homing";
                case MST_WAIT_INP: return "Wait INP";
                default: return "Unknown state";
            }
        }

        public static int MioStatus(Board b, int axis, double t)
        {
            var a = b.Axes[axis];
            int st = a.Sensors;
            if (VelAt(b, axis, t) < 0) st |= 1 << MIO_DIR;
            return st;
        }

        /// <summary>Removes finished segments and applies due list outputs.</summary>
        static void Settle(Board b, double t)
        {
            foreach (var a in b.Axes)
            {
                while (a.Segs.Count > 0 && a.Segs[0].T1 <= t)
                {
                    a.Pos = a.Segs[0].P1;
                    if (a.Segs[0].Kind == KIND_HOME && a.Segs.Count == 1) a.HomeSuccess = 1;
                    a.Segs.RemoveAt(0);
                }
            }
            foreach (var d in b.PendingDo.Where(d => d[0] <= t).ToList())
            {
                SetDo(b, (int)d[1], (int)d[2]);
                b.PendingDo.Remove(d);
            }
        }

        public static void SetDo(Board b, int ch, int state)
        {
            if (state != 0) b.DoBits |= 1u << ch; else b.DoBits &= ~(1u << ch);
        }

        public static void SetPosition(Board b, int axis, int source, double value)
        {
            var a = b.Axes[axis];
            double t = Now();
            double cur = CmdAt(b, axis, t);
            if (source == 1) { a.FbDelta = value - cur; return; }
            double d = value - cur;
            a.Pos += d;
            foreach (var s in a.Segs) { s.P0 += d; s.P1 += d; }
        }

        // ---- moves
        public static double AxisSpeed(AxisState a)
        {
            double v = a.WorkSpeed * a.RatioVel / 100.0;
            if (a.SpeedRange > 0) v = Math.Min(v, a.SpeedRange);
            return v;
        }

        static double PlanEnd(AxisState a) => a.Segs.Count > 0 ? a.Segs[a.Segs.Count - 1].P1 : a.Pos;

        /// <summary>Starts (or records into an open list) a single-axis move to an absolute target.</summary>
        public static int MoveTo(Board b, int axis, double target, bool relative, int kind = KIND_MOVE)
        {
            var a = b.Axes[axis];
            double speed = kind == KIND_HOME ? a.HomeWork : AxisSpeed(a);
            if (speed <= 0) return ERR_PARAM;
            var list = OpenList(b, 1L << axis);
            if (list != null && kind == KIND_MOVE)
            {
                double from = list.Plan.TryGetValue(axis, out var pp) ? pp : CmdAt(b, axis, Now());
                double to = relative ? from + target : target;
                Record(b, list, new[] { axis }, new[] { from }, new[] { to }, Math.Abs(to - from) / speed);
                return ERR_NONE;
            }
            double t = Now();
            double t0 = t;
            if (Busy(a, t))
            {
                if (b.SeqMode == 0 || kind != KIND_MOVE) return ERR_BUSY;
                t0 = a.Segs[a.Segs.Count - 1].T1;
            }
            double p0 = t0 > t ? PlanEnd(a) : OwnAt(a, t);
            double p1 = relative ? p0 + target : target - (CmdAt(b, axis, t) - OwnAt(a, t));
            if (kind == KIND_HOME) { a.HomeSuccess = 0; p1 = 0; }
            a.Segs.Add(new Seg { T0 = t0, T1 = t0 + Math.Abs(p1 - p0) / speed, P0 = p0, P1 = p1, Kind = kind });
            if (kind == KIND_HOME && p1 == p0) a.HomeSuccess = 1;
            return ERR_NONE;
        }

        public static int Jog(Board b, int axis, int dir)
        {
            var a = b.Axes[axis];
            double speed = AxisSpeed(a);
            if (speed <= 0) return ERR_PARAM;
            double t = Now();
            if (Busy(a, t)) Freeze(b, axis, t);
            double p0 = OwnAt(a, t);
            const double LONG = 1e6;
            a.Segs.Add(new Seg { T0 = t, T1 = t + LONG, P0 = p0, P1 = p0 + (dir != 0 ? 1 : -1) * speed * LONG, Kind = KIND_JOG });
            return ERR_NONE;
        }

        /// <summary>Stop and E-stop: the axis stays where it is now; a home in progress fails; lists on it end here.</summary>
        public static void Freeze(Board b, int axis, double t)
        {
            var a = b.Axes[axis];
            double p = OwnAt(a, t);
            if (a.Segs.Any(s => s.Kind == KIND_HOME)) a.HomeSuccess = 0;
            a.Segs.Clear();
            a.Pos = p;
            foreach (var l in b.Lists)
            {
                if ((l.Mask >> axis & 1) == 0) continue;
                l.Items.RemoveAll(it => it.T0 > t);
                foreach (var it in l.Items) if (it.T1 > t) it.T1 = t;
                b.PendingDo.Clear();
            }
        }

        // ---- interpolation (Ix) and lists (Lm, Lmx)
        public static int[] MaskAxes(long mask, int count) => Enumerable.Range(0, Math.Min(count, 64)).Where(i => (mask >> i & 1) != 0).ToArray();

        public static long Mask(int low, int high) => (uint)low | ((long)(uint)high << 32);

        static MotionList OpenList(Board b, long axesMask) =>
            b.Lists.FirstOrDefault(l => (l.Recording || l.Extended) && (l.Mask & axesMask) != 0);

        /// <summary>An interpolated move of map ix to the given end points (relative: distances), all axes arriving together.</summary>
        public static int IxMove(Board b, int ix, double[] end, bool relative)
        {
            if (ix < 0 || ix >= MAPS) return ERR_MAP;
            var m = b.Ix[ix];
            var axes = MaskAxes(m.Mask, b.Axes.Length);
            if (axes.Length == 0) return ERR_MAP;
            if (end.Length < axes.Length) return ERR_PARAM;
            double t = Now();
            var list = OpenList(b, m.Mask);
            var p0 = axes.Select(ax => list != null && list.Plan.TryGetValue(ax, out var pp) ? pp : CmdAt(b, ax, t)).ToArray();
            var p1 = axes.Select((ax, i) => relative ? p0[i] + end[i] : end[i]).ToArray();
            var ma = b.Axes[axes[0]];
            double dur = IxDuration(p0, p1, m.IsVector, m.Vel, AxisSpeed(ma), ma.SpeedRange);
            if (dur < 0) return ERR_PARAM;
            return Go(b, list, axes, p0, p1, dur, t);
        }

        /// <summary>All the axes arrive together at p1 after dur (an item of the open list on them, if one is open).</summary>
        static int Go(Board b, MotionList list, int[] axes, double[] p0, double[] p1, double dur, double t)
        {
            if (list != null) { Record(b, list, axes, p0, p1, dur); return ERR_NONE; }
            if (axes.Any(ax => Busy(b.Axes[ax], t))) return ERR_BUSY;
            for (int i = 0; i < axes.Length; i++)
                b.Axes[axes[i]].Segs.Add(new Seg { T0 = t, T1 = t + dur, P0 = p0[i], P1 = p1[i], Kind = KIND_IX });
            return ERR_NONE;
        }

        /// <summary>A helix on axes X, Y, Z: X and Y turn by deg (positive counter-clockwise) about the centre (cx, cy:
        /// positions), Z moves by dz; the path there is taken as a straight line (as arcs), at vector speed vel (0: the X
        /// axis's own speed).</summary>
        public static int HelMove(Board b, int[] axes, double cx, double cy, double dz, double deg, double vel)
        {
            if (axes.Length < 3 || axes.Any(ax => ax < 0 || ax >= b.Axes.Length)) return ERR_AXIS;
            axes = axes.Take(3).ToArray();
            double t = Now();
            var list = OpenList(b, axes.Aggregate(0L, (m, ax) => m | 1L << ax));
            var p0 = axes.Select(ax => list != null && list.Plan.TryGetValue(ax, out var pp) ? pp : CmdAt(b, ax, t)).ToArray();
            var p1 = p0.ToArray();
            var e = Cmm.Rotate(p0, cx, cy, deg);
            p1[0] = e[0]; p1[1] = e[1]; p1[2] += dz;
            var ma = b.Axes[axes[0]];
            double dur = IxDuration(p0, p1, 1, vel, AxisSpeed(ma), ma.SpeedRange);
            return dur < 0 ? ERR_PARAM : Go(b, list, axes, p0, p1, dur, t);
        }

        /// <summary>Position-time points: the axes reach point k (pos[k * axes + i]) at times[k] (seconds from the start),
        /// straight from point to point.</summary>
        public static int PtRun(Board b, int[] axes, int count, double[] pos, double[] times)
        {
            if (axes.Length == 0 || axes.Any(ax => ax < 0 || ax >= b.Axes.Length)) return ERR_AXIS;
            if (count < 0 || pos.Length < count * axes.Length || times.Length < count) return ERR_PARAM;
            double t = Now();
            if (axes.Any(ax => Busy(b.Axes[ax], t))) return ERR_BUSY;
            var p0 = axes.Select(ax => CmdAt(b, ax, t)).ToArray();
            double prev = 0;
            for (int k = 0; k < count; k++)
            {
                if (times[k] < prev) return ERR_PARAM;
                for (int i = 0; i < axes.Length; i++)
                {
                    b.Axes[axes[i]].Segs.Add(new Seg { T0 = t + prev, T1 = t + times[k], P0 = p0[i], P1 = pos[k * axes.Length + i], Kind = KIND_IX });
                    p0[i] = pos[k * axes.Length + i];
                }
                prev = times[k];
            }
            return ERR_NONE;
        }

        /// <summary>How long an interpolated move from p0 to p1 takes (-1: no speed), also for the field-bus boards of
        /// stubs/Drivers. Vector mode (isVector 1): the path runs at vel. Master mode: the master (first) axis runs at vel
        /// percent of its own speed, within its range; with no pattern set (vel 0), at its own speed.</summary>
        public static double IxDuration(double[] p0, double[] p1, int isVector, double vel, double masterSpeed, double masterRange)
        {
            double len = Math.Sqrt(p0.Select((p, i) => (p1[i] - p) * (p1[i] - p)).Sum());
            double master = Math.Abs(p1[0] - p0[0]);
            double v = vel <= 0 ? masterSpeed : isVector != 0 ? vel : Math.Min(masterSpeed * vel / 100, masterRange);
            if (v <= 0) return -1;
            return (isVector != 0 || master == 0 ? len : master) / v;
        }

        /// <summary>Where map ix is now (for arcs computed from the start point).</summary>
        public static double[] IxStart(Board b, int ix)
        {
            var axes = MaskAxes(b.Ix[ix].Mask, b.Axes.Length);
            var list = OpenList(b, b.Ix[ix].Mask);
            return axes.Select(ax => list != null && list.Plan.TryGetValue(ax, out var pp) ? pp : CmdAt(b, ax, Now())).ToArray();
        }

        public static bool IxBusy(Board b, int ix) => MaskAxes(b.Ix[ix].Mask, b.Axes.Length).Any(ax => Busy(b.Axes[ax], Now()));

        public static void IxFreeze(Board b, int ix)
        {
            double t = Now();
            foreach (var ax in MaskAxes(b.Ix[ix].Mask, b.Axes.Length)) Freeze(b, ax, t);
        }

        static void Record(Board b, MotionList l, int[] axes, double[] p0, double[] p1, double dur)
        {
            var it = new ListItem { Id = l.NextId >= 0 ? l.NextId : l.Items.Count, Axes = axes, P0 = p0, P1 = p1, Duration = dur };
            l.NextId = -1;
            Recorded = true;
            for (int i = 0; i < axes.Length; i++) l.Plan[axes[i]] = p1[i];
            l.Items.Add(it);
            if (l.Extended) Schedule(b, l, it, Math.Max(Now(), LastEnd(l)));
        }

        public static void RecordDo(Board b, MotionList l, int ch, int state)
        {
            var it = new ListItem { Id = l.NextId >= 0 ? l.NextId : l.Items.Count, DoCh = ch, DoState = state };
            l.NextId = -1;
            l.Items.Add(it);
            if (l.Extended) Schedule(b, l, it, Math.Max(Now(), LastEnd(l)));
        }

        static double LastEnd(MotionList l) => l.Items.Where(i => i.T1 >= 0).Select(i => i.T1).DefaultIfEmpty(0).Max();

        static void Schedule(Board b, MotionList l, ListItem it, double t0)
        {
            it.T0 = t0; it.T1 = t0 + it.Duration;
            if (it.DoCh >= 0) b.PendingDo.Add(new double[] { t0, it.DoCh, it.DoState });
            for (int i = 0; i < it.Axes.Length; i++)
                b.Axes[it.Axes[i]].Segs.Add(new Seg { T0 = it.T0, T1 = it.T1, P0 = it.P0[i], P1 = it.P1[i], Kind = KIND_LIST });
        }

        public static void BeginList(Board b, MotionList l, bool extended)
        {
            l.Items.Clear();
            l.Plan.Clear();
            foreach (var ax in MaskAxes(l.Mask, b.Axes.Length)) l.Plan[ax] = CmdAt(b, ax, Now());
            l.Recording = !extended;
            l.Extended = extended;
            l.NextId = -1;
        }

        public static int StartList(Board b, MotionList l)
        {
            var axes = MaskAxes(l.Mask, b.Axes.Length);
            // a list started while its axes still move begins when those moves end
            double t = axes.SelectMany(ax => b.Axes[ax].Segs).Select(s => s.T1).Concat(new[] { Now() }).Max();
            // each item starts from where the axes are when the list starts
            foreach (var ax in axes)
            {
                double d = CmdAt(b, ax, t) - l.Items.Where(i => i.Axes.Contains(ax)).Select(i => i.P0[Array.IndexOf(i.Axes, ax)]).DefaultIfEmpty(CmdAt(b, ax, t)).First();
                foreach (var it in l.Items)
                {
                    int k = Array.IndexOf(it.Axes, ax);
                    if (k >= 0) { it.P0[k] += d; it.P1[k] += d; }
                }
            }
            foreach (var it in l.Items) { Schedule(b, l, it, t); t = it.T1; }
            return ERR_NONE;
        }

        /// <summary>Index of the list item running now (the last one when all are done; -1 when empty).</summary>
        public static int CurrentItem(MotionList l, double t)
        {
            if (l.Items.Count == 0) return -1;
            for (int i = 0; i < l.Items.Count; i++)
                if (l.Items[i].T0 < 0 || t < l.Items[i].T1) return i;
            return l.Items.Count - 1;
        }

        public static bool ListDone(MotionList l, double t) => l.Items.All(i => i.T0 >= 0 && i.T1 <= t);

        // ---------------------------------------------------------------- interrupts
        public delegate void IntCallback(IntPtr lParam);
        static bool handlerEnabled;
        static int handlerType = -1;   // 0: message to a window, 2: callback
        static Delegate handler;
        static IntPtr hwnd, lParamOut;
        static int message;
        static long seenSeq;
        static System.Threading.Timer poller;

        /// <summary>Sets up where this process is told of interrupts (type 0 posts msg to window w, type 2 calls callback) and
        /// turns the handler on (MotionBuilder4's Latch sets it up and only turns it off); HandlerEnable turns it off and on.</summary>
        public static int HandlerSetup(int type, Delegate callback, IntPtr w, int msg, IntPtr lParam)
        {
            if (!loaded) return Fail(ERR_NOT_LOADED);
            handlerType = type; handler = callback; hwnd = w; message = msg; lParamOut = lParam;
            return HandlerEnable(1);
        }

        public static int HandlerEnable(int enable)
        {
            if (!loaded) return Fail(ERR_NOT_LOADED);
            handlerEnabled = enable != 0;
            if (handlerEnabled)
            {
                seenSeq = WithBoard(false, b => b.EventSeq);
                if (poller == null) poller = new System.Threading.Timer(_ => { try { PollInterrupts(); } catch { } }, null, 20, 20);
            }
            return ERR_NONE;
        }

        /// <summary>Tells this process's handler of events raised since it last looked, on axes whose mask lets them through.</summary>
        public static void PollInterrupts()
        {
            if (!handlerEnabled || !loaded) return;
            bool fire;
            lock (sync)
            {
                var r = WithBoard(false, b => new Tuple<long, bool>(b.EventSeq, b.Axes.Any(Pending)));
                fire = r.Item1 != seenSeq && r.Item2;
                seenSeq = r.Item1;
            }
            if (!fire) return;
            if (handlerType == 0 && hwnd != IntPtr.Zero)
            {
                var c = Control.FromHandle(hwnd);
                if (c == null || c.IsDisposed) return;
                var wp = c.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(Message).MakeByRefType() }, null);
                var m = Message.Create(hwnd, message, IntPtr.Zero, lParamOut);
                c.BeginInvoke(new Action(() => wp.Invoke(c, new object[] { m })));
            }
            else if (handler != null)
            {
                if (handler.Method.GetParameters().Length == 1) handler.DynamicInvoke(lParamOut);
                else handler.DynamicInvoke();
            }
        }

        /// <summary>An axis has an interrupt to tell: an event its mask lets through, or an error bit.</summary>
        public static bool Pending(AxisState a) => (a.EventStatus & a.IntMask) != 0 || a.ErrorStatus != 0;

        // ---------------------------------------------------------------- errors
        /// <summary>Shows the last error's text: a message box owned by the window, or stderr when there is none.</summary>
        public static int ShowLast(IntPtr owner)
        {
            var text = "Error " + LastError + ": " + ErrorText(LastError);
            LastShownError = text;
            var c = owner == IntPtr.Zero ? null : Control.FromHandle(owner);
            if (c == null || Environment.GetEnvironmentVariable("MOTION_BOARD_NO_ERROR_BOX") == "1")
                Console.Error.WriteLine("motion board: " + text);
            else
                MessageBox.Show(c, text, "Motion board");
            return ERR_NONE;
        }

        /// <summary>Copies text as ASCII bytes with a closing NUL into buf (at most size bytes).</summary>
        public static unsafe void PutString(string text, byte* buf, int size)
        {
            if (size <= 0) return;
            int n = Math.Min(text.Length, size - 1);
            for (int i = 0; i < n; i++) buf[i] = (byte)text[i];
            buf[n] = 0;
        }
    }
}
