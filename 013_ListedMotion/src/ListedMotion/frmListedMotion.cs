using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
namespace ListedMotion
{
	partial class frmListedMotion : System.Windows.Forms.Form
	{
		// 사용하는 디바이스에 따라 반드시 수정하시오

		private const short Axis = 0;

		// Xaxis(Axis가 0번으로 가정함)에 대한 ListedMotion Mapping 되는 Index
		private const short LM_MAP_IDX = 0;

		// 컨트롤 보드의 AXIS 수
		public int g_nNumAxes;


		[STAThread()]
		public static void Main()
		{
			Application.Run(My.MyProject.Forms.frmListedMotion);
		}

		#region 초기화 소스코드 - Form1

		private void frmListedMotion_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			int nResult;

			int nNumAxes = 0;

			Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString cszCmeFilePath = new Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString(1000);
			// Full path CME2 file name

			// '디바이스의 Load를 수행합니다
			nResult = Cmmsdk.cmmGnDeviceLoad(-1, ref g_nNumAxes);
			if (nResult != 0)
			{
				Interaction.MsgBox("cmmGnDeviceLoad has been failed");
				Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
			}

			// '라이브러리가 로드되었는지 확인한다
			int nIsLoaded = 0;
			Cmmsdk.cmmGnDeviceIsLoaded(ref nIsLoaded);
			if (nIsLoaded != 1)
			{
				Interaction.MsgBox("디바이스 로드를 실패하였습니다");
				Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
			}

			// 초기화한다
			cszCmeFilePath.Value = GetCmeFilePath(); //' 시스템 디렉터리 + Default.cme2

			// Trim removes the padding of the 1000-character buffer before the path goes to the
			// board.
			string __str = Strings.Trim(cszCmeFilePath.Value);
			nResult = Cmmsdk.cmmGnInitFromFile(ref __str);
			if (nResult != 0)
			{
				Interaction.MsgBox("cmmGnInitFromFile has been failed");
				Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
			}
			else
			{
				// This overwrites the axis count from the device load. It must equal the count
				// defined in the file, or the application ends.
				Cmmsdk.cmmAdvGetNumAvailAxes(ref g_nNumAxes);
				Cmmsdk.cmmAdvGetNumDefinedAxes(ref nNumAxes);
				if (g_nNumAxes != nNumAxes)
				{
					Interaction.MsgBox("현재 장착되어 있는 모션 제품의 축(Axis)가 CME 파일에 정의된 축수와 다릅니다");
					Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
				}
			}

			// '축 수만큼 서보를 온 시킨다
			for (int ii = 0; ii < g_nNumAxes; ii++)
			{
				// A failing axis is reported, and the loop still switches on the remaining axes.
				if (Cmmsdk.cmmGnSetServoOn(ii, 1) != 0)
				{
					// DLL 라이브러리가 에러리턴인 경우 CME2 파일에서 정의된  HostEvent에 의해서 상태
					// 값 처리를 할 수 있는 기능입니다
					Cmmsdk.cmmErrShowLast(this.Handle.ToInt32());
				}
			}
		}

		private string GetCmeFilePath()
		{
			short nLen; //'GetSystemDirectory 함수
			Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString szSystemDir = new Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString(256);
			Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString szFullCmeName = new Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString(1000);

			string sysDirValue = szSystemDir.Value;
			nLen = (short)Cmmsdk.GetSystemDirectory(ref sysDirValue, Strings.Len(szSystemDir.Value));
			szSystemDir.Value = sysDirValue;

			if (nLen == 0)
			{
				Interaction.MsgBox("GetSystemDirectory has been failed");
			}

			// 시스템 디렉토리를 얻어서 디바이스 초기화 화일을 얻어낸다
			szFullCmeName.Value = Strings.Left(szSystemDir.Value, nLen) + "\\Default.cme2";

			return szFullCmeName.Value;
		}

		#endregion

		#region 사용자코드

		//' 사용하는 디바이스에 따라 반드시 수정하시오(예:전자동각인(16축), 중계각인(3축) 등..)

		private void btnStart_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			btnStart.Enabled = false;
			// START 버튼을 비활성시킨다

			double dVel;

			//Initialize the target setal mapping for Temp_List
			if (Cmmsdk.cmmLmMapAxes(0, 3, LM_MAP_IDX) != 0)
			{
				Cmmsdk.cmmErrShowLast(this.Handle.ToInt32());
			}
			else
			{
				// This is a boxed integer, so each ratio below goes through late-bound
				// multiplication. 10000 × 0.5 = 5000 and 10000 × 0.7 = 7000.
				object vdInitialSpeed = 10000;
				// 상대 동작 속도

				// CX_LM_LSEQ에 원하는 파라메타를 입력하기 위해 cmmLmBeginList 함수를 실행한다.
				Cmmsdk.cmmLmBeginList(0);

				// ===============================  0 번 LM SEQ 시작  ==========================================

				//初始速度
				Cmmsdk.cmmSxOptSetIniSpeed(0, 0.0D);
				//运行速度
				Cmmsdk.cmmCfgSetSpeedPattern(0, 2, Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(vdInitialSpeed), 50000, 50000);
				
					Cmmsdk.cmmSxSetSpeedRatio(0, -1, 50, 100, 0);
					Cmmsdk.cmmSxMove(0, 10000, 1);
				
				//Starts at half of vdInitialSpeed and ramps up to 70% of vdInitialSpeed, ramps back down to half.
				dVel = Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(vdInitialSpeed, 0.5));
				Cmmsdk.cmmSxOptSetIniSpeed(0, dVel);
				Cmmsdk.cmmSxSetSpeedRatio(0, -1, 70, 100, 0);
				Cmmsdk.cmmSxMove(0, 10000, 1);

