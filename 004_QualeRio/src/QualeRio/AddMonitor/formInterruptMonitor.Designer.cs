namespace QualeRio.AddMonitor
{
    partial class formInterruptMonitor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formInterruptMonitor));
            this.chkMask1 = new System.Windows.Forms.CheckBox();
            this.chkMask12 = new System.Windows.Forms.CheckBox();
            this.chkMask9 = new System.Windows.Forms.CheckBox();
            this.chkMask6 = new System.Windows.Forms.CheckBox();
            this.chkMask14 = new System.Windows.Forms.CheckBox();
            this.chkMask8 = new System.Windows.Forms.CheckBox();
            this.chkMask5 = new System.Windows.Forms.CheckBox();
            this.chkMask13 = new System.Windows.Forms.CheckBox();
            this.chkMask10 = new System.Windows.Forms.CheckBox();
            this.chkMask4 = new System.Windows.Forms.CheckBox();
            this.chkMask2 = new System.Windows.Forms.CheckBox();
            this.chkMask0 = new System.Windows.Forms.CheckBox();
            this.scInterrupt = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvwAxisList = new WelredexControl.MyTreeView();
            this.scInterruptItem = new System.Windows.Forms.SplitContainer();
            this.tlpInterrupItem = new System.Windows.Forms.TableLayoutPanel();
            this.chkMask11 = new System.Windows.Forms.CheckBox();
            this.chkMask7 = new System.Windows.Forms.CheckBox();
            this.chkMask3 = new System.Windows.Forms.CheckBox();
            this.tlpInterruptMonitorMenu = new System.Windows.Forms.TableLayoutPanel();
            this.chkSetup = new System.Windows.Forms.CheckBox();
            this.chkExpand = new System.Windows.Forms.CheckBox();
            this.scInterruptResult = new System.Windows.Forms.SplitContainer();
            this.cmsExpandCancel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.normalViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.scInterrupt)).BeginInit();
            this.scInterrupt.Panel1.SuspendLayout();
            this.scInterrupt.Panel2.SuspendLayout();
            this.scInterrupt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scInterruptItem)).BeginInit();
            this.scInterruptItem.Panel1.SuspendLayout();
            this.scInterruptItem.Panel2.SuspendLayout();
            this.scInterruptItem.SuspendLayout();
            this.tlpInterrupItem.SuspendLayout();
            this.tlpInterruptMonitorMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scInterruptResult)).BeginInit();
            this.scInterruptResult.SuspendLayout();
            this.cmsExpandCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkMask1
            // 
            this.chkMask1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMask1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMask1.AutoSize = true;
            this.chkMask1.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMask1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMask1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMask1.ForeColor = System.Drawing.Color.Black;
            this.chkMask1.Location = new System.Drawing.Point(79, 3);
            this.chkMask1.Name = "chkMask1";
            this.chkMask1.Size = new System.Drawing.Size(70, 57);
            this.chkMask1.TabIndex = 1;
            this.chkMask1.Text = "Succesive start of next op.";
            this.chkMask1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMask1.UseVisualStyleBackColor = true;
            this.chkMask1.CheckedChanged += new System.EventHandler(this.ChkItem_CheckedChanged);
            // 
            // chkMask12
            // 
            this.chkMask12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMask12.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMask12.AutoSize = true;
            this.chkMask12.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMask12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMask12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMask12.ForeColor = System.Drawing.Color.Black;
            this.chkMask12.Location = new System.Drawing.Point(3, 255);
            this.chkMask12.Name = "chkMask12";
            this.chkMask12.Size = new System.Drawing.Size(70, 57);
            this.chkMask12.TabIndex = 16;
            this.chkMask12.Text = "SD input";
            this.chkMask12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMask12.UseVisualStyleBackColor = true;
            this.chkMask12.CheckedChanged += new System.EventHandler(this.ChkItem_CheckedChanged);
            // 
            // chkMask9
            // 
            this.chkMask9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMask9.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMask9.AutoSize = true;
            this.chkMask9.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMask9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMask9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMask9.ForeColor = System.Drawing.Color.Black;
            this.chkMask9.Location = new System.Drawing.Point(3, 192);
            this.chkMask9.Name = "chkMask9";
            this.chkMask9.Size = new System.Drawing.Size(70, 57);
            this.chkMask9.TabIndex = 13;
            this.chkMask9.Text = "CLR input";
            this.chkMask9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMask9.UseVisualStyleBackColor = true;
            this.chkMask9.CheckedChanged += new System.EventHandler(this.ChkItem_CheckedChanged);
            // 
            // chkMask6
            // 
            this.chkMask6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMask6.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMask6.AutoSize = true;
            this.chkMask6.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMask6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMask6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMask6.ForeColor = System.Drawing.Color.Black;
            this.chkMask6.Location = new System.Drawing.Point(3, 129);
            this.chkMask6.Name = "chkMask6";
            this.chkMask6.Size = new System.Drawing.Size(70, 57);
            this.chkMask6.TabIndex = 10;
            this.chkMask6.Text = "Position error CMP";
            this.chkMask6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMask6.UseVisualStyleBackColor = true;
            this.chkMask6.CheckedChanged += new System.EventHandler(this.ChkItem_CheckedChanged);
            // 
            // chkMask14
            // 
            this.chkMask14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMask14.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMask14.AutoSize = true;
            this.chkMask14.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMask14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMask14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMask14.ForeColor = System.Drawing.Color.Black;
            this.chkMask14.Location = new System.Drawing.Point(155, 255);
            this.chkMask14.Name = "chkMask14";
            this.chkMask14.Size = new System.Drawing.Size(70, 57);
            this.chkMask14.TabIndex = 19;
            this.chkMask14.Text = "STA input";
            this.chkMask14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMask14.UseVisualStyleBackColor = true;
            this.chkMask14.CheckedChanged += new System.EventHandler(this.ChkItem_CheckedChanged);
            // 
            // chkMask8
            // 
            this.chkMask8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMask8.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMask8.AutoSize = true;
            this.chkMask8.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMask8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMask8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMask8.ForeColor = System.Drawing.Color.Black;
            this.chkMask8.Location = new System.Drawing.Point(155, 129);
            this.chkMask8.Name = "chkMask8";
            this.chkMask8.Size = new System.Drawing.Size(70, 57);
            this.chkMask8.TabIndex = 12;
            this.chkMask8.Text = "CMP trigger";
            this.chkMask8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMask8.UseVisualStyleBackColor = true;
            this.chkMask8.CheckedChanged += new System.EventHandler(this.ChkItem_CheckedChanged);
            // 
            // chkMask5
            // 
            this.chkMask5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMask5.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMask5.AutoSize = true;
            this.chkMask5.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMask5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMask5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMask5.ForeColor = System.Drawing.Color.Black;
            this.chkMask5.Location = new System.Drawing.Point(155, 66);
            this.chkMask5.Name = "chkMask5";
            this.chkMask5.Size = new System.Drawing.Size(70, 57);
            this.chkMask5.TabIndex = 7;
            this.chkMask5.Text = "End of decel.";
            this.chkMask5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMask5.UseVisualStyleBackColor = true;
            this.chkMask5.CheckedChanged += new System.EventHandler(this.ChkItem_CheckedChanged);
            // 
            // chkMask13
            // 
            this.chkMask13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMask13.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMask13.AutoSize = true;
            this.chkMask13.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMask13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMask13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMask13.ForeColor = System.Drawing.Color.Black;
            this.chkMask13.Location = new System.Drawing.Point(79, 255);
            this.chkMask13.Name = "chkMask13";
            this.chkMask13.Size = new System.Drawing.Size(70, 57);
            this.chkMask13.TabIndex = 17;
            this.chkMask13.Text = "DR input";
            this.chkMask13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMask13.UseVisualStyleBackColor = true;
            this.chkMask13.CheckedChanged += new System.EventHandler(this.ChkItem_CheckedChanged);
            // 
            // chkMask10
            // 
            this.chkMask10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMask10.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMask10.AutoSize = true;
            this.chkMask10.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMask10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMask10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMask10.ForeColor = System.Drawing.Color.Black;
            this.chkMask10.Location = new System.Drawing.Point(79, 192);
            this.chkMask10.Name = "chkMask10";
            this.chkMask10.Size = new System.Drawing.Size(70, 57);
            this.chkMask10.TabIndex = 14;
            this.chkMask10.Text = "LTC input";
            this.chkMask10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMask10.UseVisualStyleBackColor = true;
            this.chkMask10.CheckedChanged += new System.EventHandler(this.ChkItem_CheckedChanged);
            // 
            // chkMask4
            // 
            this.chkMask4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMask4.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMask4.AutoSize = true;
            this.chkMask4.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMask4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMask4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMask4.ForeColor = System.Drawing.Color.Black;
            this.chkMask4.Location = new System.Drawing.Point(79, 66);
            this.chkMask4.Name = "chkMask4";
            this.chkMask4.Size = new System.Drawing.Size(70, 57);
            this.chkMask4.TabIndex = 6;
            this.chkMask4.Text = "Start of decel.";
            this.chkMask4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMask4.UseVisualStyleBackColor = true;
            this.chkMask4.CheckedChanged += new System.EventHandler(this.ChkItem_CheckedChanged);
            // 
            // chkMask2
            // 
            this.chkMask2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMask2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMask2.AutoSize = true;
            this.chkMask2.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMask2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMask2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMask2.ForeColor = System.Drawing.Color.Black;
            this.chkMask2.Location = new System.Drawing.Point(155, 3);
            this.chkMask2.Name = "chkMask2";
            this.chkMask2.Size = new System.Drawing.Size(70, 57);
            this.chkMask2.TabIndex = 4;
            this.chkMask2.Text = "Start of accel.";
            this.chkMask2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMask2.UseVisualStyleBackColor = true;
            this.chkMask2.CheckedChanged += new System.EventHandler(this.ChkItem_CheckedChanged);
            // 
            // chkMask0
            // 
            this.chkMask0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMask0.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMask0.AutoSize = true;
            this.chkMask0.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMask0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMask0.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMask0.ForeColor = System.Drawing.Color.Black;
            this.chkMask0.Location = new System.Drawing.Point(3, 3);
            this.chkMask0.Name = "chkMask0";
            this.chkMask0.Size = new System.Drawing.Size(70, 57);
            this.chkMask0.TabIndex = 0;
            this.chkMask0.Text = "Normal stop";
            this.chkMask0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMask0.UseVisualStyleBackColor = true;
            this.chkMask0.CheckedChanged += new System.EventHandler(this.ChkItem_CheckedChanged);
            // 
            // scInterrupt
            // 
            this.scInterrupt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scInterrupt.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scInterrupt.Location = new System.Drawing.Point(6, 6);
            this.scInterrupt.Name = "scInterrupt";
            // 
            // scInterrupt.Panel1
            // 
            this.scInterrupt.Panel1.Controls.Add(this.splitContainer1);
            // 
            // scInterrupt.Panel2
            // 
            this.scInterrupt.Panel2.Controls.Add(this.scInterruptResult);
            this.scInterrupt.Size = new System.Drawing.Size(833, 386);
            this.scInterrupt.SplitterDistance = 345;
            this.scInterrupt.TabIndex = 27;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvwAxisList);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.scInterruptItem);
            this.splitContainer1.Size = new System.Drawing.Size(345, 386);
            this.splitContainer1.SplitterDistance = 113;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvwAxisList
            // 
            this.tvwAxisList.CheckBoxes = true;
            this.tvwAxisList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwAxisList.Location = new System.Drawing.Point(0, 0);
            this.tvwAxisList.Name = "tvwAxisList";
            this.tvwAxisList.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwAxisList.SelectedNodes")));
            this.tvwAxisList.Size = new System.Drawing.Size(113, 386);
            this.tvwAxisList.TabIndex = 0;
            // 
            // scInterruptItem
            // 
            this.scInterruptItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scInterruptItem.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scInterruptItem.Location = new System.Drawing.Point(0, 0);
            this.scInterruptItem.Name = "scInterruptItem";
            this.scInterruptItem.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scInterruptItem.Panel1
            // 
            this.scInterruptItem.Panel1.Controls.Add(this.tlpInterrupItem);
            // 
            // scInterruptItem.Panel2
            // 
            this.scInterruptItem.Panel2.Controls.Add(this.tlpInterruptMonitorMenu);
            this.scInterruptItem.Size = new System.Drawing.Size(228, 386);
            this.scInterruptItem.SplitterDistance = 315;
            this.scInterruptItem.TabIndex = 0;
            // 
            // tlpInterrupItem
            // 
            this.tlpInterrupItem.ColumnCount = 3;
            this.tlpInterrupItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpInterrupItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpInterrupItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpInterrupItem.Controls.Add(this.chkMask0, 0, 0);
            this.tlpInterrupItem.Controls.Add(this.chkMask1, 1, 0);
            this.tlpInterrupItem.Controls.Add(this.chkMask2, 2, 0);
            this.tlpInterrupItem.Controls.Add(this.chkMask14, 2, 4);
            this.tlpInterrupItem.Controls.Add(this.chkMask13, 1, 4);
            this.tlpInterrupItem.Controls.Add(this.chkMask12, 0, 4);
            this.tlpInterrupItem.Controls.Add(this.chkMask11, 2, 3);
            this.tlpInterrupItem.Controls.Add(this.chkMask10, 1, 3);
            this.tlpInterrupItem.Controls.Add(this.chkMask9, 0, 3);
            this.tlpInterrupItem.Controls.Add(this.chkMask8, 2, 2);
            this.tlpInterrupItem.Controls.Add(this.chkMask7, 1, 2);
            this.tlpInterrupItem.Controls.Add(this.chkMask6, 0, 2);
            this.tlpInterrupItem.Controls.Add(this.chkMask5, 2, 1);
            this.tlpInterrupItem.Controls.Add(this.chkMask4, 1, 1);
            this.tlpInterrupItem.Controls.Add(this.chkMask3, 0, 1);
            this.tlpInterrupItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpInterrupItem.Location = new System.Drawing.Point(0, 0);
            this.tlpInterrupItem.Name = "tlpInterrupItem";
            this.tlpInterrupItem.RowCount = 5;
            this.tlpInterrupItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpInterrupItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpInterrupItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpInterrupItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpInterrupItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpInterrupItem.Size = new System.Drawing.Size(228, 315);
            this.tlpInterrupItem.TabIndex = 0;
            // 
            // chkMask11
            // 
            this.chkMask11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMask11.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMask11.AutoSize = true;
            this.chkMask11.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMask11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMask11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMask11.ForeColor = System.Drawing.Color.Black;
            this.chkMask11.Location = new System.Drawing.Point(155, 192);
            this.chkMask11.Name = "chkMask11";
            this.chkMask11.Size = new System.Drawing.Size(70, 57);
            this.chkMask11.TabIndex = 15;
            this.chkMask11.Text = "ORG Input";
            this.chkMask11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMask11.UseVisualStyleBackColor = true;
            this.chkMask11.CheckedChanged += new System.EventHandler(this.ChkItem_CheckedChanged);
            // 
            // chkMask7
            // 
            this.chkMask7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMask7.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMask7.AutoSize = true;
            this.chkMask7.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMask7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMask7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMask7.ForeColor = System.Drawing.Color.Black;
            this.chkMask7.Location = new System.Drawing.Point(79, 129);
            this.chkMask7.Name = "chkMask7";
            this.chkMask7.Size = new System.Drawing.Size(70, 57);
            this.chkMask7.TabIndex = 11;
            this.chkMask7.Text = "General CMP";
            this.chkMask7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMask7.UseVisualStyleBackColor = true;
            this.chkMask7.CheckedChanged += new System.EventHandler(this.ChkItem_CheckedChanged);
            // 
            // chkMask3
            // 
            this.chkMask3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMask3.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMask3.AutoSize = true;
            this.chkMask3.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMask3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMask3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMask3.ForeColor = System.Drawing.Color.Black;
            this.chkMask3.Location = new System.Drawing.Point(3, 66);
            this.chkMask3.Name = "chkMask3";
            this.chkMask3.Size = new System.Drawing.Size(70, 57);
            this.chkMask3.TabIndex = 5;
            this.chkMask3.Text = "End of accel.";
            this.chkMask3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMask3.UseVisualStyleBackColor = true;
            this.chkMask3.CheckedChanged += new System.EventHandler(this.ChkItem_CheckedChanged);
            // 
            // tlpInterruptMonitorMenu
            // 
            this.tlpInterruptMonitorMenu.ColumnCount = 3;
            this.tlpInterruptMonitorMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpInterruptMonitorMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpInterruptMonitorMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpInterruptMonitorMenu.Controls.Add(this.chkSetup, 0, 0);
            this.tlpInterruptMonitorMenu.Controls.Add(this.chkExpand, 2, 0);
            this.tlpInterruptMonitorMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpInterruptMonitorMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpInterruptMonitorMenu.Name = "tlpInterruptMonitorMenu";
            this.tlpInterruptMonitorMenu.RowCount = 1;
            this.tlpInterruptMonitorMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpInterruptMonitorMenu.Size = new System.Drawing.Size(228, 67);
            this.tlpInterruptMonitorMenu.TabIndex = 0;
            // 
            // chkSetup
            // 
            this.chkSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSetup.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSetup.AutoSize = true;
            this.chkSetup.BackColor = System.Drawing.Color.White;
            this.tlpInterruptMonitorMenu.SetColumnSpan(this.chkSetup, 2);
            this.chkSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSetup.ForeColor = System.Drawing.Color.DimGray;
            this.chkSetup.Image = global::QualeRio.Properties.Resources.Point_P;
            this.chkSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkSetup.Location = new System.Drawing.Point(3, 3);
            this.chkSetup.Name = "chkSetup";
            this.chkSetup.Size = new System.Drawing.Size(146, 61);
            this.chkSetup.TabIndex = 0;
            this.chkSetup.Text = "Start Monitor";
            this.chkSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkSetup.UseVisualStyleBackColor = false;
            this.chkSetup.CheckedChanged += new System.EventHandler(this.chkSetup_CheckedChanged);
            // 
            // chkExpand
            // 
            this.chkExpand.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkExpand.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkExpand.AutoSize = true;
            this.chkExpand.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkExpand.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkExpand.ForeColor = System.Drawing.Color.DimGray;
            this.chkExpand.Image = global::QualeRio.Properties.Resources.Point_Exapnd;
            this.chkExpand.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkExpand.Location = new System.Drawing.Point(155, 3);
            this.chkExpand.Name = "chkExpand";
            this.chkExpand.Size = new System.Drawing.Size(70, 61);
            this.chkExpand.TabIndex = 0;
            this.chkExpand.Text = "Expand";
            this.chkExpand.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkExpand.UseVisualStyleBackColor = true;
            this.chkExpand.CheckedChanged += new System.EventHandler(this.chkExpand_CheckedChanged);
            // 
            // scInterruptResult
            // 
            this.scInterruptResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scInterruptResult.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scInterruptResult.Location = new System.Drawing.Point(0, 0);
            this.scInterruptResult.Name = "scInterruptResult";
            this.scInterruptResult.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scInterruptResult.Panel1
            // 
            this.scInterruptResult.Panel1.BackColor = System.Drawing.Color.White;
            this.scInterruptResult.Size = new System.Drawing.Size(484, 386);
            this.scInterruptResult.SplitterDistance = 315;
            this.scInterruptResult.TabIndex = 0;
            // 
            // cmsExpandCancel
            // 
            this.cmsExpandCancel.BackColor = System.Drawing.Color.White;
            this.cmsExpandCancel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalViewToolStripMenuItem});
            this.cmsExpandCancel.Name = "cmsExpandCancel";
            this.cmsExpandCancel.Size = new System.Drawing.Size(145, 26);
            // 
            // normalViewToolStripMenuItem
            // 
            this.normalViewToolStripMenuItem.Name = "normalViewToolStripMenuItem";
            this.normalViewToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.normalViewToolStripMenuItem.Text = "Normal View";
            this.normalViewToolStripMenuItem.Click += new System.EventHandler(this.normalViewToolStripMenuItem_Click);
            // 
            // formInterruptMonitor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(845, 398);
            this.Controls.Add(this.scInterrupt);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formInterruptMonitor";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " Interrupt Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formInterruptMonitor_FormClosing);
            this.Load += new System.EventHandler(this.formInterruptMonitor_Load);
            this.scInterrupt.Panel1.ResumeLayout(false);
            this.scInterrupt.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scInterrupt)).EndInit();
            this.scInterrupt.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.scInterruptItem.Panel1.ResumeLayout(false);
            this.scInterruptItem.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scInterruptItem)).EndInit();
            this.scInterruptItem.ResumeLayout(false);
            this.tlpInterrupItem.ResumeLayout(false);
            this.tlpInterrupItem.PerformLayout();
            this.tlpInterruptMonitorMenu.ResumeLayout(false);
            this.tlpInterruptMonitorMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scInterruptResult)).EndInit();
            this.scInterruptResult.ResumeLayout(false);
            this.cmsExpandCancel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chkMask1;
        private System.Windows.Forms.CheckBox chkMask12;
        private System.Windows.Forms.CheckBox chkMask9;
        private System.Windows.Forms.CheckBox chkMask6;
        private System.Windows.Forms.CheckBox chkMask14;
        private System.Windows.Forms.CheckBox chkMask8;
        private System.Windows.Forms.CheckBox chkMask5;
        private System.Windows.Forms.CheckBox chkMask13;
        private System.Windows.Forms.CheckBox chkMask10;
        private System.Windows.Forms.CheckBox chkMask4;
        private System.Windows.Forms.CheckBox chkMask2;
        private System.Windows.Forms.CheckBox chkMask0;
        private System.Windows.Forms.SplitContainer scInterrupt;
        private System.Windows.Forms.SplitContainer scInterruptItem;
        private System.Windows.Forms.TableLayoutPanel tlpInterrupItem;
        private System.Windows.Forms.TableLayoutPanel tlpInterruptMonitorMenu;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private WelredexControl.MyTreeView tvwAxisList;
        private System.Windows.Forms.CheckBox chkMask11;
        private System.Windows.Forms.CheckBox chkMask7;
        private System.Windows.Forms.CheckBox chkMask3;
        private System.Windows.Forms.CheckBox chkSetup;
        private System.Windows.Forms.CheckBox chkExpand;
        private System.Windows.Forms.ContextMenuStrip cmsExpandCancel;
        private System.Windows.Forms.ToolStripMenuItem normalViewToolStripMenuItem;
        private System.Windows.Forms.SplitContainer scInterruptResult;
    }
}
