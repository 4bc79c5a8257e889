/*
 * Compares the live EtherCAT slave list with a saved .cpf configuration by drawing both as trees
 * side by side and colouring the differences. It also turns .cec files into text and compares
 * them, resets a slave's ESC, runs a search for a disconnected slave that a timer polls, and opens
 * the ESI folder. The handlers share the form's net index, the slaveInfoList_Load collection, the
 * errorCode field and the two trees tvwSlave and tvwSlave_Comp. The loaded list must be filled
 * before TreeCompare runs, because NodeCompare looks up every parent node in it.
 */
using ElvaVia;
using ElvaVia.EtherCAT;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using WelredexControl;

namespace QualeRio.EtherCAT
{
    /// <summary>
    /// SlaveConfig_Main form
    /// </summary>
    public partial class formConfig_Main : DockContent
    {
        #region 비교
        /// <summary>
        /// The ribbon button works as a toggle. When it is checked it opens compare mode, and when
        /// it is unchecked it goes back to the single tree.
        /// </summary>
        private void rbBtnComp_Click(object sender, EventArgs e)
        {
            if (rbBtnComp.Checked)
            {
                string dir = LazySingleTone<SlaveManager>.t.ConfigLogDir;
                if (!Directory.Exists(dir)) dir = Application.StartupPath;
                OpenFileDialog ofd = new OpenFileDialog()
                {
                    Title = " Open The Configuration File",
                    InitialDirectory = dir,
                    Filter = "DRAMERIX EtherCAT Configuration File |*.cpf"
                };

                // Cancelling the dialog unchecks the button again, so compare mode is never left
                // on with no file loaded.
                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    rbBtnComp.Checked = false;
                    return;
                }

                string sCpfFilePath = ofd.FileName.ToString();
                FileInfo fi = new FileInfo(sCpfFilePath);

                // The check is an exact, case-sensitive match on ".cpf". If it fails, the compare
                // panel is still shown, but the left tree keeps whatever it held before.
                if (fi.Extension.Equals(".cpf"))
                {
                    slaveInfoList_Load.Clear();
                    // Deserialize fills slaveInfoList_Load through the ref argument. It was
                    // cleared first so that entries from an earlier file don't stay mixed in.
                    LazySingleTone<SlaveManager>.t.Deserialize(sCpfFilePath, ref slaveInfoList_Load);

                    TreeCompare();

                    lblTreeTitle_Comp.Text = ofd.SafeFileName;
                }
                scCompare.Panel1Collapsed = false;
                scMain.SplitterDistance = 486;
                scCompare.SplitterDistance = 240;
            }
            else
            {
                scCompare.Panel1Collapsed = true;
                scMain.SplitterDistance = 240;

                // Rebuilding the main tree removes the compare colouring and the blank placeholder
                // rows that NodeCompare inserted into it.
                MakeList(LazySingleTone<SlaveManager>.t[net], tvwSlave);
                UpdateForm();
            }
        }
        /// <summary>
        /// 트리 비교
        /// </summary>
        void TreeCompare()
        {
            // Both trees are rebuilt from their lists so that any colouring or placeholders from
            // an earlier comparison are gone. The order that follows matters. The loaded tree is
            // scanned first, which inserts blank rows into the live tree. Those blank rows have
            // empty names and no Tag, so the second NodeCompare pass and ScanListNodeCheck both
            // skip them.
            MakeList(LazySingleTone<SlaveManager>.t[net], tvwSlave);
            MakeList(slaveInfoList_Load[net], tvwSlave_Comp);

            NodeCompare(tvwSlave_Comp.Nodes, true);
            NodeCompare(tvwSlave.Nodes, false);
            ScanListNodeCheck(tvwSlave.Nodes);
            tvwSlave.ExpandAll();
            tvwSlave_Comp.ExpandAll();
        }
        /// <summary>
        /// Searches depth-first in tree order for a node whose Name matches. A parent's own name is
        /// checked before its children, and the first match wins. It returns null if nothing
        /// matches or the collection is empty.
        /// </summary>
        public TreeNode FindNode(string searchName, TreeNodeCollection nodes)
        {
            TreeNode found;
            foreach (TreeNode node in nodes)
            {
                if (node.Nodes.Count > 0)
                {
                    if (node.Name.Equals(searchName))
                        return node;

                    found = FindNode(searchName, node.Nodes);
                    if (found != null)
                        return found;
                }
                else
                {
                    if (node.Name.Equals(searchName))
                        return node;
                }
            }

            return null;
        }
        /// <summary>
        /// 노드 비교
        /// </summary>
        /// <param name="nodes">nodes</param>
        void NodeCompare(TreeNodeCollection nodes, bool isCompareNodes)
        {
            // Parent nodes are expected to carry a SlaveInfo in Tag. Their matching entry in the
            // loaded list is the one with the same Index and ProductCode.
            foreach (TreeNode node in nodes)
            {
                if (node.Nodes.Count > 0)
                {
                    SlaveInfo si = node.Tag as SlaveInfo;
                    SlaveInfo si_Comp = slaveInfoList_Load[si.netID].Find(x => x.Index.Equals(si.Index) && x.ProductCode.Equals(si.ProductCode));

                    // A slave found in both lists but with a different physical address is drawn
                    // bold purple. After that, its children are compared in turn.
                    if (si_Comp != null && !si.PhysAddr.Equals(si_Comp.PhysAddr))
                    {
                        node.ForeColor = Color.Purple;
                        node.NodeFont = new Font(Font, FontStyle.Bold);
                    }
                    NodeCompare(node.Nodes, isCompareNodes);
                    continue;
                }

                // Each leaf is looked up by Name in the opposite tree. When isCompareNodes is
                // true, that is the live tree.
                TreeNode foundNode = FindNode(node.Name, isCompareNodes ? tvwSlave.Nodes : tvwSlave_Comp.Nodes);

                if (!string.IsNullOrEmpty(node.Name) && foundNode == null)
                {
                    // Leaves that are missing are greyed out only in the loaded tree. Leaves
                    // missing from the live tree keep their normal colour.
                    if (isCompareNodes) node.ForeColor = Color.Gray;
                    TreeNode nullNode = new TreeNode()
                    {
                        Text = string.Empty
                    };
                    if (node.Parent != null)
                    {
                        // A blank row goes in at the same child index under the parent of the same
                        // name in the other tree, so the rows line up. For example, if leaf 2
                        // under parent "A" on the left has no match on the right, an empty node is
                        // inserted at index 2 under the right-hand "A".
                        TreeNode prtNode = FindNode(node.Parent.Name, isCompareNodes ? tvwSlave.Nodes : tvwSlave_Comp.Nodes);
                        if (prtNode != null)
                            prtNode.Nodes.Insert(node.Index, nullNode);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the live tree and marks in bold red each leaf whose slave is flagged as duplicated
        /// or as not fully scanned. Leaves without a Tag, such as the blank placeholder rows, are
        /// skipped.
        /// </summary>
        void ScanListNodeCheck(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Nodes.Count > 0)
                {
                    ScanListNodeCheck(node.Nodes);
                    continue;
                }

                if (node.Tag == null) continue;

                if ((node.Tag as SlaveInfo).isDuplicated || !(node.Tag as SlaveInfo).isScanCompt)
                {
                    node.ForeColor = Color.Red;
                    node.NodeFont = new Font(Font, FontStyle.Bold);
                }
            }
        }


        #region CecCompare
        private void rbBtnCecCompare_Click(object sender, EventArgs e)
        {
            // A single dialog is used for both picks. The second ShowDialog starts from where the
            // first one was left.
            OpenFileDialog ofd1 = new OpenFileDialog()
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\COMIZOA"
            };
            if (ofd1.ShowDialog() != DialogResult.OK) return;
            FileInfo fi1 = new FileInfo(ofd1.FileName);
            if (!fi1.Extension.Equals(".cec"))
            {
                MessageBox.Show(".cec only");
                return;
            }
            string sCecFilePath1 = ofd1.FileName;
            byte[] cpfData1 = File.ReadAllBytes(sCecFilePath1);
            formConfig_CecCompare ecc = new formConfig_CecCompare();
            string file1 = ecc.DataAnalyze(cpfData1);
            // The analysed text is written next to the source file. Replace changes every ".cec"
            // in the full path, not only the one in the extension.
            string fileName1 = fi1.FullName.Replace(".cec", ".txt");
            using (StreamWriter sw = new StreamWriter(fileName1, false))
            {
                sw.Write(file1);
            }

            // If no second file is chosen, only the first file's text is shown in the compare
            // form.
            if (ofd1.ShowDialog() != DialogResult.OK)
            {
                ecc.AddFile1(file1);
                ecc.Show();
                return;
            }

            FileInfo fi2 = new FileInfo(ofd1.FileName);
            if (!fi2.Extension.Equals(".cec"))
            {
                MessageBox.Show(".cec only");
                return;
            }
            string sCecFilePath2 = ofd1.FileName;
            byte[] cpfData2 = File.ReadAllBytes(sCecFilePath2);
            string file2 = ecc.DataAnalyze(cpfData2);
            string fileName2 = fi2.FullName.Replace(".cec", ".txt");
            using (StreamWriter sw = new StreamWriter(fileName2, false))
            {
                sw.Write(file2);
            }

            ecc.Show();
            // FileCompare is given the two .txt paths that were just written, not the original
            // .cec files.
            ecc.FileCompare(fileName1, fileName2);
        }

        #endregion
 
        #endregion


        private void formConfig_Main_Resize(object sender, EventArgs e)
        {

        }

        private void escResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SlaveInfo si = tvwSlave.SelectedNode.Tag as SlaveInfo;
            if (si == null) return;

            EscReset(si);
        }

