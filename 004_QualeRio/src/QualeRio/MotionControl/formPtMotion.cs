/*
 * Edits and runs a table of timed multi-axis points on the current motion device. Each row of
 * lvwItem holds a row number, a time, and one position per axis in axisList, which is rebuilt from
 * the bit mask axisMask whenever that mask changes. Rows come from the property grid one at a
 * time, from two generated spiral paths (Mode1 and Mode2), or from the shared PointList.
 * btnStart_Click sends the table to the device: PCI_Pulse gets it in one batch, and EtherCAT gets
 * it row by row with per-row durations. On EtherCAT, StateMonitor polls run status on the worker,
 * and StateComplete, btnStop_Click and form_FormClosing end and reset the session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ElvaVia;
using ElvaVia.CMM;
using ElvaVia.EtherCAT;

namespace QualeRio.MotionControl
{
    [ComVisible(false)]
    public class formPtMotion : formBase_Adv
    {       
        /// <summary>
        /// Used only on PCI_Pulse. Mode_Init allocates axis_no and motion_ms with 12 entries each,
        /// so the axis list copied into axis_no in btnStart_Click must hold at most 12 axes.
        /// </summary>
        ElvaVia.CMM.SafeNativeMethods.MOTION_CONFIG ptMotionConfig = new ElvaVia.CMM.SafeNativeMethods.MOTION_CONFIG();
        /// <summary>
        /// customClass and customPropertyList hold the same CustomProperty objects in the same
        /// order. Other methods read the list by position: in point entry, index 0 is the time and
        /// index i+1 is axisList[i]; in Mode1 and Mode2, index 0 is the mask and the later indices
        /// are the path parameters.
        /// </summary>
        CustomClass customClass = new CustomClass();
        public List<CustomProperty> customPropertyList = new List<CustomProperty>();
        /// <summary>
        /// Axis numbers in the same order as the table's axis columns. Column j+2 and position j in
        /// the arrays sent to the device both belong to axisList[j].
        /// </summary>
        private List<int> axisList = new List<int>();
        /// <summary>
        /// Group or table index passed to every PCI_Pulse and EtherCAT call. Nothing in this class
        /// changes it from 0.
        /// </summary>
        private int ptIndex = 0;
        /// <summary>
        /// Bit i set means axis i is used. For example, 5 (binary 101) selects axes 0 and 2.
        /// </summary>
        private int axisMask = 0;
        private PtSetup ptSetup = new PtSetup();
        /// <summary>
        /// When this is 0, each point's time is typed by hand. When it is nonzero, Register_Setup
        /// and ExportPointList write cumulative multiples of it into the time column.
        /// </summary>
        private double timeInterval = 0.0;
        /// <summary>
        /// Cast to Item.CoordinateType for the grid. On EtherCAT, a value of 1 is passed as the
        /// absolute-position flag of each added item.
        /// </summary>
        private int coordinateType = 1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitForm runs before ModeChange, so RegisterMode is already INIT and the point-list
        /// handlers are attached before the setup button is applied. The two static events
        /// subscribed here are removed in form_FormClosing, which keeps a closed form from
        /// receiving callbacks.
        /// </summary>
        public formPtMotion()
        {
            InitializeComponent();
            InitForm();            
            ModeChange(this.btnSetup, null);
            AxisMask.axisMaskChangeEvent += AxisMaskChangeEvent;
            WelredexSys.deviceNumberChangeEvent += DeviceIndexChangeEvent;
            this.btnFunc1.ResetInfo("Reset");

        }

        /// <summary>
        /// A device change closes the form instead of rebuilding it for the new device.
        /// </summary>
        private void DeviceIndexChangeEvent(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reacts to the shared axis mask. Columns and axisList are rebuilt only in INIT or Setup,
        /// so rows already entered in the point modes keep matching their columns. The grid and
        /// table are refreshed in every case.
        /// </summary>
        private void AxisMaskChangeEvent(object sender, AxisMaskChangeEventArgs e)
        {
            if (axisMask == e.axisMask) return;

            if (RegisterMode == Item.RunMode.INIT || RegisterMode == Item.RunMode.Setup)
            {
                // Removes columns from the end and keeps only the first two, No and Time. With
                // four columns, indices 3 and then 2 are removed.
                for (int i = lvwItem.Columns.Count; i > 2; i--)
                    lvwItem.Columns.RemoveAt(i - 1);

                axisList.Clear();

                axisMask = e.axisMask;

                int j = 0;
                StringBuilder sb = new StringBuilder();
                // Stops as soon as the bits found add up to the mask. For mask 5: i=0 adds axis 0
                // (j=1), i=1 is skipped, and i=2 adds axis 2 (j=5), which ends the loop. A mask of
                // 0 adds no axes.
                for (int i = 0; j < axisMask; i++)
                {
                    if ((axisMask >> i & 1) == 1)
                    {
                        axisList.Add(i);
                        lvwItem.Columns.Add(string.Format("Axis {0}", i), 100, HorizontalAlignment.Center);
                        j += (1 << i);
                        sb.AppendFormat("{0}, ", i);
                    }
                }
                // Drops the trailing ", " so "0, 2, " becomes "0, 2". The length check leaves an
                // empty list untouched.
                if (sb.Length > 0)
                    sb.Remove(sb.Length - 2, 2);
                ptSetup.AxisMask = axisMask.ToString();
                ptSetup.AxisList = sb.ToString();                
            }
            pgItem.Refresh();
            lvwItem.Refresh();
        }

        /// <summary>
        /// Without a device that has motion, every control is disabled and the method returns
        /// before the point-list handlers are attached and before RegisterMode is set.
        /// </summary>
        private void InitForm()
        {
            this.formType = d.formType.PtMotion;
            this.stateFlag = d.RunningState.PTMOTION;
            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion)
            {
                QualeRio.ControlEnable.Enable(Controls, false);
                return;
            }
            // Device types other than these two leave canReadState unchanged.
            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.PCI_Pulse:
                    canReadState = false;
                    break;
                case DevType.EtherCAT:
                    canReadState = true;
                    break;
            }
            PointList.pointListExportEvent += ExportPointList;
            PointList.pointListImportEvent += ImportPointList;

            RegisterMode = Item.RunMode.INIT;
        }

        /// <summary>
        /// Resets the grid properties and cuts the table back to the No and Time columns. It then
        /// selects the first two motion axes as the default mask and moves to Setup. With fewer
        /// than two motion axes, it returns early and RegisterMode stays as it was.
        /// </summary>
        protected override void Mode_Init()
        {
            try
            {
                customPropertyList.Clear();
                customClass.Clear();

                lvwItem.Columns.Clear();
                lvwItem.Columns.Add("No", 30);
                lvwItem.Columns.Add("Time", 60, HorizontalAlignment.Center);
                axisList.Clear();

                customClass.Clear();
                customPropertyList.Clear();

                // The early return needs at least two motion axes because the default mask below
                // uses Motion[0] and Motion[1].
                if ((WelredexSys.Motion.AxisCount) < 2) return;

                // With distinct IDs, the sum equals a bitwise OR. For example, IDs 0 and 1 give
                // mask 3.
                AxisMask.CurrentAxisMask = (1 << WelredexSys.Motion[0].ID) + (1 << WelredexSys.Motion[1].ID);

                // The columns were cut back to two above, so this rebuild runs unless axis columns
                // were added since then.
                if (lvwItem.Columns.Count < 3)
                {
                    axisMask = AxisMask.CurrentAxisMask;
                    int total = 0;
                    for (int i = 0; total < axisMask; i++)
                    {
                        if ((axisMask >> i & 1) == 1)
                        {
                            axisList.Add(i);
                            lvwItem.Columns.Add(string.Format("Axis {0}", i), 100, HorizontalAlignment.Center);
                            total += (1 << i);
                        }
                    }
                }

                // Only PCI_Pulse needs the config arrays and group ID. EtherCAT passes its mask
                // and index directly in btnStart_Click.
                switch (WelredexSys.Device.DeviceType)
                {
                    case DevType.PCI_Pulse:
                        ptMotionConfig.axis_no = new int[12];
                        ptMotionConfig.motion_ms = new int[12];
                        ptMotionConfig.groupID = ptIndex;
                        break;
                }
                RegisterMode = Item.RunMode.Setup;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("FormPtMotion", "InitForm", ex));
            }
        }
            
        /// <summary>
        /// Copies the current mask, interval and coordinate type into the PtSetup object shown in
        /// the grid. CoordinateType is made read-only on PCI_Pulse because the PCI_Pulse start path
        /// does not use coordinateType.
        /// </summary>
        protected override void Mode_Setup()
        {
            if (ptSetup == null) return;

            ptSetup.AxisMask = axisMask.ToString();
            ptSetup.TimeInterval = timeInterval.ToString();
            ptSetup.CoordinateType = (Item.CoordinateType)coordinateType;

            if (WelredexSys.Device.DeviceType == DevType.PCI_Pulse)
                PropertyControl.IsReadOnly(ptSetup, "CoordinateType", true);

            pgItem.SelectedObject = ptSetup;

            pgItem.Refresh();
        }

        /// <summary>
        /// Builds the per-point entry grid. Index 0 is the time and index i+1 is the position for
        /// axisList[i]; Register_PG, lvwItem_Click and btnModify_Click rely on this layout. The
        /// time starts empty when timeInterval is 0 and otherwise holds the interval, and its third
        /// argument follows the same test.
        /// </summary>
        protected override void Mode_Point_PG()
        {
            customPropertyList.Clear();
            customClass.Clear();

            this.customPropertyList.Add(new CustomProperty("ElpsedTime", timeInterval == 0 ? "" : timeInterval.ToString(), (timeInterval == 0 ? false : true), true));
            customClass.Add(customPropertyList[0]);

            for (int i = 0; i < axisList.Count; i++)
            {
                customPropertyList.Add(new CustomProperty(string.Format("Axis {0} Position", axisList[i].ToString()), "", false, true));
                customClass.Add(customPropertyList[i + 1]);
            }

            pgItem.SelectedObject = customClass;
        }

        /// <summary>
        /// Stops any run first, then detaches the static handlers so the closed form is no longer
        /// referenced by them. Detaching a handler that InitForm never attached does nothing. The
        /// PT state on the device is reset only when a motion device exists.
        /// </summary>
        protected override void form_FormClosing(object sender, FormClosingEventArgs e)
        {
            btnStop.PerformClick();

            AxisMask.axisMaskChangeEvent -= AxisMaskChangeEvent;
            WelredexSys.deviceNumberChangeEvent -= DeviceIndexChangeEvent;
            PointList.pointListExportEvent -= ExportPointList;
            PointList.pointListImportEvent -= ImportPointList;
            if (customPropertyList != null) customPropertyList = null;
            if (axisList != null) axisList = null;

            if (WelredexSys.Device != null && WelredexSys.Device.HasMotion)
                ElvaVia.EtherCAT.SafeNativeMethods.ecmPtmResetAll(WelredexSys.Motion.ID, ref errorCode);
        }

        #region Register...

        /// <summary>
        /// When rows exist and timeInterval is nonzero, it rewrites every row's time as a running
        /// total. With an interval of 0.5 and three rows, the times become 0.5, 1 and 1.5. It then
        /// returns to the previous point-entry mode, or to PointRegister_PG otherwise.
        /// </summary>
        protected override void Register_Setup()
        {
            double ElapsedTime = 0;
            if (lvwItem.Items.Count != 0 && timeInterval != 0.0)
            {
                foreach (ListViewItem lvi in lvwItem.Items)
                {
                    ElapsedTime += timeInterval;
                    lvi.SubItems[1].Text = ElapsedTime.ToString();
                }
            }
            if (registerMode_prv == Item.RunMode.PointRegister_PG || registerMode_prv == Item.RunMode.PointRegister_TB) RegisterMode = registerMode_prv;
            else RegisterMode = Item.RunMode.PointRegister_PG;
        }

        /// <summary>
        /// Appends one row from the grid entries. The row number is the current row count, followed
        /// by the time text and then the position values in axisList order.
        /// </summary>
        protected override void Register_PG()
        {
            for (int i = 0; i < this.axisList.Count; i++)
            {
                double val = 0;
                // Only the axis values are parsed here. The time at index 0 is checked in the loop
                // below.
                if (!double.TryParse(customPropertyList[i + 1].Value.ToString(), out val))
                {
                    customPropertyList[i + 1].Value = "";
                    pgItem.Refresh();
                    return;
                }
            }

            // isNull records whether any entry failed. nullIndex keeps the last failing index, and
            // that entry's name is logged.
            bool isNull = false;
            int nullIndex = 0;
            // Index 0 is the time and indices 1 through axisCount are the positions. Any empty
            // or non-numeric entry blocks adding the row.
            for (int i = 0; i < axisList.Count + 1; i++)
            {
                double parsed;
                if (customPropertyList[i].Value.ToString().Length == 0 || !double.TryParse(customPropertyList[i].Value.ToString(), out parsed))
                {
                    isNull = true;
                    nullIndex = i;
                }
            }

            if (!isNull)
            {
                int index = lvwItem.Items.Count;
                lvwItem.Items.Add(index.ToString());
                lvwItem.Items[index].SubItems.Add(customPropertyList[0].Value.ToString());
                for (int j = 0; j < axisList.Count; j++)
                {
                    lvwItem.Items[index].SubItems.Add(string.Format("{0:0.00}", customPropertyList[j + 1].Value));
                }
            }
            else
            {
                Log.Add(new LogInfo(customPropertyList[nullIndex].Name, "btnRegister_Click", "Axis is empty"));
            }
            // Scrolls so the newest row is visible.
            if (lvwItem.Items.Count > 0) lvwItem.Items[lvwItem.Items.Count - 1].EnsureVisible();
        }
        /// <summary>
        /// Mode1 spiral. The parameters are [1] PointCount, [2] Time Interval and [3] Unit, which
        /// is used as the radius scale. The table is cleared before validation, so a bad entry
        /// leaves it empty. Each row carries exactly two positions, which matches a two-axis column
        /// set.
        /// </summary>
        protected override void Register_Func1()
        {
            lvwItem.Items.Clear();

            int radius = 0, pointCount = 0;

            if (!int.TryParse(customPropertyList[1].Value.ToString(), out pointCount))
            {
                customPropertyList[1].Value = "";
                pgItem.Refresh();
                return;
            }

            double startTime = 0;
            if (!double.TryParse(customPropertyList[2].Value.ToString(), out startTime))
            {
                customPropertyList[2].Value = "";
                pgItem.Refresh();
                return;
            }
            if (!int.TryParse(customPropertyList[3].Value.ToString(), out radius))
            {
                customPropertyList[3].Value = "";
                pgItem.Refresh();
                return;
            }

            // Row 0 is fixed at time 1 with both positions at 0.
            lvwItem.Items.Add("0");
            lvwItem.Items[0].SubItems.Add("1");
            lvwItem.Items[0].SubItems.Add("0");
            lvwItem.Items[0].SubItems.Add("0");

            for (int i = 1; i < pointCount + 1; i++)
            {
                lvwItem.Items.Add(i.ToString());

                // Time is cumulative from 1 and is also used as the angle in radians, while the
                // radius grows with it. With step 0.1 and Unit 10000, row 1 has time 1.1, x about
                // 794.11 and y about -1560.24.
                double time = 1 + i * startTime;
                lvwItem.Items[i].SubItems.Add(time.ToString());

                double x = (time / (2 * Math.PI)) * Math.Cos(time) * radius;
                lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", x));

                double y = (-time / (2 * Math.PI)) * Math.Sin(time) * radius;
                lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", y));
            }
        }

        /// <summary>
        /// Labelled Reset in the constructor. It resets all PT state on EtherCAT and does nothing
        /// on other device types.
        /// </summary>
        protected override void btnFunc1_Click(object sender, EventArgs e)
        {
            if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
            {
                ElvaVia.EtherCAT.SafeNativeMethods.ecmPtmResetAll(WelredexSys.Device.ID, ref errorCode);
                Log.Add(new LogInfo(this.Text, "ecmPtmResetAll", string.Format("NetID : {0}", WelredexSys.Device.ID)));
            }
        }

        /// <summary>
        /// Mode2 spiral with a rising third axis. The parameters are [1] PointCount, [2] Time
        /// Interval, [3] Z_Pos Interval and [4] Unit. All four are validated before the table is
        /// cleared. Each row carries three positions.
        /// </summary>
        protected override void Register_Func2()
        {
            int radius = 0, pointCount = 0;
            double zInterval = 0.0;

            if (!int.TryParse(customPropertyList[1].Value.ToString(), out pointCount))
            {
                customPropertyList[1].Value = "";
                pgItem.Refresh();
                return;
            }

            double startTime = 0;
            if (!double.TryParse(customPropertyList[2].Value.ToString(), out startTime))
            {
                customPropertyList[2].Value = "";
                pgItem.Refresh();
                return;
            }
            if (!double.TryParse(customPropertyList[3].Value.ToString(), out zInterval))
            {
                customPropertyList[3].Value = "";
                pgItem.Refresh();
                return;
            }
            if (!int.TryParse(customPropertyList[4].Value.ToString(), out radius))
            {
                customPropertyList[4].Value = "";
                pgItem.Refresh();
                return;
            }
            lvwItem.Items.Clear();

            // Row 0 is fixed at time 1 with all three positions at 0.
            lvwItem.Items.Add("0");
            lvwItem.Items[0].SubItems.Add("1");
            lvwItem.Items[0].SubItems.Add("0");
            lvwItem.Items[0].SubItems.Add("0");
            lvwItem.Items[0].SubItems.Add("0");

            for (int i = 1; i < pointCount + 1; i++)
            {
                lvwItem.Items.Add(i.ToString());

                double time = 1 + i * startTime;
                lvwItem.Items[i].SubItems.Add(time.ToString());

                double x = (time / (2 * Math.PI)) * Math.Cos(time) * radius;
                lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", x));

                double y = (-time / (2 * Math.PI)) * Math.Sin(time) * radius;
                lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", y));

                // Z rises linearly with the row number. With an interval of 200, row 3 has z =
                // 600.
                double z = zInterval * i;
                lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", z));
            }
        }
        #endregion

        /// <summary>
        /// Sends the table to the device. Each failing call sets isError but does not stop the
        /// remaining calls. Only the EtherCAT branch calls base.btnStart_Click.
        /// </summary>
        protected override void btnStart_Click(object sender, EventArgs e)
        {
            isError = false;
            double[] itemTime; double[] itemPos;
            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.PCI_Pulse:
                    itemTime = new double[lvwItem.Items.Count];
                    // Positions are flattened row by row: entry i*n+j is row i, axis j. With two
                    // axes, row 1 axis 1 is at index 3.
                    itemPos = new double[lvwItem.Items.Count * axisList.Count];

                    ptMotionConfig.axis_cnt = axisList.Count;

                    for(int i=0;i < axisList.Count; i++)
                        ptMotionConfig.axis_no[i] = axisList[i];
                    // The first axis in the list becomes the master axis.
                    ptMotionConfig.master_axis_no = ptMotionConfig.axis_no[0];

                    for (int i = 0; i < lvwItem.Items.Count; i++)
                    {
                        itemTime[i] = Convert.ToDouble(lvwItem.Items[i].SubItems[1].Text);
                        for (int j = 0; j < axisList.Count; j++)
                        {
                            itemPos[i * axisList.Count + j] = Convert.ToDouble(lvwItem.Items[i].SubItems[j + 2].Text);
                        }
                    }
                    try
                    {
                        // The call order is configure, hold, add every point with final flag 0,
                        // then release the hold. Times are passed as the absolute values from the
                        // time column.
                        errorCode = ElvaVia.CMM.SafeNativeMethods.cmmPtMsConfig(ref ptMotionConfig , 1);
                        Log.Add(new LogInfo(ptIndex.ToString(),"cmmPtMsConfig", "ms_Count = 1", errorCode, LogLevel.CMD));
                        if (errorCode != 0) isError = true;

                        errorCode = ElvaVia.CMM.SafeNativeMethods.cmmPtSetHold(ptIndex, true);
                        Log.Add(new LogInfo(ptIndex.ToString(), "cmmPtSetHold", "isHole = true", errorCode, LogLevel.CMD));
                        if (errorCode != 0) isError = true;

                        errorCode = ElvaVia.CMM.SafeNativeMethods.cmmPtAddItem2(ptIndex, lvwItem.Items.Count, itemPos, itemTime, 0);
                        Log.Add(new LogInfo(ptIndex.ToString(), "cmmPtAddItem2", string.Format("pointCount = {0}. finalFlag = 0", lvwItem.Items.Count), errorCode, LogLevel.CMD));
                        if (errorCode != 0) isError = true;

                        errorCode = ElvaVia.CMM.SafeNativeMethods.cmmPtSetHold(0, false);
                        Log.Add(new LogInfo(ptIndex.ToString(), "cmmPtSetHold", "isHole = false", errorCode, LogLevel.CMD));
                        if (errorCode != 0) isError = true;
                    }
                    catch (DllNotFoundException)
                    {
                        Log.Add(new LogInfo("PtMotion", "btnStart_Click", "Can not find the DLL file."));
                    }
                    catch (EntryPointNotFoundException)
                    {
                        Log.Add(new LogInfo("PtMotion", "btnStart_Click", "DLL is not support to the PT Motion"));
                    }
                    catch (Exception ex)
                    {
                        Log.Add(new LogInfo("PtMotion", "btnStart_Click", ex));
                    }
                    break;
                case DevType.EtherCAT:
                    itemPos = new double[axisList.Count];
                    try
                    {
                        // Opens a session on the selected axes, with axisMask as the first mask
                        // and 0 as the second.
                        ElvaVia.EtherCAT.SafeNativeMethods.ecmPtmCtl_Begin(WelredexSys.Motion.ID, ptIndex, (uint)axisMask, 0, ref errorCode);
                        Log.Add(new LogInfo(ptIndex.ToString(), "ecmPtmCtl_Begin", string.Format("netID = {0}. axisMask0 ={1}. axisMask1 = 0", WelredexSys.Motion.ID, axisMask), errorCode, LogLevel.CMD));
                        if (errorCode != 0) isError = true;

                        for (int i = 0; i < lvwItem.Items.Count; i++)
                        {
                            for (int j = 0; j < axisList.Count; j++)
                            {
                                // The same position array is refilled for each row before its add
                                // call.
                                itemPos[j] = Convert.ToDouble(lvwItem.Items[i].SubItems[j + 2].Text);
                            }
                            // Each item gets its duration since the previous row, and row 0 uses
                            // its own time. Times 1, 1.1 and 1.2 give durations 1, 0.1 and 0.1.
                            Double durTime = i == 0 ? Double.Parse(lvwItem.Items[0].SubItems[1].Text) : Double.Parse(lvwItem.Items[i].SubItems[1].Text) - Double.Parse(lvwItem.Items[i - 1].SubItems[1].Text);
                            ElvaVia.EtherCAT.SafeNativeMethods.ecmPtmCmd_AddItem_PT(WelredexSys.Motion.ID, ptIndex, durTime, itemPos, axisList.Count, coordinateType == 1, ref errorCode);
                            Log.Add(new LogInfo(ptIndex.ToString(), "ecmPtmCmd_AddItem_PT", string.Format("durTime ={0}. numPosData = {1}. isAbsPosMode = true", durTime, axisList.Count), errorCode, LogLevel.CMD));
                            if (errorCode != 0) isError = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Add(new LogInfo(WelredexSys.Device.Name, "PT Start", ex));
                    }
                    base.btnStart_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Runs on the background worker and flags this form's state in v.runningState. On
        /// PCI_Pulse, it checks for cancellation once and returns without polling.
        /// </summary>
        protected override void StateMonitor(object sender, DoWorkEventArgs e)
        {
            v.runningState |= stateFlag;

            switch (WelredexSys.Device.DeviceType)
            {       
                case DevType.PCI_Pulse:
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    break;
                case DevType.EtherCAT:
                    ElvaVia.EtherCAT.SafeNativeMethods.EEcmPtmSts runState = ElvaVia.EtherCAT.SafeNativeMethods.EEcmPtmSts.ecmPTM_STS_DISABLED;
                    int runStepCount;
                    int remStepCount = 0;
                    // The device writes its reported step count into the loop counter by ref, so
                    // the loop ends when that count plus one reaches targetCount, or earlier if
                    // the status becomes complete or disabled.
                    for (runStepCount = 0; runStepCount < targetCount; runStepCount++)
                    {
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        runState = ElvaVia.EtherCAT.SafeNativeMethods.ecmPtmSt_GetRunSts(WelredexSys.Motion.ID, ptIndex, ref runStepCount, ref remStepCount, ref errorCode);
                        // The label is updated through BeginInvoke because this code runs on the
                        // worker thread, not the UI thread.
                        lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("RunState : {0}. runStepCount : {1}. remStepCount  : {2}", runState, runStepCount, remStepCount)));
                        if (runState == ElvaVia.EtherCAT.SafeNativeMethods.EEcmPtmSts.ecmPTM_STS_RUN_COMPT || runState == ElvaVia.EtherCAT.SafeNativeMethods.EEcmPtmSts.ecmPTM_STS_DISABLED)
                        {
                            break;
                        }
                        worker.ReportProgress(runStepCount);
                    }
                    break;
            }
        }

        /// <summary>
        /// After the base completion handling, it ends the EtherCAT session and resets all PT
        /// state, logging each call.
        /// </summary>
        protected override void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            base.StateComplete(sender, e);
            ElvaVia.EtherCAT.SafeNativeMethods.ecmPtmCtl_End(WelredexSys.Motion.ID, ptIndex, ref errorCode);
            Log.Add(new LogInfo(ptIndex.ToString(), "ecmPtmCtl_End", string.Format("netID = {0}", WelredexSys.Motion.ID), errorCode, LogLevel.CMD));
            ElvaVia.EtherCAT.SafeNativeMethods.ecmPtmResetAll(WelredexSys.Motion.ID, ref errorCode);
            Log.Add(new LogInfo(ptIndex.ToString(), "ecmPtmResetAll", string.Format("netID = {0}", WelredexSys.Motion.ID), errorCode, LogLevel.CMD));
        }
        
        /// <summary>
        /// Empties the table and resets the device PT state. Unchecking either mode box also runs
        /// its CheckedChanged handler before RegisterMode returns to INIT.
        /// </summary>
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            lvwItem.Items.Clear();
            ElvaVia.EtherCAT.SafeNativeMethods.ecmPtmResetAll(WelredexSys.Motion.ID, ref errorCode);
            Log.Add(new LogInfo(ptIndex.ToString(), "ecmPtmResetAll", string.Format("netID = {0}", WelredexSys.Motion.ID), errorCode, LogLevel.CMD));
            if (chkMode1.Checked) chkMode1.Checked = false;
            if (chkMode2.Checked) chkMode2.Checked = false;
            RegisterMode = Item.RunMode.INIT;
            lvwItem.Refresh();
        }

        /// <summary>
        /// In PointRegister_PG, it loads the focused row into the grid. Column 1 goes to index 0,
        /// and column i+1 goes to index i, so btnModify_Click can edit that row.
        /// </summary>
        protected override void lvwItem_Click(object sender, EventArgs e)
        {
            lvwItem.ItemClick();

            if (RegisterMode == Item.RunMode.PointRegister_PG)
            {
                customPropertyList[0].Value = lvwItem.FocusedItem.SubItems[1].Text;
                for (int i = 1; i < axisList.Count + 1; i++)
                {
                    customPropertyList[i].Value = lvwItem.FocusedItem.SubItems[i + 1].Text;
                }
                pgItem.Refresh();
            }
        }

        /// <summary>
        /// Requires rows and a focused row. Every entry, including the time, must parse as a
        /// number; the first failure is blanked and nothing is written. Values are copied back as
        /// text without reformatting.
        /// </summary>
        protected override void btnModify_Click(object sender, EventArgs e)
        {
            if (lvwItem.Items.Count == 0) return;
            if (lvwItem.FocusedItem == null) return;

            for (int i = 0; i < axisList.Count + 1; i++)
            {
                double val = 0;
                if (!double.TryParse(customPropertyList[i].Value.ToString(), out val))
                {
                    customPropertyList[i].Value = "";
                    pgItem.Refresh();
                    return;
                }
            }

            lvwItem.FocusedItem.SubItems[1].Text = customPropertyList[0].Value.ToString();
            for (int i = 0; i < axisList.Count; i++)
            {
                lvwItem.FocusedItem.SubItems[i + 2].Text = customPropertyList[i + 1].Value.ToString();
            }
            lvwItem.Refresh();
        }

        /// <summary>
        /// Cancels the worker if one exists, then stops the motion on the device. On EtherCAT, this
        /// means ending the session and resetting PT state. The progress bar is set back to 0.
        /// </summary>
        protected override void btnStop_Click(object sender, EventArgs e)
        {
            if (worker != null)
            {
                worker.CancelAsync();
            }

            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.PCI_Pulse:
                    try
                    {
                        errorCode = ElvaVia.CMM.SafeNativeMethods.cmmPtStop(ptIndex);
                        Log.Add(new LogInfo(ptIndex.ToString(), "cmmPtStop", "", errorCode, LogLevel.CMD));
                    }
                    catch (Exception ex)
                    {
                        Log.Add(new LogInfo(WelredexSys.Device.Name, "cmmPtStop", ex));
                    }
                    break;
                case DevType.EtherCAT:
                    try
                    {                        
                        ElvaVia.EtherCAT.SafeNativeMethods.ecmPtmCtl_End(WelredexSys.Motion.ID, ptIndex, ref errorCode);
                        Log.Add(new LogInfo(ptIndex.ToString(), "ecmPtmCtl_End", "", errorCode, LogLevel.CMD));
                        ElvaVia.EtherCAT.SafeNativeMethods.ecmPtmResetAll(WelredexSys.Motion.ID, ref errorCode);
                        Log.Add(new LogInfo(ptIndex.ToString(), "ecmPtmResetAll", string.Format("netID = {0}", WelredexSys.Motion.ID), errorCode, LogLevel.CMD));
                    }
                    catch (Exception ex)
                    {
                        Log.Add(new LogInfo(WelredexSys.Device.Name, "ecmPtmCtl_End", ex));
                    }
                    break;
            }
            pgbUpdate.Value = 0;
        }

        /// <summary>
        /// Labels match PtSetup display names. AxisMask is read-only and ignored. A TimeInterval
        /// that does not parse is reset to 0 and shown again. A CoordinateType change is parsed
        /// back to its enum value and stored as an int.
        /// </summary>
        protected override void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            var value = e.ChangedItem.Value.ToString();
            if (value == null) return;
            switch (e.ChangedItem.Label)
            {
                case "AxisMask":
                    break;
                case "TimeInterval":
                    if (!double.TryParse(value, out timeInterval))
                    {
                        timeInterval = 0.0;
                        ptSetup.TimeInterval = timeInterval.ToString();
                        pgItem.Refresh();
                        return;
                    }
                    break;
                case "CoordinateType":
                    coordinateType = (int)EnumHelper.ToEnum<Item.CoordinateType>(value);
                    break;
            }
        }

        /// <summary>
        /// Keeps Mode1 and Mode2 exclusive by unchecking Mode2. It fills the grid with the
        /// parameters Register_Func1 reads by index: 1000 points, step 0.1 and Unit 10000.
        /// Unchecking it returns to INIT.
        /// </summary>
        protected override void chkMode1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMode1.Checked)
            {
                if (chkMode2.Checked) chkMode2.Checked = false;

                if (WelredexSys.Motion.AxisCount == 1)
                {
                    Log.Add(new LogInfo("PT Motion", "chkSpiral_CheckedChanged", "More axis Required"));
                }
                else
                {
                    RegisterMode = Item.RunMode.Mode1;
                    customPropertyList.Clear();
                    customClass.Clear();
                    customPropertyList.Add(new CustomProperty("AxisMask_Spiral", axisMask, true, true));
                    customClass.Add(customPropertyList[0]);
                    customPropertyList.Add(new CustomProperty("PointCount", "1000", false, true));
                    customClass.Add(customPropertyList[1]);
                    customPropertyList.Add(new CustomProperty("Time Interval", "0.1", false, true));
                    customClass.Add(customPropertyList[2]);
                    customPropertyList.Add(new CustomProperty("Unit", "10000", false, true));
                    customClass.Add(customPropertyList[3]);
                    pgItem.SelectedObject = customClass;

                    pgItem.Refresh();
                    lvwItem.Refresh();
                    chkMode1.BackColor = Color.SlateGray;
                    chkMode1.ForeColor = Color.White;
                }
            }
            else
            {
                RegisterMode = Item.RunMode.INIT; chkMode1.BackColor = Color.White;
                chkMode1.ForeColor = Color.SlateGray;
            }
        }

        /// <summary>
        /// Needs at least three motion axes. It keeps the current mask if that mask selects at
        /// least three axes, and otherwise switches to the first three. It then fills the grid with
        /// the parameters Register_Func2 reads at indices 1 to 4.
        /// </summary>
        protected override void chkMode2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMode2.Checked)
            {
                if (chkMode1.Checked) chkMode1.Checked = false;

                if (WelredexSys.Motion.AxisCount < 3)
                {
                    Log.Add(new LogInfo("PT Motion", "chkCircularCorn_CheckedChanged", "More axis Required"));
                }
                else
                {
                    // Counts the set bits in the mask with the same stop rule used in
                    // AxisMaskChangeEvent.
                    int total = 0;
                    int columnCount = 0;
                    for (int i = 0; total < axisMask; i++)
                    {
                        if ((axisMask >> i & 1) == 1)
                        {
                            columnCount++;
                            total += (1 << i);
                        }
                    }
                    // With fewer than three selected axes, the mask, the axis list and the axis
                    // columns are replaced by the first three motion axes.
                    if (columnCount < 3)
                    {
                        axisMask = 0;
                        axisList.Clear();
                        for (int i = lvwItem.Columns.Count; i > 2; i--)
                            lvwItem.Columns.RemoveAt(i - 1);
                        for (int i = 0; i < 3; i++)
                        {
                            // The replacement columns are named with each axis's AxisName instead
                            // of the "Axis n" form.
                            axisMask |= (1 << WelredexSys.Motion[i].ID);
                            axisList.Add(WelredexSys.Motion[i].ID);
                            lvwItem.Columns.Add(WelredexSys.Motion[i].AxisName, 100, HorizontalAlignment.Center);
                        }
                    }
                    RegisterMode = Item.RunMode.Mode2;
                    customPropertyList.Clear();
                    customClass.Clear();
                    customPropertyList.Add(new CustomProperty("AxisMask_CircularCorn", axisMask, true, true));
                    customClass.Add(customPropertyList[0]);
                    customPropertyList.Add(new CustomProperty("PointCount", "1000", false, true));
                    customClass.Add(customPropertyList[1]);
                    customPropertyList.Add(new CustomProperty("Time Interval", "0.1", false, true));
                    customClass.Add(customPropertyList[2]);
                    customPropertyList.Add(new CustomProperty("Z_Pos Interval", "200", false, true));
                    customClass.Add(customPropertyList[3]);

                    customPropertyList.Add(new CustomProperty("Unit", "10000", false, true));
                    customClass.Add(customPropertyList[4]);
                    pgItem.SelectedObject = customClass;
                    pgItem.Refresh();
                    lvwItem.Refresh();
                    chkMode2.BackColor = Color.SlateGray;
                    chkMode2.ForeColor = Color.White;
                }
            }
            else
            {
                RegisterMode = Item.RunMode.INIT;
                chkMode2.BackColor = Color.White;
                chkMode2.ForeColor = Color.SlateGray;
            }
        }

        /// <summary>
        /// Publishes this form's mask to the shared AxisMask whenever the form gets focus. If that
        /// raises axisMaskChangeEvent, AxisMaskChangeEvent here ignores it because the masks match.
        /// </summary>
        protected override void form_Enter(object sender, EventArgs e)
        {
            base.form_Enter(sender, e);
            if (WelredexSys.Device != null && WelredexSys.Device.HasMotion) AxisMask.CurrentAxisMask = axisMask;
        }

        /// <summary>
        /// Acts only on menu items whose name contains "PT", and only in a point-entry mode with at
        /// least two axes. It replaces the table with PointList.pointList, taking the first two
        /// values of each entry as the first two axis columns. Times are cumulative multiples of
        /// timeInterval, so an interval of 0 gives every row time 0.
        /// </summary>
        private void ExportPointList(object sender, EventArgs e)
        {
            if (!((ToolStripMenuItem)sender).Name.Contains("PT")) return;
            if (RegisterMode != Item.RunMode.PointRegister_PG && RegisterMode != Item.RunMode.PointRegister_TB)
            {
                Log.Add(new LogInfo("IxSpline", "ExportPointList", "Setup, First"));
                return;
            }
            if (axisList == null)
            {
                Log.Add(new LogInfo("IxSpline", "ExportPointList", "Setup, First."));
                return;
            }
            else if (axisList.Count < 2)
            {
                Log.Add(new LogInfo("IxSpline", "ExportPointList", "Two axes are needed."));
                return;
            }
            lvwItem.Items.Clear();
            double ElapsedTime = 0;
            foreach (double[] item in PointList.pointList)
            {
                int count = lvwItem.Items.Count;
                lvwItem.Items.Add(count.ToString());                
                ElapsedTime += timeInterval;
                lvwItem.Items[count].SubItems.Add(ElapsedTime.ToString());
                lvwItem.Items[count].SubItems.Add(item[0].ToString());
                lvwItem.Items[count].SubItems.Add(item[1].ToString());
            }
        }

        /// <summary>
        /// Acts only on menu items whose name contains "Spline". It appends the first two axis
        /// columns of each row to PointList.pointList, after whatever the list already holds.
        /// isImportComplete is false while rows are being added and true once all are added.
        /// </summary>
        private void ImportPointList(object sender, EventArgs e)
        {
            if (!((ToolStripMenuItem)sender).Name.Contains("Spline")) return;
            if (axisList.Count < 2)
            {
                Log.Add(new LogInfo("IxSpline", "ImportPointList", "Two axes are needed."));
                return;
            }
            PointList.isImportComplete = false;
            foreach (ListViewItem item in lvwItem.Items)
                PointList.pointList.Add(
                    new double[] 
                    { 
                        Convert.ToDouble(item.SubItems[2].Text), 
                        Convert.ToDouble(item.SubItems[3].Text) 
                    });
            PointList.isImportComplete = true;
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resizes the inherited grid and point text box, and sets the form's size and title.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // pgItem
            // 
            this.pgItem.Size = new System.Drawing.Size(139, 257);
            // 
            // rtbPoint
            // 
            this.rtbPoint.Size = new System.Drawing.Size(159, 255);
            // 
            // formPtMotion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(813, 483);
            this.Name = "formPtMotion";
            this.Text = " PT Motion";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Object shown in the property grid during Setup. Its display names are the labels matched
        /// in pgItem_PropertyValueChanged.
        /// </summary>
        private class PtSetup
        {
            /// <summary>
            /// Decimal text of axisMask. It is filled in by Mode_Setup and AxisMaskChangeEvent and
            /// is read-only in the grid.
            /// </summary>
            [Category("Axis")]
            [DisplayName("AxisMask")]
            [Description("AxisList를 이용하여 Spline에 포함될 축을 선택합니다.")]
            [ReadOnly(true)]
            public string AxisMask { get; set; }

            /// <summary>
            /// Comma-separated axis numbers, for example "0, 2". Only AxisMaskChangeEvent writes
            /// it.
            /// </summary>
            [Category("Axis")]
            [DisplayName("AxisList")]
            [Description("이송에 포함되는 축 리스트입니다.")]
            [ReadOnly(true)]
            public string AxisList { get; set; }

            /// <summary>
            /// Text that pgItem_PropertyValueChanged parses into timeInterval. A value that does
            /// not parse is replaced by "0".
            /// </summary>
            [Category("Time")]
            [DisplayName("TimeInterval")]
            [Description("점과 점 사이의 이송시간(sec)을 설정합니다. 0 입력 시 Manual 입력이며, 각각의 점에 대해 따로 설정합니다.")]
            public string TimeInterval { get; set; }

            /// <summary>
            /// Editable except on PCI_Pulse, where Mode_Setup makes it read-only.
            /// </summary>
            [Category("Position")]
            [ReadOnly(false)]
            [DisplayName("CoordinateType")]
            [Description("절대좌표 여부를 설정합니다.")]
            public Item.CoordinateType CoordinateType { get; set; }
        }
    }
}
