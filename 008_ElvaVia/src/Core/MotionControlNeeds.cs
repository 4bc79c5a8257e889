using System;
using System.Linq;

namespace ElvaVia
{
    /// <summary>
    /// The choices QualeRio's motion-control screens (MotionControl/, Monitor/) offer in their property grids; each value is
    /// the number the screen passes to the driver.
    /// </summary>
    public static partial class Item
    {
        /// <summary>How an axis stops at a limit or alarm: 0 emergency stop, 1 decelerating stop.</summary>
        public enum StopMode { EmgStop, DecelStop }
        /// <summary>Where the round of a via point is inserted (ecmIxMot_MoveVia2X_Start's roundPosType).</summary>
        public enum RoundPosType { START, END }
        /// <summary>How a round of a multi-point path is given (ecmIxCfg_MPRLin2X_SetRefPoint's roundType).</summary>
        public enum RoundDataType { Radius, Distance }
        /// <summary>The counter a compare or latch watches (cmmCmpTrgSetConfig's source, cmmLtcQue's target counter).</summary>
        public enum CmpSource { Command, Feedback, Deviation, General, Remained }
        /// <summary>How the end of a compare output is reported.</summary>
        public enum CmpHandlerType { NONE, Message, Event, Callback }
        /// <summary>Jerk smoothing of a spline (ecmIxCfg_Spline_SetJsType).</summary>
        public enum JerkSmoothingType { Disable, Enable }
        /// <summary>Touch probe event mode (bit 1 of the touch-probe function): a single trigger or continuous.</summary>
        public enum TpEventMode { Single, Continuous }
        /// <summary>Touch probe trigger signal (bit 2 of the touch-probe function): the probe input or the encoder zero pulse.</summary>
        public enum TpTiggerSignal { TProbe_Signal, ZeroPulse }
        /// <summary>Latch mode of the DX board (DX_LtcSetMode).</summary>
        public enum LatchMode { NONE, Single, Continuous }
        /// <summary>Interpolation mode of a listed-motion item: 0 Linear, 1 Arc, 2 Spline, 3 Helical.</summary>
        public enum IxMode { Linear, Arc, Spline, Helical }
        /// <summary>The slots of an axis's speed pattern (axisSpeed, appSpeed), by their number.</summary>
        public enum SpeedPattern { WorkSpeed, Acceleration, Deceleration, InitSpeed, EndSpeed, JerkRatio }
        /// <summary>Which speed settings of the axis changed elsewhere (bit n: slot n of SpeedPattern).</summary>
        [Flags]
        public enum SpeedPatternFlag { NONE = 0, WorkSpeed = 1, Acceleration = 2, Deceleration = 4, InitSpeed = 8, EndSpeed = 16, JerkRatio = 32, SpeedMode = 64, NotSet = 128 }
        /// <summary>Labels of the home-return modes, "Mode N : ..." (the setup sheet reads N back from the label).</summary>
        public static string[] homeMode = System.Linq.Enumerable.Range(0, 13).Select(i => string.Format("Mode {0} : Home mode {0}", i)).ToArray();
        /// <summary>The home modes of the pulse board and the servo networks (homeMode, until an EtherCAT device is selected).</summary>
        public static readonly string[] homeMode_P = homeMode;
        /// <summary>Labels of the EtherCAT drives' homing methods, "N : ..." (the home screen swaps homeMode to the list of the selected drive).</summary>
        public static readonly string[] homeMode_E = System.Linq.Enumerable.Range(1, 35).Select(i => string.Format("{0} : Homing method {0}", i)).ToArray();
        public static readonly string[] homeMode_CMC = System.Linq.Enumerable.Range(1, 35).Select(i => string.Format("{0} : Homing method {0}", i)).ToArray();
        public static readonly string[] homeMode_MC02P = System.Linq.Enumerable.Range(1, 35).Select(i => string.Format("{0} : Homing method {0}", i)).ToArray();
        /// <summary>When the position counters are cleared after homing, by their number.</summary>
        public static readonly string[] HomePosClrMode = { "Clear at home", "Clear after offset", "No clear" };
        /// <summary>Absolute-encoder mode of a servo axis (0 incremental, 1 absolute).</summary>
        public enum AbsMode { Incremental, Absolute }
        /// <summary>Functions a listed-motion item may call, by their number (servo networks and EtherCAT): LIST offers 1-3
        /// under [SxMotion] and from 6 under [IxMotion] (to 15 on the servo networks, 16 on EtherCAT), as the pulse board's list.</summary>
        public enum LmFunctionList_NEMO { SxSetSpeedPattern = 1, SxMove, SxMoveTo, IxMapAxes = 6, IxSetSpeedPattern, IxLine, IxLineTo, IxArcA, IxArcATo, IxArcP, IxArcPTo, IxArc3P, IxArc3PTo }
        public enum LmFunctionList_Ecat { SxSetSpeedPattern = 1, SxMove, SxMoveTo, IxMapAxes = 6, IxSetSpeedPattern, IxLine, IxLineTo, IxArcA, IxArcATo, IxArcP, IxArcPTo, IxArc3P, IxArc3PTo, DelayTime }
        /// <summary>The signals of an EtherCAT axis's MIO state, by their bit (the MIO monitor's columns and its chooser menu).</summary>
        public enum MioState_Ecat { ALM, WARN, RDY, SVON, EMG, HOME_BUSY, HOME_DONE, INP, ZSPD, SPD_LIMIT, TORQ_LIMIT, FOLLOW_ERR, TP0, TP1, DIR, PEL, NEL, ORG, EZ, SWPEL, SWNEL, ESTOP, BUSY }
        public enum MioState_S_Ecat { ALM, WARN, RDY, SVON, EMG, HOME_BUSY, HOME_DONE, INP, ZSPD, SPD_LIMIT, TORQ_LIMIT, FOLLOW_ERR, TP0, TP1, DIR, PEL, NEL, ORG, EZ, SWPEL, SWNEL, ESTOP, BUSY }

