namespace QualeRio.Main.Tool.GCodeViewer
{
    partial class formGCodeViewer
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
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formGCodeViewer));
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.rdoSelect = new WelredexControl.MyRadioButton();
            this.rdoFence = new WelredexControl.MyRadioButton();
            this.chkRapLine = new WelredexControl.MyCheckBox();
            this.chkRapPoint = new WelredexControl.MyCheckBox();
            this.chkAxisLine = new WelredexControl.MyCheckBox();
            this.chkAxisIndicator = new WelredexControl.MyCheckBox();
            this.btnTool = new WelredexControl.MyButton();
            this.btnView = new WelredexControl.MyButton();
            this.cmsView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.topToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.isometriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFit = new WelredexControl.MyButton();
            this.btnScreen = new WelredexControl.MyButton();
            this.cmsScreen = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.oneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.twoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.viewer1 = new ElvaVia.GCode.GCodeViewer.GViewer();
            this.viewer2 = new ElvaVia.GCode.GCodeViewer.GViewer();
            this.viewer3 = new ElvaVia.GCode.GCodeViewer.GViewer();
            this.viewer4 = new ElvaVia.GCode.GCodeViewer.GViewer();
            this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
            this.trbBreakPoint = new WelredexControl.MyTrackBar();
            this.btnPrv = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.pgbProcess = new System.Windows.Forms.ProgressBar();
            this.codeTip = new System.Windows.Forms.ToolTip(this.components);
            this.ttMenu = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            this.cmsView.SuspendLayout();
            this.cmsScreen.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.tlpControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tlpMenu);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tlpMain);
            this.scMain.Panel2.Controls.Add(this.tlpControl);
            this.scMain.Panel2.Controls.Add(this.pgbProcess);
            this.scMain.Size = new System.Drawing.Size(782, 449);
            this.scMain.SplitterDistance = 40;
            this.scMain.TabIndex = 0;
            // 
            // tlpMenu
            // 
            this.tlpMenu.ColumnCount = 16;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Controls.Add(this.rdoSelect, 0, 0);
            this.tlpMenu.Controls.Add(this.rdoFence, 1, 0);
            this.tlpMenu.Controls.Add(this.chkRapLine, 3, 0);
            this.tlpMenu.Controls.Add(this.chkRapPoint, 4, 0);
            this.tlpMenu.Controls.Add(this.chkAxisLine, 5, 0);
            this.tlpMenu.Controls.Add(this.chkAxisIndicator, 6, 0);
            this.tlpMenu.Controls.Add(this.btnTool, 7, 0);
            this.tlpMenu.Controls.Add(this.btnView, 8, 0);
            this.tlpMenu.Controls.Add(this.btnFit, 9, 0);
            this.tlpMenu.Controls.Add(this.btnScreen, 10, 0);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 1;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Size = new System.Drawing.Size(782, 40);
            this.tlpMenu.TabIndex = 0;
            // 
            // rdoSelect
            // 
            this.rdoSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoSelect.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoSelect.AutoSize = true;
            this.rdoSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoSelect.Image = ((System.Drawing.Image)(resources.GetObject("rdoSelect.Image")));
            this.rdoSelect.Location = new System.Drawing.Point(3, 3);
            this.rdoSelect.Name = "rdoSelect";
            this.rdoSelect.Size = new System.Drawing.Size(34, 34);
            this.rdoSelect.TabIndex = 0;
            this.rdoSelect.Tag = "SELECTION";
            this.rdoSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttMenu.SetToolTip(this.rdoSelect, "Select");
            this.rdoSelect.UseVisualStyleBackColor = true;
            this.rdoSelect.CheckedChanged += new System.EventHandler(this.mode_CheckedChanged);
            // 
            // rdoFence
            // 
            this.rdoFence.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoFence.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoFence.AutoSize = true;
            this.rdoFence.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoFence.Image = ((System.Drawing.Image)(resources.GetObject("rdoFence.Image")));
            this.rdoFence.Location = new System.Drawing.Point(43, 3);
            this.rdoFence.Name = "rdoFence";
            this.rdoFence.Size = new System.Drawing.Size(34, 34);
            this.rdoFence.TabIndex = 0;
            this.rdoFence.Tag = "FENCE";
            this.rdoFence.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.codeTip.SetToolTip(this.rdoFence, "DragZoom");
            this.rdoFence.UseVisualStyleBackColor = true;
            this.rdoFence.CheckedChanged += new System.EventHandler(this.mode_CheckedChanged);
            // 
            // chkRapLine
            // 
            this.chkRapLine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRapLine.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRapLine.AutoSize = true;
            this.chkRapLine.Checked = true;
            this.chkRapLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRapLine.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkRapLine.FlatAppearance.CheckedBackColor = System.Drawing.Color.SlateGray;
            this.chkRapLine.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.chkRapLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRapLine.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkRapLine.Image = ((System.Drawing.Image)(resources.GetObject("chkRapLine.Image")));
            this.chkRapLine.Location = new System.Drawing.Point(123, 3);
            this.chkRapLine.Name = "chkRapLine";
            this.chkRapLine.Size = new System.Drawing.Size(34, 34);
            this.chkRapLine.TabIndex = 1;
            this.chkRapLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.codeTip.SetToolTip(this.chkRapLine, "Show Rapid Line");
            this.chkRapLine.UseVisualStyleBackColor = true;
            this.chkRapLine.Click += new System.EventHandler(this.DisplayCheckChanged);
            // 
            // chkRapPoint
            // 
            this.chkRapPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRapPoint.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRapPoint.AutoSize = true;
            this.chkRapPoint.Checked = true;
            this.chkRapPoint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRapPoint.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkRapPoint.FlatAppearance.CheckedBackColor = System.Drawing.Color.SlateGray;
            this.chkRapPoint.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.chkRapPoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRapPoint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkRapPoint.Image = ((System.Drawing.Image)(resources.GetObject("chkRapPoint.Image")));
            this.chkRapPoint.Location = new System.Drawing.Point(163, 3);
            this.chkRapPoint.Name = "chkRapPoint";
            this.chkRapPoint.Size = new System.Drawing.Size(34, 34);
            this.chkRapPoint.TabIndex = 1;
            this.chkRapPoint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.codeTip.SetToolTip(this.chkRapPoint, "Show Rapid Point");
            this.chkRapPoint.UseVisualStyleBackColor = true;
            this.chkRapPoint.Click += new System.EventHandler(this.DisplayCheckChanged);
            // 
            // chkAxisLine
            // 
            this.chkAxisLine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAxisLine.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkAxisLine.AutoSize = true;
            this.chkAxisLine.Checked = true;
            this.chkAxisLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAxisLine.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkAxisLine.FlatAppearance.CheckedBackColor = System.Drawing.Color.SlateGray;
            this.chkAxisLine.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.chkAxisLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAxisLine.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAxisLine.Image = ((System.Drawing.Image)(resources.GetObject("chkAxisLine.Image")));
            this.chkAxisLine.Location = new System.Drawing.Point(203, 3);
            this.chkAxisLine.Name = "chkAxisLine";
            this.chkAxisLine.Size = new System.Drawing.Size(34, 34);
            this.chkAxisLine.TabIndex = 1;
            this.chkAxisLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.codeTip.SetToolTip(this.chkAxisLine, "Show Axis Line");
            this.chkAxisLine.UseVisualStyleBackColor = true;
            this.chkAxisLine.Click += new System.EventHandler(this.DisplayCheckChanged);
            // 
            // chkAxisIndicator
            // 
            this.chkAxisIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAxisIndicator.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkAxisIndicator.AutoSize = true;
            this.chkAxisIndicator.Checked = true;
            this.chkAxisIndicator.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAxisIndicator.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkAxisIndicator.FlatAppearance.CheckedBackColor = System.Drawing.Color.SlateGray;
            this.chkAxisIndicator.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.chkAxisIndicator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAxisIndicator.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAxisIndicator.Image = ((System.Drawing.Image)(resources.GetObject("chkAxisIndicator.Image")));
            this.chkAxisIndicator.Location = new System.Drawing.Point(243, 3);
            this.chkAxisIndicator.Name = "chkAxisIndicator";
            this.chkAxisIndicator.Size = new System.Drawing.Size(34, 34);
            this.chkAxisIndicator.TabIndex = 1;
            this.chkAxisIndicator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.codeTip.SetToolTip(this.chkAxisIndicator, "Show Axis Indicator");
            this.chkAxisIndicator.UseVisualStyleBackColor = true;
            this.chkAxisIndicator.Click += new System.EventHandler(this.DisplayCheckChanged);
            // 
            // btnTool
            // 
            this.btnTool.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTool.Image = ((System.Drawing.Image)(resources.GetObject("btnTool.Image")));
            this.btnTool.Location = new System.Drawing.Point(283, 3);
            this.btnTool.Name = "btnTool";
            this.btnTool.Size = new System.Drawing.Size(34, 34);
            this.btnTool.TabIndex = 2;
            this.codeTip.SetToolTip(this.btnTool, "Tool");
            this.btnTool.UseVisualStyleBackColor = true;
            this.btnTool.Click += new System.EventHandler(this.btnToolsFilter_Click);
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.ContextMenuStrip = this.cmsView;
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
            this.btnView.Location = new System.Drawing.Point(323, 3);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(34, 34);
            this.btnView.TabIndex = 2;
            this.codeTip.SetToolTip(this.btnView, "View");
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // cmsView
            // 
            this.cmsView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.topToolStripMenuItem,
            this.frontToolStripMenuItem,
            this.rightToolStripMenuItem,
            this.isometriToolStripMenuItem});
            this.cmsView.Name = "cmsView";
            this.cmsView.Size = new System.Drawing.Size(124, 92);
            // 
            // topToolStripMenuItem
            // 
            this.topToolStripMenuItem.Name = "topToolStripMenuItem";
            this.topToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.topToolStripMenuItem.Tag = "Top";
            this.topToolStripMenuItem.Text = "&Top";
            this.topToolStripMenuItem.Click += new System.EventHandler(this.cmsViewOrient_Click);
            // 
            // frontToolStripMenuItem
            // 
            this.frontToolStripMenuItem.Name = "frontToolStripMenuItem";
            this.frontToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.frontToolStripMenuItem.Tag = "Front";
            this.frontToolStripMenuItem.Text = "&Front";
            this.frontToolStripMenuItem.Click += new System.EventHandler(this.cmsViewOrient_Click);
            // 
            // rightToolStripMenuItem
            // 
            this.rightToolStripMenuItem.Name = "rightToolStripMenuItem";
            this.rightToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.rightToolStripMenuItem.Tag = "Right";
            this.rightToolStripMenuItem.Text = "&Right";
            this.rightToolStripMenuItem.Click += new System.EventHandler(this.cmsViewOrient_Click);
            // 
            // isometriToolStripMenuItem
            // 
            this.isometriToolStripMenuItem.Name = "isometriToolStripMenuItem";
            this.isometriToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.isometriToolStripMenuItem.Tag = "IsoMetric";
            this.isometriToolStripMenuItem.Text = "&IsoMetric";
            this.isometriToolStripMenuItem.Click += new System.EventHandler(this.cmsViewOrient_Click);
            // 
            // btnFit
            // 
            this.btnFit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFit.Image = ((System.Drawing.Image)(resources.GetObject("btnFit.Image")));
            this.btnFit.Location = new System.Drawing.Point(363, 3);
            this.btnFit.Name = "btnFit";
            this.btnFit.Size = new System.Drawing.Size(34, 34);
            this.btnFit.TabIndex = 2;
            this.codeTip.SetToolTip(this.btnFit, "Fit to Screen");
            this.btnFit.UseVisualStyleBackColor = true;
            this.btnFit.Click += new System.EventHandler(this.btnFit_Click);
            // 
            // btnScreen
            // 
            this.btnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScreen.ContextMenuStrip = this.cmsScreen;
            this.btnScreen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScreen.Image = ((System.Drawing.Image)(resources.GetObject("btnScreen.Image")));
            this.btnScreen.Location = new System.Drawing.Point(403, 3);
            this.btnScreen.Name = "btnScreen";
            this.btnScreen.Size = new System.Drawing.Size(34, 34);
            this.btnScreen.TabIndex = 2;
            this.codeTip.SetToolTip(this.btnScreen, "Screen Count");
            this.btnScreen.UseVisualStyleBackColor = true;
            this.btnScreen.Click += new System.EventHandler(this.btnScreen_Click);
            // 
            // cmsScreen
            // 
            this.cmsScreen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oneToolStripMenuItem,
            this.twoToolStripMenuItem,
            this.fourToolStripMenuItem});
            this.cmsScreen.Name = "cmsScreen";
            this.cmsScreen.Size = new System.Drawing.Size(110, 70);
            // 
            // oneToolStripMenuItem
            // 
            this.oneToolStripMenuItem.Name = "oneToolStripMenuItem";
            this.oneToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.oneToolStripMenuItem.Tag = "1";
            this.oneToolStripMenuItem.Text = "&1 One";
            this.oneToolStripMenuItem.Click += new System.EventHandler(this.ScreensClicked);
            // 
            // twoToolStripMenuItem
            // 
            this.twoToolStripMenuItem.Name = "twoToolStripMenuItem";
            this.twoToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.twoToolStripMenuItem.Tag = "2";
            this.twoToolStripMenuItem.Text = "&2 Two";
            this.twoToolStripMenuItem.Click += new System.EventHandler(this.ScreensClicked);
            // 
            // fourToolStripMenuItem
            // 
            this.fourToolStripMenuItem.Name = "fourToolStripMenuItem";
            this.fourToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.fourToolStripMenuItem.Tag = "4";
            this.fourToolStripMenuItem.Text = "&4 Four";
            this.fourToolStripMenuItem.Click += new System.EventHandler(this.ScreensClicked);
            // 
            // tlpMain
            // 
            this.tlpMain.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.Controls.Add(this.viewer1, 0, 0);
            this.tlpMain.Controls.Add(this.viewer2, 1, 0);
            this.tlpMain.Controls.Add(this.viewer3, 0, 1);
            this.tlpMain.Controls.Add(this.viewer4, 1, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 4);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(782, 372);
            this.tlpMain.TabIndex = 0;
            // 
            // viewer1
            // 
            this.viewer1.AxisIndicatorScale = 0.75F;
            this.viewer1.BackColor = System.Drawing.Color.Black;
            this.viewer1.BreakPoint = -1;
            this.viewer1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.viewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer1.DynamicViewManipulation = true;
            this.viewer1.FourthAxis = 0F;
            this.viewer1.Location = new System.Drawing.Point(1, 1);
            this.viewer1.Margin = new System.Windows.Forms.Padding(0);
            this.viewer1.Name = "viewer1";
            this.viewer1.Pitch = 0F;
            this.viewer1.Roll = 0F;
            this.viewer1.RotaryType = ElvaVia.GCode.RotaryMotionType.BMC;
            this.viewer1.Size = new System.Drawing.Size(389, 184);
            this.viewer1.TabIndex = 0;
            this.viewer1.ViewManipMode = ElvaVia.GCode.ManipMode.SELECTION;
            this.viewer1.Yaw = 0F;
            this.viewer1.Enter += new System.EventHandler(this.ViewportActivated);
            // 
            // viewer2
            // 
            this.viewer2.AxisIndicatorScale = 0.75F;
            this.viewer2.BackColor = System.Drawing.Color.Black;
            this.viewer2.BreakPoint = -1;
            this.viewer2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.viewer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer2.DynamicViewManipulation = true;
            this.viewer2.FourthAxis = 0F;
            this.viewer2.Location = new System.Drawing.Point(391, 1);
            this.viewer2.Margin = new System.Windows.Forms.Padding(0);
            this.viewer2.Name = "viewer2";
            this.viewer2.Pitch = 0F;
            this.viewer2.Roll = 0F;
            this.viewer2.RotaryType = ElvaVia.GCode.RotaryMotionType.BMC;
            this.viewer2.Size = new System.Drawing.Size(390, 184);
            this.viewer2.TabIndex = 1;
            this.viewer2.ViewManipMode = ElvaVia.GCode.ManipMode.SELECTION;
            this.viewer2.Yaw = 0F;
            this.viewer2.Enter += new System.EventHandler(this.ViewportActivated);
            // 
            // viewer3
            // 
            this.viewer3.AxisIndicatorScale = 0.75F;
            this.viewer3.BackColor = System.Drawing.Color.Black;
            this.viewer3.BreakPoint = -1;
            this.viewer3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.viewer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer3.DynamicViewManipulation = true;
            this.viewer3.FourthAxis = 0F;
            this.viewer3.Location = new System.Drawing.Point(1, 186);
            this.viewer3.Margin = new System.Windows.Forms.Padding(0);
            this.viewer3.Name = "viewer3";
            this.viewer3.Pitch = 0F;
            this.viewer3.Roll = 0F;
            this.viewer3.RotaryType = ElvaVia.GCode.RotaryMotionType.BMC;
            this.viewer3.Size = new System.Drawing.Size(389, 185);
            this.viewer3.TabIndex = 2;
            this.viewer3.ViewManipMode = ElvaVia.GCode.ManipMode.SELECTION;
            this.viewer3.Yaw = 0F;
            this.viewer3.Enter += new System.EventHandler(this.ViewportActivated);
            // 
            // viewer4
            // 
            this.viewer4.AxisIndicatorScale = 0.75F;
            this.viewer4.BackColor = System.Drawing.Color.Black;
            this.viewer4.BreakPoint = -1;
            this.viewer4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.viewer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer4.DynamicViewManipulation = true;
            this.viewer4.FourthAxis = 0F;
            this.viewer4.Location = new System.Drawing.Point(391, 186);
            this.viewer4.Margin = new System.Windows.Forms.Padding(0);
            this.viewer4.Name = "viewer4";
            this.viewer4.Pitch = 0F;
            this.viewer4.Roll = 0F;
            this.viewer4.RotaryType = ElvaVia.GCode.RotaryMotionType.BMC;
            this.viewer4.Size = new System.Drawing.Size(390, 185);
            this.viewer4.TabIndex = 3;
            this.viewer4.ViewManipMode = ElvaVia.GCode.ManipMode.SELECTION;
            this.viewer4.Yaw = 0F;
            this.viewer4.Enter += new System.EventHandler(this.ViewportActivated);
            // 
            // tlpControl
            // 
            this.tlpControl.BackColor = System.Drawing.Color.Black;
            this.tlpControl.ColumnCount = 3;
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpControl.Controls.Add(this.trbBreakPoint, 1, 0);
            this.tlpControl.Controls.Add(this.btnPrv, 0, 0);
            this.tlpControl.Controls.Add(this.btnNext, 2, 0);
            this.tlpControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpControl.Location = new System.Drawing.Point(0, 376);
            this.tlpControl.Name = "tlpControl";
            this.tlpControl.RowCount = 1;
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControl.Size = new System.Drawing.Size(782, 29);
            this.tlpControl.TabIndex = 0;
            // 
            // trbBreakPoint
            // 
            this.trbBreakPoint.BackColor = System.Drawing.Color.Black;
            this.trbBreakPoint.BarInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.trbBreakPoint.BarPenColorBottom = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.trbBreakPoint.BarPenColorTop = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.trbBreakPoint.BorderRoundRectSize = new System.Drawing.Size(4, 4);
            this.trbBreakPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trbBreakPoint.ElapsedInnerColor = System.Drawing.Color.Gray;
            this.trbBreakPoint.ElapsedPenColorBottom = System.Drawing.Color.Gray;
            this.trbBreakPoint.ElapsedPenColorTop = System.Drawing.Color.Gray;
            this.trbBreakPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.trbBreakPoint.ForeColor = System.Drawing.Color.White;
            this.trbBreakPoint.LargeChange = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.trbBreakPoint.Location = new System.Drawing.Point(33, 0);
            this.trbBreakPoint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.trbBreakPoint.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.trbBreakPoint.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.trbBreakPoint.Name = "trbBreakPoint";
            this.trbBreakPoint.ScaleDivisions = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.trbBreakPoint.ScaleSubDivisions = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.trbBreakPoint.ShowDivisionsText = false;
            this.trbBreakPoint.ShowSmallScale = true;
            this.trbBreakPoint.Size = new System.Drawing.Size(716, 29);
            this.trbBreakPoint.SmallChange = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.trbBreakPoint.TabIndex = 9;
            this.trbBreakPoint.ThumbInnerColor = System.Drawing.Color.Black;
            this.trbBreakPoint.ThumbOuterColor = System.Drawing.Color.Black;
            this.trbBreakPoint.ThumbPenColor = System.Drawing.Color.DimGray;
            this.trbBreakPoint.ThumbRoundRectSize = new System.Drawing.Size(1, 1);
            this.trbBreakPoint.ThumbSize = new System.Drawing.Size(8, 16);
            this.trbBreakPoint.TickAdd = 0F;
            this.trbBreakPoint.TickColor = System.Drawing.Color.White;
            this.trbBreakPoint.TickDivide = 0F;
            this.trbBreakPoint.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbBreakPoint.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.trbBreakPoint.ValueChanged += new System.EventHandler(this.trbBreakPoint_ValueChanged);
            // 
            // btnPrv
            // 
            this.btnPrv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrv.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrv.ForeColor = System.Drawing.Color.Gray;
            this.btnPrv.Location = new System.Drawing.Point(3, 3);
            this.btnPrv.Name = "btnPrv";
            this.btnPrv.Size = new System.Drawing.Size(24, 23);
            this.btnPrv.TabIndex = 10;
            this.btnPrv.Text = "<";
            this.btnPrv.UseVisualStyleBackColor = true;
            this.btnPrv.Click += new System.EventHandler(this.btnPrv_Click);
            // 
            // btnNext
            // 
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNext.ForeColor = System.Drawing.Color.Gray;
            this.btnNext.Location = new System.Drawing.Point(755, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(24, 23);
            this.btnNext.TabIndex = 10;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pgbProcess
            // 
            this.pgbProcess.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgbProcess.Location = new System.Drawing.Point(0, 0);
            this.pgbProcess.Name = "pgbProcess";
            this.pgbProcess.Size = new System.Drawing.Size(782, 4);
            this.pgbProcess.TabIndex = 10;
            // 
            // codeTip
            // 
            this.codeTip.AutoPopDelay = 3000;
            this.codeTip.InitialDelay = 0;
            this.codeTip.OwnerDraw = true;
            this.codeTip.ReshowDelay = 100;
            this.codeTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.codeTip.ToolTipTitle = "G-Code Source";
            // 
            // ttMenu
            // 
            this.ttMenu.AutoPopDelay = 5000;
            this.ttMenu.InitialDelay = 0;
            this.ttMenu.ReshowDelay = 100;
            this.ttMenu.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // formGCodeViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(782, 449);
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formGCodeViewer";
            this.Text = "G-Code Emulator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formGCodeViewer_FormClosing);
            this.Load += new System.EventHandler(this.formGCodeViewer_Load);
            this.ResizeEnd += new System.EventHandler(this.frmViewer_ResizeEnd);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.cmsView.ResumeLayout(false);
            this.cmsScreen.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private WelredexControl.MyRadioButton rdoSelect;
        private WelredexControl.MyRadioButton rdoFence;
        private WelredexControl.MyCheckBox chkRapLine;
        private WelredexControl.MyCheckBox chkRapPoint;
        private WelredexControl.MyCheckBox chkAxisLine;
        private WelredexControl.MyCheckBox chkAxisIndicator;
        private WelredexControl.MyButton btnTool;
        private WelredexControl.MyButton btnView;
        public System.Windows.Forms.ToolTip codeTip;
        private System.Windows.Forms.ContextMenuStrip cmsView;
        private System.Windows.Forms.ToolStripMenuItem topToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem isometriToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.TableLayoutPanel tlpControl;
        internal WelredexControl.MyTrackBar trbBreakPoint;
        private System.Windows.Forms.ProgressBar pgbProcess;
        private WelredexControl.MyButton btnFit;
        private WelredexControl.MyButton btnScreen;
        private System.Windows.Forms.ContextMenuStrip cmsScreen;
        private System.Windows.Forms.ToolStripMenuItem oneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem twoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fourToolStripMenuItem;
        public ElvaVia.GCode.GCodeViewer.GViewer viewer1;
        public ElvaVia.GCode.GCodeViewer.GViewer viewer2;
        public ElvaVia.GCode.GCodeViewer.GViewer viewer4;
        public ElvaVia.GCode.GCodeViewer.GViewer viewer3;
        private System.Windows.Forms.ToolTip ttMenu;
        private System.Windows.Forms.Button btnPrv;
        private System.Windows.Forms.Button btnNext;



    }
}
