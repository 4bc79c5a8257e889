namespace AlbeDex
{
    partial class AlbeDex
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAxis = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnResetPos = new System.Windows.Forms.Button();
            this.lblPosF = new System.Windows.Forms.Label();
            this.lblPosC = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnHomeConfig = new System.Windows.Forms.Button();
            this.rdoDirP = new System.Windows.Forms.RadioButton();
            this.rdoDirN = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnDemoRun = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Axis";
            // 
            // cmbAxis
            // 
            this.cmbAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAxis.FormattingEnabled = true;
            this.cmbAxis.Location = new System.Drawing.Point(57, 19);
            this.cmbAxis.Name = "cmbAxis";
            this.cmbAxis.Size = new System.Drawing.Size(148, 20);
            this.cmbAxis.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnResetPos);
            this.groupBox1.Controls.Add(this.lblPosF);
            this.groupBox1.Controls.Add(this.lblPosC);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(14, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(348, 76);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Position Monitor";
            // 
            // btnResetPos
            // 
            this.btnResetPos.Location = new System.Drawing.Point(216, 25);
            this.btnResetPos.Name = "btnResetPos";
            this.btnResetPos.Size = new System.Drawing.Size(118, 36);
            this.btnResetPos.TabIndex = 3;
            this.btnResetPos.Text = "Reset Position";
            this.btnResetPos.UseVisualStyleBackColor = true;
            this.btnResetPos.Click += new System.EventHandler(this.btnResetPos_Click);
            // 
            // lblPosF
            // 
            this.lblPosF.AutoSize = true;
            this.lblPosF.Location = new System.Drawing.Point(145, 49);
            this.lblPosF.Name = "lblPosF";
            this.lblPosF.Size = new System.Drawing.Size(21, 12);
            this.lblPosF.TabIndex = 2;
            this.lblPosF.Text = "0.0";
            // 
            // lblPosC
            // 
            this.lblPosC.AutoSize = true;
            this.lblPosC.Location = new System.Drawing.Point(145, 25);
            this.lblPosC.Name = "lblPosC";
            this.lblPosC.Size = new System.Drawing.Size(21, 12);
            this.lblPosC.TabIndex = 2;
            this.lblPosC.Text = "0.0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "Feedback Position  :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "Command Position :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnHomeConfig);
            this.groupBox2.Controls.Add(this.rdoDirP);
            this.groupBox2.Controls.Add(this.rdoDirN);
            this.groupBox2.Location = new System.Drawing.Point(14, 137);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(348, 91);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Homming Config";
            // 
            // btnHomeConfig
            // 
            this.btnHomeConfig.Location = new System.Drawing.Point(178, 30);
            this.btnHomeConfig.Name = "btnHomeConfig";
            this.btnHomeConfig.Size = new System.Drawing.Size(156, 44);
            this.btnHomeConfig.TabIndex = 2;
            this.btnHomeConfig.Text = "Change Home Config";
            this.btnHomeConfig.UseVisualStyleBackColor = true;
            this.btnHomeConfig.Click += new System.EventHandler(this.btnHomeConfig_Click);
            // 
            // rdoDirP
            // 
            this.rdoDirP.AutoSize = true;
            this.rdoDirP.Location = new System.Drawing.Point(20, 58);
            this.rdoDirP.Name = "rdoDirP";
            this.rdoDirP.Size = new System.Drawing.Size(92, 16);
            this.rdoDirP.TabIndex = 1;
            this.rdoDirP.TabStop = true;
            this.rdoDirP.Text = "(+) Direction";
            this.rdoDirP.UseVisualStyleBackColor = true;
            // 
            // rdoDirN
            // 
            this.rdoDirN.AutoSize = true;
            this.rdoDirN.Checked = true;
            this.rdoDirN.Location = new System.Drawing.Point(20, 30);
            this.rdoDirN.Name = "rdoDirN";
            this.rdoDirN.Size = new System.Drawing.Size(92, 16);
            this.rdoDirN.TabIndex = 0;
            this.rdoDirN.TabStop = true;
            this.rdoDirN.Text = "(-) Direction";
            this.rdoDirN.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(371, 27);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(207, 104);
            this.label6.TabIndex = 4;
            this.label6.Text = "본 예제는 2축을 사용한 샘플 로고  드로잉 예제 입니다.  \"Demo Run\" 버튼을 누르시면 아래 드로잉 그림 처럼 다양한 모션 이송 작업이 진행 됩니다. 실제 X-Y 직교 로봇을 사용해서 구동 하시는 경우는 X, Y 축에 대한 원점 복귀를 먼저 수행하신 후 \"Demo Run\" 을 시키세요";
            // 
            // btnGoHome
            // 
            this.btnGoHome.Location = new System.Drawing.Point(14, 245);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(80, 40);
            this.btnGoHome.TabIndex = 6;
            this.btnGoHome.Text = "GO HOME";
            this.btnGoHome.UseVisualStyleBackColor = true;
            this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(100, 245);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(80, 40);
            this.btnStop.TabIndex = 7;
            this.btnStop.Text = "STOP";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnDemoRun
            // 
            this.btnDemoRun.Location = new System.Drawing.Point(186, 245);
            this.btnDemoRun.Name = "btnDemoRun";
            this.btnDemoRun.Size = new System.Drawing.Size(176, 40);
            this.btnDemoRun.TabIndex = 8;
            this.btnDemoRun.Text = "Demo Run";
            this.btnDemoRun.UseVisualStyleBackColor = true;
            this.btnDemoRun.Click += new System.EventHandler(this.btnDemoRun_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::AlbeDex.Properties.Resources.demorun;
            this.pictureBox1.Location = new System.Drawing.Point(373, 137);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(205, 148);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // AlbeDex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 301);
            this.Controls.Add(this.btnDemoRun);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnGoHome);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmbAxis);
            this.Controls.Add(this.label1);
            this.Name = "AlbeDex";
            this.Text = "AlbeDex";
            this.Load += new System.EventHandler(this.AlbeDex_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlbeDex_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbAxis;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnResetPos;
        private System.Windows.Forms.Label lblPosF;
        private System.Windows.Forms.Label lblPosC;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoDirP;
        private System.Windows.Forms.RadioButton rdoDirN;
        private System.Windows.Forms.Button btnHomeConfig;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnDemoRun;
        private System.Windows.Forms.Timer timer1;
    }
}
