/*
 * Defines the editable motion settings that a property grid shows for network-type axes.
 * SetupNetworkMotion holds the shared groups (soft limit, master/slave, speed and home return),
 * and SetupM2, SetupM3, SetupRT and SetupSS derive from it to add ring-counter, control-mode or
 * signal-logic groups. Every value is kept as a string. Choice properties name a TypeConverter,
 * and their getters return the stored field, or else the first entry of a shared option array
 * after sorting it in place. Free-text values are plain auto-properties. The classes are nested
 * inside the dockable formSetup_Motion window.
 */
namespace MotionBuilder4
{
    public partial class formSetup_Motion : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        public partial class SetupNetworkMotion
        {
            // SoftLimit
            [System.ComponentModel.Category("\t\t\t\tSoftLimit")]
            [System.ComponentModel.DisplayName("SoftLimit Enable")]
            [System.ComponentModel.Description("SoftLimit 사용 여부를 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(EnableModeConverter))]
            public string SoftLimitEnable
            {
                // Nearly every choice getter in this file works the same way: return the backing
                // field when it is non-null, otherwise sort the shared option array and return its
                // first entry, and return an empty string when that array has nothing in it. The
                // setter only stores what it is given, so whatever the converter or caller hands
                // over becomes the value.
                get
                {
                    // The backing field is initialised to "", not null, so this branch is taken
                    // from the start. The sorted-array fallback below runs only after someone
                    // assigns null to the property.
                    if (this.softLimitEnable != null)
                        return this.softLimitEnable;
                    // This guard stops an empty option array from throwing
                    // IndexOutOfRangeException on the [0] access.
                    if (Item.enable.Length > 0)
                    {
                        // Array.Sort reorders Item.enable itself rather than a copy. Every other
                        // getter or converter that reads the same array afterwards sees it in
                        // sorted order.
                        System.Array.Sort(Item.enable);
                        // The result is the lowest entry under the default string comparer. For
                        // example, an array holding "B" and "A" is sorted to "A", "B", and "A" is
                        // returned.
                        return Item.enable[0];
                    }
                    // With no value stored and no options available, the grid shows an empty field
                    // instead of failing.
                    return string.Empty;
                }
                // No check against the option list happens here. Any string, including null, is
                // kept as given.
                set { this.softLimitEnable = value; }
            }

            /// <summary>
            /// The leading tab characters sort ahead of letters. When categories are ordered by
            /// name, this group (four tabs) comes before MasterSlave (two tabs), Speed (one) and
            /// HomeReturn (none).
            /// </summary>
            [System.ComponentModel.Category("\t\t\t\tSoftLimit")]
            [System.ComponentModel.DisplayName("SoftLimit Value(-)")]
            [System.ComponentModel.Description("SoftLimit 사용시 Limit(Negative) 값을 설정합니다.")]
            public string SoftLimitN { get; set; }

            /// <summary>
            /// SoftLimitP and SoftLimitN are free text with no converter. Nothing here checks that
            /// they parse as numbers or that the negative limit is below the positive one.
            /// </summary>
            [System.ComponentModel.Category("\t\t\t\tSoftLimit")]
            [System.ComponentModel.DisplayName("SoftLimit Value(+)")]
            [System.ComponentModel.Description("SoftLimit 사용시 Limit(Positive) 값을 설정합니다.")]
            public string SoftLimitP { get; set; }

            // MasterSlave
            [System.ComponentModel.Category("\t\tMasterSlave")]
            [System.ComponentModel.DisplayName("MasterSlave Enable")]
            [System.ComponentModel.Description("MasterSlave 사용 여부를 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(EnableModeConverter))]
            public string MasterSlaveEnable
            {
                // This getter falls back to the same Item.enable array as SoftLimitEnable. Each
                // call re-sorts that shared array, so both properties get the same default entry.
                get
                {
                    if (this.masterSlaveEnable != null)
                        return this.masterSlaveEnable;
                    if (Item.enable.Length > 0)
                    {
                        System.Array.Sort(Item.enable);
                        return Item.enable[0];
                    }
                    return string.Empty;
                }
                set { this.masterSlaveEnable = value; }
            }
            
            [System.ComponentModel.Category("\t\tMasterSlave")]
            [System.ComponentModel.DisplayName("Master Axis")]
            [System.ComponentModel.Description("MasterAxis 를 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(AxisNumberConverter))]
            public string MasterAxis
            {
                // The fallback sorts Item.axisNumber as strings, not numbers. With entries "2" and
                // "10", "10" sorts first because '1' comes before '2', so "10" would be the
                // default.
                get
                {
                    if (this.masterAxis != null)
                        return this.masterAxis;
                    if (Item.axisNumber.Length > 0)
                    {
                        System.Array.Sort(Item.axisNumber);
                        return Item.axisNumber[0];
                    }
                    return string.Empty;
                }
                set { this.masterAxis = value; }
            }

            // Speed
            [System.ComponentModel.Category("\tSpeed")]
            [System.ComponentModel.DisplayName("SpeedMode")]
            [System.ComponentModel.Description("SpeedMode를 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(SpeedModeConverter))]
            public string SpeedMode
            {
                // Item.speedMode is also the fallback source for the three HomeSpeedMode
                // properties. All four give the same default, but each keeps its own backing field
                // once set.
                get
                {
                    if (this.speedMode != null)
                        return this.speedMode;
                    if (Item.speedMode.Length > 0)
                    {
                        System.Array.Sort(Item.speedMode);
                        return Item.speedMode[0];
                    }
                    return string.Empty;
                }
                set { this.speedMode = value; }
            }

            /// <summary>
            /// The Speed values below are plain strings that start as null, since auto-properties
            /// have no initializer. Any conversion to numbers happens outside these classes.
            /// </summary>
            [System.ComponentModel.Category("\tSpeed")]
            [System.ComponentModel.DisplayName("WorkSpeed")]
            [System.ComponentModel.Description("정속구간의 속도를 설정합니다.")]
            public string WorkSpeed { get; set; }

            [System.ComponentModel.Category("\tSpeed")]
            [System.ComponentModel.DisplayName("Accel")]
            [System.ComponentModel.Description("가속도를 설정합니다.")]
            public string Accel { get; set; }

            [System.ComponentModel.Category("\tSpeed")]
            [System.ComponentModel.DisplayName("Decel")]
            [System.ComponentModel.Description("감속도를 설정합니다.")]
            public string Decel { get; set; }

            [System.ComponentModel.Category("\tSpeed")]
            [System.ComponentModel.DisplayName("InitSpeed")]
            [System.ComponentModel.Description("초기속도를 설정합니다.")]
            public string Init { get; set; }

            [System.ComponentModel.Category("\tSpeed")]
            [System.ComponentModel.DisplayName("EndSpeed")]
            [System.ComponentModel.Description("종료속도를 설정합니다.")]
            public string End { get; set; }

            // Home Return
            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("HomeMode")]
            [System.ComponentModel.Description("홈복귀 모드를 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(HomeMode_NConverter))]
            public string HomeMode
            {
                // Unlike the other choice getters, this one reads HomeModeItemList_N.item rather
                // than an Item array, matching the HomeMode_NConverter named on the property.
                get
                {
                    if (this.homeMode != null)
                        return this.homeMode;
                    if (HomeModeItemList_N.item.Length > 0)
                    {
                        System.Array.Sort(HomeModeItemList_N.item);
                        return HomeModeItemList_N.item[0];
                    }
                    return string.Empty;
                }
                set { this.homeMode = value; }
            }

            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("HomeDirection")]
            [System.ComponentModel.Description("홈복귀 방향을 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(DirectionConverter))]
            public string HomeDir
            {
                // The direction default comes from sorting Item.direction in place, following the
                // same fallback rule as the enable and speed lists.
                get
                {
                    if (this.homeDir != null)
                        return this.homeDir;
                    if (Item.direction.Length > 0)
                    {
                        System.Array.Sort(Item.direction);
                        return Item.direction[0];
                    }
                    return string.Empty;
                }
                set { this.homeDir = value; }
            }

            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("OffsetDistance")]
            [System.ComponentModel.Description("홈복귀 완료 후 적용되는 추가 이송 거리를 설정합니다.")]
            public string OffsetDistance { get; set; }

            /// <summary>
            /// EzCount is free text like the other home-return values, so the grid accepts any
            /// string here.
            /// </summary>
            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("EZ Count")]
            [System.ComponentModel.Description("EZ Count 를 설정합니다.")]
            public string EzCount { get; set; }

            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("HomeSpeedMode_P0")]
            [System.ComponentModel.Description("HomeSpeedMode_Phase0을 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(SpeedModeConverter))]
            public string HomeSpeedMode0
            {
                // The three phases (0, 1, 2) each have their own speed-mode field. They share
                // Item.speedMode as the default source, so the phases differ only after values are
                // assigned.
                get
                {
                    if (this.homeSpeedMode0 != null)
                        return this.homeSpeedMode0;
                    if (Item.speedMode.Length > 0)
                    {
                        System.Array.Sort(Item.speedMode);
                        return Item.speedMode[0];
                    }
                    return string.Empty;
                }
                set { this.homeSpeedMode0 = value; }
            }

            /// <summary>
            /// Each phase has a WorkSpeed, Accel and Decel triple of plain strings, sitting next to
            /// that phase's speed-mode choice in the HomeReturn group.
            /// </summary>
            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("HomeWorkSpeed_P0")]
            [System.ComponentModel.Description("홈복귀 속도 중 Phase 0 정속구간의 속도를 설정합니다.")]
            public string HomeWorkSpeed0 { get; set; }

            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("HomeAccel_P0")]
            [System.ComponentModel.Description("홈복귀 속도 중 Phase 0 가속구간의 속도를 설정합니다.")]
            public string HomeAccel0 { get; set; }

            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("HomeDecel_P0")]
            [System.ComponentModel.Description("홈복귀 속도 중 Phase 0 감속구간의 속도를 설정합니다.")]
            public string HomeDecel0 { get; set; }

            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("HomeSpeedMode_P1")]
            [System.ComponentModel.Description("HomeSpeedMode_Phase1을 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(SpeedModeConverter))]
            public string HomeSpeedMode1
            {
                // This getter is the same as HomeSpeedMode0 except that it reads and writes
                // homeSpeedMode1.
                get
                {
                    if (this.homeSpeedMode1 != null)
                        return this.homeSpeedMode1;
                    if (Item.speedMode.Length > 0)
                    {
                        System.Array.Sort(Item.speedMode);
                        return Item.speedMode[0];
                    }
                    return string.Empty;
                }
                set { this.homeSpeedMode1 = value; }
            }

            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("HomeWorkSpeed_P1")]
            [System.ComponentModel.Description("홈복귀 속도 중 Phase 1 정속구간의 속도를 설정합니다.")]
            public string HomeWorkSpeed1 { get; set; }

            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("HomeAccel_P1")]
            [System.ComponentModel.Description("홈복귀 속도 중 Phase 1 가속구간의 속도를 설정합니다.")]
            public string HomeAccel1 { get; set; }

            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("HomeDecel_P1")]
            [System.ComponentModel.Description("홈복귀 속도 중 Phase 1 감속구간의 속도를 설정합니다.")]
            public string HomeDecel1 { get; set; }

            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("HomeSpeedMode_P2")]
            [System.ComponentModel.Description("HomeSpeedMode_Phase2를 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(SpeedModeConverter))]
            public string HomeSpeedMode2
            {
                // This is the phase 2 counterpart, backed by homeSpeedMode2.
                get
                {
                    if (this.homeSpeedMode2 != null)
                        return this.homeSpeedMode2;
                    if (Item.speedMode.Length > 0)
                    {
                        System.Array.Sort(Item.speedMode);
                        return Item.speedMode[0];
                    }
                    return string.Empty;
                }
                set { this.homeSpeedMode2 = value; }
            }

            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("HomeWorkSpeed_P2")]
            [System.ComponentModel.Description("홈복귀 속도 중 Phase 2 정속구간의 속도를 설정합니다.")]
            public string HomeWorkSpeed2 { get; set; }

            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("HomeAccel_P2")]
            [System.ComponentModel.Description("홈복귀 속도 중 Phase 2 가속구간의 속도를 설정합니다.")]
            public string HomeAccel2 { get; set; }

            [System.ComponentModel.Category("HomeReturn")]
            [System.ComponentModel.DisplayName("HomeDecel_P2")]
            [System.ComponentModel.Description("홈복귀 속도 중 Phase 2 감속구간의 속도를 설정합니다.")]
            public string HomeDecel2 { get; set; }

            // The variables that use drop-down lists
            private string elStopMode = "";

            private string inpositionEnable = "";

            /// <summary>
            /// Starting this field at "" means SoftLimitEnable returns "" until it is set, rather
            /// than the first sorted Item.enable entry.
            /// </summary>
            private string softLimitEnable = "";

            private string absMode = "";

            /// <summary>
            /// Like the other drop-down fields, masterSlaveEnable and masterAxis start as "", so
            /// their getters skip the array fallback until null is assigned.
            /// </summary>
            private string masterSlaveEnable = "";

            private string masterAxis = "";

            private string speedMode = "";

            /// <summary>
            /// Each home phase keeps a separate field, so changing one phase's mode leaves the
            /// others unchanged.
            /// </summary>
            private string homeSpeedMode0 = "";

            private string homeSpeedMode1 = "";

            private string homeSpeedMode2 = "";

            /// <summary>
            /// homeMode and homeDir follow the same "" start, so HomeMode and HomeDir also return
            /// "" until a value is set.
            /// </summary>
            private string homeMode = "";
            private string homeDir = "";
        }

        /// <summary>
        /// SetupM2 inherits all of the shared groups and adds only a RingCounter group. With three
        /// tabs, that group sorts between SoftLimit (four) and MasterSlave (two).
        /// </summary>
        public class SetupM2 : formSetup_Motion.SetupNetworkMotion
        {
            // RingCounter
            [System.ComponentModel.Category("\t\t\tRingCounter")]
            [System.ComponentModel.DisplayName("RingCounter Enable")]
            [System.ComponentModel.Description("RingCounter 사용 여부를 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(EnableModeConverter))]
            public string RingCounterEnable
            {
                // This getter uses the same enable-list fallback as the base class enable
                // properties, backed by SetupM2's own ringCounterEnable field.
                get
                {
                    if (this.ringCounterEnable != null)
                        return this.ringCounterEnable;
                    if (Item.enable.Length > 0)
                    {
                        System.Array.Sort(Item.enable);
                        return Item.enable[0];
                    }
                    return string.Empty;
                }
                set { this.ringCounterEnable = value; }
            }

            /// <summary>
            /// The maximum and minimum are independent strings. Nothing here enforces that the
            /// minimum is below the maximum.
            /// </summary>
            [System.ComponentModel.Category("\t\t\tRingCounter")]
            [System.ComponentModel.DisplayName("RingCounter Maximum")]
            [System.ComponentModel.Description("RingCounter 최대값을 설정합니다.")]
            public string RingCounterMaxValue { get; set; }

            [System.ComponentModel.Category("\t\t\tRingCounter")]
            [System.ComponentModel.DisplayName("RingCounter Minimum")]
            [System.ComponentModel.Description("RingCounter 최소값을 설정합니다.")]
            public string RingCounterMinValue { get; set; }

            /// <summary>
            /// This private field belongs to SetupM2 alone. The identically named fields in SetupM3
            /// and SetupSS are separate members of sibling classes.
            /// </summary>
            private string ringCounterEnable = "";
        }

        /// <summary>
        /// SetupM3 repeats SetupM2's RingCounter group and adds a ControlMode group. With five
        /// tabs, that group sorts ahead of every inherited category.
        /// </summary>
        public class SetupM3 : formSetup_Motion.SetupNetworkMotion
        {
            // RingCounter
            [System.ComponentModel.Category("\t\t\tRingCounter")]
            [System.ComponentModel.DisplayName("RingCounter Enable")]
            [System.ComponentModel.Description("RingCounter 사용 여부를 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(EnableModeConverter))]
            public string RingCounterEnable
            {
                get
                {
                    if (this.ringCounterEnable != null)
                        return this.ringCounterEnable;
                    if (Item.enable.Length > 0)
                    {
                        System.Array.Sort(Item.enable);
                        return Item.enable[0];
                    }
                    return string.Empty;
                }
                set { this.ringCounterEnable = value; }
            }

            [System.ComponentModel.Category("\t\t\tRingCounter")]
            [System.ComponentModel.DisplayName("RingCounter Maximum")]
            [System.ComponentModel.Description("RingCounter 최대값을 설정합니다.")]
            public string RingCounterMaxValue { get; set; }

            [System.ComponentModel.Category("\t\t\tRingCounter")]
            [System.ComponentModel.DisplayName("RingCounter Minimum")]
            [System.ComponentModel.Description("RingCounter 최소값을 설정합니다.")]
            public string RingCounterMinValue { get; set; }

            // ControlMode
            [System.ComponentModel.Category("\t\t\t\t\tControlMode")]
            [System.ComponentModel.DisplayName("RingCounter Enable")]
            [System.ComponentModel.Description("이송모드(위치/속도/토크)를 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(ControlModeConverter))]
            public string ControlMode
            {
                // The default control mode is the lowest entry of Item.controlMode after an
                // in-place sort. That reorders the shared array for SetupRT's ControlMode too.
                get
                {
                    if (this.controlMode != null)
                        return this.controlMode;
                    if (Item.controlMode.Length > 0)
                    {
                        System.Array.Sort(Item.controlMode);
                        return Item.controlMode[0];
                    }
                    return string.Empty;
                }
                set { this.controlMode = value; }
            }

            [System.ComponentModel.Category("\t\t\t\t\tControlMode")]
            [System.ComponentModel.DisplayName("PositionTorqueLimit")]
            [System.ComponentModel.Description("위치이송 시 토크제한 여부를 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(EnableModeConverter))]
            public string PositionTorqueLimitEnable
            {
                // Whether torque limiting applies during position moves is chosen from the same
                // Item.enable list as the other enable switches.
                get
                {
                    if (this.positionTorqueLimitEnable != null)
                        return this.positionTorqueLimitEnable;
                    if (Item.enable.Length > 0)
                    {
                        System.Array.Sort(Item.enable);
                        return Item.enable[0];
                    }
                    return string.Empty;
                }
                set { this.positionTorqueLimitEnable = value; }
            }

            /// <summary>
            /// The negative and positive torque limits are stored as separate free-text strings.
            /// Nothing here checks their sign or their order.
            /// </summary>
            [System.ComponentModel.Category("\t\t\t\t\tControlMode")]
            [System.ComponentModel.DisplayName("PositionTorqueLimit_N")]
            [System.ComponentModel.Description("위치이송 시 (-)토크제한 값을 설정합니다.")]
            public string PositionTorqueLimitNValue { get; set; }

            [System.ComponentModel.Category("\t\t\t\t\tControlMode")]
            [System.ComponentModel.DisplayName("PositionTorqueLimit_P")]
            [System.ComponentModel.Description("위치이송 시 (+)토크제한 값을 설정합니다.")]
            public string PositionTorqueLimitPValue { get; set; }

            /// <summary>
            /// TorqueVelocityLimit is a plain string with no converter, so the grid shows it as a
            /// text box.
            /// </summary>
            [System.ComponentModel.Category("\t\t\t\t\tControlMode")]
            [System.ComponentModel.DisplayName("TorqueVelocityLimit")]
            [System.ComponentModel.Description("토크모드 사용 시 속도제한값을 설정합니다.")]
            public string TorqueVelocityLimit { get; set; }

            /// <summary>
            /// These fields start as "" like the base class drop-down fields, so their getters
            /// return "" until a value is assigned.
            /// </summary>
            private string ringCounterEnable = "";
            private string controlMode = "";

            private string positionTorqueLimitEnable = "";
        }

        /// <summary>
        /// SetupRT adds a Signal group and the same ControlMode group as SetupM3, but no
        /// RingCounter group. With seven tabs, Signal sorts first among all categories.
        /// </summary>
        public class SetupRT : formSetup_Motion.SetupNetworkMotion
        {
            // Signal
            [System.ComponentModel.Category("\t\t\t\t\t\t\tSignal")]
            [System.ComponentModel.DisplayName("Origin Logic")]
            [System.ComponentModel.Description("Origin 센서의 Logic을 설정합니다")]
            [System.ComponentModel.TypeConverter(typeof(LogicConverter))]
            public string OrgLogic
            {
                // All four logic getters fall back to Item.logic and sort it in place, so they
                // share one default value.
                get
                {
                    if (this.orgLogic != null)
                        return this.orgLogic;
                    if (Item.logic.Length > 0)
                    {
                        System.Array.Sort(Item.logic);
                        return Item.logic[0];
                    }
                    return string.Empty;
                }
                set { this.orgLogic = value; }
            }

            [System.ComponentModel.Category("\t\t\t\t\t\t\tSignal")]
            [System.ComponentModel.DisplayName("EL(-) Logic")]
            [System.ComponentModel.Description("External Limit(Negative)의 Logic을 설정합니다")]
            [System.ComponentModel.TypeConverter(typeof(LogicConverter))]
            public string NelLogic
            {
                // This getter is the same as OrgLogic but backed by nelLogic, for the
                // negative-direction limit input.
                get
                {
                    if (this.nelLogic != null)
                        return this.nelLogic;
                    if (Item.logic.Length > 0)
                    {
                        System.Array.Sort(Item.logic);
                        return Item.logic[0];
                    }
                    return string.Empty;
                }
                set { this.nelLogic = value; }
            }

            [System.ComponentModel.Category("\t\t\t\t\t\t\tSignal")]
            [System.ComponentModel.DisplayName("EL(+) Logic")]
            [System.ComponentModel.Description("External Limit(Positive)의 Logic을 설정합니다")]
            [System.ComponentModel.TypeConverter(typeof(LogicConverter))]
            public string PelLogic
            {
                // This is the positive-direction counterpart, backed by pelLogic.
                get
                {
                    if (this.pelLogic != null)
                        return this.pelLogic;
                    if (Item.logic.Length > 0)
                    {
                        System.Array.Sort(Item.logic);
                        return Item.logic[0];
                    }
                    return string.Empty;
                }
                set { this.pelLogic = value; }
            }

            [System.ComponentModel.Category("\t\t\t\t\t\t\tSignal")]
            [System.ComponentModel.DisplayName("Inposition Logic")]
            [System.ComponentModel.Description("Inposition Logic을 설정합니다")]
            [System.ComponentModel.TypeConverter(typeof(LogicConverter))]
            public string InpositionLogic
            {
                // The in-position signal logic uses the same Item.logic fallback and its own
                // inpositionLogic field.
                get
                {
                    if (this.inpositionLogic != null)
                        return this.inpositionLogic;
                    if (Item.logic.Length > 0)
                    {
                        System.Array.Sort(Item.logic);
                        return Item.logic[0];
                    }
                    return string.Empty;
                }
                set { this.inpositionLogic = value; }
            }

            // ControlMode
            [System.ComponentModel.Category("\t\t\t\t\tControlMode")]
            [System.ComponentModel.DisplayName("RingCounter Enable")]
            [System.ComponentModel.Description("이송모드(위치/속도/토크)를 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(ControlModeConverter))]
            public string ControlMode
            {
                // This getter has the same fallback and converter as SetupM3.ControlMode, but it
                // stores into SetupRT's own controlMode field.
                get
                {
                    if (this.controlMode != null)
                        return this.controlMode;
                    if (Item.controlMode.Length > 0)
                    {
                        System.Array.Sort(Item.controlMode);
                        return Item.controlMode[0];
                    }
                    return string.Empty;
                }
                set { this.controlMode = value; }
            }

            [System.ComponentModel.Category("\t\t\t\t\tControlMode")]
            [System.ComponentModel.DisplayName("PositionTorqueLimit")]
            [System.ComponentModel.Description("위치이송 시 토크제한 여부를 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(EnableModeConverter))]
            public string PositionTorqueLimitEnable
            {
                // Matches SetupM3's torque-limit switch, drawing its default from Item.enable.
                get
                {
                    if (this.positionTorqueLimitEnable != null)
                        return this.positionTorqueLimitEnable;
                    if (Item.enable.Length > 0)
                    {
                        System.Array.Sort(Item.enable);
                        return Item.enable[0];
                    }
                    return string.Empty;
                }
                set { this.positionTorqueLimitEnable = value; }
            }

            /// <summary>
            /// These torque-limit strings and TorqueVelocityLimit repeat SetupM3's free-text
            /// values, declared separately for this class.
            /// </summary>
            [System.ComponentModel.Category("\t\t\t\t\tControlMode")]
            [System.ComponentModel.DisplayName("PositionTorqueLimit_N")]
            [System.ComponentModel.Description("위치이송 시 (-)토크제한 값을 설정합니다.")]
            public string PositionTorqueLimitNValue { get; set; }

            [System.ComponentModel.Category("\t\t\t\t\tControlMode")]
            [System.ComponentModel.DisplayName("PositionTorqueLimit_P")]
            [System.ComponentModel.Description("위치이송 시 (+)토크제한 값을 설정합니다.")]
            public string PositionTorqueLimitPValue { get; set; }

            [System.ComponentModel.Category("\t\t\t\t\tControlMode")]
            [System.ComponentModel.DisplayName("TorqueVelocityLimit")]
            [System.ComponentModel.Description("토크모드 사용 시 속도제한값을 설정합니다.")]
            public string TorqueVelocityLimit { get; set; }

            /// <summary>
            /// The six drop-down fields start as "", so each getter in SetupRT returns "" until
            /// null is assigned.
            /// </summary>
            private string orgLogic = "";
            private string nelLogic = "";
            private string pelLogic = "";
            private string inpositionLogic = "";
            private string controlMode = "";
            private string positionTorqueLimitEnable = "";
        }

        public partial class SetupSS : formSetup_Motion.SetupNetworkMotion
        {
            /// <summary>
            /// Unlike the drop-down backing fields, these five have no initializer, so they start
            /// as null.
            /// </summary>
            private string ringCounterMaxValue;
            private string ringCounterMinValue;
            private string positionTorqueLimitNValue;
            private string positionTorqueLimitPValue;
            private string torqueVelocityLimit;

            // Signal
            [System.ComponentModel.Category("\t\t\t\t\t\t\tSignal")]
            [System.ComponentModel.DisplayName("Origin Logic")]
            [System.ComponentModel.Description("Origin 센서의 Logic을 설정합니다")]
            [System.ComponentModel.TypeConverter(typeof(LogicConverter))]
            public string OrgLogic
            {
                // SetupSS repeats SetupRT's Signal group with the same Item.logic fallback for
                // each logic property.
                get
                {
                    if (this.orgLogic != null)
                        return this.orgLogic;
                    if (Item.logic.Length > 0)
                    {
                        System.Array.Sort(Item.logic);
                        return Item.logic[0];
                    }
                    return string.Empty;
                }
                set { this.orgLogic = value; }
            }

            [System.ComponentModel.Category("\t\t\t\t\t\t\tSignal")]
            [System.ComponentModel.DisplayName("EL(-) Logic")]
            [System.ComponentModel.Description("External Limit(Negative)의 Logic을 설정합니다")]
            [System.ComponentModel.TypeConverter(typeof(LogicConverter))]
            public string NelLogic
            {
                // This is the negative-limit logic, backed by nelLogic.
                get
                {
                    if (this.nelLogic != null)
                        return this.nelLogic;
                    if (Item.logic.Length > 0)
                    {
                        System.Array.Sort(Item.logic);
                        return Item.logic[0];
                    }
                    return string.Empty;
                }
                set { this.nelLogic = value; }
            }

            [System.ComponentModel.Category("\t\t\t\t\t\t\tSignal")]
            [System.ComponentModel.DisplayName("EL(+) Logic")]
            [System.ComponentModel.Description("External Limit(Positive)의 Logic을 설정합니다")]
            [System.ComponentModel.TypeConverter(typeof(LogicConverter))]
            public string PelLogic
            {
                // This is the positive-limit logic, backed by pelLogic.
                get
                {
                    if (this.pelLogic != null)
                        return this.pelLogic;
                    if (Item.logic.Length > 0)
                    {
                        System.Array.Sort(Item.logic);
                        return Item.logic[0];
                    }
                    return string.Empty;
                }
                set { this.pelLogic = value; }
            }

            [System.ComponentModel.Category("\t\t\t\t\t\t\tSignal")]
            [System.ComponentModel.DisplayName("Inposition Logic")]
            [System.ComponentModel.Description("Inposition Logic을 설정합니다")]
            [System.ComponentModel.TypeConverter(typeof(LogicConverter))]
            public string InpositionLogic
            {
                // This is the in-position logic, backed by inpositionLogic.
                get
                {
                    if (this.inpositionLogic != null)
                        return this.inpositionLogic;
                    if (Item.logic.Length > 0)
                    {
                        System.Array.Sort(Item.logic);
                        return Item.logic[0];
                    }
                    return string.Empty;
                }
                set { this.inpositionLogic = value; }
            }
            
            // RingCounter
            [System.ComponentModel.Category("\t\t\tRingCounter")]
            [System.ComponentModel.DisplayName("RingCounter Enable")]
            [System.ComponentModel.Description("RingCounter 사용 여부를 설정합니다.")]
            [System.ComponentModel.TypeConverter(typeof(EnableModeConverter))]
            public string RingCounterEnable
            {
                // The RingCounter enable switch uses the same Item.enable fallback as the other
                // ring-counter classes.
                get
                {
                    if (this.ringCounterEnable != null)
                        return this.ringCounterEnable;
                    if (Item.enable.Length > 0)
                    {
                        System.Array.Sort(Item.enable);
                        return Item.enable[0];
                    }
                    return string.Empty;
                }
                set { this.ringCounterEnable = value; }
            }
        }
    }
}
