namespace MotionBuilder4
{
    partial class formSxSetSpeed
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            try
            {
                base.Dispose(disposing);
            }
            catch (System.NullReferenceException)
            {
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpSpeed = new System.Windows.Forms.TableLayoutPanel();
            this.cmbSpeedMode = new System.Windows.Forms.ComboBox();
            this.lblSpeedMode = new System.Windows.Forms.Label();
            this.lblDec = new System.Windows.Forms.Label();
            this.lblEndSpeed = new System.Windows.Forms.Label();
            this.edtAcc = new System.Windows.Forms.TextBox();
            this.lblWorkSpeed = new System.Windows.Forms.Label();
            this.lblAcc = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSetup = new System.Windows.Forms.Button();
            this.lblInitSpeed = new System.Windows.Forms.Label();
            this.edtEnd = new System.Windows.Forms.TextBox();
            this.edtDec = new System.Windows.Forms.TextBox();
            this.edtIni = new System.Windows.Forms.TextBox();
            this.edtWorkSpeed = new System.Windows.Forms.TextBox();
            this.lblJerkRatio = new System.Windows.Forms.Label();
            this.edtJerkRatio = new System.Windows.Forms.TextBox();
            this.trbRatio = new System.Windows.Forms.TrackBar();
            this.edtRatio = new System.Windows.Forms.TextBox();
            this.t_SxSpeed = new System.Windows.Forms.Timer(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.tlpSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRatio)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpSpeed
            // 
            this.tlpSpeed.AutoSize = true;
            this.tlpSpeed.ColumnCount = 3;
            this.tlpSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSpeed.Controls.Add(this.cmbSpeedMode, 1, 0);
            this.tlpSpeed.Controls.Add(this.lblSpeedMode, 0, 0);
            this.tlpSpeed.Controls.Add(this.lblDec, 0, 3);
            this.tlpSpeed.Controls.Add(this.lblEndSpeed, 0, 5);
            this.tlpSpeed.Controls.Add(this.edtAcc, 1, 2);
            this.tlpSpeed.Controls.Add(this.lblWorkSpeed, 0, 1);
            this.tlpSpeed.Controls.Add(this.lblAcc, 0, 2);
            this.tlpSpeed.Controls.Add(this.label1, 2, 7);
            this.tlpSpeed.Controls.Add(this.btnSetup, 0, 8);
            this.tlpSpeed.Controls.Add(this.lblInitSpeed, 0, 4);
            this.tlpSpeed.Controls.Add(this.edtEnd, 1, 5);
            this.tlpSpeed.Controls.Add(this.edtDec, 1, 3);
            this.tlpSpeed.Controls.Add(this.edtIni, 1, 4);
            this.tlpSpeed.Controls.Add(this.edtWorkSpeed, 1, 1);
            this.tlpSpeed.Controls.Add(this.lblJerkRatio, 0, 6);
            this.tlpSpeed.Controls.Add(this.edtJerkRatio, 1, 6);
            this.tlpSpeed.Controls.Add(this.trbRatio, 0, 7);
            this.tlpSpeed.Controls.Add(this.edtRatio, 1, 7);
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
            this.tlpSpeed.Size = new System.Drawing.Size(384, 340);
            this.tlpSpeed.TabIndex = 225;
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
            this.cmbSpeedMode.Location = new System.Drawing.Point(185, 3);
            this.cmbSpeedMode.MaxDropDownItems = 3;
            this.cmbSpeedMode.Name = "cmbSpeedMode";
            this.cmbSpeedMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbSpeedMode.Size = new System.Drawing.Size(196, 23);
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
            this.lblSpeedMode.Size = new System.Drawing.Size(176, 28);
            this.lblSpeedMode.TabIndex = 218;
            this.lblSpeedMode.Text = "Speed Mode";
            this.lblSpeedMode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblSpeedMode.MouseHover += new System.EventHandler(this.cmbSpeedMode_MouseHover);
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
            this.lblDec.Location = new System.Drawing.Point(3, 108);
            this.lblDec.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblDec.Name = "lblDec";
            this.lblDec.Size = new System.Drawing.Size(176, 28);
            this.lblDec.TabIndex = 222;
            this.lblDec.Text = "Deceleration";
            this.lblDec.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDec.Click += new System.EventHandler(this.changeSetSpeedMode);
            this.lblDec.MouseHover += new System.EventHandler(this.formSxSetSpeed_MouseHover);
            // 
            // lblEndSpeed
            // 
            this.lblEndSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEndSpeed.AutoSize = true;
            this.lblEndSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblEndSpeed.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblEndSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblEndSpeed.Location = new System.Drawing.Point(3, 176);
            this.lblEndSpeed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblEndSpeed.Name = "lblEndSpeed";
            this.lblEndSpeed.Size = new System.Drawing.Size(176, 28);
            this.lblEndSpeed.TabIndex = 223;
            this.lblEndSpeed.Text = "End Speed";
            this.lblEndSpeed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblEndSpeed.MouseHover += new System.EventHandler(this.formSxSetSpeed_MouseHover);
            // 
            // edtAcc
            // 
            this.edtAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.edtAcc, 2);
            this.edtAcc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtAcc.Location = new System.Drawing.Point(185, 72);
            this.edtAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.edtAcc.Name = "edtAcc";
            this.edtAcc.Size = new System.Drawing.Size(196, 21);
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
            this.lblWorkSpeed.Location = new System.Drawing.Point(3, 40);
            this.lblWorkSpeed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblWorkSpeed.Name = "lblWorkSpeed";
            this.lblWorkSpeed.Size = new System.Drawing.Size(176, 28);
            this.lblWorkSpeed.TabIndex = 219;
            this.lblWorkSpeed.Text = "Work Speed";
            this.lblWorkSpeed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWorkSpeed.MouseHover += new System.EventHandler(this.formSxSetSpeed_MouseHover);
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
            this.lblAcc.Location = new System.Drawing.Point(3, 74);
            this.lblAcc.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new System.Drawing.Size(176, 28);
            this.lblAcc.TabIndex = 220;
            this.lblAcc.Text = "Acceleration";
            this.lblAcc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblAcc.Click += new System.EventHandler(this.changeSetSpeedMode);
            this.lblAcc.MouseHover += new System.EventHandler(this.formSxSetSpeed_MouseHover);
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
            this.label1.Location = new System.Drawing.Point(367, 244);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 28);
            this.label1.TabIndex = 218;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            this.btnSetup.Location = new System.Drawing.Point(3, 275);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(176, 62);
            this.btnSetup.TabIndex = 209;
            this.btnSetup.Text = "Setup";
            this.ttInfo.SetToolTip(this.btnSetup, "Click this button if you want to apply the speed");
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSetup_MouseDown);
            this.btnSetup.MouseHover += new System.EventHandler(this.formSxSetSpeed_MouseHover);
            this.btnSetup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSetup_MouseUp);
            // 
            // lblInitSpeed
            // 
            this.lblInitSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInitSpeed.AutoSize = true;
            this.lblInitSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblInitSpeed.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblInitSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblInitSpeed.Location = new System.Drawing.Point(3, 142);
            this.lblInitSpeed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblInitSpeed.Name = "lblInitSpeed";
            this.lblInitSpeed.Size = new System.Drawing.Size(176, 28);
            this.lblInitSpeed.TabIndex = 221;
            this.lblInitSpeed.Text = "Init Speed";
            this.lblInitSpeed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblInitSpeed.MouseHover += new System.EventHandler(this.formSxSetSpeed_MouseHover);
            // 
            // edtEnd
            // 
            this.tlpSpeed.SetColumnSpan(this.edtEnd, 2);
            this.edtEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtEnd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtEnd.Location = new System.Drawing.Point(185, 174);
            this.edtEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.edtEnd.Name = "edtEnd";
            this.edtEnd.Size = new System.Drawing.Size(196, 21);
            this.edtEnd.TabIndex = 215;
            this.edtEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtEnd.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // edtDec
            // 
            this.edtDec.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.edtDec, 2);
            this.edtDec.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtDec.Location = new System.Drawing.Point(185, 106);
            this.edtDec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.edtDec.Name = "edtDec";
            this.edtDec.Size = new System.Drawing.Size(196, 21);
            this.edtDec.TabIndex = 213;
            this.edtDec.Tag = "2";
            this.edtDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtDec.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // edtIni
            // 
            this.edtIni.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.edtIni, 2);
            this.edtIni.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtIni.Location = new System.Drawing.Point(185, 140);
            this.edtIni.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.edtIni.Name = "edtIni";
            this.edtIni.Size = new System.Drawing.Size(196, 21);
            this.edtIni.TabIndex = 214;
            this.edtIni.Tag = "3";
            this.edtIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtIni.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // edtWorkSpeed
            // 
            this.edtWorkSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.edtWorkSpeed, 2);
            this.edtWorkSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtWorkSpeed.Location = new System.Drawing.Point(185, 38);
            this.edtWorkSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.edtWorkSpeed.Name = "edtWorkSpeed";
            this.edtWorkSpeed.Size = new System.Drawing.Size(196, 21);
            this.edtWorkSpeed.TabIndex = 211;
            this.edtWorkSpeed.Tag = "0";
            this.edtWorkSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtWorkSpeed.TextChanged += new System.EventHandler(this.edtWorkSpeed_TextChanged);
            // 
            // lblJerkRatio
            // 
            this.lblJerkRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJerkRatio.AutoSize = true;
            this.lblJerkRatio.BackColor = System.Drawing.Color.Transparent;
            this.lblJerkRatio.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblJerkRatio.ForeColor = System.Drawing.Color.Black;
            this.lblJerkRatio.Location = new System.Drawing.Point(3, 210);
            this.lblJerkRatio.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblJerkRatio.Name = "lblJerkRatio";
            this.lblJerkRatio.Size = new System.Drawing.Size(176, 28);
            this.lblJerkRatio.TabIndex = 223;
            this.lblJerkRatio.Text = "Jerk Ratio";
            this.lblJerkRatio.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblJerkRatio.MouseHover += new System.EventHandler(this.formSxSetSpeed_MouseHover);
            // 
            // edtJerkRatio
            // 
            this.edtJerkRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.edtJerkRatio, 2);
            this.edtJerkRatio.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtJerkRatio.Location = new System.Drawing.Point(185, 208);
            this.edtJerkRatio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.edtJerkRatio.Name = "edtJerkRatio";
            this.edtJerkRatio.Size = new System.Drawing.Size(196, 21);
            this.edtJerkRatio.TabIndex = 214;
            this.edtJerkRatio.Tag = "3";
            this.edtJerkRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtJerkRatio.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // trbRatio
            // 
            this.trbRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRatio.Location = new System.Drawing.Point(3, 241);
            this.trbRatio.Maximum = 100;
            this.trbRatio.Minimum = 1;
            this.trbRatio.Name = "trbRatio";
            this.trbRatio.Size = new System.Drawing.Size(176, 28);
            this.trbRatio.TabIndex = 224;
            this.trbRatio.TickFrequency = 20;
            this.trbRatio.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRatio.Value = 100;
            this.trbRatio.Scroll += new System.EventHandler(this.trbSpeedRatio_Scroll);
            this.trbRatio.MouseHover += new System.EventHandler(this.formSxSetSpeed_MouseHover);
            // 
            // edtRatio
            // 
            this.edtRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtRatio.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtRatio.Location = new System.Drawing.Point(185, 244);
            this.edtRatio.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.edtRatio.Name = "edtRatio";
            this.edtRatio.Size = new System.Drawing.Size(176, 21);
            this.edtRatio.TabIndex = 214;
            this.edtRatio.Tag = "3";
            this.edtRatio.Text = "100";
            this.edtRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtRatio.TextChanged += new System.EventHandler(this.edtRatio_TextChanged);
            // 
            // t_SxSpeed
            // 
            this.t_SxSpeed.Tick += new System.EventHandler(this.t_SxSpeed_Tick);
            // 
            // formSxSetSpeed
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(396, 352);
            this.Controls.Add(this.tlpSpeed);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(160, 250);
            this.Name = "formSxSetSpeed";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = "Sx Speed";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSxSetSpeed_FormClosing);
            this.MouseHover += new System.EventHandler(this.formSxSetSpeed_MouseHover);
            this.tlpSpeed.ResumeLayout(false);
            this.tlpSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRatio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tlpSpeed;
        internal System.Windows.Forms.ComboBox cmbSpeedMode;
        internal System.Windows.Forms.Label lblSpeedMode;
        internal System.Windows.Forms.Label lblDec;
        internal System.Windows.Forms.Label lblEndSpeed;
        internal System.Windows.Forms.TextBox edtAcc;
        internal System.Windows.Forms.Label lblWorkSpeed;
        internal System.Windows.Forms.Label lblAcc;
        internal System.Windows.Forms.Button btnSetup;
        internal System.Windows.Forms.Label lblInitSpeed;
        internal System.Windows.Forms.TextBox edtDec;
        internal System.Windows.Forms.TextBox edtWorkSpeed;
        internal System.Windows.Forms.TextBox edtEnd;
        internal System.Windows.Forms.TextBox edtIni;
        internal System.Windows.Forms.Label lblJerkRatio;
        internal System.Windows.Forms.TextBox edtJerkRatio;
        private System.Windows.Forms.TrackBar trbRatio;
        internal System.Windows.Forms.TextBox edtRatio;
        private System.Windows.Forms.Timer t_SxSpeed;
        private System.Windows.Forms.ToolTip ttInfo;
        internal System.Windows.Forms.Label label1;
    }
}
