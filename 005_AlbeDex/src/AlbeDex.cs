/*
 * Drives a two-axis motion board through the Shared.CMDLL library from one form. Load loads the
 * device, applies the Default.cme2 configuration, switches servos on, lists the axes and starts a
 * 10 ms timer that shows the selected axis's command and feedback positions. Buttons reset
 * positions, open a homing dialog, home the selected axis in the chosen direction, and start or
 * stop a demo. The demo runs on its own thread, repeating DemoRun, which queues line and arc moves
 * for a box, a name and a logo and switches output channel DO_CH around each stroke. The flag
 * g_bDemoStop links both threads: Demo Run clears it, Stop and closing set it, and each drawing
 * routine checks it before every move.
 */
using System;
using System.Windows.Forms;
using Homming;

namespace AlbeDex
{
    public partial class AlbeDex : Form
    {
        /// <summary>
        /// Axis indexes used for the arc speed ratio in DemoRun and for the emergency stops; every
        /// other handler uses the combo box index instead.
        /// </summary>
        int X_AXIS = 0;
        int Y_AXIS = 1;

        /// <summary>
        /// LMIDX0 is the list and map index passed to every drawing call, and also the combo index
        /// selected at load; MAP0 has the same value and is used only in DemoRun.
        /// </summary>
        const int LMIDX0	= 0;
        const int MAP0		= 0;
        /// <summary>
        /// Offsets added after scaling in NameDrawing and LogoDrawing, so they are in output units
        /// and do not change with the draw scale; BoxDrawing does not use them.
        /// </summary>
        const int LOGO_ST_X = 95;
        const int LOGO_ST_Y = 80;

        /// <summary>
        /// Output channel that DRILL_DOWN sets to 1 and DRILL_UP sets to 0, and that BoxDrawing
        /// switches through the list calls.
        /// </summary>
        const int DO_CH = 2;

        /// <summary>
        /// Starts true so the demo loop cannot run until btnDemoRun_Click clears it; it is written
        /// on the UI thread and read on the demo thread.
        /// </summary>
        bool    g_bDemoStop = true;
        /// <summary>
        /// Multipliers passed to POSL, POSC and POSB. For example a logo coordinate of 10 becomes
        /// 10 × 0.7 × 1500 = 10500 before LOGO_ST_X or LOGO_ST_Y is added.
        /// </summary>
        double  fLogoDrawScale = 1500; 
        double  fNameDrawScale = 1000; 
        double  fBoxDrawScale = 550; 

        /// <summary>
        /// Choose which shapes DemoRun draws; the shown code sets them only here, so every pass
        /// draws all three.
        /// </summary>
        bool bLogoDraw = true;
        bool bNameDraw = true;
        bool bBoxDraw = true;

        /// <summary>
        /// Base speed from which each drawing routine derives its own speed values, for example
        /// 24000 and 14000 in BoxDrawing.
        /// </summary>
        double fVEL = 20000;

