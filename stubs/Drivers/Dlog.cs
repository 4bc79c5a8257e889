// Stand-in for the EtherCAT library's debug log (the ecDlog_* calls of its driver DLL): every call the program makes on
// the EtherCAT bus, with its arguments and its error code, written as an ENTER line and an EXIT line once the level lets
// it through (0 none, 1 failed calls, 2 commands (no reads) and failed calls, 3 and 4 every call: the library's Exclude
// list is empty here). The type says where the lines go: 0 the file its settings file (TelmeTroLibCfg.ini in the Windows
// folder) names as LogFilePath, 2 the log viewer's named pipe (TelmeTro_LogViewer: one line a message, the viewer answers
// with one byte; 8, the viewer bit of the servo-network libraries' log modes, as MotionBuilder4 writes it, too), 3 memory
// (at most the memory size in KB, 100000 KB while it is 0), written to a file by ecDlog_DumpMemoryLog2. Level and type
// are set by the calls or in the settings file (read again when it changes), which loading the devices writes with the
// defaults where it is missing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace Drivers
{
    public static class Dlog
    {
        static int level, type, memSizeKB, cmdNo;
        static readonly List<string> memory = new List<string>();
        static long memoryBytes;
        static NamedPipeClientStream pipe;
        static bool pipeDown;
        static string filePath;
        static DateTime iniTime;

        /// <summary>The log's own calls (ecDlog_*): their answer, or false for every other call.</summary>
        public static bool Try(string bus, string name, object[] a, ref int err, out object r)
        {
            r = null;
            if (bus == "EtherCAT" && name.StartsWith("ecGn_LoadDevice")) Defaults();
            if (bus != "EtherCAT" || !name.StartsWith("ecDlog_")) return false;
            Refresh();
            switch (name)
            {
                case "ecDlog_SetLogLevel": level = (int)Convert.ToInt64(a[0]); pipeDown = false; break;
                case "ecDlog_GetLogLevel": r = level; break;
                case "ecDlog_SetLogType": type = (int)Convert.ToInt64(a[0]); pipeDown = false; break;
                case "ecDlog_GetLogType": r = type; break;
                case "ecDlog_SetLogMemSize": memSizeKB = (int)Convert.ToInt64(a[0]); break;
                case "ecDlog_GetLogMemSize": r = (uint)memSizeKB; break;
                case "ecDlog_GetMemoryLogSts": a[0] = (ulong)memoryBytes; a[1] = (ulong)memory.Count; r = 1; break;
                case "ecDlog_DumpMemoryLog2":
                    try
                    {
                        File.WriteAllLines(new string((char[])a[0]).TrimEnd('\0'), memory);
                        memory.Clear(); memoryBytes = 0;
                    }
                    catch (Exception) { err = Machine.ERR_FILE; }
                    break;
                default: return false;
            }
            return true;
        }

        /// <summary>Logs one call made on the bus: a holds its arguments as passed (refMask marks the ones it reads back).</summary>
        public static void Add(string bus, string name, object[] given, int refMask, int err)
        {
            if (bus != "EtherCAT") return;
            Refresh();
            if (level <= 0) return;
            bool read = Regex.IsMatch(name.ToLowerInvariant(), "get|read|^ec\\w*_is|isbusy|isdone|isconnected");
            if (level == 1 && err == 0 || level == 2 && read && err == 0) return;
            int no = ++cmdNo;
            string time = DateTime.Now.ToString("HH:mm:ss.fff");
            var args = given.Select((v, i) => (refMask >> i & 1) != 0 ? "&out" : i == 0 && IsInt(v) ? string.Format("0x{0:X}", Convert.ToInt64(v)) : Text(v));
            string enter = string.Format("[{0}] <{1}> ENTER {2} ({3})", time, no, name, string.Join(", ", args.Concat(new[] { "&ErrCode" })));
            string exit = string.Format("[{0}] <{1}> EXIT {2} : ErrCode = {3}", time, no, name, err);
            Write(enter);
            Write(exit);
        }

        static bool IsInt(object v) => v is int || v is uint || v is short || v is ushort || v is byte || v is sbyte || v is long || v is ulong;

        static string Text(object v)
        {
            if (v == null) return "NULL";
            if (v is char[] cs) return "\"" + new string(cs).TrimEnd('\0') + "\"";
            if (v is string s) return "\"" + s + "\"";
            if (v is bool b) return b ? "1" : "0";
            if (v is double || v is float) return Convert.ToDouble(v).ToString("0.###", CultureInfo.InvariantCulture);
            if (v is Enum) return Convert.ToInt64(v).ToString();
            if (v is Array arr) return "{" + string.Join(" ", arr.Cast<object>().Select(Text)) + "}";
            if (IsInt(v) || v is IntPtr) return Convert.ToString(v is IntPtr p ? p.ToInt64() : v, CultureInfo.InvariantCulture);
            return v.GetType().Name;
        }

        static void Write(string line)
        {
            switch (type)
            {
                case 0:
                    if (!string.IsNullOrEmpty(filePath)) try { File.AppendAllText(filePath, line + "\r\n"); } catch (Exception) { }
                    break;
                case 2:
                case 8:
                    Send(line + "\r\n");
                    break;
                case 3:
                    memory.Add(line);
                    memoryBytes += line.Length + 2;
                    while (memoryBytes > (memSizeKB > 0 ? memSizeKB : 100000) * 1024L && memory.Count > 0)
                    {
                        memoryBytes -= memory[0].Length + 2;
                        memory.RemoveAt(0);
                    }
                    break;
            }
        }

        static readonly string IniPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "TelmeTroLibCfg.ini");

        /// <summary>The log file, level and type of the settings file, read again when the file changes.</summary>
        static void Refresh()
        {
            if (!File.Exists(IniPath)) return;
            DateTime t = File.GetLastWriteTimeUtc(IniPath);
            if (t == iniTime) return;
            string[] lines;
            // shared with the programs that write it meanwhile; read again at the next call when that fails
            try
            {
                using (var reader = new StreamReader(new FileStream(IniPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
                    lines = reader.ReadToEnd().Split('\n');
            }
            catch (IOException) { return; }
            iniTime = t;
            string Value(string key) => lines.Select(l => l.Trim()).Where(l => l.StartsWith(key + "=")).Select(l => l.Substring(key.Length + 1).Trim()).FirstOrDefault();
            filePath = Value("LogFilePath");
            if (int.TryParse(Value("LogLevel"), out int n)) level = n;
            if (int.TryParse(Value("LogType"), out n)) type = n;
            pipeDown = false;
        }

        /// <summary>Writes the settings file with the defaults (silent, to the viewer) where it is missing. A host with no
        /// Windows folder (Mono) has it in the working folder: each name the programs give it, C:\Windows\TelmeTroLibCfg.ini
        /// and c:\windows\TelmeTroLibCfg.ini (Mono's names are case-sensitive), is linked to it both as Mono's File.Exists
        /// looks for that name (one file name) and as its streams open it (under C:/Windows/, c:/windows/).</summary>
        static void Defaults()
        {
            try
            {
                if (!File.Exists(IniPath)) File.WriteAllLines(IniPath, new[] { "[DEBUG LOGGING]", "LogType=2", "LogLevel=0", "LogFilePath=", "ErrLogType=0", "Exclude=" });
                if (Environment.GetFolderPath(Environment.SpecialFolder.Windows) != "") return;
                foreach (string windows in new[] { "C:/Windows", "c:/windows" })
                {
                    Directory.CreateDirectory(windows);
                    foreach (string link in new[] { windows.Replace('/', '\\') + @"\TelmeTroLibCfg.ini", windows + "/TelmeTroLibCfg.ini" })
                        if (!File.Exists(link)) symlink(Path.GetFullPath(IniPath), link);
                }
            }
            catch (Exception) { }
        }

        [DllImport("libc", SetLastError = true)]
        static extern int symlink(string target, string link);

        /// <summary>One message to the log viewer's pipe; a kept pipe that its viewer closed is connected anew once (a new
        /// viewer may be listening). With no viewer listening the line is lost (tried again once the level or type is set
        /// again, or the settings file changes).</summary>
        static void Send(string text)
        {
            if (pipeDown) return;
            bool kept = pipe != null;
            try
            {
                if (pipe == null)
                {
                    pipe = new NamedPipeClientStream(".", "TelmeTro_LogViewer", PipeDirection.InOut);
                    pipe.Connect(200);
                }
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                pipe.Write(bytes, 0, bytes.Length);
                pipe.Flush();
                if (pipe.ReadByte() < 0) throw new IOException();
            }
            catch (Exception)
            {
                pipe?.Dispose();
                pipe = null;
                if (kept) Send(text);
                else pipeDown = true;
            }
        }
    }
}
