namespace QualeRio.Monitor
{
    partial class formMotor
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlServoList = new System.Windows.Forms.Panel();
            this.tlpServoList = new System.Windows.Forms.TableLayoutPanel();
            this.t_ServoList = new System.Windows.Forms.Timer(this.components);
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpAxisSelect = new System.Windows.Forms.TableLayoutPanel();
            this.btnAxisLeft = new System.Windows.Forms.Button();
            this.btnAxisRight = new System.Windows.Forms.Button();
            this.pnlServoList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpAxisSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlServoList
            // 
            this.pnlServoList.AutoScroll = true;
            this.pnlServoList.BackColor = System.Drawing.Color.Transparent;
            this.pnlServoList.Controls.Add(this.tlpServoList);
            this.pnlServoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlServoList.Location = new System.Drawing.Point(0, 0);
            this.pnlServoList.Name = "pnlServoList";
            this.pnlServoList.Size = new System.Drawing.Size(372, 299);
            this.pnlServoList.TabIndex = 0;
            // 
            // tlpServoList
            // 
            this.tlpServoList.AutoSize = true;
            this.tlpServoList.ColumnCount = 1;
            this.tlpServoList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpServoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpServoList.Location = new System.Drawing.Point(0, 0);
            this.tlpServoList.Name = "tlpServoList";
            this.tlpServoList.RowCount = 1;
            this.tlpServoList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpServoList.Size = new System.Drawing.Size(372, 299);
            this.tlpServoList.TabIndex = 0;
            // 
            // t_ServoList
            // 
            this.t_ServoList.Interval = 50;
            this.t_ServoList.Tick += new System.EventHandler(this.t_ServoList_Tick);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scMain.Location = new System.Drawing.Point(6, 6);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scMain.Panel1.Controls.Add(this.pnlServoList);
            this.scMain.Panel2.Controls.Add(this.tlpAxisSelect);
            this.scMain.Size = new System.Drawing.Size(372, 413);
            this.scMain.SplitterDistance = 299;
            this.scMain.TabIndex = 1;
            // 
            // tlpAxisSelect
            // 
            this.tlpAxisSelect.ColumnCount = 2;
            this.tlpAxisSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAxisSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAxisSelect.Controls.Add(this.btnAxisLeft, 0, 0);
            this.tlpAxisSelect.Controls.Add(this.btnAxisRight, 1, 0);
            this.tlpAxisSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAxisSelect.Location = new System.Drawing.Point(0, 0);
            this.tlpAxisSelect.Name = "tlpAxisSelect";
            this.tlpAxisSelect.RowCount = 1;
            this.tlpAxisSelect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAxisSelect.Size = new System.Drawing.Size(372, 110);
            this.tlpAxisSelect.TabIndex = 0;
            // 
            // btnAxisLeft
            // 
            this.btnAxisLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAxisLeft.BackColor = System.Drawing.Color.SlateGray;
            this.btnAxisLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAxisLeft.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAxisLeft.ForeColor = System.Drawing.Color.White;
            this.btnAxisLeft.Location = new System.Drawing.Point(3, 3);
            this.btnAxisLeft.Name = "btnAxisLeft";
            this.btnAxisLeft.Size = new System.Drawing.Size(180, 104);
            this.btnAxisLeft.TabIndex = 0;
            this.btnAxisLeft.Text = "<<";
            this.btnAxisLeft.UseVisualStyleBackColor = false;
            this.btnAxisLeft.Click += new System.EventHandler(this.btnAxisLeft_Click);
            // 
            // btnAxisRight
            // 
            this.btnAxisRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAxisRight.BackColor = System.Drawing.Color.SlateGray;
            this.btnAxisRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAxisRight.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAxisRight.ForeColor = System.Drawing.Color.White;
            this.btnAxisRight.Location = new System.Drawing.Point(189, 3);
            this.btnAxisRight.Name = "btnAxisRight";
            this.btnAxisRight.Size = new System.Drawing.Size(180, 104);
            this.btnAxisRight.TabIndex = 0;
            this.btnAxisRight.Text = ">>";
            this.btnAxisRight.UseVisualStyleBackColor = false;
            this.btnAxisRight.Click += new System.EventHandler(this.btnAxisRight_Click);
            // 
            // formServoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(384, 425);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formMotor";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Tag = "1";
            this.Text = " Servo List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formServoList_FormClosing);
            this.MouseHover += new System.EventHandler(this.formServoList_MouseHover);
            this.pnlServoList.ResumeLayout(false);
            this.pnlServoList.PerformLayout();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpAxisSelect.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Panel pnlServoList;
        public System.Windows.Forms.Timer t_ServoList;
        private System.Windows.Forms.TableLayoutPanel tlpAxisSelect;
        private System.Windows.Forms.Button btnAxisLeft;
        private System.Windows.Forms.Button btnAxisRight;
        public System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TableLayoutPanel tlpServoList;
    }
}
