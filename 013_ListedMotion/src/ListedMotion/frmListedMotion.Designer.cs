using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
namespace ListedMotion
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class frmListedMotion : System.Windows.Forms.Form
	{
		[DebuggerNonUserCode()]
		public frmListedMotion()
		{
			FormClosed += frmListedMotion_FormClosed;
			Load += frmListedMotion_Load;
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		public virtual System.Windows.Forms.Timer Timer2 {
			get { return withEventsField_Timer2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (withEventsField_Timer2 != null) {
					withEventsField_Timer2.Tick -= Timer2_Tick;
				}
				withEventsField_Timer2 = value;
				if (withEventsField_Timer2 != null) {
					withEventsField_Timer2.Tick += Timer2_Tick;
				}
			}
		}
		private System.Windows.Forms.Timer withEventsField_Timer2;
		public virtual System.Windows.Forms.Timer Timer1 {
			get { return withEventsField_Timer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (withEventsField_Timer1 != null) {
					withEventsField_Timer1.Tick -= Timer1_Tick;
				}
				withEventsField_Timer1 = value;
				if (withEventsField_Timer1 != null) {
					withEventsField_Timer1.Tick += Timer1_Tick;
				}
			}
		}
		private System.Windows.Forms.Timer withEventsField_Timer1;
		public virtual System.Windows.Forms.Button btnStop {
			get { return withEventsField_btnStop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (withEventsField_btnStop != null) {
					withEventsField_btnStop.Click -= btnStop_Click;
				}
				withEventsField_btnStop = value;
				if (withEventsField_btnStop != null) {
					withEventsField_btnStop.Click += btnStop_Click;
				}
			}
		}
		private System.Windows.Forms.Button withEventsField_btnStop;
		public virtual System.Windows.Forms.Button btnStart {
			get { return withEventsField_btnStart; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (withEventsField_btnStart != null) {
					withEventsField_btnStart.Click -= btnStart_Click;
				}
				withEventsField_btnStart = value;
				if (withEventsField_btnStart != null) {
					withEventsField_btnStart.Click += btnStart_Click;
				}
			}
		}
		private System.Windows.Forms.Button withEventsField_btnStart;
		public virtual System.Windows.Forms.Label lblSeqIdx { get; set; }
		public virtual System.Windows.Forms.Label lblXPos { get; set; }
		public virtual System.Windows.Forms.Label Label2 { get; set; }
		public virtual System.Windows.Forms.Label Label1 { get; set; }
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmListedMotion));
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Timer2 = new System.Windows.Forms.Timer(this.components);
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.lblSeqIdx = new System.Windows.Forms.Label();
            this.lblXPos = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            //ToolTip1
            //
            this.ToolTip1.Active = true;
            //
            //Timer2
            //
            this.Timer2.Interval = 100;
            this.Timer2.Enabled = true;
            //
            //Timer1
            //
            this.Timer1.Interval = 10;
            this.Timer1.Enabled = true;
            //
            //btnStop
            //
            this.btnStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStop.Text = "Abort Listed Motion";
            this.btnStop.Size = new System.Drawing.Size(129, 49);
            this.btnStop.Location = new System.Drawing.Point(189, 32);
            this.btnStop.TabIndex = 1;
            this.btnStop.BackColor = System.Drawing.SystemColors.Control;
            this.btnStop.CausesValidation = true;
            this.btnStop.Enabled = true;
            this.btnStop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnStop.TabStop = true;
            this.btnStop.Name = "btnStop";
            //
            //btnStart
            //
            this.btnStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStart.Text = "Listed Motion Start";
            this.btnStart.Size = new System.Drawing.Size(129, 49);
            this.btnStart.Location = new System.Drawing.Point(37, 32);
            this.btnStart.TabIndex = 0;
            this.btnStart.BackColor = System.Drawing.SystemColors.Control;
            this.btnStart.CausesValidation = true;
            this.btnStart.Enabled = true;
            this.btnStart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStart.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnStart.TabStop = true;
            this.btnStart.Name = "btnStart";
            //
            //lblSeqIdx
            //
            this.lblSeqIdx.Text = "0";
            this.lblSeqIdx.Size = new System.Drawing.Size(6, 12);
            this.lblSeqIdx.Location = new System.Drawing.Point(200, 144);
            this.lblSeqIdx.TabIndex = 5;
            this.lblSeqIdx.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblSeqIdx.BackColor = System.Drawing.SystemColors.Control;
            this.lblSeqIdx.Enabled = true;
            this.lblSeqIdx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSeqIdx.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSeqIdx.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSeqIdx.UseMnemonic = true;
            this.lblSeqIdx.Visible = true;
            this.lblSeqIdx.AutoSize = true;
            this.lblSeqIdx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblSeqIdx.Name = "lblSeqIdx";
            //
            //lblXPos
            //
            this.lblXPos.Text = "0";
            this.lblXPos.Size = new System.Drawing.Size(6, 12);
            this.lblXPos.Location = new System.Drawing.Point(200, 112);
            this.lblXPos.TabIndex = 4;
            this.lblXPos.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblXPos.BackColor = System.Drawing.SystemColors.Control;
            this.lblXPos.Enabled = true;
            this.lblXPos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblXPos.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblXPos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblXPos.UseMnemonic = true;
            this.lblXPos.Visible = true;
            this.lblXPos.AutoSize = true;
            this.lblXPos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblXPos.Name = "lblXPos";
            //
            //Label2
            //
            this.Label2.Text = "Active sequence number :";
            this.Label2.Size = new System.Drawing.Size(149, 12);
            this.Label2.Location = new System.Drawing.Point(37, 144);
            this.Label2.TabIndex = 3;
            this.Label2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Enabled = true;
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label2.UseMnemonic = true;
            this.Label2.Visible = true;
            this.Label2.AutoSize = true;
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label2.Name = "Label2";
            //
            //Label1
            //
            this.Label1.Text = "Current Axis Position (C) :";
            this.Label1.Size = new System.Drawing.Size(150, 12);
            this.Label1.Location = new System.Drawing.Point(37, 112);
            this.Label1.TabIndex = 2;
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Enabled = true;
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label1.UseMnemonic = true;
            this.Label1.Visible = true;
            this.Label1.AutoSize = true;
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label1.Name = "Label1";
            //
            //frmListedMotion
            //
            this.Text = "ListedMotion";
            this.ClientSize = new System.Drawing.Size(354, 211);
            this.Location = new System.Drawing.Point(4, 30);
            this.Font = new System.Drawing.Font("굴림", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.ControlBox = true;
            this.Enabled = true;
            this.KeyPreview = false;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ShowInTaskbar = true;
            this.HelpButton = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Name = "frmListedMotion";
            this.btnStop.Parent = this;
            this.btnStart.Parent = this;
            this.lblSeqIdx.Parent = this;
            this.lblXPos.Parent = this;
            this.Label2.Parent = this;
            this.Label1.Parent = this;
            this.ResumeLayout(false);
            this.PerformLayout();

		}
    }
}