        /// <summary>
        /// Names of the axes the screens offer (their grids and drop-downs), by axis index: the axes of the selected motion,
        /// unless a screen set its own list for the selected device (the latch screen's DX channels).
        /// </summary>
        public static string[] axisIndex
        {
            get
            {
                var dev = WelredexSys.devices.Count > 0 ? WelredexSys.Device : null;
                if (axisIndexSet != null && axisIndexDevice == dev) return axisIndexSet;
                if (dev == null || !dev.HasMotion) return new string[0];
                return dev.Motion.axisList.Select(x => x.AxisName).ToArray();
            }
            set { axisIndexSet = value; axisIndexDevice = WelredexSys.devices.Count > 0 ? WelredexSys.Device : null; }
        }
        static string[] axisIndexSet;
        static Info_Dev axisIndexDevice;
        /// <summary>Labels of the encoder input modes, by their number (as the older version lists them).</summary>
        public static readonly string[] inputMode = { "1X A/B", "2X A/B", "4X A/B", "CW/CCW", "Step/Dir" };
    }
}

namespace ElvaVia
{
    /// <summary>
    /// A property-grid object whose rows are its CustomProperty entries (the motion screens build their setup rows at run time).
    /// </summary>
    public class CustomClass : System.Collections.CollectionBase, System.ComponentModel.ICustomTypeDescriptor
    {
        public void Add(CustomProperty value) { List.Add(value); }

        public CustomProperty this[int index]
        {
            get { return (CustomProperty)List[index]; }
            set { List[index] = value; }
        }

        public string GetClassName() => System.ComponentModel.TypeDescriptor.GetClassName(this, true);
        public System.ComponentModel.AttributeCollection GetAttributes() => System.ComponentModel.TypeDescriptor.GetAttributes(this, true);
        public string GetComponentName() => System.ComponentModel.TypeDescriptor.GetComponentName(this, true);
        public System.ComponentModel.TypeConverter GetConverter() => System.ComponentModel.TypeDescriptor.GetConverter(this, true);
        public System.ComponentModel.EventDescriptor GetDefaultEvent() => System.ComponentModel.TypeDescriptor.GetDefaultEvent(this, true);
        public System.ComponentModel.PropertyDescriptor GetDefaultProperty() => System.ComponentModel.TypeDescriptor.GetDefaultProperty(this, true);
        public object GetEditor(Type editorBaseType) => System.ComponentModel.TypeDescriptor.GetEditor(this, editorBaseType, true);
        public System.ComponentModel.EventDescriptorCollection GetEvents(Attribute[] attributes) => System.ComponentModel.TypeDescriptor.GetEvents(this, attributes, true);
        public System.ComponentModel.EventDescriptorCollection GetEvents() => System.ComponentModel.TypeDescriptor.GetEvents(this, true);
        public System.ComponentModel.PropertyDescriptorCollection GetProperties() => GetProperties(null);
        public System.ComponentModel.PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            var properties = new System.ComponentModel.PropertyDescriptor[Count];
            for (int i = 0; i < Count; i++) properties[i] = new CustomPropertyDescriptor(this[i], attributes);
            return new System.ComponentModel.PropertyDescriptorCollection(properties);
        }
        public object GetPropertyOwner(System.ComponentModel.PropertyDescriptor pd) => this;
    }

    /// <summary>One row of a CustomClass grid: a named value, read-only or hidden as set.</summary>
    public class CustomProperty
    {
        public CustomProperty(string name, object value, bool readOnly = false, bool visible = true)
        {
            Name = name; Value = value; ReadOnly = readOnly; Visible = visible;
        }

        public string Name { get; }
        public object Value { get; set; }
        public bool ReadOnly { get; }
        public bool Visible { get; }
    }

    /// <summary>Describes a CustomProperty to the property grid.</summary>
    public class CustomPropertyDescriptor : System.ComponentModel.PropertyDescriptor
    {
        readonly CustomProperty property;

        public CustomPropertyDescriptor(CustomProperty property, Attribute[] attributes) : base(property.Name, attributes)
        {
            this.property = property;
        }

        public override Type ComponentType => typeof(CustomClass);
        public override bool IsReadOnly => property.ReadOnly;
        public override bool IsBrowsable => property.Visible;
        public override Type PropertyType => property.Value == null ? typeof(string) : property.Value.GetType();
        public override bool CanResetValue(object component) => false;
        public override object GetValue(object component) => property.Value;
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) { property.Value = value; }
        public override bool ShouldSerializeValue(object component) => false;
    }
}

