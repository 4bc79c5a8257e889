/*
 * Shows and edits the home-return speed profile of the current axis: speed mode, work speed,
 * acceleration, deceleration, one or two phase speeds, and a 1–100 % speed ratio. The constructor
 * subscribes to device and axis change events and registers a polling timer. On each tick, when
 * the app option to follow axis changes is on, any axis value that differs from its app-side copy
 * is copied over and shown in red. The Setup button acts on press length: a short click writes the
 * edits to the current axis on mouse-up, while a hold of about 0.6 s lets a worker thread write
 * them to every axis, with isMouseUp and isSetupAll under setupLock deciding which path runs. The
 * ratio slider and text box rescale the shown speeds through SpeedRatio, and canTextChange stops
 * the two controls from triggering each other.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formHomeSetSpeed : DockContent
    {
        /// <summary>
        /// Index order is fixed: 0 work, 1 acceleration, 2 deceleration, 3 phase 1 (reverse), 4
        /// phase 2; the tick handler and the long-press thread address boxes by these indices.
        /// </summary>
        public TextBox[] edtSpeed;
        /// <summary>
        /// Chooses short label texts in UpdateText; the Resize handler sets and clears it around a
        /// 220 px width.
        /// </summary>
        private bool isSmall = false;
        /// <summary>
        /// False while code itself writes trbRatio or edtRatio, so the ratio handlers do not
        /// recompute the ratio from their own output; it stays false until UpdateForm or SpeedRatio
        /// first sets it true.
        /// </summary>
        private bool canTextChange = false;

        /// <summary>
        /// Current and previous form widths; comparing them tells whether the form is shrinking or
        /// growing.
        /// </summary>
        private int width = 0;
        private int prvWidth = 0;

        /// <summary>
        /// Starts as cEIP, so if the current device is cEIP when the form is built, the
        /// constructor's call to DeviceTypeChangeEvent returns at once and fills nothing.
        /// </summary>
        private d.DevType prvDeviceType = d.DevType.cEIP;
        
        /// <summary>
        /// True when no press is in progress; cleared on mouse-down and set again on mouse-up under
        /// setupLock.
        /// </summary>
        private bool isMouseUp = true;
        /// <summary>
        /// Set by the long-press thread once the 0.6 s hold has passed; mouse-up reads it to skip
        /// the single-axis write.
        /// </summary>
        private bool isSetupAll = false;
        /// <summary>
        /// Makes the thread's check of isMouseUp and its setting of isSetupAll one step against
        /// mouse-up: if mouse-up takes the lock first the thread quits, otherwise mouse-up sees
        /// isSetupAll already true.
        /// </summary>
        private readonly object setupLock = new object();

        #region FORM INITIALIZE =====================================================================================================

        public formHomeSetSpeed()
        {
            InitializeComponent();
      
            // Must come after InitializeComponent, since the text boxes are null until then.
            edtSpeed = new TextBox[] { edtWorkSpeed, edtAcc, edtDec, edtPhase1, edtPhase2 };

            //축 생성/변경시 화면 Update
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(DeviceTypeChangeEvent);

            // Reloads the shown values whenever the axis number changes, independent of the
            // device-type check.
            Axis.axisNumberChangeEvent += UpdateForm;

            // Runs the same path as a device change; it only does work when the current device
            // type differs from prvDeviceType.
            DeviceTypeChangeEvent(null, null);

            // The timer joins the shared List.motionTimer collection; FormClosing removes it
            // again.
            List.motionTimer.Add(t_HomeSetSpeed);
            t_HomeSetSpeed.Start();

            //Hover 시 안내 정보 갱신
            foreach (Control c in this.Controls) c.MouseHover += new EventHandler(formHomeSetSpeed_MouseHover);
        }

        /// <summary>
        /// Undoes the constructor's subscriptions; removing a new delegate instance works because
        /// delegates compare equal by target and method.
        /// </summary>
        private void formHomeSetSpeed_FormClosing(object sender, FormClosingEventArgs e)
        {
            //축 생성/변경시 화면 Update
            Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(DeviceTypeChangeEvent);
            Axis.axisNumberChangeEvent -= UpdateForm;

            if (t_HomeSetSpeed != null) { 
                List.motionTimer.Remove(t_HomeSetSpeed);
                t_HomeSetSpeed.Stop(); 
            }
        }

        /// <summary>
        /// Returns early when the device has no axes; otherwise it reads the axis home speeds,
        /// resets every red value to black and, if the follow-axis option is on, copies the axis
        /// arrays into the app arrays for all three phases. It then shows the phase 0 mode, work,
        /// acceleration and deceleration plus the work speeds of phases 1 and 2. Any exception is
        /// logged.
        /// </summary>
        internal void UpdateForm(object sender, EventArgs e)
        {
            try
            {
                if (Device.CurrentMotion.AxisCount == 0) return;

                // Called before the axisHome arrays are read below.
                Axis.CurrentAxis.GetHomeSpeed();

                cmbSpeedMode.ForeColor = Color.Black;
                foreach (TextBox c in edtSpeed) c.ForeColor = Color.Black;

                //축 속도 변경 반영 옵션 적용
                if (AppSetup.applySpeedChangeBy)
                {
                    // Indices 0 to 2 are the three homing phases that btnSetup writes: main move,
                    // reverse/phase 1, phase 2.
                    for (int i = 0; i < 3; i++)
                    {
                        Axis.CurrentAxis.appHomeSpeedMode[i] = Axis.CurrentAxis.axisHomeSpeedMode[i];
                        Axis.CurrentAxis.appHomeWorkSpeed[i] = Axis.CurrentAxis.axisHomeWorkSpeed[i];
                        Axis.CurrentAxis.appHomeAccSpeed[i] = Axis.CurrentAxis.axisHomeAccSpeed[i];
                        Axis.CurrentAxis.appHomeDecSpeed[i] = Axis.CurrentAxis.axisHomeDecSpeed[i];
                    }
                }

                // The stored mode is used directly as the combo index: 0 CONSTANT, 1 TRAPEZODIAL,
                // 2 S-CURVE.
                cmbSpeedMode.SelectedIndex = Axis.CurrentAxis.appHomeSpeedMode[0];
                edtWorkSpeed.Text = Axis.CurrentAxis.appHomeWorkSpeed[0].ToString();
                edtAcc.Text = Axis.CurrentAxis.appHomeAccSpeed[0].ToString();
                edtDec.Text = Axis.CurrentAxis.appHomeDecSpeed[0].ToString();
                // Phases 1 and 2 only show a work speed; their acceleration and deceleration are
                // derived when Setup writes them.
                edtPhase1.Text = Axis.CurrentAxis.appHomeWorkSpeed[1].ToString();
                edtPhase2.Text = Axis.CurrentAxis.appHomeWorkSpeed[2].ToString();

                // Unless a ratio change is pending, the ratio is restored from homeSpeedRatio_f,
                // the value saved at the last Setup.
                if (!Axis.CurrentAxis.isApplyHomeRatioChange) Axis.CurrentAxis.homeSpeedRatio = Axis.CurrentAxis.homeSpeedRatio_f;
                // Blocks the ratio handlers while both controls are written; e.g. a ratio of 0.5
                // shows 50 on the slider and "50" in the box.
                canTextChange = false;
                // TrackBar.Value throws for values outside 1–100, so a ratio outside 0.01–1 ends
                // in the catch below.
                trbRatio.Value = Convert.ToInt32(Axis.CurrentAxis.homeSpeedRatio * 100);
                edtRatio.Text = (Axis.CurrentAxis.homeSpeedRatio * 100).ToString();
                canTextChange = true;
            }
            catch (Exception e1)
            {
                ucLogView.sLog.Add("HomeReturn", "UpdateForm", e1.Message.ToString(), 100, 0);
            }
        }

        #endregion

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the timer and the tooltip created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // A NullReferenceException from the base dispose is swallowed so disposing completes.
            try
            {
                base.Dispose(disposing);
            }
            catch (NullReferenceException)
            {
                //액세스 닿지않았던 영역임,,,,
            }
        }

        #region Events =======================================================================================

        private void cmbSpeedMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty text becomes "0", which raises this handler once more with length 1. With the
        /// auto-accel option, acceleration is work speed times AccelRatioOnWorkSpeedChanged, e.g.
        /// 100 × 10 = 1000; writing edtAcc then fires edtAcc_TextChanged, which may copy it on to
        /// deceleration.
        /// </summary>
        internal void edtWorkSpeed_TextChanged(object sender, EventArgs e)
        {
            if (edtWorkSpeed.Text.Length == 0) edtWorkSpeed.Text = "0";

            //가속도 자동변경 옵션
            if (AppSetup.setAccelOnWorkSpeedChanged)
            {
                double workSpeed;
                // Text that does not parse leaves the acceleration box unchanged.
                if (double.TryParse(edtWorkSpeed.Text, out workSpeed))
                    edtAcc.Text = (workSpeed * AppSetup.AccelRatioOnWorkSpeedChanged).ToString();
            }
        }

        /// <summary>
        /// Copies the acceleration text verbatim into deceleration when setDecelOnAccelChanged is
        /// on; empty text first becomes "0".
        /// </summary>
        internal void edtAcc_TextChanged(object sender, EventArgs e)
        {
            if (edtAcc.Text.Length == 0) edtAcc.Text = "0";

            //감속도 자동변경 옵션
            if (AppSetup.setDecelOnAccelChanged)
            {
                edtDec.Text = edtAcc.Text;
            }
        }

        /// <summary>
        /// Shared by the deceleration and both phase boxes; only empty text is replaced, and other
        /// non-numeric text stays until Setup validation clears it.
        /// </summary>
        private void edtBoxCheck(object sender, EventArgs e)
        {
            //문자 입력 방지
            if (((TextBox)sender).Text.Length == 0) ((TextBox)sender).Text = "0";
        }

        /// <summary>
        /// Acts only after loading completes. Hysteresis around 220 px: shrinking below it sets
        /// isSmall, growing above it clears it, and a move in between keeps the old state, e.g. 250
        /// → 200 sets it and 200 → 210 keeps it.
        /// </summary>
        public void formHomeSetSpeed_Resize(object sender, EventArgs e)
        {
            try
            {
                if (v.isLoadComplete)
                {
                    width = this.Size.Width;
                    if (width < prvWidth && width < 220) isSmall = true;
                    if (width > prvWidth && width > 220) isSmall = false;
                    UpdateText();
                    prvWidth = width;
                }
            }
            catch (Exception e1)
            {
                ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "formHomeSetSpeed_Resize", e1.Message.ToString(), 100, 0);
            }
        }

        //축 생성 / 변경시 불리우는 Event Handler
        public void DeviceTypeChangeEvent(object sender, EventArgs e)
        {
            // Device-number events that keep the same device type change nothing here.
            if (Device.CurrentMotion.deviceType == prvDeviceType) return;

            UpdateText();
            UpdateForm(null, null);
            prvDeviceType = Device.CurrentMotion.deviceType;
        }

        /// <summary>
        /// Picks long or short labels by isSmall, then adjusts the phase rows per device type;
        /// types not listed keep the "Initial Speed" label and the previous phase 2 visibility.
        /// </summary>
        private void UpdateText()
        {
            lblSpeedMode.Text = isSmall ? "S.Mode" : "Speed Mode";
            lblWorkSpeed.Text = isSmall ? "Work" : "Work Speed";
            lblPhase1.Text = isSmall ? "Init" : "Initial Speed";
            lblAcc.Text = isSmall ? "Accel" : "Acceleration";
            lblDec.Text = isSmall ? "Decel" : "Deceleration";

            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.cEIP:
                case d.DevType.PCI_Pulse:
                case d.DevType.RTEX_Pulse:
                case d.DevType.ML2_Pulse:
                case d.DevType.ML3_Pulse:
                case d.DevType.SS3_Pulse:
                    // These types use one extra phase, shown as the reverse speed; the phase 2 row
                    // is hidden.
                    lblPhase1.Text = isSmall ? "Reverse" : "Reverse Speed";
                    lblPhase2.Visible = false;
                    edtPhase2.Visible = false;
                    break;

                case d.DevType.RTEX:
                case d.DevType.MLink2:
                case d.DevType.MLink3:
                case d.DevType.SSCNET3:
                    // These types use both phase rows.
                    lblPhase1.Text = isSmall ? "Phase1" : "Phase1 Speed";
                    lblPhase2.Visible = true;
                    lblPhase2.Text = isSmall ? "Phase2" : "Phase2 Speed";
                    edtPhase2.Visible = true;
                    break;

                case d.DevType.EtherCAT:
                    // EtherCAT relabels phase 1 and hides phase 2.
                    lblPhase1.Text = isSmall ? "Spec" : "Spec Vel";
                    lblPhase2.Visible = false;
                    edtPhase2.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// The constructor also hooks this to each control placed directly on the form.
        /// </summary>
        private void formHomeSetSpeed_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate(this.Name);
        }

        private void cmbSpeedMode_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate("SpeedMode");
        }

        /// <summary>
        /// Skips work while hidden, while loading or with no axes. After reading the axis, and only
        /// if the follow-axis option is on, each value that differs from its app copy is logged as
        /// old → new, copied, shown and colored red; UpdateForm and mouse-up reset the color.
        /// </summary>
        private void t_HomeSpeed_Tick(object sender, EventArgs e)
        {
            //- 다른 폼이나 화면 로딩중일대 동작 하지 않기
            if (!this.Visible) return;
            if (!v.isLoadComplete) return;

            if (Device.CurrentMotion.AxisCount == 0) { }
            else
            {
                try
                {
                    //축 정보 읽기
                    Axis.CurrentAxis.GetHomeSpeed();

                    //축 원점 속도 변경 시 apply 유무 확인
                    if (!AppSetup.applySpeedChangeBy) return;

                    //속도모드 Copy
                    if (Axis.CurrentAxis.axisHomeSpeedMode[0] != Axis.CurrentAxis.appHomeSpeedMode[0])
                    {
                        ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "GetHomeSpeed", string.Format("HomeSpeedMode Changed : {0}  →  {1}", (d.SpeedMode)Axis.CurrentAxis.appHomeSpeedMode[0], (d.SpeedMode)Axis.CurrentAxis.axisHomeSpeedMode[0]), 100, 2);
                        Axis.CurrentAxis.appHomeSpeedMode[0] = Axis.CurrentAxis.axisHomeSpeedMode[0];
                        cmbSpeedMode.SelectedIndex = Axis.CurrentAxis.appHomeSpeedMode[0];
                        cmbSpeedMode.ForeColor = Color.Red;
                    }

                    //속도정보 Copy
                    if (Axis.CurrentAxis.axisHomeWorkSpeed[0] != Axis.CurrentAxis.appHomeWorkSpeed[0])
                    {
                        ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "GetHomeSpeed", string.Format("HomeWorkSpeed Changed : {0}  →  {1}", Axis.CurrentAxis.appHomeWorkSpeed[0], Axis.CurrentAxis.axisHomeWorkSpeed[0]), 100, 2);
                        Axis.CurrentAxis.appHomeWorkSpeed[0] = Axis.CurrentAxis.axisHomeWorkSpeed[0];
                        // Writing the work speed fires edtWorkSpeed_TextChanged, which may rewrite
                        // acceleration; the acceleration check below then shows the axis value if
                        // it differs.
                        edtSpeed[0].Text = Axis.CurrentAxis.axisHomeWorkSpeed[0].ToString();
                        edtSpeed[0].ForeColor = Color.Red;
                    }
      
                    //가속도 정보 Copy   
                    if (Axis.CurrentAxis.axisHomeAccSpeed[0] != Axis.CurrentAxis.appHomeAccSpeed[0])
                    {
                        ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "GetHomeSpeed", string.Format("HomeAccelSpeed Changed : {0}  →  {1}", Axis.CurrentAxis.appHomeAccSpeed[0], Axis.CurrentAxis.axisHomeAccSpeed[0]), 100, 2);
                        Axis.CurrentAxis.appHomeAccSpeed[0] = Axis.CurrentAxis.axisHomeAccSpeed[0];
                        edtSpeed[1].Text = Axis.CurrentAxis.axisHomeAccSpeed[0].ToString();
                        edtSpeed[1].ForeColor = Color.Red;
                    }
      
                    //감속도 정보 Copy   
                    if (Axis.CurrentAxis.axisHomeDecSpeed[0] != Axis.CurrentAxis.appHomeDecSpeed[0])
                    {
                        ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "GetHomeSpeed", string.Format("HomeDecelSpeed Changed : {0}  →  {1}", Axis.CurrentAxis.appHomeDecSpeed[0], Axis.CurrentAxis.axisHomeDecSpeed[0]),100, 2);
                        Axis.CurrentAxis.appHomeDecSpeed[0] = Axis.CurrentAxis.axisHomeDecSpeed[0];
                        edtSpeed[2].Text = Axis.CurrentAxis.axisHomeDecSpeed[0].ToString();
                        edtSpeed[2].ForeColor = Color.Red;
                    }
      
                    //Reverse 정보 Copy
                    if (Axis.CurrentAxis.axisHomeWorkSpeed[1] != Axis.CurrentAxis.appHomeWorkSpeed[1])
                    {
                        ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "GetHomeSpeed", string.Format("HomeReverseSpeed Changed : {0}  →  {1}", Axis.CurrentAxis.appHomeWorkSpeed[1], Axis.CurrentAxis.axisHomeWorkSpeed[1]), 100, 2);
                        Axis.CurrentAxis.appHomeWorkSpeed[1] = Axis.CurrentAxis.axisHomeWorkSpeed[1];
                        edtSpeed[3].Text = Axis.CurrentAxis.axisHomeWorkSpeed[1].ToString();
                        edtSpeed[3].ForeColor = Color.Red;
                    }
    
                    //Phase2 정보 Copy
                    if (Axis.CurrentAxis.axisHomeWorkSpeed[2] != Axis.CurrentAxis.appHomeWorkSpeed[2])
                    {
                        ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "GetHomeSpeed", string.Format("HomeReverseSpeed Changed : {0}  →  {1}", Axis.CurrentAxis.appHomeWorkSpeed[2], Axis.CurrentAxis.axisHomeWorkSpeed[2]), 100, 2);
                        Axis.CurrentAxis.appHomeWorkSpeed[2] = Axis.CurrentAxis.axisHomeWorkSpeed[2];
                        edtSpeed[4].Text = Axis.CurrentAxis.axisHomeWorkSpeed[2].ToString();
                        edtSpeed[4].ForeColor = Color.Red;
                    }
                }
                catch (Exception e1)
                {
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "t_HomeSpeed_Tick", e1.Message.ToString(), 100, 0); 
                    // Any error stops polling, and nothing in this form starts the timer again.
                    if (t_HomeSetSpeed != null) t_HomeSetSpeed.Stop();
                }
            }
        }

        /// <summary>
        /// The mode and the five texts are read here on the UI thread, and the worker uses only
        /// these copies. The worker waits 0.6 s in 100 ms steps and quits if the button is
        /// released. It then checks the copies and writes every axis of the current device, setting
        /// phase 1 and 2 acceleration and deceleration to ten times their work speed before each
        /// SetHomeSpeed.
        /// </summary>
        private void btnSetup_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                //Apply 버튼 Long Press 시 Handling Thread
                Thread th;
                // Both flags are reset on each press so the previous press does not decide this
                // one.
                isMouseUp = false;
                isSetupAll = false;
                int speedMode = cmbSpeedMode.SelectedIndex;
                string[] speedText = new string[5];
                for (int i = 0; i < 5; i++) speedText[i] = edtSpeed[i].Text;
                th = new Thread(() =>
                {
                    try
                    {
                    //0.6초동안 버튼 Press시 Thread 동작
                    for (int i = 0; i < 6; i++)
                    {
                        // Returns as soon as mouse-up has set the flag, so a short click never
                        // reaches the all-axis write.
                        if (isMouseUp) return;
                        Thread.Sleep(100);
                    }
              
                    lock (setupLock)
                    {
                        // Checked again under the lock in case the release came during the last
                        // sleep.
                        if (isMouseUp) return;
                        isSetupAll = true;
                    }

                    //숫자 만 입력되게 방지
                    double tmp = 0;
                    for (int i = 0; i < 5; i++)
                    {
                        if (double.TryParse(speedText[i], out tmp) == false)
                        {
                          
                            // A local copy, so the queued UI action clears the box of this index.
                            int idx = i;
                            // Clearing fires the box's TextChanged handler, which puts "0" back;
                            // no axis is written.
                            edtSpeed[idx].BeginInvoke(new Action(() => edtSpeed[idx].Text = ""));
                            return;
                        }
                    }

                    // Unlike mouse-up, a work speed of 0 is not rejected here, and the ratio is
                    // fixed at 10, e.g. phase 1 speed 5 gives acceleration and deceleration 50.
                    for (int f = 0; f < Device.CurrentMotion.AxisCount; f++)
                    {
                        Device.CurrentMotion[f].isApplyHomeRatioChange = true;
                        // Saving the ratio lets UpdateForm restore it later.
                        Device.CurrentMotion[f].homeSpeedRatio_f = Device.CurrentMotion[f].homeSpeedRatio;
                        //1. 원점 작업시 속도, 가속도, 감속도 INPUT
                        Device.CurrentMotion[f].axisHomeSpeedMode[0] = speedMode;
                        Device.CurrentMotion[f].axisHomeWorkSpeed[0] = Convert.ToDouble(speedText[0]);
                        Device.CurrentMotion[f].axisHomeAccSpeed[0] = Convert.ToDouble(speedText[1]);
                        Device.CurrentMotion[f].axisHomeDecSpeed[0] = Convert.ToDouble(speedText[2]);
                
                        //2. Reverse 속도, 가속도, 감속도 INPUT
                        Device.CurrentMotion[f].axisHomeSpeedMode[1] = speedMode;
                        Device.CurrentMotion[f].axisHomeWorkSpeed[1] = Convert.ToDouble(speedText[3]);
                        Device.CurrentMotion[f].axisHomeAccSpeed[1] = Device.CurrentMotion[f].axisHomeWorkSpeed[1] * 10;
                        Device.CurrentMotion[f].axisHomeDecSpeed[1] = Device.CurrentMotion[f].axisHomeWorkSpeed[1] * 10;

                        //3. Z 상 이후 2phase 속도, 가속도, 감속도 INPUT
                        Device.CurrentMotion[f].axisHomeSpeedMode[2] = speedMode;
                        Device.CurrentMotion[f].axisHomeWorkSpeed[2] = Convert.ToDouble(speedText[4]);
                        Device.CurrentMotion[f].axisHomeAccSpeed[2] = Device.CurrentMotion[f].axisHomeWorkSpeed[2] * 10;
                        Device.CurrentMotion[f].axisHomeDecSpeed[2] = Device.CurrentMotion[f].axisHomeWorkSpeed[2] * 10;
              
                        Device.CurrentMotion[f].SetHomeSpeed();
                    }

                    //Animation 효과
                    btnSetup.BeginInvoke(new Action(() => btnSetup.BackColor = Color.SteelBlue));
                    btnSetup.BeginInvoke(new Action(() => btnSetup.ForeColor = Color.White));

                    Thread.Sleep(200);

                    btnSetup.BeginInvoke(new Action(() => btnSetup.BackColor = Color.Transparent));
                    btnSetup.BeginInvoke(new Action(() => btnSetup.ForeColor = Color.Black));
                    }
                    catch (Exception ex) { ucLogView.sLog.Add("ServoList", "btnAxis_MouseDown", ex.Message.ToString(), 100, 0); }
                });   th.Start();
            }
            catch (Exception e1) { ucLogView.sLog.Add("ServoList", "btnAxis_MouseDown", e1.Message.ToString(), 100, 0); }
        }

        /// <summary>
        /// Setting isMouseUp under the lock stops a worker still inside its 0.6 s wait. If the long
        /// press already ran, this returns. Otherwise the five boxes are checked, and only the
        /// current axis gets the mode and speeds. Phase 1 and 2 acceleration and deceleration keep
        /// the phase 0 acceleration-to-work ratio, e.g. work 100 and acceleration 1000 give 10, so
        /// phase speed 20 becomes 200.
        /// </summary>
        private void btnSetup_MouseUp(object sender, MouseEventArgs e)
        {
            lock (setupLock) { isMouseUp = true; }

            try
            {
                //Animation 효과
                cmbSpeedMode.ForeColor = Color.Black;
                edtWorkSpeed.ForeColor = Color.Black;
                edtAcc.ForeColor = Color.Black;
                edtDec.ForeColor = Color.Black;
                edtPhase1.ForeColor = Color.Black;
                edtPhase2.ForeColor = Color.Black;

                //숫자 만 입력되게 방지
                double tmp = 0;

                cmbSpeedMode.ForeColor = Color.Black;
                edtWorkSpeed.ForeColor = Color.Black;
                edtAcc.ForeColor = Color.Black;
                edtDec.ForeColor = Color.Black;
                edtPhase1.ForeColor = Color.Black;
                edtPhase2.ForeColor = Color.Black;

                //APPLY Long Press 시 One Shot으로 동작 방지
                if (isSetupAll) return;

                //Validation check
                for (int i = 0; i < 5; i++)
                {
                    if (double.TryParse(edtSpeed[i].Text, out tmp) == false)
                    {
                      
                        // The box's TextChanged handler turns the cleared text into "0".
                        edtSpeed[i].Text = "";
                        return;
                    }
                }

                // A zero work speed stops here, which also keeps the acceleration ratio below from
                // dividing by zero.
                if (Convert.ToDouble(edtWorkSpeed.Text) == 0) return;

                // Marks the ratio as applied and saves it for UpdateForm to restore.
                Axis.CurrentAxis.isApplyHomeRatioChange = true;
                Axis.CurrentAxis.homeSpeedRatio_f = Axis.CurrentAxis.homeSpeedRatio;
                //1. 원점 작업시 속도, 가속도, 감속도 INPUT
                Axis.CurrentAxis.axisHomeSpeedMode[0] = cmbSpeedMode.SelectedIndex;
                Axis.CurrentAxis.axisHomeWorkSpeed[0] = Convert.ToDouble(edtWorkSpeed.Text);
                Axis.CurrentAxis.axisHomeAccSpeed[0] = Convert.ToDouble(edtAcc.Text);
                Axis.CurrentAxis.axisHomeDecSpeed[0] = Convert.ToDouble(edtDec.Text);
                
                //2. Reverse 속도, 가속도, 감속도 INPUT
                double ratio = Axis.CurrentAxis.axisHomeAccSpeed[0] / Axis.CurrentAxis.axisHomeWorkSpeed[0];
                Axis.CurrentAxis.axisHomeSpeedMode[1] = cmbSpeedMode.SelectedIndex;
                Axis.CurrentAxis.axisHomeWorkSpeed[1] = Convert.ToDouble(edtPhase1.Text);
                Axis.CurrentAxis.axisHomeAccSpeed[1] = Axis.CurrentAxis.axisHomeWorkSpeed[1] * ratio;
                Axis.CurrentAxis.axisHomeDecSpeed[1] = Axis.CurrentAxis.axisHomeWorkSpeed[1] * ratio;

                //3. Z 상 이후 2phase 속도, 가속도, 감속도 INPUT
                Axis.CurrentAxis.axisHomeSpeedMode[2] = cmbSpeedMode.SelectedIndex;
                Axis.CurrentAxis.axisHomeWorkSpeed[2] = Convert.ToDouble(edtPhase2.Text);
                Axis.CurrentAxis.axisHomeAccSpeed[2] = Axis.CurrentAxis.axisHomeWorkSpeed[2] * ratio;
                Axis.CurrentAxis.axisHomeDecSpeed[2] = Axis.CurrentAxis.axisHomeWorkSpeed[2] * ratio;
              
                // Sends all three phases of the current axis in one call.
                Axis.CurrentAxis.SetHomeSpeed();
            }
            catch (Exception e1) { ucLogView.sLog.Add("ServoList", "btnAxis_MouseUp", e1.Message.ToString(), 100, 0); }
        }

        /// <summary>
        /// Divides the shown work speed by the old ratio to get the unscaled value, then lets
        /// SpeedRatio scale it by the new one, e.g. 50 shown at 0.5 gives 100, and moving the
        /// slider to 80 shows 80.
        /// </summary>
        private void trbSpeedRatio_Scroll(object sender, EventArgs e)
        {
            try
            {
                if (canTextChange)
                {
                    Axis.CurrentAxis.axisHomeWorkSpeed[0] = Convert.ToDouble(edtWorkSpeed.Text) / Axis.CurrentAxis.homeSpeedRatio;
                    SpeedRatio = trbRatio.Value * 0.01;
                }
            }
            catch (Exception e1)
            {
                ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "trbSpeedRatio_Scroll", e1.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// The box is disabled in the designer, so only code changes it. Values outside 1–100 reset
        /// the ratio to 100 %, and non-numeric text throws in Convert and is logged.
        /// </summary>
        private void edtRatio_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (canTextChange)
                {
                    double value = Convert.ToDouble(edtRatio.Text);
                    Axis.CurrentAxis.axisHomeWorkSpeed[0] = Convert.ToDouble(edtWorkSpeed.Text) / Axis.CurrentAxis.homeSpeedRatio;
                    if (value < 1 || value > 100) SpeedRatio = 1;
                    else SpeedRatio = value * 0.01;
                }
            }
            catch (Exception e1)
            {
                ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "edtRatio_TextChanged", e1.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Reads and writes the current axis ratio, from 0.01 to 1. The setter clears
        /// isApplyHomeRatioChange so UpdateForm keeps the new ratio. It moves the slider and the
        /// box, then shows work, and optionally acceleration and deceleration, as the stored axis
        /// values times the ratio.
        /// </summary>
        public double SpeedRatio
        {
            get
            {
                return Axis.CurrentAxis.homeSpeedRatio;
            }
            set
            {
                Axis.CurrentAxis.isApplyHomeRatioChange = false;
                Axis.CurrentAxis.homeSpeedRatio = value;
                // Convert.ToInt32 rounds the percentage; callers pass values from 0.01 to 1 so it
                // stays within the slider's 1–100 range.
                trbRatio.Value = Convert.ToInt32(Axis.CurrentAxis.homeSpeedRatio * 100);
                canTextChange = false;
                edtRatio.Text = trbRatio.Value.ToString();
                canTextChange = true;
                // Writing the work speed fires edtWorkSpeed_TextChanged, whose derived
                // acceleration is then overwritten by the scaled value below when the auto-accel
                // option is on.
                if (edtWorkSpeed.Text.Length > 0) edtWorkSpeed.Text = (Axis.CurrentAxis.axisHomeWorkSpeed[0] * Axis.CurrentAxis.homeSpeedRatio).ToString();
                if (AppSetup.setAccelOnWorkSpeedChanged)
                {
                    if (edtAcc.Text.Length > 0) edtAcc.Text = (Axis.CurrentAxis.axisHomeAccSpeed[0] * Axis.CurrentAxis.homeSpeedRatio).ToString();
                    if (AppSetup.setDecelOnAccelChanged)
                    {
                        if (edtDec.Text.Length > 0) edtDec.Text = (Axis.CurrentAxis.axisHomeDecSpeed[0] * Axis.CurrentAxis.homeSpeedRatio).ToString();
                    }
                }
            }
        }

        #endregion
    }
}
