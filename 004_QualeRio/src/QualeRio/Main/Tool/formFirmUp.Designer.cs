namespace QualeRio.Main.Tool
{
    partial class formFirmUp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            "Type",
            "Type",
            "typeValue"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Current Ver.",
            "Current Ver.",
            "version"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "Loaded Ver.",
            "version"}, -1);
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.btnLoad = new System.Windows.Forms.Button();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.lvwItem = new WelredexControl.MyListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.chItem = new System.Windows.Forms.ColumnHeader();
            this.chVal = new System.Windows.Forms.ColumnHeader();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnVerify = new System.Windows.Forms.Button();
            this.btnErase = new System.Windows.Forms.Button();
            this.pgbDown = new System.Windows.Forms.ProgressBar();
            this.lblState = new System.Windows.Forms.Label();
            this.btnUpload = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.t_EtherCAT = new System.Windows.Forms.Timer(this.components);
            this.scList = new System.Windows.Forms.SplitContainer();
            this.tvwDevice = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scList)).BeginInit();
            this.scList.Panel1.SuspendLayout();
            this.scList.Panel2.SuspendLayout();
            this.scList.SuspendLayout();
            this.SuspendLayout();
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.BackColor = System.Drawing.Color.White;
            this.tlpMenu.SetColumnSpan(this.btnLoad, 2);
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLoad.ForeColor = System.Drawing.Color.DimGray;
            this.btnLoad.Image = global::QualeRio.Properties.Resources.Point_Reset;
            this.btnLoad.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnLoad.Location = new System.Drawing.Point(3, 3);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(235, 59);
            this.btnLoad.TabIndex = 0;
            this.btnLoad.Text = "File Load";
            this.btnLoad.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scMain.Location = new System.Drawing.Point(6, 6);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.scList);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tlpMenu);
            this.scMain.Size = new System.Drawing.Size(511, 356);
            this.scMain.SplitterDistance = 266;
            this.scMain.TabIndex = 2;
            // 
            // lvwItem
            // 
            this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.chItem,
            this.chVal});
            this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwItem.GridLines = true;
            this.lvwItem.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.lvwItem.Location = new System.Drawing.Point(0, 0);
            this.lvwItem.Name = "lvwItem";
            this.lvwItem.Size = new System.Drawing.Size(266, 273);
            this.lvwItem.TabIndex = 1;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 0;
            // 
            // chItem
            // 
            this.chItem.Text = "Item";
            this.chItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chItem.Width = 120;
            // 
            // chVal
            // 
            this.chVal.Text = "Value";
            this.chVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chVal.Width = 130;
            // 
            // tlpMenu
            // 
            this.tlpMenu.BackColor = System.Drawing.Color.White;
            this.tlpMenu.ColumnCount = 2;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMenu.Controls.Add(this.btnLoad, 0, 0);
            this.tlpMenu.Controls.Add(this.btnDown, 0, 5);
            this.tlpMenu.Controls.Add(this.btnVerify, 0, 6);
            this.tlpMenu.Controls.Add(this.btnErase, 1, 6);
            this.tlpMenu.Controls.Add(this.pgbDown, 0, 4);
            this.tlpMenu.Controls.Add(this.lblState, 0, 3);
            this.tlpMenu.Controls.Add(this.btnUpload, 1, 5);
            this.tlpMenu.Controls.Add(this.lblTitle, 0, 2);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 7;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpMenu.Size = new System.Drawing.Size(241, 356);
            this.tlpMenu.TabIndex = 3;
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDown.ForeColor = System.Drawing.Color.DimGray;
            this.btnDown.Image = global::QualeRio.Properties.Resources.Tool2_DSP;
            this.btnDown.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDown.Location = new System.Drawing.Point(3, 219);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(114, 64);
            this.btnDown.TabIndex = 1;
            this.btnDown.Text = "Download";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnVerify
            // 
            this.btnVerify.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVerify.BackColor = System.Drawing.Color.Transparent;
            this.btnVerify.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnVerify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVerify.ForeColor = System.Drawing.Color.DimGray;
            this.btnVerify.Image = global::QualeRio.Properties.Resources.DSP_Verify;
            this.btnVerify.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnVerify.Location = new System.Drawing.Point(3, 289);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(114, 64);
            this.btnVerify.TabIndex = 1;
            this.btnVerify.Text = "Verify";
            this.btnVerify.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnVerify.UseVisualStyleBackColor = false;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // btnErase
            // 
            this.btnErase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnErase.BackColor = System.Drawing.Color.Transparent;
            this.btnErase.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnErase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnErase.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnErase.ForeColor = System.Drawing.Color.DimGray;
            this.btnErase.Image = global::QualeRio.Properties.Resources.DSP_Erase;
            this.btnErase.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnErase.Location = new System.Drawing.Point(123, 289);
            this.btnErase.Name = "btnErase";
            this.btnErase.Size = new System.Drawing.Size(115, 64);
            this.btnErase.TabIndex = 1;
            this.btnErase.Text = "Erase";
            this.btnErase.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnErase.UseVisualStyleBackColor = false;
            this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
            // 
            // pgbDown
            // 
            this.pgbDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMenu.SetColumnSpan(this.pgbDown, 2);
            this.pgbDown.Location = new System.Drawing.Point(3, 209);
            this.pgbDown.Name = "pgbDown";
            this.pgbDown.Size = new System.Drawing.Size(235, 4);
            this.pgbDown.TabIndex = 2;
            // 
            // lblState
            // 
            this.lblState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblState.AutoSize = true;
            this.tlpMenu.SetColumnSpan(this.lblState, 2);
            this.lblState.ForeColor = System.Drawing.Color.Navy;
            this.lblState.Location = new System.Drawing.Point(3, 176);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(235, 30);
            this.lblState.TabIndex = 3;
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpload.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpload.ForeColor = System.Drawing.Color.DimGray;
            this.btnUpload.Image = global::QualeRio.Properties.Resources.DSP_Upload;
            this.btnUpload.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpload.Location = new System.Drawing.Point(123, 219);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(115, 64);
            this.btnUpload.TabIndex = 1;
            this.btnUpload.Text = "Upload";
            this.btnUpload.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoSize = true;
            this.tlpMenu.SetColumnSpan(this.lblTitle, 2);
            this.lblTitle.Location = new System.Drawing.Point(3, 146);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(235, 30);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t_EtherCAT
            // 
            this.t_EtherCAT.Interval = 10;
            this.t_EtherCAT.Tick += new System.EventHandler(this.t_EtherCAT_Tick);
            // 
            // scList
            // 
            this.scList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scList.Location = new System.Drawing.Point(0, 0);
            this.scList.Name = "scList";
            this.scList.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scList.Panel1
            // 
            this.scList.Panel1.Controls.Add(this.tvwDevice);
            // 
            // scList.Panel2
            // 
            this.scList.Panel2.Controls.Add(this.lvwItem);
            this.scList.Size = new System.Drawing.Size(266, 356);
            this.scList.SplitterDistance = 79;
            this.scList.TabIndex = 3;
            // 
            // tvwDevice
            // 
            this.tvwDevice.CheckBoxes = true;
            this.tvwDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwDevice.Location = new System.Drawing.Point(0, 0);
            this.tvwDevice.Name = "tvwDevice";
            this.tvwDevice.Size = new System.Drawing.Size(266, 79);
            this.tvwDevice.TabIndex = 3;
            this.tvwDevice.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwDevice_AfterSelect);
            // 
            // formFirmUp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(523, 368);
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formFirmUp";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " Firmware Updater";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formFirmUp_FormClosing);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.scList.Panel1.ResumeLayout(false);
            this.scList.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scList)).EndInit();
            this.scList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.Button btnLoad;
        private WelredexControl.MyListView lvwItem;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader chItem;
        private System.Windows.Forms.ColumnHeader chVal;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.ProgressBar pgbDown;
        private System.Windows.Forms.Button btnVerify;
        private System.Windows.Forms.Button btnErase;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Timer t_EtherCAT;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.SplitContainer scList;
        private System.Windows.Forms.TreeView tvwDevice;
    }
}