namespace ElvaVia
{
    /// <summary>
    /// What QualeRio's motion screens keep per axis beside its settings: selection, the two move targets of the single-axis
    /// screens, repeat, the speed ratio and the speeds it scales, the interrupt mask and the list-motion choice.
    /// </summary>
    public abstract partial class Info_Axis
    {
        public bool isSelected = false;
        public bool isLmInclude = false;
        /// <summary>The axis is shown in the monitor screens.</summary>
        public bool IsVisible { get; set; } = true;

        /// <summary>Relative move distances and absolute targets of the two move buttons.</summary>
        public double Distance0, Distance1, Position0, Position1;

        public bool isRepeat;
        public int repeatCount = 0;
        public int repeatInterval = 500;
        public bool isTimeMode = false;

        /// <summary>Speeds before the ratio (work, acc, dec) and the ratio that scales them ([current, old]).</summary>
        public int[] originSpeed = new int[3];
        public double[] speedRatio = { 1, 1 };
        public bool isApplyRatioChange = true;
        public int[] originHomeSpeed = new int[4];
        public double[] homeSpeedRatio = { 1, 1 };
        public bool isApplyHomeRatioChange = true;

        /// <summary>Interrupt sources of the axis (bit 0 EL, bit 1 soft limit, bit 2 in-position, ...): read and as set up.</summary>
        public int interruptMask = 0;
        public int interruptMaskSetup = 0;

        /// <summary>Told when AxisName changes.</summary>
        public event EventHandler<NameChangeEventArgs> NameChangeEvent;
        protected void OnNameChange(string prvName)
        {
            NameChangeEvent?.Invoke(this, new NameChangeEventArgs(axisName) { prvName = prvName });
        }
    }

    public partial class MonitorAxis
    {
        /// <summary>Told when the axes the monitors show change (Changed).</summary>
        public event EventHandler MonitorAxisChangeEvent;
        public void Changed() { isChanged = true; MonitorAxisChangeEvent?.Invoke(this, EventArgs.Empty); }
    }
}

namespace ElvaVia
{
    // The members QualeRio's motion screens reach through the feature interfaces (the axis classes hold them).
    public partial interface iSoftLimit { int SoftLimit_Enable { get; set; } }
    public partial interface iRingCounter { int RingCounter_Enable { get; set; } }
    public partial interface iMasterSlave { int MasterSlave_Enable { get; set; } }
    public partial interface iTorqueLimit { int Torque_Limit_Enable { get; set; } int Torque_Limit_N { get; set; } int Torque_Limit_P { get; set; } }
    public partial interface iAbsMode { int Mode_Absolute { get; set; } }
    public partial interface iFilter { int Filter_Enable { get; set; } }
    public partial interface iSD { int SD_Enable { get; set; } }
    public partial interface iPulseMio
    {
        int Alarm_Logic { get; set; }
        int CMP_Logic { get; set; }
        int CMP_PWidth { get; set; }
        int DR_Logic { get; set; }
        int Inposition_Logic { get; set; }
        int LTC_Logic { get; set; }
    }
    public partial interface iExtStop { int ExtStop_Enable { get; set; } }
    public partial interface iSyncMotion { bool Sync_Enable { get; set; } }
}

namespace ElvaVia
{
    /// <summary>EnumHelper's parse called on the text itself.</summary>
    public static class EnumTextExtensions
    {
        public static T ToEnum<T>(this string name) where T : struct
        {
            return EnumHelper.ToEnum<T>(name);
        }
    }
}

