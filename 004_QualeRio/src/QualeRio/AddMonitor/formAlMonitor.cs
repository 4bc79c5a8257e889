/*
 * Shows a dockable window listing each slave on the current EtherCAT network with its AL state and
 * communication error counts, and lets the user change the AL state of the whole network. The
 * constructor builds the controls, decides whether error counts can be read, and subscribes to the
 * global timer and device-change events. InitForm cancels any earlier fill and starts
 * taskInitForm, which adds one row per slave and, in its finally block, sets isInitCompt. That
 * flag gates the 50 ms polling in CheckAlStatus and the clicks in lvwAlState_MouseUp, so the rows
 * are not touched while the list is being rebuilt. The AL state buttons send a state request to
 * the whole network, stopping moving axes first when the target is below OP.
 */
using WelredexControl;
using ElvaVia;
using ElvaVia.EtherCAT;
using QualeRio.EtherCAT;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace QualeRio.AddMonitor
{
    using SoftECAT = ElvaVia.EtherCAT.SoftECAT;
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formAlMonitor : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region Variable

        /// <summary>
        /// netAlStatus_prv keeps the last network state the buttons were painted for, so they are
        /// repainted only when the state changes.
        /// </summary>
        SafeNativeMethods.EEcAlState netAlStatus, netAlStatus_prv, slaveAlStatus;
        /// <summary>
        /// Filled by the Soft EtherCAT calls; its state field is converted to EEcAlState before it
        /// is shown.
        /// </summary>
        SoftECAT.SafeNativeMethods.TEcSlvState slaveState;

        /// <summary>
        /// Kept in fields so the same delegate instances can be removed again in
        /// formAlMonitor_FormClosing.
        /// </summary>
        private EventHandler timer_Start, timer_Stop;
        /// <summary>
        /// Cancels a taskInitForm that is still running when InitForm is called again.
        /// </summary>
        private CancellationTokenSource cts = null;
        private AlErrorMessage errorForm;

        private ColumnHeader chNo;
        private ColumnHeader chDevice;
        private System.Windows.Forms.Timer t_AlState;
        private ColumnHeader chID;
        private ColumnHeader chErrorCount;
        private ColumnHeader chAlState;
        private TableLayoutPanel tlpMain;
        private Button btnInit;
        private Button btnSafeOP;
        private Button btnOP;
        private Button btnPreOP;
        private ColumnHeader chErrorCountMax;
        public MyListView lvwAlState;

        /// <summary>
        /// errorCode is the output argument reused by every native call, and the log entries read
        /// it.
        /// </summary>
        int errorCode = 0;
        int readCount = 0;
        int netID = 0;
        /// <summary>
        /// When false, rows get no columns 4 and 5, and no error sums are read.
        /// </summary>
        bool canReadErrorCount = true;
        /// <summary>
        /// Number of rows that CheckAlStatus polls and that lvwAlState_MouseUp accepts clicks on.
        /// </summary>
        int slaveCount = 0;
        /// <summary>
        /// Holds one entry per row, in row order, but only when canReadErrorCount was true during
        /// init.
        /// </summary>
        List<int> maxErrorCount = new List<int>();

        private System.ComponentModel.IContainer components = null;

        #endregion Variable

        #region Form Function
        /// <summary>
        /// Stays false until a fill finishes without cancel or exception.
        /// </summary>
        bool isInitCompt = false;
        public formAlMonitor()
        {
            // 마스터가 없으면 생성 하지 않는다.
            if (WelredexSys.Device == null ||
                !WelredexSys.devices.Exists(x => x.DeviceType == DevType.EtherCAT))
            {
                // With no device, or no EtherCAT device, the form closes without building controls
                // or subscribing to any event.
                this.Close();
            }
            else
            {
                InitializeComponent();

                int tmp;
                if (int.TryParse(WelredexSys.Device.ver_Lib.Replace(".", ""), out tmp)) canReadErrorCount = tmp >= 1400 && WelredexSys.Device.DeviceProperty.HasFlag(DeviceProperty.ETHERCAT);
                // The close button is hidden in Beginner style mode.
                this.CloseButtonVisible = AppSetup.t.style.StyleMode != d.StyleMode.Beginner;

                // Runs the first fill directly; the same method is also subscribed to
                // deviceNumberChangeEvent, so a device change rebuilds the list.
                InitForm(null, null);

                // The global timer start and stop events drive t_AlState.
                timer_Start = new EventHandler((s, ea) => t_AlState.Start());
                timer_Stop = new EventHandler((s, ea) => t_AlState.Stop());
                EventManager.T.TimerStartEvent += timer_Start;
                EventManager.T.TimerStopEvent += timer_Stop;
                WelredexSys.deviceNumberChangeEvent += InitForm;
            }
        }
        /// <summary>
        /// Polls every 20 ms while the IXLINE running-state flag is set, then restores the title
        /// and clears the rows. InitForm does not await it, so it runs alongside taskInitForm,
        /// which waits at least one second before adding rows.
        /// </summary>
        async private void InitListView()
        {          
            while (v.runningState.HasFlag(d.RunningState.IXLINE))
            {
                this.Text = " Al Monitor (Waiting..)";
                await Task.Delay(20);
            }

            if (this.InvokeRequired) this.Invoke(new Action(() => this.Text = " Al Monitor"));
            else this.Text = " Al Monitor";
            lvwAlState.Items.Clear();
        }
        /// <summary>
        /// Called directly and as a device-change handler; the sender and the event arguments are
        /// not used.
        /// </summary>
        private void InitForm(object sender, EventArgs e)
        {
            if (WelredexSys.Device == null) return;
            // Token Source가 존재할 경우 Token을 Cancel 시키고 새로운 Token을 만든다.
            if (this.cts != null) this.cts.Cancel();
            this.cts = new CancellationTokenSource();

            // Blocks polling and clicks until the new fill completes.
            isInitCompt = false;
            InitListView();
            // Not awaited; the task's finally block reports completion through isInitCompt and the
            // timer.
            Task task = taskInitForm(this.cts.Token);
        }

        // 모터 슬레이브 index를 찾고 Grid에 View하는 함수
        public async Task taskInitForm(CancellationToken ct)
        {
            // Records whether the fill stopped early, for the finally block.
            bool isCancel = false;
            try
            {
                //마스터를 찾기 전에 실행된 이벤트 일 수 있으므로, 잠시 기다린다.
                Stopwatch sw = Stopwatch.StartNew();
                while (sw.ElapsedMilliseconds < 1000 || AppState.IsLoading) await Task.Delay(100); //잠시 대기..

                // The network ID is read after the wait, so it reflects the device once loading
                // has ended.
                netID = WelredexSys.Device.ID;
                // Cleared so each index in maxErrorCount matches the row being added.
                maxErrorCount.Clear();

                foreach (SlaveInfo s in LazySingleTone<SlaveManager>.t[netID])
                {
                    // Checked once per slave; rows already added stay in the list, but isInitCompt
                    // remains false.
                    if (ct.IsCancellationRequested) // Token이 Cancel되었을 경우 함수 종료
                    {
                        isCancel = true;
                        break;
                    }

                    // The row columns are index, physical address as 4-digit hex (4097 becomes
                    // "1001"), node name, AL state, then the error sum and its maximum.
                    ListViewItem item = new ListViewItem(s.Index.ToString());
                    item.SubItems.Add(string.Format("{0:X4}", s.PhysAddr));
                    item.SubItems.Add(s.NodeName);
                    // The native library is queried with SlaveInfo.Index, and the Soft EtherCAT
                    // state value is cast directly to EEcAlState.
                    if (WelredexSys.Device.DeviceType != DevType.Soft_EtherCAT)
                    {
                        slaveAlStatus = SafeNativeMethods.ecSlv_GetAlState_A(netID, s.Index, ref errorCode);
                        Log.Add(new LogInfo(this.Text, "ecSlv_GetAlState_A", $"NetID : {netID}. SlaveIndex : {s.Index}. AlState = {netAlStatus}", errorCode, LogLevel.CMD));
                        item.SubItems.Add(slaveAlStatus.ToString());
                    }
                    else if (WelredexSys.Device.DeviceType == DevType.Soft_EtherCAT)
                    {
                        SoftECAT.SafeNativeMethods.ecSlv_GetState_A(netID, (int)s.Index, ref slaveState, ref errorCode);
                        Log.Add(new LogInfo(this.Text, "ecSlv_GetAlState_A", $"NetID : {netID}. SlaveIndex : {s.Index}. AlState = {netAlStatus}", errorCode, LogLevel.CMD));
                        item.SubItems.Add(((SafeNativeMethods.EEcAlState)slaveState.state).ToString());
                    }

                    // Columns 4 and 5 exist only when this is true; CheckAlStatus checks the
                    // column count before writing them.
                    if (canReadErrorCount)
                    {
                        readCount = SafeNativeMethods.ecSlv_GetComErrSum_A(netID, s.Index, ref errorCode);
                        Log.Add(new LogInfo(this.Text, "ecSlv_GetComErrSum_A", $"NetID : {netID}. SlaveIndex : {s.Index}. ReadCount = {readCount}", errorCode, LogLevel.CMD));
                        item.SubItems.Add(readCount.ToString());
                        // The maximum starts at the current sum, so both columns first show the
                        // same number.
                        maxErrorCount.Add(readCount);
                        item.SubItems.Add(readCount.ToString());
                    }

                    // Adds the row on the UI thread whichever thread the continuation runs on.
                    if (lvwAlState.InvokeRequired) lvwAlState.Invoke(new Action(() => lvwAlState.Items.Add(item)));
                    else lvwAlState.Items.Add(item);
                }
            }
            catch (OperationCanceledException)
            {
                // A cancellation only logs and marks the fill as incomplete.
                Log.Add(new LogInfo(this.Text, "InitForm", "Cancelled"));
                isCancel = true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "InitForm", ex));
                // Any other failure turns off error-count reading for the rest of this form's
                // life, unless the constructor runs again.
                canReadErrorCount = false;
                isCancel = true;
            }
            finally
            {
                // Polling is enabled only after a full fill; after a cancel or a failure, ticks
                // return early until a later InitForm succeeds.
                isInitCompt = !isCancel;
                t_AlState.Enabled = isInitCompt;
            }
        }

        /// <summary>
        /// Stops the timer and removes every subscription made in the constructor.
        /// </summary>
        private void formAlMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            t_AlState.Stop();
            WelredexSys.deviceNumberChangeEvent -= InitForm;
            EventManager.T.TimerStartEvent -= timer_Start;
            EventManager.T.TimerStopEvent -= timer_Stop;

            // Polls every 100 ms for up to one second, blocking the UI thread, for a running fill
            // to finish; it returns after the limit either way.
            Stopwatch sw = new Stopwatch();
            sw.Start();
            while (!isInitCompt && sw.ElapsedMilliseconds < 1000) Thread.Sleep(100);  //1초 동안 컴포넌트 완료 대기
        }
        #endregion FormFunction
        #region control Function
        #region TimerState-Data
        /// <summary>
        /// Runs every 50 ms while the timer is enabled.
        /// </summary>
        private void t_AlState_Tick(object sender, EventArgs e)
        {
            CheckAlStatus();
        }

        //현재 상태를 확인해서 각 control에 나타낸다.
        private void CheckAlStatus()
        {
            // This return comes before the flag is set, so the flag needs no clearing here.
            if (!this.Visible || !isInitCompt) return;
            // The ALMONITOR flag is set for the whole poll; the finally block clears it, including
            // after the loading return inside the try.
            v.runningState |= d.RunningState.ALMONITOR;

            try
            {
                if (AppState.IsLoading) return;

                // The network state and the button highlight are read only for non-Soft EtherCAT
                // devices.
                if (WelredexSys.Device.DeviceType != DevType.Soft_EtherCAT)
                {
                    netAlStatus = SafeNativeMethods.ecNet_GetAlState(netID, ref errorCode);
                    Log.Add(new LogInfo(this.Text, "ecNet_GetAlState", $"NetID : {netID}. AlState = {netAlStatus}", errorCode, LogLevel.ALL));

                    if (netAlStatus != netAlStatus_prv)
                    {
                        foreach (Button btn in tlpMain.Controls.OfType<Button>())
                        {
                            // Each button's TabIndex holds its state value: Initial 1, PreOP 2,
                            // SafeOP 4, OP 8. A network state of 4 highlights only SafeOP.
                            if (btn.TabIndex == (int)netAlStatus)
                            {
                                btn.BackColor = Color.SlateGray;
                                btn.ForeColor = Color.White;
                            }
                            else
                            {
                                btn.BackColor = Color.White;
                                btn.ForeColor = Color.Black;
                            }
                        }
                        netAlStatus_prv = netAlStatus;
                    }
                }
                // slaveCount is set for every device type, Soft EtherCAT included.
                slaveCount = Math.Min(lvwAlState.Items.Count, LazySingleTone<SlaveManager>.t[netID].Count);

                // slaveCount is the smaller of the row count and the slave count, so a partial
                // fill with 3 rows of 5 slaves polls only 3.
                for (int i = 0; i < slaveCount; i++)
                {
                    // Re-checked per row; if init is no longer complete, the row is shown as
                    // DISCONNECTED in gray instead of being read.
                    if (isInitCompt)
                    {
                        SlaveInfo slave = LazySingleTone<SlaveManager>.t[netID][i];
                        if (WelredexSys.Device.DeviceType != DevType.Soft_EtherCAT)
                        {
                            // Here the row position is passed, not SlaveInfo.Index: i for the
                            // native library, and i + 1 for Soft EtherCAT.
                            slaveAlStatus = SafeNativeMethods.ecSlv_GetAlState_A(netID, i, ref errorCode);
                            Log.Add(new LogInfo(this.Text, "ecSlv_GetAlState_A", $"NetID : {netID}. SlaveIndex : {i}. AlState = {slaveAlStatus}", errorCode, LogLevel.ALL));
                        }
                        else
                        {
                            SoftECAT.SafeNativeMethods.ecSlv_GetState_A(netID, i + 1, ref slaveState, ref errorCode);
                            // The Soft EtherCAT state is converted by its name, not by its number.
                            slaveAlStatus = EnumHelper.ToEnum<SafeNativeMethods.EEcAlState>(slaveState.state.ToString());
                        }
                        lvwAlState.Items[i].SubItems[3].Text = $"{slaveAlStatus}";
                        lvwAlState.Items[i].ForeColor = slaveAlStatus == SafeNativeMethods.EEcAlState.DISCONNECTED ? Color.Gray : Color.Black;

                        if (canReadErrorCount)
                        {
                            readCount = SafeNativeMethods.ecSlv_GetComErrSum_A(netID, (ushort)i, ref errorCode);
                            Log.Add(new LogInfo(this.Text, "ecSlv_GetComErrSum_A", $"NetID : {netID}. SlaveIndex : {i}. ReadCount = {readCount}", errorCode, LogLevel.ALL));
                            // More than five columns means the error columns were added during
                            // init.
                            if (lvwAlState.Items[i].SubItems.Count > 5)
                            {
                                lvwAlState.Items[i].SubItems[4].Text = readCount.ToString();
                                // The maximum only grows: with a maximum of 3, a read of 7 shows
                                // 7, and a later read of 2 leaves 7.
                                if (readCount > maxErrorCount[i])
                                {
                                    maxErrorCount[i] = readCount;
                                    lvwAlState.Items[i].SubItems[5].Text = maxErrorCount[i].ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        lvwAlState.Items[i].SubItems[3].Text = SafeNativeMethods.EEcAlState.DISCONNECTED.ToString();
                        lvwAlState.Items[i].ForeColor = Color.Gray;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the next tick tries again.
                Log.Add(new LogInfo(this.Text, "t_AlState_Tick", ex));
            }
            finally
            {
                v.runningState &= ~d.RunningState.ALMONITOR;
            }
        }

        //버튼을 누르면 ListView의 Cell에 대해 작동하게 된다.
        private void lvwAlState_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!isInitCompt) return;

                // Clicks on rows beyond slaveCount are ignored.
                if (lvwAlState.SelectedItems.Count == 0 ||
                    lvwAlState.SelectedItems[0].Index >= slaveCount) return;
                // Any error popup already open is closed before a new click is handled.
                if (AlErrorMessage.isShow && errorForm != null)
                    errorForm.Close();
                if (lvwAlState.FocusedItem == null) return;
                int colIndex = lvwAlState.GetCellColumnIndex(e);
                int rowIndex = lvwAlState.GetCellRowIndex();

                // Error Counter
                if (colIndex == 4)
                {
                    // A click on the first row clears the error sums of all slaves on the network;
                    // any other row clears only its own slave.
                    if (rowIndex == 0)
                    {
                        SafeNativeMethods.ecNet_SlvComErrSum_ClearAll(netID, ref errorCode);
                        Log.Add(new LogInfo(this.Text, "ecNet_SlvComErrSum_ClearAll", $"NetID : {netID}", errorCode, LogLevel.CMD));
                    }
                    else
                    {
                        SafeNativeMethods.ecSlv_ClearComErrSum_A(netID, rowIndex, ref errorCode);
                        Log.Add(new LogInfo(this.Text, "ecSlv_ClearComErrSum_A", $"NetID : {netID}. SlaveIndex : {rowIndex - 1}", errorCode, LogLevel.CMD));
                    }
                }
                // Max Error Counter
                else if (colIndex == 5)
                {
                    // Resets only the local maxima and their cells; nothing is sent to the device.
                    if (rowIndex == 0)
                    {
                        for (int i = 0; i < maxErrorCount.Count; i++) maxErrorCount[i] = 0;
                        foreach (ListViewItem lvii in lvwAlState.Items) lvii.SubItems[5].Text = "0";
                    }
                    else
                    {
                        maxErrorCount[rowIndex] = 0;
                        lvwAlState.Items[rowIndex].SubItems[5].Text = "0";
                    }
                }
                // AL STATE
                else if (colIndex >= 0)
                {
                    SlaveInfo slaveInfo = LazySingleTone<SlaveManager>.t[netID][rowIndex];

                    // The state shown in the clicked row is the one used here.
                    SafeNativeMethods.EEcAlState rowAlStatus = EnumHelper.ToEnum<SafeNativeMethods.EEcAlState>(lvwAlState.Items[rowIndex].SubItems[3].Text);
                    // A row shown as OP clears the stored AL status error code.
                    if (rowAlStatus == SafeNativeMethods.EEcAlState.OP)
                    {
                        slaveInfo.alStatusErrorCode = 0;
                    }
                    else
                    {
                        int reg_308_error = 0;
                        // Reads 4 bytes at register 308 of the row's slave; a non-zero value opens
                        // an AlErrorMessage popup for that slave, with its Location set from
                        // f.GetLocation.
                        EtherCAT_ref.ecSlv_ReadReg_A(netID, rowIndex, 308, 4, ref reg_308_error, ref errorCode, LogLevel.CMD);
                        if (reg_308_error != 0)//0이 아니면 에러 정보를 출력한다.
                        {
                            errorForm = new AlErrorMessage(LazySingleTone<SlaveManager>.t[netID][rowIndex]);
                            errorForm.Location = f.GetLocation(errorForm);
                            errorForm.Show();
                        }

                        // Stores the displayed state on the slave's info object.
                        slaveInfo.alStatus = rowAlStatus;
                    }
                }


            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "lvwAlState_MouseUp", ex));
            }
        }

        //버튼을 누르면 모든 Slave Group에 Al State Command를 날린다.
        private void btnAlState_Click(object sender, EventArgs e)
        {
            SafeNativeMethods.EEcAlState status = (SafeNativeMethods.EEcAlState)(sender as Button).TabIndex;
            if (WelredexSys.Device.HasMotion)
            {
                // Axes with MotorState from 1 to 10 are treated as moving. Cancelling the prompt
                // sends nothing; OK calls SxStop(1) on each such axis before the request is sent.
                if (status < SafeNativeMethods.EEcAlState.OP)
                {
                    List<Info_Axis> m = WelredexSys.Motion.axisList.FindAll(x => x.MotorState > 0 && x.MotorState <= 10);
                    if (m.Count > 0)
                    {
                        if (MessageBox.Show("구동중인 모터가 있습니다. 진행하시겠습니까?", "Warning", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            return;

                        m.ForEach(x => x.SxStop(1));
                    }
                }
            }

            // The state is requested for the whole network; the result is only logged.
            SafeNativeMethods.ecNet_SetAlState(netID, status, ref errorCode);
            Log.Add(new LogInfo("AlMonitor", "Set AlState", $"To {status}", errorCode, LogLevel.CMD));
        }
        #endregion Data
        #endregion ControlFunction

        #region Designer
        /// <summary>
        /// Disposes the container that owns t_AlState.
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
        /// The timer starts enabled at 50 ms, so early ticks return until isInitCompt is set. All
        /// four buttons share btnAlState_Click, and each TabIndex holds its AL state value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.t_AlState = new System.Windows.Forms.Timer(this.components);
            this.tlpMain = new TableLayoutPanel();
            this.btnInit = new Button();
            this.lvwAlState = new MyListView();
            this.chNo = new ColumnHeader();
            this.chID = new ColumnHeader();
            this.chDevice = new ColumnHeader();
            this.chAlState = new ColumnHeader();
            this.chErrorCount = new ColumnHeader();
            this.chErrorCountMax = new ColumnHeader();
            this.btnSafeOP = new Button();
            this.btnOP = new Button();
            this.btnPreOP = new Button();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // t_AlState
            // 
            this.t_AlState.Enabled = true;
            this.t_AlState.Interval = 50;
            this.t_AlState.Tick += new EventHandler(this.t_AlState_Tick);
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpMain.Controls.Add(this.btnInit, 0, 0);
            this.tlpMain.Controls.Add(this.lvwAlState, 0, 2);
            this.tlpMain.Controls.Add(this.btnSafeOP, 2, 0);
            this.tlpMain.Controls.Add(this.btnOP, 3, 0);
            this.tlpMain.Controls.Add(this.btnPreOP, 1, 0);
            this.tlpMain.Dock = DockStyle.Fill;
            this.tlpMain.Location = new Point(6, 6);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 3;
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpMain.Size = new Size(467, 572);
            this.tlpMain.TabIndex = 6;
            // 
            // btnInit
            // 
            this.btnInit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnInit.FlatAppearance.BorderColor = Color.SlateGray;
            this.btnInit.FlatStyle = FlatStyle.Flat;
            this.btnInit.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnInit.ForeColor = Color.Black;
            this.btnInit.ImageAlign = ContentAlignment.TopCenter;
            this.btnInit.Location = new Point(3, 3);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new Size(110, 44);
            this.btnInit.TabIndex = 1;
            this.btnInit.Text = "Initial";
            this.btnInit.UseVisualStyleBackColor = true;
            this.btnInit.Click += new EventHandler(this.btnAlState_Click);
            // 
            // lvwAlState
            // 
            this.lvwAlState.AllowReorder = true;
            this.lvwAlState.Columns.AddRange(new ColumnHeader[] {
            this.chNo,
            this.chID,
            this.chDevice,
            this.chAlState,
            this.chErrorCount,
            this.chErrorCountMax});
            this.tlpMain.SetColumnSpan(this.lvwAlState, 4);
            this.lvwAlState.Dock = DockStyle.Fill;
            this.lvwAlState.FullRowSelect = true;
            this.lvwAlState.GridLines = true;
            this.lvwAlState.HideSelection = false;
            this.lvwAlState.LineColor = Color.DarkOrange;
            this.lvwAlState.Location = new Point(3, 58);
            this.lvwAlState.MultiSelect = false;
            this.lvwAlState.Name = "lvwAlState";
            this.lvwAlState.Size = new Size(461, 511);
            this.lvwAlState.TabIndex = 0;
            this.lvwAlState.UseCompatibleStateImageBehavior = false;
            this.lvwAlState.View = View.Details;
            this.lvwAlState.MouseUp += new MouseEventHandler(this.lvwAlState_MouseUp);
            // 
            // chNo
            // 
            this.chNo.Text = "No";
            this.chNo.Width = 30;
            // 
            // chID
            // 
            this.chID.Text = "ID";
            this.chID.TextAlign = HorizontalAlignment.Center;
            this.chID.Width = 50;
            // 
            // chDevice
            // 
            this.chDevice.Text = "Device";
            this.chDevice.TextAlign = HorizontalAlignment.Center;
            this.chDevice.Width = 110;
            // 
            // chAlState
            // 
            this.chAlState.Text = "AlState";
            this.chAlState.TextAlign = HorizontalAlignment.Center;
            this.chAlState.Width = 80;
            // 
            // chErrorCount
            // 
            this.chErrorCount.Text = "Error Count";
            this.chErrorCount.TextAlign = HorizontalAlignment.Center;
            this.chErrorCount.Width = 80;
            // 
            // chErrorCountMax
            // 
            this.chErrorCountMax.Text = "Error (Max)";
            this.chErrorCountMax.TextAlign = HorizontalAlignment.Center;
            this.chErrorCountMax.Width = 80;
            // 
            // btnSafeOP
            // 
            this.btnSafeOP.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnSafeOP.FlatAppearance.BorderColor = Color.SlateGray;
            this.btnSafeOP.FlatStyle = FlatStyle.Flat;
            this.btnSafeOP.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnSafeOP.ForeColor = Color.Black;
            this.btnSafeOP.ImageAlign = ContentAlignment.TopCenter;
            this.btnSafeOP.Location = new Point(235, 3);
            this.btnSafeOP.Name = "btnSafeOP";
            this.btnSafeOP.Size = new Size(110, 44);
            this.btnSafeOP.TabIndex = 4;
            this.btnSafeOP.Text = "SafeOP";
            this.btnSafeOP.UseVisualStyleBackColor = true;
            this.btnSafeOP.Click += new EventHandler(this.btnAlState_Click);
            // 
            // btnOP
            // 
            this.btnOP.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnOP.FlatAppearance.BorderColor = Color.SlateGray;
            this.btnOP.FlatStyle = FlatStyle.Flat;
            this.btnOP.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnOP.ForeColor = Color.Black;
            this.btnOP.ImageAlign = ContentAlignment.TopCenter;
            this.btnOP.Location = new Point(351, 3);
            this.btnOP.Name = "btnOP";
            this.btnOP.Size = new Size(113, 44);
            this.btnOP.TabIndex = 8;
            this.btnOP.Text = "OP";
            this.btnOP.UseVisualStyleBackColor = true;
            this.btnOP.Click += new EventHandler(this.btnAlState_Click);
            // 
            // btnPreOP
            // 
            this.btnPreOP.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnPreOP.FlatAppearance.BorderColor = Color.SlateGray;
            this.btnPreOP.FlatStyle = FlatStyle.Flat;
            this.btnPreOP.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnPreOP.ForeColor = Color.Black;
            this.btnPreOP.ImageAlign = ContentAlignment.TopCenter;
            this.btnPreOP.Location = new Point(119, 3);
            this.btnPreOP.Name = "btnPreOP";
            this.btnPreOP.Size = new Size(110, 44);
            this.btnPreOP.TabIndex = 2;
            this.btnPreOP.Text = "PreOP";
            this.btnPreOP.UseVisualStyleBackColor = true;
            this.btnPreOP.Click += new EventHandler(this.btnAlState_Click);
            // 
            // formAlMonitor
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(479, 584);
            this.Controls.Add(this.tlpMain);
            this.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "formAlMonitor";
            this.Padding = new Padding(6);
            this.Text = " Al Monitor";
            this.FormClosing += new FormClosingEventHandler(this.formAlMonitor_FormClosing);
            this.tlpMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion Designer
    }
}
