/*
 * Shows, for the axes checked in a tree, the motion-board interrupts those axes raise, as one
 * timestamped list per axis. UpdateForm fills the axis tree and the event-mask buttons from the
 * current device; chkSetup_CheckedChanged then builds one list and one Clear button per checked
 * axis, writes the mask to each of those axes and asks the driver to post WMU_MotInterrupt to this
 * window. WndProc catches that message and InterruptHandlerCommon reads the flags, finds the axis
 * and appends rows. Monitoring has to be started through chkSetup, because that call fills
 * selectedAxisList, selectedAxisCount and lvInterruptList, which the handler indexes by position.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;


using WelredexControl;
using ElvaVia;
using ElvaVia.CMM;
using static ElvaVia.Axes;

using System.Collections.Generic;

namespace QualeRio.AddMonitor
{
    [ComVisible(false)]
    public partial class formInterruptMonitor : WeifenLuo.WinFormsUI.Docking.DockContent
    {

        /// <summary>
        /// Mask buttons in the same order as bitIndex, so button i controls interrupt bit
        /// bitIndex[i].
        /// </summary>
        private CheckBox[] chkIntpEventMask;
        private TableLayoutPanel tlpInterruptResult;
        /// <summary>
        /// One ListView per monitored axis, at the same position that axis has in selectedAxisList.
        /// </summary>
        private List<ListView> lvInterruptList = new List<ListView>();
        private TableLayoutPanel tlpInterruptResultControl;

        /// <summary>
        /// Axis indexes of the checked tree nodes, in tree order; IndexOf on it turns an
        /// interrupting axis into its list position.
        /// </summary>
        private List<int> selectedAxisList = new List<int>();
        /// <summary>
        /// Clear buttons; each button's TabIndex is its position here, which is also the position
        /// of the list it empties.
        /// </summary>
        private List<Button> btnItemsClearList = new List<Button>();

        private ListView lvInterrupt;
        private int errorCode = 0;
        /// <summary>
        /// Filled from the tree when monitoring starts and used as the loop bound in the interrupt
        /// handler.
        /// </summary>
        private int selectedAxisCount = 0;

        private const int WM_APP = 0x8000;
        /// <summary>
        /// The window message the driver is told to post on an interrupt; WndProc dispatches on
        /// this value.
        /// </summary>
        private const int WMU_MotInterrupt = 0x8001;

        /// <summary>
        /// Bit position in the interrupt mask for each mask button; for example chkMask2 sits at
        /// index 2 and therefore controls bit 4, whose text in eventStates is "Start of
        /// acceleration".
        /// </summary>
        private int[] bitIndex = { 0, 1, 4, 5, 6, 7, 10, 11, 12, 13, 14, 15, 16, 17, 18 };
        private int flag1 = 0;
        private int flag2 = 0;
        /// <summary>
        /// Axis found by the last interrupt read, or -1 until one is found.
        /// </summary>
        private int interruptAxis = -1;
        private int errorState = 0;
        private string displayTime = "";

        /// <summary>
        /// Row text for each event-status bit 0 to 19, indexed by bit number; the empty entries sit
        /// at bits that no mask button sets.
        /// </summary>
        private string[] eventStates = { "Normal Stop", "Successive start", "", "", "Start of acceleration", "End of acceleration", "Start of deceleration", "End of deceleration", "", "", "Position error tolerance exceed", "General Comparator", "CMP output triggered", "CLR signal resets the counter value", "LTC input making counter value latched", "ORG input signal ON", "SD input signal ON", "+DR input changes", "-DR input changes", "STA input signal state turned ON" };

        #region Initialize & Form Load, Closing

        /// <summary>
        /// Builds the controls, gathers the mask buttons into an array in bitIndex order, and
        /// starts idle with the result panel hidden and Expand disabled until monitoring begins.
        /// </summary>
        public formInterruptMonitor()
        {
            InitializeComponent();

            chkIntpEventMask = new CheckBox[] { chkMask0, chkMask1, chkMask2, chkMask3, chkMask4, chkMask5, chkMask6, chkMask7 ,
                                                chkMask8 ,chkMask9 ,chkMask10, chkMask11, chkMask12, chkMask13 ,chkMask14};

            chkExpand.Enabled = false;
            scInterrupt.Panel2Collapsed = true;
            // Rebuilds the form whenever the device number changes; FormClosing removes this same
            // handler.
            WelredexSys.deviceNumberChangeEvent += new EventHandler(UpdateForm);

            f.SetMouseHoverEvent(this, Name);
        }

        private void formInterruptMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing with a new delegate works because delegates compare equal by target and
            // method.
            WelredexSys.deviceNumberChangeEvent -= new EventHandler(UpdateForm);

            if (selectedAxisList != null) selectedAxisList = null;
            if (lvInterruptList != null) lvInterruptList = null;
            if (btnItemsClearList != null) btnItemsClearList = null;
        }

        /// <summary>
        /// Rebuilds the axis tree and the mask buttons from the current device; with no device or a
        /// device other than PCI_Pulse it only logs and disables all controls.
        /// </summary>
        public void UpdateForm(object sender, EventArgs e)
        {
            try
            {
                if (WelredexSys.Device == null)
                {
                    Log.Add(new LogInfo("Interrupt Monitor", "UpdateForm", "Device is nothing.", LogLevel.ERROR));
                    ControlEnable.Enable(Controls, false);
                    return;
                }

                if (WelredexSys.Device.DeviceType != DevType.PCI_Pulse)
                {
                    Log.Add(new LogInfo("Interrupt Monitor", "UpdateForm", "Unsupported Function", LogLevel.ERROR));
                    ControlEnable.Enable(Controls, false);
                    return;
                }

                // The tree has a single root named type_index, for example PCI_Pulse_0, with one
                // child per axis whose Tag holds that axis object.
                tvwAxisList.Nodes.Clear();
                tvwAxisList.Nodes.Add(string.Format("{0}_{1}", WelredexSys.Device.DeviceType.ToString(), WelredexSys.Device.Index.ToString()));
                if (WelredexSys.Motion.AxisCount != 0)
                {
                    foreach (var item in WelredexSys.Motion.axisList)
                    {
                        tvwAxisList.Nodes[0].Nodes.Add(item.AxisName);
                        // Child nodes are looked up by axisIndex, so axisList must list the axes
                        // in index order starting at 0.
                        tvwAxisList.Nodes[0].Nodes[item.info.axisIndex].Tag = item;
                    }


                    // Pre-checks the node of the current Axis so that a selection already exists
                    // when Start Monitor is pressed.
                    tvwAxisList.Nodes[0].Nodes[Axis.info.axisIndex].Checked = true;
                    tvwAxisList.ExpandAll();
                }

                for (int i = 0; i < bitIndex.Count(); i++)
                {
                    // Sets each button from bit bitIndex[i] of the current Axis mask; for a mask
                    // of 0x12 (bits 1 and 4) only chkMask1 and chkMask2 end up checked.
                    chkIntpEventMask[i].Checked = Convert.ToBoolean((Axis.interruptMaskSetup >> bitIndex[i]) & 1);
                }

                tvwAxisList.ExpandAll();
            }
            catch (Exception exc)
            {
                Log.Add(new LogInfo(this.Text, "UpdateDevice", exc));
            }
        }

        public void tvwAxisList_NodeMoseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }

        /// <summary>
        /// Handles the driver's interrupt message directly and returns without calling the base
        /// WndProc; all other messages go to the base class.
        /// </summary>
        protected override void WndProc(ref Message m)
        {


            switch (m.Msg)
            {
                case WMU_MotInterrupt:
                    OnCmmInterruptMessage();
                    return;
                default:
                    break;
            }
            base.WndProc(ref m);
        }

        private void OnCmmInterruptMessage()
        {
            InterruptHandlerCommon();
        }

        /// <summary>
        /// Reads which axes raised an interrupt, then adds either one error row or one row per
        /// raised event to that axis's list.
        /// </summary>
        private void InterruptHandlerCommon()
        {
            try
            {
                // flag1 holds axes 0 to 31 and flag2 holds axes 32 and up, one bit each; axis 35,
                // for example, is bit 3 of flag2.
                errorCode = SafeNativeMethods.cmmIntReadFlag(ref flag1, ref flag2);
                Log.Add(new LogInfo(this.Text, "cmmIntReadFlag", string.Format("Flat1 : {0}. Flag2 : {1}", flag1, flag2), errorCode, LogLevel.ALL));

                if (errorCode == 0)
                {
                    // Only axes being monitored are tested, and the first match in
                    // selectedAxisList order is taken; a match in flag2 overrides one found in
                    // flag1.
                    if (flag1 != 0)
                        for (int i = 0; i < selectedAxisCount; i++)
                            if (selectedAxisList[i] < 32 && ((flag1 >> selectedAxisList[i]) & 1) == 1)
                            {
                                interruptAxis = selectedAxisList[i];
                                break;
                            }

                    if (flag2 != 0)
                        for (int i = 0; i < selectedAxisCount; i++)
                            if (selectedAxisList[i] >= 32 && ((flag2 >> (selectedAxisList[i] - 32)) & 1) == 1)
                            {
                                interruptAxis = selectedAxisList[i];
                                break;
                            }
                }

                if (interruptAxis < 0) return;




                var currentTime = DateTime.Now;
                displayTime = string.Format("{0}", currentTime.ToString("HH:mm:ss.fff"));

                errorCode = SafeNativeMethods.cmmIntReadErrorStatus(interruptAxis, ref errorState);
                Log.Add(new LogInfo(this.Text, "cmmIntReadErrorStatus", string.Format("Axis : {0}. ErrorState : {1}", interruptAxis, errorState), errorCode, LogLevel.ALL));

                // Converts the axis number into the position of its list; an axis that is not
                // monitored is dropped here.
                int listIndex = selectedAxisList.IndexOf(interruptAxis);
                if (listIndex < 0) return;

                // A nonzero error state gives a single row showing the raw error number; otherwise
                // the event status is read and listed.
                if ((errorCode == 0) && (errorState != 0))
                {
                    // The No column is the row count before adding, so the first row is 0, the
                    // next 1, and so on.
                    lvInterruptList[listIndex].Items.Add((lvInterruptList[listIndex].Items.Count).ToString());
                    lvInterruptList[listIndex].Items[lvInterruptList[listIndex].Items.Count - 1].SubItems.Add(displayTime);
                    lvInterruptList[listIndex].Items[lvInterruptList[listIndex].Items.Count - 1].SubItems.Add(errorState.ToString());
                }
                else
                {
                    // The event status is stored in the axis's interruptMask, and each set bit
                    // among 0 to 19 adds its own row; a status of 0x30 gives "Start of
                    // acceleration" and "End of acceleration".
                    errorCode = SafeNativeMethods.cmmIntReadEventStatus(interruptAxis, ref WelredexSys.Motion[interruptAxis].interruptMask);
                    Log.Add(new LogInfo(this.Text, "cmmIntReadEventStatus", string.Format("Axis : {0}. EventState : {1}", interruptAxis, WelredexSys.Motion[interruptAxis].interruptMask), errorCode, LogLevel.ALL));

                    for (int i = 0; i < 20; i++)
                    {
                        if ((WelredexSys.Motion[interruptAxis].interruptMask >> i & 1) != 1) continue;

                        lvInterruptList[listIndex].Items.Add((lvInterruptList[listIndex].Items.Count).ToString());
                        lvInterruptList[listIndex].Items[lvInterruptList[listIndex].Items.Count - 1].SubItems.Add(displayTime);
                        lvInterruptList[listIndex].Items[lvInterruptList[listIndex].Items.Count - 1].SubItems.Add(eventStates[i]);
                    }
                }

                // Scrolls to the newest row and selects it.
                lvInterruptList[listIndex].EnsureVisible(lvInterruptList[listIndex].Items.Count - 1);
                lvInterruptList[listIndex].Items[lvInterruptList[listIndex].Items.Count - 1].Selected = true;
            }
            catch (Exception exc)
            {
                Log.Add(new LogInfo(this.Text, "InterruptHandlerCommon", exc));
            }
        }

        /// <summary>
        /// Toggles monitoring: starting rebuilds the per-axis result panels and installs the
        /// message handler, stopping disables the handler and frees the mask buttons again.
        /// </summary>
        private void chkSetup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Size = new Size(410, 740);
                scInterrupt.Size = new Size(394, 716);
                int scannedInterruptMask = 0;
                if (chkSetup.Checked)
                {
                    scInterrupt.Panel2Collapsed = false;
                    chkSetup.Text = "Stop";
                    chkSetup.BackColor = Color.White;
                    chkSetup.ForeColor = Color.SlateGray;

                    // Sets or clears bitIndex[i] for each button, so the mask holds exactly the
                    // checked buttons' bits.
                    for (int i = 0; i < bitIndex.Length; i++)
                    {
                        if (chkIntpEventMask[i].Checked)
                        {
                            scannedInterruptMask |= (1 << bitIndex[i]);
                        }
                        else
                        {
                            scannedInterruptMask &= ~(1 << bitIndex[i]);
                        }
                    }

                    selectedAxisCount = 0;
                    // Counts checked axis nodes; this count sizes both tables and limits the node
                    // walk below.
                    for (int i = 0; i < WelredexSys.Motion.AxisCount; i++) selectedAxisCount += tvwAxisList.Nodes[0].Nodes[i].Checked ? 1 : 0;

                    // Removes the controls and lists from any earlier run so that positions
                    // restart at 0.
                    scInterruptResult.Panel1.Controls.Clear();
                    scInterruptResult.Panel2.Controls.Clear();
                    selectedAxisList.Clear();
                    lvInterruptList.Clear();
                    btnItemsClearList.Clear();

                    tlpInterruptResult = new TableLayoutPanel
                    {
                        ColumnCount = selectedAxisCount,
                        Parent = scInterruptResult.Panel1,
                        Dock = DockStyle.Fill
                    };

                    tlpInterruptResultControl = new TableLayoutPanel
                    {
                        ColumnCount = selectedAxisCount,
                        Parent = scInterruptResult.Panel2,
                        Dock = DockStyle.Fill
                    };

                    for (int i = 0; i < selectedAxisCount; i++)
                    {
                        // Integer division gives whole percentages; with 3 axes each column gets
                        // 33 percent.
                        tlpInterruptResult.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)(100 / selectedAxisCount)));

                        tlpInterruptResultControl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)(100 / selectedAxisCount)));
                        btnItemsClearList.Add(new Button
                        {
                            TabIndex = i,
                            Dock = DockStyle.Fill,
                            TextAlign = ContentAlignment.BottomCenter,
                            Parent = tlpInterruptResultControl,
                            Text = "Clear",
                            FlatStyle = FlatStyle.Flat,
                            Image = Properties.Resources.Point_Clear,
                            ImageAlign = ContentAlignment.TopCenter,
                            Font = new Font(Font, FontStyle.Bold),
                            ForeColor = Color.DimGray
                        });

                        // The Clear button finds its list by its own TabIndex, which equals its
                        // position i.
                        btnItemsClearList[i].Click += (s, args) => lvInterruptList[(s as Button).TabIndex].Items.Clear();
                    }

                    // i counts axes already added and j walks the tree nodes, so the loop stops
                    // right after the last checked node; a list's TabIndex is its axis index j,
                    // while its position in lvInterruptList is i.
                    for (int i = 0, j = 0; i < selectedAxisCount; j++)
                    {
                        if (tvwAxisList.Nodes[0].Nodes[j].Checked)
                        {
                            selectedAxisList.Add(j);
                            lvInterrupt = new ListView
                            {
                                Dock = DockStyle.Fill,
                                TabIndex = j,
                                GridLines = true,
                                View = View.Details,
                                SmallImageList = new ImageList()
                                {
                                    ImageSize = new Size(1, 25)
                                }
                            };


                            lvInterrupt.Columns.Add("No", 30, HorizontalAlignment.Center);
                            lvInterrupt.Columns.Add("Time", 80, HorizontalAlignment.Center);
                            lvInterrupt.Columns.Add(WelredexSys.Motion[j].AxisName, 120, HorizontalAlignment.Center);
                            lvInterrupt.MouseUp += new MouseEventHandler(scInterruptResult_Panel2_MouseUp);

                            lvInterruptList.Add(lvInterrupt);
                            lvInterruptList[i].Parent = tlpInterruptResult;
                            // Every monitored axis gets the same mask, which is both stored on the
                            // axis and written to the board.
                            WelredexSys.Motion[j].interruptMaskSetup = scannedInterruptMask;
                            errorCode = SafeNativeMethods.cmmIntSetMask(j, WelredexSys.Motion[j].interruptMaskSetup);
                            Log.Add(new LogInfo(this.Text, "cmmIntSetMask", string.Format("Axis : {0}. Mask : {1}", j, WelredexSys.Motion[j].interruptMaskSetup), errorCode, LogLevel.ALL));
                            i++;
                        }
                    }

                    // Registers this window as the target of WMU_MotInterrupt and passes the
                    // window handle as the message parameter, then enables interrupts.
                    errorCode = SafeNativeMethods.cmmIntHandlerSetup_MSG(0, Handle, WMU_MotInterrupt, Handle);
                    Log.Add(new LogInfo(this.Text, "cmmIntHandlerSetup", string.Format("HandlerType : Message. Handler : {0}. Message : {1}. lParam : {2}", Handle, WMU_MotInterrupt, Handle), errorCode, LogLevel.ALL));
                    errorCode = SafeNativeMethods.cmmIntHandlerEnable(1);
                    Log.Add(new LogInfo(this.Text, "cmmIntHandlerEnable", "IsEnable : 1", errorCode, LogLevel.CMD));

                    // The mask is locked while monitoring runs, since it was written to the axes
                    // only at start.
                    foreach (var item in chkIntpEventMask) item.Enabled = false;
                    chkExpand.Enabled = true;
                }
                else
                {
                    errorCode = SafeNativeMethods.cmmIntHandlerEnable(0);
                    Log.Add(new LogInfo(this.Text, "cmmIntHandlerEnable", "IsEnable : 0", errorCode, LogLevel.CMD));

                    foreach (var item in chkIntpEventMask) item.Enabled = true;
                    chkExpand.Enabled = false;
                    chkSetup.Text = "Start Monitor";


                    // Restores the buttons from the current Axis mask, so edits that were never
                    // applied are dropped.
                    for (int i = 0; i < bitIndex.Count(); i++)
                    {
                        if (((Axis.interruptMaskSetup >> bitIndex[i]) & 1) == 1) chkIntpEventMask[i].Checked = true;
                        else chkIntpEventMask[i].Checked = false;
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Add(new LogInfo(this.Text, "chkSetup_CheckedChanged", exc));
            }
        }

        /// <summary>
        /// Styles a mask button as filled and bold when checked, and outlined and regular when not.
        /// </summary>
        private void ChkItem_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            chk.BackColor = chk.Checked ? Color.SlateGray : Color.White;
            chk.ForeColor = chk.Checked ? Color.White : Color.Black;
            chk.Font = new Font(Font, chk.Checked ? FontStyle.Bold : FontStyle.Regular);
            chk.FlatAppearance.BorderSize = chk.Checked ? 0 : 1;
        }

        /// <summary>
        /// Expand hides the left panel, so the result lists take the whole window.
        /// </summary>
        private void chkExpand_CheckedChanged(object sender, EventArgs e)
        {
            scInterrupt.Panel1Collapsed = chkExpand.Checked;
        }

        private void normalViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chkExpand.Checked = false;
        }

        /// <summary>
        /// While expanded, right-clicking a result list shows the menu whose item returns to the
        /// normal view.
        /// </summary>
        private void scInterruptResult_Panel2_MouseUp(object sender, MouseEventArgs e)
        {
            if (chkExpand.Checked && e.Button == MouseButtons.Right)
                cmsExpandCancel.Show(f.GetLocation(cmsExpandCancel));
        }

        private delegate void SetInterruptHandler(string message);

        /// <summary>
        /// Fills the form once on load, without waiting for a device change event.
        /// </summary>
        private void formInterruptMonitor_Load(object sender, EventArgs e)
        {
            UpdateForm(null, null);
        }
        #endregion
    }
}
