/*
 * Runs a Windows Forms test panel that moves one axis, labelled X[0], back and forth by a set
 * distance through Cmmsdk and shows how long each move took. Load opens the device and sends the
 * default settings. After that, the combo boxes and checkboxes send each change straight to the
 * device. Two 10 ms timers share the form's fields. Timer1 polls I/O bits, motion state, counts
 * and speeds, and raises g_bCannotRunState on an alarm or limit. Timer2 re-sends the speed
 * pattern, starts the next move when g_bListMotionThreadStop is false, and records the elapsed
 * ticks once the move is done; Start clears that flag, and Stop, E-Stop and closing set it again
 * and halt the axis.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;

namespace CalcTaktTime
{
	/// <summary>
	/// Every Cmmsdk call here that takes a leading channel argument passes 0, so the form drives a
	/// single axis. Each control that raises events is held in a property whose setter moves the
	/// handler from the old control to the new one.
	/// </summary>
	[DesignerGenerated]
	internal class frmCalcTaktTime : System.Windows.Forms.Form
	{
		#region "Upgrade Support "
		// kernel32's Sleep and GetTickCount, taken from the framework (no kernel32 under Mono).
		private static void Sleep(int dwMilliseconds) => System.Threading.Thread.Sleep(dwMilliseconds);

		[DllImport("kernel32", EntryPoint = "QueryPerformanceFrequency", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int QueryPerformanceFrequency(ref decimal lpFrequency);

		[DllImport("kernel32", EntryPoint = "QueryPerformanceCounter", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int QueryPerformanceCounter(ref decimal lpPerformanceCount);

		/// <summary>
		/// Environment.TickCount counts milliseconds and wraps to negative after about 24.9 days.
		/// In the default unchecked context, Timer2's int subtraction still gives the right elapsed
		/// time across one wrap. For example, a start of int.MaxValue and an end of int.MinValue +
		/// 9 gives 10.
		/// </summary>
		private static int GetTickCount() => Environment.TickCount;

		/// <summary>
		/// Weak references let every constructed form be tracked without keeping it alive. The
		/// constructor adds to this list under a lock on the list itself.
		/// </summary>
		private static readonly System.Collections.Generic.List<WeakReference> __ENCList = new System.Collections.Generic.List<WeakReference>();
		#endregion

		public frmCalcTaktTime()
		{
			// Load and FormClosed are hooked here because the designer code subscribes only
			// control events, through the property setters.
			FormClosed += frmCalcTaktTime_FormClosed;
			Load += frmCalcTaktTime_Load;
			lock (__ENCList)
				__ENCList.Add(new WeakReference(this));
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				// The container owns ToolTip1, both timers and chkMachineX, so disposing it stops
				// the timer ticks before the base form tears down its controls.
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		[STAThread]
		public static void Main()
		{
			// Runs the message loop on the project's default instance of this form; the loop ends
			// when that form closes.
			Application.Run(My.MyProject.Forms.frmCalcTaktTime);
		}
		/// <summary>
		/// Passed to ToolTip1, Timer1, Timer2 and chkMachineX in InitializeComponent so Dispose can
		/// free them together.
		/// </summary>
		private System.ComponentModel.IContainer components;
		public ToolTip ToolTip1;

		//注意: 以下プロシージャは Windows Form Designer で必要です。
		//Windows Form Designer を使用して変更できます。  
		//コード エディタでは変更しないでください。
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCalcTaktTime));
			this.components = new System.ComponentModel.Container();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.chkInpEnable = new System.Windows.Forms.CheckBox();
			this.Frame4 = new System.Windows.Forms.GroupBox();
			this.txtAccSpeed = new System.Windows.Forms.TextBox();
			this.txtWorkSpeed = new System.Windows.Forms.TextBox();
			this.cmbSpeedMode = new System.Windows.Forms.ComboBox();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.Timer2 = new System.Windows.Forms.Timer(this.components);
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.txtTaktTime = new System.Windows.Forms.TextBox();
			this.chkServoOnX = new System.Windows.Forms.CheckBox();
			this.btnResetPos = new System.Windows.Forms.Button();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label14 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.lblXPosCmd = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.lblXPosFeed = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.lblXSpeedCmd = new System.Windows.Forms.Label();
			this.lblXSpeedFeed = new System.Windows.Forms.Label();
			this.Label17 = new System.Windows.Forms.Label();
			this.Label18 = new System.Windows.Forms.Label();
			this.Label19 = new System.Windows.Forms.Label();
			this.lblMotStatesX = new System.Windows.Forms.Label();
			this.Frame2 = new System.Windows.Forms.GroupBox();
			this.btnDistance = new System.Windows.Forms.Button();
			this.txtDistance = new System.Windows.Forms.TextBox();
			this.cmbAlmLogicX = new System.Windows.Forms.ComboBox();
			this.cmbLimitLogicX = new System.Windows.Forms.ComboBox();
			this.cmbCmdOutModeX = new System.Windows.Forms.ComboBox();
			this.cmbFeedInModeX = new System.Windows.Forms.ComboBox();
			this.txtThreadIntv = new System.Windows.Forms.TextBox();
			this.btnIntvApply = new System.Windows.Forms.Button();
			this.Label20 = new System.Windows.Forms.Label();
			this.Label16 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label25 = new System.Windows.Forms.Label();
			this.Label27 = new System.Windows.Forms.Label();
			this.Label28 = new System.Windows.Forms.Label();
			this.Label29 = new System.Windows.Forms.Label();
			this.Label30 = new System.Windows.Forms.Label();
			this.Label31 = new System.Windows.Forms.Label();
			this.Label32 = new System.Windows.Forms.Label();
			this.txtStatus = new System.Windows.Forms.TextBox();
			this.Frame3 = new System.Windows.Forms.GroupBox();
			this._chkMachineX_0 = new System.Windows.Forms.CheckBox();
			this._chkMachineX_1 = new System.Windows.Forms.CheckBox();
			this._chkMachineX_2 = new System.Windows.Forms.CheckBox();
			this._chkMachineX_3 = new System.Windows.Forms.CheckBox();
			this._chkMachineX_4 = new System.Windows.Forms.CheckBox();
			this._chkMachineX_5 = new System.Windows.Forms.CheckBox();
			this.Label33 = new System.Windows.Forms.Label();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnHome = new System.Windows.Forms.Button();
			this.btnEmgStop = new System.Windows.Forms.Button();
			this.trbAccRatio = new Axmscomctl.AxSlider();
			this.trbVelRatio = new Axmscomctl.AxSlider();
			this.Label35 = new System.Windows.Forms.Label();
			this.Label36 = new System.Windows.Forms.Label();
			this.chkMachineX = new Microsoft.VisualBasic.Compatibility.VB6.CheckBoxArray(this.components);
			this.Frame4.SuspendLayout();
			this.Frame1.SuspendLayout();
			this.Frame2.SuspendLayout();
			this.Frame3.SuspendLayout();
			this.SuspendLayout();
			this.ToolTip1.Active = true;
			((System.ComponentModel.ISupportInitialize)this.trbAccRatio).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.trbVelRatio).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkMachineX).BeginInit();
			this.Text = "CalcTaktTime";
			this.ClientSize = new System.Drawing.Size(738, 794);
			this.Location = new System.Drawing.Point(4, 30);
			this.Font = new System.Drawing.Font("굴림", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.Name = "frmCalcTaktTime";
			this.chkInpEnable.Text = "INP Enable";
			this.chkInpEnable.Size = new System.Drawing.Size(153, 17);
			this.chkInpEnable.Location = new System.Drawing.Point(544, 488);
			this.chkInpEnable.TabIndex = 62;
			this.chkInpEnable.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkInpEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkInpEnable.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.chkInpEnable.BackColor = System.Drawing.SystemColors.Control;
			this.chkInpEnable.CausesValidation = true;
			this.chkInpEnable.Enabled = true;
			this.chkInpEnable.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkInpEnable.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkInpEnable.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkInpEnable.Appearance = System.Windows.Forms.Appearance.Normal;
			this.chkInpEnable.TabStop = true;
			this.chkInpEnable.Visible = true;
			this.chkInpEnable.Name = "chkInpEnable";
			this.Frame4.Text = "Speed Pattern";
			this.Frame4.Size = new System.Drawing.Size(521, 97);
			this.Frame4.Location = new System.Drawing.Point(16, 616);
			this.Frame4.TabIndex = 55;
			this.Frame4.BackColor = System.Drawing.SystemColors.Control;
			this.Frame4.Enabled = true;
			this.Frame4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame4.Visible = true;
			this.Frame4.Padding = new System.Windows.Forms.Padding(0);
			this.Frame4.Name = "Frame4";
			this.txtAccSpeed.AutoSize = false;
			this.txtAccSpeed.Size = new System.Drawing.Size(129, 20);
			this.txtAccSpeed.Location = new System.Drawing.Point(360, 48);
			this.txtAccSpeed.TabIndex = 61;
			this.txtAccSpeed.Text = "100000";
			this.txtAccSpeed.AcceptsReturn = true;
			this.txtAccSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtAccSpeed.BackColor = System.Drawing.SystemColors.Window;
			this.txtAccSpeed.CausesValidation = true;
			this.txtAccSpeed.Enabled = true;
			this.txtAccSpeed.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtAccSpeed.HideSelection = true;
			this.txtAccSpeed.ReadOnly = false;
			this.txtAccSpeed.MaxLength = 0;
			this.txtAccSpeed.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtAccSpeed.Multiline = false;
			this.txtAccSpeed.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtAccSpeed.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtAccSpeed.TabStop = true;
			this.txtAccSpeed.Visible = true;
			this.txtAccSpeed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtAccSpeed.Name = "txtAccSpeed";
			this.txtWorkSpeed.AutoSize = false;
			this.txtWorkSpeed.Size = new System.Drawing.Size(129, 20);
			this.txtWorkSpeed.Location = new System.Drawing.Point(208, 48);
			this.txtWorkSpeed.TabIndex = 59;
			this.txtWorkSpeed.Text = "100000";
			this.txtWorkSpeed.AcceptsReturn = true;
			this.txtWorkSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtWorkSpeed.BackColor = System.Drawing.SystemColors.Window;
			this.txtWorkSpeed.CausesValidation = true;
			this.txtWorkSpeed.Enabled = true;
			this.txtWorkSpeed.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtWorkSpeed.HideSelection = true;
			this.txtWorkSpeed.ReadOnly = false;
			this.txtWorkSpeed.MaxLength = 0;
			this.txtWorkSpeed.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtWorkSpeed.Multiline = false;
			this.txtWorkSpeed.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtWorkSpeed.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtWorkSpeed.TabStop = true;
			this.txtWorkSpeed.Visible = true;
			this.txtWorkSpeed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtWorkSpeed.Name = "txtWorkSpeed";
			this.cmbSpeedMode.Size = new System.Drawing.Size(161, 20);
			this.cmbSpeedMode.Location = new System.Drawing.Point(16, 48);
			this.cmbSpeedMode.Items.AddRange(new object[] {
		"CONSTANT",
		"TRAPEZOIDAL",
		"S-CURVE"});
			this.cmbSpeedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSpeedMode.TabIndex = 57;
			this.cmbSpeedMode.BackColor = System.Drawing.SystemColors.Window;
			this.cmbSpeedMode.CausesValidation = true;
			this.cmbSpeedMode.Enabled = true;
			this.cmbSpeedMode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbSpeedMode.IntegralHeight = true;
			this.cmbSpeedMode.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbSpeedMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbSpeedMode.Sorted = false;
			this.cmbSpeedMode.TabStop = true;
			this.cmbSpeedMode.Visible = true;
			this.cmbSpeedMode.Name = "cmbSpeedMode";
			this.Label13.Text = "Acc / Dec";
			this.Label13.Size = new System.Drawing.Size(58, 12);
			this.Label13.Location = new System.Drawing.Point(360, 32);
			this.Label13.TabIndex = 60;
			this.Label13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label13.BackColor = System.Drawing.SystemColors.Control;
			this.Label13.Enabled = true;
			this.Label13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label13.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label13.UseMnemonic = true;
			this.Label13.Visible = true;
			this.Label13.AutoSize = true;
			this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label13.Name = "Label13";
			this.Label9.Text = "Work Speed";
			this.Label9.Size = new System.Drawing.Size(67, 12);
			this.Label9.Location = new System.Drawing.Point(208, 32);
			this.Label9.TabIndex = 58;
			this.Label9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label9.BackColor = System.Drawing.SystemColors.Control;
			this.Label9.Enabled = true;
			this.Label9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label9.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label9.UseMnemonic = true;
			this.Label9.Visible = true;
			this.Label9.AutoSize = true;
			this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label9.Name = "Label9";
			this.Label8.Text = "Speed Mode";
			this.Label8.Size = new System.Drawing.Size(72, 12);
			this.Label8.Location = new System.Drawing.Point(16, 32);
			this.Label8.TabIndex = 56;
			this.Label8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label8.BackColor = System.Drawing.SystemColors.Control;
			this.Label8.Enabled = true;
			this.Label8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label8.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label8.UseMnemonic = true;
			this.Label8.Visible = true;
			this.Label8.AutoSize = true;
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label8.Name = "Label8";
			this.Frame1.Text = "Status Monitoring";
			this.Frame1.Size = new System.Drawing.Size(521, 281);
			this.Frame1.Location = new System.Drawing.Point(16, 16);
			this.Frame1.TabIndex = 29;
			this.Frame1.BackColor = System.Drawing.SystemColors.Control;
			this.Frame1.Enabled = true;
			this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame1.Visible = true;
			this.Frame1.Padding = new System.Windows.Forms.Padding(0);
			this.Frame1.Name = "Frame1";
			this.Timer2.Interval = 10;
			this.Timer2.Enabled = true;
			this.Timer1.Interval = 10;
			this.Timer1.Enabled = true;
			this.txtTaktTime.AutoSize = false;
			this.txtTaktTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTaktTime.Enabled = false;
			this.txtTaktTime.Size = new System.Drawing.Size(129, 20);
			this.txtTaktTime.Location = new System.Drawing.Point(328, 228);
			this.txtTaktTime.TabIndex = 50;
			this.txtTaktTime.Text = "0";
			this.txtTaktTime.AcceptsReturn = true;
			this.txtTaktTime.BackColor = System.Drawing.SystemColors.Window;
			this.txtTaktTime.CausesValidation = true;
			this.txtTaktTime.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtTaktTime.HideSelection = true;
			this.txtTaktTime.ReadOnly = false;
			this.txtTaktTime.MaxLength = 0;
			this.txtTaktTime.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtTaktTime.Multiline = false;
			this.txtTaktTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtTaktTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtTaktTime.TabStop = true;
			this.txtTaktTime.Visible = true;
			this.txtTaktTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtTaktTime.Name = "txtTaktTime";
			this.chkServoOnX.Text = "ServoOn";
			this.chkServoOnX.Size = new System.Drawing.Size(81, 17);
			this.chkServoOnX.Location = new System.Drawing.Point(256, 22);
			this.chkServoOnX.TabIndex = 31;
			this.chkServoOnX.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkServoOnX.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.chkServoOnX.BackColor = System.Drawing.SystemColors.Control;
			this.chkServoOnX.CausesValidation = true;
			this.chkServoOnX.Enabled = true;
			this.chkServoOnX.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkServoOnX.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkServoOnX.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkServoOnX.Appearance = System.Windows.Forms.Appearance.Normal;
			this.chkServoOnX.TabStop = true;
			this.chkServoOnX.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkServoOnX.Visible = true;
			this.chkServoOnX.Name = "chkServoOnX";
			this.btnResetPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnResetPos.Text = "Reset Position";
			this.btnResetPos.Size = new System.Drawing.Size(105, 38);
			this.btnResetPos.Location = new System.Drawing.Point(392, 56);
			this.btnResetPos.TabIndex = 30;
			this.btnResetPos.BackColor = System.Drawing.SystemColors.Control;
			this.btnResetPos.CausesValidation = true;
			this.btnResetPos.Enabled = true;
			this.btnResetPos.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnResetPos.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnResetPos.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnResetPos.TabStop = true;
			this.btnResetPos.Name = "btnResetPos";
			this.Label15.BackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.Label15.Size = new System.Drawing.Size(513, 2);
			this.Label15.Location = new System.Drawing.Point(3, 264);
			this.Label15.TabIndex = 64;
			this.Label15.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label15.Enabled = true;
			this.Label15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label15.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label15.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label15.UseMnemonic = true;
			this.Label15.Visible = true;
			this.Label15.AutoSize = false;
			this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label15.Name = "Label15";
			this.Label14.BackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.Label14.Size = new System.Drawing.Size(513, 2);
			this.Label14.Location = new System.Drawing.Point(3, 208);
			this.Label14.TabIndex = 63;
			this.Label14.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label14.Enabled = true;
			this.Label14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label14.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label14.UseMnemonic = true;
			this.Label14.Visible = true;
			this.Label14.AutoSize = false;
			this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label14.Name = "Label14";
			this.Label4.Text = "[us]";
			this.Label4.Size = new System.Drawing.Size(26, 12);
			this.Label4.Location = new System.Drawing.Point(464, 232);
			this.Label4.TabIndex = 51;
			this.Label4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label4.BackColor = System.Drawing.SystemColors.Control;
			this.Label4.Enabled = true;
			this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label4.UseMnemonic = true;
			this.Label4.Visible = true;
			this.Label4.AutoSize = true;
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label4.Name = "Label4";
			this.Label2.Text = "Takt Time";
			this.Label2.Size = new System.Drawing.Size(57, 12);
			this.Label2.Location = new System.Drawing.Point(264, 232);
			this.Label2.TabIndex = 49;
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
			this.Label1.Text = "X[0]";
			this.Label1.Size = new System.Drawing.Size(26, 12);
			this.Label1.Location = new System.Drawing.Point(224, 24);
			this.Label1.TabIndex = 46;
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
			this.Label3.Text = "Command Count : ";
			this.Label3.Size = new System.Drawing.Size(108, 12);
			this.Label3.Location = new System.Drawing.Point(24, 56);
			this.Label3.TabIndex = 45;
			this.Label3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label3.BackColor = System.Drawing.SystemColors.Control;
			this.Label3.Enabled = true;
			this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label3.UseMnemonic = true;
			this.Label3.Visible = true;
			this.Label3.AutoSize = true;
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label3.Name = "Label3";
			this.lblXPosCmd.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblXPosCmd.Text = "0.0";
			this.lblXPosCmd.Size = new System.Drawing.Size(16, 12);
			this.lblXPosCmd.Location = new System.Drawing.Point(224, 56);
			this.lblXPosCmd.TabIndex = 44;
			this.lblXPosCmd.BackColor = System.Drawing.SystemColors.Control;
			this.lblXPosCmd.Enabled = true;
			this.lblXPosCmd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblXPosCmd.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblXPosCmd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblXPosCmd.UseMnemonic = true;
			this.lblXPosCmd.Visible = true;
			this.lblXPosCmd.AutoSize = true;
			this.lblXPosCmd.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblXPosCmd.Name = "lblXPosCmd";
			this.Label6.Text = "[Pulse]";
			this.Label6.Size = new System.Drawing.Size(44, 12);
			this.Label6.Location = new System.Drawing.Point(328, 56);
			this.Label6.TabIndex = 43;
			this.Label6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label6.BackColor = System.Drawing.SystemColors.Control;
			this.Label6.Enabled = true;
			this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label6.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label6.UseMnemonic = true;
			this.Label6.Visible = true;
			this.Label6.AutoSize = true;
			this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label6.Name = "Label6";
			this.Label7.Text = "Feedback Count : ";
			this.Label7.Size = new System.Drawing.Size(104, 12);
			this.Label7.Location = new System.Drawing.Point(28, 80);
			this.Label7.TabIndex = 42;
			this.Label7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label7.BackColor = System.Drawing.SystemColors.Control;
			this.Label7.Enabled = true;
			this.Label7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label7.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label7.UseMnemonic = true;
			this.Label7.Visible = true;
			this.Label7.AutoSize = true;
			this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label7.Name = "Label7";
			this.lblXPosFeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblXPosFeed.Text = "0.0";
			this.lblXPosFeed.Size = new System.Drawing.Size(16, 12);
			this.lblXPosFeed.Location = new System.Drawing.Point(224, 80);
			this.lblXPosFeed.TabIndex = 41;
			this.lblXPosFeed.BackColor = System.Drawing.SystemColors.Control;
			this.lblXPosFeed.Enabled = true;
			this.lblXPosFeed.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblXPosFeed.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblXPosFeed.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblXPosFeed.UseMnemonic = true;
			this.lblXPosFeed.Visible = true;
			this.lblXPosFeed.AutoSize = true;
			this.lblXPosFeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblXPosFeed.Name = "lblXPosFeed";
			this.Label10.Text = "[Pulse]";
			this.Label10.Size = new System.Drawing.Size(44, 12);
			this.Label10.Location = new System.Drawing.Point(328, 80);
			this.Label10.TabIndex = 40;
			this.Label10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label10.BackColor = System.Drawing.SystemColors.Control;
			this.Label10.Enabled = true;
			this.Label10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label10.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label10.UseMnemonic = true;
			this.Label10.Visible = true;
			this.Label10.AutoSize = true;
			this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label10.Name = "Label10";
			this.Label11.Text = "Command Speed : ";
			this.Label11.Size = new System.Drawing.Size(111, 12);
			this.Label11.Location = new System.Drawing.Point(21, 112);
			this.Label11.TabIndex = 39;
			this.Label11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label11.BackColor = System.Drawing.SystemColors.Control;
			this.Label11.Enabled = true;
			this.Label11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label11.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label11.UseMnemonic = true;
			this.Label11.Visible = true;
			this.Label11.AutoSize = true;
			this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label11.Name = "Label11";
			this.Label12.Text = "Feedback Speed : ";
			this.Label12.Size = new System.Drawing.Size(107, 12);
			this.Label12.Location = new System.Drawing.Point(25, 136);
			this.Label12.TabIndex = 38;
			this.Label12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label12.BackColor = System.Drawing.SystemColors.Control;
			this.Label12.Enabled = true;
			this.Label12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label12.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label12.UseMnemonic = true;
			this.Label12.Visible = true;
			this.Label12.AutoSize = true;
			this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label12.Name = "Label12";
			this.lblXSpeedCmd.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblXSpeedCmd.Text = "0.0";
			this.lblXSpeedCmd.Size = new System.Drawing.Size(16, 12);
			this.lblXSpeedCmd.Location = new System.Drawing.Point(224, 112);
			this.lblXSpeedCmd.TabIndex = 37;
			this.lblXSpeedCmd.BackColor = System.Drawing.SystemColors.Control;
			this.lblXSpeedCmd.Enabled = true;
			this.lblXSpeedCmd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblXSpeedCmd.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblXSpeedCmd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblXSpeedCmd.UseMnemonic = true;
			this.lblXSpeedCmd.Visible = true;
			this.lblXSpeedCmd.AutoSize = true;
			this.lblXSpeedCmd.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblXSpeedCmd.Name = "lblXSpeedCmd";
			this.lblXSpeedFeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblXSpeedFeed.Text = "0.0";
			this.lblXSpeedFeed.Size = new System.Drawing.Size(16, 12);
			this.lblXSpeedFeed.Location = new System.Drawing.Point(224, 136);
			this.lblXSpeedFeed.TabIndex = 36;
			this.lblXSpeedFeed.BackColor = System.Drawing.SystemColors.Control;
			this.lblXSpeedFeed.Enabled = true;
			this.lblXSpeedFeed.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblXSpeedFeed.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblXSpeedFeed.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblXSpeedFeed.UseMnemonic = true;
			this.lblXSpeedFeed.Visible = true;
			this.lblXSpeedFeed.AutoSize = true;
			this.lblXSpeedFeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblXSpeedFeed.Name = "lblXSpeedFeed";
			this.Label17.Text = "[pps]";
			this.Label17.Size = new System.Drawing.Size(33, 12);
			this.Label17.Location = new System.Drawing.Point(328, 112);
			this.Label17.TabIndex = 35;
			this.Label17.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label17.BackColor = System.Drawing.SystemColors.Control;
			this.Label17.Enabled = true;
			this.Label17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label17.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label17.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label17.UseMnemonic = true;
			this.Label17.Visible = true;
			this.Label17.AutoSize = true;
			this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label17.Name = "Label17";
			this.Label18.Text = "[pps]";
			this.Label18.Size = new System.Drawing.Size(33, 12);
			this.Label18.Location = new System.Drawing.Point(328, 136);
			this.Label18.TabIndex = 34;
			this.Label18.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label18.BackColor = System.Drawing.SystemColors.Control;
			this.Label18.Enabled = true;
			this.Label18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label18.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label18.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label18.UseMnemonic = true;
			this.Label18.Visible = true;
			this.Label18.AutoSize = true;
			this.Label18.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label18.Name = "Label18";
			this.Label19.Text = "Motion Status :";
			this.Label19.Size = new System.Drawing.Size(85, 12);
			this.Label19.Location = new System.Drawing.Point(17, 176);
			this.Label19.TabIndex = 33;
			this.Label19.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label19.BackColor = System.Drawing.SystemColors.Control;
			this.Label19.Enabled = true;
			this.Label19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label19.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label19.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label19.UseMnemonic = true;
			this.Label19.Visible = true;
			this.Label19.AutoSize = true;
			this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label19.Name = "Label19";
			this.lblMotStatesX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblMotStatesX.Text = "Stop";
			this.lblMotStatesX.Size = new System.Drawing.Size(337, 17);
			this.lblMotStatesX.Location = new System.Drawing.Point(144, 174);
			this.lblMotStatesX.TabIndex = 32;
			this.lblMotStatesX.BackColor = System.Drawing.SystemColors.Control;
			this.lblMotStatesX.Enabled = true;
			this.lblMotStatesX.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMotStatesX.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMotStatesX.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblMotStatesX.UseMnemonic = true;
			this.lblMotStatesX.Visible = true;
			this.lblMotStatesX.AutoSize = false;
			this.lblMotStatesX.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMotStatesX.Name = "lblMotStatesX";
			this.Frame2.Text = "Settings";
			this.Frame2.Size = new System.Drawing.Size(521, 305);
			this.Frame2.Location = new System.Drawing.Point(16, 304);
			this.Frame2.TabIndex = 15;
			this.Frame2.BackColor = System.Drawing.SystemColors.Control;
			this.Frame2.Enabled = true;
			this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame2.Visible = true;
			this.Frame2.Padding = new System.Windows.Forms.Padding(0);
			this.Frame2.Name = "Frame2";
			this.btnDistance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDistance.Text = "Apply";
			this.btnDistance.Size = new System.Drawing.Size(89, 20);
			this.btnDistance.Location = new System.Drawing.Point(392, 188);
			this.btnDistance.TabIndex = 54;
			this.btnDistance.BackColor = System.Drawing.SystemColors.Control;
			this.btnDistance.CausesValidation = true;
			this.btnDistance.Enabled = true;
			this.btnDistance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnDistance.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnDistance.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnDistance.TabStop = true;
			this.btnDistance.Name = "btnDistance";
			this.txtDistance.AutoSize = false;
			this.txtDistance.Size = new System.Drawing.Size(161, 20);
			this.txtDistance.Location = new System.Drawing.Point(168, 188);
			this.txtDistance.TabIndex = 53;
			this.txtDistance.Text = "1000";
			this.txtDistance.AcceptsReturn = true;
			this.txtDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtDistance.BackColor = System.Drawing.SystemColors.Window;
			this.txtDistance.CausesValidation = true;
			this.txtDistance.Enabled = true;
			this.txtDistance.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtDistance.HideSelection = true;
			this.txtDistance.ReadOnly = false;
			this.txtDistance.MaxLength = 0;
			this.txtDistance.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtDistance.Multiline = false;
			this.txtDistance.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtDistance.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtDistance.TabStop = true;
			this.txtDistance.Visible = true;
			this.txtDistance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDistance.Name = "txtDistance";
			this.cmbAlmLogicX.Size = new System.Drawing.Size(169, 20);
			this.cmbAlmLogicX.Location = new System.Drawing.Point(216, 44);
			this.cmbAlmLogicX.Items.AddRange(new object[] {
		"Normal Open[A]",
		"Normal Close[B]"});
			this.cmbAlmLogicX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAlmLogicX.TabIndex = 21;
			this.cmbAlmLogicX.BackColor = System.Drawing.SystemColors.Window;
			this.cmbAlmLogicX.CausesValidation = true;
			this.cmbAlmLogicX.Enabled = true;
			this.cmbAlmLogicX.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbAlmLogicX.IntegralHeight = true;
			this.cmbAlmLogicX.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbAlmLogicX.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbAlmLogicX.Sorted = false;
			this.cmbAlmLogicX.TabStop = true;
			this.cmbAlmLogicX.Visible = true;
			this.cmbAlmLogicX.Name = "cmbAlmLogicX";
			this.cmbLimitLogicX.Size = new System.Drawing.Size(169, 20);
			this.cmbLimitLogicX.Location = new System.Drawing.Point(216, 72);
			this.cmbLimitLogicX.Items.AddRange(new object[] {
		"Normal Open[A]",
		"Normal Close[B]"});
			this.cmbLimitLogicX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLimitLogicX.TabIndex = 20;
			this.cmbLimitLogicX.BackColor = System.Drawing.SystemColors.Window;
			this.cmbLimitLogicX.CausesValidation = true;
			this.cmbLimitLogicX.Enabled = true;
			this.cmbLimitLogicX.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbLimitLogicX.IntegralHeight = true;
			this.cmbLimitLogicX.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbLimitLogicX.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbLimitLogicX.Sorted = false;
			this.cmbLimitLogicX.TabStop = true;
			this.cmbLimitLogicX.Visible = true;
			this.cmbLimitLogicX.Name = "cmbLimitLogicX";
			this.cmbCmdOutModeX.Size = new System.Drawing.Size(169, 20);
			this.cmbCmdOutModeX.Location = new System.Drawing.Point(216, 100);
			this.cmbCmdOutModeX.Items.AddRange(new object[] {
		"0: Pulse & Direction 1",
		"1: Pulse & Direction 2",
		"2: Pulse & Direction 3",
		"3: Pulse & Direction 4",
		"4: CW / CCW 1",
		"5: CW / CCW 2",
		"6: CCW / CW 1 [LX504a Only]",
		"7: CCW / CW 2 [LX504a Only]",
		"8: AB 1",
		"9: AB 2"});
			this.cmbCmdOutModeX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCmdOutModeX.TabIndex = 19;
			this.cmbCmdOutModeX.BackColor = System.Drawing.SystemColors.Window;
			this.cmbCmdOutModeX.CausesValidation = true;
			this.cmbCmdOutModeX.Enabled = true;
			this.cmbCmdOutModeX.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbCmdOutModeX.IntegralHeight = true;
			this.cmbCmdOutModeX.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbCmdOutModeX.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbCmdOutModeX.Sorted = false;
			this.cmbCmdOutModeX.TabStop = true;
			this.cmbCmdOutModeX.Visible = true;
			this.cmbCmdOutModeX.Name = "cmbCmdOutModeX";
			this.cmbFeedInModeX.Size = new System.Drawing.Size(169, 20);
			this.cmbFeedInModeX.Location = new System.Drawing.Point(216, 128);
			this.cmbFeedInModeX.Items.AddRange(new object[] {
		"0: 1X A/B",
		"1: 2X A/B",
		"2: 4X A/B",
		"CW/CCW",
		"STEPPING"});
			this.cmbFeedInModeX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFeedInModeX.TabIndex = 18;
			this.cmbFeedInModeX.BackColor = System.Drawing.SystemColors.Window;
			this.cmbFeedInModeX.CausesValidation = true;
			this.cmbFeedInModeX.Enabled = true;
			this.cmbFeedInModeX.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbFeedInModeX.IntegralHeight = true;
			this.cmbFeedInModeX.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbFeedInModeX.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbFeedInModeX.Sorted = false;
			this.cmbFeedInModeX.TabStop = true;
			this.cmbFeedInModeX.Visible = true;
			this.cmbFeedInModeX.Name = "cmbFeedInModeX";
			this.txtThreadIntv.AutoSize = false;
			this.txtThreadIntv.Size = new System.Drawing.Size(137, 20);
			this.txtThreadIntv.Location = new System.Drawing.Point(136, 260);
			this.txtThreadIntv.TabIndex = 17;
			this.txtThreadIntv.Text = "15";
			this.txtThreadIntv.AcceptsReturn = true;
			this.txtThreadIntv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtThreadIntv.BackColor = System.Drawing.SystemColors.Window;
			this.txtThreadIntv.CausesValidation = true;
			this.txtThreadIntv.Enabled = true;
			this.txtThreadIntv.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtThreadIntv.HideSelection = true;
			this.txtThreadIntv.ReadOnly = false;
			this.txtThreadIntv.MaxLength = 0;
			this.txtThreadIntv.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtThreadIntv.Multiline = false;
			this.txtThreadIntv.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtThreadIntv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtThreadIntv.TabStop = true;
			this.txtThreadIntv.Visible = true;
			this.txtThreadIntv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtThreadIntv.Name = "txtThreadIntv";
			this.btnIntvApply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnIntvApply.Text = "Apply";
			this.btnIntvApply.Size = new System.Drawing.Size(89, 20);
			this.btnIntvApply.Location = new System.Drawing.Point(392, 260);
			this.btnIntvApply.TabIndex = 16;
			this.btnIntvApply.BackColor = System.Drawing.SystemColors.Control;
			this.btnIntvApply.CausesValidation = true;
			this.btnIntvApply.Enabled = true;
			this.btnIntvApply.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnIntvApply.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnIntvApply.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnIntvApply.TabStop = true;
			this.btnIntvApply.Name = "btnIntvApply";
			this.Label20.BackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.Label20.Size = new System.Drawing.Size(513, 2);
			this.Label20.Location = new System.Drawing.Point(3, 232);
			this.Label20.TabIndex = 66;
			this.Label20.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label20.Enabled = true;
			this.Label20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label20.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label20.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label20.UseMnemonic = true;
			this.Label20.Visible = true;
			this.Label20.AutoSize = false;
			this.Label20.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label20.Name = "Label20";
			this.Label16.BackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.Label16.Size = new System.Drawing.Size(513, 2);
			this.Label16.Location = new System.Drawing.Point(3, 168);
			this.Label16.TabIndex = 65;
			this.Label16.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label16.Enabled = true;
			this.Label16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label16.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label16.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label16.UseMnemonic = true;
			this.Label16.Visible = true;
			this.Label16.AutoSize = false;
			this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label16.Name = "Label16";
			this.Label5.Text = "이송 거리(논리거리)";
			this.Label5.Size = new System.Drawing.Size(110, 12);
			this.Label5.Location = new System.Drawing.Point(32, 192);
			this.Label5.TabIndex = 52;
			this.Label5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label5.BackColor = System.Drawing.SystemColors.Control;
			this.Label5.Enabled = true;
			this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label5.UseMnemonic = true;
			this.Label5.Visible = true;
			this.Label5.AutoSize = true;
			this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label5.Name = "Label5";
			this.Label25.Text = "Logic X[0]";
			this.Label25.Size = new System.Drawing.Size(61, 12);
			this.Label25.Location = new System.Drawing.Point(256, 24);
			this.Label25.TabIndex = 28;
			this.Label25.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label25.BackColor = System.Drawing.SystemColors.Control;
			this.Label25.Enabled = true;
			this.Label25.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label25.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label25.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label25.UseMnemonic = true;
			this.Label25.Visible = true;
			this.Label25.AutoSize = true;
			this.Label25.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label25.Name = "Label25";
			this.Label27.Text = "ALM Logic";
			this.Label27.Size = new System.Drawing.Size(61, 12);
			this.Label27.Location = new System.Drawing.Point(144, 48);
			this.Label27.TabIndex = 27;
			this.Label27.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label27.BackColor = System.Drawing.SystemColors.Control;
			this.Label27.Enabled = true;
			this.Label27.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label27.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label27.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label27.UseMnemonic = true;
			this.Label27.Visible = true;
			this.Label27.AutoSize = true;
			this.Label27.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label27.Name = "Label27";
			this.Label28.Text = "Limit(-EL/+EL) Logic";
			this.Label28.Size = new System.Drawing.Size(120, 12);
			this.Label28.Location = new System.Drawing.Point(85, 76);
			this.Label28.TabIndex = 26;
			this.Label28.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label28.BackColor = System.Drawing.SystemColors.Control;
			this.Label28.Enabled = true;
			this.Label28.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label28.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label28.UseMnemonic = true;
			this.Label28.Visible = true;
			this.Label28.AutoSize = true;
			this.Label28.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label28.Name = "Label28";
			this.Label29.Text = "Command Output Mode";
			this.Label29.Size = new System.Drawing.Size(135, 12);
			this.Label29.Location = new System.Drawing.Point(70, 104);
			this.Label29.TabIndex = 25;
			this.Label29.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label29.BackColor = System.Drawing.SystemColors.Control;
			this.Label29.Enabled = true;
			this.Label29.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label29.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label29.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label29.UseMnemonic = true;
			this.Label29.Visible = true;
			this.Label29.AutoSize = true;
			this.Label29.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label29.Name = "Label29";
			this.Label30.Text = "Feedback Input Mode";
			this.Label30.Size = new System.Drawing.Size(122, 12);
			this.Label30.Location = new System.Drawing.Point(83, 132);
			this.Label30.TabIndex = 24;
			this.Label30.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label30.BackColor = System.Drawing.SystemColors.Control;
			this.Label30.Enabled = true;
			this.Label30.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label30.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label30.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label30.UseMnemonic = true;
			this.Label30.Visible = true;
			this.Label30.AutoSize = true;
			this.Label30.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label30.Name = "Label30";
			this.Label31.Text = "Thread Interval :";
			this.Label31.Size = new System.Drawing.Size(92, 12);
			this.Label31.Location = new System.Drawing.Point(32, 264);
			this.Label31.TabIndex = 23;
			this.Label31.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label31.BackColor = System.Drawing.SystemColors.Control;
			this.Label31.Enabled = true;
			this.Label31.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label31.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label31.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label31.UseMnemonic = true;
			this.Label31.Visible = true;
			this.Label31.AutoSize = true;
			this.Label31.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label31.Name = "Label31";
			this.Label32.Text = "[ms]";
			this.Label32.Size = new System.Drawing.Size(30, 12);
			this.Label32.Location = new System.Drawing.Point(280, 264);
			this.Label32.TabIndex = 22;
			this.Label32.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label32.BackColor = System.Drawing.SystemColors.Control;
			this.Label32.Enabled = true;
			this.Label32.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label32.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label32.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label32.UseMnemonic = true;
			this.Label32.Visible = true;
			this.Label32.AutoSize = true;
			this.Label32.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label32.Name = "Label32";
			this.txtStatus.AutoSize = false;
			this.txtStatus.Enabled = false;
			this.txtStatus.Size = new System.Drawing.Size(521, 20);
			this.txtStatus.Location = new System.Drawing.Point(16, 720);
			this.txtStatus.TabIndex = 14;
			this.txtStatus.Text = "Text2";
			this.txtStatus.AcceptsReturn = true;
			this.txtStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtStatus.BackColor = System.Drawing.SystemColors.Window;
			this.txtStatus.CausesValidation = true;
			this.txtStatus.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtStatus.HideSelection = true;
			this.txtStatus.ReadOnly = false;
			this.txtStatus.MaxLength = 0;
			this.txtStatus.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtStatus.Multiline = false;
			this.txtStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtStatus.TabStop = true;
			this.txtStatus.Visible = true;
			this.txtStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtStatus.Name = "txtStatus";
			this.Frame3.Text = "Machine I/O";
			this.Frame3.Size = new System.Drawing.Size(177, 241);
			this.Frame3.Location = new System.Drawing.Point(544, 16);
			this.Frame3.TabIndex = 6;
			this.Frame3.BackColor = System.Drawing.SystemColors.Control;
			this.Frame3.Enabled = true;
			this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame3.Visible = true;
			this.Frame3.Padding = new System.Windows.Forms.Padding(0);
			this.Frame3.Name = "Frame3";
			this._chkMachineX_0.Text = "DIR";
			this._chkMachineX_0.Enabled = false;
			this._chkMachineX_0.Size = new System.Drawing.Size(57, 25);
			this._chkMachineX_0.Location = new System.Drawing.Point(24, 48);
			this._chkMachineX_0.TabIndex = 12;
			this._chkMachineX_0.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._chkMachineX_0.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._chkMachineX_0.BackColor = System.Drawing.SystemColors.Control;
			this._chkMachineX_0.CausesValidation = true;
			this._chkMachineX_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._chkMachineX_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._chkMachineX_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._chkMachineX_0.Appearance = System.Windows.Forms.Appearance.Normal;
			this._chkMachineX_0.TabStop = true;
			this._chkMachineX_0.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._chkMachineX_0.Visible = true;
			this._chkMachineX_0.Name = "_chkMachineX_0";
			this._chkMachineX_1.Text = "ALM";
			this._chkMachineX_1.Enabled = false;
			this._chkMachineX_1.Size = new System.Drawing.Size(57, 17);
			this._chkMachineX_1.Location = new System.Drawing.Point(24, 80);
			this._chkMachineX_1.TabIndex = 11;
			this._chkMachineX_1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._chkMachineX_1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._chkMachineX_1.BackColor = System.Drawing.SystemColors.Control;
			this._chkMachineX_1.CausesValidation = true;
			this._chkMachineX_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._chkMachineX_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._chkMachineX_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._chkMachineX_1.Appearance = System.Windows.Forms.Appearance.Normal;
			this._chkMachineX_1.TabStop = true;
			this._chkMachineX_1.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._chkMachineX_1.Visible = true;
			this._chkMachineX_1.Name = "_chkMachineX_1";
			this._chkMachineX_2.Text = "+EL";
			this._chkMachineX_2.Enabled = false;
			this._chkMachineX_2.Size = new System.Drawing.Size(57, 17);
			this._chkMachineX_2.Location = new System.Drawing.Point(24, 112);
			this._chkMachineX_2.TabIndex = 10;
			this._chkMachineX_2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._chkMachineX_2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._chkMachineX_2.BackColor = System.Drawing.SystemColors.Control;
			this._chkMachineX_2.CausesValidation = true;
			this._chkMachineX_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._chkMachineX_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._chkMachineX_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._chkMachineX_2.Appearance = System.Windows.Forms.Appearance.Normal;
			this._chkMachineX_2.TabStop = true;
			this._chkMachineX_2.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._chkMachineX_2.Visible = true;
			this._chkMachineX_2.Name = "_chkMachineX_2";
			this._chkMachineX_3.Text = "-EL";
			this._chkMachineX_3.Enabled = false;
			this._chkMachineX_3.Size = new System.Drawing.Size(65, 17);
			this._chkMachineX_3.Location = new System.Drawing.Point(24, 144);
			this._chkMachineX_3.TabIndex = 9;
			this._chkMachineX_3.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._chkMachineX_3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._chkMachineX_3.BackColor = System.Drawing.SystemColors.Control;
			this._chkMachineX_3.CausesValidation = true;
			this._chkMachineX_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this._chkMachineX_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._chkMachineX_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._chkMachineX_3.Appearance = System.Windows.Forms.Appearance.Normal;
			this._chkMachineX_3.TabStop = true;
			this._chkMachineX_3.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._chkMachineX_3.Visible = true;
			this._chkMachineX_3.Name = "_chkMachineX_3";
			this._chkMachineX_4.Text = "RDY";
			this._chkMachineX_4.Enabled = false;
			this._chkMachineX_4.Size = new System.Drawing.Size(65, 17);
			this._chkMachineX_4.Location = new System.Drawing.Point(24, 176);
			this._chkMachineX_4.TabIndex = 8;
			this._chkMachineX_4.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._chkMachineX_4.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._chkMachineX_4.BackColor = System.Drawing.SystemColors.Control;
			this._chkMachineX_4.CausesValidation = true;
			this._chkMachineX_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this._chkMachineX_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._chkMachineX_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._chkMachineX_4.Appearance = System.Windows.Forms.Appearance.Normal;
			this._chkMachineX_4.TabStop = true;
			this._chkMachineX_4.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._chkMachineX_4.Visible = true;
			this._chkMachineX_4.Name = "_chkMachineX_4";
			this._chkMachineX_5.Text = "ORG";
			this._chkMachineX_5.Enabled = false;
			this._chkMachineX_5.Size = new System.Drawing.Size(73, 17);
			this._chkMachineX_5.Location = new System.Drawing.Point(24, 208);
			this._chkMachineX_5.TabIndex = 7;
			this._chkMachineX_5.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._chkMachineX_5.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._chkMachineX_5.BackColor = System.Drawing.SystemColors.Control;
			this._chkMachineX_5.CausesValidation = true;
			this._chkMachineX_5.ForeColor = System.Drawing.SystemColors.ControlText;
			this._chkMachineX_5.Cursor = System.Windows.Forms.Cursors.Default;
			this._chkMachineX_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._chkMachineX_5.Appearance = System.Windows.Forms.Appearance.Normal;
			this._chkMachineX_5.TabStop = true;
			this._chkMachineX_5.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this._chkMachineX_5.Visible = true;
			this._chkMachineX_5.Name = "_chkMachineX_5";
			this.Label33.Text = "X[0]";
			this.Label33.Size = new System.Drawing.Size(26, 12);
			this.Label33.Location = new System.Drawing.Point(40, 24);
			this.Label33.TabIndex = 13;
			this.Label33.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label33.BackColor = System.Drawing.SystemColors.Control;
			this.Label33.Enabled = true;
			this.Label33.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label33.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label33.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label33.UseMnemonic = true;
			this.Label33.Visible = true;
			this.Label33.AutoSize = true;
			this.Label33.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label33.Name = "Label33";
			this.btnStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnStart.Text = "Listed Motion Start";
			this.btnStart.Size = new System.Drawing.Size(177, 49);
			this.btnStart.Location = new System.Drawing.Point(544, 576);
			this.btnStart.TabIndex = 3;
			this.btnStart.BackColor = System.Drawing.SystemColors.Control;
			this.btnStart.CausesValidation = true;
			this.btnStart.Enabled = true;
			this.btnStart.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnStart.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnStart.TabStop = true;
			this.btnStart.Name = "btnStart";
			this.btnStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnStop.Text = "Abort Listed Motion";
			this.btnStop.Size = new System.Drawing.Size(177, 49);
			this.btnStop.Location = new System.Drawing.Point(544, 632);
			this.btnStop.TabIndex = 2;
			this.btnStop.BackColor = System.Drawing.SystemColors.Control;
			this.btnStop.CausesValidation = true;
			this.btnStop.Enabled = true;
			this.btnStop.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnStop.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnStop.TabStop = true;
			this.btnStop.Name = "btnStop";
			this.btnHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnHome.Text = "Home";
			this.btnHome.Size = new System.Drawing.Size(81, 49);
			this.btnHome.Location = new System.Drawing.Point(544, 691);
			this.btnHome.TabIndex = 1;
			this.btnHome.BackColor = System.Drawing.SystemColors.Control;
			this.btnHome.CausesValidation = true;
			this.btnHome.Enabled = true;
			this.btnHome.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnHome.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnHome.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnHome.TabStop = true;
			this.btnHome.Name = "btnHome";
			this.btnEmgStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnEmgStop.Text = "E-Stop";
			this.btnEmgStop.Size = new System.Drawing.Size(81, 49);
			this.btnEmgStop.Location = new System.Drawing.Point(640, 691);
			this.btnEmgStop.TabIndex = 0;
			this.btnEmgStop.BackColor = System.Drawing.SystemColors.Control;
			this.btnEmgStop.CausesValidation = true;
			this.btnEmgStop.Enabled = true;
			this.btnEmgStop.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnEmgStop.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnEmgStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnEmgStop.TabStop = true;
			this.btnEmgStop.Name = "btnEmgStop";
			this.trbAccRatio.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("trbAccRatio.OcxState")));
			// The range 1~10 the labels name (held in the ActiveX saved state, which a plain slider cannot read).
			this.trbAccRatio.Minimum = 1;
			this.trbAccRatio.Maximum = 10;
			this.trbAccRatio.Size = new System.Drawing.Size(193, 41);
			this.trbAccRatio.Location = new System.Drawing.Point(536, 400);
			this.trbAccRatio.TabIndex = 4;
			this.trbAccRatio.Name = "trbAccRatio";
			this.trbVelRatio.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("trbVelRatio.OcxState")));
			this.trbVelRatio.Minimum = 1;
			this.trbVelRatio.Maximum = 10;
			this.trbVelRatio.Size = new System.Drawing.Size(193, 41);
			this.trbVelRatio.Location = new System.Drawing.Point(536, 312);
			this.trbVelRatio.TabIndex = 5;
			this.trbVelRatio.Name = "trbVelRatio";
			this.Label35.Text = "Vel x (1~10)";
			this.Label35.Size = new System.Drawing.Size(70, 12);
			this.Label35.Location = new System.Drawing.Point(544, 288);
			this.Label35.TabIndex = 48;
			this.Label35.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label35.BackColor = System.Drawing.SystemColors.Control;
			this.Label35.Enabled = true;
			this.Label35.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label35.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label35.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label35.UseMnemonic = true;
			this.Label35.Visible = true;
			this.Label35.AutoSize = true;
			this.Label35.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label35.Name = "Label35";
			this.Label36.Text = "Acc/Dec x (1~10)";
			this.Label36.Size = new System.Drawing.Size(102, 12);
			this.Label36.Location = new System.Drawing.Point(544, 376);
			this.Label36.TabIndex = 47;
			this.Label36.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label36.BackColor = System.Drawing.SystemColors.Control;
			this.Label36.Enabled = true;
			this.Label36.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label36.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label36.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label36.UseMnemonic = true;
			this.Label36.Visible = true;
			this.Label36.AutoSize = true;
			this.Label36.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label36.Name = "Label36";
			this.Controls.Add(chkInpEnable);
			this.Controls.Add(Frame4);
			this.Controls.Add(Frame1);
			this.Controls.Add(Frame2);
			this.Controls.Add(txtStatus);
			this.Controls.Add(Frame3);
			this.Controls.Add(btnStart);
			this.Controls.Add(btnStop);
			this.Controls.Add(btnHome);
			this.Controls.Add(btnEmgStop);
			this.Controls.Add(trbAccRatio);
			this.Controls.Add(trbVelRatio);
			this.Controls.Add(Label35);
			this.Controls.Add(Label36);
			this.Frame4.Controls.Add(txtAccSpeed);
			this.Frame4.Controls.Add(txtWorkSpeed);
			this.Frame4.Controls.Add(cmbSpeedMode);
			this.Frame4.Controls.Add(Label13);
			this.Frame4.Controls.Add(Label9);
			this.Frame4.Controls.Add(Label8);
			this.Frame1.Controls.Add(txtTaktTime);
			this.Frame1.Controls.Add(chkServoOnX);
			this.Frame1.Controls.Add(btnResetPos);
			this.Frame1.Controls.Add(Label15);
			this.Frame1.Controls.Add(Label14);
			this.Frame1.Controls.Add(Label4);
			this.Frame1.Controls.Add(Label2);
			this.Frame1.Controls.Add(Label1);
			this.Frame1.Controls.Add(Label3);
			this.Frame1.Controls.Add(lblXPosCmd);
			this.Frame1.Controls.Add(Label6);
			this.Frame1.Controls.Add(Label7);
			this.Frame1.Controls.Add(lblXPosFeed);
			this.Frame1.Controls.Add(Label10);
			this.Frame1.Controls.Add(Label11);
			this.Frame1.Controls.Add(Label12);
			this.Frame1.Controls.Add(lblXSpeedCmd);
			this.Frame1.Controls.Add(lblXSpeedFeed);
			this.Frame1.Controls.Add(Label17);
			this.Frame1.Controls.Add(Label18);
			this.Frame1.Controls.Add(Label19);
			this.Frame1.Controls.Add(lblMotStatesX);
			this.Frame2.Controls.Add(btnDistance);
			this.Frame2.Controls.Add(txtDistance);
			this.Frame2.Controls.Add(cmbAlmLogicX);
			this.Frame2.Controls.Add(cmbLimitLogicX);
			this.Frame2.Controls.Add(cmbCmdOutModeX);
			this.Frame2.Controls.Add(cmbFeedInModeX);
			this.Frame2.Controls.Add(txtThreadIntv);
			this.Frame2.Controls.Add(btnIntvApply);
			this.Frame2.Controls.Add(Label20);
			this.Frame2.Controls.Add(Label16);
			this.Frame2.Controls.Add(Label5);
			this.Frame2.Controls.Add(Label25);
			this.Frame2.Controls.Add(Label27);
			this.Frame2.Controls.Add(Label28);
			this.Frame2.Controls.Add(Label29);
			this.Frame2.Controls.Add(Label30);
			this.Frame2.Controls.Add(Label31);
			this.Frame2.Controls.Add(Label32);
			this.Frame3.Controls.Add(_chkMachineX_0);
			this.Frame3.Controls.Add(_chkMachineX_1);
			this.Frame3.Controls.Add(_chkMachineX_2);
			this.Frame3.Controls.Add(_chkMachineX_3);
			this.Frame3.Controls.Add(_chkMachineX_4);
			this.Frame3.Controls.Add(_chkMachineX_5);
			this.Frame3.Controls.Add(Label33);
			this.chkMachineX.SetIndex(_chkMachineX_0, Convert.ToInt16(0));
			this.chkMachineX.SetIndex(_chkMachineX_1, Convert.ToInt16(1));
			this.chkMachineX.SetIndex(_chkMachineX_2, Convert.ToInt16(2));
			this.chkMachineX.SetIndex(_chkMachineX_3, Convert.ToInt16(3));
			this.chkMachineX.SetIndex(_chkMachineX_4, Convert.ToInt16(4));
			this.chkMachineX.SetIndex(_chkMachineX_5, Convert.ToInt16(5));
			((System.ComponentModel.ISupportInitialize)this.chkMachineX).EndInit();
			((System.ComponentModel.ISupportInitialize)this.trbVelRatio).EndInit();
			((System.ComponentModel.ISupportInitialize)this.trbAccRatio).EndInit();
			this.Frame4.ResumeLayout(false);
			this.Frame1.ResumeLayout(false);
			this.Frame2.ResumeLayout(false);
			this.Frame3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// The setter detaches CheckStateChanged from the previous box before storing the new one,
		/// so the handler stays on exactly one control. Assigning null only detaches.
		/// </summary>
		public virtual CheckBox chkInpEnable
		{
			get
			{
				return _chkInpEnable;
			}
			set
			{
				if (_chkInpEnable != null)
				{
					_chkInpEnable.CheckStateChanged -= chkInpEnable_CheckStateChanged;
				}
				_chkInpEnable = value;
				if (_chkInpEnable != null)
				{
					_chkInpEnable.CheckStateChanged += chkInpEnable_CheckStateChanged;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("chkInpEnable")]
		private CheckBox _chkInpEnable;
		public virtual TextBox txtAccSpeed
		{
			get
			{
				return _txtAccSpeed;
			}
			set
			{
				_txtAccSpeed = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("txtAccSpeed")]
		private TextBox _txtAccSpeed;
		public virtual TextBox txtWorkSpeed
		{
			get
			{
				return _txtWorkSpeed;
			}
			set
			{
				_txtWorkSpeed = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("txtWorkSpeed")]
		private TextBox _txtWorkSpeed;
		public virtual ComboBox cmbSpeedMode
		{
			get
			{
				return _cmbSpeedMode;
			}
			set
			{
				_cmbSpeedMode = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("cmbSpeedMode")]
		private ComboBox _cmbSpeedMode;
		public virtual Label Label13
		{
			get
			{
				return _Label13;
			}
			set
			{
				_Label13 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label13")]
		private Label _Label13;
		public virtual Label Label9
		{
			get
			{
				return _Label9;
			}
			set
			{
				_Label9 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label9")]
		private Label _Label9;
		public virtual Label Label8
		{
			get
			{
				return _Label8;
			}
			set
			{
				_Label8 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label8")]
		private Label _Label8;
		public virtual GroupBox Frame4
		{
			get
			{
				return _Frame4;
			}
			set
			{
				_Frame4 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Frame4")]
		private GroupBox _Frame4;
		/// <summary>
		/// The assignment in InitializeComponent is what attaches Timer2_Tick, so the move loop
		/// starts ticking as soon as the designer code sets Enabled.
		/// </summary>
		public virtual Timer Timer2
		{
			get
			{
				return _Timer2;
			}
			set
			{
				if (_Timer2 != null)
				{
					_Timer2.Tick -= Timer2_Tick;
				}
				_Timer2 = value;
				if (_Timer2 != null)
				{
					_Timer2.Tick += Timer2_Tick;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Timer2")]
		private Timer _Timer2;
		/// <summary>
		/// Attaches Timer1_Tick, the status poller, in the same way as Timer2.
		/// </summary>
		public virtual Timer Timer1
		{
			get
			{
				return _Timer1;
			}
			set
			{
				if (_Timer1 != null)
				{
					_Timer1.Tick -= Timer1_Tick;
				}
				_Timer1 = value;
				if (_Timer1 != null)
				{
					_Timer1.Tick += Timer1_Tick;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Timer1")]
		private Timer _Timer1;
		public virtual TextBox txtTaktTime
		{
			get
			{
				return _txtTaktTime;
			}
			set
			{
				_txtTaktTime = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("txtTaktTime")]
		private TextBox _txtTaktTime;
		public virtual CheckBox chkServoOnX
		{
			get
			{
				return _chkServoOnX;
			}
			set
			{
				if (_chkServoOnX != null)
				{
					_chkServoOnX.CheckStateChanged -= chkServoOnX_CheckStateChanged;
				}
				_chkServoOnX = value;
				if (_chkServoOnX != null)
				{
					_chkServoOnX.CheckStateChanged += chkServoOnX_CheckStateChanged;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("chkServoOnX")]
		private CheckBox _chkServoOnX;
		public virtual Button btnResetPos
		{
			get
			{
				return _btnResetPos;
			}
			set
			{
				if (_btnResetPos != null)
				{
					_btnResetPos.Click -= btnResetPos_Click;
				}
				_btnResetPos = value;
				if (_btnResetPos != null)
				{
					_btnResetPos.Click += btnResetPos_Click;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("btnResetPos")]
		private Button _btnResetPos;
		public virtual Label Label15
		{
			get
			{
				return _Label15;
			}
			set
			{
				_Label15 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label15")]
		private Label _Label15;
		public virtual Label Label14
		{
			get
			{
				return _Label14;
			}
			set
			{
				_Label14 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label14")]
		private Label _Label14;
		public virtual Label Label4
		{
			get
			{
				return _Label4;
			}
			set
			{
				_Label4 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label4")]
		private Label _Label4;
		public virtual Label Label2
		{
			get
			{
				return _Label2;
			}
			set
			{
				_Label2 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
		private Label _Label2;
		public virtual Label Label1
		{
			get
			{
				return _Label1;
			}
			set
			{
				_Label1 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
		private Label _Label1;
		public virtual Label Label3
		{
			get
			{
				return _Label3;
			}
			set
			{
				_Label3 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label3")]
		private Label _Label3;
		public virtual Label lblXPosCmd
		{
			get
			{
				return _lblXPosCmd;
			}
			set
			{
				_lblXPosCmd = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("lblXPosCmd")]
		private Label _lblXPosCmd;
		public virtual Label Label6
		{
			get
			{
				return _Label6;
			}
			set
			{
				_Label6 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label6")]
		private Label _Label6;
		public virtual Label Label7
		{
			get
			{
				return _Label7;
			}
			set
			{
				_Label7 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label7")]
		private Label _Label7;
		public virtual Label lblXPosFeed
		{
			get
			{
				return _lblXPosFeed;
			}
			set
			{
				_lblXPosFeed = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("lblXPosFeed")]
		private Label _lblXPosFeed;
		public virtual Label Label10
		{
			get
			{
				return _Label10;
			}
			set
			{
				_Label10 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label10")]
		private Label _Label10;
		public virtual Label Label11
		{
			get
			{
				return _Label11;
			}
			set
			{
				_Label11 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label11")]
		private Label _Label11;
		public virtual Label Label12
		{
			get
			{
				return _Label12;
			}
			set
			{
				_Label12 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label12")]
		private Label _Label12;
		public virtual Label lblXSpeedCmd
		{
			get
			{
				return _lblXSpeedCmd;
			}
			set
			{
				_lblXSpeedCmd = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("lblXSpeedCmd")]
		private Label _lblXSpeedCmd;
		public virtual Label lblXSpeedFeed
		{
			get
			{
				return _lblXSpeedFeed;
			}
			set
			{
				_lblXSpeedFeed = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("lblXSpeedFeed")]
		private Label _lblXSpeedFeed;
		public virtual Label Label17
		{
			get
			{
				return _Label17;
			}
			set
			{
				_Label17 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label17")]
		private Label _Label17;
		public virtual Label Label18
		{
			get
			{
				return _Label18;
			}
			set
			{
				_Label18 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label18")]
		private Label _Label18;
		public virtual Label Label19
		{
			get
			{
				return _Label19;
			}
			set
			{
				_Label19 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label19")]
		private Label _Label19;
		public virtual Label lblMotStatesX
		{
			get
			{
				return _lblMotStatesX;
			}
			set
			{
				_lblMotStatesX = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("lblMotStatesX")]
		private Label _lblMotStatesX;
		public virtual GroupBox Frame1
		{
			get
			{
				return _Frame1;
			}
			set
			{
				_Frame1 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Frame1")]
		private GroupBox _Frame1;
		public virtual Button btnDistance
		{
			get
			{
				return _btnDistance;
			}
			set
			{
				_btnDistance = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("btnDistance")]
		private Button _btnDistance;
		public virtual TextBox txtDistance
		{
			get
			{
				return _txtDistance;
			}
			set
			{
				_txtDistance = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("txtDistance")]
		private TextBox _txtDistance;
		/// <summary>
		/// Any selection change, including the index that Load sets, reaches the device through the
		/// handler hooked here.
		/// </summary>
		public virtual ComboBox cmbAlmLogicX
		{
			get
			{
				return _cmbAlmLogicX;
			}
			set
			{
				if (_cmbAlmLogicX != null)
				{
					_cmbAlmLogicX.SelectedIndexChanged -= cmbAlmLogicX_SelectedIndexChanged;
				}
				_cmbAlmLogicX = value;
				if (_cmbAlmLogicX != null)
				{
					_cmbAlmLogicX.SelectedIndexChanged += cmbAlmLogicX_SelectedIndexChanged;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("cmbAlmLogicX")]
		private ComboBox _cmbAlmLogicX;
		public virtual ComboBox cmbLimitLogicX
		{
			get
			{
				return _cmbLimitLogicX;
			}
			set
			{
				if (_cmbLimitLogicX != null)
				{
					_cmbLimitLogicX.SelectedIndexChanged -= cmbLimitLogicX_SelectedIndexChanged;
				}
				_cmbLimitLogicX = value;
				if (_cmbLimitLogicX != null)
				{
					_cmbLimitLogicX.SelectedIndexChanged += cmbLimitLogicX_SelectedIndexChanged;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("cmbLimitLogicX")]
		private ComboBox _cmbLimitLogicX;
		public virtual ComboBox cmbCmdOutModeX
		{
			get
			{
				return _cmbCmdOutModeX;
			}
			set
			{
				if (_cmbCmdOutModeX != null)
				{
					_cmbCmdOutModeX.SelectedIndexChanged -= cmbCmdOutModeX_SelectedIndexChanged;
				}
				_cmbCmdOutModeX = value;
				if (_cmbCmdOutModeX != null)
				{
					_cmbCmdOutModeX.SelectedIndexChanged += cmbCmdOutModeX_SelectedIndexChanged;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("cmbCmdOutModeX")]
		private ComboBox _cmbCmdOutModeX;
		public virtual ComboBox cmbFeedInModeX
		{
			get
			{
				return _cmbFeedInModeX;
			}
			set
			{
				if (_cmbFeedInModeX != null)
				{
					_cmbFeedInModeX.SelectedIndexChanged -= cmbFeedInModeX_SelectedIndexChanged;
				}
				_cmbFeedInModeX = value;
				if (_cmbFeedInModeX != null)
				{
					_cmbFeedInModeX.SelectedIndexChanged += cmbFeedInModeX_SelectedIndexChanged;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("cmbFeedInModeX")]
		private ComboBox _cmbFeedInModeX;
		public virtual TextBox txtThreadIntv
		{
			get
			{
				return _txtThreadIntv;
			}
			set
			{
				_txtThreadIntv = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("txtThreadIntv")]
		private TextBox _txtThreadIntv;
		public virtual Button btnIntvApply
		{
			get
			{
				return _btnIntvApply;
			}
			set
			{
				if (_btnIntvApply != null)
				{
					_btnIntvApply.Click -= btnIntvApply_Click;
				}
				_btnIntvApply = value;
				if (_btnIntvApply != null)
				{
					_btnIntvApply.Click += btnIntvApply_Click;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("btnIntvApply")]
		private Button _btnIntvApply;
		public virtual Label Label20
		{
			get
			{
				return _Label20;
			}
			set
			{
				_Label20 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label20")]
		private Label _Label20;
		public virtual Label Label16
		{
			get
			{
				return _Label16;
			}
			set
			{
				_Label16 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label16")]
		private Label _Label16;
		public virtual Label Label5
		{
			get
			{
				return _Label5;
			}
			set
			{
				_Label5 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label5")]
		private Label _Label5;
		public virtual Label Label25
		{
			get
			{
				return _Label25;
			}
			set
			{
				_Label25 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label25")]
		private Label _Label25;
		public virtual Label Label27
		{
			get
			{
				return _Label27;
			}
			set
			{
				_Label27 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label27")]
		private Label _Label27;
		public virtual Label Label28
		{
			get
			{
				return _Label28;
			}
			set
			{
				_Label28 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label28")]
		private Label _Label28;
		public virtual Label Label29
		{
			get
			{
				return _Label29;
			}
			set
			{
				_Label29 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label29")]
		private Label _Label29;
		public virtual Label Label30
		{
			get
			{
				return _Label30;
			}
			set
			{
				_Label30 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label30")]
		private Label _Label30;
		public virtual Label Label31
		{
			get
			{
				return _Label31;
			}
			set
			{
				_Label31 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label31")]
		private Label _Label31;
		public virtual Label Label32
		{
			get
			{
				return _Label32;
			}
			set
			{
				_Label32 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label32")]
		private Label _Label32;
		public virtual GroupBox Frame2
		{
			get
			{
				return _Frame2;
			}
			set
			{
				_Frame2 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Frame2")]
		private GroupBox _Frame2;
		public virtual TextBox txtStatus
		{
			get
			{
				return _txtStatus;
			}
			set
			{
				_txtStatus = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("txtStatus")]
		private TextBox _txtStatus;
		public virtual CheckBox _chkMachineX_0
		{
			get
			{
				return __chkMachineX_0;
			}
			set
			{
				__chkMachineX_0 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("_chkMachineX_0")]
		private CheckBox __chkMachineX_0;
		public virtual CheckBox _chkMachineX_1
		{
			get
			{
				return __chkMachineX_1;
			}
			set
			{
				__chkMachineX_1 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("_chkMachineX_1")]
		private CheckBox __chkMachineX_1;
		public virtual CheckBox _chkMachineX_2
		{
			get
			{
				return __chkMachineX_2;
			}
			set
			{
				__chkMachineX_2 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("_chkMachineX_2")]
		private CheckBox __chkMachineX_2;
		public virtual CheckBox _chkMachineX_3
		{
			get
			{
				return __chkMachineX_3;
			}
			set
			{
				__chkMachineX_3 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("_chkMachineX_3")]
		private CheckBox __chkMachineX_3;
		public virtual CheckBox _chkMachineX_4
		{
			get
			{
				return __chkMachineX_4;
			}
			set
			{
				__chkMachineX_4 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("_chkMachineX_4")]
		private CheckBox __chkMachineX_4;
		public virtual CheckBox _chkMachineX_5
		{
			get
			{
				return __chkMachineX_5;
			}
			set
			{
				__chkMachineX_5 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("_chkMachineX_5")]
		private CheckBox __chkMachineX_5;
		public virtual Label Label33
		{
			get
			{
				return _Label33;
			}
			set
			{
				_Label33 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label33")]
		private Label _Label33;
		public virtual GroupBox Frame3
		{
			get
			{
				return _Frame3;
			}
			set
			{
				_Frame3 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Frame3")]
		private GroupBox _Frame3;
		/// <summary>
		/// Click wiring for the button that opens Timer2's gate; Stop and E-Stop re-enable it.
		/// </summary>
		public virtual Button btnStart
		{
			get
			{
				return _btnStart;
			}
			set
			{
				if (_btnStart != null)
				{
					_btnStart.Click -= btnStart_Click;
				}
				_btnStart = value;
				if (_btnStart != null)
				{
					_btnStart.Click += btnStart_Click;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("btnStart")]
		private Button _btnStart;
		public virtual Button btnStop
		{
			get
			{
				return _btnStop;
			}
			set
			{
				if (_btnStop != null)
				{
					_btnStop.Click -= btnStop_Click;
				}
				_btnStop = value;
				if (_btnStop != null)
				{
					_btnStop.Click += btnStop_Click;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("btnStop")]
		private Button _btnStop;
		public virtual Button btnHome
		{
			get
			{
				return _btnHome;
			}
			set
			{
				if (_btnHome != null)
				{
					_btnHome.Click -= btnHome_Click;
				}
				_btnHome = value;
				if (_btnHome != null)
				{
					_btnHome.Click += btnHome_Click;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("btnHome")]
		private Button _btnHome;
		public virtual Button btnEmgStop
		{
			get
			{
				return _btnEmgStop;
			}
			set
			{
				if (_btnEmgStop != null)
				{
					_btnEmgStop.Click -= btnEmgStop_Click;
				}
				_btnEmgStop = value;
				if (_btnEmgStop != null)
				{
					_btnEmgStop.Click += btnEmgStop_Click;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("btnEmgStop")]
		private Button _btnEmgStop;
		/// <summary>
		/// Scroll hooks trbAccRatio_Scroll. Timer1 also reads Value on every tick, so the
		/// multiplier follows the slider even without a Scroll event.
		/// </summary>
		public virtual Axmscomctl.AxSlider trbAccRatio
		{
			get
			{
				return _trbAccRatio;
			}
			set
			{
				if (_trbAccRatio != null)
				{
					_trbAccRatio.Scroll -= trbAccRatio_Scroll;
				}
				_trbAccRatio = value;
				if (_trbAccRatio != null)
				{
					_trbAccRatio.Scroll += trbAccRatio_Scroll;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("trbAccRatio")]
		private Axmscomctl.AxSlider _trbAccRatio;
		public virtual Axmscomctl.AxSlider trbVelRatio
		{
			get
			{
				return _trbVelRatio;
			}
			set
			{
				if (_trbVelRatio != null)
				{
					_trbVelRatio.Scroll -= trbVelRatio_Scroll;
				}
				_trbVelRatio = value;
				if (_trbVelRatio != null)
				{
					_trbVelRatio.Scroll += trbVelRatio_Scroll;
				}
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("trbVelRatio")]
		private Axmscomctl.AxSlider _trbVelRatio;
		public virtual Label Label35
		{
			get
			{
				return _Label35;
			}
			set
			{
				_Label35 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label35")]
		private Label _Label35;
		public virtual Label Label36
		{
			get
			{
				return _Label36;
			}
			set
			{
				_Label36 = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("Label36")]
		private Label _Label36;
		/// <summary>
		/// Indexed view over the six Machine I/O boxes. InitializeComponent maps _chkMachineX_0 to
		/// _chkMachineX_5 onto indexes 0 to 5, which Timer1 uses.
		/// </summary>
		public virtual Microsoft.VisualBasic.Compatibility.VB6.CheckBoxArray chkMachineX
		{
			get
			{
				return _chkMachineX;
			}
			set
			{
				_chkMachineX = value;
			}
		}

		[System.Runtime.CompilerServices.AccessedThroughProperty("chkMachineX")]
		private Microsoft.VisualBasic.Compatibility.VB6.CheckBoxArray _chkMachineX;

		private const Int16 LM_MAP_IDX = 0;
		private const Int16 STATUS_BUF = 20;

		/// <summary>
		/// Filled with the axis count by cmmGnDeviceLoad in Load.
		/// </summary>
		public int g_nNumAxes;
		/// <summary>
		/// Gate for Timer2: false means start a move on the next tick. Timer2 sets it true once a
		/// move starts and back to false when cmmSxIsDone reports done, so moves repeat until Stop,
		/// E-Stop or closing set it true.
		/// </summary>
		public bool g_bListMotionThreadStop;
		/// <summary>
		/// Recomputed by Timer1 on every tick from the ALM, +EL and -EL bits; while it is true,
		/// Timer2 starts no move.
		/// </summary>
		public bool g_bCannotRunState;
		public int g_dwTaktTime;
		/// <summary>
		/// Milliseconds that Timer2 sleeps on the UI thread while the gate is open. Load sets it to
		/// 15, and btnIntvApply changes it.
		/// </summary>
		public int g_dwThreadInterval;
		/// <summary>
		/// Slider values from 1 to 10 that Timer2 multiplies into the work speed and the acc/dec
		/// value.
		/// </summary>
		public int g_nVelSpeedMultiply;
		public int g_nAccSpeedMultiply;
		/// <summary>
		/// The last numeric distance from txtDistance; g_nDir chooses its sign.
		/// </summary>
		public double g_fDist;
		/// <summary>
		/// 1 means the next move uses +g_fDist and 0 means -g_fDist. It flips at every start, and
		/// Load sets it to 1.
		/// </summary>
		public int g_nDir;
		/// <summary>
		/// True from the first move start until Stop, E-Stop or closing; while it is true, Timer2
		/// polls cmmSxIsDone on every tick.
		/// </summary>
		public bool g_bThreadWorking;
		/// <summary>
		/// Tick count taken just before the current move was commanded.
		/// </summary>
		private int g_dwStartTime;

		/// <summary>
		/// Start only opens the gate. It locks the I/O-logic and mode boxes plus Start and Home,
		/// and clears g_bListMotionThreadStop so the next Timer2 tick starts the first move.
		/// </summary>
		private void btnStart_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			cmbAlmLogicX.Enabled = false;
			cmbLimitLogicX.Enabled = false;
			cmbCmdOutModeX.Enabled = false;
			cmbFeedInModeX.Enabled = false;
			btnStart.Enabled = false;
			btnHome.Enabled = false;
			g_bListMotionThreadStop = false;
		}

		/// <summary>
		/// Each tick re-sends INP and the speed pattern, may start one move, and checks whether the
		/// running move has finished. Start and finish are seen on different ticks, so the shown
		/// time includes up to one timer interval of polling delay plus the Sleep.
		/// </summary>
		private void Timer2_Tick(System.Object eventSender, System.EventArgs eventArgs)
		{
			double dAccSpeed;
			object dSpeed;
			int i = default, dTime2 = default;
			// The index goes straight to the speed pattern as the mode: by item order 0 is
			// CONSTANT, 1 TRAPEZOIDAL and 2 S-CURVE. Load selects 2.
			int nSpeedMode = cmbSpeedMode.SelectedIndex;

			// A box that is not a number (e.g. cleared to type a new value) leaves the speed
			// pattern as it was.
			bool bSpeedText = Information.IsNumeric(txtWorkSpeed.Text) && Information.IsNumeric(txtAccSpeed.Text);
			// dSpeed is typed object, so the value is boxed here and converted back to double in
			// the speed-pattern call.
			dSpeed = bSpeedText ? Conversions.ToDouble(txtWorkSpeed.Text) : 0d;
			dAccSpeed = bSpeedText ? Conversions.ToDouble(txtAccSpeed.Text) : 0d;

			int hIoDev = 0;
			int nInAdd = 9;
			int lValue = default;
			object lInp = default;
			// Property 9 is the one chkInpEnable writes. On every tick, a value of 1 read back
			// here is written again from the checkbox, so INP stays as the box shows.
			Cmmsdk.cmmCfgGetMioProperty(hIoDev, nInAdd, ref lValue);
			lInp = lValue;
			// The boxed int is compared numerically with 1; any other value read back leaves the
			// property untouched.
			if (Operators.ConditionalCompareObjectEqual(lInp, 1, false))
			{
				// CheckState converts to 0 for Unchecked and 1 for Checked.
				Cmmsdk.cmmCfgSetMioProperty(0, 9, Convert.ToInt32(chkInpEnable.CheckState));
			}

			if (bSpeedText)
			{
				// Sent on every tick, whether or not the axis moves. For example, a work speed of
				// 100000 with the Vel slider at 3 gives 300000, and 1000000 with the Acc slider at
				// 2 puts 2000000 in both of the last two arguments.
				Cmmsdk.cmmCfgSetSpeedPattern(0, nSpeedMode, System.Convert.ToDouble(dSpeed) * g_nVelSpeedMultiply, dAccSpeed * g_nAccSpeedMultiply, dAccSpeed * g_nAccSpeedMultiply);
			}

			if ((g_bListMotionThreadStop == false))
			{
				// While an alarm or limit is active, the gate stays open and no move starts. The
				// first tick after Timer1 sees the signal clear starts the move.
				if ((g_bCannotRunState == false))
				{
					// A distance box that is not a number keeps the last distance.
					if (Information.IsNumeric(txtDistance.Text))
					{
						g_fDist = Conversions.ToDouble(txtDistance.Text);
					}

					// The commanded value alternates in sign: with a distance of 1000 the sequence
					// is +1000, -1000, +1000 and so on. The start tick is read before
					// cmmSxMoveStart, so the command call itself counts toward the measured time.
					if (g_nDir == 1)
					{
						g_dwStartTime = GetTickCount();
						Cmmsdk.cmmSxMoveStart(0, g_fDist);
						g_nDir = 0;
						dTime2 = GetTickCount();
					}
					else
					{
						g_dwStartTime = GetTickCount();
						Cmmsdk.cmmSxMoveStart(0, g_fDist * -1);
						g_nDir = 1;
						dTime2 = GetTickCount();
					}
					
					// Setting both flags hands later ticks over to the completion check below. No
					// further move starts until that check reopens the gate.
					g_bThreadWorking = true;
					g_bListMotionThreadStop = true;
				}
				// A Windows Forms timer ticks on the UI thread, so the form stops responding for
				// this many milliseconds. This runs on every tick while the gate is open,
				// including ticks where an alarm blocked the start.
				Sleep(g_dwThreadInterval);
			}

			if (g_bThreadWorking == true)
			{
				// cmmSxIsDone sets i, and 1 is taken as done. g_bThreadWorking stays true
				// afterwards, so polling continues between moves.
				Cmmsdk.cmmSxIsDone(0, ref i);
				if (i == 1)
				{
					dTime2 = GetTickCount();
					// The shown value is the TickCount difference in milliseconds, and Str adds a
					// leading space when it is non-negative. Reopening the gate makes the next
					// tick start the move in the other direction.
					txtTaktTime.Text = Conversion.Str(dTime2 - g_dwStartTime);
					g_bListMotionThreadStop = false;
					
				}
			}
		}

		/// <summary>
		/// Undoes btnStart's locking and ends list motion and the axis move. It then closes the
		/// gate and stops completion polling, so Timer2 starts nothing until Start is pressed
		/// again. Timer1 replaces the multipliers reset to 1 here with the slider values on its
		/// next tick.
		/// </summary>
		private void btnStop_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			cmbAlmLogicX.Enabled = true;
			cmbLimitLogicX.Enabled = true;
			cmbCmdOutModeX.Enabled = true;
			cmbFeedInModeX.Enabled = true;
			btnStart.Enabled = true;
			btnHome.Enabled = true;
			// cmmLmxEnd comes before the axis stop, the same order used by E-Stop and on close.
			Cmmsdk.cmmLmxEnd(0);
			Cmmsdk.cmmSxStop(0, 0, 0);
			g_bListMotionThreadStop = true;
			g_bThreadWorking = false;
			g_nVelSpeedMultiply = 1;
			g_nAccSpeedMultiply = 1;
		}

		/// <summary>
		/// Sends fixed homing settings and then starts homing. It leaves the gate and flags alone,
		/// and btnStart disables this button while moves repeat.
		/// </summary>
		private void btnHome_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			Cmmsdk.cmmHomeSetConfig(0, 1, 0, 1000, 0);
			Cmmsdk.cmmHomeSetSpeedPattern(0, 1, 500, 500, 500, 250);
			Cmmsdk.cmmHomeMoveStart(0, 0);
		}

		/// <summary>
		/// Same sequence as Stop, except that the axis is halted with cmmSxStopEmg instead of
		/// cmmSxStop.
		/// </summary>
		private void btnEmgStop_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			cmbAlmLogicX.Enabled = true;
			cmbLimitLogicX.Enabled = true;
			cmbCmdOutModeX.Enabled = true;
			cmbFeedInModeX.Enabled = true;
			btnStart.Enabled = true;
			btnHome.Enabled = true;
			Cmmsdk.cmmLmxEnd(0);
			Cmmsdk.cmmSxStopEmg(0);
			g_bListMotionThreadStop = true;
			g_bThreadWorking = false;
			g_nVelSpeedMultiply = 1;
			g_nAccSpeedMultiply = 1;
		}

		/// <summary>
		/// Only this handler copies the box into g_dwThreadInterval; the new value takes effect at
		/// Timer2's next Sleep.
		/// </summary>
		private void btnIntvApply_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int interval;
			string intervalText = txtThreadIntv.Text;
			// Empty or non-numeric text falls back to 100 ms.
			if (!Information.IsNumeric(intervalText))
			{
				// This fallback differs from the starting value of 15 set in Load and
				// InitMotionDevices.
				interval = 100;
			}
			else
			{
				// The text is read as a double and rounded to an integer. Str adds a leading
				// space, which ToInteger accepts. For example, "15.6" becomes 16.
				interval = Conversions.ToInteger(Conversion.Str(Conversions.ToDouble(intervalText)));
			}

			g_dwThreadInterval = interval;
		}

		/// <summary>
		/// Zeroes counters 0 and 1 without moving the axis. These are the two counters that Timer1
		/// shows as the command and feedback counts.
		/// </summary>
		private void btnResetPos_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			Cmmsdk.cmmStSetPosition(0, 0, 0);
			Cmmsdk.cmmStSetPosition(0, 1, 0);

		}

		/// <summary>
		/// Writes MIO property 9 from the box; Timer2 also rewrites it on every tick in which the
		/// device reports 1. ThreeState is not set, so clicks only toggle between 0 and 1.
		/// </summary>
		private void chkInpEnable_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			Cmmsdk.cmmCfgSetMioProperty(0, 9, Convert.ToInt32(chkInpEnable.CheckState));
		}

		/// <summary>
		/// Servo on with 1 (Checked) and off with 0 (Unchecked).
		/// </summary>
		private void chkServoOnX_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			Cmmsdk.cmmGnSetServoOn(0, Convert.ToInt32(chkServoOnX.CheckState));
		}

		/// <summary>
		/// Index 0, "Normal Open[A]", or 1, "Normal Close[B]", goes to MIO property 0.
		/// </summary>
		private void cmbAlmLogicX_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			int alarmType = cmbAlmLogicX.SelectedIndex;
			Cmmsdk.cmmCfgSetMioProperty(0, 0, alarmType);
		}

		/// <summary>
		/// The items' leading numbers match their indexes 0 to 9, so the index sent is the mode the
		/// item names; Load selects 4.
		/// </summary>
		private void cmbCmdOutModeX_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			int sel = cmbCmdOutModeX.SelectedIndex;
			int nOutMode = sel;

			Cmmsdk.cmmCfgSetOutMode(0, nOutMode);
		}

		/// <summary>
		/// Indexes 0 to 4 are sent as the input mode, with 0 as the last argument each time.
		/// </summary>
		private void cmbFeedInModeX_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			int sel = cmbFeedInModeX.SelectedIndex;
			int nInMode = sel;

			Cmmsdk.cmmCfgSetInMode(0, nInMode, 0);
		}

		/// <summary>
		/// The same A/B choice as the alarm box, written to MIO property 4.
		/// </summary>
		private void cmbLimitLogicX_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			int limitType = cmbLimitLogicX.SelectedIndex;
			Cmmsdk.cmmCfgSetMioProperty(0, 4, limitType);
		}

		/// <summary>
		/// Ends the application if the device cannot be loaded, then sets the shared state, copies
		/// the slider values, sets the speed range and selects the defaults. Each SelectedIndex
		/// assignment fires its handler, so settings reach the device in the order written here.
		/// </summary>
		private void frmCalcTaktTime_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			int nReturn, lInfor = default;

			//Device Setting
			nReturn = Cmmsdk.cmmGnDeviceLoad(-1, ref g_nNumAxes);
			if (nReturn != 0)
			{
				Interaction.MsgBox("cmmGnDeviceLoad has been failed", (Microsoft.VisualBasic.MsgBoxStyle)((int)Microsoft.VisualBasic.MsgBoxStyle.OkOnly + (int)Microsoft.VisualBasic.Constants.vbOKOnly), null);
				// EndApp ends the application, so nothing below runs after a failed load.
				ProjectData.EndApp();
			}
			Cmmsdk.cmmGnDeviceIsLoaded(ref lInfor);
			if (lInfor != 1)
			{
				Interaction.MsgBox("디바이스 로드를 실패하였습니다", (Microsoft.VisualBasic.MsgBoxStyle)((int)Microsoft.VisualBasic.MsgBoxStyle.OkOnly + (int)Microsoft.VisualBasic.Constants.vbOKOnly), null);
				ProjectData.EndApp();
			}
			// The gate starts closed, so no move runs until Start is pressed, and the first move
			// goes in the + direction.
			g_bListMotionThreadStop = true;
			g_nDir = 1;
			g_bThreadWorking = false;
			g_nVelSpeedMultiply = 1;
			g_nAccSpeedMultiply = 1;
			g_dwThreadInterval = 15;
			g_dwTaktTime = 0;
			// Calling the Scroll handlers directly copies the current slider positions into the
			// multipliers without waiting for a Scroll event.
			trbVelRatio_Scroll(trbVelRatio, new System.EventArgs());
			trbAccRatio_Scroll(trbAccRatio, new System.EventArgs());
			InitMotionDevices();

			cmbAlmLogicX.SelectedIndex = 0;
			cmbLimitLogicX.SelectedIndex = 0;
			cmbCmdOutModeX.SelectedIndex = 4;
			cmbFeedInModeX.SelectedIndex = 0;
			// cmbSpeedMode has no change handler; Timer2 reads its index on every tick instead.
			cmbSpeedMode.SelectedIndex = 2;
			txtWorkSpeed.Text = "100000";
			// Replaces the designer's 100000 in the Acc / Dec box.
			txtAccSpeed.Text = "1000000";
			chkInpEnable.CheckState = CheckState.Checked;
			// The designer already checks this box, so assigning Checked raises no
			// CheckStateChanged. The direct call makes sure property 9 is written once at start.
			chkInpEnable_CheckStateChanged(chkInpEnable, new System.EventArgs());
			txtDistance.Text = "1000";
		}

		/// <summary>
		/// Sets the speed range and resets the interval box to 15 to match g_dwThreadInterval. It
		/// returns null, and Load ignores the result.
		/// </summary>
		public System.Object InitMotionDevices()
		{
			Cmmsdk.cmmCfgSetSpeedRange(0, 6553500d);
			txtThreadIntv.Text = "15";

			return default;
		}

		/// <summary>
		/// Polls the device every 10 ms on the UI thread. It copies the slider multipliers, decodes
		/// six I/O bits into the Machine I/O boxes, recomputes g_bCannotRunState, and shows the
		/// motion-state text, counts and speeds.
		/// </summary>
		private void Timer1_Tick(System.Object eventSender, System.EventArgs eventArgs)
		{
			object dCmdPos = default;
			int dFeedPos = default;
			double dCmdSpeed = default, dFeedSpeed = default;
			int i;
			object lData = default, lInp = default;
			int nStatus = default;
			int nValue;
			// 129 bytes, because the string call is given 128 as its last argument and the loop
			// below scans indexes 0 to 128.
			byte[] szStatus = new byte[129];

			g_nVelSpeedMultiply = trbVelRatio.Value;
			g_nAccSpeedMultiply = trbAccRatio.Value;

			string tmpStr = "";

			// lInp starts as null, which Convert.ToInt32 turns into 0 before the status read fills
			// nValue.
			nValue = Convert.ToInt32(lInp);
			Cmmsdk.cmmStReadMioStatuses(0, ref nValue);
			lInp = nValue;
			// An alarm or a limit (ALM, +EL, -EL) sets g_bCannotRunState below. Timer2 reads it
			// before starting a move.
			g_bCannotRunState = false;

			nValue = Convert.ToInt32(lData);
			// Each bit is taken by shifting the status word and masking with 1, so each box gets 0
			// (Unchecked) or 1 (Checked). Shifts of -5, -1, -2, -3, 0 and -4 feed DIR, ALM, +EL,
			// -EL, RDY and ORG in box order.
			Cmmsdk.cmmGnBitShift(Convert.ToInt32(lInp), -5, ref nValue);
			lData = nValue;
			lData = Operators.AndObject(lData, 1);
			chkMachineX[0].CheckState = (CheckState)(Convert.ToInt32(lData));
			

			nValue = Convert.ToInt32(lData);
			Cmmsdk.cmmGnBitShift(Convert.ToInt32(lInp), -1, ref nValue);
			lData = nValue;
			lData = Operators.AndObject(lData, 1);
			chkMachineX[1].CheckState = (CheckState)(Convert.ToInt32(lData));
			// Only boxes 1 to 3 (ALM, +EL, -EL) feed g_bCannotRunState; DIR, RDY and ORG are only
			// shown.
			g_bCannotRunState |= Convert.ToBoolean(lData);

			nValue = Convert.ToInt32(lData);
			Cmmsdk.cmmGnBitShift(Convert.ToInt32(lInp), -2, ref nValue);
			lData = nValue;
			lData = Operators.AndObject(lData, 1);
			chkMachineX[2].CheckState = (CheckState)(Convert.ToInt32(lData));
			g_bCannotRunState |= Convert.ToBoolean(lData);

			nValue = Convert.ToInt32(lData);
			Cmmsdk.cmmGnBitShift(Convert.ToInt32(lInp), -3, ref nValue);
			lData = nValue;
			lData = Operators.AndObject(lData, 1);
			chkMachineX[3].CheckState = (CheckState)(Convert.ToInt32(lData));
			g_bCannotRunState |= Convert.ToBoolean(lData);

			nValue = Convert.ToInt32(lData);
			Cmmsdk.cmmGnBitShift(Convert.ToInt32(lInp), 0, ref nValue);
			lData = nValue;
			lData = Operators.AndObject(lData, 1);
			chkMachineX[4].CheckState = (CheckState)(Convert.ToInt32(lData));

			nValue = Convert.ToInt32(lData);
			Cmmsdk.cmmGnBitShift(Convert.ToInt32(lInp), -4, ref nValue);
			lData = nValue;
			lData = Operators.AndObject(lData, 1);
			chkMachineX[5].CheckState = (CheckState)(Convert.ToInt32(lData));

			if ((g_bCannotRunState == true))
			{
				txtStatus.Text = "Cannot Run List Motion. Check Servo Alarm or Limit Signal";
			}
			else
			{
				txtStatus.Text = "Ready";
			}
			Cmmsdk.cmmStReadMotionState(0, ref nStatus);
			Cmmsdk.cmmStGetMstString(nStatus, ref szStatus[0], 128);
			i = 0;
			// Every nonzero byte of all 129 is appended and zero bytes are skipped, so the scan
			// does not stop at the first zero.
			do
			{
				if (szStatus[i] != 0)
				{
					tmpStr = tmpStr + Conversions.ToString(Strings.Chr(szStatus[i]));
				}

				i = i + 1;
			}
			while (!(i > 128));
			lblMotStatesX.Text = tmpStr;
			nValue = Convert.ToInt32(dCmdPos);
			// Counter 0 is shown as the command count and counter 1 as the feedback count; speed
			// channels 0 and 1 follow the same split.
			Cmmsdk.cmmStGetCount(0, 0, ref nValue);
			dCmdPos = nValue;
			Cmmsdk.cmmStGetCount(0, 1, ref dFeedPos);
			Cmmsdk.cmmStGetSpeed(0, 0, ref dCmdSpeed);
			Cmmsdk.cmmStGetSpeed(0, 1, ref dFeedSpeed);

			// Str gives non-negative values a leading space, which the right-aligned labels
			// display as is.
			lblXPosCmd.Text = Conversion.Str(dCmdPos);
			lblXPosFeed.Text = Conversion.Str(dFeedPos);
			lblXSpeedCmd.Text = Conversion.Str(dCmdSpeed);
			lblXSpeedFeed.Text = Conversion.Str(dFeedSpeed);
		}

		/// <summary>
		/// Also called directly from Load; Timer1 writes the same field from the slider on every
		/// tick.
		/// </summary>
		private void trbAccRatio_Scroll(System.Object eventSender, System.EventArgs eventArgs)
		{
			g_nAccSpeedMultiply = trbAccRatio.Value;
		}

		/// <summary>
		/// Also called directly from Load; Timer1 writes the same field from the slider on every
		/// tick.
		/// </summary>
		private void trbVelRatio_Scroll(System.Object eventSender, System.EventArgs eventArgs)
		{
			g_nVelSpeedMultiply = trbVelRatio.Value;
		}

		/// <summary>
		/// Halts the axis the same way as Stop, then unloads the device after the stop commands.
		/// </summary>
		private void frmCalcTaktTime_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
		{
			Cmmsdk.cmmLmxEnd(0);
			Cmmsdk.cmmSxStop(0, 0, 0);
			g_bListMotionThreadStop = true;
			g_bThreadWorking = false;
			g_nVelSpeedMultiply = 1;
			g_nAccSpeedMultiply = 1;
			Cmmsdk.cmmGnDeviceUnload();
		}
	}
}
