// Stand-in for the boards' firmware (devices): what the driver DLLs' firmware-update calls do to a board's flash.
// A firmware image (a file) ends with its version: four 16-bit little-endian words, major, minor, build, revision, as the
// firmware screens read a NEMO file; a board not yet downloaded to holds an image of its version alone (machine.txt).
// EtherCAT: ecNet_FWDnld_Process takes the file at once (its version becomes the board's, ecNet_GetVerInfo), and
// ecNet_FWUpld_Process writes the board's image to the file named; their _GetSts give the last run's status (phase in bits
// 4-7: 1 download, 2 upload; result in bits 8-11: 2 done, 3 done with an error), progress in hundredths of a percent and
// the bytes done of the image's; ecNet_FWUpld_GetFileInfo gives the image's size, the file's time and the download's.
// NEMO: AdvFwDnFrame takes the image frame by frame (start, data blocks, end with the version as two words, major |
// minor << 16 and build | revision << 16; the blocks themselves are not kept, as nothing reads them back); AdvFwSystemReset
// held (1) and released (0) boots the board, on the image taken when a download ended, which sets its boot flag
// (AdvFwSetBootFlag/GetBootFlag, 1 from power-on) to 1; its version is then the image's (AdvFwGetVersion).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Drivers
{
    public static class Firmware
    {
        class Flash
        {
            public byte[] Image;                        // the EtherCAT board's image (null: its version alone)
            public DateTime? FileTime, DnldTime;
            public object[] Dnld = { 0, 0, 0u, 0u }, Upld = { 0, 0, 0u, 0u };   // state, iProgress, targSize, doneSize
            public Version Taken;                       // the version of the NEMO image taken, run from the next boot
            public int Boot = 1;
            public bool Held;
        }
        static readonly ConditionalWeakTable<Board, Flash> flash = new ConditionalWeakTable<Board, Flash>();

        static readonly string[] ecatCalls = { "ecNet_FWDnld_Process", "ecNet_FWUpld_Process", "ecNet_FWDnld_GetSts", "ecNet_FWUpld_GetSts", "ecNet_FWUpld_GetFileInfo" };
        static readonly string[] nemoCalls = { "AdvFwDnFrame", "AdvFwSetBootFlag", "AdvFwGetBootFlag", "AdvFwSystemReset" };

        static byte[] Image(Board b, Flash f)
        {
            if (f.Image != null) return f.Image;
            var v = new[] { b.Fw.Major, b.Fw.Minor, Math.Max(0, b.Fw.Build), Math.Max(0, b.Fw.Revision) };
            return v.SelectMany(w => new[] { (byte)w, (byte)(w >> 8) }).ToArray();
        }
        static Version VersionOf(byte[] image)
        {
            int W(int i) => image[image.Length - 8 + 2 * i] | image[image.Length - 7 + 2 * i] << 8;
            return new Version(W(0), W(1), W(2), W(3));
        }
        static object[] Status(int phase, int err, int size) =>
            new object[] { phase << 4 | (err == Machine.OK ? 2 : 3) << 8, err == Machine.OK ? 10000 : 0, (uint)size, err == Machine.OK ? (uint)size : 0u };
        static object Time(object box, string field, DateTime? t)
        {
            var f = box.GetType().GetField(field);
            var v = t ?? default(DateTime);
            f.SetValue(box, Api.Fill(f.GetValue(box), t == null ? new Dictionary<string, object>() : new Dictionary<string, object>
            {
                ["wYear"] = v.Year, ["wMonth"] = v.Month, ["wDayOfWeek"] = (int)v.DayOfWeek, ["wDay"] = v.Day,
                ["wHour"] = v.Hour, ["wMinute"] = v.Minute, ["wSecond"] = v.Second, ["wMilliseconds"] = v.Millisecond,
            }));
            return box;
        }

        public static bool Try(string bus, string name, object[] a, ref int err, out object ret)
        {
            ret = null;
            if (!(bus == "EtherCAT" ? ecatCalls : Api.Nemo(bus) ? nemoCalls : new string[0]).Contains(name)) return false;
            var b = Machine.Find(bus, Api.L(a[0]), out err);
            if (b == null) return true;
            var f = flash.GetValue(b, x => new Flash());
            switch (name)
            {
                case "ecNet_FWDnld_Process":
                    {
                        string path = (string)a[1];
                        byte[] file = File.Exists(path) ? File.ReadAllBytes(path) : null;
                        err = file == null ? Machine.ERR_FILE : file.Length < 8 ? Machine.ERR_ARGUMENT : Machine.OK;
                        f.Dnld = Status(1, err, file?.Length ?? 0);
                        if (err != Machine.OK) return true;
                        f.Image = file; f.FileTime = File.GetLastWriteTime(path); f.DnldTime = DateTime.Now;
                        b.Fw = VersionOf(file);
                        return true;
                    }
                case "ecNet_FWUpld_Process":
                    {
                        var image = Image(b, f);
                        try { File.WriteAllBytes((string)a[1], image); }
                        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException) { err = Machine.ERR_FILE; }
                        f.Upld = Status(2, err, image.Length);
                        return true;
                    }
                case "ecNet_FWDnld_GetSts":
                case "ecNet_FWUpld_GetSts":
                    {
                        var s = name == "ecNet_FWDnld_GetSts" ? f.Dnld : f.Upld;
                        a[1] = Api.Fill(a[1], new Dictionary<string, object> { ["state"] = s[0], ["iProgress"] = s[1], ["targSize"] = s[2], ["doneSize"] = s[3] });
                        return true;
                    }
                case "ecNet_FWUpld_GetFileInfo":
                    a[1] = Api.Fill(a[1], new Dictionary<string, object> { ["FileSize"] = (uint)Image(b, f).Length });
                    a[1] = Time(Time(a[1], "FileTime", f.FileTime), "DnldTime", f.DnldTime);
                    return true;
                case "AdvFwDnFrame":
                    {
                        var d = (uint[])a[2];
                        switch (Api.L(a[1]))
                        {
                            case 0xA001: f.Taken = null; break;
                            case 0xA010: break;
                            case 0xA100: f.Taken = new Version((int)(d[1] & 0xFFFF), (int)(d[1] >> 16), (int)(d[2] & 0xFFFF), (int)(d[2] >> 16)); break;
                            default: err = Machine.ERR_ARGUMENT; break;
                        }
                        return true;
                    }
                case "AdvFwSetBootFlag": f.Boot = (int)Api.L(a[1]); return true;
                case "AdvFwGetBootFlag": a[1] = f.Boot; return true;
                case "AdvFwSystemReset":
                    if (Api.L(a[1]) != 0) f.Held = true;
                    else if (f.Held)
                    {
                        f.Held = false; f.Boot = 1;
                        if (f.Taken != null) b.Fw = f.Taken;
                        f.Taken = null;
                    }
                    return true;
            }
            return true;
        }
    }
}
