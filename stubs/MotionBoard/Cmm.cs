// Stand-in for the motion board driver (a device): the cmm* calls of the simulated board (see Sim.cs), in one plain form
// (arrays, strings, IntPtr windows). Cmmsdk, Shared.CMDLL and ElvaVia.CMM.SafeNativeMethods are thin names over these.
using System;
using System.Linq;
using System.Text;
using System.Threading;

namespace MotionBoard
{
    public static class Cmm
    {
        const int OK = Sim.ERR_NONE;
        static double T => Sim.Now();

        // ---------------------------------------------------------------- general
        public static int GnDeviceLoad(int isReset, ref int numAxes) => Sim.DeviceLoad(ref numAxes);
        public static int GnDeviceUnload() => Sim.DeviceUnload();
        public static int GnDeviceIsLoaded(ref int isLoaded) { isLoaded = Sim.IsLoaded ? 1 : 0; return OK; }
        public static int GnInitFromFile(string path) => Sim.InitFromFile(path);
        public static int GetSystemDirectory(ref string buffer, int size) => Sim.SystemDirectory(ref buffer, size);
        public static int GnSetServoOn(int axis, int on) => Sim.Call(axis, true, (b, a) => { a.Servo = on != 0 ? 1 : 0; return OK; });
        public static int GnGetServoOn(int axis, ref int on) { int v = 0; int r = Sim.Call(axis, false, (b, a) => { v = a.Servo; return OK; }); on = v; return r; }
        public static int GnSetAlarmRes(int axis, int on) => Sim.Call(axis, true, (b, a) =>
        {
            a.AlarmRes = on;
            if (on != 0) a.Sensors &= ~(1 << Sim.MIO_ALM);
            return OK;
        });
        public static int GnBitShift(int value, int shift, ref int result)
        {
            result = shift >= 0 ? (int)((uint)value << shift) : (int)((uint)value >> -shift);
            return OK;
        }

        public static int AdvGetNumAvailAxes(ref int n) { int v = 0; int r = Sim.Call(-2, false, b => { v = b.Axes.Length; return OK; }); n = v; return r; }
        public static int AdvGetNumDefinedAxes(ref int n) => AdvGetNumAvailAxes(ref n);
        public static int AdvGetNumAvailDioChan(int isInput, ref int n) { int v = 0; int r = Sim.Call(-2, false, b => { v = Sim.DIO_CHANNELS; return OK; }); n = v; return r; }
        /// <summary>kind 0: the axis name ("Axis0"); kind 1: its unit ("pulse").</summary>
        public static string AdvString(int axis, int kind) => kind == 1 ? "pulse" : "Axis" + axis;
        public static int AdvGetString(int axis, int kind, byte[] buf)
        {
            var s = AdvString(axis, kind);
            int r = Sim.Call(axis, false, (b, a) => OK);
            if (r == OK && buf != null) Put(s, buf);
            return r;
        }
        public static int AdvErcOut(int axis, int on) => Sim.Call(axis, true, (b, a) => { a.ErcOutCount++; return OK; });

        public static void Put(string s, byte[] buf)
        {
            int n = Math.Min(s.Length, buf.Length - 1);
            for (int i = 0; i < n; i++) buf[i] = (byte)s[i];
            if (n >= 0) buf[n] = 0;
        }

        // ---------------------------------------------------------------- errors
        public static int ErrGetLastCode(ref int code) { code = Sim.LastError; return OK; }
        public static string ErrText(int code) => Sim.ErrorText(code);
        public static int ErrShowLast(IntPtr hwnd) => Sim.ShowLast(hwnd);

        // ---------------------------------------------------------------- configuration
        public static int CfgSetMioProperty(int axis, int prop, int value) => Sim.Call(axis, true, (b, a) => { a.Mio[prop] = value; return OK; });
        public static int CfgGetMioProperty(int axis, int prop, ref int value)
        {
            int v = 0;
            int r = Sim.Call(axis, false, (b, a) => { a.Mio.TryGetValue(prop, out v); return OK; });
            value = v; return r;
        }
        public static int CfgSetInMode(int axis, int mode, int arg) => Sim.Call(axis, true, (b, a) => { a.InMode = mode; a.InModeArg = arg; return OK; });
        public static int CfgSetOutMode(int axis, int mode) => Sim.Call(axis, true, (b, a) => { a.OutMode = mode; return OK; });
        public static int CfgSetSeqMode(int mode) => Sim.Call(-2, true, b => { b.SeqMode = mode; return OK; });
        public static int CfgSetSpeedPattern(int axis, int mode, double work, double acc, double dec) => Sim.Call(axis, true, (b, a) =>
        {
            if (work <= 0) return Sim.ERR_PARAM;
            a.SpeedMode = mode; a.WorkSpeed = work; a.Accel = acc; a.Decel = dec;
            return OK;
        });
        public static int CfgGetSpeedPattern(int axis, ref int mode, ref double work, ref double acc, ref double dec)
        {
            AxisState s = null;
            int r = Sim.Call(axis, false, (b, a) => { s = a; return OK; });
            if (s != null) { mode = s.SpeedMode; work = s.WorkSpeed; acc = s.Accel; dec = s.Decel; }
            return r;
        }
        public static int CfgSetSpeedRange(int axis, double max) => Sim.Call(axis, true, (b, a) => { if (max <= 0) return Sim.ERR_PARAM; a.SpeedRange = max; return OK; });
        /// <summary>The lowest speed is the range divided into 65535 steps.</summary>
        public static int CfgGetSpeedRange(int axis, ref double min, ref double max)
        {
            double v = 0;
            int r = Sim.Call(axis, false, (b, a) => { v = a.SpeedRange; return OK; });
            if (r == OK) { max = v; min = v / 65535; }
            return r;
        }

