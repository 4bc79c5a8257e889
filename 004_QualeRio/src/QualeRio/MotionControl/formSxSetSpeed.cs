/*
 * A docked WinForms panel shows and edits the speed settings of Axis: the speed mode, six speed
 * values and, on EtherCAT devices, a speed ratio. UpdateForm fills the controls from
 * Axis.appSpeed, which it first refreshes from axisSpeed when ApplySpeedChangeBy is on. A timer
 * polls through pf.CheckSxSpeed and turns values named in v.speedChangeItem red. A short press on
 * btnSetup reaches ApplySpeed, which writes one axis, while a press held for about 600 ms makes
 * ChangeSpeedAll write every axis; the flags isMouseUp and isSetupAll keep the two paths apart.
 * Every event hooked in the constructor is unhooked in FormClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelredexControl;
using ElvaVia;
using static ElvaVia.Axes;
using static ElvaVia.Item;
using System.Diagnostics;
using log4net;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.MotionControl
{
    [ComVisible(false)]
    public class formSxSetSpeed : DockContent
    {

        #region Declaration
        /// <summary>
        /// Index i of this array matches index i of Axis.axisSpeed and Axis.appSpeed, and bit i of
        /// v.speedChangeItem in the timer tick.
        /// </summary>
        public TextBox[] tbxSpeed;
        private frmMain pf;
        /// <summary>
        /// Kept as fields so FormClosing can remove the same delegate instances; a new lambda there
        /// would not match, and the handler would stay attached.
        /// </summary>
        private EventHandler timer_Start;
        private EventHandler timer_Stop;

        /// <summary>
        /// Chooses short label texts; Resize sets it with a gap around 220 px.
        /// </summary>
        bool isSmall = false;
        /// <summary>
        /// Held false while code writes trbRatio or tbxRatio, so their handlers do not treat the
        /// write as user input and set SpeedRatio again. It starts false, so ratio input is ignored
        /// until UpdateForm or SpeedRatio first sets it true.
        /// </summary>
        bool canTextChange = false;
        public d.formType formType = d.formType.SxSetSpeed;


        public formSxSetSpeed(frmMain pf)
        {
            InitializeComponent();
            this.pf = pf;

            // Order: 0 work, 1 acceleration, 2 deceleration, 3 initial, 4 end, 5 jerk ratio.
            tbxSpeed = new TextBox[] { tbxWorkSpeed, tbxAcc, tbxDec, tbxIni, tbxEnd, tbxJerkRatio };

            f.SetMouseHoverEvent(this, this.Name);
            
            this.Resize += new EventHandler(formSxSetSpeed_Resize);


            // These events are reached through static members, so each one needs its matching
            // removal in FormClosing; otherwise they keep calling into this form after it closes.
            WelredexSys.deviceNumberChangeEvent += new EventHandler(DeviceTypeChangeEvent);
            Axes.axisIndexChangeEvent += new EventHandler(UpdateForm);
            Axes.AxisSpeedChangeEvent += UpdateForm;
            EventManager.T.ApplySxSpeedEvent += ApplySpeed;
            EventManager.T.formTypeChangeEvent += UpdateforFormTypeChange;

            timer_Start = ((s, ea) => t_SxSpeed.Start());
            timer_Stop = ((s, ea) => t_SxSpeed.Stop());
            EventManager.T.TimerStartEvent += timer_Start;
            EventManager.T.TimerStopEvent += timer_Stop;
            // Only Expert style limits docking to floating.
            if (AppSetup.t.style.StyleMode == d.StyleMode.Expert)
                DockAreas = DockAreas.Float;

            // Beginner style hides both the close button and the setup button.
            CloseButtonVisible = AppSetup.t.style.StyleMode != d.StyleMode.Beginner;
            btnSetup.Visible = AppSetup.t.style.StyleMode != d.StyleMode.Beginner;

            // Sets enable state, labels and values once before any device event arrives; it does
            // nothing while WelredexSys.Device is null.
            DeviceTypeChangeEvent(null, null);

            // UpdateForm returns early only when this flag equals NONE.
            v.speedChangeItem = SpeedPatternFlag.NotSet;
            // InitializeComponent sets no Interval, so the Timer uses its default of 100 ms.
            t_SxSpeed.Start();
        }

        private void formSxSetSpeed_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the poll first so a tick cannot run while handlers are being removed.
            if (t_SxSpeed != null)
                t_SxSpeed.Stop();

            // Removing with a new delegate works because delegates compare equal by target and
            // method.
            this.Resize -= new EventHandler(formSxSetSpeed_Resize);

            WelredexSys.deviceNumberChangeEvent -= new EventHandler(DeviceTypeChangeEvent);
            Axes.axisIndexChangeEvent -= new EventHandler(UpdateForm);
            Axes.AxisSpeedChangeEvent -= UpdateForm;
            EventManager.T.ApplySxSpeedEvent -= ApplySpeed;
            EventManager.T.formTypeChangeEvent -= UpdateforFormTypeChange;

            EventManager.T.TimerStartEvent -= timer_Start;
            EventManager.T.TimerStopEvent -= timer_Stop;
        }


        #endregion

        #region Form Functions
        public void UpdateforFormTypeChange(object sender, FormTypeChangeEventArgs e)
        {
            // Any other form type is ignored.
            if(e.formType == d.formType.Single)
                this.Activate();
        }
        internal virtual void UpdateForm(object sender, EventArgs e)
        {
            // Shows Axis in the controls. It returns silently when there is no device, no motion,
            // zero axes, or the flag is NONE, and it clears any red marks left by the timer.
            try
            {
                if (WelredexSys.Device == null) return;
                if (WelredexSys.Device.HasMotion == false || WelredexSys.Device.Motion == null || WelredexSys.Motion.AxisCount == 0) return;

                if(v.speedChangeItem == SpeedPatternFlag.NONE) return;

                cbxSpeedMode.ForeColor = Color.Black;

                for (int i = 0; i < 6; i++) tbxSpeed[i].ForeColor = Color.Black;

                // With this setting on, the values last read from the axis replace appSpeed, so
                // the display shows the axis itself. Otherwise it shows appSpeed as it was kept.
                if (AppSetup.t.motion.ApplySpeedChangeBy)
                {
                    Axis.appSpeedMode = Axis.axisSpeedMode;
                    for (int i = 0; i < 6; i++) Axis.appSpeed[i] = Axis.axisSpeed[i];
                }

                // SelectedIndex throws when appSpeedMode is outside -1..2; the catch logs it, and
                // the fields below stay unchanged.
                cbxSpeedMode.SelectedIndex = Axis.appSpeedMode;
                for (int i = 0; i < 6; i++)
                    tbxSpeed[i].Text = Axis.appSpeed[i].ToString();

                if (WelredexSys.Device.DeviceType != DevType.EtherCAT)
                {
                    // originSpeed keeps the unscaled base speeds. Example: axisSpeed[0] 500 at
                    // ratio 0.5 gives originSpeed 1000, and the SpeedRatio setter later multiplies
                    // by the new ratio. The int cast drops the fraction.
                    for (int i = 0; i < 3; i++)
                        Axis.originSpeed[i] = (int)(Axis.axisSpeed[i] / Axis.speedRatio[0]);

                    // When the ratio changed without an apply, the ratio saved at the last apply
                    // in speedRatio[1] is restored.
                    if (!Axis.isApplyRatioChange)
                        Axis.speedRatio[0] = Axis.speedRatio[1];
                }

                // Guards the two writes below. A ratio of 1.0 gives trackbar value 100; a value
                // outside 1–100 makes the TrackBar throw, and the catch logs it.
                canTextChange = false;
                trbRatio.Value = Convert.ToInt32(Axis.speedRatio[0] * 100d);
                tbxRatio.Text = (Axis.speedRatio[0] * 100d).ToString();
                canTextChange = true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "UpdateForm", ex));
            }
            finally
            {
            }
        }

        #endregion


        #region Text Changed Event
        /// <summary>
        /// Selecting a mode writes nothing; ApplySpeed and btnSetup_MouseDown read SelectedIndex
        /// later.
        /// </summary>
        private void cbxSpeedMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        internal void tbxWorkSpeed_TextChanged(object sender, EventArgs e)
        {
            // Writing "0" raises TextChanged once more, this time with "0".
            if (tbxWorkSpeed.Text.Length == 0)
                tbxWorkSpeed.Text = "0";

            double workSpeed;
            // Example: work 200 with AccelRatioOnWorkSpeedChanged 5 puts 1000 in tbxAcc. That
            // write raises tbxAcc_TextChanged, so one work edit can also change deceleration.
            if (AppSetup.t.motion.SetAccelOnWorkSpeedChanged && double.TryParse(tbxWorkSpeed.Text, out workSpeed))
            {
                tbxAcc.Text = (workSpeed * AppSetup.t.motion.AccelRatioOnWorkSpeedChanged).ToString();
            }
        }
        internal void tbxAcc_TextChanged(object sender, EventArgs e)
        {
            if (tbxAcc.Text.Length == 0)
                tbxAcc.Text = "0";

            // Deceleration copies the acceleration text unchanged.
            if (AppSetup.t.motion.SetDecelOnAccelChanged)
            {
                tbxDec.Text = tbxAcc.Text;
            }
        }
        /// <summary>
        /// Shared TextChanged handler for the deceleration, initial, end and jerk ratio boxes; an
        /// empty box becomes "0".
        /// </summary>
        private void tbxCheck(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Length == 0)
                ((TextBox)sender).Text = "0";
        }

        #endregion


        #region Device & Axis Changed Event

        int width = 0;
        int prvWidth = 0;

        /// <summary>
        /// Records the last device type seen by DeviceTypeChangeEvent.
        /// </summary>
        ElvaVia.DevType prvDeviceType = DevType.cEIP;

        /// <summary>
        /// Small mode turns on only when shrinking below 220 and off only when growing above 220.
        /// Example: 230→210 sets it, 210→215 keeps it, 215→225 clears it. While loading, nothing
        /// runs and prvWidth is not updated.
        /// </summary>
        public void formSxSetSpeed_Resize(object sender, EventArgs e)
        {
            try
            {
                if (AppState.IsLoading == false)
                {
                    width = Size.Width;
                    if (width < prvWidth && width < 220)
                        isSmall = true;
                    if (width > prvWidth && width > 220)
                        isSmall = false;
                    UpdateText();
                    prvWidth = width;
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "formSxSetSpeed_Resize", ex));
            }
        }

        public void DeviceTypeChangeEvent(object sender, EventArgs e)
        {
            // With no device, the controls keep their previous state.
            if (WelredexSys.Device != null)
            {
                prvDeviceType = WelredexSys.Device == null ? DevType.NONE : WelredexSys.Device.DeviceType;

                bool isEnabled = WelredexSys.Device != null && WelredexSys.Device.HasMotion;

                // Every control is enabled only when the device has motion.
                ControlEnable.Enable(this.Controls, isEnabled);

                // The ratio trackbar, ratio box and "%" label show only for EtherCAT.
                trbRatio.Visible = WelredexSys.Device?.DeviceType == DevType.EtherCAT;
                tbxRatio.Visible = WelredexSys.Device?.DeviceType == DevType.EtherCAT;
                label1.Visible = WelredexSys.Device.DeviceType == DevType.EtherCAT;

                UpdateText();
                UpdateForm(null, null);
            }
        }

        /// <summary>
        /// The plain labels are set even without a device. Slots 4 and 5 depend on device type: the
        /// pulse-style group shows Max and Min with a read-only slot 5, the RTEX/MLink/SSCNET group
        /// hides slot 5, and EtherCAT makes jerk ratio editable. Any type not listed keeps its
        /// earlier labels.
        /// </summary>
        protected virtual void UpdateText()
        {
            lblSpeedMode.Text = isSmall ? "S.Mode" : "Speed Mode";
            lblWorkSpeed.Text = isSmall ? "Work" : "Work Speed";
            lblInitSpeed.Text = isSmall ? "Init" : "Initial Speed";

            if (WelredexSys.Device == null) return;
            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.cEIP:
                case DevType.PCI_Pulse:
                case DevType.Simulation:
                case DevType.SXMLink_PMAC1:
                case DevType.SXMLink_PMAC2:
                case DevType.SXMLink_LMC:
                    lblEndSpeed.Text = isSmall ? "Max" : "Max Speed";
                    lblJerkRatio.Text = isSmall ? "Min" : "Min Speed";
                    tbxJerkRatio.Visible = true;
                    lblJerkRatio.Visible = true;
                    tbxJerkRatio.ReadOnly = true;
                    break;
                case DevType.RTEX:
                case DevType.MLink2:
                case DevType.MLink3:
                case DevType.SSCNET3:
                    lblEndSpeed.Text = isSmall ? "End" : "End Speed";
                    tbxJerkRatio.Visible = false;
                    lblJerkRatio.Visible = false;
                    break;
                case DevType.EtherCAT:
                    lblEndSpeed.Text = isSmall ? "End" : "End Speed";
                    lblJerkRatio.Text = isSmall ? "Jerk" : "Jerk Ratio";
                    tbxJerkRatio.Visible = true;
                    lblJerkRatio.Visible = true;
                    tbxJerkRatio.ReadOnly = false;
                    break;
            }
            // Axis.isTimeMode is read only after motion and Axis are confirmed.
            if (WelredexSys.Device.HasMotion == false || WelredexSys.Device.Motion == null || WelredexSys.Motion.AxisCount == 0) return;
            if (Axis == null) return;
            if (Axis.isTimeMode)
            {
                lblAcc.Text = isSmall ? "AccTime" : "Accel Time";
                lblDec.Text = isSmall ? "DecTime" : "Decel Time";
            }
            else
            {
                lblAcc.Text = isSmall ? "Accel" : "Acceleration";
                lblDec.Text = isSmall ? "Decel" : "Deceleration";
            }
        }

        #endregion


        #region Change SpeedMode

        private void changeSetSpeedMode(object sender, EventArgs e)
        {
            // Runs when lblAcc or lblDec is clicked. It toggles Axis.isTimeMode at once, without
            // waiting for Setup, then reloads acceleration and deceleration from the axis.
            try
            {
                Axis.isTimeMode = !Axis.isTimeMode;

                if (Axis.isTimeMode)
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
                    // The code reads the result back from axisSpeed[1] and [2].
                    Axis.GetSpeedPattern_T();

                    tbxAcc.Text = Axis.axisSpeed[1].ToString();
                    // Deceleration is written after acceleration. If SetDecelOnAccelChanged copies
                    // acceleration into it, this line still leaves the axis value.
                    tbxDec.Text = Axis.axisSpeed[2].ToString();
                }
                else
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
                    Axis.GetSpeedPattern();

                    tbxAcc.Text = Axis.axisSpeed[1].ToString();
                    tbxDec.Text = Axis.axisSpeed[2].ToString();
                }
                // appSpeed is updated too, so a later UpdateForm without ApplySpeedChangeBy shows
                // the same values.
                Axis.appSpeed[1] = Axis.axisSpeed[1];
                Axis.appSpeed[2] = Axis.axisSpeed[2];

                lblAcc.ForeColor = Color.Black;
                lblDec.ForeColor = Color.Black;
                tbxAcc.ForeColor = Color.Black;
                tbxDec.ForeColor = Color.Black;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "ChangeSetSpeedMode", ex));
            }
        }
        #endregion

        #region Set Speed by Pattern

        protected virtual void t_SxSpeed_Tick(object sender, EventArgs e)
        {
            // Polling is skipped while the form is hidden, while loading, or with no device.
            if (!Visible) return;
            if (AppState.IsLoading) return;
            if (WelredexSys.Device == null) return;

            try
            {
                pf.CheckSxSpeed();

                // Red marks a value changed on the axis since the last apply or refresh;
                // ApplySpeed and UpdateForm reset it to black.
                if (v.speedChangeItem.HasFlag(SpeedPatternFlag.SpeedMode))
                {
                    cbxSpeedMode.SelectedIndex = Axis.axisSpeedMode;
                    cbxSpeedMode.ForeColor = Color.Red;
                }
                for (int i = 0; i < 6; i++)
                {
                    // Bit i selects box i. Example: bits 1 and 2 set mark acceleration and
                    // deceleration.
                    if(v.speedChangeItem.HasFlag((SpeedPatternFlag) (1 << i)))
                    {
                        tbxSpeed[i].Text = Axis.axisSpeed[i].ToString();
                        tbxSpeed[i].ForeColor = Color.Red;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "t_SetSpeed_Tick", ex));
                // After a failure, the poll stays stopped until TimerStartEvent restarts it.
                if (t_SxSpeed != null)
                    t_SxSpeed.Stop();
            }
            finally
            {
            }
        }
        #endregion

        #region Button Setup
        /// <summary>
        /// Shared by btnSetup_MouseDown, ChangeSpeedAll and ApplySpeed. ApplySpeed, not MouseUp,
        /// sets isMouseUp.
        /// </summary>
        bool isMouseUp = true;
        bool isSetupAll = false;
        
        /// <summary>
        /// Long-press detection: six waits of 100 ms resume on the UI thread. If ApplySpeed sets
        /// isMouseUp during the wait, the press counts as short and this returns. Otherwise every
        /// axis is written, and the button flashes for 200 ms.
        /// </summary>
        private async void btnSetup_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                isMouseUp = false;
                isSetupAll = false;

                // The mode is captured at press time, before the waits.
                int speedMode = cbxSpeedMode.SelectedIndex;
                for(int i=0 ;i<6 ; i++)
                {
                    await Task.Delay(100);

                    if (isMouseUp) return;
                }

                ChangeSpeedAll(speedMode);

                btnSetup.BeginInvoke(new Action(() => btnSetup.BackColor = Color.SteelBlue));
                await Task.Delay(200);
                btnSetup.BeginInvoke(new Action(() => btnSetup.BackColor = Color.Transparent));
            }
            catch(Exception ex)
            {
                Log.Add(new LogInfo(Text, "btnAxis_MouseDown", ex));
            }
            finally
            {
            }
        }
        /// <summary>
        /// Writes the form values into every axis. The first five boxes are checked before any axis
        /// changes, so one bad entry leaves every axis as it was.
        /// </summary>
        protected virtual void ChangeSpeedAll(int speedMode)
        {
            Debug.WriteLine("task in");

            // Set before validation, so even an aborted long press makes the following ApplySpeed
            // skip its single-axis write.
            isSetupAll = true;
            double result = 0;

            for (int i = 0; i < 5; i++)
            {
                if (!Double.TryParse(tbxSpeed[i].Text, out result))
                {
                    // return exits before i is incremented, so the queued lambda clears the box
                    // that failed.
                    tbxSpeed[i].BeginInvoke(new Action(() => tbxSpeed[i].Text = ""));
                    return;
                }
            }
            for(int i = 0; i < WelredexSys.Motion.AxisCount; i++)
            {
                WelredexSys.Motion[i].isApplyRatioChange = true;
                // Marks the ratio as applied and saves it in speedRatio[1], the value UpdateForm
                // restores from.
                WelredexSys.Motion[i].speedRatio[1] = WelredexSys.Motion[i].speedRatio[0];


                if (WelredexSys.Motion[i].axisSpeedMode != speedMode)
                {
                    Log.Add(new LogInfo(Text, "btnSpeedSetupAll_Click", string.Format("Axis : {0}. SpeedMode Changed : {1}  →  {2}", WelredexSys.Motion[i].AxisName, (SpeedMode)WelredexSys.Motion[i].axisSpeedMode, (SpeedMode)speedMode), 110, LogLevel.SETUPCHANGE));
                    WelredexSys.Motion[i].axisSpeedMode = speedMode;
                }
                for (int j = 0; j < 5; j++)
                {
                    // Only changed values are written, and each change is logged as SETUPCHANGE;
                    // the logged old value comes from appSpeed.
                    if (WelredexSys.Motion[i].axisSpeed[j] != Convert.ToDouble(tbxSpeed[j].Text))
                    {
                        Log.Add(new LogInfo(Text, "btnSpeedSetupAll_Click", string.Format("Axis : {0}. {1} Changed : {2:### ### ### ###}  →  {3:### ### ### ###}", WelredexSys.Motion[i].AxisName, (SpeedPattern)j, WelredexSys.Motion[i].appSpeed[j], Convert.ToDouble(tbxSpeed[j].Text)), 110, LogLevel.SETUPCHANGE));
                        WelredexSys.Motion[i].axisSpeed[j] = Convert.ToDouble(tbxSpeed[j].Text);
                    }
                }
                // Slot 5, jerk ratio, is written only for EtherCAT.
                if(WelredexSys.Device.DeviceType == DevType.EtherCAT)
                {
                    if (WelredexSys.Motion[i].axisSpeed[5] != Convert.ToDouble(tbxSpeed[5].Text))
                    {
                        Log.Add(new LogInfo(Text, "btnSpeedSetupAll_Click", string.Format("Axis : {0}. {1} Changed : {2}  →  {3}", WelredexSys.Motion[i].AxisName, (SpeedMode)5, WelredexSys.Motion[i].appSpeed[5], Convert.ToDouble(tbxSpeed[5].Text)), 110, LogLevel.SETUPCHANGE));
                        WelredexSys.Motion[i].axisSpeed[5] = Convert.ToDouble(tbxSpeed[5].Text);
                    }
                }

                // The pattern is pushed with the time-based or rate-based call, chosen by each
                // axis's own isTimeMode.
                if (WelredexSys.Motion[i].isTimeMode)
                    WelredexSys.Motion[i].SetSpeedPattern_T();
                else
                    WelredexSys.Motion[i].SetSpeedPattern();

                // The override applies only when enabled and motorState[0] is nonzero.
                if(AppSetup.t.motion.SpeedOverrideEnable)
                    if (WelredexSys.Motion[i].motorState[0] != 0)
                        WelredexSys.Motion[i].OverrideSpeed();

                // This runs inside the per-axis loop, so from the second axis on each axis copies
                // 1.0 into speedRatio[1].
                WelredexSys.Motion.axisList.ForEach(x =>
                {
                    x.speedRatio[0] = 1.0;
                });
            }

            Debug.WriteLine("task end");
        }

        private void Tbx_Click(object sender, EventArgs e)
        {
            KeyPad.Show(sender, null);
        }

        /// <summary>
        /// Nothing is applied here; ApplySpeed is subscribed to EventManager.T.ApplySxSpeedEvent
        /// and does the work.
        /// </summary>
        protected virtual void btnSetup_MouseUp(object sender, MouseEventArgs e)
        {
            EventManager.T.SetSxSpeed();
        }

        public virtual void ApplySpeed(object sender, EventArgs e)
        {
            // Ends the wait in btnSetup_MouseDown, so a short press never reaches ChangeSpeedAll.
            isMouseUp = true;
            try
            {
                double result = 0;

                cbxSpeedMode.ForeColor = Color.Black;

                for (int i = 0; i < 6; i++) tbxSpeed[i].ForeColor = Color.Black;

                // A completed long press has already written every axis.
                if (isSetupAll) return;

                for (int i = 0; i < 5; i++)
                {
                    if (!Double.TryParse(tbxSpeed[i].Text, out result))
                    {
                        tbxSpeed[i].Text = "";
                        return;
                    }
                }

                // UpdateForm now keeps speedRatio[0] instead of restoring it.
                Axis.isApplyRatioChange = true;
                Axis.speedRatio[1] = Axis.speedRatio[0];


                if (Axis.axisSpeedMode != cbxSpeedMode.SelectedIndex)
                {
                    Log.Add(new LogInfo(Text, "btnSpeedSetup_Click", string.Format("Axis : {0}. SpeedMode Changed : {1}  →  {2}", Axis.AxisName, (SpeedMode)Axis.axisSpeedMode, (SpeedMode)cbxSpeedMode.SelectedIndex), 110, LogLevel.SETUPCHANGE));
                    Axis.axisSpeedMode = cbxSpeedMode.SelectedIndex;
                }
                for (int i = 0; i < 5; i++)
                {
                    if (Axis.axisSpeed[i] != Convert.ToDouble(tbxSpeed[i].Text))
                    {
                        Log.Add(new LogInfo(Text, "btnSpeedSetup_Click", string.Format("Axis : {0}. {1} Changed : {2:### ### ### ###}  →  {3:### ### ### ###}", Axis.AxisName, (SpeedPattern)i, Axis.appSpeed[i], Convert.ToDouble(tbxSpeed[i].Text)), 110, LogLevel.SETUPCHANGE));
                        Axis.axisSpeed[i] = Convert.ToDouble(tbxSpeed[i].Text);
                    }
                }
                if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
                {
                    if (Axis.axisSpeed[5] != Convert.ToDouble(tbxSpeed[5].Text))
                    {
                        Log.Add(new LogInfo(Text, "btnSpeedSetup_Click", string.Format("Axis : {0}. {1} Changed : {2}  →  {3}", Axis.AxisName, (SpeedMode)5, Axis.appSpeed[5], Convert.ToDouble(tbxSpeed[5].Text)), 110, LogLevel.SETUPCHANGE));
                        Axis.axisSpeed[5] = Convert.ToDouble(tbxSpeed[5].Text);
                    }
                }

                if (Axis.isTimeMode)
                    Axis.SetSpeedPattern_T();
                else
                    Axis.SetSpeedPattern();

                if (AppSetup.t.motion.SpeedOverrideEnable)
                    if (Axis.motorState[0] != 0)
                        Axis.OverrideSpeed();

                // originSpeed is rebuilt from the new speeds at the current ratio, so later ratio
                // changes scale from these values.
                if (WelredexSys.Device.DeviceType != DevType.EtherCAT)
                {
                    for (int i = 0; i < 3; i++)
                        Axis.originSpeed[i] = (int)(Axis.axisSpeed[i] / Axis.speedRatio[0]);
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "btnAxis_MouseUp", ex));
            }
            finally
            {
            }
        }

        #endregion

        #region Change Speed Ratio

        private void trbSpeedRatio_Scroll(object sender, EventArgs e)
        {
            try
            {
                if(canTextChange)
                    SpeedRatio = trbRatio.Value * 0.01;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "trbSpeedRatio_Scroll", ex));
            }
            finally { }
        }

        private void tbxRatio_TextChanged(object sender, EventArgs e)
        {
            if(canTextChange)
            {
                double ratio;
                // Unparsable text is ignored, and the ratio stays as it was.
                if (!double.TryParse(tbxRatio.Text, out ratio)) return;
                double workSpeed;
                if (double.TryParse(tbxWorkSpeed.Text, out workSpeed))
                    Axis.axisSpeed[0] = workSpeed / Axis.speedRatio[0];

                // An entry outside 1–100 falls back to 100 %: "150" gives 1.0, and "40" gives 0.4.
                if (ratio < 1 || ratio > 100)
                    SpeedRatio = 1;
                else
                    SpeedRatio = ratio * 0.01;
            }
        }

        public double SpeedRatio
        {
            get
            {
                return Axis.speedRatio[0];
            }
            set
            {
                // Marks the ratio as not applied, so UpdateForm restores speedRatio[1] unless
                // ApplySpeed or ChangeSpeedAll runs first.
                Axis.isApplyRatioChange = false;

                Axis.speedRatio[0] = value;
                trbRatio.Value = Convert.ToInt32(Axis.speedRatio[0] * 100d);
                // The box is rewritten with the guard off, so tbxRatio_TextChanged does not call
                // this setter again.
                canTextChange = false;
                tbxRatio.Text = trbRatio.Value.ToString();
                canTextChange = true;

                if (WelredexSys.Device.DeviceType != DevType.EtherCAT)
                {
                    // Example: originSpeed[0] 1000 at ratio 0.6 shows 600. That write raises
                    // tbxWorkSpeed_TextChanged, which may set acceleration; the lines below then
                    // replace it from originSpeed[1].
                    if (!string.IsNullOrEmpty(tbxWorkSpeed.Text))
                        tbxWorkSpeed.Text = (Axis.originSpeed[0] * Axis.speedRatio[0]).ToString();


                    if (AppSetup.t.motion.SetAccelOnWorkSpeedChanged)
                    {
                        if (!string.IsNullOrEmpty(tbxAcc.Text))
                            tbxAcc.Text = (Axis.originSpeed[1] * Axis.speedRatio[0]).ToString();

                        if (AppSetup.t.motion.SetDecelOnAccelChanged)
                        {
                            if (!string.IsNullOrEmpty(tbxDec.Text))
                                tbxDec.Text = (Axis.originSpeed[2] * Axis.speedRatio[0]).ToString();
                        }
                    }
                }
                else
                {
                    // EtherCAT scales through the axis itself, and the text boxes stay unchanged.
                    Axis.SetSpeedRatio(Axis.speedRatio[0]);
                }
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private IContainer components = null;
        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposal errors are logged, not rethrown.
            try
            {
                if (disposing && (components != null))
                    components.Dispose();
                base.Dispose(disposing);
            }
            catch (NullReferenceException ex)
            {
                Log.Add(new LogInfo(Text, "Disspose", ex));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "Disspose", ex));
            }
        }

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpSpeed = new System.Windows.Forms.TableLayoutPanel();
            this.cbxSpeedMode = new System.Windows.Forms.ComboBox();
            this.lblSpeedMode = new System.Windows.Forms.Label();
            this.lblDec = new System.Windows.Forms.Label();
            this.lblEndSpeed = new System.Windows.Forms.Label();
            this.tbxAcc = new System.Windows.Forms.TextBox();
            this.lblWorkSpeed = new System.Windows.Forms.Label();
            this.lblAcc = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSetup = new WelredexControl.MyButton();
            this.lblInitSpeed = new System.Windows.Forms.Label();
            this.tbxEnd = new System.Windows.Forms.TextBox();
            this.tbxDec = new System.Windows.Forms.TextBox();
            this.tbxIni = new System.Windows.Forms.TextBox();
            this.tbxWorkSpeed = new System.Windows.Forms.TextBox();
            this.lblJerkRatio = new System.Windows.Forms.Label();
            this.tbxJerkRatio = new System.Windows.Forms.TextBox();
            this.trbRatio = new System.Windows.Forms.TrackBar();
            this.tbxRatio = new System.Windows.Forms.TextBox();
            this.t_SxSpeed = new System.Windows.Forms.Timer(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.tlpSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRatio)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpSpeed
            // 
            this.tlpSpeed.AutoSize = true;
            this.tlpSpeed.ColumnCount = 3;
            this.tlpSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSpeed.Controls.Add(this.cbxSpeedMode, 1, 0);
            this.tlpSpeed.Controls.Add(this.lblSpeedMode, 0, 0);
            this.tlpSpeed.Controls.Add(this.lblDec, 0, 3);
            this.tlpSpeed.Controls.Add(this.lblEndSpeed, 0, 5);
            this.tlpSpeed.Controls.Add(this.tbxAcc, 1, 2);
            this.tlpSpeed.Controls.Add(this.lblWorkSpeed, 0, 1);
            this.tlpSpeed.Controls.Add(this.lblAcc, 0, 2);
            this.tlpSpeed.Controls.Add(this.label1, 2, 7);
            this.tlpSpeed.Controls.Add(this.btnSetup, 0, 8);
            this.tlpSpeed.Controls.Add(this.lblInitSpeed, 0, 4);
            this.tlpSpeed.Controls.Add(this.tbxEnd, 1, 5);
            this.tlpSpeed.Controls.Add(this.tbxDec, 1, 3);
            this.tlpSpeed.Controls.Add(this.tbxIni, 1, 4);
            this.tlpSpeed.Controls.Add(this.tbxWorkSpeed, 1, 1);
            this.tlpSpeed.Controls.Add(this.lblJerkRatio, 0, 6);
            this.tlpSpeed.Controls.Add(this.tbxJerkRatio, 1, 6);
            this.tlpSpeed.Controls.Add(this.trbRatio, 0, 7);
            this.tlpSpeed.Controls.Add(this.tbxRatio, 1, 7);
            this.tlpSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSpeed.Location = new System.Drawing.Point(6, 6);
            this.tlpSpeed.Name = "tlpSpeed";
            this.tlpSpeed.RowCount = 9;
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpSpeed.Size = new System.Drawing.Size(384, 340);
            this.tlpSpeed.TabIndex = 225;
            // 
            // cbxSpeedMode
            // 
            this.cbxSpeedMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.cbxSpeedMode, 2);
            this.cbxSpeedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSpeedMode.DropDownWidth = 160;
            this.cbxSpeedMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxSpeedMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSpeedMode.FormattingEnabled = true;
            this.cbxSpeedMode.Items.AddRange(new object[] {
            "CONSTANT",
            "TRAPEZOIDAL",
            "S-CURVE"});
            this.cbxSpeedMode.Location = new System.Drawing.Point(185, 3);
            this.cbxSpeedMode.MaxDropDownItems = 3;
            this.cbxSpeedMode.Name = "cbxSpeedMode";
            this.cbxSpeedMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxSpeedMode.Size = new System.Drawing.Size(196, 23);
            this.cbxSpeedMode.TabIndex = 210;
            this.cbxSpeedMode.SelectedIndexChanged += new System.EventHandler(this.cbxSpeedMode_SelectedIndexChanged);
            // 
            // lblSpeedMode
            // 
            this.lblSpeedMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpeedMode.AutoSize = true;
            this.lblSpeedMode.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeedMode.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblSpeedMode.ForeColor = System.Drawing.Color.Black;
            this.lblSpeedMode.Location = new System.Drawing.Point(3, 6);
            this.lblSpeedMode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblSpeedMode.Name = "lblSpeedMode";
            this.lblSpeedMode.Size = new System.Drawing.Size(176, 28);
            this.lblSpeedMode.TabIndex = 218;
            this.lblSpeedMode.Text = "Speed Mode";
            this.lblSpeedMode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDec
            // 
            this.lblDec.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDec.AutoSize = true;
            this.lblDec.BackColor = System.Drawing.Color.Transparent;
            this.lblDec.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblDec.ForeColor = System.Drawing.Color.Black;
            this.lblDec.Location = new System.Drawing.Point(3, 108);
            this.lblDec.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblDec.Name = "lblDec";
            this.lblDec.Size = new System.Drawing.Size(176, 28);
            this.lblDec.TabIndex = 222;
            this.lblDec.Text = "Deceleration";
            this.lblDec.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDec.Click += new System.EventHandler(this.changeSetSpeedMode);
            // 
            // lblEndSpeed
            // 
            this.lblEndSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEndSpeed.AutoSize = true;
            this.lblEndSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblEndSpeed.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblEndSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblEndSpeed.Location = new System.Drawing.Point(3, 176);
            this.lblEndSpeed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblEndSpeed.Name = "lblEndSpeed";
            this.lblEndSpeed.Size = new System.Drawing.Size(176, 28);
            this.lblEndSpeed.TabIndex = 223;
            this.lblEndSpeed.Text = "End Speed";
            this.lblEndSpeed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbxAcc
            // 
            this.tbxAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.tbxAcc, 2);
            this.tbxAcc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxAcc.Location = new System.Drawing.Point(185, 72);
            this.tbxAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.tbxAcc.Name = "tbxAcc";
            this.tbxAcc.Size = new System.Drawing.Size(196, 21);
            this.tbxAcc.TabIndex = 212;
            this.tbxAcc.Tag = "1";
            this.tbxAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxAcc.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxAcc.TextChanged += new System.EventHandler(this.tbxAcc_TextChanged);
            // 
            // lblWorkSpeed
            // 
            this.lblWorkSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWorkSpeed.AutoSize = true;
            this.lblWorkSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblWorkSpeed.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblWorkSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblWorkSpeed.Location = new System.Drawing.Point(3, 40);
            this.lblWorkSpeed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblWorkSpeed.Name = "lblWorkSpeed";
            this.lblWorkSpeed.Size = new System.Drawing.Size(176, 28);
            this.lblWorkSpeed.TabIndex = 219;
            this.lblWorkSpeed.Text = "Work Speed";
            this.lblWorkSpeed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAcc
            // 
            this.lblAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAcc.AutoSize = true;
            this.lblAcc.BackColor = System.Drawing.Color.Transparent;
            this.lblAcc.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblAcc.ForeColor = System.Drawing.Color.Black;
            this.lblAcc.Location = new System.Drawing.Point(3, 74);
            this.lblAcc.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new System.Drawing.Size(176, 28);
            this.lblAcc.TabIndex = 220;
            this.lblAcc.Text = "Acceleration";
            this.lblAcc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblAcc.Click += new System.EventHandler(this.changeSetSpeedMode);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(367, 244);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 28);
            this.label1.TabIndex = 218;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnSetup
            // 
            this.btnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetup.BackColor = System.Drawing.Color.White;
            this.btnSetup.BackgroundImage = global::QualeRio.Properties.Resources.SpeedSetup;
            this.btnSetup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSetup.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnSetup.Location = new System.Drawing.Point(3, 275);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(176, 62);
            this.btnSetup.TabIndex = 209;
            this.btnSetup.Tag = "Setup";
            this.ttInfo.SetToolTip(this.btnSetup, "Click this button if you want to apply the speed");
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSetup_MouseDown);
            this.btnSetup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSetup_MouseUp);
            // 
            // lblInitSpeed
            // 
            this.lblInitSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInitSpeed.AutoSize = true;
            this.lblInitSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblInitSpeed.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblInitSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblInitSpeed.Location = new System.Drawing.Point(3, 142);
            this.lblInitSpeed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblInitSpeed.Name = "lblInitSpeed";
            this.lblInitSpeed.Size = new System.Drawing.Size(176, 28);
            this.lblInitSpeed.TabIndex = 221;
            this.lblInitSpeed.Text = "Init Speed";
            this.lblInitSpeed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbxEnd
            // 
            this.tlpSpeed.SetColumnSpan(this.tbxEnd, 2);
            this.tbxEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEnd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxEnd.Location = new System.Drawing.Point(185, 174);
            this.tbxEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.tbxEnd.Name = "tbxEnd";
            this.tbxEnd.Size = new System.Drawing.Size(196, 21);
            this.tbxEnd.TabIndex = 215;
            this.tbxEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxEnd.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxEnd.TextChanged += new System.EventHandler(this.tbxCheck);
            // 
            // tbxDec
            // 
            this.tbxDec.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.tbxDec, 2);
            this.tbxDec.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxDec.Location = new System.Drawing.Point(185, 106);
            this.tbxDec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.tbxDec.Name = "tbxDec";
            this.tbxDec.Size = new System.Drawing.Size(196, 21);
            this.tbxDec.TabIndex = 213;
            this.tbxDec.Tag = "2";
            this.tbxDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxDec.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxDec.TextChanged += new System.EventHandler(this.tbxCheck);
            // 
            // tbxIni
            // 
            this.tbxIni.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.tbxIni, 2);
            this.tbxIni.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxIni.Location = new System.Drawing.Point(185, 140);
            this.tbxIni.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.tbxIni.Name = "tbxIni";
            this.tbxIni.Size = new System.Drawing.Size(196, 21);
            this.tbxIni.TabIndex = 214;
            this.tbxIni.Tag = "3";
            this.tbxIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxIni.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxIni.TextChanged += new System.EventHandler(this.tbxCheck);
            // 
            // tbxWorkSpeed
            // 
            this.tbxWorkSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.tbxWorkSpeed, 2);
            this.tbxWorkSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxWorkSpeed.Location = new System.Drawing.Point(185, 38);
            this.tbxWorkSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.tbxWorkSpeed.Name = "tbxWorkSpeed";
            this.tbxWorkSpeed.Size = new System.Drawing.Size(196, 21);
            this.tbxWorkSpeed.TabIndex = 211;
            this.tbxWorkSpeed.Tag = "0";
            this.tbxWorkSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxWorkSpeed.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxWorkSpeed.TextChanged += new System.EventHandler(this.tbxWorkSpeed_TextChanged);
            // 
            // lblJerkRatio
            // 
            this.lblJerkRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJerkRatio.AutoSize = true;
            this.lblJerkRatio.BackColor = System.Drawing.Color.Transparent;
            this.lblJerkRatio.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblJerkRatio.ForeColor = System.Drawing.Color.Black;
            this.lblJerkRatio.Location = new System.Drawing.Point(3, 210);
            this.lblJerkRatio.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblJerkRatio.Name = "lblJerkRatio";
            this.lblJerkRatio.Size = new System.Drawing.Size(176, 28);
            this.lblJerkRatio.TabIndex = 223;
            this.lblJerkRatio.Text = "Jerk Ratio";
            this.lblJerkRatio.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbxJerkRatio
            // 
            this.tbxJerkRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpeed.SetColumnSpan(this.tbxJerkRatio, 2);
            this.tbxJerkRatio.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxJerkRatio.Location = new System.Drawing.Point(185, 208);
            this.tbxJerkRatio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.tbxJerkRatio.Name = "tbxJerkRatio";
            this.tbxJerkRatio.Size = new System.Drawing.Size(196, 21);
            this.tbxJerkRatio.TabIndex = 214;
            this.tbxJerkRatio.Tag = "3";
            this.tbxJerkRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxJerkRatio.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxJerkRatio.TextChanged += new System.EventHandler(this.tbxCheck);
            // 
            // trbRatio
            // 
            this.trbRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRatio.Location = new System.Drawing.Point(3, 241);
            this.trbRatio.Maximum = 100;
            this.trbRatio.Minimum = 1;
            this.trbRatio.Name = "trbRatio";
            this.trbRatio.Size = new System.Drawing.Size(176, 28);
            this.trbRatio.TabIndex = 224;
            this.trbRatio.TickFrequency = 20;
            this.trbRatio.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRatio.Value = 100;
            this.trbRatio.Scroll += new System.EventHandler(this.trbSpeedRatio_Scroll);
            // 
            // tbxRatio
            // 
            this.tbxRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxRatio.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxRatio.Location = new System.Drawing.Point(185, 244);
            this.tbxRatio.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tbxRatio.Name = "tbxRatio";
            this.tbxRatio.Size = new System.Drawing.Size(176, 21);
            this.tbxRatio.TabIndex = 214;
            this.tbxRatio.Tag = "3";
            this.tbxRatio.Text = "100";
            this.tbxRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxRatio.Click += new System.EventHandler(this.Tbx_Click);
            this.tbxRatio.TextChanged += new System.EventHandler(this.tbxRatio_TextChanged);
            // 
            // t_SxSpeed
            // 
            this.t_SxSpeed.Tick += new System.EventHandler(this.t_SxSpeed_Tick);
            // 
            // formSxSetSpeed
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(396, 352);
            this.Controls.Add(this.tlpSpeed);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(160, 250);
            this.Name = "formSxSetSpeed";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = "Sx Speed";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSxSetSpeed_FormClosing);
            this.tlpSpeed.ResumeLayout(false);
            this.tlpSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRatio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TableLayoutPanel tlpSpeed;
        /// <summary>
        /// Items CONSTANT, TRAPEZOIDAL and S-CURVE; the selected index is the stored speed mode.
        /// </summary>
        internal System.Windows.Forms.ComboBox cbxSpeedMode;
        internal System.Windows.Forms.Label lblSpeedMode;
        internal System.Windows.Forms.Label lblDec;
        internal System.Windows.Forms.Label lblEndSpeed;
        internal System.Windows.Forms.TextBox tbxAcc;
        internal System.Windows.Forms.Label lblWorkSpeed;
        internal System.Windows.Forms.Label lblAcc;
        internal WelredexControl.MyButton btnSetup;
        internal System.Windows.Forms.Label lblInitSpeed;
        internal System.Windows.Forms.TextBox tbxDec;
        internal System.Windows.Forms.TextBox tbxWorkSpeed;
        internal System.Windows.Forms.TextBox tbxEnd;
        internal System.Windows.Forms.TextBox tbxIni;
        internal System.Windows.Forms.Label lblJerkRatio;
        /// <summary>
        /// Slot 5, which UpdateText makes read-only, editable or hidden by device type.
        /// </summary>
        internal System.Windows.Forms.TextBox tbxJerkRatio;
        /// <summary>
        /// Range 1–100 with a start value of 100, a ratio of 1.0.
        /// </summary>
        private System.Windows.Forms.TrackBar trbRatio;
        internal System.Windows.Forms.TextBox tbxRatio;
        private System.Windows.Forms.ToolTip ttInfo;
        /// <summary>
        /// Shows "%" beside the ratio box; DeviceTypeChangeEvent makes it visible only for
        /// EtherCAT.
        /// </summary>
        internal System.Windows.Forms.Label label1;
        /// <summary>
        /// Started by the constructor and TimerStartEvent; stopped by TimerStopEvent, FormClosing
        /// or a failed tick.
        /// </summary>
        public System.Windows.Forms.Timer t_SxSpeed;
        #endregion
    }
}
