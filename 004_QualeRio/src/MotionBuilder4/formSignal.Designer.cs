namespace MotionBuilder4
{
    partial class formSignal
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnEmg = new System.Windows.Forms.Button();
            this.cmsSetup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.t_Signal = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            this.SuspendLayout();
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
            this.scMain.Size = new System.Drawing.Size(448, 412);
            this.scMain.SplitterDistance = 33;
            this.scMain.TabIndex = 0;
            // 
            // tlpMenu
            // 
            this.tlpMenu.ColumnCount = 2;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Controls.Add(this.btnEmg, 0, 0);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 1;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Size = new System.Drawing.Size(448, 33);
            this.tlpMenu.TabIndex = 0;
            this.tlpMenu.MouseHover += new System.EventHandler(this.formSignal_MouseHover);
            // 
            // btnEmg
            // 
            this.btnEmg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmg.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnEmg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmg.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEmg.ForeColor = System.Drawing.Color.White;
            this.btnEmg.Location = new System.Drawing.Point(3, 0);
            this.btnEmg.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnEmg.Name = "btnEmg";
            this.btnEmg.Size = new System.Drawing.Size(114, 33);
            this.btnEmg.TabIndex = 10;
            this.btnEmg.Text = "Emergency";
            this.btnEmg.UseVisualStyleBackColor = false;
            this.btnEmg.Click += new System.EventHandler(this.btnEmg_Click);
            // 
            // cmsSetup
            // 
            this.cmsSetup.BackColor = System.Drawing.Color.White;
            this.cmsSetup.Name = "cmsSetup";
            this.cmsSetup.Size = new System.Drawing.Size(61, 4);
            this.cmsSetup.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cmsSetup_Closed);
            this.cmsSetup.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cmsSetup_Closing);
            this.cmsSetup.Opening += new System.ComponentModel.CancelEventHandler(this.cmsSetup_Opening);
            this.cmsSetup.MouseHover += new System.EventHandler(this.cmsSetup_MouseHover);
            // 
            // t_Signal
            // 
            this.t_Signal.Interval = 50;
            this.t_Signal.Tag = "6";
            this.t_Signal.Tick += new System.EventHandler(this.t_Signal_Tick);
            // 
            // formSignal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(460, 424);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formSignal";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Tag = "3";
            this.Text = " Signal List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSignal_FormClosing);
            this.MouseHover += new System.EventHandler(this.formSignal_MouseHover);
            this.Resize += new System.EventHandler(this.formSignal_Resize);
            this.scMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TableLayoutPanel tlpMioState;
        private System.Windows.Forms.ContextMenuStrip cmsSetup;
        private System.Windows.Forms.Timer t_Signal;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.Button btnEmg;
    }
}
