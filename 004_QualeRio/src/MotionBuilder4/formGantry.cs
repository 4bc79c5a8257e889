/*
 * Builds a position-correction table for a slave axis that follows a master axis. The setup lives
 * in a property grid as strings, and Register turns the start position, interval and count into
 * master target positions, one list-view row each. Start runs StateMonitor on a BackgroundWorker:
 * for each row it moves both axes to the target, then sweeps the slave a few small steps to each
 * side while reading its torque, and leaves the slave at the lowest-torque point. Samples go
 * through UpdateMicoStepItem into positionList and the two list views. Register To Axis writes
 * each row's master and slave positions to the drive's correction table and couples the slave to
 * the master; the table can also be saved as text or XML and loaded back from XML.
 */
namespace MotionBuilder4
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using Define = MotionBuilder4.d;
    using Variable = MotionBuilder4.v;
    using FunctionLib = MotionBuilder4.f;
    using System.Xml;
    using WeifenLuo.WinFormsUI.Docking;

    [ComVisible(false)]
    public class formGantry : DockContent
    {
        /// <summary>
        /// Matches UpdateMicoStepItem, which the worker calls through this delegate; a stepNumber
        /// of -1 means a new row starts, not a sample.
        /// </summary>
        private delegate void UpdateStepInfo(int stepNumber, double stepPosition, double torque);

        /// <summary>
        /// The object shown in pgItem. Every value is a string so the grid can hold any text:
        /// pgItem_PropertyValueChanged blanks values that fail to parse, and Register and
        /// StateMonitor parse them when they use them. Leading tabs in Category and DisplayName
        /// make those entries sort ahead of the others in the grid's alphabetical order, so the
        /// change handler trims tabs before it matches a label.
        /// </summary>
        public class GantrySetup
        {
            /// <summary>
            /// A null value, not an empty one, makes the getter fall back to an entry of
            /// Item.axisNumber; the constructor stores null when no axis exists.
            /// </summary>
            private string masterAxis = "";
            private string slaveAxis = "";
            private string speedMode = "";


            [TypeConverterAttribute(typeof(AxisNumberConverter))]
            [Category("\t\t\t\tAxis")]
            [Description("Master Axis를 설정합니다.")]
            [DisplayName("MasterAxis")]
            public string MasterAxis
            {
                // When the field is null, the getter sorts Item.axisNumber in place, which
                // reorders that shared array for every other user, and returns its first entry.
                // With an empty array it returns an empty string.
                get
                {
                    string masterAxis = string.Empty;
                    if (this.masterAxis != null)
                    {
                        masterAxis = this.masterAxis;
                    }
                    else
                    {
                        if (Item.axisNumber.Length > 0)
                        {
                            Array.Sort(Item.axisNumber);
                            masterAxis = Item.axisNumber[0].ToString();
                        }
                    }
                    return masterAxis;
                }
                set
                {
                    this.masterAxis = value;
                }
            }


            [TypeConverterAttribute(typeof(AxisNumberConverter))]
            [Category("\t\t\t\tAxis")]
            [Description("Slave Axis를 설정합니다.")]
            [DisplayName("SlaveAxis")]
            public string SlaveAxis
            {
                // Uses the same fallback as MasterAxis, so when the constructor stored null here
                // because only one axis exists, both properties return that same entry.
                get
                {
                    string slaveAxis = string.Empty;
                    if (this.slaveAxis != null)
                    {
                        slaveAxis = this.slaveAxis;
                    }
                    else
                    {
                        if (Item.axisNumber.Length > 0)
                        {
                            Array.Sort(Item.axisNumber);
                            slaveAxis = Item.axisNumber[0];
                        }
                    }
                    return slaveAxis;
                }
                set
                {
                    this.slaveAxis = value;
                }
            }

            /// <summary>
            /// Register treats null as zero, but an empty or unparsable value makes Register return
            /// without building rows.
            /// </summary>
            [Category("\t\t\tStep")]
            [Description("시작 위치를 설정합니다.")]
            [DisplayName("\t\tStart Position")]
            public string StepStartPosition { get; set; }

            /// <summary>
            /// Number of intervals; Register builds StepCount + 1 rows, because row 0 sits at the
            /// start position.
            /// </summary>
            [Category("\t\t\tStep")]
            [Description("티칭 구간의 수를 설정합니다.")]
            [DisplayName("\tStep Count")]
            public string StepCount { get; set; }

            [Category("\t\t\tStep")]
            [Description("위치 간격을 설정합니다.")]
            [DisplayName("Step Interval")]
            public string StepInterval { get; set; }

            /// <summary>
            /// Number of samples taken in each direction around every row, so a full row holds up
            /// to twice this many samples.
            /// </summary>
            [Category("\t\tMicroStep")]
            [Description("Step Distance 까지 Step Count 만큼 토크를 확인합니다. + / - 방향으로 2회 확인합니다.")]
            [DisplayName("\tMicroStep Count")]
            public string MicroStepCount { get; set; }

            /// <summary>
            /// Slave offset added or subtracted between samples, in the same units as the
            /// positions.
            /// </summary>
            [Category("\t\tMicroStep")]
            [Description("토크 확인 범위를 기준 위치에서의 최대 편차로 설정합니다.")]
            [DisplayName("MicroStep Interval")]
            public string MicroStepInterval { get; set; }

            /// <summary>
            /// Milliseconds StateMonitor sleeps after each settled move before it reads torque or
            /// moves on.
            /// </summary>
            [Category("\tTorque")]
            [Description("토크 확인시 이송 완료후 대기 시간을 설정합니다. ms 단위로 설정됩니다.")]
            [DisplayName("Search Delay")]
            public string SearchDelay { get; set; }

            /// <summary>
            /// Compared with the absolute torque reading; once a sample exceeds it, the sweep in
            /// that direction stops early.
            /// </summary>
            [Category("\tTorque")]
            [Description("토크 확인시 토크 최대값을 설정합니다.")]
            [DisplayName("Torque Limit")]
            public string TorqueLimit { get; set; }

            [TypeConverterAttribute(typeof(SpeedModeConverter))]
            [Category("Speed")]
            [Description("Master Axis의 SpeedMode를 설정합니다.")]
            [DisplayName("\t\t\t\t\tSpeed Mode")]
            public string SpeedMode
            {
                // Falls back like MasterAxis does, but on Item.speedMode, which it also sorts in
                // place.
                get
                {
                    string speedMode = string.Empty;
                    if (this.speedMode != null)
                    {
                        speedMode = this.speedMode;
                    }
                    else
                    {
                        if (Item.speedMode.Length > 0)
                        {
                            Array.Sort(Item.speedMode);
                            speedMode = Item.speedMode[0];
                        }
                    }
                    return speedMode;
                }
                set
                {
                    this.speedMode = value;
                }
            }

            /// <summary>
            /// UpdatePG fills this and the next four speed values from the current axis, and the
            /// XML save and load keep them. StateMonitor takes its speeds from the master axis
            /// object, not from these fields.
            /// </summary>
            [DisplayName("\t\t\t\tWorkSpeed")]
            [Category("Speed")]
            [Description("Work Speed를 설정합니다.")]
            public string WorkSpeed { get; set; }

            [Category("Speed")]
            [Description("가속도를 설정합니다.")]
            [DisplayName("\t\t\tAcceleration")]
            public string Accel { get; set; }

            [Category("Speed")]
            [Description("감속도를 설정합니다.")]
            [DisplayName("\t\tDeceleration")]
            public string Decel { get; set; }

            [Category("Speed")]
            [Description("초기속도를 설정합니다.")]
            [DisplayName("\tInit Speed")]
            public string InitSpeed { get; set; }

            [Category("Speed")]
            [Description("종료속도를 설정합니다.")]
            [DisplayName("End Speed")]
            public string EndSpeed { get; set; }
        }

        /// <summary>
        /// The single GantrySetup instance that the grid edits and that every handler reads.
        /// </summary>
        private GantrySetup pgSetup;
        /// <summary>
        /// Shared out parameter for the native calls; each call overwrites it, so read it right
        /// after the call that set it.
        /// </summary>
        private int errorCode;
        /// <summary>
        /// Index into Device.CurrentMotion. Register parses it from the grid text and btnLoad_Click
        /// reads it from XML; it stays 0 until one of them runs.
        /// </summary>
        private int masterAxis;
        /// <summary>
        /// Index of the slave axis. btnCancel_Click, btnClear_Click and btnRegisterToAxis_Click act
        /// on whatever value it holds at the time.
        /// </summary>
        private int slaveAxis;

        /// <summary>
        /// Recreated on each Start; btnStart_Click uses IsBusy to refuse a second run, and
        /// btnStop_Click cancels through it.
        /// </summary>
        public BackgroundWorker worker;

        /// <summary>
        /// Master target per row, in row order. StateMonitor reads it by row index, so it must stay
        /// aligned with lvwItem rows; Register, Delete, Clear and Load change both together.
        /// </summary>
        private List<double> targetPosition;
        /// <summary>
        /// Samples of the row being measured, each stored as {slave position, absolute torque}.
        /// UpdateMicoStepItem replaces it when each row starts.
        /// </summary>
        private List<double[]> itemList;
        /// <summary>
        /// One sample list per row, added in the order the rows were measured or loaded, so index i
        /// matches row i after a full run or load.
        /// </summary>
        private List<List<double[]>> positionList;
        /// <summary>
        /// Only btnDelete_Click uses it, to reselect the row that moves into the deleted slot.
        /// </summary>
        private int selectedRowIndex;
        private IContainer components = null;

        private Button btnRegister;
        private Button btnClear;
        private Button btnSaveToProjectFile;
        private Button btnLoad;
        private OpenFileDialog dlgOpenFile;
        private PropertyGrid pgItem;
        private SplitContainer scMain;
        private TableLayoutPanel tlpView;
        private TableLayoutPanel tlpSetup;
        private ListView lvwMicroStepItem;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ListView lvwItem;
        private ColumnHeader chNo;
        private ColumnHeader chPositionX1;
        private ColumnHeader chPositionX2;
        private Button btnDelete;
        private ProgressBar pgbUpdate;
        private ProgressBar pgbStepUpdate;
        private ColumnHeader chTorque;
        private Button btnRegisterToAxis;
        private Button btnCancel;
        private Button btnSaveToObjectFile;

        private ToolTip ttInfo;
        private MyButton btnStart;
        private MyButton btnStop;

        /// <summary>
        /// With the defaults, Register builds 11 rows at master positions 0, 100000, ... 1000000,
        /// and each row gets up to 10 samples in each direction, 100 apart.
        /// </summary>
        public formGantry()
        {
            InitializeComponent();
            targetPosition = new List<double>();
            itemList = new List<double[]>();
            positionList = new List<List<double[]>>();

            pgSetup = new GantrySetup
            {
                MasterAxis = Item.axisNumber.Length > 0 ? Item.axisNumber[0] : null,
                SlaveAxis = Item.axisNumber.Length > 1 ? Item.axisNumber[1] : null,
                StepStartPosition = "0", StepCount = "10", StepInterval = "100000",
                MicroStepCount = "10", MicroStepInterval = "100", SearchDelay = "500", TorqueLimit = "60"
            };
            pgItem.SelectedObject = pgSetup;
            // UpdatePG dereferences Axis.CurrentAxis, so it is only called here when one is set;
            // later calls come from the axis-change event.
            if (Axis.CurrentAxis != null) UpdatePG(null, null);
            // FormClosing removes this handler again.
            Axis.axisNumberChangeEvent += new Axis.axisNumberChangeHandler(this.UpdatePG);
        }

        /// <summary>
        /// Copies the current axis's speed mode, used as an index into Item.speedMode, and its five
        /// speed values in the order work, acceleration, deceleration, initial, end. Refresh is
        /// needed because the grid does not notice property changes made in code.
        /// </summary>
        private void UpdatePG(object sender, EventArgs e)
        {
            this.pgSetup.SpeedMode = Item.speedMode[Axis.CurrentAxis.axisSpeedMode];
            this.pgSetup.WorkSpeed = Axis.CurrentAxis.axisSpeed[0].ToString();
            this.pgSetup.Accel = Axis.CurrentAxis.axisSpeed[1].ToString();
            this.pgSetup.Decel = Axis.CurrentAxis.axisSpeed[2].ToString();
            this.pgSetup.InitSpeed = Axis.CurrentAxis.axisSpeed[3].ToString();
            this.pgSetup.EndSpeed = Axis.CurrentAxis.axisSpeed[4].ToString();
            this.pgItem.Refresh();
        }

        /// <summary>
        /// Removing a newly created delegate works because delegates for the same method and target
        /// compare equal. The Stop click halts the master axis and asks the worker to cancel before
        /// the lists are dropped.
        /// </summary>
        private void formMprLin2X_FormClosing(object sender, FormClosingEventArgs e)
        {
            Axis.axisNumberChangeEvent -= new Axis.axisNumberChangeHandler(this.UpdatePG);

            this.btnStop.PerformClick();

            if (targetPosition != null)
                targetPosition = null;

            if (itemList != null)
                itemList = null;

            if (positionList != null)
                positionList = null;
        }

        /// <summary>
        /// Builds the row table from the Step settings and fixes which axes the later steps use.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Runs before the axes are parsed again, so it turns off correction and coupling on
            // the slave from the previous registration, or on axis 0 before any registration.
            btnCancel.PerformClick();

            // Takes the text from the second character up to the first ']', so a value beginning
            // "[12]" gives 12. The value must contain ']', and a failed parse leaves 0.
            int.TryParse(this.pgSetup.MasterAxis.Substring(1, this.pgSetup.MasterAxis.IndexOf("]") - 1), out this.masterAxis);

            // Makes the master the current axis when it is not already.
            if (Axis.CurrentAxis.axisNumber != this.masterAxis)
                Axis.CurrentAxis = Device.CurrentMotion[this.masterAxis];

            int.TryParse(this.pgSetup.SlaveAxis.Substring(1, this.pgSetup.SlaveAxis.IndexOf("]") - 1), out this.slaveAxis);

            int stepCount;
            double itemStartPosition = 0;
            double stepInterval;
            // Any unparsable value returns before anything is cleared, so the previous table stays
            // as it was.
            if (!int.TryParse(pgSetup.StepCount, out stepCount) || (pgSetup.StepStartPosition != null && !double.TryParse(pgSetup.StepStartPosition, out itemStartPosition))
                || !double.TryParse(pgSetup.StepInterval, out stepInterval))
                return;
            double itemPosition = 0;

            lvwItem.Items.Clear();
            lvwMicroStepItem.Items.Clear();
            targetPosition.Clear();

            // Row 0 always sits at the start position itself.
            lvwItem.Items.Add("0");
            lvwItem.Items[0].SubItems.Add((itemStartPosition + itemPosition).ToString());
            targetPosition.Add(itemStartPosition + itemPosition);

            pgbUpdate.Value = 0;
            pgbStepUpdate.Value = 0;

            // Headers show the chosen axis names. The micro-step view lists slave positions, so
            // its column is renamed after the slave.
            lvwItem.Columns[1].Text = Device.CurrentMotion[masterAxis].AxisName;
            lvwItem.Columns[2].Text = Device.CurrentMotion[slaveAxis].AxisName;
            lvwMicroStepItem.Columns[1].Text = Device.CurrentMotion[slaveAxis].AxisName;

            // Each pass adds one interval and then advances the base. With start 500, interval 100
            // and count 3, the rows are 500, 600, 700 and 800.
            for (int seqID = 0; seqID < stepCount; seqID++)
            {
                int index = lvwItem.Items.Count;

                itemPosition = stepInterval;

                lvwItem.Items.Add(index.ToString());
                targetPosition.Add(itemStartPosition + itemPosition);
                lvwItem.Items[index].SubItems.Add((itemStartPosition + itemPosition).ToString());

                itemStartPosition += itemPosition;
            }

            // A new table has no measured slave positions yet, so writing to the axis is blocked
            // until a run completes.
            btnRegisterToAxis.Enabled = false;
        }

        /// <summary>
        /// Starts a measuring pass over all rows on a background worker.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Nothing happens without rows or while a pass is still running.
            if (this.lvwItem.Items.Count == 0 || (worker != null && worker.IsBusy))
                return;

            int microStepCount;
            if (!int.TryParse(pgSetup.MicroStepCount, out microStepCount))
                return;

            // Strips old slave and torque columns because StateMonitor appends results with
            // SubItems.Add and needs each row to hold only the number and master columns.
            foreach (ListViewItem item in this.lvwItem.Items)
            {
                item.Selected = false;

                if (item.SubItems.Count > 2)
                {
                    if (item.SubItems.Count == 4)
                        item.SubItems.RemoveAt(3);

                    item.SubItems.RemoveAt(2);
                }
            }

            // A fresh worker each time; both flags must be set before RunWorkerAsync, because
            // ReportProgress throws when WorkerReportsProgress is false.
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;

            worker.DoWork += new DoWorkEventHandler(this.StateMonitor);
            worker.ProgressChanged += new ProgressChangedEventHandler(this.StateProgressUpdate);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.StateComplete);

            // The row bar counts rows started, and UpdateMicoStepItem sets it to
            // positionList.Count.
            pgbUpdate.Maximum = this.lvwItem.Items.Count > 0 ? this.lvwItem.Items.Count : 0;
            // Twice MicroStepCount because each row is swept in both directions; with 10 the bar
            // runs to 20.
            pgbStepUpdate.Maximum = Convert.ToInt32(pgSetup.MicroStepCount) * 2;

            worker.RunWorkerAsync();

            this.lvwItem.Focus();
            btnRegisterToAxis.Enabled = false;
        }

        /// <summary>
        /// Runs on the worker thread. A stepNumber of -1 opens a new row: it clears the sample view
        /// and bar, starts a new itemList and appends it to positionList. Any other call records
        /// one sample in the view and in itemList, then reports stepNumber + 1 as progress.
        /// </summary>
        private void UpdateMicoStepItem(int stepNumber, double stepPosition, double torque)
        {
            if (stepNumber == -1)
            {
                if (lvwMicroStepItem.InvokeRequired)
                    lvwMicroStepItem.BeginInvoke(new Action(() => lvwMicroStepItem.Items.Clear()));

                if (pgbStepUpdate.InvokeRequired)
                    pgbStepUpdate.BeginInvoke(new Action(() => pgbStepUpdate.Value = 0));

                // The new list is added right away, so positionList holds one entry per row
                // started, and its count is the number used for the row bar.
                itemList = new List<double[]>();

                positionList.Add(itemList);


                if (pgbUpdate.InvokeRequired)
                    pgbUpdate.BeginInvoke(new Action(() => pgbUpdate.Value = positionList.Count));
            }

            // A sample is kept only when the view already holds exactly stepNumber rows; otherwise
            // it is added neither to the view nor to itemList, and no progress is reported. The -1
            // call always returns here.
            int index = lvwMicroStepItem.Items.Count;

            if (index != stepNumber)
                return;

            if (lvwMicroStepItem.InvokeRequired)
            {
                lvwMicroStepItem.BeginInvoke(new Action(
                    () =>
                    {

                        lvwMicroStepItem.Items.Add(stepNumber.ToString());
                        lvwMicroStepItem.Items[index].SubItems.Add(stepPosition.ToString());
                        lvwMicroStepItem.Items[index].SubItems.Add(torque.ToString());
                    }
                    ));
            }
            else
            {
                lvwMicroStepItem.Items.Add(stepNumber.ToString());
                lvwMicroStepItem.Items[index].SubItems.Add(stepPosition.ToString());
                lvwMicroStepItem.Items[index].SubItems.Add(torque.ToString());
            }

            itemList.Add(new double[] { stepPosition, torque });

            // Reports the 1-based count of samples in this row, which StateProgressUpdate uses to
            // pick and show the newest row.
            worker.ReportProgress(stepNumber + 1);
        }


        /// <summary>
        /// Worker body. It maps both axes into one interpolation group with the master's speed,
        /// then runs a state machine for each row: cnt 0–1 move both axes to the target and wait; 2
        /// sweeps the slave upward; 3–4 return it to the target; 5 sweeps it downward; 6–7 park it
        /// at the lowest-torque position found. Any failing motion call, servo-off master or cancel
        /// request sets e.Cancel and returns at once.
        /// </summary>
        private void StateMonitor(object sender, DoWorkEventArgs e)
        {
            // StateComplete clears this flag again, whether the run finished, was cancelled or
            // threw.
            Variable.runningState |= Define.RunningState.GANTRY;

            double position = 0;
            int cnt = 0;
            int sub = 0;
            int run = 0;
            // Convert.ToInt32 throws on a blank value; the exception ends the run and reaches
            // StateComplete as e.Error.
            int delaytime = Convert.ToInt32(pgSetup.SearchDelay);
            double tempTorque = 0;

            UpdateStepInfo UpdateMicoStepItem_Delegate = new UpdateStepInfo(this.UpdateMicoStepItem);
            double[] tempPosition = new double[2];

            itemList = new List<double[]>();
            positionList = new List<List<double[]>>();

            int status = 0;
            int cMask = 0;
            int pMask = 0;

            // One bit for each axis ID; with IDs 2 and 5 the mask is 4 + 32 = 36. pMask stays 0
            // and is passed as the first argument of every Ix call.
            cMask = (1 << Device.CurrentMotion[masterAxis].ID) + (1 << Device.CurrentMotion[slaveAxis].ID);

            Device.CurrentMotion.IxMapAxes(pMask, cMask, 0);
            Device.CurrentMotion.isIxVectorSpeed = 0;
            Device.CurrentMotion.ixSpeedMode = Device.CurrentMotion[masterAxis].axisSpeedMode;

            // Copies the master's five speed values into the group's speed array;
            // IxSetSpeedPattern applies them.
            for (int j = 0; j < 5; j++)
                Device.CurrentMotion.ixSpeed[j] = Device.CurrentMotion[masterAxis].axisSpeed[j];

            Device.CurrentMotion.IxSetSpeedPattern(pMask);

            if (pgbStepUpdate.InvokeRequired)
                pgbStepUpdate.BeginInvoke(new Action(() => pgbStepUpdate.Value = 0));

            if (pgbUpdate.InvokeRequired)
                pgbUpdate.BeginInvoke(new Action(() => pgbUpdate.Value = 0));

            if (lvwMicroStepItem.InvokeRequired)
                lvwMicroStepItem.BeginInvoke(new Action(() => lvwMicroStepItem.Items.Clear()));

            int torqueLimit = Convert.ToInt32(pgSetup.TorqueLimit);

            int rv = 0;
            for (int seqID = 0; seqID < lvwItem.Items.Count; seqID++)
            {
                // A fresh minimum torque for each row. A reading replaces it, and the stored
                // position, only when it is lower than this value.
                tempPosition[1] = 10000;

                cnt = 0;
                sub = 0;
                run = 0;

                // Opens the sample list for this row before any torque is read, so
                // positionList[seqID] lines up with the row.
                UpdateMicoStepItem_Delegate(-1, 0, 0);

                // cnt walks through states 0 to 7; the row is finished when it reaches 8.
                while (cnt < 8)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    switch (cnt)
                    {
                        case 0:     // 폴링 시작 위치로 이동.                    
                            // Master and slave get the same target, so both move there together as
                            // one line move.
                            double[] pos = { targetPosition[seqID], targetPosition[seqID] };

                            rv = Device.CurrentMotion.IxLineToStart(pMask, pos);

                            if (rv != 0)
                            {
                                e.Cancel = true;
                                return;
                            }

                            position = targetPosition[seqID];
                            cnt++;
                            break;
                        case 1:

                            // Until both axes report done, the loop comes back here and polls
                            // again; after they are done it waits SearchDelay before measuring.
                            Device.CurrentMotion.IxIsDone(pMask, ref status);

                            if (status == 1)
                            {
                                cnt++;
                                Thread.Sleep(delaytime);
                            }

                            break;
                        case 2:
                            // Upward sweep: read, then move. With target 1000, step 100 and count
                            // 10, samples are taken at 1000, 1100, ... 1900, and the slave ends at
                            // 2000 without a reading there.
                            for (int tStep = 0; tStep < int.Parse(pgSetup.MicroStepCount); tStep++)
                            {
                                sub = 0;

                                while (sub < 3)
                                {

                                    if (worker.CancellationPending)
                                    {
                                        e.Cancel = true;
                                        return;
                                    }

                                    switch (sub)
                                    {
                                        case 0:

                                            // Only the size of the torque counts; the sign is
                                            // dropped.
                                            tempTorque = Math.Abs(Device.CurrentMotion[slaveAxis].Torque);

                                            if (tempTorque < tempPosition[1])
                                            {
                                                tempPosition[0] = position;
                                                tempPosition[1] = tempTorque;
                                            }

                                            // run counts samples within this row across both
                                            // sweeps and is the stepNumber that UpdateMicoStepItem
                                            // checks.
                                            UpdateMicoStepItem_Delegate(run++, position, tempTorque);

                                            sub++;
                                            break;
                                        case 1:
                                            errorCode = 0;
                                            // Only a negative return ends the run; the error code
                                            // it fills is not checked here.
                                            if ((rv = TelmeTro.SafeNativeMethods.ecmSxSt_GetMotState(Device.CurrentMotion.ID, Device.CurrentMotion[masterAxis].ID, ref errorCode)) < 0)
                                            {
                                                e.Cancel = true;
                                                return;
                                            }

                                            if (Device.CurrentMotion[masterAxis].IsServoOn == false)
                                            {
                                                e.Cancel = true;
                                                return;
                                            }


                                            position += Convert.ToDouble(pgSetup.MicroStepInterval);

                                            if (Device.CurrentMotion.SxMoveToStart(slaveAxis, position) != 0)
                                            {
                                                e.Cancel = true;
                                                return;
                                            }

                                            sub++;
                                            break;
                                        case 2:

                                            if (Device.CurrentMotion.SxIsDone(slaveAxis) == true)
                                            {
                                                sub++;
                                                Thread.Sleep(delaytime);
                                            }
                                            else
                                            {
                                                Thread.Sleep(10);
                                            }

                                            break;
                                    }
                                }

                                // The last reading ended above the limit, so the rest of this
                                // direction is skipped; the downward sweep still runs.
                                if (tempTorque > torqueLimit)
                                {
                                    break;
                                }
                            }
                            cnt++;

                            break;
                        case 3:
                            // The slave is returned to this row's master position.
                            position = targetPosition[seqID];

                            // The downward sweep counts from the target, not from where the upward
                            // sweep stopped.
                            if (Device.CurrentMotion.SxMoveToStart(slaveAxis, position) != 0)
                            {
                                e.Cancel = true;
                                return;
                            }

                            cnt++;
                            break;
                        case 4:
                            if (Device.CurrentMotion.SxIsDone(slaveAxis) == true)
                            {
                                cnt++;
                                Thread.Sleep(10);
                            }
                            break;
                        case 5:

                            // Downward sweep: move, then read. With target 1000, step 100 and
                            // count 10, samples are taken at 900, 800, ... 0, so the target itself
                            // is read only once, in the upward sweep.
                            for (int tStep = 0; tStep < int.Parse(pgSetup.MicroStepCount); tStep++)
                            {

                                sub = 0;

                                while (sub < 3)
                                {

                                    if (worker.CancellationPending)
                                    {
                                        e.Cancel = true;
                                        return;
                                    }

                                    switch (sub)
                                    {
                                        case 0:

                                            if ((rv = TelmeTro.SafeNativeMethods.ecmSxSt_GetMotState(Device.CurrentMotion.ID, Device.CurrentMotion[masterAxis].ID, ref errorCode)) < 0)
                                            {
                                                e.Cancel = true;
                                                return;
                                            }

                                            if (Device.CurrentMotion[masterAxis].IsServoOn == false)
                                            {
                                                e.Cancel = true;
                                                return;
                                            }

                                            position -= Convert.ToDouble(pgSetup.MicroStepInterval);

                                            rv = Device.CurrentMotion.SxMoveToStart(slaveAxis, position);

                                            if (rv != 0)
                                            {
                                                e.Cancel = true;
                                                return;
                                            }

                                            sub++;
                                            break;
                                        case 1:

                                            if (Device.CurrentMotion.SxIsDone(slaveAxis) == true)
                                            {
                                                sub++;
                                                Thread.Sleep(delaytime);
                                            }
                                            else
                                            {
                                                Thread.Sleep(10);
                                            }

                                            break;
                                        case 2:
                                            tempTorque = Math.Abs(Device.CurrentMotion[slaveAxis].Torque);

                                            if (tempTorque < tempPosition[1])
                                            {
                                                tempPosition[0] = position;
                                                tempPosition[1] = tempTorque;
                                            }

                                            UpdateMicoStepItem_Delegate(run++, position, tempTorque);

                                            sub++;
                                            break;
                                    }
                                }

                                if (tempTorque > torqueLimit)
                                {
                                    break;
                                }
                            }
                            cnt++;

                            break;
                        // Both axes must report a valid state and the master servo must be on
                        // before the slave is parked.
                        case 6:
                            if ((rv = TelmeTro.SafeNativeMethods.ecmSxSt_GetMotState(Device.CurrentMotion.ID, Device.CurrentMotion[masterAxis].ID, ref errorCode)) < 0)
                            {
                                e.Cancel = true;
                                return;
                            }

                            if ((rv = TelmeTro.SafeNativeMethods.ecmSxSt_GetMotState(Device.CurrentMotion.ID, Device.CurrentMotion[slaveAxis].ID, ref errorCode)) < 0)
                            {
                                e.Cancel = true;
                                return;
                            }

                            if (Device.CurrentMotion[masterAxis].IsServoOn == false)
                            {
                                e.Cancel = true;
                                return;
                            }


                            // Parks the slave at the position with the lowest torque seen in this
                            // row.
                            rv = Device.CurrentMotion.SxMoveToStart(slaveAxis, tempPosition[0]);

                            if (rv != 0)
                            {
                                e.Cancel = true;
                                return;
                            }

                            cnt++;

                            break;
                        case 7:

                            if (Device.CurrentMotion.SxIsDone(slaveAxis) == true)
                            {
                                cnt++;
                                Thread.Sleep(10);
                            }
                            break;
                    }
                }

                // Copies the values because the closure runs later on the UI thread, after
                // tempPosition and seqID have moved on to the next row.
                double position2 = tempPosition[0];
                double torque = tempPosition[1];
                int id = seqID;

                if (lvwItem.InvokeRequired)
                {
                    lvwItem.BeginInvoke(new Action(() =>
                    {

                        // Moves the selection to the finished row so the operator can follow the
                        // pass.
                        if (id > 0 && lvwItem.Items[id - 1] != null)
                            lvwItem.Items[id - 1].Selected = false;

                        // These become sub-items 2 and 3, because btnStart_Click stripped older
                        // results before the pass began.
                        lvwItem.Items[id].SubItems.Add(position2.ToString());
                        lvwItem.Items[id].SubItems.Add(torque.ToString());

                        lvwItem.Items[id].Selected = true;
                        lvwItem.Items[id].EnsureVisible();
                    }
                    ));
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. It acts only when the reported count is no larger than the rows
        /// already in the sample view, and then selects and scrolls to that row.
        /// </summary>
        private void StateProgressUpdate(object sender, ProgressChangedEventArgs e)
        {
            if (lvwMicroStepItem.Items.Count + 1 > e.ProgressPercentage)
            {
                int index = e.ProgressPercentage - 1;

                if (index > 0 && lvwMicroStepItem.Items[index - 1] != null)
                    lvwMicroStepItem.Items[index - 1].Selected = false;

                pgbStepUpdate.Value = e.ProgressPercentage;
                lvwMicroStepItem.Items[index].EnsureVisible();
                lvwMicroStepItem.Items[index].Selected = true;
            }
        }

        /// <summary>
        /// Only a pass that finishes normally enables Register To Axis; a cancel or an exception
        /// leaves it disabled. Either way the bars reset and the running flag is cleared.
        /// </summary>
        private void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
                ucLogView.sLog.Add("Gantry", "StateComplete", "Gantry-Teaching Cancelled", 100, 0);
            else if (e.Error != null)
                ucLogView.sLog.Add("Gantry", "StateComplete", e.Error.Message.ToString(), 100, 0);
            else
            {
                ucLogView.sLog.Add("Gantry", "StateComplete", "Gantry-Teaching Complete", 100, 1);
                btnRegisterToAxis.Enabled = true;
            }

            pgbUpdate.Value = 0;
            pgbStepUpdate.Value = 0;

            Variable.runningState &= ~(Define.RunningState.GANTRY);
        }

        /// <summary>
        /// Empties the tables and uncouples the slave, but leaves the drive's correction table and
        /// positionList as they are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.lvwItem.Items.Clear();
            this.targetPosition.Clear();
            pgbUpdate.Value = 0;
            pgbStepUpdate.Value = 0;
            lvwMicroStepItem.Items.Clear();

            Device.CurrentMotion[slaveAxis].MasterSlaveEnable = 0;
        }

        /// <summary>
        /// Shows the stored samples of the clicked row. Row 0 and rows beyond positionList show an
        /// empty sample view.
        /// </summary>
        private void lvwItem_Click(object sender, EventArgs e)
        {
            int itemNumber = lvwItem.FocusedItem.Index;

            lvwMicroStepItem.Items.Clear();
            if (positionList.Count == 0)
                return;

            if (itemNumber == 0 || itemNumber >= positionList.Count)
                return;

            for (int i = 0; i < positionList[itemNumber].Count; i++)
            {
                lvwMicroStepItem.Items.Add(i.ToString());
                lvwMicroStepItem.Items[i].SubItems.Add(positionList[itemNumber][i][0].ToString());
                lvwMicroStepItem.Items[i].SubItems.Add(positionList[itemNumber][i][1].ToString());
            }
        }

        /// <summary>
        /// Removes the focused row and renumbers the rows after it down by one. The matching
        /// entries of targetPosition and positionList are removed too.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no focused row nothing is deleted.
            if (this.lvwItem.FocusedItem == null)
                return;

            selectedRowIndex = this.lvwItem.FocusedItem.Index;

            // The loop starts at the focused row, which is removed right after, so only the rows
            // after it keep their new numbers. Deleting row 2 of 5 renumbers rows 3 and 4 to 2 and
            // 3.
            for (int index = selectedRowIndex; index < lvwItem.Items.Count; index++)
            {
                lvwItem.Items[index].SubItems[0].Text = (index - 1).ToString();
            }

            lvwItem.Items.Remove(lvwItem.FocusedItem);

            if (selectedRowIndex < targetPosition.Count)
                targetPosition.RemoveAt(selectedRowIndex);

            if (selectedRowIndex < positionList.Count)
                positionList.RemoveAt(selectedRowIndex);

            // Selects the row that moved into the deleted slot, unless the last row was deleted.
            if (selectedRowIndex < lvwItem.Items.Count)
            {
                lvwItem.Items[selectedRowIndex].Selected = true;
                lvwItem.Items[selectedRowIndex].EnsureVisible();
            }
        }

        /// <summary>
        /// Stops the master axis and asks the worker to cancel; StateMonitor checks for the cancel
        /// request before each state step.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            Device.CurrentMotion.SxStop(masterAxis, 0, 0);

            if (worker != null)
                worker.CancelAsync();
        }

        /// <summary>
        /// Writes one "master, slave" line per row, and refuses when any row lacks a slave
        /// position.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A row with fewer than three sub-items has no slave position yet, so the whole save
            // is refused and logged.
            foreach (ListViewItem item in lvwItem.Items)
            {
                if (item.SubItems.Count < 3)
                {
                    ucLogView.sLog.Add("formGantry", "btnSave_Click", "Gantry-Teaching data incomplete", 100, 0);
                    return;
                }
            }

            SaveFileDialog dlgSaveFile = new SaveFileDialog();

            dlgSaveFile.Filter = "ini File|*.txt";
            dlgSaveFile.FileName = "GantryTeachingData.txt";
            dlgSaveFile.InitialDirectory = FunctionLib.GetWorkDataPath();
            dlgSaveFile.Title = "Gantry Teaching Data";

            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
            {
                FileInfo fileInfo = new FileInfo(Application.ExecutablePath);
                string filePath = dlgSaveFile.FileName.ToString();

                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    for (int seqID = 0; seqID < lvwItem.Items.Count; seqID++)
                    {
                        sw.WriteLine(string.Format("{0}, {1}", lvwItem.Items[seqID].SubItems[1].Text, lvwItem.Items[seqID].SubItems[2].Text));
                    }
                }
            }
        }

        /// <summary>
        /// Loads an XML file written by btnSaveToProjectFile_Click. The tables are cleared before
        /// the dialog opens, so cancelling the dialog still leaves them empty.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            this.lvwItem.Items.Clear();
            this.lvwMicroStepItem.Items.Clear();
            this.positionList.Clear();
            this.targetPosition.Clear();


            dlgOpenFile.Filter = "Xml File |*.Xml";
            dlgOpenFile.Title = " Open The Gantry teaching data";
            dlgOpenFile.InitialDirectory = FunctionLib.GetWorkDataPath();


            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                string sFileName = dlgOpenFile.FileName.ToString();

                XmlDocument doc = new XmlDocument();
                // Without a resolver, external references in the file are not fetched.
                doc.XmlResolver = null;
                doc.Load(sFileName);
                XmlNodeList nodes = doc.SelectNodes("Gantry");

                try
                {
                    // The Info and Step sections are read by child position, in the order
                    // btnSaveToProjectFile_Click writes them.
                    masterAxis = Convert.ToInt32(nodes[0].ChildNodes[0].SelectSingleNode("MasterAxis").InnerText);
                    // The saved axis number is used as an index into Item.axisNumber.
                    pgSetup.MasterAxis = Item.axisNumber[masterAxis];

                    slaveAxis = Convert.ToInt32(nodes[0].ChildNodes[0].SelectSingleNode("SlaveAxis").InnerText);
                    pgSetup.SlaveAxis = Item.axisNumber[slaveAxis];

                    pgSetup.StepStartPosition = nodes[0].ChildNodes[0].SelectSingleNode("StepStartPosition").InnerText;
                    pgSetup.StepInterval = nodes[0].ChildNodes[0].SelectSingleNode("StepInterval").InnerText;
                    pgSetup.StepCount = nodes[0].ChildNodes[0].SelectSingleNode("StepCount").InnerText;
                    pgSetup.MicroStepInterval = nodes[0].ChildNodes[0].SelectSingleNode("MicroStepInterval").InnerText;
                    pgSetup.MicroStepCount = nodes[0].ChildNodes[0].SelectSingleNode("MicroStepCount").InnerText;
                    pgSetup.SearchDelay = nodes[0].ChildNodes[0].SelectSingleNode("SearchDelay").InnerText;
                    pgSetup.TorqueLimit = nodes[0].ChildNodes[0].SelectSingleNode("TorqueLimit").InnerText;

                    pgSetup.SpeedMode = nodes[0].ChildNodes[0].SelectSingleNode("SpeedMode").InnerText;
                    pgSetup.WorkSpeed = nodes[0].ChildNodes[0].SelectSingleNode("WorkSpeed").InnerText;
                    pgSetup.Accel = nodes[0].ChildNodes[0].SelectSingleNode("Accel").InnerText;
                    pgSetup.Decel = nodes[0].ChildNodes[0].SelectSingleNode("Decel").InnerText;
                    pgSetup.InitSpeed = nodes[0].ChildNodes[0].SelectSingleNode("InitSpeed").InnerText;
                    pgSetup.EndSpeed = nodes[0].ChildNodes[0].SelectSingleNode("EndSpeed").InnerText;

                    int index = 0;
                    List<double[]> microList;
                    
                    // Each row's fourth child is its MicroStep list, after MasterPosition,
                    // SlavePosition and Torque.
                    foreach (XmlNode item in nodes[0].ChildNodes[1].ChildNodes)
                    {
                        if (item.Attributes["Number"] == null)
                            continue;

                        index = lvwItem.Items.Count;
                        lvwItem.Items.Add(index.ToString());
                        lvwItem.Items[index].SubItems.Add(item.SelectSingleNode("MasterPosition").InnerText);
                        lvwItem.Items[index].SubItems.Add(item.SelectSingleNode("SlavePosition").InnerText);
                        lvwItem.Items[index].SubItems.Add(item.SelectSingleNode("Torque").InnerText);
                        
                        targetPosition.Add(Convert.ToDouble(item.SelectSingleNode("MasterPosition").InnerText));

                        microList = new List<double[]>();

                        foreach (XmlNode micro in item.ChildNodes[3].ChildNodes)
                        {
                            microList.Add(new double[] { Convert.ToDouble(micro.SelectSingleNode("MicroStepPosition").InnerText), Convert.ToDouble(micro.SelectSingleNode("MicroStepTorque").InnerText) });
                        }
                        positionList.Add(microList);
                    }

                    // Shows the samples of row 0, which lvwItem_Click cannot show later.
                    foreach (double[] item in positionList[0])
                    {
                        index = lvwMicroStepItem.Items.Count;
                        lvwMicroStepItem.Items.Add(index.ToString());
                        lvwMicroStepItem.Items[index].SubItems.Add(item[0].ToString());
                        lvwMicroStepItem.Items[index].SubItems.Add(item[1].ToString());
                    }

                    lvwItem.Items[0].Selected = true;

                    pgItem.Refresh();
                    // A file saved before a pass completed has rows without a slave position; such
                    // a table cannot be written to the axis.
                    btnRegisterToAxis.Enabled = true;
                    foreach (ListViewItem row in lvwItem.Items)
                        if (row.SubItems[2].Text.Length == 0) btnRegisterToAxis.Enabled = false;
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add("formGantry", "btnLoad_Click", ex.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// Checks edited grid text and blanks any value that does not parse as the type its later
        /// use needs.
        /// </summary>
        private void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            double dValue = 0;
            int iValue = 0;

            string text = e.ChangedItem.Value as string;
            if (null == text) return;    // Bail if the value is not a string

            // Tabs are trimmed because the display names carry leading tabs for sort order.
            switch (e.ChangedItem.Label.TrimStart('\t'))
            {
                case "Step Interval":
                    if (double.TryParse(text, out dValue) == false)
                        pgSetup.StepInterval = "";
                    break;
                case "Start Position":
                    if (!double.TryParse(text, out dValue))
                        pgSetup.StepStartPosition = "";
                    break;
                case "Step Count":
                    if (int.TryParse(text, out iValue) == false)
                        pgSetup.StepCount = "";
                    break;
                case "MicroStep Interval":
                    if (double.TryParse(text, out dValue) == false)
                        pgSetup.MicroStepInterval = "";
                    break;
                case "MicroStep Count":
                    if (int.TryParse(text, out iValue) == false)
                        pgSetup.MicroStepCount = "";
                    break;
                case "Search Delay":
                    if (int.TryParse(text, out iValue) == false)
                        pgSetup.SearchDelay = "";
                    break;
                case "Torque Limit":
                    if (int.TryParse(text, out iValue) == false)
                        pgSetup.TorqueLimit = "";
                    break;
                case "WorkSpeed":
                    if (double.TryParse(text, out dValue) == false)
                        pgSetup.WorkSpeed = "";
                    break;
                case "Acceleration":
                    if (double.TryParse(text, out dValue) == false)
                        pgSetup.Accel = "";
                    break;
                case "Deceleration":
                    if (double.TryParse(text, out dValue) == false)
                        pgSetup.Decel = "";
                    break;
                case "Init Speed":
                    if (double.TryParse(text, out dValue) == false)
                        pgSetup.InitSpeed = "";
                    break;
                case "End Speed":
                    if (double.TryParse(text, out dValue) == false)
                        pgSetup.EndSpeed = "";
                    break;
                // Axis choices come from a converter list, so they are not checked here.
                case "MasterAxis":
                    break;
            }
        }

        private void formMprLin2X_Enter(object sender, EventArgs e)
        {
            // Marks this form as the active form type for the rest of the application.
            FormType.CurrentFormType = Define.formType.IxMprLin2X;
        }

        private void formMprLin2X_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the operator override the chosen point: the clicked sample's position and torque
        /// replace the focused row's slave and torque columns. That row must already have four
        /// sub-items, and a sample must be focused.
        /// </summary>
        private void lvwMicroStepItem_Click(object sender, EventArgs e)
        {
            if (lvwItem.FocusedItem == null)
                return;

            lvwItem.FocusedItem.SubItems[2].Text = lvwMicroStepItem.FocusedItem.SubItems[1].Text;
            lvwItem.FocusedItem.SubItems[3].Text = lvwMicroStepItem.FocusedItem.SubItems[2].Text;

            lvwItem.Refresh();
        }

        private void btnRegisterToAxis_Click(object sender, EventArgs e)
        {
            bool endFlag = false;

            TelmeTro.SafeNativeMethods.ecmSxCfg_PosCorr_SetTableSize(Device.CurrentMotion.ID, Device.CurrentMotion[slaveAxis].ID, lvwItem.Items.Count, ref this.errorCode);
            ucLogView.sLog.Add(Device.CurrentMotion[slaveAxis].AxisName, "ecmSxCfg_PosCorr_SetTableSize", string.Format("TableSize : {0}", lvwItem.Items.Count), this.errorCode, 1);
            // Errors are collected rather than stopping early. Every row is still written, but
            // correction is not enabled if any call failed.
            if (this.errorCode != 0)
                endFlag = true;

            for (int i = 0; i < lvwItem.Items.Count; i++)
            {
                double cmdPos = Convert.ToDouble(lvwItem.Items[i].SubItems[1].Text);
                double actMotPos = Convert.ToDouble(lvwItem.Items[i].SubItems[2].Text);

                TelmeTro.SafeNativeMethods.ecmSxCfg_PosCorr_SetTableData(Device.CurrentMotion.ID, Device.CurrentMotion[slaveAxis].ID, i, cmdPos, actMotPos, ref this.errorCode);
                ucLogView.sLog.Add(Device.CurrentMotion[slaveAxis].AxisName, "ecmSxCfg_PosCorr_SetTableData", string.Format("TableIndex: {0}, CmdPos : {1}. ActMotPos : {2}", i, cmdPos, actMotPos), this.errorCode, 1);
                if (this.errorCode != 0)
                    endFlag = true;
            }

            if (endFlag)
                return;

            TelmeTro.SafeNativeMethods.ecmSxCfg_PosCorr_SetEnable(Device.CurrentMotion.ID, Device.CurrentMotion[slaveAxis].ID, true, ref this.errorCode);
            ucLogView.sLog.Add(Device.CurrentMotion[slaveAxis].AxisName, "ecmSxCfg_PosCorr_SetEnable", "Enable : true", this.errorCode, 1);

            // Coupling is set last, after the table is complete and correction is enabled.
            Device.CurrentMotion[slaveAxis].MasterAxis = masterAxis;
            Device.CurrentMotion[slaveAxis].MasterSlaveEnable = 1;
        }

        /// <summary>
        /// Turns off position correction on the stored slave axis only when it is on, and always
        /// uncouples the slave from its master.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            bool enable = TelmeTro.SafeNativeMethods.ecmSxCfg_PosCorr_GetEnable(Device.CurrentMotion.ID, Device.CurrentMotion[slaveAxis].ID, ref this.errorCode);
            ucLogView.sLog.Add(Device.CurrentMotion[slaveAxis].AxisName, "ecmSxCfg_PosCorr_GetEnable", string.Format("Enable : {0}", enable), this.errorCode, 1);

            if (enable)
            {
                TelmeTro.SafeNativeMethods.ecmSxCfg_PosCorr_SetEnable(Device.CurrentMotion.ID, Device.CurrentMotion[slaveAxis].ID, false, ref this.errorCode);
                ucLogView.sLog.Add(Device.CurrentMotion[slaveAxis].AxisName, "ecmSxCfg_PosCorr_SetEnable", "Enable : false", this.errorCode, 1);
            }

            Device.CurrentMotion[slaveAxis].MasterSlaveEnable = 0;
        }

        /// <summary>
        /// Saves the setup and every row, with its samples, as XML that btnLoad_Click reads back.
        /// Rows without results are written with empty SlavePosition and Torque.
        /// </summary>
        private void btnSaveToProjectFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlgSaveFile = new SaveFileDialog();

            dlgSaveFile.Filter = "Gantry Teaching Info File|*.xml";
            dlgSaveFile.FileName = "GantryTeaching.xml";
            dlgSaveFile.InitialDirectory = FunctionLib.GetWorkDataPath();
            dlgSaveFile.Title = "Save The Gantry Teaching info to File";

            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
            {
                FileInfo fileInfo = new FileInfo(Application.ExecutablePath);
                string filePath = dlgSaveFile.FileName.ToString();

                XmlDocument doc = new XmlDocument();

                // The layout is Gantry, then Info with one element per setting, then a Step
                // container with numbered Step elements. Each holds MasterPosition, SlavePosition,
                // Torque and a MicroStep list in that order, and btnLoad_Click relies on that
                // order.
                XmlNode nodeRoot = doc.CreateElement("Gantry");
                doc.AppendChild(nodeRoot);

                XmlNode nodeInfo = doc.CreateElement("Info");

                XmlNode nodeMaster = doc.CreateElement("MasterAxis");
                // Axis numbers are saved as integers, not as the grid's display text.
                nodeMaster.InnerText = masterAxis.ToString();
                nodeInfo.AppendChild(nodeMaster);

                XmlNode nodeSlave = doc.CreateElement("SlaveAxis");
                nodeSlave.InnerText = slaveAxis.ToString();
                nodeInfo.AppendChild(nodeSlave);

                XmlNode nodeItemStart = doc.CreateElement("StepStartPosition");
                nodeItemStart.InnerText = pgSetup.StepStartPosition;
                nodeInfo.AppendChild(nodeItemStart);

                XmlNode nodeItemInterval = doc.CreateElement("StepInterval");
                nodeItemInterval.InnerText = pgSetup.StepInterval;
                nodeInfo.AppendChild(nodeItemInterval);

                XmlNode nodeItemCount = doc.CreateElement("StepCount");
                nodeItemCount.InnerText = pgSetup.StepCount;
                nodeInfo.AppendChild(nodeItemCount);

                XmlNode nodeMicroInterval = doc.CreateElement("MicroStepInterval");
                nodeMicroInterval.InnerText = pgSetup.MicroStepInterval;
                nodeInfo.AppendChild(nodeMicroInterval);

                XmlNode nodeMicroCount = doc.CreateElement("MicroStepCount");
                nodeMicroCount.InnerText = pgSetup.MicroStepCount;
                nodeInfo.AppendChild(nodeMicroCount);

                XmlNode nodeSearchDelay = doc.CreateElement("SearchDelay");
                nodeSearchDelay.InnerText = pgSetup.SearchDelay;
                nodeInfo.AppendChild(nodeSearchDelay);

                XmlNode nodeTorqueLimit = doc.CreateElement("TorqueLimit");
                nodeTorqueLimit.InnerText = pgSetup.TorqueLimit;
                nodeInfo.AppendChild(nodeTorqueLimit);

                XmlNode nodeSpeedMode = doc.CreateElement("SpeedMode");
                nodeSpeedMode.InnerText = pgSetup.SpeedMode;
                nodeInfo.AppendChild(nodeSpeedMode);

                XmlNode nodeWorkSpeed = doc.CreateElement("WorkSpeed");
                nodeWorkSpeed.InnerText = pgSetup.WorkSpeed;
                nodeInfo.AppendChild(nodeWorkSpeed);

                XmlNode nodeAccel = doc.CreateElement("Accel");
                nodeAccel.InnerText = pgSetup.Accel;
                nodeInfo.AppendChild(nodeAccel);

                XmlNode nodeDecel = doc.CreateElement("Decel");
                nodeDecel.InnerText = pgSetup.Decel;
                nodeInfo.AppendChild(nodeDecel);

                XmlNode nodeInitSpeed = doc.CreateElement("InitSpeed");
                nodeInitSpeed.InnerText = pgSetup.InitSpeed;
                nodeInfo.AppendChild(nodeInitSpeed);

                XmlNode nodeEndSpeed = doc.CreateElement("EndSpeed");
                nodeEndSpeed.InnerText = pgSetup.EndSpeed;
                nodeInfo.AppendChild(nodeEndSpeed);

                nodeRoot.AppendChild(nodeInfo);

                XmlNode nodeStepInfo = doc.CreateElement("Step");

                for (int seqID = 0; seqID < lvwItem.Items.Count; seqID++)
                {
                    XmlNode nodeStep = doc.CreateElement("Step");

                    XmlAttribute attribStep = doc.CreateAttribute("Number");
                    attribStep.Value = seqID.ToString();
                    nodeStep.Attributes.Append(attribStep);

                    XmlNode nodePositionX1 = doc.CreateElement("MasterPosition");
                    nodePositionX1.InnerText = lvwItem.Items[seqID].SubItems[1].Text;
                    nodeStep.AppendChild(nodePositionX1);

                    XmlNode nodePositionX2 = doc.CreateElement("SlavePosition");
                    nodePositionX2.InnerText = lvwItem.Items[seqID].SubItems.Count > 2 ? lvwItem.Items[seqID].SubItems[2].Text : "";
                    nodeStep.AppendChild(nodePositionX2);

                    XmlNode nodeTorque = doc.CreateElement("Torque");
                    nodeTorque.InnerText = lvwItem.Items[seqID].SubItems.Count > 3 ? lvwItem.Items[seqID].SubItems[3].Text : "";
                    nodeStep.AppendChild(nodeTorque);

                    XmlNode microStepInfo = doc.CreateElement("MicroStep");

                    // A row without an entry in positionList, as after a cancelled pass, gets an
                    // empty MicroStep list.
                    for (int seqID2 = 0; seqID < positionList.Count && seqID2 < positionList[seqID].Count; seqID2++)
                    {
                        XmlNode microStep = doc.CreateElement("MicroStep");

                        XmlAttribute attribMicroStep = doc.CreateAttribute("Number");
                        attribMicroStep.Value = seqID2.ToString();
                        microStep.Attributes.Append(attribMicroStep);

                        XmlNode nodeMicroPosition = doc.CreateElement("MicroStepPosition");
                        nodeMicroPosition.InnerText = positionList[seqID][seqID2][0].ToString();
                        microStep.AppendChild(nodeMicroPosition);

                        XmlNode nodeMicroTorque = doc.CreateElement("MicroStepTorque");
                        nodeMicroTorque.InnerText = positionList[seqID][seqID2][1].ToString();
                        microStep.AppendChild(nodeMicroTorque);

                        microStepInfo.AppendChild(microStep);
                    }
                    nodeStep.AppendChild(microStepInfo);

                    nodeStepInfo.AppendChild(nodeStep);
                }

                nodeRoot.AppendChild(nodeStepInfo);

                doc.Save(filePath);
            }
        }


        /// <summary>
        /// Disposes the designer components along with the form.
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
        /// Designer layout: the row and sample lists, progress bars and buttons on the left, the
        /// setup grid and register buttons on the right, with each button's Click wired to its
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnRegister = new Button();
            this.btnClear = new Button();
            this.btnSaveToProjectFile = new Button();
            this.btnLoad = new Button();
            this.pgItem = new PropertyGrid();
            this.dlgOpenFile = new OpenFileDialog();
            this.scMain = new SplitContainer();
            this.tlpView = new TableLayoutPanel();
            this.lvwItem = new ListView();
            this.chNo = new ColumnHeader();
            this.chPositionX1 = new ColumnHeader();
            this.chPositionX2 = new ColumnHeader();
            this.chTorque = new ColumnHeader();
            this.btnDelete = new Button();
            this.lvwMicroStepItem = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.btnStart = new MyButton();
            this.btnStop = new MyButton();
            this.pgbUpdate = new ProgressBar();
            this.pgbStepUpdate = new ProgressBar();
            this.btnSaveToObjectFile = new Button();
            this.tlpSetup = new TableLayoutPanel();
            this.btnRegisterToAxis = new Button();
            this.btnCancel = new Button();
            this.ttInfo = new ToolTip(this.components);
            ((ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpView.SuspendLayout();
            this.tlpSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRegister
            // 
            this.btnRegister.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnRegister.BackColor = Color.SteelBlue;
            this.btnRegister.FlatStyle = FlatStyle.Flat;
            this.btnRegister.Font = new System.Drawing.Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnRegister.ForeColor = Color.White;
            this.btnRegister.Location = new Point(3, 311);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new Size(95, 38);
            this.btnRegister.TabIndex = 218;
            this.btnRegister.Text = "Register";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnClear.BackColor = Color.SteelBlue;
            this.btnClear.FlatStyle = FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = Color.White;
            this.btnClear.Location = new Point(281, 314);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(171, 37);
            this.btnClear.TabIndex = 218;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // btnSaveToProjectFile
            // 
            this.btnSaveToProjectFile.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnSaveToProjectFile.FlatStyle = FlatStyle.Flat;
            this.btnSaveToProjectFile.ForeColor = Color.SlateGray;
            this.btnSaveToProjectFile.Image = global::MotionBuilder4.Properties.Resources.Seq_Save;
            this.btnSaveToProjectFile.Location = new Point(458, 218);
            this.btnSaveToProjectFile.Name = "btnSaveToProjectFile";
            this.btnSaveToProjectFile.Size = new Size(44, 37);
            this.btnSaveToProjectFile.TabIndex = 224;
            this.ttInfo.SetToolTip(this.btnSaveToProjectFile, "Save to the Project File (*.xml)");
            this.btnSaveToProjectFile.UseVisualStyleBackColor = true;
            this.btnSaveToProjectFile.Click += new EventHandler(this.btnSaveToProjectFile_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnLoad.FlatStyle = FlatStyle.Flat;
            this.btnLoad.ForeColor = Color.SlateGray;
            this.btnLoad.Image = global::MotionBuilder4.Properties.Resources.Seq_Load;
            this.btnLoad.Location = new Point(458, 261);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new Size(44, 37);
            this.btnLoad.TabIndex = 224;
            this.ttInfo.SetToolTip(this.btnLoad, "Load from a Project File");
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            // 
            // pgItem
            // 
            this.pgItem.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tlpSetup.SetColumnSpan(this.pgItem, 2);
            this.pgItem.LineColor = SystemColors.Control;
            this.pgItem.Location = new Point(3, 3);
            this.pgItem.Name = "pgItem";
            this.tlpSetup.SetRowSpan(this.pgItem, 7);
            this.pgItem.Size = new Size(196, 302);
            this.pgItem.TabIndex = 225;
            this.pgItem.PropertyValueChanged += new PropertyValueChangedEventHandler(this.pgItem_PropertyValueChanged);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            // 
            // scMain
            // 
            this.scMain.Dock = DockStyle.Fill;
            this.scMain.Location = new Point(6, 6);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tlpView);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tlpSetup);
            this.scMain.Size = new Size(766, 442);
            this.scMain.SplitterDistance = 560;
            this.scMain.TabIndex = 2;
            // 
            // tlpView
            // 
            this.tlpView.ColumnCount = 4;
            this.tlpView.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
            this.tlpView.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tlpView.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tlpView.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.tlpView.Controls.Add(this.lvwItem, 0, 0);
            this.tlpView.Controls.Add(this.btnDelete, 0, 8);
            this.tlpView.Controls.Add(this.lvwMicroStepItem, 1, 0);
            this.tlpView.Controls.Add(this.btnClear, 1, 8);
            this.tlpView.Controls.Add(this.btnStart, 0, 9);
            this.tlpView.Controls.Add(this.btnStop, 1, 9);
            this.tlpView.Controls.Add(this.pgbUpdate, 0, 7);
            this.tlpView.Controls.Add(this.pgbStepUpdate, 1, 7);
            this.tlpView.Controls.Add(this.btnLoad, 2, 6);
            this.tlpView.Controls.Add(this.btnSaveToObjectFile, 2, 3);
            this.tlpView.Controls.Add(this.btnSaveToProjectFile, 2, 5);
            this.tlpView.Dock = DockStyle.Fill;
            this.tlpView.Location = new Point(0, 0);
            this.tlpView.Name = "tlpView";
            this.tlpView.RowCount = 10;
            this.tlpView.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpView.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpView.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpView.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpView.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpView.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpView.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpView.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlpView.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpView.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tlpView.Size = new Size(560, 442);
            this.tlpView.TabIndex = 0;
            // 
            // lvwItem
            // 
            this.lvwItem.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lvwItem.Columns.AddRange(new ColumnHeader[] {
            this.chNo,
            this.chPositionX1,
            this.chPositionX2,
            this.chTorque});
            this.lvwItem.FullRowSelect = true;
            this.lvwItem.GridLines = true;
            this.lvwItem.Location = new Point(3, 3);
            this.lvwItem.Name = "lvwItem";
            this.tlpView.SetRowSpan(this.lvwItem, 7);
            this.lvwItem.Size = new Size(272, 295);
            this.lvwItem.TabIndex = 219;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = View.Details;
            this.lvwItem.Click += new EventHandler(this.lvwItem_Click);
            // 
            // chNo
            // 
            this.chNo.Text = "No";
            this.chNo.Width = 30;
            // 
            // chPositionX1
            // 
            this.chPositionX1.Text = "Axis X1";
            this.chPositionX1.TextAlign = HorizontalAlignment.Center;
            this.chPositionX1.Width = 80;
            // 
            // chPositionX2
            // 
            this.chPositionX2.Text = "Axis X2";
            this.chPositionX2.TextAlign = HorizontalAlignment.Center;
            this.chPositionX2.Width = 80;
            // 
            // chTorque
            // 
            this.chTorque.Text = "Torque";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnDelete.BackColor = Color.SteelBlue;
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = Color.White;
            this.btnDelete.Location = new Point(3, 314);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(272, 37);
            this.btnDelete.TabIndex = 218;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // lvwMicroStepItem
            // 
            this.lvwMicroStepItem.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lvwMicroStepItem.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvwMicroStepItem.FullRowSelect = true;
            this.lvwMicroStepItem.GridLines = true;
            this.lvwMicroStepItem.Location = new Point(281, 3);
            this.lvwMicroStepItem.Name = "lvwMicroStepItem";
            this.tlpView.SetRowSpan(this.lvwMicroStepItem, 7);
            this.lvwMicroStepItem.Size = new Size(171, 295);
            this.lvwMicroStepItem.TabIndex = 219;
            this.lvwMicroStepItem.UseCompatibleStateImageBehavior = false;
            this.lvwMicroStepItem.View = View.Details;
            this.lvwMicroStepItem.Click += new EventHandler(this.lvwMicroStepItem_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No";
            this.columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Axis X2_R";
            this.columnHeader2.TextAlign = HorizontalAlignment.Center;
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Torque";
            this.columnHeader3.TextAlign = HorizontalAlignment.Center;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnStart.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_MoveP;
            this.btnStart.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnStart.FlatStyle = FlatStyle.Flat;
            this.btnStart.ForeColor = Color.LightSteelBlue;
            this.btnStart.Location = new Point(3, 357);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(272, 82);
            this.btnStart.TabIndex = 218;
            this.btnStart.Tag = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnStop.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_Stop;
            this.btnStop.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnStop.FlatStyle = FlatStyle.Flat;
            this.btnStop.ForeColor = Color.LightSteelBlue;
            this.btnStop.Location = new Point(281, 357);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(171, 82);
            this.btnStop.TabIndex = 218;
            this.btnStop.Tag = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            // 
            // pgbUpdate
            // 
            this.pgbUpdate.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pgbUpdate.Location = new Point(3, 304);
            this.pgbUpdate.Name = "pgbUpdate";
            this.pgbUpdate.Size = new Size(272, 4);
            this.pgbUpdate.Step = 1;
            this.pgbUpdate.Style = ProgressBarStyle.Continuous;
            this.pgbUpdate.TabIndex = 226;
            // 
            // pgbStepUpdate
            // 
            this.pgbStepUpdate.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pgbStepUpdate.Location = new Point(281, 304);
            this.pgbStepUpdate.Name = "pgbStepUpdate";
            this.pgbStepUpdate.Size = new Size(171, 4);
            this.pgbStepUpdate.Step = 1;
            this.pgbStepUpdate.Style = ProgressBarStyle.Continuous;
            this.pgbStepUpdate.TabIndex = 227;
            // 
            // btnSaveToObjectFile
            // 
            this.btnSaveToObjectFile.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnSaveToObjectFile.FlatStyle = FlatStyle.Flat;
            this.btnSaveToObjectFile.ForeColor = Color.SlateGray;
            this.btnSaveToObjectFile.Image = global::MotionBuilder4.Properties.Resources.Save_Obj;
            this.btnSaveToObjectFile.Location = new Point(458, 132);
            this.btnSaveToObjectFile.Name = "btnSaveToObjectFile";
            this.btnSaveToObjectFile.Size = new Size(44, 37);
            this.btnSaveToObjectFile.TabIndex = 224;
            this.ttInfo.SetToolTip(this.btnSaveToObjectFile, "Save to the Object file (*.txtl)");
            this.btnSaveToObjectFile.UseVisualStyleBackColor = true;
            this.btnSaveToObjectFile.Click += new EventHandler(this.btnSave_Click);
            // 
            // tlpSetup
            // 
            this.tlpSetup.ColumnCount = 2;
            this.tlpSetup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpSetup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpSetup.Controls.Add(this.pgItem, 0, 0);
            this.tlpSetup.Controls.Add(this.btnRegisterToAxis, 0, 8);
            this.tlpSetup.Controls.Add(this.btnCancel, 1, 8);
            this.tlpSetup.Controls.Add(this.btnRegister, 0, 7);
            this.tlpSetup.Dock = DockStyle.Fill;
            this.tlpSetup.Location = new Point(0, 0);
            this.tlpSetup.Name = "tlpSetup";
            this.tlpSetup.RowCount = 9;
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tlpSetup.Size = new Size(202, 442);
            this.tlpSetup.TabIndex = 0;
            // 
            // btnRegisterToAxis
            // 
            this.btnRegisterToAxis.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnRegisterToAxis.BackColor = Color.SteelBlue;
            this.btnRegisterToAxis.FlatStyle = FlatStyle.Flat;
            this.btnRegisterToAxis.Font = new System.Drawing.Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnRegisterToAxis.ForeColor = Color.White;
            this.btnRegisterToAxis.Location = new Point(3, 355);
            this.btnRegisterToAxis.Name = "btnRegisterToAxis";
            this.btnRegisterToAxis.Size = new Size(95, 84);
            this.btnRegisterToAxis.TabIndex = 218;
            this.btnRegisterToAxis.Text = "Register To Axis";
            this.btnRegisterToAxis.UseVisualStyleBackColor = false;
            this.btnRegisterToAxis.Click += new EventHandler(this.btnRegisterToAxis_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnCancel.BackColor = Color.SteelBlue;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point(104, 355);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(95, 84);
            this.btnCancel.TabIndex = 218;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // formGantry
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(778, 454);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "formGantry";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " Gantry Teaching";
            this.FormClosing += new FormClosingEventHandler(this.formMprLin2X_FormClosing);
            this.Load += new EventHandler(this.formMprLin2X_Load);
            this.Enter += new EventHandler(this.formMprLin2X_Enter);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpView.ResumeLayout(false);
            this.tlpSetup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
