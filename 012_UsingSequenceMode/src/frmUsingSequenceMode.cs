using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
// Start of VB project level imports
using Microsoft.VisualBasic.CompilerServices;
// End of VB project level imports
using Microsoft.VisualBasic.Compatibility.VB6;


namespace UsingSequenceMode
{
    [DesignerGenerated()]
    partial class frmUsingSequenceMode : System.Windows.Forms.Form
    {
        public int g_nAxis;
        public int g_nNumAxes;
        public int g_nMoveDir;
        /// <summary>
        /// This counts clicks since Load or the last Stop.
        /// </summary>
        public int g_uRunCount;
        public bool g_bThread1;
        public bool g_bThread2;
        public bool g_bThreadWorking;
        /// <summary>
        /// This is true while a second move is waiting for the tick to issue or drop it.
        /// </summary>
        public bool g_nThreadCountFlag;
        public double g_fDistance;
        public double g_fThreadDistance;
        #region Default Instance

        private static List<WeakReference> __ENCList = new List<WeakReference>();

        [STAThread()]
        public static void Main()
        {
            Application.Run(My.MyProject.Forms.frmUsingSequenceMode);
        }
        #endregion
        [System.Diagnostics.DebuggerNonUserCode()]
        public frmUsingSequenceMode() : base()
        {
            FormClosed += frmUsingSequenceMode_FormClosed;
            Load += frmUsingSequenceMode_Load;
            lock (__ENCList)
                __ENCList.Add(new WeakReference(this));
            InitializeComponent();
        }

        private void btnMoveN_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Index 1 is absolute mode. In that mode this button takes its value from Pos1 instead
            // of Distance.
            int nSeqMode = cmbMoveMode.SelectedIndex;
            // An empty or non-numeric box starts no move and changes nothing.
            if (!Information.IsNumeric(txtDist.Text) || (nSeqMode == 1 && !Information.IsNumeric(txtPos1.Text)))
                return;
            // 단방향 이동 수행 시 (-) 방향 이송 명령
            g_nMoveDir = 0;
            // This is read before the refusal check, so a refused click still overwrites
            // g_fDistance and g_nMoveDir.
            g_fDistance = Conversions.ToDouble(txtDist.Text);
            if (nSeqMode == 1)
            {
                g_fDistance = Conversions.ToDouble(txtPos1.Text);
            }
            // Only the first click after Load or Stop is issued directly. Every later click goes
            // through the pending path, even after the first move has finished, because only Stop
            // resets the count.
            if (g_uRunCount == 0)
            {
                g_bThread1 = true;
            }
            else
            {
                // At most one pending move is held. Further clicks are refused until the tick
                // clears the flag.
                if (g_nThreadCountFlag)
                {
                    Interaction.MsgBox("새로운 이송명령이 대기중입니다.", MsgBoxStyle.OkOnly);
                }
                else
                {
                    g_fThreadDistance = g_fDistance;
                    g_bThread2 = true;
                    g_bThreadWorking = false;
                    g_nThreadCountFlag = true;
                }
            }
            // The checked add throws OverflowException once the count passes int.MaxValue.
            g_uRunCount = checked(g_uRunCount + 1);
        }