        // ---------------------------------------------------------------- status
        public static int StGetPosition(int axis, int source, ref double pos)
        {
            double v = 0;
            int r = Sim.Call(axis, false, (b, a) => { v = Sim.CmdAt(b, axis, T) + (source == 1 ? a.FbDelta : 0); return OK; });
            pos = v; return r;
        }
        public static int StSetPosition(int axis, int source, double pos) => Sim.Call(axis, true, (b, a) => { Sim.SetPosition(b, axis, source, pos); return OK; });
        /// <summary>source 0: command, 1: feedback, 2: deviation (always 0 here). Speeds are magnitudes.</summary>
        public static int StGetSpeed(int axis, int source, ref double speed)
        {
            double v = 0;
            int r = Sim.Call(axis, false, (b, a) => { v = source == 2 ? 0 : Math.Abs(Sim.VelAt(b, axis, T)); return OK; });
            speed = v; return r;
        }
        public static int StReadMotionState(int axis, ref int state)
        {
            int v = 0;
            int r = Sim.Call(axis, false, (b, a) => { v = Sim.MotionState(b, axis, T); return OK; });
            state = v; return r;
        }
        public static int StReadMioStatuses(int axis, ref int status)
        {
            int v = 0;
            int r = Sim.Call(axis, false, (b, a) => { v = Sim.MioStatus(b, axis, T); return OK; });
            status = v; return r;
        }
        public static string MstString(int state) => Sim.MotionStateText(state);
        public static int StGetMstString(int state, byte[] buf)
        {
            if (!Sim.IsLoaded) return Sim.Call(-2, false, b => OK);
            Put(MstString(state), buf);
            return OK;
        }

        // ---------------------------------------------------------------- single axis moves
        public static int SxSetSpeedRatio(int axis, int mode, double vel, double acc, double dec) => Sim.Call(axis, true, (b, a) =>
        {
            if (vel <= 0) return Sim.ERR_PARAM;
            if (mode >= 0) a.SpeedMode = mode;
            a.RatioVel = vel; a.RatioAcc = acc; a.RatioDec = dec;
            return OK;
        });
        public static int SxOptSetIniSpeed(int axis, double v) => Sim.Call(axis, true, (b, a) => { a.IniSpeed = v; return OK; });
        public static int SxOptGetIniSpeed(int axis, ref double v) { double x = 0; int r = Sim.Call(axis, false, (b, a) => { x = a.IniSpeed; return OK; }); v = x; return r; }
        public static int SxMoveStart(int axis, double dist) => Sim.Call(axis, true, b => Sim.MoveTo(b, axis, dist, true));
        public static int SxMoveToStart(int axis, double pos) => Sim.Call(axis, true, b => Sim.MoveTo(b, axis, pos, false));
        public static int SxMove(int axis, double dist, int blocking) => Wait(SxMoveStart(axis, dist), blocking, () => AxisDone(axis));
        public static int SxMoveTo(int axis, double pos, int blocking) => Wait(SxMoveToStart(axis, pos), blocking, () => AxisDone(axis));
        /// <summary>Velocity move: dir 1 positive, 0 negative; runs until stopped.</summary>
        public static int SxVMoveStart(int axis, int dir) => Sim.Call(axis, true, b => Sim.Jog(b, axis, dir));
        public static int SxStop(int axis, int waitComplete, int blocking) => Sim.Call(axis, true, b => { Sim.Freeze(b, axis, T); return OK; });
        public static int SxStopEmg(int axis) => SxStop(axis, 0, 0);
        public static int SxIsDone(int axis, ref int done)
        {
            int v = 0;
            int r = Sim.Call(axis, false, b => { v = Sim.IsDone(b, axis, T); return OK; });
            done = v; return r;
        }

        static bool AxisDone(int axis) { int d = 1; return SxIsDone(axis, ref d) != OK || d == 1; }

        /// <summary>A blocking call waits here until done (the board keeps moving by the clock).</summary>
        static int Wait(int r, int blocking, Func<bool> done)
        {
            if (r != OK || blocking == 0 || Sim.Recorded) return r;
            while (!done()) Thread.Sleep(5);
            return OK;
        }