				// Starts at 70% of vdInitialSpeed and ramps up to 100% of vdInitialSpeed.
				//   Ramps back down to 70% of vdInitialSpeed.
				dVel = Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(vdInitialSpeed, 0.7));
				Cmmsdk.cmmSxOptSetIniSpeed(0, dVel);
				Cmmsdk.cmmSxSetSpeedRatio(0, -1, 100, 100, 100);
				Cmmsdk.cmmSxMove(0, 20000, 1);

				// Starts at half of vdInitialSpeed and ramps down to 0.
				dVel = Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(vdInitialSpeed, 0.5));
				Cmmsdk.cmmSxOptSetIniSpeed(0, dVel);
				Cmmsdk.cmmSxSetSpeedRatio(0, -1, 70, 0, 100);
				Cmmsdk.cmmSxMove(0, -10000, 1);

				// '0에서 Ramps down
				dVel = 0;
				// The last step starts from standstill, unlike the two before it.
				Cmmsdk.cmmSxOptSetIniSpeed(0, dVel);
				Cmmsdk.cmmSxSetSpeedRatio(0, -1, 50, 0, 100);
				Cmmsdk.cmmSxMove(0, -10000, 1);

				//=============================  0번 ListedMotion SEQ 끝  ===================================

				Cmmsdk.cmmLmEndList(0);
				// Moves queued between BeginList and EndList run only from here.
				Cmmsdk.cmmLmStartMotion(0);

				// The button is enabled again only on this path, after the list has started.
				btnStart.Enabled = true;
			}
		}
		#endregion

		#region Form 종료 및 Motion 정지 처리 - Form1
		private void btnStop_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// 모션을 중지시킨다
			Cmmsdk.cmmLmAbortMotion(0);
		}


		/// <summary>
		/// This runs every 10 ms and reads axis 0 only.
		/// </summary>
		private void Timer1_Tick(System.Object eventSender, System.EventArgs eventArgs)
		{
			double dCurrPos = 0;
			// X축이 0번째라 가정
			Cmmsdk.cmmStGetPosition(0, 0, ref dCurrPos);
			// Str pads positive values with a leading space, for example " 10000". LTrim strips it
			// before display.
			lblXPos.Text = Strings.LTrim(Conversion.Str(dCurrPos));
		}

		// 프로그램을 종료할때 AccessDenied 에러를 받지 않으려면
		//now shut them down in the reverse order
		private void frmListedMotion_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
		{
			// Motion이 구동중이면 정지시키고 종료한다
			Cmmsdk.cmmLmAbortMotion(0);
			// Order matters: the list is aborted first, then the axis is stopped, and the device
			// is unloaded last.
			Cmmsdk.cmmSxStop(0, 0, 0);
			Cmmsdk.cmmGnDeviceUnload();
		}

		// Motion이 구동 완료되었는지 검사한다
		// 현재 Sequnece Index를 출력한다
		private void Timer2_Tick(System.Object eventSender, System.EventArgs eventArgs)
		{
			// 시퀀스번호를 확인한다

			int nSeqENdx;

			// Timer Tick 값 수정은 타이머 interval 상성에서 수행하시오

			const int nAxisIdx = 0; //Index 0H은 Map된 Index 0H
			object vIsLmDone;
			object vLabelTxt;

			vIsLmDone = 0;
			// The flag starts at 0 before the board fills it in.
			int nIsLmDone = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(vIsLmDone);
			int nResult = Cmmsdk.cmmLmIsDone(nAxisIdx, ref nIsLmDone);
			vIsLmDone = nIsLmDone;
			// The step label shows only when the call succeeds and the done flag reads 0. Any
			// error code or finished list shows "Not Active".
			if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.AndObject(nResult == 0, Microsoft.VisualBasic.CompilerServices.Operators.CompareObjectEqual(vIsLmDone, 0, false))))
			{
				nSeqENdx = 0;
				Cmmsdk.cmmLmCurSequence(nAxisIdx, ref nSeqENdx);
				// The board's step index is zero-based, so step 0 shows as "SEQ # 1". Str puts a
				// space before non-negative numbers.
				vLabelTxt = "SEQ #" + Conversion.Str(nSeqENdx + 1);
			}
			else
			{
				vLabelTxt = "Not Active";

			}

			// 라벨이 다를경우만 갱신한다(무조건 갱신할경우 깜박이는 현상이 있으므로 수행함)
			string szCurrTxt = Strings.LTrim(lblSeqIdx.Text);
			if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(szCurrTxt, vLabelTxt, false))
			{
				lblSeqIdx.Text = Strings.LTrim(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(vLabelTxt));
			}
		}
		#endregion
	}
}