        public AlbeDex()
        {
            // Only builds the controls; device setup waits for the Load event so that errors can
            // be shown against a created window.
            InitializeComponent();
            
        }
        /// <summary>
        /// Loads Default.cme2 from the Windows system folder, checks that the available axis count
        /// equals the defined axis count, and only then switches the servo on for each defined
        /// axis. AlbeDex_Load calls it after the device load succeeds.
        /// </summary>
        private void InitMotionDevices()
        {
            // 모션 가동 디바이스 로딩
            string cfgFileFullPath, systemInfo;
            // The configuration file is expected in the folder returned by
            // Environment.SystemDirectory, with a backslash and the file name appended.
            systemInfo = System.Environment.SystemDirectory;
            cfgFileFullPath = systemInfo + @"\Default.cme2";

            // On load failure the error is shown and no servo is switched on.
            if (Shared.CMDLL.cmmGnInitFromFile(cfgFileFullPath) != 0)
            {
                Shared.CMDLL.cmmErrShowLast(IntPtr.Zero);
                return;
            }
            else
            {
                int validAxes = 0;
                int definedAxes = 0;

                Shared.CMDLL.cmmAdvGetNumAvailAxes(ref validAxes);
                Shared.CMDLL.cmmAdvGetNumDefinedAxes(ref definedAxes);

                // On a mismatch the warning is shown and no servo is switched on.
                if (validAxes != definedAxes)
                {
                    MessageBox.Show("현재 장착되어 있는 모션 축 수가 정의된 축 수와 일치하지 않습니다", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The defined axis count is read again here. With a count of 0 the loop does not run
            // and no servo is switched on.
            int numAxes, i;
            numAxes = 0;
            Shared.CMDLL.cmmAdvGetNumDefinedAxes(ref numAxes);
            for (i = 0; i < numAxes; i++)
            {
                // Axes are numbered from 0, so for two defined axes this switches on axes 0 and 1.
                Shared.CMDLL.cmmGnSetServoOn(i, 1);
            }
        }

        /// <summary>
        /// Loads the device, runs InitMotionDevices, fills the axis list and starts the position
        /// timer. If the device load fails, the handler returns before the list is filled or the
        /// timer starts. A failure inside InitMotionDevices does not stop the steps after it.
        /// </summary>
        private void AlbeDex_Load(object sender, EventArgs e)
        {
            int boardCount = 0;

            // The board count returned here is not read before boardCount is overwritten with the
            // axis count below.
            if (Shared.CMDLL.cmmGnDeviceLoad(1, ref boardCount) != 0) // Default System Setting File Load
            {
                Shared.CMDLL.cmmErrShowLast(Handle);
                return;
            }
            

            InitMotionDevices();

            // Axis 갯수를 모두 얻어 옴
            int axisCount = 0, i;
            // 장착된 축의 갯수를 정의 
            Shared.CMDLL.cmmAdvGetNumAvailAxes(ref axisCount);
            // From here boardCount holds the number of available axes, so the loop adds one entry
            // per axis.
            boardCount = axisCount;

            // 모션 모두 출력 
            for (i = 0; i < boardCount; i++)
            {
                // Entries are "Axis0", "Axis1" and so on in index order, so a list index equals
                // the axis number. Every handler relies on this when it passes SelectedIndex as
                // the axis.
                cmbAxis.Items.Insert(i, "Axis" + i.ToString());
            }
            // Index 0 exists only when at least one axis was listed.
            cmbAxis.SelectedIndex = LMIDX0;

            // 타이머 동작
            timer1.Start();
        }

        /// <summary>
        /// Zeroes both positions of the selected axis, using the same 0 and 1 position codes that
        /// timer1_Tick reads for the command and feedback labels.
        /// </summary>
        private void btnResetPos_Click(object sender, EventArgs e)
        {
            int axis;
            axis = cmbAxis.SelectedIndex;

            // 커맨드 위치 및 피드백 위치 리셋
            Shared.CMDLL.cmmStSetPosition(axis, 0, 0.0);
            Shared.CMDLL.cmmStSetPosition(axis, 1, 0.0);
        }

        /// <summary>
        /// Runs on the UI thread every 10 ms. It reads position codes 0 and 1 for the selected axis
        /// into the same variable and shows each value with default number formatting.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int axis = cmbAxis.SelectedIndex;
            String value;
            double position = 0.0;

            // 커맨드 위치 
            Shared.CMDLL.cmmStGetPosition(axis, 0, ref position);
            value = position.ToString();
            lblPosC.Text = value;

            // 피드백 위치 
            Shared.CMDLL.cmmStGetPosition(axis, 1, ref position);
            value = position.ToString();
            lblPosF.Text = value;
        }

        /// <summary>
        /// Opens the homing setup dialog for the selected axis. ShowDialog blocks this handler
        /// until the dialog closes, but the message loop keeps running, so the timer still updates
        /// the labels.
        /// </summary>
        private void btnHomeConfig_Click(object sender, EventArgs e)
        {
            Int32 axis = cmbAxis.SelectedIndex;
            HomeSetupForm homeSetup = new HomeSetupForm(axis);

            homeSetup.ShowDialog();
        }
        /// <summary>
        /// Homes the selected axis in the direction set by the radio buttons, asking for
        /// confirmation first if the axis already reports a successful homing.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            Int32 axis = cmbAxis.SelectedIndex;
            Int32 success = 0;
            Shared.CMDLL.cmmHomeGetSuccess(axis, ref success);
            // Any positive value counts as already homed here, and the Yes/No prompt lets the user
            // cancel.
            if (success > 0)
            {
                DialogResult dlgResult = MessageBox.Show("이전에 원점복귀가 이미 수행되었습니다. 그래도 원점복귀를 다시 수행하겠습니까?", "Confirm", MessageBoxButtons.YesNo);
                if (dlgResult == DialogResult.No)
                {
                    return;
                }
            }

            // 0 is passed for the (-) button, which is checked by default, and 1 when the (+)
            // button is checked.
            Int32 dired = 0;
            if (rdoDirP.Checked == true)
            {
                dired = 1;
            }

            // On a non-zero return the error is shown, but the handler still reads the success
            // flag and shows one of the two result messages.
            if (Shared.CMDLL.cmmHomeMove(axis, dired, 1) != 0)
            {
                Shared.CMDLL.cmmErrShowLast(Handle);
            }

            // cmmHomeMove is called with its last argument set to 1, so it returns when homing
            // has ended and the success flag read next decides which message to show.
            Shared.CMDLL.cmmHomeGetSuccess(axis, ref success);
            // Only a value of exactly 1 is reported as success; every other value gets the warning
            // message.
            if (success == 1)
            {
                MessageBox.Show("원점복귀가 정상적으로 수행되었습니다", "Warning", MessageBoxButtons.OK);
            }
            else
            {
                MessageBox.Show("원점복귀가 정상적으로 수행되지 못하였습니다!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Sets the flag first so the demo thread stops queuing moves. The list motion is then
            // aborted and both axes get an emergency stop.
            g_bDemoStop = true;
            // Both list motion and direct moves use index 0, so this abort and the two stops cover
            // the demo however far it has gone.
            Shared.CMDLL.cmmLmAbortMotion(LMIDX0);

            //현재구동중지
            Shared.CMDLL.cmmSxStopEmg(X_AXIS);
            Shared.CMDLL.cmmSxStopEmg(Y_AXIS);

            // 이동작
            btnGoHome.Enabled = true;
            // Re-enabled here so that homing or a new demo can be started after a stop.
            btnDemoRun.Enabled = true;
        }
        /// <summary>
        /// Starts the demo on a new thread and disables homing and another Demo Run until Stop is
        /// pressed.
        /// </summary>
        private void btnDemoRun_Click(object sender, EventArgs e)
        {
            // 이동작불가
            btnGoHome.Enabled = false;
            btnDemoRun.Enabled = false;
            // Must be cleared before the thread starts, otherwise ThFuncDemoRun sees true and
            // exits at once.
            g_bDemoStop = false;

            // Demo Thread 를 돌리기 위해 
            var promotionThread = new System.Threading.Thread(ThFuncDemoRun);
            promotionThread.Start();
        }
		
		// Demo Run 이 돌아가는 루틴을 별도의 Thread로 돌림 
        private void ThFuncDemoRun()
        {
            // The flag is checked here only between passes; within a pass each drawing routine
            // checks it before every move and returns early.
            while (!g_bDemoStop)
            {
                DemoRun();
            }
        }

        /// <summary>
        /// Runs one full pass: the box, the name and the logo, each drawn only if its flag is set,
        /// then, unless stopped, a line back to (0,0) on map MAP0. ThFuncDemoRun repeats the pass
        /// until it is stopped.
        /// </summary>
        private void DemoRun()
        {
            // Arc를 위한 설정 
            Shared.CMDLL.cmmSxSetSpeedRatio(X_AXIS, 1, 100.000, 100.000, 100.000);
            Shared.CMDLL.cmmSxSetSpeedRatio(Y_AXIS, 1, 100.000, 100.000, 100.000);
            Shared.CMDLL.cmmIxMapAxes(MAP0, 3, 0);

            // Two-element target for the final line move: element 0 is X and element 1 is Y.
            double[] outPos = new double[2];

            if (bBoxDraw == true)   BoxDrawing();
            if (bNameDraw == true)  NameDrawing();
            if (bLogoDraw == true)  LogoDrawing();

            // After a stop the return move is skipped, so the head stays wherever the stop left
            // it.
            if (g_bDemoStop) return;
            outPos[0] = (0.0);
            outPos[1] = (0.0);
            // MAP0 and LMIDX0 are both 0, so this line uses the same map the drawing routines
            // used.
            Shared.CMDLL.cmmIxLineTo(MAP0, outPos, 0);
        }

		
        /// <summary>
        /// Draws a rounded rectangle as one list motion and waits until the list finishes or the
        /// demo is stopped. The corners work out to (40,10), (260,10), (260,210) and (40,210) in
        /// box units, each with radius dR = 7, and every unit is multiplied by fBoxDrawScale = 550.
        /// </summary>
        private void BoxDrawing()
        {
            int dR = 7;
            int dCent = 40;
            int dX = 300;
            int dY = 300;
            int dDist = 500;

            // With fVEL = 20000 these come to 24000 for the straight edges and 14000 for the
            // corner arcs.
            double dLD_VEL = fVEL * 1.2;
            double dHG_VEL = fVEL * 0.7;

            double fDrawScale = fBoxDrawScale;

            double[] posB = new double[2];

            double dStart_X;
            double dStart_Y;
            double dPos1_X, dPos1_Y;
            double dPos2_X, dPos2_Y;
            double dPos3_X, dPos3_Y;
            double dPos4_X, dPos4_Y;
            double dRef_X, dRef_Y;

            int iResult = 0;

            // Worked trace: start (40,10); corner 2 X = 40 + (300 − 80) = 260; corner 3 Y = 10 +
            // (500 − 300) = 210, so the box is 220 by 200 units.
            dStart_X = dCent;
            dStart_Y = 10;
            //--------------------------------

            dPos1_X = dStart_X;
            dPos1_Y = dStart_Y;

            dPos2_X = dStart_X + (dY - dCent * 2);
            dPos2_Y = dStart_Y;

            dPos3_X = dPos2_X;
            dPos3_Y = dStart_Y + (dDist - dX);

            dPos4_X = dStart_X;
            dPos4_Y = dPos3_Y;
            //--------------------------------

            iResult = Shared.CMDLL.cmmLmMapAxes(LMIDX0, 3, 0);
            // DO 출력
            iResult = Shared.CMDLL.cmmLmDoPutOne(LMIDX0, IntPtr.Zero, DO_CH, 0);

            iResult = Shared.CMDLL.cmmIxSetSpeedPattern(LMIDX0, 1, 2, dLD_VEL * 1.0, dLD_VEL * 3.0, dLD_VEL * 3.0);	//간격 보간 구간 설정

            ////////Up이동
            posB[0] = POSB(dPos1_X, fDrawScale);
            posB[1] = POSB(dPos1_Y + dR, fDrawScale);
            if (g_bDemoStop)
                return;
            iResult = Shared.CMDLL.cmmIxLineTo(LMIDX0, posB, 0);

            ///////--------------------------------Drill Down

            Shared.CMDLL.cmmLmDoPutOne(LMIDX0, IntPtr.Zero, DO_CH, 1);

            // 리스트 시작
            iResult = Shared.CMDLL.cmmLmBeginList(LMIDX0);

            ///////--------------------------------시작 모서리 호
            Shared.CMDLL.cmmIxArcPTo(LMIDX0, POSB(dPos1_X + dR, fDrawScale), POSB(dPos1_Y + dR, fDrawScale), POSB(dPos1_X, fDrawScale), POSB(dPos1_Y + dR, fDrawScale), 1, 0);//우회전
            Shared.CMDLL.cmmIxArcPTo(LMIDX0, POSB(dPos1_X + dR, fDrawScale), POSB(dPos1_Y + dR, fDrawScale), POSB(dPos1_X + dR, fDrawScale), POSB(dPos1_Y, fDrawScale), 1, 0);//우회전

            Shared.CMDLL.cmmIxSetSpeedPattern(LMIDX0, 1, 0, dLD_VEL * 1.0, dLD_VEL * 3.0, dLD_VEL * 3.0);	//간격 보간 구간 설정

            //////직선이동
            posB[0] = POSB(dPos2_X - dR, fDrawScale);
            posB[1] = POSB(dPos2_Y, fDrawScale);

            if (g_bDemoStop)
                return;

            Shared.CMDLL.cmmIxLineTo(LMIDX0, posB, 0);
            Shared.CMDLL.cmmIxSetSpeedPattern(LMIDX0, 1, 0, dHG_VEL * 1.0, dHG_VEL * 5.0, dHG_VEL * 5.0);	//간격 보간 구간 설정

            // (253,17) is the second corner's centre. The 90-degree arc that follows swings the
            // head onto the right edge at X = 260.
            dRef_X = POSB(dPos2_X - dR, fDrawScale);
            dRef_Y = POSB(dPos2_Y + dR, fDrawScale);

            if (g_bDemoStop)
                return;

            //////원그리기
            Shared.CMDLL.cmmIxArcATo(LMIDX0, dRef_X, dRef_Y, 90, 0);//우회전
            Shared.CMDLL.cmmIxSetSpeedPattern(LMIDX0, 1, 0, dLD_VEL * 1.0, dLD_VEL * 3.0, dLD_VEL * 3.0);	//간격 보간 구간 설정

            //////직선이동
            posB[0] = POSB(dPos3_X, fDrawScale);
            posB[1] = POSB(dPos3_Y - dR, fDrawScale);

            if (g_bDemoStop)
                return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posB, 0);
            Shared.CMDLL.cmmIxSetSpeedPattern(LMIDX0, 1, 0, dHG_VEL * 1.0, dHG_VEL * 2.0, dHG_VEL * 2.0);	//간격 보간 구간 설정

            // Centre of the third corner, (253,203).
            dRef_X = POSB(dPos3_X - dR, fDrawScale);
            dRef_Y = POSB(dPos3_Y - dR, fDrawScale);

            if (g_bDemoStop)
                return;
            //////원그리기
            Shared.CMDLL.cmmIxArcATo(LMIDX0, dRef_X, dRef_Y, 90, 0);//우회전

            Shared.CMDLL.cmmIxSetSpeedPattern(LMIDX0, 1, 0, dLD_VEL * 1.0, dLD_VEL * 3.0, dLD_VEL * 3.0);	//간격 보간 구간 설정

            //////직선이동
            posB[0] = POSB(dPos4_X + dR, fDrawScale);
            posB[1] = POSB(dPos4_Y, fDrawScale);

            if (g_bDemoStop)
                return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posB, 0);

            Shared.CMDLL.cmmIxSetSpeedPattern(LMIDX0, 1, 0, dHG_VEL * 1.0, dHG_VEL * 5.0, dHG_VEL * 5.0);	//간격 보간 구간 설정

            // Centre of the fourth corner, (47,203).
            dRef_X = POSB(dPos4_X + dR, fDrawScale);
            dRef_Y = POSB(dPos4_Y - dR, fDrawScale);

            if (g_bDemoStop)
                return;
            /////원그리기
            Shared.CMDLL.cmmIxArcATo(LMIDX0, dRef_X, dRef_Y, 90, 0);//우회전

            // Unlike the other speed settings in the list, this one passes 0 as its second speed
            // value.
            Shared.CMDLL.cmmIxSetSpeedPattern(LMIDX0, 1, 2, dLD_VEL * 1.0, 0, dLD_VEL * 3.0);	//간격 보간 구간 설정

            ////////Up이동
            posB[0] = POSB(dPos1_X, fDrawScale);
            posB[1] = POSB(dPos1_Y + dR, fDrawScale);
            if (g_bDemoStop)
                return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posB, 0);

            // The output is switched off as the list's last step, and then the list is closed.
            Shared.CMDLL.cmmLmDoPutOne(LMIDX0, IntPtr.Zero, DO_CH, 0);
            Shared.CMDLL.cmmLmEndList(LMIDX0);

            // 모션 가동 스타트 
            Shared.CMDLL.cmmLmStartMotion(LMIDX0);


            // 모션 잠시 대기 완료 될때까지 
            int isDone = 0;
            // Polls until the list reports done or the stop flag is set. Either case aborts the
            // list, and Thread.Sleep(0) only gives up the rest of the time slice between polls.
            do
            {
                Shared.CMDLL.cmmLmIsDone(LMIDX0, ref isDone);

                if (isDone == 1 || g_bDemoStop == true)
                {
                    iResult = Shared.CMDLL.cmmLmAbortMotion(LMIDX0);
                    break;
                }
                System.Threading.Thread.Sleep(0);

            } while (isDone == 0);

        }