        private void btnMoveP_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            int nSeqMode = cmbMoveMode.SelectedIndex;
            if (!Information.IsNumeric(txtDist.Text) || (nSeqMode == 1 && !Information.IsNumeric(txtPos2.Text)))
                return;
            // 단방향 이동 수행 시 (+) 방향 이송 명령
            g_nMoveDir = 1;
            g_fDistance = Conversions.ToDouble(txtDist.Text);
            if (nSeqMode == 1)
            {
                g_fDistance = Conversions.ToDouble(txtPos2.Text);
            }
            if (g_uRunCount == 0)
            {
                g_bThread1 = true;
            }
            else
            {
                if (g_nThreadCountFlag)
                {
                    Interaction.MsgBox("새로운 이송명령이 대기중입니다.", MsgBoxStyle.OkOnly);
                }
                else
                {
                    g_fThreadDistance = g_fDistance;
                    g_bThread2 = true;
                    g_bThreadWorking = false;
                    g_nThreadCountFlag = true;
                }
            }
            g_uRunCount = checked(g_uRunCount + 1);
        }

        private void Timer2_Tick(System.Object eventSender, System.EventArgs eventArgs)
        {
            // 10ms 마다 카운트 확인 및 시퀀스 동작 수행
            double fDistance;
            int nIsDone = 0;
            // Index 0 means cmmSxMoveStart and any other index means cmmSxMoveToStart. The mode is
            // read on every tick, so changing it while a move is pending changes how that distance
            // is applied.
            object lSeqMode = cmbMoveMode.SelectedIndex;
            object nRetValue;
            // The index equals the mode number shown in the list (0 skip, 1 wait). It is the same
            // value passed to cmmCfgSetSeqMode.
            int lSeqBuf = cmbSeqMode.SelectedIndex;
            var hWnd = Handle;
            // 단방향 이동 수행시
            // 이동 방향에 따라 이송 거리 계산
            checked
            {
                if (g_nMoveDir == 0 && (int)lSeqMode == 0)
                {
                    fDistance = -g_fDistance;
                }
                else
                {
                    fDistance = g_fDistance;
                }

                // 버튼 클릭 이벤트에서 첫번째 시퀀스 이송 명령 수행 (g_bThread1 : True)
                if (g_bThread1)
                {
                    // 이송모드에 따른 이송 명령 수행
                    if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(lSeqMode, 0, false))
                    {
                        nRetValue = Cmmsdk.cmmSxMoveStart(g_nAxis, fDistance);
                    }
                    else
                    {
                        // 절대위치 이동(Absolute Position Move) : cmmSxMoveToStart(), 첫번째/두번째 위치를 설정하여야 함
                        nRetValue = Cmmsdk.cmmSxMoveToStart(g_nAxis, fDistance);
                    }

                    // 에러 코드 확인
                    if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(nRetValue, (short)0, false))
                    {
                        // 에러 코드 값 표시
                        Cmmsdk.cmmErrShowLast(hWnd.ToInt32());
                        // The move is dropped, so it is not retried (and the error shown again) on
                        // every 10 ms tick.
                        g_bThread1 = false;
                        return;
                    }
                    // 상태 변경/설정
                    lblStatus.Text = "새로운 이송 명령을 내려 보세요.";
                    g_bThread1 = false;
                }

                // 버튼 클릭 이벤트에서 두번째 시퀀스 이송 명령 수행 (g_bThread2 : True)
                if (g_bThread2 & !g_bThreadWorking)
                {
                    // 이송 중 확인
                    Cmmsdk.cmmSxIsDone(g_nAxis, ref nIsDone);
                    // 이송 중이지 않으면
                    if (nIsDone == 1)
                    {
                        // 이동 방향에 따라 이송 거리 계산
                        if (g_nMoveDir == 0 && (int)lSeqMode == 0)
                        {
                            // Only the distance was stored at click time. The sign comes from
                            // g_nMoveDir as it is now, and every later click overwrites it, even
                            // one that is refused.
                            fDistance = -g_fThreadDistance;
                        }
                        else
                        {
                            fDistance = g_fThreadDistance;
                        }
                        // 이송모드에 따른 이송 명령 수행
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(lSeqMode, 0, false))
                        {
                            nRetValue = Cmmsdk.cmmSxMoveStart(g_nAxis, fDistance);
                        }
                        else
                        {
                            nRetValue = Cmmsdk.cmmSxMoveToStart(g_nAxis, fDistance);
                        }


                        // 새로운 명령 대기 상태
                        g_nThreadCountFlag = false;

                        // 에러 코드 확인
                        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(nRetValue, (short)0, false))
                        {
                            // A return value of -5170 is not reported. The move is marked as
                            // working, the same as on success.
                            if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(nRetValue, (short)-5170, false))
                            {
                                // 에러 코드 값 표시
                                Cmmsdk.cmmErrShowLast(hWnd.ToInt32());
                                // The move is dropped, so it is not retried (and the error shown
                                // again) on every tick. g_nThreadCountFlag is already cleared, so
                                // a new click is accepted.
                                g_bThread2 = false;
                                return;
                            }
                        }

                        // 명령 작업 진행중
                        g_bThreadWorking = true;
                    }
                    else // 이송중인 경우 시퀀스 모드에 따른 새로운 이송 명령 처리
                    {
                        // With index 0 the pending move is dropped and never polled again. With
                        // index 1 nothing changes, so each tick polls cmmSxIsDone again until the
                        // axis is done, then issues the pending move.
                        if (lSeqBuf == 0)
                        {
                            // 새로운 이송 명령이 수행되지 않고 현재 이송 명령 완료후 SKIP됨
                            lblStatus.Text = "시퀀스 모드가 cmSEQM_SKIP_RUN 으로 설정되어 새로운 이송 명령이 SKIP 됨";
                            g_nThreadCountFlag = false;
                            // Setting this stops the branch above from running until a new click
                            // sets g_bThreadWorking back to false.
                            g_bThreadWorking = true;
                        }
                        else if (lSeqBuf == 1)
                        {
                            // 새로 입력된 명령을 대기시킴
                            lblStatus.Text = "시퀀스 모드가 cmSEQM_WAIT_RUN 으로 설정되어 새로운 이송 명령 대기중임";
                        }
                    }

                }


            }
        }

        private void btnResetPos_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // 명령 현재 위치와 FeedBack 위치를 0으로 Reset
            Cmmsdk.cmmStSetPosition(g_nAxis, 0, 0d);
            // The second argument selects the counter: 0 is command and 1 is feedback, the same as
            // in Timer1_Tick.
            Cmmsdk.cmmStSetPosition(g_nAxis, 1, 0d);
        }

        private void btnStop_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Resetting the count makes the next click a first move; a pending move is dropped.
            g_uRunCount = 0;
            g_nThreadCountFlag = false;
            g_bThread1 = false;
            g_bThread2 = false;
            // 단축 이송 정지
            Cmmsdk.cmmSxStop(g_nAxis, 1, 0);
            lblStatus.Text = "정지됨";
        }
        // 축선 변경 이벤트 처리 함수
        private void cmbAxis_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            g_nAxis = cmbAxis.SelectedIndex;
        }

        private void cmbMoveMode_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The list labels start at 1, so "1 : Relative" is index 0 and "2 : Absolute" is index
            // 1.
            int nSeqMode = cmbMoveMode.SelectedIndex;
            switch (nSeqMode)
            {
                // 상대위치 이동
                case 0:
                    lblDist.Enabled = true;
                    txtDist.Enabled = true;
                    // 이송방향 입력(단방향 커맨드) 비활성화 필요
                    lblPos1.Enabled = false;
                    txtPos1.Enabled = false;
                    lblPos2.Enabled = false;
                    txtPos2.Enabled = false;
                    btnStop.Enabled = true;
                    btnMoveN.Text = "Move (-)";
                    btnMoveP.Text = "Move (+)";
                    break;
                // 절대위치 이동
                default:
                    lblDist.Enabled = false;
                    txtDist.Enabled = false;
                    lblPos1.Enabled = true;
                    txtPos1.Enabled = true;
                    lblPos2.Enabled = true;
                    txtPos2.Enabled = true;
                    // Stop is unavailable in absolute mode.
                    btnStop.Enabled = false;
                    btnMoveN.Text = "Position1";
                    btnMoveP.Text = "Position2";
                    break;
            }
        }

        private void cmbSeqMode_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            // 시퀀스 모드 변경 이벤트 처리 함수

            int nSeqMode = cmbSeqMode.SelectedIndex;
            // 시퀀스 모드를 변경한다.
            Cmmsdk.cmmCfgSetSeqMode(nSeqMode);
        }

        private void frmUsingSequenceMode_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            int nResult, isLoad = 0, nDefinedAxisCnt = 0;
            int i;
            var cmeFilePath = new FixedLengthString(1000);

            // 정상적인 프로그램 초기화
            // 장치 로드
            nResult = Cmmsdk.cmmGnDeviceLoad(-1, ref g_nNumAxes);
            if (nResult != 0)
            {
                // 장치 로드 실패
                Interaction.MsgBox("cmmGnDeviceLoad has been failed", MsgBoxStyle.OkOnly);
                // EndApp ends the process, so the code below is not reached after a failure.
                Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
            }


            // 로드 여부 확인
            Cmmsdk.cmmGnDeviceIsLoaded(ref isLoad);
            if (isLoad != 1)
            {
                // 장치 로드를 실패하였습니다.
                Interaction.MsgBox("디바이스 로드를 실패하였습니다", MsgBoxStyle.OkOnly);
                Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
            }


            // Default.cme2 파일 경로 얻기


            cmeFilePath.Value = GetCmeFilePath();
            // FixedLengthString pads the path to 1000 characters, so the padding is trimmed before
            // the path is passed on.
            string trimmedFilePath = Strings.Trim(cmeFilePath.Value);

            nResult = Cmmsdk.cmmGnInitFromFile(ref trimmedFilePath);


            if (nResult != 0)
            {
                Interaction.MsgBox("cmmGnInitFromFile has been failed", MsgBoxStyle.OkOnly);
                Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
            }
            else
            {
                // 사용 가능한 축 개수 얻기
                Cmmsdk.cmmAdvGetNumAvailAxes(ref g_nNumAxes);

                // CME에 정의된 축 개수 얻기
                Cmmsdk.cmmAdvGetNumDefinedAxes(ref nDefinedAxisCnt);
                // 장착된 모션 제품의 축 개수와 CME에 정의된 개수를 비교
                if (g_nNumAxes != nDefinedAxisCnt)
                {
                    // If the fitted axis count and the count in the CME file differ, the
                    // application ends.
                    Interaction.MsgBox("현재 장착되어 있는 모션 제품의 축(Axis)가 CME 파일에 정의된 축수와 다릅니다", MsgBoxStyle.OkOnly);
                    Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
                }
            }

            // Servo On 설정
            checked
            {
                var hWnd = Handle;
                for (i = 0; i <= g_nNumAxes - 1; ++i)
                {
                    // A failure is shown, but the loop goes on to the remaining axes.
                    if (Cmmsdk.cmmGnSetServoOn(i, 1) != 0)
                    {
                        // 에러 코드 값 표시
                        Cmmsdk.cmmErrShowLast(hWnd.ToInt32());
                    }
                }
            }

            // 축선 번호 출력
            checked
            {
                for (i = 0; i <= g_nNumAxes - 1; ++i)
                    cmbAxis.Items.Add("Axis" + Strings.LTrim(Conversion.Str(i)));
                // Setting SelectedIndex raises the change handlers. These set g_nAxis, enable the
                // input fields and call cmmCfgSetSeqMode(0). With zero axes the list is empty and
                // setting index 0 throws.
                cmbAxis.SelectedIndex = 0;
                cmbMoveMode.SelectedIndex = 0;
                // cmSEQM_SKIP_RUN
                cmbSeqMode.SelectedIndex = 0;
                g_uRunCount = 0;
                g_bThread1 = false;
                g_bThread2 = false;
                g_bThreadWorking = false;
                g_fThreadDistance = 0;
            }
        }

        private string GetCmeFilePath()
        {
            // Default.cme2 파일 경로 얻기
            short cchMax;
            FixedLengthString tmedefFile;
            var sysDir = new FixedLengthString(256);
            tmedefFile = new FixedLengthString(1000);
            string sysDirValue = sysDir.Value;
            // The buffer is 256 characters of padding. The call returns the number of characters
            // written, and Left keeps only those. For example, a return of 19 keeps 19 characters
            // and then appends "\Default.cme2". On 0 a message is shown, but the path is still
            // built as "\Default.cme2".
            int nLength = Cmmsdk.GetSystemDirectory(ref sysDirValue, Strings.Len(sysDir.Value));
            sysDir.Value = sysDirValue;
            cchMax = checked((short)nLength);
            if (cchMax == 0)
                Interaction.MsgBox("GetSystemDirectory has been failed", MsgBoxStyle.OkOnly);
            tmedefFile.Value = Strings.Left(sysDir.Value, cchMax) + "\\Default.cme2";
            return tmedefFile.Value;
        }

        private void Timer1_Tick(System.Object eventSender, System.EventArgs eventArgs)
        {
            // This runs every 10 ms on whichever axis g_nAxis holds when the tick fires.
            double dCmd = 0, dFB = 0;

            Cmmsdk.cmmStGetPosition(g_nAxis, 0, ref dCmd);
            lblPosC.Text = Strings.LTrim(Conversion.Str(dCmd));
            Cmmsdk.cmmStGetPosition(g_nAxis, 1, ref dFB);
            lblPosF.Text = Strings.LTrim(Conversion.Str(dFB));
        }

        private void frmUsingSequenceMode_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
        {
            g_bThread1 = false;
            // The axis is stopped before the device is unloaded.
            Cmmsdk.cmmSxStop(g_nAxis, 1, 0);
            Cmmsdk.cmmGnDeviceUnload();
        }

    }
}
