namespace QualeRio.Monitor
{
	partial class formEmulator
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
			this.tlpEmulator = new System.Windows.Forms.TableLayoutPanel();
			this.btnReset = new System.Windows.Forms.Button();
			this.Z = new System.Windows.Forms.Label();
			this.Y = new System.Windows.Forms.Label();
			this.cbxZ = new System.Windows.Forms.ComboBox();
			this.trbZoom = new WelredexControl.MyTrackBar();
			this.cbxY = new System.Windows.Forms.ComboBox();
			this.X = new System.Windows.Forms.Label();
			this.cbxX = new System.Windows.Forms.ComboBox();
			this.chkTrace = new System.Windows.Forms.CheckBox();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblSource = new System.Windows.Forms.Label();
			this.cbxSource = new System.Windows.Forms.ComboBox();
			this.btnView = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tlpRange = new System.Windows.Forms.TableLayoutPanel();
			this.lblRange = new System.Windows.Forms.Label();
			this.lblMin = new System.Windows.Forms.Label();
			this.tbxRangeMin = new System.Windows.Forms.TextBox();
			this.lblMax = new System.Windows.Forms.Label();
			this.tbxRangeMax = new System.Windows.Forms.TextBox();
			this.lblMaxElem = new System.Windows.Forms.Label();
			this.tbxMaxElem = new System.Windows.Forms.TextBox();
			this.cmnuViewMode = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.viewXYZ = new System.Windows.Forms.ToolStripMenuItem();
			this.viewXY = new System.Windows.Forms.ToolStripMenuItem();
			this.viewXZ = new System.Windows.Forms.ToolStripMenuItem();
			this.viewYZ = new System.Windows.Forms.ToolStripMenuItem();
			this.cmnuResetStatus = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.reset1stChToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reset2ndChToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reset3rdChToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.t_Emulator = new System.Windows.Forms.Timer(this.components);
			this.cmsTraceClear = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.clearTraceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tlpEmulator.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tlpRange.SuspendLayout();
			this.cmnuViewMode.SuspendLayout();
			this.cmnuResetStatus.SuspendLayout();
			this.cmsTraceClear.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpEmulator
			// 
			this.tlpEmulator.BackColor = System.Drawing.Color.Black;
			this.tlpEmulator.ColumnCount = 5;
			this.tlpEmulator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpEmulator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tlpEmulator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tlpEmulator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
			this.tlpEmulator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
			this.tlpEmulator.Controls.Add(this.btnReset, 3, 7);
			this.tlpEmulator.Controls.Add(this.Z, 3, 2);
			this.tlpEmulator.Controls.Add(this.Y, 3, 1);
			this.tlpEmulator.Controls.Add(this.cbxZ, 4, 2);
			this.tlpEmulator.Controls.Add(this.trbZoom, 2, 0);
			this.tlpEmulator.Controls.Add(this.cbxY, 4, 1);
			this.tlpEmulator.Controls.Add(this.X, 3, 0);
			this.tlpEmulator.Controls.Add(this.cbxX, 4, 0);
			this.tlpEmulator.Controls.Add(this.chkTrace, 3, 5);
			this.tlpEmulator.Controls.Add(this.pnlMain, 0, 0);
			this.tlpEmulator.Controls.Add(this.lblSource, 3, 3);
			this.tlpEmulator.Controls.Add(this.cbxSource, 4, 3);
			this.tlpEmulator.Controls.Add(this.btnView, 3, 6);
			this.tlpEmulator.Controls.Add(this.groupBox1, 2, 9);
			this.tlpEmulator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpEmulator.Location = new System.Drawing.Point(6, 6);
			this.tlpEmulator.Name = "tlpEmulator";
			this.tlpEmulator.RowCount = 11;
			this.tlpEmulator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpEmulator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpEmulator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpEmulator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpEmulator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tlpEmulator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tlpEmulator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tlpEmulator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tlpEmulator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tlpEmulator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tlpEmulator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpEmulator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpEmulator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpEmulator.Size = new System.Drawing.Size(772, 504);
			this.tlpEmulator.TabIndex = 0;
			// 
			// btnReset
			// 
			this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.btnReset.BackColor = System.Drawing.Color.Black;
			this.tlpEmulator.SetColumnSpan(this.btnReset, 2);
			this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReset.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.btnReset.ForeColor = System.Drawing.Color.White;
			this.btnReset.Image = global::QualeRio.Properties.Resources.Emul_ResetPos;
			this.btnReset.Location = new System.Drawing.Point(635, 263);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(134, 44);
			this.btnReset.TabIndex = 11;
			this.btnReset.Tag = "Reset Position";
			this.btnReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnReset.UseVisualStyleBackColor = false;
			this.btnReset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnResetPos_MouseUp);
			// 
			// Z
			// 
			this.Z.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Z.AutoSize = true;
			this.Z.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.Z.ForeColor = System.Drawing.Color.White;
			this.Z.Location = new System.Drawing.Point(635, 66);
			this.Z.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.Z.Name = "Z";
			this.Z.Size = new System.Drawing.Size(56, 24);
			this.Z.TabIndex = 17;
			this.Z.Text = "Z Axis";
			this.Z.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Y
			// 
			this.Y.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Y.AutoSize = true;
			this.Y.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.Y.ForeColor = System.Drawing.Color.White;
			this.Y.Location = new System.Drawing.Point(635, 36);
			this.Y.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.Y.Name = "Y";
			this.Y.Size = new System.Drawing.Size(56, 24);
			this.Y.TabIndex = 18;
			this.Y.Text = "Y Axis";
			this.Y.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// cbxZ
			// 
			this.cbxZ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.cbxZ.BackColor = System.Drawing.Color.Black;
			this.cbxZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbxZ.ForeColor = System.Drawing.Color.White;
			this.cbxZ.FormattingEnabled = true;
			this.cbxZ.Location = new System.Drawing.Point(697, 63);
			this.cbxZ.Name = "cbxZ";
			this.cbxZ.Size = new System.Drawing.Size(72, 20);
			this.cbxZ.TabIndex = 14;
			this.cbxZ.SelectedIndexChanged += new System.EventHandler(this.cbxZ_SelectedIndexChanged);
			// 
			// trbZoom
			// 
			this.trbZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.trbZoom.BackColor = System.Drawing.Color.Black;
			this.trbZoom.BarInnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.trbZoom.BarPenColorBottom = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.trbZoom.BarPenColorTop = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.trbZoom.BorderRoundRectSize = new System.Drawing.Size(8, 8);
			this.trbZoom.ElapsedInnerColor = System.Drawing.Color.Gray;
			this.trbZoom.ElapsedPenColorBottom = System.Drawing.Color.Gray;
			this.trbZoom.ElapsedPenColorTop = System.Drawing.Color.Gray;
			this.trbZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
			this.trbZoom.ForeColor = System.Drawing.Color.White;
			this.trbZoom.LargeChange = new decimal(new int[] { 5, 0, 0, 0 });
			this.trbZoom.Location = new System.Drawing.Point(585, 3);
			this.trbZoom.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.trbZoom.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.trbZoom.Name = "trbZoom";
			this.trbZoom.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tlpEmulator.SetRowSpan(this.trbZoom, 8);
			this.trbZoom.ScaleDivisions = new decimal(new int[] { 10, 0, 0, 0 });
			this.trbZoom.ScaleSubDivisions = new decimal(new int[] { 5, 0, 0, 0 });
			this.trbZoom.ShowDivisionsText = false;
			this.trbZoom.ShowSmallScale = true;
			this.trbZoom.Size = new System.Drawing.Size(44, 304);
			this.trbZoom.SmallChange = new decimal(new int[] { 1, 0, 0, 0 });
			this.trbZoom.TabIndex = 13;
			this.trbZoom.ThumbInnerColor = System.Drawing.Color.Black;
			this.trbZoom.ThumbOuterColor = System.Drawing.Color.Black;
			this.trbZoom.ThumbPenColor = System.Drawing.Color.DimGray;
			this.trbZoom.ThumbRoundRectSize = new System.Drawing.Size(1, 1);
			this.trbZoom.ThumbSize = new System.Drawing.Size(16, 8);
			this.trbZoom.TickAdd = 0F;
			this.trbZoom.TickColor = System.Drawing.Color.White;
			this.trbZoom.TickDivide = 0F;
			this.trbZoom.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trbZoom.Value = new decimal(new int[] { 10, 0, 0, 0 });
			this.trbZoom.Scroll += new System.Windows.Forms.ScrollEventHandler(this.trbZoom_Scroll);
			// 
			// cbxY
			// 
			this.cbxY.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.cbxY.BackColor = System.Drawing.Color.Black;
			this.cbxY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbxY.ForeColor = System.Drawing.Color.White;
			this.cbxY.FormattingEnabled = true;
			this.cbxY.Location = new System.Drawing.Point(697, 33);
			this.cbxY.Name = "cbxY";
			this.cbxY.Size = new System.Drawing.Size(72, 20);
			this.cbxY.TabIndex = 15;
			this.cbxY.SelectedIndexChanged += new System.EventHandler(this.cbxY_SelectedIndexChanged);
			// 
			// X
			// 
			this.X.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.X.AutoSize = true;
			this.X.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.X.ForeColor = System.Drawing.Color.White;
			this.X.Location = new System.Drawing.Point(635, 6);
			this.X.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.X.Name = "X";
			this.X.Size = new System.Drawing.Size(56, 24);
			this.X.TabIndex = 19;
			this.X.Text = "X Axis";
			this.X.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// cbxX
			// 
			this.cbxX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.cbxX.BackColor = System.Drawing.Color.Black;
			this.cbxX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbxX.ForeColor = System.Drawing.Color.White;
			this.cbxX.FormattingEnabled = true;
			this.cbxX.Location = new System.Drawing.Point(697, 3);
			this.cbxX.Name = "cbxX";
			this.cbxX.Size = new System.Drawing.Size(72, 20);
			this.cbxX.TabIndex = 16;
			this.cbxX.SelectedIndexChanged += new System.EventHandler(this.cbxX_SelectedIndexChanged);
			// 
			// chkTrace
			// 
			this.chkTrace.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkTrace.AutoSize = true;
			this.chkTrace.BackColor = System.Drawing.Color.Black;
			this.tlpEmulator.SetColumnSpan(this.chkTrace, 2);
			this.chkTrace.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkTrace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkTrace.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.chkTrace.ForeColor = System.Drawing.Color.White;
			this.chkTrace.Image = global::QualeRio.Properties.Resources.Emul_Trace;
			this.chkTrace.Location = new System.Drawing.Point(635, 163);
			this.chkTrace.Name = "chkTrace";
			this.chkTrace.Size = new System.Drawing.Size(134, 44);
			this.chkTrace.TabIndex = 22;
			this.chkTrace.Tag = "Trace";
			this.chkTrace.UseVisualStyleBackColor = false;
			this.chkTrace.CheckedChanged += new System.EventHandler(this.chkTrace_CheckedChanged);
			this.chkTrace.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkTrace_MouseUp);
			// 
			// pnlMain
			// 
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(3, 3);
			this.pnlMain.Name = "pnlMain";
			this.tlpEmulator.SetRowSpan(this.pnlMain, 11);
			this.pnlMain.Size = new System.Drawing.Size(568, 498);
			this.pnlMain.TabIndex = 23;
			this.pnlMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMain_MouseDown);
			this.pnlMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlMain_MouseMove);
			this.pnlMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlMain_MouseUp);
			// 
			// lblSource
			// 
			this.lblSource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblSource.AutoSize = true;
			this.lblSource.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.lblSource.ForeColor = System.Drawing.Color.White;
			this.lblSource.Location = new System.Drawing.Point(635, 96);
			this.lblSource.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(56, 24);
			this.lblSource.TabIndex = 17;
			this.lblSource.Text = "Source";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// cbxSource
			// 
			this.cbxSource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.cbxSource.BackColor = System.Drawing.Color.Black;
			this.cbxSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSource.DropDownWidth = 100;
			this.cbxSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbxSource.ForeColor = System.Drawing.Color.White;
			this.cbxSource.FormattingEnabled = true;
			this.cbxSource.ItemHeight = 12;
			this.cbxSource.Items.AddRange(new object[] {
			"CMD.POS",
			"FEED.POS",
			"CMD.CNT",
			"FEED.CNT"});
			this.cbxSource.Location = new System.Drawing.Point(697, 93);
			this.cbxSource.Name = "cbxSource";
			this.cbxSource.Size = new System.Drawing.Size(72, 20);
			this.cbxSource.TabIndex = 14;
			this.cbxSource.SelectedIndexChanged += new System.EventHandler(this.cbxSource_SelectedIndexChanged);
			// 
			// btnView
			// 
			this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.btnView.BackColor = System.Drawing.Color.Black;
			this.tlpEmulator.SetColumnSpan(this.btnView, 2);
			this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnView.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.btnView.ForeColor = System.Drawing.Color.White;
			this.btnView.Image = global::QualeRio.Properties.Resources.Emul_View;
			this.btnView.Location = new System.Drawing.Point(635, 213);
			this.btnView.Name = "btnView";
			this.btnView.Size = new System.Drawing.Size(134, 44);
			this.btnView.TabIndex = 9;
			this.btnView.Tag = "View";
			this.btnView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnView.UseVisualStyleBackColor = false;
			this.btnView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnView_MouseUp);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tlpEmulator.SetColumnSpan(this.groupBox1, 3);
			this.groupBox1.Controls.Add(this.tlpRange);
			this.groupBox1.ForeColor = System.Drawing.Color.White;
			this.groupBox1.Location = new System.Drawing.Point(585, 353);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(184, 114);
			this.groupBox1.TabIndex = 24;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Range & Scale";
			// 
			// tlpRange
			// 
			this.tlpRange.ColumnCount = 3;
			this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpRange.Controls.Add(this.lblRange, 0, 0);
			this.tlpRange.Controls.Add(this.lblMin, 1, 0);
			this.tlpRange.Controls.Add(this.tbxRangeMin, 2, 0);
			this.tlpRange.Controls.Add(this.lblMax, 1, 1);
			this.tlpRange.Controls.Add(this.tbxRangeMax, 2, 1);
			this.tlpRange.Controls.Add(this.lblMaxElem, 0, 2);
			this.tlpRange.Controls.Add(this.tbxMaxElem, 2, 2);
			this.tlpRange.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpRange.Location = new System.Drawing.Point(3, 17);
			this.tlpRange.Name = "tlpRange";
			this.tlpRange.RowCount = 3;
			this.tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpRange.Size = new System.Drawing.Size(178, 94);
			this.tlpRange.TabIndex = 0;
			// 
			// lblRange
			// 
			this.lblRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblRange.AutoSize = true;
			this.lblRange.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.lblRange.ForeColor = System.Drawing.Color.White;
			this.lblRange.Location = new System.Drawing.Point(0, 0);
			this.lblRange.Margin = new System.Windows.Forms.Padding(0);
			this.lblRange.Name = "lblRange";
			this.tlpRange.SetRowSpan(this.lblRange, 2);
			this.lblRange.Size = new System.Drawing.Size(50, 60);
			this.lblRange.TabIndex = 20;
			this.lblRange.Text = "Range";
			this.lblRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMin
			// 
			this.lblMin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblMin.AutoSize = true;
			this.lblMin.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.lblMin.ForeColor = System.Drawing.Color.White;
			this.lblMin.Location = new System.Drawing.Point(50, 6);
			this.lblMin.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
			this.lblMin.Name = "lblMin";
			this.lblMin.Size = new System.Drawing.Size(35, 24);
			this.lblMin.TabIndex = 20;
			this.lblMin.Text = "Min";
			this.lblMin.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbxRangeMin
			// 
			this.tbxRangeMin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbxRangeMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbxRangeMin.Font = new System.Drawing.Font("Arial", 8F);
			this.tbxRangeMin.Location = new System.Drawing.Point(88, 3);
			this.tbxRangeMin.Name = "tbxRangeMin";
			this.tbxRangeMin.Size = new System.Drawing.Size(87, 20);
			this.tbxRangeMin.TabIndex = 21;
			this.tbxRangeMin.Click += new System.EventHandler(this.tbxRange_Click);
			this.tbxRangeMin.TextChanged += new System.EventHandler(this.tbxRangeMin_TextChanged);
			// 
			// lblMax
			// 
			this.lblMax.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblMax.AutoSize = true;
			this.lblMax.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.lblMax.ForeColor = System.Drawing.Color.White;
			this.lblMax.Location = new System.Drawing.Point(50, 36);
			this.lblMax.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
			this.lblMax.Name = "lblMax";
			this.lblMax.Size = new System.Drawing.Size(35, 24);
			this.lblMax.TabIndex = 20;
			this.lblMax.Text = "Max";
			this.lblMax.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbxRangeMax
			// 
			this.tbxRangeMax.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbxRangeMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbxRangeMax.Font = new System.Drawing.Font("Arial", 8F);
			this.tbxRangeMax.Location = new System.Drawing.Point(88, 33);
			this.tbxRangeMax.Name = "tbxRangeMax";
			this.tbxRangeMax.Size = new System.Drawing.Size(87, 20);
			this.tbxRangeMax.TabIndex = 21;
			this.tbxRangeMax.Click += new System.EventHandler(this.tbxRange_Click);
			this.tbxRangeMax.TextChanged += new System.EventHandler(this.tbxRangeMax_TextChanged);
			// 
			// lblMaxElem
			// 
			this.lblMaxElem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblMaxElem.AutoSize = true;
			this.tlpRange.SetColumnSpan(this.lblMaxElem, 2);
			this.lblMaxElem.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.lblMaxElem.ForeColor = System.Drawing.Color.White;
			this.lblMaxElem.Location = new System.Drawing.Point(0, 66);
			this.lblMaxElem.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
			this.lblMaxElem.Name = "lblMaxElem";
			this.lblMaxElem.Size = new System.Drawing.Size(85, 28);
			this.lblMaxElem.TabIndex = 20;
			this.lblMaxElem.Text = "Max Elem";
			this.lblMaxElem.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbxMaxElem
			// 
			this.tbxMaxElem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbxMaxElem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbxMaxElem.Font = new System.Drawing.Font("Arial", 8F);
			this.tbxMaxElem.Location = new System.Drawing.Point(88, 63);
			this.tbxMaxElem.Name = "tbxMaxElem";
			this.tbxMaxElem.Size = new System.Drawing.Size(87, 20);
			this.tbxMaxElem.TabIndex = 21;
			this.tbxMaxElem.TextChanged += new System.EventHandler(this.tbxMaxElem_TextChanged);
			// 
			// cmnuViewMode
			// 
			this.cmnuViewMode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.viewXYZ,
			this.viewXY,
			this.viewXZ,
			this.viewYZ});
			this.cmnuViewMode.Name = "cmnuViewMode";
			this.cmnuViewMode.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.cmnuViewMode.Size = new System.Drawing.Size(106, 92);
			// 
			// viewXYZ
			// 
			this.viewXYZ.Name = "viewXYZ";
			this.viewXYZ.Size = new System.Drawing.Size(105, 22);
			this.viewXYZ.Text = "X-Y-Z";
			this.viewXYZ.Click += new System.EventHandler(this.viewXYZ_Click);
			// 
			// viewXY
			// 
			this.viewXY.Name = "viewXY";
			this.viewXY.Size = new System.Drawing.Size(105, 22);
			this.viewXY.Text = "X-Y";
			this.viewXY.Click += new System.EventHandler(this.viewXY_Click);
			// 
			// viewXZ
			// 
			this.viewXZ.Name = "viewXZ";
			this.viewXZ.Size = new System.Drawing.Size(105, 22);
			this.viewXZ.Text = "X-Z";
			this.viewXZ.Click += new System.EventHandler(this.viewXZ_Click);
			// 
			// viewYZ
			// 
			this.viewYZ.Name = "viewYZ";
			this.viewYZ.Size = new System.Drawing.Size(105, 22);
			this.viewYZ.Text = "Y-Z";
			this.viewYZ.Click += new System.EventHandler(this.viewYZ_Click);
			// 
			// cmnuResetStatus
			// 
			this.cmnuResetStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.reset1stChToolStripMenuItem,
			this.reset2ndChToolStripMenuItem,
			this.reset3rdChToolStripMenuItem});
			this.cmnuResetStatus.Name = "cmnuResetStatus";
			this.cmnuResetStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.cmnuResetStatus.Size = new System.Drawing.Size(147, 70);
			// 
			// reset1stChToolStripMenuItem
			// 
			this.reset1stChToolStripMenuItem.Name = "reset1stChToolStripMenuItem";
			this.reset1stChToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.reset1stChToolStripMenuItem.Tag = "0";
			this.reset1stChToolStripMenuItem.Text = "Reset 1st Ch";
			this.reset1stChToolStripMenuItem.Click += new System.EventHandler(this.reset1stChToolStripMenuItem_Click);
			// 
			// reset2ndChToolStripMenuItem
			// 
			this.reset2ndChToolStripMenuItem.Name = "reset2ndChToolStripMenuItem";
			this.reset2ndChToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.reset2ndChToolStripMenuItem.Tag = "1";
			this.reset2ndChToolStripMenuItem.Text = "Reset 2nd Ch";
			this.reset2ndChToolStripMenuItem.Click += new System.EventHandler(this.reset2ndChToolStripMenuItem_Click);
			// 
			// reset3rdChToolStripMenuItem
			// 
			this.reset3rdChToolStripMenuItem.Name = "reset3rdChToolStripMenuItem";
			this.reset3rdChToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.reset3rdChToolStripMenuItem.Tag = "2";
			this.reset3rdChToolStripMenuItem.Text = "Reset 3rd Ch";
			this.reset3rdChToolStripMenuItem.Click += new System.EventHandler(this.reset3rdChToolStripMenuItem_Click);
			// 
			// t_Emulator
			// 
			this.t_Emulator.Interval = 10;
			this.t_Emulator.Tag = "7";
			this.t_Emulator.Tick += new System.EventHandler(this.t_Emulator_Tick);
			// 
			// cmsTraceClear
			// 
			this.cmsTraceClear.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.clearTraceToolStripMenuItem});
			this.cmsTraceClear.Name = "cmsTraceClear";
			this.cmsTraceClear.Size = new System.Drawing.Size(134, 26);
			// 
			// clearTraceToolStripMenuItem
			// 
			this.clearTraceToolStripMenuItem.Name = "clearTraceToolStripMenuItem";
			this.clearTraceToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.clearTraceToolStripMenuItem.Text = "Clear Trace";
			this.clearTraceToolStripMenuItem.Click += new System.EventHandler(this.clearTraceToolStripMenuItem_Click);
			// 
			// formEmulator
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(784, 516);
			this.Controls.Add(this.tlpEmulator);
			this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "formEmulator";
			this.Padding = new System.Windows.Forms.Padding(6);
			this.Tag = "4";
			this.Text = " Emulator";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formEmulator_FormClosing);
			this.Load += new System.EventHandler(this.formEmulator_Load);
			this.Resize += new System.EventHandler(this.EmulatorForm_Resize);
			this.tlpEmulator.ResumeLayout(false);
			this.tlpEmulator.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.tlpRange.ResumeLayout(false);
			this.tlpRange.PerformLayout();
			this.cmnuViewMode.ResumeLayout(false);
			this.cmnuResetStatus.ResumeLayout(false);
			this.cmsTraceClear.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		internal WelredexControl.MyTrackBar trbZoom;
		internal System.Windows.Forms.Label Z;
		internal System.Windows.Forms.Label Y;
		internal System.Windows.Forms.Label X;
		internal System.Windows.Forms.ComboBox cbxZ;
		internal System.Windows.Forms.ComboBox cbxY;
		internal System.Windows.Forms.ComboBox cbxX;
		internal System.Windows.Forms.Button btnView;
		internal System.Windows.Forms.Button btnReset;
		internal System.Windows.Forms.ContextMenuStrip cmnuViewMode;
		internal System.Windows.Forms.ToolStripMenuItem viewXYZ;
		internal System.Windows.Forms.ToolStripMenuItem viewXY;
		internal System.Windows.Forms.ToolStripMenuItem viewXZ;
		internal System.Windows.Forms.ToolStripMenuItem viewYZ;
		internal System.Windows.Forms.ContextMenuStrip cmnuResetStatus;
		internal System.Windows.Forms.ToolStripMenuItem reset1stChToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem reset2ndChToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem reset3rdChToolStripMenuItem;
		private System.Windows.Forms.TableLayoutPanel tlpEmulator;
		private System.Windows.Forms.Label lblRange;
		private System.Windows.Forms.TextBox tbxRangeMax;
		private System.Windows.Forms.CheckBox chkTrace;
		private System.Windows.Forms.Timer t_Emulator;
		private System.Windows.Forms.ContextMenuStrip cmsTraceClear;
		private System.Windows.Forms.ToolStripMenuItem clearTraceToolStripMenuItem;
		private System.Windows.Forms.Panel pnlMain;
		internal System.Windows.Forms.Label lblSource;
		internal System.Windows.Forms.ComboBox cbxSource;
		private System.Windows.Forms.TextBox tbxRangeMin;
		private System.Windows.Forms.Label lblMin;
		private System.Windows.Forms.Label lblMax;
		private System.Windows.Forms.Label lblMaxElem;
		private System.Windows.Forms.TextBox tbxMaxElem;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TableLayoutPanel tlpRange;
	}
}
