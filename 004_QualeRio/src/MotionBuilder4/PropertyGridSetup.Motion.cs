/*
 * Holds two property-bag classes, nested in the motion setup form, whose string properties carry
 * Category, DisplayName, Description and TypeConverter attributes so a WinForms PropertyGrid can
 * show and edit one axis's setup. SetupPulseMotion covers a pulse axis: modes, signal logic, soft
 * limits, ring counter, master/slave, sync, speed and home return. SetupNetworkMotion covers
 * units, stop and inposition signals, and absolute position. Free-entry values are plain
 * field-backed strings. Option values share one getter shape: return the stored string unless it
 * is null; otherwise sort a shared static option array in place and return its first element, or
 * an empty string when that array is empty.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Serialization;

#endregion

namespace MotionBuilder4
{
    public partial class formSetup_Motion : WeifenLuo.WinFormsUI.Docking.DockContent {

        /// <summary>
        /// Editable setup for one pulse-driven axis. Every value is kept and returned as a string,
        /// so nothing here parses numbers or checks ranges; whatever the grid or the calling code
        /// assigns is stored as given. Properties are grouped in the grid by Category and labelled
        /// by DisplayName rather than by their C# names.
        /// </summary>
        public class SetupPulseMotion
        {
            /// <summary>
            /// Takes no arguments and adds no setup of its own, so a new instance holds only what
            /// the field initializers give: null for the free-entry fields and an empty string for
            /// the option fields.
            /// </summary>
            public SetupPulseMotion() { }

            /// <summary>
            /// Backing fields for free-entry values. They have no initializer and start as null,
            /// and their properties return the field directly with no fallback, so a value never
            /// assigned reads back as null rather than as an empty string.
            /// </summary>
            private string axisName;
            private string unitDistance;
            private string unitSpeed;
            private string inoutRatio;
            private string softLimitN;
            private string softLimitP;
            private string ringCounterMaxValue;
            private string ringCounterMinValue;
            private string masterAxis;
            private string workSpeed;
            private string accel;
            private string decel;
            private string initSpeed;
            private string maxSpeed;
            private string positionClearMode;
            private string escapeDistance;
            private string offsetDistance;
            private string ezCount;
            private string homeWorkSpeed;
            private string homeAccel;
            private string homeDecel;
            private string homeReverseSpeed;

            /// <summary>
            /// Backing fields for option-style properties start as an empty string, not null.
            /// Because the getters fall back only on null, a fresh instance returns "" for these,
            /// and the shared option arrays are consulted only after a property is explicitly set
            /// to null.
            /// </summary>
            private string inMode = "";
            private string outputMode = "";
            private string feedbackInverse = "";
            private string filterEnable = "";
            private string alarmLogic = "";
            private string elStopMode = "";
            private string inpositionEnable = "";
            private string softLimitEnable = "";
            private string ringCounterEnable = "";
            private string masterSlaveEnable = "";
            private string isMasterSlaveInverse = "";
            private string syncAxis = "";
            private string syncType = "";
            private string syncMethod = "";
            private string speedMode = "";
            private string homeSpeedMode = "";
            private string homeMode = "";

            /// <summary>
            /// The PropertyGrid sorts category names as strings, and the leading tab characters put
            /// categories with more tabs ahead of those with fewer. The counts run from nine here
            /// down to none on HomeReturn, giving the order Axis Name, Mode, Signal, SoftLimit,
            /// RingCounter, MasterSlave, SyncMode, Speed and HomeReturn.
            /// </summary>
            [Category("\t\t\t\t\t\t\t\t\tAxis Name"),
            DisplayName("Axis Name"),
            Description("Axis 의 이름을 변경합니다.")]
            public string AxisName
            {
                get { return this.axisName; }
                set { this.axisName = value; }
            }

            /// <summary>
            /// A plain pass-through, like the other one-line properties: it stores and returns the
            /// raw string with no default and no validation.
            /// </summary>
            [Description("단위당 이송량을 설정합니다."),DisplayName("Unit Distance"),Category("\t\t\t\t\t\t\t\tMode")] public string UnitDistance{get { return this.unitDistance; }set { this.unitDistance = value; }}
            [Description("단위당 속도를 설정합니다."),Category("\t\t\t\t\t\t\t\tMode"),DisplayName("Unit Speed")] public string UnitSpeed{get { return this.unitSpeed; }set { this.unitSpeed = value; }}
            /// <summary>
            /// The grid uses OutputModeConverter for this value's conversions and for any list of
            /// standard values the converter offers. The getter below is the pattern that every
            /// option property repeats.
            /// </summary>
            [Category("\t\t\t\t\t\t\t\tMode"),TypeConverter(typeof(OutputModeConverter)),DisplayName("Pulse Output Mode"),Description("Pulse Output Mode를 변경합니다.")]
            public string OutputMode
            {
                get
                {
                    string ret = string.Empty;

                    // A stored value wins whenever it is non-null, and that includes the initial
                    // empty string.
                    if(this.outputMode != null)
                    {
                        ret = this.outputMode;
                    }
                    else
                    {
                        // Only a null field reaches this branch. An empty option array is skipped,
                        // which leaves ret as string.Empty and avoids indexing an empty array.
                        if(Item.outputMode.Length>0)
                        {
                            // Array.Sort reorders the shared static array in place, so after this
                            // fallback runs, every other reader of Item.outputMode sees the sorted
                            // order. It uses the default string comparer: for options {"B","A"}
                            // the array becomes {"A","B"} and "A" is returned.
                            Array.Sort(Item.outputMode);
                            // The sorted first element is handed out as the default. It is not
                            // written back into outputMode, so the field stays null and the sort
                            // runs again on each read.
                            ret = Item.outputMode[0];
                        }
                    }

                    return ret;
                }
                set { this.outputMode = value; }
            }

            /// <summary>
            /// Same fallback shape as OutputMode, but this property is backed by inMode and
            /// defaults from Item.inputMode. The field name does not follow the property name.
            /// </summary>
            [TypeConverter(typeof(InputModeConverter)),Category("\t\t\t\t\t\t\t\tMode"),DisplayName("Encoder Input Mode"),Description("Encoder Input Mode를 변경합니다.")]
            public string InputMode
            {
                get
                {
                    string ret = string.Empty;

                    if(inMode != null)
                    {
                        ret = inMode;
                    }
                    else
                    {
                        if(Item.inputMode.Length>0)
                        {
                            Array.Sort(Item.inputMode);
                            ret = Item.inputMode[0];
                        }
                    }

                    return ret;
                }
                set { this.inMode = value; }
            }

            /// <summary>
            /// The Description marks Enable as applying the inverse direction. The fallback draws
            /// from Item.enable, the array that the FilterEnable, InpositionEnable,
            /// SoftLimitEnable, RingCounterEnable, MasterSlaveEnable and IsMasterSlaveInverse
            /// getters also sort, so any one of their fallbacks reorders the list seen by all of
            /// them.
            /// </summary>
            [Category("\t\t\t\t\t\t\t\tMode"), Description("Feedback Positioin의 입력방향을 설정합니다. Enable : Inverse 적용"),TypeConverter(typeof(EnableModeConverter)),DisplayName("Feedback Direction")]
            public string FeedbackInverse
            {
                get
                {
                    string ret = string.Empty;

                    if(this.feedbackInverse != null)
                    {
                        ret = this.feedbackInverse;
                    }
                    else
                    {
                        if(Item.enable.Length>0)
                        {
                            Array.Sort(Item.enable);
                            ret = Item.enable[0];
                        }
                    }
                    return ret;
                }
                set { this.feedbackInverse = value; }
            }

            /// <summary>
            /// An enable-style option in the Mode category. It falls back to the first entry of the
            /// sorted Item.enable array when its field is null.
            /// </summary>
            [TypeConverter(typeof(EnableModeConverter)),Description("enable시 150ns(3.25MHz) 이하의 펄스는 무시됩니다."),Category("\t\t\t\t\t\t\t\tMode"),DisplayName("EA/EB Filter")]
            public string FilterEnable
            {
                get
                {
                    string ret = string.Empty;
                    if(this.filterEnable != null)
                    {
                        ret = this.filterEnable;
                    }
                    else
                    {
                        if(Item.enable.Length>0)
                        {
                            Array.Sort(Item.enable);
                            ret = Item.enable[0];
                        }
                    }
                    return ret;
                }
                set { this.filterEnable = value; }
            }

            /// <summary>
            /// The In/Out ratio stays free text. Whatever string is entered, including a
            /// non-numeric one, is stored unchanged.
            /// </summary>
            [Description("Input/Output 의 분해능을 설정합니다"), Category("\t\t\t\t\t\t\t\tMode"), DisplayName("In/Out Ratio")] public string InoutRatio {get { return this.inoutRatio; }set { this.inoutRatio = value; }}

            /// <summary>
            /// Seven leading tabs place Signal right after Mode. The logic properties AlarmLogic,
            /// OrgLogic, NelLogic, PelLogic and InpositionLogic all fall back to the same shared
            /// Item.logic array, and each of them sorts it in place.
            /// </summary>
            [DisplayName("Alarm Logic"), Category("\t\t\t\t\t\t\tSignal"), TypeConverter(typeof(LogicConverter)), Description("Alarm Logic을 설정합니다")]
            public string AlarmLogic
            {
                get
                {
                    string ret = string.Empty;
                    if(this.alarmLogic != null)
                    {
                        ret = this.alarmLogic;
                    }
                    else
                    {
                        if(Item.logic.Length>0)
                        {
                            Array.Sort(Item.logic);
                            ret = Item.logic[0];
                        }
                    }
                    return ret;
                }
                set {this.alarmLogic = value; }
            }

            /// <summary>
            /// Origin sensor logic, backed by orgLogic. That field's declaration follows this
            /// property, but field initializers run at construction regardless of where they sit,
            /// so the getter still sees "" and not null.
            /// </summary>
            [Category("\t\t\t\t\t\t\tSignal"), TypeConverter(typeof(LogicConverter)), DisplayName("Origin Logic"), Description("Origin 센서의 Logic을 설정합니다")]
            public string OrgLogic
            {
                get
                {
                    string ret = string.Empty;
                    if(this.orgLogic != null)
                    {
                        ret = this.orgLogic;
                    }
                    else
                    {
                        if(Item.logic.Length>0)
                        {
                            Array.Sort(Item.logic);
                            ret = Item.logic[0];
                        }
                    }
                    return ret;
                }
                set {this.orgLogic = value;}
            }

            
            /// <summary>
            /// Starts as an empty string, like the option fields declared at the top. OrgLogic
            /// therefore returns "" until it is set to null.
            /// </summary>
            private string orgLogic = "";

            /// <summary>
            /// Stop behaviour when an end limit is detected. The null fallback takes the smallest
            /// entry of Item.stopMode after sorting it in place.
            /// </summary>
            [Description("EL 감지시 정지모드를 설정합니다."), TypeConverter(typeof(StopModeConverter)), Category("\t\t\t\t\t\t\tSignal"), DisplayName("EL Stop Mode")]
            public string ElStopMode
            {
                get
                {
                    string ret = string.Empty;
                    if(this.elStopMode != null)
                    {
                        ret = this.elStopMode;
                    }
                    else
                    {
                        if(Item.stopMode.Length>0)
                        {
                            Array.Sort(Item.stopMode);
                            ret = Item.stopMode[0];
                        }
                    }
                    return ret;
                }
                set { this.elStopMode = value; }
            }

            /// <summary>
            /// Negative end-limit logic. Its field nelLogic is declared after the property and
            /// starts as "", so the Item.logic fallback applies only once the property is set to
            /// null.
            /// </summary>
            [Category("\t\t\t\t\t\t\tSignal"), Description("External Limit(Negative)의 Logic을 설정합니다"),TypeConverter(typeof(LogicConverter)), DisplayName("EL(-) Logic")]
            public string NelLogic
            {
                get
                {
                    string ret = string.Empty;
                    if(this.nelLogic != null)
                    {
                        ret = this.nelLogic;
                    }
                    else
                    {
                        if(Item.logic.Length>0)
                        {
                            Array.Sort(Item.logic);
                            ret = Item.logic[0];
                        }
                    }
                    return ret;
                }
                set { this.nelLogic = value; }
            }
            
            /// <summary>
            /// Initialized to "" so that NelLogic returns an empty string, not a default from
            /// Item.logic, on a new instance.
            /// </summary>
            private string nelLogic = "";

            /// <summary>
            /// Positive end-limit logic, mirroring NelLogic with its own pelLogic field and the
            /// same shared Item.logic fallback.
            /// </summary>
            [TypeConverter(typeof(LogicConverter)), Category("\t\t\t\t\t\t\tSignal"), DisplayName("EL(+) Logic"), Description("External Limit(Positive)의 Logic을 설정합니다")]
            public string PelLogic
            {
                get
                {
                    string ret = string.Empty;
                    if(this.pelLogic != null)
                    {
                        ret = this.pelLogic;
                    }
                    else
                    {
                        if(Item.logic.Length>0)
                        {
                            Array.Sort(Item.logic);
                            ret = Item.logic[0];
                        }
                    }
                    return ret;
                }
                set { this.pelLogic = value; }
            }
            
            private string pelLogic = "";

            /// <summary>
            /// Turns the inposition signal on or off. The logic level for that signal is held
            /// separately in InpositionLogic.
            /// </summary>
            [DisplayName("Inposition Enable"), Category("\t\t\t\t\t\t\tSignal"), Description("Inposition의 사용 여부를 설정합니다"), TypeConverter(typeof(EnableModeConverter))]
            public string InpositionEnable
            {
                get
                {
                    string ret = string.Empty;
                    if(this.inpositionEnable != null)
                    {
                        ret = this.inpositionEnable;
                    }
                    else
                    {
                        if(Item.enable.Length>0)
                        {
                            Array.Sort(Item.enable);
                            ret = Item.enable[0];
                        }
                    }
                    return ret;
                }
                set { this.inpositionEnable = value; }
            }

            /// <summary>
            /// Inposition signal logic. The value is kept on its own, and the getter does not
            /// consult InpositionEnable.
            /// </summary>
            [Category("\t\t\t\t\t\t\tSignal"), DisplayName("Inposition Logic"), Description("Inposition Logic을 설정합니다"), TypeConverter(typeof(LogicConverter))]
            public string InpositionLogic
            {
                get
                {
                    string ret = string.Empty;
                    if(this.inpositionLogic != null)
                    {
                        ret = this.inpositionLogic;
                    }
                    else
                    {
                        if(Item.logic.Length>0)
                        {
                            Array.Sort(Item.logic);
                            ret = Item.logic[0];
                        }
                    }
                    return ret;
                }
                set { this.inpositionLogic = value; }
            }
            
            /// <summary>
            /// Starts as "", so the Item.logic fallback is not used until this field is set to
            /// null.
            /// </summary>
            private string inpositionLogic = "";

            /// <summary>
            /// Six tabs put SoftLimit after Signal. This enable flag is stored on its own, and
            /// nothing here links it to the SoftLimitN and SoftLimitP values.
            /// </summary>
            [TypeConverter(typeof(EnableModeConverter)), Category("\t\t\t\t\t\tSoftLimit"), DisplayName("SoftLimit Enable"), Description("SoftLimit 사용 여부를 설정합니다.")]
            public string SoftLimitEnable
            {
                get
                {
                    string ret = string.Empty;
                    if(this.softLimitEnable != null)
                    {
                        ret = this.softLimitEnable;
                    }
                    else
                    {
                        if(Item.enable.Length>0)
                        {
                            Array.Sort(Item.enable);
                            ret = Item.enable[0];
                        }
                    }
                    return ret;

                }
                set { this.softLimitEnable = value; }
            }

            /// <summary>
            /// The negative soft-limit bound is free text. No check here compares it with
            /// SoftLimitP or requires it to be numeric.
            /// </summary>
            [Description("SoftLimit 사용시 Limit(Negative) 값을 설정합니다."), DisplayName("SoftLimit Value(-)"), Category("\t\t\t\t\t\tSoftLimit")] public string SoftLimitN {get { return this.softLimitN; }set { this.softLimitN = value; }}
            
            [Description("SoftLimit 사용시 Limit(Positive) 값을 설정합니다."), Category("\t\t\t\t\t\tSoftLimit"), DisplayName("SoftLimit Value(+)")] public string SoftLimitP {get { return this.softLimitP; }set { this.softLimitP = value; }}

            /// <summary>
            /// Five tabs order RingCounter after SoftLimit. The enable flag falls back to the
            /// sorted Item.enable array when its field is null.
            /// </summary>
            [TypeConverter(typeof(EnableModeConverter)), Category("\t\t\t\t\tRingCounter"), DisplayName("RingCounter Enable"), Description("RingCounter 사용 여부를 설정합니다.")]
            public string RingCounterEnable
            {
                get
                {
                    string ret = string.Empty;
                    if(this.ringCounterEnable != null)
                    {
                        ret = this.ringCounterEnable;
                    }
                    else
                    {
                        if(Item.enable.Length>0)
                        {
                            Array.Sort(Item.enable);
                            ret = Item.enable[0];
                        }
                    }
                    return ret;
                }
                set { this.ringCounterEnable = value; }
            }

            /// <summary>
            /// The ring counter bounds are independent strings, and no check here keeps the maximum
            /// above the minimum.
            /// </summary>
            [Description("RingCounter 최대값을 설정합니다."), Category("\t\t\t\t\tRingCounter"), DisplayName("RingCounter Maximum")] public string RingCounterMaxValue {get { return this.ringCounterMaxValue; }set { this.ringCounterMaxValue = value; }}
            [Category("\t\t\t\t\tRingCounter"), DisplayName("RingCounter Minimum"), Description("RingCounter 최소값을 설정합니다.")] public string RingCounterMinValue {get { return this.ringCounterMinValue; }set { this.ringCounterMinValue = value; }}
            
            /// <summary>
            /// Four tabs put MasterSlave after RingCounter. The enable value falls back to the
            /// sorted Item.enable array like the other enable options.
            /// </summary>
            [Category("\t\t\t\tMasterSlave"), TypeConverter(typeof(EnableModeConverter)), DisplayName("MasterSlave Enable"), Description("MasterSlave 사용 여부를 설정합니다.")]
            public string MasterSlaveEnable
            {
                get
                {
                    string ret = string.Empty;
                    if(this.masterSlaveEnable != null)
                    {
                        ret = this.masterSlaveEnable;
                    }
                    else
                    {
                        if(Item.enable.Length>0)
                        {
                            Array.Sort(Item.enable);
                            ret = Item.enable[0];
                        }
                    }
                    return ret;
                }
                set { this.masterSlaveEnable = value; }
            }

            /// <summary>
            /// ReadOnly(true) lets the grid show this value but not edit it. The public setter
            /// still lets code assign it directly.
            /// </summary>
            [Category("\t\t\t\tMasterSlave"), DisplayName("Master Axis"), Description("MasterAxis 를 확인합니다."), ReadOnly(true)] public string MasterAxis {get { return this.masterAxis; }set { this.masterAxis = value; }}
            
            /// <summary>
            /// Sets the slave axis direction. It is an enable-style option, so its null fallback
            /// also sorts the shared Item.enable array.
            /// </summary>
            [Category("\t\t\t\tMasterSlave"), DisplayName("IsInverse"), Description("slave 축의 구동방향을 설정합니다."), TypeConverter(typeof(EnableModeConverter))]
            public string IsMasterSlaveInverse
            {
                get
                {
                    string ret = string.Empty;
                    if(this.isMasterSlaveInverse != null)
                    {
                        ret = this.isMasterSlaveInverse;
                    }
                    else
                    {
                        if(Item.enable.Length>0)
                        {
                            Array.Sort(Item.enable);
                            ret = Item.enable[0];
                        }
                    }
                    return ret;
                }
                set { this.isMasterSlaveInverse = value; }
            }

            /// <summary>
            /// The sync target axis comes from Item.axisNumber. Because the sort compares strings,
            /// numbers are ordered by text: {"2","10","1"} becomes {"1","10","2"}, so a null field
            /// yields "1", and "10" sorts before "2".
            /// </summary>
            [Category("\t\t\tSyncMode"), DisplayName("Sync Axis"), TypeConverter(typeof(AxisNumberConverter)), Description("동기 대상 축을 설정합니다.")]
            public string SyncAxis
            {
                get
                {
                    string ret = string.Empty;
                    if(this.syncAxis != null)
                    {
                        ret = this.syncAxis;
                    }
                    else
                    {
                        if(Item.axisNumber.Length>0)
                        {
                            Array.Sort(Item.axisNumber);
                            ret = Item.axisNumber[0];
                        }
                    }
                    return ret;
                }
                set { this.syncAxis = value; }
            }

            /// <summary>
            /// Three tabs place SyncMode after MasterSlave. The fallback uses the pulse-specific
            /// Item.syncType_P array.
            /// </summary>
            [Category("\t\t\tSyncMode"), DisplayName("Sync Type"), Description("타축 동기 방법을 설정합니다."), TypeConverter(typeof(SyncTypeConverter_Pulse))]
            public string SyncType
            {
                get
                {
                    string ret = string.Empty;
                    if(this.syncType != null)
                    {
                        ret = this.syncType;
                    }
                    else
                    {
                        if(Item.syncType_P.Length>0)
                        {
                            Array.Sort(Item.syncType_P);
                            ret = Item.syncType_P[0];
                        }
                    }
                    return ret;
                }
                set { this.syncType = value; }
            }

            /// <summary>
            /// Per the Description, this condition applies when Sync Type is the internal sync
            /// signal start. The getter does not read SyncType, so both values are stored
            /// independently.
            /// </summary>
            [Category("\t\t\tSyncMode"), TypeConverter(typeof(SyncMethodConverter_Pulse)), DisplayName("Sync Method"), Description("'Sync Type = Start by Internal sync singal'일 경우 동기 조건을 설정합니다.")]
            public string SyncMethod
            {
                get
                {
                    string ret = string.Empty;
                    if(this.syncMethod != null)
                    {
                        ret = this.syncMethod;
                    }
                    else
                    {
                        if(Item.syncMethod_P.Length>0)
                        {
                            Array.Sort(Item.syncMethod_P);
                            ret = Item.syncMethod_P[0];
                        }
                    }
                    return ret;
                }
                set { this.syncMethod = value; }
            }

            /// <summary>
            /// A single tab puts Speed just ahead of the untabbed HomeReturn. SpeedMode and
            /// HomeSpeedMode both default from Item.speedMode, and both sort it in place.
            /// </summary>
            [Category("\tSpeed"), TypeConverter(typeof(SpeedModeConverter)), DisplayName("SpeedMode"), Description("SpeedMode를 설정합니다.")]
            public string SpeedMode
            {
                get
                {
                    string ret = string.Empty;
                    if(this.speedMode != null)
                    {
                        ret = this.speedMode;
                    }
                    else
                    {
                        if(Item.speedMode.Length>0)
                        {
                            Array.Sort(Item.speedMode);
                            ret = Item.speedMode[0];
                        }
                    }
                    return ret;
                }
                set { this.speedMode = value; }
            }

            /// <summary>
            /// The profile values are free text stored without checks, so nothing here enforces an
            /// order among InitSpeed, WorkSpeed and MaxSpeed.
            /// </summary>
            [Category("\tSpeed"), DisplayName("WorkSpeed"), Description("정속구간의 속도를 설정합니다.")] public string WorkSpeed {get { return this.workSpeed; }set { this.workSpeed = value; }}
            [Category("\tSpeed"), DisplayName("Accel"), Description("가속도를 설정합니다.")] public string Accel {get { return this.accel; }set { this.accel = value; }}
            [Category("\tSpeed"), DisplayName("Decel"), Description("감속도를 설정합니다.")] public string Decel {get { return this.decel; }set { this.decel = value; }}
            /// <summary>
            /// The C# names Init and Max differ from the grid labels InitSpeed and MaxSpeed. Code
            /// must use Init and Max, which store into initSpeed and maxSpeed.
            /// </summary>
            [Category("\tSpeed"), DisplayName("InitSpeed"), Description("초기속도를 설정합니다.")] public string Init {get { return this.initSpeed; }set { this.initSpeed = value; }}
            [Category("\tSpeed"), DisplayName("MaxSpeed"), Description("최대속도를 설정합니다.")] public string Max {get { return this.maxSpeed; }set { this.maxSpeed = value; }}
            
            /// <summary>
            /// The only option whose default does not come from Item: a null homeMode sorts
            /// HomeModeItemList_P.item in place and returns its first entry.
            /// </summary>
            [Category("HomeReturn"), TypeConverter(typeof(HomeMode_PConverter)), DisplayName("HomeMode"), Description("홈복귀 모드를 설정합니다.")]
            public string HomeMode
            {
                get
                {
                    string ret = string.Empty;
                    if(this.homeMode != null)
                    {
                        ret = this.homeMode;
                    }
                    else
                    {
                        // When HomeModeItemList_P.item is empty, this branch is skipped and
                        // HomeMode returns an empty string.
                        if(HomeModeItemList_P.item.Length>0)
                        {
                            Array.Sort(HomeModeItemList_P.item);
                            ret = HomeModeItemList_P.item[0];
                        }
                    }
                    return ret;
                }
                set { this.homeMode = value; }
            }

            /// <summary>
            /// HomeReturn has no leading tab, so it sorts after every tabbed category. Its
            /// position-clear mode is free text with no option list or converter.
            /// </summary>
            [DisplayName("PositionClearMode"), Category("HomeReturn"), Description("홈복귀 완료 시 실행되는 위치 초기화 모드를 설정합니다.")] public string PositionClearMode {get { return this.positionClearMode; }set { this.positionClearMode = value; }}
            [Description("홈복귀 시작 시 원점 신호가 들어와 있는 경우 적용되는 탈출 거리를 설정합니다.."), Category("HomeReturn"), DisplayName("EscapeDistance")] public string EscapeDistance {get { return this.escapeDistance; }set { this.escapeDistance = value; }}
            [Category("HomeReturn"), Description("홈복귀 완료 후 적용되는 추가 이송 거리를 설정합니다."), DisplayName("OffsetDistance")] public string OffsetDistance {get { return this.offsetDistance; }set { this.offsetDistance = value; }}
            [Description("EZ Count 를 설정합니다."), Category("HomeReturn"), DisplayName("EZ Count")] public string EzCount {get { return this.ezCount; }set { this.ezCount = value; }}
            /// <summary>
            /// Home-return speed mode shares SpeedModeConverter and the Item.speedMode fallback
            /// with SpeedMode. The two values are still stored in separate fields.
            /// </summary>
            [Category("HomeReturn"), TypeConverter(typeof(SpeedModeConverter)), DisplayName("HomeSpeedMode"), Description("HomeSpeedMode를 설정합니다.")]
            public string HomeSpeedMode
            {
                get
                {
                    string ret = string.Empty;
                    if(this.homeSpeedMode != null)
                    {
                        ret = this.homeSpeedMode;
                    }
                    else
                    {
                        if(Item.speedMode.Length>0)
                        {
                            Array.Sort(Item.speedMode);
                            ret = Item.speedMode[0];
                        }
                    }
                    return ret;
                }
                set { this.homeSpeedMode = value; }
            }

            /// <summary>
            /// The home-return speed values are plain strings and are kept apart from the
            /// WorkSpeed, Accel and Decel used in the Speed category.
            /// </summary>
            [Description("홈복귀 시 정속구간의 속도를 설정합니다."), DisplayName("HomeWorkSpeed"), Category("HomeReturn")] public string HomeWorkSpeed {get { return this.homeWorkSpeed; }set { this.homeWorkSpeed = value; }}
            [Category("HomeReturn"), Description("홈복귀 시 가속구간의 속도를 설정합니다."), DisplayName("HomeAccel")] public string HomeAccel {get { return this.homeAccel; }set { this.homeAccel = value; }}
            [Description("홈복귀 시 감속구간의 속도를 설정합니다."), Category("HomeReturn"), DisplayName("HomeDecel")] public string HomeDecel {get { return this.homeDecel; }set { this.homeDecel = value; }}
            [Description("홈복귀 시 재진입 속도를 설정합니다."), Category("HomeReturn"), DisplayName("HomeReverseSpeed")] public string HomeReverseSpeed {get { return this.homeReverseSpeed; }set { this.homeReverseSpeed = value; }}
        }


        public partial class SetupNetworkMotion
        {
            /// <summary>
            /// Free-entry fields for the network axis. Like their pulse counterparts, they start as
            /// null and have no fallback.
            /// </summary>
            private string axisName;
            private string unitDistance;
            private string unitSpeed;

            /// <summary>
            /// Nine tabs keep Axis Name first in this grid as well.
            /// </summary>
            [Category("\t\t\t\t\t\t\t\t\tAxis Name"), DisplayName("Axis Name"), Description("Axis 의 이름을 변경합니다.")]
            public string AxisName
            {
                get { return this.axisName; }
                set { this.axisName = value; }
            }

            /// <summary>
            /// Here the unit values sit under a Unit category, not under Mode as on the pulse axis,
            /// with the same eight-tab position.
            /// </summary>
            [Category("\t\t\t\t\t\t\t\tUnit"), DisplayName("Unit Distance"), Description("단위당 이송량을 설정합니다.")] public string UnitDistance {get { return this.unitDistance; }set { this.unitDistance = value; }}
            [Category("\t\t\t\t\t\t\t\tUnit"), Description("단위당 속도를 설정합니다."), DisplayName("Unit Speed")] public string UnitSpeed {get { return this.unitSpeed; }set { this.unitSpeed = value; }}

            /// <summary>
            /// Uses the same StopModeConverter and shared Item.stopMode fallback as the pulse axis,
            /// so a fallback read in either class reorders that array for both.
            /// </summary>
            [DisplayName("EL Stop Mode"), Category("\t\t\t\t\t\t\tSignal"), TypeConverter(typeof(StopModeConverter)), Description("EL 감지시 정지모드를 설정합니다.")]
            public string ElStopMode
            {
                get
                {
                    string ret = string.Empty;
                    if(this.elStopMode != null)
                    {
                        ret = this.elStopMode;
                    }
                    else
                    {
                        if(Item.stopMode.Length>0)
                        {
                            Array.Sort(Item.stopMode);
                            ret = Item.stopMode[0];
                        }
                    }
                    return ret;
                }
                set { this.elStopMode = value; }
            }

            /// <summary>
            /// Same enable-style fallback as the pulse version: Item.enable is sorted in place, and
            /// its first entry is returned when inpositionEnable is null.
            /// </summary>
            [Category("\t\t\t\t\t\t\tSignal"), TypeConverter(typeof(EnableModeConverter)), DisplayName("Inposition Enable"), Description("Inposition의 사용 여부를 설정합니다")]
            public string InpositionEnable
            {
                get
                {
                    string ret = string.Empty;
                    if(this.inpositionEnable != null)
                    {
                        ret = this.inpositionEnable;
                    }
                    else
                    {
                        if(Item.enable.Length>0)
                        {
                            Array.Sort(Item.enable);
                            ret = Item.enable[0];
                        }
                    }
                    return ret;
                }
                set { this.inpositionEnable = value; }
            }

            /// <summary>
            /// The property name AbsoluteEnable differs from its backing field absMode. The null
            /// fallback sorts Item.absMode in place and returns the first entry, or an empty string
            /// when that array is empty.
            /// </summary>
            [Description("절대치 좌표 사용 여부를 설정합니다."), TypeConverter(typeof(AbsModeConverter)), Category("\t\t\t\t\t\tAbsolute Position"), DisplayName("Absolute Enable")]
            public string AbsoluteEnable
            {
                get
                {
                    string ret = string.Empty;
                    if(this.absMode != null)
                    {
                        ret = this.absMode;
                    }
                    else
                    {
                        if(Item.absMode.Length>0)
                        {
                            Array.Sort(Item.absMode);
                            ret = Item.absMode[0];
                        }
                    }
                    return ret;
                }
                set { this.absMode = value; }
            }
        }
    }

}
