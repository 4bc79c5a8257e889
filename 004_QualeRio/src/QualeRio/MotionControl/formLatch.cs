/*
 * Configures and runs latch capture on one of three device kinds, chosen by the DevType passed in,
 * and lists each captured value in lvItem as a row with No, Time and one column per latched axis,
 * channel or probe. Load chooses which settings object the property grid edits. Setup writes those
 * values to the device and, for pulse and DX devices, adds the axis to latchAxisList with a
 * matching column; Start arms capture and Stop disarms it. Captured values arrive in three ways: a
 * window message handled in WndProc for PCI_Pulse, the t_Latch timer for DAQ_DX, and a thread-pool
 * loop for EtherCAT that runs while LATCH is set in v.isRun. latchAxisList, queCountList and the
 * list columns share one order, so entry i of the list is column i + 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using WelredexControl;
using ElvaVia;
using WeifenLuo.WinFormsUI.Docking;
using CMM = ElvaVia.CMM;

namespace QualeRio.MotionControl
{
    [ComVisible(false)]
    public partial class formLatch : DockContent
    {
        /// <summary>
        /// Windows leaves message numbers from WM_APP (0x8000) upward for an application's private
        /// use; WMU_MotInterrupt is the first one after it, 0x8001.
        /// </summary>
        internal const int WM_APP = 0x8000;
        /// <summary>
        /// Start registers this number with cmmIntHandlerSetup_MSG as the message to deliver to
        /// this form's window, and WndProc routes it to InterruptHandlerCommon.
        /// </summary>
        internal const int WMU_MotInterrupt = WM_APP + 1;

        /// <summary>
        /// Settings object for PCI_Pulse; Load creates it only for that device type, so it stays
        /// null for the others.
        /// </summary>
        Latch_Pulse latch_Pulse;
        /// <summary>
        /// Settings object for DAQ_DX; Load creates it only for that device type.
        /// </summary>
        Latch_DX latch_Dx;
        /// <summary>
        /// Grid view over tpInfo for EtherCAT; Load creates it only for that device type.
        /// </summary>
        TouchProbe touchProbe;

        /// <summary>
        /// Native handle read once in the constructor and passed to every DX_ call.
        /// </summary>
        IntPtr deviceHandle;

        /// <summary>
        /// The constructor sets this from the ver_Lib string; when true, the ORIENTAL loop in
        /// UpdateTouchProbe also reads the positions from ecmSxSt_GetTouchProbePosN and shows them
        /// in the Falling columns.
        /// </summary>
        bool canReadTpPositionN = false;
        DevType deviceType = DevType.cEIP;
        /// <summary>
        /// Backing field of LatchAxis. For PCI_Pulse it holds an axis number, but after Setup on
        /// DAQ_DX it holds an index into latchAxisList.
        /// </summary>
        int latchAxis = 0;
        /// <summary>
        /// Counter source exchanged with cmmLtcQue_GetCfg and cmmLtcQue_SetCfg, and cast to and
        /// from Item.CmpSource for the grid.
        /// </summary>
        int targetSource = 0;
        /// <summary>
        /// Queue size exchanged with cmmLtcQue_GetCfg and cmmLtcQue_SetCfg; Setup parses it from
        /// the grid's string.
        /// </summary>
        int queSize = 1024;
        /// <summary>
        /// Receives each value that cmmLtcQue_PeekAt reads in InterruptHandlerCommon.
        /// </summary>
        double latchValue = 0.0;
        /// <summary>
        /// Mode last sent by Setup with DX_LtcSetMode.
        /// </summary>
        int ltcMode = 0;

        /// <summary>
        /// Load reads this for the EtherCAT axis; a value of 0 with no error makes Load log that
        /// touch probe is not supported and add no probe columns.
        /// </summary>
        int axisInPDOType;

        /// <summary>
        /// Axis or channel numbers in the order they were set up. Index i is list column i + 2, and
        /// the same index is used in queCountList and in the DX count arrays.
        /// </summary>
        List<int> latchAxisList = new List<int>();

        /// <summary>
        /// For each entry in latchAxisList, the next queue index that InterruptHandlerCommon will
        /// peek. It starts at 0 when the axis is added and grows by one for each message handled.
        /// </summary>
        List<int> queCountList = new List<int>();
        /// <summary>
        /// Last error code from a native call. Several log entries report it, and the EtherCAT
        /// calls fill it by reference.
        /// </summary>
        int errorCode = 0;

        /// <summary>
        /// Start allocates this for DAQ_DX with one slot per channel in latchAxisList; each tick
        /// writes the channel's current total entry count here.
        /// </summary>
        int[] dataCount;            //버퍼에 저장된 
        /// <summary>
        /// Number of entries already shown per channel; Start allocates it zeroed, so reading
        /// begins at entry 0.
        /// </summary>
        int[] prvDataCount;         //거긍 앞 카운트
        
        /// <summary>
        /// Settings of the two touch probes. Load fills it for EtherCAT, and it is shared by
        /// reference with touchProbe, so grid edits land here.
        /// </summary>
        TpInfo[] tpInfo = new TpInfo[2];
        /// <summary>
        /// For each probe, the list row that the next non-ORIENTAL capture is written to;
        /// UpdateTouchProbe and Reset both set it to zero.
        /// </summary>
        int[] readCount = new int[2];

        /// <summary>
        /// Builds the controls and reads the device handle. When deviceType is NONE, or an EtherCAT
        /// device has no current axis, it leaves the whole form disabled and canReadTpPositionN
        /// stays false.
        /// </summary>
        public formLatch(DevType deviceType)
        {
            InitializeComponent();
            this.deviceType = deviceType;
            deviceHandle = ElvaVia.WelredexSys.Device.DeviceHandle;

            pgSetup.SetParent(this);
            this.SetMouseHoverEvent(Name);

            // In Expert style the window can only float and cannot be docked.
            if (AppSetup.t.style.StyleMode == d.StyleMode.Expert)
                DockAreas = DockAreas.Float;

            if (deviceType == DevType.NONE || (WelredexSys.Device.DeviceType == DevType.EtherCAT && Axes.Axis == null))
            {
                ControlEnable.Enable(Controls, false);
                return;
            }
            else
            {
                int fwInt;
                // Dots are removed and the rest is parsed as an integer, so "1.2.3" becomes 123.
                // The flag is set when the result is at least 1505 and stays false if parsing
                // fails.
                if (int.TryParse(WelredexSys.Device.ver_Lib.Replace(".", ""), out fwInt))
                    canReadTpPositionN = fwInt >= 1505;
            }
        }

        /// <summary>
        /// Picks the window title and the grid's settings object by device type, then GetAxisInfo
        /// fills that object from the device for the default axis 0.
        /// </summary>
        private void formLatch_Load(object sender, EventArgs e)
        {
            switch (deviceType)
            {
                case DevType.PCI_Pulse:
                    Text = "Latch";
                    latch_Pulse = new Latch_Pulse();
                    latch_Pulse.AxisIndex = 0;
                    pgSetup.SelectedObject = latch_Pulse;
                    queSize = 1024;
                    break;
                case DevType.DAQ_DX:
                    // For DAQ_DX the shared axis-name table is replaced with four channel names.
                    Item.axisIndex = new string[4];
                    for (int i = 0; i < 4; i++)
                        Item.axisIndex[i] = string.Format("Channel {0}", i);
                    Text = "Latch";
                    latch_Dx = new Latch_DX();
                    latch_Dx.AxisIndex = 0;
                    latch_Dx.LtcMode = Item.LatchMode.NONE;
                    pgSetup.SelectedObject = latch_Dx;
                    break;
                case DevType.EtherCAT:
                    Text = "Touch Probe";
                    // Setup and Reset are hidden for EtherCAT, because Start builds and writes the
                    // probe settings itself.
                    btnSetup.Visible = false;
                    btnReset.Visible = false;
                    // The array has two slots, for probes 0 and 1; the field initializer allocates
                    // it and this loop fills it.
                    for (int i = 0; i < 2; i++)
                        tpInfo[i] = new TpInfo();

                    if (Axes.Axis != null)
                    {
                        axisInPDOType = ElvaVia.EtherCAT.SafeNativeMethods.ecmSxCfg_GetMioProp(WelredexSys.Motion.ID, Axes.Axis.ID, ElvaVia.EtherCAT.SafeNativeMethods.EEcmMioPropId.ecmMPID_INPUTPDO_TYPE, ref errorCode);
                        // On this path only a log entry is written, so the list keeps just No and
                        // Time, although touchProbe is still created below.
                        if (errorCode == 0 && axisInPDOType == 0)
                            Log.Add(new LogInfo(Axes.Axis.AxisName, "TouchProbe", "InPDOType is not support the TouchProbe"));
                        else
                        {
                            // ORIENTAL servos get a Rising and a Falling column per probe, four in
                            // all at columns 2 to 5. These match the 2 + i * 2 and 2 + i * 2 + 1
                            // offsets in UpdateTouchProbe. Other servo types get one column per
                            // probe, at 2 + i.
                            if(Axes.Axis.info.servoType == Item.ServoType.ORIENTAL)
                            {
                                for (int i = 0; i < 2; i++)
                                {
                                    lvItem.Columns.Add(new ColumnHeader()
                                    {
                                        Text = string.Format("TpPos {0} : Rising", i),
                                        TextAlign = HorizontalAlignment.Center,
                                        Width = 100
                                    });
                                    lvItem.Columns.Add(new ColumnHeader()
                                    {
                                        Text = string.Format("TpPos {0} : Falling", i),
                                        TextAlign = HorizontalAlignment.Center,
                                        Width = 100
                                    });
                                }
                            }
                            else
                            {

                                for (int i = 0; i < 2; i++)
                                {
                                    
                                    lvItem.Columns.Add(new ColumnHeader()
                                    {
                                        Text = string.Format("TouchProbe {0}", i),
                                        TextAlign = HorizontalAlignment.Center,
                                        Width = 100
                                    });
                                }
                            }
                        }
                    }

                    // Created even when no axis or no support was found, so the grid always has an
                    // object to show.
                    touchProbe = new TouchProbe(tpInfo);
                    pgSetup.SelectedObject = touchProbe;
                    break;
            }



            GetAxisInfo();
        }

        /// <summary>
        /// Called from WndProc on the UI thread, so InterruptHandlerCommon can use lvItem directly
        /// without Invoke.
        /// </summary>
        private void OnCmmInterruptMessage()
        {
            InterruptHandlerCommon();
            return;
        }

        protected override void WndProc(ref Message m)
        {
            // Only WMU_MotInterrupt is handled here without calling base; every other message goes
            // to the normal form handling.
            switch (m.Msg)
            {
                case WMU_MotInterrupt:
                    OnCmmInterruptMessage();
                    return;

            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Handles one interrupt message. It finds the first axis in latchAxisList whose interrupt
        /// flag is set and whose event status has bit 14 set, then reads that axis's next queued
        /// latch value into a new row. Only one axis is handled per message, even if several fired.
        /// </summary>
        private void InterruptHandlerCommon()
        {
            int flag1 = 0;
            int flag2 = 0;
            int item = 0;
            bool get_latched = false;

            // cmmIntReadFlag fills flag1 with one bit per axis number. For example, with
            // latchAxisList {2, 5} and flag1 = 0x24, bits 2 and 5 are set, and axis 2 is checked
            // first.
            ElvaVia.CMM.SafeNativeMethods.cmmIntReadFlag(ref flag1, ref flag2);
            Log.Add(new LogInfo("-", "cmmIntReadEventStatus", string.Format("flag1 = {0}. flag2 = {1}", flag1, flag2), errorCode, LogLevel.ALL));
            for (int i = 0; i < latchAxisList.Count; i++)
            {
                if (((flag1 >> latchAxisList[i]) & 0x01) != 0x01)
                    continue;

                // The event status is written straight into the shared motion axis's
                // interruptMask, which the lines below test.
                errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIntReadEventStatus(latchAxisList[i], ref WelredexSys.Motion[latchAxisList[i]].interruptMask);
                Log.Add(new LogInfo(WelredexSys.Motion[latchAxisList[i]].AxisName, "cmmIntReadEventStatus", string.Format("eventState = {0}", WelredexSys.Motion[latchAxisList[i]].interruptMask), errorCode, LogLevel.ALL));
                if (errorCode != 0)
                    continue;

                // Bit 14 is 0x4000, the same bit that Start ORs into interruptMaskSetup and Stop
                // clears.
                if (((WelredexSys.Motion[latchAxisList[i]].interruptMask >> 14) & 0x01) == 0x01)
                {
                    item = i;
                    get_latched = true;
                    break;
                }
            }

            if (!get_latched)
                return;
            // The new row gets No, Time and an empty cell for every axis in latchAxisList, so that
            // column item + 2 exists for the value.
            int index = lvItem.Items.Count;
            lvItem.Items.Add(index.ToString());
            lvItem.Items[index].SubItems.Add(DateTime.Now.ToString("HH:mm:ss.fff"));
            for (int i = 0; i < latchAxisList.Count; i++)
                lvItem.Items[index].SubItems.Add("");

            // Peeks entry queCountList[item] and then advances the counter, so successive messages
            // read entries 0, 1, 2 and so on of that axis's queue.
            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmLtcQue_PeekAt(latchAxisList[item], queCountList[item], ref latchValue);
            Log.Add(new LogInfo(WelredexSys.Motion[latchAxisList[item]].AxisName, "cmmLtcQue_PeekAt",
                        string.Format("index = {0}. ltcData = {1}", queCountList[item], latchValue),
                        errorCode,
                        LogLevel.CMD));
            
            queCountList[item]++;            
            lvItem.Items[index].SubItems[item + 2].Text = latchValue.ToString();
            lvItem.Items[index].EnsureVisible();
        }

        /// <summary>
        /// Arms capture for the current device type. On success, which the finally block checks,
        /// LATCH is set in v.isRun and the settings controls are locked until Stop. Any exception
        /// is logged and leaves the controls enabled.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            bool result = true;

            try
            {
                switch(deviceType)
                {
                    case DevType.PCI_Pulse:
                        if(latchAxisList.Count == 0)
                        {
                            Log.Add(new LogInfo("Latch", "btnStart_Click", "Setup, first"));
                            return;
                        }

                        // More than the two fixed columns means Setup has added at least one axis.
                        if(lvItem.Columns.Count > 2)
                        {
                            // Registers this form's window handle and WMU_MotInterrupt as the
                            // message target before the per-axis masks are set.
                            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIntHandlerSetup_MSG(0, Handle, (uint)WMU_MotInterrupt, Handle);
                            Log.Add(new LogInfo(WelredexSys.Device.Name, "cmmIntHandlerSetup_MSG",
                                string.Format("handleType = cmIHT_MESSAGE. handle = {0}. message = {1}", Handle, WMU_MotInterrupt),
                                errorCode,
                                LogLevel.CMD));
                            // The handler is turned on here; Stop turns it off.
                            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIntHandlerEnable(1);
                            Log.Add(new LogInfo(WelredexSys.Device.Name, "cmmIntHandlerEnable", "Enable = true", errorCode, LogLevel.CMD));

                            for (int i = 0; i < latchAxisList.Count; i++)
                            {
                                // The bit is ORed into the stored setup mask, so the axis keeps
                                // its other mask bits. The first failing call ends the loop with
                                // result false.
                                WelredexSys.Motion[latchAxisList[i]].interruptMaskSetup |= 0x4000;
                                errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIntSetMask(latchAxisList[i], WelredexSys.Motion[latchAxisList[i]].interruptMaskSetup);
                                Log.Add(new LogInfo(WelredexSys.Motion[latchAxisList[i]].AxisName, "cmmIntSetMask SetMask",
                                    string.Format("mask = {0}", WelredexSys.Motion[latchAxisList[i]].interruptMaskSetup),
                                    errorCode,
                                    LogLevel.CMD));
                                if (errorCode != 0)
                                {
                                    result = false;
                                    break;
                                }

                                errorCode = ElvaVia.CMM.SafeNativeMethods.cmmLtcQue_SetEnable(latchAxisList[i], 1);
                                Log.Add(new LogInfo(WelredexSys.Motion[latchAxisList[i]].AxisName, "cmmLtcQue_SetEnable",
                                    "Enable = true",
                                    errorCode, LogLevel.CMD));
                                if (errorCode != 0)
                                {
                                    result = false;
                                    break;
                                }
                            }
                        }
                        else
                            Log.Add(new LogInfo("Latch", "btnStart_Click", "Setup, first"));
                        break;
                    case DevType.DAQ_DX:
                        if (latchAxisList.Count == 0)
                        {
                            Log.Add(new LogInfo("Latch", "btnStart_Click", "Setup, first"));
                            return;
                        }

                        // Each channel is put in mode 1 and started, whatever mode Setup sent.
                        foreach (int axis in latchAxisList)
                        {
                            errorCode = WelredexDx.SafeNativeMethods.DX_LtcSetMode(deviceHandle, axis, 1);
                            Log.Add(new LogInfo(axis.ToString(), "DX_LtcSetMode", "ltcMode = 1", errorCode, LogLevel.CMD));

                            errorCode = WelredexDx.SafeNativeMethods.DX_LtcStart(deviceHandle, axis);
                            Log.Add(new LogInfo(axis.ToString(), "DX_LtcStart", "", errorCode, LogLevel.CMD));
                        }

                        // New zeroed count arrays sized to the current channel list, so the first
                        // tick reads each channel from entry 0.
                        dataCount = new int[latchAxisList.Count];
                        prvDataCount = new int[latchAxisList.Count];
                        // The designer sets no Interval for t_Latch, so it ticks at the WinForms
                        // Timer default of 100 ms.
                        t_Latch.Start();
                        break;
                    case DevType.EtherCAT:
                        for (int i = 0; i < 2; i++)
                        {
                            // For each enabled probe the byte is rebuilt: bit 0 holds enable, bit
                            // 1 event mode, bit 2 signal, and then comes an edge bit. A disabled
                            // probe keeps its stored value, which is still written to the device
                            // below.
                            if (tpInfo[i].enable.Equals(EnableItem.Enable))
                            {
                                Axes.Axis.touchProbeValue[i] = 0;
                                Axes.Axis.touchProbeValue[i] += (byte)tpInfo[i].enable;
                                Axes.Axis.touchProbeValue[i] += (byte)((byte)tpInfo[i].eventMode << 1);
                                Axes.Axis.touchProbeValue[i] += (byte)((byte)tpInfo[i].signal << 2);

                                // ORIENTAL uses bit 4 for Rising and bit 5 for Falling. Other
                                // servo types use bit (edge + 3), so an edge value of 1 sets 0x10.
                                // For example, enable 1, event mode 1, signal 0 and edge 1 on a
                                // non-ORIENTAL servo give 0x01 + 0x02 + 0x10 = 0x13.
                                if (Axes.Axis.info.servoType == Item.ServoType.ORIENTAL)
                                {
                                    if (tpInfo[i].edge == Item.Edge_TP.Rising)
                                        Axes.Axis.touchProbeValue[i] += (byte)(0x01 << 4);
                                    else if (tpInfo[i].edge == Item.Edge_TP.Falling)
                                        Axes.Axis.touchProbeValue[i] += (byte)(0x01 << 5);
                                }
                                else
                                {
                                    Axes.Axis.touchProbeValue[i] += (byte)(0x01 << ((byte)tpInfo[i].edge + 3));
                                }
                            }

                            ElvaVia.EtherCAT.SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(WelredexSys.Motion.ID, Axes.Axis.ID, (byte)i, Axes.Axis.touchProbeValue[i], ref errorCode);
                            Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxCfg_SetTouchProbeFunc", string.Format("tpTarget : {0}. tpValue : {1:X}",
                                i, Axes.Axis.touchProbeValue[i]), errorCode, LogLevel.CMD));
                        }
                        // The worker receives the servo type as its state object and polls until
                        // Stop or an error clears LATCH.
                        ThreadPool.QueueUserWorkItem(UpdateTouchProbe, Axes.Axis.info.servoType);
                        break;
                }
            }
            catch(Exception ex)
            {
                Log.Add(new LogInfo("Latch", "btnStart_Click", ex));
                result = false;
            }
            finally
            {
                if (result)
                {
                    v.isRun |= d.RunningState.LATCH;
                    btnStart.Enabled = false;
                    btnSetup.Enabled = false;
                    btnReset.Enabled = false;
                    pgSetup.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Thread-pool loop for EtherCAT that polls both probe positions about every millisecond.
        /// It records a row whenever a position differs from the last one seen. Each previous value
        /// starts at 0, so a capture equal to the last value, or a first capture at 0, is not
        /// shown. The loop runs while v.isRun has LATCH, and its finally clears LATCH from both
        /// v.runningState and v.isRun.
        /// </summary>
        void UpdateTouchProbe(object obj)
        {
            double[] tpPosition = new double[2];
            double[] tpPositionN = new double[2];
            double[] tpPosition_prv = new double[2];
            double[] tpPositionN_prv = new double[2];

            Item.ServoType servoType;

            for (int i = 0; i < 2; i++)
                readCount[i] = 0;

            servoType = (Item.ServoType)obj;

            // Marks the worker as running in v.runningState for the whole loop.
            v.runningState |= d.RunningState.LATCH;
            try
            {
                if (servoType == Item.ServoType.ORIENTAL)
                {
                    while (v.isRun.HasFlag(d.RunningState.LATCH))
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            tpPosition[i] = ElvaVia.EtherCAT.SafeNativeMethods.ecmSxSt_GetTouchProbePos(WelredexSys.Motion.ID, Axes.Axis.ID, i, ref errorCode);
                            if (tpPosition[i] != tpPosition_prv[i])
                            {
                                tpPosition_prv[i] = tpPosition[i];
                                // Invoke runs the delegate on the UI thread and waits for it, so
                                // inside the lambda the loop variable i still holds this pass's
                                // value.
                                lvItem.Invoke(new Action(() =>
                                {
                                    int index = lvItem.Items.Count;
                                    lvItem.Items.Add(new ListViewItem(new string[]
                                    {
                                    index.ToString(),
                                    DateTime.Now.ToString("HH:mm:ss.fff"),
                                    "","","",""
                                    }));
                                    // The rising value of probe i goes to column 2 + i * 2, so
                                    // probe 1 goes to column 4; each change gets a row of its own.
                                    lvItem.Items[index].SubItems[2 + i * 2].Text = tpPosition[i].ToString();
                                    lvItem.Items[index].Selected = true;
                                    lvItem.Items[index].EnsureVisible();
                                }));
                            }

                            if (canReadTpPositionN)
                            {
                                tpPositionN[i] = ElvaVia.EtherCAT.SafeNativeMethods.ecmSxSt_GetTouchProbePosN(WelredexSys.Motion.ID, Axes.Axis.ID, i, ref errorCode);
                                if (tpPositionN[i] != tpPositionN_prv[i])
                                {
                                    tpPositionN_prv[i] = tpPositionN[i];
                                    lvItem.Invoke(new Action(() =>
                                    {
                                        int index = lvItem.Items.Count;
                                        lvItem.Items.Add(new ListViewItem(new string[]
                                        {
                                        index.ToString(),
                                        DateTime.Now.ToString("HH:mm:ss.fff"),
                                        "","","",""
                                        }));
                                        // The N value goes one column to the right of the probe's
                                        // rising column, so probe 1 goes to column 5.
                                        lvItem.Items[index].SubItems[2 + i * 2 + 1].Text = tpPositionN[i].ToString();
                                        lvItem.Items[index].Selected = true;
                                        lvItem.Items[index].EnsureVisible();
                                    }));

                                    // On this path readCount only counts these reads; it does not
                                    // choose a row.
                                    readCount[i]++;
                                }
                            }
                        }
                        Thread.Sleep(1);
                    }
                }
                else
                {
                    // For other servo types each probe keeps its own row index, so both probes
                    // fill rows 0, 1, 2 and so on side by side. A row is added only when a probe
                    // reaches the end of the list. For example, probe 0 at readCount 3 with 3 rows
                    // adds row 3, and probe 1's next capture at readCount 3 fills the same row.
                    while (v.isRun.HasFlag(d.RunningState.LATCH))
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            tpPosition[i] = ElvaVia.EtherCAT.SafeNativeMethods.ecmSxSt_GetTouchProbePos(WelredexSys.Motion.ID, Axes.Axis.ID, i, ref errorCode);
                            
                            if (tpPosition[i] != tpPosition_prv[i])
                            {
                                Debug.WriteLine(string.Format("index : {0}. tpPosition : {1}. tpPosition_prv : {2}. readCount : {3}", i, tpPosition[i], tpPosition_prv[i], readCount[i]));
                                tpPosition_prv[i] = tpPosition[i];
                                lvItem.Invoke(new Action(() =>
                                {
                                    if (readCount[i] == lvItem.Items.Count)
                                    {
                                        int index = lvItem.Items.Count;
                                        lvItem.Items.Add(new ListViewItem(new string[]
                                        {
                                        index.ToString(),
                                        DateTime.Now.ToString("HH:mm:ss.fff"),
                                        "","",
                                        }));
                                    }
                                    lvItem.Items[readCount[i]].SubItems[2 + i].Text = tpPosition[i].ToString();
                                    Debug.WriteLine(string.Format("\t index : {0}. tpPosition : {1}. readCount : {2}", i, tpPosition[i], readCount[i]));
                                }));

                                // Incremented after Invoke returns, so the lambda above used the
                                // index before this increment.
                                readCount[i]++;
                            }
                        }
                        Thread.Sleep(1);
                    }
                }
            }
            catch(Exception ex)
            {
                Log.Add(new LogInfo(Text, "UpdateTouchProbe", ex));
            }
            finally
            {
                v.runningState &= ~d.RunningState.LATCH;
                v.isRun &= ~d.RunningState.LATCH;
            }
        }

        /// <summary>
        /// Only the rows are removed; the columns, latchAxisList and the queue counters stay as
        /// they are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            lvItem.Items.Clear();
        }

        /// <summary>
        /// Disarms capture for the current device type. The finally block then re-enables every
        /// settings control, whether or not a call failed.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            try
            {
                switch(deviceType)
                {
                    case DevType.PCI_Pulse:
                        // The handler is disabled first; then each axis has bit 0x4000 cleared
                        // from its stored mask and its latch queue disabled.
                        errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIntHandlerEnable(0);
                        Log.Add(new LogInfo(WelredexSys.Device.Name, "cmmIntHandlerEnable", "Enable = false", errorCode, LogLevel.CMD));
                        foreach (int axis in latchAxisList)
                        {
                            WelredexSys.Motion[axis].interruptMaskSetup &= ~0x4000;
                            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIntSetMask(axis, WelredexSys.Motion[axis].interruptMaskSetup);
                            Log.Add(new LogInfo(WelredexSys.Motion[axis].AxisName, "cmmIntSetMask",
                                string.Format("mask = {0}", WelredexSys.Motion[axis].interruptMaskSetup),
                                errorCode,
                                LogLevel.CMD));

                            errorCode = ElvaVia.CMM.SafeNativeMethods.cmmLtcQue_SetEnable(axis, 0);
                            Log.Add(new LogInfo(WelredexSys.Motion[axis].AxisName, "cmmLtcQue_SetEnable", "Enable = 0", errorCode, LogLevel.CMD));
                        }
                        break;
                    case DevType.DAQ_DX:
                        foreach (int axis in latchAxisList)
                        {
                            // Stopping and clearing each channel empties its buffer, which matches
                            // the zeroed counts the next Start allocates.
                            errorCode = WelredexDx.SafeNativeMethods.DX_LtcStop(deviceHandle, axis);
                            Log.Add(new LogInfo(axis.ToString(), "DX_LtcStop", "", errorCode, LogLevel.CMD));
                            errorCode = WelredexDx.SafeNativeMethods.DX_LtcClear(deviceHandle, axis);
                            Log.Add(new LogInfo(axis.ToString(), "DX_LtcClear", "", errorCode, LogLevel.CMD));
                        }

                        t_Latch.Stop();
                        break;
                    case DevType.EtherCAT:
                        // Clearing LATCH makes the loop in UpdateTouchProbe end at its next check.
                        v.runningState &= ~d.RunningState.LATCH;
                        v.isRun &= ~d.RunningState.LATCH;

                        for (int i = 0; i < 2; i++)
                        {
                            if(tpInfo[i].enable.Equals(EnableItem.Enable))
                            {
                                // Only enabled probes are written back as 0.
                                Axes.Axis.touchProbeValue[i] = (byte)0x00;
                                ElvaVia.EtherCAT.SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(WelredexSys.Motion.ID, Axes.Axis.ID, (byte)i, Axes.Axis.touchProbeValue[i], ref errorCode);
                                Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxCfg_SetTouchProbeFunc", string.Format("tpTarget : {0}. tpValue : {1:X}",
                                    i, Axes.Axis.touchProbeValue[i]), errorCode, LogLevel.CMD));
                            }
                        }

                        btnStart.Enabled = true;
                        btnReset.Enabled = true;
                        break;
                }
            }
            catch(Exception ex)
            {
                Log.Add(new LogInfo("Latch", "btnStop_Click", ex.ToString(), errorCode, LogLevel.CMD));
            }
            finally
            {
                btnStart.Enabled = true;
                btnSetup.Enabled = true;
                btnReset.Enabled = true;
                pgSetup.Enabled = true;
            }
            
        }

        /// <summary>
        /// Reacts only to the grid's Axis and Channel rows. The chosen number becomes LatchAxis,
        /// and GetAxisInfo loads that axis's current device settings into the grid object. Edits to
        /// other rows stay in the object until Setup or Start uses them.
        /// </summary>
        private void pgSetup_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            string changeValue = e.ChangedItem.Value.ToString();
            if (changeValue == null)
                return;

            int ch = -1;

            switch (e.ChangedItem.Label)
            {
                case "Axis": // 축 선택 시 queSize, targetSource 정보 읽음
                    LatchAxis = latch_Pulse.AxisIndex;
                    GetAxisInfo(LatchAxis);
                    break;
                case "Channel":
                    // If the text does not parse, TryParse leaves ch at 0.
                    int.TryParse(changeValue, out ch);
                    LatchAxis = ch;
                    GetAxisInfo(LatchAxis);
                    break;
            }
        }

        /// <summary>
        /// Reads the current latch settings of one axis or channel from the device into the grid's
        /// object. It returns without reading when Axes.Axis is null, for every device type.
        /// </summary>
        private void GetAxisInfo(int axis = 0)
        {
            if (Axes.Axis == null)
                return;

            switch(deviceType)
            {
                case DevType.PCI_Pulse:
                    ElvaVia.CMM.SafeNativeMethods.cmmLtcQue_GetCfg(axis, ref queSize, ref targetSource);
                    Log.Add(new LogInfo(WelredexSys.Motion[axis].AxisName, "cmmLtcQue_GetCfg", string.Format("queSize = {0}. ltcTargCntr = {1}", queSize, targetSource), errorCode, LogLevel.CMD));
                    // A size of 0 from the device is shown as "1024".
                    latch_Pulse.QueSize = queSize == 0 ? "1024" : queSize.ToString();
                    latch_Pulse.Source = (Item.CmpSource)targetSource;
                    break;
                case DevType.DAQ_DX:
                    int get_ltcmode = 0;
                    errorCode = WelredexDx.SafeNativeMethods.DX_LtcGetMode(deviceHandle, axis, ref get_ltcmode);
                    Log.Add(new LogInfo(axis.ToString(), "DX_LtcGetMode", string.Format("ltcMode = {0}", get_ltcmode), errorCode, LogLevel.CMD));
                    latch_Dx.LtcMode = (Item.LatchMode)get_ltcmode;
                    break;
                // EtherCAT ignores the axis argument and reads both probes of Axes.Axis.
                case DevType.EtherCAT:
                    for (int i = 0; i < 2; i++)
                    {
                        Axes.Axis.touchProbeValue[i] = ElvaVia.EtherCAT.SafeNativeMethods.ecmSxCfg_GetTouchProbeFunc(WelredexSys.Motion.ID, Axes.Axis.ID, (byte)i, ref errorCode);
                        Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxCfg_GetTouchProbeFunc", string.Format("tpTarget : {0}. touchProbeValue : {1}",
                           i, Axes.Axis.touchProbeValue[i]), errorCode, LogLevel.CMD));
                    }

                    // Decoding reverses the byte layout that Start builds: bit 0 enable, bit 1
                    // event mode, bit 2 signal, bits 4 and 5 edge. The edge field is read as a
                    // two-bit value with 3 mapped to 0, so 0x13 decodes to enable 1, event mode 1,
                    // signal 0 and edge 1, while 0x30 gives edge 0.
                    touchProbe.Enable0 = (EnableItem)((Axes.Axis.touchProbeValue[0] >> 0) & 0x01);
                    touchProbe.EventMode0 = (Item.TpEventMode)((Axes.Axis.touchProbeValue[0] >> 1) & 0x01);
                    touchProbe.TriggerSignal0 = (Item.TpTiggerSignal)((Axes.Axis.touchProbeValue[0] >> 2) & 0x01);
                    touchProbe.TriggerEdge0 = (Item.Edge_TP)(((Axes.Axis.touchProbeValue[0] >> 4) & 0x03) == 0x03 ? 0 : (Axes.Axis.touchProbeValue[0] >> 4) & 0x03);

                    touchProbe.Enable1 = (EnableItem)((Axes.Axis.touchProbeValue[1] >> 0) & 0x01);
                    touchProbe.EventMode1 = (Item.TpEventMode)((Axes.Axis.touchProbeValue[1] >> 1) & 0x01);
                    touchProbe.TriggerSignal1 = (Item.TpTiggerSignal)((Axes.Axis.touchProbeValue[1] >> 2) & 0x01);
                    touchProbe.TriggerEdge1 = (Item.Edge_TP)(((Axes.Axis.touchProbeValue[1] >> 4) & 0x03) == 0x03 ? 0 : (Axes.Axis.touchProbeValue[1] >> 4) & 0x03);
                    break;
            }


        }

        /// <summary>
        /// Sends the grid's settings for one axis or channel to the device. For an axis not yet set
        /// up, it adds the axis to latchAxisList with a column and a zero queue counter, and
        /// appends an empty cell to every existing row so older rows keep one cell per column. The
        /// grid and list are refreshed afterward.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            bool ch_result = false;
            switch(deviceType)
            {
                case DevType.PCI_Pulse:
                    // A non-numeric Que Size ends Setup with nothing sent.
                    if (!int.TryParse(latch_Pulse.QueSize, out queSize))
                        return;

                    // If the axis is already in the list, no column is added. LatchAxis stays the
                    // axis number, which the queue setup and the grid's Logic address.
                    LatchAxis = latch_Pulse.AxisIndex;
                    for (int i = 0; i < latchAxisList.Count; i++)
                    {
                        if (LatchAxis == latchAxisList[i])
                        {
                            ch_result = true;
                            break;
                        }
                    }
                    targetSource = (int)latch_Pulse.Source;
                    // Sent whether or not the axis was already set up, so repeating Setup updates
                    // its size and source.
                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmLtcQue_SetCfg(LatchAxis,
                                       queSize, targetSource);
                    Log.Add(new LogInfo(WelredexSys.Motion[LatchAxis].AxisName, "cmmLtcQue_GetCfg", string.Format("queSize = {0}. ltcTargCntr = {1}", queSize, targetSource), errorCode, LogLevel.CMD));

                    
                    if (!ch_result)
                    {
                        latchAxisList.Add(LatchAxis);
                        lvItem.Columns.Add(string.Format("Axis{0}", LatchAxis), 100, HorizontalAlignment.Center);
                        
                        queCountList.Add(0);


                        for (int i = 0; i < lvItem.Items.Count; i++)
                        {
                            lvItem.Items[i].SubItems.Add("");
                        }
                    }
                    break;
                case DevType.DAQ_DX:
                    // On DX, LatchAxis starts as the channel number and then becomes that
                    // channel's index in latchAxisList, either found or newly appended. For
                    // example, with list {0, 3} and channel 3 it becomes 1, and DX_LtcSetMode then
                    // goes to latchAxisList[1], which is channel 3.
                    LatchAxis = latch_Dx.AxisIndex;
                    for (int i = 0; i < latchAxisList.Count; i++)
                    {
                        if (LatchAxis == latchAxisList[i])
                        {
                            LatchAxis = i;
                            ch_result = true;
                            break;
                        }
                    }

                    if (!ch_result)
                    {
                        latchAxisList.Add(LatchAxis);
                        lvItem.Columns.Add(string.Format("Axis{0}", LatchAxis), 100, HorizontalAlignment.Center);

                        queCountList.Add(0);
                        LatchAxis = latchAxisList.Count - 1;

                        for (int i = 0; i < lvItem.Items.Count; i++)
                        {
                            lvItem.Items[i].SubItems.Add("");
                        }
                    }

                    ltcMode = (int)latch_Dx.LtcMode;
                    errorCode = WelredexDx.SafeNativeMethods.DX_LtcSetMode(deviceHandle, latchAxisList[LatchAxis], ltcMode);
                    Log.Add(new LogInfo(latchAxisList[LatchAxis].ToString(), "DX_LtcSetMode", string.Format("ltcMode = {0}", ltcMode), errorCode, LogLevel.CMD));
                    break;
                case DevType.EtherCAT:
                    // Builds the probe bytes with the same layout Start uses and resets disabled
                    // probes to 0, but sends nothing to the device here.
                    for (int i = 0; i < 2; i++)
                    {
                        Axes.Axis.touchProbeValue[i] = 0;
                        if (tpInfo[i].enable.Equals(EnableItem.Enable))
                        {
                            Axes.Axis.touchProbeValue[i] += (byte)tpInfo[i].enable;
                            Axes.Axis.touchProbeValue[i] += (byte)((byte)tpInfo[i].eventMode << 1);
                            Axes.Axis.touchProbeValue[i] += (byte)((byte)tpInfo[i].signal << 2);

                            if (Axes.Axis.info.servoType == Item.ServoType.ORIENTAL)
                            {
                                if (tpInfo[i].edge == Item.Edge_TP.Rising)
                                    Axes.Axis.touchProbeValue[i] += (byte)(0x01 << 4);
                                else if (tpInfo[i].edge == Item.Edge_TP.Falling)
                                    Axes.Axis.touchProbeValue[i] += (byte)(0x01 << 5);
                            }
                            else
                            {
                                Axes.Axis.touchProbeValue[i] += (byte)(0x01 << ((byte)tpInfo[i].edge + 3));
                            }
                        }
                    }

                    break;
            }
            pgSetup.Refresh();
            lvItem.Refresh();
        }

        /// <summary>
        /// Runs the Stop handler so the device is disarmed and the worker loop ends, then drops
        /// both lists.
        /// </summary>
        private void formLatch_FormClosing(object sender, FormClosingEventArgs e)
        {
            btnStop.PerformClick();

            if (latchAxisList != null)
                latchAxisList = null;

            if (queCountList != null)
                queCountList = null;
        }

        /// <summary>
        /// Each tick reads only the new entries for each channel. For example, if prvDataCount is 3
        /// and dataCount is 5, two entries are read starting at index 3 and go into rows 3 and 4.
        /// Rows are created on demand, each with an empty Time cell and one empty cell per channel;
        /// channel i is written in column i + 2, after No and Time.
        /// </summary>
        private void t_Latch_Tick(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            // LATCH is set in v.runningState only while this tick runs.
            v.runningState |= d.RunningState.LATCH;
            
            for (int i = 0; i < latchAxisList.Count; i++)
            {
                // Writes the channel's total entry count into dataCount[i]; the call's return
                // value is not kept.
                WelredexDx.SafeNativeMethods.DX_LtcGetDataCount(deviceHandle, latchAxisList[i], ref dataCount[i]);
                Log.Add(new LogInfo(latchAxisList[i].ToString(), "DX_LtcGetDataCount", string.Format("dataCount = {0}", dataCount[i]),
                    errorCode, LogLevel.ALL));

                if (dataCount[i] != prvDataCount[i])
                {
                    int getLtcdataCount = dataCount[i] - prvDataCount[i];
                    int[] ltcData = new int[getLtcdataCount];
                    WelredexDx.SafeNativeMethods.DX_LtcReadAllLatch(deviceHandle, latchAxisList[i], prvDataCount[i], getLtcdataCount, ref ltcData);
                    Log.Add(new LogInfo(latchAxisList[i].ToString(), "DX_LtcReadAllLatch", string.Format("startCount = {0}. dataCount = {1}", prvDataCount[i], getLtcdataCount), errorCode, LogLevel.ALL));

                    for (int j = 0; j < getLtcdataCount; j++)
                    {
                        while (prvDataCount[i] + j >= lvItem.Items.Count)
                        {
                            lvItem.Items.Add(lvItem.Items.Count.ToString());
                            for (int k = 0; k <= latchAxisList.Count; k++)
                                lvItem.Items[lvItem.Items.Count - 1].SubItems.Add("");
                        }
                        // Entry j of channel i lands in row prvDataCount[i] + j, so each row holds
                        // the same entry number for every channel.
                        lvItem.Items[prvDataCount[i] + j].SubItems[i + 2].Text = ltcData[j].ToString();
                    }
                    prvDataCount[i] = dataCount[i];
                }
            }

            v.runningState &= ~d.RunningState.LATCH;
        }

        /// <summary>
        /// Empties the setup. It removes every column after No and Time, resets each axis's device
        /// queue or buffer, and clears the rows, latchAxisList and queCountList, so Setup starts
        /// from nothing. The column loop runs once per axis, but only the first pass finds columns
        /// to remove.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            foreach (int axis in latchAxisList)
            {
                switch(deviceType)
                {
                    case DevType.PCI_Pulse:
                        for (int i = lvItem.Columns.Count - 1; i > 1; i--)
                            lvItem.Columns.RemoveAt(i);
                        // Done together with clearing queCountList below, which sends the next
                        // peek back to index 0.
                        errorCode = ElvaVia.CMM.SafeNativeMethods.cmmLtcQue_ResetItemCount(axis);
                        Log.Add(new LogInfo(WelredexSys.Motion[axis].AxisName, "cmmLtcQue_ResetItemCount", "", errorCode, LogLevel.CMD));
                        break;
                    case DevType.DAQ_DX:
                        for (int i = lvItem.Columns.Count - 1; i > 1; i--)
                            lvItem.Columns.RemoveAt(i);
                        WelredexDx.SafeNativeMethods.DX_LtcClear(deviceHandle, axis);
                        Log.Add(new LogInfo(axis.ToString(), "DX_LtcClear", "", errorCode, LogLevel.CMD));
                        break;
                    case DevType.EtherCAT:
                        for (int i = 0; i < 2; i++)
                            readCount[i] = 0;
                        break;
                }
            }
            lvItem.Items.Clear();
            latchAxisList.Clear();
            queCountList.Clear();
        }

        /// <summary>
        /// Records this form as the current one when it gets focus or the mouse enters it, since
        /// both Enter and MouseEnter are wired here.
        /// </summary>
        private void formLatch_MouseEnter(object sender, EventArgs e)
        {
            EventManager.T.CurrentFormType = d.formType.Latch;
        }

        /// <summary>
        /// Holds the axis number, or on DX the list index, chosen by Setup or the grid. On
        /// PCI_Pulse devices the setter also copies the value into latch_Pulse.latchAxis, which is
        /// the axis the grid's Logic row reads and writes.
        /// </summary>
        public int LatchAxis
        {
            get { return latchAxis; }
            set
            {
                latchAxis = value;

                #region Pulse
                if (WelredexSys.Device.DeviceType == DevType.PCI_Pulse
                    && latch_Pulse != null)
                {
                    latch_Pulse.latchAxis = latchAxis;
                }
                #endregion

            }
        }

        /// <summary>
        /// Grid object for PCI_Pulse. AxisIndex, Source and QueSize are only held until Setup sends
        /// them, while Logic goes straight to the LTC_Logic of the axis in latchAxis each time the
        /// grid reads or sets it.
        /// </summary>
        [DefaultProperty("Axis")]
        class Latch_Pulse
        {
            [Category("Latch"), DisplayName("Axis"), Description("Latch Point를 확인할 축을 선택합니다."), TypeConverter(typeof(AxisIndexConverter))]
            public int AxisIndex { get; set; }
            [Category("Latch"), DisplayName("Logic"), Description("Logic를 설정합니다.")]
            public Item.Logic Logic
            {
                get { return (ElvaVia.Item.Logic)Convert.ToInt32((WelredexSys.Motion[latchAxis] as iPulseMio).LTC_Logic); }
                set { (WelredexSys.Motion[latchAxis] as iPulseMio).LTC_Logic = (int)value; }
            }
            [Category("Latch"), DisplayName("Target"), Description("대상 카운터를 설정합니다.")]
            public Item.CmpSource Source { get; set; }
            /// <summary>
            /// Kept as a string so the grid accepts free text; Setup parses it and stops if it is
            /// not a number.
            /// </summary>
            [Category("Latch"), DisplayName("Que Size"), Description("Que Size를 설정합니다.")]
            public string QueSize { get; set; }
            /// <summary>
            /// Set by the form's LatchAxis setter; it starts at 0, so Logic addresses axis 0 until
            /// an axis is chosen.
            /// </summary>
            public int latchAxis = 0;
        }

        /// <summary>
        /// Grid object for DAQ_DX. Setup sends LtcMode to the channel in AxisIndex, and GetAxisInfo
        /// refreshes LtcMode from the device.
        /// </summary>
        class Latch_DX
        {
            [Category("Latch"), DisplayName("Channel"), Description("Latch Point를 확인할 채널을 선택합니다."), TypeConverter(typeof(AxisIndexConverter))]
            public int AxisIndex { get; set; }

            [Category("Latch"), DisplayName("Mode"), Description("Latch Mode를 설정합니다.")]
            public Item.LatchMode LtcMode { get; set; }
        }

        /// <summary>
        /// Settings of one touch probe. It starts disabled, with single event mode, the probe
        /// signal and an undefined edge, and Start does not rebuild the byte of a disabled probe.
        /// </summary>
        class TpInfo
        {
            public Item.TpEventMode eventMode = Item.TpEventMode.Single;
            public Item.TpTiggerSignal signal = Item.TpTiggerSignal.TProbe_Signal;
            public Item.Edge_TP edge = Item.Edge_TP.Undefined;
            public EnableItem enable = EnableItem.Disable;
        }

        /// <summary>
        /// Grid object for EtherCAT that keeps the form's tpInfo array by reference. Each property
        /// reads or writes tpInfo[0] or tpInfo[1] directly, so Start and Setup see grid edits
        /// without any copying.
        /// </summary>
        class TouchProbe
        {
            TpInfo[] tpInfo;

            public TouchProbe(TpInfo[] tpInfo)
            {
                this.tpInfo = tpInfo;
            }

            [Category("TouchProbe 0"), DisplayName("Event Mode"), Description("Event Mode를 설정합니다.")]
            public Item.TpEventMode EventMode0
            {
                get { return tpInfo[0].eventMode; }
                set { tpInfo[0].eventMode = value; }
            }

            [Category("TouchProbe 0"), DisplayName("Signal"), Description("Tirgger Signal을 설정합니다.")]
            public Item.TpTiggerSignal TriggerSignal0
            {
                get { return tpInfo[0].signal; }
                set { tpInfo[0].signal = value; }
            }

            [Category("TouchProbe 0"), DisplayName("Edge"), Description("Tirgger Edge를 설정합니다.")]
            public Item.Edge_TP TriggerEdge0
            {
                get { return tpInfo[0].edge; }
                set { tpInfo[0].edge = value; }
            }

            [Category("TouchProbe 0"), DisplayName("Enable"), Description("활성화 여부를 설정합니다.")]
            public EnableItem Enable0
            {
                get { return tpInfo[0].enable; }
                set { tpInfo[0].enable = value; }
            }

            /// <summary>
            /// The probe 1 properties work like those of probe 0 but use tpInfo[1].
            /// </summary>
            [Category("TouchProbe 1"), DisplayName("Event Mode"), Description("Event Mode를 설정합니다.")]
            public Item.TpEventMode EventMode1
            {
                get { return tpInfo[1].eventMode; }
                set { tpInfo[1].eventMode = value; }
            }

            [Category("TouchProbe 1"), DisplayName("Signal"), Description("Tirgger Signal을 설정합니다.")]
            public Item.TpTiggerSignal TriggerSignal1
            {
                get { return tpInfo[1].signal; }
                set { tpInfo[1].signal = value; }
            }

            [Category("TouchProbe 1"), DisplayName("Edge"), Description("Tirgger Edge를 설정합니다.")]
            public Item.Edge_TP TriggerEdge1
            {
                get { return tpInfo[1].edge; }
                set { tpInfo[1].edge = value; }
            }

            [Category("TouchProbe 1"), DisplayName("Enable"), Description("활성화 여부를 설정합니다.")]
            public EnableItem Enable1
            {
                get { return tpInfo[1].enable; }
                set { tpInfo[1].enable = value; }
            }
        }
    }
}
