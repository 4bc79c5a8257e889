/*
 * Builds and runs a PT (position–time) motion table for the current motion device, with the list
 * view as the single store of points that Start, Save, Load and Modify all read and write. The
 * property grid is rebuilt for each register mode: axis selection (INIT), manual point entry
 * (PointRegister), or the generated Spiral and Circular Corn paths, and customPropertyList indices
 * mean different fields in each mode. Start copies the list rows into native calls: one flat
 * position array and one time array for PCI pulse boards, or per-point duration and position calls
 * for EtherCAT. For EtherCAT a BackgroundWorker then polls the run status and highlights the
 * running row until completion, Stop or form closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using WeifenLuo.WinFormsUI.Docking;
using System.IO;

namespace MotionBuilder4
{
    [ComVisible(false)]
    public partial class formPtMotion : DockContent
    {

        /// <summary>
        /// Builds the designer controls, then subscribes to axis-mask changes before InitForm, so
        /// the columns and grid follow the global mask from the start.
        /// </summary>
        public formPtMotion()
        {
            InitializeComponent();

            // The row height of the list view comes from the height of its small image list, so
            // this line sets the list rows' height.
            lvwItem.SmallImageList = d.lvwHeight;
            // The handler is removed again in FormClosing; without that, a closed form would keep
            // receiving mask changes.
            AxisMask.axisMaskChangeEvent += new AxisMask.axisMaskChangeHandler(AxisMaskChangeEvent);
            btnLoad.Enabled = false;  //load는 window를 open 했다가 close할때마다 다시 new로 샛성자가 호출되므로   new할때마다 enable를 false로 해줘야 한다.
            // With registerMode still INIT, InitForm only builds the axis-selection grid and the
            // matching list columns.
            InitForm();
            f.SetMouseHoverEvent(this, this.Name);
            // Lets each MyButton in the control table set itself up after layout; in the designer
            // these are the Start and Stop buttons.
            foreach (Control ctrl in tlpControl.Controls)
                if (ctrl is MyButton)
                    ((MyButton)ctrl).Setinfo();

        }

        /// <summary>
        /// Native PT configuration passed by ref to cmmPtMsConfig; InitForm and the mask handlers
        /// fill axis_no with selected axis numbers, and Start fills the count and master axis.
        /// </summary>
        private CMDLL.SafeNativeMethods.MOTION_CONFIG ptMotionConfig = new CMDLL.SafeNativeMethods.MOTION_CONFIG();
        //Variable
        private CustomClass customClass = new CustomClass();   //propertyGrid에 보여질 object
        public List<CustomProperty> customPropertyList = new List<CustomProperty>();    //PropertyGrid에  링크한 List
        /// <summary>
        /// Axis numbers of the selected axes in ascending bit order; entry k matches list column k
        /// + 2, after the No and Time columns.
        /// </summary>
        private List<int> axesList = new List<int>();
        /// <summary>
        /// Shared out value of every native call, overwritten on each call, so it is only
        /// meaningful right after the call that set it.
        /// </summary>
        private int errorCode = 0;
        /// <summary>
        /// PT table index used in every native call and copied to IxMapIndex on Enter; no code here
        /// changes it from 0.
        /// </summary>
        private int ptIndex = 0;
        private int axisMask = 0;
        /// <summary>
        /// Register state machine: INIT shows axis selection, the first Register click moves to
        /// PointRegister, and the two check boxes switch to SPIRAL or CircularCorn.
        /// </summary>
        private d.IxRegisterMode registerMode = d.IxRegisterMode.INIT;
        /// <summary>
        /// Created anew on each successful EtherCAT Start; Stop and FormClosing cancel it through
        /// this field.
        /// </summary>
        public BackgroundWorker worker;
        /// <summary>
        /// Row index last highlighted by StateProgressUpdate, so the next update can deselect the
        /// rows it passed.
        /// </summary>
        private int progressIndex = 0;

        /// <summary>
        /// Rebuilds the axis-selection view from AxisMask.CurrentAxisMask: one list column and one
        /// read-only grid row per set bit, plus an AxisMask entry last.
        /// </summary>
        private void InitForm()
        {
            try
            {
                // Coming from point entry, the old selection is dropped and the mode goes back to
                // INIT; btnClear relies on this by setting PointRegister before calling here.
                if (registerMode == d.IxRegisterMode.PointRegister)
                {
                    axisMask = 0;
                    axesList.Clear();
                    registerMode = d.IxRegisterMode.INIT;
                }

                //axisList list 초기화   &  liseView header 초기화
                axesList.Clear();
                customClass.Clear();
                customPropertyList.Clear();
                lvwItem.Columns.Clear();

                // Fresh 12-slot arrays each time, so axis numbers from a previous selection cannot
                // linger in slots that the new mask no longer fills.
                ptMotionConfig.axis_no = new int[12];
                ptMotionConfig.motion_ms = new int[12];

                // Sum of the bits handled so far; the loop ends once it equals the mask. For mask
                // 11 (binary 1011) it visits bits 0, 1 and 3, ending at 1 + 2 + 8 = 11, and a mask
                // of 0 adds no axis columns.
                int currentAxisMask = 0;
                lvwItem.Columns.Add("No", 30);
                lvwItem.Columns.Add("Time", 60, HorizontalAlignment.Center);

                for (int i = 0; currentAxisMask < AxisMask.CurrentAxisMask; i++)
                {
                    if (((AxisMask.CurrentAxisMask >> i) & 1) == 1)
                    {
                        axesList.Add(i);
                        lvwItem.Columns.Add(string.Format("Axis {0}", i), 80, HorizontalAlignment.Center);
                        // Grid rows are numbered by position in axesList while their values show
                        // the real axis: for mask 11 they read Axis 0, Axis 1 and Axis 2 with
                        // values Axis 0, Axis 1 and Axis 3.
                        customPropertyList.Add(new CustomProperty(string.Format("Axis {0}", axesList.Count - 1), string.Format("Axis {0}", i), true, true));
                        customClass.Add(customPropertyList[axesList.Count - 1]);
                        //pci보드는 ptMotionConfig에 axis_no를 저장시켜줘야 ptMotionConfig=[1,2,0,0]으로 나온다.(형식은 배열이나 실제는 int형 변수임)                                                                             
                        if (Device.CurrentMotion.deviceType == d.DevType.PCI_Pulse) ptMotionConfig.axis_no[axesList.Count - 1] = i;
                        currentAxisMask += 1 << i;
                    }
                }
                // The AxisMask entry is always the last in the list; pgItem_PropertyValueChanged
                // reads it from index Count - 1.
                customPropertyList.Add(new CustomProperty("AxisMask", AxisMask.CurrentAxisMask, true, true));
                customClass.Add(customPropertyList[customPropertyList.Count - 1]);
                axisMask = AxisMask.CurrentAxisMask;
                if (Device.CurrentMotion.deviceType == d.DevType.PCI_Pulse)
                {
                    // On PCI boards the PT group follows ptIndex.
                    ptMotionConfig.groupID = ptIndex;
                }

                pgItem.SelectedObject = customClass;
                // The generator check boxes stay disabled until the first Register click in INIT
                // mode enables them.
                if (chkSpiral.Enabled) chkSpiral.Enabled = false;
                if (chkCircularCorn.Enabled) chkCircularCorn.Enabled = false;
                pgItem.Refresh();
            }
            catch (Exception ex)
            {
                // Any failure while rebuilding is logged and leaves the grid and columns partly
                // built.
                ucLogView.sLog.Add("FormPtMotion", "InitForm", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Stops a running table through btnStop's own handler, so the worker is cancelled and the
        /// device stop calls run before the lists are dropped.
        /// </summary>
        public void formPtMotion_FormClosing(object sender, FormClosingEventArgs e)
        {
            AxisMask.axisMaskChangeEvent -= new AxisMask.axisMaskChangeHandler(AxisMaskChangeEvent);
            btnStop.PerformClick();


            if (axesList != null) axesList = null;
            if (customPropertyList != null) customPropertyList = null;
            System.Threading.Thread.Sleep(10);
        }

        /// <summary>
        /// Reacts to a global axis-mask change with the same rebuild as InitForm, using the mask
        /// from the event, but only while still in INIT; once points are being entered the columns
        /// stay fixed.
        /// </summary>
        public void AxisMaskChangeEvent(object sender, AxisMaskChangeEventArgs e)
        {
            if (!(registerMode == d.IxRegisterMode.INIT)) return;

            axesList.Clear();
            customClass.Clear();
            customPropertyList.Clear();
            lvwItem.Columns.Clear();

            int currentAxisMask = 0;
            lvwItem.Columns.Add("No", 30);
            lvwItem.Columns.Add("Time", 60, HorizontalAlignment.Center);

            for (int i = 0; currentAxisMask < e.axisMask; i++)
            {
                if (((e.axisMask >> i) & 1) == 1)
                {
                    axesList.Add(i);
                    lvwItem.Columns.Add(string.Format("Axis {0}", i), 80, HorizontalAlignment.Center);
                    customPropertyList.Add(new CustomProperty(string.Format("Axis {0}", axesList.Count - 1), string.Format("Axis {0}", i), true, true));
                    customClass.Add(customPropertyList[axesList.Count - 1]);
                    // Unlike InitForm, axis_no is filled here for every device type.
                    ptMotionConfig.axis_no[axesList.Count - 1] = i;
                    currentAxisMask += 1 << i;
                }
            }
            customPropertyList.Add(new CustomProperty("AxisMask", e.axisMask, true, true));
            customClass.Add(customPropertyList[customPropertyList.Count - 1]);
            // Keeps the field in step with the event so Start and Save use the new mask.
            axisMask = e.axisMask;
            pgItem.Refresh();
            lvwItem.Refresh();
        }

        /// <summary>
        /// Does four jobs: with several rows selected it duplicates them, otherwise it advances or
        /// acts on registerMode.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {

            //copy해서 paste 할때........
            if (lvwItem.SelectedItems.Count > 1)
            {
                // Each selected row is copied to the end of the list with a new No equal to its
                // index; the copied sub-items start after No.
                for (int i = 0; i < lvwItem.SelectedItems.Count; i++)
                {
                    int k = lvwItem.Items.Count;
                    lvwItem.Items.Add(k.ToString());
                    for (int j = 1; j < lvwItem.SelectedItems[i].SubItems.Count; j++)
                    {
                        lvwItem.Items[k].SubItems.Add(lvwItem.SelectedItems[i].SubItems[j].Text);
                    }
                }
                // Scrolls the last appended row into view; the list is never empty here because at
                // least two rows were selected.
                if (lvwItem.Items.Count != 0) lvwItem.Items[lvwItem.Items.Count - 1].EnsureVisible();
            }

            else
            {
                //Variable
                int spiralCnt = 0;
                double interval = 0;
                int unit = 0;
                double posInterval = 0;

                switch (registerMode)
                {
                    // First click: replaces the axis-selection grid with a Time entry at index 0
                    // and one position entry per axis at indices 1..n, which every later
                    // PointRegister step and lvwItem_Click depend on.
                    case d.IxRegisterMode.INIT:
                        if (!chkSpiral.Enabled) chkSpiral.Enabled = true;
                        if (!chkCircularCorn.Enabled) chkCircularCorn.Enabled = true;
                        customPropertyList.Clear();
                        customClass.Clear();
                        customPropertyList.Add(new CustomProperty("Time", "", false, true));
                        customClass.Add(customPropertyList[0]);
                        for (int i = 0; i < axesList.Count; i++)
                        {
                            customPropertyList.Add(new CustomProperty(string.Format("Axis {0} Position", i.ToString()), "", false, true));
                            customClass.Add(customPropertyList[i + 1]);
                        }
                        // Load is enabled only from here on, once the point-entry layout exists.
                        btnLoad.Enabled = true;
                        registerMode = d.IxRegisterMode.PointRegister;
                        break;

                    // Adds one row from the grid: Time in column 1 and each axis position in
                    // columns 2 onward.
                    case d.IxRegisterMode.PointRegister:
                        double pos = 0;
                        bool flag = false;
                        int ix = 0;


                        //체크1-------------------------------------------------
                        for (int i = 0; i < axesList.Count; i++)
                        {
                            // Check 1: a position that does not parse is blanked and the click
                            // ends, so the user sees which entry to fix.
                            if (!double.TryParse(customPropertyList[i + 1].Value.ToString(), out pos))
                            {
                                customPropertyList[i + 1].Value = "";
                                pgItem.Refresh();
                                return;
                            }
                        }


                        //체크3-------------------------------------------------
                        for (int i = 0; i < axesList.Count + 1; i++)
                        {
                            // Check 3 covers Time and every position; after check 1 only Time at
                            // index 0 can still fail, and ix keeps the last failing index for the
                            // log entry.
                            if (customPropertyList[i].Value.ToString().Length == 0 || !double.TryParse(customPropertyList[i].Value.ToString(), out pos))
                            {
                                flag = true;
                                ix = i;
                            }
                        }


                        //등록------------------------------------------------------------
                        if (!flag)
                        {
                            // The new row's No is its index, e.g. the fourth row gets "3".
                            int itemCount = lvwItem.Items.Count;
                            lvwItem.Items.Add(itemCount.ToString());
                            lvwItem.Items[itemCount].SubItems.Add(customPropertyList[0].Value.ToString());
                            for (int i = 0; i < axesList.Count; i++)
                            {
                                lvwItem.Items[itemCount].SubItems.Add(string.Format("{0:0.00}", customPropertyList[i + 1].Value));
                            }
                        }
                        else
                        {
                            ucLogView.sLog.Add(customPropertyList[ix].Name, "btnRegister_Click", "Axis is empty", 100, 0);
                        }


                        // Keeps the newest row visible even if nothing was added.
                        if (lvwItem.Items.Count > 0) lvwItem.Items[lvwItem.Items.Count - 1].EnsureVisible();
                        lvwItem.Refresh();
                        break;

                    // Replaces the whole list with a generated Archimedean spiral on two axes,
                    // using PointCount, Time Interval and Unit from grid indices 1, 2 and 3 as set
                    // up in chkSpiral_CheckedChanged.
                    case d.IxRegisterMode.SPIRAL:
                        lvwItem.Items.Clear();

                        //입력조건확인
                        if (!(int.TryParse(customPropertyList[1].Value.ToString(), out spiralCnt)))
                        {
                            customPropertyList[1].Value = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!(double.TryParse(customPropertyList[2].Value.ToString(), out interval)))
                        {
                            customPropertyList[2].Value = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!(int.TryParse(customPropertyList[3].Value.ToString(), out unit)))
                        {
                            customPropertyList[3].Value = "";
                            pgItem.Refresh();
                            return;
                        }

                        //라인추가
                        lvwItem.Items.Add("0");
                        // Row 0 is the start point: time 1 at position (0, 0), matching bb = 1
                        // when i = 0.
                        lvwItem.Items[0].SubItems.Add("1");
                        lvwItem.Items[0].SubItems.Add("0");
                        lvwItem.Items[0].SubItems.Add("0");

                        for (int i = 1; i < spiralCnt + 1; i++)
                        {
                            lvwItem.Items.Add(i.ToString());
                            // bb serves as both the row time and the spiral angle in radians, e.g.
                            // interval 0.1 gives bb = 2.0 at i = 10.
                            double bb = 1.0 + ((double)i * interval);
                            lvwItem.Items[i].SubItems.Add(bb.ToString());

                            // Radius grows with the angle as bb / (2π) × unit; for bb = 2.0 and
                            // unit 10000 this gives X = 0.3183 × cos 2 × 10000 ≈ -1324.64.
                            double posX = (bb / (2 * Math.PI)) * Math.Cos(bb) * (double)unit;
                            lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", posX));

                            // The negative sign turns the spiral clockwise; for the same point Y =
                            // -0.3183 × sin 2 × 10000 ≈ -2894.42.
                            double posY = -(bb / (2 * Math.PI)) * Math.Sin(bb) * (double)unit;
                            lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", posY));
                        }
                        break;

                    // Same spiral as SPIRAL plus a third axis that rises a fixed step per point,
                    // with inputs at grid indices 1..4 as set up in
                    // chkCircularCorn_CheckedChanged.
                    case d.IxRegisterMode.CircularCorn:
                        //입력조건확인
                        if (!(int.TryParse(customPropertyList[1].Value.ToString(), out spiralCnt)))
                        {
                            customPropertyList[1].Value = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!(double.TryParse(customPropertyList[2].Value.ToString(), out interval)))
                        {
                            customPropertyList[2].Value = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!(double.TryParse(customPropertyList[3].Value.ToString(), out posInterval)))
                        {
                            customPropertyList[3].Value = "";
                            pgItem.Refresh();
                            return;
                        }
                        if (!(int.TryParse(customPropertyList[4].Value.ToString(), out unit)))
                        {
                            customPropertyList[4].Value = "";
                            pgItem.Refresh();
                            return;
                        }

                        //라인추가
                        lvwItem.Items.Clear();
                        lvwItem.Items.Add("0");
                        lvwItem.Items[0].SubItems.Add("1");
                        lvwItem.Items[0].SubItems.Add("0");
                        lvwItem.Items[0].SubItems.Add("0");
                        lvwItem.Items[0].SubItems.Add("0");

                        for (int i = 1; i < spiralCnt + 1; i++)
                        {
                            lvwItem.Items.Add(i.ToString());
                            double bb = 1.0 + ((double)i * interval);
                            lvwItem.Items[i].SubItems.Add(bb.ToString());

                            double posX = (bb / (2 * Math.PI)) * Math.Cos(bb) * (double)unit;
                            lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", posX));

                            double posY = -(bb / (2 * Math.PI)) * Math.Sin(bb) * (double)unit;
                            lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", posY));

                            // Height rises linearly with the point number, e.g. i = 10 with Z_Pos
                            // Interval 200 gives Z = 2000.
                            double posZ = (double)i * posInterval;
                            lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", posZ));
                        }
                        break;
                }
                pgItem.Refresh();
                lvwItem.Refresh();
            }
        }

        /// <summary>
        /// Sends the list rows to the device in absolute time and position form for PCI boards, or
        /// as per-point durations for EtherCAT.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            double[] times;
            bool hasError = false;

            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse:

                    times = new double[lvwItem.Items.Count];
                    // Flat row-major buffer: point i, axis j sits at i × axisCount + j, so with
                    // three axes point 2, axis 1 is index 7.
                    double[] posData = new double[lvwItem.Items.Count * axesList.Count]; // 2차원          


                    //axes_no & times & posData를 채운다.
                    ptMotionConfig.axis_cnt = axesList.Count;
                    //sd마스터를 맨 처음(ptMotionConfig.axis_no[0])  맞추는데  맨 첨에서는 axis_no가 -없이 1,3,4,5 순으로 나온다.
                    ptMotionConfig.master_axis_no = ptMotionConfig.axis_no[0];
                    // master_axis_no is taken from axis_no[0] before this loop rewrites axis_no
                    // from axesList.
                    for (int i = 0; i < axesList.Count; i++) ptMotionConfig.axis_no[i] = axesList[i];

                    for (int i = 0; i < lvwItem.Items.Count; i++)
                    {
                        // Column 1 holds the absolute time of each point; columns 2 onward hold
                        // the positions in axesList order.
                        times[i] = Convert.ToDouble(lvwItem.Items[i].SubItems[1].Text);
                        for (int j = 0; j < axesList.Count; j++)
                        {
                            posData[i * axesList.Count + j] = Convert.ToDouble(lvwItem.Items[i].SubItems[j + 2].Text);
                        }
                    }
                    // Each call's nonzero error code sets hasError and is logged, but the sequence
                    // continues; progress monitoring is set up only in the EtherCAT branch.
                    try
                    {
                        errorCode = CMDLL.SafeNativeMethods.cmmPtMsConfig(ref ptMotionConfig, 1); // ms_Count=1이면 axes_no가 모두 1이 된다.	
                        ucLogView.sLog.Add(ptIndex.ToString(), "cmmPtMsConfig", "ms_Count = 1", errorCode, 1);
                        if (errorCode != 0) hasError = true;

                        errorCode = CMDLL.SafeNativeMethods.cmmPtSetHold(ptIndex, true);
                        ucLogView.sLog.Add(ptIndex.ToString(), "cmmPtSetHold", "isHole = true", errorCode, 1);
                        if (errorCode != 0) hasError = true;

                        errorCode = CMDLL.SafeNativeMethods.cmmPtAddItem2(ptIndex, lvwItem.Items.Count, posData, times, 0);
                        ucLogView.sLog.Add(ptIndex.ToString(), "cmmPtAddItem2", string.Format("pointCount = {0}. finalFlag = 0", lvwItem.Items.Count), errorCode, 1);
                        if (errorCode != 0) hasError = true;

                        errorCode = CMDLL.SafeNativeMethods.cmmPtSetHold(0, false);
                        ucLogView.sLog.Add(ptIndex.ToString(), "cmmPtSetHold", "isHole = false", errorCode, 1);
                        if (errorCode != 0) hasError = true;
                    }
                    catch (DllNotFoundException)
                    {
                        ucLogView.sLog.Add("PtMotion", "btnStart_Click", "Can not find the DLL file.", 100, 0);
                    }
                    catch (EntryPointNotFoundException)
                    {
                        ucLogView.sLog.Add("PtMotion", "btnStart_Click", "DLL is not support to the PT Motion", 100, 0);
                    }
                    catch (Exception ex)
                    {
                        ucLogView.sLog.Add("PtMotion", "btnStart_Click", ex.Message.ToString(), 100, 0);
                    }
                    break;



                case d.DevType.EtherCAT:
                    // One reusable buffer holding the positions of the current point.
                    double[] posEcmPtm = new double[axesList.Count];
                    try
                    {
                        // Opens the PT table for the selected axes; the mask is passed as unsigned
                        // and the second mask is 0.
                        TelmeTro.SafeNativeMethods.ecmPtmCtl_Begin(Device.CurrentMotion.ID, ptIndex, (uint)axisMask, 0, ref errorCode);
                        ucLogView.sLog.Add(ptIndex.ToString(), "ecmPtmCtl_Begin", string.Format("netID = {0}. axisMask0 ={1}. axisMask1 = 0", Device.CurrentMotion.ID, axisMask), errorCode, 1);
                        if (errorCode != 0) hasError = true;

                        for (int i = 0; i < lvwItem.Items.Count; i++)
                        {
                            for (int j = 0; j < axesList.Count; j++)
                            {
                                posEcmPtm[j] = Convert.ToDouble(lvwItem.Items[i].SubItems[j + 2].Text);
                            }
                            // EtherCAT takes per-point durations rather than absolute times: times
                            // 1.0, 1.1 and 1.3 give durations 1.0, 0.1 and 0.2.
                            double durTime = (i == 0) ? Double.Parse(lvwItem.Items[0].SubItems[1].Text) :
                                          Double.Parse(lvwItem.Items[i].SubItems[1].Text) - Double.Parse(lvwItem.Items[i - 1].SubItems[1].Text);

                            //Put the point into buffer
                            TelmeTro.SafeNativeMethods.ecmPtmCmd_AddItem_PT(Device.CurrentMotion.ID, ptIndex, durTime, posEcmPtm, axesList.Count, true, ref errorCode);
                            ucLogView.sLog.Add(ptIndex.ToString(), "ecmPtmCmd_AddItem_PT", string.Format("durTime ={0}. numPosData = {1}. isAbsPosMode = true", durTime, axesList.Count), errorCode, 1);
                            if (errorCode != 0) hasError = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        ucLogView.sLog.Add(Device.CurrentMotion.Name, "PT Start", ex.Message.ToString(), 100, 0);
                    }
                    // The monitor starts only when no call returned a nonzero error code.
                    if (!hasError)
                    {
                        worker = new BackgroundWorker();
                        worker.WorkerReportsProgress = true;
                        worker.WorkerSupportsCancellation = true;
                        worker.DoWork += new DoWorkEventHandler(StateMonitor);
                        worker.ProgressChanged += new ProgressChangedEventHandler(StateProgressUpdate);
                        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateComplete);
                        // The bar's range is row indices, so the last row fills it; an empty list
                        // gives a maximum of 0.
                        pgbUpdate.Maximum = (lvwItem.Items.Count > 0) ? lvwItem.Items.Count - 1 : 0;
                        worker.RunWorkerAsync();
                        lvwItem.Focus();
                        // Reset after RunWorkerAsync; the first progress update arrives through
                        // the UI message loop, so it still sees 0.
                        progressIndex = 0;
                    }
                    break;
            }
        }
        /// <summary>
        /// Runs on the worker thread and for EtherCAT polls the run status of each point, reporting
        /// the point index as the progress value.
        /// </summary>
        private void StateMonitor(object sender, DoWorkEventArgs e)
        {
            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse:
                    // For PCI boards the worker has nothing to poll and ends at once.
                    if (worker.CancellationPending) e.Cancel = true;
                    break;

                case d.DevType.EtherCAT:
                    TelmeTro.SafeNativeMethods.EEcmPtmSts stat = TelmeTro.SafeNativeMethods.EEcmPtmSts.ecmPTM_STS_DISABLED;
                    int retIndex = 0;

                    for (int pntItemID = 0; pntItemID < lvwItem.Items.Count; pntItemID++)
                    {
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true; break;
                        }
                        // pntItemID is passed by ref, so the value after the call is the one
                        // reported and then incremented by the loop.
                        stat = TelmeTro.SafeNativeMethods.ecmPtmSt_GetRunSts(Device.CurrentMotion.ID, ptIndex, ref pntItemID, ref retIndex, ref errorCode);
                        // Completion or a disabled table ends polling, and RunWorkerCompleted
                        // follows.
                        if (stat == TelmeTro.SafeNativeMethods.EEcmPtmSts.ecmPTM_STS_RUN_COMPT ||
                            stat == TelmeTro.SafeNativeMethods.EEcmPtmSts.ecmPTM_STS_DISABLED)
                        {
                            break;
                        }
                        // The point index goes through the percent field; StateProgressUpdate uses
                        // it as a row index, not as a percentage.
                        worker.ReportProgress(pntItemID, null);
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs on the UI thread: deselects the rows passed since the last update and highlights
        /// the current one, e.g. from 3 to 6 it deselects rows 3, 4 and 5 and selects row 6.
        /// </summary>
        private void StateProgressUpdate(object sender, ProgressChangedEventArgs e)
        {
            // After Stop has asked for cancellation, late updates are ignored so the bar reset by
            // btnStop_Click is not overwritten.
            if (worker.CancellationPending) return;
            for (int i = progressIndex; i < e.ProgressPercentage; i++) lvwItem.Items[i].Selected = false;
            pgbUpdate.Value = e.ProgressPercentage;
            lvwItem.Items[e.ProgressPercentage].EnsureVisible();
            lvwItem.Items[e.ProgressPercentage].Selected = true;
            progressIndex = e.ProgressPercentage;

        }
        /// <summary>
        /// Only a normal finish ends and resets the EtherCAT PT table here; after a cancel,
        /// btnStop_Click has already issued those calls.
        /// </summary>
        private void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
                ucLogView.sLog.Add(ptIndex.ToString(), "StateComplete", "PtMotion Cancelled", 100, 0);
            else if (e.Error != null)
                ucLogView.sLog.Add(ptIndex.ToString(), "StateComplete", e.Error.Message.ToString(), 100, 0);
            else
            {
                TelmeTro.SafeNativeMethods.ecmPtmCtl_End(Device.CurrentMotion.ID, ptIndex, ref errorCode);
                ucLogView.sLog.Add(ptIndex.ToString(), "ecmPtmCtl_End", string.Format("netID = {0}", Device.CurrentMotion.ID), errorCode, 0);

                TelmeTro.SafeNativeMethods.ecmPtmResetAll(Device.CurrentMotion.ID, ref errorCode);
                ucLogView.sLog.Add(ptIndex.ToString(), "ecmPtmResetAll", string.Format("netID = {0}", Device.CurrentMotion.ID), errorCode, 0);
            }
        }

        /// <summary>
        /// Empties the list, resets the EtherCAT PT state and returns the form to axis selection.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            lvwItem.Items.Clear();
            btnLoad.Enabled = false;

            // The EtherCAT reset is called here whatever the device type.
            TelmeTro.SafeNativeMethods.ecmPtmResetAll(Device.CurrentMotion.ID, ref errorCode);
            ucLogView.sLog.Add(ptIndex.ToString(), "ecmPtmResetAll", string.Format("netID = {0}", Device.CurrentMotion.ID), errorCode, 0);

            // Unchecking fires the check-box handlers, which set INIT and call InitForm
            // themselves.
            if (chkCircularCorn.Checked) chkCircularCorn.Checked = false;
            if (chkSpiral.Checked) chkSpiral.Checked = false;

            // PointRegister makes InitForm below also zero axisMask and clear axesList before
            // going back to INIT.
            registerMode = d.IxRegisterMode.PointRegister;

            lvwItem.Refresh();
            InitForm();
        }

        /// <summary>
        /// In point-entry mode, loads the clicked row back into the grid so it can be edited and
        /// written back with Modify.
        /// </summary>
        private void lvwItem_Click(object sender, EventArgs e)
        {
            lvwItem.ItemClick();
            if (registerMode != d.IxRegisterMode.PointRegister) return;

            // Column 1 of the row goes to Time at index 0, and column i + 1 goes to position entry
            // i.
            customPropertyList[0].Value = lvwItem.FocusedItem.SubItems[1].Text;
            for (int i = 1; i < axesList.Count + 1; i++)
            {
                customPropertyList[i].Value = lvwItem.FocusedItem.SubItems[i + 1].Text;
            }
            pgItem.Refresh();
        }

        /// <summary>
        /// Shows a hand cursor while dragging with the left button; dropping is handled by ItemMove
        /// in lvItem_MouseUp.
        /// </summary>
        private void lvwItem_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Cursor = Cursors.Hand;
            }
        }
        private void lvItem_MouseUp(object sender, MouseEventArgs e)
        {
            lvwItem.ItemMove(null, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            lvwItem.ItemDelete();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            lvwItem.ItemUp();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            lvwItem.ItemDown();
        }

        /// <summary>
        /// Writes the grid's Time and positions into the focused row; nothing happens with an empty
        /// list or no focused row.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            if (lvwItem.Items.Count == 0) return;
            if (lvwItem.FocusedItem == null) return;

            double pos = 0;
            // All entries are checked before any cell changes, so a bad entry is blanked and the
            // row stays untouched.
            for (int i = 0; i < axesList.Count + 1; i++)
            {
                if (!double.TryParse(customPropertyList[i].Value.ToString(), out pos))
                {
                    customPropertyList[i].Value = "";
                    pgItem.Refresh();
                    return;
                }
            }

            lvwItem.FocusedItem.SubItems[1].Text = customPropertyList[0].Value.ToString();   //time

            for (int i = 0; i < axesList.Count; i++)
            {
                lvwItem.FocusedItem.SubItems[i + 2].Text = customPropertyList[i + 1].Value.ToString();   //Ponits
            }

            lvwItem.Refresh();
        }

        /// <summary>
        /// Cancels the monitor first, then stops the table on the device; the bar is reset
        /// whichever branch runs.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (worker != null) worker.CancelAsync();
            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse:
                    try
                    {
                        errorCode = CMDLL.SafeNativeMethods.cmmPtStop(ptIndex);
                        ucLogView.sLog.Add(ptIndex.ToString(), "cmmPtStop", "", errorCode, 1);
                    }
                    catch (Exception ex)
                    {
                        ucLogView.sLog.Add(Device.CurrentMotion.Name, "cmmPtStop", ex.Message.ToString(), 100, 0);
                    }
                    break;

                case d.DevType.EtherCAT:
                    try
                    {
                        // Ending the table and resetting all PT state mirrors what StateComplete
                        // does after a normal finish.
                        TelmeTro.SafeNativeMethods.ecmPtmCtl_End(Device.CurrentMotion.ID, ptIndex, ref errorCode);
                        ucLogView.sLog.Add(ptIndex.ToString(), "ecmPtmCtl_End", "", errorCode, 1);

                        TelmeTro.SafeNativeMethods.ecmPtmResetAll(Device.CurrentMotion.ID, ref errorCode);
                        ucLogView.sLog.Add(ptIndex.ToString(), "ecmPtmResetAll", string.Format("netID = {0}", Device.CurrentMotion.ID), errorCode, 0);
                    }
                    catch (Exception ex)
                    {
                        ucLogView.sLog.Add(Device.CurrentMotion.Name, "ecmPtmCtl_End", ex.Message.ToString(), 100, 0);
                    }
                    break;
            }
            pgbUpdate.Value = 0;
        }

        /// <summary>
        /// Writes the table to an INI file: a Summary section with device type, function tag, axis
        /// count, mask, row count and axis numbers, then one ITEM n section per row.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfdItem = new SaveFileDialog();
            sfdItem.Filter = "ini File|*.ini";
            sfdItem.FileName = "PtMotionSeq.ini";
            sfdItem.InitialDirectory = f.GetWorkDataPath();
            sfdItem.Title = "PtMotion Sequence List";

            if (sfdItem.ShowDialog() == DialogResult.OK)
            {
                FileInfo fi = new FileInfo(Application.ExecutablePath);
                string filename = sfdItem.FileName.ToString();
                ProjectInfoByIni project = new ProjectInfoByIni(filename);

                //Summary Write------------------------
                project.SetIniValue("Summary", "DeviceType", Device.CurrentMotion.deviceType.ToString());
                // The PT_Motion tag and the device type are what btnLoad_Click checks before
                // accepting a file.
                project.SetIniValue("Summary", "Function", "PT_Motion");
                project.SetIniValue("Summary", "Axes Count", axesList.Count.ToString());
                project.SetIniValue("Summary", "Axes Mask", axisMask.ToString());
                project.SetIniValue("Summary", "Item Count", lvwItem.Items.Count.ToString());
                for (int i = 0; i < axesList.Count; i++)
                {
                    project.SetIniValue("Summary", string.Format("AxisList{0}", i), axesList[i].ToString());
                }

                //Item Write--------------------------  
                for (int i = 0; i < lvwItem.Items.Count; i++)
                {
                    // Time and PositionN values are saved as the cell text, so they load back
                    // unchanged.
                    project.SetIniValue(string.Format("ITEM {0}", i.ToString()), "Time", lvwItem.Items[i].SubItems[1].Text);
                    for (int j = 0; j < axesList.Count; j++)
                    {
                        project.SetIniValue(string.Format("ITEM {0}", i), string.Format("Position{0}", j), lvwItem.Items[i].SubItems[j + 2].Text);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the list rows from an INI file written by btnSave_Click or from a CSV file; the
        /// columns and axis selection are not changed.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            dlgOpenFile.Filter = "INI File |*.ini|CSV File |*csv";
            dlgOpenFile.Title = " Open The PtMotion Sequence List";
            dlgOpenFile.InitialDirectory = f.GetWorkDataPath();
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                FileInfo fi = new FileInfo(Application.ExecutablePath);
                string filename = dlgOpenFile.FileName.ToString();
                // The old rows are cleared before any check, so a rejected file leaves the list
                // empty.
                lvwItem.Items.Clear();
                int itemCount = 0;

                switch (Path.GetExtension(filename).ToLower())
                {
                    case ".ini":
                        ProjectInfoByIni project = new ProjectInfoByIni(filename);
                        // Files from another device type, or not tagged PT_Motion, are rejected
                        // with a log entry.
                        if (project.GetIniValue("Summary", "DeviceType") != Device.CurrentMotion.deviceType.ToString())
                        {
                            ucLogView.sLog.Add("PT Motion", "btnLoad_Click", "This is not matched device type between current type and loaded type", 100, 0);
                            return;
                        }

                        if (!project.GetIniValue("Summary", "Function").Equals("PT_Motion"))
                        {
                            ucLogView.sLog.Add("PT Motion", "btnLoad_Click", "This file is not for PT_Motion", 100, 0);
                            return;
                        }

                        int axisCount = 0;
                        int itemCounts = 0;
                        // A missing or bad count parses to 0, which loads no rows or no positions.
                        int.TryParse(project.GetIniValue("Summary", "Axes Count"), out axisCount);
                        int.TryParse(project.GetIniValue("Summary", "Item Count"), out itemCounts);
                        // Only files needing more axes than the device has are refused; fewer axes
                        // load with fewer position cells per row.
                        if (axisCount > Device.CurrentMotion.AxisCount)
                        {
                            ucLogView.sLog.Add("PT Motion", "btnLoad_Click", "TThis is not matched axisCount between current one and loaded one", 100, 0);
                            return;
                        }

                        for (int i = 0; i < itemCounts; i++)
                        {
                            lvwItem.Items.Add(i.ToString());
                            lvwItem.Items[i].SubItems.Add(project.GetIniValue(string.Format("ITEM {0}", i.ToString()), "Time"));
                            for (int j = 0; j < axisCount; j++)
                            {
                                lvwItem.Items[i].SubItems.Add(project.GetIniValue(string.Format("ITEM {0}", i), string.Format("Position{0}", j)));
                            }
                        }
                        break;

                    case ".csv":
                        // Each line is Time followed by one position per axis, read in euc-kr
                        // encoding.
                        using (StreamReader sr = new StreamReader(filename, System.Text.Encoding.GetEncoding("euc-kr")))
                        {
                            while (!sr.EndOfStream)
                            {
                                string[] readItem = sr.ReadLine().Split(',');
                                // The field count must equal the columns minus No, e.g. 4 fields
                                // for No, Time and three axes; the first line that differs stops
                                // the load, keeping earlier rows and skipping the refresh below.
                                if (readItem.Length != lvwItem.Columns.Count - 1) return;
                                itemCount = lvwItem.Items.Count;
                                lvwItem.Items.Add(itemCount.ToString());
                                // Every field is copied: Time followed by one position per axis.
                                for (int j = 0; j < readItem.Length; j++)
                                {
                                    lvwItem.Items[itemCount].SubItems.Add(readItem[j]);
                                }
                            }
                        }
                        break;
                }

                pgItem.Refresh();
                lvwItem.Refresh();
            }
        }

        //pg과 lvw와 데이타 연동--------------------------------------------------------
        //pg에서 변화가 있으면 customPropertyList(pg와 링크가 걸린 list)에서 데이타를 receive       
        private void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Only edits whose new value is a string are handled.
            string typeName = e.ChangedItem.Value as string;
            if (typeName == null) return;
            string changeItem = e.ChangedItem.Label;
            switch (changeItem)
            {
                case "AxisMask":
                    // Parses straight into the axisMask field, so a bad entry leaves it at 0 and
                    // blanks the grid entry.
                    if (!int.TryParse(customPropertyList[customPropertyList.Count - 1].Value.ToString(), out axisMask))
                    {
                        customPropertyList[customPropertyList.Count - 1].Value = "";
                    }
                    else
                    {
                        // A good mask is published to the global AxisMask, which other code reads
                        // through CurrentAxisMask.
                        AxisMask.CurrentAxisMask = axisMask;
                        pgItem.Refresh();
                        lvwItem.Refresh();
                    }
                    break;
            }
        }

        /// <summary>
        /// Marks this form as the active PT form and points IxMapIndex at its table index whenever
        /// it gains focus.
        /// </summary>
        public void formPtMotion_Enter(object sender, EventArgs e)
        {
            FormType.CurrentFormType = d.formType.PtMotion;
            Device.CurrentMotion.IxMapIndex = ptIndex;
        }

        /// <summary>
        /// Checking switches the grid to the four spiral inputs; unchecking returns to axis
        /// selection through InitForm.
        /// </summary>
        private void chkSpiral_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSpiral.Checked)
            {
                // The two generators exclude each other; unchecking the other box runs its own
                // handler first.
                if (chkCircularCorn.Checked) chkCircularCorn.Checked = false;
                // A one-axis device is refused, but the box stays checked and the mode is
                // unchanged.
                if (Device.CurrentMotion.AxisCount == 1)
                {
                    ucLogView.sLog.Add("PT Motion", "chkSpiral_CheckedChanged", "More axis Required", 100, 0);
                    return;
                }

                registerMode = d.IxRegisterMode.SPIRAL;

                customPropertyList.Clear();
                customClass.Clear();

                // The index order here (mask, then PointCount, Time Interval, Unit) is what the
                // SPIRAL case in btnRegister_Click reads as indices 1 to 3.
                customPropertyList.Add(new CustomProperty("AxisMask_Spiral", axisMask, true, true));
                customClass.Add(customPropertyList[0]);
                customPropertyList.Add(new CustomProperty("PointCount", "1000", false, true));
                customClass.Add(customPropertyList[1]);
                customPropertyList.Add(new CustomProperty("Time Interval", "0.1", false, true));
                customClass.Add(customPropertyList[2]);
                customPropertyList.Add(new CustomProperty("Unit", "10000", false, true));
                customClass.Add(customPropertyList[3]);
                pgItem.Refresh();
                lvwItem.Refresh();

                chkSpiral.BackColor = Color.SlateGray;
                chkSpiral.ForeColor = Color.White;
            }
            else
            {
                registerMode = d.IxRegisterMode.INIT;
                InitForm();

                chkSpiral.BackColor = Color.White;
                chkSpiral.ForeColor = Color.SlateGray;
            }
        }

        /// <summary>
        /// Like chkSpiral_CheckedChanged but for three axes, with an extra Z_Pos Interval input at
        /// index 3 and Unit moved to index 4.
        /// </summary>
        private void chkCircularCorn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCircularCorn.Checked)
            {
                if (chkSpiral.Checked) chkSpiral.Checked = false;
                // Devices with fewer than three axes are refused, and the box stays checked.
                if (Device.CurrentMotion.AxisCount < 3)
                {
                    ucLogView.sLog.Add("PT Motion", "chkCircularCorn_CheckedChanged", "More axis Required", 100, 0);
                    return;
                }

                //CircularAxesCheck------------------------------------------------
                int getAxisCount = 0;
                int getAxisMask = 0;
                // Counts the set bits of axisMask in the same way as InitForm, e.g. mask 5 (binary
                // 101) gives 2.
                for (int i = 0; getAxisMask < axisMask; i++)
                {
                    if (((axisMask >> i) & 1) == 1) { getAxisCount++; getAxisMask += 1 << i; }
                }

                // With fewer than three axes chosen, the selection is replaced by the device's
                // first three axes, and the columns are rebuilt with their axis names.
                if (getAxisCount < 3)
                {
                    axisMask = 0;
                    axesList.Clear();
                    lvwItem.Columns.Clear();
                    lvwItem.Columns.Add("No", 30);
                    lvwItem.Columns.Add("Time", 60, HorizontalAlignment.Center);
                    for (int i = 0; i < 3; i++)
                    {
                        // The mask and axis numbers come from each axis's ID, so the mask has one
                        // bit per ID.
                        axisMask |= (1 << Device.CurrentMotion[i].ID);
                        axesList.Add(Device.CurrentMotion[i].ID);
                        ptMotionConfig.axis_no[i] = Device.CurrentMotion[i].ID;
                        lvwItem.Columns.Add(Device.CurrentMotion[i].AxisName, 100, HorizontalAlignment.Center);
                    }
                }
                // -------------------------------------------------------------

                registerMode = d.IxRegisterMode.CircularCorn;

                customPropertyList.Clear();
                customClass.Clear();

                // The index order here must match the reads in the CircularCorn case of
                // btnRegister_Click.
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
                pgItem.Refresh();
                lvwItem.Refresh();

                chkCircularCorn.BackColor = Color.SlateGray;
                chkCircularCorn.ForeColor = Color.White;
            }
            else
            {
                registerMode = d.IxRegisterMode.INIT;
                InitForm();

                chkCircularCorn.BackColor = Color.White;
                chkCircularCorn.ForeColor = Color.SlateGray;
            }
        }
    }
}
