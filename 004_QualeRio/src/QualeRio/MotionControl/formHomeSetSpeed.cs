/*
 * Edits the home-return speed profile of a motion device in a dockable window. The fields are
 * speed mode, work speed, acceleration, deceleration and a phase 1 speed, plus a 1–100 % ratio
 * that scales them. UpdateForm loads the Axis values into the boxes and derives unscaled origin
 * speeds, which the ratio controls then rescale. ApplySpeed, raised through
 * EventManager.T.ApplyHomeSpeedEvent, writes phases 0–2 to Axis. Holding the setup button about
 * 600 ms instead lets a worker thread write the typed values to every axis of WelredexSys.Motion.
 * A timer marks in red each field whose flag is set in v.homeSpeedChangeItem.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using QualeRio.Properties;
using WeifenLuo.WinFormsUI.Docking;

using WelredexControl;
using ElvaVia;
using static ElvaVia.Item;
using static ElvaVia.Axes;

namespace QualeRio.MotionControl {
    [ComVisible(false)]
    public class formHomeSetSpeed : DockContent {
        /// <summary>
        /// Fixed order work, accel, decel, phase 1. The tick handler, both validation loops and the
        /// worker's speedText indexes all rely on this order.
        /// </summary>
        public TextBox[] tbxSpeed;
        private frmMain pf;
        /// <summary>
        /// The lambdas are kept in fields because removing an event handler needs the same delegate
        /// instance that was added; FormClosing unsubscribes with these.
        /// </summary>
        private EventHandler timer_Start;
        private EventHandler timer_Stop;
        private ToolTip ttInfo;
        private TableLayoutPanel tlpSpeed;
        internal ComboBox cbxSpeedMode;
        internal Label lblSpeedMode;
        internal Label lblDec;
        internal TextBox tbxAcc;
        internal Label lblWorkSpeed;
        internal Label lblAcc;
        internal MyButton btnSetup;
        internal Label lblPhase1;
        internal TextBox tbxDec;
        internal TextBox tbxPhase1;
        internal TextBox tbxWorkSpeed;
        private TrackBar trbRatio;
        internal TextBox tbxRatio;
        internal Label label1;
        public System.Windows.Forms.Timer t_HomeSetSpeed;
        /// <summary>
        /// canTextChange is false while code writes tbxRatio or trbRatio, so tbxRatio_TextChanged
        /// and the scroll handler do not feed the change back into SpeedRatio.
        /// </summary>
        private bool isSmall = false, canTextChange = false;
        /// <summary>
        /// prvWidth is the width at the last resize and lets the resize handler tell shrinking from
        /// growing.
        /// </summary>
        private int width = 0, prvWidth = 0;
        /// <summary>
        /// Starts at cEIP, so DeviceTypeChangeEvent does nothing on its first call if the device
        /// already is cEIP.
        /// </summary>
        private DevType prvDeviceType = DevType.cEIP;
        /// <summary>
        /// Press-and-hold handshake. isMouseUp is set true only in ApplySpeed, and isSetupAll
        /// records that the hold path already applied the speeds. Both are read across threads
        /// under setupLock.
        /// </summary>
        private bool isMouseUp = true;
        private bool isSetupAll = false;
        private readonly object setupLock = new object();
        private IContainer components = null;

        /// <summary>
        /// Binds the four speed boxes into tbxSpeed and subscribes to device, axis, apply and timer
        /// events. It then sets the docking and visibility options for the current style mode.
        /// Controls are disabled when no motion-capable device is present, and in that case the
        /// timer is not started here.
        /// </summary>
        public formHomeSetSpeed(frmMain pf) {
            InitializeComponent();

            this.pf = pf;

            tbxSpeed = new TextBox[] { tbxWorkSpeed, tbxAcc, tbxDec, tbxPhase1 };

            f.SetMouseHoverEvent(this, this.Name);

            // These static events keep a reference to this form until FormClosing removes each
            // handler again.
            WelredexSys.deviceNumberChangeEvent += DeviceTypeChangeEvent;
            Axes.axisIndexChangeEvent += UpdateForm;
            Axes.AxisHomeSpeedChangeEvent += UpdateForm;

            EventManager.T.ApplyHomeSpeedEvent += ApplySpeed;
            EventManager.T.formTypeChangeEvent += UpdateforFormTypeChange;

            timer_Start = (_,__) => t_HomeSetSpeed.Start();
            timer_Stop = (_,__) => t_HomeSetSpeed.Stop();
            EventManager.T.TimerStartEvent += timer_Start;
            EventManager.T.TimerStopEvent += timer_Stop;

            // In Expert mode the window may only float, not dock.
            if (AppSetup.t.style.StyleMode == d.StyleMode.Expert) this.DockAreas = DockAreas.Float;

            // Beginner mode hides both the close button and the setup button, so speeds cannot be
            // applied from this window.
            this.CloseButtonVisible = AppSetup.t.style.StyleMode == d.StyleMode.Beginner ? false : true;
            btnSetup.Visible = AppSetup.t.style.StyleMode == d.StyleMode.Beginner ? false : true;

            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion) ControlEnable.Enable(this.Controls, false);
            else {
                // Clears the change flags so no field starts out red before the first tick.
                v.homeSpeedChangeItem = HomeSpeedPatternFlag.NotSet;
                // Called with null arguments to fill labels and values once at start, subject to
                // the prvDeviceType check.
                DeviceTypeChangeEvent(null, null);
                t_HomeSetSpeed.Start();
            }
        }

        /// <summary>
        /// Stops the timer and removes every subscription made in the constructor, so no handler
        /// runs on a closed form.
        /// </summary>
        private void formHomeSetSpeed_FormClosing(object sender, FormClosingEventArgs e) {
            if (t_HomeSetSpeed != null) t_HomeSetSpeed.Stop();
            
            WelredexSys.deviceNumberChangeEvent -= DeviceTypeChangeEvent;
            Axes.axisIndexChangeEvent -= UpdateForm;
            Axes.AxisHomeSpeedChangeEvent -= UpdateForm;
            EventManager.T.ApplyHomeSpeedEvent -= ApplySpeed;
            EventManager.T.formTypeChangeEvent -= UpdateforFormTypeChange;
            EventManager.T.TimerStartEvent -= timer_Start;
            EventManager.T.TimerStopEvent -= timer_Stop;
        }

        /// <summary>
        /// Brings this window to the front when the HOMERETURN form type is selected.
        /// </summary>
        public void UpdateforFormTypeChange(object sender, FormTypeChangeEventArgs e) {
            if (e.formType == d.formType.HOMERETURN) Activate();
        }

        /// <summary>
        /// Opens the on-screen keypad for the clicked box.
        /// </summary>
        private void Tbx_Click(object sender, EventArgs e) {
            KeyPad.Show(sender, null);
        }

        /// <summary>
        /// Reloads home speeds after a device, axis index or home speed change. Colors return to
        /// black, and the phase 0 values plus the phase 1 work speed go into the boxes. The ratio
        /// controls are then synced, and the unscaled origin speeds used by SpeedRatio are
        /// recomputed. Errors are logged, not thrown.
        /// </summary>
        internal void UpdateForm(object sender, EventArgs e) {
            try {
                if (!WelredexSys.Device.HasMotion || WelredexSys.Motion == null) return;
                if (WelredexSys.Motion.AxisCount == 0) return;

                // Refreshes the values through Axis.GetHomeSpeed before anything is read below.
                Axis.GetHomeSpeed();

                cbxSpeedMode.ForeColor = Color.Black;
                foreach (TextBox f in tbxSpeed) f.ForeColor = Color.Black;

                // When ApplySpeedChangeBy is set, the displayed copies (app*) of all three phases
                // are replaced by the axis values.
                if (AppSetup.t.motion.ApplySpeedChangeBy) {
                    for (int i = 0; i < 3; i++) {
                        Axis.appHomeSpeedMode[i] = Axis.axisHomeSpeedMode[i];
                        Axis.appHomeWorkSpeed[i] = Axis.axisHomeWorkSpeed[i];
                        Axis.appHomeAccSpeed[i]  = Axis.axisHomeAccSpeed[i];
                        Axis.appHomeDecSpeed[i]  = Axis.axisHomeDecSpeed[i];
                    }
                }

                cbxSpeedMode.SelectedIndex = Axis.appHomeSpeedMode[0];
                // The order matters. Setting work speed can rewrite accel through
                // tbxWorkSpeed_TextChanged, and setting accel can copy into decel. Assigning accel
                // and then decel afterwards leaves the stored values on screen.
                tbxWorkSpeed.Text = Axis.appHomeWorkSpeed[0].ToString();
                tbxAcc.Text = Axis.appHomeAccSpeed[0].ToString();
                tbxDec.Text = Axis.appHomeDecSpeed[0].ToString();
                tbxPhase1.Text = Axis.appHomeWorkSpeed[1].ToString();

                // A ratio that was moved but never applied (flag false) is reverted to the copy
                // saved in homeSpeedRatio[1] at the last apply.
                if (!Axis.isApplyHomeRatioChange) Axis.homeSpeedRatio[0] = Axis.homeSpeedRatio[1];

                canTextChange = false;
                // The track bar accepts only 1 to 100, so a ratio outside 0.01–1 throws here and
                // ends up in the log.
                trbRatio.Value = Convert.ToInt32(Axis.homeSpeedRatio[0] * 100);
                tbxRatio.Text = (Axis.homeSpeedRatio[0] * 100).ToString();
                canTextChange = true;

                // Origins are the speeds at 100 %. Example: work speed 500 at ratio 0.5 gives
                // origin 1000, and moving the bar to 40 % later shows 400.
                Axis.originHomeSpeed[0] = (int)(Axis.axisHomeWorkSpeed[0] / Axis.homeSpeedRatio[0]);
                Axis.originHomeSpeed[1] = (int)(Axis.axisHomeAccSpeed[0]  / Axis.homeSpeedRatio[0]);
                Axis.originHomeSpeed[2] = (int)(Axis.axisHomeDecSpeed[0]  / Axis.homeSpeedRatio[0]);
                Axis.originHomeSpeed[3] = (int)(Axis.axisHomeWorkSpeed[1] / Axis.homeSpeedRatio[0]);
            } 
            catch (Exception err) { Log.Add(new LogInfo(Text, "UpdateForm", err)); }
        }

        private void cbxSpeedMode_SelectedIndexChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// An emptied box becomes "0", which raises this handler again. When
        /// SetAccelOnWorkSpeedChanged is on, accel follows as work times
        /// AccelRatioOnWorkSpeedChanged. Example: 1000 with ratio 5 gives 5000, which
        /// tbxAcc_TextChanged may then copy to decel.
        /// </summary>
        internal void tbxWorkSpeed_TextChanged(object sender, EventArgs e) {
            if (tbxWorkSpeed.Text.Length == 0) tbxWorkSpeed.Text = "0";

            double workSpeed;
            if (AppSetup.t.motion.SetAccelOnWorkSpeedChanged && Double.TryParse(tbxWorkSpeed.Text, out workSpeed)) {
                tbxAcc.Text = (workSpeed * AppSetup.t.motion.AccelRatioOnWorkSpeedChanged).ToString();
            }
        }

        /// <summary>
        /// An emptied box becomes "0". With SetDecelOnAccelChanged, decel mirrors accel as plain
        /// text.
        /// </summary>
        internal void tbxAcc_TextChanged(object sender, EventArgs e) {
            if (tbxAcc.Text.Length == 0) tbxAcc.Text = "0";

            if (AppSetup.t.motion.SetDecelOnAccelChanged) {
                tbxDec.Text = tbxAcc.Text;
            }
        }

        /// <summary>
        /// Shared by decel and phase 1 so that neither box is left empty.
        /// </summary>
        private void tbxCheck(object sender, EventArgs e) {
            if (((TextBox)sender).Text.Length == 0) ((TextBox)sender).Text = "0";
        }

        /// <summary>
        /// Switches between short and long labels with hysteresis around 220 px. Going small needs
        /// a shrink below 220, and going large needs a growth above 220. Example: 230 to 210 turns
        /// small, 210 to 215 stays small, and 215 to 225 turns large. Resizes during
        /// AppState.IsLoading are ignored.
        /// </summary>
        public void formHomeSetSpeed_Resize(object sender, System.EventArgs e) {
            try {
                if (!AppState.IsLoading) {
                    width = this.Size.Width;

                    if (width < prvWidth && width < 220) isSmall = true;
                    if (width > prvWidth && width > 220) isSmall = false;

                    UpdateText();

                    prvWidth = width;
                }
            }
            catch (Exception err) { ElvaVia.Log.Add(new LogInfo(this.Text, "formHomeSetSpeed_Resize", err)); }
        }

        /// <summary>
        /// Acts only when the device type differs from the last one seen. It then relabels and
        /// reloads the form and records the new type.
        /// </summary>
        public void DeviceTypeChangeEvent(object sender, EventArgs e) {
            if (WelredexSys.Device == null || WelredexSys.Device.DeviceType == prvDeviceType) return;

            UpdateText();
            UpdateForm(null, null);

            prvDeviceType = WelredexSys.Device.DeviceType;
        }

        /// <summary>
        /// Sets the five captions for the current size. Phase 1 is called "Reverse" for the listed
        /// PCIe, SVIe and pSKBm types, "Low Speed (LS)" for EtherCAT, and "Initial Speed" for any
        /// other type.
        /// </summary>
        private void UpdateText() {
            lblSpeedMode.Text = isSmall ? "S.Mode" : "Speed Mode";
            lblWorkSpeed.Text = isSmall ? "Work"   : "Work Speed";
            lblPhase1.Text    = isSmall ? "Init"   : "Initial Speed";
            lblAcc.Text       = isSmall ? "Accel"  : "Acceleration";
            lblDec.Text       = isSmall ? "Decel"  : "Deceleration";

            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion) return;

            switch (WelredexSys.Device.DeviceType) {
                case DevType.PCIe8m:
                case DevType.PCIe6m:
                case DevType.SVIe4m:
                case DevType.SVIe6m:
                case DevType.pSKBm:
                    lblPhase1.Text = isSmall ? "Reverse" : "Reverse Speed";
                    break;
                case DevType.EtherCAT:
                    lblPhase1.Text = isSmall ? "L.Speed" : "Low Speed (LS)";
                    break;
            }
        }

        /// <summary>
        /// Runs only while visible, not loading and with a device present. After pf.CheckHomeSpeed,
        /// each flag set in v.homeSpeedChangeItem copies the device value into its field and colors
        /// it red. ApplySpeed and UpdateForm set the colors back to black.
        /// </summary>
        private void t_HomeSpeed_Tick(object sender, EventArgs e) {
            if (!Visible) return;
            if (AppState.IsLoading) return;
            if (WelredexSys.Device == null) return;

            try {
                pf.CheckHomeSpeed();

                if (v.homeSpeedChangeItem.HasFlag(HomeSpeedPatternFlag.SpeedMode)) {
                    // Speed mode is shown from appHomeSpeedMode, while the speed fields below are
                    // taken from the axis arrays.
                    cbxSpeedMode.SelectedIndex = Axis.appHomeSpeedMode[0];
                    cbxSpeedMode.ForeColor = Color.Red;
                }

                if (v.homeSpeedChangeItem.HasFlag(HomeSpeedPatternFlag.WorkSpeed)) {
                    tbxSpeed[0].Text = Axis.axisHomeWorkSpeed[0].ToString();
                    tbxSpeed[0].ForeColor = Color.Red;
                }

                if (v.homeSpeedChangeItem.HasFlag(HomeSpeedPatternFlag.Acceleration)) {
                    tbxSpeed[1].Text = Axis.axisHomeAccSpeed[0].ToString();
                    tbxSpeed[1].ForeColor = Color.Red;
                }

                if (v.homeSpeedChangeItem.HasFlag(HomeSpeedPatternFlag.Deceleration)) {
                    tbxSpeed[2].Text = Axis.axisHomeDecSpeed[0].ToString();
                    tbxSpeed[2].ForeColor = Color.Red;
                }

                if (v.homeSpeedChangeItem.HasFlag(HomeSpeedPatternFlag.Reverse)) {
                    tbxSpeed[3].Text = Axis.axisHomeWorkSpeed[1].ToString();
                    tbxSpeed[3].ForeColor = Color.Red;
                }
            }
            catch (Exception err) {
                Log.Add(new LogInfo(Text, "t_HomeSpeed_Tick", err));
                // Stopping the timer keeps one failure from being logged again on every tick;
                // TimerStartEvent can restart it.
                if (t_HomeSetSpeed != null) t_HomeSetSpeed.Stop();
            }
        }

        /// <summary>
        /// Starts the press-and-hold path. A worker waits up to six 100 ms steps and quits if the
        /// button is released first. After a hold of about 600 ms it validates the copied text and
        /// writes phases 0–2 to every axis, then flashes the button for 200 ms.
        /// </summary>
        private void btnSetup_MouseDown(object sender, MouseEventArgs e) {
            try {
                isMouseUp = false;
                isSetupAll = false;

                int speedMode = cbxSpeedMode.SelectedIndex;
                // The boxes are read here on the UI thread; the worker below uses only these copies.
                string[] speedText = new string[tbxSpeed.Length];
                for (int i = 0; i < tbxSpeed.Length; i++) speedText[i] = tbxSpeed[i].Text;
                Thread thrApply = new Thread ( (ThreadStart) (() => {
                  try {
                    for (int i = 0; i < 6; i++) {
                        if (isMouseUp) return;
                        Thread.Sleep(100);
                    }

                    // The check of isMouseUp and the setting of isSetupAll happen under the same
                    // lock that ApplySpeed uses to set isMouseUp. Either the release wins and the
                    // worker quits, or the hold wins and ApplySpeed returns early.
                    lock (setupLock) {
                        if (isMouseUp) return;
                        isSetupAll = true;
                    }

                    double val = 0;

                    for (int i = 0; i < tbxSpeed.Length; i++) {
                        if (!Double.TryParse(speedText[i], out val)) {
                            int idx = i;
                            // Controls are touched only through BeginInvoke from this thread. The
                            // cleared box is refilled with "0" by its TextChanged handler.
                            tbxSpeed[idx].BeginInvoke(new Action(() => tbxSpeed[idx].Text = ""));
                            return;
                        }
                    }

                    for (int i = 0; i < WelredexSys.Motion.AxisCount; i++) {
                        WelredexSys.Motion[i].isApplyHomeRatioChange = true;
                        // Saves the current ratio as the applied one, the copy UpdateForm would
                        // revert to.
                        WelredexSys.Motion[i].homeSpeedRatio[1]      = WelredexSys.Motion[i].homeSpeedRatio[0];

                        WelredexSys.Motion[i].axisHomeSpeedMode[0] = speedMode;
                        WelredexSys.Motion[i].axisHomeWorkSpeed[0] = Convert.ToDouble(speedText[0]);
                        WelredexSys.Motion[i].axisHomeAccSpeed[0]  = Convert.ToDouble(speedText[1]);
                        WelredexSys.Motion[i].axisHomeDecSpeed[0]  = Convert.ToDouble(speedText[2]);

                        WelredexSys.Motion[i].axisHomeSpeedMode[1] = speedMode;
                        WelredexSys.Motion[i].axisHomeWorkSpeed[1] = Convert.ToDouble(speedText[3]);
                        // Phase 1 accel and decel are taken as ten times the reverse speed just
                        // set on axis i, so every axis gets the same value.
                        WelredexSys.Motion[i].axisHomeAccSpeed[1]  = WelredexSys.Motion[i].axisHomeWorkSpeed[1] * 10;
                        WelredexSys.Motion[i].axisHomeDecSpeed[1]  = WelredexSys.Motion[i].axisHomeWorkSpeed[1] * 10;

                        // Phase 2 is a copy of phase 1 on every axis.
                        WelredexSys.Motion[i].axisHomeSpeedMode[2] = WelredexSys.Motion[i].axisHomeSpeedMode[1];
                        WelredexSys.Motion[i].axisHomeWorkSpeed[2] = WelredexSys.Motion[i].axisHomeWorkSpeed[1];
                        WelredexSys.Motion[i].axisHomeAccSpeed[2]  = WelredexSys.Motion[i].axisHomeAccSpeed[1];
                        WelredexSys.Motion[i].axisHomeDecSpeed[2]  = WelredexSys.Motion[i].axisHomeDecSpeed[1];

                        WelredexSys.Motion[i].SetHomeSpeed();
                    }

                    // Flash feedback that the hold applied the speeds to all axes.
                    btnSetup.BeginInvoke(new Action(() => btnSetup.BackColor = Color.SteelBlue));
                    btnSetup.BeginInvoke(new Action(() => btnSetup.ForeColor = Color.White));

                    Thread.Sleep(200);

                    btnSetup.BeginInvoke(new Action(() => btnSetup.BackColor = Color.Transparent));
                    btnSetup.BeginInvoke(new Action(() => btnSetup.ForeColor = Color.Black));
                  }
                  catch (Exception err) { Log.Add(new LogInfo("formHomeSetSpeed", "btnAxis_MouseDown", err)); }
                } ) );
                thrApply.Start();
            }
            catch(Exception err) {
                Log.Add(new LogInfo(Text, "btnAxis_MouseDown", err));
            }
            finally {}
        }

        /// <summary>
        /// Releasing the button calls EventManager.T.SetHomeSpeed. ApplySpeed, subscribed to
        /// ApplyHomeSpeedEvent, sets isMouseUp so a pending hold worker gives up.
        /// </summary>
        private void btnSetup_MouseUp(object sender, MouseEventArgs e) {
            EventManager.T.SetHomeSpeed();
        }

        /// <summary>
        /// Applies the boxes to Axis only, after clearing the red marks. It returns early when the
        /// hold path already ran, when a box does not parse (that box is cleared and then refilled
        /// with "0" by its handler), or when work speed is 0.
        /// </summary>
        private void ApplySpeed(object sender, EventArgs e) {
            lock (setupLock) { isMouseUp = true; }

            try {
                double val = 0;

                cbxSpeedMode.ForeColor = Color.Black;
                tbxWorkSpeed.ForeColor = Color.Black;
                tbxAcc.ForeColor = Color.Black;
                tbxDec.ForeColor = Color.Black;
                tbxPhase1.ForeColor = Color.Black;

                if (isSetupAll) return;

                for (int i = 0; i < tbxSpeed.Length; i++) {
                    if (!Double.TryParse(tbxSpeed[i].Text, out val)) {
                        tbxSpeed[i].Text = "";
                        return;
                    }
                }

                // A zero work speed would make accDivRatio below divide by zero.
                if (Convert.ToDouble(tbxWorkSpeed.Text) == 0) return;

                Axis.isApplyHomeRatioChange = true;
                Axis.homeSpeedRatio[1]      = Axis.homeSpeedRatio[0];
                
                Axis.axisHomeSpeedMode[0] = cbxSpeedMode.SelectedIndex;
                Axis.axisHomeWorkSpeed[0] = Convert.ToDouble(tbxWorkSpeed.Text);
                Axis.axisHomeAccSpeed[0]  = Convert.ToDouble(tbxAcc.Text);
                Axis.axisHomeDecSpeed[0]  = Convert.ToDouble(tbxDec.Text);
                // Phase 1 keeps the same accel-to-speed proportion as phase 0. Example: work 1000,
                // accel 5000 gives 5, so a reverse speed of 200 gets accel and decel 1000. A work
                // speed of 0 is not applied above.
                double accDivRatio = Axis.axisHomeAccSpeed[0] / Axis.axisHomeWorkSpeed[0];

                Axis.axisHomeSpeedMode[1] = cbxSpeedMode.SelectedIndex;
                Axis.axisHomeWorkSpeed[1] = Convert.ToDouble(tbxPhase1.Text);
                Axis.axisHomeAccSpeed[1] = Axis.axisHomeWorkSpeed[1] * accDivRatio;
                Axis.axisHomeDecSpeed[1] = Axis.axisHomeWorkSpeed[1] * accDivRatio;

                Axis.axisHomeSpeedMode[2] = Axis.axisHomeSpeedMode[1];
                Axis.axisHomeWorkSpeed[2] = Axis.axisHomeWorkSpeed[1];
                Axis.axisHomeAccSpeed[2] = Axis.axisHomeAccSpeed[1];
                Axis.axisHomeDecSpeed[2] = Axis.axisHomeDecSpeed[1];

                // After writing, origins are recomputed from the applied speeds, as in UpdateForm,
                // so later ratio moves scale from the new values.
                Axis.SetHomeSpeed();

                Axis.originHomeSpeed[0] = (int)(Axis.axisHomeWorkSpeed[0] / Axis.homeSpeedRatio[0]);
                Axis.originHomeSpeed[1] = (int)(Axis.axisHomeAccSpeed[0]  / Axis.homeSpeedRatio[0]);
                Axis.originHomeSpeed[2] = (int)(Axis.axisHomeDecSpeed[0]  / Axis.homeSpeedRatio[0]);
                Axis.originHomeSpeed[3] = (int)(Axis.axisHomeWorkSpeed[1] / Axis.homeSpeedRatio[0]);
            }
            catch (Exception err) {
                Log.Add(new LogInfo(Text, "btnAxis_MouseUp", err));
            }
            finally { }
        }

        /// <summary>
        /// Track bar units are percent. Example: 40 gives a ratio of 0.4.
        /// </summary>
        private void trbSpeedRatio_Scroll(object sender, EventArgs e) {
            try {
                if (canTextChange) SpeedRatio = trbRatio.Value * 0.01;
            }
            catch (Exception err) {
                Log.Add(new LogInfo(this.Text, "trbSpeedRatio_Scroll", err));
            }
        }

        /// <summary>
        /// Accepts only 1–100 and falls back to a ratio of 1 (100 %) otherwise. Work speed [0] is
        /// first rescaled by dividing the box value by the current ratio.
        /// </summary>
        private void tbxRatio_TextChanged(object sender, EventArgs e) {
            try {
                if (canTextChange) {
                    double value = Convert.ToDouble(tbxRatio.Text);
                    Axis.axisHomeWorkSpeed[0] = Convert.ToDouble(tbxWorkSpeed.Text) / Axis.homeSpeedRatio[0];

                    if (value < 1 || value > 100)
                        SpeedRatio = 1;
                    else
                        SpeedRatio = value * 0.01;
                }
            }
            catch (Exception err) {
                Log.Add(new LogInfo(this.Text, "tbxRatio_TextChanged", err));
            }
        }

        /// <summary>
        /// Setting the ratio marks it as not applied and syncs the bar and box. The boxes are then
        /// rescaled from the origin speeds. Example: origin 1000 at 0.4 shows 400. Accel follows
        /// only with SetAccelOnWorkSpeedChanged, and decel only with both settings on.
        /// </summary>
        public double SpeedRatio {
            get { return Axis.homeSpeedRatio[0]; }
            set {
                Axis.isApplyHomeRatioChange = false;

                Axis.homeSpeedRatio[0] = value;

                trbRatio.Value = Convert.ToInt32(Axis.homeSpeedRatio[0] * 100);

                // The guard stops the text write from calling tbxRatio_TextChanged, which would
                // set SpeedRatio again.
                canTextChange = false;
                tbxRatio.Text = trbRatio.Value.ToString();
                canTextChange = true;

                if (tbxWorkSpeed.Text.Length > 0) {
                    tbxWorkSpeed.Text = (Axis.originHomeSpeed[0] * Axis.homeSpeedRatio[0]).ToString();
                    tbxPhase1.Text    = (Axis.originHomeSpeed[3] * Axis.homeSpeedRatio[0]).ToString();
                }

                if (AppSetup.t.motion.SetAccelOnWorkSpeedChanged) {
                    if (tbxAcc.Text.Length > 0) tbxAcc.Text = (Axis.originHomeSpeed[1] * Axis.homeSpeedRatio[0]).ToString();
                
                    if (AppSetup.t.motion.SetDecelOnAccelChanged) {
                        if (tbxDec.Text.Length > 0) tbxDec.Text = (Axis.originHomeSpeed[2] * Axis.homeSpeedRatio[0]).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Disposing components also disposes the timer and the tooltip created with it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && (components != null)) components.Dispose();
                base.Dispose(disposing);
            }
            catch (NullReferenceException ex) { Log.Add(new LogInfo(Text, "Disspose", ex)); }
            catch (Exception err) { Log.Add(new LogInfo(Text, "Disspose", err)); }
        }

        /// <summary>
        /// Builds a 3-column, 9-row table: two 50 % columns and a 21 px column for "%". Rows 0–4
        /// hold the fields, row 7 holds the ratio and row 8 the setup button. The timer keeps its
        /// default 100 ms interval. Speed mode indexes 0–2 are stored as axisHomeSpeedMode. The bar
        /// starts at 100 to match tbxRatio "100".
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.t_HomeSetSpeed = new System.Windows.Forms.Timer(this.components);
            this.ttInfo = new ToolTip(this.components);
            this.btnSetup = new MyButton();
            this.tlpSpeed = new TableLayoutPanel();
            this.cbxSpeedMode = new ComboBox();
            this.lblSpeedMode = new Label();
            this.lblDec = new Label();
            this.tbxAcc = new TextBox();
            this.lblWorkSpeed = new Label();
            this.lblAcc = new Label();
            this.lblPhase1 = new Label();
            this.tbxDec = new TextBox();
            this.tbxPhase1 = new TextBox();
            this.tbxWorkSpeed = new TextBox();
            this.trbRatio = new TrackBar();
            this.tbxRatio = new TextBox();
            this.label1 = new Label();
            this.tlpSpeed.SuspendLayout();
            ((ISupportInitialize)(this.trbRatio)).BeginInit();
            this.SuspendLayout();

            AnchorStyles anchorAll = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Font boldFont = new Font("Arial", 9.5F, FontStyle.Bold);
            Font textFont = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // t_HomeSetSpeed
            this.t_HomeSetSpeed.Tick += new EventHandler(this.t_HomeSpeed_Tick);

            // btnSetup
            this.btnSetup.Anchor = anchorAll;
            this.btnSetup.BackColor = Color.White;
            this.btnSetup.BackgroundImage = Resources.SpeedSetup;
            this.btnSetup.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnSetup.FlatStyle = FlatStyle.Flat;
            this.btnSetup.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.btnSetup.ForeColor = Color.SteelBlue;
            this.btnSetup.Location = new Point(3, 283);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new Size(152, 65);
            this.btnSetup.TabIndex = 209;
            this.btnSetup.Tag = "Setup";
            this.ttInfo.SetToolTip(this.btnSetup, "Click this button if you want to apply the speed");
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.MouseDown += new MouseEventHandler(this.btnSetup_MouseDown);
            this.btnSetup.MouseUp += new MouseEventHandler(this.btnSetup_MouseUp);

            // tlpSpeed
            this.tlpSpeed.AutoSize = true;
            this.tlpSpeed.ColumnCount = 3;
            this.tlpSpeed.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpSpeed.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpSpeed.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 21F));
            this.tlpSpeed.Controls.Add(this.cbxSpeedMode, 1, 0);
            this.tlpSpeed.Controls.Add(this.lblSpeedMode, 0, 0);
            this.tlpSpeed.Controls.Add(this.lblDec, 0, 3);
            this.tlpSpeed.Controls.Add(this.tbxAcc, 1, 2);
            this.tlpSpeed.Controls.Add(this.lblWorkSpeed, 0, 1);
            this.tlpSpeed.Controls.Add(this.lblAcc, 0, 2);
            this.tlpSpeed.Controls.Add(this.btnSetup, 0, 8);
            this.tlpSpeed.Controls.Add(this.lblPhase1, 0, 4);
            this.tlpSpeed.Controls.Add(this.tbxDec, 1, 3);
            this.tlpSpeed.Controls.Add(this.tbxPhase1, 1, 4);
            this.tlpSpeed.Controls.Add(this.tbxWorkSpeed, 1, 1);
            this.tlpSpeed.Controls.Add(this.trbRatio, 0, 7);
            this.tlpSpeed.Controls.Add(this.tbxRatio, 1, 7);
            this.tlpSpeed.Controls.Add(this.label1, 2, 7);
            this.tlpSpeed.Dock = DockStyle.Fill;
            this.tlpSpeed.Location = new Point(6, 6);
            this.tlpSpeed.Name = "tlpSpeed";
            this.tlpSpeed.RowCount = 9;
            for (int row = 0; row < 8; row++) this.tlpSpeed.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSpeed.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tlpSpeed.Size = new Size(337, 351);
            this.tlpSpeed.TabIndex = 227;

            // cbxSpeedMode
            this.cbxSpeedMode.Anchor = anchorAll;
            this.tlpSpeed.SetColumnSpan(this.cbxSpeedMode, 2);
            this.cbxSpeedMode.Cursor = Cursors.Help;
            this.cbxSpeedMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxSpeedMode.DropDownWidth = 160;
            this.cbxSpeedMode.FlatStyle = FlatStyle.Flat;
            this.cbxSpeedMode.Font = textFont;
            this.cbxSpeedMode.FormattingEnabled = true;
            this.cbxSpeedMode.Items.AddRange(new object[] { "CONSTANT", "TRAPEZOIDAL", "S-CURVE" });
            this.cbxSpeedMode.Location = new Point(161, 3);
            this.cbxSpeedMode.MaxDropDownItems = 3;
            this.cbxSpeedMode.Name = "cbxSpeedMode";
            this.cbxSpeedMode.RightToLeft = RightToLeft.Yes;
            this.cbxSpeedMode.Size = new Size(173, 23);
            this.cbxSpeedMode.TabIndex = 210;
            this.cbxSpeedMode.SelectedIndexChanged += new EventHandler(this.cbxSpeedMode_SelectedIndexChanged);

            // labels
            SetupLabel(this.lblSpeedMode, "lblSpeedMode", "Speed Mode", new Point(3, 6), new Size(152, 29), 218, new Padding(3, 6, 3, 0), boldFont);
            SetupLabel(this.lblDec, "lblDec", "Deceleration", new Point(3, 111), new Size(152, 29), 222, new Padding(3, 6, 3, 0), boldFont);
            SetupLabel(this.lblWorkSpeed, "lblWorkSpeed", "Work Speed", new Point(3, 41), new Size(152, 29), 219, new Padding(3, 6, 3, 0), boldFont);
            SetupLabel(this.lblAcc, "lblAcc", "Acceleration", new Point(3, 76), new Size(152, 29), 220, new Padding(3, 6, 3, 0), boldFont);
            SetupLabel(this.lblPhase1, "lblPhase1", "Reverse Speed", new Point(3, 146), new Size(152, 29), 221, new Padding(3, 6, 3, 0), boldFont);
            SetupLabel(this.label1, "label1", "%", new Point(319, 254), new Size(15, 26), 225, new Padding(3, 9, 3, 0), boldFont);

            // speed text boxes
            SetupSpeedTextBox(this.tbxWorkSpeed, "tbxWorkSpeed", "0", new Point(161, 39), 211, textFont);
            this.tbxWorkSpeed.TextChanged += new EventHandler(this.tbxWorkSpeed_TextChanged);
            SetupSpeedTextBox(this.tbxAcc, "tbxAcc", "1", new Point(161, 74), 212, textFont);
            this.tbxAcc.TextChanged += new EventHandler(this.tbxAcc_TextChanged);
            SetupSpeedTextBox(this.tbxDec, "tbxDec", "2", new Point(161, 109), 213, textFont);
            this.tbxDec.TextChanged += new EventHandler(this.tbxCheck);
            SetupSpeedTextBox(this.tbxPhase1, "tbxPhase1", "3", new Point(161, 144), 214, textFont);
            this.tbxPhase1.TextChanged += new EventHandler(this.tbxCheck);

            // trbRatio
            this.trbRatio.Anchor = anchorAll;
            this.trbRatio.Location = new Point(3, 248);
            this.trbRatio.Maximum = 100;
            this.trbRatio.Minimum = 1;
            this.trbRatio.Name = "trbRatio";
            this.trbRatio.Size = new Size(152, 29);
            this.trbRatio.TabIndex = 224;
            this.trbRatio.TickFrequency = 20;
            this.trbRatio.TickStyle = TickStyle.None;
            this.trbRatio.Value = 100;
            this.trbRatio.Scroll += new EventHandler(this.trbSpeedRatio_Scroll);

            // tbxRatio
            this.tbxRatio.Anchor = anchorAll;
            this.tbxRatio.Enabled = false;
            this.tbxRatio.Font = textFont;
            this.tbxRatio.Location = new Point(161, 251);
            this.tbxRatio.Margin = new Padding(3, 6, 3, 3);
            this.tbxRatio.Name = "tbxRatio";
            this.tbxRatio.Size = new Size(152, 21);
            this.tbxRatio.TabIndex = 214;
            this.tbxRatio.Tag = "3";
            this.tbxRatio.Text = "100";
            this.tbxRatio.TextAlign = HorizontalAlignment.Right;
            this.tbxRatio.Click += new EventHandler(this.Tbx_Click);
            this.tbxRatio.TextChanged += new EventHandler(this.tbxRatio_TextChanged);

            // formHomeSetSpeed
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(349, 363);
            this.Controls.Add(this.tlpSpeed);
            this.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new Size(160, 250);
            this.Name = "formHomeSetSpeed";
            this.Padding = new Padding(6);
            this.Text = "Home Speed";
            this.FormClosing += new FormClosingEventHandler(this.formHomeSetSpeed_FormClosing);
            this.Resize += new EventHandler(this.formHomeSetSpeed_Resize);
            this.tlpSpeed.ResumeLayout(false);
            this.tlpSpeed.PerformLayout();
            ((ISupportInitialize)(this.trbRatio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Applies the shared label settings; captions are changed later by UpdateText.
        /// </summary>
        private static void SetupLabel(Label label, string name, string text, Point location, Size size, int tabIndex, Padding margin, Font font) {
            label.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            label.Font = font;
            label.ForeColor = Color.Black;
            label.Location = location;
            label.Margin = margin;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = text;
            label.TextAlign = ContentAlignment.TopCenter;
        }

        /// <summary>
        /// Each speed box spans the two value columns and opens the keypad on click. Its tag
        /// "0"–"3" follows the tbxSpeed order.
        /// </summary>
        private void SetupSpeedTextBox(TextBox textBox, string name, string tag, Point location, int tabIndex, Font font) {
            textBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tlpSpeed.SetColumnSpan(textBox, 2);
            textBox.Font = font;
            textBox.Location = location;
            textBox.Margin = new Padding(3, 4, 3, 3);
            textBox.Name = name;
            textBox.Size = new Size(173, 21);
            textBox.TabIndex = tabIndex;
            textBox.Tag = tag;
            textBox.TextAlign = HorizontalAlignment.Right;
            textBox.Click += new EventHandler(this.Tbx_Click);
        }
    }
}
