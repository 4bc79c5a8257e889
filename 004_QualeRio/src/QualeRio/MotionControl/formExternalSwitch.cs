/*
 * Two motion-control forms built on formBase_Basic, each working on the axis in Axes.Axis. The
 * external-switch form starts a velocity, relative or absolute move through native calls when the
 * move button is released, and logs each call with its error code. Its two toggle buttons write
 * the axis's DR_Logic and Filter_Enable flags, and UpdateForm reads them back. The torque form
 * turns the base mode buttons into Position, Velocity and Torque control selectors, writes torque
 * limits, target velocity or target torque on release, and keeps its mode in step with the axis's
 * Mode_Control. A timer, started by Mode_Jog and stopped by Mode_Rel and Mode_Abs, colours the Vel
 * Limit button.
 */
#region

using System;
using System.Windows.Forms;
using WelredexControl;
using ElvaVia;
using ElvaVia.CMM;
using static ElvaVia.Item;

#endregion

namespace QualeRio.MotionControl
{
    // External Switch
    [System.Runtime.InteropServices.ComVisible(false)]
    // ReSharper disable once InconsistentNaming
	public class formExternalSwitch : formBase_Basic
	{
        /// <summary>
        /// Button-style toggle for the axis's DR_Logic value, where checked is 1 and unchecked is
        /// 0.
        /// </summary>
        private MyCheckBox chkLogic;
        private MyCheckBox chkFilter;
        private System.ComponentModel.IContainer components = null;

		public formExternalSwitch()
		{
			InitializeComponent();

			// formType is set first so that EventManager records this form's type as the current
			// one.
			formType = d.formType.ExternalSwitch;
			EventManager.T.CurrentFormType = formType;
		}

        protected override void InitForm()
		{
			// Without a motion device or a Motion object, setup stops here: the click handler is
			// not attached and MoveMode is left unchanged.
			if (!WelredexSys.Device.HasMotion || WelredexSys.Motion == null) return;

            tbxPos0.Click += Tbx_Click;

            MoveMode = MoveMode.Init;
        }

        protected override void Mode_Init()
        {
            base.Mode_Init();
        }

        protected override void Mode_Rel()
		{
            lblPos0.Visible = true;
            tbxPos0.Visible = true;

            lblPos0.Text = "Distance";
            // The same Distance0 value is sent to cmmExMoveStart when the move button is released.
            tbxPos0.Text = Axes.Axis.Distance0.ToString();
		
            ttInfo.SetToolTip(btnMoveN, "Move :\r\nRun up to a target distance.");
		}
		protected override void Mode_Abs()
		{
            lblPos0.Visible = true;
            tbxPos0.Visible = true;

            lblPos0.Text = "Position";
            tbxPos0.Text = Axes.Axis.Position0.ToString();

            ttInfo.SetToolTip(btnMoveP, "Move to 'Position'");
        }
        protected override void Mode_Vel()
        {
            // Velocity mode needs no target value, so the field and its label are hidden.
            lblPos0.Visible = false;
            tbxPos0.Visible = false;
        }

        protected override void btnMove_MouseDown(object sender, MouseEventArgs e)
        {
            base.btnMove_MouseDown(sender, e);
        }
        protected override void btnMove_MouseUp(object sender, MouseEventArgs e)
        {
            // The base handler runs first, then the native start call picked by MoveMode; any mode
            // other than the three listed starts nothing.
            base.btnMove_MouseUp(sender, e);

            switch (MoveMode)
            {
                case MoveMode.VELOCITY:
                    // errorCode is only passed into the log entry and is not checked here.
                    errorCode = SafeNativeMethods.cmmExVMoveStart(Axes.Axis.info.axisIndex);
                    Log.Add(new LogInfo(Text, "cmmExVMoveStart", String.Format("Axis : {0}.", Axes.Axis.AxisName), errorCode, LogLevel.CMD));
                    break;
                case MoveMode.RELATIVE:
                    // Distance0 and Position0 are read at release time; they hold
                    // the value shown in tbxPos0.
                    errorCode = SafeNativeMethods.cmmExMoveStart(Axes.Axis.info.axisIndex, Axes.Axis.Distance0);
                    Log.Add(new LogInfo(Text, "cmmExMoveStart", String.Format("Axis : {0}. Distance : {1}", Axes.Axis.AxisName, Axes.Axis.Distance0), errorCode, LogLevel.CMD));
                    break;
                case MoveMode.ABSOLUTE:
                    errorCode = SafeNativeMethods.cmmExMoveToStart(Axes.Axis.info.axisIndex, Axes.Axis.Position0);
                    Log.Add(new LogInfo(Text, "cmmExMoveToStart", String.Format("Axis : {0}. Position : {1}", Axes.Axis.AxisName, Axes.Axis.Position0), errorCode, LogLevel.CMD));
                    break;
            }
        }
		protected override void btnStop_MouseUp(bool isEmg)
		{
            // isEmg is ignored, so both stop buttons call SxStop(0).
            Axes.Axis.SxStop(0);
		}

