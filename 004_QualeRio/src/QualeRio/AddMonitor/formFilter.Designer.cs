namespace QualeRio.AddMonitor
{
    partial class formFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formFilter));
            this.tvwSlave = new WelredexControl.MyTreeView();
            this.SuspendLayout();
            // 
            // tvwSlave
            // 
            this.tvwSlave.CheckBoxes = true;
            this.tvwSlave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwSlave.Location = new System.Drawing.Point(0, 0);
            this.tvwSlave.Name = "tvwSlave";
            this.tvwSlave.Size = new System.Drawing.Size(393, 609);
            this.tvwSlave.TabIndex = 0;
            this.tvwSlave.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvwSlave_AfterCheck);
            // 
            // formFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 609);
            this.Controls.Add(this.tvwSlave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formFilter";
            this.Text = "Filter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formFilter_FormClosing);
            this.ResumeLayout(false);
        }

        private WelredexControl.MyTreeView tvwSlave;
    }
}
