namespace MotionBuilder4
{
    partial class formListedMotion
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
            this.btnStart = new MyButton();
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.scLmItem = new System.Windows.Forms.SplitContainer();
            this.tlpFunctionList = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbLmItemFunction = new System.Windows.Forms.ComboBox();
            this.pgItem = new System.Windows.Forms.PropertyGrid();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnStop = new MyButton();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.pgbUpdate = new System.Windows.Forms.ProgressBar();
            this.btnLmSave = new System.Windows.Forms.Button();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
            this.lvwItem = new CustomListView();
            this.No = new System.Windows.Forms.ColumnHeader();
            this.Function = new System.Windows.Forms.ColumnHeader();
            this.Axis = new System.Windows.Forms.ColumnHeader();
            this.Param0 = new System.Windows.Forms.ColumnHeader();
            this.Param1 = new System.Windows.Forms.ColumnHeader();
            this.Param2 = new System.Windows.Forms.ColumnHeader();
            this.Param3 = new System.Windows.Forms.ColumnHeader();
            this.Param4 = new System.Windows.Forms.ColumnHeader();
            this.Param5 = new System.Windows.Forms.ColumnHeader();
            this.btnPause = new MyButton();
            this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scLmItem)).BeginInit();
            this.scLmItem.Panel1.SuspendLayout();
            this.scLmItem.Panel2.SuspendLayout();
            this.scLmItem.SuspendLayout();
            this.tlpFunctionList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpControl.SuspendLayout();
            this.tlpSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_MoveP;
            this.btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnStart.Location = new System.Drawing.Point(3, 339);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(209, 84);
            this.btnStart.TabIndex = 218;
            this.btnStart.Tag = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegister.BackColor = System.Drawing.Color.SteelBlue;
            this.btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegister.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRegister.ForeColor = System.Drawing.Color.White;
            this.btnRegister.Location = new System.Drawing.Point(3, 339);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(148, 84);
            this.btnRegister.TabIndex = 218;
            this.btnRegister.Text = "Register";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(3, 297);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(209, 36);
            this.btnDelete.TabIndex = 218;
            this.btnDelete.Text = "Delete";
            this.ttInfo.SetToolTip(this.btnDelete, "Delete: Remove the selected items.");
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.Color.SteelBlue;
            this.tlpControl.SetColumnSpan(this.btnClear, 2);
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(218, 297);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(198, 36);
            this.btnClear.TabIndex = 218;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // scLmItem
            // 
            this.tlpSetup.SetColumnSpan(this.scLmItem, 2);
            this.scLmItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLmItem.Location = new System.Drawing.Point(3, 3);
            this.scLmItem.Name = "scLmItem";
            this.scLmItem.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scLmItem.Panel1
            // 
            this.scLmItem.Panel1.Controls.Add(this.tlpFunctionList);
            // 
            // scLmItem.Panel2
            // 
            this.scLmItem.Panel2.Controls.Add(this.pgItem);
            this.tlpSetup.SetRowSpan(this.scLmItem, 8);
            this.scLmItem.Size = new System.Drawing.Size(302, 330);
            this.scLmItem.SplitterDistance = 46;
            this.scLmItem.TabIndex = 223;
            // 
            // tlpFunctionList
            // 
            this.tlpFunctionList.ColumnCount = 1;
            this.tlpFunctionList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFunctionList.Controls.Add(this.label1, 0, 0);
            this.tlpFunctionList.Controls.Add(this.cmbLmItemFunction, 0, 1);
            this.tlpFunctionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFunctionList.Location = new System.Drawing.Point(0, 0);
            this.tlpFunctionList.Margin = new System.Windows.Forms.Padding(0);
            this.tlpFunctionList.Name = "tlpFunctionList";
            this.tlpFunctionList.RowCount = 2;
            this.tlpFunctionList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFunctionList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFunctionList.Size = new System.Drawing.Size(302, 46);
            this.tlpFunctionList.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(10, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(289, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "ListedMotion Function List";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLmItemFunction
            // 
            this.cmbLmItemFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLmItemFunction.BackColor = System.Drawing.SystemColors.Window;
            this.cmbLmItemFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLmItemFunction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLmItemFunction.FormattingEnabled = true;
            this.cmbLmItemFunction.Location = new System.Drawing.Point(0, 23);
            this.cmbLmItemFunction.Margin = new System.Windows.Forms.Padding(0);
            this.cmbLmItemFunction.Name = "cmbLmItemFunction";
            this.cmbLmItemFunction.Size = new System.Drawing.Size(302, 20);
            this.cmbLmItemFunction.TabIndex = 0;
            this.cmbLmItemFunction.SelectedIndexChanged += new System.EventHandler(this.cmbLmItemFunction_SelectedIndexChanged);
            // 
            // pgItem
            // 
            this.pgItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgItem.LineColor = System.Drawing.SystemColors.Control;
            this.pgItem.Location = new System.Drawing.Point(0, 0);
            this.pgItem.Name = "pgItem";
            this.pgItem.Size = new System.Drawing.Size(302, 280);
            this.pgItem.TabIndex = 220;
            this.pgItem.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgLmItem_PropertyValueChanged);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.ForeColor = System.Drawing.Color.SlateGray;
            this.btnUp.Location = new System.Drawing.Point(422, 45);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(42, 36);
            this.btnUp.TabIndex = 221;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.ForeColor = System.Drawing.Color.SlateGray;
            this.btnDown.Location = new System.Drawing.Point(422, 87);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(42, 36);
            this.btnDown.TabIndex = 222;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_Stop;
            this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnStop.Location = new System.Drawing.Point(320, 339);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(96, 84);
            this.btnStop.TabIndex = 218;
            this.btnStop.Tag = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.BackColor = System.Drawing.Color.SteelBlue;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(157, 339);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(148, 84);
            this.btnModify.TabIndex = 218;
            this.btnModify.Text = "Modify";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnLoad.Image = global::MotionBuilder4.Properties.Resources.Seq_Save;
            this.btnLoad.Location = new System.Drawing.Point(422, 255);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(42, 32);
            this.btnLoad.TabIndex = 224;
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLmSave_Click);
            // 
            // pgbUpdate
            // 
            this.pgbUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpControl.SetColumnSpan(this.pgbUpdate, 3);
            this.pgbUpdate.Location = new System.Drawing.Point(3, 293);
            this.pgbUpdate.Name = "pgbUpdate";
            this.pgbUpdate.Size = new System.Drawing.Size(413, 1);
            this.pgbUpdate.Step = 1;
            this.pgbUpdate.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbUpdate.TabIndex = 225;
            // 
            // btnLmSave
            // 
            this.btnLmSave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLmSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLmSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLmSave.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnLmSave.Image = global::MotionBuilder4.Properties.Resources.Seq_Load;
            this.btnLmSave.Location = new System.Drawing.Point(422, 213);
            this.btnLmSave.Name = "btnLmSave";
            this.btnLmSave.Size = new System.Drawing.Size(42, 36);
            this.btnLmSave.TabIndex = 224;
            this.btnLmSave.UseVisualStyleBackColor = true;
            this.btnLmSave.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(6, 6);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tlpControl);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tlpSetup);
            this.scMain.Size = new System.Drawing.Size(801, 426);
            this.scMain.SplitterDistance = 489;
            this.scMain.TabIndex = 4;
            // 
            // tlpControl
            // 
            this.tlpControl.ColumnCount = 5;
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tlpControl.Controls.Add(this.pgbUpdate, 0, 7);
            this.tlpControl.Controls.Add(this.btnStart, 0, 9);
            this.tlpControl.Controls.Add(this.btnDown, 3, 2);
            this.tlpControl.Controls.Add(this.btnLoad, 3, 6);
            this.tlpControl.Controls.Add(this.btnUp, 3, 1);
            this.tlpControl.Controls.Add(this.btnDelete, 0, 8);
            this.tlpControl.Controls.Add(this.btnLmSave, 3, 5);
            this.tlpControl.Controls.Add(this.lvwItem, 0, 0);
            this.tlpControl.Controls.Add(this.btnStop, 2, 9);
            this.tlpControl.Controls.Add(this.btnClear, 1, 8);
            this.tlpControl.Controls.Add(this.btnPause, 1, 9);
            this.tlpControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControl.Location = new System.Drawing.Point(0, 0);
            this.tlpControl.Name = "tlpControl";
            this.tlpControl.RowCount = 10;
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpControl.Size = new System.Drawing.Size(489, 426);
            this.tlpControl.TabIndex = 0;
            // 
            // lvwItem
            // 
            this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.No,
            this.Function,
            this.Axis,
            this.Param0,
            this.Param1,
            this.Param2,
            this.Param3,
            this.Param4,
            this.Param5});
            this.tlpControl.SetColumnSpan(this.lvwItem, 3);
            this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwItem.FullRowSelect = true;
            this.lvwItem.GridLines = true;
            this.lvwItem.Location = new System.Drawing.Point(3, 3);
            this.lvwItem.Name = "lvwItem";
            this.tlpControl.SetRowSpan(this.lvwItem, 7);
            this.lvwItem.Size = new System.Drawing.Size(413, 284);
            this.lvwItem.TabIndex = 219;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.Details;
            this.lvwItem.Click += new System.EventHandler(this.lvwItem_Click);
            this.lvwItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvwItemList_MouseMove);
            this.lvwItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwItemList_MouseUp);
            // 
            // No
            // 
            this.No.Text = "No";
            this.No.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.No.Width = 40;
            // 
            // Function
            // 
            this.Function.Text = "Function";
            this.Function.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Function.Width = 100;
            // 
            // Axis
            // 
            this.Axis.Text = "Index";
            this.Axis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Axis.Width = 50;
            // 
            // Param0
            // 
            this.Param0.Text = "Param0";
            this.Param0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Param1
            // 
            this.Param1.Text = "Param1";
            this.Param1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Param2
            // 
            this.Param2.Text = "Param2";
            this.Param2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Param3
            // 
            this.Param3.Text = "Param3";
            this.Param3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Param4
            // 
            this.Param4.Text = "Param4";
            // 
            // Param5
            // 
            this.Param5.Text = "Param5";
            this.Param5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnPause
            // 
            this.btnPause.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPause.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_Pause;
            this.btnPause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPause.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnPause.Location = new System.Drawing.Point(218, 339);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(96, 84);
            this.btnPause.TabIndex = 218;
            this.btnPause.Tag = "Pause";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // tlpSetup
            // 
            this.tlpSetup.ColumnCount = 2;
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSetup.Controls.Add(this.btnModify, 1, 7);
            this.tlpSetup.Controls.Add(this.btnRegister, 0, 7);
            this.tlpSetup.Controls.Add(this.scLmItem, 0, 0);
            this.tlpSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetup.Location = new System.Drawing.Point(0, 0);
            this.tlpSetup.Name = "tlpSetup";
            this.tlpSetup.RowCount = 9;
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpSetup.Size = new System.Drawing.Size(308, 426);
            this.tlpSetup.TabIndex = 0;
            // 
            // formListedMotion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(813, 438);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formListedMotion";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " Listed Motion";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formListedMotion_FormClosing);
            this.Load += new System.EventHandler(this.formListedMotion_Load);
            this.Enter += new System.EventHandler(this.formListedMotion_Enter);
            this.scLmItem.Panel1.ResumeLayout(false);
            this.scLmItem.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scLmItem)).EndInit();
            this.scLmItem.ResumeLayout(false);
            this.tlpFunctionList.ResumeLayout(false);
            this.tlpFunctionList.PerformLayout();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpControl.ResumeLayout(false);
            this.tlpSetup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private MyButton btnStart;
        private CustomListView lvwItem;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.ColumnHeader Function;
        private System.Windows.Forms.ColumnHeader Axis;
        private System.Windows.Forms.ColumnHeader Param0;
        private System.Windows.Forms.PropertyGrid pgItem;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.SplitContainer scLmItem;
        private System.Windows.Forms.ComboBox cmbLmItemFunction;
        private System.Windows.Forms.TableLayoutPanel tlpFunctionList;
        private System.Windows.Forms.Label label1;
        private MyButton btnStop;
        private System.Windows.Forms.ColumnHeader No;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnLmSave;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.ColumnHeader Param1;
        private System.Windows.Forms.ColumnHeader Param2;
        private System.Windows.Forms.ColumnHeader Param3;
        private System.Windows.Forms.ColumnHeader Param4;
        private System.Windows.Forms.ColumnHeader Param5;
        private System.Windows.Forms.ProgressBar pgbUpdate;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TableLayoutPanel tlpControl;
        private System.Windows.Forms.TableLayoutPanel tlpSetup;
        private System.Windows.Forms.ToolTip ttInfo;
        private MyButton btnPause;
    }
}
