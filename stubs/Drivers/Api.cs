// Stand-in for the driver DLLs of the field-bus boards (devices): the plain behaviour behind every wrapper function.
// Each wrapper function passes its name and arguments here; the name says what the call does to the simulated
// machine (Machine.cs): load and scan, servo, moves, stops, state, positions and speeds, digital and analog I/O,
// interpolation maps, emergency, versions; every other setting is kept per board and read back by its getter.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Drivers
{
    public static class Api
    {
        static readonly object sync = new object();

        // ---------------------------------------------------------------- helpers the wrappers use
        /// <summary>An output argument converted to the parameter's type.</summary>
        public static T Out<T>(object v)
        {
            if (v is T t) return t;
            var tt = typeof(T);
            if (v == null) return default(T);
            try
            {
                if (tt.IsEnum) return (T)Enum.ToObject(tt, Convert.ToInt64(v));
                if (tt == typeof(bool)) return (T)(object)(Convert.ToDouble(v) != 0);
                if (tt == typeof(IntPtr)) return (T)(object)new IntPtr(Convert.ToInt64(v));
                if (v is bool bv) v = bv ? 1 : 0;
                if (v is IntPtr ip) v = ip.ToInt64();
                if (v is Enum) v = Convert.ToInt64(v);
                if (tt.IsPrimitive || tt == typeof(decimal) || tt == typeof(string)) return (T)Convert.ChangeType(v, tt);
            }
            catch (Exception) { }
            return default(T);
        }
        /// <summary>The return value: the error code for functions that return one, else the value read.</summary>
        public static T Ret<T>(object v, int err, bool codeStyle)
        {
            if (typeof(T) == typeof(bool)) return (T)(object)(v != null && !codeStyle ? err == 0 && L(v) != 0 : err == 0);
            if (codeStyle || v == null) return Out<T>(err);
            return Out<T>(v);
        }
        internal static long L(object o)
        {
            if (o == null) return 0;
            if (o is IntPtr p) return p.ToInt64();
            if (o is bool b) return b ? 1 : 0;
            if (o is Enum) return Convert.ToInt64(o);
            try { return Convert.ToInt64(o); } catch { return 0; }
        }
        static double D(object o)
        {
            if (o is IntPtr p) return p.ToInt64();
            if (o is bool b) return b ? 1 : 0;
            try { return Convert.ToDouble(o); } catch { return 0; }
        }
        static bool IsNum(object o) => o is int || o is uint || o is short || o is ushort || o is byte || o is sbyte || o is long || o is ulong || o is double || o is float || o is bool || o is Enum || o is IntPtr;
        static bool IsInt(object o) => IsNum(o) && !(o is double) && !(o is float);

        /// <summary>Copies named values into the fields of a boxed struct (by name, case ignored).</summary>
        public static object Fill(object box, IDictionary<string, object> values)
        {
            if (box == null) return null;
            foreach (var f in box.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                foreach (var kv in values)
                {
                    if (!string.Equals(f.Name, kv.Key, StringComparison.OrdinalIgnoreCase)) continue;
                    try
                    {
                        var ft = f.FieldType;
                        object v = kv.Value;
                        if (ft == typeof(string)) v = Convert.ToString(v);
                        else if (ft.IsArray && v is string s && ft.GetElementType() == typeof(char)) v = Pad(s.ToCharArray(), f, typeof(char));
                        else if (ft.IsArray && v is string s2 && ft.GetElementType() == typeof(byte)) v = Pad(System.Text.Encoding.ASCII.GetBytes(s2), f, typeof(byte));
                        else if (ft.IsEnum) v = Enum.ToObject(ft, L(v));
                        else if (ft.IsPrimitive) v = Convert.ChangeType(v is bool bb ? (bb ? 1 : 0) : v, ft);
                        f.SetValue(box, v);
                    }
                    catch (Exception) { }
                }
            }
            return box;
        }
        static Array Pad(Array src, FieldInfo f, Type et)
        {
            var ma = f.GetCustomAttributes(typeof(System.Runtime.InteropServices.MarshalAsAttribute), false).Cast<System.Runtime.InteropServices.MarshalAsAttribute>().FirstOrDefault();
            int n = ma != null && ma.SizeConst > 0 ? ma.SizeConst : src.Length;
            var a = Array.CreateInstance(et, n);
            Array.Copy(src, a, Math.Min(n, src.Length));
            return a;
        }

        // ---------------------------------------------------------------- the call
        static readonly string[] prefixes = { "COMILX_", "WELREDEX_", "COMI_", "DX_", "cecnet", "cedio", "cemAdv", "cem", "ceai", "ceao", "ces", "cec", "ce", "cmn", "ecm", "ec" };

        /// <summary>
        /// Runs one wrapper call. a holds the arguments (the error-code argument left out); refMask marks the ones the
        /// caller reads back (bit i = a[i]); nIdx is the number of leading arguments that name what a setter writes
        /// (its getter's inputs), or -1. Returns the value read (or null) and the error code.
        /// </summary>
        public static object Call(string bus, string name, object[] a, int refMask, int nIdx, out int err)
        {
            lock (sync)
            {
                err = Machine.OK;
                object r = null;
                if (Dlog.Try(bus, name, a, ref err, out r)) return r;
                var given = (object[])a.Clone();
                try { r = Run(bus, name, a, refMask, nIdx, ref err); }
                catch (IndexOutOfRangeException) { err = Machine.ERR_CHANNEL; }
                catch (ArgumentOutOfRangeException) { err = Machine.ERR_CHANNEL; }
                Machine.LastError = err;
                Dlog.Add(bus, name, given, refMask, err);
                return r;
            }
        }

        internal static bool Nemo(string bus) => bus == "MLink2" || bus == "RTEX" || bus == "SSCNET3" || bus == "MLink3";

        static object Run(string bus, string name, object[] a, int refMask, int nIdx, ref int err)
        {
            if (Special.Try(bus, name, a, ref err, out var found)) return found;
            if (Firmware.Try(bus, name, a, ref err, out found)) return found;
            string n = name;
            string pre = prefixes.FirstOrDefault(p => n.StartsWith(p) && n.Length > p.Length) ?? "";
            n = n.Substring(pre.Length);
            bool pm = Nemo(bus) && n.StartsWith("Pm");
            if (pm) n = n.Substring(2);
            string lo = n.ToLowerInvariant();
            bool getter = Regex.IsMatch(lo, "get|read|^is|_is|isbusy|isdone|isconnected") && !Regex.IsMatch(lo, "^set");
            bool setter = !getter && Regex.IsMatch(lo, "set|put|write|out|_clear|clear");

            // the board the call addresses, and where its own arguments start
            Board b; int at;
            if (bus == "cEIP" || bus == "CNet") { b = Machine.First(bus, out err); at = 0; }
            else { b = a.Length > 0 ? Machine.Find(bus, L(a[0]), out err) : Machine.First(bus, out err); at = 1; }
            if (b == null) return null;

            // which kind of call by its name
            string kind = Kind(bus, pre, n, lo);
            int ax = at + (pm ? 1 : 0);
            Axis axis = null;
            if (kind == "axis")
            {
                int i = (int)L(ax < a.Length ? a[ax] : -1);
                if (bus == "EtherCAT" && i >= b.Axes.Length) i = -1;
                if (i < 0 || i >= b.Axes.Length) { err = Machine.ERR_AXIS; return null; }
                axis = b.Axes[i];
                axis.Update();
                AutoTorque(b, axis);
                if (lo == "sxcfg_autotorq_setenable") { axis.Moved = false; b.Params.Remove("autotorqrun|" + axis.Index); }   // the moves after the enable count
            }
            int first = kind == "axis" ? ax + 1 : at;           // first argument after board and axis
            var vals = new List<int>();                          // indexes of the inputs after them
            var outs = new List<int>();                          // indexes of the outputs
            for (int i = 0; i < a.Length; i++) if ((refMask >> i & 1) != 0) outs.Add(i); else if (i >= first) vals.Add(i);
            object V(int k) => k < vals.Count ? a[vals[k]] : null;
            double Dv(int k) => k < vals.Count ? D(a[vals[k]]) : 0;
            object ret = null;
            void Put(params object[] v)
            {
                int k = 0;
                foreach (var o in outs) { if (k < v.Length) a[o] = v[k++]; }
                if (k < v.Length) ret = v[k];
            }

            if (axis != null)
            {
                if (Regex.IsMatch(lo, "servoon|svon"))
                {
                    if (getter) Put(axis.Servo ? 1 : 0); else axis.Servo = L(V(0)) != 0;
                    return ret;
                }
                if (Regex.IsMatch(lo, "alarmres|resetalm|alarmreset")) { axis.Alarm = false; return null; }
                if (Regex.IsMatch(lo, "^home") || lo.StartsWith("sxhome") || lo.StartsWith("plsrhome"))
                {
                    if (lo.Contains("move")) { axis.Home(); if (!lo.EndsWith("start")) axis.Wait(); return null; }
                    if (lo.Contains("isbusy")) { Put(axis.Homing ? 1 : 0); return ret; }
                    if (lo.Contains("success")) { if (getter) Put(axis.HomeSuccess ? 1 : 0); else axis.HomeSuccess = L(V(0)) != 0; return ret; }
                    if (lo.Contains("speedpatt") && setter && vals.Count > 1) axis.HomeVel = vals.Select(i => a[i]).Where(o => o is double).Select(D).DefaultIfEmpty(axis.HomeVel).First();
                    if (lo.Contains("getflags")) { Put(axis.HomeSuccess ? 1 << 2 : 0); return ret; }        // EtherCAT's home flags: success is bit 2
                    if (lo == "homecfg_getmode" && !b.Params.ContainsKey("homecfgmode|" + axis.Index)) { Put(1); return ret; }   // the drives start at homing method 1
                }
                else if (Regex.IsMatch(lo, "vmove|jog"))
                {
                    axis.Jog((int)L(V(0)) == 0 ? -1 : ((int)L(V(0)) < 0 ? -1 : 1)); return null;
                }
                else if (Regex.IsMatch(lo, "move"))
                {
                    double p = vals.Select(i => a[i]).Where(o => o is double || o is float).Select(D).DefaultIfEmpty(Dv(0)).First();
                    bool abs = lo.Contains("moveto");
                    // a list motion being recorded on this axis keeps the move as its next step
                    var lm = b.Lists.Values.FirstOrDefault(l => l.Recording && (l.Mask >> axis.Index & 1) != 0);
                    if (lm != null) { lm.Steps.Add((lm.NextId, axis.Index, p, abs, axis.Vel, 0)); return null; }
                    axis.MoveTo(abs ? p : axis.Command + p);
                    bool wait = !(lo.EndsWith("start") || lo.EndsWith("_nb"));
                    if (wait && vals.Count > 1 && IsInt(a[vals[vals.Count - 1]])) wait = L(a[vals[vals.Count - 1]]) != 0;
                    if (wait) axis.Wait();
                    return null;
                }
                else if (Regex.IsMatch(lo, "stop")) { axis.Stop(); return null; }
                else if (Regex.IsMatch(lo, "isdone|motdone")) { Put(axis.Busy ? 0 : 1); return ret; }
                else if (Regex.IsMatch(lo, "isbusy")) { Put(axis.Busy ? 1 : 0); return ret; }
                else if (Regex.IsMatch(lo, "motstate|motionstate")) { Put(axis.Alarm ? 3 : axis.Homing ? 2 : axis.Busy ? 1 : 0); return ret; }
                else if (Regex.IsMatch(lo, "miostatus|mio_status|readmio|st_getdi|getflags|isconnected"))
                {
                    if (lo.Contains("isconnected")) { Put(b.Slaves.FirstOrDefault(x => x.Axis == axis.Index)?.AlState ?? 0); return ret; }   // the AL state of the axis's drive
                    int bits = (axis.Servo ? 1 : 0) | (axis.Alarm ? 2 : 0) | (axis.Busy ? 0 : 1 << 13) | (axis.Direction < 0 ? 1 << 5 : 0);
                    if (bus == "EtherCAT" && lo == "sxst_getflags" && axis.Servo) bits |= 1 << 2;     // EtherCAT's motion flags: servo on is bit 2
                    Put(bits); return ret;
                }
                else if (Regex.IsMatch(lo, "position|count|cmdpos|feedpos|touchprobepos"))
                {
                    int src = vals.Count > (getter ? 0 : 1) && IsInt(V(0)) ? (int)L(V(0)) : 0;
                    if (getter) { Put(src == 0 ? axis.Command : axis.Feedback); return ret; }
                    double p = D(a[vals[vals.Count - 1]]);
                    if (src == 0) axis.SetCommand(p); else axis.SetFeedback(p);
                    return null;
                }
                else if (lo == "sxcfg_getspeedpatt")        // in the Set's order: mode, init and end as set (0 before a Set), the axis's own work, acc and dec
                { var s = b.Params.TryGetValue("sxcfgspeedpatt|" + axis.Index, out var sp) ? sp : new object[] { 0, 0.0, 0.0 }; Put(s[0], s[1], s[2], axis.Vel, axis.Acc, axis.Dec); return ret; }
                else if (Regex.IsMatch(lo, "getspeed|speed_get|curspeed|getvelocity|gettargvel|stspeed") && !Regex.IsMatch(lo, "patt|range|ratio|ini|opt|limit"))
                {
                    Put(axis.Speed); return ret;
                }
                else if (Regex.IsMatch(lo, "torque") && !lo.Contains("limit") && !lo.Contains("vel") && getter)
                {
                    // in torque mode (10), unless AutoTorque drives it, the drive gives the target torque it keeps (ecmSxMot_SetTargTorq)
                    bool cst = b.Params.TryGetValue("sxcfgopermode|" + axis.Index, out var om) && L(om[0]) == 10 && !b.Params.ContainsKey("autotorqrun|" + axis.Index);
                    Put(cst && b.Params.TryGetValue("sxmottargtorq|" + axis.Index, out var tt) ? D(tt[0]) : axis.Torque); return ret;
                }
                else if (lo.Contains("speedpatt") && setter && !lo.Contains("_t") && !lo.Contains("time"))
                {
                    var ds = vals.Select(i => a[i]).Where(o => o is double || o is float).Select(D).ToList();
                    if (lo == "sxcfg_setspeedpatt") ds = ds.Skip(2).ToList();      // EtherCAT: init, end, work, acc, dec
                    if (ds.Count > 0 && ds[0] > 0) axis.Vel = ds[0];
                    if (ds.Count > 1) axis.Acc = ds[1];
                    if (ds.Count > 2) axis.Dec = ds[2];
                }
            }
            else if (kind == "board")
            {
                if (Regex.IsMatch(lo, "emergency|emg") && !lo.Contains("stopmode") && !lo.Contains("env") && !lo.Contains("numinput"))
                {
                    if (getter) { Put(outs.Count > 1 ? new object[] { 1, b.Emergency ? 1 : 0 } : new object[] { b.Emergency ? 1 : 0 }); return ret; }
                    if (setter) b.Emergency = L(V(vals.Count - 1)) != 0;
                    return null;
                }
                if (Regex.IsMatch(lo, "version|verinfo") && getter) { Put(b.FwVersionMs, b.FwVersionLs); return ret; }
                if (lo.Contains("unmap")) { b.Maps.Remove((int)L(V(0))); return null; }
                if (lo.Contains("mapaxes"))
                {
                    int map = (int)L(V(0));
                    var arr = vals.Select(i => a[i]).OfType<int[]>().FirstOrDefault();
                    int[] axes = arr != null ? arr.Take(vals.Count > 1 && !(V(1) is int[]) ? (int)L(V(1)) : arr.Length).ToArray()
                        : Enumerable.Range(0, 31).Where(i => (L(V(bus == "cEIP" ? 2 : 1)) >> i & 1) != 0).ToArray();   // cemIxMapAxes(map, device, mask, ...)
                    if (axes.Any(i => i < 0 || i >= b.Axes.Length)) { err = Machine.ERR_AXIS; return null; }
                    b.Maps[map] = axes; return null;
                }
                if (Regex.IsMatch(lo, "^(ix|mx)") && !lo.Contains("speedpatt"))     // a map's speed pattern is kept (below), mapped or not
                {
                    int[] axes;
                    if (lo.StartsWith("ix"))
                    {
                        if (!b.Maps.TryGetValue((int)L(V(0)), out axes)) { err = Machine.ERR_MAP; return null; }
                    }
                    else
                    {
                        axes = vals.Select(i => a[i]).OfType<int[]>().FirstOrDefault() ?? vals.Select(i => a[i]).OfType<byte[]>().Select(x => x.Select(y => (int)y).ToArray()).FirstOrDefault() ?? new int[0];
                        int cnt = IsInt(V(0)) ? (int)L(V(0)) : axes.Length;
                        axes = axes.Take(Math.Min(cnt, axes.Length)).ToArray();
                        if (axes.Any(i => i < 0 || i >= b.Axes.Length)) { err = Machine.ERR_AXIS; return null; }
                    }
                    var ax2 = axes.Select(i => b.Axes[i]).ToList();
                    foreach (var x in ax2) x.Update();
                    if (lo.Contains("stop")) { ax2.ForEach(x => x.Stop()); return null; }
                    if (lo.Contains("isdone")) { Put(ax2.Any(x => x.Busy) ? 0 : 1); return ret; }
                    if (lo.Contains("isbusy")) { Put(ax2.Any(x => x.Busy) ? 1 : 0); return ret; }
                    if (lo.Contains("vmove"))
                    {
                        var dirs = vals.Select(i => a[i]).OfType<int[]>().Skip(1).FirstOrDefault();
                        for (int i = 0; i < ax2.Count; i++) ax2[i].Jog(dirs != null && i < dirs.Length && dirs[i] == 0 ? -1 : 1);
                        return null;
                    }
                    // a multi-point path (EtherCAT's MPR) or a spline: its points are kept per map as they are set, the last one
                    // ends it; a spline runs the points its object held when it was built (its other settings are kept below)
                    if (Regex.IsMatch(lo, "^ixcfg_(mpr|spline_(clearpool|addnewobj|setrefpoint|buildobj))"))
                    {
                        string mk = (lo.Contains("spline") ? "splpath|" : "mprpath|") + L(V(0));
                        if (lo.Contains("clearpool")) { b.Params.Remove(mk); b.Params.Remove("splbuilt|" + L(V(0))); }
                        else if (lo.Contains("addnewobj")) { b.Params[mk] = new object[] { V(2), new SortedDictionary<int, double[]>() }; Put(new IntPtr(L(V(0)) + 1)); return ret; }
                        else if (lo.Contains("setrefpoint") && b.Params.TryGetValue(mk, out var mp)) ((SortedDictionary<int, double[]>)mp[1])[(int)L(V(2))] = ((double[])V(3)).ToArray();
                        else if (lo.Contains("buildobj") && b.Params.TryGetValue(mk, out var sp)) b.Params["splbuilt|" + L(V(0))] = new object[] { sp[0], new SortedDictionary<int, double[]>((SortedDictionary<int, double[]>)sp[1]) };
                        return null;
                    }
                    if (Regex.IsMatch(lo, "line|move|arc|hel|mpr") && !lo.StartsWith("ixcfg_spline"))
                    {
                        bool abs = lo.Contains("to") || Regex.IsMatch(lo, "_a(_|$)");
                        var start = ax2.Select(x => x.Command).ToArray();
                        var targets = start.ToArray();
                        if (Regex.IsMatch(lo, "arc|hel"))
                        {
                            // arcs end where the arc ends, the path taken as a straight line (as on the pulse board);
                            // a helix turns X and Y about its centre (positions) and moves Z by its travel
                            if (ax2.Count < 2) { err = Machine.ERR_MAP; return null; }
                            var arr = vals.Select(i => a[i]).OfType<double[]>().ToList();
                            var hel = vals.Select(i => a[i]).OfType<int[]>().Select(x => x.Select(y => (double)y).ToArray()).FirstOrDefault() ?? (lo.Contains("hel") ? arr.FirstOrDefault() : null);
                            double[] e = lo.Contains("hel") ? MotionBoard.Cmm.Rotate(start, hel[0], hel[1], Dv(2))
                                : lo.Contains("arc3p") ? (arr.Count > 1 ? new[] { arr[1][0], arr[1][1] } : new[] { Dv(3), Dv(4) })
                                : lo.Contains("arcp") ? new[] { Dv(3), Dv(4) }
                                : MotionBoard.Cmm.Rotate(start, abs ? Dv(1) : start[0] + Dv(1), abs ? Dv(2) : start[1] + Dv(2), Dv(3));
                            bool rel = !abs && !lo.Contains("hel") && !lo.Contains("arca");
                            targets[0] = rel ? start[0] + e[0] : e[0];
                            targets[1] = rel ? start[1] + e[1] : e[1];
                            if (hel != null && ax2.Count > 2) targets[2] += hel[2];
                        }
                        else if (lo.Contains("mpr") || lo.Contains("spline"))
                        {
                            // the path's points (relative ones from where it starts); reversed, it runs back to the first
                            if (!b.Params.TryGetValue((lo.Contains("mpr") ? "mprpath|" : "splbuilt|") + L(V(0)), out var mp) || ((SortedDictionary<int, double[]>)mp[1]).Count == 0) { err = Machine.ERR_ARGUMENT; return null; }
                            var pts = ((SortedDictionary<int, double[]>)mp[1]).Values;
                            var end = vals.Select(i => a[i]).OfType<bool>().FirstOrDefault() ? pts.First() : pts.Last();
                            for (int i = 0; i < end.Length && i < targets.Length; i++) targets[i] = L(mp[0]) != 0 ? end[i] : start[i] + end[i];
                        }
                        else
                        {
                            // a move through a via point ends at its target (the last position list), absolute when its flag says so
                            var pos = lo.Contains("via") ? vals.Select(i => a[i]).OfType<double[]>().LastOrDefault() : vals.Select(i => a[i]).OfType<double[]>().FirstOrDefault();
                            if (lo.Contains("via")) abs = vals.Select(i => a[i]).OfType<bool>().FirstOrDefault();
                            if (pos == null) return null;
                            for (int i = 0; i < pos.Length && i < targets.Length; i++) targets[i] = abs ? pos[i] : start[i] + pos[i];
                        }
                        // the map's speed pattern (isVector, mode, init, end, work, ...) as the pulse board takes it
                        object[] pat = null;
                        if (lo.StartsWith("ix") && !b.Params.TryGetValue("ixspeedpattern|" + L(V(0)), out pat)) b.Params.TryGetValue("ixcfg_speedpatt|" + L(V(0)), out pat);
                        double time = ax2.Count == 0 ? 0 : MotionBoard.Sim.IxDuration(start, targets, pat != null ? (int)L(pat[0]) : 0,
                            pat == null || pat.Length < 3 ? 0 : D(pat[pat.Length > 6 ? 4 : 2]), ax2[0].Vel, double.MaxValue);   // NEMO: ..., init, end, work; cEIP: ..., work
                        for (int i = 0; i < ax2.Count; i++) ax2[i].MoveTo(targets[i], time > 0 ? Math.Abs(targets[i] - start[i]) / time : 0);
                        bool wait = !(lo.EndsWith("start") || lo.EndsWith("_nb")) && !(vals.Count > 1 && IsInt(a[vals[vals.Count - 1]]) && L(a[vals[vals.Count - 1]]) == 0);
                        if (wait) ax2.ForEach(x => x.Wait());
                        return null;
                    }
                }
            }
            else if (kind == "io")
            {
                return Io(b, bus, pre, lo, a, vals, outs, getter, ref err, Put, () => ret);
            }

            // every other setting: kept per board, read back by its getter (the verb first, inside or last: ServoParamRead/Set)
            string prop = Regex.Replace(lo, "(^|_)(get|set|put|read|write)|(get|set|put)(?=[a-z])|_?(get|set|read)$", "", RegexOptions.None);
            var keyArgs = new List<object>();
            if (axis != null) keyArgs.Add(axis.Index);
            if (getter)
            {
                keyArgs.AddRange(vals.Select(i => a[i]).Where(IsNum).Select(o => (object)L(o)));
                string key = prop + "|" + string.Join(",", keyArgs);
                if (b.Params.TryGetValue(key, out var stored)) Put(stored);
                else Put(outs.Select(i => (object)0).Concat(new object[] { 0 }).ToArray());
                return ret;
            }
            if (setter)
            {
                int k = nIdx >= 0 ? Math.Max(0, nIdx - first) : Math.Max(0, vals.Count - 1);
                k = Math.Min(k, vals.Count);
                keyArgs.AddRange(vals.Take(k).Select(i => a[i]).Where(IsNum).Select(o => (object)L(o)));
                string key = prop + "|" + string.Join(",", keyArgs);
                b.Params[key] = vals.Skip(k).Select(i => a[i]).ToArray();
            }
            return null;
        }

        /// <summary>
        /// EtherCAT AutoTorque (ecmSxCfg_AutoTorq_*), as its settings were kept: enabled on an axis, the drive goes to torque
        /// control (operation mode 10, read by ecmSxCfg_GetOperMode) once a move started after the enable has ended, with the
        /// torque set (SetValue), or in multi mode (SetValMode 1) each SetMultiVal torque for its duration in ms, the last one
        /// kept; one-shot turns the enable off after it.
        /// </summary>
        static void AutoTorque(Board b, Axis axis)
        {
            int i = axis.Index;
            if (b.Bus != "EtherCAT" || !b.Params.TryGetValue("sxcfg_autotorqenable|" + i, out var en)) return;
            if (b.Params.TryGetValue("autotorqrun|" + i, out var run))
            {
                double t = (DateTime.UtcNow - (DateTime)run[0]).TotalMilliseconds;
                var steps = (List<object[]>)run[1];
                int k = 0;
                for (double end = L(steps[0][1]); k < steps.Count - 1 && t >= end; end += L(steps[++k][1])) { }
                axis.Torque = D(steps[k][0]);
            }
            if (L(en[0]) == 0 || axis.Busy || !axis.Moved) return;
            axis.Moved = false;
            b.Params.TryGetValue("sxcfg_autotorqvalmode|" + i, out var mode);
            var multi = new List<object[]>();
            if (mode != null && L(mode[0]) != 0)
                for (int k = 0; k < L(mode[1]) && b.Params.TryGetValue("sxcfg_autotorqmultival|" + i + "," + k, out var v); k++) multi.Add(v);
            if (multi.Count == 0) multi.Add(new object[] { b.Params.TryGetValue("sxcfg_autotorqvalue|" + i, out var v1) ? v1[0] : 0, 0 });
            b.Params["sxcfgopermode|" + i] = new object[] { 10 };
            b.Params["autotorqrun|" + i] = new object[] { DateTime.UtcNow, multi };
            axis.Torque = D(multi[0][0]);
            if (en.Length > 1 && L(en[1]) != 0) en[0] = false;
        }

        /// <summary>What a call works on: an axis, an I/O channel, or the board.</summary>
        static string Kind(string bus, string pre, string n, string lo)
        {
            switch (pre)
            {
                case "cedio": case "ceai": case "ceao": case "cec": case "cecnet": case "COMILX_": case "WELREDEX_": case "COMI_": return "io";
                case "ces": return "board";
            }
            if (Regex.IsMatch(lo, "^(di|do|ai|ao|dio|da_|ad_|daout|di_|do_|dogetone|cnt|counter|pg|ltc|cmp|ad(?!v)|da)")) return "io";   // Adv...: the board's
            if (bus == "DX" || bus == "DasLX" || bus == "DAQ" || bus == "CNet") return "io";
            if (Regex.IsMatch(lo, "^(sx|st|cfg|home|ms(?!ctl|cfg|st)|plsr|servoparam|ovr)") || Regex.IsMatch(lo, "^gn(set|get)?(servoon|alarmres|absmode|abshome|nodeinfo)|^gnalarmreset|^gnservoon|^gnsetservoon|^gngetservoon"))
            {
                if (bus == "EtherCAT" && lo.StartsWith("st")) return "axis";
                return "axis";
            }
            if (lo.StartsWith("overridespeed") || lo.StartsWith("sxspeedratio")) return "axis";
            return "board";
        }

        static object Io(Board b, string bus, string pre, string lo, object[] a, List<int> vals, List<int> outs, bool getter, ref int err, Action<object[]> put, Func<object> ret)
        {
            object V(int k) => k < vals.Count ? a[vals[k]] : null;
            // the family of the channel: what the prefix or the name says
            string io = pre == "cedio" ? (getter ? "di" : "do") : pre == "ceai" ? "ai" : pre == "ceao" ? "ao" : pre == "cec" ? "cnt" : "";
            if (io == "")
            {
                var m = Regex.Match(lo, "^(?:local)?(dio|di|do|ai|ao|ad|da|cnt|counter)");
                io = m.Success ? m.Groups[1].Value : "";
                if (io == "dio") io = getter ? "di" : "do";
                if (io == "ad") io = "ai";
                if (io == "da") io = "ao";
                if (io == "counter") io = "cnt";
                if (pre == "cecnet" && io == "") io = lo.StartsWith("localai") ? "ai" : lo.StartsWith("localao") ? "ao" : "";
            }
            bool logic = lo.Contains("logic");
            bool multi = lo.Contains("multi");
            bool named = Nemo(bus) && vals.Count > 1;                // NEMO: (device, node or axis, channel, ...)
            int node = named ? (int)L(V(0)) : 0;
            if (named) vals.RemoveAt(0);
            int ch = (int)L(V(0));
            switch (io)
            {
                case "di":
                case "do":
                    {
                        // NEMO: the channels are those of the I/O nodes (after the axes' drives); a drive has none
                        if (named && (node < b.Axes.Length || node >= b.Slaves.Count)) { err = Machine.ERR_SLAVE; return null; }
                        var arr = io == "di" ? (logic ? b.DiLogic : b.DI) : (logic ? b.DoLogic : b.DO);
                        // an EtherCAT network's channels are those of its I/O slaves, in their process images
                        bool pdo = (bus == "EtherCAT" || bus == "SoftECAT") && !logic;
                        int total = pdo ? b.Slaves.Sum(s => io == "di" ? s.DiCount : s.DoCount) : arr.Length;
                        bool Get(int i) => pdo ? b.Pdo(io == "di", i) : Bit(b, io, logic, i);
                        void Set(int i, bool on) { if (pdo) b.Pdo(io == "di", i, on); else arr[i] = on; }
                        if (lo.Contains("numchannels") || lo.Contains("usage")) { put(new object[] { total }); return ret(); }
                        if (multi)
                        {
                            int count = vals.Count > 1 && !(getter && outs.Count == 0 && vals.Count == 1) ? (int)L(V(1)) : 32;
                            if (getter)
                            {
                                long bits = 0;
                                for (int i = 0; i < count && ch + i < total; i++) if (Get(ch + i)) bits |= 1L << i;
                                put(new object[] { bits }); return ret();
                            }
                            long v = L(V(vals.Count - 1));
                            for (int i = 0; i < count && ch + i < total; i++) Set(ch + i, (v >> i & 1) != 0);
                            return null;
                        }
                        if (ch < 0 || ch >= total) { err = Machine.ERR_CHANNEL; return null; }
                        if (getter) { put(new object[] { Get(ch) ? 1 : 0 }); return ret(); }
                        Set(ch, L(V(vals.Count - 1)) != 0);
                        return null;
                    }
                case "ai":
                    {
                        if (lo.Contains("numchannels")) { put(new object[] { b.AI.Length }); return ret(); }
                        if (lo.Contains("range") || lo.Contains("mode")) break;
                        if (ch < 0 || ch >= b.AI.Length) { err = Machine.ERR_CHANNEL; return null; }
                        double volt = b.AI[ch];
                        put(new object[] { lo.Contains("digit") || lo.EndsWith("_i") ? (object)(int)(volt / 10 * 32767) : lo.Contains("current") ? volt * 2 : volt });
                        return ret();
                    }
                case "ao":
                    {
                        if (lo.Contains("numchannels")) { put(new object[] { b.AO.Length }); return ret(); }
                        if (lo.Contains("range") || lo.Contains("mode")) break;
                        if (ch < 0 || ch >= b.AO.Length) { err = Machine.ERR_CHANNEL; return null; }
                        if (getter) { double v = b.AO[ch]; put(new object[] { lo.Contains("digit") || lo.EndsWith("_i") ? (object)(int)(v / 10 * 32767) : lo.Contains("current") ? v * 2 : v }); return ret(); }
                        double w = D(V(vals.Count - 1));
                        b.AO[ch] = lo.Contains("digit") || lo.EndsWith("_i") ? w * 10 / 32767 : lo.Contains("current") ? w / 2 : w;
                        return null;
                    }
            }
            // counters, ranges, modes, filters, ...: kept and read back
            string prop = Regex.Replace(lo, "(^|_)(get|set|put|read|write)|(get|set|put)(?=[a-z])|_(get|set)$", "");
            if (getter)
            {
                string key = prop + "|" + string.Join(",", vals.Select(i => a[i]).Where(IsNum).Select(L));
                if (b.Params.TryGetValue(key, out var stored)) put(stored); else put(outs.Select(i => (object)0).Concat(new object[] { 0 }).ToArray());
                return ret();
            }
            if (lo.Contains("clear")) { foreach (var k in b.Params.Keys.Where(x => x.StartsWith("cnt") || x.Contains("count")).ToList()) b.Params.Remove(k); return null; }
            int n = Math.Max(0, vals.Count - 1);
            string k2 = prop + "|" + string.Join(",", vals.Take(n).Select(i => a[i]).Where(IsNum).Select(L));
            b.Params[k2] = vals.Skip(n).Select(i => a[i]).ToArray();
            return null;
        }

        static bool Bit(Board b, string io, bool logic, int ch)
        {
            if (logic) return (io == "di" ? b.DiLogic : b.DoLogic)[ch];
            return io == "di" ? b.DI[ch] ^ b.DiLogic[ch] : b.DO[ch];
        }
    }
}
