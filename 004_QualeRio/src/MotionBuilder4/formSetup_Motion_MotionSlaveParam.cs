/*
 * Defines SetupSlaveMotion, a property-grid settings object for one axis, together with string
 * converters that turn some properties into fixed drop-down lists. Categories carry from five down
 * to zero leading tabs, so a grid that sorts categories alphabetically shows Axis Name, Mode,
 * Signal, SoftLimit, Speed and HomeReturn in that order. Drop-down properties store their value in
 * a field, and when that field is null they fall back to the first element of a shared option
 * array after sorting it in place. OutputModeConverter and InputModeConverter hand the grid the
 * same arrays that the OutputMode and InputMode getters sort. A fallback therefore also changes
 * the order those lists appear in.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

using System.Management;		// WMI
using System.ComponentModel;

namespace MotionBuilder4
{
    public partial class formSetup_Motion : DockContent
    {
        #region Public
        #region Class - SetupSlaveMotion
        /// <summary>
        /// One instance holds one axis's settings as strings. A new instance shows blank drop-down
        /// entries because the fields start as "" and the getters fall back only on null, while
        /// auto-properties such as UnitDistance start as null.
        /// </summary>
        public class SetupSlaveMotion
        {
            #region Element
            /// <summary>
            /// There is one backing field per drop-down property. inMode backs InputMode, and the
            /// rest match their property names.
            /// </summary>
            private string inMode = "";
            private string outputMode = "";
            private string feedbackInverse = "";
            private string filterEnable = "";
            private string alarmLogic = "";
            private string orgLogic = "";
            private string elStopMode = "";
            private string nelLogic = "";
            private string pelLogic = "";
            private string inpositionEnable = "";
            private string inpositionLogic = "";
            private string softLimitEnable = "";
            private string speedMode = "";
            private string homeMode = "";
            private string homeSpeedMode = "";
            #endregion

            #region Variable - Axis

            /// <summary>
            /// Five leading tabs, the most in this class, put this category first in the grid. The
            /// tabs affect sorting but are not displayed.
            /// </summary>
            [CategoryAttribute("\t\t\t\t\tAxis Name"),
            DisplayName("Axis Name"),
            DescriptionAttribute("Axis 의 이름을 변경합니다.")]
            public string AxisName { get; set; }
            #endregion



            #region Variable - Mode

            /// <summary>
            /// Unit values are free text; nothing here converts them or checks that they are
            /// positive.
            /// </summary>
            [CategoryAttribute("\t\t\t\tMode"),
            DisplayName("Unit Distance"),
            DescriptionAttribute("단위당 이송량을 설정합니다.")]
            public string UnitDistance { get; set; }

            [CategoryAttribute("\t\t\t\tMode"),
            DisplayName("Unit Speed"),
            DescriptionAttribute("단위당 속도를 설정합니다.")]
            public string UnitSpeed { get; set; }

            /// <summary>
            /// OutputModeConverter restricts edits to Item.outputMode entries, and this getter's
            /// fallback reads the same array.
            /// </summary>
            [CategoryAttribute("\t\t\t\tMode"),
            TypeConverter(typeof(OutputModeConverter)),
             DisplayName("Pulse Output Mode"),
             DescriptionAttribute("Pulse Output Mode를 변경합니다.")]
            public string OutputMode
            {
                get
                {
                    string gapString = string.Empty;
                    if (outputMode != null)
                        gapString = outputMode;
                    else
                    {
                        if (Item.outputMode.Length > 0)
                        {
                            // Sorting Item.outputMode in place also reorders what
                            // OutputModeConverter returns the next time the grid asks for the
                            // list. Example: {"b", "a"} becomes {"a", "b"}, the getter returns
                            // "a", and the drop-down then lists "a" first.
                            Array.Sort(Item.outputMode);
                            gapString = Item.outputMode[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    outputMode = value;
                }
            }

            [CategoryAttribute("\t\t\t\tMode"),
            TypeConverter(typeof(InputModeConverter)),
            DisplayName("Encoder Input Mode"),
            DescriptionAttribute("Encoder Input Mode를 변경합니다.")]
            public string InputMode
            {
                get
                {
                    string gapString = string.Empty;
                    if (inMode != null)
                        gapString = inMode;
                    else
                    {
                        // Reached only after null is assigned to InputMode. An empty
                        // Item.inputMode yields string.Empty rather than an index error.
                        if (Item.inputMode.Length > 0)
                        {
                            Array.Sort(Item.inputMode);
                            // InputModeConverter also hands Item.inputMode to the grid, so after
                            // this sort the choices appear in sorted order.
                            gapString = Item.inputMode[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    inMode = value;
                }
            }


            /// <summary>
            /// The description says the Enable choice inverts the feedback direction. This class
            /// only stores the chosen string and does not act on it.
            /// </summary>
            [CategoryAttribute("\t\t\t\tMode"),
            TypeConverter(typeof(EnableModeConverter)),
            DisplayName("Feedback Direction"),
            DescriptionAttribute("Feedback Positioin의 입력방향을 설정합니다. Enable : Inverse 적용")]
            public string FeedbackInverse
            {
                get
                {
                    string gapString = string.Empty;
                    if (feedbackInverse != null)
                        gapString = feedbackInverse;
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            gapString = Item.enable[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    feedbackInverse = value;
                }
            }

            /// <summary>
            /// Shares Item.enable with FeedbackInverse, InpositionEnable and SoftLimitEnable, so
            /// whichever of these getters falls back first sorts the array for all of them.
            /// </summary>
            [CategoryAttribute("\t\t\t\tMode"),
            TypeConverter(typeof(EnableModeConverter)),
            DisplayName("EA/EB Filter"),
            DescriptionAttribute("enable시 150ns(3.25MHz) 이하의 펄스는 무시됩니다.")]
            public string FilterEnable
            {
                get
                {
                    string gapString = string.Empty;
                    if (filterEnable != null)
                        gapString = filterEnable;
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            gapString = Item.enable[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    filterEnable = value;
                }
            }


            /// <summary>
            /// The ratio is stored as a single string with no format check.
            /// </summary>
            [CategoryAttribute("\t\t\t\tMode"),
            DisplayName("In/Out Ratio"),
            DescriptionAttribute("Input/Output 의 분해능을 설정합니다")]
            public string InoutRatio { get; set; }
            #endregion

            #region Variable - Signal


            /// <summary>
            /// AlarmLogic, OrgLogic, NelLogic, PelLogic and InpositionLogic all use LogicConverter
            /// and default from Item.logic.
            /// </summary>
            [CategoryAttribute("\t\t\tSignal"),
TypeConverter(typeof(LogicConverter)),
            DisplayName("Alarm Logic"),
            DescriptionAttribute("Alarm Logic을 설정합니다")]
            public string AlarmLogic
            {
                get
                {
                    string gapString = string.Empty;
                    if (alarmLogic != null)
                        gapString = alarmLogic;
                    else
                    {
                        if (Item.logic.Length > 0)
                        {
                            // Sorts Item.logic in place. Sorting an already sorted array leaves it
                            // unchanged, so repeated null reads return the same first entry.
                            Array.Sort(Item.logic);
                            gapString = Item.logic[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    alarmLogic = value;
                }
            }


            [CategoryAttribute("\t\t\tSignal"),
TypeConverter(typeof(LogicConverter)),
            DisplayName("Origin Logic"),
            DescriptionAttribute("Origin 센서의 Logic을 설정합니다")]
            public string OrgLogic
            {
                get
                {
                    string gapString = string.Empty;
                    if (orgLogic != null)
                        gapString = orgLogic;
                    else
                    {
                        if (Item.logic.Length > 0)
                        {
                            Array.Sort(Item.logic);
                            gapString = Item.logic[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    orgLogic = value;
                }
            }



            /// <summary>
            /// ElStopMode is the only property here that uses StopModeConverter and the
            /// Item.stopMode array for its default.
            /// </summary>
            [CategoryAttribute("\t\t\tSignal"),
            TypeConverter(typeof(StopModeConverter)),
            DisplayName("EL Stop Mode"),
            DescriptionAttribute("EL 감지시 정지모드를 설정합니다.")]
            public string ElStopMode
            {
                get
                {
                    string gapString = string.Empty;
                    if (elStopMode != null)
                        gapString = elStopMode;
                    else
                    {
                        if (Item.stopMode.Length > 0)
                        {
                            Array.Sort(Item.stopMode);
                            gapString = Item.stopMode[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    elStopMode = value;
                }
            }

            /// <summary>
            /// The EL(-) and EL(+) logic are separate values, so the two limit sensors can be given
            /// different logic.
            /// </summary>
            [CategoryAttribute("\t\t\tSignal"),
            TypeConverter(typeof(LogicConverter)),
            DisplayName("EL(-) Logic"),
            DescriptionAttribute("External Limit(Negative)의 Logic을 설정합니다")]
            public string NelLogic
            {
                get
                {
                    string gapString = string.Empty;
                    if (nelLogic != null)
                        gapString = nelLogic;
                    else
                    {
                        if (Item.logic.Length > 0)
                        {
                            Array.Sort(Item.logic);
                            gapString = Item.logic[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    nelLogic = value;
                }
            }

            [CategoryAttribute("\t\t\tSignal"),
TypeConverter(typeof(LogicConverter)),
            DisplayName("EL(+) Logic"),
            DescriptionAttribute("External Limit(Positive)의 Logic을 설정합니다")]
            public string PelLogic
            {
                get
                {
                    string gapString = string.Empty;
                    if (pelLogic != null)
                        gapString = pelLogic;
                    else
                    {
                        if (Item.logic.Length > 0)
                        {
                            Array.Sort(Item.logic);
                            gapString = Item.logic[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    pelLogic = value;
                }
            }

            /// <summary>
            /// Nothing here links InpositionEnable to InpositionLogic; each value is stored
            /// whatever the other holds.
            /// </summary>
            [CategoryAttribute("\t\t\tSignal"),
            TypeConverter(typeof(EnableModeConverter)),
            DisplayName("Inposition Enable"),
            DescriptionAttribute("Inposition의 사용 여부를 설정합니다")]
            public string InpositionEnable
            {
                get
                {
                    string gapString = string.Empty;
                    if (inpositionEnable != null)
                        gapString = inpositionEnable;
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            gapString = Item.enable[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    inpositionEnable = value;
                }
            }

            [CategoryAttribute("\t\t\tSignal"),
TypeConverter(typeof(LogicConverter)),
            DisplayName("Inposition Logic"),
            DescriptionAttribute("Inposition Logic을 설정합니다")]
            public string InpositionLogic
            {
                get
                {
                    string gapString = string.Empty;
                    if (inpositionLogic != null)
                        gapString = inpositionLogic;
                    else
                    {
                        if (Item.logic.Length > 0)
                        {
                            Array.Sort(Item.logic);
                            gapString = Item.logic[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    inpositionLogic = value;
                }
            }
            #endregion

            #region Variable - SoftLimit

            /// <summary>
            /// SoftLimitEnable does not gate SoftLimitN or SoftLimitP; the limit values are stored
            /// whatever this holds.
            /// </summary>
            [CategoryAttribute("\t\tSoftLimit"),
            TypeConverter(typeof(EnableModeConverter)),
            DisplayName("SoftLimit Enable"),
            DescriptionAttribute("SoftLimit 사용 여부를 설정합니다.")]
            public string SoftLimitEnable
            {
                get
                {
                    string gapString = string.Empty;
                    if (softLimitEnable != null)
                        gapString = softLimitEnable;
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            gapString = Item.enable[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    softLimitEnable = value;
                }
            }

            /// <summary>
            /// The negative and positive limits are separate strings, and nothing here checks that
            /// the negative one is the lower.
            /// </summary>
            [CategoryAttribute("\t\tSoftLimit"),
            DisplayName("SoftLimit Value(-)"),
            DescriptionAttribute("SoftLimit 사용시 Limit(Negative) 값을 설정합니다.")]
            public string SoftLimitN { get; set; }

            [CategoryAttribute("\t\tSoftLimit"),
            DisplayName("SoftLimit Value(+)"),
            DescriptionAttribute("SoftLimit 사용시 Limit(Positive) 값을 설정합니다.")]
            public string SoftLimitP { get; set; }
            #endregion

            #region Variable - Speed
            /// <summary>
            /// One leading tab places Speed after SoftLimit, which has two tabs, and before the
            /// untabbed HomeReturn category.
            /// </summary>
            [CategoryAttribute("\tSpeed"),
TypeConverter(typeof(SpeedModeConverter)),
            DisplayName("SpeedMode"),
            DescriptionAttribute("SpeedMode를 설정합니다.")]
            public string SpeedMode
            {
                get
                {
                    string gapString = string.Empty;
                    if (speedMode != null)
                        gapString = speedMode;
                    else
                    {
                        // Item.speedMode is shared with HomeSpeedMode, so a fallback in either
                        // getter sorts it for both.
                        if (Item.speedMode.Length > 0)
                        {
                            Array.Sort(Item.speedMode);
                            gapString = Item.speedMode[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    speedMode = value;
                }
            }

            /// <summary>
            /// WorkSpeed, Accel, Decel, Init and Max are independent strings. Nothing here keeps
            /// Init below Max or WorkSpeed within them.
            /// </summary>
            [CategoryAttribute("\tSpeed"),
            DisplayName("WorkSpeed"),
            DescriptionAttribute("정속구간의 속도를 설정합니다.")]
            public string WorkSpeed { get; set; }

            [CategoryAttribute("\tSpeed"),
            DisplayName("Accel"),
            DescriptionAttribute("가속도를 설정합니다.")]
            public string Accel { get; set; }

            [CategoryAttribute("\tSpeed"),
            DisplayName("Decel"),
            DescriptionAttribute("감속도를 설정합니다.")]
            public string Decel { get; set; }

            [CategoryAttribute("\tSpeed"),
            DisplayName("InitSpeed"),
            DescriptionAttribute("초기속도를 설정합니다.")]
            public string Init { get; set; }

            [CategoryAttribute("\tSpeed"),
            DisplayName("MaxSpeed"),
            DescriptionAttribute("최대속도를 설정합니다.")]
            public string Max { get; set; }
            #endregion

            #region Variable - HomeReturn
            /// <summary>
            /// HomeMode takes its choices from HomeMode_PConverter and its default from
            /// HomeModeItemList_P.item rather than from an Item array.
            /// </summary>
            [CategoryAttribute("HomeReturn"),
TypeConverter(typeof(HomeMode_PConverter)),
            DisplayName("HomeMode"),
            DescriptionAttribute("홈복귀 모드를 설정합니다.")]
            public string HomeMode
            {
                get
                {
                    string gapString = string.Empty;
                    if (homeMode != null)
                        gapString = homeMode;
                    else
                    {
                        if (HomeModeItemList_P.item.Length > 0)
                        {
                            // Sorts HomeModeItemList_P.item in place, which affects every later
                            // reader of that array just as the Item fallbacks do.
                            Array.Sort(HomeModeItemList_P.item);
                            gapString = HomeModeItemList_P.item[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    homeMode = value;
                }
            }
            /// <summary>
            /// PositionClearMode has no converter, so it is edited as free text even though it
            /// names a mode.
            /// </summary>
            [DescriptionAttribute("홈복귀 완료 시 실행되는 위치 초기화 모드를 설정합니다.")]
            [CategoryAttribute("HomeReturn"),
            DisplayName("PositionClearMode")]
            public string PositionClearMode { get; set; }

            /// <summary>
            /// EscapeDistance, OffsetDistance and EzCount are stored as text with no sign, range or
            /// number check.
            /// </summary>
            [DescriptionAttribute("홈복귀 시작 시 원점 신호가 들어와 있는 경우 적용되는 탈출 거리를 설정합니다..")]
            [CategoryAttribute("HomeReturn"),
            DisplayName("EscapeDistance")]
            public string EscapeDistance { get; set; }

            [DescriptionAttribute("홈복귀 완료 후 적용되는 추가 이송 거리를 설정합니다.")]
            [CategoryAttribute("HomeReturn"),
            DisplayName("OffsetDistance")]
            public string OffsetDistance { get; set; }

            [DescriptionAttribute("EZ Count 를 설정합니다.")]
            [CategoryAttribute("HomeReturn"),
            DisplayName("EZ Count")]
            public string EzCount { get; set; }

            /// <summary>
            /// Uses the same SpeedModeConverter and Item.speedMode list as SpeedMode but keeps its
            /// own field, homeSpeedMode, so the two settings can differ.
            /// </summary>
            [CategoryAttribute("HomeReturn"),
TypeConverter(typeof(SpeedModeConverter)),
            DisplayName("HomeSpeedMode"),
            DescriptionAttribute("HomeSpeedMode를 설정합니다.")]
            public string HomeSpeedMode
            {
                get
                {
                    string gapString = string.Empty;
                    if (homeSpeedMode != null)
                        gapString = homeSpeedMode;
                    else
                    {
                        if (Item.speedMode.Length > 0)
                        {
                            Array.Sort(Item.speedMode);
                            gapString = Item.speedMode[0];
                        }
                    }
                    return gapString;
                }
                set
                {
                    homeSpeedMode = value;
                }
            }

            /// <summary>
            /// The home-return speeds mirror the Speed category but are stored separately, so
            /// homing can be set to values other than WorkSpeed, Accel and Decel.
            /// </summary>
            [DescriptionAttribute("홈복귀 시 정속구간의 속도를 설정합니다.")]
            [CategoryAttribute("HomeReturn"),
            DisplayName("HomeWorkSpeed")]
            public string HomeWorkSpeed { get; set; }

            [DescriptionAttribute("홈복귀 시 가속구간의 속도를 설정합니다.")]
            [CategoryAttribute("HomeReturn"),
            DisplayName("HomeAccel")]
            public string HomeAccel { get; set; }

            [DescriptionAttribute("홈복귀 시 감속구간의 속도를 설정합니다.")]
            [CategoryAttribute("HomeReturn"),
            DisplayName("HomeDecel")]
            public string HomeDecel { get; set; }

            [DescriptionAttribute("홈복귀 시 재진입 속도를 설정합니다.")]
            [CategoryAttribute("HomeReturn"),
            DisplayName("HomeReverseSpeed")]
            public string HomeReverseSpeed { get; set; }
            #endregion
        }

        #endregion

        #region Class - OutputModeConverter

        /// <summary>
        /// ComVisible(false) keeps this helper out of COM exposure. The grid reaches it through the
        /// TypeConverter attribute on OutputMode.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        private class OutputModeConverter : StringConverter
        {
            // 속성 그리드에 드롭다운 목록을 사용할 것인지 여부. 
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }
            // 드롭다운 목록에서 사용자가 다른 값을 입력할 수 있는지 여부. True - 입력 불가능.
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }
            // 속성 그리드에 표시할 드롭다운 목록을 정의한다. 
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Returns the Item.outputMode array that the OutputMode getter also reads and may
                // sort. Because the list is exclusive, the grid accepts only these strings for the
                // property.
                return new StandardValuesCollection(Item.outputMode);
            }
        }
        #endregion

        #region Class - InputModeConverter

        [System.Runtime.InteropServices.ComVisible(false)]
        private class InputModeConverter : StringConverter
        {
            // 속성 그리드에 드롭다운 목록을 사용할 것인지 여부. 
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }
            // 드롭다운 목록에서 사용자가 다른 값을 입력할 수 있는지 여부. True - 입력 불가능.
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }
            // 속성 그리드에 표시할 드롭다운 목록을 정의한다. 
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Wraps Item.inputMode, the array InputMode falls back to, so the grid's choices
                // and the getter's default come from one source.
                return new StandardValuesCollection(Item.inputMode);
            }
        }


        #endregion

        #region Class - RingCounterDirectionModeConverter

        /// <summary>
        /// Uses the same fixed drop-down pattern, listing the strings in Item.ringCounterDirection.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        private class RingCounterDirectionModeConverter : StringConverter
        {
            // 속성 그리드에 드롭다운 목록을 사용할 것인지 여부. 
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }
            // 드롭다운 목록에서 사용자가 다른 값을 입력할 수 있는지 여부. True - 입력 불가능.
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }
            // 속성 그리드에 표시할 드롭다운 목록을 정의한다. 
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // No getter in this class sorts Item.ringCounterDirection, so the list keeps
                // whatever order the array holds when the grid asks.
                return new StandardValuesCollection(Item.ringCounterDirection);
            }
        }


        #endregion

        #region Class - NelSignalTypeConverter

        [System.Runtime.InteropServices.ComVisible(false)]
        private class NelSignalTypeConverter : StringConverter
        {
            // 속성 그리드에 드롭다운 목록을 사용할 것인지 여부. 
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }
            // 드롭다운 목록에서 사용자가 다른 값을 입력할 수 있는지 여부. True - 입력 불가능.
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }
            // 속성 그리드에 표시할 드롭다운 목록을 정의한다. 
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Lists Item.nelSignal. A selection stores that exact string on whichever property
                // names this converter.
                return new StandardValuesCollection(Item.nelSignal);
            }



        }
        #endregion

        #region Class - PelSignalTypeConverter

        [System.Runtime.InteropServices.ComVisible(false)]
        private partial class PelSignalTypeConverter : StringConverter
        {
            // 속성 그리드에 드롭다운 목록을 사용할 것인지 여부. 
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }
            // 드롭다운 목록에서 사용자가 다른 값을 입력할 수 있는지 여부. True - 입력 불가능.
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

        }
        #endregion

        #endregion

    }
}
