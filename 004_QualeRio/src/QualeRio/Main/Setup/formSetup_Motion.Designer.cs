namespace QualeRio.Main.Setup
{
    partial class formSetup_Motion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpMotion = new System.Windows.Forms.TableLayoutPanel();
            this.lblBasic = new System.Windows.Forms.Label();
            this.chkCanServoOffOnRun = new System.Windows.Forms.CheckBox();
            this.chkIsServoOffOnEMG = new System.Windows.Forms.CheckBox();
            this.lblSpeedSetup = new System.Windows.Forms.Label();
            this.chkApplySpeedChangeBy = new System.Windows.Forms.CheckBox();
            this.chkSetAccelOnWorkSpeedChanged = new System.Windows.Forms.CheckBox();
            this.tlpRatio = new System.Windows.Forms.TableLayoutPanel();
            this.lblRatio = new System.Windows.Forms.Label();
            this.tbxAccelRatioOnWorkSpeedChanged = new System.Windows.Forms.TextBox();
            this.chkSetDecelOnAccelChanged = new System.Windows.Forms.CheckBox();
            this.chkSpeedOverrideEnable = new System.Windows.Forms.CheckBox();
            this.lblPrecision_T = new System.Windows.Forms.Label();
            this.tlpPrecision = new System.Windows.Forms.TableLayoutPanel();
            this.lblPrecision = new System.Windows.Forms.Label();
            this.tbxPrecision = new System.Windows.Forms.TextBox();
            this.tlpMotion.SuspendLayout();
            this.tlpRatio.SuspendLayout();
            this.tlpPrecision.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMotion
            // 
            this.tlpMotion.AutoScroll = true;
            this.tlpMotion.BackColor = System.Drawing.Color.White;
            this.tlpMotion.ColumnCount = 1;
            this.tlpMotion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMotion.Controls.Add(this.lblBasic, 0, 1);
            this.tlpMotion.Controls.Add(this.chkCanServoOffOnRun, 0, 2);
            this.tlpMotion.Controls.Add(this.chkIsServoOffOnEMG, 0, 3);
            this.tlpMotion.Controls.Add(this.lblSpeedSetup, 0, 5);
            this.tlpMotion.Controls.Add(this.chkApplySpeedChangeBy, 0, 6);
            this.tlpMotion.Controls.Add(this.chkSetAccelOnWorkSpeedChanged, 0, 7);
            this.tlpMotion.Controls.Add(this.tlpRatio, 0, 8);
            this.tlpMotion.Controls.Add(this.chkSetDecelOnAccelChanged, 0, 9);
            this.tlpMotion.Controls.Add(this.chkSpeedOverrideEnable, 0, 10);
            this.tlpMotion.Controls.Add(this.lblPrecision_T, 0, 12);
            this.tlpMotion.Controls.Add(this.tlpPrecision, 0, 13);
            this.tlpMotion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMotion.Location = new System.Drawing.Point(0, 0);
            this.tlpMotion.Name = "tlpMotion";
            this.tlpMotion.RowCount = 16;
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMotion.Size = new System.Drawing.Size(545, 416);
            this.tlpMotion.TabIndex = 2;
            // 
            // lblBasic
            // 
            this.lblBasic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBasic.AutoSize = true;
            this.lblBasic.BackColor = System.Drawing.Color.Gainsboro;
            this.lblBasic.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBasic.Location = new System.Drawing.Point(6, 6);
            this.lblBasic.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblBasic.Name = "lblBasic";
            this.lblBasic.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.lblBasic.Size = new System.Drawing.Size(533, 25);
            this.lblBasic.TabIndex = 0;
            this.lblBasic.Text = "Motion";
            this.lblBasic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCanServoOffOnRun
            // 
            this.chkCanServoOffOnRun.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCanServoOffOnRun.AutoSize = true;
            this.chkCanServoOffOnRun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCanServoOffOnRun.Location = new System.Drawing.Point(3, 34);
            this.chkCanServoOffOnRun.Name = "chkCanServoOffOnRun";
            this.chkCanServoOffOnRun.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkCanServoOffOnRun.Size = new System.Drawing.Size(539, 19);
            this.chkCanServoOffOnRun.TabIndex = 1;
            this.chkCanServoOffOnRun.Text = "모션 구동 중 Servo-OFF 명령 시 모션 정지 후 명령 실행";
            this.chkCanServoOffOnRun.UseVisualStyleBackColor = true;
            // 
            // chkIsServoOffOnEMG
            // 
            this.chkIsServoOffOnEMG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsServoOffOnEMG.AutoSize = true;
            this.chkIsServoOffOnEMG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsServoOffOnEMG.Location = new System.Drawing.Point(3, 59);
            this.chkIsServoOffOnEMG.Name = "chkIsServoOffOnEMG";
            this.chkIsServoOffOnEMG.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkIsServoOffOnEMG.Size = new System.Drawing.Size(539, 19);
            this.chkIsServoOffOnEMG.TabIndex = 1;
            this.chkIsServoOffOnEMG.Text = "Emergenct Stop 시 모션 정지 후 Servo-OFF 실행";
            this.chkIsServoOffOnEMG.UseVisualStyleBackColor = true;
            // 
            // lblSpeedSetup
            // 
            this.lblSpeedSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpeedSetup.AutoSize = true;
            this.lblSpeedSetup.BackColor = System.Drawing.Color.Gainsboro;
            this.lblSpeedSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSpeedSetup.Location = new System.Drawing.Point(6, 106);
            this.lblSpeedSetup.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblSpeedSetup.Name = "lblSpeedSetup";
            this.lblSpeedSetup.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.lblSpeedSetup.Size = new System.Drawing.Size(533, 25);
            this.lblSpeedSetup.TabIndex = 0;
            this.lblSpeedSetup.Text = "Speed Setup";
            this.lblSpeedSetup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkApplySpeedChangeBy
            // 
            this.chkApplySpeedChangeBy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkApplySpeedChangeBy.AutoSize = true;
            this.chkApplySpeedChangeBy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkApplySpeedChangeBy.Location = new System.Drawing.Point(3, 134);
            this.chkApplySpeedChangeBy.Name = "chkApplySpeedChangeBy";
            this.chkApplySpeedChangeBy.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkApplySpeedChangeBy.Size = new System.Drawing.Size(539, 19);
            this.chkApplySpeedChangeBy.TabIndex = 1;
            this.chkApplySpeedChangeBy.Text = "외부 프로그램에서 속도 변경 시 IDE에 반영";
            this.chkApplySpeedChangeBy.UseVisualStyleBackColor = true;
            // 
            // chkSetAccelOnWorkSpeedChanged
            // 
            this.chkSetAccelOnWorkSpeedChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSetAccelOnWorkSpeedChanged.AutoSize = true;
            this.chkSetAccelOnWorkSpeedChanged.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSetAccelOnWorkSpeedChanged.Location = new System.Drawing.Point(3, 159);
            this.chkSetAccelOnWorkSpeedChanged.Name = "chkSetAccelOnWorkSpeedChanged";
            this.chkSetAccelOnWorkSpeedChanged.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkSetAccelOnWorkSpeedChanged.Size = new System.Drawing.Size(539, 19);
            this.chkSetAccelOnWorkSpeedChanged.TabIndex = 1;
            this.chkSetAccelOnWorkSpeedChanged.Text = "작업속도 변경 시 ratio 를 적용하여 가속도 변경";
            this.chkSetAccelOnWorkSpeedChanged.UseVisualStyleBackColor = true;
            // 
            // tlpRatio
            // 
            this.tlpRatio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tlpRatio.ColumnCount = 2;
            this.tlpRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpRatio.Controls.Add(this.lblRatio, 0, 0);
            this.tlpRatio.Controls.Add(this.tbxAccelRatioOnWorkSpeedChanged, 1, 0);
            this.tlpRatio.Location = new System.Drawing.Point(36, 181);
            this.tlpRatio.Margin = new System.Windows.Forms.Padding(36, 0, 0, 0);
            this.tlpRatio.Name = "tlpRatio";
            this.tlpRatio.RowCount = 1;
            this.tlpRatio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRatio.Size = new System.Drawing.Size(160, 25);
            this.tlpRatio.TabIndex = 4;
            // 
            // lblRatio
            // 
            this.lblRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRatio.AutoSize = true;
            this.lblRatio.Location = new System.Drawing.Point(3, 0);
            this.lblRatio.Name = "lblRatio";
            this.lblRatio.Size = new System.Drawing.Size(94, 25);
            this.lblRatio.TabIndex = 2;
            this.lblRatio.Text = "ratio  :";
            this.lblRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxAccelRatioOnWorkSpeedChanged
            // 
            this.tbxAccelRatioOnWorkSpeedChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxAccelRatioOnWorkSpeedChanged.Location = new System.Drawing.Point(103, 3);
            this.tbxAccelRatioOnWorkSpeedChanged.Name = "tbxAccelRatioOnWorkSpeedChanged";
            this.tbxAccelRatioOnWorkSpeedChanged.Size = new System.Drawing.Size(54, 21);
            this.tbxAccelRatioOnWorkSpeedChanged.TabIndex = 3;
            this.tbxAccelRatioOnWorkSpeedChanged.Text = "10";
            this.tbxAccelRatioOnWorkSpeedChanged.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkSetDecelOnAccelChanged
            // 
            this.chkSetDecelOnAccelChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSetDecelOnAccelChanged.AutoSize = true;
            this.chkSetDecelOnAccelChanged.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSetDecelOnAccelChanged.Location = new System.Drawing.Point(3, 209);
            this.chkSetDecelOnAccelChanged.Name = "chkSetDecelOnAccelChanged";
            this.chkSetDecelOnAccelChanged.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkSetDecelOnAccelChanged.Size = new System.Drawing.Size(539, 19);
            this.chkSetDecelOnAccelChanged.TabIndex = 1;
            this.chkSetDecelOnAccelChanged.Text = "가속도 변경 시 동일 값으로 감속도 변경";
            this.chkSetDecelOnAccelChanged.UseVisualStyleBackColor = true;
            // 
            // chkSpeedOverrideEnable
            // 
            this.chkSpeedOverrideEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSpeedOverrideEnable.AutoSize = true;
            this.chkSpeedOverrideEnable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSpeedOverrideEnable.Location = new System.Drawing.Point(3, 234);
            this.chkSpeedOverrideEnable.Name = "chkSpeedOverrideEnable";
            this.chkSpeedOverrideEnable.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkSpeedOverrideEnable.Size = new System.Drawing.Size(539, 19);
            this.chkSpeedOverrideEnable.TabIndex = 1;
            this.chkSpeedOverrideEnable.Text = "이송 중 속도변경 시 오버라이드";
            this.chkSpeedOverrideEnable.UseVisualStyleBackColor = true;
            // 
            // lblPrecision_T
            // 
            this.lblPrecision_T.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrecision_T.AutoSize = true;
            this.lblPrecision_T.BackColor = System.Drawing.Color.Gainsboro;
            this.lblPrecision_T.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblPrecision_T.Location = new System.Drawing.Point(6, 281);
            this.lblPrecision_T.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblPrecision_T.Name = "lblPrecision_T";
            this.lblPrecision_T.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.lblPrecision_T.Size = new System.Drawing.Size(533, 25);
            this.lblPrecision_T.TabIndex = 0;
            this.lblPrecision_T.Text = "Speed Setup";
            this.lblPrecision_T.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpPrecision
            // 
            this.tlpPrecision.ColumnCount = 2;
            this.tlpPrecision.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPrecision.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPrecision.Controls.Add(this.lblPrecision, 0, 0);
            this.tlpPrecision.Controls.Add(this.tbxPrecision, 1, 0);
            this.tlpPrecision.Location = new System.Drawing.Point(36, 306);
            this.tlpPrecision.Margin = new System.Windows.Forms.Padding(36, 0, 0, 0);
            this.tlpPrecision.Name = "tlpPrecision";
            this.tlpPrecision.RowCount = 1;
            this.tlpPrecision.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrecision.Size = new System.Drawing.Size(160, 25);
            this.tlpPrecision.TabIndex = 4;
            // 
            // lblPrecision
            // 
            this.lblPrecision.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrecision.AutoSize = true;
            this.lblPrecision.Location = new System.Drawing.Point(3, 0);
            this.lblPrecision.Name = "lblPrecision";
            this.lblPrecision.Size = new System.Drawing.Size(94, 25);
            this.lblPrecision.TabIndex = 2;
            this.lblPrecision.Text = "Precision : ";
            this.lblPrecision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxPrecision
            // 
            this.tbxPrecision.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPrecision.Location = new System.Drawing.Point(103, 3);
            this.tbxPrecision.Name = "tbxPrecision";
            this.tbxPrecision.Size = new System.Drawing.Size(54, 21);
            this.tbxPrecision.TabIndex = 3;
            this.tbxPrecision.Text = "10";
            this.tbxPrecision.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // formSetup_Motion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 268);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(545, 416);
            this.Controls.Add(this.tlpMotion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formSetup_Motion";
            this.Text = "Setup_Motion";
            this.tlpMotion.ResumeLayout(false);
            this.tlpMotion.PerformLayout();
            this.tlpRatio.ResumeLayout(false);
            this.tlpRatio.PerformLayout();
            this.tlpPrecision.ResumeLayout(false);
            this.tlpPrecision.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tlpMotion;
        private System.Windows.Forms.Label lblBasic;
        private System.Windows.Forms.CheckBox chkCanServoOffOnRun;
        private System.Windows.Forms.CheckBox chkIsServoOffOnEMG;
        private System.Windows.Forms.Label lblSpeedSetup;
        private System.Windows.Forms.CheckBox chkSetDecelOnAccelChanged;
        private System.Windows.Forms.TableLayoutPanel tlpRatio;
        private System.Windows.Forms.Label lblRatio;
        private System.Windows.Forms.TextBox tbxAccelRatioOnWorkSpeedChanged;
        private System.Windows.Forms.CheckBox chkSetAccelOnWorkSpeedChanged;
        private System.Windows.Forms.CheckBox chkApplySpeedChangeBy;
        private System.Windows.Forms.CheckBox chkSpeedOverrideEnable;
        private System.Windows.Forms.Label lblPrecision_T;
        private System.Windows.Forms.TableLayoutPanel tlpPrecision;
        private System.Windows.Forms.Label lblPrecision;
        private System.Windows.Forms.TextBox tbxPrecision;
    }
}
