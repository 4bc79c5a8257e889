namespace MotionBuilder4
{
    partial class formServoTune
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formServoTune));
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpAxis = new System.Windows.Forms.TableLayoutPanel();
            this.tvwAxisList = new MotionBuilder4.CustomTreeView();
            this.tlpSearch = new System.Windows.Forms.TableLayoutPanel();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.tbxSearch = new System.Windows.Forms.TextBox();
            this.chkViewAll = new System.Windows.Forms.CheckBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.scMenu = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.pgbOne = new System.Windows.Forms.ProgressBar();
            this.btnReadOne = new System.Windows.Forms.Button();
            this.btnWriteOne = new System.Windows.Forms.Button();
            this.pgbWriteOneAll = new System.Windows.Forms.ProgressBar();
            this.btnWriteOne_All = new System.Windows.Forms.Button();
            this.btnWriteAll_All = new System.Windows.Forms.Button();
            this.btnEEPWriteAll = new System.Windows.Forms.Button();
            this.pgbEEPAll = new System.Windows.Forms.ProgressBar();
            this.btnEEPWriteOne = new System.Windows.Forms.Button();
            this.pgbEEPOne = new System.Windows.Forms.ProgressBar();
            this.pgbAll = new System.Windows.Forms.ProgressBar();
            this.pgbWriteAllAll = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblCategory = new System.Windows.Forms.Label();
            this.btnLoadP = new System.Windows.Forms.Button();
            this.btnReadAll = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSaveP = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCompareToFile = new System.Windows.Forms.Button();
            this.btnCompareToAxis = new System.Windows.Forms.Button();
            this.scParam = new System.Windows.Forms.SplitContainer();
            this.lvwParam = new System.Windows.Forms.ListView();
            this.chAxis = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chCategory = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chItem = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chPrvValue = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chSetupValue = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.rbTabParam = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.cmsAxis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpAxis.SuspendLayout();
            this.tlpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMenu)).BeginInit();
            this.scMenu.Panel1.SuspendLayout();
            this.scMenu.Panel2.SuspendLayout();
            this.scMenu.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scParam)).BeginInit();
            this.scParam.Panel1.SuspendLayout();
            this.scParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tlpAxis);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.scMenu);
            this.scMain.Size = new System.Drawing.Size(1084, 562);
            this.scMain.SplitterDistance = 202;
            this.scMain.TabIndex = 0;
            // 
            // tlpAxis
            // 
            this.tlpAxis.ColumnCount = 4;
            this.tlpAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpAxis.Controls.Add(this.tvwAxisList, 0, 0);
            this.tlpAxis.Controls.Add(this.tlpSearch, 0, 2);
            this.tlpAxis.Controls.Add(this.chkViewAll, 3, 1);
            this.tlpAxis.Controls.Add(this.btnRefresh, 2, 1);
            this.tlpAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAxis.Location = new System.Drawing.Point(0, 0);
            this.tlpAxis.Name = "tlpAxis";
            this.tlpAxis.RowCount = 3;
            this.tlpAxis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAxis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpAxis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpAxis.Size = new System.Drawing.Size(202, 562);
            this.tlpAxis.TabIndex = 2;
            // 
            // tvwAxisList
            // 
            this.tvwAxisList.CheckBoxes = true;
            this.tlpAxis.SetColumnSpan(this.tvwAxisList, 4);
            this.tvwAxisList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwAxisList.ItemHeight = 18;
            this.tvwAxisList.Location = new System.Drawing.Point(3, 3);
            this.tvwAxisList.Name = "tvwAxisList";
            this.tvwAxisList.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwAxisList.SelectedNodes")));
            this.tvwAxisList.Size = new System.Drawing.Size(196, 496);
            this.tvwAxisList.TabIndex = 1;
            this.tvwAxisList.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvwAxisList_BeforeSelect);
            this.tvwAxisList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwAxisList_AfterSelect);
            this.tvwAxisList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwAxisList_NodeMouseClick);
            // 
            // tlpSearch
            // 
            this.tlpSearch.BackColor = System.Drawing.Color.Black;
            this.tlpSearch.ColumnCount = 4;
            this.tlpAxis.SetColumnSpan(this.tlpSearch, 4);
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSearch.Controls.Add(this.btnDown, 3, 0);
            this.tlpSearch.Controls.Add(this.btnUp, 2, 0);
            this.tlpSearch.Controls.Add(this.tbxSearch, 0, 0);
            this.tlpSearch.Location = new System.Drawing.Point(0, 532);
            this.tlpSearch.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSearch.Name = "tlpSearch";
            this.tlpSearch.RowCount = 1;
            this.tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearch.Size = new System.Drawing.Size(200, 30);
            this.tlpSearch.TabIndex = 14;
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.BackColor = System.Drawing.Color.Black;
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.ForeColor = System.Drawing.Color.White;
            this.btnDown.Location = new System.Drawing.Point(153, 3);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(44, 24);
            this.btnDown.TabIndex = 13;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.BackColor = System.Drawing.Color.Black;
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.ForeColor = System.Drawing.Color.White;
            this.btnUp.Location = new System.Drawing.Point(103, 3);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(44, 24);
            this.btnUp.TabIndex = 13;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // tbxSearch
            // 
            this.tbxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpSearch.SetColumnSpan(this.tbxSearch, 2);
            this.tbxSearch.Location = new System.Drawing.Point(3, 3);
            this.tbxSearch.Name = "tbxSearch";
            this.tbxSearch.Size = new System.Drawing.Size(94, 21);
            this.tbxSearch.TabIndex = 12;
            this.tbxSearch.TextChanged += new System.EventHandler(this.tbxSearch_TextChanged);
            // 
            // chkViewAll
            // 
            this.chkViewAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkViewAll.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkViewAll.AutoSize = true;
            this.chkViewAll.BackColor = System.Drawing.Color.SteelBlue;
            this.chkViewAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkViewAll.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkViewAll.ForeColor = System.Drawing.Color.White;
            this.chkViewAll.Location = new System.Drawing.Point(153, 505);
            this.chkViewAll.Name = "chkViewAll";
            this.chkViewAll.Size = new System.Drawing.Size(46, 24);
            this.chkViewAll.TabIndex = 11;
            this.chkViewAll.Text = "V";
            this.chkViewAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkViewAll.UseVisualStyleBackColor = false;
            this.chkViewAll.CheckedChanged += new System.EventHandler(this.chkViewAll_CheckedChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.BackColor = System.Drawing.Color.SteelBlue;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRefresh.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Location = new System.Drawing.Point(103, 505);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(44, 24);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "R";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // scMenu
            // 
            this.scMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMenu.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMenu.Location = new System.Drawing.Point(0, 0);
            this.scMenu.Name = "scMenu";
            this.scMenu.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMenu.Panel1
            // 
            this.scMenu.Panel1.BackColor = System.Drawing.Color.White;
            this.scMenu.Panel1.Controls.Add(this.tlpMenu);
            // 
            // scMenu.Panel2
            // 
            this.scMenu.Panel2.Controls.Add(this.scParam);
            this.scMenu.Size = new System.Drawing.Size(878, 562);
            this.scMenu.SplitterDistance = 98;
            this.scMenu.TabIndex = 0;
            // 
            // tlpMenu
            // 
            this.tlpMenu.ColumnCount = 9;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMenu.Controls.Add(this.cmbCategory, 0, 2);
            this.tlpMenu.Controls.Add(this.pgbOne, 5, 3);
            this.tlpMenu.Controls.Add(this.btnReadOne, 5, 2);
            this.tlpMenu.Controls.Add(this.btnWriteOne, 6, 2);
            this.tlpMenu.Controls.Add(this.pgbWriteOneAll, 6, 1);
            this.tlpMenu.Controls.Add(this.btnWriteOne_All, 6, 0);
            this.tlpMenu.Controls.Add(this.btnWriteAll_All, 7, 0);
            this.tlpMenu.Controls.Add(this.btnEEPWriteAll, 8, 0);
            this.tlpMenu.Controls.Add(this.pgbEEPAll, 8, 1);
            this.tlpMenu.Controls.Add(this.btnEEPWriteOne, 8, 2);
            this.tlpMenu.Controls.Add(this.pgbEEPOne, 8, 3);
            this.tlpMenu.Controls.Add(this.pgbAll, 5, 1);
            this.tlpMenu.Controls.Add(this.pgbWriteAllAll, 7, 1);
            this.tlpMenu.Controls.Add(this.btnCancel, 7, 2);
            this.tlpMenu.Controls.Add(this.lblCategory, 0, 0);
            this.tlpMenu.Controls.Add(this.btnLoadP, 1, 0);
            this.tlpMenu.Controls.Add(this.btnReadAll, 5, 0);
            this.tlpMenu.Controls.Add(this.btnLoad, 1, 2);
            this.tlpMenu.Controls.Add(this.btnSaveP, 2, 0);
            this.tlpMenu.Controls.Add(this.btnSave, 2, 2);
            this.tlpMenu.Controls.Add(this.btnCompareToFile, 3, 0);
            this.tlpMenu.Controls.Add(this.btnCompareToAxis, 3, 2);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 4;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpMenu.Size = new System.Drawing.Size(878, 98);
            this.tlpMenu.TabIndex = 2;
            // 
            // cmbCategory
            // 
            this.cmbCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCategory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbCategory.ForeColor = System.Drawing.Color.Black;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.ItemHeight = 12;
            this.cmbCategory.Location = new System.Drawing.Point(3, 52);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(222, 20);
            this.cmbCategory.TabIndex = 0;
            this.ttInfo.SetToolTip(this.cmbCategory, "Change the parameter group.");
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            // 
            // pgbOne
            // 
            this.pgbOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbOne.Location = new System.Drawing.Point(501, 94);
            this.pgbOne.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pgbOne.Name = "pgbOne";
            this.pgbOne.Size = new System.Drawing.Size(94, 3);
            this.pgbOne.TabIndex = 3;
            // 
            // btnReadOne
            // 
            this.btnReadOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadOne.BackColor = System.Drawing.Color.White;
            this.btnReadOne.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnReadOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadOne.ForeColor = System.Drawing.Color.Black;
            this.btnReadOne.Image = global::MotionBuilder4.Properties.Resources.ReadOne;
            this.btnReadOne.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadOne.Location = new System.Drawing.Point(501, 52);
            this.btnReadOne.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnReadOne.Name = "btnReadOne";
            this.btnReadOne.Size = new System.Drawing.Size(94, 41);
            this.btnReadOne.TabIndex = 3;
            this.btnReadOne.Text = "Read\r\nOne";
            this.btnReadOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnReadOne, "Reads the parameters of the current axis from the servo.");
            this.btnReadOne.UseVisualStyleBackColor = false;
            this.btnReadOne.Click += new System.EventHandler(this.btnReadOne_Click);
            // 
            // btnWriteOne
            // 
            this.btnWriteOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWriteOne.BackColor = System.Drawing.Color.White;
            this.btnWriteOne.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnWriteOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWriteOne.ForeColor = System.Drawing.Color.Black;
            this.btnWriteOne.Image = global::MotionBuilder4.Properties.Resources.WrtieOne;
            this.btnWriteOne.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteOne.Location = new System.Drawing.Point(601, 52);
            this.btnWriteOne.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnWriteOne.Name = "btnWriteOne";
            this.btnWriteOne.Size = new System.Drawing.Size(94, 41);
            this.btnWriteOne.TabIndex = 5;
            this.btnWriteOne.Text = "Write\r\nOne";
            this.btnWriteOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnWriteOne, "Save the parameters of the current axis to the servo.");
            this.btnWriteOne.UseVisualStyleBackColor = false;
            this.btnWriteOne.Click += new System.EventHandler(this.btnWriteOne_Click);
            // 
            // pgbWriteOneAll
            // 
            this.pgbWriteOneAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbWriteOneAll.Location = new System.Drawing.Point(601, 45);
            this.pgbWriteOneAll.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pgbWriteOneAll.Name = "pgbWriteOneAll";
            this.pgbWriteOneAll.Size = new System.Drawing.Size(94, 3);
            this.pgbWriteOneAll.TabIndex = 2;
            // 
            // btnWriteOne_All
            // 
            this.btnWriteOne_All.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWriteOne_All.BackColor = System.Drawing.Color.White;
            this.btnWriteOne_All.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnWriteOne_All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWriteOne_All.ForeColor = System.Drawing.Color.Black;
            this.btnWriteOne_All.Image = global::MotionBuilder4.Properties.Resources.WriteOneAll;
            this.btnWriteOne_All.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteOne_All.Location = new System.Drawing.Point(601, 3);
            this.btnWriteOne_All.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnWriteOne_All.Name = "btnWriteOne_All";
            this.btnWriteOne_All.Size = new System.Drawing.Size(94, 41);
            this.btnWriteOne_All.TabIndex = 7;
            this.btnWriteOne_All.Text = "Write\r\n1:N";
            this.btnWriteOne_All.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnWriteOne_All, "Save the parameters of the current axis to all connected servos.\r\nThis applies on" +
        "ly to the axis selected in the AxisList on the left.");
            this.btnWriteOne_All.UseVisualStyleBackColor = false;
            this.btnWriteOne_All.Click += new System.EventHandler(this.btnWriteOne_All_Click);
            // 
            // btnWriteAll_All
            // 
            this.btnWriteAll_All.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWriteAll_All.BackColor = System.Drawing.Color.White;
            this.btnWriteAll_All.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnWriteAll_All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWriteAll_All.ForeColor = System.Drawing.Color.Black;
            this.btnWriteAll_All.Image = global::MotionBuilder4.Properties.Resources.WriteAllAll;
            this.btnWriteAll_All.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteAll_All.Location = new System.Drawing.Point(701, 3);
            this.btnWriteAll_All.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnWriteAll_All.Name = "btnWriteAll_All";
            this.btnWriteAll_All.Size = new System.Drawing.Size(94, 41);
            this.btnWriteAll_All.TabIndex = 8;
            this.btnWriteAll_All.Text = "Write\r\nN:N";
            this.btnWriteAll_All.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnWriteAll_All, "Save the parameters of all axes to each connected servo.\r\nThis applies only to th" +
        "e axis selected in the AxisList on the left.");
            this.btnWriteAll_All.UseVisualStyleBackColor = false;
            this.btnWriteAll_All.Click += new System.EventHandler(this.btnWriteAll_All_Click);
            // 
            // btnEEPWriteAll
            // 
            this.btnEEPWriteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEEPWriteAll.BackColor = System.Drawing.Color.White;
            this.btnEEPWriteAll.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnEEPWriteAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEEPWriteAll.ForeColor = System.Drawing.Color.Black;
            this.btnEEPWriteAll.Image = global::MotionBuilder4.Properties.Resources.EEPAll;
            this.btnEEPWriteAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEEPWriteAll.Location = new System.Drawing.Point(801, 3);
            this.btnEEPWriteAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnEEPWriteAll.Name = "btnEEPWriteAll";
            this.btnEEPWriteAll.Size = new System.Drawing.Size(74, 41);
            this.btnEEPWriteAll.TabIndex = 10;
            this.btnEEPWriteAll.Text = "EEP\r\nAll";
            this.btnEEPWriteAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnEEPWriteAll, "Save the parameters of all axes to their respective EEPROMs.\r\nThis applies only t" +
        "o the axis selected in the AxisList on the left.");
            this.btnEEPWriteAll.UseVisualStyleBackColor = false;
            this.btnEEPWriteAll.Click += new System.EventHandler(this.btnEEPWriteAll_Click);
            // 
            // pgbEEPAll
            // 
            this.pgbEEPAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbEEPAll.Location = new System.Drawing.Point(801, 45);
            this.pgbEEPAll.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pgbEEPAll.Name = "pgbEEPAll";
            this.pgbEEPAll.Size = new System.Drawing.Size(74, 3);
            this.pgbEEPAll.TabIndex = 2;
            // 
            // btnEEPWriteOne
            // 
            this.btnEEPWriteOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEEPWriteOne.BackColor = System.Drawing.Color.White;
            this.btnEEPWriteOne.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnEEPWriteOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEEPWriteOne.ForeColor = System.Drawing.Color.Black;
            this.btnEEPWriteOne.Image = global::MotionBuilder4.Properties.Resources.EEPOne;
            this.btnEEPWriteOne.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEEPWriteOne.Location = new System.Drawing.Point(801, 52);
            this.btnEEPWriteOne.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnEEPWriteOne.Name = "btnEEPWriteOne";
            this.btnEEPWriteOne.Size = new System.Drawing.Size(74, 41);
            this.btnEEPWriteOne.TabIndex = 9;
            this.btnEEPWriteOne.Text = "EEP\r\nOne";
            this.btnEEPWriteOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnEEPWriteOne, "Save the parameter of the current axis to the EEPROM.");
            this.btnEEPWriteOne.UseVisualStyleBackColor = false;
            this.btnEEPWriteOne.Click += new System.EventHandler(this.btnEEPWriteOne_Click);
            // 
            // pgbEEPOne
            // 
            this.pgbEEPOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbEEPOne.Location = new System.Drawing.Point(801, 94);
            this.pgbEEPOne.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pgbEEPOne.Name = "pgbEEPOne";
            this.pgbEEPOne.Size = new System.Drawing.Size(74, 3);
            this.pgbEEPOne.TabIndex = 2;
            // 
            // pgbAll
            // 
            this.pgbAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbAll.Location = new System.Drawing.Point(501, 45);
            this.pgbAll.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pgbAll.Name = "pgbAll";
            this.pgbAll.Size = new System.Drawing.Size(94, 3);
            this.pgbAll.TabIndex = 4;
            // 
            // pgbWriteAllAll
            // 
            this.pgbWriteAllAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbWriteAllAll.Location = new System.Drawing.Point(701, 45);
            this.pgbWriteAllAll.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pgbWriteAllAll.Name = "pgbWriteAllAll";
            this.pgbWriteAllAll.Size = new System.Drawing.Size(94, 3);
            this.pgbWriteAllAll.TabIndex = 2;
            this.pgbWriteAllAll.Click += new System.EventHandler(this.btnReadAll_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(701, 52);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 41);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblCategory
            // 
            this.lblCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCategory.AutoSize = true;
            this.lblCategory.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblCategory.Location = new System.Drawing.Point(3, 0);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(222, 44);
            this.lblCategory.TabIndex = 0;
            this.lblCategory.Text = "Category";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.lblCategory, "Change the parameter group.");
            // 
            // btnLoadP
            // 
            this.btnLoadP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadP.BackColor = System.Drawing.Color.White;
            this.btnLoadP.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnLoadP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadP.ForeColor = System.Drawing.Color.Black;
            this.btnLoadP.Image = global::MotionBuilder4.Properties.Resources.FileLoadAll;
            this.btnLoadP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadP.Location = new System.Drawing.Point(231, 3);
            this.btnLoadP.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnLoadP.Name = "btnLoadP";
            this.btnLoadP.Size = new System.Drawing.Size(74, 41);
            this.btnLoadP.TabIndex = 1;
            this.btnLoadP.Text = "Load\r\nAll";
            this.btnLoadP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnLoadP, "The parameters of all connected axes are loaded from the project file.\r\nThis appl" +
        "ies only to the axis selected in the AxisList on the left.");
            this.btnLoadP.UseVisualStyleBackColor = false;
            this.btnLoadP.Click += new System.EventHandler(this.btnLoadP_Click);
            // 
            // btnReadAll
            // 
            this.btnReadAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadAll.BackColor = System.Drawing.Color.White;
            this.btnReadAll.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnReadAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadAll.ForeColor = System.Drawing.Color.Black;
            this.btnReadAll.Image = global::MotionBuilder4.Properties.Resources.ReadAll;
            this.btnReadAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadAll.Location = new System.Drawing.Point(501, 3);
            this.btnReadAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnReadAll.Name = "btnReadAll";
            this.btnReadAll.Size = new System.Drawing.Size(94, 41);
            this.btnReadAll.TabIndex = 4;
            this.btnReadAll.Text = "Read\r\nAll";
            this.btnReadAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnReadAll, "The parameters of all connected axes are read from each servo.");
            this.btnReadAll.UseVisualStyleBackColor = false;
            this.btnReadAll.Click += new System.EventHandler(this.btnReadAll_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.BackColor = System.Drawing.Color.White;
            this.btnLoad.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad.ForeColor = System.Drawing.Color.Black;
            this.btnLoad.Image = global::MotionBuilder4.Properties.Resources.FileLoad;
            this.btnLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoad.Location = new System.Drawing.Point(231, 52);
            this.btnLoad.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(74, 41);
            this.btnLoad.TabIndex = 1;
            this.btnLoad.Text = "Load\r\nOne";
            this.btnLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnLoad, "Load the parameters from the file");
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSaveP
            // 
            this.btnSaveP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveP.BackColor = System.Drawing.Color.White;
            this.btnSaveP.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSaveP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveP.ForeColor = System.Drawing.Color.Black;
            this.btnSaveP.Image = global::MotionBuilder4.Properties.Resources.FileLoadAll;
            this.btnSaveP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveP.Location = new System.Drawing.Point(311, 3);
            this.btnSaveP.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnSaveP.Name = "btnSaveP";
            this.btnSaveP.Size = new System.Drawing.Size(74, 41);
            this.btnSaveP.TabIndex = 2;
            this.btnSaveP.Text = "Save\r\nAll";
            this.btnSaveP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnSaveP, "Save the parameters of all connected axes as a project file.");
            this.btnSaveP.UseVisualStyleBackColor = false;
            this.btnSaveP.Click += new System.EventHandler(this.btnSaveP_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Image = global::MotionBuilder4.Properties.Resources.FileSave;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(311, 52);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 41);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save\r\nOne";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnSave, "Save the parameters of the current axis to a file.");
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCompareToFile
            // 
            this.btnCompareToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompareToFile.BackColor = System.Drawing.Color.White;
            this.btnCompareToFile.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnCompareToFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCompareToFile.ForeColor = System.Drawing.Color.Black;
            this.btnCompareToFile.Image = global::MotionBuilder4.Properties.Resources.CompareToFile;
            this.btnCompareToFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCompareToFile.Location = new System.Drawing.Point(391, 3);
            this.btnCompareToFile.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnCompareToFile.Name = "btnCompareToFile";
            this.btnCompareToFile.Size = new System.Drawing.Size(94, 41);
            this.btnCompareToFile.TabIndex = 2;
            this.btnCompareToFile.Text = "Compare\r\nTo File";
            this.btnCompareToFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnCompareToFile, "Compares the parameters of the current axis with the information in the file.");
            this.btnCompareToFile.UseVisualStyleBackColor = false;
            this.btnCompareToFile.Click += new System.EventHandler(this.btnCompareToFile_Click);
            // 
            // btnCompareToAxis
            // 
            this.btnCompareToAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompareToAxis.BackColor = System.Drawing.Color.White;
            this.btnCompareToAxis.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnCompareToAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCompareToAxis.ForeColor = System.Drawing.Color.Black;
            this.btnCompareToAxis.Image = global::MotionBuilder4.Properties.Resources.CompareToAxis;
            this.btnCompareToAxis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCompareToAxis.Location = new System.Drawing.Point(391, 52);
            this.btnCompareToAxis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnCompareToAxis.Name = "btnCompareToAxis";
            this.btnCompareToAxis.Size = new System.Drawing.Size(94, 41);
            this.btnCompareToAxis.TabIndex = 2;
            this.btnCompareToAxis.Text = "Compare\r\nTo Axis";
            this.btnCompareToAxis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnCompareToAxis, "Compares the parameters of the current axis to the selected axis.");
            this.btnCompareToAxis.UseVisualStyleBackColor = false;
            this.btnCompareToAxis.Click += new System.EventHandler(this.btnCompareToAxis_Click);
            // 
            // scParam
            // 
            this.scParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scParam.Location = new System.Drawing.Point(0, 0);
            this.scParam.Name = "scParam";
            this.scParam.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scParam.Panel1
            // 
            this.scParam.Panel1.Controls.Add(this.lvwParam);
            this.scParam.Size = new System.Drawing.Size(878, 460);
            this.scParam.SplitterDistance = 193;
            this.scParam.TabIndex = 1;
            // 
            // lvwParam
            // 
            this.lvwParam.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chAxis,
            this.chCategory,
            this.chItem,
            this.chName,
            this.chPrvValue,
            this.chSetupValue});
            this.lvwParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwParam.FullRowSelect = true;
            this.lvwParam.GridLines = true;
            this.lvwParam.Location = new System.Drawing.Point(0, 0);
            this.lvwParam.Name = "lvwParam";
            this.lvwParam.Size = new System.Drawing.Size(878, 193);
            this.lvwParam.TabIndex = 1;
            this.ttInfo.SetToolTip(this.lvwParam, "When an item is selected, the item is focused on the list. ");
            this.lvwParam.UseCompatibleStateImageBehavior = false;
            this.lvwParam.View = System.Windows.Forms.View.Details;
            this.lvwParam.Click += new System.EventHandler(this.lvwParam_Click);
            // 
            // chAxis
            // 
            this.chAxis.Text = "Axis";
            // 
            // chCategory
            // 
            this.chCategory.Text = "Category";
            this.chCategory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chCategory.Width = 160;
            // 
            // chItem
            // 
            this.chItem.Text = "Item";
            this.chItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chName
            // 
            this.chName.Text = "Name";
            this.chName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chName.Width = 240;
            // 
            // chPrvValue
            // 
            this.chPrvValue.Text = "prvValue";
            this.chPrvValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chPrvValue.Width = 100;
            // 
            // chSetupValue
            // 
            this.chSetupValue.Text = "Value";
            this.chSetupValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chSetupValue.Width = 100;
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            // 
            // rbTabParam
            // 
            this.rbTabParam.Panels.Add(this.ribbonPanel1);
            this.rbTabParam.Text = "Parameter";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.Text = "ribbonPanel1";
            // 
            // cmsAxis
            // 
            this.cmsAxis.Name = "cmsAxis";
            this.cmsAxis.Size = new System.Drawing.Size(61, 4);
            // 
            // formServoTune
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1084, 562);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formServoTune";
            this.Text = "Servo Tune";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formServoTune_FormClosing);
            this.Load += new System.EventHandler(this.formServoTune_Load);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpAxis.ResumeLayout(false);
            this.tlpAxis.PerformLayout();
            this.tlpSearch.ResumeLayout(false);
            this.tlpSearch.PerformLayout();
            this.scMenu.Panel1.ResumeLayout(false);
            this.scMenu.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMenu)).EndInit();
            this.scMenu.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.scParam.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scParam)).EndInit();
            this.scParam.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnReadOne;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        public System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.SplitContainer scMenu;
        public CustomTreeView tvwAxisList;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.ProgressBar pgbOne;
        private System.Windows.Forms.ProgressBar pgbAll;
        private System.Windows.Forms.Button btnReadAll;
        private System.Windows.Forms.SplitContainer scParam;
        private System.Windows.Forms.RibbonTab rbTabParam;
        private System.Windows.Forms.RibbonPanel ribbonPanel1;
        private System.Windows.Forms.Button btnWriteOne;
        private System.Windows.Forms.ProgressBar pgbWriteOneAll;
        private System.Windows.Forms.Button btnWriteOne_All;
        private System.Windows.Forms.Button btnWriteAll_All;
        private System.Windows.Forms.ProgressBar pgbWriteAllAll;
        private System.Windows.Forms.Button btnEEPWriteAll;
        private System.Windows.Forms.ProgressBar pgbEEPAll;
        private System.Windows.Forms.Button btnEEPWriteOne;
        private System.Windows.Forms.ProgressBar pgbEEPOne;
        public System.Windows.Forms.ListView lvwParam;
        private System.Windows.Forms.ColumnHeader chAxis;
        private System.Windows.Forms.ColumnHeader chCategory;
        private System.Windows.Forms.ColumnHeader chItem;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chPrvValue;
        private System.Windows.Forms.ColumnHeader chSetupValue;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.CheckBox chkViewAll;
        private System.Windows.Forms.Button btnSaveP;
        private System.Windows.Forms.Button btnLoadP;
        private System.Windows.Forms.Button btnCompareToFile;
        private System.Windows.Forms.Button btnCompareToAxis;
        private System.Windows.Forms.ContextMenuStrip cmsAxis;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.TableLayoutPanel tlpAxis;
        private System.Windows.Forms.TextBox tbxSearch;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.TableLayoutPanel tlpSearch;
    }
}
