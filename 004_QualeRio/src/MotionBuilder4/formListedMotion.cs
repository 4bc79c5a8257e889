/*
 * Lets the user build a list of motion commands as rows of a list view, edit each row's parameters
 * in a property grid, run the list on the current motion board, and save or load it as an ini
 * file. Choosing a function in cmbLmItemFunction builds an editor object, either a nested class
 * below or a CustomClass property bag, with defaults and shows it in pgItem. btnRegister_Click
 * parses that editor and appends a row, lvwItem_Click loads a row back into the editor, and
 * btnModify_Click writes the editor into the focused row. btnStart_Click reads every row by fixed
 * column positions, issues per-device native or Device.CurrentMotion calls, records in dicSeqID
 * which queued step came from which row, and starts a BackgroundWorker running StateMonitor to
 * follow progress. Register, Click, Modify, Start, Save and Load must agree on each function's
 * column layout, and EtherCAT rows order some speed columns differently from the other buses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using WeifenLuo.WinFormsUI.Docking;
using System.Runtime.InteropServices;

namespace MotionBuilder4
{
    [ComVisible(false)]
    public partial class formListedMotion : DockContent
    {
        #region ListedMotion 개별 기능 클래스
        /// <summary>
        /// Pulse 보드 전용 Speed 패턴 설정 클래스
        /// </summary>
        [DefaultPropertyAttribute("Axis")]
        private class LmSxSetSpeedPattern_Pulse
        {
            /// <summary>
            /// Editor object for SxSetSpeedPattern on PCI_Pulse and cEIP boards, shown in pgItem.
            /// btnRegister_Click turns its five properties into row columns 2 to 6 (axis text,
            /// speed mode, work speed, accel, decel), and lvwItem_Click refills them from those
            /// same columns. Every value is kept as text and is only parsed when a row is
            /// registered, modified or run.
            /// </summary>
            private string m_workSpeed;
            /// <summary>
            /// m_accel and m_decel, like m_workSpeed, stay null until
            /// cmbLmItemFunction_SelectedIndexChanged fills them from axis 0; the register and
            /// modify checks call TryParse on them, so the editor must have been filled before
            /// those buttons are used.
            /// </summary>
            private string m_accel;
            private string m_decel;
            /// <summary>
            /// Starts as an empty string rather than null, so the AxisNumber getter returns this
            /// field; the sorted fallback runs only after the property has been set to null.
            /// </summary>
            private string axisNumber = "";
            /// <summary>
            /// Same empty-string start as axisNumber, so the SpeedMode getter keeps returning the
            /// stored text.
            /// </summary>
            private string speedMode = "";

            /// <summary>
            /// pgItem groups, labels and describes the property by these attributes, and consults
            /// AxisNumberConverter for it. The value has the form "[n] name"; btnStart_Click takes
            /// the text between '[' and ']' as the axis number, so "[1] Y" runs on axis 1.
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayNameAttribute("Axis"), Description("단축이송을 실행할 Axis를 설정합니다."), TypeConverter(typeof(AxisNumberConverter))]
            public string AxisNumber
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Returns the stored text when it is not null. Only a null value falls back:
                    // Item.axisNumber is sorted in place and its first entry returned, or an empty
                    // string when that array has no entries. The sort changes the order of
                    // Item.axisNumber for every later reader.
                    if (axisNumber != null)
                    {
                        strItemValue = axisNumber;
                    }
                    else
                    {
                        if (Item.axisNumber.Length > 0)
                        {
                            Array.Sort(Item.axisNumber);
                            strItemValue = Item.axisNumber[0];
                        }
                    }
                    return strItemValue;
                }

                // Takes the text unchecked; the grid, cmbLmItemFunction_SelectedIndexChanged and
                // lvwItem_Click all write here.
                set { this.axisNumber = value; }
            }

            /// <summary>
            /// The grid consults SpeedModeConverter for this property. The text is stored in column
            /// 3 and btnStart_Click turns it back into a number with Enum.Parse against
            /// d.SpeedMode, so text that is not a member name fails that row at run time and the
            /// failure is logged.
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("Speed Mode"), Description("SpeedMode를 설정합니다."), TypeConverter(typeof(SpeedModeConverter))]
            public string SpeedMode
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Same null fallback as AxisNumber, over Item.speedMode, sorted in place
                    // before the first entry is taken.
                    if (speedMode != null)
                    {
                        strItemValue = speedMode;
                    }
                    else
                    {
                        if (Item.speedMode.Length > 0)
                        {
                            Array.Sort(Item.speedMode);
                            strItemValue = Item.speedMode[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.speedMode = value; }
            }

            [CategoryAttribute("Speed"), DisplayName("Work Speed"), Description("Work Speed을 설정합니다")]
            public string WorkSpeed
            {
                get { return m_workSpeed; }
                set { m_workSpeed = value; }
            }

            [CategoryAttribute("Speed"), DisplayName("Acceleration"), Description("Acceleration을 설정합니다")]
            public string Accel
            {
                get { return m_accel; }
                set { m_accel = value; }
            }

            [CategoryAttribute("Speed"), DisplayName("Deceleration"), Description("Deceleration을 설정합니다")]
            public string Decel
            {
                get { return m_decel; }
                set { m_decel = value; }
            }
        }

        /// <summary>
        /// NEMO 류 보드 전용 Speed 패턴 설정 클래스
        /// </summary>
        private class LmSxSetSpeedPattern_NEMO
        {
            /// <summary>
            /// Editor for SxSetSpeedPattern on RTEX, MLink2, MLink3, SSCNET3 and EtherCAT; it adds
            /// InitSpeed and EndSpeed to the Pulse fields. RTEX, MLink and SSCNET3 rows keep work
            /// speed, accel and decel at 4 to 6 and init and end speed at 7 and 8, while EtherCAT
            /// rows put init and end speed at 4 and 5 and the other three at 6 to 8, so every
            /// reader and writer of such a row branches on the device type.
            /// </summary>
            private string m_workSpeed;
            private string m_accel;
            private string m_decel;
            private string m_initSpeed;
            private string m_endSpeed;
            /// <summary>
            /// Empty rather than null, so the getter below returns the stored axis text.
            /// </summary>
            private string axisNumber = "";
            private string speedMode = "";

            /// <summary>
            /// The attributes are the same set as in the Pulse editor in another order; the grid
            /// reads them by type, so their order does not matter.
            /// </summary>
            [DisplayName("Axis"), Description("단축이송을 실행할 Axis를 설정합니다."), TypeConverter(typeof(AxisNumberConverter)), CategoryAttribute("ListMotion Item")]
            public string AxisNumber
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Returns the stored text; only a null value makes it sort Item.axisNumber in
                    // place and return its first entry, or an empty string if that array has no
                    // entries.
                    if (axisNumber != null)
                    {
                        strItemValue = axisNumber;
                    }
                    else
                    {
                        if (Item.axisNumber.Length > 0)
                        {
                            Array.Sort(Item.axisNumber);
                            strItemValue = Item.axisNumber[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.axisNumber = value; }
            }

            /// <summary>
            /// Speed mode text for column 3 on every bus; Enum.Parse against d.SpeedMode turns it
            /// back into a number when the row runs.
            /// </summary>
            [DisplayName("Speed Mode"), Description("SpeedMode를 설정합니다."), TypeConverter(typeof(SpeedModeConverter)), CategoryAttribute("ListMotion Item")]
            public string SpeedMode
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Same fallback as AxisNumber, over Item.speedMode.
                    if (speedMode != null)
                    {
                        strItemValue = speedMode;
                    }
                    else
                    {
                        if (Item.speedMode.Length > 0)
                        {
                            Array.Sort(Item.speedMode);
                            strItemValue = Item.speedMode[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.speedMode = value; }
            }

            /// <summary>
            /// Column 4 on RTEX, MLink2, MLink3 and SSCNET3 rows and column 6 on EtherCAT rows;
            /// seeded from axis 0's velocity entry when the function is chosen.
            /// </summary>
            [CategoryAttribute("Speed"), DisplayName("Work Speed"), Description("Work Speed을 설정합니다")]
            public string WorkSpeed
            {
                get { return m_workSpeed; }
                set { m_workSpeed = value; }
            }

            /// <summary>
            /// Column 5 on RTEX, MLink and SSCNET3 rows, column 7 on EtherCAT rows.
            /// </summary>
            [CategoryAttribute("Speed"), DisplayName("Acceleration"), Description("Acceleration을 설정합니다")]
            public string Accel
            {
                get { return m_accel; }
                set { m_accel = value; }
            }

            /// <summary>
            /// Column 6 on RTEX, MLink and SSCNET3 rows, column 8 on EtherCAT rows.
            /// </summary>
            [CategoryAttribute("Speed"), DisplayName("Deceleration"), Description("Deceleration을 설정합니다")]
            public string Decel
            {
                get { return m_decel; }
                set { m_decel = value; }
            }

            /// <summary>
            /// Column 7 on RTEX, MLink and SSCNET3 rows, column 4 on EtherCAT rows; registration
            /// fails and blanks it when it is not a number.
            /// </summary>
            [CategoryAttribute("Speed"), DisplayName("InitSpeed"), Description("InitSpeed 을 설정합니다")]
            public string InitSpeed
            {
                get { return m_initSpeed; }
                set { m_initSpeed = value; }
            }

            /// <summary>
            /// Column 8 on RTEX, MLink and SSCNET3 rows, column 5 on EtherCAT rows.
            /// </summary>
            [CategoryAttribute("Speed"), DisplayName("EndSpeed "), Description("EndSpeed를 설정합니다")]
            public string EndSpeed
            {
                get { return m_endSpeed; }
                set { m_endSpeed = value; }
            }
        }

        /// <summary>
        /// 모션의 초기속도 설정 클래스
        /// </summary>
        [DefaultPropertyAttribute("Axis")]
        private class LmSxOptSetIniSpeed
        {
            /// <summary>
            /// Editor for SxOptSetIniSpeed, which the combo offers only on PCI_Pulse and cEIP. Its
            /// row is the function name, the axis text in column 2 and the initial speed in column
            /// 3, and btnStart_Click issues a call for it only on those two boards.
            /// </summary>
            private string m_iniSpeed;
            private string axisNumber = "";

            /// <summary>
            /// Same axis text form and converter as the other single-axis editors; btnStart_Click
            /// reads the number between '[' and ']'.
            /// </summary>
            [DisplayName("Axis"), Description("단축이송을 실행할 Axis를 설정합니다."), TypeConverter(typeof(AxisNumberConverter)), CategoryAttribute("ListMotion Item")]
            public string AxisNumber
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Returns the stored text, or after a null set the first entry of
                    // Item.axisNumber once it has been sorted in place.
                    if (axisNumber != null)
                    {
                        strItemValue = axisNumber;
                    }
                    else
                    {
                        if (Item.axisNumber.Length > 0)
                        {
                            Array.Sort(Item.axisNumber);
                            strItemValue = Item.axisNumber[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.axisNumber = value; }
            }

            /// <summary>
            /// Column 3; seeded from axis 0's InitSpeed entry of axisSpeed, checked with
            /// double.TryParse on register and modify, and passed through Convert.ToInt32 at run
            /// time.
            /// </summary>
            [DisplayName("InitSpeed"), Description("모션의 초기속도를 설정합니다"), CategoryAttribute("ListMotion Item")]
            public string IniSpeed
            {
                get { return m_iniSpeed; }
                set { m_iniSpeed = value; }
            }
        }

        /// <summary>
        /// 단축이송 설정 클래스
        /// </summary>
        [DefaultPropertyAttribute("Axis")]
        private class LmSxMove
        {
            /// <summary>
            /// Editor for SxMove, a relative move of one axis. Row columns 2 to 4 hold the axis
            /// text, the distance and the blocking text; registering or modifying also sets
            /// isLmInclude on the named axis so its ID bit enters lmMapMask0 at the next start.
            /// </summary>
            private string m_distance;
            private string axisNumber = "";
            /// <summary>
            /// Empty rather than null, so the IsBlocking getter returns the stored text.
            /// </summary>
            private string isBlocking = "";

            /// <summary>
            /// The "[n] name" text here is what btnRegister_Click and btnModify_Click parse to pick
            /// which axis to flag with isLmInclude.
            /// </summary>
            [DisplayName("Axis"), Description("단축이송을 실행할 Axis를 설정합니다."), TypeConverter(typeof(AxisNumberConverter)), CategoryAttribute("ListMotion Item")]
            public string AxisNumber
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Returns the stored axis text; the sorted Item.axisNumber fallback runs only
                    // after a null set.
                    if (axisNumber != null)
                    {
                        strItemValue = axisNumber;
                    }
                    else
                    {
                        if (Item.axisNumber.Length > 0)
                        {
                            Array.Sort(Item.axisNumber);
                            strItemValue = Item.axisNumber[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.axisNumber = value; }
            }

            /// <summary>
            /// Column 3, the relative travel; btnStart_Click runs an empty column as 0.0, while
            /// Register and Modify refuse any text that does not parse as a double.
            /// </summary>
            [DisplayName("Distance"), Description("이송 거리를 설정합니다"), CategoryAttribute("ListMotion Item")]
            public string Distance
            {
                get { return m_distance; }
                set { m_distance = value; }
            }

            /// <summary>
            /// The grid consults EnableModeConverter for this property. When the row runs, only an
            /// exact match with Item.enable[(int)d.EnableMode.enable] gives blocking 1; every other
            /// text gives 0.
            /// </summary>
            [DisplayName("Is Blocking"), Description("이송 중 윈도우 메세지 블럭 여부를 설정합니다."), TypeConverter(typeof(EnableModeConverter)), CategoryAttribute("ListMotion Item")]
            public string IsBlocking
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Returns the stored text; a null value instead yields the first entry of
                    // Item.enable after sorting that array in place.
                    if (isBlocking != null)
                    {
                        strItemValue = isBlocking;
                    }
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            strItemValue = Item.enable[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.isBlocking = value; }
            }
        }

        /// <summary>
        /// 단축이송 설정 클래스
        /// </summary>
        [DefaultPropertyAttribute("Axis")]
        private class LmSxMoveTo
        {
            /// <summary>
            /// Editor for SxMoveTo, an absolute move of one axis; columns 2 to 4 hold axis text,
            /// target position and blocking text, with the same axis flagging on register and
            /// modify as SxMove.
            /// </summary>
            private string m_position;
            private string axisNumber = "";
            private string isBlocking = "";

            /// <summary>
            /// Axis text in "[n] name" form, as for SxMove.
            /// </summary>
            [DisplayName("Axis"), Description("단축이송을 실행할 Axis를 설정합니다."), TypeConverter(typeof(AxisNumberConverter)), CategoryAttribute("ListMotion Item")]
            public string AxisNumber
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Returns the stored axis text, or the first sorted Item.axisNumber entry
                    // after a null set.
                    if (axisNumber != null)
                    {
                        strItemValue = axisNumber;
                    }
                    else
                    {
                        if (Item.axisNumber.Length > 0)
                        {
                            Array.Sort(Item.axisNumber);
                            strItemValue = Item.axisNumber[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.axisNumber = value; }
            }

            [DisplayName("Position"), Description("목표위치를 설정합니다"), CategoryAttribute("ListMotion Item")]
            public string Position
            {
                get { return m_position; }
                set { m_position = value; }
            }

            /// <summary>
            /// Column 4; compared for exact equality with the enable entry of Item.enable when the
            /// row runs.
            /// </summary>
            [DisplayName("Is Blocking"), Description("이송 중 윈도우 메세지 블럭 여부를 설정합니다."), TypeConverter(typeof(EnableModeConverter)), CategoryAttribute("ListMotion Item")]
            public string IsBlocking
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Null fallback over Item.enable, sorted in place.
                    if (isBlocking != null)
                    {
                        strItemValue = isBlocking;
                    }
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            strItemValue = Item.enable[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.isBlocking = value; }
            }
        }

        /// <summary>
        /// 보간 이송할 Axis 설정 클래스
        /// </summary>
        [DefaultPropertyAttribute("Map Index")]
        private class LmIxMapAxes_NEMO
        {
            /// <summary>
            /// Editor with text properties MapIndex, Mask and IxMode; MapIndex and Mask have no
            /// getter logic, while IxMode falls back to a sorted Item.ixMode when set to null.
            /// </summary>
            private string m_mapIndex;
            private string m_mask;

            /// <summary>
            /// Plain text with no check in the property itself.
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("Map Index"), Description("보간작업을 수행할 축들을 맵핑할 Map Index를 설정합니다. 반드시 0~7의 숫자이어야 합니다.")]
            public string MapIndex
            {
                get { return m_mapIndex; }
                set { m_mapIndex = value; }
            }

            /// <summary>
            /// Plain text mask value with no check in the property itself.
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("Mask"), Description("보간이송에 참여할 축을 지정하는 마스크값을 설정합니다.")]
            public string Mask
            {
                get { return m_mask; }
                set { m_mask = value; }
            }

            /// <summary>
            /// The grid consults IxModeConverter for this property.
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("IxMode"), Description("보간이송 모드를 설정합니다. 0:Linear | 1:Arc | 2:Spline | 3:Helical}"), TypeConverter(typeof(IxModeConverter))]
            public string IxMode
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Returns the stored text; a null value yields the first entry of Item.ixMode
                    // after an in-place sort, or an empty string when that array has no entries.
                    if (ixMode != null)
                    {
                        strItemValue = ixMode;
                    }
                    else
                    {
                        if (Item.ixMode.Length > 0)
                        {
                            Array.Sort(Item.ixMode);
                            strItemValue = Item.ixMode[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.ixMode = value; }
            }

            /// <summary>
            /// Declared below the property that reads it, which C# allows; the empty-string start
            /// keeps the getter on the stored value.
            /// </summary>
            private string ixMode = "";
        }

        /// <summary>
        /// EIP 류 보드 보간이송 Speed패턴 설정 클래스
        /// </summary>
        [DefaultPropertyAttribute("Map Index")]
        private class LmIxSetSpeedPattern_Pulse
        {
            /// <summary>
            /// Editor for IxSetSpeedPattern on PCI_Pulse and cEIP. Row columns 2 to 7 hold map
            /// index, vector-speed text, speed mode, work speed, accel and decel; when the row runs
            /// the vector flag becomes 1 if column 3 contains the enable entry of Item.enable.
            /// </summary>
            private string m_mapIndex;
            private string m_workSpeed;
            private string m_accel;
            private string m_decel;

            /// <summary>
            /// Column 2; Register checks it with double.TryParse, and btnStart_Click converts it
            /// with Convert.ToInt32 into ixMapIndex.
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("Map Index"), Description("Map Index를 설정합니다")]
            public string MapIndex
            {
                get { return m_mapIndex; }
                set { m_mapIndex = value; }
            }

            /// <summary>
            /// Empty rather than null, so the getter below returns the stored text.
            /// </summary>
            private string isVectorSpeed = "";

            /// <summary>
            /// The grid consults EnableModeConverter for this property; the chosen text lands in
            /// column 3.
            /// </summary>
            [DisplayName("IsVectorSpeed"), Description("VectorSpeedMode 사용여부를 설정합니다. disable 선택 시 Master Mode로 설정합니다."), TypeConverter(typeof(EnableModeConverter)), CategoryAttribute("ListMotion Item")]
            public string IsVectorSpeed
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Null fallback over Item.enable, sorted in place; otherwise the stored text.
                    if (isVectorSpeed != null)
                    {
                        strItemValue = isVectorSpeed;
                    }
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            strItemValue = Item.enable[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.isVectorSpeed = value; }
            }

            /// <summary>
            /// Empty rather than null, so the speed mode getter returns the stored text.
            /// </summary>
            private string speedMode = "";

            [DisplayName("SpeedMode"), Description("SpeedMode를 설정합니다."), TypeConverter(typeof(SpeedModeConverter)), CategoryAttribute("ListMotion Item")]
            public string SpeedMode
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Returns the stored text; after a null set it returns the first entry of
                    // Item.speedMode once that array is sorted in place.
                    if (speedMode != null)
                    {
                        strItemValue = speedMode;
                    }
                    else
                    {
                        if (Item.speedMode.Length > 0)
                        {
                            Array.Sort(Item.speedMode);
                            strItemValue = Item.speedMode[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.speedMode = value; }
            }

            /// <summary>
            /// Column 5 of a Pulse row; seeded with "10000" when the function is chosen.
            /// </summary>
            [DisplayName("WorkSpeed"), Description("WorkSpeed를 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string WorkSpeed
            {
                get { return m_workSpeed; }
                set { m_workSpeed = value; }
            }

            /// <summary>
            /// Column 6; seeded with "100000".
            /// </summary>
            [DisplayName("Acceleration"), Description("Acceleration을 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string Accel
            {
                get { return m_accel; }
                set { m_accel = value; }
            }

            /// <summary>
            /// Column 7; seeded with "100000".
            /// </summary>
            [DisplayName("Deceleration"), Description("Deceleration을 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string Decel
            {
                get { return m_decel; }
                set { m_decel = value; }
            }
        }

        /// <summary>
        /// NEMO 류 보드 보간가송 Speed 패턴 설정 클래스
        /// </summary>
        [DefaultPropertyAttribute("Map Index")]
        private class LmIxSetSpeedPattern_NEMO
        {
            /// <summary>
            /// Editor for IxSetSpeedPattern on RTEX, MLink2, MLink3, SSCNET3 and EtherCAT. Every
            /// one of these buses, EtherCAT included, stores the row as map index, vector text,
            /// speed mode, init speed, end speed, work speed, accel and decel in columns 2 to 9,
            /// the widest row this form writes.
            /// </summary>
            private string m_mapIndex;
            private string m_workSpeed;
            private string m_accel;
            private string m_decel;
            private string m_initSpeed;
            private string m_endSpeed;

            /// <summary>
            /// Column 2; converted with Convert.ToInt32 into ixMapIndex when the row runs.
            /// </summary>
            [DisplayName("Map Index"), Description("Map Index를 설정합니다"), CategoryAttribute("ListMotion Item")]
            public string MapIndex
            {
                get { return m_mapIndex; }
                set { m_mapIndex = value; }
            }

            /// <summary>
            /// Empty rather than null, so the getter returns the stored vector-speed text.
            /// </summary>
            private string isVectorSpeed = "";

            [DisplayName("IsVectorSpeed"), Description("VectorSpeedMode 사용여부를 설정합니다. disable 선택 시 Master Mode로 설정합니다."), TypeConverter(typeof(EnableModeConverter)), CategoryAttribute("ListMotion Item")]
            public string IsVectorSpeed
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Stored text, or after a null set the first entry of Item.enable sorted in
                    // place.
                    if (isVectorSpeed != null)
                    {
                        strItemValue = isVectorSpeed;
                    }
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            strItemValue = Item.enable[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.isVectorSpeed = value; }
            }

            /// <summary>
            /// Empty rather than null, so the getter returns the stored speed mode text.
            /// </summary>
            private string speedMode = "";

            [DisplayName("SpeedMode"), Description("SpeedMode를 설정합니다."), TypeConverter(typeof(SpeedModeConverter)), CategoryAttribute("ListMotion Item")]
            public string SpeedMode
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Stored text, or after a null set the first entry of Item.speedMode sorted in
                    // place.
                    if (speedMode != null)
                    {
                        strItemValue = speedMode;
                    }
                    else
                    {
                        if (Item.speedMode.Length > 0)
                        {
                            Array.Sort(Item.speedMode);
                            strItemValue = Item.speedMode[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.speedMode = value; }
            }

            /// <summary>
            /// Column 7; seeded with "100000", ten times the Pulse default.
            /// </summary>
            [DisplayName("WorkSpeed"), Description("WorkSpeed를 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string WorkSpeed
            {
                get { return m_workSpeed; }
                set { m_workSpeed = value; }
            }

            /// <summary>
            /// Column 8; seeded with "1000000".
            /// </summary>
            [DisplayName("Acceleration"), Description("Acceleration을 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string Accel
            {
                get { return m_accel; }
                set { m_accel = value; }
            }

            /// <summary>
            /// Column 9; seeded with "1000000".
            /// </summary>
            [DisplayName("Deceleration"), Description("Deceleration을 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string Decel
            {
                get { return m_decel; }
                set { m_decel = value; }
            }

            /// <summary>
            /// Column 5, ahead of the work speed in the row; seeded with "0".
            /// </summary>
            [DisplayName("InitSpeed"), Description("InitSpeed를 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string IniSpeed
            {
                get { return m_initSpeed; }
                set { m_initSpeed = value; }
            }

            /// <summary>
            /// Column 6; seeded with "0".
            /// </summary>
            [DisplayName("EndSpeed"), Description("EndSpeed를 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string EndSpeed
            {
                get { return m_endSpeed; }
                set { m_endSpeed = value; }
            }
        }

        /// <summary>
        /// Arc 이동 클래스
        /// </summary>
        [DefaultPropertyAttribute("Map Index")]
        private class LmIxArcA
        {
            /// <summary>
            /// Editor for IxArcA, an arc given by the centre's offset from the current position and
            /// an end angle in degrees. Row columns 2 to 6 hold map index, x offset, y offset, end
            /// angle and blocking text; btnStart_Click routes the offsets through distList[0] and
            /// distList[1].
            /// </summary>
            private string m_mapIndex;
            private string m_endAngle;
            private string m_xCentOffset;
            private string m_yCentOffset;

            /// <summary>
            /// Column 2; Register requires an integer here, Modify accepts any double.
            /// </summary>
            [DisplayName("Map Index"), Description("Map Index를 설정합니다"), CategoryAttribute("ListMotion Item")]
            public string MapIndex
            {
                get { return m_mapIndex; }
                set { m_mapIndex = value; }
            }

            /// <summary>
            /// Column 5; seeded with "360" and passed as a double when the row runs.
            /// </summary>
            [DisplayName("End Angle"), Description("원호보간 이동을 완료할 목표지점의 현재 위치에 대한 각도값을 Degree(°)값으로 지정합니다."), CategoryAttribute("ListMotion Item")]
            public string EndAngle
            {
                get { return m_endAngle; }
                set { m_endAngle = value; }
            }

            /// <summary>
            /// Column 3; seeded with "10000". An empty column runs as 0.0.
            /// </summary>
            [DisplayName("Axis-X Offset"), Description("현재 위치(시작 위치)로부터 원의 중심까지 X 축 상대좌표값을 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string XCentOffset
            {
                get { return m_xCentOffset; }
                set { m_xCentOffset = value; }
            }

            /// <summary>
            /// Column 4; seeded with "10000". An empty column runs as 0.0.
            /// </summary>
            [DisplayName("Axis-Y Offset"), Description("현재 위치(시작 위치)로부터 원의 중심까지 Y 축 상대좌표값을 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string YCentOffset
            {
                get { return m_yCentOffset; }
                set { m_yCentOffset = value; }
            }

            /// <summary>
            /// Empty rather than null, so the getter returns the stored blocking text.
            /// </summary>
            private string isBlocking = "";

            [DisplayName("IxBlocking"), Description("완료될 때까지 기다리는 동안 윈도우 메시지를 블록(Blocking)할 것인지를 결정합니다."), TypeConverter(typeof(EnableModeConverter)), CategoryAttribute("ListMotion Item")]
            public string IsBlocking
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Stored text, or after a null set the first entry of Item.enable sorted in
                    // place.
                    if (isBlocking != null)
                    {
                        strItemValue = isBlocking;
                    }
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            strItemValue = Item.enable[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.isBlocking = value; }
            }
        }

        /// <summary>
        /// Arc 이동 클래스 (TO)
        /// </summary>
        [DefaultPropertyAttribute("Map Index")]
        private class LmIxArcATo
        {
            /// <summary>
            /// Editor for IxArcATo, the absolute-centre form of IxArcA; columns 2 to 6 hold map
            /// index, centre x, centre y, end angle and blocking text, and the centre goes through
            /// posList[0] and posList[1] when the row runs.
            /// </summary>
            private string m_mapIndex;
            private string m_endAngle;
            private string m_xCentPosition;
            private string m_yCentPosition;

            /// <summary>
            /// Column 2; Register requires an integer here.
            /// </summary>
            [DisplayName("Map Index"), Description("Map Index를 설정합니다"), CategoryAttribute("ListMotion Item")]
            public string MapIndex
            {
                get { return m_mapIndex; }
                set { m_mapIndex = value; }
            }

            /// <summary>
            /// Column 5; seeded with "360".
            /// </summary>
            [DisplayName("End Angle"), Description("원호보간 이동을 완료할 목표지점의 현재 위치에 대한 각도값을 Degree(°)값으로 지정합니다."), CategoryAttribute("ListMotion Item")]
            public string EndAngle
            {
                get { return m_endAngle; }
                set { m_endAngle = value; }
            }

            /// <summary>
            /// Column 3; an empty column runs as 0.0.
            /// </summary>
            [DisplayName("Axis-X Position"), Description("중심점의 X 축 절대좌표를 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string XCentPosition
            {
                get { return m_xCentPosition; }
                set { m_xCentPosition = value; }
            }

            /// <summary>
            /// Column 4; an empty column runs as 0.0.
            /// </summary>
            [DisplayName("Axis-Y Position"), Description("중심점의 Y 축 절대좌표를 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string YCentPosition
            {
                get { return m_yCentPosition; }
                set { m_yCentPosition = value; }
            }

            /// <summary>
            /// Empty rather than null, so the getter returns the stored blocking text.
            /// </summary>
            private string isBlocking = "";

            [DisplayName("IxBlocking"), Description("완료될 때까지 기다리는 동안 윈도우 메시지를 블록(Blocking)할 것인지를 결정합니다."), TypeConverter(typeof(EnableModeConverter)), CategoryAttribute("ListMotion Item")]
            public string IsBlocking
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Same Item.enable fallback as the other blocking properties.
                    if (isBlocking != null)
                    {
                        strItemValue = isBlocking;
                    }
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            strItemValue = Item.enable[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.isBlocking = value; }
            }
        }

        /// <summary>
        /// Arc 이동 클래스 (Plane)
        /// </summary>
        [DefaultPropertyAttribute("Map Index")]
        private class LmIxArcP
        {
            /// <summary>
            /// Editor for IxArcP, an arc given by centre offset, end-point distance and turning
            /// direction. Row columns 2 to 8 hold map index, centre x and y offsets, end x and y
            /// distances, direction text and blocking text; none of the numbers has an empty-column
            /// default when the row runs.
            /// </summary>
            private string m_mapIndex;
            private string m_xCentOffset;
            private string m_yCentOffset;
            private string m_xEndPoint;
            private string m_yEndPoint;

            /// <summary>
            /// Column 2; checked with double.TryParse on register and modify, converted with
            /// Convert.ToInt32 at run time.
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("Map Index"), Description("Map Index를 설정합니다")]
            public string MapIndex
            {
                get { return m_mapIndex; }
                set { m_mapIndex = value; }
            }

            /// <summary>
            /// Empty rather than null, so the Direction getter returns the stored text.
            /// </summary>
            private string direction = "";

            /// <summary>
            /// The grid consults DirectionConverter for this property. The text is stored in column
            /// 7, and when the row runs only the exact text "Direction_N" selects cw; any other
            /// text runs ccw.
            /// </summary>
            [DisplayName("Direction"), Description("회전 방향을 지정합니다."), TypeConverter(typeof(DirectionConverter)), CategoryAttribute("ListMotion Item")]
            public string Direction
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Returns the stored text; after a null set it sorts Item.direction in place
                    // and returns its first entry, or an empty string when that array has no
                    // entries.
                    if (direction != null)
                    {
                        strItemValue = direction;
                    }
                    else
                    {
                        if (Item.direction.Length > 0)
                        {
                            Array.Sort(Item.direction);
                            strItemValue = Item.direction[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.direction = value; }
            }

            /// <summary>
            /// Column 3; seeded with "10000".
            /// </summary>
            [DisplayName("Axis-X Center Offset"), Description("현재 위치(시작 위치)로부터 원의 중심까지 X 축상의 거리를 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string XCentOffset
            {
                get { return m_xCentOffset; }
                set { m_xCentOffset = value; }
            }

            /// <summary>
            /// Column 4; seeded with "10000".
            /// </summary>
            [DisplayName("Axis-Y Center Offset"), Description("현재 위치(시작 위치)로부터 원의 중심까지 Y 축상의 거리를 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string YCentOffset
            {
                get { return m_yCentOffset; }
                set { m_yCentOffset = value; }
            }

            /// <summary>
            /// Column 5; seeded with "20000".
            /// </summary>
            [DisplayName("Axis-X End Point Distance"), Description("원호보간 이동을 완료할 목표지점의 현재 위치로부터 X-축상 거리값을 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string XEndDist
            {
                get { return m_xEndPoint; }
                set { m_xEndPoint = value; }
            }

            /// <summary>
            /// Column 6; seeded with "20000".
            /// </summary>
            [DisplayName("Axis-Y End Point Distance"), Description("원호보간 이동을 완료할 목표지점의 현재 위치로부터 Y-축상 거리값을 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string YEndDist
            {
                get { return m_yEndPoint; }
                set { m_yEndPoint = value; }
            }

            /// <summary>
            /// Empty rather than null, so the getter returns the stored blocking text.
            /// </summary>
            private string isBlocking = "";

            [DisplayName("IxBlocking"), Description("완료될 때까지 기다리는 동안 윈도우 메시지를 블록(Blocking)할 것인지를 결정합니다."), TypeConverter(typeof(EnableModeConverter)), CategoryAttribute("ListMotion Item")]
            public string IsBlocking
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Same Item.enable fallback as the other blocking properties; column 8 holds
                    // the result.
                    if (isBlocking != null)
                    {
                        strItemValue = isBlocking;
                    }
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            strItemValue = Item.enable[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.isBlocking = value; }
            }
        }

        /// <summary>
        /// Arc 이동 클래스 (Plane, End Position)
        /// </summary>
        [DefaultPropertyAttribute("Map Index")]
        private class LmIxArcPTo
        {
            /// <summary>
            /// Editor for IxArcPTo, the absolute form of IxArcP; same column layout, 2 to 8, with
            /// centre and end point given as absolute positions.
            /// </summary>
            private string m_mapIndex;
            private string m_xCent;
            private string m_yCent;
            private string m_xEndPoint;
            private string m_yEndPoint;

            /// <summary>
            /// Column 2; Register requires an integer here.
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("Map Index"), Description("Map Index를 설정합니다")]
            public string MapIndex
            {
                get { return m_mapIndex; }
                set { m_mapIndex = value; }
            }

            /// <summary>
            /// Empty rather than null, so the getter returns the stored direction text.
            /// </summary>
            private string direction = "";

            [CategoryAttribute("ListMotion Item"), DisplayName("Direction"), Description("회전 방향을 지정합니다."), TypeConverter(typeof(DirectionConverter))]
            public string Direction
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Stored text, or after a null set the first entry of Item.direction sorted in
                    // place.
                    if (direction != null)
                    {
                        strItemValue = direction;
                    }
                    else
                    {
                        if (Item.direction.Length > 0)
                        {
                            Array.Sort(Item.direction);
                            strItemValue = Item.direction[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.direction = value; }
            }

            /// <summary>
            /// Column 3; seeded with "10000".
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("Axis-X Center Position"), Description("중심점의 X 축 절대좌표값을 설정합니다.")]
            public string XCent
            {
                get { return m_xCent; }
                set { m_xCent = value; }
            }

            [DisplayName("Axis-Y Center Position"), Description("중심점의 Y 축 절대좌표값을 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string YCent
            {
                get { return m_yCent; }
                set { m_yCent = value; }
            }

            /// <summary>
            /// Column 5; seeded with "20000".
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("Axis-X End Position"), Description("원호보간 이동을 완료할 목표지점(End point)의 X 축 절대좌표값를 설정합니다.")]
            public string XEndPos
            {
                get { return m_xEndPoint; }
                set { m_xEndPoint = value; }
            }

            [DisplayName("Axis-Y End Position"), Description("원호보간 이동을 완료할 목표지점(End point)의 Y 축 절대좌표값를 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string YEndPos
            {
                get { return m_yEndPoint; }
                set { m_yEndPoint = value; }
            }

            /// <summary>
            /// Empty rather than null, so the getter returns the stored blocking text.
            /// </summary>
            private string isBlocking = "";

            [CategoryAttribute("ListMotion Item"), DisplayName("IxBlocking"), Description("완료될 때까지 기다리는 동안 윈도우 메시지를 블록(Blocking)할 것인지를 결정합니다."), TypeConverter(typeof(EnableModeConverter))]
            public string IsBlocking
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Same Item.enable fallback; the result lands in column 8.
                    if (isBlocking != null)
                    {
                        strItemValue = isBlocking;
                    }
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            strItemValue = Item.enable[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.isBlocking = value; }
            }
        }

        /// <summary>
        /// Arc 이동 클래스 (3점)
        /// </summary>
        [DefaultPropertyAttribute("Map Index")]
        private class LmIxArc3P
        {
            /// <summary>
            /// Editor for IxArc3P, an arc through two more points. Row columns 2 to 8 hold map
            /// index, second point x and y, third point x and y, end angle and blocking text;
            /// btnStart_Click puts the second point in distList and the third in posList.
            /// </summary>
            private string m_mapIndex;
            private string m_p2X;
            private string m_p2Y;
            private string m_p3X;
            private string m_p3Y;
            private string m_endAngle;

            /// <summary>
            /// Column 2; converted with Convert.ToInt32 into ixMapIndex when the row runs.
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("Map Index"), Description("Map Index를 설정합니다")]
            public string MapIndex
            {
                get { return m_mapIndex; }
                set { m_mapIndex = value; }
            }

            /// <summary>
            /// Column 3; becomes distList[0] at run time, seeded with "10000".
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("2nd Point X Position"), Description("원호가 지나는 2 번째 점의 X 좌표를 설정합니다.")]
            public string P2X
            {
                get { return m_p2X; }
                set { m_p2X = value; }
            }

            /// <summary>
            /// Column 4; becomes distList[1] at run time, seeded with "10000".
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("2nd Point Y Position"), Description("원호가 지나는 2 번째 점의 Y 좌표를 설정합니다.")]
            public string P2Y
            {
                get { return m_p2Y; }
                set { m_p2Y = value; }
            }

            /// <summary>
            /// Column 5; becomes posList[0] at run time, seeded with "20000".
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("3rd Point X Position"), Description("원호가 지나는 3 번째 점의 X 좌표를 설정합니다.")]
            public string P3X
            {
                get { return m_p3X; }
                set { m_p3X = value; }
            }

            /// <summary>
            /// Column 6; becomes posList[1] at run time, seeded with "20000".
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("3rd Point Y Position"), Description("원호가 지나는 3 번째 점의 Y 좌표를 설정합니다.")]
            public string P3Y
            {
                get { return m_p3Y; }
                set { m_p3Y = value; }
            }

            /// <summary>
            /// Column 7, the angle passed as its own argument; seeded with "360".
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("Axis-Y End Position"), Description("중심점과 출발점을 잇는 선분이 중심점과 종점을 잇는 선분과 이루는 각도를 설정합니다.")]
            public string EndAngle
            {
                get { return m_endAngle; }
                set { m_endAngle = value; }
            }

            /// <summary>
            /// Empty rather than null, so the getter returns the stored blocking text.
            /// </summary>
            private string isBlocking = "";

            [CategoryAttribute("ListMotion Item"), DisplayName("IxBlocking"), Description("완료될 때까지 기다리는 동안 윈도우 메시지를 블록(Blocking)할 것인지를 결정합니다."), TypeConverter(typeof(EnableModeConverter))]
            public string IsBlocking
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Same Item.enable fallback; the result lands in column 8.
                    if (isBlocking != null)
                    {
                        strItemValue = isBlocking;
                    }
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            strItemValue = Item.enable[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.isBlocking = value; }
            }
        }

        /// <summary>
        /// Arc 이동 3점 클래스 (TO)
        /// </summary>
        [DefaultPropertyAttribute("Map Index")]
        private class LmIxArc3PTo
        {
            /// <summary>
            /// Editor for IxArc3PTo with the same fields and columns as IxArc3P; only the call made
            /// when the row runs differs.
            /// </summary>
            private string m_mapIndex;
            private string m_p2X;
            private string m_p2Y;
            private string m_p3X;
            private string m_p3Y;
            private string m_endAngle;

            /// <summary>
            /// Column 2; converted with Convert.ToInt32 when the row runs.
            /// </summary>
            [DisplayName("Map Index"), Description("Map Index를 설정합니다"), CategoryAttribute("ListMotion Item")]
            public string MapIndex
            {
                get { return m_mapIndex; }
                set { m_mapIndex = value; }
            }

            /// <summary>
            /// Column 3, distList[0] at run time.
            /// </summary>
            [DisplayName("2nd Point X Position"), Description("원호가 지나는 2 번째 점의 X 좌표를 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string P2X
            {
                get { return m_p2X; }
                set { m_p2X = value; }
            }

            /// <summary>
            /// Column 4, distList[1] at run time.
            /// </summary>
            [DisplayName("2nd Point Y Position"), Description("원호가 지나는 2 번째 점의 Y 좌표를 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string P2Y
            {
                get { return m_p2Y; }
                set { m_p2Y = value; }
            }

            /// <summary>
            /// Column 5, posList[0] at run time.
            /// </summary>
            [DisplayName("3rd Point X Position"), Description("원호가 지나는 3 번째 점의 X 좌표를 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string P3X
            {
                get { return m_p3X; }
                set { m_p3X = value; }
            }

            /// <summary>
            /// Column 6, posList[1] at run time.
            /// </summary>
            [DisplayName("3rd Point Y Position"), Description("원호가 지나는 3 번째 점의 Y 좌표를 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string P3Y
            {
                get { return m_p3Y; }
                set { m_p3Y = value; }
            }

            /// <summary>
            /// Column 7, passed as the angle argument.
            /// </summary>
            [DisplayName("Axis-Y End Position"), Description("중심점과 출발점을 잇는 선분이 중심점과 종점을 잇는 선분과 이루는 각도를 설정합니다."), CategoryAttribute("ListMotion Item")]
            public string EndAngle
            {
                get { return m_endAngle; }
                set { m_endAngle = value; }
            }

            /// <summary>
            /// Empty rather than null, so the getter returns the stored blocking text.
            /// </summary>
            private string isBlocking = "";

            [DisplayName("IxBlocking"), Description("완료될 때까지 기다리는 동안 윈도우 메시지를 블록(Blocking)할 것인지를 결정합니다."), TypeConverter(typeof(EnableModeConverter)), CategoryAttribute("ListMotion Item")]
            public string IsBlocking
            {
                get
                {
                    string strItemValue = string.Empty;
                    // Same Item.enable fallback; column 8 holds the result.
                    if (isBlocking != null)
                    {
                        strItemValue = isBlocking;
                    }
                    else
                    {
                        if (Item.enable.Length > 0)
                        {
                            Array.Sort(Item.enable);
                            strItemValue = Item.enable[0];
                        }
                    }
                    return strItemValue;
                }

                set { this.isBlocking = value; }
            }
        }

        /// <summary>
        /// Digital Output 출력 클래스
        /// </summary>
        [DefaultPropertyAttribute("Channel")]
        private class LmDoPutOne
        {
            /// <summary>
            /// Editor for DoPutOne, offered only on PCI_Pulse and cEIP; columns 2 and 3 hold
            /// channel and state, and btnStart_Click passes both through Convert.ToInt32. Both are
            /// seeded with "0".
            /// </summary>
            private string m_channel;
            private string m_state;

            /// <summary>
            /// Column 2, the output channel number.
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("Channel"), Description("DO Channel을 설정합니다")]
            public string Channel
            {
                get { return m_channel; }
                set { m_channel = value; }
            }

            /// <summary>
            /// Column 3, the state written to that channel.
            /// </summary>
            [CategoryAttribute("ListMotion Item"), DisplayName("State"), Description("Output State를 설정합니다.")]
            public string State
            {
                get { return m_state; }
                set { m_state = value; }
            }
        }

        /// <summary>
        /// Delay 입력 클래스 
        /// </summary>
        [DefaultPropertyAttribute("Delay Time")]
        private class LmDelay
        {
            /// <summary>
            /// Editor for DelayTime, offered only on EtherCAT. The row stores lmIndex in column 2
            /// and this value in column 3, and both Register and Modify require an integer.
            /// </summary>
            private string m_delayTime;

            /// <summary>
            /// Seeded with "0" when the function is chosen.
            /// </summary>
            [DisplayName("Delay Time"), Description("정해진 시간동안 대기합니다."), CategoryAttribute("ListMotion Item")]
            public string DelayTime
            {
                get { return m_delayTime; }
                set { m_delayTime = value; }
            }
        }
        #endregion

        /// <summary>
        /// Created anew by each btnStart_Click that is not a resume; btnStop_Click cancels it and
        /// StateMonitor checks CancellationPending in its step loops.
        /// </summary>
        public BackgroundWorker worker;

        /// <summary>
        /// One editor object per function, each replaced by cmbLmItemFunction_SelectedIndexChanged
        /// when its function is chosen and null until then; lvwItem_Click therefore sets
        /// cmbLmItemFunction.SelectedIndex before writing into them.
        /// </summary>
        private LmSxSetSpeedPattern_Pulse sxSetSpeed_Pulse;
        private LmSxSetSpeedPattern_NEMO sxSetSpeed_NEMO;
        private LmSxOptSetIniSpeed sxOptSetIniSpeed;
        private LmSxMove sxMove;
        private LmSxMoveTo sxMoveTo;

        /// <summary>
        /// Ix speed pattern editors, Pulse form for PCI_Pulse and cEIP, NEMO form for the other
        /// buses; only the one matching the device type is ever built.
        /// </summary>
        private LmIxSetSpeedPattern_Pulse ixSetSpeed_Pulse;
        private LmIxSetSpeedPattern_NEMO ixSetSpeed_NEMO;

        /// <summary>
        /// Arc editors, one per arc function; each row of that function reuses the same object.
        /// </summary>
        private LmIxArcA ixArcA;
        private LmIxArcATo ixArcATo;
        private LmIxArcP ixArcP;
        private LmIxArcPTo ixArcPTo;
        private LmIxArc3P ixArc3P;
        private LmIxArc3PTo ixArc3PTo;

        /// <summary>
        /// Digital output and delay editors, the first offered on PCI_Pulse and cEIP, the second on
        /// EtherCAT.
        /// </summary>
        private LmDoPutOne doPutOne;
        private LmDelay delayTime;

        /// <summary>
        /// Property bag shown for IxMapAxes. ixMapAxesPropertyList holds the same CustomProperty
        /// objects in the same order so code can reach them by position: 0 map index, 1 first mask,
        /// 2 second mask (labelled Ix Mode on RTEX, MLink and SSCNET3), then one Selected entry per
        /// mapped axis.
        /// </summary>
        private CustomClass ixMapAxes = new CustomClass();
        private List<CustomProperty> ixMapAxesPropertyList = new List<CustomProperty>();
        /// <summary>
        /// Same scheme for IxLine and IxLineTo: 0 map index, 1 to ixAxesCount one distance or
        /// position per axis, then isBlocking at ixAxesCount + 1.
        /// </summary>
        private CustomClass ixLineClass = new CustomClass();
        private List<CustomProperty> ixLinePropertyList = new List<CustomProperty>();

        /// <summary>
        /// Number of axes an IxLine row carries; it sizes distList at each start and fixes the
        /// blocking column at ixAxesCount + 3, which is column 5 with two axes. The form only ever
        /// assigns 2.
        /// </summary>
        private int ixAxesCount = 2;
        /// <summary>
        /// Default mask with bits 0 and 1 set, value 3. The constructor and the IxMapAxes editor
        /// replace it with the bits of the first two axes' IDs, and Register, Modify and Load store
        /// a row's mask here.
        /// </summary>
        private int ixMapMask0 = (1 << 0) + (1 << 1);
        /// <summary>
        /// Second mask value, shown as MapMask 1 on Pulse boards and under the label Ix Mode on
        /// RTEX, MLink and SSCNET3; btnModify_Click updates it from the editor.
        /// </summary>
        private int ixMapMask1 = 0;

        /// <summary>
        /// Scratch array for relative values passed to IxLine and the arc calls; reallocated with
        /// ixAxesCount entries at each start.
        /// </summary>
        private double[] distList;
        /// <summary>
        /// Receives return codes and ref outputs of the native calls, from both the UI thread and
        /// StateMonitor on the worker thread; only the IxMapAxes branch of btnStart_Click tests it.
        /// </summary>
        private int errorCode = 0;
        /// <summary>
        /// Number of rows btnStart_Click queued as steps (moves, lines, arcs, DoPutOne, DelayTime);
        /// configuration rows are not counted. StateMonitor loops until the device's step reaches
        /// this count.
        /// </summary>
        private int itemCount = 0;
        /// <summary>
        /// Maps each queued step number, counting from 0, to the row that produced it, so progress
        /// reported by step can highlight the right row. Example: rows SxSetSpeedPattern, SxMove,
        /// IxMapAxes, IxLine give {0 → 1, 1 → 3} and itemCount 2.
        /// </summary>
        private Dictionary<int, int> dicSeqID = new Dictionary<int, int>();

        /// <summary>
        /// List index copied from Device.CurrentMotion.lmIndex at construction and passed to pause,
        /// resume, stop, DoPutOne, DelayTime and the status calls.
        /// </summary>
        private int lmIndex = 0;
        /// <summary>
        /// Last map index read from a running row or a loaded file; new Ix editors start with it,
        /// and btnStop_Click stops this map on PCI_Pulse.
        /// </summary>
        private int ixMapIndex = 0;

        /// <summary>
        /// One bit per axis ID taking part in the list; rebuilt at each start from the axes'
        /// isLmInclude flags, written to the ini summary by Save and read back by Load.
        /// </summary>
        private int lmMapMask0 = 0;
        /// <summary>
        /// btnRegister_Click adds nothing while this is false; it starts true.
        /// </summary>
        private bool isMappingSuccess = true;

        /// <summary>
        /// Absolute per-axis scratch array, sized by the axis count of the motion object current
        /// when the form is created.
        /// </summary>
        private double[] posList = new double[Device.CurrentMotion.AxisCount];
        /// <summary>
        /// Blocking flag, 0 or 1, recomputed for each Ix row before its call.
        /// </summary>
        private int isBlocking = (int)d.EnableMode.disable;

        /// <summary>
        /// True for RTEX, MLink2, MLink3, SSCNET3 and EtherCAT; makes the row loop in
        /// btnStart_Click tag each item with its row number through LmxSetNextItemId.
        /// </summary>
        private bool isListMotionEX = false;

        /// <summary>
        /// Cleared the first time the EtherCAT reset call in btnStop_Click throws
        /// DllNotFoundException, so later stops skip that call.
        /// </summary>
        private bool canReset = true;
        /// <summary>
        /// Row highlighted by the last progress report; StateProgressUpdate deselects rows from
        /// here up to the newly reported one.
        /// </summary>
        private int progressIndex = 0;

        /// <summary>
        /// Set by btnPause_Click; while set, btnStart_Click resumes the paused list instead of
        /// rebuilding it. btnStop_Click clears it.
        /// </summary>
        private bool isPause = false;

        public formListedMotion()
        {
            // The designer controls must exist first, since every line below uses lvwItem,
            // cmbLmItemFunction or tlpControl.
            InitializeComponent();

            lvwItem.SmallImageList = d.lvwHeight;
            // Copied once; a later change of Device.CurrentMotion.lmIndex does not reach this
            // form.
            lmIndex = Device.CurrentMotion.lmIndex;

            // With two or more axes the default map covers the first two axes by ID: IDs 0 and 1
            // give 3, IDs 2 and 5 give 4 + 32 = 36. With fewer axes the field keeps 3.
            if (Device.CurrentMotion.AxisCount >= 2)
                ixMapMask0 = (1 << Device.CurrentMotion[0].ID) + (1 << Device.CurrentMotion[1].ID);

            // Fills the combo and adds columns; it leaves SelectedIndex at 0, a header entry that
            // matches no case in cmbLmItemFunction_SelectedIndexChanged, so pgItem starts empty.
            UpdateForm();

            // A change of device number closes this form; FormClosing removes the handler again.
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(DeviceNumberChangeEvent); // 장치 변경이벤트 Handler 연결

            {// Initializing Tooltip
                f.SetMouseHoverEvent(this, this.Name);

                // Only controls placed directly in tlpControl are visited; of those, btnStart,
                // btnPause and btnStop are MyButtons and get Setinfo called.
                foreach (Control c in tlpControl.Controls)
                    if (c is MyButton)
                        ((MyButton)c).Setinfo();
            }
        }

        /// <summary>
        /// Fills the function combo for the current device type in the order lvwItem_Click selects by index:
        /// a header, the Sx functions (1 to 4), a header at 5, the Ix functions (6 to 15), then DelayTime or DoPutOne.
        /// </summary>
        private void UpdateForm()
        {
            // Rebuilds the whole list, so repeated calls do not stack entries.
            cmbLmItemFunction.Items.Clear();
            cmbLmItemFunction.Items.Add("  [SxMotion]");
            // Items for i = 1 to 3 are d_NEMO.LmFunctionList values; their ToString() is the
            // member name, which is the text every switch in this form compares against.
            for (int i = 1; i < 4; i++) cmbLmItemFunction.Items.Add((d_NEMO.LmFunctionList)i);
            // On boards other than PCI_Pulse and cEIP an empty entry fills index 4, so [IxMotion]
            // stays at 5 and the Ix functions at 6 to 15, matching the fixed indexes lvwItem_Click
            // assigns on every device.
            cmbLmItemFunction.Items.Add(Device.CurrentMotion.deviceType == d.DevType.PCI_Pulse || Device.CurrentMotion.deviceType == d.DevType.cEIP ? "SxOptSetIniSpeed" : "");
            cmbLmItemFunction.Items.Add("  [IxMotion]");
            // Adds the ten Ix functions, values 6 to 15, at combo indexes 6 to 15.
            for (int i = 6; i < 16; i++) cmbLmItemFunction.Items.Add((d_NEMO.LmFunctionList)i);
            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse:
                case d.DevType.cEIP:
                    // PCI_Pulse and cEIP get a header at 16 and DoPutOne at 17; their rows are
                    // narrow enough for the designer's Param0 to Param5 columns.
                    cmbLmItemFunction.Items.Add("  [Digital I/O]");
                    cmbLmItemFunction.Items.Add("DoPutOne");
                    break;
                case d.DevType.EtherCAT:
                    // EtherCAT adds DelayTime at index 16 and then falls through to add the two
                    // extra columns.
                    cmbLmItemFunction.Items.Add(d_NEMO.LmFunctionList_Ecat.DelayTime);
                    goto default;
                default:
                    // NEMO and EtherCAT rows reach column 10, so two more columns show them.
                    lvwItem.Columns.Add("Param6", 60, HorizontalAlignment.Center);
                    lvwItem.Columns.Add("Param7", 60, HorizontalAlignment.Center);
                    break;
            }
            // Index 0 is a header, so no editor is built yet.
            cmbLmItemFunction.SelectedIndex = 0;
        }

        private void DeviceNumberChangeEvent(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which stops a running list and detaches this handler.
            this.Close();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Returns without adding anything while isMappingSuccess is false.
            if (!isMappingSuccess)
                return;

            // With more than one row selected, Register copies the selection instead of reading
            // the editor: each selected row is appended with columns 1 onward and a fresh row
            // number. Example: three rows with rows 0 and 2 selected give new rows 3 and 4, copies
            // of 0 and 2.
            if (lvwItem.SelectedItems.Count > 1)
            {
                for (int i = 0; i < lvwItem.SelectedItems.Count; i++)
                {
                    // The list count before adding is both the new row's index and its displayed
                    // number.
                    var index = lvwItem.Items.Count;
                    lvwItem.Items.Add(index.ToString());

                    // Starts at 1 because column 0, the row number, has just been written fresh.
                    for (int j = 1; j < lvwItem.SelectedItems[i].SubItems.Count; j++)
                    {
                        lvwItem.Items[index].SubItems.Add(lvwItem.SelectedItems[i].SubItems[j].Text);
                    }
                }

                // Clears the selection once the copies are in place.
                for (int i = 0; i < lvwItem.SelectedItems.Count; i++)
                {
                    lvwItem.SelectedItems[i].Selected = false;
                }
            }
            else
            {
                // Single-row path: index is where the new row lands and also its displayed number;
                // temp only receives parse results.
                var index = lvwItem.Items.Count;
                double temp = 0;

                // Dispatches on the combo text; headers and the empty placeholder match no case,
                // so nothing is added for them. Each case checks the editor's numeric fields in
                // order and on the first failure blanks that field, refreshes pgItem and returns,
                // so a row is added only when every checked field parses.
                switch (cmbLmItemFunction.SelectedItem.ToString())
                {
                    case "SxSetSpeedPattern":
                        switch (Device.CurrentMotion.deviceType)
                        {
                            case d.DevType.PCI_Pulse:
                            case d.DevType.cEIP:
                                // Checks run WorkSpeed, then Accel, then Decel; the first that
                                // fails is the one blanked. Axis and speed mode come from the
                                // grid's converters and are not checked.
                                if (!double.TryParse(sxSetSpeed_Pulse.WorkSpeed.ToString(), out temp))
                                {
                                    sxSetSpeed_Pulse.WorkSpeed = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(sxSetSpeed_Pulse.Accel.ToString(), out temp))
                                {
                                    sxSetSpeed_Pulse.Accel = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(sxSetSpeed_Pulse.Decel.ToString(), out temp))
                                {
                                    sxSetSpeed_Pulse.Decel = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                // Pulse layout: columns 2 to 6 hold axis, speed mode, work speed,
                                // accel, decel.
                                lvwItem.Items.Add(index.ToString());
                                lvwItem.Items[index].SubItems.Add("SxSetSpeedPattern");
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_Pulse.AxisNumber);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_Pulse.SpeedMode);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_Pulse.WorkSpeed);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_Pulse.Accel);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_Pulse.Decel);
                                break;

                            case d.DevType.RTEX:
                            case d.DevType.MLink2:
                            case d.DevType.MLink3:
                            case d.DevType.SSCNET3:
                                // The failing field of the NEMO editor is blanked here, as in
                                // the Pulse branch.
                                if (!double.TryParse(sxSetSpeed_NEMO.WorkSpeed.ToString(), out temp))
                                {
                                    sxSetSpeed_NEMO.WorkSpeed = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(sxSetSpeed_NEMO.Accel.ToString(), out temp))
                                {
                                    sxSetSpeed_NEMO.Accel = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(sxSetSpeed_NEMO.Decel.ToString(), out temp))
                                {
                                    sxSetSpeed_NEMO.Decel = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(sxSetSpeed_NEMO.InitSpeed.ToString(), out temp))
                                {
                                    sxSetSpeed_NEMO.InitSpeed = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(sxSetSpeed_NEMO.EndSpeed.ToString(), out temp))
                                {
                                    sxSetSpeed_NEMO.EndSpeed = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                // RTEX, MLink2, MLink3 and SSCNET3 layout: work, accel, decel at 4
                                // to 6, then init and end speed at 7 and 8, matching the named
                                // arguments btnStart_Click passes.
                                lvwItem.Items.Add(index.ToString());
                                lvwItem.Items[index].SubItems.Add("SxSetSpeedPattern");
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_NEMO.AxisNumber);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_NEMO.SpeedMode);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_NEMO.WorkSpeed);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_NEMO.Accel);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_NEMO.Decel);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_NEMO.InitSpeed);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_NEMO.EndSpeed);
                                break;

                            case d.DevType.EtherCAT:
                                // EtherCAT checks the same five fields in the same order; only the
                                // stored order differs.
                                if (!double.TryParse(sxSetSpeed_NEMO.WorkSpeed.ToString(), out temp))
                                {
                                    sxSetSpeed_NEMO.WorkSpeed = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(sxSetSpeed_NEMO.Accel.ToString(), out temp))
                                {
                                    sxSetSpeed_NEMO.Accel = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(sxSetSpeed_NEMO.Decel.ToString(), out temp))
                                {
                                    sxSetSpeed_NEMO.Decel = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(sxSetSpeed_NEMO.InitSpeed.ToString(), out temp))
                                {
                                    sxSetSpeed_NEMO.InitSpeed = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(sxSetSpeed_NEMO.EndSpeed.ToString(), out temp))
                                {
                                    sxSetSpeed_NEMO.EndSpeed = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                // EtherCAT layout puts init and end speed at 4 and 5 and work
                                // speed, accel, decel at 6 to 8. lvwItem_Click and btnModify_Click
                                // read and write this order, and btnStart_Click passes columns 4
                                // to 8 to the EtherCAT call in row order.
                                lvwItem.Items.Add(index.ToString());
                                lvwItem.Items[index].SubItems.Add("SxSetSpeedPattern");
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_NEMO.AxisNumber);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_NEMO.SpeedMode);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_NEMO.InitSpeed);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_NEMO.EndSpeed);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_NEMO.WorkSpeed);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_NEMO.Accel);
                                lvwItem.Items[index].SubItems.Add(sxSetSpeed_NEMO.Decel);
                                break;
                        }
                        break;

                    case "SxOptSetIniSpeed":
                        // Only the speed is checked; the row is function name, axis text and
                        // speed.
                        if (!double.TryParse(sxOptSetIniSpeed.IniSpeed.ToString(), out temp))
                        {
                            sxOptSetIniSpeed.IniSpeed = "";
                            pgItem.Refresh();
                            return;
                        }
                        lvwItem.Items.Add(index.ToString());
                        lvwItem.Items[index].SubItems.Add("SxOptSetIniSpeed");
                        lvwItem.Items[index].SubItems.Add(sxOptSetIniSpeed.AxisNumber);
                        lvwItem.Items[index].SubItems.Add(sxOptSetIniSpeed.IniSpeed);
                        break;

                    case "SxMove":
                        // The distance must parse; the blocking text from the converter is not
                        // checked.
                        if (!double.TryParse(sxMove.Distance.ToString(), out temp))
                        {
                            sxMove.Distance = "";
                            pgItem.Refresh();
                            return;
                        }
                        // Reads the axis number out of the "[n] name" text: Substring(1,
                        // IndexOf("]") - 1) takes the characters between '[' and ']', so "[12] Z"
                        // gives "12". If that does not parse, int.TryParse leaves 0.
                        int tmpIndex = 0;
                        int.TryParse(sxMove.AxisNumber.Substring(1, sxMove.AxisNumber.IndexOf("]") - 1), out tmpIndex);
                        // Flags that axis so the next start puts its ID bit into lmMapMask0; the
                        // flag is indexed by position in Device.CurrentMotion, not by axis ID.
                        Device.CurrentMotion[tmpIndex].isLmInclude = true;
                        lvwItem.Items.Add(index.ToString());
                        lvwItem.Items[index].SubItems.Add("SxMove");
                        lvwItem.Items[index].SubItems.Add(sxMove.AxisNumber);
                        lvwItem.Items[index].SubItems.Add(sxMove.Distance);
                        lvwItem.Items[index].SubItems.Add(sxMove.IsBlocking);
                        break;

                    case "SxMoveTo":
                        // Same checks and axis flagging as SxMove, with an absolute position in
                        // column 3.
                        if (!double.TryParse(sxMoveTo.Position.ToString(), out temp))
                        {
                            sxMoveTo.Position = "";
                            pgItem.Refresh();
                            return;
                        }
                        int tmpIndex1 = 0;
                        int.TryParse(sxMoveTo.AxisNumber.Substring(1, sxMoveTo.AxisNumber.IndexOf("]") - 1), out tmpIndex1);
                        Device.CurrentMotion[tmpIndex1].isLmInclude = true;
                        lvwItem.Items.Add(index.ToString());
                        lvwItem.Items[index].SubItems.Add("SxMoveTo");
                        lvwItem.Items[index].SubItems.Add(sxMoveTo.AxisNumber);
                        lvwItem.Items[index].SubItems.Add(sxMoveTo.Position);
                        lvwItem.Items[index].SubItems.Add(sxMoveTo.IsBlocking);
                        break;

                    case "IxMapAxes":
                        int temp0;
                        // Entry 0, the map index, and entry 1, the first mask, must be integers;
                        // after both checks temp0 holds the mask.
                        if (!int.TryParse(ixMapAxesPropertyList[0].Value.ToString(), out temp0))
                        {
                            ixMapAxesPropertyList[0].Value = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!int.TryParse(ixMapAxesPropertyList[1].Value.ToString(), out temp0))
                        {
                            ixMapAxesPropertyList[1].Value = "";
                            pgItem.Refresh();
                            return;
                        }
                        // Row holds the map index, the first mask and entry 2, which is the second
                        // mask or, on RTEX, MLink and SSCNET3, the Ix Mode value.
                        lvwItem.Items.Add(index.ToString());
                        lvwItem.Items[index].SubItems.Add("IxMapAxes");
                        lvwItem.Items[index].SubItems.Add(ixMapAxesPropertyList[0].Value.ToString());
                        lvwItem.Items[index].SubItems.Add(ixMapAxesPropertyList[1].Value.ToString());
                        lvwItem.Items[index].SubItems.Add(ixMapAxesPropertyList[2].Value.ToString());

                        // The entered mask becomes the current map. Example: mask 5 has bits 0 and
                        // 2, so the loop below flags the axes whose IDs are 0 and 2 as part of the
                        // list.
                        ixMapMask0 = temp0;

                        /// 맵핑 축 표시작업
                        AxisMask.CurrentAxisMask = ixMapMask0;

                        /// 현재 화면에서 맵핑된 축 ListMotion 리스트에 표시
                        for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                            if (((temp0 >> Device.CurrentMotion[i].ID) & 1) == 1)
                                Device.CurrentMotion[i].isLmInclude = true;

                        break;

                    case "IxSetSpeedPattern":
                        switch (Device.CurrentMotion.deviceType)
                        {
                            case d.DevType.PCI_Pulse:
                            case d.DevType.cEIP:
                                // Checks run MapIndex, WorkSpeed, Accel, Decel; the vector-speed
                                // and speed-mode texts come from converters and are not checked.
                                if (!double.TryParse(ixSetSpeed_Pulse.MapIndex, out temp))
                                {
                                    ixSetSpeed_Pulse.MapIndex = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(ixSetSpeed_Pulse.WorkSpeed, out temp))
                                {
                                    ixSetSpeed_Pulse.WorkSpeed = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(ixSetSpeed_Pulse.Accel, out temp))
                                {
                                    ixSetSpeed_Pulse.Accel = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(ixSetSpeed_Pulse.Decel, out temp))
                                {
                                    ixSetSpeed_Pulse.Decel = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                // Pulse layout: columns 2 to 7 hold map index, vector text, speed
                                // mode, work speed, accel, decel.
                                lvwItem.Items.Add(index.ToString());
                                lvwItem.Items[index].SubItems.Add("IxSetSpeedPattern");
                                lvwItem.Items[index].SubItems.Add(ixSetSpeed_Pulse.MapIndex);
                                lvwItem.Items[index].SubItems.Add(ixSetSpeed_Pulse.IsVectorSpeed);
                                lvwItem.Items[index].SubItems.Add(ixSetSpeed_Pulse.SpeedMode);
                                lvwItem.Items[index].SubItems.Add(ixSetSpeed_Pulse.WorkSpeed);
                                lvwItem.Items[index].SubItems.Add(ixSetSpeed_Pulse.Accel);
                                lvwItem.Items[index].SubItems.Add(ixSetSpeed_Pulse.Decel);
                                break;
                            case d.DevType.RTEX:
                            case d.DevType.MLink2:
                            case d.DevType.MLink3:
                            case d.DevType.SSCNET3:
                            case d.DevType.EtherCAT:
                                // Same order of checks plus IniSpeed and EndSpeed.
                                if (!double.TryParse(ixSetSpeed_NEMO.MapIndex, out temp))
                                {
                                    ixSetSpeed_NEMO.MapIndex = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(ixSetSpeed_NEMO.WorkSpeed, out temp))
                                {
                                    ixSetSpeed_NEMO.WorkSpeed = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(ixSetSpeed_NEMO.Accel, out temp))
                                {
                                    ixSetSpeed_NEMO.Accel = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(ixSetSpeed_NEMO.Decel, out temp))
                                {
                                    ixSetSpeed_NEMO.Decel = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(ixSetSpeed_NEMO.IniSpeed, out temp))
                                {
                                    ixSetSpeed_NEMO.IniSpeed = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                if (!double.TryParse(ixSetSpeed_NEMO.EndSpeed, out temp))
                                {
                                    ixSetSpeed_NEMO.EndSpeed = "";
                                    pgItem.Refresh();
                                    return;
                                }
                                // Every NEMO bus, EtherCAT included, stores init and end speed at
                                // 5 and 6 ahead of work speed, accel and decel at 7 to 9.
                                lvwItem.Items.Add(index.ToString());
                                lvwItem.Items[index].SubItems.Add("IxSetSpeedPattern");
                                lvwItem.Items[index].SubItems.Add(ixSetSpeed_NEMO.MapIndex);
                                lvwItem.Items[index].SubItems.Add(ixSetSpeed_NEMO.IsVectorSpeed);
                                lvwItem.Items[index].SubItems.Add(ixSetSpeed_NEMO.SpeedMode);
                                lvwItem.Items[index].SubItems.Add(ixSetSpeed_NEMO.IniSpeed);
                                lvwItem.Items[index].SubItems.Add(ixSetSpeed_NEMO.EndSpeed);
                                lvwItem.Items[index].SubItems.Add(ixSetSpeed_NEMO.WorkSpeed);
                                lvwItem.Items[index].SubItems.Add(ixSetSpeed_NEMO.Accel);
                                lvwItem.Items[index].SubItems.Add(ixSetSpeed_NEMO.Decel);
                                break;
                        }
                        break;

                    case "IxLine":
                        int temp2;
                        // Entry 0, the map index, must be an integer, and entries 1 to ixAxesCount
                        // must be numbers; the isBlocking entry after them is not checked.
                        if (!int.TryParse(ixLinePropertyList[0].Value.ToString(), out temp2))
                        {
                            ixLinePropertyList[0].Value = "";
                            pgItem.Refresh();
                            return;
                        }
                        for (int i = 0; i < ixAxesCount; i++)
                        {
                            if (!double.TryParse(ixLinePropertyList[i + 1].Value.ToString(), out temp))
                            {
                                ixLinePropertyList[i + 1].Value = "";
                                pgItem.Refresh();
                                return;
                            }
                        }
                        lvwItem.Items.Add(index.ToString());
                        lvwItem.Items[index].SubItems.Add("IxLine");
                        lvwItem.Items[index].SubItems.Add(ixLinePropertyList[0].Value.ToString());
                        // Runs ixAxesCount + 1 times, copying the distances and then the
                        // isBlocking entry, so with two axes the row is map index, distance 0,
                        // distance 1, blocking text in columns 2 to 5.
                        for (int i = 0; i < ixAxesCount + 1; i++)
                            lvwItem.Items[index].SubItems.Add(ixLinePropertyList[i + 1].Value.ToString());
                        break;

                    case "IxLineTo" :
                        int temp21;
                        // Same checks as IxLine, over the Position entries of the same property
                        // list.
                        if (!int.TryParse(ixLinePropertyList[0].Value.ToString(), out temp21))
                        {
                            ixLinePropertyList[0].Value = "";
                            pgItem.Refresh();
                            return;
                        }
                        for (int i = 0; i < ixAxesCount; i++)
                        {
                            if (!double.TryParse(ixLinePropertyList[i + 1].Value.ToString(), out temp))
                            {
                                ixLinePropertyList[i + 1].Value = "";
                                pgItem.Refresh();
                                return;
                            }
                        }
                        lvwItem.Items.Add(index.ToString());
                        lvwItem.Items[index].SubItems.Add("IxLineTo");
                        lvwItem.Items[index].SubItems.Add(ixLinePropertyList[0].Value.ToString());
                        // Same copy as IxLine: positions then blocking text, columns 3 to
                        // ixAxesCount + 3.
                        for (int i = 0; i < ixAxesCount + 1; i++)
                            lvwItem.Items[index].SubItems.Add(ixLinePropertyList[i + 1].Value.ToString());
                        break;

                    case "IxArcA":
                        // The map index must be an integer; the offsets and angle need only be
                        // numbers. The blocking text is not checked.
                        if (!int.TryParse(ixArcA.MapIndex, out temp0))
                        {
                            ixArcA.MapIndex = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArcA.XCentOffset, out temp))
                        {
                            ixArcA.XCentOffset = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArcA.YCentOffset, out temp))
                        {
                            ixArcA.YCentOffset = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArcA.EndAngle, out temp))
                        {
                            ixArcA.EndAngle = "";
                            pgItem.Refresh();
                            return;
                        }
                        // Layout: columns 2 to 6 hold map index, x offset, y offset, end angle,
                        // blocking text.
                        lvwItem.Items.Add(index.ToString());
                        lvwItem.Items[index].SubItems.Add("IxArcA");
                        lvwItem.Items[index].SubItems.Add(ixArcA.MapIndex);
                        lvwItem.Items[index].SubItems.Add(ixArcA.XCentOffset);
                        lvwItem.Items[index].SubItems.Add(ixArcA.YCentOffset);
                        lvwItem.Items[index].SubItems.Add(ixArcA.EndAngle);
                        lvwItem.Items[index].SubItems.Add(ixArcA.IsBlocking);
                        break;

                    case "IxArcATo":
                        // Same checks as IxArcA, for absolute centre positions.
                        if (!int.TryParse(ixArcATo.MapIndex, out temp0))
                        {
                            ixArcATo.MapIndex = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArcATo.XCentPosition, out temp))
                        {
                            ixArcATo.XCentPosition = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArcATo.YCentPosition, out temp))
                        {
                            ixArcATo.YCentPosition = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArcATo.EndAngle, out temp))
                        {
                            ixArcATo.EndAngle = "";
                            pgItem.Refresh();
                            return;
                        }
                        // Same column layout as IxArcA.
                        lvwItem.Items.Add(index.ToString());
                        lvwItem.Items[index].SubItems.Add("IxArcATo");
                        lvwItem.Items[index].SubItems.Add(ixArcATo.MapIndex);
                        lvwItem.Items[index].SubItems.Add(ixArcATo.XCentPosition);
                        lvwItem.Items[index].SubItems.Add(ixArcATo.YCentPosition);
                        lvwItem.Items[index].SubItems.Add(ixArcATo.EndAngle);
                        lvwItem.Items[index].SubItems.Add(ixArcATo.IsBlocking);
                        break;

                    case "IxArcP":
                        // All five numbers are checked, the map index only as a double; direction
                        // and blocking texts are not checked.
                        if (!double.TryParse(ixArcP.MapIndex, out temp))
                        {
                            ixArcP.MapIndex = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArcP.XCentOffset, out temp))
                        {
                            ixArcP.XCentOffset = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArcP.YCentOffset, out temp))
                        {
                            ixArcP.YCentOffset = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArcP.XEndDist, out temp))
                        {
                            ixArcP.XEndDist = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArcP.YEndDist, out temp))
                        {
                            ixArcP.YEndDist = "";
                            pgItem.Refresh();
                            return;
                        }
                        // Layout: columns 2 to 8 hold map index, x and y centre offsets, x and y
                        // end distances, direction text, blocking text.
                        lvwItem.Items.Add(index.ToString());
                        lvwItem.Items[index].SubItems.Add("IxArcP");
                        lvwItem.Items[index].SubItems.Add(ixArcP.MapIndex);
                        lvwItem.Items[index].SubItems.Add(ixArcP.XCentOffset);
                        lvwItem.Items[index].SubItems.Add(ixArcP.YCentOffset);
                        lvwItem.Items[index].SubItems.Add(ixArcP.XEndDist);
                        lvwItem.Items[index].SubItems.Add(ixArcP.YEndDist);
                        lvwItem.Items[index].SubItems.Add(ixArcP.Direction);
                        lvwItem.Items[index].SubItems.Add(ixArcP.IsBlocking);
                        break;

                    case "IxArcPTo":
                        // The map index must be an integer; the four coordinates must be numbers.
                        if (!int.TryParse(ixArcPTo.MapIndex, out temp0))
                        {
                            ixArcPTo.MapIndex = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArcPTo.XCent, out temp))
                        {
                            ixArcPTo.XCent = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArcPTo.YCent, out temp))
                        {
                            ixArcPTo.YCent = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArcPTo.XEndPos, out temp))
                        {
                            ixArcPTo.XEndPos = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArcPTo.YEndPos, out temp))
                        {
                            ixArcPTo.YEndPos = "";
                            pgItem.Refresh();
                            return;
                        }
                        // Same column layout as IxArcP, with absolute positions.
                        lvwItem.Items.Add(index.ToString());
                        lvwItem.Items[index].SubItems.Add("IxArcPTo");
                        lvwItem.Items[index].SubItems.Add(ixArcPTo.MapIndex);
                        lvwItem.Items[index].SubItems.Add(ixArcPTo.XCent);
                        lvwItem.Items[index].SubItems.Add(ixArcPTo.YCent);
                        lvwItem.Items[index].SubItems.Add(ixArcPTo.XEndPos);
                        lvwItem.Items[index].SubItems.Add(ixArcPTo.YEndPos);
                        lvwItem.Items[index].SubItems.Add(ixArcPTo.Direction);
                        lvwItem.Items[index].SubItems.Add(ixArcPTo.IsBlocking);
                        break;

                    case "IxArc3P":
                        // Checks map index, both points and the angle as doubles.
                        if (!double.TryParse(ixArc3P.MapIndex, out temp))
                        {
                            ixArc3P.MapIndex = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArc3P.P2X, out temp))
                        {
                            ixArc3P.P2X = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArc3P.P2Y, out temp))
                        {
                            ixArc3P.P2Y = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArc3P.P3X, out temp))
                        {
                            ixArc3P.P3X = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArc3P.P3Y, out temp))
                        {
                            ixArc3P.P3Y = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArc3P.EndAngle, out temp))
                        {
                            ixArc3P.EndAngle = "";
                            pgItem.Refresh();
                            return;
                        }
                        // Layout: columns 2 to 8 hold map index, P2X, P2Y, P3X, P3Y, end angle,
                        // blocking text.
                        lvwItem.Items.Add(index.ToString());
                        lvwItem.Items[index].SubItems.Add("IxArc3P");
                        lvwItem.Items[index].SubItems.Add(ixArc3P.MapIndex);
                        lvwItem.Items[index].SubItems.Add(ixArc3P.P2X);
                        lvwItem.Items[index].SubItems.Add(ixArc3P.P2Y);
                        lvwItem.Items[index].SubItems.Add(ixArc3P.P3X);
                        lvwItem.Items[index].SubItems.Add(ixArc3P.P3Y);
                        lvwItem.Items[index].SubItems.Add(ixArc3P.EndAngle);
                        lvwItem.Items[index].SubItems.Add(ixArc3P.IsBlocking);
                        break;

                    case "IxArc3PTo":
                        // Same checks as IxArc3P.
                        if (!double.TryParse(ixArc3PTo.MapIndex, out temp))
                        {
                            ixArc3PTo.MapIndex = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArc3PTo.P2X, out temp))
                        {
                            ixArc3PTo.P2X = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArc3PTo.P2Y, out temp))
                        {
                            ixArc3PTo.P2Y = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArc3PTo.P3X, out temp))
                        {
                            ixArc3PTo.P3X = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArc3PTo.P3Y, out temp))
                        {
                            ixArc3PTo.P3Y = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(ixArc3PTo.EndAngle, out temp))
                        {
                            ixArc3PTo.EndAngle = "";
                            pgItem.Refresh();
                            return;
                        }
                        // Same column layout as IxArc3P.
                        lvwItem.Items.Add(index.ToString());
                        lvwItem.Items[index].SubItems.Add("IxArc3PTo");
                        lvwItem.Items[index].SubItems.Add(ixArc3PTo.MapIndex);
                        lvwItem.Items[index].SubItems.Add(ixArc3PTo.P2X);
                        lvwItem.Items[index].SubItems.Add(ixArc3PTo.P2Y);
                        lvwItem.Items[index].SubItems.Add(ixArc3PTo.P3X);
                        lvwItem.Items[index].SubItems.Add(ixArc3PTo.P3Y);
                        lvwItem.Items[index].SubItems.Add(ixArc3PTo.EndAngle);
                        lvwItem.Items[index].SubItems.Add(ixArc3PTo.IsBlocking);
                        break;

                    case "DoPutOne":
                        // Channel and state are checked as doubles here; btnStart_Click later
                        // passes them through Convert.ToInt32.
                        if (!double.TryParse(doPutOne.Channel, out temp))
                        {
                            doPutOne.Channel = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!double.TryParse(doPutOne.State, out temp))
                        {
                            doPutOne.State = "";
                            pgItem.Refresh();
                            return;
                        }
                        // Layout: columns 2 and 3 hold channel and state.
                        lvwItem.Items.Add(index.ToString());
                        lvwItem.Items[index].SubItems.Add("DoPutOne");
                        lvwItem.Items[index].SubItems.Add(doPutOne.Channel);
                        lvwItem.Items[index].SubItems.Add(doPutOne.State);
                        break;

                    case "DelayTime":
                        // The delay must be an integer.
                        if (!int.TryParse(delayTime.DelayTime, out temp0))
                        {
                            delayTime.DelayTime = "";
                            pgItem.Refresh();
                            return;
                        }
                        // Column 2 holds lmIndex and column 3 the delay; only column 3 is read
                        // when the row runs.
                        lvwItem.Items.Add(index.ToString());
                        lvwItem.Items[index].SubItems.Add("DelayTime");
                        lvwItem.Items[index].SubItems.Add(lmIndex.ToString());
                        lvwItem.Items[index].SubItems.Add(delayTime.DelayTime);
                        break;                    
                }
            }
            return;
        }

        #region ListedMotion Start / Stop / Clear
        private void btnStart_Click(object sender, EventArgs e)
        {
            // A paused list is resumed in place: nothing is queued again, and the worker from the
            // paused run keeps polling.
            if (isPause)
            {
                Device.CurrentMotion.LmResume(lmIndex);
                isPause = false;
                return;
            }

            // Reused across rows: func holds a row's axis text and i the axis number parsed from
            // it in the Sx cases.
            string func = "";
            int i = 0;
            // Per-run state starts fresh: distList sized for the Ix axes, the step counter at 0
            // and the step-to-row map empty, so an earlier run's counts do not reach StateMonitor.
            distList = new double[ixAxesCount];
            itemCount = 0;
            dicSeqID.Clear();

            try
            {
                // An empty list returns here, before any device call, and no worker is started.
                if (lvwItem.Items.Count == 0)
                    return;

                // Rebuilt from the isLmInclude flags that Register, Modify and Load set. Example:
                // flagged axes with IDs 1 and 3 give 2 | 8 = 10.
                lmMapMask0 = 0;

                for (int j = 0; j < Device.CurrentMotion.AxisCount; j++)
                {
                    if (Device.CurrentMotion[j].isLmInclude)
                        lmMapMask0 |= (1 << Device.CurrentMotion[j].ID);
                }

                // Opens the list per bus. PCI_Pulse, cEIP and EtherCAT set lmAxisMask and call
                // LmBeginList; RTEX, MLink2, MLink3 and SSCNET3 pass the mask to LmxStart.
                // isListMotionEX is true for those four and for EtherCAT.
                switch (Device.CurrentMotion.deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        isListMotionEX = false;
                        Device.CurrentMotion.lmAxisMask = this.lmMapMask0;
                        Device.CurrentMotion.LmBeginList();
                        break;
                    case d.DevType.cEIP:
                        isListMotionEX = false;
                        Device.CurrentMotion.lmAxisMask = this.lmMapMask0;
                        Device.CurrentMotion.LmBeginList();
                        break;
                    case d.DevType.RTEX:
                    case d.DevType.MLink2:
                    case d.DevType.MLink3:
                    case d.DevType.SSCNET3:
                        isListMotionEX = true;
                        Device.CurrentMotion.LmxStart(lmMapMask0);
                        break;
                    case d.DevType.EtherCAT:
                        isListMotionEX = true;
                        Device.CurrentMotion.lmAxisMask = this.lmMapMask0;
                        Device.CurrentMotion.LmBeginList();
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception while opening the list is logged and the row loop below still runs.
                ucLogView.sLog.Add("ListMotion", "btnStart_Click", ex.Message.ToString(), 100, 0);
            }

            // Queues each row in display order. Configuration rows (speed patterns,
            // SxOptSetIniSpeed, IxMapAxes) call the driver directly and take no step number; every
            // move, line, arc, DoPutOne and DelayTime row records dicSeqID[itemCount] = row and
            // then increments itemCount.
            for (int j = 0; j < lvwItem.Items.Count; j++)
            {
                try
                {
                    // On the EX buses each item is tagged with its row index before it is issued.
                    if (isListMotionEX)
                        Device.CurrentMotion.LmxSetNextItemId(j);
                    // Per-row scratch values, reset on each pass.
                    double tmpDist = 0.0, tmpPos = 0.0;
                    int tmpIndex = 0;

                    // Column 1 names the function; each case reads the columns its Register case
                    // wrote.
                    switch (lvwItem.Items[j].SubItems[1].Text)
                    {
                        case "SxSetSpeedPattern":
                            // Column 2 holds "[n] name"; the characters between '[' and ']' become
                            // the axis number i.
                            func = lvwItem.Items[j].SubItems[2].Text;
                            int.TryParse(func.Substring(1, func.IndexOf("]") - 1), out i);

                            switch (Device.CurrentMotion.deviceType)
                            {
                                case d.DevType.PCI_Pulse:
                                    // PCI_Pulse: Enum.Parse against d.SpeedMode turns the column 3
                                    // text back into a number, then columns 4 to 6 give work
                                    // speed, accel and decel.
                                    errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSpeedPattern(i,
                                                                                      (int)(Enum.Parse(typeof(d.SpeedMode), lvwItem.Items[j].SubItems[3].Text)),
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[4].Text),
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text),
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text));
                                    break;
                                case d.DevType.cEIP:
                                    // cEIP reads the same five columns as PCI_Pulse.
                                    errorCode = CEDLL.SafeNativeMethods.cemCfgSpeedPattern_Set(i,
                                                                                      (int)(Enum.Parse(typeof(d.SpeedMode), lvwItem.Items[j].SubItems[3].Text)),
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[4].Text),
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text),
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text));
                                    break;
                                case d.DevType.RTEX:
                                    // The named arguments pick the RTEX layout: speed, accel,
                                    // decel from columns 4 to 6 and Initspd, Endspd from 7 and 8;
                                    // the board is addressed by Device.CurrentMotion.ID and the
                                    // profile by i.
                                    errorCode = WelredexRTEX.SafeNativeMethods.CfgSetSpeedPattern(index: Device.CurrentMotion.ID,
                                                                                      Profile: i,
                                                                                      speedmode: (int)(Enum.Parse(typeof(d.SpeedMode), lvwItem.Items[j].SubItems[3].Text)),
                                                                                      speed: Convert.ToDouble(lvwItem.Items[j].SubItems[4].Text),
                                                                                      accel: Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text),
                                                                                      decel: Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text),
                                                                                      Initspd: Convert.ToDouble(lvwItem.Items[j].SubItems[7].Text),
                                                                                      Endspd: Convert.ToDouble(lvwItem.Items[j].SubItems[8].Text));
                                    break;
                                case d.DevType.MLink3:
                                    // MLink3 reads the same columns as RTEX.
                                    errorCode = ZalbeRel.SafeNativeMethods.CfgSetSpeedPattern(index: Device.CurrentMotion.ID,
                                                                                      Profile: i,
                                                                                      speedmode: (int)(Enum.Parse(typeof(d.SpeedMode), lvwItem.Items[j].SubItems[3].Text)),
                                                                                      speed: Convert.ToDouble(lvwItem.Items[j].SubItems[4].Text),
                                                                                      accel: Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text),
                                                                                      decel: Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text),
                                                                                      Initspd: Convert.ToDouble(lvwItem.Items[j].SubItems[7].Text),
                                                                                      Endspd: Convert.ToDouble(lvwItem.Items[j].SubItems[8].Text));
                                    break;
                                case d.DevType.SSCNET3:
                                    // SSCNET3 reads the same columns as RTEX.
                                    errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSpeedPattern(index: Device.CurrentMotion.ID,
                                                                                      Profile: i,
                                                                                      speedmode: (int)(Enum.Parse(typeof(d.SpeedMode), lvwItem.Items[j].SubItems[3].Text)),
                                                                                      speed: Convert.ToDouble(lvwItem.Items[j].SubItems[4].Text),
                                                                                      accel: Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text),
                                                                                      decel: Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text),
                                                                                      Initspd: Convert.ToDouble(lvwItem.Items[j].SubItems[7].Text),
                                                                                      Endspd: Convert.ToDouble(lvwItem.Items[j].SubItems[8].Text));
                                    break;
                                case d.DevType.EtherCAT:
                                    // Columns 4 to 8 go in row order, which for an EtherCAT row is
                                    // init, end, work speed, accel, decel; errorCode receives both
                                    // the return value and the ref output.
                                    errorCode = TelmeTro.SafeNativeMethods.ecmSxCfg_SetSpeedPatt(Device.CurrentMotion.ID,
                                                                                      i,
                                                                                      (int)(Enum.Parse(typeof(d.SpeedMode), lvwItem.Items[j].SubItems[3].Text)),
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[4].Text),
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text),
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text),
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[7].Text),
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[8].Text),
                                                                                      ref errorCode);
                                    break;
                                case d.DevType.MLink2:
                                    // MLink2 reads the same columns as RTEX.
                                    errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSpeedPattern(index: Device.CurrentMotion.ID,
                                                                                      Profile: i,
                                                                                      speedmode: (int)(Enum.Parse(typeof(d.SpeedMode), lvwItem.Items[j].SubItems[3].Text)),
                                                                                      speed: Convert.ToDouble(lvwItem.Items[j].SubItems[4].Text),
                                                                                      accel: Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text),
                                                                                      decel: Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text),
                                                                                      Initspd: Convert.ToDouble(lvwItem.Items[j].SubItems[7].Text),
                                                                                      Endspd: Convert.ToDouble(lvwItem.Items[j].SubItems[8].Text));
                                    break;
                            }
                            break;

                        case "SxOptSetIniSpeed":
                            func = lvwItem.Items[j].SubItems[2].Text;
                            // Only PCI_Pulse and cEIP issue a call; the speed text is converted
                            // with Convert.ToInt32.
                            int.TryParse(func.Substring(1, func.IndexOf("]") - 1), out i);

                            switch (Device.CurrentMotion.deviceType)
                            {
                                case d.DevType.PCI_Pulse:
                                    CMDLL.SafeNativeMethods.cmmSxOptSetIniSpeed(i, Convert.ToInt32(lvwItem.Items[j].SubItems[3].Text));
                                    break;
                                case d.DevType.cEIP:
                                    CEDLL.SafeNativeMethods.cemSxOptIniSpeed_Set(i, Convert.ToInt32(lvwItem.Items[j].SubItems[3].Text));
                                    break;
                            }
                            break;

                        case "SxMove":
                            func = lvwItem.Items[j].SubItems[2].Text;
                            int.TryParse(func.Substring(1, func.IndexOf("]") - 1), out i);

                            tmpDist = lvwItem.Items[j].SubItems[3].Text.Length == 0 ?
                                        0.0 :
                                        Convert.ToDouble(lvwItem.Items[j].SubItems[3].Text);

                            // Blocking is 1 only for an exact match with the enable entry of
                            // Item.enable.
                            Device.CurrentMotion.SxMove(i, tmpDist, lvwItem.Items[j].SubItems[4].Text == Item.enable[(int)d.EnableMode.enable] ? 1 : 0);
                            // Step itemCount maps to row j; the post-increment makes the first
                            // step 0.
                            dicSeqID.Add(itemCount++, j);
                            break;

                        case "SxMoveTo":
                            func = lvwItem.Items[j].SubItems[2].Text;
                            int.TryParse(func.Substring(1, func.IndexOf("]") - 1), out i);

                            // An empty position runs as 0.0, like the SxMove distance.
                            tmpPos = lvwItem.Items[j].SubItems[3].Text.Length == 0 ?
                                        0.0 :
                                        Convert.ToDouble(lvwItem.Items[j].SubItems[3].Text);

                            Device.CurrentMotion.SxMoveTo(i, tmpPos, lvwItem.Items[j].SubItems[4].Text == Item.enable[(int)d.EnableMode.enable] ? 1 : 0);
                            dicSeqID.Add(itemCount++, j);
                            break;

                        case "IxMapAxes":
                            // Columns 2 to 4 give map index, first mask and second mask; EtherCAT
                            // passes 0 as the third argument. On a non-zero result the map is
                            // unmapped and mapped again with the same values, and the second
                            // result is not stored.
                            errorCode = Device.CurrentMotion.IxMapAxes(Convert.ToInt32(lvwItem.Items[j].SubItems[2].Text),
                                                                       Convert.ToInt32(lvwItem.Items[j].SubItems[3].Text),
                                                                       Device.CurrentMotion.deviceType == d.DevType.EtherCAT ? 0 : Convert.ToInt32(lvwItem.Items[j].SubItems[4].Text));
                            if (errorCode != 0)
                            {
                                Device.CurrentMotion.IxUnMapAxes(Convert.ToInt32(lvwItem.Items[j].SubItems[2].Text));
                                Device.CurrentMotion.IxMapAxes(Convert.ToInt32(lvwItem.Items[j].SubItems[2].Text),
                                                                       Convert.ToInt32(lvwItem.Items[j].SubItems[3].Text),
                                                                       Device.CurrentMotion.deviceType == d.DevType.EtherCAT ? 0 : Convert.ToInt32(lvwItem.Items[j].SubItems[4].Text));
                            }
                            break;

                        case "IxSetSpeedPattern":
                            // ixMapIndex keeps the last map index used, which btnStop_Click later
                            // stops on PCI_Pulse.
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[j].SubItems[2].Text);
                            switch (Device.CurrentMotion.deviceType)
                            {
                                case d.DevType.PCI_Pulse:
                                    // Here the vector flag is 1 when column 3 contains, rather
                                    // than equals, the enable entry of Item.enable; speed mode
                                    // comes from column 4 through Enum.Parse.
                                    errorCode = CMDLL.SafeNativeMethods.cmmIxSetSpeedPattern(ixMapIndex, // INDEX
                                                                          (lvwItem.Items[j].SubItems[3].Text.Contains(Item.enable[(int)d.EnableMode.enable]) ? 1 : 0), // Vector Speed
                                                                          (int)Enum.Parse(typeof(d.SpeedMode), lvwItem.Items[j].SubItems[4].Text), // Speed Mode
                                                                          Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text), // Speed
                                                                          Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text), // Accel
                                                                          Convert.ToDouble(lvwItem.Items[j].SubItems[7].Text)); // Decel
                                    break;
                                case d.DevType.cEIP:
                                    errorCode = CEDLL.SafeNativeMethods.cemIxSpeedPattern_Set(ixMapIndex, // INDEX
                                                                          (lvwItem.Items[j].SubItems[3].Text.Contains(Item.enable[(int)d.EnableMode.enable]) ? 1 : 0), // Vector Speed
                                                                          (int)Enum.Parse(typeof(d.SpeedMode), lvwItem.Items[j].SubItems[4].Text), // Speed Mode
                                                                          Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text), // Speed
                                                                          Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text), // Accel
                                                                          Convert.ToDouble(lvwItem.Items[j].SubItems[7].Text)); // Decel
                                    break;
                                case d.DevType.RTEX:
                                    // RTEX row: work, accel, decel come from 7 to 9 and init and
                                    // end speed from 5 and 6, as Register stored them; state comes
                                    // from f.ArrayFind over Item.enable and column 3.
                                    errorCode = WelredexRTEX.SafeNativeMethods.IxSetSpeedPattern(index: Device.CurrentMotion.ID,
                                                                                      Sequence: ixMapIndex,
                                                                                      state: f.ArrayFind(Item.enable, lvwItem.Items[j].SubItems[3].Text), //0:Disable 1:Enable
                                                                                      speedmode: (int)Enum.Parse(typeof(d.SpeedMode), lvwItem.Items[j].SubItems[4].Text), // Speed Mode
                                                                                      speed: Convert.ToDouble(lvwItem.Items[j].SubItems[7].Text), // Speed
                                                                                      accel: Convert.ToDouble(lvwItem.Items[j].SubItems[8].Text), // Accel
                                                                                      decel: Convert.ToDouble(lvwItem.Items[j].SubItems[9].Text), // Decel
                                                                                      Initspd: Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text),
                                                                                      Endspd: Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text));
                                    break;
                                case d.DevType.MLink3:
                                    // MLink3 reads the same columns as RTEX.
                                    errorCode = ZalbeRel.SafeNativeMethods.IxSetSpeedPattern(index: Device.CurrentMotion.ID,
                                                                                      Sequence: ixMapIndex,
                                                                                      state: f.ArrayFind(Item.enable, lvwItem.Items[j].SubItems[3].Text), //0:Disable 1:Enable
                                                                                      speedmode: (int)Enum.Parse(typeof(d.SpeedMode), lvwItem.Items[j].SubItems[4].Text), // Speed Mode
                                                                                      speed: Convert.ToDouble(lvwItem.Items[j].SubItems[7].Text), // Speed
                                                                                      accel: Convert.ToDouble(lvwItem.Items[j].SubItems[8].Text), // Accel
                                                                                      decel: Convert.ToDouble(lvwItem.Items[j].SubItems[9].Text), // Decel
                                                                                      Initspd: Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text),
                                                                                      Endspd: Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text));
                                    break;
                                case d.DevType.SSCNET3:
                                    // SSCNET3 reads the same columns as RTEX.
                                    errorCode = WelredexSSCNET3.SafeNativeMethods.IxSetSpeedPattern(index: Device.CurrentMotion.ID,
                                                                                      Sequence: ixMapIndex,
                                                                                      state: f.ArrayFind(Item.enable, lvwItem.Items[j].SubItems[3].Text), //0:Disable 1:Enable
                                                                                      speedmode: (int)Enum.Parse(typeof(d.SpeedMode), lvwItem.Items[j].SubItems[4].Text), // Speed Mode
                                                                                      speed: Convert.ToDouble(lvwItem.Items[j].SubItems[7].Text), // Speed
                                                                                      accel: Convert.ToDouble(lvwItem.Items[j].SubItems[8].Text), // Accel
                                                                                      decel: Convert.ToDouble(lvwItem.Items[j].SubItems[9].Text), // Decel
                                                                                      Initspd: Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text),
                                                                                      Endspd: Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text));
                                    break;
                                case d.DevType.EtherCAT:
                                    // EtherCAT: the flag is 0 when column 3 contains the disable
                                    // entry of Item.enable and 1 otherwise; columns 5 to 9 go in
                                    // row order, which is init, end, work speed, accel, decel.
                                    errorCode = TelmeTro.SafeNativeMethods.ecmIxCfg_SetSpeedPatt(Device.CurrentMotion.ID,
                                                                                      ixMapIndex,
                                                                                      (lvwItem.Items[j].SubItems[3].Text.Contains(Item.enable[(int)d.EnableMode.disable]) ? 0 : 1), //0:Disable 1:Enable
                                                                                      (int)Enum.Parse(typeof(d.SpeedMode), lvwItem.Items[j].SubItems[4].Text), // Speed Mode
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text), // Speed
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text), // Accel
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[7].Text), // Decel
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[8].Text),
                                                                                      Convert.ToDouble(lvwItem.Items[j].SubItems[9].Text),
                                                                                      ref errorCode);
                                    break;
                                case d.DevType.MLink2:
                                    // MLink2 reads the same columns as RTEX.
                                    errorCode = WelredexMLink2.SafeNativeMethods.IxSetSpeedPattern(index: Device.CurrentMotion.ID,
                                                                                      Sequence: ixMapIndex,
                                                                                      state: f.ArrayFind(Item.enable, lvwItem.Items[j].SubItems[3].Text), //0:Disable 1:Enable
                                                                                      speedmode: (int)Enum.Parse(typeof(d.SpeedMode), lvwItem.Items[j].SubItems[4].Text), // Speed Mode
                                                                                      speed: Convert.ToDouble(lvwItem.Items[j].SubItems[7].Text), // Speed
                                                                                      accel: Convert.ToDouble(lvwItem.Items[j].SubItems[8].Text), // Accel
                                                                                      decel: Convert.ToDouble(lvwItem.Items[j].SubItems[9].Text), // Decel
                                                                                      Initspd: Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text),
                                                                                      Endspd: Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text));
                                    break;
                            }
                            break;

                        case "IxLine":
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[j].SubItems[2].Text);

                            // Columns 3 to ixAxesCount + 2 carry one distance per axis, columns 3
                            // and 4 with two axes; an empty column runs as 0.0.
                            for (int k = 0; k < ixAxesCount; k++)
                            {
                                distList[k] = lvwItem.Items[j].SubItems[k + 3].Text.Length == 0 ?
                                                0.0 :
                                                Convert.ToDouble(lvwItem.Items[j].SubItems[k + 3].Text);
                            }

                            // The blocking column follows the distances, at ixAxesCount + 3,
                            // column 5 with two axes.
                            isBlocking = lvwItem.Items[j].SubItems[ixAxesCount + 3].Text == Item.enable[(int)d.EnableMode.enable] ? 1 : 0;
                            Device.CurrentMotion.IxLine(ixMapIndex, distList, isBlocking);
                            dicSeqID.Add(itemCount++, j);
                            break;

                        case "IxLineTo":
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[j].SubItems[2].Text);

                            // Fills posList[0] to posList[ixAxesCount - 1]; later entries keep
                            // whatever an earlier row left there.
                            for (int k = 0; k < ixAxesCount; k++)
                            {
                                posList[k] = lvwItem.Items[j].SubItems[k + 3].Text.Length == 0 ?
                                                0.0 :
                                                Convert.ToDouble(lvwItem.Items[j].SubItems[k + 3].Text);
                            }
                            isBlocking = lvwItem.Items[j].SubItems[ixAxesCount + 3].Text == Item.enable[(int)d.EnableMode.enable] ? 1 : 0;
                            Device.CurrentMotion.IxLineTo(ixMapIndex, posList, isBlocking);
                            dicSeqID.Add(itemCount++, j);
                            break;

                        case "IxArcA":
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[j].SubItems[2].Text);
                            // distList[0] and distList[1] take the x and y centre offsets from
                            // columns 3 and 4, empty meaning 0.0; column 5 is the end angle and
                            // column 6 the blocking text.
                            distList[0] = lvwItem.Items[j].SubItems[3].Text.Length == 0 ? 0.0 : Convert.ToDouble(lvwItem.Items[j].SubItems[3].Text);
                            distList[1] = lvwItem.Items[j].SubItems[4].Text.Length == 0 ? 0.0 : Convert.ToDouble(lvwItem.Items[j].SubItems[4].Text);
                            isBlocking = lvwItem.Items[j].SubItems[6].Text == Item.enable[(int)d.EnableMode.enable] ? 1 : 0;
                            Device.CurrentMotion.IxArcA(ixMapIndex, distList[0], distList[1], Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text), isBlocking);
                            dicSeqID.Add(itemCount++, j);
                            break;

                        case "IxArcATo":
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[j].SubItems[2].Text);
                            // posList[0] and posList[1] take the absolute centre from columns 3
                            // and 4, empty meaning 0.0.
                            posList[0] = lvwItem.Items[j].SubItems[3].Text.Length == 0 ? 0.0 : Convert.ToDouble(lvwItem.Items[j].SubItems[3].Text);
                            posList[1] = lvwItem.Items[j].SubItems[4].Text.Length == 0 ? 0.0 : Convert.ToDouble(lvwItem.Items[j].SubItems[4].Text);
                            isBlocking = lvwItem.Items[j].SubItems[6].Text == Item.enable[(int)d.EnableMode.enable] ? 1 : 0;
                            Device.CurrentMotion.IxArcATo(ixMapIndex, posList[0], posList[1], Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text), isBlocking);
                            dicSeqID.Add(itemCount++, j);
                            break;

                        case "IxArcP":
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[j].SubItems[2].Text);
                            isBlocking = lvwItem.Items[j].SubItems[8].Text == Item.enable[(int)d.EnableMode.enable] ? 1 : 0;
                            Device.CurrentMotion.IxArcP(ixMapIndex,
                                                        Convert.ToDouble(lvwItem.Items[j].SubItems[3].Text), // xCent
                                                        Convert.ToDouble(lvwItem.Items[j].SubItems[4].Text), // yCent
                                                        Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text), // xEnd
                                                        Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text), // yEnd
                                                        lvwItem.Items[j].SubItems[7].Text.Equals("Direction_N") ? (int)d.DirectionMode.cw : (int)d.DirectionMode.ccw, // direction
                                                        isBlocking);
                            dicSeqID.Add(itemCount++, j);
                            break;

                        case "IxArcPTo":
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[j].SubItems[2].Text);
                            isBlocking = lvwItem.Items[j].SubItems[8].Text == Item.enable[(int)d.EnableMode.enable] ? 1 : 0;
                            // Same column use as IxArcP, with absolute centre and end point.
                            Device.CurrentMotion.IxArcPTo(ixMapIndex,
                                                        Convert.ToDouble(lvwItem.Items[j].SubItems[3].Text), // xCent
                                                        Convert.ToDouble(lvwItem.Items[j].SubItems[4].Text), // yCent
                                                        Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text), // xEnd
                                                        Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text), // yEnd
                                                        lvwItem.Items[j].SubItems[7].Text.Equals("Direction_N") ? (int)d.DirectionMode.cw : (int)d.DirectionMode.ccw, // direction
                                                        isBlocking);
                            dicSeqID.Add(itemCount++, j);
                            break;

                        case "IxArc3P":
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[j].SubItems[2].Text);
                            // The second point goes into distList and the third into posList; no
                            // empty default here, so an empty column throws and is logged.
                            distList[0] = Convert.ToDouble(lvwItem.Items[j].SubItems[3].Text);
                            distList[1] = Convert.ToDouble(lvwItem.Items[j].SubItems[4].Text);
                            posList[0] = Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text);
                            posList[1] = Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text);
                            isBlocking = lvwItem.Items[j].SubItems[8].Text == Item.enable[(int)d.EnableMode.enable] ? 1 : 0;
                            Device.CurrentMotion.IxArc3P(ixMapIndex, distList, posList, Convert.ToDouble(lvwItem.Items[j].SubItems[7].Text), isBlocking);
                            dicSeqID.Add(itemCount++, j);
                            break;

                        case "IxArc3PTo":
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[j].SubItems[2].Text);
                            // Same column use as IxArc3P for the absolute variant.
                            distList[0] = Convert.ToDouble(lvwItem.Items[j].SubItems[3].Text);
                            distList[1] = Convert.ToDouble(lvwItem.Items[j].SubItems[4].Text);
                            posList[0] = Convert.ToDouble(lvwItem.Items[j].SubItems[5].Text);
                            posList[1] = Convert.ToDouble(lvwItem.Items[j].SubItems[6].Text);
                            isBlocking = lvwItem.Items[j].SubItems[8].Text == Item.enable[(int)d.EnableMode.enable] ? 1 : 0;
                            Device.CurrentMotion.IxArc3PTo(ixMapIndex, distList, posList, Convert.ToDouble(lvwItem.Items[j].SubItems[7].Text), isBlocking);
                            dicSeqID.Add(itemCount++, j);
                            break;

                        case "DoPutOne":
                            // Calls the PCI_Pulse list output function with lmIndex, channel from
                            // column 2 and state from column 3.
                            CMDLL.SafeNativeMethods.cmmLmDoPutOne(lmIndex, (IntPtr)0, Convert.ToInt32(lvwItem.Items[j].SubItems[2].Text), Convert.ToInt32(lvwItem.Items[j].SubItems[3].Text));
                            dicSeqID.Add(itemCount++, j);
                            break;

                        case "DelayTime":
                            // Only EtherCAT issues a delay, reading column 3; on any other board
                            // the row issues nothing but still takes a step number.
                            switch (Device.CurrentMotion.deviceType)
                            {
                                case d.DevType.EtherCAT:
                                    TelmeTro.SafeNativeMethods.ecmLmCmd_Delay(Device.CurrentMotion.ID, lmIndex, Convert.ToInt32(lvwItem.Items[j].SubItems[3].Text), ref errorCode);
                                    break;
                            }
                            dicSeqID.Add(itemCount++, j);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // A row that fails, for example on a bad number, an unknown enum text or a
                    // short row, is logged with its stack trace and the loop moves on, so the list
                    // runs without that row.
                    ucLogView.sLog.Add("ListMotion", "Start", ex.Message, 100, 0);
                    ucLogView.sLog.Add("", "", ex.StackTrace, 100, 0);
                }
            }

            // Only PCI_Pulse closes the list before starting; EtherCAT closes it in StateMonitor
            // once the run has ended.
            if (Device.CurrentDevice.deviceType == d.DevType.PCI_Pulse)
                Device.CurrentMotion.LmEndList();

            Device.CurrentMotion.LmStart();

            // Clears the selection so progress highlighting starts from an unselected list.
            for (int j = 0; j < lvwItem.Items.Count; j++)
            {
                lvwItem.Items[j].Selected = false;
            }

            // Each run gets a new BackgroundWorker; its ProgressChanged and RunWorkerCompleted
            // handlers run on the UI thread, DoWork on a pool thread.
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(StateMonitor);
            worker.ProgressChanged += new ProgressChangedEventHandler(StateProgressUpdate);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateComplete);

            // The progress value is a row index, not a percent, so the bar runs from 0 to row
            // count - 1; six rows give a maximum of 5.
            pgbUpdate.Maximum = (lvwItem.Items.Count > 0 ? lvwItem.Items.Count - 1 : 0);
            pgbUpdate.Value = 0;
            worker.RunWorkerAsync();
            lvwItem.Focus();
            // Starts highlighting tracking from row 0.
            progressIndex = 0;
        }

        /// <summary>
        /// ListedMotion 추가/변경시 Item에 표시될 확장 설정창 결정
        /// </summary>
        private void cmbLmItemFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i;

            // Builds a new editor for the chosen function, filled with defaults, and shows it in
            // pgItem. Headers and the empty placeholder match no case and leave the previous
            // object in the grid. lvwItem_Click also lands here when it changes SelectedIndex,
            // then overwrites these defaults with the row's values.
            switch (cmbLmItemFunction.SelectedItem.ToString())
            {
                case "SxSetSpeedPattern":
                    switch (Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                        case d.DevType.cEIP:
                            // Defaults come from axis 0: its name, speed mode and velocity, accel
                            // and decel entries of axisSpeed.
                            sxSetSpeed_Pulse = new LmSxSetSpeedPattern_Pulse();
                            // Builds the "[n] name" text the run code parses; n is always 0 here.
                            sxSetSpeed_Pulse.AxisNumber = "[" + 0 + "] " + Device.CurrentMotion[0].AxisName;
                            sxSetSpeed_Pulse.SpeedMode = ((d.SpeedMode)Device.CurrentMotion[0].axisSpeedMode).ToString();
                            sxSetSpeed_Pulse.WorkSpeed = Device.CurrentMotion[0].axisSpeed[(int)d.SpeedIndex.Velocity].ToString();
                            sxSetSpeed_Pulse.Accel = Device.CurrentMotion[0].axisSpeed[(int)d.SpeedIndex.Accel].ToString();
                            sxSetSpeed_Pulse.Decel = Device.CurrentMotion[0].axisSpeed[(int)d.SpeedIndex.Decel].ToString();
                            pgItem.SelectedObject = sxSetSpeed_Pulse;
                            break;

                        case d.DevType.RTEX:
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            // RTEX, MLink and SSCNET3 defaults add axis 0's init and end speed.
                            sxSetSpeed_NEMO = new LmSxSetSpeedPattern_NEMO();
                            sxSetSpeed_NEMO.AxisNumber = "[" + 0 + "] " + Device.CurrentMotion[0].AxisName;
                            sxSetSpeed_NEMO.SpeedMode = ((d.SpeedMode)Device.CurrentMotion[0].axisSpeedMode).ToString();
                            sxSetSpeed_NEMO.WorkSpeed = Device.CurrentMotion[0].axisSpeed[(int)d.SpeedIndex.Velocity].ToString();
                            sxSetSpeed_NEMO.Accel = Device.CurrentMotion[0].axisSpeed[(int)d.SpeedIndex.Accel].ToString();
                            sxSetSpeed_NEMO.Decel = Device.CurrentMotion[0].axisSpeed[(int)d.SpeedIndex.Decel].ToString();
                            sxSetSpeed_NEMO.InitSpeed = Device.CurrentMotion[0].axisSpeed[(int)d.SpeedIndex.InitSpeed].ToString();
                            sxSetSpeed_NEMO.EndSpeed = Device.CurrentMotion[0].axisSpeed[(int)d.SpeedIndex.EndSpeed].ToString();
                            pgItem.SelectedObject = sxSetSpeed_NEMO;
                            break;

                        case d.DevType.EtherCAT:
                            // EtherCAT builds the same NEMO editor with the same defaults; only
                            // the row order differs later.
                            sxSetSpeed_NEMO = new LmSxSetSpeedPattern_NEMO();
                            sxSetSpeed_NEMO.AxisNumber = "[" + 0 + "] " + Device.CurrentMotion[0].AxisName;
                            sxSetSpeed_NEMO.SpeedMode = ((d.SpeedMode)Device.CurrentMotion[0].axisSpeedMode).ToString();
                            sxSetSpeed_NEMO.WorkSpeed = Device.CurrentMotion[0].axisSpeed[(int)d.SpeedIndex.Velocity].ToString();
                            sxSetSpeed_NEMO.Accel = Device.CurrentMotion[0].axisSpeed[(int)d.SpeedIndex.Accel].ToString();
                            sxSetSpeed_NEMO.Decel = Device.CurrentMotion[0].axisSpeed[(int)d.SpeedIndex.Decel].ToString();
                            sxSetSpeed_NEMO.InitSpeed = Device.CurrentMotion[0].axisSpeed[(int)d.SpeedIndex.InitSpeed].ToString();
                            sxSetSpeed_NEMO.EndSpeed = Device.CurrentMotion[0].axisSpeed[(int)d.SpeedIndex.EndSpeed].ToString();
                            pgItem.SelectedObject = sxSetSpeed_NEMO;
                            break;
                    }
                    break;

                case "SxOptSetIniSpeed":
                    // Defaults to axis 0 and its InitSpeed entry of axisSpeed.
                    sxOptSetIniSpeed = new LmSxOptSetIniSpeed();
                    sxOptSetIniSpeed.AxisNumber = "[" + 0 + "] " + Device.CurrentMotion[0].AxisName;
                    sxOptSetIniSpeed.IniSpeed = Device.CurrentMotion[0].axisSpeed[(int)d.SpeedIndex.InitSpeed].ToString();
                    pgItem.SelectedObject = sxOptSetIniSpeed;
                    break;

                case "SxMove":
                    // Defaults to axis 0, its distance1 value and the enable entry of Item.enable
                    // for blocking.
                    sxMove = new LmSxMove();
                    sxMove.AxisNumber = "[" + 0 + "] " + Device.CurrentMotion[0].AxisName;
                    sxMove.Distance = Device.CurrentMotion[0].distance1.ToString();
                    sxMove.IsBlocking = Item.enable[(int)d.EnableMode.enable];
                    pgItem.SelectedObject = sxMove;
                    break;

                case "SxMoveTo":
                    // Defaults to axis 0, its position1 value and blocking enabled.
                    sxMoveTo = new LmSxMoveTo();
                    sxMoveTo.AxisNumber = "[" + 0 + "] " + Device.CurrentMotion[0].AxisName;
                    sxMoveTo.Position = Device.CurrentMotion[0].position1.ToString();
                    sxMoveTo.IsBlocking = Item.enable[(int)d.EnableMode.enable];
                    pgItem.SelectedObject = sxMoveTo;
                    break;

                case "IxMapAxes":
                    // Clearing both the list and the bag keeps them in step; every entry below is
                    // added to both in the same order, which fixes the positions Register and
                    // Modify read.
                    ixMapAxesPropertyList.Clear();
                    ixMapAxes.Clear();
                    // Map index starts at the last map index used.
                    ixMapAxesPropertyList.Add(new CustomProperty("MapIndex", ixMapIndex.ToString(), false, true));
                    ixMapAxes.Add(ixMapAxesPropertyList[0]);
                    switch (Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.cEIP:
                        case d.DevType.PCI_Pulse:
                            // PCI_Pulse and cEIP show both masks from ixMapMask0 and ixMapMask1.
                            ixMapAxesPropertyList.Add(new CustomProperty("MapMask " + 0, ixMapMask0, false, true));
                            ixMapAxes.Add(ixMapAxesPropertyList[1]);
                            ixMapAxesPropertyList.Add(new CustomProperty("MapMask " + 1, ixMapMask1, false, true));
                            ixMapAxes.Add(ixMapAxesPropertyList[2]);
                            break;
                        case d.DevType.RTEX:
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            // On RTEX, MLink and SSCNET3 the default mask is recomputed from the
                            // first two axes' IDs, and entry 2 is labelled Ix Mode but seeded with
                            // ixMapMask1.
                            if (Device.CurrentMotion.AxisCount >= 2)
                            {
                                ixMapMask0 = (1 << Device.CurrentMotion[0].ID) + (1 << Device.CurrentMotion[1].ID);
                                ixMapAxesPropertyList.Add(new CustomProperty("MapMask " + 0, ixMapMask0, false, true));
                                ixMapAxes.Add(ixMapAxesPropertyList[1]);
                                ixMapAxesPropertyList.Add(new CustomProperty("Ix Mode", ixMapMask1, false, true));
                                ixMapAxes.Add(ixMapAxesPropertyList[2]);
                            }
                            break;
                        case d.DevType.EtherCAT:
                            if (Device.CurrentMotion.AxisCount >= 2)
                            {
                                // EtherCAT recomputes the default mask the same way and shows
                                // MapMask 1 as the fixed text "0".
                                ixMapMask0 = (1 << Device.CurrentMotion[0].ID) + (1 << Device.CurrentMotion[1].ID);
                                ixMapAxesPropertyList.Add(new CustomProperty("MapMask " + 0, ixMapMask0, false, true));
                                ixMapAxes.Add(ixMapAxesPropertyList[1]);
                                ixMapAxesPropertyList.Add(new CustomProperty("MapMask " + 1, "0", true, true));
                                ixMapAxes.Add(ixMapAxesPropertyList[2]);
                            }
                            break;
                    }
                    // The two Selected entries name axes 0 and 1 of the current motion, whatever
                    // the mask holds.
                    ixMapAxesPropertyList.Add(new CustomProperty("Selected " + 0, Device.CurrentMotion[0].AxisName, true, true));
                    ixMapAxes.Add(ixMapAxesPropertyList[3]);
                    ixMapAxesPropertyList.Add(new CustomProperty("Selected " + 1, Device.CurrentMotion[1].AxisName, true, true));
                    ixMapAxes.Add(ixMapAxesPropertyList[4]);
                    // IxLine editors built afterwards carry two axes.
                    ixAxesCount = 2;

                    pgItem.SelectedObject = ixMapAxes;
                    break;

                case "IxSetSpeedPattern":
                    switch (Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.cEIP:
                        case d.DevType.PCI_Pulse:
                            // Speed mode defaults to Item.speedMode[2]; work speed, accel and
                            // decel default to 10000, 100000 and 100000 on Pulse boards.
                            ixSetSpeed_Pulse = new LmIxSetSpeedPattern_Pulse();
                            ixSetSpeed_Pulse.MapIndex = ixMapIndex.ToString();
                            ixSetSpeed_Pulse.IsVectorSpeed = Item.enable[(int)d.EnableMode.enable];
                            ixSetSpeed_Pulse.SpeedMode = Item.speedMode[2];
                            ixSetSpeed_Pulse.WorkSpeed = "10000";
                            ixSetSpeed_Pulse.Accel = "100000";
                            ixSetSpeed_Pulse.Decel = "100000";
                            pgItem.SelectedObject = ixSetSpeed_Pulse;
                            break;
                        case d.DevType.RTEX:
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                        case d.DevType.EtherCAT:
                            // Defaults on the NEMO buses are ten times the Pulse ones, with init
                            // and end speed at 0.
                            ixSetSpeed_NEMO = new LmIxSetSpeedPattern_NEMO();
                            ixSetSpeed_NEMO.MapIndex = ixMapIndex.ToString();
                            ixSetSpeed_NEMO.IsVectorSpeed = Item.enable[(int)d.EnableMode.enable];
                            ixSetSpeed_NEMO.SpeedMode = Item.speedMode[2];
                            ixSetSpeed_NEMO.WorkSpeed = "100000";
                            ixSetSpeed_NEMO.Accel = "1000000";
                            ixSetSpeed_NEMO.Decel = "1000000";
                            ixSetSpeed_NEMO.IniSpeed = "0";
                            ixSetSpeed_NEMO.EndSpeed = "0";
                            pgItem.SelectedObject = ixSetSpeed_NEMO;
                            break;
                    }
                    break;

                case "IxLine":
                    ixLinePropertyList.Clear();
                    ixLineClass.Clear();
                    // Entries are the map index, then Distance 0 to ixAxesCount - 1 left empty,
                    // then isBlocking set to the enable entry; an empty distance fails Register
                    // until the user types a number.
                    ixLinePropertyList.Add(new CustomProperty("Map Index", ixMapIndex.ToString(), false, true));
                    ixLineClass.Add(ixLinePropertyList[0]);
                    for (i = 0; i < ixAxesCount; i++)
                    {
                        ixLinePropertyList.Add(new CustomProperty("Distance " + i, string.Empty, false, true));
                        ixLineClass.Add(ixLinePropertyList[i + 1]);
                    }
                    ixLinePropertyList.Add(new CustomProperty("isBlocking", Item.enable[(int)d.EnableMode.enable], false, true));
                    ixLineClass.Add(ixLinePropertyList[ixAxesCount + 1]);

                    pgItem.SelectedObject = ixLineClass;
                    // Refresh makes the grid show the rebuilt bag at once.
                    pgItem.Refresh();
                    break;

                case "IxLineTo":
                    ixLinePropertyList.Clear();
                    ixLineClass.Clear();
                    // Same entries as IxLine, with Position labels instead of Distance.
                    ixLinePropertyList.Add(new CustomProperty("Map Index", ixMapIndex.ToString(), false, true));
                    ixLineClass.Add(ixLinePropertyList[0]);
                    for (i = 0; i < ixAxesCount; i++)
                    {
                        ixLinePropertyList.Add(new CustomProperty("Position " + i, string.Empty, false, true));
                        ixLineClass.Add(ixLinePropertyList[i + 1]);
                    }
                    ixLinePropertyList.Add(new CustomProperty("isBlocking", Item.enable[(int)d.EnableMode.enable], false, true));
                    ixLineClass.Add(ixLinePropertyList[ixAxesCount + 1]);

                    pgItem.SelectedObject = ixLineClass;
                    pgItem.Refresh();
                    break;

                case "IxArcA":
                    ixArcA = new LmIxArcA();
                    // Defaults: last map index, centre offset 10000 on both axes, end angle 360,
                    // blocking enabled.
                    ixArcA.MapIndex = ixMapIndex.ToString();
                    ixArcA.XCentOffset = 10000.ToString();
                    ixArcA.YCentOffset = 10000.ToString();
                    ixArcA.EndAngle = 360.ToString();
                    ixArcA.IsBlocking = Item.enable[(int)d.EnableMode.enable];
                    pgItem.SelectedObject = ixArcA;
                    break;

                case "IxArcATo":
                    ixArcATo = new LmIxArcATo();
                    // Defaults: last map index, centre at 10000 on both axes, end angle 360,
                    // blocking enabled.
                    ixArcATo.MapIndex = ixMapIndex.ToString();
                    ixArcATo.XCentPosition = 10000.ToString();
                    ixArcATo.YCentPosition = 10000.ToString();
                    ixArcATo.EndAngle = 360.ToString();
                    ixArcATo.IsBlocking = Item.enable[(int)d.EnableMode.enable];
                    pgItem.SelectedObject = ixArcATo;
                    break;

                case "IxArcP":
                    ixArcP = new LmIxArcP();
                    // Defaults: centre offset 10000, end distance 20000 on both axes, direction
                    // from Item.direction at the cw position, blocking enabled.
                    ixArcP.MapIndex = ixMapIndex.ToString();
                    ixArcP.XCentOffset = 10000.ToString();
                    ixArcP.YCentOffset = 10000.ToString();
                    ixArcP.XEndDist = 20000.ToString();
                    ixArcP.YEndDist = 20000.ToString();
                    ixArcP.Direction = Item.direction[(int)d.DirectionMode.cw];
                    ixArcP.IsBlocking = Item.enable[(int)d.EnableMode.enable];
                    pgItem.SelectedObject = ixArcP;
                    break;

                case "IxArcPTo":
                    ixArcPTo = new LmIxArcPTo();
                    // Same defaults as IxArcP, read as absolute positions.
                    ixArcPTo.MapIndex = ixMapIndex.ToString();
                    ixArcPTo.XCent = 10000.ToString();
                    ixArcPTo.YCent = 10000.ToString();
                    ixArcPTo.XEndPos = 20000.ToString();
                    ixArcPTo.YEndPos = 20000.ToString();
                    ixArcPTo.Direction = Item.direction[(int)d.DirectionMode.cw];
                    ixArcPTo.IsBlocking = Item.enable[(int)d.EnableMode.enable];
                    pgItem.SelectedObject = ixArcPTo;
                    break;

                case "IxArc3P":
                    ixArc3P = new LmIxArc3P();
                    // Defaults: second point at 10000, third point at 20000, end angle 360,
                    // blocking enabled.
                    ixArc3P.MapIndex = ixMapIndex.ToString();
                    ixArc3P.P2X = 10000.ToString();
                    ixArc3P.P2Y = 10000.ToString();
                    ixArc3P.P3X = 20000.ToString();
                    ixArc3P.P3Y = 20000.ToString();
                    ixArc3P.EndAngle = 360.ToString();
                    ixArc3P.IsBlocking = Item.enable[(int)d.EnableMode.enable];
                    pgItem.SelectedObject = ixArc3P;
                    break;

                case "IxArc3PTo":
                    ixArc3PTo = new LmIxArc3PTo();
                    // Same defaults as IxArc3P.
                    ixArc3PTo.MapIndex = ixMapIndex.ToString();
                    ixArc3PTo.P2X = 10000.ToString();
                    ixArc3PTo.P2Y = 10000.ToString();
                    ixArc3PTo.P3X = 20000.ToString();
                    ixArc3PTo.P3Y = 20000.ToString();
                    ixArc3PTo.EndAngle = 360.ToString();
                    ixArc3PTo.IsBlocking = Item.enable[(int)d.EnableMode.enable];
                    pgItem.SelectedObject = ixArc3PTo;
                    break;

                case "DoPutOne":
                    doPutOne = new LmDoPutOne();
                    // Channel 0 and state 0 by default.
                    doPutOne.Channel = 0.ToString();
                    doPutOne.State = 0.ToString();
                    pgItem.SelectedObject = doPutOne;
                    break;

                case "DelayTime":
                    delayTime = new LmDelay();
                    // Delay 0 by default.
                    delayTime.DelayTime = 0.ToString();
                    pgItem.SelectedObject = delayTime;
                    break;
            }

        }
        #endregion

        #region Listed Item : Clear / Select
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Unflags every axis, so the next start's mask comes only from rows added after this.
            for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
            {
                Device.CurrentMotion[i].isLmInclude = false;
            }
            // Removes every row; the editors keep their last values.
            lvwItem.Items.Clear();

            // On EtherCAT the device's list queue for lmIndex is cleared too.
            if (Device.CurrentMotion.deviceType == d.DevType.EtherCAT)
                TelmeTro.SafeNativeMethods.ecmLmCtl_ClearQue(Device.CurrentMotion.ID, lmIndex, ref errorCode);
        }

        private void lvwItem_Click(object sender, EventArgs e)
        {
            // The list view's own click handling runs before FocusedItem is read.
            lvwItem.ItemClick();

            /// ListedMotion Item
            switch (lvwItem.FocusedItem.SubItems[1].Text)
            {
                // Each case sets the combo index first: a changed index raises
                // cmbLmItemFunction_SelectedIndexChanged, which creates the editor with defaults,
                // and the assignments after it replace those defaults with the row's columns. When
                // the index already has that value no event fires and the existing editor is
                // reused.
                case "SxSetSpeedPattern":
                    switch (Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                        case d.DevType.cEIP:
                            // Pulse rows load columns 2 to 6 in the order Register wrote them.
                            cmbLmItemFunction.SelectedIndex = 1;
                            sxSetSpeed_Pulse.AxisNumber = lvwItem.FocusedItem.SubItems[2].Text;
                            sxSetSpeed_Pulse.SpeedMode = lvwItem.FocusedItem.SubItems[3].Text;
                            sxSetSpeed_Pulse.WorkSpeed = lvwItem.FocusedItem.SubItems[4].Text;
                            sxSetSpeed_Pulse.Accel = lvwItem.FocusedItem.SubItems[5].Text;
                            sxSetSpeed_Pulse.Decel = lvwItem.FocusedItem.SubItems[6].Text;
                            pgItem.SelectedObject = sxSetSpeed_Pulse;
                            break;

                        case d.DevType.RTEX:
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            // RTEX, MLink and SSCNET3 rows load work, accel and decel from 4 to 6
                            // and init and end speed from 7 and 8.
                            cmbLmItemFunction.SelectedIndex = 1;
                            sxSetSpeed_NEMO.AxisNumber = lvwItem.FocusedItem.SubItems[2].Text;
                            sxSetSpeed_NEMO.SpeedMode = lvwItem.FocusedItem.SubItems[3].Text;
                            sxSetSpeed_NEMO.WorkSpeed = lvwItem.FocusedItem.SubItems[4].Text;
                            sxSetSpeed_NEMO.Accel = lvwItem.FocusedItem.SubItems[5].Text;
                            sxSetSpeed_NEMO.Decel = lvwItem.FocusedItem.SubItems[6].Text;
                            sxSetSpeed_NEMO.InitSpeed = lvwItem.FocusedItem.SubItems[7].Text;
                            sxSetSpeed_NEMO.EndSpeed = lvwItem.FocusedItem.SubItems[8].Text;
                            pgItem.SelectedObject = sxSetSpeed_NEMO;
                            break;

                        case d.DevType.EtherCAT:
                            // EtherCAT rows load init and end speed from 4 and 5 and work, accel
                            // and decel from 6 to 8.
                            cmbLmItemFunction.SelectedIndex = 1;
                            sxSetSpeed_NEMO.AxisNumber = lvwItem.FocusedItem.SubItems[2].Text;
                            sxSetSpeed_NEMO.SpeedMode = lvwItem.FocusedItem.SubItems[3].Text;
                            sxSetSpeed_NEMO.InitSpeed = lvwItem.FocusedItem.SubItems[4].Text;
                            sxSetSpeed_NEMO.EndSpeed = lvwItem.FocusedItem.SubItems[5].Text;
                            sxSetSpeed_NEMO.WorkSpeed = lvwItem.FocusedItem.SubItems[6].Text;
                            sxSetSpeed_NEMO.Accel = lvwItem.FocusedItem.SubItems[7].Text;
                            sxSetSpeed_NEMO.Decel = lvwItem.FocusedItem.SubItems[8].Text;
                            pgItem.SelectedObject = sxSetSpeed_NEMO;
                            break;
                    }
                    break;

                case "SxOptSetIniSpeed":
                    // Index 4 is the SxOptSetIniSpeed entry on PCI_Pulse and cEIP.
                    cmbLmItemFunction.SelectedIndex = 4;
                    sxOptSetIniSpeed.AxisNumber = lvwItem.FocusedItem.SubItems[2].Text;
                    sxOptSetIniSpeed.IniSpeed = lvwItem.FocusedItem.SubItems[3].Text;
                    pgItem.SelectedObject = sxOptSetIniSpeed;
                    break;

                case "SxMove":
                    // Loads axis, distance and blocking text from columns 2 to 4.
                    cmbLmItemFunction.SelectedIndex = 2;
                    sxMove.AxisNumber = lvwItem.FocusedItem.SubItems[2].Text;
                    sxMove.Distance = lvwItem.FocusedItem.SubItems[3].Text;
                    sxMove.IsBlocking = lvwItem.FocusedItem.SubItems[4].Text;
                    pgItem.SelectedObject = sxMove;
                    break;

                case "SxMoveTo":
                    // Loads axis and position; the blocking value is set to the enable entry of
                    // Item.enable rather than read from column 4.
                    cmbLmItemFunction.SelectedIndex = 3;
                    sxMoveTo.AxisNumber = lvwItem.FocusedItem.SubItems[2].Text;
                    sxMoveTo.Position = lvwItem.FocusedItem.SubItems[3].Text;
                    sxMoveTo.IsBlocking = Item.enable[(int)d.EnableMode.enable];
                    pgItem.SelectedObject = sxMoveTo;
                    break;
                // ---------------------------------------------------------------- IX Function
                case "IxMapAxes":
                    // Index 6 builds the default bag, which is then cleared and rebuilt from the
                    // row: map index, mask and entry 2 come from columns 2 to 4.
                    cmbLmItemFunction.SelectedIndex = 6;
                    ixMapAxesPropertyList.Clear();
                    ixMapAxes.Clear();
                    ixMapAxesPropertyList.Add(new CustomProperty("MapIndex", lvwItem.FocusedItem.SubItems[2].Text, false, true));
                    ixMapAxes.Add(ixMapAxesPropertyList[0]);
                    switch (Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                        case d.DevType.cEIP:
                            ixMapAxesPropertyList.Add(new CustomProperty("MapMask " + 0, lvwItem.FocusedItem.SubItems[3].Text, false, true));
                            ixMapAxes.Add(ixMapAxesPropertyList[1]);
                            ixMapAxesPropertyList.Add(new CustomProperty("MapMask " + 1, lvwItem.FocusedItem.SubItems[4].Text, false, true));
                            ixMapAxes.Add(ixMapAxesPropertyList[2]);
                            break;
                        case d.DevType.RTEX:
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                            if (Device.CurrentMotion.AxisCount >= 2)
                            {
                                // On the NEMO buses the row's mask becomes ixMapMask0 before the
                                // Selected entries are built from it.
                                ixMapMask0 = Convert.ToInt32(lvwItem.FocusedItem.SubItems[3].Text);
                                ixMapAxesPropertyList.Add(new CustomProperty("MapMask " + 0, lvwItem.FocusedItem.SubItems[3].Text, false, true));
                                ixMapAxes.Add(ixMapAxesPropertyList[1]);
                                ixMapAxesPropertyList.Add(new CustomProperty("Ix Mode", lvwItem.FocusedItem.SubItems[4].Text, false, true));
                                ixMapAxes.Add(ixMapAxesPropertyList[2]);
                            }
                            break;
                        case d.DevType.EtherCAT:
                            if (Device.CurrentMotion.AxisCount >= 2)
                            {
                                ixMapMask0 = Convert.ToInt32(lvwItem.FocusedItem.SubItems[3].Text);
                                ixMapAxesPropertyList.Add(new CustomProperty("MapMask " + 0, lvwItem.FocusedItem.SubItems[3].Text, false, true));
                                ixMapAxes.Add(ixMapAxesPropertyList[1]);
                                ixMapAxesPropertyList.Add(new CustomProperty("MapMask " + 1, "0", true, true));
                                ixMapAxes.Add(ixMapAxesPropertyList[2]);
                            }
                            break;
                    }

                    // One Selected entry per axis whose ID bit is set in ixMapMask0, labelled by
                    // its position in Device.CurrentMotion. Example: mask 6 over axis IDs 0, 1, 2
                    // gives Selected 1 and Selected 2.
                    for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                    {
                        if (((ixMapMask0 >> Device.CurrentMotion[i].ID) & 1) == 1)
                        {
                            ixMapAxesPropertyList.Add(new CustomProperty("Selected " + i, Device.CurrentMotion[i].AxisName, true, true));
                            ixMapAxes.Add(ixMapAxesPropertyList[ixMapAxesPropertyList.Count - 1]);
                        }
                    }

                    pgItem.SelectedObject = ixMapAxes;
                    break;

                case "IxSetSpeedPattern":
                    switch (Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.cEIP:
                        case d.DevType.PCI_Pulse:
                            // Pulse rows load columns 2 to 7 into the Ix speed editor.
                            cmbLmItemFunction.SelectedIndex = 7;
                            ixSetSpeed_Pulse.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                            ixSetSpeed_Pulse.IsVectorSpeed = lvwItem.FocusedItem.SubItems[3].Text;
                            ixSetSpeed_Pulse.SpeedMode = lvwItem.FocusedItem.SubItems[4].Text;
                            ixSetSpeed_Pulse.WorkSpeed = lvwItem.FocusedItem.SubItems[5].Text;
                            ixSetSpeed_Pulse.Accel = lvwItem.FocusedItem.SubItems[6].Text;
                            ixSetSpeed_Pulse.Decel = lvwItem.FocusedItem.SubItems[7].Text;
                            pgItem.SelectedObject = ixSetSpeed_Pulse;
                            break;
                        case d.DevType.RTEX:
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                        case d.DevType.EtherCAT:
                            try
                            {
                                // NEMO rows load work, accel and decel from 7 to 9 and init and
                                // end speed from 5 and 6. Any exception, such as a row with fewer
                                // columns, is swallowed and the grid still shows the editor.
                                cmbLmItemFunction.SelectedIndex = 7;
                                ixSetSpeed_NEMO.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                                ixSetSpeed_NEMO.IsVectorSpeed = lvwItem.FocusedItem.SubItems[3].Text;
                                ixSetSpeed_NEMO.SpeedMode = lvwItem.FocusedItem.SubItems[4].Text;
                                ixSetSpeed_NEMO.WorkSpeed = lvwItem.FocusedItem.SubItems[7].Text;
                                ixSetSpeed_NEMO.Accel = lvwItem.FocusedItem.SubItems[8].Text;
                                ixSetSpeed_NEMO.Decel = lvwItem.FocusedItem.SubItems[9].Text;
                                ixSetSpeed_NEMO.IniSpeed = lvwItem.FocusedItem.SubItems[5].Text;
                                ixSetSpeed_NEMO.EndSpeed = lvwItem.FocusedItem.SubItems[6].Text;
                            }catch { }
                            finally { pgItem.SelectedObject = ixSetSpeed_NEMO; }
                            break;
                    }
                    break;

                case "IxLine":
                    // Index 8 rebuilds ixLineClass with empty distances, which the assignments
                    // below then fill.
                    cmbLmItemFunction.SelectedIndex = 8;
                    // Entry 0 takes the map index, then ixAxesCount + 1 entries take columns 3
                    // onward, the distances and then the blocking text, mirroring the layout
                    // Register wrote.
                    ixLinePropertyList[0].Value = lvwItem.FocusedItem.SubItems[2].Text;
                    for (int i = 0; i < ixAxesCount + 1; i++)
                        ixLinePropertyList[i + 1].Value = lvwItem.FocusedItem.SubItems[3 + i].Text;

                    pgItem.SelectedObject = ixLineClass;
                    pgItem.Refresh();
                    break;

                case "IxLineTo":
                    // Same loading as IxLine for the Position entries.
                    cmbLmItemFunction.SelectedIndex = 9;
                    ixLinePropertyList[0].Value = lvwItem.FocusedItem.SubItems[2].Text;
                    for (int i = 0; i < ixAxesCount + 1; i++)
                        ixLinePropertyList[i + 1].Value = lvwItem.FocusedItem.SubItems[3 + i].Text;

                    pgItem.SelectedObject = ixLineClass;
                    pgItem.Refresh();
                    break;

                case "IxArcA":
                    // Loads columns 2 to 6 into the IxArcA editor.
                    cmbLmItemFunction.SelectedIndex = 10;
                    ixArcA.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                    ixArcA.XCentOffset = lvwItem.FocusedItem.SubItems[3].Text;
                    ixArcA.YCentOffset = lvwItem.FocusedItem.SubItems[4].Text;
                    ixArcA.EndAngle = lvwItem.FocusedItem.SubItems[5].Text;
                    ixArcA.IsBlocking = lvwItem.FocusedItem.SubItems[6].Text;
                    pgItem.SelectedObject = ixArcA;
                    break;

                case "IxArcATo":
                    // Loads columns 2 to 6 into the IxArcATo editor.
                    cmbLmItemFunction.SelectedIndex = 11;
                    ixArcATo.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                    ixArcATo.XCentPosition = lvwItem.FocusedItem.SubItems[3].Text;
                    ixArcATo.YCentPosition = lvwItem.FocusedItem.SubItems[4].Text;
                    ixArcATo.EndAngle = lvwItem.FocusedItem.SubItems[5].Text;
                    ixArcATo.IsBlocking = lvwItem.FocusedItem.SubItems[6].Text;
                    pgItem.SelectedObject = ixArcATo;
                    break;

                case "IxArcP":
                    // Loads columns 2 to 8, including direction and blocking texts.
                    cmbLmItemFunction.SelectedIndex = 12;
                    ixArcP.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                    ixArcP.XCentOffset = lvwItem.FocusedItem.SubItems[3].Text;
                    ixArcP.YCentOffset = lvwItem.FocusedItem.SubItems[4].Text;
                    ixArcP.XEndDist = lvwItem.FocusedItem.SubItems[5].Text;
                    ixArcP.YEndDist = lvwItem.FocusedItem.SubItems[6].Text;
                    ixArcP.Direction = lvwItem.FocusedItem.SubItems[7].Text;
                    ixArcP.IsBlocking = lvwItem.FocusedItem.SubItems[8].Text;
                    pgItem.SelectedObject = ixArcP;
                    break;

                case "IxArcPTo":
                    // Loads columns 2 to 8 into the IxArcPTo editor.
                    cmbLmItemFunction.SelectedIndex = 13;
                    ixArcPTo.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                    ixArcPTo.XCent = lvwItem.FocusedItem.SubItems[3].Text;
                    ixArcPTo.YCent = lvwItem.FocusedItem.SubItems[4].Text;
                    ixArcPTo.XEndPos = lvwItem.FocusedItem.SubItems[5].Text;
                    ixArcPTo.YEndPos = lvwItem.FocusedItem.SubItems[6].Text;
                    ixArcPTo.Direction = lvwItem.FocusedItem.SubItems[7].Text;
                    ixArcPTo.IsBlocking = lvwItem.FocusedItem.SubItems[8].Text;
                    pgItem.SelectedObject = ixArcPTo;
                    break;

                case "IxArc3P":
                    // Loads columns 2 to 8 into the IxArc3P editor.
                    cmbLmItemFunction.SelectedIndex = 14;
                    ixArc3P.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                    ixArc3P.P2X = lvwItem.FocusedItem.SubItems[3].Text;
                    ixArc3P.P2Y = lvwItem.FocusedItem.SubItems[4].Text;
                    ixArc3P.P3X = lvwItem.FocusedItem.SubItems[5].Text;
                    ixArc3P.P3Y = lvwItem.FocusedItem.SubItems[6].Text;
                    ixArc3P.EndAngle = lvwItem.FocusedItem.SubItems[7].Text;
                    ixArc3P.IsBlocking = lvwItem.FocusedItem.SubItems[8].Text;
                    pgItem.SelectedObject = ixArc3P;
                    break;

                case "IxArc3PTo":
                    // Loads columns 2 to 8 into the IxArc3PTo editor.
                    cmbLmItemFunction.SelectedIndex = 15;
                    ixArc3PTo.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                    ixArc3PTo.P2X = lvwItem.FocusedItem.SubItems[3].Text;
                    ixArc3PTo.P2Y = lvwItem.FocusedItem.SubItems[4].Text;
                    ixArc3PTo.P3X = lvwItem.FocusedItem.SubItems[5].Text;
                    ixArc3PTo.P3Y = lvwItem.FocusedItem.SubItems[6].Text;
                    ixArc3PTo.EndAngle = lvwItem.FocusedItem.SubItems[7].Text;
                    ixArc3PTo.IsBlocking = lvwItem.FocusedItem.SubItems[8].Text;
                    pgItem.SelectedObject = ixArc3PTo;
                    break;

                case "DoPutOne":
                    // Index 17 is DoPutOne on PCI_Pulse and cEIP.
                    cmbLmItemFunction.SelectedIndex = 17;
                    doPutOne.Channel = lvwItem.FocusedItem.SubItems[2].Text;
                    doPutOne.State = lvwItem.FocusedItem.SubItems[3].Text;
                    pgItem.SelectedObject = doPutOne;
                    break;

                case "DelayTime":
                    // Index 16 is DelayTime on EtherCAT; only column 3, the delay, is loaded,
                    // since column 2 holds lmIndex.
                    cmbLmItemFunction.SelectedIndex = 16;
                    delayTime.DelayTime = lvwItem.FocusedItem.SubItems[3].Text;
                    pgItem.SelectedObject = delayTime;
                    break;

            }
            // Repaints the grid and combo so the loaded values show at once.
            pgItem.Refresh();
            pgItem.Update();
            cmbLmItemFunction.Update();
        }
        #endregion

        #region Listed Item : Move/Click
        private void lvwItemList_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows a hand cursor while the left button is held over the list, as a drag cue.
            if (e.Button == MouseButtons.Left)
            {
                this.Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }
        private void lvwItemList_MouseUp(object sender, MouseEventArgs e)
        {
            // Hands the mouse release to lvwItem.ItemMove with a null sender.
            lvwItem.ItemMove(null, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Removal is left to lvwItem.ItemDelete; axis isLmInclude flags are not touched here.
            lvwItem.ItemDelete();
        }
        #endregion

        #region Listed Item : Up / Down
        private void btnUp_Click(object sender, EventArgs e)
        {
            // Moving rows is left to lvwItem.ItemUp and ItemDown; the row order is the run order.
            lvwItem.ItemUp();
        }
        private void btnDown_Click(object sender, EventArgs e)
        {
            lvwItem.ItemDown();
        }
        #endregion

        #region ListedMotion Modify / Stop
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Writes the editor back into the focused row after the same parse-and-blank checks as
            // Register; on a failed check the row is left as it was. The row's function in column
            // 1 picks the case, not the combo.
            double temp = 0.0;
            int temp0 = 0;

            /// ListedMotion Item
            switch (lvwItem.FocusedItem.SubItems[1].Text)
            {
                // ---------------------------------------------------------------- 단축 Function
                case "SxSetSpeedPattern":
                    switch (Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                        case d.DevType.cEIP:
                            // Same three checks as registration, then columns 2 to 6 are
                            // overwritten.
                            if (!double.TryParse(sxSetSpeed_Pulse.WorkSpeed, out temp))
                            {
                                sxSetSpeed_Pulse.WorkSpeed = "";
                                pgItem.Refresh();
                                return;
                            }
                            if (!double.TryParse(sxSetSpeed_Pulse.Accel, out temp))
                            {
                                sxSetSpeed_Pulse.Accel = "";
                                pgItem.Refresh();
                                return;
                            }
                            if (!double.TryParse(sxSetSpeed_Pulse.Decel, out temp))
                            {
                                sxSetSpeed_Pulse.Decel = "";
                                pgItem.Refresh();
                                return;
                            }

                            lvwItem.FocusedItem.SubItems[2].Text = sxSetSpeed_Pulse.AxisNumber;
                            lvwItem.FocusedItem.SubItems[3].Text = sxSetSpeed_Pulse.SpeedMode;
                            lvwItem.FocusedItem.SubItems[4].Text = sxSetSpeed_Pulse.WorkSpeed;
                            lvwItem.FocusedItem.SubItems[5].Text = sxSetSpeed_Pulse.Accel;
                            lvwItem.FocusedItem.SubItems[6].Text = sxSetSpeed_Pulse.Decel;
                            break;

                        case d.DevType.RTEX:
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                        case d.DevType.EtherCAT:
                            // All five checks run for every NEMO bus before any column is written.
                            if (!double.TryParse(sxSetSpeed_NEMO.WorkSpeed, out temp))
                            {
                                sxSetSpeed_NEMO.WorkSpeed = "";
                                pgItem.Refresh();
                                return;
                            }
                            if (!double.TryParse(sxSetSpeed_NEMO.Accel, out temp))
                            {
                                sxSetSpeed_NEMO.Accel = "";
                                pgItem.Refresh();
                                return;
                            }
                            if (!double.TryParse(sxSetSpeed_NEMO.Decel, out temp))
                            {
                                sxSetSpeed_NEMO.Decel = "";
                                pgItem.Refresh();
                                return;
                            }
                            if (!double.TryParse(sxSetSpeed_NEMO.InitSpeed, out temp))
                            {
                                sxSetSpeed_NEMO.InitSpeed = "";
                                pgItem.Refresh();
                                return;
                            }
                            if (!double.TryParse(sxSetSpeed_NEMO.EndSpeed, out temp))
                            {
                                sxSetSpeed_NEMO.EndSpeed = "";
                                pgItem.Refresh();
                                return;
                            }

                            // An EtherCAT row holds InitSpeed and EndSpeed before WorkSpeed, Accel
                            // and Decel, as Register stores it.
                            bool isEcat = Device.CurrentMotion.deviceType == d.DevType.EtherCAT;
                            lvwItem.FocusedItem.SubItems[2].Text = sxSetSpeed_NEMO.AxisNumber;
                            lvwItem.FocusedItem.SubItems[3].Text = sxSetSpeed_NEMO.SpeedMode;
                            lvwItem.FocusedItem.SubItems[isEcat ? 6 : 4].Text = sxSetSpeed_NEMO.WorkSpeed;
                            lvwItem.FocusedItem.SubItems[isEcat ? 7 : 5].Text = sxSetSpeed_NEMO.Accel;
                            lvwItem.FocusedItem.SubItems[isEcat ? 8 : 6].Text = sxSetSpeed_NEMO.Decel;
                            lvwItem.FocusedItem.SubItems[isEcat ? 4 : 7].Text = sxSetSpeed_NEMO.InitSpeed;
                            lvwItem.FocusedItem.SubItems[isEcat ? 5 : 8].Text = sxSetSpeed_NEMO.EndSpeed;
                            break;
                    }
                    break;

                case "SxOptSetIniSpeed":
                    // Only the speed is checked; axis and speed go back into columns 2 and 3.
                    if (!double.TryParse(sxOptSetIniSpeed.IniSpeed, out temp))
                    {
                        sxOptSetIniSpeed.IniSpeed = "";
                        pgItem.Refresh();
                        return;
                    }

                    lvwItem.FocusedItem.SubItems[2].Text = sxOptSetIniSpeed.AxisNumber;
                    lvwItem.FocusedItem.SubItems[3].Text = sxOptSetIniSpeed.IniSpeed;
                    break;

                case "SxMove":
                    // The distance must parse before columns 2 to 4 are overwritten.
                    if (!double.TryParse(sxMove.Distance, out temp))
                    {
                        sxMove.Distance = "";
                        pgItem.Refresh();
                        return;
                    }

                    lvwItem.FocusedItem.SubItems[2].Text = sxMove.AxisNumber;
                    lvwItem.FocusedItem.SubItems[3].Text = sxMove.Distance;
                    lvwItem.FocusedItem.SubItems[4].Text = sxMove.IsBlocking;
                    // The axis named after the edit is flagged for the list; an axis named before
                    // the edit keeps its flag.
                    int tmpIndex = 0;
                    int.TryParse(sxMove.AxisNumber.Substring(1, sxMove.AxisNumber.IndexOf("]") - 1), out tmpIndex);
                    Device.CurrentMotion[tmpIndex].isLmInclude = true;
                    break;

                case "SxMoveTo":
                    // Same as SxMove, for the absolute position.
                    if (!double.TryParse(sxMoveTo.Position, out temp))
                    {
                        sxMoveTo.Position = "";
                        pgItem.Refresh();
                        return;
                    }

                    lvwItem.FocusedItem.SubItems[2].Text = sxMoveTo.AxisNumber;
                    lvwItem.FocusedItem.SubItems[3].Text = sxMoveTo.Position;
                    lvwItem.FocusedItem.SubItems[4].Text = sxMoveTo.IsBlocking;
                    int tmpIndex1 = 0;
                    int.TryParse(sxMoveTo.AxisNumber.Substring(1, sxMoveTo.AxisNumber.IndexOf("]") - 1), out tmpIndex1);
                    Device.CurrentMotion[tmpIndex1].isLmInclude = true;
                    break;

                case "IxMapAxes":
                    // Nothing to write if the map editor was never built.
                    if (ixMapAxesPropertyList.Count == 0)
                        return;

                    // Entries 0 to 2, the map index and both masks, must parse as numbers; the
                    // Selected entries are not checked.
                    for (int i = 0; i < 3; i++)
                    {
                        if (!double.TryParse(ixMapAxesPropertyList[i].Value.ToString(), out temp))
                        {
                            ixMapAxesPropertyList[i].Value = "";
                            pgItem.Refresh();
                            return;
                        }
                    }

                    lvwItem.FocusedItem.SubItems[2].Text = ixMapAxesPropertyList[0].Value.ToString();
                    lvwItem.FocusedItem.SubItems[3].Text = ixMapAxesPropertyList[1].Value.ToString();
                    lvwItem.FocusedItem.SubItems[4].Text = ixMapAxesPropertyList[2].Value.ToString();

                    // Both masks become current; Convert.ToInt32 takes either the int or the text
                    // form of the value.
                    ixMapMask0 = Convert.ToInt32(ixMapAxesPropertyList[1].Value);
                    ixMapMask1 = Convert.ToInt32(ixMapAxesPropertyList[2].Value);

                    /// 맵핑 축 표시작업
                    AxisMask.CurrentAxisMask = ixMapMask0;

                    /// 현재 화면에서 맵핑된 축 ListMotion 리스트에 표시
                    for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                        if (((ixMapMask0 >> Device.CurrentMotion[i].ID) & 1) == 1)
                            Device.CurrentMotion[i].isLmInclude = true;

                    break;

                case "IxSetSpeedPattern":
                    // No parse check in this case: the editor's text goes into the row as it is,
                    // Pulse into columns 2 to 7, NEMO into 2 to 9 with init and end speed at 5 and
                    // 6.
                    switch (Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.cEIP:
                        case d.DevType.PCI_Pulse:
                            lvwItem.FocusedItem.SubItems[2].Text = ixSetSpeed_Pulse.MapIndex;
                            lvwItem.FocusedItem.SubItems[3].Text = ixSetSpeed_Pulse.IsVectorSpeed;
                            lvwItem.FocusedItem.SubItems[4].Text = ixSetSpeed_Pulse.SpeedMode;
                            lvwItem.FocusedItem.SubItems[5].Text = ixSetSpeed_Pulse.WorkSpeed;
                            lvwItem.FocusedItem.SubItems[6].Text = ixSetSpeed_Pulse.Accel;
                            lvwItem.FocusedItem.SubItems[7].Text = ixSetSpeed_Pulse.Decel;
                            break;
                        case d.DevType.RTEX:
                        case d.DevType.MLink2:
                        case d.DevType.MLink3:
                        case d.DevType.SSCNET3:
                        case d.DevType.EtherCAT:
                            lvwItem.FocusedItem.SubItems[2].Text = ixSetSpeed_NEMO.MapIndex;
                            lvwItem.FocusedItem.SubItems[3].Text = ixSetSpeed_NEMO.IsVectorSpeed;
                            lvwItem.FocusedItem.SubItems[4].Text = ixSetSpeed_NEMO.SpeedMode;
                            lvwItem.FocusedItem.SubItems[5].Text = ixSetSpeed_NEMO.IniSpeed;
                            lvwItem.FocusedItem.SubItems[6].Text = ixSetSpeed_NEMO.EndSpeed;
                            lvwItem.FocusedItem.SubItems[7].Text = ixSetSpeed_NEMO.WorkSpeed;
                            lvwItem.FocusedItem.SubItems[8].Text = ixSetSpeed_NEMO.Accel;
                            lvwItem.FocusedItem.SubItems[9].Text = ixSetSpeed_NEMO.Decel;
                            break;
                    }

                    break;

                case "IxLine":
                    // Entries 0 to ixAxesCount, the map index and the distances, must parse; the
                    // loop below then copies the map index and the next ixAxesCount + 1 entries
                    // into columns 2 onward.
                    for (int i = 0; i < ixAxesCount + 1; i++)
                    {
                        if (!double.TryParse(ixLinePropertyList[i].Value.ToString(), out temp))
                        {
                            ixLinePropertyList[i].Value = "";
                            pgItem.Refresh();
                            return;
                        }
                    }

                    lvwItem.FocusedItem.SubItems[2].Text = ixLinePropertyList[0].Value.ToString();
                    for (int i = 0; i < ixAxesCount + 1; i++)
                        lvwItem.FocusedItem.SubItems[i + 3].Text = ixLinePropertyList[i + 1].Value.ToString();
                    // Writes the isBlocking entry to column ixAxesCount + 3, column 5 with two
                    // axes.
                    lvwItem.FocusedItem.SubItems[ixAxesCount + 3].Text = ixLinePropertyList[ixAxesCount + 1].Value.ToString();

                    break;

                case "IxLineTo":
                    // Same checks and copy as IxLine, for positions.
                    for (int i = 0; i < ixAxesCount + 1; i++)
                    {
                        if (!double.TryParse(ixLinePropertyList[i].Value.ToString(), out temp))
                        {
                            ixLinePropertyList[i].Value = "";
                            pgItem.Refresh();
                            return;
                        }
                    }

                    lvwItem.FocusedItem.SubItems[2].Text = ixLinePropertyList[0].Value.ToString();
                    for (int i = 0; i < ixAxesCount + 1; i++)
                        lvwItem.FocusedItem.SubItems[i + 3].Text = ixLinePropertyList[i + 1].Value.ToString();
                    lvwItem.FocusedItem.SubItems[ixAxesCount + 3].Text = ixLinePropertyList[ixAxesCount + 1].Value.ToString();

                    break;

                case "IxArcA":
                    // Map index, offsets and end angle must parse before columns 2 to 6 are
                    // written.
                    if (!double.TryParse(ixArcA.MapIndex, out temp))
                    {
                        ixArcA.MapIndex = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArcA.XCentOffset, out temp))
                    {
                        ixArcA.XCentOffset = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArcA.YCentOffset, out temp))
                    {
                        ixArcA.YCentOffset = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArcA.EndAngle, out temp))
                    {
                        ixArcA.EndAngle = "";
                        pgItem.Refresh();
                        return;
                    }

                    lvwItem.FocusedItem.SubItems[2].Text = ixArcA.MapIndex;
                    lvwItem.FocusedItem.SubItems[3].Text = ixArcA.XCentOffset;
                    lvwItem.FocusedItem.SubItems[4].Text = ixArcA.YCentOffset;
                    lvwItem.FocusedItem.SubItems[5].Text = ixArcA.EndAngle;
                    lvwItem.FocusedItem.SubItems[6].Text = ixArcA.IsBlocking;
                    break;

                case "IxArcATo":
                    // Map index, centre position and end angle must parse before columns 2 to 6
                    // are written.
                    if (!double.TryParse(ixArcATo.MapIndex, out temp))
                    {
                        ixArcATo.MapIndex = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArcATo.XCentPosition, out temp))
                    {
                        ixArcATo.XCentPosition = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArcATo.YCentPosition, out temp))
                    {
                        ixArcATo.YCentPosition = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArcATo.EndAngle, out temp))
                    {
                        ixArcATo.EndAngle = "";
                        pgItem.Refresh();
                        return;
                    }

                    lvwItem.FocusedItem.SubItems[2].Text = ixArcATo.MapIndex;
                    lvwItem.FocusedItem.SubItems[3].Text = ixArcATo.XCentPosition;
                    lvwItem.FocusedItem.SubItems[4].Text = ixArcATo.YCentPosition;
                    lvwItem.FocusedItem.SubItems[5].Text = ixArcATo.EndAngle;
                    lvwItem.FocusedItem.SubItems[6].Text = ixArcATo.IsBlocking;
                    break;

                case "IxArcP":
                    // Five numbers are checked; direction and blocking texts are copied as they
                    // are into columns 7 and 8.
                    if (!double.TryParse(ixArcP.MapIndex, out temp))
                    {
                        ixArcP.MapIndex = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArcP.XCentOffset, out temp))
                    {
                        ixArcP.XCentOffset = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArcP.YCentOffset, out temp))
                    {
                        ixArcP.YCentOffset = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArcP.XEndDist, out temp))
                    {
                        ixArcP.XEndDist = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArcP.YEndDist, out temp))
                    {
                        ixArcP.YEndDist = "";
                        pgItem.Refresh();
                        return;
                    }

                    lvwItem.FocusedItem.SubItems[2].Text = ixArcP.MapIndex;
                    lvwItem.FocusedItem.SubItems[3].Text = ixArcP.XCentOffset;
                    lvwItem.FocusedItem.SubItems[4].Text = ixArcP.YCentOffset;
                    lvwItem.FocusedItem.SubItems[5].Text = ixArcP.XEndDist;
                    lvwItem.FocusedItem.SubItems[6].Text = ixArcP.YEndDist;
                    lvwItem.FocusedItem.SubItems[7].Text = ixArcP.Direction;
                    lvwItem.FocusedItem.SubItems[8].Text = ixArcP.IsBlocking;
                    break;

                case "IxArcPTo":
                    // Same checks and columns as IxArcP.
                    if (!double.TryParse(ixArcPTo.MapIndex, out temp))
                    {
                        ixArcPTo.MapIndex = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArcPTo.XCent, out temp))
                    {
                        ixArcPTo.XCent = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArcPTo.YCent, out temp))
                    {
                        ixArcPTo.YCent = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArcPTo.XEndPos, out temp))
                    {
                        ixArcPTo.XEndPos = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArcPTo.YEndPos, out temp))
                    {
                        ixArcPTo.YEndPos = "";
                        pgItem.Refresh();
                        return;
                    }

                    lvwItem.FocusedItem.SubItems[2].Text = ixArcPTo.MapIndex;
                    lvwItem.FocusedItem.SubItems[3].Text = ixArcPTo.XCent;
                    lvwItem.FocusedItem.SubItems[4].Text = ixArcPTo.YCent;
                    lvwItem.FocusedItem.SubItems[5].Text = ixArcPTo.XEndPos;
                    lvwItem.FocusedItem.SubItems[6].Text = ixArcPTo.YEndPos;
                    lvwItem.FocusedItem.SubItems[7].Text = ixArcPTo.Direction;
                    lvwItem.FocusedItem.SubItems[8].Text = ixArcPTo.IsBlocking;
                    break;

                case "IxArc3P":
                    // Map index and both points are checked before columns 2 to 8 are written.
                    if (!double.TryParse(ixArc3P.MapIndex, out temp))
                    {
                        ixArc3P.MapIndex = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArc3P.P2X, out temp))
                    {
                        ixArc3P.P2X = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArc3P.P2Y, out temp))
                    {
                        ixArc3P.P2Y = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArc3P.P3X, out temp))
                    {
                        ixArc3P.P3X = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArc3P.P3Y, out temp))
                    {
                        ixArc3P.P3Y = "";
                        pgItem.Refresh();
                        return;
                    }

                    lvwItem.FocusedItem.SubItems[2].Text = ixArc3P.MapIndex;
                    lvwItem.FocusedItem.SubItems[3].Text = ixArc3P.P2X;
                    lvwItem.FocusedItem.SubItems[4].Text = ixArc3P.P2Y;
                    lvwItem.FocusedItem.SubItems[5].Text = ixArc3P.P3X;
                    lvwItem.FocusedItem.SubItems[6].Text = ixArc3P.P3Y;
                    lvwItem.FocusedItem.SubItems[7].Text = ixArc3P.EndAngle;
                    lvwItem.FocusedItem.SubItems[8].Text = ixArc3P.IsBlocking;
                    break;

                case "IxArc3PTo":
                    // Same checks and columns as IxArc3P.
                    if (!double.TryParse(ixArc3PTo.MapIndex, out temp))
                    {
                        ixArc3PTo.MapIndex = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArc3PTo.P2X, out temp))
                    {
                        ixArc3PTo.P2X = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArc3PTo.P2Y, out temp))
                    {
                        ixArc3PTo.P2Y = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArc3PTo.P3X, out temp))
                    {
                        ixArc3PTo.P3X = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!double.TryParse(ixArc3PTo.P3Y, out temp))
                    {
                        ixArc3PTo.P3Y = "";
                        pgItem.Refresh();
                        return;
                    }

                    lvwItem.FocusedItem.SubItems[2].Text = ixArc3PTo.MapIndex;
                    lvwItem.FocusedItem.SubItems[3].Text = ixArc3PTo.P2X;
                    lvwItem.FocusedItem.SubItems[4].Text = ixArc3PTo.P2Y;
                    lvwItem.FocusedItem.SubItems[5].Text = ixArc3PTo.P3X;
                    lvwItem.FocusedItem.SubItems[6].Text = ixArc3PTo.P3Y;
                    lvwItem.FocusedItem.SubItems[7].Text = ixArc3PTo.EndAngle;
                    lvwItem.FocusedItem.SubItems[8].Text = ixArc3PTo.IsBlocking;
                    break;

                case "DoPutOne":
                    // Channel and state must be integers before columns 2 and 3 are written.
                    if (!int.TryParse(doPutOne.Channel, out temp0))
                    {
                        doPutOne.Channel = "";
                        pgItem.Refresh();
                        return;
                    }
                    if (!int.TryParse(doPutOne.State, out temp0))
                    {
                        doPutOne.State = "";
                        pgItem.Refresh();
                        return;
                    }
                    lvwItem.FocusedItem.SubItems[2].Text = doPutOne.Channel;
                    lvwItem.FocusedItem.SubItems[3].Text = doPutOne.State;
                    break;

                case "DelayTime":
                    // Only column 3, the delay, is rewritten; column 2 keeps the list index stored
                    // at registration.
                    if (!int.TryParse(delayTime.DelayTime, out temp0))
                    {
                        delayTime.DelayTime = "";
                        pgItem.Refresh();
                        return;
                    }
                    lvwItem.FocusedItem.SubItems[3].Text = delayTime.DelayTime;
                    break;
            }

            // Widens each column to fit its content after the edit.
            for (int i = 0; i < lvwItem.Columns.Count; i++)
            {
                lvwItem.AutoResizeColumn(i, ColumnHeaderAutoResizeStyle.ColumnContent);
            }

            lvwItem.Update();
        }


        private void btnStop_Click(object sender, EventArgs e)
        {
            // Clearing isPause makes the next Start rebuild and queue the list instead of
            // resuming.
            isPause = false;
            // Cancellation is cooperative: StateMonitor returns at its next CancellationPending
            // check and StateComplete then logs a cancelled run.
            if (worker != null)
                worker.CancelAsync();

            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse:
                    // PCI_Pulse aborts the list on lmIndex and stops the Ix map last used,
                    // ixMapIndex.
                    errorCode = CMDLL.SafeNativeMethods.cmmLmAbortMotion(lmIndex);
                    errorCode = CMDLL.SafeNativeMethods.cmmIxStop(ixMapIndex, 0, 1);
                    break;
                case d.DevType.EtherCAT:
                    // EtherCAT stops the list on lmIndex, then tries a reset of all lists while
                    // canReset holds.
                    TelmeTro.SafeNativeMethods.ecmLmCtl_Stop(Device.CurrentMotion.ID, lmIndex, false, 100, ref errorCode);

                    if (canReset)
                    {
                        try
                        {
                            TelmeTro.SafeNativeMethods.ecmLmResetAll(Device.CurrentMotion.ID, ref errorCode);
                        }
                        catch (DllNotFoundException)
                        {
                            // A DllNotFoundException from the reset call clears canReset, so later
                            // stops go straight past it.
                            canReset = false;
                        }
                    }
                    break;

                case d.DevType.RTEX:
                case d.DevType.MLink2:
                case d.DevType.MLink3:
                case d.DevType.SSCNET3:
                    // RTEX, MLink and SSCNET3 end their list through LmxEnd; cEIP has no case
                    // here, so no device call is made for it.
                    Device.CurrentMotion.LmxEnd();
                    break;
            }
        }
        #endregion

        #region ListedMotion File IO : Save / Load
        /// <summary>
        /// Save ListedMotion Sequence
        /// </summary>
        private void btnLmSave_Click(object sender, EventArgs e)
        {
            // Asks for an ini file name, defaulting to ListMotionSeq.ini in the work data folder.
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "ini File|*.ini";
            saveFile.FileName = "ListMotionSeq.ini";
            saveFile.InitialDirectory = f.GetWorkDataPath();
            saveFile.Title = "ListMotion Sequence List";

            if (saveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FileInfo fi = new FileInfo(Application.ExecutablePath);
                string filepath = saveFile.FileName.ToString();

                ProjectInfoByIni ini = new ProjectInfoByIni(filepath);
                // Load later refuses a file whose DeviceType differs from the current device or
                // whose Function is not ListMotion, so both are written first.
                ini.SetIniValue("Summary", "DeviceType", Device.CurrentMotion.deviceType.ToString());
                ini.SetIniValue("Summary", "Function", "ListMotion");
                ini.SetIniValue("Summary", "Item Count", (lvwItem.Items.Count).ToString());
                // lmMapMask0 holds the mask from the last start or load.
                ini.SetIniValue("Summary", "ListMotion MapMask", lmMapMask0.ToString());

                // One section "ITEM i" per row, with keys Param0 to ParamN for its columns.
                // Example: a SxMove row at index 3 becomes ITEM 3 with Param0 to Param4: row
                // number, SxMove, axis text, distance, blocking text.
                for (int i = 0; i < lvwItem.Items.Count; i++)
                {
                    for (int j = 0; j < lvwItem.Items[i].SubItems.Count; j++)
                    {
                        if (lvwItem.Items[i].SubItems[j] != null)
                        {
                            ini.SetIniValue("ITEM " + (i).ToString(), "Param" + j, lvwItem.Items[i].SubItems[j].Text);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Open ListedMotion Sequence
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Filter, title and folder are set on the designer's dialog before each use.
            dlgOpenFile.Filter = "ini File |*.ini";
            dlgOpenFile.Title = " Open The ListMotion Sequence List";
            dlgOpenFile.InitialDirectory = f.GetWorkDataPath();

            if (dlgOpenFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FileInfo fi = new FileInfo(Application.ExecutablePath);
                string filepath = dlgOpenFile.FileName.ToString();

                ProjectInfoByIni ini = new ProjectInfoByIni(filepath);

                // An empty DeviceType logs the mismatch message and returns; after that the type
                // text must equal the current device's and Function must be ListMotion.
                if (ini.GetIniValue("Summary", "DeviceType").Length == 0)
                {
                    ucLogView.sLog.Add("ListMotion", "btnLoad_Click", "This is not matched device type between current type and loaded type", 100, 0);
                    return;
                }
                else if (!ini.GetIniValue("Summary", "DeviceType").ToString().Equals(Device.CurrentMotion.deviceType.ToString()))
                {
                    ucLogView.sLog.Add("ListMotion", "btnLoad_Click", "This is not matched device type between current type and loaded type", 100, 0);
                    return;
                }
                else if (!ini.GetIniValue("Summary", "Function").Equals("ListMotion"))
                {
                    ucLogView.sLog.Add("ListMotion", "btnLoad_Click", "This is not for ListMotion", 100, 0);
                    return;
                }

                // A local itemCount is used here; the field of the same name keeps the count from
                // the last start.
                int itemCount = 0;
                // A count that does not parse becomes 0, leaving an empty list after the clear
                // below; the saved mask likewise becomes 0.
                int.TryParse(ini.GetIniValue("Summary", "Item Count"), out itemCount);
                int.TryParse(ini.GetIniValue("Summary", "ListMotion MapMask"), out lmMapMask0);

                // Existing rows are dropped; isLmInclude flags set earlier are left as they are.
                lvwItem.Items.Clear();

                for (int i = 0; i < itemCount; i++)
                {
                    // Rows are numbered from 0 in file order, regenerating column 0.
                    lvwItem.Items.Add(i.ToString());

                    // Reads Param1 to Param9, enough for the widest layout, the NEMO
                    // IxSetSpeedPattern row with columns 0 to 9; Param0 is skipped because the row
                    // number is regenerated.
                    for (int j = 1; j < 10; j++)
                        if (ini.GetIniValue("ITEM " + j.ToString(), "Param" + j) != null)
                        lvwItem.Items[i].SubItems.Add(ini.GetIniValue("ITEM " + (i).ToString(), "Param" + j));

                    // An IxMapAxes row restores ixMapIndex and ixMapMask0 and flags the axes in
                    // the mask, as Register does; the last such row in the file wins.
                    if (lvwItem.Items[i].SubItems[1].Text.Contains("IxMap"))
                    {
                        ixMapIndex = Convert.ToInt32(lvwItem.Items[i].SubItems[2].Text);
                        ixMapMask0 = Convert.ToInt32(lvwItem.Items[i].SubItems[3].Text);

                        for (int j = 0; j < Device.CurrentMotion.AxisCount; j++)
                        {
                            if (((ixMapMask0 >> Device.CurrentMotion[j].ID) & 1) == 1)
                                Device.CurrentMotion[j].isLmInclude = true;
                        }
                    }
                }
            }
            return;
        }
        #endregion

        #region PG to Property Related
        private void pgLmItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Only string values are handled; any other value returns at once.
            string value = e.ChangedItem.Value as string;

            if (value == null)
                return;

            // Only an edit of the entry labelled "MapMask 0" is acted on.
            switch (e.ChangedItem.Label)
            {
                case "MapMask 0":
                    // The new mask is read before clearing, because the bag is rebuilt from
                    // scratch: map index from ixMapIndex, the new mask, MapMask 1 reset to 0, then
                    // Selected entries.
                    int mapmask = Convert.ToInt32(ixMapAxesPropertyList[1].Value);
                    ixMapAxes.Clear();
                    ixMapAxesPropertyList.Clear();
                    ixMapAxesPropertyList.Add(new CustomProperty("MapIndex", ixMapIndex.ToString(), false, true));
                    ixMapAxes.Add(ixMapAxesPropertyList[ixMapAxesPropertyList.Count - 1]);
                    ixMapAxesPropertyList.Add(new CustomProperty("MapMask " + 0, mapmask, false, true));
                    ixMapAxes.Add(ixMapAxesPropertyList[ixMapAxesPropertyList.Count - 1]);
                    ixMapAxesPropertyList.Add(new CustomProperty("MapMask " + 1, 0, false, true));
                    ixMapAxes.Add(ixMapAxesPropertyList[ixMapAxesPropertyList.Count - 1]);

                    for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                    {
                        if (((mapmask >> Device.CurrentMotion[i].ID) & 1) == 1)
                        {
                            // Selected entries are numbered by how many precede them after the
                            // three fixed entries (Count - 3). Example: mask 5 over axis IDs 0, 1,
                            // 2 gives Selected 0 for ID 0 and Selected 1 for ID 2.
                            ixMapAxesPropertyList.Add(new CustomProperty("Selected " + (ixMapAxesPropertyList.Count - 3), Device.CurrentMotion[i].AxisName, true, true));
                            ixMapAxes.Add(ixMapAxesPropertyList[ixMapAxesPropertyList.Count - 1]);
                        }
                    }
                    pgItem.Refresh();
                    break;
            }
        }
        #endregion

        #region FormListMotion Handling Event
        private void formListedMotion_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs the Stop handler so a running list is stopped and its worker cancelled before
            // the form goes away.
            btnStop.PerformClick();
            // A new delegate for the same target and method compares equal, so -= removes the
            // handler added in the constructor.
            Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(DeviceNumberChangeEvent); // 장치 변경이벤트 Handler 종료

            // Drops the form's references to both property lists.
            if (ixMapAxesPropertyList != null)
            {
                ixMapAxesPropertyList = null;
            }
            if (ixLinePropertyList != null)
            {
                ixLinePropertyList = null;
            }
        }

        private void formListedMotion_Enter(object sender, EventArgs e)
        {
            // Marks ListedMotion as the current form type whenever focus enters this form.
            FormType.CurrentFormType = d.formType.ListedMotion;
        }
        #endregion

        #region State Monitoring Thread
        private void StateMonitor(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. ORs LISTMOTION into v.runningState for the length of the
            // run; StateComplete clears it again.
            v.runningState |= d.RunningState.LISTMOTION;

            // preQueIndex makes each step index report only once.
            int preQueIndex = -1;
            bool isDone = false;
            int isChkDone = 0;
            int que_cnt = 0; //it doesn't watch que step.
            int isRun = 0;
            // Each bus first follows the step index to itemCount, then waits for the list to
            // finish; the EtherCAT wait has a 5 s limit.
            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.RTEX:
                case d.DevType.MLink2:
                case d.DevType.MLink3:
                case d.DevType.SSCNET3:
                    {
                        // The device writes its current item into the loop variable i, so the loop
                        // ends once the reported item is itemCount - 1 or more. Example: itemCount
                        // 3 with reports 0, 0, 2 runs three passes and exits. There is no sleep,
                        // so it polls as fast as the calls return.
                        for (int i = 0; i < itemCount; i++)
                        {
                            if (worker.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }

                            Device.CurrentMotion.LmxGetStates(2, ref i);

                            if (i != preQueIndex)
                            {
                                // i is reported directly as a row index, not through dicSeqID;
                                // btnStart_Click tagged items with row numbers through
                                // LmxSetNextItemId.
                                worker.ReportProgress(i);
                                preQueIndex = i;
                            }
                        }
                        // Then polls the run state (query 1) every 50 ms until it is no longer 1.
                        while (!isDone)
                        {
                            Device.CurrentMotion.LmxGetStates(1, ref isRun);

                            if (isRun == 1)
                                Thread.Sleep(50);
                            else
                                isDone = true;
                        }
                        break;
                    }
                case d.DevType.EtherCAT:
                    {
                        int curStep = 0;
                        // Same step loop, with the step index from the EtherCAT run-step query
                        // translated to a row through dicSeqID.
                        for (int i = 0; i < itemCount; i++)
                        {
                            if (worker.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }

                            TelmeTro.SafeNativeMethods.ecmLmSt_GetRunStepInfo(Device.CurrentMotion.ID, lmIndex, ref i, ref que_cnt, ref curStep, ref errorCode);
                            isRun = TelmeTro.SafeNativeMethods.ecmLmSt_GetRunSts(Device.CurrentMotion.ID, lmIndex, ref errorCode);

                            if (i != preQueIndex)
                            {
                                // A step index absent from dicSeqID throws here and ends DoWork;
                                // BackgroundWorker passes the exception to StateComplete as
                                // e.Error, which logs its message.
                                worker.ReportProgress(dicSeqID[i]);
                                preQueIndex = i;
                            }                         
                        }

                        // Waits for the end state: curStep 1 sleeps 50 ms, 3 ends the wait, any
                        // other value polls again at once. The stopwatch starts here, so the 5 s
                        // limit covers only this wait.
                        int i_step = 0;
                        System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                        sw.Start();

                        while (!isDone)
                        {
                            if (worker.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }
                            // After 5000 ms the run is marked cancelled and a TimeOut line is
                            // logged; LmEndList is not reached on that path.
                            if (sw.ElapsedMilliseconds > 5000)
                            {
                                e.Cancel = true;
                                ucLogView.sLog.Add("ListMotion", "EndCheck", "TimeOut", 100, 0);
                                return;
                            }

                            TelmeTro.SafeNativeMethods.ecmLmSt_GetRunStepInfo(Device.CurrentMotion.ID, lmIndex, ref i_step, ref que_cnt, ref curStep, ref errorCode);

                            switch (curStep)
                            {
                                case 1:     // Run 일때 상태값
                                    Thread.Sleep(50);
                                    break;
                                case 3: //end
                                    isDone = true;
                                    break;
                            }                        
                        }

                        // EtherCAT closes the list here, after the end state; btnStart_Click
                        // closes it only for PCI_Pulse.
                        Device.CurrentMotion.LmEndList();
                            
                    break;
                    }
                case d.DevType.PCI_Pulse:
                    {
                        // PCI_Pulse step loop: cmmLmCurSequence writes the current sequence number
                        // into i.
                        for (int i = 0; i < itemCount; i++)
							{
								if (worker.CancellationPending)
								{
									e.Cancel = true;
									return;
								}

								errorCode = CMDLL.SafeNativeMethods.cmmLmCurSequence(this.lmIndex, ref i);

								if (i != preQueIndex)
								{
                                    try
                                    {
                                        // A sequence number with no dicSeqID entry reports
                                        // dicSeqID.Count - 1 instead; with two mapped steps that
                                        // value is 1.
                                        worker.ReportProgress(dicSeqID[i]);
                                    }
                                    catch (KeyNotFoundException)
                                    {
                                        worker.ReportProgress(dicSeqID.Count -1);
                                    }
									preQueIndex = i;
								}

							}

							// Polls cmmLmIsDone every 50 ms and ends when it reports 1.
							while (!isDone)
							{
                                CMDLL.SafeNativeMethods.cmmLmIsDone(lmIndex, ref isChkDone);

								if (isChkDone == 1)
									isDone = true;
								else//1은 진행중을 뜻함
									Thread.Sleep(50);
							}
                        }
                    break;
                case d.DevType.cEIP:
                    {
                            // cEIP follows the same pattern as PCI_Pulse with its step-ID and done
                            // calls; here a step index absent from dicSeqID throws and reaches
                            // StateComplete as e.Error.
                            for (int i = 0; i < itemCount; i++)
                            {
                                if (worker.CancellationPending)
                                {
                                    e.Cancel = true;
                                    return;
                                }

                                errorCode = CEDLL.SafeNativeMethods.cemLmGetStepID_Reg(this.lmIndex, ref i);

                                if (i != preQueIndex)
                                {
                                    worker.ReportProgress(dicSeqID[i]);
                                    preQueIndex = i;
                                }
                            }

                            while (!isDone)
                            {
                                errorCode = CEDLL.SafeNativeMethods.cemLmIsDone(lmIndex, ref isChkDone);

                                if (isChkDone == 1)
                                    isDone = true;
                                else//1은 진행중을 뜻함
                                    Thread.Sleep(50);
                            }

                            break;
                    }
            }
        }

        private void StateProgressUpdate(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, with a row index in ProgressPercentage. Rows from the last
            // reported one up to the new one are deselected first. Example: progressIndex 1 and a
            // report of 4 deselect rows 1 to 3 before row 4 is selected.
            for (int i = progressIndex; i < e.ProgressPercentage; i++)
                lvwItem.Items[i].Selected = false;

            // The bar's Maximum is row count - 1, which the row index must not exceed.
            pgbUpdate.Value = e.ProgressPercentage;
            // Scrolls the running row into view and highlights it, then remembers it for the next
            // report.
            lvwItem.Items[e.ProgressPercentage].EnsureVisible();
            lvwItem.Items[e.ProgressPercentage].Selected = true;
            progressIndex = e.ProgressPercentage;
        }

        private void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            // Logs whether the run was cancelled (Stop or the EtherCAT timeout), ended with an
            // exception from StateMonitor, or completed.
            if (e.Cancelled)
                ucLogView.sLog.Add("ListMotion", "StateComplete", "ListMotion Cancelled", 100, 0);
            else if (e.Error != null)
                ucLogView.sLog.Add("ListMotion", "StateComplete", e.Error.Message.ToString(), 100, 0);
            else
                ucLogView.sLog.Add("ListMotion", "StateComplete", "ListMotion Complete", 100, 0);

            // On EtherCAT the step id and step parameter are then queried for device 0 and lmIndex
            // into locals.
            if (Device.CurrentMotion.deviceType == d.DevType.EtherCAT)
            {
                int CmdId = TelmeTro.SafeNativeMethods.ecmLmCfg_GetStepId(0, lmIndex, ref errorCode);
                int ret = 0;
                TelmeTro.SafeNativeMethods.ecmLmCfg_GetStepParam(0, lmIndex, ref CmdId, ref ret, ref errorCode);
            }

            // Clears LISTMOTION in every outcome, undoing the flag StateMonitor set.
            v.runningState &= ~d.RunningState.LISTMOTION;
        }
        #endregion

        /// <summary>
        /// Empty; the setup work is done in the constructor.
        /// </summary>
        private void formListedMotion_Load(object sender, EventArgs e)
        {

        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            // Marks the list paused so the next Start resumes it, then pauses it on lmIndex; the
            // worker is not cancelled and keeps polling.
            isPause = true;
            Device.CurrentMotion.LmPause(lmIndex);
        }
    }
}
