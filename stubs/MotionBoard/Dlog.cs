// Stand-in for the motion board driver's debug log (cmmDlogSetup / cmmDlogGetCurLevel of its DLL): each call the program
// makes through ElvaVia.CMM.SafeNativeMethods, with its arguments (those it hands back as they come back) and its return
// code, is written as an Enter line and an Exit line once the level lets it through (0 none, 1 failed calls, 2 commands
// (no reads) and failed calls, 3 and 4 every call). The lines go to the day's file of the path cmmDlogSetup names:
// "<path without .txt>_<yyMMdd>.txt". 004's CMDLL.SafeNativeMethods logs its calls here too.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace MotionBoard
{
    public static class Dlog
    {
        static int level;
        static string path;
        static readonly object sync = new object();

        public static int Setup(int logLevel, string filePath)
        {
            if (logLevel < 0 || logLevel > 4) return Sim.ERR_PARAM;
            level = logLevel;
            path = filePath;
            return Sim.ERR_NONE;
        }

        public static int Level => level;

        /// <summary>Logs one call and hands its return code on.</summary>
        public static int Done(string name, int ret, object[] args)
        {
            if (level <= 0 || string.IsNullOrEmpty(path)) return ret;
            bool read = Regex.IsMatch(name.ToLowerInvariant(), "get|read|^cmm\\w*is|peek");
            if (level == 1 && ret >= 0 || level == 2 && read && ret >= 0) return ret;
            string time = DateTime.Now.ToString("HH:mm:ss.fff");
            string call = string.Format("{0} ({1})", name, string.Join(", ", args.Select(Text)));
            string file = string.Format("{0}_{1:yyMMdd}.txt", path.Replace(".txt", ""), DateTime.Now);
            lock (sync)
                try { File.AppendAllText(file, string.Format("{0} {1} Enter\r\n{0} {1} Exit Return={2}\r\n", time, call, ret)); }
                catch (Exception) { }
            return ret;
        }

        static string Text(object v)
        {
            if (v == null) return "NULL";
            if (v is double || v is float) return Convert.ToDouble(v).ToString("0.###", CultureInfo.InvariantCulture);
            if (v is Array a) return "{" + string.Join(" ", a.Cast<object>().Select(Text)) + "}";
            if (v is string s) return "\"" + s + "\"";
            if (v is IntPtr p) return "0x" + p.ToInt64().ToString("X");
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }
}
