/*
 * Monitors and configures one motion axis at a time through the Shared.CMDLL calls, with
 * cmbAxis.SelectedIndex as the axis number that every call uses. On load the form loads the
 * device, initializes it from a settings file, lists the available axes, reads the logic and mode
 * settings into the combos and starts the timer. Each timer tick reads the servo state, the
 * motion-state text, command and feedback position and speed, and a packed I/O status word, then
 * recolors the lamps. Combo edits write properties back using the same property numbers the
 * getters read, and changing the axis re-reads them. Closing stops the timer before unloading the
 * device.
 */
using System;
using System.Windows.Forms;

namespace StateMonitor
{
    public partial class StateMonitor : Form
    {
        public StateMonitor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the library from Default.cme2 in the Windows system directory, then compares
        /// the available axis count with the defined axis count. It reports problems only through
        /// dialogs and returns nothing, so its caller cannot tell whether it succeeded.
        /// </summary>
        void InitMotionDevices()
        {
            string szInitFile;
            szInitFile = System.Environment.SystemDirectory + "\\Default.cme2";
            // A nonzero result is treated as failure: the library's last error is shown with no
            // owner window and the axis-count check is skipped.
            if (Shared.CMDLL.cmmGnInitFromFile(szInitFile) != 0)
            {
                Shared.CMDLL.cmmErrShowLast(IntPtr.Zero);
                return;
            }

            int lAxesAvail = 0;
            int lAxesDef = 0;
            Shared.CMDLL.cmmAdvGetNumAvailAxes(ref lAxesAvail);
            Shared.CMDLL.cmmAdvGetNumDefinedAxes(ref lAxesDef);
            // A mismatch only warns; startup goes on with the available count, which is what fills
            // the axis list.
            if (lAxesAvail != lAxesDef)
            {
                MessageBox.Show("현재 장착되어 있는 모션 축 수가 정의된 축 수와 일치하지 않습니다", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The order matters: the device is loaded and initialized before any axis is listed, and
        /// the axis list must have a selection before the settings are read and the timer starts
        /// polling.
        /// </summary>
        private void StateMonitor_Load(object sender, EventArgs e)
        {
            int iBrdVer = 0;            
            // On a nonzero result the method returns before the timer is started, so the form
            // stays open but never polls the axis.
            if (Shared.CMDLL.cmmGnDeviceLoad(1, ref iBrdVer) != 0)
            {
                Shared.CMDLL.cmmErrShowLast(this.Handle);
                return;
            }

            // Any failure inside InitMotionDevices does not stop Load, because that method returns
            // void; the steps below still run.
            InitMotionDevices();

            {
                int lAxesAvail = 0;
                int i;
                Shared.CMDLL.cmmAdvGetNumAvailAxes(ref lAxesAvail);
                // Items are inserted at their own position, so the item at index i reads "Axis"
                // followed by i, and SelectedIndex equals the axis number passed to the library.
                for (i = 0; i < lAxesAvail; i++)
                {
                    cmbAxis.Items.Insert(i, "Axis" + i.ToString());
                }
                // Assigning the index raises cmbAxis_SelectedIndexChanged, which already reads the
                // logic and mode settings once before the explicit calls below.
                cmbAxis.SelectedIndex = 0;
            }

            // Setting each combo's SelectedIndex here raises SetLogicState or SetModeState, which
            // write the value just read back to the same property.
            GetLogicState();
            GetModeState();

            // The designer sets the interval to 10 ms, so timer1_Tick runs on the UI thread about
            // a hundred times a second.
            timer1.Start();
        }
        
        /// <summary>
        /// Refreshes every display value for the selected axis; each library call writes into a
        /// local through ref, and the results are not checked.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int iAxis = cmbAxis.SelectedIndex;
            int nResult = 0;

            Shared.CMDLL.cmmGnGetServoOn(iAxis, ref nResult);
            if (nResult == 0)
            {
                // Checked raises CheckedChanged only when the value changes, so
                // chkServoOn_CheckedChanged then sends the state just read back to the axis.
                chkServoOn.Checked = false;
            }
            else
            {
                chkServoOn.Checked = true;
            }
            
            // String : 표시하려는 Control에 대입하기위한 문자열
            // dTemp : TextBox또는 Label에 대입전에 숫자값을 담아놓을 임시변수
            // TextBox또는 Label은 Text 프로퍼티에 String만 대입할 수 있습니다.
            // Motion 상태 읽기
            byte [] szMstBuffer = new byte[128];
            string szRead;
            double dTemp = 0;
            
            // 모션상태 모니터링
            Shared.CMDLL.cmmStReadMotionState(iAxis, ref nResult);
            // The motion-state code read above is turned into text in a fixed 128-byte buffer; the
            // length passed must match the array size.
            Shared.CMDLL.cmmStGetMstString(nResult, szMstBuffer, 128);

            szRead = "";
            // Every one of the 128 bytes becomes one character, so the label text is always 128
            // characters long, whatever follows the state name in the buffer.
            for (int i = 0; i < szMstBuffer.Length; i++)
            {
                szRead+= Convert.ToChar(szMstBuffer[i]);
            }

            txtMotionState.Text= szRead;

            szRead = "";
            // Source 0 goes to the Command column and source 1 to the Feedback column of the
            // designer's grid; speed uses the same 0/1 split below.
            Shared.CMDLL.cmmStGetPosition(iAxis, 0, ref dTemp);
            szRead += dTemp.ToString();
            txtCmdPos.Text = szRead;

            Shared.CMDLL.cmmStGetPosition(iAxis, 1, ref dTemp);
            szRead = dTemp.ToString();
            txtCmdFeed.Text = szRead;

            Shared.CMDLL.cmmStGetSpeed(iAxis, 0, ref dTemp);
            szRead = dTemp.ToString();
            txtCmdSpd.Text = szRead;

            Shared.CMDLL.cmmStGetSpeed(iAxis, 1, ref dTemp);
            szRead = dTemp.ToString();
            txtSpdFeed.Text = szRead;
            
            int iStatus = 0;
            int nFlag;
            int nBit;
            // Each lamp reads one bit of iStatus: RDY 0, ALM 1, +EL 2, -EL 3, ORG 4, DIR 5, PCS 7,
            // ERC 8, EZ 9, CLR 10, LTC 11, SD 12, INP 13, +DR 14, -DR 15, STA 16, STP 17.
            Shared.CMDLL.cmmStReadMioStatuses(iAxis, ref iStatus);

            // Shifting right and masking with 1 isolates one bit; for iStatus 0x22, 0x22 >> 5 is
            // 1, so DIR turns lime, and 0x22 >> 1 is 0x11, whose low bit 1 turns ALM red.
            nBit = iStatus >> 5;
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxDIR.BackColor = System.Drawing.Color.Lime;
            else
                pbxDIR.BackColor = System.Drawing.Color.Silver;

            nBit = iStatus >> 1;
            nFlag = nBit & 0x0001;
            // ALM, -EL and +EL light red when set and every other lamp lights lime; every lamp
            // returns to silver when its bit is clear.
            if (nFlag == 1)
                pbxALM.BackColor = System.Drawing.Color.Red;
            else
                pbxALM.BackColor = System.Drawing.Color.Silver;

            // pbxEZ
            nBit = iStatus >> 9;
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxEZ.BackColor = System.Drawing.Color.Lime;
            else
                pbxEZ.BackColor = System.Drawing.Color.Silver;

            // pbxINP
            nBit = iStatus >> 13;
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxINP.BackColor = System.Drawing.Color.Lime;
            else
                pbxINP.BackColor = System.Drawing.Color.Silver;

            // pbxELN
            nBit = iStatus >> 3;
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxELN.BackColor = System.Drawing.Color.Red;
            else
                pbxELN.BackColor = System.Drawing.Color.Silver;
            
            // pbxELP
            nBit = iStatus >> 2;
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxELP.BackColor = System.Drawing.Color.Red;
            else
                pbxELP.BackColor = System.Drawing.Color.Silver;
            
            // pbxRDY
            nBit = iStatus;
            // RDY is bit 0, so no shift is needed before masking.
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxRDY.BackColor = System.Drawing.Color.Lime;
            else
                pbxRDY.BackColor = System.Drawing.Color.Silver;

            // pbxORG
            nBit = iStatus >> 4;
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxORG.BackColor = System.Drawing.Color.Lime;
            else
                pbxORG.BackColor = System.Drawing.Color.Silver;
            
            // pbxSD
            nBit = iStatus >> 12;
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxSD.BackColor = System.Drawing.Color.Lime;
            else
                pbxSD.BackColor = System.Drawing.Color.Silver;
            
            // pbxLTC
            nBit = iStatus >> 11;
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxLTC.BackColor = System.Drawing.Color.Lime;
            else
                pbxLTC.BackColor = System.Drawing.Color.Silver;
            
            // pbxDRN
            nBit = iStatus >> 15;
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxDRN.BackColor = System.Drawing.Color.Lime;
            else
                pbxDRN.BackColor = System.Drawing.Color.Silver;
            
            // pbxDRP
            nBit = iStatus >> 14;
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxDRP.BackColor = System.Drawing.Color.Lime;
            else
                pbxDRP.BackColor = System.Drawing.Color.Silver;
            
            // pbxSTA
            nBit = iStatus >> 16;
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxSTA.BackColor = System.Drawing.Color.Lime;
            else
                pbxSTA.BackColor = System.Drawing.Color.Silver;
            
            // pbxSTP
            nBit = iStatus >> 17;
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxSTP.BackColor = System.Drawing.Color.Lime;
            else
                pbxSTP.BackColor = System.Drawing.Color.Silver;
            
            // pbxERC
            nBit = iStatus >> 8;
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxERC.BackColor = System.Drawing.Color.Lime;
            else
                pbxERC.BackColor = System.Drawing.Color.Silver;
            
            // pbxCLR
            nBit = iStatus >> 10;
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxCLR.BackColor = System.Drawing.Color.Lime;
            else
                pbxCLR.BackColor = System.Drawing.Color.Silver;
            
            // PCS
            nBit = iStatus >> 7;
            nFlag = nBit & 0x0001;
            if (nFlag == 1)
                pbxPCS.BackColor = System.Drawing.Color.Lime;
            else
                pbxPCS.BackColor = System.Drawing.Color.Silver;
        }


        // GetLogicState
        public void GetLogicState()
        {
            // Axis 는 설정에서 사용되는 메모리 주소의 Index 라고 생각하시면 됩니다.
            int iAxis = cmbAxis.SelectedIndex;
            // Reads seven logic properties of the selected axis (ALM 0, EL 4, ERC 6, INP 10, LTC
            // 11, ORG 13, SVON 25) and shows each as a combo index; SetLogicState writes the same
            // numbers back.
            int nLogic = 0;
 
            // Logic 상태 읽기
            Shared.CMDLL.cmmCfgGetMioProperty(iAxis, 0, ref nLogic);	// ALM
            // The value is used directly as an index, so it must fall within the combo's two
            // items; each assignment also raises SetLogicState.
            cmbLogicALM.SelectedIndex = nLogic;

            Shared.CMDLL.cmmCfgGetMioProperty(iAxis, 4, ref nLogic);	// EL
            cmbLogicEL.SelectedIndex = nLogic;

            Shared.CMDLL.cmmCfgGetMioProperty(iAxis, 6, ref nLogic);	// ERC
            cmbLogicERC.SelectedIndex = nLogic;

            Shared.CMDLL.cmmCfgGetMioProperty(iAxis,10, ref nLogic);	// INP
            cmbLogicINP.SelectedIndex = nLogic;

            Shared.CMDLL.cmmCfgGetMioProperty(iAxis,11, ref nLogic);	// LTC
            cmbLogicLTC.SelectedIndex = nLogic;

            Shared.CMDLL.cmmCfgGetMioProperty(iAxis,13, ref nLogic);	// ORG
            cmbLogicORG.SelectedIndex = nLogic;

            Shared.CMDLL.cmmCfgGetMioProperty(iAxis,25, ref nLogic);	// SVON
            cmbLogicSVON.SelectedIndex = nLogic;
        }


        // GetModeState
        public void GetModeState()
        {
            // Axis 는 설정에서 사용되는 메모리 주소의 Index 라고 생각하시면 됩니다.
            int iAxis = cmbAxis.SelectedIndex;
            // Reads seven mode properties (ALM 1, EL 5, ERC 7, INP 9, SD 17, STA 18, STP 20) into
            // the mode combos, mirroring the numbers SetModeState writes.
            int nLogic = 0;

            // 모드 상태 읽기
            Shared.CMDLL.cmmCfgGetMioProperty(iAxis, 1, ref nLogic);	// ALM
            cmbModeALM.SelectedIndex = nLogic;

            Shared.CMDLL.cmmCfgGetMioProperty(iAxis, 5, ref nLogic);	// EL
            cmbModeEL.SelectedIndex = nLogic;

            Shared.CMDLL.cmmCfgGetMioProperty(iAxis, 7, ref nLogic);	// ERC
            cmbModeERC.SelectedIndex = nLogic;

            Shared.CMDLL.cmmCfgGetMioProperty(iAxis, 9, ref nLogic);	// INP
            cmbModeINP.SelectedIndex = nLogic;

            Shared.CMDLL.cmmCfgGetMioProperty(iAxis, 17, ref nLogic);	// SD
            cmbModeSD.SelectedIndex = nLogic;

            Shared.CMDLL.cmmCfgGetMioProperty(iAxis, 18, ref nLogic);	// STA
            cmbModeSTA.SelectedIndex = nLogic;

            Shared.CMDLL.cmmCfgGetMioProperty(iAxis, 20, ref nLogic);	// STP
            // STP is the only mode combo with three items, so its value may range 0 to 2; the
            // others take 0 or 1.
            cmbModeSTP.SelectedIndex = nLogic;
        }

        /// <summary>
        /// Zeroes both position sources the timer shows, 0 as Command and 1 as Feedback, so both
        /// labels read 0 on the next tick.
        /// </summary>
        private void btnResetPos_Click(object sender, EventArgs e)
        {
            int iAxis = cmbAxis.SelectedIndex;
            Shared.CMDLL.cmmStSetPosition(iAxis, 0, 0);
            Shared.CMDLL.cmmStSetPosition(iAxis, 1, 0);
        }

        /// <summary>
        /// One handler serves all seven logic combos; the sender decides which property number
        /// receives the new index, and a sender matching none of them writes nothing.
        /// </summary>
        private void SetLogicState(object sender, EventArgs e)
        {
            // Axis 는 설정에서 사용되는 메모리 주소의 Index 라고 생각하시면 됩니다.
            int iAxis = cmbAxis.SelectedIndex;
            int nLogic = 0;

            // 한개의 Event Handler 루틴으로 처리하기위해서는 어떤 Control에 의해 발생한 Event인지
            // sender 값을 조사하여야 합니다.
            if (sender == cmbLogicALM)
            {
                // ALM
                nLogic = cmbLogicALM.SelectedIndex;
                Shared.CMDLL.cmmCfgSetMioProperty(iAxis, 0, nLogic);
            }
            else if (sender == cmbLogicEL)
            {
                // EL
                nLogic = cmbLogicEL.SelectedIndex;
                Shared.CMDLL.cmmCfgSetMioProperty(iAxis, 4, nLogic);
            }
            else if (sender == cmbLogicERC)
            {
                // ERC
                nLogic = cmbLogicERC.SelectedIndex;
                Shared.CMDLL.cmmCfgSetMioProperty(iAxis, 6, nLogic);
            }
            else if (sender == cmbLogicINP)
            {
                // INP
                nLogic = cmbLogicINP.SelectedIndex;
                Shared.CMDLL.cmmCfgSetMioProperty(iAxis, 10, nLogic);
            }
            else if (sender == cmbLogicLTC)
            {
                // LTC
                nLogic = cmbLogicLTC.SelectedIndex;
                Shared.CMDLL.cmmCfgSetMioProperty(iAxis, 11, nLogic);
            }
            else if (sender == cmbLogicORG)
            {
                // ORG
                nLogic = cmbLogicORG.SelectedIndex;
                Shared.CMDLL.cmmCfgSetMioProperty(iAxis, 13, nLogic);
            }
            else if (sender == cmbLogicSVON)
            {
                // SVON
                nLogic = cmbLogicSVON.SelectedIndex;
                Shared.CMDLL.cmmCfgSetMioProperty(iAxis, 25, nLogic);
            }
        }

        /// <summary>
        /// Works like SetLogicState for the mode combos: the selected index is written as the
        /// property value for the sender's mode property number.
        /// </summary>
        private void SetModeState(object sender, EventArgs e)
        {
            int iAxis = cmbAxis.SelectedIndex;
            int nLogic = 0;

            if (sender == cmbModeALM )
            {
                // ALM
                nLogic = cmbModeALM.SelectedIndex;
                Shared.CMDLL.cmmCfgSetMioProperty(iAxis, 1, nLogic);
            }
            else if (sender == cmbModeEL)
            {
                // EL
                nLogic = cmbModeEL.SelectedIndex;
                Shared.CMDLL.cmmCfgSetMioProperty(iAxis, 5, nLogic);
            }
            else if (sender == cmbModeERC)
            {
                // ERC
                nLogic = cmbModeERC.SelectedIndex;
                Shared.CMDLL.cmmCfgSetMioProperty(iAxis, 7, nLogic);
            }
            else if (sender == cmbModeINP)
            {
                // INP
                nLogic = cmbModeINP.SelectedIndex;
                Shared.CMDLL.cmmCfgSetMioProperty(iAxis, 9, nLogic);
            }
            else if (sender == cmbModeSD)
            {
                // SD
                nLogic = cmbModeSD.SelectedIndex;
                Shared.CMDLL.cmmCfgSetMioProperty(iAxis, 17, nLogic);
            }
            else if (sender == cmbModeSTA)
            {
                // STA
                nLogic = cmbModeSTA.SelectedIndex;
                Shared.CMDLL.cmmCfgSetMioProperty(iAxis, 18, nLogic);
            }
            else if (sender == cmbModeSTP)
            {
                // STP
                nLogic = cmbModeSTP.SelectedIndex;
                Shared.CMDLL.cmmCfgSetMioProperty(iAxis, 20, nLogic);
            }
        }

        /// <summary>
        /// Switching axes reloads both groups of combos; those assignments raise the Set handlers,
        /// which write the read values back to the newly selected axis.
        /// </summary>
        private void cmbAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetLogicState();
            GetModeState();
        }

        /// <summary>
        /// Maps the checkbox to 1 or 0; this runs both on user clicks and when timer1_Tick changes
        /// Checked to match the state it read.
        /// </summary>
        private void chkServoOn_CheckedChanged(object sender, EventArgs e)
        {
            int iAxis = cmbAxis.SelectedIndex;
            int nOn = 0;

            if (chkServoOn.Checked)
                nOn = 1;

            Shared.CMDLL.cmmGnSetServoOn(iAxis, nOn);
        }

        private void btnERCOut_Click(object sender, EventArgs e)
        {
            int iAxis = cmbAxis.SelectedIndex;

            // Property 24 is set to 6 right before the output call on every click, and the on-time
            // argument passed to cmmAdvErcOut is 0 ms.
            Shared.CMDLL.cmmCfgSetMioProperty(iAxis, 24, 6);
            // cmmAdvErcOut함수 실행시에 파라미터 값
            // nOnTimeMs에 Erc Output Time을 Ms 단위로 입력
            Shared.CMDLL.cmmAdvErcOut(iAxis, 0);
        }

        /// <summary>
        /// Press and release form a pair: this sends 1 and turns the lamp blue, and
        /// btnARMReset_MouseUp sends 0. Any mouse button triggers both, since e.Button is not
        /// checked.
        /// </summary>
        private void btnARMReset_MouseDown(object sender, MouseEventArgs e)
        {
            pbxALMR.BackColor = System.Drawing.Color.Blue;

            Shared.CMDLL.cmmGnSetAlarmRes(cmbAxis.SelectedIndex, 1);
        }

        /// <summary>
        /// The reset signal goes on at press and off on release, so it is held as long as the
        /// button, as in frmStateMonitor. While the button is held, the ALMR lamp stays blue.
        /// </summary>
        private void btnARMReset_MouseUp(object sender, MouseEventArgs e)
        {
            pbxALMR.BackColor = System.Drawing.Color.Silver;

            int iAxis = cmbAxis.SelectedIndex;

            // Alarm출력값( ALM Input) Reset
            Shared.CMDLL.cmmGnSetAlarmRes(iAxis, 0);
        }

        /// <summary>
        /// The timer is stopped first so that no further tick calls into the library after the
        /// device has been unloaded.
        /// </summary>
        private void StateMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.timer1.Stop();
            Shared.CMDLL.cmmGnDeviceUnload();
        }
    }
}
