namespace QualeRio.Main.Setup
{
    partial class formSetup_EtherCAT_IP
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
            this.tlpBasicOption = new System.Windows.Forms.TableLayoutPanel();
            this.tbxDcDelay = new System.Windows.Forms.TextBox();
            this.lblMode = new System.Windows.Forms.Label();
            this.chkUsingPE = new System.Windows.Forms.CheckBox();
            this.chkSimulation = new System.Windows.Forms.CheckBox();
            this.lblControlMsgSetup = new System.Windows.Forms.Label();
            this.lblDcDelay = new System.Windows.Forms.Label();
            this.lblLocalIP = new System.Windows.Forms.Label();
            this.lblDaemonIP = new System.Windows.Forms.Label();
            this.lblPortL = new System.Windows.Forms.Label();
            this.lblPortM = new System.Windows.Forms.Label();
            this.lblIoMsgSetup = new System.Windows.Forms.Label();
            this.lblTimeOutL = new System.Windows.Forms.Label();
            this.lblTimeOutM = new System.Windows.Forms.Label();
            this.lblCommRetryCount = new System.Windows.Forms.Label();
            this.tbxLocalIP = new System.Windows.Forms.TextBox();
            this.tbxDaemonIP = new System.Windows.Forms.TextBox();
            this.tbxPortL = new System.Windows.Forms.TextBox();
            this.tbxPortM = new System.Windows.Forms.TextBox();
            this.tbxTimeOutL = new System.Windows.Forms.TextBox();
            this.tbxTimeOutM = new System.Windows.Forms.TextBox();
            this.tbxRetryCount = new System.Windows.Forms.TextBox();
            this.lblMasterIP = new System.Windows.Forms.Label();
            this.tbxMasterIP = new System.Windows.Forms.TextBox();
            this.lblInPort = new System.Windows.Forms.Label();
            this.lblOutPort = new System.Windows.Forms.Label();
            this.tbxInPort = new System.Windows.Forms.TextBox();
            this.tbxOutPort = new System.Windows.Forms.TextBox();
            this.tlpBasicOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpBasicOption
            // 
            this.tlpBasicOption.BackColor = System.Drawing.Color.White;
            this.tlpBasicOption.ColumnCount = 3;
            this.tlpBasicOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpBasicOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpBasicOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBasicOption.Controls.Add(this.tbxDcDelay, 1, 4);
            this.tlpBasicOption.Controls.Add(this.lblMode, 0, 1);
            this.tlpBasicOption.Controls.Add(this.chkUsingPE, 0, 2);
            this.tlpBasicOption.Controls.Add(this.chkSimulation, 0, 3);
            this.tlpBasicOption.Controls.Add(this.lblControlMsgSetup, 0, 6);
            this.tlpBasicOption.Controls.Add(this.lblDcDelay, 0, 4);
            this.tlpBasicOption.Controls.Add(this.lblLocalIP, 0, 7);
            this.tlpBasicOption.Controls.Add(this.lblDaemonIP, 0, 8);
            this.tlpBasicOption.Controls.Add(this.lblPortL, 0, 9);
            this.tlpBasicOption.Controls.Add(this.lblPortM, 0, 10);
            this.tlpBasicOption.Controls.Add(this.lblIoMsgSetup, 0, 15);
            this.tlpBasicOption.Controls.Add(this.lblTimeOutL, 0, 11);
            this.tlpBasicOption.Controls.Add(this.lblTimeOutM, 0, 12);
            this.tlpBasicOption.Controls.Add(this.lblCommRetryCount, 0, 13);
            this.tlpBasicOption.Controls.Add(this.tbxLocalIP, 1, 7);
            this.tlpBasicOption.Controls.Add(this.tbxDaemonIP, 1, 8);
            this.tlpBasicOption.Controls.Add(this.tbxPortL, 1, 9);
            this.tlpBasicOption.Controls.Add(this.tbxPortM, 1, 10);
            this.tlpBasicOption.Controls.Add(this.tbxTimeOutL, 1, 11);
            this.tlpBasicOption.Controls.Add(this.tbxTimeOutM, 1, 12);
            this.tlpBasicOption.Controls.Add(this.tbxRetryCount, 1, 13);
            this.tlpBasicOption.Controls.Add(this.lblMasterIP, 0, 16);
            this.tlpBasicOption.Controls.Add(this.tbxMasterIP, 1, 16);
            this.tlpBasicOption.Controls.Add(this.lblInPort, 0, 17);
            this.tlpBasicOption.Controls.Add(this.lblOutPort, 0, 18);
            this.tlpBasicOption.Controls.Add(this.tbxInPort, 1, 17);
            this.tlpBasicOption.Controls.Add(this.tbxOutPort, 1, 18);
            this.tlpBasicOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBasicOption.Location = new System.Drawing.Point(0, 0);
            this.tlpBasicOption.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBasicOption.Name = "tlpBasicOption";
            this.tlpBasicOption.RowCount = 20;
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.Size = new System.Drawing.Size(545, 608);
            this.tlpBasicOption.TabIndex = 1;
            // 
            // tbxDcDelay
            // 
            this.tbxDcDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDcDelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxDcDelay.Location = new System.Drawing.Point(143, 84);
            this.tbxDcDelay.Name = "tbxDcDelay";
            this.tbxDcDelay.Size = new System.Drawing.Size(194, 21);
            this.tbxDcDelay.TabIndex = 3;
            this.tbxDcDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMode
            // 
            this.lblMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMode.AutoSize = true;
            this.lblMode.BackColor = System.Drawing.Color.Gainsboro;
            this.tlpBasicOption.SetColumnSpan(this.lblMode, 3);
            this.lblMode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMode.Location = new System.Drawing.Point(6, 6);
            this.lblMode.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblMode.Name = "lblMode";
            this.lblMode.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblMode.Size = new System.Drawing.Size(533, 25);
            this.lblMode.TabIndex = 0;
            this.lblMode.Text = "Mode";
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkUsingPE
            // 
            this.chkUsingPE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUsingPE.AutoSize = true;
            this.tlpBasicOption.SetColumnSpan(this.chkUsingPE, 3);
            this.chkUsingPE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUsingPE.Location = new System.Drawing.Point(3, 34);
            this.chkUsingPE.Name = "chkUsingPE";
            this.chkUsingPE.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkUsingPE.Size = new System.Drawing.Size(539, 19);
            this.chkUsingPE.TabIndex = 2;
            this.chkUsingPE.Text = " StandAlone EtherCAT 사용";
            this.chkUsingPE.UseVisualStyleBackColor = true;
            // 
            // chkSimulation
            // 
            this.chkSimulation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSimulation.AutoSize = true;
            this.tlpBasicOption.SetColumnSpan(this.chkSimulation, 3);
            this.chkSimulation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSimulation.Location = new System.Drawing.Point(3, 59);
            this.chkSimulation.Name = "chkSimulation";
            this.chkSimulation.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkSimulation.Size = new System.Drawing.Size(539, 19);
            this.chkSimulation.TabIndex = 2;
            this.chkSimulation.Text = " Simulation Mode 사용";
            this.chkSimulation.UseVisualStyleBackColor = true;
            // 
            // lblControlMsgSetup
            // 
            this.lblControlMsgSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblControlMsgSetup.AutoSize = true;
            this.lblControlMsgSetup.BackColor = System.Drawing.Color.Gainsboro;
            this.tlpBasicOption.SetColumnSpan(this.lblControlMsgSetup, 3);
            this.lblControlMsgSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblControlMsgSetup.Location = new System.Drawing.Point(6, 131);
            this.lblControlMsgSetup.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblControlMsgSetup.Name = "lblControlMsgSetup";
            this.lblControlMsgSetup.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblControlMsgSetup.Size = new System.Drawing.Size(533, 25);
            this.lblControlMsgSetup.TabIndex = 0;
            this.lblControlMsgSetup.Text = "Control Message Setup";
            this.lblControlMsgSetup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDcDelay
            // 
            this.lblDcDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDcDelay.AutoSize = true;
            this.lblDcDelay.Location = new System.Drawing.Point(24, 81);
            this.lblDcDelay.Margin = new System.Windows.Forms.Padding(24, 0, 3, 0);
            this.lblDcDelay.Name = "lblDcDelay";
            this.lblDcDelay.Size = new System.Drawing.Size(113, 25);
            this.lblDcDelay.TabIndex = 2;
            this.lblDcDelay.Text = "DC Delay";
            this.lblDcDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLocalIP
            // 
            this.lblLocalIP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLocalIP.AutoSize = true;
            this.lblLocalIP.Location = new System.Drawing.Point(24, 156);
            this.lblLocalIP.Margin = new System.Windows.Forms.Padding(24, 0, 3, 0);
            this.lblLocalIP.Name = "lblLocalIP";
            this.lblLocalIP.Size = new System.Drawing.Size(113, 25);
            this.lblLocalIP.TabIndex = 2;
            this.lblLocalIP.Text = "Local IP";
            this.lblLocalIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDaemonIP
            // 
            this.lblDaemonIP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDaemonIP.AutoSize = true;
            this.lblDaemonIP.Location = new System.Drawing.Point(24, 181);
            this.lblDaemonIP.Margin = new System.Windows.Forms.Padding(24, 0, 3, 0);
            this.lblDaemonIP.Name = "lblDaemonIP";
            this.lblDaemonIP.Size = new System.Drawing.Size(113, 25);
            this.lblDaemonIP.TabIndex = 2;
            this.lblDaemonIP.Text = "Daemon IP";
            this.lblDaemonIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPortL
            // 
            this.lblPortL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPortL.AutoSize = true;
            this.lblPortL.Location = new System.Drawing.Point(24, 206);
            this.lblPortL.Margin = new System.Windows.Forms.Padding(24, 0, 3, 0);
            this.lblPortL.Name = "lblPortL";
            this.lblPortL.Size = new System.Drawing.Size(113, 25);
            this.lblPortL.TabIndex = 2;
            this.lblPortL.Text = "Daemon Port L";
            this.lblPortL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPortM
            // 
            this.lblPortM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPortM.AutoSize = true;
            this.lblPortM.Location = new System.Drawing.Point(24, 231);
            this.lblPortM.Margin = new System.Windows.Forms.Padding(24, 0, 3, 0);
            this.lblPortM.Name = "lblPortM";
            this.lblPortM.Size = new System.Drawing.Size(113, 25);
            this.lblPortM.TabIndex = 2;
            this.lblPortM.Text = "Daemon Port M";
            this.lblPortM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIoMsgSetup
            // 
            this.lblIoMsgSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIoMsgSetup.AutoSize = true;
            this.lblIoMsgSetup.BackColor = System.Drawing.Color.Gainsboro;
            this.tlpBasicOption.SetColumnSpan(this.lblIoMsgSetup, 3);
            this.lblIoMsgSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblIoMsgSetup.Location = new System.Drawing.Point(6, 356);
            this.lblIoMsgSetup.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblIoMsgSetup.Name = "lblIoMsgSetup";
            this.lblIoMsgSetup.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblIoMsgSetup.Size = new System.Drawing.Size(533, 25);
            this.lblIoMsgSetup.TabIndex = 0;
            this.lblIoMsgSetup.Text = "IO Message Setup";
            this.lblIoMsgSetup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTimeOutL
            // 
            this.lblTimeOutL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimeOutL.AutoSize = true;
            this.lblTimeOutL.Location = new System.Drawing.Point(24, 256);
            this.lblTimeOutL.Margin = new System.Windows.Forms.Padding(24, 0, 3, 0);
            this.lblTimeOutL.Name = "lblTimeOutL";
            this.lblTimeOutL.Size = new System.Drawing.Size(113, 25);
            this.lblTimeOutL.TabIndex = 2;
            this.lblTimeOutL.Text = "RX TimeOut L";
            this.lblTimeOutL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTimeOutM
            // 
            this.lblTimeOutM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimeOutM.AutoSize = true;
            this.lblTimeOutM.Location = new System.Drawing.Point(24, 281);
            this.lblTimeOutM.Margin = new System.Windows.Forms.Padding(24, 0, 3, 0);
            this.lblTimeOutM.Name = "lblTimeOutM";
            this.lblTimeOutM.Size = new System.Drawing.Size(113, 25);
            this.lblTimeOutM.TabIndex = 2;
            this.lblTimeOutM.Text = "RX TimeOut M";
            this.lblTimeOutM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCommRetryCount
            // 
            this.lblCommRetryCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCommRetryCount.AutoSize = true;
            this.lblCommRetryCount.Location = new System.Drawing.Point(24, 306);
            this.lblCommRetryCount.Margin = new System.Windows.Forms.Padding(24, 0, 3, 0);
            this.lblCommRetryCount.Name = "lblCommRetryCount";
            this.lblCommRetryCount.Size = new System.Drawing.Size(113, 25);
            this.lblCommRetryCount.TabIndex = 2;
            this.lblCommRetryCount.Text = "Comm Retry Count";
            this.lblCommRetryCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxLocalIP
            // 
            this.tbxLocalIP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLocalIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxLocalIP.Location = new System.Drawing.Point(143, 159);
            this.tbxLocalIP.Name = "tbxLocalIP";
            this.tbxLocalIP.Size = new System.Drawing.Size(194, 21);
            this.tbxLocalIP.TabIndex = 3;
            this.tbxLocalIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDaemonIP
            // 
            this.tbxDaemonIP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDaemonIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxDaemonIP.Location = new System.Drawing.Point(143, 184);
            this.tbxDaemonIP.Name = "tbxDaemonIP";
            this.tbxDaemonIP.Size = new System.Drawing.Size(194, 21);
            this.tbxDaemonIP.TabIndex = 3;
            this.tbxDaemonIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxPortL
            // 
            this.tbxPortL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPortL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxPortL.Location = new System.Drawing.Point(143, 209);
            this.tbxPortL.Name = "tbxPortL";
            this.tbxPortL.Size = new System.Drawing.Size(194, 21);
            this.tbxPortL.TabIndex = 3;
            this.tbxPortL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxPortM
            // 
            this.tbxPortM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPortM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxPortM.Location = new System.Drawing.Point(143, 234);
            this.tbxPortM.Name = "tbxPortM";
            this.tbxPortM.Size = new System.Drawing.Size(194, 21);
            this.tbxPortM.TabIndex = 3;
            this.tbxPortM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxTimeOutL
            // 
            this.tbxTimeOutL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTimeOutL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxTimeOutL.Location = new System.Drawing.Point(143, 259);
            this.tbxTimeOutL.Name = "tbxTimeOutL";
            this.tbxTimeOutL.Size = new System.Drawing.Size(194, 21);
            this.tbxTimeOutL.TabIndex = 3;
            this.tbxTimeOutL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxTimeOutM
            // 
            this.tbxTimeOutM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTimeOutM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxTimeOutM.Location = new System.Drawing.Point(143, 284);
            this.tbxTimeOutM.Name = "tbxTimeOutM";
            this.tbxTimeOutM.Size = new System.Drawing.Size(194, 21);
            this.tbxTimeOutM.TabIndex = 3;
            this.tbxTimeOutM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxRetryCount
            // 
            this.tbxRetryCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxRetryCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxRetryCount.Location = new System.Drawing.Point(143, 309);
            this.tbxRetryCount.Name = "tbxRetryCount";
            this.tbxRetryCount.Size = new System.Drawing.Size(194, 21);
            this.tbxRetryCount.TabIndex = 3;
            this.tbxRetryCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMasterIP
            // 
            this.lblMasterIP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMasterIP.AutoSize = true;
            this.lblMasterIP.Location = new System.Drawing.Point(24, 381);
            this.lblMasterIP.Margin = new System.Windows.Forms.Padding(24, 0, 3, 0);
            this.lblMasterIP.Name = "lblMasterIP";
            this.lblMasterIP.Size = new System.Drawing.Size(113, 25);
            this.lblMasterIP.TabIndex = 2;
            this.lblMasterIP.Text = "Master IP";
            this.lblMasterIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxMasterIP
            // 
            this.tbxMasterIP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxMasterIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxMasterIP.Location = new System.Drawing.Point(143, 384);
            this.tbxMasterIP.Name = "tbxMasterIP";
            this.tbxMasterIP.Size = new System.Drawing.Size(194, 21);
            this.tbxMasterIP.TabIndex = 3;
            this.tbxMasterIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblInPort
            // 
            this.lblInPort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInPort.AutoSize = true;
            this.lblInPort.Location = new System.Drawing.Point(24, 406);
            this.lblInPort.Margin = new System.Windows.Forms.Padding(24, 0, 3, 0);
            this.lblInPort.Name = "lblInPort";
            this.lblInPort.Size = new System.Drawing.Size(113, 25);
            this.lblInPort.TabIndex = 2;
            this.lblInPort.Text = "InPort";
            this.lblInPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOutPort
            // 
            this.lblOutPort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOutPort.AutoSize = true;
            this.lblOutPort.Location = new System.Drawing.Point(24, 431);
            this.lblOutPort.Margin = new System.Windows.Forms.Padding(24, 0, 3, 0);
            this.lblOutPort.Name = "lblOutPort";
            this.lblOutPort.Size = new System.Drawing.Size(113, 25);
            this.lblOutPort.TabIndex = 2;
            this.lblOutPort.Text = "OutPort";
            this.lblOutPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxInPort
            // 
            this.tbxInPort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxInPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxInPort.Location = new System.Drawing.Point(143, 409);
            this.tbxInPort.Name = "tbxInPort";
            this.tbxInPort.Size = new System.Drawing.Size(194, 21);
            this.tbxInPort.TabIndex = 3;
            this.tbxInPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxOutPort
            // 
            this.tbxOutPort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxOutPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxOutPort.Location = new System.Drawing.Point(143, 434);
            this.tbxOutPort.Name = "tbxOutPort";
            this.tbxOutPort.Size = new System.Drawing.Size(194, 21);
            this.tbxOutPort.TabIndex = 3;
            this.tbxOutPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // formSetup_EtherCAT_IP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 500);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(545, 608);
            this.Controls.Add(this.tlpBasicOption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formSetup_EtherCAT_IP";
            this.Text = "Setup_Basic";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSetup_EtherCAT_IP_FormClosing);
            this.tlpBasicOption.ResumeLayout(false);
            this.tlpBasicOption.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpBasicOption;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.Label lblControlMsgSetup;
        private System.Windows.Forms.CheckBox chkUsingPE;
        private System.Windows.Forms.CheckBox chkSimulation;
        private System.Windows.Forms.Label lblDcDelay;
        private System.Windows.Forms.TextBox tbxDcDelay;
        private System.Windows.Forms.Label lblIoMsgSetup;
        private System.Windows.Forms.Label lblLocalIP;
        private System.Windows.Forms.Label lblDaemonIP;
        private System.Windows.Forms.Label lblPortL;
        private System.Windows.Forms.Label lblPortM;
        private System.Windows.Forms.Label lblTimeOutL;
        private System.Windows.Forms.Label lblTimeOutM;
        private System.Windows.Forms.Label lblCommRetryCount;
        private System.Windows.Forms.TextBox tbxLocalIP;
        private System.Windows.Forms.TextBox tbxDaemonIP;
        private System.Windows.Forms.TextBox tbxPortL;
        private System.Windows.Forms.TextBox tbxPortM;
        private System.Windows.Forms.TextBox tbxTimeOutL;
        private System.Windows.Forms.TextBox tbxTimeOutM;
        private System.Windows.Forms.TextBox tbxRetryCount;
        private System.Windows.Forms.Label lblMasterIP;
        private System.Windows.Forms.TextBox tbxMasterIP;
        private System.Windows.Forms.Label lblInPort;
        private System.Windows.Forms.Label lblOutPort;
        private System.Windows.Forms.TextBox tbxInPort;
        private System.Windows.Forms.TextBox tbxOutPort;
    }
}
