namespace QualeRio.AddMonitor
{
    partial class formReadDll
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                if (logInfo != null) logInfo.Dispose();
                if (pipeServer != null) pipeServer.Dispose();
                if (logList != null) logList = null;
                if (tempLogList != null) tempLogList = null;
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scLogView = new System.Windows.Forms.SplitContainer();
            this.scMenu = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.chkStart = new System.Windows.Forms.CheckBox();
            this.chkSetup = new System.Windows.Forms.CheckBox();
            this.chkSearchBox = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnDump = new System.Windows.Forms.Button();
            this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
            this.cbxLogType = new System.Windows.Forms.ComboBox();
            this.lblLogType = new System.Windows.Forms.Label();
            this.cbxLogLevel = new System.Windows.Forms.ComboBox();
            this.tbxPath = new System.Windows.Forms.TextBox();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.lblLogLevel = new System.Windows.Forms.Label();
            this.btnFilePath = new System.Windows.Forms.Button();
            this.chkLatest = new System.Windows.Forms.CheckBox();
            this.lblMemSize = new System.Windows.Forms.Label();
            this.tbxMemSize = new System.Windows.Forms.TextBox();
            this.chkFunctionList = new System.Windows.Forms.CheckBox();
            this.tabLog = new System.Windows.Forms.TabControl();
            this.tabDetail = new System.Windows.Forms.TabPage();
            this.tabSimple = new System.Windows.Forms.TabPage();
            this.statusLog = new System.Windows.Forms.StatusStrip();
            this.lblBufferTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblBuffer = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblBufferFull = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblBlank = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblWrittenLine = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTotalLine = new System.Windows.Forms.ToolStripStatusLabel();
            this.t_Update = new System.Windows.Forms.Timer(this.components);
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
            this.tabLog.SuspendLayout();
            this.statusLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // scLogView
            // 
            this.scLogView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLogView.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scLogView.Location = new System.Drawing.Point(3, 3);
            this.scLogView.Name = "scLogView";
            this.scLogView.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scLogView.Panel1.Controls.Add(this.scMenu);
            this.scLogView.Panel2.BackColor = System.Drawing.Color.White;
            this.scLogView.Panel2.Controls.Add(this.tabLog);
            this.scLogView.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.scLogView.Size = new System.Drawing.Size(778, 733);
            this.scLogView.SplitterDistance = 207;
            this.scLogView.TabIndex = 2;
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
            this.scMenu.Size = new System.Drawing.Size(778, 207);
            this.scMenu.SplitterDistance = 70;
            this.scMenu.TabIndex = 2;
            // 
            // tlpMenu
            // 
            this.tlpMenu.BackColor = System.Drawing.Color.White;
            this.tlpMenu.ColumnCount = 5;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.Controls.Add(this.chkStart, 0, 0);
            this.tlpMenu.Controls.Add(this.chkSetup, 4, 0);
            this.tlpMenu.Controls.Add(this.chkSearchBox, 1, 0);
            this.tlpMenu.Controls.Add(this.btnClear, 2, 0);
            this.tlpMenu.Controls.Add(this.btnDump, 3, 0);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 1;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Size = new System.Drawing.Size(778, 70);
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
            this.chkStart.Image = global::QualeRio.Properties.Resources.Tool_Logging;
            this.chkStart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkStart.Location = new System.Drawing.Point(3, 3);
            this.chkStart.Name = "chkStart";
            this.chkStart.Size = new System.Drawing.Size(149, 64);
            this.chkStart.TabIndex = 4;
            this.chkStart.Tag = "Start";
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
            this.chkSetup.Image = global::QualeRio.Properties.Resources.Tool_Setup;
            this.chkSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkSetup.Location = new System.Drawing.Point(623, 3);
            this.chkSetup.Name = "chkSetup";
            this.chkSetup.Size = new System.Drawing.Size(152, 64);
            this.chkSetup.TabIndex = 4;
            this.chkSetup.Tag = "Setup";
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
            this.chkSearchBox.Image = global::QualeRio.Properties.Resources.Tool_DLLs;
            this.chkSearchBox.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkSearchBox.Location = new System.Drawing.Point(158, 3);
            this.chkSearchBox.Name = "chkSearchBox";
            this.chkSearchBox.Size = new System.Drawing.Size(149, 64);
            this.chkSearchBox.TabIndex = 4;
            this.chkSearchBox.Tag = "Search";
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
            this.btnClear.Image = global::QualeRio.Properties.Resources.Dispose;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClear.Location = new System.Drawing.Point(313, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(149, 64);
            this.btnClear.TabIndex = 5;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDump
            // 
            this.btnDump.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDump.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnDump.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDump.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.btnDump.ForeColor = System.Drawing.Color.Black;
            this.btnDump.Image = global::QualeRio.Properties.Resources.Trace_Register;
            this.btnDump.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDump.Location = new System.Drawing.Point(468, 3);
            this.btnDump.Name = "btnDump";
            this.btnDump.Size = new System.Drawing.Size(149, 64);
            this.btnDump.TabIndex = 5;
            this.btnDump.Tag = "Dump";
            this.btnDump.Text = "Dump";
            this.btnDump.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDump.UseVisualStyleBackColor = true;
            this.btnDump.Click += new System.EventHandler(this.btnDump_Click);
            // 
            // tlpSetup
            // 
            this.tlpSetup.BackColor = System.Drawing.Color.White;
            this.tlpSetup.ColumnCount = 4;
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpSetup.Controls.Add(this.cbxLogType, 1, 0);
            this.tlpSetup.Controls.Add(this.lblLogType, 0, 0);
            this.tlpSetup.Controls.Add(this.cbxLogLevel, 1, 1);
            this.tlpSetup.Controls.Add(this.tbxPath, 1, 2);
            this.tlpSetup.Controls.Add(this.lblFilePath, 0, 2);
            this.tlpSetup.Controls.Add(this.lblLogLevel, 0, 1);
            this.tlpSetup.Controls.Add(this.btnFilePath, 2, 2);
            this.tlpSetup.Controls.Add(this.chkLatest, 0, 4);
            this.tlpSetup.Controls.Add(this.lblMemSize, 0, 3);
            this.tlpSetup.Controls.Add(this.tbxMemSize, 1, 3);
            this.tlpSetup.Controls.Add(this.chkFunctionList, 3, 0);
            this.tlpSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetup.Location = new System.Drawing.Point(3, 3);
            this.tlpSetup.Name = "tlpSetup";
            this.tlpSetup.RowCount = 5;
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetup.Size = new System.Drawing.Size(772, 127);
            this.tlpSetup.TabIndex = 0;
            // 
            // cbxLogType
            // 
            this.cbxLogType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSetup.SetColumnSpan(this.cbxLogType, 2);
            this.cbxLogType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLogType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxLogType.FormattingEnabled = true;
            this.cbxLogType.Items.AddRange(new object[] {
            "0 : File",
            "1 : TraceViewer",
            "2 : LogViewer",
            "3 : Memory"});
            this.cbxLogType.Location = new System.Drawing.Point(157, 3);
            this.cbxLogType.Name = "cbxLogType";
            this.cbxLogType.Size = new System.Drawing.Size(456, 20);
            this.cbxLogType.TabIndex = 1;
            this.cbxLogType.SelectedIndexChanged += new System.EventHandler(this.cbxLogType_SelectedIndexChanged);
            // 
            // lblLogType
            // 
            this.lblLogType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLogType.AutoSize = true;
            this.lblLogType.Location = new System.Drawing.Point(3, 0);
            this.lblLogType.Name = "lblLogType";
            this.lblLogType.Size = new System.Drawing.Size(148, 25);
            this.lblLogType.TabIndex = 0;
            this.lblLogType.Text = "LogType";
            this.lblLogType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxLogLevel
            // 
            this.tlpSetup.SetColumnSpan(this.cbxLogLevel, 2);
            this.cbxLogLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxLogLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLogLevel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxLogLevel.FormattingEnabled = true;
            this.cbxLogLevel.Items.AddRange(new object[] {
            "Level 0 : Disable",
            "Level 1 : Only Error",
            "Level 2 : Only Command Function",
            "Level 3 : Except for some or Included",
            "Level 4 : All Function"});
            this.cbxLogLevel.Location = new System.Drawing.Point(157, 28);
            this.cbxLogLevel.Name = "cbxLogLevel";
            this.cbxLogLevel.Size = new System.Drawing.Size(456, 20);
            this.cbxLogLevel.TabIndex = 1;
            this.cbxLogLevel.SelectedIndexChanged += new System.EventHandler(this.cbxLogLevel_SelectedIndexChanged);
            // 
            // tbxPath
            // 
            this.tbxPath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPath.Enabled = false;
            this.tbxPath.Location = new System.Drawing.Point(157, 53);
            this.tbxPath.Name = "tbxPath";
            this.tbxPath.Size = new System.Drawing.Size(410, 21);
            this.tbxPath.TabIndex = 5;
            // 
            // lblFilePath
            // 
            this.lblFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFilePath.AutoSize = true;
            this.lblFilePath.Location = new System.Drawing.Point(3, 50);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(148, 25);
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
            this.lblLogLevel.Size = new System.Drawing.Size(148, 25);
            this.lblLogLevel.TabIndex = 0;
            this.lblLogLevel.Text = "Log Level";
            this.lblLogLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFilePath
            // 
            this.btnFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilePath.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnFilePath.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFilePath.Location = new System.Drawing.Point(573, 53);
            this.btnFilePath.Name = "btnFilePath";
            this.btnFilePath.Size = new System.Drawing.Size(40, 19);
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
            this.tlpSetup.SetColumnSpan(this.chkLatest, 4);
            this.chkLatest.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkLatest.Location = new System.Drawing.Point(36, 103);
            this.chkLatest.Margin = new System.Windows.Forms.Padding(36, 3, 3, 3);
            this.chkLatest.Name = "chkLatest";
            this.chkLatest.Size = new System.Drawing.Size(733, 21);
            this.chkLatest.TabIndex = 8;
            this.chkLatest.Text = "Display the recent logs when stopped.";
            this.chkLatest.UseVisualStyleBackColor = true;
            this.chkLatest.CheckedChanged += new System.EventHandler(this.chkLatest_CheckedChanged);
            // 
            // lblMemSize
            // 
            this.lblMemSize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMemSize.AutoSize = true;
            this.lblMemSize.Location = new System.Drawing.Point(3, 75);
            this.lblMemSize.Name = "lblMemSize";
            this.lblMemSize.Size = new System.Drawing.Size(148, 25);
            this.lblMemSize.TabIndex = 0;
            this.lblMemSize.Text = "Memory Size";
            this.lblMemSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxMemSize
            // 
            this.tbxMemSize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxMemSize.Location = new System.Drawing.Point(157, 78);
            this.tbxMemSize.Name = "tbxMemSize";
            this.tbxMemSize.Size = new System.Drawing.Size(410, 21);
            this.tbxMemSize.TabIndex = 5;
            this.tbxMemSize.TextChanged += new System.EventHandler(this.tbxMemSize_TextChanged);
            // 
            // chkFunctionList
            // 
            this.chkFunctionList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFunctionList.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFunctionList.AutoSize = true;
            this.chkFunctionList.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkFunctionList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFunctionList.Font = new System.Drawing.Font("굴림", 9F);
            this.chkFunctionList.ForeColor = System.Drawing.Color.Black;
            this.chkFunctionList.Image = global::QualeRio.Properties.Resources.Dock_Motion;
            this.chkFunctionList.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkFunctionList.Location = new System.Drawing.Point(619, 3);
            this.chkFunctionList.Name = "chkFunctionList";
            this.tlpSetup.SetRowSpan(this.chkFunctionList, 3);
            this.chkFunctionList.Size = new System.Drawing.Size(150, 69);
            this.chkFunctionList.TabIndex = 4;
            this.chkFunctionList.Tag = "Start";
            this.chkFunctionList.Text = "Function List";
            this.chkFunctionList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkFunctionList.UseVisualStyleBackColor = true;
            this.chkFunctionList.CheckedChanged += new System.EventHandler(this.chkFunctionList_CheckedChanged);
            // 
            // tabLog
            // 
            this.tabLog.Controls.Add(this.tabDetail);
            this.tabLog.Controls.Add(this.tabSimple);
            this.tabLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLog.Location = new System.Drawing.Point(3, 3);
            this.tabLog.Multiline = true;
            this.tabLog.Name = "tabLog";
            this.tabLog.Padding = new System.Drawing.Point(0, 0);
            this.tabLog.SelectedIndex = 0;
            this.tabLog.Size = new System.Drawing.Size(772, 516);
            this.tabLog.TabIndex = 9;
            // 
            // tabDetail
            // 
            this.tabDetail.Location = new System.Drawing.Point(4, 22);
            this.tabDetail.Margin = new System.Windows.Forms.Padding(0);
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tabDetail.Size = new System.Drawing.Size(764, 490);
            this.tabDetail.TabIndex = 0;
            this.tabDetail.Text = "Detail View";
            this.tabDetail.UseVisualStyleBackColor = true;
            // 
            // tabSimple
            // 
            this.tabSimple.Location = new System.Drawing.Point(4, 22);
            this.tabSimple.Name = "tabSimple";
            this.tabSimple.Padding = new System.Windows.Forms.Padding(3);
            this.tabSimple.Size = new System.Drawing.Size(764, 490);
            this.tabSimple.TabIndex = 1;
            this.tabSimple.Text = "Simple View";
            this.tabSimple.UseVisualStyleBackColor = true;
            // 
            // statusLog
            // 
            this.statusLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblBufferTitle,
            this.lblBuffer,
            this.toolStripStatusLabel3,
            this.lblBufferFull,
            this.lblBlank,
            this.toolStripStatusLabel6,
            this.lblWrittenLine,
            this.toolStripStatusLabel8,
            this.lblTotalLine});
            this.statusLog.Location = new System.Drawing.Point(3, 736);
            this.statusLog.Name = "statusLog";
            this.statusLog.Size = new System.Drawing.Size(778, 22);
            this.statusLog.TabIndex = 3;
            this.statusLog.Text = "statusStrip1";
            // 
            // lblBufferTitle
            // 
            this.lblBufferTitle.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBufferTitle.Name = "lblBufferTitle";
            this.lblBufferTitle.Size = new System.Drawing.Size(58, 17);
            this.lblBufferTitle.Text = " Buffer   ";
            // 
            // lblBuffer
            // 
            this.lblBuffer.Name = "lblBuffer";
            this.lblBuffer.Size = new System.Drawing.Size(14, 17);
            this.lblBuffer.Text = "0";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(20, 17);
            this.toolStripStatusLabel3.Text = " / ";
            // 
            // lblBufferFull
            // 
            this.lblBufferFull.Name = "lblBufferFull";
            this.lblBufferFull.Size = new System.Drawing.Size(14, 17);
            this.lblBufferFull.Text = "0";
            // 
            // lblBlank
            // 
            this.lblBlank.Name = "lblBlank";
            this.lblBlank.Size = new System.Drawing.Size(569, 17);
            this.lblBlank.Spring = true;
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(40, 17);
            this.toolStripStatusLabel6.Text = "Log   ";
            // 
            // lblWrittenLine
            // 
            this.lblWrittenLine.Name = "lblWrittenLine";
            this.lblWrittenLine.Size = new System.Drawing.Size(14, 17);
            this.lblWrittenLine.Text = "0";
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(20, 17);
            this.toolStripStatusLabel8.Text = " / ";
            // 
            // lblTotalLine
            // 
            this.lblTotalLine.Name = "lblTotalLine";
            this.lblTotalLine.Size = new System.Drawing.Size(14, 17);
            this.lblTotalLine.Text = "0";
            // 
            // t_Update
            // 
            this.t_Update.Enabled = true;
            this.t_Update.Interval = 50;
            this.t_Update.Tick += new System.EventHandler(this.t_Update_Tick);
            // 
            // formReadDll
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 761);
            this.Controls.Add(this.scLogView);
            this.Controls.Add(this.statusLog);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formReadDll";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = " DLL Log";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formReadDll_FormClosing);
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
            this.tabLog.ResumeLayout(false);
            this.statusLog.ResumeLayout(false);
            this.statusLog.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.SplitContainer scLogView;
        private System.Windows.Forms.SplitContainer scMenu;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.CheckBox chkStart;
        private System.Windows.Forms.CheckBox chkSetup;
        private System.Windows.Forms.CheckBox chkSearchBox;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnDump;
        private System.Windows.Forms.TableLayoutPanel tlpSetup;
        private System.Windows.Forms.ComboBox cbxLogType;
        private System.Windows.Forms.Label lblLogType;
        private System.Windows.Forms.ComboBox cbxLogLevel;
        private System.Windows.Forms.TextBox tbxPath;
        private System.Windows.Forms.Label lblFilePath;
        private System.Windows.Forms.Label lblLogLevel;
        private System.Windows.Forms.Button btnFilePath;
        private System.Windows.Forms.CheckBox chkLatest;
        private System.Windows.Forms.Label lblMemSize;
        private System.Windows.Forms.TextBox tbxMemSize;
        private System.Windows.Forms.TabControl tabLog;
        private System.Windows.Forms.TabPage tabDetail;
        private System.Windows.Forms.TabPage tabSimple;
        private System.Windows.Forms.CheckBox chkFunctionList;
        private System.Windows.Forms.StatusStrip statusLog;
        private System.Windows.Forms.ToolStripStatusLabel lblBufferTitle;
        private System.Windows.Forms.ToolStripStatusLabel lblBuffer;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel lblBufferFull;
        private System.Windows.Forms.ToolStripStatusLabel lblBlank;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel lblWrittenLine;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel lblTotalLine;
        private System.Windows.Forms.Timer t_Update;
    }
}
