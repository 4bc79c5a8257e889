/*
 * Builds the form's controls in InitializeComponent and wires its events. The constructor hooks
 * Load, registers the instance in __ENCList, lays out the controls and then hooks FormClosed. Each
 * event-bearing control is a property whose setter detaches the handler from the old control and
 * attaches it to the new one, so assigning Timer1, btnStop and btnMoveStart inside
 * InitializeComponent is what connects their Tick and Click events to the handlers. The timer is
 * created enabled with a 10 ms interval, so position polling starts as soon as the form runs.
 */
using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Compatibility.VB6;

namespace IxxSpline
{
	[DesignerGenerated()]
	partial class frmIxxSpline : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns the tooltip and the timer, which are created with it, so Dispose releases them
		/// through this container.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public frmIxxSpline()
		{
			// Hooked before InitializeComponent, so the device setup in frmIxxSpline_Load runs
			// when the form loads.
			Load += frmIxxSpline_Load;
			// Locked because __ENCList is static and shared by every instance.
			lock (__ENCList)
				__ENCList.Add(new WeakReference(this));
			InitializeComponent();
			FormClosed += frmIxxSpline_FormClosed;
		}

		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			if ((Disposing)) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIxxSpline));
			this.components = new System.ComponentModel.Container();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.btnStop = new System.Windows.Forms.Button();
			this.btnMoveStart = new System.Windows.Forms.Button();
			this.Frame4 = new System.Windows.Forms.GroupBox();
			this.txtPrecision = new System.Windows.Forms.TextBox();
			this.Frame3 = new System.Windows.Forms.GroupBox();
			this.txtPosY = new System.Windows.Forms.TextBox();
			this.Frame2 = new System.Windows.Forms.GroupBox();
			this.txtPosX = new System.Windows.Forms.TextBox();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.lsbPoints = new System.Windows.Forms.ListBox();
			this.Image1 = new System.Windows.Forms.PictureBox();
			this.Frame4.SuspendLayout();
			this.Frame3.SuspendLayout();
			this.Frame2.SuspendLayout();
			this.Frame1.SuspendLayout();
			this.SuspendLayout();
			this.ToolTip1.Active = true;
			this.Text = "IxxSpline";
			this.ClientSize = new System.Drawing.Size(609, 362);
			this.Location = new System.Drawing.Point(4, 30);
			this.Font = new System.Drawing.Font("굴림", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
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
			this.Name = "frmIxxSpline";
			this.Timer1.Interval = 10;
			this.Timer1.Enabled = true;
			this.btnStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnStop.Text = "STOP";
			this.btnStop.Size = new System.Drawing.Size(121, 41);
			this.btnStop.Location = new System.Drawing.Point(472, 304);
			this.btnStop.TabIndex = 9;
			this.btnStop.BackColor = System.Drawing.SystemColors.Control;
			this.btnStop.CausesValidation = true;
			this.btnStop.Enabled = true;
			this.btnStop.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnStop.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnStop.TabStop = true;
			this.btnStop.Name = "btnStop";
			this.btnMoveStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnMoveStart.Text = "Move Start";
			this.btnMoveStart.Size = new System.Drawing.Size(121, 41);
			this.btnMoveStart.Location = new System.Drawing.Point(344, 304);
			this.btnMoveStart.TabIndex = 8;
			this.btnMoveStart.BackColor = System.Drawing.SystemColors.Control;
			this.btnMoveStart.CausesValidation = true;
			this.btnMoveStart.Enabled = true;
			this.btnMoveStart.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnMoveStart.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnMoveStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnMoveStart.TabStop = true;
			this.btnMoveStart.Name = "btnMoveStart";
			this.Frame4.Text = "Precision";
			this.Frame4.Size = new System.Drawing.Size(89, 49);
			this.Frame4.Location = new System.Drawing.Point(16, 296);
			this.Frame4.TabIndex = 6;
			this.Frame4.BackColor = System.Drawing.SystemColors.Control;
			this.Frame4.Enabled = true;
			this.Frame4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame4.Visible = true;
			this.Frame4.Padding = new System.Windows.Forms.Padding(0);
			this.Frame4.Name = "Frame4";
			this.txtPrecision.AutoSize = false;
			this.txtPrecision.Size = new System.Drawing.Size(73, 20);
			this.txtPrecision.Location = new System.Drawing.Point(8, 16);
			this.txtPrecision.TabIndex = 7;
			this.txtPrecision.Text = "10";
			this.txtPrecision.AcceptsReturn = true;
			this.txtPrecision.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtPrecision.BackColor = System.Drawing.SystemColors.Window;
			this.txtPrecision.CausesValidation = true;
			this.txtPrecision.Enabled = true;
			this.txtPrecision.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPrecision.HideSelection = true;
			this.txtPrecision.ReadOnly = false;
			this.txtPrecision.MaxLength = 0;
			this.txtPrecision.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtPrecision.Multiline = false;
			this.txtPrecision.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtPrecision.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPrecision.TabStop = true;
			this.txtPrecision.Visible = true;
			this.txtPrecision.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtPrecision.Name = "txtPrecision";
			this.Frame3.Text = "Position Y";
			this.Frame3.Size = new System.Drawing.Size(89, 49);
			this.Frame3.Location = new System.Drawing.Point(112, 240);
			this.Frame3.TabIndex = 3;
			this.Frame3.BackColor = System.Drawing.SystemColors.Control;
			this.Frame3.Enabled = true;
			this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame3.Visible = true;
			this.Frame3.Padding = new System.Windows.Forms.Padding(0);
			this.Frame3.Name = "Frame3";
			this.txtPosY.AutoSize = false;
			this.txtPosY.Enabled = false;
			this.txtPosY.Size = new System.Drawing.Size(73, 20);
			this.txtPosY.Location = new System.Drawing.Point(8, 16);
			this.txtPosY.TabIndex = 5;
			this.txtPosY.AcceptsReturn = true;
			this.txtPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtPosY.BackColor = System.Drawing.SystemColors.Window;
			this.txtPosY.CausesValidation = true;
			this.txtPosY.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPosY.HideSelection = true;
			this.txtPosY.ReadOnly = false;
			this.txtPosY.MaxLength = 0;
			this.txtPosY.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtPosY.Multiline = false;
			this.txtPosY.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtPosY.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPosY.TabStop = true;
			this.txtPosY.Visible = true;
			this.txtPosY.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtPosY.Name = "txtPosY";
			this.Frame2.Text = "Position X";
			this.Frame2.Size = new System.Drawing.Size(89, 49);
			this.Frame2.Location = new System.Drawing.Point(16, 240);
			this.Frame2.TabIndex = 2;
			this.Frame2.BackColor = System.Drawing.SystemColors.Control;
			this.Frame2.Enabled = true;
			this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame2.Visible = true;
			this.Frame2.Padding = new System.Windows.Forms.Padding(0);
			this.Frame2.Name = "Frame2";
			this.txtPosX.AutoSize = false;
			this.txtPosX.Enabled = false;
			this.txtPosX.Size = new System.Drawing.Size(73, 20);
			this.txtPosX.Location = new System.Drawing.Point(8, 16);
			this.txtPosX.TabIndex = 4;
			this.txtPosX.AcceptsReturn = true;
			this.txtPosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtPosX.BackColor = System.Drawing.SystemColors.Window;
			this.txtPosX.CausesValidation = true;
			this.txtPosX.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPosX.HideSelection = true;
			this.txtPosX.ReadOnly = false;
			this.txtPosX.MaxLength = 0;
			this.txtPosX.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtPosX.Multiline = false;
			this.txtPosX.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtPosX.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPosX.TabStop = true;
			this.txtPosX.Visible = true;
			this.txtPosX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtPosX.Name = "txtPosX";
			this.Frame1.Text = "Points List";
			this.Frame1.Size = new System.Drawing.Size(187, 213);
			this.Frame1.Location = new System.Drawing.Point(16, 16);
			this.Frame1.TabIndex = 0;
			this.Frame1.BackColor = System.Drawing.SystemColors.Control;
			this.Frame1.Enabled = true;
			this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame1.Visible = true;
			this.Frame1.Padding = new System.Windows.Forms.Padding(0);
			this.Frame1.Name = "Frame1";
			this.lsbPoints.Size = new System.Drawing.Size(169, 187);
			this.lsbPoints.Location = new System.Drawing.Point(8, 16);
			this.lsbPoints.TabIndex = 1;
			this.lsbPoints.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lsbPoints.BackColor = System.Drawing.SystemColors.Window;
			this.lsbPoints.CausesValidation = true;
			this.lsbPoints.Enabled = true;
			this.lsbPoints.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lsbPoints.IntegralHeight = true;
			this.lsbPoints.Cursor = System.Windows.Forms.Cursors.Default;
			this.lsbPoints.SelectionMode = System.Windows.Forms.SelectionMode.One;
			this.lsbPoints.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lsbPoints.Sorted = false;
			this.lsbPoints.TabStop = true;
			this.lsbPoints.Visible = true;
			this.lsbPoints.MultiColumn = false;
			this.lsbPoints.Name = "lsbPoints";
			this.Image1.Size = new System.Drawing.Size(379, 266);
			this.Image1.Location = new System.Drawing.Point(216, 24);
			this.Image1.Image = (System.Drawing.Image)resources.GetObject("Image1.Image");
			this.Image1.Enabled = true;
			this.Image1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Image1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			this.Image1.Visible = true;
			this.Image1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Image1.Name = "Image1";
			this.Controls.Add(btnStop);
			this.Controls.Add(btnMoveStart);
			this.Controls.Add(Frame4);
			this.Controls.Add(Frame3);
			this.Controls.Add(Frame2);
			this.Controls.Add(Frame1);
			this.Controls.Add(Image1);
			this.Frame4.Controls.Add(txtPrecision);
			this.Frame3.Controls.Add(txtPosY);
			this.Frame2.Controls.Add(txtPosX);
			this.Frame1.Controls.Add(lsbPoints);
			this.Frame4.ResumeLayout(false);
			this.Frame3.ResumeLayout(false);
			this.Frame2.ResumeLayout(false);
			this.Frame1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public ToolTip ToolTip1;
		private System.Windows.Forms.Timer _Timer1;
		/// <summary>
		/// The setter moves the Tick handler when the timer is replaced, so only the current timer
		/// drives Timer1_Tick; Synchronized makes each swap take the instance lock.
		/// </summary>
		public virtual System.Windows.Forms.Timer Timer1
		{
			get { return _Timer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Timer1 != null) _Timer1.Tick -= Timer1_Tick;
				_Timer1 = value;
				if (_Timer1 != null) _Timer1.Tick += Timer1_Tick;
			}
		}
		private System.Windows.Forms.Button _btnStop;
		public virtual System.Windows.Forms.Button btnStop
		{
			get { return _btnStop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnStop != null) _btnStop.Click -= btnStop_Click;
				_btnStop = value;
				if (_btnStop != null) _btnStop.Click += btnStop_Click;
			}
		}
		private System.Windows.Forms.Button _btnMoveStart;
		public virtual System.Windows.Forms.Button btnMoveStart
		{
			get { return _btnMoveStart; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnMoveStart != null) _btnMoveStart.Click -= btnMoveStart_Click;
				_btnMoveStart = value;
				if (_btnMoveStart != null) _btnMoveStart.Click += btnMoveStart_Click;
			}
		}
		/// <summary>
		/// No handler is attached here; the precision text is read only when Move Start is clicked.
		/// </summary>
		private System.Windows.Forms.TextBox _txtPrecision;
		public virtual System.Windows.Forms.TextBox txtPrecision
		{
			get { return _txtPrecision; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_txtPrecision = value;
			}
		}
		private System.Windows.Forms.GroupBox _Frame4;
		public virtual System.Windows.Forms.GroupBox Frame4
		{
			get { return _Frame4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Frame4 = value;
			}
		}
		private System.Windows.Forms.TextBox _txtPosY;
		public virtual System.Windows.Forms.TextBox txtPosY
		{
			get { return _txtPosY; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_txtPosY = value;
			}
		}
		private System.Windows.Forms.GroupBox _Frame3;
		public virtual System.Windows.Forms.GroupBox Frame3
		{
			get { return _Frame3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Frame3 = value;
			}
		}
		private System.Windows.Forms.TextBox _txtPosX;
		public virtual System.Windows.Forms.TextBox txtPosX
		{
			get { return _txtPosX; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_txtPosX = value;
			}
		}
		private System.Windows.Forms.GroupBox _Frame2;
		public virtual System.Windows.Forms.GroupBox Frame2
		{
			get { return _Frame2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Frame2 = value;
			}
		}
		private System.Windows.Forms.ListBox _lsbPoints;
		public virtual System.Windows.Forms.ListBox lsbPoints
		{
			get { return _lsbPoints; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lsbPoints = value;
			}
		}
		private System.Windows.Forms.GroupBox _Frame1;
		public virtual System.Windows.Forms.GroupBox Frame1
		{
			get { return _Frame1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Frame1 = value;
			}
		}
		private System.Windows.Forms.PictureBox _Image1;
		public virtual System.Windows.Forms.PictureBox Image1
		{
			get { return _Image1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Image1 = value;
			}
		}
		#region Default Instance
		/// <summary>
		/// Holds weak references, so the forms listed here can still be collected.
		/// </summary>
		private static System.Collections.Generic.List<WeakReference> __ENCList = new System.Collections.Generic.List<WeakReference>();
		#endregion
	}
}