        public void EscReset(SlaveInfo si)
        {
            // The reset is refused when the device's supported-function flags don't include
            // SlaveReset.
            if (!WelredexSys.Device.supportDevFunction.HasFlag(SupportDevFunction.SlaveReset))
            {
                MessageBox.Show("지원하지 않는 버전입니다.", "ESC Reset");
                return;
            }

            // The slave is addressed by its network ID and index. The native call's result comes
            // back in errorCode, and the log entry records it.
            SafeNativeMethods.ecSlv_ResetEsc_A(si.netID, si.Index, ref errorCode);
            Log.Add(new LogInfo(Text, "ecSlv_ResetEsc_A", string.Format("netID : {0}. slaveIndex : {1}.", si.netID, si.Index), errorCode, LogLevel.CMD));
        }

        private void cmsApendModule_Opening(object sender, CancelEventArgs e)
        {
            // ESC Reset is only enabled when a tree node is selected. Copy-from-left is only
            // visible while compare mode is on.
            escResetToolStripMenuItem.Enabled = tvwSlave.SelectedNode != null;
            copyAllFromLeftToolStripMenuItem.Visible = rbBtnComp.Checked;
        }

        private void rbBtnDisconnect_Click(object sender, EventArgs e)
        {
            // Closed ports are reset before the search. The short sleeps give the native layer
            // time to act before it is queried.
            SafeNativeMethods.ecDCNS_ResetPortClose(WelredexSys.Device.ID, ref errorCode);
            Log.Add(new LogInfo(Text, "ecDCNS_ResetPortClose", string.Format("netID : {0}.", WelredexSys.Device.ID), errorCode, LogLevel.CMD));
            System.Threading.Thread.Sleep(100);

            SafeNativeMethods.TEcDCNSProgress state = new SafeNativeMethods.TEcDCNSProgress();
            SafeNativeMethods.ecDCNS_GetProgressInfo(WelredexSys.Device.ID, ref state, ref errorCode);

            scBar.Panel1Collapsed = false;
            // The progress bar's range is the target slave count reported before the search
            // starts. The timer then moves the bar using curCheckSlaveIdx.
            pgbProcess.Maximum = state.targSlaveCount;
            pgbProcess.Value = 0;

            // Automatic recovery of closed ports is switched off, and then the search is started
            // with a timeout value of 5000. From here on, t_Search polls for progress.
            SafeNativeMethods.ecDCNS_SetEnableAutoRecoverClosedPort(WelredexSys.Device.ID, false, ref errorCode);
            Log.Add(new LogInfo(Text, "ecDCNS_SetEnableAutoRecoverClosedPort", string.Format("netID : {0}. isEnable : False.", WelredexSys.Device.ID), errorCode, LogLevel.CMD));
            SafeNativeMethods.ecDCNS_StartSearch(WelredexSys.Device.ID, true, 5000, ref errorCode);
            Log.Add(new LogInfo(Text, "ecDCNS_StartSearch", string.Format("netID : {0}. timeOut : 5000.", WelredexSys.Device.ID), errorCode, LogLevel.CMD));

            System.Threading.Thread.Sleep(100);
            t_Search.Start();
        }

