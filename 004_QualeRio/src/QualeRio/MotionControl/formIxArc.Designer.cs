namespace QualeRio.MotionControl
{
    partial class formIxArc
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblPosY0 = new System.Windows.Forms.Label();
            this.tbxAngle = new System.Windows.Forms.TextBox();
            this.lblPosX0 = new System.Windows.Forms.Label();
            this.lblPosX1 = new System.Windows.Forms.Label();
            this.tbxPosX0 = new System.Windows.Forms.TextBox();
            this.tbxPosX1 = new System.Windows.Forms.TextBox();
            this.lblAngle = new System.Windows.Forms.Label();
            this.tbxPosY0 = new System.Windows.Forms.TextBox();
            this.tlpIxArc = new System.Windows.Forms.TableLayoutPanel();
            this.btnMoveN = new WelredexControl.MyButton();
            this.btnStop = new WelredexControl.MyButton();
            this.btnMoveP = new WelredexControl.MyButton();
            this.tbxRepeat = new System.Windows.Forms.TextBox();
            this.lblRepeat = new System.Windows.Forms.Label();
            this.chkRepeat = new WelredexControl.MyCheckBox();
            this.lblPosY1 = new System.Windows.Forms.Label();
            this.tbxPosY1 = new System.Windows.Forms.TextBox();
            this.rdoArcMode1 = new System.Windows.Forms.RadioButton();
            this.rdoArcMode2 = new System.Windows.Forms.RadioButton();
            this.rdoArcMode0 = new System.Windows.Forms.RadioButton();
            this.tlpMoveMode = new System.Windows.Forms.TableLayoutPanel();
            this.rdoRel = new WelredexControl.MyRadioButton();
            this.rdoAbs = new WelredexControl.MyRadioButton();
            this.pnlRepeatCount = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRepeatCount_Title = new System.Windows.Forms.Label();
            this.lblRepeatCount = new System.Windows.Forms.Label();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.cmsRepeatDirection = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.oneWayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.twoWayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpIxArc.SuspendLayout();
            this.tlpMoveMode.SuspendLayout();
            this.pnlRepeatCount.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.cmsRepeatDirection.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPosY0
            // 
            this.lblPosY0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPosY0.AutoSize = true;
            this.lblPosY0.BackColor = System.Drawing.Color.Transparent;
            this.lblPosY0.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblPosY0.ForeColor = System.Drawing.Color.Black;
            this.lblPosY0.Location = new System.Drawing.Point(175, 169);
            this.lblPosY0.Name = "lblPosY0";
            this.lblPosY0.Size = new System.Drawing.Size(166, 40);
            this.lblPosY0.TabIndex = 202;
            this.lblPosY0.Text = "Pos0 Y";
            this.lblPosY0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxAngle
            // 
            this.tbxAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxAngle.Font = new System.Drawing.Font("Arial", 9.5F);
            this.tbxAngle.Location = new System.Drawing.Point(519, 88);
            this.tbxAngle.Name = "tbxAngle";
            this.tbxAngle.Size = new System.Drawing.Size(167, 22);
            this.tbxAngle.TabIndex = 207;
            this.tbxAngle.Tag = "15";
            this.tbxAngle.Text = "360";
            this.tbxAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxAngle.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxAngle.TextChanged += new System.EventHandler(this.tbxAngle_TextChanged);
            // 
            // lblPosX0
            // 
            this.lblPosX0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPosX0.AutoSize = true;
            this.lblPosX0.BackColor = System.Drawing.Color.Transparent;
            this.lblPosX0.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblPosX0.ForeColor = System.Drawing.Color.Black;
            this.lblPosX0.Location = new System.Drawing.Point(175, 127);
            this.lblPosX0.Name = "lblPosX0";
            this.lblPosX0.Size = new System.Drawing.Size(166, 42);
            this.lblPosX0.TabIndex = 205;
            this.lblPosX0.Text = "Pos0 X";
            this.lblPosX0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPosX1
            // 
            this.lblPosX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPosX1.BackColor = System.Drawing.Color.Transparent;
            this.lblPosX1.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblPosX1.ForeColor = System.Drawing.Color.Black;
            this.lblPosX1.Location = new System.Drawing.Point(175, 209);
            this.lblPosX1.Name = "lblPosX1";
            this.lblPosX1.Size = new System.Drawing.Size(166, 43);
            this.lblPosX1.TabIndex = 206;
            this.lblPosX1.Text = "Pos1 X";
            this.lblPosX1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxPosX0
            // 
            this.tbxPosX0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPosX0.Font = new System.Drawing.Font("Arial", 9.5F);
            this.tbxPosX0.Location = new System.Drawing.Point(347, 130);
            this.tbxPosX0.Name = "tbxPosX0";
            this.tbxPosX0.Size = new System.Drawing.Size(166, 22);
            this.tbxPosX0.TabIndex = 209;
            this.tbxPosX0.Tag = "16";
            this.tbxPosX0.Text = "100000";
            this.tbxPosX0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPosX0.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxPosX0.TextChanged += new System.EventHandler(this.Tbx_TextChanged);
            // 
            // tbxPosX1
            // 
            this.tbxPosX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPosX1.Font = new System.Drawing.Font("Arial", 9.5F);
            this.tbxPosX1.Location = new System.Drawing.Point(347, 212);
            this.tbxPosX1.Name = "tbxPosX1";
            this.tbxPosX1.Size = new System.Drawing.Size(166, 22);
            this.tbxPosX1.TabIndex = 208;
            this.tbxPosX1.Tag = "18";
            this.tbxPosX1.Text = "0";
            this.tbxPosX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPosX1.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxPosX1.TextChanged += new System.EventHandler(this.Tbx_TextChanged);
            // 
            // lblAngle
            // 
            this.lblAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAngle.AutoSize = true;
            this.lblAngle.BackColor = System.Drawing.Color.Transparent;
            this.lblAngle.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblAngle.ForeColor = System.Drawing.Color.Black;
            this.lblAngle.Location = new System.Drawing.Point(347, 85);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Size = new System.Drawing.Size(166, 42);
            this.lblAngle.TabIndex = 204;
            this.lblAngle.Text = "Angle";
            this.lblAngle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxPosY0
            // 
            this.tbxPosY0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPosY0.Font = new System.Drawing.Font("Arial", 9.5F);
            this.tbxPosY0.Location = new System.Drawing.Point(347, 172);
            this.tbxPosY0.Name = "tbxPosY0";
            this.tbxPosY0.Size = new System.Drawing.Size(166, 22);
            this.tbxPosY0.TabIndex = 210;
            this.tbxPosY0.Tag = "17";
            this.tbxPosY0.Text = "100000";
            this.tbxPosY0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPosY0.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxPosY0.TextChanged += new System.EventHandler(this.Tbx_TextChanged);
            // 
            // tlpIxArc
            // 
            this.tlpIxArc.ColumnCount = 4;
            this.tlpIxArc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpIxArc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpIxArc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpIxArc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpIxArc.Controls.Add(this.btnMoveN, 0, 7);
            this.tlpIxArc.Controls.Add(this.btnStop, 1, 7);
            this.tlpIxArc.Controls.Add(this.btnMoveP, 3, 7);
            this.tlpIxArc.Controls.Add(this.lblAngle, 2, 1);
            this.tlpIxArc.Controls.Add(this.tbxPosX0, 2, 2);
            this.tlpIxArc.Controls.Add(this.tbxPosY0, 2, 3);
            this.tlpIxArc.Controls.Add(this.tbxPosX1, 2, 4);
            this.tlpIxArc.Controls.Add(this.lblPosX0, 1, 2);
            this.tlpIxArc.Controls.Add(this.lblPosY0, 1, 3);
            this.tlpIxArc.Controls.Add(this.lblPosX1, 1, 4);
            this.tlpIxArc.Controls.Add(this.tbxRepeat, 3, 6);
            this.tlpIxArc.Controls.Add(this.lblRepeat, 2, 6);
            this.tlpIxArc.Controls.Add(this.chkRepeat, 2, 7);
            this.tlpIxArc.Controls.Add(this.lblPosY1, 1, 5);
            this.tlpIxArc.Controls.Add(this.tbxPosY1, 2, 5);
            this.tlpIxArc.Controls.Add(this.rdoArcMode1, 0, 1);
            this.tlpIxArc.Controls.Add(this.rdoArcMode2, 0, 3);
            this.tlpIxArc.Controls.Add(this.rdoArcMode0, 0, 0);
            this.tlpIxArc.Controls.Add(this.tlpMoveMode, 2, 0);
            this.tlpIxArc.Controls.Add(this.tbxAngle, 3, 1);
            this.tlpIxArc.Controls.Add(this.pnlRepeatCount, 3, 3);
            this.tlpIxArc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpIxArc.Location = new System.Drawing.Point(6, 6);
            this.tlpIxArc.Name = "tlpIxArc";
            this.tlpIxArc.RowCount = 8;
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.523809F));
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.08403F));
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIxArc.Size = new System.Drawing.Size(689, 426);
            this.tlpIxArc.TabIndex = 223;
            // 
            // btnMoveN
            // 
            this.btnMoveN.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveN.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveN.BackgroundImage = global::QualeRio.Properties.Resources.Con_MoveCW;
            this.btnMoveN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMoveN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveN.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnMoveN.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnMoveN.Location = new System.Drawing.Point(3, 339);
            this.btnMoveN.Name = "btnMoveN";
            this.btnMoveN.Size = new System.Drawing.Size(166, 84);
            this.btnMoveN.TabIndex = 219;
            this.btnMoveN.Tag = "Move (CW)";
            this.ttInfo.SetToolTip(this.btnMoveN, "Move (-)");
            this.btnMoveN.UseVisualStyleBackColor = false;
            this.btnMoveN.Click += new System.EventHandler(this.btnMoveN_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStop.BackgroundImage = global::QualeRio.Properties.Resources.Con_Stop;
            this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnStop.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnStop.Location = new System.Drawing.Point(175, 339);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(166, 84);
            this.btnStop.TabIndex = 216;
            this.btnStop.Tag = "Stop";
            this.ttInfo.SetToolTip(this.btnStop, "Stop");
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnMoveP
            // 
            this.btnMoveP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveP.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveP.BackgroundImage = global::QualeRio.Properties.Resources.Con_MoveCCW;
            this.btnMoveP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMoveP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveP.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnMoveP.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnMoveP.Location = new System.Drawing.Point(519, 339);
            this.btnMoveP.Name = "btnMoveP";
            this.btnMoveP.Size = new System.Drawing.Size(167, 84);
            this.btnMoveP.TabIndex = 220;
            this.btnMoveP.Tag = "Move (CCW)";
            this.ttInfo.SetToolTip(this.btnMoveP, "Move (+)");
            this.btnMoveP.UseVisualStyleBackColor = false;
            this.btnMoveP.Click += new System.EventHandler(this.btnMoveP_Click);
            // 
            // tbxRepeat
            // 
            this.tbxRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxRepeat.Font = new System.Drawing.Font("Arial", 9.5F);
            this.tbxRepeat.Location = new System.Drawing.Point(519, 297);
            this.tbxRepeat.Name = "tbxRepeat";
            this.tbxRepeat.Size = new System.Drawing.Size(167, 22);
            this.tbxRepeat.TabIndex = 213;
            this.tbxRepeat.Tag = "20";
            this.tbxRepeat.Text = "500";
            this.tbxRepeat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxRepeat.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxRepeat.TextChanged += new System.EventHandler(this.Tbx_TextChanged);
            // 
            // lblRepeat
            // 
            this.lblRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRepeat.AutoSize = true;
            this.lblRepeat.BackColor = System.Drawing.Color.Transparent;
            this.lblRepeat.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblRepeat.ForeColor = System.Drawing.Color.Black;
            this.lblRepeat.Location = new System.Drawing.Point(347, 294);
            this.lblRepeat.Name = "lblRepeat";
            this.lblRepeat.Size = new System.Drawing.Size(166, 42);
            this.lblRepeat.TabIndex = 212;
            this.lblRepeat.Text = "Rep Interval";
            this.lblRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkRepeat
            // 
            this.chkRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRepeat.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRepeat.AutoSize = true;
            this.chkRepeat.BackgroundImage = global::QualeRio.Properties.Resources.Con_Repeat;
            this.chkRepeat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chkRepeat.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkRepeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRepeat.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.chkRepeat.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.chkRepeat.Location = new System.Drawing.Point(347, 339);
            this.chkRepeat.Name = "chkRepeat";
            this.chkRepeat.Size = new System.Drawing.Size(166, 84);
            this.chkRepeat.TabIndex = 224;
            this.chkRepeat.Tag = "Repeat";
            this.chkRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.chkRepeat, "Repeat");
            this.chkRepeat.UseVisualStyleBackColor = true;
            this.chkRepeat.CheckedChanged += new System.EventHandler(this.chkRepeat_CheckedChanged);
            this.chkRepeat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkRepeat_MouseUp_1);
            // 
            // lblPosY1
            // 
            this.lblPosY1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPosY1.BackColor = System.Drawing.Color.Transparent;
            this.lblPosY1.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblPosY1.ForeColor = System.Drawing.Color.Black;
            this.lblPosY1.Location = new System.Drawing.Point(175, 252);
            this.lblPosY1.Name = "lblPosY1";
            this.lblPosY1.Size = new System.Drawing.Size(166, 42);
            this.lblPosY1.TabIndex = 203;
            this.lblPosY1.Text = "Pos1 Y";
            this.lblPosY1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxPosY1
            // 
            this.tbxPosY1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPosY1.Font = new System.Drawing.Font("Arial", 9.5F);
            this.tbxPosY1.Location = new System.Drawing.Point(347, 255);
            this.tbxPosY1.Name = "tbxPosY1";
            this.tbxPosY1.Size = new System.Drawing.Size(166, 22);
            this.tbxPosY1.TabIndex = 211;
            this.tbxPosY1.Tag = "19";
            this.tbxPosY1.Text = "1000000";
            this.tbxPosY1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPosY1.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxPosY1.TextChanged += new System.EventHandler(this.Tbx_TextChanged);
            // 
            // rdoArcMode1
            // 
            this.rdoArcMode1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoArcMode1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoArcMode1.AutoSize = true;
            this.rdoArcMode1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoArcMode1.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.rdoArcMode1.ForeColor = System.Drawing.Color.SlateGray;
            this.rdoArcMode1.Location = new System.Drawing.Point(3, 88);
            this.rdoArcMode1.Name = "rdoArcMode1";
            this.tlpIxArc.SetRowSpan(this.rdoArcMode1, 2);
            this.rdoArcMode1.Size = new System.Drawing.Size(166, 78);
            this.rdoArcMode1.TabIndex = 5;
            this.rdoArcMode1.TabStop = true;
            this.rdoArcMode1.Text = "CenterP EndP";
            this.rdoArcMode1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.rdoArcMode1, "Center Position + End Position");
            this.rdoArcMode1.UseVisualStyleBackColor = true;
            this.rdoArcMode1.CheckedChanged += new System.EventHandler(this.RdoArcMode_CheckedChanged);
            // 
            // rdoArcMode2
            // 
            this.rdoArcMode2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoArcMode2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoArcMode2.AutoSize = true;
            this.rdoArcMode2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoArcMode2.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.rdoArcMode2.ForeColor = System.Drawing.Color.SlateGray;
            this.rdoArcMode2.Location = new System.Drawing.Point(3, 172);
            this.rdoArcMode2.Name = "rdoArcMode2";
            this.tlpIxArc.SetRowSpan(this.rdoArcMode2, 2);
            this.rdoArcMode2.Size = new System.Drawing.Size(166, 77);
            this.rdoArcMode2.TabIndex = 6;
            this.rdoArcMode2.TabStop = true;
            this.rdoArcMode2.Text = "3P";
            this.rdoArcMode2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.rdoArcMode2, "3 Position");
            this.rdoArcMode2.UseVisualStyleBackColor = true;
            this.rdoArcMode2.CheckedChanged += new System.EventHandler(this.RdoArcMode_CheckedChanged);
            // 
            // rdoArcMode0
            // 
            this.rdoArcMode0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoArcMode0.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoArcMode0.AutoSize = true;
            this.rdoArcMode0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoArcMode0.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.rdoArcMode0.ForeColor = System.Drawing.Color.SlateGray;
            this.rdoArcMode0.Location = new System.Drawing.Point(3, 3);
            this.rdoArcMode0.Name = "rdoArcMode0";
            this.rdoArcMode0.Size = new System.Drawing.Size(166, 79);
            this.rdoArcMode0.TabIndex = 4;
            this.rdoArcMode0.TabStop = true;
            this.rdoArcMode0.Text = "CenterP  Angle";
            this.rdoArcMode0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.rdoArcMode0, "Center Position + Angle");
            this.rdoArcMode0.UseVisualStyleBackColor = true;
            this.rdoArcMode0.CheckedChanged += new System.EventHandler(this.RdoArcMode_CheckedChanged);
            // 
            // tlpMoveMode
            // 
            this.tlpMoveMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMoveMode.ColumnCount = 2;
            this.tlpIxArc.SetColumnSpan(this.tlpMoveMode, 2);
            this.tlpMoveMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMoveMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMoveMode.Controls.Add(this.rdoRel, 0, 0);
            this.tlpMoveMode.Controls.Add(this.rdoAbs, 1, 0);
            this.tlpMoveMode.Location = new System.Drawing.Point(344, 0);
            this.tlpMoveMode.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMoveMode.Name = "tlpMoveMode";
            this.tlpMoveMode.RowCount = 1;
            this.tlpMoveMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMoveMode.Size = new System.Drawing.Size(345, 85);
            this.tlpMoveMode.TabIndex = 225;
            // 
            // rdoRel
            // 
            this.rdoRel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoRel.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoRel.BackColor = System.Drawing.Color.Transparent;
            this.rdoRel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rdoRel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoRel.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoRel.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoRel.Image = global::QualeRio.Properties.Resources.MoveMode_Rel;
            this.rdoRel.Location = new System.Drawing.Point(3, 3);
            this.rdoRel.Name = "rdoRel";
            this.rdoRel.Size = new System.Drawing.Size(166, 79);
            this.rdoRel.TabIndex = 1;
            this.rdoRel.TabStop = true;
            this.rdoRel.Tag = "Relative";
            this.rdoRel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.rdoRel.UseVisualStyleBackColor = true;
            this.rdoRel.CheckedChanged += new System.EventHandler(this.RdoMode_CheckedChanged);
            // 
            // rdoAbs
            // 
            this.rdoAbs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoAbs.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoAbs.BackColor = System.Drawing.Color.Transparent;
            this.rdoAbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rdoAbs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoAbs.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoAbs.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoAbs.Image = global::QualeRio.Properties.Resources.MoveMode_Abs;
            this.rdoAbs.Location = new System.Drawing.Point(175, 3);
            this.rdoAbs.Name = "rdoAbs";
            this.rdoAbs.Size = new System.Drawing.Size(167, 79);
            this.rdoAbs.TabIndex = 2;
            this.rdoAbs.TabStop = true;
            this.rdoAbs.Tag = "Absolute";
            this.rdoAbs.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.rdoAbs.UseVisualStyleBackColor = true;
            this.rdoAbs.CheckedChanged += new System.EventHandler(this.RdoMode_CheckedChanged);
            // 
            // pnlRepeatCount
            // 
            this.pnlRepeatCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRepeatCount.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlRepeatCount.Controls.Add(this.tableLayoutPanel1);
            this.pnlRepeatCount.Location = new System.Drawing.Point(519, 172);
            this.pnlRepeatCount.Name = "pnlRepeatCount";
            this.tlpIxArc.SetRowSpan(this.pnlRepeatCount, 2);
            this.pnlRepeatCount.Size = new System.Drawing.Size(167, 77);
            this.pnlRepeatCount.TabIndex = 226;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblRepeatCount_Title, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRepeatCount, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(167, 77);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblRepeatCount_Title
            // 
            this.lblRepeatCount_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRepeatCount_Title.AutoSize = true;
            this.lblRepeatCount_Title.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRepeatCount_Title.ForeColor = System.Drawing.Color.White;
            this.lblRepeatCount_Title.Location = new System.Drawing.Point(3, 0);
            this.lblRepeatCount_Title.Name = "lblRepeatCount_Title";
            this.lblRepeatCount_Title.Size = new System.Drawing.Size(161, 38);
            this.lblRepeatCount_Title.TabIndex = 0;
            this.lblRepeatCount_Title.Text = "Repeat Count";
            this.lblRepeatCount_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRepeatCount
            // 
            this.lblRepeatCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRepeatCount.AutoSize = true;
            this.lblRepeatCount.BackColor = System.Drawing.Color.White;
            this.lblRepeatCount.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRepeatCount.Location = new System.Drawing.Point(1, 39);
            this.lblRepeatCount.Margin = new System.Windows.Forms.Padding(1);
            this.lblRepeatCount.Name = "lblRepeatCount";
            this.lblRepeatCount.Size = new System.Drawing.Size(165, 37);
            this.lblRepeatCount.TabIndex = 0;
            this.lblRepeatCount.Text = "0";
            this.lblRepeatCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmsRepeatDirection
            // 
            this.cmsRepeatDirection.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oneWayToolStripMenuItem,
            this.twoWayToolStripMenuItem});
            this.cmsRepeatDirection.Name = "cmsRepeatDirection";
            this.cmsRepeatDirection.Size = new System.Drawing.Size(124, 48);
            // 
            // oneWayToolStripMenuItem
            // 
            this.oneWayToolStripMenuItem.Name = "oneWayToolStripMenuItem";
            this.oneWayToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.oneWayToolStripMenuItem.Text = "One way";
            this.oneWayToolStripMenuItem.Click += new System.EventHandler(this.oneWayToolStripMenuItem_Click);
            // 
            // twoWayToolStripMenuItem
            // 
            this.twoWayToolStripMenuItem.Name = "twoWayToolStripMenuItem";
            this.twoWayToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.twoWayToolStripMenuItem.Text = "Two Way";
            this.twoWayToolStripMenuItem.Click += new System.EventHandler(this.twoWayToolStripMenuItem_Click);
            // 
            // formIxArc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(701, 438);
            this.Controls.Add(this.tlpIxArc);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formIxArc";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " Ix Arc";
            this.Activated += new System.EventHandler(this.formIxArc_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formIxArc_FormClosing);
            this.Load += new System.EventHandler(this.formIxArc_Load);
            this.Enter += new System.EventHandler(this.formIxArc_MouseEnter);
            this.MouseEnter += new System.EventHandler(this.formIxArc_MouseEnter);
            this.tlpIxArc.ResumeLayout(false);
            this.tlpIxArc.PerformLayout();
            this.tlpMoveMode.ResumeLayout(false);
            this.pnlRepeatCount.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.cmsRepeatDirection.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label lblPosY0;
        internal System.Windows.Forms.Label lblPosY1;
        internal System.Windows.Forms.TextBox tbxAngle;
        internal System.Windows.Forms.Label lblPosX0;
        internal System.Windows.Forms.Label lblPosX1;
        internal System.Windows.Forms.TextBox tbxPosX0;
        internal System.Windows.Forms.TextBox tbxPosX1;
        internal System.Windows.Forms.Label lblAngle;
        internal System.Windows.Forms.Label lblRepeat;
        internal System.Windows.Forms.TextBox tbxPosY0;
        internal System.Windows.Forms.TextBox tbxPosY1;
        internal System.Windows.Forms.TextBox tbxRepeat;
        internal System.Windows.Forms.TableLayoutPanel tlpIxArc;
        internal System.Windows.Forms.RadioButton rdoArcMode1;
        internal System.Windows.Forms.RadioButton rdoArcMode2;
        internal System.Windows.Forms.RadioButton rdoArcMode0;
        internal System.Windows.Forms.ToolTip ttInfo;
        internal System.Windows.Forms.TableLayoutPanel tlpMoveMode;
        internal WelredexControl.MyButton btnMoveP;
        internal WelredexControl.MyButton btnStop;
        internal WelredexControl.MyButton btnMoveN;
        internal WelredexControl.MyCheckBox chkRepeat;
        internal WelredexControl.MyRadioButton rdoAbs;
        internal WelredexControl.MyRadioButton rdoRel;
        private System.Windows.Forms.ContextMenuStrip cmsRepeatDirection;
        private System.Windows.Forms.ToolStripMenuItem oneWayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem twoWayToolStripMenuItem;
        private System.Windows.Forms.Panel pnlRepeatCount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblRepeatCount_Title;
        private System.Windows.Forms.Label lblRepeatCount;
    }
}
