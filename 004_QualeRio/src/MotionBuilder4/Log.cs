using System;
using System.IO;
using System.Windows.Forms;

namespace MotionBuilder4
{
    /// <summary>Levels of entries that report a setting's outcome: success and warning are shown from level 2 on, errors always.</summary>
    public static class MessageType { public const int Err = 0, Suc = 1, Warn = 1; }

    /// <summary>The program's own error codes in the log (the drivers' codes are their own).</summary>
    public enum ErrorCheck { NONE = 0, WELREDEX_DEVICE_SUCCESS = 0, NONE_DLL = -1000, NONE_AXIS = -1001 }

    public enum ErrorCode { SUCCESS = 0 }

    /// <summary>The level of an error entry: 0, shown whenever the log is on.</summary>
    public enum LogLevel { LV_ERR = 0 }

    /// <summary>
    /// The program's log: each entry (channel, command, info, error code) goes to the log view's listeners when the
    /// chosen level lets it through. Levels: 0 none, 1 errors, 2 commands, 3 setup changes, 4 all (monitoring too).
    /// An entry of level L shows when logLevel is above L; error codes below 0 and messages (code 100) show from
    /// level 1 on.
    /// </summary>
    public class Log
    {
        public const int MESSAGE = 100;

        /// <summary>The chosen level (the log view's drop-down).</summary>
        public int logLevel = 1;

        public enum LOG_TYPE { TYPE_NORMAL_MSG, TYPE_INFORMATION_MSG, TYPE_SUCCEED_MSG, TYPE_WARNING_MSG }

        public static class logType { public const int Error = 0, Command = 1; }

        public static class logTypes { public const int ERROR = 0, WARNING = 1, INFO = 2, DEBUG = 3; }

        public static event LogEventHandler OnOccurredLogHandler;

        public void Add(string channel, string command, int errorCode = MESSAGE, int level = 2)
        {
            Add(channel, command, string.Empty, errorCode, level);
        }

        public void Add(string channel, string command, string info, int errorCode = MESSAGE, int level = 2)
        {
            if (logLevel == 0) return;
            if (errorCode != MESSAGE && errorCode >= 0 && logLevel <= level) return;
            OnOccurredLogHandler?.Invoke(this, new LogEventArgs
            {
                LogAxis = channel,
                Command = command,
                LogMessage = info,
                ErrorCode = errorCode == 0 ? "-" : errorCode.ToString()
            });
        }

        /// <summary>The exception's message and stack, also kept in Logs\Exceptions.txt.</summary>
        public void Add(string channel, string command, Exception ex)
        {
            Add(channel, command, ex.Message, MESSAGE, 0);
            try
            {
                string dir = Path.Combine(Application.StartupPath, "Logs");
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, "Exceptions.txt"), string.Format("[{0:HH:mm:ss.fff}]_{1}_{2}\r\n{3}\r\n{4}\r\n\r\n", DateTime.Now, channel, command, ex.Message, ex.StackTrace));
            }
            catch (IOException) { }
        }
    }
}
