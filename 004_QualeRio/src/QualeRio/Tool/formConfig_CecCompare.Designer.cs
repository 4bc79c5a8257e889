using System;
using System.Windows.Forms;
using ElvaVia;
using ElvaVia.EtherCAT;
using System.Drawing;
using System.IO.Compression;
using WelredexControl;

namespace QualeRio.Tool
{
    public partial class formConfig_CecCompare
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formConfig_CecCompare));
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.welredexEditor1 = new WelredexControl.WelredexEditor();
            this.welredexEditor2 = new WelredexControl.WelredexEditor();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.welredexEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.welredexEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.welredexEditor1);
            this.scMain.Panel1.Padding = new System.Windows.Forms.Padding(3);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.welredexEditor2);
            this.scMain.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.scMain.Size = new System.Drawing.Size(800, 528);
            this.scMain.SplitterDistance = 405;
            this.scMain.TabIndex = 0;
            // 
            // welredexEditor1
            // 
            this.welredexEditor1.AutoCompleteBrackets = true;
            this.welredexEditor1.AutoCompleteBracketsList = new char[] {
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
            this.welredexEditor1.AutoIndentCharsPatterns = "^\\s*[\\w\\.]+(\\s\\w+)?\\s*(?<range>=)\\s*(?<range>[^;=]+);\r\n^\\s*(case|default)\\s*[^:]*(" +
    "?<range>:)\\s*(?<range>[^;]+);";
            this.welredexEditor1.AutoScrollMinSize = new System.Drawing.Size(115, 14);
            this.welredexEditor1.BackBrush = null;
            this.welredexEditor1.CharHeight = 14;
            this.welredexEditor1.CharWidth = 8;
            this.welredexEditor1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.welredexEditor1.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.welredexEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.welredexEditor1.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.welredexEditor1.IsReplaceMode = false;
            this.welredexEditor1.Location = new System.Drawing.Point(3, 3);
            this.welredexEditor1.Name = "welredexEditor1";
            this.welredexEditor1.Paddings = new System.Windows.Forms.Padding(0);
            this.welredexEditor1.SelectedLine = -1;
            this.welredexEditor1.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.welredexEditor1.ServiceColors = ((WelredexControl.ServiceColors)(resources.GetObject("welredexEditor1.ServiceColors")));
            this.welredexEditor1.Size = new System.Drawing.Size(399, 522);
            this.welredexEditor1.TabIndex = 0;
            this.welredexEditor1.Text = "welredexEditor1";
            this.welredexEditor1.Zoom = 100;
            this.welredexEditor1.SelectionChanged += new System.EventHandler(this.tb_VisibleRangeChanged);
            this.welredexEditor1.VisibleRangeChanged += new System.EventHandler(this.tb_VisibleRangeChanged);
            // 
            // welredexEditor2
            // 
            this.welredexEditor2.AutoCompleteBrackets = true;
            this.welredexEditor2.AutoCompleteBracketsList = new char[] {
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
            this.welredexEditor2.AutoIndentCharsPatterns = "^\\s*[\\w\\.]+(\\s\\w+)?\\s*(?<range>=)\\s*(?<range>[^;=]+);\r\n^\\s*(case|default)\\s*[^:]*(" +
    "?<range>:)\\s*(?<range>[^;]+);";
            this.welredexEditor2.AutoScrollMinSize = new System.Drawing.Size(115, 14);
            this.welredexEditor2.BackBrush = null;
            this.welredexEditor2.CharHeight = 14;
            this.welredexEditor2.CharWidth = 8;
            this.welredexEditor2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.welredexEditor2.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.welredexEditor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.welredexEditor2.IsReplaceMode = false;
            this.welredexEditor2.Location = new System.Drawing.Point(3, 3);
            this.welredexEditor2.Name = "welredexEditor2";
            this.welredexEditor2.Paddings = new System.Windows.Forms.Padding(0);
            this.welredexEditor2.SelectedLine = -1;
            this.welredexEditor2.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.welredexEditor2.ServiceColors = ((WelredexControl.ServiceColors)(resources.GetObject("welredexEditor2.ServiceColors")));
            this.welredexEditor2.Size = new System.Drawing.Size(385, 522);
            this.welredexEditor2.TabIndex = 0;
            this.welredexEditor2.Text = "welredexEditor2";
            this.welredexEditor2.Zoom = 100;
            this.welredexEditor2.SelectionChanged += new System.EventHandler(this.tb_VisibleRangeChanged);
            this.welredexEditor2.VisibleRangeChanged += new System.EventHandler(this.tb_VisibleRangeChanged);
            // 
            // formConfig_CecCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 528);
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formConfig_CecCompare";
            this.Text = "CecCompare";
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.welredexEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.welredexEditor2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer scMain;
        private WelredexControl.WelredexEditor welredexEditor1;
        private WelredexControl.WelredexEditor welredexEditor2;
    }
}
