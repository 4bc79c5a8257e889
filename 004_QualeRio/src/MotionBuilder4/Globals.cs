using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace MotionBuilder4
{
    /// <summary>
    /// The program's shared lists: the loaded devices, the data files read at start, and the monitors' timers.
    /// </summary>
    public static class List
    {
        public static List<DeviceInfo> device = new List<DeviceInfo>();
        /// <summary>Rows of Data\infoList.csv, one per DevType: compatibility file, driver, library.</summary>
        public static List<string[]> infoList = new List<string[]>();
        /// <summary>Rows of Data\DeviceList.csv: the known modules by name and product code.</summary>
        public static List<string[]> moduleList = new List<string[]>();
        public static List<System.Windows.Forms.Timer> motionTimer = new List<System.Windows.Forms.Timer>();
        public static List<System.Windows.Forms.Timer> ioTimer = new List<System.Windows.Forms.Timer>();
        public static List<formSerial> serialDevice = new List<formSerial>();
        public static List<formGraph> graphList = new List<formGraph>();
        public static List<formCustomIO> diCustomDevice = new List<formCustomIO>();
        public static List<formCustomIO> doCustomDevice = new List<formCustomIO>();
    }

    /// <summary>
    /// The program's shared state.
    /// </summary>
    public static class v
    {
        /// <summary>Name of the board being loaded, e.g. "[0]  SIO-P".</summary>
        public static string deviceName = string.Empty;
        public static d.RunningState runningState = d.RunningState.NONE;
        public static bool isMainStateRun = false;
        public static bool isLoadComplete = false;
        /// <summary>When true, a new scan keeps the loaded libraries instead of unloading them.</summary>
        public static bool isDllLoadRequired = false;
        public static double fPadValue = 0;
        public static int diUpdateInterval = 100, doUpdateInterval = 100, aiUpdateInterval = 100, cntUpdateInterval = 100, pgUpdateInterval = 100;
    }

    /// <summary>
    /// Settings read from ProjectData\InitialData.ini at start.
    /// </summary>
    public static class AppSetup
    {
        /// <summary>Which board families a scan loads, indexed by d.DevType 0 to 11.</summary>
        public static bool[] isDeviceLoad = Enumerable.Repeat(true, 12).ToArray();
        public static bool isAutoSaveEnable = false;
        /// <summary>The core of DockPanelSuite has no theme of its own, so the docked windows start in the blue one.</summary>
        public static d.colorMode ColorMode = d.colorMode.BLUE;
        public static bool isMotionOne = false;
        public static bool canServoOffOnRun = false;
        public static bool isServoOffOnEMG = false;
        public static bool setAccelOnWorkSpeedChanged = false;
        public static double AccelRatioOnWorkSpeedChanged = 1;
        public static bool setDecelOnAccelChanged = false;
        public static bool isDeviceInstall = false;
        public static int eCatAppFolderLevel = 0;
        public static int nodeCountForScan = 16;
        public static uint nodeScanTimeOut = 1000;
        public static int deviceResetOnLoad = 0;
        public static bool applySpeedChangeBy = false;
        public static bool speedOverrideEnable = false;
        public static bool isAllNet = false;
        public static int serialModuleCount = 0;
        public static int logFileSize = 10;
        public static bool isLogViewerToFile = false;
        public static int logBufferSize = 4000;
        public static int graphBufferSize = 50000;
        public static int ECatNetCount = 0;
        public static List<ECatDoinit> eCatDoInit = new List<ECatDoinit>();
        public static string xml = string.Empty;
    }

    /// <summary>Initial digital outputs of one EtherCAT network: pairs of (address, value).</summary>
    public class ECatDoinit
    {
        public int netID, deviceID;
        public bool isInitial;
        public int doCount;
        public List<string[]> InitVal = new List<string[]>();
    }

    /// <summary>
    /// The selected device and motion module; listeners hear when they change.
    /// </summary>
    public static class Device
    {
        public delegate void deviceNumberChangeHandler(object sender, EventArgs e);
        public static event deviceNumberChangeHandler deviceNumberChangeEvent;

        public static DeviceInfo CurrentDevice
        {
            get { return currentDevice; }
            set
            {
                if (currentDevice == value) return;
                if (List.device.Count == 0) return;
                v.isMainStateRun = false;
                Thread.Sleep(20);
                currentDevice = value;
                if (currentDevice.motionList.Count != 0) CurrentMotion = currentDevice[0];
                DeviceChange();
                v.isMainStateRun = true;
            }
        }

        /// <summary>Setting a module also lists its axes, "[n] name", for the axis drop-downs.</summary>
        public static DeviceInfo_Motion CurrentMotion
        {
            get { return motion; }
            set
            {
                if (motion == value) return;
                if (CurrentDevice.motionList.Count == 0) return;
                motion = value;
                Item.axisNumber = motion.axisList.Select(x => string.Format("[{0}] {1}", x.axisNumber, x.AxisName)).ToArray();
            }
        }

        static DeviceInfo currentDevice;
        static DeviceInfo_Motion motion;

        public static bool isDevNumberChanging = false;
        public static int prvDeviceNumber = -1;
        public static d.DevType loadingDeviceType;

        /// <summary>The monitors' timers pause while the listeners switch to the new device.</summary>
        public static void DeviceChange()
        {
            if (deviceNumberChangeEvent == null) return;
            v.isMainStateRun = false;
            List.motionTimer.ForEach(x => x.Stop());
            isDevNumberChanging = true;
            if (AppSetup.isMotionOne && CurrentMotion != null)
            {
                foreach (AxisInfo a in CurrentMotion.axisList) a.isVisible = false;
                if (CurrentMotion.AxisCount != 0) CurrentMotion[0].isVisible = true;
            }
            if (CurrentMotion != null && CurrentMotion.AxisCount > 0)
            {
                Axis.CurrentAxis = CurrentMotion[0];
                Axis.prvAxisNumber = -1;
            }
            if (CurrentMotion != null) CurrentMotion.MonitorAxis.MonitorAxisUpdate();
            deviceNumberChangeEvent(null, null);
            isDevNumberChanging = false;
            v.isMainStateRun = true;
            List.motionTimer.ForEach(x => x.Start());
        }
    }

    /// <summary>
    /// The selected axis; listeners hear when it changes.
    /// </summary>
    public static class Axis
    {
        public delegate void axisNumberChangeHandler(object sender, EventArgs e);
        public static event axisNumberChangeHandler axisNumberChangeEvent;

        /// <summary>With no module or no axes it is emptyAxis.</summary>
        public static AxisInfo CurrentAxis
        {
            get
            {
                if (Device.CurrentMotion == null || Device.CurrentMotion.AxisCount == 0) return emptyAxis;
                return currentAxis;
            }
            set
            {
                if (currentAxis != null) prvAxisNumber = currentAxis.axisNumber;
                if (Device.CurrentMotion.AxisCount != 0)
                {
                    currentAxis = value;
                    if (v.isLoadComplete) AxisChange();
                }
                else currentAxis = emptyAxis;
            }
        }

        static AxisInfo currentAxis;
        public static int prvAxisNumber = -1;
        public static AxisInfo emptyAxis;

        public static void AxisChange()
        {
            if (axisNumberChangeEvent != null && !Device.isDevNumberChanging) axisNumberChangeEvent(null, null);
        }
    }

    /// <summary>
    /// The selected axes as a bit mask; listeners hear when it changes.
    /// </summary>
    public static class AxisMask
    {
        public delegate void axisMaskChangeHandler(object sender, AxisMaskChangeEventArgs e);
        public static event axisMaskChangeHandler axisMaskChangeEvent;

        public static int CurrentAxisMask
        {
            get { return currentAxisMask; }
            set
            {
                if (currentAxisMask == value) return;
                currentAxisMask = value;
                if (v.isLoadComplete && axisMaskChangeEvent != null && prvAxisMask != currentAxisMask)
                {
                    axisMaskChangeEvent(null, new AxisMaskChangeEventArgs(currentAxisMask));
                    prvAxisMask = currentAxisMask;
                }
            }
        }

        static int prvAxisMask = 0;
        static int currentAxisMask = 0;
    }

    /// <summary>
    /// The kind of screen in use (single axis, interpolation, ...); listeners hear when it changes.
    /// </summary>
    public static class FormType
    {
        public delegate void formTypeChangeHandler(object sender, FormTypeChangeEventArgs e);
        public static event formTypeChangeHandler formTypeChangeEvent;
        public static d.formType formType = d.formType.NONE;

        public static d.formType CurrentFormType
        {
            get { return formType; }
            set
            {
                formType = value;
                formTypeChangeEvent?.Invoke(null, new FormTypeChangeEventArgs(value));
            }
        }
    }

    /// <summary>
    /// The navigator's text: a screen tells which part the mouse is over, the navigator shows it.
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
    /// The drop-down lists of the property grids. The index of a text is the value the driver takes.
    /// </summary>
    public static class Item
    {
        public static string[] axisNumber = new string[0];
        public static string[] enable = { "Disable", "Enable" };
        public static string[] logic = { "Active Low", "Active High" };
        public static string[] edge = { "Falling Edge", "Rising Edge" };
        public static string[] speedMode = { "Constant", "Trapezoidal", "S_Curve" };
        public static string[] stopMode = { "Emergency Stop", "Decel Stop" };
        public static string[] direction = { "CW", "CCW" };
        public static string[] controlMode = { "Position", "Velocity", "Torque" };
        public static string[] absMode = { "Relative", "Absolute" };
        public static string[] roundData = { "NONE", "BLEND", "USER" };
        public static string[] source = { "Command", "Feedback" };
        public static string[] graphSource = { "Raw Value", "Converted Value" };
        public static string[] latchMode = { "Falling Edge", "Rising Edge", "Both Edges" };
        public static string[] ixMode = { "Linear", "Circular" };
        public static string[] inputMode = { "1X A/B", "2X A/B", "4X A/B", "CW/CCW", "Step/Dir" };
        public static string[] outputMode = { "OUT/DIR", "CW/CCW", "A/B Phase" };
        public static string[] nelSignal = { "Limit", "Home", "Disable" };
        public static string[] pelSignal = { "Limit", "Home", "Disable" };
        public static string[] ringCounterDirection = { "Up", "Down" };
        public static string[] sdOffsetType = { "Distance", "Time" };
        public static string[] extStopSource = { "DI", "Latch" };
        public static string[] syncType_P = { "Stop", "Emergency Stop", "Soft Limit Stop", "Drive", "Drive and Linear Interpolation" };
        public static string[] syncMethod_P = { "None", "After Done", "At Command Position", "At Reached Position" };
        public static string[] syncType_E = { "Stop", "Emergency Stop", "Drive" };
        public static string[] syncMethod_E = { "None", "After Done", "At Position" };
        public static string[] aioMode = { "Volt", "Current", "Digit" };
        public static string[] aioMode_Digit = { "Digit" };
        public static string[] aioMode_Volt = { "Volt" };
        public static string[] aioMode_VoltDigit = { "Volt", "Digit" };
        public static string[] aioRange_cEIP = Shared004.AioRangeConverter_cEIP.aioRange;
        public static string[] aioRange_CPLX2 = Shared004.AioRangeConverter_CPLX20x.aioRange;
        public static string[] aioRange_SDLX10xDX = Shared004.AioRangeConverter_SDLX10xDX.aioRange;
        public static string[] waveFormType = { "DC", "Sine", "Square", "Triangle", "Sawtooth" };
        public static string[] filterFreq = { "None", "1MHz", "500kHz", "100kHz", "10kHz", "1kHz" };
        public static string[] ioFormColumn = { "1", "2", "4", "8" };
        public static string[] ioChannelDisplayType = { "Bit", "Byte", "Word" };
        public static string[] dioMode = { "Input", "Output" };
        public static string[] dioUsage = { "General", "Interrupt" };
        public static string[] dioUsage_LX2 = { "General", "Interrupt", "Counter" };
        public static string[] comPort = System.IO.Ports.SerialPort.GetPortNames();
        // The serial screen starts at baud rate 7 and data bit 2 (9600 and 8, the other version's defaults).
        public static string[] baudRate = { "75", "110", "300", "600", "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
        public static string[] dataBit = { "6", "7", "8" };
        public static string[] stopBit = { "None", "One", "Two", "OnePointFive" };
        public static string[] parityBit = { "None", "Odd", "Even", "Mark", "Space" };
        public static string[] handShake = { "None", "XOnXOff", "RequestToSend", "RequestToSendXOnXOff" };
        public static string[] serialType = { "RS232", "RS422", "RS485" };

        /// <summary>The index of a text in a list, or of the home mode "MODE n : ..." whose number it is; -1 if neither is there.</summary>
        public static int ArrayFind(string[] list, string text)
        {
            int i = Array.IndexOf(list, text);
            return i >= 0 ? i : Array.FindIndex(list, s => s.Split(':')[0].Trim() == "MODE " + text);
        }
    }

    /// <summary>
    /// Small helpers the screens share.
    /// </summary>
    public static class f
    {
        public static int ArrayFind(string[] list, string text) { return Item.ArrayFind(list, text); }

        /// <summary>Hovering a screen, or any control on it, tells the navigator the screen's name.</summary>
        public static void SetMouseHoverEvent(Control control, string name)
        {
            control.MouseHover += (s, e) => NaviInfo.InfoUpdate(name);
            foreach (Control c in control.Controls) SetMouseHoverEvent(c, name);
        }

        /// <summary>The folder where the screens save their work data, made if missing.</summary>
        public static string GetWorkDataPath()
        {
            string path = Path.Combine(Application.StartupPath, "WorkData");
            Directory.CreateDirectory(path);
            return path;
        }
    }

    /// <summary>The index of a text in one of the Item lists, written as list.ArrayFind(text).</summary>
    public static class ItemListExtensions
    {
        public static int ArrayFind(this string[] list, string text) { return Item.ArrayFind(list, text); }
    }

    public static class Utils
    {
        public static int ArrayFind(string[] list, string text) { return Item.ArrayFind(list, text); }
    }

    /// <summary>
    /// Number and file helpers.
    /// </summary>
    public static class Func
    {
        /// <summary>"0x1A00" → 0x1A00.</summary>
        public static int HexToHexInt(string text) { return Convert.ToInt32(text.Trim().Substring(2), 16); }

        /// <summary>"6656" → 6656.</summary>
        public static int DecToHexInt(string text) { return Convert.ToInt32(text.Trim(), 10); }

        /// <summary>The file's version, e.g. "4.1.0.2", or empty when it has none.</summary>
        public static string fileVersionInfo(string path) { return FileVersionInfo.GetVersionInfo(path).FileVersion ?? string.Empty; }
    }

    /// <summary>
    /// One ini file: sections of key=value lines, read and written as plain text.
    /// </summary>
    public class ProjectInfoByIni
    {
        readonly string iniPath;

        public ProjectInfoByIni(string path) { iniPath = path; }

        List<string> Lines() { return File.Exists(iniPath) ? File.ReadAllLines(iniPath).ToList() : new List<string>(); }

        /// <summary>The range of a section's lines after its header: [start, end).</summary>
        static void Find(List<string> lines, string section, out int header, out int end)
        {
            header = lines.FindIndex(l => l.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase));
            end = header;
            if (header < 0) return;
            end = header + 1;
            while (end < lines.Count && !lines[end].TrimStart().StartsWith("[")) end++;
        }

        /// <summary>The key's value, empty when the file, section or key is missing.</summary>
        public string GetIniValue(string Section, string Key)
        {
            var lines = Lines();
            Find(lines, Section, out int header, out int end);
            for (int i = header + 1; header >= 0 && i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && lines[i].Substring(0, eq).Trim().Equals(Key, StringComparison.OrdinalIgnoreCase)) return lines[i].Substring(eq + 1).Trim();
            }
            return string.Empty;
        }

        /// <summary>The section's "key=value" lines.</summary>
        public string[] GetIniValueMulti(string Section)
        {
            var lines = Lines();
            Find(lines, Section, out int header, out int end);
            if (header < 0) return new string[0];
            return lines.Skip(header + 1).Take(end - header - 1).Where(l => l.Contains("=")).Select(l => l.Trim()).ToArray();
        }

        /// <summary>Writes the key, adding the section or key (and the file) when missing.</summary>
        public void SetIniValue(string Section, string Key, string Value)
        {
            var lines = Lines();
            Find(lines, Section, out int header, out int end);
            if (header < 0)
            {
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            else
            {
                int at = -1;
                for (int i = header + 1; i < end; i++)
                {
                    int eq = lines[i].IndexOf('=');
                    if (eq > 0 && lines[i].Substring(0, eq).Trim().Equals(Key, StringComparison.OrdinalIgnoreCase)) at = i;
                }
                if (at >= 0) lines[at] = Key + "=" + Value; else lines.Insert(end, Key + "=" + Value);
            }
            string dir = Path.GetDirectoryName(iniPath);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            File.WriteAllLines(iniPath, lines);
        }
    }

    /// <summary>
    /// The splash screen shown while the program starts: one line of status under the program's name. It lives on the
    /// thread that loads (the main form's), from the first status after ShowSplashScreen to CloseSplashScreen, and is
    /// redrawn at each status: a window run by a second thread would share the display connection with the main
    /// window's, which stalls the main thread under Mono's X11.
    /// </summary>
    public static class Loading
    {
        static Form splash;
        static Label status;
        static volatile bool requested;

        /// <summary>Asks for the splash (the start queues this on a pool thread); the next status shows it.</summary>
        public static void ShowSplashScreen(object state) { requested = true; }

        static void Set(string text, Color color)
        {
            if (splash == null)
            {
                if (!requested) return;
                requested = false;
                splash = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterScreen, Size = new Size(420, 120), BackColor = Color.FromArgb(41, 57, 85), ShowInTaskbar = false, TopMost = true };
                splash.Controls.Add(new Label { Text = "MotionBuilder4", ForeColor = Color.White, Font = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold), Dock = DockStyle.Top, Height = 60, TextAlign = ContentAlignment.MiddleCenter });
                status = new Label { ForeColor = Color.White, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
                splash.Controls.Add(status);
                status.BringToFront();
                splash.Show();
            }
            if (splash.InvokeRequired) { splash.BeginInvoke(new Action(() => Set(text, color))); return; }
            status.Text = text;
            status.ForeColor = color;
            splash.Refresh();
        }

        public static void UpdateText(string text) { Set(text, Color.White); }

        public static void UpdateTextWithStatus(string text, TypeOfMessage type)
        {
            Set(text, type == TypeOfMessage.Success ? Color.LightGreen : type == TypeOfMessage.Warning ? Color.Yellow : Color.Red);
        }

        public static void CloseSplashScreen()
        {
            requested = false;
            var form = splash;
            splash = null;
            if (form == null || form.IsDisposed) return;
            if (form.InvokeRequired) form.BeginInvoke(new Action(form.Close)); else form.Close();
        }
    }
}
