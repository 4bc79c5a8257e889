using System;
using System.Windows.Forms;
using Shared;


namespace IxLinear
{
	public partial class IxLinear : Form
	{
		#region 정의
		//------------------------------------------------------
		// 상수 정의
		//------------------------------------------------------
		private const int IX_MAP_IDX = 0;
		#endregion

		private double[] m_afCmdPos;
		private double[] m_afFeedPos;

		public IxLinear()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 라이브러리 및 장치 초기화
		/// </summary>
		private void InitMotionDevices()
		{
			// Configure file을 로딩하여 가상축 이름을 지정한다.
			// *.cme2 파일은 "C:\Windows\System32\Default.cme2" 폴더에 저장되어있다.
			String strFilePath = System.Environment.SystemDirectory;
			String strFileName = "\\Default.cme2";
			strFilePath = strFilePath + strFileName;

			//---------------------------------------------------
			// 모션 라이브러리 및 모션 장치 초기화
			//---------------------------------------------------
			bool bResult = (CMDLL.cmmGnInitFromFile(strFilePath) == 0);
			// If init fails, the error is shown and no servo is switched on.
			if (bResult == false)
			{
				CMDLL.cmmErrShowLast(IntPtr.Zero);
			}
			else
			{
				//---------------------------------------------------
				// 실제 장착된 모션장치의 축수와 정의된 축수가 일치하는지 확인
				//---------------------------------------------------
				int nNumAvailAxes = 0;
				int nNumDefinedAxes = 0;

				CMDLL.cmmAdvGetNumAvailAxes(ref nNumAvailAxes);		// 실제 장착된 모션 장치 축수
				CMDLL.cmmAdvGetNumDefinedAxes(ref nNumDefinedAxes);	// cme2 파일에 정의된 축수

				// A count mismatch warns the user, and no servo is switched on.
				bResult = (nNumAvailAxes == nNumDefinedAxes);
				if (bResult == false)
				{
					MessageBox.Show("현재 장착되어 있는 모션 축 수가 정의된 축 수와 일치하지 않습니다",
									"Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}

			if (bResult == false)
				return;

			//------------------------------------------------------
			// 모든 축 Servo On
			//------------------------------------------------------
			int nNumAxes = 0;
			CMDLL.cmmAdvGetNumDefinedAxes(ref nNumAxes);			// cme2 파일에 정의된 축수

			// Every axis defined in the file is switched on, not only the two shown in the combos.
			for (int i = 0; i < nNumAxes; i++)
			{
				CMDLL.cmmGnSetServoOn(i, 1);					// Servo On
			}
		}

		/// <summary>
		/// 윈도우가 시스템에 로딩된 후 초기화
		/// </summary>
		private void IxLinear_Load(object sender, EventArgs e)
		{
			//------------------------------------------------------
			// 모션 라이브러리 및 장치 초기화
			//------------------------------------------------------
			int nBoardCount = 0;
			// If load fails, the form returns early and the timer never starts, so the tick
			// handler and the combo items stay unused.
			bool bResult = (CMDLL.cmmGnDeviceLoad(1, ref nBoardCount) == 0);

			if (bResult == false)
			{
				CMDLL.cmmErrShowLast(this.Handle);
				return;
			}

			InitMotionDevices();

			// Both arrays are sized from NUMWORKCH, whose default is 2.
			m_afCmdPos = new double[NUMWORKCH];
			m_afFeedPos = new double[NUMWORKCH];

			//---------------------------------------------------
			// 사용 가능한 모션장치의 축수를 콤보 박스의 리스트에 추가
			//---------------------------------------------------
			int nMotAxes = 0;
			int nMaxItems;

			CMDLL.cmmAdvGetNumAvailAxes(ref nMotAxes);
			nMaxItems = nMotAxes;

			for (int i = 0; i < nMaxItems; i++)
			{
				cmbXAxis.Items.Insert(i, "Axis" + i.ToString());
				cmbYAxis.Items.Insert(i, "Axis" + i.ToString());
			}
			cmbXAxis.SelectedIndex = 0;
			// Index 1 exists only when at least two axes are available. With fewer axes, this
			// assignment throws.
			cmbYAxis.SelectedIndex = 1;

			//---------------------------------------------------
			// 데이터 기본값 입력
			//---------------------------------------------------
			cmbMstSpdMode.SelectedIndex = 2;
			cmbVecSpdMode.SelectedIndex = 2;

			txtXAxisPos.Text = "10000";
			txtYAxisPos.Text = "10000";

			txtMstVelSpd.Text = "100";
			txtMstAccSpd.Text = "100";
			txtMstDecSpd.Text = "100";

			txtVecVelSpd.Text = "10000";
			txtVecAccSpd.Text = "100000";
			txtVecDecSpd.Text = "100000";

			// Every available axis gets an S-curve single-axis profile at start-up, set apart from
			// the interpolation speed chosen on GO.
			for (int i = 0; i < nMaxItems; i++)
			{
				CMDLL.cmmCfgSetSpeedPattern(i, (int)MOT_PROFILE_MODE.PROFILE_SCURVE, 10000, 100000, 100000);
			}

			//---------------------------------------------------
			// Mater speed mode로 시작한다.
			//---------------------------------------------------
			OnSpeedModeChanged(rdoMstSpdMode, null);

			//---------------------------------------------------
			// 현재 좌표값 모니터링 시작
			//---------------------------------------------------
			timer1.Start();
		}

		/// <summary>
		/// 윈도우가 닫힐 때 처리
		/// </summary>
		private void IxLinear_FormClosing(object sender, FormClosingEventArgs e)
		{
			//---------------------------------------------------
			// 좌표값 모니터링 중지
			//---------------------------------------------------
			timer1.Stop();

			//---------------------------------------------------
			// 라이브러리 리소스 반납
			//---------------------------------------------------
			CMDLL.cmmGnDeviceUnload();
		}

		/// <summary>
		/// Timer event 핸들러
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			//--------------------------------------------
			// 선택된 축의 명령좌표와 피드백좌표를 읽어서 
			// 송출
			//--------------------------------------------
			int nXAxis = cmbXAxis.SelectedIndex;
			int nYAxis = cmbYAxis.SelectedIndex;

			string strPos;
			double fPos = 0.0;

			// 선택된 축의 명령좌표와 피드백좌표 얻어오기
			CMDLL.cmmStGetPosition(nXAxis, (int)MOT_POSITION_TYPE.POS_COMMAND, ref fPos);
			strPos = Convert.ToString(fPos);
			txtCmdXAxis.Text = strPos;

			CMDLL.cmmStGetPosition(nXAxis, (int)MOT_POSITION_TYPE.POS_FEEDBACK, ref fPos);
			strPos = Convert.ToString(fPos);
			txtFeedXAxis.Text = strPos;

			CMDLL.cmmStGetPosition(nYAxis, (int)MOT_POSITION_TYPE.POS_COMMAND, ref fPos);
			strPos = Convert.ToString(fPos);
			txtCmdYAxis.Text = strPos;

			CMDLL.cmmStGetPosition(nYAxis, (int)MOT_POSITION_TYPE.POS_FEEDBACK, ref fPos);
			strPos = Convert.ToString(fPos);
			txtFeedYAxis.Text = strPos;

			// Vec
			if (rdoVecSpdMode.Checked == true)
			{
				txtMstAxisCompare.Text = "Master 축 확인";
				return;
			}

			// Mst
			if (!IsNumber(txtXAxisPos.Text) || !IsNumber(txtYAxisPos.Text)) return;

			if (Convert.ToDouble(txtXAxisPos.Text) >= Convert.ToDouble(txtYAxisPos.Text))
			{
				txtMstAxisCompare.Text = "Master 축은 X 축입니다.";
			}
			else
			{
				txtMstAxisCompare.Text = "Master 축은 Y 축입니다.";
			}
		}

		/// <summary>
		/// 속도 방식(Speed Mode)에 따라 UI 변경
		/// </summary>
		private void OnSpeedModeChanged(object sender, EventArgs e)
		{
			if (sender == rdoMstSpdMode)
			{
				cmbMstSpdMode.Enabled = true;
				txtMstVelSpd.Enabled = true;
				txtMstAccSpd.Enabled = true;
				txtMstDecSpd.Enabled = true;

				cmbVecSpdMode.Enabled = false;
				txtVecVelSpd.Enabled = false;
				txtVecAccSpd.Enabled = false;
				txtVecDecSpd.Enabled = false;
			}
			else if (sender == rdoVecSpdMode)
			{
				cmbMstSpdMode.Enabled = false;
				txtMstVelSpd.Enabled = false;
				txtMstAccSpd.Enabled = false;
				txtMstDecSpd.Enabled = false;

				cmbVecSpdMode.Enabled = true;
				txtVecVelSpd.Enabled = true;
				txtVecAccSpd.Enabled = true;
				txtVecDecSpd.Enabled = true;
			}
		}

		/// <summary>
		/// Button '원점' 클릭시 처리
		/// </summary>
		private void btnResetPos_Click(object sender, EventArgs e)
		{
			int nXAxis = cmbXAxis.SelectedIndex;
			int nYAxis = cmbYAxis.SelectedIndex;

			// 선택된 축의 좌표를 '0'으로 설정
			CMDLL.cmmStSetPosition(nXAxis, (int)MOT_POSITION_TYPE.POS_COMMAND, 0.0);
			CMDLL.cmmStSetPosition(nXAxis, (int)MOT_POSITION_TYPE.POS_FEEDBACK, 0.0);
			CMDLL.cmmStSetPosition(nYAxis, (int)MOT_POSITION_TYPE.POS_COMMAND, 0.0);
			CMDLL.cmmStSetPosition(nYAxis, (int)MOT_POSITION_TYPE.POS_FEEDBACK, 0.0);
		}

		/// <summary>
		/// Button '정지' 클릭시 처리
		/// </summary>
		private void btnStop_Click(object sender, EventArgs e)
		{
			// Before any successful map, STOP does nothing.
			if (m_bIsIxMapValid == false) return;

			// 보간 축 정지
			bool bResult = (CMDLL.cmmIxStop(IX_MAP_IDX, 1, 0) == 0);
			if (bResult == false)
			{
				CMDLL.cmmErrShowLast(this.Handle);
			}

			btnGo.Enabled = true;
		}

		/// <summary>
		/// Button 'GO' 클릭 시 처리
		/// </summary>
		private void btnGo_Click(object sender, EventArgs e)
		{
			// GO is disabled while the move is being set up and enabled again on every exit path.
			btnGo.Enabled = false;

			int nXAxis = cmbXAxis.SelectedIndex;
			int nYAxis = cmbYAxis.SelectedIndex;

			// 동일 축 지정시 오류 처리
			if (nXAxis == nYAxis)
			{
				MessageBox.Show("Error: X and Y axes must be different from each other!", "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
				btnGo.Enabled = true;
				return;
			}

			bool bValid = rdoVecSpdMode.Checked
				? (IsNumber(txtVecVelSpd.Text) && IsNumber(txtVecAccSpd.Text) && IsNumber(txtVecDecSpd.Text))
				: (IsNumber(txtMstVelSpd.Text) && IsNumber(txtMstAccSpd.Text) && IsNumber(txtMstDecSpd.Text));
			if (!bValid || !IsNumber(txtXAxisPos.Text) || !IsNumber(txtYAxisPos.Text))
			{
				MessageBox.Show("Error: Speed and position values must be numbers!", "Error",
								MessageBoxButtons.OK, MessageBoxIcon.Error);
				btnGo.Enabled = true;
				return;
			}

			//---------------------------------------------------
			// 선형보간 축 구성
			//---------------------------------------------------

			// 축 선택 값을 축 지정값으로 변경
			int lAxis0to31mask = 0;
			int lAxis32to63mask = 0;

			// Axes 0–31 set bits in the first mask and axes 32–63 in the second, so axis 2 gives
			// 0x4 in the low mask and axis 35 gives 0x8 in the high mask. Both selected axes must
			// land in the masks before the map call, or the map holds only one axis.
			if (nXAxis < 32) lAxis0to31mask |= (1 << nXAxis);  // X-Axis
			else lAxis32to63mask |= (1 << (nXAxis - 32));

			if (nYAxis < 32) lAxis0to31mask |= (1 << nYAxis);  // Y-Axis
			else lAxis32to63mask |= (1 << (nYAxis - 32));

			// 선형보간 축 지정
			// A failed map shows the error and moves nothing, so the axes of an earlier map are not
			// moved in place of the selected ones.
			if (CMDLL.cmmIxMapAxes(IX_MAP_IDX, lAxis0to31mask, lAxis32to63mask) == 0) m_bIsIxMapValid = true;
			else
			{
				CMDLL.cmmErrShowLast(this.Handle);
				btnGo.Enabled = true;
				return;
			}

			// 보간 축 속도 패턴 지정
			if (rdoVecSpdMode.Checked == true)
			{
				// Vector 속도 방식
				int nSpdMode = cmbVecSpdMode.SelectedIndex;
				double fVelocity = Convert.ToDouble(txtVecVelSpd.Text);
				double fAccelation = Convert.ToDouble(txtVecAccSpd.Text);
				double fDeceleration = Convert.ToDouble(txtVecDecSpd.Text);

				CMDLL.cmmIxSetSpeedPattern(IX_MAP_IDX, (int)IX_SPEED_MODE.SPEED_MODE_VECTOR,
											nSpdMode, fVelocity, fAccelation, fDeceleration);
			}
			else
			{
				// Master 속도 방식
				int nSpdMode = cmbMstSpdMode.SelectedIndex;
				// In master mode these three values are percentages, matching the "(%)" labels,
				// and they are not pulses per second.
				double fVelocity = Convert.ToDouble(txtMstVelSpd.Text);		// 100%
				double fAccelation = Convert.ToDouble(txtMstAccSpd.Text);	// Percentage
				double fDeceleration = Convert.ToDouble(txtMstDecSpd.Text);	// Percentage

				CMDLL.cmmIxSetSpeedPattern(IX_MAP_IDX, (int)IX_SPEED_MODE.SPEED_MODE_MASTER,
										   nSpdMode, fVelocity, fAccelation, fDeceleration);
			}

			// 선형보간 좌표
			double fPos1stAxis = Convert.ToDouble(txtXAxisPos.Text);	// X축
			double fPos2ndAxis = Convert.ToDouble(txtYAxisPos.Text);	// Y축

			// 좌표 배열 생성
			double[] afPos = new double[] {fPos1stAxis, fPos2ndAxis};

			//---------------------------------------------------
			// 선형보간 실행
			//---------------------------------------------------
			// 절대 위치지정 모드
			if (rdoAbsPosMode.Checked == true)
			{
				// The absolute mode moves to the coordinates given. The relative branch moves by
				// them from the current position.
				if (CMDLL.cmmIxLineTo(IX_MAP_IDX, afPos, 0) != 0)
				{
					CMDLL.cmmErrShowLast(this.Handle);
				}
			}
			// 상대 위치지정 모드
			else
			{
				if (CMDLL.cmmIxLine(IX_MAP_IDX, afPos, 0) != 0)
				{
					CMDLL.cmmErrShowLast(this.Handle);
				}
			}

			btnGo.Enabled = true;
		}

		/// <summary>
		/// X축 선택 변경 시 Y축을 다음 축으로 지정
		/// </summary>
		private void cmbXAxis_SelectedIndexChanged(object sender, EventArgs e)
		{
			int nXAxis = cmbXAxis.SelectedIndex;
			int nNumAxes = 0;

			// nNumAxes is queried again on every selection change and is not cached from load.
			CMDLL.cmmAdvGetNumAvailAxes(ref nNumAxes);
			int nLastAxis = nNumAxes - 1;

			// 마지막 축이면 첫 번째 축을 Y축으로 지정
			if (nXAxis == nLastAxis)
			{
				// This wraps Y to the first axis when X is the last one, so with 4 axes, choosing
				// Axis3 makes Y Axis0. That keeps the two selections different.
				cmbYAxis.SelectedIndex = 0;
			}
			else
			{
				cmbYAxis.SelectedIndex = nXAxis + 1;
			}
		}


		private bool IsNumber(string strText)
		{
			double fValue;
			return double.TryParse(strText, out fValue);
		}

		private int m_nNumWorkCh = 2;
		private int m_nOpMode = 0;
		private bool m_bIsIxMapValid = false;

		/// <summary>
		/// 최대 작업 채널 수
		/// </summary>
		public int NUMWORKCH
		{
			get { return m_nNumWorkCh; }
			set { m_nNumWorkCh = value; }
		}

		/// <summary>
		/// 실행모드 (0 - Step Mode, 1 - Interrupt Mode)
		/// </summary>
		public int SELOPMODE
		{
			get { return m_nOpMode; }
			set { m_nOpMode = value; }
		}
	}
}
