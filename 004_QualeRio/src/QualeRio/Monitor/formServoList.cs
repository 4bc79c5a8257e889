/*
 * Shows one button per motion axis in a dockable window, labels and colours each by that axis's
 * connection, emergency, alarm and servo state, and turns clicks into servo or alarm actions. The
 * constructor builds the buttons with InitItem, lays them out with DeviceNumberChangeEvent, and
 * hooks that same method to the device-count and monitor-axis change events so the grid is rebuilt
 * whenever they fire. A timer, set to 50 ms in the designer code, calls UpdateForm to repaint the
 * buttons, and the global timer start and stop events pause and resume it. A short left click
 * toggles one axis's servo or resets its alarm, a press held for about 600 ms flips every axis,
 * and the arrow buttons step through axes. FormClosing detaches each handler the constructor
 * attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;

using ElvaVia;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.Monitor
{
    [ComVisible(false)]
    public partial class formMotor : DockContent
    {
        /// <summary>
        /// Width in pixels given to one button column once the form is 800 px or wider; for
        /// example, 1000 px gives 1000 / 200 = 5 columns.
        /// </summary>
        private const int maxBtnSize = 200;
        /// <summary>
        /// Receives the error code from the native map-index queries in UpdateForm; it is passed by
        /// ref and never read here.
        /// </summary>
        private int errorCode = 0;
        /// <summary>
        /// Bit position in MioState that marks an alarm. It is chosen per device type in
        /// DeviceNumberChangeEvent and stays 0 for a type that the switch does not list.
        /// </summary>
        private int alarmNumber = 0;
        /// <summary>
        /// Controls whether UpdateForm queries the LM and PT map indices for EtherCAT axes; it is
        /// cleared only when the library version check fails.
        /// </summary>
        private bool canLmCheck = true;
        /// <summary>
        /// Form width seen by the previous Resize call, used to tell whether the width crossed a
        /// 200 px column step; it starts at 0.
        /// </summary>
        private int prvWidth;
        /// <summary>
        /// isMouseDown is true while a button is held; isMouseDownEvent tells MouseUp that the
        /// long-press action already ran.
        /// </summary>
        private bool isMouseDown = true, isMouseDownEvent = false;
        /// <summary>
        /// Guards the press flags and sequence number, which the UI thread and the long-press
        /// thread both touch.
        /// </summary>
        private readonly object mouseLock = new object();
        /// <summary>
        /// Each MouseDown takes a new number, so a long-press thread from an earlier press sees the
        /// mismatch and quits.
        /// </summary>
        private int mouseDownSeq = 0;
        /// <summary>
        /// Both map indices are reset to -1 at the start of every UpdateForm and afterwards hold
        /// the values from the last axis that was queried.
        /// </summary>
        private int lmMapIndex = -1;
        private int ptMapIndex = -1;

        /// <summary>
        /// Button i stands for axis i; its TabIndex holds the same index, which the mouse handlers
        /// use to find the axis.
        /// </summary>
        private List<Button> servoList;
        /// <summary>
        /// Stored so that FormClosing can unsubscribe the exact delegate instances that were
        /// subscribed.
        /// </summary>
        private EventHandler timer_Start, timer_Stop;

        public formMotor()
        {
            // With no motion object the form closes before any control is created, so none of the
            // handlers below are attached.
            if (WelredexSys.Motion == null)
            {
                Close();
            }
            else
            {
                InitializeComponent();

                try
                {
                    InitItem();
                    // Does the first layout pass; the handler ignores its sender and args, so
                    // nulls are fine here.
                    DeviceNumberChangeEvent(null, null);

                    // Kept as fields because a new lambda made at close time would not equal these
                    // ones, and the -= would remove nothing.
                    timer_Start = (s, ea) => t_ServoList.Start();
                    timer_Stop = (s, ea) => t_ServoList.Stop();
                    EventManager.T.TimerStartEvent += timer_Start;
                    EventManager.T.TimerStopEvent += timer_Stop;
                    // Starts polling right away instead of waiting for a global start event.
                    t_ServoList.Start();
                    this.Resize += new System.EventHandler(this.formServoList_Resize);
                    WelredexSys.deviceNumberChangeEvent += new EventHandler(DeviceNumberChangeEvent);
                    // Subscribes only for the devices and motion lists present now; a device added
                    // later is not hooked here.
                    WelredexSys.Devices.ForEach(dev => dev.motionList.ForEach(mot => mot.MonitorAxis.MonitorAxisChangeEvent += new EventHandler(DeviceNumberChangeEvent)));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(Text, "formServoList()", ex));
                }
            }
        }

        /// <summary>
        /// Builds one button per axis, sets each button's Parent to the table so it joins the grid,
        /// and wires press, release and hover. A second call replaces servoList with a fresh list.
        /// </summary>
        private void InitItem()
        {
            servoList = new List<Button>();

            for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
            {
                Button btn = new Button()
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                    Font = new System.Drawing.Font("Microsoft JhengHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                    ForeColor = System.Drawing.Color.Black,
                    AutoSize = true,
                    FlatStyle = FlatStyle.Flat,
                    Parent = this.tlpServoList,
                    Size = new System.Drawing.Size(122, 50),
                    Tag = i.ToString(),
                    TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                    TabIndex = i
                };
                btn.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                btn.MouseDown += new MouseEventHandler(btnAxis_MouseDown);
                btn.MouseUp += new MouseEventHandler(btnAxis_MouseUp);
                btn.MouseHover += new EventHandler(formServoList_MouseHover);
                servoList.Add(btn);
            }

            pnlServoList.Controls.Add(tlpServoList);

            // The arrow-button row in Panel2 is shown only in Beginner style mode; every other
            // mode collapses it.
            scMain.Panel2Collapsed = !(AppSetup.t.style.StyleMode == d.StyleMode.Beginner);
        }

        /// <summary>
        /// Rebuilds the button grid for the current number of visible axes and picks the alarm bit
        /// for the device type. It is called once from the constructor and again on each
        /// device-count or monitor-axis change.
        /// </summary>
        private void DeviceNumberChangeEvent(object sender, EventArgs e)
        {
            // Recreates the buttons when axes now outnumber them, so the indexing below stays in
            // range.
            if (servoList.Count < WelredexSys.Motion.axisList.Count)
                InitItem();

            int axisCount = WelredexSys.Motion.axisList.Count(x => x.IsVisible);

            // The panel is hidden while rows and columns are rebuilt and is shown again once the
            // layout is complete.
            pnlServoList.Visible = false;

            tlpServoList.ColumnStyles.Clear();
            tlpServoList.RowStyles.Clear();

            if (this.Size.Width < 800)
            {
                // Narrow forms use a fixed grid: 1 column for a single visible axis, otherwise 4.
                tlpServoList.ColumnCount = WelredexSys.Motion.axisList.FindAll(x => x.IsVisible).Count() == 1 ? 1 : 4;
                // Ceiling of axisCount / 4 using bit operations: 10 visible axes gives 10 & 3 = 2,
                // which is non-zero, so the result is (10 >> 2) + 1 = 3 rows.
                tlpServoList.RowCount = (axisCount & 3) == 0 ? axisCount >> 2 : (axisCount >> 2) + 1;
            }
            else
            {
                // Wide forms fit one column per 200 px, and rows are the ceiling of axes /
                // columns: width 1000 and 12 axes give 5 columns and 12 / 5 + 1 = 3 rows.
                tlpServoList.ColumnCount = this.Size.Width / maxBtnSize;
                tlpServoList.RowCount = axisCount % tlpServoList.ColumnCount == 0 ? axisCount / tlpServoList.ColumnCount : axisCount / tlpServoList.ColumnCount + 1;
            }

            for (int i = 0; i < tlpServoList.ColumnCount; i++)
                tlpServoList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / tlpServoList.ColumnCount));
            for (int i = 0; i < tlpServoList.RowCount; i++)
                tlpServoList.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / tlpServoList.RowCount));

            // Hides any leftover buttons past the current axis count before visibility is mapped
            // axis by axis.
            for (int i = WelredexSys.Motion.AxisCount; i < servoList.Count; i++)
            {
                servoList[i].Visible = false;
            }

            // Each button's visibility follows the IsVisible flag of the axis at the same index.
            WelredexSys.Motion.axisList.ForEach(x => servoList[WelredexSys.Motion.axisList.IndexOf(x)].Visible = x.IsVisible);

            if ((AppSetup.t.style.StyleMode == d.StyleMode.Beginner) == false)
            {
                // Outside Beginner mode each row needs at least 50 px, so 3 rows set a 150 px
                // minimum height and the auto-scroll panel scrolls instead of squeezing the
                // buttons.
                tlpServoList.MinimumSize = new System.Drawing.Size(230, tlpServoList.RowCount * 50);
                pnlServoList.AutoScrollMinSize = new System.Drawing.Size(230, tlpServoList.RowCount * 50);
            }

            pnlServoList.Visible = true;

            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.PCI_Pulse:
                    alarmNumber = 1; break;
                // Every case of this switch sets alarmNumber; for example, with 5, a MioState of
                // 32 shifted right by 5 leaves bit 1, which reads as an alarm.
                case DevType.cEIP:
                    alarmNumber = 1; break;
                case DevType.RTEX:
                case DevType.MLink2:
                case DevType.MLink3:
                case DevType.SSCNET3:
                    alarmNumber = 5; break;
                case DevType.EtherCAT:
                    alarmNumber = 3;

                    int gVer = 0;
                    // Strips the dots and compares the digits as one number; a result below 1404
                    // turns the LM/PT query off. If the parse fails, canLmCheck keeps its earlier
                    // value.
                    if (int.TryParse(WelredexSys.Device.ver_Lib.Replace(".", ""), out gVer))
                        canLmCheck = gVer < 1404 ? false : true;

                    break;
            }
        }

        /// <summary>
        /// Stops polling and detaches every handler attached in the constructor. Removing a fresh
        /// EventHandler of the same method works because delegates with the same target and method
        /// compare equal.
        /// </summary>
        private void formServoList_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                t_ServoList.Stop();
                EventManager.T.TimerStartEvent -= timer_Start;
                EventManager.T.TimerStopEvent -= timer_Stop;
                WelredexSys.deviceNumberChangeEvent -= new EventHandler(DeviceNumberChangeEvent);
                WelredexSys.Devices.ForEach(dev => dev.motionList.ForEach(mot => mot.MonitorAxis.MonitorAxisChangeEvent -= new EventHandler(DeviceNumberChangeEvent)));
                this.Resize -= new System.EventHandler(this.formServoList_Resize);
                if (servoList != null)
                    servoList = null;
                if (tlpServoList != null)
                    tlpServoList = null;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "formServoList_FormClosing", ex));
            }
        }

        /// <summary>
        /// Starts a background thread that polls six times at 100 ms. If the same press is still
        /// held after about 600 ms, it sets every axis's servo to the opposite of the pressed
        /// axis's current state.
        /// </summary>
        private void btnAxis_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                int seq;
                lock (mouseLock)
                {
                    isMouseDown = true;
                    isMouseDownEvent = false;
                    // The thread keeps this number; a later press raises mouseDownSeq and makes
                    // this thread stop at its next check.
                    seq = ++mouseDownSeq;
                }

                Thread t = new Thread(() =>
                {
                    for (int i = 0; i < 6; i++)
                    {
                        Thread.Sleep(100);

                        if (isMouseDown == false || seq != mouseDownSeq)
                            return;
                    }
                    // Tells MouseUp that the long press acts, so the single-axis toggle is not
                    // applied on top of it.
                    lock (mouseLock)
                    {
                        // Checks again under the lock, so a release that arrives after the last
                        // poll still cancels the action.
                        if (isMouseDown == false || seq != mouseDownSeq)
                            return;
                        isMouseDownEvent = true;
                    }

                    int tabIndex = ((Button)sender).TabIndex;
                    bool isChecked = WelredexSys.Motion[tabIndex].IsServoOn;
                    WelredexSys.Motion.axisList.ForEach(x => x.IsServoOn = !isChecked);
                });

                t.Start();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "btnAxis_MouseDown", ex));
            }
            finally
            {
            }
        }

        /// <summary>
        /// A right-button release shows ViewAxis. A left-button release acts on the pressed axis
        /// unless the long-press thread has already flipped all axes.
        /// </summary>
        private void btnAxis_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing this first makes any long-press thread still polling give up at its next
            // check.
            lock (mouseLock) isMouseDown = false;

            if (e.Button == MouseButtons.Right)
            {
                ViewAxis.Show();
            }
            else
            {
                if (isMouseDownEvent == true)
                    return;

                try
                {
                    // Makes the clicked axis the current Axes.Axis before acting on it, so the
                    // click also selects that axis.
                    Axes.Axis = WelredexSys.Motion[((Button)sender).TabIndex];

                    // An axis in alarm gets its alarm reset on the first click and is not toggled;
                    // a later click toggles it.
                    if ((((Axes.Axis.MioState >> alarmNumber) & 1) == 1))
                    {
                        Axes.Axis.ResetAlarm();
                    }
                    else
                    {
                        // When the motion setup allows it, a servo that is on is first sent
                        // SxStop(1) before it is switched off.
                        if (Axes.Axis.IsServoOn)
                            if (AppSetup.t.motion.CanServoOffOnRun)
                                Axes.Axis.SxStop(1);

                        Axes.Axis.IsServoOn = !Axes.Axis.IsServoOn;
                    }
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(Text, "btnAxis_MouseUp", ex));
                }
                finally
                {
                    isMouseDown = false;
                }
            }
        }

        /// <summary>
        /// Repaints every visible axis button. The first matching state wins: a bad connection
        /// (checked for EtherCAT and NEMO only), then emergency, then the alarm bit, then servo
        /// off. Otherwise the button turns blue and shows the motor state, decoded with the enum
        /// that fits the device property.
        /// </summary>
        public void UpdateForm()
        {
            try
            {
                lmMapIndex = -1;
                ptMapIndex = -1;
                for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
                {
                    if (WelredexSys.Motion[i].IsVisible == false)
                        continue;

                    switch(WelredexSys.Device.DeviceProperty)
                    {
                        case DeviceProperty.ETHERCAT:
                            // Any EtherCAT state other than OP shows that state in orange, and the
                            // rest of the checks are skipped for this axis.
                            if (WelredexSys.Motion[i].connectState != ConnectState.OP)
                            {
                                servoList[i].Text = string.Format("{0}\r\n{1}", WelredexSys.Motion[i].AxisName, WelredexSys.Motion[i].connectState);
                                servoList[i].BackColor = System.Drawing.Color.DarkOrange;
                                servoList[i].ForeColor = System.Drawing.Color.White;
                                servoList[i].FlatAppearance.BorderSize = 0;
                                continue;
                            }

                            break;
                        case DeviceProperty.NEMO:
                            if (WelredexSys.Motion[i].connectState == ConnectState.DISCONNECT)
                            {
                                servoList[i].Text = string.Format("{0}\r\n{1}", WelredexSys.Motion[i].AxisName, "Disconnect");
                                servoList[i].BackColor = System.Drawing.Color.DarkOrange;
                                servoList[i].ForeColor = System.Drawing.Color.White;
                                servoList[i].FlatAppearance.BorderSize = 0;
                                continue;
                            }

                            break;
                    }

                    if (WelredexSys.Device.Emergency)
                    {
                        servoList[i].Text = string.Format("{0}\r\n{1}", WelredexSys.Motion[i].AxisName, "Emergency");
                        servoList[i].BackColor = System.Drawing.Color.DarkOrange;
                        servoList[i].ForeColor = System.Drawing.Color.White;
                        servoList[i].FlatAppearance.BorderSize = 0;
                    }
                    else if ((((WelredexSys.Motion[i].MioState >> alarmNumber) & 1) == 1))
                    {
                        servoList[i].Text = string.Format("{0}\r\n{1}", WelredexSys.Motion[i].AxisName, "Alarm");
                        servoList[i].BackColor = System.Drawing.Color.DarkOrange;
                        servoList[i].ForeColor = System.Drawing.Color.White;
                        servoList[i].FlatAppearance.BorderSize = 0;
                    }
                    else if (WelredexSys.Motion[i].IsServoOn == false)
                    {
                        servoList[i].Text = string.Format("{0}\r\n{1}", WelredexSys.Motion[i].AxisName, "OFF");
                        servoList[i].BackColor = System.Drawing.Color.White;
                        servoList[i].ForeColor = System.Drawing.Color.Black;
                        servoList[i].FlatAppearance.BorderSize = 1;
                    }
                    else
                    {
                        servoList[i].BackColor = System.Drawing.Color.SteelBlue;
                        servoList[i].ForeColor = System.Drawing.Color.White;
                        servoList[i].FlatAppearance.BorderSize = 0;

                        switch (WelredexSys.Device.DeviceProperty)
                        {
                            case DeviceProperty.PULSE:
                            case DeviceProperty.NODE:
                                servoList[i].Text = string.Format("{0}\r\n{1}", WelredexSys.Motion[i].AxisName, ((Item.MotorState_Pulse)WelredexSys.Motion[i].MotorState));
                                break;
                            case DeviceProperty.NEMO:
                                servoList[i].Text = string.Format("{0}\r\n{1}", WelredexSys.Motion[i].AxisName, ((WelredexNEMO_Def.SafeNativeMethods.MotorState)WelredexSys.Motion[i].MotorState));
                                break;
                            case DeviceProperty.ETHERCAT:
                                // A MotorState of 0 is shown as ON. Other values are shown as
                                // names of the EtherCAT motor-state enum.
                                if (WelredexSys.Motion[i].MotorState == 0)
                                {
                                    // Slave-type axes and old libraries skip the map queries and
                                    // show plain ON.
                                    if (!(WelredexSys.Motion[i] is Info_Axis_EtherCAT_Slave) && canLmCheck)
                                    {
                                        lmMapIndex = TelmeTro.SafeNativeMethods.ecmSxSt_GetLmMapIdx(WelredexSys.Motion.ID, WelredexSys.Motion[i].ID, ref errorCode);
                                        ptMapIndex = TelmeTro.SafeNativeMethods.ecmSxSt_GetPtmMapIdx(WelredexSys.Motion.ID, WelredexSys.Motion[i].ID, ref errorCode);

                                        // When both maps are present, LM takes precedence over PT.
                                        if (lmMapIndex > -1)
                                            servoList[i].Text = string.Format("{0}\r\n{1}", WelredexSys.Motion[i].AxisName, "ON (LM Included)");
                                        else if (ptMapIndex > -1)
                                            servoList[i].Text = string.Format("{0}\r\n{1}", WelredexSys.Motion[i].AxisName, "ON (PT Included)");
                                        else
                                            servoList[i].Text = string.Format("{0}\r\n{1}", WelredexSys.Motion[i].AxisName, "ON");
                                    }
                                    else
                                        servoList[i].Text = string.Format("{0}\r\n{1}", WelredexSys.Motion[i].AxisName, "ON");
                                }
                                else
                                    servoList[i].Text = string.Format("{0}\r\n{1}", WelredexSys.Motion[i].AxisName, (TelmeTro.SafeNativeMethods.EEcmMotStateId)WelredexSys.Motion[i].MotorState);

                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "UpdateForm", ex));
            }
        }

        /// <summary>
        /// Adds or removes one column when the width crosses a 200 px step. It does nothing while
        /// both the old and new widths are under 800, in Beginner mode, or when the step is
        /// unchanged.
        /// </summary>
        public void formServoList_Resize(object sender, EventArgs e)
        {
            // This check sits outside the try, so prvWidth is not updated on this path.
            if (v.isLoadComplete == true && WelredexSys.Motion.AxisCount == 0)
                return;

            try
            {
                int vcount = 0;

                // Under 800 px the fixed grid from DeviceNumberChangeEvent applies, so there is
                // nothing to adjust.
                if (prvWidth < 800 && this.Size.Width < 800)
                    return;
                if (this.Size.Width / maxBtnSize == prvWidth / maxBtnSize)
                    return;

                if ((AppSetup.t.style.StyleMode == d.StyleMode.Beginner))
                    return;

                // Moves only one column even if several steps were crossed; for example, 1000 to
                // 1500 px goes from 5 to 6 columns, not 7.
                if (this.Size.Width / maxBtnSize > prvWidth / maxBtnSize)
                {
                    tlpServoList.ColumnCount += 1;

                    tlpServoList.ColumnStyles.Clear();
                    for (int i = 0; i < tlpServoList.ColumnCount; i++)
                    {
                        tlpServoList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / tlpServoList.ColumnCount));
                    }

                    // Row count is the ceiling of all buttons, hidden ones included, divided by
                    // columns: 8 buttons over 3 columns give 8 % 3 = 2, so 8 / 3 + 1 = 3 rows.
                    if (tlpServoList.ColumnCount != 0)
                        vcount = servoList.Count % tlpServoList.ColumnCount == 0 ? servoList.Count / tlpServoList.ColumnCount : servoList.Count / tlpServoList.ColumnCount + 1;
                    else
                        vcount = 1;

                    // When widening, rows are only ever reduced; when narrowing, the branch below
                    // only ever adds rows.
                    if (vcount < tlpServoList.RowCount)
                    {
                        tlpServoList.RowCount -= (tlpServoList.RowCount - vcount);

                        tlpServoList.RowStyles.Clear();
                        for (int i = 0; i < tlpServoList.RowCount; i++)
                        {
                            tlpServoList.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / tlpServoList.RowCount));
                        }
                    }
                }
                else
                {
                    tlpServoList.ColumnCount -= 1;

                    tlpServoList.ColumnStyles.Clear();
                    for (int i = 0; i < tlpServoList.ColumnCount; i++)
                    {
                        tlpServoList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / tlpServoList.ColumnCount));
                    }

                    if (tlpServoList.ColumnCount != 0)
                        vcount = servoList.Count % tlpServoList.ColumnCount == 0 ? servoList.Count / tlpServoList.ColumnCount : servoList.Count / tlpServoList.ColumnCount + 1;
                    else
                        vcount = 1;

                    if (vcount > tlpServoList.RowCount)
                    {
                        tlpServoList.RowCount += (vcount - tlpServoList.RowCount);

                        tlpServoList.RowStyles.Clear();
                        for (int i = 0; i < tlpServoList.RowCount; i++)
                        {
                            tlpServoList.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / tlpServoList.RowCount));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "formServoList_Resize", ex));
            }
            finally
            {
                prvWidth = this.Size.Width;
            }
        }

        private void formServoList_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate(this.Name);
        }

        /// <summary>
        /// Sets the SERVO bit of v.runningState for the duration of the refresh and clears it
        /// afterwards; nothing is refreshed while no axis is visible.
        /// </summary>
        private void t_ServoList_Tick(object sender, EventArgs e)
        {
            v.runningState |= d.RunningState.SERVO;

            if (WelredexSys.Motion.axisList.Count(x => x.IsVisible) != 0)
                UpdateForm();

            v.runningState &= ~d.RunningState.SERVO;
        }

        /// <summary>
        /// Hides and deselects the current axis and then shows and selects the one before it,
        /// wrapping from the first to the last. If the current axis is not in the list, IndexOf
        /// gives -1 and the last axis is chosen.
        /// </summary>
        private void btnAxisLeft_Click(object sender, EventArgs e)
        {
            try
            {
                Axes.Axis.IsVisible = false;
                Axes.Axis.isSelected = false;
                Axes.Axis = WelredexSys.Motion.axisList.IndexOf(Axes.Axis) > 0 ? WelredexSys.Motion[WelredexSys.Motion.axisList.IndexOf(Axes.Axis) - 1] : WelredexSys.Motion[WelredexSys.Motion.AxisCount - 1];
                Axes.Axis.IsVisible = true;
                Axes.Axis.isSelected = true;

                WelredexSys.Motion.MonitorAxis.Changed();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "btnAxisLeft_Click", ex));
            }
        }

                /// <summary>
                /// Steps forward with wrap: with 4 axes, index 3 goes to 0. If the current axis is
                /// not found, -1 is below the last index, so index 0 is chosen.
                /// </summary>
                private void btnAxisRight_Click(object sender, EventArgs e)
        {
            try
            {
                Axes.Axis.IsVisible = false;
                Axes.Axis.isSelected = false;
                Axes.Axis = WelredexSys.Motion[WelredexSys.Motion.axisList.IndexOf(Axes.Axis) < WelredexSys.Motion.AxisCount - 1 ? WelredexSys.Motion.axisList.IndexOf(Axes.Axis) + 1 : 0];
                Axes.Axis.IsVisible = true;
                Axes.Axis.isSelected = true;

                // Signals the monitored-axis change after the new axis is visible and selected.
                WelredexSys.Motion.MonitorAxis.Changed();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "btnAxisRight_Click", ex));
            }
        }
    }
}
