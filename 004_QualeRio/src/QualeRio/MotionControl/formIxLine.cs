/*
 * Drives an interpolated straight-line move across the selected axes from a form. Pressing the
 * move button builds a bit mask of the selected axes plus parallel distance and position lists,
 * and may copy application speed settings onto each axis. Releasing it maps those axes to an
 * interpolation index and starts one relative or absolute line move. With repeat checked, release
 * instead maps the axes to a second index and queues a nested worker on the thread pool, which
 * shuttles the group between two targets until the IXLINE run flag is cleared. The release only
 * reads the lists the latest press built, so a press must come first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ElvaVia;
using static ElvaVia.Item;
using static ElvaVia.Axes;
using QualeRio.d;

namespace QualeRio.MotionControl
{
    // Interpolated Line Motion Form - declares class with inheritance
    [ComVisible(false)]
    public class formIxLine : formBase_Basic
    {
        // Field declarations with initializers
        private int mapIndex = 0;
        /// <summary>
        /// Bit mask of the selected axis IDs, rebuilt on each press; bit n set means the axis with
        /// ID n takes part in the line move.
        /// </summary>
        private int ixLineMapMask = 0;
        /// <summary>
        /// Repeat moves map their axes under this index rather than mapIndex, and the stop handler
        /// picks between the two by the IXLINE run flag.
        /// </summary>
        private int repeatMapIndex = 10;
        /// <summary>
        /// Parallel to positionList and in axisList order; both are cleared and refilled on every
        /// press and read on release.
        /// </summary>
        private List<double> distanceList = new List<double>();
        private List<double> positionList = new List<double>();

        // Constructor
        public formIxLine()
            : base()
        {
            InitializeComponent();

            // Set properties
            formType = formType.IxLine;
            // The form type's integer value is the interpolation map index, as in formIxArc.
            mapIndex = (int)formType;
            EventManager.T.CurrentFormType = formType;
        }

        private System.ComponentModel.IContainer components = null;

        // Override method declaration
        protected override void InitForm()
        {
            // Early return pattern
            if (!WelredexSys.Device.HasMotion || WelredexSys.Motion == null)
                return;

            // Property assignment
            btnJog.Visible = false;
            // Jog and velocity buttons are hidden because the release handler only starts RELATIVE
            // and ABSOLUTE line moves.
            btnVel.Visible = false;
            MoveMode = MoveMode.Init;
        }

        // Override method
        protected override void btnMove_MouseDown(object sender, MouseEventArgs e)
        {
            base.btnMove_MouseDown(sender, e);

            // Reset values
            ixLineMapMask = 0;
            // Clearing here means a release only ever sees the axes selected at the most recent
            // press.
            distanceList.Clear();
            positionList.Clear();

            foreach (var info in WelredexSys.Motion.axisList)
            {
                if (!info.isSelected) continue;

                // Bitwise operation
                ixLineMapMask |= (1 << info.ID);
                distanceList.Add(dir == 0 ? info.Distance0 : info.Distance1);
                positionList.Add(dir == 0 ? info.Position0 : info.Position1);

                // With ApplySpeedChangeBy off, each selected axis takes its application speed mode
                // and speed values before moving, and its speed pattern is rebuilt so the new
                // values are used; time mode rebuilds with SetSpeedPattern_T, otherwise
                // SetSpeedPattern.
                if (!AppSetup.t.motion.ApplySpeedChangeBy)
                {
                    info.axisSpeedMode = info.appSpeedMode;

                    // The copy length comes from Axis.axisSpeed.Length, not from info.axisSpeed or
                    // info.appSpeed.
                    for (int i = 0; i < Axis.axisSpeed.Length; i++)
                    {
                        info.axisSpeed[i] = info.appSpeed[i];
                    }

                    if (info.isTimeMode) info.SetSpeedPattern_T();
                    else info.SetSpeedPattern();
                }
            }

            // If at end
            if (WelredexSys.Motion.MxAxesCount < 2)
            {
                Log.Add(new LogInfo(this.Text, "btnMove_Click", "Select more Axes"));
            }
        }

        // If-else with nested ifs
        protected override void btnMove_MouseUp(object sender, MouseEventArgs e)
        {
            base.btnMove_MouseUp(sender, e);

            // Single move: the selected axes are mapped to mapIndex with the mask, and a nonzero
            // errorCode from the mapping call ends the handler before any motion starts.
            if (!chkRepeat.Checked)
            {
                // Method call with return value check
                WelredexSys.Motion.IxMapAxes(mapIndex, ixLineMapMask, 0, ref errorCode);
                if (errorCode != 0) return;

                // Switch
                switch (MoveMode)
                {
                    case MoveMode.RELATIVE:
                        WelredexSys.Motion.IxLineStart(mapIndex, distanceList.ToArray(), ref errorCode);
                        break;

                    case MoveMode.ABSOLUTE:
                        WelredexSys.Motion.IxLineToStart(mapIndex, positionList.ToArray(), ref errorCode);
                        break;
                }
            }
            else // Repeat mode
            {
                // Method call with return value check
                WelredexSys.Motion.IxMapAxes(repeatMapIndex, ixLineMapMask, 0, ref errorCode);
                if (errorCode != 0) return;

                // Switch statement
                switch (MoveMode)
                {
                    case MoveMode.RELATIVE:
                    case MoveMode.ABSOLUTE:
                        // A new repeat is refused while an earlier repeat worker is still alive.
                        if (v.runningState.HasFlag(RunningState.IXLINE))
                        {
                            Log.Add(new LogInfo(this.Text, "btnMove_Click", "IxLine repeat is still running"));
                            return;
                        }

                        // For loop with condition check
                        for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
                        {
                            if (WelredexSys.Motion[i].isRepeat)
                            {
                                Log.Add(new LogInfo(this.Text, "btnMove_Click",
                                    $"Axis is already running. Axis : {Axis.AxisName}"));
                                return;
                            }
                        }

                        // Variable declarations
                        int repeatInterval;
                        // The interval is the millisecond pause the worker takes after each leg
                        // finishes; text that does not parse as an int aborts before any run flag
                        // is set.
                        if (!int.TryParse(tbxRepeat.Text, out repeatInterval))
                        {
                            Log.Add(new LogInfo(this.Text, "btnMove_Click", "Invalid repeat interval"));
                            return;
                        }

                        // Bitwise OR assignment
                        v.isRun |= RunningState.IXLINE;

                        // The run flag is set just above, before queuing, because the worker loops
                        // only while isRun carries IXLINE. This constructor runs on the UI thread,
                        // resets the repeat label and reads the current axis selection again
                        // instead of reusing this form's lists.
                        var ixlineRepeat = new IxLineRepeatMove(MoveMode, repeatMapIndex, ixLineMapMask, dir,
                            repeatInterval, repeatDirection, lblRepeatCount);

                        // ThreadPool call
                        ThreadPool.QueueUserWorkItem(ixlineRepeat.RepeatIxLine);
                        break;
                }
            }
        }

        // Override method
        protected override void btnStop_MouseUp(bool isEmg)
        {
            // While an IXLINE repeat is flagged the stop goes to repeatMapIndex, otherwise to the
            // single-move mapIndex; isEmg chooses IxStopEmg over IxStop. Clearing isRun afterward
            // ends the repeat worker's loop at its next check.
            if (isEmg) WelredexSys.Motion.IxStopEmg((v.isRun.HasFlag(RunningState.IXLINE) ? repeatMapIndex : mapIndex), ref errorCode);
            else WelredexSys.Motion.IxStop((v.isRun.HasFlag(RunningState.IXLINE) ? repeatMapIndex : mapIndex), 0, ref errorCode);

            // Unset flag using bitwise operation
            v.isRun &= ~RunningState.IXLINE;
        }

        // Event handler
        private void formIxLine_Deactivate(object sender, EventArgs e)
        {
            // Only mapIndex is unmapped when the form loses focus; repeatMapIndex stays mapped.
            WelredexSys.Motion.IxUnMapAxes(mapIndex, ref errorCode);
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(545, 404);
            this.Name = "formIxLine";
            this.Text = " Ix Line";
            this.Deactivate += new System.EventHandler(this.formIxLine_Deactivate);
            this.ResumeLayout(false);
        }

        // Nested class
        internal class IxLineRepeatMove
        {
            // Field declarations
            private int step;
            /// <summary>
            /// The label belongs to the UI thread, so every write to it from this worker goes
            /// through BeginInvoke.
            /// </summary>
            private Label lblCount;
            private MoveMode moveMode = MoveMode.JOG;
            private int repeatInterval = 0;
            private int mapIndex = 0;
            private int mapMask = 0;
            private int repeatDirection = 0;
            /// <summary>
            /// Axis indexes into WelredexSys.Motion, used to bump repeat counts; the four double
            /// lists are filled in the same order.
            /// </summary>
            private List<int> axesList = new List<int>();
            private List<double> distanceList0 = new List<double>();
            private List<double> distanceList1 = new List<double>();
            private List<double> positionList0 = new List<double>();
            private List<double> positionList1 = new List<double>();

            // Constructor
            public IxLineRepeatMove(MoveMode moveMode, int mapIndex, int mapMask, int direction, int repeatInterval,
                int repeatDirection, Label lblCount)
            {
                // Assignments
                this.moveMode = moveMode;
                this.repeatInterval = repeatInterval;
                this.mapIndex = mapIndex;
                this.mapMask = mapMask;
                // step picks the first leg: direction 1 starts at step 0 with the "1" targets, any
                // other value starts at step 2 with the "0" targets; the worker then cycles 0, 1,
                // 2, 3, 0.
                step = direction == 1 ? 0 : 2;
                this.repeatDirection = repeatDirection;

                this.lblCount = lblCount;
                // BeginInvoke posts the reset to the label's UI thread and returns without
                // waiting.
                lblCount.BeginInvoke(new Action(() => lblCount.Text = "0"));

                int count = 0;
                // Scans axes by index from 0 until MxAxesCount selected axes have been collected;
                // every scanned axis, selected or not, has its repeatCount reset to 0.
                while (distanceList1.Count < WelredexSys.Motion.MxAxesCount)
                {
                    WelredexSys.Motion[count].repeatCount = 0;

                    if (WelredexSys.Motion[count].isSelected)
                    {
                        axesList.Add(count);

                        // List operations
                        positionList1.Add(WelredexSys.Motion[count].Position1);
                        positionList0.Add(WelredexSys.Motion[count].Position0);

                        // With repeatDirection 1 the two legs use Distance1 then Distance0;
                        // otherwise both legs use the distance picked by direction, e.g. direction
                        // 0 puts Distance0 in both lists so each cycle makes the same relative
                        // move twice. The position lists always hold Position1 and Position0, so
                        // ABSOLUTE repeats shuttle between those two points.
                        if (repeatDirection == 1)
                        {
                            distanceList1.Add(WelredexSys.Motion[count].Distance1);
                            distanceList0.Add(WelredexSys.Motion[count].Distance0);
                        }
                        else
                        {
                            distanceList1.Add(direction == 0 ? WelredexSys.Motion[count].Distance0 : WelredexSys.Motion[count].Distance1);
                            distanceList0.Add(direction == 0 ? WelredexSys.Motion[count].Distance0 : WelredexSys.Motion[count].Distance1);
                        }
                    }
                    count++;
                }
            }

            // Method used as thread callback
            internal void RepeatIxLine(object obj)
            {
                // Marks the worker as alive; the finally block clears this and isRun on every
                // exit, including the early returns inside try and any exception.
                v.runningState |= RunningState.IXLINE;
                bool isBusy = false;
                int errorCode = 0;

                // Array operations
                double[] distances0 = distanceList0.ToArray();
                double[] distances1 = distanceList1.ToArray();
                double[] positions0 = positionList0.ToArray();
                double[] positions1 = positionList1.ToArray();

                // The loop checks the flag only between steps, so after a stop it may still finish
                // a pending repeatInterval sleep before exiting.
                try
                {
                    // While loop
                    while (v.isRun.HasFlag(RunningState.IXLINE))
                    {
                        // Switch
                        switch (moveMode)
                        {
                            case MoveMode.RELATIVE:
                                // Nested switch
                                switch (step)
                                {
                                    // Start step: a successful start waits 50 ms before moving on
                                    // to the busy poll; a failed start logs errorCode and ends the
                                    // worker.
                                    case 0:
                                        if (WelredexSys.Motion.IxLineStart(mapIndex, distances1, ref errorCode))
                                        {
                                            Thread.Sleep(50);
                                            step++;
                                        }
                                        else
                                        {
                                            Log.Add(new LogInfo("RepeatIxLine", "Abnormal Stop", errorCode, LogLevel.ERROR));
                                            return;
                                        }
                                        break;

                                    case 1:
                                        // Busy poll: while busy it sleeps 10 ms and repeats this
                                        // step; once idle with errorCode 0 it advances and dwells
                                        // repeatInterval ms; an error reported by the poll ends
                                        // the worker.
                                        isBusy = WelredexSys.Motion.IxIsBusy(mapIndex, ref errorCode);
                                        if (!isBusy)
                                        {
                                            if (errorCode == 0)
                                            {
                                                step++;
                                                Thread.Sleep(repeatInterval);
                                            }
                                            else
                                            {
                                                Log.Add(new LogInfo("RepeatIxLine", "IxIsBusy", errorCode, LogLevel.ERROR));
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            Thread.Sleep(10);
                                        }
                                        break;

                                    case 2:
                                        if (WelredexSys.Motion.IxLineStart(mapIndex, distances0, ref errorCode))
                                        {
                                            Thread.Sleep(50);
                                            step++;
                                        }
                                        else
                                        {
                                            Log.Add(new LogInfo("RepeatIxLine", "Abnormal Stop", errorCode, LogLevel.ERROR));
                                            return;
                                        }
                                        break;

                                    case 3:
                                        isBusy = WelredexSys.Motion.IxIsBusy(mapIndex, ref errorCode);
                                        if (!isBusy)
                                        {
                                            if (errorCode == 0)
                                            {
                                                // Finishing the second leg completes one cycle: step
                                                // returns to 0 and every axis in the group gains one
                                                // repeat.
                                                step = 0;

                                                // For loop with lambda capturing variables
                                                for (int i = 0; i < axesList.Count; i++)
                                                {
                                                    WelredexSys.Motion[axesList[i]].repeatCount++;
                                                    // Only the axis matching Axis.info.axisIndex updates
                                                    // the label; the lambda reads Axis.repeatCount when
                                                    // it runs on the UI thread, not when it is queued.
                                                    if (Axis.info.axisIndex == axesList[i])
                                                        lblCount.BeginInvoke(new Action(() =>
                                                            lblCount.Text = Axis.repeatCount.ToString()));
                                                }

                                                Thread.Sleep(repeatInterval);
                                            }
                                            else
                                            {
                                                Log.Add(new LogInfo("RepeatIxLine", "IxIsBusy", errorCode, LogLevel.ERROR));
                                                return;
                                            }
                                        }
                                        else {
                                            Thread.Sleep(10);
                                        }
                                        break;
                                }
                                break;

                            case MoveMode.ABSOLUTE:
                                // Similar nested switch for ABSOLUTE mode
                                switch (step)
                                {
                                    case 0:
                                        if (WelredexSys.Motion.IxLineToStart(mapIndex, positions1, ref errorCode))
                                        {
                                            Thread.Sleep(50);
                                            step++;
                                        }
                                        else
                                        {
                                            Log.Add(new LogInfo("RepeatIxLine", "Abnormal Stop", errorCode, LogLevel.ERROR));
                                            return;
                                        }
                                        break;

                                    case 1:
                                        isBusy = WelredexSys.Motion.IxIsBusy(mapIndex, ref errorCode);
                                        if (!isBusy)
                                        {
                                            if (errorCode == 0)
                                            {
                                                step++;
                                                Thread.Sleep(repeatInterval);
                                            }
                                            else
                                            {
                                                Log.Add(new LogInfo("RepeatIxLine", "IxIsBusy", errorCode, LogLevel.ERROR));
                                                return;
                                            }
                                        }
                                        else {
                                            Thread.Sleep(50);
                                        }
                                        break;

                                    case 2:
                                        if (WelredexSys.Motion.IxLineToStart(mapIndex, positions0, ref errorCode))
                                        {
                                            Thread.Sleep(50);
                                            step++;
                                        }
                                        else
                                        {
                                            Log.Add(new LogInfo("RepeatIxLine", "Abnormal Stop", errorCode, LogLevel.ERROR));
                                            return;
                                        }
                                        break;

                                    case 3:
                                        isBusy = WelredexSys.Motion.IxIsBusy(mapIndex, ref errorCode);
                                        if (!isBusy)
                                        {
                                            if (errorCode == 0)
                                            {
                                                step = 0;
                                                for (int i = 0; i < axesList.Count; i++)
                                                {
                                                    WelredexSys.Motion[axesList[i]].repeatCount++;
                                                    if (Axis.info.axisIndex == axesList[i])
                                                        lblCount.BeginInvoke(new Action(() =>
                                                            lblCount.Text = Axis.repeatCount.ToString()));
                                                }
                                                Thread.Sleep(repeatInterval);
                                            }
                                            else
                                            {
                                                Log.Add(new LogInfo("RepeatIxLine", "IxIsBusy", errorCode, LogLevel.ERROR));
                                                return;
                                            }
                                        }
                                        else {
                                            Thread.Sleep(50);
                                        }
                                        break;
                                }
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and not rethrown; the run flags are still cleared in
                    // finally.
                    Log.Add(new LogInfo("IxLine", "Repeat", ex));
                }
                finally
                {
                    // Unset flags
                    v.runningState &= ~RunningState.IXLINE;
                    v.isRun &= ~RunningState.IXLINE;
                }
            }
        }
    }
}
