namespace MotionBuilder4
{
    partial class formFirmUp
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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] { "Type", "Type", "typeValue" }, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] { "Current Ver.", "Current Ver.", "version" }, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] { "", "Loaded Ver.", "version" }, -1);
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.btnLoad = new System.Windows.Forms.Button();
            this.lvwList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.chItem = new System.Windows.Forms.ColumnHeader();
            this.chVal = new System.Windows.Forms.ColumnHeader();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnVerify = new System.Windows.Forms.Button();
            this.btnErase = new System.Windows.Forms.Button();
            this.pgbDown = new System.Windows.Forms.ProgressBar();
            this.lblState = new System.Windows.Forms.Label();
            this.btnUpload = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.t_EtherCAT = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.BackColor = System.Drawing.Color.SteelBlue;
            this.tlpMenu.SetColumnSpan(this.btnLoad, 2);
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLoad.ForeColor = System.Drawing.Color.White;
            this.btnLoad.Location = new System.Drawing.Point(3, 3);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(235, 44);
            this.btnLoad.TabIndex = 0;
            this.btnLoad.Text = "File Load";
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // lvwList
            // 
            this.lvwList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.chItem,
            this.chVal});
            this.lvwList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwList.GridLines = true;
            this.lvwList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.lvwList.Location = new System.Drawing.Point(0, 0);
            this.lvwList.Name = "lvwList";
            this.lvwList.Size = new System.Drawing.Size(278, 329);
            this.lvwList.TabIndex = 1;
            this.lvwList.UseCompatibleStateImageBehavior = false;
            this.lvwList.View = System.Windows.Forms.View.Details;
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
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.lvwList);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tlpMenu);
            this.scMain.Size = new System.Drawing.Size(523, 329);
            this.scMain.SplitterDistance = 278;
            this.scMain.TabIndex = 2;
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
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMenu.Size = new System.Drawing.Size(241, 329);
            this.tlpMenu.TabIndex = 3;
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.ForeColor = System.Drawing.Color.Navy;
            this.btnDown.Image = global::MotionBuilder4.Properties.Resources.DSP_DownLoad;
            this.btnDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDown.Location = new System.Drawing.Point(3, 172);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(114, 74);
            this.btnDown.TabIndex = 1;
            this.btnDown.Text = "Download";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnVerify
            // 
            this.btnVerify.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVerify.BackColor = System.Drawing.Color.Transparent;
            this.btnVerify.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnVerify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerify.ForeColor = System.Drawing.Color.Navy;
            this.btnVerify.Image = global::MotionBuilder4.Properties.Resources.DSP_Compare;
            this.btnVerify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerify.Location = new System.Drawing.Point(3, 252);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(114, 74);
            this.btnVerify.TabIndex = 1;
            this.btnVerify.Text = "Verify      ";
            this.btnVerify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVerify.UseVisualStyleBackColor = false;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // btnErase
            // 
            this.btnErase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnErase.BackColor = System.Drawing.Color.Transparent;
            this.btnErase.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnErase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnErase.ForeColor = System.Drawing.Color.Navy;
            this.btnErase.Image = global::MotionBuilder4.Properties.Resources.DSP_Erase;
            this.btnErase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnErase.Location = new System.Drawing.Point(123, 252);
            this.btnErase.Name = "btnErase";
            this.btnErase.Size = new System.Drawing.Size(115, 74);
            this.btnErase.TabIndex = 1;
            this.btnErase.Text = "Erase      ";
            this.btnErase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnErase.UseVisualStyleBackColor = false;
            this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
            // 
            // pgbDown
            // 
            this.pgbDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMenu.SetColumnSpan(this.pgbDown, 2);
            this.pgbDown.Location = new System.Drawing.Point(3, 162);
            this.pgbDown.Name = "pgbDown";
            this.pgbDown.Size = new System.Drawing.Size(235, 4);
            this.pgbDown.TabIndex = 2;
            // 
            // lblState
            // 
            this.lblState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblState.AutoSize = true;
            this.tlpMenu.SetColumnSpan(this.lblState, 2);
            this.lblState.ForeColor = System.Drawing.Color.Navy;
            this.lblState.Location = new System.Drawing.Point(3, 129);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(235, 30);
            this.lblState.TabIndex = 3;
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpload.ForeColor = System.Drawing.Color.Navy;
            this.btnUpload.Image = global::MotionBuilder4.Properties.Resources.DSP_Upload;
            this.btnUpload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpload.Location = new System.Drawing.Point(123, 172);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(115, 74);
            this.btnUpload.TabIndex = 1;
            this.btnUpload.Text = "Upload     ";
            this.btnUpload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoSize = true;
            this.tlpMenu.SetColumnSpan(this.lblTitle, 2);
            this.lblTitle.Location = new System.Drawing.Point(3, 99);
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
            // formFirmUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(523, 329);
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formFirmUp";
            this.Text = "Firmware Updater";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formFirmUp_FormClosing);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.ListView lvwList;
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
    }
}