        /// <summary>
        /// The direct cast throws InvalidCastException if the axis does not implement iPulseMio.
        /// </summary>
        private void chkLogic_CheckedChanged(object sender, EventArgs e)
        {
            ((iPulseMio)Axes.Axis).DR_Logic = chkLogic.Checked ? 1 : 0;
        }

        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            ((iFilter)Axes.Axis).Filter_Enable = chkFilter.Checked ? 1 : 0;
        }

        protected override void UpdateForm(object sender, EventArgs e)
        {
            base.UpdateForm(sender, e);

            // When the axis value differs from the box, setting Checked raises CheckedChanged,
            // which writes that same value back to the axis.
            chkLogic.Checked = ((iPulseMio)Axes.Axis).DR_Logic == 1;
            chkFilter.Checked = ((iFilter)Axes.Axis).Filter_Enable == 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that places the two toggles in cells (3,3) and (3,4) of the base form's
        /// tlpMain.
        /// </summary>
        private void InitializeComponent()
        {
            chkLogic = new MyCheckBox();
            chkFilter = new MyCheckBox();
            SuspendLayout();
            // 
            // chkLogic
            // 
            chkLogic.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkLogic.Appearance = Appearance.Button;
            chkLogic.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            chkLogic.FlatStyle = FlatStyle.Flat;
            chkLogic.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            chkLogic.Location = new System.Drawing.Point(402, 159);
            chkLogic.Name = "chkLogic";
            chkLogic.Size = new System.Drawing.Size(128, 72);
            chkLogic.TabIndex = 195;
            chkLogic.Tag = "Logic";
            chkLogic.Text = "Logic";
            chkLogic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            chkLogic.UseVisualStyleBackColor = false;
            chkLogic.CheckedChanged += chkLogic_CheckedChanged;
            // 
            // chkFilter
            // 
            chkFilter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkFilter.Appearance = Appearance.Button;
            chkFilter.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            chkFilter.FlatStyle = FlatStyle.Flat;
            chkFilter.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            chkFilter.Location = new System.Drawing.Point(402, 237);
            chkFilter.Name = "chkFilter";
            chkFilter.Size = new System.Drawing.Size(128, 72);
            chkFilter.TabIndex = 196;
            chkFilter.Tag = "Filter";
            chkFilter.Text = "Filter";
            chkFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            chkFilter.UseVisualStyleBackColor = false;
            chkFilter.CheckedChanged += chkFilter_CheckedChanged;
            // 
            // formExternalSwitch
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(545, 404);
            Name = "formExternalSwitch";
            Text = " External Switch (DR)";
            tlpMain.Controls.Add(chkLogic, 3, 3);
            tlpMain.Controls.Add(chkFilter, 3, 4);
            ResumeLayout(false);
        }
    }

    // Torque
    [System.Runtime.InteropServices.ComVisible(false)]
    // ReSharper disable once InconsistentNaming
	public class formTorque : formBase_Basic
	{
        /// <summary>
        /// No Interval is set, so the Windows Forms default of 100 ms applies.
        /// </summary>
        private Timer t_TL;
        private System.ComponentModel.IContainer components = null;

		public formTorque()
		{
			InitializeComponent();

			formType = d.formType.Torque;
			EventManager.T.CurrentFormType = formType;
		}

