using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElvaVia;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.AddMonitor
{
    /// <summary>
    /// The DLL logger: the driver's debug log of the current device (the pulse board's file log, the EtherCAT library's
    /// log) with its level and type on the ribbon, and the Detail, Simple and Filter views docked in it. The views follow
    /// the events raised here: Cleared, Dumped, FileLoaded (a log file read into DllLogData.list) and FilterChanged.
    /// </summary>
    public class formDllLogger : DockContent
    {
        public event EventHandler Cleared;
        public event EventHandler Dumped;
        public event EventHandler FileLoaded;
        public event EventHandler FilterChanged;
        public event EventHandler SimpleViewFileLoadEnd;

        public Logger logInfo = new Logger();
        internal IDllLogger logger;
        public CancellationTokenSource cts = new CancellationTokenSource();

        public formDetail textViewer;
        public formSimple simpleViewer;
        public formFilter filterViewer;
        Scripter.formFind searchViewer;

        public Ribbon rbMenu;
        public RibbonButton btnSearch, btnAutoScroll;
        RibbonButton btnErrorOnly;
        readonly RibbonButton[] levelButtons = new RibbonButton[5];
        readonly RibbonButton[] typeButtons = new RibbonButton[4];
        DockPanel dockPanel;

        public bool ErrorOnly => btnErrorOnly.Checked;

        /// <summary>The driver's log level (0 disables it), read and written through the device's logger.</summary>
        public int LogLevel
        {
            get { return logger == null ? 0 : logger.LogLevel; }
            set { if (logger != null) logger.LogLevel = value; }
        }

        public formDllLogger()
        {
            InitializeComponent();
            Directory.CreateDirectory(logInfo.dirPath);

            textViewer = new formDetail(this);
            simpleViewer = new formSimple(this);
            filterViewer = new formFilter(this);
            textViewer.Show(dockPanel, DockState.Document);
            simpleViewer.Show(dockPanel, DockState.Document);
            filterViewer.Show(dockPanel, DockState.DockLeft);
            textViewer.Activate();

            UpdateDevice(null, null);
            WelredexSys.deviceNumberChangeEvent += UpdateDevice;
        }

        /// <summary>The logger of the current device: the pulse board's or EtherCAT's; other devices keep no DLL log.</summary>
        void UpdateDevice(object sender, EventArgs e)
        {
            logger?.Dispose();
            logger = null;
            switch (WelredexSys.Device?.DeviceType)
            {
                case DevType.PCI_Pulse:
                    logger = new DllLogger_Pulse(this);
                    break;
                case DevType.EtherCAT:
                    logger = new DllLogger_EtherCAT(this);
                    break;
                default:
                    Log.Add(new LogInfo("DLL Logger", "UpdateDevice", "Unsupported Function", ElvaVia.LogLevel.ERROR));
                    break;
            }
            rbMenu.Enabled = logger != null;
            logger?.InitLogInfo();
            SetLevelButton();
        }

        public void SetLevelButton()
        {
            int level = LogLevel;
            for (int i = 0; i < levelButtons.Length; i++) levelButtons[i].Checked = i == level;
            for (int i = 0; i < typeButtons.Length; i++)
                if (typeButtons[i] != null) typeButtons[i].Checked = logger != null && logger.LogType == i;
        }

        public void Clear()
        {
            LazySingleTone<DllLogData>.t.Clear();
            Cleared?.Invoke(this, EventArgs.Empty);
        }

        public void RaiseFilterChanged() => FilterChanged?.Invoke(this, EventArgs.Empty);

        public void RaiseSimpleViewLoadEnd() => SimpleViewFileLoadEnd?.Invoke(this, EventArgs.Empty);

        /// <summary>A log file read into the views (a dump or one the user opens).</summary>
        void LoadFile(string path)
        {
            var data = LazySingleTone<DllLogData>.t;
            data.simpleLogList.Clear();
            if (data.Load(path)) FileLoaded?.Invoke(this, EventArgs.Empty);
        }

        void btnLevel_Click(object sender, EventArgs e) => LogLevel = Array.IndexOf(levelButtons, sender);

        void btnType_Click(object sender, EventArgs e)
        {
            logger.LogType = Array.IndexOf(typeButtons, sender);
            SetLevelButton();
        }

        void btnOpen_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { InitialDirectory = logInfo.dirPath, Filter = "Log (*.log;*.txt)|*.log;*.txt|All (*.*)|*.*" })
                if (dlg.ShowDialog() == DialogResult.OK) LoadFile(dlg.FileName);
        }

        /// <summary>The views read what the log holds: the lines the viewer received (type 2), else the log's file (for
        /// EtherCAT's memory log the file the logger dumps it to).</summary>
        void btnDump_Click(object sender, EventArgs e)
        {
            Dumped?.Invoke(this, EventArgs.Empty);
            var data = LazySingleTone<DllLogData>.t;
            if (logger.LogType == 2)
            {
                data.simpleLogList.Clear();
                data.list = data.logList.SelectMany(text => text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)).ToList();
                FileLoaded?.Invoke(this, EventArgs.Empty);
            }
            else if (File.Exists(logInfo.filePath)) LoadFile(logInfo.filePath);
        }

        void btnErrorOnly_Click(object sender, EventArgs e) => filterViewer.FilterChange();

        void btnSearch_Click(object sender, EventArgs e)
        {
            if (btnSearch.Checked)
            {
                searchViewer = new Scripter.formFind(textViewer.rtbLog);
                WelredexControl.FindForm.FindAllPerformed += searchViewer.UpdateResult;
                searchViewer.FormClosing += (s, ea) =>
                {
                    WelredexControl.FindForm.FindAllPerformed -= ((Scripter.formFind)s).UpdateResult;
                    btnSearch.Checked = false;
                };
                searchViewer.Show(dockPanel, DockState.DockBottom);
            }
            else searchViewer?.Close();
        }

        void formDllLogger_FormClosing(object sender, FormClosingEventArgs e)
        {
            WelredexSys.deviceNumberChangeEvent -= UpdateDevice;
            cts.Cancel();
            logger?.Dispose();
            foreach (var view in dockPanel.Contents.OfType<DockContent>().ToList()) view.Close();
        }

        static RibbonButton Button(RibbonPanel panel, string text, EventHandler click, bool checkOnClick = false, string group = null)
        {
            var btn = new RibbonButton(text) { CheckOnClick = checkOnClick, CheckedGroup = group, MinimumSize = new Size(60, 0) };
            btn.Click += click;
            panel.Items.Add(btn);
            return btn;
        }

        void InitializeComponent()
        {
            rbMenu = new Ribbon { Dock = DockStyle.Top, Height = 125, CaptionBarVisible = false, Font = new Font("맑은 고딕", 9F) };
            var tab = new RibbonTab { Text = "DLL Log" };
            var pnlLevel = new RibbonPanel { Text = "Level" };
            var pnlType = new RibbonPanel { Text = "Type" };
            var pnlLog = new RibbonPanel { Text = "Log" };
            var pnlView = new RibbonPanel { Text = "View" };
            string[] levels = { "Disable", "Error", "Command", "Except", "All" };
            for (int i = 0; i < levelButtons.Length; i++)
                levelButtons[i] = Button(pnlLevel, string.Format("{0} : {1}", i, levels[i]), btnLevel_Click, true, "Level");
            typeButtons[0] = Button(pnlType, "File", btnType_Click, true, "Type");
            typeButtons[2] = Button(pnlType, "Viewer", btnType_Click, true, "Type");
            typeButtons[3] = Button(pnlType, "Memory", btnType_Click, true, "Type");
            Button(pnlLog, "Open", btnOpen_Click);
            Button(pnlLog, "Dump", btnDump_Click);
            Button(pnlLog, "Clear", (s, e) => Clear());
            btnErrorOnly = Button(pnlView, "Error Only", btnErrorOnly_Click, true);
            btnAutoScroll = Button(pnlView, "Auto Scroll", (s, e) => { }, true);
            btnAutoScroll.Checked = true;
            btnSearch = Button(pnlView, "Search", btnSearch_Click, true);
            tab.Panels.AddRange(new[] { pnlLevel, pnlType, pnlLog, pnlView });
            rbMenu.Tabs.Add(tab);
            rbMenu.ActiveTab = tab;

            // DockPanelSuite shows no window in a dock panel without a theme: the main window's one.
            dockPanel = new DockPanel { Dock = DockStyle.Fill, DocumentStyle = DocumentStyle.DockingWindow, Theme = FormManager.Theme(AppSetup.t.style.ColorMode) };

            ClientSize = new Size(1000, 700);
            Name = "formDllLogger";
            Text = "DLL Logger";
            Controls.Add(dockPanel);
            Controls.Add(rbMenu);
            FormClosing += formDllLogger_FormClosing;
        }
    }
}
