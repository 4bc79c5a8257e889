/*
 * Defines the option lists, drop-down converters and string-valued property bags that a property
 * grid binds to, so a user can set compare-output (CMP) parameters, plus CmpAxis, a per-axis
 * holder of integer settings. Each converter reports a fixed, exclusive set of standard values, so
 * the grid offers a closed drop-down fed by one string array. Each list-backed getter returns its
 * stored text. Only when that text is null does it sort the matching static array in place and
 * return one entry. Because the arrays are shared, such a fallback also reorders the choices every
 * later reader of that array sees.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WeifenLuo.WinFormsUI.Docking;

// CMP를 설정하는 프로그램이다.

// CMP 설정 방법
// 1. Sorce 를 지정한다. (Command, feedback, deviation, general)
// 2. Method 를 지정한다. (Equal(=), above(>), below(<))
// 3. Logic 을 지정한다. (출력 Logic Low/High)
// 4. pos Count, start pos, interval 을 지정한다.
// 5. 실제 데이타가 start pos에 도달하면 CMP가 한번 출력된다.
// 6. interval 만큼 pos 값이 증가하면 CMP가 한번 출력된다.
// 7. count 만큼 인터벌이 반복되면 CMP가 총 count 회수 만큼 출력된다.


namespace MotionBuilder4
{
    public partial class formCMP : DockContent
    {
        /// <summary>
        /// Holds the compare-source choices for the pulse setup; cmpSourceConverter and
        /// CmpSetup_Pulse.CmpSource both read this same array.
        /// </summary>
        public class CmpSourceItemList
        {
            /// <summary>
            /// Static and mutable: a fallback in CmpSetup_Pulse.CmpSource sorts it to Command,
            /// Deviation, Feedback, General, and the drop-down shows that order from then on.
            /// </summary>
            internal static string[] item =
            {
                "Command", "Feedback", "Deviation", "General"
            };
        }

        /// <summary>
        /// Answering true to both standard-value checks makes the grid show these strings as a
        /// closed drop-down rather than a free text box.
        /// </summary>
        [ComVisible(false)]
        public class cmpSourceConverter : StringConverter
        {
            /// <summary>
            /// Tells the grid that properties using this converter get a drop-down list.
            /// </summary>
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            /// <summary>
            /// True marks the list as the complete set of allowed values, so the grid does not
            /// offer free text entry alongside it.
            /// </summary>
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            /// <summary>
            /// Builds a new collection from the array on every call, so the drop-down reflects the
            /// array's contents and order at the moment it is opened.
            /// </summary>
            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new TypeConverter.StandardValuesCollection(CmpSourceItemList.item);
            }
        }

        /// <summary>
        /// Lists four output channel names for CmpSetup_ECAT.OutChannel, so the drop-down offers
        /// Channel 0 to Channel 3.
        /// </summary>
        public class CmpOutChannelList
        {
            internal static string[] item =
            {
                "Channel 0", "Channel 1", "Channel 2", "Channel 3"
            };
        }

        /// <summary>
        /// Follows the same closed drop-down pattern as cmpSourceConverter, fed by
        /// CmpOutChannelList.
        /// </summary>
        [ComVisible(false)]
        public class cmpOutChannelConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new TypeConverter.StandardValuesCollection(CmpOutChannelList.item);
            }
        }

        /// <summary>
        /// Unlike the other lists, item has no initializer here and stays null until assigned;
        /// cmpMethodConverter and every CmpMethod fallback read it, so it must be filled before
        /// either runs.
        /// </summary>
        public class CmpMethodItemList
        {
            internal static string[] item;
        }

        /// <summary>
        /// Offers a closed drop-down over whatever CmpMethodItemList.item holds when the grid asks.
        /// </summary>
        [ComVisible(false)]
        public class cmpMethodConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new TypeConverter.StandardValuesCollection(CmpMethodItemList.item);
            }
        }

        /// <summary>
        /// Lists the register-method choices for CmpPoint_Multi. They are already in sorted order,
        /// so the getter's fallback yields "One Point".
        /// </summary>
        public class CmpRegisterMethodItemList
        {
            internal static string[] item =
                {
                    "One Point", "Regular Interval"
                };
        }

        /// <summary>
        /// Offers a closed drop-down over CmpHandlerTypeItemList, used by
        /// CmpSetup_ECAT.CmpHandlerType.
        /// </summary>
        [ComVisible(false)]
        public class CmpHandlerTypeConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new TypeConverter.StandardValuesCollection(CmpHandlerTypeItemList.item);
            }
        }

        /// <summary>
        /// Keeps the handler types in declared order until a fallback sort in
        /// CmpSetup_ECAT.CmpHandlerType reorders them to Callback, Disable, Event, Message. The
        /// fallback value is therefore "Callback", not "Disable".
        /// </summary>
        public class CmpHandlerTypeItemList
        {
            internal static string[] item =
            {
                "Disable",
                "Message",
                "Event",
                "Callback",
            };
        }

        /// <summary>
        /// Offers a closed drop-down over CmpRegisterMethodItemList, used by
        /// CmpPoint_Multi.RegisterMethod.
        /// </summary>
        [ComVisible(false)]
        public class registerMethodConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new TypeConverter.StandardValuesCollection(CmpRegisterMethodItemList.item);
            }
        }

        /// <summary>
        /// Holds one multi-point compare entry, shown under the "CMP Point" category. Only
        /// RegisterMethod has a drop-down; the other three take free text.
        /// </summary>
        private class CmpPoint_Multi
        {
            /// <summary>
            /// Starts as an empty string rather than null, so the getter's list fallback runs only
            /// after the setter has been handed null.
            /// </summary>
            private string registerMethod = "";

            [TypeConverter(typeof(registerMethodConverter))]
            [DisplayName("Register Method")]
            [Description("CMP Point 등록방법을 설정합니다.")]
            [Category("CMP Point")]
            public string RegisterMethod
            {
                get
                {
                    // Every list-backed getter follows this pattern: return the stored text if it
                    // is not null, otherwise sort the list and take an entry. An empty string is
                    // returned as is, not replaced by a default.
                    string value = String.Empty;
                    if (registerMethod != null)
                    {
                        value = registerMethod;
                    }
                    else if (CmpRegisterMethodItemList.item.Length > 0)
                    {
                        // Sorting mutates the static array that registerMethodConverter also
                        // reads, so the drop-down order changes with it.
                        Array.Sort(CmpRegisterMethodItemList.item);
                        value = CmpRegisterMethodItemList.item[0];
                    }

                    return value;
                }
                set
                {
                    this.registerMethod = value;
                }
            }

            //상대위치카운트
            private string count;
            /// <summary>
            /// Count, Position and Interval are stored as raw text, with no parsing or range check
            /// in this class.
            /// </summary>
            public string Count
            {
                get { return count; }
                set { count = value; }
            }

            //상대위치설정
            private string position;
            public string Position
            {
                get { return position; }
                set { position = value; }
            }

            //절대위치간격설정
            private string interval;
            public string Interval
            {
                get { return interval; }
                set { interval = value; }
            }
        }

        /// <summary>
        /// Setup bag for pulse-output CMP. All five settings are strings, and four are drop-downs
        /// backed by lists in this file or by the shared Item arrays.
        /// </summary>
        private class CmpSetup_Pulse
        {
            private string cmpSource = "";
            private string cmpLogic = "";
            private string cmpMethod = "";
            /// <summary>
            /// All four backing fields start as "", so each getter returns empty text until a value
            /// is set and falls back to a list entry only after null is assigned.
            /// </summary>
            private string axisNumber = "";

            [TypeConverter(typeof(AxisNumberConverter))]
            [DisplayName("Axis")]
            [Category("Setup")]
            [Description("CMP를 출력할 Axis를 설정합니다.")]
            public string AxisNumber
            {
                get
                {
                    string value = String.Empty;
                    if (axisNumber != null)
                    {
                        value = axisNumber;
                    }
                    else if (Item.axisNumber.Length > 0)
                    {
                        // Sorts Item.axisNumber in place, and every other reader of that static
                        // array sees the new order afterwards.
                        Array.Sort(Item.axisNumber);
                        value = Item.axisNumber[0];
                    }

                    return value;
                }
                set
                {
                    this.axisNumber = value;
                }
            }

            [Description("비교 대상 카운터를 설정합니다. Deviation Counter : Command 와 Feedback의 편차 카운터. General Counter : 사용자의 정의에 따라 여러가지 용도로 사용될 수 있는 카운터 ")]
            [TypeConverter(typeof(cmpSourceConverter))]
            [DisplayName("CMP Source")]
            [Category("Setup")]
            public string CmpSource
            {
                get
                {
                    string value = String.Empty;
                    if (cmpSource != null)
                    {
                        value = cmpSource;
                    }
                    else if (CmpSourceItemList.item.Length > 0)
                    {
                        // For example, sorting gives Command, Deviation, Feedback, General, so a
                        // null source falls back to "Command".
                        Array.Sort(CmpSourceItemList.item);
                        value = CmpSourceItemList.item[0];
                    }

                    return value;
                }
                set
                {
                    this.cmpSource = value;
                }
            }

            [DisplayName("CMP Method")]
            [TypeConverter(typeof(cmpMethodConverter))]
            [Category("Setup")]
            [Description("CMP 신호 출력 조건을 설정합니다.")]
            public string CmpMethod
            {
                get
                {
                    string value = String.Empty;
                    if (cmpMethod != null)
                    {
                        value = cmpMethod;
                    }
                    else if (CmpMethodItemList.item.Length > 0)
                    {
                        Array.Sort(CmpMethodItemList.item);
                        // Takes the second entry after sorting, where every other fallback here
                        // takes the first, so this path needs the array to hold at least two
                        // items.
                        value = CmpMethodItemList.item[1];
                    }

                    return value;
                }
                set
                {
                    this.cmpMethod = value;
                }
            }

            [TypeConverter(typeof(LogicConverter))]
            [Description("CMP 신호 출력 Logic을 설정합니다.")]
            [Category("Setup")]
            [DisplayName("CMP Logic")]
            public string CmpLogic
            {
                get
                {
                    string value = String.Empty;
                    if (cmpLogic != null)
                    {
                        value = cmpLogic;
                    }
                    else if (Item.logic.Length > 0)
                    {
                        // Falls back to the first entry of the sorted shared Item.logic array,
                        // which is also reordered for every other reader.
                        Array.Sort(Item.logic);
                        value = Item.logic[0];
                    }

                    return value;
                }
                set
                {
                    this.cmpLogic = value;
                }
            }

            /// <summary>
            /// Stores the width as text. Per the property description, 0 follows the command pulse
            /// width and a positive n gives n × 1.5 us, so "10" means 15 us.
            /// </summary>
            private string mCmpPulseWidth; //출력펄스폭설정

            [DisplayName("CMP PulseWidth")]
            [Description("CMP 출력신호의 폭을 설정합니다. 0 으로 설정 시 Command pulse와 동일한 폭으로 출력되며. 양수값 입력 시 * 1.5us 가 펄스폭이 됩니다.")]
            [Category("Setup")]
            public string CmpPulseWidth
            {
                get { return mCmpPulseWidth; }
                set { mCmpPulseWidth = value; }
            }
        }


        /// <summary>
        /// Setup bag for the ECAT variant. It adds output channel, handler type and duration, and
        /// draws its source choices from Item.source via SourceConverter rather than from
        /// CmpSourceItemList.
        /// </summary>
        private class CmpSetup_ECAT
        {
            /// <summary>
            /// All six backing fields start as "", so each getter returns empty text until set; the
            /// list fallback applies only after null is assigned.
            /// </summary>
            private string outChannel = "";
            private string cmpMethod = "";
            private string axisNumber = "";
            private string cmpLogic = "";
            private string cmpSource = "";
            private string cmpHandlerType = "";

            [Category("Setup")]
            [DisplayName("Out Channel")]
            [Description("CMP가 출력될 DO Channel (0~4)을 설정합니다.")]
            [TypeConverter(typeof(cmpOutChannelConverter))]
            public string OutChannel
            {
                get
                {
                    string value = String.Empty;
                    if (outChannel != null)
                    {
                        value = outChannel;
                    }
                    else if (CmpOutChannelList.item.Length > 0)
                    {
                        // Sorting "Channel 0" through "Channel 3" leaves them in place, so the
                        // fallback is "Channel 0".
                        Array.Sort(CmpOutChannelList.item);
                        value = CmpOutChannelList.item[0];
                    }

                    return value;
                }
                set
                {
                    this.outChannel = value;
                }
            }

            [TypeConverter(typeof(AxisNumberConverter))]
            [Description("CMP를 출력할 Axis를 설정합니다.")]
            [Category("Setup")]
            [DisplayName("Axis")]
            public string AxisNumber
            {
                get
                {
                    string value = String.Empty;
                    if (axisNumber != null)
                    {
                        value = axisNumber;
                    }
                    else if (Item.axisNumber.Length > 0)
                    {
                        Array.Sort(Item.axisNumber);
                        value = Item.axisNumber[0];
                    }

                    return value;
                }
                set
                {
                    this.axisNumber = value;
                }
            }

            // 출력신호 소스(Command, feedback 등)
            [Description("비교 대상 카운터를 설정합니다. ")]
            [Category("Setup")]
            [DisplayName("CMP Source")]
            [TypeConverter(typeof(SourceConverter))]
            public string CmpSource
            {
                get
                {
                    string value = String.Empty;
                    if (cmpSource != null)
                    {
                        value = cmpSource;
                    }
                    else if (Item.source.Length > 0)
                    {
                        // Sorts and reads Item.source, not CmpSourceItemList, so the pulse and
                        // ECAT bags can present different source sets.
                        Array.Sort(Item.source);
                        value = Item.source[0];
                    }

                    return value;
                }
                set
                {
                    this.cmpSource = value;
                }
            }

            [DisplayName("CMP Method")]
            [Category("Setup")]
            [Description("CMP 신호 출력 조건을 설정합니다.")]
            [TypeConverter(typeof(cmpMethodConverter))]
            public string CmpMethod
            {
                get
                {
                    string value = String.Empty;
                    if (cmpMethod != null)
                    {
                        value = cmpMethod;
                    }
                    else if (CmpMethodItemList.item.Length > 0)
                    {
                        Array.Sort(CmpMethodItemList.item);
                        // Unlike CmpSetup_Pulse.CmpMethod, this fallback takes the first sorted
                        // method entry.
                        value = CmpMethodItemList.item[0];
                    }

                    return value;
                }
                set
                {
                    this.cmpMethod = value;
                }
            }

            [Category("Setup")]
            [DisplayName("CMP Logic")]
            [Description("CMP 신호 출력 Logic을 설정합니다.")]
            [TypeConverter(typeof(LogicConverter))]
            public string CmpLogic
            {
                get
                {
                    string value = String.Empty;
                    if (cmpLogic != null)
                    {
                        value = cmpLogic;
                    }
                    else if (Item.logic.Length > 0)
                    {
                        Array.Sort(Item.logic);
                        value = Item.logic[0];
                    }

                    return value;
                }
                set
                {
                    this.cmpLogic = value;
                }
            }

            //Compare Num(CMPHandlerType)
            [DisplayName("CMP HandlerType")]
            [Category("Setup")]
            [Description("CMP 출력 통보 방식을 설정합니다.")]
            [TypeConverter(typeof(CmpHandlerTypeConverter))]
            public string CmpHandlerType
            {
                get
                {
                    string value = String.Empty;
                    if (cmpHandlerType != null)
                    {
                        value = cmpHandlerType;
                    }
                    else if (CmpHandlerTypeItemList.item.Length > 0)
                    {
                        // Sorting yields Callback, Disable, Event, Message, so a null handler type
                        // falls back to "Callback".
                        Array.Sort(CmpHandlerTypeItemList.item);
                        value = CmpHandlerTypeItemList.item[0];
                    }

                    return value;
                }
                set
                {
                    this.cmpHandlerType = value;
                }
            }

            /// <summary>
            /// Holds a free-text duration. No conversion or range check happens in this class.
            /// </summary>
            private string duration;    // Compare Duration 출력시간(ms)

            [Category("Setup")]
            [DisplayName("Duration")]
            [Description("CMP 출력시간을 ms 단위로 설정합니다.")]
            public string Duration
            {
                get { return duration; }
                set { duration = value; }
            }
        }

        /// <summary>
        /// Setup bag for the DX variant: channel, method, edge and pulse width, with no source or
        /// logic setting.
        /// </summary>
        private class CmpSetup_DX
        {
            private string cmpMethod = "";
            /// <summary>
            /// Backs the AxisNumber property, which the grid labels "Channel". It still uses
            /// AxisNumberConverter and falls back to the first sorted Item.axisNumber entry.
            /// </summary>
            private string channel = "";
            private string cmpEdge = "";

            [Category("Setup")]
            [DisplayName("Channel")]
            [Description("CMP를 출력할 Channl을 설정합니다.")]
            [TypeConverter(typeof(AxisNumberConverter))]
            public string AxisNumber
            {
                get
                {
                    string value = String.Empty;
                    if (channel != null)
                    {
                        value = channel;
                    }
                    else if (Item.axisNumber.Length > 0)
                    {
                        Array.Sort(Item.axisNumber);
                        value = Item.axisNumber[0];
                    }

                    return value;
                }
                set
                {
                    this.channel = value;
                }
            }
            //CMPMethod
            [Category("Setup")]
            [DisplayName("CMP Method")]
            [Description("CMP 신호 출력 조건을 설정합니다.")]
            [TypeConverter(typeof(cmpMethodConverter))]
            public string CmpMethod
            {
                get
                {
                    string value = String.Empty;
                    if (cmpMethod != null)
                    {
                        value = cmpMethod;
                    }
                    else if (CmpMethodItemList.item.Length > 0)
                    {
                        Array.Sort(CmpMethodItemList.item);
                        value = CmpMethodItemList.item[0];
                    }

                    return value;
                }
                set
                {
                    this.cmpMethod = value;
                }
            }
            //CMPEdge
            [Category("Setup")]
            [TypeConverter(typeof(EdgeModeConverter))]
            [DisplayName("CMP Edge")]
            [Description("CMP 출력 Edge를 설정합니다.")]
            public string CmpEdge
            {
                get
                {
                    string value = String.Empty;
                    if (cmpEdge != null)
                    {
                        value = cmpEdge;
                    }
                    else if (Item.edge.Length > 0)
                    {
                        // Falls back to the first entry of the shared Item.edge array after
                        // sorting it in place.
                        Array.Sort(Item.edge);
                        value = Item.edge[0];
                    }

                    return value;
                }
                set
                {
                    this.cmpEdge = value;
                }
            }

            //Compare Duration 출력시간
            private string mCmpOutTime;
            /// <summary>
            /// Shown as "Pulse Width" but stored in mCmpOutTime as unparsed text, so the range
            /// given in the description is not checked here.
            /// </summary>
            [DisplayName("Pulse Width")]
            [Description("CMP 출력시간을 설정합니다. 0 ~ 65534까지 설정 가능하며, 실제 펄스 폭은 다음과 같습니다.  Pulse Width = 설정값 * 50s. 단, 설정값이 0일 경우는 50ns로 적용 됩니다.")]
            [Category("Setup")]
            public string PulseWidth
            {
                get { return mCmpOutTime; }
                set { mCmpOutTime = value; }
            }
        }

        /// <summary>
        /// Integer counterpart of the setup bags for one axis. The public fields default to 0 and
        /// are written directly by callers, while axisNumber and axisID are fixed at construction.
        /// </summary>
        public class CmpAxis
        {
            /// <summary>
            /// Readonly, so an instance stays bound to one axis; a different axis needs a new
            /// CmpAxis.
            /// </summary>
            public readonly int axisNumber = 0;
            public readonly int axisID = 0;

            public int outChannel = 0;
            public int source = 0;
            public int logic = 0;
            public int method = 0;
            public int pulseWidth = 0;
            public int duration = 0;
            public int itemCount = 0;
            public int handlerType = 0;

            /// <summary>
            /// Reads the ID from Device.CurrentMotion at the given index, so that list must already
            /// hold the axis when the object is created.
            /// </summary>
            public CmpAxis(int axisNumber)
            {
                this.axisNumber = axisNumber;
                this.axisID = Device.CurrentMotion[axisNumber].ID;
            }
        }
    }
}
