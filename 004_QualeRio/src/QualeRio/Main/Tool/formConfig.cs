/*
 * Configures the process data of a network of slaves and downloads it as a binary file. Scan or
 * Upload queues LoadXml on a pool thread. For each slave it reads the identity, finds the matching
 * device entry in the XML files under Data\XML, and fills in the slave's description through the
 * Get and Setup helpers. It then runs SetFmmu to lay out logical memory and CreatList to fill the
 * tree. Download queues CfgDownload, which checks the slaves and appends headers, sections, slave
 * configs, channel maps and SetEscdData's mapping items with AddArray. The worker threads share
 * slaveInfoList and errorCode with the UI thread and update controls through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using TelmeTro;
using QualeRio.Properties;
using WeifenLuo.WinFormsUI.Docking;
using static TelmeTro.SafeNativeMethods;

namespace QualeRio.Main.Tool
{
    /// <summary>
    /// A dockable window that shows one of five child views at a time in pnlMain. Each child view
    /// is built with this form as its constructor argument. The form's state, such as
    /// slaveInfoList, curSlave, netInfo, net and slaveIndex, is kept in public fields.
    /// </summary>
    [ComVisible(false)]
    public class formConfig : DockContent
    {
        /// <summary>
        /// Threshold and offset for alias values. GetProfile (for any profile other than 402) and
        /// SetupAlias (for three product codes) add it to an alias that is below it, so such
        /// aliases end up at or above it. The text "200" is parsed by Func.HexToDecInt32.
        /// </summary>
        private int baseAddr = Func.HexToDecInt32("200");
        /// <summary>
        /// Set to true only as the last step of the constructor's try. It stays false when
        /// construction throws, or when the current device is missing or is not EtherCAT. In that
        /// case the finally disables every control and formConfig_Load skips Upload.
        /// </summary>
        bool isLoadSuccess = false;

        Stopwatch sw = new Stopwatch();

        /// <summary>
        /// Folder of device description files. LoadXml opens every file in it and skips those
        /// without an EtherCATInfo root.
        /// </summary>
        string dirPath = string.Format("{0}\\Data\\XML", System.Windows.Forms.Application.StartupPath);

        /// <summary>
        /// Child views that ModeChange shows one at a time inside pnlMain. They stay null when the
        /// constructor returns early, which is why FormClosing checks each one before closing it.
        /// </summary>
        formConfig_Topology formTopology;
        formConfig_NetInfo formNetInfo;
        formConfig_SlaveInfo formSlaveInfo;
        public formConfig_ProcessData formProcessData;
        formConfig_Slot formSlot;
        
        /// <summary>
        /// The mode buttons in ConfigMode order. ModeChange compares each button's TabIndex with
        /// the current mode to highlight the active one.
        /// </summary>
        List<Button> modeList = new List<Button>();

        /// <summary>
        /// Logical start address of the input sections in SetFmmu. Output sections are laid out
        /// upward from the DIG output start, and input sections upward from this value.
        /// </summary>
        public ushort ecINPDO_BASE_LOGIC_ADDR = 10000;

        /// <summary>
        /// Error code that every native call fills through ref. Each call overwrites it, so a check
        /// must read it right after the call it belongs to. The UI thread and the pool threads
        /// write this same field.
        /// </summary>
        int errorCode = 0;
        /// <summary>
        /// Buffer that GetEepr reads into. The value returned is whatever this field holds after
        /// the read.
        /// </summary>
        int pBuf = 0;
        /// <summary>
        /// Number of slaves that LoadXml walks: the live count in scan mode, or the stored
        /// configured count in upload mode. It is also the progress bar maximum.
        /// </summary>
        uint slaveCount = 0;

        /// <summary>
        /// Slaves in download order. Scan and Upload replace it with an empty list before LoadXml
        /// fills it, and btnAddr and btnIndex replace it with a sorted copy. CfgDownload and
        /// SetEscdData walk it in step with the arrays they build, so its order is the order of the
        /// slaves in the downloaded file.
        /// </summary>
        public List<SlaveInfo> slaveInfoList;
        public List<SlaveInfo> slaveInfoList_Addr;

        /// <summary>
        /// Network number taken from Device.CurrentDevice.ID and passed as the first argument of
        /// every native call.
        /// </summary>
        public int net = 0;
        /// <summary>
        /// Index of the slave last clicked in the tree, taken from the node's Tag.
        /// </summary>
        public int slaveIndex = 0;

        public NetInfo netInfo;
        public SlaveInfo curSlave;

        /// <summary>
        /// False while ModeChange swaps views. Its finally sets it back even when the mode is
        /// unchanged or an exception is logged.
        /// </summary>
        public bool isReady = true;

        /// <summary>
        /// Tree node clicked before the current one. The initial node has no Tag, and
        /// Convert.ToInt32 of a null object is 0, so the first click reads list position 0.
        /// </summary>
        TreeNode prvNode = new TreeNode();

        /// <summary>
        /// prvMode starts as NONE, so the constructor's first ModeChange is never treated as a
        /// repeat of the current mode.
        /// </summary>
        ConfigMode mode = ConfigMode.Topology;
        ConfigMode prvMode = ConfigMode.NONE;

        /// <summary>
        /// Stack of parent nodes used by CreatList_Index. New nodes are attached to the last entry,
        /// or to the root when the stack is empty.
        /// </summary>
        public List<TreeNode> masterNodeList = new List<TreeNode>();
        /// <summary>
        /// Every node the CreatList methods create, in the order they visit slaves. The duplicate
        /// check indexes it with the same position j as slaveInfoList, which holds because nodes
        /// are added in list order.
        /// </summary>
        public List<TreeNode> nodeList = new List<TreeNode>();

        /// <summary>
        /// imgList and dicImg are cleared at the start of each LoadXml. CreatList looks up a
        /// slave's VendorID in dicImg; a missing key leaves index 0, so the node gets image 0.
        /// </summary>
        ImageList imgList = new ImageList();
        Dictionary<uint, int> dicImg = new Dictionary<uint, int>();

        /// <summary>
        /// Chooses CreatList_SlaveAddr (flat, in address order) instead of CreatList_Index (nested,
        /// in scan order). btnAddr sets it and btnIndex clears it.
        /// </summary>
        public bool isAddrSorting = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip ttInfo;
        public System.Windows.Forms.CheckBox chkApplyAll;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Each node's Tag holds the slave's Index as text, which tvwSlave_NodeMouseClick converts
        /// back to find the slave.
        /// </summary>
        public MyTreeView tvwSlave;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ProgressBar pgbScan;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.Button btnProcessData;
        private System.Windows.Forms.Button btnSlot;
        private System.Windows.Forms.Button btnTopology;
        private System.Windows.Forms.CheckBox chkAutoAddrToServo;
        private System.Windows.Forms.ProgressBar pgbUpload;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnIndex;
        private System.Windows.Forms.Button btnAddr;
        private System.Windows.Forms.Button btnNetInfo;
        private System.Windows.Forms.ProgressBar pgbDown;
        private System.Windows.Forms.Label lblMsg;

        /// <summary>
        /// Sets up the form only when the current device is EtherCAT. It stops the motion and IO
        /// timers and clears isMainStateRun for as long as the form is open; formConfig_FormClosing
        /// undoes both.
        /// </summary>
        public formConfig()
        {
            try
            {
                InitializeComponent();
                // An early return here skips setting isLoadSuccess, so the finally disables all
                // controls and neither the child views nor netInfo are created.
                if (Device.CurrentDevice == null || Device.CurrentDevice.deviceType != QualeRio.d.DevType.EtherCAT) return;

                net = Device.CurrentDevice.ID;

                List.motionTimer.ForEach(x => x.Stop());
                List.ioTimer.ForEach(x => x.Stop());

                v.isMainStateRun = false;

                // The five child views are built once and reused. ModeChange only moves them in
                // and out of pnlMain.
                formTopology = new formConfig_Topology(this);
                formNetInfo = new formConfig_NetInfo(this);
                formSlaveInfo = new formConfig_SlaveInfo(this);
                formProcessData = new formConfig_ProcessData(this);
                formSlot = new formConfig_Slot(this);

                modeList.AddRange(new Button[] { btnTopology, btnNetInfo, btnInfo, btnProcessData, btnSlot });

                netInfo = new NetInfo();

                pgbScan.Visible = false;
                pgbUpload.Visible = false;
                pgbDown.Visible = false;

                // Shows the topology view at start. sender is btnTopology, whose TabIndex is cast
                // to the mode, and the change goes ahead because prvMode is still NONE.
                ModeChange(btnTopology, null);

                // InitForm reloads the slaves on each device change. The handler is removed in
                // FormClosing.
                Device.deviceNumberChangeEvent += InitForm;

                isLoadSuccess = true;
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(Text, "formConfing", ex);
            }
            finally 
            {
                // On any failure the whole form is left disabled rather than half set up.
                if(!isLoadSuccess) ControlEnable.Enable(Controls, false);
            }
        }

        /// <summary>
        /// Fills the tree from the controller's stored configuration as soon as the form is shown,
        /// but only after the constructor succeeded.
        /// </summary>
        private void formConfig_Load(object sender, EventArgs e)
        {
            if (isLoadSuccess) Upload();
        }

        /// <summary>
        /// Follows a device change by reloading. A non-EtherCAT device closes the form instead.
        /// </summary>
        private void InitForm(object sender, EventArgs e)
        {
            if (Device.CurrentDevice.deviceType != QualeRio.d.DevType.EtherCAT)
            {
                Close();
                return;
            }

            net = Device.CurrentDevice.ID;

            // Upload only queues LoadXml, so the next line sees the new list that Upload just
            // created, which the worker may not have filled yet. LoadXml's finally sets curSlave
            // to the first slave itself once loading ends.
            Upload();

            if (slaveInfoList.Count > 0) curSlave = slaveInfoList[0];
        }

        /// <summary>
        /// Fills slaveInfo from an already loaded slave with the same product code and revision,
        /// reads its alias register from the hardware, and appends it to slaveInfoList and to the
        /// tree. Returns false when no such slave is loaded or when the register read sets
        /// errorCode.
        /// </summary>
        bool SlaveInfoCopy(SlaveInfo slaveInfo)
        {
            SlaveInfo info = slaveInfoList.Find(x => x.ProductCode == slaveInfo.ProductCode && x.RevisionNo == slaveInfo.RevisionNo);

            int temp = 0;

            if (info != null)
            {
                slaveInfo.ChannelCount = info.ChannelCount;
                slaveInfo.DeviceType = info.DeviceType;
                slaveInfo.Group = info.Group;
                slaveInfo.NodeName = info.NodeName;
                slaveInfo.PhysicsType = info.PhysicsType;
                slaveInfo.ProductCode = info.ProductCode;
                slaveInfo.ProfileNo = info.ProfileNo;
                slaveInfo.RevisionNo = info.RevisionNo;
                slaveInfo.SubProfileNo = info.SubProfileNo;
                slaveInfo.VendorID = info.VendorID;
                slaveInfo.aliasInfo = info.aliasInfo;
                slaveInfo.slaveCfg = info.slaveCfg;
                slaveInfo.AioDataType = info.AioDataType;
                slaveInfo.Alias = info.Alias;
                slaveInfo.DcInfo = info.DcInfo;
                slaveInfo.fmmuInfo = info.fmmuInfo;
                slaveInfo.IsAoE = info.IsAoE;
                slaveInfo.IsCoE = info.IsCoE;
                slaveInfo.IsFoE = info.IsFoE;
                slaveInfo.IsMbx = info.IsMbx;
                slaveInfo.pdoInfo = info.pdoInfo;
                slaveInfo.smInfo = info.smInfo;
                slaveInfo.SyncMode = info.SyncMode;

                // Reads ILSize bytes at register ILReg of this slave into temp. The aliasInfo
                // copied above decides which register is read.
                TelmeTro_ref.ecSlv_ReadReg_A(net, slaveInfo.Index, slaveInfo.aliasInfo.ILReg, slaveInfo.aliasInfo.ILSize, ref temp, ref errorCode, 2);

                if (errorCode != 0) return false;

                // A 5 ms pause after the register access, the same pause this form uses after each
                // EEPROM write.
                Thread.Sleep(5);

                slaveInfo.PhysAddr = (ushort)temp;
                slaveInfo.Alias = slaveInfo.PhysAddr;
                // AutoAddress is the negated position, so the slave at Index 3 gets -3.
                // chkAutoAddrToServo negates it back to use as an alias.
                slaveInfo.AutoAddress = (short)(-1 * slaveInfo.Index);
                slaveInfoList.Add(slaveInfo);

                TreeNode node = new TreeNode()
                {
                    Text = slaveInfo.ToString(),
                    ToolTipText = slaveInfo.NodeName
                };
                // The tree and the progress bar are changed through Invoke, which runs the action
                // on the UI thread, so this method can be called from a worker thread.
                tvwSlave.Invoke(new Action(() => tvwSlave.Nodes.Add(node)));

                pgbScan.Invoke(new Action(() => pgbScan.Value = (int)slaveInfo.Index));

                return true;
            }
            else return false;
        }

        #region ButtonEvent

        /// <summary>
        /// Starts a live scan. Close, Upload and Scan stay disabled until LoadXml's finally enables
        /// them again, so a second load cannot start in the meantime.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            btnUpload.Enabled = false;
            btnScan.Enabled = false;

            tvwSlave.Nodes.Clear();

            // The old list is dropped and a new empty one is created before the worker starts, so
            // LoadXml always appends to a fresh list.
            if (slaveInfoList != null) slaveInfoList = null;

            pgbScan.Visible = true;
            slaveInfoList = new List<SlaveInfo>();

            v.isMainStateRun = false;

            // true tells LoadXml to scan: it counts the slaves on the wire, stores that count as
            // the configured count and reads each identity from EEPROM.
            ThreadPool.QueueUserWorkItem(new WaitCallback(LoadXml), true);
        }

        private void tvwSlave_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // prvNode.Tag holds the slave Index as text. It is used directly as a list position to
            // recolor the previously selected node.
            int index = Convert.ToInt32(prvNode.Tag);

            if (index >= slaveInfoList.Count) index = 0;    //TreeView에서 Node를 지웠다가 다시 Load하면 예외 처리됨.

            // A duplicate slave's node is set red again when the selection moves away from it.
            if (slaveInfoList[index].isDuplicated) prvNode.ForeColor = Color.Red;

            slaveIndex = Convert.ToInt32(e.Node.Tag);

            // Resets the process data view's remembered sync manager and PDO selection, so the
            // view starts from the first PDO of the newly chosen slave.
            formProcessData.smType_prv = -1;
            formProcessData.smIndex_prv = -1;
            formProcessData.pdoIndex = 0;

            // Looks up the slave by its Index rather than by list position, so this also works
            // after btnAddr reorders the list.
            curSlave = slaveInfoList.Find(x => x.Index == slaveIndex);
            // The Slot button shows only for slaves with slots. When a view other than topology is
            // active, UpdateForm below decides again from moduleCount.
            btnSlot.Visible = curSlave.slotInfos.slotList.Count > 0;

            // The slot data of a modular slave is read into the slot view once, while isReadInfo
            // is still false.
            if(curSlave.isModule && !curSlave.slotInfos.isReadInfo) formSlot.UpdateForm();

            // The topology view is not refreshed on a click; every other view is refreshed for
            // curSlave.
            if (mode != ConfigMode.Topology) UpdateForm();

            prvNode = e.Node;
        }

        /// <summary>
        /// Refreshes the child view that matches mode for curSlave, and does nothing while no slave
        /// is selected.
        /// </summary>
        private void UpdateForm()
        {
            if (curSlave == null) return;

            btnSlot.Visible = curSlave.moduleInfos.moduleCount > 0;

            switch (mode)
            {
                case ConfigMode.Topology:
                    formTopology.UpdateForm();
                    break;
                case ConfigMode.NetInfo:
                    formNetInfo.UpdateForm();
                    break;
                case ConfigMode.SlaveInfo:
                    formSlaveInfo.UpdateForm();
                    break;
                case ConfigMode.ProcessData:
                    if (slaveInfoList != null) formProcessData.UpdateForm();
                    break;
                case ConfigMode.Slot:
                    // In slot mode, a slave without modules hides the Slot button and clicks
                    // Topology. That runs ModeChange, which calls this method again in topology
                    // mode.
                    if (curSlave.moduleInfos.moduleCount == 0 )
                    {
                        btnSlot.Visible = false;
                        btnTopology.PerformClick();
                    }
                    else
                    {
                        if (curSlave.isModule && !curSlave.slotInfos.isReadInfo)
                            formSlot.UpdateForm();
                    }
                    break;
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            Upload();
        }

        /// <summary>
        /// Rebuilds from the controller's stored configuration instead of scanning. The work runs
        /// on a pool thread, and that thread re-enables Close, Scan and Upload.
        /// </summary>
        void Upload()
        {
            btnClose.Enabled = false;
            btnUpload.Enabled = false;
            btnScan.Enabled = false;

            // Same sequence as btnScan_Click, except that the upload progress bar is shown and
            // netInfo is reset.
            tvwSlave.Nodes.Clear();

            if (slaveInfoList != null) slaveInfoList = null;

            pgbUpload.Visible = true;
            this.slaveInfoList = new List<SlaveInfo>();

            // Clears netInfo before the rebuild. SetFmmu also starts with NetInfoInit, so the
            // layout is rebuilt from zero either way.
            netInfo.NetInfoInit();

            // false puts LoadXml in upload mode: the slave count and each slave's config come from
            // the controller's stored configuration instead of a scan.
            ThreadPool.QueueUserWorkItem(new WaitCallback(LoadXml), false);
        }

        /// <summary>
        /// Closes the child views and undoes what the constructor did: it unsubscribes from device
        /// changes, restarts the motion and IO timers, and sets isMainStateRun back to true.
        /// </summary>
        private void formConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(formTopology != null) formTopology.Close();

            if(formNetInfo != null) formNetInfo.Close();

            if(formSlaveInfo != null) formSlaveInfo.Close();

            if(formProcessData != null) formProcessData.Close();

            if (formSlot != null) formSlot.Close();

            Device.deviceNumberChangeEvent -= InitForm;

            List.motionTimer.ForEach(x => x.Start());
            List.ioTimer.ForEach(x => x.Start());

            v.isMainStateRun = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Compares a chosen .cec file with a counterpart whose path replaces every "_C" with "_I".
        /// For each byte position it writes the position, whether the bytes are equal and both
        /// values to the debug output, plus a second indented line for each differing byte. If the
        /// counterpart is shorter, indexing past its end throws and the error is logged.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            TEcSlaveCfg arrsc = new TEcSlaveCfg();
            SafeNativeMethods.ecCfg_GetSlaveConfig(net, slaveIndex, ref arrsc, ref errorCode);
            OpenFileDialog of = new OpenFileDialog()
            {
                Title = " Open The Configuration File",
                InitialDirectory = Environment.SystemDirectory,
                Filter = "DRAMERIX EtherCAT Configuration File |*.cec"
            };

            if (of.ShowDialog() != DialogResult.OK)
                return;

            byte[] arrCopy = File.ReadAllBytes(of.FileName);
            string path = of.FileName;
            // Replace works on the whole path string, directory names included.
            byte[] arr = File.ReadAllBytes(path.Replace("_C", "_I"));
            try
            {
                for (int i = 0; i < arrCopy.Length; i++)
                {
                    Debug.WriteLine(string.Format("{0} - {1:000} / {2} / {3}", i, arrCopy[i] == arr[i], arrCopy[i], arr[i]));
                    if (arrCopy[i] != arr[i])
                    {
                        Debug.WriteLine(string.Format("\t\t{0} - {1:000} / {2} / {3}", i, arrCopy[i] == arr[i], arrCopy[i], arr[i]));
                    }
                }
            }
            catch (Exception e2)
            {
                ucLogView.log.Add(Text, "Compare", e2);
            }
        }

        /// <summary>
        /// Download needs a filled tree. All controls in tlpMain stay disabled until CfgDownload's
        /// finally enables them again on the UI thread.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (tvwSlave.Nodes.Count == 0)
            {
                ucLogView.log.Add(Text, "Download", "Scan, First", 100, 2);
            }
            else
            {
                foreach (Control con in tlpMain.Controls)
                {
                    con.Enabled = false;
                }
                pgbDown.Visible = true;
                pgbDown.Enabled = true;
                // The maximum is 10. CfgDownload moves the value through 1 to 5 over its stages,
                // then sets it to Maximum when the download call returns.
                pgbDown.Maximum = 10;
                ThreadPool.QueueUserWorkItem(new WaitCallback(CfgDownload));
            }
        }

        #endregion

        /// <summary>
        /// Switches the child view shown in pnlMain. The mode comes from the clicked button's
        /// TabIndex, so the designer TabIndex values 0 to 4 of btnTopology, btnNetInfo, btnInfo,
        /// btnProcessData and btnSlot must match the ConfigMode values.
        /// </summary>
        private void ModeChange(object sender, EventArgs e)
        {
            try
            {
                isReady = false;

                mode = (ConfigMode)((Button)sender).TabIndex;

                // Clicking the active mode does nothing; the finally still sets isReady back.
                if (mode == prvMode) return;

                pnlMain.Controls.Clear();

                // Stops the timer of the view being left. For the slave info and process data
                // views it instead hides chkApplyAll and gives pnlMain back its two rows.
                switch (prvMode)
                {
                    case ConfigMode.Topology:
                        formTopology.t_Topology.Stop();
                        break;
                    case ConfigMode.NetInfo:
                        formNetInfo.t_Config.Stop();
                        break;
                    case ConfigMode.SlaveInfo:
                    case ConfigMode.ProcessData:
                        chkApplyAll.Visible = false;
                        tlpMain.SetRowSpan(pnlMain, 2);
                        break;
                }

                // Adds and shows the new view and starts its timer. The slave info and process
                // data views shrink pnlMain to one row while chkApplyAll is visible.
                switch (mode)
                {
                    case ConfigMode.Topology:
                        pnlMain.Controls.Add(formTopology);
                        formTopology.Show();
                        formTopology.t_Topology.Start();
                        break;
                    case ConfigMode.NetInfo:
                        pnlMain.Controls.Add(formNetInfo);
                        formNetInfo.Show();
                        formNetInfo.t_Config.Start();
                        break;
                    case ConfigMode.SlaveInfo:
                        pnlMain.Controls.Add(formSlaveInfo);
                        formSlaveInfo.Show();
                        chkApplyAll.Visible = true;
                        tlpMain.SetRowSpan(pnlMain, 1);
                        break;
                    case ConfigMode.ProcessData:
                        pnlMain.Controls.Add(formProcessData);
                        formProcessData.Show();
                        chkApplyAll.Visible = true;
                        tlpMain.SetRowSpan(pnlMain, 1);
                        break;
                    case ConfigMode.Slot:
                        pnlMain.Controls.Add(formSlot);
                        formSlot.Show();
                        break;
                }

                // prvMode changes only after the new view is in place, so a throw before this line
                // leaves the old mode recorded.
                prvMode = mode;

                // Highlights the button whose TabIndex equals the mode and resets the others.
                foreach (Button btn in modeList)
                {
                    if (btn.TabIndex == (int)mode)
                    {
                        btn.BackColor = Color.LightSlateGray;
                        btn.ForeColor = Color.White;
                        btn.FlatAppearance.BorderSize = 1;
                    }
                    else
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = Color.SlateGray;
                        btn.FlatAppearance.BorderSize = 0;
                    }
                }

                // Loads curSlave into the newly shown view.
                UpdateForm();
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(Text, "ModeChange", ex);
            }
            finally
            {
                isReady = true;
            }
        }

        /// <summary>
        /// Download on a pool thread. After checking every slave, it appends in this order: file
        /// header, net config, non-empty output then input logical memory sections, each slave's
        /// config, the DI, DO, AI and AO channel maps, the ESCD header, and each slave's ESCD data.
        /// The bytes are written to a .cec file in the system directory, and on 64-bit Windows also
        /// to SysWOW64, before ecCfgFile_Download. On success it writes aliases to EEPROM,
        /// renumbers Index and requests the OP state.
        /// </summary>
        void CfgDownload(object obj)
        {
            try
            {
                // The NETCFG running-state bit is set for the whole download. The finally clears
                // it even after an early return.
                QualeRio.v.runningState |= d.RunningState.NETCFG;
                // Hides any earlier message before the checks below can show a new one.
                MessageShowDown();

                // Any duplicated alias, unknown slave or unset physical address stops the download
                // before a file is written, and the reason appears in lblMsg.
                foreach (var item in slaveInfoList)
                {
                    if (item.isDuplicated)
                    {
                        MessageShowUp(string.Format("ID Duplicated : {0}", item.NodeName));
                        return;
                    }
                    // The name test matches "UnKnown", the name LoadXml gives a slave whose
                    // identity read failed.
                    if (item.NodeName.Contains("UnKnown"))
                    {
                        MessageShowUp(string.Format("Unknown Slave : {0}", item.NodeName));
                        return;
                    }
                    // 0xCCCC is compared against the 16-bit physical address. GetInfo treats the
                    // 32-bit value 0xCCCCCCCC as a read that returned no value.
                    if (item.PhysAddr == 0xCCCC)
                    {
                        MessageShowUp(string.Format("Physical Address is null : {0}", item.NodeName));
                        return;
                    }
                }

                pgbDown.Invoke(new Action(() => pgbDown.Value = 1));
                // File header: version 1.2, the device index worked out below, and the net index.
                TCfgFileHeader header = new TCfgFileHeader();
                header.version = new TCfgFileHeader.Version();
                header.info = new TCfgFileHeader.Info();
                header.version.Major = 1;
                header.version.Minor = 2;

                // DevIdx depends on net and on whether a device name contains "554". net 0 gives
                // 0. net 1 gives 0 when the current device's name contains it, else 1. net 2 gives
                // 1 when the first EtherCAT device in List.device has it in its name, else 2. Any
                // other net leaves DevIdx at 0. For example, net 1 on such a device writes
                // CEcatNetCfg_0_1.cec.
                if (net == 0) header.info.DevIdx = 0;
                else if (net == 1) header.info.DevIdx = (ushort)(Device.CurrentDevice.name.Contains("554") ? 0 : 1);
                else if (net == 2) header.info.DevIdx = (ushort)(List.device.Find(x => x.deviceType == d.DevType.EtherCAT).name.Contains("554") ? 1 : 2);

                header.info.LcaNetIdx = (ushort)net;

                // DevIdx and the net index are part of the file name, so each device and network
                // gets its own file.
                string path = string.Format("{0}\\CEcatNetCfg_{1}_{2}.cec", Environment.SystemDirectory, header.info.DevIdx, header.info.LcaNetIdx);
                byte[] data = new byte[0];

                SafeNativeMethods.TEcNetConfig netCfg = new SafeNativeMethods.TEcNetConfig();
                // Reads the controller's current net config only for Version, and for CycleTime
                // when the local one is still 0. NumSlaves is set from the list.
                SafeNativeMethods.ecCfg_GetNetConfig(net, ref netCfg, ref errorCode);

                netInfo.netConfig.NumSlaves = (ushort)slaveInfoList.Count;
                netInfo.netConfig.Version = netCfg.Version;
                if(netInfo.netConfig.CycleTime == 0) netInfo.netConfig.CycleTime = netCfg.CycleTime;

                // AddArray returns a new, longer array each time, so every call's result must be
                // reassigned. The order of the calls is the file layout.
                data = AddArray(data, header);
                data = AddArray(data, netInfo.netConfig);

                pgbDown.Invoke(new Action(() => pgbDown.Value = 2));

                // Sections whose Length is 0 are not written at all.
                foreach (var item in netInfo.logMemOut)
                {
                    var addData = item;
                    if (addData.Length != 0) data = AddArray(data, addData);
                }
                foreach (var item in netInfo.logMemIn)
                {
                    var addData = item;
                    if (addData.Length != 0) data = AddArray(data, addData);
                }

                // Before their config is appended, slaves with FPRWAddrMode 0 get register-based
                // alias identification: mode 1, register 18 (the 0x12 that GetAlias uses by
                // default), 2 bytes, with PhysAddr as the value. These edits stay in the slave's
                // config after the download.
                foreach (var item in slaveInfoList)
                {
                    if (item.slaveCfg.FPRWAddrMode == 0)
                    {
                        item.slaveCfg.AliasILMode = 1;
                        item.slaveCfg.AliasILReg = 18;
                        item.slaveCfg.AliasILSize = 2;
                        item.slaveCfg.AliasILValue = item.slaveCfg.PhysAddr;
                    }
                    data = AddArray(data, item.slaveCfg);
                }
                // Channel maps follow in DI, DO, AI, AO order. SetFmmu trims each array to its
                // count, so only used entries are written.
                foreach (var item in netInfo.chInfo.DiChanMap)
                {
                    data = AddArray(data, item);
                }
                foreach (var item in netInfo.chInfo.DoChanMap)
                {
                    data = AddArray(data, item);
                }
                foreach (var item in netInfo.chInfo.AiChanMap)
                {
                    data = AddArray(data, item);
                }
                foreach (var item in netInfo.chInfo.AoChanMap)
                {
                    data = AddArray(data, item);
                }

                pgbDown.Invoke(new Action(() => pgbDown.Value = 3));
                SafeNativeMethods.TEcEscd escd = new SafeNativeMethods.TEcEscd();
                // SetEscdData logs and returns false on any exception, and the download then stops
                // here without writing a file.
                if (!SetEscdData(ref escd))
                    return;

                data = AddArray(data, escd.Header);

                pgbDown.Invoke(new Action(() => pgbDown.Value = 4));
                int n = 0;
                // escd.Slave and slaveInfoList were both built in list order, so n walks the list
                // in step with item. Each mapping item is written field by field because the
                // length of MapData differs per PDO. The loop stops at numMappingItems, which
                // skips the extra item slot that SetEscdData adds for axis info.
                foreach (var item in escd.Slave)
                {
                    data = AddArray(data, item.Header);
                    // A slave with no item array contributes only its header.
                    if (item.Item == null) continue;
                    int idx = 0;
                    foreach (var item2 in item.Item)
                    {
                        var itemData = item2;
                        if (idx == item.numMappingItems)
                            break;
                        data = AddArray(data, itemData.DataType);
                        data = AddArray(data, itemData.DataSize);
                        data = AddArray(data, itemData.Data.MapIndex);
                        data = AddArray(data, itemData.Data.NumMapItems);
                        data = AddArray(data, itemData.Data.IsFixedMap);
                        if (itemData.Data.MapData != null)
                        {
                            foreach (var item3 in itemData.Data.MapData)
                                data = AddArray(data, item3);
                        }
                        idx++;
                    }

                    // Axis info follows the slave's mapping items only when SetEscdData marked the
                    // slave as multi-axis.
                    if (slaveInfoList[n++].IsSlaveAxisInfoExist)
                        data = AddArray(data, item.SlvAxisInfo);
                }

                pgbDown.Invoke(new Action(() => pgbDown.Value = 5));
                // FileMode.Create replaces an older file of the same name.
                using (FileStream stream = new FileStream(path, FileMode.Create))
                {
                    stream.Write(data, 0, data.Length);
                }
                // On a 64-bit system the same bytes also go to C:\Windows\SysWOW64 under the same
                // file name.
                if (Environment.Is64BitOperatingSystem)
                {
                    string path64 = string.Format("C:\\Windows\\SysWOW64\\CEcatNetCfg_{0}_{1}.cec", header.info.DevIdx, header.info.LcaNetIdx);
                    using (FileStream stream = new FileStream(path64, FileMode.Create))
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }
                // The native call takes the file path and its errorCode decides the logged result.
                // A non-zero code ends the download before any EEPROM is touched.
                SafeNativeMethods.ecCfgFile_Download(path, header.info.DevIdx, net, ref errorCode);
                ucLogView.log.Add(Text, "ecCfgFile_Download", string.Format("DevIndex = {0}, NetIndex = {1}, Path = {2}",
                    header.info.DevIdx, net, path), errorCode, 2);
                pgbDown.Invoke(new Action(()=>pgbDown.Value = pgbDown.Maximum));
                ucLogView.log.Add(Text, "Download", errorCode == 0 ? "Download Success." : "Download Failed", 100, 2);

                if (errorCode != 0) return;

                // Writes each alias into slave EEPROM as 2 bytes at EEPROM address 4, then renews
                // the EEPROM CRC. Servos and slaves with a non-zero FPRWAddrMode are skipped;
                // chkAutoAddrToServo writes servo aliases to the same address. The first failure
                // stops the loop and shows "Alias Setup Failed".
                int alias = 0;
                foreach (var item in slaveInfoList)
                {
                    if (item.slaveCfg.FPRWAddrMode != 0) continue;
                    if (item.DeviceType == DeviceType.SERVO) continue;
                    
                    alias = item.PhysAddr;
                    TelmeTro_ref.ecSlv_WriteEEPR_A(net, item.Index, 4, 2, ref alias, ref errorCode, 2);

                    if (errorCode != 0)
                    {
                        ucLogView.log.Add(Text, "Download", "Download Failed", errorCode, 2);
                        MessageShowUp("Alias Setup Failed");
                        return;
                    }
                    Thread.Sleep(5);
                    SafeNativeMethods.ecSlv_RenewCrcOfEEPR_A(net, item.Index, ref errorCode);
                    ucLogView.log.Add(Text, "ecSlv_RenewCrcOfEEPR_A", string.Format("NetID = {0}. Slave = {1}", net, item.PhysAddr), errorCode, 2);
                    if (errorCode != 0)
                    {
                        ucLogView.log.Add(Text, "Download", "Download Failed", errorCode, 2);
                        MessageShowUp("Alias Setup Failed");
                        return;
                    }
                }
                ucLogView.log.Add(Text, "Alias Setup", "Success", 100, 2);
                // After success, Index becomes the list position (0, 1, 2 in the current list
                // order), which after btnAddr is address order.
                ushort index = 0;
                
                foreach (var item in slaveInfoList)
                {
                    item.Index = index++;
                }
                // Finally requests the OP state for the whole network. The result is only logged.
                SafeNativeMethods.ecNet_SetAlState(net, SafeNativeMethods.EEcAlState.OP, ref errorCode);
                ucLogView.log.Add(Text, "ecNet_SetAlState", "Alstate : EEcAlState.OP.", errorCode, 2);
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "Download", e);
            }
            finally
            {
                // Runs on every exit path: each control is re-enabled through its own Invoke, the
                // progress bar is hidden and the NETCFG bit is cleared.
                foreach (Control con in tlpMain.Controls)
                {
                    con.Invoke(new Action(() => { con.Enabled = true; }));
                }
                pgbDown.Invoke(new Action(() => pgbDown.Visible = false)); 
                QualeRio.v.runningState &= ~(d.RunningState.NETCFG);
            }
        }

        /// <summary>
        /// Shows s on a black background. lblMsg's text is white, so MessageShowDown hides a
        /// message just by turning the background white. The InvokeRequired check lets both the UI
        /// thread and CfgDownload's worker call this.
        /// </summary>
        void MessageShowUp(string s)
        {
            if (lblMsg.InvokeRequired)
                lblMsg.Invoke(new Action(() => { lblMsg.BackColor = Color.Black; lblMsg.Text = s; }));
            else
            {
                lblMsg.BackColor = Color.Black;
                lblMsg.Text = s;
            }
        }

        /// <summary>
        /// Hides the current message by turning the background white; the text itself stays.
        /// </summary>
        void MessageShowDown()
        {
            if (lblMsg.InvokeRequired)
                lblMsg.Invoke(new Action(() => lblMsg.BackColor = Color.White));
            else
                lblMsg.BackColor = Color.White;
        }

        /// <summary>
        /// Builds the slave's PdoAssData bytes from its sync managers. For each SM position i, it
        /// collects the indices of the Rx PDOs (SM type 0) or Tx PDOs (SM type 1) assigned to that
        /// SM into a TEcPdoAssObj, then marshals it and copies it in at nextIdx. SMs with no
        /// assigned PDO add no block. Exceptions are only logged, so callers cannot tell that a
        /// result is partial.
        /// </summary>
        void SetPdoAssData(SlaveInfo slave)
        {
            try
            {
                TEcPdoAssObj pdoAssObj = new TEcPdoAssObj();
                pdoAssObj.AssVal = new ushort[255];
                IntPtr structPtr = IntPtr.Zero;
                // i is the SM's position in smInfo.Attr and is compared with each PDO's SmIdx.
                // nextIdx is the byte where the next block goes.
                byte i = 0; int k = 0; int nextIdx = 2;

                // Byte 0 counts the blocks written below.
                slave.slaveCfg.PdoAssData[0] = 0;

                foreach (var item in slave.smInfo.Attr)
                {
                    int j = 0;
                    bool isExist = false;

                    if (item.Enable && item.Type == 0 || item.Type == 1)
                    {
                        pdoAssObj.SmIdx = i;
                        pdoAssObj.NumAssVals = 0;
                        if (item.Type == 0)
                        {
                            int cnt = 0;
                            foreach (var item2 in slave.pdoInfo.Rx)
                            {
                                if (item2.IsSm)
                                {
                                    if (item2.SmIdx == i)
                                    {
                                        pdoAssObj.AssVal[j] = item2.Index;
                                        j++; cnt++;
                                        isExist = true;
                                    }
                                }
                            }
                            pdoAssObj.NumAssVals = (byte)cnt;
                        }
                        else if (item.Type == 1)
                        {
                            int cnt = 0;
                            foreach (var item2 in slave.pdoInfo.Tx)
                            {
                                if (item2.IsSm)
                                {
                                    if (item2.SmIdx == i)
                                    {
                                        pdoAssObj.AssVal[j] = item2.Index;
                                        j++; cnt++;
                                        isExist = true;
                                    }
                                }
                            }
                            pdoAssObj.NumAssVals = (byte)cnt;
                        }
                        if (isExist)
                        {
                            // The struct is marshalled into an unmanaged buffer of its full size,
                            // which is freed right after the copy.
                            int unCopySize = Marshal.SizeOf(pdoAssObj);
                            structPtr = Marshal.AllocHGlobal(unCopySize);
                            Marshal.StructureToPtr(pdoAssObj, structPtr, false);

                            // The first SM block starts at byte 2. Later blocks are placed after the
                            // earlier ones, each 2 bytes of header plus 2 bytes per PDO. Example: a
                            // first block of 3 PDOs puts the next at 2 + 1 + 1 + 6 = 10.
                            int startIdx = nextIdx;
                            k++;
                            slave.slaveCfg.PdoAssData[0]++;
                            nextIdx += Marshal.SizeOf(pdoAssObj.SmIdx) + Marshal.SizeOf(pdoAssObj.NumAssVals) + pdoAssObj.NumAssVals * 2;
                            // The copy fills PdoAssData from startIdx up to byte 136. A later
                            // block then writes over the tail from its own start, so each block
                            // keeps only its header and values.
                            unCopySize = 136 - startIdx;
                            Marshal.Copy(structPtr, slave.slaveCfg.PdoAssData, startIdx, unCopySize);
                            Marshal.FreeHGlobal(structPtr);
                        }
                    }
                    i++;
                }
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "SetPdoAssData", e);
            }
        }

        /// <summary>
        /// Appends the marshalled bytes of addData to data and returns the grown array. Boxed
        /// primitives, such as the short and sbyte fields CfgDownload writes, marshal at their own
        /// size. For example, 10 bytes plus a 6-byte struct gives 16 bytes, with the struct at
        /// positions 10 to 15. Array.Resize creates a new array, so callers must use the returned
        /// one.
        /// </summary>
        byte[] AddArray(byte[] data, object addData)
        {
            int iUnCopySize = Marshal.SizeOf(addData);

            IntPtr structPtr = Marshal.AllocHGlobal(iUnCopySize);
            Marshal.StructureToPtr(addData, structPtr, false);

            int startIdx = data.Length;
            Array.Resize(ref data, startIdx + iUnCopySize);
            Marshal.Copy(structPtr, data, startIdx, iUnCopySize);
            Marshal.FreeHGlobal(structPtr);

            return data;
        }

        /// <summary>
        /// Fills escd in three passes over slaveInfoList. The first counts each slave's SM-assigned
        /// Rx and Tx PDOs, sets multi-axis info for servos and allocates the item arrays. The
        /// second allocates each item's MapData. The third fills the items and sums the section
        /// sizes. escd.Slave is sized from netInfo.netConfig.NumSlaves, which CfgDownload sets to
        /// the list count just before. Returns false after logging any exception.
        /// </summary>
        bool SetEscdData(ref SafeNativeMethods.TEcEscd escd)
        {
            try
            {
                int slave_idx = 0;
                escd.Slave = new SafeNativeMethods.TEcEscdSlv[netInfo.netConfig.NumSlaves];

                foreach (var item in slaveInfoList)
                {
                    SlaveInfo slaveInfo = item as SlaveInfo;
                    // After the Rx loop, numTxItems holds the assigned Rx count, and
                    // numMappingItems ends as Rx plus Tx. For example, 2 assigned Rx and 2
                    // assigned Tx PDOs give numTxItems 2 and numMappingItems 4, so the Tx count is
                    // 4 - 2 = 2.
                    uint numMappingItems = 0, numTxItems = 0;

                    foreach (var Rx in slaveInfo.pdoInfo.Rx)
                        if (Rx.IsSm) numMappingItems++;
                    numTxItems = numMappingItems;
                    foreach (var Tx in slaveInfo.pdoInfo.Tx)
                        if (Tx.IsSm) numMappingItems++;

                    // A servo with more than one assigned Rx or Tx PDO is treated as multi-axis;
                    // the example above qualifies.
                    if(slaveInfo.DeviceType == DeviceType.SERVO)
                    {
                        if (numTxItems > 1 || numMappingItems - numTxItems > 1)    //Mapping PDO가 Multi로 구성될 때 SlaveAxisInfo 설정 필요.
                        {
                            slaveInfo.IsSlaveAxisInfoExist = true;
                            slaveInfo.slaveAxisInfo.IsMultiAxes = 1;
                            bool first = true;
                            int minSmIdx = 0, maxSmIdx = 0, minSmIdx_obj = 0, maxSmIdx_obj = 0;

                            // Finds the first assigned Rx PDO and the next one with a different
                            // index, along with the object index of each one's first entry, and
                            // stops there.
                            foreach (var Rx in slaveInfo.pdoInfo.Rx)
                            {
                                if (Rx.IsSm)
                                {
                                    if (first)
                                    {
                                        minSmIdx = Rx.Index;
                                        first = false;
                                        minSmIdx_obj = Rx.Entry[0].Index;
                                    }
                                    maxSmIdx = Rx.Index;
                                    maxSmIdx_obj = Rx.Entry[0].Index;
                                    if (minSmIdx != maxSmIdx) break;
                                }
                            }
                            // The distance between the two PDO indices sets the mapping layout. A
                            // distance of 1 (for example 0x1600 and 0x1601) gives mask 0xF, shift
                            // 0 and max offset 0xF. Anything else gives mask 0xF0, shift 4 and max
                            // offset 0xFF. With a single assigned Rx PDO the distance is 0, which
                            // takes the second branch.
                            if (maxSmIdx - minSmIdx == 1) //개별 축 간의 Mapping Index 간의 간격이 1일 경우
                            {
                                slaveInfo.slaveAxisInfo.pdoM2Axis.MaxMapIdxOfs = 0xF;
                                slaveInfo.slaveAxisInfo.pdoM2Axis.Mask = 0xF;
                                slaveInfo.slaveAxisInfo.pdoM2Axis.Shift = 0;
                            }
                            else
                            {
                                slaveInfo.slaveAxisInfo.pdoM2Axis.MaxMapIdxOfs = 0xFF;
                                slaveInfo.slaveAxisInfo.pdoM2Axis.Mask = 0xF0;
                                slaveInfo.slaveAxisInfo.pdoM2Axis.Shift = 0x4;
                            }

                            slaveInfo.slaveAxisInfo.pdoM2Axis.BaseMapIdxOfs = 0x00;


                            // Distance between the first entries' object indices: 0x6040 and
                            // 0x6840 give 0x800. It is 0 when only one Rx PDO is assigned.
                            slaveInfo.slaveAxisInfo.SdoIdxOfs = (ushort)(maxSmIdx_obj - minSmIdx_obj);
                            // Slaves with slots also get a fixed slot scan object.
                            if (slaveInfo.slotInfos.slotList.Count > 0) slaveInfo.slaveAxisInfo.SlotScanObject = 0xF050;
                        }
                    }

                    // numMappingItems is stored before the increment below, so CfgDownload writes
                    // only the mapping items. The header count NumSlvCfgItems also includes the
                    // axis info item.
                    escd.Slave[slave_idx].numMappingItems = numMappingItems;    //Slave Device Configuration.
                    if (slaveInfo.IsSlaveAxisInfoExist)
                    {
                        numMappingItems++;
                        escd.Slave[slave_idx].SlvAxisInfo = new SafeNativeMethods.TEcEscdSlvAxisInfo()
                        {
                            SlvAxisInfo = new SafeNativeMethods.TSlvAxisInfo()
                        };
                        escd.Slave[slave_idx].SlvAxisInfo.SlvAxisInfo = slaveInfo.slaveAxisInfo;
                        escd.Slave[slave_idx].SlvAxisInfo.DataType = (short)EEcEscdDataType.EDT_SLAVEAXIS_INFO;
                        // DataSize is the marshalled size of TSlvAxisInfo.
                        escd.Slave[slave_idx].SlvAxisInfo.DataSize = (short)Marshal.SizeOf(typeof(SafeNativeMethods.TSlvAxisInfo));
                    }
                    escd.Slave[slave_idx].Header.NumSlvCfgItems = (short)numMappingItems;
                    escd.Slave[slave_idx].Item = new SafeNativeMethods.TEcEscdSlvItem[numMappingItems];
                    slave_idx++;
                }

                // Set Data.MapSize
                slave_idx = 0;
                // Second pass. iIdx follows the same order as the first pass, Rx before Tx, so
                // each MapData lands on the item counted for that PDO.
                foreach (var item in slaveInfoList)
                {
                    SlaveInfo slaveInfo = item;
                    int iIdx = 0;

                    foreach (var Rx in slaveInfo.pdoInfo.Rx)
                    {
                        if (!Rx.IsSm) continue;
                        escd.Slave[slave_idx].Item[iIdx].Data.MapData = new int[Rx.NumEntry];
                        iIdx++;
                    }
                    foreach (var Tx in slaveInfo.pdoInfo.Tx)
                    {
                        if (!Tx.IsSm) continue;
                        escd.Slave[slave_idx].Item[iIdx].Data.MapData = new int[Tx.NumEntry];
                        iIdx++;
                    }

                    slave_idx++;
                }

                // The total size starts at the header size less 4 bytes and grows by each slave's
                // section size in the third pass.
                escd.Header.ESCDSectSignature = 0x50321234;
                escd.Header.ESCDSectTotSize = Marshal.SizeOf(typeof(SafeNativeMethods.TEcEscdHeader)) - 4;
                escd.Header.NumSlaves = netInfo.netConfig.NumSlaves;

                // Calc TotSize
                slave_idx = 0;
                // Third pass. For each item, the first entry adds 4 to the section and starts
                // DataSize at 4, every entry adds 4 to DataSize, and DataSize is then added to the
                // section. For example, a PDO with 3 entries gets DataSize 4 + 3 × 4 = 16 and
                // grows the section by 4 + 16 = 20.
                foreach (var item in slaveInfoList)
                {
                    SlaveInfo slaveInfo = item;
                    int iIdx = 0;

                    // Slave Size
                    escd.Slave[slave_idx].Header.SlaveSectSize = 4;  // includes NumMappingItems;
                    foreach (var Rx in slaveInfo.pdoInfo.Rx)
                    {
                        if (!Rx.IsSm) continue;
                        escd.Slave[slave_idx].Item[iIdx].DataType = (short)EEcEscdDataType.EDT_MAPPING_RX;
                        escd.Slave[slave_idx].Item[iIdx].Data.MapIndex = (short)Rx.Index;
                        escd.Slave[slave_idx].Item[iIdx].Data.NumMapItems = (sbyte)Rx.NumEntry;
                        escd.Slave[slave_idx].Item[iIdx].Data.IsFixedMap = (sbyte)(Rx.Fixed ? 1 : 0);
                        int iEntryIdx = 0;
                        foreach (var RxEntry in Rx.Entry)
                        {
                            var rxEntryData = RxEntry;

                            if (iEntryIdx == 0)
                            {
                                escd.Slave[slave_idx].Header.SlaveSectSize += 0x4;
                                escd.Slave[slave_idx].Item[iIdx].DataSize = 0x4;
                            }
                            escd.Slave[slave_idx].Item[iIdx].DataSize += 0x4;

                            int iDataLen = rxEntryData.BitLen;
                            // Each entry is packed as index (4 hex digits), subindex (2) and bit
                            // length (2), then parsed back as one integer. For example, index
                            // 0x6040, subindex 0 and 16 bits give "60400010", that is 0x60400010.
                            string strMapData = string.Format("{0:X4}{1:X2}{2:X2}", rxEntryData.Index, rxEntryData.SubIndex, iDataLen);
                            escd.Slave[slave_idx].Item[iIdx].Data.MapData[iEntryIdx] = Func.HexToDecInt32(strMapData);

                            iEntryIdx++;
                        }
                        escd.Slave[slave_idx].Header.SlaveSectSize += escd.Slave[slave_idx].Item[iIdx].DataSize;
                        iIdx++;
                    }
                    foreach (var Tx in slaveInfo.pdoInfo.Tx)
                    {
                        if (!Tx.IsSm) continue;
                        escd.Slave[slave_idx].Item[iIdx].DataType = (short)EEcEscdDataType.EDT_MAPPING_TX;
                        escd.Slave[slave_idx].Item[iIdx].Data.MapIndex = (short)Tx.Index;
                        escd.Slave[slave_idx].Item[iIdx].Data.NumMapItems = (sbyte)Tx.NumEntry;
                        escd.Slave[slave_idx].Item[iIdx].Data.IsFixedMap = (sbyte)(Tx.Fixed ? 1 : 0);
                        int iEntryIdx = 0;
                        foreach (var TxEntry in Tx.Entry)
                        {
                            var txEntryData = TxEntry;

                            if (iEntryIdx == 0)
                            {
                                escd.Slave[slave_idx].Header.SlaveSectSize += 0x4;
                                escd.Slave[slave_idx].Item[iIdx].DataSize = 0x4; // include Entry struct size.
                            }
                            escd.Slave[slave_idx].Item[iIdx].DataSize += 0x4;

                            int iDataLen = txEntryData.BitLen;
                            string strMapData = string.Format("{0:X4}{1:X2}{2:X2}", txEntryData.Index, txEntryData.SubIndex, iDataLen);
                            escd.Slave[slave_idx].Item[iIdx].Data.MapData[iEntryIdx] = Func.HexToDecInt32(strMapData);

                            iEntryIdx++;
                        }
                        escd.Slave[slave_idx].Header.SlaveSectSize += escd.Slave[slave_idx].Item[iIdx].DataSize;
                        iIdx++;
                    }

                    // Multi-axis slaves also count the axis info block in their section size.
                    if (slaveInfoList[slave_idx].IsSlaveAxisInfoExist)
                        escd.Slave[slave_idx].Header.SlaveSectSize += (short)Marshal.SizeOf(typeof(SafeNativeMethods.TEcEscdSlvAxisInfo));

                    escd.Header.ESCDSectTotSize += escd.Slave[slave_idx].Header.SlaveSectSize;
                    slave_idx++;
                }
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "SetEscd", e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Decodes base64 text into an Image. The stream is left open because Image.FromStream
        /// needs it for the image's lifetime.
        /// </summary>
        public Image stringToImage(string inputString)
        {
            byte[] imageBytes = Convert.FromBase64String(inputString);
            MemoryStream imageStream = new MemoryStream(imageBytes);
            return Image.FromStream(imageStream);
        }

        /// <summary>
        /// Loads all slaves on a pool thread; obj true scans the network and false reads the stored
        /// configuration. For each slave position it reads the identity, then tries the XML files
        /// in folder order, starting at the file where the slave's vendor first matched. A device
        /// entry with the same product code and revision fills the slave through the helper chain.
        /// Any helper returning false ends the whole load, but the finally still rebuilds the tree,
        /// re-enables the buttons and clears the NETCFG bit.
        /// </summary>
        void LoadXml(object obj)
        {
            QualeRio.v.runningState |= d.RunningState.NETCFG;

            bool isScan = (bool)obj;
            // Scan and upload each have their own progress bar.
            ProgressBar pgb = isScan ? pgbScan : pgbUpload;

            try
            {
                int networkCount = TelmeTro.SafeNativeMethods.ecGn_GetNumNetworks(ref errorCode);
                DirectoryInfo di = new DirectoryInfo(dirPath);
                Dictionary<uint, int> dicVendorID = new Dictionary<uint, int>();
                int imgIndex = 0, tempIdx = 0, stIdx = 0;
                string vendorCommentTemp = string.Empty;
                IntPtr intPtr = IntPtr.Zero;
                imgList.Images.Clear(); dicImg.Clear();

                // A missing folder ends the load here; the finally still runs with an empty list.
                if (!Directory.Exists(dirPath))
                {
                    ucLogView.log.Add(Text, "LoadXML", string.Format("Can not find the XML directory : {0}", dirPath), 100, 2);
                    return;
                }

                bool isRevisionNoOutOfRange = false;

                {
                    if (isScan)
                    {
                        // In scan mode, the number of slaves found on the wire becomes the
                        // configured slave count.
                        slaveCount = TelmeTro.SafeNativeMethods.ecNet_ScanSlaves(net, ref errorCode);
                        TelmeTro.SafeNativeMethods.ecNet_SetCfgSlaveCount(net, slaveCount, ref errorCode);
                    }
                    else
                    {
                        // In upload mode, the count already configured in the controller is used.
                        slaveCount = TelmeTro.SafeNativeMethods.ecNet_GetCfgSlaveCount(net, ref errorCode);
                    }

                    // The progress maximum is the slave count, and each matched slave sets the
                    // value to its position.
                    pgb.Invoke(new Action(() => pgb.Maximum = (int)slaveCount));
                    pgb.Invoke(new Action(() => pgb.Value = 0));

                    for (ushort slave = 0; slave < slaveCount; slave++)
                    {
                        isRevisionNoOutOfRange = false;
                        imgIndex = 0;

                        SlaveInfo si = new SlaveInfo(slave, 0);

                        // On failure GetInfo has already added si to the list, so renaming it here
                        // renames that list entry. The slave gets no XML data and no PdoAssData.
                        if (!GetInfo(si, isScan))
                        {
                            si.NodeName = "UnKnown";
                            continue;
                        }

                        // stIdx counts files from -1, so the first file is 0.
                        stIdx = -1;

                        // dicVendorID remembers the folder position of the first file whose vendor
                        // matched, and later slaves of that vendor skip the files before it. For
                        // example, a vendor first matched in file 3 makes the next slave of that
                        // vendor start at file 3.
                        if (dicVendorID.ContainsKey(si.VendorID) && dicVendorID.TryGetValue(si.VendorID, out tempIdx))
                        {
                            imgIndex = tempIdx;
                        }

                        bool isAliasMatched = false;

                        foreach (var item in di.GetFiles())
                        {
                            stIdx++;
                            if (stIdx < imgIndex) continue;

                            XPathDocument xmlDocument;
                            // DTDs are ignored and no resolver is set, so parsing loads nothing
                            // beyond the file itself.
                            XmlReaderSettings settings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                            using (XmlReader reader = XmlReader.Create(string.Format("{0}\\{1}", dirPath, item.Name), settings))
                            {
                                xmlDocument = new XPathDocument(reader);
                            }
                            XPathNavigator navigator = xmlDocument.CreateNavigator();

                            if (navigator.SelectSingleNode("/EtherCATInfo") == null) continue;
                            // A vendor Id written with "#x" is compared as upper-cased hex text,
                            // without the prefix, against VendorID_S. Otherwise it is compared as
                            // decimal text with VendorID. Both tests use Contains, not equality.
                            if (navigator.SelectSingleNode("/EtherCATInfo/Vendor/Id").Value.Contains("#x"))
                            {
                                if (!(navigator.SelectSingleNode("/EtherCATInfo/Vendor/Id").Value.Replace("#x", "").ToUpper().Contains(si.VendorID_S)))
                                    continue;
                            }
                            else
                            {
                                if (!(navigator.SelectSingleNode("/EtherCATInfo/Vendor/Id").Value.ToUpper().Contains(si.VendorID.ToString())))
                                    continue;
                            }
                            // Only the first matching file is recorded for a vendor.
                            if (!dicVendorID.ContainsKey(si.VendorID)) dicVendorID.Add(si.VendorID, stIdx);
                            si.xmlVersion = navigator.SelectSingleNode("/EtherCATInfo/@Version").Value;
                            if (navigator.SelectSingleNode("/EtherCATInfo/Vendor/ImageData16x14") != null)
                            {
                                si.imageData = navigator.SelectSingleNode("/EtherCATInfo/Vendor/ImageData16x14").Value;
                            }

                            // Reset for each file, so the "RevisionNoNotMatch" name below reflects
                            // only the last file whose vendor matched.
                            isRevisionNoOutOfRange = false;
                            XPathNodeIterator iterator = navigator.Select("/EtherCATInfo/Descriptions/Devices/Device");
                            while (!isAliasMatched && iterator.MoveNext())
                            {
                                // Product code and revision are compared as hex text with "#" and
                                // "x" removed, again using Contains. A product match with a
                                // different revision sets the flag and keeps looking.
                                if (iterator.Current.SelectSingleNode("./Type/@ProductCode").Value.Replace("#", "").Replace("x", "").ToUpper().Contains(si.ProductCode_S))
                                {
                                    if (!iterator.Current.SelectSingleNode("./Type/@RevisionNo").Value.Replace("#", "").Replace("x", "").ToUpper().Contains(si.RevisionNo_S))
                                    {
                                        isRevisionNoOutOfRange = true;
                                    }
                                    else
                                    {
                                        // Helper order matters. GetAlias reads the alias that
                                        // GetProfile and SetupAlias later adjust. PDOs are read
                                        // before GetSM sizes the sync managers from them, and
                                        // before GetProfile may classify the slave by them.
                                        // SetupAlias adds the slave to the list last. A false from
                                        // any helper returns from the whole method, leaving later
                                        // slaves unread.
                                        if (!GetAlias(si, iterator.Current)) return;

                                        if (iterator.Current.SelectSingleNode("./Slots") != null)
                                        {
                                            if (!GetSlot(si, iterator.Current.SelectSingleNode("./Slots"))) return;
                                        }

                                        // Modules are searched across the whole file, not only
                                        // under this device. If any exist, the module PDO lists
                                        // are read instead of the device's, and the slot view is
                                        // updated for this slave right away from the worker
                                        // thread.
                                        XPathNodeIterator moduleIterator = navigator.Select("/EtherCATInfo/Descriptions/Modules/Module");
                                        if (moduleIterator.Count > 0)
                                        {
                                            if (!GetPdoList_Module(si, moduleIterator)) return;
                                            curSlave = si;
                                            formSlot.UpdateForm();
                                        }
                                        else
                                        {
                                            if (!GetPdoList(si, iterator.Current)) return;
                                        }

                                        if (!GetSM(si, iterator.Current)) return;
                                        if (!GetProfile(si, iterator.Current)) return;
                                        if (!GetMailBox(si, iterator.Current)) return;
                                        if (!GetDC(si, iterator.Current)) return;
                                        if (!SetupAlias(si, iterator.Current)) return;

                                        // For a servo with more than one PDO per direction, only
                                        // one PDO stays assigned: the first is unassigned and the
                                        // one at IDX takes over its SM index. SM 2 on the Rx side
                                        // and SM 3 on the Tx side get the byte size of that PDO's
                                        // entries, truncated; entries of 32, 32, 16 and 16 bits
                                        // give 96 bits, or 12 bytes. SetFmmu later recomputes FMMU
                                        // lengths from the assigned PDOs, so it follows this
                                        // change.
                                        if (si.DeviceType == DeviceType.SERVO)
                                        {
                                            if (si.pdoInfo.RxNum > 1)
                                            {
                                                si.pdoInfo.Rx[0].IsSm = false;
                                                int IDX;
                                                // Upload mode takes the PDO position from byte 4 of
                                                // the stored PdoAssData (byte 8 for Tx). Scan mode
                                                // always uses position 1.
                                                if (!isScan) IDX = si.slaveCfg.PdoAssData[4];
                                                else IDX = 1;
                                                si.pdoInfo.Rx[IDX].IsSm = true; 
                                                si.pdoInfo.Rx[IDX].SmIdx = si.pdoInfo.Rx[0].SmIdx;//SetPdoAssData를 먼저 수행하면 si.pdoInfo.Rx[1].SmIdx 값이 0 이어서 처음 PDO와 SmIdx가 동일해지는 문제 해결.
                                                int bitSz = 0;
                                                foreach (var Rx in si.pdoInfo.Rx[IDX].Entry)
                                                    bitSz += Rx.BitLen;
                                                si.slaveCfg.SM[2].Len = (ushort)(bitSz >> 3);
                                            }
                                            if (si.pdoInfo.TxNum > 1)
                                            {
                                                si.pdoInfo.Tx[0].IsSm = false;
                                                int IDX;
                                                if (!isScan) IDX = si.slaveCfg.PdoAssData[8];
                                                else IDX = 1;
                                                si.pdoInfo.Tx[IDX].IsSm = true; 
                                                si.pdoInfo.Tx[IDX].SmIdx = si.pdoInfo.Tx[0].SmIdx; //SetPdoAssData를 먼저 수행하면 SmIdx 값이 0 이어서 처음 PDO SmIdx가 동일해지는 문제 해결.
                                                int bitSz = 0;
                                                foreach (var Tx in si.pdoInfo.Tx[IDX].Entry)
                                                    bitSz += Tx.BitLen;
                                                si.slaveCfg.SM[3].Len = (ushort)(bitSz >> 3);
                                            }
                                        }

                                        // Marks success. The break leaves the device loop, and the
                                        // check below then leaves the file loop.
                                        isAliasMatched = true;

                                        break;
                                    }
                                }
                            }
                            if (isAliasMatched)
                            {
                                pgb.Invoke(new Action(() => pgb.Value = slave));
                                break;
                            }
                        }

                        // Runs for matched and unmatched slaves alike, after the servo PDO
                        // adjustment, so the assignment it records is the final one.
                        SetPdoAssData(si);

                        // An unmatched slave is still added, with DeviceType NONE. SetupAlias
                        // added the matched slaves, so each slave that passed GetInfo is in the
                        // list once.
                        if (!isAliasMatched)
                        {
                            si.DeviceType = DeviceType.NONE;
                            si.NodeName = (isRevisionNoOutOfRange? "RevisionNoNotMatch" : "Unknown");

                            slaveInfoList.Add(si);
                        }
                    }

                    // Logical memory is laid out once all slaves are read. The node lists are
                    // cleared before the finally's CreatList rebuilds the tree.
                    SetFmmu();
                    masterNodeList.Clear();
                    nodeList.Clear();

                    tvwSlave.Invoke(new Action(() => tvwSlave.ExpandAll()));
                }

            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "LoadXml", e);
            }
            finally
            {
                // The tree is rebuilt even after an exception or an early return, from whatever
                // the list holds.
                CreatList(slaveInfoList);
                // Invoke errors are swallowed, for example when the window's handle is already
                // gone, so the flag updates below still happen.
                try
                {
                    pgb.Invoke(new Action(() => pgb.Visible = false));
                    btnClose.Invoke(new Action(() => btnClose.Enabled = true));
                    btnScan.Invoke(new Action(() => btnScan.Enabled = true));
                    btnUpload.Invoke(new Action(() => btnUpload.Enabled = true));
                }
                catch (Exception)
                {
                }

                QualeRio.v.runningState &= ~(d.RunningState.NETCFG);

                // Set back to true when loading ends, even while the form stays open; the
                // constructor and btnScan_Click had cleared it.
                QualeRio.v.isMainStateRun = true;

                // Selects the first slave and its node, then refreshes the active view on the UI
                // thread.
                if (slaveInfoList.Count > 0)
                {
                    curSlave = slaveInfoList[0];
                    tvwSlave.Invoke(new Action(() => 
                        { 
                            if(tvwSlave.Nodes.Count > 0) tvwSlave.SelectedNode = tvwSlave.Nodes[0];
                        }));
                }
                this.Invoke(new Action(() => UpdateForm()));
            }
        }

        /// <summary>
        /// Reads a slave's identity. In scan mode, VendorID (EEPROM address 0x08) and ProductCode
        /// (0x0A) come from EEPROM; in upload mode the stored slave config is read instead. Both
        /// modes then read RevisionNo from address 0x0C. A non-zero errorCode or the value
        /// 0xCCCCCCCC adds the slave to slaveInfoList, logs and returns false, so LoadXml can name
        /// it and move on.
        /// </summary>
        bool GetInfo(SlaveInfo slaveInfo, bool isScan = true)
        {
            try
            {
                if (isScan)
                {
                    slaveInfo.VendorID = GetEepr(net, slaveInfo.Index, 0x08, ref errorCode);
                    if (errorCode != 0)
                    {
                        slaveInfoList.Add(slaveInfo);
                        ucLogView.log.Add(Text, "GetVendorID", "Load Failed", errorCode, 2);
                        return false;
                    }
                    if (slaveInfo.VendorID == 0xCCCCCCCC)
                    {
                        slaveInfoList.Add(slaveInfo);
                        ucLogView.log.Add(Text, "GetVendorID", "NULL is returned", errorCode, 2);
                        return false;
                    }

                    slaveInfo.ProductCode = GetEepr(net, slaveInfo.Index, 0x0A, ref errorCode);
                    if (errorCode != 0)
                    {
                        slaveInfoList.Add(slaveInfo);
                        ucLogView.log.Add(Text, "GetProductCode", "Load Failed", errorCode, 2);
                        return false;
                    }
                    if (slaveInfo.ProductCode == 0xCCCCCCCC)
                    {
                        slaveInfoList.Add(slaveInfo);
                        ucLogView.log.Add(Text, "GetProductCode", "NULL is returned", errorCode, 2);
                        return false;
                    }
                }
                else
                {
                    SafeNativeMethods.ecCfg_GetSlaveConfig(net, slaveInfo.Index, ref slaveInfo.slaveCfg, ref errorCode);
                }

                
                slaveInfo.RevisionNo = GetEepr(net, slaveInfo.Index, 0x0C, ref errorCode);
                if (errorCode != 0)
                {
                    slaveInfoList.Add(slaveInfo);
                    ucLogView.log.Add(Text, "GetRivisionNo", "Load Failed", errorCode, 2);
                    return false;
                }
                if (slaveInfo.RevisionNo == 0xCCCCCCCC)
                {
                    slaveInfoList.Add(slaveInfo);
                    ucLogView.log.Add(Text, "GetRivisionNo", "NULL is returned", errorCode, 2);
                    return false;
                }
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "GetInfo", string.Format("{0} : {1}", slaveInfo.NodeName, e), 100, 2);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Decides how the slave's alias is identified and reads its current value. With
        /// IdentificationReg134 in the XML, it uses mode 2, register 0x12 and 2 bytes, read by
        /// ecSlv_ReadReg134ID_A. Otherwise it uses mode 1 and 1 byte at the IdentificationAdo
        /// register, or at 0x12 when none is given. Physics and GroupType are copied along the way.
        /// Returns false on a read error or an exception.
        /// </summary>
        bool GetAlias(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                int buf = 0;
                if (node.SelectSingleNode("./@Physics") != null) slaveInfo.PhysicsType = node.SelectSingleNode("./@Physics").Value;
                if (node.SelectSingleNode("./GroupType") != null) slaveInfo.Group = node.SelectSingleNode("./GroupType").Value;
                if (node.SelectSingleNode("./Info/IdentificationReg134") != null)
                {
                    slaveInfo.aliasInfo.ILMode = 2;
                    slaveInfo.aliasInfo.ILReg = 0x12; //18
                    slaveInfo.aliasInfo.ILSize = 2;
                    slaveInfo.aliasInfo.Value = TelmeTro.SafeNativeMethods.ecSlv_ReadReg134ID_A(net, slaveInfo.Index, ref errorCode);
                    ucLogView.log.Add(Text, "ecSlv_ReadReg134ID_A", string.Format("NetID : {0}, slaveIndex : {1}", net, slaveInfo.Index), errorCode, 2);
                    if (errorCode != 0) return false;
                }
                else
                {
                    slaveInfo.aliasInfo.ILMode = 1;
                    // IdentificationAdo is hex text; "#" and "x" are stripped first, so "#x12"
                    // becomes "12" before the hex parse.
                    if (node.SelectSingleNode("./Info/IdentificationAdo") != null)
                        slaveInfo.aliasInfo.ILReg = (ushort)Func.HexToDecInt32(node.SelectSingleNode("./Info/IdentificationAdo").Value.Replace("#", "").Replace("x", ""));
                    else
                        slaveInfo.aliasInfo.ILReg = 0x12;
                    slaveInfo.aliasInfo.ILSize = 1;
                    TelmeTro_ref.ecSlv_ReadReg_A(net, slaveInfo.Index, slaveInfo.aliasInfo.ILReg, slaveInfo.aliasInfo.ILSize, ref buf, ref errorCode, 2);
                    if (errorCode != 0) return false;
                    slaveInfo.aliasInfo.Value = (ushort)buf;
                    // For Physics "KK" only the low byte counts, so 0x0305 becomes 0x05.
                    if (slaveInfo.PhysicsType.Equals("KK")) slaveInfo.aliasInfo.Value &= 0x00FF;
                }


            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "GetAlias", string.Format("{0} : {1}", slaveInfo.NodeName, e), 100, 2);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the device's Slots element into slotInfos. The increment attributes accept "#x"
        /// hex or decimal ("#x10" gives 16, "10" gives 10) and set the matching Exist flag. Each
        /// Slot child adds a SlotInfo with instance limits, name, ModuleIdent and its Default, both
        /// parsed as hex after removing "#" and "x". Returns false after logging any parse error.
        /// </summary>
        bool GetSlot(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                IntPtr ptr = IntPtr.Zero;
                XPathNodeIterator it = node.Select("Slot");
                
                if (node.SelectSingleNode("./@SlotPdoIncrement") != null)
                {
                    string temp = node.SelectSingleNode("./@SlotPdoIncrement").Value;
                    slaveInfo.slotInfos.SlotPdoIncrement = temp.Contains("#x") ? 
                        Convert.ToInt32(temp.Replace("#x",""), 16) : Convert.ToInt32(temp);
                    slaveInfo.slotInfos.isSlotPdoIncrementExist = true;
                }

                if (node.SelectSingleNode("./@SlotIndexIncrement") != null)
                {
                    string temp = node.SelectSingleNode("./@SlotIndexIncrement").Value;
                    slaveInfo.slotInfos.SlotIndexIncrement = temp.Contains("#x") ?
                        Convert.ToInt32(temp.Replace("#x", ""), 16) : Convert.ToInt32(temp);
                    slaveInfo.slotInfos.IsSlotIndexIncrementExist = true;
                }

                while (it.MoveNext())
                {
                    SlotInfo slotInfo = new SlotInfo();
                    if (it.Current.SelectSingleNode("./@MinInstances") != null)
                        slotInfo.minInstances = Convert.ToInt32(it.Current.SelectSingleNode("./@MinInstances").Value);
                    if (it.Current.SelectSingleNode("./@MaxInstances") != null)
                    {
                        slotInfo.maxInstances = Convert.ToInt32(it.Current.SelectSingleNode("./@MaxInstances").Value);
                    }
                    if (it.Current.SelectSingleNode("./Name") != null)
                        slotInfo.name = it.Current.SelectSingleNode("./Name").Value.ToString();
                    if (it.Current.SelectSingleNode("./ModuleIdent") != null)
                        slotInfo.moduleIdent = Convert.ToInt32(it.Current.SelectSingleNode("./ModuleIdent").Value.Replace("#", "").Replace("x", ""), 16);
                    if (it.Current.SelectSingleNode("./ModuleIdent/@Default") != null)
                        slotInfo.defaultVal = Convert.ToInt32(it.Current.SelectSingleNode("./ModuleIdent/@Default").Value.Replace("#", "").Replace("x", ""), 16);

                    slaveInfo.slotInfos.slotList.Add(slotInfo);
                }
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "GetAlias", string.Format("{0} : {1}", slaveInfo.NodeName, e), 100, 2);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads every Module in the file into moduleInfos. moduleCount is set from the node count,
        /// but only modules with a Name get PDO lists and are added to moduleList. Each module's Rx
        /// and Tx arrays start with 16 slots and are trimmed to their counts. PDOs and entries are
        /// read as in GetPdoList, with room for 32 Rx and 64 Tx entries per PDO.
        /// </summary>
        bool GetPdoList_Module(SlaveInfo slaveInfo, XPathNodeIterator nodes)
        {
            try
            {
                slaveInfo.isModule = true;
                slaveInfo.moduleInfos.moduleCount = nodes.Count;

                while (nodes.MoveNext())
                {
                    ModuleInfo moduleInfo = new ModuleInfo();
                    moduleInfo.pdoList.Rx = new SafeNativeMethods.TPdoAttr[16];
                    moduleInfo.pdoList.Tx = new SafeNativeMethods.TPdoAttr[16];
                    if (nodes.Current.SelectSingleNode("./Type") != null)
                    {
                        moduleInfo.type = nodes.Current.SelectSingleNode("./Type").Value;
                        string temp = nodes.Current.SelectSingleNode("./Type/@ModuleIdent").Value;
                        // A ModuleIdent with "#x" is hex, otherwise decimal.
                        moduleInfo.moduleIdent = temp.Contains("#x") ? Func.HexToDecInt32(temp.Replace("#x", "")) : Convert.ToInt32(temp);
                    }
                    if (nodes.Current.SelectSingleNode("./Name") != null)
                    {
                        moduleInfo.name = nodes.Current.SelectSingleNode("./Name").Value;
                        {
                            XPathNodeIterator rxPdoNodes = nodes.Current.Select("RxPdo");
                            moduleInfo.pdoList.RxNum = (ushort)rxPdoNodes.Count;
                            int i = 0;
                            while (rxPdoNodes.MoveNext())
                            {
                                if (rxPdoNodes.Current.SelectSingleNode("./@Fixed") != null) moduleInfo.pdoList.Rx[i].Fixed = rxPdoNodes.Current.SelectSingleNode("./@Fixed").Value.Equals("1") || rxPdoNodes.Current.SelectSingleNode("./@Fixed").Value.Equals("true");
                                if (rxPdoNodes.Current.SelectSingleNode("./@Mandatory") != null) moduleInfo.pdoList.Rx[i].Mandatory = rxPdoNodes.Current.SelectSingleNode("./@Mandatory").Value.Equals("1") || rxPdoNodes.Current.SelectSingleNode("./@Mandatory").Value.Equals("true");
                                if (rxPdoNodes.Current.SelectSingleNode("./@Sm") != null)
                                {
                                    moduleInfo.pdoList.Rx[i].IsSm = true;
                                    moduleInfo.pdoList.Rx[i].SmIdx = Convert.ToUInt16(rxPdoNodes.Current.SelectSingleNode("./@Sm").Value);
                                }
                                if (rxPdoNodes.Current.SelectSingleNode("./Index") != null) moduleInfo.pdoList.Rx[i].Index = (ushort)Func.HexToDecInt32(rxPdoNodes.Current.SelectSingleNode("./Index").Value.Replace("#", "").Replace("x", ""));
                                if (rxPdoNodes.Current.SelectSingleNode("./Name") != null) moduleInfo.pdoList.Rx[i].Name = rxPdoNodes.Current.SelectSingleNode("./Name").Value;

                                // LstIdx keeps the PDO's position in the XML list.
                                moduleInfo.pdoList.Rx[i].LstIdx = (ushort)i;

                                XPathNodeIterator rxPdoEntryNdoes = rxPdoNodes.Current.Select("Entry");
                                ushort idx = 0;
                                moduleInfo.pdoList.Rx[i].Entry = new SafeNativeMethods.TPdoEntryAttr[32];
                                while (rxPdoEntryNdoes.MoveNext())
                                {
                                    if (rxPdoEntryNdoes.Current.SelectSingleNode("./Index") != null) moduleInfo.pdoList.Rx[i].Entry[idx].Index = (ushort)Func.HexToDecInt32(rxPdoEntryNdoes.Current.SelectSingleNode("./Index").Value.Replace("#", "").Replace("x", ""));
                                    if (rxPdoEntryNdoes.Current.SelectSingleNode("./SubIndex") != null) moduleInfo.pdoList.Rx[i].Entry[idx].SubIndex = (ushort)Func.HexToDecInt32(rxPdoEntryNdoes.Current.SelectSingleNode("./SubIndex").Value.Replace("#", "").Replace("x", ""));
                                    if (rxPdoEntryNdoes.Current.SelectSingleNode("./BitLen") != null) moduleInfo.pdoList.Rx[i].Entry[idx].BitLen = Convert.ToUInt16(rxPdoEntryNdoes.Current.SelectSingleNode("./BitLen").Value);
                                    if (rxPdoEntryNdoes.Current.SelectSingleNode("./Name") != null) moduleInfo.pdoList.Rx[i].Entry[idx].Name = rxPdoEntryNdoes.Current.SelectSingleNode("./Name").Value;
                                    if (rxPdoEntryNdoes.Current.SelectSingleNode("./DataType") != null) moduleInfo.pdoList.Rx[i].Entry[idx].DataType = rxPdoEntryNdoes.Current.SelectSingleNode("./DataType").Value;

                                    moduleInfo.pdoList.Rx[i].Size += moduleInfo.pdoList.Rx[i].Entry[idx].BitLen;

                                    idx++;
                                    moduleInfo.pdoList.Rx[i].NumEntry = idx;
                                }
                                Array.Resize<SafeNativeMethods.TPdoEntryAttr>(ref moduleInfo.pdoList.Rx[i].Entry, moduleInfo.pdoList.Rx[i].NumEntry);
                                if (moduleInfo.pdoList.Rx[i].IsSm)
                                {
                                    moduleInfo.pdoList.RxLength += moduleInfo.pdoList.Rx[i].Size;
                                }
                                i++;
                            }
                            moduleInfo.pdoList.RxLength >>= 3; // refer
                            moduleInfo.pdoList.RxLength += (ushort)((moduleInfo.pdoList.RxLength & 0x0008) > 0 ? 1 : 0);
                        }
                        {
                            XPathNodeIterator txPdoNodes = nodes.Current.Select("TxPdo");
                            moduleInfo.pdoList.TxNum = (ushort)txPdoNodes.Count;
                            int i = 0;
                            while (txPdoNodes.MoveNext())
                            {
                                if (txPdoNodes.Current.SelectSingleNode("./@Fixed") != null) moduleInfo.pdoList.Tx[i].Fixed = txPdoNodes.Current.SelectSingleNode("./@Fixed").Value.Equals("1") || txPdoNodes.Current.SelectSingleNode("./@Fixed").Value.Equals("true");
                                if (txPdoNodes.Current.SelectSingleNode("./@Mandatory") != null) moduleInfo.pdoList.Tx[i].Mandatory = txPdoNodes.Current.SelectSingleNode("./@Mandatory").Value.Equals("1") || txPdoNodes.Current.SelectSingleNode("./@Mandatory").Value.Equals("true");
                                if (txPdoNodes.Current.SelectSingleNode("./@Sm") != null)
                                {
                                    moduleInfo.pdoList.Tx[i].IsSm = true;
                                    moduleInfo.pdoList.Tx[i].SmIdx = Convert.ToUInt16(txPdoNodes.Current.SelectSingleNode("./@Sm").Value);
                                }
                                if (txPdoNodes.Current.SelectSingleNode("./Index") != null) moduleInfo.pdoList.Tx[i].Index = (ushort)Func.HexToDecInt32(txPdoNodes.Current.SelectSingleNode("./Index").Value.Replace("#", "").Replace("x", ""));
                                if (txPdoNodes.Current.SelectSingleNode("./Name") != null) moduleInfo.pdoList.Tx[i].Name = txPdoNodes.Current.SelectSingleNode("./Name").Value;
                                // A missing Exclude element means false.
                                if (txPdoNodes.Current.SelectSingleNode("./Exclude") == null) moduleInfo.pdoList.Tx[i].Exclude = false;
                                else moduleInfo.pdoList.Tx[i].Exclude = txPdoNodes.Current.SelectSingleNode("./Exclude").Value.Equals("1") || txPdoNodes.Current.SelectSingleNode("./Exclude").Value.Equals("true");

                                moduleInfo.pdoList.Tx[i].LstIdx = (ushort)i;
                                
                                XPathNodeIterator txPdoEntryNdoes = txPdoNodes.Current.Select("Entry");
                                ushort idx = 0;
                                moduleInfo.pdoList.Tx[i].Entry = new SafeNativeMethods.TPdoEntryAttr[64];
                                while (txPdoEntryNdoes.MoveNext())
                                {
                                    if(idx == 32)
                                    {
                                        errorCode = 0;
                                    }
                                    if (txPdoEntryNdoes.Current.SelectSingleNode("./Index") != null) moduleInfo.pdoList.Tx[i].Entry[idx].Index = (ushort)Func.HexToDecInt32(txPdoEntryNdoes.Current.SelectSingleNode("./Index").Value.Replace("#", "").Replace("x", ""));
                                    if (txPdoEntryNdoes.Current.SelectSingleNode("./SubIndex") != null) moduleInfo.pdoList.Tx[i].Entry[idx].SubIndex = (ushort)Func.HexToDecInt32(txPdoEntryNdoes.Current.SelectSingleNode("./SubIndex").Value.Replace("#", "").Replace("x", ""));
                                    if (txPdoEntryNdoes.Current.SelectSingleNode("./BitLen") != null) moduleInfo.pdoList.Tx[i].Entry[idx].BitLen = Convert.ToUInt16(txPdoEntryNdoes.Current.SelectSingleNode("./BitLen").Value);
                                    if (txPdoEntryNdoes.Current.SelectSingleNode("./Name") != null) moduleInfo.pdoList.Tx[i].Entry[idx].Name = txPdoEntryNdoes.Current.SelectSingleNode("./Name").Value;
                                    if (txPdoEntryNdoes.Current.SelectSingleNode("./DataType") != null) moduleInfo.pdoList.Tx[i].Entry[idx].DataType = txPdoEntryNdoes.Current.SelectSingleNode("./DataType").Value;

                                    moduleInfo.pdoList.Tx[i].Size += moduleInfo.pdoList.Tx[i].Entry[idx].BitLen;

                                    idx++;
                                    moduleInfo.pdoList.Tx[i].NumEntry = idx;
                                }
                                Array.Resize<SafeNativeMethods.TPdoEntryAttr>(ref moduleInfo.pdoList.Tx[i].Entry, moduleInfo.pdoList.Tx[i].NumEntry);
                                if (moduleInfo.pdoList.Tx[i].IsSm)
                                    moduleInfo.pdoList.TxLength += moduleInfo.pdoList.Tx[i].Size;
                                i++;
                            }
                            moduleInfo.pdoList.TxLength >>= 3; // refer
                            moduleInfo.pdoList.TxLength += (ushort)((moduleInfo.pdoList.TxLength & 0x0007) > 0 ? 1 : 0);
                        }
                        // Module PDO arrays are trimmed to the counts read.
                        Array.Resize<SafeNativeMethods.TPdoAttr>(ref moduleInfo.pdoList.Rx, moduleInfo.pdoList.RxNum);
                        Array.Resize<SafeNativeMethods.TPdoAttr>(ref moduleInfo.pdoList.Tx, moduleInfo.pdoList.TxNum);

                        slaveInfo.moduleInfos.moduleList.Add(moduleInfo);
                    }
                }

            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "GetPdoList_111", string.Format("{0} : {1}", slaveInfo.NodeName, e), 100, 2);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the device's RxPdo and TxPdo elements into slaveInfo.pdoInfo. Rx and Tx are
        /// written by position before being resized, so they must already hold enough slots; at the
        /// end they are trimmed to RxNum and TxNum. A PDO with more than 32 entries indexes past
        /// its entry array, which throws and makes the method return false.
        /// </summary>
        bool GetPdoList(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                XPathNodeIterator rxPdoNodes = node.Select("RxPdo");
                slaveInfo.pdoInfo.RxNum = (ushort)rxPdoNodes.Count;
                int i = 0;
                while (rxPdoNodes.MoveNext())
                {
                    // Fixed and Mandatory are true only for "1" or "true"; any other text gives
                    // false.
                    if (rxPdoNodes.Current.SelectSingleNode("./@Fixed") != null) slaveInfo.pdoInfo.Rx[i].Fixed = rxPdoNodes.Current.SelectSingleNode("./@Fixed").Value.Equals("1") || rxPdoNodes.Current.SelectSingleNode("./@Fixed").Value.Equals("true");
                    if (rxPdoNodes.Current.SelectSingleNode("./@Mandatory") != null) slaveInfo.pdoInfo.Rx[i].Mandatory = rxPdoNodes.Current.SelectSingleNode("./@Mandatory").Value.Equals("1") || rxPdoNodes.Current.SelectSingleNode("./@Mandatory").Value.Equals("true");
                    // An Sm attribute assigns the PDO to that sync manager (a decimal number).
                    // PDOs without it stay unassigned and are left out of lengths, FMMUs and
                    // mappings.
                    if (rxPdoNodes.Current.SelectSingleNode("./@Sm") != null)
                    {
                        slaveInfo.pdoInfo.Rx[i].IsSm = true;
                        slaveInfo.pdoInfo.Rx[i].SmIdx = Convert.ToUInt16(rxPdoNodes.Current.SelectSingleNode("./@Sm").Value);
                    }
                    if (rxPdoNodes.Current.SelectSingleNode("./Index") != null) slaveInfo.pdoInfo.Rx[i].Index = (ushort)Func.HexToDecInt32(rxPdoNodes.Current.SelectSingleNode("./Index").Value.Replace("#", "").Replace("x", ""));
                    if (rxPdoNodes.Current.SelectSingleNode("./Name") != null) slaveInfo.pdoInfo.Rx[i].Name = rxPdoNodes.Current.SelectSingleNode("./Name").Value;

                    slaveInfo.pdoInfo.Rx[i].LstIdx = (ushort)i;

                    XPathNodeIterator rxPdoEntryNdoes = rxPdoNodes.Current.Select("Entry");
                    ushort idx = 0;
                    slaveInfo.pdoInfo.Rx[i].Entry = new SafeNativeMethods.TPdoEntryAttr[32];
                    while (rxPdoEntryNdoes.MoveNext())
                    {
                        if (rxPdoEntryNdoes.Current.SelectSingleNode("./Index") != null) slaveInfo.pdoInfo.Rx[i].Entry[idx].Index = (ushort)Func.HexToDecInt32(rxPdoEntryNdoes.Current.SelectSingleNode("./Index").Value.Replace("#", "").Replace("x", ""));
                        if (rxPdoEntryNdoes.Current.SelectSingleNode("./SubIndex") != null) slaveInfo.pdoInfo.Rx[i].Entry[idx].SubIndex = (ushort)Func.HexToDecInt32(rxPdoEntryNdoes.Current.SelectSingleNode("./SubIndex").Value.Replace("#", "").Replace("x", ""));
                        if (rxPdoEntryNdoes.Current.SelectSingleNode("./BitLen") != null) slaveInfo.pdoInfo.Rx[i].Entry[idx].BitLen = Convert.ToUInt16(rxPdoEntryNdoes.Current.SelectSingleNode("./BitLen").Value);
                        if (rxPdoEntryNdoes.Current.SelectSingleNode("./Name") != null) slaveInfo.pdoInfo.Rx[i].Entry[idx].Name = rxPdoEntryNdoes.Current.SelectSingleNode("./Name").Value;
                        if (rxPdoEntryNdoes.Current.SelectSingleNode("./DataType") != null) slaveInfo.pdoInfo.Rx[i].Entry[idx].DataType = rxPdoEntryNdoes.Current.SelectSingleNode("./DataType").Value;

                        // Size is the PDO's total number of bits.
                        slaveInfo.pdoInfo.Rx[i].Size += slaveInfo.pdoInfo.Rx[i].Entry[idx].BitLen;

                        idx++;
                        slaveInfo.pdoInfo.Rx[i].NumEntry = idx;
                    }
                    // Each entry array is trimmed to the entries actually read.
                    Array.Resize<SafeNativeMethods.TPdoEntryAttr>(ref slaveInfo.pdoInfo.Rx[i].Entry, slaveInfo.pdoInfo.Rx[i].NumEntry);
                    // RxLength sums the bits of assigned PDOs only and is shifted to bytes after
                    // the loop; for example, 48 + 32 bits give 80 bits, or 10 bytes.
                    if (slaveInfo.pdoInfo.Rx[i].IsSm)
                    {
                        slaveInfo.pdoInfo.RxLength += slaveInfo.pdoInfo.Rx[i].Size;
                    }
                    i++;
                }
                slaveInfo.pdoInfo.RxLength >>= 3; // refer
                slaveInfo.pdoInfo.RxLength += (ushort)((slaveInfo.pdoInfo.RxLength & 0x0008) > 0 ? 1 : 0);

                // The same iterator variable is reused for the TxPdo elements.
                rxPdoNodes = node.Select("TxPdo");
                slaveInfo.pdoInfo.TxNum = (ushort)rxPdoNodes.Count;
                i = 0;
                while (rxPdoNodes.MoveNext())
                {
                    if (rxPdoNodes.Current.SelectSingleNode("./@Fixed") != null) slaveInfo.pdoInfo.Tx[i].Fixed = rxPdoNodes.Current.SelectSingleNode("./@Fixed").Value.Equals("1") || rxPdoNodes.Current.SelectSingleNode("./@Fixed").Value.Equals("true");
                    if (rxPdoNodes.Current.SelectSingleNode("./@Mandatory") != null) slaveInfo.pdoInfo.Tx[i].Mandatory = rxPdoNodes.Current.SelectSingleNode("./@Mandatory").Value.Equals("1") || rxPdoNodes.Current.SelectSingleNode("./@Mandatory").Value.Equals("true");
                    if (rxPdoNodes.Current.SelectSingleNode("./@Sm") != null)
                    {
                        slaveInfo.pdoInfo.Tx[i].IsSm = true;
                        slaveInfo.pdoInfo.Tx[i].SmIdx = Convert.ToUInt16(rxPdoNodes.Current.SelectSingleNode("./@Sm").Value);
                    }
                    if (rxPdoNodes.Current.SelectSingleNode("./Index") != null) slaveInfo.pdoInfo.Tx[i].Index = (ushort)Func.HexToDecInt32(rxPdoNodes.Current.SelectSingleNode("./Index").Value.Replace("#", "").Replace("x", ""));
                    if (rxPdoNodes.Current.SelectSingleNode("./Name") != null) slaveInfo.pdoInfo.Tx[i].Name = rxPdoNodes.Current.SelectSingleNode("./Name").Value;
                    // Exclude is set only when the element exists.
                    if (rxPdoNodes.Current.SelectSingleNode("./Exclude") != null) slaveInfo.pdoInfo.Tx[i].Exclude = rxPdoNodes.Current.SelectSingleNode("./Exclude").Value.Equals("1") || rxPdoNodes.Current.SelectSingleNode("./Exclude").Value.Equals("true");

                    slaveInfo.pdoInfo.Tx[i].LstIdx = (ushort)i;

                    XPathNodeIterator rxPdoEntryNdoes = rxPdoNodes.Current.Select("Entry");
                    ushort idx = 0;
                    slaveInfo.pdoInfo.Tx[i].Entry = new SafeNativeMethods.TPdoEntryAttr[32];
                    while (rxPdoEntryNdoes.MoveNext())
                    {
                        if (rxPdoEntryNdoes.Current.SelectSingleNode("./Index") != null) slaveInfo.pdoInfo.Tx[i].Entry[idx].Index = (ushort)Func.HexToDecInt32(rxPdoEntryNdoes.Current.SelectSingleNode("./Index").Value.Replace("#", "").Replace("x", ""));
                        if (rxPdoEntryNdoes.Current.SelectSingleNode("./SubIndex") != null) slaveInfo.pdoInfo.Tx[i].Entry[idx].SubIndex = (ushort)Func.HexToDecInt32(rxPdoEntryNdoes.Current.SelectSingleNode("./SubIndex").Value.Replace("#", "").Replace("x", ""));
                        if (rxPdoEntryNdoes.Current.SelectSingleNode("./BitLen") != null) slaveInfo.pdoInfo.Tx[i].Entry[idx].BitLen = Convert.ToUInt16(rxPdoEntryNdoes.Current.SelectSingleNode("./BitLen").Value);
                        if (rxPdoEntryNdoes.Current.SelectSingleNode("./Name") != null) slaveInfo.pdoInfo.Tx[i].Entry[idx].Name = rxPdoEntryNdoes.Current.SelectSingleNode("./Name").Value;
                        if (rxPdoEntryNdoes.Current.SelectSingleNode("./DataType") != null) slaveInfo.pdoInfo.Tx[i].Entry[idx].DataType = rxPdoEntryNdoes.Current.SelectSingleNode("./DataType").Value;

                        slaveInfo.pdoInfo.Tx[i].Size += slaveInfo.pdoInfo.Tx[i].Entry[idx].BitLen;

                        idx++;
                        slaveInfo.pdoInfo.Tx[i].NumEntry = idx;
                    }
                    Array.Resize<SafeNativeMethods.TPdoEntryAttr>(ref slaveInfo.pdoInfo.Tx[i].Entry, slaveInfo.pdoInfo.Tx[i].NumEntry);
                    if (slaveInfo.pdoInfo.Tx[i].IsSm)
                        slaveInfo.pdoInfo.TxLength += slaveInfo.pdoInfo.Tx[i].Size;
                    i++;
                }
                slaveInfo.pdoInfo.TxLength >>= 3; // refer
                slaveInfo.pdoInfo.TxLength += (ushort)((slaveInfo.pdoInfo.TxLength & 0x0007) > 0 ? 1 : 0);

                // Rx and Tx are trimmed to the PDO counts read, so later loops over them see only
                // real PDOs.
                Array.Resize<SafeNativeMethods.TPdoAttr>(ref slaveInfo.pdoInfo.Rx, slaveInfo.pdoInfo.RxNum);
                Array.Resize<SafeNativeMethods.TPdoAttr>(ref slaveInfo.pdoInfo.Tx, slaveInfo.pdoInfo.TxNum);
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "GetPdoList_111", string.Format("{0} : {1}", slaveInfo.NodeName, e), 100, 2);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the device's Sm elements, in XML order, into smInfo and slaveCfg.SM. Output and
        /// input SM sizes come from the PDOs assigned to them, so GetPdoList or GetPdoList_Module
        /// must run first. Each sized process-data SM also gets an FMMU entry, which SetFmmu later
        /// places in logical memory.
        /// </summary>
        bool GetSM(SlaveInfo slaveInfo, XPathNavigator node)
        {
            XPathNodeIterator it = node.Select("Sm");
            int i = 0;
            bool isSMT = false;
            slaveInfo.smInfo.num = (ushort)it.Count;
            string strSMnType = string.Empty;
            // The mailbox SM indices stay 0xFF when the XML lists no mailbox SM of that kind.
            slaveInfo.slaveCfg.SmIdx_OutMbx = 0xFF;
            slaveInfo.slaveCfg.SmIdx_InMbx = 0xFF;

            try
            {
                while (it.MoveNext())
                {   // set SyncManager
                    // The element text is the SM kind. Enum.Parse on TS throws for a name it does
                    // not know, and the method then returns false.
                    strSMnType = it.Current.Value;

                    if (it.Current.SelectSingleNode("./@MinSize") != null) slaveInfo.smInfo.Attr[i].MinSize = Convert.ToUInt16(it.Current.SelectSingleNode("./@MinSize").Value);
                    if (it.Current.SelectSingleNode("./@MaxSize") != null) slaveInfo.smInfo.Attr[i].MaxSize = Convert.ToUInt16(it.Current.SelectSingleNode("./@MaxSize").Value);
                    if (it.Current.SelectSingleNode("./@DefaultSize") != null) slaveInfo.smInfo.Attr[i].DefaultSize = Convert.ToUInt16(it.Current.SelectSingleNode("./@DefaultSize").Value);
                    if (it.Current.SelectSingleNode("./@StartAddress") != null) slaveInfo.smInfo.Attr[i].StartAddress = (ushort)Func.HexToDecInt32(it.Current.SelectSingleNode("./@StartAddress").Value.Replace("#", "").Replace("x", ""));
                    if (it.Current.SelectSingleNode("./@ControlByte") != null) slaveInfo.smInfo.Attr[i].ControlByte = (byte)Func.HexToDecInt32(it.Current.SelectSingleNode("./@ControlByte").Value.Replace("#", "").Replace("x", ""));
                    if (it.Current.SelectSingleNode("./@Enable") != null) slaveInfo.smInfo.Attr[i].Enable = Convert.ToByte(it.Current.SelectSingleNode("./@Enable").Value) == 1 ? true : false;
                    if (it.Current.SelectSingleNode("./@OpOnly") != null) slaveInfo.smInfo.Attr[i].OpOnly = Convert.ToByte(it.Current.SelectSingleNode("./@OpOnly").Value) == 1 ? true : false;

                    int size = 0;
                    isSMT = false;

                    slaveInfo.smInfo.Attr[i].Type = (ushort)(TS)Enum.Parse(typeof(TS), strSMnType);

                    switch (strSMnType)
                    {
                        case "MBoxOut":
                            slaveInfo.slaveCfg.SmIdx_OutMbx = (byte)i;
                            break;
                        case "MBoxIn":
                            slaveInfo.slaveCfg.SmIdx_InMbx = (byte)i;
                            break;
                        // An output SM's size is the bits of its assigned Rx PDOs rounded up to
                        // bytes, so 20 bits give 2 + 1 = 3 bytes; with no assigned PDO it stays 0.
                        // The XML DefaultSize is discarded for process-data SMs.
                        case "Outputs":
                            slaveInfo.smInfo.numOut++;
                            slaveInfo.smInfo.Attr[i].DefaultSize = 0;
                            foreach (var item in slaveInfo.pdoInfo.Rx)
                            {
                                if (item.IsSm && item.SmIdx == i) size += item.Size;
                            }
                            if (size > 0)
                            {
                                slaveInfo.smInfo.Attr[i].DefaultSize = (ushort)(size >> 3);
                                slaveInfo.smInfo.Attr[i].DefaultSize += (ushort)((size & 0x0007) > 0 ? 1 : 0);
                                isSMT = true;
                            }
                            break;
                        case "Inputs":
                            size = 0;
                            slaveInfo.smInfo.Attr[i].DefaultSize = 0;
                            foreach (var item in slaveInfo.pdoInfo.Tx)
                            {
                                if (item.IsSm && item.SmIdx == i) size += item.Size;
                            }
                            if (size > 0)
                            {
                                slaveInfo.smInfo.numIn++;
                                slaveInfo.smInfo.Attr[i].DefaultSize = (ushort)(size >> 3);
                                slaveInfo.smInfo.Attr[i].DefaultSize += (ushort)((size & 0x0007) > 0 ? 1 : 0);
                                isSMT = true;
                            }
                            break;
                    }
                    // isSMT is cleared for each SM, so only sized SMs get an FMMU entry.
                    if (isSMT)
                    {
                        // The FMMU maps the whole SM: its length in bytes, bits 0 to 7, a physical
                        // start at the SM start, and active when the SM is enabled. Its type is 2
                        // for outputs and 1 for inputs. fmmuInfo.Attr records which SM each FMMU
                        // belongs to.
                        slaveInfo.slaveCfg.FMMU[slaveInfo.fmmuInfo.num].Len = slaveInfo.smInfo.Attr[i].DefaultSize;
                        slaveInfo.slaveCfg.FMMU[slaveInfo.fmmuInfo.num].LStaBit = 0;
                        slaveInfo.slaveCfg.FMMU[slaveInfo.fmmuInfo.num].LStopBit = 7;
                        slaveInfo.slaveCfg.FMMU[slaveInfo.fmmuInfo.num].StaPAddr = (ushort)slaveInfo.smInfo.Attr[i].StartAddress;
                        slaveInfo.slaveCfg.FMMU[slaveInfo.fmmuInfo.num].PStaBit = 0;
                        slaveInfo.slaveCfg.FMMU[slaveInfo.fmmuInfo.num].Activate = (slaveInfo.smInfo.Attr[i].Enable) ? (byte)1 : (byte)0;
                        switch (slaveInfo.smInfo.Attr[i].Type)
                        {
                            case (ushort)TS.Outputs:
                                slaveInfo.slaveCfg.FMMU[slaveInfo.fmmuInfo.num].Type = 2;
                                slaveInfo.fmmuInfo.Attr[slaveInfo.fmmuInfo.num].Type = 2;
                                break;
                            case (ushort)TS.Inputs:
                                slaveInfo.slaveCfg.FMMU[slaveInfo.fmmuInfo.num].Type = 1;
                                slaveInfo.fmmuInfo.Attr[slaveInfo.fmmuInfo.num].Type = 1;
                                break;
                        }
                        slaveInfo.fmmuInfo.Attr[slaveInfo.fmmuInfo.num].Sm = (short)i;
                        slaveInfo.fmmuInfo.num++;
                    }

                    // Every SM, mailbox ones included, is copied into slaveCfg.SM with its size,
                    // start address, control byte and activation.
                    slaveInfo.slaveCfg.SM[i].Len = slaveInfo.smInfo.Attr[i].DefaultSize;
                    slaveInfo.slaveCfg.SM[i].StaAddr = (ushort)slaveInfo.smInfo.Attr[i].StartAddress;
                    slaveInfo.slaveCfg.SM[i].CtlByte = (byte)slaveInfo.smInfo.Attr[i].ControlByte;
                    slaveInfo.slaveCfg.SM[i].ActByte = (slaveInfo.smInfo.Attr[i].Enable) ? (byte)1 : (byte)0;
                    slaveInfo.slaveCfg.NumSM = (byte)slaveInfo.smInfo.num;
                    i++;

                    it.Current.MoveToParent();
                }

            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "GetSM", string.Format("{0} : {1}", slaveInfo.NodeName, e), 100, 2);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets ProfileNo, SubProfileNo and DeviceType. It first looks for an object whose index
        /// contains "1000" and that has a DefaultValue. Failing that, it uses the Profile element,
        /// or assumes profile 401 when there is none. Finally, for any profile but 402, an alias
        /// below baseAddr is raised by baseAddr.
        /// </summary>
        bool GetProfile(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                int TempInt = 0;
                uint TempUInt = 0;
                bool isOKEnd = false;
                XPathNodeIterator xIt = node.Select("./Dictionary/Objects/Object");
                if (xIt != null)
                {
                    while (xIt.MoveNext())
                    {
                        // The index text is matched with Contains, so any index text holding
                        // "1000" qualifies.
                        if (xIt.Current.SelectSingleNode("./Index").Value.Contains("1000"))
                        {
                            if (xIt.Current.SelectSingleNode("./Info/DefaultValue") != null)
                            {
                                string tempString = xIt.Current.SelectSingleNode("./Info/DefaultValue").Value;
                                // DefaultValue is split as hex text: the first four characters
                                // give ProfileNo, and characters 6-7 followed by 4-5 give
                                // SubProfileNo. For example, "ABCD0201" gives ProfileNo from
                                // "ABCD" and SubProfileNo from "0102". DeviceType is SubProfileNo
                                // cast directly.
                                slaveInfo.ProfileNo = Func.HexToDecInt32(tempString.Substring(0, 4));
                                slaveInfo.SubProfileNo = (uint)Func.HexToDecInt32(tempString.Substring(6, 2) + tempString.Substring(4, 2));

                                slaveInfo.DeviceType = (DeviceType)slaveInfo.SubProfileNo;
                                isOKEnd = true;
                                break;
                            }
                        }
                    }
                }
                if (!isOKEnd)
                {
                    bool isFirstChild = true;
                    // Without a Profile element, the slave is classified from its PDOs as profile
                    // 401.
                    if (node.SelectSingleNode("Profile") == null)
                    {
                        slaveInfo.ProfileNo = 401;
                        Get401SlaveType(slaveInfo);
                        isOKEnd = true;
                    }
                    else
                    {
                        XPathNavigator pNav = node.SelectSingleNode("Profile");
                        // Walks into Profile. If ProfileNo is not a child, it moves to the first
                        // child and tries again, until it reaches a node with no children.
                        while (pNav.HasChildren)
                        {

                            if (pNav.SelectSingleNode("ProfileNo") != null)
                            {
                                int.TryParse(pNav.SelectSingleNode("ProfileNo").Value, out TempInt);
                                slaveInfo.ProfileNo = TempInt;
                                if (pNav.SelectSingleNode("ChannelCount") != null)
                                {
                                    uint.TryParse(pNav.SelectSingleNode("ChannelCount").Value, out TempUInt);
                                    slaveInfo.ChannelCount = TempUInt;
                                }

                                // AddInfo, when present, becomes the DeviceType. Otherwise profile
                                // 401 is classified from the PDOs and profile 402 is a servo.
                                if (pNav.SelectSingleNode("AddInfo") != null)
                                {
                                    uint.TryParse(pNav.SelectSingleNode("AddInfo").Value, out TempUInt);
                                    slaveInfo.SubProfileNo = TempUInt;
                                    slaveInfo.DeviceType = (DeviceType)slaveInfo.SubProfileNo;
                                    break;
                                }
                                else
                                {
                                    switch (slaveInfo.ProfileNo)
                                    {
                                        case 401:
                                            Get401SlaveType(slaveInfo);
                                            break;
                                        case 402:
                                            slaveInfo.SubProfileNo = 2;
                                            slaveInfo.DeviceType = DeviceType.SERVO;
                                            break;
                                    }
                                }
                                isOKEnd = true;
                                break;
                            }
                            else
                            {
                                if (isFirstChild)
                                    pNav.MoveToFirstChild();
                                else
                                    break;
                            }
                        }
                    }
                }
                // For example, alias 5 on a profile 401 slave becomes 5 + baseAddr, while a 402
                // slave keeps 5.
                if(slaveInfo.ProfileNo != 402 && slaveInfo.aliasInfo.Value < baseAddr) slaveInfo.aliasInfo.Value += (ushort)baseAddr;
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "GetProfile", string.Format("{0} : {1}", slaveInfo.NodeName, e), 100, 2);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Classifies a profile 401 slave from its PDO indices and their entries, compared as hex
        /// text with Contains. In PDO 1600, entry 6200 gives DO and 6411 gives AO. In 1601, 6411
        /// gives AO. In 1A00, 6000 gives DI and 6401 gives AI. In 1A01, 6401 gives AI. Tx PDOs are
        /// checked after Rx PDOs, so a slave matching both ends as DI or AI. With no match,
        /// DeviceType is left as it was.
        /// </summary>
        void Get401SlaveType(SlaveInfo slaveInfo)
        {
            if (slaveInfo.pdoInfo.RxNum > 0)
            {
                foreach (var pdoAttr in slaveInfo.pdoInfo.Rx)
                {
                    if (Func.DecIntToHex(pdoAttr.Index).Contains("1600"))
                    {
                        foreach (var entryAttr in pdoAttr.Entry)
                        {
                            if (Func.DecIntToHex(entryAttr.Index).Contains("6200"))
                            {
                                slaveInfo.DeviceType = DeviceType.DO;
                                break;
                            }
                            else if (Func.DecIntToHex(entryAttr.Index).Contains("6411"))
                            {
                                slaveInfo.DeviceType = DeviceType.AO;
                                break;
                            }
                        }
                    }
                    else if (Func.DecIntToHex(pdoAttr.Index).Contains("1601"))
                    {
                        foreach (var entryAttr in pdoAttr.Entry)
                        {
                            if (Func.DecIntToHex(entryAttr.Index).Contains("6411"))
                            {
                                slaveInfo.DeviceType = DeviceType.AO;
                                break;
                            }
                        }
                    }
                }
            }
            if (slaveInfo.pdoInfo.TxNum > 0)
            {
                foreach (var pdoAttr in slaveInfo.pdoInfo.Tx)
                {
                    if (Func.DecIntToHex(pdoAttr.Index).Contains("1A00"))
                    {
                        foreach (var entryAttr in pdoAttr.Entry)
                        {
                            if (Func.DecIntToHex(entryAttr.Index).Contains("6000"))
                            {
                                slaveInfo.DeviceType = DeviceType.DI;
                                break;
                            }
                            else if (Func.DecIntToHex(entryAttr.Index).Contains("6401"))
                            {
                                slaveInfo.DeviceType = DeviceType.AI;
                                break;
                            }
                        }
                    }
                    else if (Func.DecIntToHex(pdoAttr.Index).Contains("1A01"))
                    {
                        foreach (var entryAttr in pdoAttr.Entry)
                        {
                            if (Func.DecIntToHex(entryAttr.Index).Contains("6401"))
                            {
                                slaveInfo.DeviceType = DeviceType.AI;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the mailbox flags from the Mailbox element. CoE attributes are parsed as unsigned
        /// numbers: "1" sets the flag to 1, while "true" fails TryParse and leaves the flag
        /// unchanged. FoE and AoE are only presence flags.
        /// </summary>
        bool GetMailBox(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                uint buf = 0;
                if (node.SelectSingleNode("./Mailbox") != null)
                {
                    slaveInfo.IsMbx = true;

                    if (node.SelectSingleNode("./Mailbox/CoE") != null)
                    {
                        slaveInfo.IsCoE = true;
                        slaveInfo.slaveCfg.MbxCoE.IsSupport = 1;
                        if (node.SelectSingleNode("./Mailbox/CoE/@PdoUpload") != null) if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoUpload").Value, out buf)) slaveInfo.slaveCfg.MbxCoE.IsPdoUpload = buf;
                        if (node.SelectSingleNode("./Mailbox/CoE/@PdoAssign") != null) if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoAssign").Value, out buf)) slaveInfo.slaveCfg.MbxCoE.IsPdoAssign = buf;
                        if (node.SelectSingleNode("./Mailbox/CoE/@PdoConfig") != null) if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoConfig").Value, out buf)) slaveInfo.slaveCfg.MbxCoE.IsPdoConfig = buf;
                        if (node.SelectSingleNode("./Mailbox/CoE/@SegmentedSdo") != null) if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@SegmentedSdo").Value, out buf)) slaveInfo.slaveCfg.MbxCoE.IsSegmSdoSupp = buf;
                        if (node.SelectSingleNode("./Mailbox/CoE/@CompleteAccess") != null) if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@CompleteAccess").Value, out buf)) slaveInfo.slaveCfg.MbxCoE.IsComptAccess = buf;
                    }
                    if (node.SelectSingleNode("./Mailbox/FoE") != null) slaveInfo.IsFoE = true;
                    if (node.SelectSingleNode("./Mailbox/AoE") != null) slaveInfo.IsAoE = true;
                }
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "GetMailBox", string.Format("{0} : {1}", slaveInfo.NodeName, e), 100, 2);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the DC operating modes. The first letter of each Name picks the sync mode (S for
        /// Sync0, D for Sync1, anything else free run), and the Name is replaced by that mode's
        /// enum name. With several modes, the last one decides SmSyncMode. Without a Dc element,
        /// the mode is Unknown and NumOpMode is 0.
        /// </summary>
        bool GetDC(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                ushort buf = 0;
                if (node.SelectSingleNode("./Dc") != null)
                {
                    XPathNodeIterator xIt = node.Select("./Dc/OpMode");
                    slaveInfo.DcInfo.NumOpMode = (ushort)xIt.Count;
                    int i = 0;

                    while (xIt.MoveNext())
                    {
                        if (xIt.Current.SelectSingleNode("./Name") != null)
                        {
                            slaveInfo.DcInfo.Info[i].Name = xIt.Current.SelectSingleNode("./Name").Value;
                            switch(slaveInfo.DcInfo.Info[i].Name.Substring(0, 1))
                            {
                                case "S":
                                    slaveInfo.slaveCfg.SmSyncMode = (uint)SafeNativeMethods.EEcPdoSyncMode.SyncMode_Sync0;
                                    break;
                                case "D":
                                    slaveInfo.slaveCfg.SmSyncMode = (uint)SafeNativeMethods.EEcPdoSyncMode.SyncMode_Sync1;
                                    break;
                                case "F":
                                default:
                                    slaveInfo.slaveCfg.SmSyncMode = (uint)SafeNativeMethods.EEcPdoSyncMode.SyncMode_FreeRun;
                                    break;
                            }
                            slaveInfo.DcInfo.Info[i].Name = ((SafeNativeMethods.EEcPdoSyncMode)slaveInfo.slaveCfg.SmSyncMode).ToString();
                        }
                        if (xIt.Current.SelectSingleNode("./Desc") != null) slaveInfo.DcInfo.Info[i].Desc = xIt.Current.SelectSingleNode("./Desc").Value;
                        if (xIt.Current.SelectSingleNode("./AssignActivate") != null) slaveInfo.DcInfo.Info[i].AssignActivate = ushort.Parse(xIt.Current.SelectSingleNode("./AssignActivate").Value.Replace("#", "").Replace("x", ""));
                        if (xIt.Current.SelectSingleNode("./CycleTimeSync0") != null) slaveInfo.DcInfo.Info[i].CylTmSync0 = ushort.Parse(xIt.Current.SelectSingleNode("./CycleTimeSync0").Value);
                        if (xIt.Current.SelectSingleNode("./CycleTimeSync0/@Factor") != null) slaveInfo.DcInfo.Info[i].CylTmSync0Factor = ushort.Parse(xIt.Current.SelectSingleNode("./CycleTimeSync0/@Factor").Value);
                        if (xIt.Current.SelectSingleNode("./ShiftTimeSync0") != null) slaveInfo.DcInfo.Info[i].ShftTmSync0 = ushort.Parse(xIt.Current.SelectSingleNode("./ShiftTimeSync0").Value);
                        if (xIt.Current.SelectSingleNode("./CycleTimeSync1") != null) slaveInfo.DcInfo.Info[i].CylTmSync1 = ushort.Parse(xIt.Current.SelectSingleNode("./CycleTimeSync1").Value);
                        if (xIt.Current.SelectSingleNode("./CycleTimeSync1/@Factor") != null) slaveInfo.DcInfo.Info[i].CylTmSync1Factor = ushort.Parse(xIt.Current.SelectSingleNode("./CycleTimeSync1/@Factor").Value);
                        if (xIt.Current.SelectSingleNode("./ShiftTimeSync1") != null) if (ushort.TryParse(xIt.Current.SelectSingleNode("./ShiftTimeSync1").Value, out buf)) slaveInfo.DcInfo.Info[i].ShftTmSync1 = buf;

                        i++;
                    }
                }
                else
                {
                    slaveInfo.DcInfo.NumOpMode = 0;
                    slaveInfo.slaveCfg.SmSyncMode = (uint)SafeNativeMethods.EEcPdoSyncMode.SyncMode_Unknown;
                }
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "GetDC", string.Format("{0} : {1}", slaveInfo.NodeName, e), 100, 2);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Turns the alias read by GetAlias into the slave's addresses, names the slave after its
        /// XML Type, appends it to slaveInfoList and counts its open ports.
        /// </summary>
        bool SetupAlias(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                // For these three product codes an alias below baseAddr is raised by it, as
                // GetProfile does for profiles other than 402.
                if (slaveInfo.ProductCode == 0x5032D752 ||
                    slaveInfo.ProductCode == 0x50324762 ||
                    slaveInfo.ProductCode == 0x50323766)
                {
                    if(slaveInfo.aliasInfo.Value < baseAddr)  slaveInfo.aliasInfo.Value += (ushort)baseAddr;
                }
                // physAddr_prv keeps this address so that chkAutoAddrToServo and btnIndex can
                // restore it later.
                slaveInfo.PhysAddr = slaveInfo.aliasInfo.Value;
                slaveInfo.physAddr_prv = slaveInfo.PhysAddr;
                slaveInfo.slaveCfg.AliasILMode = slaveInfo.aliasInfo.ILMode;
                slaveInfo.slaveCfg.AliasILSize = slaveInfo.aliasInfo.ILSize;
                slaveInfo.slaveCfg.AliasILReg = slaveInfo.aliasInfo.ILReg;
                slaveInfo.slaveCfg.AliasILValue = slaveInfo.aliasInfo.Value;
                slaveInfo.Alias = slaveInfo.PhysAddr;
                // AutoAddress is the negated position, so Index 2 gives -2.
                slaveInfo.AutoAddress = (short)(-1 * slaveInfo.Index);
                slaveInfo.NodeName = node.SelectSingleNode("Type").Value;
                slaveInfoList.Add(slaveInfo);

                // Each of bits 15, 13, 11 and 9 of register 0x0110 adds one port; a value with
                // bits 9 and 11 set (0x0A00) gives openPort 2. CreatList_Index uses openPort 1 on
                // a "KK" slave to end a branch.
                uint re = GetRegister(net, slaveInfo.Index, 0x0110); // port state
                slaveInfo.openPort = (re >> 15) & 0x0001;
                slaveInfo.openPort += (re >> 13) & 0x0001;
                slaveInfo.openPort += (re >> 11) & 0x0001;
                slaveInfo.openPort += (re >> 9) & 0x0001;
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "SetupAlias", string.Format("{0} : {1}", slaveInfo.NodeName, e), 100, 2);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads 4 bytes at EEPROM address eeprAddr into the pBuf field and returns it as uint. The
        /// caller checks errorCode. Because pBuf is a field, all calls share one buffer.
        /// </summary>
        private uint GetEepr(int net, int slave, int eeprAddr, ref int errorCode)
        {
            TelmeTro_ref.ecSlv_ReadEEPR_A(net, slave, eeprAddr, 4, ref pBuf, ref errorCode, 2);

            return (uint)pBuf;
        }

        /// <summary>
        /// Reads the 2-byte register, trying at most twice. It stops on errorCode -20210 or on any
        /// value other than 0xCCCCCCCC, and returns the last value read either way. errorCode here
        /// is the shared field.
        /// </summary>
        uint GetRegister(int net, int slave, int regAddr)
        {
            int pBufTemp = 0;
            uint res = 0;
            for (int i = 0; i < 2; i++)
            {
                TelmeTro_ref.ecSlv_ReadReg_A(net, slave, regAddr, 2, ref pBufTemp, ref errorCode, 2);
                res = (uint)pBufTemp;
                if (errorCode == -20210) break;
                if (res != 0xCCCCCCCC) break;
            }
            return res;
        }

        /// <summary>
        /// Rebuilds the tree in the current sort mode. masterNode is passed on only to the index
        /// view.
        /// </summary>
        public void CreatList(List<SlaveInfo> slaveInfoList, TreeNode masterNode = null)
        {
            if (isAddrSorting) CreatList_SlaveAddr(slaveInfoList);
            else CreatList_Index(slaveInfoList, masterNode);
        }

        /// <summary>
        /// Builds the nested tree in list order, visiting each slave once (isScaned), so callers
        /// must reset isScaned before a rebuild. A slave with a 4-character Physics, or a
        /// 3-character one other than the listed product code, becomes a parent. It is pushed onto
        /// masterNodeList, and a recursive call attaches the following unvisited slaves under it. A
        /// slave sharing an Alias with an earlier slave of another Index is marked duplicated and
        /// drawn red.
        /// </summary>
        public void CreatList_Index(List<SlaveInfo> slaveInfoList, TreeNode masterNode = null)
        {
            try
            {
                int i = 0;
                foreach (var item in slaveInfoList)
                {
                    i++;
                    SlaveInfo slave = item as SlaveInfo;
                    if (slave.isScaned) continue;

                    if (slave.PhysicsType != null && (slave.PhysicsType.Length == 4 && slave.PhysicsType[0].Equals('K'))) //4도에서 이더캣 연결 체크
                    {
                        // A 4-character Physics starting with K pops one parent and breaks without
                        // adding the slave. The caller's loop reaches the slave again, so it
                        // climbs level by level until the stack is empty and it is added at the
                        // root.
                        if (masterNodeList.Count > 0)
                        {
                            masterNodeList.RemoveAt(masterNodeList.Count - 1);
                            break;
                        }
                    }

                    int index = 0;
                    dicImg.TryGetValue(slave.VendorID, out index);

                    TreeNode node = new TreeNode()
                    {
                        Text = slave.ToString(),
                        ToolTipText = slave.NodeName,
                        Tag = slave.Index.ToString(),
                        ForeColor = Color.Black,
                        ImageIndex = index
                    };

                    // Node text containing "CCCC", or a name containing "Unknown", is drawn red
                    // and bold.
                    if (node.Text.Contains("CCCC") || slave.NodeName.Contains("Unknown"))
                    {
                        node.ForeColor = Color.Red;
                        node.NodeFont = new Font(Font, FontStyle.Bold);
                    }

                    nodeList.Add(node);

                    slave.isScaned = true;
                    slave.isDuplicated = false;
                    slave.duplicatedIndex = -1;

                    // Compares the slave with every earlier list position j. A shared Alias
                    // between different Index values marks both slaves and both nodes.
                    for (int j = 0; j < i - 1; j++)
                    {
                        if (slave.Index != slaveInfoList[j].Index)
                        {
                            if (slave.Alias == slaveInfoList[j].Alias)
                            {
                                node.ForeColor = Color.Red;
                                nodeList[j].ForeColor = Color.Red;
                                slaveInfoList[j].isDuplicated = true;
                                slave.isDuplicated = true;
                                slave.duplicatedIndex = j;
                            }
                        }
                    }

                    // The node goes under the parent on top of the stack, or to the root when the
                    // stack is empty.
                    if (masterNodeList.Count == 0)
                        tvwSlave.Invoke(new Action(() => tvwSlave.Nodes.Add(node)));
                    else
                        tvwSlave.Invoke(new Action(() => masterNodeList[masterNodeList.Count - 1].Nodes.Add(node)));

                    if (slave.PhysicsType == null) continue;
                    // A "KK" slave with exactly one open port ends the branch: its node is added,
                    // its parent is popped and this level returns.
                    if (slave.PhysicsType.Equals("KK") && slave.openPort == 1)
                    {
                        if (masterNodeList.Count > 0)
                            masterNodeList.RemoveAt(masterNodeList.Count - 1);
                        break;
                    }

                    if (slave.PhysicsType.Length == 4)
                    {
                        masterNodeList.Add(node);
                        CreatList(slaveInfoList, node);
                    }
                    if (slave.PhysicsType.Length == 3 && slave.ProductCode != 0x5132AA00)
                    {
                        masterNodeList.Add(node);
                        CreatList(slaveInfoList, node);
                    }


                }

                // Each recursion level expands the tree again on the way out.
                tvwSlave.Invoke(new Action(() => tvwSlave.ExpandAll()));
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "CreatList", e);
            }
        }

        /// <summary>
        /// Builds a flat tree in list order with the same coloring and duplicate marks, but without
        /// parents or isScaned. btnAddr clears masterNodeList first, so every node goes to the
        /// root.
        /// </summary>
        public void CreatList_SlaveAddr(List<SlaveInfo> slaveInfoList)
        {
            try
            {
                int i = 0;
                foreach (var item in slaveInfoList)
                {
                    i++;
                    SlaveInfo slave = item as SlaveInfo;
                    
                    int index = 0;
                    dicImg.TryGetValue(slave.VendorID, out index);

                    TreeNode node = new TreeNode()
                    {
                        Text = slave.ToString(),
                        ToolTipText = slave.NodeName,
                        Tag = slave.Index.ToString(),
                        ForeColor = Color.Black,
                        ImageIndex = index
                    };

                    if (node.Text.Contains("CCCC") || slave.NodeName.Contains("Unknown"))
                    {
                        node.ForeColor = Color.Red;
                        node.NodeFont = new Font(Font, FontStyle.Bold);
                    }

                    nodeList.Add(node);

                    slave.isDuplicated = false;
                    slave.duplicatedIndex = -1;

                    for (int j = 0; j < i - 1; j++)
                    {
                        if (slave.Index != slaveInfoList[j].Index)
                        {
                            if (slave.Alias == slaveInfoList[j].Alias)
                            {
                                node.ForeColor = Color.Red;
                                nodeList[j].ForeColor = Color.Red;
                                slaveInfoList[j].isDuplicated = true;
                                slave.isDuplicated = true;
                                slave.duplicatedIndex = j;
                            }
                        }
                    }

                    if (masterNodeList.Count == 0)
                        tvwSlave.Invoke(new Action(() => tvwSlave.Nodes.Add(node)));
                    else
                        tvwSlave.Invoke(new Action(() => masterNodeList[masterNodeList.Count - 1].Nodes.Add(node)));
                }

                tvwSlave.Invoke(new Action(() => tvwSlave.ExpandAll()));
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "CreatList", e);
            }
        }

        /// <summary>
        /// Lays out logical process memory and channel maps for the current list order. Output
        /// sections DIG, ANA, ETC and MOT follow each other from the DIG output start, and input
        /// sections follow from ecINPDO_BASE_LOGIC_ADDR. In each section, a slave's first FMMU of
        /// the right type starts at the section start plus the running offset, and later ones
        /// follow right after the previous FMMU. Every FMMU length is recomputed from the assigned
        /// PDOs, and its physical start is taken from its SM.
        /// </summary>
        public void SetFmmu()
        {
            bool isRx;

            // Starts from a cleared netInfo, so counts and lengths are rebuilt rather than added
            // to.
            netInfo.NetInfoInit();

            ushort staLAddr = 0;
            ushort startChan = 0;
            ushort startChansIn = 0;

            // isFirst says whether the next slave is offset by staLAddr (staLAddrIn for inputs)
            // rather than starting at the section start. Each section's closing block sets it back
            // to false.
            bool isFirst = false;
            bool isTxExist = false;

            int idx = 0;

            /* ---------------------- SET DIGITAL OUT LOG_MEM ---------------------------------------*/
            idx = (int)EcatOutType.DIG;

            try
            {
                foreach (var item in slaveInfoList)
                {

                    SlaveInfo slaveInfo = item as SlaveInfo;

                    ushort numTxItems = 0;

                    // The DIG output section takes DI and DO slaves only.
                    if (slaveInfo.DeviceType != DeviceType.DI
                        && slaveInfo.DeviceType != DeviceType.DO) continue;

                    netInfo.logMemOut[idx].Type = 1;

                    isRx = true;
                    int FMMUNum = 0;

                    // Only FMMUs of type 2, outputs, are placed here. isRx stays true until the
                    // slave's first one is placed.
                    for (int mapCnt = 0; mapCnt < slaveInfo.fmmuInfo.num; mapCnt++)
                    {
                        if (slaveInfo.slaveCfg.FMMU[mapCnt].Type == 2)
                        {
                            if (isRx)
                            {
                                slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = netInfo.logMemOut[idx].StartAddr;
                                if (isFirst) slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr += staLAddr;
                            }
                            else
                            {
                                // A later output FMMU of the same slave follows the previous one;
                                // start 4 with length 2 puts it at 6.
                                slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = slaveInfo.slaveCfg.FMMU[FMMUNum].StaLAddr + slaveInfo.slaveCfg.FMMU[FMMUNum].Len;
                            }
                            isRx = false;
                            slaveInfo.slaveCfg.FMMU[mapCnt].Len = 0;

                            ushort bitSize = 0;
                            // The length is recomputed from the Rx PDOs assigned to this FMMU's
                            // SM, rounded up to bytes; 12 bits give 1 + 1 = 2.
                            foreach (var Tx in slaveInfo.pdoInfo.Rx)
                            {
                                if (Tx.IsSm && Tx.SmIdx == slaveInfo.fmmuInfo.Attr[mapCnt].Sm) bitSize += Tx.Size;
                            }

                            slaveInfo.slaveCfg.FMMU[mapCnt].Len = (ushort)(bitSize >> 3);
                            slaveInfo.slaveCfg.FMMU[mapCnt].Len += (ushort)((bitSize & 0x07) > 0 ? 1 : 0);

                            numTxItems += slaveInfo.slaveCfg.FMMU[mapCnt].Len;

                            // The physical start is the start address of the SM this FMMU belongs
                            // to.
                            for (int k = 0; k < slaveInfo.smInfo.num; k++)
                            {
                                if (slaveInfo.fmmuInfo.Attr[mapCnt].Sm == k)
                                {
                                    slaveInfo.slaveCfg.FMMU[mapCnt].StaPAddr = slaveInfo.slaveCfg.SM[k].StaAddr;
                                    break;
                                }
                            }
                            FMMUNum = mapCnt;
                        }
                    }
                    // The section length grows by this slave's output bytes. For example, two DO
                    // slaves of 2 bytes each get logical starts StartAddr and StartAddr + 2, and
                    // the section length becomes 4.
                    netInfo.logMemOut[idx].Length += numTxItems;

                    // One DO channel map per slave, written at the current count. The count grows
                    // only when the slave has channels, so a slave without any has its entry
                    // overwritten by the next slave.
                    int chanIdx = netInfo.chInfo.DoChanMapCnt;

                    netInfo.chInfo.DoChanMap[chanIdx].SlvIdx = slaveInfo.Index_Cur;
                    // The first map starts at global channel 0 and at the section start. Later
                    // maps start at the running channel total and at staLAddr, the section length
                    // so far.
                    if (chanIdx == 0)
                    {
                        netInfo.chInfo.DoChanMap[chanIdx].StaGlobChan = 0;
                        netInfo.chInfo.DoChanMap[chanIdx].StaLogAddr = netInfo.logMemOut[idx].StartAddr;
                    }
                    else
                    {
                        netInfo.chInfo.DoChanMap[chanIdx].StaGlobChan = startChan;
                        netInfo.chInfo.DoChanMap[chanIdx].StaLogAddr = staLAddr;
                    }
                    // Each slave's data starts on a byte boundary, so the first channel is bit 0.
                    netInfo.chInfo.DoChanMap[chanIdx].StaLogBit = 0;

                    ushort numChans = 0;

                    // For profile 401, only entries 0x6200, 0x6220, 0x6300 and 0x6320 count as
                    // channels; for other profiles, every entry's bits do. For example, one 16-bit
                    // 0x6200 entry gives 16 channels, and the next slave starts at global channel
                    // 16.
                    foreach (var Rx in slaveInfo.pdoInfo.Rx)
                        if (Rx.IsSm)
                            foreach (var RxEntry in Rx.Entry)
                            {
                                if(slaveInfo.ProfileNo == 401)
                                {
                                    switch (RxEntry.Index)
                                    {
                                        case 0x6200: //Outputs
                                        case 0x6220: //Outputs_Invert
                                        case 0x6300: //VirOUT_Outputs1-4
                                        case 0x6320: //VirOUT_Outputs1-4_Invert
                                            numChans += RxEntry.BitLen; break;
                                        default: continue;
                                    }
                                }
                                else numChans += RxEntry.BitLen;
                            }

                    // NumChans is a byte, so more than 255 channels are stored as 255, while
                    // startChan still advances by the full count.
                    netInfo.chInfo.DoChanMap[chanIdx].NumChans = (byte)((numChans > 255) ? 255 : numChans);

                    startChan += numChans;

                    if (numChans > 0)
                        netInfo.chInfo.DoChanMapCnt++;

                    netInfo.netConfig.NumDoChanMaps = netInfo.chInfo.DoChanMapCnt;

                    staLAddr = netInfo.logMemOut[idx].Length;

                    isFirst = (numTxItems > 0);
                }

                // After the loop, if the last slave left isFirst true, this section's length is
                // added to rxPdoLen and counted as an output section when it is non-zero.
                if (isFirst)
                {
                    netInfo.rxPdoLen += netInfo.logMemOut[idx].Length;

                    if (netInfo.logMemOut[idx].Length > 0)
                        netInfo.netConfig.NumOutpdoLogSects++;

                    isFirst = false;
                }
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "SetFmmu_DO", e);
            }
            /* ------------------------- SET ANALOG OUT LOG_MEM ------------------------------*/
            idx = (int)EcatOutType.ANA;

            try
            {
                ushort startBitAddr = 0;
                // The ANA output section starts right after the DIG output bytes.
                netInfo.logMemOut[idx].StartAddr = netInfo.logMemOut[(int)EcatOutType.DIG].Length;


                foreach (var item in slaveInfoList)
                {

                    SlaveInfo slaveInfo = item as SlaveInfo;

                    ushort numTxItems = 0;

                    // AO and AIO slaves only; their FMMUs are placed as in the DIG section.
                    if (slaveInfo.DeviceType != DeviceType.AO && slaveInfo.DeviceType != DeviceType.AIO) continue;

                    netInfo.logMemOut[idx].Type = 3;

                    isRx = true;
                    int FMMUNum = 0;

                    for (int mapCnt = 0; mapCnt < slaveInfo.fmmuInfo.num; mapCnt++)
                    {
                        if (slaveInfo.slaveCfg.FMMU[mapCnt].Type == 2)
                        {
                            if (isRx)
                            {
                                slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = netInfo.logMemOut[idx].StartAddr;
                                if (isFirst) slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr += staLAddr;
                            }
                            else
                            {
                                slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = slaveInfo.slaveCfg.FMMU[FMMUNum].StaLAddr + slaveInfo.slaveCfg.FMMU[FMMUNum].Len;
                            }
                            isRx = false;
                            slaveInfo.slaveCfg.FMMU[mapCnt].Len = 0;

                            ushort bitSize = 0;
                            foreach (var Tx in slaveInfo.pdoInfo.Rx)
                            {
                                if (Tx.IsSm && Tx.SmIdx == slaveInfo.fmmuInfo.Attr[mapCnt].Sm) bitSize += Tx.Size;
                            }

                            slaveInfo.slaveCfg.FMMU[mapCnt].Len = (ushort)(bitSize >> 3);
                            slaveInfo.slaveCfg.FMMU[mapCnt].Len += (ushort)((bitSize & 0x07) > 0 ? 1 : 0);

                            numTxItems += slaveInfo.slaveCfg.FMMU[mapCnt].Len;

                            for (int k = 0; k < slaveInfo.smInfo.num; k++)
                            {
                                if (slaveInfo.fmmuInfo.Attr[mapCnt].Sm == k)
                                {
                                    slaveInfo.slaveCfg.FMMU[mapCnt].StaPAddr = slaveInfo.slaveCfg.SM[k].StaAddr;
                                    break;
                                }
                            }
                            FMMUNum = mapCnt;
                        }
                    }
                    netInfo.logMemOut[idx].Length += numTxItems;

                    // Analog output channels get one map per entry: entries 0x6410 to 0x6413 for
                    // profile 401, and every entry otherwise. startBitAddr runs across all slaves
                    // of the section, so a 12-bit channel followed by another puts the second at
                    // byte 1, bit 4.
                    foreach (var Rx in slaveInfo.pdoInfo.Rx)
                    {
                        if (!Rx.IsSm) continue;
                        foreach (var RxEntry in Rx.Entry)
                        {
                            if (slaveInfo.ProfileNo == 401)
                            {
                                switch (RxEntry.Index)
                                {
                                    case 0x6410:
                                    case 0x6411:
                                    case 0x6412:
                                    case 0x6413:
                                        netInfo.chInfo.AoChanMap[netInfo.chInfo.AoChanMapCnt].SlvIdx = slaveInfo.Index_Cur;
                                        netInfo.chInfo.AoChanMap[netInfo.chInfo.AoChanMapCnt].StaLogAddr = (ushort)(netInfo.logMemOut[idx].StartAddr + (startBitAddr >> 3));
                                        netInfo.chInfo.AoChanMap[netInfo.chInfo.AoChanMapCnt].StaLogBit = (byte)(startBitAddr & 7);
                                        netInfo.chInfo.AoChanMap[netInfo.chInfo.AoChanMapCnt].DataType = slaveInfo.AioDataType;
                                        netInfo.chInfo.AoChanMap[netInfo.chInfo.AoChanMapCnt].BitLength = RxEntry.BitLen;

                                        // The entry's DScaleNo picks the range, and the slave
                                        // keeps the last one seen.
                                        slaveInfo.AioScaleNo = RxEntry.DScaleNo;
                                        SetAioScale(ref netInfo.chInfo.AoChanMap[netInfo.chInfo.AoChanMapCnt], slaveInfo.AioScaleNo);
                                        startBitAddr += RxEntry.BitLen;
                                        netInfo.chInfo.AoChanMapCnt++;
                                        break;
                                    default: continue;
                                }
                            }
                            else
                            {
                                netInfo.chInfo.AoChanMap[netInfo.chInfo.AoChanMapCnt].SlvIdx = slaveInfo.Index_Cur;
                                netInfo.chInfo.AoChanMap[netInfo.chInfo.AoChanMapCnt].StaLogAddr = (ushort)(netInfo.logMemOut[idx].StartAddr + (startBitAddr >> 3));
                                netInfo.chInfo.AoChanMap[netInfo.chInfo.AoChanMapCnt].StaLogBit = (byte)(startBitAddr & 7);
                                netInfo.chInfo.AoChanMap[netInfo.chInfo.AoChanMapCnt].DataType = slaveInfo.AioDataType;
                                netInfo.chInfo.AoChanMap[netInfo.chInfo.AoChanMapCnt].BitLength = RxEntry.BitLen;

                                slaveInfo.AioScaleNo = RxEntry.DScaleNo;
                                SetAioScale(ref netInfo.chInfo.AoChanMap[netInfo.chInfo.AoChanMapCnt], slaveInfo.AioScaleNo);
                                startBitAddr += RxEntry.BitLen;
                                netInfo.chInfo.AoChanMapCnt++;
                            }
                        }
                    }
                    netInfo.netConfig.NumAoChanMaps = netInfo.chInfo.AoChanMapCnt;

                    staLAddr = netInfo.logMemOut[idx].Length;

                    isFirst = (numTxItems > 0);
                }

                if (isFirst)
                {
                    netInfo.rxPdoLen += netInfo.logMemOut[idx].Length;

                    if (netInfo.logMemOut[idx].Length > 0)
                        netInfo.netConfig.NumOutpdoLogSects++;

                    isFirst = false;
                }
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "SetFmmu_AO", e);
            }
            /* ------------------------- SET ECAT OUT LOG_MEM ------------------------------*/
            idx = (int)EcatOutType.ETC;

            try
            {
                // The ETC output section follows DIG and ANA. It takes every slave that is not a
                // servo, AO, DO, DI or AIO, such as AI and NONE slaves, and builds no channel
                // maps.
                netInfo.logMemOut[idx].StartAddr = (ushort)(netInfo.logMemOut[(int)EcatOutType.DIG].Length + netInfo.logMemOut[(int)EcatOutType.ANA].Length);
                foreach (var item in slaveInfoList)
                {

                    SlaveInfo slaveInfo = item as SlaveInfo;

                    ushort numTxItems = 0;

                    if (slaveInfo.DeviceType == DeviceType.SERVO
                        || slaveInfo.DeviceType == DeviceType.AO
                        || slaveInfo.DeviceType == DeviceType.DO
                        || slaveInfo.DeviceType == DeviceType.DI
                        || slaveInfo.DeviceType == DeviceType.AIO) continue;

                    netInfo.logMemOut[idx].Type = 15;

                    isRx = true;
                    int FMMUNum = 0;

                    for (int mapCnt = 0; mapCnt < slaveInfo.fmmuInfo.num; mapCnt++)
                    {
                        if (slaveInfo.slaveCfg.FMMU[mapCnt].Type == 2)
                        {
                            if (isRx)
                            {
                                slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = netInfo.logMemOut[idx].StartAddr;
                                if (isFirst) slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr += staLAddr;
                            }
                            else
                            {
                                slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = slaveInfo.slaveCfg.FMMU[FMMUNum].StaLAddr + slaveInfo.slaveCfg.FMMU[FMMUNum].Len;
                            }
                            isRx = false;
                            slaveInfo.slaveCfg.FMMU[mapCnt].Len = 0;

                            ushort bitSize = 0;
                            foreach (var Tx in slaveInfo.pdoInfo.Rx)
                            {
                                if (Tx.IsSm && Tx.SmIdx == slaveInfo.fmmuInfo.Attr[mapCnt].Sm) bitSize += Tx.Size;
                            }

                            slaveInfo.slaveCfg.FMMU[mapCnt].Len = (ushort)(bitSize >> 3);
                            slaveInfo.slaveCfg.FMMU[mapCnt].Len += (ushort)((bitSize & 0x07) > 0 ? 1 : 0);

                            numTxItems += slaveInfo.slaveCfg.FMMU[mapCnt].Len;

                            for (int k = 0; k < slaveInfo.smInfo.num; k++)
                            {
                                if (slaveInfo.fmmuInfo.Attr[mapCnt].Sm == k)
                                {
                                    slaveInfo.slaveCfg.FMMU[mapCnt].StaPAddr = slaveInfo.slaveCfg.SM[k].StaAddr;
                                    break;
                                }
                            }
                            FMMUNum = mapCnt;
                        }
                    }
                    netInfo.logMemOut[idx].Length += (ushort)numTxItems;

                    staLAddr = netInfo.logMemOut[idx].Length;

                    isFirst = (numTxItems > 0);
                }

                if (isFirst)
                {
                    netInfo.rxPdoLen += netInfo.logMemOut[idx].Length;

                    if (netInfo.logMemOut[idx].Length > 0)
                        netInfo.netConfig.NumOutpdoLogSects++;

                    isFirst = false;
                }
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "SetFmmu_ETC", e);
            }
            /* ------------------ SET ECAT CANOPEN(CoE) OUT LOG_MEM --------------------------*/
            idx = (int)EcatOutType.MOT;

            // The MOT output section takes servos only and follows DIG, ANA and ETC.
            netInfo.logMemOut[idx].StartAddr = (ushort)(netInfo.logMemOut[(int)EcatOutType.DIG].Length
                + netInfo.logMemOut[(int)EcatOutType.ANA].Length + netInfo.logMemOut[(int)EcatOutType.ETC].Length);
            foreach (var item in slaveInfoList)
            {

                SlaveInfo slaveInfo = item as SlaveInfo;

                ushort numTxItems = 0;

                if (slaveInfo.DeviceType != DeviceType.SERVO) continue;

                netInfo.logMemOut[idx].Type = 4;

                isRx = true;
                int FMMUNum = 0;

                for (int mapCnt = 0; mapCnt < slaveInfo.fmmuInfo.num; mapCnt++)
                {
                    if (slaveInfo.slaveCfg.FMMU[mapCnt].Type == 2)
                    {
                        if (isRx)
                        {
                            slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = netInfo.logMemOut[idx].StartAddr;
                            if (isFirst) slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr += staLAddr;
                        }
                        else
                        {
                            slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = slaveInfo.slaveCfg.FMMU[FMMUNum].StaLAddr + slaveInfo.slaveCfg.FMMU[FMMUNum].Len;
                        }
                        isRx = false;
                        slaveInfo.slaveCfg.FMMU[mapCnt].Len = 0;

                        ushort bitSize = 0;
                        foreach (var Tx in slaveInfo.pdoInfo.Rx)
                        {
                            if (Tx.IsSm && Tx.SmIdx == slaveInfo.fmmuInfo.Attr[mapCnt].Sm) bitSize += Tx.Size;
                        }

                        slaveInfo.slaveCfg.FMMU[mapCnt].Len = (ushort)(bitSize >> 3);
                        slaveInfo.slaveCfg.FMMU[mapCnt].Len += (ushort)((bitSize & 0x07) > 0 ? 1 : 0);

                        numTxItems += slaveInfo.slaveCfg.FMMU[mapCnt].Len;

                        for (int k = 0; k < slaveInfo.smInfo.num; k++)
                        {
                            if (slaveInfo.fmmuInfo.Attr[mapCnt].Sm == k)
                            {
                                slaveInfo.slaveCfg.FMMU[mapCnt].StaPAddr = slaveInfo.slaveCfg.SM[k].StaAddr;
                                break;
                            }
                        }
                        FMMUNum = mapCnt;
                    }
                }
                netInfo.logMemOut[idx].Length += (ushort)numTxItems;

                staLAddr = netInfo.logMemOut[idx].Length;

                isFirst = (numTxItems > 0);
            }

            if (isFirst)
            {
                netInfo.rxPdoLen += netInfo.logMemOut[idx].Length;

                if (netInfo.logMemOut[idx].Length > 0)
                    netInfo.netConfig.NumOutpdoLogSects++;

                isFirst = false;
            }

            /* ---------------------- SET DIGITAL IN LOG_MEM ---------------------------------------*/
            ushort staLAddrIn = 0;
            idx = (int)EcatInType.DIG;

            // Inputs start at ecINPDO_BASE_LOGIC_ADDR. In the DIG, ETC and MOT input sections,
            // isFirst is set true after every slave, so each slave but the first is offset by
            // staLAddrIn.
            netInfo.logMemIn[idx].StartAddr = ecINPDO_BASE_LOGIC_ADDR;
            foreach (var item in slaveInfoList)
            {

                SlaveInfo slaveInfo = item as SlaveInfo;

                ushort numTxItems = 0;

                // The DIG input section takes DI and DO slaves and places FMMUs of type 1.
                if (slaveInfo.DeviceType != DeviceType.DI
                    && slaveInfo.DeviceType != DeviceType.DO) continue;

                netInfo.logMemIn[idx].Type = 0;

                isRx = true;
                int FMMUNum = 0;

                for (int mapCnt = 0; mapCnt < slaveInfo.fmmuInfo.num; mapCnt++)
                {
                    if (slaveInfo.slaveCfg.FMMU[mapCnt].Type == 1)
                    {
                        if (isRx)
                        {
                            slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = netInfo.logMemIn[idx].StartAddr;
                            if (isFirst) slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr += staLAddrIn;
                        }
                        else
                        {
                            slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = slaveInfo.slaveCfg.FMMU[FMMUNum].StaLAddr + slaveInfo.slaveCfg.FMMU[FMMUNum].Len;
                        }
                        isRx = false;
                        slaveInfo.slaveCfg.FMMU[mapCnt].Len = 0;

                        ushort bitSize = 0;
                        foreach (var Tx in slaveInfo.pdoInfo.Tx)
                        {
                            if (Tx.IsSm && Tx.SmIdx == slaveInfo.fmmuInfo.Attr[mapCnt].Sm) { bitSize += Tx.Size; isTxExist = true; }
                        }

                        slaveInfo.slaveCfg.FMMU[mapCnt].Len = (ushort)(bitSize >> 3);
                        slaveInfo.slaveCfg.FMMU[mapCnt].Len += (ushort)((bitSize & 0x07) > 0 ? 1 : 0);

                        for (int k = 0; k < slaveInfo.smInfo.num; k++)
                        {
                            if (slaveInfo.fmmuInfo.Attr[mapCnt].Sm == k)
                            {
                                slaveInfo.slaveCfg.FMMU[mapCnt].StaPAddr = slaveInfo.slaveCfg.SM[k].StaAddr;
                                break;
                            }
                        }
                        FMMUNum = mapCnt;
                    }
                }
                // Input bytes are summed over the whole FMMU array, counting every input FMMU with
                // a non-zero length.
                foreach (var FMMU in slaveInfo.slaveCfg.FMMU)
                {
                    if (FMMU.Type == 1 && FMMU.Len > 0)
                    {
                        numTxItems += FMMU.Len;
                        isTxExist = true;
                    }
                }

                netInfo.logMemIn[idx].Length += numTxItems;

                ushort numChans = 0;
                int mapChIdx = netInfo.chInfo.DiChanMapCnt;

                // DI channel maps work like the DO ones, except that StaLogAddr adds the section
                // start to staLAddrIn and every entry of each assigned Tx PDO counts as channels.
                netInfo.chInfo.DiChanMap[mapChIdx].SlvIdx = slaveInfo.Index_Cur;
                if (mapChIdx == 0)
                {
                    netInfo.chInfo.DiChanMap[mapChIdx].StaGlobChan = 0;
                    netInfo.chInfo.DiChanMap[mapChIdx].StaLogAddr = netInfo.logMemIn[idx].StartAddr;
                }
                else
                {
                    netInfo.chInfo.DiChanMap[mapChIdx].StaGlobChan = startChansIn;
                    netInfo.chInfo.DiChanMap[mapChIdx].StaLogAddr = (ushort)(netInfo.logMemIn[idx].StartAddr + staLAddrIn);
                }
                netInfo.chInfo.DiChanMap[mapChIdx].StaLogBit = 0;

                foreach (var pdoAttr in slaveInfo.pdoInfo.Tx)
                {
                    if (!pdoAttr.IsSm) continue;
                    foreach (var pdoEntry in pdoAttr.Entry)
                    {
                        numChans += pdoEntry.BitLen;
                    }
                }
                // Channels are stored, and the DI map count advanced, only after isTxExist has
                // been set by an assigned Tx PDO.
                if (isTxExist)
                {
                    netInfo.chInfo.DiChanMap[mapChIdx].NumChans = (byte)((numChans > 255) ? 255 : numChans);

                    startChansIn += numChans;
                    if (numChans > 0)
                        netInfo.chInfo.DiChanMapCnt++;
                }

                netInfo.netConfig.NumDiChanMaps = netInfo.chInfo.DiChanMapCnt;

                // staLAddrIn is the section length so far and becomes the next slave's offset.
                staLAddrIn = netInfo.logMemIn[idx].Length;
                isFirst = true;
            }

            if (isFirst)
            {
                netInfo.txPdoLen += netInfo.logMemIn[idx].Length;

                if (netInfo.logMemIn[idx].Length > 0)
                    netInfo.netConfig.NumInpdoLogSects++;

                isFirst = false;
            }

            /* ------------------------- SET ANALOG IN LOG_MEM ------------------------------*/
            idx = (int)EcatInType.ANA;

            // The ANA input section starts after the DIG input bytes.
            netInfo.logMemIn[idx].StartAddr = (ushort)(ecINPDO_BASE_LOGIC_ADDR + netInfo.logMemIn[(int)EcatInType.DIG].Length);
            ushort startBitAddrIn = 0;

            foreach (var item in slaveInfoList)
            {
                SlaveInfo slaveInfo = item as SlaveInfo;

                ushort numTxItems = 0;

                if (slaveInfo.DeviceType != DeviceType.AI && slaveInfo.DeviceType != DeviceType.AIO) continue;

                netInfo.logMemIn[idx].Type = 2;

                isRx = true;
                int FMMUNum = 0;

                for (int mapCnt = 0; mapCnt < slaveInfo.fmmuInfo.num; mapCnt++)
                {
                    if (slaveInfo.slaveCfg.FMMU[mapCnt].Type == 1)
                    {
                        if (isRx)
                        {
                            slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = netInfo.logMemIn[idx].StartAddr;
                            if (isFirst) slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr += staLAddrIn;
                        }
                        else
                        {
                            slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = slaveInfo.slaveCfg.FMMU[FMMUNum].StaLAddr + slaveInfo.slaveCfg.FMMU[FMMUNum].Len;
                        }
                        isRx = false;
                        slaveInfo.slaveCfg.FMMU[mapCnt].Len = 0;

                        ushort bitSize = 0;
                        foreach (var Tx in slaveInfo.pdoInfo.Tx)
                        {
                            if (Tx.IsSm && Tx.SmIdx == slaveInfo.fmmuInfo.Attr[mapCnt].Sm) bitSize += Tx.Size;
                        }

                        slaveInfo.slaveCfg.FMMU[mapCnt].Len = (ushort)(bitSize >> 3);
                        slaveInfo.slaveCfg.FMMU[mapCnt].Len += (ushort)((bitSize & 0x07) > 0 ? 1 : 0);

                        numTxItems += slaveInfo.slaveCfg.FMMU[mapCnt].Len;

                        for (int k = 0; k < slaveInfo.smInfo.num; k++)
                        {
                            if (slaveInfo.fmmuInfo.Attr[mapCnt].Sm == k)
                            {
                                slaveInfo.slaveCfg.FMMU[mapCnt].StaPAddr = slaveInfo.slaveCfg.SM[k].StaAddr;
                                break;
                            }
                        }
                        FMMUNum = mapCnt;
                    }
                }
                netInfo.logMemIn[idx].Length += numTxItems;

                foreach (var pdoAttr in slaveInfo.pdoInfo.Tx)
                {
                    if (!pdoAttr.IsSm) continue;

                    // For profile 401, there is one map per entry 0x6400 to 0x6403 at the running
                    // bit position, and the range comes from the DScaleNo of the PDO's first
                    // entry.
                    if (slaveInfo.ProfileNo == 401)
                    {
                        foreach (var pdoEntry in pdoAttr.Entry)
                        {
                            switch (pdoEntry.Index)
                            {
                                case 0x6400:
                                case 0x6401:
                                case 0x6402:
                                case 0x6403:
                                    netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt].SlvIdx = slaveInfo.Index_Cur;
                                    if (netInfo.chInfo.AiChanMapCnt == 0)
                                    {
                                        netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt].StaLogAddr = netInfo.logMemIn[idx].StartAddr;
                                        netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt].StaLogBit = 0;
                                    }
                                    else
                                    {
                                        netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt].StaLogAddr = (ushort)(netInfo.logMemIn[idx].StartAddr + (startBitAddrIn >> 3));
                                        netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt].StaLogBit = (byte)(startBitAddrIn & 7);
                                    }
                                    netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt].BitLength = pdoEntry.BitLen;
                                    netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt].DataType = slaveInfo.AioDataType;

                                    slaveInfo.AioScaleNo = pdoAttr.Entry[0].DScaleNo;
                                    SetAioScale(ref netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt], slaveInfo.AioScaleNo);
                                    startBitAddrIn += pdoEntry.BitLen;
                                    netInfo.chInfo.AiChanMapCnt++;
                                    break;
                                default: continue;
                            }
                        }
                    }
                    else
                    {
                        // For other profiles, there is one map per assigned PDO, placed at the
                        // running bit position; later entries extend that map instead of adding
                        // new ones.
                        bool isFirstEntry = true;
                        foreach (var pdoEntry in pdoAttr.Entry)
                        {
                            if (isFirstEntry)
                            {
                                netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt].SlvIdx = slaveInfo.Index_Cur;
                                if (netInfo.chInfo.AiChanMapCnt == 0)
                                {
                                    netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt].StaLogAddr = netInfo.logMemIn[idx].StartAddr;
                                    netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt].StaLogBit = 0;
                                }
                                else
                                {
                                    netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt].StaLogAddr = (ushort)(netInfo.logMemIn[idx].StartAddr + (startBitAddrIn >> 3));
                                    netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt].StaLogBit = (byte)(startBitAddrIn & 7);
                                }
                                netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt].DataType = slaveInfo.AioDataType;
                                netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt].BitLength = numTxItems;

                                slaveInfo.AioScaleNo = pdoAttr.Entry[0].DScaleNo;
                                SetAioScale(ref netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt], slaveInfo.AioScaleNo);
                                netInfo.chInfo.AiChanMapCnt++;
                                isFirstEntry = false;
                            }
                            else
                            {
                                netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt - 1].BitLength += pdoEntry.BitLen;
                            }
                            startBitAddrIn += pdoEntry.BitLen;
                        }
                        netInfo.logMemIn[idx].Length += (ushort)(netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt - 1].BitLength >> 3);
                        netInfo.logMemIn[idx].Length += (ushort)((netInfo.chInfo.AiChanMap[netInfo.chInfo.AiChanMapCnt - 1].BitLength & 7) > 0 ? 1 : 0);
                    }
                }
                netInfo.netConfig.NumAiChanMaps = netInfo.chInfo.AiChanMapCnt;

                staLAddrIn = netInfo.logMemIn[idx].Length;
                isFirst = (numTxItems > 0);
            }

            if (isFirst)
            {
                netInfo.txPdoLen += netInfo.logMemIn[idx].Length;

                if (netInfo.logMemIn[idx].Length > 0)
                    netInfo.netConfig.NumInpdoLogSects++;

                isFirst = false;
            }

            /* -------------------- SET ECAT IN LOG_MEM ------------------------------*/
            idx = (int) EcatInType.ETC;


            try
            {
                // The ETC input section follows the DIG and ANA inputs and takes every slave that
                // is not a servo, AI, DI, DO or AIO. isRx is used inverted here: false means the
                // slave's first input FMMU is still to be placed.
                netInfo.logMemIn[idx].StartAddr = (ushort)(ecINPDO_BASE_LOGIC_ADDR + netInfo.logMemIn[(int)EcatInType.DIG].Length + netInfo.logMemIn[(int)EcatInType.ANA].Length);

                foreach (var item in slaveInfoList)
                {

                    SlaveInfo slaveInfo = item as SlaveInfo;

                    ushort numTxItems = 0;

                    if (slaveInfo.DeviceType == DeviceType.SERVO || slaveInfo.DeviceType == DeviceType.AI || slaveInfo.DeviceType == DeviceType.DI
                        || slaveInfo.DeviceType == DeviceType.DO || slaveInfo.DeviceType == DeviceType.AIO) continue;

                    netInfo.logMemIn[idx].Type = 15;

                    isRx = false;
                    int FMMUNum = 0;

                    for (int mapCnt = 0; mapCnt < slaveInfo.fmmuInfo.num; mapCnt++)
                    {
                        if (slaveInfo.slaveCfg.FMMU[mapCnt].Type == 1)
                        {
                            if (isRx==false)
                            {
                                slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = netInfo.logMemIn[idx].StartAddr;
                                if (isFirst) slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr += staLAddrIn;
                            }
                            else
                            {
                                slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = slaveInfo.slaveCfg.FMMU[FMMUNum].StaLAddr + slaveInfo.slaveCfg.FMMU[FMMUNum].Len;
                            }
                            isRx = true;
                            slaveInfo.slaveCfg.FMMU[mapCnt].Len = 0;

                            ushort bitSize = 0;
                            foreach (var Tx in slaveInfo.pdoInfo.Tx)
                            {
                                if (Tx.IsSm && Tx.SmIdx == slaveInfo.fmmuInfo.Attr[mapCnt].Sm)
                                {
                                    bitSize += Tx.Size;
                                }
                            }

                            slaveInfo.slaveCfg.FMMU[mapCnt].Len = (ushort)(bitSize >> 3);
                            slaveInfo.slaveCfg.FMMU[mapCnt].Len += (ushort)((bitSize & 0x07) > 0 ? 1 : 0);


                            for (int k = 0; k < slaveInfo.smInfo.num; k++)
                            {
                                if (slaveInfo.fmmuInfo.Attr[mapCnt].Sm == k)
                                {
                                    slaveInfo.slaveCfg.FMMU[mapCnt].StaPAddr = slaveInfo.slaveCfg.SM[k].StaAddr;
                                    break;
                                }
                            }
                            FMMUNum = mapCnt;
                        }
                    }
                    foreach (var FMMU in slaveInfo.slaveCfg.FMMU)
                    {
                        if (FMMU.Type == 1 && FMMU.Len > 0)
                        {
                            numTxItems += FMMU.Len;
                        }
                    }
                    netInfo.logMemIn[idx].Length += numTxItems;

                    staLAddrIn = netInfo.logMemIn[idx].Length;
                    isFirst = true;
                }

                if (isFirst)
                {
                    netInfo.txPdoLen += netInfo.logMemIn[idx].Length;

                    if (netInfo.logMemIn[idx].Length > 0)
                        netInfo.netConfig.NumInpdoLogSects++;

                    isFirst = false;
                }

            }
            catch (Exception e)
            {
                ucLogView.log.Add(Text, "SetFmmu_ETC", e);
            }
            /* -------------------- SET ECAT MCF(CoE) IN LOG_MEM ------------------------------*/
            idx = (int) EcatInType.MOT;

            // The MOT input section takes servos only and comes after all other input bytes. isRx
            // is used inverted, as in the ETC input section.
            netInfo.logMemIn[idx].StartAddr = (ushort)(ecINPDO_BASE_LOGIC_ADDR + netInfo.logMemIn[(int)EcatInType.DIG].Length + netInfo.logMemIn[(int)EcatInType.ANA].Length + netInfo.logMemIn[(int)EcatInType.ETC].Length);

            foreach (var item in slaveInfoList)
            {

                SlaveInfo slaveInfo = item as SlaveInfo;

                ushort numTxItems = 0;

                if (slaveInfo.DeviceType != DeviceType.SERVO) continue;

                netInfo.logMemIn[idx].Type = 4;

                isRx = false;
                int FMMUNum = 0;

                for (int mapCnt = 0; mapCnt < slaveInfo.fmmuInfo.num; mapCnt++)
                {
                    if (slaveInfo.slaveCfg.FMMU[mapCnt].Type == 1)
                    {
                        if (isRx == false)
                        {
                            slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = netInfo.logMemIn[idx].StartAddr;
                            if (isFirst) slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr += staLAddrIn;
                        }
                        else
                        {
                            slaveInfo.slaveCfg.FMMU[mapCnt].StaLAddr = slaveInfo.slaveCfg.FMMU[FMMUNum].StaLAddr + slaveInfo.slaveCfg.FMMU[FMMUNum].Len;
                        }
                        isRx = true;
                        slaveInfo.slaveCfg.FMMU[mapCnt].Len = 0;

                        ushort bitSize = 0;
                        foreach (var Tx in slaveInfo.pdoInfo.Tx)
                        {
                            if (Tx.IsSm && Tx.SmIdx == slaveInfo.fmmuInfo.Attr[mapCnt].Sm)
                            {
                                bitSize += Tx.Size;
                            }
                        }

                        slaveInfo.slaveCfg.FMMU[mapCnt].Len = (ushort)(bitSize >> 3);
                        slaveInfo.slaveCfg.FMMU[mapCnt].Len += (ushort)((bitSize & 0x07) > 0 ? 1 : 0);

                        for (int k = 0; k < slaveInfo.smInfo.num; k++)
                        {
                            if (slaveInfo.fmmuInfo.Attr[mapCnt].Sm == k)
                            {
                                slaveInfo.slaveCfg.FMMU[mapCnt].StaPAddr = slaveInfo.slaveCfg.SM[k].StaAddr;
                                break;
                            }
                        }
                        FMMUNum = mapCnt;
                    }
                }
                foreach (var FMMU in slaveInfo.slaveCfg.FMMU)
                {
                    if (FMMU.Type == 1 && FMMU.Len > 0)
                    {
                        numTxItems += FMMU.Len;
                    }
                }
                netInfo.logMemIn[idx].Length += numTxItems;

                staLAddrIn = netInfo.logMemIn[idx].Length;
                isFirst = true;
            }

            if (isFirst)
            {
                netInfo.txPdoLen += netInfo.logMemIn[idx].Length;

                if (netInfo.logMemIn[idx].Length > 0)
                    netInfo.netConfig.NumInpdoLogSects++;

                isFirst = false;

            }
            // The channel map arrays are trimmed to their counts so that CfgDownload writes only
            // used entries.
            Array.Resize<TEcDiChanMap>(ref netInfo.chInfo.DiChanMap, netInfo.chInfo.DiChanMapCnt);
            Array.Resize<TEcDoChanMap>(ref netInfo.chInfo.DoChanMap, netInfo.chInfo.DoChanMapCnt);
            Array.Resize<SafeNativeMethods.TEcAioChanMap>(ref netInfo.chInfo.AiChanMap, netInfo.chInfo.AiChanMapCnt);
            Array.Resize<SafeNativeMethods.TEcAioChanMap>(ref netInfo.chInfo.AoChanMap, netInfo.chInfo.AoChanMapCnt);
        }

        /// <summary>
        /// Sets the range of an analog channel map from a scale number. Most numbers give ScaleType
        /// 0 with a min and a max; for example, 3 gives 4 to 20 and 0 gives -10 to 10. Numbers 4
        /// and 7 give ScaleType 1 with min and max both 0.1 or both 0.01. A number outside 0 to 18
        /// keeps ScaleType 0 and leaves min and max unchanged.
        /// </summary>
        private void SetAioScale(ref SafeNativeMethods.TEcAioChanMap chanMap, int scaleType)
        {
            chanMap.ScaleType = 0;
            switch (scaleType)
            {
                case 0: chanMap.ScaleMin = -10; chanMap.ScaleMax = 10; break;
                case 1: chanMap.ScaleMin = 0; chanMap.ScaleMax = 10; break;
                case 2: chanMap.ScaleMin = 0; chanMap.ScaleMax = 20; break;
                case 3: chanMap.ScaleMin = 4; chanMap.ScaleMax = 20; break;
                case 4: chanMap.ScaleType = 1; chanMap.ScaleMin = 0.1f; chanMap.ScaleMax = 0.1f; break;
                case 5: chanMap.ScaleMin = 0; chanMap.ScaleMax = 10; break;
                case 6: chanMap.ScaleMin = 0; chanMap.ScaleMax = 20; break;
                case 7: chanMap.ScaleType = 1; chanMap.ScaleMin = 0.01f; chanMap.ScaleMax = 0.01f; break;
                case 8: chanMap.ScaleMin = 0; chanMap.ScaleMax = 5; break;
                case 9: chanMap.ScaleMin = 0; chanMap.ScaleMax = 30; break;
                case 10: chanMap.ScaleMin = 0; chanMap.ScaleMax = 50; break;
                case 11: chanMap.ScaleMin = -5; chanMap.ScaleMax = 5; break;
                case 12: chanMap.ScaleMin = -2.5f; chanMap.ScaleMax = 2.5f; break;
                case 13: chanMap.ScaleMin = -100; chanMap.ScaleMax = 100; break;
                case 14: chanMap.ScaleMin = 0; chanMap.ScaleMax = 5; break;
                case 15: chanMap.ScaleMin = 0; chanMap.ScaleMax = 30; break;
                case 16: chanMap.ScaleMin = 0; chanMap.ScaleMax = 50; break;
                case 17: chanMap.ScaleMin = -75; chanMap.ScaleMax = 75; break;
                case 18: chanMap.ScaleMin = 0; chanMap.ScaleMax = 0; break;
            }
        }

        /// <summary>
        /// When checked, each servo's alias becomes its scan position, the negated AutoAddress (the
        /// servo at Index 3 gets 3), and is written as 2 bytes at EEPROM address 4. When unchecked,
        /// the physAddr_prv saved by SetupAlias is restored and written back. Each write is
        /// followed by a 5 ms pause, and the tree is rebuilt afterwards so the duplicate marks
        /// follow the new aliases.
        /// </summary>
        private void chkAutoAddrToServo_CheckedChanged(object sender, EventArgs e)
        {
            SlaveInfo servo;
            int temp = 0;

            if (chkAutoAddrToServo.Checked)
            {
                foreach (var item in slaveInfoList)
                {
                    servo = item;
                    if (servo.DeviceType != DeviceType.SERVO) continue;
                    servo.Alias = servo.AutoAddress * -1;
                    servo.PhysAddr = (ushort)servo.Alias;
                    temp = servo.PhysAddr;
                    TelmeTro_ref.ecSlv_WriteEEPR_A(net, servo.Index, 0x04, 2, ref temp, ref errorCode, 2);
                    Thread.Sleep(5);
                }
            }
            else
            {
                foreach (var item in slaveInfoList)
                {
                    servo = item;
                    if (servo.DeviceType != DeviceType.SERVO) continue;
                    servo.Alias = servo.physAddr_prv;
                    servo.PhysAddr = (ushort)servo.Alias;
                    temp = servo.Alias;
                    TelmeTro_ref.ecSlv_WriteEEPR_A(net, servo.Index, 0x04, 2, ref temp, ref errorCode, 2);
                    Thread.Sleep(5);
                }
            }

            // isScaned is cleared so that CreatList_Index visits every slave again.
            slaveInfoList.ForEach(x => x.isScaned = false);
            masterNodeList.Clear();
            nodeList.Clear();
            tvwSlave.Nodes.Clear();

            CreatList(slaveInfoList);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches to address order. The slave with the listed product code has its alias saved in
        /// physAddr_prv and its addresses set to 0, so the ascending sort puts it first. OrderBy is
        /// stable, so equal addresses keep their previous order. Index_Cur is renumbered, and
        /// SetFmmu lays out memory again in the new order before the flat tree is built.
        /// </summary>
        private void btnAddr_Click(object sender, EventArgs e)
        {
            tvwSlave.Nodes.Clear();
            nodeList.Clear();
            masterNodeList.Clear();
            SlaveInfo info = slaveInfoList.Find(x => x.ProductCode == 0x5132AA00);
            if(info != null)
            {
                info.physAddr_prv = info.Alias;
                info.PhysAddr = 0;
                info.Alias = 0;
            }
            slaveInfoList = slaveInfoList.OrderBy(x => x.PhysAddr).ToList();
            ushort index = 0;
            foreach (var item in slaveInfoList)
            {
                item.Index_Cur = index++;
            }

            SetFmmu();
            isAddrSorting = true;
            CreatList(slaveInfoList);
            UpdateForm();
        }

        /// <summary>
        /// Switches back to scan order. It restores the addresses that btnAddr zeroed, sorts by
        /// Index, clears isScaned so CreatList_Index visits every slave, renumbers Index_Cur, and
        /// lays out memory again before the nested tree is built.
        /// </summary>
        private void btnIndex_Click(object sender, EventArgs e)
        {
            tvwSlave.Nodes.Clear();
            nodeList.Clear();
            masterNodeList.Clear();
            SlaveInfo info = slaveInfoList.Find(x => x.ProductCode == 0x5132AA00);
            if (info != null)
            {
                info.PhysAddr = (ushort)info.physAddr_prv;
                info.Alias = info.physAddr_prv;
            }
            slaveInfoList = slaveInfoList.OrderBy(x => x.Index).ToList();
            slaveInfoList.ForEach(x => x.isScaned = false);
            ushort index = 0;
            foreach (var item in slaveInfoList)
            {
                item.Index_Cur = index++;
            }

            SetFmmu();
            isAddrSorting = false;
            CreatList(slaveInfoList);
            UpdateForm();
        }

        /// <summary>
        /// Disposes the designer's components container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. ModeChange reads the mode buttons' TabIndex values 0 to 4 as the mode,
        /// and MessageShowUp and MessageShowDown rely on lblMsg's white text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formConfig));
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.chkApplyAll = new System.Windows.Forms.CheckBox();
            this.pgbScan = new System.Windows.Forms.ProgressBar();
            this.btnInfo = new System.Windows.Forms.Button();
            this.btnProcessData = new System.Windows.Forms.Button();
            this.btnSlot = new System.Windows.Forms.Button();
            this.btnScan = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.tvwSlave = new MyTreeView();
            this.btnTopology = new System.Windows.Forms.Button();
            this.chkAutoAddrToServo = new System.Windows.Forms.CheckBox();
            this.pgbUpload = new System.Windows.Forms.ProgressBar();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnNetInfo = new System.Windows.Forms.Button();
            this.btnIndex = new System.Windows.Forms.Button();
            this.btnAddr = new System.Windows.Forms.Button();
            this.pgbDown = new System.Windows.Forms.ProgressBar();
            this.lblMsg = new System.Windows.Forms.Label();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkApplyAll
            // 
            this.chkApplyAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkApplyAll.AutoSize = true;
            this.tlpMain.SetColumnSpan(this.chkApplyAll, 2);
            this.chkApplyAll.Location = new System.Drawing.Point(222, 558);
            this.chkApplyAll.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.chkApplyAll.Name = "chkApplyAll";
            this.chkApplyAll.Size = new System.Drawing.Size(195, 24);
            this.chkApplyAll.TabIndex = 2;
            this.chkApplyAll.Text = "Apply to the same product.";
            this.ttInfo.SetToolTip(this.chkApplyAll, "Products with the same vendorID");
            this.chkApplyAll.UseVisualStyleBackColor = true;
            // 
            // pgbScan
            // 
            this.pgbScan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pgbScan.Location = new System.Drawing.Point(3, 73);
            this.pgbScan.Name = "pgbScan";
            this.pgbScan.Size = new System.Drawing.Size(99, 3);
            this.pgbScan.TabIndex = 2;
            // 
            // btnInfo
            // 
            this.btnInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnInfo.BackColor = System.Drawing.Color.LightSlateGray;
            this.btnInfo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnInfo.FlatAppearance.BorderSize = 0;
            this.btnInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnInfo.ForeColor = System.Drawing.Color.White;
            this.btnInfo.Location = new System.Drawing.Point(318, 102);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(99, 24);
            this.btnInfo.TabIndex = 2;
            this.btnInfo.Text = "Slave Info";
            this.btnInfo.UseVisualStyleBackColor = false;
            this.btnInfo.Click += new System.EventHandler(this.ModeChange);
            // 
            // btnProcessData
            // 
            this.btnProcessData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnProcessData.BackColor = System.Drawing.Color.LightSlateGray;
            this.btnProcessData.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnProcessData.FlatAppearance.BorderSize = 0;
            this.btnProcessData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProcessData.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnProcessData.ForeColor = System.Drawing.Color.White;
            this.btnProcessData.Location = new System.Drawing.Point(423, 102);
            this.btnProcessData.Name = "btnProcessData";
            this.btnProcessData.Size = new System.Drawing.Size(99, 24);
            this.btnProcessData.TabIndex = 3;
            this.btnProcessData.Text = "ProcessData";
            this.btnProcessData.UseVisualStyleBackColor = false;
            this.btnProcessData.Click += new System.EventHandler(this.ModeChange);
            // 
            // btnSlot
            // 
            this.btnSlot.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnSlot.BackColor = System.Drawing.Color.LightSlateGray;
            this.btnSlot.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSlot.FlatAppearance.BorderSize = 0;
            this.btnSlot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSlot.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSlot.ForeColor = System.Drawing.Color.White;
            this.btnSlot.Location = new System.Drawing.Point(528, 102);
            this.btnSlot.Name = "btnSlot";
            this.btnSlot.Size = new System.Drawing.Size(99, 24);
            this.btnSlot.TabIndex = 4;
            this.btnSlot.Text = "Slot";
            this.btnSlot.UseVisualStyleBackColor = false;
            this.btnSlot.Click += new System.EventHandler(this.ModeChange);
            // 
            // btnScan
            // 
            this.btnScan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnScan.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScan.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnScan.Image = global::QualeRio.Properties.Resources.Project_Scan;
            this.btnScan.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnScan.Location = new System.Drawing.Point(3, 3);
            this.btnScan.Name = "btnScan";
            this.tlpMain.SetRowSpan(this.btnScan, 2);
            this.btnScan.Size = new System.Drawing.Size(99, 64);
            this.btnScan.TabIndex = 1;
            this.btnScan.Text = "Scan";
            this.btnScan.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnDownload.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownload.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDownload.Image = global::QualeRio.Properties.Resources.Tool2_DSP;
            this.btnDownload.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDownload.Location = new System.Drawing.Point(108, 3);
            this.btnDownload.Name = "btnDownload";
            this.tlpMain.SetRowSpan(this.btnDownload, 2);
            this.btnDownload.Size = new System.Drawing.Size(99, 64);
            this.btnDownload.TabIndex = 1;
            this.btnDownload.Text = "Download";
            this.btnDownload.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnUpload.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpload.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpload.Image = global::QualeRio.Properties.Resources.DSP_Upload;
            this.btnUpload.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpload.Location = new System.Drawing.Point(213, 3);
            this.btnUpload.Name = "btnUpload";
            this.tlpMain.SetRowSpan(this.btnUpload, 2);
            this.btnUpload.Size = new System.Drawing.Size(99, 64);
            this.btnUpload.TabIndex = 1;
            this.btnUpload.Text = "Upload";
            this.btnUpload.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnLoad.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLoad.Image = global::QualeRio.Properties.Resources.Project_Load;
            this.btnLoad.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnLoad.Location = new System.Drawing.Point(528, 3);
            this.btnLoad.Name = "btnLoad";
            this.tlpMain.SetRowSpan(this.btnLoad, 2);
            this.btnLoad.Size = new System.Drawing.Size(99, 64);
            this.btnLoad.TabIndex = 1;
            this.btnLoad.Text = "Load";
            this.btnLoad.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.Image = global::QualeRio.Properties.Resources.Project_Save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(423, 3);
            this.btnSave.Name = "btnSave";
            this.tlpMain.SetRowSpan(this.btnSave, 2);
            this.btnSave.Size = new System.Drawing.Size(99, 64);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Image = global::QualeRio.Properties.Resources.Close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(886, 3);
            this.btnClose.Name = "btnClose";
            this.tlpMain.SetRowSpan(this.btnClose, 2);
            this.btnClose.Size = new System.Drawing.Size(99, 64);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 8;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tlpMain.Controls.Add(this.btnClose, 7, 0);
            this.tlpMain.Controls.Add(this.tvwSlave, 0, 5);
            this.tlpMain.Controls.Add(this.btnScan, 0, 0);
            this.tlpMain.Controls.Add(this.btnLoad, 5, 0);
            this.tlpMain.Controls.Add(this.btnSave, 4, 0);
            this.tlpMain.Controls.Add(this.pgbScan, 0, 2);
            this.tlpMain.Controls.Add(this.btnSlot, 5, 4);
            this.tlpMain.Controls.Add(this.btnProcessData, 4, 4);
            this.tlpMain.Controls.Add(this.btnInfo, 3, 4);
            this.tlpMain.Controls.Add(this.btnTopology, 0, 4);
            this.tlpMain.Controls.Add(this.chkAutoAddrToServo, 0, 7);
            this.tlpMain.Controls.Add(this.chkApplyAll, 2, 7);
            this.tlpMain.Controls.Add(this.pgbUpload, 2, 2);
            this.tlpMain.Controls.Add(this.pnlMain, 2, 5);
            this.tlpMain.Controls.Add(this.btnNetInfo, 1, 4);
            this.tlpMain.Controls.Add(this.btnIndex, 0, 6);
            this.tlpMain.Controls.Add(this.btnAddr, 1, 6);
            this.tlpMain.Controls.Add(this.btnDownload, 1, 0);
            this.tlpMain.Controls.Add(this.btnUpload, 2, 0);
            this.tlpMain.Controls.Add(this.pgbDown, 1, 2);
            this.tlpMain.Controls.Add(this.lblMsg, 0, 3);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 3);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 8;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMain.Size = new System.Drawing.Size(988, 585);
            this.tlpMain.TabIndex = 1;
            // 
            // tvwSlave
            // 
            this.tlpMain.SetColumnSpan(this.tvwSlave, 2);
            this.tvwSlave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwSlave.FullRowSelect = true;
            this.tvwSlave.ItemHeight = 18;
            this.tvwSlave.Location = new System.Drawing.Point(3, 132);
            this.tvwSlave.Name = "tvwSlave";
            this.tvwSlave.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwSlave.SelectedNodes")));
            this.tvwSlave.Size = new System.Drawing.Size(204, 390);
            this.tvwSlave.TabIndex = 0;
            this.tvwSlave.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwSlave_NodeMouseClick);
            // 
            // btnTopology
            // 
            this.btnTopology.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnTopology.BackColor = System.Drawing.Color.LightSlateGray;
            this.btnTopology.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTopology.FlatAppearance.BorderSize = 0;
            this.btnTopology.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTopology.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTopology.ForeColor = System.Drawing.Color.White;
            this.btnTopology.Location = new System.Drawing.Point(3, 102);
            this.btnTopology.Name = "btnTopology";
            this.btnTopology.Size = new System.Drawing.Size(99, 24);
            this.btnTopology.TabIndex = 0;
            this.btnTopology.Text = "Topology View";
            this.btnTopology.UseVisualStyleBackColor = false;
            this.btnTopology.Click += new System.EventHandler(this.ModeChange);
            // 
            // chkAutoAddrToServo
            // 
            this.chkAutoAddrToServo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chkAutoAddrToServo.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkAutoAddrToServo.AutoSize = true;
            this.chkAutoAddrToServo.BackColor = System.Drawing.Color.SlateGray;
            this.tlpMain.SetColumnSpan(this.chkAutoAddrToServo, 2);
            this.chkAutoAddrToServo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAutoAddrToServo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAutoAddrToServo.ForeColor = System.Drawing.Color.White;
            this.chkAutoAddrToServo.Location = new System.Drawing.Point(3, 558);
            this.chkAutoAddrToServo.Name = "chkAutoAddrToServo";
            this.chkAutoAddrToServo.Size = new System.Drawing.Size(204, 24);
            this.chkAutoAddrToServo.TabIndex = 6;
            this.chkAutoAddrToServo.Text = "Apply AutoAddress To Servo";
            this.chkAutoAddrToServo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAutoAddrToServo.UseVisualStyleBackColor = false;
            this.chkAutoAddrToServo.CheckedChanged += new System.EventHandler(this.chkAutoAddrToServo_CheckedChanged);
            // 
            // pgbUpload
            // 
            this.pgbUpload.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pgbUpload.Location = new System.Drawing.Point(213, 73);
            this.pgbUpload.Name = "pgbUpload";
            this.pgbUpload.Size = new System.Drawing.Size(99, 3);
            this.pgbUpload.TabIndex = 2;
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlMain.BackColor = System.Drawing.Color.LightGray;
            this.tlpMain.SetColumnSpan(this.pnlMain, 6);
            this.pnlMain.Location = new System.Drawing.Point(213, 132);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.pnlMain.Name = "pnlMain";
            this.tlpMain.SetRowSpan(this.pnlMain, 2);
            this.pnlMain.Size = new System.Drawing.Size(772, 423);
            this.pnlMain.TabIndex = 7;
            // 
            // btnNetInfo
            // 
            this.btnNetInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnNetInfo.BackColor = System.Drawing.Color.LightSlateGray;
            this.btnNetInfo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNetInfo.FlatAppearance.BorderSize = 0;
            this.btnNetInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNetInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNetInfo.ForeColor = System.Drawing.Color.White;
            this.btnNetInfo.Location = new System.Drawing.Point(108, 102);
            this.btnNetInfo.Name = "btnNetInfo";
            this.btnNetInfo.Size = new System.Drawing.Size(99, 24);
            this.btnNetInfo.TabIndex = 1;
            this.btnNetInfo.Text = "Net Info";
            this.btnNetInfo.UseVisualStyleBackColor = false;
            this.btnNetInfo.Click += new System.EventHandler(this.ModeChange);
            // 
            // btnIndex
            // 
            this.btnIndex.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnIndex.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnIndex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndex.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnIndex.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnIndex.Location = new System.Drawing.Point(3, 528);
            this.btnIndex.Name = "btnIndex";
            this.btnIndex.Size = new System.Drawing.Size(99, 24);
            this.btnIndex.TabIndex = 1;
            this.btnIndex.Text = "Index";
            this.btnIndex.UseVisualStyleBackColor = true;
            this.btnIndex.Click += new System.EventHandler(this.btnIndex_Click);
            // 
            // btnAddr
            // 
            this.btnAddr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnAddr.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnAddr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddr.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAddr.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAddr.Location = new System.Drawing.Point(108, 528);
            this.btnAddr.Name = "btnAddr";
            this.btnAddr.Size = new System.Drawing.Size(99, 24);
            this.btnAddr.TabIndex = 1;
            this.btnAddr.Text = "Addr";
            this.btnAddr.UseVisualStyleBackColor = true;
            this.btnAddr.Click += new System.EventHandler(this.btnAddr_Click);
            // 
            // pgbDown
            // 
            this.pgbDown.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pgbDown.Location = new System.Drawing.Point(108, 73);
            this.pgbDown.Name = "pgbDown";
            this.pgbDown.Size = new System.Drawing.Size(99, 3);
            this.pgbDown.TabIndex = 2;
            // 
            // lblMsg
            // 
            this.lblMsg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblMsg.AutoSize = true;
            this.tlpMain.SetColumnSpan(this.lblMsg, 8);
            this.lblMsg.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMsg.ForeColor = System.Drawing.Color.White;
            this.lblMsg.Location = new System.Drawing.Point(3, 79);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(982, 20);
            this.lblMsg.TabIndex = 8;
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // formConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(994, 591);
            this.CloseButton = false;
            this.Controls.Add(this.tlpMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formConfig";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "Configurator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formConfig_FormClosing);
            this.Load += new System.EventHandler(this.formConfig_Load);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
