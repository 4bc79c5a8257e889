namespace StateMonitor
{
    partial class StateMonitor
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAxis = new System.Windows.Forms.ComboBox();
            this.chkServoOn = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMotionState = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnResetPos = new System.Windows.Forms.Button();
            this.txtSpdFeed = new System.Windows.Forms.Label();
            this.txtCmdFeed = new System.Windows.Forms.Label();
            this.txtCmdSpd = new System.Windows.Forms.Label();
            this.txtCmdPos = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pbxALMR = new System.Windows.Forms.PictureBox();
            this.pbxDRP = new System.Windows.Forms.PictureBox();
            this.pbxELP = new System.Windows.Forms.PictureBox();
            this.pbxERC = new System.Windows.Forms.PictureBox();
            this.pbxSD = new System.Windows.Forms.PictureBox();
            this.pbxEZ = new System.Windows.Forms.PictureBox();
            this.pbxPCS = new System.Windows.Forms.PictureBox();
            this.pbxDRN = new System.Windows.Forms.PictureBox();
            this.pbxELN = new System.Windows.Forms.PictureBox();
            this.pbxSTP = new System.Windows.Forms.PictureBox();
            this.pbxORG = new System.Windows.Forms.PictureBox();
            this.pbxALM = new System.Windows.Forms.PictureBox();
            this.pbxCLR = new System.Windows.Forms.PictureBox();
            this.pbxSTA = new System.Windows.Forms.PictureBox();
            this.pbxLTC = new System.Windows.Forms.PictureBox();
            this.pbxRDY = new System.Windows.Forms.PictureBox();
            this.pbxINP = new System.Windows.Forms.PictureBox();
            this.pbxDIR = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbLogicSVON = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cmbLogicORG = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbLogicLTC = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbLogicINP = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbLogicERC = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbLogicEL = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbLogicALM = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbModeSTP = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cmbModeSTA = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbModeSD = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cmbModeINP = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cmbModeERC = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cmbModeEL = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cmbModeALM = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.btnARMReset = new System.Windows.Forms.Button();
            this.btnERCOut = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxALMR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxELP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxERC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPCS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDRN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxELN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxORG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxALM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCLR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSTA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLTC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRDY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxINP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDIR)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Axis";
            // 
            // cmbAxis
            // 
            this.cmbAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAxis.FormattingEnabled = true;
            this.cmbAxis.Location = new System.Drawing.Point(51, 13);
            this.cmbAxis.Name = "cmbAxis";
            this.cmbAxis.Size = new System.Drawing.Size(140, 20);
            this.cmbAxis.TabIndex = 1;
            this.cmbAxis.SelectedIndexChanged += new System.EventHandler(this.cmbAxis_SelectedIndexChanged);
            // 
            // chkServoOn
            // 
            this.chkServoOn.AutoSize = true;
            this.chkServoOn.Location = new System.Drawing.Point(237, 15);
            this.chkServoOn.Name = "chkServoOn";
            this.chkServoOn.Size = new System.Drawing.Size(78, 16);
            this.chkServoOn.TabIndex = 2;
            this.chkServoOn.Text = "Servo ON";
            this.chkServoOn.UseVisualStyleBackColor = true;
            this.chkServoOn.CheckedChanged += new System.EventHandler(this.chkServoOn_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Motion State :";
            // 
            // txtMotionState
            // 
            this.txtMotionState.AutoSize = true;
            this.txtMotionState.Location = new System.Drawing.Point(108, 48);
            this.txtMotionState.Name = "txtMotionState";
            this.txtMotionState.Size = new System.Drawing.Size(30, 12);
            this.txtMotionState.TabIndex = 4;
            this.txtMotionState.Text = "Stop";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnResetPos);
            this.groupBox1.Controls.Add(this.txtSpdFeed);
            this.groupBox1.Controls.Add(this.txtCmdFeed);
            this.groupBox1.Controls.Add(this.txtCmdSpd);
            this.groupBox1.Controls.Add(this.txtCmdPos);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(14, 71);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 108);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Position / Speed";
            // 
            // btnResetPos
            // 
            this.btnResetPos.Location = new System.Drawing.Point(355, 43);
            this.btnResetPos.Name = "btnResetPos";
            this.btnResetPos.Size = new System.Drawing.Size(149, 53);
            this.btnResetPos.TabIndex = 8;
            this.btnResetPos.Text = "Reset Position";
            this.btnResetPos.UseVisualStyleBackColor = true;
            this.btnResetPos.Click += new System.EventHandler(this.btnResetPos_Click);
            // 
            // txtSpdFeed
            // 
            this.txtSpdFeed.AutoSize = true;
            this.txtSpdFeed.Location = new System.Drawing.Point(217, 80);
            this.txtSpdFeed.Name = "txtSpdFeed";
            this.txtSpdFeed.Size = new System.Drawing.Size(11, 12);
            this.txtSpdFeed.TabIndex = 7;
            this.txtSpdFeed.Text = "0";
            // 
            // txtCmdFeed
            // 
            this.txtCmdFeed.AutoSize = true;
            this.txtCmdFeed.Location = new System.Drawing.Point(217, 50);
            this.txtCmdFeed.Name = "txtCmdFeed";
            this.txtCmdFeed.Size = new System.Drawing.Size(11, 12);
            this.txtCmdFeed.TabIndex = 6;
            this.txtCmdFeed.Text = "0";
            // 
            // txtCmdSpd
            // 
            this.txtCmdSpd.AutoSize = true;
            this.txtCmdSpd.Location = new System.Drawing.Point(99, 80);
            this.txtCmdSpd.Name = "txtCmdSpd";
            this.txtCmdSpd.Size = new System.Drawing.Size(11, 12);
            this.txtCmdSpd.TabIndex = 5;
            this.txtCmdSpd.Text = "0";
            // 
            // txtCmdPos
            // 
            this.txtCmdPos.AutoSize = true;
            this.txtCmdPos.Location = new System.Drawing.Point(99, 50);
            this.txtCmdPos.Name = "txtCmdPos";
            this.txtCmdPos.Size = new System.Drawing.Size(11, 12);
            this.txtCmdPos.TabIndex = 4;
            this.txtCmdPos.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(217, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 12);
            this.label7.TabIndex = 3;
            this.label7.Text = "Feedback";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(99, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "Command";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(33, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "Speed :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Position :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 194);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(425, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "다른 축에 대한 정보를 동시에 보시려면, 프로그램을 하나 더 띄우시면 됩니다.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.pbxALMR);
            this.groupBox2.Controls.Add(this.pbxDRP);
            this.groupBox2.Controls.Add(this.pbxELP);
            this.groupBox2.Controls.Add(this.pbxERC);
            this.groupBox2.Controls.Add(this.pbxSD);
            this.groupBox2.Controls.Add(this.pbxEZ);
            this.groupBox2.Controls.Add(this.pbxPCS);
            this.groupBox2.Controls.Add(this.pbxDRN);
            this.groupBox2.Controls.Add(this.pbxELN);
            this.groupBox2.Controls.Add(this.pbxSTP);
            this.groupBox2.Controls.Add(this.pbxORG);
            this.groupBox2.Controls.Add(this.pbxALM);
            this.groupBox2.Controls.Add(this.pbxCLR);
            this.groupBox2.Controls.Add(this.pbxSTA);
            this.groupBox2.Controls.Add(this.pbxLTC);
            this.groupBox2.Controls.Add(this.pbxRDY);
            this.groupBox2.Controls.Add(this.pbxINP);
            this.groupBox2.Controls.Add(this.pbxDIR);
            this.groupBox2.Location = new System.Drawing.Point(14, 220);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(252, 497);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Motion I/O";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(180, 411);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(39, 12);
            this.label26.TabIndex = 1;
            this.label26.Text = "ALMR";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(186, 257);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(27, 12);
            this.label20.TabIndex = 1;
            this.label20.Text = "+DR";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(186, 103);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "+EL";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(184, 334);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(30, 12);
            this.label25.TabIndex = 1;
            this.label25.Text = "ERC";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(189, 180);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 12);
            this.label19.TabIndex = 1;
            this.label19.Text = "SD";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(189, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "EZ";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(109, 411);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 12);
            this.label24.TabIndex = 1;
            this.label24.Text = "PCS";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(111, 257);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(27, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "-DR";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(111, 103);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "-EL";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(110, 334);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 1;
            this.label23.Text = "STP";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(109, 180);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "ORG";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(109, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "ALM";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(35, 411);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 1;
            this.label22.Text = "CLR";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(35, 257);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 1;
            this.label16.Text = "LTC";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(37, 103);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "INP";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(35, 334);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 1;
            this.label21.Text = "STA";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(35, 180);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "RDY";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(37, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 12);
            this.label9.TabIndex = 1;
            this.label9.Text = "DIR";
            // 
            // pbxALMR
            // 
            this.pbxALMR.BackColor = System.Drawing.Color.Silver;
            this.pbxALMR.Location = new System.Drawing.Point(173, 424);
            this.pbxALMR.Name = "pbxALMR";
            this.pbxALMR.Size = new System.Drawing.Size(55, 55);
            this.pbxALMR.TabIndex = 0;
            this.pbxALMR.TabStop = false;
            // 
            // pbxDRP
            // 
            this.pbxDRP.BackColor = System.Drawing.Color.Silver;
            this.pbxDRP.Location = new System.Drawing.Point(173, 270);
            this.pbxDRP.Name = "pbxDRP";
            this.pbxDRP.Size = new System.Drawing.Size(55, 55);
            this.pbxDRP.TabIndex = 0;
            this.pbxDRP.TabStop = false;
            // 
            // pbxELP
            // 
            this.pbxELP.BackColor = System.Drawing.Color.Silver;
            this.pbxELP.Location = new System.Drawing.Point(173, 116);
            this.pbxELP.Name = "pbxELP";
            this.pbxELP.Size = new System.Drawing.Size(55, 55);
            this.pbxELP.TabIndex = 0;
            this.pbxELP.TabStop = false;
            // 
            // pbxERC
            // 
            this.pbxERC.BackColor = System.Drawing.Color.Silver;
            this.pbxERC.Location = new System.Drawing.Point(173, 347);
            this.pbxERC.Name = "pbxERC";
            this.pbxERC.Size = new System.Drawing.Size(55, 55);
            this.pbxERC.TabIndex = 0;
            this.pbxERC.TabStop = false;
            // 
            // pbxSD
            // 
            this.pbxSD.BackColor = System.Drawing.Color.Silver;
            this.pbxSD.Location = new System.Drawing.Point(173, 193);
            this.pbxSD.Name = "pbxSD";
            this.pbxSD.Size = new System.Drawing.Size(55, 55);
            this.pbxSD.TabIndex = 0;
            this.pbxSD.TabStop = false;
            // 
            // pbxEZ
            // 
            this.pbxEZ.BackColor = System.Drawing.Color.Silver;
            this.pbxEZ.Location = new System.Drawing.Point(173, 39);
            this.pbxEZ.Name = "pbxEZ";
            this.pbxEZ.Size = new System.Drawing.Size(55, 55);
            this.pbxEZ.TabIndex = 0;
            this.pbxEZ.TabStop = false;
            // 
            // pbxPCS
            // 
            this.pbxPCS.BackColor = System.Drawing.Color.Silver;
            this.pbxPCS.Location = new System.Drawing.Point(97, 424);
            this.pbxPCS.Name = "pbxPCS";
            this.pbxPCS.Size = new System.Drawing.Size(55, 55);
            this.pbxPCS.TabIndex = 0;
            this.pbxPCS.TabStop = false;
            // 
            // pbxDRN
            // 
            this.pbxDRN.BackColor = System.Drawing.Color.Silver;
            this.pbxDRN.Location = new System.Drawing.Point(97, 270);
            this.pbxDRN.Name = "pbxDRN";
            this.pbxDRN.Size = new System.Drawing.Size(55, 55);
            this.pbxDRN.TabIndex = 0;
            this.pbxDRN.TabStop = false;
            // 
            // pbxELN
            // 
            this.pbxELN.BackColor = System.Drawing.Color.Silver;
            this.pbxELN.Location = new System.Drawing.Point(97, 116);
            this.pbxELN.Name = "pbxELN";
            this.pbxELN.Size = new System.Drawing.Size(55, 55);
            this.pbxELN.TabIndex = 0;
            this.pbxELN.TabStop = false;
            // 
            // pbxSTP
            // 
            this.pbxSTP.BackColor = System.Drawing.Color.Silver;
            this.pbxSTP.Location = new System.Drawing.Point(97, 347);
            this.pbxSTP.Name = "pbxSTP";
            this.pbxSTP.Size = new System.Drawing.Size(55, 55);
            this.pbxSTP.TabIndex = 0;
            this.pbxSTP.TabStop = false;
            // 
            // pbxORG
            // 
            this.pbxORG.BackColor = System.Drawing.Color.Silver;
            this.pbxORG.Location = new System.Drawing.Point(97, 193);
            this.pbxORG.Name = "pbxORG";
            this.pbxORG.Size = new System.Drawing.Size(55, 55);
            this.pbxORG.TabIndex = 0;
            this.pbxORG.TabStop = false;
            // 
            // pbxALM
            // 
            this.pbxALM.BackColor = System.Drawing.Color.Silver;
            this.pbxALM.Location = new System.Drawing.Point(97, 39);
            this.pbxALM.Name = "pbxALM";
            this.pbxALM.Size = new System.Drawing.Size(55, 55);
            this.pbxALM.TabIndex = 0;
            this.pbxALM.TabStop = false;
            // 
            // pbxCLR
            // 
            this.pbxCLR.BackColor = System.Drawing.Color.Silver;
            this.pbxCLR.Location = new System.Drawing.Point(21, 424);
            this.pbxCLR.Name = "pbxCLR";
            this.pbxCLR.Size = new System.Drawing.Size(55, 55);
            this.pbxCLR.TabIndex = 0;
            this.pbxCLR.TabStop = false;
            // 
            // pbxSTA
            // 
            this.pbxSTA.BackColor = System.Drawing.Color.Silver;
            this.pbxSTA.Location = new System.Drawing.Point(21, 347);
            this.pbxSTA.Name = "pbxSTA";
            this.pbxSTA.Size = new System.Drawing.Size(55, 55);
            this.pbxSTA.TabIndex = 0;
            this.pbxSTA.TabStop = false;
            // 
            // pbxLTC
            // 
            this.pbxLTC.BackColor = System.Drawing.Color.Silver;
            this.pbxLTC.Location = new System.Drawing.Point(21, 270);
            this.pbxLTC.Name = "pbxLTC";
            this.pbxLTC.Size = new System.Drawing.Size(55, 55);
            this.pbxLTC.TabIndex = 0;
            this.pbxLTC.TabStop = false;
            // 
            // pbxRDY
            // 
            this.pbxRDY.BackColor = System.Drawing.Color.Silver;
            this.pbxRDY.Location = new System.Drawing.Point(21, 193);
            this.pbxRDY.Name = "pbxRDY";
            this.pbxRDY.Size = new System.Drawing.Size(55, 55);
            this.pbxRDY.TabIndex = 0;
            this.pbxRDY.TabStop = false;
            // 
            // pbxINP
            // 
            this.pbxINP.BackColor = System.Drawing.Color.Silver;
            this.pbxINP.Location = new System.Drawing.Point(21, 116);
            this.pbxINP.Name = "pbxINP";
            this.pbxINP.Size = new System.Drawing.Size(55, 55);
            this.pbxINP.TabIndex = 0;
            this.pbxINP.TabStop = false;
            // 
            // pbxDIR
            // 
            this.pbxDIR.BackColor = System.Drawing.Color.Silver;
            this.pbxDIR.Location = new System.Drawing.Point(21, 39);
            this.pbxDIR.Name = "pbxDIR";
            this.pbxDIR.Size = new System.Drawing.Size(55, 55);
            this.pbxDIR.TabIndex = 0;
            this.pbxDIR.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbLogicSVON);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.cmbLogicORG);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.cmbLogicLTC);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.cmbLogicINP);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.cmbLogicERC);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.cmbLogicEL);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.cmbLogicALM);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Location = new System.Drawing.Point(272, 220);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(262, 202);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Logic Setting";
            // 
            // cmbLogicSVON
            // 
            this.cmbLogicSVON.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicSVON.FormattingEnabled = true;
            this.cmbLogicSVON.Items.AddRange(new object[] {
            "0 : Normal Open (A)",
            "1 : Normal Open (B)"});
            this.cmbLogicSVON.Location = new System.Drawing.Point(54, 167);
            this.cmbLogicSVON.Name = "cmbLogicSVON";
            this.cmbLogicSVON.Size = new System.Drawing.Size(192, 20);
            this.cmbLogicSVON.TabIndex = 1;
            this.cmbLogicSVON.SelectedIndexChanged += new System.EventHandler(this.SetLogicState);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(9, 170);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(39, 12);
            this.label33.TabIndex = 0;
            this.label33.Text = "SVON";
            // 
            // cmbLogicORG
            // 
            this.cmbLogicORG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicORG.FormattingEnabled = true;
            this.cmbLogicORG.Items.AddRange(new object[] {
            "0 : Normal Open (A)",
            "1 : Normal Open (B)"});
            this.cmbLogicORG.Location = new System.Drawing.Point(54, 143);
            this.cmbLogicORG.Name = "cmbLogicORG";
            this.cmbLogicORG.Size = new System.Drawing.Size(192, 20);
            this.cmbLogicORG.TabIndex = 1;
            this.cmbLogicORG.SelectedIndexChanged += new System.EventHandler(this.SetLogicState);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(17, 146);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(31, 12);
            this.label32.TabIndex = 0;
            this.label32.Text = "ORG";
            // 
            // cmbLogicLTC
            // 
            this.cmbLogicLTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicLTC.FormattingEnabled = true;
            this.cmbLogicLTC.Items.AddRange(new object[] {
            "0 : Normal Open (A)",
            "1 : Normal Open (B)"});
            this.cmbLogicLTC.Location = new System.Drawing.Point(54, 119);
            this.cmbLogicLTC.Name = "cmbLogicLTC";
            this.cmbLogicLTC.Size = new System.Drawing.Size(192, 20);
            this.cmbLogicLTC.TabIndex = 1;
            this.cmbLogicLTC.SelectedIndexChanged += new System.EventHandler(this.SetLogicState);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(19, 122);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 12);
            this.label31.TabIndex = 0;
            this.label31.Text = "LTC";
            // 
            // cmbLogicINP
            // 
            this.cmbLogicINP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicINP.FormattingEnabled = true;
            this.cmbLogicINP.Items.AddRange(new object[] {
            "0 : Normal Open (A)",
            "1 : Normal Open (B)"});
            this.cmbLogicINP.Location = new System.Drawing.Point(54, 95);
            this.cmbLogicINP.Name = "cmbLogicINP";
            this.cmbLogicINP.Size = new System.Drawing.Size(192, 20);
            this.cmbLogicINP.TabIndex = 1;
            this.cmbLogicINP.SelectedIndexChanged += new System.EventHandler(this.SetLogicState);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(23, 98);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(25, 12);
            this.label30.TabIndex = 0;
            this.label30.Text = "INP";
            // 
            // cmbLogicERC
            // 
            this.cmbLogicERC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicERC.FormattingEnabled = true;
            this.cmbLogicERC.Items.AddRange(new object[] {
            "0 : Normal Open (A)",
            "1 : Normal Open (B)"});
            this.cmbLogicERC.Location = new System.Drawing.Point(54, 71);
            this.cmbLogicERC.Name = "cmbLogicERC";
            this.cmbLogicERC.Size = new System.Drawing.Size(192, 20);
            this.cmbLogicERC.TabIndex = 1;
            this.cmbLogicERC.SelectedIndexChanged += new System.EventHandler(this.SetLogicState);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(18, 74);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(30, 12);
            this.label29.TabIndex = 0;
            this.label29.Text = "ERC";
            // 
            // cmbLogicEL
            // 
            this.cmbLogicEL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicEL.FormattingEnabled = true;
            this.cmbLogicEL.Items.AddRange(new object[] {
            "0 : Normal Open (A)",
            "1 : Normal Open (B)"});
            this.cmbLogicEL.Location = new System.Drawing.Point(54, 47);
            this.cmbLogicEL.Name = "cmbLogicEL";
            this.cmbLogicEL.Size = new System.Drawing.Size(192, 20);
            this.cmbLogicEL.TabIndex = 1;
            this.cmbLogicEL.SelectedIndexChanged += new System.EventHandler(this.SetLogicState);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(28, 50);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(20, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "EL";
            // 
            // cmbLogicALM
            // 
            this.cmbLogicALM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicALM.FormattingEnabled = true;
            this.cmbLogicALM.Items.AddRange(new object[] {
            "0 : Normal Open (A)",
            "1 : Normal Open (B)"});
            this.cmbLogicALM.Location = new System.Drawing.Point(54, 23);
            this.cmbLogicALM.Name = "cmbLogicALM";
            this.cmbLogicALM.Size = new System.Drawing.Size(192, 20);
            this.cmbLogicALM.TabIndex = 1;
            this.cmbLogicALM.SelectedIndexChanged += new System.EventHandler(this.SetLogicState);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(17, 27);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(31, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "ALM";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbModeSTP);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.cmbModeSTA);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.cmbModeSD);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.cmbModeINP);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.cmbModeERC);
            this.groupBox4.Controls.Add(this.label38);
            this.groupBox4.Controls.Add(this.cmbModeEL);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.cmbModeALM);
            this.groupBox4.Controls.Add(this.label40);
            this.groupBox4.Location = new System.Drawing.Point(272, 431);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(262, 202);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Mode Setting";
            // 
            // cmbModeSTP
            // 
            this.cmbModeSTP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModeSTP.FormattingEnabled = true;
            this.cmbModeSTP.Items.AddRange(new object[] {
            "0 : STP 무시",
            "1 : STP ON 시 즉시정지",
            "2 : STP ON 시 감속후 정지"});
            this.cmbModeSTP.Location = new System.Drawing.Point(54, 167);
            this.cmbModeSTP.Name = "cmbModeSTP";
            this.cmbModeSTP.Size = new System.Drawing.Size(192, 20);
            this.cmbModeSTP.TabIndex = 1;
            this.cmbModeSTP.SelectedIndexChanged += new System.EventHandler(this.SetModeState);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(19, 170);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(29, 12);
            this.label34.TabIndex = 0;
            this.label34.Text = "STP";
            // 
            // cmbModeSTA
            // 
            this.cmbModeSTA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModeSTA.FormattingEnabled = true;
            this.cmbModeSTA.Items.AddRange(new object[] {
            "0 : STA신호 무시",
            "1 : STA ON시 이동"});
            this.cmbModeSTA.Location = new System.Drawing.Point(54, 143);
            this.cmbModeSTA.Name = "cmbModeSTA";
            this.cmbModeSTA.Size = new System.Drawing.Size(192, 20);
            this.cmbModeSTA.TabIndex = 1;
            this.cmbModeSTA.SelectedIndexChanged += new System.EventHandler(this.SetModeState);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(19, 146);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 12);
            this.label35.TabIndex = 0;
            this.label35.Text = "STA";
            // 
            // cmbModeSD
            // 
            this.cmbModeSD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModeSD.FormattingEnabled = true;
            this.cmbModeSD.Items.AddRange(new object[] {
            "0 : 초기속도 감속",
            "1 : 감속 후 정지"});
            this.cmbModeSD.Location = new System.Drawing.Point(54, 119);
            this.cmbModeSD.Name = "cmbModeSD";
            this.cmbModeSD.Size = new System.Drawing.Size(192, 20);
            this.cmbModeSD.TabIndex = 1;
            this.cmbModeSD.SelectedIndexChanged += new System.EventHandler(this.SetModeState);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(27, 122);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(21, 12);
            this.label36.TabIndex = 0;
            this.label36.Text = "SD";
            // 
            // cmbModeINP
            // 
            this.cmbModeINP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModeINP.FormattingEnabled = true;
            this.cmbModeINP.Items.AddRange(new object[] {
            "0 : cmFALSE",
            "1 : cmTRUE"});
            this.cmbModeINP.Location = new System.Drawing.Point(54, 95);
            this.cmbModeINP.Name = "cmbModeINP";
            this.cmbModeINP.Size = new System.Drawing.Size(192, 20);
            this.cmbModeINP.TabIndex = 1;
            this.cmbModeINP.SelectedIndexChanged += new System.EventHandler(this.SetModeState);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(23, 98);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(25, 12);
            this.label37.TabIndex = 0;
            this.label37.Text = "INP";
            // 
            // cmbModeERC
            // 
            this.cmbModeERC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModeERC.FormattingEnabled = true;
            this.cmbModeERC.Items.AddRange(new object[] {
            "0 : cmFALSE",
            "1 : cmTRUE"});
            this.cmbModeERC.Location = new System.Drawing.Point(54, 71);
            this.cmbModeERC.Name = "cmbModeERC";
            this.cmbModeERC.Size = new System.Drawing.Size(192, 20);
            this.cmbModeERC.TabIndex = 1;
            this.cmbModeERC.SelectedIndexChanged += new System.EventHandler(this.SetModeState);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(18, 74);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(30, 12);
            this.label38.TabIndex = 0;
            this.label38.Text = "ERC";
            // 
            // cmbModeEL
            // 
            this.cmbModeEL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModeEL.FormattingEnabled = true;
            this.cmbModeEL.Items.AddRange(new object[] {
            "0 : 즉시정지",
            "1 : 감속 후 정지"});
            this.cmbModeEL.Location = new System.Drawing.Point(54, 47);
            this.cmbModeEL.Name = "cmbModeEL";
            this.cmbModeEL.Size = new System.Drawing.Size(192, 20);
            this.cmbModeEL.TabIndex = 1;
            this.cmbModeEL.SelectedIndexChanged += new System.EventHandler(this.SetModeState);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(28, 50);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(20, 12);
            this.label39.TabIndex = 0;
            this.label39.Text = "EL";
            // 
            // cmbModeALM
            // 
            this.cmbModeALM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModeALM.FormattingEnabled = true;
            this.cmbModeALM.Items.AddRange(new object[] {
            "0 : 즉시정지",
            "1 : 감속 후 정지"});
            this.cmbModeALM.Location = new System.Drawing.Point(54, 23);
            this.cmbModeALM.Name = "cmbModeALM";
            this.cmbModeALM.Size = new System.Drawing.Size(192, 20);
            this.cmbModeALM.TabIndex = 1;
            this.cmbModeALM.SelectedIndexChanged += new System.EventHandler(this.SetModeState);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(17, 27);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(31, 12);
            this.label40.TabIndex = 0;
            this.label40.Text = "ALM";
            // 
            // btnARMReset
            // 
            this.btnARMReset.Location = new System.Drawing.Point(272, 644);
            this.btnARMReset.Name = "btnARMReset";
            this.btnARMReset.Size = new System.Drawing.Size(127, 73);
            this.btnARMReset.TabIndex = 9;
            this.btnARMReset.Text = "ARM Reset";
            this.btnARMReset.UseVisualStyleBackColor = true;
            this.btnARMReset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnARMReset_MouseDown);
            this.btnARMReset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnARMReset_MouseUp);
            // 
            // btnERCOut
            // 
            this.btnERCOut.Location = new System.Drawing.Point(407, 644);
            this.btnERCOut.Name = "btnERCOut";
            this.btnERCOut.Size = new System.Drawing.Size(127, 73);
            this.btnERCOut.TabIndex = 9;
            this.btnERCOut.Text = "ERC 출력";
            this.btnERCOut.UseVisualStyleBackColor = true;
            this.btnERCOut.Click += new System.EventHandler(this.btnERCOut_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // StateMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 732);
            this.Controls.Add(this.btnERCOut);
            this.Controls.Add(this.btnARMReset);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtMotionState);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkServoOn);
            this.Controls.Add(this.cmbAxis);
            this.Controls.Add(this.label1);
            this.Name = "StateMonitor";
            this.Text = "StateMonitor";
            this.Load += new System.EventHandler(this.StateMonitor_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StateMonitor_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxALMR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxELP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxERC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPCS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDRN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxELN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxORG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxALM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCLR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSTA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLTC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRDY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxINP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDIR)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbAxis;
        private System.Windows.Forms.CheckBox chkServoOn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label txtMotionState;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label txtCmdPos;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label txtCmdSpd;
        private System.Windows.Forms.Label txtSpdFeed;
        private System.Windows.Forms.Label txtCmdFeed;
        private System.Windows.Forms.Button btnResetPos;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pbxDIR;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbxALM;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pbxEZ;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pbxELP;
        private System.Windows.Forms.PictureBox pbxELN;
        private System.Windows.Forms.PictureBox pbxINP;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pbxDRP;
        private System.Windows.Forms.PictureBox pbxSD;
        private System.Windows.Forms.PictureBox pbxDRN;
        private System.Windows.Forms.PictureBox pbxORG;
        private System.Windows.Forms.PictureBox pbxLTC;
        private System.Windows.Forms.PictureBox pbxRDY;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox pbxALMR;
        private System.Windows.Forms.PictureBox pbxERC;
        private System.Windows.Forms.PictureBox pbxPCS;
        private System.Windows.Forms.PictureBox pbxSTP;
        private System.Windows.Forms.PictureBox pbxCLR;
        private System.Windows.Forms.PictureBox pbxSTA;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbLogicALM;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbLogicSVON;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cmbLogicORG;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cmbLogicLTC;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cmbLogicINP;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cmbLogicERC;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cmbLogicEL;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbModeSTP;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cmbModeSTA;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cmbModeSD;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox cmbModeINP;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cmbModeERC;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cmbModeEL;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cmbModeALM;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button btnARMReset;
        private System.Windows.Forms.Button btnERCOut;
        private System.Windows.Forms.Timer timer1;
    }
}
