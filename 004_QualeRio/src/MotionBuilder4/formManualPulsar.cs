/*
 * Sends handheld pulser settings and moves for the current axis to one of two native libraries,
 * chosen on each call by the current device's type: PCI_Pulse goes to CMDLL, cEIP goes to CEDLL,
 * and any other type sends no pulser call. The radio buttons pick a move mode. The text boxes and
 * the combo box push speed, position, input mode and gear factors into the axis object or straight
 * to the controller as they change. The Move button then starts the pulser move for the chosen
 * mode. UpdateForm reloads the controls from the current axis and the controller; it runs at
 * construction, on load and whenever the axis-change event fires. Each native pulser call's result
 * is logged and not otherwise acted on.
 */
using CEDLL;
using CMDLL;
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Runtime.InteropServices;

namespace MotionBuilder4
{
    [ComVisible(false)]
    public partial class formManualPulsar : DockContent
    {
        /// <summary>
        /// Starts as JOG, which no switch in this form handles, so Move does nothing and UpdateForm
        /// leaves the position row alone until a mode button is checked; Load checks Relative to
        /// leave this state.
        /// </summary>
        private d.moveMode moveMode = d.moveMode.JOG;

        /// <summary>
        /// Result of the most recent native pulser call; it is only passed to the log and never
        /// tested.
        /// </summary>
        private int errorCode = 0;

        /// <summary>
        /// Cached gain/division pair. Both set calls take the two factors together, so each text
        /// handler sends its new value with the other's last cached value; UpdateForm refreshes
        /// both from the controller through ref arguments.
        /// </summary>
        private int plsrGainFactor = 0;
        private int plsrDivisionFactor = 0;

        public formManualPulsar()
        {
            InitializeComponent();

            // Paired with the removal in formManualPulsar_FormClosing; until then every axis
            // selection change reloads this form.
            Axis.axisNumberChangeEvent += UpdateForm;
            SetMouseHoverEvent(this);

            // Only direct children of the table are visited; every MyRadioButton and MyButton on
            // this form is placed there.
            foreach (Control c in tlpManualPulsar.Controls)
            {
                if (c is MyRadioButton)
                    ((MyRadioButton)c).Setinfo();
                else if (c is MyButton)
                    ((MyButton)c).Setinfo();
            }

            // Runs while moveMode is still JOG, so only the speed, input mode and gear controls
            // are filled here; the position box is filled once a mode is chosen.
            UpdateForm(null, null);
        }

        /// <summary>
        /// Attaches the same hover handler to the form and every control below it: containers get
        /// it through their own recursive call and leaves get it directly, so each control gets it
        /// once. Name is the form's own Name, read when the hover happens, so every control reports
        /// the form rather than itself.
        /// </summary>
        private void SetMouseHoverEvent(Control control)
        {
            control.MouseHover += (s, e) => NaviInfo.InfoUpdate(Name);

            foreach (Control c in control.Controls)
            {
                if (c.HasChildren)
                    SetMouseHoverEvent(c);
                else
                    c.MouseHover += (s, e) => NaviInfo.InfoUpdate(Name);
            }
        }


        // MaxSpeed
        internal void edMaxSpeed_TextChanged(object sender, EventArgs e)
        {
            // Writing "0" re-enters this handler, which stores a MaxSpeed of 0; the outer call
            // then carries on with the same "0".
            if (edtMaxSpeed.Text == string.Empty)
                edtMaxSpeed.Text = "0";

            double maxSpeed;
            // On unparsable text the box is reset to "0", whose nested call stores a MaxSpeed of
            // 0, and this call returns without touching the axis.
            if (!double.TryParse(edtMaxSpeed.Text, out maxSpeed))
            {
                edtMaxSpeed.Text = "0";
                return;
            }

            Axis.CurrentAxis.MaxSpeed = maxSpeed;

            // The label shows MaxSpeed divided by UnitSpeed, e.g. 5000 and 10 give 500; UpdateForm
            // later replaces this label with axisSpeed[0].
            double work_speed = (Axis.CurrentAxis.MaxSpeed / Axis.CurrentAxis.UnitSpeed);

            lblWorkSpeed.Text = work_speed.ToString(); ;
        }

        private void formManualPulsar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without this removal the axis-change event would keep calling UpdateForm on a closed
            // form.
            Axis.axisNumberChangeEvent -= UpdateForm;
        }

        #region 펄서 설정
        //펄서 입력 방식 설정
        internal void cmbInputMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is sent unchanged as the input mode code, so the designer item order
            // must keep the 0 to 3 numbering listed in UpdateForm.
            int inputMode = cmbInputMode.SelectedIndex;

