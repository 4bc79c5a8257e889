/*
 * Lets an operator set up, list, edit and run two-axis via moves: a first point P0 and a target
 * point P1 joined by an inserted arc. Values are typed into the property grid through the nested
 * IxViaSetup object, then validated and appended to lvwItem or written back into it; its ten
 * columns mirror the grid's fields. Clicking a row copies it back into the grid and picks the
 * interpolation map index. Start maps the two chosen axes to that index and passes the grid's
 * current values to the native via-move call, Stop decelerates the same index, and the function
 * button overrides the target point while moving. The form reads the shared WelredexSys device and
 * motion state and closes itself when the device number changes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

using ElvaVia;
using ElvaVia.EtherCAT;
using static ElvaVia.Item;

namespace QualeRio.MotionControl
{
    [ComVisible(false)]
    public partial class formIxVia : formBase_Adv
    {
        /// <summary>
        /// Object shown in the property grid; every value the list and the native calls use passes
        /// through it. Numbers are held as strings and parsed only on register, modify, start and
        /// override, where a field that fails to parse is blanked or the action is dropped.
        /// </summary>
        class IxViaSetup
        {
            /// <summary>
            /// Axis0 and Axis1 are positions in WelredexSys.Motion, not axis IDs; btnStart_Click
            /// converts them to IDs with Motion[i].ID.
            /// </summary>
            [Category("Setup")]
            [DisplayName("Axis X")]
            [Description("모션에 참여할 Axis_X를 설정합니다.")]
            [TypeConverter(typeof(AxisIndexConverter))]
            public int Axis0 { get; set; }
            [Category("Setup")]
            [DisplayName("Axis Y")]
            [Description("모션에 참여할 Axis_Y를 설정합니다.")]
            [TypeConverter(typeof(AxisIndexConverter))]
            public int Axis1 { get; set; }
            [Category("Setup")]
            [DisplayName("AbsPosition Mode")]
            [Description("절대좌표 사용 여부를 설정합니다.")]
            public ElvaVia.Item.CoordinateType CoordinateType { get; set; }
            [Category("Setup")]
            [DisplayName("RoundPos Type")]
            [Description("해당 포인트에 삽입되는 라운드 형식을 설정")]
            public ElvaVia.Item.RoundPosType RoundPosType { get; set; }
            /// <summary>
            /// Register_Setup requires both radii to parse as integers, so "1000.5" is blanked
            /// there, while btnModify_Click and btnStart_Click accept any double.
            /// </summary>
            [Category("Setup")]
            [DisplayName("Normal Radius")]
            [Description("삽입되는 원호의 반지름을 설정합니다.")]
            public string NormalRadius { get; set; }
            [Category("Setup")]
            [DisplayName("Minimum Radius")]
            [Description("삽입되는 원호의 최소 반지름을 설정합니다.")]
            public string MinimumRadius { get; set; }

            /// <summary>
            /// When the grid sorts by name, the two leading tabs put P0 ahead of P1 (one tab) and
            /// the overrides (no tab), since a tab sorts before letters.
            /// </summary>
            [Category("Point")]
            [DisplayName("		P0_X Position")]
            [Description("경유 포인트의 X좌표를 설정합니다.")]
            public string P0_X { get; set; }
            [Category("Point")]
            [DisplayName("		P0_Y Position")]
            [Description("경유 포인트의 Y좌표를 설정합니다.")]
            public string P0_Y { get; set; }

            [Category("Point")]
            [DisplayName("	P1_X Position")]
            [Description("목표 포인트의 X좌표를 설정합니다.")]
            public string P1_X { get; set; }
            [Category("Point")]
            [DisplayName("	P1_Y Position")]
            [Description("목표 포인트의 Y좌표를 설정합니다.")]
            public string P1_Y { get; set; }

            /// <summary>
            /// The override fields feed only btnFunc1_Click; InitForm hides them unless the device
            /// reports IxSpeedOverride support.
            /// </summary>
            [Category("Point")]
            [DisplayName("P1_X Override")]
            [Description("목표 포인트의 X좌표를 변경합니다.")]
            [Browsable(true)]
            public string Over_X { get; set; }
            [Category("Point")]
            [DisplayName("P1_Y Override")]
            [Description("목표 포인트의 Y좌표를 변경합니다.")]
            [Browsable(true)]
            public string Over_Y { get; set; }
        }

        /// <summary>
        /// Bit mask of the first two axes' IDs, rebuilt in Mode_Init and published to
        /// AxisMask.CurrentAxisMask on EtherCAT and whenever the form is entered.
        /// </summary>
        int axisMask = 0;

        /// <summary>
        /// btnStart_Click overwrites isAbsPosMode, roundPosType and both radii; roundPosType,
        /// coordiType and the radii also seed the grid in Mode_Setup, so these initial values are
        /// the first ones shown.
        /// </summary>
        private bool isAbsPosMode = false;
        private RoundPosType roundPosType = RoundPosType.END;
        private ElvaVia.Item.CoordinateType coordiType = ElvaVia.Item.CoordinateType.Relative;
        private double normalRadius = 1000;
        private double minRadius = 400;

        /// <summary>
        /// X at index 0 and Y at index 1; refilled on every start and handed to the native call.
        /// </summary>
        double[] P0 = new double[2];
        double[] P1 = new double[2];

        IxViaSetup pgSetup = new IxViaSetup();

        private bool canOverride = false;

        public formIxVia()
        {
            InitializeComponent();

            // Without a device that has motion, every control is disabled and nothing else is set
            // up, including the device-change subscription.
            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion)
            {
                QualeRio.ControlEnable.Enable(this.Controls, false);
                return;
            }

            // Must be read before InitForm, which uses it to show or hide the override button and
            // grid rows.
            canOverride = WelredexSys.Device.supportMotionFunction.HasFlag(SupportMotionFunction.IxSpeedOverride);

            InitForm();
            ModeChange(btnSetup, null);

            // Detached again in form_FormClosing.
            WelredexSys.deviceNumberChangeEvent += DeviceIndexChangeEvent;
        }

        private void DeviceIndexChangeEvent(object sender, EventArgs e)
        {
            // Any device-number change closes the form; closing also stops the move through
            // form_FormClosing.
            this.Close();
        }

        private void InitForm()
        {
            this.formType = d.formType.IxVia;

            // With fewer than two axes the method stops before adding columns and before
            // requesting RunMode.INIT.
            if (WelredexSys.Motion.AxisCount < 2)
            {
                Log.Add(new LogInfo(this.Text, "InitForm", "IxVia required 2 axis"));
                return;
            }

            //해당 기능을 지원하지 않는다면 함수 콤보 박스를 사용할 이유가 없다.
            btnFunc1.Visible = canOverride;

            PropertyControl.IsVisible(pgSetup, "Over_X", canOverride);
            PropertyControl.IsVisible(pgSetup, "Over_Y", canOverride);

            btnFunc1.ResetInfo("Override Position");

            chkMode1.Visible = false;
            chkMode2.Visible = false;

            // Column order is fixed: lvwItem_Click and btnModify_Click read and write SubItems by
            // positions 1 to 9, so adding or reordering a column means changing both.
            lvwItem.Columns.Add("No", 30, HorizontalAlignment.Center);
            lvwItem.Columns.Add("Axes", 45, HorizontalAlignment.Center);
            lvwItem.Columns.Add("P0_X", 60, HorizontalAlignment.Center);
            lvwItem.Columns.Add("P0_Y", 60, HorizontalAlignment.Center);
            lvwItem.Columns.Add("P1_X", 60, HorizontalAlignment.Center);
            lvwItem.Columns.Add("P1_Y", 60, HorizontalAlignment.Center);
            lvwItem.Columns.Add("IsAbs", 60, HorizontalAlignment.Center);
            lvwItem.Columns.Add("R_Type", 60, HorizontalAlignment.Center);
            lvwItem.Columns.Add("N_Radius", 70, HorizontalAlignment.Center);
            lvwItem.Columns.Add("M_Radius", 70, HorizontalAlignment.Center);

            // Requests RunMode.INIT; Mode_Init in turn requests RunMode.Setup.
            RegisterMode = RunMode.INIT;
        }

        /// <summary>
        /// RunMode = INIT
        /// </summary>
        protected override void Mode_Init()
        {
            try
            {
                // Reset first so a repeated init does not accumulate bits. Example: axes with IDs
                // 2 and 3 give 4 + 8 = 12.
                axisMask = 0;

                lvwItem.Items.Clear();
                axisMask += 1 << WelredexSys.Motion[0].ID;
                axisMask += 1 << WelredexSys.Motion[1].ID;

                // Only EtherCAT devices publish the mask; other device types leave AxisMask
                // untouched.
                switch (WelredexSys.Device.DeviceType)
                {
                    case DevType.EtherCAT :
                        AxisMask.CurrentAxisMask = axisMask;
                        break;
                }

                RegisterMode = RunMode.Setup;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "InitForm", ex));
            }
        }

        /// <summary>
        /// RunMode = Setup
        /// </summary>
        protected override void Mode_Setup()
        {
            // Restores the defaults: axis positions 0 and 1, the stored coordinate and round types
            // and radii, and sample points (-10000, 10000) and (10000, 20000).
            pgSetup.Axis0 = 0;
            pgSetup.Axis1 = 1;
            pgSetup.CoordinateType = coordiType;
            pgSetup.RoundPosType = roundPosType;

            pgSetup.NormalRadius = normalRadius.ToString();
            pgSetup.MinimumRadius = minRadius.ToString();

            pgSetup.P0_X = "-10000";
            pgSetup.P0_Y = "10000";
            pgSetup.P1_X = "10000";
            pgSetup.P1_Y = "20000";

            pgItem.SelectedObject = pgSetup;
            pgItem.Refresh();
        }

        #region Event
        protected override void form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops any running via move before the form goes away, then detaches the handler
            // added in the constructor.
            btnStop.PerformClick();
            WelredexSys.deviceNumberChangeEvent -= DeviceIndexChangeEvent;
        }

        protected override void Register_Setup()
        {
            // Fields are checked in order and the first that fails to parse is blanked and ends
            // the call without adding a row; for example P0_X "abc" becomes empty and the later
            // fields are not checked.
            double imsi = 0;             //소수점 체크 용

            if (!double.TryParse(pgSetup.P0_X.ToString(), out imsi))
            {
                pgSetup.P0_X = "";
                pgItem.Refresh();
                return;
            }
            if (!double.TryParse(pgSetup.P0_Y.ToString(),out imsi))
            {
                pgSetup.P0_Y = "";
                pgItem.Refresh();
                return;
            }
            if (!double.TryParse(pgSetup.P1_X.ToString(), out imsi))
            {
                pgSetup.P1_X = "";
                pgItem.Refresh();
                return;
            }
            if (!double.TryParse(pgSetup.P1_Y.ToString(), out imsi))
            {
                pgSetup.P1_Y = "";
                pgItem.Refresh();
                return;
            }

            int imsi2 = 0;              //정수 체크 용

            if (!int.TryParse(pgSetup.NormalRadius.ToString(), out imsi2))
            {
                pgSetup.NormalRadius = "";
                pgItem.Refresh();
                return;
            }
            if (!int.TryParse(pgSetup.MinimumRadius.ToString(), out imsi2))
            {
                pgSetup.MinimumRadius = "";
                pgItem.Refresh();
                return;
            }


            // The row number is the count before adding, so rows are numbered 0, 1, 2 and match
            // their list index.
            int cnt = lvwItem.Items.Count;
            lvwItem.Items.Add(cnt.ToString());

            // Axes are stored as their positions in axisIndex (the grid's Axis X and Axis Y).
            lvwItem.Items[cnt].SubItems.Add(string.Format("{0}_{1}", pgSetup.Axis0, pgSetup.Axis1));

            lvwItem.Items[cnt].SubItems.Add(pgSetup.P0_X);
            lvwItem.Items[cnt].SubItems.Add(pgSetup.P0_Y);
            lvwItem.Items[cnt].SubItems.Add(pgSetup.P1_X);
            lvwItem.Items[cnt].SubItems.Add(pgSetup.P1_Y);
            lvwItem.Items[cnt].SubItems.Add(pgSetup.CoordinateType.ToString());
            lvwItem.Items[cnt].SubItems.Add(pgSetup.RoundPosType.ToString());
            lvwItem.Items[cnt].SubItems.Add(pgSetup.NormalRadius);
            lvwItem.Items[cnt].SubItems.Add(pgSetup.MinimumRadius);

            pgItem.Refresh();
            lvwItem.Refresh();
        }

        protected override void Register_PG()
        {
            Register_Setup();
        }

        protected override void btnClear_Click(object sender, EventArgs e)
        {
            // After the rows are removed, RunMode.Setup is requested again, the mode handled by
            // Mode_Setup.
            lvwItem.Items.Clear();
            RegisterMode = RunMode.Setup;
        }

        protected override void lvwItem_Click(object sender, EventArgs e)
        {
            lvwItem.ItemClick();

            // The selected row chooses the interpolation map: row 0 uses index 5 and row 3 uses
            // index 8. btnStart_Click, btnStop_Click and btnFunc1_Click all act on this index.
            WelredexSys.Motion.IxMapIndex = lvwItem.FocusedItem.Index + 5;

            // Splits the Axes text at the underscore: "0_1" gives Axis0 = 0 and Axis1 = 1.
            string axis = lvwItem.FocusedItem.SubItems[1].Text;
            string imsi = axis.Substring(0, axis.IndexOf("_"));
            string imsi2 = axis.Substring(axis.IndexOf("_") + 1, axis.Length - axis.IndexOf("_") - 1);

            pgSetup.Axis0 = Int32.Parse(imsi);
            pgSetup.Axis1 = Int32.Parse(imsi2);

            pgSetup.P0_X = lvwItem.FocusedItem.SubItems[2].Text;
            pgSetup.P0_Y = lvwItem.FocusedItem.SubItems[3].Text;
            pgSetup.P1_X = lvwItem.FocusedItem.SubItems[4].Text;
            pgSetup.P1_Y = lvwItem.FocusedItem.SubItems[5].Text;
            // Enum names written with ToString on register are turned back into values with
            // ToEnum.
            pgSetup.CoordinateType = lvwItem.FocusedItem.SubItems[6].Text.ToEnum<ElvaVia.Item.CoordinateType>();
            pgSetup.RoundPosType = lvwItem.FocusedItem.SubItems[7].Text.ToEnum <ElvaVia.Item.RoundPosType>();
            pgSetup.NormalRadius = lvwItem.FocusedItem.SubItems[8].Text;
            pgSetup.MinimumRadius = lvwItem.FocusedItem.SubItems[9].Text;

            pgItem.Refresh();
        }

        protected override void btnModify_Click(object sender, EventArgs e)
        {
            // Needs a focused row to overwrite; unlike Register_Setup, the radii here may have
            // decimals.
            if (lvwItem.Items.Count == 0) return;
            if (lvwItem.FocusedItem == null) return;

            double imsi = 0;             //소수점 체크 용

            if (!double.TryParse(pgSetup.P0_X, out imsi))
            {
                pgSetup.P0_X = "";
                pgItem.Refresh();
                return;
            }
            if (!double.TryParse(pgSetup.P0_Y, out imsi))
            {
                pgSetup.P0_Y = "";
                pgItem.Refresh();
                return;
            }
            if (!double.TryParse(pgSetup.P1_X, out imsi))
            {
                pgSetup.P1_X = "";
                pgItem.Refresh();
                return;
            }
            if (!double.TryParse(pgSetup.P1_Y, out imsi))
            {
                pgSetup.P1_Y = "";
                pgItem.Refresh();
                return;
            }
            if (!double.TryParse(pgSetup.NormalRadius, out imsi))
            {
                pgSetup.NormalRadius = "";
                pgItem.Refresh();
                return;
            }
            if (!double.TryParse(pgSetup.MinimumRadius, out imsi))
            {
                pgSetup.MinimumRadius = "";
                pgItem.Refresh();
                return;
            }

            // Overwrites the focused row in place and keeps its number column.
            lvwItem.FocusedItem.SubItems[1].Text = string.Format("{0}_{1}", pgSetup.Axis0, pgSetup.Axis1);

            lvwItem.FocusedItem.SubItems[2].Text = pgSetup.P0_X;
            lvwItem.FocusedItem.SubItems[3].Text = pgSetup.P0_Y;
            lvwItem.FocusedItem.SubItems[4].Text = pgSetup.P1_X;
            lvwItem.FocusedItem.SubItems[5].Text = pgSetup.P1_Y;
            lvwItem.FocusedItem.SubItems[6].Text = pgSetup.CoordinateType.ToString();
            lvwItem.FocusedItem.SubItems[7].Text = pgSetup.RoundPosType.ToString();
            lvwItem.FocusedItem.SubItems[8].Text = pgSetup.NormalRadius;
            lvwItem.FocusedItem.SubItems[9].Text = pgSetup.MinimumRadius;
            lvwItem.Refresh();
        }

        protected override void btnStart_Click(object sender, EventArgs e)
        {
            double imsi = 0;             //소수점 체크 용

            // Any field that fails to parse ends the start silently, without blanking it.
            if (!double.TryParse(pgSetup.P0_X, out imsi) || !double.TryParse(pgSetup.P0_Y, out imsi) ||
                !double.TryParse(pgSetup.P1_X, out imsi) || !double.TryParse(pgSetup.P1_Y, out imsi) ||
                !double.TryParse(pgSetup.NormalRadius, out imsi) || !double.TryParse(pgSetup.MinimumRadius, out imsi))
                return;

            // The move uses the grid's current values, not a stored list row, together with the
            // map index last set in lvwItem_Click.
            int[] Axes = new int[2];

            // Converts the grid's axis positions into device axis IDs for the map.
            Axes[0] = WelredexSys.Motion[pgSetup.Axis0].ID;
            Axes[1] = WelredexSys.Motion[pgSetup.Axis1].ID;

            // Axes are mapped to the index before the via move starts on it; the error code is
            // only logged, so the start call still runs if mapping reports an error.
            SafeNativeMethods.ecmIxCfg_MapAxes(WelredexSys.Motion.ID, WelredexSys.Motion.IxMapIndex, 2, Axes, ref errorCode);
            Log.Add(new LogInfo("0", "ecmIxCfg_MapAxes", string.Format("netID = {0}. numAxes = 2", WelredexSys.Motion.ID), errorCode, LogLevel.CMD));

            P0[0] = Convert.ToDouble(pgSetup.P0_X);
            P0[1] = Convert.ToDouble(pgSetup.P0_Y);
            P1[0] = Convert.ToDouble(pgSetup.P1_X);
            P1[1] = Convert.ToDouble(pgSetup.P1_Y);

            // Only Absolute turns on absolute mode; any other coordinate type is sent as relative.
            isAbsPosMode = pgSetup.CoordinateType == ElvaVia.Item.CoordinateType.Absolute;

            roundPosType = pgSetup.RoundPosType;
            normalRadius = Convert.ToDouble(pgSetup.NormalRadius);
            minRadius = Convert.ToDouble(pgSetup.MinimumRadius);

            // The round type is sent as its enum integer value.
            SafeNativeMethods.ecmIxMot_MoveVia2X_Start(WelredexSys.Motion.ID, (ushort)WelredexSys.Motion.IxMapIndex, P0, P1, isAbsPosMode, (int)roundPosType, normalRadius, minRadius, ref errorCode);
            Log.Add(new LogInfo("0", "ecmIxMot_MoveVia2X_Start", string.Format("netID = {0}. isAbsPosMode = {1}. roundPosType = {2}. normalRadius = {3}. minRadius = {4}", WelredexSys.Motion.ID, isAbsPosMode, roundPosType, normalRadius, minRadius), errorCode, LogLevel.CMD));
        }

        protected override void btnStop_Click(object sender, EventArgs e)
        {
            // Only EtherCAT devices get a stop command; other types return with nothing done.
            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.EtherCAT :
                    // Decelerating stop (1) that does not wait for completion (0), as the log text
                    // records.
                    SafeNativeMethods.ecmIxMot_Stop(WelredexSys.Motion.ID, WelredexSys.Motion.IxMapIndex, 1, 0, ref errorCode);
                    Log.Add(new LogInfo(WelredexSys.Motion.IxMapIndex.ToString(), "ecmIxMot_Stop", string.Format("netID = {0}. isDecelStop = 1. isWaitCompt = 0", WelredexSys.Motion.ID), errorCode, LogLevel.CMD));
                    break;
                default : return;
            }
        }

        protected override void form_Enter(object sender, EventArgs e)
        {
            base.form_Enter(sender, e);

            // Publishes this form's axis mask again each time the form is entered, provided the
            // device has motion.
            if (WelredexSys.Device != null && WelredexSys.Device.HasMotion)
                AxisMask.CurrentAxisMask = axisMask;
        }

        protected override void btnFunc1_Click(object sender, EventArgs e)
        {
            if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
            {
                // The override point is parsed straight into the array; if either coordinate fails
                // to parse, nothing is sent.
                double[] newPosition = new double[2];

                if (!double.TryParse(pgSetup.Over_X, out newPosition[0]) || !double.TryParse(pgSetup.Over_Y, out newPosition[1]))
                    return;

                // The grid's Normal Radius is reused as the new arc radius, and normalRadius keeps
                // this value afterwards.
                normalRadius = Convert.ToDouble(pgSetup.NormalRadius);

                bool isIgnored = false;
                // isIgnored is filled by the native call and only written to the log.
                SafeNativeMethods.ecmIxMot_MoveVia2X_OverrideTP(WelredexSys.Device.ID, (ushort)WelredexSys.Motion.IxMapIndex, newPosition, normalRadius, ref isIgnored, ref errorCode);
                Log.Add(new LogInfo(this.Text, "ecmIxMot_MoveVia2X_OverrideTP", string.Format("NetID : {0}. MapIndex : {1}. newPosition_X : {2}. newPosition_Y : {3}. newRadius {4}. isIgnored : {5}", WelredexSys.Device.ID, WelredexSys.Motion.IxMapIndex, newPosition[0], newPosition[1], normalRadius, isIgnored)));
            }
        }
        #endregion Event
    }
}
