namespace MxMotion
{
    partial class SpeedSettingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblSpeedMode;
        private System.Windows.Forms.ComboBox cmbSpeedMode;
        private System.Windows.Forms.Label lblMaxSpeed;
        private System.Windows.Forms.TextBox txtMaxSpeed;
        private System.Windows.Forms.Label lblInitSpeed;
        private System.Windows.Forms.TextBox txtInitSpeed;
        private System.Windows.Forms.Label lblWorkSpeed;
        private System.Windows.Forms.TextBox txtWorkSpeed;
        private System.Windows.Forms.Label blAcc;
        private System.Windows.Forms.TextBox txtAcc;
        private System.Windows.Forms.Label lblDec;
        private System.Windows.Forms.TextBox txtDec;
        private System.Windows.Forms.Label lblUnit5;
        private System.Windows.Forms.Label lblUnit1;
        private System.Windows.Forms.Label lblUnit2;
        private System.Windows.Forms.Label lblUnit3;
        private System.Windows.Forms.Label lblUnit4;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblAxis;
        private System.Windows.Forms.ComboBox cmbAxisList;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSpeedMode = new System.Windows.Forms.Label();
            this.cmbSpeedMode = new System.Windows.Forms.ComboBox();
            this.lblMaxSpeed = new System.Windows.Forms.Label();
            this.txtMaxSpeed = new System.Windows.Forms.TextBox();
            this.lblInitSpeed = new System.Windows.Forms.Label();
            this.txtInitSpeed = new System.Windows.Forms.TextBox();
            this.lblWorkSpeed = new System.Windows.Forms.Label();
            this.txtWorkSpeed = new System.Windows.Forms.TextBox();
            this.blAcc = new System.Windows.Forms.Label();
            this.txtAcc = new System.Windows.Forms.TextBox();
            this.lblDec = new System.Windows.Forms.Label();
            this.txtDec = new System.Windows.Forms.TextBox();
            this.lblUnit5 = new System.Windows.Forms.Label();
            this.lblUnit1 = new System.Windows.Forms.Label();
            this.lblUnit2 = new System.Windows.Forms.Label();
            this.lblUnit3 = new System.Windows.Forms.Label();
            this.lblUnit4 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblAxis = new System.Windows.Forms.Label();
            this.cmbAxisList = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblSpeedMode
            // 
            this.lblSpeedMode.AutoSize = true;
            this.lblSpeedMode.Location = new System.Drawing.Point(21, 57);
            this.lblSpeedMode.Name = "lblSpeedMode";
            this.lblSpeedMode.Size = new System.Drawing.Size(77, 12);
            this.lblSpeedMode.TabIndex = 0;
            this.lblSpeedMode.Text = "Speed Mode";
            // 
            // cmbSpeedMode
            // 
            this.cmbSpeedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeedMode.Items.AddRange(new object[] {
            "CONSTANT",
            "TRAPEZOIDAL",
            "S-CURVE"});
            this.cmbSpeedMode.Location = new System.Drawing.Point(117, 54);
            this.cmbSpeedMode.Name = "cmbSpeedMode";
            this.cmbSpeedMode.Size = new System.Drawing.Size(136, 20);
            this.cmbSpeedMode.TabIndex = 1;
            this.cmbSpeedMode.SelectedIndexChanged += new System.EventHandler(this.cmbSpeedMode_SelectedIndexChanged);
            // 
            // lblMaxSpeed
            // 
            this.lblMaxSpeed.AutoSize = true;
            this.lblMaxSpeed.Location = new System.Drawing.Point(21, 100);
            this.lblMaxSpeed.Name = "lblMaxSpeed";
            this.lblMaxSpeed.Size = new System.Drawing.Size(70, 12);
            this.lblMaxSpeed.TabIndex = 0;
            this.lblMaxSpeed.Text = "Max Speed";
            // 
            // txtMaxSpeed
            // 
            this.txtMaxSpeed.Location = new System.Drawing.Point(117, 97);
            this.txtMaxSpeed.Name = "txtMaxSpeed";
            this.txtMaxSpeed.Size = new System.Drawing.Size(100, 21);
            this.txtMaxSpeed.TabIndex = 2;
            this.txtMaxSpeed.Text = "655350";
            this.txtMaxSpeed.TextChanged += new System.EventHandler(this.txtMaxSpeed_TextChanged);
            // 
            // lblInitSpeed
            // 
            this.lblInitSpeed.AutoSize = true;
            this.lblInitSpeed.Location = new System.Drawing.Point(21, 136);
            this.lblInitSpeed.Name = "lblInitSpeed";
            this.lblInitSpeed.Size = new System.Drawing.Size(74, 12);
            this.lblInitSpeed.TabIndex = 0;
            this.lblInitSpeed.Text = "Initial Speed";
            // 
            // txtInitSpeed
            // 
            this.txtInitSpeed.Location = new System.Drawing.Point(117, 133);
            this.txtInitSpeed.Name = "txtInitSpeed";
            this.txtInitSpeed.Size = new System.Drawing.Size(100, 21);
            this.txtInitSpeed.TabIndex = 2;
            this.txtInitSpeed.Text = "0";
            this.txtInitSpeed.TextChanged += new System.EventHandler(this.txtInitSpeed_TextChanged);
            // 
            // lblWorkSpeed
            // 
            this.lblWorkSpeed.AutoSize = true;
            this.lblWorkSpeed.Location = new System.Drawing.Point(21, 172);
            this.lblWorkSpeed.Name = "lblWorkSpeed";
            this.lblWorkSpeed.Size = new System.Drawing.Size(72, 12);
            this.lblWorkSpeed.TabIndex = 0;
            this.lblWorkSpeed.Text = "Work Speed";
            // 
            // txtWorkSpeed
            // 
            this.txtWorkSpeed.Location = new System.Drawing.Point(117, 169);
            this.txtWorkSpeed.Name = "txtWorkSpeed";
            this.txtWorkSpeed.Size = new System.Drawing.Size(100, 21);
            this.txtWorkSpeed.TabIndex = 2;
            this.txtWorkSpeed.Text = "10000";
            this.txtWorkSpeed.TextChanged += new System.EventHandler(this.txtWorkSpeed_TextChanged);
            // 
            // blAcc
            // 
            this.blAcc.AutoSize = true;
            this.blAcc.Location = new System.Drawing.Point(21, 208);
            this.blAcc.Name = "blAcc";
            this.blAcc.Size = new System.Drawing.Size(75, 12);
            this.blAcc.TabIndex = 0;
            this.blAcc.Text = "Acceleration";
            // 
            // txtAcc
            // 
            this.txtAcc.Location = new System.Drawing.Point(117, 205);
            this.txtAcc.Name = "txtAcc";
            this.txtAcc.Size = new System.Drawing.Size(100, 21);
            this.txtAcc.TabIndex = 2;
            this.txtAcc.Text = "100000";
            this.txtAcc.TextChanged += new System.EventHandler(this.txtAcc_TextChanged);
            // 
            // lblDec
            // 
            this.lblDec.AutoSize = true;
            this.lblDec.Location = new System.Drawing.Point(21, 244);
            this.lblDec.Name = "lblDec";
            this.lblDec.Size = new System.Drawing.Size(75, 12);
            this.lblDec.TabIndex = 0;
            this.lblDec.Text = "Deceleration";
            // 
            // txtDec
            // 
            this.txtDec.Location = new System.Drawing.Point(117, 241);
            this.txtDec.Name = "txtDec";
            this.txtDec.Size = new System.Drawing.Size(100, 21);
            this.txtDec.TabIndex = 2;
            this.txtDec.Text = "100000";
            this.txtDec.TextChanged += new System.EventHandler(this.txtDec_TextChanged);
            // 
            // lblUnit5
            // 
            this.lblUnit5.AutoSize = true;
            this.lblUnit5.Location = new System.Drawing.Point(241, 100);
            this.lblUnit5.Name = "lblUnit5";
            this.lblUnit5.Size = new System.Drawing.Size(29, 12);
            this.lblUnit5.TabIndex = 3;
            this.lblUnit5.Text = "PPS";
            // 
            // lblUnit1
            // 
            this.lblUnit1.AutoSize = true;
            this.lblUnit1.Location = new System.Drawing.Point(241, 136);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(29, 12);
            this.lblUnit1.TabIndex = 3;
            this.lblUnit1.Text = "PPS";
            // 
            // lblUnit2
            // 
            this.lblUnit2.AutoSize = true;
            this.lblUnit2.Location = new System.Drawing.Point(241, 172);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(29, 12);
            this.lblUnit2.TabIndex = 3;
            this.lblUnit2.Text = "PPS";
            // 
            // lblUnit3
            // 
            this.lblUnit3.AutoSize = true;
            this.lblUnit3.Location = new System.Drawing.Point(241, 208);
            this.lblUnit3.Name = "lblUnit3";
            this.lblUnit3.Size = new System.Drawing.Size(43, 12);
            this.lblUnit3.TabIndex = 3;
            this.lblUnit3.Text = "PPS/S";
            // 
            // lblUnit4
            // 
            this.lblUnit4.AutoSize = true;
            this.lblUnit4.Location = new System.Drawing.Point(241, 244);
            this.lblUnit4.Name = "lblUnit4";
            this.lblUnit4.Size = new System.Drawing.Size(43, 12);
            this.lblUnit4.TabIndex = 3;
            this.lblUnit4.Text = "PPS/S";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(65, 296);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 40);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(176, 296);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 40);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblAxis
            // 
            this.lblAxis.AutoSize = true;
            this.lblAxis.Location = new System.Drawing.Point(21, 22);
            this.lblAxis.Name = "lblAxis";
            this.lblAxis.Size = new System.Drawing.Size(30, 12);
            this.lblAxis.TabIndex = 5;
            this.lblAxis.Text = "Axis";
            // 
            // cmbAxisList
            // 
            this.cmbAxisList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAxisList.FormattingEnabled = true;
            this.cmbAxisList.Location = new System.Drawing.Point(117, 19);
            this.cmbAxisList.Name = "cmbAxisList";
            this.cmbAxisList.Size = new System.Drawing.Size(136, 20);
            this.cmbAxisList.TabIndex = 6;
            this.cmbAxisList.SelectedIndexChanged += new System.EventHandler(this.cmbAxisList_SelectedIndexChanged);
            // 
            // SpeedSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 361);
            this.Controls.Add(this.cmbAxisList);
            this.Controls.Add(this.lblAxis);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblUnit4);
            this.Controls.Add(this.lblUnit3);
            this.Controls.Add(this.lblUnit2);
            this.Controls.Add(this.lblUnit1);
            this.Controls.Add(this.lblUnit5);
            this.Controls.Add(this.txtDec);
            this.Controls.Add(this.txtAcc);
            this.Controls.Add(this.lblDec);
            this.Controls.Add(this.txtWorkSpeed);
            this.Controls.Add(this.blAcc);
            this.Controls.Add(this.txtInitSpeed);
            this.Controls.Add(this.lblWorkSpeed);
            this.Controls.Add(this.txtMaxSpeed);
            this.Controls.Add(this.lblInitSpeed);
            this.Controls.Add(this.cmbSpeedMode);
            this.Controls.Add(this.lblMaxSpeed);
            this.Controls.Add(this.lblSpeedMode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SpeedSettingForm";
            this.Text = "Speed Pattern Setting";
            this.Load += new System.EventHandler(this.SpeedSettingForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
