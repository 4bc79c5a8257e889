
/*
 * Holds the per-axis settings that a property grid edits: SetupSS adds control-mode, torque-limit
 * and ring-counter entries, and SetupECAT carries axis name, units, stop modes, limits, ring
 * counter, master-slave, sync, speed profile and home-return values. Every value is kept as a
 * string. Plain entries just store and return their backing field. Entries with a TypeConverter
 * fall back to a default when their field is null: they sort a shared option array in place and
 * return its first element, or an empty string when that array is empty. Reading such a property
 * can therefore reorder data that other code also reads.
 */
using System;

using System.ComponentModel;

using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;
using System.Drawing.Text;

namespace MotionBuilder4
{
    public partial class formSetup_Motion : DockContent
    {
        public partial class SetupSS : SetupNetworkMotion
        {
            /// <summary>
            /// These SetupSS selections start as empty strings rather than null, so a getter that
            /// tests one of them for null returns "" instead of reaching its option-array default.
            /// </summary>
            string orgLogic = "";
            string nelLogic = "";
            string pelLogic = "";
            string inpositionLogic = "";
            string ringCounterEnable = "";

            /// <summary>
            /// Because these start as "", ControlMode and PositionTorqueLimitEnable return "" on
            /// first read; their Item fallbacks run only after null is assigned through the
            /// setters.
            /// </summary>
            string controlMode = "";
            string positionTorqueLimitEnable = "";

            /// <summary>
            /// The property grid sorts category names as text, and tab characters sort before
            /// letters. The leading tabs therefore set group order: in SetupSS both groups have
            /// three tabs, so "ControlMode" is listed before "RingCounter".
            /// </summary>
            [Category("\t\t\tRingCounter"), DisplayName("RingCounter Maximum"), Description("RingCounter 최대값을 설정합니다.")]
            public string RingCounterMaxValue
            {
                // Plain pass-through of ringCounterMaxValue with no parsing or range check; any
                // string, including null, is kept as given.
                get { return ringCounterMaxValue; }
                set { ringCounterMaxValue = value; }
            }

            [Category("\t\t\tRingCounter"), DisplayName("RingCounter Minimum"), Description("RingCounter 최소값을 설정합니다.")]
            public string RingCounterMinValue
            {
                get { return ringCounterMinValue; }
                set { ringCounterMinValue = value; }
            }

            /// <summary>
            /// The value is edited through ControlModeConverter. The getter supplies a default only
            /// when the backing field is null.
            /// </summary>
            [Category("\t\t\tControlMode"), DisplayName("RingCounter Enable"), Description("이송모드(위치/속도/토크)를 설정합니다."), TypeConverter(typeof(ControlModeConverter))]
            public string ControlMode
            {
                get
                {
                    // A non-null field wins, including the empty string, so a value of "" is
                    // returned as is.
                    if (controlMode != null) return controlMode;
                    // Array.Sort reorders Item.controlMode itself, not a copy, so later readers of
                    // that array see it sorted. If it held "Velocity" and "Position", this would
                    // return "Position".
                    if (Item.controlMode.Length > 0) { Array.Sort(Item.controlMode); return Item.controlMode[0]; }
                    // With no field value and an empty option array there is nothing to choose, so
                    // the empty string is returned rather than null.
                    return string.Empty;
                }
                // Whatever is assigned is stored unchanged; assigning null brings the sorted-array
                // default back on the next read.
                set { controlMode = value; }
            }

            [Category("\t\t\tControlMode"), DisplayName("PositionTorqueLimit"), Description("위치이송 시 토크제한 여부를 설정합니다."), TypeConverter(typeof(EnableModeConverter))]
            public string PositionTorqueLimitEnable
            {
                get
                {
                    // Same null-first rule as ControlMode, but the default comes from Item.enable,
                    // which many enable-style properties in this file also sort and read.
                    if (positionTorqueLimitEnable != null) return positionTorqueLimitEnable;
                    // If Item.enable held "Enable" and "Disable", sorting leaves "Disable" first,
                    // and that becomes the default.
                    if (Item.enable.Length > 0) { Array.Sort(Item.enable); return Item.enable[0]; }
                    return string.Empty;
                }
                set { positionTorqueLimitEnable = value; }
            }

