/*
 * Runs a motion controller through the Cmmsdk calls from a Windows form. On load it loads the
 * device, initialises it from a cme2 file in the system directory, turns servo on for each axis
 * and lists the axes as slave choices. The combo box index is used directly as the slave axis
 * number, and every handler asks cmmMsGetMasterAxis for the matching master axis. The jog buttons
 * move the master at the ratio held in g_fRatio, the register buttons bind or release the slave,
 * and the timer polls slave state and positions into the labels.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Compatibility.VB6;
using System;
using System.Windows.Forms;

namespace MasterSlave
{
	internal partial class frmMasterSlave : System.Windows.Forms.Form
	{


		/// <summary>
		/// Set first by cmmGnDeviceLoad and then replaced by the available-axis count; it bounds
		/// both the servo-on loop and the combo list.
		/// </summary>
		public int g_nNumAxes;
		/// <summary>
		/// The slider value as a percentage; it is only 0 until Load calls trbSpdRatio_Scroll,
		/// after which it starts at 50.
		/// </summary>
		public double g_fRatio;
		[STAThread]
		public static void Main()
		{
			System.Windows.Forms.Application.Run(My.MyProject.Forms.frmMasterSlave);
			
		}
        public frmMasterSlave()
		{
			FormClosed += frmMasterSlave_FormClosed;
			Load += frmMasterSlave_Load;
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		private void btnJogN_MouseDown(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
		{
			short Button = (short)((int)eventArgs.Button / 1048576);
			short Shift = (short) ((int)ModifierKeys / 65536);
			float X = (float) Support.PixelsToTwipsX((double) eventArgs.X);
			float Y = (float) Support.PixelsToTwipsY((double) eventArgs.Y);
			// Direction code 0 is used for the JOG (-) button and 1 for JOG (+); it is forwarded
			// unchanged to cmmSxVMoveStart.
			int nDirection = 0;
			this.FuncMasterSlaveMouseDown(ref nDirection);
		}
		
		private void btnJogP_MouseDown(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
		{
			short Button = (short) ((int)eventArgs.Button / 1048576);
			short Shift = (short)((int)ModifierKeys / 65536);
			float X = (float) Support.PixelsToTwipsX((double) eventArgs.X);
			float Y = (float) Support.PixelsToTwipsY((double) eventArgs.Y);
			int nDirection = 1;
			this.FuncMasterSlaveMouseDown(ref nDirection);
		}
		
		private void btnJogN_MouseUp(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
		{
			short Button = (short) ((int)eventArgs.Button / 1048576);
			short Shift = (short)((int)ModifierKeys / 65536);
			float X = (float) Support.PixelsToTwipsX((double) eventArgs.X);
			float Y = (float) Support.PixelsToTwipsY((double) eventArgs.Y);
			this.FuncMasterSlaveMouseUp();
		}
		
		private void btnJogP_MouseUp(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
		{
			short Button = (short) ((int)eventArgs.Button / 1048576);
			short Shift = (short)((int)ModifierKeys / 65536);
			float X = (float) Support.PixelsToTwipsX((double) eventArgs.X);
			float Y = (float) Support.PixelsToTwipsY((double) eventArgs.Y);
			this.FuncMasterSlaveMouseUp();
		}
		
		/// <summary>
		/// Jogs the master axis, not the slave, so a registered slave follows it. The speed ratio
		/// is set from g_fRatio before each move starts. A non-zero return from cmmSxVMoveStart
		/// shows the last SDK error. The method always returns null.
		/// </summary>
		private System.Object FuncMasterSlaveMouseDown(ref int nDirection)
		{
			System.Object functionReturnValue = null;
			object nAxis = null;
			int argAxis = cmbSlvAxis.SelectedIndex;
			int argnAxis = (int) (Microsoft.VisualBasic.Conversion.Val(nAxis));
			// The value written back through the ref argument is taken as the master axis for the
			// selected slave.
			Cmmsdk.cmmMsGetMasterAxis(argAxis, ref argnAxis);
			nAxis = argnAxis;
			Cmmsdk.cmmSxSetSpeedRatio((int) (Microsoft.VisualBasic.Conversion.Val(nAxis)), - 1, g_fRatio, 100, 100);
			if (Cmmsdk.cmmSxVMoveStart((int) (Microsoft.VisualBasic.Conversion.Val(nAxis)), nDirection) != 0)
				Cmmsdk.cmmErrShowLast(Handle.ToInt32());
			return functionReturnValue;
		}
		
		/// <summary>
		/// Either jog button's release stops the master axis, whichever direction was started.
		/// </summary>
		private System.Object FuncMasterSlaveMouseUp()
		{
			System.Object functionReturnValue = null;
			object nAxis = null;
			int argAxis = cmbSlvAxis.SelectedIndex;
			int argnAxis = (int) (Microsoft.VisualBasic.Conversion.Val(nAxis));
			Cmmsdk.cmmMsGetMasterAxis(argAxis, ref argnAxis);
			nAxis = argnAxis;
			Cmmsdk.cmmSxStop((int) (Microsoft.VisualBasic.Conversion.Val(nAxis)), 0, 0);
			return functionReturnValue;
		}
		
		
		private void btnRegSlave_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int nSlvAxis = cmbSlvAxis.SelectedIndex;
			double fSlvMaxSpeed = Conversions.ToDouble(txtSlvMaxSpeed.Text);
			int nSlvInverse = 0;
			object nMstAxis = null;
			int argAxis = cmbSlvAxis.SelectedIndex;
			int argnMstAxis = (int) (Microsoft.VisualBasic.Conversion.Val(nMstAxis));
			Cmmsdk.cmmMsGetMasterAxis(argAxis, ref argnMstAxis);
			nMstAxis = argnMstAxis;
			// The master's output mode is set before registration, and on every click, even if the
			// slave is already registered.
			Cmmsdk.cmmCfgSetOutMode((int) (Microsoft.VisualBasic.Conversion.Val(nMstAxis)), 4);
			// Both Checked and Indeterminate count as inverse.
			if (chkSlvInverse.CheckState != CheckState.Unchecked)
				nSlvInverse = 1;
			
			if (Cmmsdk.cmmMsRegisterSlave(nSlvAxis, fSlvMaxSpeed, nSlvInverse) != 0)
			{
				
				Cmmsdk.cmmErrShowLast(this.Handle.ToInt32());
			}
		}
		
		/// <summary>
		/// Zeroes position channels 0 and 1 on both axes; the timer shows channel 0 as Command and
		/// channel 1 as Feedback.
		/// </summary>
		private void btnResetPos_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			object nMstAxis = null;
			int argAxis = cmbSlvAxis.SelectedIndex;
			int argnMstAxis = (int) (Microsoft.VisualBasic.Conversion.Val(nMstAxis));
			Cmmsdk.cmmMsGetMasterAxis(argAxis, ref argnMstAxis);
			nMstAxis = argnMstAxis;
			Cmmsdk.cmmStSetPosition(cmbSlvAxis.SelectedIndex, 0, 0);
			Cmmsdk.cmmStSetPosition(cmbSlvAxis.SelectedIndex, 1, 0);
			Cmmsdk.cmmStSetPosition((int) (Microsoft.VisualBasic.Conversion.Val(nMstAxis)), 0, 0);
			Cmmsdk.cmmStSetPosition((int) (Microsoft.VisualBasic.Conversion.Val(nMstAxis)), 1, 0);
		}
		
		private void btnUnregSlave_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int nSlvAxis = cmbSlvAxis.SelectedIndex;
			if (Cmmsdk.cmmMsUnregisterSlave(nSlvAxis) != 0)
			{
				
				Cmmsdk.cmmErrShowLast(this.Handle.ToInt32());
			}
		}
		
		/// <summary>
		/// Each failed step shows a message and ends the application, so the later steps assume a
		/// loaded, initialised device.
		/// </summary>
		private void frmMasterSlave_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			int nState = 0;
			int nNumFileDefinedAxes = 0;
			int nRtn = 0;
			FixedLengthString szPath = new FixedLengthString(1000);
			string DevicePath = null;
			int i = 0;
			int axis = 0;
			
			nRtn = Cmmsdk.cmmGnDeviceLoad(- 1, ref g_nNumAxes);
			
			if (nRtn != 0)
			{
				
				Interaction.MsgBox("cmmGnDeviceLoad has been failed", MsgBoxStyle.OkOnly, null);
				ProjectData.EndApp();
			}
			
			Cmmsdk.cmmGnDeviceIsLoaded(ref nState);
			
			if (nState != 1)
			{
				
				Interaction.MsgBox("디바이스 로드를 실패하였습니다", MsgBoxStyle.OkOnly, null);
				ProjectData.EndApp();
			}
			
			szPath.Value = GetCmeFilePath();
			DevicePath = Strings.Trim(szPath.Value);
			
			nRtn = Cmmsdk.cmmGnInitFromFile(ref DevicePath);
			
			if (nRtn != 0)
			{
				
				Interaction.MsgBox("cmmGnInitFromFile has been failed", MsgBoxStyle.OkOnly, null);
				ProjectData.EndApp();
			}
			else
			{
				
				// The available-axis count replaces the earlier one and must equal the count
				// defined in the file, or the application ends.
				Cmmsdk.cmmAdvGetNumAvailAxes(ref g_nNumAxes);
				Cmmsdk.cmmAdvGetNumDefinedAxes(ref nNumFileDefinedAxes);
				
				if (g_nNumAxes != nNumFileDefinedAxes)
				{
					
					Interaction.MsgBox("현재 장착되어 있는 모션 제품의 축(Axis)가 CME 파일에 정의된 축수와 다릅니다", MsgBoxStyle.OkOnly, null);
					ProjectData.EndApp();
				}
			}
			
			
			// A servo-on failure is reported but does not stop the loop, so the remaining axes are
			// still tried.
			for (i = 0; i <= g_nNumAxes - 1; i++)
			{
				
				if (Cmmsdk.cmmGnSetServoOn(i, 1) != 0)
				{
					
					Cmmsdk.cmmErrShowLast(this.Handle.ToInt32());
				}
			}
			
			
			for (axis = 0; axis <= g_nNumAxes - 1; axis++)
			{
				
				// Str puts a leading space before a non-negative number, so LTrim gives "Axis0",
				// "Axis1" and so on, keeping item index equal to axis number.
				cmbSlvAxis.Items.Add("Axis" + Strings.LTrim(Conversion.Str(axis))); //insert for Item combobox
			}
			// This needs at least one axis in the list.
			cmbSlvAxis.SelectedIndex = 0;
			trbSpdRatio.Value = 50;
			// Called directly so the label and g_fRatio match the slider's starting value of 50.
			trbSpdRatio_Scroll(trbSpdRatio, new System.EventArgs());
		}
		
		/// <summary>
		/// Left keeps only the characters GetSystemDirectory reported. For a returned length of 19
		/// the first 19 characters are kept, then "\Default.cme2" is appended. A length of 0 shows
		/// a message but still returns "\Default.cme2" alone. The checked cast throws if the length
		/// exceeds the short range.
		/// </summary>
		private string GetCmeFilePath()
		{
			short RtnCnt = 0;
			FixedLengthString szCurrentDirectory = new FixedLengthString(256);
			FixedLengthString szPath = new FixedLengthString(1000);
			
			
			string szBuffer = szCurrentDirectory.Value;
			int nLength = Cmmsdk.GetSystemDirectory(ref szBuffer, Strings.Len(szCurrentDirectory.Value));
			szCurrentDirectory.Value = szBuffer;
			RtnCnt = checked((short) nLength);
			
			if (RtnCnt == 0)
				Interaction.MsgBox("GetSystemDirectory has been failed", MsgBoxStyle.OkOnly, null);
			szPath.Value = Strings.Left(szCurrentDirectory.Value, RtnCnt) + "\\Default.cme2";
			
			return szPath.Value;
		}
		
		/// <summary>
		/// Runs every 10 ms, as set in the designer, and re-reads the selected slave's master on
		/// each tick.
		/// </summary>
		private void Timer1_Tick(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			double fPosition = 0;
			short i = 0;
			object nMstAxis = null;
			int nAxis = default, nSlvState = default;
			string strSlvState = null;
			string strMstAxis = null;
			byte[] szResult = new byte[31];
			
			nAxis = cmbSlvAxis.SelectedIndex;
			int argAxis = cmbSlvAxis.SelectedIndex;
			int argnMstAxis = (int) (Microsoft.VisualBasic.Conversion.Val(nMstAxis));
			Cmmsdk.cmmMsGetMasterAxis(argAxis, ref argnMstAxis);
			nMstAxis = argnMstAxis;
			Cmmsdk.cmmMsCheckSlaveState(nAxis, ref nSlvState);
			// Subtracting -1 adds one, so SDK state -1 lands on case 0, state 0 on case 1 and
			// state 1 on case 2. Any other value shows "Unknown state" and leaves both buttons as
			// they were.
			switch (nSlvState - - 1)
			{
				case 1:
					strSlvState = "Unregistered";
					btnRegSlave.Enabled = true;
					btnUnregSlave.Enabled = false;
					break;
				case 0:
					strSlvState = "Error occured";
					btnRegSlave.Enabled = true;
					btnUnregSlave.Enabled = true;
					break;
				case 2:
					strSlvState = "Registered";
					btnRegSlave.Enabled = false;
					btnUnregSlave.Enabled = true;
					break;
				default:
					strSlvState = "Unknown state";
					break;
			}
			lblSlvState.Text = Strings.LTrim(strSlvState);
			// Up to 31 bytes of text for the master axis are written into szResult from its first
			// element.
			Cmmsdk.cmmAdvGetString((int) (Microsoft.VisualBasic.Conversion.Val(nMstAxis)), 0, ref szResult[0]);
			
			// Each of the 31 bytes is passed through Chr and appended in order to build the master
			// axis label.
			for (i = 0; i <= 30; i++)
			{
				
				if (Operators.CompareString(Conversion.Str(szResult[i]), "", false) != 0)
					strMstAxis = strMstAxis + Conversions.ToString(Strings.Chr((int) szResult[i]));
			}
			lblMstAxis.Text = strMstAxis;
			
			// One variable is reused for all four reads, and each result is written to its label
			// before the next read overwrites it.
			Cmmsdk.cmmStGetPosition(nAxis, 0, ref fPosition);
			lblSlvPosC.Text = Strings.LTrim(Conversion.Str(fPosition));
			Cmmsdk.cmmStGetPosition(nAxis, 1, ref fPosition);
			lblSlvPosF.Text = Strings.LTrim(Conversion.Str(fPosition));
			
			Cmmsdk.cmmStGetPosition((int) (Microsoft.VisualBasic.Conversion.Val(nMstAxis)), 0, ref fPosition);
			lblMstPosC.Text = Strings.LTrim(Conversion.Str(fPosition));
			Cmmsdk.cmmStGetPosition((int) (Microsoft.VisualBasic.Conversion.Val(nMstAxis)), 1, ref fPosition);
			lblMstPosF.Text = Strings.LTrim(Conversion.Str(fPosition));
		}
		
		private void trbSpdRatio_Scroll(System.Object eventSender, System.EventArgs eventArgs)
		{
			// A slider value of 75, for example, shows "75 (%)" and sets g_fRatio to 75.0.
			lblSpeedRatio.Text = Conversions.ToString(trbSpdRatio.Value) + " (%)";
			g_fRatio = trbSpdRatio.Value;
		}
		
		private void frmMasterSlave_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
		{
			// The device loaded in frmMasterSlave_Load is released when the form closes.
			Cmmsdk.cmmGnDeviceUnload();
		}
	}
}
