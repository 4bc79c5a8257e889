namespace MotionBuilder4
{
    partial class formManualPulsar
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
            this.tlpManualPulsar = new System.Windows.Forms.TableLayoutPanel();
            this.rdoHomeReturn = new MotionBuilder4.MyRadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.rdoVel = new MotionBuilder4.MyRadioButton();
            this.lblPos = new System.Windows.Forms.Label();
            this.edtPos = new System.Windows.Forms.TextBox();
            this.rdoAbs = new MotionBuilder4.MyRadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.edtGainFactor = new System.Windows.Forms.TextBox();
            this.edtDivisionFactor = new System.Windows.Forms.TextBox();
            this.rdoRel = new MotionBuilder4.MyRadioButton();
            this.btnMove = new MotionBuilder4.MyButton();
            this.btnSxMoveStop = new MotionBuilder4.MyButton();
            this.edtMaxSpeed = new System.Windows.Forms.TextBox();
            this.lblMaxSpeed = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbInputMode = new System.Windows.Forms.ComboBox();
            this.lblWorkSpeed = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chkReverse = new System.Windows.Forms.CheckBox();
            this.tlpManualPulsar.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpManualPulsar
            // 
            this.tlpManualPulsar.ColumnCount = 4;
            this.tlpManualPulsar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpManualPulsar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpManualPulsar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpManualPulsar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpManualPulsar.Controls.Add(this.rdoHomeReturn, 0, 0);
            this.tlpManualPulsar.Controls.Add(this.label3, 0, 8);
            this.tlpManualPulsar.Controls.Add(this.rdoVel, 3, 0);
            this.tlpManualPulsar.Controls.Add(this.lblPos, 1, 2);
            this.tlpManualPulsar.Controls.Add(this.edtPos, 2, 2);
            this.tlpManualPulsar.Controls.Add(this.rdoAbs, 2, 0);
            this.tlpManualPulsar.Controls.Add(this.label2, 0, 7);
            this.tlpManualPulsar.Controls.Add(this.edtGainFactor, 1, 7);
            this.tlpManualPulsar.Controls.Add(this.edtDivisionFactor, 1, 8);
            this.tlpManualPulsar.Controls.Add(this.rdoRel, 1, 0);
            this.tlpManualPulsar.Controls.Add(this.btnMove, 2, 7);
            this.tlpManualPulsar.Controls.Add(this.btnSxMoveStop, 3, 7);
            this.tlpManualPulsar.Controls.Add(this.edtMaxSpeed, 3, 4);
            this.tlpManualPulsar.Controls.Add(this.lblMaxSpeed, 2, 4);
            this.tlpManualPulsar.Controls.Add(this.label1, 0, 4);
            this.tlpManualPulsar.Controls.Add(this.cmbInputMode, 1, 4);
            this.tlpManualPulsar.Controls.Add(this.lblWorkSpeed, 3, 5);
            this.tlpManualPulsar.Controls.Add(this.label4, 2, 5);
            this.tlpManualPulsar.Controls.Add(this.chkReverse, 1, 5);
            this.tlpManualPulsar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpManualPulsar.Location = new System.Drawing.Point(6, 6);
            this.tlpManualPulsar.Name = "tlpManualPulsar";
            this.tlpManualPulsar.RowCount = 9;
            this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpManualPulsar.Size = new System.Drawing.Size(536, 391);
            this.tlpManualPulsar.TabIndex = 0;
            // 
            // rdoHomeReturn
            // 
            this.rdoHomeReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoHomeReturn.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoHomeReturn.BackColor = System.Drawing.Color.Transparent;
            this.rdoHomeReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rdoHomeReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoHomeReturn.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoHomeReturn.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoHomeReturn.Image = global::MotionBuilder4.Properties.Resources.MoveMode_Home;
            this.rdoHomeReturn.Location = new System.Drawing.Point(3, 3);
            this.rdoHomeReturn.Name = "rdoHomeReturn";
            this.rdoHomeReturn.Size = new System.Drawing.Size(128, 72);
            this.rdoHomeReturn.TabIndex = 4;
            this.rdoHomeReturn.TabStop = true;
            this.rdoHomeReturn.Tag = "HomeReturn";
            this.rdoHomeReturn.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.rdoHomeReturn.UseVisualStyleBackColor = true;
            this.rdoHomeReturn.CheckedChanged += new System.EventHandler(this.RdoMode_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 351);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 40);
            this.label3.TabIndex = 205;
            this.label3.Text = "Division Factor";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdoVel
            // 
            this.rdoVel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoVel.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoVel.BackColor = System.Drawing.Color.Transparent;
            this.rdoVel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rdoVel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoVel.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoVel.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoVel.Image = global::MotionBuilder4.Properties.Resources.MoveMode_Vel;
            this.rdoVel.Location = new System.Drawing.Point(405, 3);
            this.rdoVel.Name = "rdoVel";
            this.rdoVel.Size = new System.Drawing.Size(128, 72);
            this.rdoVel.TabIndex = 3;
            this.rdoVel.TabStop = true;
            this.rdoVel.Tag = "Velocity";
            this.rdoVel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.rdoVel.UseVisualStyleBackColor = true;
            this.rdoVel.CheckedChanged += new System.EventHandler(this.RdoMode_CheckedChanged);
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
            this.lblPos.Location = new System.Drawing.Point(137, 117);
            this.lblPos.Name = "lblPos";
            this.lblPos.Size = new System.Drawing.Size(128, 39);
            this.lblPos.TabIndex = 192;
            this.lblPos.Text = "Position";
            this.lblPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtPos
            // 
            this.edtPos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtPos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtPos.Location = new System.Drawing.Point(271, 120);
            this.edtPos.Name = "edtPos";
            this.edtPos.Size = new System.Drawing.Size(128, 21);
            this.edtPos.TabIndex = 190;
            this.edtPos.Text = "0";
            this.edtPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtPos.TextChanged += new System.EventHandler(this.edtPos_TextChanged);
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
            this.rdoAbs.Image = global::MotionBuilder4.Properties.Resources.MoveMode_Abs;
            this.rdoAbs.Location = new System.Drawing.Point(271, 3);
            this.rdoAbs.Name = "rdoAbs";
            this.rdoAbs.Size = new System.Drawing.Size(128, 72);
            this.rdoAbs.TabIndex = 2;
            this.rdoAbs.TabStop = true;
            this.rdoAbs.Tag = "Absolute";
            this.rdoAbs.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.rdoAbs.UseVisualStyleBackColor = true;
            this.rdoAbs.CheckedChanged += new System.EventHandler(this.RdoMode_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 312);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 39);
            this.label2.TabIndex = 206;
            this.label2.Text = "Gain Factor";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtGainFactor
            // 
            this.edtGainFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtGainFactor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtGainFactor.Location = new System.Drawing.Point(137, 315);
            this.edtGainFactor.Name = "edtGainFactor";
            this.edtGainFactor.Size = new System.Drawing.Size(128, 21);
            this.edtGainFactor.TabIndex = 204;
            this.edtGainFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtGainFactor.TextChanged += new System.EventHandler(this.edtGainFactor_TextChanged);
            // 
            // edtDivisionFactor
            // 
            this.edtDivisionFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtDivisionFactor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtDivisionFactor.Location = new System.Drawing.Point(137, 354);
            this.edtDivisionFactor.Name = "edtDivisionFactor";
            this.edtDivisionFactor.Size = new System.Drawing.Size(128, 21);
            this.edtDivisionFactor.TabIndex = 203;
            this.edtDivisionFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtDivisionFactor.TextChanged += new System.EventHandler(this.edtDivisionFactor_TextChanged);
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
            this.rdoRel.Image = global::MotionBuilder4.Properties.Resources.MoveMode_Rel;
            this.rdoRel.Location = new System.Drawing.Point(137, 3);
            this.rdoRel.Name = "rdoRel";
            this.rdoRel.Size = new System.Drawing.Size(128, 72);
            this.rdoRel.TabIndex = 1;
            this.rdoRel.TabStop = true;
            this.rdoRel.Tag = "Relative";
            this.rdoRel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.rdoRel.UseVisualStyleBackColor = true;
            this.rdoRel.CheckedChanged += new System.EventHandler(this.RdoMode_CheckedChanged);
            // 
            // btnMove
            // 
            this.btnMove.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMove.BackColor = System.Drawing.Color.Transparent;
            this.btnMove.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_MoveP;
            this.btnMove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMove.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnMove.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnMove.Location = new System.Drawing.Point(271, 315);
            this.btnMove.Name = "btnMove";
            this.tlpManualPulsar.SetRowSpan(this.btnMove, 2);
            this.btnMove.Size = new System.Drawing.Size(128, 73);
            this.btnMove.TabIndex = 183;
            this.btnMove.Tag = "Start";
            this.btnMove.UseVisualStyleBackColor = false;
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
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
            this.btnSxMoveStop.Location = new System.Drawing.Point(405, 315);
            this.btnSxMoveStop.Name = "btnSxMoveStop";
            this.tlpManualPulsar.SetRowSpan(this.btnSxMoveStop, 2);
            this.btnSxMoveStop.Size = new System.Drawing.Size(128, 73);
            this.btnSxMoveStop.TabIndex = 184;
            this.btnSxMoveStop.Tag = "Stop";
            this.btnSxMoveStop.UseVisualStyleBackColor = false;
            this.btnSxMoveStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // edtMaxSpeed
            // 
            this.edtMaxSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtMaxSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtMaxSpeed.Location = new System.Drawing.Point(405, 198);
            this.edtMaxSpeed.Name = "edtMaxSpeed";
            this.edtMaxSpeed.Size = new System.Drawing.Size(128, 21);
            this.edtMaxSpeed.TabIndex = 196;
            this.edtMaxSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtMaxSpeed.TextChanged += new System.EventHandler(this.edMaxSpeed_TextChanged);
            // 
            // lblMaxSpeed
            // 
            this.lblMaxSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMaxSpeed.AutoSize = true;
            this.lblMaxSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxSpeed.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblMaxSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblMaxSpeed.Location = new System.Drawing.Point(271, 195);
            this.lblMaxSpeed.Name = "lblMaxSpeed";
            this.lblMaxSpeed.Size = new System.Drawing.Size(128, 39);
            this.lblMaxSpeed.TabIndex = 197;
            this.lblMaxSpeed.Text = "Max Speed";
            this.lblMaxSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label1.Location = new System.Drawing.Point(3, 195);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 39);
            this.label1.TabIndex = 200;
            this.label1.Text = "Input Mode";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbInputMode
            // 
            this.cmbInputMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbInputMode.FormattingEnabled = true;
            this.cmbInputMode.Items.AddRange(new object[] {
            "1X A/B",
            "2X A/B",
            "4X A/B",
            "CW / CCW"});
            this.cmbInputMode.Location = new System.Drawing.Point(137, 198);
            this.cmbInputMode.Name = "cmbInputMode";
            this.cmbInputMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbInputMode.Size = new System.Drawing.Size(128, 20);
            this.cmbInputMode.TabIndex = 201;
            this.cmbInputMode.SelectedIndexChanged += new System.EventHandler(this.cmbInputMode_SelectedIndexChanged);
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
            this.lblWorkSpeed.Location = new System.Drawing.Point(405, 234);
            this.lblWorkSpeed.Name = "lblWorkSpeed";
            this.lblWorkSpeed.Size = new System.Drawing.Size(128, 39);
            this.lblWorkSpeed.TabIndex = 198;
            this.lblWorkSpeed.Text = "0";
            this.lblWorkSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(271, 234);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 39);
            this.label4.TabIndex = 199;
            this.label4.Text = "Work Speed";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkReverse
            // 
            this.chkReverse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkReverse.AutoSize = true;
            this.chkReverse.ForeColor = System.Drawing.Color.Black;
            this.chkReverse.Location = new System.Drawing.Point(137, 237);
            this.chkReverse.Name = "chkReverse";
            this.chkReverse.Size = new System.Drawing.Size(128, 33);
            this.chkReverse.TabIndex = 202;
            this.chkReverse.Text = "Reverse Move";
            this.chkReverse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkReverse.UseVisualStyleBackColor = true;
            // 
            // formManualPulsar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(548, 403);
            this.Controls.Add(this.tlpManualPulsar);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formManualPulsar";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " ManualPulsar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formManualPulsar_FormClosing);
            this.Load += new System.EventHandler(this.formManualPulsar_Load);
            this.Enter += new System.EventHandler(this.formManualPulsar_Enter);
            this.tlpManualPulsar.ResumeLayout(false);
            this.tlpManualPulsar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpManualPulsar;
        internal System.Windows.Forms.Label lblPos;
        internal System.Windows.Forms.TextBox edtPos;
        internal MyButton btnSxMoveStop;
        internal MyButton btnMove;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label lblMaxSpeed;
        internal System.Windows.Forms.TextBox edtMaxSpeed;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label lblWorkSpeed;
        internal System.Windows.Forms.ComboBox cmbInputMode;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.CheckBox chkReverse;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox edtGainFactor;
        internal System.Windows.Forms.TextBox edtDivisionFactor;
        internal MyRadioButton rdoRel;
        internal MyRadioButton rdoAbs;
        internal MyRadioButton rdoVel;
        internal MyRadioButton rdoHomeReturn;
    }
}
