namespace QualeRio.MotionControl
{
  partial class formHomeReturn
  {
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
      this.btnStart = new WelredexControl.MyButton();
      this.btnStop = new WelredexControl.MyButton();
      this.btnHommingState = new System.Windows.Forms.Button();
      this.btnSetTouchProbe = new System.Windows.Forms.Button();
      this.lblOffsetDist = new System.Windows.Forms.Label();
      this.rbxOffDis = new System.Windows.Forms.TextBox();
      this.lblEscapeDist = new System.Windows.Forms.Label();
      this.tbxEscapeDist = new System.Windows.Forms.TextBox();
      this.lblEzCount = new System.Windows.Forms.Label();
      this.tbxEzCnt = new System.Windows.Forms.TextBox();
      this.lblDir = new System.Windows.Forms.Label();
      this.lblTouchProbeEdge = new System.Windows.Forms.Label();
      this.btnDir = new System.Windows.Forms.Button();
      this.btnTouchProbeEdge = new System.Windows.Forms.Button();
      this.lblHomeMode = new System.Windows.Forms.Label();
      this.cbxHomeMode = new System.Windows.Forms.ComboBox();
      this.lblPosClrMode = new System.Windows.Forms.Label();
      this.cbxPosClrMode = new System.Windows.Forms.ComboBox();
      this.btnStopEMG = new WelredexControl.MyButton();
      this.t_Home = new System.Windows.Forms.Timer(this.components);
      this.scMain = new System.Windows.Forms.SplitContainer();
      this.tlpTouchProbe = new System.Windows.Forms.TableLayoutPanel();
      this.label1 = new System.Windows.Forms.Label();
      this.lblTrgSignal = new System.Windows.Forms.Label();
      this.btnHommingState2 = new System.Windows.Forms.Button();
      this.lblTriggerEdge = new System.Windows.Forms.Label();
      this.btnSetHomeReturn = new System.Windows.Forms.Button();
      this.rdoTouchProbe0 = new System.Windows.Forms.RadioButton();
      this.cbxEventMode = new System.Windows.Forms.ComboBox();
      this.cbxTriggerSignal = new System.Windows.Forms.ComboBox();
      this.cbxTriggerEdge = new System.Windows.Forms.ComboBox();
      this.rdoTouchProbe1 = new System.Windows.Forms.RadioButton();
      this.chkEnable = new System.Windows.Forms.CheckBox();
      this.chkIsEnable = new System.Windows.Forms.CheckBox();
      this.chkEdge = new System.Windows.Forms.CheckBox();
      this.lblPosition = new System.Windows.Forms.Label();
      this.tbxTouchProbePosition = new System.Windows.Forms.TextBox();
      this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
      this.tlpMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
      this.scMain.Panel1.SuspendLayout();
      this.scMain.Panel2.SuspendLayout();
      this.scMain.SuspendLayout();
      this.tlpTouchProbe.SuspendLayout();
      this.SuspendLayout();
      // 
      // tlpMain
      // 
      this.tlpMain.ColumnCount = 4;
      this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tlpMain.Controls.Add(this.btnStart, 0, 7);
      this.tlpMain.Controls.Add(this.btnStop, 1, 7);
      this.tlpMain.Controls.Add(this.btnHommingState, 3, 6);
      this.tlpMain.Controls.Add(this.btnSetTouchProbe, 3, 7);
      this.tlpMain.Controls.Add(this.lblOffsetDist, 0, 2);
      this.tlpMain.Controls.Add(this.rbxOffDis, 1, 2);
      this.tlpMain.Controls.Add(this.lblEscapeDist, 0, 3);
      this.tlpMain.Controls.Add(this.tbxEscapeDist, 1, 3);
      this.tlpMain.Controls.Add(this.lblEzCount, 2, 2);
      this.tlpMain.Controls.Add(this.tbxEzCnt, 3, 2);
      this.tlpMain.Controls.Add(this.lblDir, 0, 4);
      this.tlpMain.Controls.Add(this.lblTouchProbeEdge, 2, 4);
      this.tlpMain.Controls.Add(this.btnDir, 1, 4);
      this.tlpMain.Controls.Add(this.btnTouchProbeEdge, 3, 4);
      this.tlpMain.Controls.Add(this.lblHomeMode, 0, 1);
      this.tlpMain.Controls.Add(this.cbxHomeMode, 1, 1);
      this.tlpMain.Controls.Add(this.lblPosClrMode, 0, 0);
      this.tlpMain.Controls.Add(this.cbxPosClrMode, 1, 0);
      this.tlpMain.Controls.Add(this.btnStopEMG, 1, 6);
      this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpMain.Location = new System.Drawing.Point(0, 0);
      this.tlpMain.Name = "tlpMain";
      this.tlpMain.Padding = new System.Windows.Forms.Padding(6);
      this.tlpMain.RowCount = 8;
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
      this.tlpMain.Size = new System.Drawing.Size(392, 334);
      this.tlpMain.TabIndex = 1;
      // 
      // btnStart
      // 
      this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnStart.BackColor = System.Drawing.Color.Transparent;
      this.btnStart.BackgroundImage = global::QualeRio.Properties.Resources.Con_MoveP;
      this.btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnStart.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
      this.btnStart.ForeColor = System.Drawing.Color.LightSteelBlue;
      this.btnStart.Location = new System.Drawing.Point(9, 265);
      this.btnStart.Name = "btnStart";
      this.btnStart.Size = new System.Drawing.Size(89, 60);
      this.btnStart.TabIndex = 78;
      this.btnStart.Tag = "Start";
      this.ttInfo.SetToolTip(this.btnStart, "HomeReturn Start");
      this.btnStart.UseVisualStyleBackColor = false;
      this.btnStart.Click += new System.EventHandler(this.btnHomming_Click);
      // 
      // btnStop
      // 
      this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnStop.BackColor = System.Drawing.Color.Transparent;
      this.btnStop.BackgroundImage = global::QualeRio.Properties.Resources.Con_Stop;
      this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnStop.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
      this.btnStop.ForeColor = System.Drawing.Color.LightSteelBlue;
      this.btnStop.Location = new System.Drawing.Point(104, 265);
      this.btnStop.Name = "btnStop";
      this.btnStop.Size = new System.Drawing.Size(89, 60);
      this.btnStop.TabIndex = 77;
      this.btnStop.Tag = "Stop";
      this.ttInfo.SetToolTip(this.btnStop, "Stop");
      this.btnStop.UseVisualStyleBackColor = false;
      this.btnStop.Click += new System.EventHandler(this.btnHommingStop_Click);
      // 
      // btnHommingState
      // 
      this.btnHommingState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHommingState.BackColor = System.Drawing.Color.Transparent;
      this.btnHommingState.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnHommingState.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
      this.btnHommingState.ForeColor = System.Drawing.Color.SlateGray;
      this.btnHommingState.Location = new System.Drawing.Point(294, 201);
      this.btnHommingState.Name = "btnHommingState";
      this.btnHommingState.Size = new System.Drawing.Size(89, 58);
      this.btnHommingState.TabIndex = 79;
      this.btnHommingState.Text = "Ready";
      this.btnHommingState.UseVisualStyleBackColor = false;
      this.btnHommingState.Click += new System.EventHandler(this.btnHommingState_Click);
      // 
      // btnSetTouchProbe
      // 
      this.btnSetTouchProbe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSetTouchProbe.BackColor = System.Drawing.Color.SteelBlue;
      this.btnSetTouchProbe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSetTouchProbe.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
      this.btnSetTouchProbe.ForeColor = System.Drawing.Color.White;
      this.btnSetTouchProbe.Location = new System.Drawing.Point(294, 265);
      this.btnSetTouchProbe.Name = "btnSetTouchProbe";
      this.btnSetTouchProbe.Size = new System.Drawing.Size(89, 60);
      this.btnSetTouchProbe.TabIndex = 87;
      this.btnSetTouchProbe.Text = "Set Touch Probe";
      this.btnSetTouchProbe.UseVisualStyleBackColor = false;
      this.btnSetTouchProbe.Click += new System.EventHandler(this.btnSetTouchProbe_Click);
      // 
      // lblOffsetDist
      // 
      this.lblOffsetDist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lblOffsetDist.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.lblOffsetDist.ForeColor = System.Drawing.Color.Black;
      this.lblOffsetDist.Location = new System.Drawing.Point(9, 73);
      this.lblOffsetDist.Margin = new System.Windows.Forms.Padding(3);
      this.lblOffsetDist.Name = "lblOffsetDist";
      this.lblOffsetDist.Size = new System.Drawing.Size(89, 18);
      this.lblOffsetDist.TabIndex = 89;
      this.lblOffsetDist.Text = "Offset Distance";
      this.lblOffsetDist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // rbxOffDis
      // 
      this.rbxOffDis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.rbxOffDis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.rbxOffDis.Font = new System.Drawing.Font("Arial", 9.5F);
      this.rbxOffDis.Location = new System.Drawing.Point(104, 73);
      this.rbxOffDis.Name = "rbxOffDis";
      this.rbxOffDis.Size = new System.Drawing.Size(89, 22);
      this.rbxOffDis.TabIndex = 91;
      this.rbxOffDis.Text = "0";
      this.rbxOffDis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.rbxOffDis.Click += new System.EventHandler(this.Tbx_Click);
      this.rbxOffDis.TextChanged += new System.EventHandler(this.tbxOffDis_TextChanged);
      // 
      // lblEscapeDist
      // 
      this.lblEscapeDist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lblEscapeDist.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.lblEscapeDist.ForeColor = System.Drawing.Color.Black;
      this.lblEscapeDist.Location = new System.Drawing.Point(9, 105);
      this.lblEscapeDist.Margin = new System.Windows.Forms.Padding(3);
      this.lblEscapeDist.Name = "lblEscapeDist";
      this.lblEscapeDist.Size = new System.Drawing.Size(89, 18);
      this.lblEscapeDist.TabIndex = 88;
      this.lblEscapeDist.Text = "Escape Distance";
      this.lblEscapeDist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbxEscapeDist
      // 
      this.tbxEscapeDist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbxEscapeDist.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbxEscapeDist.Font = new System.Drawing.Font("Arial", 9.5F);
      this.tbxEscapeDist.Location = new System.Drawing.Point(104, 105);
      this.tbxEscapeDist.Name = "tbxEscapeDist";
      this.tbxEscapeDist.Size = new System.Drawing.Size(89, 22);
      this.tbxEscapeDist.TabIndex = 91;
      this.tbxEscapeDist.Text = "0";
      this.tbxEscapeDist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.tbxEscapeDist.Click += new System.EventHandler(this.Tbx_Click);
      this.tbxEscapeDist.TextChanged += new System.EventHandler(this.tbxEscapeDist_TextChanged);
      // 
      // lblEzCount
      // 
      this.lblEzCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lblEzCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.lblEzCount.ForeColor = System.Drawing.Color.Black;
      this.lblEzCount.Location = new System.Drawing.Point(199, 73);
      this.lblEzCount.Margin = new System.Windows.Forms.Padding(3);
      this.lblEzCount.Name = "lblEzCount";
      this.lblEzCount.Size = new System.Drawing.Size(89, 18);
      this.lblEzCount.TabIndex = 88;
      this.lblEzCount.Text = "EZ Count";
      this.lblEzCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbxEzCnt
      // 
      this.tbxEzCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbxEzCnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbxEzCnt.Font = new System.Drawing.Font("Arial", 9.5F);
      this.tbxEzCnt.Location = new System.Drawing.Point(294, 73);
      this.tbxEzCnt.Name = "tbxEzCnt";
      this.tbxEzCnt.Size = new System.Drawing.Size(89, 22);
      this.tbxEzCnt.TabIndex = 90;
      this.tbxEzCnt.Text = "0";
      this.tbxEzCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.tbxEzCnt.Click += new System.EventHandler(this.Tbx_Click);
      this.tbxEzCnt.TextChanged += new System.EventHandler(this.tbxEzCnt_TextChanged);
      // 
      // lblDir
      // 
      this.lblDir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lblDir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.lblDir.ForeColor = System.Drawing.Color.Black;
      this.lblDir.Location = new System.Drawing.Point(9, 137);
      this.lblDir.Margin = new System.Windows.Forms.Padding(3);
      this.lblDir.Name = "lblDir";
      this.lblDir.Size = new System.Drawing.Size(89, 26);
      this.lblDir.TabIndex = 88;
      this.lblDir.Text = "Direction";
      this.lblDir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblTouchProbeEdge
      // 
      this.lblTouchProbeEdge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lblTouchProbeEdge.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.lblTouchProbeEdge.ForeColor = System.Drawing.Color.Black;
      this.lblTouchProbeEdge.Location = new System.Drawing.Point(199, 137);
      this.lblTouchProbeEdge.Margin = new System.Windows.Forms.Padding(3);
      this.lblTouchProbeEdge.Name = "lblTouchProbeEdge";
      this.lblTouchProbeEdge.Size = new System.Drawing.Size(89, 26);
      this.lblTouchProbeEdge.TabIndex = 88;
      this.lblTouchProbeEdge.Text = "Touch Probe Edge";
      this.lblTouchProbeEdge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnDir
      // 
      this.btnDir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDir.BackColor = System.Drawing.Color.Transparent;
      this.btnDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnDir.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
      this.btnDir.ForeColor = System.Drawing.Color.SlateGray;
      this.btnDir.Location = new System.Drawing.Point(104, 134);
      this.btnDir.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
      this.btnDir.Name = "btnDir";
      this.btnDir.Size = new System.Drawing.Size(89, 32);
      this.btnDir.TabIndex = 82;
      this.btnDir.Text = "Dir : (-)";
      this.ttInfo.SetToolTip(this.btnDir, "Set Homming Direction");
      this.btnDir.UseVisualStyleBackColor = false;
      this.btnDir.Click += new System.EventHandler(this.btnDir_Click);
      // 
      // btnTouchProbeEdge
      // 
      this.btnTouchProbeEdge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnTouchProbeEdge.BackColor = System.Drawing.Color.Transparent;
      this.btnTouchProbeEdge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnTouchProbeEdge.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
      this.btnTouchProbeEdge.ForeColor = System.Drawing.Color.SlateGray;
      this.btnTouchProbeEdge.Location = new System.Drawing.Point(294, 134);
      this.btnTouchProbeEdge.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
      this.btnTouchProbeEdge.Name = "btnTouchProbeEdge";
      this.btnTouchProbeEdge.Size = new System.Drawing.Size(89, 32);
      this.btnTouchProbeEdge.TabIndex = 82;
      this.btnTouchProbeEdge.Text = "Falling";
      this.ttInfo.SetToolTip(this.btnTouchProbeEdge, "Set Touch Porbe Edge");
      this.btnTouchProbeEdge.UseVisualStyleBackColor = false;
      this.btnTouchProbeEdge.Click += new System.EventHandler(this.btnTouchProbeEdge_Click);
      // 
      // lblHomeMode
      // 
      this.lblHomeMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lblHomeMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.lblHomeMode.ForeColor = System.Drawing.Color.Black;
      this.lblHomeMode.Location = new System.Drawing.Point(9, 41);
      this.lblHomeMode.Margin = new System.Windows.Forms.Padding(3);
      this.lblHomeMode.Name = "lblHomeMode";
      this.lblHomeMode.Size = new System.Drawing.Size(89, 18);
      this.lblHomeMode.TabIndex = 89;
      this.lblHomeMode.Text = "Home Mode";
      this.lblHomeMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // cbxHomeMode
      // 
      this.cbxHomeMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tlpMain.SetColumnSpan(this.cbxHomeMode, 3);
      this.cbxHomeMode.Cursor = System.Windows.Forms.Cursors.Help;
      this.cbxHomeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxHomeMode.DropDownWidth = 650;
      this.cbxHomeMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cbxHomeMode.FormattingEnabled = true;
      this.cbxHomeMode.Location = new System.Drawing.Point(104, 41);
      this.cbxHomeMode.Name = "cbxHomeMode";
      this.cbxHomeMode.Size = new System.Drawing.Size(279, 20);
      this.cbxHomeMode.TabIndex = 92;
      this.cbxHomeMode.TabStop = false;
      this.cbxHomeMode.SelectedIndexChanged += new System.EventHandler(this.cbxHomeMode_SelectedIndexChanged);
      this.cbxHomeMode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxHomeMode_MouseClick);
      // 
      // lblPosClrMode
      // 
      this.lblPosClrMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lblPosClrMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.lblPosClrMode.ForeColor = System.Drawing.Color.Black;
      this.lblPosClrMode.Location = new System.Drawing.Point(9, 9);
      this.lblPosClrMode.Margin = new System.Windows.Forms.Padding(3);
      this.lblPosClrMode.Name = "lblPosClrMode";
      this.lblPosClrMode.Size = new System.Drawing.Size(89, 18);
      this.lblPosClrMode.TabIndex = 89;
      this.lblPosClrMode.Text = "Pos Clear Mode";
      this.lblPosClrMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.ttInfo.SetToolTip(this.lblPosClrMode, "Position Clear Mode");
      // 
      // cbxPosClrMode
      // 
      this.cbxPosClrMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tlpMain.SetColumnSpan(this.cbxPosClrMode, 3);
      this.cbxPosClrMode.Cursor = System.Windows.Forms.Cursors.Help;
      this.cbxPosClrMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxPosClrMode.DropDownWidth = 400;
      this.cbxPosClrMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cbxPosClrMode.FormattingEnabled = true;
      this.cbxPosClrMode.Location = new System.Drawing.Point(104, 9);
      this.cbxPosClrMode.Name = "cbxPosClrMode";
      this.cbxPosClrMode.Size = new System.Drawing.Size(279, 20);
      this.cbxPosClrMode.TabIndex = 92;
      this.cbxPosClrMode.TabStop = false;
      this.ttInfo.SetToolTip(this.cbxPosClrMode, "Position Clear Mode");
      this.cbxPosClrMode.SelectedIndexChanged += new System.EventHandler(this.cbxPosClrMode_SelectedIndexChanged);
      this.cbxPosClrMode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxPosClrMode_MouseClick);
      // 
      // btnStopEMG
      // 
      this.btnStopEMG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnStopEMG.BackColor = System.Drawing.Color.Transparent;
      this.btnStopEMG.BackgroundImage = global::QualeRio.Properties.Resources.Con_StopEmg;
      this.btnStopEMG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.btnStopEMG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnStopEMG.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
      this.btnStopEMG.ForeColor = System.Drawing.Color.LightSteelBlue;
      this.btnStopEMG.Location = new System.Drawing.Point(104, 201);
      this.btnStopEMG.Name = "btnStopEMG";
      this.btnStopEMG.Size = new System.Drawing.Size(89, 58);
      this.btnStopEMG.TabIndex = 87;
      this.btnStopEMG.Tag = "Emg Stop";
      this.ttInfo.SetToolTip(this.btnStopEMG, "Emergency Stop");
      this.btnStopEMG.UseVisualStyleBackColor = false;
      this.btnStopEMG.Click += new System.EventHandler(this.btnHommingStopEMG_Click);
      // 
      // t_Home
      // 
      this.t_Home.Tick += new System.EventHandler(this.t_Home_Tick);
      // 
      // scMain
      // 
      this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.scMain.Location = new System.Drawing.Point(0, 0);
      this.scMain.Name = "scMain";
      // 
      // scMain.Panel1
      // 
      this.scMain.Panel1.Controls.Add(this.tlpMain);
      // 
      // scMain.Panel2
      // 
      this.scMain.Panel2.Controls.Add(this.tlpTouchProbe);
      this.scMain.Size = new System.Drawing.Size(794, 334);
      this.scMain.SplitterDistance = 392;
      this.scMain.TabIndex = 2;
      // 
      // tlpTouchProbe
      // 
      this.tlpTouchProbe.ColumnCount = 4;
      this.tlpTouchProbe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tlpTouchProbe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tlpTouchProbe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tlpTouchProbe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tlpTouchProbe.Controls.Add(this.label1, 0, 2);
      this.tlpTouchProbe.Controls.Add(this.lblTrgSignal, 0, 3);
      this.tlpTouchProbe.Controls.Add(this.btnHommingState2, 3, 6);
      this.tlpTouchProbe.Controls.Add(this.lblTriggerEdge, 0, 4);
      this.tlpTouchProbe.Controls.Add(this.btnSetHomeReturn, 3, 8);
      this.tlpTouchProbe.Controls.Add(this.rdoTouchProbe0, 0, 0);
      this.tlpTouchProbe.Controls.Add(this.cbxEventMode, 2, 2);
      this.tlpTouchProbe.Controls.Add(this.cbxTriggerSignal, 2, 3);
      this.tlpTouchProbe.Controls.Add(this.cbxTriggerEdge, 2, 4);
      this.tlpTouchProbe.Controls.Add(this.rdoTouchProbe1, 1, 0);
      this.tlpTouchProbe.Controls.Add(this.chkEnable, 2, 0);
      this.tlpTouchProbe.Controls.Add(this.chkIsEnable, 0, 6);
      this.tlpTouchProbe.Controls.Add(this.chkEdge, 0, 7);
      this.tlpTouchProbe.Controls.Add(this.lblPosition, 0, 8);
      this.tlpTouchProbe.Controls.Add(this.tbxTouchProbePosition, 1, 8);
      this.tlpTouchProbe.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpTouchProbe.Location = new System.Drawing.Point(0, 0);
      this.tlpTouchProbe.Name = "tlpTouchProbe";
      this.tlpTouchProbe.Padding = new System.Windows.Forms.Padding(6);
      this.tlpTouchProbe.RowCount = 10;
      this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tlpTouchProbe.Size = new System.Drawing.Size(398, 334);
      this.tlpTouchProbe.TabIndex = 2;
      // 
      // label1
      // 
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tlpTouchProbe.SetColumnSpan(this.label1, 2);
      this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.label1.ForeColor = System.Drawing.Color.Black;
      this.label1.Location = new System.Drawing.Point(9, 73);
      this.label1.Margin = new System.Windows.Forms.Padding(3);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(186, 18);
      this.label1.TabIndex = 89;
      this.label1.Text = "Event Mode";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblTrgSignal
      // 
      this.lblTrgSignal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tlpTouchProbe.SetColumnSpan(this.lblTrgSignal, 2);
      this.lblTrgSignal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.lblTrgSignal.ForeColor = System.Drawing.Color.Black;
      this.lblTrgSignal.Location = new System.Drawing.Point(9, 105);
      this.lblTrgSignal.Margin = new System.Windows.Forms.Padding(3);
      this.lblTrgSignal.Name = "lblTrgSignal";
      this.lblTrgSignal.Size = new System.Drawing.Size(186, 18);
      this.lblTrgSignal.TabIndex = 88;
      this.lblTrgSignal.Text = "Trigger Signal";
      this.lblTrgSignal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnHommingState2
      // 
      this.btnHommingState2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnHommingState2.BackColor = System.Drawing.Color.Transparent;
      this.btnHommingState2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnHommingState2.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
      this.btnHommingState2.ForeColor = System.Drawing.Color.SlateGray;
      this.btnHommingState2.Location = new System.Drawing.Point(297, 201);
      this.btnHommingState2.Name = "btnHommingState2";
      this.tlpTouchProbe.SetRowSpan(this.btnHommingState2, 2);
      this.btnHommingState2.Size = new System.Drawing.Size(92, 58);
      this.btnHommingState2.TabIndex = 79;
      this.btnHommingState2.Text = "Ready";
      this.btnHommingState2.UseVisualStyleBackColor = false;
      this.btnHommingState2.Click += new System.EventHandler(this.btnHommingState_Click);
      // 
      // lblTriggerEdge
      // 
      this.lblTriggerEdge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tlpTouchProbe.SetColumnSpan(this.lblTriggerEdge, 2);
      this.lblTriggerEdge.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.lblTriggerEdge.ForeColor = System.Drawing.Color.Black;
      this.lblTriggerEdge.Location = new System.Drawing.Point(9, 137);
      this.lblTriggerEdge.Margin = new System.Windows.Forms.Padding(3);
      this.lblTriggerEdge.Name = "lblTriggerEdge";
      this.lblTriggerEdge.Size = new System.Drawing.Size(186, 18);
      this.lblTriggerEdge.TabIndex = 88;
      this.lblTriggerEdge.Text = "Trigger Edge";
      this.lblTriggerEdge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnSetHomeReturn
      // 
      this.btnSetHomeReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSetHomeReturn.BackColor = System.Drawing.Color.SteelBlue;
      this.btnSetHomeReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSetHomeReturn.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
      this.btnSetHomeReturn.ForeColor = System.Drawing.Color.White;
      this.btnSetHomeReturn.Location = new System.Drawing.Point(297, 265);
      this.btnSetHomeReturn.Name = "btnSetHomeReturn";
      this.tlpTouchProbe.SetRowSpan(this.btnSetHomeReturn, 2);
      this.btnSetHomeReturn.Size = new System.Drawing.Size(92, 60);
      this.btnSetHomeReturn.TabIndex = 87;
      this.btnSetHomeReturn.Text = "Set Home Return";
      this.btnSetHomeReturn.UseVisualStyleBackColor = false;
      this.btnSetHomeReturn.Click += new System.EventHandler(this.btnSetHomeReturn_Click);
      // 
      // rdoTouchProbe0
      // 
      this.rdoTouchProbe0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.rdoTouchProbe0.Appearance = System.Windows.Forms.Appearance.Button;
      this.rdoTouchProbe0.AutoSize = true;
      this.rdoTouchProbe0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.rdoTouchProbe0.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.rdoTouchProbe0.ForeColor = System.Drawing.Color.SlateGray;
      this.rdoTouchProbe0.Location = new System.Drawing.Point(9, 9);
      this.rdoTouchProbe0.Name = "rdoTouchProbe0";
      this.tlpTouchProbe.SetRowSpan(this.rdoTouchProbe0, 2);
      this.rdoTouchProbe0.Size = new System.Drawing.Size(90, 58);
      this.rdoTouchProbe0.TabIndex = 0;
      this.rdoTouchProbe0.TabStop = true;
      this.rdoTouchProbe0.Text = "Touch Probe 0";
      this.rdoTouchProbe0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.rdoTouchProbe0.UseVisualStyleBackColor = true;
      this.rdoTouchProbe0.CheckedChanged += new System.EventHandler(this.RdoTouchProbe_CheckedChanged);
      // 
      // cbxEventMode
      // 
      this.cbxEventMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tlpTouchProbe.SetColumnSpan(this.cbxEventMode, 2);
      this.cbxEventMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxEventMode.DropDownWidth = 150;
      this.cbxEventMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cbxEventMode.FormattingEnabled = true;
      this.cbxEventMode.Items.AddRange(new object[] {
            "Single Shot",
            "Continuous"});
      this.cbxEventMode.Location = new System.Drawing.Point(201, 73);
      this.cbxEventMode.Name = "cbxEventMode";
      this.cbxEventMode.Size = new System.Drawing.Size(188, 20);
      this.cbxEventMode.TabIndex = 92;
      this.cbxEventMode.SelectedIndexChanged += new System.EventHandler(this.cbxHomeMode_SelectedIndexChanged);
      this.cbxEventMode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxHomeMode_MouseClick);
      // 
      // cbxTriggerSignal
      // 
      this.cbxTriggerSignal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tlpTouchProbe.SetColumnSpan(this.cbxTriggerSignal, 2);
      this.cbxTriggerSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxTriggerSignal.DropDownWidth = 150;
      this.cbxTriggerSignal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cbxTriggerSignal.FormattingEnabled = true;
      this.cbxTriggerSignal.Items.AddRange(new object[] {
            "TProbe Signal",
            "Encoder Z-Pulse"});
      this.cbxTriggerSignal.Location = new System.Drawing.Point(201, 105);
      this.cbxTriggerSignal.Name = "cbxTriggerSignal";
      this.cbxTriggerSignal.Size = new System.Drawing.Size(188, 20);
      this.cbxTriggerSignal.TabIndex = 92;
      this.cbxTriggerSignal.SelectedIndexChanged += new System.EventHandler(this.cbxHomeMode_SelectedIndexChanged);
      this.cbxTriggerSignal.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxHomeMode_MouseClick);
      // 
      // cbxTriggerEdge
      // 
      this.cbxTriggerEdge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tlpTouchProbe.SetColumnSpan(this.cbxTriggerEdge, 2);
      this.cbxTriggerEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxTriggerEdge.DropDownWidth = 150;
      this.cbxTriggerEdge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cbxTriggerEdge.FormattingEnabled = true;
      this.cbxTriggerEdge.Items.AddRange(new object[] {
            "Undefined",
            "Rising Edge",
            "Falling Edge"});
      this.cbxTriggerEdge.Location = new System.Drawing.Point(201, 137);
      this.cbxTriggerEdge.Name = "cbxTriggerEdge";
      this.cbxTriggerEdge.Size = new System.Drawing.Size(188, 20);
      this.cbxTriggerEdge.TabIndex = 92;
      this.cbxTriggerEdge.SelectedIndexChanged += new System.EventHandler(this.cbxHomeMode_SelectedIndexChanged);
      this.cbxTriggerEdge.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbxHomeMode_MouseClick);
      // 
      // rdoTouchProbe1
      // 
      this.rdoTouchProbe1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.rdoTouchProbe1.Appearance = System.Windows.Forms.Appearance.Button;
      this.rdoTouchProbe1.AutoSize = true;
      this.rdoTouchProbe1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.rdoTouchProbe1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.rdoTouchProbe1.ForeColor = System.Drawing.Color.SlateGray;
      this.rdoTouchProbe1.Location = new System.Drawing.Point(105, 9);
      this.rdoTouchProbe1.Name = "rdoTouchProbe1";
      this.tlpTouchProbe.SetRowSpan(this.rdoTouchProbe1, 2);
      this.rdoTouchProbe1.Size = new System.Drawing.Size(90, 58);
      this.rdoTouchProbe1.TabIndex = 1;
      this.rdoTouchProbe1.TabStop = true;
      this.rdoTouchProbe1.Text = "Touch Probe 1";
      this.rdoTouchProbe1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.rdoTouchProbe1.UseVisualStyleBackColor = true;
      this.rdoTouchProbe1.CheckedChanged += new System.EventHandler(this.RdoTouchProbe_CheckedChanged);
      // 
      // chkEnable
      // 
      this.chkEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.chkEnable.Appearance = System.Windows.Forms.Appearance.Button;
      this.chkEnable.AutoSize = true;
      this.tlpTouchProbe.SetColumnSpan(this.chkEnable, 2);
      this.chkEnable.FlatAppearance.BorderSize = 0;
      this.chkEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.chkEnable.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.chkEnable.ForeColor = System.Drawing.Color.SlateGray;
      this.chkEnable.Location = new System.Drawing.Point(201, 9);
      this.chkEnable.Name = "chkEnable";
      this.tlpTouchProbe.SetRowSpan(this.chkEnable, 2);
      this.chkEnable.Size = new System.Drawing.Size(188, 58);
      this.chkEnable.TabIndex = 93;
      this.chkEnable.Text = "Enable";
      this.chkEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.chkEnable.UseVisualStyleBackColor = true;
      this.chkEnable.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
      // 
      // chkIsEnable
      // 
      this.chkIsEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.chkIsEnable.Appearance = System.Windows.Forms.Appearance.Button;
      this.chkIsEnable.AutoSize = true;
      this.tlpTouchProbe.SetColumnSpan(this.chkIsEnable, 2);
      this.chkIsEnable.Enabled = false;
      this.chkIsEnable.FlatAppearance.BorderSize = 0;
      this.chkIsEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.chkIsEnable.ForeColor = System.Drawing.Color.SlateGray;
      this.chkIsEnable.Location = new System.Drawing.Point(9, 201);
      this.chkIsEnable.Name = "chkIsEnable";
      this.chkIsEnable.Size = new System.Drawing.Size(186, 26);
      this.chkIsEnable.TabIndex = 93;
      this.chkIsEnable.Text = "Enabled";
      this.chkIsEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.chkIsEnable.UseVisualStyleBackColor = true;
      // 
      // chkEdge
      // 
      this.chkEdge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.chkEdge.Appearance = System.Windows.Forms.Appearance.Button;
      this.chkEdge.AutoSize = true;
      this.tlpTouchProbe.SetColumnSpan(this.chkEdge, 2);
      this.chkEdge.Enabled = false;
      this.chkEdge.FlatAppearance.BorderSize = 0;
      this.chkEdge.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.chkEdge.Location = new System.Drawing.Point(9, 233);
      this.chkEdge.Name = "chkEdge";
      this.chkEdge.Size = new System.Drawing.Size(186, 26);
      this.chkEdge.TabIndex = 93;
      this.chkEdge.Text = "-";
      this.chkEdge.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.chkEdge.UseVisualStyleBackColor = true;
      // 
      // lblPosition
      // 
      this.lblPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lblPosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.lblPosition.ForeColor = System.Drawing.Color.Black;
      this.lblPosition.Location = new System.Drawing.Point(9, 265);
      this.lblPosition.Margin = new System.Windows.Forms.Padding(3);
      this.lblPosition.Name = "lblPosition";
      this.lblPosition.Size = new System.Drawing.Size(90, 18);
      this.lblPosition.TabIndex = 88;
      this.lblPosition.Text = "TP Position";
      this.lblPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tbxTouchProbePosition
      // 
      this.tbxTouchProbePosition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbxTouchProbePosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbxTouchProbePosition.Enabled = false;
      this.tbxTouchProbePosition.Font = new System.Drawing.Font("Arial", 9.5F);
      this.tbxTouchProbePosition.Location = new System.Drawing.Point(105, 265);
      this.tbxTouchProbePosition.Name = "tbxTouchProbePosition";
      this.tbxTouchProbePosition.Size = new System.Drawing.Size(90, 22);
      this.tbxTouchProbePosition.TabIndex = 90;
      this.tbxTouchProbePosition.Text = "0";
      this.tbxTouchProbePosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.tbxTouchProbePosition.TextChanged += new System.EventHandler(this.tbxEzCnt_TextChanged);
      // 
      // formHomeReturn
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(794, 334);
      this.Controls.Add(this.scMain);
      this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.Name = "formHomeReturn";
      this.Text = " Home Return";
      this.Activated += new System.EventHandler(this.formHomeReturn_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formHomeReturn_FormClosing);
      this.Load += new System.EventHandler(this.formHomeReturn_Load);
      this.Enter += new System.EventHandler(this.formHomeReturn_MouseEnter);
      this.MouseEnter += new System.EventHandler(this.formHomeReturn_MouseEnter);
      this.tlpMain.ResumeLayout(false);
      this.tlpMain.PerformLayout();
      this.scMain.Panel1.ResumeLayout(false);
      this.scMain.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
      this.scMain.ResumeLayout(false);
      this.tlpTouchProbe.ResumeLayout(false);
      this.tlpTouchProbe.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tlpMain;
    internal System.Windows.Forms.Label lblOffsetDist;
    internal System.Windows.Forms.Button btnDir;
    internal System.Windows.Forms.TextBox rbxOffDis;
    internal System.Windows.Forms.TextBox tbxEzCnt;
    internal System.Windows.Forms.Label lblEzCount;
    internal System.Windows.Forms.Label lblEscapeDist;
    internal System.Windows.Forms.Button btnHommingState;
    private System.Windows.Forms.ComboBox cbxHomeMode;
    internal System.Windows.Forms.Label lblHomeMode;
    internal System.Windows.Forms.Label lblPosClrMode;
    private System.Windows.Forms.ComboBox cbxPosClrMode;
    internal System.Windows.Forms.TextBox tbxEscapeDist;
    internal System.Windows.Forms.Label lblDir;
    internal System.Windows.Forms.Label lblTouchProbeEdge;
    internal System.Windows.Forms.Button btnTouchProbeEdge;
    public System.Windows.Forms.Timer t_Home;
    internal System.Windows.Forms.Button btnSetTouchProbe;
    private System.Windows.Forms.SplitContainer scMain;
    private System.Windows.Forms.TableLayoutPanel tlpTouchProbe;
    internal System.Windows.Forms.Label label1;
    internal System.Windows.Forms.Label lblTriggerEdge;
    internal System.Windows.Forms.Label lblTrgSignal;
    internal System.Windows.Forms.Button btnSetHomeReturn;
    private System.Windows.Forms.RadioButton rdoTouchProbe0;
    private System.Windows.Forms.RadioButton rdoTouchProbe1;
    private System.Windows.Forms.ComboBox cbxEventMode;
    private System.Windows.Forms.ComboBox cbxTriggerSignal;
    private System.Windows.Forms.ComboBox cbxTriggerEdge;
    private System.Windows.Forms.CheckBox chkEnable;
    private System.Windows.Forms.CheckBox chkIsEnable;
    private System.Windows.Forms.CheckBox chkEdge;
    internal System.Windows.Forms.TextBox tbxTouchProbePosition;
    internal System.Windows.Forms.Label lblPosition;
    internal System.Windows.Forms.Button btnHommingState2;
    private System.Windows.Forms.ToolTip ttInfo;
    internal WelredexControl.MyButton btnStart;
    internal WelredexControl.MyButton btnStop;
    internal WelredexControl.MyButton btnStopEMG;
  }
}