        // ---------------------------------------------------------------- home
        public static int HomeSetConfig(int axis, int mode, int ezCount, double escDist, double offset) => Sim.Call(axis, true, (b, a) =>
        {
            a.HomeMode = mode; a.HomeEzCount = ezCount; a.HomeEscDist = escDist; a.HomeOffDist = offset;
            return OK;
        });
        public static int HomeGetConfig(int axis, ref int mode, ref int ezCount, ref double escDist, ref double offset)
        {
            AxisState s = null;
            int r = Sim.Call(axis, false, (b, a) => { s = a; return OK; });
            if (s != null) { mode = s.HomeMode; ezCount = s.HomeEzCount; escDist = s.HomeEscDist; offset = s.HomeOffDist; }
            return r;
        }
        public static int HomeSetPosClrMode(int axis, int mode) => Sim.Call(axis, true, (b, a) => { a.HomeClrMode = mode; return OK; });
        public static int HomeGetPosClrMode(int axis, ref int mode) { int v = 0; int r = Sim.Call(axis, false, (b, a) => { v = a.HomeClrMode; return OK; }); mode = v; return r; }
        public static int HomeSetSpeedPattern(int axis, int mode, double work, double acc, double dec, double rv) => Sim.Call(axis, true, (b, a) =>
        {
            if (work <= 0) return Sim.ERR_PARAM;
            a.HomeSpeedMode = mode; a.HomeWork = work; a.HomeAcc = acc; a.HomeDec = dec; a.HomeRv = rv;
            return OK;
        });
        public static int HomeGetSpeedPattern(int axis, ref int mode, ref double work, ref double acc, ref double dec, ref double rv)
        {
            AxisState s = null;
            int r = Sim.Call(axis, false, (b, a) => { s = a; return OK; });
            if (s != null) { mode = s.HomeSpeedMode; work = s.HomeWork; acc = s.HomeAcc; dec = s.HomeDec; rv = s.HomeRv; }
            return r;
        }
        /// <summary>Home: the axis runs to 0 at the home work speed; success is set when it gets there.</summary>
        public static int HomeMoveStart(int axis, int dir) => Sim.Call(axis, true, b => Sim.MoveTo(b, axis, 0, false, Sim.KIND_HOME));
        public static int HomeMove(int axis, int dir, int blocking) => Wait(HomeMoveStart(axis, dir), blocking, () => AxisDone(axis));
        public static int HomeIsBusy(int axis, ref int busy)
        {
            int v = 0;
            int r = Sim.Call(axis, false, (b, a) => { v = a.Segs.Any(s => s.Kind == Sim.KIND_HOME && s.T1 > T) ? 1 : 0; return OK; });
            busy = v; return r;
        }
        public static int HomeGetSuccess(int axis, ref int success) { int v = 0; int r = Sim.Call(axis, false, (b, a) => { v = a.HomeSuccess; return OK; }); success = v; return r; }

        // ---------------------------------------------------------------- digital I/O
        public static int DoPutOne(int ch, int state) => ch < 0 || ch >= Sim.DIO_CHANNELS ? Bad(Sim.ERR_CHANNEL) : Sim.Call(-2, true, b => { Sim.SetDo(b, ch, state); return OK; });
        public static int DoGetOne(int ch, ref int state)
        {
            if (ch < 0 || ch >= Sim.DIO_CHANNELS) return Bad(Sim.ERR_CHANNEL);
            int v = 0;
            int r = Sim.Call(-2, false, b => { v = (int)(b.DoBits >> ch & 1); return OK; });
            state = v; return r;
        }
        public static int DoPutMulti(int ch, int count, int bits) => ch < 0 || count < 0 || ch + count > Sim.DIO_CHANNELS ? Bad(Sim.ERR_CHANNEL) : Sim.Call(-2, true, b =>
        {
            for (int i = 0; i < count; i++) Sim.SetDo(b, ch + i, bits >> i & 1);
            return OK;
        });
        public static int DoGetMulti(int ch, int count, ref uint bits)
        {
            uint v = 0;
            int r = Sim.Call(-2, false, b => { v = Take(b.DoBits, ch, count); return OK; });
            bits = v; return r;
        }
        public static int DoGetOutputLogic(int ch, ref int logic) { int v = 0; int r = Sim.Call(-2, false, b => { v = (int)(b.DoLogic >> ch & 1); return OK; }); logic = v; return r; }
        public static int DiGetOne(int ch, ref int state)
        {
            if (ch < 0 || ch >= Sim.DIO_CHANNELS) return Bad(Sim.ERR_CHANNEL);
            int v = 0;
            int r = Sim.Call(-2, false, b => { v = (int)(b.DiBits >> ch & 1); return OK; });
            state = v; return r;
        }
        public static int DiGetMulti(int ch, int count, ref uint bits)
        {
            if (ch < 0 || count < 0 || ch + count > Sim.DIO_CHANNELS) return Bad(Sim.ERR_CHANNEL);
            uint v = 0;
            int r = Sim.Call(-2, false, b => { v = Take(b.DiBits, ch, count); return OK; });
            bits = v; return r;
        }
        static uint Take(uint bits, int ch, int count) => count >= 32 ? bits >> ch : (bits >> ch) & ((1u << count) - 1);
        static int Bad(int code) => Sim.Call(-2, false, b => code);
        /// <summary>Fails with the given code (as the last error) when loaded; otherwise with not-loaded.</summary>
        public static int Error(int code) => Bad(code);

