/*
 * Drives a docked motion panel for the current axis. Mode buttons pick Jog, Relative, Absolute or
 * Velocity through the MoveMode property, whose setter recolours the buttons and calls an
 * overridable Mode_ method that enables the inputs and loads Axes.Axis values into the text boxes.
 * Edits to those boxes are written back to Axes.Axis. axisIndexChangeEvent refreshes the form and,
 * while the command position is moving, highlights a move button until a pool thread sees the
 * motor stop. The stop and mode buttons share isMouseDown and isEventNull to tell a held press
 * from a short click, and subclasses supply the actual moves by overriding the virtual handlers.
 */
using WelredexControl;
using ElvaVia;
using static ElvaVia.Item;
using System;
using System.Threading;
using System.Windows.Forms;

namespace QualeRio.MotionControl
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formBase_Basic : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        protected int errorCode = 0;
        protected d.formType formType;

        /// <summary>
        /// Direction of the last move press: 1 when btnMoveP was pressed, 0 otherwise; UpdateForm
        /// uses it to pick the running image.
        /// </summary>
        protected int dir = 0;
        /// <summary>
        /// Set by UpdateForm and cleared either by CheckMotorState on a pool thread when the motor
        /// reports stopped or by the next UpdateForm, which ends any earlier polling loop.
        /// </summary>
        protected bool isAxisRun = false;

        /// <summary>
        /// Shared by the stop, Relative and Absolute press handlers: a press thread gives up as
        /// soon as isMouseDown goes false, and isEventNull, once set by a finished long press,
        /// makes the matching MouseUp skip its short-click action.
        /// </summary>
        protected bool isMouseDown = true;
        protected bool isEventNull = false;
        /// <summary>
        /// Remembers which stop button was pressed so MouseUp passes the same kind of stop to the
        /// overridable btnStop_MouseUp.
        /// </summary>
        bool isEmg = false;

        MoveMode moveMode = MoveMode.None;
        /// <summary>
        /// 1 means two-way repeat and 0 means one-way; one-way can only be chosen in RELATIVE, and
        /// Mode_Abs switches back to two-way.
        /// </summary>
        protected int repeatDirection = 1;

        /// <summary>
        /// Indexed by the MoveMode value, so its order must match the mode buttons' TabIndex values
        /// 0 to 3.
        /// </summary>
        MyButton[] ModeButtonList;

        /// <summary>
        /// Width at the last resize; because it starts at 0, the first resize counts as growing.
        /// </summary>
        int prvWidth = 0;
        int width = 0;

        public formBase_Basic()
        {
            InitializeComponent();

            //btnMode   
            ModeButtonList = new MyButton[] { btnJog, btnRel, btnAbs, btnVel };

            // Expert style limits docking to floating windows, and Beginner style hides the close
            // button.
            if (AppSetup.t.style.StyleMode == d.StyleMode.Expert) DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Float;
            CloseButtonVisible = !(AppSetup.t.style.StyleMode == d.StyleMode.Beginner);

            pnlRepeatCount.Visible = false;

            // Subscribed here rather than in Load, so the enabled state follows device changes
            // even when Load leaves the form disabled; form_Closing removes it.
            WelredexSys.deviceNumberChangeEvent += new EventHandler(DeviceTypeChangeEvent);
        }
        private void formBase_Basic_Load(object sender, EventArgs e)
        {
            // Without a device that has motion, every control is disabled and the axis and resize
            // handlers are never attached.
            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion)
            {
                ControlEnable.Enable(this.Controls, false);
                return;
            }

            InitForm(); 
            f.SetMouseHoverEvent(this, this.Name);
                        
            Axes.axisIndexChangeEvent += UpdateForm;           
            this.Resize += new EventHandler(formBase_Basic_Resize);
        }
        public void DeviceTypeChangeEvent(object sender, EventArgs e)
        {
            bool enable = (WelredexSys.Device != null && WelredexSys.Device.HasMotion);
            ControlEnable.Enable(this.Controls, enable);
        }

        protected void ModeButton_Click(object sender, EventArgs e)
        {
            // The button's TabIndex is taken as the mode: in the designer Jog is 0, Rel 1, Abs 2
            // and Vel 3.
            MoveMode = (MoveMode)((MyButton)sender).TabIndex;
        }
        public MoveMode MoveMode
        {
            get
            {
                return moveMode;
            }
            set
            {
                // Reselecting the current mode does nothing, so the Mode_ method is not rerun and
                // the text boxes are not reloaded.
                if (moveMode == value) return;

                // Puts the previous mode button back to the idle look; the range test keeps mode
                // values outside 0 to 4 away from the array.
                if ((int)moveMode >= 0 && (int)moveMode <= 4)
                {
                    ModeButtonList[(int)moveMode].BackColor = System.Drawing.Color.White;
                    ModeButtonList[(int)moveMode].ForeColor = System.Drawing.Color.Black;
                    ModeButtonList[(int)moveMode].FlatAppearance.BorderSize=1;
                }
                // moveMode is assigned before the Mode_ call, so TextChanged events raised while
                // that method fills the text boxes already see the new mode.
                moveMode = value;

                if ((int)moveMode >= 0 && (int)moveMode <= 4)
                {
                    ModeButtonList[(int)moveMode].BackColor = System.Drawing.Color.LightGray;
                    ModeButtonList[(int)moveMode].ForeColor = System.Drawing.Color.White;
                    ModeButtonList[(int)moveMode].FlatAppearance.BorderSize = 0;
                }

                switch (value)
                {
                    case MoveMode.Init:
                        Mode_Init();
                        break;

                    case MoveMode.JOG:
                        Mode_Jog();
                        break;

                    case MoveMode.RELATIVE:
                        Mode_Rel();
                        break;

                    case MoveMode.ABSOLUTE:
                        Mode_Abs();
                        break;

                    case MoveMode.VELOCITY:
                        Mode_Vel();
                        break;
                    case MoveMode.HOME:
                        Mode_Home();
                        break;
                }
            }
        }
        
        protected virtual void Mode_Init()
        { 
            // Selects Jog, or Relative when btnJog is hidden, through the MoveMode setter, which
            // then runs Mode_Jog or Mode_Rel.
            ModeButton_Click(btnJog.Visible ? btnJog:btnRel, null);
            pnlRepeatCount.Visible = false;
        }
        protected virtual void Mode_Jog()
        {
            tbxPos0.Enabled=false;
            tbxPos1.Enabled=false;
            lblPos0.Enabled=false;
            lblPos1.Enabled=false;

            chkRepeat.Enabled = false;
            tbxRepeat.Enabled = false;

            // Unchecking raises chkRepeat_CheckedChanged, which hides the repeat count panel and
            // restores the idle colours.
            if (chkRepeat.Checked) chkRepeat.Checked = false;

            ttInfo.SetToolTip(btnMoveN,"Move (-) :\r\nwhile the move button pressed");
            ttInfo.SetToolTip(btnMoveP,"Move (+) :\r\nwhile the move button pressed");

            btnMoveN.Tag = "Move (-)";
            btnMoveP.Tag = "Move (+)";

        }
        protected virtual void Mode_Rel()
        {
            tbxPos0.Enabled = true;
            tbxPos1.Enabled = true;
            lblPos0.Enabled = true;
            lblPos1.Enabled = true;

            chkRepeat.Enabled = true;
            tbxRepeat.Enabled = true;
            
            lblPos0.Text = "Distance 0";
            lblPos1.Text = "Distance 1";

            ttInfo.SetToolTip(btnMoveN, "Move (-) :\r\nRun up to a target distance 0.");
            ttInfo.SetToolTip(btnMoveP, "Move (+) :\r\nRun up to a target distance 1.");

            // Because MoveMode is already RELATIVE, changed text raises the TextChanged handlers,
            // which write the values back. Distance1 is shown as its absolute value, so it is
            // stored back non-negative; for example, -250 becomes 250.
            tbxPos0.Text = Axes.Axis.Distance0.ToString();
            tbxPos1.Text = Math.Abs(Axes.Axis.Distance1).ToString();

            btnMoveN.Tag = "Move (-)";
            btnMoveP.Tag = "Move (+)";

        }
        protected virtual void Mode_Abs()
        {
            tbxPos0.Enabled = true;
            tbxPos1.Enabled = true;
            lblPos0.Enabled = true;
            lblPos1.Enabled = true;

            chkRepeat.Enabled = true;
            tbxRepeat.Enabled = true;

            lblPos0.Text = "Position 0";
            lblPos1.Text = "Position 1";

            // One-way repeat is only for RELATIVE, so entering ABSOLUTE with one-way set clicks
            // the two-way item, which sets repeatDirection to 1 and restores the repeat image.
            if (repeatDirection == 0) twoWayToolStripMenuItem.PerformClick();

            ttInfo.SetToolTip(btnMoveN, "Move to 'position 0'");
            ttInfo.SetToolTip(btnMoveP, "Move to 'position 1'.");

            tbxPos0.Text = Axes.Axis.Position0.ToString();
            tbxPos1.Text = Axes.Axis.Position1.ToString();

            btnMoveN.Tag = "To Pos0";
            btnMoveP.Tag = "To Pos1";

        }
        protected virtual void Mode_Vel()
        {
            tbxPos0.Enabled=false;
            tbxPos1.Enabled=false;
            lblPos0.Enabled=false;
            lblPos1.Enabled=false;

            chkRepeat.Enabled = false;
            tbxRepeat.Enabled = false;

            if (chkRepeat.Checked) chkRepeat.Checked = false;

            ttInfo.SetToolTip(btnMoveN,"Move (-) :\r\nuntil the stop button pressed.");
            ttInfo.SetToolTip(btnMoveP,"Move (+) :\r\nuntil the stop button pressed.");

            btnMoveN.Tag = "Move (-)";
            btnMoveP.Tag = "Move (+)";

        }
        protected virtual void Mode_Home()
        {
        }

        protected virtual void UpdateForm(object sender, EventArgs e)
        {
            // Reloads the axis values into the text boxes; Jog and Velocity have no fields to
            // fill.
            switch (MoveMode)
            {
                case MoveMode.RELATIVE:
                    tbxPos0.Text = Axes.Axis.Distance0.ToString();
                    tbxPos1.Text = Math.Abs(Axes.Axis.Distance1).ToString();
                    tbxRepeat.Text = Axes.Axis.repeatInterval.ToString();
                    break;
                case MoveMode.ABSOLUTE:
                    tbxPos0.Text = Axes.Axis.Position0.ToString();
                    tbxPos1.Text = Axes.Axis.Position1.ToString();
                    tbxRepeat.Text = Axes.Axis.repeatInterval.ToString();
                    break;
            }

            pnlRepeatCount.Visible = chkRepeat.Checked;

            lblRepeatCount.Text = Axes.Axis.repeatCount.ToString();

            // Setting isAxisRun to false first ends any CheckMotorState loop still running from an
            // earlier call.
            isAxisRun = false;
            // Motion is detected by reading CommandPosition twice, 10 ms apart; the sleep blocks
            // whichever thread raised axisIndexChangeEvent.
            double prvPos = Axes.Axis.CommandPosition;
            Thread.Sleep(10);
            double curPos = Axes.Axis.CommandPosition;

            MyButton button;
            // An unchanged position means the axis is idle, so both move buttons get their idle
            // images.
            if (prvPos == curPos)
            {
                btnMoveN.BackgroundImage = QualeRio.Properties.Resources.Con_MoveN;
                btnMoveP.BackgroundImage = QualeRio.Properties.Resources.Con_MoveP;
            }
            else
            {
                if (curPos > prvPos)
                {
                    // A rise picks btnMoveP and a fall picks btnMoveN, but a change of 100000000
                    // or more swaps the choice. For example, going from 0 to 500 picks btnMoveP,
                    // while going from 0 to 200000000 picks btnMoveN.
                    button = (Math.Abs(prvPos - curPos) < 100000000) ? btnMoveP : btnMoveN;
                }
                else
                {
                    button = (Math.Abs(prvPos - curPos) < 100000000) ? btnMoveN : btnMoveP;
                }

                button.BackColor = System.Drawing.Color.LightGray;
                button.ForeColor = System.Drawing.Color.White;
                // The running image comes from dir, the last pressed direction, not from which
                // button was chosen above.
                button.BackgroundImage = (dir == 0) ? QualeRio.Properties.Resources.Con_MoveN_U : QualeRio.Properties.Resources.Con_MoveP_U;

                isAxisRun = true;
                // The pool thread keeps the chosen button highlighted until the motor reports
                // stopped.
                ThreadPool.QueueUserWorkItem(new WaitCallback(CheckMotorState), button);
            }
        }
        public void CheckMotorState(object sender)
        {
            MyButton button = (MyButton)sender;
            Thread.Sleep(10);
            // Polls every 10 ms until Axes.Axis.motorState[0] reads 0 or another UpdateForm clears
            // isAxisRun.
            while (isAxisRun)
            {
                if (Axes.Axis.motorState[0] == 0) isAxisRun = false;
                else Thread.Sleep(10);
            }

            // The look is restored on the button's own thread, as btnStop's is (drawing from this pool thread corrupted
            // the graphics library's memory under Mono); a button closed meanwhile is left as it is.
            if (button.IsDisposed || !button.IsHandleCreated) return;
            button.BeginInvoke(new Action(() =>
            {
                button.BackColor = System.Drawing.Color.Transparent;
                button.ForeColor = System.Drawing.Color.LightSteelBlue;
                // The button's name decides the idle image: only a name containing MoveN gets
                // Con_MoveN.
                button.BackgroundImage = button.Name.Contains("MoveN")?QualeRio.Properties.Resources.Con_MoveN : QualeRio.Properties.Resources.Con_MoveP;
            }));
        }

        private void btnStop_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            isEventNull = false;
            // The emergency button shares these handlers, and comparing names tells the two apart.
            isEmg = ((Button)sender).Name.Equals(btnStopEmg.Name);

            Thread threadLongMouseDown = new Thread(new ThreadStart(() =>
            {
                // Long-press test: isMouseDown is checked before each of eleven 100 ms sleeps, so
                // the stop runs only if the button is still held at about 1.0 s; releasing earlier
                // ends the thread.
                for (int i = 0; i < 11; i++)
                {
                     if (!isMouseDown) return;
                     Thread.Sleep(100);
                }
                // Set before the stop so that the MouseUp which follows skips btnStop_MouseUp.
                isEventNull = true;
                // This call runs on the background thread, not the UI thread, so overrides must
                // marshal any control access themselves.
                btnStop_MouseDown(isEmg);

                // Flashes btnStop for 200 ms as feedback, even when the held button was
                // btnStopEmg; BeginInvoke moves the colour change onto the UI thread.
                btnStop.BeginInvoke(new Action(() => btnStop.BackColor = System.Drawing.Color.SteelBlue));
                Thread.Sleep(200);
                btnStop.BeginInvoke(new Action(() => btnStop.BackColor = System.Drawing.Color.Transparent));
            })
                );
            threadLongMouseDown.Start();
        }
        private void btnStop_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
            // After a long press the stop has already run, so the short-press action is skipped.
            // In this class btnStop_MouseUp(bool) is empty, so only a long press stops the axes
            // unless a subclass overrides it.
            if (isEventNull) return;

            btnStop_MouseUp(isEmg);
        }

        public void tbxPos0_TextChanged(object sender, EventArgs e)
        {
            // Emptying the box writes "0", which raises this handler again with that text before
            // the rest of this call runs.
            if (tbxPos0.Text.Length == 0) tbxPos0.Text = "0";

            double value = 0;

            // Values are stored only in RELATIVE or ABSOLUTE; in other modes the text is not
            // parsed.
            switch (MoveMode)
            {
                case MoveMode.RELATIVE:
                    // On failure TryParse leaves value at 0, so bad text such as "12a" resets the
                    // box to "0" and stores 0. The text "12.5" in ABSOLUTE stores Position0 as
                    // 12.5, parsed with the current culture.
                    if (!double.TryParse(tbxPos0.Text, out value))
                        tbxPos0.Text = "0";
                    Axes.Axis.Distance0 = value;

                    break;
                case MoveMode.ABSOLUTE:
                    if (!double.TryParse(tbxPos0.Text, out value))
                        tbxPos0.Text = "0";
                    Axes.Axis.Position0 = value;

                    break;
            }
        }
        /// <summary>
        /// Follows the same rules as tbxPos0_TextChanged but feeds Distance1 or Position1.
        /// </summary>
        public void tbxPos1_TextChanged(object sender, EventArgs e)
        {
            if (tbxPos1.Text.Length == 0) tbxPos1.Text = "0";          

            double value = 0;

            switch (MoveMode)
            {
                case MoveMode.RELATIVE:
                    if (!double.TryParse(tbxPos1.Text, out value))
                        tbxPos1.Text = "0";
                    Axes.Axis.Distance1 = value;

                    break;
                case MoveMode.ABSOLUTE:
                    if (!double.TryParse(tbxPos1.Text, out value))
                        tbxPos1.Text = "0";
                    Axes.Axis.Position1 = value;

                    break;
            }
        }
        private void tbxInterval_TextChanged(object sender, EventArgs e)
        {
            if (tbxRepeat.Text.Length == 0) tbxRepeat.Text = "0";

            // Parses straight into repeatInterval. Any text that is not a whole number, such as
            // "abc" or "1.5", falls back to 100, and an emptied box becomes 0.
            if (!int.TryParse(tbxRepeat.Text, out Axes.Axis.repeatInterval))
            {
                Axes.Axis.repeatInterval = 100;
                tbxRepeat.Text = "100";
            }
        }
        protected void Tbx_Click(object sender, EventArgs e)
        {
            // A click on any of the three text boxes opens KeyPad for that box.
            KeyPad.Show(sender, null);
        }
        public void formBase_Basic_Resize(object sender, EventArgs e)
        {
            if (AppState.IsLoading) return;

            // The labels switch between full, short and single-letter text only when the width
            // crosses 340 or 220.
            width = this.Size.Width;
            if (width < prvWidth)
            {
                // The farther threshold is tested first so that a jump across both lands on the
                // right text; for example, shrinking from 400 to 200 gives "P" or "D", not "Pos".
                if (width < 220 && prvWidth >= 220)
                {
                    // Position labels change only in ABSOLUTE and RELATIVE, while lblRepeat
                    // changes in every mode.
                    if (MoveMode == MoveMode.ABSOLUTE) lblPos0.Text = lblPos1.Text = "P";
                    else if (MoveMode == MoveMode.RELATIVE) lblPos0.Text = lblPos1.Text = "D";

                    lblRepeat.Text = "R.";
                }
                else if (width < 340 && prvWidth >= 340)
                {
                    if (MoveMode == MoveMode.ABSOLUTE) lblPos0.Text = lblPos1.Text = "Pos";
                    else if (MoveMode == MoveMode.RELATIVE) lblPos0.Text = lblPos1.Text = "Dist";

                    lblRepeat.Text = "Rpt.";
                }
            }
            else
            {
                // Growing from 200 to 400 meets the 340 test first and goes straight to the full
                // names.
                if (width > 340 && prvWidth <= 340)
                {
                    if (MoveMode == MoveMode.ABSOLUTE) lblPos0.Text = lblPos1.Text = "Position";
                    else if (MoveMode == MoveMode.RELATIVE) lblPos0.Text = lblPos1.Text = "Distance";

                    lblRepeat.Text = "Rpt.Interval";
                }
                else if (width > 220 && prvWidth <= 220)
                {
                    if (MoveMode == MoveMode.ABSOLUTE) lblPos0.Text = lblPos1.Text = "Pos";
                    else if (MoveMode == MoveMode.RELATIVE) lblPos0.Text = lblPos1.Text = "Dist";

                    lblRepeat.Text = "Rpt.";
                }
            }

            prvWidth = width;
        }

        protected virtual void chkRepeat_CheckedChanged(object sender, EventArgs e)
        {
            // Resets to the unchecked layout first, so both outcomes below start from the same
            // state.
            lblRepeat.Enabled = false;
            tbxRepeat.Enabled = false;
            pnlRepeatCount.Visible = false;

            if (chkRepeat.Checked)
            {
                if (MoveMode == MoveMode.JOG)
                {
                    Log.Add(new LogInfo(this.Text, "chkRepeat_CheckedChanged", "Jog Mode is not support the Repeat Function"));
                    // Unchecking raises this handler again, which runs the else branch and
                    // restores the idle colours.
                    chkRepeat.Checked = false;
                    return;
                }
                else if (MoveMode == MoveMode.VELOCITY)
                {
                    Log.Add(new LogInfo(this.Text, "chkRepeat_CheckedChanged", "Velocity Mode is not support the Repeat Function"));
                    chkRepeat.Checked = false;
                    return;
                }

                lblRepeat.Enabled = true;
                tbxRepeat.Enabled = true;

                pnlRepeatCount.Visible = true;
                lblRepeatCount_Title.Enabled = true;

                chkRepeat.BackColor = System.Drawing.Color.LightGray;
                chkRepeat.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                chkRepeat.BackColor = System.Drawing.Color.White;
                chkRepeat.ForeColor = System.Drawing.Color.LightSteelBlue;
            }
        }
        private void oneWayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Outside RELATIVE, one-way repeat is refused and only logged.
            if (MoveMode != MoveMode.RELATIVE)
            {
                Log.Add(new LogInfo("SingleAxis", "OneWayToolStripMenuItem_Click", "The 1-way repeat is support to the relative-move-mode"));
                return;
            }
            repeatDirection = 0;
        }
        private void twoWayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chkRepeat.BackgroundImage = QualeRio.Properties.Resources.Con_Repeat;
            repeatDirection = 1;
        }
        private void chkRepeat_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The direction menu opens only in RELATIVE.
                if (MoveMode == MoveMode.RELATIVE)
                    cmsRepeatDirection.Show(MousePosition.X, MousePosition.Y);
            }
        }

        private void btnRel_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            isEventNull = false;
            // A long press (still held at about 1.0 s) copies the current axis's Distance0,
            // Distance1 and repeatInterval to every axis in WelredexSys.Motion.axisList, then
            // flashes btnRel.
            Thread threadLongMouseDown = new Thread(new ThreadStart(() =>
            {
                for (int i = 0; i < 11; i++)
                {
                    if (!isMouseDown) return;
                    Thread.Sleep(100);
                }
                // Makes btnMode_MouseUp skip its mode change after the copy.
                isEventNull = true;

                foreach (Info_Axis axis in WelredexSys.Motion.axisList)
                {
                    axis.Distance0 = Axes.Axis.Distance0;
                    axis.Distance1 = Axes.Axis.Distance1;
                    axis.repeatInterval = Axes.Axis.repeatInterval;
                }
                btnRel.BeginInvoke(new Action(() => btnRel.BackColor = System.Drawing.Color.SteelBlue));
                Thread.Sleep(200);
                btnRel.BeginInvoke(new Action(() => btnRel.BackColor = System.Drawing.Color.Transparent));
            })
                );
            threadLongMouseDown.Start();
        }
        private void btnMode_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
            if (!isEventNull)
            {
                // A short press switches mode like ModeButton_Click; the setter returns early when
                // both handlers set the same mode.
                MoveMode = (MoveMode)((WelredexControl.MyButton)sender).TabIndex;
            }
        }

        private void btnAbs_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            // Does the same long-press copy as btnRel_MouseDown, but for Position0, Position1 and
            // repeatInterval.
            Thread threadLongMouseDown = new Thread(new ThreadStart(() =>
            {
                for (int i = 0; i < 11; i++)
                {
                    if (!isMouseDown) return;
                    Thread.Sleep(100);
                }
                foreach (Info_Axis axis in WelredexSys.Motion.axisList)
                {
                    axis.Position0 = Axes.Axis.Position0;
                    axis.Position1 = Axes.Axis.Position1;
                    axis.repeatInterval = Axes.Axis.repeatInterval;
                }
                btnAbs.BeginInvoke(new Action(() => btnAbs.BackColor = System.Drawing.Color.SteelBlue));
                Thread.Sleep(200);
                btnAbs.BeginInvoke(new Action(() => btnAbs.BackColor = System.Drawing.Color.Transparent));
            })
                );
            threadLongMouseDown.Start();
        }

        protected virtual void form_Closing(object sender, FormClosingEventArgs e)
        {
            // Removes the handlers added in the constructor and in Load, so the shared events stop
            // calling the closed form.
            ElvaVia.WelredexSys.deviceNumberChangeEvent -= new EventHandler(DeviceTypeChangeEvent);
            ElvaVia.Axes.axisIndexChangeEvent -= UpdateForm;
            this.Resize -= new EventHandler(formBase_Basic_Resize);
        }
        private void form_MouseEnter(object sender, EventArgs e)
        {
            EventManager.T.CurrentFormType = formType;
        }
        protected virtual void btnMove_MouseDown(object sender, MouseEventArgs e)
        {
            // Does nothing without a motion device or axes; otherwise it records dir as 1 for
            // btnMoveP and 0 for btnMoveN, and subclasses add the move itself.
            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion || WelredexSys.Motion.AxisCount == 0) return;

            dir = Convert.ToInt32(((System.Windows.Forms.Button)sender).Name.Equals("btnMoveP"));
        }
        protected virtual void btnMove_MouseUp(object sender, MouseEventArgs e)
        {
            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion || WelredexSys.Motion.AxisCount == 0) return;
        }

        protected virtual void InitForm()
        {
            
        }

        protected virtual void btnStop_MouseDown(bool isEmg)
        { 
            // Clears the isJsModeRun and isContinueVelModeRun bits of v.isRun, then turns off
            // repeat and stops each axis, using SxStopEmg for the emergency button and SxStop(0)
            // otherwise.
            v.isRun &= (~d.RunningState.isJsModeRun); 
            v.isRun &= (~d.RunningState.isContinueVelModeRun); 
            
            for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
            {
                WelredexSys.Motion[i].isRepeat = false;
                if(isEmg) WelredexSys.Motion[i].SxStopEmg();
                else WelredexSys.Motion[i].SxStop(0);
            }
        }
        protected virtual void btnStop_MouseUp(bool isEmg)
        {
            
        }

        protected virtual void form_Activated(object sender, EventArgs e)
        {
            // In Beginner style, activating the form also marks it as current, not only mouse
            // entry.
            if (AppSetup.t.style.StyleMode == d.StyleMode.Beginner) EventManager.T.CurrentFormType = formType;
        }
    }
}
