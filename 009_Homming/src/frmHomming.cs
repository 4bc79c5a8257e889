/*
 * Runs a single-window homing panel for a motion controller through the Cmmsdk calls. On load it
 * loads the devices and initializes them from a Default.cme2 path built from the system directory.
 * It then checks that the detected and defined axis counts agree, turns the servos on and fills
 * the axis list. g_nAxis, set from the combo box, is the only shared state: the 10 ms timer and
 * the home, stop and reset handlers all act on that one axis. Homing is started by a button, and
 * its busy and success flags are then polled by the timer rather than awaited. Closing the window
 * unloads the devices and ends the application.
 */
namespace Homming
{
	using System;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	using Microsoft.VisualBasic.Compatibility.VB6;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using Homming.My;
	internal class frmHomming : Form
	{
		private System.ComponentModel.IContainer components;
		public ToolTip ToolTip1;
		private System.Windows.Forms.Timer _Timer1;
		private Button _btnStop;
		private Button _btnHome;
		private Button _btnHomeConfig;
		private TextBox _txtHomeIsBusy;
		private TextBox _txtHomeSuccess;
		private RadioButton _rdoDirN;
		private RadioButton _rdoDirP;
		private GroupBox _Frame2;
		private Button _btnResetPos;
		private Label _lblPosF;
		private Label _lblPosC;
		private Label _Label3;
		private Label _Label2;
		private GroupBox _Frame1;
		private ComboBox _cmbAxis;
		private Label _Label5;
		private Label _Label4;
		private Label _Label1;

		/// <summary>
		/// Index of the axis that every SDK call targets. It equals the combo box index, so the
		/// items must stay in axis order, and it is 0 until Load sets it.
		/// </summary>
		public int g_nAxis;

		#region "Upgrade Support "
		/// <summary>
		/// Holds weak references to each constructed form, so being listed here does not keep a
		/// closed form alive.
		/// </summary>
		private static List<WeakReference> __ENCList = new List<WeakReference>();
		#endregion
		[STAThread]
		public static void Main()
		{
			Application.Run(My.MyProject.Forms.frmHomming);
		}

		/// <summary>
		/// The Load and FormClosed handlers are attached before InitializeComponent runs. That
		/// method assigns controls through the properties below, which wires their events.
		/// </summary>
		public frmHomming()
		{
			Load += frmHomming_Load;
			FormClosed += frmHomming_FormClosed;
			lock (__ENCList)
			{
				__ENCList.Add(new WeakReference(this));
			}
			InitializeComponent();
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(Disposing);
		}

		/// <summary>
		/// Each event-bearing property unhooks its handler from the old control before hooking the
		/// new one, so swapping a control never leaves two subscriptions. Synchronized locks the
		/// instance during the swap.
		/// </summary>
		public virtual System.Windows.Forms.Timer Timer1
		{
			get { return _Timer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Timer1 != null)
					_Timer1.Tick -= Timer1_Tick;
				_Timer1 = value;
				if (_Timer1 != null)
					_Timer1.Tick += Timer1_Tick;
			}
		}

