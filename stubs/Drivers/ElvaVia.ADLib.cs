// Stand-in for the AD library (the spline-dispensing and AB-trigger library, a COM object beside the EtherCAT driver): the
// members its callers use. The spline part keeps the reference points, builds the motion table plainly (straight segments
// sampled at the sampling time at the set speed) and runs it on the selected EtherCAT board's axes (Machine.cs); the trigger
// part keeps each trigger slave's encoder and compare settings (on the machine's slave) and answers its status from them.
using System;
using System.Collections.Generic;
using System.Linq;
using Drivers;

namespace ElvaVia.ADLib
{
    public class SafeNativeMethods
    {
        int net;
        int[] axes = new int[0];
        int spdType, spdMode, trgIntv, trgOfs;
        double vel = 10000, acc = 100000, dec = 100000;
        readonly List<double[]> refTable = new List<double[]>();
        readonly List<double[]> motTable = new List<double[]>();

        // ---------------------------------------------------------------- network
        public bool SetEcatNet(int netID) { net = netID; return true; }
        public int GetEcatNet() => net;

        // ---------------------------------------------------------------- spline settings
        public bool Spl_SetAxes(int numAxes, int[] axisList, ref int errorCode)
        {
            errorCode = numAxes < 1 || axisList == null || axisList.Length < numAxes ? Machine.ERR_AXIS : Machine.OK;
            if (errorCode == Machine.OK) axes = axisList.Take(numAxes).ToArray();
            return errorCode == Machine.OK;
        }
        public int Spl_GetNumAxes(ref int errorCode) { errorCode = 0; return axes.Length; }
        public bool Spl_SetSpeedPatt(int ixSpdPattType, int speedMode, double v, double a, double d, ref int errorCode)
        {
            spdType = ixSpdPattType; spdMode = speedMode; vel = v; acc = a; dec = d; errorCode = 0; return true;
        }
        public bool Spl_GetSpeedPatt(ref int ixSpdPattType, ref int speedMode, ref double v, ref double a, ref double d, ref int errorCode)
        {
            ixSpdPattType = spdType; speedMode = spdMode; v = vel; a = acc; d = dec; errorCode = 0; return true;
        }
        public bool Spl_SetMinTrgIntv(int msec, ref int errorCode) { trgIntv = msec; errorCode = 0; return true; }
        public int Spl_GetMinTrgIntv(ref int errorCode) { errorCode = 0; return trgIntv; }
        public bool Spl_SetTrgOfsTime(int usec, ref int errorCode) { trgOfs = usec; errorCode = 0; return true; }
        public int Spl_GetTrgOfsTime(ref int errorCode) { errorCode = 0; return trgOfs; }

        // ---------------------------------------------------------------- tables
        public bool Spl_RefTable_Clear(ref int errorCode) { refTable.Clear(); errorCode = 0; return true; }
        public int Spl_RefTable_GetSize(ref int errorCode) { errorCode = 0; return refTable.Count; }
        public bool Spl_RefTable_AddItem(double[] posArray, bool isTrgOut, ref int errorCode)
        {
            refTable.Add((double[])posArray.Clone()); errorCode = 0; return true;
        }
        public bool Spl_MotTable_Clear(ref int errorCode) { motTable.Clear(); errorCode = 0; return true; }
        /// <summary>Samples the path through the reference points every samplingTime ms at the set speed.</summary>
        public bool Spl_MotTable_Build(int samplingTime, ref int errorCode)
        {
            motTable.Clear();
            if (refTable.Count == 0 || samplingTime <= 0) { errorCode = Machine.ERR_CHANNEL; return false; }
            double step = Math.Max(vel, 1) * samplingTime / 1000.0;
            motTable.Add(refTable[0]);
            for (int i = 1; i < refTable.Count; i++)
            {
                double[] p0 = refTable[i - 1], p1 = refTable[i];
                double len = Math.Sqrt(p0.Zip(p1, (a, b) => (b - a) * (b - a)).Sum());
                int n = Math.Max(1, (int)Math.Ceiling(len / step));
                for (int k = 1; k <= n; k++) motTable.Add(p0.Zip(p1, (a, b) => a + (b - a) * k / n).ToArray());
            }
            errorCode = 0;
            return true;
        }
        public int Spl_MotTable_GetSize(ref int errorCode) { errorCode = 0; return motTable.Count; }
        public double Spl_MotTable_GetAxisPosAt(int itemIndex, int axisOrder, ref int errorCode)
        {
            if (itemIndex < 0 || itemIndex >= motTable.Count || axisOrder < 0 || axisOrder >= motTable[itemIndex].Length) { errorCode = Machine.ERR_CHANNEL; return 0; }
            errorCode = 0;
            return motTable[itemIndex][axisOrder];
        }

