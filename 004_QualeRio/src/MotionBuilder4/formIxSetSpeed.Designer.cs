namespace MotionBuilder4
{
    // Designer Handler 타입 변경
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formIxSetSpeed : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        public System.Windows.Forms.TextBox[] edtSpeed;           // Speed 설정 기능

        #region ----- Designer Handlers -----

        private System.Windows.Forms.TableLayoutPanel tlpMain;

        internal System.Windows.Forms.Button btnSetup;
        internal System.Windows.Forms.ComboBox cmbSpeedMode;
        internal System.Windows.Forms.Label lblEndSpeed;
        internal System.Windows.Forms.TextBox edtWorkSpeed;
        internal System.Windows.Forms.TextBox edtAcc;
        internal System.Windows.Forms.Label lblDec;
        internal System.Windows.Forms.TextBox edtDec;
        internal System.Windows.Forms.TextBox edtIni;
        internal System.Windows.Forms.TextBox edtEnd;
        internal System.Windows.Forms.Label lblInitSpeed;
        internal System.Windows.Forms.Label lblSpeedMode;
        internal System.Windows.Forms.Label lblWorkSpeed;
        internal System.Windows.Forms.Label lblAcc;
        private System.Windows.Forms.RadioButton rdoMasterSpeed;
        private System.Windows.Forms.RadioButton rdoVectorSpeed;
        internal System.Windows.Forms.Label lblMapIndex;
        internal System.Windows.Forms.ComboBox cmbMapIndex;
        #endregion

        /// <summary> 필수 디자이너 변수입니다. </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
// 강제 종료시 Exception 처리.            
            try { base.Dispose(disposing); }
            catch { }
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnSetup = new System.Windows.Forms.Button();
            this.lblEndSpeed = new System.Windows.Forms.Label();
            this.lblDec = new System.Windows.Forms.Label();
            this.lblInitSpeed = new System.Windows.Forms.Label();
            this.lblSpeedMode = new System.Windows.Forms.Label();
            this.lblWorkSpeed = new System.Windows.Forms.Label();
            this.lblAcc = new System.Windows.Forms.Label();
            this.cmbSpeedMode = new System.Windows.Forms.ComboBox();
            this.edtWorkSpeed = new System.Windows.Forms.TextBox();
            this.edtAcc = new System.Windows.Forms.TextBox();
            this.edtDec = new System.Windows.Forms.TextBox();
            this.edtIni = new System.Windows.Forms.TextBox();
            this.edtEnd = new System.Windows.Forms.TextBox();
            this.rdoMasterSpeed = new System.Windows.Forms.RadioButton();
            this.lblMapIndex = new System.Windows.Forms.Label();
            this.cmbMapIndex = new System.Windows.Forms.ComboBox();
            this.rdoVectorSpeed = new System.Windows.Forms.RadioButton();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Controls.Add(this.btnSetup, 0, 8);
            this.tlpMain.Controls.Add(this.lblEndSpeed, 0, 7);
            this.tlpMain.Controls.Add(this.lblDec, 0, 5);
            this.tlpMain.Controls.Add(this.lblInitSpeed, 0, 6);
            this.tlpMain.Controls.Add(this.lblSpeedMode, 0, 2);
            this.tlpMain.Controls.Add(this.lblWorkSpeed, 0, 3);
            this.tlpMain.Controls.Add(this.lblAcc, 0, 4);
            this.tlpMain.Controls.Add(this.cmbSpeedMode, 1, 2);
            this.tlpMain.Controls.Add(this.edtWorkSpeed, 1, 3);
            this.tlpMain.Controls.Add(this.edtAcc, 1, 4);
            this.tlpMain.Controls.Add(this.edtDec, 1, 5);
            this.tlpMain.Controls.Add(this.edtIni, 1, 6);
            this.tlpMain.Controls.Add(this.edtEnd, 1, 7);
            this.tlpMain.Controls.Add(this.rdoMasterSpeed, 0, 0);
            this.tlpMain.Controls.Add(this.lblMapIndex, 1, 8);
            this.tlpMain.Controls.Add(this.cmbMapIndex, 1, 9);
            this.tlpMain.Controls.Add(this.rdoVectorSpeed, 1, 0);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(6, 6);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 10;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.Size = new System.Drawing.Size(383, 424);
            this.tlpMain.TabIndex = 225;
            this.tlpMain.MouseHover += new System.EventHandler(this.formIxSetSpeed_MouseHover);
            // 
            // btnSetup
            // 
            this.btnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetup.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnSetup.ForeColor = System.Drawing.Color.White;
            this.btnSetup.Location = new System.Drawing.Point(3, 339);
            this.btnSetup.Name = "btnSetup";
            this.tlpMain.SetRowSpan(this.btnSetup, 2);
            this.btnSetup.Size = new System.Drawing.Size(185, 82);
            this.btnSetup.TabIndex = 210;
            this.btnSetup.Tag = "15";
            this.btnSetup.Text = "Setup";
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.Click += new System.EventHandler(this.btnSpeedSetup_Click);
            this.btnSetup.MouseHover += new System.EventHandler(this.formIxSetSpeed_MouseHover);
            // 
            // lblEndSpeed
            // 
            this.lblEndSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEndSpeed.AutoSize = true;
            this.lblEndSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblEndSpeed.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblEndSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblEndSpeed.Location = new System.Drawing.Point(3, 300);
            this.lblEndSpeed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblEndSpeed.Name = "lblEndSpeed";
            this.lblEndSpeed.Size = new System.Drawing.Size(185, 36);
            this.lblEndSpeed.TabIndex = 223;
            this.lblEndSpeed.Text = "End Speed";
            this.lblEndSpeed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblEndSpeed.MouseHover += new System.EventHandler(this.formIxSetSpeed_MouseHover);
            // 
            // lblDec
            // 
            this.lblDec.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDec.AutoSize = true;
            this.lblDec.BackColor = System.Drawing.Color.Transparent;
            this.lblDec.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblDec.ForeColor = System.Drawing.Color.Black;
            this.lblDec.Location = new System.Drawing.Point(3, 216);
            this.lblDec.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblDec.Name = "lblDec";
            this.lblDec.Size = new System.Drawing.Size(185, 36);
            this.lblDec.TabIndex = 222;
            this.lblDec.Text = "Deceleration";
            this.lblDec.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDec.MouseHover += new System.EventHandler(this.formIxSetSpeed_MouseHover);
            // 
            // lblInitSpeed
            // 
            this.lblInitSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInitSpeed.AutoSize = true;
            this.lblInitSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblInitSpeed.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblInitSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblInitSpeed.Location = new System.Drawing.Point(3, 258);
            this.lblInitSpeed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblInitSpeed.Name = "lblInitSpeed";
            this.lblInitSpeed.Size = new System.Drawing.Size(185, 36);
            this.lblInitSpeed.TabIndex = 221;
            this.lblInitSpeed.Text = "Init Speed";
            this.lblInitSpeed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblInitSpeed.MouseHover += new System.EventHandler(this.formIxSetSpeed_MouseHover);
            // 
            // lblSpeedMode
            // 
            this.lblSpeedMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpeedMode.AutoSize = true;
            this.lblSpeedMode.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeedMode.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblSpeedMode.ForeColor = System.Drawing.Color.Black;
            this.lblSpeedMode.Location = new System.Drawing.Point(3, 90);
            this.lblSpeedMode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSpeedMode.Name = "lblSpeedMode";
            this.lblSpeedMode.Size = new System.Drawing.Size(185, 36);
            this.lblSpeedMode.TabIndex = 218;
            this.lblSpeedMode.Text = "Speed Mode";
            this.lblSpeedMode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblSpeedMode.MouseHover += new System.EventHandler(this.cmbSpeedMode_MouseHover);
            // 
            // lblWorkSpeed
            // 
            this.lblWorkSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWorkSpeed.AutoSize = true;
            this.lblWorkSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblWorkSpeed.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblWorkSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblWorkSpeed.Location = new System.Drawing.Point(3, 132);
            this.lblWorkSpeed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblWorkSpeed.Name = "lblWorkSpeed";
            this.lblWorkSpeed.Size = new System.Drawing.Size(185, 36);
            this.lblWorkSpeed.TabIndex = 219;
            this.lblWorkSpeed.Text = "Work Speed";
            this.lblWorkSpeed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWorkSpeed.MouseHover += new System.EventHandler(this.formIxSetSpeed_MouseHover);
            // 
            // lblAcc
            // 
            this.lblAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAcc.AutoSize = true;
            this.lblAcc.BackColor = System.Drawing.Color.Transparent;
            this.lblAcc.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblAcc.ForeColor = System.Drawing.Color.Black;
            this.lblAcc.Location = new System.Drawing.Point(3, 174);
            this.lblAcc.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new System.Drawing.Size(185, 36);
            this.lblAcc.TabIndex = 220;
            this.lblAcc.Text = "Acceleration";
            this.lblAcc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblAcc.MouseHover += new System.EventHandler(this.formIxSetSpeed_MouseHover);
            // 
            // cmbSpeedMode
            // 
            this.cmbSpeedMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSpeedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeedMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSpeedMode.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbSpeedMode.ForeColor = System.Drawing.Color.Black;
            this.cmbSpeedMode.FormattingEnabled = true;
            this.cmbSpeedMode.Items.AddRange(new object[] {
            "CONSTANT",
            "TRAPEZODIAL",
            "S-CURVE"});
            this.cmbSpeedMode.Location = new System.Drawing.Point(194, 87);
            this.cmbSpeedMode.MaxDropDownItems = 3;
            this.cmbSpeedMode.Name = "cmbSpeedMode";
            this.cmbSpeedMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbSpeedMode.Size = new System.Drawing.Size(186, 23);
            this.cmbSpeedMode.TabIndex = 212;
            this.cmbSpeedMode.Tag = "9";
            this.cmbSpeedMode.SelectedIndexChanged += new System.EventHandler(this.cmbSpeedMode_SelectedIndexChanged);
            this.cmbSpeedMode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbSpeedMode_MouseClick);
            this.cmbSpeedMode.MouseHover += new System.EventHandler(this.cmbSpeedMode_MouseHover);
            // 
            // edtWorkSpeed
            // 
            this.edtWorkSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtWorkSpeed.Font = new System.Drawing.Font("Arial", 9.5F);
            this.edtWorkSpeed.ForeColor = System.Drawing.Color.Black;
            this.edtWorkSpeed.Location = new System.Drawing.Point(194, 129);
            this.edtWorkSpeed.Name = "edtWorkSpeed";
            this.edtWorkSpeed.Size = new System.Drawing.Size(186, 22);
            this.edtWorkSpeed.TabIndex = 213;
            this.edtWorkSpeed.Tag = "10";
            this.edtWorkSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtWorkSpeed.TextChanged += new System.EventHandler(this.edtWorkSpeed_TextChanged);
            // 
            // edtAcc
            // 
            this.edtAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtAcc.Font = new System.Drawing.Font("Arial", 9.5F);
            this.edtAcc.ForeColor = System.Drawing.Color.Black;
            this.edtAcc.Location = new System.Drawing.Point(194, 171);
            this.edtAcc.Name = "edtAcc";
            this.edtAcc.Size = new System.Drawing.Size(186, 22);
            this.edtAcc.TabIndex = 214;
            this.edtAcc.Tag = "11";
            this.edtAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtAcc.TextChanged += new System.EventHandler(this.edtAcc_TextChanged);
            // 
            // edtDec
            // 
            this.edtDec.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtDec.Font = new System.Drawing.Font("Arial", 9.5F);
            this.edtDec.ForeColor = System.Drawing.Color.Black;
            this.edtDec.Location = new System.Drawing.Point(194, 213);
            this.edtDec.Name = "edtDec";
            this.edtDec.Size = new System.Drawing.Size(186, 22);
            this.edtDec.TabIndex = 216;
            this.edtDec.Tag = "12";
            this.edtDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtDec.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // edtIni
            // 
            this.edtIni.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtIni.Font = new System.Drawing.Font("Arial", 9.5F);
            this.edtIni.ForeColor = System.Drawing.Color.Black;
            this.edtIni.Location = new System.Drawing.Point(194, 255);
            this.edtIni.Name = "edtIni";
            this.edtIni.Size = new System.Drawing.Size(186, 22);
            this.edtIni.TabIndex = 215;
            this.edtIni.Tag = "13";
            this.edtIni.Text = "0";
            this.edtIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtIni.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // edtEnd
            // 
            this.edtEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtEnd.Font = new System.Drawing.Font("Arial", 9.5F);
            this.edtEnd.ForeColor = System.Drawing.Color.Black;
            this.edtEnd.Location = new System.Drawing.Point(194, 297);
            this.edtEnd.Name = "edtEnd";
            this.edtEnd.Size = new System.Drawing.Size(186, 22);
            this.edtEnd.TabIndex = 217;
            this.edtEnd.Tag = "14";
            this.edtEnd.Text = "0";
            this.edtEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtEnd.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // rdoMasterSpeed
            // 
            this.rdoMasterSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoMasterSpeed.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoMasterSpeed.AutoSize = true;
            this.rdoMasterSpeed.BackColor = System.Drawing.Color.SlateGray;
            this.rdoMasterSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoMasterSpeed.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.rdoMasterSpeed.ForeColor = System.Drawing.Color.White;
            this.rdoMasterSpeed.Location = new System.Drawing.Point(3, 3);
            this.rdoMasterSpeed.Name = "rdoMasterSpeed";
            this.tlpMain.SetRowSpan(this.rdoMasterSpeed, 2);
            this.rdoMasterSpeed.Size = new System.Drawing.Size(185, 78);
            this.rdoMasterSpeed.TabIndex = 0;
            this.rdoMasterSpeed.TabStop = true;
            this.rdoMasterSpeed.Text = "Master Speed";
            this.rdoMasterSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoMasterSpeed.UseVisualStyleBackColor = false;
            this.rdoMasterSpeed.CheckedChanged += new System.EventHandler(this.RdoSpeedMode_CheckedChanged);
            this.rdoMasterSpeed.MouseHover += new System.EventHandler(this.formIxSetSpeed_MouseHover);
            // 
            // lblMapIndex
            // 
            this.lblMapIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMapIndex.AutoSize = true;
            this.lblMapIndex.BackColor = System.Drawing.Color.Transparent;
            this.lblMapIndex.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblMapIndex.ForeColor = System.Drawing.Color.Black;
            this.lblMapIndex.Location = new System.Drawing.Point(194, 342);
            this.lblMapIndex.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblMapIndex.Name = "lblMapIndex";
            this.lblMapIndex.Size = new System.Drawing.Size(186, 36);
            this.lblMapIndex.TabIndex = 218;
            this.lblMapIndex.Text = "Map Index";
            this.lblMapIndex.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMapIndex.MouseHover += new System.EventHandler(this.cmbSpeedMode_MouseHover);
            // 
            // cmbMapIndex
            // 
            this.cmbMapIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMapIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMapIndex.Enabled = false;
            this.cmbMapIndex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMapIndex.Font = new System.Drawing.Font("Arial", 9F);
            this.cmbMapIndex.ForeColor = System.Drawing.Color.Black;
            this.cmbMapIndex.FormattingEnabled = true;
            this.cmbMapIndex.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14"});
            this.cmbMapIndex.Location = new System.Drawing.Point(194, 381);
            this.cmbMapIndex.MaxDropDownItems = 3;
            this.cmbMapIndex.Name = "cmbMapIndex";
            this.cmbMapIndex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbMapIndex.Size = new System.Drawing.Size(186, 23);
            this.cmbMapIndex.TabIndex = 212;
            this.cmbMapIndex.Tag = "9";
            this.cmbMapIndex.SelectedIndexChanged += new System.EventHandler(this.cmbMapIndex_SelectedIndexChanged);
            // 
            // rdoVectorSpeed
            // 
            this.rdoVectorSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoVectorSpeed.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoVectorSpeed.AutoSize = true;
            this.rdoVectorSpeed.BackColor = System.Drawing.Color.White;
            this.rdoVectorSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoVectorSpeed.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.rdoVectorSpeed.ForeColor = System.Drawing.Color.Black;
            this.rdoVectorSpeed.Location = new System.Drawing.Point(194, 3);
            this.rdoVectorSpeed.Name = "rdoVectorSpeed";
            this.tlpMain.SetRowSpan(this.rdoVectorSpeed, 2);
            this.rdoVectorSpeed.Size = new System.Drawing.Size(186, 78);
            this.rdoVectorSpeed.TabIndex = 1;
            this.rdoVectorSpeed.TabStop = true;
            this.rdoVectorSpeed.Text = "Vector Speed";
            this.rdoVectorSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoVectorSpeed.UseVisualStyleBackColor = false;
            this.rdoVectorSpeed.CheckedChanged += new System.EventHandler(this.RdoSpeedMode_CheckedChanged);
            this.rdoVectorSpeed.MouseHover += new System.EventHandler(this.formIxSetSpeed_MouseHover);
            // 
            // formIxSetSpeed
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(395, 436);
            this.Controls.Add(this.tlpMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(200, 250);
            this.Name = "formIxSetSpeed";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = "Ix Speed";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DevList_FormClosing);
            this.MouseHover += new System.EventHandler(this.formIxSetSpeed_MouseHover);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
