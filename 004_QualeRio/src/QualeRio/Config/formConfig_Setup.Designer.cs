namespace QualeRio.Config
{
    partial class formConfig_Setup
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
            this.tlpBasicOption = new System.Windows.Forms.TableLayoutPanel();
            this.chkProdCode = new System.Windows.Forms.CheckBox();
            this.chkRevisionNo = new System.Windows.Forms.CheckBox();
            this.lblScanChecking = new System.Windows.Forms.Label();
            this.chkVendorID = new System.Windows.Forms.CheckBox();
            this.chkSerialNo = new System.Windows.Forms.CheckBox();
            this.lblScanOption = new System.Windows.Forms.Label();
            this.chkRescanOnlyFailed = new System.Windows.Forms.CheckBox();
            this.chkReadF050 = new System.Windows.Forms.CheckBox();
            this.lblBaseAddress_T = new System.Windows.Forms.Label();
            this.chkForOthers = new System.Windows.Forms.CheckBox();
            this.chkForDramerix = new System.Windows.Forms.CheckBox();
            this.tlpCycleTime = new System.Windows.Forms.TableLayoutPanel();
            this.tbxBaseAddress = new System.Windows.Forms.TextBox();
            this.lblBaseAddress = new System.Windows.Forms.Label();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpOk = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tlpBasicOption.SuspendLayout();
            this.tlpCycleTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpOk.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpBasicOption
            // 
            this.tlpBasicOption.AutoScroll = true;
            this.tlpBasicOption.BackColor = System.Drawing.Color.White;
            this.tlpBasicOption.ColumnCount = 1;
            this.tlpBasicOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBasicOption.Controls.Add(this.chkProdCode, 0, 3);
            this.tlpBasicOption.Controls.Add(this.chkRevisionNo, 0, 4);
            this.tlpBasicOption.Controls.Add(this.lblScanChecking, 0, 1);
            this.tlpBasicOption.Controls.Add(this.chkVendorID, 0, 2);
            this.tlpBasicOption.Controls.Add(this.chkSerialNo, 0, 5);
            this.tlpBasicOption.Controls.Add(this.lblScanOption, 0, 7);
            this.tlpBasicOption.Controls.Add(this.chkRescanOnlyFailed, 0, 8);
            this.tlpBasicOption.Controls.Add(this.chkReadF050, 0, 9);
            this.tlpBasicOption.Controls.Add(this.lblBaseAddress_T, 0, 11);
            this.tlpBasicOption.Controls.Add(this.chkForOthers, 0, 14);
            this.tlpBasicOption.Controls.Add(this.chkForDramerix, 0, 13);
            this.tlpBasicOption.Controls.Add(this.tlpCycleTime, 0, 12);
            this.tlpBasicOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBasicOption.Location = new System.Drawing.Point(0, 0);
            this.tlpBasicOption.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBasicOption.Name = "tlpBasicOption";
            this.tlpBasicOption.RowCount = 16;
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
            this.tlpBasicOption.Size = new System.Drawing.Size(459, 392);
            this.tlpBasicOption.TabIndex = 2;
            // 
            // chkProdCode
            // 
            this.chkProdCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkProdCode.AutoSize = true;
            this.chkProdCode.Checked = true;
            this.chkProdCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProdCode.Enabled = false;
            this.chkProdCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkProdCode.Location = new System.Drawing.Point(3, 59);
            this.chkProdCode.Name = "chkProdCode";
            this.chkProdCode.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkProdCode.Size = new System.Drawing.Size(453, 19);
            this.chkProdCode.TabIndex = 1;
            this.chkProdCode.Text = "Product Code";
            this.chkProdCode.UseVisualStyleBackColor = true;
            // 
            // chkRevisionNo
            // 
            this.chkRevisionNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRevisionNo.AutoSize = true;
            this.chkRevisionNo.BackColor = System.Drawing.Color.White;
            this.chkRevisionNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRevisionNo.Location = new System.Drawing.Point(3, 84);
            this.chkRevisionNo.Name = "chkRevisionNo";
            this.chkRevisionNo.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkRevisionNo.Size = new System.Drawing.Size(453, 19);
            this.chkRevisionNo.TabIndex = 1;
            this.chkRevisionNo.Text = "Revision Number";
            this.chkRevisionNo.UseVisualStyleBackColor = false;
            // 
            // lblScanChecking
            // 
            this.lblScanChecking.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblScanChecking.AutoSize = true;
            this.lblScanChecking.BackColor = System.Drawing.Color.Gainsboro;
            this.lblScanChecking.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblScanChecking.Location = new System.Drawing.Point(6, 6);
            this.lblScanChecking.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblScanChecking.Name = "lblScanChecking";
            this.lblScanChecking.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblScanChecking.Size = new System.Drawing.Size(447, 25);
            this.lblScanChecking.TabIndex = 0;
            this.lblScanChecking.Text = "Scan Checking";
            this.lblScanChecking.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkVendorID
            // 
            this.chkVendorID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVendorID.AutoSize = true;
            this.chkVendorID.Checked = true;
            this.chkVendorID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVendorID.Enabled = false;
            this.chkVendorID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkVendorID.Location = new System.Drawing.Point(3, 34);
            this.chkVendorID.Name = "chkVendorID";
            this.chkVendorID.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkVendorID.Size = new System.Drawing.Size(453, 19);
            this.chkVendorID.TabIndex = 1;
            this.chkVendorID.Text = "Vendor ID";
            this.chkVendorID.UseVisualStyleBackColor = true;
            // 
            // chkSerialNo
            // 
            this.chkSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSerialNo.AutoSize = true;
            this.chkSerialNo.BackColor = System.Drawing.Color.White;
            this.chkSerialNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSerialNo.Location = new System.Drawing.Point(3, 109);
            this.chkSerialNo.Name = "chkSerialNo";
            this.chkSerialNo.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkSerialNo.Size = new System.Drawing.Size(453, 19);
            this.chkSerialNo.TabIndex = 1;
            this.chkSerialNo.Text = "Serial Number";
            this.chkSerialNo.UseVisualStyleBackColor = false;
            // 
            // lblScanOption
            // 
            this.lblScanOption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblScanOption.AutoSize = true;
            this.lblScanOption.BackColor = System.Drawing.Color.Gainsboro;
            this.lblScanOption.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblScanOption.Location = new System.Drawing.Point(6, 156);
            this.lblScanOption.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblScanOption.Name = "lblScanOption";
            this.lblScanOption.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblScanOption.Size = new System.Drawing.Size(447, 25);
            this.lblScanOption.TabIndex = 0;
            this.lblScanOption.Text = "Scan Option";
            this.lblScanOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkRescanOnlyFailed
            // 
            this.chkRescanOnlyFailed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRescanOnlyFailed.AutoSize = true;
            this.chkRescanOnlyFailed.BackColor = System.Drawing.Color.White;
            this.chkRescanOnlyFailed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRescanOnlyFailed.Location = new System.Drawing.Point(3, 184);
            this.chkRescanOnlyFailed.Name = "chkRescanOnlyFailed";
            this.chkRescanOnlyFailed.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkRescanOnlyFailed.Size = new System.Drawing.Size(453, 19);
            this.chkRescanOnlyFailed.TabIndex = 1;
            this.chkRescanOnlyFailed.Text = "읽기 실패한 모듈만 재스캔";
            this.chkRescanOnlyFailed.UseVisualStyleBackColor = false;
            // 
            // chkReadF050
            // 
            this.chkReadF050.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkReadF050.AutoSize = true;
            this.chkReadF050.BackColor = System.Drawing.Color.White;
            this.chkReadF050.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReadF050.Location = new System.Drawing.Point(3, 209);
            this.chkReadF050.Name = "chkReadF050";
            this.chkReadF050.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkReadF050.Size = new System.Drawing.Size(453, 19);
            this.chkReadF050.TabIndex = 1;
            this.chkReadF050.Text = "Read 0xF050";
            this.chkReadF050.UseVisualStyleBackColor = false;
            // 
            // lblBaseAddress_T
            // 
            this.lblBaseAddress_T.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaseAddress_T.AutoSize = true;
            this.lblBaseAddress_T.BackColor = System.Drawing.Color.Gainsboro;
            this.lblBaseAddress_T.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBaseAddress_T.Location = new System.Drawing.Point(6, 256);
            this.lblBaseAddress_T.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblBaseAddress_T.Name = "lblBaseAddress_T";
            this.lblBaseAddress_T.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblBaseAddress_T.Size = new System.Drawing.Size(447, 25);
            this.lblBaseAddress_T.TabIndex = 0;
            this.lblBaseAddress_T.Text = "Base Address (Except for 402 profile)";
            this.lblBaseAddress_T.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkForOthers
            // 
            this.chkForOthers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkForOthers.AutoSize = true;
            this.chkForOthers.BackColor = System.Drawing.Color.White;
            this.chkForOthers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkForOthers.Location = new System.Drawing.Point(3, 334);
            this.chkForOthers.Name = "chkForOthers";
            this.chkForOthers.Padding = new System.Windows.Forms.Padding(36, 0, 0, 0);
            this.chkForOthers.Size = new System.Drawing.Size(453, 19);
            this.chkForOthers.TabIndex = 1;
            this.chkForOthers.Text = "For other slaves";
            this.chkForOthers.UseVisualStyleBackColor = false;
            // 
            // chkForDramerix
            // 
            this.chkForDramerix.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkForDramerix.AutoSize = true;
            this.chkForDramerix.BackColor = System.Drawing.Color.White;
            this.chkForDramerix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkForDramerix.Location = new System.Drawing.Point(3, 309);
            this.chkForDramerix.Name = "chkForDramerix";
            this.chkForDramerix.Padding = new System.Windows.Forms.Padding(36, 0, 0, 0);
            this.chkForDramerix.Size = new System.Drawing.Size(453, 19);
            this.chkForDramerix.TabIndex = 1;
            this.chkForDramerix.Text = "For DRAMERIX Slaves";
            this.chkForDramerix.UseVisualStyleBackColor = false;
            // 
            // tlpCycleTime
            // 
            this.tlpCycleTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tlpCycleTime.ColumnCount = 2;
            this.tlpCycleTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpCycleTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpCycleTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCycleTime.Controls.Add(this.tbxBaseAddress, 1, 0);
            this.tlpCycleTime.Controls.Add(this.lblBaseAddress, 0, 0);
            this.tlpCycleTime.Location = new System.Drawing.Point(24, 281);
            this.tlpCycleTime.Margin = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.tlpCycleTime.Name = "tlpCycleTime";
            this.tlpCycleTime.RowCount = 1;
            this.tlpCycleTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCycleTime.Size = new System.Drawing.Size(218, 25);
            this.tlpCycleTime.TabIndex = 3;
            // 
            // tbxBaseAddress
            // 
            this.tbxBaseAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxBaseAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxBaseAddress.Location = new System.Drawing.Point(103, 3);
            this.tbxBaseAddress.Name = "tbxBaseAddress";
            this.tbxBaseAddress.Size = new System.Drawing.Size(112, 21);
            this.tbxBaseAddress.TabIndex = 1;
            this.tbxBaseAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblBaseAddress
            // 
            this.lblBaseAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaseAddress.AutoSize = true;
            this.lblBaseAddress.Location = new System.Drawing.Point(3, 3);
            this.lblBaseAddress.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblBaseAddress.Name = "lblBaseAddress";
            this.lblBaseAddress.Size = new System.Drawing.Size(94, 22);
            this.lblBaseAddress.TabIndex = 0;
            this.lblBaseAddress.Text = "Base Address";
            this.lblBaseAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tlpBasicOption);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tlpOk);
            this.scMain.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.scMain.Size = new System.Drawing.Size(459, 462);
            this.scMain.SplitterDistance = 392;
            this.scMain.TabIndex = 3;
            // 
            // tlpOk
            // 
            this.tlpOk.ColumnCount = 3;
            this.tlpOk.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOk.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpOk.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpOk.Controls.Add(this.btnOK, 1, 0);
            this.tlpOk.Controls.Add(this.btnCancel, 2, 0);
            this.tlpOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOk.Location = new System.Drawing.Point(3, 3);
            this.tlpOk.Name = "tlpOk";
            this.tlpOk.RowCount = 1;
            this.tlpOk.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOk.Size = new System.Drawing.Size(453, 60);
            this.tlpOk.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOK.Image = global::QualeRio.Properties.Resources.Check;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOK.Location = new System.Drawing.Point(216, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(114, 54);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.Image = global::QualeRio.Properties.Resources.UnCheck;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(336, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 54);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // formConfig_Setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(459, 462);
            this.ControlBox = false;
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formConfig_Setup";
            this.Text = " Config Setup";
            this.tlpBasicOption.ResumeLayout(false);
            this.tlpBasicOption.PerformLayout();
            this.tlpCycleTime.ResumeLayout(false);
            this.tlpCycleTime.PerformLayout();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpOk.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpBasicOption;
        private System.Windows.Forms.CheckBox chkProdCode;
        private System.Windows.Forms.CheckBox chkRevisionNo;
        private System.Windows.Forms.CheckBox chkSerialNo;
        private System.Windows.Forms.Label lblScanChecking;
        private System.Windows.Forms.CheckBox chkVendorID;
        private System.Windows.Forms.Label lblScanOption;
        private System.Windows.Forms.CheckBox chkRescanOnlyFailed;
        private System.Windows.Forms.CheckBox chkReadF050;
        private System.Windows.Forms.Label lblBaseAddress_T;
        private System.Windows.Forms.CheckBox chkForOthers;
        private System.Windows.Forms.CheckBox chkForDramerix;
        private System.Windows.Forms.TableLayoutPanel tlpCycleTime;
        private System.Windows.Forms.TextBox tbxBaseAddress;
        private System.Windows.Forms.Label lblBaseAddress;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TableLayoutPanel tlpOk;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
