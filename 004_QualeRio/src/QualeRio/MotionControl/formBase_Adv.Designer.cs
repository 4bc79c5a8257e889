namespace QualeRio.MotionControl
{
    partial class formBase_Adv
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
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
            this.btnStart = new WelredexControl.MyButton();
            this.btnClear = new WelredexControl.MyButton();
            this.btnDelete = new WelredexControl.MyButton();
            this.btnStop = new WelredexControl.MyButton();
            this.btnFunc1 = new WelredexControl.MyButton();
            this.scItem = new System.Windows.Forms.SplitContainer();
            this.pgbUpdate = new System.Windows.Forms.ProgressBar();
            this.lvwItem = new WelredexControl.MyListView();
            this.pnlState = new System.Windows.Forms.Panel();
            this.lblState = new System.Windows.Forms.Label();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
            this.scPoint = new System.Windows.Forms.SplitContainer();
            this.pgItem = new WelredexControl.MyPropertyGrid();
            this.rtbPoint = new System.Windows.Forms.RichTextBox();
            this.btnPoint_PG = new WelredexControl.MyButton();
            this.btnSetup = new WelredexControl.MyButton();
            this.btnPoint_TB = new WelredexControl.MyButton();
            this.chkMode1 = new WelredexControl.MyCheckBox();
            this.chkMode2 = new WelredexControl.MyCheckBox();
            this.btnRegister = new WelredexControl.MyButton();
            this.btnModify = new WelredexControl.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scItem)).BeginInit();
            this.scItem.Panel1.SuspendLayout();
            this.scItem.Panel2.SuspendLayout();
            this.scItem.SuspendLayout();
            this.pnlState.SuspendLayout();
            this.tlpSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPoint)).BeginInit();
            this.scPoint.Panel1.SuspendLayout();
            this.scPoint.Panel2.SuspendLayout();
            this.scPoint.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(6, 6);
            this.scMain.Name = "scMain";
            this.scMain.Panel1.Controls.Add(this.tlpControl);
            this.scMain.Panel2.Controls.Add(this.tlpSetup);
            this.scMain.Size = new System.Drawing.Size(885, 486);
            this.scMain.SplitterDistance = 536;
            this.scMain.TabIndex = 5;
            // 
            // tlpControl
            // 
            this.tlpControl.ColumnCount = 5;
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.Controls.Add(this.btnStart, 0, 7);
            this.tlpControl.Controls.Add(this.btnClear, 2, 6);
            this.tlpControl.Controls.Add(this.btnDelete, 1, 6);
            this.tlpControl.Controls.Add(this.btnStop, 1, 7);
            this.tlpControl.Controls.Add(this.btnFunc1, 0, 6);
            this.tlpControl.Controls.Add(this.scItem, 0, 0);
            this.tlpControl.Controls.Add(this.btnUp, 3, 1);
            this.tlpControl.Controls.Add(this.btnDown, 3, 2);
            this.tlpControl.Controls.Add(this.btnLoad, 3, 5);
            this.tlpControl.Controls.Add(this.btnSave, 3, 4);
            this.tlpControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControl.Location = new System.Drawing.Point(0, 0);
            this.tlpControl.Name = "tlpControl";
            this.tlpControl.RowCount = 8;
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpControl.Size = new System.Drawing.Size(536, 486);
            this.tlpControl.TabIndex = 0;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.BackgroundImage = global::QualeRio.Properties.Resources.Start;
            this.btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.ForeColor = System.Drawing.Color.SlateGray;
            this.btnStart.Location = new System.Drawing.Point(3, 389);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(227, 94);
            this.btnStart.TabIndex = 218;
            this.btnStart.Tag = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.Color.White;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.SlateGray;
            this.btnClear.Image = global::QualeRio.Properties.Resources.Point_Clear;
            this.btnClear.Location = new System.Drawing.Point(352, 339);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(110, 44);
            this.btnClear.TabIndex = 218;
            this.btnClear.Tag = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.White;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.SlateGray;
            this.btnDelete.Image = global::QualeRio.Properties.Resources.Point_Remove;
            this.btnDelete.Location = new System.Drawing.Point(236, 339);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 44);
            this.btnDelete.TabIndex = 218;
            this.btnDelete.Tag = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tlpControl.SetColumnSpan(this.btnStop, 2);
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.ForeColor = System.Drawing.Color.SlateGray;
            this.btnStop.Image = global::QualeRio.Properties.Resources.Stop;
            this.btnStop.Location = new System.Drawing.Point(236, 389);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(226, 94);
            this.btnStop.TabIndex = 218;
            this.btnStop.Tag = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnFunc1
            // 
            this.btnFunc1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFunc1.BackColor = System.Drawing.Color.White;
            this.btnFunc1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFunc1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFunc1.ForeColor = System.Drawing.Color.SlateGray;
            this.btnFunc1.Image = global::QualeRio.Properties.Resources.Point_Func1;
            this.btnFunc1.Location = new System.Drawing.Point(3, 339);
            this.btnFunc1.Name = "btnFunc1";
            this.btnFunc1.Size = new System.Drawing.Size(227, 44);
            this.btnFunc1.TabIndex = 218;
            this.btnFunc1.Tag = "Func1";
            this.btnFunc1.UseVisualStyleBackColor = false;
            this.btnFunc1.Click += new System.EventHandler(this.btnFunc1_Click);
            // 
            // scItem
            // 
            this.tlpControl.SetColumnSpan(this.scItem, 3);
            this.scItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scItem.Location = new System.Drawing.Point(3, 3);
            this.scItem.Name = "scItem";
            this.scItem.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scItem.Panel1.Controls.Add(this.pgbUpdate);
            this.scItem.Panel1.Controls.Add(this.lvwItem);
            this.scItem.Panel2.BackColor = System.Drawing.Color.SlateGray;
            this.scItem.Panel2.Controls.Add(this.pnlState);
            this.scItem.Panel2.Padding = new System.Windows.Forms.Padding(1);
            this.tlpControl.SetRowSpan(this.scItem, 6);
            this.scItem.Size = new System.Drawing.Size(459, 330);
            this.scItem.SplitterDistance = 301;
            this.scItem.TabIndex = 231;
            // 
            // pgbUpdate
            // 
            this.pgbUpdate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbUpdate.Location = new System.Drawing.Point(0, 296);
            this.pgbUpdate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pgbUpdate.Name = "pgbUpdate";
            this.pgbUpdate.Size = new System.Drawing.Size(459, 5);
            this.pgbUpdate.Step = 1;
            this.pgbUpdate.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbUpdate.TabIndex = 230;
            // 
            // lvwItem
            // 
            this.lvwItem.AllowDrop = true;
            this.lvwItem.AllowReorder = true;
            this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwItem.FullRowSelect = true;
            this.lvwItem.GridLines = true;
            this.lvwItem.HideSelection = false;
            this.lvwItem.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwItem.Location = new System.Drawing.Point(0, 0);
            this.lvwItem.Name = "lvwItem";
            this.lvwItem.Size = new System.Drawing.Size(459, 301);
            this.lvwItem.TabIndex = 219;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.Details;
            this.lvwItem.Click += new System.EventHandler(this.lvwItem_Click);
            this.lvwItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvwItem_MouseMove);
            this.lvwItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwItem_MouseUp);
            // 
            // pnlState
            // 
            this.pnlState.BackColor = System.Drawing.Color.White;
            this.pnlState.Controls.Add(this.lblState);
            this.pnlState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlState.Location = new System.Drawing.Point(1, 1);
            this.pnlState.Name = "pnlState";
            this.pnlState.Size = new System.Drawing.Size(457, 23);
            this.pnlState.TabIndex = 0;
            // 
            // lblState
            // 
            this.lblState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblState.AutoSize = true;
            this.lblState.ForeColor = System.Drawing.Color.SlateGray;
            this.lblState.Location = new System.Drawing.Point(13, 9);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(41, 12);
            this.lblState.TabIndex = 0;
            this.lblState.Text = "State :";
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.ForeColor = System.Drawing.Color.SlateGray;
            this.btnUp.Location = new System.Drawing.Point(468, 53);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(44, 44);
            this.btnUp.TabIndex = 221;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.ForeColor = System.Drawing.Color.SlateGray;
            this.btnDown.Location = new System.Drawing.Point(468, 103);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(44, 44);
            this.btnDown.TabIndex = 222;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad.ForeColor = System.Drawing.Color.SlateGray;
            this.btnLoad.Image = global::QualeRio.Properties.Resources.Seq_Load;
            this.btnLoad.Location = new System.Drawing.Point(468, 289);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(44, 44);
            this.btnLoad.TabIndex = 224;
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.SlateGray;
            this.btnSave.Image = global::QualeRio.Properties.Resources.Seq_Save;
            this.btnSave.Location = new System.Drawing.Point(468, 239);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(44, 44);
            this.btnSave.TabIndex = 224;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tlpSetup
            // 
            this.tlpSetup.ColumnCount = 3;
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSetup.Controls.Add(this.scPoint, 0, 1);
            this.tlpSetup.Controls.Add(this.btnPoint_PG, 0, 0);
            this.tlpSetup.Controls.Add(this.btnSetup, 2, 0);
            this.tlpSetup.Controls.Add(this.btnPoint_TB, 1, 0);
            this.tlpSetup.Controls.Add(this.chkMode1, 0, 4);
            this.tlpSetup.Controls.Add(this.chkMode2, 2, 4);
            this.tlpSetup.Controls.Add(this.btnRegister, 0, 2);
            this.tlpSetup.Controls.Add(this.btnModify, 2, 2);
            this.tlpSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetup.Location = new System.Drawing.Point(0, 0);
            this.tlpSetup.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSetup.Name = "tlpSetup";
            this.tlpSetup.RowCount = 5;
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpSetup.Size = new System.Drawing.Size(345, 486);
            this.tlpSetup.TabIndex = 0;
            // 
            // scPoint
            // 
            this.scPoint.BackColor = System.Drawing.Color.White;
            this.tlpSetup.SetColumnSpan(this.scPoint, 3);
            this.scPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scPoint.Location = new System.Drawing.Point(3, 53);
            this.scPoint.Name = "scPoint";
            this.scPoint.Panel1.BackColor = System.Drawing.Color.White;
            this.scPoint.Panel1.Controls.Add(this.pgItem);
            this.scPoint.Panel2.BackColor = System.Drawing.Color.SlateGray;
            this.scPoint.Panel2.Controls.Add(this.rtbPoint);
            this.scPoint.Panel2.Padding = new System.Windows.Forms.Padding(1);
            this.scPoint.Size = new System.Drawing.Size(339, 280);
            this.scPoint.SplitterDistance = 156;
            this.scPoint.TabIndex = 234;
            // 
            // pgItem
            // 
            this.pgItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgItem.LineColor = System.Drawing.SystemColors.ControlDark;
            this.pgItem.Location = new System.Drawing.Point(0, 0);
            this.pgItem.Name = "pgItem";
            this.pgItem.Size = new System.Drawing.Size(156, 280);
            this.pgItem.TabIndex = 0;
            this.pgItem.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgItem_PropertyValueChanged);
            // 
            // rtbPoint
            // 
            this.rtbPoint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbPoint.Location = new System.Drawing.Point(1, 1);
            this.rtbPoint.Name = "rtbPoint";
            this.rtbPoint.Size = new System.Drawing.Size(177, 278);
            this.rtbPoint.TabIndex = 0;
            this.rtbPoint.Text = "";
            // 
            // btnPoint_PG
            // 
            this.btnPoint_PG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPoint_PG.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.btnPoint_PG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPoint_PG.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.btnPoint_PG.Image = global::QualeRio.Properties.Resources.Point_P;
            this.btnPoint_PG.Location = new System.Drawing.Point(3, 3);
            this.btnPoint_PG.Name = "btnPoint_PG";
            this.btnPoint_PG.Size = new System.Drawing.Size(80, 44);
            this.btnPoint_PG.TabIndex = 2;
            this.btnPoint_PG.Tag = "Property";
            this.btnPoint_PG.UseVisualStyleBackColor = true;
            this.btnPoint_PG.Click += new System.EventHandler(this.ModeButton_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetup.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.btnSetup.Image = global::QualeRio.Properties.Resources.Point_Setup;
            this.btnSetup.Location = new System.Drawing.Point(175, 3);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(167, 44);
            this.btnSetup.TabIndex = 1;
            this.btnSetup.Tag = "Setup";
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new System.EventHandler(this.ModeButton_Click);
            // 
            // btnPoint_TB
            // 
            this.btnPoint_TB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPoint_TB.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.btnPoint_TB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPoint_TB.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.btnPoint_TB.Image = global::QualeRio.Properties.Resources.Point_T;
            this.btnPoint_TB.Location = new System.Drawing.Point(89, 3);
            this.btnPoint_TB.Name = "btnPoint_TB";
            this.btnPoint_TB.Size = new System.Drawing.Size(80, 44);
            this.btnPoint_TB.TabIndex = 3;
            this.btnPoint_TB.Tag = "Note";
            this.btnPoint_TB.UseVisualStyleBackColor = true;
            this.btnPoint_TB.Click += new System.EventHandler(this.ModeButton_Click);
            // 
            // chkMode1
            // 
            this.chkMode1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMode1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMode1.AutoSize = true;
            this.tlpSetup.SetColumnSpan(this.chkMode1, 2);
            this.chkMode1.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMode1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMode1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMode1.ForeColor = System.Drawing.Color.SlateGray;
            this.chkMode1.Image = global::QualeRio.Properties.Resources.Point_Mode1;
            this.chkMode1.Location = new System.Drawing.Point(3, 439);
            this.chkMode1.Name = "chkMode1";
            this.chkMode1.Size = new System.Drawing.Size(166, 44);
            this.chkMode1.TabIndex = 235;
            this.chkMode1.Tag = "Spiral";
            this.chkMode1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMode1.UseVisualStyleBackColor = true;
            this.chkMode1.CheckedChanged += new System.EventHandler(this.chkMode1_CheckedChanged);
            // 
            // chkMode2
            // 
            this.chkMode2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMode2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMode2.AutoSize = true;
            this.chkMode2.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.chkMode2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMode2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMode2.ForeColor = System.Drawing.Color.SlateGray;
            this.chkMode2.Image = global::QualeRio.Properties.Resources.Point_Mode2;
            this.chkMode2.Location = new System.Drawing.Point(175, 439);
            this.chkMode2.Name = "chkMode2";
            this.chkMode2.Size = new System.Drawing.Size(167, 44);
            this.chkMode2.TabIndex = 235;
            this.chkMode2.Tag = "Circular Corn";
            this.chkMode2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMode2.UseVisualStyleBackColor = true;
            this.chkMode2.CheckedChanged += new System.EventHandler(this.chkMode2_CheckedChanged);
            // 
            // btnRegister
            // 
            this.btnRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegister.BackColor = System.Drawing.Color.White;
            this.tlpSetup.SetColumnSpan(this.btnRegister, 2);
            this.btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegister.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRegister.ForeColor = System.Drawing.Color.SlateGray;
            this.btnRegister.Image = global::QualeRio.Properties.Resources.Point_Apply;
            this.btnRegister.Location = new System.Drawing.Point(3, 339);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(166, 44);
            this.btnRegister.TabIndex = 218;
            this.btnRegister.Tag = "Apply";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.BackColor = System.Drawing.Color.White;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.ForeColor = System.Drawing.Color.SlateGray;
            this.btnModify.Image = global::QualeRio.Properties.Resources.Point_Reset;
            this.btnModify.Location = new System.Drawing.Point(175, 339);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(167, 44);
            this.btnModify.TabIndex = 218;
            this.btnModify.Tag = "Modify";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // formBase_Adv
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(897, 498);
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "formBase_Adv";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_FormClosing);
            this.Load += new System.EventHandler(this.form_Load);
            this.Enter += new System.EventHandler(this.form_Enter);
            this.MouseEnter += new System.EventHandler(this.form_Enter);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpControl.ResumeLayout(false);
            this.scItem.Panel1.ResumeLayout(false);
            this.scItem.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scItem)).EndInit();
            this.scItem.ResumeLayout(false);
            this.pnlState.ResumeLayout(false);
            this.pnlState.PerformLayout();
            this.tlpSetup.ResumeLayout(false);
            this.tlpSetup.PerformLayout();
            this.scPoint.Panel1.ResumeLayout(false);
            this.scPoint.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scPoint)).EndInit();
            this.scPoint.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.SplitContainer scPoint;
        protected WelredexControl.MyButton btnRegister;
        protected WelredexControl.MyButton btnModify;
        protected WelredexControl.MyCheckBox chkMode1;
        protected WelredexControl.MyCheckBox chkMode2;
        protected WelredexControl.MyButton btnSetup;
        protected WelredexControl.MyButton btnPoint_PG;
        protected WelredexControl.MyButton btnPoint_TB;
        protected System.Windows.Forms.TableLayoutPanel tlpSetup;
        protected WelredexControl.MyPropertyGrid pgItem;
        protected System.Windows.Forms.RichTextBox rtbPoint;
        protected System.Windows.Forms.TableLayoutPanel tlpControl;
        public WelredexControl.MyButton btnStart;
        private WelredexControl.MyButton btnClear;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnSave;
        private WelredexControl.MyButton btnDelete;
        public WelredexControl.MyButton btnStop;
        public WelredexControl.MyButton btnFunc1;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        protected System.Windows.Forms.SplitContainer scItem;
        protected System.Windows.Forms.ProgressBar pgbUpdate;
        protected WelredexControl.MyListView lvwItem;
        private System.Windows.Forms.Panel pnlState;
        protected System.Windows.Forms.Label lblState;
    }
}
