/*
 * Runs a coordinated multi-axis move on the selected axes from a form. Pressing the move button
 * collects the selected axis IDs with a shared direction, distances and positions into parallel
 * lists and may apply application speed settings; in JOG mode the press also starts a velocity
 * move and restyles the button. Releasing stops the jog or issues one relative, absolute or
 * velocity move for those lists, or, with repeat checked, queues a nested worker that alternates
 * two legs until the MX run flag is cleared. The stop handler clears that flag and stops the axes
 * taken at the latest press.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WelredexControl;
using ElvaVia;
using static ElvaVia.Item;
using static ElvaVia.Axes;
using QualeRio.d;

namespace QualeRio.MotionControl
{
    // Multi Axis Motion Form - declares class with inheritance
    [ComVisible(false)]
    public class formMultiAxis : formBase_Basic {
        // Field declarations with initializers
        private List<int> axesList = new List<int>();
        /// <summary>
        /// Every entry is the same dir value, one per selected axis.
        /// </summary>
        private List<int> dirList = new List<int>();
        private List<double> distanceList = new List<double>();
        private List<double> positionList = new List<double>();

        // Constructor - declares with inheritance
        public formMultiAxis()
            : base() {
            InitializeComponent();

            // Set properties
            formType = formType.Multi;
            EventManager.T.CurrentFormType = formType;
        }

        private System.ComponentModel.IContainer components = null;

        // Override method declaration
        protected override void InitForm() {
            // Early return pattern
            if (!WelredexSys.Device.HasMotion || WelredexSys.Motion == null)
                return;

            // Property assignment
            MoveMode = MoveMode.Init;
        }

        // Override method with multiple parameters
        protected override void btnMove_MouseDown(object sender, MouseEventArgs e)
        {
            base.btnMove_MouseDown(sender, e);
            // The sender is cast to MyButton; its colours and image show the jog state.
            var btn = (MyButton)sender;

            axesList.Clear();
            dirList.Clear();
            distanceList.Clear();
            positionList.Clear();

            foreach (var info in WelredexSys.Motion.axisList)
            {
                if (!info.isSelected) continue;

                axesList.Add(info.ID);
                dirList.Add(dir);
                // dir 0 takes the Distance0/Position0 pair, any other value the
                // Distance1/Position1 pair.
                distanceList.Add(dir == 0 ? info.Distance0 : info.Distance1);
                positionList.Add(dir == 0 ? info.Position0 : info.Position1);

                // Nested if
                if (!AppSetup.t.motion.ApplySpeedChangeBy)
                {
                    info.axisSpeedMode = info.appSpeedMode;

                    // Nested for loop
                    for (int i = 0; i < Axis.axisSpeed.Length; i++)
                    {
                        info.axisSpeed[i] = info.appSpeed[i];
                    }

                    if (info.isTimeMode) info.SetSpeedPattern_T();
                    else info.SetSpeedPattern();
                }
            }

            // If-else with method calls
            if (axesList.Count > 0)
            {
                // Switch statement
                switch (MoveMode)
                {
                    // Only JOG starts motion on press; the button turns slate grey with the
                    // pressed image only when the start call returns true. Other modes wait for
                    // release.
                    case MoveMode.JOG:
                        // If with method call
                        if (WelredexSys.Motion.MxVMoveStart(axesList.Count, axesList.ToArray(), dirList.ToArray()))
                        {
                            btn.BackColor = Color.SlateGray;
                            btn.ForeColor = Color.White;
                            btn.BackgroundImage = dir == 0 ? Properties.Resources.Con_MoveN_U : Properties.Resources.Con_MoveP_U;
                        }
                        break;
                }
            }
            else
            {
                // With nothing selected the press only logs.
                Log.Add(new LogInfo(this.Text, "MxMove", "Axis is not selected"));
            }
        }

        // Override method
        protected override void btnMove_MouseUp(object sender, MouseEventArgs e)
        {
            base.btnMove_MouseUp(sender, e);
            var btn = (MyButton)sender;

            // If-else
            if (!chkRepeat.Checked)
            {
                // If early return
                if (axesList.Count <= 0) return;

                // Switch statement
                switch (MoveMode)
                {
                    // Releasing a jog stops the same axes; the button styling is restored only
                    // when MxStop returns true.
                    case MoveMode.JOG:
                        if (WelredexSys.Motion.MxStop(axesList.Count, axesList.ToArray()))
                        {
                            btn.BackColor = Color.Transparent;
                            btn.ForeColor = Color.LightSteelBlue;
                            btn.BackgroundImage = dir == 0 ? Properties.Resources.Con_MoveN : Properties.Resources.Con_MoveP;
                        }
                        break;

                    case MoveMode.RELATIVE:
                        WelredexSys.Motion.MxMoveStart(axesList.Count, axesList.ToArray(), distanceList.ToArray());
                        break;

                    case MoveMode.ABSOLUTE:
                        WelredexSys.Motion.MxMoveToStart(axesList.Count, axesList.ToArray(), positionList.ToArray());
                        break;

                    // VELOCITY starts on release rather than on press; no handler in this form
                    // stops it except btnStop_MouseUp.
                    case MoveMode.VELOCITY:
                        WelredexSys.Motion.MxVMoveStart(axesList.Count, axesList.ToArray(), dirList.ToArray());
                        break;
                }
            }
            else // Repeat mode
            {
                // Early return
                if (axesList.Count <= 0) return;

                // Switch with nested ifs
                switch (MoveMode)
                {
                    case MoveMode.RELATIVE:
                    case MoveMode.ABSOLUTE:
                        // For loops with conditions
                        for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
                        {
                            if (WelredexSys.Motion[i].isRepeat)
                            {
                                Log.Add(new LogInfo(this.Text, "MxMove",
                                    $"Axis is running : {WelredexSys.Motion[i].AxisName}"));
                                return;
                            }
                        }

                        // Create repeat motion object
                        int repeatInterval;
                        if (!int.TryParse(tbxRepeat.Text, out repeatInterval))
                        {
                            Log.Add(new LogInfo(this.Text, "MxMove", "Invalid repeat interval"));
                            return;
                        }
                        // Non-numeric text and values too large are rejected above, before the
                        // MX flag is set.

                        // Set flags
                        v.isRun |= RunningState.MX;
                        // The MX flag is set just above, before queuing, because RepeatMx loops
                        // only while isRun carries MX. The constructor runs here on the UI thread
                        // and reads the axis selection again.
                        var mxRepeat = new MxRepeatMove(MoveMode, dir, repeatInterval, repeatDirection, lblRepeatCount);
                        ThreadPool.QueueUserWorkItem(mxRepeat.RepeatMx);
                        break;
                }
            }
        }

        // Override method
        protected override void btnStop_MouseUp(bool isEmg)
        {
            // Unset flag using bitwise operation
            v.isRun &= ~RunningState.MX;

            // If-else with method calls
            if (isEmg) WelredexSys.Motion.MxStopEmg(axesList.Count, axesList.ToArray());
            else WelredexSys.Motion.MxStop(axesList.Count, axesList.ToArray());
        }

        // Override method
        protected override void form_Closing(object sender, FormClosingEventArgs e)
        {
            base.form_Closing(sender, e);

            // Releases the four lists once the base closing handler has run.
            if (axesList != null) axesList = null;
            if (dirList != null) dirList = null;
            if (distanceList != null) distanceList = null;
            if (positionList != null) positionList = null;
        }

        // Override method
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(545, 404);
            this.Name = "formMultiAxis";
            this.Text = " Multi Axis";
            this.ResumeLayout(false);
        }

        // Nested class
        internal class MxRepeatMove {
            // Field declarations
            private int step;
            private Label lblCount;
            /// <summary>
            /// WelredexSys.Motion captured at construction; the worker issues all its moves and
            /// busy checks through it.
            /// </summary>
            private Info_Mot dev;
            private MoveMode moveMode = MoveMode.JOG;
            private int repeatInterval = 0;
            private int direction = 0;
            private int repeatDirection = 0;
            private int axesCount = 0;
            /// <summary>
            /// Sized for every axis, filled with the IDs of selected axes in index order, then
            /// shrunk to the selected count by Array.Resize; e.g. AxisCount 4 with indexes 1 and 3
            /// selected leaves two IDs in slots 0 and 1.
            /// </summary>
            private int[] mxAxes = new int[WelredexSys.Motion.AxisCount];
            /// <summary>
            /// Holds axis indexes, not IDs, used for repeat counts and for matching the label's
            /// axis.
            /// </summary>
            private List<int> mxAxesList = new List<int>();
            private List<double> distanceList0 = new List<double>();
            private List<double> distanceList1 = new List<double>();
            private List<double> positionList0 = new List<double>();
            private List<double> positionList1 = new List<double>();

            // Constructor with multiple parameters
            public MxRepeatMove(MoveMode moveMode, int direction, int repeatInterval, int repeatDirection, Label lblCount) {
                // Assignments
                this.moveMode = moveMode;
                this.repeatInterval = repeatInterval;

                // Ternary
                step = direction == 1 ? 0 : 2;
                this.direction = direction;
                this.repeatDirection = repeatDirection;
                this.lblCount = lblCount;

                // BeginInvoke with anonymous delegate
                lblCount.BeginInvoke(new Action(() => lblCount.Text = "0"));

                dev = WelredexSys.Motion;

                // For loop
                for (int i = 0; i < WelredexSys.Motion.AxisCount; i++) {
                    if (WelredexSys.Motion[i].isSelected) {
                        // Only selected axes have their repeat count reset here.
                        WelredexSys.Motion[i].repeatCount = 0;
                        mxAxes[mxAxesList.Count] = WelredexSys.Motion[i].ID;
                        mxAxesList.Add(i);
                        positionList0.Add(dev[i].Position0);
                        positionList1.Add(dev[i].Position1);

                        // If-else
                        if (repeatDirection == 1) {
                            distanceList0.Add(dev[i].Distance0);
                            distanceList1.Add(dev[i].Distance1);
                        } else {
                            distanceList0.Add(direction == 0 ? dev[i].Distance0 : dev[i].Distance1);
                            distanceList1.Add(direction == 0 ? dev[i].Distance0 : dev[i].Distance1);
                        }

                        // axesCount ends equal to mxAxesList.Count and the resized mxAxes.Length,
                        // and is the count passed with mxAxes to every Mx call.
                        axesCount++;
                    }
                }

                // Method calls
                Array.Resize(ref mxAxes, mxAxesList.Count);
            }

            // Method used as thread callback
            internal void RepeatMx(object obj) {
                // Marks the worker alive; finally clears it and isRun on every exit, including the
                // early returns and any exception.
                v.runningState |= RunningState.MX;
                bool busy = false;

                // The loop checks MX only between steps, so after a stop it may still finish a
                // pending sleep before exiting.
                try {
                    // While loop
                    while (v.isRun.HasFlag(RunningState.MX)) {
                        // Switch
                        switch (moveMode) {
                            case MoveMode.RELATIVE:
                                // Nested switch with motion calls
                                switch (step) {
                                    case 0:
                                        // Each start builds a fresh array from the list; a false
                                        // return logs dev.errorCode and ends the worker.
                                        if (dev.MxMoveStart(axesCount, mxAxes, distanceList1.ToArray())) {
                                            Thread.Sleep(50);
                                            step++;
                                        } else {
                                            Log.Add(new LogInfo("MxMoveStart", "Abnormal Stop", dev.errorCode, LogLevel.ERROR));
                                            return;
                                        }
                                        break;

                                    case 1:
                                        // MxIsBusy gives only a flag here; while busy the step
                                        // repeats every 50 ms, and once idle the worker advances
                                        // and dwells repeatInterval ms.
                                        busy = dev.MxIsBusy(axesCount, mxAxes);
                                        if (!busy) {
                                            step++;
                                            Thread.Sleep(repeatInterval);
                                        } else {
                                            Thread.Sleep(50);
                                        }
                                        break;

                                    case 2:
                                        if (dev.MxMoveStart(axesCount, mxAxes, distanceList0.ToArray())) {
                                            Thread.Sleep(50);
                                            step++;
                                        } else {
                                            Log.Add(new LogInfo("MxMoveStart", "Abnormal Stop", dev.errorCode, LogLevel.ERROR));
                                            return;
                                        }
                                        break;

                                    case 3:
                                        busy = dev.MxIsBusy(axesCount, mxAxes);
                                        if (!busy) {
                                            // The end of the second leg closes one cycle: step
                                            // returns to 0 and every axis in the group gains one
                                            // repeat. The label follows only the axis matching
                                            // Axis.info.axisIndex and reads Axis.repeatCount when
                                            // the queued lambda runs.
                                            step = 0;

                                            // For loop with lambda capturing variable
                                            for (int i = 0; i < mxAxesList.Count; i++) {
                                                WelredexSys.Motion[mxAxesList[i]].repeatCount++;

                                                // If with lambda in BeginInvoke
                                                if (Axis.info.axisIndex == mxAxesList[i])
                                                    lblCount.BeginInvoke(new Action(() =>
                                                        lblCount.Text = Axis.repeatCount.ToString()));
                                            }

                                            Thread.Sleep(repeatInterval);
                                        } else {
                                            Thread.Sleep(50);
                                        }
                                        break;
                                }
                                break;

                            case MoveMode.ABSOLUTE:
                                // Similar nested switch for ABSOLUTE mode
                                switch (step) {
                                    case 0:
                                        if (dev.MxMoveToStart(axesCount, mxAxes, positionList1.ToArray())) {
                                            Thread.Sleep(50);
                                            step++;
                                        } else {
                                            Log.Add(new LogInfo("MxMoveToStart", "Abnormal Stop", dev.errorCode, LogLevel.ERROR));
                                            return;
                                        }
                                        break;

                                    case 1:
                                        busy = dev.MxIsBusy(axesCount, mxAxes);
                                        // In ABSOLUTE the 10 ms sleep follows every poll, so an
                                        // idle result still waits 10 ms before the repeatInterval
                                        // dwell.
                                        Thread.Sleep(10);
                                        if (!busy) {
                                            step++;
                                            Thread.Sleep(repeatInterval);
                                        }
                                        break;

                                    case 2:
                                        if (dev.MxMoveToStart(axesCount, mxAxes, positionList0.ToArray())) {
                                            Thread.Sleep(50);
                                            step++;
                                        } else {
                                            Log.Add(new LogInfo("MxMoveToStart", "Abnormal Stop", dev.errorCode, LogLevel.ERROR));
                                            return;
                                        }
                                        break;

                                    case 3:
                                        busy = dev.MxIsBusy(axesCount, mxAxes);
                                        Thread.Sleep(10);
                                        if (!busy) {
                                            step = 0;
                                            for (int i = 0; i < mxAxesList.Count; i++) {
                                                WelredexSys.Motion[mxAxesList[i]].repeatCount++;
                                                if (Axis.info.axisIndex == mxAxesList[i])
                                                    lblCount.BeginInvoke(new Action(() =>
                                                        lblCount.Text = Axis.repeatCount.ToString()));
                                            }
                                            Thread.Sleep(repeatInterval);
                                        }
                                        break;
                                }
                                break;
                        }
                    }
                } catch (Exception ex) {
                    // Exceptions are logged and not rethrown; finally still clears both flags.
                    Log.Add(new LogInfo("MultiAxes", "Repeat", ex));
                } finally {
                    // Unset flags using bitwise operations
                    v.runningState &= ~RunningState.MX;
                    v.isRun &= ~RunningState.MX;
                }
            }
        }
    }
}
