namespace QualeRio.MotionControl
{
    partial class formAutoTorque
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (System.NullReferenceException ex)
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo(this.Text, "Disspose", ex));
            }
            catch (System.Exception ex)
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo(this.Text, "Disspose", ex));
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpAutoTorque = new System.Windows.Forms.TableLayoutPanel();
            this.btnAdd = new WelredexControl.MyButton();
            this.tbxDuration = new System.Windows.Forms.TextBox();
            this.lblDuration = new System.Windows.Forms.Label();
            this.tbxTorque = new System.Windows.Forms.TextBox();
            this.lblTorque = new System.Windows.Forms.Label();
            this.lblLimitCondition = new System.Windows.Forms.Label();
            this.chkHighSpeedLimit = new System.Windows.Forms.CheckBox();
            this.chkLowSpeedLimit = new System.Windows.Forms.CheckBox();
            this.chkTimeLimit = new System.Windows.Forms.CheckBox();
            this.lvwItem = new WelredexControl.MyListView();
            this.chNo = new System.Windows.Forms.ColumnHeader();
            this.chTorque = new System.Windows.Forms.ColumnHeader();
            this.chDuration = new System.Windows.Forms.ColumnHeader();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnDel = new WelredexControl.MyButton();
            this.btnClear = new WelredexControl.MyButton();
            this.chkAutoTorqueEnable = new WelredexControl.MyCheckBox();
            this.tbxHighSpeed = new System.Windows.Forms.TextBox();
            this.tbxLowSpeed = new System.Windows.Forms.TextBox();
            this.tbxTime = new System.Windows.Forms.TextBox();
            this.tlpAutoTorque.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpAutoTorque
            // 
            this.tlpAutoTorque.BackColor = System.Drawing.Color.White;
            this.tlpAutoTorque.ColumnCount = 3;
            this.tlpAutoTorque.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAutoTorque.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAutoTorque.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpAutoTorque.Controls.Add(this.btnAdd, 2, 0);
            this.tlpAutoTorque.Controls.Add(this.tbxDuration, 1, 1);
            this.tlpAutoTorque.Controls.Add(this.lblDuration, 1, 0);
            this.tlpAutoTorque.Controls.Add(this.tbxTorque, 0, 1);
            this.tlpAutoTorque.Controls.Add(this.lblTorque, 0, 0);
            this.tlpAutoTorque.Controls.Add(this.lblLimitCondition, 0, 6);
            this.tlpAutoTorque.Controls.Add(this.chkHighSpeedLimit, 0, 7);
            this.tlpAutoTorque.Controls.Add(this.chkLowSpeedLimit, 0, 8);
            this.tlpAutoTorque.Controls.Add(this.chkTimeLimit, 0, 9);
            this.tlpAutoTorque.Controls.Add(this.lvwItem, 0, 2);
            this.tlpAutoTorque.Controls.Add(this.btnUp, 2, 2);
            this.tlpAutoTorque.Controls.Add(this.btnDown, 2, 3);
            this.tlpAutoTorque.Controls.Add(this.btnDel, 2, 4);
            this.tlpAutoTorque.Controls.Add(this.btnClear, 2, 5);
            this.tlpAutoTorque.Controls.Add(this.chkAutoTorqueEnable, 2, 7);
            this.tlpAutoTorque.Controls.Add(this.tbxHighSpeed, 1, 7);
            this.tlpAutoTorque.Controls.Add(this.tbxLowSpeed, 1, 8);
            this.tlpAutoTorque.Controls.Add(this.tbxTime, 1, 9);
            this.tlpAutoTorque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAutoTorque.Location = new System.Drawing.Point(6, 6);
            this.tlpAutoTorque.Name = "tlpAutoTorque";
            this.tlpAutoTorque.RowCount = 10;
            this.tlpAutoTorque.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpAutoTorque.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpAutoTorque.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpAutoTorque.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpAutoTorque.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpAutoTorque.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpAutoTorque.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpAutoTorque.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpAutoTorque.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpAutoTorque.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpAutoTorque.Size = new System.Drawing.Size(460, 432);
            this.tlpAutoTorque.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAdd.ForeColor = System.Drawing.Color.SlateGray;
            this.btnAdd.Image = global::QualeRio.Properties.Resources.Point_Add;
            this.btnAdd.Location = new System.Drawing.Point(383, 3);
            this.btnAdd.Name = "btnAdd";
            this.tlpAutoTorque.SetRowSpan(this.btnAdd, 2);
            this.btnAdd.Size = new System.Drawing.Size(74, 80);
            this.btnAdd.TabIndex = 189;
            this.btnAdd.Tag = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tbxDuration
            // 
            this.tbxDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxDuration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxDuration.Location = new System.Drawing.Point(193, 46);
            this.tbxDuration.Name = "tbxDuration";
            this.tbxDuration.Size = new System.Drawing.Size(184, 21);
            this.tbxDuration.TabIndex = 182;
            this.tbxDuration.Text = "0";
            this.tbxDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxDuration.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxDuration.TextChanged += new System.EventHandler(this.tbxDuration_TextChanged);
            // 
            // lblDuration
            // 
            this.lblDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDuration.AutoSize = true;
            this.lblDuration.BackColor = System.Drawing.Color.Transparent;
            this.lblDuration.Font = new System.Drawing.Font("굴림", 9F);
            this.lblDuration.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDuration.Location = new System.Drawing.Point(193, 3);
            this.lblDuration.Margin = new System.Windows.Forms.Padding(3);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(184, 37);
            this.lblDuration.TabIndex = 187;
            this.lblDuration.Text = "Duration";
            this.lblDuration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTorque
            // 
            this.tbxTorque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTorque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxTorque.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTorque.Location = new System.Drawing.Point(3, 46);
            this.tbxTorque.Name = "tbxTorque";
            this.tbxTorque.Size = new System.Drawing.Size(184, 21);
            this.tbxTorque.TabIndex = 182;
            this.tbxTorque.Text = "0";
            this.tbxTorque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxTorque.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxTorque.TextChanged += new System.EventHandler(this.tbxTorque_TextChanged);
            // 
            // lblTorque
            // 
            this.lblTorque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTorque.AutoSize = true;
            this.lblTorque.BackColor = System.Drawing.Color.Transparent;
            this.lblTorque.Font = new System.Drawing.Font("굴림", 9F);
            this.lblTorque.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTorque.Location = new System.Drawing.Point(3, 3);
            this.lblTorque.Margin = new System.Windows.Forms.Padding(3);
            this.lblTorque.Name = "lblTorque";
            this.lblTorque.Size = new System.Drawing.Size(184, 37);
            this.lblTorque.TabIndex = 187;
            this.lblTorque.Text = "Torque";
            this.lblTorque.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLimitCondition
            // 
            this.lblLimitCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLimitCondition.AutoSize = true;
            this.lblLimitCondition.BackColor = System.Drawing.Color.Transparent;
            this.tlpAutoTorque.SetColumnSpan(this.lblLimitCondition, 2);
            this.lblLimitCondition.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLimitCondition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLimitCondition.Location = new System.Drawing.Point(3, 258);
            this.lblLimitCondition.Name = "lblLimitCondition";
            this.lblLimitCondition.Size = new System.Drawing.Size(374, 43);
            this.lblLimitCondition.TabIndex = 187;
            this.lblLimitCondition.Text = "Limit Condition";
            this.lblLimitCondition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkHighSpeedLimit
            // 
            this.chkHighSpeedLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHighSpeedLimit.AutoSize = true;
            this.chkHighSpeedLimit.Location = new System.Drawing.Point(3, 304);
            this.chkHighSpeedLimit.Name = "chkHighSpeedLimit";
            this.chkHighSpeedLimit.Size = new System.Drawing.Size(184, 37);
            this.chkHighSpeedLimit.TabIndex = 0;
            this.chkHighSpeedLimit.Text = "HighSpeed";
            this.chkHighSpeedLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkHighSpeedLimit.UseVisualStyleBackColor = true;
            this.chkHighSpeedLimit.CheckedChanged += new System.EventHandler(this.chkLimit_CheckedChanged);
            // 
            // chkLowSpeedLimit
            // 
            this.chkLowSpeedLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLowSpeedLimit.AutoSize = true;
            this.chkLowSpeedLimit.Location = new System.Drawing.Point(3, 347);
            this.chkLowSpeedLimit.Name = "chkLowSpeedLimit";
            this.chkLowSpeedLimit.Size = new System.Drawing.Size(184, 37);
            this.chkLowSpeedLimit.TabIndex = 1;
            this.chkLowSpeedLimit.Text = "LowSpeed";
            this.chkLowSpeedLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLowSpeedLimit.UseVisualStyleBackColor = true;
            this.chkLowSpeedLimit.CheckedChanged += new System.EventHandler(this.chkLimit_CheckedChanged);
            // 
            // chkTimeLimit
            // 
            this.chkTimeLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTimeLimit.AutoSize = true;
            this.chkTimeLimit.Location = new System.Drawing.Point(3, 390);
            this.chkTimeLimit.Name = "chkTimeLimit";
            this.chkTimeLimit.Size = new System.Drawing.Size(184, 39);
            this.chkTimeLimit.TabIndex = 2;
            this.chkTimeLimit.Text = "Time";
            this.chkTimeLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTimeLimit.UseVisualStyleBackColor = true;
            this.chkTimeLimit.CheckedChanged += new System.EventHandler(this.chkLimit_CheckedChanged);
            // 
            // lvwItem
            // 
            this.lvwItem.AllowDrop = true;
            this.lvwItem.AllowReorder = true;
            this.lvwItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNo,
            this.chTorque,
            this.chDuration});
            this.tlpAutoTorque.SetColumnSpan(this.lvwItem, 2);
            this.lvwItem.FullRowSelect = true;
            this.lvwItem.GridLines = true;
            this.lvwItem.HideSelection = false;
            this.lvwItem.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwItem.Location = new System.Drawing.Point(3, 89);
            this.lvwItem.Name = "lvwItem";
            this.tlpAutoTorque.SetRowSpan(this.lvwItem, 4);
            this.lvwItem.Size = new System.Drawing.Size(374, 166);
            this.lvwItem.TabIndex = 197;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.Details;
            this.lvwItem.Click += new System.EventHandler(this.lvwItem_Click);
            this.lvwItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvwItem_MouseMove);
            // 
            // chNo
            // 
            this.chNo.Text = "No";
            this.chNo.Width = 30;
            // 
            // chTorque
            // 
            this.chTorque.Text = "Torque";
            this.chTorque.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chDuration
            // 
            this.chDuration.Text = "Duration";
            this.chDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.ForeColor = System.Drawing.Color.SlateGray;
            this.btnUp.Location = new System.Drawing.Point(383, 89);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(74, 37);
            this.btnUp.TabIndex = 189;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.ForeColor = System.Drawing.Color.SlateGray;
            this.btnDown.Location = new System.Drawing.Point(383, 132);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(74, 37);
            this.btnDown.TabIndex = 189;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.BackColor = System.Drawing.Color.White;
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDel.ForeColor = System.Drawing.Color.DimGray;
            this.btnDel.Image = global::QualeRio.Properties.Resources.MotionPath_Delete;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(383, 175);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(74, 37);
            this.btnDel.TabIndex = 189;
            this.btnDel.Tag = "";
            this.btnDel.Text = " Delete";
            this.btnDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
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
            this.btnClear.Image = global::QualeRio.Properties.Resources.MotionPath_Rect;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(383, 218);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(74, 37);
            this.btnClear.TabIndex = 189;
            this.btnClear.Tag = "";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // chkAutoTorqueEnable
            // 
            this.chkAutoTorqueEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoTorqueEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkAutoTorqueEnable.AutoSize = true;
            this.chkAutoTorqueEnable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAutoTorqueEnable.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAutoTorqueEnable.Image = global::QualeRio.Properties.Resources.Point_Apply;
            this.chkAutoTorqueEnable.Location = new System.Drawing.Point(383, 304);
            this.chkAutoTorqueEnable.Name = "chkAutoTorqueEnable";
            this.tlpAutoTorque.SetRowSpan(this.chkAutoTorqueEnable, 3);
            this.chkAutoTorqueEnable.Size = new System.Drawing.Size(74, 125);
            this.chkAutoTorqueEnable.TabIndex = 0;
            this.chkAutoTorqueEnable.Tag = "Enable";
            this.chkAutoTorqueEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAutoTorqueEnable.UseVisualStyleBackColor = true;
            this.chkAutoTorqueEnable.CheckedChanged += new System.EventHandler(this.chkAutoTorqueEnable_CheckedChanged);
            // 
            // tbxHighSpeed
            // 
            this.tbxHighSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxHighSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxHighSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxHighSpeed.Location = new System.Drawing.Point(193, 304);
            this.tbxHighSpeed.Name = "tbxHighSpeed";
            this.tbxHighSpeed.Size = new System.Drawing.Size(184, 21);
            this.tbxHighSpeed.TabIndex = 182;
            this.tbxHighSpeed.Text = "0";
            this.tbxHighSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxHighSpeed.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxHighSpeed.TextChanged += new System.EventHandler(this.tbxHighSpeed_TextChanged);
            // 
            // tbxLowSpeed
            // 
            this.tbxLowSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLowSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxLowSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxLowSpeed.Location = new System.Drawing.Point(193, 347);
            this.tbxLowSpeed.Name = "tbxLowSpeed";
            this.tbxLowSpeed.Size = new System.Drawing.Size(184, 21);
            this.tbxLowSpeed.TabIndex = 182;
            this.tbxLowSpeed.Text = "0";
            this.tbxLowSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxLowSpeed.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxLowSpeed.TextChanged += new System.EventHandler(this.tbxLowSpeed_TextChanged);
            // 
            // tbxTime
            // 
            this.tbxTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTime.Location = new System.Drawing.Point(193, 390);
            this.tbxTime.Name = "tbxTime";
            this.tbxTime.Size = new System.Drawing.Size(184, 21);
            this.tbxTime.TabIndex = 182;
            this.tbxTime.Text = "0";
            this.tbxTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxTime.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxTime.TextChanged += new System.EventHandler(this.tbxTime_TextChanged);
            // 
            // formAutoTorque
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(472, 444);
            this.Controls.Add(this.tlpAutoTorque);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formAutoTorque";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = "AutoTorque Mode";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formAutoTorque_FormClosing);
            this.Load += new System.EventHandler(this.formAutoTorque_Load);
            this.MouseEnter += new System.EventHandler(this.formAutoTorque_MouseEnter);
            this.tlpAutoTorque.ResumeLayout(false);
            this.tlpAutoTorque.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpAutoTorque;
        internal System.Windows.Forms.TextBox tbxTime;
        internal System.Windows.Forms.TextBox tbxLowSpeed;
        internal System.Windows.Forms.TextBox tbxHighSpeed;
        internal System.Windows.Forms.Label lblTorque;
        internal System.Windows.Forms.TextBox tbxTorque;
        internal System.Windows.Forms.Label lblLimitCondition;
        private WelredexControl.MyCheckBox chkAutoTorqueEnable;
        internal System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.CheckBox chkHighSpeedLimit;
        private System.Windows.Forms.CheckBox chkLowSpeedLimit;
        private System.Windows.Forms.CheckBox chkTimeLimit;
        internal System.Windows.Forms.TextBox tbxDuration;
        private WelredexControl.MyListView lvwItem;
        private WelredexControl.MyButton btnAdd;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private WelredexControl.MyButton btnDel;
        private System.Windows.Forms.ColumnHeader chNo;
        private System.Windows.Forms.ColumnHeader chTorque;
        private System.Windows.Forms.ColumnHeader chDuration;
        private WelredexControl.MyButton btnClear;
    }
}