            /// <summary>
            /// The negative torque limit is kept as text; whether it parses as a number is not
            /// checked here.
            /// </summary>
            [Category("\t\t\tControlMode"), DisplayName("PositionTorqueLimit_N"), Description("위치이송 시 (-)토크제한 값을 설정합니다.")]
            public string PositionTorqueLimitNValue
            {
                get { return positionTorqueLimitNValue; }
                set { positionTorqueLimitNValue = value; }
            }

            /// <summary>
            /// Counterpart of the negative limit. Nothing here compares the two values or requires
            /// one to be larger.
            /// </summary>
            [Category("\t\t\tControlMode"), DisplayName("PositionTorqueLimit_P"), Description("위치이송 시 (+)토크제한 값을 설정합니다.")]
            public string PositionTorqueLimitPValue
            {
                get { return positionTorqueLimitPValue; }
                set { positionTorqueLimitPValue = value; }
            }

            /// <summary>
            /// Plain text value for the speed limit in torque mode, stored and returned without
            /// conversion.
            /// </summary>
            [Category("\t\t\tControlMode"), DisplayName("TorqueVelocityLimit"), Description("토크모드 사용 시 속도제한값을 설정합니다.")]
            public string TorqueVelocityLimit
            {
                get { return torqueVelocityLimit; }
                set { torqueVelocityLimit = value; }
            }
        }

        public partial class SetupECAT
        {
            #region etherCAT Setup

            /// <summary>
            /// Unlike the SetupSS fields, these have no initialiser and start as null, so their
            /// plain getters return null until a value is assigned.
            /// </summary>
            string axisName;
            string unitDistance;
            string unitSpeed;

            /// <summary>
            /// Text for the range that MasterInpositionRange exposes; it is not tied to
            /// MasterInpositionEnable in code.
            /// </summary>
            string masterInpositionRange;

            /// <summary>
            /// Negative and positive soft-limit values are kept independently; no ordering between
            /// them is enforced.
            /// </summary>
            string softLimitN;
            string softLimitP;

            /// <summary>
            /// Bounds behind SetupECAT's RingCounterMaxValue and RingCounterMinValue, stored
            /// without checking that the minimum is below the maximum.
            /// </summary>
            string ringCounterMaxValue;
            string ringCounterMinValue;

            /// <summary>
            /// Ratio text for the MasterSlaveRatio property, stored without parsing.
            /// </summary>
            string masterSlaveRatio;

            string syncPosition;

            /// <summary>
            /// Speed-profile values stored as text; none of them is validated against the others
            /// here.
            /// </summary>
            string workSpeed;
            string accel;
            string decel;
            string init;
            string end;
            string jerk;
            string minAccelTime;
            string minDecelTime;
            string lowLimitVel;

            /// <summary>
            /// Backing text for the OffsetDistance property and the three home-return speed values.
            /// </summary>
            string offsetDist;
            string homeWorkSpeed;
            string homeAccel;
            string homeDecel;

            /// <summary>
            /// Seven leading tabs give the most tabs in SetupECAT, so this group is listed first in
            /// the grid.
            /// </summary>
            [Category("\t\t\t\t\t\t\tAxis Name"), DisplayName("Axis Name"), Description("Axis 의 이름을 변경합니다.")]
            public string AxisName
            {
                get { return axisName; }
                set { axisName = value; }
            }

            /// <summary>
            /// Six tabs place the Mode group directly after Axis Name.
            /// </summary>
            [Category("\t\t\t\t\t\tMode"), DisplayName("Unit Distance"), Description("단위당 이송량을 설정합니다.")]
            public string UnitDistance
            {
                get { return unitDistance; }
                set { unitDistance = value; }
            }

            [Category("\t\t\t\t\t\tMode"), DisplayName("Unit Speed"), Description("단위당 속도를 설정합니다.")]
            public string UnitSpeed
            {
                get { return unitSpeed; }
                set { unitSpeed = value; }
            }