namespace ElvaVia
{
    public abstract partial class Info_Mot
    {
        /// <summary>
        /// Which of the MIO signals of the device's axes the MIO monitor shows, by the signal's bit (the chooser menu toggles
        /// them): by default alarm, limits, home, index and in-position, as fits the device family.
        /// </summary>
        public System.Collections.BitArray mioItem
        {
            get
            {
                if (mioBits != null) return mioBits;
                bool[] mioItems;
                if (devInfo.DeviceProperty.HasFlag(DeviceProperty.NODE))
                    mioItems = new bool[] { true, true, true, true, true, false, false, false, false, true, false, false, false, false, false, false, false, false, false };
                else switch (devInfo.DeviceType)
                {
                    case DevType.PCI_Pulse:
                        mioItems = new bool[] { true, true, true, true, true, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false }; break;
                    case DevType.RTEX:
                    case DevType.MLink2:
                    case DevType.MLink3:
                    case DevType.SSCNET3:
                        mioItems = new bool[] { true, false, false, false, true, true, true, false, true, true, true, false, false, false, false, false, false, false, false }; break;
                    case DevType.EtherCAT:
                        mioItems = new bool[] { true, false, false, true, false, false, false, true, false, false, false, false, false, false, false, true, true, true, true, false, false, false, false }; break;
                    default:
                        mioItems = new bool[] { true, true, true, true, true, false, false, false, false, true, false, false, false, false, false, false, false, false, false }; break;
                }
                mioBits = new System.Collections.BitArray(mioItems);
                return mioBits;
            }
        }
        System.Collections.BitArray mioBits;
    }
}

namespace ElvaVia
{
    /// <summary>The speed pattern of one interpolation map: work, acc, dec, init and end speed by their index.</summary>
    public class IxSpeedItem
    {
        public int isVectorSpeed = 1;
        public int speedMode = 1;
        public double[] speed = { 10000, 100000, 100000, 0, 0 };
        public double this[int index] { get { return speed[index]; } set { speed[index] = value; } }
    }

    /// <summary>The speed patterns of a motion's interpolation maps, by map index (made on first use).</summary>
    public class IxSpeedList
    {
        readonly System.Collections.Generic.Dictionary<int, IxSpeedItem> items = new System.Collections.Generic.Dictionary<int, IxSpeedItem>();
        public IxSpeedItem this[int map]
        {
            get { if (!items.TryGetValue(map, out IxSpeedItem item)) items[map] = item = new IxSpeedItem(); return item; }
        }
    }

    /// <summary>
    /// The interpolation (Ix) and multi-axis (Mx) commands of a motion, as QualeRio's motion screens call them: each goes to
    /// the driver of the device's bus (the pulse board, the servo networks, cEIP by the same function names; EtherCAT by
    /// its own), logs the call and returns whether the driver took it (errorCode holds the driver's code).
    /// </summary>
    public abstract partial class Info_Mot
    {
        public int errorCode;
        /// <summary>The list-motion index the list screen works on.</summary>
        public int lmIndex;
        /// <summary>How many axes the multi-axis screens move together.</summary>
        public int MxAxesCount = 2;
        public IxSpeedList IxSpeed = new IxSpeedList();
        /// <summary>The axis offset of the motion's first axis (the helical screen's chip numbers count from it).</summary>
        public int AxisOffset { get { return axisList.Count > 0 ? axisList[0].info.axisOffset : 0; } }

        bool IsEcat { get { return devInfo.DeviceType == DevType.EtherCAT; } }
        bool IsCeip { get { return devInfo.DeviceType == DevType.cEIP; } }

