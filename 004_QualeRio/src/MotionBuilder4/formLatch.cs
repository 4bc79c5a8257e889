/*
 * Runs a docking window that sets up hardware latch capture, either on a pulse-motion board or on
 * a DX acquisition device, and lists the captured values in a table. A property grid holds one
 * settings object per device type. Setup writes those settings to the device and appends the axis
 * or channel to latchAxisList with a matching table column, so list position i goes with column i
 * + 2, after No and Time. Start arms capture. On the pulse board the driver is told to post
 * WMU_MotInterrupt to this window, and WndProc turns each such message into one table row. On the
 * DX device a timer polls each channel's data count and copies new entries into rows. Stop disarms
 * the device and unlocks Setup, Reset and the grid, which Start locks so the axis list cannot
 * change during capture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace MotionBuilder4
{
    /// <summary>
    /// Hidden from COM; deriving from DockContent lets the window be docked by the DockPanel Suite
    /// library.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formLatch : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// WM_APP is the base of the Windows range for application-private messages.
        /// WMU_MotInterrupt, one above it, is the message btnStart_Click registers with the motion
        /// driver and WndProc listens for.
        /// </summary>
        internal const int WM_APP               = 0x8000;	
        internal const int WMU_MotInterrupt   = WM_APP+1;

        #region private class
        /// <summary>
        /// Settings object shown in the grid for the pulse board. GetAxisInfo fills its strings
        /// from the board, and btnSetup_Click parses them and writes them back.
        /// </summary>
        [DefaultProperty("Axis")]
        class Latch_Pulse
        {
            /// <summary>
            /// Axis Number (string)
            /// </summary>
            [Category("Latch"),
                Description("Latch Point를 확인할 축을 선택합니다."),
                TypeConverter(typeof(AxisNumberConverter)),
                DisplayName("Axis")
            ]
            public string AxisNumber
            {
                get
                {
                    string str = string.Empty;

                    // The backing field starts as an empty string, so this fallback runs only
                    // after the property is set to null. It then sorts the shared Item.axisNumber
                    // array in place and returns its first entry.
                    if (axisNumber != null)
                    {
                        str = axisNumber;
                    }
                    else
                    {
                        if (Item.axisNumber.Length > 0)
                        {
                            Array.Sort(Item.axisNumber);
                            str = Item.axisNumber[0];
                        }
                    }

                    return str;
                }
                set { axisNumber = value; }
            }

            /// <summary>
            /// Logic (string)
            /// </summary>
            [Category("Latch"),
                Description("Logic를 설정합니다."),
                TypeConverter(typeof(LogicConverter)),
                DisplayName("Logic")
            ]
            public string Logic
            {
                get
                {
                    string str = string.Empty;

                    if (logic != null)
                    {
                        str = logic;
                    }
                    else
                    {
                        if (Item.logic.Length > 0)
                        {
                            Array.Sort(Item.logic);
                            str = Item.logic[0];
                        }
                    }

                    return str;
                }
                set { logic = value; }
            }

            /// <summary>
            /// Source (string)
            /// </summary>
            [Category("Latch"),
                Description("대상 카운터를 설정합니다."),
                TypeConverter(typeof(SourceConverter)),
                DisplayName("Target"),
            ]
            public string Source
            {
                get
                {
                    string str = string.Empty;

                    if (source != null)
                    {
                        str = source;
                    }
                    else
                    {
                        if (Item.logic.Length > 0)
                        {
                            Array.Sort(Item.logic);
                            str = Item.logic[0];
                        }
                    }

                    return str;
                }
                set { source = value; }
            }

            /// <summary>
            /// Que Size (string)
            /// </summary>
            [Category("Latch"),
                Description("Que Size를 설정합니다."),
                DisplayName("Que Size"),
            ]
            public string QueSize
            {
                // Plain text with no converter, so any string can be typed; btnSetup_Click returns
                // early when it does not parse as an integer.
                get { return queSize; }
                set { queSize = value; }
            }

            // variables
            private string queSize;
            private string axisNumber = "";
            private string logic = "";
            private string source = "";
        }

        /// <summary>
        /// Settings object shown in the grid for the DX device: a channel text such as "Channel 0"
        /// and a latch mode taken from Item.latchMode.
        /// </summary>
        class Latch_DX
        {
            /// <summary>
            /// Axis Number (string)
            /// </summary>
            [Category("Latch"),
                Description("Latch Point를 확인할 채널을 선택합니다."),
                TypeConverter(typeof(AxisNumberConverter)),
                DisplayName("Channel")
            ]
            public string AxisNumber
            {
                get
                {
                    string str = string.Empty;

                    if (axisNumber != null)
                    {
                        str = axisNumber;
                    }
                    else
                    {
                        if (Item.axisNumber.Length > 0)
                        {
                            Array.Sort(Item.axisNumber);
                            str = Item.axisNumber[0];
                        }
                    }

                    return str;
                }
                set { axisNumber = value; }
            }

            /// <summary>
            /// Mode (string)
            /// </summary>
            [Category("Latch"),
                Description("Latch Mode를 설정합니다."),
                TypeConverter(typeof(LatchModeConverter)),
                DisplayName("Mode"),
            ]
            public string LtcMode
            {
                get
                {
                    string str = string.Empty;

                    if (ltcMode != null)
                    {
                        str = ltcMode;
                    }
                    else
                    {
                        if (Item.latchMode.Length > 0)
                        {
                            Array.Sort(Item.latchMode);
                            str = Item.latchMode[0];
                        }
                    }

                    return str;
                }
                set { ltcMode = value; }
            }

            // variables
            private string axisNumber = "";
            private string ltcMode = "";
        }

        /// <summary>
        /// Offers Item.latchMode as an exclusive drop-down list, so the mode text that
        /// btnSetup_Click looks up in Item.latchMode comes from that same array.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        class LatchModeConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new StandardValuesCollection(Item.latchMode);
            }
        }
        #endregion

        // variables
        private Latch_Pulse latch_Pulse;
        private Latch_DX latch_Dx;

        /// <summary>
        /// Cast from the constructor's index. Every switch in the form branches on it, and device
        /// types other than PCI_Pulse and DAQ_DX make no device calls.
        /// </summary>
        private d.DevType deviceType;
        /// <summary>
        /// Passed to every DX call; the pulse-board calls do not take it.
        /// </summary>
        private IntPtr hDevice;

        /// <summary>
        /// Holds an axis or channel number after parsing. btnSetup_Click overwrites it with a list
        /// index after adding a new entry, and in the DX branch also when the channel is already
        /// listed.
        /// </summary>
        private int latchAxis = 0;
        private int targetSource = 0;   // 0 : Profile, 1 : Feedback
        private int latchLogic = 0;     // Low, High
        private int queSize = 0;
        private double latchValue = 0;
        private int ltcMode = 0;

        /// <summary>
        /// Axis or channel numbers in the order Setup added them. Position i selects table column i
        /// + 2, queCountList[i], and dataCount[i] and prvDataCount[i].
        /// </summary>
        private List<int> latchAxisList;
        /// <summary>
        /// Pulse board only: for each listed axis, the queue index of the next latch value to peek.
        /// It starts at 0 when the axis is added and goes up by one per handled interrupt.
        /// </summary>
        private List<int> queCountList;

        /// <summary>
        /// Result of the latest native call that assigns it; log entries report it.
        /// </summary>
        private int errorCode;
        /// <summary>
        /// DX only: for each listed channel, the latch count read on the latest tick and the count
        /// already copied into the table. Each Start reallocates both as zeroed arrays.
        /// </summary>
        private int[] dataCount;
        private int[] prvDataCount;

        // controls
        private IContainer components;
        private ListView lvItem;
        private Button btnSetup;
        private Button btnClear;
        private ColumnHeader No;
        private PropertyGrid pgSetup;
        private ColumnHeader Time;
        private SplitContainer scMain;
        private TableLayoutPanel tlpControl;
        private TableLayoutPanel tlpSetup;
        private System.Windows.Forms.Timer t_Latch;
        private Button btnReset;
        private MyButton btnStart;
        private MyButton btnStop;

        /// <summary>
        /// Keeps the device type and handle and creates the axis lists before the controls exist.
        /// The grid's settings object is created later, in formLatch_Load.
        /// </summary>
        public formLatch(int _deviceType_Index, nint hDevice)
        {
            this.deviceType = (d.DevType)_deviceType_Index;
            this.hDevice = hDevice;
            latchAxisList = new List<int>();
            queCountList = new List<int>();
            InitializeComponent();
        }

        #region Detect CMM Interrupt Message

        private void OnCmmInterruptMessage(IntPtr lParam)
        {
            InterruptHandlerCommon(lParam);
        }

        /// <summary>
        /// Catches WMU_MotInterrupt, which the driver posts once btnStart_Click has registered this
        /// window's handle. The message is consumed here and not passed to the base window
        /// procedure.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WMU_MotInterrupt:	// MSG_FROM_CMM_INTERRUPT
                    OnCmmInterruptMessage(Handle);
                    return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Handles one latch interrupt message from the pulse board. It finds which listed axis
        /// raised the latch event and appends one row holding that axis's value.
        /// </summary>
        private void InterruptHandlerCommon(IntPtr lParam)
        {
            // axis ends up as an index into latchAxisList, not as an axis number.
            int intFlag1 = 0, intFlag2 = 0, axis = 0;
            bool isFind = false;

            // intFlag1 has one bit per axis number; only listed axes with their bit set are
            // examined below.
            CMDLL.SafeNativeMethods.cmmIntReadFlag(ref intFlag1, ref intFlag2);
            ucLogView.sLog.Add("-", "cmmIntReadEventStatus", string.Format("flag1 = {0}. flag2 = {1}", intFlag1, intFlag2), errorCode, 3);

            for (int i = 0; i < latchAxisList.Count; i++)
            {
                if ((intFlag1 >> latchAxisList[i] & 0x1) == 1)
                {
                    // Reads the axis's event status into the shared motion object. A nonzero
                    // result abandons the whole message without adding a row.
                    errorCode = CMDLL.SafeNativeMethods.cmmIntReadEventStatus(latchAxisList[i], ref Device.CurrentMotion[latchAxisList[i]].interruptMask);
                    ucLogView.sLog.Add(Device.CurrentMotion[latchAxisList[i]].AxisName, "cmmIntReadEventStatus", string.Format("eventState = {0}", Device.CurrentMotion[latchAxisList[i]].interruptMask), errorCode, 3);

                    if (errorCode == 0)
                    {
                        // Bit 14 is the event bit that btnStart_Click enables in the mask. The
                        // first listed axis with it set is handled and the loop stops there, so
                        // one message yields at most one value.
                        if ((Device.CurrentMotion[latchAxisList[i]].interruptMask >> 14 & 0x1) == 1)
                        {
                            axis = i;
                            isFind = true;
                            break;
                        }
                    }
                    else
                        return;
                }
            }

            // No listed axis reported the event, so nothing is added.
            if (isFind == false) return;

            // Time
            DateTime dt = DateTime.Now;

            // The new row gets a sequence number (the current row count), the time of handling,
            // and one empty cell per listed axis, so that column axis + 2 exists.
            lvItem.Items.Add((lvItem.Items.Count).ToString());
            lvItem.Items[lvItem.Items.Count - 1].SubItems.Add(dt.ToString("HH:mm:ss.fff"));

            for (int i = 0; i < latchAxisList.Count; i++)
            {
                lvItem.Items[lvItem.Items.Count - 1].SubItems.Add("");
            }

            // Reads the queue entry at this axis's running index. Example: with latchAxisList [3,
            // 5], an event on axis 5 gives axis = 1, so axis 5 is peeked at queCountList[1] and
            // the value goes into column 3.
            errorCode = CMDLL.SafeNativeMethods.cmmLtcQue_PeekAt(latchAxisList[axis], queCountList[axis], ref latchValue);
            ucLogView.sLog.Add(Device.CurrentMotion[latchAxisList[axis]].AxisName, "cmmLtcQue_PeekAt", string.Format("index = {0}. ltcData = {1}", queCountList[axis], latchValue), errorCode, 1);

            queCountList[axis]++;
            lvItem.Items[lvItem.Items.Count - 1].SubItems[axis + 2].Text = latchValue.ToString();
            lvItem.Items[lvItem.Items.Count - 1].EnsureVisible();
        }
        
        #endregion

        #region event
        /// <summary>
        /// Latch Start
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Nothing has been set up yet: log the fact and do nothing.
            if (latchAxisList.Count == 0)
            {
                ucLogView.sLog.Add("Latch", "btnStart_Click", "Setup, first", 100, 0);
                return;
            }

            switch (deviceType)
            {
                case d.DevType.PCI_Pulse:
                    // Having more than the No and Time columns means Setup has added at least one
                    // axis.
                    if (lvItem.Columns.Count > 2)
                    {
                        // Asks the driver to post WMU_MotInterrupt to this window's handle, where
                        // WndProc handles it.
                        errorCode = CMDLL.SafeNativeMethods.cmmIntHandlerSetup_MSG(0, Handle, WMU_MotInterrupt, Handle);
                        ucLogView.sLog.Add(Device.CurrentMotion.Name, "cmmIntHandlerSetup_MSG", string.Format("handleType = {0}. handle = {1}. message = {2}", "cmIHT_MESSAGE", Handle, WMU_MotInterrupt), errorCode, 1);

                        for (int i = 0; i < latchAxisList.Count; i++)
                        {
                            // Sets bit 14 in the axis's stored mask and leaves its other bits. The
                            // mask is then written and the latch queue enabled; btnStop_Click
                            // clears the same bit.
                            Device.CurrentMotion[latchAxisList[i]].interruptMaskSetup |= 1 << 14;
                            errorCode = CMDLL.SafeNativeMethods.cmmIntSetMask(latchAxisList[i], Device.CurrentMotion[latchAxisList[i]].interruptMaskSetup);
                            ucLogView.sLog.Add(Device.CurrentMotion[latchAxisList[i]].AxisName, "cmmIntSetMask SetMask", string.Format("mask = {0}", Device.CurrentMotion[latchAxisList[i]].interruptMaskSetup), errorCode, 1);

                            errorCode = CMDLL.SafeNativeMethods.cmmLtcQue_SetEnable(latchAxisList[i], 1);
                            ucLogView.sLog.Add(Device.CurrentMotion[latchAxisList[i]].AxisName, "cmmLtcQue_SetEnable", "Enable = true", errorCode, 1);
                        }

                        // Locks setup during capture so the axis list and columns cannot change;
                        // btnStop_Click unlocks it.
                        btnStart.Enabled = false;
                        btnSetup.Enabled = false;
                        btnReset.Enabled = false;
                        pgSetup.Enabled = false;
                    }
                    else
                    {
                        ucLogView.sLog.Add("Latch", "btnStart_Click", "Setup, first", 100, 0);
                    }
                    break;
                case d.DevType.DAQ_DX:
                    for (int i = 0; i < latchAxisList.Count; i++)
                    {
                        // Puts each channel in mode 1 and starts it, so the mode written by
                        // btnSetup_Click is replaced for this run.
                        errorCode = WelredexDx.SafeNativeMethods.DX_LtcSetMode(hDevice, latchAxisList[i], 1);
                        ucLogView.sLog.Add(latchAxisList[i].ToString(), "DX_LtcSetMode", "ltcMode = 1", errorCode, 1);

                        errorCode = WelredexDx.SafeNativeMethods.DX_LtcStart(hDevice, latchAxisList[i]);
                        ucLogView.sLog.Add(latchAxisList[i].ToString(), "DX_LtcStart", "", errorCode, 1);
                    }

                    // Sized to the channel count before the timer starts, because t_Latch_Tick
                    // indexes both arrays by list position. Fresh zeroed arrays mean the next run
                    // copies from entry 0 into row 0 onward.
                    dataCount = new int[latchAxisList.Count];
                    prvDataCount = new int[latchAxisList.Count];

                    t_Latch.Start();
                    btnStart.Enabled = false;
                    btnSetup.Enabled = false;
                    btnReset.Enabled = false;
                    pgSetup.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Latch Clear
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Removes rows only; the axis columns and the per-axis lists are kept.
            lvItem.Items.Clear();
        }

        /// <summary>
        /// Latch Stop
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            switch (deviceType)
            {
                case d.DevType.PCI_Pulse:
                    // Turns the interrupt handler off first, then clears bit 14 in each axis mask
                    // and disables each latch queue.
                    errorCode = CMDLL.SafeNativeMethods.cmmIntHandlerEnable(0);
                    ucLogView.sLog.Add(Device.CurrentMotion.Name, "cmmIntHandlerEnable", "Enable = false", errorCode, 1);

                    for (int i = 0; i < latchAxisList.Count; i++)
                    {
                        Device.CurrentMotion[latchAxisList[i]].interruptMaskSetup &= ~(1 << 14);
                        errorCode = CMDLL.SafeNativeMethods.cmmIntSetMask(latchAxisList[i], Device.CurrentMotion[latchAxisList[i]].interruptMaskSetup);
                        ucLogView.sLog.Add(Device.CurrentMotion[latchAxisList[i]].AxisName, "cmmIntSetMask", string.Format("mask = {0}", Device.CurrentMotion[latchAxisList[i]].interruptMaskSetup), errorCode, 1);
                    }

                    for (int i = 0; i < latchAxisList.Count; i++)
                    {
                        errorCode = CMDLL.SafeNativeMethods.cmmLtcQue_SetEnable(latchAxisList[i], 0);
                        ucLogView.sLog.Add(Device.CurrentMotion[latchAxisList[i]].AxisName, "cmmLtcQue_SetEnable", "Enable = 0", errorCode, 1);
                    }
                    break;
                case d.DevType.DAQ_DX:
                    for (int i = 0; i < latchAxisList.Count; i++)
                    {
                        // Stops and clears each channel, then stops polling.
                        errorCode = WelredexDx.SafeNativeMethods.DX_LtcStop(hDevice, latchAxisList[i]);
                        ucLogView.sLog.Add(latchAxisList[i].ToString(), "DX_LtcStop", "", errorCode, 1);

                        errorCode = WelredexDx.SafeNativeMethods.DX_LtcClear(hDevice, latchAxisList[i]);
                        ucLogView.sLog.Add(latchAxisList[i].ToString(), "DX_LtcClear", "", errorCode, 1);
                    }
                    t_Latch.Stop();
                    break;
                default:
                    break;
            }
            // Unlocks setup for every device type, including when nothing was running.
            btnStart.Enabled = true;
            btnSetup.Enabled = true;
            btnReset.Enabled = true;
            pgSetup.Enabled = true;
        }

        /// <summary>
        /// property grid - value change event
        /// </summary>
        private void pgSetup_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Only string values are handled. For the Axis and Channel rows, the new axis number
            // is parsed and that axis's current settings are read back into the grid.
            string str = e.ChangedItem.Value as string;
            if (str == null) return;

            switch (e.ChangedItem.Label)
            {
                case "Axis":
                    // The axis text has the form "[n] ...", and the digits between the brackets
                    // are taken. Example: "[12] Axis 12" has "]" at index 3, so Substring(1, 2)
                    // yields "12". The bracket position comes from latch_Pulse.AxisNumber, which
                    // the grid has already set to the new value.
                    Int32.TryParse(str.Substring(1, latch_Pulse.AxisNumber.IndexOf("]") - 1), out latchAxis);
                    GetAxisInfo(latchAxis);
                    break;
                case "Channel":
                    Int32.TryParse(str.Substring(8), out latchAxis);
                    GetAxisInfo(latchAxis);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reads one axis's latch settings from the device into the grid object; called on load and
        /// after the axis changes.
        /// </summary>
        private void GetAxisInfo(int axis)
        {
            switch (deviceType)
            {
                case d.DevType.PCI_Pulse:
                    // Property 11, logged as cmLTC_LOGIC, returns a number used directly as an
                    // index into Item.logic.
                    errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(axis, 11, ref latchLogic);
                    ucLogView.sLog.Add(Device.CurrentMotion[axis].AxisName, "cmmCfgGetMioProperty", string.Format("propID = cmLTC_LOGIC. value = {0}", latchLogic), errorCode, 1);

                    latch_Pulse.Logic = Item.logic[latchLogic];

                    CMDLL.SafeNativeMethods.cmmLtcQue_GetCfg(axis, ref queSize, ref targetSource);
                    ucLogView.sLog.Add(Device.CurrentMotion[axis].AxisName, "cmmLtcQue_GetCfg", string.Format("queSize = {0}. ltcTargCntr = {1}", queSize, targetSource), errorCode, 1);

                    // A queue size of 0 is shown as 1024, and the target counter read from the
                    // board indexes Item.source.
                    latch_Pulse.QueSize = queSize == 0 ? "1024" : queSize.ToString();
                    latch_Pulse.Source = Item.source[targetSource];
                    break;
                case d.DevType.DAQ_DX:
                    int latchMode = 0;
                    errorCode = WelredexDx.SafeNativeMethods.DX_LtcGetMode(hDevice, axis, ref latchMode);
                    ucLogView.sLog.Add(axis.ToString(), "DX_LtcGetMode", string.Format("ltcMode = {0}", latchMode), errorCode, 1);

                    // The mode number read from the device indexes Item.latchMode.
                    latch_Dx.LtcMode = Item.latchMode[latchMode];
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Latch setup
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            // Writes the grid's settings to the device for one axis. A new axis is also added to
            // the list with a column and a zero queue index; an axis already listed is only
            // reconfigured.
            bool isFind = false;
            switch (deviceType)
            {
                case d.DevType.PCI_Pulse:
                    // Quits before any device call when Que Size is not an integer.
                    if (!Int32.TryParse(latch_Pulse.QueSize, out queSize)) return;

                    Int32.TryParse(latch_Pulse.AxisNumber.Substring(1, latch_Pulse.AxisNumber.IndexOf("]") - 1), out latchAxis);
                    for (int i = 0; i < latchAxisList.Count; i++)
                    {
                        if (latchAxis == latchAxisList[i])
                        {
                            isFind = true;
                            break;
                        }
                    }

                    // Only the first entry of Item.source maps to 0 and any other text maps to 1;
                    // logic below follows the same rule with Item.logic.
                    targetSource = latch_Pulse.Source == Item.source[0] ? 0 : 1;
                    errorCode = CMDLL.SafeNativeMethods.cmmLtcQue_SetCfg(latchAxis, queSize, targetSource);
                    ucLogView.sLog.Add(Device.CurrentMotion[latchAxis].AxisName, "cmmLtcQue_GetCfg", string.Format("queSize = {0}. ltcTargCntr = {1}", queSize, targetSource), errorCode, 1);

                    latchLogic = latch_Pulse.Logic == Item.logic[0] ? 0 : 1;
                    errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(latchAxis, 11, latchLogic);
                    ucLogView.sLog.Add(Device.CurrentMotion[latchAxis].AxisName, "cmmCfgSetMioProperty", string.Format("propID = cmLTC_LOGIC. value = {0}", latchLogic), errorCode, 1);

                    // For a new axis, the new column, the queue index and an empty cell in every
                    // existing row keep the rows aligned with latchAxisList.
                    if (isFind == false)
                    {
                        latchAxisList.Add(latchAxis);
                        lvItem.Columns.Add(string.Format("Axis{0}", latchAxis), 100, HorizontalAlignment.Center);

                        queCountList.Add(0);
                        // latchAxis now holds the new list index, not the axis number.
                        latchAxis = latchAxisList.Count - 1;

                        for (int i = 0; i < lvItem.Items.Count; i++)
                        {
                            lvItem.Items[i].SubItems.Add("");
                        }
                    }
                    break;
                case d.DevType.DAQ_DX:
                    // The channel text looks like "Channel 2"; the number after "Channel " is taken.
                    Int32.TryParse(latch_Dx.AxisNumber.Substring(8), out latchAxis);
                    for (int i = 0; i < latchAxisList.Count; i++)
                    {
                        if (latchAxis == latchAxisList[i])
                        {
                            // For a channel that is already listed, latchAxis becomes its list
                            // index, as it does for a new one below, so latchAxisList[latchAxis]
                            // is the channel number in the mode call.
                            latchAxis = i;
                            isFind = true;
                            break;
                        }
                    }

                    if (isFind == false)
                    {
                        latchAxisList.Add(latchAxis);
                        lvItem.Columns.Add(string.Format("Axis{0}", latchAxis), 100, HorizontalAlignment.Center);

                        queCountList.Add(0);
                        latchAxis = latchAxisList.Count - 1;

                        for (int i = 0; i < lvItem.Items.Count; i++)
                        {
                            lvItem.Items[i].SubItems.Add("");
                        }
                    }

                    // The mode is the position of the chosen text in Item.latchMode.
                    ltcMode = f.ArrayFind(Item.latchMode, latch_Dx.LtcMode);
                    errorCode = WelredexDx.SafeNativeMethods.DX_LtcSetMode(hDevice, latchAxisList[latchAxis], ltcMode);
                    ucLogView.sLog.Add(latchAxisList[latchAxis].ToString(), "DX_LtcSetMode", string.Format("ltcMode = {0}", ltcMode), errorCode, 1);
                    break;
                default:
                    break;
            }

            // Redraws the grid and the table so that a newly added column shows.
            pgSetup.Refresh();
            lvItem.Refresh();
        }
        #endregion

        /// <summary>
        /// formLatch closing event
        /// </summary>
        private void formLatch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs the Stop handler so the device is disarmed and the timer halted before the form
            // closes.
            btnStop.PerformClick();

            // Takes this form's timer out of the shared motion-timer list.
            List.motionTimer.Remove(t_Latch);

            if (latchAxisList != null) latchAxisList = null;
            if (queCountList != null) queCountList = null;
        }

        /// <summary>
        /// Form Load
        /// </summary>
        private void formLatch_Load(object sender, EventArgs e)
        {
            // Creates the grid object for the device type with the first axis or channel as
            // default. For the pulse board, the rest of its settings are read from axis 0.
            switch (deviceType)
            {
                case d.DevType.PCI_Pulse:
                    latch_Pulse = new Latch_Pulse();
                    latch_Pulse.AxisNumber = "[0] Axis 0";
                    pgSetup.SelectedObject = latch_Pulse;
                    GetAxisInfo(0);
                    // Set after GetAxisInfo has filled the field from the device; btnSetup_Click
                    // parses its own value from the grid in any case.
                    queSize = 1024;
                    break;
                case d.DevType.DAQ_DX:
                    latch_Dx = new Latch_DX();
                    latch_Dx.AxisNumber = "Channel 0";
                    latch_Dx.LtcMode = Item.latchMode[0];
                    pgSetup.SelectedObject = latch_Dx;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Form Enter - Current Form Change
        /// </summary>
        private void formLatch_Enter(object sender, EventArgs e)
        {
            // Marks this form as the current one for the rest of the program.
            FormType.CurrentFormType = d.formType.Latch;
        }

        #region Timer Tick
        /// <summary>
        /// DX polling: for each listed channel, reads how many latches exist and copies only the
        /// ones not yet shown. The LATCH bit in v.runningState is set for the length of the tick
        /// and cleared at its end.
        /// </summary>
        private void t_Latch_Tick(object sender, EventArgs e)
        {
            v.runningState |= d.RunningState.LATCH;

            for (int i = 0; i < latchAxisList.Count; i++)
            {
                WelredexDx.SafeNativeMethods.DX_LtcGetDataCount(hDevice, latchAxisList[i], ref dataCount[i]);
                ucLogView.sLog.Add(latchAxisList[i].ToString(), "DX_LtcGetDataCount", string.Format("dataCount = {0}", dataCount[i]), errorCode, 3);

                if (dataCount[i] != prvDataCount[i])
                {
                    // Example: prvDataCount 3 and dataCount 5 give cnt 2, so entries 3 and 4 are
                    // read and written to rows 3 and 4.
                    int cnt = dataCount[i] - prvDataCount[i];
                    int[] buf = new int[cnt];
                    WelredexDx.SafeNativeMethods.DX_LtcReadAllLatch(hDevice, latchAxisList[i], prvDataCount[i], cnt, ref buf);
                    ucLogView.sLog.Add(latchAxisList[i].ToString(), "DX_LtcReadAllLatch", string.Format("startCount = {0}. dataCount = {1}", prvDataCount[i], cnt), errorCode, 3);

                    for (int j = 0; j < cnt; j++)
                    {
                        // Rows are created on demand, each with an empty Time cell and one empty
                        // cell per listed channel, so that a channel ahead of the others still has
                        // a row to write into. Channel i goes in column i + 2, after No and Time.
                        if (prvDataCount[i] + j >= lvItem.Items.Count)
                        {
                            lvItem.Items.Add((lvItem.Items.Count).ToString());
                            for (int k = 0; k <= latchAxisList.Count; k++)
                            {
                                lvItem.Items[lvItem.Items.Count - 1].SubItems.Add("");
                            }
                        }
                        lvItem.Items[prvDataCount[i] + j].SubItems[i + 2].Text = buf[j].ToString();
                    }
                    // Marks these entries as copied so the next tick reads only newer ones.
                    prvDataCount[i] = dataCount[i];
                }
            }

            v.runningState &= ~d.RunningState.LATCH;
        }
        #endregion

        /// <summary>
        /// Undoes every Setup: removes the axis columns, resets each device's latch storage, and
        /// empties the table and both lists.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Walks from the last axis back, removing column i + 1 each time, so removing from the
            // end keeps the lower column indexes valid. Example: two axes fill columns 2 and 3; i
            // = 2 removes column 3, then i = 1 removes column 2.
            for (int i = latchAxisList.Count; i > 0; i--)
            {
                lvItem.Columns.RemoveAt(i + 1);
                switch (deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        // Resets the pulse board's queue item count for the axis; queCountList is
                        // emptied below, so the read indexes start over as well.
                        errorCode = CMDLL.SafeNativeMethods.cmmLtcQue_ResetItemCount(latchAxisList[i - 1]);
                        ucLogView.sLog.Add(Device.CurrentMotion[latchAxisList[i - 1]].AxisName, "cmmLtcQue_ResetItemCount", "", errorCode, 1);
                        break;
                    case d.DevType.DAQ_DX:
                        WelredexDx.SafeNativeMethods.DX_LtcClear(hDevice, latchAxisList[i - 1]);
                        ucLogView.sLog.Add(latchAxisList[i - 1].ToString(), "DX_LtcClear", "", errorCode, 1);
                        break;
                    default:
                        break;
                }
            }

            lvItem.Items.Clear();

            // With the lists empty, Start refuses to run until Setup is used again.
            latchAxisList.Clear();
            queCountList.Clear();
        }

        /// <summary>
        /// Disposing the designer container also disposes t_Latch, which was created inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The table starts with only the No and Time columns, which is why
        /// axis columns begin at index 2, and every event handler, including the timer's Tick, is
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            btnStart = new MyButton();
            lvItem = new ListView();
            No = new ColumnHeader();
            Time = new ColumnHeader();
            btnSetup = new Button();
            btnClear = new Button();
            btnStop = new MyButton();
            pgSetup = new PropertyGrid();
            scMain = new SplitContainer();
            tlpControl = new TableLayoutPanel();
            tlpSetup = new TableLayoutPanel();
            btnReset = new Button();
            t_Latch = new System.Windows.Forms.Timer(components);
            ((ISupportInitialize)scMain).BeginInit();
            scMain.Panel1.SuspendLayout();
            scMain.Panel2.SuspendLayout();
            scMain.SuspendLayout();
            tlpControl.SuspendLayout();
            tlpSetup.SuspendLayout();
            SuspendLayout();
            // btnStart
            btnStart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnStart.BackgroundImage = Properties.Resources.Con_MoveP;
            btnStart.BackgroundImageLayout = ImageLayout.Zoom;
            btnStart.FlatStyle = FlatStyle.Flat;
            btnStart.ForeColor = Color.LightSteelBlue;
            btnStart.Location = new Point(3, 307);
            btnStart.Name = "btnStart";
            btnStart.Size = new Size(198, 75);
            btnStart.TabIndex = 218;
            btnStart.Tag = "Start";
            btnStart.UseVisualStyleBackColor = true;
            btnStart.Click += new EventHandler(btnStart_Click);
            // lvItem
            lvItem.Columns.AddRange(new ColumnHeader[] { No, Time });
            tlpControl.SetColumnSpan(lvItem, 2);
            lvItem.Dock = DockStyle.Fill;
            lvItem.GridLines = true;
            lvItem.Location = new Point(3, 3);
            lvItem.Name = "lvItem";
            tlpControl.SetRowSpan(lvItem, 7);
            lvItem.Size = new Size(402, 260);
            lvItem.TabIndex = 219;
            lvItem.UseCompatibleStateImageBehavior = false;
            lvItem.View = View.Details;
            // No
            No.Text = "No";
            No.TextAlign = HorizontalAlignment.Center;
            No.Width = 30;
            // Time
            Time.Text = "Time";
            Time.TextAlign = HorizontalAlignment.Center;
            Time.Width = 91;
            // btnSetup
            btnSetup.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnSetup.BackColor = Color.SteelBlue;
            btnSetup.FlatStyle = FlatStyle.Flat;
            btnSetup.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            btnSetup.ForeColor = Color.White;
            btnSetup.Location = new Point(3, 269);
            btnSetup.Name = "btnSetup";
            btnSetup.Size = new Size(136, 32);
            btnSetup.TabIndex = 218;
            btnSetup.Text = "Setup";
            btnSetup.UseVisualStyleBackColor = false;
            btnSetup.Click += new EventHandler(btnSetup_Click);
            // btnClear
            btnClear.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnClear.BackColor = Color.SteelBlue;
            btnClear.FlatStyle = FlatStyle.Flat;
            btnClear.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            btnClear.ForeColor = Color.White;
            btnClear.Location = new Point(207, 269);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(198, 32);
            btnClear.TabIndex = 218;
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = false;
            btnClear.Click += new EventHandler(btnClear_Click);
            // btnStop
            btnStop.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnStop.BackgroundImage = Properties.Resources.Con_Stop;
            btnStop.BackgroundImageLayout = ImageLayout.Zoom;
            btnStop.FlatStyle = FlatStyle.Flat;
            btnStop.ForeColor = Color.LightSteelBlue;
            btnStop.Location = new Point(207, 307);
            btnStop.Name = "btnStop";
            btnStop.Size = new Size(198, 75);
            btnStop.TabIndex = 218;
            btnStop.Tag = "Stop";
            btnStop.UseVisualStyleBackColor = true;
            btnStop.Click += new EventHandler(btnStop_Click);
            // pgSetup
            tlpSetup.SetColumnSpan(pgSetup, 2);
            pgSetup.Dock = DockStyle.Fill;
            pgSetup.LineColor = SystemColors.Control;
            pgSetup.Location = new Point(3, 3);
            pgSetup.Name = "pgSetup";
            tlpSetup.SetRowSpan(pgSetup, 7);
            pgSetup.Size = new Size(279, 260);
            pgSetup.TabIndex = 225;
            pgSetup.PropertyValueChanged += new PropertyValueChangedEventHandler(pgSetup_PropertyValueChanged);
            // scMain
            scMain.Dock = DockStyle.Fill;
            scMain.Location = new Point(6, 6);
            scMain.Name = "scMain";
            scMain.Panel1.Controls.Add(tlpControl);
            scMain.Panel2.Controls.Add(tlpSetup);
            scMain.Size = new Size(740, 385);
            scMain.SplitterDistance = 451;
            scMain.TabIndex = 3;
            // tlpControl
            tlpControl.ColumnCount = 4;
            tlpControl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45.45454f));
            tlpControl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45.45454f));
            tlpControl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 4.545455f));
            tlpControl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 4.545455f));
            tlpControl.Controls.Add(btnStart, 0, 8);
            tlpControl.Controls.Add(btnClear, 1, 7);
            tlpControl.Controls.Add(lvItem, 0, 0);
            tlpControl.Controls.Add(btnStop, 1, 8);
            tlpControl.Dock = DockStyle.Fill;
            tlpControl.Location = new Point(0, 0);
            tlpControl.Name = "tlpControl";
            tlpControl.RowCount = 9;
            tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            tlpControl.Size = new Size(451, 385);
            tlpControl.TabIndex = 0;
            // tlpSetup
            tlpSetup.ColumnCount = 2;
            tlpSetup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpSetup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tlpSetup.Controls.Add(btnSetup, 0, 7);
            tlpSetup.Controls.Add(pgSetup, 0, 0);
            tlpSetup.Controls.Add(btnReset, 1, 7);
            tlpSetup.Dock = DockStyle.Fill;
            tlpSetup.Location = new Point(0, 0);
            tlpSetup.Name = "tlpSetup";
            tlpSetup.RowCount = 9;
            tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            tlpSetup.Size = new Size(285, 385);
            tlpSetup.TabIndex = 0;
            // btnReset
            btnReset.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnReset.BackColor = Color.SteelBlue;
            btnReset.FlatStyle = FlatStyle.Flat;
            btnReset.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            btnReset.ForeColor = Color.White;
            btnReset.Location = new Point(145, 269);
            btnReset.Name = "btnReset";
            btnReset.Size = new Size(137, 32);
            btnReset.TabIndex = 218;
            btnReset.Text = "Reset";
            btnReset.UseVisualStyleBackColor = false;
            btnReset.Click += new EventHandler(btnReset_Click);
            // t_Latch
            t_Latch.Tick += new EventHandler(t_Latch_Tick);
            // formLatch
            AutoScaleDimensions = new SizeF(7f, 12f);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(752, 397);
            Controls.Add(scMain);
            Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 129);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "formLatch";
            Padding = new Padding(6);
            Text = " LATCH";
            FormClosing += new FormClosingEventHandler(formLatch_FormClosing);
            Load += new EventHandler(formLatch_Load);
            Enter += new EventHandler(formLatch_Enter);
            scMain.Panel1.ResumeLayout(false);
            scMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)scMain).EndInit();
            scMain.ResumeLayout(false);
            tlpControl.ResumeLayout(false);
            tlpSetup.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
