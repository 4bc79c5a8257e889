/*
 * Shows one button per motion axis of the current device in a resizable grid, and colours and
 * labels each button from that axis's alarm, servo and motor state on a 50 ms timer. The
 * constructor builds the full pool of buttons once. DeviceNumberChangeEvent, run at start and
 * whenever the device or monitored axes change, then sizes the grid, picks which buttons show and
 * chooses which MioState bit means alarm. formServoList_Resize adjusts the grid one column at a
 * time as the width crosses 200-pixel steps, and FormClosing reverses the constructor's
 * subscriptions and timer registration. A short click toggles one axis, a press held about 600 ms
 * toggles every axis, and a right click opens an axis monitor dialog over a dimming overlay.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Drawing;
using System.Threading;

namespace MotionBuilder4
{
    /// <summary>
    /// Dockable panel where servoList index i matches axis index i of Device.CurrentMotion; each
    /// button's TabIndex carries that index into the mouse handlers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formServoList : DockContent
    {
        #region 전역 변수...

        /// <summary>
        /// Width in pixels allotted to each grid column once the form is 800 px or wider, e.g. a
        /// 1000 px form gets 1000 / 200 = 5 columns.
        /// </summary>
        private const int maxBtnSize = 200;
        private List<Button> servoList;

        /// <summary>
        /// Width seen by the previous Resize call; it starts at 0, so the first wide resize
        /// compares against a zero column bucket.
        /// </summary>
        private int prvWidth;

        #endregion

        #region Initialize...
        public formServoList()
        {
            InitializeComponent();

            try
            {
                // Re-lay out the grid when the selected device changes and when any motion's
                // monitored axis set changes; FormClosing detaches both.
                Device.deviceNumberChangeEvent += DeviceNumberChangeEvent;

                foreach (DeviceInfo dev in List.device)
                {
                    foreach (DeviceInfo_Motion mot in dev.motionList)
                        mot.MonitorAxis.MonitorAxisChangeEvent += DeviceNumberChangeEvent;
                }

                // Buttons must exist before the first layout pass, because DeviceNumberChangeEvent
                // sets their Visible flags by index.
                InitItem();

                DeviceNumberChangeEvent(null, null);
                // The timer is registered in List.motionTimer as well as started; FormClosing
                // stops it and removes it again.
                List.motionTimer.Add(t_ServoList);
                t_ServoList.Start();

                this.Resize += formServoList_Resize;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("ServoList", "formServoList()", ex.Message, 100, 0);
                ucLogView.sLog.Add("", ")", ex.StackTrace, 100, 0);
            }
        }

        private void InitItem()
        {
            // 모터 수 만큼 버튼 생성
            servoList = new List<Button>();
            // One button per possible axis (maxAxisCount), not per current axis, so switching
            // devices only changes visibility instead of recreating controls.
            for (int i = 0; i < DeviceInfo_Motion.maxAxisCount; i++)
            {
                // Setting Parent adds the button to tlpServoList in creation order; TabIndex = i
                // is what the mouse handlers use to find the axis.
                Button btn = new Button()
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                    Font = new Font("Microsoft JhengHei UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))),
                    ForeColor = Color.Black,
                    AutoSize = true,
                    FlatStyle = FlatStyle.Flat,
                    Parent = tlpServoList,
                    Size = new Size(122, 50),
                    Tag = i.ToString(),
                    TextAlign = ContentAlignment.MiddleCenter,
                    TabIndex = i,
                };
                btn.FlatAppearance.BorderColor = Color.LightSteelBlue;
                // MouseDown starts the long-press worker, and MouseUp chooses between a single
                // toggle, the long-press result and the right-click dialog.
                btn.MouseDown += btnAxis_MouseDown;
                btn.MouseUp += btnAxis_MouseUp;
                btn.MouseHover += formServoList_MouseHover;

                servoList.Add(btn);
            }
            pnlServoList.Controls.Add(tlpServoList);
        }

        /// <summary>
        /// Rebuilds the grid and button visibility from the current motion; sender and e are
        /// unused, so the constructor calls it directly with nulls.
        /// </summary>
        private void DeviceNumberChangeEvent(object sender, EventArgs e)
        {
            int axisCount = Device.CurrentMotion.MonitorAxis.axisCount;
            // The panel is hidden while styles are cleared and rebuilt, and made visible again at
            // the end.
            pnlServoList.Visible = false;

            tlpServoList.ColumnStyles.Clear();
            tlpServoList.RowStyles.Clear();

            // 창 크기에 따라 row, column 수 변경...
            if (this.Size.Width < 800)
            {
                // Narrow layout: a fixed 4 columns, or 1 when exactly one axis is visible. Rows
                // are the ceiling of axisCount / 4, e.g. 10 axes give 10 / 4 + 1 = 3 rows.
                tlpServoList.ColumnCount = Device.CurrentMotion.axisList.FindAll(x => x.isVisible).Count() == 1 ? 1 : 4;
                tlpServoList.RowCount = (axisCount % 4) == 0 ? axisCount / 4 : (axisCount / 4) + 1;
            }
            else
            {
                // Wide layout: columns = width / 200, at least 4 because width is at least 800;
                // rows are the ceiling, e.g. 12 axes at 1000 px give 5 columns and 12 / 5 + 1 = 3
                // rows.
                tlpServoList.ColumnCount = this.Size.Width / maxBtnSize;
                tlpServoList.RowCount = axisCount % tlpServoList.ColumnCount == 0 ? axisCount / tlpServoList.ColumnCount : ((axisCount / tlpServoList.ColumnCount) + 1);
            }

            // Integer percentage per column and row, e.g. 3 columns give 33 each and 7 rows give
            // 14 each.
            for (int i = 0; i < tlpServoList.ColumnCount; i++)
                tlpServoList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / tlpServoList.ColumnCount));
            for (int i = 0; i < tlpServoList.RowCount; i++)
                tlpServoList.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / tlpServoList.RowCount));

            // 현재 축만큼 표시
            for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                servoList[i].Visible = Device.CurrentMotion[i].isVisible;
            // 나머지는 숨김...
            for (int i = Device.CurrentMotion.AxisCount; i < servoList.Count; i++) servoList[i].Visible = false;

            // Outside isMotionOne mode, 50 px of height per row and 230 px of width are reserved
            // so the panel scrolls instead of squeezing the buttons, e.g. 3 rows need 150 px.
            if (!AppSetup.isMotionOne)
            {
                tlpServoList.MinimumSize = new Size(230, tlpServoList.RowCount * 50);
                pnlServoList.AutoScrollMinSize = new Size(230, tlpServoList.RowCount * 50);
            }
            pnlServoList.Visible = true;

            // alarmNumber is the MioState bit that UpdateForm and btnAxis_MouseUp read as the
            // alarm flag; device types not listed keep the previous value.
            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse: alarmNumber = 1; break;
                case d.DevType.cEIP: alarmNumber = 1; break;
                case d.DevType.RTEX: case d.DevType.MLink2: case d.DevType.MLink3: case d.DevType.SSCNET3: alarmNumber = 5; break;
                case d.DevType.EtherCAT:
                    alarmNumber = 3;
                    int libVersion = 0;
                    // For EtherCAT, the library version string has its dots removed and is parsed
                    // as an integer; 1404 or more enables the LM/PT check, lower disables it, and
                    // an unparsable string leaves canLmCheck unchanged.
                    if (Int32.TryParse(Device.CurrentDevice.ver_Lib.Replace(".", ""), out libVersion)) this.canLmCheck = (libVersion < 1404) ? false : true;
                    break;
                case d.DevType.RTEX_Pulse: case d.DevType.ML2_Pulse: case d.DevType.ML3_Pulse: case d.DevType.SS3_Pulse: alarmNumber = 1; break;
            }

        }
        #endregion

        #region Form Events...

        /// <summary>
        /// Stops the timer first, so no later tick reaches UpdateForm after servoList is nulled
        /// below, then detaches the same handlers the constructor attached.
        /// </summary>
        private void formServoList_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                t_ServoList.Stop();
                List.motionTimer.Remove(t_ServoList);
                Device.deviceNumberChangeEvent -= DeviceNumberChangeEvent;

                foreach (DeviceInfo dev in List.device)
                {
                    foreach (DeviceInfo_Motion mot in dev.motionList)
                        mot.MonitorAxis.MonitorAxisChangeEvent -= DeviceNumberChangeEvent;
                }

                this.Resize -= formServoList_Resize;

                // Only the form's references are dropped; tlpServoList is still a child control of
                // the panel.
                if (servoList != null) servoList = null;
                if (tlpServoList != null) tlpServoList = null;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("ServoList", "formServoList_FormClosing", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Long-press detection: each press bumps mouseDownSeq and starts a worker thread that
        /// polls every 100 ms for six rounds, about 600 ms in all.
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
                    // The sequence number lets a worker from an earlier, already released press
                    // see that a newer press has started, so it quits instead of firing.
                    seq = ++mouseDownSeq;
                }
                Thread th = new Thread(new ThreadStart(delegate
                {
                    int i;
                    for (i = 0; i < 6; i++)
                    {
                        Thread.Sleep(100);
                        // Released or superseded during the wait: no long-press action.
                        if (isMouseDown == false || seq != mouseDownSeq) return;
                    }
                    // Re-checked under the lock so MouseUp cannot clear isMouseDown between the
                    // check and the setting of isMouseDownEvent, which tells MouseUp to skip its
                    // single-axis toggle.
                    lock (mouseLock)
                    {
                        if (isMouseDown == false || seq != mouseDownSeq) return;
                        isMouseDownEvent = true;
                    }
                    int axisIndex = ((Button)sender).TabIndex;
                    // A long press sets every axis to the opposite of the pressed axis's servo
                    // state, e.g. pressing an axis that is ON turns all axes OFF; this runs on the
                    // worker thread.
                    bool isOn = Device.CurrentMotion[axisIndex].IsServoOn;

                    foreach (AxisInfo ax in Device.CurrentMotion.axisList) ax.IsServoOn = !isOn;
                }));
                th.Start();
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("ServoList", "btnAxis_MouseDown", ex.Message.ToString(), 100, 0);
            }
            finally
            { }
        }

        /// <summary>
        /// The right button opens the axis monitor; any other button toggles one axis unless the
        /// long press has already acted.
        /// </summary>
        private void btnAxis_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing isMouseDown under the lock makes any pending long-press worker give up.
            lock (mouseLock) isMouseDown = false;

            if (e.Button == MouseButtons.Right)
            {
                // Borderless, half-transparent black topmost form sized to the top-level window,
                // shown as a dimming backdrop while the monitor dialog is open.
                Form frm = new Form();
                frm.Size = new Size(this.TopLevelControl.Width, this.TopLevelControl.Height);
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.StartPosition = FormStartPosition.Manual;
                frm.Location = new Point(this.Location.X, this.Location.Y);
                frm.BackColor = Color.Black;
                frm.Opacity = 0.5;
                frm.TopMost = true;
                frm.ShowInTaskbar = false;

                formMonitorAxis form = new formMonitorAxis();
                form.StartPosition = FormStartPosition.Manual;

                // The dialog opens at the cursor and shifts left or up when it would pass the
                // primary screen's right or bottom edge; the left shift only applies when the
                // vertical fit succeeds.
                if (Cursor.Position.Y + form.Height < Screen.PrimaryScreen.Bounds.Height)
                {
                    if (Cursor.Position.X + form.Width < Screen.PrimaryScreen.Bounds.Right)
                        form.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                    else
                        form.Location = new Point(Screen.PrimaryScreen.Bounds.Right - form.Width , Cursor.Position.Y);
                }
                else
                    form.Location = new Point(Cursor.Position.X, Screen.PrimaryScreen.Bounds.Height - form.Height);

                // The overlay is moved to the top-level window's location, replacing the
                // form-relative location set earlier.
                frm.Location = new Point(this.TopLevelControl.Location.X, this.TopLevelControl.Location.Y);
                frm.Show();
                // ShowDialog blocks until the monitor closes, and only then is the overlay closed.
                form.ShowDialog();
                frm.Close();
            }
            else
            {
                try
                {
                    // The long press already toggled all axes; returning here still runs the
                    // finally block.
                    if (isMouseDownEvent) return;
                    Axis.CurrentAxis = Device.CurrentMotion[((Button)sender).TabIndex];
                    // Alarm bit test, e.g. with alarmNumber 3 and MioState 0x08, (8 >> 3) & 1 = 1,
                    // so the click resets the alarm instead of toggling the servo.
                    if ((Axis.CurrentAxis.MioState >> alarmNumber & 1) == 1)
                    {
                        Device.CurrentMotion.AlarmReset(Axis.CurrentAxis.axisNumber);
                    }
                    else
                    {
                        // Before a servo that is on is switched off, SxStop is issued if
                        // AppSetup.canServoOffOnRun is set; the flip below runs either way.
                        if (Axis.CurrentAxis.IsServoOn)
                            if (AppSetup.canServoOffOnRun) Device.CurrentMotion.SxStop(Axis.CurrentAxis.axisNumber, 1, 0);
                        Axis.CurrentAxis.IsServoOn = !Axis.CurrentAxis.IsServoOn;
                    }
                }
                catch (Exception ex) { ucLogView.sLog.Add("ServoList", "btnAxis_MouseUp", ex.Message.ToString(), 100, 0); }
                finally
                {
                    isMouseDown = false;
                }
            }
        }

        /// <summary>
        /// Called on every timer tick. Relabels and recolours each visible axis button in priority
        /// order: EtherCAT connect state other than 0x08 (orange), then alarm bit (dark orange),
        /// then servo off (white with border), otherwise on (steel blue) with a motor-state
        /// caption.
        /// </summary>
        public void UpdateForm()
        {
            try
            {
                // Reset on each pass; afterwards they hold only the values from the last EtherCAT
                // axis queried.
                lmMapIndex = -1;
                ptMapIndex = -1;
                for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                {
                    if (Device.CurrentMotion[i].isVisible == false) continue;
                    if (Device.CurrentMotion.deviceType == d.DevType.EtherCAT && Device.CurrentMotion[i].connectState != 0x08)
                    {
                        // The state number is cast to a native enum so its name is printed; a
                        // value the enum does not define prints as the number.
                        servoList[i].Text = string.Format("{0}\r\n{1}", Device.CurrentMotion[i].AxisName, (TelmeTro.SafeNativeMethods.EEcAlState)Device.CurrentMotion[i].connectState);
                        servoList[i].BackColor = Color.Orange;
                        servoList[i].ForeColor = Color.White;
                        servoList[i].FlatAppearance.BorderSize = 0;
                    }
                    else
                    {
                        if ((Device.CurrentMotion[i].MioState >> alarmNumber & 1) == 1)
                        {
                            servoList[i].Text = string.Format("{0}\r\n{1}", Device.CurrentMotion[i].AxisName, "Alarm");
                            servoList[i].BackColor = Color.DarkOrange;
                            servoList[i].ForeColor = Color.White;
                            servoList[i].FlatAppearance.BorderSize = 0;
                        }
                        else if (Device.CurrentMotion[i].IsServoOn == false)
                        {
                            servoList[i].Text = string.Format("{0}\r\n{1}", Device.CurrentMotion[i].AxisName, "OFF");
                            servoList[i].BackColor = Color.White;
                            servoList[i].ForeColor = Color.Black;
                            servoList[i].FlatAppearance.BorderSize = 1;
                        }
                        else
                        {
                            servoList[i].BackColor = Color.SteelBlue;
                            servoList[i].ForeColor = Color.White;
                            servoList[i].FlatAppearance.BorderSize = 0;

                            // The running caption depends on deviceProperty; for a property not
                            // listed, the colours change but the text keeps its previous value.
                            switch (Device.CurrentMotion.deviceProperty)
                            {
                                case d.DeviceProperty.PULSE:
                                case d.DeviceProperty.NODE:
                                    servoList[i].Text = string.Format("{0}\r\n{1}", Device.CurrentMotion[i].AxisName, (d_Pulse.MotorState)Device.CurrentMotion[i].motorState);
                                    break;
                                case d.DeviceProperty.NEMO:
                                    servoList[i].Text = string.Format("{0}\r\n{1}", Device.CurrentMotion[i].AxisName, (d_NEMO.MotorState)Device.CurrentMotion[i].motorState);
                                    break;
                                case d.DeviceProperty.ETHERCAT:
                                    // motorState 0 shows "ON", optionally tagged with LM or PT
                                    // inclusion; any other value shows its EEcmMotStateId name.
                                    if (Device.CurrentMotion[i].motorState == 0)
                                    {
                                        if (this.canLmCheck)
                                        {
                                            // Native map indices for each axis, where -1 means not
                                            // mapped; LM is reported ahead of PT when both are
                                            // mapped. errorCode receives the native error code and
                                            // is not checked here.
                                            lmMapIndex = TelmeTro.SafeNativeMethods.ecmSxSt_GetLmMapIdx(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, ref errorCode);
                                            ptMapIndex = TelmeTro.SafeNativeMethods.ecmSxSt_GetPtmMapIdx(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, ref errorCode);
                                            if (lmMapIndex > -1) servoList[i].Text = string.Format("{0}\r\n{1}", Device.CurrentMotion[i].AxisName, "ON (LM Included)");
                                            else if (ptMapIndex > -1) servoList[i].Text = string.Format("{0}\r\n{1}", Device.CurrentMotion[i].AxisName, "ON (PT Included)");
                                            else servoList[i].Text = string.Format("{0}\r\n{1}", Device.CurrentMotion[i].AxisName, "ON");
                                        }
                                        else servoList[i].Text = string.Format("{0}\r\n{1}", Device.CurrentMotion[i].AxisName, "ON");
                                    }
                                    else
                                        servoList[i].Text = string.Format("{0}\r\n{1}", Device.CurrentMotion[i].AxisName, (TelmeTro.SafeNativeMethods.EEcmMotStateId)Device.CurrentMotion[i].motorState);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoList", "UpdateForm", ex.Message.ToString(), 100, 0); }
        }

        /// <summary>
        /// Adjusts the existing grid by exactly one column per call when the width crosses a 200 px
        /// step, instead of recomputing it as DeviceNumberChangeEvent does.
        /// </summary>
        public void formServoList_Resize(object sender, EventArgs e)
        {
            // After loading completes, there is nothing to lay out when the current motion has no
            // axes; this return is outside the try, so prvWidth is not updated.
            if (v.isLoadComplete) { if (Device.CurrentMotion.AxisCount == 0) return; }

            try
            {
                int rowsNeeded = 0;
                // Below 800 px on both sides the fixed narrow layout stays; the finally block
                // still records the new width.
                if (prvWidth < 800 && this.Size.Width < 800) return;
                // Same column bucket, e.g. 1010 and 1190 both give 5.
                if (this.Size.Width / maxBtnSize == prvWidth / maxBtnSize) return;
                if (AppSetup.isMotionOne) return;

                // Wider bucket: one column is added even if several steps were crossed, e.g. going
                // from 900 px to 1300 px adds one column, not two.
                if (this.Size.Width / maxBtnSize > prvWidth / maxBtnSize)
                {
                    tlpServoList.ColumnCount += 1;
                    tlpServoList.ColumnStyles.Clear();

                    for (int i = 0; i < tlpServoList.ColumnCount; i++)
                    {
                        tlpServoList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / tlpServoList.ColumnCount));
                    }
                    // Rows are recomputed from every pooled button (servoList.Count), not just the
                    // visible ones, e.g. 16 buttons over 6 columns need 16 / 6 + 1 = 3 rows.
                    if (tlpServoList.ColumnCount != 0) rowsNeeded = servoList.Count % tlpServoList.ColumnCount == 0 ? servoList.Count / tlpServoList.ColumnCount : servoList.Count / tlpServoList.ColumnCount + 1;
                    else rowsNeeded = 1;
                    // Rows are only reduced in this branch, never added; the subtraction sets
                    // RowCount to rowsNeeded.
                    if (rowsNeeded < tlpServoList.RowCount)
                    {
                        tlpServoList.RowCount -= tlpServoList.RowCount - rowsNeeded;
                        tlpServoList.RowStyles.Clear();
                        for (int i = 0; i < tlpServoList.RowCount; i++)
                        {
                            tlpServoList.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / tlpServoList.RowCount));
                        }
                    }
                }
                else
                {
                    // Narrower bucket: one column is removed; if that leaves 0 columns, the row
                    // math below falls back to one row.
                    tlpServoList.ColumnCount -= 1;
                    tlpServoList.ColumnStyles.Clear();
                    for (int i = 0; i < tlpServoList.ColumnCount; i++)
                    {
                        tlpServoList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / tlpServoList.ColumnCount));
                    }

                    if (tlpServoList.ColumnCount != 0) rowsNeeded = servoList.Count % tlpServoList.ColumnCount == 0 ? servoList.Count / tlpServoList.ColumnCount : servoList.Count / tlpServoList.ColumnCount + 1;
                    else rowsNeeded = 1;
                    // Rows are only added in this branch, bringing RowCount up to rowsNeeded.
                    if (rowsNeeded > tlpServoList.RowCount)
                    {
                        tlpServoList.RowCount += rowsNeeded - tlpServoList.RowCount;
                        tlpServoList.RowStyles.Clear();
                        for (int i = 0; i < tlpServoList.RowCount; i++)
                        {
                            tlpServoList.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / tlpServoList.RowCount));
                        }
                    }
                }
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoList", "formServoList_Resize", ex.Message.ToString(), 100, 0); }
            finally
            {
                // Records the width for the next comparison, including after the early returns
                // inside the try.
                prvWidth = this.Size.Width;
            }

        }

        /// <summary>
        /// Hovering over the form or any axis button reports this form's Name to NaviInfo.
        /// </summary>
        private void formServoList_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate(this.Name);
        }

        /// <summary>
        /// SERVO is set in v.runningState only for the duration of the refresh.
        /// </summary>
        private void t_ServoList_Tick(object sender, EventArgs e)
        {
            v.runningState |= d.RunningState.SERVO;

            // This if controls the UpdateForm call below, so nothing is refreshed while the
            // monitored axis count is 0.
            if (Device.CurrentMotion.MonitorAxis.axisCount != 0)

            UpdateForm();

            v.runningState &= ~d.RunningState.SERVO;
        }

        /// <summary>
        /// Hides the current axis and shows the previous one, using axisNumber as the index and
        /// wrapping from 0 to the last axis (e.g. 0 of 8 goes to 7), then asks the monitor axis to
        /// update.
        /// </summary>
        private void btnAxisLeft_Click(object sender, EventArgs e)
        {
            try
            {
                Axis.CurrentAxis.isVisible = false;
                Axis.CurrentAxis = Axis.CurrentAxis.axisNumber > 0 ? Device.CurrentMotion[(Axis.CurrentAxis.axisNumber - 1)] : Device.CurrentMotion[Device.CurrentMotion.AxisCount - 1];
                Axis.CurrentAxis.isVisible = true;
                Device.CurrentMotion.MonitorAxis.MonitorAxisUpdate();
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoList", "btnAxisLeft_Click", ex.Message.ToString(), 100, 0); }
        }

        /// <summary>
        /// Forward counterpart of btnAxisLeft_Click, e.g. index 7 of 8 wraps to 0.
        /// </summary>
        private void btnAxisRight_Click(object sender, EventArgs e)
        {
            try
            {
                Axis.CurrentAxis.isVisible = false;
                int idx = Axis.CurrentAxis.axisNumber < (Device.CurrentMotion.AxisCount - 1) ? Axis.CurrentAxis.axisNumber + 1 : 0;
                Axis.CurrentAxis = Device.CurrentMotion[idx];

                Axis.CurrentAxis.isVisible = true;
                Device.CurrentMotion.MonitorAxis.MonitorAxisUpdate();
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoList", "btnAxisRight_Click", ex.Message.ToString(), 100, 0); }
        }

        #endregion

        #region Designer Initialize...

        public System.Windows.Forms.Panel pnlServoList;
        public System.Windows.Forms.Timer t_ServoList;
        private TableLayoutPanel tlpAxisSelect;
        private Button btnAxisLeft;
        private Button btnAxisRight;
        public SplitContainer scMain;
        private TableLayoutPanel tlpServoList;
        /// <summary>
        /// Target of the ref error-code argument in the native LM/PT map queries.
        /// </summary>
        private int errorCode = 0;
        /// <summary>
        /// MioState bit index treated as the alarm flag, set per device type in
        /// DeviceNumberChangeEvent.
        /// </summary>
        private int alarmNumber = 0;
        /// <summary>
        /// Whether UpdateForm queries LM/PT mapping on EtherCAT; cleared for library versions below
        /// 1404.
        /// </summary>
        private bool canLmCheck = true;
        /// <summary>
        /// Press state shared between the UI thread and the long-press worker; its check-and-set
        /// steps are guarded by mouseLock.
        /// </summary>
        private bool isMouseDown = true;
        /// <summary>
        /// Set by the long-press worker once it has toggled all axes, so the following MouseUp
        /// skips its own toggle.
        /// </summary>
        private bool isMouseDownEvent = false;
        private readonly object mouseLock = new object();
        /// <summary>
        /// Incremented on each press so a worker can tell that its press has been superseded.
        /// </summary>
        private int mouseDownSeq = 0;
        private int lmMapIndex = -1;
        private int ptMapIndex = -1;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a horizontal SplitContainer with the scrolling button grid on top and a
        /// fixed bottom panel holding the &lt;&lt; and &gt;&gt; buttons; the refresh timer ticks
        /// every 50 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlServoList = new System.Windows.Forms.Panel();
            this.tlpServoList = new System.Windows.Forms.TableLayoutPanel();
            this.t_ServoList = new System.Windows.Forms.Timer(this.components);
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpAxisSelect = new System.Windows.Forms.TableLayoutPanel();
            this.btnAxisLeft = new System.Windows.Forms.Button();
            this.btnAxisRight = new System.Windows.Forms.Button();
            this.pnlServoList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpAxisSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlServoList
            // 
            this.pnlServoList.AutoScroll = true;
            this.pnlServoList.BackColor = System.Drawing.Color.Transparent;
            this.pnlServoList.Controls.Add(this.tlpServoList);
            this.pnlServoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlServoList.Location = new System.Drawing.Point(0, 0);
            this.pnlServoList.Name = "pnlServoList";
            this.pnlServoList.Size = new System.Drawing.Size(372, 299);
            this.pnlServoList.TabIndex = 0;
            // 
            // tlpServoList
            // 
            this.tlpServoList.AutoSize = true;
            this.tlpServoList.ColumnCount = 1;
            this.tlpServoList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpServoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpServoList.Location = new System.Drawing.Point(0, 0);
            this.tlpServoList.Name = "tlpServoList";
            this.tlpServoList.RowCount = 1;
            this.tlpServoList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpServoList.Size = new System.Drawing.Size(372, 299);
            this.tlpServoList.TabIndex = 0;
            // 
            // t_ServoList
            // 
            this.t_ServoList.Interval = 50;
            this.t_ServoList.Tick += new System.EventHandler(this.t_ServoList_Tick);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scMain.Location = new System.Drawing.Point(6, 6);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.pnlServoList);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tlpAxisSelect);
            this.scMain.Size = new System.Drawing.Size(372, 413);
            this.scMain.SplitterDistance = 299;
            this.scMain.TabIndex = 1;
            // 
            // tlpAxisSelect
            // 
            this.tlpAxisSelect.ColumnCount = 2;
            this.tlpAxisSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAxisSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAxisSelect.Controls.Add(this.btnAxisLeft, 0, 0);
            this.tlpAxisSelect.Controls.Add(this.btnAxisRight, 1, 0);
            this.tlpAxisSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAxisSelect.Location = new System.Drawing.Point(0, 0);
            this.tlpAxisSelect.Name = "tlpAxisSelect";
            this.tlpAxisSelect.RowCount = 1;
            this.tlpAxisSelect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAxisSelect.Size = new System.Drawing.Size(372, 110);
            this.tlpAxisSelect.TabIndex = 0;
            // 
            // btnAxisLeft
            // 
            this.btnAxisLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAxisLeft.BackColor = System.Drawing.Color.SlateGray;
            this.btnAxisLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAxisLeft.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAxisLeft.ForeColor = System.Drawing.Color.White;
            this.btnAxisLeft.Location = new System.Drawing.Point(3, 3);
            this.btnAxisLeft.Name = "btnAxisLeft";
            this.btnAxisLeft.Size = new System.Drawing.Size(180, 104);
            this.btnAxisLeft.TabIndex = 0;
            this.btnAxisLeft.Text = "<<";
            this.btnAxisLeft.UseVisualStyleBackColor = false;
            this.btnAxisLeft.Click += new System.EventHandler(this.btnAxisLeft_Click);
            // 
            // btnAxisRight
            // 
            this.btnAxisRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAxisRight.BackColor = System.Drawing.Color.SlateGray;
            this.btnAxisRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAxisRight.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAxisRight.ForeColor = System.Drawing.Color.White;
            this.btnAxisRight.Location = new System.Drawing.Point(189, 3);
            this.btnAxisRight.Name = "btnAxisRight";
            this.btnAxisRight.Size = new System.Drawing.Size(180, 104);
            this.btnAxisRight.TabIndex = 0;
            this.btnAxisRight.Text = ">>";
            this.btnAxisRight.UseVisualStyleBackColor = false;
            this.btnAxisRight.Click += new System.EventHandler(this.btnAxisRight_Click);
            // 
            // formServoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(384, 425);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formServoList";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Tag = "1";
            this.Text = " Servo List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formServoList_FormClosing);
            this.MouseHover += new System.EventHandler(this.formServoList_MouseHover);
            this.pnlServoList.ResumeLayout(false);
            this.pnlServoList.PerformLayout();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpAxisSelect.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
