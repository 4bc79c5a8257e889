namespace QualeRio.MotionControl
{
    partial class formListedMotion_Draw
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
            this.pnl = new System.Windows.Forms.Panel();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.btnUnDO = new System.Windows.Forms.ToolStripButton();
            this.btnReDO = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSelect = new System.Windows.Forms.ToolStripButton();
            this.btnDraw = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnLoad = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnRemove = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cbxSpeedMode = new System.Windows.Forms.ToolStripComboBox();
            this.cbxAxis = new System.Windows.Forms.ToolStripComboBox();
            this.btnMove = new System.Windows.Forms.ToolStripButton();
            this.btnPause = new System.Windows.Forms.ToolStripButton();
            this.btnStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.lblDist = new System.Windows.Forms.ToolStripLabel();
            this.tbxDist = new System.Windows.Forms.ToolStripTextBox();
            this.btnSyncDist = new System.Windows.Forms.ToolStripButton();
            this.pgb = new System.Windows.Forms.ProgressBar();
            this.lblUnitTime = new System.Windows.Forms.ToolStripLabel();
            this.tbxTimeUnit = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.pnl.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.tsMenu);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 3);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(931, 480);
            this.pnl.TabIndex = 2;
            // 
            // tsMenu
            // 
            this.tsMenu.AutoSize = false;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUnDO,
            this.btnReDO,
            this.toolStripSeparator1,
            this.btnSelect,
            this.btnDraw,
            this.toolStripSeparator2,
            this.btnSave,
            this.btnLoad,
            this.btnCopy,
            this.btnRemove,
            this.toolStripSeparator3,
            this.cbxSpeedMode,
            this.cbxAxis,
            this.btnMove,
            this.btnPause,
            this.btnStop,
            this.toolStripSeparator4,
            this.lblUnitTime,
            this.tbxTimeUnit,
            this.toolStripSeparator5,
            this.lblDist,
            this.tbxDist,
            this.btnSyncDist});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(931, 44);
            this.tsMenu.TabIndex = 0;
            this.tsMenu.Text = "toolStrip1";
            // 
            // btnUnDO
            // 
            this.btnUnDO.AutoSize = false;
            this.btnUnDO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUnDO.Image = global::QualeRio.Properties.Resources.script_undo;
            this.btnUnDO.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnUnDO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnDO.Name = "btnUnDO";
            this.btnUnDO.Size = new System.Drawing.Size(30, 40);
            this.btnUnDO.Text = "UnDO";
            this.btnUnDO.Click += new System.EventHandler(this.btnUnDO_Click);
            // 
            // btnReDO
            // 
            this.btnReDO.AutoSize = false;
            this.btnReDO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnReDO.Image = global::QualeRio.Properties.Resources.script_redo;
            this.btnReDO.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnReDO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReDO.Name = "btnReDO";
            this.btnReDO.Size = new System.Drawing.Size(30, 40);
            this.btnReDO.Text = "ReDO";
            this.btnReDO.Click += new System.EventHandler(this.btnReDO_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
            // 
            // btnSelect
            // 
            this.btnSelect.AutoSize = false;
            this.btnSelect.CheckOnClick = true;
            this.btnSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelect.Image = global::QualeRio.Properties.Resources.script_select_all;
            this.btnSelect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(30, 40);
            this.btnSelect.Text = "Select";
            this.btnSelect.CheckedChanged += new System.EventHandler(this.btnSelect_CheckedChanged);
            // 
            // btnDraw
            // 
            this.btnDraw.AutoSize = false;
            this.btnDraw.CheckOnClick = true;
            this.btnDraw.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDraw.Image = global::QualeRio.Properties.Resources.script_new;
            this.btnDraw.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDraw.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDraw.Name = "btnDraw";
            this.btnDraw.Size = new System.Drawing.Size(30, 40);
            this.btnDraw.Text = "Draw";
            this.btnDraw.CheckedChanged += new System.EventHandler(this.btnDraw_CheckedChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 44);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = global::QualeRio.Properties.Resources.script_save;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(30, 40);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.AutoSize = false;
            this.btnLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLoad.Image = global::QualeRio.Properties.Resources.script_open;
            this.btnLoad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(30, 40);
            this.btnLoad.Text = "Load";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.AutoSize = false;
            this.btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCopy.Image = global::QualeRio.Properties.Resources.script_copy;
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(30, 40);
            this.btnCopy.Text = "Copy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.AutoSize = false;
            this.btnRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRemove.Image = global::QualeRio.Properties.Resources.MotionPath_Delete;
            this.btnRemove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(30, 40);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 44);
            // 
            // cbxSpeedMode
            // 
            this.cbxSpeedMode.Items.AddRange(new object[] {
            "Constant",
            "Trapzoidal",
            "S-Curve"});
            this.cbxSpeedMode.Name = "cbxSpeedMode";
            this.cbxSpeedMode.Size = new System.Drawing.Size(80, 44);
            // 
            // cbxAxis
            // 
            this.cbxAxis.Name = "cbxAxis";
            this.cbxAxis.Size = new System.Drawing.Size(80, 44);
            this.cbxAxis.SelectedIndexChanged += new System.EventHandler(this.cbxAxis_SelectedIndexChanged);
            // 
            // btnMove
            // 
            this.btnMove.AutoSize = false;
            this.btnMove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMove.Image = global::QualeRio.Properties.Resources.script_run;
            this.btnMove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnMove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(40, 40);
            this.btnMove.Text = "Start";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnPause
            // 
            this.btnPause.AutoSize = false;
            this.btnPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPause.Image = global::QualeRio.Properties.Resources.script_pause;
            this.btnPause.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(40, 40);
            this.btnPause.Text = "Pause";
            this.btnPause.ToolTipText = "Pause";
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnStop
            // 
            this.btnStop.AutoSize = false;
            this.btnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStop.Image = global::QualeRio.Properties.Resources.script_stop;
            this.btnStop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(40, 40);
            this.btnStop.Text = "Stop";
            this.btnStop.ToolTipText = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 44);
            // 
            // lblDist
            // 
            this.lblDist.Name = "lblDist";
            this.lblDist.Size = new System.Drawing.Size(53, 41);
            this.lblDist.Text = "Distance";
            // 
            // tbxDist
            // 
            this.tbxDist.BackColor = System.Drawing.Color.White;
            this.tbxDist.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxDist.Name = "tbxDist";
            this.tbxDist.Size = new System.Drawing.Size(80, 44);
            // 
            // btnSyncDist
            // 
            this.btnSyncDist.AutoSize = false;
            this.btnSyncDist.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSyncDist.Image = global::QualeRio.Properties.Resources.script_emul;
            this.btnSyncDist.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSyncDist.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSyncDist.Name = "btnSyncDist";
            this.btnSyncDist.Size = new System.Drawing.Size(40, 40);
            this.btnSyncDist.Text = "SyncDistance";
            this.btnSyncDist.Click += new System.EventHandler(this.btnSyncDist_Click);
            // 
            // pgb
            // 
            this.pgb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgb.Location = new System.Drawing.Point(0, 483);
            this.pgb.Name = "pgb";
            this.pgb.Size = new System.Drawing.Size(931, 8);
            this.pgb.TabIndex = 3;
            // 
            // lblUnitTime
            // 
            this.lblUnitTime.Name = "lblUnitTime";
            this.lblUnitTime.Size = new System.Drawing.Size(29, 41);
            this.lblUnitTime.Text = "Unit";
            // 
            // tbxTimeUnit
            // 
            this.tbxTimeUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxTimeUnit.Name = "tbxTimeUnit";
            this.tbxTimeUnit.Size = new System.Drawing.Size(40, 44);
            this.tbxTimeUnit.Text = "1";
            this.tbxTimeUnit.TextChanged += new System.EventHandler(this.tbxTimeUnit_TextChanged);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 44);
            // 
            // formListedMotion_Draw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(931, 491);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.pgb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formListedMotion_Draw";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Text = "_2011_formListedMotion_Draw";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formListedMotion_Draw_FormClosing);
            this.pnl.ResumeLayout(false);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnl;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton btnUnDO;
        private System.Windows.Forms.ToolStripButton btnReDO;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSelect;
        private System.Windows.Forms.ToolStripButton btnDraw;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ToolStripButton btnRemove;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox cbxAxis;
        private System.Windows.Forms.ToolStripButton btnMove;
        private System.Windows.Forms.ToolStripButton btnStop;
        private System.Windows.Forms.ToolStripButton btnPause;
        private System.Windows.Forms.ToolStripComboBox cbxSpeedMode;
        private System.Windows.Forms.ProgressBar pgb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel lblDist;
        private System.Windows.Forms.ToolStripTextBox tbxDist;
        private System.Windows.Forms.ToolStripButton btnSyncDist;
        private System.Windows.Forms.ToolStripLabel lblUnitTime;
        private System.Windows.Forms.ToolStripTextBox tbxTimeUnit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    }
}
