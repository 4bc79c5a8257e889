/*
 * Builds the main window's ribbon (seven tabs of panels and buttons), two context menus and a tray
 * icon, and attaches click handlers; many buttons store a form type name in Value for shared
 * handlers.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Xml;
using log4net;

using System.Linq;

using System.Xml.Serialization;
using System.Runtime.InteropServices;
using ElvaVia;
using WelredexControl;
using AutoUpdaterDotNET;

namespace QualeRio
{
    public partial class frmMain : Form
    {
        #region Ribbon Button Controls
        /// <summary>
        /// The IO menu items copy their Tag from the matching IO panel, so those panel Tags must be
        /// assigned first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.rbMenu = new System.Windows.Forms.Ribbon();
            this.rbTabMain = new System.Windows.Forms.RibbonTab();
            this.rbPnlPjt = new System.Windows.Forms.RibbonPanel();
            this.rbBtnDeviceLoad = new System.Windows.Forms.RibbonButton();
            this.rbBtncEIP = new System.Windows.Forms.RibbonButton();
            this.rbBtnPCI_Pulse = new System.Windows.Forms.RibbonButton();
            this.rbBtnRTEX = new System.Windows.Forms.RibbonButton();
            this.rbBtnMLink2 = new System.Windows.Forms.RibbonButton();
            this.rbBtnMLink3 = new System.Windows.Forms.RibbonButton();
            this.rbBtnSSCNET3 = new System.Windows.Forms.RibbonButton();
            this.rbBtnEtherCAT = new System.Windows.Forms.RibbonButton();
            this.rbBtnSoft_EtherCAT = new System.Windows.Forms.RibbonButton();
            this.rbBtnDAQ_SD = new System.Windows.Forms.RibbonButton();
            this.rbBtnDAQ_LX = new System.Windows.Forms.RibbonButton();
            this.rbBtnDAQ_DX = new System.Windows.Forms.RibbonButton();
            this.rbBtnCNET = new System.Windows.Forms.RibbonButton();
            this.rbBtnSave = new System.Windows.Forms.RibbonButton();
            this.rbBtnLoad = new System.Windows.Forms.RibbonButton();
            this.rbBtnUpdate = new System.Windows.Forms.RibbonButton();
            this.rbPnlReset = new System.Windows.Forms.RibbonPanel();
            this.rbBtnFwReset = new System.Windows.Forms.RibbonButton();
            this.rbBtnDeviceReset = new System.Windows.Forms.RibbonButton();
            this.rbBtnCommReset = new System.Windows.Forms.RibbonButton();
            this.rbPnlTool = new System.Windows.Forms.RibbonPanel();
            this.rbBtnDeviceInstall = new System.Windows.Forms.RibbonButton();
            this.rbBtnDllFinder = new System.Windows.Forms.RibbonButton();
            this.rbBtnPcPerformance = new System.Windows.Forms.RibbonButton();
            this.rbPnlTool2 = new System.Windows.Forms.RibbonPanel();
            this.rbBtnCmd = new System.Windows.Forms.RibbonButton();
            this.rbBtnScripter = new System.Windows.Forms.RibbonButton();
            this.rbBtnServoTune = new System.Windows.Forms.RibbonButton();
            this.rbBtnFwUpdater = new System.Windows.Forms.RibbonButton();
            this.rbPnlEtherCAT = new System.Windows.Forms.RibbonPanel();
            this.rbBtnConfig = new System.Windows.Forms.RibbonButton();
            this.rbBtnSlaveRW = new System.Windows.Forms.RibbonButton();
            this.rbBtnAlarmHistory = new System.Windows.Forms.RibbonButton();
            this.rbBtnPdoEditor = new System.Windows.Forms.RibbonButton();
            this.rbBtnDictionary = new System.Windows.Forms.RibbonButton();
            this.rbBtnESC = new System.Windows.Forms.RibbonButton();
            this.rbBtnDSP = new System.Windows.Forms.RibbonButton();
            this.rbTabView = new System.Windows.Forms.RibbonTab();
            this.rbPnlDevice = new System.Windows.Forms.RibbonPanel();
            this.rbBtnDevList = new System.Windows.Forms.RibbonButton();
            this.rbBtnNavigator = new System.Windows.Forms.RibbonButton();
            this.rbBtnLogView = new System.Windows.Forms.RibbonButton();
            this.rbBtnDeviceInfo = new System.Windows.Forms.RibbonButton();
            this.rbPnlMonitor = new System.Windows.Forms.RibbonPanel();
            this.rbBtnMotor = new System.Windows.Forms.RibbonButton();
            this.rbBtnPosition = new System.Windows.Forms.RibbonButton();
            this.rbBtnMIO = new System.Windows.Forms.RibbonButton();
            this.rbBtnAlMonitor = new System.Windows.Forms.RibbonButton();
            this.rbBtnNetState = new System.Windows.Forms.RibbonButton();
            this.rbBtnEscState = new System.Windows.Forms.RibbonButton();
            this.rbPnlTrace = new System.Windows.Forms.RibbonPanel();
            this.rbBtnDllLog = new System.Windows.Forms.RibbonButton();
            this.rbBtnState = new System.Windows.Forms.RibbonButton();
            this.rbBtnEmulator = new System.Windows.Forms.RibbonButton();
            this.rbBtnGraph = new System.Windows.Forms.RibbonButton();
            this.rbBtnInterrupt = new System.Windows.Forms.RibbonButton();
            this.rbBtnRegister = new System.Windows.Forms.RibbonButton();
            this.rbBtnPMonitor = new System.Windows.Forms.RibbonButton();
            this.rbTabControl0 = new System.Windows.Forms.RibbonTab();
            this.rbPnlBasic = new System.Windows.Forms.RibbonPanel();
            this.rbBtnAxisList = new System.Windows.Forms.RibbonButton();
            this.rbBtnSetup = new System.Windows.Forms.RibbonButton();
            this.rbPnlhomeReturn = new System.Windows.Forms.RibbonPanel();
            this.rbBtnHomeSetSpeed = new System.Windows.Forms.RibbonButton();
            this.rbBtnHomeReturn = new System.Windows.Forms.RibbonButton();
            this.rbPnlEachOne = new System.Windows.Forms.RibbonPanel();
            this.rbBtnSxSetSpeed = new System.Windows.Forms.RibbonButton();
            this.rbBtnSingleAxis = new System.Windows.Forms.RibbonButton();
            this.rbBtnMultiAxes = new System.Windows.Forms.RibbonButton();
            this.rbPnlIx = new System.Windows.Forms.RibbonPanel();
            this.rbBtnIxSetSpeed = new System.Windows.Forms.RibbonButton();
            this.rbBtnIxLine = new System.Windows.Forms.RibbonButton();
            this.rbBtnIxArc = new System.Windows.Forms.RibbonButton();
            this.rbBtnIxHelical = new System.Windows.Forms.RibbonButton();
            this.rbBtnIxSpline = new System.Windows.Forms.RibbonButton();
            this.rbBtnPtMotion = new System.Windows.Forms.RibbonButton();
            this.rbBtnMprLin2X = new System.Windows.Forms.RibbonButton();
            this.rbBtnIxVia = new System.Windows.Forms.RibbonButton();
            this.rbTabControl1 = new System.Windows.Forms.RibbonTab();
            this.rbPnlAdd0 = new System.Windows.Forms.RibbonPanel();
            this.rbBtnListMotion = new System.Windows.Forms.RibbonButton();
            this.rbBtnCmp = new System.Windows.Forms.RibbonButton();
            this.rbBtnLatch = new System.Windows.Forms.RibbonButton();
            this.rbBtnDr = new System.Windows.Forms.RibbonButton();
            this.rbBtnMpg = new System.Windows.Forms.RibbonButton();
            this.rbBtnTorque = new System.Windows.Forms.RibbonButton();
            this.rbBtnAutoTorque = new System.Windows.Forms.RibbonButton();
            this.rbBtnMultiTorq = new System.Windows.Forms.RibbonButton();
            this.rbBtnGantry = new System.Windows.Forms.RibbonButton();
            this.rbBtnPosCorr2D = new System.Windows.Forms.RibbonButton();
            this.rbBtnColla = new System.Windows.Forms.RibbonButton();
            this.rbPnlDispenser = new System.Windows.Forms.RibbonPanel();
            this.rbBtnMotionPath = new System.Windows.Forms.RibbonButton();
            this.rbBtnMotion = new System.Windows.Forms.RibbonButton();
            this.rbBtnCmpAB = new System.Windows.Forms.RibbonButton();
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
            this.rbPnlStyleCustom = new System.Windows.Forms.RibbonPanel();
            this.rbBtnStyleChange = new System.Windows.Forms.RibbonButton();
            this.rbBtnStyleSave = new System.Windows.Forms.RibbonButton();
            this.rbBtnStyleLoad = new System.Windows.Forms.RibbonButton();
            this.rbPnlDockMode = new System.Windows.Forms.RibbonPanel();
            this.rbBtnBeginner = new System.Windows.Forms.RibbonButton();
            this.rbBtnExpert = new System.Windows.Forms.RibbonButton();
            this.rbBtnStyleClear = new System.Windows.Forms.RibbonButton();
            this.rbBtnSimpleMonitor = new System.Windows.Forms.RibbonButton();
            this.rbPnlTheme = new System.Windows.Forms.RibbonPanel();
            this.rbBtnDefaultTheme = new System.Windows.Forms.RibbonButton();
            this.rbBtnBlueTheme = new System.Windows.Forms.RibbonButton();
            this.rbBtnBlackTheme = new System.Windows.Forms.RibbonButton();
            this.rbBtnLight = new System.Windows.Forms.RibbonButton();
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
            this.rbBtnAddCustomDo = new System.Windows.Forms.RibbonButton();
            this.rbBtnAddCustomDi = new System.Windows.Forms.RibbonButton();
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.rbPnlTemp = new System.Windows.Forms.RibbonPanel();
            this.cmsIO.SuspendLayout();
            this.cmsDevFind.SuspendLayout();
            this.SuspendLayout();
            // rbMenu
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
            this.rbMenu.PanelCaptionHeight = 13;
            this.rbMenu.QuickAcessToolbar.DropDownButtonVisible = false;
            this.rbMenu.QuickAcessToolbar.Enabled = false;
            this.rbMenu.QuickAcessToolbar.Visible = false;
            this.rbMenu.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
            this.rbMenu.Size = new System.Drawing.Size(1413, 125);
            this.rbMenu.TabIndex = 0;
            this.rbMenu.Tabs.Add(this.rbTabMain);
            this.rbMenu.Tabs.Add(this.rbTabView);
            this.rbMenu.Tabs.Add(this.rbTabControl0);
            this.rbMenu.Tabs.Add(this.rbTabControl1);
            this.rbMenu.Tabs.Add(this.rbTabIO);
            this.rbMenu.Tabs.Add(this.rbTabCustomIO);
            this.rbMenu.Tabs.Add(this.rbTabStyle);
            this.rbMenu.TabsMargin = new System.Windows.Forms.Padding(30, 10, 30, 0);
            this.rbMenu.TabSpacing = 15;
            this.rbMenu.ThemeColor = System.Windows.Forms.RibbonTheme.JellyBelly;
            this.rbMenu.OrbClicked += new System.EventHandler(this.rbMenu_OrbClicked);
            // rbTabMain
            this.rbTabMain.Panels.Add(this.rbPnlPjt);
            this.rbTabMain.Panels.Add(this.rbPnlReset);
            this.rbTabMain.Panels.Add(this.rbPnlTool);
            this.rbTabMain.Panels.Add(this.rbPnlTool2);
            this.rbTabMain.Panels.Add(this.rbPnlEtherCAT);
            this.rbTabMain.Text = "Main";
            this.rbTabMain.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbTab_MouseHover);
            // rbPnlPjt
            this.rbPnlPjt.ButtonMoreEnabled = false;
            this.rbPnlPjt.ButtonMoreVisible = false;
            this.rbPnlPjt.Items.Add(this.rbBtnDeviceLoad);
            this.rbPnlPjt.Items.Add(this.rbBtnSave);
            this.rbPnlPjt.Items.Add(this.rbBtnLoad);
            this.rbPnlPjt.Items.Add(this.rbBtnUpdate);
            this.rbPnlPjt.Tag = "Project";
            this.rbPnlPjt.Text = "Project";
            this.rbPnlPjt.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // rbBtnDeviceLoad
            this.rbBtnDeviceLoad.DropDownArrowSize = new System.Drawing.Size(5, 5);
            this.rbBtnDeviceLoad.DropDownItems.Add(this.rbBtncEIP);
            this.rbBtnDeviceLoad.DropDownItems.Add(this.rbBtnPCI_Pulse);
            this.rbBtnDeviceLoad.DropDownItems.Add(this.rbBtnRTEX);
            this.rbBtnDeviceLoad.DropDownItems.Add(this.rbBtnMLink2);
            this.rbBtnDeviceLoad.DropDownItems.Add(this.rbBtnMLink3);
            this.rbBtnDeviceLoad.DropDownItems.Add(this.rbBtnSSCNET3);
            this.rbBtnDeviceLoad.DropDownItems.Add(this.rbBtnEtherCAT);
            this.rbBtnDeviceLoad.DropDownItems.Add(this.rbBtnSoft_EtherCAT);
            this.rbBtnDeviceLoad.DropDownItems.Add(this.rbBtnDAQ_SD);
            this.rbBtnDeviceLoad.DropDownItems.Add(this.rbBtnDAQ_LX);
            this.rbBtnDeviceLoad.DropDownItems.Add(this.rbBtnDAQ_DX);
            this.rbBtnDeviceLoad.DropDownItems.Add(this.rbBtnCNET);
            this.rbBtnDeviceLoad.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnDeviceLoad.Image")));
            this.rbBtnDeviceLoad.MaximumSize = new System.Drawing.Size(65, 0);
            this.rbBtnDeviceLoad.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnDeviceLoad.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDeviceLoad.SmallImage")));
            this.rbBtnDeviceLoad.Tag = "1";
            this.rbBtnDeviceLoad.Text = "Scan";
            this.rbBtnDeviceLoad.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnDeviceLoad.ToolTip = "Device Scan & Load. Right-Click to select device type.";
            this.rbBtnDeviceLoad.Click += new System.EventHandler(this.rbBtnDeviceLoad_Click);
            this.rbBtnDeviceLoad.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbBtnDeviceLoad_MouseDown);
            // rbBtncEIP
            this.rbBtncEIP.CheckOnClick = true;
            this.rbBtncEIP.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbBtncEIP.Image = ((System.Drawing.Image)(resources.GetObject("rbBtncEIP.Image")));
            this.rbBtncEIP.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtncEIP.SmallImage")));
            this.rbBtncEIP.Text = "cEIP";
            // rbBtnPCI_Pulse
            this.rbBtnPCI_Pulse.CheckOnClick = true;
            this.rbBtnPCI_Pulse.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbBtnPCI_Pulse.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnPCI_Pulse.Image")));
            this.rbBtnPCI_Pulse.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnPCI_Pulse.SmallImage")));
            this.rbBtnPCI_Pulse.Text = "PCI_Pulse";
            // rbBtnRTEX
            this.rbBtnRTEX.CheckOnClick = true;
            this.rbBtnRTEX.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbBtnRTEX.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnRTEX.Image")));
            this.rbBtnRTEX.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnRTEX.SmallImage")));
            this.rbBtnRTEX.Text = "RTEX";
            // rbBtnMLink2
            this.rbBtnMLink2.CheckOnClick = true;
            this.rbBtnMLink2.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbBtnMLink2.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnMLink2.Image")));
            this.rbBtnMLink2.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMLink2.SmallImage")));
            this.rbBtnMLink2.Text = "MLink2";
            // rbBtnMLink3
            this.rbBtnMLink3.CheckOnClick = true;
            this.rbBtnMLink3.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbBtnMLink3.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnMLink3.Image")));
            this.rbBtnMLink3.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMLink3.SmallImage")));
            this.rbBtnMLink3.Text = "MLink3";
            // rbBtnSSCNET3
            this.rbBtnSSCNET3.CheckOnClick = true;
            this.rbBtnSSCNET3.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbBtnSSCNET3.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnSSCNET3.Image")));
            this.rbBtnSSCNET3.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSSCNET3.SmallImage")));
            this.rbBtnSSCNET3.Text = "SSCNET3";
            // rbBtnEtherCAT
            this.rbBtnEtherCAT.CheckOnClick = true;
            this.rbBtnEtherCAT.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbBtnEtherCAT.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnEtherCAT.Image")));
            this.rbBtnEtherCAT.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnEtherCAT.SmallImage")));
            this.rbBtnEtherCAT.Text = "EtherCAT";
            // rbBtnSoft_EtherCAT
            this.rbBtnSoft_EtherCAT.CheckOnClick = true;
            this.rbBtnSoft_EtherCAT.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbBtnSoft_EtherCAT.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnSoft_EtherCAT.Image")));
            this.rbBtnSoft_EtherCAT.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSoft_EtherCAT.SmallImage")));
            this.rbBtnSoft_EtherCAT.Text = "Soft_EtherCAT";
            // rbBtnDAQ_SD
            this.rbBtnDAQ_SD.CheckOnClick = true;
            this.rbBtnDAQ_SD.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbBtnDAQ_SD.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnDAQ_SD.Image")));
            this.rbBtnDAQ_SD.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDAQ_SD.SmallImage")));
            this.rbBtnDAQ_SD.Text = "DAQ_SD";
            // rbBtnDAQ_LX
            this.rbBtnDAQ_LX.CheckOnClick = true;
            this.rbBtnDAQ_LX.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbBtnDAQ_LX.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnDAQ_LX.Image")));
            this.rbBtnDAQ_LX.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDAQ_LX.SmallImage")));
            this.rbBtnDAQ_LX.Text = "DAQ_LX";
            // rbBtnDAQ_DX
            this.rbBtnDAQ_DX.CheckOnClick = true;
            this.rbBtnDAQ_DX.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbBtnDAQ_DX.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnDAQ_DX.Image")));
            this.rbBtnDAQ_DX.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDAQ_DX.SmallImage")));
            this.rbBtnDAQ_DX.Text = "DAQ_DX";
            // rbBtnCNET
            this.rbBtnCNET.CheckOnClick = true;
            this.rbBtnCNET.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rbBtnCNET.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnCNET.Image")));
            this.rbBtnCNET.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnCNET.SmallImage")));
            this.rbBtnCNET.Text = "CNET";
            // rbBtnSave
            this.rbBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnSave.Image")));
            this.rbBtnSave.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSave.SmallImage")));
            this.rbBtnSave.Tag = "2";
            this.rbBtnSave.Text = "Save";
            this.rbBtnSave.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnSave.ToolTip = "Save the project to Xml file format";
            this.rbBtnSave.Click += new System.EventHandler(this.rbBtnSave_Click);
            // rbBtnLoad
            this.rbBtnLoad.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnLoad.Image")));
            this.rbBtnLoad.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnLoad.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnLoad.SmallImage")));
            this.rbBtnLoad.Tag = "3";
            this.rbBtnLoad.Text = "Load";
            this.rbBtnLoad.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnLoad.ToolTip = "Load a project from the file (.xml)";
            this.rbBtnLoad.Click += new System.EventHandler(this.rbBtnLoad_Click);
            // rbBtnUpdate
            this.rbBtnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnUpdate.Image")));
            this.rbBtnUpdate.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnUpdate.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnUpdate.SmallImage")));
            this.rbBtnUpdate.Text = "Update";
            this.rbBtnUpdate.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnUpdate.ToolTip = "Update Check & Update";
            this.rbBtnUpdate.Click += new System.EventHandler(this.rbBtnUpdate_Click);
            // rbPnlReset
            this.rbPnlReset.ButtonMoreEnabled = false;
            this.rbPnlReset.ButtonMoreVisible = false;
            this.rbPnlReset.Items.Add(this.rbBtnFwReset);
            this.rbPnlReset.Items.Add(this.rbBtnDeviceReset);
            this.rbPnlReset.Items.Add(this.rbBtnCommReset);
            this.rbPnlReset.Tag = "Reset";
            this.rbPnlReset.Text = "Reset";
            this.rbPnlReset.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // rbBtnFwReset
            this.rbBtnFwReset.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnFwReset.Image")));
            this.rbBtnFwReset.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnFwReset.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnFwReset.SmallImage")));
            this.rbBtnFwReset.Text = "FW";
            this.rbBtnFwReset.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnFwReset.ToolTip = "Reset Firmware";
            this.rbBtnFwReset.Click += new System.EventHandler(this.rbBtnFwReset_Click);
            // rbBtnDeviceReset
            this.rbBtnDeviceReset.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnDeviceReset.Image")));
            this.rbBtnDeviceReset.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnDeviceReset.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDeviceReset.SmallImage")));
            this.rbBtnDeviceReset.Text = "Dev";
            this.rbBtnDeviceReset.ToolTip = "Reset Device";
            this.rbBtnDeviceReset.Click += new System.EventHandler(this.rbBtnDeviceReset_Click);
            // rbBtnCommReset
            this.rbBtnCommReset.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnCommReset.Image")));
            this.rbBtnCommReset.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnCommReset.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnCommReset.SmallImage")));
            this.rbBtnCommReset.Text = "Comm";
            this.rbBtnCommReset.ToolTip = "Reset Comm";
            this.rbBtnCommReset.Click += new System.EventHandler(this.rbBtnCommReset_Click);
            // rbPnlTool
            this.rbPnlTool.ButtonMoreVisible = false;
            this.rbPnlTool.Items.Add(this.rbBtnDeviceInstall);
            this.rbPnlTool.Items.Add(this.rbBtnDllFinder);
            this.rbPnlTool.Items.Add(this.rbBtnPcPerformance);
            this.rbPnlTool.Tag = "Tool";
            this.rbPnlTool.Text = "Tool";
            this.rbPnlTool.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // rbBtnDeviceInstall
            this.rbBtnDeviceInstall.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnDeviceInstall.Image")));
            this.rbBtnDeviceInstall.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnDeviceInstall.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDeviceInstall.SmallImage")));
            this.rbBtnDeviceInstall.Tag = "0";
            this.rbBtnDeviceInstall.Text = "Install";
            this.rbBtnDeviceInstall.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnDeviceInstall.ToolTip = "Auto Install";
            this.rbBtnDeviceInstall.Click += new System.EventHandler(this.rbBtnDeviceInstall_Click);
            // rbBtnDllFinder
            this.rbBtnDllFinder.CheckOnClick = true;
            this.rbBtnDllFinder.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnDllFinder.Image")));
            this.rbBtnDllFinder.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnDllFinder.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDllFinder.SmallImage")));
            this.rbBtnDllFinder.Text = "DLLs";
            this.rbBtnDllFinder.Value = "QualeRio.Tool.formDllFinder";
            this.rbBtnDllFinder.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnPcPerformance
            this.rbBtnPcPerformance.CheckOnClick = true;
            this.rbBtnPcPerformance.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnPcPerformance.Image")));
            this.rbBtnPcPerformance.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnPcPerformance.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnPcPerformance.SmallImage")));
            this.rbBtnPcPerformance.Text = "PCM";
            this.rbBtnPcPerformance.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnPcPerformance.Value = "QualeRio.Tool.formPC";
            this.rbBtnPcPerformance.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbPnlTool2
            this.rbPnlTool2.ButtonMoreEnabled = false;
            this.rbPnlTool2.ButtonMoreVisible = false;
            this.rbPnlTool2.Items.Add(this.rbBtnCmd);
            this.rbPnlTool2.Items.Add(this.rbBtnScripter);
            this.rbPnlTool2.Items.Add(this.rbBtnServoTune);
            this.rbPnlTool2.Items.Add(this.rbBtnFwUpdater);
            this.rbPnlTool2.Tag = "Tool II";
            this.rbPnlTool2.Text = "Tool II";
            // rbBtnCmd
            this.rbBtnCmd.CheckOnClick = true;
            this.rbBtnCmd.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnCmd.Image")));
            this.rbBtnCmd.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnCmd.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnCmd.SmallImage")));
            this.rbBtnCmd.Text = "Shell";
            this.rbBtnCmd.ToolTip = "Shell : Control on terminal";
            this.rbBtnCmd.Value = "QualeRio.Tool.formShell";
            this.rbBtnCmd.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnScripter
            this.rbBtnScripter.CheckOnClick = true;
            this.rbBtnScripter.Image = global::QualeRio.Properties.Resources.Tool_MotionEditor;
            this.rbBtnScripter.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnScripter.SmallImage = global::QualeRio.Properties.Resources.Tool_MotionEditor;
            this.rbBtnScripter.Text = "Scripter";
            this.rbBtnScripter.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnScripter.Value = "QualeRio.Scripter.formScripter";
            this.rbBtnScripter.Click += new System.EventHandler(this.rbBtnForm_Click);
            // rbBtnServoTune
            this.rbBtnServoTune.CheckOnClick = true;
            this.rbBtnServoTune.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnServoTune.Image")));
            this.rbBtnServoTune.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnServoTune.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnServoTune.SmallImage")));
            this.rbBtnServoTune.Tag = "4";
            this.rbBtnServoTune.Text = "Servo";
            this.rbBtnServoTune.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnServoTune.ToolTip = "Servo Tunes : Servo parameter setup";
            this.rbBtnServoTune.Value = "QualeRio.Tool.formServoTune";
            this.rbBtnServoTune.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnFwUpdater
            this.rbBtnFwUpdater.CheckOnClick = true;
            this.rbBtnFwUpdater.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnFwUpdater.Image")));
            this.rbBtnFwUpdater.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnFwUpdater.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnFwUpdater.SmallImage")));
            this.rbBtnFwUpdater.Text = "FW";
            this.rbBtnFwUpdater.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnFwUpdater.ToolTip = "Firmware Manager";
            this.rbBtnFwUpdater.Value = "QualeRio.Main.Tool.formFirmUp";
            this.rbBtnFwUpdater.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbPnlEtherCAT
            this.rbPnlEtherCAT.ButtonMoreEnabled = false;
            this.rbPnlEtherCAT.ButtonMoreVisible = false;
            this.rbPnlEtherCAT.Items.Add(this.rbBtnConfig);
            this.rbPnlEtherCAT.Items.Add(this.rbBtnSlaveRW);
            this.rbPnlEtherCAT.Items.Add(this.rbBtnAlarmHistory);
            this.rbPnlEtherCAT.Items.Add(this.rbBtnPdoEditor);
            this.rbPnlEtherCAT.Items.Add(this.rbBtnDictionary);
            this.rbPnlEtherCAT.Items.Add(this.rbBtnESC);
            this.rbPnlEtherCAT.Items.Add(this.rbBtnDSP);
            this.rbPnlEtherCAT.Tag = "Tool EtherCAT";
            this.rbPnlEtherCAT.Text = "Tool EtherCAT";
            // rbBtnConfig
            this.rbBtnConfig.CheckOnClick = true;
            this.rbBtnConfig.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnConfig.Image")));
            this.rbBtnConfig.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnConfig.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnConfig.SmallImage")));
            this.rbBtnConfig.Text = "Config";
            this.rbBtnConfig.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnConfig.ToolTip = "EtherCAT Configurator";
            this.rbBtnConfig.Value = "QualeRio.EtherCAT.formConfig_Main";
            this.rbBtnConfig.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnSlaveRW
            this.rbBtnSlaveRW.CheckOnClick = true;
            this.rbBtnSlaveRW.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnSlaveRW.Image")));
            this.rbBtnSlaveRW.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnSlaveRW.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSlaveRW.SmallImage")));
            this.rbBtnSlaveRW.Tag = "17";
            this.rbBtnSlaveRW.Text = "Slaves";
            this.rbBtnSlaveRW.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnSlaveRW.ToolTip = "Slaves : CoE SDO / EEPROM / Register";
            this.rbBtnSlaveRW.Value = "QualeRio.EtherCAT.formEcatSlaveRW";
            this.rbBtnSlaveRW.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnAlarmHistory
            this.rbBtnAlarmHistory.CheckOnClick = true;
            this.rbBtnAlarmHistory.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnAlarmHistory.Image")));
            this.rbBtnAlarmHistory.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnAlarmHistory.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAlarmHistory.SmallImage")));
            this.rbBtnAlarmHistory.Text = "Alarm.H";
            this.rbBtnAlarmHistory.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnAlarmHistory.ToolTip = "Alarm History";
            this.rbBtnAlarmHistory.Value = "QualeRio.EtherCAT.formAlarmHistory";
            this.rbBtnAlarmHistory.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnPdoEditor
            this.rbBtnPdoEditor.CheckOnClick = true;
            this.rbBtnPdoEditor.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnPdoEditor.Image")));
            this.rbBtnPdoEditor.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnPdoEditor.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnPdoEditor.SmallImage")));
            this.rbBtnPdoEditor.Text = "PDO";
            this.rbBtnPdoEditor.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnPdoEditor.Value = "QualeRio.Tool.formPDO";
            this.rbBtnPdoEditor.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnDictionary
            this.rbBtnDictionary.CheckOnClick = true;
            this.rbBtnDictionary.Image = global::QualeRio.Properties.Resources.Dictionary;
            this.rbBtnDictionary.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnDictionary.SmallImage = global::QualeRio.Properties.Resources.Dictionary;
            this.rbBtnDictionary.Text = "Dictionary";
            this.rbBtnDictionary.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnDictionary.Value = "QualeRio.Tool.formDictionary";
            this.rbBtnDictionary.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnESC
            this.rbBtnESC.CheckOnClick = true;
            this.rbBtnESC.Image = global::QualeRio.Properties.Resources.Tool2_ESC;
            this.rbBtnESC.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnESC.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnESC.SmallImage")));
            this.rbBtnESC.Text = "ESC";
            this.rbBtnESC.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnESC.Value = "QualeRio.EtherCAT.formRegister";
            this.rbBtnESC.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnDSP
            this.rbBtnDSP.CheckOnClick = true;
            this.rbBtnDSP.Image = global::QualeRio.Properties.Resources.Tool2_DspView;
            this.rbBtnDSP.MinimumSize = new System.Drawing.Size(60, 0);
            this.rbBtnDSP.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDSP.SmallImage")));
            this.rbBtnDSP.Text = "DSP";
            this.rbBtnDSP.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnDSP.Value = "QualeRio.AddMonitor.formDSP";
            this.rbBtnDSP.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbTabView
            this.rbTabView.Panels.Add(this.rbPnlDevice);
            this.rbTabView.Panels.Add(this.rbPnlMonitor);
            this.rbTabView.Panels.Add(this.rbPnlTrace);
            this.rbTabView.Text = "Motion View";
            this.rbTabView.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbTab_MouseHover);
            // rbPnlDevice
            this.rbPnlDevice.ButtonMoreEnabled = false;
            this.rbPnlDevice.ButtonMoreVisible = false;
            this.rbPnlDevice.Items.Add(this.rbBtnDevList);
            this.rbPnlDevice.Items.Add(this.rbBtnNavigator);
            this.rbPnlDevice.Items.Add(this.rbBtnLogView);
            this.rbPnlDevice.Items.Add(this.rbBtnDeviceInfo);
            this.rbPnlDevice.Tag = "Basic";
            this.rbPnlDevice.Text = "Basic";
            this.rbPnlDevice.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // rbBtnDevList
            this.rbBtnDevList.CheckOnClick = true;
            this.rbBtnDevList.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnDevList.Image")));
            this.rbBtnDevList.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnDevList.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDevList.SmallImage")));
            this.rbBtnDevList.Tag = "0";
            this.rbBtnDevList.Text = "List";
            this.rbBtnDevList.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnDevList.ToolTip = "DeviceList : Device List & version comparator";
            this.rbBtnDevList.Value = "QualeRio.formDevList";
            this.rbBtnDevList.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnNavigator
            this.rbBtnNavigator.CheckOnClick = true;
            this.rbBtnNavigator.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnNavigator.Image")));
            this.rbBtnNavigator.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnNavigator.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnNavigator.SmallImage")));
            this.rbBtnNavigator.Tag = "1";
            this.rbBtnNavigator.Text = "Navi";
            this.rbBtnNavigator.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnNavigator.ToolTip = "Navigator : for brief explanation";
            this.rbBtnNavigator.Value = "QualeRio.formNavigator";
            this.rbBtnNavigator.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnLogView
            this.rbBtnLogView.CheckOnClick = true;
            this.rbBtnLogView.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnLogView.Image")));
            this.rbBtnLogView.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnLogView.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnLogView.SmallImage")));
            this.rbBtnLogView.Tag = "2";
            this.rbBtnLogView.Text = "Log";
            this.rbBtnLogView.ToolTip = "LogView";
            this.rbBtnLogView.Value = "QualeRio.formLogView";
            this.rbBtnLogView.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnDeviceInfo
            this.rbBtnDeviceInfo.CheckOnClick = true;
            this.rbBtnDeviceInfo.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnDeviceInfo.Image")));
            this.rbBtnDeviceInfo.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnDeviceInfo.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDeviceInfo.SmallImage")));
            this.rbBtnDeviceInfo.Tag = "5";
            this.rbBtnDeviceInfo.Text = "DevInfo";
            this.rbBtnDeviceInfo.ToolTip = "Device Infomation";
            this.rbBtnDeviceInfo.Value = "QualeRio.MotionControl.formDeviceInfo";
            this.rbBtnDeviceInfo.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbPnlMonitor
            this.rbPnlMonitor.ButtonMoreVisible = false;
            this.rbPnlMonitor.Items.Add(this.rbBtnMotor);
            this.rbPnlMonitor.Items.Add(this.rbBtnPosition);
            this.rbPnlMonitor.Items.Add(this.rbBtnMIO);
            this.rbPnlMonitor.Items.Add(this.rbBtnAlMonitor);
            this.rbPnlMonitor.Items.Add(this.rbBtnNetState);
            this.rbPnlMonitor.Items.Add(this.rbBtnEscState);
            this.rbPnlMonitor.Tag = "Monitor";
            this.rbPnlMonitor.Text = "Monitor";
            this.rbPnlMonitor.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // rbBtnMotor
            this.rbBtnMotor.CheckOnClick = true;
            this.rbBtnMotor.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnMotor.Image")));
            this.rbBtnMotor.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnMotor.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMotor.SmallImage")));
            this.rbBtnMotor.Tag = "9";
            this.rbBtnMotor.Text = "Motor";
            this.rbBtnMotor.ToolTip = "Motor Monitor : Servo On-Off, MotorState monitoring";
            this.rbBtnMotor.Value = "QualeRio.Monitor.formMotor";
            this.rbBtnMotor.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnPosition
            this.rbBtnPosition.CheckOnClick = true;
            this.rbBtnPosition.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnPosition.Image")));
            this.rbBtnPosition.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnPosition.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnPosition.SmallImage")));
            this.rbBtnPosition.Tag = "10";
            this.rbBtnPosition.Text = "Position";
            this.rbBtnPosition.ToolTip = "Position Monitor : position / speed / torque monitoring";
            this.rbBtnPosition.Value = "QualeRio.Monitor.formPosition";
            this.rbBtnPosition.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnMIO
            this.rbBtnMIO.CheckOnClick = true;
            this.rbBtnMIO.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnMIO.Image")));
            this.rbBtnMIO.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnMIO.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMIO.SmallImage")));
            this.rbBtnMIO.Tag = "11";
            this.rbBtnMIO.Text = "MIO";
            this.rbBtnMIO.ToolTip = "MotionIO Monitor : Motion IO monitoring / alarm clear / emergency setting";
            this.rbBtnMIO.Value = "QualeRio.Monitor.formMIO";
            this.rbBtnMIO.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnAlMonitor
            this.rbBtnAlMonitor.CheckOnClick = true;
            this.rbBtnAlMonitor.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnAlMonitor.Image")));
            this.rbBtnAlMonitor.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnAlMonitor.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAlMonitor.SmallImage")));
            this.rbBtnAlMonitor.Text = "AlMonitor";
            this.rbBtnAlMonitor.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnAlMonitor.ToolTip = "AlState Monitor : AlState / Error Count";
            this.rbBtnAlMonitor.Value = "QualeRio.AddMonitor.formAlMonitor";
            this.rbBtnAlMonitor.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnNetState
            this.rbBtnNetState.CheckOnClick = true;
            this.rbBtnNetState.Image = global::QualeRio.Properties.Resources.NetState;
            this.rbBtnNetState.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnNetState.SmallImage = global::QualeRio.Properties.Resources.NetState;
            this.rbBtnNetState.Text = "NetState";
            this.rbBtnNetState.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnNetState.ToolTip = "NetState Monitor";
            this.rbBtnNetState.Value = "QualeRio.EtherCAT.formConfig_Topology";
            this.rbBtnNetState.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnEscState
            this.rbBtnEscState.CheckOnClick = true;
            this.rbBtnEscState.Image = global::QualeRio.Properties.Resources.EscState;
            this.rbBtnEscState.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnEscState.SmallImage = global::QualeRio.Properties.Resources.EscState;
            this.rbBtnEscState.Text = "EscState";
            this.rbBtnEscState.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnEscState.Value = "QualeRio.AddMonitor.formEscState";
            this.rbBtnEscState.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbPnlTrace
            this.rbPnlTrace.ButtonMoreVisible = false;
            this.rbPnlTrace.Items.Add(this.rbBtnDllLog);
            this.rbPnlTrace.Items.Add(this.rbBtnState);
            this.rbPnlTrace.Items.Add(this.rbBtnEmulator);
            this.rbPnlTrace.Items.Add(this.rbBtnGraph);
            this.rbPnlTrace.Items.Add(this.rbBtnInterrupt);
            this.rbPnlTrace.Items.Add(this.rbBtnRegister);
            this.rbPnlTrace.Items.Add(this.rbBtnPMonitor);
            this.rbPnlTrace.Tag = "Trace";
            this.rbPnlTrace.Text = "Trace";
            // rbBtnDllLog
            this.rbBtnDllLog.CheckOnClick = true;
            this.rbBtnDllLog.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnDllLog.Image")));
            this.rbBtnDllLog.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnDllLog.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDllLog.SmallImage")));
            this.rbBtnDllLog.Tag = "16";
            this.rbBtnDllLog.Text = "DLL";
            this.rbBtnDllLog.ToolTip = "DLL Logger";
            this.rbBtnDllLog.Value = "QualeRio.AddMonitor.formDllLogger";
            this.rbBtnDllLog.Click += new System.EventHandler(this.rbBtnForm_Click);
            // rbBtnState
            this.rbBtnState.CheckOnClick = true;
            this.rbBtnState.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnState.Image")));
            this.rbBtnState.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnState.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnState.SmallImage")));
            this.rbBtnState.Text = "State";
            this.rbBtnState.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnState.Value = "QualeRio.AddMonitor.formState";
            this.rbBtnState.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnEmulator
            this.rbBtnEmulator.CheckOnClick = true;
            this.rbBtnEmulator.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnEmulator.Image")));
            this.rbBtnEmulator.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnEmulator.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnEmulator.SmallImage")));
            this.rbBtnEmulator.Tag = "12";
            this.rbBtnEmulator.Text = "Emulator";
            this.rbBtnEmulator.ToolTip = "3D Emulator : Check position by 3D";
            this.rbBtnEmulator.Value = "QualeRio.Monitor.formEmulator";
            this.rbBtnEmulator.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnGraph
            this.rbBtnGraph.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnGraph.Image")));
            this.rbBtnGraph.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnGraph.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnGraph.SmallImage")));
            this.rbBtnGraph.Tag = "13";
            this.rbBtnGraph.Text = "Graph";
            this.rbBtnGraph.ToolTip = "Velocity Graph : position / velocity / torque monitoring by graph";
            this.rbBtnGraph.Click += new System.EventHandler(this.rbBtnGraph_Click);
            // rbBtnInterrupt
            this.rbBtnInterrupt.CheckOnClick = true;
            this.rbBtnInterrupt.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnInterrupt.Image")));
            this.rbBtnInterrupt.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnInterrupt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnInterrupt.SmallImage")));
            this.rbBtnInterrupt.Tag = "14";
            this.rbBtnInterrupt.Text = "Interrupt";
            this.rbBtnInterrupt.ToolTip = "Interrupt Monitor";
            this.rbBtnInterrupt.Value = "QualeRio.AddMonitor.formInterruptMonitor";
            this.rbBtnInterrupt.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnRegister
            this.rbBtnRegister.CheckOnClick = true;
            this.rbBtnRegister.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnRegister.Image")));
            this.rbBtnRegister.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnRegister.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnRegister.SmallImage")));
            this.rbBtnRegister.Tag = "15";
            this.rbBtnRegister.Text = "Register";
            this.rbBtnRegister.ToolTip = "Register Logger";
            this.rbBtnRegister.Value = "QualeRio.AddMonitor.formReadRegister";
            this.rbBtnRegister.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnPMonitor
            this.rbBtnPMonitor.CheckOnClick = true;
            this.rbBtnPMonitor.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnPMonitor.Image")));
            this.rbBtnPMonitor.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnPMonitor.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnPMonitor.SmallImage")));
            this.rbBtnPMonitor.Text = "Performance";
            this.rbBtnPMonitor.ToolTip = "Performance Monitor";
            this.rbBtnPMonitor.Value = "QualeRio.AddMonitor.formPMonitor";
            this.rbBtnPMonitor.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbTabControl0
            this.rbTabControl0.Panels.Add(this.rbPnlBasic);
            this.rbTabControl0.Panels.Add(this.rbPnlhomeReturn);
            this.rbTabControl0.Panels.Add(this.rbPnlEachOne);
            this.rbTabControl0.Panels.Add(this.rbPnlIx);
            this.rbTabControl0.Text = "Motion Control I";
            this.rbTabControl0.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbTab_MouseHover);
            // rbPnlBasic
            this.rbPnlBasic.ButtonMoreVisible = false;
            this.rbPnlBasic.Items.Add(this.rbBtnAxisList);
            this.rbPnlBasic.Items.Add(this.rbBtnSetup);
            this.rbPnlBasic.Tag = "Basic";
            this.rbPnlBasic.Text = "Basic";
            // rbBtnAxisList
            this.rbBtnAxisList.CheckOnClick = true;
            this.rbBtnAxisList.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnAxisList.Image")));
            this.rbBtnAxisList.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnAxisList.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAxisList.SmallImage")));
            this.rbBtnAxisList.Tag = "4";
            this.rbBtnAxisList.Text = "Axis";
            this.rbBtnAxisList.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnAxisList.ToolTip = "AxisList : changing channels";
            this.rbBtnAxisList.Value = "QualeRio.MotionControl.formAxisList";
            this.rbBtnAxisList.Click += new System.EventHandler(this.rbBtnBasicForm_Click);
            // rbBtnSetup
            this.rbBtnSetup.CheckOnClick = true;
            this.rbBtnSetup.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnSetup.Image")));
            this.rbBtnSetup.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnSetup.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSetup.SmallImage")));
            this.rbBtnSetup.Text = "Setup";
            this.rbBtnSetup.ToolTip = "Setup : Motion Config setup";
            this.rbBtnSetup.Value = "QualeRio.MotionControl.formSetup_Motion";
            this.rbBtnSetup.Click += new System.EventHandler(this.rbBtnBasicForm_Click);
            // rbPnlhomeReturn
            this.rbPnlhomeReturn.ButtonMoreVisible = false;
            this.rbPnlhomeReturn.Items.Add(this.rbBtnHomeSetSpeed);
            this.rbPnlhomeReturn.Items.Add(this.rbBtnHomeReturn);
            this.rbPnlhomeReturn.Tag = "Home Return";
            this.rbPnlhomeReturn.Text = "Home Return";
            // rbBtnHomeSetSpeed
            this.rbBtnHomeSetSpeed.CheckOnClick = true;
            this.rbBtnHomeSetSpeed.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnHomeSetSpeed.Image")));
            this.rbBtnHomeSetSpeed.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnHomeSetSpeed.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnHomeSetSpeed.SmallImage")));
            this.rbBtnHomeSetSpeed.Tag = "7";
            this.rbBtnHomeSetSpeed.Text = "H.Speed";
            this.rbBtnHomeSetSpeed.ToolTip = "HomeReturn SetSpeed";
            this.rbBtnHomeSetSpeed.Value = "QualeRio.MotionControl.formHomeSetSpeed";
            this.rbBtnHomeSetSpeed.Click += new System.EventHandler(this.rbBtnSetSpeed_Click);
            // rbBtnHomeReturn
            this.rbBtnHomeReturn.CheckOnClick = true;
            this.rbBtnHomeReturn.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnHomeReturn.Image")));
            this.rbBtnHomeReturn.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnHomeReturn.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnHomeReturn.SmallImage")));
            this.rbBtnHomeReturn.Text = "Home";
            this.rbBtnHomeReturn.ToolTip = "Home Return : include the touch probe function for EtherCAT";
            this.rbBtnHomeReturn.Value = "QualeRio.MotionControl.formHomeReturn";
            this.rbBtnHomeReturn.Click += new System.EventHandler(this.rbBtnBasicForm_Click);
            // rbPnlEachOne
            this.rbPnlEachOne.ButtonMoreEnabled = false;
            this.rbPnlEachOne.ButtonMoreVisible = false;
            this.rbPnlEachOne.Items.Add(this.rbBtnSxSetSpeed);
            this.rbPnlEachOne.Items.Add(this.rbBtnSingleAxis);
            this.rbPnlEachOne.Items.Add(this.rbBtnMultiAxes);
            this.rbPnlEachOne.Tag = "Each One";
            this.rbPnlEachOne.Text = "Each One";
            this.rbPnlEachOne.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // rbBtnSxSetSpeed
            this.rbBtnSxSetSpeed.CheckOnClick = true;
            this.rbBtnSxSetSpeed.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnSxSetSpeed.Image")));
            this.rbBtnSxSetSpeed.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnSxSetSpeed.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSxSetSpeed.SmallImage")));
            this.rbBtnSxSetSpeed.Tag = "6";
            this.rbBtnSxSetSpeed.Text = "SxSpeed";
            this.rbBtnSxSetSpeed.ToolTip = "SingleAxis SetSpeed";
            this.rbBtnSxSetSpeed.Value = "QualeRio.MotionControl.formSxSetSpeed";
            this.rbBtnSxSetSpeed.Click += new System.EventHandler(this.rbBtnSetSpeed_Click);
            // rbBtnSingleAxis
            this.rbBtnSingleAxis.CheckOnClick = true;
            this.rbBtnSingleAxis.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnSingleAxis.Image")));
            this.rbBtnSingleAxis.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnSingleAxis.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSingleAxis.SmallImage")));
            this.rbBtnSingleAxis.Text = "Single";
            this.rbBtnSingleAxis.ToolTip = "Single Axis Control";
            this.rbBtnSingleAxis.Value = "QualeRio.MotionControl.formSingleAxis";
            this.rbBtnSingleAxis.Click += new System.EventHandler(this.rbBtnBasicForm_Click);
            // rbBtnMultiAxes
            this.rbBtnMultiAxes.CheckOnClick = true;
            this.rbBtnMultiAxes.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnMultiAxes.Image")));
            this.rbBtnMultiAxes.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnMultiAxes.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMultiAxes.SmallImage")));
            this.rbBtnMultiAxes.Text = "Multi";
            this.rbBtnMultiAxes.ToolTip = "MultiAxes Control";
            this.rbBtnMultiAxes.Value = "QualeRio.MotionControl.formMultiAxis";
            this.rbBtnMultiAxes.Click += new System.EventHandler(this.rbBtnBasicForm_Click);
            // rbPnlIx
            this.rbPnlIx.ButtonMoreVisible = false;
            this.rbPnlIx.Items.Add(this.rbBtnIxSetSpeed);
            this.rbPnlIx.Items.Add(this.rbBtnIxLine);
            this.rbPnlIx.Items.Add(this.rbBtnIxArc);
            this.rbPnlIx.Items.Add(this.rbBtnIxHelical);
            this.rbPnlIx.Items.Add(this.rbBtnIxSpline);
            this.rbPnlIx.Items.Add(this.rbBtnPtMotion);
            this.rbPnlIx.Items.Add(this.rbBtnMprLin2X);
            this.rbPnlIx.Items.Add(this.rbBtnIxVia);
            this.rbPnlIx.Tag = "Interpolation";
            this.rbPnlIx.Text = "Interpolation";
            // rbBtnIxSetSpeed
            this.rbBtnIxSetSpeed.CheckOnClick = true;
            this.rbBtnIxSetSpeed.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnIxSetSpeed.Image")));
            this.rbBtnIxSetSpeed.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnIxSetSpeed.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnIxSetSpeed.SmallImage")));
            this.rbBtnIxSetSpeed.Tag = "7";
            this.rbBtnIxSetSpeed.Text = "IxSpeed";
            this.rbBtnIxSetSpeed.ToolTip = "Interpolation SetSpeed";
            this.rbBtnIxSetSpeed.Value = "QualeRio.MotionControl.formIxSetSpeed";
            this.rbBtnIxSetSpeed.Click += new System.EventHandler(this.rbBtnSetSpeed_ETC_Click);
            // rbBtnIxLine
            this.rbBtnIxLine.CheckOnClick = true;
            this.rbBtnIxLine.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnIxLine.Image")));
            this.rbBtnIxLine.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnIxLine.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnIxLine.SmallImage")));
            this.rbBtnIxLine.Text = "IxLine";
            this.rbBtnIxLine.ToolTip = "Interpolation Linear";
            this.rbBtnIxLine.Value = "QualeRio.MotionControl.formIxLine";
            this.rbBtnIxLine.Click += new System.EventHandler(this.rbBtnBasicForm_Click);
            // rbBtnIxArc
            this.rbBtnIxArc.CheckOnClick = true;
            this.rbBtnIxArc.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnIxArc.Image")));
            this.rbBtnIxArc.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnIxArc.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnIxArc.SmallImage")));
            this.rbBtnIxArc.Text = "IxArc";
            this.rbBtnIxArc.ToolTip = "Interpolation Arc";
            this.rbBtnIxArc.Value = "QualeRio.MotionControl.formIxArc";
            this.rbBtnIxArc.Click += new System.EventHandler(this.rbBtnBasicForm_Click);
            // rbBtnIxHelical
            this.rbBtnIxHelical.CheckOnClick = true;
            this.rbBtnIxHelical.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnIxHelical.Image")));
            this.rbBtnIxHelical.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnIxHelical.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnIxHelical.SmallImage")));
            this.rbBtnIxHelical.Text = "IxHelical";
            this.rbBtnIxHelical.ToolTip = "Interpolation Helical";
            this.rbBtnIxHelical.Value = "QualeRio.MotionControl.formIxArc";
            this.rbBtnIxHelical.Click += new System.EventHandler(this.rbBtnBasicForm_Click);
            // rbBtnIxSpline
            this.rbBtnIxSpline.CheckOnClick = true;
            this.rbBtnIxSpline.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnIxSpline.Image")));
            this.rbBtnIxSpline.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnIxSpline.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnIxSpline.SmallImage")));
            this.rbBtnIxSpline.Text = "Spline";
            this.rbBtnIxSpline.ToolTip = "Interpolation Spline";
            this.rbBtnIxSpline.Value = "QualeRio.MotionControl.formIxSpline";
            this.rbBtnIxSpline.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnPtMotion
            this.rbBtnPtMotion.CheckOnClick = true;
            this.rbBtnPtMotion.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnPtMotion.Image")));
            this.rbBtnPtMotion.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnPtMotion.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnPtMotion.SmallImage")));
            this.rbBtnPtMotion.Tag = "";
            this.rbBtnPtMotion.Text = "PT";
            this.rbBtnPtMotion.ToolTip = "Pt Motion (Point-Time)";
            this.rbBtnPtMotion.Value = "QualeRio.MotionControl.formPtMotion";
            this.rbBtnPtMotion.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnMprLin2X
            this.rbBtnMprLin2X.CheckOnClick = true;
            this.rbBtnMprLin2X.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnMprLin2X.Image")));
            this.rbBtnMprLin2X.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnMprLin2X.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMprLin2X.SmallImage")));
            this.rbBtnMprLin2X.Text = "MPR2X";
            this.rbBtnMprLin2X.ToolTip = "MPR2X : Multi Point round insert";
            this.rbBtnMprLin2X.Value = "QualeRio.MotionControl.formMpr2X";
            this.rbBtnMprLin2X.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnIxVia
            this.rbBtnIxVia.CheckOnClick = true;
            this.rbBtnIxVia.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnIxVia.Image")));
            this.rbBtnIxVia.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnIxVia.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnIxVia.SmallImage")));
            this.rbBtnIxVia.Text = "Via";
            this.rbBtnIxVia.ToolTip = "Via";
            this.rbBtnIxVia.Value = "QualeRio.MotionControl.formIxVia";
            this.rbBtnIxVia.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbTabControl1
            this.rbTabControl1.Panels.Add(this.rbPnlAdd0);
            this.rbTabControl1.Panels.Add(this.rbPnlDispenser);
            this.rbTabControl1.Text = "Motion Control II";
            // rbPnlAdd0
            this.rbPnlAdd0.ButtonMoreVisible = false;
            this.rbPnlAdd0.Items.Add(this.rbBtnListMotion);
            this.rbPnlAdd0.Items.Add(this.rbBtnCmp);
            this.rbPnlAdd0.Items.Add(this.rbBtnLatch);
            this.rbPnlAdd0.Items.Add(this.rbBtnDr);
            this.rbPnlAdd0.Items.Add(this.rbBtnMpg);
            this.rbPnlAdd0.Items.Add(this.rbBtnTorque);
            this.rbPnlAdd0.Items.Add(this.rbBtnAutoTorque);
            this.rbPnlAdd0.Items.Add(this.rbBtnMultiTorq);
            this.rbPnlAdd0.Items.Add(this.rbBtnGantry);
            this.rbPnlAdd0.Items.Add(this.rbBtnPosCorr2D);
            this.rbPnlAdd0.Items.Add(this.rbBtnColla);
            this.rbPnlAdd0.Tag = "Advanced I";
            this.rbPnlAdd0.Text = "Advanced I";
            // rbBtnListMotion
            this.rbBtnListMotion.CheckOnClick = true;
            this.rbBtnListMotion.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnListMotion.Image")));
            this.rbBtnListMotion.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnListMotion.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnListMotion.SmallImage")));
            this.rbBtnListMotion.Tag = "";
            this.rbBtnListMotion.Text = "LIST";
            this.rbBtnListMotion.ToolTip = "List Motion";
            this.rbBtnListMotion.Value = "QualeRio.MotionControl.formListedMotion";
            this.rbBtnListMotion.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnCmp
            this.rbBtnCmp.CheckOnClick = true;
            this.rbBtnCmp.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnCmp.Image")));
            this.rbBtnCmp.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnCmp.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnCmp.SmallImage")));
            this.rbBtnCmp.Tag = "";
            this.rbBtnCmp.Text = "CMP";
            this.rbBtnCmp.ToolTip = "CMP : Position compare trigger";
            this.rbBtnCmp.Value = "QualeRio.MotionControl.formCMP";
            this.rbBtnCmp.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnLatch
            this.rbBtnLatch.CheckOnClick = true;
            this.rbBtnLatch.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnLatch.Image")));
            this.rbBtnLatch.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnLatch.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnLatch.SmallImage")));
            this.rbBtnLatch.Tag = "";
            this.rbBtnLatch.Text = "Latch";
            this.rbBtnLatch.ToolTip = "Latch";
            this.rbBtnLatch.Value = "QualeRio.MotionControl.formLatch";
            this.rbBtnLatch.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnDr
            this.rbBtnDr.CheckOnClick = true;
            this.rbBtnDr.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnDr.Image")));
            this.rbBtnDr.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnDr.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDr.SmallImage")));
            this.rbBtnDr.Tag = "";
            this.rbBtnDr.Text = "DR";
            this.rbBtnDr.ToolTip = "External Switch";
            this.rbBtnDr.Value = "QualeRio.MotionControl.formExternalSwitch";
            this.rbBtnDr.Click += new System.EventHandler(this.rbBtnBasicForm_Click);
            // rbBtnMpg
            this.rbBtnMpg.CheckOnClick = true;
            this.rbBtnMpg.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnMpg.Image")));
            this.rbBtnMpg.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnMpg.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMpg.SmallImage")));
            this.rbBtnMpg.Text = "MPG";
            this.rbBtnMpg.ToolTip = "Manual Pulsar";
            this.rbBtnMpg.Value = "QualeRio.MotionControl.formManualPulsar";
            this.rbBtnMpg.Click += new System.EventHandler(this.rbBtnBasicForm_Click);
            // rbBtnTorque
            this.rbBtnTorque.CheckOnClick = true;
            this.rbBtnTorque.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnTorque.Image")));
            this.rbBtnTorque.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnTorque.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnTorque.SmallImage")));
            this.rbBtnTorque.Text = "Torque";
            this.rbBtnTorque.ToolTip = "Torque / Velocity";
            this.rbBtnTorque.Value = "QualeRio.MotionControl.formTorque";
            this.rbBtnTorque.Click += new System.EventHandler(this.rbBtnBasicForm_Click);
            // rbBtnAutoTorque
            this.rbBtnAutoTorque.CheckOnClick = true;
            this.rbBtnAutoTorque.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnAutoTorque.Image")));
            this.rbBtnAutoTorque.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnAutoTorque.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAutoTorque.SmallImage")));
            this.rbBtnAutoTorque.Text = "AutoTrq";
            this.rbBtnAutoTorque.ToolTip = "Auto Torque : Change the control mode from Torque to Position, automatically";
            this.rbBtnAutoTorque.Value = "QualeRio.MotionControl.formAutoTorque";
            this.rbBtnAutoTorque.Click += new System.EventHandler(this.rbBtnSetSpeed_ETC_Click);
            // rbBtnMultiTorq
            this.rbBtnMultiTorq.CheckOnClick = true;
            this.rbBtnMultiTorq.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnMultiTorq.Image")));
            this.rbBtnMultiTorq.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnMultiTorq.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMultiTorq.SmallImage")));
            this.rbBtnMultiTorq.Tag = "";
            this.rbBtnMultiTorq.Text = "M_Torq";
            this.rbBtnMultiTorq.ToolTip = "Multi Torque : Change the torque value by a signal";
            this.rbBtnMultiTorq.Value = "QualeRio.MotionControl.formMultiTorque";
            this.rbBtnMultiTorq.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnGantry
            this.rbBtnGantry.CheckOnClick = true;
            this.rbBtnGantry.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnGantry.Image")));
            this.rbBtnGantry.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnGantry.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnGantry.SmallImage")));
            this.rbBtnGantry.Tag = "";
            this.rbBtnGantry.Text = "Gantry";
            this.rbBtnGantry.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnGantry.ToolTip = "Gantry Teaching";
            this.rbBtnGantry.Value = "QualeRio.MotionControl.formGantry";
            this.rbBtnGantry.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnPosCorr2D
            this.rbBtnPosCorr2D.CheckOnClick = true;
            this.rbBtnPosCorr2D.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnPosCorr2D.Image")));
            this.rbBtnPosCorr2D.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnPosCorr2D.SmallImage")));
            this.rbBtnPosCorr2D.Tag = "";
            this.rbBtnPosCorr2D.Text = "Corr2D";
            this.rbBtnPosCorr2D.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnPosCorr2D.ToolTipTitle = "Position Correction 2D";
            this.rbBtnPosCorr2D.Value = "QualeRio.MotionControl.formPosCorr2D";
            this.rbBtnPosCorr2D.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnColla
            this.rbBtnColla.CheckOnClick = true;
            this.rbBtnColla.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnColla.Image")));
            this.rbBtnColla.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnColla.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnColla.SmallImage")));
            this.rbBtnColla.Tag = "";
            this.rbBtnColla.Text = "Colla";
            this.rbBtnColla.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnColla.ToolTip = "Collision Avoidance";
            this.rbBtnColla.Value = "QualeRio.MotionControl.formCollA";
            this.rbBtnColla.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbPnlDispenser
            this.rbPnlDispenser.ButtonMoreEnabled = false;
            this.rbPnlDispenser.ButtonMoreVisible = false;
            this.rbPnlDispenser.Items.Add(this.rbBtnMotionPath);
            this.rbPnlDispenser.Items.Add(this.rbBtnMotion);
            this.rbPnlDispenser.Items.Add(this.rbBtnCmpAB);
            this.rbPnlDispenser.Tag = "Dispensor";
            this.rbPnlDispenser.Text = "Dispenser";
            // rbBtnMotionPath
            this.rbBtnMotionPath.CheckOnClick = true;
            this.rbBtnMotionPath.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnMotionPath.Image")));
            this.rbBtnMotionPath.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnMotionPath.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMotionPath.SmallImage")));
            this.rbBtnMotionPath.Text = "Path";
            this.rbBtnMotionPath.Value = "QualeRio.MotionControl.MotionPath.formMotionPath";
            this.rbBtnMotionPath.Click += new System.EventHandler(this.rbBtnForm_Click);
            // rbBtnMotion
            this.rbBtnMotion.CheckOnClick = true;
            this.rbBtnMotion.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnMotion.Image")));
            this.rbBtnMotion.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnMotion.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMotion.SmallImage")));
            this.rbBtnMotion.Text = "Motion";
            this.rbBtnMotion.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnMotion.Value = "QualeRio.MotionControl.formDispensor";
            this.rbBtnMotion.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbBtnCmpAB
            this.rbBtnCmpAB.CheckOnClick = true;
            this.rbBtnCmpAB.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnCmpAB.Image")));
            this.rbBtnCmpAB.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnCmpAB.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnCmpAB.SmallImage")));
            this.rbBtnCmpAB.Text = "CMP_AB";
            this.rbBtnCmpAB.Value = "QualeRio.MotionControl.formCMP_AB";
            this.rbBtnCmpAB.Click += new System.EventHandler(this.rbBtnAdv_Click);
            // rbTabIO
            this.rbTabIO.Panels.Add(this.rbPnlDi);
            this.rbTabIO.Panels.Add(this.rbPnlDo);
            this.rbTabIO.Panels.Add(this.rbPnlAi);
            this.rbTabIO.Panels.Add(this.rbPnlAo);
            this.rbTabIO.Panels.Add(this.rbPnlCounter);
            this.rbTabIO.Panels.Add(this.rbPnlSerial);
            this.rbTabIO.Panels.Add(this.rbPnlPG);
            this.rbTabIO.Panels.Add(this.rbPnlTemp);
            this.rbTabIO.Text = "IO";
            // rbPnlDi
            this.rbPnlDi.ButtonMoreEnabled = false;
            this.rbPnlDi.ButtonMoreVisible = false;
            this.rbPnlDi.Tag = "0";
            this.rbPnlDi.Text = "Digital In";
            this.rbPnlDi.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            this.rbPnlDi.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbPnlIO_MouseUp);
            // rbPnlDo
            this.rbPnlDo.ButtonMoreEnabled = false;
            this.rbPnlDo.ButtonMoreVisible = false;
            this.rbPnlDo.Tag = "1";
            this.rbPnlDo.Text = "Digital Out";
            this.rbPnlDo.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            this.rbPnlDo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbPnlIO_MouseUp);
            // rbPnlAi
            this.rbPnlAi.ButtonMoreEnabled = false;
            this.rbPnlAi.ButtonMoreVisible = false;
            this.rbPnlAi.Tag = "2";
            this.rbPnlAi.Text = "Analog In";
            this.rbPnlAi.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            this.rbPnlAi.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbPnlIO_MouseUp);
            // rbPnlAo
            this.rbPnlAo.ButtonMoreEnabled = false;
            this.rbPnlAo.ButtonMoreVisible = false;
            this.rbPnlAo.Tag = "3";
            this.rbPnlAo.Text = "Analog Out";
            this.rbPnlAo.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            this.rbPnlAo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbPnlIO_MouseUp);
            // rbPnlCounter
            this.rbPnlCounter.ButtonMoreEnabled = false;
            this.rbPnlCounter.ButtonMoreVisible = false;
            this.rbPnlCounter.Tag = "4";
            this.rbPnlCounter.Text = "Counter";
            this.rbPnlCounter.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            this.rbPnlCounter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbPnlIO_MouseUp);
            // rbPnlSerial
            this.rbPnlSerial.ButtonMoreEnabled = false;
            this.rbPnlSerial.ButtonMoreVisible = false;
            this.rbPnlSerial.Tag = "5";
            this.rbPnlSerial.Text = "Serial";
            // rbPnlPG
            this.rbPnlPG.ButtonMoreEnabled = false;
            this.rbPnlPG.ButtonMoreVisible = false;
            this.rbPnlPG.Tag = "6";
            this.rbPnlPG.Text = "PulseGenerator";
            this.rbPnlPG.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            this.rbPnlPG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rbPnlIO_MouseUp);
            // rbTabCustomIO
            this.rbTabCustomIO.Panels.Add(this.rbPnlCustomDi);
            this.rbTabCustomIO.Panels.Add(this.rbPnlCustomDo);
            this.rbTabCustomIO.Text = "Custom IO";
            // rbPnlCustomDi
            this.rbPnlCustomDi.ButtonMoreEnabled = false;
            this.rbPnlCustomDi.ButtonMoreVisible = false;
            this.rbPnlCustomDi.Tag = 7;
            this.rbPnlCustomDi.Text = "Custom DI";
            this.rbPnlCustomDi.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // rbPnlCustomDo
            this.rbPnlCustomDo.ButtonMoreEnabled = false;
            this.rbPnlCustomDo.ButtonMoreVisible = false;
            this.rbPnlCustomDo.Tag = "8";
            this.rbPnlCustomDo.Text = "Custom DO";
            this.rbPnlCustomDo.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // rbTabStyle
            this.rbTabStyle.Panels.Add(this.rbPnlStyleCustom);
            this.rbTabStyle.Panels.Add(this.rbPnlDockMode);
            this.rbTabStyle.Panels.Add(this.rbPnlTheme);
            this.rbTabStyle.Text = "Style";
            // rbPnlStyleCustom
            this.rbPnlStyleCustom.ButtonMoreVisible = false;
            this.rbPnlStyleCustom.Items.Add(this.rbBtnStyleChange);
            this.rbPnlStyleCustom.Items.Add(this.rbBtnStyleSave);
            this.rbPnlStyleCustom.Items.Add(this.rbBtnStyleLoad);
            this.rbPnlStyleCustom.Tag = "Dock Style";
            this.rbPnlStyleCustom.Text = "Dock Style";
            this.rbPnlStyleCustom.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // rbBtnStyleChange
            this.rbBtnStyleChange.CheckOnClick = true;
            this.rbBtnStyleChange.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnStyleChange.Image")));
            this.rbBtnStyleChange.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnStyleChange.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnStyleChange.SmallImage")));
            this.rbBtnStyleChange.Text = "Change";
            this.rbBtnStyleChange.ToolTip = "Dock Style Change Disable / Enable";
            this.rbBtnStyleChange.Click += new System.EventHandler(this.rbBtnStyleChange_Click);
            // rbBtnStyleSave
            this.rbBtnStyleSave.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnStyleSave.Image")));
            this.rbBtnStyleSave.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnStyleSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnStyleSave.SmallImage")));
            this.rbBtnStyleSave.Text = "Save";
            this.rbBtnStyleSave.ToolTip = "Dock Style Save";
            this.rbBtnStyleSave.Click += new System.EventHandler(this.rbBtnStyleSave_Click);
            // rbBtnStyleLoad
            this.rbBtnStyleLoad.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnStyleLoad.Image")));
            this.rbBtnStyleLoad.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnStyleLoad.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnStyleLoad.SmallImage")));
            this.rbBtnStyleLoad.Text = "Load";
            this.rbBtnStyleLoad.ToolTip = "Dock Style Load";
            this.rbBtnStyleLoad.Click += new System.EventHandler(this.rbBtnStyleLoad_Click);
            // rbPnlDockMode
            this.rbPnlDockMode.ButtonMoreVisible = false;
            this.rbPnlDockMode.Items.Add(this.rbBtnBeginner);
            this.rbPnlDockMode.Items.Add(this.rbBtnExpert);
            this.rbPnlDockMode.Items.Add(this.rbBtnStyleClear);
            this.rbPnlDockMode.Items.Add(this.rbBtnSimpleMonitor);
            this.rbPnlDockMode.Tag = "Dock Mode";
            this.rbPnlDockMode.Text = "Dock Mode";
            // rbBtnBeginner
            this.rbBtnBeginner.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnBeginner.Image")));
            this.rbBtnBeginner.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnBeginner.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnBeginner.SmallImage")));
            this.rbBtnBeginner.Text = "Beginner";
            this.rbBtnBeginner.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnBeginner.ToolTip = "Set the Dock style for one axis monitoring";
            this.rbBtnBeginner.Click += new System.EventHandler(this.rbBtnStyle_Change);
            // rbBtnExpert
            this.rbBtnExpert.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnExpert.Image")));
            this.rbBtnExpert.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnExpert.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnExpert.SmallImage")));
            this.rbBtnExpert.Text = "Expert";
            this.rbBtnExpert.ToolTip = "Set the Dock style for multi axes monitoring";
            this.rbBtnExpert.Click += new System.EventHandler(this.rbBtnStyle_Change);
            // rbBtnStyleClear
            this.rbBtnStyleClear.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnStyleClear.Image")));
            this.rbBtnStyleClear.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnStyleClear.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnStyleClear.SmallImage")));
            this.rbBtnStyleClear.Text = "Clear";
            this.rbBtnStyleClear.ToolTip = "Dock Clear";
            this.rbBtnStyleClear.Click += new System.EventHandler(this.rbBtnStyle_Change);
            // rbBtnSimpleMonitor
            this.rbBtnSimpleMonitor.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnSimpleMonitor.Image")));
            this.rbBtnSimpleMonitor.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnSimpleMonitor.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSimpleMonitor.SmallImage")));
            this.rbBtnSimpleMonitor.Tag = "Simple";
            this.rbBtnSimpleMonitor.Text = "Simple";
            this.rbBtnSimpleMonitor.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnSimpleMonitor.Click += new System.EventHandler(this.rbBtnStyle_Change);
            // rbPnlTheme
            this.rbPnlTheme.ButtonMoreVisible = false;
            this.rbPnlTheme.Items.Add(this.rbBtnDefaultTheme);
            this.rbPnlTheme.Items.Add(this.rbBtnBlueTheme);
            this.rbPnlTheme.Items.Add(this.rbBtnBlackTheme);
            this.rbPnlTheme.Items.Add(this.rbBtnLight);
            this.rbPnlTheme.Tag = "Theme";
            this.rbPnlTheme.Text = "Theme";
            this.rbPnlTheme.MouseEnter += new System.Windows.Forms.MouseEventHandler(this.rbMenu_MouseHover);
            // rbBtnDefaultTheme
            this.rbBtnDefaultTheme.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnDefaultTheme.Image")));
            this.rbBtnDefaultTheme.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnDefaultTheme.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDefaultTheme.SmallImage")));
            this.rbBtnDefaultTheme.Text = "Gray";
            this.rbBtnDefaultTheme.ToolTip = "Gray Theme";
            this.rbBtnDefaultTheme.Click += new System.EventHandler(this.rbBtnTheme_Click);
            // rbBtnBlueTheme
            this.rbBtnBlueTheme.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnBlueTheme.Image")));
            this.rbBtnBlueTheme.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnBlueTheme.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnBlueTheme.SmallImage")));
            this.rbBtnBlueTheme.Text = "Blue";
            this.rbBtnBlueTheme.ToolTip = "Blue Theme";
            this.rbBtnBlueTheme.Click += new System.EventHandler(this.rbBtnTheme_Click);
            // rbBtnBlackTheme
            this.rbBtnBlackTheme.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnBlackTheme.Image")));
            this.rbBtnBlackTheme.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnBlackTheme.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnBlackTheme.SmallImage")));
            this.rbBtnBlackTheme.Text = "Black";
            this.rbBtnBlackTheme.ToolTip = "Black Theme";
            this.rbBtnBlackTheme.Click += new System.EventHandler(this.rbBtnTheme_Click);
            // rbBtnLight
            this.rbBtnLight.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnLight.Image")));
            this.rbBtnLight.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnLight.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnLight.SmallImage")));
            this.rbBtnLight.Text = "Light";
            this.rbBtnLight.ToolTip = "Light Theme";
            this.rbBtnLight.Click += new System.EventHandler(this.rbBtnTheme_Click);
            // cmsIO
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
            // digitalInToolStripMenuItem
            this.digitalInToolStripMenuItem.CheckOnClick = true;
            this.digitalInToolStripMenuItem.Name = "digitalInToolStripMenuItem";
            this.digitalInToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.digitalInToolStripMenuItem.Tag = this.rbPnlDi.Tag;
            this.digitalInToolStripMenuItem.Text = "Digital In";
            // digitalOutToolStripMenuItem
            this.digitalOutToolStripMenuItem.CheckOnClick = true;
            this.digitalOutToolStripMenuItem.Name = "digitalOutToolStripMenuItem";
            this.digitalOutToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.digitalOutToolStripMenuItem.Tag = this.rbPnlDo.Tag;
            this.digitalOutToolStripMenuItem.Text = "Digital Out";
            // analogInToolStripMenuItem
            this.analogInToolStripMenuItem.CheckOnClick = true;
            this.analogInToolStripMenuItem.Name = "analogInToolStripMenuItem";
            this.analogInToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.analogInToolStripMenuItem.Tag = this.rbPnlAi.Tag;
            this.analogInToolStripMenuItem.Text = "Analog In";
            // analogOutToolStripMenuItem
            this.analogOutToolStripMenuItem.CheckOnClick = true;
            this.analogOutToolStripMenuItem.Name = "analogOutToolStripMenuItem";
            this.analogOutToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.analogOutToolStripMenuItem.Tag = this.rbPnlAo.Tag;
            this.analogOutToolStripMenuItem.Text = "Analog Out";
            // counterToolStripMenuItem
            this.counterToolStripMenuItem.CheckOnClick = true;
            this.counterToolStripMenuItem.Name = "counterToolStripMenuItem";
            this.counterToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.counterToolStripMenuItem.Tag = this.rbPnlCounter.Tag;
            this.counterToolStripMenuItem.Text = "Counter";
            // serialToolStripMenuItem
            this.serialToolStripMenuItem.CheckOnClick = true;
            this.serialToolStripMenuItem.Name = "serialToolStripMenuItem";
            this.serialToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.serialToolStripMenuItem.Tag = "5";
            this.serialToolStripMenuItem.Text = "Serial";
            // pulseGeneratorToolStripMenuItem
            this.pulseGeneratorToolStripMenuItem.CheckOnClick = true;
            this.pulseGeneratorToolStripMenuItem.Name = "pulseGeneratorToolStripMenuItem";
            this.pulseGeneratorToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.pulseGeneratorToolStripMenuItem.Tag = this.rbPnlPG.Tag;
            this.pulseGeneratorToolStripMenuItem.Text = "PulseGenerator";
            // cmsDevFind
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
            // cEIPToolStripMenuItem
            this.cEIPToolStripMenuItem.CheckOnClick = true;
            this.cEIPToolStripMenuItem.Name = "cEIPToolStripMenuItem";
            this.cEIPToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.cEIPToolStripMenuItem.Tag = "0";
            this.cEIPToolStripMenuItem.Text = "cEIP";
            // pCIPulseToolStripMenuItem
            this.pCIPulseToolStripMenuItem.CheckOnClick = true;
            this.pCIPulseToolStripMenuItem.Name = "pCIPulseToolStripMenuItem";
            this.pCIPulseToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.pCIPulseToolStripMenuItem.Tag = "1";
            this.pCIPulseToolStripMenuItem.Text = "PCI_Pulse";
            // rTEXToolStripMenuItem
            this.rTEXToolStripMenuItem.CheckOnClick = true;
            this.rTEXToolStripMenuItem.Name = "rTEXToolStripMenuItem";
            this.rTEXToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.rTEXToolStripMenuItem.Tag = "2";
            this.rTEXToolStripMenuItem.Text = "RTEX";
            // mLink2ToolStripMenuItem
            this.mLink2ToolStripMenuItem.CheckOnClick = true;
            this.mLink2ToolStripMenuItem.Name = "mLink2ToolStripMenuItem";
            this.mLink2ToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.mLink2ToolStripMenuItem.Tag = "3";
            this.mLink2ToolStripMenuItem.Text = "MLink2";
            // mLink3ToolStripMenuItem
            this.mLink3ToolStripMenuItem.CheckOnClick = true;
            this.mLink3ToolStripMenuItem.Name = "mLink3ToolStripMenuItem";
            this.mLink3ToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.mLink3ToolStripMenuItem.Tag = "4";
            this.mLink3ToolStripMenuItem.Text = "MLink3";
            // sSCNET3ToolStripMenuItem
            this.sSCNET3ToolStripMenuItem.CheckOnClick = true;
            this.sSCNET3ToolStripMenuItem.Name = "sSCNET3ToolStripMenuItem";
            this.sSCNET3ToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.sSCNET3ToolStripMenuItem.Tag = "5";
            this.sSCNET3ToolStripMenuItem.Text = "SSCNET3";
            // etherCATToolStripMenuItem
            this.etherCATToolStripMenuItem.CheckOnClick = true;
            this.etherCATToolStripMenuItem.Name = "etherCATToolStripMenuItem";
            this.etherCATToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.etherCATToolStripMenuItem.Tag = "6";
            this.etherCATToolStripMenuItem.Text = "EtherCAT";
            // softEhterCATToolStripMenuItem
            this.softEhterCATToolStripMenuItem.CheckOnClick = true;
            this.softEhterCATToolStripMenuItem.Name = "softEhterCATToolStripMenuItem";
            this.softEhterCATToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.softEhterCATToolStripMenuItem.Text = "Soft_EtherCAT";
            // pCICPSDToolStripMenuItem
            this.pCICPSDToolStripMenuItem.CheckOnClick = true;
            this.pCICPSDToolStripMenuItem.Name = "pCICPSDToolStripMenuItem";
            this.pCICPSDToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.pCICPSDToolStripMenuItem.Tag = "9";
            this.pCICPSDToolStripMenuItem.Text = "DAQ_SD";
            // pCIDasLxToolStripMenuItem
            this.pCIDasLxToolStripMenuItem.CheckOnClick = true;
            this.pCIDasLxToolStripMenuItem.Name = "pCIDasLxToolStripMenuItem";
            this.pCIDasLxToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.pCIDasLxToolStripMenuItem.Tag = "10";
            this.pCIDasLxToolStripMenuItem.Text = "DAQ_LX";
            // pCIDXToolStripMenuItem
            this.pCIDXToolStripMenuItem.CheckOnClick = true;
            this.pCIDXToolStripMenuItem.Name = "pCIDXToolStripMenuItem";
            this.pCIDXToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.pCIDXToolStripMenuItem.Tag = "11";
            this.pCIDXToolStripMenuItem.Text = "DAQ_DX";
            // cNETToolStripMenuItem
            this.cNETToolStripMenuItem.CheckOnClick = true;
            this.cNETToolStripMenuItem.Name = "cNETToolStripMenuItem";
            this.cNETToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.cNETToolStripMenuItem.Tag = "8";
            this.cNETToolStripMenuItem.Text = "CNET";
            // rbBtnAddCustomDo
            this.rbBtnAddCustomDo.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnAddCustomDo.Image")));
            this.rbBtnAddCustomDo.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnAddCustomDo.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAddCustomDo.SmallImage")));
            this.rbBtnAddCustomDo.Text = "ADD";
            this.rbBtnAddCustomDo.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnAddCustomDo.ToolTip = "Add Custom DO Form";
            this.rbBtnAddCustomDo.Click += new System.EventHandler(this.rbBtnAddDo_Click);
            // rbBtnAddCustomDi
            this.rbBtnAddCustomDi.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnAddCustomDi.Image")));
            this.rbBtnAddCustomDi.MinimumSize = new System.Drawing.Size(65, 0);
            this.rbBtnAddCustomDi.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAddCustomDi.SmallImage")));
            this.rbBtnAddCustomDi.Text = "ADD";
            this.rbBtnAddCustomDi.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnAddCustomDi.ToolTip = "Add Custom DI Form";
            this.rbBtnAddCustomDi.Click += new System.EventHandler(this.rbBtnAddDi_Click);
            // trayIcon
            this.trayIcon.BalloonTipText = "in Here.";
            this.trayIcon.BalloonTipTitle = "QualeRio";
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
            this.trayIcon.Text = "trayIcon";
            this.trayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trayIcon_MouseDoubleClick);
            // rbPnlTemp
            this.rbPnlTemp.ButtonMoreEnabled = false;
            this.rbPnlTemp.ButtonMoreVisible = false;
            this.rbPnlTemp.Text = "Temp Controller";
            // frmMain
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(1413, 792);
            this.Controls.Add(this.rbMenu);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "frmMain";
            this.Text = "QualeRio by DRAMERIX";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.cmsIO.ResumeLayout(false);
            this.cmsDevFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
