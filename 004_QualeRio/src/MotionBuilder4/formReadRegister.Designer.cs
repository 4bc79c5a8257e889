namespace MotionBuilder4
{
    partial class formReadRegister
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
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
        /// 디자이너 지원에 필요한 메서드입니다. 이 메서드의 내용을
        /// 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formReadRegister));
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
            this.t_Register = new System.Windows.Forms.Timer(this.components);
            this.cmsExpandCancel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.normalViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.tvwAxisList = new MotionBuilder4.CustomTreeView();
            this.tvwRegister = new MotionBuilder4.CustomTreeView();
            this.chkStart = new System.Windows.Forms.CheckBox();
            this.chkFileLog = new System.Windows.Forms.CheckBox();
            this.chkExpand = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUpdateInterval = new System.Windows.Forms.Label();
            this.edtUpdateInterval = new System.Windows.Forms.TextBox();
            this.cmsExpandCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tlpMenu);
            this.scMain.Panel2.MouseHover += new System.EventHandler(this.formReadRegister_MouseHover);
            this.scMain.Panel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.scMain_Panel2_MouseUp);
            this.scMain.Size = new System.Drawing.Size(672, 494);
            this.scMain.SplitterDistance = 285;
            this.scMain.TabIndex = 0;
            // 
            // tlpMenu
            // 
            this.tlpMenu.ColumnCount = 2;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMenu.Controls.Add(this.tvwAxisList, 0, 0);
            this.tlpMenu.Controls.Add(this.tvwRegister, 1, 0);
            this.tlpMenu.Controls.Add(this.chkStart, 0, 2);
            this.tlpMenu.Controls.Add(this.chkFileLog, 1, 2);
            this.tlpMenu.Controls.Add(this.chkExpand, 1, 1);
            this.tlpMenu.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 3;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpMenu.Size = new System.Drawing.Size(285, 494);
            this.tlpMenu.TabIndex = 0;
            // 
            // tvwAxisList
            // 
            this.tvwAxisList.CheckBoxes = true;
            this.tvwAxisList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwAxisList.Location = new System.Drawing.Point(3, 3);
            this.tvwAxisList.Name = "tvwAxisList";
            this.tvwAxisList.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwAxisList.SelectedNodes")));
            this.tvwAxisList.Size = new System.Drawing.Size(136, 388);
            this.tvwAxisList.TabIndex = 0;
            this.tvwAxisList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwAxisList_NodeMoseClick);
            this.tvwAxisList.MouseHover += new System.EventHandler(this.formReadRegister_MouseHover);
            // 
            // tvwRegister
            // 
            this.tvwRegister.CheckBoxes = true;
            this.tvwRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwRegister.Location = new System.Drawing.Point(145, 3);
            this.tvwRegister.Name = "tvwRegister";
            treeNode1.Name = "0";
            treeNode1.Text = "PRMV";
            treeNode2.Name = "1";
            treeNode2.Text = "PRFL";
            treeNode3.Name = "2";
            treeNode3.Text = "PRFH";
            treeNode4.Name = "3";
            treeNode4.Text = "PRUR";
            treeNode5.Name = "4";
            treeNode5.Text = "PRDR";
            treeNode6.Name = "5";
            treeNode6.Text = "PRMG";
            treeNode7.Name = "6";
            treeNode7.Text = "PRDP";
            treeNode8.Name = "7";
            treeNode8.Text = "PRMD";
            treeNode9.Name = "8";
            treeNode9.Text = "PRIP";
            treeNode10.Name = "9";
            treeNode10.Text = "PRUS";
            treeNode11.Name = "10";
            treeNode11.Text = "PRDS";
            treeNode12.Name = "11";
            treeNode12.Text = "PRCP5";
            treeNode13.Name = "12";
            treeNode13.Text = "PRCI";
            treeNode14.Name = "노드1";
            treeNode14.Text = "Part 1";
            treeNode15.Name = "16";
            treeNode15.Tag = "0";
            treeNode15.Text = "RMV";
            treeNode15.ToolTipText = "Feed amount, target position";
            treeNode16.Name = "17";
            treeNode16.Tag = "1";
            treeNode16.Text = "RFL";
            treeNode16.ToolTipText = "Initail Speed";
            treeNode17.Name = "18";
            treeNode17.Text = "RFH";
            treeNode17.ToolTipText = "Operation Speed";
            treeNode18.Name = "19";
            treeNode18.Text = "RUR";
            treeNode18.ToolTipText = "Acceleration rate";
            treeNode19.Name = "20";
            treeNode19.Text = "RDR";
            treeNode19.ToolTipText = "Deceleration rate";
            treeNode20.Name = "21";
            treeNode20.Text = "RMG";
            treeNode20.ToolTipText = "Speed magnification rate";
            treeNode21.Name = "22";
            treeNode21.Text = "RDP";
            treeNode21.ToolTipText = "Ramping down point";
            treeNode22.Name = "23";
            treeNode22.Text = "RMD";
            treeNode22.ToolTipText = "Operation mode";
            treeNode23.Name = "24";
            treeNode23.Text = "RIP";
            treeNode23.ToolTipText = "Circular interpolation center";
            treeNode24.Name = "25";
            treeNode24.Text = "RUS";
            treeNode24.ToolTipText = "Acceleration S-curve range";
            treeNode25.Name = "26";
            treeNode25.Text = "RDS";
            treeNode25.ToolTipText = "Deceleration S-curve range";
            treeNode26.Name = "27";
            treeNode26.Text = "RFA";
            treeNode26.ToolTipText = "Feed amount correction speed";
            treeNode27.Name = "1";
            treeNode27.Text = "Part 2";
            treeNode28.Name = "28";
            treeNode28.Text = "RENV1";
            treeNode28.ToolTipText = "Environment setting 1";
            treeNode29.Name = "29";
            treeNode29.Text = "RENV2";
            treeNode29.ToolTipText = "Environment setting 2";
            treeNode30.Name = "30";
            treeNode30.Text = "RENV3";
            treeNode30.ToolTipText = "Environment setting 3";
            treeNode31.Name = "31";
            treeNode31.Text = "RENV4";
            treeNode31.ToolTipText = "Environment setting 4";
            treeNode32.Name = "32";
            treeNode32.Text = "RENV5";
            treeNode32.ToolTipText = "Environment setting 5";
            treeNode33.Name = "33";
            treeNode33.Text = "RENV6";
            treeNode33.ToolTipText = "Environment setting 6";
            treeNode34.Name = "34";
            treeNode34.Text = "RENV7";
            treeNode34.ToolTipText = "Environment setting 7";
            treeNode35.Name = "노드15";
            treeNode35.Text = "Part 3";
            treeNode36.Name = "35";
            treeNode36.Text = "RCUN1";
            treeNode36.ToolTipText = "Counter1 (command position)";
            treeNode37.Name = "36";
            treeNode37.Text = "RCUN2";
            treeNode37.ToolTipText = "Counter2 (mechanical position)";
            treeNode38.Name = "37";
            treeNode38.Text = "RCUN3";
            treeNode38.ToolTipText = "Counter3 (deflection counter)";
            treeNode39.Name = "38";
            treeNode39.Text = "RCUN4";
            treeNode39.ToolTipText = "Counter4 (General counter)";
            treeNode40.Name = "노드16";
            treeNode40.Text = "Part 4";
            treeNode41.Name = "39";
            treeNode41.Text = "RCMP1";
            treeNode41.ToolTipText = "Data for comparator 1";
            treeNode42.Name = "40";
            treeNode42.Text = "RCMP2";
            treeNode42.ToolTipText = "Data for comparator 2";
            treeNode43.Name = "41";
            treeNode43.Text = "RCMP3";
            treeNode43.ToolTipText = "Data for comparator 3";
            treeNode44.Name = "42";
            treeNode44.Text = "RCMP4";
            treeNode44.ToolTipText = "Data for comparator 4";
            treeNode45.Name = "43";
            treeNode45.Text = "RCMP5";
            treeNode45.ToolTipText = "Data for comparator 5";
            treeNode46.Name = "노드17";
            treeNode46.Text = "Part 5";
            treeNode47.Name = "44";
            treeNode47.Text = "RIRQ";
            treeNode47.ToolTipText = "Event INT setting";
            treeNode48.Name = "45";
            treeNode48.Text = "RLTC1";
            treeNode48.ToolTipText = "COUNTER1 latched data";
            treeNode49.Name = "46";
            treeNode49.Text = "RLTC2";
            treeNode49.ToolTipText = "COUNTER2 latched data";
            treeNode50.Name = "47";
            treeNode50.Text = "RLTC3";
            treeNode50.ToolTipText = "COUNTER3 latched data";
            treeNode51.Name = "48";
            treeNode51.Text = "RLTC4";
            treeNode51.ToolTipText = "COUNTER4 latched data";
            treeNode52.Name = "49";
            treeNode52.Text = "RSTS";
            treeNode52.ToolTipText = "Extension status";
            treeNode53.Name = "50";
            treeNode53.Text = "REST";
            treeNode53.ToolTipText = "Error INT status";
            treeNode54.Name = "51";
            treeNode54.Text = "RIST";
            treeNode54.ToolTipText = "Event INT Status";
            treeNode55.Name = "52";
            treeNode55.Text = "RPLS";
            treeNode55.ToolTipText = "Positioning counter";
            treeNode56.Name = "53";
            treeNode56.Text = "RSPD";
            treeNode56.ToolTipText = "EZ counter, speed monitor";
            treeNode57.Name = "54";
            treeNode57.Text = "PSDC";
            treeNode57.ToolTipText = "Ramping down point ";
            treeNode58.Name = "60";
            treeNode58.Text = "RCI";
            treeNode58.ToolTipText = "Circular interpolation stepping number";
            treeNode59.Name = "61";
            treeNode59.Text = "RCIC";
            treeNode59.ToolTipText = "Circular interpolation stepping counter";
            treeNode60.Name = "63";
            treeNode60.Text = "RIPS";
            treeNode60.ToolTipText = "Interpolation status";
            treeNode61.Name = "노드18";
            treeNode61.Text = "Part 6";
            this.tvwRegister.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode27,
            treeNode35,
            treeNode40,
            treeNode46,
            treeNode61});
            this.tvwRegister.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwRegister.SelectedNodes")));
            this.tvwRegister.Size = new System.Drawing.Size(137, 388);
            this.tvwRegister.TabIndex = 3;
            this.tvwRegister.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwAxisList_NodeMoseClick);
            this.tvwRegister.MouseHover += new System.EventHandler(this.formReadRegister_MouseHover);
            // 
            // chkStart
            // 
            this.chkStart.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkStart.AutoSize = true;
            this.chkStart.BackColor = System.Drawing.Color.SteelBlue;
            this.chkStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkStart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkStart.ForeColor = System.Drawing.Color.White;
            this.chkStart.Location = new System.Drawing.Point(3, 447);
            this.chkStart.Name = "chkStart";
            this.chkStart.Size = new System.Drawing.Size(136, 44);
            this.chkStart.TabIndex = 1;
            this.chkStart.Text = "Start Monitoring";
            this.chkStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkStart.UseVisualStyleBackColor = false;
            this.chkStart.CheckedChanged += new System.EventHandler(this.chkStart_CheckedChanged);
            this.chkStart.MouseHover += new System.EventHandler(this.formReadRegister_MouseHover);
            // 
            // chkFileLog
            // 
            this.chkFileLog.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFileLog.AutoSize = true;
            this.chkFileLog.BackColor = System.Drawing.Color.SteelBlue;
            this.chkFileLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFileLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFileLog.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkFileLog.ForeColor = System.Drawing.Color.White;
            this.chkFileLog.Location = new System.Drawing.Point(145, 447);
            this.chkFileLog.Name = "chkFileLog";
            this.chkFileLog.Size = new System.Drawing.Size(137, 44);
            this.chkFileLog.TabIndex = 1;
            this.chkFileLog.Text = "Start FileLogging";
            this.chkFileLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFileLog.UseVisualStyleBackColor = false;
            this.chkFileLog.CheckedChanged += new System.EventHandler(this.chkFileLog_CheckedChanged);
            this.chkFileLog.MouseHover += new System.EventHandler(this.formReadRegister_MouseHover);
            // 
            // chkExpand
            // 
            this.chkExpand.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkExpand.AutoSize = true;
            this.chkExpand.BackColor = System.Drawing.Color.SlateGray;
            this.chkExpand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkExpand.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkExpand.ForeColor = System.Drawing.Color.White;
            this.chkExpand.Location = new System.Drawing.Point(145, 397);
            this.chkExpand.Name = "chkExpand";
            this.chkExpand.Size = new System.Drawing.Size(137, 44);
            this.chkExpand.TabIndex = 1;
            this.chkExpand.Text = "Expand";
            this.chkExpand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkExpand.UseVisualStyleBackColor = false;
            this.chkExpand.CheckedChanged += new System.EventHandler(this.chkExpand_CheckedChanged);
            this.chkExpand.MouseHover += new System.EventHandler(this.formReadRegister_MouseHover);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblUpdateInterval, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.edtUpdateInterval, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 397);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(136, 44);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // lblUpdateInterval
            // 
            this.lblUpdateInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUpdateInterval.AutoSize = true;
            this.lblUpdateInterval.Location = new System.Drawing.Point(3, 0);
            this.lblUpdateInterval.Name = "lblUpdateInterval";
            this.lblUpdateInterval.Size = new System.Drawing.Size(130, 22);
            this.lblUpdateInterval.TabIndex = 0;
            this.lblUpdateInterval.Text = "Update Interval";
            this.lblUpdateInterval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUpdateInterval.MouseHover += new System.EventHandler(this.formReadRegister_MouseHover);
            // 
            // edtUpdateInterval
            // 
            this.edtUpdateInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtUpdateInterval.Location = new System.Drawing.Point(3, 25);
            this.edtUpdateInterval.Name = "edtUpdateInterval";
            this.edtUpdateInterval.Size = new System.Drawing.Size(130, 21);
            this.edtUpdateInterval.TabIndex = 1;
            this.edtUpdateInterval.Text = "100";
            this.edtUpdateInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtUpdateInterval.TextChanged += new System.EventHandler(this.edtUpdateInterval_TextChanged);
            // 
            // formReadRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(672, 494);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formReadRegister";
            this.Text = " Register Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formReadRegister_FormClosing);
            this.Load += new System.EventHandler(this.formReadRegister_Load);
            this.MouseHover += new System.EventHandler(this.formReadRegister_MouseHover);
            this.cmsExpandCancel.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private CustomTreeView tvwAxisList;
        private System.Windows.Forms.CheckBox chkStart;
        private CustomTreeView tvwRegister;
        private System.Windows.Forms.ListView lvwRegister;
        public System.Windows.Forms.Timer t_Register;
        private System.Windows.Forms.CheckBox chkExpand;
        private System.Windows.Forms.ContextMenuStrip cmsExpandCancel;
        private System.Windows.Forms.ToolStripMenuItem normalViewToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkFileLog;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblUpdateInterval;
        private System.Windows.Forms.TextBox edtUpdateInterval;
    }
    
}
