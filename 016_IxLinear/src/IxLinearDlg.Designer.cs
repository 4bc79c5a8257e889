namespace IxLinear
{
    partial class IxLinear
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmbYAxis = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbXAxis = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnResetPos = new System.Windows.Forms.Button();
			this.txtFeedYAxis = new System.Windows.Forms.Label();
			this.txtCmdYAxis = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.txtFeedXAxis = new System.Windows.Forms.Label();
			this.txtCmdXAxis = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtYAxisPos = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtXAxisPos = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.rdoRelPosMode = new System.Windows.Forms.RadioButton();
			this.rdoAbsPosMode = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.rdoVecSpdMode = new System.Windows.Forms.RadioButton();
			this.rdoMstSpdMode = new System.Windows.Forms.RadioButton();
			this.gbxVecSpd = new System.Windows.Forms.GroupBox();
			this.txtVecDecSpd = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.cmbVecSpdMode = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.txtVecVelSpd = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.txtVecAccSpd = new System.Windows.Forms.TextBox();
			this.gbxMstSpd = new System.Windows.Forms.GroupBox();
			this.txtMstAxisCompare = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.txtMstDecSpd = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtMstAccSpd = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtMstVelSpd = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cmbMstSpdMode = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.btnGo = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.gbxVecSpd.SuspendLayout();
			this.gbxMstSpd.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cmbYAxis);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cmbXAxis);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(568, 75);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Axis Selection";
			// 
			// cmbYAxis
			// 
			this.cmbYAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbYAxis.FormattingEnabled = true;
			this.cmbYAxis.Location = new System.Drawing.Point(353, 31);
			this.cmbYAxis.Name = "cmbYAxis";
			this.cmbYAxis.Size = new System.Drawing.Size(145, 20);
			this.cmbYAxis.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(290, 34);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(44, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "Y-Axis";
			// 
			// cmbXAxis
			// 
			this.cmbXAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXAxis.FormattingEnabled = true;
			this.cmbXAxis.Location = new System.Drawing.Point(84, 31);
			this.cmbXAxis.Name = "cmbXAxis";
			this.cmbXAxis.Size = new System.Drawing.Size(145, 20);
			this.cmbXAxis.TabIndex = 1;
			this.cmbXAxis.SelectedIndexChanged += new System.EventHandler(this.cmbXAxis_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(23, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "X-Axis";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnResetPos);
			this.groupBox2.Controls.Add(this.txtFeedYAxis);
			this.groupBox2.Controls.Add(this.txtCmdYAxis);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.txtFeedXAxis);
			this.groupBox2.Controls.Add(this.txtCmdXAxis);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Location = new System.Drawing.Point(12, 93);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(568, 114);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Position Monitor";
			// 
			// btnResetPos
			// 
			this.btnResetPos.Location = new System.Drawing.Point(401, 48);
			this.btnResetPos.Name = "btnResetPos";
			this.btnResetPos.Size = new System.Drawing.Size(149, 51);
			this.btnResetPos.TabIndex = 8;
			this.btnResetPos.Text = "Reset Position";
			this.btnResetPos.UseVisualStyleBackColor = true;
			this.btnResetPos.Click += new System.EventHandler(this.btnResetPos_Click);
			// 
			// txtFeedYAxis
			// 
			this.txtFeedYAxis.AutoSize = true;
			this.txtFeedYAxis.Location = new System.Drawing.Point(282, 84);
			this.txtFeedYAxis.Name = "txtFeedYAxis";
			this.txtFeedYAxis.Size = new System.Drawing.Size(21, 12);
			this.txtFeedYAxis.TabIndex = 7;
			this.txtFeedYAxis.Text = "0.0";
			// 
			// txtCmdYAxis
			// 
			this.txtCmdYAxis.AutoSize = true;
			this.txtCmdYAxis.Location = new System.Drawing.Point(282, 53);
			this.txtCmdYAxis.Name = "txtCmdYAxis";
			this.txtCmdYAxis.Size = new System.Drawing.Size(21, 12);
			this.txtCmdYAxis.TabIndex = 6;
			this.txtCmdYAxis.Text = "0.0";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(282, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(44, 12);
			this.label6.TabIndex = 5;
			this.label6.Text = "Y-Axis";
			// 
			// txtFeedXAxis
			// 
			this.txtFeedXAxis.AutoSize = true;
			this.txtFeedXAxis.Location = new System.Drawing.Point(165, 84);
			this.txtFeedXAxis.Name = "txtFeedXAxis";
			this.txtFeedXAxis.Size = new System.Drawing.Size(21, 12);
			this.txtFeedXAxis.TabIndex = 4;
			this.txtFeedXAxis.Text = "0.0";
			// 
			// txtCmdXAxis
			// 
			this.txtCmdXAxis.AutoSize = true;
			this.txtCmdXAxis.Location = new System.Drawing.Point(165, 53);
			this.txtCmdXAxis.Name = "txtCmdXAxis";
			this.txtCmdXAxis.Size = new System.Drawing.Size(21, 12);
			this.txtCmdXAxis.TabIndex = 3;
			this.txtCmdXAxis.Text = "0.0";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(165, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(44, 12);
			this.label5.TabIndex = 2;
			this.label5.Text = "X-Axis";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(29, 84);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(121, 12);
			this.label4.TabIndex = 1;
			this.label4.Text = "Feedback Position  :";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(29, 53);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(121, 12);
			this.label3.TabIndex = 0;
			this.label3.Text = "Command Position :";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtYAxisPos);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.txtXAxisPos);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Location = new System.Drawing.Point(12, 213);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(359, 73);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Linear Interpolation Coordinates";
			// 
			// txtYAxisPos
			// 
			this.txtYAxisPos.Location = new System.Drawing.Point(248, 34);
			this.txtYAxisPos.Name = "txtYAxisPos";
			this.txtYAxisPos.Size = new System.Drawing.Size(90, 21);
			this.txtYAxisPos.TabIndex = 3;
			this.txtYAxisPos.Text = "10000";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(195, 37);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(44, 12);
			this.label8.TabIndex = 2;
			this.label8.Text = "Y-Axis";
			// 
			// txtXAxisPos
			// 
			this.txtXAxisPos.Location = new System.Drawing.Point(71, 34);
			this.txtXAxisPos.Name = "txtXAxisPos";
			this.txtXAxisPos.Size = new System.Drawing.Size(90, 21);
			this.txtXAxisPos.TabIndex = 1;
			this.txtXAxisPos.Text = "10000";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(18, 37);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(44, 12);
			this.label7.TabIndex = 0;
			this.label7.Text = "X-Axis";
			// 
			// rdoRelPosMode
			// 
			this.rdoRelPosMode.AutoSize = true;
			this.rdoRelPosMode.Checked = true;
			this.rdoRelPosMode.Location = new System.Drawing.Point(397, 235);
			this.rdoRelPosMode.Name = "rdoRelPosMode";
			this.rdoRelPosMode.Size = new System.Drawing.Size(151, 16);
			this.rdoRelPosMode.TabIndex = 3;
			this.rdoRelPosMode.TabStop = true;
			this.rdoRelPosMode.Text = "Relative position mode";
			this.rdoRelPosMode.UseVisualStyleBackColor = true;
			// 
			// rdoAbsPosMode
			// 
			this.rdoAbsPosMode.AutoSize = true;
			this.rdoAbsPosMode.Location = new System.Drawing.Point(397, 260);
			this.rdoAbsPosMode.Name = "rdoAbsPosMode";
			this.rdoAbsPosMode.Size = new System.Drawing.Size(156, 16);
			this.rdoAbsPosMode.TabIndex = 4;
			this.rdoAbsPosMode.Text = "Absolute position mode";
			this.rdoAbsPosMode.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(377, 213);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(203, 73);
			this.groupBox4.TabIndex = 5;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Position Mode";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.rdoVecSpdMode);
			this.groupBox5.Controls.Add(this.rdoMstSpdMode);
			this.groupBox5.Controls.Add(this.gbxVecSpd);
			this.groupBox5.Controls.Add(this.gbxMstSpd);
			this.groupBox5.Location = new System.Drawing.Point(12, 292);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(568, 231);
			this.groupBox5.TabIndex = 6;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Speed Setting";
			// 
			// rdoVecSpdMode
			// 
			this.rdoVecSpdMode.AutoSize = true;
			this.rdoVecSpdMode.Location = new System.Drawing.Point(289, 20);
			this.rdoVecSpdMode.Name = "rdoVecSpdMode";
			this.rdoVecSpdMode.Size = new System.Drawing.Size(135, 16);
			this.rdoVecSpdMode.TabIndex = 2;
			this.rdoVecSpdMode.TabStop = true;
			this.rdoVecSpdMode.Text = "Vector Speed Mode";
			this.rdoVecSpdMode.UseVisualStyleBackColor = true;
			this.rdoVecSpdMode.Click += new System.EventHandler(this.OnSpeedModeChanged);
			// 
			// rdoMstSpdMode
			// 
			this.rdoMstSpdMode.AutoSize = true;
			this.rdoMstSpdMode.Checked = true;
			this.rdoMstSpdMode.Location = new System.Drawing.Point(14, 20);
			this.rdoMstSpdMode.Name = "rdoMstSpdMode";
			this.rdoMstSpdMode.Size = new System.Drawing.Size(138, 16);
			this.rdoMstSpdMode.TabIndex = 1;
			this.rdoMstSpdMode.TabStop = true;
			this.rdoMstSpdMode.Text = "Master Speed Mode";
			this.rdoMstSpdMode.UseVisualStyleBackColor = true;
			this.rdoMstSpdMode.Click += new System.EventHandler(this.OnSpeedModeChanged);
			// 
			// gbxVecSpd
			// 
			this.gbxVecSpd.Controls.Add(this.txtVecDecSpd);
			this.gbxVecSpd.Controls.Add(this.label22);
			this.gbxVecSpd.Controls.Add(this.label16);
			this.gbxVecSpd.Controls.Add(this.label21);
			this.gbxVecSpd.Controls.Add(this.cmbVecSpdMode);
			this.gbxVecSpd.Controls.Add(this.label20);
			this.gbxVecSpd.Controls.Add(this.label17);
			this.gbxVecSpd.Controls.Add(this.txtVecVelSpd);
			this.gbxVecSpd.Controls.Add(this.label19);
			this.gbxVecSpd.Controls.Add(this.label18);
			this.gbxVecSpd.Controls.Add(this.txtVecAccSpd);
			this.gbxVecSpd.Location = new System.Drawing.Point(289, 38);
			this.gbxVecSpd.Name = "gbxVecSpd";
			this.gbxVecSpd.Size = new System.Drawing.Size(264, 180);
			this.gbxVecSpd.TabIndex = 0;
			this.gbxVecSpd.TabStop = false;
			// 
			// txtVecDecSpd
			// 
			this.txtVecDecSpd.Location = new System.Drawing.Point(88, 110);
			this.txtVecDecSpd.Name = "txtVecDecSpd";
			this.txtVecDecSpd.Size = new System.Drawing.Size(125, 21);
			this.txtVecDecSpd.TabIndex = 3;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(217, 113);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(43, 12);
			this.label22.TabIndex = 4;
			this.label22.Text = "PPS/S";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(5, 33);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(77, 12);
			this.label16.TabIndex = 0;
			this.label16.Text = "Speed Mode";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(217, 86);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(43, 12);
			this.label21.TabIndex = 4;
			this.label21.Text = "PPS/S";
			// 
			// cmbVecSpdMode
			// 
			this.cmbVecSpdMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbVecSpdMode.FormattingEnabled = true;
			this.cmbVecSpdMode.Items.AddRange(new object[] {
            "CONSTANT",
            "TRAPEZOIDAL",
            "S-CURVE"});
			this.cmbVecSpdMode.Location = new System.Drawing.Point(88, 30);
			this.cmbVecSpdMode.Name = "cmbVecSpdMode";
			this.cmbVecSpdMode.Size = new System.Drawing.Size(125, 20);
			this.cmbVecSpdMode.TabIndex = 1;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(217, 59);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(29, 12);
			this.label20.TabIndex = 4;
			this.label20.Text = "PPS";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(59, 59);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(23, 12);
			this.label17.TabIndex = 2;
			this.label17.Text = "Vel";
			// 
			// txtVecVelSpd
			// 
			this.txtVecVelSpd.Location = new System.Drawing.Point(88, 56);
			this.txtVecVelSpd.Name = "txtVecVelSpd";
			this.txtVecVelSpd.Size = new System.Drawing.Size(125, 21);
			this.txtVecVelSpd.TabIndex = 3;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(55, 113);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(27, 12);
			this.label19.TabIndex = 2;
			this.label19.Text = "Dec";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(55, 86);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(27, 12);
			this.label18.TabIndex = 2;
			this.label18.Text = "Acc";
			// 
			// txtVecAccSpd
			// 
			this.txtVecAccSpd.Location = new System.Drawing.Point(88, 83);
			this.txtVecAccSpd.Name = "txtVecAccSpd";
			this.txtVecAccSpd.Size = new System.Drawing.Size(125, 21);
			this.txtVecAccSpd.TabIndex = 3;
			// 
			// gbxMstSpd
			// 
			this.gbxMstSpd.Controls.Add(this.txtMstAxisCompare);
			this.gbxMstSpd.Controls.Add(this.label15);
			this.gbxMstSpd.Controls.Add(this.label13);
			this.gbxMstSpd.Controls.Add(this.label11);
			this.gbxMstSpd.Controls.Add(this.txtMstDecSpd);
			this.gbxMstSpd.Controls.Add(this.label14);
			this.gbxMstSpd.Controls.Add(this.txtMstAccSpd);
			this.gbxMstSpd.Controls.Add(this.label12);
			this.gbxMstSpd.Controls.Add(this.txtMstVelSpd);
			this.gbxMstSpd.Controls.Add(this.label10);
			this.gbxMstSpd.Controls.Add(this.cmbMstSpdMode);
			this.gbxMstSpd.Controls.Add(this.label9);
			this.gbxMstSpd.Location = new System.Drawing.Point(14, 38);
			this.gbxMstSpd.Name = "gbxMstSpd";
			this.gbxMstSpd.Size = new System.Drawing.Size(264, 180);
			this.gbxMstSpd.TabIndex = 0;
			this.gbxMstSpd.TabStop = false;
			// 
			// txtMstAxisCompare
			// 
			this.txtMstAxisCompare.Location = new System.Drawing.Point(11, 147);
			this.txtMstAxisCompare.Name = "txtMstAxisCompare";
			this.txtMstAxisCompare.ReadOnly = true;
			this.txtMstAxisCompare.Size = new System.Drawing.Size(242, 21);
			this.txtMstAxisCompare.TabIndex = 5;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(228, 113);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(25, 12);
			this.label15.TabIndex = 4;
			this.label15.Text = "(%)";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(228, 86);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(25, 12);
			this.label13.TabIndex = 4;
			this.label13.Text = "(%)";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(228, 59);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(25, 12);
			this.label11.TabIndex = 4;
			this.label11.Text = "(%)";
			// 
			// txtMstDecSpd
			// 
			this.txtMstDecSpd.Location = new System.Drawing.Point(92, 110);
			this.txtMstDecSpd.Name = "txtMstDecSpd";
			this.txtMstDecSpd.Size = new System.Drawing.Size(130, 21);
			this.txtMstDecSpd.TabIndex = 3;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(59, 113);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(27, 12);
			this.label14.TabIndex = 2;
			this.label14.Text = "Dec";
			// 
			// txtMstAccSpd
			// 
			this.txtMstAccSpd.Location = new System.Drawing.Point(92, 83);
			this.txtMstAccSpd.Name = "txtMstAccSpd";
			this.txtMstAccSpd.Size = new System.Drawing.Size(130, 21);
			this.txtMstAccSpd.TabIndex = 3;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(59, 86);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(27, 12);
			this.label12.TabIndex = 2;
			this.label12.Text = "Acc";
			// 
			// txtMstVelSpd
			// 
			this.txtMstVelSpd.Location = new System.Drawing.Point(92, 56);
			this.txtMstVelSpd.Name = "txtMstVelSpd";
			this.txtMstVelSpd.Size = new System.Drawing.Size(130, 21);
			this.txtMstVelSpd.TabIndex = 3;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(63, 59);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(23, 12);
			this.label10.TabIndex = 2;
			this.label10.Text = "Vel";
			// 
			// cmbMstSpdMode
			// 
			this.cmbMstSpdMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMstSpdMode.FormattingEnabled = true;
			this.cmbMstSpdMode.Items.AddRange(new object[] {
            "CONSTANT",
            "TRAPEZOIDAL",
            "S-CURVE"});
			this.cmbMstSpdMode.Location = new System.Drawing.Point(92, 30);
			this.cmbMstSpdMode.Name = "cmbMstSpdMode";
			this.cmbMstSpdMode.Size = new System.Drawing.Size(130, 20);
			this.cmbMstSpdMode.TabIndex = 1;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(9, 33);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(77, 12);
			this.label9.TabIndex = 0;
			this.label9.Text = "Speed Mode";
			// 
			// btnGo
			// 
			this.btnGo.Location = new System.Drawing.Point(99, 538);
			this.btnGo.Name = "btnGo";
			this.btnGo.Size = new System.Drawing.Size(180, 50);
			this.btnGo.TabIndex = 7;
			this.btnGo.Text = "GO";
			this.btnGo.UseVisualStyleBackColor = true;
			this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
			// 
			// btnStop
			// 
			this.btnStop.Location = new System.Drawing.Point(314, 538);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(180, 50);
			this.btnStop.TabIndex = 7;
			this.btnStop.Text = "STOP";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// timer1
			// 
			this.timer1.Interval = 10;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// IxLinear
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(592, 610);
			this.Controls.Add(this.btnStop);
			this.Controls.Add(this.btnGo);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.rdoAbsPosMode);
			this.Controls.Add(this.rdoRelPosMode);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox4);
			this.Name = "IxLinear";
			this.Text = "IxMotion";
			this.Load += new System.EventHandler(this.IxLinear_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IxLinear_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.gbxVecSpd.ResumeLayout(false);
			this.gbxVecSpd.PerformLayout();
			this.gbxMstSpd.ResumeLayout(false);
			this.gbxMstSpd.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox cmbXAxis;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbYAxis;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label txtFeedXAxis;
		private System.Windows.Forms.Label txtCmdXAxis;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnResetPos;
		private System.Windows.Forms.Label txtFeedYAxis;
		private System.Windows.Forms.Label txtCmdYAxis;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtXAxisPos;
		private System.Windows.Forms.TextBox txtYAxisPos;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.RadioButton rdoRelPosMode;
		private System.Windows.Forms.RadioButton rdoAbsPosMode;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox gbxMstSpd;
		private System.Windows.Forms.GroupBox gbxVecSpd;
		private System.Windows.Forms.ComboBox cmbMstSpdMode;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtMstVelSpd;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtMstDecSpd;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtMstAccSpd;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtMstAxisCompare;
		private System.Windows.Forms.TextBox txtVecDecSpd;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox cmbVecSpdMode;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtVecVelSpd;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtVecAccSpd;
		private System.Windows.Forms.Button btnGo;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.RadioButton rdoMstSpdMode;
		private System.Windows.Forms.RadioButton rdoVecSpdMode;
    }
}