        private void t_Search_Tick(object sender, EventArgs e)
        {
            SafeNativeMethods.TEcDCNSProgress state = new SafeNativeMethods.TEcDCNSProgress();
            SafeNativeMethods.ecDCNS_GetProgressInfo(WelredexSys.Device.ID, ref state, ref errorCode);
            Log.Add(new LogInfo(Text, "ecDCNS_GetProgressInfo", 
                string.Format("netID : {0}. runState : {1}. CheckedCount : {2}", WelredexSys.Device.ID, state.runStatus, state.checkedSlaveCount), errorCode, LogLevel.CMD));
            System.Diagnostics.Debug.WriteLine(string.Format("netID : {0}. runState : {1}. CheckedCount : {2} curCheck : {3}, target : {4}", WelredexSys.Device.ID, state.runStatus, state.checkedSlaveCount, state.curCheckSlaveIdx, state.targSlaveCount));

            // In this handler, runStatus 1 means the search is still running. Any other value
            // stops the polling and hides the progress bar. A rescan follows for every other
            // status except 0, which is shown as "Not Starting".
            if (state.runStatus != 1)
            {
                t_Search.Stop();
                scBar.Panel1Collapsed = true;
                System.Threading.Thread.Sleep(100);

                if (state.runStatus != 0) ScanRun();
            }
            // Each result message appears only once, because the timer has already been stopped
            // before the modal box opens.
            string msg;
            switch (state.runStatus)
            {
                case 0:
                    MessageBox.Show("Not Starting\r\nTopology not changed.", "Disconnected slave search");
                    break;

                case 1: pgbProcess.Value = state.curCheckSlaveIdx; break;
                case 2:
                    msg = string.Format("Complete and Success.\r\n  Target Count : {0}\r\n  Checked Count : {1}\r\n  LastValid SlaveIndex : {2}\r\n  Trouble PortIndex : {3}",
                         state.targSlaveCount, state.checkedSlaveCount, state.lastValidSlvIdx, state.troublePortIdx);
                    MessageBox.Show(msg, "Disconnected slave search");
                    break;
                case 3:
                    msg = string.Format("Complete but Fail.\r\n  Target Count : {0}\r\n  Checked Count : {1}\r\n  LastValid SlaveIndex : {2}\r\n  Trouble PortIndex : {3}",
                         state.targSlaveCount, state.checkedSlaveCount, state.lastValidSlvIdx, state.troublePortIdx);
                    MessageBox.Show(msg, "Disconnected slave search");
                    break;
            }
        }

