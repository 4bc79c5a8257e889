namespace MotionBuilder4
{
    partial class formDevList
    {
        public System.Windows.Forms.TreeView tvwDevList;
        private System.Windows.Forms.SplitContainer scDeviceList;
        private System.Windows.Forms.ColumnHeader Item;
        private System.Windows.Forms.ColumnHeader Details;
        private System.Windows.Forms.ColumnHeader Compatibility;
        public System.Windows.Forms.ListView lvwVersion;
        private System.Windows.Forms.ColumnHeader No;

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
            this.scDeviceList = new System.Windows.Forms.SplitContainer();
            this.lvwVersion = new System.Windows.Forms.ListView();
            this.No = new System.Windows.Forms.ColumnHeader();
            this.Item = new System.Windows.Forms.ColumnHeader();
            this.Details = new System.Windows.Forms.ColumnHeader();
            this.Compatibility = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.scDeviceList)).BeginInit();
            this.scDeviceList.Panel2.SuspendLayout();
            this.scDeviceList.SuspendLayout();
            this.SuspendLayout();
            // 
            // scDeviceList
            // 
            this.scDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scDeviceList.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scDeviceList.IsSplitterFixed = true;
            this.scDeviceList.Location = new System.Drawing.Point(0, 0);
            this.scDeviceList.MinimumSize = new System.Drawing.Size(0, 250);
            this.scDeviceList.Name = "scDeviceList";
            this.scDeviceList.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scDeviceList.Panel1.MouseHover += new System.EventHandler(this.formDevList_MouseHover);
            this.scDeviceList.Panel1MinSize = 100;
            this.scDeviceList.Panel2.Controls.Add(this.lvwVersion);
            this.scDeviceList.Panel2MinSize = 140;
            this.scDeviceList.Size = new System.Drawing.Size(284, 466);
            this.scDeviceList.SplitterDistance = 300;
            this.scDeviceList.TabIndex = 0;
            // 
            // lvwVersion
            // 
            this.lvwVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvwVersion.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.No,
            this.Item,
            this.Details,
            this.Compatibility});
            this.lvwVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwVersion.FullRowSelect = true;
            this.lvwVersion.GridLines = true;
            this.lvwVersion.Location = new System.Drawing.Point(0, 0);
            this.lvwVersion.Name = "lvwVersion";
            this.lvwVersion.Size = new System.Drawing.Size(284, 162);
            this.lvwVersion.TabIndex = 0;
            this.lvwVersion.UseCompatibleStateImageBehavior = false;
            this.lvwVersion.View = System.Windows.Forms.View.Details;
            this.lvwVersion.Click += new System.EventHandler(this.lvwVersion_Click);
            // 
            // No
            // 
            this.No.Text = "No";
            this.No.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.No.Width = 0;
            // 
            // Item
            // 
            this.Item.Text = "Item";
            this.Item.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Item.Width = 100;
            // 
            // Details
            // 
            this.Details.Text = "Details";
            this.Details.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Details.Width = 80;
            // 
            // Compatibility
            // 
            this.Compatibility.Text = "Compatibility";
            this.Compatibility.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Compatibility.Width = 100;
            // 
            // formDevList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(284, 466);
            this.Controls.Add(this.scDeviceList);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formDevList";
            this.Tag = "0";
            this.Text = " Device List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DevList_FormClosing);
            this.MouseHover += new System.EventHandler(this.formDevList_MouseHover);
            this.scDeviceList.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDeviceList)).EndInit();
            this.scDeviceList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
