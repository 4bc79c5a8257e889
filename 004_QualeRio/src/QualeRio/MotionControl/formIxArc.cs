#region ♧♧ Using ♤♤

// ***** System *****
using System;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;

// ***** Welredex *****
using WelredexControl;
using ElvaVia;
using ElvaVia.CMM;
using ElvaVia.EtherCAT;
using WelredexMLink2;
using WelredexRTEX;
using static ElvaVia.Item;

using ZalbeRel;

using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using WeifenLuo.WinFormsUI.Docking;

using WelredexSSCNET3;

#endregion

namespace QualeRio.MotionControl
{
    [ComVisible(false)]
    public partial class formIxArc : DockContent
    {
        #region ♧♧ Members ♤♤

        /// <summary>
        /// Set once in the constructor; it decides whether the move buttons run a planar arc or a
        /// helical move and whether Load selects default modes.
        /// </summary>
        private d.formType formType;
        /// <summary>
        /// Holds (int)formType, so the arc and helical windows use different map indices; single
        /// moves map their axes here and IxHelMove reads its speed profile from IxSpeed[mapIndex].
        /// </summary>
        private int mapIndex;
        /// <summary>
        /// Bit mask with one bit per axis ID, rebuilt before every move; for example selected axes
        /// with IDs 2 and 3 give (1 &lt;&lt; 2) + (1 &lt;&lt; 3) = 12.
        /// </summary>
        private int mapMask = 0x0;
        /// <summary>
        /// List-motion index used only when a pulse-board helical move exceeds 360 degrees and is
        /// split into queued segments.
        /// </summary>
        private int lmIndex = 0;
        /// <summary>
        /// Identifier passed to every pulse-board helical speed and start call.
        /// </summary>
        private int helID = 0;
        /// <summary>
        /// Integer X, Y and Z values handed to the network helical start calls; only the first
        /// three elements are filled.
        /// </summary>
        private int[] helicarlPosList = new int[4];
        /// <summary>
        /// Shared buffer for pulse-board helical moves: X, Y, Z and the direction value in element
        /// 3; IxHelMove overwrites element 2 with per-turn Z distances when it splits a move.
        /// </summary>
        private double[] posList4PulseType = new double[4];
        private MoveMode moveMode = MoveMode.RELATIVE;
        /// <summary>
        /// Starts as 3P; because the ArcMode setter returns early on an unchanged value, the labels
        /// are only laid out once a different mode is chosen, which Load does by clicking
        /// rdoArcMode0.
        /// </summary>
        private ArcMode arcMode = ArcMode.ARCMODE_3P;
        /// <summary>
        /// Last angle sent to a move, kept so UpdateEdt can write it back to the angle box.
        /// </summary>
        private double angle = 0;
        /// <summary>
        /// First point read from the X0/Y0 boxes: centre for the centre-based modes, second point
        /// for 3P.
        /// </summary>
        private double[] P0 = new double[2] { 0, 0 };
        /// <summary>
        /// Second point read from the X1/Y1 boxes: end point for centre-and-end, third point for
        /// 3P; unused by centre-and-angle.
        /// </summary>
        private double[] P1 = new double[2] { 0, 0 };
        /// <summary>
        /// Pause in milliseconds between repeated moves, reread from tbxRepeat each time a repeat
        /// starts.
        /// </summary>
        private int repeatInterval = 500;
        /// <summary>
        /// Repeats map their axes on this index rather than mapIndex, and btnStop picks the index
        /// to stop from the IXARC run flag.
        /// </summary>
        private int repeatMapIndex = 1;
        /// <summary>
        /// Receives the status code from the motion calls passed it by reference; it is overwritten
        /// by each call.
        /// </summary>
        private int errorCode = 0;
        
        /// <summary>
        /// 1 makes each repeat cycle go out and come back, 0 makes it continue the same way;
        /// changed from the right-click menu on chkRepeat.
        /// </summary>
        protected int repeatDirection = 1;

        #endregion ♧♧ Members ♤♤

        #region ♣♣ Functions ♠♠

        //===================================================================
        // Functions
        public formIxArc(d.formType formType)
        {

            // Controls must exist before the switch below relabels and hides them.
            InitializeComponent();
            switch (formType)
            {
                case d.formType.IxArc:
                    this.Text = " Ix Arc";
                    this.Name = "formIxArc";

                    // For the arc window the default mask covers the first two axes; with IDs 0
                    // and 1 it is 1 + 2 = 3, and with one axis or none it stays 0. IxArcMove
                    // rebuilds it from the selection anyway.
                    if (null != WelredexSys.Device && WelredexSys.Device.HasMotion)
                        this.mapMask = WelredexSys.Motion.AxisCount > 1 ? (1 << WelredexSys.Motion[0].ID) + (1 << WelredexSys.Motion[1].ID) : 0;
                    break;
                // The helical window reuses the same layout: the four position boxes become axis
                // positions and the arc mode, move mode and fourth position controls are hidden
                // until AxisIndexChangeEvent shows the fourth one.
                case d.formType.IxHelical:
                    this.Text = " Ix Helical";
                    this.Name = "formIxHelical";
                    lblPosX0.Text = "Axis X Position";
                    lblPosY0.Text = "Axis Y Position";
                    lblPosX1.Text = "Axis Z Position";
                    lblPosY1.Text = "Axis Z2 Position";

                    rdoArcMode0.Visible = false;
                    rdoArcMode1.Visible = false;
                    rdoArcMode2.Visible = false;
                    rdoRel.Visible = false;
                    rdoAbs.Visible = false;
                    lblPosY1.Visible = false;
                    tbxPosY1.Visible = false;
                    // Lets the fourth position box appear when exactly four axes are selected.
                    ElvaVia.Axes.axisIndexChangeEvent += AxisIndexChangeEvent;
                    break;
            }
            // Each form type gets its own interpolation map index, so the arc and helical windows
            // do not share one.
            this.mapIndex = (int)formType;
            // In expert style the window may only float rather than dock.
            if (AppSetup.t.style.StyleMode == d.StyleMode.Expert) DockAreas = DockAreas.Float;
            // Marks this form as the one receiving events from the shared event manager; the
            // MouseEnter handler repeats this when the pointer comes back.
            EventManager.T.CurrentFormType = formType;
            this.formType = formType;
            f.SetMouseHoverEvent(this, this.Name);

        }

