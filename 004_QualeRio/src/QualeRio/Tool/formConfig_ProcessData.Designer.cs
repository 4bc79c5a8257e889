namespace QualeRio.Tool
{
    partial class formConfig_ProcessData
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
            this.tlpProcessData = new System.Windows.Forms.TableLayoutPanel();
            this.lvwPdoAssign = new WelredexControl.MyListView();
            this.chNo_Assign = new System.Windows.Forms.ColumnHeader();
            this.chPdo_Assign = new System.Windows.Forms.ColumnHeader();
            this.chPdo_Assign_Excluded = new System.Windows.Forms.ColumnHeader();
            this.cmsIoType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nONEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblPdoAssign = new System.Windows.Forms.Label();
            this.lvwPdoList = new WelredexControl.MyListView();
            this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader53 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader54 = new System.Windows.Forms.ColumnHeader();
            this.lvwSyncManager = new WelredexControl.MyListView();
            this.chNo_SM = new System.Windows.Forms.ColumnHeader();
            this.chSM_SM = new System.Windows.Forms.ColumnHeader();
            this.chSize_SM = new System.Windows.Forms.ColumnHeader();
            this.chType_SM = new System.Windows.Forms.ColumnHeader();
            this.lblPdoList = new System.Windows.Forms.Label();
            this.lblSyncManager = new System.Windows.Forms.Label();
            this.lvwPdoContent = new WelredexControl.MyListView();
            this.columnHeader55 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader56 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader57 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader59 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader60 = new System.Windows.Forms.ColumnHeader();
            this.cmsPdoList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pDOItemListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblPdoContents = new System.Windows.Forms.Label();
            this.chkApplyAll = new System.Windows.Forms.CheckBox();
            this.tlpProcessData.SuspendLayout();
            this.cmsIoType.SuspendLayout();
            this.cmsPdoList.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpProcessData
            // 
            this.tlpProcessData.ColumnCount = 2;
            this.tlpProcessData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpProcessData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpProcessData.Controls.Add(this.lvwPdoAssign, 0, 3);
            this.tlpProcessData.Controls.Add(this.lblPdoAssign, 0, 2);
            this.tlpProcessData.Controls.Add(this.lvwPdoList, 1, 1);
            this.tlpProcessData.Controls.Add(this.lvwSyncManager, 0, 1);
            this.tlpProcessData.Controls.Add(this.lblPdoList, 1, 0);
            this.tlpProcessData.Controls.Add(this.lblSyncManager, 0, 0);
            this.tlpProcessData.Controls.Add(this.lvwPdoContent, 1, 3);
            this.tlpProcessData.Controls.Add(this.lblPdoContents, 1, 2);
            this.tlpProcessData.Controls.Add(this.chkApplyAll, 0, 4);
            this.tlpProcessData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpProcessData.Location = new System.Drawing.Point(0, 0);
            this.tlpProcessData.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.tlpProcessData.Name = "tlpProcessData";
            this.tlpProcessData.RowCount = 5;
            this.tlpProcessData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpProcessData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tlpProcessData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpProcessData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpProcessData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpProcessData.Size = new System.Drawing.Size(754, 700);
            this.tlpProcessData.TabIndex = 4;
            // 
            // lvwPdoAssign
            // 
            this.lvwPdoAssign.AllowReorder = true;
            this.lvwPdoAssign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwPdoAssign.CheckBoxes = true;
            this.lvwPdoAssign.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNo_Assign,
            this.chPdo_Assign,
            this.chPdo_Assign_Excluded});
            this.lvwPdoAssign.ContextMenuStrip = this.cmsIoType;
            this.lvwPdoAssign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwPdoAssign.FullRowSelect = true;
            this.lvwPdoAssign.GridLines = true;
            this.lvwPdoAssign.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwPdoAssign.HideSelection = false;
            this.lvwPdoAssign.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwPdoAssign.Location = new System.Drawing.Point(3, 391);
            this.lvwPdoAssign.Name = "lvwPdoAssign";
            this.lvwPdoAssign.Size = new System.Drawing.Size(295, 278);
            this.lvwPdoAssign.TabIndex = 2;
            this.lvwPdoAssign.UseCompatibleStateImageBehavior = false;
            this.lvwPdoAssign.View = System.Windows.Forms.View.Details;
            this.lvwPdoAssign.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lvwPdoAssign_ItemCheck);
            this.lvwPdoAssign.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvwPdoAssign_ItemChecked);
            this.lvwPdoAssign.Click += new System.EventHandler(this.lvwPdoAssign_Click);
            // 
            // chNo_Assign
            // 
            this.chNo_Assign.Text = "";
            this.chNo_Assign.Width = 25;
            // 
            // chPdo_Assign
            // 
            this.chPdo_Assign.Text = "PDO";
            this.chPdo_Assign.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chPdo_Assign.Width = 80;
            // 
            // chPdo_Assign_Excluded
            // 
            this.chPdo_Assign_Excluded.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chPdo_Assign_Excluded.Width = 180;
            // 
            // cmsIoType
            // 
            this.cmsIoType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dIToolStripMenuItem,
            this.dOToolStripMenuItem,
            this.aIToolStripMenuItem,
            this.aOToolStripMenuItem,
            this.nONEToolStripMenuItem});
            this.cmsIoType.Name = "cmsIoType";
            this.cmsIoType.Size = new System.Drawing.Size(181, 136);
            // 
            // dIToolStripMenuItem
            // 
            this.dIToolStripMenuItem.Name = "dIToolStripMenuItem";
            this.dIToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.dIToolStripMenuItem.Text = "NONE";
            // 
            // dOToolStripMenuItem
            // 
            this.dOToolStripMenuItem.Name = "dOToolStripMenuItem";
            this.dOToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.dOToolStripMenuItem.Text = "DI";
            this.dOToolStripMenuItem.Click += new System.EventHandler(this.ioTypeToolStripMenuItem_Click);
            // 
            // aIToolStripMenuItem
            // 
            this.aIToolStripMenuItem.Name = "aIToolStripMenuItem";
            this.aIToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aIToolStripMenuItem.Text = "DO";
            // 
            // aOToolStripMenuItem
            // 
            this.aOToolStripMenuItem.Name = "aOToolStripMenuItem";
            this.aOToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aOToolStripMenuItem.Text = "AI";
            // 
            // nONEToolStripMenuItem
            // 
            this.nONEToolStripMenuItem.Name = "nONEToolStripMenuItem";
            this.nONEToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.nONEToolStripMenuItem.Text = "AO";
            // 
            // lblPdoAssign
            // 
            this.lblPdoAssign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPdoAssign.AutoSize = true;
            this.lblPdoAssign.Font = new System.Drawing.Font("굴림", 9F);
            this.lblPdoAssign.ForeColor = System.Drawing.Color.Black;
            this.lblPdoAssign.Location = new System.Drawing.Point(3, 368);
            this.lblPdoAssign.Name = "lblPdoAssign";
            this.lblPdoAssign.Size = new System.Drawing.Size(101, 20);
            this.lblPdoAssign.TabIndex = 1;
            this.lblPdoAssign.Text = "PDO Assignment";
            this.lblPdoAssign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvwPdoList
            // 
            this.lvwPdoList.AllowReorder = true;
            this.lvwPdoList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwPdoList.CheckBoxes = true;
            this.lvwPdoList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader50,
            this.columnHeader51,
            this.columnHeader52,
            this.columnHeader53,
            this.columnHeader54});
            this.lvwPdoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwPdoList.FullRowSelect = true;
            this.lvwPdoList.GridLines = true;
            this.lvwPdoList.HideSelection = false;
            this.lvwPdoList.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwPdoList.Location = new System.Drawing.Point(304, 23);
            this.lvwPdoList.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.lvwPdoList.Name = "lvwPdoList";
            this.lvwPdoList.Size = new System.Drawing.Size(447, 330);
            this.lvwPdoList.TabIndex = 0;
            this.lvwPdoList.UseCompatibleStateImageBehavior = false;
            this.lvwPdoList.View = System.Windows.Forms.View.Details;
            this.lvwPdoList.Click += new System.EventHandler(this.lvwPdoList_Click);
            // 
            // columnHeader50
            // 
            this.columnHeader50.Text = "";
            this.columnHeader50.Width = 0;
            // 
            // columnHeader51
            // 
            this.columnHeader51.Text = "Index";
            this.columnHeader51.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader51.Width = 70;
            // 
            // columnHeader52
            // 
            this.columnHeader52.Text = "Size";
            this.columnHeader52.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader52.Width = 39;
            // 
            // columnHeader53
            // 
            this.columnHeader53.Text = "Name";
            this.columnHeader53.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader53.Width = 160;
            // 
            // columnHeader54
            // 
            this.columnHeader54.Text = "SM";
            this.columnHeader54.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader54.Width = 40;
            // 
            // lvwSyncManager
            // 
            this.lvwSyncManager.AllowReorder = true;
            this.lvwSyncManager.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwSyncManager.CheckBoxes = true;
            this.lvwSyncManager.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNo_SM,
            this.chSM_SM,
            this.chSize_SM,
            this.chType_SM});
            this.lvwSyncManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSyncManager.FullRowSelect = true;
            this.lvwSyncManager.GridLines = true;
            this.lvwSyncManager.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwSyncManager.HideSelection = false;
            this.lvwSyncManager.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwSyncManager.Location = new System.Drawing.Point(3, 23);
            this.lvwSyncManager.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.lvwSyncManager.Name = "lvwSyncManager";
            this.lvwSyncManager.Size = new System.Drawing.Size(295, 330);
            this.lvwSyncManager.TabIndex = 0;
            this.lvwSyncManager.UseCompatibleStateImageBehavior = false;
            this.lvwSyncManager.View = System.Windows.Forms.View.Details;
            this.lvwSyncManager.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lvwSyncManager_ItemCheck);
            this.lvwSyncManager.Click += new System.EventHandler(this.lvwSyncManager_Click);
            // 
            // chNo_SM
            // 
            this.chNo_SM.Text = "";
            this.chNo_SM.Width = 25;
            // 
            // chSM_SM
            // 
            this.chSM_SM.Text = "SM";
            this.chSM_SM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chSM_SM.Width = 50;
            // 
            // chSize_SM
            // 
            this.chSize_SM.Text = "Size";
            this.chSize_SM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chSize_SM.Width = 40;
            // 
            // chType_SM
            // 
            this.chType_SM.Text = "Type";
            this.chType_SM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chType_SM.Width = 160;
            // 
            // lblPdoList
            // 
            this.lblPdoList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPdoList.AutoSize = true;
            this.lblPdoList.Font = new System.Drawing.Font("굴림", 9F);
            this.lblPdoList.ForeColor = System.Drawing.Color.Black;
            this.lblPdoList.Location = new System.Drawing.Point(304, 0);
            this.lblPdoList.Name = "lblPdoList";
            this.lblPdoList.Size = new System.Drawing.Size(54, 20);
            this.lblPdoList.TabIndex = 1;
            this.lblPdoList.Text = "PDO List";
            this.lblPdoList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSyncManager
            // 
            this.lblSyncManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSyncManager.AutoSize = true;
            this.lblSyncManager.Font = new System.Drawing.Font("굴림", 9F);
            this.lblSyncManager.ForeColor = System.Drawing.Color.Black;
            this.lblSyncManager.Location = new System.Drawing.Point(3, 0);
            this.lblSyncManager.Name = "lblSyncManager";
            this.lblSyncManager.Size = new System.Drawing.Size(84, 20);
            this.lblSyncManager.TabIndex = 1;
            this.lblSyncManager.Text = "SyncManager";
            this.lblSyncManager.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvwPdoContent
            // 
            this.lvwPdoContent.AllowReorder = true;
            this.lvwPdoContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwPdoContent.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader55,
            this.columnHeader56,
            this.columnHeader57,
            this.columnHeader59,
            this.columnHeader60});
            this.lvwPdoContent.ContextMenuStrip = this.cmsPdoList;
            this.lvwPdoContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwPdoContent.FullRowSelect = true;
            this.lvwPdoContent.GridLines = true;
            this.lvwPdoContent.HideSelection = false;
            this.lvwPdoContent.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwPdoContent.Location = new System.Drawing.Point(304, 391);
            this.lvwPdoContent.Name = "lvwPdoContent";
            this.lvwPdoContent.Size = new System.Drawing.Size(447, 278);
            this.lvwPdoContent.TabIndex = 0;
            this.lvwPdoContent.UseCompatibleStateImageBehavior = false;
            this.lvwPdoContent.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader55
            // 
            this.columnHeader55.Text = "";
            this.columnHeader55.Width = 0;
            // 
            // columnHeader56
            // 
            this.columnHeader56.Text = "Index";
            this.columnHeader56.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader56.Width = 70;
            // 
            // columnHeader57
            // 
            this.columnHeader57.Text = "Size";
            this.columnHeader57.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader57.Width = 40;
            // 
            // columnHeader59
            // 
            this.columnHeader59.Text = "Name";
            this.columnHeader59.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader59.Width = 120;
            // 
            // columnHeader60
            // 
            this.columnHeader60.Text = "Type";
            this.columnHeader60.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmsPdoList
            // 
            this.cmsPdoList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDOItemListToolStripMenuItem});
            this.cmsPdoList.Name = "cmsPdoList";
            this.cmsPdoList.Size = new System.Drawing.Size(95, 26);
            // 
            // pDOItemListToolStripMenuItem
            // 
            this.pDOItemListToolStripMenuItem.Name = "pDOItemListToolStripMenuItem";
            this.pDOItemListToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.pDOItemListToolStripMenuItem.Text = "Edit";
            this.pDOItemListToolStripMenuItem.Click += new System.EventHandler(this.pdoItemListToolStripMenuItem_Click);
            // 
            // lblPdoContents
            // 
            this.lblPdoContents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPdoContents.AutoSize = true;
            this.lblPdoContents.Font = new System.Drawing.Font("굴림", 9F);
            this.lblPdoContents.ForeColor = System.Drawing.Color.Black;
            this.lblPdoContents.Location = new System.Drawing.Point(304, 368);
            this.lblPdoContents.Name = "lblPdoContents";
            this.lblPdoContents.Size = new System.Drawing.Size(130, 20);
            this.lblPdoContents.TabIndex = 1;
            this.lblPdoContents.Text = "PDO Content (0x1A00)";
            this.lblPdoContents.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkApplyAll
            // 
            this.chkApplyAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkApplyAll.AutoSize = true;
            this.chkApplyAll.Location = new System.Drawing.Point(12, 675);
            this.chkApplyAll.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.chkApplyAll.Name = "chkApplyAll";
            this.chkApplyAll.Size = new System.Drawing.Size(286, 22);
            this.chkApplyAll.TabIndex = 3;
            this.chkApplyAll.Text = "Apply All";
            this.chkApplyAll.UseVisualStyleBackColor = true;
            // 
            // formConfig_ProcessData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(754, 700);
            this.Controls.Add(this.tlpProcessData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formConfig_ProcessData";
            this.Text = "formConfig_ProcessData";
            this.Resize += new System.EventHandler(this.formConfig_ProcessData_Resize);
            this.tlpProcessData.ResumeLayout(false);
            this.tlpProcessData.PerformLayout();
            this.cmsIoType.ResumeLayout(false);
            this.cmsPdoList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpProcessData;
        private WelredexControl.MyListView lvwPdoList;
        private System.Windows.Forms.ColumnHeader columnHeader50;
        private System.Windows.Forms.ColumnHeader columnHeader51;
        private System.Windows.Forms.ColumnHeader columnHeader52;
        private System.Windows.Forms.ColumnHeader columnHeader53;
        private System.Windows.Forms.ColumnHeader columnHeader54;
        private WelredexControl.MyListView lvwSyncManager;
        private System.Windows.Forms.ColumnHeader chNo_SM;
        private System.Windows.Forms.ColumnHeader chSM_SM;
        private System.Windows.Forms.ColumnHeader chSize_SM;
        private System.Windows.Forms.ColumnHeader chType_SM;
        private System.Windows.Forms.Label lblPdoList;
        private System.Windows.Forms.Label lblSyncManager;
        private WelredexControl.MyListView lvwPdoContent;
        private System.Windows.Forms.ColumnHeader columnHeader55;
        private System.Windows.Forms.ColumnHeader columnHeader56;
        private System.Windows.Forms.ColumnHeader columnHeader57;
        private System.Windows.Forms.ColumnHeader columnHeader59;
        private System.Windows.Forms.ColumnHeader columnHeader60;
        private System.Windows.Forms.Label lblPdoContents;
        private WelredexControl.MyListView lvwPdoAssign;
        private System.Windows.Forms.ColumnHeader chNo_Assign;
        private System.Windows.Forms.ColumnHeader chPdo_Assign;
        private System.Windows.Forms.Label lblPdoAssign;
        private System.Windows.Forms.CheckBox chkApplyAll;
        private System.Windows.Forms.ContextMenuStrip cmsPdoList;
        private System.Windows.Forms.ToolStripMenuItem pDOItemListToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader chPdo_Assign_Excluded;
        private System.Windows.Forms.ContextMenuStrip cmsIoType;
        private System.Windows.Forms.ToolStripMenuItem dIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nONEToolStripMenuItem;
    }
}
