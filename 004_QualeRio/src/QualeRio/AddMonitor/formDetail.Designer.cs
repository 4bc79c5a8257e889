namespace QualeRio.AddMonitor
{
    partial class formDetail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formDetail));
            this.rtbLog = new WelredexControl.WelredexEditor();
            ((System.ComponentModel.ISupportInitialize)(this.rtbLog)).BeginInit();
            this.SuspendLayout();
            // 
            // rtbLog
            // 
            this.rtbLog.AutoCompleteBrackets = true;
            this.rtbLog.AutoCompleteBracketsList = new char[] {
        '(',
        ')',
        '{',
        '}',
        '[',
        ']',
        '\"',
        '\"',
        '\'',
        '\''};
            this.rtbLog.AutoIndentCharsPatterns = "^\\s*[\\w\\.]+(\\s\\w+)?\\s*(?<range>=)\\s*(?<range>[^;=]+);\r\n^\\s*(case|default)\\s*[^:]*(?<range>:)\\s*(?<range>[^;]+);";
            this.rtbLog.AutoScrollMinSize = new System.Drawing.Size(27, 14);
            this.rtbLog.BackBrush = null;
            this.rtbLog.CharHeight = 14;
            this.rtbLog.CharWidth = 8;
            this.rtbLog.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.rtbLog.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.rtbLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbLog.IsReplaceMode = false;
            this.rtbLog.Location = new System.Drawing.Point(0, 0);
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.Paddings = new System.Windows.Forms.Padding(0);
            this.rtbLog.SelectedLine = -1;
            this.rtbLog.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.rtbLog.ServiceColors = ((WelredexControl.ServiceColors)(resources.GetObject("rtbLog.ServiceColors")));
            this.rtbLog.Size = new System.Drawing.Size(792, 700);
            this.rtbLog.TabIndex = 0;
            this.rtbLog.Zoom = 100;
            // 
            // formDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 700);
            this.Controls.Add(this.rtbLog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formDetail";
            this.Text = "Detail View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formDetail_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.rtbLog)).EndInit();
            this.ResumeLayout(false);
        }

        public WelredexControl.WelredexEditor rtbLog;
    }
}
