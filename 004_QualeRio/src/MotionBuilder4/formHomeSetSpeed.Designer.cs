namespace MotionBuilder4
{
    partial class formHomeSetSpeed
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.t_HomeSetSpeed = new System.Windows.Forms.Timer(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.btnSetup = new System.Windows.Forms.Button();
            this.tlpSpeed = new System.Windows.Forms.TableLayoutPanel();
            this.cmbSpeedMode = new System.Windows.Forms.ComboBox();
            this.lblSpeedMode = new System.Windows.Forms.Label();
            this.lblDec = new System.Windows.Forms.Label();
            this.lblPhase2 = new System.Windows.Forms.Label();
            this.edtAcc = new System.Windows.Forms.TextBox();
            this.lblWorkSpeed = new System.Windows.Forms.Label();
            this.lblAcc = new System.Windows.Forms.Label();
            this.lblPhase1 = new System.Windows.Forms.Label();
            this.edtPhase2 = new System.Windows.Forms.TextBox();
            this.edtDec = new System.Windows.Forms.TextBox();
            this.edtPhase1 = new System.Windows.Forms.TextBox();
            this.edtWorkSpeed = new System.Windows.Forms.TextBox();
            this.trbRatio = new System.Windows.Forms.TrackBar();
            this.edtRatio = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tlpSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRatio)).BeginInit();
            this.SuspendLayout();
            // 
            // t_HomeSetSpeed
            // 
            this.t_HomeSetSpeed.Tick += new System.EventHandler(this.t_HomeSpeed_Tick);
            // 
            // btnSetup
            // 
            this.btnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetup.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnSetup.ForeColor = System.Drawing.Color.White;
            this.btnSetup.Location = new System.Drawing.Point(3, 291);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(165, 72);
            this.btnSetup.TabIndex = 209;
            this.btnSetup.Text = "Setup";
            this.ttInfo.SetToolTip(this.btnSetup, "Click this button if you want to apply the speed");
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSetup_MouseDown);
            this.btnSetup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSetup_MouseUp);
            // 
            // tlpSpeed
            // 
            this.tlpSpeed.AutoSize = true;
            this.tlpSpeed.ColumnCount = 3;
            this.tlpSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpSpeed.Controls.Add(this.cmbSpeedMode, 1, 0);
            this.tlpSpeed.Controls.Add(this.lblSpeedMode, 0, 0);
            this.tlpSpeed.Controls.Add(this.lblDec, 0, 3);
            this.tlpSpeed.Controls.Add(this.lblPhase2, 0, 5);
            this.tlpSpeed.Controls.Add(this.edtAcc, 1, 2);
            this.tlpSpeed.Controls.Add(this.lblWorkSpeed, 0, 1);
            this.tlpSpeed.Controls.Add(this.lblAcc, 0, 2);
            this.tlpSpeed.Controls.Add(this.btnSetup, 0, 8);
            this.tlpSpeed.Controls.Add(this.lblPhase1, 0, 4);
            this.tlpSpeed.Controls.Add(this.edtPhase2, 1, 5);
            this.tlpSpeed.Controls.Add(this.edtDec, 1, 3);
            this.tlpSpeed.Controls.Add(this.edtPhase1, 1, 4);
            this.tlpSpeed.Controls.Add(this.edtWorkSpeed, 1, 1);
            this.tlpSpeed.Controls.Add(this.trbRatio, 0, 7);
            this.tlpSpeed.Controls.Add(this.edtRatio, 1, 7);
            this.tlpSpeed.Controls.Add(this.label1, 2, 7);
            this.tlpSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSpeed.Location = new System.Drawing.Point(6, 6);
            this.tlpSpeed.Name = "tlpSpeed";
            this.tlpSpeed.RowCount = 9;
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpSpeed.Size = new System.Drawing.Size(363, 366);
            this.tlpSpeed.TabIndex = 227;
            // 
            // cmbSpeedMode
            // 
            this.cmbSpeedMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.cmbSpeedMode, 2);
            this.cmbSpeedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeedMode.DropDownWidth = 160;
            this.cmbSpeedMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpeedMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSpeedMode.FormattingEnabled = true;
            this.cmbSpeedMode.Items.AddRange(new object[] {
            "CONSTANT",
            "TRAPEZODIAL",
            "S-CURVE"});
            this.cmbSpeedMode.Location = new System.Drawing.Point(174, 3);
            this.cmbSpeedMode.MaxDropDownItems = 3;
            this.cmbSpeedMode.Name = "cmbSpeedMode";
            this.cmbSpeedMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbSpeedMode.Size = new System.Drawing.Size(186, 23);
            this.cmbSpeedMode.TabIndex = 210;
            this.cmbSpeedMode.SelectedIndexChanged += new System.EventHandler(this.cmbSpeedMode_SelectedIndexChanged);
            this.cmbSpeedMode.MouseHover += new System.EventHandler(this.cmbSpeedMode_MouseHover);
            // 
            // lblSpeedMode
            // 
            this.lblSpeedMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpeedMode.AutoSize = true;
            this.lblSpeedMode.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeedMode.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblSpeedMode.ForeColor = System.Drawing.Color.Black;
            this.lblSpeedMode.Location = new System.Drawing.Point(3, 6);
            this.lblSpeedMode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSpeedMode.Name = "lblSpeedMode";
            this.lblSpeedMode.Size = new System.Drawing.Size(165, 30);
            this.lblSpeedMode.TabIndex = 218;
            this.lblSpeedMode.Text = "Speed Mode";
            this.lblSpeedMode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDec
            // 
            this.lblDec.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDec.AutoSize = true;
            this.lblDec.BackColor = System.Drawing.Color.Transparent;
            this.lblDec.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblDec.ForeColor = System.Drawing.Color.Black;
            this.lblDec.Location = new System.Drawing.Point(3, 114);
            this.lblDec.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblDec.Name = "lblDec";
            this.lblDec.Size = new System.Drawing.Size(165, 30);
            this.lblDec.TabIndex = 222;
            this.lblDec.Text = "Deceleration";
            this.lblDec.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPhase2
            // 
            this.lblPhase2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPhase2.AutoSize = true;
            this.lblPhase2.BackColor = System.Drawing.Color.Transparent;
            this.lblPhase2.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblPhase2.ForeColor = System.Drawing.Color.Black;
            this.lblPhase2.Location = new System.Drawing.Point(3, 186);
            this.lblPhase2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblPhase2.Name = "lblPhase2";
            this.lblPhase2.Size = new System.Drawing.Size(165, 30);
            this.lblPhase2.TabIndex = 223;
            this.lblPhase2.Text = "Phase2 Speed";
            this.lblPhase2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // edtAcc
            // 
            this.edtAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.edtAcc, 2);
            this.edtAcc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtAcc.Location = new System.Drawing.Point(174, 76);
            this.edtAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.edtAcc.Name = "edtAcc";
            this.edtAcc.Size = new System.Drawing.Size(186, 21);
            this.edtAcc.TabIndex = 212;
            this.edtAcc.Tag = "1";
            this.edtAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtAcc.TextChanged += new System.EventHandler(this.edtAcc_TextChanged);
            // 
            // lblWorkSpeed
            // 
            this.lblWorkSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWorkSpeed.AutoSize = true;
            this.lblWorkSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblWorkSpeed.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblWorkSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblWorkSpeed.Location = new System.Drawing.Point(3, 42);
            this.lblWorkSpeed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblWorkSpeed.Name = "lblWorkSpeed";
            this.lblWorkSpeed.Size = new System.Drawing.Size(165, 30);
            this.lblWorkSpeed.TabIndex = 219;
            this.lblWorkSpeed.Text = "Work Speed";
            this.lblWorkSpeed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAcc
            // 
            this.lblAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAcc.AutoSize = true;
            this.lblAcc.BackColor = System.Drawing.Color.Transparent;
            this.lblAcc.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblAcc.ForeColor = System.Drawing.Color.Black;
            this.lblAcc.Location = new System.Drawing.Point(3, 78);
            this.lblAcc.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new System.Drawing.Size(165, 30);
            this.lblAcc.TabIndex = 220;
            this.lblAcc.Text = "Acceleration";
            this.lblAcc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPhase1
            // 
            this.lblPhase1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPhase1.AutoSize = true;
            this.lblPhase1.BackColor = System.Drawing.Color.Transparent;
            this.lblPhase1.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblPhase1.ForeColor = System.Drawing.Color.Black;
            this.lblPhase1.Location = new System.Drawing.Point(3, 150);
            this.lblPhase1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblPhase1.Name = "lblPhase1";
            this.lblPhase1.Size = new System.Drawing.Size(165, 30);
            this.lblPhase1.TabIndex = 221;
            this.lblPhase1.Text = "Reverse Speed";
            this.lblPhase1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // edtPhase2
            // 
            this.tlpSpeed.SetColumnSpan(this.edtPhase2, 2);
            this.edtPhase2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtPhase2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtPhase2.Location = new System.Drawing.Point(174, 184);
            this.edtPhase2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.edtPhase2.Name = "edtPhase2";
            this.edtPhase2.Size = new System.Drawing.Size(186, 21);
            this.edtPhase2.TabIndex = 215;
            this.edtPhase2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtPhase2.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // edtDec
            // 
            this.edtDec.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.edtDec, 2);
            this.edtDec.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtDec.Location = new System.Drawing.Point(174, 112);
            this.edtDec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.edtDec.Name = "edtDec";
            this.edtDec.Size = new System.Drawing.Size(186, 21);
            this.edtDec.TabIndex = 213;
            this.edtDec.Tag = "2";
            this.edtDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtDec.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // edtPhase1
            // 
            this.edtPhase1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.edtPhase1, 2);
            this.edtPhase1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtPhase1.Location = new System.Drawing.Point(174, 148);
            this.edtPhase1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.edtPhase1.Name = "edtPhase1";
            this.edtPhase1.Size = new System.Drawing.Size(186, 21);
            this.edtPhase1.TabIndex = 214;
            this.edtPhase1.Tag = "3";
            this.edtPhase1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtPhase1.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // edtWorkSpeed
            // 
            this.edtWorkSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.edtWorkSpeed, 2);
            this.edtWorkSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtWorkSpeed.Location = new System.Drawing.Point(174, 40);
            this.edtWorkSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.edtWorkSpeed.Name = "edtWorkSpeed";
            this.edtWorkSpeed.Size = new System.Drawing.Size(186, 21);
            this.edtWorkSpeed.TabIndex = 211;
            this.edtWorkSpeed.Tag = "0";
            this.edtWorkSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtWorkSpeed.TextChanged += new System.EventHandler(this.edtWorkSpeed_TextChanged);
            // 
            // trbRatio
            // 
            this.trbRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRatio.Location = new System.Drawing.Point(3, 255);
            this.trbRatio.Maximum = 100;
            this.trbRatio.Minimum = 1;
            this.trbRatio.Name = "trbRatio";
            this.trbRatio.Size = new System.Drawing.Size(165, 30);
            this.trbRatio.TabIndex = 224;
            this.trbRatio.TickFrequency = 20;
            this.trbRatio.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRatio.Value = 100;
            this.trbRatio.Scroll += new System.EventHandler(this.trbSpeedRatio_Scroll);
            // 
            // edtRatio
            // 
            this.edtRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtRatio.Enabled = false;
            this.edtRatio.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtRatio.Location = new System.Drawing.Point(174, 258);
            this.edtRatio.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.edtRatio.Name = "edtRatio";
            this.edtRatio.Size = new System.Drawing.Size(165, 21);
            this.edtRatio.TabIndex = 214;
            this.edtRatio.Tag = "3";
            this.edtRatio.Text = "100";
            this.edtRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtRatio.TextChanged += new System.EventHandler(this.edtRatio_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(345, 261);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 27);
            this.label1.TabIndex = 225;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // formHomeSetSpeed
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(375, 378);
            this.Controls.Add(this.tlpSpeed);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(160, 250);
            this.Name = "formHomeSetSpeed";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = "Home Speed";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formHomeSetSpeed_FormClosing);
            this.MouseHover += new System.EventHandler(this.formHomeSetSpeed_MouseHover);
            this.Resize += new System.EventHandler(this.formHomeSetSpeed_Resize);
            this.tlpSpeed.ResumeLayout(false);
            this.tlpSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRatio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer t_HomeSetSpeed;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.TableLayoutPanel tlpSpeed;
        internal System.Windows.Forms.ComboBox cmbSpeedMode;
        internal System.Windows.Forms.Label lblSpeedMode;
        internal System.Windows.Forms.Label lblDec;
        internal System.Windows.Forms.Label lblPhase2;
        internal System.Windows.Forms.TextBox edtAcc;
        internal System.Windows.Forms.Label lblWorkSpeed;
        internal System.Windows.Forms.Label lblAcc;
        internal System.Windows.Forms.Button btnSetup;
        internal System.Windows.Forms.Label lblPhase1;
        internal System.Windows.Forms.TextBox edtPhase2;
        internal System.Windows.Forms.TextBox edtDec;
        internal System.Windows.Forms.TextBox edtPhase1;
        internal System.Windows.Forms.TextBox edtWorkSpeed;
        private System.Windows.Forms.TrackBar trbRatio;
        internal System.Windows.Forms.TextBox edtRatio;
        internal System.Windows.Forms.Label label1;
    }
}
