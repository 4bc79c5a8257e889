namespace QualeRio.Scripter.GCode
{
    partial class formCodeDefine_G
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
            this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpBasicOption = new System.Windows.Forms.TableLayoutPanel();
            this.lblMachine = new System.Windows.Forms.Label();
            this.lblArcCW = new System.Windows.Forms.Label();
            this.lblLinnear = new System.Windows.Forms.Label();
            this.lblRapid = new System.Windows.Forms.Label();
            this.lblArcCCW = new System.Windows.Forms.Label();
            this.lblPlaneXY = new System.Windows.Forms.Label();
            this.lblPlaneXZ = new System.Windows.Forms.Label();
            this.lblPlaneYZ = new System.Windows.Forms.Label();
            this.lblAbs = new System.Windows.Forms.Label();
            this.lblInc = new System.Windows.Forms.Label();
            this.tbxRapid = new System.Windows.Forms.TextBox();
            this.tbxLinear = new System.Windows.Forms.TextBox();
            this.tbxArcCW = new System.Windows.Forms.TextBox();
            this.tbxArcCCW = new System.Windows.Forms.TextBox();
            this.tbxPlaneXY = new System.Windows.Forms.TextBox();
            this.tbxPlaneXZ = new System.Windows.Forms.TextBox();
            this.tbxPlaneYZ = new System.Windows.Forms.TextBox();
            this.tbxAbs = new System.Windows.Forms.TextBox();
            this.tbxInc = new System.Windows.Forms.TextBox();
            this.lblG10 = new System.Windows.Forms.Label();
            this.lblG20 = new System.Windows.Forms.Label();
            this.lblG30 = new System.Windows.Forms.Label();
            this.lblG40 = new System.Windows.Forms.Label();
            this.lblG50 = new System.Windows.Forms.Label();
            this.lblG60 = new System.Windows.Forms.Label();
            this.lblG70 = new System.Windows.Forms.Label();
            this.lblG80 = new System.Windows.Forms.Label();
            this.lblG90 = new System.Windows.Forms.Label();
            this.lblRotate = new System.Windows.Forms.Label();
            this.lblRotateCancel = new System.Windows.Forms.Label();
            this.lblG120 = new System.Windows.Forms.Label();
            this.lblG130 = new System.Windows.Forms.Label();
            this.tbxRotate = new System.Windows.Forms.TextBox();
            this.tbxRotateCancel = new System.Windows.Forms.TextBox();
            this.lblDwell = new System.Windows.Forms.Label();
            this.lblG45 = new System.Windows.Forms.Label();
            this.tbxDwell = new System.Windows.Forms.TextBox();
            this.lblScale = new System.Windows.Forms.Label();
            this.lblG100 = new System.Windows.Forms.Label();
            this.tbxScale = new System.Windows.Forms.TextBox();
            this.lblScaleCancel = new System.Windows.Forms.Label();
            this.lblG110 = new System.Windows.Forms.Label();
            this.tbxScaleCancel = new System.Windows.Forms.TextBox();
            this.lblLocalSpace = new System.Windows.Forms.Label();
            this.lblG52 = new System.Windows.Forms.Label();
            this.tbxLocalSpace = new System.Windows.Forms.TextBox();
            this.lblMechaSpace = new System.Windows.Forms.Label();
            this.lblG53 = new System.Windows.Forms.Label();
            this.tbxMechaSpace = new System.Windows.Forms.TextBox();
            this.tlpControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpBasicOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpControl
            // 
            this.tlpControl.ColumnCount = 3;
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpControl.Controls.Add(this.btnOK, 1, 0);
            this.tlpControl.Controls.Add(this.btnCancel, 2, 0);
            this.tlpControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControl.Location = new System.Drawing.Point(0, 0);
            this.tlpControl.Name = "tlpControl";
            this.tlpControl.RowCount = 1;
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControl.Size = new System.Drawing.Size(347, 60);
            this.tlpControl.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOK.Image = global::QualeRio.Properties.Resources.Check;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOK.Location = new System.Drawing.Point(190, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(74, 54);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.Image = global::QualeRio.Properties.Resources.UnCheck;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(270, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 54);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tlpBasicOption);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.BackColor = System.Drawing.Color.White;
            this.scMain.Panel2.Controls.Add(this.tlpControl);
            this.scMain.Size = new System.Drawing.Size(347, 545);
            this.scMain.SplitterDistance = 481;
            this.scMain.TabIndex = 4;
            // 
            // tlpBasicOption
            // 
            this.tlpBasicOption.AutoScroll = true;
            this.tlpBasicOption.AutoScrollMargin = new System.Drawing.Size(6, 6);
            this.tlpBasicOption.BackColor = System.Drawing.Color.White;
            this.tlpBasicOption.ColumnCount = 3;
            this.tlpBasicOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBasicOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpBasicOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpBasicOption.Controls.Add(this.lblMachine, 0, 1);
            this.tlpBasicOption.Controls.Add(this.lblArcCW, 0, 4);
            this.tlpBasicOption.Controls.Add(this.lblLinnear, 0, 3);
            this.tlpBasicOption.Controls.Add(this.lblRapid, 0, 2);
            this.tlpBasicOption.Controls.Add(this.lblArcCCW, 0, 5);
            this.tlpBasicOption.Controls.Add(this.lblPlaneXY, 0, 7);
            this.tlpBasicOption.Controls.Add(this.lblPlaneXZ, 0, 8);
            this.tlpBasicOption.Controls.Add(this.lblPlaneYZ, 0, 9);
            this.tlpBasicOption.Controls.Add(this.lblAbs, 0, 10);
            this.tlpBasicOption.Controls.Add(this.lblInc, 0, 11);
            this.tlpBasicOption.Controls.Add(this.tbxRapid, 2, 2);
            this.tlpBasicOption.Controls.Add(this.tbxLinear, 2, 3);
            this.tlpBasicOption.Controls.Add(this.tbxArcCW, 2, 4);
            this.tlpBasicOption.Controls.Add(this.tbxArcCCW, 2, 5);
            this.tlpBasicOption.Controls.Add(this.tbxPlaneXY, 2, 7);
            this.tlpBasicOption.Controls.Add(this.tbxPlaneXZ, 2, 8);
            this.tlpBasicOption.Controls.Add(this.tbxPlaneYZ, 2, 9);
            this.tlpBasicOption.Controls.Add(this.tbxAbs, 2, 10);
            this.tlpBasicOption.Controls.Add(this.tbxInc, 2, 11);
            this.tlpBasicOption.Controls.Add(this.lblG10, 1, 2);
            this.tlpBasicOption.Controls.Add(this.lblG20, 1, 3);
            this.tlpBasicOption.Controls.Add(this.lblG30, 1, 4);
            this.tlpBasicOption.Controls.Add(this.lblG40, 1, 5);
            this.tlpBasicOption.Controls.Add(this.lblG50, 1, 7);
            this.tlpBasicOption.Controls.Add(this.lblG60, 1, 8);
            this.tlpBasicOption.Controls.Add(this.lblG70, 1, 9);
            this.tlpBasicOption.Controls.Add(this.lblG80, 1, 10);
            this.tlpBasicOption.Controls.Add(this.lblG90, 1, 11);
            this.tlpBasicOption.Controls.Add(this.lblRotate, 0, 16);
            this.tlpBasicOption.Controls.Add(this.lblRotateCancel, 0, 17);
            this.tlpBasicOption.Controls.Add(this.lblG120, 1, 16);
            this.tlpBasicOption.Controls.Add(this.lblG130, 1, 17);
            this.tlpBasicOption.Controls.Add(this.tbxRotate, 2, 16);
            this.tlpBasicOption.Controls.Add(this.tbxRotateCancel, 2, 17);
            this.tlpBasicOption.Controls.Add(this.lblDwell, 0, 6);
            this.tlpBasicOption.Controls.Add(this.lblG45, 1, 6);
            this.tlpBasicOption.Controls.Add(this.tbxDwell, 2, 6);
            this.tlpBasicOption.Controls.Add(this.lblScale, 0, 12);
            this.tlpBasicOption.Controls.Add(this.lblG100, 1, 12);
            this.tlpBasicOption.Controls.Add(this.tbxScale, 2, 12);
            this.tlpBasicOption.Controls.Add(this.lblScaleCancel, 0, 13);
            this.tlpBasicOption.Controls.Add(this.lblG110, 1, 13);
            this.tlpBasicOption.Controls.Add(this.tbxScaleCancel, 2, 13);
            this.tlpBasicOption.Controls.Add(this.lblLocalSpace, 0, 14);
            this.tlpBasicOption.Controls.Add(this.lblG52, 1, 14);
            this.tlpBasicOption.Controls.Add(this.tbxLocalSpace, 2, 14);
            this.tlpBasicOption.Controls.Add(this.lblMechaSpace, 0, 15);
            this.tlpBasicOption.Controls.Add(this.lblG53, 1, 15);
            this.tlpBasicOption.Controls.Add(this.tbxMechaSpace, 2, 15);
            this.tlpBasicOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBasicOption.Location = new System.Drawing.Point(0, 0);
            this.tlpBasicOption.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBasicOption.Name = "tlpBasicOption";
            this.tlpBasicOption.RowCount = 19;
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBasicOption.Size = new System.Drawing.Size(347, 481);
            this.tlpBasicOption.TabIndex = 3;
            // 
            // lblMachine
            // 
            this.lblMachine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMachine.AutoSize = true;
            this.lblMachine.BackColor = System.Drawing.Color.Gainsboro;
            this.tlpBasicOption.SetColumnSpan(this.lblMachine, 3);
            this.lblMachine.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMachine.Location = new System.Drawing.Point(6, 6);
            this.lblMachine.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblMachine.Name = "lblMachine";
            this.lblMachine.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblMachine.Size = new System.Drawing.Size(335, 25);
            this.lblMachine.TabIndex = 0;
            this.lblMachine.Text = "G-Code Define";
            this.lblMachine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblArcCW
            // 
            this.lblArcCW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblArcCW.AutoSize = true;
            this.lblArcCW.Location = new System.Drawing.Point(21, 84);
            this.lblArcCW.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblArcCW.Name = "lblArcCW";
            this.lblArcCW.Size = new System.Drawing.Size(163, 19);
            this.lblArcCW.TabIndex = 4;
            this.lblArcCW.Text = "Arc_CW";
            this.lblArcCW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLinnear
            // 
            this.lblLinnear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLinnear.AutoSize = true;
            this.lblLinnear.Location = new System.Drawing.Point(21, 59);
            this.lblLinnear.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblLinnear.Name = "lblLinnear";
            this.lblLinnear.Size = new System.Drawing.Size(163, 19);
            this.lblLinnear.TabIndex = 4;
            this.lblLinnear.Text = "Linear";
            this.lblLinnear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRapid
            // 
            this.lblRapid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRapid.AutoSize = true;
            this.lblRapid.Location = new System.Drawing.Point(21, 34);
            this.lblRapid.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblRapid.Name = "lblRapid";
            this.lblRapid.Size = new System.Drawing.Size(163, 19);
            this.lblRapid.TabIndex = 4;
            this.lblRapid.Text = "Rapid";
            this.lblRapid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblArcCCW
            // 
            this.lblArcCCW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblArcCCW.AutoSize = true;
            this.lblArcCCW.Location = new System.Drawing.Point(21, 109);
            this.lblArcCCW.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblArcCCW.Name = "lblArcCCW";
            this.lblArcCCW.Size = new System.Drawing.Size(163, 19);
            this.lblArcCCW.TabIndex = 4;
            this.lblArcCCW.Text = "Arc_CCW";
            this.lblArcCCW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPlaneXY
            // 
            this.lblPlaneXY.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPlaneXY.AutoSize = true;
            this.lblPlaneXY.Location = new System.Drawing.Point(21, 159);
            this.lblPlaneXY.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblPlaneXY.Name = "lblPlaneXY";
            this.lblPlaneXY.Size = new System.Drawing.Size(163, 19);
            this.lblPlaneXY.TabIndex = 4;
            this.lblPlaneXY.Text = "PlaneXY";
            this.lblPlaneXY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPlaneXZ
            // 
            this.lblPlaneXZ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPlaneXZ.AutoSize = true;
            this.lblPlaneXZ.Location = new System.Drawing.Point(21, 184);
            this.lblPlaneXZ.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblPlaneXZ.Name = "lblPlaneXZ";
            this.lblPlaneXZ.Size = new System.Drawing.Size(163, 19);
            this.lblPlaneXZ.TabIndex = 4;
            this.lblPlaneXZ.Text = "PlaneXZ";
            this.lblPlaneXZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPlaneYZ
            // 
            this.lblPlaneYZ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPlaneYZ.AutoSize = true;
            this.lblPlaneYZ.Location = new System.Drawing.Point(21, 209);
            this.lblPlaneYZ.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblPlaneYZ.Name = "lblPlaneYZ";
            this.lblPlaneYZ.Size = new System.Drawing.Size(163, 19);
            this.lblPlaneYZ.TabIndex = 4;
            this.lblPlaneYZ.Text = "PlaneYZ";
            this.lblPlaneYZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAbs
            // 
            this.lblAbs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAbs.AutoSize = true;
            this.lblAbs.Location = new System.Drawing.Point(21, 234);
            this.lblAbs.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblAbs.Name = "lblAbs";
            this.lblAbs.Size = new System.Drawing.Size(163, 19);
            this.lblAbs.TabIndex = 4;
            this.lblAbs.Text = "Absolute ";
            this.lblAbs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInc
            // 
            this.lblInc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInc.AutoSize = true;
            this.lblInc.Location = new System.Drawing.Point(21, 259);
            this.lblInc.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblInc.Name = "lblInc";
            this.lblInc.Size = new System.Drawing.Size(163, 19);
            this.lblInc.TabIndex = 4;
            this.lblInc.Text = "Incremental";
            this.lblInc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxRapid
            // 
            this.tbxRapid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxRapid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxRapid.Location = new System.Drawing.Point(270, 34);
            this.tbxRapid.Name = "tbxRapid";
            this.tbxRapid.ReadOnly = true;
            this.tbxRapid.Size = new System.Drawing.Size(74, 21);
            this.tbxRapid.TabIndex = 5;
            // 
            // tbxLinear
            // 
            this.tbxLinear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLinear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxLinear.Location = new System.Drawing.Point(270, 59);
            this.tbxLinear.Name = "tbxLinear";
            this.tbxLinear.ReadOnly = true;
            this.tbxLinear.Size = new System.Drawing.Size(74, 21);
            this.tbxLinear.TabIndex = 5;
            // 
            // tbxArcCW
            // 
            this.tbxArcCW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxArcCW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxArcCW.Location = new System.Drawing.Point(270, 84);
            this.tbxArcCW.Name = "tbxArcCW";
            this.tbxArcCW.ReadOnly = true;
            this.tbxArcCW.Size = new System.Drawing.Size(74, 21);
            this.tbxArcCW.TabIndex = 5;
            // 
            // tbxArcCCW
            // 
            this.tbxArcCCW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxArcCCW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxArcCCW.Location = new System.Drawing.Point(270, 109);
            this.tbxArcCCW.Name = "tbxArcCCW";
            this.tbxArcCCW.ReadOnly = true;
            this.tbxArcCCW.Size = new System.Drawing.Size(74, 21);
            this.tbxArcCCW.TabIndex = 5;
            // 
            // tbxPlaneXY
            // 
            this.tbxPlaneXY.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPlaneXY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxPlaneXY.Location = new System.Drawing.Point(270, 159);
            this.tbxPlaneXY.Name = "tbxPlaneXY";
            this.tbxPlaneXY.ReadOnly = true;
            this.tbxPlaneXY.Size = new System.Drawing.Size(74, 21);
            this.tbxPlaneXY.TabIndex = 5;
            // 
            // tbxPlaneXZ
            // 
            this.tbxPlaneXZ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPlaneXZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxPlaneXZ.Location = new System.Drawing.Point(270, 184);
            this.tbxPlaneXZ.Name = "tbxPlaneXZ";
            this.tbxPlaneXZ.ReadOnly = true;
            this.tbxPlaneXZ.Size = new System.Drawing.Size(74, 21);
            this.tbxPlaneXZ.TabIndex = 5;
            // 
            // tbxPlaneYZ
            // 
            this.tbxPlaneYZ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPlaneYZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxPlaneYZ.Location = new System.Drawing.Point(270, 209);
            this.tbxPlaneYZ.Name = "tbxPlaneYZ";
            this.tbxPlaneYZ.ReadOnly = true;
            this.tbxPlaneYZ.Size = new System.Drawing.Size(74, 21);
            this.tbxPlaneYZ.TabIndex = 5;
            // 
            // tbxAbs
            // 
            this.tbxAbs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxAbs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxAbs.Location = new System.Drawing.Point(270, 234);
            this.tbxAbs.Name = "tbxAbs";
            this.tbxAbs.ReadOnly = true;
            this.tbxAbs.Size = new System.Drawing.Size(74, 21);
            this.tbxAbs.TabIndex = 5;
            // 
            // tbxInc
            // 
            this.tbxInc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxInc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxInc.Location = new System.Drawing.Point(270, 259);
            this.tbxInc.Name = "tbxInc";
            this.tbxInc.ReadOnly = true;
            this.tbxInc.Size = new System.Drawing.Size(74, 21);
            this.tbxInc.TabIndex = 5;
            // 
            // lblG10
            // 
            this.lblG10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG10.AutoSize = true;
            this.lblG10.Location = new System.Drawing.Point(208, 34);
            this.lblG10.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG10.Name = "lblG10";
            this.lblG10.Size = new System.Drawing.Size(56, 19);
            this.lblG10.TabIndex = 4;
            this.lblG10.Text = "G";
            this.lblG10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblG20
            // 
            this.lblG20.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG20.AutoSize = true;
            this.lblG20.Location = new System.Drawing.Point(208, 59);
            this.lblG20.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG20.Name = "lblG20";
            this.lblG20.Size = new System.Drawing.Size(56, 19);
            this.lblG20.TabIndex = 4;
            this.lblG20.Text = "G";
            this.lblG20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblG30
            // 
            this.lblG30.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG30.AutoSize = true;
            this.lblG30.Location = new System.Drawing.Point(208, 84);
            this.lblG30.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG30.Name = "lblG30";
            this.lblG30.Size = new System.Drawing.Size(56, 19);
            this.lblG30.TabIndex = 4;
            this.lblG30.Text = "G";
            this.lblG30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblG40
            // 
            this.lblG40.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG40.AutoSize = true;
            this.lblG40.Location = new System.Drawing.Point(208, 109);
            this.lblG40.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG40.Name = "lblG40";
            this.lblG40.Size = new System.Drawing.Size(56, 19);
            this.lblG40.TabIndex = 4;
            this.lblG40.Text = "G";
            this.lblG40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblG50
            // 
            this.lblG50.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG50.AutoSize = true;
            this.lblG50.Location = new System.Drawing.Point(208, 159);
            this.lblG50.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG50.Name = "lblG50";
            this.lblG50.Size = new System.Drawing.Size(56, 19);
            this.lblG50.TabIndex = 4;
            this.lblG50.Text = "G";
            this.lblG50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblG60
            // 
            this.lblG60.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG60.AutoSize = true;
            this.lblG60.Location = new System.Drawing.Point(208, 184);
            this.lblG60.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG60.Name = "lblG60";
            this.lblG60.Size = new System.Drawing.Size(56, 19);
            this.lblG60.TabIndex = 4;
            this.lblG60.Text = "G";
            this.lblG60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblG70
            // 
            this.lblG70.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG70.AutoSize = true;
            this.lblG70.Location = new System.Drawing.Point(208, 209);
            this.lblG70.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG70.Name = "lblG70";
            this.lblG70.Size = new System.Drawing.Size(56, 19);
            this.lblG70.TabIndex = 4;
            this.lblG70.Text = "G";
            this.lblG70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblG80
            // 
            this.lblG80.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG80.AutoSize = true;
            this.lblG80.Location = new System.Drawing.Point(208, 234);
            this.lblG80.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG80.Name = "lblG80";
            this.lblG80.Size = new System.Drawing.Size(56, 19);
            this.lblG80.TabIndex = 4;
            this.lblG80.Text = "G";
            this.lblG80.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblG90
            // 
            this.lblG90.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG90.AutoSize = true;
            this.lblG90.Location = new System.Drawing.Point(208, 259);
            this.lblG90.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG90.Name = "lblG90";
            this.lblG90.Size = new System.Drawing.Size(56, 19);
            this.lblG90.TabIndex = 4;
            this.lblG90.Text = "G";
            this.lblG90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRotate
            // 
            this.lblRotate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRotate.AutoSize = true;
            this.lblRotate.Location = new System.Drawing.Point(21, 384);
            this.lblRotate.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblRotate.Name = "lblRotate";
            this.lblRotate.Size = new System.Drawing.Size(163, 19);
            this.lblRotate.TabIndex = 4;
            this.lblRotate.Text = "Rotate";
            this.lblRotate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRotateCancel
            // 
            this.lblRotateCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRotateCancel.AutoSize = true;
            this.lblRotateCancel.Location = new System.Drawing.Point(21, 409);
            this.lblRotateCancel.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblRotateCancel.Name = "lblRotateCancel";
            this.lblRotateCancel.Size = new System.Drawing.Size(163, 19);
            this.lblRotateCancel.TabIndex = 4;
            this.lblRotateCancel.Text = "Rotate Cancel";
            this.lblRotateCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblG120
            // 
            this.lblG120.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG120.AutoSize = true;
            this.lblG120.Location = new System.Drawing.Point(208, 384);
            this.lblG120.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG120.Name = "lblG120";
            this.lblG120.Size = new System.Drawing.Size(56, 19);
            this.lblG120.TabIndex = 4;
            this.lblG120.Text = "G";
            this.lblG120.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblG130
            // 
            this.lblG130.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG130.AutoSize = true;
            this.lblG130.Location = new System.Drawing.Point(208, 409);
            this.lblG130.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG130.Name = "lblG130";
            this.lblG130.Size = new System.Drawing.Size(56, 19);
            this.lblG130.TabIndex = 4;
            this.lblG130.Text = "G";
            this.lblG130.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxRotate
            // 
            this.tbxRotate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxRotate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxRotate.Location = new System.Drawing.Point(270, 384);
            this.tbxRotate.Name = "tbxRotate";
            this.tbxRotate.Size = new System.Drawing.Size(74, 21);
            this.tbxRotate.TabIndex = 5;
            // 
            // tbxRotateCancel
            // 
            this.tbxRotateCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxRotateCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxRotateCancel.Location = new System.Drawing.Point(270, 409);
            this.tbxRotateCancel.Name = "tbxRotateCancel";
            this.tbxRotateCancel.Size = new System.Drawing.Size(74, 21);
            this.tbxRotateCancel.TabIndex = 5;
            // 
            // lblDwell
            // 
            this.lblDwell.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDwell.AutoSize = true;
            this.lblDwell.Location = new System.Drawing.Point(21, 134);
            this.lblDwell.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblDwell.Name = "lblDwell";
            this.lblDwell.Size = new System.Drawing.Size(163, 19);
            this.lblDwell.TabIndex = 4;
            this.lblDwell.Text = "Dwell";
            this.lblDwell.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblG45
            // 
            this.lblG45.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG45.AutoSize = true;
            this.lblG45.Location = new System.Drawing.Point(208, 134);
            this.lblG45.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG45.Name = "lblG45";
            this.lblG45.Size = new System.Drawing.Size(56, 19);
            this.lblG45.TabIndex = 4;
            this.lblG45.Text = "G";
            this.lblG45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxDwell
            // 
            this.tbxDwell.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDwell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxDwell.Location = new System.Drawing.Point(270, 134);
            this.tbxDwell.Name = "tbxDwell";
            this.tbxDwell.ReadOnly = true;
            this.tbxDwell.Size = new System.Drawing.Size(74, 21);
            this.tbxDwell.TabIndex = 5;
            // 
            // lblScale
            // 
            this.lblScale.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblScale.AutoSize = true;
            this.lblScale.Location = new System.Drawing.Point(21, 284);
            this.lblScale.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new System.Drawing.Size(163, 19);
            this.lblScale.TabIndex = 4;
            this.lblScale.Text = "Scale";
            this.lblScale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblG100
            // 
            this.lblG100.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG100.AutoSize = true;
            this.lblG100.Location = new System.Drawing.Point(208, 284);
            this.lblG100.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG100.Name = "lblG100";
            this.lblG100.Size = new System.Drawing.Size(56, 19);
            this.lblG100.TabIndex = 4;
            this.lblG100.Text = "G";
            this.lblG100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxScale
            // 
            this.tbxScale.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxScale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxScale.Location = new System.Drawing.Point(270, 284);
            this.tbxScale.Name = "tbxScale";
            this.tbxScale.Size = new System.Drawing.Size(74, 21);
            this.tbxScale.TabIndex = 5;
            // 
            // lblScaleCancel
            // 
            this.lblScaleCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblScaleCancel.AutoSize = true;
            this.lblScaleCancel.Location = new System.Drawing.Point(21, 309);
            this.lblScaleCancel.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblScaleCancel.Name = "lblScaleCancel";
            this.lblScaleCancel.Size = new System.Drawing.Size(163, 19);
            this.lblScaleCancel.TabIndex = 4;
            this.lblScaleCancel.Text = "Scale Cancel";
            this.lblScaleCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblG110
            // 
            this.lblG110.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG110.AutoSize = true;
            this.lblG110.Location = new System.Drawing.Point(208, 309);
            this.lblG110.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG110.Name = "lblG110";
            this.lblG110.Size = new System.Drawing.Size(56, 19);
            this.lblG110.TabIndex = 4;
            this.lblG110.Text = "G";
            this.lblG110.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxScaleCancel
            // 
            this.tbxScaleCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxScaleCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxScaleCancel.Location = new System.Drawing.Point(270, 309);
            this.tbxScaleCancel.Name = "tbxScaleCancel";
            this.tbxScaleCancel.Size = new System.Drawing.Size(74, 21);
            this.tbxScaleCancel.TabIndex = 5;
            // 
            // lblLocalSpace
            // 
            this.lblLocalSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLocalSpace.AutoSize = true;
            this.lblLocalSpace.Location = new System.Drawing.Point(21, 334);
            this.lblLocalSpace.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblLocalSpace.Name = "lblLocalSpace";
            this.lblLocalSpace.Size = new System.Drawing.Size(163, 19);
            this.lblLocalSpace.TabIndex = 4;
            this.lblLocalSpace.Text = "Local Space";
            this.lblLocalSpace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblG52
            // 
            this.lblG52.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG52.AutoSize = true;
            this.lblG52.Location = new System.Drawing.Point(208, 334);
            this.lblG52.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG52.Name = "lblG52";
            this.lblG52.Size = new System.Drawing.Size(56, 19);
            this.lblG52.TabIndex = 4;
            this.lblG52.Text = "G";
            this.lblG52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxLocalSpace
            // 
            this.tbxLocalSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLocalSpace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxLocalSpace.Location = new System.Drawing.Point(270, 334);
            this.tbxLocalSpace.Name = "tbxLocalSpace";
            this.tbxLocalSpace.Size = new System.Drawing.Size(74, 21);
            this.tbxLocalSpace.TabIndex = 5;
            // 
            // lblMechaSpace
            // 
            this.lblMechaSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMechaSpace.AutoSize = true;
            this.lblMechaSpace.Location = new System.Drawing.Point(21, 359);
            this.lblMechaSpace.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblMechaSpace.Name = "lblMechaSpace";
            this.lblMechaSpace.Size = new System.Drawing.Size(163, 19);
            this.lblMechaSpace.TabIndex = 4;
            this.lblMechaSpace.Text = "Mechanical Space";
            this.lblMechaSpace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblG53
            // 
            this.lblG53.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG53.AutoSize = true;
            this.lblG53.Location = new System.Drawing.Point(208, 359);
            this.lblG53.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.lblG53.Name = "lblG53";
            this.lblG53.Size = new System.Drawing.Size(56, 19);
            this.lblG53.TabIndex = 4;
            this.lblG53.Text = "G";
            this.lblG53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxMechaSpace
            // 
            this.tbxMechaSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxMechaSpace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxMechaSpace.Location = new System.Drawing.Point(270, 359);
            this.tbxMechaSpace.Name = "tbxMechaSpace";
            this.tbxMechaSpace.Size = new System.Drawing.Size(74, 21);
            this.tbxMechaSpace.TabIndex = 5;
            // 
            // formCodeDefine_G
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(347, 545);
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formCodeDefine_G";
            this.Text = "G-Code Define";
            this.Load += new System.EventHandler(this.formCodeDefine_G_Load);
            this.Shown += new System.EventHandler(this.formCodeDefine_G_Shown);
            this.tlpControl.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpBasicOption.ResumeLayout(false);
            this.tlpBasicOption.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpControl;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TableLayoutPanel tlpBasicOption;
        private System.Windows.Forms.Label lblMachine;
        private System.Windows.Forms.Label lblArcCW;
        private System.Windows.Forms.Label lblLinnear;
        private System.Windows.Forms.Label lblRapid;
        private System.Windows.Forms.Label lblArcCCW;
        private System.Windows.Forms.Label lblPlaneXY;
        private System.Windows.Forms.Label lblPlaneXZ;
        private System.Windows.Forms.Label lblPlaneYZ;
        private System.Windows.Forms.Label lblAbs;
        private System.Windows.Forms.Label lblInc;
        private System.Windows.Forms.TextBox tbxRapid;
        private System.Windows.Forms.TextBox tbxLinear;
        private System.Windows.Forms.TextBox tbxArcCW;
        private System.Windows.Forms.TextBox tbxArcCCW;
        private System.Windows.Forms.TextBox tbxPlaneXY;
        private System.Windows.Forms.TextBox tbxPlaneXZ;
        private System.Windows.Forms.TextBox tbxPlaneYZ;
        private System.Windows.Forms.TextBox tbxAbs;
        private System.Windows.Forms.TextBox tbxInc;
        private System.Windows.Forms.Label lblG10;
        private System.Windows.Forms.Label lblG20;
        private System.Windows.Forms.Label lblG30;
        private System.Windows.Forms.Label lblG40;
        private System.Windows.Forms.Label lblG50;
        private System.Windows.Forms.Label lblG60;
        private System.Windows.Forms.Label lblG70;
        private System.Windows.Forms.Label lblG80;
        private System.Windows.Forms.Label lblG90;
        private System.Windows.Forms.Label lblRotate;
        private System.Windows.Forms.Label lblRotateCancel;
        private System.Windows.Forms.Label lblG120;
        private System.Windows.Forms.Label lblG130;
        private System.Windows.Forms.TextBox tbxRotate;
        private System.Windows.Forms.TextBox tbxRotateCancel;
        private System.Windows.Forms.Label lblDwell;
        private System.Windows.Forms.Label lblG45;
        private System.Windows.Forms.TextBox tbxDwell;
        private System.Windows.Forms.Label lblScale;
        private System.Windows.Forms.Label lblG100;
        private System.Windows.Forms.TextBox tbxScale;
        private System.Windows.Forms.Label lblScaleCancel;
        private System.Windows.Forms.Label lblG110;
        private System.Windows.Forms.TextBox tbxScaleCancel;
        private System.Windows.Forms.Label lblLocalSpace;
        private System.Windows.Forms.Label lblG52;
        private System.Windows.Forms.TextBox tbxLocalSpace;
        private System.Windows.Forms.Label lblMechaSpace;
        private System.Windows.Forms.Label lblG53;
        private System.Windows.Forms.TextBox tbxMechaSpace;
    }
}
