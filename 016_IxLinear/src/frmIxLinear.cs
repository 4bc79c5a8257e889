/*
 * Drives two-axis linear interpolated moves on a motion device through the Cmmsdk calls. On load
 * the form loads the device and initializes it from a cme2 file in the system directory. It then
 * turns servos on for every axis, fills the axis combo boxes and applies default speeds. Go maps
 * the chosen X and Y axes into interpolation map 0, sets a master or vector speed pattern from
 * whichever group is enabled, and starts an absolute or relative line move. A timer polls the
 * command and feedback positions of the selected axes, Stop halts map 0 only after a successful
 * mapping, and closing the form unloads the device.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Compatibility.VB6;
namespace IxLinear
{
	internal partial class frmIxLinear : System.Windows.Forms.Form
	{
		/// <summary>
		/// Index of the interpolation map used for mapping, the speed pattern, the line move and
		/// Stop; all of these calls must use the same index.
		/// </summary>
		const short IX_MAP_IDX = 0; // 타 모션과 달릴 IXMAP 0번째부터 사용하도록 지정 
		public int g_nNumAxes; // 축의 개수
		/// <summary>
		/// Set false on load and true only after cmmIxMapAxes succeeds; btnStop_Click checks it
		/// before calling cmmIxStop.
		/// </summary>
		public bool g_bIsIxMapValid; // IxMap의 축 설정이 정상적으로 수행되었는지를 나타낸다.

		[STAThread]
		public static void Main()
		{
			System.Windows.Forms.Application.Run(new frmIxLinear());
		}

		/// <summary>
		/// Validates the axis choice and the text boxes before touching the device, so rejected
		/// input changes neither the map nor the axes. Go stays disabled while the handler runs and
		/// is re-enabled on each return path.
		/// </summary>
		private void btnGo_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			double[] dParam = new double[3]; // IxLine, IxLineTo 함수에 입력할 파라미터, 여기서는 X와 Y 축에 대한 파라미터입니다.
			int i = 0, nMstList, nSlvList;
			int nXAxisPos, nYAxisPos, nSpdType;
			double dVel, dAcc, dDec;


			nXAxisPos = Convert.ToInt32(cmbXAxis.SelectedIndex);
			nYAxisPos = Convert.ToInt32(cmbYAxis.SelectedIndex);

			btnGo.Enabled = false;

			// Rejecting equal axes also keeps the two shifted values below from being added into
			// the same list twice.
			if (cmbXAxis.SelectedIndex == cmbYAxis.SelectedIndex)
			{
				Interaction.MsgBox("Error: X and Y axes must be different from each other!", MsgBoxStyle.OkOnly, null);
				btnGo.Enabled = true;
				return;
			}

			// Only the text boxes of the active speed group are checked, because only that group
			// is read later; the disabled group may hold anything.
			bool bValid = rdoVecSpdMode.Checked
				? (IsNumber(txtVecVelSpd.Text) && IsNumber(txtVecAccSpd.Text) && IsNumber(txtVecDecSpd.Text))
				: (IsNumber(txtMstVelSpd.Text) && IsNumber(txtMstAccSpd.Text) && IsNumber(txtMstDecSpd.Text));
			if (!bValid || !IsNumber(txtXAxisPos.Text) || !IsNumber(txtYAxisPos.Text))
			{
				Interaction.MsgBox("Error: Speed and position values must be numbers!", MsgBoxStyle.OkOnly, null);
				btnGo.Enabled = true;
				return;
			}

			nMstList = 0;
			nSlvList = 0;


			// Axis indices below 32 go into the master list, and higher ones go into the slave
			// list after subtracting 32. For example, X index 0 and Y index 1 are both shifted
			// into nMstList by 0 and 1, while an index of 35 would be shifted by 3 into nSlvList.
			if (cmbXAxis.SelectedIndex < 32)
			{
				i = 0;
				Cmmsdk.cmmGnBitShift(1, Convert.ToInt32(cmbXAxis.SelectedIndex), ref i);
				nMstList += i;
			}
			else
			{
				Cmmsdk.cmmGnBitShift(1, Convert.ToInt32(cmbXAxis.SelectedIndex) - 32, ref i);
				nSlvList += i;
			}

			if (cmbYAxis.SelectedIndex < 32)
			{
				Cmmsdk.cmmGnBitShift(1, Convert.ToInt32(cmbYAxis.SelectedIndex), ref i);
				nMstList += i;
			}
			else
			{
				Cmmsdk.cmmGnBitShift(1, Convert.ToInt32(cmbYAxis.SelectedIndex) - 32, ref i);
				nSlvList += i;
			}

			// The flag is set only on success and is not cleared here, so Stop stays usable after
			// any earlier successful map. A failed map shows the error and moves nothing, so the
			// axes of an earlier map are not moved in place of the selected ones.
			if (Cmmsdk.cmmIxMapAxes(IX_MAP_IDX, nMstList, nSlvList) == 0) // IX_MAP_IDX 0번째 Ix에 X, Y축을 맵핑합니다.
			{
				g_bIsIxMapValid = true;
			}
			else
			{
				Cmmsdk.cmmErrShowLast(Handle.ToInt32());
				btnGo.Enabled = true;
				return;
			}

			// The second argument of cmmIxSetSpeedPattern is 1 in this branch and 0 in the master
			// branch; the other values come from the enabled group's combo box and text boxes.
			if (rdoVecSpdMode.Checked == true) // 벡터 속도로 가겠다면
			{
				nSpdType = cmbVecSpdMode.SelectedIndex;
				dVel = Convert.ToDouble(txtVecVelSpd.Text);
				dAcc = Convert.ToDouble(txtVecAccSpd.Text);
				dDec = Convert.ToDouble(txtVecDecSpd.Text);
				Cmmsdk.cmmIxSetSpeedPattern(IX_MAP_IDX, 1, nSpdType, dVel, dAcc, dDec);
			}
			else // 마스터 속도로 가겠다면
			{
				nSpdType = cmbMstSpdMode.SelectedIndex;
				dVel = Convert.ToDouble(txtMstVelSpd.Text);
				dAcc = Convert.ToDouble(txtMstAccSpd.Text);
				dDec = Convert.ToDouble(txtMstDecSpd.Text);
				Cmmsdk.cmmIxSetSpeedPattern(IX_MAP_IDX, 0, nSpdType, dVel, dAcc, dDec);
			}

			// 직선 보간 파라미터 값의 직선보간 출력 개수는 해당 IxMap의 축수와 같습니다.
			// 따라서 필요에 따라 배열의 크기를 감안하여 dParam 배열의 크기를 수정하기 바랍니다
			dParam[0] = Convert.ToDouble(txtXAxisPos.Text); // 1번째축에 대한 X 좌표
			dParam[1] = Convert.ToDouble(txtYAxisPos.Text); // 2번째축에 대한 Y 좌표

			// Both calls get the same coordinate array, for example the defaults 10000 and 10000;
			// only the position-mode radio decides which call is made.
			if (rdoAbsPosMode.Checked == true) // 절대 위치 이동 모드인가?
			{
				if (Cmmsdk.cmmIxLineTo(IX_MAP_IDX, ref dParam[0], 0) != 0) Cmmsdk.cmmErrShowLast(Handle.ToInt32()); // 직선운동 실행
			}
			else // 상대 위치 이동
			{
				if (Cmmsdk.cmmIxLine(IX_MAP_IDX, ref dParam[0], 0) != 0) Cmmsdk.cmmErrShowLast(Handle.ToInt32()); // 직선운동 실행
			}
			btnGo.Enabled = true;
		}

		/// <summary>
		/// Zeroes the command position (second argument 0) and the feedback position (1) of the
		/// currently selected X and Y axes. It does not use the interpolation map, so it works
		/// before any Go.
		/// </summary>
		private void btnResetPos_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int nXMapAxis, nYMapAxis;

			nXMapAxis = Convert.ToInt32(cmbXAxis.SelectedIndex);
			nYMapAxis = Convert.ToInt32(cmbYAxis.SelectedIndex);

			Cmmsdk.cmmStSetPosition(nXMapAxis, 0, 0); // 명령 위치 리셋
			Cmmsdk.cmmStSetPosition(nXMapAxis, 1, 0); // 피드백 위치 리셋

			Cmmsdk.cmmStSetPosition(nYMapAxis, 0, 0);
			Cmmsdk.cmmStSetPosition(nYMapAxis, 1, 0);
		}

		/// <summary>
		/// Does nothing until a mapping has succeeded, since g_bIsIxMapValid stays false until
		/// then.
		/// </summary>
		private void btnStop_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (g_bIsIxMapValid == true)
			{
				if (Cmmsdk.cmmIxStop(IX_MAP_IDX, 1, 0) != 0) Cmmsdk.cmmErrShowLast(Handle.ToInt32());
				btnGo.Enabled = true;
			}
		}

		/// <summary>
		/// Each startup check ends the application through ProjectData.EndApp on failure. Later
		/// steps therefore run only after the device is loaded and initialized, and its available
		/// axis count matches the count defined in the cme2 file.
		/// </summary>
		private void frmIxLinear_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			int nCount = 0, i, nIsLoaded = 0, nRetCode;

			FixedLengthString szPathName = new FixedLengthString(1000);
			nRetCode = Cmmsdk.cmmGnDeviceLoad(-1, ref g_nNumAxes);
			if (nRetCode != 0)
			{
				Interaction.MsgBox("cmmGnDeviceLoad has been failed");
				ProjectData.EndApp();
			}
			//dll을 로드하였다 하여도 접근하기전에 꼭 확인 하도록 합시다
			Cmmsdk.cmmGnDeviceIsLoaded(ref nIsLoaded);
			if (nIsLoaded != 1)
			{
				Interaction.MsgBox("디바이스 로드를 실패하였습니다");
				ProjectData.EndApp();
			}
			szPathName.Value = GetCmeFilePath();
			string argszPathName = Strings.Trim(szPathName.Value);
			nRetCode = Cmmsdk.cmmGnInitFromFile(ref argszPathName);
			if (nRetCode != 0)
			{
				Interaction.MsgBox("cmmGnInitFromFile has been failed");
				ProjectData.EndApp();
			}
			else
			{
				Cmmsdk.cmmAdvGetNumAvailAxes(ref g_nNumAxes); // 사용가능한 축 갯수 얻기
				Cmmsdk.cmmAdvGetNumDefinedAxes(ref nCount); // cme에 정의된 축 갯수 얻기
				if (g_nNumAxes != nCount)
				{
					Interaction.MsgBox("현재 장착되어 있는 모션 제품의 축(Axis)가 CME 파일에 정의된 축수와 다릅니다");
					ProjectData.EndApp();
				}
			}


			//Set ServoOn
			for (i = 0; i <= g_nNumAxes - 1; i++)
			{
				if (Cmmsdk.cmmGnSetServoOn(i, 1) != 0) { Cmmsdk.cmmErrShowLast(Handle.ToInt32()); }// 서버 온 시킵니다
			}
			//Make Axes for cmbXAxis and cmbYAxis
			for (i = 0; i <= g_nNumAxes - 1; i++)
			{
				cmbXAxis.Items.Add("Axis" + Strings.LTrim(Conversion.Str(i)));
				cmbYAxis.Items.Add("Axis" + Strings.LTrim(Conversion.Str(i)));
			}
			// Selecting index 1 for Y needs at least two axes in the list; with fewer, this
			// assignment throws.
			cmbXAxis.SelectedIndex = 0;
			cmbYAxis.SelectedIndex = 1;




			// Index 2 selects "S-CURVE", the third item in both speed-mode lists.
			cmbMstSpdMode.SelectedIndex = 2;
			cmbVecSpdMode.SelectedIndex = 2;
			//Default Posision
			txtXAxisPos.Text = "10000";
			txtYAxisPos.Text = "10000";
			txtMstVelSpd.Text = "100";
			txtMstAccSpd.Text = "100";
			txtMstDecSpd.Text = "100";
			txtVecVelSpd.Text = "10000";
			txtVecAccSpd.Text = "100000";
			txtVecDecSpd.Text = "100000";
			// Global Speed Setting
			for (i = 0; i <= g_nNumAxes - 1; i++)
			{
				//가속, 감속도, 가감속 패턴, 속도 제한 모드 등의 축의 운동 패턴 설정을 위한 함수입니다
				Cmmsdk.cmmCfgSetSpeedPattern(i, 2, 10000, 100000, 100000);
			}
			// Calls the handler directly with the master radio as sender, so the master group
			// starts enabled and the vector group disabled.
			rdoMstSpdMode_CheckedChanged(rdoMstSpdMode, new System.EventArgs());

			g_bIsIxMapValid = false;
		}

		/// <summary>
		/// Reads the system directory into a 256-character buffer and keeps only the returned
		/// length. For example, a returned length of 19 keeps the first 19 characters and appends
		/// \Default.cme2. A zero length shows a message but still returns just "\Default.cme2".
		/// </summary>
		private string GetCmeFilePath()
		{
			short nLen;
			FixedLengthString szLastFileName = new FixedLengthString(256);
			FixedLengthString szTmp = new FixedLengthString(1000);

			string szBuffer = szLastFileName.Value;
			int nRet = Cmmsdk.GetSystemDirectory(ref szBuffer, Strings.Len(szLastFileName.Value));
			szLastFileName.Value = szBuffer;
			nLen = Convert.ToInt16(nRet);
			if (nLen == 0) Interaction.MsgBox("GetSystemDirectory has been failed");
			szTmp.Value = Strings.Left(szLastFileName.Value, nLen) + "\\" + "Default.cme2";

			return szTmp.Value;
		}

		private void rdoMstSpdMode_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// CheckedChanged also fires on the button that loses its check, so this handler acts
			// only when its sender is now checked; the vector handler performs the opposite swap.
			bool bEnable = Conversions.ToBoolean(NewLateBinding.LateGet(eventSender, null, "Checked", new object[] { }, null, null, null));

			if (bEnable == true)
			{
				cmbMstSpdMode.Enabled = true;
				txtMstVelSpd.Enabled = true;
				txtMstAccSpd.Enabled = true;
				txtMstDecSpd.Enabled = true;
				lblMstSpdMode.Enabled = true;
				lblMstVel.Enabled = true;
				lblMstAcc.Enabled = true;
				lblMstDec.Enabled = true;
				lblMstUnit1.Enabled = true;
				lblMstUnit2.Enabled = true;
				lblMstUnit3.Enabled = true;

				cmbVecSpdMode.Enabled = false;
				txtVecVelSpd.Enabled = false;
				txtVecAccSpd.Enabled = false;
				txtVecDecSpd.Enabled = false;
				lblVecSpdMode.Enabled = false;
				lblVecVel.Enabled = false;
				lblVecAcc.Enabled = false;
				lblVecDec.Enabled = false;
				lblVecUnit1.Enabled = false;
				lblVecUnit2.Enabled = false;
				lblVecUnit3.Enabled = false;
			}
		}

		private void rdoVecSpdMode_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			bool bEnable = Conversions.ToBoolean(NewLateBinding.LateGet(eventSender, null, "Checked", new object[] { }, null, null, null));

			if (bEnable == true)
			{
				cmbMstSpdMode.Enabled = false;
				txtMstVelSpd.Enabled = false;
				txtMstAccSpd.Enabled = false;
				txtMstDecSpd.Enabled = false;
				lblMstSpdMode.Enabled = false;
				lblMstVel.Enabled = false;
				lblMstAcc.Enabled = false;
				lblMstDec.Enabled = false;
				lblMstUnit1.Enabled = false;
				lblMstUnit2.Enabled = false;
				lblMstUnit3.Enabled = false;

				cmbVecSpdMode.Enabled = true;
				txtVecVelSpd.Enabled = true;
				txtVecAccSpd.Enabled = true;
				txtVecDecSpd.Enabled = true;
				lblVecSpdMode.Enabled = true;
				lblVecVel.Enabled = true;
				lblVecAcc.Enabled = true;
				lblVecDec.Enabled = true;
				lblVecUnit1.Enabled = true;
				lblVecUnit2.Enabled = true;
				lblVecUnit3.Enabled = true;
			}
		}

		/// <summary>
		/// Runs on the UI thread every 10 ms, the interval set in the designer. It reuses dPosition
		/// for four reads, with selector 0 filling the command labels and 1 the feedback labels.
		/// </summary>
		private void Timer1_Tick(System.Object eventSender, System.EventArgs eventArgs)
		{
			double dPosition = 0.0;
			int nXAxisPos, nYAxisPos;

			nXAxisPos = Convert.ToInt32(cmbXAxis.SelectedIndex);
			nYAxisPos = Convert.ToInt32(cmbYAxis.SelectedIndex);

			Cmmsdk.cmmStGetPosition(nXAxisPos, 0, ref dPosition);
			lblCmdXAxis.Text = Strings.LTrim(Conversion.Str(dPosition));
			Cmmsdk.cmmStGetPosition(nXAxisPos, 1, ref dPosition);
			lblFeedXAxis.Text = Strings.LTrim(Conversion.Str(dPosition));
			Cmmsdk.cmmStGetPosition(nYAxisPos, 0, ref dPosition);
			lblCmdYAxis.Text = Strings.LTrim(Conversion.Str(dPosition));
			Cmmsdk.cmmStGetPosition(nYAxisPos, 1, ref dPosition);
			lblFeedYAxis.Text = Strings.LTrim(Conversion.Str(dPosition));

			// The compare box is only informative. In master mode the axis with the larger target
			// is shown as master, and a tie such as 10000 and 10000 names X. Non-numeric targets
			// leave the previous text in place.
			if (rdoVecSpdMode.Checked == true)
			{
				txtMstAxisCompare.Text = "Master 축 확인";
			}
			else if (IsNumber(txtXAxisPos.Text) && IsNumber(txtYAxisPos.Text))
			{
				if (Conversions.ToDouble(txtXAxisPos.Text) >= Conversions.ToDouble(txtYAxisPos.Text))
				{
					txtMstAxisCompare.Text = "Master 축은 X축 입니다.";
				}
				else
				{
					txtMstAxisCompare.Text = "Master 축은 Y축 입니다.";
				}
			}
		}

		private bool IsNumber(string strText)
		{
			double dValue;
			return double.TryParse(strText, out dValue);
		}

		private void frmIxLinear_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
		{
			// Releases the device loaded in frmIxLinear_Load when the window closes.
			Cmmsdk.cmmGnDeviceUnload();
		}
	}
}