        // ---------------------------------------------------------------- interrupts
        public static int IntSetMask(int axis, int mask) => Sim.Call(axis, true, (b, a) => { a.IntMask = mask; a.EventStatus &= mask; return OK; });
        public static int IntGetMask(int axis, ref int mask) { int v = 0; int r = Sim.Call(axis, false, (b, a) => { v = a.IntMask; return OK; }); mask = v; return r; }
        /// <summary>Bit n of low (axes 0-31) or high (axes 32-63) is set while axis n has an interrupt to tell.</summary>
        public static int IntReadFlag(ref int low, ref int high)
        {
            int l = 0, h = 0;
            int r = Sim.Call(-2, false, b =>
            {
                for (int i = 0; i < b.Axes.Length && i < 64; i++)
                    if (Sim.Pending(b.Axes[i])) { if (i < 32) l |= 1 << i; else h |= 1 << (i - 32); }
                return OK;
            });
            low = l; high = h; return r;
        }
        /// <summary>Reading the event (or error) status clears it.</summary>
        public static int IntReadEventStatus(int axis, ref int status)
        {
            int v = 0;
            int r = Sim.Call(axis, true, (b, a) => { v = a.EventStatus; a.EventStatus = 0; return OK; });
            status = v; return r;
        }
        public static int IntReadErrorStatus(int axis, ref int status)
        {
            int v = 0;
            int r = Sim.Call(axis, true, (b, a) => { v = a.ErrorStatus; a.ErrorStatus = 0; return OK; });
            status = v; return r;
        }
        /// <summary>type 0: post msg to window hwnd (lParam with it); type 2: call the callback.</summary>
        public static int IntHandlerSetup(int type, Delegate callback, IntPtr hwnd, int msg, IntPtr lParam) => Sim.HandlerSetup(type, callback, hwnd, msg, lParam);
        public static int IntHandlerEnable(int enable) => Sim.HandlerEnable(enable);

        // ---------------------------------------------------------------- latch
        public static int LtcReadLatch(int axis, int source, ref double pos)
        {
            double v = 0;
            int r = Sim.Call(axis, false, (b, a) => { v = source == 1 ? a.LatchFb : a.LatchCmd; return OK; });
            pos = v; return r;
        }
        public static int LtcQueSetCfg(int axis, int size, int source) => Sim.Call(axis, true, (b, a) =>
        {
            if (size <= 0) return Sim.ERR_PARAM;
            a.LtcQueSize = size; a.LtcQueSource = source;
            return OK;
        });
        public static int LtcQueSetEnable(int axis, int enable) => Sim.Call(axis, true, (b, a) => { a.LtcQueEnable = enable; return OK; });
        public static int LtcQueGetItemCount(int axis, ref int n) { int v = 0; int r = Sim.Call(axis, false, (b, a) => { v = a.LtcQue.Count; return OK; }); n = v; return r; }
        public static int LtcQueResetItemCount(int axis) => Sim.Call(axis, true, (b, a) => { a.LtcQue.Clear(); return OK; });
        public static int LtcQueDeque(int axis, ref double v)
        {
            double x = 0;
            int r = Sim.Call(axis, true, (b, a) =>
            {
                if (a.LtcQue.Count == 0) return Sim.ERR_QUE_EMPTY;
                x = a.LtcQue[0]; a.LtcQue.RemoveAt(0);
                return OK;
            });
            v = x; return r;
        }
        public static int LtcQuePeekAt(int axis, int index, ref double v)
        {
            double x = 0;
            int r = Sim.Call(axis, false, (b, a) =>
            {
                if (index < 0 || index >= a.LtcQue.Count) return Sim.ERR_QUE_EMPTY;
                x = a.LtcQue[index];
                return OK;
            });
            v = x; return r;
        }
        /// <summary>A setting of the board kept as written (nothing reads it back).</summary>
        public static int MstAllSetCfg(int axis, int a1, int a2) => Sim.Call(axis, true, (b, a) => { a.MstAllA = a1; a.MstAllB = a2; return OK; });

