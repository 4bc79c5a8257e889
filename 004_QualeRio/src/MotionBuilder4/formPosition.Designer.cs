namespace MotionBuilder4
{
    partial class formPosition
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsMenuItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCPos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFPos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCCnt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFCnt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCSpd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFSpd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTorq = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCPosL = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFPosL = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsResetPos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.resetPosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.t_Position = new System.Windows.Forms.Timer(this.components);
            this.btnReset = new System.Windows.Forms.Button();
            this.lblCPos = new System.Windows.Forms.Label();
            this.lblFPos = new System.Windows.Forms.Label();
            this.lblCCnt = new System.Windows.Forms.Label();
            this.lblFCnt = new System.Windows.Forms.Label();
            this.lblCSpd = new System.Windows.Forms.Label();
            this.lblFSpd = new System.Windows.Forms.Label();
            this.lblTorq = new System.Windows.Forms.Label();
            this.lblCPosL = new System.Windows.Forms.Label();
            this.lblFPosL = new System.Windows.Forms.Label();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.tlpPosition = new System.Windows.Forms.TableLayoutPanel();
            this.cmsMenuItem.SuspendLayout();
            this.cmsResetPos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsMenuItem
            // 
            this.cmsMenuItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCPos,
            this.tsmFPos,
            this.tsmCCnt,
            this.tsmFCnt,
            this.tsmCSpd,
            this.tsmFSpd,
            this.tsmTorq,
            this.tsmCPosL,
            this.tsmFPosL});
            this.cmsMenuItem.Name = "cmsMenuItem";
            this.cmsMenuItem.Size = new System.Drawing.Size(156, 202);
            this.cmsMenuItem.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cmsMenuItem_Closed);
            this.cmsMenuItem.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cmsMenuItem_Closing);
            this.cmsMenuItem.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMenuItem_Opening);
            // 
            // tsmCPos
            // 
            this.tsmCPos.Name = "tsmCPos";
            this.tsmCPos.Size = new System.Drawing.Size(155, 22);
            this.tsmCPos.Tag = "0";
            this.tsmCPos.Text = "C.Position";
            this.tsmCPos.Click += new System.EventHandler(this.contextMenuItem_Click);
            // 
            // tsmFPos
            // 
            this.tsmFPos.Name = "tsmFPos";
            this.tsmFPos.Size = new System.Drawing.Size(155, 22);
            this.tsmFPos.Tag = "1";
            this.tsmFPos.Text = "F.Position";
            this.tsmFPos.Click += new System.EventHandler(this.contextMenuItem_Click);
            // 
            // tsmCCnt
            // 
            this.tsmCCnt.Name = "tsmCCnt";
            this.tsmCCnt.Size = new System.Drawing.Size(155, 22);
            this.tsmCCnt.Tag = "2";
            this.tsmCCnt.Text = "C.Count";
            this.tsmCCnt.Click += new System.EventHandler(this.contextMenuItem_Click);
            // 
            // tsmFCnt
            // 
            this.tsmFCnt.Name = "tsmFCnt";
            this.tsmFCnt.Size = new System.Drawing.Size(155, 22);
            this.tsmFCnt.Tag = "3";
            this.tsmFCnt.Text = "F.Count";
            this.tsmFCnt.Click += new System.EventHandler(this.contextMenuItem_Click);
            // 
            // tsmCSpd
            // 
            this.tsmCSpd.Name = "tsmCSpd";
            this.tsmCSpd.Size = new System.Drawing.Size(155, 22);
            this.tsmCSpd.Tag = "4";
            this.tsmCSpd.Text = "C.Speed";
            this.tsmCSpd.Click += new System.EventHandler(this.contextMenuItem_Click);
            // 
            // tsmFSpd
            // 
            this.tsmFSpd.Name = "tsmFSpd";
            this.tsmFSpd.Size = new System.Drawing.Size(155, 22);
            this.tsmFSpd.Tag = "5";
            this.tsmFSpd.Text = "F.Speed";
            this.tsmFSpd.Click += new System.EventHandler(this.contextMenuItem_Click);
            // 
            // tsmTorq
            // 
            this.tsmTorq.Name = "tsmTorq";
            this.tsmTorq.Size = new System.Drawing.Size(155, 22);
            this.tsmTorq.Tag = "6";
            this.tsmTorq.Text = "Torque";
            this.tsmTorq.Click += new System.EventHandler(this.contextMenuItem_Click);
            // 
            // tsmCPosL
            // 
            this.tsmCPosL.Name = "tsmCPosL";
            this.tsmCPosL.Size = new System.Drawing.Size(155, 22);
            this.tsmCPosL.Tag = "7";
            this.tsmCPosL.Text = "C.Position_Low";
            this.tsmCPosL.Click += new System.EventHandler(this.contextMenuItem_Click);
            // 
            // tsmFPosL
            // 
            this.tsmFPosL.Name = "tsmFPosL";
            this.tsmFPosL.Size = new System.Drawing.Size(155, 22);
            this.tsmFPosL.Tag = "8";
            this.tsmFPosL.Text = "F.Position_Low";
            this.tsmFPosL.Click += new System.EventHandler(this.contextMenuItem_Click);
            // 
            // cmsResetPos
            // 
            this.cmsResetPos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetPosToolStripMenuItem});
            this.cmsResetPos.Name = "cmsResetPos";
            this.cmsResetPos.Size = new System.Drawing.Size(122, 26);
            // 
            // resetPosToolStripMenuItem
            // 
            this.resetPosToolStripMenuItem.Name = "resetPosToolStripMenuItem";
            this.resetPosToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.resetPosToolStripMenuItem.Text = "ResetPos";
            this.resetPosToolStripMenuItem.Click += new System.EventHandler(this.resetPosToolStripMenuItem_Click);
            // 
            // t_Position
            // 
            this.t_Position.Interval = 50;
            this.t_Position.Tag = "5";
            this.t_Position.Tick += new System.EventHandler(this.t_Position_Tick);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.BackColor = System.Drawing.Color.SteelBlue;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(3, 0);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(114, 33);
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnResetPosition_MouseUp);
            // 
            // lblCPos
            // 
            this.lblCPos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCPos.AutoSize = true;
            this.lblCPos.BackColor = System.Drawing.Color.White;
            this.lblCPos.ContextMenuStrip = this.cmsMenuItem;
            this.lblCPos.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCPos.Location = new System.Drawing.Point(120, 0);
            this.lblCPos.Margin = new System.Windows.Forms.Padding(0);
            this.lblCPos.Name = "lblCPos";
            this.lblCPos.Size = new System.Drawing.Size(95, 33);
            this.lblCPos.TabIndex = 10;
            this.lblCPos.Text = "C.Position";
            this.lblCPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFPos
            // 
            this.lblFPos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFPos.AutoSize = true;
            this.lblFPos.BackColor = System.Drawing.Color.White;
            this.lblFPos.ContextMenuStrip = this.cmsMenuItem;
            this.lblFPos.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblFPos.Location = new System.Drawing.Point(215, 0);
            this.lblFPos.Margin = new System.Windows.Forms.Padding(0);
            this.lblFPos.Name = "lblFPos";
            this.lblFPos.Size = new System.Drawing.Size(95, 33);
            this.lblFPos.TabIndex = 10;
            this.lblFPos.Text = "F.Position";
            this.lblFPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCCnt
            // 
            this.lblCCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCCnt.AutoSize = true;
            this.lblCCnt.BackColor = System.Drawing.Color.White;
            this.lblCCnt.ContextMenuStrip = this.cmsMenuItem;
            this.lblCCnt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCCnt.Location = new System.Drawing.Point(310, 0);
            this.lblCCnt.Margin = new System.Windows.Forms.Padding(0);
            this.lblCCnt.Name = "lblCCnt";
            this.lblCCnt.Size = new System.Drawing.Size(95, 33);
            this.lblCCnt.TabIndex = 10;
            this.lblCCnt.Text = "C.Count";
            this.lblCCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFCnt
            // 
            this.lblFCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFCnt.AutoSize = true;
            this.lblFCnt.BackColor = System.Drawing.Color.White;
            this.lblFCnt.ContextMenuStrip = this.cmsMenuItem;
            this.lblFCnt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblFCnt.Location = new System.Drawing.Point(405, 0);
            this.lblFCnt.Margin = new System.Windows.Forms.Padding(0);
            this.lblFCnt.Name = "lblFCnt";
            this.lblFCnt.Size = new System.Drawing.Size(95, 33);
            this.lblFCnt.TabIndex = 10;
            this.lblFCnt.Text = "F.Count";
            this.lblFCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCSpd
            // 
            this.lblCSpd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCSpd.AutoSize = true;
            this.lblCSpd.BackColor = System.Drawing.Color.White;
            this.lblCSpd.ContextMenuStrip = this.cmsMenuItem;
            this.lblCSpd.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCSpd.Location = new System.Drawing.Point(500, 0);
            this.lblCSpd.Margin = new System.Windows.Forms.Padding(0);
            this.lblCSpd.Name = "lblCSpd";
            this.lblCSpd.Size = new System.Drawing.Size(95, 33);
            this.lblCSpd.TabIndex = 10;
            this.lblCSpd.Text = "C.Speed";
            this.lblCSpd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFSpd
            // 
            this.lblFSpd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFSpd.AutoSize = true;
            this.lblFSpd.BackColor = System.Drawing.Color.White;
            this.lblFSpd.ContextMenuStrip = this.cmsMenuItem;
            this.lblFSpd.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblFSpd.Location = new System.Drawing.Point(595, 0);
            this.lblFSpd.Margin = new System.Windows.Forms.Padding(0);
            this.lblFSpd.Name = "lblFSpd";
            this.lblFSpd.Size = new System.Drawing.Size(95, 33);
            this.lblFSpd.TabIndex = 10;
            this.lblFSpd.Text = "F.Speed";
            this.lblFSpd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTorq
            // 
            this.lblTorq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTorq.AutoSize = true;
            this.lblTorq.BackColor = System.Drawing.Color.White;
            this.lblTorq.ContextMenuStrip = this.cmsMenuItem;
            this.lblTorq.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTorq.Location = new System.Drawing.Point(690, 0);
            this.lblTorq.Margin = new System.Windows.Forms.Padding(0);
            this.lblTorq.Name = "lblTorq";
            this.lblTorq.Size = new System.Drawing.Size(95, 33);
            this.lblTorq.TabIndex = 10;
            this.lblTorq.Text = "Torque";
            this.lblTorq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCPosL
            // 
            this.lblCPosL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCPosL.AutoSize = true;
            this.lblCPosL.BackColor = System.Drawing.Color.White;
            this.lblCPosL.ContextMenuStrip = this.cmsMenuItem;
            this.lblCPosL.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCPosL.Location = new System.Drawing.Point(785, 0);
            this.lblCPosL.Margin = new System.Windows.Forms.Padding(0);
            this.lblCPosL.Name = "lblCPosL";
            this.lblCPosL.Size = new System.Drawing.Size(95, 33);
            this.lblCPosL.TabIndex = 10;
            this.lblCPosL.Text = "C.Position.Low";
            this.lblCPosL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFPosL
            // 
            this.lblFPosL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFPosL.AutoSize = true;
            this.lblFPosL.BackColor = System.Drawing.Color.White;
            this.lblFPosL.ContextMenuStrip = this.cmsMenuItem;
            this.lblFPosL.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblFPosL.Location = new System.Drawing.Point(880, 0);
            this.lblFPosL.Margin = new System.Windows.Forms.Padding(0);
            this.lblFPosL.Name = "lblFPosL";
            this.lblFPosL.Size = new System.Drawing.Size(99, 33);
            this.lblFPosL.TabIndex = 10;
            this.lblFPosL.Text = "F.PositionLow";
            this.lblFPosL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new System.Drawing.Point(6, 6);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tlpMenu);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tlpPosition);
            this.scMain.Size = new System.Drawing.Size(979, 386);
            this.scMain.SplitterDistance = 33;
            this.scMain.TabIndex = 3;
            // 
            // tlpMenu
            // 
            this.tlpMenu.ColumnCount = 10;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpMenu.Controls.Add(this.btnReset, 0, 0);
            this.tlpMenu.Controls.Add(this.lblCPos, 1, 0);
            this.tlpMenu.Controls.Add(this.lblFPos, 2, 0);
            this.tlpMenu.Controls.Add(this.lblCCnt, 3, 0);
            this.tlpMenu.Controls.Add(this.lblFCnt, 4, 0);
            this.tlpMenu.Controls.Add(this.lblCSpd, 5, 0);
            this.tlpMenu.Controls.Add(this.lblFSpd, 6, 0);
            this.tlpMenu.Controls.Add(this.lblTorq, 7, 0);
            this.tlpMenu.Controls.Add(this.lblCPosL, 8, 0);
            this.tlpMenu.Controls.Add(this.lblFPosL, 9, 0);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 1;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Size = new System.Drawing.Size(979, 33);
            this.tlpMenu.TabIndex = 0;
            // 
            // tlpPosition
            // 
            this.tlpPosition.ColumnCount = 10;
            this.tlpPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tlpPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPosition.Location = new System.Drawing.Point(0, 0);
            this.tlpPosition.Name = "tlpPosition";
            this.tlpPosition.RowCount = 1;
            this.tlpPosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPosition.Size = new System.Drawing.Size(979, 349);
            this.tlpPosition.TabIndex = 0;
            // 
            // formPosition
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(991, 398);
            this.Controls.Add(this.scMain);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "formPosition";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Tag = "2";
            this.Text = " Position List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formPosition_FormClosing);
            this.MouseHover += new System.EventHandler(this.formPosition_MouseHover);
            this.cmsMenuItem.ResumeLayout(false);
            this.cmsResetPos.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cmsResetPos;
        private System.Windows.Forms.ToolStripMenuItem resetPosToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsMenuItem;
        private System.Windows.Forms.Timer t_Position;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Label lblCPos;
        private System.Windows.Forms.Label lblFPos;
        private System.Windows.Forms.Label lblCSpd;
        private System.Windows.Forms.Label lblFSpd;
        private System.Windows.Forms.Label lblTorq;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.Label lblCCnt;
        private System.Windows.Forms.Label lblFCnt;
        private System.Windows.Forms.Label lblFPosL;
        private System.Windows.Forms.Label lblCPosL;
        private System.Windows.Forms.ToolStripMenuItem tsmCPos;
        private System.Windows.Forms.ToolStripMenuItem tsmFPos;
        private System.Windows.Forms.ToolStripMenuItem tsmCCnt;
        private System.Windows.Forms.ToolStripMenuItem tsmFCnt;
        private System.Windows.Forms.ToolStripMenuItem tsmCSpd;
        private System.Windows.Forms.ToolStripMenuItem tsmFSpd;
        private System.Windows.Forms.ToolStripMenuItem tsmTorq;
        private System.Windows.Forms.ToolStripMenuItem tsmCPosL;
        private System.Windows.Forms.ToolStripMenuItem tsmFPosL;
        private System.Windows.Forms.TableLayoutPanel tlpPosition;

    }
}
