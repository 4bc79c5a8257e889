/*
 * Shows the network configuration of an EtherCAT device in a borderless form embedded in its
 * parent configuration form. The parent supplies the network handle, the cached network info and
 * the slave list. Selecting a tab calls UpdateForm, which rebuilds only that tab's list from the
 * parent's data, or on the Info tab reads the cycle time from the device. UpdateForm also turns on
 * the polling timer only while Info is selected; the timer fills the two process-time boxes.
 * Values entered in the cycle-time box are snapped to a fixed step and written back to the device,
 * and all handlers share the errorCode and time fields as scratch for the native calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ElvaVia;
using ElvaVia.EtherCAT;
using static ElvaVia.EtherCAT.SafeNativeMethods;

namespace QualeRio.Config
{
    public class formConfig_NetInfo : Form
    {
        /// <summary>
        /// Parent form; every refresh reads its net handle, netInfo, slaveInfoList, isReady and
        /// ecINPDO_BASE_LOGIC_ADDR, so it must be set before any tab is refreshed or the timer
        /// ticks.
        /// </summary>
        private formConfig pf;
        
        private TabControl tabNetInfo;
        private TabPage tabInfo;
        private TableLayoutPanel tlpPlatform;

        private TableLayoutPanel tlpProcessTime_App;
        private TextBox tbxProcess_App;
        private Label lblProcessTime_App;
        private Label lblProcessTime_App_Unit;

        private TableLayoutPanel tlpProcessTime_Net;
        private TextBox tbxProcess_Net;
        private Label lblProcessTime_Net;
        private Label lblProcessTime_Net_Unit;

        private TableLayoutPanel tlpCycleTime;
        private Label lblCycleTimeUnit;
        private TextBox tbxCycleTime;
        private Label lblCycleTimeValue;
        private Label lblCycleTime;

        private TabPage tabLogicOut;
        private WelredexControl.MyListView lvwLogicOut;
        private ColumnHeader chIndex_Out;
        private ColumnHeader chStartAddr_Out;
        private ColumnHeader chLength_Out;
        private ColumnHeader chType_Out;
        private ColumnHeader chDevice_Out;
        private ColumnHeader chAlias_Out;
        private ColumnHeader chNo_Out;

        private TabPage tabLogicIn;
        private WelredexControl.MyListView lvwLogicIn;
        private ColumnHeader chIndex_In;
        private ColumnHeader chStartAddr;
        private ColumnHeader chLength_In;
        private ColumnHeader chType_In;
        private ColumnHeader chDevice_In;
        private ColumnHeader chAlias_In;
        private ColumnHeader chNo_In;

        private TabPage tabDio;
        private WelredexControl.MyListView lvwDio;
        private ColumnHeader chIndex_Dio;
        private ColumnHeader chStartCh;
        private ColumnHeader chChCount;
        private ColumnHeader chStartLAddr;
        private ColumnHeader chStartLBit;
        private ColumnHeader chDevice_Dio;
        private ColumnHeader chAlias_Dio;
        private ColumnHeader chNo_Dio;

        private TabPage tabAio;
        private ColumnHeader chIndex_Aio;
        private ColumnHeader chSlAddr;
        private ColumnHeader chSlBit;
        private ColumnHeader chBitLen;
        private ColumnHeader chDataType;
        private ColumnHeader chMin;
        private ColumnHeader chMax;
        private ColumnHeader chDevice_Aio;
        private ColumnHeader chNo_Aio;
        private ColumnHeader chAlias_Aio;

        /// <summary>
        /// Polls the process times. UpdateForm enables it only on the Info tab, the keypad click
        /// pauses it, and closing the form stops it. It is created inside components, so Dispose
        /// also disposes it.
        /// </summary>
        public System.Windows.Forms.Timer t_Config;
        private WelredexControl.MyListView lvwAio;
        /// <summary>
        /// Receives the error code of the latest native call and is passed on to the log; all
        /// handlers share it, so it holds only the last call's result.
        /// </summary>
        private int errorCode = 0;
        private UInt32 time = 0;

        #region Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Tabs are added in the order Info, logic output, logic input, DI/O, AI/O, giving the
        /// indices 0 to 4 that UpdateForm switches on; reordering them changes which refresh runs.
        /// The first column of each list has width 0 and receives each item's empty text, so
        /// visible data starts at the first subitem.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabNetInfo = new System.Windows.Forms.TabControl();
            this.tabInfo = new System.Windows.Forms.TabPage();
            this.tlpPlatform = new System.Windows.Forms.TableLayoutPanel();
            this.tlpProcessTime_App = new System.Windows.Forms.TableLayoutPanel();
            this.tbxProcess_App = new System.Windows.Forms.TextBox();
            this.lblProcessTime_App = new System.Windows.Forms.Label();
            this.lblProcessTime_App_Unit = new System.Windows.Forms.Label();
            this.tlpProcessTime_Net = new System.Windows.Forms.TableLayoutPanel();
            this.tbxProcess_Net = new System.Windows.Forms.TextBox();
            this.lblProcessTime_Net = new System.Windows.Forms.Label();
            this.lblProcessTime_Net_Unit = new System.Windows.Forms.Label();
            this.tlpCycleTime = new System.Windows.Forms.TableLayoutPanel();
            this.lblCycleTimeUnit = new System.Windows.Forms.Label();
            this.tbxCycleTime = new System.Windows.Forms.TextBox();
            this.lblCycleTimeValue = new System.Windows.Forms.Label();
            this.lblCycleTime = new System.Windows.Forms.Label();
            this.tabLogicOut = new System.Windows.Forms.TabPage();
            this.lvwLogicOut = new WelredexControl.MyListView();
            this.chIndex_Out = new System.Windows.Forms.ColumnHeader();
            this.chStartAddr_Out = new System.Windows.Forms.ColumnHeader();
            this.chLength_Out = new System.Windows.Forms.ColumnHeader();
            this.chType_Out = new System.Windows.Forms.ColumnHeader();
            this.chDevice_Out = new System.Windows.Forms.ColumnHeader();
            this.chNo_Out = new System.Windows.Forms.ColumnHeader();
            this.chAlias_Out = new System.Windows.Forms.ColumnHeader();
            this.tabLogicIn = new System.Windows.Forms.TabPage();
            this.lvwLogicIn = new WelredexControl.MyListView();
            this.chIndex_In = new System.Windows.Forms.ColumnHeader();
            this.chStartAddr = new System.Windows.Forms.ColumnHeader();
            this.chLength_In = new System.Windows.Forms.ColumnHeader();
            this.chType_In = new System.Windows.Forms.ColumnHeader();
            this.chDevice_In = new System.Windows.Forms.ColumnHeader();
            this.chNo_In = new System.Windows.Forms.ColumnHeader();
            this.chAlias_In = new System.Windows.Forms.ColumnHeader();
            this.tabDio = new System.Windows.Forms.TabPage();
            this.lvwDio = new WelredexControl.MyListView();
            this.chIndex_Dio = new System.Windows.Forms.ColumnHeader();
            this.chStartCh = new System.Windows.Forms.ColumnHeader();
            this.chChCount = new System.Windows.Forms.ColumnHeader();
            this.chStartLAddr = new System.Windows.Forms.ColumnHeader();
            this.chStartLBit = new System.Windows.Forms.ColumnHeader();
            this.chDevice_Dio = new System.Windows.Forms.ColumnHeader();
            this.chNo_Dio = new System.Windows.Forms.ColumnHeader();
            this.chAlias_Dio = new System.Windows.Forms.ColumnHeader();
            this.tabAio = new System.Windows.Forms.TabPage();
            this.lvwAio = new WelredexControl.MyListView();
            this.chIndex_Aio = new System.Windows.Forms.ColumnHeader();
            this.chSlAddr = new System.Windows.Forms.ColumnHeader();
            this.chSlBit = new System.Windows.Forms.ColumnHeader();
            this.chBitLen = new System.Windows.Forms.ColumnHeader();
            this.chDataType = new System.Windows.Forms.ColumnHeader();
            this.chMin = new System.Windows.Forms.ColumnHeader();
            this.chMax = new System.Windows.Forms.ColumnHeader();
            this.chDevice_Aio = new System.Windows.Forms.ColumnHeader();
            this.chNo_Aio = new System.Windows.Forms.ColumnHeader();
            this.chAlias_Aio = new System.Windows.Forms.ColumnHeader();
            this.t_Config = new System.Windows.Forms.Timer(this.components);
            this.tabNetInfo.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.tlpPlatform.SuspendLayout();
            this.tlpProcessTime_App.SuspendLayout();
            this.tlpProcessTime_Net.SuspendLayout();
            this.tlpCycleTime.SuspendLayout();
            this.tabLogicOut.SuspendLayout();
            this.tabLogicIn.SuspendLayout();
            this.tabDio.SuspendLayout();
            this.tabAio.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabNetInfo
            // 
            this.tabNetInfo.Controls.Add(this.tabInfo);
            this.tabNetInfo.Controls.Add(this.tabLogicOut);
            this.tabNetInfo.Controls.Add(this.tabLogicIn);
            this.tabNetInfo.Controls.Add(this.tabDio);
            this.tabNetInfo.Controls.Add(this.tabAio);
            this.tabNetInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabNetInfo.Location = new System.Drawing.Point(0, 0);
            this.tabNetInfo.Name = "tabNetInfo";
            this.tabNetInfo.SelectedIndex = 0;
            this.tabNetInfo.Size = new System.Drawing.Size(573, 481);
            this.tabNetInfo.TabIndex = 2;
            this.tabNetInfo.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabNetInfo_TabSelecting);
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.tlpPlatform);
            this.tabInfo.Location = new System.Drawing.Point(4, 22);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabInfo.Size = new System.Drawing.Size(565, 455);
            this.tabInfo.TabIndex = 0;
            this.tabInfo.Text = "Info";
            this.tabInfo.UseVisualStyleBackColor = true;
            // 
            // tlpPlatform
            // 
            this.tlpPlatform.BackColor = System.Drawing.Color.White;
            this.tlpPlatform.ColumnCount = 1;
            this.tlpPlatform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPlatform.Controls.Add(this.tlpProcessTime_App, 0, 4);
            this.tlpPlatform.Controls.Add(this.tlpProcessTime_Net, 0, 3);
            this.tlpPlatform.Controls.Add(this.tlpCycleTime, 0, 2);
            this.tlpPlatform.Controls.Add(this.lblCycleTime, 0, 1);
            this.tlpPlatform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPlatform.Location = new System.Drawing.Point(3, 3);
            this.tlpPlatform.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPlatform.Name = "tlpPlatform";
            this.tlpPlatform.RowCount = 18;
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPlatform.Size = new System.Drawing.Size(559, 449);
            this.tlpPlatform.TabIndex = 2;
            // 
            // tlpProcessTime_App
            // 
            this.tlpProcessTime_App.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpProcessTime_App.ColumnCount = 3;
            this.tlpProcessTime_App.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpProcessTime_App.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpProcessTime_App.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProcessTime_App.Controls.Add(this.tbxProcess_App, 1, 0);
            this.tlpProcessTime_App.Controls.Add(this.lblProcessTime_App, 0, 0);
            this.tlpProcessTime_App.Controls.Add(this.lblProcessTime_App_Unit, 2, 0);
            this.tlpProcessTime_App.Location = new System.Drawing.Point(48, 100);
            this.tlpProcessTime_App.Margin = new System.Windows.Forms.Padding(48, 0, 0, 0);
            this.tlpProcessTime_App.Name = "tlpProcessTime_App";
            this.tlpProcessTime_App.RowCount = 1;
            this.tlpProcessTime_App.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProcessTime_App.Size = new System.Drawing.Size(511, 25);
            this.tlpProcessTime_App.TabIndex = 2;
            // 
            // tbxProcess_App
            // 
            this.tbxProcess_App.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxProcess_App.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxProcess_App.Enabled = false;
            this.tbxProcess_App.Location = new System.Drawing.Point(143, 3);
            this.tbxProcess_App.Name = "tbxProcess_App";
            this.tbxProcess_App.Size = new System.Drawing.Size(94, 21);
            this.tbxProcess_App.TabIndex = 1;
            this.tbxProcess_App.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblProcessTime_App
            // 
            this.lblProcessTime_App.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProcessTime_App.AutoSize = true;
            this.lblProcessTime_App.Location = new System.Drawing.Point(3, 3);
            this.lblProcessTime_App.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblProcessTime_App.Name = "lblProcessTime_App";
            this.lblProcessTime_App.Size = new System.Drawing.Size(134, 22);
            this.lblProcessTime_App.TabIndex = 0;
            this.lblProcessTime_App.Text = "ProcessTime(App)";
            this.lblProcessTime_App.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProcessTime_App_Unit
            // 
            this.lblProcessTime_App_Unit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProcessTime_App_Unit.AutoSize = true;
            this.lblProcessTime_App_Unit.Location = new System.Drawing.Point(243, 3);
            this.lblProcessTime_App_Unit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblProcessTime_App_Unit.Name = "lblProcessTime_App_Unit";
            this.lblProcessTime_App_Unit.Size = new System.Drawing.Size(265, 22);
            this.lblProcessTime_App_Unit.TabIndex = 0;
            this.lblProcessTime_App_Unit.Text = "Cycle time of the DSP-Core 1";
            this.lblProcessTime_App_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpProcessTime_Net
            // 
            this.tlpProcessTime_Net.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpProcessTime_Net.ColumnCount = 3;
            this.tlpProcessTime_Net.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpProcessTime_Net.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpProcessTime_Net.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProcessTime_Net.Controls.Add(this.tbxProcess_Net, 1, 0);
            this.tlpProcessTime_Net.Controls.Add(this.lblProcessTime_Net, 0, 0);
            this.tlpProcessTime_Net.Controls.Add(this.lblProcessTime_Net_Unit, 2, 0);
            this.tlpProcessTime_Net.Location = new System.Drawing.Point(48, 75);
            this.tlpProcessTime_Net.Margin = new System.Windows.Forms.Padding(48, 0, 0, 0);
            this.tlpProcessTime_Net.Name = "tlpProcessTime_Net";
            this.tlpProcessTime_Net.RowCount = 1;
            this.tlpProcessTime_Net.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProcessTime_Net.Size = new System.Drawing.Size(511, 25);
            this.tlpProcessTime_Net.TabIndex = 2;
            // 
            // tbxProcess_Net
            // 
            this.tbxProcess_Net.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxProcess_Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxProcess_Net.Enabled = false;
            this.tbxProcess_Net.Location = new System.Drawing.Point(143, 3);
            this.tbxProcess_Net.Name = "tbxProcess_Net";
            this.tbxProcess_Net.Size = new System.Drawing.Size(94, 21);
            this.tbxProcess_Net.TabIndex = 1;
            this.tbxProcess_Net.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblProcessTime_Net
            // 
            this.lblProcessTime_Net.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProcessTime_Net.AutoSize = true;
            this.lblProcessTime_Net.Location = new System.Drawing.Point(3, 3);
            this.lblProcessTime_Net.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblProcessTime_Net.Name = "lblProcessTime_Net";
            this.lblProcessTime_Net.Size = new System.Drawing.Size(134, 22);
            this.lblProcessTime_Net.TabIndex = 0;
            this.lblProcessTime_Net.Text = "Process Time (Net)";
            this.lblProcessTime_Net.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProcessTime_Net_Unit
            // 
            this.lblProcessTime_Net_Unit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProcessTime_Net_Unit.AutoSize = true;
            this.lblProcessTime_Net_Unit.Location = new System.Drawing.Point(243, 3);
            this.lblProcessTime_Net_Unit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblProcessTime_Net_Unit.Name = "lblProcessTime_Net_Unit";
            this.lblProcessTime_Net_Unit.Size = new System.Drawing.Size(265, 22);
            this.lblProcessTime_Net_Unit.TabIndex = 0;
            this.lblProcessTime_Net_Unit.Text = "Cycle time of the DSP-Core0";
            this.lblProcessTime_Net_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpCycleTime
            // 
            this.tlpCycleTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCycleTime.ColumnCount = 3;
            this.tlpCycleTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpCycleTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpCycleTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCycleTime.Controls.Add(this.lblCycleTimeUnit, 2, 0);
            this.tlpCycleTime.Controls.Add(this.tbxCycleTime, 1, 0);
            this.tlpCycleTime.Controls.Add(this.lblCycleTimeValue, 0, 0);
            this.tlpCycleTime.Location = new System.Drawing.Point(48, 50);
            this.tlpCycleTime.Margin = new System.Windows.Forms.Padding(48, 0, 0, 0);
            this.tlpCycleTime.Name = "tlpCycleTime";
            this.tlpCycleTime.RowCount = 1;
            this.tlpCycleTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCycleTime.Size = new System.Drawing.Size(511, 25);
            this.tlpCycleTime.TabIndex = 2;
            // 
            // lblCycleTimeUnit
            // 
            this.lblCycleTimeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCycleTimeUnit.AutoSize = true;
            this.lblCycleTimeUnit.Location = new System.Drawing.Point(243, 3);
            this.lblCycleTimeUnit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblCycleTimeUnit.Name = "lblCycleTimeUnit";
            this.lblCycleTimeUnit.Size = new System.Drawing.Size(265, 22);
            this.lblCycleTimeUnit.TabIndex = 2;
            this.lblCycleTimeUnit.Text = "㎲ (Min : 10㎲ / Max : 1000㎲)";
            this.lblCycleTimeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxCycleTime
            // 
            this.tbxCycleTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxCycleTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxCycleTime.Location = new System.Drawing.Point(143, 3);
            this.tbxCycleTime.Name = "tbxCycleTime";
            this.tbxCycleTime.Size = new System.Drawing.Size(94, 21);
            this.tbxCycleTime.TabIndex = 1;
            this.tbxCycleTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCycleTime.Click += new System.EventHandler(this.tbxCycleTime_Click);
            this.tbxCycleTime.TextChanged += new System.EventHandler(this.tbxCycleTime_TextChanged);
            this.tbxCycleTime.Leave += new System.EventHandler(this.tbxCycleTime_Leave);
            // 
            // lblCycleTimeValue
            // 
            this.lblCycleTimeValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCycleTimeValue.AutoSize = true;
            this.lblCycleTimeValue.Location = new System.Drawing.Point(3, 3);
            this.lblCycleTimeValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblCycleTimeValue.Name = "lblCycleTimeValue";
            this.lblCycleTimeValue.Size = new System.Drawing.Size(134, 22);
            this.lblCycleTimeValue.TabIndex = 0;
            this.lblCycleTimeValue.Text = "Cycle Time";
            this.lblCycleTimeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCycleTime
            // 
            this.lblCycleTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCycleTime.AutoSize = true;
            this.lblCycleTime.BackColor = System.Drawing.Color.Gainsboro;
            this.lblCycleTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCycleTime.Location = new System.Drawing.Point(6, 25);
            this.lblCycleTime.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblCycleTime.Name = "lblCycleTime";
            this.lblCycleTime.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblCycleTime.Size = new System.Drawing.Size(547, 25);
            this.lblCycleTime.TabIndex = 0;
            this.lblCycleTime.Text = "Cycle Time";
            this.lblCycleTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabLogicOut
            // 
            this.tabLogicOut.Controls.Add(this.lvwLogicOut);
            this.tabLogicOut.Location = new System.Drawing.Point(4, 22);
            this.tabLogicOut.Name = "tabLogicOut";
            this.tabLogicOut.Padding = new System.Windows.Forms.Padding(3);
            this.tabLogicOut.Size = new System.Drawing.Size(565, 455);
            this.tabLogicOut.TabIndex = 1;
            this.tabLogicOut.Text = "Logic Memory Section - Output";
            this.tabLogicOut.UseVisualStyleBackColor = true;
            // 
            // lvwLogicOut
            // 
            this.lvwLogicOut.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chIndex_Out,
            this.chStartAddr_Out,
            this.chLength_Out,
            this.chType_Out,
            this.chDevice_Out,
            this.chNo_Out,
            this.chAlias_Out});
            this.lvwLogicOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwLogicOut.GridLines = true;
            this.lvwLogicOut.Location = new System.Drawing.Point(3, 3);
            this.lvwLogicOut.Name = "lvwLogicOut";
            this.lvwLogicOut.Size = new System.Drawing.Size(559, 449);
            this.lvwLogicOut.TabIndex = 0;
            this.lvwLogicOut.UseCompatibleStateImageBehavior = false;
            this.lvwLogicOut.View = System.Windows.Forms.View.Details;
            // 
            // chIndex_Out
            // 
            this.chIndex_Out.Text = "No";
            this.chIndex_Out.Width = 0;
            // 
            // chStartAddr_Out
            // 
            this.chStartAddr_Out.Text = "Start Address";
            this.chStartAddr_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chStartAddr_Out.Width = 100;
            // 
            // chLength_Out
            // 
            this.chLength_Out.Text = "Length";
            this.chLength_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chType_Out
            // 
            this.chType_Out.Text = "Type";
            this.chType_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chType_Out.Width = 120;
            // 
            // chDevice_Out
            // 
            this.chDevice_Out.Text = "Device";
            this.chDevice_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chDevice_Out.Width = 200;
            // 
            // chNo_Out
            // 
            this.chNo_Out.Text = "No";
            this.chNo_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chNo_Out.Width = 40;
            // 
            // chAlias_Out
            // 
            this.chAlias_Out.Text = "Alias";
            this.chAlias_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabLogicIn
            // 
            this.tabLogicIn.Controls.Add(this.lvwLogicIn);
            this.tabLogicIn.Location = new System.Drawing.Point(4, 22);
            this.tabLogicIn.Name = "tabLogicIn";
            this.tabLogicIn.Padding = new System.Windows.Forms.Padding(3);
            this.tabLogicIn.Size = new System.Drawing.Size(565, 455);
            this.tabLogicIn.TabIndex = 2;
            this.tabLogicIn.Text = "Logic Memory - Input";
            this.tabLogicIn.UseVisualStyleBackColor = true;
            // 
            // lvwLogicIn
            // 
            this.lvwLogicIn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chIndex_In,
            this.chStartAddr,
            this.chLength_In,
            this.chType_In,
            this.chDevice_In,
            this.chNo_In,
            this.chAlias_In});
            this.lvwLogicIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwLogicIn.GridLines = true;
            this.lvwLogicIn.Location = new System.Drawing.Point(3, 3);
            this.lvwLogicIn.Name = "lvwLogicIn";
            this.lvwLogicIn.Size = new System.Drawing.Size(559, 449);
            this.lvwLogicIn.TabIndex = 1;
            this.lvwLogicIn.UseCompatibleStateImageBehavior = false;
            this.lvwLogicIn.View = System.Windows.Forms.View.Details;
            // 
            // chIndex_In
            // 
            this.chIndex_In.Text = "No";
            this.chIndex_In.Width = 0;
            // 
            // chStartAddr
            // 
            this.chStartAddr.Text = "Start Address";
            this.chStartAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chStartAddr.Width = 100;
            // 
            // chLength_In
            // 
            this.chLength_In.Text = "Length";
            this.chLength_In.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chType_In
            // 
            this.chType_In.Text = "Type";
            this.chType_In.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chType_In.Width = 120;
            // 
            // chDevice_In
            // 
            this.chDevice_In.Text = "Device";
            this.chDevice_In.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chDevice_In.Width = 200;
            // 
            // chNo_In
            // 
            this.chNo_In.Text = "No";
            this.chNo_In.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chNo_In.Width = 40;
            // 
            // chAlias_In
            // 
            this.chAlias_In.Text = "Alias";
            this.chAlias_In.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabDio
            // 
            this.tabDio.Controls.Add(this.lvwDio);
            this.tabDio.Location = new System.Drawing.Point(4, 22);
            this.tabDio.Name = "tabDio";
            this.tabDio.Padding = new System.Windows.Forms.Padding(3);
            this.tabDio.Size = new System.Drawing.Size(565, 455);
            this.tabDio.TabIndex = 3;
            this.tabDio.Text = "DI/O Channel Map";
            this.tabDio.UseVisualStyleBackColor = true;
            // 
            // lvwDio
            // 
            this.lvwDio.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chIndex_Dio,
            this.chStartCh,
            this.chChCount,
            this.chStartLAddr,
            this.chStartLBit,
            this.chDevice_Dio,
            this.chNo_Dio,
            this.chAlias_Dio});
            this.lvwDio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwDio.GridLines = true;
            this.lvwDio.Location = new System.Drawing.Point(3, 3);
            this.lvwDio.Name = "lvwDio";
            this.lvwDio.Size = new System.Drawing.Size(559, 449);
            this.lvwDio.TabIndex = 2;
            this.lvwDio.UseCompatibleStateImageBehavior = false;
            this.lvwDio.View = System.Windows.Forms.View.Details;
            // 
            // chIndex_Dio
            // 
            this.chIndex_Dio.Text = "No";
            this.chIndex_Dio.Width = 0;
            // 
            // chStartCh
            // 
            this.chStartCh.Text = "Start Channel";
            this.chStartCh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chStartCh.Width = 100;
            // 
            // chChCount
            // 
            this.chChCount.Text = "Channel Count";
            this.chChCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chChCount.Width = 100;
            // 
            // chStartLAddr
            // 
            this.chStartLAddr.Text = "Start L-Address";
            this.chStartLAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chStartLAddr.Width = 110;
            // 
            // chStartLBit
            // 
            this.chStartLBit.Text = "Start L-Bit";
            this.chStartLBit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chStartLBit.Width = 80;
            // 
            // chDevice_Dio
            // 
            this.chDevice_Dio.Text = "Device";
            this.chDevice_Dio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chDevice_Dio.Width = 150;
            // 
            // chNo_Dio
            // 
            this.chNo_Dio.Text = "No";
            this.chNo_Dio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chNo_Dio.Width = 30;
            // 
            // chAlias_Dio
            // 
            this.chAlias_Dio.Text = "Alias";
            this.chAlias_Dio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabAio
            // 
            this.tabAio.Controls.Add(this.lvwAio);
            this.tabAio.Location = new System.Drawing.Point(4, 22);
            this.tabAio.Name = "tabAio";
            this.tabAio.Padding = new System.Windows.Forms.Padding(3);
            this.tabAio.Size = new System.Drawing.Size(565, 455);
            this.tabAio.TabIndex = 4;
            this.tabAio.Text = "AI/O Channel Map";
            this.tabAio.UseVisualStyleBackColor = true;
            // 
            // lvwAio
            // 
            this.lvwAio.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chIndex_Aio,
            this.chSlAddr,
            this.chSlBit,
            this.chBitLen,
            this.chDataType,
            this.chMin,
            this.chMax,
            this.chDevice_Aio,
            this.chNo_Aio,
            this.chAlias_Aio});
            this.lvwAio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwAio.GridLines = true;
            this.lvwAio.Location = new System.Drawing.Point(3, 3);
            this.lvwAio.Name = "lvwAio";
            this.lvwAio.Size = new System.Drawing.Size(559, 449);
            this.lvwAio.TabIndex = 3;
            this.lvwAio.UseCompatibleStateImageBehavior = false;
            this.lvwAio.View = System.Windows.Forms.View.Details;
            // 
            // chIndex_Aio
            // 
            this.chIndex_Aio.Text = "No";
            this.chIndex_Aio.Width = 0;
            // 
            // chSlAddr
            // 
            this.chSlAddr.Text = "SL-Addr";
            this.chSlAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chSlAddr.Width = 100;
            // 
            // chSlBit
            // 
            this.chSlBit.Text = "SL-Bit";
            this.chSlBit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chSlBit.Width = 100;
            // 
            // chBitLen
            // 
            this.chBitLen.Text = "Bit Length";
            this.chBitLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chBitLen.Width = 80;
            // 
            // chDataType
            // 
            this.chDataType.Text = "Data Type";
            this.chDataType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chDataType.Width = 120;
            // 
            // chMin
            // 
            this.chMin.Text = "Min";
            this.chMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chMax
            // 
            this.chMax.Text = "Max";
            this.chMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chDevice_Aio
            // 
            this.chDevice_Aio.Text = "Device";
            this.chDevice_Aio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chDevice_Aio.Width = 150;
            // 
            // chNo_Aio
            // 
            this.chNo_Aio.Text = "No";
            this.chNo_Aio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chNo_Aio.Width = 30;
            // 
            // chAlias_Aio
            // 
            this.chAlias_Aio.Text = "Alias";
            this.chAlias_Aio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // t_Config
            // 
            this.t_Config.Tick += new System.EventHandler(this.t_Config_Tick);
            // 
            // formConfig_NetInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 481);
            this.Controls.Add(this.tabNetInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formConfig_NetInfo";
            this.Text = "formConfig_NetInfo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formConfig_NetInfo_FormClosing);
            this.tabNetInfo.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.tlpPlatform.ResumeLayout(false);
            this.tlpPlatform.PerformLayout();
            this.tlpProcessTime_App.ResumeLayout(false);
            this.tlpProcessTime_App.PerformLayout();
            this.tlpProcessTime_Net.ResumeLayout(false);
            this.tlpProcessTime_Net.PerformLayout();
            this.tlpCycleTime.ResumeLayout(false);
            this.tlpCycleTime.PerformLayout();
            this.tabLogicOut.ResumeLayout(false);
            this.tabLogicIn.ResumeLayout(false);
            this.tabDio.ResumeLayout(false);
            this.tabAio.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// TopLevel has to be false for the form to be hosted as a child control inside the parent.
        /// The device-change subscription made here is removed again in FormClosing.
        /// </summary>
        public formConfig_NetInfo(formConfig parentForm) {
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            InitializeComponent();
            WelredexSys.deviceNumberChangeEvent += this.InitForm;

            pf = parentForm;
        }

        /// <summary>
        /// Closes the form when there is no device or the device is not EtherCAT, since every tab
        /// reads EtherCAT configuration; for an EtherCAT device nothing is refreshed here.
        /// </summary>
        private void InitForm(object sender, EventArgs e) {
            if (WelredexSys.Device == null || WelredexSys.Device.DeviceType != DevType.EtherCAT) Close();
        }
        
        /// <summary>
        /// Rebuilds the logic output list: one group per nonempty output logic-memory section,
        /// named from the LMS_OUT value at the section's position, with one row per slave that the
        /// switch below assigns to that section.
        /// </summary>
        private void UpdateLogicMemoryOut() {
            try {
                lvwLogicOut.Items.Clear();
                Int32 checkLMS = 0;

                foreach (TEcLogMemSectCfg logMemOut in pf.netInfo.logMemOut) {
                    // checkLMS is incremented before the length check, so the index keeps matching
                    // the section's position even when empty sections are skipped; below, checkLMS
                    // - 1 is the current section.
                    var group = new ListViewGroup(((LMS_OUT)(checkLMS++)).ToString());

                    if (logMemOut.Length == 0) continue;

                    Int32 startAddr = logMemOut.StartAddr;
                    Int32 length = logMemOut.Length;
                    Int32 endAddr = startAddr + length - 1;
                    Int32 check_len_out = 0;


                    UInt32 slaveLAddr = 0;
                    ushort dataLen = 0;
                    UInt32 ioLen = 0;
                    // The logical start address is taken from the first output FMMU with a nonzero
                    // length.
                    foreach (var slaveInfo in pf.slaveInfoList) {
                        bool LAddrCheck = false;
                        foreach (TEcFmmuCfg fmmu in slaveInfo.slaveCfg.FMMU) {
                            if (fmmu.Type == (byte)ENUM_FMMU_Type.ecOutput && fmmu.Len > 0) {
                                if (LAddrCheck == false) {
                                    slaveLAddr = fmmu.StaLAddr;
                                    LAddrCheck = true;
                                    break;
                                }
                            }
                        }

                        // Sums the bit lengths of all entries of the Rx PDOs with IsSm set; a
                        // slave with no such output bits is not listed.
                        dataLen = 0;
                        foreach (TPdoAttr pdoAttr in slaveInfo.pdoInfo.Rx) {
                            if (!pdoAttr.IsSm) continue;

                            foreach (TPdoEntryAttr pdoEntry in pdoAttr.Entry) {
                                dataLen += (ushort)pdoEntry.BitLen;
                            }
                        }
                        if (dataLen == 0) continue;

                        // Bytes rounded up: 12 bits gives 12 >> 3 = 1 plus 1 for the 4 leftover
                        // bits, so 2; 16 bits gives exactly 2.
                        ioLen = (uint)(dataLen >> 3);
                        ioLen += (uint)(((dataLen & 0x07) > 0) ? 1 : 0);

                        // Assigns the slave to sections; a continue inside this switch moves on to
                        // the next slave, not just out of the switch. Profile 0 goes only to OTHER
                        // and 402 only to AXIS. 401 tests device-type flags, so a slave with both
                        // DO and AO is listed under both, while 5001 compares one device-type
                        // value exactly. Any other profile number passes into every section.
                        switch (slaveInfo.ProfileNo) {
                            case 0: if (checkLMS - 1 != (int)LMS_OUT.OTHER) continue; break;
                            case 401:
                                if (checkLMS - 1 == (int)LMS_OUT.DO)
                                    if (!slaveInfo.DeviceType_401.HasFlag(DeviceType_401.DO)) continue;

                                if (checkLMS - 1 == (int)LMS_OUT.AO)
                                    if (!slaveInfo.DeviceType_401.HasFlag(DeviceType_401.AO)) continue;

                                if (checkLMS - 1 == (int)LMS_OUT.OTHER)
                                    if (slaveInfo.DeviceType_401.HasFlag(DeviceType_401.DO) ||
                                        slaveInfo.DeviceType_401.HasFlag(DeviceType_401.AO)) continue;

                                if (checkLMS - 1 == (int)LMS_OUT.AXIS) continue;

                                break;
                            case 402: if (checkLMS - 1 != (int)LMS_OUT.AXIS) continue; break;
                            case 5001:
                                if (checkLMS - 1 == (int)LMS_OUT.DO)
                                    if (slaveInfo.DeviceType_5001 != DeviceType_5001.DO) continue;

                                if (checkLMS - 1 == (int)LMS_OUT.AO)
                                    if (slaveInfo.DeviceType_5001 != DeviceType_5001.AO) continue;

                                if (checkLMS - 1 == (int)LMS_OUT.OTHER)
                                    if (slaveInfo.DeviceType_5001 == DeviceType_5001.DO ||
                                        slaveInfo.DeviceType_5001 == DeviceType_5001.AO) continue;

                                if (checkLMS - 1 == (int)LMS_OUT.AXIS) continue;

                                break;
                        }

                        lvwLogicOut.Groups.Add(group);
                        check_len_out = lvwLogicOut.Items.Count;

                        var item = new ListViewItem("") {
                            Group = @group
                        };
                        item.SubItems.Add(slaveLAddr.ToString());
                        item.SubItems.Add(ioLen.ToString());
                        item.SubItems.Add(((LogMemSectType)logMemOut.Type).ToString());

                        item.SubItems.Add(slaveInfo.NodeName);
                        // The auto address is negated for display, so -3 is shown as 3.
                        item.SubItems.Add((slaveInfo.AutoAddress * -1).ToString());
                        item.SubItems.Add(Func.DecIntToHex(slaveInfo.Alias));

                        lvwLogicOut.Items.Add(item);
                    }
                }
            }
            catch (Exception I) {
                // Any exception ends the refresh and is logged; rows added before it stay in the
                // list.
                ucLogView.log.Add(this.Text, "UpdateLogicMemoryOut", I);
            }
        }

        /// <summary>
        /// Mirrors UpdateLogicMemoryOut for input sections, using input FMMUs, Tx PDOs and the
        /// LMS_IN sections DI, AI, OTHER and AXIS.
        /// </summary>
        private void UpdateLogicMemoryIn() {
            try {
                lvwLogicIn.Items.Clear();
                Int32 checkLMS = 0;

                foreach (TEcLogMemSectCfg logMemIn in pf.netInfo.logMemIn) {
                    var group = new ListViewGroup(((LMS_IN)(checkLMS++)).ToString());
                    if (logMemIn.Length == 0) continue;

                    UInt32 slaveLAddr = 0;
                    ushort dataLen = 0;
                    UInt32 ioLen = 0;
                    Int32 itemCnt = 0;
                    foreach (var slaveInfo in pf.slaveInfoList) {
                        bool LAddrCheck = false;
                        foreach (TEcFmmuCfg fmmu in slaveInfo.slaveCfg.FMMU) {
                            if (fmmu.Type == (byte)ENUM_FMMU_Type.ecInput && fmmu.Len > 0) {
                                if (LAddrCheck == false) {
                                    slaveLAddr = fmmu.StaLAddr;
                                    LAddrCheck = true;
                                    break;
                                }
                            }
                        }

                        dataLen = 0;
                        foreach (TPdoAttr pdoAttr in slaveInfo.pdoInfo.Tx) {
                            if (!pdoAttr.IsSm) continue;

                            foreach (TPdoEntryAttr pdoEntry in pdoAttr.Entry) {
                                dataLen += (ushort)pdoEntry.BitLen;
                            }
                        }
                        if (dataLen == 0) continue;

                        ioLen = (uint)(dataLen >> 3);
                        ioLen += (uint)(((dataLen & 0x07) > 0) ? 1 : 0);

                        switch (slaveInfo.ProfileNo) {
                            case 0: if (checkLMS - 1 != (int)LMS_IN.OTHER) continue; break;
                            case 401:
                                if (checkLMS - 1 == (int)LMS_IN.DI)
                                    if (!slaveInfo.DeviceType_401.HasFlag(DeviceType_401.DI)) continue;

                                if (checkLMS - 1 == (int)LMS_IN.AI)
                                    if (!slaveInfo.DeviceType_401.HasFlag(DeviceType_401.AI)) continue;

                                if (checkLMS - 1 == (int)LMS_IN.OTHER)
                                    if (slaveInfo.DeviceType_401.HasFlag(DeviceType_401.DI) ||
                                        slaveInfo.DeviceType_401.HasFlag(DeviceType_401.AI)) continue;

                                if (checkLMS - 1 == (int)LMS_IN.AXIS) continue;

                                break;
                            case 402: if (checkLMS - 1 != (int)LMS_IN.AXIS) continue; break;
                            case 5001:
                                if (checkLMS - 1 == (int)LMS_IN.DI)
                                    if (slaveInfo.DeviceType_5001 != DeviceType_5001.DI) continue;

                                if (checkLMS - 1 == (int)LMS_IN.AI)
                                    if (slaveInfo.DeviceType_5001 != DeviceType_5001.AI) continue;

                                if (checkLMS - 1 == (int)LMS_IN.OTHER)
                                    if (slaveInfo.DeviceType_5001 == DeviceType_5001.DI ||
                                        slaveInfo.DeviceType_5001 == DeviceType_5001.AI) continue;

                                if (checkLMS - 1 == (int)LMS_IN.AXIS) continue;

                                break;
                        }

                        lvwLogicIn.Groups.Add(group);
                        itemCnt = lvwLogicIn.Items.Count;

                        var item = new ListViewItem("") {
                            Group = @group
                        };
                        // Input addresses are shown relative to the parent's input base logic
                        // address, so base + 16 shows as 16; a zero address is shown as 0 rather
                        // than having the base subtracted.
                        item.SubItems.Add(((slaveLAddr == 0) ? slaveLAddr : slaveLAddr - pf.ecINPDO_BASE_LOGIC_ADDR).ToString());
                        item.SubItems.Add(ioLen.ToString());
                        item.SubItems.Add(((LogMemSectType)logMemIn.Type).ToString());

                        item.SubItems.Add(slaveInfo.NodeName);
                        item.SubItems.Add((slaveInfo.AutoAddress * -1).ToString());
                        item.SubItems.Add(Func.DecIntToHex(slaveInfo.Alias));

                        lvwLogicIn.Items.Add(item);
                    }
                }
            }
            catch (Exception E) {
                ucLogView.log.Add(this.Text, "UpdateLogicMemoryIn", E);
            }
        }

        /// <summary>
        /// Rebuilds the DI/O list with a digital-input group and a digital-output group, each added
        /// only when its map count is positive; entries with zero channels are skipped. Name and
        /// alias are found by matching the entry's slave index against each slave's Index; if no
        /// slave matches, Find returns null and the resulting exception ends the refresh in the
        /// catch.
        /// </summary>
        private void UpdteDioChannelMap() {
            try {
                lvwDio.Items.Clear();

                //Digital Input
                if (pf.netInfo.chInfo.DiChanMapCnt > 0) {
                    var group = new ListViewGroup("Digital Input Channel Map");
                    lvwDio.Groups.Add(group);

                    foreach (TEcDiChanMap ch in pf.netInfo.chInfo.DiChanMap) {

                        if (ch.NumChans == 0) continue;

                        var item = new ListViewItem("") {
                            Group = @group
                        };
                        item.SubItems.Add(ch.StaGlobChan.ToString());
                        item.SubItems.Add(ch.NumChans.ToString());
                        // Input logic addresses are shown relative to the input base, while the
                        // output branch below shows its addresses unchanged.
                        item.SubItems.Add((ch.StaLogAddr - pf.ecINPDO_BASE_LOGIC_ADDR).ToString());
                        item.SubItems.Add(ch.StaLogBit.ToString());
                        item.SubItems.Add(pf.slaveInfoList.Find(x => x.Index == ch.SlvIdx).NodeName);
                        item.SubItems.Add(ch.SlvIdx.ToString());
                        item.SubItems.Add(Func.DecIntToHex(pf.slaveInfoList.Find(x => x.Index == ch.SlvIdx).Alias));

                        lvwDio.Items.Add(item);
                    }
                }

                //Digital Output
                if (pf.netInfo.chInfo.DoChanMapCnt > 0) {
                    var group = new ListViewGroup("Digital Output Channel Map");
                    lvwDio.Groups.Add(group);

                    foreach (TEcDoChanMap ch in pf.netInfo.chInfo.DoChanMap) {

                        if (ch.NumChans == 0) continue;

                        var item = new ListViewItem("") {
                            Group = @group
                        };
                        item.SubItems.Add(ch.StaGlobChan.ToString());
                        item.SubItems.Add(ch.NumChans.ToString());
                        item.SubItems.Add(ch.StaLogAddr.ToString());
                        item.SubItems.Add(ch.StaLogBit.ToString());
                        item.SubItems.Add(pf.slaveInfoList.Find(x => x.Index == ch.SlvIdx).NodeName);
                        item.SubItems.Add(ch.SlvIdx.ToString());
                        item.SubItems.Add(Func.DecIntToHex(pf.slaveInfoList.Find(x => x.Index == ch.SlvIdx).Alias));

                        lvwDio.Items.Add(item);
                    }
                }
            }
            catch (Exception E) {
                ucLogView.log.Add(this.Text, "UpdteDioChannelMap", E);
            }
        }

        /// <summary>
        /// Works like the DI/O map, but no entry of either analog map is filtered out, and the data
        /// type of both inputs and outputs is shown through EEcAiDataType.
        /// </summary>
        private void UpdateAioChannelMap() {
            try {
                lvwAio.Items.Clear();

                //Analog Input
                if (pf.netInfo.chInfo.AiChanMapCnt > 0) {
                    var group = new ListViewGroup("Analog Input Channel Map");
                    lvwAio.Groups.Add(group);

                    foreach (TEcAioChanMap ch in pf.netInfo.chInfo.AiChanMap) {
                        var item = new ListViewItem("") {
                            Group = @group
                        };
                        // As in the DI/O map, only input addresses are made relative to the input
                        // base.
                        item.SubItems.Add((ch.StaLogAddr - pf.ecINPDO_BASE_LOGIC_ADDR).ToString());
                        item.SubItems.Add(ch.StaLogBit.ToString());
                        item.SubItems.Add(ch.BitLength.ToString());
                        item.SubItems.Add(((EEcAiDataType)ch.DataType).ToString());
                        item.SubItems.Add(ch.ScaleMin.ToString());
                        item.SubItems.Add(ch.ScaleMax.ToString());
                        item.SubItems.Add(pf.slaveInfoList.Find(x => x.Index == ch.SlvIdx).NodeName);
                        item.SubItems.Add(ch.SlvIdx.ToString());
                        item.SubItems.Add(Func.DecIntToHex(pf.slaveInfoList.Find(x => x.Index == ch.SlvIdx).Alias));

                        lvwAio.Items.Add(item);
                    }
                }

                //Analog Output
                if (pf.netInfo.chInfo.AoChanMapCnt > 0) {
                    var group = new ListViewGroup("Analog Output Channel Map");
                    lvwAio.Groups.Add(group);

                    foreach (TEcAioChanMap ch in pf.netInfo.chInfo.AoChanMap) {
                        var item = new ListViewItem("") {
                            Group = @group
                        };
                        item.SubItems.Add(ch.StaLogAddr.ToString());
                        item.SubItems.Add(ch.StaLogBit.ToString());
                        item.SubItems.Add(ch.BitLength.ToString());
                        item.SubItems.Add(((EEcAiDataType)ch.DataType).ToString());
                        item.SubItems.Add(ch.ScaleMin.ToString());
                        item.SubItems.Add(ch.ScaleMax.ToString());
                        item.SubItems.Add(pf.slaveInfoList.Find(x => x.Index == ch.SlvIdx).NodeName);
                        item.SubItems.Add(ch.SlvIdx.ToString());
                        item.SubItems.Add(Func.DecIntToHex(pf.slaveInfoList.Find(x => x.Index == ch.SlvIdx).Alias));

                        lvwAio.Items.Add(item);
                    }
                }
            }
            catch (Exception E) {
                ucLogView.log.Add(this.Text, "UpdteAioChannelMap", E);
            }
        }

        #region Event
        /// <summary>
        /// Every tab selection refreshes the selected tab through UpdateForm, which also switches
        /// the timer on or off.
        /// </summary>
        private void tabNetInfo_TabSelecting(object sender, TabControlCancelEventArgs e) {
            UpdateForm();
        }

        /// <summary>
        /// Does nothing while the NETCFG running-state flag is set or the parent is not ready.
        /// Process-time type 0 goes to the Net box and type 1 to the App box; both calls are logged
        /// at LogLevel.ALL.
        /// </summary>
        private void t_Config_Tick(object sender, EventArgs e) {
            if (runningState.HasFlag(RunningState.NETCFG)) return;
            if (!pf.isReady) return;

            time = ecNet_GetCycleProcessTime(pf.net, 0, ref errorCode);
            ucLogView.log.Add(this.Text, "ecNet_GetCycleProcessTime", $"NetID : {pf.net}. ProcessTimeType : DSP_0. Time : {time}", errorCode, LogLevel.ALL);
            tbxProcess_Net.Text = time.ToString();

            time = ecNet_GetCycleProcessTime(pf.net, 1, ref errorCode);
            ucLogView.log.Add(this.Text, "ecNet_GetCycleProcessTime", $"NetID : {pf.net}. ProcessTimeType : DSP_1. Time : {time}", errorCode, LogLevel.ALL);
            tbxProcess_App.Text = time.ToString();
        }

        /// <summary>
        /// Only the selected tab's data is rebuilt, so the other lists keep what they showed when
        /// last selected.
        /// </summary>
        public void UpdateForm() {
            switch (tabNetInfo.SelectedIndex) {
                case 0: //Info
                    // Reads the net config from the device into the parent's cached copy and shows
                    // its cycle time. When the box is not focused, setting the text runs
                    // tbxCycleTime_TextChanged, which snaps the value and writes it back if it
                    // changed, e.g. a device value of 300 becomes 500 and is written.
                    ecCfg_GetNetConfig(pf.net, ref pf.netInfo.netConfig, ref errorCode);
                    ucLogView.log.Add(this.Text, "ecCfg_GetNetConfig", $"NetID : {pf.net}. CycleTime : {pf.netInfo.netConfig.CycleTime}", errorCode, LogLevel.CMD);
                    tbxCycleTime.Text = pf.netInfo.netConfig.CycleTime.ToString();
                    break;

                case 1:
                    UpdateLogicMemoryOut();
                    break;

                case 2:
                    UpdateLogicMemoryIn();
                    break;

                case 3:
                    UpdteDioChannelMap();
                    break;

                case 4:
                    UpdateAioChannelMap();
                    break;

            }

            // The process-time boxes are only on the Info tab, so polling stops on any other tab.
            t_Config.Enabled = (tabNetInfo.SelectedIndex == 0);
        }

        /// <summary>
        /// Unsubscribes from the device-change event and stops polling, so neither handler runs for
        /// a closed form.
        /// </summary>
        private void formConfig_NetInfo_FormClosing(object sender, FormClosingEventArgs e) {
            WelredexSys.deviceNumberChangeEvent -= InitForm;

            t_Config.Stop();
        }

        #region Net Config
        private void tbxCycleTime_TextChanged(object sender, EventArgs e) {
            // While the user is typing in the box, the value is applied when the box is left.
            if (sender == tbxCycleTime && tbxCycleTime.Focused) return;

            // Text that does not parse as an unsigned number, such as an empty box or a negative
            // value, falls back to 1000.
            UInt32 val = 0;
            if (!UInt32.TryParse(tbxCycleTime.Text, out val)) {
                val = 1000;
            }
            else {
                // Rounds up to the next step of 125, 250, 500, 1000, 2000 or 4000, e.g. 300
                // becomes 500 and 0 becomes 125; values above 4000 are kept as parsed.
                if (val <= 125) val = 125;
                else if (val <= 250) val = 250;
                else if (val <= 500) val = 500;
                else if (val <= 1000) val = 1000;
                else if (val <= 2000) val = 2000;
                else if (val <= 4000) val = 4000;
            }

            // Stops when the snapped value already matches the cached config, which also ends the
            // second TextChanged raised by setting the text at the end.
            if (pf.netInfo.netConfig.CycleTime == val) return;

            pf.netInfo.netConfig.CycleTime = val;
            // Writes the whole cached net config, with the new cycle time, to the device and logs
            // the result.
            ecCfg_SetNetConfig(pf.net, ref pf.netInfo.netConfig, ref errorCode);
            ucLogView.log.Add(this.Text, "ecCfg_SetNetConfig", $"NetID : {pf.net}. CycleTime : {pf.netInfo.netConfig.CycleTime}", errorCode, LogLevel.CMD);

            tbxCycleTime.Text = val.ToString();
        }

        /// <summary>
        /// Passes the form as sender so the focus check in TextChanged is skipped and the value is
        /// applied while the box is being left.
        /// </summary>
        private void tbxCycleTime_Leave(object sender, EventArgs e) {
            tbxCycleTime_TextChanged(this, e);
        }

        /// <summary>
        /// Polling is paused while the keypad is shown and resumed after the entry has been
        /// applied.
        /// </summary>
        private void tbxCycleTime_Click(object sender, EventArgs e) {
            t_Config.Stop();

            KeyPad.Show(sender, null);
            // A keypad entry is complete, so it is applied at once, not only when the box is left.
            tbxCycleTime_TextChanged(this, e);

            t_Config.Start();
        }
        #endregion
        #endregion
    }
}
