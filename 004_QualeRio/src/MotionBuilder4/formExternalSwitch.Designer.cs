namespace MotionBuilder4
{
    partial class formExternalSwitch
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
            this.tlpExternalSwitch = new System.Windows.Forms.TableLayoutPanel();
            this.btnDrMove = new MotionBuilder4.MyButton();
            this.btnDrLogic = new System.Windows.Forms.Button();
            this.lblPos = new System.Windows.Forms.Label();
            this.edtPos = new System.Windows.Forms.TextBox();
            this.btnFilter = new System.Windows.Forms.Button();
            this.btnSxMoveStop = new MotionBuilder4.MyButton();
            this.rdoAbs = new MotionBuilder4.MyRadioButton();
            this.rdoRel = new MotionBuilder4.MyRadioButton();
            this.rdoVel = new System.Windows.Forms.RadioButton();
            this.tlpExternalSwitch.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpExternalSwitch
            // 
            this.tlpExternalSwitch.ColumnCount = 4;
            this.tlpExternalSwitch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpExternalSwitch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpExternalSwitch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpExternalSwitch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpExternalSwitch.Controls.Add(this.btnDrMove, 0, 5);
            this.tlpExternalSwitch.Controls.Add(this.btnDrLogic, 3, 3);
            this.tlpExternalSwitch.Controls.Add(this.lblPos, 1, 2);
            this.tlpExternalSwitch.Controls.Add(this.edtPos, 2, 2);
            this.tlpExternalSwitch.Controls.Add(this.btnFilter, 3, 4);
            this.tlpExternalSwitch.Controls.Add(this.btnSxMoveStop, 1, 5);
            this.tlpExternalSwitch.Controls.Add(this.rdoAbs, 2, 0);
            this.tlpExternalSwitch.Controls.Add(this.rdoRel, 1, 0);
            this.tlpExternalSwitch.Controls.Add(this.rdoVel, 3, 0);
            this.tlpExternalSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpExternalSwitch.Location = new System.Drawing.Point(6, 6);
            this.tlpExternalSwitch.Name = "tlpExternalSwitch";
            this.tlpExternalSwitch.RowCount = 6;
            this.tlpExternalSwitch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpExternalSwitch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpExternalSwitch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpExternalSwitch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpExternalSwitch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpExternalSwitch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpExternalSwitch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpExternalSwitch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpExternalSwitch.Size = new System.Drawing.Size(479, 311);
            this.tlpExternalSwitch.TabIndex = 0;
            // 
            // btnDrMove
            // 
            this.btnDrMove.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDrMove.BackColor = System.Drawing.Color.Transparent;
            this.btnDrMove.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_MoveP;
            this.btnDrMove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnDrMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDrMove.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnDrMove.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnDrMove.Location = new System.Drawing.Point(3, 251);
            this.btnDrMove.Name = "btnDrMove";
            this.btnDrMove.Size = new System.Drawing.Size(113, 57);
            this.btnDrMove.TabIndex = 221;
            this.btnDrMove.Tag = "Start";
            this.btnDrMove.UseVisualStyleBackColor = false;
            this.btnDrMove.Click += new System.EventHandler(this.btnDrMove_Click);
            // 
            // btnDrLogic
            // 
            this.btnDrLogic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDrLogic.BackColor = System.Drawing.Color.SlateGray;
            this.btnDrLogic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDrLogic.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnDrLogic.ForeColor = System.Drawing.Color.White;
            this.btnDrLogic.Location = new System.Drawing.Point(360, 127);
            this.btnDrLogic.Name = "btnDrLogic";
            this.btnDrLogic.Size = new System.Drawing.Size(116, 56);
            this.btnDrLogic.TabIndex = 215;
            this.btnDrLogic.Text = "Logic";
            this.btnDrLogic.UseVisualStyleBackColor = false;
            this.btnDrLogic.Click += new System.EventHandler(this.btnDrLogic_Click);
            // 
            // lblPos
            // 
            this.lblPos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPos.AutoSize = true;
            this.lblPos.BackColor = System.Drawing.Color.Transparent;
            this.lblPos.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblPos.ForeColor = System.Drawing.Color.Black;
            this.lblPos.Location = new System.Drawing.Point(122, 93);
            this.lblPos.Name = "lblPos";
            this.lblPos.Size = new System.Drawing.Size(113, 31);
            this.lblPos.TabIndex = 209;
            this.lblPos.Text = "Position";
            this.lblPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtPos
            // 
            this.edtPos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtPos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtPos.Location = new System.Drawing.Point(241, 96);
            this.edtPos.Name = "edtPos";
            this.edtPos.Size = new System.Drawing.Size(113, 21);
            this.edtPos.TabIndex = 211;
            this.edtPos.Text = "0";
            this.edtPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtPos.TextChanged += new System.EventHandler(this.edtPos0_TextChanged);
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.BackColor = System.Drawing.Color.SlateGray;
            this.btnFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilter.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnFilter.ForeColor = System.Drawing.Color.White;
            this.btnFilter.Location = new System.Drawing.Point(360, 189);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(116, 56);
            this.btnFilter.TabIndex = 212;
            this.btnFilter.Text = "Filter Apply";
            this.btnFilter.UseVisualStyleBackColor = false;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnSxMoveStop
            // 
            this.btnSxMoveStop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSxMoveStop.BackColor = System.Drawing.Color.Transparent;
            this.btnSxMoveStop.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_Stop;
            this.btnSxMoveStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSxMoveStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSxMoveStop.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnSxMoveStop.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnSxMoveStop.Location = new System.Drawing.Point(122, 251);
            this.btnSxMoveStop.Name = "btnSxMoveStop";
            this.btnSxMoveStop.Size = new System.Drawing.Size(113, 57);
            this.btnSxMoveStop.TabIndex = 220;
            this.btnSxMoveStop.Tag = "Stop";
            this.btnSxMoveStop.UseVisualStyleBackColor = false;
            this.btnSxMoveStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // rdoAbs
            // 
            this.rdoAbs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoAbs.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoAbs.BackColor = System.Drawing.Color.Transparent;
            this.rdoAbs.BackgroundImage = global::MotionBuilder4.Properties.Resources.MoveMode_Abs;
            this.rdoAbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rdoAbs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoAbs.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.rdoAbs.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoAbs.Location = new System.Drawing.Point(241, 3);
            this.rdoAbs.Name = "rdoAbs";
            this.rdoAbs.Size = new System.Drawing.Size(113, 56);
            this.rdoAbs.TabIndex = 2;
            this.rdoAbs.TabStop = true;
            this.rdoAbs.Tag = "Absolute";
            this.rdoAbs.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.rdoAbs.UseVisualStyleBackColor = true;
            this.rdoAbs.CheckedChanged += new System.EventHandler(this.RdoMode_CheckedChanged);
            // 
            // rdoRel
            // 
            this.rdoRel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoRel.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoRel.BackColor = System.Drawing.Color.Transparent;
            this.rdoRel.BackgroundImage = global::MotionBuilder4.Properties.Resources.MoveMode_Rel;
            this.rdoRel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rdoRel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoRel.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.rdoRel.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoRel.Location = new System.Drawing.Point(122, 3);
            this.rdoRel.Name = "rdoRel";
            this.rdoRel.Size = new System.Drawing.Size(113, 56);
            this.rdoRel.TabIndex = 1;
            this.rdoRel.TabStop = true;
            this.rdoRel.Tag = "Relative";
            this.rdoRel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.rdoRel.UseVisualStyleBackColor = true;
            this.rdoRel.CheckedChanged += new System.EventHandler(this.RdoMode_CheckedChanged);
            // 
            // rdoVel
            // 
            this.rdoVel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoVel.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoVel.BackColor = System.Drawing.Color.Transparent;
            this.rdoVel.BackgroundImage = global::MotionBuilder4.Properties.Resources.MoveMode_Vel;
            this.rdoVel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rdoVel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoVel.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.rdoVel.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoVel.Location = new System.Drawing.Point(360, 3);
            this.rdoVel.Name = "rdoVel";
            this.rdoVel.Size = new System.Drawing.Size(116, 56);
            this.rdoVel.TabIndex = 3;
            this.rdoVel.TabStop = true;
            this.rdoVel.Tag = "Velocity";
            this.rdoVel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.rdoVel.UseVisualStyleBackColor = true;
            this.rdoVel.CheckedChanged += new System.EventHandler(this.RdoMode_CheckedChanged);
            // 
            // formExternalSwitch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(491, 323);
            this.Controls.Add(this.tlpExternalSwitch);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formExternalSwitch";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " External Switch";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formExternalSwitch_FormClosing);
            this.Load += new System.EventHandler(this.formExternalSwitch_Load);
            this.Enter += new System.EventHandler(this.formExternalSwitch_Enter);
            this.tlpExternalSwitch.ResumeLayout(false);
            this.tlpExternalSwitch.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpExternalSwitch;
        internal System.Windows.Forms.Button btnDrLogic;
        internal System.Windows.Forms.Label lblPos;
        internal System.Windows.Forms.TextBox edtPos;
        internal System.Windows.Forms.Button btnFilter;
        internal System.Windows.Forms.RadioButton rdoVel;
        internal MyButton btnDrMove;
        internal MyButton btnSxMoveStop;
        internal MyRadioButton rdoAbs;
        internal MyRadioButton rdoRel;
    }
}