        private void rbBtnSearchStop_Click(object sender, EventArgs e)
        {
            SafeNativeMethods.ecDCNS_AbortSearch(WelredexSys.Device.ID, ref errorCode);
            Log.Add(new LogInfo(Text, "ecDCNS_AbortSearch", string.Format("netID : {0}.", WelredexSys.Device.ID), errorCode, LogLevel.CMD));

            // The timer is stopped only when the abort call reports errorCode 0. Otherwise,
            // polling goes on until the tick handler sees that the search has ended.
            if (errorCode == 0)
            {
                t_Search.Stop();
            }
        }

        private void rbBtnSearchReset_Click(object sender, EventArgs e)
        {
            SafeNativeMethods.ecDCNS_ResetPortClose(WelredexSys.Device.ID, ref errorCode);
            Log.Add(new LogInfo(Text, "ecDCNS_ResetPortClose", string.Format("netID : {0}.", WelredexSys.Device.ID), errorCode, LogLevel.CMD));
        }

        private void copyToRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> nameList = new List<string>();

            // For each live slave, it looks for a loaded entry with the same physical address and
            // product code. It collects the node names of the matches and shows them in a message
            // box.
            for (int i = 0; i < LazySingleTone<SlaveManager>.t[net].Count; i++)
            {
                SlaveInfo si = LazySingleTone<SlaveManager>.t[net][i];
                SlaveInfo si_Copy = slaveInfoList_Load[net].Find(x => x.PhysAddr.Equals(si.PhysAddr) && x.ProductCode.Equals(si.ProductCode));

                if (si_Copy != null)
                {
                    si = si_Copy;
                    nameList.Add(si.NodeName);
                }
            }

            MessageBox.Show(string.Join(Environment.NewLine, nameList), "Copy All to Right");
        }

        private void rbBtnFolder_Click(object sender, EventArgs e)
        {
            string strPath = FileManager.T.EsiPath;

            // If the ESI folder doesn't exist, the same path is opened with every "\ESI" removed
            // from it.
            if (Directory.Exists(strPath))
                System.Diagnostics.Process.Start(strPath);
            else
                System.Diagnostics.Process.Start(strPath.Replace("\\ESI", ""));
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when disposing is true, and then lets
            // the base DockContent release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
