using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QualeRio.AddMonitor
{
    partial class formEscState : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region define

        Label[] lblLinkList;
        Label[] lblLoopList;
        Label[] lblCommList;
        TextBox[] dcList;
        System.Windows.Forms.ListView[] lvwList;

        public EtherCAT.formConfig_Topology pf = null;

        int errorCode;
        int netID;
        int sid;
        int dls;		//DL_STATUS
        int als;		//LOST_LINK_COUNTER
        int rxError;	//RECEIVED_ERROR_COUNTER_PORTx
        int fwdError;	//FORWARDED_RX_ERROR_COUNTER
        int procError;	//PROCESSING_UNIT_ERROR_COUNTER
        #endregion

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Lost Link",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Invalid Frame",
            "",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Rx Error",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Forwarded Rx Error",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Lost Link",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Invalid Frame",
            "",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Rx Error",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Forwarded Rx Error",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Lost Link",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Invalid Frame",
            "",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Rx Error",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Forwarded Rx Error",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Lost Link",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Invalid Frame",
            "",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Rx Error",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Forwarded Rx Error",
            ""}, -1);
			this.tlpInfo = new System.Windows.Forms.TableLayoutPanel();
			this.lblSlaveName = new System.Windows.Forms.Label();
			this.btnPrv = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.pnlESC = new System.Windows.Forms.Panel();
			this.tlpESC = new System.Windows.Forms.TableLayoutPanel();
			this.lblPort3 = new System.Windows.Forms.Label();
			this.lblPort1 = new System.Windows.Forms.Label();
			this.lblPort2 = new System.Windows.Forms.Label();
			this.lblPort0 = new System.Windows.Forms.Label();
			this.lvwPort0 = new WelredexControl.MyListView();
			this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.lblLoop0 = new System.Windows.Forms.Label();
			this.lblComm0 = new System.Windows.Forms.Label();
			this.lblLink0 = new System.Windows.Forms.Label();
			this.lblLink3 = new System.Windows.Forms.Label();
			this.lblLink1 = new System.Windows.Forms.Label();
			this.lblLink2 = new System.Windows.Forms.Label();
			this.lblLoop2 = new System.Windows.Forms.Label();
			this.lblLoop1 = new System.Windows.Forms.Label();
			this.lblLoop3 = new System.Windows.Forms.Label();
			this.lblComm2 = new System.Windows.Forms.Label();
			this.lblComm1 = new System.Windows.Forms.Label();
			this.lblComm3 = new System.Windows.Forms.Label();
			this.lvwPort1 = new WelredexControl.MyListView();
			this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.lvwPort2 = new WelredexControl.MyListView();
			this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.lvwPort3 = new WelredexControl.MyListView();
			this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.lblEscError = new System.Windows.Forms.Label();
			this.lblESC = new System.Windows.Forms.Label();
			this.btnResetError = new System.Windows.Forms.Button();
			this.tbxDc1 = new System.Windows.Forms.TextBox();
			this.tbxDc0 = new System.Windows.Forms.TextBox();
			this.tbxDc2 = new System.Windows.Forms.TextBox();
			this.tbxDc3 = new System.Windows.Forms.TextBox();
			this.btnHelp = new System.Windows.Forms.Button();
			this.t_ESC = new System.Windows.Forms.Timer(this.components);
			this.tlpInfo.SuspendLayout();
			this.pnlESC.SuspendLayout();
			this.tlpESC.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpInfo
			// 
			this.tlpInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.tlpInfo.ColumnCount = 7;
			this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 600F));
			this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tlpInfo.Controls.Add(this.lblSlaveName, 3, 1);
			this.tlpInfo.Controls.Add(this.btnPrv, 2, 1);
			this.tlpInfo.Controls.Add(this.btnNext, 4, 1);
			this.tlpInfo.Controls.Add(this.pnlESC, 2, 2);
			this.tlpInfo.Controls.Add(this.btnHelp, 6, 1);
			this.tlpInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpInfo.Location = new System.Drawing.Point(0, 0);
			this.tlpInfo.Name = "tlpInfo";
			this.tlpInfo.RowCount = 4;
			this.tlpInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tlpInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 600F));
			this.tlpInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpInfo.Size = new System.Drawing.Size(784, 681);
			this.tlpInfo.TabIndex = 1;
			// 
			// lblSlaveName
			// 
			this.lblSlaveName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSlaveName.AutoSize = true;
			this.lblSlaveName.BackColor = System.Drawing.Color.Transparent;
			this.lblSlaveName.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblSlaveName.Location = new System.Drawing.Point(94, 20);
			this.lblSlaveName.Name = "lblSlaveName";
			this.lblSlaveName.Size = new System.Drawing.Size(594, 40);
			this.lblSlaveName.TabIndex = 1;
			this.lblSlaveName.Text = "Master-DC";
			this.lblSlaveName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPrv
			// 
			this.btnPrv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrv.FlatAppearance.BorderSize = 0;
			this.btnPrv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrv.Font = new System.Drawing.Font("굴림", 20F);
			this.btnPrv.Location = new System.Drawing.Point(44, 23);
			this.btnPrv.Name = "btnPrv";
			this.btnPrv.Size = new System.Drawing.Size(44, 34);
			this.btnPrv.TabIndex = 2;
			this.btnPrv.Text = "◁";
			this.btnPrv.UseVisualStyleBackColor = true;
			this.btnPrv.Click += new System.EventHandler(this.btnPrv_Click);
			// 
			// btnNext
			// 
			this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNext.FlatAppearance.BorderSize = 0;
			this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNext.Font = new System.Drawing.Font("굴림", 20F);
			this.btnNext.Location = new System.Drawing.Point(694, 23);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(44, 34);
			this.btnNext.TabIndex = 2;
			this.btnNext.Text = "▷";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// pnlESC
			// 
			this.pnlESC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlESC.BackColor = System.Drawing.Color.SlateGray;
			this.pnlESC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.tlpInfo.SetColumnSpan(this.pnlESC, 3);
			this.pnlESC.Controls.Add(this.tlpESC);
			this.pnlESC.Location = new System.Drawing.Point(41, 60);
			this.pnlESC.Margin = new System.Windows.Forms.Padding(0);
			this.pnlESC.Name = "pnlESC";
			this.pnlESC.Padding = new System.Windows.Forms.Padding(2);
			this.pnlESC.Size = new System.Drawing.Size(700, 600);
			this.pnlESC.TabIndex = 3;
			// 
			// tlpESC
			// 
			this.tlpESC.BackColor = System.Drawing.Color.White;
			this.tlpESC.BackgroundImage = global::QualeRio.Properties.Resources.et1100;
			this.tlpESC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.tlpESC.ColumnCount = 11;
			this.tlpESC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpESC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tlpESC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tlpESC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tlpESC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tlpESC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tlpESC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tlpESC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tlpESC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tlpESC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tlpESC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpESC.Controls.Add(this.lblPort3, 4, 1);
			this.tlpESC.Controls.Add(this.lblPort1, 7, 4);
			this.tlpESC.Controls.Add(this.lblPort2, 4, 7);
			this.tlpESC.Controls.Add(this.lblPort0, 1, 4);
			this.tlpESC.Controls.Add(this.lvwPort0, 1, 6);
			this.tlpESC.Controls.Add(this.lblLoop0, 2, 5);
			this.tlpESC.Controls.Add(this.lblComm0, 3, 5);
			this.tlpESC.Controls.Add(this.lblLink0, 1, 5);
			this.tlpESC.Controls.Add(this.lblLink3, 4, 2);
			this.tlpESC.Controls.Add(this.lblLink1, 7, 5);
			this.tlpESC.Controls.Add(this.lblLink2, 4, 8);
			this.tlpESC.Controls.Add(this.lblLoop2, 5, 8);
			this.tlpESC.Controls.Add(this.lblLoop1, 8, 5);
			this.tlpESC.Controls.Add(this.lblLoop3, 5, 2);
			this.tlpESC.Controls.Add(this.lblComm2, 6, 8);
			this.tlpESC.Controls.Add(this.lblComm1, 9, 5);
			this.tlpESC.Controls.Add(this.lblComm3, 6, 2);
			this.tlpESC.Controls.Add(this.lvwPort1, 7, 6);
			this.tlpESC.Controls.Add(this.lvwPort2, 4, 9);
			this.tlpESC.Controls.Add(this.lvwPort3, 4, 3);
			this.tlpESC.Controls.Add(this.lblEscError, 2, 3);
			this.tlpESC.Controls.Add(this.lblESC, 9, 0);
			this.tlpESC.Controls.Add(this.btnResetError, 9, 2);
			this.tlpESC.Controls.Add(this.tbxDc1, 10, 6);
			this.tlpESC.Controls.Add(this.tbxDc0, 0, 6);
			this.tlpESC.Controls.Add(this.tbxDc2, 6, 10);
			this.tlpESC.Controls.Add(this.tbxDc3, 4, 0);
			this.tlpESC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpESC.Location = new System.Drawing.Point(2, 2);
			this.tlpESC.Name = "tlpESC";
			this.tlpESC.RowCount = 11;
			this.tlpESC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
			this.tlpESC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpESC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpESC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 102F));
			this.tlpESC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpESC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpESC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 102F));
			this.tlpESC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpESC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpESC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 102F));
			this.tlpESC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpESC.Size = new System.Drawing.Size(696, 596);
			this.tlpESC.TabIndex = 1;
			// 
			// lblPort3
			// 
			this.lblPort3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPort3.AutoSize = true;
			this.lblPort3.BackColor = System.Drawing.Color.White;
			this.lblPort3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tlpESC.SetColumnSpan(this.lblPort3, 3);
			this.lblPort3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblPort3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblPort3.ForeColor = System.Drawing.Color.SlateGray;
			this.lblPort3.Location = new System.Drawing.Point(255, 53);
			this.lblPort3.Name = "lblPort3";
			this.lblPort3.Size = new System.Drawing.Size(186, 30);
			this.lblPort3.TabIndex = 0;
			this.lblPort3.Text = "Port 3";
			this.lblPort3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPort1
			// 
			this.lblPort1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPort1.AutoSize = true;
			this.lblPort1.BackColor = System.Drawing.Color.White;
			this.lblPort1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tlpESC.SetColumnSpan(this.lblPort1, 3);
			this.lblPort1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblPort1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblPort1.ForeColor = System.Drawing.Color.SlateGray;
			this.lblPort1.Location = new System.Drawing.Point(447, 215);
			this.lblPort1.Name = "lblPort1";
			this.lblPort1.Size = new System.Drawing.Size(186, 30);
			this.lblPort1.TabIndex = 0;
			this.lblPort1.Text = "Port 1";
			this.lblPort1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPort2
			// 
			this.lblPort2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPort2.AutoSize = true;
			this.lblPort2.BackColor = System.Drawing.Color.White;
			this.lblPort2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tlpESC.SetColumnSpan(this.lblPort2, 3);
			this.lblPort2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblPort2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblPort2.ForeColor = System.Drawing.Color.SlateGray;
			this.lblPort2.Location = new System.Drawing.Point(255, 377);
			this.lblPort2.Name = "lblPort2";
			this.lblPort2.Size = new System.Drawing.Size(186, 30);
			this.lblPort2.TabIndex = 0;
			this.lblPort2.Text = "Port 2";
			this.lblPort2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPort0
			// 
			this.lblPort0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPort0.AutoSize = true;
			this.lblPort0.BackColor = System.Drawing.Color.White;
			this.lblPort0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tlpESC.SetColumnSpan(this.lblPort0, 3);
			this.lblPort0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblPort0.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblPort0.ForeColor = System.Drawing.Color.SlateGray;
			this.lblPort0.Location = new System.Drawing.Point(63, 215);
			this.lblPort0.Name = "lblPort0";
			this.lblPort0.Size = new System.Drawing.Size(186, 30);
			this.lblPort0.TabIndex = 0;
			this.lblPort0.Text = "Port 0";
			this.lblPort0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lvwPort0
			// 
			this.lvwPort0.AllowReorder = true;
			this.lvwPort0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvwPort0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvwPort0.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
			this.tlpESC.SetColumnSpan(this.lvwPort0, 3);
			this.lvwPort0.GridLines = true;
			this.lvwPort0.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvwPort0.HideSelection = false;
			this.lvwPort0.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
			this.lvwPort0.LineColor = System.Drawing.Color.DarkOrange;
			this.lvwPort0.Location = new System.Drawing.Point(63, 275);
			this.lvwPort0.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.lvwPort0.Name = "lvwPort0";
			this.lvwPort0.Scrollable = false;
			this.lvwPort0.Size = new System.Drawing.Size(186, 96);
			this.lvwPort0.TabIndex = 1;
			this.lvwPort0.UseCompatibleStateImageBehavior = false;
			this.lvwPort0.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 0;
			// 
			// columnHeader2
			// 
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader2.Width = 130;
			// 
			// columnHeader3
			// 
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblLoop0
			// 
			this.lblLoop0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLoop0.AutoSize = true;
			this.lblLoop0.BackColor = System.Drawing.Color.Gainsboro;
			this.lblLoop0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblLoop0.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblLoop0.ForeColor = System.Drawing.Color.White;
			this.lblLoop0.Location = new System.Drawing.Point(124, 245);
			this.lblLoop0.Margin = new System.Windows.Forms.Padding(0);
			this.lblLoop0.Name = "lblLoop0";
			this.lblLoop0.Size = new System.Drawing.Size(64, 30);
			this.lblLoop0.TabIndex = 2;
			this.lblLoop0.Text = "Loop";
			this.lblLoop0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblComm0
			// 
			this.lblComm0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblComm0.AutoSize = true;
			this.lblComm0.BackColor = System.Drawing.Color.Gainsboro;
			this.lblComm0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblComm0.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblComm0.ForeColor = System.Drawing.Color.White;
			this.lblComm0.Location = new System.Drawing.Point(188, 245);
			this.lblComm0.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblComm0.Name = "lblComm0";
			this.lblComm0.Size = new System.Drawing.Size(61, 30);
			this.lblComm0.TabIndex = 2;
			this.lblComm0.Text = "Comm";
			this.lblComm0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLink0
			// 
			this.lblLink0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLink0.AutoSize = true;
			this.lblLink0.BackColor = System.Drawing.Color.Gainsboro;
			this.lblLink0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblLink0.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblLink0.ForeColor = System.Drawing.Color.White;
			this.lblLink0.Location = new System.Drawing.Point(63, 245);
			this.lblLink0.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblLink0.Name = "lblLink0";
			this.lblLink0.Size = new System.Drawing.Size(61, 30);
			this.lblLink0.TabIndex = 2;
			this.lblLink0.Text = "Link";
			this.lblLink0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLink3
			// 
			this.lblLink3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLink3.AutoSize = true;
			this.lblLink3.BackColor = System.Drawing.Color.Gainsboro;
			this.lblLink3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblLink3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblLink3.ForeColor = System.Drawing.Color.White;
			this.lblLink3.Location = new System.Drawing.Point(255, 83);
			this.lblLink3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblLink3.Name = "lblLink3";
			this.lblLink3.Size = new System.Drawing.Size(61, 30);
			this.lblLink3.TabIndex = 2;
			this.lblLink3.Text = "Link";
			this.lblLink3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLink1
			// 
			this.lblLink1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLink1.AutoSize = true;
			this.lblLink1.BackColor = System.Drawing.Color.Gainsboro;
			this.lblLink1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblLink1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblLink1.ForeColor = System.Drawing.Color.White;
			this.lblLink1.Location = new System.Drawing.Point(447, 245);
			this.lblLink1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblLink1.Name = "lblLink1";
			this.lblLink1.Size = new System.Drawing.Size(61, 30);
			this.lblLink1.TabIndex = 2;
			this.lblLink1.Text = "Link";
			this.lblLink1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLink2
			// 
			this.lblLink2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLink2.AutoSize = true;
			this.lblLink2.BackColor = System.Drawing.Color.Gainsboro;
			this.lblLink2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblLink2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblLink2.ForeColor = System.Drawing.Color.White;
			this.lblLink2.Location = new System.Drawing.Point(255, 407);
			this.lblLink2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lblLink2.Name = "lblLink2";
			this.lblLink2.Size = new System.Drawing.Size(61, 30);
			this.lblLink2.TabIndex = 2;
			this.lblLink2.Text = "Link";
			this.lblLink2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLoop2
			// 
			this.lblLoop2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLoop2.AutoSize = true;
			this.lblLoop2.BackColor = System.Drawing.Color.Gainsboro;
			this.lblLoop2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblLoop2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblLoop2.ForeColor = System.Drawing.Color.White;
			this.lblLoop2.Location = new System.Drawing.Point(316, 407);
			this.lblLoop2.Margin = new System.Windows.Forms.Padding(0);
			this.lblLoop2.Name = "lblLoop2";
			this.lblLoop2.Size = new System.Drawing.Size(64, 30);
			this.lblLoop2.TabIndex = 2;
			this.lblLoop2.Text = "Loop";
			this.lblLoop2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLoop1
			// 
			this.lblLoop1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLoop1.AutoSize = true;
			this.lblLoop1.BackColor = System.Drawing.Color.Gainsboro;
			this.lblLoop1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblLoop1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblLoop1.ForeColor = System.Drawing.Color.White;
			this.lblLoop1.Location = new System.Drawing.Point(508, 245);
			this.lblLoop1.Margin = new System.Windows.Forms.Padding(0);
			this.lblLoop1.Name = "lblLoop1";
			this.lblLoop1.Size = new System.Drawing.Size(64, 30);
			this.lblLoop1.TabIndex = 2;
			this.lblLoop1.Text = "Loop";
			this.lblLoop1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLoop3
			// 
			this.lblLoop3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLoop3.AutoSize = true;
			this.lblLoop3.BackColor = System.Drawing.Color.Gainsboro;
			this.lblLoop3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblLoop3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblLoop3.ForeColor = System.Drawing.Color.White;
			this.lblLoop3.Location = new System.Drawing.Point(316, 83);
			this.lblLoop3.Margin = new System.Windows.Forms.Padding(0);
			this.lblLoop3.Name = "lblLoop3";
			this.lblLoop3.Size = new System.Drawing.Size(64, 30);
			this.lblLoop3.TabIndex = 2;
			this.lblLoop3.Text = "Loop";
			this.lblLoop3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblComm2
			// 
			this.lblComm2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblComm2.AutoSize = true;
			this.lblComm2.BackColor = System.Drawing.Color.Gainsboro;
			this.lblComm2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblComm2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblComm2.ForeColor = System.Drawing.Color.White;
			this.lblComm2.Location = new System.Drawing.Point(380, 407);
			this.lblComm2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblComm2.Name = "lblComm2";
			this.lblComm2.Size = new System.Drawing.Size(61, 30);
			this.lblComm2.TabIndex = 2;
			this.lblComm2.Text = "Comm";
			this.lblComm2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblComm1
			// 
			this.lblComm1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblComm1.AutoSize = true;
			this.lblComm1.BackColor = System.Drawing.Color.Gainsboro;
			this.lblComm1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblComm1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblComm1.ForeColor = System.Drawing.Color.White;
			this.lblComm1.Location = new System.Drawing.Point(572, 245);
			this.lblComm1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblComm1.Name = "lblComm1";
			this.lblComm1.Size = new System.Drawing.Size(61, 30);
			this.lblComm1.TabIndex = 2;
			this.lblComm1.Text = "Comm";
			this.lblComm1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblComm3
			// 
			this.lblComm3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblComm3.AutoSize = true;
			this.lblComm3.BackColor = System.Drawing.Color.Gainsboro;
			this.lblComm3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblComm3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblComm3.ForeColor = System.Drawing.Color.White;
			this.lblComm3.Location = new System.Drawing.Point(380, 83);
			this.lblComm3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblComm3.Name = "lblComm3";
			this.lblComm3.Size = new System.Drawing.Size(61, 30);
			this.lblComm3.TabIndex = 2;
			this.lblComm3.Text = "Comm";
			this.lblComm3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lvwPort1
			// 
			this.lvwPort1.AllowReorder = true;
			this.lvwPort1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvwPort1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvwPort1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
			this.tlpESC.SetColumnSpan(this.lvwPort1, 3);
			this.lvwPort1.GridLines = true;
			this.lvwPort1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvwPort1.HideSelection = false;
			this.lvwPort1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8});
			this.lvwPort1.LineColor = System.Drawing.Color.DarkOrange;
			this.lvwPort1.Location = new System.Drawing.Point(447, 275);
			this.lvwPort1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.lvwPort1.Name = "lvwPort1";
			this.lvwPort1.Scrollable = false;
			this.lvwPort1.Size = new System.Drawing.Size(186, 96);
			this.lvwPort1.TabIndex = 1;
			this.lvwPort1.UseCompatibleStateImageBehavior = false;
			this.lvwPort1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Width = 0;
			// 
			// columnHeader5
			// 
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader5.Width = 130;
			// 
			// columnHeader6
			// 
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lvwPort2
			// 
			this.lvwPort2.AllowReorder = true;
			this.lvwPort2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvwPort2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvwPort2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
			this.tlpESC.SetColumnSpan(this.lvwPort2, 3);
			this.lvwPort2.GridLines = true;
			this.lvwPort2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvwPort2.HideSelection = false;
			this.lvwPort2.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12});
			this.lvwPort2.LineColor = System.Drawing.Color.DarkOrange;
			this.lvwPort2.Location = new System.Drawing.Point(255, 437);
			this.lvwPort2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.lvwPort2.Name = "lvwPort2";
			this.lvwPort2.Scrollable = false;
			this.lvwPort2.Size = new System.Drawing.Size(186, 96);
			this.lvwPort2.TabIndex = 1;
			this.lvwPort2.UseCompatibleStateImageBehavior = false;
			this.lvwPort2.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Width = 0;
			// 
			// columnHeader8
			// 
			this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader8.Width = 130;
			// 
			// columnHeader9
			// 
			this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lvwPort3
			// 
			this.lvwPort3.AllowReorder = true;
			this.lvwPort3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvwPort3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvwPort3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
			this.tlpESC.SetColumnSpan(this.lvwPort3, 3);
			this.lvwPort3.GridLines = true;
			this.lvwPort3.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvwPort3.HideSelection = false;
			this.lvwPort3.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16});
			this.lvwPort3.LineColor = System.Drawing.Color.DarkOrange;
			this.lvwPort3.Location = new System.Drawing.Point(255, 113);
			this.lvwPort3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.lvwPort3.Name = "lvwPort3";
			this.lvwPort3.Scrollable = false;
			this.lvwPort3.Size = new System.Drawing.Size(186, 96);
			this.lvwPort3.TabIndex = 1;
			this.lvwPort3.UseCompatibleStateImageBehavior = false;
			this.lvwPort3.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Width = 0;
			// 
			// columnHeader11
			// 
			this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader11.Width = 130;
			// 
			// columnHeader12
			// 
			this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblEscError
			// 
			this.lblEscError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblEscError.AutoSize = true;
			this.lblEscError.BackColor = System.Drawing.Color.Transparent;
			this.lblEscError.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblEscError.ForeColor = System.Drawing.Color.White;
			this.lblEscError.Location = new System.Drawing.Point(127, 131);
			this.lblEscError.Margin = new System.Windows.Forms.Padding(3, 18, 3, 0);
			this.lblEscError.Name = "lblEscError";
			this.lblEscError.Size = new System.Drawing.Size(58, 12);
			this.lblEscError.TabIndex = 3;
			this.lblEscError.Text = "0";
			this.lblEscError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblESC
			// 
			this.lblESC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblESC.AutoSize = true;
			this.lblESC.BackColor = System.Drawing.Color.SlateGray;
			this.tlpESC.SetColumnSpan(this.lblESC, 2);
			this.lblESC.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold);
			this.lblESC.ForeColor = System.Drawing.Color.White;
			this.lblESC.Location = new System.Drawing.Point(572, 0);
			this.lblESC.Margin = new System.Windows.Forms.Padding(0);
			this.lblESC.Name = "lblESC";
			this.lblESC.Size = new System.Drawing.Size(124, 53);
			this.lblESC.TabIndex = 0;
			this.lblESC.Text = "ET1100";
			this.lblESC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnResetError
			// 
			this.btnResetError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnResetError.BackColor = System.Drawing.Color.DimGray;
			this.tlpESC.SetColumnSpan(this.btnResetError, 2);
			this.btnResetError.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnResetError.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnResetError.ForeColor = System.Drawing.Color.White;
			this.btnResetError.Location = new System.Drawing.Point(575, 83);
			this.btnResetError.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.btnResetError.Name = "btnResetError";
			this.btnResetError.Size = new System.Drawing.Size(118, 30);
			this.btnResetError.TabIndex = 4;
			this.btnResetError.Text = "Error Reset";
			this.btnResetError.UseVisualStyleBackColor = false;
			this.btnResetError.Click += new System.EventHandler(this.btnResetError_Click);
			// 
			// tbxDc1
			// 
			this.tbxDc1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxDc1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbxDc1.Location = new System.Drawing.Point(639, 345);
			this.tbxDc1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 18);
			this.tbxDc1.Name = "tbxDc1";
			this.tbxDc1.ReadOnly = true;
			this.tbxDc1.Size = new System.Drawing.Size(54, 14);
			this.tbxDc1.TabIndex = 5;
			this.tbxDc1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tbxDc0
			// 
			this.tbxDc0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxDc0.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbxDc0.Location = new System.Drawing.Point(3, 348);
			this.tbxDc0.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
			this.tbxDc0.Name = "tbxDc0";
			this.tbxDc0.ReadOnly = true;
			this.tbxDc0.Size = new System.Drawing.Size(54, 14);
			this.tbxDc0.TabIndex = 5;
			this.tbxDc0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tbxDc2
			// 
			this.tbxDc2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxDc2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbxDc2.Location = new System.Drawing.Point(383, 579);
			this.tbxDc2.Name = "tbxDc2";
			this.tbxDc2.ReadOnly = true;
			this.tbxDc2.Size = new System.Drawing.Size(58, 14);
			this.tbxDc2.TabIndex = 5;
			this.tbxDc2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tbxDc3
			// 
			this.tbxDc3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxDc3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbxDc3.Location = new System.Drawing.Point(255, 36);
			this.tbxDc3.Name = "tbxDc3";
			this.tbxDc3.ReadOnly = true;
			this.tbxDc3.Size = new System.Drawing.Size(58, 14);
			this.tbxDc3.TabIndex = 5;
			this.tbxDc3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnHelp.FlatAppearance.BorderSize = 0;
			this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHelp.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnHelp.ForeColor = System.Drawing.Color.DimGray;
			this.btnHelp.Location = new System.Drawing.Point(755, 23);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(26, 34);
			this.btnHelp.TabIndex = 5;
			this.btnHelp.Text = "?";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.ShowHelp);
			// 
			// t_ESC
			// 
			this.t_ESC.Enabled = true;
			this.t_ESC.Tick += new System.EventHandler(this.t_ESC_Tick);
			// 
			// formEscState
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(784, 681);
			this.Controls.Add(this.tlpInfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "formEscState";
			this.Text = " ESC State";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formEscState_FormClosing);
			this.Load += new System.EventHandler(this.formEscState_Load);
			this.Shown += new System.EventHandler(this.formEscState_Shown);
			this.tlpInfo.ResumeLayout(false);
			this.tlpInfo.PerformLayout();
			this.pnlESC.ResumeLayout(false);
			this.tlpESC.ResumeLayout(false);
			this.tlpESC.PerformLayout();
			this.ResumeLayout(false);

        }

		#endregion
		private System.Windows.Forms.TableLayoutPanel tlpInfo;
        private System.Windows.Forms.Button btnPrv;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Timer t_ESC;
        public System.Windows.Forms.Label lblSlaveName;
        private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Panel pnlESC;
		private System.Windows.Forms.TableLayoutPanel tlpESC;
		private System.Windows.Forms.Label lblPort3;
		private System.Windows.Forms.Label lblPort1;
		private System.Windows.Forms.Label lblPort2;
		private System.Windows.Forms.Label lblPort0;
		private WelredexControl.MyListView lvwPort0;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Label lblLoop0;
		private System.Windows.Forms.Label lblComm0;
		private System.Windows.Forms.Label lblLink0;
		private System.Windows.Forms.Label lblLink3;
		private System.Windows.Forms.Label lblLink1;
		private System.Windows.Forms.Label lblLink2;
		private System.Windows.Forms.Label lblLoop2;
		private System.Windows.Forms.Label lblLoop1;
		private System.Windows.Forms.Label lblLoop3;
		private System.Windows.Forms.Label lblComm2;
		private System.Windows.Forms.Label lblComm1;
		private System.Windows.Forms.Label lblComm3;
		private WelredexControl.MyListView lvwPort1;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private WelredexControl.MyListView lvwPort2;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private WelredexControl.MyListView lvwPort3;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		public System.Windows.Forms.Label lblEscError;
		public System.Windows.Forms.Label lblESC;
		private System.Windows.Forms.Button btnResetError;
		private System.Windows.Forms.TextBox tbxDc1;
		private System.Windows.Forms.TextBox tbxDc0;
		private System.Windows.Forms.TextBox tbxDc2;
		private System.Windows.Forms.TextBox tbxDc3;
	}
}
