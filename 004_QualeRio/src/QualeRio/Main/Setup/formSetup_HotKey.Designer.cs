namespace QualeRio.Main.Setup {
    partial class formSetup_HotKey {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            this.tlpBasicOption = new System.Windows.Forms.TableLayoutPanel();
            this.tlpEmgType = new System.Windows.Forms.TableLayoutPanel();
            this.rdoDeviceEmg = new System.Windows.Forms.RadioButton();
            this.rdoAxisEmg = new System.Windows.Forms.RadioButton();
            this.lblTool = new System.Windows.Forms.Label();
            this.chkF1 = new System.Windows.Forms.CheckBox();
            this.tlpBasicOption.SuspendLayout();
            this.tlpEmgType.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpBasicOption
            // 
            this.tlpBasicOption.BackColor = System.Drawing.Color.White;
            this.tlpBasicOption.ColumnCount = 1;
            this.tlpBasicOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBasicOption.Controls.Add(this.tlpEmgType, 0, 3);
            this.tlpBasicOption.Controls.Add(this.lblTool, 0, 1);
            this.tlpBasicOption.Controls.Add(this.chkF1, 0, 2);
            this.tlpBasicOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBasicOption.Location = new System.Drawing.Point(0, 0);
            this.tlpBasicOption.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBasicOption.Name = "tlpBasicOption";
            this.tlpBasicOption.RowCount = 8;
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.Size = new System.Drawing.Size(545, 261);
            this.tlpBasicOption.TabIndex = 1;
            // 
            // tlpEmgType
            // 
            this.tlpEmgType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpEmgType.ColumnCount = 3;
            this.tlpEmgType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpEmgType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpEmgType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEmgType.Controls.Add(this.rdoDeviceEmg, 0, 0);
            this.tlpEmgType.Controls.Add(this.rdoAxisEmg, 1, 0);
            this.tlpEmgType.Location = new System.Drawing.Point(48, 56);
            this.tlpEmgType.Margin = new System.Windows.Forms.Padding(48, 0, 0, 0);
            this.tlpEmgType.Name = "tlpEmgType";
            this.tlpEmgType.RowCount = 1;
            this.tlpEmgType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEmgType.Size = new System.Drawing.Size(497, 25);
            this.tlpEmgType.TabIndex = 2;
            // 
            // rdoDeviceEmg
            // 
            this.rdoDeviceEmg.AutoSize = true;
            this.rdoDeviceEmg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoDeviceEmg.Location = new System.Drawing.Point(3, 3);
            this.rdoDeviceEmg.Name = "rdoDeviceEmg";
            this.rdoDeviceEmg.Size = new System.Drawing.Size(129, 16);
            this.rdoDeviceEmg.TabIndex = 0;
            this.rdoDeviceEmg.TabStop = true;
            this.rdoDeviceEmg.Text = "Device Emergency";
            this.rdoDeviceEmg.UseVisualStyleBackColor = true;
            // 
            // rdoAxisEmg
            // 
            this.rdoAxisEmg.AutoSize = true;
            this.rdoAxisEmg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoAxisEmg.Location = new System.Drawing.Point(153, 3);
            this.rdoAxisEmg.Name = "rdoAxisEmg";
            this.rdoAxisEmg.Size = new System.Drawing.Size(116, 16);
            this.rdoAxisEmg.TabIndex = 1;
            this.rdoAxisEmg.TabStop = true;
            this.rdoAxisEmg.Text = "Axis Emergency";
            this.rdoAxisEmg.UseVisualStyleBackColor = true;
            // 
            // lblTool
            // 
            this.lblTool.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTool.AutoSize = true;
            this.lblTool.BackColor = System.Drawing.Color.Gainsboro;
            this.lblTool.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTool.Location = new System.Drawing.Point(6, 6);
            this.lblTool.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblTool.Name = "lblTool";
            this.lblTool.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblTool.Size = new System.Drawing.Size(533, 25);
            this.lblTool.TabIndex = 0;
            this.lblTool.Text = "Common";
            this.lblTool.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkF1
            // 
            this.chkF1.AutoSize = true;
            this.chkF1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkF1.Location = new System.Drawing.Point(36, 34);
            this.chkF1.Margin = new System.Windows.Forms.Padding(36, 3, 3, 3);
            this.chkF1.Name = "chkF1";
            this.chkF1.Size = new System.Drawing.Size(34, 16);
            this.chkF1.TabIndex = 1;
            this.chkF1.Text = "F1";
            this.chkF1.UseVisualStyleBackColor = true;
            this.chkF1.CheckedChanged += new System.EventHandler(this.chkF1_CheckedChanged);
            // 
            // formSetup_HotKey
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 90);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(545, 261);
            this.Controls.Add(this.tlpBasicOption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formSetup_HotKey";
            this.Text = "formSetup_HotKey";
            this.tlpBasicOption.ResumeLayout(false);
            this.tlpBasicOption.PerformLayout();
            this.tlpEmgType.ResumeLayout(false);
            this.tlpEmgType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpBasicOption;
        private System.Windows.Forms.TableLayoutPanel tlpEmgType;
        private System.Windows.Forms.RadioButton rdoDeviceEmg;
        private System.Windows.Forms.RadioButton rdoAxisEmg;
        private System.Windows.Forms.Label lblTool;
        private System.Windows.Forms.CheckBox chkF1;
    }
}
