namespace MotionBuilder4
{
    partial class formNavigator
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TableLayoutPanel tlpNavi;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tlpNavi = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tlpNavi
            // 
            this.tlpNavi.AutoScroll = true;
            this.tlpNavi.ColumnCount = 2;
            this.tlpNavi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpNavi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNavi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpNavi.Location = new System.Drawing.Point(6, 6);
            this.tlpNavi.Margin = new System.Windows.Forms.Padding(6, 12, 6, 0);
            this.tlpNavi.Name = "tlpNavi";
            this.tlpNavi.RowCount = 1;
            this.tlpNavi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNavi.Size = new System.Drawing.Size(272, 454);
            this.tlpNavi.TabIndex = 0;
            // 
            // formNavigator
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMargin = new System.Drawing.Size(10, 0);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(284, 466);
            this.Controls.Add(this.tlpNavi);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HelpButton = true;
            this.Name = "formNavigator";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Tag = "1";
            this.Text = " Navigator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formNavigator_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
