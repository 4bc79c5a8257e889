namespace QualeRio
{
    partial class ucLogView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                LogWritter.OnOccurredLogHandler -= AddLog;
                ElvaVia.Log.LogAdded -= AddLibLog;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Info = new System.Windows.Forms.ColumnHeader();
            this.lvLogView = new WelredexControl.MyListView();
            this.Time = new System.Windows.Forms.ColumnHeader();
            this.Channel = new System.Windows.Forms.ColumnHeader();
            this.Code = new System.Windows.Forms.ColumnHeader();
            this.Cmd = new System.Windows.Forms.ColumnHeader();
            this.scLogView = new System.Windows.Forms.SplitContainer();
            this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnErrorFind = new System.Windows.Forms.Button();
            this.lblLogLevel = new System.Windows.Forms.Label();
            this.tbxErrorCode = new System.Windows.Forms.TextBox();
            this.cbxLogLevel = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.scLogView)).BeginInit();
            this.scLogView.Panel1.SuspendLayout();
            this.scLogView.Panel2.SuspendLayout();
            this.scLogView.SuspendLayout();
            this.tlpControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // Info
            // 
            this.Info.Text = "Info";
            this.Info.Width = 351;
            // 
            // lvLogView
            // 
            this.lvLogView.AllowReorder = true;
            this.lvLogView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Time,
            this.Channel,
            this.Code,
            this.Cmd,
            this.Info});
            this.lvLogView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLogView.GridLines = true;
            this.lvLogView.HideSelection = false;
            this.lvLogView.LineColor = System.Drawing.Color.DarkOrange;
            this.lvLogView.Location = new System.Drawing.Point(0, 0);
            this.lvLogView.Name = "lvLogView";
            this.lvLogView.Size = new System.Drawing.Size(736, 555);
            this.lvLogView.TabIndex = 0;
            this.lvLogView.UseCompatibleStateImageBehavior = false;
            this.lvLogView.View = System.Windows.Forms.View.Details;
            // 
            // Time
            // 
            this.Time.Text = "Time";
            this.Time.Width = 100;
            // 
            // Channel
            // 
            this.Channel.Text = "Channel";
            this.Channel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Channel.Width = 80;
            // 
            // Code
            // 
            this.Code.Text = "Code";
            this.Code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Cmd
            // 
            this.Cmd.Text = "Command";
            this.Cmd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Cmd.Width = 120;
            // 
            // scLogView
            // 
            this.scLogView.BackColor = System.Drawing.Color.White;
            this.scLogView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLogView.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scLogView.Location = new System.Drawing.Point(0, 0);
            this.scLogView.Name = "scLogView";
            this.scLogView.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scLogView.Panel1
            // 
            this.scLogView.Panel1.Controls.Add(this.tlpControl);
            // 
            // scLogView.Panel2
            // 
            this.scLogView.Panel2.Controls.Add(this.lvLogView);
            this.scLogView.Size = new System.Drawing.Size(736, 586);
            this.scLogView.SplitterDistance = 27;
            this.scLogView.TabIndex = 2;
            // 
            // tlpControl
            // 
            this.tlpControl.ColumnCount = 7;
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControl.Controls.Add(this.btnClear, 0, 0);
            this.tlpControl.Controls.Add(this.btnErrorFind, 5, 0);
            this.tlpControl.Controls.Add(this.lblLogLevel, 1, 0);
            this.tlpControl.Controls.Add(this.tbxErrorCode, 4, 0);
            this.tlpControl.Controls.Add(this.cbxLogLevel, 2, 0);
            this.tlpControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControl.Location = new System.Drawing.Point(0, 0);
            this.tlpControl.Name = "tlpControl";
            this.tlpControl.RowCount = 1;
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControl.Size = new System.Drawing.Size(736, 27);
            this.tlpControl.TabIndex = 5;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.Color.White;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.DimGray;
            this.btnClear.Image = global::QualeRio.Properties.Resources.MotionPath_Delete;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(3, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(74, 21);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnErrorFind
            // 
            this.btnErrorFind.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnErrorFind.BackColor = System.Drawing.Color.White;
            this.btnErrorFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnErrorFind.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnErrorFind.ForeColor = System.Drawing.Color.DimGray;
            this.btnErrorFind.Image = global::QualeRio.Properties.Resources.MotionPath_Search;
            this.btnErrorFind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnErrorFind.Location = new System.Drawing.Point(493, 3);
            this.btnErrorFind.Name = "btnErrorFind";
            this.btnErrorFind.Size = new System.Drawing.Size(84, 21);
            this.btnErrorFind.TabIndex = 4;
            this.btnErrorFind.Text = "Search";
            this.btnErrorFind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnErrorFind.UseVisualStyleBackColor = false;
            this.btnErrorFind.Click += new System.EventHandler(this.btnErrorFind_Click);
            // 
            // lblLogLevel
            // 
            this.lblLogLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLogLevel.AutoSize = true;
            this.lblLogLevel.Location = new System.Drawing.Point(83, 3);
            this.lblLogLevel.Margin = new System.Windows.Forms.Padding(3);
            this.lblLogLevel.Name = "lblLogLevel";
            this.lblLogLevel.Size = new System.Drawing.Size(84, 21);
            this.lblLogLevel.TabIndex = 0;
            this.lblLogLevel.Text = "Log Level ";
            this.lblLogLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxErrorCode
            // 
            this.tbxErrorCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxErrorCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxErrorCode.Location = new System.Drawing.Point(393, 3);
            this.tbxErrorCode.Name = "tbxErrorCode";
            this.tbxErrorCode.Size = new System.Drawing.Size(94, 21);
            this.tbxErrorCode.TabIndex = 3;
            this.tbxErrorCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxErrorCode_KeyPress);
            // 
            // cbxLogLevel
            // 
            this.cbxLogLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLogLevel.BackColor = System.Drawing.Color.Gainsboro;
            this.cbxLogLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLogLevel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxLogLevel.FormattingEnabled = true;
            this.cbxLogLevel.Items.AddRange(new object[] {
            "0 : NONE",
            "1 : Log only when error occured",
            "2 : Log errors and infos",
            "3 : Log when command function applied",
            "4 : Log when Setup changed",
            "5 : Log ALL Include monitoring"});
            this.cbxLogLevel.Location = new System.Drawing.Point(173, 3);
            this.cbxLogLevel.Name = "cbxLogLevel";
            this.cbxLogLevel.Size = new System.Drawing.Size(194, 20);
            this.cbxLogLevel.TabIndex = 1;
            this.cbxLogLevel.SelectedIndexChanged += new System.EventHandler(this.cbxLogLevel_SelectedIndexChanged);
            // 
            // ucLogView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.scLogView);
            this.Name = "ucLogView";
            this.Size = new System.Drawing.Size(736, 586);
            this.Resize += new System.EventHandler(this.ucLogView_Resize);
            this.scLogView.Panel1.ResumeLayout(false);
            this.scLogView.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scLogView)).EndInit();
            this.scLogView.ResumeLayout(false);
            this.tlpControl.ResumeLayout(false);
            this.tlpControl.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ColumnHeader Time;
        private System.Windows.Forms.ColumnHeader Channel;
        private System.Windows.Forms.ColumnHeader Code;
        private System.Windows.Forms.SplitContainer scLogView;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblLogLevel;
        public WelredexControl.MyListView lvLogView;
        private System.Windows.Forms.Button btnErrorFind;
        private System.Windows.Forms.TextBox tbxErrorCode;
        private System.Windows.Forms.ColumnHeader Cmd;
        public System.Windows.Forms.ComboBox cbxLogLevel;
        private System.Windows.Forms.TableLayoutPanel tlpControl;
        private System.Windows.Forms.ColumnHeader Info;
    }
}