            // The reverse flag is read from the check box at this moment and travels only with the
            // mode.
            int isReverseDir = 0;
            if (chkReverse.Checked)
                isReverseDir = 1;

            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse:
                    errorCode = CMDLL.SafeNativeMethods.cmmPlsrSetInMode(Axis.CurrentAxis.ID, inputMode, isReverseDir);

                    //-------log
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmPlsrSetInMode", $"inputMode = {inputMode}. isReverseDir = {isReverseDir}", errorCode, 1);
                    break;
                case d.DevType.cEIP:
                    errorCode = CEDLL.SafeNativeMethods.cemPlsrInMode_Set(Axis.CurrentAxis.ID, inputMode, isReverseDir);

                    //-------log
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cemPlsrInMode_Set", $"inputMode = {inputMode}. isReverseDir = {isReverseDir}", errorCode, 1);
                    break;
            }
        }

        //펄서 기어비(게인 팩터, 디비전 팩터)설정
        internal void edtGainFactor_TextChanged(object sender, EventArgs e)
        {
            // Writing "0" re-enters this handler and sends a zero gain before the outer call sends
            // it again.
            if (edtGainFactor.Text == string.Empty)
                edtGainFactor.Text = "0";

            // TryParse leaves 0 in the field on failure but the text is not reset, so unparsable
            // text stays visible while a gain of 0 is sent with the cached division factor.
            int.TryParse(edtGainFactor.Text, out plsrGainFactor);

            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse:
                    errorCode = CMDLL.SafeNativeMethods.cmmPlsrSetGain(Axis.CurrentAxis.ID, plsrGainFactor, plsrDivisionFactor);

                    //-------log
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmPlsrSetGain", $"plsrGainFactor = {plsrGainFactor}. plsrDivisionFactor = {plsrDivisionFactor}", errorCode, 1);
                    break;
                case d.DevType.cEIP:
                    errorCode = CEDLL.SafeNativeMethods.cemPlsrGain_Set(Axis.CurrentAxis.ID, plsrGainFactor, plsrDivisionFactor);

                    //-------log
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cemPlsrGain_Set", $"plsrGainFactor = {plsrGainFactor}. plsrDivisionFactor = {plsrDivisionFactor}", errorCode, 1);
                    break;
            }
        }

        internal void edtDivisionFactor_TextChanged(object sender, EventArgs e)
        {
            if (edtDivisionFactor.Text == string.Empty)
                edtDivisionFactor.Text = "0";

            // Same flow as the gain handler with the roles swapped: the division factor comes from
            // this box and the gain from the cache, e.g. a cached gain of 3 and a typed "4" send
            // (3, 4).
            int.TryParse(edtDivisionFactor.Text, out plsrDivisionFactor);

            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse:
                    errorCode = CMDLL.SafeNativeMethods.cmmPlsrSetGain(Axis.CurrentAxis.ID, plsrGainFactor, plsrDivisionFactor);

                    //-------log
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmPlsrSetGain", $"plsrGainFactor = {plsrGainFactor}. plsrDivisionFactor = {plsrDivisionFactor}", errorCode, 1);
                    break;
                case d.DevType.cEIP:
                    errorCode = CEDLL.SafeNativeMethods.cemPlsrGain_Set(Axis.CurrentAxis.ID, plsrGainFactor, plsrDivisionFactor);

                    //-------log
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cemPlsrGain_Set", $"plsrGainFactor = {plsrGainFactor}. plsrDivisionFactor = {plsrDivisionFactor}", errorCode, 1);

                    break;
            }
        }
        #endregion

        /// <summary>
        /// Distance and position come from the axis fields that edtPos_TextChanged keeps updated,
        /// not from the text box itself; JOG has no case here.
        /// </summary>
        internal void btnMove_Click(object sender, EventArgs e)
        {
            switch (moveMode)
            {
                //-----------------------------------------------------------------------//
                case d.moveMode.HOME://펄서기능- Pulser Home Move Start ( 홈 이동 시작 )
                    // The home mode code is fixed at 1; the form offers no way to pick another.
                    int mode_home = 1;

                    switch (Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmPlsrHomeMoveStart(Axis.CurrentAxis.ID, mode_home);

                            //-------log
                            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmPlsrHomeMoveStart", $"homeMode = {mode_home}", errorCode, 1);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemPlsrHomeMoveStart(Axis.CurrentAxis.ID, mode_home);

                            //-------log
                            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cemPlsrHomeMoveStart", $"homeMode = {mode_home}", errorCode, 1);
                            break;
                    }
                    break;
                //-----------------------------------------------------------------------//
                case d.moveMode.RELATIVE://펄서기능- Pulser Relative Move Start ( 상대치 이동 시작 )
                    switch (Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmPlsrMoveStart(Axis.CurrentAxis.ID, Axis.CurrentAxis.distance1);

                            //-------log
                            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmPlsrMoveStart", $"plsrDistance = {Axis.CurrentAxis.distance1}", errorCode, 1);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemPlsrMoveStart(Axis.CurrentAxis.ID, Axis.CurrentAxis.distance1);

                            //-------log
                            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cemPlsrMoveStart", $"plsrDistance = {Axis.CurrentAxis.distance1}", errorCode, 1);
                            break;
                    }
                    break;

                //-----------------------------------------------------------------------//
                case d.moveMode.ABSOLUTE://펄서기능- Pulser Absol Move Start ( 절대치 이동 시작 )
                    switch (Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmPlsrMoveToStart(Axis.CurrentAxis.ID, Axis.CurrentAxis.position1);

                            //-------log
                            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmPlsrMoveToStart", $"plsrPosition = {Axis.CurrentAxis.position1}", errorCode, 1);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemPlsrMoveToStart(Axis.CurrentAxis.ID, Axis.CurrentAxis.position1);

                            //-------log
                            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cemPlsrMoveToStart", $"plsrPosition = {Axis.CurrentAxis.position1}", errorCode, 1);
                            break;
                    }
                    break;

                //-----------------------------------------------------------------------//
                case d.moveMode.VELOCITY://펄서기능- Pulser V Move Start ( V Mode 이동 시작 )
                    switch (Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // Velocity mode takes only the axis ID, with no distance or position.
                            errorCode = CMDLL.SafeNativeMethods.cmmPlsrVMoveStart(Axis.CurrentAxis.ID);

                            //-------log
                            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmPlsrVMoveStart", "", errorCode, 1);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemPlsrVMoveStart(Axis.CurrentAxis.ID);

                            //-------log
                            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cemPlsrVMoveStart", "", errorCode, 1);
                            break;
                    }
                    break;
                    //-----------------------------------------------------------------------//
            }
        }

        internal void btnStop_Click(object sender, EventArgs e)
        {
            // Unlike the start calls, which use the axis ID and the pulser functions, stopping
            // goes through the device object by axis number for every device type; its result is
            // neither logged nor kept.
            Device.CurrentMotion.SxStop(Axis.CurrentAxis.axisNumber, 0, 0);
        }

        internal void UpdateForm(object sender, EventArgs e)
        {
            int temp_reverse = 0;
            int inputMode = 0;


            // Visibility is only changed here, so a mode picked later through the radio buttons
            // keeps whatever visibility this last set until UpdateForm runs again; JOG matches no
            // case and leaves it as it was.
            switch (moveMode)
            {
                case d.moveMode.VELOCITY:
                case d.moveMode.HOME:
                    edtPos.Visible = false;
                    lblPos.Visible = false;
                    break;
                case d.moveMode.RELATIVE:
                    edtPos.Visible = true;
                    lblPos.Visible = true;
                    // When the text differs, this fires edtPos_TextChanged, which parses it back
                    // into the same axis field.
                    edtPos.Text = Axis.CurrentAxis.distance1.ToString();
                    break;
                case d.moveMode.ABSOLUTE:
                    edtPos.Visible = true;
                    lblPos.Visible = true;
                    edtPos.Text = Axis.CurrentAxis.position1.ToString();
                    break;
            }

            // When the text differs, this fires edMaxSpeed_TextChanged, which writes MaxSpeed back
            // and sets the work speed label that the next line then replaces.
            edtMaxSpeed.Text = Axis.CurrentAxis.MaxSpeed.ToString();
            lblWorkSpeed.Text = Axis.CurrentAxis.axisSpeed[0].ToString();

            //0:1X A/B    1:2X A/B    2:4X A/B    3:CW / CCW

            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse:
                    errorCode = CMDLL.SafeNativeMethods.cmmPlsrGetInMode(Axis.CurrentAxis.ID, ref inputMode, ref temp_reverse);

                    //-------log
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmPlsrGetInMode", $"inputMode = {inputMode}, isReverseDir = {temp_reverse}", errorCode, 1);

                    // The gain call writes straight into the cached factor fields, so the text
                    // assignments below see the controller's pair.
                    errorCode = CMDLL.SafeNativeMethods.cmmPlsrGetGain(Axis.CurrentAxis.ID, ref plsrGainFactor, ref plsrDivisionFactor);

                    //-------log
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmPlsrGetGain", $"plsrGainFactor = {plsrGainFactor}, plsrDivisionFactor = {plsrDivisionFactor}", errorCode, 1);
                    break;
                case d.DevType.cEIP:
                    errorCode = CEDLL.SafeNativeMethods.cemPlsrInMode_Get(Axis.CurrentAxis.ID, ref inputMode, ref temp_reverse);

                    //-------log
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cemPlsrInMode_Get", $"inputMode = {inputMode}, isReverseDir = {temp_reverse}", errorCode, 1);

                    errorCode = CEDLL.SafeNativeMethods.cemPlsrGain_Get(Axis.CurrentAxis.ID, ref plsrGainFactor, ref plsrDivisionFactor);

                    //-------log
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cemPlsrGain_Get", $"plsrGainFactor = {plsrGainFactor}, plsrDivisionFactor = {plsrDivisionFactor}", errorCode, 1);
                    break;
            }

            // Setting these controls fires their change handlers, so the values just read from the
            // controller are written straight back to it as set calls; the gain handler runs first
            // and uses the division factor already read, so the pair stays consistent.
            // Changing the check box sends nothing to the controller; the reverse flag is only
            // sent when the input mode selection changes.
            chkReverse.Checked = temp_reverse == 1;
            // This is set after the check box so that, if the index changes, the resulting set
            // call carries the reverse flag just read. SelectedIndexChanged fires only on an
            // actual change, and an inputMode outside 0 to 3 throws ArgumentOutOfRangeException.
            cmbInputMode.SelectedIndex = inputMode;
            edtGainFactor.Text = plsrGainFactor.ToString();
            edtDivisionFactor.Text = plsrDivisionFactor.ToString();
        }

        internal void formManualPulsar_Load(object sender, EventArgs e)
        {
            // Reloads while moveMode is still JOG; the click that follows sets the mode and,
            // through RdoMode_CheckedChanged, fills the distance box.
            UpdateForm(null, null);
            //set default manual pulsar move mode - Relative Mode
            rdoRel.PerformClick();
        }

        private void formManualPulsar_Enter(object sender, EventArgs e)
        {
            // Marks this form as the active form type whenever focus enters it.
            FormType.CurrentFormType = d.formType.ManualPulsar;
        }

        #region  Manual Pulsar Mode
        /// <summary>
        /// Shared by all four mode buttons. They sit in the same table, so checking one unchecks
        /// the previous one and this runs for both: the checked button takes the highlight colours
        /// and sets the mode, and the unchecked one returns to white.
        /// </summary>
        private void RdoMode_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;

            if (rdo.Checked)
            {
                // The mode comes from the button's TabIndex (Relative 1, Absolute 2, Velocity 3,
                // HomeReturn 4 in the designer), so those tab indexes must equal the matching
                // d.moveMode values, and reordering tabs changes which mode a button selects.
                moveMode = (d.moveMode)rdo.TabIndex;
                rdo.BackColor = System.Drawing.Color.SlateGray;
                rdo.ForeColor = System.Drawing.Color.White;

                switch (moveMode)
                {
                    case d.moveMode.VELOCITY:
                    case d.moveMode.HOME:
                        lblPos.Enabled = false;
                        edtPos.Enabled = false;
                        break;
                    case d.moveMode.RELATIVE:
                        lblPos.Enabled = true;
                        edtPos.Enabled = true;
                        lblPos.Text = "Distance";
                        // moveMode is already the new mode, so the TextChanged this assignment may
                        // trigger stores into distance1, not position1.
                        edtPos.Text = Axis.CurrentAxis.distance1.ToString();
                        break;
                    case d.moveMode.ABSOLUTE:
                        lblPos.Enabled = true;
                        edtPos.Enabled = true;
                        lblPos.Text = "Position";
                        edtPos.Text = Axis.CurrentAxis.position1.ToString();
                        break;
                }
            }
            else
            {
                rdo.BackColor = System.Drawing.Color.White;
                rdo.ForeColor = System.Drawing.Color.LightSteelBlue;
            }
        }

        internal void edtPos_TextChanged(object sender, EventArgs e)
        {
            // Writing "0" re-enters this handler and stores 0 into the field for the current mode.
            if (edtPos.Text == string.Empty)
                edtPos.Text = "0";

            // The text is parsed straight into the current axis field; in JOG, HOME and VELOCITY
            // nothing is stored.
            switch (moveMode)
            {
                case d.moveMode.RELATIVE:
                    // On failure TryParse has already written 0 into distance1, and the reset to
                    // "0" re-enters and stores 0 again; e.g. "250" stores 250, while "x" leaves 0.
                    if (!double.TryParse(edtPos.Text, out Axis.CurrentAxis.distance1))
                        edtPos.Text = "0";

                    break;
                case d.moveMode.ABSOLUTE:
                    // Same parsing for absolute mode, writing position1 instead.
                    if (!double.TryParse(edtPos.Text, out Axis.CurrentAxis.position1))
                        edtPos.Text = "0";

                    break;
            }
        }
        #endregion
    }
}