            [Category("\t\t\t\t\t\tMode"), DisplayName("EL Stop Mode"), Description("EL 감지 시 정지모드를 설정합니다."), TypeConverter(typeof(StopModeConverter))]
            public string ElStopMode
            {
                get
                {
                    // An explicitly chosen stop mode, including "", is returned before any default
                    // is considered.
                    if (elStopMode != null) return elStopMode;
                    // ElStopMode, SoftLimitStopMode and AlarmStopMode all sort and read
                    // Item.stopMode, so while unset they share the same default element.
                    if (Item.stopMode.Length > 0) { Array.Sort(Item.stopMode); return Item.stopMode[0]; }
                    return string.Empty;
                }
                set { elStopMode = value; }
            }

            [Category("\t\t\t\t\t\tMode"), DisplayName("SoftLimit Stop Mode"), Description("Software Limit 감지 시 정지모드를 설정합니다."), TypeConverter(typeof(StopModeConverter))]
            public string SoftLimitStopMode
            {
                get
                {
                    // Same null-first rule as ElStopMode. Because the array was already sorted in
                    // place, sorting it again gives the same first element.
                    if (softLimitStopMode != null) return softLimitStopMode;
                    if (Item.stopMode.Length > 0) { Array.Sort(Item.stopMode); return Item.stopMode[0]; }
                    return string.Empty;
                }
                set { softLimitStopMode = value; }
            }

            [Category("\t\t\t\t\t\tMode"), DisplayName("Alarm Stop Mode"), Description("알람 감지 시 정지모드를 설정합니다."), TypeConverter(typeof(StopModeConverter))]
            public string AlarmStopMode
            {
                get
                {
                    // Third user of Item.stopMode; only this property's own field can make its
                    // value differ from the other two.
                    if (alarmStopMode != null) return alarmStopMode;
                    if (Item.stopMode.Length > 0) { Array.Sort(Item.stopMode); return Item.stopMode[0]; }
                    return string.Empty;
                }
                set { alarmStopMode = value; }
            }

            [Category("\t\t\t\t\t\tMode"), DisplayName("EL(-) Ignore"), Description("Enable 시 External Limit(Negative) 감지를 무시합니다."), TypeConverter(typeof(EnableModeConverter))]
            public string NelLogic
            {
                get
                {
                    // The default comes from the shared Item.enable array, which this call sorts
                    // in place.
                    if (nelLogic != null) return nelLogic;
                    if (Item.enable.Length > 0) { Array.Sort(Item.enable); return Item.enable[0]; }
                    return string.Empty;
                }
                set { nelLogic = value; }
            }

            [Category("\t\t\t\t\t\tMode"), DisplayName("EL(+) Ignore"), Description("Enable 시 External Limit(Positive) 감지를 무시합니다."), TypeConverter(typeof(EnableModeConverter))]
            public string PelLogic
            {
                get
                {
                    // Mirrors NelLogic for the positive side, with the same Item.enable default.
                    if (pelLogic != null) return pelLogic;
                    if (Item.enable.Length > 0) { Array.Sort(Item.enable); return Item.enable[0]; }
                    return string.Empty;
                }
                set { pelLogic = value; }
            }

            [Category("\t\t\t\t\t\tMode"), DisplayName("EL(-) Signal Type"), Description("(-)Limit 신호로 사용할 신호 입력 핀을 설정합니다."), TypeConverter(typeof(NelSignalTypeConverter))]
            public string NelSignalType
            {
                get
                {
                    // The negative limit signal is chosen through NelSignalTypeConverter. Its
                    // default comes from Item.nelSignal, a separate array from the positive side.
                    if (nelSignalType != null) return nelSignalType;
                    if (Item.nelSignal.Length > 0) { Array.Sort(Item.nelSignal); return Item.nelSignal[0]; }
                    return string.Empty;
                }
                set { nelSignalType = value; }
            }

