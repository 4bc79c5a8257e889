namespace QualeRio.EtherCAT
{
    partial class formConfig_SlaveInfo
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
            this.components = new System.ComponentModel.Container();
            this.tabSlaveInfo = new System.Windows.Forms.TabControl();
            this.tabProperty = new System.Windows.Forms.TabPage();
            this.tlpSlaveInfo = new System.Windows.Forms.TableLayoutPanel();
            this.pgItem = new WelredexControl.MyPropertyGrid();
            this.chkApplyAll = new WelredexControl.MyCheckBox();
            this.pnlImage = new System.Windows.Forms.Panel();
            this.lblGroup_T = new System.Windows.Forms.Label();
            this.lblVendor_T = new System.Windows.Forms.Label();
            this.lblProdCode_T = new System.Windows.Forms.Label();
            this.lblModule_T = new System.Windows.Forms.Label();
            this.tabFmmu = new System.Windows.Forms.TabPage();
            this.tlpFmmuSm = new System.Windows.Forms.TableLayoutPanel();
            this.lblFmmu = new System.Windows.Forms.Label();
            this.lblSM = new System.Windows.Forms.Label();
            this.lvwFMMU = new WelredexControl.MyListView();
            this.columnHeader29 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader30 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader31 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader32 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader33 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader34 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader35 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader40 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvwSM = new WelredexControl.MyListView();
            this.columnHeader36 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader37 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader38 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader39 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader41 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader42 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader43 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader44 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader45 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader46 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lblGroup = new System.Windows.Forms.Label();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblVendor = new System.Windows.Forms.Label();
            this.lblVendorID_T = new System.Windows.Forms.Label();
            this.lblRevisionNo_T = new System.Windows.Forms.Label();
            this.lblProdCode = new System.Windows.Forms.Label();
            this.lblVendorID = new System.Windows.Forms.Label();
            this.lblRevisionNo = new System.Windows.Forms.Label();
            this.tabSlaveInfo.SuspendLayout();
            this.tabProperty.SuspendLayout();
            this.tlpSlaveInfo.SuspendLayout();
            this.tabFmmu.SuspendLayout();
            this.tlpFmmuSm.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSlaveInfo
            // 
            this.tabSlaveInfo.Controls.Add(this.tabProperty);
            this.tabSlaveInfo.Controls.Add(this.tabFmmu);
            this.tabSlaveInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSlaveInfo.Location = new System.Drawing.Point(0, 0);
            this.tabSlaveInfo.Name = "tabSlaveInfo";
            this.tabSlaveInfo.SelectedIndex = 0;
            this.tabSlaveInfo.Size = new System.Drawing.Size(723, 572);
            this.tabSlaveInfo.TabIndex = 3;
            this.tabSlaveInfo.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabSlaveInfo_Selecting);
            // 
            // tabProperty
            // 
            this.tabProperty.Controls.Add(this.tlpSlaveInfo);
            this.tabProperty.Location = new System.Drawing.Point(4, 22);
            this.tabProperty.Name = "tabProperty";
            this.tabProperty.Padding = new System.Windows.Forms.Padding(3);
            this.tabProperty.Size = new System.Drawing.Size(715, 546);
            this.tabProperty.TabIndex = 0;
            this.tabProperty.Text = "Property";
            this.tabProperty.UseVisualStyleBackColor = true;
            // 
            // tlpSlaveInfo
            // 
            this.tlpSlaveInfo.ColumnCount = 7;
            this.tlpSlaveInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpSlaveInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpSlaveInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpSlaveInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpSlaveInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSlaveInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpSlaveInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSlaveInfo.Controls.Add(this.pgItem, 0, 5);
            this.tlpSlaveInfo.Controls.Add(this.chkApplyAll, 0, 6);
            this.tlpSlaveInfo.Controls.Add(this.lblGroup_T, 3, 3);
            this.tlpSlaveInfo.Controls.Add(this.lblVendor_T, 3, 2);
            this.tlpSlaveInfo.Controls.Add(this.lblModule_T, 3, 1);
            this.tlpSlaveInfo.Controls.Add(this.lblGroup, 4, 3);
            this.tlpSlaveInfo.Controls.Add(this.lblProduct, 4, 1);
            this.tlpSlaveInfo.Controls.Add(this.lblVendor, 4, 2);
            this.tlpSlaveInfo.Controls.Add(this.lblProdCode_T, 5, 1);
            this.tlpSlaveInfo.Controls.Add(this.lblVendorID_T, 5, 2);
            this.tlpSlaveInfo.Controls.Add(this.lblRevisionNo_T, 5, 3);
            this.tlpSlaveInfo.Controls.Add(this.lblProdCode, 6, 1);
            this.tlpSlaveInfo.Controls.Add(this.lblVendorID, 6, 2);
            this.tlpSlaveInfo.Controls.Add(this.lblRevisionNo, 6, 3);
            this.tlpSlaveInfo.Controls.Add(this.pnlImage, 1, 1);
            this.tlpSlaveInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSlaveInfo.Location = new System.Drawing.Point(3, 3);
            this.tlpSlaveInfo.Name = "tlpSlaveInfo";
            this.tlpSlaveInfo.RowCount = 7;
            this.tlpSlaveInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSlaveInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSlaveInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSlaveInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSlaveInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSlaveInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSlaveInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpSlaveInfo.Size = new System.Drawing.Size(709, 540);
            this.tlpSlaveInfo.TabIndex = 1;
            // 
            // pgItem
            // 
            this.tlpSlaveInfo.SetColumnSpan(this.pgItem, 7);
            this.pgItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgItem.LineColor = System.Drawing.SystemColors.ControlDark;
            this.pgItem.Location = new System.Drawing.Point(12, 118);
            this.pgItem.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.pgItem.Name = "pgItem";
            this.pgItem.Size = new System.Drawing.Size(685, 392);
            this.pgItem.TabIndex = 0;
            this.pgItem.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgItem_PropertyValueChanged);
            // 
            // chkApplyAll
            // 
            this.chkApplyAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkApplyAll.AutoSize = true;
            this.tlpSlaveInfo.SetColumnSpan(this.chkApplyAll, 4);
            this.chkApplyAll.Location = new System.Drawing.Point(12, 516);
            this.chkApplyAll.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.chkApplyAll.Name = "chkApplyAll";
            this.chkApplyAll.Size = new System.Drawing.Size(245, 21);
            this.chkApplyAll.TabIndex = 1;
            this.chkApplyAll.Text = "Apply All";
            this.chkApplyAll.UseVisualStyleBackColor = true;
            // 
            // pnlImage
            // 
            this.pnlImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlImage.Location = new System.Drawing.Point(35, 25);
            this.pnlImage.Margin = new System.Windows.Forms.Padding(5);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Padding = new System.Windows.Forms.Padding(6);
            this.tlpSlaveInfo.SetRowSpan(this.pnlImage, 3);
            this.pnlImage.Size = new System.Drawing.Size(90, 65);
            this.pnlImage.TabIndex = 2;
            // 
            // lblGroup_T
            // 
            this.lblGroup_T.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGroup_T.AutoSize = true;
            this.lblGroup_T.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblGroup_T.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblGroup_T.Location = new System.Drawing.Point(163, 70);
            this.lblGroup_T.Name = "lblGroup_T";
            this.lblGroup_T.Size = new System.Drawing.Size(94, 25);
            this.lblGroup_T.TabIndex = 3;
            this.lblGroup_T.Text = "Group";
            this.lblGroup_T.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVendor_T
            // 
            this.lblVendor_T.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVendor_T.AutoSize = true;
            this.lblVendor_T.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblVendor_T.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblVendor_T.Location = new System.Drawing.Point(163, 45);
            this.lblVendor_T.Name = "lblVendor_T";
            this.lblVendor_T.Size = new System.Drawing.Size(94, 25);
            this.lblVendor_T.TabIndex = 3;
            this.lblVendor_T.Text = "Vendor";
            this.lblVendor_T.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProdCode_T
            // 
            this.lblProdCode_T.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProdCode_T.AutoSize = true;
            this.lblProdCode_T.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblProdCode_T.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblProdCode_T.Location = new System.Drawing.Point(437, 20);
            this.lblProdCode_T.Name = "lblProdCode_T";
            this.lblProdCode_T.Size = new System.Drawing.Size(94, 25);
            this.lblProdCode_T.TabIndex = 3;
            this.lblProdCode_T.Text = "ProductCode";
            this.lblProdCode_T.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblModule_T
            // 
            this.lblModule_T.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblModule_T.AutoSize = true;
            this.lblModule_T.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblModule_T.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblModule_T.Location = new System.Drawing.Point(163, 20);
            this.lblModule_T.Name = "lblModule_T";
            this.lblModule_T.Size = new System.Drawing.Size(94, 25);
            this.lblModule_T.TabIndex = 3;
            this.lblModule_T.Text = "Product";
            this.lblModule_T.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabFmmu
            // 
            this.tabFmmu.Controls.Add(this.tlpFmmuSm);
            this.tabFmmu.Location = new System.Drawing.Point(4, 22);
            this.tabFmmu.Name = "tabFmmu";
            this.tabFmmu.Padding = new System.Windows.Forms.Padding(3);
            this.tabFmmu.Size = new System.Drawing.Size(715, 546);
            this.tabFmmu.TabIndex = 1;
            this.tabFmmu.Text = "FMMU / SM";
            this.tabFmmu.UseVisualStyleBackColor = true;
            // 
            // tlpFmmuSm
            // 
            this.tlpFmmuSm.ColumnCount = 1;
            this.tlpFmmuSm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFmmuSm.Controls.Add(this.lblFmmu, 0, 0);
            this.tlpFmmuSm.Controls.Add(this.lblSM, 0, 2);
            this.tlpFmmuSm.Controls.Add(this.lvwFMMU, 0, 1);
            this.tlpFmmuSm.Controls.Add(this.lvwSM, 0, 3);
            this.tlpFmmuSm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFmmuSm.Location = new System.Drawing.Point(3, 3);
            this.tlpFmmuSm.Name = "tlpFmmuSm";
            this.tlpFmmuSm.RowCount = 4;
            this.tlpFmmuSm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFmmuSm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFmmuSm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFmmuSm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFmmuSm.Size = new System.Drawing.Size(709, 540);
            this.tlpFmmuSm.TabIndex = 0;
            // 
            // lblFmmu
            // 
            this.lblFmmu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFmmu.AutoSize = true;
            this.lblFmmu.Location = new System.Drawing.Point(3, 0);
            this.lblFmmu.Name = "lblFmmu";
            this.lblFmmu.Size = new System.Drawing.Size(50, 20);
            this.lblFmmu.TabIndex = 0;
            this.lblFmmu.Text = "  FMMU";
            this.lblFmmu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSM
            // 
            this.lblSM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSM.AutoSize = true;
            this.lblSM.Location = new System.Drawing.Point(3, 270);
            this.lblSM.Name = "lblSM";
            this.lblSM.Size = new System.Drawing.Size(32, 20);
            this.lblSM.TabIndex = 0;
            this.lblSM.Text = "  SM";
            this.lblSM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvwFMMU
            // 
            this.lvwFMMU.AllowReorder = true;
            this.lvwFMMU.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader31,
            this.columnHeader32,
            this.columnHeader33,
            this.columnHeader34,
            this.columnHeader35,
            this.columnHeader40});
            this.lvwFMMU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwFMMU.FullRowSelect = true;
            this.lvwFMMU.GridLines = true;
            this.lvwFMMU.HideSelection = false;
            this.lvwFMMU.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwFMMU.Location = new System.Drawing.Point(3, 23);
            this.lvwFMMU.Name = "lvwFMMU";
            this.lvwFMMU.Size = new System.Drawing.Size(703, 244);
            this.lvwFMMU.TabIndex = 1;
            this.lvwFMMU.UseCompatibleStateImageBehavior = false;
            this.lvwFMMU.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Width = 0;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "L Start";
            this.columnHeader30.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader30.Width = 80;
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "Length";
            this.columnHeader31.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader31.Width = 80;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "L EndBit";
            this.columnHeader32.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader32.Width = 80;
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "P Start";
            this.columnHeader33.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader33.Width = 80;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "Type";
            this.columnHeader34.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader34.Width = 80;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "Activate";
            this.columnHeader35.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader35.Width = 80;
            // 
            // columnHeader40
            // 
            this.columnHeader40.Text = "SM";
            this.columnHeader40.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader40.Width = 80;
            // 
            // lvwSM
            // 
            this.lvwSM.AllowReorder = true;
            this.lvwSM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader36,
            this.columnHeader37,
            this.columnHeader38,
            this.columnHeader39,
            this.columnHeader41,
            this.columnHeader42,
            this.columnHeader43,
            this.columnHeader44,
            this.columnHeader45,
            this.columnHeader46});
            this.lvwSM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSM.FullRowSelect = true;
            this.lvwSM.GridLines = true;
            this.lvwSM.HideSelection = false;
            this.lvwSM.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwSM.Location = new System.Drawing.Point(3, 293);
            this.lvwSM.Name = "lvwSM";
            this.lvwSM.Size = new System.Drawing.Size(703, 244);
            this.lvwSM.TabIndex = 1;
            this.lvwSM.UseCompatibleStateImageBehavior = false;
            this.lvwSM.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader36
            // 
            this.columnHeader36.Width = 0;
            // 
            // columnHeader37
            // 
            this.columnHeader37.Text = "Start";
            this.columnHeader37.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader38
            // 
            this.columnHeader38.Text = "Length";
            this.columnHeader38.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader39
            // 
            this.columnHeader39.Text = "ActByte";
            this.columnHeader39.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader41
            // 
            this.columnHeader41.Text = "Buffer";
            this.columnHeader41.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader42
            // 
            this.columnHeader42.Text = "Access";
            this.columnHeader42.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader43
            // 
            this.columnHeader43.Text = "IntToECAT";
            this.columnHeader43.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader43.Width = 80;
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "IntToPDI";
            this.columnHeader44.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader44.Width = 80;
            // 
            // columnHeader45
            // 
            this.columnHeader45.Text = "WDTrigger";
            this.columnHeader45.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader45.Width = 80;
            // 
            // columnHeader46
            // 
            this.columnHeader46.Text = "Enable";
            this.columnHeader46.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblGroup
            // 
            this.lblGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(263, 70);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(168, 25);
            this.lblGroup.TabIndex = 4;
            this.lblGroup.Text = "label1";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProduct
            // 
            this.lblProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point(263, 20);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(168, 25);
            this.lblProduct.TabIndex = 4;
            this.lblProduct.Text = "label1";
            this.lblProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVendor
            // 
            this.lblVendor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVendor.AutoSize = true;
            this.lblVendor.Location = new System.Drawing.Point(263, 45);
            this.lblVendor.Name = "lblVendor";
            this.lblVendor.Size = new System.Drawing.Size(168, 25);
            this.lblVendor.TabIndex = 4;
            this.lblVendor.Text = "label1";
            this.lblVendor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVendorID_T
            // 
            this.lblVendorID_T.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVendorID_T.AutoSize = true;
            this.lblVendorID_T.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblVendorID_T.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblVendorID_T.Location = new System.Drawing.Point(437, 45);
            this.lblVendorID_T.Name = "lblVendorID_T";
            this.lblVendorID_T.Size = new System.Drawing.Size(94, 25);
            this.lblVendorID_T.TabIndex = 3;
            this.lblVendorID_T.Text = "VendorID";
            this.lblVendorID_T.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRevisionNo_T
            // 
            this.lblRevisionNo_T.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRevisionNo_T.AutoSize = true;
            this.lblRevisionNo_T.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblRevisionNo_T.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRevisionNo_T.Location = new System.Drawing.Point(437, 70);
            this.lblRevisionNo_T.Name = "lblRevisionNo_T";
            this.lblRevisionNo_T.Size = new System.Drawing.Size(94, 25);
            this.lblRevisionNo_T.TabIndex = 3;
            this.lblRevisionNo_T.Text = "RevisionNo";
            this.lblRevisionNo_T.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProdCode
            // 
            this.lblProdCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProdCode.AutoSize = true;
            this.lblProdCode.Location = new System.Drawing.Point(537, 20);
            this.lblProdCode.Name = "lblProdCode";
            this.lblProdCode.Size = new System.Drawing.Size(169, 25);
            this.lblProdCode.TabIndex = 4;
            this.lblProdCode.Text = "label1";
            this.lblProdCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVendorID
            // 
            this.lblVendorID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVendorID.AutoSize = true;
            this.lblVendorID.Location = new System.Drawing.Point(537, 45);
            this.lblVendorID.Name = "lblVendorID";
            this.lblVendorID.Size = new System.Drawing.Size(169, 25);
            this.lblVendorID.TabIndex = 4;
            this.lblVendorID.Text = "label1";
            this.lblVendorID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRevisionNo
            // 
            this.lblRevisionNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRevisionNo.AutoSize = true;
            this.lblRevisionNo.Location = new System.Drawing.Point(537, 70);
            this.lblRevisionNo.Name = "lblRevisionNo";
            this.lblRevisionNo.Size = new System.Drawing.Size(169, 25);
            this.lblRevisionNo.TabIndex = 4;
            this.lblRevisionNo.Text = "label1";
            this.lblRevisionNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // formConfig_SlaveInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(723, 572);
            this.Controls.Add(this.tabSlaveInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formConfig_SlaveInfo";
            this.Text = "formConfig_SlaveInfo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formConfig_SlaveInfo_FormClosing);
            this.tabSlaveInfo.ResumeLayout(false);
            this.tabProperty.ResumeLayout(false);
            this.tlpSlaveInfo.ResumeLayout(false);
            this.tlpSlaveInfo.PerformLayout();
            this.tabFmmu.ResumeLayout(false);
            this.tlpFmmuSm.ResumeLayout(false);
            this.tlpFmmuSm.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabSlaveInfo;
        private System.Windows.Forms.TabPage tabProperty;
        private WelredexControl.MyPropertyGrid pgItem;
        private System.Windows.Forms.TabPage tabFmmu;
        private System.Windows.Forms.TableLayoutPanel tlpFmmuSm;
        private System.Windows.Forms.Label lblFmmu;
        private System.Windows.Forms.Label lblSM;
        private WelredexControl.MyListView lvwFMMU;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.ColumnHeader columnHeader34;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.ColumnHeader columnHeader40;
        private WelredexControl.MyListView lvwSM;
        private System.Windows.Forms.ColumnHeader columnHeader36;
        private System.Windows.Forms.ColumnHeader columnHeader37;
        private System.Windows.Forms.ColumnHeader columnHeader38;
        private System.Windows.Forms.ColumnHeader columnHeader39;
        private System.Windows.Forms.ColumnHeader columnHeader41;
        private System.Windows.Forms.ColumnHeader columnHeader42;
        private System.Windows.Forms.ColumnHeader columnHeader43;
        private System.Windows.Forms.ColumnHeader columnHeader44;
        private System.Windows.Forms.ColumnHeader columnHeader45;
        private System.Windows.Forms.ColumnHeader columnHeader46;
        private System.Windows.Forms.TableLayoutPanel tlpSlaveInfo;
        private WelredexControl.MyCheckBox chkApplyAll;
        private System.Windows.Forms.Panel pnlImage;
        private System.Windows.Forms.Label lblGroup_T;
        private System.Windows.Forms.Label lblVendor_T;
        private System.Windows.Forms.Label lblModule_T;
        private System.Windows.Forms.Label lblProdCode_T;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblVendor;
        private System.Windows.Forms.Label lblVendorID_T;
        private System.Windows.Forms.Label lblRevisionNo_T;
        private System.Windows.Forms.Label lblProdCode;
        private System.Windows.Forms.Label lblVendorID;
        private System.Windows.Forms.Label lblRevisionNo;
    }
}
