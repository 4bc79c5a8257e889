namespace QualeRio.EtherCAT
{
    partial class formEcatSlaveRW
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "0x0",
            "PDI Control",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "0x1",
            "PDI Configuration",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "0x2",
            "Pulse length Sync signals",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "0x3",
            "Extended PDI Configuration",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "0x5",
            "Reserved",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "0x6",
            "Reserved",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "0x8",
            "Vendor ID",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "0xA",
            "Product Code",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "0xC",
            "Revision No",
            "",
            ""}, -1);
            this.tabSlaveRW = new System.Windows.Forms.TabControl();
            this.tabEEPROM = new System.Windows.Forms.TabPage();
            this.tlpROM = new System.Windows.Forms.TableLayoutPanel();
            this.lblRomAddress = new System.Windows.Forms.Label();
            this.tbxAddr_EEP = new System.Windows.Forms.TextBox();
            this.lblRomSize = new System.Windows.Forms.Label();
            this.tbxSize_EEP = new System.Windows.Forms.TextBox();
            this.lblRomValue = new System.Windows.Forms.Label();
            this.tbxValue_EEP = new System.Windows.Forms.TextBox();
            this.btnWriteRom = new System.Windows.Forms.Button();
            this.btnReadRom = new System.Windows.Forms.Button();
            this.btnRenewCrc = new System.Windows.Forms.Button();
            this.lblTypeVal_EEP = new System.Windows.Forms.Label();
            this.cbxType_EEP = new System.Windows.Forms.ComboBox();
            this.tabSDO = new System.Windows.Forms.TabPage();
            this.tlpSDO = new System.Windows.Forms.TableLayoutPanel();
            this.lblIndex = new System.Windows.Forms.Label();
            this.lblSubIndex = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.btnWriteSDO = new System.Windows.Forms.Button();
            this.lblValue = new System.Windows.Forms.Label();
            this.cbxType_SDO = new System.Windows.Forms.ComboBox();
            this.btnReadSDO = new System.Windows.Forms.Button();
            this.tbxIndex_SDO = new System.Windows.Forms.TextBox();
            this.tbxSubIndex_SDO = new System.Windows.Forms.TextBox();
            this.tbxSize_SDO = new System.Windows.Forms.TextBox();
            this.tbxValue_SDO = new System.Windows.Forms.TextBox();
            this.lblTypeVal_SDO = new System.Windows.Forms.Label();
            this.tabRegister = new System.Windows.Forms.TabPage();
            this.tlpRegister = new System.Windows.Forms.TableLayoutPanel();
            this.lblRegister = new System.Windows.Forms.Label();
            this.btnWriteRegister = new System.Windows.Forms.Button();
            this.lblRegisterSize = new System.Windows.Forms.Label();
            this.lblRegisterValue = new System.Windows.Forms.Label();
            this.btnReadRegister = new System.Windows.Forms.Button();
            this.tbxAddr_Reg = new System.Windows.Forms.TextBox();
            this.tbxSize_Reg = new System.Windows.Forms.TextBox();
            this.tbxValue_Reg = new System.Windows.Forms.TextBox();
            this.lblTypeVal_Reg = new System.Windows.Forms.Label();
            this.cbxType_Reg = new System.Windows.Forms.ComboBox();
            this.tabConfig = new System.Windows.Forms.TabPage();
            this.tlpUpdate = new System.Windows.Forms.TableLayoutPanel();
            this.lvwItem = new WelredexControl.MyListView();
            this.chWord = new System.Windows.Forms.ColumnHeader();
            this.chRegister = new System.Windows.Forms.ColumnHeader();
            this.chConfigValue = new System.Windows.Forms.ColumnHeader();
            this.chCurrentValue = new System.Windows.Forms.ColumnHeader();
            this.btnFile = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tabSlaveRW.SuspendLayout();
            this.tabEEPROM.SuspendLayout();
            this.tlpROM.SuspendLayout();
            this.tabSDO.SuspendLayout();
            this.tlpSDO.SuspendLayout();
            this.tabRegister.SuspendLayout();
            this.tlpRegister.SuspendLayout();
            this.tabConfig.SuspendLayout();
            this.tlpUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSlaveRW
            // 
            this.tabSlaveRW.Controls.Add(this.tabEEPROM);
            this.tabSlaveRW.Controls.Add(this.tabSDO);
            this.tabSlaveRW.Controls.Add(this.tabRegister);
            this.tabSlaveRW.Controls.Add(this.tabConfig);
            this.tabSlaveRW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSlaveRW.Location = new System.Drawing.Point(0, 0);
            this.tabSlaveRW.Name = "tabSlaveRW";
            this.tabSlaveRW.SelectedIndex = 0;
            this.tabSlaveRW.Size = new System.Drawing.Size(414, 327);
            this.tabSlaveRW.TabIndex = 0;
            this.tabSlaveRW.SelectedIndexChanged += new System.EventHandler(this.tabSlaveRW_SelectedIndexChanged);
            // 
            // tabEEPROM
            // 
            this.tabEEPROM.BackColor = System.Drawing.Color.White;
            this.tabEEPROM.Controls.Add(this.tlpROM);
            this.tabEEPROM.Location = new System.Drawing.Point(4, 22);
            this.tabEEPROM.Name = "tabEEPROM";
            this.tabEEPROM.Padding = new System.Windows.Forms.Padding(3);
            this.tabEEPROM.Size = new System.Drawing.Size(406, 301);
            this.tabEEPROM.TabIndex = 2;
            this.tabEEPROM.Text = "EEPROM";
            // 
            // tlpROM
            // 
            this.tlpROM.ColumnCount = 3;
            this.tlpROM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpROM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpROM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpROM.Controls.Add(this.lblRomAddress, 0, 1);
            this.tlpROM.Controls.Add(this.tbxAddr_EEP, 1, 1);
            this.tlpROM.Controls.Add(this.lblRomSize, 0, 2);
            this.tlpROM.Controls.Add(this.tbxSize_EEP, 1, 2);
            this.tlpROM.Controls.Add(this.lblRomValue, 0, 3);
            this.tlpROM.Controls.Add(this.tbxValue_EEP, 1, 3);
            this.tlpROM.Controls.Add(this.btnWriteRom, 2, 7);
            this.tlpROM.Controls.Add(this.btnReadRom, 1, 7);
            this.tlpROM.Controls.Add(this.btnRenewCrc, 0, 7);
            this.tlpROM.Controls.Add(this.lblTypeVal_EEP, 1, 4);
            this.tlpROM.Controls.Add(this.cbxType_EEP, 0, 4);
            this.tlpROM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpROM.Location = new System.Drawing.Point(3, 3);
            this.tlpROM.Name = "tlpROM";
            this.tlpROM.RowCount = 8;
            this.tlpROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tlpROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpROM.Size = new System.Drawing.Size(400, 295);
            this.tlpROM.TabIndex = 2;
            // 
            // lblRomAddress
            // 
            this.lblRomAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRomAddress.AutoSize = true;
            this.lblRomAddress.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRomAddress.Location = new System.Drawing.Point(3, 10);
            this.lblRomAddress.Name = "lblRomAddress";
            this.lblRomAddress.Size = new System.Drawing.Size(114, 25);
            this.lblRomAddress.TabIndex = 0;
            this.lblRomAddress.Text = "Address";
            this.lblRomAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxAddr_EEP
            // 
            this.tbxAddr_EEP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpROM.SetColumnSpan(this.tbxAddr_EEP, 2);
            this.tbxAddr_EEP.Location = new System.Drawing.Point(123, 13);
            this.tbxAddr_EEP.Name = "tbxAddr_EEP";
            this.tbxAddr_EEP.Size = new System.Drawing.Size(274, 21);
            this.tbxAddr_EEP.TabIndex = 1;
            this.tbxAddr_EEP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxAddr_EEP.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxAddr_EEP.TextChanged += new System.EventHandler(this.tbxCheck);
            // 
            // lblRomSize
            // 
            this.lblRomSize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRomSize.AutoSize = true;
            this.lblRomSize.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRomSize.Location = new System.Drawing.Point(3, 35);
            this.lblRomSize.Name = "lblRomSize";
            this.lblRomSize.Size = new System.Drawing.Size(114, 25);
            this.lblRomSize.TabIndex = 0;
            this.lblRomSize.Text = "Size";
            this.lblRomSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxSize_EEP
            // 
            this.tbxSize_EEP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpROM.SetColumnSpan(this.tbxSize_EEP, 2);
            this.tbxSize_EEP.Location = new System.Drawing.Point(123, 38);
            this.tbxSize_EEP.Name = "tbxSize_EEP";
            this.tbxSize_EEP.Size = new System.Drawing.Size(274, 21);
            this.tbxSize_EEP.TabIndex = 1;
            this.tbxSize_EEP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxSize_EEP.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxSize_EEP.TextChanged += new System.EventHandler(this.tbxCheck);
            // 
            // lblRomValue
            // 
            this.lblRomValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRomValue.AutoSize = true;
            this.lblRomValue.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRomValue.Location = new System.Drawing.Point(3, 60);
            this.lblRomValue.Name = "lblRomValue";
            this.lblRomValue.Size = new System.Drawing.Size(114, 25);
            this.lblRomValue.TabIndex = 0;
            this.lblRomValue.Text = "Value";
            this.lblRomValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxValue_EEP
            // 
            this.tbxValue_EEP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpROM.SetColumnSpan(this.tbxValue_EEP, 2);
            this.tbxValue_EEP.Location = new System.Drawing.Point(123, 63);
            this.tbxValue_EEP.Name = "tbxValue_EEP";
            this.tbxValue_EEP.Size = new System.Drawing.Size(274, 21);
            this.tbxValue_EEP.TabIndex = 1;
            this.tbxValue_EEP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxValue_EEP.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxValue_EEP.TextChanged += new System.EventHandler(this.tbxValue_EEP_TextChanged);
            // 
            // btnWriteRom
            // 
            this.btnWriteRom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWriteRom.BackColor = System.Drawing.Color.White;
            this.btnWriteRom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWriteRom.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnWriteRom.ForeColor = System.Drawing.Color.SlateGray;
            this.btnWriteRom.Image = global::QualeRio.Properties.Resources.Point_T;
            this.btnWriteRom.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnWriteRom.Location = new System.Drawing.Point(263, 233);
            this.btnWriteRom.Name = "btnWriteRom";
            this.btnWriteRom.Size = new System.Drawing.Size(134, 59);
            this.btnWriteRom.TabIndex = 2;
            this.btnWriteRom.Text = "Write";
            this.btnWriteRom.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnWriteRom.UseVisualStyleBackColor = false;
            this.btnWriteRom.Click += new System.EventHandler(this.btnWriteRom_Click);
            // 
            // btnReadRom
            // 
            this.btnReadRom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadRom.BackColor = System.Drawing.Color.White;
            this.btnReadRom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadRom.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReadRom.ForeColor = System.Drawing.Color.SlateGray;
            this.btnReadRom.Image = global::QualeRio.Properties.Resources.Point_Reset;
            this.btnReadRom.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReadRom.Location = new System.Drawing.Point(123, 233);
            this.btnReadRom.Name = "btnReadRom";
            this.btnReadRom.Size = new System.Drawing.Size(134, 59);
            this.btnReadRom.TabIndex = 2;
            this.btnReadRom.Text = "Read";
            this.btnReadRom.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReadRom.UseVisualStyleBackColor = false;
            this.btnReadRom.Click += new System.EventHandler(this.btnReadRom_Click);
            // 
            // btnRenewCrc
            // 
            this.btnRenewCrc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRenewCrc.BackColor = System.Drawing.Color.White;
            this.btnRenewCrc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRenewCrc.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRenewCrc.ForeColor = System.Drawing.Color.SlateGray;
            this.btnRenewCrc.Image = global::QualeRio.Properties.Resources.Point_Modify;
            this.btnRenewCrc.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRenewCrc.Location = new System.Drawing.Point(3, 233);
            this.btnRenewCrc.Name = "btnRenewCrc";
            this.btnRenewCrc.Size = new System.Drawing.Size(114, 59);
            this.btnRenewCrc.TabIndex = 2;
            this.btnRenewCrc.Text = "RenewCRC";
            this.btnRenewCrc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRenewCrc.UseVisualStyleBackColor = false;
            this.btnRenewCrc.Click += new System.EventHandler(this.btnRenewCrc_Click);
            // 
            // lblTypeVal_EEP
            // 
            this.lblTypeVal_EEP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTypeVal_EEP.AutoSize = true;
            this.lblTypeVal_EEP.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlpROM.SetColumnSpan(this.lblTypeVal_EEP, 2);
            this.lblTypeVal_EEP.Location = new System.Drawing.Point(123, 88);
            this.lblTypeVal_EEP.Margin = new System.Windows.Forms.Padding(3);
            this.lblTypeVal_EEP.Name = "lblTypeVal_EEP";
            this.lblTypeVal_EEP.Size = new System.Drawing.Size(274, 19);
            this.lblTypeVal_EEP.TabIndex = 3;
            this.lblTypeVal_EEP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxType_EEP
            // 
            this.cbxType_EEP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxType_EEP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType_EEP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxType_EEP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbxType_EEP.FormattingEnabled = true;
            this.cbxType_EEP.Items.AddRange(new object[] {
            "Decimal  ",
            "Digit      "});
            this.cbxType_EEP.Location = new System.Drawing.Point(3, 88);
            this.cbxType_EEP.Name = "cbxType_EEP";
            this.cbxType_EEP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxType_EEP.Size = new System.Drawing.Size(114, 20);
            this.cbxType_EEP.TabIndex = 5;
            this.cbxType_EEP.SelectedIndexChanged += new System.EventHandler(this.cbxType_EEP_SelectedIndexChanged);
            // 
            // tabSDO
            // 
            this.tabSDO.BackColor = System.Drawing.Color.White;
            this.tabSDO.Controls.Add(this.tlpSDO);
            this.tabSDO.Location = new System.Drawing.Point(4, 22);
            this.tabSDO.Name = "tabSDO";
            this.tabSDO.Padding = new System.Windows.Forms.Padding(3);
            this.tabSDO.Size = new System.Drawing.Size(406, 301);
            this.tabSDO.TabIndex = 0;
            this.tabSDO.Text = "CoE SDO";
            // 
            // tlpSDO
            // 
            this.tlpSDO.ColumnCount = 3;
            this.tlpSDO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpSDO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSDO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSDO.Controls.Add(this.lblIndex, 0, 1);
            this.tlpSDO.Controls.Add(this.lblSubIndex, 0, 2);
            this.tlpSDO.Controls.Add(this.lblSize, 0, 3);
            this.tlpSDO.Controls.Add(this.btnWriteSDO, 2, 9);
            this.tlpSDO.Controls.Add(this.lblValue, 0, 4);
            this.tlpSDO.Controls.Add(this.cbxType_SDO, 0, 5);
            this.tlpSDO.Controls.Add(this.btnReadSDO, 1, 9);
            this.tlpSDO.Controls.Add(this.tbxIndex_SDO, 1, 1);
            this.tlpSDO.Controls.Add(this.tbxSubIndex_SDO, 1, 2);
            this.tlpSDO.Controls.Add(this.tbxSize_SDO, 1, 3);
            this.tlpSDO.Controls.Add(this.tbxValue_SDO, 1, 4);
            this.tlpSDO.Controls.Add(this.lblTypeVal_SDO, 1, 5);
            this.tlpSDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSDO.Location = new System.Drawing.Point(3, 3);
            this.tlpSDO.Name = "tlpSDO";
            this.tlpSDO.RowCount = 10;
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tlpSDO.Size = new System.Drawing.Size(400, 295);
            this.tlpSDO.TabIndex = 0;
            // 
            // lblIndex
            // 
            this.lblIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIndex.AutoSize = true;
            this.lblIndex.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblIndex.Location = new System.Drawing.Point(3, 10);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(114, 25);
            this.lblIndex.TabIndex = 0;
            this.lblIndex.Text = "Index";
            this.lblIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSubIndex
            // 
            this.lblSubIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubIndex.AutoSize = true;
            this.lblSubIndex.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSubIndex.Location = new System.Drawing.Point(3, 35);
            this.lblSubIndex.Name = "lblSubIndex";
            this.lblSubIndex.Size = new System.Drawing.Size(114, 25);
            this.lblSubIndex.TabIndex = 0;
            this.lblSubIndex.Text = "Sub Index";
            this.lblSubIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSize
            // 
            this.lblSize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSize.AutoSize = true;
            this.lblSize.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSize.Location = new System.Drawing.Point(3, 60);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(114, 25);
            this.lblSize.TabIndex = 0;
            this.lblSize.Text = "Size";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnWriteSDO
            // 
            this.btnWriteSDO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWriteSDO.BackColor = System.Drawing.Color.White;
            this.btnWriteSDO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWriteSDO.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnWriteSDO.ForeColor = System.Drawing.Color.SlateGray;
            this.btnWriteSDO.Image = global::QualeRio.Properties.Resources.Point_T;
            this.btnWriteSDO.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnWriteSDO.Location = new System.Drawing.Point(263, 233);
            this.btnWriteSDO.Name = "btnWriteSDO";
            this.btnWriteSDO.Size = new System.Drawing.Size(134, 59);
            this.btnWriteSDO.TabIndex = 2;
            this.btnWriteSDO.Text = "Write";
            this.btnWriteSDO.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnWriteSDO.UseVisualStyleBackColor = false;
            this.btnWriteSDO.Click += new System.EventHandler(this.btnWriteSDO_Click);
            // 
            // lblValue
            // 
            this.lblValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValue.AutoSize = true;
            this.lblValue.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblValue.Location = new System.Drawing.Point(3, 85);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(114, 25);
            this.lblValue.TabIndex = 0;
            this.lblValue.Text = "Value";
            this.lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxType_SDO
            // 
            this.cbxType_SDO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxType_SDO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType_SDO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxType_SDO.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbxType_SDO.FormattingEnabled = true;
            this.cbxType_SDO.Items.AddRange(new object[] {
            "Decimal",
            "Digit",
            "Float",
            "String"});
            this.cbxType_SDO.Location = new System.Drawing.Point(3, 113);
            this.cbxType_SDO.Name = "cbxType_SDO";
            this.cbxType_SDO.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxType_SDO.Size = new System.Drawing.Size(114, 20);
            this.cbxType_SDO.TabIndex = 4;
            this.cbxType_SDO.SelectedIndexChanged += new System.EventHandler(this.cbxType_SelectedIndexChanged);
            // 
            // btnReadSDO
            // 
            this.btnReadSDO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadSDO.BackColor = System.Drawing.Color.White;
            this.btnReadSDO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadSDO.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReadSDO.ForeColor = System.Drawing.Color.SlateGray;
            this.btnReadSDO.Image = global::QualeRio.Properties.Resources.Point_Reset;
            this.btnReadSDO.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReadSDO.Location = new System.Drawing.Point(123, 233);
            this.btnReadSDO.Name = "btnReadSDO";
            this.btnReadSDO.Size = new System.Drawing.Size(134, 59);
            this.btnReadSDO.TabIndex = 2;
            this.btnReadSDO.Text = "Read";
            this.btnReadSDO.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReadSDO.UseVisualStyleBackColor = false;
            this.btnReadSDO.Click += new System.EventHandler(this.btnReadSDO_Click);
            // 
            // tbxIndex_SDO
            // 
            this.tbxIndex_SDO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSDO.SetColumnSpan(this.tbxIndex_SDO, 2);
            this.tbxIndex_SDO.Location = new System.Drawing.Point(123, 13);
            this.tbxIndex_SDO.Name = "tbxIndex_SDO";
            this.tbxIndex_SDO.Size = new System.Drawing.Size(274, 21);
            this.tbxIndex_SDO.TabIndex = 1;
            this.tbxIndex_SDO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxIndex_SDO.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxIndex_SDO.TextChanged += new System.EventHandler(this.tbxCheck);
            // 
            // tbxSubIndex_SDO
            // 
            this.tbxSubIndex_SDO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSDO.SetColumnSpan(this.tbxSubIndex_SDO, 2);
            this.tbxSubIndex_SDO.Location = new System.Drawing.Point(123, 38);
            this.tbxSubIndex_SDO.Name = "tbxSubIndex_SDO";
            this.tbxSubIndex_SDO.Size = new System.Drawing.Size(274, 21);
            this.tbxSubIndex_SDO.TabIndex = 1;
            this.tbxSubIndex_SDO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxSubIndex_SDO.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxSubIndex_SDO.TextChanged += new System.EventHandler(this.tbxCheck);
            // 
            // tbxSize_SDO
            // 
            this.tbxSize_SDO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSDO.SetColumnSpan(this.tbxSize_SDO, 2);
            this.tbxSize_SDO.Location = new System.Drawing.Point(123, 63);
            this.tbxSize_SDO.Name = "tbxSize_SDO";
            this.tbxSize_SDO.Size = new System.Drawing.Size(274, 21);
            this.tbxSize_SDO.TabIndex = 1;
            this.tbxSize_SDO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxSize_SDO.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxSize_SDO.TextChanged += new System.EventHandler(this.tbxCheck);
            // 
            // tbxValue_SDO
            // 
            this.tbxValue_SDO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSDO.SetColumnSpan(this.tbxValue_SDO, 2);
            this.tbxValue_SDO.Location = new System.Drawing.Point(123, 88);
            this.tbxValue_SDO.Name = "tbxValue_SDO";
            this.tbxValue_SDO.Size = new System.Drawing.Size(274, 21);
            this.tbxValue_SDO.TabIndex = 1;
            this.tbxValue_SDO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxValue_SDO.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxValue_SDO.TextChanged += new System.EventHandler(this.tbxValue_TextChanged);
            // 
            // lblTypeVal_SDO
            // 
            this.lblTypeVal_SDO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTypeVal_SDO.AutoSize = true;
            this.lblTypeVal_SDO.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlpSDO.SetColumnSpan(this.lblTypeVal_SDO, 2);
            this.lblTypeVal_SDO.Location = new System.Drawing.Point(123, 113);
            this.lblTypeVal_SDO.Margin = new System.Windows.Forms.Padding(3);
            this.lblTypeVal_SDO.Name = "lblTypeVal_SDO";
            this.lblTypeVal_SDO.Size = new System.Drawing.Size(274, 19);
            this.lblTypeVal_SDO.TabIndex = 3;
            this.lblTypeVal_SDO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabRegister
            // 
            this.tabRegister.Controls.Add(this.tlpRegister);
            this.tabRegister.Location = new System.Drawing.Point(4, 22);
            this.tabRegister.Name = "tabRegister";
            this.tabRegister.Padding = new System.Windows.Forms.Padding(3);
            this.tabRegister.Size = new System.Drawing.Size(406, 301);
            this.tabRegister.TabIndex = 1;
            this.tabRegister.Text = "Register";
            this.tabRegister.UseVisualStyleBackColor = true;
            // 
            // tlpRegister
            // 
            this.tlpRegister.BackColor = System.Drawing.Color.White;
            this.tlpRegister.ColumnCount = 3;
            this.tlpRegister.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpRegister.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRegister.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRegister.Controls.Add(this.lblRegister, 0, 1);
            this.tlpRegister.Controls.Add(this.btnWriteRegister, 2, 7);
            this.tlpRegister.Controls.Add(this.lblRegisterSize, 0, 2);
            this.tlpRegister.Controls.Add(this.lblRegisterValue, 0, 3);
            this.tlpRegister.Controls.Add(this.btnReadRegister, 1, 7);
            this.tlpRegister.Controls.Add(this.tbxAddr_Reg, 1, 1);
            this.tlpRegister.Controls.Add(this.tbxSize_Reg, 1, 2);
            this.tlpRegister.Controls.Add(this.tbxValue_Reg, 1, 3);
            this.tlpRegister.Controls.Add(this.lblTypeVal_Reg, 1, 4);
            this.tlpRegister.Controls.Add(this.cbxType_Reg, 0, 4);
            this.tlpRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRegister.Location = new System.Drawing.Point(3, 3);
            this.tlpRegister.Name = "tlpRegister";
            this.tlpRegister.RowCount = 8;
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tlpRegister.Size = new System.Drawing.Size(400, 295);
            this.tlpRegister.TabIndex = 1;
            // 
            // lblRegister
            // 
            this.lblRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRegister.AutoSize = true;
            this.lblRegister.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRegister.Location = new System.Drawing.Point(3, 10);
            this.lblRegister.Name = "lblRegister";
            this.lblRegister.Size = new System.Drawing.Size(114, 25);
            this.lblRegister.TabIndex = 0;
            this.lblRegister.Text = "Register";
            this.lblRegister.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnWriteRegister
            // 
            this.btnWriteRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWriteRegister.BackColor = System.Drawing.Color.White;
            this.btnWriteRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWriteRegister.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnWriteRegister.ForeColor = System.Drawing.Color.SlateGray;
            this.btnWriteRegister.Image = global::QualeRio.Properties.Resources.Point_T;
            this.btnWriteRegister.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnWriteRegister.Location = new System.Drawing.Point(263, 233);
            this.btnWriteRegister.Name = "btnWriteRegister";
            this.btnWriteRegister.Size = new System.Drawing.Size(134, 59);
            this.btnWriteRegister.TabIndex = 2;
            this.btnWriteRegister.Text = "Write";
            this.btnWriteRegister.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnWriteRegister.UseVisualStyleBackColor = false;
            this.btnWriteRegister.Click += new System.EventHandler(this.btnWriteRegister_Click);
            // 
            // lblRegisterSize
            // 
            this.lblRegisterSize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRegisterSize.AutoSize = true;
            this.lblRegisterSize.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRegisterSize.Location = new System.Drawing.Point(3, 35);
            this.lblRegisterSize.Name = "lblRegisterSize";
            this.lblRegisterSize.Size = new System.Drawing.Size(114, 25);
            this.lblRegisterSize.TabIndex = 0;
            this.lblRegisterSize.Text = "Size";
            this.lblRegisterSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRegisterValue
            // 
            this.lblRegisterValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRegisterValue.AutoSize = true;
            this.lblRegisterValue.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRegisterValue.Location = new System.Drawing.Point(3, 60);
            this.lblRegisterValue.Name = "lblRegisterValue";
            this.lblRegisterValue.Size = new System.Drawing.Size(114, 25);
            this.lblRegisterValue.TabIndex = 0;
            this.lblRegisterValue.Text = "Value";
            this.lblRegisterValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReadRegister
            // 
            this.btnReadRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadRegister.BackColor = System.Drawing.Color.White;
            this.btnReadRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadRegister.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReadRegister.ForeColor = System.Drawing.Color.SlateGray;
            this.btnReadRegister.Image = global::QualeRio.Properties.Resources.Point_Reset;
            this.btnReadRegister.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReadRegister.Location = new System.Drawing.Point(123, 233);
            this.btnReadRegister.Name = "btnReadRegister";
            this.btnReadRegister.Size = new System.Drawing.Size(134, 59);
            this.btnReadRegister.TabIndex = 2;
            this.btnReadRegister.Text = "Read";
            this.btnReadRegister.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReadRegister.UseVisualStyleBackColor = false;
            this.btnReadRegister.Click += new System.EventHandler(this.btnReadRegister_Click);
            // 
            // tbxAddr_Reg
            // 
            this.tbxAddr_Reg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpRegister.SetColumnSpan(this.tbxAddr_Reg, 2);
            this.tbxAddr_Reg.Location = new System.Drawing.Point(123, 13);
            this.tbxAddr_Reg.Name = "tbxAddr_Reg";
            this.tbxAddr_Reg.Size = new System.Drawing.Size(274, 21);
            this.tbxAddr_Reg.TabIndex = 1;
            this.tbxAddr_Reg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxAddr_Reg.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxAddr_Reg.TextChanged += new System.EventHandler(this.tbxCheck);
            // 
            // tbxSize_Reg
            // 
            this.tbxSize_Reg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpRegister.SetColumnSpan(this.tbxSize_Reg, 2);
            this.tbxSize_Reg.Location = new System.Drawing.Point(123, 38);
            this.tbxSize_Reg.Name = "tbxSize_Reg";
            this.tbxSize_Reg.Size = new System.Drawing.Size(274, 21);
            this.tbxSize_Reg.TabIndex = 1;
            this.tbxSize_Reg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxSize_Reg.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxSize_Reg.TextChanged += new System.EventHandler(this.tbxCheck);
            // 
            // tbxValue_Reg
            // 
            this.tbxValue_Reg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpRegister.SetColumnSpan(this.tbxValue_Reg, 2);
            this.tbxValue_Reg.Location = new System.Drawing.Point(123, 63);
            this.tbxValue_Reg.Name = "tbxValue_Reg";
            this.tbxValue_Reg.Size = new System.Drawing.Size(274, 21);
            this.tbxValue_Reg.TabIndex = 1;
            this.tbxValue_Reg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxValue_Reg.Click += new System.EventHandler(this.tbxRegisterValue_Click);
            this.tbxValue_Reg.TextChanged += new System.EventHandler(this.tbxValue_Reg_TextChanged);
            // 
            // lblTypeVal_Reg
            // 
            this.lblTypeVal_Reg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTypeVal_Reg.AutoSize = true;
            this.lblTypeVal_Reg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlpRegister.SetColumnSpan(this.lblTypeVal_Reg, 2);
            this.lblTypeVal_Reg.Location = new System.Drawing.Point(123, 88);
            this.lblTypeVal_Reg.Margin = new System.Windows.Forms.Padding(3);
            this.lblTypeVal_Reg.Name = "lblTypeVal_Reg";
            this.lblTypeVal_Reg.Size = new System.Drawing.Size(274, 19);
            this.lblTypeVal_Reg.TabIndex = 3;
            this.lblTypeVal_Reg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxType_Reg
            // 
            this.cbxType_Reg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxType_Reg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType_Reg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxType_Reg.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbxType_Reg.FormattingEnabled = true;
            this.cbxType_Reg.Items.AddRange(new object[] {
            "Decimal",
            "Digit"});
            this.cbxType_Reg.Location = new System.Drawing.Point(3, 88);
            this.cbxType_Reg.Name = "cbxType_Reg";
            this.cbxType_Reg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxType_Reg.Size = new System.Drawing.Size(114, 20);
            this.cbxType_Reg.TabIndex = 5;
            this.cbxType_Reg.SelectedIndexChanged += new System.EventHandler(this.cbxType_Reg_SelectedIndexChanged);
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tlpUpdate);
            this.tabConfig.Location = new System.Drawing.Point(4, 22);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Size = new System.Drawing.Size(406, 301);
            this.tabConfig.TabIndex = 3;
            this.tabConfig.Text = "Update";
            this.tabConfig.UseVisualStyleBackColor = true;
            // 
            // tlpUpdate
            // 
            this.tlpUpdate.BackColor = System.Drawing.Color.White;
            this.tlpUpdate.ColumnCount = 4;
            this.tlpUpdate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpUpdate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpUpdate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpUpdate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpUpdate.Controls.Add(this.lvwItem, 0, 3);
            this.tlpUpdate.Controls.Add(this.btnFile, 0, 1);
            this.tlpUpdate.Controls.Add(this.btnUpdate, 3, 1);
            this.tlpUpdate.Controls.Add(this.btnRead, 1, 1);
            this.tlpUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpUpdate.Location = new System.Drawing.Point(0, 0);
            this.tlpUpdate.Name = "tlpUpdate";
            this.tlpUpdate.RowCount = 8;
            this.tlpUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlpUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlpUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpUpdate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpUpdate.Size = new System.Drawing.Size(406, 301);
            this.tlpUpdate.TabIndex = 2;
            // 
            // lvwItem
            // 
            this.lvwItem.AllowReorder = true;
            this.lvwItem.CheckBoxes = true;
            this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWord,
            this.chRegister,
            this.chConfigValue,
            this.chCurrentValue});
            this.tlpUpdate.SetColumnSpan(this.lvwItem, 4);
            this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwItem.GridLines = true;
            this.lvwItem.HideSelection = false;
            listViewItem1.Checked = true;
            listViewItem1.StateImageIndex = 1;
            listViewItem1.UseItemStyleForSubItems = false;
            listViewItem2.Checked = true;
            listViewItem2.StateImageIndex = 1;
            listViewItem2.UseItemStyleForSubItems = false;
            listViewItem3.Checked = true;
            listViewItem3.StateImageIndex = 1;
            listViewItem3.UseItemStyleForSubItems = false;
            listViewItem4.Checked = true;
            listViewItem4.StateImageIndex = 1;
            listViewItem4.UseItemStyleForSubItems = false;
            listViewItem5.Checked = true;
            listViewItem5.StateImageIndex = 1;
            listViewItem5.UseItemStyleForSubItems = false;
            listViewItem6.Checked = true;
            listViewItem6.StateImageIndex = 1;
            listViewItem6.UseItemStyleForSubItems = false;
            listViewItem7.Checked = true;
            listViewItem7.StateImageIndex = 1;
            listViewItem7.UseItemStyleForSubItems = false;
            listViewItem8.Checked = true;
            listViewItem8.StateImageIndex = 1;
            listViewItem8.UseItemStyleForSubItems = false;
            listViewItem9.Checked = true;
            listViewItem9.StateImageIndex = 1;
            listViewItem9.UseItemStyleForSubItems = false;
            this.lvwItem.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9});
            this.lvwItem.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwItem.Location = new System.Drawing.Point(3, 75);
            this.lvwItem.Name = "lvwItem";
            this.tlpUpdate.SetRowSpan(this.lvwItem, 5);
            this.lvwItem.Size = new System.Drawing.Size(400, 223);
            this.lvwItem.TabIndex = 4;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.Details;
            // 
            // chWord
            // 
            this.chWord.Text = "No";
            this.chWord.Width = 48;
            // 
            // chRegister
            // 
            this.chRegister.Text = "Register";
            this.chRegister.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chRegister.Width = 170;
            // 
            // chConfigValue
            // 
            this.chConfigValue.Text = "Value";
            this.chConfigValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chConfigValue.Width = 85;
            // 
            // chCurrentValue
            // 
            this.chCurrentValue.Text = "Current";
            this.chCurrentValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chCurrentValue.Width = 85;
            // 
            // btnFile
            // 
            this.btnFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFile.BackColor = System.Drawing.Color.White;
            this.btnFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFile.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFile.ForeColor = System.Drawing.Color.SlateGray;
            this.btnFile.Image = global::QualeRio.Properties.Resources.Point_Add;
            this.btnFile.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFile.Location = new System.Drawing.Point(3, 10);
            this.btnFile.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnFile.Name = "btnFile";
            this.tlpUpdate.SetRowSpan(this.btnFile, 2);
            this.btnFile.Size = new System.Drawing.Size(95, 59);
            this.btnFile.TabIndex = 3;
            this.btnFile.Text = "Load";
            this.btnFile.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFile.UseVisualStyleBackColor = false;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.BackColor = System.Drawing.Color.White;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpdate.ForeColor = System.Drawing.Color.SlateGray;
            this.btnUpdate.Image = global::QualeRio.Properties.Resources.Point_Modify;
            this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpdate.Location = new System.Drawing.Point(306, 10);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.tlpUpdate.SetRowSpan(this.btnUpdate, 2);
            this.btnUpdate.Size = new System.Drawing.Size(97, 59);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnRead
            // 
            this.btnRead.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRead.BackColor = System.Drawing.Color.White;
            this.btnRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRead.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRead.ForeColor = System.Drawing.Color.SlateGray;
            this.btnRead.Image = global::QualeRio.Properties.Resources.Point_P;
            this.btnRead.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRead.Location = new System.Drawing.Point(104, 10);
            this.btnRead.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnRead.Name = "btnRead";
            this.tlpUpdate.SetRowSpan(this.btnRead, 2);
            this.btnRead.Size = new System.Drawing.Size(95, 59);
            this.btnRead.TabIndex = 3;
            this.btnRead.Text = "Read";
            this.btnRead.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(3, 3);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tabSlaveRW);
            this.scMain.Size = new System.Drawing.Size(668, 327);
            this.scMain.SplitterDistance = 250;
            this.scMain.TabIndex = 1;
            // 
            // formEcatSlaveRW
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(674, 333);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formEcatSlaveRW";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "Slave RW";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formEcatSlaveRW_FormClosing);
            this.tabSlaveRW.ResumeLayout(false);
            this.tabEEPROM.ResumeLayout(false);
            this.tlpROM.ResumeLayout(false);
            this.tlpROM.PerformLayout();
            this.tabSDO.ResumeLayout(false);
            this.tlpSDO.ResumeLayout(false);
            this.tlpSDO.PerformLayout();
            this.tabRegister.ResumeLayout(false);
            this.tlpRegister.ResumeLayout(false);
            this.tlpRegister.PerformLayout();
            this.tabConfig.ResumeLayout(false);
            this.tlpUpdate.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabSDO;
        private System.Windows.Forms.TableLayoutPanel tlpSDO;
        private System.Windows.Forms.Label lblIndex;
        private System.Windows.Forms.Label lblSubIndex;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.TextBox tbxIndex_SDO;
        private System.Windows.Forms.TextBox tbxSubIndex_SDO;
        private System.Windows.Forms.TextBox tbxSize_SDO;
        private System.Windows.Forms.TextBox tbxValue_SDO;
        private System.Windows.Forms.Button btnReadSDO;
        private System.Windows.Forms.Button btnWriteSDO;
        private System.Windows.Forms.TabPage tabRegister;
        private System.Windows.Forms.TabPage tabEEPROM;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TableLayoutPanel tlpRegister;
        private System.Windows.Forms.Label lblRegister;
        private System.Windows.Forms.TextBox tbxAddr_Reg;
        private System.Windows.Forms.Button btnReadRegister;
        private System.Windows.Forms.Button btnWriteRegister;
        private System.Windows.Forms.Label lblRegisterSize;
        private System.Windows.Forms.TextBox tbxSize_Reg;
        private System.Windows.Forms.Label lblRegisterValue;
        private System.Windows.Forms.TextBox tbxValue_Reg;
        private System.Windows.Forms.TableLayoutPanel tlpROM;
        private System.Windows.Forms.Label lblRomAddress;
        private System.Windows.Forms.TextBox tbxAddr_EEP;
        private System.Windows.Forms.Button btnReadRom;
        private System.Windows.Forms.Button btnWriteRom;
        private System.Windows.Forms.Label lblRomSize;
        private System.Windows.Forms.TextBox tbxSize_EEP;
        private System.Windows.Forms.Label lblRomValue;
        private System.Windows.Forms.TextBox tbxValue_EEP;
        private System.Windows.Forms.Button btnRenewCrc;
        private System.Windows.Forms.TabPage tabConfig;
        private System.Windows.Forms.TableLayoutPanel tlpUpdate;
        private System.Windows.Forms.ColumnHeader chWord;
        private System.Windows.Forms.ColumnHeader chRegister;
        private System.Windows.Forms.ColumnHeader chConfigValue;
        private System.Windows.Forms.Button btnFile;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label lblTypeVal_SDO;
        private System.Windows.Forms.Label lblTypeVal_EEP;
        private System.Windows.Forms.Label lblTypeVal_Reg;
        public System.Windows.Forms.TabControl tabSlaveRW;
        private System.Windows.Forms.ColumnHeader chCurrentValue;
        private System.Windows.Forms.Button btnRead;
        private WelredexControl.MyListView lvwItem;
        private System.Windows.Forms.ComboBox cbxType_SDO;
        private System.Windows.Forms.ComboBox cbxType_Reg;
        private System.Windows.Forms.ComboBox cbxType_EEP;
    }
}