            [Category("\t\t\t\t\t\tMode"), DisplayName("EL(+) Signal Type"), Description("(+)Limit 신호로 사용할 신호 입력 핀을 설정합니다."), TypeConverter(typeof(PelSignalTypeConverter))]
            public string PelSignalType
            {
                get
                {
                    // Uses Item.pelSignal, so the positive default can differ from the negative
                    // one.
                    if (pelSignalType != null) return pelSignalType;
                    if (Item.pelSignal.Length > 0) { Array.Sort(Item.pelSignal); return Item.pelSignal[0]; }
                    return string.Empty;
                }
                set { pelSignalType = value; }
            }

            [Category("\t\t\t\t\t\tMode"), DisplayName("Inposition Enable"), Description(" APM의 Inposition의 사용 여부를 설정합니다. AMP에 따라 지원하지 않을 수 있습니다."), TypeConverter(typeof(EnableModeConverter))]
            public string InpositionEnable
            {
                get
                {
                    // Another Item.enable default; the amplifier-support caveat in the Description
                    // is not checked by this getter.
                    if (inpositionEnable != null) return inpositionEnable;
                    if (Item.enable.Length > 0) { Array.Sort(Item.enable); return Item.enable[0]; }
                    return string.Empty;
                }
                set { inpositionEnable = value; }
            }

            [Category("\t\t\t\t\t\tMode"), DisplayName("MasterInposition Enable"), Description("Master의 Inposition의 사용 여부를 설정합니다"), TypeConverter(typeof(EnableModeConverter))]
            public string MasterInpositionEnable
            {
                get
                {
                    // Enable state for master inposition. It is read independently of
                    // MasterInpositionRange.
                    if (masterInpositionEnable != null) return masterInpositionEnable;
                    if (Item.enable.Length > 0) { Array.Sort(Item.enable); return Item.enable[0]; }
                    return string.Empty;
                }
                set { masterInpositionEnable = value; }
            }

            [Category("\t\t\t\t\t\tMode"), DisplayName("MasterInposition Range"), Description("Master가 주관하는 Inposition의 Range를 설정합니다.")]
            public string MasterInpositionRange
            {
                // Plain text range, returned even while MasterInpositionEnable is disabled.
                get { return masterInpositionRange; }
                set { masterInpositionRange = value; }
            }

            /// <summary>
            /// Five tabs order SoftLimit after Mode and before RingCounter.
            /// </summary>
            [Category("\t\t\t\t\tSoftLimit"), DisplayName("SoftLimit Enable"), Description("SoftLimit 사용 여부를 설정합니다."), TypeConverter(typeof(EnableModeConverter))]
            public string SoftLimitEnable
            {
                get
                {
                    // Null-first, then the shared Item.enable default.
                    if (softLimitEnable != null) return softLimitEnable;
                    if (Item.enable.Length > 0) { Array.Sort(Item.enable); return Item.enable[0]; }
                    return string.Empty;
                }
                set { softLimitEnable = value; }
            }

            [Category("\t\t\t\t\tSoftLimit"), DisplayName("SoftLimit Value(-)"), Description("SoftLimit 사용시 Limit(Negative) 값을 설정합니다.")]
            public string SoftLimitN
            {
                // Returned whether or not SoftLimitEnable is on; nothing here ties the limit value
                // to that switch.
                get { return softLimitN; }
                set { softLimitN = value; }
            }

            [Category("\t\t\t\t\tSoftLimit"), DisplayName("SoftLimit Value(+)"), Description("SoftLimit 사용시 Limit(Positive) 값을 설정합니다.")]
            public string SoftLimitP
            {
                get { return softLimitP; }
                set { softLimitP = value; }
            }

