/*
 * Scans the EtherCAT network, uploads its configuration, downloads it back, and shows the slaves
 * in the tvwSlave tree. Defining DEBUG makes the Debug.WriteLine calls here compile in any build.
 * Scan and Upload clear the tree and queue LoadXml on the thread pool; the worker-side helpers use
 * Invoke to reach the UI controls. CreateList builds the tree from slaveInfoList, either as a
 * hierarchy or in address order, then NodeCheck marks slaves in red whose alias is missing or
 * duplicated. ModeChange swaps the child form shown in pnlMain, and UpdateForm refreshes whichever
 * child form is active.
 */
#define DEBUG

using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ElvaVia;
using System.Collections.Generic;
using WeifenLuo.WinFormsUI.Docking;
using WelredexControl;
using System.Linq;
using System.Diagnostics;
using System.Drawing;
using ElvaVia.EtherCAT;
using System.Threading.Tasks;

namespace QualeRio.Config
{
    public partial class formConfig : DockContent
    {
        /// <summary>
        /// Fills a newly found slave from an existing slaveInfoList entry with the same VendorID
        /// and ProductCode, then reads its address register and appends it to the list and tree.
        /// Returns false when no entry matches or the register read reports an error; in both cases
        /// nothing is added.
        /// </summary>
        private bool SlaveInfoCopy(SlaveInfo slaveInfo)
        {
            // Matching uses only VendorID and ProductCode, so any earlier slave of the same model
            // is the template; if several match, Find returns the first.
            var t = slaveInfoList.Find(x => x.slaveCfg.VendorID == slaveInfo.slaveCfg.VendorID && x.slaveCfg.ProductCode == slaveInfo.slaveCfg.ProductCode);

            int rst = 0;

            if (t != null)
            {
                // AXIS가 잡히지 않을 경우 파라미터 구조체 멤버 변수에 오류가 나타나므로 
                // 변수 초기화를 통해 문제를 방지
                slaveInfo.ChannelCount = t.ChannelCount;
                slaveInfo.DeviceType_401 = t.DeviceType_401;
                slaveInfo.DeviceType_5001 = t.DeviceType_5001;
                slaveInfo.Group = t.Group;
                slaveInfo.NodeName = t.NodeName;
                slaveInfo.PhysicsType = t.PhysicsType;
                slaveInfo.ProductCode = t.ProductCode;
                slaveInfo.ProfileNo = t.ProfileNo;
                slaveInfo.RevisionNo = t.RevisionNo;
                slaveInfo.SubProfileNo = t.SubProfileNo;
                slaveInfo.VendorID = t.VendorID;
                slaveInfo.aliasInfo = t.aliasInfo;
                slaveInfo.slaveCfg = t.slaveCfg;
                slaveInfo.AioDataType = t.AioDataType;
                slaveInfo.Alias = t.Alias;
                slaveInfo.DcInfo = t.DcInfo;
                slaveInfo.fmmuInfo = t.fmmuInfo;
                slaveInfo.IsAoE = t.IsAoE;
                slaveInfo.IsCoE = t.IsCoE;
                slaveInfo.IsFoE = t.IsFoE;
                slaveInfo.IsMbx = t.IsMbx;
                slaveInfo.pdoInfo = t.pdoInfo;
                slaveInfo.smInfo = t.smInfo;
                slaveInfo.SyncMode = t.SyncMode;

                // ADDR 가져오기
                EtherCAT_ref.ecSlv_ReadReg_A(net, slaveInfo.Index, slaveInfo.aliasInfo.ILReg, (int)slaveInfo.aliasInfo.ILSize, ref rst, ref errorCode, LogLevel.CMD);

                // A failed read leaves the slave's fields copied but does not add it to the list
                // or tree.
                if (errorCode != 0) return false;
                Thread.Sleep(5);
                // The register's 16-bit value is kept, and the alias is set to that same value.
                slaveInfo.PhysAddr = (ushort)rst;
                slaveInfo.Alias    = slaveInfo.PhysAddr; 

                // The auto-increment address is the negated position: Index 3 gives AutoAddress
                // -3, and Index 0 gives 0.
                slaveInfo.AutoAddress = (short)(-1 * slaveInfo.Index);
                slaveInfoList.Add(slaveInfo);
                TreeNode node = new TreeNode() { Text = slaveInfo.ToString(), ToolTipText = slaveInfo.NodeName };
                // Invoke marshals the tree update to the UI thread, so this method can run from a
                // worker thread.
                tvwSlave.Invoke(new Action(() => tvwSlave.Nodes.Add(node)));
                // scannedCount is changed on the UI thread through pgbScan, which orders it with
                // btnScan_Click, where it is also read and written.
                pgbScan.Invoke(new Action(() => this.scannedCount++));
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Starts a network scan, keeping or discarding the previous slave list depending on the
        /// rescan setting, then hands the rest of the work to LoadXml on the thread pool with true
        /// as its argument.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            if (WelredexSys.Device.HasMotion)
            {
                // States 1 through 10 count as running; each such axis is stopped after the user
                // confirms, and Cancel aborts the scan before anything is changed.
                var stList = WelredexSys.Motion.axisList.FindAll(x => x.MotorState > 0 && x.MotorState <= 10);
                if (stList.Count > 0)
                {
                    if (MessageBox.Show("구동중인 모터가 있습니다. 진행하시겠습니까?", "Warning",
                        MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                    stList.ForEach(x => x.SxStop(1));
                }
            }

            btnClose.Enabled = false;
            btnUpload.Enabled = false;
            btnScan.Enabled = false;
            tvwSlave.Nodes.Clear();

            pgbScan.Visible = true;

            var cnt = (int)SafeNativeMethods.ecNet_ScanSlaves(net, ref errorCode);

            // The old list is kept only when rescan-only-failed is enabled and the slave count is
            // unchanged. In every other case the list is dropped, and the new count becomes the
            // baseline for the next scan.
            if (AppSetup.isRescanOnlyFailed == 0 || scannedCount != cnt)
            {
                slaveInfoList = null;
                this.scannedCount = cnt;
            }
                       
            if (slaveInfoList == null) slaveInfoList = new List<SlaveInfo>();
            // Clearing isScaned on kept entries lets CreatList_Index, which skips entries already
            // marked, place them in the tree again.
            slaveInfoList.ForEach(x => x.isScaned = false);

            // IsLoading stays true until something clears it; formConfig_FormClosing resets it to
            // false.
            AppState.IsLoading = true;

            formTopology.t_Topology.Stop();
            ThreadPool.QueueUserWorkItem(LoadXml, true);
        }

        private void tvwSlave_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The previously selected node is marked in red again. This is needed because
            // selecting a node can override its styling. prvNode always has a SlaveInfo tag,
            // because nodes without one return before prvNode is set.
            if (prvNode != null && !(prvNode.Tag as SlaveInfo).isScanCompt)
            {
                prvNode.ForeColor = Color.Red;
                prvNode.NodeFont = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            }

            // The "Slave Count" header node added by CreateList has no Tag, so clicking it changes
            // nothing.
            if (e.Node.Tag == null) return;
            curSlave = e.Node.Tag as SlaveInfo;

            // btnSlot visibility is set here from slotList; UpdateForm then sets it again from
            // moduleCount unless the mode is Topology.
            btnSlot.Visible = curSlave.slotInfos.slotList.Count > 0;

            if (mode != ConfigMode.Topology)
                UpdateForm();

            prvNode = e.Node;
        }

        /// <summary>
        /// Refreshes the sort-button colours, then passes the refresh to the child form of the
        /// current mode. Does nothing when no slave is selected.
        /// </summary>
        private void UpdateForm()
        {
            if (curSlave == null) return;

            // The two sort buttons always show opposite colour pairs, so exactly one appears
            // selected.
            btnAddr.BackColor = IsAddrSorting ? Color.SlateGray : Color.Transparent;
            btnAddr.ForeColor = IsAddrSorting ? Color.Transparent : Color.SlateGray;

            btnIndex.BackColor = !IsAddrSorting ? Color.SlateGray : Color.Transparent;
            btnIndex.ForeColor = !IsAddrSorting ? Color.Transparent : Color.SlateGray;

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
                    if (slaveInfoList != null)
                        formProcessData.UpdateForm();
                    break;
                case ConfigMode.Slot:
                    // In Slot mode, a slave without modules falls back to Topology by clicking
                    // btnTopology, which also hides the Slot button.
                    if (curSlave.moduleInfos.moduleCount == 0)
                    {
                        btnSlot.Visible = false;
                        btnTopology.PerformClick();
                    }
                    else
                    {
                        // formSlot is refreshed only for module slaves whose slot information has
                        // not yet been read.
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
        /// Rebuilds everything from scratch: it always drops the slave list, resets netInfo, and
        /// queues LoadXml with false. It does not stop the topology timer, unlike btnScan_Click.
        /// </summary>
        private void Upload()
        {
            btnClose.Enabled = false;
            btnUpload.Enabled = false;
            btnScan.Enabled = false;
            tvwSlave.Nodes.Clear();

            if (slaveInfoList != null) 
                slaveInfoList = null;
            
            pgbUpload.Visible = true;

            slaveInfoList = new List<SlaveInfo>();
            netInfo.NetInfoInit();

            ThreadPool.QueueUserWorkItem(LoadXml, false);
        }

        private void formConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The child timers are stopped first, and the short sleep lets any tick already
            // running finish before the forms it uses are closed.
            if (formTopology != null)
                formTopology.t_Topology.Stop();
            if (formNetInfo != null)
                formNetInfo.t_Config.Stop();
            
            Thread.Sleep(20);
            if (formTopology != null)
                formTopology.Close();
            if (formNetInfo != null)
                formNetInfo.Close();
            if (formSlaveInfo != null)
                formSlaveInfo.Close();
            if (formProcessData != null)
                formProcessData.Close();
            if (formSlot != null)
                formSlot.Close();

            // Unsubscribing InitForm keeps the closed form from receiving later device-number
            // changes.
            WelredexSys.deviceNumberChangeEvent -= new EventHandler(InitForm);
            ElvaVia.AppState.IsLoading = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Compares the chosen .cec file byte by byte with a second file whose path has "_C"
        /// replaced by "_I". Each position is written to debug output, and differing positions are
        /// written again on an indented line.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog()
            {
                Title = " Open The Configuration File",
                InitialDirectory = Environment.SystemDirectory,
                Filter = "DRAMERIX EtherCAT Configuration File |*.cec"
            };

            if (ofd.ShowDialog() != DialogResult.OK) return;

            var cecComply1_bytes = File.ReadAllBytes(ofd.FileName);
            string strFixPath = ofd.FileName; 
            var  cecFix1_bytes = File.ReadAllBytes(strFixPath.Replace("_C", "_I"));
            try
            {
                // The loop runs over the first file's length; if the second file is shorter,
                // indexing past its end throws, and the catch below logs it.
                for (int i = 0; i < cecComply1_bytes.Length; i++)
                {
                    Debug.WriteLine($"{i} - {cecComply1_bytes[i] == cecFix1_bytes[i]} / {cecComply1_bytes[i]} / {cecFix1_bytes[i]}");

                    if (cecComply1_bytes[i] != cecFix1_bytes[i])
                    {
                        Debug.WriteLine($"\t\t{i} - {cecComply1_bytes[i] == cecFix1_bytes[i]} / {cecComply1_bytes[i]} / {cecFix1_bytes[i]}");
                    }
                }
            }
            catch(Exception ex)
            {
                ucLogView.log.Add(this.Text, "Compare", ex);
            }
        }

        /// <summary>
        /// Downloads the configuration with every control in tlpMain disabled. Requires at least
        /// one tree node, meaning a scan or upload has been done.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (tvwSlave.Nodes.Count == 0)
            {
                ucLogView.log.Add(this.Text, "Download", "Scan, First", 110, LogLevel.CMD);
                return;
            }

            DialogResult result;

            foreach (Control control in tlpMain.Controls)
                control.Enabled = false;
            pgbDown.Visible = true;
            pgbDown.Enabled = true;
            // The progress bar allows ten fixed steps plus one per slave; with 4 slaves, Maximum
            // is 14.
            pgbDown.Maximum = 10 + slaveInfoList.Count;

            Debug.WriteLine($"CfgDownload Start");
            MessageShowDown();
            bool isDownloadCompt = false;
            // Wait() blocks the UI thread until CfgDownload returns, so the controls are
            // re-enabled only after the download finishes.
            Task.Factory.StartNew(() =>
            {
                isDownloadCompt = serverWriteController.CfgDownload();
            }).Wait();

            foreach (Control control in tlpMain.Controls)
                control.Enabled = true;
            pgbDown.Visible = false;

            if (isDownloadCompt)
            {
                System.Windows.Forms.MessageBox.Show("Download Successful,Re-Power the changed module", "Reload", MessageBoxButtons.OK);
                result = System.Windows.Forms.MessageBox.Show("Download Successful, Do you want to reload the information?", "Reload", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // The form is closed before the device-load button is clicked, so the reload
                    // starts without this configuration window.
                    this.Close();
                    pf.rbBtnDeviceLoad.PerformClick();
                }
            }
        }

        /// <summary>
        /// Handles every mode button: each button's TabIndex is cast to ConfigMode, so a button's
        /// TabIndex must match its enum value.
        /// </summary>
        private void ModeChange(object sender, EventArgs e)
        {
            try
            {
                // isReady is false during the switch, and the finally block sets it back to true
                // even when the method returns early because the mode is unchanged.
                isReady = false;
                mode = (ConfigMode)((Button)sender).TabIndex;

                if (mode == prvMode) return;

                pnlMain.Controls.Clear();

                // The previous mode is cleaned up first: its timer is stopped, or the Apply All
                // checkbox is hidden and pnlMain is returned to two rows.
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

                switch (mode)
                {
                    case ConfigMode.Topology:
                        pnlMain.Controls.Add(this.formTopology);
                        formTopology.Show();
                        formTopology.t_Topology.Start();
                        break;
                    case ConfigMode.NetInfo:
                        pnlMain.Controls.Add(this.formNetInfo);
                        formNetInfo.Show();
                        formNetInfo.t_Config.Start();
                        break;
                    case ConfigMode.SlaveInfo:
                        pnlMain.Controls.Add(this.formSlaveInfo);
                        formSlaveInfo.Show();
                        chkApplyAll.Visible = true;
                        // SlaveInfo and ProcessData shrink pnlMain to one row so that the row
                        // below can show chkApplyAll.
                        tlpMain.SetRowSpan(pnlMain, 1);
                        break;
                    case ConfigMode.ProcessData:
                        pnlMain.Controls.Add(this.formProcessData);
                        formProcessData.Show();
                        chkApplyAll.Visible = true;
                        tlpMain.SetRowSpan(pnlMain, 1);
                        break;
                    case ConfigMode.Slot:
                        pnlMain.Controls.Add(this.formSlot);
                        formSlot.Show();
                        break;
                }
                prvMode = mode;

                // Exactly the button whose TabIndex equals the new mode is highlighted; all other
                // buttons in modeList are reset.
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

                UpdateForm();
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(this.Text, "ModeChange", ex);
            }
            finally
            {
                isReady = true;
            }
        }

        /// <summary>
        /// Adds a header node with the slave count, builds the tree in either address or index
        /// order, then runs NodeCheck to mark problem slaves. In address order the tree is built
        /// from tempSlaveList, not from the list passed in.
        /// </summary>
        public void CreateList(List<SlaveInfo> slaveInfoList, TreeNode masterNode = null)
        {
            if (tvwSlave.InvokeRequired)
                tvwSlave.Invoke(new Action(() => tvwSlave.Nodes.Add(string.Format("Slave Count : {0}", slaveInfoList.Count))));
            else
                tvwSlave.Nodes.Add(string.Format("Slave Count : {0}", slaveInfoList.Count));

            if(this.IsAddrSorting)
                CreatList_SlaveAddr(tempSlaveList);
            else
                CreatList_Index(slaveInfoList, masterNode);

            NodeCheck();
        }

        /// <summary>
        /// Builds a parent-child tree, using masterNodeList as a stack of possible parents, where
        /// the top entry is the current parent. For example, take slaves with four-, three- and
        /// two-character PhysicsType: the first goes at the root and is pushed, the second becomes
        /// its child and is pushed, and the third becomes the second's child and is not pushed.
        /// </summary>
        public void CreatList_Index(List<SlaveInfo> slaveInfoList, TreeNode masterNode = null)
        {
            // 지원하는 슬레이브들은 이미지를 갖는 노드로 생성하여 리스트에 저장하고
            // 지원하지 않는 슬레이브는 물리적타입 정보를 이용하여 마스터-슬레이브 관계에 따른 구조를 만들어 리스트에 저장하여 리턴한다.
            try
            {
                foreach (SlaveInfo si in slaveInfoList)
                {
                    // Slaves already placed are skipped, which lets a rescan that kept the list
                    // add only the entries reset in btnScan_Click.
                    if (si.isScaned) continue;

                    //  40byte로 Custom Info. 얻을 뿐 실제 40byte이상의 정보는 없으므로 이를 구별할 수 없음
                    if (si.PhysicsType != null && si.PhysicsType.Length == 4 && si.PhysicsType[0].Equals('K'))
                    {
                        // A four-character type starting with 'K' first pops the current parent,
                        // closing the previous branch before this slave is placed.
                        if (masterNodeList.Count > 0)
                            masterNodeList.RemoveAt(masterNodeList.Count - 1);
                    }

                    int imgIndex = 0;
                    // Vendors missing from dicImg leave imgIndex at 0, so they get the first
                    // image.
                    dicImg.TryGetValue(si.VendorID, out imgIndex);
                    TreeNode node = new TreeNode()
                    {
                        Text = string.Format("#{0:00}  {1}", si.Index, si),
                        ToolTipText = si.NodeName,
                        Tag = si,
                        ForeColor = Color.Black,
                        ImageIndex = imgIndex
                    };
                    nodeList.Add(node);
                    si.isScaned = true;

                    //트리에 노드 추가
                    if (masterNodeList.Count == 0 || (si.PhysicsType != null && si.PhysicsType.Length == 4))                    
                        tvwSlave.Invoke(new Action(() => tvwSlave.Nodes.Add(node)));                    
                    else                    
                        tvwSlave.Invoke(new Action(() => masterNodeList[masterNodeList.Count - 1].Nodes.Add(node)));

                    // A slave with a null PhysicsType has its node added above but can never
                    // become a parent.
                    if (si.PhysicsType == null) continue;

                    // PhysicsType이 임의형 슬레이브의 경우 2자리, 분산형 슬레이브의 경우 3자리,
                    // ESI 슬레이브의 경우 4자리 (IOB는 넷타입 별도)
                    // 임의형 슬레이브는 통신 자식이 없기 때문에 바로 등록하여 다음 슬레이브 처리
                    if (si.PhysicsType.Equals("KK") && si.openPort == 1)
                    {
                        // A "KK" slave with openPort 1 pops one parent after it is placed, so the
                        // next slave attaches one level higher.
                        if (masterNodeList.Count > 0)
                            masterNodeList.RemoveAt(masterNodeList.Count - 1);
                    }

                    // 마스터 슬레이브 리스트 중에 가장 마지막에 추가된 슬레이브를 부모로 설정하여 추가
                    // 다음에 추가될 슬레이브의 부모가 되기 위해 가장 마지막에 리스트에 등록                                  
                    if (si.PhysicsType.Length == 4)
                        masterNodeList.Add(node);
                    else if (si.PhysicsType.Length == 3 && si.ProductCode != 0x5132AA00)
                        masterNodeList.Add(node);
                }

                tvwSlave.Invoke(new Action(() => tvwSlave.ExpandAll()));
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(this.Text, "CreatList", ex);
            }
        }

        /// <summary>
        /// Flags slaves with no usable alias or with a shared alias and colours their tree nodes
        /// red. It depends on the tree having been built, because it finds the nodes through their
        /// Tag.
        /// </summary>
        public void NodeCheck()
        {
            slaveInfoList.ForEach(x => x.isDuplicated = false);

            foreach (var item in slaveInfoList)
            {
                // An alias of 0 or 0xCCCC counts as not read, so such slaves are never checked for
                // duplicates.
                if (item.Alias == 0 || item.Alias == 0xCCCC)
                {
                    item.isReadAlias = false;
                    item.isScanCompt = false;
                    FindNode(item, tvwSlave.Nodes);
                }
                else
                {
                    item.isReadAlias = true;
                    // Each slave is compared only with the entries after the position given by its
                    // Index, so each pair is checked once. For example, aliases 5, 7, 5 at indices
                    // 0 to 2 flag entries 0 and 2.
                    for (int i = item.Index + 1; i < slaveInfoList.Count; i++)
                    {
                        if (item.Alias == slaveInfoList[i].Alias)
                        {
                            item.isDuplicated = true;
                            item.isScanCompt = false;
                            slaveInfoList[i].isDuplicated = true;
                            slaveInfoList[i].isScanCompt = false;

                            FindNode(item, tvwSlave.Nodes);
                            FindNode(slaveInfoList[i], tvwSlave.Nodes);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Searches the tree depth-first and colours every node tagged with the given slave red and
        /// bold. A matching node that has children is styled, but the search continues into its
        /// children and later siblings. Only a matching leaf, or a leaf found inside a subtree, is
        /// returned; otherwise the result is null.
        /// </summary>
        private TreeNode FindNode(SlaveInfo slave, TreeNodeCollection nodes)
        {
            TreeNode tempNode;
            foreach (TreeNode node in nodes)
            {
                if(node.Nodes.Count>0)
                {
                    if ((node.Tag as SlaveInfo) == slave)
                    {
                        node.ForeColor = Color.Red;
                        node.NodeFont = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
                    }

                    tempNode = FindNode(slave, node.Nodes);
                    if (tempNode != null)
                        return tempNode;
                }
                else
                {
                    if ((node.Tag as SlaveInfo) == slave)
                    {
                        node.ForeColor = Color.Red;
                        node.NodeFont = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
                        return node;
                    }
                }                
            }
            return null;
        }

        /// <summary>
        /// Adds one node per slave in list order without changing masterNodeList. All the nodes
        /// therefore go at the root, or under whatever node is on top of the stack when this is
        /// called.
        /// </summary>
        public void CreatList_SlaveAddr(List<SlaveInfo> slaveInfoList)
        {
            try
            {
                int cnt = 0;
                foreach (SlaveInfo si in slaveInfoList)
                {
                    cnt++;
               
                    int imgIndex = 0;
                    dicImg.TryGetValue(si.VendorID, out imgIndex);
                    TreeNode node = new TreeNode()
                    {
                        Text = string.Format("#{0:00}  {1}", si.Index, si),
                        ToolTipText = si.NodeName,
                        Tag = si,
                        ForeColor = Color.Black,
                        ImageIndex = imgIndex
                    };

                    // Nodes whose text contains "CCCC", or whose NodeName contains "Unknown", are
                    // styled red and bold here. For nodes with a null NodeName, this Contains call
                    // throws, and the catch below logs it.
                    if (node.Text.Contains("CCCC") || si.NodeName.Contains("Unknown"))
                    {
                        node.ForeColor = Color.Red;
                        node.NodeFont = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
                    }

                    nodeList.Add(node);

                    //트리에 노드 추가
                    if (masterNodeList.Count == 0)                    
                        tvwSlave.Invoke(new Action(() => tvwSlave.Nodes.Add(node)));                    
                    else                    
                        tvwSlave.Invoke(new Action(() => masterNodeList[masterNodeList.Count - 1].Nodes.Add(node)));
                    
                }
                tvwSlave.Invoke(new Action(() => tvwSlave.ExpandAll()));
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(this.Text, "CreatList", ex);
            }
        }
    }
}
