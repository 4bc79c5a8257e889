using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using QualeRio.IO;

namespace QualeRio
{
    /// <summary>
    /// The designer's part that the tree lacks: the constructor that runs InitializeComponent (frmMain.InitializeComponent.cs) and the fields it
    /// assigns, with the fields the other parts of frmMain use.
    /// </summary>
    public partial class frmMain
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>The log view (docked by formLogView), the serial screen made last, the setup dialog open now.</summary>
        internal ucLogView ucLogView;
        internal formSerial Serial;
        internal Form Setup_Main;
        /// <summary>A right press on Scan only opens the platform menu: the click that follows must not scan.</summary>
        bool isRbBtnDeviceLoadMouseDownApply = false;
        /// <summary>Holds the screens' update loops while a project file or a scan is loading.</summary>
        internal readonly ManualResetEvent pauseEvent = new ManualResetEvent(true);
        readonly Stopwatch sw = new Stopwatch();
        int errorCode = 0;
        internal System.Windows.Forms.Ribbon rbMenu;
        internal System.Windows.Forms.RibbonTab rbTabMain;
        internal System.Windows.Forms.RibbonPanel rbPnlPjt;
        internal System.Windows.Forms.RibbonButton rbBtnDeviceLoad;
        internal System.Windows.Forms.RibbonButton rbBtncEIP;
        internal System.Windows.Forms.RibbonButton rbBtnPCI_Pulse;
        internal System.Windows.Forms.RibbonButton rbBtnRTEX;
        internal System.Windows.Forms.RibbonButton rbBtnMLink2;
        internal System.Windows.Forms.RibbonButton rbBtnMLink3;
        internal System.Windows.Forms.RibbonButton rbBtnSSCNET3;
        internal System.Windows.Forms.RibbonButton rbBtnEtherCAT;
        internal System.Windows.Forms.RibbonButton rbBtnSoft_EtherCAT;
        internal System.Windows.Forms.RibbonButton rbBtnDAQ_SD;
        internal System.Windows.Forms.RibbonButton rbBtnDAQ_LX;
        internal System.Windows.Forms.RibbonButton rbBtnDAQ_DX;
        internal System.Windows.Forms.RibbonButton rbBtnCNET;
        internal System.Windows.Forms.RibbonButton rbBtnSave;
        internal System.Windows.Forms.RibbonButton rbBtnLoad;
        internal System.Windows.Forms.RibbonButton rbBtnUpdate;
        internal System.Windows.Forms.RibbonPanel rbPnlReset;
        internal System.Windows.Forms.RibbonButton rbBtnFwReset;
        internal System.Windows.Forms.RibbonButton rbBtnDeviceReset;
        internal System.Windows.Forms.RibbonButton rbBtnCommReset;
        internal System.Windows.Forms.RibbonPanel rbPnlTool;
        internal System.Windows.Forms.RibbonButton rbBtnDeviceInstall;
        internal System.Windows.Forms.RibbonButton rbBtnDllFinder;
        internal System.Windows.Forms.RibbonButton rbBtnPcPerformance;
        internal System.Windows.Forms.RibbonPanel rbPnlTool2;
        internal System.Windows.Forms.RibbonButton rbBtnCmd;
        internal System.Windows.Forms.RibbonButton rbBtnScripter;
        internal System.Windows.Forms.RibbonButton rbBtnServoTune;
        internal System.Windows.Forms.RibbonButton rbBtnFwUpdater;
        internal System.Windows.Forms.RibbonPanel rbPnlEtherCAT;
        internal System.Windows.Forms.RibbonButton rbBtnConfig;
        internal System.Windows.Forms.RibbonButton rbBtnSlaveRW;
        internal System.Windows.Forms.RibbonButton rbBtnAlarmHistory;
        internal System.Windows.Forms.RibbonButton rbBtnPdoEditor;
        internal System.Windows.Forms.RibbonButton rbBtnDictionary;
        internal System.Windows.Forms.RibbonButton rbBtnESC;
        internal System.Windows.Forms.RibbonButton rbBtnDSP;
        internal System.Windows.Forms.RibbonTab rbTabView;
        internal System.Windows.Forms.RibbonPanel rbPnlDevice;
        internal System.Windows.Forms.RibbonButton rbBtnDevList;
        internal System.Windows.Forms.RibbonButton rbBtnNavigator;
        internal System.Windows.Forms.RibbonButton rbBtnLogView;
        internal System.Windows.Forms.RibbonButton rbBtnDeviceInfo;
        internal System.Windows.Forms.RibbonPanel rbPnlMonitor;
        internal System.Windows.Forms.RibbonButton rbBtnMotor;
        internal System.Windows.Forms.RibbonButton rbBtnPosition;
        internal System.Windows.Forms.RibbonButton rbBtnMIO;
        internal System.Windows.Forms.RibbonButton rbBtnAlMonitor;
        internal System.Windows.Forms.RibbonButton rbBtnNetState;
        internal System.Windows.Forms.RibbonButton rbBtnEscState;
        internal System.Windows.Forms.RibbonPanel rbPnlTrace;
        internal System.Windows.Forms.RibbonButton rbBtnDllLog;
        internal System.Windows.Forms.RibbonButton rbBtnState;
        internal System.Windows.Forms.RibbonButton rbBtnEmulator;
        internal System.Windows.Forms.RibbonButton rbBtnGraph;
        internal System.Windows.Forms.RibbonButton rbBtnInterrupt;
        internal System.Windows.Forms.RibbonButton rbBtnRegister;
        internal System.Windows.Forms.RibbonButton rbBtnPMonitor;
        internal System.Windows.Forms.RibbonTab rbTabControl0;
        internal System.Windows.Forms.RibbonPanel rbPnlBasic;
        internal System.Windows.Forms.RibbonButton rbBtnAxisList;
        internal System.Windows.Forms.RibbonButton rbBtnSetup;
        internal System.Windows.Forms.RibbonPanel rbPnlhomeReturn;
        internal System.Windows.Forms.RibbonButton rbBtnHomeSetSpeed;
        internal System.Windows.Forms.RibbonButton rbBtnHomeReturn;
        internal System.Windows.Forms.RibbonPanel rbPnlEachOne;
        internal System.Windows.Forms.RibbonButton rbBtnSxSetSpeed;
        internal System.Windows.Forms.RibbonButton rbBtnSingleAxis;
        internal System.Windows.Forms.RibbonButton rbBtnMultiAxes;
        internal System.Windows.Forms.RibbonPanel rbPnlIx;
        internal System.Windows.Forms.RibbonButton rbBtnIxSetSpeed;
        internal System.Windows.Forms.RibbonButton rbBtnIxLine;
        internal System.Windows.Forms.RibbonButton rbBtnIxArc;
        internal System.Windows.Forms.RibbonButton rbBtnIxHelical;
        internal System.Windows.Forms.RibbonButton rbBtnIxSpline;
        internal System.Windows.Forms.RibbonButton rbBtnPtMotion;
        internal System.Windows.Forms.RibbonButton rbBtnMprLin2X;
        internal System.Windows.Forms.RibbonButton rbBtnIxVia;
        internal System.Windows.Forms.RibbonTab rbTabControl1;
        internal System.Windows.Forms.RibbonPanel rbPnlAdd0;
        internal System.Windows.Forms.RibbonButton rbBtnListMotion;
        internal System.Windows.Forms.RibbonButton rbBtnCmp;
        internal System.Windows.Forms.RibbonButton rbBtnLatch;
        internal System.Windows.Forms.RibbonButton rbBtnDr;
        internal System.Windows.Forms.RibbonButton rbBtnMpg;
        internal System.Windows.Forms.RibbonButton rbBtnTorque;
        internal System.Windows.Forms.RibbonButton rbBtnAutoTorque;
        internal System.Windows.Forms.RibbonButton rbBtnMultiTorq;
        internal System.Windows.Forms.RibbonButton rbBtnGantry;
        internal System.Windows.Forms.RibbonButton rbBtnPosCorr2D;
        internal System.Windows.Forms.RibbonButton rbBtnColla;
        internal System.Windows.Forms.RibbonPanel rbPnlDispenser;
        internal System.Windows.Forms.RibbonButton rbBtnMotionPath;
        internal System.Windows.Forms.RibbonButton rbBtnMotion;
        internal System.Windows.Forms.RibbonButton rbBtnCmpAB;
        internal System.Windows.Forms.RibbonTab rbTabIO;
        internal System.Windows.Forms.RibbonPanel rbPnlDi;
        internal System.Windows.Forms.RibbonPanel rbPnlDo;
        internal System.Windows.Forms.RibbonPanel rbPnlAi;
        internal System.Windows.Forms.RibbonPanel rbPnlAo;
        internal System.Windows.Forms.RibbonPanel rbPnlCounter;
        internal System.Windows.Forms.RibbonPanel rbPnlSerial;
        internal System.Windows.Forms.RibbonPanel rbPnlPG;
        internal System.Windows.Forms.RibbonTab rbTabCustomIO;
        internal System.Windows.Forms.RibbonPanel rbPnlCustomDi;
        internal System.Windows.Forms.RibbonPanel rbPnlCustomDo;
        internal System.Windows.Forms.RibbonTab rbTabStyle;
        internal System.Windows.Forms.RibbonPanel rbPnlStyleCustom;
        internal System.Windows.Forms.RibbonButton rbBtnStyleChange;
        internal System.Windows.Forms.RibbonButton rbBtnStyleSave;
        internal System.Windows.Forms.RibbonButton rbBtnStyleLoad;
        internal System.Windows.Forms.RibbonPanel rbPnlDockMode;
        internal System.Windows.Forms.RibbonButton rbBtnBeginner;
        internal System.Windows.Forms.RibbonButton rbBtnExpert;
        internal System.Windows.Forms.RibbonButton rbBtnStyleClear;
        internal System.Windows.Forms.RibbonButton rbBtnSimpleMonitor;
        internal System.Windows.Forms.RibbonPanel rbPnlTheme;
        internal System.Windows.Forms.RibbonButton rbBtnDefaultTheme;
        internal System.Windows.Forms.RibbonButton rbBtnBlueTheme;
        internal System.Windows.Forms.RibbonButton rbBtnBlackTheme;
        internal System.Windows.Forms.RibbonButton rbBtnLight;
        internal System.Windows.Forms.ContextMenuStrip cmsIO;
        internal System.Windows.Forms.ToolStripMenuItem digitalInToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem digitalOutToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem analogInToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem analogOutToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem counterToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem serialToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem pulseGeneratorToolStripMenuItem;
        internal System.Windows.Forms.ContextMenuStrip cmsDevFind;
        internal System.Windows.Forms.ToolStripMenuItem cEIPToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem pCIPulseToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem rTEXToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem mLink2ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem mLink3ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem sSCNET3ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem etherCATToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem softEhterCATToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem pCICPSDToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem pCIDasLxToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem pCIDXToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem cNETToolStripMenuItem;
        internal System.Windows.Forms.RibbonButton rbBtnAddCustomDo;
        internal System.Windows.Forms.RibbonButton rbBtnAddCustomDi;
        internal System.Windows.Forms.NotifyIcon trayIcon;
        internal System.Windows.Forms.RibbonPanel rbPnlTemp;
    }
}
