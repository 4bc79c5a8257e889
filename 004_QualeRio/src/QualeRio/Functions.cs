using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ElvaVia;

namespace QualeRio
{
    /// <summary>
    /// The program's helper functions (missing from the tree; files name them f.X). Only the members called.
    /// </summary>
    public static class f
    {
        /// <summary>An integer written in hex ("#x1A", "0x1A") or in decimal ("26"); 0 when it is neither.</summary>
        public static int GetIntFromHexString(this string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return 0;
            text = text.Trim();
            bool hex = text.StartsWith("#x", StringComparison.OrdinalIgnoreCase) || text.StartsWith("0x", StringComparison.OrdinalIgnoreCase);
            long value;
            if (hex) long.TryParse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
            else long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
            return unchecked((int)value);
        }

        public static uint GetUintFromHexString(this string text) { return unchecked((uint)GetIntFromHexString(text)); }

        /// <summary>The float whose bits a hex text holds ("0x3F800000" is 1.0).</summary>
        public static float GetFloatFromHexString(string text)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(GetIntFromHexString(text)), 0);
        }

        /// <summary>Text comparisons that ignore case.</summary>
        public static bool EqualsEx(this string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }
        public static bool ContainsEx(this string a, string b) { return a != null && b != null && a.IndexOf(b, StringComparison.OrdinalIgnoreCase) >= 0; }

        /// <summary>Whether two values written in hex or decimal are the same number.</summary>
        public static bool CompareHexVal(string a, string b)
        {
            return GetIntFromHexString(a) == GetIntFromHexString(b);
        }

        /// <summary>Hovering the control or any control in it tells the navigator the name of the screen.</summary>
        public static void SetMouseHoverEvent(Control control, string name)
        {
            control.MouseHover += (s, e) => NaviInfo.InfoUpdate(name);
            foreach (Control child in control.Controls) SetMouseHoverEvent(child, name);
        }

        /// <summary>Where a pop-up opens: at the pointer, moved left or up so that all of it is on the screen.</summary>
        public static Point GetLocation(Control popup)
        {
            Point p = Control.MousePosition;
            Rectangle screen = Screen.FromPoint(p).WorkingArea;
            if (p.X + popup.Width > screen.Right) p.X = screen.Right - popup.Width;
            if (p.Y + popup.Height > screen.Bottom) p.Y = screen.Bottom - popup.Height;
            return p;
        }

        /// <summary>Where a pop-up opens (at the pointer, all of it on the screen); the second argument is not used.</summary>
        public static Point GetLocation<T>(T popup, object at) where T : Control { return GetLocation(popup); }

        /// <summary>Places a new window where a pop-up opens (at the pointer, all of it on the screen).</summary>
        public static void SetFormLocation(Form form)
        {
            form.Location = GetLocation(form);
        }

        /// <summary>The folder of the program's work files (ProjectData beside the program).</summary>
        public static string GetWorkDataPath()
        {
            string path = System.IO.Path.Combine(Application.StartupPath, "ProjectData");
            System.IO.Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>Index of the value in the array (by its text, or by the number of a "N : ..." label), -1 when it is not there.</summary>
        public static int ArrayFind(this Array array, object value)
        {
            string text = value?.ToString();
            for (int i = 0; i < array.Length; i++)
            {
                string item = array.GetValue(i)?.ToString();
                if (Equals(item, text) || item?.Split(':')[0].Trim() == text) return i;
            }
            return -1;
        }

        public static int ArrayFind(this Array array, object value, bool isCaseSensitive)
        {
            for (int i = 0; i < array.Length; i++)
                if (string.Equals(array.GetValue(i)?.ToString(), value?.ToString(), isCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public static string GetDateTime() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }
        public static string GetDateTime_ms() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"); }

        public static void IsReadOnly(object target, string propertyName, bool isReadOnly)
        {
            PropertyControl.IsReadOnly(target, propertyName, isReadOnly);
        }
    }

    /// <summary>
    /// What the pointer is on, for the navigator (missing from the tree): InfoUpdate tells NaveInfoUpdateEvent's
    /// subscribers the name of the screen, menu or setting.
    /// </summary>
    public static class NaviInfo
    {
        public static event EventHandler<NaviInfoEventArgs> NaveInfoUpdateEvent;

        public static void InfoUpdate(string state)
        {
            NaveInfoUpdateEvent?.Invoke(null, new NaviInfoEventArgs(state));
        }
    }

    /// <summary>
    /// The start's progress line (missing from the tree): the step the start is at, shown in the main window's title
    /// until the start ends.
    /// </summary>
    public static class Loading
    {
        public static string Text { get; private set; } = string.Empty;

        public static void UpdateText(string text)
        {
            Text = text;
            ElvaVia.Log.Add(new LogInfo("Loading", text, LogLevel.INFO));
        }
    }

    /// <summary>
    /// The log file (missing from the tree): log4net's logger of the program, writing Logs\Log.txt when the log view
    /// is set to write to a file; sw times the start.
    /// </summary>
    public static class FileLog
    {
        public static readonly log4net.ILog proc;
        public static readonly System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();

        static FileLog()
        {
            var repository = log4net.LogManager.GetRepository(typeof(FileLog).Assembly);
            var appender = new log4net.Appender.RollingFileAppender
            {
                File = System.IO.Path.Combine(Application.StartupPath, "Logs", "Log.txt"),
                AppendToFile = true,
                MaxSizeRollBackups = 10,
                MaximumFileSize = string.Format("{0}MB", AppSetup.t.Data.Log.FileSize),
                Layout = new log4net.Layout.PatternLayout("%date %-5level %message%newline"),
            };
            appender.ActivateOptions();
            log4net.Config.BasicConfigurator.Configure(repository, appender);
            proc = log4net.LogManager.GetLogger(typeof(FileLog).Assembly, "proc");
        }
    }
}