        // ---------------------------------------------------------------- compare trigger (kept as written)
        public static int CmpTrgSetConfig(int axis, int source, int method) => Sim.Call(axis, true, (b, a) => { a.CmpSource = source; a.CmpMethod = method; return OK; });
        public static int CmpTrgSetOneData(int axis, double data) => Sim.Call(axis, true, (b, a) => { a.CmpTable.Clear(); a.CmpTable.Add(data); return OK; });
        public static int CmpTrgContBuildTable(int axis, double start, double interval, int count) => Sim.Call(axis, true, (b, a) =>
        {
            if (count <= 0) return Sim.ERR_PARAM;
            a.CmpTable.Clear();
            for (int i = 0; i < count; i++) a.CmpTable.Add(start + interval * i);
            return OK;
        });
        public static int CmpTrgContRegTable(int axis, double[] table, int count) => Sim.Call(axis, true, (b, a) =>
        {
            if (count <= 0 || table == null || table.Length < count) return Sim.ERR_PARAM;
            a.CmpTable.Clear();
            a.CmpTable.AddRange(table.Take(count));
            return OK;
        });
        /// <summary>The compare queue: setting its size empties it; each item enqueued is added to the axis's compare table.</summary>
        public static int CmpQueSetSize(int axis, int size) => Sim.Call(axis, true, (b, a) => { if (size <= 0) return Sim.ERR_PARAM; a.CmpTable.Clear(); return OK; });
        public static int CmpQueEnque(int axis, int source, int method, double data) => Sim.Call(axis, true, (b, a) => { a.CmpSource = source; a.CmpMethod = method; a.CmpTable.Add(data); return OK; });
        public static int CmpQueSetEnable(int axis, int enable) => Sim.Call(axis, true, (b, a) => { a.CmpRunning = enable != 0 ? 1 : 0; return OK; });
        public static int CmpTrgContStart(int axis) => Sim.Call(axis, true, (b, a) => { a.CmpRunning = 1; return OK; });
        public static int CmpTrgContStop(int axis) => Sim.Call(axis, true, (b, a) => { a.CmpRunning = 0; return OK; });

        // ---------------------------------------------------------------- master / slave
        /// <summary>Axes are paired (0-1, 2-3, ...): the master of an axis is the other axis of its pair.</summary>
        public static int MsGetMasterAxis(int axis, ref int master) { int r = Sim.Call(axis, false, (b, a) => OK); if (r == OK) master = axis ^ 1; return r; }
        public static int MsRegisterSlave(int axis, double maxSpeed, int inverse) => Sim.Call(axis, true, (b, a) =>
        {
            int m = axis ^ 1;
            if (m >= b.Axes.Length) return Sim.ERR_AXIS;
            double t = T;
            a.Pos = Sim.CmdAt(b, axis, t); a.Segs.Clear();
            a.SlaveOf = m; a.SlaveInverse = inverse; a.SlaveMaxSpeed = maxSpeed;
            a.MasterBase = Sim.OwnPos(b, m, t);
            return OK;
        });
        public static int MsUnregisterSlave(int axis) => Sim.Call(axis, true, (b, a) =>
        {
            double p = Sim.CmdAt(b, axis, T);
            a.SlaveOf = -1; a.Segs.Clear(); a.Pos = p;
            return OK;
        });
        /// <summary>1: registered, 0: not registered.</summary>
        public static int MsCheckSlaveState(int axis, ref int state) { int v = 0; int r = Sim.Call(axis, false, (b, a) => { v = a.SlaveOf >= 0 ? 1 : 0; return OK; }); state = v; return r; }

        // ---------------------------------------------------------------- interpolation
        static bool MapOk(int map) => map >= 0 && map < Sim.MAPS;
        public static int IxMapAxes(int map, int maskLow, int maskHigh) => !MapOk(map) ? Bad(Sim.ERR_MAP) : Sim.Call(-2, true, b =>
        {
            long m = Sim.Mask(maskLow, maskHigh);
            if (Sim.MaskAxes(m, 64).Any(ax => ax >= b.Axes.Length)) return Sim.ERR_AXIS;
            b.Ix[map].Mask = m;
            return OK;
        });
        /// <summary>Axes mapped to Ix map (0 when the map is empty or bad).</summary>
        public static int IxAxisCount(int map) { int n = 0; if (MapOk(map)) Sim.Call(-2, false, b => { n = Sim.MaskAxes(b.Ix[map].Mask, b.Axes.Length).Length; return OK; }); return n; }
        /// <summary>isVector 0: vel, acc and dec are percentages of the master (first mapped) axis's own speed pattern; 1: the speed along the path.</summary>
        public static int IxSetSpeedPattern(int map, int isVector, int mode, double vel, double acc, double dec) => !MapOk(map) ? Bad(Sim.ERR_MAP) : Sim.Call(-2, true, b =>
        {
            if (vel <= 0) return Sim.ERR_PARAM;
            var m = b.Ix[map];
            m.IsVector = isVector; m.SpeedMode = mode; m.Vel = vel; m.Acc = acc; m.Dec = dec;
            return OK;
        });
        public static int IxGetSpeedPattern(int map, ref int isVector, ref int mode, ref double vel, ref double acc, ref double dec)
        {
            IxMap m = null;
            int r = !MapOk(map) ? Bad(Sim.ERR_MAP) : Sim.Call(-2, false, b => { m = b.Ix[map]; return OK; });
            if (m != null) { isVector = m.IsVector; mode = m.SpeedMode; vel = m.Vel; acc = m.Acc; dec = m.Dec; }
            return r;
        }
        public static int IxLineStart(int map, double[] pos) => IxGo(map, b => pos, true);
        public static int IxLineToStart(int map, double[] pos) => IxGo(map, b => pos, false);
        public static int IxLine(int map, double[] pos, int blocking) => Wait(IxLineStart(map, pos), blocking, () => IxDone(map));
        public static int IxLineTo(int map, double[] pos, int blocking) => Wait(IxLineToStart(map, pos), blocking, () => IxDone(map));