        /// <summary>
        /// Calls a driver function named as on the pulse board and the servo networks: cmm + name on the pulse board,
        /// cem + name on cEIP (no device ID), name on the servo networks (device ID first), Pm + name on a network's pulse node.
        /// </summary>
        int Drv(string name, params object[] args)
        {
            Type type; string fn = name; object[] a = args;
            DevType dt = devInfo.DeviceType;
            bool node = devInfo.DeviceProperty.HasFlag(DeviceProperty.NODE);
            if (node) dt = devInfo.parent.DeviceType;
            switch (dt)
            {
                case DevType.PCI_Pulse: type = typeof(CMDLL.SafeNativeMethods); fn = "cmm" + name; break;
                case DevType.cEIP: type = typeof(CEDLL.SafeNativeMethods); fn = "cem" + name; break;
                case DevType.RTEX: type = typeof(WelredexRTEX.SafeNativeMethods); break;
                case DevType.MLink2: type = typeof(WelredexMLink2.SafeNativeMethods); break;
                case DevType.MLink3: type = typeof(ZalbeRel.SafeNativeMethods); break;
                case DevType.SSCNET3: type = typeof(WelredexSSCNET3.SafeNativeMethods); break;
                default: throw new NotSupportedException(name + " : " + devInfo.DeviceType);
            }
            if (dt == DevType.RTEX || dt == DevType.MLink2 || dt == DevType.MLink3 || dt == DevType.SSCNET3)
            {
                var list = new System.Collections.Generic.List<object> { ID };
                if (node) { fn = "Pm" + name; list.Add(nodeID); }
                list.AddRange(args);
                a = list.ToArray();
            }
            var method = type.GetMethod(fn, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            if (method == null) throw new NotSupportedException(fn + " : " + devInfo.DeviceType);
            object ret = method.Invoke(null, a);
            if (!ReferenceEquals(a, args)) Array.Copy(a, a.Length - args.Length, args, 0, args.Length);
            return Convert.ToInt32(ret);
        }

        bool Done(int mapIndex, string fn, string text, ref int err)
        {
            this.errorCode = err;
            Log.Add(new LogInfo(mapIndex.ToString(), fn, string.Format("netID = {0}. {1}", ID, text), err, LogLevel.CMD));
            return err == 0;
        }

        static string L(double[] list) { return string.Join(", ", list); }

        public bool IxMapAxes(int mapIndex, int mapMask, int ixMode, ref int errorCode)
        {
            // the map the screen in use works on is the one it maps (IxSetSpeed shows it)
            IxMapIndex = mapIndex;
            if (IsEcat)
            {
                int[] axes = System.Linq.Enumerable.Range(0, 32).Where(i => (mapMask >> i & 1) != 0).ToArray();
                EtherCAT.SafeNativeMethods.ecmIxCfg_MapAxes(ID, mapIndex, axes.Length, axes, ref errorCode);
            }
            else if (IsCeip) errorCode = CEDLL.SafeNativeMethods.cemIxMapAxes(mapIndex, ID, mapMask, 0);
            // ixMode is the servo networks' own: the pulse board's third argument is its second mask, a pulse node takes none
            else if (devInfo.DeviceProperty.HasFlag(DeviceProperty.NODE)) errorCode = Drv("IxMapAxes", mapIndex, mapMask);
            else errorCode = Drv("IxMapAxes", mapIndex, mapMask, devInfo.DeviceType == DevType.PCI_Pulse ? 0 : ixMode);
            return Done(mapIndex, "IxMapAxes", string.Format("mapMask = {0}. ixMode = {1}", mapMask, ixMode), ref errorCode);
        }

        public bool IxUnMapAxes(int mapIndex, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxCfg_UnmapAxes(ID, mapIndex, ref errorCode);
            else if (IsCeip) errorCode = CEDLL.SafeNativeMethods.cemIxUnMap(mapIndex);
            else errorCode = Drv("IxUnMapAxes", mapIndex);
            return Done(mapIndex, "IxUnMapAxes", "", ref errorCode);
        }

        public bool IxLine(int mapIndex, double[] distList, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_Line(ID, mapIndex, distList, ref errorCode);
            else errorCode = Drv("IxLine", mapIndex, distList, 1);
            return Done(mapIndex, "IxLine", "distList = " + L(distList), ref errorCode);
        }

        public bool IxLineStart(int mapIndex, double[] distList, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_LineStart(ID, mapIndex, distList, ref errorCode);
            else errorCode = Drv("IxLineStart", mapIndex, distList);
            return Done(mapIndex, "IxLineStart", "distList = " + L(distList), ref errorCode);
        }

        public bool IxLineTo(int mapIndex, double[] positionList, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_LineTo(ID, mapIndex, positionList, ref errorCode);
            else errorCode = Drv("IxLineTo", mapIndex, positionList, 1);
            return Done(mapIndex, "IxLineTo", "positionList = " + L(positionList), ref errorCode);
        }

        public bool IxLineToStart(int mapIndex, double[] positionList, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_LineToStart(ID, mapIndex, positionList, ref errorCode);
            else errorCode = Drv("IxLineToStart", mapIndex, positionList);
            return Done(mapIndex, "IxLineToStart", "positionList = " + L(positionList), ref errorCode);
        }

        public bool IxArcA(int mapIndex, double xCentOffset, double yCentOffset, double endAngle, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_ArcAng_R(ID, mapIndex, xCentOffset, yCentOffset, endAngle, ref errorCode);
            else errorCode = Drv("IxArcA", mapIndex, xCentOffset, yCentOffset, endAngle, 1);
            return Done(mapIndex, "IxArcA", string.Format("center = {0}, {1}. endAngle = {2}", xCentOffset, yCentOffset, endAngle), ref errorCode);
        }

        public bool IxArcAStart(int mapIndex, double xCentOffset, double yCentOffset, double endAngle, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_ArcAng_R_Start(ID, mapIndex, xCentOffset, yCentOffset, endAngle, ref errorCode);
            else errorCode = Drv("IxArcAStart", mapIndex, xCentOffset, yCentOffset, endAngle);
            return Done(mapIndex, "IxArcAStart", string.Format("center = {0}, {1}. endAngle = {2}", xCentOffset, yCentOffset, endAngle), ref errorCode);
        }

        public bool IxArcATo(int mapIndex, double xCentPosition, double yCentPosition, double endAngle, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_ArcAng_A(ID, mapIndex, xCentPosition, yCentPosition, endAngle, ref errorCode);
            else errorCode = Drv("IxArcATo", mapIndex, xCentPosition, yCentPosition, endAngle, 1);
            return Done(mapIndex, "IxArcATo", string.Format("center = {0}, {1}. endAngle = {2}", xCentPosition, yCentPosition, endAngle), ref errorCode);
        }

        public bool IxArcAToStart(int mapIndex, double xCentPosition, double yCentPosition, double endAngle, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_ArcAng_A_Start(ID, mapIndex, xCentPosition, yCentPosition, endAngle, ref errorCode);
            else errorCode = Drv("IxArcAToStart", mapIndex, xCentPosition, yCentPosition, endAngle);
            return Done(mapIndex, "IxArcAToStart", string.Format("center = {0}, {1}. endAngle = {2}", xCentPosition, yCentPosition, endAngle), ref errorCode);
        }

        public bool IxArcP(int mapIndex, double xCentOffset, double yCentOffset, double xEndPointDist, double yEndPointDist, int direction, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_ArcPos_R(ID, mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction, ref errorCode);
            else errorCode = Drv("IxArcP", mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction, 1);
            return Done(mapIndex, "IxArcP", string.Format("center = {0}, {1}. end = {2}, {3}. direction = {4}", xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction), ref errorCode);
        }

        public bool IxArcPStart(int mapIndex, double xCentOffset, double yCentOffset, double xEndPointDist, double yEndPointDist, int direction, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_ArcPos_R_Start(ID, mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction, ref errorCode);
            else errorCode = Drv("IxArcPStart", mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction);
            return Done(mapIndex, "IxArcPStart", string.Format("center = {0}, {1}. end = {2}, {3}. direction = {4}", xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction), ref errorCode);
        }

        public bool IxArcPTo(int mapIndex, double xCentPosition, double yCentPosition, double xEndPosition, double yEndPosition, int direction, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_ArcPos_A(ID, mapIndex, xCentPosition, yCentPosition, xEndPosition, yEndPosition, direction, ref errorCode);
            else errorCode = Drv("IxArcPTo", mapIndex, xCentPosition, yCentPosition, xEndPosition, yEndPosition, direction, 1);
            return Done(mapIndex, "IxArcPTo", string.Format("center = {0}, {1}. end = {2}, {3}. direction = {4}", xCentPosition, yCentPosition, xEndPosition, yEndPosition, direction), ref errorCode);
        }

        public bool IxArcPToStart(int mapIndex, double xCentPosition, double yCentPosition, double xEndPosition, double yEndPosition, int direction, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_ArcPos_A_Start(ID, mapIndex, xCentPosition, yCentPosition, xEndPosition, yEndPosition, direction, ref errorCode);
            else errorCode = Drv("IxArcPToStart", mapIndex, xCentPosition, yCentPosition, xEndPosition, yEndPosition, direction);
            return Done(mapIndex, "IxArcPToStart", string.Format("center = {0}, {1}. end = {2}, {3}. direction = {4}", xCentPosition, yCentPosition, xEndPosition, yEndPosition, direction), ref errorCode);
        }

        // The three-point arcs: the pulse board and cEIP take the two points as coordinates, the servo networks as arrays.
        int Arc3P(string name, int mapIndex, double[] p2, double[] p3, double endAngle, bool blocking)
        {
            DevType dt = devInfo.DeviceProperty.HasFlag(DeviceProperty.NODE) ? devInfo.parent.DeviceType : devInfo.DeviceType;
            bool flat = dt == DevType.PCI_Pulse || dt == DevType.cEIP;
            var args = new System.Collections.Generic.List<object> { mapIndex };
            if (flat) args.AddRange(new object[] { p2[0], p2[1], p3[0], p3[1] }); else args.AddRange(new object[] { p2, p3 });
            args.Add(endAngle);
            if (blocking) args.Add(1);
            return Drv(name, args.ToArray());
        }

        public bool IxArc3P(int mapIndex, double[] p2, double[] p3, double endAngle, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_Arc3P_R(ID, mapIndex, p2[0], p2[1], p3[0], p3[1], endAngle, ref errorCode);
            else errorCode = Arc3P("IxArc3P", mapIndex, p2, p3, endAngle, true);
            return Done(mapIndex, "IxArc3P", string.Format("P2 = {0}. P3 = {1}. endAngle = {2}", L(p2), L(p3), endAngle), ref errorCode);
        }

        public bool IxArc3PStart(int mapIndex, double[] p2, double[] p3, double endAngle, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_Arc3P_R_Start(ID, mapIndex, p2[0], p2[1], p3[0], p3[1], endAngle, ref errorCode);
            else errorCode = Arc3P("IxArc3PStart", mapIndex, p2, p3, endAngle, false);
            return Done(mapIndex, "IxArc3PStart", string.Format("P2 = {0}. P3 = {1}. endAngle = {2}", L(p2), L(p3), endAngle), ref errorCode);
        }

        public bool IxArc3PTo(int mapIndex, double[] p2, double[] p3, double endAngle, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_Arc3P_A(ID, mapIndex, p2[0], p2[1], p3[0], p3[1], endAngle, ref errorCode);
            else errorCode = Arc3P("IxArc3PTo", mapIndex, p2, p3, endAngle, true);
            return Done(mapIndex, "IxArc3PTo", string.Format("P2 = {0}. P3 = {1}. endAngle = {2}", L(p2), L(p3), endAngle), ref errorCode);
        }

        public bool IxArc3PToStart(int mapIndex, double[] p2, double[] p3, double endAngle, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_Arc3P_A_Start(ID, mapIndex, p2[0], p2[1], p3[0], p3[1], endAngle, ref errorCode);
            else errorCode = Arc3P("IxArc3PToStart", mapIndex, p2, p3, endAngle, false);
            return Done(mapIndex, "IxArc3PToStart", string.Format("P2 = {0}. P3 = {1}. endAngle = {2}", L(p2), L(p3), endAngle), ref errorCode);
        }

        /// <summary>The map's axes are still moving.</summary>
        public bool IxIsBusy(int mapIndex, ref int errorCode)
        {
            if (IsEcat) return EtherCAT.SafeNativeMethods.ecmIxSt_IsBusy(ID, mapIndex, ref errorCode);
            int isDone = 0;
            object[] args = { mapIndex, isDone };
            errorCode = Drv("IxIsDone", args);
            this.errorCode = errorCode;
            return Convert.ToInt32(args[1]) == 0;
        }

        public bool IxStop(int mapIndex, int isWaitComplete, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_Stop(ID, mapIndex, 1, isWaitComplete, ref errorCode);
            else if (IsCeip) errorCode = CEDLL.SafeNativeMethods.cemIxStop(mapIndex);
            else errorCode = Drv("IxStop", mapIndex, isWaitComplete, 0);
            return Done(mapIndex, "IxStop", "isWaitComplete = " + isWaitComplete, ref errorCode);
        }

        public bool IxStopEmg(int mapIndex, ref int errorCode)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxMot_Stop(ID, mapIndex, 0, 0, ref errorCode);
            else errorCode = Drv("IxStopEmg", mapIndex);
            return Done(mapIndex, "IxStopEmg", "", ref errorCode);
        }

