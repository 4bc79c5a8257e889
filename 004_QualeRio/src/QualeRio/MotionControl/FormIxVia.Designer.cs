namespace QualeRio.MotionControl
{
    partial class formIxVia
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
            this.SuspendLayout();
            // 
            // pgItem
            // 
            this.pgItem.Size = new System.Drawing.Size(139, 257);
            // 
            // rtbPoint
            // 
            this.rtbPoint.Size = new System.Drawing.Size(159, 255);
            // 
            // formIxVia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(813, 483);
            this.Name = "formIxVia";
            this.Text = " IxVia";
            this.ResumeLayout(false);
        }
    }
}