        static int IxGo(int map, Func<Board, double[]> end, bool relative) => !MapOk(map) ? Bad(Sim.ERR_MAP) : Sim.Call(-2, true, b =>
        {
            var e = end(b);
            return e == null ? Sim.ERR_MAP : Sim.IxMove(b, map, e, relative);
        });

        /// <summary>Arcs end where the arc ends; the path there is taken as a straight line.
        /// Angle arc: centre (cx, cy) and the angle in degrees (positive counter-clockwise).</summary>
        public static int IxArcAStart(int map, double cx, double cy, double angle) => Arc(map, true, s => Rotate(s, s[0] + cx, s[1] + cy, angle));
        public static int IxArcAToStart(int map, double cx, double cy, double angle) => Arc(map, false, s => Rotate(s, cx, cy, angle));
        public static int IxArcATo(int map, double cx, double cy, double angle, int blocking) => Wait(IxArcAToStart(map, cx, cy, angle), blocking, () => IxDone(map));
        public static int IxArcA(int map, double cx, double cy, double angle, int blocking) => Wait(IxArcAStart(map, cx, cy, angle), blocking, () => IxDone(map));
        /// <summary>Point arc: centre and end point (direction only changes the path, not the end).</summary>
        public static int IxArcPStart(int map, double cx, double cy, double ex, double ey, int dir) => Arc(map, true, s => new[] { s[0] + ex, s[1] + ey });
        public static int IxArcPToStart(int map, double cx, double cy, double ex, double ey, int dir) => Arc(map, false, s => new[] { ex, ey });
        public static int IxArcPTo(int map, double cx, double cy, double ex, double ey, int dir, int blocking) => Wait(IxArcPToStart(map, cx, cy, ex, ey, dir), blocking, () => IxDone(map));
        public static int IxArcP(int map, double cx, double cy, double ex, double ey, int dir, int blocking) => Wait(IxArcPStart(map, cx, cy, ex, ey, dir), blocking, () => IxDone(map));
        /// <summary>Three-point arc through P2 to P3; an end angle of 0 ends at P3.</summary>
        public static int IxArc3PStart(int map, double p2x, double p2y, double p3x, double p3y, double endAngle) => Arc(map, true, s => new[] { s[0] + p3x, s[1] + p3y });
        public static int IxArc3PToStart(int map, double p2x, double p2y, double p3x, double p3y, double endAngle) => Arc(map, false, s => new[] { p3x, p3y });

        /// <summary>Where an angle arc from s about (cx, cy) ends (also for the field-bus boards of stubs/Drivers).</summary>
        public static double[] Rotate(double[] s, double cx, double cy, double deg)
        {
            double r = deg * Math.PI / 180, dx = s[0] - cx, dy = s[1] - cy;
            return new[] { cx + dx * Math.Cos(r) - dy * Math.Sin(r), cy + dx * Math.Sin(r) + dy * Math.Cos(r) };
        }

        static int Arc(int map, bool relative, Func<double[], double[]> endOf) => IxGo(map, b =>
        {
            var s = Sim.IxStart(b, map);
            if (s.Length < 2) return null;
            var e = endOf(s);
            var full = s.ToArray();
            full[0] = e[0]; full[1] = e[1];
            return full;
        }, false);

        public static bool IxDone(int map) { int d = 1; return IxIsDone(map, ref d) != OK || d == 1; }
        public static int IxIsDone(int map, ref int done) { int v = 1; int r = !MapOk(map) ? Bad(Sim.ERR_MAP) : Sim.Call(-2, false, b => { v = Sim.IxBusy(b, map) ? 0 : 1; return OK; }); done = v; return r; }
        public static int IxWaitDone(int map, int flag) => Wait(MapOk(map) ? Sim.Call(-2, false, b => OK) : Bad(Sim.ERR_MAP), 1, () => IxDone(map));
        public static int IxStop(int map, int waitComplete, int blocking) => !MapOk(map) ? Bad(Sim.ERR_MAP) : Sim.Call(-2, true, b => { Sim.IxFreeze(b, map); return OK; });
        public static int IxStopEmg(int map) => IxStop(map, 0, 0);

        /// <summary>The spline built into out (the first count points) from the first n points of src.</summary>
        public static int IxxSplineBuild(double[] src, int n, double[] output, int count)
        {
            int r = Sim.Call(-2, false, b => src == null || output == null || n < 0 || n > src.Length ? Sim.ERR_PARAM : OK);
            if (r != OK) return r;
            var o = SplineBuild(src.Take(n).ToArray(), Math.Min(count, output.Length));
            Array.Copy(o, output, o.Length);
            return OK;
        }

        /// <summary>Helix of helID (axes X, Y, Z first in the list) at the work speed IxxHelOnceSetSpeed kept for it.</summary>
        public static int IxxHel(int helID, int[] axes, double cx, double cy, double dz, double angle)
        {
            var spd = new double[5];
            Read(helID, "IxxHelOnceSpeed", spd);
            return Sim.Call(-2, true, b => Sim.HelMove(b, axes, cx, cy, dz, angle, spd[2]));
        }

