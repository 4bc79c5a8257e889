namespace QualeRio.Tool
{
    partial class formPC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formPC));
            this.t_Usage = new System.Windows.Forms.Timer(this.components);
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpTrace = new System.Windows.Forms.TableLayoutPanel();
            this.lvwItem = new WelredexControl.MyListView();
            this.chNo = new System.Windows.Forms.ColumnHeader();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chStart = new System.Windows.Forms.ColumnHeader();
            this.chUsage = new System.Windows.Forms.ColumnHeader();
            this.chMax = new System.Windows.Forms.ColumnHeader();
            this.chAvg = new System.Windows.Forms.ColumnHeader();
            this.chThreshCount = new System.Windows.Forms.ColumnHeader();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblElapsedTime = new System.Windows.Forms.Label();
            this.pgbUpdate = new System.Windows.Forms.ProgressBar();
            this.scSetupLog = new System.Windows.Forms.SplitContainer();
            this.pgSetup = new WelredexControl.MyPropertyGrid();
            this.tlpLog = new System.Windows.Forms.TableLayoutPanel();
            this.lvwLog = new WelredexControl.MyListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnLogClear = new System.Windows.Forms.Button();
            this.chkLogToFile = new System.Windows.Forms.CheckBox();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnTrace = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnLog = new System.Windows.Forms.Button();
            this.btnSetup = new System.Windows.Forms.Button();
            this.t_logging = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpTrace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scSetupLog)).BeginInit();
            this.scSetupLog.Panel1.SuspendLayout();
            this.scSetupLog.Panel2.SuspendLayout();
            this.scSetupLog.SuspendLayout();
            this.tlpLog.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // t_Usage
            // 
            this.t_Usage.Interval = 1000;
            this.t_Usage.Tick += new System.EventHandler(this.t_Usage_Tick);
            // 
            // scMain
            // 
            this.tlpMain.SetColumnSpan(this.scMain, 4);
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(3, 78);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tlpTrace);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.scSetupLog);
            this.scMain.Size = new System.Drawing.Size(1180, 454);
            this.scMain.SplitterDistance = 432;
            this.scMain.TabIndex = 1;
            // 
            // tlpTrace
            // 
            this.tlpTrace.ColumnCount = 4;
            this.tlpTrace.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTrace.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpTrace.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpTrace.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpTrace.Controls.Add(this.lvwItem, 0, 0);
            this.tlpTrace.Controls.Add(this.btnClear, 3, 2);
            this.tlpTrace.Controls.Add(this.lblTime, 1, 2);
            this.tlpTrace.Controls.Add(this.lblElapsedTime, 2, 2);
            this.tlpTrace.Controls.Add(this.pgbUpdate, 0, 1);
            this.tlpTrace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTrace.Location = new System.Drawing.Point(0, 0);
            this.tlpTrace.Name = "tlpTrace";
            this.tlpTrace.RowCount = 3;
            this.tlpTrace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTrace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpTrace.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpTrace.Size = new System.Drawing.Size(432, 454);
            this.tlpTrace.TabIndex = 1;
            // 
            // lvwItem
            // 
            this.lvwItem.AllowReorder = true;
            this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNo,
            this.chName,
            this.chStart,
            this.chUsage,
            this.chMax,
            this.chAvg,
            this.chThreshCount});
            this.tlpTrace.SetColumnSpan(this.lvwItem, 4);
            this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwItem.GridLines = true;
            this.lvwItem.HideSelection = false;
            this.lvwItem.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwItem.Location = new System.Drawing.Point(3, 3);
            this.lvwItem.Name = "lvwItem";
            this.lvwItem.Size = new System.Drawing.Size(426, 412);
            this.lvwItem.TabIndex = 0;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.Details;
            // 
            // chNo
            // 
            this.chNo.Text = "No";
            this.chNo.Width = 30;
            // 
            // chName
            // 
            this.chName.Text = "Name";
            this.chName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chName.Width = 100;
            // 
            // chStart
            // 
            this.chStart.Text = "Start";
            this.chStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chStart.Width = 50;
            // 
            // chUsage
            // 
            this.chUsage.Text = "Usage";
            this.chUsage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chUsage.Width = 50;
            // 
            // chMax
            // 
            this.chMax.Text = "Max";
            this.chMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chMax.Width = 50;
            // 
            // chAvg
            // 
            this.chAvg.Text = "Average";
            this.chAvg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chThreshCount
            // 
            this.chThreshCount.Text = "ThreshCount";
            this.chThreshCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chThreshCount.Width = 80;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.Color.White;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Image = global::QualeRio.Properties.Resources.MotionPath_Delete;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnClear.Location = new System.Drawing.Point(355, 427);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(74, 24);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "Clear ";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblTime
            // 
            this.lblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTime.Location = new System.Drawing.Point(115, 424);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(114, 30);
            this.lblTime.TabIndex = 2;
            this.lblTime.Text = "Elapsed Time : ";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblElapsedTime
            // 
            this.lblElapsedTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblElapsedTime.AutoSize = true;
            this.lblElapsedTime.Location = new System.Drawing.Point(235, 424);
            this.lblElapsedTime.Name = "lblElapsedTime";
            this.lblElapsedTime.Size = new System.Drawing.Size(114, 30);
            this.lblElapsedTime.TabIndex = 2;
            this.lblElapsedTime.Text = "0";
            this.lblElapsedTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pgbUpdate
            // 
            this.tlpTrace.SetColumnSpan(this.pgbUpdate, 4);
            this.pgbUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbUpdate.Location = new System.Drawing.Point(3, 421);
            this.pgbUpdate.Name = "pgbUpdate";
            this.pgbUpdate.Size = new System.Drawing.Size(426, 1);
            this.pgbUpdate.TabIndex = 3;
            // 
            // scSetupLog
            // 
            this.scSetupLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSetupLog.Location = new System.Drawing.Point(0, 0);
            this.scSetupLog.Name = "scSetupLog";
            // 
            // scSetupLog.Panel1
            // 
            this.scSetupLog.Panel1.Controls.Add(this.pgSetup);
            // 
            // scSetupLog.Panel2
            // 
            this.scSetupLog.Panel2.Controls.Add(this.tlpLog);
            this.scSetupLog.Size = new System.Drawing.Size(744, 454);
            this.scSetupLog.SplitterDistance = 353;
            this.scSetupLog.TabIndex = 8;
            // 
            // pgSetup
            // 
            this.pgSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgSetup.LineColor = System.Drawing.SystemColors.Control;
            this.pgSetup.Location = new System.Drawing.Point(0, 0);
            this.pgSetup.Name = "pgSetup";
            this.pgSetup.Size = new System.Drawing.Size(353, 454);
            this.pgSetup.TabIndex = 1;
            this.pgSetup.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgSetup_PropertyValueChanged);
            // 
            // tlpLog
            // 
            this.tlpLog.ColumnCount = 2;
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpLog.Controls.Add(this.lvwLog, 0, 0);
            this.tlpLog.Controls.Add(this.btnLogClear, 1, 1);
            this.tlpLog.Controls.Add(this.chkLogToFile, 0, 1);
            this.tlpLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLog.Location = new System.Drawing.Point(0, 0);
            this.tlpLog.Name = "tlpLog";
            this.tlpLog.RowCount = 2;
            this.tlpLog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpLog.Size = new System.Drawing.Size(387, 454);
            this.tlpLog.TabIndex = 1;
            // 
            // lvwLog
            // 
            this.lvwLog.AllowReorder = true;
            this.lvwLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.tlpLog.SetColumnSpan(this.lvwLog, 2);
            this.lvwLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwLog.GridLines = true;
            this.lvwLog.HideSelection = false;
            this.lvwLog.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwLog.Location = new System.Drawing.Point(3, 3);
            this.lvwLog.Name = "lvwLog";
            this.lvwLog.Size = new System.Drawing.Size(381, 418);
            this.lvwLog.TabIndex = 0;
            this.lvwLog.UseCompatibleStateImageBehavior = false;
            this.lvwLog.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No";
            this.columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Time";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Info";
            this.columnHeader3.Width = 150;
            // 
            // btnLogClear
            // 
            this.btnLogClear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogClear.BackColor = System.Drawing.Color.White;
            this.btnLogClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLogClear.ForeColor = System.Drawing.Color.Black;
            this.btnLogClear.Image = global::QualeRio.Properties.Resources.MotionPath_Delete;
            this.btnLogClear.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnLogClear.Location = new System.Drawing.Point(310, 427);
            this.btnLogClear.Name = "btnLogClear";
            this.btnLogClear.Size = new System.Drawing.Size(74, 24);
            this.btnLogClear.TabIndex = 1;
            this.btnLogClear.Text = "Clear ";
            this.btnLogClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLogClear.UseVisualStyleBackColor = false;
            this.btnLogClear.Click += new System.EventHandler(this.btnLogClear_Click);
            // 
            // chkLogToFile
            // 
            this.chkLogToFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkLogToFile.AutoSize = true;
            this.chkLogToFile.Location = new System.Drawing.Point(12, 427);
            this.chkLogToFile.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.chkLogToFile.Name = "chkLogToFile";
            this.chkLogToFile.Size = new System.Drawing.Size(88, 24);
            this.chkLogToFile.TabIndex = 2;
            this.chkLogToFile.Text = "Log To File";
            this.chkLogToFile.UseVisualStyleBackColor = true;
            this.chkLogToFile.CheckedChanged += new System.EventHandler(this.chkLogToFile_CheckedChanged);
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.Controls.Add(this.btnTrace, 0, 0);
            this.tlpMain.Controls.Add(this.scMain, 0, 1);
            this.tlpMain.Controls.Add(this.btnClose, 3, 0);
            this.tlpMain.Controls.Add(this.btnLog, 2, 0);
            this.tlpMain.Controls.Add(this.btnSetup, 1, 0);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 3);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(1186, 535);
            this.tlpMain.TabIndex = 6;
            // 
            // btnTrace
            // 
            this.btnTrace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTrace.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnTrace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrace.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTrace.ForeColor = System.Drawing.Color.Black;
            this.btnTrace.Image = ((System.Drawing.Image)(resources.GetObject("btnTrace.Image")));
            this.btnTrace.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTrace.Location = new System.Drawing.Point(3, 3);
            this.btnTrace.Name = "btnTrace";
            this.btnTrace.Size = new System.Drawing.Size(290, 69);
            this.btnTrace.TabIndex = 0;
            this.btnTrace.Text = "Trace";
            this.btnTrace.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTrace.UseVisualStyleBackColor = true;
            this.btnTrace.Click += new System.EventHandler(this.ModeChange);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Enabled = false;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Image = global::QualeRio.Properties.Resources.Close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(891, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(292, 69);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnLog
            // 
            this.btnLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLog.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLog.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLog.ForeColor = System.Drawing.Color.Black;
            this.btnLog.Image = ((System.Drawing.Image)(resources.GetObject("btnLog.Image")));
            this.btnLog.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnLog.Location = new System.Drawing.Point(595, 3);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(290, 69);
            this.btnLog.TabIndex = 2;
            this.btnLog.Text = "Log";
            this.btnLog.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLog.UseVisualStyleBackColor = true;
            this.btnLog.Click += new System.EventHandler(this.ModeChange);
            // 
            // btnSetup
            // 
            this.btnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetup.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup.ForeColor = System.Drawing.Color.Black;
            this.btnSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnSetup.Image")));
            this.btnSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSetup.Location = new System.Drawing.Point(299, 3);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(290, 69);
            this.btnSetup.TabIndex = 1;
            this.btnSetup.Text = "Setup";
            this.btnSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new System.EventHandler(this.ModeChange);
            // 
            // t_logging
            // 
            this.t_logging.Interval = 60000;
            this.t_logging.Tick += new System.EventHandler(this.t_logging_Tick);
            // 
            // formPC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1192, 541);
            this.CloseButton = false;
            this.Controls.Add(this.tlpMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formPC";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "System Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formPC_FormClosing);
            this.Load += new System.EventHandler(this.formPC_Load);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpTrace.ResumeLayout(false);
            this.tlpTrace.PerformLayout();
            this.scSetupLog.Panel1.ResumeLayout(false);
            this.scSetupLog.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSetupLog)).EndInit();
            this.scSetupLog.ResumeLayout(false);
            this.tlpLog.ResumeLayout(false);
            this.tlpLog.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private WelredexControl.MyListView lvwItem;
        private System.Windows.Forms.ColumnHeader chNo;
        private System.Windows.Forms.ColumnHeader chUsage;
        private System.Windows.Forms.Timer t_Usage;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chMax;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Button btnTrace;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnLog;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.SplitContainer scSetupLog;
        private WelredexControl.MyListView lvwLog;
        private System.Windows.Forms.ColumnHeader chThreshCount;
        private System.Windows.Forms.TableLayoutPanel tlpTrace;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblElapsedTime;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private WelredexControl.MyPropertyGrid pgSetup;
        private System.Windows.Forms.ColumnHeader chAvg;
        private System.Windows.Forms.TableLayoutPanel tlpLog;
        private System.Windows.Forms.Button btnLogClear;
        private System.Windows.Forms.ProgressBar pgbUpdate;
        private System.Windows.Forms.ColumnHeader chStart;
        private System.Windows.Forms.Timer t_logging;
        private System.Windows.Forms.CheckBox chkLogToFile;
    }
}
