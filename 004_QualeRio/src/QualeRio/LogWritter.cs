using System;
using System.IO;
using System.Windows.Forms;
using ElvaVia;

namespace QualeRio
{
    /// <summary>
    /// One line of the log view: channel, error code, command and message (missing from the tree; MotionBuilder4 holds the
    /// same type).
    /// </summary>
    public class LogEventArgs : EventArgs
    {
        public string LogMessage { get; set; }
        public string LogAxis { get; set; }
        public string ErrorCode { get; set; }
        public string Command { get; set; }
        public string Info { get; set; }
    }

    /// <summary>
    /// The log view's writer (ucLogView.log; missing from the tree): raises OnOccurredLogHandler for the lines that pass
    /// CurLogLevel, with the filtering of the older writer (usrClass.Log.cs): code 100 (a message) always passes, other
    /// codes of zero or more pass when CurLogLevel is above the line's level, negative codes always pass with their text.
    /// Exceptions pass at any level and are appended to Logs\Exceptions.txt.
    /// </summary>
    public class LogWritter
    {
        public const int MESSAGE = 100;

        public int CurLogLevel { get; set; } = (int)LogLevel.ERROR;

        public static event LogEventHandler OnOccurredLogHandler;

        public void Add(string channel, string command, Exception ex)
        {
            Raise(channel, "Exception", command, ex.Message);
            Raise("", "", "", ex.StackTrace);
            try
            {
                string dir = Path.Combine(Application.StartupPath, "Logs");
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, "Exceptions.txt"),
                    string.Format("[{0}]_{1}_{2}\r\n{3}\r\n{4}\r\n\r\n", DateTime.Now.ToString("HH:mm:ss.fff"), channel, command, ex.Message, ex.StackTrace));
            }
            catch (IOException) { }
        }

        public void Add(string channel, string command, string info, int errorCode, LogLevel logLevel)
        {
            Add(channel, command, info, errorCode, (int)logLevel);
        }

        public void Add(string channel, string command, string info, int errorCode = MESSAGE, int logLevel = (int)LogLevel.CMD)
        {
            if (CurLogLevel == (int)LogLevel.NONE) return;
            if (errorCode == MESSAGE || (errorCode >= 0 && CurLogLevel > logLevel))
                Raise(channel, errorCode == 0 ? "-" : errorCode.ToString(), command, info);
            else if (errorCode < 0)
                Raise(channel, errorCode.ToString(), command, string.Format("{0} {1}", ElvaVia.Log.GetErrorString(errorCode, WelredexSys.Device == null ? DevType.NONE : WelredexSys.Device.DeviceType), info));
        }

        void Raise(string channel, string code, string command, string message)
        {
            OnOccurredLogHandler?.Invoke(this, new LogEventArgs { LogAxis = channel, ErrorCode = code, Command = command, LogMessage = message });
        }
    }
}
