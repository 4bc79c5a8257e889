namespace MotionBuilder4
{
	partial class ucSetup_Basic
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.tlpOption = new System.Windows.Forms.TableLayoutPanel();
			this.tlpBasicOption = new System.Windows.Forms.TableLayoutPanel();
			this.lblBasicOption = new System.Windows.Forms.Label();
			this.chkDeviceInstall = new System.Windows.Forms.CheckBox();
			this.chkAutoSaveEnable = new System.Windows.Forms.CheckBox();
			this.tlpPlatform = new System.Windows.Forms.TableLayoutPanel();
			this.lblLine = new System.Windows.Forms.Label();
			this.chkcEIP = new System.Windows.Forms.CheckBox();
			this.chkPciPulse = new System.Windows.Forms.CheckBox();
			this.chkRTEX = new System.Windows.Forms.CheckBox();
			this.chkMLink2 = new System.Windows.Forms.CheckBox();
			this.chkMLink3 = new System.Windows.Forms.CheckBox();
			this.chkSSCNET3 = new System.Windows.Forms.CheckBox();
			this.chkEterhCAT = new System.Windows.Forms.CheckBox();
			this.chkSoftEtherCAT = new System.Windows.Forms.CheckBox();
			this.chkDaqSd = new System.Windows.Forms.CheckBox();
			this.chkDaqLx = new System.Windows.Forms.CheckBox();
			this.chkDaqDx = new System.Windows.Forms.CheckBox();
			this.chkCNet = new System.Windows.Forms.CheckBox();
			this.tlpcEIP = new System.Windows.Forms.TableLayoutPanel();
			this.edtNodeCount = new System.Windows.Forms.TextBox();
			this.lblTimeOut = new System.Windows.Forms.Label();
			this.edtNodeScanTimeOut = new System.Windows.Forms.TextBox();
			this.lblNodeCount = new System.Windows.Forms.Label();
			this.tlpIsAllNet = new System.Windows.Forms.TableLayoutPanel();
			this.rdoEip = new System.Windows.Forms.RadioButton();
			this.rdoAllNet = new System.Windows.Forms.RadioButton();
			this.chkReSetOnLoad = new System.Windows.Forms.CheckBox();
			this.tlpOption.SuspendLayout();
			this.tlpBasicOption.SuspendLayout();
			this.tlpPlatform.SuspendLayout();
			this.tlpcEIP.SuspendLayout();
			this.tlpIsAllNet.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpOption
			// 
			this.tlpOption.ColumnCount = 1;
			this.tlpOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpOption.Controls.Add(this.tlpBasicOption, 0, 0);
			this.tlpOption.Controls.Add(this.tlpPlatform, 0, 1);
			this.tlpOption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpOption.Location = new System.Drawing.Point(0, 0);
			this.tlpOption.Margin = new System.Windows.Forms.Padding(0);
			this.tlpOption.Name = "tlpOption";
			this.tlpOption.RowCount = 2;
			this.tlpOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 106F));
			this.tlpOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpOption.Size = new System.Drawing.Size(550, 524);
			this.tlpOption.TabIndex = 3;
			// 
			// tlpBasicOption
			// 
			this.tlpBasicOption.BackColor = System.Drawing.Color.White;
			this.tlpBasicOption.ColumnCount = 1;
			this.tlpBasicOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpBasicOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpBasicOption.Controls.Add(this.lblBasicOption, 0, 1);
			this.tlpBasicOption.Controls.Add(this.chkDeviceInstall, 0, 2);
			this.tlpBasicOption.Controls.Add(this.chkAutoSaveEnable, 0, 3);
			this.tlpBasicOption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpBasicOption.Location = new System.Drawing.Point(0, 0);
			this.tlpBasicOption.Margin = new System.Windows.Forms.Padding(0);
			this.tlpBasicOption.Name = "tlpBasicOption";
			this.tlpBasicOption.RowCount = 5;
			this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpBasicOption.Size = new System.Drawing.Size(550, 106);
			this.tlpBasicOption.TabIndex = 0;
			// 
			// lblBasicOption
			// 
			this.lblBasicOption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblBasicOption.AutoSize = true;
			this.lblBasicOption.BackColor = System.Drawing.Color.Gainsboro;
			this.lblBasicOption.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblBasicOption.Location = new System.Drawing.Point(6, 6);
			this.lblBasicOption.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.lblBasicOption.Name = "lblBasicOption";
			this.lblBasicOption.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
			this.lblBasicOption.Size = new System.Drawing.Size(538, 25);
			this.lblBasicOption.TabIndex = 0;
			this.lblBasicOption.Text = "Basic Option";
			this.lblBasicOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkDeviceInstall
			// 
			this.chkDeviceInstall.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkDeviceInstall.AutoSize = true;
			this.chkDeviceInstall.Location = new System.Drawing.Point(3, 34);
			this.chkDeviceInstall.Name = "chkDeviceInstall";
			this.chkDeviceInstall.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.chkDeviceInstall.Size = new System.Drawing.Size(544, 19);
			this.chkDeviceInstall.TabIndex = 1;
			this.chkDeviceInstall.Text = " 프로그램 실행 시 Device Install 폼 활성화";
			this.chkDeviceInstall.UseVisualStyleBackColor = true;
			this.chkDeviceInstall.CheckedChanged += new System.EventHandler(this.chkDeviceInstall_CheckedChanged);
			// 
			// chkAutoSaveEnable
			// 
			this.chkAutoSaveEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkAutoSaveEnable.AutoSize = true;
			this.chkAutoSaveEnable.BackColor = System.Drawing.Color.White;
			this.chkAutoSaveEnable.Location = new System.Drawing.Point(3, 59);
			this.chkAutoSaveEnable.Name = "chkAutoSaveEnable";
			this.chkAutoSaveEnable.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.chkAutoSaveEnable.Size = new System.Drawing.Size(544, 19);
			this.chkAutoSaveEnable.TabIndex = 1;
			this.chkAutoSaveEnable.Text = " 프로그램 실행 시 마지막 설정 값 자동 적용";
			this.chkAutoSaveEnable.UseVisualStyleBackColor = false;
			this.chkAutoSaveEnable.CheckedChanged += new System.EventHandler(this.chkAutoSaveEnable_CheckedChanged);
			// 
			// tlpPlatform
			// 
			this.tlpPlatform.BackColor = System.Drawing.Color.White;
			this.tlpPlatform.ColumnCount = 1;
			this.tlpPlatform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpPlatform.Controls.Add(this.lblLine, 0, 1);
			this.tlpPlatform.Controls.Add(this.chkcEIP, 0, 2);
			this.tlpPlatform.Controls.Add(this.chkPciPulse, 0, 5);
			this.tlpPlatform.Controls.Add(this.chkRTEX, 0, 7);
			this.tlpPlatform.Controls.Add(this.chkMLink2, 0, 8);
			this.tlpPlatform.Controls.Add(this.chkMLink3, 0, 9);
			this.tlpPlatform.Controls.Add(this.chkSSCNET3, 0, 10);
			this.tlpPlatform.Controls.Add(this.chkEterhCAT, 0, 11);
			this.tlpPlatform.Controls.Add(this.chkSoftEtherCAT, 0, 12);
			this.tlpPlatform.Controls.Add(this.chkDaqSd, 0, 13);
			this.tlpPlatform.Controls.Add(this.chkDaqLx, 0, 14);
			this.tlpPlatform.Controls.Add(this.chkDaqDx, 0, 15);
			this.tlpPlatform.Controls.Add(this.chkCNet, 0, 16);
			this.tlpPlatform.Controls.Add(this.tlpcEIP, 0, 3);
			this.tlpPlatform.Controls.Add(this.tlpIsAllNet, 0, 4);
			this.tlpPlatform.Controls.Add(this.chkReSetOnLoad, 0, 6);
			this.tlpPlatform.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpPlatform.Location = new System.Drawing.Point(0, 106);
			this.tlpPlatform.Margin = new System.Windows.Forms.Padding(0);
			this.tlpPlatform.Name = "tlpPlatform";
			this.tlpPlatform.RowCount = 18;
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpPlatform.Size = new System.Drawing.Size(550, 418);
			this.tlpPlatform.TabIndex = 1;
			// 
			// lblLine
			// 
			this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblLine.AutoSize = true;
			this.lblLine.BackColor = System.Drawing.Color.Gainsboro;
			this.lblLine.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblLine.Location = new System.Drawing.Point(6, 6);
			this.lblLine.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.lblLine.Name = "lblLine";
			this.lblLine.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
			this.lblLine.Size = new System.Drawing.Size(538, 25);
			this.lblLine.TabIndex = 0;
			this.lblLine.Text = "Platform";
			this.lblLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkcEIP
			// 
			this.chkcEIP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkcEIP.AutoSize = true;
			this.chkcEIP.Location = new System.Drawing.Point(3, 34);
			this.chkcEIP.Name = "chkcEIP";
			this.chkcEIP.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.chkcEIP.Size = new System.Drawing.Size(544, 19);
			this.chkcEIP.TabIndex = 0;
			this.chkcEIP.Text = "cEIP";
			this.chkcEIP.UseVisualStyleBackColor = true;
			this.chkcEIP.CheckedChanged += new System.EventHandler(this.Setup_CheckedChanged);
			// 
			// chkPciPulse
			// 
			this.chkPciPulse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkPciPulse.AutoSize = true;
			this.chkPciPulse.Location = new System.Drawing.Point(3, 109);
			this.chkPciPulse.Name = "chkPciPulse";
			this.chkPciPulse.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.chkPciPulse.Size = new System.Drawing.Size(544, 19);
			this.chkPciPulse.TabIndex = 1;
			this.chkPciPulse.Text = "PCI_Pulse";
			this.chkPciPulse.UseVisualStyleBackColor = true;
			this.chkPciPulse.CheckedChanged += new System.EventHandler(this.Setup_CheckedChanged);
			// 
			// chkRTEX
			// 
			this.chkRTEX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkRTEX.AutoSize = true;
			this.chkRTEX.Location = new System.Drawing.Point(3, 159);
			this.chkRTEX.Name = "chkRTEX";
			this.chkRTEX.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.chkRTEX.Size = new System.Drawing.Size(544, 19);
			this.chkRTEX.TabIndex = 2;
			this.chkRTEX.Text = "RTEX";
			this.chkRTEX.UseVisualStyleBackColor = true;
			this.chkRTEX.CheckedChanged += new System.EventHandler(this.Setup_CheckedChanged);
			// 
			// chkMLink2
			// 
			this.chkMLink2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkMLink2.AutoSize = true;
			this.chkMLink2.Location = new System.Drawing.Point(3, 184);
			this.chkMLink2.Name = "chkMLink2";
			this.chkMLink2.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.chkMLink2.Size = new System.Drawing.Size(544, 19);
			this.chkMLink2.TabIndex = 3;
			this.chkMLink2.Text = "MLink2";
			this.chkMLink2.UseVisualStyleBackColor = true;
			this.chkMLink2.CheckedChanged += new System.EventHandler(this.Setup_CheckedChanged);
			// 
			// chkMLink3
			// 
			this.chkMLink3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkMLink3.AutoSize = true;
			this.chkMLink3.Location = new System.Drawing.Point(3, 209);
			this.chkMLink3.Name = "chkMLink3";
			this.chkMLink3.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.chkMLink3.Size = new System.Drawing.Size(544, 19);
			this.chkMLink3.TabIndex = 4;
			this.chkMLink3.Text = "MLink3";
			this.chkMLink3.UseVisualStyleBackColor = true;
			this.chkMLink3.CheckedChanged += new System.EventHandler(this.Setup_CheckedChanged);
			// 
			// chkSSCNET3
			// 
			this.chkSSCNET3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkSSCNET3.AutoSize = true;
			this.chkSSCNET3.Location = new System.Drawing.Point(3, 234);
			this.chkSSCNET3.Name = "chkSSCNET3";
			this.chkSSCNET3.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.chkSSCNET3.Size = new System.Drawing.Size(544, 19);
			this.chkSSCNET3.TabIndex = 5;
			this.chkSSCNET3.Text = "SSCNET3";
			this.chkSSCNET3.UseVisualStyleBackColor = true;
			this.chkSSCNET3.CheckedChanged += new System.EventHandler(this.Setup_CheckedChanged);
			// 
			// chkEterhCAT
			// 
			this.chkEterhCAT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkEterhCAT.AutoSize = true;
			this.chkEterhCAT.Location = new System.Drawing.Point(3, 259);
			this.chkEterhCAT.Name = "chkEterhCAT";
			this.chkEterhCAT.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.chkEterhCAT.Size = new System.Drawing.Size(544, 19);
			this.chkEterhCAT.TabIndex = 6;
			this.chkEterhCAT.Text = "EtherCAT";
			this.chkEterhCAT.UseVisualStyleBackColor = true;
			this.chkEterhCAT.CheckedChanged += new System.EventHandler(this.Setup_CheckedChanged);
			// 
			// chkSoftEtherCAT
			// 
			this.chkSoftEtherCAT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkSoftEtherCAT.AutoSize = true;
			this.chkSoftEtherCAT.Location = new System.Drawing.Point(3, 284);
			this.chkSoftEtherCAT.Name = "chkSoftEtherCAT";
			this.chkSoftEtherCAT.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.chkSoftEtherCAT.Size = new System.Drawing.Size(544, 19);
			this.chkSoftEtherCAT.TabIndex = 7;
			this.chkSoftEtherCAT.Text = "Soft_EtherCAT";
			this.chkSoftEtherCAT.UseVisualStyleBackColor = true;
			this.chkSoftEtherCAT.CheckedChanged += new System.EventHandler(this.Setup_CheckedChanged);
			// 
			// chkDaqSd
			// 
			this.chkDaqSd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkDaqSd.AutoSize = true;
			this.chkDaqSd.Location = new System.Drawing.Point(3, 309);
			this.chkDaqSd.Name = "chkDaqSd";
			this.chkDaqSd.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.chkDaqSd.Size = new System.Drawing.Size(544, 19);
			this.chkDaqSd.TabIndex = 8;
			this.chkDaqSd.Text = "DAQ_SD";
			this.chkDaqSd.UseVisualStyleBackColor = true;
			this.chkDaqSd.CheckedChanged += new System.EventHandler(this.Setup_CheckedChanged);
			// 
			// chkDaqLx
			// 
			this.chkDaqLx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkDaqLx.AutoSize = true;
			this.chkDaqLx.Location = new System.Drawing.Point(3, 334);
			this.chkDaqLx.Name = "chkDaqLx";
			this.chkDaqLx.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.chkDaqLx.Size = new System.Drawing.Size(544, 19);
			this.chkDaqLx.TabIndex = 9;
			this.chkDaqLx.Text = "DAQ_LX";
			this.chkDaqLx.UseVisualStyleBackColor = true;
			this.chkDaqLx.CheckedChanged += new System.EventHandler(this.Setup_CheckedChanged);
			// 
			// chkDaqDx
			// 
			this.chkDaqDx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkDaqDx.AutoSize = true;
			this.chkDaqDx.Location = new System.Drawing.Point(3, 359);
			this.chkDaqDx.Name = "chkDaqDx";
			this.chkDaqDx.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.chkDaqDx.Size = new System.Drawing.Size(544, 19);
			this.chkDaqDx.TabIndex = 10;
			this.chkDaqDx.Text = "DAQ_DX";
			this.chkDaqDx.UseVisualStyleBackColor = true;
			this.chkDaqDx.CheckedChanged += new System.EventHandler(this.Setup_CheckedChanged);
			// 
			// chkCNet
			// 
			this.chkCNet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkCNet.AutoSize = true;
			this.chkCNet.Location = new System.Drawing.Point(3, 384);
			this.chkCNet.Name = "chkCNet";
			this.chkCNet.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
			this.chkCNet.Size = new System.Drawing.Size(544, 19);
			this.chkCNet.TabIndex = 11;
			this.chkCNet.Text = "CNet";
			this.chkCNet.UseVisualStyleBackColor = true;
			this.chkCNet.CheckedChanged += new System.EventHandler(this.Setup_CheckedChanged);
			// 
			// tlpcEIP
			// 
			this.tlpcEIP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tlpcEIP.ColumnCount = 6;
			this.tlpcEIP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tlpcEIP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tlpcEIP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tlpcEIP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tlpcEIP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tlpcEIP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpcEIP.Controls.Add(this.edtNodeCount, 1, 0);
			this.tlpcEIP.Controls.Add(this.lblTimeOut, 3, 0);
			this.tlpcEIP.Controls.Add(this.edtNodeScanTimeOut, 4, 0);
			this.tlpcEIP.Controls.Add(this.lblNodeCount, 0, 0);
			this.tlpcEIP.Location = new System.Drawing.Point(48, 56);
			this.tlpcEIP.Margin = new System.Windows.Forms.Padding(48, 0, 0, 0);
			this.tlpcEIP.Name = "tlpcEIP";
			this.tlpcEIP.RowCount = 1;
			this.tlpcEIP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpcEIP.Size = new System.Drawing.Size(502, 25);
			this.tlpcEIP.TabIndex = 2;
			// 
			// edtNodeCount
			// 
			this.edtNodeCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.edtNodeCount.Location = new System.Drawing.Point(83, 3);
			this.edtNodeCount.Name = "edtNodeCount";
			this.edtNodeCount.Size = new System.Drawing.Size(54, 21);
			this.edtNodeCount.TabIndex = 1;
			this.edtNodeCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.edtNodeCount.TextChanged += new System.EventHandler(this.edtNodeCount_TextChanged);
			// 
			// lblTimeOut
			// 
			this.lblTimeOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblTimeOut.AutoSize = true;
			this.lblTimeOut.Location = new System.Drawing.Point(183, 3);
			this.lblTimeOut.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblTimeOut.Name = "lblTimeOut";
			this.lblTimeOut.Size = new System.Drawing.Size(54, 22);
			this.lblTimeOut.TabIndex = 0;
			this.lblTimeOut.Text = "TimeOut";
			this.lblTimeOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// edtNodeScanTimeOut
			// 
			this.edtNodeScanTimeOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.edtNodeScanTimeOut.Location = new System.Drawing.Point(243, 3);
			this.edtNodeScanTimeOut.Name = "edtNodeScanTimeOut";
			this.edtNodeScanTimeOut.Size = new System.Drawing.Size(54, 21);
			this.edtNodeScanTimeOut.TabIndex = 1;
			this.edtNodeScanTimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.edtNodeScanTimeOut.TextChanged += new System.EventHandler(this.edtNodeScanTimeOut_TextChanged);
			// 
			// lblNodeCount
			// 
			this.lblNodeCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblNodeCount.AutoSize = true;
			this.lblNodeCount.Location = new System.Drawing.Point(3, 3);
			this.lblNodeCount.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblNodeCount.Name = "lblNodeCount";
			this.lblNodeCount.Size = new System.Drawing.Size(74, 22);
			this.lblNodeCount.TabIndex = 0;
			this.lblNodeCount.Text = "검색노드 수";
			this.lblNodeCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tlpIsAllNet
			// 
			this.tlpIsAllNet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tlpIsAllNet.ColumnCount = 3;
			this.tlpIsAllNet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tlpIsAllNet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tlpIsAllNet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpIsAllNet.Controls.Add(this.rdoEip, 0, 0);
			this.tlpIsAllNet.Controls.Add(this.rdoAllNet, 1, 0);
			this.tlpIsAllNet.Location = new System.Drawing.Point(48, 81);
			this.tlpIsAllNet.Margin = new System.Windows.Forms.Padding(48, 0, 0, 0);
			this.tlpIsAllNet.Name = "tlpIsAllNet";
			this.tlpIsAllNet.RowCount = 1;
			this.tlpIsAllNet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpIsAllNet.Size = new System.Drawing.Size(502, 25);
			this.tlpIsAllNet.TabIndex = 2;
			// 
			// rdoEip
			// 
			this.rdoEip.AutoSize = true;
			this.rdoEip.Location = new System.Drawing.Point(3, 3);
			this.rdoEip.Name = "rdoEip";
			this.rdoEip.Size = new System.Drawing.Size(49, 16);
			this.rdoEip.TabIndex = 0;
			this.rdoEip.TabStop = true;
			this.rdoEip.Text = "cEIP";
			this.rdoEip.UseVisualStyleBackColor = true;
			this.rdoEip.CheckedChanged += new System.EventHandler(this.rdoEipType_CheckedChanged);
			// 
			// rdoAllNet
			// 
			this.rdoAllNet.AutoSize = true;
			this.rdoAllNet.Location = new System.Drawing.Point(83, 3);
			this.rdoAllNet.Name = "rdoAllNet";
			this.rdoAllNet.Size = new System.Drawing.Size(56, 16);
			this.rdoAllNet.TabIndex = 0;
			this.rdoAllNet.TabStop = true;
			this.rdoAllNet.Text = "AllNet";
			this.rdoAllNet.UseVisualStyleBackColor = true;
			this.rdoAllNet.CheckedChanged += new System.EventHandler(this.rdoEipType_CheckedChanged);
			// 
			// chkReSetOnLoad
			// 
			this.chkReSetOnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.chkReSetOnLoad.AutoSize = true;
			this.chkReSetOnLoad.Location = new System.Drawing.Point(3, 134);
			this.chkReSetOnLoad.Name = "chkReSetOnLoad";
			this.chkReSetOnLoad.Padding = new System.Windows.Forms.Padding(48, 0, 0, 0);
			this.chkReSetOnLoad.Size = new System.Drawing.Size(544, 19);
			this.chkReSetOnLoad.TabIndex = 1;
			this.chkReSetOnLoad.TabStop = false;
			this.chkReSetOnLoad.Text = " 로딩 시 디바이스 초기화";
			this.chkReSetOnLoad.UseVisualStyleBackColor = true;
			this.chkReSetOnLoad.CheckedChanged += new System.EventHandler(this.chkReSetOnLoad_CheckedChanged);
			// 
			// ucSetup_Basic
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.tlpOption);
			this.Name = "ucSetup_Basic";
			this.Size = new System.Drawing.Size(550, 524);
			this.tlpOption.ResumeLayout(false);
			this.tlpBasicOption.ResumeLayout(false);
			this.tlpBasicOption.PerformLayout();
			this.tlpPlatform.ResumeLayout(false);
			this.tlpPlatform.PerformLayout();
			this.tlpcEIP.ResumeLayout(false);
			this.tlpcEIP.PerformLayout();
			this.tlpIsAllNet.ResumeLayout(false);
			this.tlpIsAllNet.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlpOption;
		private System.Windows.Forms.TableLayoutPanel tlpBasicOption;
		private System.Windows.Forms.Label lblBasicOption;
		private System.Windows.Forms.CheckBox chkDeviceInstall;
		private System.Windows.Forms.CheckBox chkAutoSaveEnable;
		private System.Windows.Forms.TableLayoutPanel tlpPlatform;
		private System.Windows.Forms.Label lblLine;
		private System.Windows.Forms.CheckBox chkcEIP;
		private System.Windows.Forms.CheckBox chkPciPulse;
		private System.Windows.Forms.CheckBox chkRTEX;
		private System.Windows.Forms.CheckBox chkMLink2;
		private System.Windows.Forms.CheckBox chkMLink3;
		private System.Windows.Forms.CheckBox chkSSCNET3;
		private System.Windows.Forms.CheckBox chkEterhCAT;
		private System.Windows.Forms.CheckBox chkSoftEtherCAT;
		private System.Windows.Forms.TableLayoutPanel tlpcEIP;
		private System.Windows.Forms.TextBox edtNodeCount;
		private System.Windows.Forms.Label lblTimeOut;
		private System.Windows.Forms.TextBox edtNodeScanTimeOut;
		private System.Windows.Forms.Label lblNodeCount;
		private System.Windows.Forms.CheckBox chkReSetOnLoad;
		private System.Windows.Forms.CheckBox chkDaqSd;
		private System.Windows.Forms.CheckBox chkDaqLx;
		private System.Windows.Forms.CheckBox chkDaqDx;
		private System.Windows.Forms.CheckBox chkCNet;
		private System.Windows.Forms.TableLayoutPanel tlpIsAllNet;
		private System.Windows.Forms.RadioButton rdoEip;
		private System.Windows.Forms.RadioButton rdoAllNet;
	}
}
