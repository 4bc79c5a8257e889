/*
 * A WinForms settings panel that mirrors motion flags held in the static AppSetup class. The
 * constructor copies each AppSetup value into its checkbox or text box, and each CheckedChanged or
 * TextChanged handler writes the control's new state straight back, so AppSetup is the shared
 * state and there is no separate save step. The ratio text box and its label sit in the nested
 * tlpRatio table, which the accel-on-work-speed checkbox enables or disables.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace MotionBuilder4
{
    public class ucSetup_Motion : UserControl
    {
        private TableLayoutPanel tlpMotion;
        private Label label1;
        private CheckBox chkCanServoOffOnRun;
        private CheckBox chkIsServoOffOnEMG;
        private Label lblSpeedSetup;
        private CheckBox chkSetDecelOnAccelChanged;
        private TableLayoutPanel tlpRatio;
        private Label label3;
        private TextBox edtAccelRatioOnWorkSpeedChanged;
        private CheckBox chkSetAccelOnWorkSpeedChanged;
        private CheckBox chkApplySpeedChangeBy;
		private CheckBox chkSpeedOverrideEnable;
		private IContainer components = null;
      
        public ucSetup_Motion()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            // InitializeComponent has already wired the handlers, so any value that differs from
            // the designer default raises CheckedChanged, which writes the same value back to
            // AppSetup.
            chkCanServoOffOnRun.Checked = AppSetup.canServoOffOnRun;
            chkIsServoOffOnEMG.Checked = AppSetup.isServoOffOnEMG;

            chkSetAccelOnWorkSpeedChanged.Checked = AppSetup.setAccelOnWorkSpeedChanged;
            // Assigning Text raises TextChanged, so the stored ratio passes once through the
            // parsing handler below.
            edtAccelRatioOnWorkSpeedChanged.Text = AppSetup.AccelRatioOnWorkSpeedChanged.ToString();
            chkSetDecelOnAccelChanged.Checked = AppSetup.setDecelOnAccelChanged;

            chkApplySpeedChangeBy.Checked = AppSetup.applySpeedChangeBy;

            chkSpeedOverrideEnable.Checked = AppSetup.speedOverrideEnable;
		}

        private void chkSetAccelOnWorkSpeedChanged_CheckedChanged(object sender, EventArgs e)
        {
            AppSetup.setAccelOnWorkSpeedChanged = chkSetAccelOnWorkSpeedChanged.Checked;
            // Runs only when Checked actually changes, including through the constructor's
            // assignment, and toggles both the "ratio :" label and the text box.
            foreach (Control c in tlpRatio.Controls)
                c.Enabled = chkSetAccelOnWorkSpeedChanged.Checked;
        }

        private void chkCanServoOffOnRun_CheckedChanged(object sender, EventArgs e)
        {
            AppSetup.canServoOffOnRun = chkCanServoOffOnRun.Checked;
        }

        private void chkIsServoOffOnEMG_CheckedChanged(object sender, EventArgs e)
        {
            AppSetup.isServoOffOnEMG = chkIsServoOffOnEMG.Checked;
        }

        private void chkApplySpeedChangeBy_CheckedChanged(object sender, EventArgs e)
        {
            AppSetup.applySpeedChangeBy = chkApplySpeedChangeBy.Checked;
        }

        private void edtAccelRatioOnWorkSpeedChanged_TextChanged(object sender, EventArgs e)
        {
            // TryParse writes straight into the AppSetup field using the current culture. For
            // example, empty text or "abc" makes it fail, so the field becomes 10 and the text is
            // reset to "10". That reset raises TextChanged again, but "10" parses, so the handler
            // does not recurse further.
            if (!double.TryParse(edtAccelRatioOnWorkSpeedChanged.Text, out AppSetup.AccelRatioOnWorkSpeedChanged))
            {
                AppSetup.AccelRatioOnWorkSpeedChanged = 10;
                edtAccelRatioOnWorkSpeedChanged.Text = AppSetup.AccelRatioOnWorkSpeedChanged.ToString();
            }
        }

        private void chkSetDecelOnAccelChanged_CheckedChanged(object sender, EventArgs e)
        {
            AppSetup.setDecelOnAccelChanged = chkSetDecelOnAccelChanged.Checked;
        }

        private void chkSpeedOverrideEnable_CheckedChanged(object sender, EventArgs e)
        {
            AppSetup.speedOverrideEnable = chkSpeedOverrideEnable.Checked;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpMotion = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.chkCanServoOffOnRun = new System.Windows.Forms.CheckBox();
            this.chkIsServoOffOnEMG = new System.Windows.Forms.CheckBox();
            this.lblSpeedSetup = new System.Windows.Forms.Label();
            this.chkSetDecelOnAccelChanged = new System.Windows.Forms.CheckBox();
            this.tlpRatio = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.edtAccelRatioOnWorkSpeedChanged = new System.Windows.Forms.TextBox();
            this.chkSetAccelOnWorkSpeedChanged = new System.Windows.Forms.CheckBox();
            this.chkApplySpeedChangeBy = new System.Windows.Forms.CheckBox();
            this.chkSpeedOverrideEnable = new System.Windows.Forms.CheckBox();
            this.tlpMotion.SuspendLayout();
            this.tlpRatio.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMotion
            // 
            this.tlpMotion.AutoScroll = true;
            this.tlpMotion.BackColor = System.Drawing.Color.White;
            this.tlpMotion.ColumnCount = 1;
            this.tlpMotion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMotion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMotion.Controls.Add(this.label1, 0, 1);
            this.tlpMotion.Controls.Add(this.chkCanServoOffOnRun, 0, 2);
            this.tlpMotion.Controls.Add(this.chkIsServoOffOnEMG, 0, 3);
            this.tlpMotion.Controls.Add(this.lblSpeedSetup, 0, 5);
            this.tlpMotion.Controls.Add(this.chkSetDecelOnAccelChanged, 0, 9);
            this.tlpMotion.Controls.Add(this.tlpRatio, 0, 8);
            this.tlpMotion.Controls.Add(this.chkSetAccelOnWorkSpeedChanged, 0, 7);
            this.tlpMotion.Controls.Add(this.chkApplySpeedChangeBy, 0, 6);
            this.tlpMotion.Controls.Add(this.chkSpeedOverrideEnable, 0, 10);
            this.tlpMotion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMotion.Location = new System.Drawing.Point(0, 0);
            this.tlpMotion.Name = "tlpMotion";
            this.tlpMotion.RowCount = 12;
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
            this.tlpMotion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMotion.Size = new System.Drawing.Size(550, 415);
            this.tlpMotion.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Gainsboro;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(538, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Basic";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCanServoOffOnRun
            // 
            this.chkCanServoOffOnRun.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCanServoOffOnRun.AutoSize = true;
            this.chkCanServoOffOnRun.Location = new System.Drawing.Point(3, 34);
            this.chkCanServoOffOnRun.Name = "chkCanServoOffOnRun";
            this.chkCanServoOffOnRun.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkCanServoOffOnRun.Size = new System.Drawing.Size(544, 19);
            this.chkCanServoOffOnRun.TabIndex = 1;
            this.chkCanServoOffOnRun.Text = "모션 구동 중 Servo-OFF 명령 시 모션 정지 후 명령 실행";
            this.chkCanServoOffOnRun.UseVisualStyleBackColor = true;
            this.chkCanServoOffOnRun.CheckedChanged += new System.EventHandler(this.chkCanServoOffOnRun_CheckedChanged);
            // 
            // chkIsServoOffOnEMG
            // 
            this.chkIsServoOffOnEMG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsServoOffOnEMG.AutoSize = true;
            this.chkIsServoOffOnEMG.Location = new System.Drawing.Point(3, 59);
            this.chkIsServoOffOnEMG.Name = "chkIsServoOffOnEMG";
            this.chkIsServoOffOnEMG.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkIsServoOffOnEMG.Size = new System.Drawing.Size(544, 19);
            this.chkIsServoOffOnEMG.TabIndex = 1;
            this.chkIsServoOffOnEMG.Text = "Emergenct Stop 시 모션 정지 후 Servo-OFF 실행";
            this.chkIsServoOffOnEMG.UseVisualStyleBackColor = true;
            this.chkIsServoOffOnEMG.CheckedChanged += new System.EventHandler(this.chkIsServoOffOnEMG_CheckedChanged);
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
            this.lblSpeedSetup.Size = new System.Drawing.Size(538, 25);
            this.lblSpeedSetup.TabIndex = 0;
            this.lblSpeedSetup.Text = "Speed Setup";
            this.lblSpeedSetup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSetDecelOnAccelChanged
            // 
            this.chkSetDecelOnAccelChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSetDecelOnAccelChanged.AutoSize = true;
            this.chkSetDecelOnAccelChanged.Location = new System.Drawing.Point(3, 209);
            this.chkSetDecelOnAccelChanged.Name = "chkSetDecelOnAccelChanged";
            this.chkSetDecelOnAccelChanged.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkSetDecelOnAccelChanged.Size = new System.Drawing.Size(544, 19);
            this.chkSetDecelOnAccelChanged.TabIndex = 1;
            this.chkSetDecelOnAccelChanged.Text = "가속도 변경 시 동일 값으로 감속도 변경";
            this.chkSetDecelOnAccelChanged.UseVisualStyleBackColor = true;
            this.chkSetDecelOnAccelChanged.CheckedChanged += new System.EventHandler(this.chkSetDecelOnAccelChanged_CheckedChanged);
            // 
            // tlpRatio
            // 
            this.tlpRatio.ColumnCount = 2;
            this.tlpRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRatio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRatio.Controls.Add(this.label3, 0, 0);
            this.tlpRatio.Controls.Add(this.edtAccelRatioOnWorkSpeedChanged, 1, 0);
            this.tlpRatio.Location = new System.Drawing.Point(36, 181);
            this.tlpRatio.Margin = new System.Windows.Forms.Padding(36, 0, 0, 0);
            this.tlpRatio.Name = "tlpRatio";
            this.tlpRatio.RowCount = 1;
            this.tlpRatio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRatio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpRatio.Size = new System.Drawing.Size(102, 25);
            this.tlpRatio.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 25);
            this.label3.TabIndex = 2;
            this.label3.Text = "ratio  :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtAccelRatioOnWorkSpeedChanged
            // 
            this.edtAccelRatioOnWorkSpeedChanged.Location = new System.Drawing.Point(54, 3);
            this.edtAccelRatioOnWorkSpeedChanged.Name = "edtAccelRatioOnWorkSpeedChanged";
            this.edtAccelRatioOnWorkSpeedChanged.Size = new System.Drawing.Size(45, 21);
            this.edtAccelRatioOnWorkSpeedChanged.TabIndex = 3;
            this.edtAccelRatioOnWorkSpeedChanged.Text = "10";
            this.edtAccelRatioOnWorkSpeedChanged.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtAccelRatioOnWorkSpeedChanged.TextChanged += new System.EventHandler(this.edtAccelRatioOnWorkSpeedChanged_TextChanged);
            // 
            // chkSetAccelOnWorkSpeedChanged
            // 
            this.chkSetAccelOnWorkSpeedChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSetAccelOnWorkSpeedChanged.AutoSize = true;
            this.chkSetAccelOnWorkSpeedChanged.Location = new System.Drawing.Point(3, 159);
            this.chkSetAccelOnWorkSpeedChanged.Name = "chkSetAccelOnWorkSpeedChanged";
            this.chkSetAccelOnWorkSpeedChanged.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkSetAccelOnWorkSpeedChanged.Size = new System.Drawing.Size(544, 19);
            this.chkSetAccelOnWorkSpeedChanged.TabIndex = 1;
            this.chkSetAccelOnWorkSpeedChanged.Text = "작업속도 변경 시 ratio 를 적용하여 가속도 변경";
            this.chkSetAccelOnWorkSpeedChanged.UseVisualStyleBackColor = true;
            this.chkSetAccelOnWorkSpeedChanged.CheckedChanged += new System.EventHandler(this.chkSetAccelOnWorkSpeedChanged_CheckedChanged);
            // 
            // chkApplySpeedChangeBy
            // 
            this.chkApplySpeedChangeBy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkApplySpeedChangeBy.AutoSize = true;
            this.chkApplySpeedChangeBy.Location = new System.Drawing.Point(3, 134);
            this.chkApplySpeedChangeBy.Name = "chkApplySpeedChangeBy";
            this.chkApplySpeedChangeBy.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkApplySpeedChangeBy.Size = new System.Drawing.Size(544, 19);
            this.chkApplySpeedChangeBy.TabIndex = 1;
            this.chkApplySpeedChangeBy.Text = "외부 프로그램에서 속도 변경 시 IDE에 반영";
            this.chkApplySpeedChangeBy.UseVisualStyleBackColor = true;
            this.chkApplySpeedChangeBy.CheckedChanged += new System.EventHandler(this.chkApplySpeedChangeBy_CheckedChanged);
            // 
            // chkSpeedOverrideEnable
            // 
            this.chkSpeedOverrideEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSpeedOverrideEnable.AutoSize = true;
            this.chkSpeedOverrideEnable.Location = new System.Drawing.Point(3, 234);
            this.chkSpeedOverrideEnable.Name = "chkSpeedOverrideEnable";
            this.chkSpeedOverrideEnable.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkSpeedOverrideEnable.Size = new System.Drawing.Size(544, 19);
            this.chkSpeedOverrideEnable.TabIndex = 1;
            this.chkSpeedOverrideEnable.Text = "이송 중 속도변경 시 오버라이드";
            this.chkSpeedOverrideEnable.UseVisualStyleBackColor = true;
            this.chkSpeedOverrideEnable.CheckedChanged += new System.EventHandler(this.chkSpeedOverrideEnable_CheckedChanged);
            // 
            // ucSetup_Motion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.tlpMotion);
            this.Name = "ucSetup_Motion";
            this.Size = new System.Drawing.Size(550, 415);
            this.tlpMotion.ResumeLayout(false);
            this.tlpMotion.PerformLayout();
            this.tlpRatio.ResumeLayout(false);
            this.tlpRatio.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code
    }
}