        /// <summary>Sends the map's speed pattern as kept in IxSpeed.</summary>
        public bool IxSetSpeedPattern(int mapIndex)
        {
            IxSpeedItem s = IxSpeed[mapIndex];
            int err = 0;
            return IxSetSpeedPattern(mapIndex, s.isVectorSpeed, s.speedMode, s[0], s[1], s[2], s[3], s[4], ref err);
        }

        public bool IxSetSpeedPattern(int mapIndex, int isVectorSpeed, int speedMode, double workSpeed, double accel, double decel, double initSpeed, double endSpeed, ref int errorCode)
        {
            IxSpeedItem s = IxSpeed[mapIndex];
            s.isVectorSpeed = isVectorSpeed; s.speedMode = speedMode;
            s[0] = workSpeed; s[1] = accel; s[2] = decel; s[3] = initSpeed; s[4] = endSpeed;
            DevType dt = devInfo.DeviceProperty.HasFlag(DeviceProperty.NODE) ? devInfo.parent.DeviceType : devInfo.DeviceType;
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxCfg_SetSpeedPatt(ID, mapIndex, isVectorSpeed, speedMode, initSpeed, endSpeed, workSpeed, accel, decel, ref errorCode);
            else if (IsCeip) errorCode = CEDLL.SafeNativeMethods.cemIxSpeedPattern_Set(mapIndex, isVectorSpeed, speedMode, workSpeed, accel, decel);
            else if (dt == DevType.PCI_Pulse || dt == DevType.cEIP || devInfo.DeviceProperty.HasFlag(DeviceProperty.NODE))
                errorCode = Drv("IxSetSpeedPattern", mapIndex, isVectorSpeed, speedMode, workSpeed, accel, decel);
            else errorCode = Drv("IxSetSpeedPattern", mapIndex, isVectorSpeed, speedMode, initSpeed, endSpeed, workSpeed, accel, decel);
            return Done(mapIndex, "IxSetSpeedPattern", string.Format("isVectorSpeed = {0}. speedMode = {1}. work = {2}. accel = {3}. decel = {4}. init = {5}. end = {6}", isVectorSpeed, speedMode, workSpeed, accel, decel, initSpeed, endSpeed), ref errorCode);
        }