		public virtual Button btnStop
		{
			get { return _btnStop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnStop != null)
					_btnStop.Click -= btnStop_Click;
				_btnStop = value;
				if (_btnStop != null)
					_btnStop.Click += btnStop_Click;
			}
		}

		public virtual Button btnHome
		{
			get { return _btnHome; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnHome != null)
					_btnHome.Click -= btnHome_Click;
				_btnHome = value;
				if (_btnHome != null)
					_btnHome.Click += btnHome_Click;
			}
		}

		public virtual Button btnHomeConfig
		{
			get { return _btnHomeConfig; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnHomeConfig != null)
					_btnHomeConfig.Click -= btnHomeConfig_Click;
				_btnHomeConfig = value;
				if (_btnHomeConfig != null)
					_btnHomeConfig.Click += btnHomeConfig_Click;
			}
		}

		public virtual TextBox txtHomeIsBusy
		{
			get { return _txtHomeIsBusy; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtHomeIsBusy = value; }
		}

		public virtual TextBox txtHomeSuccess
		{
			get { return _txtHomeSuccess; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtHomeSuccess = value; }
		}

		public virtual RadioButton rdoDirN
		{
			get { return _rdoDirN; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _rdoDirN = value; }
		}

		public virtual RadioButton rdoDirP
		{
			get { return _rdoDirP; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _rdoDirP = value; }
		}

		public virtual GroupBox Frame2
		{
			get { return _Frame2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Frame2 = value; }
		}

		public virtual Button btnResetPos
		{
			get { return _btnResetPos; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnResetPos != null)
					_btnResetPos.Click -= btnResetPos_Click;
				_btnResetPos = value;
				if (_btnResetPos != null)
					_btnResetPos.Click += btnResetPos_Click;
			}
		}

		public virtual Label lblPosF
		{
			get { return _lblPosF; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblPosF = value; }
		}

		public virtual Label lblPosC
		{
			get { return _lblPosC; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblPosC = value; }
		}

		public virtual Label Label3
		{
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label3 = value; }
		}

		public virtual Label Label2
		{
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}

		public virtual GroupBox Frame1
		{
			get { return _Frame1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Frame1 = value; }
		}

		public virtual ComboBox cmbAxis
		{
			get { return _cmbAxis; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmbAxis != null)
					_cmbAxis.SelectedIndexChanged -= cmbAxis_SelectedIndexChanged;
				_cmbAxis = value;
				if (_cmbAxis != null)
					_cmbAxis.SelectedIndexChanged += cmbAxis_SelectedIndexChanged;
			}
		}

		public virtual Label Label5
		{
			get { return _Label5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label5 = value; }
		}

		public virtual Label Label4
		{
			get { return _Label4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label4 = value; }
		}

		public virtual Label Label1
		{
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}

		/// <summary>
		/// The timer is created enabled with a 10 ms interval, so polling starts once the message
		/// loop runs. rdoDirN starts checked, which makes negative the default home direction.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ToolTip1 = new ToolTip(this.components);
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.btnStop = new Button();
			this.btnHome = new Button();
			this.btnHomeConfig = new Button();
			this.txtHomeIsBusy = new TextBox();
			this.txtHomeSuccess = new TextBox();
			this.Frame2 = new GroupBox();
			this.rdoDirN = new RadioButton();
			this.rdoDirP = new RadioButton();
			this.Frame1 = new GroupBox();
			this.btnResetPos = new Button();
			this.lblPosF = new Label();
			this.lblPosC = new Label();
			this.Label3 = new Label();
			this.Label2 = new Label();
			this.cmbAxis = new ComboBox();
			this.Label5 = new Label();
			this.Label4 = new Label();
			this.Label1 = new Label();
			this.Frame2.SuspendLayout();
			this.Frame1.SuspendLayout();
			this.SuspendLayout();
			this.ToolTip1.Active = true;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Homming";
			this.ClientSize = new Size(441, 385);
			this.Location = new Point(1044, 402);
			this.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.ControlBox = true;
			this.Enabled = true;
			this.KeyPreview = false;
			this.MaximizeBox = true;
			this.MinimizeBox = true;
			this.Cursor = Cursors.Default;
			this.RightToLeft = RightToLeft.No;
			this.ShowInTaskbar = true;
			this.HelpButton = false;
			this.WindowState = FormWindowState.Normal;
			this.Name = "frmHomming";
			//
			// Timer1
			//
			this.Timer1.Interval = 10;
			this.Timer1.Enabled = true;
			//
			// btnStop
			//
			this.btnStop.TextAlign = ContentAlignment.MiddleCenter;
			this.btnStop.Text = "STOP";
			this.btnStop.Size = new Size(193, 65);
			this.btnStop.Location = new Point(232, 304);
			this.btnStop.TabIndex = 15;
			this.btnStop.BackColor = SystemColors.Control;
			this.btnStop.CausesValidation = true;
			this.btnStop.Enabled = true;
			this.btnStop.ForeColor = SystemColors.ControlText;
			this.btnStop.Cursor = Cursors.Default;
			this.btnStop.RightToLeft = RightToLeft.No;
			this.btnStop.TabStop = true;
			this.btnStop.Name = "btnStop";
			//
			// btnHome
			//
			this.btnHome.TextAlign = ContentAlignment.MiddleCenter;
			this.btnHome.Text = "HOME";
			this.btnHome.Size = new Size(193, 65);
			this.btnHome.Location = new Point(16, 304);
			this.btnHome.TabIndex = 14;
			this.btnHome.BackColor = SystemColors.Control;
			this.btnHome.CausesValidation = true;
			this.btnHome.Enabled = true;
			this.btnHome.ForeColor = SystemColors.ControlText;
			this.btnHome.Cursor = Cursors.Default;
			this.btnHome.RightToLeft = RightToLeft.No;
			this.btnHome.TabStop = true;
			this.btnHome.Name = "btnHome";
			//
			// btnHomeConfig
			//
			this.btnHomeConfig.TextAlign = ContentAlignment.MiddleCenter;
			this.btnHomeConfig.Text = "Change Home Config";
			this.btnHomeConfig.Size = new Size(409, 33);
			this.btnHomeConfig.Location = new Point(16, 256);
			this.btnHomeConfig.TabIndex = 13;
			this.btnHomeConfig.BackColor = SystemColors.Control;
			this.btnHomeConfig.CausesValidation = true;
			this.btnHomeConfig.Enabled = true;
			this.btnHomeConfig.ForeColor = SystemColors.ControlText;
			this.btnHomeConfig.Cursor = Cursors.Default;
			this.btnHomeConfig.RightToLeft = RightToLeft.No;
			this.btnHomeConfig.TabStop = true;
			this.btnHomeConfig.Name = "btnHomeConfig";
			//
			// txtHomeIsBusy
			//
			this.txtHomeIsBusy.AutoSize = false;
			this.txtHomeIsBusy.Enabled = false;
			this.txtHomeIsBusy.Size = new Size(169, 20);
			this.txtHomeIsBusy.Location = new Point(256, 212);
			this.txtHomeIsBusy.TabIndex = 10;
			this.txtHomeIsBusy.AcceptsReturn = true;
			this.txtHomeIsBusy.TextAlign = HorizontalAlignment.Left;
			this.txtHomeIsBusy.BackColor = SystemColors.Window;
			this.txtHomeIsBusy.CausesValidation = true;
			this.txtHomeIsBusy.ForeColor = SystemColors.WindowText;
			this.txtHomeIsBusy.HideSelection = true;
			this.txtHomeIsBusy.ReadOnly = false;
			this.txtHomeIsBusy.MaxLength = 0;
			this.txtHomeIsBusy.Cursor = Cursors.IBeam;
			this.txtHomeIsBusy.Multiline = false;
			this.txtHomeIsBusy.RightToLeft = RightToLeft.No;
			this.txtHomeIsBusy.ScrollBars = ScrollBars.None;
			this.txtHomeIsBusy.TabStop = true;
			this.txtHomeIsBusy.Visible = true;
			this.txtHomeIsBusy.BorderStyle = BorderStyle.Fixed3D;
			this.txtHomeIsBusy.Name = "txtHomeIsBusy";
			//
			// txtHomeSuccess
			//
			this.txtHomeSuccess.AutoSize = false;
			this.txtHomeSuccess.Enabled = false;
			this.txtHomeSuccess.Size = new Size(169, 20);
			this.txtHomeSuccess.Location = new Point(256, 184);
			this.txtHomeSuccess.TabIndex = 9;
			this.txtHomeSuccess.AcceptsReturn = true;
			this.txtHomeSuccess.TextAlign = HorizontalAlignment.Left;
			this.txtHomeSuccess.BackColor = SystemColors.Window;
			this.txtHomeSuccess.CausesValidation = true;
			this.txtHomeSuccess.ForeColor = SystemColors.WindowText;
			this.txtHomeSuccess.HideSelection = true;
			this.txtHomeSuccess.ReadOnly = false;
			this.txtHomeSuccess.MaxLength = 0;
			this.txtHomeSuccess.Cursor = Cursors.IBeam;
			this.txtHomeSuccess.Multiline = false;
			this.txtHomeSuccess.RightToLeft = RightToLeft.No;
			this.txtHomeSuccess.ScrollBars = ScrollBars.None;
			this.txtHomeSuccess.TabStop = true;
			this.txtHomeSuccess.Visible = true;
			this.txtHomeSuccess.BorderStyle = BorderStyle.Fixed3D;
			this.txtHomeSuccess.Name = "txtHomeSuccess";
			//
			// Frame2
			//
			this.Frame2.Text = "Home Direction";
			this.Frame2.Size = new Size(145, 81);
			this.Frame2.Location = new Point(16, 160);
			this.Frame2.TabIndex = 6;
			this.Frame2.BackColor = SystemColors.Control;
			this.Frame2.Enabled = true;
			this.Frame2.ForeColor = SystemColors.ControlText;
			this.Frame2.RightToLeft = RightToLeft.No;
			this.Frame2.Visible = true;
			this.Frame2.Padding = new Padding(0);
			this.Frame2.Name = "Frame2";
			//
			// rdoDirN
			//
			this.rdoDirN.TextAlign = ContentAlignment.MiddleLeft;
			this.rdoDirN.Text = "(-) Direction";
			this.rdoDirN.Size = new Size(97, 17);
			this.rdoDirN.Location = new Point(24, 24);
			this.rdoDirN.TabIndex = 12;
			this.rdoDirN.Checked = true;
			this.rdoDirN.CheckAlign = ContentAlignment.MiddleLeft;
			this.rdoDirN.BackColor = SystemColors.Control;
			this.rdoDirN.CausesValidation = true;
			this.rdoDirN.Enabled = true;
			this.rdoDirN.ForeColor = SystemColors.ControlText;
			this.rdoDirN.Cursor = Cursors.Default;
			this.rdoDirN.RightToLeft = RightToLeft.No;
			this.rdoDirN.Appearance = Appearance.Normal;
			this.rdoDirN.TabStop = true;
			this.rdoDirN.Visible = true;
			this.rdoDirN.Name = "rdoDirN";
			//
			// rdoDirP
			//
			this.rdoDirP.TextAlign = ContentAlignment.MiddleLeft;
			this.rdoDirP.Text = "(+) Direction";
			this.rdoDirP.Size = new Size(97, 17);
			this.rdoDirP.Location = new Point(24, 48);
			this.rdoDirP.TabIndex = 11;
			this.rdoDirP.CheckAlign = ContentAlignment.MiddleLeft;
			this.rdoDirP.BackColor = SystemColors.Control;
			this.rdoDirP.CausesValidation = true;
			this.rdoDirP.Enabled = true;
			this.rdoDirP.ForeColor = SystemColors.ControlText;
			this.rdoDirP.Cursor = Cursors.Default;
			this.rdoDirP.RightToLeft = RightToLeft.No;
			this.rdoDirP.Appearance = Appearance.Normal;
			this.rdoDirP.TabStop = true;
			this.rdoDirP.Checked = false;
			this.rdoDirP.Visible = true;
			this.rdoDirP.Name = "rdoDirP";
			//
			// Frame1
			//
			this.Frame1.Text = "Position Monitor";
			this.Frame1.Size = new Size(409, 97);
			this.Frame1.Location = new Point(16, 48);
			this.Frame1.TabIndex = 2;
			this.Frame1.BackColor = SystemColors.Control;
			this.Frame1.Enabled = true;
			this.Frame1.ForeColor = SystemColors.ControlText;
			this.Frame1.RightToLeft = RightToLeft.No;
			this.Frame1.Visible = true;
			this.Frame1.Padding = new Padding(0);
			this.Frame1.Name = "Frame1";
			//
			// btnResetPos
			//
			this.btnResetPos.TextAlign = ContentAlignment.MiddleCenter;
			this.btnResetPos.Text = "Reset Position";
			this.btnResetPos.Size = new Size(121, 41);
			this.btnResetPos.Location = new Point(264, 32);
			this.btnResetPos.TabIndex = 5;
			this.btnResetPos.BackColor = SystemColors.Control;
			this.btnResetPos.CausesValidation = true;
			this.btnResetPos.Enabled = true;
			this.btnResetPos.ForeColor = SystemColors.ControlText;
			this.btnResetPos.Cursor = Cursors.Default;
			this.btnResetPos.RightToLeft = RightToLeft.No;
			this.btnResetPos.TabStop = true;
			this.btnResetPos.Name = "btnResetPos";
			//
			// lblPosF
			//
			this.lblPosF.Text = "0.0";
			this.lblPosF.Size = new Size(16, 12);
			this.lblPosF.Location = new Point(144, 56);
			this.lblPosF.TabIndex = 17;
			this.lblPosF.TextAlign = ContentAlignment.TopLeft;
			this.lblPosF.BackColor = SystemColors.Control;
			this.lblPosF.Enabled = true;
			this.lblPosF.ForeColor = SystemColors.ControlText;
			this.lblPosF.Cursor = Cursors.Default;
			this.lblPosF.RightToLeft = RightToLeft.No;
			this.lblPosF.UseMnemonic = true;
			this.lblPosF.Visible = true;
			this.lblPosF.AutoSize = true;
			this.lblPosF.BorderStyle = BorderStyle.None;
			this.lblPosF.Name = "lblPosF";
			//
			// lblPosC
			//
			this.lblPosC.Text = "0.0";
			this.lblPosC.Size = new Size(16, 12);
			this.lblPosC.Location = new Point(144, 32);
			this.lblPosC.TabIndex = 16;
			this.lblPosC.TextAlign = ContentAlignment.TopLeft;
			this.lblPosC.BackColor = SystemColors.Control;
			this.lblPosC.Enabled = true;
			this.lblPosC.ForeColor = SystemColors.ControlText;
			this.lblPosC.Cursor = Cursors.Default;
			this.lblPosC.RightToLeft = RightToLeft.No;
			this.lblPosC.UseMnemonic = true;
			this.lblPosC.Visible = true;
			this.lblPosC.AutoSize = true;
			this.lblPosC.BorderStyle = BorderStyle.None;
			this.lblPosC.Name = "lblPosC";
			//
			// Label3
			//
			this.Label3.Text = "Feedback Position  :";
			this.Label3.Size = new Size(116, 12);
			this.Label3.Location = new Point(16, 56);
			this.Label3.TabIndex = 4;
			this.Label3.TextAlign = ContentAlignment.TopLeft;
			this.Label3.BackColor = SystemColors.Control;
			this.Label3.Enabled = true;
			this.Label3.ForeColor = SystemColors.ControlText;
			this.Label3.Cursor = Cursors.Default;
			this.Label3.RightToLeft = RightToLeft.No;
			this.Label3.UseMnemonic = true;
			this.Label3.Visible = true;
			this.Label3.AutoSize = true;
			this.Label3.BorderStyle = BorderStyle.None;
			this.Label3.Name = "Label3";
			//
			// Label2
			//
			this.Label2.Text = "Command Position :";
			this.Label2.Size = new Size(116, 12);
			this.Label2.Location = new Point(16, 32);
			this.Label2.TabIndex = 3;
			this.Label2.TextAlign = ContentAlignment.TopLeft;
			this.Label2.BackColor = SystemColors.Control;
			this.Label2.Enabled = true;
			this.Label2.ForeColor = SystemColors.ControlText;
			this.Label2.Cursor = Cursors.Default;
			this.Label2.RightToLeft = RightToLeft.No;
			this.Label2.UseMnemonic = true;
			this.Label2.Visible = true;
			this.Label2.AutoSize = true;
			this.Label2.BorderStyle = BorderStyle.None;
			this.Label2.Name = "Label2";
			//
			// cmbAxis
			//
			this.cmbAxis.Size = new Size(145, 20);
			this.cmbAxis.Location = new Point(64, 16);
			this.cmbAxis.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbAxis.TabIndex = 1;
			this.cmbAxis.BackColor = SystemColors.Window;
			this.cmbAxis.CausesValidation = true;
			this.cmbAxis.Enabled = true;
			this.cmbAxis.ForeColor = SystemColors.WindowText;
			this.cmbAxis.IntegralHeight = true;
			this.cmbAxis.Cursor = Cursors.Default;
			this.cmbAxis.RightToLeft = RightToLeft.No;
			this.cmbAxis.Sorted = false;
			this.cmbAxis.TabStop = true;
			this.cmbAxis.Visible = true;
			this.cmbAxis.Name = "cmbAxis";
			//
			// Label5
			//
			this.Label5.Text = "Busy여부";
			this.Label5.Size = new Size(53, 12);
			this.Label5.Location = new Point(187, 216);
			this.Label5.TabIndex = 8;
			this.Label5.TextAlign = ContentAlignment.TopLeft;
			this.Label5.BackColor = SystemColors.Control;
			this.Label5.Enabled = true;
			this.Label5.ForeColor = SystemColors.ControlText;
			this.Label5.Cursor = Cursors.Default;
			this.Label5.RightToLeft = RightToLeft.No;
			this.Label5.UseMnemonic = true;
			this.Label5.Visible = true;
			this.Label5.AutoSize = true;
			this.Label5.BorderStyle = BorderStyle.None;
			this.Label5.Name = "Label5";
			//
			// Label4
			//
			this.Label4.Text = "성공여부";
			this.Label4.Size = new Size(48, 12);
			this.Label4.Location = new Point(192, 188);
			this.Label4.TabIndex = 7;
			this.Label4.TextAlign = ContentAlignment.TopLeft;
			this.Label4.BackColor = SystemColors.Control;
			this.Label4.Enabled = true;
			this.Label4.ForeColor = SystemColors.ControlText;
			this.Label4.Cursor = Cursors.Default;
			this.Label4.RightToLeft = RightToLeft.No;
			this.Label4.UseMnemonic = true;
			this.Label4.Visible = true;
			this.Label4.AutoSize = true;
			this.Label4.BorderStyle = BorderStyle.None;
			this.Label4.Name = "Label4";
			//
			// Label1
			//
			this.Label1.Text = "Axis";
			this.Label1.Size = new Size(25, 12);
			this.Label1.Location = new Point(24, 20);
			this.Label1.TabIndex = 0;
			this.Label1.TextAlign = ContentAlignment.TopLeft;
			this.Label1.BackColor = SystemColors.Control;
			this.Label1.Enabled = true;
			this.Label1.ForeColor = SystemColors.ControlText;
			this.Label1.Cursor = Cursors.Default;
			this.Label1.RightToLeft = RightToLeft.No;
			this.Label1.UseMnemonic = true;
			this.Label1.Visible = true;
			this.Label1.AutoSize = true;
			this.Label1.BorderStyle = BorderStyle.None;
			this.Label1.Name = "Label1";
			this.Controls.Add(this.btnStop);
			this.Controls.Add(this.btnHome);
			this.Controls.Add(this.btnHomeConfig);
			this.Controls.Add(this.txtHomeIsBusy);
			this.Controls.Add(this.txtHomeSuccess);
			this.Controls.Add(this.Frame2);
			this.Controls.Add(this.Frame1);
			this.Controls.Add(this.cmbAxis);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label1);
			this.Frame2.Controls.Add(this.rdoDirN);
			this.Frame2.Controls.Add(this.rdoDirP);
			this.Frame1.Controls.Add(this.btnResetPos);
			this.Frame1.Controls.Add(this.lblPosF);
			this.Frame1.Controls.Add(this.lblPosC);
			this.Frame1.Controls.Add(this.Label3);
			this.Frame1.Controls.Add(this.Label2);
			this.Frame2.ResumeLayout(false);
			this.Frame1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Changing the selection retargets the next timer tick and every button at once.
		/// </summary>
		private void cmbAxis_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			g_nAxis = cmbAxis.SelectedIndex;
		}

		private void frmHomming_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			int nDev = 0;
			int nRet = 0;
			int nTotalAxes = 0;
			int nDefinedAxes = 0;
			int nLoaded = 0;
			int nAxis = 0;
			FixedLengthString cmefile = new FixedLengthString(1000);
			string CmeFilePath = null;

			// All CMM devices will be loaded after calling below function
			nRet = Cmmsdk.cmmGnDeviceLoad(- 1, ref nDev);

			// Each startup check treats any nonzero or unexpected result as failure, shows a
			// message and ends the application.
			if (! (nRet == 0))
			{
				Interaction.MsgBox("cmmGnDeviceLoad has been failed", MsgBoxStyle.OkOnly, null);
				ProjectData.EndApp();
			}

			Cmmsdk.cmmGnDeviceIsLoaded(ref nLoaded);
			if (! (nLoaded == 1))
			{
				Interaction.MsgBox("디바이스 로드를 실패하였습니다", MsgBoxStyle.OkOnly, null);
				ProjectData.EndApp();
			}

			// For brandnew user, default.cme2 will be used automatically
			cmefile.Value = GetCmeFilePath();
			// The fixed-length string pads the path with spaces up to 1000 characters, so trimming
			// is needed before the path goes to cmmGnInitFromFile. A 32-character path would
			// otherwise carry 968 trailing spaces.
			CmeFilePath = Strings.Trim(cmefile.Value);

			nRet = Cmmsdk.cmmGnInitFromFile(ref CmeFilePath);
			if (! (nRet == 0))
			{
				Interaction.MsgBox("cmmGnInitFromFile has been failed", MsgBoxStyle.OkOnly, null);
				ProjectData.EndApp();
			}
			else
			{
				//  compare between m_nNumAxes which driver detected and nAxis which CmeFilePath defined
				Cmmsdk.cmmAdvGetNumAvailAxes(ref nTotalAxes);
				//  get the number of total axes which CmeFilePath defined
				Cmmsdk.cmmAdvGetNumDefinedAxes(ref nDefinedAxes);

				// Example: two axes detected but three defined in the file makes the counts differ
				// and stops startup here.
				if (! (nTotalAxes == nDefinedAxes))
				{
					Interaction.MsgBox("현재 장착되어 있는 모션 제품의 축(Axis)가 CME 파일에 정의된 축수와 다릅니다", MsgBoxStyle.OkOnly, null);
					ProjectData.EndApp();
				}
			}
			// To support multi-axis, we have to set loop
			// For enabling servo motor, below call functions have to be called
			for (nAxis = 0; nAxis <= nTotalAxes - 1; nAxis++)
			{
				// A failed servo-on shows the last SDK error against this window's handle, and the
				// loop still moves on to the next axis.
				if (! (Cmmsdk.cmmGnSetServoOn(nAxis, 1) == 0))
				{
					Cmmsdk.cmmErrShowLast(Handle.ToInt32());
				}
			}

			// To support multi-axis, we have to set loop
			// Initialize Combobox which is mapped with axis
			for (nAxis = 0; nAxis <= nDev - 1; nAxis++)
			{
				// Str leaves a leading space for the sign, so 3 becomes " 3", and LTrim turns that
				// into "Axis3". One entry is added per axis: cmmGnDeviceLoad returns the axis count in nDev.
				cmbAxis.Items.Add("Axis" + Strings.LTrim(Conversion.Str(nAxis)));
			}

			// This needs nDev of at least 1, because setting index 0 on an empty list throws
			// ArgumentOutOfRangeException. Setting the index also raises SelectedIndexChanged,
			// which already stores g_nAxis, so the next line writes the same value again.
			cmbAxis.SelectedIndex = 0;
			g_nAxis = cmbAxis.SelectedIndex;
		}

		/// <summary>
		/// Builds the default configuration path from the directory that GetSystemDirectory
		/// reports.
		/// </summary>
		private string GetCmeFilePath()
		{
			string path = null;
            short Size = 0;
            FixedLengthString sysDir = new FixedLengthString(256);
			FixedLengthString cmeFile = new FixedLengthString(1000);

			string sysDirValue = sysDir.Value;
			// The buffer size passed is Len of the 256-character fixed string, that is 256, and
			// the returned count is the number of characters actually written.
			int nLength = Cmmsdk.GetSystemDirectory(ref sysDirValue, Strings.Len(sysDir.Value));
			sysDir.Value = sysDirValue;
			Size = checked((short)nLength);

			// A zero length only shows a message. Execution continues, and the path becomes just
			// "\Default.cme2".
			if (Size == 0)
				Interaction.MsgBox("GetSystemDirectory has been failed", MsgBoxStyle.OkOnly, null);

			// Example: if the call returns 19 for a 19-character directory, Left keeps those 19
			// characters and drops the padding before the file name is appended.
			cmeFile.Value = Strings.Left(sysDir.Value, Size) + "\\Default.cme2";

			path = cmeFile.Value;
            return path;
		}

		/// <summary>
		/// Runs every 10 ms on the UI thread and reads every value fresh for the selected axis.
		/// Nothing is cached between ticks.
		/// </summary>
		private void Timer1_Tick(System.Object eventSender, System.EventArgs eventArgs)
		{
			double dPos = 0;

			// Source 0 feeds the command-position label and source 1 the feedback label. dPos is
			// reused, so the second call overwrites the first value only after it has been shown.
			Cmmsdk.cmmStGetPosition(g_nAxis, 0, ref dPos);
			lblPosC.Text = Strings.LTrim(Conversion.Str(dPos));
			Cmmsdk.cmmStGetPosition(g_nAxis, 1, ref dPos);
			lblPosF.Text = Strings.LTrim(Conversion.Str(dPos));

			//  check whether homming is finished or not
			int nStatus = 0;
			Cmmsdk.cmmHomeIsBusy(g_nAxis, ref nStatus);
			// Any positive status counts as busy; zero or negative shows not busy.
			if (nStatus > 0)
				txtHomeIsBusy.Text = "Homming is busy";
			else
			{
				txtHomeIsBusy.Text = "Homming is not busy";
			}

			// The home move does not block, so success is read on every tick, not right after the
			// move call returns.
			int nSuccess = 0;
			Cmmsdk.cmmHomeGetSuccess(g_nAxis, ref nSuccess);
			if (nSuccess > 0)
				txtHomeSuccess.Text = "원점복귀 완료";
			else
			{
				txtHomeSuccess.Text = "원점복귀 실패";
			}
		}
		private void btnHome_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// nDir stays 0 unless the positive radio button is checked, so the default negative
			// choice sends 0. nSpeedProf is always passed as 0.
			int nDir = 0;
			int nSpeedProf = 0;
			int nSuccess = 0;
			//  if succesfully configured, re-running homming isn't necessary.
			Cmmsdk.cmmHomeGetSuccess(g_nAxis, ref nSuccess);
			// A positive success flag means the axis was already homed, so the user is asked to
			// confirm a repeat.
			if (nSuccess > 0)
			{
                // Choosing Cancel drops only this homing request.
                MsgBoxResult result = Interaction.MsgBox("이전에 원점복귀가 이미 수행되었습니다. 그래도 원점복귀를 다시 수행하겠습니까?", MsgBoxStyle.OkCancel, "Confirm");
				if (result == MsgBoxResult.Cancel)
				return;
			}

			//  For homing config, Dir, speedprofile
			if (rdoDirP.Checked == true)
				nDir = 1;

			//  Execute function for Homming
			if (!(Cmmsdk.cmmHomeMove(g_nAxis, nDir, nSpeedProf) == 0))
			{
				Cmmsdk.cmmErrShowLast(Handle.ToInt32());
			}
		}
		/// <summary>
		/// Show is modeless, so the setup form and this window stay usable together.
		/// </summary>
		private void btnHomeConfig_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			My.MyProject.Forms.frmHomeSetup.Show();
		}

		/// <summary>
		/// Clears the project's reference to the setup form and always returns null.
		/// </summary>
		public object DestoryHomeConfig()
		{
			My.MyProject.Forms.frmHomeSetup = null;
            return null;
		}

		private void btnResetPos_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Zeroes both position sources of the selected axis, so the next tick shows "0" on
			// both labels.
			Cmmsdk.cmmStSetPosition(g_nAxis, 0, 0);
			Cmmsdk.cmmStSetPosition(g_nAxis, 1, 0);
		}
		private void btnStop_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Addresses only the selected axis; other axes are not named in this call.
			Cmmsdk.cmmSxStop(g_nAxis, 0, 0);
		}
		/// <summary>
		/// Unloading comes before EndApp because EndApp ends the process, and no step after it
		/// would run.
		/// </summary>
		private void frmHomming_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
		{
			// To prevent memory leakage, below sentence may not be removed
			Cmmsdk.cmmGnDeviceUnload();
			ProjectData.EndApp();
		}
	}
}