            /// <summary>
            /// Four tabs place this RingCounter group after SoftLimit; SetupECAT's RingCounter
            /// entries are separate from those in SetupSS.
            /// </summary>
            [Category("\t\t\t\tRingCounter"), DisplayName("RingCounter Enable"), Description("RingCounter 사용 여부를 설정합니다."), TypeConverter(typeof(EnableModeConverter))]
            public string RingCounterEnable
            {
                get
                {
                    // Same enable default rule as the other switches in this class.
                    if (ringCounterEnable != null) return ringCounterEnable;
                    if (Item.enable.Length > 0) { Array.Sort(Item.enable); return Item.enable[0]; }
                    return string.Empty;
                }
                set { ringCounterEnable = value; }
            }
            [Category("\t\t\t\tRingCounter"), DisplayName("RingCounter Direction"), Description("RingCounter 적용 중 이송 명령시 이송 방향을 설정합니다."), TypeConverter(typeof(RingCounterDirectionModeConverter))]
            public string RingCounterDirection
            {
                get
                {
                    if (ringCounterDirection != null) return ringCounterDirection;
                    // The default direction is the first element of Item.ringCounterDirection
                    // after an in-place sort.
                    if (Item.ringCounterDirection.Length > 0) { Array.Sort(Item.ringCounterDirection); return Item.ringCounterDirection[0]; }
                    return string.Empty;
                }
                set { ringCounterDirection = value; }
            }

            [Category("\t\t\t\tRingCounter"), DisplayName("RingCounter Maximum"), Description("RingCounter 최대값을 설정합니다.")]
            public string RingCounterMaxValue
            {
                // The bound is kept as text and is not compared with RingCounterMinValue.
                get { return ringCounterMaxValue; }
                set { ringCounterMaxValue = value; }
            }

            [Category("\t\t\t\tRingCounter"), DisplayName("RingCounter Minimum"), Description("RingCounter 최소값을 설정합니다.")]
            public string RingCounterMinValue
            {
                get { return ringCounterMinValue; }
                set { ringCounterMinValue = value; }
            }

            /// <summary>
            /// Three tabs order MasterSlave after RingCounter.
            /// </summary>
            [Category("\t\t\tMasterSlave"), DisplayName("MasterSlave Enable"), Description("MasterSlave 사용 여부를 설정합니다."), TypeConverter(typeof(EnableModeConverter))]
            public string MasterSlaveEnable
            {
                get
                {
                    if (masterSlaveEnable != null) return masterSlaveEnable;
                    if (Item.enable.Length > 0) { Array.Sort(Item.enable); return Item.enable[0]; }
                    return string.Empty;
                }
                set { masterSlaveEnable = value; }
            }

            [Category("\t\t\tMasterSlave"), DisplayName("Master Axis"), Description("MasterAxis 를 설정합니다."), TypeConverter(typeof(AxisNumberConverter))]
            public string MasterAxis
            {
                get
                {
                    // A chosen master axis is returned before any default is considered.
                    if (masterAxis != null) return masterAxis;
                    // Axis numbers are strings, so the sort is textual: "10" sorts before "2". The
                    // default is therefore not always the numerically smallest axis.
                    if (Item.axisNumber.Length > 0) { Array.Sort(Item.axisNumber); return Item.axisNumber[0]; }
                    return string.Empty;
                }
                set { masterAxis = value; }
            }

            [Category("\t\t\tMasterSlave"), DisplayName("Ratio"), Description("Master 축과 slave 축의 이송 비율을 설정합니다.")]
            public string MasterSlaveRatio
            {
                // Ratio text, kept even when master-slave is disabled.
                get { return masterSlaveRatio; }
                set { masterSlaveRatio = value; }
            }

            /// <summary>
            /// Two tabs place SyncMode after MasterSlave.
            /// </summary>
            [Category("\t\tSyncMode"), DisplayName("Sync Enable"), Description("타축과 동기구동 여부를 설정합니다."), TypeConverter(typeof(EnableModeConverter))]
            public string SyncModeEnable
            {
                get
                {
                    if (syncModeEnable != null) return syncModeEnable;
                    if (Item.enable.Length > 0) { Array.Sort(Item.enable); return Item.enable[0]; }
                    return string.Empty;
                }
                set { syncModeEnable = value; }
            }

            [Category("\t\tSyncMode"), DisplayName("Sync Axis"), Description("동기 대상 축을 설정합니다."), TypeConverter(typeof(AxisNumberConverter))]
            public string SyncAxis
            {
                get
                {
                    if (syncAxis != null) return syncAxis;
                    // Sorts the same Item.axisNumber array as MasterAxis, so while both are unset
                    // they default to the same axis.
                    if (Item.axisNumber.Length > 0) { Array.Sort(Item.axisNumber); return Item.axisNumber[0]; }
                    return string.Empty;
                }
                set { syncAxis = value; }
            }