        public bool IxGetSpeedPattern(int mapIndex, ref int isVectorSpeed, ref int speedMode, ref double workSpeed, ref double accel, ref double decel, ref double initSpeed, ref double endSpeed, ref int errorCode)
        {
            DevType dt = devInfo.DeviceProperty.HasFlag(DeviceProperty.NODE) ? devInfo.parent.DeviceType : devInfo.DeviceType;
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmIxCfg_GetSpeedPatt(ID, mapIndex, ref isVectorSpeed, ref speedMode, ref initSpeed, ref endSpeed, ref workSpeed, ref accel, ref decel, ref errorCode);
            else if (IsCeip) errorCode = CEDLL.SafeNativeMethods.cemIxSpeedPattern_Get(mapIndex, ref isVectorSpeed, ref speedMode, ref workSpeed, ref accel, ref decel);
            else if (dt == DevType.PCI_Pulse || dt == DevType.cEIP || devInfo.DeviceProperty.HasFlag(DeviceProperty.NODE))
            {
                object[] a = { mapIndex, isVectorSpeed, speedMode, workSpeed, accel, decel };
                errorCode = Drv("IxGetSpeedPattern", a);
                isVectorSpeed = Convert.ToInt32(a[1]); speedMode = Convert.ToInt32(a[2]);
                workSpeed = Convert.ToDouble(a[3]); accel = Convert.ToDouble(a[4]); decel = Convert.ToDouble(a[5]);
            }
            else
            {
                object[] a = { mapIndex, isVectorSpeed, speedMode, initSpeed, endSpeed, workSpeed, accel, decel };
                errorCode = Drv("IxGetSpeedPattern", a);
                isVectorSpeed = Convert.ToInt32(a[1]); speedMode = Convert.ToInt32(a[2]); initSpeed = Convert.ToDouble(a[3]);
                endSpeed = Convert.ToDouble(a[4]); workSpeed = Convert.ToDouble(a[5]); accel = Convert.ToDouble(a[6]); decel = Convert.ToDouble(a[7]);
            }
            IxSpeedItem s = IxSpeed[mapIndex];
            s.isVectorSpeed = isVectorSpeed; s.speedMode = speedMode;
            s[0] = workSpeed; s[1] = accel; s[2] = decel; s[3] = initSpeed; s[4] = endSpeed;
            this.errorCode = errorCode;
            return errorCode == 0;
        }

