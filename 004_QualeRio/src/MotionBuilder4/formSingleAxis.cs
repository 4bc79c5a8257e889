/*
 * Provides a dockable motion-control panel that the constructor turns into one of four layouts:
 * single axis, multiple axes, IxLine (interpolated line) or torque control. Pressing a move button
 * copies speed settings onto the axes and, in JOG mode, starts motion. Releasing it stops the jog,
 * or issues the relative, absolute or velocity move, or hands a back-and-forth cycle to a
 * thread-pool worker built from one of the three nested repeat classes. The form and those workers
 * share state through Axis.CurrentAxis and Device.CurrentMotion, whose isRepeat, isRepeatMx and
 * isRepeatIxLine flags keep each worker's loop running until a stop button clears them. The
 * MoveMode and ControlMode setters decide which boxes are active and what they show, and edits to
 * those boxes are written straight back into the current axis's fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using MotionBuilder4.Properties;

namespace MotionBuilder4
{
    /// <summary>
    /// Deriving from the docking library's DockContent lets the panel be docked in its host;
    /// ComVisible(false) keeps the class hidden from COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formSingleAxis : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Fixed by the constructor and never reassigned; nearly every handler branches on it, so
        /// one instance keeps one layout for its whole life.
        /// </summary>
        private d.formType formType;
        /// <summary>
        /// Backing field for MoveMode, which starts as NONE until a mode radio button is clicked.
        /// The single-axis branch of btnMove_MouseUp reads this field directly, while the other
        /// branches read the MoveMode property; both return the same value.
        /// </summary>
        private d.moveMode currentMoveMode = d.moveMode.NONE;
        /// <summary>
        /// Backing field for ControlMode; only the Torque layout sets or reads it.
        /// </summary>
        private d.controlMode currentControlMode = d.controlMode.POSITION;
        /// <summary>
        /// Width seen at the previous resize; formSingleAxis_Resize changes label text only when
        /// the width crosses a threshold between that value and the new one. It starts at 0, so the
        /// first resize after loading counts as growing from zero.
        /// </summary>
        private Int32 prvWidth = 0;
        private Int32 width = 0;
        /// <summary>
        /// Direction of the last press: btnMove_MouseDown sets 1 for btnMoveP and 0 for any other
        /// sender. The matching MouseUp, the repeat workers and the button images in UpdateForm all
        /// read it, so it ties a release to its own press.
        /// </summary>
        private Int32 dir = 0;
        /// <summary>
        /// Last return value from a motion call; 0 is treated as success before a button is
        /// restyled or a poller is queued.
        /// </summary>
        private Int32 errorCode = 0;
        /// <summary>
        /// Map slot for one-shot line moves, kept apart from repeatMapIndex so that a running line
        /// repeat and a single line move each map their axes into their own slot. The IxLine stop
        /// paths choose between the two.
        /// </summary>
        private Int32 mapIndex = 4;
        /// <summary>
        /// One bit per selected axis, set at bit position equal to the axis ID and rebuilt on each
        /// press. Worked example: axes with IDs 0 and 2 selected give 1 | 4 = 0x05, which IxMapAxes
        /// receives on release.
        /// </summary>
        private Int32 ixLineMapMask = 0x00;
        private Int32 repeatMapIndex = 14;
        /// <summary>
        /// Four lists filled on each press from the selected axes, in axisList order, so index k in
        /// each list belongs to the same axis. The release handler and the stop buttons pass them
        /// on as arrays, and closing the form sets them to null.
        /// </summary>
        private List<Int32> axesList = new List<Int32>();
        private List<Int32> dirList = new List<Int32>();
        private List<double> distanceList = new List<double>();
        private List<double> positionList = new List<double>();

        /// <summary>
        /// Loop condition for CheckMotorState. It is set before a poller is queued and cleared
        /// either by the poller when the motor reports STOP or by UpdateForm when the axis changes.
        /// </summary>
        private bool isAxisRun = false;
        /// <summary>
        /// Shared by the three long-press threads (btnStop, rdoRel and rdoAbs): each MouseDown sets
        /// it, and any of the MouseUp handlers clears it, which ends whichever press thread is
        /// waiting.
        /// </summary>
        private bool isMouseDown = true;
        /// <summary>
        /// Changed only by the two context-menu handlers. One-way is refused outside RELATIVE mode,
        /// and switching to ABSOLUTE turns a 0 back into 1 by clicking the two-way item.
        /// </summary>
        Int32 repeatDirection = 1; //one way =0, two way =1 (default)

        /// <summary>
        /// Holds the context menu and tooltip created in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// MoveMode_Click casts each radio button's TabIndex (0 to 3) to the mode enum, so changing
        /// a TabIndex changes the mode that button selects. The Torque layout relabels rdoJog,
        /// rdoRel and rdoAbs as Position, Velocity and Torque.
        /// </summary>
        internal MyRadioButton rdoJog;
        internal MyRadioButton rdoRel;
        internal MyRadioButton rdoVel;
        internal MyRadioButton rdoAbs;

        /// <summary>
        /// Handlers tell these buttons apart by Name ("btnMoveP", "btnStop", and a name containing
        /// "MoveN"), so renaming a button changes the direction, the stop type or the image it
        /// gets.
        /// </summary>
        internal MyButton btnMoveP;
        internal MyButton btnStop;
        internal MyButton btnStopEmg;
        internal MyButton btnMoveN;

        /// <summary>
        /// chkRepeat switches release behaviour from a single move to a worker-driven cycle;
        /// chkLimit is used only in the Torque layout to turn a torque limit on or off.
        /// </summary>
        internal MyCheckBox chkRepeat;
        internal MyCheckBox chkLimit;

        internal System.Windows.Forms.Label lblPos1;
        internal System.Windows.Forms.Label lblPos0;
        internal System.Windows.Forms.TextBox edtPos0;
        internal System.Windows.Forms.TextBox edtPos1;
        /// <summary>
        /// Pause between repeat legs. SxRepeatMove reads it from the axis at each pause, while the
        /// multi-axis and line workers take the value parsed on release.
        /// </summary>
        internal System.Windows.Forms.TextBox edtInterval;
        internal System.Windows.Forms.Label lblRepeat;

        internal System.Windows.Forms.TableLayoutPanel tlpSingleAxis;
        internal System.Windows.Forms.ContextMenuStrip cmsRepeatDirection;
        internal System.Windows.Forms.ToolStripMenuItem oneWayToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem twoWayToolStripMenuItem;
        internal System.Windows.Forms.ToolTip ttInfo;

        /// <summary>
        /// Torque-limit inputs. In POSITION control mode both boxes hold the negative and positive
        /// limits; in TORQUE mode edtLimitN holds the velocity limit instead.
        /// </summary>
        internal System.Windows.Forms.Label lblLimitN;
        internal System.Windows.Forms.Label lblLimitP;
        internal System.Windows.Forms.TextBox edtLimitN;
        internal System.Windows.Forms.TextBox edtLimitP;

        public formSingleAxis(d.formType formType)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // The shared current form type is set here and again each time the panel is entered,
            // so the last panel the user focused decides it.
            this.formType = formType;
            FormType.CurrentFormType = formType;

            // Each layout hides the controls it does not use. Only the Torque layout shows
            // chkLimit and reuses the first three radio buttons as control-mode selectors, with
            // images removed and text put in their place.
            switch (formType)
            {
                case d.formType.SingleAxis:
                    this.Name = "formSingleAxis";
                    this.Text = " Single Axis";
                    chkLimit.Visible = false;
                    lblLimitN.Visible = false;
                    lblLimitP.Visible = false;
                    edtLimitN.Visible = false;
                    edtLimitP.Visible = false;
                    break;
                case d.formType.MultiAxes:
                    this.Name = "formMultiAxes";
                    this.Text = " Multi Axes";
                    chkLimit.Visible = false;
                    lblLimitN.Visible = false;
                    lblLimitP.Visible = false;
                    edtLimitN.Visible = false;
                    edtLimitP.Visible = false;
                    break;
                case d.formType.IxLine:
                    this.Name = "formIxLine";
                    this.Text = " Ix Line";
                    rdoJog.Visible = false;
                    rdoVel.Visible = false;
                    chkLimit.Visible = false;
                    lblLimitN.Visible = false;
                    lblLimitP.Visible = false;
                    edtLimitN.Visible = false;
                    edtLimitP.Visible = false;
                    break;
                case d.formType.Torque:
                    rdoVel.Visible = false;
                    btnStopEmg.Visible = false;
                    edtLimitN.Enabled = true;
                    lblRepeat.Visible = false;
                    edtInterval.Visible = false;
                    chkRepeat.Visible = false;
                    chkLimit.Visible = true;
                    this.Name = "formTorque";
                    this.Text = "Torque";
                    rdoJog.BackgroundImage = null;
                    rdoJog.Text = "Position";
                    rdoRel.BackgroundImage = null;
                    rdoRel.Text = "Velocity";
                    rdoAbs.BackgroundImage = null;
                    rdoAbs.Text = "Torque";
                    break;
            }

            // Calls Setinfo on each custom control in the layout panel, but skips radio buttons in
            // the Torque layout, whose text and images were set just above.
            foreach (Control c in tlpSingleAxis.Controls)
            {
                if (c is MyRadioButton)
                {
                    if(formType != d.formType.Torque)
                        (c as MyRadioButton).Setinfo();
                }
                else if (c is MyButton)
                    (c as MyButton).Setinfo();
                else if (c is MyCheckBox)
                    (c as MyCheckBox).Setinfo();
            }

            // UpdateForm runs whenever the selected axis number changes; FormClosing removes the
            // same handler. Removing a new delegate works because delegates with the same target
            // and method compare equal.
            Axis.axisNumberChangeEvent += new Axis.axisNumberChangeHandler(UpdateForm);

            f.SetMouseHoverEvent(this, this.Name);

            // Resize is hooked here rather than in the designer so that FormClosing can unhook it
            // along with the axis event.
            this.Resize += new EventHandler(formSingleAxis_Resize);
        }

        // Axis number changed event handler.
        private void UpdateForm(object sender, EventArgs e)
        {
            // Outside the Torque layout, the boxes are reloaded from the newly current axis only
            // in RELATIVE and ABSOLUTE modes; in JOG and VELOCITY they are disabled and left as
            // they are. Setting Text raises the TextChanged handlers, which parse the value back
            // into the same axis field.
            if (this.formType != d.formType.Torque)
            {
                switch (this.MoveMode)
                {
                    case d.moveMode.RELATIVE:
                        edtPos0.Text = Axis.CurrentAxis.distance0.ToString();
                        // Through that write-back, a negative stored distance1 becomes positive.
                        // Worked example: distance1 = -500 shows as "500", and edtPos1_TextChanged
                        // then stores 500.
                        edtPos1.Text = Math.Abs(Axis.CurrentAxis.distance1).ToString();
                        edtInterval.Text = Axis.CurrentAxis.repeatInterval.ToString();
                        break;
                    case d.moveMode.ABSOLUTE:
                        edtPos0.Text = Axis.CurrentAxis.position0.ToString();
                        edtPos1.Text = Axis.CurrentAxis.position1.ToString();
                        edtInterval.Text = Axis.CurrentAxis.repeatInterval.ToString();
                        break;
                }
            }
            else
            {
                // The Torque layout instead syncs the radio buttons to the axis's control mode.
                // PerformClick runs MoveMode_Click and so the ControlMode setter; the Checked
                // guard avoids clicking a button that is already selected.
                switch ((d.controlMode)Axis.CurrentAxis.ControlMode)
                {
                    case d.controlMode.POSITION:
                        if(!rdoJog.Checked)
                            rdoJog.PerformClick();
                        break;
                    case d.controlMode.VELOCITY:
                        if (!rdoRel.Checked)
                            rdoRel.PerformClick();
                        break;
                    case d.controlMode.TORQUE:
                        if (!rdoAbs.Checked)
                            rdoAbs.PerformClick();
                        break;
                }
            }

            // 번갈아가면서 되돌아오는 방식일때, 시작 방향이 뒤집히는 것 해결.
            isAxisRun = false;

            // Two samples of the command position taken 20 ms apart on the UI thread. If they are
            // equal the axis is taken as idle and no button is highlighted.
            double currentCommandPosition = Axis.CurrentAxis.CommandPosition;

            Thread.Sleep(20);

            double nextCommandPosition = Axis.CurrentAxis.CommandPosition;

            if (currentCommandPosition == nextCommandPosition)
                return;

            MyButton btn;

            // The highlighted button follows the sign of the change while the change stays below
            // 100000000; a larger change selects the opposite button. Worked example: 100 then 150
            // gives a difference of 50, so btnMoveP is highlighted.
            if (nextCommandPosition > currentCommandPosition)
            {
                if (Math.Abs(currentCommandPosition - nextCommandPosition) < 100000000)
                {
                    btn = btnMoveP;
                }
                else
                {
                    btn = btnMoveN;
                }
            }
            else
            {
                if (Math.Abs(currentCommandPosition - nextCommandPosition) < 100000000)
                {
                    btn = btnMoveN;
                }
                else
                {
                    btn = btnMoveP;
                }
            }


            // 시작 방향값 약간 더 빠르게.
            btn.BackColor = Color.SlateGray;
            btn.ForeColor = Color.White;
            // The image comes from dir, the direction of the last press, and not from which button
            // was chosen above.
            btn.BackgroundImage = dir == 0 ? MotionBuilder4.Properties.Resources.Con_MoveN_U : MotionBuilder4.Properties.Resources.Con_MoveP_U;
            isAxisRun = true;

            // The poller keeps the highlight until the motor reports STOP, then restores the
            // button on the UI thread.
            ThreadPool.QueueUserWorkItem(CheckMotorState, btn);
        }

        #region SingleAxis Move Button Event

        /// <summary>
        /// Single move mode control events handler.
        /// dir	: Direction	0/1 : -/+
        /// </summary>
        public void btnMove_MouseDown(object sender, MouseEventArgs e)
        {
            // The guard returns when no device is current or it has no axes, so nothing below runs
            // without axes.
            if (Device.CurrentDevice == null || Device.CurrentMotion.AxisCount == 0) return;

            #region JOG Mode
            // Convert.ToInt32 of a bool gives 1 for true, so btnMoveP gives dir = 1 and btnMoveN
            // gives dir = 0.
            dir = Convert.ToInt32(((Button)sender).Name.Equals("btnMoveP"));
            MyButton btn = (MyButton)sender;

            switch (this.formType)
            {
                case d.formType.SingleAxis:

                    // When applySpeedChangeBy is false, the application speed mode and values are
                    // copied onto the axis on each press, and the speed pattern is rebuilt in
                    // time-based or standard form to match isTimeMode.
                    if (!AppSetup.applySpeedChangeBy)
                    {
                        Axis.CurrentAxis.axisSpeedMode = Axis.CurrentAxis.appSpeedMode;
                        for (Int32 i = 0; i < Axis.CurrentAxis.axisSpeed.Length; i++) 
                            Axis.CurrentAxis.axisSpeed[i] = Axis.CurrentAxis.appSpeed[i];
                        
                        if(Axis.CurrentAxis.isTimeMode)
                            Axis.CurrentAxis.SetSpeedPattern_T();
                        else
                            Axis.CurrentAxis.SetSpeedPattern();
                    }

                    // Only JOG starts motion on press. Relative, absolute and velocity moves are
                    // issued by the release handler so that a click makes a single move.
                    switch (this.MoveMode)
                    {
                        case d.moveMode.JOG:
                            //Jog Mode
                            errorCode = Device.CurrentMotion.SxVMoveStart(Axis.CurrentAxis.axisNumber, dir);

                            if (errorCode == 0)
                            {
                                btn.BackColor = Color.SlateGray;
                                btn.ForeColor = Color.White;
                                btn.BackgroundImage = dir == 0 ? MotionBuilder4.Properties.Resources.Con_MoveN_U : MotionBuilder4.Properties.Resources.Con_MoveP_U;
                            }
                            break;
                    }
                    break;
                case d.formType.MultiAxes:

                    // The lists are cleared and refilled on each press, so the release and stop
                    // handlers act on the selection as it was at that press.
                    axesList.Clear();
                    dirList.Clear();
                    distanceList.Clear();
                    positionList.Clear();

                    for (Int32 i = 0; i < Device.CurrentMotion.axisList.Count; i++)
                    {
                        if (!Device.CurrentMotion[i].isSelected) continue;

                        axesList.Add(Device.CurrentMotion[i].ID);
                        dirList.Add(dir);
                        // Each selected axis gets the distance and position for the pressed side:
                        // distance0 and position0 for dir 0, distance1 and position1 for dir 1.
                        distanceList.Add(dir == 0 ? Device.CurrentMotion[i].distance0 : Device.CurrentMotion[i].distance1);
                        positionList.Add(dir == 0 ? Device.CurrentMotion[i].position0 : Device.CurrentMotion[i].position1);

                        if (!AppSetup.applySpeedChangeBy)
                        {
                            Device.CurrentMotion[i].axisSpeedMode = Device.CurrentMotion[i].appSpeedMode;
                            for (Int32 j = 0; j < Axis.CurrentAxis.axisSpeed.Length; j++) 
                                Device.CurrentMotion[i].axisSpeed[j] = Device.CurrentMotion[i].appSpeed[j];

                            if(Device.CurrentMotion[i].isTimeMode)
                                Device.CurrentMotion[i].SetSpeedPattern_T();
                            else
                                Device.CurrentMotion[i].SetSpeedPattern();
                        }
                    }

                    // mxAxesCount comes from the device and is passed with the arrays built above;
                    // when it is 0 the press is only logged.
                    if (Device.CurrentMotion.mxAxesCount > 0)
                    {
                        switch (this.MoveMode)
                        {
                            case d.moveMode.JOG:
                                //Jog Mode
                                errorCode = Device.CurrentMotion.MxVMoveStart(Device.CurrentMotion.mxAxesCount, axesList.ToArray(), dirList.ToArray());
                                if (errorCode == 0)
                                {
                                    btn.BackColor = Color.SlateGray;
                                    btn.ForeColor = Color.White;
                                    btn.BackgroundImage = dir == 0 ? MotionBuilder4.Properties.Resources.Con_MoveN_U : MotionBuilder4.Properties.Resources.Con_MoveP_U;
                                }
                                break;
                        }
                    }
                    else
                    {
                        ucLogView.sLog.Add("MultiAxes", "MxMove", "Axis is not selected", 100);
                    }

                    break;
                case d.formType.IxLine:
                    // Only the axis mask and targets are prepared on press; the line move itself
                    // starts on release. With fewer than two axes a message is logged, but the
                    // release handler still runs.
                    ixLineMapMask = 0x00;
                    distanceList.Clear();
                    positionList.Clear();

                    for (Int32 i = 0; i < Device.CurrentMotion.axisList.Count; i++)
                    {
                        if (!Device.CurrentMotion[i].isSelected) continue;

                        // Worked example: selected axes with IDs 1 and 3 give 0x02 | 0x08 = 0x0A.
                        ixLineMapMask |= (1 << Device.CurrentMotion[i].ID);
                        distanceList.Add(dir == 0 ? Device.CurrentMotion[i].distance0 : Device.CurrentMotion[i].distance1);
                        positionList.Add(dir == 0 ? Device.CurrentMotion[i].position0 : Device.CurrentMotion[i].position1);

                        if (!AppSetup.applySpeedChangeBy)
                        {
                            Device.CurrentMotion[i].axisSpeedMode = Device.CurrentMotion[i].appSpeedMode;
                            for (Int32 j = 0; j < Axis.CurrentAxis.axisSpeed.Length; j++) 
                                Device.CurrentMotion[i].axisSpeed[j] = Device.CurrentMotion[i].appSpeed[j];

                            if(Device.CurrentMotion[i].isTimeMode)
                                Device.CurrentMotion[i].SetSpeedPattern_T();
                            else
                                Device.CurrentMotion[i].SetSpeedPattern();
                        }
                    }

                    if (Device.CurrentMotion.mxAxesCount < 2)
                    {
                        ucLogView.sLog.Add("IxLine", "btnMove_Click", "Select more Axes", 100);
                    }
                    break;

            }
            #endregion JOG Mode
        }

        /// <summary>
        /// The same guard as on press, so a release without a device does nothing.
        /// </summary>
        private void btnMove_MouseUp(object sender, MouseEventArgs e)
        {
            if (Device.CurrentDevice == null || Device.CurrentMotion.AxisCount == 0) return;

            MyButton btnSender = (MyButton)sender;

            switch (this.formType)
            {
                case d.formType.SingleAxis:
                    #region RepeatCLOSE
                    // Without repeat, the release finishes what the press began. A JOG is stopped,
                    // while the other modes start their move now and queue CheckMotorState to
                    // restore the button.
                    if (chkRepeat.Checked == false)
                    {
                        #region JOG Stop
                        switch (currentMoveMode)
                        {
                            case d.moveMode.JOG:
                                errorCode = Device.CurrentMotion.SxStop(Axis.CurrentAxis.axisNumber, 0, 0);
                                if (errorCode == 0)
                                {
                                    btnSender.BackColor = Color.Transparent;
                                    btnSender.ForeColor = Color.LightSteelBlue;
                                    btnSender.BackgroundImage = dir == 0 ? MotionBuilder4.Properties.Resources.Con_MoveN : MotionBuilder4.Properties.Resources.Con_MoveP;
                                }
                                break;
                            default:
                                {
                                    switch (currentMoveMode)
                                    {
                                        case d.moveMode.RELATIVE:
                                            // Worked example: releasing btnMoveN (dir 0) in
                                            // RELATIVE mode moves by distance0, while btnMoveP
                                            // moves by distance1.
                                            double distance = dir == 0 ? Axis.CurrentAxis.distance0 : Axis.CurrentAxis.distance1;

                                            errorCode = Device.CurrentMotion.SxMoveStart(Axis.CurrentAxis.axisNumber, distance);
                                            break;
                                        case d.moveMode.ABSOLUTE:
                                            double position = dir == 0 ? Axis.CurrentAxis.position0 : Axis.CurrentAxis.position1;
                                            errorCode = Device.CurrentMotion.SxMoveToStart(Axis.CurrentAxis.axisNumber, position);
                                            break;
                                        case d.moveMode.VELOCITY:
                                            //Velocity Mode
                                            errorCode = Device.CurrentMotion.SxVMoveStart(Axis.CurrentAxis.axisNumber, dir);
                                            break;
                                    }

                                    // The button is styled and the poller queued only when the
                                    // start call returns 0.
                                    if (errorCode == 0)
                                    {
                                        btnSender.BackColor = Color.SlateGray;
                                        btnSender.ForeColor = Color.White;
                                        btnSender.BackgroundImage = dir == 0 ? MotionBuilder4.Properties.Resources.Con_MoveN_U : MotionBuilder4.Properties.Resources.Con_MoveP_U;

                                        isAxisRun = true;

                                        ThreadPool.QueueUserWorkItem(CheckMotorState, btnSender);
                                    }
                                }
                                break;
                        }
                        #endregion JOG Stop
                    }
                    #endregion RepeatCLOSE
                    #region RepeatOPEN
                    else
                    {
                        // With repeat on, the axis's isRepeat is raised before the worker is
                        // queued so the worker's loop starts running. The interval is parsed with
                        // Convert, which relies on edtInterval_TextChanged having left the box
                        // numeric.
                        switch (this.MoveMode)
                        {
                            case d.moveMode.RELATIVE:
                            case d.moveMode.ABSOLUTE:
                                Axis.CurrentAxis.isRepeat = true;
                                Axis.CurrentAxis.repeatInterval = Convert.ToInt32(edtInterval.Text);

                                // The worker copies the axis's distances and positions when it
                                // starts, so edits made during the cycle do not change its legs.
                                // btnStop_Click ends it by clearing isRepeat.
                                SxRepeatMove SxMove = new SxRepeatMove(this.MoveMode, dir, repeatDirection);
                                ThreadPool.QueueUserWorkItem(SxMove.RepeatSx);

                                break;
                        }
                    }
                    #endregion RepeatOPEN
                    break;
                case d.formType.MultiAxes:
                    #region RepeatCLOSE
                    if (chkRepeat.Checked == false)
                    {
                        if (Device.CurrentMotion.mxAxesCount > 0)
                        {
                            #region JOG Stop
                            switch (this.MoveMode)
                            {
                                case MotionBuilder4.d.moveMode.JOG:
                                    // The JOG stop uses the axesList built at the matching press.
                                    errorCode = Device.CurrentMotion.MxStop(Device.CurrentMotion.mxAxesCount, axesList.ToArray());

                                    if (errorCode == 0)
                                    {
                                        btnSender.BackgroundImage = dir == 0 ? MotionBuilder4.Properties.Resources.Con_MoveN : MotionBuilder4.Properties.Resources.Con_MoveP;
                                        btnSender.BackColor = Color.Transparent;
                                        btnSender.ForeColor = Color.LightSteelBlue;
                                    }
                                    break;
                                default:
                                    {
                                        switch (this.MoveMode)
                                        {
                                            case d.moveMode.RELATIVE:
                                                Device.CurrentMotion.MxMoveStart(Device.CurrentMotion.mxAxesCount, axesList.ToArray(), distanceList.ToArray());
                                                break;
                                            case d.moveMode.ABSOLUTE:
                                                Device.CurrentMotion.MxMoveToStart(Device.CurrentMotion.mxAxesCount, axesList.ToArray(), positionList.ToArray());
                                                break;
                                            case d.moveMode.VELOCITY:
                                                Device.CurrentMotion.MxVMoveStart(Device.CurrentMotion.mxAxesCount, axesList.ToArray(), dirList.ToArray());
                                                break;
                                        }
                                    }

                                    break;
                            }
                            #endregion JOG Stop
                        }
                    }
                    #endregion RepeatCLOSE
                    #region RepeatOPEN
                    else
                    {
                        if (Device.CurrentMotion.mxAxesCount > 0)
                        {
                            switch (this.MoveMode)
                            {
                                case d.moveMode.RELATIVE:
                                case d.moveMode.ABSOLUTE:
                                    // A multi-axis cycle is refused while any axis still has its
                                    // single-axis repeat flag set, so the two workers do not drive
                                    // the same axes.
                                    for (Int32 i = 0; i < Device.CurrentMotion.AxisCount; i++)
                                    {
                                        if (Device.CurrentMotion[i].isRepeat)
                                        {
                                            ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "MxMove", "Axis is running", 100);
                                            return;
                                        }
                                    }
                                    Device.CurrentMotion.isRepeatMx = true;

                                    Int32 repeatInterval = Convert.ToInt32(edtInterval.Text);

                                    // MxRepeatMove reads the selection again in its constructor
                                    // and does not use this form's lists.
                                    MxRepeatMove MxMove = new MxRepeatMove(this.MoveMode, dir, repeatInterval, repeatDirection);
                                    ThreadPool.QueueUserWorkItem(MxMove.RepeatMx);

                                    break;
                            }
                        }
                    }
                    #endregion RepeatOPEN

                    break;
                case d.formType.IxLine:
                    #region RepeatCLOSE
                    if (chkRepeat.Checked == false)
                    {
                        // The mask is mapped to mapIndex on every release, so a selection changed
                        // between clicks takes effect. Both target arrays are in selection order.
                        Device.CurrentMotion.IxMapAxes(mapIndex, ixLineMapMask, 0);

                        switch (this.MoveMode)
                        {
                            case d.moveMode.RELATIVE:
                                Device.CurrentMotion.IxLineStart(mapIndex, distanceList.ToArray());
                                break;
                            case d.moveMode.ABSOLUTE:
                                Device.CurrentMotion.IxLineToStart(mapIndex, positionList.ToArray());
                                break;
                        }
                    }
                    #endregion RepeatCLOSE
                    #region RepeatOPEN
                    else
                    {
                        // A repeat maps the axes into its own slot, repeatMapIndex, before the
                        // running checks, and the worker drives that slot.
                        Device.CurrentMotion.IxMapAxes(repeatMapIndex, ixLineMapMask, 0);

                        switch (this.MoveMode)
                        {
                            case d.moveMode.RELATIVE:
                            case d.moveMode.ABSOLUTE:
                                for (Int32 i = 0; i < Device.CurrentMotion.AxisCount; i++)
                                {
                                    if (Device.CurrentMotion[i].isRepeat)
                                    {
                                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "btnMove_Click", "Axis is already running", 100);
                                        return;
                                    }
                                }
                                // A new line repeat is refused while the earlier repeat worker is still alive.
                                if (v.runningState.HasFlag(d.RunningState.IXLINE))
                                {
                                    ucLogView.sLog.Add("IxLine", "btnMove_Click", "IxLine repeat is still running", 100);
                                    return;
                                }
                                // The flag is raised before the worker is queued. Stop and
                                // Emergency Stop clear it and also use it to tell which map slot
                                // to stop.
                                Device.CurrentMotion.isRepeatIxLine = true;

                                Int32 repeatInterval = Convert.ToInt32(edtInterval.Text);
                                IxLineRepeatMove IxLineMove = new IxLineRepeatMove(this.MoveMode, repeatMapIndex, ixLineMapMask, dir, repeatInterval, repeatDirection);
                                ThreadPool.QueueUserWorkItem(IxLineMove.RepeatIxLine);
                                break;
                        }
                    }
                    #endregion RepeatOPEN
                    break;
                // In the Torque layout the release sends the typed value with the direction as its
                // sign. Worked example: edtPos0 "300" released on btnMoveN gives Velocity = -300.
                // Text that does not parse sends nothing, and POSITION mode sends nothing because
                // the move buttons are disabled.
                case d.formType.Torque:
                    switch (this.ControlMode)
                    {
                        case d.controlMode.VELOCITY:
                            Int32 velocity;
                            if (!Int32.TryParse(dir == 0 ? edtPos0.Text : edtPos1.Text, out velocity))
                                break;
                            Axis.CurrentAxis.Velocity = dir == 0 ? -velocity : velocity;
                            break;
                        case d.controlMode.TORQUE:
                            Int32 torque;
                            if (!Int32.TryParse(dir == 0 ? edtPos0.Text : edtPos1.Text, out torque))
                                break;
                            Axis.CurrentAxis.Torque = dir == 0 ? -torque : torque;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. It polls the motor state every 10 ms until STOP, or until
        /// UpdateForm clears isAxisRun, and then restores the button it was given.
        /// </summary>
        public void CheckMotorState(object sender)
        {
            MyButton btnSender = (MyButton)sender;

            // The first wait of 10 ms gives the motor time to leave STOP before the first check.
            Thread.Sleep(10);

            while (isAxisRun)
            {
                if (Axis.CurrentAxis.motorState == d.MotorState.STOP) isAxisRun = false;
                else
                    Thread.Sleep(10);
            }

            // A button closed meanwhile is left as it is.
            if (btnSender.IsDisposed || !btnSender.IsHandleCreated) return;
            // The button is restyled through BeginInvoke because this runs off the UI thread. The
            // image is chosen from the button's name, not from dir.
            btnSender.BeginInvoke((Action)(() =>
            {
                btnSender.BackColor = Color.Transparent;
                btnSender.ForeColor = Color.LightSteelBlue;
                btnSender.BackgroundImage = btnSender.Name.Contains("MoveN") ? MotionBuilder4.Properties.Resources.Con_MoveN : MotionBuilder4.Properties.Resources.Con_MoveP;
            }));
        }
        #endregion SingleAxis Move Button Event

        /// <summary>
        /// Both btnStop and btnStopEmg use this handler, and the sender's name decides between
        /// them. Each branch clears its repeat flag before the stop call, so a worker loop exits
        /// instead of starting its next leg.
        /// </summary>
        public void btnStop_Click(object sender, EventArgs e)
        {
            if (((Button)sender).Name.Equals("btnStop"))
            {
                switch (formType)
                {
                    case d.formType.SingleAxis:
                        Axis.CurrentAxis.isRepeat = false;
                        Device.CurrentMotion.SxStop(Axis.CurrentAxis.axisNumber, 0, 0);
                        break;
                    case d.formType.MultiAxes:
                        Device.CurrentMotion.isRepeatMx = false;
                        Device.CurrentMotion.MxStop(Device.CurrentMotion.mxAxesCount, axesList.ToArray());
                        break;
                    case d.formType.IxLine:
                        // The slot to stop is read from the repeat flag before that flag is
                        // cleared; doing it the other way round would always select mapIndex.
                        Int32 stopMapIndex = Device.CurrentMotion.isRepeatIxLine ? repeatMapIndex : mapIndex;
                        Device.CurrentMotion.isRepeatIxLine = false;
                        Device.CurrentMotion.IxStop(stopMapIndex, 0, 0);
                        break;
                    // In the Torque layout, Stop sets the commanded velocity or torque to zero
                    // instead of calling a stop.
                    case d.formType.Torque:
                        switch (this.ControlMode)
                        {
                            case d.controlMode.VELOCITY:
                                Axis.CurrentAxis.Velocity = 0;
                                break;
                            case d.controlMode.TORQUE:
                                Axis.CurrentAxis.Torque = 0.0;
                                break;
                        }
                        break;
                }
            }
            else
            {
                // Emergency-stop path. When isServoOnOnEMG… isServoOffOnEMG is set, the affected
                // axes are also switched to servo off. The Torque layout has no case here, and its
                // btnStopEmg is hidden.
                switch (formType)
                {
                    case d.formType.SingleAxis:
                        Axis.CurrentAxis.isRepeat = false;
                        Device.CurrentMotion.SxStopEmg(Axis.CurrentAxis.axisNumber);
                        if(AppSetup.isServoOffOnEMG) Axis.CurrentAxis.IsServoOn = false;
                        break;
                    case d.formType.MultiAxes:
                        Device.CurrentMotion.isRepeatMx = false;
                        Device.CurrentMotion.MxStopEmg(Device.CurrentMotion.mxAxesCount, axesList.ToArray());

                        if(AppSetup.isServoOffOnEMG)
                            for (Int32 i = 0; i < Device.CurrentMotion.AxisCount; i++) if (Device.CurrentMotion[i].isSelected) Device.CurrentMotion[i].IsServoOn = false;
                        break;
                    case d.formType.IxLine:
                        Int32 emgMapIndex = Device.CurrentMotion.isRepeatIxLine ? repeatMapIndex : mapIndex;
                        Device.CurrentMotion.isRepeatIxLine = false;
                        Device.CurrentMotion.IxStopEmg(emgMapIndex);

                        if(AppSetup.isServoOffOnEMG)
                            for (Int32 i = 0; i < Device.CurrentMotion.AxisCount; i++) if (Device.CurrentMotion[i].isSelected) Device.CurrentMotion[i].IsServoOn = false; 
                        break;
                }
            }
        }

        /// <summary>
        /// A long press: the thread checks eleven times at 100 ms intervals (about 1.1 s), and if
        /// the button is still held it clears every repeat flag and stops every axis by index from
        /// 0 to AxisCount - 1. It then flashes the button. The normal Click still fires when the
        /// button is released.
        /// </summary>
        private void btnStop_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.formType == MotionBuilder4.d.formType.Torque) return;

            isMouseDown = true;

            Thread t = new Thread(new ThreadStart(() =>
                {
                    for (int i = 0; i < 11; i++)
                    {
                        if (!isMouseDown) return;

                        Thread.Sleep(100);
                    }

                    Device.CurrentMotion.isRepeatMx = false;
                    Device.CurrentMotion.isRepeatIxLine = false;

                    for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                    {
                        Device.CurrentMotion[i].isRepeat = false;
                        Device.CurrentMotion.SxStop(i, 0,0);
                    }

                    btnStop.BeginInvoke((Action)(() => this.btnStop.BackColor = Color.SteelBlue));
                    Thread.Sleep(200);
                    btnStop.BeginInvoke((Action)(() => this.btnStop.BackColor = Color.Transparent));
                }));
            t.Start();
        }

        private void btnStop_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        #region Form event handler
        /// <summary>
        /// Empty text is replaced by "0", which raises this handler again. Text is parsed straight
        /// into distance0 or position0 depending on MoveMode; a failed parse leaves the field at 0
        /// and resets the text. JOG, VELOCITY and the Torque layout store nothing here.
        /// </summary>
        public void edtPos0_TextChanged(object sender, EventArgs e)
        {
            if (edtPos0.Text.Length == 0) edtPos0.Text = "0";

            switch (this.MoveMode)
            {
                case d.moveMode.RELATIVE:
                    if (!double.TryParse(edtPos0.Text, out Axis.CurrentAxis.distance0))
                        edtPos0.Text = "0";
                    break;
                case d.moveMode.ABSOLUTE:
                    if (!double.TryParse(edtPos0.Text, out Axis.CurrentAxis.position0))
                        edtPos0.Text = "0";
                    break;
            }
        }

        /// <summary>
        /// Same rules as edtPos0_TextChanged, but for distance1 and position1.
        /// </summary>
        public void edtPos1_TextChanged(object sender, EventArgs e)
        {
            if (edtPos1.Text.Length == 0) edtPos1.Text = "0";

            switch (this.MoveMode)
            {
                case d.moveMode.RELATIVE:
                    if (!double.TryParse(edtPos1.Text, out Axis.CurrentAxis.distance1))
                        edtPos1.Text = "0";
                    break;
                case d.moveMode.ABSOLUTE:
                    if (!double.TryParse(edtPos1.Text, out Axis.CurrentAxis.position1))
                        edtPos1.Text = "0";
                    break;
            }
        }

        /// <summary>
        /// Empty text becomes "0"; text that is not a valid int, including values too large for
        /// Int32, sets the interval to 100 and resets the box to "100".
        /// </summary>
        private void edtInterval_TextChanged(object sender, EventArgs e)
        {
            if (edtInterval.Text.Length == 0) edtInterval.Text = "0";

            if (!int.TryParse(edtInterval.Text, out Axis.CurrentAxis.repeatInterval))
            {
                Axis.CurrentAxis.repeatInterval = 100;
                edtInterval.Text = "100";
            }
        }
        #endregion Form event handler

        #region Move Mode
        /// <summary>
        /// The setter stores the mode first, then enables or disables the boxes and the repeat
        /// button, and finally calls UpdateForm to reload the boxes from the current axis.
        /// </summary>
        public d.moveMode MoveMode
        {
            get
            {
                return currentMoveMode;
            }
            set
            {
                currentMoveMode = value;

                switch (value)
                {
                    case d.moveMode.JOG:

                        edtPos0.Enabled = false;
                        edtPos1.Enabled = false;
                        lblPos0.Enabled = false;
                        lblPos1.Enabled = false;
                        chkRepeat.Enabled = false;
                        // JOG and VELOCITY cannot repeat, so a checked repeat box is unchecked,
                        // which also restores its colours through chkRepeat_CheckedChanged.
                        if (chkRepeat.Checked)
                            chkRepeat.Checked = false;
                        ttInfo.SetToolTip(btnMoveN, "Move (-) :\r\nwhile the move button pressed");
                        ttInfo.SetToolTip(btnMoveP, "Move (+) :\r\nwhile the move button pressed");
                        break;
                    case d.moveMode.RELATIVE:

                        edtPos0.Enabled = true;
                        edtPos1.Enabled = true;
                        lblPos0.Enabled = true;
                        lblPos1.Enabled = true;
                        chkRepeat.Enabled = true;

                        lblPos0.Text = "Distance";
                        lblPos1.Text = "Distance";
                        ttInfo.SetToolTip(btnMoveN, "Move (-) :\r\nRun up to a target distance.");
                        ttInfo.SetToolTip(btnMoveP, "Move (+) :\r\nRun up to a target distance.");
                        break;
                    case d.moveMode.ABSOLUTE:

                        edtPos0.Enabled = true;
                        edtPos1.Enabled = true;
                        lblPos0.Enabled = true;
                        lblPos1.Enabled = true;
                        chkRepeat.Enabled = true;

                        lblPos0.Text = "Position";
                        lblPos1.Text = "Position";
                        // One-way repeat is refused outside RELATIVE mode, so entering ABSOLUTE
                        // clicks the two-way item to set repeatDirection back to 1.
                        if (repeatDirection == 0)
                            twoWayToolStripMenuItem.PerformClick();
                        ttInfo.SetToolTip(btnMoveN, "Move to 'position 0'");
                        ttInfo.SetToolTip(btnMoveP, "Move to 'position 1'.");
                        break;
                    case d.moveMode.VELOCITY:

                        edtPos0.Enabled = false;
                        edtPos1.Enabled = false;
                        lblPos0.Enabled = false;
                        lblPos1.Enabled = false;
                        chkRepeat.Enabled = false;
                        if (chkRepeat.Checked)
                            chkRepeat.Checked = false;
                        ttInfo.SetToolTip(btnMoveN, "Move (-) :\r\nuntil the stop button pressed.");
                        ttInfo.SetToolTip(btnMoveP, "Move (+) :\r\nuntil the stop button pressed.");
                        break;
                }

                UpdateForm(null, null);
            }
        }
        #endregion Move Mode

        #region Control Mode
        /// <summary>
        /// Used only by the Torque layout. The field is stored before the controls change, because
        /// setting chkLimit.Checked can raise chkLimit_CheckedChanged, which branches on
        /// ControlMode.
        /// </summary>
        public d.controlMode ControlMode
        {
            get
            {
                return currentControlMode;
            }
            set
            {
                currentControlMode = value;

                switch (value)
                {
                    // POSITION disables the move and stop buttons and shows both torque limits
                    // read from the axis. If the check state changes, chkLimit_CheckedChanged
                    // sends the new limit mode to the device.
                    case d.controlMode.POSITION:

                        this.edtPos0.Enabled = false;
                        this.edtPos1.Enabled = false;
                        this.lblPos0.Enabled = false;
                        this.lblPos1.Enabled = false;

                        chkLimit.Visible = true;
                        lblLimitN.Visible = true;
                        lblLimitP.Visible = true;
                        edtLimitN.Visible = true;
                        edtLimitP.Visible = true;

                        lblLimitP.Enabled = true;
                        edtLimitP.Enabled = true;

                        this.btnMoveN.Enabled = false;
                        this.btnMoveP.Enabled = false;
                        this.btnStop.Enabled = false;

                        edtLimitN.Text = Axis.CurrentAxis.TorqueLimitN.ToString();
                        edtLimitP.Text = Axis.CurrentAxis.TorqueLimitP.ToString();
                        chkLimit.Checked = Axis.CurrentAxis.PositionTorqueLimitEnable == 1;
                        break;
                    case d.controlMode.VELOCITY:

                        this.edtPos0.Enabled = true;
                        this.edtPos1.Enabled = true;
                        this.lblPos0.Enabled = true;
                        this.lblPos1.Enabled = true;

                        chkLimit.Visible = false;
                        lblLimitN.Visible = false;
                        lblLimitP.Visible = false;
                        edtLimitN.Visible = false;
                        edtLimitP.Visible = false;

                        this.btnMoveN.Enabled = true;
                        this.btnMoveP.Enabled = true;
                        this.btnStop.Enabled = true;
                        this.lblPos0.Text = "Velocity";
                        this.lblPos1.Text = "Velocity";
                        this.edtPos0.Text = Axis.CurrentAxis.targetVelocity.ToString();
                        this.edtPos1.Text = Axis.CurrentAxis.targetVelocity.ToString();
                        break;
                    // TORQUE shows only edtLimitN, filled with the velocity limit. Clearing
                    // chkLimit raises its handler only when it was checked before.
                    case d.controlMode.TORQUE:
                        edtPos0.Enabled = true;
                        edtPos1.Enabled = true;
                        lblPos0.Enabled = true;
                        lblPos1.Enabled = true;

                        chkLimit.Enabled = true;
                        chkLimit.Visible = true;
                        lblLimitN.Visible = false;
                        lblLimitP.Visible = false;
                        edtLimitN.Visible = true;
                        edtLimitP.Visible = false;

                        this.btnMoveN.Enabled = true;
                        this.btnMoveP.Enabled = true;
                        this.btnStop.Enabled = true;

                        edtLimitN.Text = Axis.CurrentAxis.TorqueVelocityLimit.ToString();
                        chkLimit.Checked = false;

                        this.lblPos0.Text = "Torque";
                        this.lblPos1.Text = "Torque";
                        this.edtPos0.Text = Axis.CurrentAxis.targetTorque.ToString();
                        this.edtPos1.Text = Axis.CurrentAxis.targetTorque.ToString();
                        break;
                }
            }
        }
        #endregion Control Mode

        /// <summary>
        /// The mode is taken from the sender's TabIndex, and the setter runs only when that mode
        /// differs from the current one, so clicking the selected button again does nothing.
        /// </summary>
        private void MoveMode_Click(object sender, EventArgs e)
        {
            Int32 i = ((RadioButton)sender).TabIndex;

            if (formType != d.formType.Torque)
            {
                d.moveMode moveMode = (d.moveMode)(i);

                if (moveMode != MoveMode)
                    MoveMode = moveMode;
            }
            else
            {
                d.controlMode controlMode = (d.controlMode)(i);

                if (controlMode != ControlMode)
                {
                    // The integer is written to the axis before the ControlMode setter runs, so
                    // anything the setter reads from the axis already sees the new mode.
                    Axis.CurrentAxis.ControlMode = i;
                    ControlMode = controlMode;
                }
            }
        }

        /// <summary>
        /// Detaches the handlers added in the constructor so that a closed form no longer receives
        /// axis-change events, then drops the four lists. After this, handlers that read those
        /// lists are no longer expected to run.
        /// </summary>
        private void formSingleAxis_FormClosing(object sender, FormClosingEventArgs e)
        {
            Axis.axisNumberChangeEvent -= new Axis.axisNumberChangeHandler(UpdateForm);
            
            this.Resize -= new EventHandler(formSingleAxis_Resize);

            if (axesList != null)
                axesList = null;

            if (dirList != null)
                dirList = null;
            
            if (distanceList != null)
                distanceList = null;

            if (positionList != null)
                positionList = null;
        }

        /// <summary>
        /// Load picks the initial mode by clicking a radio button, so the same path as a user click
        /// sets up the controls: the axis's control mode in the Torque layout, or JOG otherwise.
        /// </summary>
        private void formSingleAxis_Load(object sender, EventArgs e)
        {
            switch (this.formType)
            {
                case d.formType.Torque:
                    switch ((d.controlMode)Axis.CurrentAxis.ControlMode)
                    {
                        case d.controlMode.POSITION:
                            rdoJog.PerformClick();
                            break;
                        case d.controlMode.VELOCITY:
                            rdoRel.PerformClick();
                            break;
                        case d.controlMode.TORQUE:
                            rdoAbs.PerformClick();
                            break;
                    }
                    break;
                default:
                    if (rdoJog != null)
                        rdoJog.PerformClick();
                    else
                        rdoRel.PerformClick();
                    break;
            }
        }

        private void formSingleAxis_Enter(object sender, EventArgs e)
        {
            FormType.CurrentFormType = this.formType;
        }

        // 폼의 크기에 따른 표현 변화의 차별화
        public void formSingleAxis_Resize(object sender, EventArgs e)
        {
            // Does nothing until the application reports that loading is complete, and nothing in
            // the Torque layout, whose labels are fixed.
            if (!v.isLoadComplete) 
                return;

            if (formType == d.formType.Torque) return;

            width = this.Size.Width;

            #region ABS / REL에 따라 text
            // Label length follows the width band being entered: shrinking below 220 gives
            // "P"/"D", below 340 gives "Pos"/"Dist"; growing above 340 gives the full words, and
            // above 220 gives the short ones. Worked example: 400 to 300 crosses 340 and shows
            // "Pos". In JOG and VELOCITY only lblRepeat changes.
            if (width < prvWidth)
            {
                if (width < 220 && prvWidth >= 220)
                {
                    if (this.MoveMode == d.moveMode.ABSOLUTE)
                        lblPos1.Text = lblPos0.Text = "P";
                    else if (this.MoveMode == d.moveMode.RELATIVE)
                        lblPos1.Text = lblPos0.Text = "D";
                    lblRepeat.Text = "R.";
                }
                else if (width < 340 && prvWidth >= 340)
                {
                    if (this.MoveMode == d.moveMode.ABSOLUTE)
                        lblPos1.Text = lblPos0.Text = "Pos";
                    else if (this.MoveMode == d.moveMode.RELATIVE)
                        lblPos1.Text = lblPos0.Text = "Dist";
                    lblRepeat.Text = "Rpt.";
                }
            }
            else
            {
                // Worked example: jumping from 200 to 400 matches the first test (400 > 340 and
                // 200 <= 340), so the full words are shown without passing through the middle
                // band.
                if (width > 340 && prvWidth <= 340)
                {
                    if (this.MoveMode == d.moveMode.ABSOLUTE)
                        lblPos1.Text = lblPos0.Text = "Position";
                    else if (this.MoveMode == d.moveMode.RELATIVE)
                        lblPos1.Text = lblPos0.Text = "Distance";
                    lblRepeat.Text = "Rpt.Interval";
                }
                else if (width > 220 && prvWidth <= 220)
                {

                    if (this.MoveMode == d.moveMode.ABSOLUTE)
                        lblPos1.Text = lblPos0.Text = "Pos";
                    else if (this.MoveMode == d.moveMode.RELATIVE)
                        this.lblPos1.Text = lblPos0.Text = "Dist";
                    lblRepeat.Text = "Rpt.";
                }
            }
            #endregion 
            prvWidth = width;
        }

        /// <summary>
        /// The interval controls are disabled first and re-enabled only when repeat is accepted.
        /// Unchecking in JOG or VELOCITY raises this handler again with Checked false, which
        /// restores the unchecked colours.
        /// </summary>
        private void chkRepeat_CheckedChanged(object sender, EventArgs e)
        {
            lblRepeat.Enabled = false;
            edtInterval.Enabled = false;

            if (chkRepeat.Checked)
            {
                if (this.MoveMode == d.moveMode.JOG)
                {
                    ucLogView.sLog.Add("BasicMotion", "chkRepeat_CheckedChanged", "Jog Mode is not support the Repeat Function", 100);
                    chkRepeat.Checked = false;
                }
                else if (this.MoveMode == d.moveMode.VELOCITY)
                {
                    ucLogView.sLog.Add("BasicMotion", "chkRepeat_CheckedChanged", "Velocity Mode is not support the Repeat Function", 100);
                    chkRepeat.Checked = false;
                }
                else
                {
                    lblRepeat.Enabled = true;
                    edtInterval.Enabled = true;
                    chkRepeat.BackColor = Color.Gray;
                    chkRepeat.ForeColor = Color.White;
                }
            }
            else
            {
                chkRepeat.BackColor = Color.White;
                chkRepeat.ForeColor = Color.LightSteelBlue;
            }
        }

        /// <summary>
        /// One-way repeat is allowed only in RELATIVE mode; elsewhere it logs a message and leaves
        /// repeatDirection unchanged.
        /// </summary>
        private void oneWayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MoveMode != d.moveMode.RELATIVE)
            {
                ucLogView.sLog.Add("SingleAxis", "OneWayToolStripMenuItem_Click", "The 1-way repeat is support to the relative-move-mode", 100);
                return;
            }

            chkRepeat.Image = MotionBuilder4.Properties.Resources.Con_RepeatOneway;

            repeatDirection = 0;

        }

        private void twoWayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chkRepeat.Image = MotionBuilder4.Properties.Resources.Con_Repeat;
            repeatDirection = 1;
        }

        /// <summary>
        /// On right-click the direction menu is shown only in RELATIVE mode.
        /// </summary>
        private void chkRepeat_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (MoveMode == d.moveMode.RELATIVE)
                    cmsRepeatDirection.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// Long press on the already selected Relative button: after about 1.1 s held, the current
        /// axis's distance1 is copied to every axis of the device on a background thread, and the
        /// button flashes.
        /// </summary>
        private void rdoRel_MouseDown(object sender, MouseEventArgs e)
        {
            if (!rdoRel.Checked) return;

            isMouseDown = true;

            Thread t = new Thread(new ThreadStart(() =>
            {
                for (int i = 0; i < 11; i++)
                {
                    if (!isMouseDown) return;

                    Thread.Sleep(100);
                }

                foreach (AxisInfo axis in Device.CurrentMotion.axisList)
                {
                    axis.distance1 = Axis.CurrentAxis.distance1;
                }

                rdoRel.BeginInvoke((Action)(() => this.rdoRel.BackColor = Color.SteelBlue));
                Thread.Sleep(200);
                rdoRel.BeginInvoke((Action)(() => this.rdoRel.BackColor = Color.Transparent));
            }));
            t.Start();
        }

        /// <summary>
        /// Also wired to rdoAbs.MouseUp, so it ends both radio-button long presses.
        /// </summary>
        private void rdoRel_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        /// <summary>
        /// Long press on the already selected Absolute button copies both positions of the current
        /// axis to every axis of the device.
        /// </summary>
        private void rdoAbs_MouseDown(object sender, MouseEventArgs e)
        {
            if (!rdoAbs.Checked) return;

            isMouseDown = true;

            Thread t = new Thread(new ThreadStart(() =>
            {
                for (int i = 0; i < 11; i++)
                {
                    if (!isMouseDown) return;

                    Thread.Sleep(100);
                }

                foreach (AxisInfo axis in Device.CurrentMotion.axisList)
                {
                    axis.position0 = Axis.CurrentAxis.position0;
                    axis.position1 = Axis.CurrentAxis.position1;
                }

                rdoAbs.BeginInvoke((Action)(() => this.rdoAbs.BackColor = Color.SteelBlue));
                Thread.Sleep(200);
                rdoAbs.BeginInvoke((Action)(() => this.rdoAbs.BackColor = Color.Transparent));
            }));
            t.Start();
        }

        /// <summary>
        /// In POSITION mode, checking the box writes both limits to the axis and then enables
        /// position-torque mode through the native call for the device type; unchecking disables
        /// it. The result is logged either way. In TORQUE mode the box only stores the velocity
        /// limit from edtLimitN.
        /// </summary>
        private void chkLimit_CheckedChanged(object sender, EventArgs e)
        {
            switch (this.ControlMode)
            {
                case d.controlMode.POSITION:
                    if (chkLimit.Checked)
                    {
                        // Convert.ToInt32 reads the limit boxes, which have no TextChanged handler
                        // to keep them numeric.
                        Axis.CurrentAxis.TorqueLimitN = Convert.ToInt32(edtLimitN.Text);
                        Axis.CurrentAxis.TorqueLimitP = Convert.ToInt32(edtLimitP.Text);

                        switch(Device.CurrentMotion.deviceType)
                        {
                            case d.DevType.RTEX:
                                errorCode = WelredexRTEX.SafeNativeMethods.GnSetPositionTorqueMode(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, 1);
                                break;
case d.DevType.SSCNET3:
errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetPositionTorqueMode(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, 1);
break;
case d.DevType.MLink3:
errorCode = ZalbeRel.SafeNativeMethods.GnSetPositionTorqueMode(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, 1);
break;
                        }
                        
                        ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "GnSetPositionTorqueMode", String.Format("deviceID = {0}. enable = 1", Device.CurrentMotion.ID), errorCode, 1);
                    }
                    else
                    {
                        switch (Device.CurrentMotion.deviceType)
                        {
                            case d.DevType.RTEX:
                                errorCode = WelredexRTEX.SafeNativeMethods.GnSetPositionTorqueMode(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, 0);
                                break;
case d.DevType.SSCNET3:
errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetPositionTorqueMode(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, 0);
break;
case d.DevType.MLink3:
errorCode = ZalbeRel.SafeNativeMethods.GnSetPositionTorqueMode(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, 0);
break;
                        }
                        
                        ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "GnSetPositionTorqueMode", String.Format("deviceID = {0}. enable = 0", Device.CurrentMotion.ID), errorCode, 1);
                    }
                    break;
                case d.controlMode.TORQUE:
                    Axis.CurrentAxis.TorqueVelocityLimit = Convert.ToInt32(edtLimitN.Text);
                    break;
            }
        }

        /// <summary>
        /// Shared by all four radio buttons; the checked one is drawn dark with white text.
        /// </summary>
        private void RdoMoveMode_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;
            rdo.BackColor = rdo.Checked ? Color.SlateGray : Color.White;
            rdo.ForeColor = rdo.Checked ? Color.White : Color.LightSteelBlue;
        }

        /// <summary>
        /// Any exception from base.Dispose is caught and dropped.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            try
            {
                base.Dispose(disposing);
            }
            catch
            {
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Lays out the controls on a 4-column, 8-row table panel with columns of equal width and
        /// wires the handlers. Control names and TabIndex values set here are read by the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblPos1 = new System.Windows.Forms.Label();
            this.lblPos0 = new System.Windows.Forms.Label();
            this.edtPos0 = new System.Windows.Forms.TextBox();
            this.lblRepeat = new System.Windows.Forms.Label();
            this.edtPos1 = new System.Windows.Forms.TextBox();
            this.edtInterval = new System.Windows.Forms.TextBox();
            this.tlpSingleAxis = new System.Windows.Forms.TableLayoutPanel();
            this.btnMoveP = new MyButton();
            this.rdoVel = new MyRadioButton();
            this.btnStop = new MyButton();
            this.btnMoveN = new MyButton();
            this.rdoAbs = new MyRadioButton();
            this.chkRepeat = new MyCheckBox();
            this.cmsRepeatDirection = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.oneWayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.twoWayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rdoRel = new MyRadioButton();
            this.btnStopEmg = new MyButton();
            this.lblLimitN = new System.Windows.Forms.Label();
            this.lblLimitP = new System.Windows.Forms.Label();
            this.edtLimitN = new System.Windows.Forms.TextBox();
            this.edtLimitP = new System.Windows.Forms.TextBox();
            this.chkLimit = new MyCheckBox();
            this.rdoJog = new MyRadioButton();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.tlpSingleAxis.SuspendLayout();
            this.cmsRepeatDirection.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPos1
            // 
            this.lblPos1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblPos1.AutoSize = true;
            this.lblPos1.BackColor = Color.Transparent;
            this.lblPos1.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.lblPos1.ForeColor = Color.Black;
            this.lblPos1.Location = new Point(402, 234);
            this.lblPos1.Name = "lblPos1";
            this.lblPos1.Size = new Size(128, 39);
            this.lblPos1.TabIndex = 186;
            this.lblPos1.Text = "Position 1";
            this.lblPos1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPos0
            // 
            this.lblPos0.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblPos0.AutoSize = true;
            this.lblPos0.BackColor = Color.Transparent;
            this.lblPos0.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.lblPos0.ForeColor = Color.Black;
            this.lblPos0.Location = new Point(3, 234);
            this.lblPos0.Name = "lblPos0";
            this.lblPos0.Size = new Size(127, 39);
            this.lblPos0.TabIndex = 188;
            this.lblPos0.Text = "Position 0";
            this.lblPos0.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // edtPos0
            // 
            this.edtPos0.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.edtPos0.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.edtPos0.Location = new Point(3, 276);
            this.edtPos0.Name = "edtPos0";
            this.edtPos0.Size = new Size(127, 21);
            this.edtPos0.TabIndex = 183;
            this.edtPos0.Text = "0";
            this.edtPos0.TextAlign = HorizontalAlignment.Right;
            this.edtPos0.TextChanged += new EventHandler(this.edtPos0_TextChanged);
            // 
            // lblRepeat
            // 
            this.lblRepeat.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblRepeat.AutoSize = true;
            this.lblRepeat.BackColor = Color.Transparent;
            this.lblRepeat.Enabled = false;
            this.lblRepeat.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.lblRepeat.ForeColor = Color.Black;
            this.lblRepeat.Location = new Point(269, 234);
            this.lblRepeat.Name = "lblRepeat";
            this.lblRepeat.Size = new Size(127, 39);
            this.lblRepeat.TabIndex = 189;
            this.lblRepeat.Text = "Rpt. Interval";
            this.lblRepeat.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // edtPos1
            // 
            this.edtPos1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.edtPos1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.edtPos1.Location = new Point(402, 276);
            this.edtPos1.Name = "edtPos1";
            this.edtPos1.Size = new Size(128, 21);
            this.edtPos1.TabIndex = 184;
            this.edtPos1.Text = "1234567";
            this.edtPos1.TextAlign = HorizontalAlignment.Right;
            this.edtPos1.TextChanged += new EventHandler(this.edtPos1_TextChanged);
            // 
            // edtInterval
            // 
            this.edtInterval.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.edtInterval.Enabled = false;
            this.edtInterval.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.edtInterval.Location = new Point(269, 276);
            this.edtInterval.Name = "edtInterval";
            this.edtInterval.Size = new Size(127, 21);
            this.edtInterval.TabIndex = 185;
            this.edtInterval.Text = "500";
            this.edtInterval.TextAlign = HorizontalAlignment.Right;
            this.edtInterval.TextChanged += new EventHandler(this.edtInterval_TextChanged);
            // 
            // tlpSingleAxis
            // 
            this.tlpSingleAxis.ColumnCount = 4;
            this.tlpSingleAxis.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpSingleAxis.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpSingleAxis.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpSingleAxis.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpSingleAxis.Controls.Add(this.btnMoveP, 3, 7);
            this.tlpSingleAxis.Controls.Add(this.rdoVel, 3, 0);
            this.tlpSingleAxis.Controls.Add(this.btnStop, 1, 7);
            this.tlpSingleAxis.Controls.Add(this.btnMoveN, 0, 7);
            this.tlpSingleAxis.Controls.Add(this.rdoAbs, 2, 0);
            this.tlpSingleAxis.Controls.Add(this.chkRepeat, 2, 7);
            this.tlpSingleAxis.Controls.Add(this.rdoRel, 1, 0);
            this.tlpSingleAxis.Controls.Add(this.btnStopEmg, 1, 5);
            this.tlpSingleAxis.Controls.Add(this.lblPos0, 0, 5);
            this.tlpSingleAxis.Controls.Add(this.edtPos0, 0, 6);
            this.tlpSingleAxis.Controls.Add(this.lblPos1, 3, 5);
            this.tlpSingleAxis.Controls.Add(this.edtPos1, 3, 6);
            this.tlpSingleAxis.Controls.Add(this.edtInterval, 2, 6);
            this.tlpSingleAxis.Controls.Add(this.lblRepeat, 2, 5);
            this.tlpSingleAxis.Controls.Add(this.lblLimitN, 1, 2);
            this.tlpSingleAxis.Controls.Add(this.lblLimitP, 1, 3);
            this.tlpSingleAxis.Controls.Add(this.edtLimitN, 2, 2);
            this.tlpSingleAxis.Controls.Add(this.edtLimitP, 2, 3);
            this.tlpSingleAxis.Controls.Add(this.chkLimit, 3, 2);
            this.tlpSingleAxis.Controls.Add(this.rdoJog, 0, 0);
            this.tlpSingleAxis.Dock = DockStyle.Fill;
            this.tlpSingleAxis.Location = new Point(6, 6);
            this.tlpSingleAxis.Name = "tlpSingleAxis";
            this.tlpSingleAxis.RowCount = 8;
            this.tlpSingleAxis.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tlpSingleAxis.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSingleAxis.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSingleAxis.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSingleAxis.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSingleAxis.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSingleAxis.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSingleAxis.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tlpSingleAxis.Size = new Size(533, 392);
            this.tlpSingleAxis.TabIndex = 194;
            // 
            // btnMoveP
            // 
            this.btnMoveP.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnMoveP.BackColor = Color.Transparent;
            this.btnMoveP.BackgroundImage = MotionBuilder4.Properties.Resources.Con_MoveP;
            this.btnMoveP.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnMoveP.FlatStyle = FlatStyle.Flat;
            this.btnMoveP.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.btnMoveP.ForeColor = Color.SteelBlue;
            this.btnMoveP.Location = new Point(402, 315);
            this.btnMoveP.Name = "btnMoveP";
            this.btnMoveP.Size = new Size(128, 74);
            this.btnMoveP.TabIndex = 180;
            this.btnMoveP.Tag = "Move (+)";
            this.btnMoveP.UseVisualStyleBackColor = false;
            this.btnMoveP.MouseDown += new MouseEventHandler(this.btnMove_MouseDown);
            this.btnMoveP.MouseUp += new MouseEventHandler(this.btnMove_MouseUp);
            // 
            // rdoVel
            // 
            this.rdoVel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.rdoVel.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoVel.BackColor = Color.White;
            this.rdoVel.BackgroundImage = MotionBuilder4.Properties.Resources.MoveMode_Vel;
            this.rdoVel.BackgroundImageLayout = ImageLayout.Zoom;
            this.rdoVel.FlatStyle = FlatStyle.Flat;
            this.rdoVel.Font = new Font("Arial Rounded MT Bold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdoVel.ForeColor = Color.LightSteelBlue;
            this.rdoVel.Location = new Point(402, 3);
            this.rdoVel.Name = "rdoVel";
            this.rdoVel.Size = new Size(128, 72);
            this.rdoVel.TabIndex = 3;
            this.rdoVel.TabStop = true;
            this.rdoVel.Tag = "Velocity";
            this.rdoVel.TextAlign = ContentAlignment.BottomRight;
            this.ttInfo.SetToolTip(this.rdoVel, "Velocity : \r\nThe axis moves until the stop button pressed.");
            this.rdoVel.UseVisualStyleBackColor = false;
            this.rdoVel.CheckedChanged += new EventHandler(this.RdoMoveMode_CheckedChanged);
            this.rdoVel.Click += new EventHandler(this.MoveMode_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnStop.BackColor = Color.Transparent;
            this.btnStop.BackgroundImage = MotionBuilder4.Properties.Resources.Con_Stop;
            this.btnStop.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnStop.FlatStyle = FlatStyle.Flat;
            this.btnStop.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.btnStop.ForeColor = Color.SteelBlue;
            this.btnStop.Location = new Point(136, 315);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(127, 74);
            this.btnStop.TabIndex = 181;
            this.btnStop.Tag = "Stop";
            this.ttInfo.SetToolTip(this.btnStop, "Stop");
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            this.btnStop.MouseDown += new MouseEventHandler(this.btnStop_MouseDown);
            this.btnStop.MouseUp += new MouseEventHandler(this.btnStop_MouseUp);
            // 
            // btnMoveN
            // 
            this.btnMoveN.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnMoveN.BackColor = Color.Transparent;
            this.btnMoveN.BackgroundImage = MotionBuilder4.Properties.Resources.Con_MoveN;
            this.btnMoveN.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnMoveN.FlatStyle = FlatStyle.Flat;
            this.btnMoveN.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.btnMoveN.ForeColor = Color.SteelBlue;
            this.btnMoveN.Location = new Point(3, 315);
            this.btnMoveN.Name = "btnMoveN";
            this.btnMoveN.Size = new Size(127, 74);
            this.btnMoveN.TabIndex = 179;
            this.btnMoveN.Tag = "Move (-)";
            this.btnMoveN.UseVisualStyleBackColor = false;
            this.btnMoveN.MouseDown += new MouseEventHandler(this.btnMove_MouseDown);
            this.btnMoveN.MouseUp += new MouseEventHandler(this.btnMove_MouseUp);
            // 
            // rdoAbs
            // 
            this.rdoAbs.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.rdoAbs.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoAbs.BackColor = Color.White;
            this.rdoAbs.BackgroundImage = MotionBuilder4.Properties.Resources.MoveMode_Abs;
            this.rdoAbs.BackgroundImageLayout = ImageLayout.Zoom;
            this.rdoAbs.FlatStyle = FlatStyle.Flat;
            this.rdoAbs.Font = new Font("Arial Rounded MT Bold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdoAbs.ForeColor = Color.LightSteelBlue;
            this.rdoAbs.Location = new Point(269, 3);
            this.rdoAbs.Name = "rdoAbs";
            this.rdoAbs.Size = new Size(127, 72);
            this.rdoAbs.TabIndex = 2;
            this.rdoAbs.TabStop = true;
            this.rdoAbs.Tag = "Absolute";
            this.rdoAbs.TextAlign = ContentAlignment.BottomRight;
            this.ttInfo.SetToolTip(this.rdoAbs, "Absolute: \r\nRun up to a target position. ");
            this.rdoAbs.UseVisualStyleBackColor = false;
            this.rdoAbs.CheckedChanged += new EventHandler(this.RdoMoveMode_CheckedChanged);
            this.rdoAbs.Click += new EventHandler(this.MoveMode_Click);
            this.rdoAbs.MouseDown += new MouseEventHandler(this.rdoAbs_MouseDown);
            this.rdoAbs.MouseUp += new MouseEventHandler(this.rdoRel_MouseUp);
            // 
            // chkRepeat
            // 
            this.chkRepeat.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.chkRepeat.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRepeat.AutoSize = true;
            this.chkRepeat.BackgroundImage = MotionBuilder4.Properties.Resources.Con_Repeat;
            this.chkRepeat.BackgroundImageLayout = ImageLayout.Zoom;
            this.chkRepeat.CheckAlign = ContentAlignment.MiddleCenter;
            this.chkRepeat.ContextMenuStrip = this.cmsRepeatDirection;
            this.chkRepeat.FlatStyle = FlatStyle.Flat;
            this.chkRepeat.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.chkRepeat.ForeColor = Color.SteelBlue;
            this.chkRepeat.Location = new Point(269, 315);
            this.chkRepeat.Name = "chkRepeat";
            this.chkRepeat.Size = new Size(127, 74);
            this.chkRepeat.TabIndex = 194;
            this.chkRepeat.Tag = "Repeat";
            this.chkRepeat.TextAlign = ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.chkRepeat, "Repeat :\r\nIf click the Right-MouseButton, you can change the repeat-mode.");
            this.chkRepeat.UseVisualStyleBackColor = true;
            this.chkRepeat.CheckedChanged += new EventHandler(this.chkRepeat_CheckedChanged);
            this.chkRepeat.MouseUp += new MouseEventHandler(this.chkRepeat_MouseUp);
            // 
            // cmsRepeatDirection
            // 
            this.cmsRepeatDirection.Items.AddRange(new ToolStripItem[] {
            this.oneWayToolStripMenuItem,
            this.twoWayToolStripMenuItem});
            this.cmsRepeatDirection.Name = "cmsRepeatDirection";
            this.cmsRepeatDirection.Size = new Size(124, 48);
            // 
            // oneWayToolStripMenuItem
            // 
            this.oneWayToolStripMenuItem.Name = "oneWayToolStripMenuItem";
            this.oneWayToolStripMenuItem.Size = new Size(123, 22);
            this.oneWayToolStripMenuItem.Text = "One way";
            this.oneWayToolStripMenuItem.Click += new EventHandler(this.oneWayToolStripMenuItem_Click);
            // 
            // twoWayToolStripMenuItem
            // 
            this.twoWayToolStripMenuItem.Name = "twoWayToolStripMenuItem";
            this.twoWayToolStripMenuItem.Size = new Size(123, 22);
            this.twoWayToolStripMenuItem.Text = "Two Way";
            this.twoWayToolStripMenuItem.Click += new EventHandler(this.twoWayToolStripMenuItem_Click);
            // 
            // rdoRel
            // 
            this.rdoRel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.rdoRel.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoRel.BackColor = Color.White;
            this.rdoRel.BackgroundImage = MotionBuilder4.Properties.Resources.MoveMode_Rel;
            this.rdoRel.BackgroundImageLayout = ImageLayout.Zoom;
            this.rdoRel.FlatStyle = FlatStyle.Flat;
            this.rdoRel.Font = new Font("Arial Rounded MT Bold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdoRel.ForeColor = Color.LightSteelBlue;
            this.rdoRel.Location = new Point(136, 3);
            this.rdoRel.Name = "rdoRel";
            this.rdoRel.Size = new Size(127, 72);
            this.rdoRel.TabIndex = 1;
            this.rdoRel.TabStop = true;
            this.rdoRel.Tag = "Relative";
            this.rdoRel.TextAlign = ContentAlignment.BottomRight;
            this.ttInfo.SetToolTip(this.rdoRel, "Relative : \r\nRun up to a target distance.");
            this.rdoRel.UseVisualStyleBackColor = false;
            this.rdoRel.CheckedChanged += new EventHandler(this.RdoMoveMode_CheckedChanged);
            this.rdoRel.Click += new EventHandler(this.MoveMode_Click);
            this.rdoRel.MouseDown += new MouseEventHandler(this.rdoRel_MouseDown);
            this.rdoRel.MouseUp += new MouseEventHandler(this.rdoRel_MouseUp);
            // 
            // btnStopEmg
            // 
            this.btnStopEmg.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnStopEmg.BackColor = Color.Transparent;
            this.btnStopEmg.BackgroundImage = MotionBuilder4.Properties.Resources.Con_StopEmg;
            this.btnStopEmg.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnStopEmg.FlatStyle = FlatStyle.Flat;
            this.btnStopEmg.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.btnStopEmg.ForeColor = Color.SteelBlue;
            this.btnStopEmg.Location = new Point(136, 237);
            this.btnStopEmg.Name = "btnStopEmg";
            this.tlpSingleAxis.SetRowSpan(this.btnStopEmg, 2);
            this.btnStopEmg.Size = new Size(127, 72);
            this.btnStopEmg.TabIndex = 193;
            this.btnStopEmg.Tag = "Emg Stop";
            this.ttInfo.SetToolTip(this.btnStopEmg, "Emergency Stop");
            this.btnStopEmg.UseVisualStyleBackColor = false;
            this.btnStopEmg.Click += new EventHandler(this.btnStop_Click);
            // 
            // lblLimitN
            // 
            this.lblLimitN.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblLimitN.AutoSize = true;
            this.lblLimitN.BackColor = Color.Transparent;
            this.lblLimitN.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.lblLimitN.ForeColor = Color.Black;
            this.lblLimitN.Location = new Point(136, 117);
            this.lblLimitN.Name = "lblLimitN";
            this.lblLimitN.Size = new Size(127, 39);
            this.lblLimitN.TabIndex = 188;
            this.lblLimitN.Text = "( - )";
            this.lblLimitN.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblLimitP
            // 
            this.lblLimitP.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblLimitP.AutoSize = true;
            this.lblLimitP.BackColor = Color.Transparent;
            this.lblLimitP.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.lblLimitP.ForeColor = Color.Black;
            this.lblLimitP.Location = new Point(136, 156);
            this.lblLimitP.Name = "lblLimitP";
            this.lblLimitP.Size = new Size(127, 39);
            this.lblLimitP.TabIndex = 188;
            this.lblLimitP.Text = "( + )";
            this.lblLimitP.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtLimitN
            // 
            this.edtLimitN.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.edtLimitN.Enabled = false;
            this.edtLimitN.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.edtLimitN.Location = new Point(269, 123);
            this.edtLimitN.Margin = new Padding(3, 6, 3, 3);
            this.edtLimitN.Name = "edtLimitN";
            this.edtLimitN.Size = new Size(127, 21);
            this.edtLimitN.TabIndex = 185;
            this.edtLimitN.Text = "500";
            this.edtLimitN.TextAlign = HorizontalAlignment.Right;
            // 
            // edtLimitP
            // 
            this.edtLimitP.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.edtLimitP.Enabled = false;
            this.edtLimitP.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.edtLimitP.Location = new Point(269, 162);
            this.edtLimitP.Margin = new Padding(3, 6, 3, 3);
            this.edtLimitP.Name = "edtLimitP";
            this.edtLimitP.Size = new Size(127, 21);
            this.edtLimitP.TabIndex = 185;
            this.edtLimitP.Text = "500";
            this.edtLimitP.TextAlign = HorizontalAlignment.Right;
            // 
            // chkLimit
            // 
            this.chkLimit.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.chkLimit.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLimit.AutoSize = true;
            this.chkLimit.BackgroundImage = MotionBuilder4.Properties.Resources.Con_Limit;
            this.chkLimit.BackgroundImageLayout = ImageLayout.Zoom;
            this.chkLimit.FlatStyle = FlatStyle.Flat;
            this.chkLimit.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkLimit.ForeColor = Color.SteelBlue;
            this.chkLimit.Location = new Point(402, 120);
            this.chkLimit.Name = "chkLimit";
            this.tlpSingleAxis.SetRowSpan(this.chkLimit, 2);
            this.chkLimit.Size = new Size(128, 72);
            this.chkLimit.TabIndex = 195;
            this.chkLimit.Tag = "Limit";
            this.chkLimit.TextAlign = ContentAlignment.MiddleCenter;
            this.chkLimit.UseVisualStyleBackColor = true;
            this.chkLimit.CheckedChanged += new EventHandler(this.chkLimit_CheckedChanged);
            // 
            // rdoJog
            // 
            this.rdoJog.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.rdoJog.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoJog.BackColor = Color.White;
            this.rdoJog.BackgroundImage = MotionBuilder4.Properties.Resources.MoveMode_Jog;
            this.rdoJog.BackgroundImageLayout = ImageLayout.Zoom;
            this.rdoJog.FlatStyle = FlatStyle.Flat;
            this.rdoJog.Font = new Font("Arial Rounded MT Bold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdoJog.ForeColor = Color.LightSteelBlue;
            this.rdoJog.Location = new Point(3, 3);
            this.rdoJog.Name = "rdoJog";
            this.rdoJog.Size = new Size(127, 72);
            this.rdoJog.TabIndex = 0;
            this.rdoJog.TabStop = true;
            this.rdoJog.Tag = "Jog";
            this.rdoJog.TextAlign = ContentAlignment.BottomRight;
            this.ttInfo.SetToolTip(this.rdoJog, "Jog :\r\nRun while the move button pressed");
            this.rdoJog.UseVisualStyleBackColor = false;
            this.rdoJog.CheckedChanged += new EventHandler(this.RdoMoveMode_CheckedChanged);
            this.rdoJog.Click += new EventHandler(this.MoveMode_Click);
            // 
            // formSingleAxis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(545, 404);
            this.Controls.Add(this.tlpSingleAxis);
            this.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formSingleAxis";
            this.Padding = new Padding(6);
            this.Text = " Single Axis";
            this.FormClosing += new FormClosingEventHandler(this.formSingleAxis_FormClosing);
            this.Load += new EventHandler(this.formSingleAxis_Load);
            this.Enter += new EventHandler(this.formSingleAxis_Enter);
            this.tlpSingleAxis.ResumeLayout(false);
            this.tlpSingleAxis.PerformLayout();
            this.cmsRepeatDirection.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// SxRepeatMove.
        /// </summary>
        public class SxRepeatMove
        {
            /// <summary>
            /// The step value runs a four-state cycle: 0 starts the leg toward side 1, 1 waits for
            /// it to finish and then pauses, 2 starts the leg toward side 0, and 3 waits and pauses
            /// before returning to 0.
            /// </summary>
            Int32 step;
            d.moveMode moveMode;
            Int32 direction = 0;
            Int32 repeatDirection = 0;
            public SxRepeatMove(d.moveMode moveMode, Int32 direction, Int32 repeatDirection)
            {
                this.moveMode = moveMode;
                // The first leg follows the pressed button: direction 1 starts at step 0 (side 1),
                // and direction 0 starts at step 2 (side 0).
                this.step = direction == 1 ? 0 : 2;

                this.direction = direction;
                this.repeatDirection = repeatDirection;
            }

            /// <summary>
            /// Marks SX in the running state while it loops, and captures the axis and device
            /// current at start, so selecting another axis does not redirect the cycle. The loop
            /// checks the axis's isRepeat flag before each step.
            /// </summary>
            public void RepeatSx(object obj)
            {
                v.runningState |= d.RunningState.SX;

                AxisInfo axis = Axis.CurrentAxis;
                DeviceInfo_Motion devMotion = Device.CurrentMotion;

                #region 양방향성
                // Targets are copied once here, so edits made during the cycle apply only to the
                // next run.
                double distance1 = axis.distance1;
                double distance0 = axis.distance0;

                double postion1 = axis.position1;
                double postion0 = axis.position0;
                // One-way repeat uses the pressed side's distance for both legs. Worked example:
                // direction 1 with distance1 = 200 makes each leg a +200 move, so the axis keeps
                // advancing in steps of 200.
                if (repeatDirection == 0) // 1-way.
                {
                    distance0 = direction == 0 ? axis.distance0 : axis.distance1;

                    distance1 = direction == 0 ? axis.distance0 : axis.distance1;
                }
                #endregion


                while (axis.isRepeat)
                {
                    switch (this.moveMode)
                    {
                        case d.moveMode.RELATIVE:
                            switch (step)
                            {
                                case 0:
                                    devMotion.SxMoveStart(axis.axisNumber, distance1 );
                                    Thread.Sleep(50);

                                    step++;
                                    break;
                                case 1:
                                    if (devMotion.SxIsDone(axis.axisNumber))
                                    {
                                        step++;
                                        // The interval is read from the axis at each pause, so a
                                        // change in edtInterval applies while the cycle runs.
                                        Thread.Sleep(axis.repeatInterval);
                                    }
                                    else 
                                        Thread.Sleep(50);
                                    break;
                                case 2:
                                    devMotion.SxMoveStart(axis.axisNumber, distance0);
                                    Thread.Sleep(50);

                                    step++;
                                    break;
                                case 3:
                                    if (devMotion.SxIsDone(axis.axisNumber))
                                    {
                                        step = 0;
                                        Thread.Sleep(axis.repeatInterval);
                                    }
                                    else
                                        Thread.Sleep(50);
                                    break;
                            }
                            break;
                        case d.moveMode.ABSOLUTE:
                            switch (step)
                            {
                                case 0:
                                    devMotion.SxMoveToStart(axis.axisNumber, postion1);
                                    Thread.Sleep(50);
                                    
                                    step++;
                                    break;
                                case 1:
                                    if (devMotion.SxIsDone(axis.axisNumber))
                                    {
                                        step++;
                                        Thread.Sleep(axis.repeatInterval);
                                    }
                                    else 
                                        Thread.Sleep(50);
                                    break;
                                case 2:
                                    devMotion.SxMoveToStart(axis.axisNumber, postion0);
                                    Thread.Sleep(50);
                                    
                                    step++;
                                    break;
                                case 3:
                                    if (devMotion.SxIsDone(axis.axisNumber))
                                    {
                                        step = 0;
                                        Thread.Sleep(axis.repeatInterval);
                                    }
                                    else
                                        Thread.Sleep(50);
                                    break;
                            }
                            break;
                    }
                }

                // Clears SX when the flag loop ends; a leg already started is not waited for.
                v.runningState &= ~d.RunningState.SX;
            }
        }

        /// <summary>
        /// MxRepeatMove.
        /// </summary>
        internal class MxRepeatMove
        {
            /// <summary>
            /// Same four-step cycle as SxRepeatMove, but it drives the selected axes together with
            /// MxMoveStart, MxMoveToStart and MxIsDone.
            /// </summary>
            Int32 step;
            DeviceInfo_Motion dev;
            d.moveMode moveMode = d.moveMode.JOG;
            Int32 repeatInterval = 0;
            Int32 direction = 0;
            Int32 repeatDirection = 0;

            Int32 axesCount = 0;
            List<Int32> mxAxesList = new List<int>();
            
            List<double> distanceList0 = new List<double>();
            List<double> distanceList1 = new List<double>();
            List<double> positionList0 = new List<double>();
            List<double> positionList1 = new List<double>();

            /// <summary>
            /// The constructor gathers the selected axes' IDs and targets in index order. In
            /// one-way mode both distance lists hold the pressed side's distances, so each leg
            /// repeats the same move.
            /// </summary>
            public MxRepeatMove(d.moveMode moveMode, Int32 direction, Int32 repeatInterval, Int32 repeatDirection)
            {
                this.moveMode = moveMode;
                this.repeatInterval = repeatInterval;
                this.step = direction == 1 ? 0 : 2;
                this.direction = direction;
                this.repeatDirection = repeatDirection;

                dev = Device.CurrentMotion;

                for(int i=0; i < Device.CurrentMotion.AxisCount; i++)
                {
                    if(Device.CurrentMotion[i].isSelected)
                    {
                        mxAxesList.Add(Device.CurrentMotion[i].ID);
                        positionList0.Add(dev[i].position0);
                        positionList1.Add(dev[i].position1);
                        if (repeatDirection == 1)
                        {
                            distanceList0.Add(dev[i].distance0);
                            distanceList1.Add(dev[i].distance1);
                        }
                        else
                        {
                            distanceList0.Add(direction == 0 ? dev[i].distance0 : dev[i].distance1);
                            distanceList1.Add(direction == 0 ? dev[i].distance0 : dev[i].distance1);
                        }
                        axesCount++;
                    }
                }
            }

            /// <summary>
            /// Loops while the device's isRepeatMx flag is set. Completion is read through the ref
            /// variable, where 1 means done. ABSOLUTE legs wait 10 ms between calls and RELATIVE
            /// legs 50 ms.
            /// </summary>
            internal void RepeatMx(object obj)
            {
                v.runningState |= d.RunningState.MX;
                int done = 0;
                while (dev.isRepeatMx)
                {
                    switch (this.moveMode)
                    {
                        case d.moveMode.RELATIVE:
                            switch (step)
                            {
                                case 0:
                                    dev.MxMoveStart(axesCount, mxAxesList.ToArray(), this.distanceList1.ToArray());
                                    Thread.Sleep(50);

                                    step++;
                                    break;
                                case 1:
                                    dev.MxIsDone(axesCount, mxAxesList.ToArray(),ref done);
                                    if(done==1)
                                    {
                                        step++;
                                        Thread.Sleep(repeatInterval);
                                    }
                                    else
                                        Thread.Sleep(50);
                                    break;
                                case 2:
                                    dev.MxMoveStart(axesCount, mxAxesList.ToArray(), this.distanceList0.ToArray());
                                    Thread.Sleep(50);

                                    step++;
                                    break;
                                case 3:
                                    dev.MxIsDone(axesCount, mxAxesList.ToArray(), ref done);
                                    if (done == 1)
                                    {
                                        step = 0;
                                        Thread.Sleep(repeatInterval);
                                    }
                                    else
                                        Thread.Sleep(50);
                                    break;
                            }
                            break;
                        case d.moveMode.ABSOLUTE:
                            switch (step)
                            {
                                case 0:
                                    dev.MxMoveToStart(axesCount, mxAxesList.ToArray(), positionList1.ToArray());
                                    Thread.Sleep(10);

                                    step++;
                                    break;
                                case 1:
                                    dev.MxIsDone(axesCount, mxAxesList.ToArray(), ref done);
                                    Thread.Sleep(10);
                                    if(done==1)
                                    {
                                        step++;
                                        Thread.Sleep(repeatInterval);
                                    }
                                    else
                                        break;
                                    break;
                                case 2:
                                    dev.MxMoveToStart(axesCount, mxAxesList.ToArray(), positionList0.ToArray());
                                    Thread.Sleep(10);

                                    step++;
                                    break;
                                case 3:
                                    dev.MxIsDone(axesCount, mxAxesList.ToArray(), ref done);
                                    Thread.Sleep(10);
                                    if(done==1)
                                    {
                                        step = 0;
                                        Thread.Sleep(repeatInterval);
                                    }
                                    else
                                        break;
                                    break;
                            }
                            break;
                    }
                }

                v.runningState &= ~d.RunningState.MX;
            }
        }

        /// <summary>
        /// IxLineRepeatMove.
        /// </summary>
        internal class IxLineRepeatMove
        {
            /// <summary>
            /// Repeats a line move on one map slot, using the same four-step cycle as SxRepeatMove.
            /// </summary>
            Int32 step;
            d.moveMode moveMode = d.moveMode.JOG;
            Int32 repeatInterval = 0;
            Int32 mapIndex = 0;
            Int32 mapMask = 0;
            Int32 repeatDirection = 0;         

            #region 양방향성
            List<double> distanceList0 = new List<double>();
            List<double> distanceList1 = new List<double>();
            List<double> positionList0 = new List<double>();
            List<double> positionList1 = new List<double>();
            #endregion
            public IxLineRepeatMove(d.moveMode moveMode, Int32 mapIndex, Int32 mapMask, Int32 direction, Int32 repeatInterval, Int32 repeatDirection)
            {
                this.moveMode = moveMode;
                this.repeatInterval = repeatInterval;
                this.mapIndex = mapIndex;
                this.mapMask = mapMask;
                this.step = direction == 1 ? 0 : 2;
                this.repeatDirection = repeatDirection;

                int i=0;
                #region 양방향성
                // Scans axes from index 0 upward until mxAxesCount selected axes have been
                // collected, keeping their targets in index order so they line up with the mask
                // bits.
                for(; distanceList1.Count < Device.CurrentMotion.mxAxesCount; i++)
                {
                    if (Device.CurrentMotion[i].isSelected)
                    {
                        positionList1.Add(Device.CurrentMotion[i].position1);
                        positionList0.Add(Device.CurrentMotion[i].position0);
                        if (repeatDirection == 1)
                        {
                            distanceList1.Add(Device.CurrentMotion[i].distance1);
                            distanceList0.Add(Device.CurrentMotion[i].distance0);
                        }
                        else
                        {
                            distanceList1.Add(direction == 0 ? Device.CurrentMotion[i].distance0 : Device.CurrentMotion[i].distance1);
                            distanceList0.Add(direction == 0 ? Device.CurrentMotion[i].distance0 : Device.CurrentMotion[i].distance1);
                        }
                    }

                }
                #endregion
            }

            /// <summary>
            /// The lists are turned into arrays once, so every leg reuses the same targets.
            /// </summary>
            internal void RepeatIxLine(object obj)
            {
                v.runningState |= d.RunningState.IXLINE;

                Int32 done = 0;

                #region 양방향성

                double[] _distanceList0 = distanceList0.ToArray();
                double[] _distanceList1 = distanceList1.ToArray();
                double[] _posiitionList0 = positionList0.ToArray();
                double[] _posiitionList1 = positionList1.ToArray();

                #endregion


                // Loops while isRepeatIxLine is set. btnStop_Click and the long-press stop clear
                // it and stop the slot.
                while (Device.CurrentMotion.isRepeatIxLine)
                {
                    switch (this.moveMode)
                    {
                        case d.moveMode.RELATIVE:
                            switch (step)
                            {
                                case 0:
                                    Device.CurrentMotion.IxLineStart(mapIndex, _distanceList1);
                                    Thread.Sleep(50);

                                    step++;
                                    break;
                                case 1:
                                    Device.CurrentMotion.IxIsDone(mapIndex, ref done);
                                    if(done==1)
                                    {
                                        step++;
                                        Thread.Sleep(repeatInterval);
                                    }
                                    else
                                        Thread.Sleep(50);
                                    break;
                                case 2:
                                    Device.CurrentMotion.IxLineStart(mapIndex, _distanceList0);
                                    Thread.Sleep(50);

                                    step++;
                                    break;
                                case 3:
                                    Device.CurrentMotion.IxIsDone(mapIndex, ref done);
                                    if(done==1)
                                    {
                                        step = 0;
                                        Thread.Sleep(repeatInterval);
                                    }
                                    else
                                        Thread.Sleep(50);
                                    break;
                            }
                            break;
                        case d.moveMode.ABSOLUTE:
                            switch (step)
                            {
                                case 0:
                                    Device.CurrentMotion.IxLineToStart(mapIndex, _posiitionList1);

                                    Thread.Sleep(50);

                                    step++;
                                    break;
                                case 1:
                                    Device.CurrentMotion.IxIsDone(mapIndex, ref done);
                                    if(done==1)
                                    {
                                        step++;
                                        Thread.Sleep(repeatInterval);
                                    }
                                    else
                                        Thread.Sleep(50);
                                    break;
                                case 2:
                                    Device.CurrentMotion.IxLineToStart(mapIndex, _posiitionList0);
                                    Thread.Sleep(50);

                                    step++;
                                    break;
                                case 3:
                                    Device.CurrentMotion.IxIsDone(mapIndex, ref done);
                                    if(done==1)
                                    {
                                        step = 0;
                                        Thread.Sleep(repeatInterval);
                                    }
                                    else
                                        Thread.Sleep(50);
                                    break;
                            }
                            break;
                    }
                }

                // Clearing IXLINE lets the IxLine release path start a new repeat, since that path
                // refuses while the flag is set.
                v.runningState &= ~d.RunningState.IXLINE;
            }
        }
    }
}
