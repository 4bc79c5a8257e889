namespace VelocityGraph
{
    partial class VelocityGraph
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VelocityGraph));
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnResetCh0 = new System.Windows.Forms.Button();
            this.chkFlowCh0 = new System.Windows.Forms.CheckBox();
            this.chkEnableCh0 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnXrangeApply = new System.Windows.Forms.Button();
            this.txtXrangeMax = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtXrangeMin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkInpCh0 = new System.Windows.Forms.CheckBox();
            this.chkDevCh0 = new System.Windows.Forms.CheckBox();
            this.chkFeedCh0 = new System.Windows.Forms.CheckBox();
            this.chkCmdCh0 = new System.Windows.Forms.CheckBox();
            this.cmbAxisCh0 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkInpCh1 = new System.Windows.Forms.CheckBox();
            this.chkDevCh1 = new System.Windows.Forms.CheckBox();
            this.chkFeedCh1 = new System.Windows.Forms.CheckBox();
            this.chkCmdCh1 = new System.Windows.Forms.CheckBox();
            this.cmbAxisCh1 = new System.Windows.Forms.ComboBox();
            this.btnTopMost = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.axSolvoVan = new AxBelteNo.AxSolvoVan();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axSolvoVan)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.MenuText;
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(118, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(590, 28);
            this.label1.TabIndex = 2;
            this.label1.Text = "Velocity Graph Version 11.05.02.01";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnResetCh0);
            this.groupBox1.Controls.Add(this.chkFlowCh0);
            this.groupBox1.Controls.Add(this.chkEnableCh0);
            this.groupBox1.Location = new System.Drawing.Point(714, 75);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(88, 107);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Control";
            // 
            // btnResetCh0
            // 
            this.btnResetCh0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnResetCh0.Location = new System.Drawing.Point(11, 71);
            this.btnResetCh0.Name = "btnResetCh0";
            this.btnResetCh0.Size = new System.Drawing.Size(65, 23);
            this.btnResetCh0.TabIndex = 1;
            this.btnResetCh0.Text = "Reset";
            this.btnResetCh0.UseVisualStyleBackColor = true;
            this.btnResetCh0.Click += new System.EventHandler(this.btnResetCh0_Click);
            // 
            // chkFlowCh0
            // 
            this.chkFlowCh0.AutoSize = true;
            this.chkFlowCh0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkFlowCh0.Location = new System.Drawing.Point(11, 45);
            this.chkFlowCh0.Name = "chkFlowCh0";
            this.chkFlowCh0.Size = new System.Drawing.Size(51, 16);
            this.chkFlowCh0.TabIndex = 0;
            this.chkFlowCh0.Text = "Flow";
            this.chkFlowCh0.UseVisualStyleBackColor = true;
            // 
            // chkEnableCh0
            // 
            this.chkEnableCh0.AutoSize = true;
            this.chkEnableCh0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkEnableCh0.Location = new System.Drawing.Point(11, 20);
            this.chkEnableCh0.Name = "chkEnableCh0";
            this.chkEnableCh0.Size = new System.Drawing.Size(63, 16);
            this.chkEnableCh0.TabIndex = 0;
            this.chkEnableCh0.Text = "Enable";
            this.chkEnableCh0.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnXrangeApply);
            this.groupBox2.Controls.Add(this.txtXrangeMax);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtXrangeMin);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(714, 188);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(88, 158);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "X-Range";
            // 
            // btnXrangeApply
            // 
            this.btnXrangeApply.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnXrangeApply.Location = new System.Drawing.Point(11, 119);
            this.btnXrangeApply.Name = "btnXrangeApply";
            this.btnXrangeApply.Size = new System.Drawing.Size(65, 23);
            this.btnXrangeApply.TabIndex = 1;
            this.btnXrangeApply.Text = "Apply";
            this.btnXrangeApply.UseVisualStyleBackColor = true;
            this.btnXrangeApply.Click += new System.EventHandler(this.btnXrangeApply_Click);
            // 
            // txtXrangeMax
            // 
            this.txtXrangeMax.Location = new System.Drawing.Point(11, 83);
            this.txtXrangeMax.Name = "txtXrangeMax";
            this.txtXrangeMax.Size = new System.Drawing.Size(65, 21);
            this.txtXrangeMax.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(9, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "Max";
            // 
            // txtXrangeMin
            // 
            this.txtXrangeMin.Location = new System.Drawing.Point(11, 38);
            this.txtXrangeMin.Name = "txtXrangeMin";
            this.txtXrangeMin.Size = new System.Drawing.Size(65, 21);
            this.txtXrangeMin.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(9, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "Min";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkInpCh0);
            this.groupBox3.Controls.Add(this.chkDevCh0);
            this.groupBox3.Controls.Add(this.chkFeedCh0);
            this.groupBox3.Controls.Add(this.chkCmdCh0);
            this.groupBox3.Controls.Add(this.cmbAxisCh0);
            this.groupBox3.Location = new System.Drawing.Point(12, 499);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(340, 58);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ch0";
            // 
            // chkInpCh0
            // 
            this.chkInpCh0.AutoSize = true;
            this.chkInpCh0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkInpCh0.Location = new System.Drawing.Point(290, 25);
            this.chkInpCh0.Name = "chkInpCh0";
            this.chkInpCh0.Size = new System.Drawing.Size(44, 16);
            this.chkInpCh0.TabIndex = 1;
            this.chkInpCh0.Text = "INP";
            this.chkInpCh0.UseVisualStyleBackColor = true;
            // 
            // chkDevCh0
            // 
            this.chkDevCh0.AutoSize = true;
            this.chkDevCh0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkDevCh0.Location = new System.Drawing.Point(236, 25);
            this.chkDevCh0.Name = "chkDevCh0";
            this.chkDevCh0.Size = new System.Drawing.Size(48, 16);
            this.chkDevCh0.TabIndex = 1;
            this.chkDevCh0.Text = "DEV";
            this.chkDevCh0.UseVisualStyleBackColor = true;
            // 
            // chkFeedCh0
            // 
            this.chkFeedCh0.AutoSize = true;
            this.chkFeedCh0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkFeedCh0.Location = new System.Drawing.Point(175, 25);
            this.chkFeedCh0.Name = "chkFeedCh0";
            this.chkFeedCh0.Size = new System.Drawing.Size(55, 16);
            this.chkFeedCh0.TabIndex = 1;
            this.chkFeedCh0.Text = "FEED";
            this.chkFeedCh0.UseVisualStyleBackColor = true;
            // 
            // chkCmdCh0
            // 
            this.chkCmdCh0.AutoSize = true;
            this.chkCmdCh0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkCmdCh0.Location = new System.Drawing.Point(117, 25);
            this.chkCmdCh0.Name = "chkCmdCh0";
            this.chkCmdCh0.Size = new System.Drawing.Size(52, 16);
            this.chkCmdCh0.TabIndex = 1;
            this.chkCmdCh0.Text = "CMD";
            this.chkCmdCh0.UseVisualStyleBackColor = true;
            // 
            // cmbAxisCh0
            // 
            this.cmbAxisCh0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAxisCh0.FormattingEnabled = true;
            this.cmbAxisCh0.Location = new System.Drawing.Point(15, 23);
            this.cmbAxisCh0.Name = "cmbAxisCh0";
            this.cmbAxisCh0.Size = new System.Drawing.Size(90, 20);
            this.cmbAxisCh0.TabIndex = 0;
            this.cmbAxisCh0.SelectedIndexChanged += new System.EventHandler(this.cmbAxisCh0_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(10, 575);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(792, 28);
            this.label4.TabIndex = 6;
            this.label4.Text = "X, Y축 범위를 조절하시거나 Zoom  기능을 사용하시려면 툴 버튼의 좌측 부터 위치한 \"Axis Scroll\" "+
"및 \"Axis Zoom\" 버튼을 클릭 후 각 축의 숫자 값이 표시된 부분을 마우스로 상하(X 축) ,"+
" 좌우(Y축) 로 드래그 하시면 변경 됩니다.";
            // 
            // label5
            // 
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(10, 615);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(792, 28);
            this.label5.TabIndex = 6;
            this.label5.Text = "본 예제는 최대2축의 속도 그래프를 볼 수 있는 예제로써, 본 예제를 빌드하시려면 시스템에 Com"+
"iGraph.ocx 가 등록이 되어야 합니다. 일반적으로 COMI-Automation V2.x 또는 V3.x 를 설치"+
" 하시면 해당 ActiveX 컨트롤이 자동으로 설치가 됩니다";
            // 
            // label6
            // 
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(10, 652);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(792, 50);
            this.label6.TabIndex = 6;
            this.label6.Text = "본 예제에서 보여주는 속도 그래프는 상위 제어기 단에서 대략적인 가속, 등속 및 감속 등 속도 "+
"그래프 형태를 확인하기 위함이며, 시스템 사양이나 그래프를 Plotting 하는 업데이트 주"+
"기에 따라 그래프가 매끄럽게 표현되지 않을 수 있습니다만 실제 펄스 출력에는 이상이 "+
"없는 것임에 유의 하십시오.";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkInpCh1);
            this.groupBox4.Controls.Add(this.chkDevCh1);
            this.groupBox4.Controls.Add(this.chkFeedCh1);
            this.groupBox4.Controls.Add(this.chkCmdCh1);
            this.groupBox4.Controls.Add(this.cmbAxisCh1);
            this.groupBox4.Location = new System.Drawing.Point(368, 499);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(340, 58);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "ch1";
            // 
            // chkInpCh1
            // 
            this.chkInpCh1.AutoSize = true;
            this.chkInpCh1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkInpCh1.Location = new System.Drawing.Point(290, 25);
            this.chkInpCh1.Name = "chkInpCh1";
            this.chkInpCh1.Size = new System.Drawing.Size(44, 16);
            this.chkInpCh1.TabIndex = 1;
            this.chkInpCh1.Text = "INP";
            this.chkInpCh1.UseVisualStyleBackColor = true;
            // 
            // chkDevCh1
            // 
            this.chkDevCh1.AutoSize = true;
            this.chkDevCh1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkDevCh1.Location = new System.Drawing.Point(236, 25);
            this.chkDevCh1.Name = "chkDevCh1";
            this.chkDevCh1.Size = new System.Drawing.Size(48, 16);
            this.chkDevCh1.TabIndex = 1;
            this.chkDevCh1.Text = "DEV";
            this.chkDevCh1.UseVisualStyleBackColor = true;
            // 
            // chkFeedCh1
            // 
            this.chkFeedCh1.AutoSize = true;
            this.chkFeedCh1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkFeedCh1.Location = new System.Drawing.Point(175, 25);
            this.chkFeedCh1.Name = "chkFeedCh1";
            this.chkFeedCh1.Size = new System.Drawing.Size(55, 16);
            this.chkFeedCh1.TabIndex = 1;
            this.chkFeedCh1.Text = "FEED";
            this.chkFeedCh1.UseVisualStyleBackColor = true;
            // 
            // chkCmdCh1
            // 
            this.chkCmdCh1.AutoSize = true;
            this.chkCmdCh1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkCmdCh1.Location = new System.Drawing.Point(117, 25);
            this.chkCmdCh1.Name = "chkCmdCh1";
            this.chkCmdCh1.Size = new System.Drawing.Size(52, 16);
            this.chkCmdCh1.TabIndex = 1;
            this.chkCmdCh1.Text = "CMD";
            this.chkCmdCh1.UseVisualStyleBackColor = true;
            // 
            // cmbAxisCh1
            // 
            this.cmbAxisCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAxisCh1.FormattingEnabled = true;
            this.cmbAxisCh1.Location = new System.Drawing.Point(15, 23);
            this.cmbAxisCh1.Name = "cmbAxisCh1";
            this.cmbAxisCh1.Size = new System.Drawing.Size(90, 20);
            this.cmbAxisCh1.TabIndex = 0;
            this.cmbAxisCh1.SelectedIndexChanged += new System.EventHandler(this.cmbAxisCh1_SelectedIndexChanged);
            // 
            // btnTopMost
            // 
            this.btnTopMost.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.btnTopMost.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTopMost.Location = new System.Drawing.Point(760, 12);
            this.btnTopMost.Name = "btnTopMost";
            this.btnTopMost.Size = new System.Drawing.Size(32, 28);
            this.btnTopMost.TabIndex = 7;
            this.btnTopMost.Text = "T";
            this.btnTopMost.UseVisualStyleBackColor = true;
            this.btnTopMost.Click += new System.EventHandler(this.btnTopMost_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::VelocityGraph.Properties.Resources.logo1_s;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(744, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "[Topmost]";
            // 
            // axSolvoVan
            // 
            this.axSolvoVan.Enabled = true;
            this.axSolvoVan.Location = new System.Drawing.Point(12, 46);
            this.axSolvoVan.Name = "axSolvoVan";
            this.axSolvoVan.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSolvoVan.OcxState")));
            this.axSolvoVan.Size = new System.Drawing.Size(696, 447);
            this.axSolvoVan.TabIndex = 0;
            this.axSolvoVan.DblClick += new System.EventHandler(this.axSolvoVan_DblClick);
            // 
            // VelocityGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(815, 698);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnTopMost);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.axSolvoVan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "VelocityGraph";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Velocity Graph";
            this.Load += new System.EventHandler(this.VelocityGraph_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axSolvoVan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private AxBelteNo.AxSolvoVan axSolvoVan;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnResetCh0;
        private System.Windows.Forms.CheckBox chkFlowCh0;
        private System.Windows.Forms.CheckBox chkEnableCh0;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnXrangeApply;
        private System.Windows.Forms.TextBox txtXrangeMax;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtXrangeMin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkInpCh0;
        private System.Windows.Forms.CheckBox chkDevCh0;
        private System.Windows.Forms.CheckBox chkFeedCh0;
        private System.Windows.Forms.CheckBox chkCmdCh0;
        private System.Windows.Forms.ComboBox cmbAxisCh0;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkInpCh1;
        private System.Windows.Forms.CheckBox chkDevCh1;
        private System.Windows.Forms.CheckBox chkFeedCh1;
        private System.Windows.Forms.CheckBox chkCmdCh1;
        private System.Windows.Forms.ComboBox cmbAxisCh1;
        private System.Windows.Forms.Button btnTopMost;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label7;
        private double g_fRangeYMax;
    }
}