        bool MxDone(string fn, int numAxes, int[] axesList, string text)
        {
            Log.Add(new LogInfo(name, fn, string.Format("netID = {0}. numAxes = {1}. axesList = {2}. {3}", ID, numAxes, string.Join(", ", axesList), text), errorCode, LogLevel.CMD));
            return errorCode == 0;
        }

        public bool MxMoveStart(int numAxes, int[] axesList, double[] distList)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmMxMot_MoveStart(ID, numAxes, axesList, distList, ref errorCode);
            else errorCode = Drv("MxMoveStart", numAxes, axesList, distList);
            return MxDone("MxMoveStart", numAxes, axesList, "distList = " + L(distList));
        }

        public bool MxMoveToStart(int numAxes, int[] axesList, double[] posList)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmMxMot_MoveToStart(ID, numAxes, axesList, posList, ref errorCode);
            else errorCode = Drv("MxMoveToStart", numAxes, axesList, posList);
            return MxDone("MxMoveToStart", numAxes, axesList, "posList = " + L(posList));
        }

        public bool MxVMoveStart(int numAxes, int[] axesList, int[] dirList)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmMxMot_VMoveStart(ID, numAxes, axesList, dirList, ref errorCode);
            else errorCode = Drv("MxVMoveStart", numAxes, axesList, dirList);
            return MxDone("MxVMoveStart", numAxes, axesList, "dirList = " + string.Join(", ", dirList));
        }

        public bool MxStop(int numAxes, int[] axesList)
        {
            DevType dt = devInfo.DeviceProperty.HasFlag(DeviceProperty.NODE) ? devInfo.parent.DeviceType : devInfo.DeviceType;
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmMxMot_Stop(ID, numAxes, axesList, 1, 0, ref errorCode);
            else if (dt == DevType.PCI_Pulse || dt == DevType.cEIP) errorCode = Drv("MxStop", numAxes, axesList, 0, 0);
            else errorCode = Drv("MxStop", numAxes, axesList);
            return MxDone("MxStop", numAxes, axesList, "");
        }

        public bool MxStopEmg(int numAxes, int[] axesList)
        {
            if (IsEcat) EtherCAT.SafeNativeMethods.ecmMxMot_Stop(ID, numAxes, axesList, 0, 0, ref errorCode);
            else errorCode = Drv("MxStopEmg", numAxes, axesList);
            return MxDone("MxStopEmg", numAxes, axesList, "");
        }

        /// <summary>Some of the axes are still moving.</summary>
        public bool MxIsBusy(int numAxes, int[] axesList)
        {
            if (IsEcat) return EtherCAT.SafeNativeMethods.ecmMxSt_IsBusy(ID, numAxes, axesList, ref errorCode);
            object[] args = { numAxes, axesList, 0 };
            errorCode = Drv("MxIsDone", args);
            return Convert.ToInt32(args[2]) == 0;
        }
    }
}
