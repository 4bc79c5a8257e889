namespace QualeRio.MotionControl
{
    partial class formLatch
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
            this.btnStart = new WelredexControl.MyButton();
            this.lvItem = new WelredexControl.MyListView();
            this.No = new System.Windows.Forms.ColumnHeader();
            this.Time = new System.Windows.Forms.ColumnHeader();
            this.btnSetup = new WelredexControl.MyButton();
            this.btnClear = new WelredexControl.MyButton();
            this.btnStop = new WelredexControl.MyButton();
            this.pgSetup = new WelredexControl.MyPropertyGrid();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
            this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
            this.btnReset = new WelredexControl.MyButton();
            this.t_Latch = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpControl.SuspendLayout();
            this.tlpSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.BackgroundImage = global::QualeRio.Properties.Resources.Start;
            this.btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnStart.Location = new System.Drawing.Point(3, 418);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(201, 94);
            this.btnStart.TabIndex = 218;
            this.btnStart.Tag = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lvItem
            // 
            this.lvItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.No,
            this.Time});
            this.tlpControl.SetColumnSpan(this.lvItem, 2);
            this.lvItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItem.GridLines = true;
            this.lvItem.HideSelection = false;
            this.lvItem.Location = new System.Drawing.Point(3, 3);
            this.lvItem.Name = "lvItem";
            this.lvItem.Size = new System.Drawing.Size(408, 359);
            this.lvItem.TabIndex = 219;
            this.lvItem.UseCompatibleStateImageBehavior = false;
            this.lvItem.View = System.Windows.Forms.View.Details;
            // 
            // No
            // 
            this.No.Text = "No";
            this.No.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.No.Width = 30;
            // 
            // Time
            // 
            this.Time.Text = "Time";
            this.Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Time.Width = 91;
            // 
            // btnSetup
            // 
            this.btnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetup.BackColor = System.Drawing.Color.White;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup.ForeColor = System.Drawing.Color.SlateGray;
            this.btnSetup.Image = global::QualeRio.Properties.Resources.Point_Apply;
            this.btnSetup.Location = new System.Drawing.Point(3, 368);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(128, 44);
            this.btnSetup.TabIndex = 218;
            this.btnSetup.Tag = "Setup";
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.Color.White;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.SlateGray;
            this.btnClear.Image = global::QualeRio.Properties.Resources.Point_Clear;
            this.btnClear.Location = new System.Drawing.Point(210, 368);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(201, 44);
            this.btnClear.TabIndex = 218;
            this.btnClear.Tag = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.BackgroundImage = global::QualeRio.Properties.Resources.Stop;
            this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnStop.Location = new System.Drawing.Point(210, 418);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(201, 94);
            this.btnStop.TabIndex = 218;
            this.btnStop.Tag = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // pgSetup
            // 
            this.tlpSetup.SetColumnSpan(this.pgSetup, 2);
            this.pgSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgSetup.LineColor = System.Drawing.SystemColors.Control;
            this.pgSetup.Location = new System.Drawing.Point(3, 3);
            this.pgSetup.Name = "pgSetup";
            this.pgSetup.Size = new System.Drawing.Size(263, 359);
            this.pgSetup.TabIndex = 225;
            this.pgSetup.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgSetup_PropertyValueChanged);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(6, 6);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tlpControl);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tlpSetup);
            this.scMain.Size = new System.Drawing.Size(698, 515);
            this.scMain.SplitterDistance = 425;
            this.scMain.TabIndex = 3;
            // 
            // tlpControl
            // 
            this.tlpControl.ColumnCount = 3;
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.Controls.Add(this.btnStart, 0, 2);
            this.tlpControl.Controls.Add(this.btnClear, 1, 1);
            this.tlpControl.Controls.Add(this.lvItem, 0, 0);
            this.tlpControl.Controls.Add(this.btnStop, 1, 2);
            this.tlpControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControl.Location = new System.Drawing.Point(0, 0);
            this.tlpControl.Name = "tlpControl";
            this.tlpControl.RowCount = 3;
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.Size = new System.Drawing.Size(425, 515);
            this.tlpControl.TabIndex = 0;
            // 
            // tlpSetup
            // 
            this.tlpSetup.ColumnCount = 2;
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSetup.Controls.Add(this.btnSetup, 0, 1);
            this.tlpSetup.Controls.Add(this.pgSetup, 0, 0);
            this.tlpSetup.Controls.Add(this.btnReset, 1, 1);
            this.tlpSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetup.Location = new System.Drawing.Point(0, 0);
            this.tlpSetup.Name = "tlpSetup";
            this.tlpSetup.RowCount = 3;
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetup.Size = new System.Drawing.Size(269, 515);
            this.tlpSetup.TabIndex = 0;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.BackColor = System.Drawing.Color.White;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReset.ForeColor = System.Drawing.Color.SlateGray;
            this.btnReset.Image = global::QualeRio.Properties.Resources.Point_Reset;
            this.btnReset.Location = new System.Drawing.Point(137, 368);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(129, 44);
            this.btnReset.TabIndex = 218;
            this.btnReset.Tag = "Reset";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // t_Latch
            // 
            this.t_Latch.Tick += new System.EventHandler(this.t_Latch_Tick);
            // 
            // formLatch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(710, 527);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formLatch";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " LATCH";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formLatch_FormClosing);
            this.Load += new System.EventHandler(this.formLatch_Load);
            this.Enter += new System.EventHandler(this.formLatch_MouseEnter);
            this.MouseEnter += new System.EventHandler(this.formLatch_MouseEnter);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpControl.ResumeLayout(false);
            this.tlpSetup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private WelredexControl.MyListView lvItem;
        private WelredexControl.MyButton btnSetup;
        private WelredexControl.MyButton btnClear;
        private System.Windows.Forms.ColumnHeader No;
        private WelredexControl.MyPropertyGrid pgSetup;
        private System.Windows.Forms.ColumnHeader Time;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TableLayoutPanel tlpControl;
        private System.Windows.Forms.TableLayoutPanel tlpSetup;
        private System.Windows.Forms.Timer t_Latch;
        private WelredexControl.MyButton btnReset;
        private WelredexControl.MyButton btnStart;
        private WelredexControl.MyButton btnStop;
    }
}
