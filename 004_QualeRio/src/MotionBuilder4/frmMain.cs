/*
 * Main window of the motion tool: a docking panel hosts the tool windows, and ribbon buttons
 * switch between saved layouts. Each layout handler stops background work with pauseEvent and
 * v.isMainStateRun, and tears the current layout down through ResetDockPanel. It then passes a
 * layout config file to DockPanel_Load and resumes work. ResetDockPanel builds fresh digital and
 * analog IO windows for every device before it disposes the panel, then puts those new windows
 * back into each device's lists. The theme and clear handlers reuse this teardown, so any change
 * to ResetDockPanel affects every layout switch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;
using static MotionBuilder4.d;
using MotionBuilder4.Win32;

namespace MotionBuilder4
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Callback type the docking library uses to map saved content back to windows when a
        /// layout is read from XML.
        /// </summary>
        private DeserializeDockContent deserializeDockContent;

        private formSetup_Main Setup_Main;
        private formDevList DeviceList;
        private formNavigator Navigator;
        private ucLogView ucLogView;
        private formLogView LogView;
        private formServoTune ServoTune;
        private formFirmUp FwUpdater;
        private formCMD CmdControl;
        private formDllFinder DllFinder;
        private formAxisList AxisList;
        private formDeviceInfo DeviceInfo;
        private formSxSetSpeed SxSetSpeed;
        private formIxSetSpeed IxSetSpeed;
        private formHomeSetSpeed HomeSetSpeed;
        private TreeView deviceTree;
        private formInterruptMonitor InterruptMonitor;
        private formReadRegister RegisterMonitor;
        private formReadDll LibMonitor;
        private formEcatSlaveRW slaveRW;
        private formServoList ServoList;
        private formPosition PositionList;
        private formSignal SignalList;
        private formEmulator Emulator;
        private formAlMonitor AlMonitor;
        private formPMonitor PMonitor;
        private formSetup_Motion Setup;
        private formHomeReturn HomeReturn;
        /// <summary>
        /// SingleAxis, MultiAxes, IxLine and Torque all share the formSingleAxis window type, just
        /// as IxArc and IxHelicarl share formIxArc.
        /// </summary>
        private formSingleAxis SingleAxis;
        private formSingleAxis MultiAxes;
        private formSingleAxis IxLine;
        private formSingleAxis Torque;
        private formIxArc IxArc;
        private formIxArc IxHelicarl;
        private formIxSpline IxSpline;
        private formListedMotion ListedMotion;
        private formPtMotion PtMotion;
        private formAutoTorque AutoTorque;
        private formMprLin2X Mpr2X;
        private formIxVia IxVia;
        private formGantry Gantry;
        private formLatch Latch;
        private formExternalSwitch ExternalSwitch;
        private formManualPulsar ManualPulsar;
        private formCMP CMP;
        private formSerial Serial;

        private IoCheck DiCheck;
        private IoCheck DoCheck;
        private IoCheck AiCheck;
        private IoCheck CntCheck;
        private IoCheck PgCheck;
        private string[] module;

        private TreeNode treeNode;
        private DeviceInfo currentDevice;
        private DeviceInfo ioDevice;

        public Ribbon rbMenu;
        private RibbonTab rbTabMain;
        private RibbonPanel rbPnlPjt;
        private RibbonButton rbBtnDeviceLoad;
        private RibbonButton rbBtnSave;
        private RibbonTab rbTabMotionView;
        private RibbonPanel rbPnlDevice;
        private RibbonButton rbBtnNavigator;
        private RibbonTab rbTabIO;
        public RibbonButton rbBtnDevList;
        private DockPanel dockPanel;
        private RibbonPanel rbPnlConfig;
        private RibbonButton rbBtnLogView;
        private RibbonButton rbBtnAxisList;
        private RibbonButton rbBtnDeviceInfo;
        private RibbonButton rbBtnSxSetSpeed;
        public RibbonPanel rbPnlDi;
        private RibbonButton rbBtnServoList;
        private RibbonButton rbBtnPosition;
        private RibbonButton rbBtnSignal;
        private RibbonButton rbBtnEmulator;
        private RibbonButton rbBtnGraph;
        private RibbonButton rbBtnInterrupt;
        private System.Windows.Forms.Timer t_DiList;
        private RibbonButton rbBtnIxSetSpeed;
        private RibbonButton rbBtnHomeSetSpeed;
        private RibbonButton rbBtnTorque;
        private RibbonButton rbBtnLoad;
        private RibbonPanel rbPnlMonitor;
        private System.Windows.Forms.Timer t_DoList;
        private OpenFileDialog dlgOpenFile;
        public RibbonPanel rbPnlDo;
        private RibbonTab rbTabStyle;
        private RibbonPanel pnlStyleCustom;
        private RibbonButton rbBtnStyleSave;
        private RibbonButton rbBtnStyleLoad;
        private RibbonButton rbBtnMotionMulti;
        private RibbonPanel rbPnlReset;
        private RibbonButton rbBtnFwReset;
        private RibbonButton rbBtnDeviceReset;
        private RibbonButton rbBtnCommReset;
        private RibbonPanel rbPnlTool;
        private RibbonPanel rbPnlTheme;
        private RibbonButton rbBtnBlackTheme;
        private RibbonButton rbBtnBlueTheme;
        public RibbonPanel rbPnlAi;
        public RibbonPanel rbPnlAo;
        private System.Windows.Forms.Timer t_AiList;
        public RibbonPanel rbPnlCounter;
        private System.Windows.Forms.Timer t_CounterList;
        private RibbonButton rbBtnDefaultTheme;
        private RibbonButton rbBtnStyleChange;
        private ContextMenuStrip cmsIO;
        private ToolStripMenuItem digitalInToolStripMenuItem;
        private ToolStripMenuItem digitalOutToolStripMenuItem;
        private ToolStripMenuItem analogInToolStripMenuItem;
        private ToolStripMenuItem analogOutToolStripMenuItem;
        private ToolStripMenuItem counterToolStripMenuItem;
        private ToolStripMenuItem serialToolStripMenuItem;
        private ToolStripMenuItem pulseGeneratorToolStripMenuItem;
        private RibbonButton rbBtnStyleClear;
        private RibbonButton rbBtnRegister;
        private RibbonButton rbBtnDllLog;
        private RibbonButton rbBtnSlaveRW;
        private RibbonPanel rbPnlAdditional_NEMO;
        private RibbonButton rbBtnAutoTorque;
        private RibbonButton rbBtnCmp_ECAT;
        private RibbonButton rbBtnMprLin2X;
        private RibbonPanel rbPnlPG;
        private RibbonButton rbBtnMotionOne;
        private RibbonButton rbBtnIxVia;
        private RibbonButton rbBtnGantry;
        private ContextMenuStrip cmsDevFind;
        private ToolStripMenuItem cEIPToolStripMenuItem;
        private ToolStripMenuItem pCIPulseToolStripMenuItem;
        private ToolStripMenuItem rTEXToolStripMenuItem;
        private ToolStripMenuItem mLink2ToolStripMenuItem;
        private ToolStripMenuItem mLink3ToolStripMenuItem;
        private ToolStripMenuItem sSCNET3ToolStripMenuItem;
        private ToolStripMenuItem etherCATToolStripMenuItem;
        private ToolStripMenuItem cNETToolStripMenuItem;
        private ToolStripMenuItem pCICPSDToolStripMenuItem;
        private ToolStripMenuItem pCIDasLxToolStripMenuItem;
        private ToolStripMenuItem pCIDXToolStripMenuItem;
        private RibbonPanel rbPnlAddMonitor;
        private RibbonButton rbBtnAlMonitor;
        private RibbonButton rbBtnMultiTorq;
        private RibbonButton rbBtnDeviceInstall;
        private RibbonPanel ribbonPanel1;
        private RibbonTab rbTabControl;
        private RibbonPanel rbPnlBasic;
        private RibbonPanel rbPnlAdvanced;
        private RibbonPanel rbPnlAdditional_Pulse;
        private RibbonButton rbBtnSetup;
        private RibbonButton rbBtnHomeReturn;
        private RibbonButton rbBtnSingleAxis;
        private RibbonButton rbBtnMultiAxes;
        private RibbonButton rbBtnIxLine;
        private RibbonButton rbBtnIxArc;
        private RibbonButton rbBtnIxHelical;
        private RibbonButton rbBtnIxSpline;
        private RibbonButton rbBtnListMotion;
        private RibbonButton rbBtnPtMotion;
        private RibbonButton rbBtnCmp;
        private RibbonButton rbBtnLatch;
        private RibbonButton rbBtnDr;
        private RibbonButton rbBtnMpg;
        private RibbonPanel rbPnlCustomDo;
        private RibbonButton rbBtnAddCustomDo;
        private RibbonPanel rbPnlCustomDi;
        private RibbonButton rbBtnAddCustomDi;
        private RibbonTab rbTabCustomIO;
        private RibbonButton rbBtnServoTune;
        private ToolStripMenuItem softEhterCATToolStripMenuItem;
        private RibbonButton rbBtnLight;
        private System.Windows.Forms.Timer t_PgList;
        public RibbonPanel rbPnlSerial;
        private RibbonButton rbBtnFwUpdater;
        private RibbonButton rbBtnPMonitor;
        private RibbonButton rbBtnCmd;
        private RibbonButton rbBtnDllFinder;

        /// <summary>
        /// Created non-signaled, so any thread waiting on it blocks until Set is called. Layout
        /// handlers Reset it before they tear the dock panel down and Set it again once the new
        /// layout is in place.
        /// </summary>
        private ManualResetEvent pauseEvent = new ManualResetEvent(false);

        private int errorCode = 0;
        private int nRtn = 0;
        private string slaveType = "";
        private bool isErrorOccured = false;

        /// <summary>
        /// Only the style-load and the two motion-layout handlers set this to true. Clearing the
        /// style leaves it unchanged.
        /// </summary>
        private bool isMotionInitComplete = false;
        /// <summary>
        /// Twelve images in a fixed order: 0-2 are DI, 3-5 DO, 6-7 Counter, then 8 DI_S_ON, 9
        /// DO_S_OFF, 10 DO_S_ON and 11 CNT_S. Code that indexes this array depends on that order.
        /// </summary>
        private Image[] imgList = new Image[] {  Properties.Resources.DI_0, Properties.Resources.DI_1, Properties.Resources.DI_2,
                                                Properties.Resources.DO_0, Properties.Resources.DO_1, Properties.Resources.DO_2,
                                                Properties.Resources.Counter_0, Properties.Resources.Counter_1,
                                                Properties.Resources.DI_S_ON, Properties.Resources.DO_S_OFF, Properties.Resources.DO_S_ON, Properties.Resources.CNT_S };

        List<d.DevType> installedDevList = new List<DevType>();


        #region IO RibbonMenu Visible 용 Button List
        /// <summary>
        /// Public per-kind lists of ribbon buttons for IO windows, one list for each IO kind, so
        /// code outside this class can show or hide the buttons of each kind.
        /// </summary>
        public List<RibbonButton> diBtnList = new List<RibbonButton>();
        public List<RibbonButton> customDiBtnList = new List<RibbonButton>();
        public List<RibbonButton> doBtnList = new List<RibbonButton>();
        public List<RibbonButton> customDoBtnList = new List<RibbonButton>();
        public List<RibbonButton> aiBtnList = new List<RibbonButton>();
        public List<RibbonButton> aoBtnList = new List<RibbonButton>();
        public List<RibbonButton> cntBtnList = new List<RibbonButton>();
        public List<RibbonButton> pgBtnList = new List<RibbonButton>();
        public List<RibbonButton> serialBtnList = new List<RibbonButton>();
        private List<TreeNode> deviceTreeList = new List<TreeNode>();
        #endregion

        private string path = string.Empty;

        bool isRbBtnDeviceLoadMouseDownApply = false;

        List<d.DevType> devList = new List<DevType>();

        Random rnd = new Random();

        private IContainer components = null;

        /// <summary>
        /// Subscribes to the static device-number and form-type change events, which then hold a
        /// reference to this form. It registers Escape as a Win32 hot key with id 0 and no
        /// modifiers. Reading Handle forces the window handle to be created, so WM_HOTKEY messages
        /// are delivered to this form.
        /// </summary>
        public frmMain ()
        {
            InitializeComponent();

            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(DeviceNumberChangeEventForRibbonMenu);
            FormType.formTypeChangeEvent += new FormType.formTypeChangeHandler(FormTypeChangeEvent);

            SafeNativeMethods.RegisterHotKey(Handle, 0, 0, (uint)Keys.Escape);
        }

        /// <summary>
        ///  Modi Style Chnage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbBtnStyleChange_Click(object sender, EventArgs e)
        {
            // When the style-change button is checked, the user can drag and redock windows. When
            // it is unchecked, the layout is locked.
            dockPanel.AllowEndUserDocking = rbBtnStyleChange.Checked;
        }

        /// <summary>
        /// Writes the current dock layout as XML to the chosen file, defaulting to
        /// CustomStyle.config in the Style folder under the startup path. After saving, it closes
        /// every document window, using MdiChildren in SystemMdi style and the panel's document
        /// list otherwise. Tool windows docked at the sides stay open. A cancelled dialog does
        /// nothing, and an exception is logged rather than thrown.
        /// </summary>
        private void rbBtnStyleSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfdlg = new SaveFileDialog();
            sfdlg.Filter = "Style File|*.config";
            sfdlg.FileName = "CustomStyle.config";
            sfdlg.InitialDirectory = String.Format("{0}\\Style", Application.StartupPath);
            sfdlg.Title = "Save The MotionBuilder4 Style File";

            if (sfdlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    FileInfo fi = new System.IO.FileInfo(Application.ExecutablePath);    // MV 실행시킨 Project의 경로
                    string path = sfdlg.FileName.ToString();

                    dockPanel.SaveAsXml(path);

                    if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
                    {
                        foreach (Form childForm in MdiChildren)
                            childForm.Close();
                    }
                    else
                        foreach (IDockContent document in dockPanel.DocumentsToArray())
                        {
                            document.DockHandler.Close();
                        }
                }
                catch (System.Exception ex)
                {
                    ucLogView.sLog.Add("Style", "rbBtnStyleSave_Click", ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// pauseEvent is reset before the dialog opens, so background work waits while the user
        /// chooses a file. The final Set sits outside the try block, so work resumes after a
        /// cancel, a failure or a success alike.
        /// </summary>
        private void rbBtnStyleLoad_Click(object sender, EventArgs e)
        {
            pauseEvent.Reset();
            dlgOpenFile.Filter = "style File |*.config";
            dlgOpenFile.Title = " Open The MotionBuilder4 style File";
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    FileInfo fi = new System.IO.FileInfo(Application.ExecutablePath);    // MV 실행시킨 Project의 경로
                    string path = dlgOpenFile.FileName.ToString();
                    // ResetDockPanel disposes the current panel, so it must run before the new
                    // layout is loaded.
                    ResetDockPanel();   //  dockpanel 리셋
                    v.isMainStateRun = false;

                    DockPanel_Load(path);

                    // DeviceList has to exist once the layout is loaded. If it does not, the
                    // NullReferenceException only reaches the catch block and is logged.
                    DeviceList.tvwDevList.ExpandAll(); //초기 Tree의 확장 상태를 보여준다 (열려진 형태)

                    v.isMainStateRun = true;
                    isMotionInitComplete = true;// 각 폼의 OnLoad조건 중 이 변수가 true일 때 비로소 Form의 폼을 true로 만들어서 접근 -> OnLoad false후 true가 되어야하니까(안그러면 초기화가 안떠서 GUI적용 안됨.)
                }
                catch (System.Exception ex)
                {
                    ucLogView.sLog.Add("Style", "rbBtnStyleLoad_Click", ex.Message.ToString());
                }
            }


            pauseEvent.Set();
        }



        /// <summary>
        /// Does nothing when no devices are present or when MotionMulti.config is missing from the
        /// Style folder under the startup path; a missing file is only logged. The DeviceInstall
        /// check state is saved first because ResetDockPanel clicks every checked ribbon button,
        /// which can clear it. The state is restored at the end.
        /// </summary>
        private void rbBtnMotionMulti_Click(object sender, EventArgs e)
        {
            if (List.device.Count == 0) return;
            bool deviceInstallChecked = rbBtnDeviceInstall.Checked;

            string path = String.Format("{0}\\Style\\MotionMulti.config", Application.StartupPath);
            if (File.Exists(path))
            {
                try
                {
                    pauseEvent.Reset();
                    v.isMainStateRun = false;

                    ResetDockPanel();

                    // For each device, axes in the first motion entry are made visible and its
                    // axis monitor is refreshed. Devices with no motion entry, or whose first
                    // entry has zero axes, are skipped.
                    foreach (DeviceInfo dev in List.device)
                    {
                        if (dev.motionList.Count == 0) continue;
                        {
                            if(dev.motionList[0].AxisCount == 0)
                            {
                                continue;
                            }
                            foreach (AxisInfo axis in dev.motionList[0].axisList)
                                axis.isVisible = true;
                            dev.motionList[0].MonitorAxis.MonitorAxisUpdate();
                        }                        
                    }

                    AppSetup.isMotionOne = false;
                    DockPanel_Load("Style\\MotionMulti.config");

                    // Selects axis 0 of the current motion when it has any axes. Otherwise the
                    // current axis keeps its old value.
                    if (Device.CurrentMotion.AxisCount > 0) Axis.CurrentAxis = Device.CurrentMotion[0];

                    DeviceList.tvwDevList.ExpandAll();

                    pauseEvent.Set();
                    v.isMainStateRun = true;
                    isMotionInitComplete = true;

                    // Here isMotionOne is false, so Panel2Collapsed becomes true and the second
                    // pane of the servo list is hidden in the multi-axis layout.
                    if (ServoList != null) ServoList.scMain.Panel2Collapsed = !AppSetup.isMotionOne;
                    rbBtnDeviceInstall.Checked = deviceInstallChecked;
                }
                catch (System.Exception ex)
                {
                    ucLogView.sLog.Add("Style", "rbBtnMotionMulti_Click", ex.Message.ToString());
                }
            }
            else
            {
                ucLogView.sLog.Add("Style", "rbBtnMotionMulti_Click", "Can not find file : MotionMulti.config");
            }
        }
        // Axis Single MDI 채우기.
        private void rbBtnMotionOne_Click(object sender, EventArgs e)
        {
            if (List.device.Count == 0) return;
            bool deviceInstallChecked = rbBtnDeviceInstall.Checked;
            string path = String.Format("{0}\\Style\\MotionOne.config", Application.StartupPath);
            if (File.Exists(path))
            {
                try
                {
                    pauseEvent.Reset();
                    v.isMainStateRun = false;


                    ResetDockPanel();

                    if (Device.CurrentMotion.AxisCount != 0)
                    {
                        Axis.CurrentAxis = Device.CurrentMotion[0];  // current Axis 0번으로 바꿔줌.

                        for (int i = 0; i < Device.CurrentMotion.AxisCount; i++) 
                        {
                            Device.CurrentMotion[i].isVisible = false;
                        }
                        Axis.prvAxisNumber = -1;

                        Device.CurrentMotion[0].isVisible = true;
                        Device.CurrentMotion.MonitorAxis.MonitorAxisUpdate();
                    }

                    // The flag is set before the layout loads, so anything it triggers already
                    // sees single-axis mode. The theme handler later reads it to pick which layout
                    // to rebuild.
                    AppSetup.isMotionOne = true;
                    DockPanel_Load("Style\\MotionOne.config");

                    DeviceList.tvwDevList.ExpandAll();

                    pauseEvent.Set();
                    v.isMainStateRun = true;
                    isMotionInitComplete = true;

                    rbBtnDeviceInstall.Checked = deviceInstallChecked;
                }
                catch (System.Exception ex)
                {
                    ucLogView.sLog.Add("Style", "rbBtnMotionOne_Click", ex.Message.ToString());
                }
            }
            else
            {
                ucLogView.sLog.Add("Style", "rbBtnMotionOne_Click", "Can not find file : MotionOne.config");
            }
        }

        /// <summary>
        /// Empties the layout without loading a config file. The panel's theme is captured first
        /// because ResetDockPanel disposes the panel that owns it. DeviceInstall is captured for
        /// the same reason as in the layout handlers. isMotionInitComplete is left as it is.
        /// </summary>
        private void rbBtnStyleClear_Click(object sender, EventArgs e)
        {
            pauseEvent.Reset();
            v.isMainStateRun = false;
            bool deviceInstallChecked = rbBtnDeviceInstall.Checked;
            var theme = dockPanel.Theme;

            ResetDockPanel();

            try
            {
                // A new panel is needed because ResetDockPanel disposed the old one. Parent and
                // Controls.Add both attach it to this form. It keeps the theme in use.
                dockPanel = new DockPanel()
                {
                    Theme = theme,
                    Dock = DockStyle.Fill,
                    Name = "dockPanel",
                    Parent = this,
                    BorderStyle = BorderStyle.None,
                    DocumentStyle = DocumentStyle.DockingWindow,
                    AllowEndUserDocking = false,
                    Location = new Point(0, 138),
                    Size = new Size(1196, 592),
                    DefaultFloatWindowSize = new Size(700, 500)

                };

                // The width of the dock window at index 1 is limited to 150-300 pixels. A height
                // of 0 in these WinForms sizes means the height is not constrained.
                dockPanel.DockWindows[1].MaximumSize = new Size(300, 0);
                dockPanel.DockWindows[1].MinimumSize = new Size(150, 0);

                Controls.Add(dockPanel);
                // Brings the new panel to the front of the z-order so it fills the area left over
                // by the other docked controls, such as the ribbon, instead of lying under them.
                dockPanel.BringToFront();
                rbBtnDeviceInstall.Checked = deviceInstallChecked;

                pauseEvent.Set();
                v.isMainStateRun = true;
            }
            catch (System.Exception ex)
            {
                ucLogView.sLog.Add("Style", "rbBtnStyleClear_Click", ex.Message.ToString());
            }
        }

        /// <summary>
        /// The clicked button's text picks the color mode, so the ribbon labels must match these
        /// four strings. Any other text leaves the mode unchanged but still rebuilds the layout.
        /// </summary>
        private void rbBtnTheme_Click(object sender, EventArgs e)
        {
            bool deviceInstallChecked = rbBtnDeviceInstall.Checked;
            switch (((RibbonButton)sender).Text)
            {
                case "Gray":
                    AppSetup.ColorMode = colorMode.DEFAULT;
                    break;

                case "Blue":
                    AppSetup.ColorMode = colorMode.BLUE;
                    break;

                case "Black":
                    AppSetup.ColorMode = colorMode.BLACK;
                    break;

                case "Light":
                    AppSetup.ColorMode = colorMode.LIGHT;
                    break;
            }

            // The layout handler currently in use is run again, so the dock panel is torn down and
            // reloaded with the new color mode. For example, with isMotionOne true, the
            // single-axis layout is rebuilt.
            if (AppSetup.isMotionOne) rbBtnMotionOne.PerformClick();
            else rbBtnMotionMulti.PerformClick();

            rbBtnDeviceInstall.Checked = deviceInstallChecked;
        }

        /// <summary>
        /// Rebuilds the IO windows before the panel is disposed. For each device, new DI, DO, AI
        /// and AO windows are built with the same constructor arguments as the old ones and
        /// collected into flat lists in device order. Every checked ribbon button is then clicked
        /// to turn it off, and the panel is disposed. The new windows go back into the devices'
        /// lists and UpdateIoForm(false) runs. Any failure is logged, not thrown.
        /// </summary>
        private void ResetDockPanel()
        {
            try
            {
                List<formDIO> diList = new List<formDIO>();
                List<formDIO> doList = new List<formDIO>();
                List<formAI> aiList = new List<formAI>();
                List<formAO> aoList = new List<formAO>();
                List<formCounter> cntList = new List<formCounter>();
                List<formPG> pgList = new List<formPG>();
                List<formSerial> SerialList = new List<formSerial>();
                List<formCustomIO> customDiList = new List<formCustomIO>();
                List<formCustomIO> customDoList = new List<formCustomIO>();

                foreach (DeviceInfo add in List.device)
                {
                    DeviceInfo dev = add as DeviceInfo;

                    for (int i = 0; i < dev.diList.Count; i++)
                    {
                        // The DI copy takes the old window's Text, while the DO, AI and AO copies
                        // take formName as their Text.
                        diList.Add(new formDIO(dev.diList[i].deviceType, dev.diList[i].subType, false, dev.diList[i].index, dev.diList[i].indexOnDevice, dev.diList[i].deviceID, dev.diList[i].channelCount, dev.diList[i].channelOffset, dev.diList[i].hDevice));
                        diList[diList.Count - 1].Text = dev.diList[i].Text;
                        diList[diList.Count - 1].formName = dev.diList[i].formName;
                    }

                    for (int i = 0; i < dev.doList.Count; i++)
                    {
                        doList.Add(new formDIO(dev.doList[i].deviceType, dev.doList[i].subType, true, dev.doList[i].index, dev.doList[i].indexOnDevice, dev.doList[i].deviceID, dev.doList[i].channelCount, dev.doList[i].channelOffset, dev.doList[i].hDevice));
                        doList[doList.Count - 1].Text = dev.doList[i].formName;
                        doList[doList.Count - 1].formName = dev.doList[i].formName;
                    }

                    for (int i = 0; i < dev.aiList.Count; i++)
                    {
                        aiList.Add(new formAI(dev.aiList[i].deviceType, dev.aiList[i].slaveInfo, dev.aiList[i].deviceIndex, dev.aiList[i].deviceID, dev.aiList[i].channelCount, dev.aiList[i].channelOffset, dev.aiList[i].hDevice));
                        aiList[aiList.Count - 1].Text = dev.aiList[i].formName;
                        aiList[aiList.Count - 1].formName = dev.aiList[i].formName;
                    }

                    for (int i = 0; i < dev.aoList.Count; i++)
                    {
                        aoList.Add(new formAO(dev.aoList[i].deviceType, dev.aoList[i].slaveInfo, dev.aoList[i].deviceIndex, dev.aoList[i].deviceID, dev.aoList[i].channelCount, dev.aoList[i].channelOffset, dev.aoList[i].hDevice));
                        aoList[aoList.Count - 1].Text = dev.aoList[i].formName;
                        aoList[aoList.Count - 1].formName = dev.aoList[i].formName;
                    }
                }

                // Clicking each checked button runs its own handler, which unchecks CheckOnClick
                // buttons. Callers restore the DeviceInstall state afterwards for this reason.
                foreach (RibbonTab tab  in this.rbMenu.Tabs)
                {
                    foreach (RibbonPanel pnl in tab.Panels)
                    {
                        foreach (RibbonButton btn in pnl.Items)
                            if (btn != null && btn.Checked) btn.PerformClick();
                    }
                }

                Thread.Sleep(10);

                try
                {
                    // If disposal fails, the method returns at once. The devices then still refer
                    // to their old IO windows, UpdateIoForm does not run, and the error is logged
                    // only when LogView is set.
                    dockPanel.Dispose();
                }
                catch (Exception ex)
                {
                    if (LogView != null) ucLogView.sLog.Add("Style", "dockPanel.Dispose()", ex.Message.ToString());
                    return;
                }

                // The running counters rely on every device keeping the same IO counts between the
                // copy pass and this pass. Example: device A with 2 DI and device B with 1 DI
                // gives a list [A0, A1, B0]. A takes items 0 and 1, and B takes item 2.
                int diSeq = 0;
                int doSeq = 0;
                int aiSeq = 0;
                int aoSeq = 0;
                foreach (DeviceInfo add in List.device)
                {
                    DeviceInfo dev = add as DeviceInfo;
                    for (int i = 0; i < dev.diList.Count; i++) dev.diList[i] = diList[diSeq++];
                    for (int i = 0; i < dev.doList.Count; i++) dev.doList[i] = doList[doSeq++];
                    for (int i = 0; i < dev.aiList.Count; i++) dev.aiList[i] = aiList[aiSeq++];
                    for (int i = 0; i < dev.aoList.Count; i++) dev.aoList[i] = aoList[aoSeq++];
                }
                UpdateIoForm(false);
            }
            catch (System.Exception ex)
            {
                ucLogView.sLog.Add("Style", "ResetDockPanel", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Builds new ribbon buttons that copy only Text, CheckOnClick, Image and SmallImage from
        /// each source button. Click handlers and the checked state are not copied. The target
        /// panel's items are cleared even when the source list is empty. The clones are returned
        /// but not added to the panel, so the caller must add them.
        /// </summary>
        private List<RibbonButton> CreatClone(List<RibbonButton> sourceList, RibbonPanel pnl)
        {
            List<RibbonButton> tgtList = new List<RibbonButton>();
            foreach (RibbonButton btn in sourceList)
            {
                tgtList.Add(new RibbonButton()
                {
                    Text = btn.Text,
                    CheckOnClick = btn.CheckOnClick,
                    Image = btn.Image,
                    SmallImage = btn.SmallImage
                });
            }
            pnl.Items.Clear();
            return tgtList;
        }
    }
}