        // ---------------------------------------------------------------- position-time (Pt): a group's points, held until released
        static readonly System.Collections.Generic.Dictionary<int, int[]> ptAxes = new System.Collections.Generic.Dictionary<int, int[]>();
        static readonly System.Collections.Generic.Dictionary<int, object[]> ptHeld = new System.Collections.Generic.Dictionary<int, object[]>();
        public static int PtMsConfig(int group, int[] axes)
        {
            int r = Sim.Call(-2, false, b => axes.Length == 0 || axes.Any(ax => ax < 0 || ax >= b.Axes.Length) ? Sim.ERR_AXIS : OK);
            if (r == OK) lock (ptAxes) ptAxes[group] = axes;
            return r;
        }
        /// <summary>Hold on: points added wait; hold off: the points held start.</summary>
        public static int PtSetHold(int pt, bool hold)
        {
            object[] held;
            lock (ptAxes) { ptHeld.TryGetValue(pt, out held); ptHeld[pt] = hold ? new object[0] : null; }
            int r = Sim.Call(-2, false, b => OK);
            if (r != OK || hold || held == null || held.Length == 0) return r;
            return PtAddItem2(pt, (int)held[0], (double[])held[1], (double[])held[2]);
        }
        public static int PtAddItem2(int pt, int count, double[] pos, double[] times)
        {
            int[] axes;
            lock (ptAxes)
            {
                if (!ptAxes.TryGetValue(pt, out axes)) return Bad(Sim.ERR_PARAM);
                if (ptHeld.TryGetValue(pt, out var held) && held != null) { ptHeld[pt] = new object[] { count, pos, times }; return Sim.Call(-2, false, b => OK); }
            }
            return Sim.Call(-2, true, b => Sim.PtRun(b, axes, count, pos, times));
        }
        public static int PtStop(int pt)
        {
            int[] axes;
            lock (ptAxes) if (!ptAxes.TryGetValue(pt, out axes)) return Bad(Sim.ERR_PARAM);
            return Sim.Call(-2, true, b => { foreach (var ax in axes) Sim.Freeze(b, ax, T); return OK; });
        }

        /// <summary>Builds nOut points of a smooth curve (Catmull-Rom) through nSrc points, evenly by index.</summary>
        public static double[] SplineBuild(double[] src, int nOut)
        {
            var o = new double[Math.Max(nOut, 0)];
            int n = src.Length;
            if (n == 0) return o;
            for (int k = 0; k < o.Length; k++)
            {
                double u = o.Length == 1 ? 0 : (double)k * (n - 1) / (o.Length - 1);
                int i = Math.Min((int)Math.Floor(u), Math.Max(n - 2, 0));
                double f = u - i;
                double p0 = src[Math.Max(i - 1, 0)], p1 = src[i], p2 = src[Math.Min(i + 1, n - 1)], p3 = src[Math.Min(i + 2, n - 1)];
                o[k] = 0.5 * (2 * p1 + (p2 - p0) * f + (2 * p0 - 5 * p1 + 4 * p2 - p3) * f * f + (3 * p1 - p0 - 3 * p2 + p3) * f * f * f);
            }
            return o;
        }

