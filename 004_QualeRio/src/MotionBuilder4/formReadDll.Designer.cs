namespace MotionBuilder4
{
    partial class formReadDll
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (pauseEvent != null) pauseEvent.Dispose();
                if (pipeServer != null) pipeServer.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.scLogView = new System.Windows.Forms.SplitContainer();
            this.scMenu = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.chkStart = new System.Windows.Forms.CheckBox();
            this.chkSetup = new System.Windows.Forms.CheckBox();
            this.chkSearchBox = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
            this.lblLogType = new System.Windows.Forms.Label();
            this.edtPath = new System.Windows.Forms.TextBox();
            this.btnFunctionList = new System.Windows.Forms.Button();
            this.cbxLogType = new System.Windows.Forms.ComboBox();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.lblLogLevel = new System.Windows.Forms.Label();
            this.cbxLogLevel = new System.Windows.Forms.ComboBox();
            this.btnFilePath = new System.Windows.Forms.Button();
            this.chkLatest = new System.Windows.Forms.CheckBox();
            this.scLog = new System.Windows.Forms.SplitContainer();
            this.tlpLog = new System.Windows.Forms.TableLayoutPanel();
            this.rtbLog = new System.Windows.Forms.RichTextBox();
            this.lblWrittenLine = new System.Windows.Forms.Label();
            this.lblTotalLine = new System.Windows.Forms.Label();
            this.lblSplit = new System.Windows.Forms.Label();
            this.scSearch = new System.Windows.Forms.SplitContainer();
            this.tlpSearchBox = new System.Windows.Forms.TableLayoutPanel();
            this.cbxSearch = new System.Windows.Forms.ComboBox();
            this.btnSearchNext = new System.Windows.Forms.Button();
            this.btnSearchPrv = new System.Windows.Forms.Button();
            this.btnSearchAll = new System.Windows.Forms.Button();
            this.tlpFindAll = new System.Windows.Forms.TableLayoutPanel();
            this.rtbSearchAll = new System.Windows.Forms.RichTextBox();
            this.lblFindAll = new System.Windows.Forms.Label();
            this.btnFindAllClose = new System.Windows.Forms.Button();
            this.tlpIncludeList = new System.Windows.Forms.TableLayoutPanel();
            this.lvwFunctionList = new CustomListView();
            this.chNo = new System.Windows.Forms.ColumnHeader();
            this.chList = new System.Windows.Forms.ColumnHeader();
            this.lvwIncludeList = new CustomListView();
            this.chNo2 = new System.Windows.Forms.ColumnHeader();
            this.chIncludeList = new System.Windows.Forms.ColumnHeader();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblFunctionList = new System.Windows.Forms.Label();
            this.lblExcludeList = new System.Windows.Forms.Label();
            this.tlpControlBar = new System.Windows.Forms.TableLayoutPanel();
            this.btnRemoveAll = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAddAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLogView)).BeginInit();
            this.scLogView.Panel1.SuspendLayout();
            this.scLogView.Panel2.SuspendLayout();
            this.scLogView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMenu)).BeginInit();
            this.scMenu.Panel1.SuspendLayout();
            this.scMenu.Panel2.SuspendLayout();
            this.scMenu.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            this.tlpSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLog)).BeginInit();
            this.scLog.Panel1.SuspendLayout();
            this.scLog.Panel2.SuspendLayout();
            this.scLog.SuspendLayout();
            this.tlpLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scSearch)).BeginInit();
            this.scSearch.Panel1.SuspendLayout();
            this.scSearch.Panel2.SuspendLayout();
            this.scSearch.SuspendLayout();
            this.tlpSearchBox.SuspendLayout();
            this.tlpFindAll.SuspendLayout();
            this.tlpIncludeList.SuspendLayout();
            this.tlpControlBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            this.scMain.Panel1.Controls.Add(this.scLogView);
            this.scMain.Panel2.Controls.Add(this.tlpIncludeList);
            this.scMain.Size = new System.Drawing.Size(989, 541);
            this.scMain.SplitterDistance = 469;
            this.scMain.TabIndex = 2;
            // 
            // scLogView
            // 
            this.scLogView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLogView.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scLogView.Location = new System.Drawing.Point(0, 0);
            this.scLogView.Name = "scLogView";
            this.scLogView.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scLogView.Panel1.Controls.Add(this.scMenu);
            this.scLogView.Panel2.BackColor = System.Drawing.Color.Silver;
            this.scLogView.Panel2.Controls.Add(this.scLog);
            this.scLogView.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.scLogView.Size = new System.Drawing.Size(469, 541);
            this.scLogView.SplitterDistance = 182;
            this.scLogView.TabIndex = 1;
            // 
            // scMenu
            // 
            this.scMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMenu.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMenu.IsSplitterFixed = true;
            this.scMenu.Location = new System.Drawing.Point(0, 0);
            this.scMenu.Name = "scMenu";
            this.scMenu.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scMenu.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.scMenu.Panel1.Controls.Add(this.tlpMenu);
            this.scMenu.Panel2.BackColor = System.Drawing.Color.Black;
            this.scMenu.Panel2.Controls.Add(this.tlpSetup);
            this.scMenu.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.scMenu.Size = new System.Drawing.Size(469, 182);
            this.scMenu.SplitterDistance = 70;
            this.scMenu.TabIndex = 2;
            // 
            // tlpMenu
            // 
            this.tlpMenu.BackColor = System.Drawing.Color.White;
            this.tlpMenu.ColumnCount = 4;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMenu.Controls.Add(this.chkStart, 0, 0);
            this.tlpMenu.Controls.Add(this.chkSetup, 3, 0);
            this.tlpMenu.Controls.Add(this.chkSearchBox, 1, 0);
            this.tlpMenu.Controls.Add(this.btnClear, 2, 0);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 1;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Size = new System.Drawing.Size(469, 70);
            this.tlpMenu.TabIndex = 0;
            // 
            // chkStart
            // 
            this.chkStart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkStart.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkStart.AutoSize = true;
            this.chkStart.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkStart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkStart.ForeColor = System.Drawing.Color.Black;
            this.chkStart.Image = global::MotionBuilder4.Properties.Resources.ToFile;
            this.chkStart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkStart.Location = new System.Drawing.Point(3, 3);
            this.chkStart.Name = "chkStart";
            this.chkStart.Size = new System.Drawing.Size(111, 64);
            this.chkStart.TabIndex = 4;
            this.chkStart.Text = "Start";
            this.chkStart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkStart.UseVisualStyleBackColor = true;
            this.chkStart.CheckedChanged += new System.EventHandler(this.chkStart_CheckedChanged);
            // 
            // chkSetup
            // 
            this.chkSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSetup.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSetup.AutoSize = true;
            this.chkSetup.BackColor = System.Drawing.Color.White;
            this.chkSetup.Checked = true;
            this.chkSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSetup.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.chkSetup.ForeColor = System.Drawing.Color.Black;
            this.chkSetup.Image = global::MotionBuilder4.Properties.Resources.Setup;
            this.chkSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkSetup.Location = new System.Drawing.Point(354, 3);
            this.chkSetup.Name = "chkSetup";
            this.chkSetup.Size = new System.Drawing.Size(112, 64);
            this.chkSetup.TabIndex = 4;
            this.chkSetup.Text = "Setup";
            this.chkSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkSetup.UseVisualStyleBackColor = false;
            this.chkSetup.CheckedChanged += new System.EventHandler(this.chkSetup_CheckedChanged);
            // 
            // chkSearchBox
            // 
            this.chkSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSearchBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSearchBox.AutoSize = true;
            this.chkSearchBox.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkSearchBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSearchBox.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.chkSearchBox.ForeColor = System.Drawing.Color.Black;
            this.chkSearchBox.Image = global::MotionBuilder4.Properties.Resources.SearchBox;
            this.chkSearchBox.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkSearchBox.Location = new System.Drawing.Point(120, 3);
            this.chkSearchBox.Name = "chkSearchBox";
            this.chkSearchBox.Size = new System.Drawing.Size(111, 64);
            this.chkSearchBox.TabIndex = 4;
            this.chkSearchBox.Text = "Search";
            this.chkSearchBox.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkSearchBox.UseVisualStyleBackColor = true;
            this.chkSearchBox.CheckedChanged += new System.EventHandler(this.chkSearchBox_CheckedChanged);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Image = global::MotionBuilder4.Properties.Resources.Dispose;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClear.Location = new System.Drawing.Point(237, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(111, 64);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // tlpSetup
            // 
            this.tlpSetup.BackColor = System.Drawing.Color.White;
            this.tlpSetup.ColumnCount = 5;
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.75F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetup.Controls.Add(this.lblLogType, 0, 0);
            this.tlpSetup.Controls.Add(this.edtPath, 1, 2);
            this.tlpSetup.Controls.Add(this.btnFunctionList, 4, 0);
            this.tlpSetup.Controls.Add(this.cbxLogType, 1, 0);
            this.tlpSetup.Controls.Add(this.lblFilePath, 0, 2);
            this.tlpSetup.Controls.Add(this.lblLogLevel, 0, 1);
            this.tlpSetup.Controls.Add(this.cbxLogLevel, 1, 1);
            this.tlpSetup.Controls.Add(this.btnFilePath, 3, 2);
            this.tlpSetup.Controls.Add(this.chkLatest, 0, 3);
            this.tlpSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetup.Location = new System.Drawing.Point(3, 3);
            this.tlpSetup.Name = "tlpSetup";
            this.tlpSetup.RowCount = 4;
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.Size = new System.Drawing.Size(463, 102);
            this.tlpSetup.TabIndex = 0;
            // 
            // lblLogType
            // 
            this.lblLogType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLogType.AutoSize = true;
            this.lblLogType.Location = new System.Drawing.Point(3, 0);
            this.lblLogType.Name = "lblLogType";
            this.lblLogType.Size = new System.Drawing.Size(109, 25);
            this.lblLogType.TabIndex = 0;
            this.lblLogType.Text = "LogType";
            this.lblLogType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtPath
            // 
            this.edtPath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSetup.SetColumnSpan(this.edtPath, 2);
            this.edtPath.Enabled = false;
            this.edtPath.Location = new System.Drawing.Point(118, 53);
            this.edtPath.Name = "edtPath";
            this.edtPath.Size = new System.Drawing.Size(195, 21);
            this.edtPath.TabIndex = 5;
            // 
            // btnFunctionList
            // 
            this.btnFunctionList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFunctionList.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnFunctionList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFunctionList.Image = global::MotionBuilder4.Properties.Resources.Style_Motion;
            this.btnFunctionList.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFunctionList.Location = new System.Drawing.Point(347, 3);
            this.btnFunctionList.Name = "btnFunctionList";
            this.tlpSetup.SetRowSpan(this.btnFunctionList, 3);
            this.btnFunctionList.Size = new System.Drawing.Size(113, 69);
            this.btnFunctionList.TabIndex = 7;
            this.btnFunctionList.Text = "Function List";
            this.btnFunctionList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFunctionList.UseVisualStyleBackColor = true;
            this.btnFunctionList.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // cbxLogType
            // 
            this.cbxLogType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSetup.SetColumnSpan(this.cbxLogType, 3);
            this.cbxLogType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLogType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxLogType.FormattingEnabled = true;
            this.cbxLogType.Items.AddRange(new object[] {
            "0 : File",
            "1 : TraceViewer",
            "2 : LogViewer",
            "3 : LogViewerToFile"});
            this.cbxLogType.Location = new System.Drawing.Point(118, 3);
            this.cbxLogType.Name = "cbxLogType";
            this.cbxLogType.Size = new System.Drawing.Size(223, 20);
            this.cbxLogType.TabIndex = 1;
            this.cbxLogType.SelectedIndexChanged += new System.EventHandler(this.cbxLogType_SelectedIndexChanged);
            // 
            // lblFilePath
            // 
            this.lblFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFilePath.AutoSize = true;
            this.lblFilePath.Location = new System.Drawing.Point(3, 50);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(109, 25);
            this.lblFilePath.TabIndex = 0;
            this.lblFilePath.Text = "File Path";
            this.lblFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLogLevel
            // 
            this.lblLogLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLogLevel.AutoSize = true;
            this.lblLogLevel.BackColor = System.Drawing.Color.White;
            this.lblLogLevel.Location = new System.Drawing.Point(3, 25);
            this.lblLogLevel.Name = "lblLogLevel";
            this.lblLogLevel.Size = new System.Drawing.Size(109, 25);
            this.lblLogLevel.TabIndex = 0;
            this.lblLogLevel.Text = "Log Level";
            this.lblLogLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxLogLevel
            // 
            this.cbxLogLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSetup.SetColumnSpan(this.cbxLogLevel, 3);
            this.cbxLogLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLogLevel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxLogLevel.FormattingEnabled = true;
            this.cbxLogLevel.Items.AddRange(new object[] {
            "Level 0 : Disable",
            "Level 1 : Only Error",
            "Level 2 : Only Command Function",
            "Level 3 : Except for some or Included",
            "Level 4 : All Function"});
            this.cbxLogLevel.Location = new System.Drawing.Point(118, 28);
            this.cbxLogLevel.Name = "cbxLogLevel";
            this.cbxLogLevel.Size = new System.Drawing.Size(223, 20);
            this.cbxLogLevel.TabIndex = 1;
            this.cbxLogLevel.SelectedIndexChanged += new System.EventHandler(this.cmbLogLevel_SelectedIndexChanged);
            // 
            // btnFilePath
            // 
            this.btnFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilePath.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnFilePath.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFilePath.Location = new System.Drawing.Point(319, 53);
            this.btnFilePath.Name = "btnFilePath";
            this.btnFilePath.Size = new System.Drawing.Size(22, 19);
            this.btnFilePath.TabIndex = 6;
            this.btnFilePath.Text = "...";
            this.btnFilePath.UseVisualStyleBackColor = true;
            this.btnFilePath.Click += new System.EventHandler(this.btnFilePath_Click);
            // 
            // chkLatest
            // 
            this.chkLatest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLatest.AutoSize = true;
            this.chkLatest.Checked = true;
            this.chkLatest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tlpSetup.SetColumnSpan(this.chkLatest, 5);
            this.chkLatest.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkLatest.Location = new System.Drawing.Point(36, 78);
            this.chkLatest.Margin = new System.Windows.Forms.Padding(36, 3, 3, 3);
            this.chkLatest.Name = "chkLatest";
            this.chkLatest.Size = new System.Drawing.Size(424, 21);
            this.chkLatest.TabIndex = 8;
            this.chkLatest.Text = "When stopped, only the recent log is displayed.";
            this.chkLatest.UseVisualStyleBackColor = true;
            // 
            // scLog
            // 
            this.scLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLog.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scLog.Location = new System.Drawing.Point(3, 3);
            this.scLog.Name = "scLog";
            this.scLog.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scLog.Panel1.Controls.Add(this.tlpLog);
            this.scLog.Panel2.Controls.Add(this.scSearch);
            this.scLog.Size = new System.Drawing.Size(463, 349);
            this.scLog.SplitterDistance = 180;
            this.scLog.TabIndex = 8;
            // 
            // tlpLog
            // 
            this.tlpLog.ColumnCount = 5;
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLog.Controls.Add(this.rtbLog, 0, 0);
            this.tlpLog.Controls.Add(this.lblWrittenLine, 1, 1);
            this.tlpLog.Controls.Add(this.lblTotalLine, 3, 1);
            this.tlpLog.Controls.Add(this.lblSplit, 2, 1);
            this.tlpLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLog.Location = new System.Drawing.Point(0, 0);
            this.tlpLog.Name = "tlpLog";
            this.tlpLog.RowCount = 2;
            this.tlpLog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLog.Size = new System.Drawing.Size(463, 180);
            this.tlpLog.TabIndex = 8;
            // 
            // rtbLog
            // 
            this.rtbLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlpLog.SetColumnSpan(this.rtbLog, 5);
            this.rtbLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbLog.Location = new System.Drawing.Point(3, 3);
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.Size = new System.Drawing.Size(457, 154);
            this.rtbLog.TabIndex = 7;
            this.rtbLog.Text = "";
            this.rtbLog.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rtbLog_MouseClick);
            // 
            // lblWrittenLine
            // 
            this.lblWrittenLine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWrittenLine.AutoSize = true;
            this.lblWrittenLine.Location = new System.Drawing.Point(286, 160);
            this.lblWrittenLine.Name = "lblWrittenLine";
            this.lblWrittenLine.Size = new System.Drawing.Size(64, 20);
            this.lblWrittenLine.TabIndex = 8;
            this.lblWrittenLine.Text = "0";
            this.lblWrittenLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalLine
            // 
            this.lblTotalLine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalLine.AutoSize = true;
            this.lblTotalLine.Location = new System.Drawing.Point(376, 160);
            this.lblTotalLine.Name = "lblTotalLine";
            this.lblTotalLine.Size = new System.Drawing.Size(64, 20);
            this.lblTotalLine.TabIndex = 9;
            this.lblTotalLine.Text = "0";
            this.lblTotalLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSplit
            // 
            this.lblSplit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSplit.AutoSize = true;
            this.lblSplit.Location = new System.Drawing.Point(356, 160);
            this.lblSplit.Name = "lblSplit";
            this.lblSplit.Size = new System.Drawing.Size(14, 20);
            this.lblSplit.TabIndex = 9;
            this.lblSplit.Text = "/";
            this.lblSplit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scSearch
            // 
            this.scSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSearch.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scSearch.IsSplitterFixed = true;
            this.scSearch.Location = new System.Drawing.Point(0, 0);
            this.scSearch.Name = "scSearch";
            this.scSearch.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scSearch.Panel1.BackColor = System.Drawing.Color.Black;
            this.scSearch.Panel1.Controls.Add(this.tlpSearchBox);
            this.scSearch.Panel2.Controls.Add(this.tlpFindAll);
            this.scSearch.Size = new System.Drawing.Size(463, 165);
            this.scSearch.SplitterDistance = 27;
            this.scSearch.TabIndex = 2;
            // 
            // tlpSearchBox
            // 
            this.tlpSearchBox.ColumnCount = 4;
            this.tlpSearchBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearchBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpSearchBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpSearchBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpSearchBox.Controls.Add(this.cbxSearch, 0, 0);
            this.tlpSearchBox.Controls.Add(this.btnSearchNext, 1, 0);
            this.tlpSearchBox.Controls.Add(this.btnSearchPrv, 2, 0);
            this.tlpSearchBox.Controls.Add(this.btnSearchAll, 3, 0);
            this.tlpSearchBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSearchBox.Location = new System.Drawing.Point(0, 0);
            this.tlpSearchBox.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSearchBox.Name = "tlpSearchBox";
            this.tlpSearchBox.RowCount = 1;
            this.tlpSearchBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearchBox.Size = new System.Drawing.Size(463, 27);
            this.tlpSearchBox.TabIndex = 0;
            // 
            // cbxSearch
            // 
            this.cbxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxSearch.FormattingEnabled = true;
            this.cbxSearch.Location = new System.Drawing.Point(3, 3);
            this.cbxSearch.Name = "cbxSearch";
            this.cbxSearch.Size = new System.Drawing.Size(187, 20);
            this.cbxSearch.TabIndex = 0;
            this.cbxSearch.TextChanged += new System.EventHandler(this.cbxSearch_TextChanged);
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchNext.ForeColor = System.Drawing.Color.White;
            this.btnSearchNext.Location = new System.Drawing.Point(196, 3);
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new System.Drawing.Size(84, 21);
            this.btnSearchNext.TabIndex = 1;
            this.btnSearchNext.Text = "Search ↓";
            this.btnSearchNext.UseVisualStyleBackColor = true;
            this.btnSearchNext.Click += new System.EventHandler(this.btnSearchNext_Click);
            // 
            // btnSearchPrv
            // 
            this.btnSearchPrv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchPrv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchPrv.ForeColor = System.Drawing.Color.White;
            this.btnSearchPrv.Location = new System.Drawing.Point(286, 3);
            this.btnSearchPrv.Name = "btnSearchPrv";
            this.btnSearchPrv.Size = new System.Drawing.Size(84, 21);
            this.btnSearchPrv.TabIndex = 1;
            this.btnSearchPrv.Text = "Search ↑";
            this.btnSearchPrv.UseVisualStyleBackColor = true;
            this.btnSearchPrv.Click += new System.EventHandler(this.btnSearchPrv_Click);
            // 
            // btnSearchAll
            // 
            this.btnSearchAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchAll.ForeColor = System.Drawing.Color.White;
            this.btnSearchAll.Location = new System.Drawing.Point(376, 3);
            this.btnSearchAll.Name = "btnSearchAll";
            this.btnSearchAll.Size = new System.Drawing.Size(84, 21);
            this.btnSearchAll.TabIndex = 1;
            this.btnSearchAll.Text = "Search All";
            this.btnSearchAll.UseVisualStyleBackColor = true;
            this.btnSearchAll.Click += new System.EventHandler(this.btnSearchAll_Click);
            // 
            // tlpFindAll
            // 
            this.tlpFindAll.ColumnCount = 2;
            this.tlpFindAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFindAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpFindAll.Controls.Add(this.rtbSearchAll, 0, 1);
            this.tlpFindAll.Controls.Add(this.lblFindAll, 0, 0);
            this.tlpFindAll.Controls.Add(this.btnFindAllClose, 1, 0);
            this.tlpFindAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFindAll.Location = new System.Drawing.Point(0, 0);
            this.tlpFindAll.Name = "tlpFindAll";
            this.tlpFindAll.RowCount = 2;
            this.tlpFindAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpFindAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFindAll.Size = new System.Drawing.Size(463, 134);
            this.tlpFindAll.TabIndex = 1;
            // 
            // rtbSearchAll
            // 
            this.rtbSearchAll.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlpFindAll.SetColumnSpan(this.rtbSearchAll, 2);
            this.rtbSearchAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbSearchAll.Location = new System.Drawing.Point(3, 25);
            this.rtbSearchAll.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rtbSearchAll.Name = "rtbSearchAll";
            this.rtbSearchAll.Size = new System.Drawing.Size(457, 106);
            this.rtbSearchAll.TabIndex = 0;
            this.rtbSearchAll.Text = "";
            this.rtbSearchAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rtbSearchAll_MouseClick);
            // 
            // lblFindAll
            // 
            this.lblFindAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFindAll.AutoSize = true;
            this.lblFindAll.BackColor = System.Drawing.Color.Silver;
            this.lblFindAll.ForeColor = System.Drawing.Color.Black;
            this.lblFindAll.Location = new System.Drawing.Point(3, 3);
            this.lblFindAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblFindAll.Name = "lblFindAll";
            this.lblFindAll.Size = new System.Drawing.Size(436, 22);
            this.lblFindAll.TabIndex = 1;
            this.lblFindAll.Text = "  Find result";
            this.lblFindAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFindAllClose
            // 
            this.btnFindAllClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFindAllClose.BackColor = System.Drawing.Color.Silver;
            this.btnFindAllClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindAllClose.Font = new System.Drawing.Font("굴림", 7F);
            this.btnFindAllClose.Location = new System.Drawing.Point(445, 3);
            this.btnFindAllClose.Name = "btnFindAllClose";
            this.btnFindAllClose.Size = new System.Drawing.Size(15, 19);
            this.btnFindAllClose.TabIndex = 2;
            this.btnFindAllClose.Text = "X";
            this.btnFindAllClose.UseVisualStyleBackColor = false;
            this.btnFindAllClose.Click += new System.EventHandler(this.btnFindAllClose_Click);
            // 
            // tlpIncludeList
            // 
            this.tlpIncludeList.ColumnCount = 4;
            this.tlpIncludeList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpIncludeList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpIncludeList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpIncludeList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpIncludeList.Controls.Add(this.lvwFunctionList, 0, 1);
            this.tlpIncludeList.Controls.Add(this.lvwIncludeList, 2, 1);
            this.tlpIncludeList.Controls.Add(this.btnOk, 2, 3);
            this.tlpIncludeList.Controls.Add(this.lblFunctionList, 0, 0);
            this.tlpIncludeList.Controls.Add(this.lblExcludeList, 2, 0);
            this.tlpIncludeList.Controls.Add(this.tlpControlBar, 1, 1);
            this.tlpIncludeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpIncludeList.Location = new System.Drawing.Point(0, 0);
            this.tlpIncludeList.Name = "tlpIncludeList";
            this.tlpIncludeList.RowCount = 4;
            this.tlpIncludeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.624708F));
            this.tlpIncludeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 91.37529F));
            this.tlpIncludeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tlpIncludeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tlpIncludeList.Size = new System.Drawing.Size(516, 541);
            this.tlpIncludeList.TabIndex = 0;
            // 
            // lvwFunctionList
            // 
            this.lvwFunctionList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwFunctionList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwFunctionList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNo,
            this.chList});
            this.lvwFunctionList.FullRowSelect = true;
            this.lvwFunctionList.GridLines = true;
            this.lvwFunctionList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwFunctionList.HideSelection = false;
            this.lvwFunctionList.Location = new System.Drawing.Point(3, 43);
            this.lvwFunctionList.Name = "lvwFunctionList";
            this.lvwFunctionList.Size = new System.Drawing.Size(200, 424);
            this.lvwFunctionList.TabIndex = 8;
            this.lvwFunctionList.UseCompatibleStateImageBehavior = false;
            this.lvwFunctionList.View = System.Windows.Forms.View.Details;
            // 
            // chNo
            // 
            this.chNo.Text = "no";
            this.chNo.Width = 40;
            // 
            // chList
            // 
            this.chList.Text = "Function List";
            this.chList.Width = 190;
            // 
            // lvwIncludeList
            // 
            this.lvwIncludeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwIncludeList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwIncludeList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNo2,
            this.chIncludeList});
            this.tlpIncludeList.SetColumnSpan(this.lvwIncludeList, 2);
            this.lvwIncludeList.FullRowSelect = true;
            this.lvwIncludeList.GridLines = true;
            this.lvwIncludeList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwIncludeList.HideSelection = false;
            this.lvwIncludeList.Location = new System.Drawing.Point(312, 43);
            this.lvwIncludeList.Name = "lvwIncludeList";
            this.lvwIncludeList.Size = new System.Drawing.Size(201, 424);
            this.lvwIncludeList.TabIndex = 9;
            this.lvwIncludeList.UseCompatibleStateImageBehavior = false;
            this.lvwIncludeList.View = System.Windows.Forms.View.Details;
            // 
            // chNo2
            // 
            this.chNo2.Text = "no";
            this.chNo2.Width = 40;
            // 
            // chIncludeList
            // 
            this.chIncludeList.Text = "Include List";
            this.chIncludeList.Width = 190;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.Color.SteelBlue;
            this.tlpIncludeList.SetColumnSpan(this.btnOk, 2);
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(312, 484);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(201, 54);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblFunctionList
            // 
            this.lblFunctionList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFunctionList.AutoSize = true;
            this.lblFunctionList.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblFunctionList.Location = new System.Drawing.Point(3, 0);
            this.lblFunctionList.Name = "lblFunctionList";
            this.lblFunctionList.Padding = new System.Windows.Forms.Padding(3);
            this.lblFunctionList.Size = new System.Drawing.Size(200, 40);
            this.lblFunctionList.TabIndex = 11;
            this.lblFunctionList.Text = "Function List";
            this.lblFunctionList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblExcludeList
            // 
            this.lblExcludeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExcludeList.AutoSize = true;
            this.tlpIncludeList.SetColumnSpan(this.lblExcludeList, 2);
            this.lblExcludeList.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblExcludeList.Location = new System.Drawing.Point(312, 0);
            this.lblExcludeList.Name = "lblExcludeList";
            this.lblExcludeList.Padding = new System.Windows.Forms.Padding(3);
            this.lblExcludeList.Size = new System.Drawing.Size(201, 40);
            this.lblExcludeList.TabIndex = 11;
            this.lblExcludeList.Text = "Exclude List";
            this.lblExcludeList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // tlpControlBar
            // 
            this.tlpControlBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpControlBar.ColumnCount = 1;
            this.tlpControlBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControlBar.Controls.Add(this.btnRemoveAll, 0, 5);
            this.tlpControlBar.Controls.Add(this.btnAdd, 0, 1);
            this.tlpControlBar.Controls.Add(this.btnRemove, 0, 4);
            this.tlpControlBar.Controls.Add(this.btnAddAll, 0, 2);
            this.tlpControlBar.Location = new System.Drawing.Point(209, 43);
            this.tlpControlBar.Name = "tlpControlBar";
            this.tlpControlBar.RowCount = 7;
            this.tlpControlBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpControlBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpControlBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpControlBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpControlBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpControlBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpControlBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpControlBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControlBar.Size = new System.Drawing.Size(97, 424);
            this.tlpControlBar.TabIndex = 12;
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveAll.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnRemoveAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveAll.Location = new System.Drawing.Point(12, 306);
            this.btnRemoveAll.Margin = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(73, 48);
            this.btnRemoveAll.TabIndex = 10;
            this.btnRemoveAll.Text = "<<";
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(12, 66);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(73, 48);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = ">";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove.Location = new System.Drawing.Point(12, 246);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(73, 48);
            this.btnRemove.TabIndex = 10;
            this.btnRemove.Text = "<";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddAll.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnAddAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAll.Location = new System.Drawing.Point(12, 126);
            this.btnAddAll.Margin = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(73, 48);
            this.btnAddAll.TabIndex = 10;
            this.btnAddAll.Text = ">>";
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // formReadDll
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(989, 541);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formReadDll";
            this.Text = " DLL Log";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formReadDll_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formReadDll_KeyDown);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.scLogView.Panel1.ResumeLayout(false);
            this.scLogView.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scLogView)).EndInit();
            this.scLogView.ResumeLayout(false);
            this.scMenu.Panel1.ResumeLayout(false);
            this.scMenu.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMenu)).EndInit();
            this.scMenu.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.tlpSetup.ResumeLayout(false);
            this.tlpSetup.PerformLayout();
            this.scLog.Panel1.ResumeLayout(false);
            this.scLog.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scLog)).EndInit();
            this.scLog.ResumeLayout(false);
            this.tlpLog.ResumeLayout(false);
            this.tlpLog.PerformLayout();
            this.scSearch.Panel1.ResumeLayout(false);
            this.scSearch.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSearch)).EndInit();
            this.scSearch.ResumeLayout(false);
            this.tlpSearchBox.ResumeLayout(false);
            this.tlpFindAll.ResumeLayout(false);
            this.tlpFindAll.PerformLayout();
            this.tlpIncludeList.ResumeLayout(false);
            this.tlpIncludeList.PerformLayout();
            this.tlpControlBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblLogLevel;
        private System.Windows.Forms.ComboBox cbxLogLevel;
        private System.Windows.Forms.CheckBox chkStart;
        private System.Windows.Forms.Label lblFilePath;
        private System.Windows.Forms.TextBox edtPath;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.SplitContainer scLogView;
        private System.Windows.Forms.Button btnFilePath;
        private System.Windows.Forms.RichTextBox rtbLog;
        private System.Windows.Forms.Label lblLogType;
        private System.Windows.Forms.ComboBox cbxLogType;
        private System.Windows.Forms.Button btnFunctionList;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TableLayoutPanel tlpIncludeList;
        private CustomListView lvwFunctionList;
        private CustomListView lvwIncludeList;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblFunctionList;
        private System.Windows.Forms.Label lblExcludeList;
        private System.Windows.Forms.TableLayoutPanel tlpControlBar;
        private System.Windows.Forms.Button btnRemoveAll;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAddAll;
        private System.Windows.Forms.ColumnHeader chNo;
        private System.Windows.Forms.ColumnHeader chList;
        private System.Windows.Forms.ColumnHeader chNo2;
        private System.Windows.Forms.ColumnHeader chIncludeList;
        private System.Windows.Forms.SplitContainer scMenu;
        private System.Windows.Forms.CheckBox chkSetup;
        private System.Windows.Forms.TableLayoutPanel tlpSetup;
        private System.Windows.Forms.SplitContainer scLog;
        private System.Windows.Forms.TableLayoutPanel tlpFindAll;
        private System.Windows.Forms.RichTextBox rtbSearchAll;
        private System.Windows.Forms.Label lblFindAll;
        private System.Windows.Forms.Button btnFindAllClose;
        private System.Windows.Forms.SplitContainer scSearch;
        private System.Windows.Forms.TableLayoutPanel tlpSearchBox;
        private System.Windows.Forms.ComboBox cbxSearch;
        private System.Windows.Forms.Button btnSearchNext;
        private System.Windows.Forms.Button btnSearchPrv;
        private System.Windows.Forms.Button btnSearchAll;
        private System.Windows.Forms.CheckBox chkSearchBox;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.CheckBox chkLatest;
        private System.Windows.Forms.TableLayoutPanel tlpLog;
        private System.Windows.Forms.Label lblWrittenLine;
        private System.Windows.Forms.Label lblTotalLine;
        private System.Windows.Forms.Label lblSplit;
    }
}
