/*
 * A dockable tool window, restricted to the right edge, that fills itself with a document map and
 * points it at the scripter's current text box when first shown.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.Scripter
{
    public class formDocMap: DockContent
    {
        formScripter pf;
        public WelredexControl.DocumentMap docMap;
        private System.ComponentModel.IContainer components = null;

        public formDocMap(formScripter pf)
        {
            InitializeComponent();
            this.DockAreas = DockAreas.DockRight;

            this.pf = pf;
        }
        private void formDocMap_Shown(object sender, EventArgs e)
        {
            // Shown fires only on first display, so the map is bound to CurrentTB just this once
            // here.
            docMap.Target = pf.CurrentTB;
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.docMap = new WelredexControl.DocumentMap();
            this.SuspendLayout();
            // docMap
            this.docMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docMap.ForeColor = System.Drawing.Color.Maroon;
            this.docMap.Location = new System.Drawing.Point(0, 0);
            this.docMap.Name = "docMap";
            this.docMap.Size = new System.Drawing.Size(284, 262);
            this.docMap.TabIndex = 1;
            this.docMap.Target = null;
            // formDocMap
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.docMap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formDocMap";
            this.Text = "Document Map";
            this.Shown += new System.EventHandler(this.formDocMap_Shown);
            this.ResumeLayout(false);

        }
    }
}
