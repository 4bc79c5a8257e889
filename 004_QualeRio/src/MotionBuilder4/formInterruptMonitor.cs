/*
 * Shows live interrupt events from a pulse-type motion device, one list per checked axis. Fifteen
 * toggle buttons choose which event bits to enable, and the axis tree chooses which axes to watch.
 * Checking the setup button writes the mask to each checked axis, builds one result list and one
 * Clear button per axis, and registers this window as the message target. The device then posts
 * WMU_MotInterrupt, which WndProc hands to InterruptHandlerCommon; it reads which axis fired and
 * appends rows. Unchecking the setup button stops delivery and restores the toggle buttons from
 * the current axis setup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using static CMDLL.SafeNativeMethods;
using static MotionBuilder4.Device;
using static MotionBuilder4.NaviInfo;
using static MotionBuilder4.ucLogView;


namespace MotionBuilder4
{
    [ComVisible(false)]
    public partial class formInterruptMonitor : DockContent
    {
        /// <summary>
        /// The handler is registered with WMU_MotInterrupt, and WndProc matches against it, so the
        /// two must stay the same value.
        /// </summary>
        private const int WM_APP = 0x8000;
        private const int WMU_MotInterrupt = WM_APP + 1;

        /// <summary>
        /// Holds chkMask0 to chkMask14 in order, so index i here pairs with bitIndex[i].
        /// </summary>
        private CheckBox[] chkIntpEventMask;
        private TableLayoutPanel tlpInterruptResult;
        private TableLayoutPanel tlpInterruptResultControl;
        private ListView lvInterrupt;
        /// <summary>
        /// Kept in the same order as selectedAxisList: entry k is the result list for the axis at
        /// selectedAxisList[k].
        /// </summary>
        private List<ListView> lvInterruptList = new List<ListView>();
        private List<int> selectedAxisList = new List<int>();
        /// <summary>
        /// Button k clears lvInterruptList[k]; its TabIndex carries k for the click handler.
        /// </summary>
        private List<Button> btnItemsClearList = new List<Button>();

        private delegate void SetInterruptHandler(string message);

        private int errorCode = 0;
        private int selectedAxisCount = 0;
        /// <summary>
        /// Maps toggle button i to its mask bit, for example chkMask2 to bit 4 and chkMask6 to bit
        /// 10. Bits 2, 3, 8 and 9 have no button, and GetEventIntString holds empty text at those
        /// positions.
        /// </summary>
        private int[] bitIndex = new int[] { 0, 1, 4, 5, 6, 7, 10, 11, 12, 13, 14, 15, 16, 17, 18 };
        private int flag1 = 0;
        private int flag2 = 0;
        /// <summary>
        /// Keeps the last matched axis between messages; it is -1 only until the first match.
        /// </summary>
        private int interuptAxis = -1;
        private int nErrState = 0;

        private string displayTime = "";

        public formInterruptMonitor()
        {
            InitializeComponent();
            // The matching unsubscribe is in formInterruptMonitor_FormClosing.
            Device.deviceNumberChangeEvent += new deviceNumberChangeHandler(UpdateForm);

            chkIntpEventMask = new CheckBox[] {chkMask0, chkMask1, chkMask2, chkMask3, chkMask4,
                                                chkMask5, chkMask6, chkMask7, chkMask8, chkMask9,
                                                chkMask10, chkMask11, chkMask12, chkMask13, chkMask14
            };

            // The expand button and the result panel stay unavailable until monitoring is started.
            chkExpand.Enabled = false;
            scInterrupt.Panel2Collapsed = true;
        }

        private void formInterruptMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate over the same target and method compares equal, so this removes the
            // subscription made in the constructor.
            Device.deviceNumberChangeEvent -= new deviceNumberChangeHandler(UpdateForm);
            if (selectedAxisList != null) selectedAxisList = null;
            if (lvInterruptList != null) lvInterruptList = null;
            if (btnItemsClearList != null) btnItemsClearList = null;
        }

        /// <summary>
        /// 축 리스트
        /// </summary>
        public void UpdateForm(object sender, EventArgs e)
        {
            try
            {
                // Only PCI_Pulse devices are monitored, so any other device type closes the form.
                if (CurrentMotion.deviceType != d.DevType.PCI_Pulse)
                {
                    this.Close();
                    return;
                }
                tvwAxisList.Nodes.Clear();
                tvwAxisList.Nodes.Add(string.Format("{0}_{1}",
                    CurrentMotion.deviceType.ToString(),
                    CurrentMotion.deviceNumber.ToString()));
                // Each axis node's Tag is its axis number; the root is tagged "0".
                tvwAxisList.Nodes[0].Tag = "0";
                tvwAxisList.NodeMouseClick += new TreeNodeMouseClickEventHandler(tvwAxisList_NodeMoseClick);
                if (CurrentMotion.AxisCount != 0)
                {
                    for (int i = 0; i < CurrentMotion.AxisCount; i++)
                    {
                        tvwAxisList.Nodes[0].Nodes.Add(CurrentMotion[i].AxisName);
                        tvwAxisList.Nodes[0].Nodes[i].Tag = i;
                    }
                    // The current axis is checked by default so that monitoring has at least one
                    // axis.
                    tvwAxisList.Nodes[0].Nodes[Axis.CurrentAxis.axisNumber].Checked = true;
                    tvwAxisList.ExpandAll();
                }

                for (int i = 0; i < bitIndex.Count(); i++)
                {
                    // Shows the current axis's stored mask, testing bit bitIndex[i] for button i.
                    chkIntpEventMask[i].Checked = Convert.ToBoolean((Axis.CurrentAxis.interruptMaskSetup >> bitIndex[i]) & 1);
                }
                tvwAxisList.ExpandAll();
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("InterruptMonitor", "UpdateDevice", ex.Message.ToString());
            }            
        }

        public void tvwAxisList_NodeMoseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tvwAxisList.NodeMouseClickCheck(tvwAxisList, e);
        }

        protected override void WndProc(ref Message m)
        {
            long nMsg = m.Msg;
            switch (nMsg)
            {
                // This message is handled here and is not passed on to base.WndProc.
                case WMU_MotInterrupt:
                    OnCmmInterruptMessage(this.Handle);
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        private void OnCmmInterruptMessage(IntPtr lParam) { InterruptHandlerCommon(lParam); }

        /// <summary>
        /// Finds the interrupting axis among the selected axes and appends one row per reported
        /// event, or a single error row, to that axis's list.
        /// </summary>
        private void InterruptHandlerCommon(IntPtr lParam)
        {
            try
            {
                // flag1 carries axes 0 to 31 and flag2 carries axes 32 and up, one bit per axis.
                errorCode = cmmIntReadFlag(ref flag1, ref flag2);
                if (errorCode == 0)
                {
                    if (flag1 != 0)
                    {
                        for (int i = 0; i < selectedAxisCount; i++)
                        {
                            // Within a flag word, the first selected axis in list order whose bit
                            // is set wins.
                            if (selectedAxisList[i] < 32 && ((flag1 >> selectedAxisList[i]) & 1) == 1)
                            {
                                interuptAxis = selectedAxisList[i];
                                break;
                            }
                        }
                    }
                    // Runs after the flag1 scan, so a match here replaces one found there. With
                    // selected axes [1, 33] and both bits set, interuptAxis ends as 33.
                    if (flag2 != 0)
                    {
                        for (int i = 0; i < selectedAxisCount; i++)
                        {
                            if (selectedAxisList[i] >= 32 && ((flag2 >> (selectedAxisList[i] - 32)) & 1) == 1)
                            {
                                interuptAxis = selectedAxisList[i];
                                break;
                            }
                        }
                    }
                }
                // Nothing has matched since the form opened, so there is no list to write to.
                if (interuptAxis < 0) return;
                // Gives the position of the matching list in lvInterruptList.
                int listIndex = selectedAxisList.IndexOf(interuptAxis);

                // 현재시간 표시
                displayTime = string.Format("{0}", DateTime.Now.ToString("HH:mm:ss.fff"));

                // A successful read with a negative state is logged as one row holding the raw
                // error value instead of event rows.
                if (cmmIntReadErrorStatus(interuptAxis, ref nErrState) == 0 && nErrState < 0)
                {
                    lvInterruptList[listIndex].Items.Add(lvInterruptList[listIndex].Items.Count.ToString());
                    lvInterruptList[listIndex].Items[lvInterruptList[listIndex].Items.Count - 1].SubItems.Add(displayTime);
                    lvInterruptList[listIndex].Items[lvInterruptList[listIndex].Items.Count - 1].SubItems.Add(nErrState.ToString());
                }
                else
                {
                    // The event bits are read into the axis's interruptMask and then scanned
                    // below.
                    errorCode = cmmIntReadEventStatus(interuptAxis, ref Device.CurrentMotion[interuptAxis].interruptMask);
                    if (errorCode != 0)
                    {
                        ucLogView.sLog.Add(interuptAxis.ToString(), "cmmIntReadEventStatus failed", errorCode, (int)LogLevel.LV_ERR);
                    }

                    // Adds one row for each set bit from 0 to 19, labelled by GetEventIntString.
                    // For a mask of 0x30, it adds "Start of acceleration" and "End of
                    // acceleration".
                    for (int i = 0; i < 20; i++)
                    {
                        if (((Device.CurrentMotion[interuptAxis].interruptMask >> i) & 1) == 1)
                        {
                            lvInterruptList[listIndex].Items.Add(lvInterruptList[listIndex].Items.Count.ToString());
                            lvInterruptList[listIndex].Items[lvInterruptList[listIndex].Items.Count - 1].SubItems.Add(displayTime);
                            lvInterruptList[listIndex].Items[lvInterruptList[listIndex].Items.Count - 1].SubItems.Add(GetEventIntString(i));
                        }
                    }
                }
                // If the list is still empty, the index is -1; this throws, and the catch below
                // logs it.
                lvInterruptList[listIndex].EnsureVisible(lvInterruptList[listIndex].Items.Count - 1);
                lvInterruptList[listIndex].Items[lvInterruptList[listIndex].Items.Count - 1].Selected = true;
            }
            catch (Exception e)
            {
                ucLogView.sLog.Add("InterruptMonitor", "InterruptHandlerCommon", e.Message.ToString());
            }
        }

        /// <summary>
        /// Turns a bit position from 0 to 19 into display text; any other value falls outside the
        /// array.
        /// </summary>
        private string GetEventIntString(int nBitIdx)
        {
            string[] strEvents = new string[] { "Normal Stop",
            "Successive start",
            "",
            "",
            "Start of acceleration",
            "End of acceleration",
            "Start of deceleration",
            "End of deceleration",
            "",
            "",
            "Position error tolerance exceed",
            "General Comparator",
            "CMP output triggered",
            "CLR signal resets the counter value",
            "LTC input making counter value latched",
            "ORG input signal ON",
            "SD input signal ON",
            "+DR input changes",
            "-DR input changes",
            "STA input signal state turned ON"};

            return strEvents[nBitIdx];
        }

        private void chkSetup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Both toggle directions resize the form to this fixed layout.
                this.Size = new Size(410, 740);
                scInterrupt.Size = new Size(394, 716);
                int mask = 0;

                if (chkSetup.Checked)
                {
                    scInterrupt.Panel2Collapsed = false;

                    chkSetup.Text = "Stop";
                    chkSetup.BackColor = Color.White;
                    chkSetup.ForeColor = Color.SlateGray;

                    // 마스크 세팅
                    for (int i = 0; i < bitIndex.Length; i++)
                    {
                        // mask starts at 0, so only bits of checked buttons end up set.
                        if (chkIntpEventMask[i].Checked) mask |= (1 << bitIndex[i]);
                        else mask &= ~(1 << bitIndex[i]);
                    }
                    // 체크된 축 갯수
                    selectedAxisCount = 0;
                    // The count must match the checked nodes, because the list-building loop below
                    // stops after finding this many.
                    for (int i = 0; i < CurrentMotion.AxisCount; i++) selectedAxisCount += (tvwAxisList.Nodes[0].Nodes[i].Checked ? 1 : 0);

                    // 컨트롤 클리어
                    scInterruptResult.Panel1.Controls.Clear();
                    scInterruptResult.Panel2.Controls.Clear();
                    selectedAxisList.Clear();
                    lvInterruptList.Clear();
                    btnItemsClearList.Clear();

                    // 결과창 테이블
                    tlpInterruptResult = new TableLayoutPanel()
                    {
                        ColumnCount = selectedAxisCount,
                        Parent = scInterruptResult.Panel1,
                        Dock = DockStyle.Fill
                    };
                    tlpInterruptResultControl = new TableLayoutPanel()
                    {
                        ColumnCount = selectedAxisCount,
                        Parent = scInterruptResult.Panel2,
                        Dock = DockStyle.Fill
                    };

                    // 결과창 열 수 지정            
                    for (int i = 0; i < selectedAxisCount; i++)
                    {
                        // Integer percentage: three axes give 33 each. With no axis checked, the
                        // loop body never runs.
                        tlpInterruptResult.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / selectedAxisCount));
                        tlpInterruptResultControl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / selectedAxisCount));
                        btnItemsClearList.Add(new Button
                        {
                            TabIndex = i,
                            Dock = DockStyle.Fill,
                            TextAlign = ContentAlignment.MiddleCenter,
                            Parent = tlpInterruptResultControl,
                            Text = "Clear"
                        });
                        // Reads the column index from the clicked button's TabIndex rather than
                        // capturing i.
                        btnItemsClearList[i].Click += (s, args) => lvInterruptList[((Button)s).TabIndex].Items.Clear();
                    }

                    // 리스트 추가 및 볼 생성 마스크 체크박스 비활성화
                    int j = 0;
                    // i walks the axis nodes while j counts the checked ones, so selectedAxisList
                    // and lvInterruptList grow together in the same order.
                    for (int i = 0; j < selectedAxisCount; i++)
                    {
                        if (tvwAxisList.Nodes[0].Nodes[i].Checked)
                        {
                            selectedAxisList.Add(i);
                            lvInterrupt = new ListView
                            {
                                Dock = DockStyle.Fill,
                                TabIndex = i,
                                GridLines = true,
                                View = View.Details
                            };
                            // 헤드 추가
                            lvInterrupt.Columns.Add("No", 30, HorizontalAlignment.Center);
                            lvInterrupt.Columns.Add("Time", 80, HorizontalAlignment.Center);
                            lvInterrupt.Columns.Add(CurrentMotion[i].AxisName, 120, HorizontalAlignment.Center);
                            lvInterrupt.MouseUp += new MouseEventHandler(scInterruptResult_Panel2_MouseUp);

                            lvInterruptList.Add(lvInterrupt);
                            // Added to the table in order, so list j lands in column j, above
                            // Clear button j.
                            lvInterruptList[j].Parent = tlpInterruptResult;
                            lvInterruptList[j].MouseHover += new EventHandler(formInterruptMonitor_MouseHover);

                            // Every checked axis gets the same mask.
                            Device.CurrentMotion[i].interruptMaskSetup = mask;
                            errorCode = cmmIntSetMask(i, Device.CurrentMotion[i].interruptMaskSetup);
                            j++;
                        }

                    }
                    // Routes device interrupts to this window as WMU_MotInterrupt; the axes must
                    // already have their masks set before the handler is enabled.
                    errorCode = cmmIntHandlerSetup_MSG(0, this.Handle, WMU_MotInterrupt, this.Handle);
                    errorCode = cmmIntHandlerEnable(1);

                    // The mask buttons are locked while monitoring runs, because the mask was only
                    // written at start.
                    foreach (var p in chkIntpEventMask) p.Enabled = false;
                    chkExpand.Enabled = true;
                }
                else
                {
                    // Stops interrupt delivery; the result lists stay on screen until the next
                    // start.
                    errorCode = cmmIntHandlerEnable(0);
                    foreach (var p in chkIntpEventMask) p.Enabled = true;
                    chkExpand.Enabled = false;

                    chkSetup.Text = "Setup & Monitor";
                    chkSetup.BackColor = Color.Black;
                    chkSetup.ForeColor = Color.White;

                    // Resets the buttons from the current axis's stored setup, dropping any edits
                    // that were not applied.
                    for (int i = 0; i < bitIndex.Count(); i++)
                    {
                        if (((Axis.CurrentAxis.interruptMaskSetup >> bitIndex[i]) & 1) == 1) chkIntpEventMask[i].Checked = true;
                        else chkIntpEventMask[i].Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("InterruptMonitor", "chkSetup_CheckedChanged", ex.Message.ToString());
            }
        }

        /// <summary>
        /// Restyles a mask button to show its checked state; it writes nothing to the device.
        /// </summary>
        private void ChkItem_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbk = sender as CheckBox;
            cbk.BackColor = cbk.Checked ? Color.SlateGray : Color.White;
            cbk.ForeColor = cbk.Checked ? Color.White : Color.Black;
            cbk.FlatAppearance.BorderColor = cbk.Checked ? Color.LightSlateGray : Color.LightSteelBlue;
        }

        /// <summary>
        /// 패널2 확장
        /// </summary>
        private void chkExpand_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding Panel1 lets the result lists fill the form.
            scInterrupt.Panel1Collapsed = chkExpand.Checked;
        }

        /// <summary>
        /// 확장 컨트롤 취소
        /// </summary>
        private void normalViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chkExpand.Checked = false;
        }

        /// <summary>
        /// 마우스 클릭
        /// </summary>
        private void scInterruptResult_Panel2_MouseUp(object sender, MouseEventArgs e)
        {
            // The menu that restores the normal view is offered only while expanded and only on a
            // right click over a result list.
            if (chkExpand.Checked == true)
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    cmsExpandCancel.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        private void formInterruptMonitor_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate(this.Name);
        }

        /// <summary>
        /// Fills the axis tree and the mask buttons when the form first loads.
        /// </summary>
        private void formInterruptMonitor_Load(object sender, EventArgs e)
        {
            UpdateForm(null, null);
        }
    }
}
