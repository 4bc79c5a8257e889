namespace QualeRio.IO
{
    partial class formCounter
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formCounter));
            this.scState = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSetup = new System.Windows.Forms.Button();
            this.lvwItem = new WelredexControl.MyListView();
            this.No = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chValue = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chInfo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.btnState = new System.Windows.Forms.Button();
            this.cmsClear = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.counterClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.counterClearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.overflowClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.scSetup = new System.Windows.Forms.SplitContainer();
            this.tlpSetupMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose2 = new System.Windows.Forms.Button();
            this.seSetup_Main = new System.Windows.Forms.SplitContainer();
            this.tvwChList = new WelredexControl.MyTreeView();
            this.pgSetup = new WelredexControl.MyPropertyGrid();
            this.t_CNT = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scState)).BeginInit();
            this.scState.Panel1.SuspendLayout();
            this.scState.Panel2.SuspendLayout();
            this.scState.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            this.cmsClear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scSetup)).BeginInit();
            this.scSetup.Panel1.SuspendLayout();
            this.scSetup.Panel2.SuspendLayout();
            this.scSetup.SuspendLayout();
            this.tlpSetupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seSetup_Main)).BeginInit();
            this.seSetup_Main.Panel1.SuspendLayout();
            this.seSetup_Main.Panel2.SuspendLayout();
            this.seSetup_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // scState
            // 
            this.scState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scState.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scState.Location = new System.Drawing.Point(0, 0);
            this.scState.MinimumSize = new System.Drawing.Size(240, 0);
            this.scState.Name = "scState";
            this.scState.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scState.Panel1
            // 
            this.scState.Panel1.Controls.Add(this.tlpMenu);
            this.scState.Panel1MinSize = 50;
            // 
            // scState.Panel2
            // 
            this.scState.Panel2.Controls.Add(this.lvwItem);
            this.scState.Size = new System.Drawing.Size(430, 511);
            this.scState.SplitterDistance = 70;
            this.scState.TabIndex = 0;
            // 
            // tlpMenu
            // 
            this.tlpMenu.ColumnCount = 4;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.Controls.Add(this.btnClose, 3, 0);
            this.tlpMenu.Controls.Add(this.btnSetup, 0, 0);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 1;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Size = new System.Drawing.Size(430, 70);
            this.tlpMenu.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Image = global::QualeRio.Properties.Resources.Close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(324, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(103, 64);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Exit";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetup.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup.ForeColor = System.Drawing.Color.Black;
            this.btnSetup.Image = global::QualeRio.Properties.Resources.Tool_Setup;
            this.btnSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSetup.Location = new System.Drawing.Point(3, 3);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(101, 64);
            this.btnSetup.TabIndex = 0;
            this.btnSetup.Text = "Setup";
            this.btnSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // lvwItem
            // 
            this.lvwItem.AllowReorder = true;
            this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.No,
            this.chName,
            this.chValue,
            this.chInfo});
            this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwItem.GridLines = true;
            this.lvwItem.HideSelection = false;
            this.lvwItem.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwItem.Location = new System.Drawing.Point(0, 0);
            this.lvwItem.Name = "lvwItem";
            this.lvwItem.Size = new System.Drawing.Size(430, 437);
            this.lvwItem.TabIndex = 0;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.Details;
            this.lvwItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwItemState_MouseUp);
            // 
            // No
            // 
            this.No.Text = "";
            this.No.Width = 0;
            // 
            // chName
            // 
            this.chName.Text = "Name";
            this.chName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chName.Width = 100;
            // 
            // chValue
            // 
            this.chValue.Text = "Value";
            this.chValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chValue.Width = 80;
            // 
            // chInfo
            // 
            this.chInfo.Text = "Info";
            this.chInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInfo.Width = 100;
            // 
            // btnState
            // 
            this.btnState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnState.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnState.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnState.ForeColor = System.Drawing.Color.Black;
            this.btnState.Image = global::QualeRio.Properties.Resources.DIO_State;
            this.btnState.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnState.Location = new System.Drawing.Point(3, 3);
            this.btnState.Name = "btnState";
            this.btnState.Size = new System.Drawing.Size(86, 64);
            this.btnState.TabIndex = 0;
            this.btnState.Text = "State";
            this.btnState.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnState.UseVisualStyleBackColor = true;
            this.btnState.Click += new System.EventHandler(this.btnState_Click);
            // 
            // cmsClear
            // 
            this.cmsClear.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.counterClearToolStripMenuItem,
            this.counterClearAllToolStripMenuItem,
            this.overflowClearToolStripMenuItem});
            this.cmsClear.Name = "cmsClear";
            this.cmsClear.Size = new System.Drawing.Size(167, 70);
            // 
            // counterClearToolStripMenuItem
            // 
            this.counterClearToolStripMenuItem.Name = "counterClearToolStripMenuItem";
            this.counterClearToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.counterClearToolStripMenuItem.Text = "Counter Clear";
            this.counterClearToolStripMenuItem.Click += new System.EventHandler(this.counterClearToolStripMenuItem_Click);
            // 
            // counterClearAllToolStripMenuItem
            // 
            this.counterClearAllToolStripMenuItem.Name = "counterClearAllToolStripMenuItem";
            this.counterClearAllToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.counterClearAllToolStripMenuItem.Text = "Counter Clear All";
            this.counterClearAllToolStripMenuItem.Click += new System.EventHandler(this.counterClearAllToolStripMenuItem_Click);
            // 
            // overflowClearToolStripMenuItem
            // 
            this.overflowClearToolStripMenuItem.Name = "overflowClearToolStripMenuItem";
            this.overflowClearToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.overflowClearToolStripMenuItem.Text = "Overflow Clear";
            this.overflowClearToolStripMenuItem.Click += new System.EventHandler(this.overflowClearToolStripMenuItem_Click);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(6, 6);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.scState);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.scSetup);
            this.scMain.Size = new System.Drawing.Size(804, 511);
            this.scMain.SplitterDistance = 430;
            this.scMain.TabIndex = 1;
            // 
            // scSetup
            // 
            this.scSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSetup.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scSetup.Location = new System.Drawing.Point(0, 0);
            this.scSetup.MinimumSize = new System.Drawing.Size(240, 0);
            this.scSetup.Name = "scSetup";
            this.scSetup.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scSetup.Panel1
            // 
            this.scSetup.Panel1.Controls.Add(this.tlpSetupMenu);
            this.scSetup.Panel1MinSize = 50;
            // 
            // scSetup.Panel2
            // 
            this.scSetup.Panel2.Controls.Add(this.seSetup_Main);
            this.scSetup.Size = new System.Drawing.Size(370, 511);
            this.scSetup.SplitterDistance = 70;
            this.scSetup.TabIndex = 1;
            // 
            // tlpSetupMenu
            // 
            this.tlpSetupMenu.ColumnCount = 4;
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.Controls.Add(this.btnClose2, 3, 0);
            this.tlpSetupMenu.Controls.Add(this.btnState, 0, 0);
            this.tlpSetupMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetupMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpSetupMenu.Name = "tlpSetupMenu";
            this.tlpSetupMenu.RowCount = 1;
            this.tlpSetupMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSetupMenu.Size = new System.Drawing.Size(370, 70);
            this.tlpSetupMenu.TabIndex = 1;
            // 
            // btnClose2
            // 
            this.btnClose2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose2.ForeColor = System.Drawing.Color.Black;
            this.btnClose2.Image = global::QualeRio.Properties.Resources.Close;
            this.btnClose2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose2.Location = new System.Drawing.Point(279, 3);
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Size = new System.Drawing.Size(88, 64);
            this.btnClose2.TabIndex = 0;
            this.btnClose2.Text = "Exit";
            this.btnClose2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose2.UseVisualStyleBackColor = true;
            this.btnClose2.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // seSetup_Main
            // 
            this.seSetup_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seSetup_Main.Location = new System.Drawing.Point(0, 0);
            this.seSetup_Main.Name = "seSetup_Main";
            // 
            // seSetup_Main.Panel1
            // 
            this.seSetup_Main.Panel1.Controls.Add(this.tvwChList);
            // 
            // seSetup_Main.Panel2
            // 
            this.seSetup_Main.Panel2.Controls.Add(this.pgSetup);
            this.seSetup_Main.Size = new System.Drawing.Size(370, 437);
            this.seSetup_Main.SplitterDistance = 123;
            this.seSetup_Main.TabIndex = 0;
            // 
            // tvwChList
            // 
            this.tvwChList.CheckBoxes = true;
            this.tvwChList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwChList.Location = new System.Drawing.Point(0, 0);
            this.tvwChList.Name = "tvwChList";
            this.tvwChList.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwChList.SelectedNodes")));
            this.tvwChList.Size = new System.Drawing.Size(123, 437);
            this.tvwChList.TabIndex = 0;
            this.tvwChList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwChList_AfterSelect);
            // 
            // pgSetup
            // 
            this.pgSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgSetup.LineColor = System.Drawing.SystemColors.Control;
            this.pgSetup.Location = new System.Drawing.Point(0, 0);
            this.pgSetup.Name = "pgSetup";
            this.pgSetup.Size = new System.Drawing.Size(243, 437);
            this.pgSetup.TabIndex = 0;
            // 
            // t_CNT
            // 
            this.t_CNT.Interval = 50;
            this.t_CNT.Tick += new System.EventHandler(this.t_CNT_Tick);
            // 
            // formCounter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(816, 523);
            this.Controls.Add(this.scMain);
            this.CloseButtonVisible = false;
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formCounter";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " Counter Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formCounter_FormClosing);
            this.Load += new System.EventHandler(this.formCounter_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.formCounter_Paint);
            this.scState.Panel1.ResumeLayout(false);
            this.scState.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scState)).EndInit();
            this.scState.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.cmsClear.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.scSetup.Panel1.ResumeLayout(false);
            this.scSetup.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSetup)).EndInit();
            this.scSetup.ResumeLayout(false);
            this.tlpSetupMenu.ResumeLayout(false);
            this.seSetup_Main.Panel1.ResumeLayout(false);
            this.seSetup_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seSetup_Main)).EndInit();
            this.seSetup_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer scState;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.Button btnState;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ContextMenuStrip cmsClear;
        private System.Windows.Forms.ToolStripMenuItem counterClearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem overflowClearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem counterClearAllToolStripMenuItem;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.SplitContainer scSetup;
        private System.Windows.Forms.TableLayoutPanel tlpSetupMenu;
        private System.Windows.Forms.Button btnClose2;
        private System.Windows.Forms.SplitContainer seSetup_Main;
        public WelredexControl.MyTreeView tvwChList;
        public WelredexControl.MyPropertyGrid pgSetup;
        public WelredexControl.MyListView lvwItem;
        private System.Windows.Forms.ColumnHeader No;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chValue;
        private System.Windows.Forms.ColumnHeader chInfo;
        public System.Windows.Forms.Timer t_CNT;
    }
}
