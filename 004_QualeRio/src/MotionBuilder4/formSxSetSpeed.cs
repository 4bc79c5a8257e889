/*
 * Dockable panel that shows the current axis's speed mode and six speed values, lets the user edit
 * and apply them, and scales the work speed by a 1–100 % ratio. UpdateForm and the timer tick pull
 * values from the axis through GetSpeedPattern or GetSpeedPattern_T. They keep appSpeed as the
 * form's copy of axisSpeed, so any difference can be logged and shown in red. A short press of
 * Setup applies the boxes to the current axis on the UI thread, while holding it for about 600 ms
 * lets a worker thread apply them to every axis instead. The ratio path keeps an unscaled work
 * speed in axisSpeed and rescales the shown value from it, and static device and axis events drive
 * the refresh until FormClosing detaches them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    [ComVisible(false)]
    public partial class formSxSetSpeed : DockContent
    {
        /// <summary>
        /// Six edit boxes in slot order: work speed, accel, decel, initial, end, jerk ratio. Index
        /// i here matches index i of axisSpeed and appSpeed, and UpdateForm relies on this order so
        /// that later slots overwrite what the TextChanged chain derived into them.
        /// </summary>
        public TextBox[] edtSpeed;

        public TextBox[] edtSpeedonRatio;
        public TextBox[] edtSpeedRatio;

        /// <summary>
        /// True when labels use their short forms; the resize handler sets and clears it with
        /// hysteresis around a width of 220.
        /// </summary>
        private bool isSmall = false;
        /// <summary>
        /// Cleared while code writes edtRatio itself, so edtRatio_TextChanged reacts only to user
        /// typing and does not recurse through SpeedRatio.
        /// </summary>
        private bool canTextChange = false;

        /// <summary>
        /// Current and previous form width, compared in the resize handler to tell shrinking from
        /// growing.
        /// </summary>
        private int width = 0;
        private int prvWidth = 0;

        /// <summary>
        /// Device type at the last label refresh. DeviceTypeChangeEvent does nothing while the
        /// current type equals it, and it starts at cEIP.
        /// </summary>
        private d.DevType prvDeviceType = d.DevType.cEIP;

        /// <summary>
        /// Shared with the Setup worker thread. isMouseUp tells the worker that the button was
        /// released before the hold time ran out, and isSetupAll tells the MouseUp handler that the
        /// worker has already applied all axes.
        /// </summary>
        private bool isMouseUp = true;
        private bool isSetupAll = false;
        
        /// <summary>
        /// Builds the controls before the array refers to them, subscribes to static device and
        /// axis events, runs one refresh, registers and starts the check timer, and hooks the hover
        /// and resize handlers.
        /// </summary>
        public formSxSetSpeed()
        {
            InitializeComponent();

            edtSpeed = new TextBox[] { edtWorkSpeed, edtAcc, edtDec, edtIni, edtEnd, edtJerkRatio };

            // These static events hold a reference to this form, so FormClosing must remove both
            // handlers.
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(DeviceTypeChangeEvent);
            Axis.axisNumberChangeEvent += new Axis.axisNumberChangeHandler(UpdateForm);

            // This refreshes only when the current device type differs from prvDeviceType.
            DeviceTypeChangeEvent(null, null);

            List.motionTimer.Add(t_SxSpeed);
            t_SxSpeed.Start();

            // Only the form's direct children are covered here, not the controls nested inside
            // tlpSpeed, which keep the hover handlers the designer set.
            foreach (Control c in this.Controls)
                c.MouseHover += new EventHandler(formSxSetSpeed_MouseHover);
                
            this.Resize += new EventHandler(formSxSetSpeed_Resize);
        }

        private void formSxSetSpeed_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate with the same target and method compares equal, so this removes the
            // handler added in the constructor.
            Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(DeviceTypeChangeEvent);
            Axis.axisNumberChangeEvent -= new Axis.axisNumberChangeHandler(UpdateForm);

            // Takes the timer out of the shared motionTimer list and stops it, so no tick runs on
            // the closed form.
            if (t_SxSpeed != null)
            {
                List.motionTimer.Remove(t_SxSpeed);
                t_SxSpeed.Stop();
            }
        }

        /// <summary>
        /// Reloads the current axis's pattern and writes the mode, six values and ratio into the
        /// controls. It runs on axis-number changes and after device-type changes, does nothing
        /// when the device has no axes, and logs any exception.
        /// </summary>
        internal void UpdateForm(object sender, EventArgs e)
        {
            try
            {
                if (Device.CurrentMotion.AxisCount == 0)
                    return;

                // Time mode and variable mode use different readers; the choice follows the axis's
                // isTimeMode flag.
                if (Axis.CurrentAxis.isTimeMode) // 시간 모드
                    Axis.CurrentAxis.GetSpeedPattern_T();
                else
                    Axis.CurrentAxis.GetSpeedPattern();
                //------------------------------------
                cmbSpeedMode.ForeColor = Color.Black;
                // Clears the red highlight the timer sets for values changed outside the form.
                for (int j = 0; j < 6; j++)
                    edtSpeed[j].ForeColor = Color.Black;

                // With this setting on, the form's copy is brought level with the axis, so the
                // timer does not flag the fresh values as changes.
                if (AppSetup.applySpeedChangeBy)
                {
                    Axis.CurrentAxis.appSpeedMode = Axis.CurrentAxis.axisSpeedMode;
                    for (int j = 0; j < 6; j++)
                        Axis.CurrentAxis.appSpeed[j] = Axis.CurrentAxis.axisSpeed[j];
                }
                cmbSpeedMode.SelectedIndex = Axis.CurrentAxis.appSpeedMode;

                // Writing slot 0 may derive accel, and writing slot 1 may copy it into decel,
                // through the TextChanged handlers. Because the slots are written in order, the
                // stored accel and decel overwrite those derived values.
                for (int j = 0; j < 6; j++)
                {
                    edtSpeed[j].Text = Axis.CurrentAxis.appSpeed[j].ToString();
                }
                
                // A ratio moved with the slider but never applied by Setup is dropped here and
                // replaced by the last applied one in speedRatio_f.
                if (!Axis.CurrentAxis.isApplyRatioChange)
                    Axis.CurrentAxis.speedRatio = Axis.CurrentAxis.speedRatio_f;

                // 스피드 비율 정보 업데이트
                canTextChange = false;
                // The track bar accepts only 1 to 100, so a ratio of 0.5 shows as 50. A value
                // outside that range throws, and the catch below logs it.
                trbRatio.Value = Convert.ToInt32(Axis.CurrentAxis.speedRatio * 100);
                edtRatio.Text = (Axis.CurrentAxis.speedRatio * 100).ToString();
                canTextChange = true;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "UpdateForm", ex.Message.ToString(), 100, 0);
            }
        }

        private void cmbSpeedMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty text becomes "0", which raises this event once more with the new text.
        /// </summary>
        internal void edtWorkSpeed_TextChanged(object sender, EventArgs e)
        {
            if (edtWorkSpeed.Text.Length == 0)
                edtWorkSpeed.Text = "0";

            double workSpeed;
            if (AppSetup.setAccelOnWorkSpeedChanged && double.TryParse(edtWorkSpeed.Text, out workSpeed))
            {
                // Optionally derives acceleration from the work speed; for example, with a ratio
                // setting of 10, a work speed of 200 gives 2000. Non-numeric text is skipped.
                edtAcc.Text = (workSpeed * AppSetup.AccelRatioOnWorkSpeedChanged).ToString();
            }
        }

        /// <summary>
        /// Empty text becomes "0". With setDecelOnAccelChanged on, decel mirrors accel, so one
        /// keystroke can run the chain work speed → accel → decel.
        /// </summary>
        internal void edtAcc_TextChanged(object sender, EventArgs e)
        {
            if (edtAcc.Text.Length == 0)
                edtAcc.Text = "0";

            if (AppSetup.setDecelOnAccelChanged)
            {
                edtDec.Text = edtAcc.Text;
            }
        }
        /// <summary>
        /// Shared TextChanged handler for the decel, initial, end and jerk-ratio boxes. Turning
        /// empty text into "0" raises the event again, which then stops because the text is no
        /// longer empty.
        /// </summary>
        private void edtBoxCheck(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Length == 0)
                ((TextBox)sender).Text = "0";
        }

        // 폼 동적 조절에 따른 텍스트 변화
        public void formSxSetSpeed_Resize(object sender, EventArgs e)
        {
            try
            {
                // Size changes before loading completes are ignored.
                if (v.isLoadComplete)
                {
                    width = this.Size.Width;
                    // Hysteresis: shrinking below 220 sets the short labels, and only growing
                    // above 220 clears them. For example, 230→210 sets small, 210→215 keeps it
                    // small, and 215→225 clears it.
                    if (width < prvWidth && width < 220) isSmall = true;
                    if (width > prvWidth && width > 220) isSmall = false;
                    UpdateText();
                    prvWidth = width;
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "formSxSetSpeed_Resize", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Handler for device-number changes. It refreshes labels first and then values, and
        /// records the type so a repeat event with the same type is skipped.
        /// </summary>
        public void DeviceTypeChangeEvent(object sender, EventArgs e)
        {
            if (Device.CurrentMotion.deviceType == prvDeviceType)
                return;

            UpdateText();
            UpdateForm(null, null);

            prvDeviceType = Device.CurrentMotion.deviceType;
        }

        /// <summary>
        /// Chooses label texts from isSmall, the axis's time mode and the device type. Pulse types
        /// label slots 5 and 6 Max Speed and Min Speed and make the sixth box read-only; RTEX,
        /// MLink2, MLink3 and SSCNET3 hide the sixth slot; EtherCAT shows an editable jerk ratio.
        /// Any other device type keeps the end and sixth-slot labels as they were.
        /// </summary>
        private void UpdateText()
        {
            lblSpeedMode.Text = isSmall ? "S.Mode" : "Speed Mode";
            lblWorkSpeed.Text = isSmall ? "Work" : "Work Speed";
            lblInitSpeed.Text = isSmall ? "Init" : "Initial Speed";

            if (Axis.CurrentAxis.isTimeMode)
            {
                lblAcc.Text = isSmall ? "AccTime" : "Accel Time";
                lblDec.Text = isSmall ? "DecTime" : "Decel Time";
            }
            else
            {
                lblAcc.Text = isSmall ? "Accel" : "Acceleration";
                lblDec.Text = isSmall ? "Decel" : "Deceleration";
            }

            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.cEIP:
                case d.DevType.PCI_Pulse:
                case d.DevType.RTEX_Pulse:
                case d.DevType.ML2_Pulse:
                case d.DevType.ML3_Pulse:
                case d.DevType.SS3_Pulse:
                    lblEndSpeed.Text = isSmall ? "Max" : "Max Speed";
                    lblJerkRatio.Text = isSmall ? "Min" : "Min Speed";
                    edtJerkRatio.Visible = true;
                    lblJerkRatio.Visible = true;
                    edtJerkRatio.ReadOnly = true;
                    break;
                case d.DevType.RTEX:
                case d.DevType.MLink2:
                case d.DevType.MLink3:
                case d.DevType.SSCNET3:
                    lblEndSpeed.Text = isSmall ? "End" : "End Speed";
                    edtJerkRatio.Visible = false;
                    lblJerkRatio.Visible = false;
                    break;
                case d.DevType.EtherCAT:
                    lblEndSpeed.Text = isSmall ? "End" : "End Speed";
                    lblJerkRatio.Text = isSmall ? "Jerk" : "Jerk Ratio";
                    edtJerkRatio.Visible = true;
                    lblJerkRatio.Visible = true;
                    edtJerkRatio.ReadOnly = false;
                    break;
            }
        }

        /// <summary>
        /// Click handler of the accel and decel labels. It toggles the current axis between time
        /// mode and variable mode, relabels, and reloads accel and decel as read in the new mode.
        /// </summary>
        private void changeSetSpeedMode(object sender, EventArgs e)
        {
            try
            {   
                Axis.CurrentAxis.isTimeMode = !Axis.CurrentAxis.isTimeMode;
                if (Axis.CurrentAxis.isTimeMode)    // 시간 모드
                {
                    if (!isSmall)
                    {
                        lblAcc.Text = "Accel Time";
                        lblDec.Text = "Decel Time";
                    }
                    else
                    {
                        lblAcc.Text = "AccTime";
                        lblDec.Text = "DecTime";
                    }

                    Axis.CurrentAxis.GetSpeedPattern_T();
                    // Setting edtAcc may copy its text into edtDec through edtAcc_TextChanged, so
                    // decel is written after accel to end with the axis's own value.
                    edtAcc.Text = (Axis.CurrentAxis.axisSpeed[1]).ToString();
                    edtDec.Text = (Axis.CurrentAxis.axisSpeed[2]).ToString();
                }
                else                                // 가변 모드
                {
                    if (!isSmall)
                    {
                        lblAcc.Text = "Acceleration";
                        lblDec.Text = "Deceleration";
                    }
                    else
                    {
                        lblAcc.Text = "Accel";
                        lblDec.Text = "Decel";
                    }

                    Axis.CurrentAxis.GetSpeedPattern();
                    edtAcc.Text = (Axis.CurrentAxis.axisSpeed[1]).ToString();
                    edtDec.Text = (Axis.CurrentAxis.axisSpeed[2]).ToString();
                }

                // Bringing the form's copy level keeps the next timer tick from logging these
                // reloaded values as external changes and turning them red.
                Axis.CurrentAxis.appSpeed[1] = Axis.CurrentAxis.axisSpeed[1];
                Axis.CurrentAxis.appSpeed[2] = Axis.CurrentAxis.axisSpeed[2];

                lblAcc.ForeColor = System.Drawing.Color.Black;
                lblDec.ForeColor = System.Drawing.Color.Black;

                edtAcc.ForeColor = System.Drawing.Color.Black;
                edtDec.ForeColor = System.Drawing.Color.Black;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "changeSetSpeedMode", ex.Message.ToString(), 100, 0);
            }
        }

        #region Form 포커스

        /// <summary>
        /// Shared hover handler that passes the form name to NaviInfo.
        /// </summary>
        void formSxSetSpeed_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate(this.Name);
        }

        private void cmbSpeedMode_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate("SpeedMode");   
        }

        #endregion

        #region 모션 설정 폼과 실제 모션 데이터가 일치하는 지 주기적으로 Check

        /// <summary>
        /// Polls the current axis while the form is visible, loading is complete and at least one
        /// axis exists. When applySpeedChangeBy is on, any mode or value that differs from the
        /// form's copy is logged, copied into appSpeed and its box, and shown in red until the next
        /// refresh or Setup release.
        /// </summary>
        private void t_SxSpeed_Tick(object sender, EventArgs e)
        {
            if (!this.Visible)
                return;

            if (!v.isLoadComplete)
                return;

            if (Device.CurrentMotion.AxisCount == 0)
                return;

            try
            {
                if (!Axis.CurrentAxis.isTimeMode) // 가변 모드
                    Axis.CurrentAxis.GetSpeedPattern();
                else
                    Axis.CurrentAxis.GetSpeedPattern_T(); // 시간 모드

                // Without this setting the pattern is still read on each tick, but the form is not
                // updated.
                if (!AppSetup.applySpeedChangeBy)
                    return;

                //=============================================================================================
                //  속도 모드 변경 시 UI 갱신
                //=============================================================================================
                if (Axis.CurrentAxis.axisSpeedMode != Axis.CurrentAxis.appSpeedMode) // SpeedMode 틀리면
                {
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "t_SxSpeed_Tick", string.Format("SpeedMode Changed : {0}  →  {1}", ((d.SpeedMode)Axis.CurrentAxis.appSpeedMode).ToString(), ((d.SpeedMode)Axis.CurrentAxis.axisSpeedMode).ToString()), 100, 2);
                    Axis.CurrentAxis.appSpeedMode = Axis.CurrentAxis.axisSpeedMode;
                    cmbSpeedMode.SelectedIndex = Axis.CurrentAxis.axisSpeedMode;
                    cmbSpeedMode.ForeColor = Color.Red;
                }

                for (int i = 0; i < 6; i++)
                {
                    if (Axis.CurrentAxis.axisSpeed[i] != Axis.CurrentAxis.appSpeed[i])
                    {
                        // Slots 0 to 3 are logged under the speedPattern of the same index.
                        if (i < 4)
                        {
                            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "GetSpeedPattern", string.Format("{0} Changed : {1}  →  {2}", (d.speedPattern)i, Axis.CurrentAxis.appSpeed[i], Axis.CurrentAxis.axisSpeed[i]), 100, 2);
                        }
                        else
                        {
                            switch (Device.CurrentMotion.deviceType)
                            {
                                case d.DevType.cEIP:
                                case d.DevType.PCI_Pulse:
                                case d.DevType.RTEX_Pulse:
                                case d.DevType.ML2_Pulse:
                                case d.DevType.ML3_Pulse:
                                case d.DevType.SS3_Pulse:
                                    // On pulse devices slots 4 and 5 hold max and min speed, so
                                    // they are logged as speedPattern 6 and 7 (4 + 4 - 2 = 6).
                                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "GetSpeedPattern", string.Format("{0} Changed : {1}  →  {2}", (d.speedPattern)(i + 4 - 2), Axis.CurrentAxis.appSpeed[i], Axis.CurrentAxis.axisSpeed[i]), 100, 2);
                                    break;
                                default:
                                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "GetSpeedPattern", string.Format("{0} Changed : {1}  →  {2}", (d.speedPattern)i, Axis.CurrentAxis.appSpeed[i], Axis.CurrentAxis.axisSpeed[i]), 100, 2);
                                    break;
                            }
                        }
                        Axis.CurrentAxis.appSpeed[i] = Axis.CurrentAxis.axisSpeed[i];
                        edtSpeed[i].Text = Axis.CurrentAxis.axisSpeed[i].ToString();
                        edtSpeed[i].ForeColor = Color.Red;
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception the timer stops, so later ticks do not repeat the failure and
                // the form stops tracking the axis.
                ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "t_SetSpeed_Tick", ex.Message.ToString(), 100, 0);
                if (t_SxSpeed != null)
                    t_SxSpeed.Stop();
            }
        }

        #endregion

        /// <summary>
        /// Starts press-and-hold handling. The worker waits up to six 100 ms steps. If MouseUp sets
        /// isMouseUp in that time, the worker quits and btnSetup_MouseUp applies the boxes to the
        /// current axis alone; otherwise the worker sets isSetupAll and applies them to every axis
        /// of the current device.
        /// </summary>
        private void btnSetup_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                isMouseUp = false;
                isSetupAll = false;

                // Read on the UI thread before the worker starts, so every axis receives the mode
                // and the values that were shown at the moment of the press.
                int speedMode = cmbSpeedMode.SelectedIndex;
                string[] speedText = Array.ConvertAll(edtSpeed, x => x.Text);

                ThreadStart threadDelegate = new ThreadStart(delegate
                {
                    for (int i = 0; i < 6; i++)
                    {
                        Thread.Sleep(100);

                        // isMouseUp is checked after each step, so a release is noticed within
                        // about 100 ms.
                        if (isMouseUp)
                            return;
                    }

                    isSetupAll = true;

                    // Only the first five values are checked here; the sixth is parsed only for
                    // EtherCAT further down.
                    double dummyValue = 0;

                    for (int i = 0; i < 5; i++)
                    {
                        if (!double.TryParse(speedText[i], out dummyValue))
                        {
                            // Controls belong to the UI thread, so the box is cleared through
                            // BeginInvoke, after which its TextChanged handler writes "0" into it.
                            // The loop returns at once, so i still names the failing box when the
                            // action runs.
                            edtSpeed[i].BeginInvoke(new Action(() => edtSpeed[i].Text = ""));
                            return;
                        }
                    }

                    for (int n = 0; n < Device.CurrentMotion.AxisCount; n++)
                    {
                        // Marks the current ratio as applied, so UpdateForm keeps it instead of
                        // falling back to speedRatio_f.
                        Device.CurrentMotion[n].isApplyRatioChange = true;
                        Device.CurrentMotion[n].speedRatio_f = Device.CurrentMotion[n].speedRatio;

                        // Speed Mode
                        if (Device.CurrentMotion[n].axisSpeedMode != speedMode)
                        {
                            if (ucLogView.sLog.logLevel > 2)
                                ucLogView.sLog.Add(Device.CurrentMotion[n].AxisName, "btnSpeedSetupAll_Click", string.Format("SpeedMode Changed : {0}  →  {1}", (d.SpeedMode)Device.CurrentMotion[n].axisSpeedMode, (d.SpeedMode)speedMode), 100, 2);
                            Device.CurrentMotion[n].axisSpeedMode = speedMode;
                        }

                        // Values are compared per axis, so an axis that already holds a value is
                        // left untouched and not logged.
                        for (int i = 0; i < 5; i++)
                        {
                            if (Device.CurrentMotion[n].axisSpeed[i] != Convert.ToDouble(speedText[i]))
                            {
                                if (ucLogView.sLog.logLevel > 2)
                                    ucLogView.sLog.Add(Device.CurrentMotion[n].AxisName, "btnSpeedSetupAll_Click", string.Format("{0} Changed : {1:### ### ### ###}  →  {2:### ### ### ###}", (d.speedPattern)i, Device.CurrentMotion[n].appSpeed[i], Convert.ToDouble(speedText[i])), 100, 2);
                                Device.CurrentMotion[n].axisSpeed[i] = Convert.ToDouble(speedText[i]);
                            }
                        }

                        // The sixth value is written only for EtherCAT, where it is the editable
                        // jerk ratio.
                        if (Device.CurrentMotion.deviceType == d.DevType.EtherCAT)
                        {
                            if (Device.CurrentMotion[n].axisSpeed[5] != Convert.ToDouble(speedText[5]))
                            {
                                if (ucLogView.sLog.logLevel > 2)
                                    ucLogView.sLog.Add(Device.CurrentMotion[n].AxisName, "btnSpeedSetupAll_Click", string.Format("{0} Changed : {1}  →  {2}", (d.SpeedMode)5, Device.CurrentMotion[n].appSpeed[5], Convert.ToDouble(speedText[5])), 100, 2);
                                Device.CurrentMotion[n].axisSpeed[5] = Convert.ToDouble(speedText[5]);
                            }
                        }

                        // Each axis is written with the writer for its own mode, so one press can
                        // use time-mode and variable-mode writers on different axes.
                        if (Device.CurrentMotion[n].isTimeMode)
                            Device.CurrentMotion[n].SetSpeedPattern_T(); 
                        else
                            Device.CurrentMotion[n].SetSpeedPattern();

                        // With override enabled, axes not in STOP also get the new speed through
                        // OverrideSpeedSet.
                        if (AppSetup.speedOverrideEnable)
                        {
                            if (Device.CurrentMotion[n].motorState != d.MotorState.STOP)
                            {
                                Device.CurrentMotion.OverrideSpeedSet(n);
                            }
                        }
                    }

                    // Flashes the button on the UI thread: its normal colors for 200 ms, then a
                    // transparent background with black text.
                    btnSetup.BeginInvoke(new Action(() => btnSetup.BackColor = System.Drawing.Color.SteelBlue));
                    btnSetup.BeginInvoke(new Action(() => btnSetup.ForeColor = System.Drawing.Color.White));

                    Thread.Sleep(200);

                    btnSetup.BeginInvoke(new Action(() => btnSetup.BackColor = System.Drawing.Color.Transparent));
                    btnSetup.BeginInvoke(new Action(() => btnSetup.ForeColor = System.Drawing.Color.Black));
                });

                // What the worker throws is logged here; left to the thread it would end the program.
                Thread thread = new Thread(() => { try { threadDelegate(); } catch (Exception ex) { ucLogView.sLog.Add("ServoList", "btnAxis_MouseDown", ex.Message.ToString(), 100, 0); } });
                thread.Start();         
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("ServoList", "btnAxis_MouseDown", ex.Message.ToString(), 100, 0); 
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// Release half of Setup. It flags the release first so the worker quits, then clears the
        /// red highlights. It returns if the worker already applied all axes; otherwise it
        /// validates the boxes and applies them to the current axis only.
        /// </summary>
        private void btnSetup_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseUp = true;

            try
            {
                double dummyValue = 0;

                cmbSpeedMode.ForeColor = Color.Black;
                for (int j = 0; j < 6; j++)
                    edtSpeed[j].ForeColor = Color.Black;

                if (isSetupAll)
                    return;

                for (int i = 0; i < 5; i++)
                {
                    // A non-numeric box stops the apply. Clearing it makes its TextChanged handler
                    // write "0", so the box ends up showing 0.
                    if (!double.TryParse(edtSpeed[i].Text, out dummyValue))
                    {
                        edtSpeed[i].Text = ""; // 숫자가 아님
                        return;
                    }
                }
                
                // Marks the current ratio as applied, so UpdateForm no longer falls back to
                // speedRatio_f.
                Axis.CurrentAxis.isApplyRatioChange = true;
                Axis.CurrentAxis.speedRatio_f = Axis.CurrentAxis.speedRatio;

                // Speed Mode
                if (Axis.CurrentAxis.axisSpeedMode != cmbSpeedMode.SelectedIndex)
                {
                    if (ucLogView.sLog.logLevel > 2)
                        ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "btnSpeedSetup_Click", string.Format("SpeedMode Changed : {0}  →  {1}", (d.SpeedMode)Axis.CurrentAxis.axisSpeedMode, (d.SpeedMode)cmbSpeedMode.SelectedIndex), 100, 2);
                    Axis.CurrentAxis.axisSpeedMode = cmbSpeedMode.SelectedIndex;
                }

                for (int i = 0; i < 5; i++)
                {
                    if (Axis.CurrentAxis.axisSpeed[i] != Convert.ToDouble(edtSpeed[i].Text))
                    {
                        if (ucLogView.sLog.logLevel > 2)
                            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "btnSpeedSetup_Click", string.Format("{0} Changed : {1:### ### ### ###}  →  {2:### ### ### ###}", (d.speedPattern)i, Axis.CurrentAxis.appSpeed[i], Convert.ToDouble(edtSpeed[i].Text)), 100, 2);
                        Axis.CurrentAxis.axisSpeed[i] = Convert.ToDouble(edtSpeed[i].Text);
                    }
                }

                if (Device.CurrentMotion.deviceType == d.DevType.EtherCAT)
                {
                    if (Axis.CurrentAxis.axisSpeed[5] != Convert.ToDouble(edtSpeed[5].Text))
                    {
                        if (ucLogView.sLog.logLevel > 2)
                            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "btnSpeedSetup_Click", string.Format("{0} Changed : {1}  →  {2}", (d.SpeedMode)5, Axis.CurrentAxis.appSpeed[5], Convert.ToDouble(edtSpeed[5].Text)), 100, 2);
                        Axis.CurrentAxis.axisSpeed[5] = Convert.ToDouble(edtSpeed[5].Text);
                    }
                }

                // Uses the writer that matches the axis's mode, mirroring the reader chosen in
                // UpdateForm and the timer.
                if (Axis.CurrentAxis.isTimeMode)
                    Axis.CurrentAxis.SetSpeedPattern_T();
                else
                    Axis.CurrentAxis.SetSpeedPattern();

                if (AppSetup.speedOverrideEnable)
                {
                    if (Axis.CurrentAxis.motorState != d.MotorState.STOP)
                    {
                        Device.CurrentMotion.OverrideSpeedSet(Axis.CurrentAxis.axisNumber);
                    }
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("ServoList", "btnAxis_MouseUp", ex.Message.ToString(), 100, 0);
            }
            finally
            {
                
            }
        }

        #region Speed Ratio TrackBar & TextBox

        // 스피드 비율 조정 바
        private void trbSpeedRatio_Scroll(object sender, EventArgs e)
        {
            try
            {
                // Recovers the unscaled work speed from the shown one before the ratio changes.
                // For example, 500 shown at ratio 0.5 gives 1000, and moving the slider to 80 then
                // shows 800. A non-numeric work speed throws and is logged.
                Axis.CurrentAxis.axisSpeed[(int)d.speedPattern.WorkSpeed] = Convert.ToDouble(edtWorkSpeed.Text) / Axis.CurrentAxis.speedRatio; // 비율 변화 전 원래 스피드 복원
                SpeedRatio = trbRatio.Value * 0.01;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "trbSpeedRatio_Scroll", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Ratio typed as a percent. It is ignored while code writes the box, or when either the
        /// ratio text or the work speed text is not numeric.
        /// </summary>
        private void edtRatio_TextChanged(object sender, EventArgs e)
        {
            if (canTextChange)
            {
                double dummyValue;
                double workSpeed;
                if (!double.TryParse(edtRatio.Text, out dummyValue) || !double.TryParse(edtWorkSpeed.Text, out workSpeed))
                    return;
                Axis.CurrentAxis.axisSpeed[(int)d.speedPattern.WorkSpeed] = workSpeed / Axis.CurrentAxis.speedRatio; // 비율 변화 전 원래 스피드 복원
                // Values below 1 or above 100 fall back to 100 %, and the setter rewrites the box,
                // so typing 150 shows 100.
                if (dummyValue < 1 || dummyValue > 100)
                    SpeedRatio = 1;
                else
                    SpeedRatio = dummyValue * 0.01;
            }
        }


        #endregion

        /// <summary>
        /// Ratio of the current axis as a fraction from 0.01 to 1. Setting it marks the ratio as
        /// not yet applied, so UpdateForm reverts to speedRatio_f unless Setup follows. It then
        /// moves the slider and edtRatio without re-entering edtRatio_TextChanged and rescales the
        /// work speed box from the unscaled value in axisSpeed.
        /// </summary>
        public double SpeedRatio
        {
            get
            {
                return Axis.CurrentAxis.speedRatio;
            }
            set
            {
                Axis.CurrentAxis.isApplyRatioChange = false;
                Axis.CurrentAxis.speedRatio = value;
                trbRatio.Value = Convert.ToInt32(Axis.CurrentAxis.speedRatio * 100);
                canTextChange = false;
                // The box copies the rounded slider value, so a ratio of 0.456 shows as 46.
                edtRatio.Text = trbRatio.Value.ToString();
                canTextChange = true;

                // Writing the work speed can make edtWorkSpeed_TextChanged derive accel. With
                // setAccelOnWorkSpeedChanged on, the lines below then replace that value with the
                // stored accel (and decel) times the ratio.
                if (edtWorkSpeed.Text.Length > 0)
                    edtWorkSpeed.Text = (Axis.CurrentAxis.axisSpeed[(int)d.speedPattern.WorkSpeed] * Axis.CurrentAxis.speedRatio).ToString();

                if (AppSetup.setAccelOnWorkSpeedChanged)
                {
                    if (edtAcc.Text.Length > 0)
                        edtAcc.Text = (Axis.CurrentAxis.axisSpeed[(int)d.speedPattern.Accel] * Axis.CurrentAxis.speedRatio).ToString();

                    if (AppSetup.setDecelOnAccelChanged)
                    {
                        if (edtDec.Text.Length > 0)
                            edtDec.Text = (Axis.CurrentAxis.axisSpeed[(int)d.speedPattern.Decel] * Axis.CurrentAxis.speedRatio).ToString();
                    }
                }
            }
        }
    }
}
