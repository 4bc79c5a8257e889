namespace Homming
{
    partial class HomeSetupForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
			this.label1 = new System.Windows.Forms.Label();
			this.cmbHomeMode = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbHomeClrMode = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbOrgLogic = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbEzLogic = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtEscDist = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtEzCount = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtOffset = new System.Windows.Forms.TextBox();
			this.chkErcOut = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtRvsSpeed = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtDec = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtAcc = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtWorkSpeed = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cmbSpeedMode = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.btnApply = new System.Windows.Forms.Button();
			this.btnQuit = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(42, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(74, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "Home Mode";
			// 
			// cmbHomeMode
			// 
			this.cmbHomeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHomeMode.FormattingEnabled = true;
			this.cmbHomeMode.Items.AddRange(new object[] {
            "0 : ORG > Stop",
            "1 : ORG > Stop > Back (Vr) > ORG-OFF > Foward(Vr) > ORG > Stop",
            "2 : ORG > Slow down (Vini) > Stop on EZ Count",
            "3 : ORG > Stop on EZ Count",
            "4 : ORG > Stop > Back (Vr) > Stop on EZ Count",
            "5 : ORG > Stop > Back (Vwork) > Stop on EZ",
            "6 : EL > Stop > Back (Vr) > EL 0 > Stop",
            "7 : EL > Stop > Back (Vr) > Stop on EZ count",
            "8 : EL > Stop > Back (Vwork) > Stop on EZ count",
            "9 : MODE0 > Operate till dev. counter 0",
            "10 : MODE3 > Operate till dev. counter 0",
            "11 : MODE5 > Operate till dev. counter 0",
            "12 : MODE8 > Operate till dev. counter 0"});
			this.cmbHomeMode.Location = new System.Drawing.Point(124, 19);
			this.cmbHomeMode.Name = "cmbHomeMode";
			this.cmbHomeMode.Size = new System.Drawing.Size(450, 20);
			this.cmbHomeMode.TabIndex = 1;
			this.cmbHomeMode.SelectedIndexChanged += new System.EventHandler(this.cmbHomeMode_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(108, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "Home Clear Mode";
			// 
			// cmbHomeClrMode
			// 
			this.cmbHomeClrMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHomeClrMode.FormattingEnabled = true;
			this.cmbHomeClrMode.Items.AddRange(new object[] {
            "0 : Clears both position(C&F) at the moment ORG(/EL/EZ) signal works.",
            "1 : Clears both position(C&F) after home completes.",
            "2 : Set command smae as feedback after home completes.",
            "-1 : Disable HomePosClearMode."});
			this.cmbHomeClrMode.Location = new System.Drawing.Point(124, 48);
			this.cmbHomeClrMode.Name = "cmbHomeClrMode";
			this.cmbHomeClrMode.Size = new System.Drawing.Size(450, 20);
			this.cmbHomeClrMode.TabIndex = 3;
			this.cmbHomeClrMode.SelectedIndexChanged += new System.EventHandler(this.cmbHomeClrMode_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(19, 81);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(97, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "ORG Input Logic";
			// 
			// cmbOrgLogic
			// 
			this.cmbOrgLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOrgLogic.FormattingEnabled = true;
			this.cmbOrgLogic.Items.AddRange(new object[] {
            "Normal Open (A)",
            "Normal Close (B)"});
			this.cmbOrgLogic.Location = new System.Drawing.Point(124, 78);
			this.cmbOrgLogic.Name = "cmbOrgLogic";
			this.cmbOrgLogic.Size = new System.Drawing.Size(140, 20);
			this.cmbOrgLogic.TabIndex = 5;
			this.cmbOrgLogic.SelectedIndexChanged += new System.EventHandler(this.cmbOrgLogic_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(29, 111);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(87, 12);
			this.label4.TabIndex = 6;
			this.label4.Text = "EZ Input Logic";
			// 
			// cmbEzLogic
			// 
			this.cmbEzLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEzLogic.FormattingEnabled = true;
			this.cmbEzLogic.Items.AddRange(new object[] {
            "Normal Open (A)",
            "Normal Close (B)"});
			this.cmbEzLogic.Location = new System.Drawing.Point(124, 108);
			this.cmbEzLogic.Name = "cmbEzLogic";
			this.cmbEzLogic.Size = new System.Drawing.Size(140, 20);
			this.cmbEzLogic.TabIndex = 7;
			this.cmbEzLogic.SelectedIndexChanged += new System.EventHandler(this.cmbEzLogic_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(15, 141);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(101, 12);
			this.label5.TabIndex = 8;
			this.label5.Text = "Escape Distance";
			// 
			// txtEscDist
			// 
			this.txtEscDist.Location = new System.Drawing.Point(124, 138);
			this.txtEscDist.Name = "txtEscDist";
			this.txtEscDist.Size = new System.Drawing.Size(140, 21);
			this.txtEscDist.TabIndex = 9;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(365, 111);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(58, 12);
			this.label6.TabIndex = 10;
			this.label6.Text = "EZ Count";
			// 
			// txtEzCount
			// 
			this.txtEzCount.Location = new System.Drawing.Point(434, 107);
			this.txtEzCount.Name = "txtEzCount";
			this.txtEzCount.Size = new System.Drawing.Size(140, 21);
			this.txtEzCount.TabIndex = 11;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(333, 141);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(90, 12);
			this.label7.TabIndex = 12;
			this.label7.Text = "Offset Distance";
			// 
			// txtOffset
			// 
			this.txtOffset.Location = new System.Drawing.Point(434, 138);
			this.txtOffset.Name = "txtOffset";
			this.txtOffset.Size = new System.Drawing.Size(140, 21);
			this.txtOffset.TabIndex = 13;
			// 
			// chkErcOut
			// 
			this.chkErcOut.AutoSize = true;
			this.chkErcOut.Location = new System.Drawing.Point(10, 180);
			this.chkErcOut.Name = "chkErcOut";
			this.chkErcOut.Size = new System.Drawing.Size(207, 16);
			this.chkErcOut.TabIndex = 14;
			this.chkErcOut.Text = "Output ERC signal at completion";
			this.chkErcOut.UseVisualStyleBackColor = true;
			this.chkErcOut.Click += new System.EventHandler(this.chkErcOut_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtRvsSpeed);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.txtDec);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.txtAcc);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.txtWorkSpeed);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.cmbSpeedMode);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Location = new System.Drawing.Point(10, 219);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(564, 169);
			this.groupBox1.TabIndex = 15;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Home Speed";
			// 
			// txtRvsSpeed
			// 
			this.txtRvsSpeed.Location = new System.Drawing.Point(424, 63);
			this.txtRvsSpeed.Name = "txtRvsSpeed";
			this.txtRvsSpeed.Size = new System.Drawing.Size(130, 21);
			this.txtRvsSpeed.TabIndex = 9;
			this.txtRvsSpeed.Text = "1000";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(322, 66);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(91, 12);
			this.label12.TabIndex = 8;
			this.label12.Text = "Reverse Speed";
			// 
			// txtDec
			// 
			this.txtDec.Location = new System.Drawing.Point(114, 124);
			this.txtDec.Name = "txtDec";
			this.txtDec.Size = new System.Drawing.Size(140, 21);
			this.txtDec.TabIndex = 7;
			this.txtDec.Text = "100000";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(31, 127);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(75, 12);
			this.label11.TabIndex = 6;
			this.label11.Text = "Deceleration";
			// 
			// txtAcc
			// 
			this.txtAcc.Location = new System.Drawing.Point(114, 93);
			this.txtAcc.Name = "txtAcc";
			this.txtAcc.Size = new System.Drawing.Size(140, 21);
			this.txtAcc.TabIndex = 5;
			this.txtAcc.Text = "100000";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(31, 96);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(75, 12);
			this.label10.TabIndex = 4;
			this.label10.Text = "Acceleration";
			// 
			// txtWorkSpeed
			// 
			this.txtWorkSpeed.Location = new System.Drawing.Point(114, 63);
			this.txtWorkSpeed.Name = "txtWorkSpeed";
			this.txtWorkSpeed.Size = new System.Drawing.Size(140, 21);
			this.txtWorkSpeed.TabIndex = 3;
			this.txtWorkSpeed.Text = "5000";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(34, 66);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(72, 12);
			this.label9.TabIndex = 2;
			this.label9.Text = "Work Speed";
			// 
			// cmbSpeedMode
			// 
			this.cmbSpeedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSpeedMode.FormattingEnabled = true;
			this.cmbSpeedMode.Items.AddRange(new object[] {
            "CONSTANT",
            "TRAPEZODIAL",
            "S-CURVE"});
			this.cmbSpeedMode.Location = new System.Drawing.Point(114, 33);
			this.cmbSpeedMode.Name = "cmbSpeedMode";
			this.cmbSpeedMode.Size = new System.Drawing.Size(140, 20);
			this.cmbSpeedMode.TabIndex = 1;
			this.cmbSpeedMode.SelectedIndexChanged += new System.EventHandler(this.cmbSpeedMode_SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(29, 36);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(77, 12);
			this.label8.TabIndex = 0;
			this.label8.Text = "Speed Mode";
			// 
			// btnApply
			// 
			this.btnApply.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnApply.Location = new System.Drawing.Point(104, 408);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(160, 50);
			this.btnApply.TabIndex = 16;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// btnQuit
			// 
			this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnQuit.Location = new System.Drawing.Point(317, 408);
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new System.Drawing.Size(160, 50);
			this.btnQuit.TabIndex = 17;
			this.btnQuit.Text = "Quit";
			this.btnQuit.UseVisualStyleBackColor = true;
			this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
			// 
			// HomeSetupForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(586, 482);
			this.Controls.Add(this.btnQuit);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.chkErcOut);
			this.Controls.Add(this.txtOffset);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtEzCount);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtEscDist);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cmbEzLogic);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cmbOrgLogic);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cmbHomeClrMode);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmbHomeMode);
			this.Controls.Add(this.label1);
			this.Name = "HomeSetupForm";
			this.Text = "Home Setup";
			this.Load += new System.EventHandler(this.HomeSetupForm_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbHomeMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbHomeClrMode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbOrgLogic;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbEzLogic;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEscDist;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtEzCount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtOffset;
        private System.Windows.Forms.CheckBox chkErcOut;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtRvsSpeed;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtDec;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtAcc;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtWorkSpeed;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbSpeedMode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnQuit;
    }
}
