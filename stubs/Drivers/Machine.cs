// Stand-in for the field-bus boards behind 004's and 008's driver wrappers (devices): one plain simulated machine.
// Which boards sit on which bus, with how many axes, I/O channels and slaves, is read from the plain settings file
// machine.txt (shipped beside this file and copied next to the program), or from the file named by DRIVERS_MACHINE.
// A board is found by a scan (load) of its bus; axes move at their speed (no acceleration), positions follow the
// clock; what is written reads back. An EtherCAT board keeps its list motions (LmList), an AB trigger module slave its
// encoder and compare channels (TrgChannel); its digital channels are its I/O slaves' process images (Board.Pdo). Tests
// set the machine's inputs with SetInput, SetAnalogInput, SetAlarm, SetEmergency and Reset.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Drivers
{
    public class Axis
    {
        public int Index;
        public bool Servo, Alarm, HomeSuccess, Homing;
        public double FeedOffset;                       // feedback - command
        public double Vel = 10000, Acc = 100000, Dec = 100000;
        public int SpeedMode = 1;
        public double HomeVel = 5000;
        public double Torque, TorqueLimit = 300;
        public bool Moved;                              // a move was started (cleared by what acts on its end: AutoTorque)
        double p0, p1, t0, t1;                          // a move: from p0 at t0 to p1 at t1
        double jogVel, jogT0, jogP0;                    // a velocity move (jogVel != 0)
        readonly Queue<double[]> next = new Queue<double[]>();   // moves {target, seconds} that follow the one running

        static double Now => DateTime.UtcNow.Ticks / 1e7;

        public double Command
        {
            get
            {
                double t = Now;
                Advance(t);
                if (jogVel != 0) return jogP0 + jogVel * (t - jogT0);
                if (t >= t1) return p1;
                return p0 + (p1 - p0) * (t - t0) / (t1 - t0);
            }
        }
        public double Feedback => Command + FeedOffset;
        public bool Busy { get { Advance(Now); return jogVel != 0 || Now < t1 || next.Count > 0; } }
        /// <summary>Moves still to run after the one running (position-time points).</summary>
        public int Queued { get { Advance(Now); return next.Count; } }
        /// <summary>Where the moves queued end.</summary>
        public double End => next.Count > 0 ? next.Last()[0] : p1;

        /// <summary>A move to target taking dur seconds, after those queued before it (at once when none runs).</summary>
        public void Then(double target, double dur)
        {
            Moved = true;
            if (!Busy) { jogVel = 0; p0 = Command; p1 = target; t0 = Now; t1 = t0 + dur; }
            else next.Enqueue(new[] { target, dur });
        }
        void Advance(double t)
        {
            while (jogVel == 0 && t >= t1 && next.Count > 0) { var m = next.Dequeue(); p0 = p1; t0 = t1; p1 = m[0]; t1 = t0 + m[1]; }
        }
        public double Speed { get { Advance(Now); return jogVel != 0 ? Math.Abs(jogVel) : (Now < t1 ? Math.Abs(p1 - p0) / (t1 - t0) : 0); } }
        public int Direction => jogVel != 0 ? Math.Sign(jogVel) : Math.Sign(p1 - p0);

        /// <summary>Moves to target at vel (its own speed when vel &lt;= 0).</summary>
        public void MoveTo(double target, double vel = 0)
        {
            double from = Command;
            next.Clear();
            if (vel <= 0) vel = Vel > 0 ? Vel : 10000;
            jogVel = 0;
            p0 = from; p1 = target; t0 = Now; t1 = t0 + Math.Abs(target - from) / vel;
            Moved = true;
            HomeSuccess = HomeSuccess && !Homing;
        }
        public void Jog(int dir, double vel = 0)
        {
            if (vel <= 0) vel = Vel > 0 ? Vel : 10000;
            jogP0 = Command; jogT0 = Now; jogVel = dir >= 0 ? vel : -vel;
        }
        public void Stop()
        {
            double p = Command;
            next.Clear();
            jogVel = 0; p0 = p1 = p; t0 = t1 = Now;
            Homing = false;
        }
        public void SetCommand(double pos) { Stop(); p0 = p1 = pos; }
        public void SetFeedback(double pos) => FeedOffset = pos - Command;
        public void Home()
        {
            Homing = true; HomeSuccess = false;
            MoveTo(0, HomeVel);
        }
        /// <summary>Ends a homing run once its move is done.</summary>
        public void Update()
        {
            if (Homing && !Busy) { Homing = false; HomeSuccess = true; SetCommand(0); FeedOffset = 0; }
        }
        public void Wait(int timeoutMs = 600000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (Busy && DateTime.UtcNow < end) Thread.Sleep(5);
            Update();
        }
    }

    public class Slave
    {
        public int Index, Axis = -1;
        public ushort PhysAddr;
        public string Name;
        public uint VendorId = 0x1A05, ProductCode, Revision = 1, Serial;
        public int AlState = 1;                         // 1 INIT, 2 PRE-OP, 4 SAFE-OP, 8 OP
        public int DiCount, DoCount, AiCount, AoCount;
        /// <summary>CoE objects by index &lt;&lt; 8 | subindex, as written (and a temperature controller's profile objects).</summary>
        public readonly Dictionary<long, long> Sdo = new Dictionary<long, long>();
        public byte[] Esc;                              // the ESC's register space (Esc.cs), made on first use
        public readonly byte[] Eeprom = new byte[2048];
        public readonly byte[] InPdo = new byte[64], OutPdo = new byte[64];
        public int ComErrors;
        /// <summary>An AB trigger module's channels (encoder and compare settings, compare table), as the AD library writes them.</summary>
        public readonly Dictionary<int, TrgChannel> Trigger = new Dictionary<int, TrgChannel>();
    }

    /// <summary>
    /// An EtherCAT list motion (ecmLm*): the moves of its axes (Mask) made between Begin and Run are kept as its steps,
    /// each with the step ID set before it, and delays as steps without an axis; Run plays them one after another (each
    /// axis holds until the step before has ended), at the speed its axis had when the step was kept.
    /// </summary>
    public class LmList
    {
        public uint Mask;
        public bool Recording = true;
        public int NextId;
        public readonly List<(int id, int axis, double pos, bool abs, double vel, double delay)> Steps = new List<(int, int, double, bool, double, double)>();
        double started = -1;
        double[] ends = new double[0];                 // each step's end, in seconds from Run
        static double Now => DateTime.UtcNow.Ticks / 1e7;

        public void Run(Board b)
        {
            Recording = false;
            started = Now;
            ends = new double[Steps.Count];
            var axisEnd = new Dictionary<int, double>();
            double t = 0;
            for (int k = 0; k < Steps.Count; k++)
            {
                var s = Steps[k];
                if (s.axis >= 0)
                {
                    var x = b.Axes[s.axis];
                    double from = x.End;
                    axisEnd.TryGetValue(s.axis, out double at);
                    if (t > at) x.Then(from, t - at);
                    double to = s.abs ? s.pos : from + s.pos;
                    double dur = Math.Abs(to - from) / (s.vel > 0 ? s.vel : 10000);
                    x.Then(to, dur);
                    t += dur;
                    axisEnd[s.axis] = t;
                }
                else t += s.delay;
                ends[k] = t;
            }
        }
        /// <summary>The steps that have ended (all once stopped).</summary>
        public int Done => started < 0 ? 0 : ends.Count(e => Now - started >= e);
        public bool Running => started >= 0 && Done < Steps.Count;
        public void Stop(Board b)
        {
            for (int i = 0; i < b.Axes.Length; i++) if ((Mask >> i & 1) != 0) b.Axes[i].Stop();
            ends = new double[Steps.Count];
        }
    }

    public class TrgChannel { public int EncMode, EncInit, EncEnable, CmpMode, Width, Margin, CmpEnable, CmpNum, CmpPos, CmpCnt; public readonly Dictionary<int, int[]> Data = new Dictionary<int, int[]>(); }

    /// <summary>A pulse generator: from its start it gives Freq pulses a second, Number of them (0: until stopped).</summary>
    public class PulseGen
    {
        public double Freq;
        public int Duty = 50, Number;
        double t0 = -1;                                 // start time of the running burst (-1: stopped)
        long before;                                    // pulses of the bursts that ended
        static double Now => DateTime.UtcNow.Ticks / 1e7;
        long Burst => t0 < 0 ? 0 : Math.Min((long)((Now - t0) * Freq), Number > 0 ? Number : long.MaxValue);
        public bool Active => t0 >= 0 && (Number <= 0 || Burst < Number);
        /// <summary>Every pulse given since the machine started.</summary>
        public long Pulses => before + Burst;
        public void Start() { Stop(); t0 = Now; }
        public void Stop() { before += Burst; t0 = -1; }
    }

    public class Board
    {
        public string Bus;
        public int Id, Number;
        public IntPtr Handle;
        public bool Loaded, Emergency;
        public Axis[] Axes;
        public bool[] DI, DO, DiLogic, DoLogic;
        public double[] AI, AO;
        /// <summary>Pulse generators, and the counters: counter n counts the pulses of generator n (wired back), from its last clear.</summary>
        public PulseGen[] Pg = new PulseGen[0];
        public long[] CntCleared = new long[0];
        public long Count(int ch) => (ch < Pg.Length ? Pg[ch].Pulses : 0) - CntCleared[ch];
        /// <summary>Serial ports of the nodes (cEIP serial modules), by node and channel: what was written and not yet
        /// sent, and what was received and not yet read. Channels 2k and 2k+1 of a node are wired to each other.</summary>
        public readonly Dictionary<(int, int), System.Text.StringBuilder> SerialTx = new Dictionary<(int, int), System.Text.StringBuilder>(),
            SerialRx = new Dictionary<(int, int), System.Text.StringBuilder>();
        public System.Text.StringBuilder Serial(Dictionary<(int, int), System.Text.StringBuilder> side, int node, int ch)
        {
            if (!side.TryGetValue((node, ch), out var sb)) side[(node, ch)] = sb = new System.Text.StringBuilder();
            return sb;
        }
        public List<Slave> Slaves = new List<Slave>();
        /// <summary>The board's firmware version; the NEMO calls give it as two words (major | minor &lt;&lt; 16, build | revision &lt;&lt; 16).</summary>
        public Version Fw = new Version(1, 0, 0, 0);
        public int FwVersionMs => Fw.Major | Fw.Minor << 16;
        public int FwVersionLs => Math.Max(0, Fw.Build) | Math.Max(0, Fw.Revision) << 16;
        /// <summary>Every other setting written to the board, by name and index; read back by its getter.</summary>
        public readonly Dictionary<string, object[]> Params = new Dictionary<string, object[]>();
        /// <summary>Interpolation maps: map index to the axes it drives.</summary>
        public readonly Dictionary<int, int[]> Maps = new Dictionary<int, int[]>();
        /// <summary>List motions (EtherCAT) by list index.</summary>
        public readonly Dictionary<int, LmList> Lists = new Dictionary<int, LmList>();
        public string Name => Bus + " #" + Id;
        /// <summary>A digital channel of an EtherCAT network, in its I/O slaves' process images: the slaves' channels numbered
        /// in turn, channel n of a slave bit n of its InPdo (inputs) or OutPdo (outputs). Sets it when on is given; answers it.</summary>
        public bool Pdo(bool input, int ch, bool? on = null)
        {
            foreach (var s in Slaves)
            {
                int n = input ? s.DiCount : s.DoCount;
                if (ch >= n) { ch -= n; continue; }
                var image = input ? s.InPdo : s.OutPdo;
                if (on != null) image[ch / 8] = (byte)(on.Value ? image[ch / 8] | 1 << ch % 8 : image[ch / 8] & ~(1 << ch % 8));
                return (image[ch / 8] >> ch % 8 & 1) != 0;
            }
            throw new IndexOutOfRangeException();
        }
        public int AxisMask => Axes.Length >= 31 ? -1 : (1 << Axes.Length) - 1;
    }

    public static class Machine
    {
        public const int OK = 0, ERR_NOT_LOADED = -1, ERR_HANDLE = -2, ERR_AXIS = -3, ERR_CHANNEL = -4, ERR_SLAVE = -5,
            ERR_ARGUMENT = -6, ERR_FILE = -7, ERR_MAP = -8;
        static readonly Dictionary<int, string> texts = new Dictionary<int, string>
        {
            { OK, "No error" },
            { ERR_NOT_LOADED, "The device is not loaded" },
            { ERR_HANDLE, "Invalid device handle or ID" },
            { ERR_AXIS, "Invalid axis" },
            { ERR_CHANNEL, "Invalid channel" },
            { ERR_SLAVE, "Invalid slave or node" },
            { ERR_ARGUMENT, "Invalid argument" },
            { ERR_FILE, "The file was not found" },
            { ERR_MAP, "Invalid map index or no axes mapped" },
        };
        public static string ErrorText(int code) => texts.TryGetValue(code, out var s) ? s : "Unknown error (" + code + ")";

        static readonly object sync = new object();
        static List<Board> boards;
        public static int LastError;

        public static string SettingsFile
        {
            get
            {
                var f = Environment.GetEnvironmentVariable("DRIVERS_MACHINE");
                if (!string.IsNullOrEmpty(f)) return f;
                // CodeBase: the folder the assembly was loaded from, also when the test runner shadow-copies it.
                return Path.Combine(Path.GetDirectoryName(new Uri(typeof(Machine).Assembly.CodeBase).LocalPath), "machine.txt");
            }
        }

        public static List<Board> Boards { get { lock (sync) { if (boards == null) boards = Read(SettingsFile); return boards; } } }

        /// <summary>Reads the settings again: every board unloaded, every axis at 0, all written state gone.</summary>
        public static void Reset(string settingsFile = null) { lock (sync) boards = Read(settingsFile ?? SettingsFile); }

        /// <summary>One line per board: bus, board id, axes, di, do, ai, ao, slaves, firmware version, counters, pulse
        /// generators, trigger modules (the last slaves), temperature controllers (the slaves before them) ('#' starts a comment).</summary>
        static List<Board> Read(string file)
        {
            var list = new List<Board>();
            if (!File.Exists(file)) return list;
            foreach (var raw in File.ReadAllLines(file))
            {
                var line = raw.Split('#')[0].Trim();
                if (line.Length == 0) continue;
                var f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                int N(int i) => i < f.Length ? int.Parse(f[i]) : 0;
                var b = new Board { Bus = f[0], Id = N(1) };
                if (f.Length > 8) b.Fw = new Version(f[8]);
                b.CntCleared = new long[N(9)];
                b.Pg = Enumerable.Range(0, N(10)).Select(i => new PulseGen()).ToArray();
                b.Number = list.Count(x => x.Bus == b.Bus);
                b.Handle = new IntPtr(0x1000 + list.Count);
                b.Axes = Enumerable.Range(0, N(2)).Select(i => new Axis { Index = i }).ToArray();
                b.DI = new bool[N(3)]; b.DiLogic = new bool[N(3)];
                b.DO = new bool[N(4)]; b.DoLogic = new bool[N(4)];
                b.AI = new double[N(5)]; b.AO = new double[N(6)];
                int slaves = N(7), trg = N(11), tc = N(12);
                for (int i = 0; i < slaves; i++)
                {
                    var s = new Slave { Index = i, PhysAddr = (ushort)(0x1001 + i), Serial = (uint)(1000 + i) };
                    if (i < b.Axes.Length) { s.Axis = i; s.Name = "Servo drive " + i; s.ProductCode = 0x100; s.VendorId = 131; }   // the drives' vendor: OMRON's
                    else if (i >= slaves - trg) { s.Name = "AB trigger module " + i; s.ProductCode = 0x5032DBC2; }   // the product code CMP_AB looks for
                    else if (i >= slaves - trg - tc)
                    {
                        // a temperature controller (semiconductor device profile 5003, device type 2060 in 0xF010:1): its
                        // channels' temperatures are the board's analog inputs
                        s.Name = "Temperature controller " + i; s.ProductCode = 0x300; s.AiCount = b.AI.Length;
                        s.Sdo[0x1000 << 8] = 5003; s.Sdo[0xF010 << 8] = s.AiCount; s.Sdo[0xF010 << 8 | 1] = 2060;
                    }
                    else { s.Name = "I/O module " + i; s.ProductCode = 0x200; s.DiCount = 16; s.DoCount = 16; }
                    b.Slaves.Add(s);
                }
                list.Add(b);
            }
            return list;
        }

        public static IEnumerable<Board> OnBus(string bus) => Boards.Where(b => b.Bus == bus);

        /// <summary>The boards of a bus, marked loaded (a scan of the bus); their slaves go to OP.</summary>
        public static List<Board> LoadBus(string bus)
        {
            var l = OnBus(bus).ToList();
            foreach (var b in l) { b.Loaded = true; foreach (var s in b.Slaves) s.AlState = 8; }
            return l;
        }
        public static void UnloadBus(string bus)
        {
            foreach (var b in OnBus(bus)) { b.Loaded = false; foreach (var a in b.Axes) a.Stop(); }
        }

        /// <summary>A loaded board of the bus by its id (or handle); sets err when there is none.</summary>
        public static Board Find(string bus, long idOrHandle, out int err)
        {
            var all = OnBus(bus).ToList();
            var b = all.FirstOrDefault(x => x.Id == idOrHandle || (long)x.Handle == idOrHandle);
            err = b == null ? (all.Any(x => x.Loaded) ? ERR_HANDLE : ERR_NOT_LOADED) : (b.Loaded ? OK : ERR_NOT_LOADED);
            return err == OK ? b : null;
        }
        /// <summary>The first loaded board of a bus that has one board only (no handle in its calls).</summary>
        public static Board First(string bus, out int err) => Find(bus, OnBus(bus).Select(x => x.Id).DefaultIfEmpty(-1).First(), out err);

        // ---------------------------------------------------------------- inputs of the machine (tests)
        static Board Get(string bus, int id) => OnBus(bus).First(x => x.Id == id);
        public static void SetInput(string bus, int id, int channel, bool on)
        {
            if (bus == "EtherCAT" || bus == "SoftECAT") Get(bus, id).Pdo(true, channel, on);
            else Get(bus, id).DI[channel] = on;
        }
        public static void SetAnalogInput(string bus, int id, int channel, double volt) => Get(bus, id).AI[channel] = volt;
        public static void SetAlarm(string bus, int id, int axis, bool on) => Get(bus, id).Axes[axis].Alarm = on;
        public static void SetEmergency(string bus, int id, bool on) => Get(bus, id).Emergency = on;
        public static Board Board(string bus, int id) => Get(bus, id);
    }
}