            [Category("\t\tSyncMode"), DisplayName("Sync Type"), Description("타축 동기 방법을 설정합니다."), TypeConverter(typeof(SyncTypeConverter_ECAT))]
            public string SyncType
            {
                get
                {
                    if (syncType != null) return syncType;
                    // The default comes from the EtherCAT-specific array Item.syncType_E.
                    if (Item.syncType_E.Length > 0) { Array.Sort(Item.syncType_E); return Item.syncType_E[0]; }
                    return string.Empty;
                }
                set { syncType = value; }
            }

            [Category("\t\tSyncMode"), DisplayName("Sync Method"), Description("'Sync Type = SyncAxis : Position'일 경우 동기 조건을 설정합니다."), TypeConverter(typeof(SyncMethodConverter_ECAT))]
            public string SyncMethod
            {
                get
                {
                    // The Description ties this to one SyncType choice, but the getter and setter
                    // never look at SyncType; the value is always stored and returned.
                    if (syncMethod != null) return syncMethod;
                    // The default comes from Item.syncMethod_E after an in-place sort.
                    if (Item.syncMethod_E.Length > 0) { Array.Sort(Item.syncMethod_E); return Item.syncMethod_E[0]; }
                    return string.Empty;
                }
                set { syncMethod = value; }
            }

            [Category("\t\tSyncMode"), DisplayName("Sync Position"), Description("'Sync Type = SyncAxis : Position'일 경우 동기 위치를 설정합니다.")]
            public string SyncPosition
            {
                // Like SyncMethod, the value is kept regardless of the current SyncType.
                get { return syncPosition; }
                set { syncPosition = value; }
            }

            /// <summary>
            /// One tab places Speed after SyncMode.
            /// </summary>
            [Category("\tSpeed"), DisplayName("SpeedMode"), Description("SpeedMode를 설정합니다."), TypeConverter(typeof(SpeedModeConverter))]
            public string SpeedMode
            {
                get
                {
                    if (speedMode != null) return speedMode;
                    // HomeSpeedMode also sorts and reads Item.speedMode, so the two properties
                    // share a default while unset.
                    if (Item.speedMode.Length > 0) { Array.Sort(Item.speedMode); return Item.speedMode[0]; }
                    return string.Empty;
                }
                set { speedMode = value; }
            }

            [Category("\tSpeed"), DisplayName("WorkSpeed"), Description("정속구간의 속도를 설정합니다.")]
            public string WorkSpeed
            {
                // Constant-velocity speed as text. Nothing here checks it against Init, End or
                // LowLimitVel.
                get { return workSpeed; }
                set { workSpeed = value; }
            }

            [Category("\tSpeed"), DisplayName("Accel"), Description("가속도를 설정합니다.")]
            public string Accel
            {
                // Acceleration text, independent of MinAccelTime in this class.
                get { return accel; }
                set { accel = value; }
            }

            [Category("\tSpeed"), DisplayName("Decel"), Description("감속도를 설정합니다.")]
            public string Decel
            {
                // Deceleration text, independent of MinDecelTime in this class.
                get { return decel; }
                set { decel = value; }
            }

            [Category("\tSpeed"), DisplayName("InitSpeed"), Description("초기속도를 설정합니다.")]
            public string Init
            {
                // Init is exposed to the grid under the display name InitSpeed.
                get { return init; }
                set { init = value; }
            }

            [Category("\tSpeed"), DisplayName("EndSpeed"), Description("종료속도를 설정합니다.")]
            public string End
            {
                // End is exposed to the grid under the display name EndSpeed.
                get { return end; }
                set { end = value; }
            }

            [Category("\tSpeed"), DisplayName("Jerk"), Description("Jerk를 설정합니다.")]
            public string Jerk
            {
                // Jerk value stored as text without parsing.
                get { return jerk; }
                set { jerk = value; }
            }