        // ---------------------------------------------------------------- lists (Lm: record then start; Lmx: runs as queued)
        public static int LmMapAxes(int list, int maskLow, int maskHigh) => !MapOk(list) ? Bad(Sim.ERR_MAP) : Sim.Call(-2, true, b =>
        {
            long m = Sim.Mask(maskLow, maskHigh);
            if (Sim.MaskAxes(m, 64).Any(ax => ax >= b.Axes.Length)) return Sim.ERR_AXIS;
            b.Lists[list].Mask = m;
            return OK;
        });
        static int OnList(int list, Func<Board, MotionList, int> f) => !MapOk(list) ? Bad(Sim.ERR_MAP) : Sim.Call(-2, true, b => f(b, b.Lists[list]));
        public static int LmBeginList(int list) => OnList(list, (b, l) => { if (l.Mask == 0) return Sim.ERR_MAP; Sim.BeginList(b, l, false); return OK; });
        public static int LmEndList(int list) => OnList(list, (b, l) => { l.Recording = false; return OK; });
        public static int LmStartMotion(int list) => OnList(list, (b, l) => Sim.StartList(b, l));
        public static int LmAbortMotion(int list) => OnList(list, (b, l) =>
        {
            foreach (var ax in Sim.MaskAxes(l.Mask, b.Axes.Length)) Sim.Freeze(b, ax, T);
            l.Recording = false;
            return OK;
        });
        public static int LmIsDone(int list, ref int done) { int v = 1; int r = OnList(list, (b, l) => { v = Sim.ListDone(l, T) ? 1 : 0; return OK; }); done = v; return r; }
        public static int LmCurSequence(int list, ref int seq) { int v = -1; int r = OnList(list, (b, l) => { v = Sim.CurrentItem(l, T); return OK; }); seq = v; return r; }
        /// <summary>An output change recorded as a list item.</summary>
        public static int LmDoPutOne(int list, int ch, int state) => OnList(list, (b, l) =>
        {
            if (ch < 0 || ch >= Sim.DIO_CHANNELS) return Sim.ERR_CHANNEL;
            if (l.Recording || l.Extended) Sim.RecordDo(b, l, ch, state); else Sim.SetDo(b, ch, state);
            return OK;
        });
        public static int LmxStart(int list, int maskLow, int maskHigh) => OnList(list, (b, l) =>
        {
            long m = Sim.Mask(maskLow, maskHigh);
            if (m != 0) l.Mask = m;
            if (l.Mask == 0) return Sim.ERR_MAP;
            Sim.BeginList(b, l, true);
            return OK;
        });
        public static int LmxEnd(int list) => OnList(list, (b, l) => { l.Extended = false; return OK; });
        public static int LmxSetSeqMode(int list, int mode) => OnList(list, (b, l) => { l.SeqMode = mode; return OK; });
        public static int LmxSetNextItemId(int list, int id) => OnList(list, (b, l) => { l.NextId = id; return OK; });
        /// <summary>kind 0: running (1/0), 1: items queued, 2: items done, 4: id of the item running now (-1 when none).</summary>
        public static int LmxGetSts(int list, int kind, ref int value)
        {
            int v = 0;
            int r = OnList(list, (b, l) =>
            {
                double t = T;
                int cur = Sim.CurrentItem(l, t);
                switch (kind)
                {
                    case 0: v = Sim.ListDone(l, t) ? 0 : 1; break;
                    case 1: v = l.Items.Count; break;
                    case 2: v = l.Items.Count(i => i.T0 >= 0 && i.T1 <= t); break;
                    case 4: v = cur < 0 ? -1 : l.Items[cur].Id; break;
                    default: return Sim.ERR_PARAM;
                }
                return OK;
            });
            value = v; return r;
        }
            // ---------------------------------------------------------------- added for 004's CMDLL and 008's ElvaVia.CMM (stubs/MotionBoard/CMDLL.cs)
        public static int CfgGetInMode(int axis, ref int mode, ref int arg) { int m = 0, g = 0; int r = Sim.Call(axis, false, (b, a) => { m = a.InMode; g = a.InModeArg; return OK; }); mode = m; arg = g; return r; }
        public static int CfgGetOutMode(int axis, ref int mode) { int m = 0; int r = Sim.Call(axis, false, (b, a) => { m = a.OutMode; return OK; }); mode = m; return r; }
        public static int DiGetInputLogic(int ch, ref int logic) { if (ch < 0 || ch >= Sim.DIO_CHANNELS) return Bad(Sim.ERR_CHANNEL); int v = 0; int r = Sim.Call(-2, false, b => { v = (int)(b.DiLogic >> ch & 1); return OK; }); logic = v; return r; }
        public static int DiSetInputLogic(int ch, int logic) => ch < 0 || ch >= Sim.DIO_CHANNELS ? Bad(Sim.ERR_CHANNEL) :
            Sim.Call(-2, true, b => { if (logic != 0) b.DiLogic |= 1u << ch; else b.DiLogic &= ~(1u << ch); return OK; });
        public static int DoSetOutputLogic(int ch, int logic) => ch < 0 || ch >= Sim.DIO_CHANNELS ? Bad(Sim.ERR_CHANNEL) :
            Sim.Call(-2, true, b => { if (logic != 0) b.DoLogic |= 1u << ch; else b.DoLogic &= ~(1u << ch); return OK; });
        /// <summary>The axis an error code names (none: -1) and its reason (the code itself).</summary>
        public static int ErrAxis(int code) => -1;
        public static int ErrReason(int code) => code;

        static readonly System.Collections.Generic.Dictionary<string, double[]> kept = new System.Collections.Generic.Dictionary<string, double[]>();
        static int CheckAxis(int axis) => axis == -2 ? Sim.Call(-2, false, b => OK) : Sim.Call(axis, false, (b, a) => OK);
        /// <summary>A setting the board keeps as written (axis -2: the whole board): the first nKey values name it, the rest are kept.</summary>
        public static int Keep(int axis, string name, int nKey, params double[] values)
        {
            int r = CheckAxis(axis);
            if (r != OK) return r;
            nKey = Math.Min(nKey, values.Length);
            lock (kept) kept[axis + "|" + name + "|" + string.Join(",", values.Take(nKey))] = values.Skip(nKey).ToArray();
            return OK;
        }
        /// <summary>Reads back what Keep kept under the same name and key values (0 when nothing was written).</summary>
        public static int Read(int axis, string name, double[] outs, params double[] keys)
        {
            int r = CheckAxis(axis);
            if (r != OK) return r;
            double[] v;
            lock (kept) kept.TryGetValue(axis + "|" + name + "|" + string.Join(",", keys), out v);
            for (int i = 0; i < outs.Length; i++) outs[i] = v != null && i < v.Length ? v[i] : 0;
            return OK;
        }
    }
}
