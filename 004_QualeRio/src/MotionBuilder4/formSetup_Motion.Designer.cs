namespace MotionBuilder4
{
    partial class formSetup_Motion
    {
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpProperty = new System.Windows.Forms.TableLayoutPanel();
            this.btnModeChangeToMetro = new System.Windows.Forms.Button();
            this.btnCmeSave = new System.Windows.Forms.Button();
            this.btnCmeLoad = new System.Windows.Forms.Button();
            this.pgSetup = new System.Windows.Forms.PropertyGrid();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnModeChangeToProperty = new System.Windows.Forms.Button();
            this.chkAbsMode = new System.Windows.Forms.CheckBox();
            this.chkLogic_Nel = new System.Windows.Forms.CheckBox();
            this.chkLogic_Pel = new System.Windows.Forms.CheckBox();
            this.chkLogic_Org = new System.Windows.Forms.CheckBox();
            this.chkLogic_Inp = new System.Windows.Forms.CheckBox();
            this.chkInpEnable = new System.Windows.Forms.CheckBox();
            this.chkLogic_Alarm = new System.Windows.Forms.CheckBox();
            this.chkElMode = new System.Windows.Forms.CheckBox();
            this.chkSoftLimitStop = new System.Windows.Forms.CheckBox();
            this.chkAlarmStop = new System.Windows.Forms.CheckBox();
            this.btnControlMode = new System.Windows.Forms.Button();
            this.chkMasterSlave = new System.Windows.Forms.CheckBox();
            this.chkSoftLimit = new System.Windows.Forms.CheckBox();
            this.chkRingCounter = new System.Windows.Forms.CheckBox();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpProperty.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(6, 6);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tlpProperty);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tlpMain);
            this.scMain.Size = new System.Drawing.Size(933, 431);
            this.scMain.SplitterDistance = 475;
            this.scMain.TabIndex = 0;
            this.scMain.MouseHover += new System.EventHandler(this.scAxisList_Panel1_MouseHover);
            // 
            // tlpProperty
            // 
            this.tlpProperty.ColumnCount = 4;
            this.tlpProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpProperty.Controls.Add(this.btnModeChangeToMetro, 3, 0);
            this.tlpProperty.Controls.Add(this.btnCmeSave, 2, 0);
            this.tlpProperty.Controls.Add(this.btnCmeLoad, 1, 0);
            this.tlpProperty.Controls.Add(this.pgSetup, 0, 1);
            this.tlpProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpProperty.Location = new System.Drawing.Point(0, 0);
            this.tlpProperty.Name = "tlpProperty";
            this.tlpProperty.RowCount = 2;
            this.tlpProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProperty.Size = new System.Drawing.Size(475, 431);
            this.tlpProperty.TabIndex = 1;
            // 
            // btnModeChangeToMetro
            // 
            this.btnModeChangeToMetro.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.btnModeChangeToMetro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModeChangeToMetro.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnModeChangeToMetro.Image = global::MotionBuilder4.Properties.Resources.MetroMode;
            this.btnModeChangeToMetro.Location = new System.Drawing.Point(448, 3);
            this.btnModeChangeToMetro.Name = "btnModeChangeToMetro";
            this.btnModeChangeToMetro.Size = new System.Drawing.Size(24, 24);
            this.btnModeChangeToMetro.TabIndex = 0;
            this.ttInfo.SetToolTip(this.btnModeChangeToMetro, "View as the MetroStyle");
            this.btnModeChangeToMetro.UseVisualStyleBackColor = true;
            this.btnModeChangeToMetro.Click += new System.EventHandler(this.btnModeChangeToMetro_Click);
            // 
            // btnCmeSave
            // 
            this.btnCmeSave.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.btnCmeSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCmeSave.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnCmeSave.Image = global::MotionBuilder4.Properties.Resources.Seq_Save;
            this.btnCmeSave.Location = new System.Drawing.Point(418, 3);
            this.btnCmeSave.Name = "btnCmeSave";
            this.btnCmeSave.Size = new System.Drawing.Size(24, 24);
            this.btnCmeSave.TabIndex = 0;
            this.btnCmeSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttInfo.SetToolTip(this.btnCmeSave, "Save to a CME3");
            this.btnCmeSave.UseVisualStyleBackColor = true;
            this.btnCmeSave.Click += new System.EventHandler(this.btnCmeSave_Click);
            // 
            // btnCmeLoad
            // 
            this.btnCmeLoad.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.btnCmeLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCmeLoad.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnCmeLoad.Image = global::MotionBuilder4.Properties.Resources.Seq_Load;
            this.btnCmeLoad.Location = new System.Drawing.Point(388, 3);
            this.btnCmeLoad.Name = "btnCmeLoad";
            this.btnCmeLoad.Size = new System.Drawing.Size(24, 24);
            this.btnCmeLoad.TabIndex = 0;
            this.btnCmeLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnCmeLoad, "Load from a CME3");
            this.btnCmeLoad.UseVisualStyleBackColor = true;
            this.btnCmeLoad.Click += new System.EventHandler(this.btnCmeLoad_Click);
            // 
            // pgSetup
            // 
            this.tlpProperty.SetColumnSpan(this.pgSetup, 4);
            this.pgSetup.Cursor = System.Windows.Forms.Cursors.Default;
            this.pgSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgSetup.HelpBackColor = System.Drawing.Color.White;
            this.pgSetup.LineColor = System.Drawing.SystemColors.Control;
            this.pgSetup.Location = new System.Drawing.Point(3, 33);
            this.pgSetup.Name = "pgSetup";
            this.pgSetup.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgSetup.Size = new System.Drawing.Size(469, 395);
            this.pgSetup.TabIndex = 0;
            this.pgSetup.ToolbarVisible = false;
            this.pgSetup.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgSetup_PropertyValueChanged);
            this.pgSetup.SelectedGridItemChanged += new System.Windows.Forms.SelectedGridItemChangedEventHandler(this.pgSetup_SelectedGridItemChanged);
            // 
            // tlpMain
            // 
            this.tlpMain.BackColor = System.Drawing.Color.White;
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tlpMain.Controls.Add(this.chkAbsMode, 3, 3);
            this.tlpMain.Controls.Add(this.chkLogic_Nel, 0, 1);
            this.tlpMain.Controls.Add(this.chkLogic_Pel, 1, 1);
            this.tlpMain.Controls.Add(this.chkLogic_Org, 2, 1);
            this.tlpMain.Controls.Add(this.chkLogic_Inp, 1, 3);
            this.tlpMain.Controls.Add(this.chkInpEnable, 0, 3);
            this.tlpMain.Controls.Add(this.chkLogic_Alarm, 2, 3);
            this.tlpMain.Controls.Add(this.chkElMode, 0, 2);
            this.tlpMain.Controls.Add(this.chkSoftLimitStop, 1, 2);
            this.tlpMain.Controls.Add(this.chkAlarmStop, 2, 2);
            this.tlpMain.Controls.Add(this.btnControlMode, 3, 5);
            this.tlpMain.Controls.Add(this.chkMasterSlave, 0, 4);
            this.tlpMain.Controls.Add(this.chkSoftLimit, 1, 4);
            this.tlpMain.Controls.Add(this.chkRingCounter, 2, 4);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 6;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMain.Size = new System.Drawing.Size(454, 431);
            this.tlpMain.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tlpMain.SetColumnSpan(this.tableLayoutPanel1, 4);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Controls.Add(this.btnModeChangeToProperty, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(454, 30);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // btnModeChangeToProperty
            // 
            this.btnModeChangeToProperty.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.btnModeChangeToProperty.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModeChangeToProperty.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnModeChangeToProperty.Image = global::MotionBuilder4.Properties.Resources.PropertyMode;
            this.btnModeChangeToProperty.Location = new System.Drawing.Point(427, 3);
            this.btnModeChangeToProperty.Name = "btnModeChangeToProperty";
            this.btnModeChangeToProperty.Size = new System.Drawing.Size(24, 24);
            this.btnModeChangeToProperty.TabIndex = 0;
            this.ttInfo.SetToolTip(this.btnModeChangeToProperty, "View as the PropertyStyle");
            this.btnModeChangeToProperty.UseVisualStyleBackColor = true;
            this.btnModeChangeToProperty.Click += new System.EventHandler(this.btnModeChangeToProperty_Click);
            // 
            // chkAbsMode
            // 
            this.chkAbsMode.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.chkAbsMode.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkAbsMode.AutoSize = true;
            this.chkAbsMode.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkAbsMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkAbsMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAbsMode.ForeColor = System.Drawing.Color.Black;
            this.chkAbsMode.Location = new System.Drawing.Point(342, 193);
            this.chkAbsMode.Name = "chkAbsMode";
            this.chkAbsMode.Size = new System.Drawing.Size(109, 74);
            this.chkAbsMode.TabIndex = 2;
            this.chkAbsMode.Tag = "AbsMode";
            this.chkAbsMode.Text = "AbsMode";
            this.chkAbsMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAbsMode.UseVisualStyleBackColor = true;
            this.chkAbsMode.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkLogic_Nel
            // 
            this.chkLogic_Nel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.chkLogic_Nel.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLogic_Nel.AutoSize = true;
            this.chkLogic_Nel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkLogic_Nel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkLogic_Nel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkLogic_Nel.ForeColor = System.Drawing.Color.Black;
            this.chkLogic_Nel.Location = new System.Drawing.Point(3, 33);
            this.chkLogic_Nel.Name = "chkLogic_Nel";
            this.chkLogic_Nel.Size = new System.Drawing.Size(107, 74);
            this.chkLogic_Nel.TabIndex = 2;
            this.chkLogic_Nel.Tag = "Limit(-)";
            this.chkLogic_Nel.Text = "Limit(-)";
            this.chkLogic_Nel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLogic_Nel.UseVisualStyleBackColor = true;
            this.chkLogic_Nel.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkLogic_Pel
            // 
            this.chkLogic_Pel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.chkLogic_Pel.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLogic_Pel.AutoSize = true;
            this.chkLogic_Pel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkLogic_Pel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkLogic_Pel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkLogic_Pel.ForeColor = System.Drawing.Color.Black;
            this.chkLogic_Pel.Location = new System.Drawing.Point(116, 33);
            this.chkLogic_Pel.Name = "chkLogic_Pel";
            this.chkLogic_Pel.Size = new System.Drawing.Size(107, 74);
            this.chkLogic_Pel.TabIndex = 2;
            this.chkLogic_Pel.Tag = "Limit(+)";
            this.chkLogic_Pel.Text = "Limit(+)";
            this.chkLogic_Pel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLogic_Pel.UseVisualStyleBackColor = true;
            this.chkLogic_Pel.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkLogic_Org
            // 
            this.chkLogic_Org.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.chkLogic_Org.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLogic_Org.AutoSize = true;
            this.chkLogic_Org.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkLogic_Org.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkLogic_Org.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkLogic_Org.ForeColor = System.Drawing.Color.Black;
            this.chkLogic_Org.Location = new System.Drawing.Point(229, 33);
            this.chkLogic_Org.Name = "chkLogic_Org";
            this.chkLogic_Org.Size = new System.Drawing.Size(107, 74);
            this.chkLogic_Org.TabIndex = 2;
            this.chkLogic_Org.Tag = "Origin";
            this.chkLogic_Org.Text = "Origin";
            this.chkLogic_Org.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLogic_Org.UseVisualStyleBackColor = true;
            this.chkLogic_Org.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkLogic_Inp
            // 
            this.chkLogic_Inp.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.chkLogic_Inp.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLogic_Inp.AutoSize = true;
            this.chkLogic_Inp.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkLogic_Inp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkLogic_Inp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkLogic_Inp.ForeColor = System.Drawing.Color.Black;
            this.chkLogic_Inp.Location = new System.Drawing.Point(116, 193);
            this.chkLogic_Inp.Name = "chkLogic_Inp";
            this.chkLogic_Inp.Size = new System.Drawing.Size(107, 74);
            this.chkLogic_Inp.TabIndex = 2;
            this.chkLogic_Inp.Tag = "InpositionLogic";
            this.chkLogic_Inp.Text = "InpositionLogic";
            this.chkLogic_Inp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLogic_Inp.UseVisualStyleBackColor = true;
            this.chkLogic_Inp.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkInpEnable
            // 
            this.chkInpEnable.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.chkInpEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkInpEnable.AutoSize = true;
            this.chkInpEnable.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkInpEnable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkInpEnable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkInpEnable.ForeColor = System.Drawing.Color.Black;
            this.chkInpEnable.Location = new System.Drawing.Point(3, 193);
            this.chkInpEnable.Name = "chkInpEnable";
            this.chkInpEnable.Size = new System.Drawing.Size(107, 74);
            this.chkInpEnable.TabIndex = 2;
            this.chkInpEnable.Tag = "Inposition";
            this.chkInpEnable.Text = "Inposition";
            this.chkInpEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkInpEnable.UseVisualStyleBackColor = true;
            this.chkInpEnable.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkLogic_Alarm
            // 
            this.chkLogic_Alarm.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.chkLogic_Alarm.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLogic_Alarm.AutoSize = true;
            this.chkLogic_Alarm.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkLogic_Alarm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkLogic_Alarm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkLogic_Alarm.ForeColor = System.Drawing.Color.Black;
            this.chkLogic_Alarm.Location = new System.Drawing.Point(229, 193);
            this.chkLogic_Alarm.Name = "chkLogic_Alarm";
            this.chkLogic_Alarm.Size = new System.Drawing.Size(107, 74);
            this.chkLogic_Alarm.TabIndex = 2;
            this.chkLogic_Alarm.Tag = "AlarmLogic";
            this.chkLogic_Alarm.Text = "AlarmLogic";
            this.chkLogic_Alarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLogic_Alarm.UseVisualStyleBackColor = true;
            this.chkLogic_Alarm.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkElMode
            // 
            this.chkElMode.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.chkElMode.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkElMode.AutoSize = true;
            this.chkElMode.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkElMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkElMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkElMode.ForeColor = System.Drawing.Color.Black;
            this.chkElMode.Location = new System.Drawing.Point(3, 113);
            this.chkElMode.Name = "chkElMode";
            this.chkElMode.Size = new System.Drawing.Size(107, 74);
            this.chkElMode.TabIndex = 2;
            this.chkElMode.Tag = "ElStopMode";
            this.chkElMode.Text = "ElStopMode";
            this.chkElMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkElMode.UseVisualStyleBackColor = true;
            this.chkElMode.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkSoftLimitStop
            // 
            this.chkSoftLimitStop.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.chkSoftLimitStop.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSoftLimitStop.AutoSize = true;
            this.chkSoftLimitStop.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkSoftLimitStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkSoftLimitStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSoftLimitStop.ForeColor = System.Drawing.Color.Black;
            this.chkSoftLimitStop.Location = new System.Drawing.Point(116, 113);
            this.chkSoftLimitStop.Name = "chkSoftLimitStop";
            this.chkSoftLimitStop.Size = new System.Drawing.Size(107, 74);
            this.chkSoftLimitStop.TabIndex = 2;
            this.chkSoftLimitStop.Tag = "SoftLimitStop";
            this.chkSoftLimitStop.Text = "SoftLimitStop";
            this.chkSoftLimitStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSoftLimitStop.UseVisualStyleBackColor = true;
            this.chkSoftLimitStop.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkAlarmStop
            // 
            this.chkAlarmStop.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.chkAlarmStop.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkAlarmStop.AutoSize = true;
            this.chkAlarmStop.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkAlarmStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkAlarmStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAlarmStop.ForeColor = System.Drawing.Color.Black;
            this.chkAlarmStop.Location = new System.Drawing.Point(229, 113);
            this.chkAlarmStop.Name = "chkAlarmStop";
            this.chkAlarmStop.Size = new System.Drawing.Size(107, 74);
            this.chkAlarmStop.TabIndex = 2;
            this.chkAlarmStop.Tag = "AlarmStopMode";
            this.chkAlarmStop.Text = "AlarmStopMode";
            this.chkAlarmStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAlarmStop.UseVisualStyleBackColor = true;
            this.chkAlarmStop.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // btnControlMode
            // 
            this.btnControlMode.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.btnControlMode.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnControlMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnControlMode.ForeColor = System.Drawing.Color.Black;
            this.btnControlMode.Location = new System.Drawing.Point(342, 353);
            this.btnControlMode.Name = "btnControlMode";
            this.btnControlMode.Size = new System.Drawing.Size(109, 75);
            this.btnControlMode.TabIndex = 0;
            this.btnControlMode.Text = "Control Mode";
            this.btnControlMode.UseVisualStyleBackColor = true;
            // 
            // chkMasterSlave
            // 
            this.chkMasterSlave.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.chkMasterSlave.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMasterSlave.AutoSize = true;
            this.chkMasterSlave.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkMasterSlave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkMasterSlave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMasterSlave.ForeColor = System.Drawing.Color.Black;
            this.chkMasterSlave.Location = new System.Drawing.Point(3, 273);
            this.chkMasterSlave.Name = "chkMasterSlave";
            this.chkMasterSlave.Size = new System.Drawing.Size(107, 74);
            this.chkMasterSlave.TabIndex = 2;
            this.chkMasterSlave.Tag = "MasterSlave";
            this.chkMasterSlave.Text = "MasterSlave";
            this.chkMasterSlave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMasterSlave.UseVisualStyleBackColor = true;
            this.chkMasterSlave.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkSoftLimit
            // 
            this.chkSoftLimit.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.chkSoftLimit.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSoftLimit.AutoSize = true;
            this.chkSoftLimit.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkSoftLimit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkSoftLimit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSoftLimit.ForeColor = System.Drawing.Color.Black;
            this.chkSoftLimit.Location = new System.Drawing.Point(116, 273);
            this.chkSoftLimit.Name = "chkSoftLimit";
            this.chkSoftLimit.Size = new System.Drawing.Size(107, 74);
            this.chkSoftLimit.TabIndex = 2;
            this.chkSoftLimit.Tag = "SoftLimit";
            this.chkSoftLimit.Text = "SoftLimit";
            this.chkSoftLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSoftLimit.UseVisualStyleBackColor = true;
            this.chkSoftLimit.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkRingCounter
            // 
            this.chkRingCounter.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.chkRingCounter.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRingCounter.AutoSize = true;
            this.chkRingCounter.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkRingCounter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.chkRingCounter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRingCounter.ForeColor = System.Drawing.Color.Black;
            this.chkRingCounter.Location = new System.Drawing.Point(229, 273);
            this.chkRingCounter.Name = "chkRingCounter";
            this.chkRingCounter.Size = new System.Drawing.Size(107, 74);
            this.chkRingCounter.TabIndex = 2;
            this.chkRingCounter.Tag = "RingCounter";
            this.chkRingCounter.Text = "RingCounter";
            this.chkRingCounter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkRingCounter.UseVisualStyleBackColor = true;
            this.chkRingCounter.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            // 
            // formSetup_Motion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(945, 443);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formSetup_Motion";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSetup_FormClosing);
            this.Load += new System.EventHandler(this.formSetup_Load);
            this.Enter += new System.EventHandler(this.formSetup_Motion_Enter);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpProperty.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