        protected override void InitForm()
		{
			if (!WelredexSys.Device.HasMotion || WelredexSys.Motion == null) return;

            btnJog.BackgroundImage = null;
            btnRel.BackgroundImage = null;
            btnAbs.BackgroundImage = null;
            btnStopEmg.BackgroundImage = null;

            btnVel.Visible = false;
            chkRepeat.Visible = false;

            lblRepeat.Text = "Vel Limit";

            // Jog now stands for Position control, Rel for Velocity, Abs for Torque, and
            // btnStopEmg becomes the velocity-limit button.
            btnJog.Tag = "Position";
            btnRel.Tag = "Velocity";
            btnAbs.Tag = "Torque";
            btnStopEmg.Tag = "Vel Limit";

            btnJog.Text = "Position";
            btnRel.Text = "Velocity";
            btnAbs.Text = "Torque";
            btnStopEmg.Text = "Vel Limit";

            // Moves the Vel Limit button and its label to row 3 and its value box to row 4, in
            // place of the hidden repeat-count panel.
            tlpMain.SetRow(btnStopEmg, 3);
            tlpMain.SetRow(lblRepeat, 3);
            tlpMain.SetRow(tbxRepeat, 4);
            pnlRepeatCount.Visible = false;

            MoveMode = MoveMode.Init;
        }

        protected override void btnMove_MouseUp(object sender, MouseEventArgs e)
        {
            base.btnMove_MouseUp(sender, e);

            MyButton b = (MyButton)sender;

            switch (MoveMode)
            {
                case MoveMode.JOG:
                    // In Position mode the release writes a torque limit: dir 0 writes the
                    // negative-side limit from tbxPos0, any other dir writes the positive-side
                    // limit from tbxPos1. Axes without iTorqueLimit are left alone.
                    if (Axes.Axis is iTorqueLimit)
                    {
                        iTorqueLimit axis = (iTorqueLimit)Axes.Axis;
                        if (dir == 0)
                            axis.Torque_Limit_N = Convert.ToInt32(tbxPos0.Text);
                        else
                            axis.Torque_Limit_P = Convert.ToInt32(tbxPos1.Text);
                    }
                    break;
                case MoveMode.RELATIVE:
                    // The sign comes from dir: with "500" in the box, dir 0 gives -500 and any
                    // other dir gives +500. Convert.ToInt32 throws on non-numeric text. The target
                    // is stored so that Mode_Rel can show it again.
                    Axes.Axis.targetVelocity = dir == 0 ? -Convert.ToInt32(tbxPos0.Text) : Convert.ToInt32(tbxPos1.Text);
                    Axes.Axis.Velocity = Axes.Axis.targetVelocity;
                    break;
                case MoveMode.ABSOLUTE:
                    // Uses the same sign rule as velocity, but for the torque command.
                    Axes.Axis.targetTorque = dir == 0 ? -Convert.ToInt32(tbxPos0.Text) : Convert.ToInt32(tbxPos1.Text);
                    Axes.Axis.Torque = Axes.Axis.targetTorque;
                    break;
            }
        }

        protected override void Mode_Init()
        {
            // Mode_Control values 0, 1 and 2 simulate a click on the Position, Velocity and Torque
            // buttons. Any other value clicks nothing.
            switch (Axes.Axis.Mode_Control)
            {
                case 0:
                    btnJog.PerformClick();
                    break;
                case 1:
                    btnRel.PerformClick();
                    break;
                case 2:
                    btnAbs.PerformClick();
                    break;
            }
        }

        protected override void Mode_Jog()
        {
            // Each Mode_* method writes its number back to Mode_Control, so Mode_Init and
            // UpdateForm use the same 0/1/2 mapping.
            Axes.Axis.Mode_Control = 0;
            btnMoveN.Visible = true;
            btnMoveP.Visible = true;
            btnStop.Visible = false;
            btnStopEmg.Visible = false;
            lblRepeat.Visible = false;
            tbxRepeat.Visible = false;

            lblPos0.Text = "TorqLimit (-)";
            lblPos1.Text = "TorqLimit (+)";
            if (Axes.Axis is iTorqueLimit)
            {
                iTorqueLimit axis = (iTorqueLimit)Axes.Axis;
                tbxPos0.Text = axis.Torque_Limit_N.ToString();
                tbxPos1.Text = axis.Torque_Limit_P.ToString();
                // The timer starts only when the axis supports torque limits, because the tick
                // reads Torque_Limit_Enable through that interface.
                t_TL.Start();
            }
        }

        protected override void Mode_Rel()
        {
            Axes.Axis.Mode_Control = 1;
            btnMoveN.Visible = true;
            btnMoveP.Visible = true;
            btnStop.Visible = true;
            btnStopEmg.Visible = false;
            lblRepeat.Visible = false;
            tbxRepeat.Visible = false;

            lblPos0.Text = "Velocity";
            lblPos1.Text = "Velocity";

            // Both boxes show the same stored target; the sign is applied from dir on release, not
            // taken from the box.
            tbxPos0.Text = Axes.Axis.targetVelocity.ToString();
            tbxPos1.Text = Axes.Axis.targetVelocity.ToString();
            t_TL.Stop();
        }

