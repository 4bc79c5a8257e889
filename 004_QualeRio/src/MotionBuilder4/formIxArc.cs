/*
 * Drives two-axis arc interpolation and three-axis helical moves from one docked form. The form
 * type passed to the constructor decides which labels show and which move path the buttons take.
 * The minus and plus buttons read the text boxes, build an axis bitmask in mapMask, and call
 * IxArcMove or IxHelMove. Those map the axes to mapIndex and issue the move, either through
 * Device.CurrentMotion or through the native library that matches the device type. With Repeat
 * checked, an arc goes to an IxArcRepeatMove worker on the thread pool, which swings the arc out
 * and back until the Stop button or closing the form clears Device.CurrentMotion.isRepeatIxArc.
 * The radio buttons set the ArcMode and MoveMode properties, which enable the fields each mode
 * needs and retitle the labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using WelredexRTEX;
using WelredexSSCNET3;
using ZalbeRel;
using WelredexMLink2;

namespace MotionBuilder4
{
    /// <summary>
    /// Each instance is fixed to arc or helical mode at construction, and both modes share the same
    /// text boxes and move buttons.
    /// </summary>
    [ComVisible(false)]
    public class formIxArc : DockContent
    {
        internal Label lblPosY0;
        internal Label lblPosY1;
        internal TextBox edtAngle;
        internal Label lblPosX0;
        internal Label lblPosX1;
        internal TextBox edtPosX0;
        internal TextBox edtPosX1;
        internal Label lblAngle;
        internal Label lblRepeat;
        internal TextBox edtPosY0;
        internal TextBox edtPosY1;
        internal TextBox edtInterval;
        internal System.Windows.Forms.TableLayoutPanel tlpIxArc;
        internal System.Windows.Forms.RadioButton rdoArcMode1;
        internal System.Windows.Forms.RadioButton rdoArcMode2;
        internal System.Windows.Forms.RadioButton rdoArcMode0;
        internal System.Windows.Forms.ToolTip ttInfo;
        internal TableLayoutPanel tlpMoveMode;
        internal MyButton btnMoveP;
        internal MyButton btnStop;
        internal MyButton btnMoveN;
        internal MyCheckBox chkRepeat;
        internal MyRadioButton rdoAbs;
        internal MyRadioButton rdoRel;
        /// <summary>
        /// Kept for the click handlers and for formIxArc_Enter, which republishes it as
        /// FormType.CurrentFormType whenever this form regains focus.
        /// </summary>
        private d.formType formType;
        /// <summary>
        /// Interpolation map slot for one-shot moves, taken from the form type cast to int and
        /// published to Device.CurrentMotion.IxMapIndex on Enter.
        /// </summary>
        private int mapIndex;
        /// <summary>
        /// Axis bitmask passed to the map calls: one bit per axis, at the axis ID for arc and
        /// network devices, or at the raw axis number for pulse devices. It is rebuilt before every
        /// move.
        /// </summary>
        private int mapMask = 0;

        /// <summary>
        /// List index used only when a pulse-type helix exceeds one full turn and is queued as
        /// segments.
        /// </summary>
        private int lmIndex = 0;
        //Helical Move
        private int helID = 0;
        /// <summary>
        /// Integer positions for network devices. The first three entries are the X, Y and Z boxes,
        /// and the fourth holds the direction argument.
        /// </summary>
        private int[] helicarlPosList = new int[4];
        /// <summary>
        /// Pulse-type counterpart of helicarlPosList, in doubles; entry 2 is overwritten per
        /// segment when a multi-turn helix is split.
        /// </summary>
        private double[] posList4PulseType = new double[4];

        //Arc Move
        private d.moveMode moveMode = d.moveMode.RELATIVE;
        /// <summary>
        /// Changed through the ArcMode property, which also enables the text boxes that mode uses.
        /// </summary>
        private d.arcMode arcMode = d.arcMode.ARCMODE_CP_A;
        /// <summary>
        /// Last angle stored by a move handler. Arc handlers store the negated text, and the
        /// helical path stores the text signed by direction. UpdateEdt copies this value back into
        /// edtAngle.
        /// </summary>
        private double angle = 0;
        /// <summary>
        /// First and second point of the arc. Their meaning follows the labels: center and target
        /// for the center modes, second and third point for the 3P mode.
        /// </summary>
        private double[] P0 = new double[2];
        private double[] P1 = new double[2];
        /// <summary>
        /// Milliseconds the repeat worker sleeps after each half stroke.
        /// </summary>
        private int repeatInterval = 500;

        /// <summary>
        /// Separate map slot used only by repeat motion. btnStop_Click picks it over mapIndex when
        /// a repeat was running.
        /// </summary>
        private int repeatMapIndex = 5;
        /// <summary>
        /// Return code of the most recent native call, passed to the log after each one and
        /// otherwise not checked.
        /// </summary>
        private int errorCode = 0;

        /// <summary>
        /// Owns the tooltip component, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, then adapts them to the form type. Helical hides the arc-mode and
        /// Rel/Abs buttons and the second Y field, and relabels the three remaining position boxes
        /// as X, Y and Z.
        /// </summary>
        public formIxArc(d.formType formType)
        {
            InitializeComponent();
            switch (formType)
            {
                case d.formType.IxArc:
                    {
                        this.Text = " Ix Arc";
                        this.Name = "formIxArc";
                        // Seeds the mask with the first two axes when at least two exist. For
                        // example, IDs 0 and 1 give 1 + 2 = 3. IxArcMove recomputes the mask from
                        // the selection before every move anyway.
                        mapMask = ((Device.CurrentMotion.AxisCount > 1) ? (1 << Device.CurrentMotion[0].ID) + (1 << Device.CurrentMotion[1].ID) : 0);
                        break;
                    }
                case d.formType.IxHelicarl:
                    {
                        this.Text = " Ix Helical";
                        this.Name = "formIxHelical";
                        lblPosX0.Text = "Axis X Position";
                        lblPosY0.Text = "Axis Y Position";
                        lblPosX1.Text = "Axis Z Position";
                        rdoArcMode0.Visible = false;
                        rdoArcMode1.Visible = false;
                        rdoArcMode2.Visible = false;
                        rdoRel.Visible = false;
                        rdoAbs.Visible = false;
                        lblPosY1.Visible = false;
                        edtPosY1.Visible = false;
                        break;
                    }
            }

            // The form type value doubles as the map index, so arc and helical forms use different
            // map slots.
            mapIndex = (int)formType;
            FormType.CurrentFormType = formType;
            this.formType = formType;
            // Only MyRadioButton children of nested panels and direct MyButton and MyCheckBox
            // children get Setinfo. The arc-mode buttons are plain RadioButtons and are skipped.
            f.SetMouseHoverEvent(this, this.Name);
            foreach (Control c in tlpIxArc.Controls)
            {
                if (c is TableLayoutPanel)
                {
                    foreach (Control e in c.Controls)
                        if (e is MyRadioButton) ((MyRadioButton)e).Setinfo();
                }
                else if (c is MyButton) ((MyButton)c).Setinfo();
                else if (c is MyCheckBox) ((MyCheckBox)c).Setinfo();
                else continue;
            }
        }

        /// <summary>
        /// Clicking Stop on close ends a running repeat worker and stops the mapped axes, so no
        /// motion outlives the form.
        /// </summary>
        private void formIxArc_FormClosing(object sender, FormClosingEventArgs e)
        {
            btnStop.PerformClick();
        }
        /// <summary>
        /// Runs only for arc mode with at least one axis. Clicking Relative and center-plus-angle
        /// sets the initial MoveMode and ArcMode through their CheckedChanged handlers. Any
        /// exception is logged rather than thrown.
        /// </summary>
        internal void formIxArc_Load(object sender, EventArgs e)
        {
            try
            {
                switch (formType)
                {
                    case d.formType.IxArc:
                        {
                            if (Device.CurrentMotion.AxisCount != 0)
                            {
                                rdoRel.PerformClick();
                                rdoArcMode0.PerformClick();
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("FormIxArc", "_Load", ex.Message.ToString(), 100, 0);
            }
        }
        /// <summary>
        /// Minus button. Arc mode needs at least two selected axes. Helical mode needs the three
        /// axes in formAxisList.helAxesList and builds mapMask differently for pulse and network
        /// devices before calling IxHelMove with direction 0.
        /// </summary>
        internal void btnMoveN_Click(object sender, EventArgs e)
        {
            switch (formType)
            {
                case d.formType.IxArc:
                    {
                        int n = Device.CurrentMotion.axisList.Count(x => x.isSelected);
                        if (n < 2)
                            ucLogView.sLog.Add("formIxArc", "btnMoveN_Click", "Select more Axis", 100, 0);
                        else
                        {
                            angle = -Convert.ToDouble(this.edtAngle.Text);
                            IxArcMove(angle, 0);
                        }
                        break;
                    }
                case d.formType.IxHelicarl:
                    {
                        switch (Device.CurrentMotion.deviceType)
                        {
                            case d.DevType.PCI_Pulse:
                                int[] motionChip = new int[3];
                                // Cleared first because the loop below adds bits, and bits from a
                                // previous press would otherwise remain.
                                mapMask = 0;
                                for (int i = 0; i < 3; i++)
                                {
                                    // Shifting right by 2 divides the axis number by four, so axes
                                    // 0–3 share chip 0 and 4–7 share chip 1. This runs before the
                                    // -1 check, and -1 >> 2 is -1, so a list with only some axes
                                    // unset usually fails the same-chip test and logs that message
                                    // instead.
                                    motionChip[i] = formAxisList.helAxesList[i] >> 2;
                                }

                                bool isOk = false;
                                if (motionChip[0] == motionChip[1] && motionChip[0] == motionChip[2])
                                    isOk = true;
                                if (isOk)
                                {
                                    int totalMod4 = 0;
                                    for (int i = 0; i < 3; i++)
                                    {
                                        if (formAxisList.helAxesList[i] == -1)
                                        {
                                            ucLogView.sLog.Add("IxHelical", "btnMoveN_Click", "Select more Axis to run the Helical", 100, 0);
                                            return;
                                        }
                                        // Sums each axis's position within its chip (0–3) to find
                                        // the chip's unused fourth axis below.
                                        totalMod4 += formAxisList.helAxesList[i] % 4;
                                        mapMask += 1 << formAxisList.helAxesList[i];
                                    }

                                    // The four positions 0+1+2+3 sum to 6, so the missing one is 6
                                    // minus the total. For example, positions 0,1,2 sum to 3 and
                                    // leave 3, while 1,2,3 sum to 6 and leave 0. Duplicate or
                                    // out-of-range totals match no case and leave helAxesList[3]
                                    // as it was.
                                    switch (totalMod4)
                                    {
                                        case 3:
                                            formAxisList.helAxesList[3] = (motionChip[0] << 2) + 3;
                                            break;
                                        case 4:
                                            formAxisList.helAxesList[3] = (motionChip[0] << 2) + 2;
                                            break;
                                        case 5:
                                            formAxisList.helAxesList[3] = (motionChip[0] << 2) + 1;
                                            break;
                                        case 6:
                                            formAxisList.helAxesList[3] = (motionChip[0] << 2);
                                            break;
                                    }
                                    // Adding the fourth axis maps all four axes of the chip. For
                                    // example, axes 4, 5 and 6 give chip 1, sum 3, fourth axis 7,
                                    // and mapMask 0xF0.
                                    mapMask += (1 << formAxisList.helAxesList[3]);

                                    IxHelMove(0);
                                }
                                else
                                {
                                    ucLogView.sLog.Add("IxHelical", "btnMoveN_Click", "Check the AxesList, All axis should belong in the same motion chip", 100, 0);
                                }
                                break;

                            case d.DevType.RTEX:
                            case d.DevType.MLink2:
                            case d.DevType.MLink3:
                            case d.DevType.SSCNET3:
                            case d.DevType.EtherCAT:
                                // Network devices need no chip check; any three set list entries
                                // are accepted.
                                mapMask = 0;
                                for (int i = 0; i < 3; i++)
                                {
                                    if (formAxisList.helAxesList[i] == -1)
                                    {
                                        ucLogView.sLog.Add("IxHelical", "btnMoveN_Click", "Select more Axis to run the Helical", 100, 0);
                                        return;
                                    }
                                    // For network devices the mask bit comes from the ID of the
                                    // axis at that list position, as in IxArcMove. The mask is
                                    // cleared above, so no bits from a previous press stay set.
                                    mapMask |= (1 << Device.CurrentMotion[formAxisList.helAxesList[i]].ID);
                                }
                                IxHelMove(0);
                                break;

                            default:
                                break;
                        }

                        break;
                    }
            }
        }
        /// <summary>
        /// Plus button. Mirrors btnMoveN_Click with direction 1, passing the same negated angle to
        /// IxArcMove, where dir 1 keeps it negative. With text 90, the command is -90.
        /// </summary>
        internal void btnMoveP_Click(object sender, EventArgs e)
        {
            switch (formType)
            {
                case d.formType.IxArc:
                    {
                        int n = Device.CurrentMotion.axisList.Count(x => x.isSelected);
                        if (n < 2)
                            ucLogView.sLog.Add("formIxArc", "btnMoveP_Click", "Select more Axis", 100, 0);
                        else
                        {
                            angle = -Convert.ToDouble(edtAngle.Text);
                            IxArcMove(angle, 1);
                        }
                        break;
                    }
                case d.formType.IxHelicarl:
                    {
                        switch (Device.CurrentMotion.deviceType)
                        {
                            case d.DevType.PCI_Pulse:
                                int[] motionChip = new int[3];
                                mapMask = 0;
                                // Unlike the minus path, each entry is checked for -1 before its
                                // chip is taken, so an unset axis always logs the select-more
                                // message.
                                for (int i = 0; i < 3; i++)
                                {
                                    if (formAxisList.helAxesList[i] == -1)
                                    {
                                        ucLogView.sLog.Add("IxHelical", "btnMoveP_Click", "Select more Axis to run the Helical", 100, 0);
                                        return;
                                    }
                                    motionChip[i] = formAxisList.helAxesList[i] >> 2;
                                }

                                bool isOk = false;
                                if (motionChip[0] == motionChip[1] && motionChip[0] == motionChip[2])
                                    isOk = true;
                                if (isOk)
                                {
                                    int totalMod4 = 0;
                                    for (int i = 0; i < 3; i++)
                                    {
                                        totalMod4 += formAxisList.helAxesList[i] % 4;
                                        // Same fourth-axis derivation as in btnMoveN_Click.
                                        mapMask += (1 << formAxisList.helAxesList[i]);
                                    }

                                    switch (totalMod4)
                                    {
                                        case 3:
                                            formAxisList.helAxesList[3] = (motionChip[0] << 2) + 3;
                                            break;
                                        case 4:
                                            formAxisList.helAxesList[3] = (motionChip[0] << 2) + 2;
                                            break;
                                        case 5:
                                            formAxisList.helAxesList[3] = (motionChip[0] << 2) + 1;
                                            break;
                                        case 6:
                                            formAxisList.helAxesList[3] = (motionChip[0] << 2);
                                            break;
                                    }
                                    mapMask += (1 << formAxisList.helAxesList[3]);

                                    IxHelMove(1);
                                }
                                else
                                {
                                    ucLogView.sLog.Add("IxHelical", "btnMoveP_Click", "Check the AxesList, All axis should belong in the same motion chip", 100, 0);
                                }
                                break;

                            case d.DevType.RTEX:
                            case d.DevType.MLink2:
                            case d.DevType.MLink3:
                            case d.DevType.SSCNET3:
                            case d.DevType.EtherCAT:
                                mapMask = 0;
                                for (int i = 0; i < 3; i++)
                                {
                                    if (formAxisList.helAxesList[i] == -1)
                                    {
                                        ucLogView.sLog.Add("IxHelical", "btnMoveP_Click", "Select more Axis to run the Helical", 100, 0);
                                        return;
                                    }
                                    // Here the mask bit comes from the ID of the axis at that list
                                    // position, as in the minus path.
                                    mapMask |= (1 << Device.CurrentMotion[formAxisList.helAxesList[i]].ID);
                                }
                                IxHelMove(1);
                                break;
                            default:
                                break;
                        }

                        break;
                    }
            }
        }
        /// <summary>
        /// Reads X, Y and Z targets and the angle from the text boxes and signs the angle by nDir
        /// (1 keeps it, other values negate it). It then starts a helix on the axes in mapMask.
        /// Pulse types call the cmm library directly, and each network type calls its own
        /// IxHelOnceStart.
        /// </summary>
        internal void IxHelMove(int nDir)
        {
            double distU = 0;
            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.cEIP:
                case d.DevType.PCI_Pulse:
                    // Entry 3 carries nDir as a double alongside the three targets in the array
                    // handed to the helix calls.
                    posList4PulseType[0] = Convert.ToDouble(edtPosX0.Text);
                    posList4PulseType[1] = Convert.ToDouble(edtPosY0.Text);
                    posList4PulseType[2] = Convert.ToDouble(edtPosX1.Text);
                    posList4PulseType[3] = Convert.ToDouble(nDir);

                    angle = nDir == 1 ? Convert.ToDouble(edtAngle.Text) : -Convert.ToDouble(edtAngle.Text);
                    // roundCount is the number of turns rounded up, and remainder is the leftover
                    // degrees rounded to an integer. For example, 900 gives 3 and 180, and 720
                    // gives 2 and 0.
                    int roundCount = Convert.ToInt32(Math.Ceiling(Math.Abs(angle / 360)));
                    int remainder = Convert.ToInt32(Math.Abs(angle % 360));

                    // Maps the axes to the interpolation slot before either branch. The multi-turn
                    // branch also maps the same mask to the list index.
                    errorCode = CMDLL.SafeNativeMethods.cmmIxMapAxes(mapIndex, mapMask, 0);

                    // Beyond one full turn, the helix is split into per-turn segments queued in a
                    // list and started together. Up to 360 degrees, a single call starts it.
                    if (Math.Abs(angle) > 360)
                    {
                        errorCode = CMDLL.SafeNativeMethods.cmmLmMapAxes(lmIndex, mapMask, 0);
                        ucLogView.sLog.Add(lmIndex.ToString(), "cmmLmMapAxes", string.Format("mapMask0 = {0}. mapMask1 = 0", mapMask), errorCode, 1);

                        errorCode = CMDLL.SafeNativeMethods.cmmLmBeginList(lmIndex);
                        ucLogView.sLog.Add(lmIndex.ToString(), "cmmLmBeginList", "", errorCode, 1);


                        // maxy keeps the Z target before the loop overwrites posList4PulseType[2]
                        // with each segment's height.
                        var maxy = posList4PulseType[2];
                        // limit360 is the Z share of the partial turn, and ymax is the Z per full
                        // turn. Example: angle 900 with Z 9000 gives limit360 = 180/900 × 9000 =
                        // 1800 and ymax = (9000 − 1800)/2 = 3600, so the segments rise 3600, 3600
                        // and 1800. With 720 and Z 8000, there are two segments of 4000 each.
                        var limit360 = (remainder / Math.Abs(angle)) * maxy;
                        var ymax = remainder == 0 ? (maxy - limit360) / roundCount : (maxy - limit360) / (roundCount - 1);
                        for (int i = 0; i < roundCount; i++)
                        {
                            // The first segment gets the acceleration and zero deceleration.
                            // Segment angles are passed unsigned, so the angle's sign does not
                            // reach them; nDir stays in entry 3 of the list.
                            if (i == 0)
                            {
                                errorCode = CMDLL.SafeNativeMethods.cmmIxxHelOnceSetSpeed(helID, 1, Device.CurrentMotion.ixSpeedMode, Device.CurrentMotion.ixSpeed[0], Device.CurrentMotion.ixSpeed[1], 0);
                                ucLogView.sLog.Add(helID.ToString(), "cmmIxxHelOnceSetSpeed", string.Format("master = 1. speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}", Device.CurrentMotion.ixSpeedMode, Device.CurrentMotion.ixSpeed[0], Device.CurrentMotion.ixSpeed[1], 0), errorCode, 1);
                                posList4PulseType[2] = ymax;
                                errorCode = CMDLL.SafeNativeMethods.cmmIxxHelOnce(helID, 0x04, ref formAxisList.helAxesList[0], ref posList4PulseType[0], 360, ref distU, 0);
                                ucLogView.sLog.Add(helID.ToString(), "cmmIxxHelOnce", string.Format("arcAngle = 360. distU = {0}. isBlocking = false", distU), errorCode, 1);
                            }
                            else if (i == roundCount - 1)
                            {
                                // The last segment gets zero acceleration and the deceleration
                                // from ixSpeed[2].
                                errorCode = CMDLL.SafeNativeMethods.cmmIxxHelOnceSetSpeed(helID, 1, Device.CurrentMotion.ixSpeedMode, Device.CurrentMotion.ixSpeed[0], 0, Device.CurrentMotion.ixSpeed[2]);
                                ucLogView.sLog.Add(helID.ToString(), "cmmIxxHelOnceSetSpeed", string.Format("master = 1. speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}", Device.CurrentMotion.ixSpeedMode, Device.CurrentMotion.ixSpeed[0], 0, Device.CurrentMotion.ixSpeed[2]), errorCode, 1);
                                // With no remainder, the last segment is a full turn of height
                                // ymax. Otherwise it covers the leftover degrees with height
                                // limit360.
                                posList4PulseType[2] = (remainder == 0 ? ymax : limit360);
                                remainder = remainder == 0 ? 360 : remainder;
                                errorCode = CMDLL.SafeNativeMethods.cmmIxxHelOnce(helID, 0x04, ref formAxisList.helAxesList[0], ref posList4PulseType[0], remainder, ref distU, 0);
                                ucLogView.sLog.Add(helID.ToString(), "cmmIxxHelOnce", string.Format("arcAngle = {0}. distU = {1}. isBlocking = false", remainder, distU), errorCode, 1);
                            }
                            else
                            {
                                // Middle segments get zero acceleration and deceleration, leaving
                                // the ramps to the first and last segments.
                                errorCode = CMDLL.SafeNativeMethods.cmmIxxHelOnceSetSpeed(helID, 1, Device.CurrentMotion.ixSpeedMode, Device.CurrentMotion.ixSpeed[0], 0, 0);
                                ucLogView.sLog.Add(helID.ToString(), "cmmIxxHelOnceSetSpeed", string.Format("master = 1. speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}", Device.CurrentMotion.ixSpeedMode, Device.CurrentMotion.ixSpeed[0], 0, 0), errorCode, 1);
                                posList4PulseType[2] = ymax;
                                errorCode = CMDLL.SafeNativeMethods.cmmIxxHelOnce(helID, 0x04, ref formAxisList.helAxesList[0], ref posList4PulseType[0], 360, ref distU, 0);
                                ucLogView.sLog.Add(helID.ToString(), "cmmIxxHelOnce", string.Format("arcAngle = {0}. distU = {1}. isBlocking = false", 360, distU), errorCode, 1);
                            }
                        }

                        errorCode = CMDLL.SafeNativeMethods.cmmLmEndList(lmIndex);
                        ucLogView.sLog.Add(lmIndex.ToString(), "cmmLmEndList", "", errorCode, 1);

                        errorCode = CMDLL.SafeNativeMethods.cmmLmStartMotion(lmIndex);
                        ucLogView.sLog.Add(lmIndex.ToString(), "cmmLmStartMotion", "", errorCode, 1);
                    }
                    else
                    {
                        // Single-call case, with full acceleration and deceleration. Unlike the
                        // segmented path, the signed angle is passed.
                        errorCode = CMDLL.SafeNativeMethods.cmmIxxHelOnceSetSpeed(helID, 1, Device.CurrentMotion.ixSpeedMode, Device.CurrentMotion.ixSpeed[0], Device.CurrentMotion.ixSpeed[1], Device.CurrentMotion.ixSpeed[2]);
                        ucLogView.sLog.Add(helID.ToString(), "cmmIxxHelOnceSetSpeed", string.Format("master = 1. speedMode = {0}. workSpeed = {1}. accel = {2}. decel = {3}", Device.CurrentMotion.ixSpeedMode, Device.CurrentMotion.ixSpeed[0], Device.CurrentMotion.ixSpeed[1], Device.CurrentMotion.ixSpeed[2]), errorCode, 1);

                        errorCode = CMDLL.SafeNativeMethods.cmmIxxHelOnceStart(helID, 0x04, ref formAxisList.helAxesList[0], ref posList4PulseType[0], angle, ref distU);
                        ucLogView.sLog.Add(helID.ToString(), "cmmIxxHelOnceStart", string.Format("arcAngle = {0}. distU = {1}. isBlocking = false", angle, distU), errorCode, 1);
                    }
                    break;

                case d.DevType.RTEX:
                    // Network devices take integer positions. Convert.ToInt32 throws on text with
                    // a fraction, and the cast of angle to int drops any fraction, so 90.7 becomes
                    // 90.
                    helicarlPosList[0] = Convert.ToInt32(edtPosX0.Text);
                    helicarlPosList[1] = Convert.ToInt32(edtPosY0.Text);
                    helicarlPosList[2] = Convert.ToInt32(edtPosX1.Text);
                    helicarlPosList[3] = nDir;

                    angle = nDir == 1 ? Convert.ToDouble(edtAngle.Text) : -Convert.ToDouble(edtAngle.Text);
                    // The axes are mapped through Device.CurrentMotion with third argument 2,
                    // while the arc path passes 1.
                    Device.CurrentMotion.IxMapAxes(mapIndex, mapMask, 2);
                    errorCode = WelredexRTEX.SafeNativeMethods.IxHelOnceStart(Device.CurrentMotion.ID, mapIndex, helicarlPosList, (int)angle);
                    ucLogView.sLog.Add(mapIndex.ToString(), "IxHelOnceStart", string.Format("arcAngle = {0}", angle), errorCode, 1);
                    break;

                // Same steps as the RTEX case, through the ZalbeRel library.
                case d.DevType.MLink3:
                    helicarlPosList[0] = Convert.ToInt32(edtPosX0.Text);
                    helicarlPosList[1] = Convert.ToInt32(edtPosY0.Text);
                    helicarlPosList[2] = Convert.ToInt32(edtPosX1.Text);
                    helicarlPosList[3] = nDir;

                    angle = nDir == 1 ? Convert.ToDouble(edtAngle.Text) : -Convert.ToDouble(edtAngle.Text);
                    Device.CurrentMotion.IxMapAxes(mapIndex, mapMask, 2);
                    errorCode = ZalbeRel.SafeNativeMethods.IxHelOnceStart(Device.CurrentMotion.ID, mapIndex, helicarlPosList, (int)angle);
                    ucLogView.sLog.Add(mapIndex.ToString(), "IxHelOnceStart", string.Format("arcAngle = {0}", angle), errorCode, 1);
                    break;

                // Same steps as the RTEX case, through the SSCNET3 library.
                case d.DevType.SSCNET3:
                    helicarlPosList[0] = Convert.ToInt32(edtPosX0.Text);
                    helicarlPosList[1] = Convert.ToInt32(edtPosY0.Text);
                    helicarlPosList[2] = Convert.ToInt32(edtPosX1.Text);
                    helicarlPosList[3] = nDir;

                    angle = nDir == 1 ? Convert.ToDouble(edtAngle.Text) : -Convert.ToDouble(edtAngle.Text);
                    Device.CurrentMotion.IxMapAxes(mapIndex, mapMask, 2);
                    errorCode = WelredexSSCNET3.SafeNativeMethods.IxHelOnceStart(Device.CurrentMotion.ID, mapIndex, helicarlPosList, (int)angle);
                    ucLogView.sLog.Add(mapIndex.ToString(), "IxHelOnceStart", string.Format("arcAngle = {0}", angle), errorCode, 1);
                    break;

                // Same steps as the RTEX case, through the MLink2 library.
                case d.DevType.MLink2:
                    helicarlPosList[0] = Convert.ToInt32(edtPosX0.Text);
                    helicarlPosList[1] = Convert.ToInt32(edtPosY0.Text);
                    helicarlPosList[2] = Convert.ToInt32(edtPosX1.Text);
                    helicarlPosList[3] = nDir;

                    angle = nDir == 1 ? Convert.ToDouble(edtAngle.Text) : -Convert.ToDouble(edtAngle.Text);
                    Device.CurrentMotion.IxMapAxes(mapIndex, mapMask, 2);
                    errorCode = WelredexMLink2.SafeNativeMethods.IxHelOnceStart(Device.CurrentMotion.ID, mapIndex, helicarlPosList, (int)angle);
                    ucLogView.sLog.Add(mapIndex.ToString(), "IxHelOnceStart", string.Format("arcAngle = {0}", angle), errorCode, 1);
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Starts an arc on the selected axes. It runs once through the Start or To variant
        /// matching moveMode and arcMode, or, with Repeat checked, hands the move to a thread-pool
        /// worker that repeats it.
        /// </summary>
        internal void IxArcMove(double angle, int dir)
        {
            P0[0] = Convert.ToDouble(edtPosX0.Text);
            P0[1] = Convert.ToDouble(edtPosY0.Text);
            P1[0] = Convert.ToDouble(edtPosX1.Text);
            P1[1] = Convert.ToDouble(edtPosY1.Text);

            // Rebuilt from the selection on every call. For example, selected IDs 0 and 2 give 1 +
            // 4 = 5.
            mapMask = 0;
            foreach (AxisInfo axes in Device.CurrentMotion.axisList)
                if (axes.isSelected) mapMask += (1 << axes.ID);

            // The parameter hides the angle field, so this sign change affects only the angle sent
            // to the device.
            angle = dir == 1 ? angle : -angle;

            if (!this.chkRepeat.Checked)
            {
                Device.CurrentMotion.IxMapAxes(mapIndex, mapMask, 1);
                // Relative mode calls the Start variants, and absolute mode calls the To variants.
                // The center-plus-end mode passes dir instead of an angle.
                if (moveMode == d.moveMode.RELATIVE)
                {
                    switch (arcMode)
                    {
                        case d.arcMode.ARCMODE_CP_A:
                            Device.CurrentMotion.IxArcAStart(mapIndex, P0[0], P0[1], angle);
                            break;
                        case d.arcMode.ARCMODE_CP_EP:
                            Device.CurrentMotion.IxArcPStart(mapIndex, P0[0], P0[1], P1[0], P1[1], dir);
                            break;
                        case d.arcMode.ARCMODE_3P:
                            Device.CurrentMotion.IxArc3PStart(mapIndex, P0, P1, angle);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (arcMode)
                    {
                        case d.arcMode.ARCMODE_CP_A:
                            Device.CurrentMotion.IxArcAToStart(mapIndex, P0[0], P0[1], angle);
                            break;
                        case d.arcMode.ARCMODE_CP_EP:
                            Device.CurrentMotion.IxArcPToStart(mapIndex, P0[0], P0[1], P1[0], P1[1], dir);
                            break;
                        case d.arcMode.ARCMODE_3P:
                            Device.CurrentMotion.IxArc3PToStart(mapIndex, P0, P1, angle);
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                // Only one repeat may run at a time, because the worker loops while this shared
                // flag stays true.
                if (Device.CurrentMotion.isRepeatIxArc)
                {
                    ucLogView.sLog.Add("formIxArc", "IxArcMove", "Arc repeat is running", 100, 0);
                    return;
                }
                // Repeat motion uses its own map slot, mapped before the per-axis busy check.
                Device.CurrentMotion.IxMapAxes(repeatMapIndex, mapMask, 1);

                bool isBusy = false;
                // Refuses to start if any axis reports its own repeat running, logging the first
                // one found.
                for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                {
                    if (Device.CurrentMotion[i].isRepeat)
                    {
                        isBusy = true;
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "IxArcMove", "Axis is running", 100, 0);
                        return;
                    }
                }

                if (!isBusy)
                {
                    // The flag is set before queuing, so a second press is refused at once and the
                    // worker's loop condition already holds when it starts.
                    Device.CurrentMotion.isRepeatIxArc = true;
                    repeatInterval = Convert.ToInt32(edtInterval.Text);
                    // Direction 0 is always passed, because the worker itself alternates direction
                    // each cycle.
                    IxArcRepeatMove repeatThreadMove = new IxArcRepeatMove(arcMode, repeatMapIndex, mapMask,
                            0, repeatInterval, P0, P1, angle);
                    // Runs on a thread-pool thread, so the UI stays responsive while the worker
                    // sleeps between strokes.
                    ThreadPool.QueueUserWorkItem(repeatThreadMove.RepeatIxArc);
                }
            }
        }

        /// <summary>
        /// Worker state for a repeating arc. It holds its own copy of the mode, map slot, mask,
        /// interval, points and angle, so edits in the form do not affect a running repeat.
        /// </summary>
        internal class IxArcRepeatMove
        {
            private int nStep;
            private int repeatInterval = 0;
            private int mapIndex = 0;
            private int mapMask = 0;
            private d.arcMode arcMode = d.arcMode.ARCMODE_CP_A;

            //Arc Move
            private double angle = 0;
            private double[] P0 = new double[2];
            private double[] P1 = new double[2];
            /// <summary>
            /// Stores the arguments. nStep is set to 0 for direction 1 and to 2 otherwise.
            /// </summary>
            public IxArcRepeatMove(d.arcMode arcMode, int mapIndex, int mapMask,
                    int direction, int repeatInterval, double[] P0, double[] P1, double angle)
            {
                this.arcMode = arcMode;
                this.repeatInterval = repeatInterval;
                this.mapIndex = mapIndex;
                this.mapMask = mapMask;
                this.angle = angle;

                nStep = (direction == 1 ? 0 : 2);
                for (int i = 0; i < 2; i++)
                {
                    // Copies element by element because the form's P0 and P1 arrays keep changing
                    // as the text boxes are edited.
                    this.P0[i] = P0[i];
                    this.P1[i] = P1[i];
                }
            }

            /// <summary>
            /// Sets the IXARC bit in v.runningState and then loops. Each pass moves the arc one
            /// way, waits repeatInterval, moves it back, and waits again. The flag is tested only
            /// at the top of the loop, so a stop request takes effect after the current pass and
            /// its two sleeps.
            /// </summary>
            internal void RepeatIxArc(object obj)
            {
                v.runningState |= d.RunningState.IXARC;
                while (Device.CurrentMotion.isRepeatIxArc)
                {
                    switch (arcMode)
                    {
                        case d.arcMode.ARCMODE_CP_A:
                            // Center-plus-angle and 3P modes reverse by negating the angle.
                            Device.CurrentMotion.IxArcATo(mapIndex, P0[0], P0[1], angle, 0);
                            Thread.Sleep(repeatInterval);
                            Device.CurrentMotion.IxArcATo(mapIndex, P0[0], P0[1], -angle, 0);
                            Thread.Sleep(repeatInterval);
                            break;
                        case d.arcMode.ARCMODE_CP_EP:
                            // The center-plus-end mode keeps both points and reverses by passing
                            // direction 0 and then 1.
                            Device.CurrentMotion.IxArcPTo(mapIndex, P0[0], P0[1], P1[0], P1[1], 0, 0);
                            Thread.Sleep(repeatInterval);
                            Device.CurrentMotion.IxArcPTo(mapIndex, P0[0], P0[1], P1[0], P1[1], 1, 0);
                            Thread.Sleep(repeatInterval);
                            break;
                        case d.arcMode.ARCMODE_3P:
                            Device.CurrentMotion.IxArc3PTo(mapIndex, P0, P1, angle, 0);
                            Thread.Sleep(repeatInterval);
                            Device.CurrentMotion.IxArc3PTo(mapIndex, P0, P1, -angle, 0);
                            Thread.Sleep(repeatInterval);
                            break;
                        default:
                            break;
                    }
                }
                // Clears only the IXARC bit, leaving any other running-state bits as they were.
                v.runningState &= ~d.RunningState.IXARC;
            }
        }

        /// <summary>
        /// Writes the stored point fields and angle back into the text boxes. Each write raises its
        /// TextChanged handler, which parses the same value back.
        /// </summary>
        internal void UpdateEdt()
        {
            edtAngle.Text = Convert.ToString(angle);
            edtPosX0.Text = Convert.ToString(P0[0]);
            edtPosY0.Text = Convert.ToString(P0[1]);
            edtPosX1.Text = Convert.ToString(P1[0]);
            edtPosY1.Text = Convert.ToString(P1[1]);
        }
        /// <summary>
        /// Republishes this form's type and map slot to shared state, so with several forms open
        /// the last one entered is current.
        /// </summary>
        private void formIxArc_Enter(object sender, EventArgs e)
        {
            FormType.CurrentFormType = formType;
            Device.CurrentMotion.IxMapIndex = mapIndex;
        }
        /// <summary>
        /// Empty text is replaced by "0", which raises this handler again and parses 0. Text that
        /// fails TryParse leaves P0[0] unchanged.
        /// </summary>
        internal void edtPosX0_TextChanged(object sender, EventArgs e)
        {
            if (edtPosX0.Text.Length == 0) edtPosX0.Text = "0";
            double x0;
            if (double.TryParse(edtPosX0.Text, out x0)) P0[0] = x0;
        }
        internal void edtPosY0_TextChanged(object sender, EventArgs e)
        {
            if (edtPosY0.Text.Length == 0) edtPosY0.Text = "0";
            double y0;
            if (double.TryParse(edtPosY0.Text, out y0)) P0[1] = y0;
        }
        internal void edtPosX1_TextChanged(object sender, EventArgs e)
        {
            if (edtPosX1.Text.Length == 0) edtPosX1.Text = "0";
            double x1;
            if (double.TryParse(edtPosX1.Text, out x1)) P1[0] = x1;
        }
        internal void edtPosY1_TextChanged(object sender, EventArgs e)
        {
            if (edtPosY1.Text.Length == 0) edtPosY1.Text = "0";
            double y1;
            if (double.TryParse(edtPosY1.Text, out y1)) P1[1] = y1;
        }
        /// <summary>
        /// Empty text becomes "0". Unlike the point handlers, Convert.ToInt32 throws on any
        /// non-integer text.
        /// </summary>
        internal void edtInterval_TextChanged(object sender, EventArgs e)
        {
            if (edtInterval.Text.Length == 0) edtInterval.Text = "0";
            repeatInterval = Convert.ToInt32(edtInterval.Text);
        }

        /// <summary>
        /// Setting the same mode returns early. A new mode enables the angle box and the
        /// second-point boxes that mode uses, and then retitles the labels.
        /// </summary>
        public d.arcMode ArcMode
        {
            get { return this.arcMode; }
            set
            {
                if (this.arcMode == value) return;
                this.arcMode = value;
                switch (this.arcMode)
                {
                    case d.arcMode.ARCMODE_CP_A:
                        edtAngle.Enabled = true;
                        lblAngle.Enabled = true;
                        // Center-plus-angle has no second point, so its labels show "-".
                        // UpdateMoveMode does not overwrite them in this mode.
                        lblPosX1.Text = "-";
                        lblPosY1.Text = "-";
                        edtPosX1.Enabled = false;
                        lblPosX1.Enabled = false;
                        edtPosY1.Enabled = false;
                        lblPosY1.Enabled = false;
                        break;
                    case d.arcMode.ARCMODE_CP_EP:
                        edtAngle.Enabled = false;
                        lblAngle.Enabled = false;
                        edtPosX1.Enabled = true;
                        lblPosX1.Enabled = true;
                        edtPosY1.Enabled = true;
                        lblPosY1.Enabled = true;
                        break;
                    case d.arcMode.ARCMODE_3P:
                        edtAngle.Enabled = true;
                        lblAngle.Enabled = true;
                        edtPosX1.Enabled = true;
                        lblPosX1.Enabled = true;
                        edtPosY1.Enabled = true;
                        lblPosY1.Enabled = true;
                        break;
                    default:
                        break;
                }
                UpdateMoveMode(arcMode, MoveMode);
            }
        }
        /// <summary>
        /// Sets label captions from the arc mode and the moveMode field: "Dist" captions for
        /// relative moves and "Pos" captions for absolute ones.
        /// </summary>
        private void UpdateMoveMode(d.arcMode arcMode, d.moveMode modeMode)
        {
            switch (arcMode)
            {
                case d.arcMode.ARCMODE_CP_A:
                    if (moveMode == d.moveMode.RELATIVE)
                    {
                        lblPosX0.Text = "X Cent Dist";
                        lblPosY0.Text = "Y Cent Dist";
                    }
                    else
                    {
                        lblPosX0.Text = "X Cent Pos";
                        lblPosY0.Text = "Y Cent Pos";
                    }
                    break;
                case d.arcMode.ARCMODE_CP_EP:
                    if (moveMode == d.moveMode.RELATIVE)
                    {
                        lblPosX0.Text = "X Cent Dist";
                        lblPosY0.Text = "Y Cent Dist";
                        lblPosX1.Text = "X Target Dist";
                        lblPosY1.Text = "Y Target Dist";
                    }
                    else
                    {
                        lblPosX0.Text = "X Cent Pos";
                        lblPosY0.Text = "Y Cent Pos";
                        lblPosX1.Text = "X Target Pos";
                        lblPosY1.Text = "Y Target Pos";
                    }
                    break;
                case d.arcMode.ARCMODE_3P:
                    if (moveMode == d.moveMode.RELATIVE)
                    {
                        lblPosX0.Text = "X 2nd Dist";
                        lblPosY0.Text = "Y 2nd Dist";
                        lblPosX1.Text = "X 3rd Dist";
                        lblPosY1.Text = "Y 3rd Dist";
                    }
                    else
                    {
                        lblPosX0.Text = "X 2nd Pos";
                        lblPosY0.Text = "Y 2nd Pos";
                        lblPosX1.Text = "X 3rd Pos";
                        lblPosY1.Text = "Y 3rd Pos";
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Runs for both the newly checked and the unchecked button. Colours mark the checked one,
        /// and ArcMode is set from the button's TabIndex (0, 1 or 2 on the three arc-mode buttons),
        /// cast to d.arcMode.
        /// </summary>
        private void RdoArcMode_CheckedChanged(object sender, EventArgs e)
        {
            var c = (RadioButton)sender;
            if (c.Checked)
            {
                c.BackColor = Color.SlateGray;
                c.ForeColor = Color.White;
            }
            else
            {
                c.BackColor = Color.White;
                c.ForeColor = Color.SlateGray;
            }

            ArcMode = (d.arcMode)c.TabIndex;
        }

        public d.moveMode MoveMode
        {
            get { return this.moveMode; }
            set
            {
                // Unlike ArcMode, this setter always refreshes the labels, even when the value is
                // unchanged.
                moveMode = value;
                UpdateMoveMode(ArcMode, moveMode);
            }
        }
        private void RdoMode_CheckedChanged(object sender, EventArgs e)
        {
            var c = (RadioButton)sender;
            if (c.Checked)
            {
                // Only the checked button sets the mode, from its TabIndex: rdoRel has 1 and
                // rdoAbs has 2, cast to d.moveMode.
                MoveMode = (d.moveMode)c.TabIndex;
                c.BackColor = Color.SlateGray;
                c.ForeColor = Color.White;
            }
            else
            {
                c.BackColor = Color.White;
                c.ForeColor = Color.Black;
            }
        }
        private void edtAngle_TextChanged(object sender, EventArgs e)
        {
            // Empty text becomes "0" here, and the move handlers read the box directly at click
            // time.
            if (edtAngle.Text.Length == 0) edtAngle.Text = "0";
        }
        private void btnStop_Click(object sender, EventArgs e)
        {
            // The flag is read before clearing it, to choose which map slot to stop. Clearing it
            // ends the repeat worker's loop after its current pass.
            bool wasRepeat = Device.CurrentMotion.isRepeatIxArc;
            Device.CurrentMotion.isRepeatIxArc = false;
            Device.CurrentMotion.IxStop(wasRepeat ? repeatMapIndex : mapIndex, 0, 0);
        }

        /// <summary>
        /// Releases the designer components, including the tooltip, before the base dock content
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Point boxes start at 100000, 100000, 0 and 1000000, the angle at 360,
        /// and the interval at 500. The TabIndex values on the arc-mode and Rel/Abs buttons are the
        /// values the CheckedChanged handlers cast to the mode enums.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblPosY0 = new System.Windows.Forms.Label();
            this.edtAngle = new System.Windows.Forms.TextBox();
            this.lblPosX0 = new System.Windows.Forms.Label();
            this.lblPosX1 = new System.Windows.Forms.Label();
            this.edtPosX0 = new System.Windows.Forms.TextBox();
            this.edtPosX1 = new System.Windows.Forms.TextBox();
            this.lblAngle = new System.Windows.Forms.Label();
            this.edtPosY0 = new System.Windows.Forms.TextBox();
            this.tlpIxArc = new System.Windows.Forms.TableLayoutPanel();
            this.btnMoveN = new MyButton();
            this.btnStop = new MyButton();
            this.btnMoveP = new MyButton();
            this.edtInterval = new System.Windows.Forms.TextBox();
            this.lblRepeat = new System.Windows.Forms.Label();
            this.chkRepeat = new MyCheckBox();
            this.lblPosY1 = new System.Windows.Forms.Label();
            this.edtPosY1 = new System.Windows.Forms.TextBox();
            this.rdoArcMode1 = new System.Windows.Forms.RadioButton();
            this.rdoArcMode2 = new System.Windows.Forms.RadioButton();
            this.rdoArcMode0 = new System.Windows.Forms.RadioButton();
            this.tlpMoveMode = new System.Windows.Forms.TableLayoutPanel();
            this.rdoRel = new MyRadioButton();
            this.rdoAbs = new MyRadioButton();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.tlpIxArc.SuspendLayout();
            this.tlpMoveMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPosY0
            // 
            this.lblPosY0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblPosY0.AutoSize = true;
            this.lblPosY0.BackColor = System.Drawing.Color.Transparent;
            this.lblPosY0.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblPosY0.ForeColor = System.Drawing.Color.Black;
            this.lblPosY0.Location = new System.Drawing.Point(132, 132);
            this.lblPosY0.Name = "lblPosY0";
            this.lblPosY0.Size = new System.Drawing.Size(123, 31);
            this.lblPosY0.TabIndex = 202;
            this.lblPosY0.Text = "Pos0 Y";
            this.lblPosY0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtAngle
            // 
            this.edtAngle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.edtAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtAngle.Font = new System.Drawing.Font("Arial", 9.5F);
            this.edtAngle.Location = new System.Drawing.Point(390, 69);
            this.edtAngle.Name = "edtAngle";
            this.edtAngle.Size = new System.Drawing.Size(123, 22);
            this.edtAngle.TabIndex = 207;
            this.edtAngle.Tag = "15";
            this.edtAngle.Text = "360";
            this.edtAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtAngle.TextChanged += new System.EventHandler(this.edtAngle_TextChanged);
            // 
            // lblPosX0
            // 
            this.lblPosX0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblPosX0.AutoSize = true;
            this.lblPosX0.BackColor = System.Drawing.Color.Transparent;
            this.lblPosX0.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblPosX0.ForeColor = System.Drawing.Color.Black;
            this.lblPosX0.Location = new System.Drawing.Point(132, 99);
            this.lblPosX0.Name = "lblPosX0";
            this.lblPosX0.Size = new System.Drawing.Size(123, 33);
            this.lblPosX0.TabIndex = 205;
            this.lblPosX0.Text = "Pos0 X";
            this.lblPosX0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPosX1
            // 
            this.lblPosX1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblPosX1.BackColor = System.Drawing.Color.Transparent;
            this.lblPosX1.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblPosX1.ForeColor = System.Drawing.Color.Black;
            this.lblPosX1.Location = new System.Drawing.Point(132, 163);
            this.lblPosX1.Name = "lblPosX1";
            this.lblPosX1.Size = new System.Drawing.Size(123, 33);
            this.lblPosX1.TabIndex = 206;
            this.lblPosX1.Text = "Pos1 X";
            this.lblPosX1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtPosX0
            // 
            this.edtPosX0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.edtPosX0.Font = new System.Drawing.Font("Arial", 9.5F);
            this.edtPosX0.Location = new System.Drawing.Point(261, 102);
            this.edtPosX0.Name = "edtPosX0";
            this.edtPosX0.Size = new System.Drawing.Size(123, 22);
            this.edtPosX0.TabIndex = 209;
            this.edtPosX0.Tag = "16";
            this.edtPosX0.Text = "100000";
            this.edtPosX0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtPosX0.TextChanged += new System.EventHandler(this.edtPosX0_TextChanged);
            // 
            // edtPosX1
            // 
            this.edtPosX1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.edtPosX1.Font = new System.Drawing.Font("Arial", 9.5F);
            this.edtPosX1.Location = new System.Drawing.Point(261, 166);
            this.edtPosX1.Name = "edtPosX1";
            this.edtPosX1.Size = new System.Drawing.Size(123, 22);
            this.edtPosX1.TabIndex = 208;
            this.edtPosX1.Tag = "18";
            this.edtPosX1.Text = "0";
            this.edtPosX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtPosX1.TextChanged += new System.EventHandler(this.edtPosX1_TextChanged);
            // 
            // lblAngle
            // 
            this.lblAngle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblAngle.AutoSize = true;
            this.lblAngle.BackColor = System.Drawing.Color.Transparent;
            this.lblAngle.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblAngle.ForeColor = System.Drawing.Color.Black;
            this.lblAngle.Location = new System.Drawing.Point(261, 66);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Size = new System.Drawing.Size(123, 33);
            this.lblAngle.TabIndex = 204;
            this.lblAngle.Text = "Angle";
            this.lblAngle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtPosY0
            // 
            this.edtPosY0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.edtPosY0.Font = new System.Drawing.Font("Arial", 9.5F);
            this.edtPosY0.Location = new System.Drawing.Point(261, 135);
            this.edtPosY0.Name = "edtPosY0";
            this.edtPosY0.Size = new System.Drawing.Size(123, 22);
            this.edtPosY0.TabIndex = 210;
            this.edtPosY0.Tag = "17";
            this.edtPosY0.Text = "100000";
            this.edtPosY0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtPosY0.TextChanged += new System.EventHandler(this.edtPosY0_TextChanged);
            // 
            // tlpIxArc
            // 
            this.tlpIxArc.ColumnCount = 4;
            this.tlpIxArc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpIxArc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpIxArc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpIxArc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpIxArc.Controls.Add(this.btnMoveN, 0, 7);
            this.tlpIxArc.Controls.Add(this.btnStop, 1, 7);
            this.tlpIxArc.Controls.Add(this.btnMoveP, 3, 7);
            this.tlpIxArc.Controls.Add(this.edtAngle, 3, 1);
            this.tlpIxArc.Controls.Add(this.lblAngle, 2, 1);
            this.tlpIxArc.Controls.Add(this.edtPosX0, 2, 2);
            this.tlpIxArc.Controls.Add(this.edtPosY0, 2, 3);
            this.tlpIxArc.Controls.Add(this.edtPosX1, 2, 4);
            this.tlpIxArc.Controls.Add(this.lblPosX0, 1, 2);
            this.tlpIxArc.Controls.Add(this.lblPosY0, 1, 3);
            this.tlpIxArc.Controls.Add(this.lblPosX1, 1, 4);
            this.tlpIxArc.Controls.Add(this.edtInterval, 3, 6);
            this.tlpIxArc.Controls.Add(this.lblRepeat, 2, 6);
            this.tlpIxArc.Controls.Add(this.chkRepeat, 2, 7);
            this.tlpIxArc.Controls.Add(this.lblPosY1, 1, 5);
            this.tlpIxArc.Controls.Add(this.edtPosY1, 2, 5);
            this.tlpIxArc.Controls.Add(this.rdoArcMode1, 0, 1);
            this.tlpIxArc.Controls.Add(this.rdoArcMode2, 0, 3);
            this.tlpIxArc.Controls.Add(this.rdoArcMode0, 0, 0);
            this.tlpIxArc.Controls.Add(this.tlpMoveMode, 2, 0);
            this.tlpIxArc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpIxArc.Location = new System.Drawing.Point(6, 6);
            this.tlpIxArc.Name = "tlpIxArc";
            this.tlpIxArc.RowCount = 8;
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.523809F));
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.08403F));
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpIxArc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpIxArc.Size = new System.Drawing.Size(516, 330);
            this.tlpIxArc.TabIndex = 223;
            // 
            // btnMoveN
            // 
            this.btnMoveN.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnMoveN.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveN.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_MoveN;
            this.btnMoveN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMoveN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveN.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnMoveN.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnMoveN.Location = new System.Drawing.Point(3, 265);
            this.btnMoveN.Name = "btnMoveN";
            this.btnMoveN.Size = new System.Drawing.Size(123, 62);
            this.btnMoveN.TabIndex = 219;
            this.btnMoveN.Tag = "Move (-)";
            this.ttInfo.SetToolTip(this.btnMoveN, "Move (-)");
            this.btnMoveN.UseVisualStyleBackColor = false;
            this.btnMoveN.Click += new System.EventHandler(this.btnMoveN_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStop.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_Stop;
            this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnStop.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnStop.Location = new System.Drawing.Point(132, 265);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(123, 62);
            this.btnStop.TabIndex = 216;
            this.btnStop.Tag = "Stop";
            this.ttInfo.SetToolTip(this.btnStop, "Stop");
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnMoveP
            // 
            this.btnMoveP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnMoveP.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveP.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_MoveP;
            this.btnMoveP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMoveP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveP.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnMoveP.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnMoveP.Location = new System.Drawing.Point(390, 265);
            this.btnMoveP.Name = "btnMoveP";
            this.btnMoveP.Size = new System.Drawing.Size(123, 62);
            this.btnMoveP.TabIndex = 220;
            this.btnMoveP.Tag = "Move (+)";
            this.ttInfo.SetToolTip(this.btnMoveP, "Move (+)");
            this.btnMoveP.UseVisualStyleBackColor = false;
            this.btnMoveP.Click += new System.EventHandler(this.btnMoveP_Click);
            // 
            // edtInterval
            // 
            this.edtInterval.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.edtInterval.Font = new System.Drawing.Font("Arial", 9.5F);
            this.edtInterval.Location = new System.Drawing.Point(390, 232);
            this.edtInterval.Name = "edtInterval";
            this.edtInterval.Size = new System.Drawing.Size(123, 22);
            this.edtInterval.TabIndex = 213;
            this.edtInterval.Tag = "20";
            this.edtInterval.Text = "500";
            this.edtInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtInterval.TextChanged += new System.EventHandler(this.edtInterval_TextChanged);
            // 
            // lblRepeat
            // 
            this.lblRepeat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblRepeat.AutoSize = true;
            this.lblRepeat.BackColor = System.Drawing.Color.Transparent;
            this.lblRepeat.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblRepeat.ForeColor = System.Drawing.Color.Black;
            this.lblRepeat.Location = new System.Drawing.Point(261, 229);
            this.lblRepeat.Name = "lblRepeat";
            this.lblRepeat.Size = new System.Drawing.Size(123, 33);
            this.lblRepeat.TabIndex = 212;
            this.lblRepeat.Text = "Rep Interval";
            this.lblRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkRepeat
            // 
            this.chkRepeat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkRepeat.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRepeat.AutoSize = true;
            this.chkRepeat.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_Repeat;
            this.chkRepeat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chkRepeat.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkRepeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRepeat.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.chkRepeat.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.chkRepeat.Location = new System.Drawing.Point(261, 265);
            this.chkRepeat.Name = "chkRepeat";
            this.chkRepeat.Size = new System.Drawing.Size(123, 62);
            this.chkRepeat.TabIndex = 224;
            this.chkRepeat.Tag = "Repeat";
            this.chkRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.chkRepeat, "Repeat");
            this.chkRepeat.UseVisualStyleBackColor = true;
            // 
            // lblPosY1
            // 
            this.lblPosY1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblPosY1.BackColor = System.Drawing.Color.Transparent;
            this.lblPosY1.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblPosY1.ForeColor = System.Drawing.Color.Black;
            this.lblPosY1.Location = new System.Drawing.Point(132, 196);
            this.lblPosY1.Name = "lblPosY1";
            this.lblPosY1.Size = new System.Drawing.Size(123, 33);
            this.lblPosY1.TabIndex = 203;
            this.lblPosY1.Text = "Pos1 Y";
            this.lblPosY1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtPosY1
            // 
            this.edtPosY1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.edtPosY1.Font = new System.Drawing.Font("Arial", 9.5F);
            this.edtPosY1.Location = new System.Drawing.Point(261, 199);
            this.edtPosY1.Name = "edtPosY1";
            this.edtPosY1.Size = new System.Drawing.Size(123, 22);
            this.edtPosY1.TabIndex = 211;
            this.edtPosY1.Tag = "19";
            this.edtPosY1.Text = "1000000";
            this.edtPosY1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtPosY1.TextChanged += new System.EventHandler(this.edtPosY1_TextChanged);
            // 
            // rdoArcMode1
            // 
            this.rdoArcMode1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rdoArcMode1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoArcMode1.AutoSize = true;
            this.rdoArcMode1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoArcMode1.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.rdoArcMode1.ForeColor = System.Drawing.Color.SlateGray;
            this.rdoArcMode1.Location = new System.Drawing.Point(3, 69);
            this.rdoArcMode1.Name = "rdoArcMode1";
            this.tlpIxArc.SetRowSpan(this.rdoArcMode1, 2);
            this.rdoArcMode1.Size = new System.Drawing.Size(123, 60);
            this.rdoArcMode1.TabIndex = 1;
            this.rdoArcMode1.TabStop = true;
            this.rdoArcMode1.Text = "CenterP EndP";
            this.rdoArcMode1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.rdoArcMode1, "Center Position + End Position");
            this.rdoArcMode1.UseVisualStyleBackColor = true;
            this.rdoArcMode1.CheckedChanged += new System.EventHandler(this.RdoArcMode_CheckedChanged);
            // 
            // rdoArcMode2
            // 
            this.rdoArcMode2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rdoArcMode2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoArcMode2.AutoSize = true;
            this.rdoArcMode2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoArcMode2.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.rdoArcMode2.ForeColor = System.Drawing.Color.SlateGray;
            this.rdoArcMode2.Location = new System.Drawing.Point(3, 135);
            this.rdoArcMode2.Name = "rdoArcMode2";
            this.tlpIxArc.SetRowSpan(this.rdoArcMode2, 2);
            this.rdoArcMode2.Size = new System.Drawing.Size(123, 58);
            this.rdoArcMode2.TabIndex = 2;
            this.rdoArcMode2.TabStop = true;
            this.rdoArcMode2.Text = "3P";
            this.rdoArcMode2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.rdoArcMode2, "3 Position");
            this.rdoArcMode2.UseVisualStyleBackColor = true;
            this.rdoArcMode2.CheckedChanged += new System.EventHandler(this.RdoArcMode_CheckedChanged);
            // 
            // rdoArcMode0
            // 
            this.rdoArcMode0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rdoArcMode0.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoArcMode0.AutoSize = true;
            this.rdoArcMode0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoArcMode0.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.rdoArcMode0.ForeColor = System.Drawing.Color.SlateGray;
            this.rdoArcMode0.Location = new System.Drawing.Point(3, 3);
            this.rdoArcMode0.Name = "rdoArcMode0";
            this.rdoArcMode0.Size = new System.Drawing.Size(123, 60);
            this.rdoArcMode0.TabIndex = 0;
            this.rdoArcMode0.TabStop = true;
            this.rdoArcMode0.Text = "CenterP  Angle";
            this.rdoArcMode0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.rdoArcMode0, "Center Position + Angle");
            this.rdoArcMode0.UseVisualStyleBackColor = true;
            this.rdoArcMode0.CheckedChanged += new System.EventHandler(this.RdoArcMode_CheckedChanged);
            // 
            // tlpMoveMode
            // 
            this.tlpMoveMode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlpMoveMode.ColumnCount = 2;
            this.tlpIxArc.SetColumnSpan(this.tlpMoveMode, 2);
            this.tlpMoveMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMoveMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMoveMode.Controls.Add(this.rdoRel, 0, 0);
            this.tlpMoveMode.Controls.Add(this.rdoAbs, 1, 0);
            this.tlpMoveMode.Location = new System.Drawing.Point(258, 0);
            this.tlpMoveMode.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMoveMode.Name = "tlpMoveMode";
            this.tlpMoveMode.RowCount = 1;
            this.tlpMoveMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMoveMode.Size = new System.Drawing.Size(258, 66);
            this.tlpMoveMode.TabIndex = 225;
            // 
            // rdoRel
            // 
            this.rdoRel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rdoRel.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoRel.BackColor = System.Drawing.Color.Transparent;
            this.rdoRel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rdoRel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoRel.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rdoRel.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoRel.Image = global::MotionBuilder4.Properties.Resources.MoveMode_Rel;
            this.rdoRel.Location = new System.Drawing.Point(3, 3);
            this.rdoRel.Name = "rdoRel";
            this.rdoRel.Size = new System.Drawing.Size(123, 60);
            this.rdoRel.TabIndex = 1;
            this.rdoRel.TabStop = true;
            this.rdoRel.Tag = "Relative";
            this.rdoRel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.rdoRel.UseVisualStyleBackColor = true;
            this.rdoRel.CheckedChanged += new System.EventHandler(this.RdoMode_CheckedChanged);
            // 
            // rdoAbs
            // 
            this.rdoAbs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.rdoAbs.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoAbs.BackColor = System.Drawing.Color.Transparent;
            this.rdoAbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.rdoAbs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoAbs.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rdoAbs.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rdoAbs.Image = global::MotionBuilder4.Properties.Resources.MoveMode_Abs;
            this.rdoAbs.Location = new System.Drawing.Point(132, 3);
            this.rdoAbs.Name = "rdoAbs";
            this.rdoAbs.Size = new System.Drawing.Size(123, 60);
            this.rdoAbs.TabIndex = 2;
            this.rdoAbs.TabStop = true;
            this.rdoAbs.Tag = "Absolute";
            this.rdoAbs.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.rdoAbs.UseVisualStyleBackColor = true;
            this.rdoAbs.CheckedChanged += new System.EventHandler(this.RdoMode_CheckedChanged);
            // 
            // formIxArc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(528, 342);
            this.Controls.Add(this.tlpIxArc);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formIxArc";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " Ix Arc";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formIxArc_FormClosing);
            this.Load += new System.EventHandler(this.formIxArc_Load);
            this.Enter += new System.EventHandler(this.formIxArc_Enter);
            this.tlpIxArc.ResumeLayout(false);
            this.tlpIxArc.PerformLayout();
            this.tlpMoveMode.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