        /// <summary>Runs the motion table from the given item: the set axes of the selected board end at its last point.</summary>
        public bool Spl_Move_Start(int startItemIndex, ref int errorCode)
        {
            var board = Machine.Find("EtherCAT", net, out errorCode);
            if (board == null) return false;
            if (motTable.Count == 0 || startItemIndex < 0 || startItemIndex >= motTable.Count || axes.Length == 0) { errorCode = Machine.ERR_CHANNEL; return false; }
            var last = motTable[motTable.Count - 1];
            for (int i = 0; i < axes.Length && i < last.Length; i++)
            {
                if (axes[i] < 0 || axes[i] >= board.Axes.Length) { errorCode = Machine.ERR_AXIS; return false; }
                board.Axes[axes[i]].MoveTo(last[i], vel);
            }
            errorCode = 0;
            return true;
        }

        // ---------------------------------------------------------------- AB trigger slave
        // the channels are kept on the slave (Machine.cs), so that the board holds what was written
        TrgChannel Ch(int netID, int slvPhysAddr, int channel)
        {
            var t = Machine.Board("EtherCAT", netID).Slaves.First(s => s.PhysAddr == slvPhysAddr).Trigger;
            if (!t.TryGetValue(channel, out var c)) t[channel] = c = new TrgChannel();
            return c;
        }
        bool Slave(int netID, int slvPhysAddr, ref int errorCode)
        {
            var board = Machine.Find("EtherCAT", netID, out errorCode);
            if (board == null) return false;
            if (!board.Slaves.Any(s => s.PhysAddr == slvPhysAddr)) { errorCode = Machine.ERR_SLAVE; return false; }
            return true;
        }
        public bool Trg_InitCmp(int netID, int slvPhysAddr, ref int errorCode)
        {
            if (!Slave(netID, slvPhysAddr, ref errorCode)) return false;
            Machine.Board("EtherCAT", netID).Slaves.First(s => s.PhysAddr == slvPhysAddr).Trigger.Clear();
            return true;
        }
        public bool Trg_SetEnc(int netID, int slvPhysAddr, int channel, int mode, int encInitCnt, ref int errorCode)
        {
            if (!Slave(netID, slvPhysAddr, ref errorCode)) return false;
            var c = Ch(netID, slvPhysAddr, channel); c.EncMode = mode; c.EncInit = encInitCnt; return true;
        }
        public bool Trg_SetCmp(int netID, int slvPhysAddr, int channel, int mode, int width, int margin, ref int errorCode)
        {
            if (!Slave(netID, slvPhysAddr, ref errorCode)) return false;
            var c = Ch(netID, slvPhysAddr, channel); c.CmpMode = mode; c.Width = width; c.Margin = margin; return true;
        }
        public bool Trg_SetEncEnable(int netID, int slvPhysAddr, int channel, int isEnable, ref int errorCode)
        {
            if (!Slave(netID, slvPhysAddr, ref errorCode)) return false;
            Ch(netID, slvPhysAddr, channel).EncEnable = isEnable; return true;
        }
        public bool Trg_SetCmpEnable(int netID, int slvPhysAddr, int channel, int isEnable, ref int errorCode)
        {
            if (!Slave(netID, slvPhysAddr, ref errorCode)) return false;
            Ch(netID, slvPhysAddr, channel).CmpEnable = isEnable; return true;
        }
        public bool Trg_SetCmpData(int netID, int slvPhysAddr, int channel, int addr, int cntX, int cntY, ref int errorCode)
        {
            if (!Slave(netID, slvPhysAddr, ref errorCode)) return false;
            Ch(netID, slvPhysAddr, channel).Data[addr] = new[] { cntX, cntY }; return true;
        }
        public bool Trg_SetCmpNum(int netID, int slvPhysAddr, int channel, int cmpNum, ref int errorCode)
        {
            if (!Slave(netID, slvPhysAddr, ref errorCode)) return false;
            Ch(netID, slvPhysAddr, channel).CmpNum = cmpNum; return true;
        }
        /// <summary>The encoder counts: both stay at their initial count (nothing turns the encoders).</summary>
        public bool Trg_GetEncStatus(int netID, int slvPhysAddr, int channel, ref int encCntX, ref int encCntY, ref int errorCode)
        {
            if (!Slave(netID, slvPhysAddr, ref errorCode)) return false;
            var c = Ch(netID, slvPhysAddr, channel); encCntX = encCntY = c.EncInit; return true;
        }
        /// <summary>The compare status: the next compare address and the outputs so far; no faults.</summary>
        public bool Trg_GetCmpStatus(int netID, int slvPhysAddr, int channel, ref int cmpPos, ref int cmpCnt, ref int faultCnt, ref int errorCode)
        {
            if (!Slave(netID, slvPhysAddr, ref errorCode)) return false;
            var c = Ch(netID, slvPhysAddr, channel); cmpPos = c.CmpPos; cmpCnt = c.CmpCnt; faultCnt = 0; return true;
        }
    }
}
