namespace QualeRio.EtherCAT
{
    public partial class formConfig_Main : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EtherCAT.formConfig_Main));
            this.rbMenu = new System.Windows.Forms.Ribbon();
            this.rbTabMain = new System.Windows.Forms.RibbonTab();
            this.rbPnl = new System.Windows.Forms.RibbonPanel();
            this.rbBtnScan = new System.Windows.Forms.RibbonButton();
            this.rbBtnScanResult = new System.Windows.Forms.RibbonButton();
            this.rbBtnDownload = new System.Windows.Forms.RibbonButton();
            this.rbBtnUpload = new System.Windows.Forms.RibbonButton();
            this.rbPnlFile = new System.Windows.Forms.RibbonPanel();
            this.rbBtnSave = new System.Windows.Forms.RibbonButton();
            this.rbBtnLoad = new System.Windows.Forms.RibbonButton();
            this.rbBtnComp = new System.Windows.Forms.RibbonButton();
            this.rbPnlNet = new System.Windows.Forms.RibbonPanel();
            this.rbPnlView = new System.Windows.Forms.RibbonPanel();
            this.rbBtnTopology = new System.Windows.Forms.RibbonButton();
            this.rbBtnNetInfo = new System.Windows.Forms.RibbonButton();
            this.rbBtnSlaveInfo = new System.Windows.Forms.RibbonButton();
            this.rbBtnProcessData = new System.Windows.Forms.RibbonButton();
            this.rbBtnSlotInfo = new System.Windows.Forms.RibbonButton();
            this.rbBtnIoMapCustom = new System.Windows.Forms.RibbonButton();
            this.rbBtnESI = new System.Windows.Forms.RibbonButton();
            this.rbTabConnection = new System.Windows.Forms.RibbonTab();
            this.rbPnldisConnect = new System.Windows.Forms.RibbonPanel();
            this.rbBtnSearchStart = new System.Windows.Forms.RibbonButton();
            this.rbBtnSearchStop = new System.Windows.Forms.RibbonButton();
            this.rbBtnSearchReset = new System.Windows.Forms.RibbonButton();
            this.rbPnlMisConnect = new System.Windows.Forms.RibbonPanel();
            this.rbBtnMisLink = new System.Windows.Forms.RibbonButton();
            this.rbTabAddress = new System.Windows.Forms.RibbonTab();
            this.rbPnlSort = new System.Windows.Forms.RibbonPanel();
            this.rbBtnIndex = new System.Windows.Forms.RibbonButton();
            this.rbBtnAddr = new System.Windows.Forms.RibbonButton();
            this.rbPnlIoMapCustom = new System.Windows.Forms.RibbonPanel();
            this.rbBtnIsIoMapCustom = new System.Windows.Forms.RibbonButton();
            this.rbPnlAutoAddress = new System.Windows.Forms.RibbonPanel();
            this.rbBtnAutoAddr = new System.Windows.Forms.RibbonButton();
            this.rbChk401 = new System.Windows.Forms.RibbonCheckBox();
            this.rbChk402 = new System.Windows.Forms.RibbonCheckBox();
            this.rbChk5001 = new System.Windows.Forms.RibbonCheckBox();
            this.rbTabConfig = new System.Windows.Forms.RibbonTab();
            this.rbPnlCheck = new System.Windows.Forms.RibbonPanel();
            this.rbBtnDcDelay = new System.Windows.Forms.RibbonButton();
            this.rbPnlControl = new System.Windows.Forms.RibbonPanel();
            this.rbBtnModuleChange = new System.Windows.Forms.RibbonButton();
            this.rbPnlInit = new System.Windows.Forms.RibbonPanel();
            this.rbBtnInit = new System.Windows.Forms.RibbonButton();
            this.rbBtnCecCompare = new System.Windows.Forms.RibbonButton();
            this.rbBtnFolder = new System.Windows.Forms.RibbonButton();
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.scCompare = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tvwSlave_Comp = new WelredexControl.MyTreeView();
            this.cmsApendModule = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.escResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.appendModuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appendModuleAsChildToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeModuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyFromLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAllFromLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSlave_Comp = new System.Windows.Forms.Label();
            this.lblSlaveCount_Comp = new System.Windows.Forms.Label();
            this.lblTreeTitle_Comp = new System.Windows.Forms.Label();
            this.tlpList = new System.Windows.Forms.TableLayoutPanel();
            this.tvwSlave = new WelredexControl.MyTreeView();
            this.lblSlave = new System.Windows.Forms.Label();
            this.lblSlaveCount = new System.Windows.Forms.Label();
            this.lblTreeTitle = new System.Windows.Forms.Label();
            this.scBar = new System.Windows.Forms.SplitContainer();
            this.pgbProcess = new System.Windows.Forms.ProgressBar();
            this.t_Search = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scCompare)).BeginInit();
            this.scCompare.Panel1.SuspendLayout();
            this.scCompare.Panel2.SuspendLayout();
            this.scCompare.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.cmsApendModule.SuspendLayout();
            this.tlpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scBar)).BeginInit();
            this.scBar.Panel1.SuspendLayout();
            this.scBar.Panel2.SuspendLayout();
            this.scBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbMenu
            // 
            this.rbMenu.BackColor = System.Drawing.Color.Black;
            this.rbMenu.CaptionBarVisible = false;
            this.rbMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.rbMenu.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.rbMenu.Location = new System.Drawing.Point(6, 6);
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
            this.rbMenu.PanelCaptionHeight = 0;
            this.rbMenu.QuickAcessToolbar.DropDownButtonVisible = false;
            this.rbMenu.QuickAcessToolbar.Enabled = false;
            this.rbMenu.QuickAcessToolbar.Visible = false;
            this.rbMenu.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
            this.rbMenu.Size = new System.Drawing.Size(1172, 100);
            this.rbMenu.TabIndex = 0;
            this.rbMenu.Tabs.Add(this.rbTabMain);
            this.rbMenu.Tabs.Add(this.rbTabConnection);
            this.rbMenu.Tabs.Add(this.rbTabAddress);
            this.rbMenu.Tabs.Add(this.rbTabConfig);
            this.rbMenu.TabsMargin = new System.Windows.Forms.Padding(30, 2, 30, 0);
            this.rbMenu.TabSpacing = 15;
            this.rbMenu.ThemeColor = System.Windows.Forms.RibbonTheme.JellyBelly;
            this.rbMenu.OrbClicked += new System.EventHandler(this.rbMenu_OrbClicked);
            // 
            // rbTabMain
            // 
            this.rbTabMain.Panels.Add(this.rbPnl);
            this.rbTabMain.Panels.Add(this.rbPnlFile);
            this.rbTabMain.Panels.Add(this.rbPnlNet);
            this.rbTabMain.Panels.Add(this.rbPnlView);
            this.rbTabMain.Text = "Main";
            // 
            // rbPnl
            // 
            this.rbPnl.ButtonMoreVisible = false;
            this.rbPnl.Items.Add(this.rbBtnScan);
            this.rbPnl.Items.Add(this.rbBtnScanResult);
            this.rbPnl.Items.Add(this.rbBtnDownload);
            this.rbPnl.Items.Add(this.rbBtnUpload);
            this.rbPnl.Text = "Interface";
            // 
            // rbBtnScan
            // 
            this.rbBtnScan.Image = global::QualeRio.Properties.Resources.Project_Scan;
            this.rbBtnScan.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnScan.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnScan.SmallImage")));
            this.rbBtnScan.Text = "Scan";
            this.rbBtnScan.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnScan.ToolTip = "현재 연결된 네크워크에서 슬레이브 정보를 읽어들입니다.";
            this.rbBtnScan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbBtnScan_MouseUp);
            // 
            // rbBtnScanResult
            // 
            this.rbBtnScanResult.CheckOnClick = true;
            this.rbBtnScanResult.Image = global::QualeRio.Properties.Resources.Tool_Installer;
            this.rbBtnScanResult.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnScanResult.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnScanResult.SmallImage")));
            this.rbBtnScanResult.Text = "ScanError";
            this.rbBtnScanResult.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnScanResult.Click += new System.EventHandler(this.rbBtnScanResult_Click);
            // 
            // rbBtnDownload
            // 
            this.rbBtnDownload.Image = global::QualeRio.Properties.Resources.Tool2_DSP;
            this.rbBtnDownload.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnDownload.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDownload.SmallImage")));
            this.rbBtnDownload.Text = "Download";
            this.rbBtnDownload.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnDownload.ToolTip = "설정된 정보를 Master로 다운로드 합니다.";
            this.rbBtnDownload.Click += new System.EventHandler(this.rbBtnDownload_Click);
            // 
            // rbBtnUpload
            // 
            this.rbBtnUpload.Image = global::QualeRio.Properties.Resources.DSP_Upload;
            this.rbBtnUpload.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnUpload.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnUpload.SmallImage")));
            this.rbBtnUpload.Text = "Upload";
            this.rbBtnUpload.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnUpload.ToolTip = "마스터에 저장된 슬레이브 정보를 읽어들입니다.";
            this.rbBtnUpload.Click += new System.EventHandler(this.rbBtnUpload_Click);
            // 
            // rbPnlFile
            // 
            this.rbPnlFile.ButtonMoreVisible = false;
            this.rbPnlFile.Items.Add(this.rbBtnSave);
            this.rbPnlFile.Items.Add(this.rbBtnLoad);
            this.rbPnlFile.Items.Add(this.rbBtnComp);
            this.rbPnlFile.Text = "File";
            // 
            // rbBtnSave
            // 
            this.rbBtnSave.Image = global::QualeRio.Properties.Resources.Project_Save;
            this.rbBtnSave.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSave.SmallImage")));
            this.rbBtnSave.Text = "Save";
            this.rbBtnSave.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnSave.Click += new System.EventHandler(this.rbBtnSave_Click);
            // 
            // rbBtnLoad
            // 
            this.rbBtnLoad.Image = global::QualeRio.Properties.Resources.Project_Load;
            this.rbBtnLoad.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnLoad.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnLoad.SmallImage")));
            this.rbBtnLoad.Text = "Load";
            this.rbBtnLoad.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnLoad.Click += new System.EventHandler(this.rbBtnLoad_Click);
            // 
            // rbBtnComp
            // 
            this.rbBtnComp.CheckOnClick = true;
            this.rbBtnComp.Image = global::QualeRio.Properties.Resources.Config_Compare;
            this.rbBtnComp.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnComp.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rbBtnComp.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnComp.SmallImage")));
            this.rbBtnComp.Text = "Compare";
            this.rbBtnComp.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnComp.Click += new System.EventHandler(this.rbBtnComp_Click);
            // 
            // rbPnlNet
            // 
            this.rbPnlNet.ButtonMoreVisible = false;
            this.rbPnlNet.Text = "Net";
            // 
            // rbPnlView
            // 
            this.rbPnlView.ButtonMoreVisible = false;
            this.rbPnlView.Items.Add(this.rbBtnTopology);
            this.rbPnlView.Items.Add(this.rbBtnNetInfo);
            this.rbPnlView.Items.Add(this.rbBtnSlaveInfo);
            this.rbPnlView.Items.Add(this.rbBtnProcessData);
            this.rbPnlView.Items.Add(this.rbBtnSlotInfo);
            this.rbPnlView.Items.Add(this.rbBtnIoMapCustom);
            this.rbPnlView.Items.Add(this.rbBtnESI);
            this.rbPnlView.Text = "View";
            // 
            // rbBtnTopology
            // 
            this.rbBtnTopology.CheckedGroup = "view";
            this.rbBtnTopology.CheckOnClick = true;
            this.rbBtnTopology.Image = global::QualeRio.Properties.Resources.config_Topology;
            this.rbBtnTopology.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnTopology.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnTopology.SmallImage")));
            this.rbBtnTopology.Text = "Topology";
            this.rbBtnTopology.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnTopology.Click += new System.EventHandler(this.ModeChange);
            // 
            // rbBtnNetInfo
            // 
            this.rbBtnNetInfo.CheckedGroup = "view";
            this.rbBtnNetInfo.CheckOnClick = true;
            this.rbBtnNetInfo.Image = global::QualeRio.Properties.Resources.config_NetInfo;
            this.rbBtnNetInfo.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnNetInfo.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnNetInfo.SmallImage")));
            this.rbBtnNetInfo.Tag = "";
            this.rbBtnNetInfo.Text = "NetInfo";
            this.rbBtnNetInfo.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnNetInfo.Click += new System.EventHandler(this.ModeChange);
            // 
            // rbBtnSlaveInfo
            // 
            this.rbBtnSlaveInfo.CheckedGroup = "view";
            this.rbBtnSlaveInfo.CheckOnClick = true;
            this.rbBtnSlaveInfo.Image = global::QualeRio.Properties.Resources.config_SlaveInfo;
            this.rbBtnSlaveInfo.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnSlaveInfo.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSlaveInfo.SmallImage")));
            this.rbBtnSlaveInfo.Text = "SlaveInfo";
            this.rbBtnSlaveInfo.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnSlaveInfo.Click += new System.EventHandler(this.ModeChange);
            // 
            // rbBtnProcessData
            // 
            this.rbBtnProcessData.CheckedGroup = "view";
            this.rbBtnProcessData.CheckOnClick = true;
            this.rbBtnProcessData.Image = global::QualeRio.Properties.Resources.config_ProcessData;
            this.rbBtnProcessData.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnProcessData.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnProcessData.SmallImage")));
            this.rbBtnProcessData.Text = "ProcessData";
            this.rbBtnProcessData.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnProcessData.Click += new System.EventHandler(this.ModeChange);
            // 
            // rbBtnSlotInfo
            // 
            this.rbBtnSlotInfo.CheckedGroup = "view";
            this.rbBtnSlotInfo.CheckOnClick = true;
            this.rbBtnSlotInfo.Image = global::QualeRio.Properties.Resources.config_SlotInfo;
            this.rbBtnSlotInfo.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnSlotInfo.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSlotInfo.SmallImage")));
            this.rbBtnSlotInfo.Text = "SlotInfo";
            this.rbBtnSlotInfo.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnSlotInfo.Click += new System.EventHandler(this.ModeChange);
            // 
            // rbBtnIoMapCustom
            // 
            this.rbBtnIoMapCustom.CheckedGroup = "view";
            this.rbBtnIoMapCustom.CheckOnClick = true;
            this.rbBtnIoMapCustom.Image = global::QualeRio.Properties.Resources.config_IoMap;
            this.rbBtnIoMapCustom.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnIoMapCustom.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnIoMapCustom.SmallImage")));
            this.rbBtnIoMapCustom.Text = "IoMap";
            this.rbBtnIoMapCustom.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnIoMapCustom.Click += new System.EventHandler(this.ModeChange);
            // 
            // rbBtnESI
            // 
            this.rbBtnESI.CheckedGroup = "view";
            this.rbBtnESI.CheckOnClick = true;
            this.rbBtnESI.Image = global::QualeRio.Properties.Resources.config_Xml;
            this.rbBtnESI.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnESI.SmallImage")));
            this.rbBtnESI.Text = "ESI";
            this.rbBtnESI.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnESI.Click += new System.EventHandler(this.ModeChange);
            // 
            // rbTabConnection
            // 
            this.rbTabConnection.Panels.Add(this.rbPnldisConnect);
            this.rbTabConnection.Panels.Add(this.rbPnlMisConnect);
            this.rbTabConnection.Text = "Connection";
            // 
            // rbPnldisConnect
            // 
            this.rbPnldisConnect.ButtonMoreEnabled = false;
            this.rbPnldisConnect.ButtonMoreVisible = false;
            this.rbPnldisConnect.Items.Add(this.rbBtnSearchStart);
            this.rbPnldisConnect.Items.Add(this.rbBtnSearchStop);
            this.rbPnldisConnect.Items.Add(this.rbBtnSearchReset);
            this.rbPnldisConnect.Text = "Disconnect";
            // 
            // rbBtnSearchStart
            // 
            this.rbBtnSearchStart.Image = global::QualeRio.Properties.Resources.SearchStart;
            this.rbBtnSearchStart.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnSearchStart.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSearchStart.SmallImage")));
            this.rbBtnSearchStart.Text = "S.Start";
            this.rbBtnSearchStart.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnSearchStart.ToolTip = "Disconnection Search Start";
            this.rbBtnSearchStart.Click += new System.EventHandler(this.rbBtnDisconnect_Click);
            // 
            // rbBtnSearchStop
            // 
            this.rbBtnSearchStop.Image = global::QualeRio.Properties.Resources.SearchStop;
            this.rbBtnSearchStop.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnSearchStop.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSearchStop.SmallImage")));
            this.rbBtnSearchStop.Text = "S.Stop";
            this.rbBtnSearchStop.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnSearchStop.ToolTip = "Disconnection Search Stop";
            this.rbBtnSearchStop.Click += new System.EventHandler(this.rbBtnSearchStop_Click);
            // 
            // rbBtnSearchReset
            // 
            this.rbBtnSearchReset.Image = global::QualeRio.Properties.Resources.SearchReset;
            this.rbBtnSearchReset.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnSearchReset.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSearchReset.SmallImage")));
            this.rbBtnSearchReset.Text = "S.Reset";
            this.rbBtnSearchReset.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnSearchReset.ToolTip = "Disconnection Search Reset";
            this.rbBtnSearchReset.Click += new System.EventHandler(this.rbBtnSearchReset_Click);
            // 
            // rbPnlMisConnect
            // 
            this.rbPnlMisConnect.Items.Add(this.rbBtnMisLink);
            this.rbPnlMisConnect.Text = "MisConnect";
            // 
            // rbBtnMisLink
            // 
            this.rbBtnMisLink.Image = global::QualeRio.Properties.Resources.config_mislink;
            this.rbBtnMisLink.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnMisLink.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMisLink.SmallImage")));
            this.rbBtnMisLink.Text = "MisConnect";
            this.rbBtnMisLink.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnMisLink.ToolTip = "Reverse Connect Check";
            this.rbBtnMisLink.Click += new System.EventHandler(this.rbBtnMisLink_Click);
            // 
            // rbTabAddress
            // 
            this.rbTabAddress.Panels.Add(this.rbPnlSort);
            this.rbTabAddress.Panels.Add(this.rbPnlIoMapCustom);
            this.rbTabAddress.Panels.Add(this.rbPnlAutoAddress);
            this.rbTabAddress.Text = "Address";
            // 
            // rbPnlSort
            // 
            this.rbPnlSort.ButtonMoreVisible = false;
            this.rbPnlSort.Items.Add(this.rbBtnIndex);
            this.rbPnlSort.Items.Add(this.rbBtnAddr);
            this.rbPnlSort.Text = "Sort";
            // 
            // rbBtnIndex
            // 
            this.rbBtnIndex.CheckedGroup = "chkGrpSort";
            this.rbBtnIndex.CheckOnClick = true;
            this.rbBtnIndex.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnIndex.Image")));
            this.rbBtnIndex.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnIndex.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnIndex.SmallImage")));
            this.rbBtnIndex.Text = "Index";
            this.rbBtnIndex.Click += new System.EventHandler(this.OrderSorting);
            // 
            // rbBtnAddr
            // 
            this.rbBtnAddr.CheckedGroup = "chkGrpSort";
            this.rbBtnAddr.CheckOnClick = true;
            this.rbBtnAddr.Image = global::QualeRio.Properties.Resources.config_byAddress;
            this.rbBtnAddr.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnAddr.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAddr.SmallImage")));
            this.rbBtnAddr.Text = "Address";
            this.rbBtnAddr.Click += new System.EventHandler(this.OrderSorting);
            // 
            // rbPnlIoMapCustom
            // 
            this.rbPnlIoMapCustom.ButtonMoreEnabled = false;
            this.rbPnlIoMapCustom.ButtonMoreVisible = false;
            this.rbPnlIoMapCustom.Items.Add(this.rbBtnIsIoMapCustom);
            this.rbPnlIoMapCustom.Text = "Custom";
            // 
            // rbBtnIsIoMapCustom
            // 
            this.rbBtnIsIoMapCustom.CheckOnClick = true;
            this.rbBtnIsIoMapCustom.Image = global::QualeRio.Properties.Resources.config_IoMapChange;
            this.rbBtnIsIoMapCustom.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnIsIoMapCustom.SmallImage")));
            this.rbBtnIsIoMapCustom.Text = "Custom";
            this.rbBtnIsIoMapCustom.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnIsIoMapCustom.Click += new System.EventHandler(this.rbBtnIoMapCustom_Click);
            // 
            // rbPnlAutoAddress
            // 
            this.rbPnlAutoAddress.ButtonMoreVisible = false;
            this.rbPnlAutoAddress.Items.Add(this.rbBtnAutoAddr);
            this.rbPnlAutoAddress.Items.Add(this.rbChk401);
            this.rbPnlAutoAddress.Items.Add(this.rbChk402);
            this.rbPnlAutoAddress.Items.Add(this.rbChk5001);
            this.rbPnlAutoAddress.Text = "Address";
            // 
            // rbBtnAutoAddr
            // 
            this.rbBtnAutoAddr.CheckOnClick = true;
            this.rbBtnAutoAddr.Image = global::QualeRio.Properties.Resources.config_AutoAddr;
            this.rbBtnAutoAddr.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnAutoAddr.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAutoAddr.SmallImage")));
            this.rbBtnAutoAddr.Text = "Auto";
            this.rbBtnAutoAddr.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnAutoAddr.Click += new System.EventHandler(this.rbBtnAutoAddr_Click);
            // 
            // rbChk401
            // 
            this.rbChk401.Text = "401";
            // 
            // rbChk402
            // 
            this.rbChk402.Checked = true;
            this.rbChk402.Text = "402";
            // 
            // rbChk5001
            // 
            this.rbChk5001.Text = "5001";
            // 
            // rbTabConfig
            // 
            this.rbTabConfig.Panels.Add(this.rbPnlCheck);
            this.rbTabConfig.Panels.Add(this.rbPnlControl);
            this.rbTabConfig.Panels.Add(this.rbPnlInit);
            this.rbTabConfig.Text = "Config";
            // 
            // rbPnlCheck
            // 
            this.rbPnlCheck.Items.Add(this.rbBtnDcDelay);
            this.rbPnlCheck.Text = "DcDelay";
            // 
            // rbBtnDcDelay
            // 
            this.rbBtnDcDelay.Image = global::QualeRio.Properties.Resources.config_delay;
            this.rbBtnDcDelay.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnDcDelay.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDcDelay.SmallImage")));
            this.rbBtnDcDelay.Text = "DC.Delay";
            this.rbBtnDcDelay.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnDcDelay.Click += new System.EventHandler(this.rbBtnDcDelay_Click);
            // 
            // rbPnlControl
            // 
            this.rbPnlControl.ButtonMoreVisible = false;
            this.rbPnlControl.Items.Add(this.rbBtnModuleChange);
            this.rbPnlControl.Text = "ribbonPanel1";
            // 
            // rbBtnModuleChange
            // 
            this.rbBtnModuleChange.Image = global::QualeRio.Properties.Resources.config_ChangeModule;
            this.rbBtnModuleChange.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnModuleChange.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnModuleChange.SmallImage")));
            this.rbBtnModuleChange.Text = "M.Change";
            this.rbBtnModuleChange.Click += new System.EventHandler(this.rbBtnModuleChange_Click);
            // 
            // rbPnlInit
            // 
            this.rbPnlInit.ButtonMoreVisible = false;
            this.rbPnlInit.Items.Add(this.rbBtnInit);
            this.rbPnlInit.Items.Add(this.rbBtnCecCompare);
            this.rbPnlInit.Items.Add(this.rbBtnFolder);
            this.rbPnlInit.Text = "ribbonPanel1";
            // 
            // rbBtnInit
            // 
            this.rbBtnInit.Image = global::QualeRio.Properties.Resources.config_Reset;
            this.rbBtnInit.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnInit.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnInit.SmallImage")));
            this.rbBtnInit.Text = "Reset";
            this.rbBtnInit.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnInit.Click += new System.EventHandler(this.rbBtnInit_Click);
            // 
            // rbBtnCecCompare
            // 
            this.rbBtnCecCompare.Image = global::QualeRio.Properties.Resources.config_ApplyAll;
            this.rbBtnCecCompare.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnCecCompare.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnCecCompare.SmallImage")));
            this.rbBtnCecCompare.Text = "CEC";
            this.rbBtnCecCompare.Click += new System.EventHandler(this.rbBtnCecCompare_Click);
            // 
            // rbBtnFolder
            // 
            this.rbBtnFolder.Image = global::QualeRio.Properties.Resources.filepath;
            this.rbBtnFolder.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnFolder.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnFolder.SmallImage")));
            this.rbBtnFolder.Text = "ESI Path";
            this.rbBtnFolder.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnFolder.Click += new System.EventHandler(this.rbBtnFolder_Click);
            // 
            // dockPanel
            // 
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.Location = new System.Drawing.Point(6, 106);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Size = new System.Drawing.Size(1172, 529);
            this.dockPanel.TabIndex = 1;
            // 
            // scMain
            // 
            this.scMain.BackColor = System.Drawing.Color.White;
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.BackColor = System.Drawing.Color.SlateGray;
            this.scMain.Panel1.Controls.Add(this.scCompare);
            this.scMain.Panel1.Margin = new System.Windows.Forms.Padding(6);
            this.scMain.Panel1.Padding = new System.Windows.Forms.Padding(1);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.BackColor = System.Drawing.Color.SlateGray;
            this.scMain.Panel2.Padding = new System.Windows.Forms.Padding(1);
            this.scMain.Size = new System.Drawing.Size(1172, 500);
            this.scMain.SplitterDistance = 268;
            this.scMain.TabIndex = 3;
            // 
            // scCompare
            // 
            this.scCompare.BackColor = System.Drawing.Color.Gainsboro;
            this.scCompare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scCompare.Location = new System.Drawing.Point(1, 1);
            this.scCompare.Name = "scCompare";
            // 
            // scCompare.Panel1
            // 
            this.scCompare.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // scCompare.Panel2
            // 
            this.scCompare.Panel2.Controls.Add(this.tlpList);
            this.scCompare.Size = new System.Drawing.Size(266, 498);
            this.scCompare.SplitterDistance = 133;
            this.scCompare.SplitterWidth = 1;
            this.scCompare.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tvwSlave_Comp, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSlave_Comp, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSlaveCount_Comp, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTreeTitle_Comp, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(133, 498);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // tvwSlave_Comp
            // 
            this.tvwSlave_Comp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvwSlave_Comp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.tvwSlave_Comp, 2);
            this.tvwSlave_Comp.ContextMenuStrip = this.cmsApendModule;
            this.tvwSlave_Comp.FullRowSelect = true;
            this.tvwSlave_Comp.ItemHeight = 18;
            this.tvwSlave_Comp.Location = new System.Drawing.Point(0, 50);
            this.tvwSlave_Comp.Margin = new System.Windows.Forms.Padding(0);
            this.tvwSlave_Comp.Name = "tvwSlave_Comp";
            this.tvwSlave_Comp.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwSlave_Comp.SelectedNodes")));
            this.tvwSlave_Comp.Size = new System.Drawing.Size(133, 448);
            this.tvwSlave_Comp.TabIndex = 0;
            this.tvwSlave_Comp.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwSlave_NodeMouseClick);
            // 
            // cmsApendModule
            // 
            this.cmsApendModule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.escResetToolStripMenuItem,
            this.toolStripSeparator1,
            this.appendModuleToolStripMenuItem,
            this.appendModuleAsChildToolStripMenuItem,
            this.removeModuleToolStripMenuItem,
            this.toolStripSeparator3,
            this.copyFromLeftToolStripMenuItem,
            this.copyAllFromLeftToolStripMenuItem});
            this.cmsApendModule.Name = "cmsApendModule";
            this.cmsApendModule.Size = new System.Drawing.Size(248, 148);
            this.cmsApendModule.Opening += new System.ComponentModel.CancelEventHandler(this.cmsApendModule_Opening);
            // 
            // escResetToolStripMenuItem
            // 
            this.escResetToolStripMenuItem.Name = "escResetToolStripMenuItem";
            this.escResetToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.escResetToolStripMenuItem.Text = "ESC Reset";
            this.escResetToolStripMenuItem.Click += new System.EventHandler(this.escResetToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(244, 6);
            // 
            // appendModuleToolStripMenuItem
            // 
            this.appendModuleToolStripMenuItem.Name = "appendModuleToolStripMenuItem";
            this.appendModuleToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.appendModuleToolStripMenuItem.Text = "Append Virtual Module";
            this.appendModuleToolStripMenuItem.Click += new System.EventHandler(this.appendModuleToolStripMenuItem_Click);
            // 
            // appendModuleAsChildToolStripMenuItem
            // 
            this.appendModuleAsChildToolStripMenuItem.Name = "appendModuleAsChildToolStripMenuItem";
            this.appendModuleAsChildToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.appendModuleAsChildToolStripMenuItem.Text = "Append Virtual Module as Child";
            this.appendModuleAsChildToolStripMenuItem.Click += new System.EventHandler(this.appendModuleAsChildToolStripMenuItem_Click);
            // 
            // removeModuleToolStripMenuItem
            // 
            this.removeModuleToolStripMenuItem.Name = "removeModuleToolStripMenuItem";
            this.removeModuleToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.removeModuleToolStripMenuItem.Text = "Remove Module";
            this.removeModuleToolStripMenuItem.Click += new System.EventHandler(this.removeModuleToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(244, 6);
            // 
            // copyFromLeftToolStripMenuItem
            // 
            this.copyFromLeftToolStripMenuItem.Name = "copyFromLeftToolStripMenuItem";
            this.copyFromLeftToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.copyFromLeftToolStripMenuItem.Text = "Copy from Left";
            this.copyFromLeftToolStripMenuItem.Click += new System.EventHandler(this.copyFromLeftToolStripMenuItem_Click);
            // 
            // copyAllFromLeftToolStripMenuItem
            // 
            this.copyAllFromLeftToolStripMenuItem.Name = "copyAllFromLeftToolStripMenuItem";
            this.copyAllFromLeftToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.copyAllFromLeftToolStripMenuItem.Text = "Copy All from Left";
            this.copyAllFromLeftToolStripMenuItem.Click += new System.EventHandler(this.copyAllFromLeftToolStripMenuItem_Click);
            // 
            // lblSlave_Comp
            // 
            this.lblSlave_Comp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSlave_Comp.AutoSize = true;
            this.lblSlave_Comp.BackColor = System.Drawing.Color.White;
            this.lblSlave_Comp.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSlave_Comp.ForeColor = System.Drawing.Color.Black;
            this.lblSlave_Comp.Location = new System.Drawing.Point(0, 25);
            this.lblSlave_Comp.Margin = new System.Windows.Forms.Padding(0);
            this.lblSlave_Comp.Name = "lblSlave_Comp";
            this.lblSlave_Comp.Size = new System.Drawing.Size(66, 25);
            this.lblSlave_Comp.TabIndex = 1;
            this.lblSlave_Comp.Text = "Slave Count ";
            this.lblSlave_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSlaveCount_Comp
            // 
            this.lblSlaveCount_Comp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSlaveCount_Comp.AutoSize = true;
            this.lblSlaveCount_Comp.BackColor = System.Drawing.Color.White;
            this.lblSlaveCount_Comp.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSlaveCount_Comp.ForeColor = System.Drawing.Color.Black;
            this.lblSlaveCount_Comp.Location = new System.Drawing.Point(66, 25);
            this.lblSlaveCount_Comp.Margin = new System.Windows.Forms.Padding(0);
            this.lblSlaveCount_Comp.Name = "lblSlaveCount_Comp";
            this.lblSlaveCount_Comp.Size = new System.Drawing.Size(67, 25);
            this.lblSlaveCount_Comp.TabIndex = 1;
            this.lblSlaveCount_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTreeTitle_Comp
            // 
            this.lblTreeTitle_Comp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTreeTitle_Comp.AutoSize = true;
            this.lblTreeTitle_Comp.BackColor = System.Drawing.Color.SlateGray;
            this.tableLayoutPanel1.SetColumnSpan(this.lblTreeTitle_Comp, 2);
            this.lblTreeTitle_Comp.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTreeTitle_Comp.ForeColor = System.Drawing.Color.White;
            this.lblTreeTitle_Comp.Location = new System.Drawing.Point(0, 0);
            this.lblTreeTitle_Comp.Margin = new System.Windows.Forms.Padding(0);
            this.lblTreeTitle_Comp.Name = "lblTreeTitle_Comp";
            this.lblTreeTitle_Comp.Size = new System.Drawing.Size(133, 25);
            this.lblTreeTitle_Comp.TabIndex = 2;
            this.lblTreeTitle_Comp.Text = "Loaded List";
            this.lblTreeTitle_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlpList
            // 
            this.tlpList.BackColor = System.Drawing.Color.White;
            this.tlpList.ColumnCount = 2;
            this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpList.Controls.Add(this.tvwSlave, 0, 2);
            this.tlpList.Controls.Add(this.lblSlave, 0, 1);
            this.tlpList.Controls.Add(this.lblSlaveCount, 1, 1);
            this.tlpList.Controls.Add(this.lblTreeTitle, 0, 0);
            this.tlpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpList.Location = new System.Drawing.Point(0, 0);
            this.tlpList.Margin = new System.Windows.Forms.Padding(1);
            this.tlpList.Name = "tlpList";
            this.tlpList.RowCount = 3;
            this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpList.Size = new System.Drawing.Size(132, 498);
            this.tlpList.TabIndex = 1;
            // 
            // tvwSlave
            // 
            this.tvwSlave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvwSlave.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlpList.SetColumnSpan(this.tvwSlave, 2);
            this.tvwSlave.ContextMenuStrip = this.cmsApendModule;
            this.tvwSlave.FullRowSelect = true;
            this.tvwSlave.ItemHeight = 18;
            this.tvwSlave.Location = new System.Drawing.Point(0, 50);
            this.tvwSlave.Margin = new System.Windows.Forms.Padding(0);
            this.tvwSlave.Name = "tvwSlave";
            this.tvwSlave.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwSlave.SelectedNodes")));
            this.tvwSlave.Size = new System.Drawing.Size(132, 448);
            this.tvwSlave.TabIndex = 0;
            this.tvwSlave.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwSlave_NodeMouseClick);
            // 
            // lblSlave
            // 
            this.lblSlave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSlave.AutoSize = true;
            this.lblSlave.BackColor = System.Drawing.Color.White;
            this.lblSlave.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSlave.ForeColor = System.Drawing.Color.Black;
            this.lblSlave.Location = new System.Drawing.Point(0, 28);
            this.lblSlave.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblSlave.Name = "lblSlave";
            this.lblSlave.Size = new System.Drawing.Size(66, 19);
            this.lblSlave.TabIndex = 1;
            this.lblSlave.Text = "Slave Count ";
            this.lblSlave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSlaveCount
            // 
            this.lblSlaveCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSlaveCount.AutoSize = true;
            this.lblSlaveCount.BackColor = System.Drawing.Color.White;
            this.lblSlaveCount.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSlaveCount.ForeColor = System.Drawing.Color.Black;
            this.lblSlaveCount.Location = new System.Drawing.Point(66, 28);
            this.lblSlaveCount.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblSlaveCount.Name = "lblSlaveCount";
            this.lblSlaveCount.Size = new System.Drawing.Size(66, 19);
            this.lblSlaveCount.TabIndex = 1;
            this.lblSlaveCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTreeTitle
            // 
            this.lblTreeTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTreeTitle.AutoSize = true;
            this.lblTreeTitle.BackColor = System.Drawing.Color.SlateGray;
            this.tlpList.SetColumnSpan(this.lblTreeTitle, 2);
            this.lblTreeTitle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTreeTitle.ForeColor = System.Drawing.Color.White;
            this.lblTreeTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTreeTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTreeTitle.Name = "lblTreeTitle";
            this.lblTreeTitle.Size = new System.Drawing.Size(132, 25);
            this.lblTreeTitle.TabIndex = 2;
            this.lblTreeTitle.Text = "Scanned List";
            this.lblTreeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scBar
            // 
            this.scBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scBar.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scBar.Location = new System.Drawing.Point(6, 106);
            this.scBar.Name = "scBar";
            this.scBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scBar.Panel1
            // 
            this.scBar.Panel1.Controls.Add(this.pgbProcess);
            this.scBar.Panel1MinSize = 4;
            // 
            // scBar.Panel2
            // 
            this.scBar.Panel2.Controls.Add(this.scMain);
            this.scBar.Size = new System.Drawing.Size(1172, 529);
            this.scBar.SplitterDistance = 25;
            this.scBar.TabIndex = 5;
            // 
            // pgbProcess
            // 
            this.pgbProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbProcess.Location = new System.Drawing.Point(0, 0);
            this.pgbProcess.Name = "pgbProcess";
            this.pgbProcess.Size = new System.Drawing.Size(1172, 25);
            this.pgbProcess.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbProcess.TabIndex = 0;
            // 
            // t_Search
            // 
            this.t_Search.Interval = 200;
            this.t_Search.Tick += new System.EventHandler(this.t_Search_Tick);
            // 
            // formConfig_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1184, 641);
            this.Controls.Add(this.scBar);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.rbMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formConfig_Main";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = "Configurator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formConfig_Main_FormClosing);
            this.Resize += new System.EventHandler(this.formConfig_Main_Resize);
            this.scMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.scCompare.Panel1.ResumeLayout(false);
            this.scCompare.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scCompare)).EndInit();
            this.scCompare.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.cmsApendModule.ResumeLayout(false);
            this.tlpList.ResumeLayout(false);
            this.tlpList.PerformLayout();
            this.scBar.Panel1.ResumeLayout(false);
            this.scBar.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scBar)).EndInit();
            this.scBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
