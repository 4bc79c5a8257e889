namespace MotionBuilder4
{
    partial class frmMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.rbMenu = new System.Windows.Forms.Ribbon();
            this.rbTabMain = new System.Windows.Forms.RibbonTab();
            this.rbPnlPjt = new System.Windows.Forms.RibbonPanel();
            this.rbBtnDeviceLoad = new System.Windows.Forms.RibbonButton();
            this.rbBtnSave = new System.Windows.Forms.RibbonButton();
            this.rbBtnLoad = new System.Windows.Forms.RibbonButton();
            this.rbPnlDevice = new System.Windows.Forms.RibbonPanel();
            this.rbBtnDevList = new System.Windows.Forms.RibbonButton();
            this.rbBtnNavigator = new System.Windows.Forms.RibbonButton();
            this.rbBtnLogView = new System.Windows.Forms.RibbonButton();
            this.rbPnlReset = new System.Windows.Forms.RibbonPanel();
            this.rbBtnFwReset = new System.Windows.Forms.RibbonButton();
            this.rbBtnDeviceReset = new System.Windows.Forms.RibbonButton();
            this.rbBtnCommReset = new System.Windows.Forms.RibbonButton();
            this.rbPnlTool = new System.Windows.Forms.RibbonPanel();
            this.rbBtnCmd = new System.Windows.Forms.RibbonButton();
            this.rbBtnDeviceInstall = new System.Windows.Forms.RibbonButton();
            this.rbBtnFwUpdater = new System.Windows.Forms.RibbonButton();
            this.rbBtnServoTune = new System.Windows.Forms.RibbonButton();
            this.rbBtnDllFinder = new System.Windows.Forms.RibbonButton();
            this.rbTabMotionView = new System.Windows.Forms.RibbonTab();
            this.rbPnlConfig = new System.Windows.Forms.RibbonPanel();
            this.rbBtnAxisList = new System.Windows.Forms.RibbonButton();
            this.rbBtnDeviceInfo = new System.Windows.Forms.RibbonButton();
            this.rbBtnSxSetSpeed = new System.Windows.Forms.RibbonButton();
            this.rbBtnIxSetSpeed = new System.Windows.Forms.RibbonButton();
            this.rbBtnHomeSetSpeed = new System.Windows.Forms.RibbonButton();
            this.rbPnlMonitor = new System.Windows.Forms.RibbonPanel();
            this.rbBtnServoList = new System.Windows.Forms.RibbonButton();
            this.rbBtnPosition = new System.Windows.Forms.RibbonButton();
            this.rbBtnSignal = new System.Windows.Forms.RibbonButton();
            this.rbBtnEmulator = new System.Windows.Forms.RibbonButton();
            this.rbBtnGraph = new System.Windows.Forms.RibbonButton();
            this.rbPnlAddMonitor = new System.Windows.Forms.RibbonPanel();
            this.rbBtnInterrupt = new System.Windows.Forms.RibbonButton();
            this.rbBtnAlMonitor = new System.Windows.Forms.RibbonButton();
            this.rbBtnPMonitor = new System.Windows.Forms.RibbonButton();
            this.rbBtnRegister = new System.Windows.Forms.RibbonButton();
            this.rbBtnDllLog = new System.Windows.Forms.RibbonButton();
            this.rbBtnSlaveRW = new System.Windows.Forms.RibbonButton();
            this.rbTabControl = new System.Windows.Forms.RibbonTab();
            this.rbPnlBasic = new System.Windows.Forms.RibbonPanel();
            this.rbBtnSetup = new System.Windows.Forms.RibbonButton();
            this.rbBtnHomeReturn = new System.Windows.Forms.RibbonButton();
            this.rbBtnSingleAxis = new System.Windows.Forms.RibbonButton();
            this.rbBtnMultiAxes = new System.Windows.Forms.RibbonButton();
            this.rbBtnIxLine = new System.Windows.Forms.RibbonButton();
            this.rbBtnIxArc = new System.Windows.Forms.RibbonButton();
            this.rbPnlAdvanced = new System.Windows.Forms.RibbonPanel();
            this.rbBtnIxHelical = new System.Windows.Forms.RibbonButton();
            this.rbBtnIxSpline = new System.Windows.Forms.RibbonButton();
            this.rbBtnListMotion = new System.Windows.Forms.RibbonButton();
            this.rbBtnPtMotion = new System.Windows.Forms.RibbonButton();
            this.rbTabIO = new System.Windows.Forms.RibbonTab();
            this.rbPnlDi = new System.Windows.Forms.RibbonPanel();
            this.rbPnlDo = new System.Windows.Forms.RibbonPanel();
            this.rbPnlAi = new System.Windows.Forms.RibbonPanel();
            this.rbPnlAo = new System.Windows.Forms.RibbonPanel();
            this.rbPnlCounter = new System.Windows.Forms.RibbonPanel();
            this.rbPnlSerial = new System.Windows.Forms.RibbonPanel();
            this.rbPnlPG = new System.Windows.Forms.RibbonPanel();
            this.rbTabCustomIO = new System.Windows.Forms.RibbonTab();
            this.rbPnlCustomDi = new System.Windows.Forms.RibbonPanel();
            this.rbPnlCustomDo = new System.Windows.Forms.RibbonPanel();
            this.rbTabStyle = new System.Windows.Forms.RibbonTab();
            this.pnlStyleCustom = new System.Windows.Forms.RibbonPanel();
            this.rbBtnStyleChange = new System.Windows.Forms.RibbonButton();
            this.rbBtnStyleSave = new System.Windows.Forms.RibbonButton();
            this.rbBtnStyleLoad = new System.Windows.Forms.RibbonButton();
            this.rbBtnMotionMulti = new System.Windows.Forms.RibbonButton();
            this.rbBtnMotionOne = new System.Windows.Forms.RibbonButton();
            this.rbBtnStyleClear = new System.Windows.Forms.RibbonButton();
            this.rbPnlTheme = new System.Windows.Forms.RibbonPanel();
            this.rbBtnDefaultTheme = new System.Windows.Forms.RibbonButton();
            this.rbBtnBlueTheme = new System.Windows.Forms.RibbonButton();
            this.rbBtnBlackTheme = new System.Windows.Forms.RibbonButton();
            this.rbBtnLight = new System.Windows.Forms.RibbonButton();
            this.rbPnlAdditional_Pulse = new System.Windows.Forms.RibbonPanel();
            this.rbBtnCmp = new System.Windows.Forms.RibbonButton();
            this.rbBtnLatch = new System.Windows.Forms.RibbonButton();
            this.rbBtnDr = new System.Windows.Forms.RibbonButton();
            this.rbBtnMpg = new System.Windows.Forms.RibbonButton();
            this.rbPnlAdditional_NEMO = new System.Windows.Forms.RibbonPanel();
            this.rbBtnCmp_ECAT = new System.Windows.Forms.RibbonButton();
            this.rbBtnTorque = new System.Windows.Forms.RibbonButton();
            this.rbBtnAutoTorque = new System.Windows.Forms.RibbonButton();
            this.rbBtnMultiTorq = new System.Windows.Forms.RibbonButton();
            this.rbBtnMprLin2X = new System.Windows.Forms.RibbonButton();
            this.rbBtnIxVia = new System.Windows.Forms.RibbonButton();
            this.rbBtnGantry = new System.Windows.Forms.RibbonButton();
            this.t_DiList = new System.Windows.Forms.Timer(this.components);
            this.t_DoList = new System.Windows.Forms.Timer(this.components);
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.t_AiList = new System.Windows.Forms.Timer(this.components);
            this.t_CounterList = new System.Windows.Forms.Timer(this.components);
            this.cmsIO = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.digitalInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.digitalOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analogInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analogOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.counterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pulseGeneratorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDevFind = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cEIPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pCIPulseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rTEXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mLink2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mLink3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sSCNET3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etherCATToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.softEhterCATToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pCICPSDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pCIDasLxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pCIDXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cNETToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.rbBtnAddCustomDo = new System.Windows.Forms.RibbonButton();
            this.rbBtnAddCustomDi = new System.Windows.Forms.RibbonButton();
            this.t_PgList = new System.Windows.Forms.Timer(this.components);
            this.cmsIO.SuspendLayout();
            this.cmsDevFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbMenu
            // 
            this.rbMenu.BackColor = System.Drawing.Color.Black;
            this.rbMenu.CaptionBarVisible = false;
            this.rbMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.rbMenu.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.rbMenu.Location = new System.Drawing.Point(0, 0);
            this.rbMenu.Minimized = false;
            this.rbMenu.Name = "rbMenu";
            this.rbMenu.OrbDropDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rbMenu.OrbDropDown.BorderRoundness = 8;
            this.rbMenu.OrbDropDown.Enabled = false;
            this.rbMenu.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.rbMenu.OrbDropDown.Name = "orbSetup";
            this.rbMenu.OrbDropDown.Size = new System.Drawing.Size(0, 72);
            this.rbMenu.OrbDropDown.TabIndex = 0;
            this.rbMenu.OrbImage = null;
            this.rbMenu.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2013;
            this.rbMenu.OrbText = "Setup";
            this.rbMenu.QuickAcessToolbar.DropDownButtonVisible = false;
            this.rbMenu.QuickAcessToolbar.Enabled = false;
            this.rbMenu.QuickAcessToolbar.Visible = false;
            this.rbMenu.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.rbMenu.Size = new System.Drawing.Size(893, 125);
            this.rbMenu.TabIndex = 0;
            this.rbMenu.Tabs.Add(this.rbTabMain);
            this.rbMenu.Tabs.Add(this.rbTabMotionView);
            this.rbMenu.Tabs.Add(this.rbTabControl);
            this.rbMenu.Tabs.Add(this.rbTabIO);
            this.rbMenu.Tabs.Add(this.rbTabCustomIO);
            this.rbMenu.Tabs.Add(this.rbTabStyle);
            this.rbMenu.TabsMargin = new System.Windows.Forms.Padding(12, 2, 20, 0);
            this.rbMenu.ThemeColor = System.Windows.Forms.RibbonTheme.Halloween;
            this.rbMenu.OrbClicked += new System.EventHandler(this.rbMenu_OrbClicked);
            // 
            // rbTabMain
            // 
            this.rbTabMain.Panels.Add(this.rbPnlPjt);
            this.rbTabMain.Panels.Add(this.rbPnlDevice);
            this.rbTabMain.Panels.Add(this.rbPnlReset);
            this.rbTabMain.Panels.Add(this.rbPnlTool);
            this.rbTabMain.Text = "Main";
            this.rbTabMain.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbTab_MouseHover);
            // 
            // rbPnlPjt
            // 
            this.rbPnlPjt.ButtonMoreEnabled = false;
            this.rbPnlPjt.ButtonMoreVisible = false;
            this.rbPnlPjt.Items.Add(this.rbBtnDeviceLoad);
            this.rbPnlPjt.Items.Add(this.rbBtnSave);
            this.rbPnlPjt.Items.Add(this.rbBtnLoad);
            this.rbPnlPjt.Text = "Project";
            this.rbPnlPjt.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // 
            // rbBtnDeviceLoad
            // 
            this.rbBtnDeviceLoad.DropDownArrowSize = new System.Drawing.Size(5, 5);
            this.rbBtnDeviceLoad.Image = global::MotionBuilder4.Properties.Resources.DeviceLoad;
            this.rbBtnDeviceLoad.SmallImage = global::MotionBuilder4.Properties.Resources.DeviceLoad;
            this.rbBtnDeviceLoad.Tag = "1";
            this.rbBtnDeviceLoad.Text = "Scan";
            this.rbBtnDeviceLoad.ToolTip = "Device Scan & Load. Right-Click to select device type.";
            this.rbBtnDeviceLoad.Click += new System.EventHandler(this.rbBtnDeviceLoad_Click);
            this.rbBtnDeviceLoad.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbBtnDeviceLoad_MouseDown);
            // 
            // rbBtnSave
            // 
            this.rbBtnSave.Image = global::MotionBuilder4.Properties.Resources.ProjectSave;
            this.rbBtnSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSave.SmallImage")));
            this.rbBtnSave.Tag = "2";
            this.rbBtnSave.Text = "Save";
            this.rbBtnSave.ToolTip = "Save the project to Xml file format";
            this.rbBtnSave.Click += new System.EventHandler(this.rbBtnSave_Click);
            // 
            // rbBtnLoad
            // 
            this.rbBtnLoad.Image = global::MotionBuilder4.Properties.Resources.ProjectLoad;
            this.rbBtnLoad.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnLoad.SmallImage")));
            this.rbBtnLoad.Tag = "3";
            this.rbBtnLoad.Text = "Load";
            this.rbBtnLoad.ToolTip = "Load a project from the file (.xml)";
            this.rbBtnLoad.Click += new System.EventHandler(this.rbBtnLoad_Click);
            // 
            // rbPnlDevice
            // 
            this.rbPnlDevice.ButtonMoreEnabled = false;
            this.rbPnlDevice.ButtonMoreVisible = false;
            this.rbPnlDevice.Items.Add(this.rbBtnDevList);
            this.rbPnlDevice.Items.Add(this.rbBtnNavigator);
            this.rbPnlDevice.Items.Add(this.rbBtnLogView);
            this.rbPnlDevice.Text = "Basic";
            this.rbPnlDevice.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // 
            // rbBtnDevList
            // 
            this.rbBtnDevList.CheckOnClick = true;
            this.rbBtnDevList.Image = global::MotionBuilder4.Properties.Resources.DeviceList;
            this.rbBtnDevList.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDevList.SmallImage")));
            this.rbBtnDevList.Tag = "0";
            this.rbBtnDevList.Text = "List";
            this.rbBtnDevList.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnDevList.ToolTip = "DeviceList : Device List & version comparator";
            this.rbBtnDevList.Click += new System.EventHandler(this.rbBtnDevList_Click);
            // 
            // rbBtnNavigator
            // 
            this.rbBtnNavigator.CheckOnClick = true;
            this.rbBtnNavigator.Image = global::MotionBuilder4.Properties.Resources.DeviceInfo;
            this.rbBtnNavigator.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnNavigator.SmallImage")));
            this.rbBtnNavigator.Tag = "1";
            this.rbBtnNavigator.Text = "Navi";
            this.rbBtnNavigator.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnNavigator.ToolTip = "Navigator : for brief explanation";
            this.rbBtnNavigator.Click += new System.EventHandler(this.rbBtnNavigator_Click);
            // 
            // rbBtnLogView
            // 
            this.rbBtnLogView.CheckOnClick = true;
            this.rbBtnLogView.Image = global::MotionBuilder4.Properties.Resources.WelredexLogger;
            this.rbBtnLogView.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnLogView.SmallImage")));
            this.rbBtnLogView.Tag = "2";
            this.rbBtnLogView.Text = "Log";
            this.rbBtnLogView.ToolTip = "LogView";
            this.rbBtnLogView.Click += new System.EventHandler(this.rbBtnLogView_Click);
            // 
            // rbPnlReset
            // 
            this.rbPnlReset.ButtonMoreVisible = false;
            this.rbPnlReset.Items.Add(this.rbBtnFwReset);
            this.rbPnlReset.Items.Add(this.rbBtnDeviceReset);
            this.rbPnlReset.Items.Add(this.rbBtnCommReset);
            this.rbPnlReset.Text = "Reset";
            this.rbPnlReset.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // 
            // rbBtnFwReset
            // 
            this.rbBtnFwReset.Image = global::MotionBuilder4.Properties.Resources.ResetFW;
            this.rbBtnFwReset.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnFwReset.SmallImage")));
            this.rbBtnFwReset.Text = "FW";
            this.rbBtnFwReset.ToolTip = "Reset Firmware";
            this.rbBtnFwReset.Click += new System.EventHandler(this.rbBtnFwReset_Click);
            // 
            // rbBtnDeviceReset
            // 
            this.rbBtnDeviceReset.Image = global::MotionBuilder4.Properties.Resources.ResetDev;
            this.rbBtnDeviceReset.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDeviceReset.SmallImage")));
            this.rbBtnDeviceReset.Text = "Dev";
            this.rbBtnDeviceReset.ToolTip = "Reset Device";
            this.rbBtnDeviceReset.Click += new System.EventHandler(this.rbBtnDeviceReset_Click);
            // 
            // rbBtnCommReset
            // 
            this.rbBtnCommReset.Image = global::MotionBuilder4.Properties.Resources.ResetComm;
            this.rbBtnCommReset.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnCommReset.SmallImage")));
            this.rbBtnCommReset.Text = "Comm";
            this.rbBtnCommReset.ToolTip = "Reset Comm";
            this.rbBtnCommReset.Click += new System.EventHandler(this.rbBtnCommReset_Click);
            // 
            // rbPnlTool
            // 
            this.rbPnlTool.ButtonMoreVisible = false;
            this.rbPnlTool.Items.Add(this.rbBtnCmd);
            this.rbPnlTool.Items.Add(this.rbBtnDeviceInstall);
            this.rbPnlTool.Items.Add(this.rbBtnFwUpdater);
            this.rbPnlTool.Items.Add(this.rbBtnServoTune);
            this.rbPnlTool.Items.Add(this.rbBtnDllFinder);
            this.rbPnlTool.Text = "Tool";
            this.rbPnlTool.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // 
            // rbBtnCmd
            // 
            this.rbBtnCmd.CheckOnClick = true;
            this.rbBtnCmd.Image = global::MotionBuilder4.Properties.Resources.cmd;
            this.rbBtnCmd.SmallImage = global::MotionBuilder4.Properties.Resources.cmd;
            this.rbBtnCmd.Text = "CMD";
            this.rbBtnCmd.ToolTip = "Terminal : Control on Cmd";
            this.rbBtnCmd.Click += new System.EventHandler(this.rbBtnCmd_Click);
            // 
            // rbBtnDeviceInstall
            // 
            this.rbBtnDeviceInstall.Image = global::MotionBuilder4.Properties.Resources.Logic;
            this.rbBtnDeviceInstall.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDeviceInstall.SmallImage")));
            this.rbBtnDeviceInstall.Tag = "0";
            this.rbBtnDeviceInstall.Text = "Install";
            this.rbBtnDeviceInstall.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnDeviceInstall.ToolTip = "Auto Install";
            this.rbBtnDeviceInstall.Click += new System.EventHandler(this.rbBtnDeviceInstall_Click);
            // 
            // rbBtnFwUpdater
            // 
            this.rbBtnFwUpdater.CheckOnClick = true;
            this.rbBtnFwUpdater.Image = global::MotionBuilder4.Properties.Resources.powerflasher;
            this.rbBtnFwUpdater.SmallImage = global::MotionBuilder4.Properties.Resources.powerflasher;
            this.rbBtnFwUpdater.Text = "FW";
            this.rbBtnFwUpdater.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnFwUpdater.Click += new System.EventHandler(this.rbBtnFwUpdater_Click);
            // 
            // rbBtnServoTune
            // 
            this.rbBtnServoTune.CheckOnClick = true;
            this.rbBtnServoTune.Image = global::MotionBuilder4.Properties.Resources.ServoTunes;
            this.rbBtnServoTune.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnServoTune.SmallImage")));
            this.rbBtnServoTune.Tag = "4";
            this.rbBtnServoTune.Text = "Servo";
            this.rbBtnServoTune.ToolTip = "Servo Tunes : Servo parameter setup";
            this.rbBtnServoTune.Click += new System.EventHandler(this.rbBtnAddtional_Click);
            // 
            // rbBtnDllFinder
            // 
            this.rbBtnDllFinder.CheckOnClick = true;
            this.rbBtnDllFinder.Image = global::MotionBuilder4.Properties.Resources.SearchBox;
            this.rbBtnDllFinder.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDllFinder.SmallImage")));
            this.rbBtnDllFinder.Text = "DLLs";
            this.rbBtnDllFinder.Click += new System.EventHandler(this.rbBtnDllFinder_Click);
            // 
            // rbTabMotionView
            // 
            this.rbTabMotionView.Panels.Add(this.rbPnlConfig);
            this.rbTabMotionView.Panels.Add(this.rbPnlMonitor);
            this.rbTabMotionView.Panels.Add(this.rbPnlAddMonitor);
            this.rbTabMotionView.Text = "Motion View";
            this.rbTabMotionView.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbTab_MouseHover);
            // 
            // rbPnlConfig
            // 
            this.rbPnlConfig.ButtonMoreVisible = false;
            this.rbPnlConfig.Items.Add(this.rbBtnAxisList);
            this.rbPnlConfig.Items.Add(this.rbBtnDeviceInfo);
            this.rbPnlConfig.Items.Add(this.rbBtnSxSetSpeed);
            this.rbPnlConfig.Items.Add(this.rbBtnIxSetSpeed);
            this.rbPnlConfig.Items.Add(this.rbBtnHomeSetSpeed);
            this.rbPnlConfig.Text = "Panel Config";
            this.rbPnlConfig.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // 
            // rbBtnAxisList
            // 
            this.rbBtnAxisList.CheckOnClick = true;
            this.rbBtnAxisList.Image = global::MotionBuilder4.Properties.Resources.AxisList;
            this.rbBtnAxisList.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAxisList.SmallImage")));
            this.rbBtnAxisList.Tag = "4";
            this.rbBtnAxisList.Text = "Axis";
            this.rbBtnAxisList.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnAxisList.ToolTip = "AxisList : changing channels";
            this.rbBtnAxisList.Click += new System.EventHandler(this.rbBtnAxisList_Click);
            // 
            // rbBtnDeviceInfo
            // 
            this.rbBtnDeviceInfo.CheckOnClick = true;
            this.rbBtnDeviceInfo.Image = global::MotionBuilder4.Properties.Resources.control;
            this.rbBtnDeviceInfo.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDeviceInfo.SmallImage")));
            this.rbBtnDeviceInfo.Tag = "5";
            this.rbBtnDeviceInfo.Text = "DevInfo";
            this.rbBtnDeviceInfo.ToolTip = "Device Infomation";
            this.rbBtnDeviceInfo.Click += new System.EventHandler(this.rbBtnDeviceInfo_Click);
            // 
            // rbBtnSxSetSpeed
            // 
            this.rbBtnSxSetSpeed.CheckOnClick = true;
            this.rbBtnSxSetSpeed.Image = global::MotionBuilder4.Properties.Resources.SxSetSpped;
            this.rbBtnSxSetSpeed.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSxSetSpeed.SmallImage")));
            this.rbBtnSxSetSpeed.Tag = "6";
            this.rbBtnSxSetSpeed.Text = "SxSpeed";
            this.rbBtnSxSetSpeed.ToolTip = "SingleAxis SetSpeed";
            this.rbBtnSxSetSpeed.Click += new System.EventHandler(this.rbBtnSxSetSpeed_Click);
            // 
            // rbBtnIxSetSpeed
            // 
            this.rbBtnIxSetSpeed.CheckOnClick = true;
            this.rbBtnIxSetSpeed.Image = global::MotionBuilder4.Properties.Resources.IxSetSpeed;
            this.rbBtnIxSetSpeed.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnIxSetSpeed.SmallImage")));
            this.rbBtnIxSetSpeed.Tag = "7";
            this.rbBtnIxSetSpeed.Text = "IxSpeed";
            this.rbBtnIxSetSpeed.ToolTip = "Interpolation SetSpeed";
            this.rbBtnIxSetSpeed.Click += new System.EventHandler(this.rbBtnIxSetSpeed_Click);
            // 
            // rbBtnHomeSetSpeed
            // 
            this.rbBtnHomeSetSpeed.CheckOnClick = true;
            this.rbBtnHomeSetSpeed.Image = global::MotionBuilder4.Properties.Resources.HomeSetSpeed;
            this.rbBtnHomeSetSpeed.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnHomeSetSpeed.SmallImage")));
            this.rbBtnHomeSetSpeed.Tag = "7";
            this.rbBtnHomeSetSpeed.Text = "HomeSpeed";
            this.rbBtnHomeSetSpeed.ToolTip = "HomeReturn SetSpeed";
            this.rbBtnHomeSetSpeed.Click += new System.EventHandler(this.rbBtnHomeSetSpeed_Click);
            // 
            // rbPnlMonitor
            // 
            this.rbPnlMonitor.ButtonMoreVisible = false;
            this.rbPnlMonitor.Items.Add(this.rbBtnServoList);
            this.rbPnlMonitor.Items.Add(this.rbBtnPosition);
            this.rbPnlMonitor.Items.Add(this.rbBtnSignal);
            this.rbPnlMonitor.Items.Add(this.rbBtnEmulator);
            this.rbPnlMonitor.Items.Add(this.rbBtnGraph);
            this.rbPnlMonitor.Text = "Monitor";
            this.rbPnlMonitor.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // 
            // rbBtnServoList
            // 
            this.rbBtnServoList.CheckOnClick = true;
            this.rbBtnServoList.Image = global::MotionBuilder4.Properties.Resources.ServoList;
            this.rbBtnServoList.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnServoList.SmallImage")));
            this.rbBtnServoList.Tag = "9";
            this.rbBtnServoList.Text = "Servo";
            this.rbBtnServoList.ToolTip = "Servo List : Servo On-Off, MotorState monitoring";
            this.rbBtnServoList.Click += new System.EventHandler(this.rbBtnStateMonitor_Click);
            // 
            // rbBtnPosition
            // 
            this.rbBtnPosition.CheckOnClick = true;
            this.rbBtnPosition.Image = global::MotionBuilder4.Properties.Resources.PositionList;
            this.rbBtnPosition.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnPosition.SmallImage")));
            this.rbBtnPosition.Tag = "10";
            this.rbBtnPosition.Text = "Position";
            this.rbBtnPosition.ToolTip = "Position List : position / speed / torque monitoring";
            this.rbBtnPosition.Click += new System.EventHandler(this.rbBtnStateMonitor_Click);
            // 
            // rbBtnSignal
            // 
            this.rbBtnSignal.CheckOnClick = true;
            this.rbBtnSignal.Image = global::MotionBuilder4.Properties.Resources.SiganlList;
            this.rbBtnSignal.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSignal.SmallImage")));
            this.rbBtnSignal.Tag = "11";
            this.rbBtnSignal.Text = "Signal";
            this.rbBtnSignal.ToolTip = "Signal List : Motion IO monitoring / alarm clear / emergency setting";
            this.rbBtnSignal.Click += new System.EventHandler(this.rbBtnStateMonitor_Click);
            // 
            // rbBtnEmulator
            // 
            this.rbBtnEmulator.CheckOnClick = true;
            this.rbBtnEmulator.Image = global::MotionBuilder4.Properties.Resources.emulator;
            this.rbBtnEmulator.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnEmulator.SmallImage")));
            this.rbBtnEmulator.Tag = "12";
            this.rbBtnEmulator.Text = "Emulator";
            this.rbBtnEmulator.ToolTip = "3D Emulator : Check position by 3D";
            this.rbBtnEmulator.Click += new System.EventHandler(this.rbBtnMonitorForm_Click);
            // 
            // rbBtnGraph
            // 
            this.rbBtnGraph.Image = global::MotionBuilder4.Properties.Resources.Graph;
            this.rbBtnGraph.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnGraph.SmallImage")));
            this.rbBtnGraph.Tag = "13";
            this.rbBtnGraph.Text = "Graph";
            this.rbBtnGraph.ToolTip = "Velocity Graph : position / velocity / torque monitoring by graph";
            this.rbBtnGraph.Click += new System.EventHandler(this.rbBtnGraph_Click);
            // 
            // rbPnlAddMonitor
            // 
            this.rbPnlAddMonitor.Items.Add(this.rbBtnInterrupt);
            this.rbPnlAddMonitor.Items.Add(this.rbBtnAlMonitor);
            this.rbPnlAddMonitor.Items.Add(this.rbBtnPMonitor);
            this.rbPnlAddMonitor.Items.Add(this.rbBtnRegister);
            this.rbPnlAddMonitor.Items.Add(this.rbBtnDllLog);
            this.rbPnlAddMonitor.Items.Add(this.rbBtnSlaveRW);
            this.rbPnlAddMonitor.Text = "Additional Monitor";
            this.rbPnlAddMonitor.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // 
            // rbBtnInterrupt
            // 
            this.rbBtnInterrupt.CheckOnClick = true;
            this.rbBtnInterrupt.Image = global::MotionBuilder4.Properties.Resources.Interrupt;
            this.rbBtnInterrupt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnInterrupt.SmallImage")));
            this.rbBtnInterrupt.Tag = "14";
            this.rbBtnInterrupt.Text = "Interrupt";
            this.rbBtnInterrupt.ToolTip = "Interrupt Monitor";
            this.rbBtnInterrupt.Click += new System.EventHandler(this.rbBtnMonitor_Click);
            // 
            // rbBtnAlMonitor
            // 
            this.rbBtnAlMonitor.CheckOnClick = true;
            this.rbBtnAlMonitor.Image = global::MotionBuilder4.Properties.Resources.Interrupt;
            this.rbBtnAlMonitor.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAlMonitor.SmallImage")));
            this.rbBtnAlMonitor.Text = "AlState";
            this.rbBtnAlMonitor.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnAlMonitor.ToolTip = "AlState Monitor : AlState / Error Count";
            this.rbBtnAlMonitor.Click += new System.EventHandler(this.rbBtnMonitor_Click);
            // 
            // rbBtnPMonitor
            // 
            this.rbBtnPMonitor.CheckOnClick = true;
            this.rbBtnPMonitor.Image = global::MotionBuilder4.Properties.Resources.PMonitor;
            this.rbBtnPMonitor.SmallImage = global::MotionBuilder4.Properties.Resources.PMonitor;
            this.rbBtnPMonitor.Text = "PMonitor";
            this.rbBtnPMonitor.ToolTip = "Performance Monitor";
            this.rbBtnPMonitor.Click += new System.EventHandler(this.rbBtnMonitor_Click);
            // 
            // rbBtnRegister
            // 
            this.rbBtnRegister.CheckOnClick = true;
            this.rbBtnRegister.Image = global::MotionBuilder4.Properties.Resources.Register;
            this.rbBtnRegister.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnRegister.SmallImage")));
            this.rbBtnRegister.Tag = "15";
            this.rbBtnRegister.Text = "Register";
            this.rbBtnRegister.ToolTip = "Register Logger";
            this.rbBtnRegister.Click += new System.EventHandler(this.rbBtnMonitor_Click);
            // 
            // rbBtnDllLog
            // 
            this.rbBtnDllLog.CheckOnClick = true;
            this.rbBtnDllLog.Image = global::MotionBuilder4.Properties.Resources.DllLog;
            this.rbBtnDllLog.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDllLog.SmallImage")));
            this.rbBtnDllLog.Tag = "16";
            this.rbBtnDllLog.Text = "DLL";
            this.rbBtnDllLog.ToolTip = "DLL Logger";
            this.rbBtnDllLog.Click += new System.EventHandler(this.rbBtnMonitor_Click);
            // 
            // rbBtnSlaveRW
            // 
            this.rbBtnSlaveRW.CheckOnClick = true;
            this.rbBtnSlaveRW.Image = global::MotionBuilder4.Properties.Resources.SlaveRW;
            this.rbBtnSlaveRW.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSlaveRW.SmallImage")));
            this.rbBtnSlaveRW.Tag = "17";
            this.rbBtnSlaveRW.Text = "SlaveRW";
            this.rbBtnSlaveRW.ToolTip = "SlaveRW : CoE SDO / EEPROM / Register";
            this.rbBtnSlaveRW.Click += new System.EventHandler(this.rbBtnMonitor_Click);
            // 
            // rbTabControl
            // 
            this.rbTabControl.Panels.Add(this.rbPnlBasic);
            this.rbTabControl.Panels.Add(this.rbPnlAdvanced);
            this.rbTabControl.Text = "Motion Control";
            this.rbTabControl.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbTab_MouseHover);
            // 
            // rbPnlBasic
            // 
            this.rbPnlBasic.ButtonMoreEnabled = false;
            this.rbPnlBasic.ButtonMoreVisible = false;
            this.rbPnlBasic.Items.Add(this.rbBtnSetup);
            this.rbPnlBasic.Items.Add(this.rbBtnHomeReturn);
            this.rbPnlBasic.Items.Add(this.rbBtnSingleAxis);
            this.rbPnlBasic.Items.Add(this.rbBtnMultiAxes);
            this.rbPnlBasic.Items.Add(this.rbBtnIxLine);
            this.rbPnlBasic.Items.Add(this.rbBtnIxArc);
            this.rbPnlBasic.Tag = "";
            this.rbPnlBasic.Text = "Basic Function";
            this.rbPnlBasic.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // 
            // rbBtnSetup
            // 
            this.rbBtnSetup.CheckOnClick = true;
            this.rbBtnSetup.Image = global::MotionBuilder4.Properties.Resources.Setup_Motion;
            this.rbBtnSetup.SmallImage = global::MotionBuilder4.Properties.Resources.Setup;
            this.rbBtnSetup.Text = "Setup";
            this.rbBtnSetup.ToolTip = "Setup : Motion Config setup";
            this.rbBtnSetup.Click += new System.EventHandler(this.rbBtnSetup_Click);
            // 
            // rbBtnHomeReturn
            // 
            this.rbBtnHomeReturn.CheckOnClick = true;
            this.rbBtnHomeReturn.Image = global::MotionBuilder4.Properties.Resources.MoveHomeReturn;
            this.rbBtnHomeReturn.SmallImage = global::MotionBuilder4.Properties.Resources.MoveHomeReturn;
            this.rbBtnHomeReturn.Text = "Home";
            this.rbBtnHomeReturn.ToolTip = "Home Return : include the touch probe function for EtherCAT";
            this.rbBtnHomeReturn.Click += new System.EventHandler(this.rbBtnHomeReturn_Click);
            // 
            // rbBtnSingleAxis
            // 
            this.rbBtnSingleAxis.CheckOnClick = true;
            this.rbBtnSingleAxis.Image = global::MotionBuilder4.Properties.Resources.MoveSx;
            this.rbBtnSingleAxis.SmallImage = global::MotionBuilder4.Properties.Resources.MoveSx;
            this.rbBtnSingleAxis.Text = "Single";
            this.rbBtnSingleAxis.ToolTip = "Single Axis Control";
            this.rbBtnSingleAxis.Click += new System.EventHandler(this.rbBtnSingleAxis_Click);
            // 
            // rbBtnMultiAxes
            // 
            this.rbBtnMultiAxes.CheckOnClick = true;
            this.rbBtnMultiAxes.Image = global::MotionBuilder4.Properties.Resources.MoveMx;
            this.rbBtnMultiAxes.SmallImage = global::MotionBuilder4.Properties.Resources.MoveMx;
            this.rbBtnMultiAxes.Text = "Multi";
            this.rbBtnMultiAxes.ToolTip = "MultiAxes Control";
            this.rbBtnMultiAxes.Click += new System.EventHandler(this.rbBtnSingleAxis_Click);
            // 
            // rbBtnIxLine
            // 
            this.rbBtnIxLine.CheckOnClick = true;
            this.rbBtnIxLine.Image = global::MotionBuilder4.Properties.Resources.MoveIxLine;
            this.rbBtnIxLine.SmallImage = global::MotionBuilder4.Properties.Resources.MoveIxLine;
            this.rbBtnIxLine.Text = "IxLine";
            this.rbBtnIxLine.ToolTip = "Interpolation Linear";
            this.rbBtnIxLine.Click += new System.EventHandler(this.rbBtnIx_Click);
            // 
            // rbBtnIxArc
            // 
            this.rbBtnIxArc.CheckOnClick = true;
            this.rbBtnIxArc.Image = global::MotionBuilder4.Properties.Resources.MoveIxArc;
            this.rbBtnIxArc.SmallImage = global::MotionBuilder4.Properties.Resources.MoveIxArc;
            this.rbBtnIxArc.Text = "IxArc";
            this.rbBtnIxArc.ToolTip = "Interpolation Arc";
            this.rbBtnIxArc.Click += new System.EventHandler(this.rbBtnIx_Click);
            // 
            // rbPnlAdvanced
            // 
            this.rbPnlAdvanced.ButtonMoreEnabled = false;
            this.rbPnlAdvanced.ButtonMoreVisible = false;
            this.rbPnlAdvanced.Items.Add(this.rbBtnIxHelical);
            this.rbPnlAdvanced.Items.Add(this.rbBtnIxSpline);
            this.rbPnlAdvanced.Items.Add(this.rbBtnListMotion);
            this.rbPnlAdvanced.Items.Add(this.rbBtnPtMotion);
            this.rbPnlAdvanced.Text = "Advanced Function";
            this.rbPnlAdvanced.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // 
            // rbBtnIxHelical
            // 
            this.rbBtnIxHelical.CheckOnClick = true;
            this.rbBtnIxHelical.Image = global::MotionBuilder4.Properties.Resources.MoveHeliacal;
            this.rbBtnIxHelical.SmallImage = global::MotionBuilder4.Properties.Resources.MoveHeliacal;
            this.rbBtnIxHelical.Text = "Helical";
            this.rbBtnIxHelical.ToolTip = "Interpolation Helical";
            this.rbBtnIxHelical.Click += new System.EventHandler(this.rbBtnIx_Click);
            // 
            // rbBtnIxSpline
            // 
            this.rbBtnIxSpline.CheckOnClick = true;
            this.rbBtnIxSpline.Image = global::MotionBuilder4.Properties.Resources.MoveSpline;
            this.rbBtnIxSpline.SmallImage = global::MotionBuilder4.Properties.Resources.MoveSpline;
            this.rbBtnIxSpline.Text = "Spline";
            this.rbBtnIxSpline.ToolTip = "Interpolation Spline";
            this.rbBtnIxSpline.Click += new System.EventHandler(this.rbBtnAddtional_Click);
            // 
            // rbBtnListMotion
            // 
            this.rbBtnListMotion.CheckOnClick = true;
            this.rbBtnListMotion.Image = global::MotionBuilder4.Properties.Resources.MoveListMotion;
            this.rbBtnListMotion.SmallImage = global::MotionBuilder4.Properties.Resources.MoveListMotion;
            this.rbBtnListMotion.Text = "LIST";
            this.rbBtnListMotion.ToolTip = "List Motion";
            this.rbBtnListMotion.Click += new System.EventHandler(this.rbBtnAddtional_Click);
            // 
            // rbBtnPtMotion
            // 
            this.rbBtnPtMotion.CheckOnClick = true;
            this.rbBtnPtMotion.Image = global::MotionBuilder4.Properties.Resources.MovePtMotion;
            this.rbBtnPtMotion.SmallImage = global::MotionBuilder4.Properties.Resources.MovePtMotion;
            this.rbBtnPtMotion.Text = "PT";
            this.rbBtnPtMotion.ToolTip = "Pt Motion (Point-Time)";
            this.rbBtnPtMotion.Click += new System.EventHandler(this.rbBtnAddtional_Click);
            // 
            // rbTabIO
            // 
            this.rbTabIO.Panels.Add(this.rbPnlDi);
            this.rbTabIO.Panels.Add(this.rbPnlDo);
            this.rbTabIO.Panels.Add(this.rbPnlAi);
            this.rbTabIO.Panels.Add(this.rbPnlAo);
            this.rbTabIO.Panels.Add(this.rbPnlCounter);
            this.rbTabIO.Panels.Add(this.rbPnlSerial);
            this.rbTabIO.Panels.Add(this.rbPnlPG);
            this.rbTabIO.Text = "IO";
            // 
            // rbPnlDi
            // 
            this.rbPnlDi.ButtonMoreEnabled = false;
            this.rbPnlDi.ButtonMoreVisible = false;
            this.rbPnlDi.Tag = "0";
            this.rbPnlDi.Text = "Digital In";
            this.rbPnlDi.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            this.rbPnlDi.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbPnlIO_MouseUp);
            // 
            // rbPnlDo
            // 
            this.rbPnlDo.ButtonMoreEnabled = false;
            this.rbPnlDo.ButtonMoreVisible = false;
            this.rbPnlDo.Tag = "1";
            this.rbPnlDo.Text = "Digital Out";
            this.rbPnlDo.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            this.rbPnlDo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbPnlIO_MouseUp);
            // 
            // rbPnlAi
            // 
            this.rbPnlAi.ButtonMoreEnabled = false;
            this.rbPnlAi.ButtonMoreVisible = false;
            this.rbPnlAi.Tag = "2";
            this.rbPnlAi.Text = "Analog In";
            this.rbPnlAi.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            this.rbPnlAi.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbPnlIO_MouseUp);
            // 
            // rbPnlAo
            // 
            this.rbPnlAo.ButtonMoreEnabled = false;
            this.rbPnlAo.ButtonMoreVisible = false;
            this.rbPnlAo.Tag = "3";
            this.rbPnlAo.Text = "Analog Out";
            this.rbPnlAo.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            this.rbPnlAo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbPnlIO_MouseUp);
            // 
            // rbPnlCounter
            // 
            this.rbPnlCounter.ButtonMoreEnabled = false;
            this.rbPnlCounter.ButtonMoreVisible = false;
            this.rbPnlCounter.Tag = "4";
            this.rbPnlCounter.Text = "Counter";
            this.rbPnlCounter.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            this.rbPnlCounter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbPnlIO_MouseUp);
            // 
            // rbPnlSerial
            // 
            this.rbPnlSerial.ButtonMoreEnabled = false;
            this.rbPnlSerial.ButtonMoreVisible = false;
            this.rbPnlSerial.Tag = "5";
            this.rbPnlSerial.Text = "Serial";
            // 
            // rbPnlPG
            // 
            this.rbPnlPG.ButtonMoreEnabled = false;
            this.rbPnlPG.ButtonMoreVisible = false;
            this.rbPnlPG.Tag = "6";
            this.rbPnlPG.Text = "PulseGenerator";
            this.rbPnlPG.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            this.rbPnlPG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbPnlIO_MouseUp);
            // 
            // rbTabCustomIO
            // 
            this.rbTabCustomIO.Panels.Add(this.rbPnlCustomDi);
            this.rbTabCustomIO.Panels.Add(this.rbPnlCustomDo);
            this.rbTabCustomIO.Text = "Custom IO";
            // 
            // rbPnlCustomDi
            // 
            this.rbPnlCustomDi.ButtonMoreEnabled = false;
            this.rbPnlCustomDi.ButtonMoreVisible = false;
            this.rbPnlCustomDi.Tag = 7;
            this.rbPnlCustomDi.Text = "Custom DI";
            this.rbPnlCustomDi.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // 
            // rbPnlCustomDo
            // 
            this.rbPnlCustomDo.ButtonMoreEnabled = false;
            this.rbPnlCustomDo.ButtonMoreVisible = false;
            this.rbPnlCustomDo.Tag = "8";
            this.rbPnlCustomDo.Text = "Custom DO";
            this.rbPnlCustomDo.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // 
            // rbTabStyle
            // 
            this.rbTabStyle.Panels.Add(this.pnlStyleCustom);
            this.rbTabStyle.Panels.Add(this.rbPnlTheme);
            this.rbTabStyle.Text = "Style";
            // 
            // pnlStyleCustom
            // 
            this.pnlStyleCustom.ButtonMoreVisible = false;
            this.pnlStyleCustom.Items.Add(this.rbBtnStyleChange);
            this.pnlStyleCustom.Items.Add(this.rbBtnStyleSave);
            this.pnlStyleCustom.Items.Add(this.rbBtnStyleLoad);
            this.pnlStyleCustom.Items.Add(this.rbBtnMotionMulti);
            this.pnlStyleCustom.Items.Add(this.rbBtnMotionOne);
            this.pnlStyleCustom.Items.Add(this.rbBtnStyleClear);
            this.pnlStyleCustom.Text = "Dock Style";
            this.pnlStyleCustom.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // 
            // rbBtnStyleChange
            // 
            this.rbBtnStyleChange.CheckOnClick = true;
            this.rbBtnStyleChange.Image = global::MotionBuilder4.Properties.Resources.Style_Change;
            this.rbBtnStyleChange.SmallImage = global::MotionBuilder4.Properties.Resources.Style_Change;
            this.rbBtnStyleChange.Text = "Change";
            this.rbBtnStyleChange.ToolTip = "Dock Style Change Enable / Disable";
            this.rbBtnStyleChange.Click += new System.EventHandler(this.rbBtnStyleChange_Click);
            // 
            // rbBtnStyleSave
            // 
            this.rbBtnStyleSave.Image = global::MotionBuilder4.Properties.Resources.Style_Save;
            this.rbBtnStyleSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnStyleSave.SmallImage")));
            this.rbBtnStyleSave.Text = "Save";
            this.rbBtnStyleSave.ToolTip = "Dock Style Save";
            this.rbBtnStyleSave.Click += new System.EventHandler(this.rbBtnStyleSave_Click);
            // 
            // rbBtnStyleLoad
            // 
            this.rbBtnStyleLoad.Image = global::MotionBuilder4.Properties.Resources.Style_Load;
            this.rbBtnStyleLoad.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnStyleLoad.SmallImage")));
            this.rbBtnStyleLoad.Text = "Load";
            this.rbBtnStyleLoad.ToolTip = "Dock Style Load";
            this.rbBtnStyleLoad.Click += new System.EventHandler(this.rbBtnStyleLoad_Click);
            // 
            // rbBtnMotionMulti
            // 
            this.rbBtnMotionMulti.Image = global::MotionBuilder4.Properties.Resources.Style_MotionMulti;
            this.rbBtnMotionMulti.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMotionMulti.SmallImage")));
            this.rbBtnMotionMulti.Text = "Multi";
            this.rbBtnMotionMulti.ToolTip = "Set the Dock style for multi axes monitoring";
            this.rbBtnMotionMulti.Click += new System.EventHandler(this.rbBtnMotionMulti_Click);
            // 
            // rbBtnMotionOne
            // 
            this.rbBtnMotionOne.Image = global::MotionBuilder4.Properties.Resources.Style_MotionOne;
            this.rbBtnMotionOne.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMotionOne.SmallImage")));
            this.rbBtnMotionOne.Text = "One";
            this.rbBtnMotionOne.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnMotionOne.ToolTip = "Set the Dock style for one axis monitoring";
            this.rbBtnMotionOne.Click += new System.EventHandler(this.rbBtnMotionOne_Click);
            // 
            // rbBtnStyleClear
            // 
            this.rbBtnStyleClear.Image = global::MotionBuilder4.Properties.Resources.Style_Clear;
            this.rbBtnStyleClear.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnStyleClear.SmallImage")));
            this.rbBtnStyleClear.Text = "Clear";
            this.rbBtnStyleClear.ToolTip = "Dock Clear";
            this.rbBtnStyleClear.Click += new System.EventHandler(this.rbBtnStyleClear_Click);
            // 
            // rbPnlTheme
            // 
            this.rbPnlTheme.ButtonMoreVisible = false;
            this.rbPnlTheme.Items.Add(this.rbBtnDefaultTheme);
            this.rbPnlTheme.Items.Add(this.rbBtnBlueTheme);
            this.rbPnlTheme.Items.Add(this.rbBtnBlackTheme);
            this.rbPnlTheme.Items.Add(this.rbBtnLight);
            this.rbPnlTheme.Text = "Theme";
            this.rbPnlTheme.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // 
            // rbBtnDefaultTheme
            // 
            this.rbBtnDefaultTheme.Image = global::MotionBuilder4.Properties.Resources.Style_Default;
            this.rbBtnDefaultTheme.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDefaultTheme.SmallImage")));
            this.rbBtnDefaultTheme.Text = "Gray";
            this.rbBtnDefaultTheme.ToolTip = "Gray Theme";
            this.rbBtnDefaultTheme.Click += new System.EventHandler(this.rbBtnTheme_Click);
            // 
            // rbBtnBlueTheme
            // 
            this.rbBtnBlueTheme.Image = global::MotionBuilder4.Properties.Resources.Style_Blue;
            this.rbBtnBlueTheme.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnBlueTheme.SmallImage")));
            this.rbBtnBlueTheme.Text = "Blue";
            this.rbBtnBlueTheme.ToolTip = "Blue Theme";
            this.rbBtnBlueTheme.Click += new System.EventHandler(this.rbBtnTheme_Click);
            // 
            // rbBtnBlackTheme
            // 
            this.rbBtnBlackTheme.Image = global::MotionBuilder4.Properties.Resources.Style_Black;
            this.rbBtnBlackTheme.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnBlackTheme.SmallImage")));
            this.rbBtnBlackTheme.Text = "Black";
            this.rbBtnBlackTheme.ToolTip = "Black Theme";
            this.rbBtnBlackTheme.Click += new System.EventHandler(this.rbBtnTheme_Click);
            // 
            // rbBtnLight
            // 
            this.rbBtnLight.Image = global::MotionBuilder4.Properties.Resources.Style_Light;
            this.rbBtnLight.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnLight.SmallImage")));
            this.rbBtnLight.Text = "Light";
            this.rbBtnLight.ToolTip = "Light Theme";
            this.rbBtnLight.Click += new System.EventHandler(this.rbBtnTheme_Click);
            // 
            // rbPnlAdditional_Pulse
            // 
            this.rbPnlAdditional_Pulse.ButtonMoreEnabled = false;
            this.rbPnlAdditional_Pulse.ButtonMoreVisible = false;
            this.rbPnlAdditional_Pulse.Items.Add(this.rbBtnCmp);
            this.rbPnlAdditional_Pulse.Items.Add(this.rbBtnLatch);
            this.rbPnlAdditional_Pulse.Items.Add(this.rbBtnDr);
            this.rbPnlAdditional_Pulse.Items.Add(this.rbBtnMpg);
            this.rbPnlAdditional_Pulse.Text = "Additional Function";
            this.rbPnlAdditional_Pulse.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // 
            // rbBtnCmp
            // 
            this.rbBtnCmp.CheckOnClick = true;
            this.rbBtnCmp.Image = global::MotionBuilder4.Properties.Resources.MoveCmp;
            this.rbBtnCmp.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnCmp.SmallImage")));
            this.rbBtnCmp.Text = "CMP";
            this.rbBtnCmp.ToolTip = "CMP : Position compare trigger";
            this.rbBtnCmp.Click += new System.EventHandler(this.rbBtnAddtional_Click);
            // 
            // rbBtnLatch
            // 
            this.rbBtnLatch.CheckOnClick = true;
            this.rbBtnLatch.Image = global::MotionBuilder4.Properties.Resources.MoveLatch;
            this.rbBtnLatch.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnLatch.SmallImage")));
            this.rbBtnLatch.Text = "Latch";
            this.rbBtnLatch.ToolTip = "Latch";
            this.rbBtnLatch.Click += new System.EventHandler(this.rbBtnAddtional_Click);
            // 
            // rbBtnDr
            // 
            this.rbBtnDr.CheckOnClick = true;
            this.rbBtnDr.Image = global::MotionBuilder4.Properties.Resources.MoveDR;
            this.rbBtnDr.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDr.SmallImage")));
            this.rbBtnDr.Text = "DR";
            this.rbBtnDr.ToolTip = "External Switch";
            this.rbBtnDr.Click += new System.EventHandler(this.rbBtnSingleAxis_Click);
            // 
            // rbBtnMpg
            // 
            this.rbBtnMpg.CheckOnClick = true;
            this.rbBtnMpg.Image = global::MotionBuilder4.Properties.Resources.MoveMPG;
            this.rbBtnMpg.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMpg.SmallImage")));
            this.rbBtnMpg.Text = "MPG";
            this.rbBtnMpg.ToolTip = "Manual Pulsar";
            this.rbBtnMpg.Click += new System.EventHandler(this.rbBtnSingleAxis_Click);
            // 
            // rbPnlAdditional_NEMO
            // 
            this.rbPnlAdditional_NEMO.ButtonMoreEnabled = false;
            this.rbPnlAdditional_NEMO.ButtonMoreVisible = false;
            this.rbPnlAdditional_NEMO.Items.Add(this.rbBtnCmp_ECAT);
            this.rbPnlAdditional_NEMO.Items.Add(this.rbBtnTorque);
            this.rbPnlAdditional_NEMO.Items.Add(this.rbBtnAutoTorque);
            this.rbPnlAdditional_NEMO.Items.Add(this.rbBtnMultiTorq);
            this.rbPnlAdditional_NEMO.Items.Add(this.rbBtnMprLin2X);
            this.rbPnlAdditional_NEMO.Items.Add(this.rbBtnIxVia);
            this.rbPnlAdditional_NEMO.Items.Add(this.rbBtnGantry);
            this.rbPnlAdditional_NEMO.Text = "Additional Function";
            this.rbPnlAdditional_NEMO.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // 
            // rbBtnCmp_ECAT
            // 
            this.rbBtnCmp_ECAT.CheckOnClick = true;
            this.rbBtnCmp_ECAT.Image = global::MotionBuilder4.Properties.Resources.MoveCmp;
            this.rbBtnCmp_ECAT.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnCmp_ECAT.SmallImage")));
            this.rbBtnCmp_ECAT.Text = "CMP";
            this.rbBtnCmp_ECAT.ToolTip = "CMP : Position compare trigger";
            this.rbBtnCmp_ECAT.Click += new System.EventHandler(this.rbBtnAddtional_Click);
            // 
            // rbBtnTorque
            // 
            this.rbBtnTorque.CheckOnClick = true;
            this.rbBtnTorque.Image = global::MotionBuilder4.Properties.Resources.MoveTorque;
            this.rbBtnTorque.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnTorque.SmallImage")));
            this.rbBtnTorque.Text = "Torque";
            this.rbBtnTorque.ToolTip = "Torque / Velocity";
            this.rbBtnTorque.Click += new System.EventHandler(this.rbBtnSingleAxis_Click);
            // 
            // rbBtnAutoTorque
            // 
            this.rbBtnAutoTorque.CheckOnClick = true;
            this.rbBtnAutoTorque.Image = global::MotionBuilder4.Properties.Resources.MoveAutoTorque;
            this.rbBtnAutoTorque.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAutoTorque.SmallImage")));
            this.rbBtnAutoTorque.Text = "AutoTrq";
            this.rbBtnAutoTorque.ToolTip = "Auto Torque : Change the control mode from Torque to Position, automatically";
            this.rbBtnAutoTorque.Click += new System.EventHandler(this.rbBtnAutoTorque_Click);
            // 
            // rbBtnMultiTorq
            // 
            this.rbBtnMultiTorq.CheckOnClick = true;
            this.rbBtnMultiTorq.Image = global::MotionBuilder4.Properties.Resources.MultiTorque;
            this.rbBtnMultiTorq.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMultiTorq.SmallImage")));
            this.rbBtnMultiTorq.Text = "M_Torq";
            this.rbBtnMultiTorq.ToolTip = "Multi Torque : Change the torque value by a signal";
            this.rbBtnMultiTorq.Click += new System.EventHandler(this.rbBtnAddtional_Click);
            // 
            // rbBtnMprLin2X
            // 
            this.rbBtnMprLin2X.CheckOnClick = true;
            this.rbBtnMprLin2X.Image = global::MotionBuilder4.Properties.Resources.MoveMprLin2x;
            this.rbBtnMprLin2X.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMprLin2X.SmallImage")));
            this.rbBtnMprLin2X.Text = "MPR2X";
            this.rbBtnMprLin2X.ToolTip = "MPR2X : Multi Point round insert";
            this.rbBtnMprLin2X.Click += new System.EventHandler(this.rbBtnAddtional_Click);
            // 
            // rbBtnIxVia
            // 
            this.rbBtnIxVia.CheckOnClick = true;
            this.rbBtnIxVia.Image = global::MotionBuilder4.Properties.Resources.MoveIxVia;
            this.rbBtnIxVia.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnIxVia.SmallImage")));
            this.rbBtnIxVia.Text = "Via";
            this.rbBtnIxVia.ToolTip = "Via";
            this.rbBtnIxVia.Click += new System.EventHandler(this.rbBtnAddtional_Click);
            // 
            // rbBtnGantry
            // 
            this.rbBtnGantry.CheckOnClick = true;
            this.rbBtnGantry.Image = global::MotionBuilder4.Properties.Resources.Gantry;
            this.rbBtnGantry.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnGantry.SmallImage")));
            this.rbBtnGantry.Text = "Gantry";
            this.rbBtnGantry.ToolTip = "Gantry Teaching";
            this.rbBtnGantry.Click += new System.EventHandler(this.rbBtnAddtional_Click);
            // 
            // t_DiList
            // 
            this.t_DiList.Interval = 50;
            this.t_DiList.Tick += new System.EventHandler(this.t_DiList_Tick);
            // 
            // t_DoList
            // 
            this.t_DoList.Interval = 50;
            this.t_DoList.Tick += new System.EventHandler(this.t_DoList_Tick);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "config.ini";
            // 
            // t_AiList
            // 
            this.t_AiList.Interval = 20;
            this.t_AiList.Tick += new System.EventHandler(this.t_AiList_Tick);
            // 
            // t_CounterList
            // 
            this.t_CounterList.Interval = 50;
            this.t_CounterList.Tick += new System.EventHandler(this.t_CounterList_Tick);
            // 
            // cmsIO
            // 
            this.cmsIO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.digitalInToolStripMenuItem,
            this.digitalOutToolStripMenuItem,
            this.analogInToolStripMenuItem,
            this.analogOutToolStripMenuItem,
            this.counterToolStripMenuItem,
            this.serialToolStripMenuItem,
            this.pulseGeneratorToolStripMenuItem});
            this.cmsIO.Name = "contextMenuStrip1";
            this.cmsIO.Size = new System.Drawing.Size(155, 158);
            this.cmsIO.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cmsIO_Closed);
            this.cmsIO.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cmsDevFind_Closing);
            // 
            // digitalInToolStripMenuItem
            // 
            this.digitalInToolStripMenuItem.CheckOnClick = true;
            this.digitalInToolStripMenuItem.Name = "digitalInToolStripMenuItem";
            this.digitalInToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.digitalInToolStripMenuItem.Tag = this.rbPnlDi.Tag;
            this.digitalInToolStripMenuItem.Text = "Digital In";
            // 
            // digitalOutToolStripMenuItem
            // 
            this.digitalOutToolStripMenuItem.CheckOnClick = true;
            this.digitalOutToolStripMenuItem.Name = "digitalOutToolStripMenuItem";
            this.digitalOutToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.digitalOutToolStripMenuItem.Tag = this.rbPnlDo.Tag;
            this.digitalOutToolStripMenuItem.Text = "Digital Out";
            // 
            // analogInToolStripMenuItem
            // 
            this.analogInToolStripMenuItem.CheckOnClick = true;
            this.analogInToolStripMenuItem.Name = "analogInToolStripMenuItem";
            this.analogInToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.analogInToolStripMenuItem.Tag = this.rbPnlAi.Tag;
            this.analogInToolStripMenuItem.Text = "Analog In";
            // 
            // analogOutToolStripMenuItem
            // 
            this.analogOutToolStripMenuItem.CheckOnClick = true;
            this.analogOutToolStripMenuItem.Name = "analogOutToolStripMenuItem";
            this.analogOutToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.analogOutToolStripMenuItem.Tag = this.rbPnlAo.Tag;
            this.analogOutToolStripMenuItem.Text = "Analog Out";
            // 
            // counterToolStripMenuItem
            // 
            this.counterToolStripMenuItem.CheckOnClick = true;
            this.counterToolStripMenuItem.Name = "counterToolStripMenuItem";
            this.counterToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.counterToolStripMenuItem.Tag = this.rbPnlCounter.Tag;
            this.counterToolStripMenuItem.Text = "Counter";
            // 
            // serialToolStripMenuItem
            // 
            this.serialToolStripMenuItem.CheckOnClick = true;
            this.serialToolStripMenuItem.Name = "serialToolStripMenuItem";
            this.serialToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.serialToolStripMenuItem.Tag = "5";
            this.serialToolStripMenuItem.Text = "Serial";
            // 
            // pulseGeneratorToolStripMenuItem
            // 
            this.pulseGeneratorToolStripMenuItem.CheckOnClick = true;
            this.pulseGeneratorToolStripMenuItem.Name = "pulseGeneratorToolStripMenuItem";
            this.pulseGeneratorToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.pulseGeneratorToolStripMenuItem.Tag = this.rbPnlPG.Tag;
            this.pulseGeneratorToolStripMenuItem.Text = "PulseGenerator";
            // 
            // cmsDevFind
            // 
            this.cmsDevFind.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cEIPToolStripMenuItem,
            this.pCIPulseToolStripMenuItem,
            this.rTEXToolStripMenuItem,
            this.mLink2ToolStripMenuItem,
            this.mLink3ToolStripMenuItem,
            this.sSCNET3ToolStripMenuItem,
            this.etherCATToolStripMenuItem,
            this.softEhterCATToolStripMenuItem,
            this.pCICPSDToolStripMenuItem,
            this.pCIDasLxToolStripMenuItem,
            this.pCIDXToolStripMenuItem,
            this.cNETToolStripMenuItem});
            this.cmsDevFind.Name = "cmsDevFind";
            this.cmsDevFind.Size = new System.Drawing.Size(151, 268);
            this.cmsDevFind.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cmsDevFind_Closed);
            this.cmsDevFind.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cmsDevFind_Closing);
            // 
            // cEIPToolStripMenuItem
            // 
            this.cEIPToolStripMenuItem.CheckOnClick = true;
            this.cEIPToolStripMenuItem.Name = "cEIPToolStripMenuItem";
            this.cEIPToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.cEIPToolStripMenuItem.Tag = "0";
            this.cEIPToolStripMenuItem.Text = "cEIP";
            // 
            // pCIPulseToolStripMenuItem
            // 
            this.pCIPulseToolStripMenuItem.CheckOnClick = true;
            this.pCIPulseToolStripMenuItem.Name = "pCIPulseToolStripMenuItem";
            this.pCIPulseToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.pCIPulseToolStripMenuItem.Tag = "1";
            this.pCIPulseToolStripMenuItem.Text = "PCI_Pulse";
            // 
            // rTEXToolStripMenuItem
            // 
            this.rTEXToolStripMenuItem.CheckOnClick = true;
            this.rTEXToolStripMenuItem.Name = "rTEXToolStripMenuItem";
            this.rTEXToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.rTEXToolStripMenuItem.Tag = "2";
            this.rTEXToolStripMenuItem.Text = "RTEX";
            // 
            // mLink2ToolStripMenuItem
            // 
            this.mLink2ToolStripMenuItem.CheckOnClick = true;
            this.mLink2ToolStripMenuItem.Name = "mLink2ToolStripMenuItem";
            this.mLink2ToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.mLink2ToolStripMenuItem.Tag = "3";
            this.mLink2ToolStripMenuItem.Text = "MLink2";
            // 
            // mLink3ToolStripMenuItem
            // 
            this.mLink3ToolStripMenuItem.CheckOnClick = true;
            this.mLink3ToolStripMenuItem.Name = "mLink3ToolStripMenuItem";
            this.mLink3ToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.mLink3ToolStripMenuItem.Tag = "4";
            this.mLink3ToolStripMenuItem.Text = "MLink3";
            // 
            // sSCNET3ToolStripMenuItem
            // 
            this.sSCNET3ToolStripMenuItem.CheckOnClick = true;
            this.sSCNET3ToolStripMenuItem.Name = "sSCNET3ToolStripMenuItem";
            this.sSCNET3ToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.sSCNET3ToolStripMenuItem.Tag = "5";
            this.sSCNET3ToolStripMenuItem.Text = "SSCNET3";
            // 
            // etherCATToolStripMenuItem
            // 
            this.etherCATToolStripMenuItem.CheckOnClick = true;
            this.etherCATToolStripMenuItem.Name = "etherCATToolStripMenuItem";
            this.etherCATToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.etherCATToolStripMenuItem.Tag = "6";
            this.etherCATToolStripMenuItem.Text = "EtherCAT";
            // 
            // softEhterCATToolStripMenuItem
            // 
            this.softEhterCATToolStripMenuItem.CheckOnClick = true;
            this.softEhterCATToolStripMenuItem.Name = "softEhterCATToolStripMenuItem";
            this.softEhterCATToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.softEhterCATToolStripMenuItem.Text = "Soft_EtherCAT";
            // 
            // pCICPSDToolStripMenuItem
            // 
            this.pCICPSDToolStripMenuItem.CheckOnClick = true;
            this.pCICPSDToolStripMenuItem.Name = "pCICPSDToolStripMenuItem";
            this.pCICPSDToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.pCICPSDToolStripMenuItem.Tag = "9";
            this.pCICPSDToolStripMenuItem.Text = "DAQ_SD";
            // 
            // pCIDasLxToolStripMenuItem
            // 
            this.pCIDasLxToolStripMenuItem.CheckOnClick = true;
            this.pCIDasLxToolStripMenuItem.Name = "pCIDasLxToolStripMenuItem";
            this.pCIDasLxToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.pCIDasLxToolStripMenuItem.Tag = "10";
            this.pCIDasLxToolStripMenuItem.Text = "DAQ_LX";
            // 
            // pCIDXToolStripMenuItem
            // 
            this.pCIDXToolStripMenuItem.CheckOnClick = true;
            this.pCIDXToolStripMenuItem.Name = "pCIDXToolStripMenuItem";
            this.pCIDXToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.pCIDXToolStripMenuItem.Tag = "11";
            this.pCIDXToolStripMenuItem.Text = "DAQ_DX";
            // 
            // cNETToolStripMenuItem
            // 
            this.cNETToolStripMenuItem.CheckOnClick = true;
            this.cNETToolStripMenuItem.Name = "cNETToolStripMenuItem";
            this.cNETToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.cNETToolStripMenuItem.Tag = "8";
            this.cNETToolStripMenuItem.Text = "CNET";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.Text = "ribbonPanel1";
            // 
            // rbBtnAddCustomDo
            // 
            this.rbBtnAddCustomDo.Image = global::MotionBuilder4.Properties.Resources.DO_ADD;
            this.rbBtnAddCustomDo.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAddCustomDo.SmallImage")));
            this.rbBtnAddCustomDo.Text = "ADD";
            this.rbBtnAddCustomDo.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnAddCustomDo.ToolTip = "Add Custom DO Form";
            this.rbBtnAddCustomDo.Click += new System.EventHandler(this.rbBtnAddDo_Click);
            // 
            // rbBtnAddCustomDi
            // 
            this.rbBtnAddCustomDi.Image = global::MotionBuilder4.Properties.Resources.DI_ADD;
            this.rbBtnAddCustomDi.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAddCustomDi.SmallImage")));
            this.rbBtnAddCustomDi.Text = "ADD";
            this.rbBtnAddCustomDi.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnAddCustomDi.ToolTip = "Add Custom DI Form";
            this.rbBtnAddCustomDi.Click += new System.EventHandler(this.rbBtnAddDi_Click);
            // 
            // t_PgList
            // 
            this.t_PgList.Tick += new System.EventHandler(this.t_PgList_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(893, 565);
            this.Controls.Add(this.rbMenu);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "frmMain";
            this.Text = "QualeRio by DRAMERIX (v1.3.5.1)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.cmsIO.ResumeLayout(false);
            this.cmsDevFind.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