        //다른 모션
        public void NameDrawing()
        {
            double x1Start, y1Start;
            double dX = 50;
            double fDrawScale = fNameDrawScale;

            double[] posC = new double[2];

            // With fVEL = 20000 this sets 18000 for the first speed value and 100000 for the other
            // two.
            Shared.CMDLL.cmmIxSetSpeedPattern(LMIDX0, 1, 2, fVEL * 0.9, fVEL * 5.0, fVEL * 5.0);	//간격 보간 구간 설정

            DRILL_UP(0);

            //------------------------------------------------------------------------- 1번째 글자
            x1Start = 0.0 + dX;
            y1Start = -40;

            posC[0] = LOGO_ST_X + POSC(x1Start + 30, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 20, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_DOWN(0);

            if (g_bDemoStop) return;
            // Arc about (65,−25) to (80,−30), then a line to (70,−30), then an arc in the other
            // direction to (70,−20) and a line back to (80,−20). Together these close a band
            // between two radii around the same centre.
            Shared.CMDLL.cmmIxArcPTo(LMIDX0, LOGO_ST_X + POSC(x1Start + 15, fDrawScale), LOGO_ST_Y + POSC(y1Start + 15, fDrawScale), LOGO_ST_X + POSC(x1Start + 30, fDrawScale), LOGO_ST_Y + POSC(y1Start + 10, fDrawScale), 1, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 20, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 10, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxArcPTo(LMIDX0, LOGO_ST_X + POSC(x1Start + 15, fDrawScale), LOGO_ST_Y + POSC(y1Start + 15, fDrawScale), LOGO_ST_X + POSC(x1Start + 20, fDrawScale), LOGO_ST_Y + POSC(y1Start + 20, fDrawScale), 0, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 30, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 20, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_UP(0);

            //------------------------------------------------------------------------- 2번째 글자
            x1Start = 35 + dX;

            posC[0] = LOGO_ST_X + POSC(x1Start, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 15, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_DOWN(0);

            if (g_bDemoStop) return;
            // Each of the two arcs in this glyph ends at its own start point, at distances 15 and
            // 7 from the centre (100,−25), and the output is switched off between them.
            Shared.CMDLL.cmmIxArcPTo(LMIDX0, LOGO_ST_X + POSC(x1Start + 15, fDrawScale), LOGO_ST_Y + POSC(y1Start + 15, fDrawScale), LOGO_ST_X + POSC(x1Start, fDrawScale), LOGO_ST_Y + POSC(y1Start + 15, fDrawScale), 1, 0);

            DRILL_UP(0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 8, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 15, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_DOWN(0);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxArcPTo(LMIDX0, LOGO_ST_X + POSC(x1Start + 15, fDrawScale), LOGO_ST_Y + POSC(y1Start + 15, fDrawScale), LOGO_ST_X + POSC(x1Start + 8, fDrawScale), LOGO_ST_Y + POSC(y1Start + 15, fDrawScale), 1, 0);

            DRILL_UP(0);

            //------------------------------------------------------------------------- 3번째 글자
            x1Start = 70 + dX;

            posC[0] = LOGO_ST_X + POSC(x1Start, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_DOWN(0);

            posC[0] = LOGO_ST_X + POSC(x1Start, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 30, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 10, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 30, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 15, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 13, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 20, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 30, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 30, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 30, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 30, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 0, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 23.5, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 0, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 23.5, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 20, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 18, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 0, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 12, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 0, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 7.5, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 20, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 7.5, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 0, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 0, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_UP(0);

            //------------------------------------------------------------------------- 4번째 글자
            x1Start = 105 + dX;

            posC[0] = LOGO_ST_X + POSC(x1Start, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_DOWN(0);

            posC[0] = LOGO_ST_X + POSC(x1Start, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 30, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 10, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 30, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 10, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_UP(0);

            //------------------------------------------------------------------------- 5번째 글자
            x1Start = 120 + dX;

            posC[0] = LOGO_ST_X + POSC(x1Start, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_DOWN(0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 30, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 30, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 7, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 12, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 7, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 30, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 23, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 30, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 30, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 30, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 23, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 18, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 23, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 7, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_UP(0);

            //------------------------------------------------------------------------- 6번째 글자
            x1Start = 155 + dX;

            posC[0] = LOGO_ST_X + POSC(x1Start, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 15, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_DOWN(0);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxArcPTo(LMIDX0, LOGO_ST_X + POSC(x1Start + 15, fDrawScale), LOGO_ST_Y + POSC(y1Start + 15, fDrawScale), LOGO_ST_X + POSC(x1Start, fDrawScale), LOGO_ST_Y + POSC(y1Start + 15, fDrawScale), 1, 0);

            DRILL_UP(0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 8, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 15, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_DOWN(0);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxArcPTo(LMIDX0, LOGO_ST_X + POSC(x1Start + 15, fDrawScale), LOGO_ST_Y + POSC(y1Start + 15, fDrawScale), LOGO_ST_X + POSC(x1Start + 8, fDrawScale), LOGO_ST_Y + POSC(y1Start + 15, fDrawScale), 1, 0);

            DRILL_UP(0);

            //------------------------------------------------------------------------- 7번째 글자
            x1Start = 190 + dX;

            posC[0] = LOGO_ST_X + POSC(x1Start, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_DOWN(0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 10, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 30, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 20, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 30, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 30, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 30, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 20, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 17.5, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 7, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 12.5, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 7, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 10, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_UP(0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 13.5, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 15, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_DOWN(0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 16.5, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 15, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 15, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 20, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            posC[0] = LOGO_ST_X + POSC(x1Start + 13.5, fDrawScale);
            posC[1] = LOGO_ST_Y + POSC(y1Start + 15, fDrawScale);
            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posC, 0);

            DRILL_UP(0);
        }

        /// <summary>
        /// Draws eight strokes. Each one travels with the output off to its first point, switches
        /// the output on, follows three or four line segments and switches it off again. Points are
        /// scaled by POSL, which gives 0.7 × 1500 = 1050 output units per unit, and then offset by
        /// LOGO_ST_X and LOGO_ST_Y.
        /// </summary>
        public void LogoDrawing()
        {
            double fDrawScale = fLogoDrawScale;

            double[] posL = new double[2];

            // 시작 작업 모션 시작 
            Shared.CMDLL.cmmIxSetSpeedPattern(LMIDX0, 1, 2, fVEL * 1.5, fVEL * 8.0, fVEL * 8.0);	//간격 보간 구간 설정


            //---------------------------------------------- 시작 구간 1 이동 ----------------
            posL[0] = LOGO_ST_X + POSL(99.9619, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(49.033, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            DRILL_DOWN(0);

            posL[0] = LOGO_ST_X + POSL(78.2843, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(70.7107, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(42.9289, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(35.3553, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(78.2843, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(0, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(113.6396, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(35.3553, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            // The first stroke ends on its first point, so the shape through (78.28,70.71),
            // (42.93,35.36), (78.28,0) and (113.64,35.36) is closed.
            posL[0] = LOGO_ST_X + POSL(99.9619, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(49.033, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            DRILL_UP(0);
            //----------------------------------------------- 시작구간 2 이동 -----------------

            posL[0] = LOGO_ST_X + POSL(92.7107, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(35.4975, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            DRILL_DOWN(0);

            posL[0] = LOGO_ST_X + POSL(78.5685, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(21.3553, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(64.4264, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(35.4975, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(78.5685, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(49.6396, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            // The second stroke also returns to its first point, (92.7107,35.4975).
            posL[0] = LOGO_ST_X + POSL(92.7107, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(35.4975, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            DRILL_UP(0);
            //----------------------------------- 시작 구간 3 이동 --------------------
            posL[0] = LOGO_ST_X + POSL(110.6396, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(38.3553, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            DRILL_DOWN(0);

            posL[0] = LOGO_ST_X + POSL(121.9239, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(49.6396, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(136.066, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(35.4975, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(121.9239, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(21.3553, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            // This stroke ends at (110.7817,32.4975), not at its first point, so the outline is
            // left open.
            posL[0] = LOGO_ST_X + POSL(110.7817, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(32.4975, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            DRILL_UP(0);
            //---------------------------------- 시작 구간 4 이동 ----------------------
            posL[0] = LOGO_ST_X + POSL(99.9619, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(21.6777, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            DRILL_DOWN(0);

            posL[0] = LOGO_ST_X + POSL(121.6396, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(0, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(156.9949, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(35.3553, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(121.6396, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(70.7107, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            // The fourth stroke ends at (99.9619,49.033), the first stroke's starting point, not
            // its own.
            posL[0] = LOGO_ST_X + POSL(99.9619, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(49.033, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            DRILL_UP(0);
            //------------------------------------ 시작 구간 5 이동 ---------------------
            posL[0] = LOGO_ST_X + POSL(46.2843, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(32, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            DRILL_DOWN(0);

            posL[0] = LOGO_ST_X + POSL(35.6396, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(21.3553, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(21.4975, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(35.4975, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(35.6396, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(49.6396, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(46.4264, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(38.8528, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            DRILL_UP(0);
            //--------------------- 시작구간 6 이동 --------------------------
            posL[0] = LOGO_ST_X + POSL(56.8198, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(49.2462, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            DRILL_DOWN(0);

            posL[0] = LOGO_ST_X + POSL(35.3553, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(70.7107, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(0, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(35.3553, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(35.3553, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(0, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            // This stroke ends directly below its first point, at the same X of 56.8198, leaving
            // the gap between them undrawn.
            posL[0] = LOGO_ST_X + POSL(56.8198, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(21.4645, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            DRILL_UP(0);
            //------------------------ 시작 구간 7 이동 -------------------------
            posL[0] = LOGO_ST_X + POSL(75.3041, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(67.7305, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            DRILL_DOWN(0);

            posL[0] = LOGO_ST_X + POSL(64.2528, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(78.7817, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(78.3949, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(92.9239, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(92.5371, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(78.7817, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(81.3751, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(67.6198, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            DRILL_UP(0);
            //------------------------------ 시작 구간 8 이동 ---------------------------
            posL[0] = LOGO_ST_X + POSL(92.0528, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(56.9421, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            DRILL_DOWN(0);

            posL[0] = LOGO_ST_X + POSL(113.7503, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(78.6396, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(78.3949, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(113.9949, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(43.0396, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(78.6396, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            posL[0] = LOGO_ST_X + POSL(64.6264, fDrawScale);
            posL[1] = LOGO_ST_Y + POSL(57.0528, fDrawScale);

            if (g_bDemoStop) return;
            Shared.CMDLL.cmmIxLineTo(LMIDX0, posL, 0);

            // The output is off when the routine finishes normally, so the return line in DemoRun
            // moves with it off.
            DRILL_UP(0);
        }

        /// <summary>
        /// Multiplies a logo coordinate by 0.7 and by the unit distance. No offset is added, so
        /// callers add LOGO_ST_X or LOGO_ST_Y themselves.
        /// </summary>
        private double POSL(double p, double fUnitDist)
        {
            return ((p) * 0.7 * fUnitDist);
        }
        /// <summary>
        /// Multiplies a name coordinate by 0.52 and by the unit distance, so 30 units at scale 1000
        /// give 15600.
        /// </summary>
        private double POSC(double p, double fUnitDist)
        {
            return ((p) * 0.52 * fUnitDist);
        }
        /// <summary>
        /// Multiplies a box coordinate by the unit distance alone, so 40 units at scale 550 give
        /// 22000.
        /// </summary>
        private double POSB(double p, double fUnitDist)
        {
            return ((p) * 1.0 * fUnitDist);
        }
        /// <summary>
        /// Writes 0 to DO_CH directly, without a list index, unlike the cmmLmDoPutOne calls in
        /// BoxDrawing. It sleeps only for a positive delay, and every shown call passes 0.
        /// </summary>
        private void DRILL_UP(int delay)
        {
            Shared.CMDLL.cmmDoPutOne(DO_CH, 0);
            if (delay > 0)
            {
                System.Threading.Thread.Sleep(delay);
            }
        }

        /// <summary>
        /// Writes 1 to DO_CH directly; the delay rule is the same as in DRILL_UP.
        /// </summary>
        private void DRILL_DOWN(int delay)
        {
            Shared.CMDLL.cmmDoPutOne(DO_CH, 1);
            if (delay > 0)
            {
                System.Threading.Thread.Sleep(delay);
            }
        }
        /// <summary>
        /// Returns the first open form whose runtime type equals FormType exactly, so a derived
        /// type does not match, or null when none is open.
        /// </summary>
        private Form IsFormExist(Type FormType)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == FormType)
                    return openForm;
            }
            return null;
        }
        /// <summary>
        /// Repeats the Stop sequence and then unloads the device. The flag is set first so the demo
        /// thread stops queuing moves before the abort and stops are sent.
        /// </summary>
        private void AlbeDex_FormClosing(object sender, FormClosingEventArgs e)
        {
            g_bDemoStop = true;
            Shared.CMDLL.cmmLmAbortMotion(LMIDX0);

            //현재구동중지
            Shared.CMDLL.cmmSxStopEmg(X_AXIS);
            Shared.CMDLL.cmmSxStopEmg(Y_AXIS);

            Shared.CMDLL.cmmGnDeviceUnload();
        }
    }
}
