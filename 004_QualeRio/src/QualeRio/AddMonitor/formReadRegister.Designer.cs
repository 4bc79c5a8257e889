using System.Windows.Forms;
namespace QualeRio.AddMonitor {
    partial class formReadRegister {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                if(logInfo != null)
                    logInfo.Dispose();
                if (axisList != null)
                    axisList = null;
                if (registerList != null) 
                    registerList = null;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("PRMV");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("PRFL");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("PRFH");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("PRUR");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("PRDR");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("PRMG");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("PRDP");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("PRMD");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("PRIP");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("PRUS");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("PRDS");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("PRCP5");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("PRCI");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Part 1", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("RMV");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("RFL");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("RFH");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("RUR");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("RDR");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("RMG");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("RDP");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("RMD");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("RIP");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("RUS");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("RDS");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("RFA");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Part 2", new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26});
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("RENV1");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("RENV2");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("RENV3");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("RENV4");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("RENV5");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("RENV6");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("RENV7");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("Part 3", new System.Windows.Forms.TreeNode[] {
            treeNode28,
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34});
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("RCUN1");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("RCUN2");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("RCUN3");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("RCUN4");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("Part 4", new System.Windows.Forms.TreeNode[] {
            treeNode36,
            treeNode37,
            treeNode38,
            treeNode39});
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("RCMP1");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("RCMP2");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("RCMP3");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("RCMP4");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("RCMP5");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("Part 5", new System.Windows.Forms.TreeNode[] {
            treeNode41,
            treeNode42,
            treeNode43,
            treeNode44,
            treeNode45});
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("RIRQ");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("RLTC1");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("RLTC2");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("RLTC3");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("RLTC4");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("RSTS");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("REST");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("RIST");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("RPLS");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("RSPD");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("PSDC");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("RCI");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("RCIC");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("RIPS");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("Part 6", new System.Windows.Forms.TreeNode[] {
            treeNode47,
            treeNode48,
            treeNode49,
            treeNode50,
            treeNode51,
            treeNode52,
            treeNode53,
            treeNode54,
            treeNode55,
            treeNode56,
            treeNode57,
            treeNode58,
            treeNode59,
            treeNode60});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formReadRegister));
            this.t_Register = new System.Windows.Forms.Timer(this.components);
            this.cmsExpandCancel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.normalViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.chkStart = new System.Windows.Forms.CheckBox();
            this.chkExpand = new System.Windows.Forms.CheckBox();
            this.scMenu = new System.Windows.Forms.SplitContainer();
            this.tlpRegList = new System.Windows.Forms.TableLayoutPanel();
            this.tvwRegister = new WelredexControl.MyTreeView();
            this.tvwAxisList = new WelredexControl.MyTreeView();
            this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
            this.lblLogType = new System.Windows.Forms.Label();
            this.rdoMonitor = new System.Windows.Forms.RadioButton();
            this.rdoFile = new System.Windows.Forms.RadioButton();
            this.lblMemory = new System.Windows.Forms.Label();
            this.tlpCycleTime = new System.Windows.Forms.TableLayoutPanel();
            this.tbxFileSize = new System.Windows.Forms.TextBox();
            this.lblFileSize = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tbxUpdateInterval = new System.Windows.Forms.TextBox();
            this.lblUpdateInterval = new System.Windows.Forms.Label();
            this.lblExpression = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.rdoDec = new System.Windows.Forms.RadioButton();
            this.rdoHex = new System.Windows.Forms.RadioButton();
            this.chkSetup = new System.Windows.Forms.CheckBox();
            this.tlpRegister = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBuf = new System.Windows.Forms.Panel();
            this.tlpBuf = new System.Windows.Forms.TableLayoutPanel();
            this.lblBufTitle = new System.Windows.Forms.Label();
            this.lblBufTitle2 = new System.Windows.Forms.Label();
            this.lblBuf1 = new System.Windows.Forms.Label();
            this.lblBuf1Size = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblBuf2Size = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBuf2 = new System.Windows.Forms.Label();
            this.lvwItem = new WelredexControl.MyListView();
            this.chNo = new System.Windows.Forms.ColumnHeader();
            this.chRegister = new System.Windows.Forms.ColumnHeader();
            this.chAxis0 = new System.Windows.Forms.ColumnHeader();
            this.cmsExpandCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMenu)).BeginInit();
            this.scMenu.Panel1.SuspendLayout();
            this.scMenu.Panel2.SuspendLayout();
            this.scMenu.SuspendLayout();
            this.tlpRegList.SuspendLayout();
            this.tlpSetup.SuspendLayout();
            this.tlpCycleTime.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tlpRegister.SuspendLayout();
            this.pnlBuf.SuspendLayout();
            this.tlpBuf.SuspendLayout();
            this.SuspendLayout();
            // 
            // t_Register
            // 
            this.t_Register.Tick += new System.EventHandler(this.t_Register_Tick);
            // 
            // cmsExpandCancel
            // 
            this.cmsExpandCancel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalViewToolStripMenuItem});
            this.cmsExpandCancel.Name = "cmsExpandCancel";
            this.cmsExpandCancel.Size = new System.Drawing.Size(145, 26);
            // 
            // normalViewToolStripMenuItem
            // 
            this.normalViewToolStripMenuItem.Name = "normalViewToolStripMenuItem";
            this.normalViewToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.normalViewToolStripMenuItem.Text = "Normal View";
            this.normalViewToolStripMenuItem.Click += new System.EventHandler(this.normalViewToolStripMenuItem_Click);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(3, 3);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tlpMenu);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tlpRegister);
            this.scMain.Size = new System.Drawing.Size(901, 588);
            this.scMain.SplitterDistance = 260;
            this.scMain.TabIndex = 0;
            // 
            // tlpMenu
            // 
            this.tlpMenu.ColumnCount = 2;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMenu.Controls.Add(this.chkStart, 0, 2);
            this.tlpMenu.Controls.Add(this.chkExpand, 1, 1);
            this.tlpMenu.Controls.Add(this.scMenu, 0, 0);
            this.tlpMenu.Controls.Add(this.chkSetup, 0, 1);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 3;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMenu.Size = new System.Drawing.Size(260, 588);
            this.tlpMenu.TabIndex = 1;
            // 
            // chkStart
            // 
            this.chkStart.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkStart.AutoSize = true;
            this.chkStart.BackColor = System.Drawing.Color.White;
            this.tlpMenu.SetColumnSpan(this.chkStart, 2);
            this.chkStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStart.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.chkStart.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            this.chkStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkStart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkStart.ForeColor = System.Drawing.Color.DimGray;
            this.chkStart.Image = global::QualeRio.Properties.Resources.Point_P;
            this.chkStart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkStart.Location = new System.Drawing.Point(3, 526);
            this.chkStart.Name = "chkStart";
            this.chkStart.Size = new System.Drawing.Size(254, 59);
            this.chkStart.TabIndex = 1;
            this.chkStart.Text = "Start";
            this.chkStart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkStart.UseVisualStyleBackColor = false;
            this.chkStart.CheckedChanged += new System.EventHandler(this.chkStart_CheckedChanged);
            // 
            // chkExpand
            // 
            this.chkExpand.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkExpand.AutoSize = true;
            this.chkExpand.BackColor = System.Drawing.Color.White;
            this.chkExpand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkExpand.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.chkExpand.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            this.chkExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkExpand.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkExpand.ForeColor = System.Drawing.Color.DimGray;
            this.chkExpand.Image = global::QualeRio.Properties.Resources.Point_Exapnd;
            this.chkExpand.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkExpand.Location = new System.Drawing.Point(133, 461);
            this.chkExpand.Name = "chkExpand";
            this.chkExpand.Size = new System.Drawing.Size(124, 59);
            this.chkExpand.TabIndex = 1;
            this.chkExpand.Text = "Expand";
            this.chkExpand.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkExpand.UseVisualStyleBackColor = false;
            this.chkExpand.CheckedChanged += new System.EventHandler(this.chkExpand_CheckedChanged);
            // 
            // scMenu
            // 
            this.tlpMenu.SetColumnSpan(this.scMenu, 2);
            this.scMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMenu.Location = new System.Drawing.Point(0, 0);
            this.scMenu.Margin = new System.Windows.Forms.Padding(0);
            this.scMenu.Name = "scMenu";
            // 
            // scMenu.Panel1
            // 
            this.scMenu.Panel1.Controls.Add(this.tlpRegList);
            // 
            // scMenu.Panel2
            // 
            this.scMenu.Panel2.Controls.Add(this.tlpSetup);
            this.scMenu.Size = new System.Drawing.Size(260, 458);
            this.scMenu.SplitterDistance = 114;
            this.scMenu.TabIndex = 5;
            // 
            // tlpRegList
            // 
            this.tlpRegList.ColumnCount = 2;
            this.tlpRegList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRegList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRegList.Controls.Add(this.tvwRegister, 0, 0);
            this.tlpRegList.Controls.Add(this.tvwAxisList, 0, 0);
            this.tlpRegList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRegList.Location = new System.Drawing.Point(0, 0);
            this.tlpRegList.Name = "tlpRegList";
            this.tlpRegList.RowCount = 1;
            this.tlpRegList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRegList.Size = new System.Drawing.Size(114, 458);
            this.tlpRegList.TabIndex = 0;
            // 
            // tvwRegister
            // 
            this.tvwRegister.CheckBoxes = true;
            this.tvwRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwRegister.Location = new System.Drawing.Point(60, 3);
            this.tvwRegister.Name = "tvwRegister";
            treeNode1.Name = "0";
            treeNode1.StateImageIndex = 0;
            treeNode1.Text = "PRMV";
            treeNode2.Name = "1";
            treeNode2.StateImageIndex = 0;
            treeNode2.Text = "PRFL";
            treeNode3.Name = "2";
            treeNode3.StateImageIndex = 0;
            treeNode3.Text = "PRFH";
            treeNode4.Name = "3";
            treeNode4.StateImageIndex = 0;
            treeNode4.Text = "PRUR";
            treeNode5.Name = "4";
            treeNode5.StateImageIndex = 0;
            treeNode5.Text = "PRDR";
            treeNode6.Name = "5";
            treeNode6.StateImageIndex = 0;
            treeNode6.Text = "PRMG";
            treeNode7.Name = "6";
            treeNode7.StateImageIndex = 0;
            treeNode7.Text = "PRDP";
            treeNode8.Name = "7";
            treeNode8.StateImageIndex = 0;
            treeNode8.Text = "PRMD";
            treeNode9.Name = "8";
            treeNode9.StateImageIndex = 0;
            treeNode9.Text = "PRIP";
            treeNode10.Name = "9";
            treeNode10.StateImageIndex = 0;
            treeNode10.Text = "PRUS";
            treeNode11.Name = "10";
            treeNode11.StateImageIndex = 0;
            treeNode11.Text = "PRDS";
            treeNode12.Name = "11";
            treeNode12.StateImageIndex = 0;
            treeNode12.Text = "PRCP5";
            treeNode13.Name = "12";
            treeNode13.StateImageIndex = 0;
            treeNode13.Text = "PRCI";
            treeNode14.Name = "노드1";
            treeNode14.StateImageIndex = 0;
            treeNode14.Text = "Part 1";
            treeNode15.Name = "16";
            treeNode15.StateImageIndex = 0;
            treeNode15.Tag = "0";
            treeNode15.Text = "RMV";
            treeNode15.ToolTipText = "Feed amount, target position";
            treeNode16.Name = "17";
            treeNode16.StateImageIndex = 0;
            treeNode16.Tag = "1";
            treeNode16.Text = "RFL";
            treeNode16.ToolTipText = "Initail Speed";
            treeNode17.Name = "18";
            treeNode17.StateImageIndex = 0;
            treeNode17.Text = "RFH";
            treeNode17.ToolTipText = "Operation Speed";
            treeNode18.Name = "19";
            treeNode18.StateImageIndex = 0;
            treeNode18.Text = "RUR";
            treeNode18.ToolTipText = "Acceleration rate";
            treeNode19.Name = "20";
            treeNode19.StateImageIndex = 0;
            treeNode19.Text = "RDR";
            treeNode19.ToolTipText = "Deceleration rate";
            treeNode20.Name = "21";
            treeNode20.StateImageIndex = 0;
            treeNode20.Text = "RMG";
            treeNode20.ToolTipText = "Speed magnification rate";
            treeNode21.Name = "22";
            treeNode21.StateImageIndex = 0;
            treeNode21.Text = "RDP";
            treeNode21.ToolTipText = "Ramping down point";
            treeNode22.Name = "23";
            treeNode22.StateImageIndex = 0;
            treeNode22.Text = "RMD";
            treeNode22.ToolTipText = "Operation mode";
            treeNode23.Name = "24";
            treeNode23.StateImageIndex = 0;
            treeNode23.Text = "RIP";
            treeNode23.ToolTipText = "Circular interpolation center";
            treeNode24.Name = "25";
            treeNode24.StateImageIndex = 0;
            treeNode24.Text = "RUS";
            treeNode24.ToolTipText = "Acceleration S-curve range";
            treeNode25.Name = "26";
            treeNode25.StateImageIndex = 0;
            treeNode25.Text = "RDS";
            treeNode25.ToolTipText = "Deceleration S-curve range";
            treeNode26.Name = "27";
            treeNode26.StateImageIndex = 0;
            treeNode26.Text = "RFA";
            treeNode26.ToolTipText = "Feed amount correction speed";
            treeNode27.Name = "1";
            treeNode27.StateImageIndex = 0;
            treeNode27.Text = "Part 2";
            treeNode28.Name = "28";
            treeNode28.StateImageIndex = 0;
            treeNode28.Text = "RENV1";
            treeNode28.ToolTipText = "Environment setting 1";
            treeNode29.Name = "29";
            treeNode29.StateImageIndex = 0;
            treeNode29.Text = "RENV2";
            treeNode29.ToolTipText = "Environment setting 2";
            treeNode30.Name = "30";
            treeNode30.StateImageIndex = 0;
            treeNode30.Text = "RENV3";
            treeNode30.ToolTipText = "Environment setting 3";
            treeNode31.Name = "31";
            treeNode31.StateImageIndex = 0;
            treeNode31.Text = "RENV4";
            treeNode31.ToolTipText = "Environment setting 4";
            treeNode32.Name = "32";
            treeNode32.StateImageIndex = 0;
            treeNode32.Text = "RENV5";
            treeNode32.ToolTipText = "Environment setting 5";
            treeNode33.Name = "33";
            treeNode33.StateImageIndex = 0;
            treeNode33.Text = "RENV6";
            treeNode33.ToolTipText = "Environment setting 6";
            treeNode34.Name = "34";
            treeNode34.StateImageIndex = 0;
            treeNode34.Text = "RENV7";
            treeNode34.ToolTipText = "Environment setting 7";
            treeNode35.Name = "노드15";
            treeNode35.StateImageIndex = 0;
            treeNode35.Text = "Part 3";
            treeNode36.Name = "35";
            treeNode36.StateImageIndex = 0;
            treeNode36.Text = "RCUN1";
            treeNode36.ToolTipText = "Counter1 (command position)";
            treeNode37.Name = "36";
            treeNode37.StateImageIndex = 0;
            treeNode37.Text = "RCUN2";
            treeNode37.ToolTipText = "Counter2 (mechanical position)";
            treeNode38.Name = "37";
            treeNode38.StateImageIndex = 0;
            treeNode38.Text = "RCUN3";
            treeNode38.ToolTipText = "Counter3 (deflection counter)";
            treeNode39.Name = "38";
            treeNode39.StateImageIndex = 0;
            treeNode39.Text = "RCUN4";
            treeNode39.ToolTipText = "Counter4 (General counter)";
            treeNode40.Name = "노드16";
            treeNode40.StateImageIndex = 0;
            treeNode40.Text = "Part 4";
            treeNode41.Name = "39";
            treeNode41.StateImageIndex = 0;
            treeNode41.Text = "RCMP1";
            treeNode41.ToolTipText = "Data for comparator 1";
            treeNode42.Name = "40";
            treeNode42.StateImageIndex = 0;
            treeNode42.Text = "RCMP2";
            treeNode42.ToolTipText = "Data for comparator 2";
            treeNode43.Name = "41";
            treeNode43.StateImageIndex = 0;
            treeNode43.Text = "RCMP3";
            treeNode43.ToolTipText = "Data for comparator 3";
            treeNode44.Name = "42";
            treeNode44.StateImageIndex = 0;
            treeNode44.Text = "RCMP4";
            treeNode44.ToolTipText = "Data for comparator 4";
            treeNode45.Name = "43";
            treeNode45.StateImageIndex = 0;
            treeNode45.Text = "RCMP5";
            treeNode45.ToolTipText = "Data for comparator 5";
            treeNode46.Name = "노드17";
            treeNode46.StateImageIndex = 0;
            treeNode46.Text = "Part 5";
            treeNode47.Name = "44";
            treeNode47.StateImageIndex = 0;
            treeNode47.Text = "RIRQ";
            treeNode47.ToolTipText = "Event INT setting";
            treeNode48.Name = "45";
            treeNode48.StateImageIndex = 0;
            treeNode48.Text = "RLTC1";
            treeNode48.ToolTipText = "COUNTER1 latched data";
            treeNode49.Name = "46";
            treeNode49.StateImageIndex = 0;
            treeNode49.Text = "RLTC2";
            treeNode49.ToolTipText = "COUNTER2 latched data";
            treeNode50.Name = "47";
            treeNode50.StateImageIndex = 0;
            treeNode50.Text = "RLTC3";
            treeNode50.ToolTipText = "COUNTER3 latched data";
            treeNode51.Name = "48";
            treeNode51.StateImageIndex = 0;
            treeNode51.Text = "RLTC4";
            treeNode51.ToolTipText = "COUNTER4 latched data";
            treeNode52.Name = "49";
            treeNode52.StateImageIndex = 0;
            treeNode52.Text = "RSTS";
            treeNode52.ToolTipText = "Extension status";
            treeNode53.Name = "50";
            treeNode53.StateImageIndex = 0;
            treeNode53.Text = "REST";
            treeNode53.ToolTipText = "Error INT status";
            treeNode54.Name = "51";
            treeNode54.StateImageIndex = 0;
            treeNode54.Text = "RIST";
            treeNode54.ToolTipText = "Event INT Status";
            treeNode55.Name = "52";
            treeNode55.StateImageIndex = 0;
            treeNode55.Text = "RPLS";
            treeNode55.ToolTipText = "Positioning counter";
            treeNode56.Name = "53";
            treeNode56.StateImageIndex = 0;
            treeNode56.Text = "RSPD";
            treeNode56.ToolTipText = "EZ counter, speed monitor";
            treeNode57.Name = "54";
            treeNode57.StateImageIndex = 0;
            treeNode57.Text = "PSDC";
            treeNode57.ToolTipText = "Ramping down point ";
            treeNode58.Name = "60";
            treeNode58.StateImageIndex = 0;
            treeNode58.Text = "RCI";
            treeNode58.ToolTipText = "Circular interpolation stepping number";
            treeNode59.Name = "61";
            treeNode59.StateImageIndex = 0;
            treeNode59.Text = "RCIC";
            treeNode59.ToolTipText = "Circular interpolation stepping counter";
            treeNode60.Name = "63";
            treeNode60.StateImageIndex = 0;
            treeNode60.Text = "RIPS";
            treeNode60.ToolTipText = "Interpolation status";
            treeNode61.Name = "노드18";
            treeNode61.StateImageIndex = 0;
            treeNode61.Text = "Part 6";
            this.tvwRegister.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode27,
            treeNode35,
            treeNode40,
            treeNode46,
            treeNode61});
            this.tvwRegister.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwRegister.SelectedNodes")));
            this.tvwRegister.Size = new System.Drawing.Size(51, 452);
            this.tvwRegister.TabIndex = 4;
            // 
            // tvwAxisList
            // 
            this.tvwAxisList.CheckBoxes = true;
            this.tvwAxisList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwAxisList.Location = new System.Drawing.Point(3, 3);
            this.tvwAxisList.Name = "tvwAxisList";
            this.tvwAxisList.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwAxisList.SelectedNodes")));
            this.tvwAxisList.Size = new System.Drawing.Size(51, 452);
            this.tvwAxisList.TabIndex = 1;
            // 
            // tlpSetup
            // 
            this.tlpSetup.AutoScroll = true;
            this.tlpSetup.AutoScrollMargin = new System.Drawing.Size(6, 6);
            this.tlpSetup.BackColor = System.Drawing.Color.White;
            this.tlpSetup.ColumnCount = 1;
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSetup.Controls.Add(this.lblLogType, 0, 1);
            this.tlpSetup.Controls.Add(this.rdoMonitor, 0, 2);
            this.tlpSetup.Controls.Add(this.rdoFile, 0, 3);
            this.tlpSetup.Controls.Add(this.lblMemory, 0, 9);
            this.tlpSetup.Controls.Add(this.tlpCycleTime, 0, 10);
            this.tlpSetup.Controls.Add(this.tableLayoutPanel1, 0, 11);
            this.tlpSetup.Controls.Add(this.lblExpression, 0, 5);
            this.tlpSetup.Controls.Add(this.tableLayoutPanel2, 0, 6);
            this.tlpSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetup.Location = new System.Drawing.Point(0, 0);
            this.tlpSetup.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSetup.Name = "tlpSetup";
            this.tlpSetup.RowCount = 13;
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetup.Size = new System.Drawing.Size(142, 458);
            this.tlpSetup.TabIndex = 3;
            // 
            // lblLogType
            // 
            this.lblLogType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblLogType.AutoSize = true;
            this.lblLogType.BackColor = System.Drawing.Color.Gainsboro;
            this.lblLogType.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLogType.Location = new System.Drawing.Point(6, 6);
            this.lblLogType.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblLogType.Name = "lblLogType";
            this.lblLogType.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblLogType.Size = new System.Drawing.Size(130, 25);
            this.lblLogType.TabIndex = 0;
            this.lblLogType.Text = "Log Type";
            this.lblLogType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoMonitor
            // 
            this.rdoMonitor.AutoSize = true;
            this.rdoMonitor.Checked = true;
            this.rdoMonitor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoMonitor.Location = new System.Drawing.Point(24, 34);
            this.rdoMonitor.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.rdoMonitor.Name = "rdoMonitor";
            this.rdoMonitor.Size = new System.Drawing.Size(64, 16);
            this.rdoMonitor.TabIndex = 4;
            this.rdoMonitor.TabStop = true;
            this.rdoMonitor.Text = "Monitor";
            this.rdoMonitor.UseVisualStyleBackColor = true;
            // 
            // rdoFile
            // 
            this.rdoFile.AutoSize = true;
            this.rdoFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoFile.Location = new System.Drawing.Point(24, 59);
            this.rdoFile.Margin = new System.Windows.Forms.Padding(24, 3, 3, 3);
            this.rdoFile.Name = "rdoFile";
            this.rdoFile.Size = new System.Drawing.Size(42, 16);
            this.rdoFile.TabIndex = 4;
            this.rdoFile.Text = "File";
            this.rdoFile.UseVisualStyleBackColor = true;
            // 
            // lblMemory
            // 
            this.lblMemory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblMemory.AutoSize = true;
            this.lblMemory.BackColor = System.Drawing.Color.Gainsboro;
            this.lblMemory.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMemory.Location = new System.Drawing.Point(6, 206);
            this.lblMemory.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblMemory.Name = "lblMemory";
            this.lblMemory.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblMemory.Size = new System.Drawing.Size(130, 25);
            this.lblMemory.TabIndex = 0;
            this.lblMemory.Text = "Memory";
            this.lblMemory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpCycleTime
            // 
            this.tlpCycleTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tlpCycleTime.ColumnCount = 2;
            this.tlpCycleTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpCycleTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 118F));
            this.tlpCycleTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCycleTime.Controls.Add(this.tbxFileSize, 1, 0);
            this.tlpCycleTime.Controls.Add(this.lblFileSize, 0, 0);
            this.tlpCycleTime.Location = new System.Drawing.Point(24, 231);
            this.tlpCycleTime.Margin = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.tlpCycleTime.Name = "tlpCycleTime";
            this.tlpCycleTime.RowCount = 1;
            this.tlpCycleTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCycleTime.Size = new System.Drawing.Size(118, 25);
            this.tlpCycleTime.TabIndex = 3;
            // 
            // tbxFileSize
            // 
            this.tbxFileSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxFileSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxFileSize.Location = new System.Drawing.Point(103, 3);
            this.tbxFileSize.Name = "tbxFileSize";
            this.tbxFileSize.Size = new System.Drawing.Size(68, 21);
            this.tbxFileSize.TabIndex = 1;
            this.tbxFileSize.Text = "50000";
            this.tbxFileSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxFileSize.Click += new System.EventHandler(this.tbxUpdateInterval_Click);
            this.tbxFileSize.TextChanged += new System.EventHandler(this.tbxFileSize_TextChanged);
            // 
            // lblFileSize
            // 
            this.lblFileSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblFileSize.AutoSize = true;
            this.lblFileSize.Location = new System.Drawing.Point(3, 3);
            this.lblFileSize.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblFileSize.Name = "lblFileSize";
            this.lblFileSize.Size = new System.Drawing.Size(94, 22);
            this.lblFileSize.TabIndex = 0;
            this.lblFileSize.Text = "File Size";
            this.lblFileSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 118F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.tbxUpdateInterval, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblUpdateInterval, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(24, 256);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(118, 25);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // tbxUpdateInterval
            // 
            this.tbxUpdateInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxUpdateInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxUpdateInterval.Location = new System.Drawing.Point(103, 3);
            this.tbxUpdateInterval.Name = "tbxUpdateInterval";
            this.tbxUpdateInterval.Size = new System.Drawing.Size(68, 21);
            this.tbxUpdateInterval.TabIndex = 1;
            this.tbxUpdateInterval.Text = "100";
            this.tbxUpdateInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxUpdateInterval.Click += new System.EventHandler(this.tbxUpdateInterval_Click);
            this.tbxUpdateInterval.TextChanged += new System.EventHandler(this.tbxUpdateInterval_TextChanged);
            // 
            // lblUpdateInterval
            // 
            this.lblUpdateInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblUpdateInterval.AutoSize = true;
            this.lblUpdateInterval.Location = new System.Drawing.Point(3, 3);
            this.lblUpdateInterval.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblUpdateInterval.Name = "lblUpdateInterval";
            this.lblUpdateInterval.Size = new System.Drawing.Size(94, 22);
            this.lblUpdateInterval.TabIndex = 0;
            this.lblUpdateInterval.Text = "Update Interval";
            this.lblUpdateInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExpression
            // 
            this.lblExpression.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblExpression.AutoSize = true;
            this.lblExpression.BackColor = System.Drawing.Color.Gainsboro;
            this.lblExpression.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblExpression.Location = new System.Drawing.Point(6, 106);
            this.lblExpression.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblExpression.Name = "lblExpression";
            this.lblExpression.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblExpression.Size = new System.Drawing.Size(130, 25);
            this.lblExpression.TabIndex = 0;
            this.lblExpression.Text = "Expression";
            this.lblExpression.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.rdoDec, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdoHex, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(24, 131);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(24, 0, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tlpSetup.SetRowSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(115, 50);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // rdoDec
            // 
            this.rdoDec.AutoSize = true;
            this.rdoDec.Checked = true;
            this.rdoDec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoDec.Location = new System.Drawing.Point(3, 3);
            this.rdoDec.Name = "rdoDec";
            this.rdoDec.Size = new System.Drawing.Size(68, 16);
            this.rdoDec.TabIndex = 4;
            this.rdoDec.TabStop = true;
            this.rdoDec.Text = "Decimal";
            this.rdoDec.UseVisualStyleBackColor = true;
            // 
            // rdoHex
            // 
            this.rdoHex.AutoSize = true;
            this.rdoHex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoHex.Location = new System.Drawing.Point(3, 28);
            this.rdoHex.Name = "rdoHex";
            this.rdoHex.Size = new System.Drawing.Size(101, 16);
            this.rdoHex.TabIndex = 4;
            this.rdoHex.Text = "Hexa Decimal";
            this.rdoHex.UseVisualStyleBackColor = true;
            // 
            // chkSetup
            // 
            this.chkSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSetup.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSetup.AutoSize = true;
            this.chkSetup.BackColor = System.Drawing.Color.White;
            this.chkSetup.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.chkSetup.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            this.chkSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSetup.ForeColor = System.Drawing.Color.DimGray;
            this.chkSetup.Image = global::QualeRio.Properties.Resources.Point_T;
            this.chkSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkSetup.Location = new System.Drawing.Point(3, 461);
            this.chkSetup.Name = "chkSetup";
            this.chkSetup.Size = new System.Drawing.Size(124, 59);
            this.chkSetup.TabIndex = 1;
            this.chkSetup.Text = "Setup";
            this.chkSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkSetup.UseVisualStyleBackColor = false;
            this.chkSetup.CheckedChanged += new System.EventHandler(this.chkSetup_CheckedChanged);
            // 
            // tlpRegister
            // 
            this.tlpRegister.ColumnCount = 1;
            this.tlpRegister.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRegister.Controls.Add(this.pnlBuf, 0, 1);
            this.tlpRegister.Controls.Add(this.lvwItem, 0, 0);
            this.tlpRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRegister.Location = new System.Drawing.Point(0, 0);
            this.tlpRegister.Name = "tlpRegister";
            this.tlpRegister.RowCount = 2;
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tlpRegister.Size = new System.Drawing.Size(637, 588);
            this.tlpRegister.TabIndex = 0;
            // 
            // pnlBuf
            // 
            this.pnlBuf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBuf.BackColor = System.Drawing.Color.SlateGray;
            this.pnlBuf.Controls.Add(this.tlpBuf);
            this.pnlBuf.Location = new System.Drawing.Point(3, 526);
            this.pnlBuf.Name = "pnlBuf";
            this.pnlBuf.Padding = new System.Windows.Forms.Padding(1);
            this.pnlBuf.Size = new System.Drawing.Size(631, 59);
            this.pnlBuf.TabIndex = 1;
            // 
            // tlpBuf
            // 
            this.tlpBuf.BackColor = System.Drawing.Color.White;
            this.tlpBuf.ColumnCount = 9;
            this.tlpBuf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpBuf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpBuf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tlpBuf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpBuf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBuf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpBuf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpBuf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tlpBuf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpBuf.Controls.Add(this.lblBufTitle, 0, 0);
            this.tlpBuf.Controls.Add(this.lblBufTitle2, 5, 0);
            this.tlpBuf.Controls.Add(this.lblBuf1, 1, 0);
            this.tlpBuf.Controls.Add(this.lblBuf1Size, 3, 0);
            this.tlpBuf.Controls.Add(this.label3, 2, 0);
            this.tlpBuf.Controls.Add(this.lblBuf2Size, 8, 0);
            this.tlpBuf.Controls.Add(this.label1, 7, 0);
            this.tlpBuf.Controls.Add(this.lblBuf2, 6, 0);
            this.tlpBuf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBuf.Location = new System.Drawing.Point(1, 1);
            this.tlpBuf.Name = "tlpBuf";
            this.tlpBuf.RowCount = 1;
            this.tlpBuf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBuf.Size = new System.Drawing.Size(629, 57);
            this.tlpBuf.TabIndex = 0;
            // 
            // lblBufTitle
            // 
            this.lblBufTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBufTitle.AutoSize = true;
            this.lblBufTitle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBufTitle.Location = new System.Drawing.Point(3, 0);
            this.lblBufTitle.Name = "lblBufTitle";
            this.lblBufTitle.Size = new System.Drawing.Size(44, 57);
            this.lblBufTitle.TabIndex = 0;
            this.lblBufTitle.Text = "Buf 1";
            this.lblBufTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBufTitle2
            // 
            this.lblBufTitle2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBufTitle2.AutoSize = true;
            this.lblBufTitle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBufTitle2.Location = new System.Drawing.Point(447, 0);
            this.lblBufTitle2.Name = "lblBufTitle2";
            this.lblBufTitle2.Size = new System.Drawing.Size(44, 57);
            this.lblBufTitle2.TabIndex = 0;
            this.lblBufTitle2.Text = "Buf 2";
            this.lblBufTitle2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBuf1
            // 
            this.lblBuf1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBuf1.AutoSize = true;
            this.lblBuf1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBuf1.Location = new System.Drawing.Point(53, 0);
            this.lblBuf1.Name = "lblBuf1";
            this.lblBuf1.Size = new System.Drawing.Size(54, 57);
            this.lblBuf1.TabIndex = 0;
            this.lblBuf1.Text = "0";
            this.lblBuf1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBuf1Size
            // 
            this.lblBuf1Size.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBuf1Size.AutoSize = true;
            this.lblBuf1Size.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBuf1Size.Location = new System.Drawing.Point(128, 0);
            this.lblBuf1Size.Name = "lblBuf1Size";
            this.lblBuf1Size.Size = new System.Drawing.Size(54, 57);
            this.lblBuf1Size.TabIndex = 0;
            this.lblBuf1Size.Text = "0";
            this.lblBuf1Size.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(113, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(9, 57);
            this.label3.TabIndex = 0;
            this.label3.Text = "/";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBuf2Size
            // 
            this.lblBuf2Size.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBuf2Size.AutoSize = true;
            this.lblBuf2Size.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBuf2Size.Location = new System.Drawing.Point(572, 0);
            this.lblBuf2Size.Name = "lblBuf2Size";
            this.lblBuf2Size.Size = new System.Drawing.Size(54, 57);
            this.lblBuf2Size.TabIndex = 0;
            this.lblBuf2Size.Text = "0";
            this.lblBuf2Size.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(557, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(9, 57);
            this.label1.TabIndex = 0;
            this.label1.Text = "/";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBuf2
            // 
            this.lblBuf2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBuf2.AutoSize = true;
            this.lblBuf2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBuf2.Location = new System.Drawing.Point(497, 0);
            this.lblBuf2.Name = "lblBuf2";
            this.lblBuf2.Size = new System.Drawing.Size(54, 57);
            this.lblBuf2.TabIndex = 0;
            this.lblBuf2.Text = "0";
            this.lblBuf2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lvwItem
            // 
            this.lvwItem.AllowReorder = true;
            this.lvwItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNo,
            this.chRegister,
            this.chAxis0});
            this.lvwItem.ContextMenuStrip = this.cmsExpandCancel;
            this.lvwItem.GridLines = true;
            this.lvwItem.HideSelection = false;
            this.lvwItem.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwItem.Location = new System.Drawing.Point(3, 3);
            this.lvwItem.Name = "lvwItem";
            this.lvwItem.Size = new System.Drawing.Size(631, 517);
            this.lvwItem.TabIndex = 2;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.Details;
            // 
            // chNo
            // 
            this.chNo.Width = 0;
            // 
            // chRegister
            // 
            this.chRegister.Text = "Register";
            this.chRegister.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chRegister.Width = 80;
            // 
            // chAxis0
            // 
            this.chAxis0.Text = "Axis 0";
            this.chAxis0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chAxis0.Width = 80;
            // 
            // formReadRegister
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(907, 594);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formReadRegister";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = " Register Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formReadRegister_FormClosing);
            this.Load += new System.EventHandler(this.formReadRegister_Load);
            this.cmsExpandCancel.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.scMenu.Panel1.ResumeLayout(false);
            this.scMenu.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMenu)).EndInit();
            this.scMenu.ResumeLayout(false);
            this.tlpRegList.ResumeLayout(false);
            this.tlpSetup.ResumeLayout(false);
            this.tlpSetup.PerformLayout();
            this.tlpCycleTime.ResumeLayout(false);
            this.tlpCycleTime.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tlpRegister.ResumeLayout(false);
            this.pnlBuf.ResumeLayout(false);
            this.tlpBuf.ResumeLayout(false);
            this.tlpBuf.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private WelredexControl.MyTreeView tvwRegister;
        private System.Windows.Forms.ContextMenuStrip cmsExpandCancel;
        private System.Windows.Forms.ToolStripMenuItem normalViewToolStripMenuItem;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TableLayoutPanel tlpRegister;
        private System.Windows.Forms.Panel pnlBuf;
        private System.Windows.Forms.TableLayoutPanel tlpBuf;
        private System.Windows.Forms.Label lblBufTitle;
        private System.Windows.Forms.Label lblBufTitle2;
        private System.Windows.Forms.Label lblBuf1;
        private System.Windows.Forms.Label lblBuf1Size;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblBuf2Size;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBuf2;
        private System.Windows.Forms.ColumnHeader chNo;
        private System.Windows.Forms.ColumnHeader chRegister;
        private System.Windows.Forms.ColumnHeader chAxis0;
        private WelredexControl.MyListView lvwItem;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.CheckBox chkStart;
        private System.Windows.Forms.CheckBox chkExpand;
        private System.Windows.Forms.TextBox tbxUpdateInterval;
        private System.Windows.Forms.TableLayoutPanel tlpRegList;
        private WelredexControl.MyTreeView tvwAxisList;
        private System.Windows.Forms.TableLayoutPanel tlpSetup;
        private System.Windows.Forms.Label lblLogType;
        private System.Windows.Forms.RadioButton rdoMonitor;
        private System.Windows.Forms.RadioButton rdoFile;
        private System.Windows.Forms.SplitContainer scMenu;
        private System.Windows.Forms.Label lblMemory;
        private System.Windows.Forms.TableLayoutPanel tlpCycleTime;
        private System.Windows.Forms.TextBox tbxFileSize;
        private System.Windows.Forms.Label lblFileSize;
        private System.Windows.Forms.RadioButton rdoDec;
        private System.Windows.Forms.RadioButton rdoHex;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblUpdateInterval;
        private System.Windows.Forms.Label lblExpression;
        public System.Windows.Forms.Timer t_Register;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox chkSetup;
    }
}
