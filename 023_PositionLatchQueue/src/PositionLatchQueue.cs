/*
 * Drives a latch-queue test form for a motion controller through the CMDLL wrapper. On load it
 * opens the device, initialises the axes from a settings file, clears every available axis's latch
 * queue and starts a timer. The settings controls write the latch logic, the queue enable with its
 * size and source, and the interrupt mask for the axis chosen in cmbAxis. Each timer tick re-reads
 * that axis's queue and rebuilds the list and button states, while the buttons count, peek,
 * dequeue or reset the queue. Latch interrupts arrive as a window message; the handler reads the
 * latch value and appends it to the list, using g_nAxis and g_nLatchSource, which the settings
 * handlers keep up to date.
 */
using System;
using System.Windows.Forms;
using Shared;

namespace PositionLatchQueue
{
    public partial class PositionLatchQueue : Form
    {
        const int QUE_SIZE = 100;       //최대 큐 수: 100
        public PositionLatchQueue()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 정의된 축 수만큼 모션 디바이스를 초기화하고 서보온 시킨다
        /// </summary>
        private void InitMotionDevices()
        {
            // The settings file is read from the Windows system directory, and a nonzero return
            // from the init call counts as failure.
            string sSettingPath = Environment.SystemDirectory + "\\Default.cme2";

            // Without a valid settings file, the error is shown and no servo is switched on.
            if (Shared.CMDLL.cmmGnInitFromFile(sSettingPath) != 0)
            {
                Shared.CMDLL.cmmErrShowLast(IntPtr.Zero);
                return;
            }
            else
            {
                int nNumAvail = 0, nNumDefined = 0;

                Shared.CMDLL.cmmAdvGetNumAvailAxes(ref nNumAvail);
                Shared.CMDLL.cmmAdvGetNumDefinedAxes(ref nNumDefined);

                // A mismatch is warned about, and no servo is switched on.
                if (nNumAvail != nNumDefined)
                {
                    MessageBox.Show("현재 장착되어 있는 모션 축 수가 정의된 축 수와 일치하지 않습니다", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The defined-axis count is read again here; after the check above it equals the
            // available count, so each axis gets servo on with value 1.
            int nNumAxes = 0;

            Shared.CMDLL.cmmAdvGetNumDefinedAxes(ref nNumAxes);
            for (int i = 0; i < nNumAxes; i++)
            {
                Shared.CMDLL.cmmGnSetServoOn(i, 1);
            }
        }

        private void PositionLatchQueue_Load(object sender, EventArgs e)
        {
            const int PCIMAX = 1;
            int idDevice = 0;
            // A nonzero return means no device was loaded: the error is shown against this form
            // and the rest of loading is skipped, so the axis list stays empty and the timer never
            // starts.
            if (Shared.CMDLL.cmmGnDeviceLoad(PCIMAX, ref idDevice) != 0)
            {
                Shared.CMDLL.cmmErrShowLast(this.Handle);
                return;
            }

            // Failures inside are only reported there; loading continues, and the available-axis
            // count below still fills the list.
            InitMotionDevices();

            int nNumAxes = 0;
            Shared.CMDLL.cmmAdvGetNumAvailAxes(ref nNumAxes);
            int nCnt = nNumAxes;

            for (int i = 0; i < nCnt; i++)
            {
                cmbAxis.Items.Insert(i, "Axis" + i.ToString());
                // Each available axis starts with an empty latch queue, so values listed later
                // come only from this session.
                Shared.CMDLL.cmmLtcQue_ResetItemCount(i);
            }

            // Needs at least one available axis, since selecting index 0 in an empty list throws.
            // Moving from -1 to 0 already raises the handler, and the call below runs it once more
            // with null arguments.
            cmbAxis.SelectedIndex = 0;

            cmbAxis_SelectedIndexChanged(null, null);

            // The tick polls the selected axis's queue at the Timer's default interval, because
            // the designer sets none.
            timer1.Start();
        }

        private void cmbAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // g_nAxis is the axis the interrupt handler reads, so it follows this selection.
            g_nAxis = cmbAxis.SelectedIndex;

            // Resetting these controls raises their own change handlers when the value actually
            // changes. That writes logic 0 to the new axis and, if the boxes were ticked, disables
            // its queue and writes a zero interrupt mask; the previous axis's queue is left as it
            // is.
            cmbLtcSource.SelectedIndex = 0;
            cmbLtcLogic.SelectedIndex = 0;
            chkLtcQEnable.Checked = false;
            chkLtcMask.Checked = false;

            chkIsIntLatched.Checked = false;
            chkIsReadLatched.Checked = false;

            txtItemCount.Text = "";
            txtPeekAtValue.Text = "";
            txtDequeValue.Text = "";

            SetLatchQueueList();
        }

        /// <summary>
        /// 래치큐에 저장된 값들을 리스트 업한다
        /// </summary>
        private void SetLatchQueueList()
        {
            int nAxis = cmbAxis.SelectedIndex;
            int nItemCount = 0;
            double dValue = 0;

            Shared.CMDLL.cmmLtcQue_GetItemCount(nAxis, ref nItemCount);

            // The read-latched box is ticked only when exactly one item is queued; the next timer
            // tick sets it again from count > 0.
            if (nItemCount == 1)
            {
                chkIsReadLatched.Checked = true;
            }
            else
            {
                chkIsReadLatched.Checked = false;
            }

            lstLatchQueue.Items.Clear();
            cmbQIndex.Items.Clear();

            // Index i runs from 0 to count-1, so for three items the list shows three values and
            // cmbQIndex offers 0, 1 and 2.
            for (int i = 0; i < nItemCount; i++)
            {
                Shared.CMDLL.cmmLtcQue_PeekAt(nAxis, i, ref dValue);
                lstLatchQueue.Items.Add(dValue.ToString());
                cmbQIndex.Items.Add(i.ToString());
            }

            // With items, the newest value is highlighted and peeking defaults to the oldest
            // index; with none, both controls stay empty.
            if (nItemCount > 0)
            {
                lstLatchQueue.SelectedIndex = lstLatchQueue.Items.Count - 1;
                cmbQIndex.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 래치큐에 저장된 값들을 리스트 업한다
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The last item is selected before the clear and again after the rebuild; on an empty
            // list the index -1 just clears the selection.
            lstLatchQueue.SelectedIndex = lstLatchQueue.Items.Count - 1;

            int nItemCount = 0;
            double dValue = 0;
            int nAxis = cmbAxis.SelectedIndex;

            lstLatchQueue.Items.Clear();

            Shared.CMDLL.cmmLtcQue_GetItemCount(nAxis, ref nItemCount);

            // cmbQIndex is not refilled here, so its indices change only through SetLatchQueueList
            // and the interrupt path.
            chkIsReadLatched.Checked = nItemCount > 0 ? true : false;

            // An empty queue clears every result field and the index list.
            if (nItemCount < 1)
            {
                chkIsIntLatched.Checked = false;
                chkIsReadLatched.Checked = false;
                cmbQIndex.Items.Clear();

                txtItemCount.Text = "";
                txtPeekAtValue.Text = "";
                txtDequeValue.Text = "";
            }

            for (int i = 0; i < nItemCount; i++)
            {
                Shared.CMDLL.cmmLtcQue_PeekAt(nAxis, i, ref dValue);
                lstLatchQueue.Items.Add(dValue.ToString());
            }

            lstLatchQueue.SelectedIndex = lstLatchQueue.Items.Count - 1;

            // Count, peek and dequeue are usable only while the list holds values, whereas reset
            // stays enabled.
            if (lstLatchQueue.Items.Count > 0)
            {
                btnGetItemCount.Enabled = true;
                btnPeekAt.Enabled = true;
                cmbQIndex.Enabled = true;
                btnDeque.Enabled = true;
            }
            else
            {
                btnGetItemCount.Enabled = false;
                btnPeekAt.Enabled = false;
                cmbQIndex.Enabled = false;
                btnDeque.Enabled = false;
            }
        }

        private void cmbLtcLogic_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nAxis = cmbAxis.SelectedIndex;
            int nLogic = cmbLtcLogic.SelectedIndex;
            // Property 11 of the axis is set to the selected index: 0 for Normal Open, 1 for
            // Normal Close, as listed in the combo.
            Shared.CMDLL.cmmCfgSetMioProperty(nAxis, 11, nLogic);            
        }

        private void chkLtcQEnable_CheckedChanged(object sender, EventArgs e)
        {
            int nAxis = cmbAxis.SelectedIndex;
            int nSource = cmbLtcSource.SelectedIndex;

            int nTmp = 0;

            if (chkLtcQEnable.Checked == true)
            {
                nTmp = 1;
            }

            // Enable is written first, and only on enable is the queue configured with QUE_SIZE
            // and the currently chosen source. A later source change therefore reaches the queue
            // only after this box is toggled again.
            Shared.CMDLL.cmmLtcQue_SetEnable(nAxis, nTmp);

            if (nTmp > 0)
            {
                Shared.CMDLL.cmmLtcQue_SetCfg(nAxis, QUE_SIZE, nSource);    //래치큐 리턴 개수는 100으로 한다
            }
        }

        private void btnGetItemCount_Click(object sender, EventArgs e)
        {
            int nAxis = cmbAxis.SelectedIndex;
            int nItemCount = 0;
            Shared.CMDLL.cmmLtcQue_GetItemCount(nAxis, ref nItemCount);
            txtItemCount.Text = nItemCount.ToString();
        }

        private void btnLatchQueueReset_Click(object sender, EventArgs e)
        {
            int nAxis = cmbAxis.SelectedIndex;

            // Clears the hardware queue of the selected axis; the list itself empties on the next
            // timer tick.
            Shared.CMDLL.cmmLtcQue_ResetItemCount(nAxis);

            txtItemCount.Text = "";
            txtPeekAtValue.Text = "";
            txtDequeValue.Text = "";

            chkIsIntLatched.Checked = false;
            chkIsReadLatched.Checked = false;
            cmbQIndex.Items.Clear();
        }

        private void btnDeque_Click(object sender, EventArgs e)
        {
            int nAxis = cmbAxis.SelectedIndex;
            int nItemCount = 0;
            double dDequeValue = 0;

            Shared.CMDLL.cmmLtcQue_GetItemCount(nAxis, ref nItemCount);

            // Dequeue runs only when the queue has items, and the list is rebuilt either way,
            // which resets the peek index to 0.
            if (nItemCount > 0)
            {
                Shared.CMDLL.cmmLtcQue_Deque(nAxis, ref dDequeValue);
                txtDequeValue.Text = dDequeValue.ToString();
            }

            SetLatchQueueList();
        }

        private void btnPeekAt_Click(object sender, EventArgs e)
        {
            double dPeekAtValue = 0;
            int nAxis = cmbAxis.SelectedIndex;
            int nIndex = cmbQIndex.SelectedIndex;

            int nQueCount = 0;
            Shared.CMDLL.cmmLtcQue_GetItemCount(nAxis, ref nQueCount);


            // The index must lie within the current count, and the value is shown only when the
            // peek returns 0; otherwise the previous text stays.
            if(nIndex >= 0 && nIndex < nQueCount)
            {
                if(Shared.CMDLL.cmmLtcQue_PeekAt(nAxis, nIndex, ref dPeekAtValue) == 0)
                {
                    txtPeekAtValue.Text = dPeekAtValue.ToString();
                }
            }
        }

        /// <summary>
        /// 인터럽트 마스크 적용 여부
        /// </summary>
        private void chkLtcMask_CheckedChanged(object sender, EventArgs e)
        {
            int nAxis = cmbAxis.SelectedIndex;
            int nMask = 0;
            if (chkLtcMask.Checked == true)
            {
                // Bit 14 is the same bit InterruptHandlerCommon tests in the event status.
                nMask |= (1 << 14);	//(1 << LTC_INTDONE)
            }
            else
            {
                // nMask starts at 0, so unchecking writes a mask with no bits set.
                nMask &= ~(1 << 14);
            }
            Shared.CMDLL.cmmIntSetMask(nAxis, nMask);
            // Handler setup and enable run on every toggle, so interrupts are routed to this
            // window as WMU_MotInterrupt whatever the mask.
            Shared.CMDLL.cmmIntHandlerSetup_MSG(0, Handle, WMU_MotInterrupt, Handle);
            Shared.CMDLL.cmmIntHandlerEnable(1);
        }

        const int WM_APP = 0x8000;
        /// <summary>
        /// WM_APP is the start of the Windows application message range, so WM_APP + 1 = 0x8001 is
        /// the message for motion interrupts.
        /// </summary>
        const int WMU_MotInterrupt = WM_APP + 1;
        protected override void WndProc(ref Message m)
        {
            int Msg = m.Msg;
            // The message is consumed here and not passed to the base procedure. It runs on the
            // form's UI thread, so the setters below take their direct branch.
            if (Msg == WMU_MotInterrupt)
            {
                OnCmmInterruptMessage(Handle);
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 모션 인터럽트 발생시, 이벤트 처리 루틴인 InterruptHandlerCommon 호출
        /// </summary>
        void OnCmmInterruptMessage(IntPtr lParam)
        {
            InterruptHandlerCommon(lParam);
        }

        int g_nAxis = 0;
        int g_nLatchSource = 0;
        /// <summary>
        /// Each holds the IAsyncResult of one setter's BeginInvoke, and EndInvoke waits on it when
        /// that setter is called from another thread.
        /// </summary>
        IAsyncResult g_invoked01 = null;
        IAsyncResult g_invoked02 = null;
        IAsyncResult g_invoked03 = null;
        IAsyncResult g_invoked04 = null;

        private void InterruptHandlerCommon(IntPtr lParam)
        {
            int nEventStatus = 0;
            double dPos = 0;

            int nItemCount = 0;

            int m_nLatchStatus = 0;

            // Only the axis in g_nAxis is checked, so latches on other axes are not shown.
            Shared.CMDLL.cmmIntReadEventStatus(g_nAxis, ref nEventStatus);

            // 14 % 16 is 14, so for example a status of 0x4000 gives (0x4000 >> 14) & 1 = 1.
            m_nLatchStatus = (nEventStatus >> (14 % 16)) & 0x1;  //LTC 상태

            if (m_nLatchStatus == 1)      //LTC 상태가 1일때 LTC 발생
            {
                SetCheckIsIntLatched(true);                

                // The value is read with the source chosen in cmbLtcSource and then appended to
                // the list.
                Shared.CMDLL.cmmLtcReadLatch(g_nAxis, g_nLatchSource, ref dPos);    //래치값을 읽는다

                SetLtcQueueValue(dPos.ToString());

                Shared.CMDLL.cmmLtcQue_GetItemCount(g_nAxis, ref nItemCount);

                // Count minus one is the index of the newest item: with three queued values, index
                // 2 is added to cmbQIndex.
                nItemCount--;

                SetLtcPeekAtValue(nItemCount.ToString());
                SetLtcPeekIndex(0);   //윈폼에서 PeekAt값이 바뀌는 이벤트는 콤보박스의 선택 인덱스를 0으로 바꾸어줌
            }
            else
            {
                SetCheckIsIntLatched(false);               
            }
        }

        delegate void delChkIsIntLatched(bool bVal);
        private void SetCheckIsIntLatched(bool bVal)
        {
            if (chkIsIntLatched.InvokeRequired == true)
            {
                if (g_invoked01 == null)
                {
                    g_invoked01 = this.BeginInvoke(new delChkIsIntLatched(SetCheckIsIntLatched), bVal);
                }
                this.EndInvoke(g_invoked01);
            }
            else
            {
                chkIsIntLatched.Checked = bVal;
            }
        }

        delegate void delSetLtcQueueValue(string sVal);
        private void SetLtcQueueValue(string sVal)
        {
            if (lstLatchQueue.InvokeRequired == true)
            {
                if (g_invoked02 == null)
                {
                    g_invoked02 = this.BeginInvoke(new delSetLtcQueueValue (SetLtcQueueValue), sVal);
                }
                object result = this.EndInvoke(g_invoked02);

            }
            else
            {
                lstLatchQueue.Items.Add(sVal);
            }
        }

        delegate void delSetLtcPeekAtValue(string sVal);
        private void SetLtcPeekAtValue(string sVal)
        {
            if (cmbQIndex.InvokeRequired == true)
            {
                if (g_invoked03 == null)
                {
                    g_invoked03 = this.BeginInvoke(new delSetLtcPeekAtValue(SetLtcPeekAtValue), sVal);
                }
                this.EndInvoke(g_invoked03);
            }
            else
            {
                cmbQIndex.Items.Add(sVal);
            }
        }

        delegate void delSetLtcPeekIndex(int nVal);
        private void SetLtcPeekIndex(int nVal)
        {
            if (cmbQIndex.InvokeRequired == true)
            {
                if (g_invoked04 == null)
                {
                    g_invoked04 = this.BeginInvoke(new delSetLtcPeekIndex(SetLtcPeekIndex), nVal);
                }
                this.EndInvoke(g_invoked04);
            }
            else
            {
                cmbQIndex.SelectedIndex = nVal;
            }
        }

        private void cmbLtcSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_nLatchSource = cmbLtcSource.SelectedIndex;
        }
    }
}