            [Category("\tSpeed"), DisplayName("Minimum AccelTime"), Description("가속시간의 최소값을 설정합니다.")]
            public string MinAccelTime
            {
                // Stored alone; no relation to Accel is computed here.
                get { return minAccelTime; }
                set { minAccelTime = value; }
            }

            [Category("\tSpeed"), DisplayName("Minimum DecelTime"), Description("감속시간의 최소값을 설정합니다.")]
            public string MinDecelTime
            {
                // Stored alone; no relation to Decel is computed here.
                get { return minDecelTime; }
                set { minDecelTime = value; }
            }

            [Category("\tSpeed"), DisplayName("Low Limit Velocity"), Description("최소속도를 설정합니다.")]
            public string LowLimitVel
            {
                // Minimum velocity text, not compared with WorkSpeed.
                get { return lowLimitVel; }
                set { lowLimitVel = value; }
            }

            /// <summary>
            /// Without any leading tab this category sorts after every tabbed group, so HomeReturn
            /// is listed last.
            /// </summary>
            [Category("HomeReturn"), DisplayName("HomeMode"), Description("홈복귀 모드를 설정합니다."), TypeConverter(typeof(HomeMode_EConverter))]
            public string HomeMode
            {
                get
                {
                    if (homeMode != null) return homeMode;
                    // Unlike the other choices, the default comes from HomeModeItemList_P.item,
                    // sorted in place, rather than from an Item array.
                    if (HomeModeItemList_P.item.Length > 0) { Array.Sort(HomeModeItemList_P.item); return HomeModeItemList_P.item[0]; }
                    return string.Empty;
                }
                set { homeMode = value; }
            }

            [Category("HomeReturn"), DisplayName("TouchProbeEdge"), Description("TouchProbeEdge를 설정합니다."), TypeConverter(typeof(EdgeModeConverter))]
            public string TpEdge
            {
                get
                {
                    if (tpEdge != null) return tpEdge;
                    // The touch-probe edge default is the first element of Item.edge after
                    // sorting.
                    if (Item.edge.Length > 0) { Array.Sort(Item.edge); return Item.edge[0]; }
                    return string.Empty;
                }
                set { tpEdge = value; }
            }

            [Category("HomeReturn"), DisplayName("OffsetDistance"), Description("홈복귀 완료 후 적용되는 추가 이송 거리를 설정합니다.")]
            public string OffsetDistance
            {
                // The property name differs from its backing field, offsetDist; both refer to the
                // same value.
                get { return offsetDist; }
                set { offsetDist = value; }
            }

            [Category("HomeReturn"), DisplayName("HomeSpeedMode"), Description("HomeSpeedMode를 설정합니다."), TypeConverter(typeof(SpeedModeConverter))]
            public string HomeSpeedMode
            {
                get
                {
                    if (homeSpeedMode != null) return homeSpeedMode;
                    // Shares Item.speedMode with SpeedMode, so the two defaults match until one of
                    // them is set.
                    if (Item.speedMode.Length > 0) { Array.Sort(Item.speedMode); return Item.speedMode[0]; }
                    return string.Empty;
                }
                set { homeSpeedMode = value; }
            }

            [Category("HomeReturn"), DisplayName("HomeWorkSpeed"), Description("홈복귀 시 정속구간의 속도를 설정합니다.")]
            public string HomeWorkSpeed
            {
                // Home-return speeds are stored separately from the main Speed group values and do
                // not fall back to them.
                get { return homeWorkSpeed; }
                set { homeWorkSpeed = value; }
            }

            [Category("HomeReturn"), DisplayName("HomeAccel"), Description("홈복귀 시 가속구간의 속도를 설정합니다.")]
            public string HomeAccel
            {
                // Plain text, with no link to Accel.
                get { return homeAccel; }
                set { homeAccel = value; }
            }

            [Category("HomeReturn"), DisplayName("HomeDecel"), Description("홈복귀 시 감속구간의 속도를 설정합니다.")]
            public string HomeDecel
            {
                // Plain text, with no link to Decel.
                get { return homeDecel; }
                set { homeDecel = value; }
            }
            #endregion
        }
    }
}