        protected override void Mode_Abs()
        {
            Axes.Axis.Mode_Control = 2;
            btnMoveN.Visible = true;
            btnMoveP.Visible = true;
            btnStop.Visible = true;
            btnStopEmg.Visible = true;
            lblRepeat.Visible = true;
            tbxRepeat.Visible = true;

            lblPos0.Text = "Torque";
            lblPos1.Text = "Torque";
            tbxRepeat.Enabled = true;

            tbxPos0.Text = Axes.Axis.targetTorque.ToString();
            tbxPos1.Text = Axes.Axis.targetTorque.ToString();
            // Only Torque mode shows and enables the velocity-limit box, loaded from
            // Torque_VelocityLimit.
            tbxRepeat.Text = Axes.Axis.Torque_VelocityLimit.ToString();
            t_TL.Stop();
        }

        private void t_TL_Tick(object sender, EventArgs e)
        {
            if (Axes.Axis == null) return;
            // Painting is skipped while the form is hidden.
            if (!Visible) return;

            // A value of 1 shows the button flat in light gray with white text; any other value
            // restores white with black text and a border.
            if (((iTorqueLimit)Axes.Axis).Torque_Limit_Enable == 1)
            {
                btnStopEmg.BackColor = System.Drawing.Color.LightGray;
                btnStopEmg.ForeColor = System.Drawing.Color.White;
                btnStopEmg.FlatAppearance.BorderSize = 0;
            }
            else
            {
                btnStopEmg.BackColor = System.Drawing.Color.White;
                btnStopEmg.ForeColor = System.Drawing.Color.Black;
                btnStopEmg.FlatAppearance.BorderSize = 1;
            }
        }

        /// <summary>
        /// Empty override, so pressing a stop button does nothing and all the work happens on
        /// release.
        /// </summary>
        protected override void btnStop_MouseDown(bool isEmg)
        {
        }

        protected override void btnStop_MouseUp(bool isEmg)
        {
            // A normal stop zeroes the command of the current mode, Velocity or Torque; in
            // Position mode it does nothing.
            if (!isEmg)
            {
                switch (MoveMode)
                {
                    case MoveMode.RELATIVE:
                        Axes.Axis.Velocity = 0;
                        break;
                    case MoveMode.ABSOLUTE:
                        Axes.Axis.Torque = 0;
                        break;
                }
            }
            else
            {
                if (MoveMode == MoveMode.ABSOLUTE)
                {
                    // Applies tbxRepeat only in Torque mode; Convert.ToInt16 throws on non-numeric
                    // text or values outside -32768..32767.
                    Axes.Axis.Torque_VelocityLimit = Convert.ToInt16(tbxRepeat.Text);
                }
            }
        }
        protected override void UpdateForm(object sender, EventArgs e)
        {
            // If the axis's control mode was changed elsewhere, the form switches MoveMode to it
            // and skips the text refresh for this call.
            if (MoveMode != (MoveMode)Axes.Axis.Mode_Control)
                MoveMode = (MoveMode)Axes.Axis.Mode_Control;
            else
                switch (MoveMode)
                {
                    case MoveMode.JOG:
                        if (Axes.Axis is iTorqueLimit) {
                            iTorqueLimit axis = (iTorqueLimit)Axes.Axis;
                            // Only the box for the last direction used is refreshed, so an edit in
                            // the other box is not overwritten.
                            if (dir == 0)
                                tbxPos0.Text = axis.Torque_Limit_N.ToString();
                            else
                                tbxPos1.Text = axis.Torque_Limit_P.ToString();
                        }
                        break; 
                    case MoveMode.ABSOLUTE:
                        tbxRepeat.Text = Axes.Axis.Torque_VelocityLimit.ToString();
                        break;
                }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is created inside components, so Dispose releases it together with the form.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            t_TL = new Timer(components);
            SuspendLayout();
            // 
            // t_TL
            // 
            t_TL.Tick += t_TL_Tick;
            // 
            // formTorque
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(545, 404);
            Name = "formTorque";
            Text = " Torque";
            ResumeLayout(false);
        }
    }

}
