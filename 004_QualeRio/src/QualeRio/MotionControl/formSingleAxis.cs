using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WelredexControl;
using ElvaVia;
using static ElvaVia.Item;
using QualeRio.d;

namespace QualeRio.MotionControl
{
    /// <summary>
    /// Single axis control (missing from the tree; the other version holds its twin): moves the current axis of the axis list
    /// as the mode buttons say: Jog while a move button is held, Relative by Distance 0 / 1, Absolute to Position 0 / 1,
    /// Velocity until Stop. Repeat runs a Relative or Absolute move to and fro (one way: Relative by the pressed side's
    /// distance) until Stop.
    /// </summary>
    [ComVisible(false)]
    public class formSingleAxis : formBase_Basic
    {
        public formSingleAxis()
            : base()
        {
            InitializeComponent();
            formType = formType.Single;
            EventManager.T.CurrentFormType = formType;
        }

        protected override void InitForm()
        {
            MoveMode = MoveMode.Init;
        }

        protected override void btnMove_MouseDown(object sender, MouseEventArgs e)
        {
            base.btnMove_MouseDown(sender, e);
            Info_Axis axis = Axes.Axis;
            if (axis == null) return;

            // Unless the speed changes apply on their own, the speeds last entered are sent before every move.
            if (!AppSetup.t.motion.ApplySpeedChangeBy)
            {
                axis.axisSpeedMode = axis.appSpeedMode;
                for (int i = 0; i < axis.axisSpeed.Length; i++) axis.axisSpeed[i] = axis.appSpeed[i];
                if (axis.isTimeMode) axis.SetSpeedPattern_T();
                else axis.SetSpeedPattern();
            }

            if (MoveMode == MoveMode.JOG && axis.SxVMoveStart(dir)) Highlight((MyButton)sender);
        }

        protected override void btnMove_MouseUp(object sender, MouseEventArgs e)
        {
            base.btnMove_MouseUp(sender, e);
            Info_Axis axis = Axes.Axis;
            if (axis == null) return;

            if (!chkRepeat.Checked)
            {
                bool started = false;
                switch (MoveMode)
                {
                    case MoveMode.JOG:
                        if (axis.SxStop(0))
                        {
                            ((MyButton)sender).BackColor = Color.Transparent;
                            ((MyButton)sender).ForeColor = Color.LightSteelBlue;
                            ((MyButton)sender).BackgroundImage = dir == 0 ? Properties.Resources.Con_MoveN : Properties.Resources.Con_MoveP;
                        }
                        return;
                    case MoveMode.RELATIVE: started = axis.SxMoveStart(dir == 0 ? axis.Distance0 : axis.Distance1); break;
                    case MoveMode.ABSOLUTE: started = axis.SxMoveToStart(dir == 0 ? axis.Position0 : axis.Position1); break;
                    case MoveMode.VELOCITY: started = axis.SxVMoveStart(dir); break;
                }
                if (!started) return;
                Highlight((MyButton)sender);
                isAxisRun = true;
                ThreadPool.QueueUserWorkItem(CheckMotorState, sender);
            }
            else if (MoveMode == MoveMode.RELATIVE || MoveMode == MoveMode.ABSOLUTE)
            {
                bool isRel = MoveMode == MoveMode.RELATIVE;
                // The pressed side's target first, then the other's; one-way repeat moves by the pressed side's distance again.
                double[] legs = isRel ? new[] { axis.Distance1, axis.Distance0 } : new[] { axis.Position1, axis.Position0 };
                if (dir == 0) Array.Reverse(legs);
                if (isRel && repeatDirection == 0) legs[1] = legs[0];

                axis.isRepeat = true;
                axis.repeatCount = 0;
                lblRepeatCount.Text = "0";
                ThreadPool.QueueUserWorkItem(o =>
                {
                    v.runningState |= RunningState.SX;
                    for (int step = 0; axis.isRepeat; step++)
                    {
                        if (!(isRel ? axis.SxMove(legs[step % 2], 1) : axis.SxMoveTo(legs[step % 2], 1))) break;
                        if (step % 2 == 1)
                        {
                            axis.repeatCount++;
                            lblRepeatCount.BeginInvoke(new Action(() => lblRepeatCount.Text = axis.repeatCount.ToString()));
                        }
                        Thread.Sleep(axis.repeatInterval);
                    }
                    axis.isRepeat = false;
                    v.runningState &= ~RunningState.SX;
                });
            }
        }

        protected override void btnStop_MouseUp(bool isEmg)
        {
            Info_Axis axis = Axes.Axis;
            if (axis == null) return;
            axis.isRepeat = false;
            if (isEmg) axis.SxStopEmg();
            else axis.SxStop(0);
        }

        void Highlight(MyButton btn)
        {
            btn.BackColor = Color.SlateGray;
            btn.ForeColor = Color.White;
            btn.BackgroundImage = dir == 0 ? Properties.Resources.Con_MoveN_U : Properties.Resources.Con_MoveP_U;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(545, 404);
            this.Name = "formSingleAxis";
            this.Text = " Single Axis";
            this.ResumeLayout(false);
        }
    }
}
