namespace Digital_IO
{
    partial class Digital_IO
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.lblInputCh7 = new System.Windows.Forms.Label();
            this.lblLedInputCh7 = new System.Windows.Forms.Label();
            this.lblInputCh6 = new System.Windows.Forms.Label();
            this.lblLedInputCh6 = new System.Windows.Forms.Label();
            this.lblInputCh5 = new System.Windows.Forms.Label();
            this.lblLedInputCh5 = new System.Windows.Forms.Label();
            this.lblInputCh4 = new System.Windows.Forms.Label();
            this.lblLedInputCh4 = new System.Windows.Forms.Label();
            this.lblInputCh3 = new System.Windows.Forms.Label();
            this.lblLedInputCh3 = new System.Windows.Forms.Label();
            this.lblInputCh2 = new System.Windows.Forms.Label();
            this.lblLedInputCh2 = new System.Windows.Forms.Label();
            this.lblInputCh1 = new System.Windows.Forms.Label();
            this.lblLedInputCh1 = new System.Windows.Forms.Label();
            this.lblInputCh0 = new System.Windows.Forms.Label();
            this.lblLedInputCh0 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAllOff = new System.Windows.Forms.Button();
            this.lblOuputCh7 = new System.Windows.Forms.Label();
            this.btnAllOn = new System.Windows.Forms.Button();
            this.lblLedOuputCh7 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblOuputCh6 = new System.Windows.Forms.Label();
            this.lblLedOuputCh0 = new System.Windows.Forms.Label();
            this.lblLedOuputCh6 = new System.Windows.Forms.Label();
            this.lblOuputCh0 = new System.Windows.Forms.Label();
            this.lblOuputCh5 = new System.Windows.Forms.Label();
            this.lblLedOuputCh1 = new System.Windows.Forms.Label();
            this.lblLedOuputCh5 = new System.Windows.Forms.Label();
            this.lblOuputCh1 = new System.Windows.Forms.Label();
            this.lblOuputCh4 = new System.Windows.Forms.Label();
            this.lblLedOuputCh2 = new System.Windows.Forms.Label();
            this.lblLedOuputCh4 = new System.Windows.Forms.Label();
            this.lblOuputCh2 = new System.Windows.Forms.Label();
            this.lblOuputCh3 = new System.Windows.Forms.Label();
            this.lblLedOuputCh3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtAvailOuput = new System.Windows.Forms.TextBox();
            this.txtAvailInput = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.lblInputCh7);
            this.groupBox1.Controls.Add(this.lblLedInputCh7);
            this.groupBox1.Controls.Add(this.lblInputCh6);
            this.groupBox1.Controls.Add(this.lblLedInputCh6);
            this.groupBox1.Controls.Add(this.lblInputCh5);
            this.groupBox1.Controls.Add(this.lblLedInputCh5);
            this.groupBox1.Controls.Add(this.lblInputCh4);
            this.groupBox1.Controls.Add(this.lblLedInputCh4);
            this.groupBox1.Controls.Add(this.lblInputCh3);
            this.groupBox1.Controls.Add(this.lblLedInputCh3);
            this.groupBox1.Controls.Add(this.lblInputCh2);
            this.groupBox1.Controls.Add(this.lblLedInputCh2);
            this.groupBox1.Controls.Add(this.lblInputCh1);
            this.groupBox1.Controls.Add(this.lblLedInputCh1);
            this.groupBox1.Controls.Add(this.lblInputCh0);
            this.groupBox1.Controls.Add(this.lblLedInputCh0);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(525, 121);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input Statues";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(17, 95);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(205, 12);
            this.label17.TabIndex = 2;
            this.label17.Text = "* 본 예제에서는 8채널만 보여 줍니다";
            // 
            // lblInputCh7
            // 
            this.lblInputCh7.AutoSize = true;
            this.lblInputCh7.Location = new System.Drawing.Point(360, 66);
            this.lblInputCh7.Name = "lblInputCh7";
            this.lblInputCh7.Size = new System.Drawing.Size(33, 12);
            this.lblInputCh7.TabIndex = 1;
            this.lblInputCh7.Text = "Ch07";
            // 
            // lblLedInputCh7
            // 
            this.lblLedInputCh7.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedInputCh7.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedInputCh7.Location = new System.Drawing.Point(362, 26);
            this.lblLedInputCh7.Name = "lblLedInputCh7";
            this.lblLedInputCh7.Size = new System.Drawing.Size(30, 30);
            this.lblLedInputCh7.TabIndex = 0;
            this.lblLedInputCh7.Text = "off";
            this.lblLedInputCh7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInputCh6
            // 
            this.lblInputCh6.AutoSize = true;
            this.lblInputCh6.Location = new System.Drawing.Point(312, 66);
            this.lblInputCh6.Name = "lblInputCh6";
            this.lblInputCh6.Size = new System.Drawing.Size(33, 12);
            this.lblInputCh6.TabIndex = 1;
            this.lblInputCh6.Text = "Ch06";
            // 
            // lblLedInputCh6
            // 
            this.lblLedInputCh6.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedInputCh6.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedInputCh6.Location = new System.Drawing.Point(313, 26);
            this.lblLedInputCh6.Name = "lblLedInputCh6";
            this.lblLedInputCh6.Size = new System.Drawing.Size(30, 30);
            this.lblLedInputCh6.TabIndex = 0;
            this.lblLedInputCh6.Text = "off";
            this.lblLedInputCh6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInputCh5
            // 
            this.lblInputCh5.AutoSize = true;
            this.lblInputCh5.Location = new System.Drawing.Point(262, 66);
            this.lblInputCh5.Name = "lblInputCh5";
            this.lblInputCh5.Size = new System.Drawing.Size(33, 12);
            this.lblInputCh5.TabIndex = 1;
            this.lblInputCh5.Text = "Ch05";
            // 
            // lblLedInputCh5
            // 
            this.lblLedInputCh5.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedInputCh5.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedInputCh5.Location = new System.Drawing.Point(264, 26);
            this.lblLedInputCh5.Name = "lblLedInputCh5";
            this.lblLedInputCh5.Size = new System.Drawing.Size(30, 30);
            this.lblLedInputCh5.TabIndex = 0;
            this.lblLedInputCh5.Text = "off";
            this.lblLedInputCh5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInputCh4
            // 
            this.lblInputCh4.AutoSize = true;
            this.lblInputCh4.Location = new System.Drawing.Point(213, 66);
            this.lblInputCh4.Name = "lblInputCh4";
            this.lblInputCh4.Size = new System.Drawing.Size(33, 12);
            this.lblInputCh4.TabIndex = 1;
            this.lblInputCh4.Text = "Ch04";
            // 
            // lblLedInputCh4
            // 
            this.lblLedInputCh4.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedInputCh4.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedInputCh4.Location = new System.Drawing.Point(215, 26);
            this.lblLedInputCh4.Name = "lblLedInputCh4";
            this.lblLedInputCh4.Size = new System.Drawing.Size(30, 30);
            this.lblLedInputCh4.TabIndex = 0;
            this.lblLedInputCh4.Text = "off";
            this.lblLedInputCh4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInputCh3
            // 
            this.lblInputCh3.AutoSize = true;
            this.lblInputCh3.Location = new System.Drawing.Point(164, 66);
            this.lblInputCh3.Name = "lblInputCh3";
            this.lblInputCh3.Size = new System.Drawing.Size(33, 12);
            this.lblInputCh3.TabIndex = 1;
            this.lblInputCh3.Text = "Ch03";
            // 
            // lblLedInputCh3
            // 
            this.lblLedInputCh3.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedInputCh3.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedInputCh3.Location = new System.Drawing.Point(166, 26);
            this.lblLedInputCh3.Name = "lblLedInputCh3";
            this.lblLedInputCh3.Size = new System.Drawing.Size(30, 30);
            this.lblLedInputCh3.TabIndex = 0;
            this.lblLedInputCh3.Text = "off";
            this.lblLedInputCh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInputCh2
            // 
            this.lblInputCh2.AutoSize = true;
            this.lblInputCh2.Location = new System.Drawing.Point(115, 66);
            this.lblInputCh2.Name = "lblInputCh2";
            this.lblInputCh2.Size = new System.Drawing.Size(33, 12);
            this.lblInputCh2.TabIndex = 1;
            this.lblInputCh2.Text = "Ch02";
            // 
            // lblLedInputCh2
            // 
            this.lblLedInputCh2.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedInputCh2.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedInputCh2.Location = new System.Drawing.Point(117, 26);
            this.lblLedInputCh2.Name = "lblLedInputCh2";
            this.lblLedInputCh2.Size = new System.Drawing.Size(30, 30);
            this.lblLedInputCh2.TabIndex = 0;
            this.lblLedInputCh2.Text = "off";
            this.lblLedInputCh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInputCh1
            // 
            this.lblInputCh1.AutoSize = true;
            this.lblInputCh1.Location = new System.Drawing.Point(66, 66);
            this.lblInputCh1.Name = "lblInputCh1";
            this.lblInputCh1.Size = new System.Drawing.Size(33, 12);
            this.lblInputCh1.TabIndex = 1;
            this.lblInputCh1.Text = "Ch01";
            // 
            // lblLedInputCh1
            // 
            this.lblLedInputCh1.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedInputCh1.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedInputCh1.Location = new System.Drawing.Point(68, 26);
            this.lblLedInputCh1.Name = "lblLedInputCh1";
            this.lblLedInputCh1.Size = new System.Drawing.Size(30, 30);
            this.lblLedInputCh1.TabIndex = 0;
            this.lblLedInputCh1.Text = "off";
            this.lblLedInputCh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInputCh0
            // 
            this.lblInputCh0.AutoSize = true;
            this.lblInputCh0.Location = new System.Drawing.Point(17, 66);
            this.lblInputCh0.Name = "lblInputCh0";
            this.lblInputCh0.Size = new System.Drawing.Size(33, 12);
            this.lblInputCh0.TabIndex = 1;
            this.lblInputCh0.Text = "Ch00";
            // 
            // lblLedInputCh0
            // 
            this.lblLedInputCh0.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedInputCh0.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedInputCh0.Location = new System.Drawing.Point(19, 26);
            this.lblLedInputCh0.Name = "lblLedInputCh0";
            this.lblLedInputCh0.Size = new System.Drawing.Size(30, 30);
            this.lblLedInputCh0.TabIndex = 0;
            this.lblLedInputCh0.Text = "off";
            this.lblLedInputCh0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnAllOff);
            this.groupBox2.Controls.Add(this.lblOuputCh7);
            this.groupBox2.Controls.Add(this.btnAllOn);
            this.groupBox2.Controls.Add(this.lblLedOuputCh7);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.lblOuputCh6);
            this.groupBox2.Controls.Add(this.lblLedOuputCh0);
            this.groupBox2.Controls.Add(this.lblLedOuputCh6);
            this.groupBox2.Controls.Add(this.lblOuputCh0);
            this.groupBox2.Controls.Add(this.lblOuputCh5);
            this.groupBox2.Controls.Add(this.lblLedOuputCh1);
            this.groupBox2.Controls.Add(this.lblLedOuputCh5);
            this.groupBox2.Controls.Add(this.lblOuputCh1);
            this.groupBox2.Controls.Add(this.lblOuputCh4);
            this.groupBox2.Controls.Add(this.lblLedOuputCh2);
            this.groupBox2.Controls.Add(this.lblLedOuputCh4);
            this.groupBox2.Controls.Add(this.lblOuputCh2);
            this.groupBox2.Controls.Add(this.lblOuputCh3);
            this.groupBox2.Controls.Add(this.lblLedOuputCh3);
            this.groupBox2.Location = new System.Drawing.Point(12, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(525, 121);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Output Statues";
            // 
            // btnAllOff
            // 
            this.btnAllOff.Location = new System.Drawing.Point(429, 69);
            this.btnAllOff.Name = "btnAllOff";
            this.btnAllOff.Size = new System.Drawing.Size(90, 32);
            this.btnAllOff.TabIndex = 0;
            this.btnAllOff.Text = "ALL OFF";
            this.btnAllOff.UseVisualStyleBackColor = true;
            this.btnAllOff.Click += new System.EventHandler(this.btnAllOff_Click);
            // 
            // lblOuputCh7
            // 
            this.lblOuputCh7.AutoSize = true;
            this.lblOuputCh7.Location = new System.Drawing.Point(358, 71);
            this.lblOuputCh7.Name = "lblOuputCh7";
            this.lblOuputCh7.Size = new System.Drawing.Size(33, 12);
            this.lblOuputCh7.TabIndex = 1;
            this.lblOuputCh7.Text = "Ch07";
            // 
            // btnAllOn
            // 
            this.btnAllOn.Location = new System.Drawing.Point(429, 31);
            this.btnAllOn.Name = "btnAllOn";
            this.btnAllOn.Size = new System.Drawing.Size(90, 32);
            this.btnAllOn.TabIndex = 0;
            this.btnAllOn.Text = "ALL ON";
            this.btnAllOn.UseVisualStyleBackColor = true;
            this.btnAllOn.Click += new System.EventHandler(this.btnAllOn_Click);
            // 
            // lblLedOuputCh7
            // 
            this.lblLedOuputCh7.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedOuputCh7.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedOuputCh7.Location = new System.Drawing.Point(360, 31);
            this.lblLedOuputCh7.Name = "lblLedOuputCh7";
            this.lblLedOuputCh7.Size = new System.Drawing.Size(30, 30);
            this.lblLedOuputCh7.TabIndex = 0;
            this.lblLedOuputCh7.Text = "off";
            this.lblLedOuputCh7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLedOuputCh7.Click += new System.EventHandler(this.lblLedOuputCh7_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(17, 93);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(205, 12);
            this.label18.TabIndex = 2;
            this.label18.Text = "* 본 예제에서는 8채널만 보여 줍니다";
            // 
            // lblOuputCh6
            // 
            this.lblOuputCh6.AutoSize = true;
            this.lblOuputCh6.Location = new System.Drawing.Point(310, 71);
            this.lblOuputCh6.Name = "lblOuputCh6";
            this.lblOuputCh6.Size = new System.Drawing.Size(33, 12);
            this.lblOuputCh6.TabIndex = 1;
            this.lblOuputCh6.Text = "Ch06";
            // 
            // lblLedOuputCh0
            // 
            this.lblLedOuputCh0.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedOuputCh0.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedOuputCh0.Location = new System.Drawing.Point(17, 31);
            this.lblLedOuputCh0.Name = "lblLedOuputCh0";
            this.lblLedOuputCh0.Size = new System.Drawing.Size(30, 30);
            this.lblLedOuputCh0.TabIndex = 0;
            this.lblLedOuputCh0.Text = "off";
            this.lblLedOuputCh0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLedOuputCh0.Click += new System.EventHandler(this.lblLedOuputCh0_Click);
            // 
            // lblLedOuputCh6
            // 
            this.lblLedOuputCh6.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedOuputCh6.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedOuputCh6.Location = new System.Drawing.Point(311, 31);
            this.lblLedOuputCh6.Name = "lblLedOuputCh6";
            this.lblLedOuputCh6.Size = new System.Drawing.Size(30, 30);
            this.lblLedOuputCh6.TabIndex = 0;
            this.lblLedOuputCh6.Text = "off";
            this.lblLedOuputCh6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLedOuputCh6.Click += new System.EventHandler(this.lblLedOuputCh6_Click);
            // 
            // lblOuputCh0
            // 
            this.lblOuputCh0.AutoSize = true;
            this.lblOuputCh0.Location = new System.Drawing.Point(15, 71);
            this.lblOuputCh0.Name = "lblOuputCh0";
            this.lblOuputCh0.Size = new System.Drawing.Size(33, 12);
            this.lblOuputCh0.TabIndex = 1;
            this.lblOuputCh0.Text = "Ch00";
            // 
            // lblOuputCh5
            // 
            this.lblOuputCh5.AutoSize = true;
            this.lblOuputCh5.Location = new System.Drawing.Point(260, 71);
            this.lblOuputCh5.Name = "lblOuputCh5";
            this.lblOuputCh5.Size = new System.Drawing.Size(33, 12);
            this.lblOuputCh5.TabIndex = 1;
            this.lblOuputCh5.Text = "Ch05";
            // 
            // lblLedOuputCh1
            // 
            this.lblLedOuputCh1.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedOuputCh1.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedOuputCh1.Location = new System.Drawing.Point(66, 31);
            this.lblLedOuputCh1.Name = "lblLedOuputCh1";
            this.lblLedOuputCh1.Size = new System.Drawing.Size(30, 30);
            this.lblLedOuputCh1.TabIndex = 0;
            this.lblLedOuputCh1.Text = "off";
            this.lblLedOuputCh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLedOuputCh1.Click += new System.EventHandler(this.lblLedOuputCh1_Click);
            // 
            // lblLedOuputCh5
            // 
            this.lblLedOuputCh5.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedOuputCh5.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedOuputCh5.Location = new System.Drawing.Point(262, 31);
            this.lblLedOuputCh5.Name = "lblLedOuputCh5";
            this.lblLedOuputCh5.Size = new System.Drawing.Size(30, 30);
            this.lblLedOuputCh5.TabIndex = 0;
            this.lblLedOuputCh5.Text = "off";
            this.lblLedOuputCh5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLedOuputCh5.Click += new System.EventHandler(this.lblLedOuputCh5_Click);
            // 
            // lblOuputCh1
            // 
            this.lblOuputCh1.AutoSize = true;
            this.lblOuputCh1.Location = new System.Drawing.Point(64, 71);
            this.lblOuputCh1.Name = "lblOuputCh1";
            this.lblOuputCh1.Size = new System.Drawing.Size(33, 12);
            this.lblOuputCh1.TabIndex = 1;
            this.lblOuputCh1.Text = "Ch01";
            // 
            // lblOuputCh4
            // 
            this.lblOuputCh4.AutoSize = true;
            this.lblOuputCh4.Location = new System.Drawing.Point(211, 71);
            this.lblOuputCh4.Name = "lblOuputCh4";
            this.lblOuputCh4.Size = new System.Drawing.Size(33, 12);
            this.lblOuputCh4.TabIndex = 1;
            this.lblOuputCh4.Text = "Ch04";
            // 
            // lblLedOuputCh2
            // 
            this.lblLedOuputCh2.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedOuputCh2.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedOuputCh2.Location = new System.Drawing.Point(115, 31);
            this.lblLedOuputCh2.Name = "lblLedOuputCh2";
            this.lblLedOuputCh2.Size = new System.Drawing.Size(30, 30);
            this.lblLedOuputCh2.TabIndex = 0;
            this.lblLedOuputCh2.Text = "off";
            this.lblLedOuputCh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLedOuputCh2.Click += new System.EventHandler(this.lblLedOuputCh2_Click);
            // 
            // lblLedOuputCh4
            // 
            this.lblLedOuputCh4.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedOuputCh4.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedOuputCh4.Location = new System.Drawing.Point(213, 31);
            this.lblLedOuputCh4.Name = "lblLedOuputCh4";
            this.lblLedOuputCh4.Size = new System.Drawing.Size(30, 30);
            this.lblLedOuputCh4.TabIndex = 0;
            this.lblLedOuputCh4.Text = "off";
            this.lblLedOuputCh4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLedOuputCh4.Click += new System.EventHandler(this.lblLedOuputCh4_Click);
            // 
            // lblOuputCh2
            // 
            this.lblOuputCh2.AutoSize = true;
            this.lblOuputCh2.Location = new System.Drawing.Point(113, 71);
            this.lblOuputCh2.Name = "lblOuputCh2";
            this.lblOuputCh2.Size = new System.Drawing.Size(33, 12);
            this.lblOuputCh2.TabIndex = 1;
            this.lblOuputCh2.Text = "Ch02";
            // 
            // lblOuputCh3
            // 
            this.lblOuputCh3.AutoSize = true;
            this.lblOuputCh3.Location = new System.Drawing.Point(162, 71);
            this.lblOuputCh3.Name = "lblOuputCh3";
            this.lblOuputCh3.Size = new System.Drawing.Size(33, 12);
            this.lblOuputCh3.TabIndex = 1;
            this.lblOuputCh3.Text = "Ch03";
            // 
            // lblLedOuputCh3
            // 
            this.lblLedOuputCh3.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.lblLedOuputCh3.ForeColor = System.Drawing.SystemColors.Window;
            this.lblLedOuputCh3.Location = new System.Drawing.Point(164, 31);
            this.lblLedOuputCh3.Name = "lblLedOuputCh3";
            this.lblLedOuputCh3.Size = new System.Drawing.Size(30, 30);
            this.lblLedOuputCh3.TabIndex = 0;
            this.lblLedOuputCh3.Text = "off";
            this.lblLedOuputCh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLedOuputCh3.Click += new System.EventHandler(this.lblLedOuputCh3_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtAvailOuput);
            this.groupBox3.Controls.Add(this.txtAvailInput);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Location = new System.Drawing.Point(12, 266);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(316, 122);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Report Digital Channel ";
            // 
            // txtAvailOuput
            // 
            this.txtAvailOuput.Enabled = false;
            this.txtAvailOuput.Location = new System.Drawing.Point(195, 82);
            this.txtAvailOuput.Name = "txtAvailOuput";
            this.txtAvailOuput.ReadOnly = true;
            this.txtAvailOuput.Size = new System.Drawing.Size(100, 21);
            this.txtAvailOuput.TabIndex = 1;
            // 
            // txtAvailInput
            // 
            this.txtAvailInput.Enabled = false;
            this.txtAvailInput.Location = new System.Drawing.Point(195, 46);
            this.txtAvailInput.Name = "txtAvailInput";
            this.txtAvailInput.ReadOnly = true;
            this.txtAvailInput.Size = new System.Drawing.Size(100, 21);
            this.txtAvailInput.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(17, 85);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(171, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "# of Availiable Ouput Channel";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(17, 49);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(165, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "# of Availiable Input Channel";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(418, 376);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(113, 12);
            this.label21.TabIndex = 3;
            this.label21.Text = "(C) DRAMERIX 2011";
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Digital_IO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 400);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Digital_IO";
            this.Text = "Digital_IO";
            this.Load += new System.EventHandler(this.Digital_IO_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Digital_IO_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblLedInputCh0;
        private System.Windows.Forms.Label lblInputCh7;
        private System.Windows.Forms.Label lblLedInputCh7;
        private System.Windows.Forms.Label lblInputCh6;
        private System.Windows.Forms.Label lblLedInputCh6;
        private System.Windows.Forms.Label lblInputCh5;
        private System.Windows.Forms.Label lblLedInputCh5;
        private System.Windows.Forms.Label lblInputCh4;
        private System.Windows.Forms.Label lblLedInputCh4;
        private System.Windows.Forms.Label lblInputCh3;
        private System.Windows.Forms.Label lblLedInputCh3;
        private System.Windows.Forms.Label lblInputCh2;
        private System.Windows.Forms.Label lblLedInputCh2;
        private System.Windows.Forms.Label lblInputCh1;
        private System.Windows.Forms.Label lblLedInputCh1;
        private System.Windows.Forms.Label lblInputCh0;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnAllOff;
        private System.Windows.Forms.Button btnAllOn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtAvailOuput;
        private System.Windows.Forms.TextBox txtAvailInput;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblOuputCh7;
        private System.Windows.Forms.Label lblLedOuputCh7;
        private System.Windows.Forms.Label lblOuputCh6;
        private System.Windows.Forms.Label lblLedOuputCh0;
        private System.Windows.Forms.Label lblLedOuputCh6;
        private System.Windows.Forms.Label lblOuputCh0;
        private System.Windows.Forms.Label lblOuputCh5;
        private System.Windows.Forms.Label lblLedOuputCh1;
        private System.Windows.Forms.Label lblLedOuputCh5;
        private System.Windows.Forms.Label lblOuputCh1;
        private System.Windows.Forms.Label lblOuputCh4;
        private System.Windows.Forms.Label lblLedOuputCh2;
        private System.Windows.Forms.Label lblLedOuputCh4;
        private System.Windows.Forms.Label lblOuputCh2;
        private System.Windows.Forms.Label lblOuputCh3;
        private System.Windows.Forms.Label lblLedOuputCh3;
    }
}
