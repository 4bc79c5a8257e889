// Stand-in for the driver DLLs of the field-bus boards (devices): the calls that load and scan a bus and describe what
// it found (boards, axes, nodes, slaves, modules), answered from the simulated machine (Machine.cs, machine.txt).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Drivers
{
    public static class Special
    {
        static long L(object o) { try { return o is IntPtr p ? p.ToInt64() : o is bool b ? (b ? 1 : 0) : Convert.ToInt64(o); } catch { return 0; } }

        /// <summary>The NEMO boards of a bus: marks them loaded, gives their count, IDs and total axes.</summary>
        public static int[] NemoLoad(string bus, out int count, out int axes, out int err)
        {
            var l = Machine.LoadBus(bus);
            count = l.Count; axes = l.Sum(b => b.Axes.Length);
            err = Machine.OK;
            return l.Select(b => b.Id).ToArray();
        }
        public static unsafe int LoadNemo(string bus, ref int count, ref int ids0, ref int axes)
        {
            var ids = NemoLoad(bus, out count, out axes, out int err);
            fixed (int* p = &ids0) for (int i = 0; i < ids.Length; i++) p[i] = ids[i];
            return err;
        }

        /// <summary>Sets fields of a boxed struct, creating arrays of structs where a path names an element.</summary>
        static object Set(object box, string path, object value)
        {
            var parts = path.Split('.');
            return SetPath(box, parts, 0, value);
        }
        static object SetPath(object box, string[] parts, int i, object value)
        {
            if (box == null) return null;
            string p = parts[i]; int idx = -1;
            int br = p.IndexOf('[');
            if (br >= 0) { idx = int.Parse(p.Substring(br + 1, p.Length - br - 2)); p = p.Substring(0, br); }
            var f = box.GetType().GetField(p, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (f == null) return box;
            if (idx >= 0)
            {
                var et = f.FieldType.GetElementType();
                var arr = (Array)f.GetValue(box);
                int need = Math.Max(idx + 1, 64);
                if (arr == null || arr.Length <= idx) { var n = Array.CreateInstance(et, need); if (arr != null) Array.Copy(arr, n, arr.Length); arr = n; f.SetValue(box, arr); }
                if (i == parts.Length - 1) { arr.SetValue(Conv(value, et), idx); return box; }
                var el = arr.GetValue(idx) ?? Activator.CreateInstance(et);
                el = SetPath(el, parts, i + 1, value);
                arr.SetValue(el, idx);
                return box;
            }
            if (i == parts.Length - 1) { f.SetValue(box, Conv(value, f.FieldType)); return box; }
            var sub = f.GetValue(box) ?? Activator.CreateInstance(f.FieldType);
            sub = SetPath(sub, parts, i + 1, value);
            f.SetValue(box, sub);
            return box;
        }
        static object Conv(object v, Type t)
        {
            if (t == typeof(string)) return Convert.ToString(v);
            if (t.IsArray && v is string s)
            {
                var et = t.GetElementType();
                var a = Array.CreateInstance(et, Math.Max(s.Length + 1, 64));
                for (int i = 0; i < s.Length; i++) a.SetValue(et == typeof(byte) ? (object)(byte)s[i] : s[i], i);
                return a;
            }
            if (t.IsEnum) return Enum.ToObject(t, L(v));
            if (t == typeof(bool)) return L(v) != 0;
            return Convert.ChangeType(v, t);
        }
        static object Fill(object box, params (string path, object value)[] values)
        {
            if (box == null) return null;
            foreach (var (p, v) in values) { try { box = Set(box, p, v); } catch (Exception) { } }
            return box;
        }

        /// <summary>Calls that answer what a scan found; null when the call is not one of them.</summary>
        public static bool Try(string bus, string name, object[] a, ref int err, out object ret)
        {
            ret = null;
            if (EcatConfig.Try(bus, name, a, ref err, out ret)) return true;
            bool nemo = bus == "MLink2" || bus == "RTEX" || bus == "SSCNET3" || bus == "MLink3";
            Board b;
            switch (name)
            {
                // ---------------------------------------------------------------- NEMO
                // a drive's parameters by number, two (number, value) pairs a call: what GnSetParam writes GnGetParam reads back
                case "GnSetParam" when nemo:
                case "GnGetParam" when nemo:
                    b = Machine.Find(bus, L(a[0]), out err); if (b == null) return true;
                    for (int k = 2; k + 1 < a.Length; k += 2)
                    {
                        string key = "gnparam|" + L(a[1]) + "," + L(a[k]);
                        if (name == "GnSetParam") b.Params[key] = new[] { a[k + 1] };
                        else a[k + 1] = b.Params.TryGetValue(key, out var stored) ? stored[0] : 0;
                    }
                    return true;
                case "GnLoadDevice" when nemo:
                    NemoLoad(bus, out int c, out int ax, out err);
                    var ids = OnBus(bus);
                    a[0] = c; if (a.Length > 1) a[1] = ids.Length > 0 ? ids[0] : 0; if (a.Length > 2) a[2] = ax;
                    return true;
                case "GnUnloadDevice" when nemo:
                case "cmnGnUnloadDevice":
                case "DX_GnUnloadDevice":
                case "ecGn_UnloadDevices":
                    Machine.UnloadBus(bus); return true;
                case "GnGetAxisMap" when nemo:
                    b = Machine.Find(bus, L(a[0]), out err); if (b != null) a[1] = (1 << Math.Max(b.Axes.Length, b.Slaves.Count)) - 1; return true;
                case "GnGetNodeInfo" when nemo:
                    b = Machine.Find(bus, L(a[0]), out err);
                    if (b == null) return true;
                    if (L(a[1]) < 0 || L(a[1]) >= Math.Max(b.Axes.Length, b.Slaves.Count)) { err = Machine.ERR_AXIS; return true; }
                    // the nodes of the axis map: first the board's axes, servo drives (slave type 0); the nodes after them are
                    // I/O nodes (slave type 1) with one module of 16 DI and 16 DO (type 2), the board's DI and DO channels
                    if (L(a[1]) >= b.Axes.Length) a[2] = Fill(a[2], ("nSlaveType", 1), ("nNumModule", 1), ("ModuleType[0]", 2), ("nVendorID", 0x1A05), ("nProductCode", 0x200));
                    else a[2] = Fill(a[2], ("nSlaveType", 0), ("nNumModule", 0), ("nVendorID", 131), ("nProductCode", 0x100));   // the drives' vendor: OMRON's
                    return true;
                case "GnGetEmergencyAll" when nemo:
                    if (!Machine.OnBus(bus).Any(x => x.Loaded)) { err = Machine.ERR_NOT_LOADED; return true; }
                    a[0] = 1; if (a.Length > 1) a[1] = Machine.OnBus(bus).Any(x => x.Emergency) ? 1 : 0; return true;
                case "GnSetEmergencyAll" when nemo:
                    foreach (var x in Machine.OnBus(bus)) x.Emergency = L(a[a.Length - 1]) != 0;
                    foreach (var x in Machine.OnBus(bus)) if (x.Emergency) foreach (var y in x.Axes) y.Stop();
                    return true;

                // ---------------------------------------------------------------- cEIP
                case "ceGnLoad":
                    err = Machine.LoadBus(bus).Count > 0 ? Machine.OK : Machine.ERR_NOT_LOADED; return true;
                case "ceGnSearchDevice":
                case "ceGnReSearchDevice":
                    b = Machine.First(bus, out err); if (b != null) a[a.Length - 1] = b.Slaves.Count; return true;
                case "ceGnIsSearchedDevice":
                    a[0] = Machine.OnBus(bus).Any(x => x.Loaded) ? 1 : 0; return true;
                case "ceGnNodeIsActive":
                    b = Machine.First(bus, out err); if (b != null) a[1] = L(a[0]) >= 0 && L(a[0]) < b.Slaves.Count ? 1 : 0; return true;
                case "ceGnModuleCount_Dio":
                    b = Machine.First(bus, out err);
                    if (b != null) a[1] = NodeDio(b, (int)L(a[0])) ? 1 : 0;
                    return true;
                // user parameter 20 (0x9000): the board's firmware, its major digit then its minor ("1.2" answers 12)
                case "cemAdvManualPacket" when L(a[1]) == 0x9000:
                    b = Machine.First(bus, out err); if (b != null) ((double[])a[4])[0] = double.Parse(b.Fw.Major + "" + b.Fw.Minor); return true;
                case "cemAdvGetAllNodeInformation":
                    b = Machine.First(bus, out err);
                    if (b == null) return true;
                    {
                        var v = new List<(string, object)> { ("NumNodes", b.Slaves.Count) };
                        int ch = 0;
                        const int AI = 2, AO = 3, MC = 4;   // module types (nModuleType): 0 DI, 1 DO, 2 AI, 3 AO, 4 motion, 5 DIO
                        for (int i = 0; i < b.Slaves.Count; i++)
                        {
                            v.Add(($"Node[{i}].ID", i));
                            if (i == 0 && b.Axes.Length > 0)
                            {
                                v.Add(($"Node[{i}].TotalMotModule", 1));
                                v.Add(($"Node[{i}].MotModule[0].nModuleNumber", 0));
                                v.Add(($"Node[{i}].MotModule[0].nMotChannelCount", b.Axes.Length));
                                v.Add(($"Node[{i}].MotModule[0].nModuleType", MC));
                            }
                            if (NodeDio(b, i))
                            {
                                int n = Math.Min(16, Math.Max(0, b.DI.Length - ch));
                                v.Add(($"Node[{i}].TotalDIOModule", 1));
                                v.Add(($"Node[{i}].DIOModule[0].nModuleNumber", i));
                                v.Add(($"Node[{i}].DIOModule[0].nChannelCount", n));
                                ch += n;
                            }
                            if (i == b.Slaves.Count - 1 && b.AI.Length > 0)
                            {
                                v.Add(($"Node[{i}].TotalAIModule", 1)); v.Add(($"Node[{i}].AIModule[0].nChannelCount", b.AI.Length)); v.Add(($"Node[{i}].AIModule[0].nModuleType", AI));
                                v.Add(($"Node[{i}].TotalAOModule", 1)); v.Add(($"Node[{i}].AOModule[0].nChannelCount", b.AO.Length)); v.Add(($"Node[{i}].AOModule[0].nModuleType", AO));
                            }
                        }
                        a[0] = Fill(a[0], v.ToArray());
                    }
                    return true;

                // ---------------------------------------------------------------- EtherCAT
                case "ecGn_LoadDevice":
                case "ecGn_LoadDevices":
                    err = Machine.LoadBus(bus).Count > 0 ? Machine.OK : Machine.ERR_NOT_LOADED; ret = err == 0; return true;
                case "ecGn_GetNumDevices":
                case "ecGn_GetNumNetworks":
                    ret = Machine.OnBus(bus).Count(x => x.Loaded); return true;
                case "ecGn_GetDevInfo":
                    b = Machine.OnBus(bus).Where(x => x.Loaded).Skip((int)L(a[0])).FirstOrDefault();
                    if (b == null) { err = Machine.ERR_HANDLE; return true; }
                    // the product ID of a one-network master board (LX551: 0xA550, as its PCI subsystem ID A5505032 says)
                    a[1] = Fill(a[1], ("ProdId", 0xA550), ("PhysId", b.Number), ("NumNets", 1), ("NetIdx", b.Id), ("FwVerMajor", b.Fw.Major), ("FwVerMinor", b.Fw.Minor));
                    return true;
                case "ecNet_GetVerInfo":
                    {
                        // the versions of the library and the driver (both this stand-in's own file) and of the network's board
                        // firmware (machine.txt); each compared with the others: they match (1)
                        b = Machine.Find(bus, L(a[0]), out err); if (b == null) return true;
                        var lib = new Version(System.Diagnostics.FileVersionInfo.GetVersionInfo(typeof(Special).Assembly.Location).FileVersion);
                        (string, object)[] Ver(Version v, string c1, string c2) => new (string, object)[] { ("CurVer.MajorVer", v.Major), ("CurVer.MinorVer", v.Minor), ("CurVer.BuildNo", Math.Max(0, v.Build)), ("CurVer.RevNo", Math.Max(0, v.Revision)), (c1, 1), (c2, 1) };
                        a[1] = Fill(a[1], Ver(lib, "nWdmCompResult", "nFwCompResult"));
                        a[2] = Fill(a[2], Ver(lib, "nSdkCompResult", "nFwCompResult"));
                        a[3] = Fill(a[3], Ver(b.Fw, "nSdkCompResult", "nWdmCompResult"));
                        ret = true; return true;
                    }
                case "ecNet_ScanSlaves":
                case "ecNet_ScanSlaves_ff":
                    b = Machine.Find(bus, L(a[0]), out err); ret = b == null ? 0u : (uint)b.Slaves.Count; return true;
                case "ecSlv_GetTypeInfo_A":
                    {
                        var s = Slave(bus, a, ref err, out b); if (s == null) return true;
                        int di = b.Slaves.Where(x => x.Index < s.Index).Sum(x => x.DiCount), dox = b.Slaves.Where(x => x.Index < s.Index).Sum(x => x.DoCount);
                        a[2] = Fill(a[2], ("DiInfo.StaGlobChannel", s.DiCount > 0 ? di : -1), ("DiInfo.NumChannels", s.DiCount),
                            ("DoInfo.StaGlobChannel", s.DoCount > 0 ? dox : -1), ("DoInfo.NumChannels", s.DoCount),
                            ("aiInfo.StaGlobChannel", s.AiCount > 0 ? b.Slaves.Where(x => x.Index < s.Index).Sum(x => x.AiCount) : -1), ("aiInfo.NumChannels", s.AiCount), ("aoInfo.StaGlobChannel", -1),
                            ("servoInfo.StaAxisNo", s.Axis), ("servoInfo.NumAxes", s.Axis >= 0 ? 1 : 0));
                        return true;
                    }
                case "ecSlv_GetProdInfo_A":
                    {
                        // slaves are numbered from 1 here
                        var s2 = new object[] { a[0], L(a[1]) - 1 };
                        var s = Slave(bus, s2, ref err, out b); if (s == null) return true;
                        a[2] = Fill(a[2], ("eep_id", s.VendorId), ("eep_rev", s.ProductCode), ("eep_sn", s.Serial), ("VendId", s.VendorId), ("ProdCode", s.ProductCode), ("RevNo", s.Revision), ("SerNo", s.Serial));
                        return true;
                    }
                case "ecSlv_GetState_A":
                    {
                        var s2 = new object[] { a[0], L(a[1]) - 1 };
                        var s = Slave(bus, s2, ref err, out b); if (s == null) return true;
                        a[2] = Fill(a[2], ("state", s.AlState), ("ALstatuscode", 0), ("islost", 0));
                        return true;
                    }
                case "ecSlv_GetAlState":
                    {
                        // this form names the slave by its station address
                        b = Machine.Find(bus, L(a[0]), out err); if (b == null) { ret = 0; return true; }
                        var s = b.Slaves.FirstOrDefault(x => x.PhysAddr == L(a[1])); if (s == null) err = Machine.ERR_SLAVE;
                        ret = s == null ? 0 : s.AlState; return true;
                    }
                case "ecSlv_GetAlState_A":
                    { var s = Slave(bus, a, ref err, out b); ret = s == null ? 0 : s.AlState; return true; }
                case "ecSlv_SetAlState_A":
                    { var s = Slave(bus, a, ref err, out b); if (s != null) s.AlState = (int)L(a[2]); return true; }
                case "ecNet_GetAlState":
                    b = Machine.Find(bus, L(a[0]), out err); ret = b == null || b.Slaves.Count == 0 ? 0 : b.Slaves.Min(x => x.AlState); return true;
                case "ecNet_SetAlState":
                    b = Machine.Find(bus, L(a[0]), out err); if (b != null) foreach (var s in b.Slaves) s.AlState = (int)L(a[1]); return true;
                case "ecCfg_GetSlaveConfig":
                    {
                        // the configuration the scan gave the slave: identity, address and whether it drives an axis
                        var s = Slave(bus, a, ref err, out b); if (s == null) return true;
                        a[2] = Fill(a[2], ("VendId", s.VendorId), ("ProdCode", s.ProductCode), ("PhysAddr", s.PhysAddr), ("AutoAddr", -s.Index),
                            ("AxisType", s.Axis >= 0 ? 1 : 0), ("AxisCount", s.Axis >= 0 ? 1 : 0));
                        return true;
                    }
                case "ecSlv_ReadReg_A":
                    {
                        // ESC registers (Esc.cs)
                        var s = Slave(bus, a, ref err, out b);
                        if (s != null) { if (Esc.Read(b, s, (int)L(a[2]), (int)L(a[3]), out int rv)) a[4] = rv; else err = Machine.ERR_ARGUMENT; }
                        if (a.Length > 5) a[5] = err;
                        return true;
                    }
                case "ecSlv_WriteReg_A":
                    { var s = Slave(bus, a, ref err, out b); if (s != null && !Esc.Write(b, s, (int)L(a[2]), (int)L(a[3]), (int)L(a[4]))) err = Machine.ERR_ARGUMENT; return true; }
                case "ecSlv_ReadReg134ID_A":
                    { var s = Slave(bus, a, ref err, out b); int rv = 0; ret = s == null ? (ushort)0 : (ushort)(Esc.Read(b, s, Esc.AL_STATUS_CODE, 2, out rv) && rv != 0 ? rv : s.PhysAddr); return true; }
                case "ecSlv_SlvIdx2PhysAddr":
                    { var s = Slave(bus, a, ref err, out b); ret = s == null ? 0 : (int)s.PhysAddr; return true; }
                // ---------------------------------------------------------------- EtherCAT position-time (Ptm)
                // Begin names the axes (a mask); each point added is reached in its time after the one before; the run
                // is complete when the axes have reached the last
                case "ecmPtmCtl_Begin":
                    b = Machine.Find(bus, L(a[0]), out err); if (b == null) return true;
                    {
                        var axes = Enumerable.Range(0, Math.Min(32, b.Axes.Length)).Where(i => (L(a[2]) >> i & 1) != 0).ToArray();
                        if (axes.Length == 0) { err = Machine.ERR_AXIS; return true; }
                        b.Params["ptm|" + L(a[1])] = new object[] { axes, 0 };
                        return true;
                    }
                case "ecmPtmCmd_AddItem_PT":
                    b = Machine.Find(bus, L(a[0]), out err); if (b == null) return true;
                    {
                        if (!b.Params.TryGetValue("ptm|" + L(a[1]), out var pt)) { err = Machine.ERR_ARGUMENT; return true; }
                        var axes = (int[])pt[0]; var pos = (double[])a[3];
                        for (int i = 0; i < axes.Length && i < L(a[4]) && i < pos.Length; i++)
                            b.Axes[axes[i]].Then(L(a[5]) != 0 ? pos[i] : b.Axes[axes[i]].End + pos[i], Convert.ToDouble(a[2]));
                        pt[1] = (int)L(pt[1]) + 1;
                        return true;
                    }
                case "ecmPtmSt_GetRunSts":
                    b = Machine.Find(bus, L(a[0]), out err); if (b == null) return true;
                    {
                        // 0: disabled (no Begin), 1: run complete, 2: running; the points run and those left. The master
                        // answers once per bus cycle (1 ms).
                        System.Threading.Thread.Sleep(1);
                        if (!b.Params.TryGetValue("ptm|" + L(a[1]), out var pt)) { ret = 0; return true; }
                        var axes = (int[])pt[0];
                        int left = axes.Max(i => b.Axes[i].Queued + (b.Axes[i].Busy ? 1 : 0));
                        a[2] = (int)L(pt[1]) - left; a[3] = left;
                        ret = left == 0 ? 1 : 2;
                        return true;
                    }
                case "ecmPtmCtl_End":
                    b = Machine.Find(bus, L(a[0]), out err); return true;
                case "ecmPtmResetAll":
                    b = Machine.Find(bus, L(a[0]), out err); if (b == null) return true;
                    foreach (var k in b.Params.Keys.Where(k => k.StartsWith("ptm|")).ToList()) b.Params.Remove(k);
                    return true;
                // ---------------------------------------------------------------- EtherCAT performance monitor (MPMon)
                // an axis added and enabled is sampled on each read: its torque and position deviation (feedback - command)
                // go into the sections its state names (Acc 0, Dec 1, Const 2, Moving 3, Idle 4, Total 5; the board's moves
                // run at constant speed, so Acc and Dec get none): per section the maximum, the average, the samples over the
                // section's threshold and the samples counted
                case "ecmMPMon_AddAxis":
                case "ecmMPMon_DelAxis":
                case "ecmMPMon_SetAxisEnable":
                case "ecmMPMon_ResetAxisData":
                case "ecmMPMon_SetTorqThreshVal":
                case "ecmMPMon_SetDevThreshVal":
                case "ecmMPMon_ReadAxisData":
                    b = Machine.Find(bus, L(a[0]), out err); if (b == null) return true;
                    if (L(a[1]) < 0 || L(a[1]) >= b.Axes.Length) { err = Machine.ERR_AXIS; return true; }
                    {
                        var axis = b.Axes[L(a[1])];
                        string key = "mpmon|" + L(a[1]);
                        b.Params.TryGetValue(key, out var mon);
                        if (name == "ecmMPMon_AddAxis") { b.Params[key] = new object[] { true, new double[6, 8], new int[6] }; return true; }
                        if (mon == null) { err = Machine.ERR_ARGUMENT; return true; }
                        var st = (double[,])mon[1]; var counts = (int[])mon[2];     // per section: torque max, sum, over, threshold; deviation max, sum, over, threshold
                        switch (name)
                        {
                            case "ecmMPMon_DelAxis": b.Params.Remove(key); return true;
                            case "ecmMPMon_SetAxisEnable": mon[0] = L(a[2]) != 0; return true;
                            case "ecmMPMon_ResetAxisData": for (int i = 0; i < 6; i++) { counts[i] = 0; for (int k = 0; k < 3; k++) st[i, k] = st[i, k + 4] = 0; } return true;
                            case "ecmMPMon_SetTorqThreshVal": st[L(a[2]) % 6, 3] = L(a[3]); return true;
                            case "ecmMPMon_SetDevThreshVal": st[L(a[2]) % 6, 7] = L(a[3]); return true;
                        }
                        if ((bool)mon[0])
                        {
                            double torq = Math.Abs(axis.Torque), dev = Math.Abs(axis.FeedOffset);
                            foreach (int i in axis.Busy ? new[] { 2, 3, 5 } : new[] { 4, 5 })
                            {
                                counts[i]++;
                                st[i, 0] = Math.Max(st[i, 0], torq); st[i, 1] += torq; if (torq > st[i, 3]) st[i, 2]++;
                                st[i, 4] = Math.Max(st[i, 4], dev); st[i, 5] += dev; if (dev > st[i, 7]) st[i, 6]++;
                            }
                        }
                        var box = a[2];
                        var f = box.GetType().GetField("Section");
                        var sections = Array.CreateInstance(f.FieldType.GetElementType(), 6);
                        for (int i = 0; i < 6; i++)
                        {
                            int n = Math.Max(1, counts[i]);
                            sections.SetValue(Fill(Activator.CreateInstance(sections.GetType().GetElementType()),
                                ("torq.Max", (ushort)Math.Min(ushort.MaxValue, st[i, 0])), ("torq.Avg", (ushort)Math.Min(ushort.MaxValue, st[i, 1] / n)),
                                ("torq.ThreshCount", (ulong)st[i, 2]), ("posDev.Max", (uint)Math.Min(uint.MaxValue, st[i, 4])),
                                ("posDev.Avg", (uint)Math.Min(uint.MaxValue, st[i, 5] / n)), ("posDev.ThreshCount", (ulong)st[i, 6]),
                                ("DataCount", (ulong)counts[i])), i);
                        }
                        f.SetValue(box, sections);
                        a[2] = box;
                        return true;
                    }
                // list motion (Machine.cs LmList): Begin records the moves of the masked axes, Run plays them; the run's step
                // (the ID of the step running, or of the last once all have ended), the steps done and its state (0 not run,
                // 1 running, 3 ended)
                case "ecmLmCtl_Begin":
                    b = Machine.Find(bus, L(a[0]), out err); if (b != null) b.Lists[(int)L(a[1])] = new LmList { Mask = (uint)L(a[2]) };
                    return true;
                case "ecmLmCfg_SetStepId":
                case "ecmLmCmd_Delay":
                case "ecmLmCtl_Run":
                case "ecmLmCtl_End":
                case "ecmLmCtl_Stop":
                case "ecmLmCtl_ClearQue":
                case "ecmLmSt_GetRunStepInfo":
                case "ecmLmSt_GetRunSts":
                    b = Machine.Find(bus, L(a[0]), out err); if (b == null) return true;
                    if (!b.Lists.TryGetValue((int)L(a[1]), out var lm)) { if (!name.StartsWith("ecmLmCtl_") || name == "ecmLmCtl_Run") err = Machine.ERR_ARGUMENT; return true; }
                    switch (name)
                    {
                        case "ecmLmCfg_SetStepId": lm.NextId = (int)L(a[2]); break;
                        case "ecmLmCmd_Delay": if (lm.Recording) lm.Steps.Add((lm.NextId, -1, 0, false, 0, L(a[2]) / 1000.0)); break;
                        case "ecmLmCtl_Run": if (lm.Recording) lm.Run(b); break;
                        case "ecmLmCtl_End": lm.Recording = false; break;
                        case "ecmLmCtl_Stop": lm.Stop(b); break;
                        case "ecmLmCtl_ClearQue": lm.Steps.Clear(); break;
                        case "ecmLmSt_GetRunSts": ret = lm.Running ? 1 : 0; break;
                        default:
                            int done = lm.Done;
                            a[2] = lm.Steps.Count == 0 ? 0 : lm.Steps[Math.Min(done, lm.Steps.Count - 1)].id;
                            a[3] = done;
                            a[4] = lm.Recording ? 0 : lm.Running ? 1 : 3;
                            break;
                    }
                    return true;
                case "ecmLmResetAll":
                    b = Machine.Find(bus, L(a[0]), out err); b?.Lists.Clear(); return true;
                // the running list, or position-time map, an axis is in (-1: none)
                case "ecmSxSt_GetLmMapIdx":
                    b = Machine.Find(bus, L(a[0]), out err); if (b == null) return true;
                    ret = b.Lists.Where(l => l.Value.Running && (l.Value.Mask >> (int)L(a[1]) & 1) != 0).Select(l => l.Key).DefaultIfEmpty(-1).First();
                    return true;
                case "ecmSxSt_GetPtmMapIdx":
                    b = Machine.Find(bus, L(a[0]), out err); if (b == null) return true;
                    ret = b.Params.Where(p => p.Key.StartsWith("ptm|") && ((int[])p.Value[0]).Contains((int)L(a[1])) && b.Axes[(int)L(a[1])].Busy).Select(p => int.Parse(p.Key.Substring(4))).DefaultIfEmpty(-1).First();
                    return true;
                // NEMO list motion (Lmx): Start names the list's axes (a mask); its moves run as they are sent, each under the
                // item ID set before it; the list runs while its axes move
                case "LmxStart" when nemo:
                    b = Machine.Find(bus, L(a[0]), out err); if (b != null) b.Params["lmx|" + L(a[1])] = new object[] { L(a[3]), -1 };
                    return true;
                case "LmxSetNextItemId" when nemo:
                case "LmxEnd" when nemo:
                case "LmxGetStates" when nemo:
                    b = Machine.Find(bus, L(a[0]), out err); if (b == null) return true;
                    {
                        if (!b.Params.TryGetValue("lmx|" + L(a[1]), out var lx)) { if (name == "LmxGetStates") a[3] = 0; else if (name != "LmxEnd") err = Machine.ERR_ARGUMENT; return true; }
                        bool running = Enumerable.Range(0, b.Axes.Length).Any(i => (L(lx[0]) >> i & 1) != 0 && b.Axes[i].Busy);
                        if (name == "LmxSetNextItemId") lx[1] = (int)L(a[2]);
                        else if (name == "LmxEnd") b.Params.Remove("lmx|" + L(a[1]));
                        else a[3] = L(a[2]) == 2 ? Math.Max(0, (int)L(lx[1])) : L(a[2]) == 1 ? (running ? 1 : 0) : 0;    // state 1: running, 2: the item running
                        return true;
                    }
                // AutoTorque's enable as SetEnable(enable, one-shot) kept it: the enable returned, the one-shot flag read back
                case "ecmSxCfg_AutoTorq_GetEnable":
                    b = Machine.Find(bus, L(a[0]), out err); if (b == null) return true;
                    if (L(a[1]) < 0 || L(a[1]) >= b.Axes.Length) { err = Machine.ERR_AXIS; return true; }
                    {
                        b.Params.TryGetValue("sxcfg_autotorqenable|" + L(a[1]), out var st);
                        ret = st != null && L(st[0]) != 0 ? 1 : 0;
                        a[2] = st != null && st.Length > 1 && L(st[1]) != 0;
                        return true;
                    }
                case "ecmGn_GetAxisList":
                    b = Machine.Find(bus, L(a[0]), out err);
                    if (b == null) { ret = 0; return true; }
                    if (a.Length > 1 && a[1] is byte[] list) for (int i = 0; i < b.Axes.Length && i < list.Length; i++) list[i] = (byte)i;
                    ret = b.Axes.Length; return true;
                case "ecmGn_AxisToSlaveIndex":
                    b = Machine.Find(bus, L(a[0]), out err);
                    if (b != null) { var s = b.Slaves.FirstOrDefault(x => x.Axis == L(a[1])); if (s == null) err = Machine.ERR_AXIS; ret = s?.Index ?? -1; }
                    return true;
                case "ecmGn_SlaveIndexToAxis":
                    { var s = Slave(bus, a, ref err, out b); ret = s?.Axis ?? -1; return true; }
                case "ecSlv_ReadEEPR_A":
                    {
                        // the slave's EEPROM (SII) by word address: vendor ID at 8, product code at 10, revision at 12, serial at 14
                        var s = Slave(bus, a, ref err, out b); if (s == null) return true;
                        int w = (int)L(a[2]);
                        a[4] = w == 8 ? (int)s.VendorId : w == 10 ? (int)s.ProductCode : w == 12 ? (int)s.Revision : w == 14 ? (int)s.Serial
                            : w >= 0 && w * 2 + 4 <= s.Eeprom.Length ? BitConverter.ToInt32(s.Eeprom, w * 2) : 0;
                        return true;
                    }
                case "ecSlv_WriteEEPR_A":
                    {
                        // size (1 to 4) bytes of the value kept from the word address on, where the read finds them: the
                        // identity words 8 to 15 in the slave's vendor ID, product code, revision and serial
                        var s = Slave(bus, a, ref err, out b); if (s == null) return true;
                        int w = (int)L(a[2]), n = (int)L(a[3]);
                        if (w < 0 || n < 1 || n > 4 || w * 2 + n > s.Eeprom.Length) { err = Machine.ERR_ARGUMENT; return true; }
                        var id = new[] { s.VendorId, s.ProductCode, s.Revision, s.Serial };
                        for (int i = 0, at = w * 2; i < n; i++, at++)
                        {
                            byte v = (byte)(L(a[4]) >> 8 * i);
                            if (at >= 16 && at < 32) id[(at - 16) / 4] = id[(at - 16) / 4] & ~(0xFFu << 8 * (at % 4)) | (uint)v << 8 * (at % 4);
                            else s.Eeprom[at] = v;
                        }
                        s.VendorId = id[0]; s.ProductCode = id[1]; s.Revision = id[2]; s.Serial = id[3];
                        return true;
                    }
                case "ecSlv_ReadCoeSdo":
                case "ecSlv_ReadCoeSdo_A":
                case "ecSlv_WriteCoeSdo":
                case "ecSlv_WriteCoeSdo_A":
                    {
                        // the identity object 0x1018 (vendor ID, product code, revision, serial) answers from the slave, and the
                        // objects the slave holds (Slave.Sdo, where the writes go); every other object reads back what was
                        // written (the general path)
                        long key = L(a[2]) << 8 | L(a[3]);
                        bool identity = L(a[2]) == 0x1018 && L(a[3]) >= 1 && L(a[3]) <= 4;
                        b = Machine.Find(bus, L(a[0]), out err); if (b == null) return true;
                        var s = name.EndsWith("_A") ? b.Slaves.ElementAtOrDefault((int)L(a[1])) : b.Slaves.FirstOrDefault(x => x.PhysAddr == L(a[1]));
                        if (s == null) { err = Machine.ERR_SLAVE; return true; }
                        if (name.Contains("Write")) s.Sdo[key] = L(a[6]);
                        else if (identity) a[6] = (int)new[] { s.VendorId, s.ProductCode, s.Revision, s.Serial }[L(a[3]) - 1];
                        else if (s.Sdo.TryGetValue(key, out long v)) a[6] = a[6] is long ? (object)v : (int)v;   // an 8-byte object whole
                        else return false;
                        return true;
                    }
                case "ecSlv_InPDO_GetBufPtr":
                case "ecSlv_OutPDO_GetBufPtr":
                    {
                        // the slave's process image (found by its station address), pinned so the caller reads and writes it in place
                        b = Machine.Find(bus, L(a[0]), out err); if (b == null) { ret = IntPtr.Zero; return true; }
                        var s = b.Slaves.FirstOrDefault(x => x.PhysAddr == L(a[1]));
                        if (s == null) { err = Machine.ERR_SLAVE; ret = IntPtr.Zero; return true; }
                        ret = Pinned(name.Contains("InPDO") ? s.InPdo : s.OutPdo); return true;
                    }

                // ---------------------------------------------------------------- CNet
                case "cmnGnLoadDevice":
                case "cmnGnReloadDevice":
                    a[a.Length - 1] = Machine.LoadBus(bus).Count; return true;
                case "cmnGnGetSlaveInfoAll":
                    b = Machine.First(bus, out err);
                    if (b == null) return true;
                    {
                        var v = new List<(string, object)> { ("nTotalDevNumber", b.Slaves.Count) };
                        for (int i = 0; i < b.Slaves.Count; i++) { v.Add(($"SlaveInfo[{i}].nDevNumber", i)); v.Add(($"SlaveInfo[{i}].nDevInfo", (i % 2 == 0 ? 1 : 2) << 1)); }
                        a[1] = Fill(a[1], v.ToArray());
                        if (a.Length > 2) a[2] = b.Slaves.Count;
                        if (a.Length > 3) a[3] = b.Slaves.Count;
                    }
                    return true;

                // ---------------------------------------------------------------- cEIP serial ports (node, channel, ...)
                case "cesOpenPort":
                case "cesClosePort":
                case "cesWriteString":
                case "cesCommCommit":
                case "cesIsDataReady":
                case "cesGetUnreadDataSize":
                case "cesReadString":
                case "cesTxReset":
                case "cesRxReset":
                    {
                        b = Machine.First(bus, out err);
                        if (b == null) return true;
                        int node = (int)L(a[0]), ch = (int)L(a[1]);
                        if (node < 0 || node >= b.Slaves.Count) { err = Machine.ERR_SLAVE; return true; }
                        var tx = b.Serial(b.SerialTx, node, ch);
                        var rx = b.Serial(b.SerialRx, node, ch);
                        switch (name)
                        {
                            case "cesWriteString": { var chars = (char[])a[3]; int n = Math.Min((int)L(a[2]), chars.Length); tx.Append(chars, 0, n); a[4] = n; break; }
                            case "cesCommCommit": a[2] = tx.Length; b.Serial(b.SerialRx, node, ch ^ 1).Append(tx.ToString()); tx.Clear(); break;
                            case "cesIsDataReady": a[2] = rx.Length > 0 ? 1 : 0; break;
                            case "cesGetUnreadDataSize": a[2] = (uint)rx.Length; break;
                            case "cesReadString": { int n = Math.Min((int)L(a[2]), rx.Length); ((System.Text.StringBuilder)a[3]).Append(rx.ToString(0, n)); rx.Remove(0, n); a[4] = n; break; }
                            case "cesTxReset": tx.Clear(); break;
                            case "cesRxReset": rx.Clear(); break;
                        }
                        return true;
                    }

                // ---------------------------------------------------------------- DAQ boards
                case "DX_GnLoadDevice":
                    {
                        var l = Machine.LoadBus(bus);
                        if (l.Count == 0) { err = Machine.ERR_NOT_LOADED; return true; }
                        // the number of DX boards found (MotionBuilder4 reads that many device infos on the handle)
                        a[0] = l.Count; a[1] = l[0].Handle; return true;
                    }
                case "DX_GnGetDevInfo":
                    b = Machine.Find(bus, L(a[0]), out err);
                    if (b != null) a[1] = Fill(a[1] ?? a[1], ("nNumDiChan", b.DI.Length), ("nNumDoChan", b.DO.Length), ("nNumAdChan", b.AI.Length), ("nNumDaChan", b.AO.Length), ("nNumCntrChan", b.CntCleared.Length), ("szDeviceName", b.Name));
                    return true;
                // counters count the pulses of the generator of their number; a generator runs from its start
                case "DX_CntGetCount":
                case "DX_CntClear":
                case "DX_PgSetConfig":
                case "DX_PgGetConfig":
                case "DX_PgStart":
                case "DX_PgStop":
                case "DX_PgIsActive":
                    {
                        b = Machine.Find(bus, L(a[0]), out err);
                        if (b == null) return true;
                        int ch = (int)L(a[1]);
                        if (ch < 0 || ch >= (name.StartsWith("DX_Cnt") ? b.CntCleared.Length : b.Pg.Length)) { err = Machine.ERR_CHANNEL; return true; }
                        switch (name)
                        {
                            case "DX_CntGetCount": a[2] = (int)b.Count(ch); break;
                            case "DX_CntClear": b.CntCleared[ch] += b.Count(ch); break;
                            case "DX_PgSetConfig": b.Pg[ch].Freq = Convert.ToDouble(a[2]); b.Pg[ch].Duty = (int)L(a[3]); b.Pg[ch].Number = (int)L(a[4]); break;
                            case "DX_PgGetConfig": a[2] = b.Pg[ch].Freq; a[3] = b.Pg[ch].Duty; a[4] = b.Pg[ch].Number; break;
                            case "DX_PgStart": b.Pg[ch].Start(); break;
                            case "DX_PgStop": b.Pg[ch].Stop(); break;
                            case "DX_PgIsActive": a[2] = b.Pg[ch].Active ? 1 : 0; break;
                        }
                        return true;
                    }
                case "COMILX_GetAvailDevList":
                case "WELREDEX_GetAvailDevList":
                    {
                        var l = Machine.OnBus(bus).ToList();
                        var v = new List<(string, object)> { ("nNumDev", l.Count) };
                        for (int i = 0; i < l.Count; i++)
                        {
                            var x = l[i];
                            v.Add(($"DevInfo[{i}].wSubSysID", x.Id)); v.Add(($"DevInfo[{i}].nInstance", x.Number));
                            v.Add(($"DevInfo[{i}].nNumDiChan", x.DI.Length)); v.Add(($"DevInfo[{i}].nNumDoChan", x.DO.Length));
                            v.Add(($"DevInfo[{i}].nNumAdChan", x.AI.Length)); v.Add(($"DevInfo[{i}].nNumDaChan", x.AO.Length));
                            v.Add(($"DevInfo[{i}].nNumCntrChan", 0)); v.Add(($"DevInfo[{i}].szDeviceName", x.Name));
                        }
                        a[0] = Fill(a[0], v.ToArray());
                        return true;
                    }
                case "COMILX_LoadDevice":
                case "WELREDEX_LoadDevice":
                    {
                        b = Machine.OnBus(bus).FirstOrDefault(x => x.Id == L(a[0]) && x.Number == L(a[1]));
                        if (b == null) { err = Machine.ERR_HANDLE; ret = IntPtr.Zero; return true; }
                        b.Loaded = true; ret = b.Handle; return true;
                    }
                case "COMILX_UnloadDevice":
                case "WELREDEX_UnloadDevice":
                    b = Machine.Find(bus, L(a[0]), out err); if (b != null) b.Loaded = false; return true;
            }
            return false;
        }

        static readonly Dictionary<byte[], System.Runtime.InteropServices.GCHandle> pinned = new Dictionary<byte[], System.Runtime.InteropServices.GCHandle>();
        static IntPtr Pinned(byte[] image)
        {
            if (!pinned.TryGetValue(image, out var h)) pinned[image] = h = System.Runtime.InteropServices.GCHandle.Alloc(image, System.Runtime.InteropServices.GCHandleType.Pinned);
            return h.AddrOfPinnedObject();
        }

        static int[] OnBus(string bus) => Machine.OnBus(bus).Where(x => x.Loaded).Select(x => x.Id).ToArray();
        static bool NodeDio(Board b, int node) => node >= 0 && node < b.Slaves.Count && (node > 0 || b.Axes.Length == 0 || b.Slaves.Count == 1);
        static Slave Slave(string bus, object[] a, ref int err, out Board b)
        {
            b = Machine.Find(bus, L(a[0]), out err);
            if (b == null) return null;
            int i = (int)L(a[1]);
            if (i < 0 || i >= b.Slaves.Count) { err = Machine.ERR_SLAVE; return null; }
            return b.Slaves[i];
        }
    }
}
