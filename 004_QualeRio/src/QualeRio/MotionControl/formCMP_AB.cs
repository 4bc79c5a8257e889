/*
 * Drives a two-channel position-compare trigger on an EtherCAT slave through the ElvaVia ADLib
 * wrapper. On construction it checks the library version, finds the trigger slave by product code
 * and builds per-channel encoder and compare settings, which the property grid edits in setup
 * mode. In point mode the grid holds one X/Y pair that is appended to the list view or written
 * over its focused row. Register_Setup pushes settings for channels 0 and 1. Start disables both
 * channels, loads every listed point and the point count, then re-enables them before the base
 * start runs, after which the StateMonitor worker polls status every 10 ms until the compare count
 * reaches the number of points. Stop and form closing disable the channels again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

using ElvaVia;
using ElvaVia.EtherCAT;
using static ElvaVia.Item;


namespace QualeRio.MotionControl
{
    /// <summary>
    /// Form built on the formBase_Adv mode flow, using the INIT, Setup, PointRegister_PG and Idle
    /// modes, and hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public class formCMP_AB : formBase_Adv
    {
        #region [Enum, Struct, Delegate]
        /// <summary>
        /// Native wrapper. It stays null when the constructor fails to create it, and in that case
        /// InitForm never runs.
        /// </summary>
        private ElvaVia.ADLib.SafeNativeMethods adLib = null;
        /// <summary>
        /// Receives the two encoder counters read by Trg_GetEncStatus. These fields are passed by
        /// ref directly, so they must stay fields and not become properties.
        /// </summary>
        struct EncStatus
        {
            public int EncCntX;
            public int EncCntY;
        }
        /// <summary>
        /// Filled by Trg_GetCmpStatus. CmpCnt drives progress reporting and the stop condition in
        /// StateMonitor, and FaultCnt is shown in lblState.
        /// </summary>
        struct CmpStatus
        {
            public int cmpPos;
            public int CmpCnt;
            public int FaultCnt;
        }
        /// <summary>
        /// Per-channel encoder settings kept between grid edits. inputMode holds the EncInputMode
        /// value as Int16, and isEnable is set to 0 or 1 by Start and Stop.
        /// </summary>
        private class Enc { public Enc(int channel) { this.channel = (byte)channel; } public byte channel = 0; public Int16 inputMode = 0; public int initCount = 0; public Int16 isEnable = 0; }
        /// <summary>
        /// Per-unit compare settings sent by Register_Setup. The defaults are mode 3, width 3
        /// (listed as 10us in the grid description) and margin 2.
        /// </summary>
        private class Cmp { public Cmp(int unit) { this.unit = (byte)unit; } public byte unit = 0; public Int16 mode = 3; public Int16 width = 3; public Int16 margin = 2; public Int16 isEnable = 0; }
        /// <summary>
        /// The single point edited in point mode. Its values are strings so the grid accepts any
        /// text, and Register_PG and btnModify_Click parse them before use.
        /// </summary>
        private class CmpPoint_One { public string PositionX { get; set; } public string PositionY { get; set; } }
        /// <summary>
        /// Object shown in the grid during setup. The DisplayName texts are the labels
        /// pgItem_PropertyValueChanged switches on, so renaming one stops its edits from being
        /// stored without any error.
        /// </summary>
        private class CmpSetup_ECAT_AB
        {
            [Category("Enc")]
            [DisplayName("Enc Channel")]
            [Description("Encoder 입력 Channel을 설정합니다.")]
            public ABCmpChannel Channel { get; set; }
            [Category("Enc")]
            [DisplayName("Enc InMode")]
            [Description("Encoder 입력 Mode를 설정합니다.")]
            public EncInputMode InputMode { get; set; }
            /// <summary>
            /// EncInitCount, CmpWidth and CmpMargin are strings so that bad input reaches the
            /// change handler, which then restores the stored value.
            /// </summary>
            [Category("Enc")]
            [DisplayName("Enc InitCount")]
            [Description("Encoder InitCount를 설정합니다.")]
            public string EncInitCount { get; set; }

            [Category("Cmp")]
            [DisplayName("Cmp Mode")]
            [Description("Cmp Mode를 설정합니다.")]
            public ABCmpMode CmpMode { get; set; }
            [Category("Cmp")]
            [DisplayName("Cmp Width")]
            [Description("Cmp Width를 설정합니다.\r\n\t 0 : 100ns \r\n\t 1 : 1us \r\n\t 2 : 5us \r\n\t 3 : 10us \r\n\t  4 : 50us \r\n\t 5 : 100us \r\n\t  6 : 500us \r\n\t  7 : 1ms")]
            public string CmpWidth { get; set; }
            [Category("Cmp")]
            [DisplayName("Cmp Margin")]
            [Description("Cmp Margin를 설정합니다.")]
            public string CmpMargin { get; set; }
        }

        #endregion [Enum, Sturct, Delegate]

        /// <summary>
        /// Both grid objects are reused across mode changes, and Mode_Setup and Mode_Point_PG
        /// refill them before showing them.
        /// </summary>
        CmpPoint_One cmpPoint_One = new CmpPoint_One();
        CmpSetup_ECAT_AB cmpSetup = new CmpSetup_ECAT_AB();

        /// <summary>
        /// Four entries each, indexed by unit 0 to 3, which also serves as the channel index. They
        /// are filled only after InitForm finds the trigger slave.
        /// </summary>
        List<Enc> encList = new List<Enc>();
        List<Cmp> cmpList = new List<Cmp>();

        EncStatus encStatus = new EncStatus();
        CmpStatus cmpStatus = new CmpStatus();

        /// <summary>
        /// Channel currently selected in the grid. It indexes encList and cmpList and is the
        /// channel used for point data, the point count and status polling.
        /// </summary>
        int channel = 0;
        int netID = 0;
        /// <summary>
        /// Stays -1 until InitForm finds a slave with the trigger product code.
        /// </summary>
        int slaveAddr = -1;
        
        /// <summary>
        /// Starts true, so a library version string that does not parse leaves the functions
        /// enabled.
        /// </summary>
        bool isMatchVersion = true;
        /// <summary>
        /// Used only in log text. The check in InitForm compares against the literal 1433, so both
        /// must be changed together.
        /// </summary>
        string matchedVersion = "1.4.3.3";

        private System.ComponentModel.IContainer components = null;

        public formCMP_AB()
        {
            InitializeComponent();

            // A missing native DLL or any other failure disables the controls and returns before
            // InitForm, so no slave lookup happens and no channel lists are built.
            try { adLib = new ElvaVia.ADLib.SafeNativeMethods(); }
            catch (DllNotFoundException) { ElvaVia.Log.Add(new LogInfo(Text, "Initialize", "ADLibrary is nothing.")); ControlEnable(false); return; }
            catch (Exception ex) { ElvaVia.Log.Add(new LogInfo(Text, "Initialize", ex)); ControlEnable(false); return; }

            InitForm();
            ModeChange(btnSetup, null);
        }

        void InitForm()
        {
            formType = d.formType.CMP;
            stateFlag = d.RunningState.CMP;
            canReadState = true;

            // Without a device or motion support, all controls are disabled and no slave is
            // searched for.
            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion) { QualeRio.ControlEnable.Enable(Controls, false); return; }

            int ver = 0;
            if (Int32.TryParse(WelredexSys.Device.ver_Lib.Replace(".", ""), out ver))
                isMatchVersion = (ver >= 1433);

            if (!isMatchVersion) { ElvaVia.Log.Add(new LogInfo(Text, "Setup", string.Format("It is an unsupported version."))); ControlEnable(false); return; }

            netID = WelredexSys.Device.ID;
            uint slaveCount = SafeNativeMethods.ecNet_GetCfgSlaveCount(netID, ref errorCode);

            for (int i = 0; i < slaveCount; i++)
            {
                SafeNativeMethods.TEcSlaveCfg slaveCfg = new SafeNativeMethods.TEcSlaveCfg();
                SafeNativeMethods.ecCfg_GetSlaveConfig(netID, i, ref slaveCfg, ref errorCode);

                // If several slaves carry this product code, the loop keeps the physical address
                // of the last one.
                if (slaveCfg.ProdCode == 0x5032DBC2) slaveAddr = slaveCfg.PhysAddr;
            }

            if (slaveAddr == -1) { ElvaVia.Log.Add(new LogInfo(Text, "Setup", string.Format("Trigger module is nothing."))); ControlEnable(false); return; }

            // Units 0 to 3 are created, although Register_Setup, Start and Stop write only units 0
            // and 1 to the slave.
            for (int i = 0; i < 4; i++) { encList.Add(new Enc(i)); cmpList.Add(new Cmp(i)); }

            // The base form's extra mode checkboxes and function button are hidden on this form.
            chkMode1.Visible = false;
            chkMode2.Visible = false;
            btnFunc1.Visible = false;

            // Start reads these columns back by subitem index 0, 1 and 2, so their order must stay
            // No, PosX, PosY.
            lvwItem.Columns.Add("No", 30, HorizontalAlignment.Center);
            lvwItem.Columns.Add("PosX", 120, HorizontalAlignment.Center);
            lvwItem.Columns.Add("PosY", 120, HorizontalAlignment.Center);

            columnCount = 2;

            RegisterMode = RunMode.INIT;
        }
        /// <summary>
        /// Empties the point list and sets the status values to -1 before any poll, then moves
        /// RegisterMode on to Setup.
        /// </summary>
        protected override void Mode_Init()
        {
            formType = d.formType.CMP;
            stateFlag = d.RunningState.CMP;
            canReadState = true;

            lvwItem.Items.Clear();
            encStatus.EncCntX = -1;
            encStatus.EncCntY = -1;
            cmpStatus.cmpPos = 0;
            cmpStatus.CmpCnt = -1;
            cmpStatus.FaultCnt = -1;

            RegisterMode = RunMode.Setup;
        }
        /// <summary>
        /// Copies the selected channel's stored encoder and compare settings into the grid object.
        /// Edits flow back into the lists through pgItem_PropertyValueChanged.
        /// </summary>
        protected override void Mode_Setup()
        {
            cmpSetup.Channel = (ABCmpChannel)channel;

            cmpSetup.CmpMargin = cmpList[channel].margin.ToString();
            cmpSetup.CmpMode = (ABCmpMode)cmpList[channel].mode;
            cmpSetup.CmpWidth = cmpList[channel].width.ToString();

            cmpSetup.EncInitCount = encList[channel].initCount.ToString();
            cmpSetup.InputMode = (EncInputMode)encList[channel].inputMode;

            pgItem.SelectedObject = cmpSetup;
        }
        /// <summary>
        /// Each entry into point mode starts the grid at 0, 0 rather than at the last point.
        /// </summary>
        protected override void Mode_Point_PG()
        {
            cmpPoint_One.PositionX = "0";
            cmpPoint_One.PositionY = "0";

            pgItem.SelectedObject = cmpPoint_One;
        }
        /// <summary>
        /// Resets the compare unit, then writes encoder and compare settings for channels 0 and 1
        /// from the lists, using the loop index as both the channel and the list index. Each call's
        /// errorCode is logged, but a failure does not stop the next call.
        /// </summary>
        protected override void Register_Setup()
        {
            try
            {
                if (!isMatchVersion) { ElvaVia.Log.Add(new LogInfo(Text, "Setup", string.Format("Unsupported function. {0} or higher lib version is Required", matchedVersion), errorCode, LogLevel.CMD)); return; }
                adLib.Trg_InitCmp((Int32)netID, (Int32)slaveAddr, ref errorCode);
                ElvaVia.Log.Add(new LogInfo(Text, "ecTrg_InitCmp", 
                string.Format(@"NetID : {0}, SlavePhysAddr : {1}", netID, slaveAddr), errorCode, LogLevel.CMD));

                for (sbyte i = 0; i < 2; i++)
                {
                    adLib.Trg_SetEnc(netID, slaveAddr, i, encList[i].inputMode, encList[i].initCount, ref errorCode);
                    ElvaVia.Log.Add(new LogInfo(Text, "ecTrg_SetEnc", 
                    string.Format(@"NetID : {0}. SlavePhysAddr : {1}. Channel : {2}. InputMode : {3}. EncInitCount : {4}", netID, slaveAddr, i, encList[i].inputMode, encList[i].initCount), errorCode, LogLevel.SETUPCHANGE));

                    adLib.Trg_SetCmp(netID, slaveAddr, i, cmpList[i].mode, cmpList[i].width, cmpList[i].margin, ref errorCode);
                    ElvaVia.Log.Add(new LogInfo(Text, "ecTrg_SetCmp",
                    string.Format(@"NetID : {0}. SlavePhysAddr : {1}. Channel : {2}. Mode : {3}. Width : {4}, Margin : {5} ",
                    netID, slaveAddr, i, cmpList[i].mode, cmpList[i].width, cmpList[i].margin), errorCode, LogLevel.SETUPCHANGE));
                }
            }
            catch (Exception ex) { ElvaVia.Log.Add(new LogInfo(Text, "Register_Setup", ex)); }
        }
        /// <summary>
        /// Appends the grid point as a new row numbered by its position, so the third point gets No
        /// 2. If X fails to parse, X is blanked and nothing is added; Y is checked only after X
        /// passes.
        /// </summary>
        protected override void Register_PG()
        {
            int posX = 0; int posY = 0;
            if (!int.TryParse(cmpPoint_One.PositionX, out posX))
            {
                cmpPoint_One.PositionX = string.Empty;
                pgItem.Refresh();
            }
            else if (!int.TryParse(cmpPoint_One.PositionY, out posY))
            {
                cmpPoint_One.PositionY = string.Empty;
                pgItem.Refresh();
            }
            else
            {
                int index = lvwItem.Items.Count;
                lvwItem.Items.Add(index.ToString());
                lvwItem.Items[index].SubItems.Add(posX.ToString());
                lvwItem.Items[index].SubItems.Add(posY.ToString());
                lvwItem.Items[index].EnsureVisible();
            }
        }
        /// <summary>
        /// Order matters: both channels are disabled before point data is loaded and are enabled
        /// only after the count is set. isError is reassigned after each call, so it ends up
        /// holding the result of the last call.
        /// </summary>
        protected override void btnStart_Click(object sender, EventArgs e)
        {
            if (!isMatchVersion) {ElvaVia.Log.Add(new LogInfo(Text, "Setup", string.Format("Unsupported function. {0} or higher lib version is Required", matchedVersion))); return;}

            for (sbyte i = 0; i < 2; i++)
            {
                encList[i].isEnable = 0;
                adLib.Trg_SetEncEnable(netID, slaveAddr, i, encList[i].isEnable, ref errorCode);
                ElvaVia.Log.Add(new LogInfo(Text, "ecTrg_SetEncEnable", 
                string.Format(@"NetID : {0}. SlavePhysAddr : {1}. Channel : {2}. IsEnable : {3}", netID, slaveAddr, i, encList[i].isEnable), errorCode, LogLevel.SETUPCHANGE));
                if (errorCode != 0) { isError = true; } else isError = false;

                cmpList[i].isEnable = 0;
                adLib.Trg_SetCmpEnable(netID, slaveAddr, i, cmpList[i].isEnable, ref errorCode);
                ElvaVia.Log.Add(new LogInfo(Text, "ecTrg_SetCmpEnable", 
                string.Format(@"NetID : {0}. SlavePhysAddr : {1}. Channel : {2}. IsEnable : {3}", netID, slaveAddr, i, cmpList[i].isEnable), errorCode, LogLevel.SETUPCHANGE));
                if (errorCode != 0) { isError = true; } else isError = false;
            }

            foreach (ListViewItem lvItem in lvwItem.Items)
            {
                // The No column supplies the address. For example, row "2" holding 100 and 200 is
                // written to address 2 with X 100 and Y 200 on the selected channel.
                adLib.Trg_SetCmpData(netID, slaveAddr, channel,
                    Convert.ToInt16(lvItem.SubItems[0].Text), Convert.ToInt32(lvItem.SubItems[1].Text), 
                    Convert.ToInt32(lvItem.SubItems[2].Text), ref errorCode);
                    ElvaVia.Log.Add(new LogInfo(Text, "ecTrg_SetCmpData", 
                    string.Format(@"NetID : {0}. SlavePhysAddr : {1}. Channel : {2}. Addr : {3}.  PosX : {4}. PosY : {5}", netID, slaveAddr, channel, lvItem.SubItems[0].Text, lvItem.SubItems[1].Text, lvItem.SubItems[2].Text), errorCode, LogLevel.SETUPCHANGE));
                    if (errorCode != 0) { isError = true; } else isError = false;
            }

            // The point number is the row count, so three rows give 3. StateMonitor stops once
            // CmpCnt reaches that same count.
            adLib.Trg_SetCmpNum(netID, slaveAddr, channel, (short)lvwItem.Items.Count, ref errorCode);
            ElvaVia.Log.Add(new LogInfo(Text, "ecTrg_SetCmpNum", 
            string.Format(@"NetID : {0}. SlavePhysAddr : {1}. Channel : {2}. NumData : {3}", netID, slaveAddr, channel, lvwItem.Items.Count), errorCode, LogLevel.SETUPCHANGE));
            if (errorCode != 0) { isError = true; } else isError = false;

            for (sbyte i = 0; i < 2; i++)
            {
                encList[i].isEnable = 1;
                adLib.Trg_SetEncEnable(netID, slaveAddr, i, encList[i].isEnable, ref errorCode);
                ElvaVia.Log.Add(new LogInfo(Text, "ecTrg_SetEncEnable", 
                string.Format(@"NetID : {0}. SlavePhysAddr : {1}. Channel : {2}. IsEnable : {3}", netID, slaveAddr, i, encList[i].isEnable), errorCode, LogLevel.SETUPCHANGE));
                if (errorCode != 0) { isError = true; } else isError = false;

                cmpList[i].isEnable = 1;
                adLib.Trg_SetCmpEnable(netID, slaveAddr, i, cmpList[i].isEnable, ref errorCode);
                ElvaVia.Log.Add(new LogInfo(Text, "ecTrg_SetCmpEnable", 
                string.Format(@"NetID : {0}. SlavePhysAddr : {1}. Channel : {2}. IsEnable : {3}", netID, slaveAddr, i, cmpList[i].isEnable), errorCode, LogLevel.SETUPCHANGE));
                if (errorCode != 0) { isError = true; } else isError = false;
            }
            // The base start handling runs only after both channels have been re-enabled.
            base.btnStart_Click(sender, e);
        }
        /// <summary>
        /// Runs on the background worker, so every control access goes through BeginInvoke. It ORs
        /// stateFlag into v.runningState on entry and clears it when the loop ends.
        /// </summary>
        protected override void StateMonitor(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            v.runningState |= stateFlag;
            lvwItem.BeginInvoke(new Action(() => { targetCount = lvwItem.Items.Count; }));

            int cnt = -1;
            // The loop ends when isRun is cleared, when the worker is cancelled, or when stateFlag
            // is missing from v.isRun.
            while (isRun)
            {
                if ((worker.CancellationPending) || (!v.isRun.HasFlag(stateFlag))) { isRun = false; e.Cancel = true; break; }

                // Read_EncStatus
                adLib.Trg_GetEncStatus(netID, slaveAddr, channel, ref encStatus.EncCntX, ref encStatus.EncCntY, ref errorCode);
                ElvaVia.Log.Add(new LogInfo(Text, "ecTrg_GetEncStatus",
                string.Format(@"NetID : {0}. SlavePhysAddr : {1}. Channel : {2}. EncCntX : {3}. EncCntY : {4}",
                netID, slaveAddr, channel, encStatus.EncCntX, encStatus.EncCntY), errorCode, LogLevel.ALL));

                // Read_CmpStatus
                adLib.Trg_GetCmpStatus(netID, slaveAddr, channel, ref cmpStatus.cmpPos, ref cmpStatus.CmpCnt, ref cmpStatus.FaultCnt, ref errorCode);
                ElvaVia.Log.Add(new LogInfo(Text, "ecTrg_GetCmpStatus",
                string.Format(@"NetID : {0}. SlavePhysAddr : {1}. Channel : {2}. CmpPos : {3}. CmpCnt : {4}. FaultCnt : {5}. PosX : {4}. PosY : {5}",
                netID, slaveAddr, channel, cmpStatus.cmpPos, cmpStatus.CmpCnt, cmpStatus.FaultCnt), errorCode, LogLevel.ALL));

                // The lambda reads the fields when the UI thread runs it, so the label may show a
                // newer poll than this one.
                lblState.BeginInvoke(new Action(() => { lblState.Text = string.Format("EncX : {0}. EncY : {1}. FaultCount : {2}", encStatus.EncCntX, encStatus.EncCntY, cmpStatus.FaultCnt); }));

                // cnt starts at -1, so the first poll reports progress unless the count is also
                // -1. After that, progress is reported only when the count changes.
                if (cmpStatus.CmpCnt != cnt)
                {
                    worker.ReportProgress(cmpStatus.CmpCnt, null);
                    cnt = cmpStatus.CmpCnt;
                }

                // Firing stops once the hardware compare count reaches the number of listed
                // points. targetCount is set by btnStart_Click (formBase_Adv) before the worker
                // starts; the BeginInvoke above sets it again. The bar is forced to its maximum
                // because ReportProgress only ever carried the raw count.
                if (cmpStatus.CmpCnt >= targetCount) { pgbUpdate.BeginInvoke(new Action(() => { pgbUpdate.Value = (pgbUpdate.Maximum); })); isRun = false; break; }

                // This allows at most about 100 polls per second, plus the time taken by the two
                // native calls.
                System.Threading.Thread.Sleep(10);
            }
            // Also reached after each break, so the flag is cleared on every normal exit.
            v.runningState &= ~stateFlag;
        }

        /// <summary>
        /// Reinitialises the compare unit, zeroes the progress bar and returns RegisterMode to
        /// INIT.
        /// </summary>
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            if (!isMatchVersion) return;

            adLib.Trg_InitCmp((Int32)netID, (Int32)slaveAddr, ref errorCode);
            ElvaVia.Log.Add(new LogInfo(Text, "ecTrg_InitCmp", 
            string.Format(@"NetID : {0}. SlavePhysAddr : {1}.", netID, slaveAddr), errorCode, LogLevel.CMD));

            pgbUpdate.Value = 0;
            RegisterMode = RunMode.INIT;
        }
        /// <summary>
        /// Changes only the focused row, storing the grid's text rather than the parsed number. On
        /// a parse failure the bad field is blanked and the row stays as it was.
        /// </summary>
        protected override void btnModify_Click(object sender, EventArgs e)
        {
            if (lvwItem.Items.Count == 0) return;
            if (lvwItem.FocusedItem == null) return;

            int posX = 0; int posY = 0;
            if (!int.TryParse(cmpPoint_One.PositionX, out posX))
            {
                cmpPoint_One.PositionX = "";
                pgItem.Refresh();
            }
            else if (!int.TryParse(cmpPoint_One.PositionY, out posY))
            {
                cmpPoint_One.PositionY = "";
                pgItem.Refresh();
            }
            else
            {
                lvwItem.FocusedItem.SubItems[1].Text = cmpPoint_One.PositionX;
                lvwItem.FocusedItem.SubItems[2].Text = cmpPoint_One.PositionY;
                lvwItem.Refresh();
            }
        }
        /// <summary>
        /// isRun is cleared before CancelAsync, so the polling loop stops at its next check either
        /// way. Channels 0 and 1 are then disabled, and any exception is logged instead of thrown.
        /// </summary>
        protected override void btnStop_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isMatchVersion) return;

                isRun = false;
                if (worker != null) worker.CancelAsync();
                for (sbyte i = 0; i < 2; i++)
                {
                    encList[i].isEnable = 0;
                    adLib.Trg_SetEncEnable(netID, slaveAddr, i, encList[i].isEnable, ref errorCode);
                    ElvaVia.Log.Add(new LogInfo(Text, "ecTrg_SetEncEnable", 
                    string.Format(@"NetID : {0}. SlavePhysAddr : {1}. Channel : {2}. IsEnable : {3}", netID, slaveAddr, i, encList[i].isEnable), errorCode, LogLevel.SETUPCHANGE));
                    if (errorCode != 0) { isError = true; } else isError = false;

                    cmpList[i].isEnable = 0;
                    adLib.Trg_SetCmpEnable(netID, slaveAddr, i, cmpList[i].isEnable, ref errorCode);
                    ElvaVia.Log.Add(new LogInfo(Text, "ecTrg_SetCmpEnable", 
                    string.Format(@"NetID : {0}. SlavePhysAddr : {1}. Channel : {2}. IsEnable : {3}", netID, slaveAddr, i, cmpList[i].isEnable), errorCode, LogLevel.SETUPCHANGE));
                }
                RegisterMode = RunMode.Idle;
                pgbUpdate.Value = 0;
            }
            catch (Exception ex) { ElvaVia.Log.Add(new LogInfo(Text, "Stop", ex)); }
        }

        protected override void lvwItem_MouseUp(object sender, MouseEventArgs e)
        {
            // A release over the list's empty area focuses no row, and then the grid keeps its point.
            lvwItem.ItemClick();
            // Loads the clicked row into the grid so that btnModify_Click edits that row's values.
            if (RegisterMode == RunMode.PointRegister_PG && lvwItem.FocusedItem != null)
            {
                cmpPoint_One.PositionX = lvwItem.FocusedItem.SubItems[1].Text;
                cmpPoint_One.PositionY = lvwItem.FocusedItem.SubItems[2].Text;
                pgItem.Refresh();
            }
        }
        /// <summary>
        /// Stores grid edits into the selected channel's list entries, choosing the case by the
        /// property's DisplayName label.
        /// </summary>
        protected override void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            string st_temp = e.ChangedItem.Value.ToString();
            if (st_temp == null) return;
            switch (e.ChangedItem.Label)
            {
                #region [Setup]
                case "Enc Channel":
                    {
                        // Only the encoder fields are reloaded for the new channel; the compare
                        // fields shown keep their current text.
                        channel = EnumHelper.ToEnumInt<ABCmpChannel>(st_temp);
                        cmpSetup.EncInitCount = encList[channel].initCount.ToString();
                        cmpSetup.InputMode = (EncInputMode)encList[channel].inputMode;
                    }
                    pgItem.Refresh();
                    break;
                // Enum values are stored as Int16 via int, matching the Int16 fields that are
                // passed to the native calls.
                case "Enc InMode": encList[channel].inputMode = (Int16)(int)EnumHelper.ToEnum<EncInputMode>(st_temp); break;
                // Text that does not parse (the init count as Int32, width and margin as Int16)
                // leaves the stored value, which the grid shows again.
                case "Enc InitCount":
                    if (int.TryParse(st_temp, out int initCount)) encList[channel].initCount = initCount;
                    else { cmpSetup.EncInitCount = encList[channel].initCount.ToString(); pgItem.Refresh(); }
                    break;
                case "Cmp Mode": cmpList[channel].mode = (Int16)(int)EnumHelper.ToEnum<ABCmpMode>(st_temp); break;
                case "Cmp Width":
                    // For example, "70000" fails Int16.TryParse because it is above 32767, so the
                    // old width is shown again.
                    if (Int16.TryParse(st_temp, out Int16 width)) cmpList[channel].width = width;
                    else { cmpSetup.CmpWidth = cmpList[channel].width.ToString(); pgItem.Refresh(); }
                    break;
                case "Cmp Margin":
                    if (Int16.TryParse(st_temp, out Int16 margin)) cmpList[channel].margin = margin;
                    else { cmpSetup.CmpMargin = cmpList[channel].margin.ToString(); pgItem.Refresh(); }
                    break;
                #endregion [Setup]
            }
        }

        /// <summary>
        /// Stop runs first because it indexes encList and cmpList, and the lists are dropped only
        /// after it returns.
        /// </summary>
        protected override void form_FormClosing(object sender, FormClosingEventArgs e)
        {
            btnStop.PerformClick();
            if (encList != null) encList = null;
            if (cmpList != null) cmpList = null;
        }
        /// <summary>
        /// Disposes the designer container, if one was created, before disposing the base form.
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
        /// Resizes controls inherited from formBase_Adv and sets this form's size and title, with
        /// layout suspended so the changes apply in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // pgItem
            // 
            this.pgItem.Size = new System.Drawing.Size(151, 389);
            // 
            // rtbPoint
            // 
            this.rtbPoint.Size = new System.Drawing.Size(172, 387);
            // 
            // pgbUpdate
            // 
            this.pgbUpdate.Location = new System.Drawing.Point(0, 434);
            this.pgbUpdate.Size = new System.Drawing.Size(442, 5);
            // 
            // lvwItem
            // 
            this.lvwItem.Size = new System.Drawing.Size(442, 439);
            // 
            // formCMP_AB
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(870, 607);
            this.Name = "formCMP_AB";
            this.Text = " CMP AB";
            this.ResumeLayout(false);

        }
    }
}