        private void formIxArc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing issues the same stop as the Stop button, ending a single move or clearing
            // the repeat flag so the background loop ends.
            btnStop.PerformClick();
        }

        internal void formIxArc_Load(object sender, EventArgs e)
        {
            try
            {
                // Without a device that has motion every control is disabled and no default mode
                // is chosen, so the move handlers are not reachable from the UI.
                if (null == WelredexSys.Device || !WelredexSys.Device.HasMotion)
                {
                    ControlEnable.Enable(Controls, false);
                    return;
                }

                switch (formType)
                {
                    case d.formType.IxArc:
                        {
                            if (WelredexSys.Motion.AxisCount != 0)
                            {
                                // The clicks raise the CheckedChanged handlers, which set MoveMode
                                // to relative and ArcMode to centre-and-angle and lay out the
                                // labels to match.
                                rdoRel.PerformClick();
                                rdoArcMode0.PerformClick();
                            }
                        }
                        break;
                }

                // The repeat counter panel starts hidden; chkRepeat_CheckedChanged also hides it
                // on every change.
                pnlRepeatCount.Visible = false;

            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("FormIxArc", "_Load", ex));
            }
        }

        internal void btnMoveN_Click(object sender, EventArgs e)
        {
            switch (formType)
            {
                case d.formType.IxArc:

                    {
                        // An arc needs at least two selected axes; with fewer the move is logged
                        // and skipped.
                        int count = WelredexSys.Motion.axisList.Count(x => x.isSelected);
                        if (count < 2)
                        {
                            Log.Add(new LogInfo("formIxArc", "btnMoveP_Click", "Select more Axis"));
                            return;
                        }
                        // The minus button sends the entered angle negated: IxArcMove keeps the
                        // value unchanged for dir 1, so an entry of 90 moves by -90.
                        angle = -Convert.ToDouble(tbxAngle.Text);
                        IxArcMove(angle, 1);
                    }
                    break;
                case d.formType.IxHelical:

                    // Helical moves branch by board type: pulse boards check that the axes share a
                    // chip, network boards map three chosen axes and pass the angle, and EtherCAT
                    // uses its own start call.
                    switch (WelredexSys.Device.DeviceType)
                    {
                        case DevType.PCI_Pulse:
                            {
                                Helical_Pulse(1);
                            }
                            break;

                        case DevType.RTEX:
                        case DevType.MLink2:
                        case DevType.MLink3:
                        case DevType.SSCNET3: 
                            {
                                // Mask of the first three helical axes chosen in the axis list; a
                                // -1 entry means a slot has no axis and the move is refused.
                                this.mapMask = 0x0;
                                for (int idx = 0; idx < 3; idx++)
                                {
                                    if (formAxisList.helAxesList[idx] == -1)
                                    {
                                        Log.Add(new LogInfo("IxHelical", "btnMoveP_Click", "Select more Axis to run the Helical"));
                                        return;
                                    }

                                    this.mapMask |= 1 << WelredexSys.Motion[formAxisList.helAxesList[idx]].ID;
                                }
                                angle = -Convert.ToDouble(tbxAngle.Text);
                                // The network branches of IxHelMove do not use the axis list
                                // argument, so null is passed, and they read positions from the
                                // text boxes rather than this list.
                                IxHelMove(null, posList4PulseType, angle);
                            }
                            break;

                        case DevType.EtherCAT:
                            {
                                Helical_ECAT(0);
                            }
                            break;
                    }
                    break;
            }
        }

        internal void btnMoveP_Click(object sender, EventArgs e)
        {
            switch (formType)
            {
                case d.formType.IxArc:
                    {
                        // Same two-axis minimum as the minus button.
                        int cnt = WelredexSys.Motion.axisList.Count(x => x.isSelected);
                        if (cnt < 2)
                        {
                            Log.Add(new LogInfo("formIxArc", "btnMoveN_Click", "Select more Axis"));
                            return;
                        }
                        // Negated here and negated again by IxArcMove for dir 0, so the plus
                        // button sends the entered angle unchanged; an entry of 90 moves by +90.
                        angle = -Convert.ToDouble(tbxAngle.Text);
                        IxArcMove(angle, 0);
                    }
                    break;
                case d.formType.IxHelical:

                    switch (WelredexSys.Device.DeviceType)
                    {
                        case DevType.PCI_Pulse:
                            {
                                Helical_Pulse(0);
                            }
                            break;

                        case DevType.RTEX:
                        case DevType.MLink2:
                        case DevType.MLink3:
                        case DevType.SSCNET3:
                            {
                                this.mapMask = 0x0;
                                for (int i = 0; i < 3; i++)
                                {
                                    if (formAxisList.helAxesList[i] == -1)
                                    {
                                        Log.Add(new LogInfo("IxHelical", "btnMoveN_Click", "Select more Axis to run the Helical"));
                                        return;
                                    }

                                    this.mapMask |= 1 << WelredexSys.Motion[formAxisList.helAxesList[i]].ID;
                                }
                                // The plus button sends the entered angle with its own sign, the
                                // minus button sends it negated.
                                angle = Convert.ToDouble(tbxAngle.Text);
                                IxHelMove(null, posList4PulseType, angle);
                            }
                            break;

                        case DevType.EtherCAT:
                            {
                                Helical_ECAT(1);
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Maps every assigned helical axis, needs at least three, and starts the EtherCAT helical
        /// with one position per mapped axis.
        /// </summary>
        private void Helical_ECAT(int dir)
        {
            int count = 0;
            this.mapMask = 0;
            for (int i = 0; i < formAxisList.helAxesList.Count(); i++)
            {
                // Unassigned slots are skipped, so the count and the mask reflect only real axes.
                if (formAxisList.helAxesList[i] == -1) continue;

                this.mapMask |= 1 << WelredexSys.Motion[formAxisList.helAxesList[i]].ID;
                count++;
            }

            // Three axes are the minimum; a fourth assigned axis adds a fourth position.
            if (count < 3)
            {
                Log.Add(new LogInfo("IxHelical", "Helical_ECAT", "Select more Axis to run the Helical"));
                return;
            }

            WelredexSys.Device.Motion.IxMapAxes(mapIndex, mapMask, 0, ref errorCode);

            // The array is sized by the axis count, so the fourth box is read only when four axes
            // are mapped; unparsable text leaves 0 because TryParse's failure is ignored.
            double[] posList = new double[count];
            double.TryParse(tbxPosX0.Text, out posList[0]);
            double.TryParse(tbxPosY0.Text, out posList[1]);
            double.TryParse(tbxPosX1.Text, out posList[2]);
            if (posList.Length > 3) double.TryParse(tbxPosY1.Text, out posList[3]);

            double degree;
            double.TryParse(tbxAngle.Text, out degree);
            // dir 0 negates the angle, dir 1 keeps it: the minus button passes 0 and the plus
            // button passes 1.
            if (dir == 0) degree *= -1;

            ElvaVia.EtherCAT.SafeNativeMethods.ecmIxMot_Helical_Start(WelredexSys.Device.ID, mapIndex, posList, degree, ref errorCode);
        }

        /// <summary>
        /// Pulse boards need the three helical axes plus a fourth on the same four-axis chip; this
        /// finds the chip of each axis, fills the fourth slot with the chip's remaining axis and
        /// starts the move.
        /// </summary>
        private void Helical_Pulse(int dir)
        {
            bool isSameChip = false;

            int[] chipIdx = new int[3];

            for (int i = 0; i < 3; i++)
            {
                if (formAxisList.helAxesList[i] == -1)
                {
                    Log.Add(new LogInfo("IxHelical", "btnMoveP_Click", "Select more Axis to run the Helical"));
                    return;
                }
                // Each chip holds four axes, so shifting the offset-adjusted index right by two
                // gives the chip number; with zero offsets axes 4, 5 and 6 are all chip 1.
                chipIdx[i] = (formAxisList.helAxesList[i] + WelredexSys.Motion.axisList[formAxisList.helAxesList[i]].info.axisOffset -
                    WelredexSys.Motion.AxisOffset) >> 2;
            }

            // The move runs only when all three axes are on one chip.
            if (chipIdx[0] == chipIdx[1] && chipIdx[0] == chipIdx[2]) isSameChip = true;

            if (isSameChip)
            {
                int sum = 0;
                int[] pciIdx = new int[4];
                for (int i = 0; i < 3; i++)
                {
                    pciIdx[i] = WelredexSys.Motion[formAxisList.helAxesList[i]].ID;
                    // Adds each axis's position within its chip (index modulo 4); the sum tells
                    // which of the four positions is still free.
                    sum += (formAxisList.helAxesList[i] % 4);
                }
                // Positions 0..3 total 6, so the missing one is 6 minus the sum: 3 is 0+1+2
                // leaving 3, 4 is 0+1+3 leaving 2, 5 is 0+2+3 leaving 1, 6 is 1+2+3 leaving 0.
                // Other sums, such as from a repeated axis, keep the previous fourth entry.
                switch (sum)
                {
                    case 3:
                        // Chip number shifted back up and combined with the free position gives
                        // the axis index; chip 1 with position 3 is axis 7.
                        formAxisList.helAxesList[3] = chipIdx[0] << 2 | 0x3;
                        break;

                    case 4:
                        formAxisList.helAxesList[3] = chipIdx[0] << 2 | 0x2;
                        break;

                    case 5:
                        formAxisList.helAxesList[3] = chipIdx[0] << 2 | 0x1;
                        break;

                    case 6:
                        formAxisList.helAxesList[3] = chipIdx[0] << 2 | 0x0;
                        break;
                }
                pciIdx[3] = WelredexSys.Motion[formAxisList.helAxesList[3]].ID;
                posList4PulseType[0] = Convert.ToDouble(tbxPosX0.Text);
                posList4PulseType[1] = Convert.ToDouble(tbxPosY0.Text);
                posList4PulseType[2] = Convert.ToDouble(tbxPosX1.Text);
                // The direction value rides along as the fourth position of the buffer passed to
                // the move.
                posList4PulseType[3] = Convert.ToDouble(dir);

                // dir 1 keeps the entered angle and dir 0 negates it; here the minus button passes
                // 1 and the plus button 0.
                angle = (dir == 1) ? Convert.ToDouble(tbxAngle.Text) : -Convert.ToDouble(tbxAngle.Text);
                IxHelMove(pciIdx, posList4PulseType, angle);
            }
            else
                Log.Add(new LogInfo("IxHelical", "btnMoveP_Click", "Check the AxesList, All axis should belong in the same motion chip"));
        }

        /// <summary>
        /// Starts a helical move by board type; pulse boards pass four chip axis IDs and either
        /// start one move or queue full turns as a list motion, network boards map the stored mask
        /// and start with integer positions.
        /// </summary>
        internal void IxHelMove(int[] axisList, double[] posList, double angle)
        {
            double travelDist = 0.0;
            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.cEIP:
                case DevType.PCI_Pulse:
                    {
                        this.mapMask = 0x0;
                        // Builds the mask from the four IDs; for IDs 4, 5, 6 and 7 it is
                        // 16+32+64+128 = 240.
                        for (int i = 0; i < 4; i++) this.mapMask += 1 << axisList[i];
                        // Number of segments, rounding up: 900 degrees gives 3 and 720 gives 2.
                        int multi = Convert.ToInt32(Math.Ceiling(Math.Abs(angle / 360)));
                        // Leftover degrees past whole turns, as a positive integer; 900 and -900
                        // both give 180, and 720 gives 0.
                        int arcAngle = Convert.ToInt32(Math.Abs(angle % 360));

                        errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxMapAxes(this.mapIndex, this.mapMask, 0);
                        // Over one turn the move becomes a queued list of helical segments so each
                        // turn can carry its own speed profile; otherwise a single helical start
                        // is issued.
                        if (Math.Abs(angle) > 360)
                        {
                            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmLmMapAxes(this.lmIndex, this.mapMask, 0);
                            Log.Add(new LogInfo(this.lmIndex.ToString(), "cmmLmMapAxes", string.Format("mapMask0 = {0}. mapMask1 = 0", this.mapMask),
                                     errorCode, LogLevel.CMD));
                            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmLmBeginList(this.lmIndex);
                            Log.Add(new LogInfo(this.lmIndex.ToString(), "cmmLmBeginList", "", errorCode, LogLevel.CMD));

                            // Total Z travel, taken from the shared buffer rather than the posList
                            // argument.
                            double distU = posList4PulseType[2];
                            // Z share of the leftover partial turn, proportional to its angle: 180
                            // of 900 degrees with distU 1000 gives 200.
                            double remainUnit = arcAngle / Math.Abs(angle) * distU;
                            // Z per full turn: with a leftover the remaining distance is split
                            // over multi - 1 full turns, else over all multi; 900 degrees and 1000
                            // gives 800 / 2 = 400, and 720 degrees gives 1000 / 2 = 500.
                            double arcUnit = arcAngle == 0 ? (distU - remainUnit) / multi : (distU - remainUnit) / (multi - 1);

                            double accel = WelredexSys.Motion.IxSpeed[mapIndex][1];
                            double decel = WelredexSys.Motion.IxSpeed[mapIndex][2];

                            // Since this branch needs more than 360 degrees, multi is at least 2,
                            // so the first and last segments are always different segments.
                            for (int i = 0; i < multi; i++)
                            {
                                // Only the first segment accelerates (decel 0), middle segments
                                // run at work speed with neither, and the last only decelerates,
                                // so the axes stay in motion from one segment to the next.
                                if (i == 0)
                                {
                                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxxHelOnceSetSpeed(this.helID, 1, WelredexSys.Motion.IxSpeed[mapIndex].speedMode,
                                        WelredexSys.Motion.IxSpeed[mapIndex][0], WelredexSys.Motion.IxSpeed[mapIndex][1], 0);
                                    Log.Add(new LogInfo(this.helID.ToString(), "cmmIxxHelOnceSetSpeed", string.Format("master = 1. speedMode = {0}. workSpeed = {1}. accel = {2}."
                                        + " decel = {3}", WelredexSys.Motion.IxSpeed[mapIndex].speedMode, WelredexSys.Motion.IxSpeed[mapIndex][0],
                                        WelredexSys.Motion.IxSpeed[mapIndex][1], 0),
                                         errorCode, LogLevel.CMD));
                                    // Writes the per-turn Z distance into the shared buffer before
                                    // queuing a full 360-degree turn.
                                    posList4PulseType[2] = arcUnit;
                                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxxHelOnce(this.helID, 4, ref axisList[0], ref posList4PulseType[0], 360, ref travelDist, 0);
                                    Log.Add(new LogInfo(this.helID.ToString(), "cmmIxxHelOnce", string.Format("arcAngle = 360. distU = {0}. isBlocking = false",
                                        travelDist), errorCode, LogLevel.CMD));
                                }
                                else if (i == multi - 1)
                                {
                                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxxHelOnceSetSpeed(this.helID, 1, WelredexSys.Motion.IxSpeed[mapIndex].speedMode,
                                       WelredexSys.Motion.IxSpeed[mapIndex][0], 0, WelredexSys.Motion.IxSpeed[mapIndex][2]);
                                    Log.Add(new LogInfo(this.helID.ToString(), "cmmIxxHelOnceSetSpeed", string.Format("master = 1. speedMode = {0}. workSpeed = {1}. accel = {2}." +
                                        " decel = {3}", WelredexSys.Motion.IxSpeed[mapIndex].speedMode, WelredexSys.Motion.IxSpeed[mapIndex][0], 0,
                                        WelredexSys.Motion.IxSpeed[mapIndex][2]),
                                        errorCode, LogLevel.CMD));
                                    // The last segment is a full turn when the angle is a whole
                                    // number of turns, otherwise the leftover angle with its Z
                                    // share; for 900 degrees it is 180 degrees and 200 units.
                                    posList4PulseType[2] = (arcAngle == 0) ? arcUnit : remainUnit;
                                    // A zero leftover means the last segment is a full turn, not a
                                    // zero-degree arc.
                                    arcAngle = (arcAngle == 0) ? 360 : arcAngle;
                                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxxHelOnce(this.helID, 4, ref axisList[0], ref posList4PulseType[0], arcAngle, ref travelDist, 0);
                                    Log.Add(new LogInfo(this.helID.ToString(), "cmmIxxHelOnce", string.Format("arcAngle = {0}. distU = {1}. isBlocking = false", arcAngle,
                                        travelDist), errorCode, LogLevel.CMD));
                                }
                                else
                                {
                                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxxHelOnceSetSpeed(this.helID, 1, WelredexSys.Motion.IxSpeed[mapIndex].speedMode,
                                       WelredexSys.Motion.IxSpeed[mapIndex][0], 0, 0);
                                    Log.Add(new LogInfo(this.helID.ToString(), "cmmIxxHelOnceSetSpeed", string.Format("master = 1. speedMode = {0}. workSpeed = {1}. accel = {2}." +
                                        " decel = {3}", WelredexSys.Motion.IxSpeed[mapIndex].speedMode, WelredexSys.Motion.IxSpeed[mapIndex][0], 0,
                                        0),
                                        errorCode, LogLevel.CMD));
                                    posList4PulseType[2] = arcUnit;
                                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxxHelOnce(this.helID, 4, ref axisList[0], ref posList4PulseType[0], 360, ref travelDist, 0);
                                    Log.Add(new LogInfo(this.helID.ToString(), "cmmIxxHelOnce", string.Format("arcAngle = {0}. distU = {1}. isBlocking = false", 360,
                                        travelDist), errorCode, LogLevel.CMD));
                                }
                            }
                            // Closing the list and starting it runs the queued segments in order
                            // on the mapped axes.
                            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmLmEndList(this.lmIndex);
                            Log.Add(new LogInfo(this.lmIndex.ToString(), "cmmLmEndList", "", errorCode, LogLevel.CMD));
                            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmLmStartMotion(this.lmIndex);
                            Log.Add(new LogInfo(this.lmIndex.ToString(), "cmmLmStartMotion", "", errorCode, LogLevel.CMD));
                        }
                        else
                        {
                            // Up to one turn a single helical start uses the full speed profile,
                            // accel and decel together.
                            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxxHelOnceSetSpeed(this.helID, 1, WelredexSys.Motion.IxSpeed[mapIndex].speedMode,
                                WelredexSys.Motion.IxSpeed[mapIndex][0], WelredexSys.Motion.IxSpeed[mapIndex][1], WelredexSys.Motion.IxSpeed[mapIndex][2]);
                            Log.Add(new LogInfo(this.helID.ToString(), "cmmIxxHelOnceSetSpeed", string.Format("master = 1. speedMode = {0}. workSpeed = {1}. accel = {2}." +
                                " decel = {3}", WelredexSys.Motion.IxSpeed[mapIndex].speedMode, WelredexSys.Motion.IxSpeed[mapIndex][0],
                                WelredexSys.Motion.IxSpeed[mapIndex][1], WelredexSys.Motion.IxSpeed[mapIndex][2]),
                                errorCode, LogLevel.CMD));

                            // This path passes the signed angle, so the sign sets the turning
                            // direction; the multi-turn path always passes positive angles.
                            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxxHelOnceStart(this.helID, 4, ref axisList[0], ref posList[0], angle, ref travelDist);
                            Log.Add(new LogInfo(this.helID.ToString(), "cmmIxxHelOnceStart", string.Format("arcAngle = {0}. distU = {1}. isBlocking = false",
                                angle, travelDist), errorCode, LogLevel.CMD));
                        }
                    }
                    break;
                case DevType.RTEX:
                    {
                        // Positions are parsed as whole numbers; text such as 1.5 makes
                        // Convert.ToInt32 throw.
                        this.helicarlPosList[0] = Convert.ToInt32(tbxPosX0.Text);
                        this.helicarlPosList[1] = Convert.ToInt32(tbxPosY0.Text);
                        this.helicarlPosList[2] = Convert.ToInt32(tbxPosX1.Text);
                        // Maps the mask built by the button handler before starting, so the start
                        // call refers to the three chosen axes.
                        WelredexSys.Motion.IxMapAxes(mapIndex, this.mapMask, 2, ref errorCode);
                        // The angle is cast to int, so 90.7 degrees is sent as 90.
                        errorCode = WelredexRTEX.SafeNativeMethods.IxHelOnceStart(WelredexSys.Motion.ID, this.mapIndex, this.helicarlPosList, (int)angle);
                        Log.Add(new LogInfo(this.mapIndex.ToString(), "IxHelOnceStart", string.Format("arcAngle = {0}", angle), errorCode, LogLevel.CMD));
                    }
                    break;
                case DevType.MLink3:
                    {
                        this.helicarlPosList[0] = Convert.ToInt32(tbxPosX0.Text);
                        this.helicarlPosList[1] = Convert.ToInt32(tbxPosY0.Text);
                        this.helicarlPosList[2] = Convert.ToInt32(tbxPosX1.Text);
                        WelredexSys.Motion.IxMapAxes(mapIndex, this.mapMask, 2, ref errorCode);
                        errorCode = ZalbeRel.SafeNativeMethods.IxHelOnceStart(WelredexSys.Motion.ID, this.mapIndex, this.helicarlPosList, (int)angle);
                        Log.Add(new LogInfo(this.mapIndex.ToString(), "IxHelOnceStart", string.Format("arcAngle = {0}", angle), errorCode, LogLevel.CMD));
                    }
                    break;
                case DevType.SSCNET3:
                    {
                        this.helicarlPosList[0] = Convert.ToInt32(tbxPosX0.Text);
                        this.helicarlPosList[1] = Convert.ToInt32(tbxPosY0.Text);
                        this.helicarlPosList[2] = Convert.ToInt32(tbxPosX1.Text);
                        WelredexSys.Motion.IxMapAxes(mapIndex, this.mapMask, 2, ref errorCode);
                        errorCode = WelredexSSCNET3.SafeNativeMethods.IxHelOnceStart(WelredexSys.Motion.ID, this.mapIndex, this.helicarlPosList, (int)angle);
                        Log.Add(new LogInfo(this.mapIndex.ToString(), "IxHelOnceStart", string.Format("arcAngle = {0}", angle), errorCode, LogLevel.CMD));
                    }
                    break;
                case DevType.MLink2:
                    {
                        this.helicarlPosList[0] = Convert.ToInt32(tbxPosX0.Text);
                        this.helicarlPosList[1] = Convert.ToInt32(tbxPosY0.Text);
                        this.helicarlPosList[2] = Convert.ToInt32(tbxPosX1.Text);
                        WelredexSys.Motion.IxMapAxes(mapIndex, this.mapMask, 2, ref errorCode);
                        errorCode = WelredexMLink2.SafeNativeMethods.IxHelOnceStart(WelredexSys.Motion.ID, this.mapIndex, this.helicarlPosList, (int)angle);
                        Log.Add(new LogInfo(this.mapIndex.ToString(), "IxHelOnceStart", string.Format("arcAngle = {0}", angle), errorCode, LogLevel.CMD));
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads both points, maps the selected axes and either starts one arc (relative or
        /// absolute, by arc mode) or hands a copy of the settings to a background repeat loop.
        /// </summary>
        internal void IxArcMove(double angle, int dir)
        {
            // Parsed on every call, so the last edits in the boxes are used; Tbx_TextChanged keeps
            // an empty box at "0".
            this.P0[0] = Convert.ToDouble(tbxPosX0.Text);
            this.P0[1] = Convert.ToDouble(tbxPosY0.Text);
            this.P1[0] = Convert.ToDouble(tbxPosX1.Text);
            this.P1[1] = Convert.ToDouble(tbxPosY1.Text);

            this.mapMask = 0x0;

            // The mask follows the axes selected in the axis list, not the two-axis default set in
            // the constructor.
            foreach (Info_Axis info in WelredexSys.Motion.axisList)
                if (info.isSelected) this.mapMask += 1 << info.ID;

            // dir 1 keeps the value and dir 0 negates it; with the button handlers this makes
            // minus move by the negated entry and plus by the entry itself.
            angle = (dir == 1 ? angle : -angle);

            if (!chkRepeat.Checked)
            {
                // Single moves map on mapIndex, repeats on repeatMapIndex, so btnStop can pick the
                // index matching what is running.
                WelredexSys.Motion.IxMapAxes(this.mapIndex, this.mapMask, 1, ref errorCode);
                if (this.moveMode == MoveMode.RELATIVE)
                {

                    switch (this.arcMode)
                    {
                        case ArcMode.ARCMODE_CP_A:

                            ElvaVia.WelredexSys.Motion.IxArcAStart(this.mapIndex, this.P0[0], this.P0[1], angle, ref errorCode);
                            break;
                        case ArcMode.ARCMODE_CP_EP:

                            // Centre-and-end arcs take no angle; the button direction value is
                            // passed instead to choose the way around.
                            ElvaVia.WelredexSys.Motion.IxArcPStart(this.mapIndex, this.P0[0], this.P0[1], this.P1[0], this.P1[1], dir, ref errorCode);
                            break;
                        case ArcMode.ARCMODE_3P:

                            WelredexSys.Motion.IxArc3PStart(this.mapIndex, this.P0, this.P1, angle, ref errorCode);
                            break;

                    }

                }
                else
                {
                    // Absolute mode uses the "To" calls, which take the points as positions rather
                    // than distances.
                    switch (this.arcMode)
                    {
                        case ArcMode.ARCMODE_CP_A:
                            WelredexSys.Motion.IxArcAToStart(this.mapIndex, this.P0[0], this.P0[1], angle, ref errorCode);
                            break;
                        case ArcMode.ARCMODE_CP_EP:
                            WelredexSys.Motion.IxArcPToStart(this.mapIndex, this.P0[0], this.P0[1], this.P1[0], this.P1[1], dir, ref errorCode);
                            break;
                        case ArcMode.ARCMODE_3P:
                            WelredexSys.Motion.IxArc3PToStart(this.mapIndex, this.P0, this.P1, angle, ref errorCode);
                            break;
                    }
                }

            }
            else
            {
                // A second repeat is refused while the IXARC run flag is set; btnStop clears it.
                if (v.isRun.HasFlag(d.RunningState.IXARC))
                {
                    Log.Add(new LogInfo("formIxArc", "IxArcMove", "Arc repeat is running"));
                    return;
                }
                WelredexSys.Motion.IxMapAxes(this.repeatMapIndex, this.mapMask, 1, ref errorCode);

                bool isAxRun = false;
                for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
                {
                    // If any single axis is already repeating, its counter is reset and the arc
                    // repeat is abandoned after logging.
                    if (WelredexSys.Motion[i].isRepeat)
                    {
                        isAxRun = true;
                        WelredexSys.Motion[i].repeatCount = 0;
                        Log.Add(new LogInfo(WelredexSys.Motion[i].AxisName, "IxArcMove", "Axis is running"));
                        return;
                    }
                }

                if (isAxRun == false)
                {
                    // Sets the flag before queuing the worker, so the worker's loop condition is
                    // already true when it starts.
                    v.isRun |= d.RunningState.IXARC;
                    repeatInterval = Convert.ToInt32(tbxRepeat.Text);
                    // Direction argument 0 gives step 2 in the constructor; P0 and P1 are copied
                    // there, so edits made while the repeat runs do not reach it.
                    IxArcRepeatMove repeatMove = new IxArcRepeatMove(arcMode, repeatMapIndex, mapMask, 0, repeatInterval, repeatDirection, P0, P1, angle);

                    // Runs on a thread-pool thread so the window stays responsive; it ends when
                    // the run flag is cleared.
                    ThreadPool.QueueUserWorkItem(repeatMove.RepeatIxArc);
                }

            }
        }

        /// <summary>
        /// Writes the stored angle and points back into the boxes, the reverse of what IxArcMove
        /// reads.
        /// </summary>
        internal void UpdateEdt()
        {
            tbxAngle.Text = Convert.ToString(this.angle);
            tbxPosX0.Text = Convert.ToString(this.P0[0]);
            tbxPosY0.Text = Convert.ToString(this.P0[1]);
            tbxPosX1.Text = Convert.ToString(this.P1[0]);
            tbxPosY1.Text = Convert.ToString(this.P1[1]);
        }

        //===================================================================
        // TextChange Check
        private void Tbx_Click(object sender, EventArgs e)
        {
            // Opens the on-screen key pad for the clicked text box.
            QualeRio.KeyPad.Show(sender, null);
        }

        private void Tbx_TextChanged(object sender, EventArgs e)
        {
            TextBox tbx = sender as TextBox;
            // An emptied box becomes "0", so later Convert calls never get an empty string; the
            // assignment raises this handler once more, which then sees length 1 and stops.
            if (tbx.Text.Length == 0) tbx.Text = "0";
        }

        public ArcMode ArcMode
        {
            get { return this.arcMode; }
            set
            {
                // Skipping unchanged values avoids relayout when both radio buttons report a
                // change.
                if (this.arcMode == value) return;
                this.arcMode = value;
                switch (this.arcMode)
                {
                    // Centre-and-angle uses only the centre point and the angle, so the
                    // second-point fields are labelled "-" and disabled.
                    case ArcMode.ARCMODE_CP_A:
                        tbxAngle.Enabled = true;
                        lblAngle.Enabled = true;
                        lblPosX1.Text = "-";
                        lblPosY1.Text = "-";
                        tbxPosX1.Enabled = false;
                        lblPosX1.Enabled = false;
                        tbxPosY1.Enabled = false;
                        lblPosY1.Enabled = false;
                        break;
                    // Centre-and-end needs both points but no angle; its labels come from
                    // UpdateMoveMode.
                    case ArcMode.ARCMODE_CP_EP:
                        tbxAngle.Enabled = false;
                        lblAngle.Enabled = false;

                        tbxPosX1.Enabled = true;
                        lblPosX1.Enabled = true;
                        tbxPosY1.Enabled = true;
                        lblPosY1.Enabled = true;
                        break;
                    case ArcMode.ARCMODE_3P:
                        tbxAngle.Enabled = true;
                        lblAngle.Enabled = true;

                        tbxPosX1.Enabled = true;
                        lblPosX1.Enabled = true;
                        tbxPosY1.Enabled = true;
                        lblPosY1.Enabled = true;
                        break;
                }
                // Passes the field, which now holds the new value, so labels match the chosen
                // mode.
                UpdateMoveMode(arcMode);
            }
        }

        /// <summary>
        /// Sets the point labels from the arc mode and the move mode: relative mode labels the
        /// boxes as distances, absolute mode as positions.
        /// </summary>
        private void UpdateMoveMode(ArcMode arcMode)
        {
            switch (arcMode)
            {
                // Only the centre labels change here; the second-point labels keep the "-" set by
                // the ArcMode setter.
                case ArcMode.ARCMODE_CP_A:
                    if (this.moveMode == MoveMode.RELATIVE)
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
                case ArcMode.ARCMODE_CP_EP:
                    if (this.moveMode == MoveMode.RELATIVE)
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
                case ArcMode.ARCMODE_3P:
                    if (this.moveMode == MoveMode.RELATIVE)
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
            }
        }

        private void RdoArcMode_CheckedChanged(object sender, EventArgs e)
        {
            // Both the button losing its check and the one gaining it raise this handler; colours
            // follow the checked state.
            RadioButton rdo = (RadioButton)sender;

            if (rdo.Checked)
            {
                rdo.BackColor = Color.SlateGray;
                rdo.ForeColor = Color.White;
            }
            else
            {
                rdo.BackColor = Color.White;
                rdo.ForeColor = Color.SlateGray;
            }

            // The arc mode is taken from the button's TabIndex (4, 5 and 6 in the designer for
            // buttons 0, 1 and 2), so those values must stay equal to the ArcMode values.
            this.ArcMode = (ArcMode)rdo.TabIndex;
        }

        public MoveMode MoveMode
        {
            get { return this.moveMode; }
            set
            {
                // Stored before relabelling so UpdateMoveMode reads the new value.
                this.moveMode = value;
                UpdateMoveMode(ArcMode);
            }
        }

        private void RdoMode_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;

            // Only the button being checked changes the move mode, read from its TabIndex (1
            // relative, 2 absolute in the designer).
            if (rdo.Checked)
            {
                this.MoveMode = (MoveMode)rdo.TabIndex;
                rdo.BackColor = Color.SlateGray;
                rdo.ForeColor = Color.White;
            }
            else
            {
                rdo.BackColor = Color.White;
                rdo.ForeColor = Color.Black;
            }
        }

        private void tbxAngle_TextChanged(object sender, EventArgs e)
        {
            // An empty box becomes "0", which raises this handler again with text that parses.
            if (tbxAngle.Text.Length == 0) tbxAngle.Text = "0";

            int result;

            // Text that is not a whole number, such as 90.5, leaves the button images as they are.
            if (int.TryParse(tbxAngle.Text, out result))
            {
                // For a positive entry the minus button shows clockwise and the plus button
                // counter-clockwise; zero or a negative entry swaps them, because the minus button
                // sends the angle negated.
                if (result > 0)
                {
                    btnMoveN.BackgroundImage = global::QualeRio.Properties.Resources.Con_MoveCW;
                    btnMoveP.BackgroundImage = global::QualeRio.Properties.Resources.Con_MoveCCW;
                }
                else
                {
                    btnMoveN.BackgroundImage = global::QualeRio.Properties.Resources.Con_MoveCCW;
                    btnMoveP.BackgroundImage = global::QualeRio.Properties.Resources.Con_MoveCW;
                }
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (null != WelredexSys.Device && WelredexSys.Device.HasMotion)
            {
                // While a repeat runs the repeat map index is stopped, otherwise the single-move
                // index.
                WelredexSys.Motion.IxStop((v.isRun.HasFlag(d.RunningState.IXARC) ? this.repeatMapIndex : this.mapIndex), 0, ref errorCode);

                // Clearing the flag ends the background repeat loop at its next check, after any
                // move in progress returns.
                v.isRun &= ~d.RunningState.IXARC;
            }
        }


        #endregion ♣♣ Functions ♠♠
        
        #region ♦♦ Event Handlers ♥♥

        private void formIxArc_Activated(object sender, EventArgs e)
        {
        }

        private void formIxArc_MouseEnter(object sender, EventArgs e)
        {
            // Makes this form current again when the pointer or focus returns, matching the
            // constructor.
            EventManager.T.CurrentFormType = formType;
        }

        private void chkRepeat_CheckedChanged(object sender, EventArgs e)
        {
            // Everything repeat-related is switched off first and turned back on only when a
            // repeat is allowed.
            lblRepeat.Enabled = false;
            tbxRepeat.Enabled = false;
            pnlRepeatCount.Visible = false;

            if (chkRepeat.Checked)
            {
                // Jog and velocity modes refuse repeats; setting Checked to false raises this
                // handler again, which takes the else branch and restores the unchecked colours.
                if (this.MoveMode == MoveMode.JOG)
                {
                    Log.Add(new LogInfo(this.Text, "chkRepeat_CheckedChanged", "Jog Mode is not support the Repeat Function"));
                    chkRepeat.Checked = false;
                }
                else if (this.MoveMode == MoveMode.VELOCITY)
                {
                    Log.Add(new LogInfo(this.Text, "chkRepeat_CheckedChanged", "Velocity Mode is not support the Repeat Function"));
                    chkRepeat.Checked = false;
                }
                else
                {
                    lblRepeat.Enabled = true;
                    tbxRepeat.Enabled = true;
                    // The counter panel stays hidden even when a repeat is enabled.
                    lblRepeatCount_Title.Enabled = true;
                    chkRepeat.BackColor = Color.LightGray;
                    chkRepeat.ForeColor = Color.White;
                }
            }
            else
            {
                chkRepeat.BackColor = Color.White;
                chkRepeat.ForeColor = Color.LightSteelBlue;
            }
        }

        private void oneWayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One-way repeats need relative moves; in absolute mode the arc would go to the same
            // target every cycle.
            if (this.MoveMode != MoveMode.RELATIVE)
            {
                Log.Add(new LogInfo("SingleAxis", "OneWayToolStripMenuItem_Click", "The 1-way repeat is support to the relative-move-mode"));
                return;
            }

            // 0 makes the background loop repeat the same arc instead of reversing it.
            this.repeatDirection = 0;
        }

        private void twoWayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chkRepeat.BackgroundImage = global::QualeRio.Properties.Resources.Con_Repeat;
            // 1 makes each cycle reverse its arc, returning to the start.
            this.repeatDirection = 1;
        }

        private void chkRepeat_MouseUp_1(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The direction menu appears only on right-click in relative mode.
                if (moveMode == MoveMode.RELATIVE)
                {
                    cmsRepeatDirection.Show(MousePosition.X, MousePosition.Y);
                }
            }
        }

        private void AxisIndexChangeEvent(object sender, EventArgs e)
        {
            // Exactly four selected axes show the fourth position box; any other count hides it.
            bool isFourAxis = WelredexSys.Motion.axisList.Count(x => x.isSelected) == 4 ? true : false;

            lblPosX1.Text = isFourAxis == true ? "Axis Z1 Position" : "Axis Z Position";
            lblPosY1.Visible = isFourAxis;
            tbxPosY1.Visible = isFourAxis;
        }

        #endregion ♦♦ Event Handlers ♥♥

        #region ♣♣ Releases ♠♠

        /// <summary>
        /// 사용 된 모든 리소스들을 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Disposes the designer's component container only on an explicit dispose; the
                // base call runs either way.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }

                base.Dispose(disposing);
            }
            catch (NullReferenceException ex)
            {
                // Exceptions during disposal are logged rather than rethrown.
                Log.Add(new LogInfo(this.Text, "Disspose", ex));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "Disspose", ex));
            }
        }


        #endregion ♣♣ Releases ♠♠

        /// <summary>
        /// Runs one arc out and back (two-way) or on the same way (one-way) repeatedly on a
        /// thread-pool thread, pausing repeatInterval milliseconds between moves, until the IXARC
        /// run flag is cleared.
        /// </summary>
        internal class IxArcRepeatMove
        {
            /// <summary>
            /// Set by the constructor to 0 or 2 from the direction argument.
            /// </summary>
            int step;
            int repeatInterval = 0;
            int mapIndex = 0;
            int mapMask = 0;
            int repeatDirection = 1;
            ArcMode arcMode = ArcMode.ARCMODE_CP_A;
            double angle = 0;
            double[] P0 = new double[2] { 0, 0 };
            double[] P1 = new double[2] { 0, 0 };

            /// <summary>
            /// The direction argument sets step; repeatDirection chooses whether each cycle
            /// reverses.
            /// </summary>
            public IxArcRepeatMove(ArcMode arcMode, int mapIndex, int mapMask, int direction, int repeatInterval, int repeatDirection, double[] P0, double[] P1, double angle)
            {

                this.arcMode = arcMode;
                this.repeatInterval = repeatInterval;
                this.mapIndex = mapIndex;
                this.mapMask = mapMask;
                this.angle = angle;
                this.repeatDirection = repeatDirection;
                this.step = (direction == 1 ? 0 : 2);
                // Copies the two coordinates of each point into this object's own arrays, so the
                // form's arrays can change without affecting the loop.
                for (int i = 0; i < 2; i++)
                {
                    this.P0[i] = P0[i];
                    this.P1[i] = P1[i];
                }
            }

            internal void RepeatIxArc(Object obj)
            {
                int errCode = 0x0;

                // runningState marks the loop as active for its whole lifetime and is cleared in
                // finally, while isRun is the request flag the loop polls.
                v.runningState |= d.RunningState.IXARC;
                try
                {
                    // Each pass makes two moves and pauses; the loop ends when btnStop or a
                    // non-zero error code clears IXARC from isRun.
                    while (v.isRun.HasFlag(d.RunningState.IXARC))
                    {
                        switch (this.arcMode)
                        {
                            case ArcMode.ARCMODE_CP_A:
                                // The first move of each cycle uses the angle as given; a failed
                                // move is logged and skips the second move.
                                if (!WelredexSys.Motion.IxArcATo(this.mapIndex, this.P0[0], this.P0[1], angle, ref errCode))
                                {
                                    Log.Add(new LogInfo("IxArcATo", "Abnormal Stop", errCode, LogLevel.ERROR));
                                }
                                else
                                {
                                    Thread.Sleep(repeatInterval);
                                    // The two-way return move runs the same arc with the angle
                                    // negated, bringing the axes back to where they started; a
                                    // one-way repeat turns on by the same angle.
                                    if (!WelredexSys.Motion.IxArcATo(this.mapIndex, this.P0[0], this.P0[1], repeatDirection == 1 ? -angle : angle, ref errCode))
                                    {
                                        Log.Add(new LogInfo("IxArcATo", "Abnormal Stop", errCode, LogLevel.ERROR));
                                    }
                                    else Thread.Sleep(repeatInterval);

                                }
                                break;
                            case ArcMode.ARCMODE_CP_EP:
                                // For centre-and-end arcs, the direction argument 0 and then 1
                                // reverses the travel (two-way); one-way keeps 0.
                                if (!WelredexSys.Motion.IxArcPTo(this.mapIndex, this.P0[0], this.P0[1], this.P1[0], this.P1[1], 0, ref errCode))
                                {
                                    Log.Add(new LogInfo("IxArcPTo", "Abnormal Stop", errCode, LogLevel.ERROR));
                                }
                                else
                                {
                                    Thread.Sleep(repeatInterval);
                                    if (!WelredexSys.Motion.IxArcPTo(this.mapIndex, this.P0[0], this.P0[1], this.P1[0], this.P1[1], repeatDirection == 1 ? 1 : 0, ref errCode))
                                    {
                                        Log.Add(new LogInfo("IxArcPTo", "Abnormal Stop", errCode, LogLevel.ERROR));
                                    }
                                    else Thread.Sleep(repeatInterval);
                                }
                                break;
                            case ArcMode.ARCMODE_3P:
                                // In 3P mode there is no pause after the second move, so the next
                                // cycle starts at once.
                                if (!WelredexSys.Motion.IxArc3PTo(this.mapIndex, this.P0, this.P1, this.angle, ref errCode))
                                {
                                    Log.Add(new LogInfo("IxArc3PTo", "Abnormal Stop", errCode, LogLevel.ERROR));
                                }
                                else
                                {
                                    Thread.Sleep(repeatInterval);
                                    if (!WelredexSys.Motion.IxArc3PTo(this.mapIndex, this.P0, this.P1, repeatDirection == 1 ? (-1) * angle : angle, ref errCode))
                                    {
                                        Log.Add(new LogInfo("IxArc3PTo", "Abnormal Stop", errCode, LogLevel.ERROR));
                                    }
                                }
                                break;
                        }

                        // Any non-zero code left by the last move clears the run flag, so the loop
                        // ends after this pass.
                        if (errCode != 0)
                        {
                            v.isRun &= ~d.RunningState.IXARC;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception is logged and ends the loop, but isRun is not cleared here.
                    Log.Add(new LogInfo("IxArc", "Repeat", ex));
                }
                finally
                {
                    // Runs on every exit path, so runningState never keeps IXARC after the worker
                    // returns.
                    v.runningState &= ~d.RunningState.IXARC;
                }
            }
        }

    }
}
