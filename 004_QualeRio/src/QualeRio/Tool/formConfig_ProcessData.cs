/*
 * Shows and edits the process-data layout of the slave currently selected on the parent form.
 * UpdateForm rebuilds the SyncManager list, then the combined PDO list (all Rx rows, then all Tx
 * rows), then the assignment list for the highlighted SyncManager. Selection moves through the
 * PdoIndex, SmIndex and PdoAssign property setters, which restyle rows and refresh dependent
 * lists. Checking assignment rows or editing PDO entries writes back into the slave's pdoInfo and
 * slaveCfg, recomputes SyncManager sizes, and can copy the change to every slave on the same
 * network with the same device type and vendor ID. The isInit and isPdoAssignUpdating flags tell
 * the check handlers apart from programmatic rebuilds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelredexControl;
using ElvaVia;
using ElvaVia.EtherCAT;
using static ElvaVia.EtherCAT.SafeNativeMethods;

namespace QualeRio.Tool
{
    public partial class formConfig_ProcessData : Form
    {
        /// <summary>
        /// Parent form; supplies the current slave, the network key and the SetPdoAssData/SetFmmu
        /// calls. Must not be null, because the constructor reads pf.curSlave.
        /// </summary>
        internal formConfig_Main pf;
        /// <summary>
        /// Slave from the last UpdateForm. It is kept so the next UpdateForm can compare profile
        /// numbers before replacing it with pf.curSlave.
        /// </summary>
        internal SlaveInfo curSlave;
        /// <summary>
        /// Selects which PDO set the form works on: 0 uses the Rx PDOs and 1 uses the Tx PDOs.
        /// UpdateForm sets it to 2 for profile 402. UpdatePdoAssignList then overwrites it with the
        /// type of the highlighted SyncManager.
        /// </summary>
        public int smType = 0;
        /// <summary>
        /// False while UpdateForm is rebuilding lists. The check handlers only block user check
        /// changes once this is true.
        /// </summary>
        private bool isInit = false;

        /// <summary>
        /// The form is built as a child, not a window, so the parent can host it in a panel.
        /// </summary>
        public formConfig_ProcessData(formConfig_Main parentForm)
        {
            // A Form with TopLevel true cannot be added to another control's Controls collection.
            TopLevel = false;
            Dock = DockStyle.Fill;
            InitializeComponent();

            pf = parentForm;
            curSlave = pf.curSlave;
        }

        /// <summary>
        /// Rebuilds every list for pf.curSlave. Call it after the parent changes the selected
        /// slave.
        /// </summary>
        public void UpdateForm()
        {
            // Cleared first and restored in finally, so SyncManager check states can be set below
            // even if an exception is logged midway.
            isInit = false;
            try
            {
                // smType is reset only on the first call or when the profile changes, so switching
                // between slaves of the same profile keeps the current mode.
                if (curSlave == null)
                    smType = pf.curSlave.ProfileNo == 402 ? 2 : 0;
                else if (curSlave.ProfileNo != pf.curSlave.ProfileNo)
                    smType = pf.curSlave.ProfileNo == 402 ? 2 : 0;
                
                curSlave = pf.curSlave;
                // A null selection leaves the lists as they were.
                if (curSlave == null) return;
                
                // update Sync Manager
                lvwSyncManager.Items.Clear();
                // One row per SyncManager. The first column holds the checkbox, followed by index,
                // length and type name.
                for (int smIdx = 0; smIdx < curSlave.smInfo.num; smIdx++)
                {
                    // The checkbox mirrors the enable flag. lvwSyncManager_ItemCheck later reverts
                    // user toggles.
                    var item = new ListViewItem("") { Checked = curSlave.smInfo.Attr[smIdx].Enable };
                    item.SubItems.Add(smIdx.ToString());
                    item.SubItems.Add(curSlave.slaveCfg.SM[smIdx].Len.ToString());
                    item.SubItems.Add(((TS)curSlave.smInfo.Attr[smIdx].Type).ToString());
                    lvwSyncManager.Items.Add(item);
                }

                // Runs after the rows exist, because UpdateSmSize rewrites the size text of rows 2
                // and 3 with the recomputed lengths.
                UpdateSmSize(curSlave);

                // A slave with no SyncManagers gets empty PDO lists and no highlight.
                if (curSlave.smInfo.num == 0)
                {
                    lvwPdoList.Items.Clear();
                    lvwPdoAssign.Items.Clear();
                    lvwPdoContent.Items.Clear();
                }
                else
                {
                    // smIndex defaults to 2. A slave with two or fewer SyncManagers gets no
                    // highlighted row here, and its PDO lists are not rebuilt.
                    if (lvwSyncManager.Items.Count > smIndex)
                    {
                        lvwSyncManager.Items[smIndex].BackColor = Color.SteelBlue;
                        lvwSyncManager.Items[smIndex].ForeColor = Color.White;
                        lvwSyncManager.Items[smIndex].Font = new Font(Font, FontStyle.Bold);

                        // Order matters: UpdatePdoList sets pdoCount_Out, and UpdatePdoAssignList
                        // and PdoIndex use it to map assignment rows to PDO list rows.
                        UpdatePdoList();
                        UpdatePdoAssignList();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "UpdateProcessData", ex));
            }
            finally
            {
                isInit = true;
            }
        }

        /// <summary>
        /// Row index in lvwPdoList. Rx PDOs occupy 0..pdoCount_Out-1, and Tx PDOs follow.
        /// </summary>
        private int pdoIndex = 0;
        /// <summary>
        /// Tx-relative and Rx-relative positions. Their setters translate them into pdoIndex.
        /// </summary>
        private int pdoIndex_In = 0;
        private int pdoIndex_Out = 0;

        private int pdoCount_In = 0;
        private int pdoCount_Out = 0;
        private int pdoCount = 0;
        /// <summary>
        /// Fills lvwPdoList with all Rx PDOs followed by all Tx PDOs. Columns are index in hex,
        /// size in bytes, name, and the SyncManager index if the PDO is assigned.
        /// </summary>
        private void UpdatePdoList()
        {
            try
            {
                lvwPdoList.Items.Clear();
                int pdoIdx = 0;
                // Set before the loops so the PdoIndex setter, called from inside them, can
                // bound-check against the full count.
                pdoCount = curSlave.pdoInfo.RxNum + curSlave.pdoInfo.TxNum;
                pdoCount_Out = curSlave.pdoInfo.RxNum;
                foreach (TPdoAttr item in curSlave.pdoInfo.Rx)
                {
                    var listItem = new ListViewItem("");
                    listItem.SubItems.Add($"0x{item.Index:X4}");
                    // Size is stored in bits. Shifting by 3 gives whole bytes, so 16 bits shows as
                    // 2.
                    listItem.SubItems.Add((item.Size >> 3).ToString());
                    listItem.SubItems.Add(item.Name);
                    lvwPdoList.Items.Add(listItem);
                    if (item.IsSm)
                    {
                        listItem.SubItems.Add(item.SmIdx.ToString());
                        // Assigned Rx PDOs move the highlight as they are met, so the last
                        // assigned one ends up selected when smType is 0.
                        if (smType == 0) PdoIndex_Out = pdoIdx;
                    }
                    else
                        listItem.SubItems.Add("");
                    pdoIdx++;
                }

                pdoIdx = 0;
                // Tx rows are appended after the Rx rows. pdoIdx restarts at 0 because PdoIndex_In
                // adds pdoCount_Out back.
                pdoCount_In = curSlave.pdoInfo.TxNum;
                foreach (TPdoAttr item in curSlave.pdoInfo.Tx)
                {
                    ListViewItem listItem = new ListViewItem("");
                    listItem.SubItems.Add($"0x{item.Index:X4}");
                    listItem.SubItems.Add((item.Size >> 3).ToString());
                    listItem.SubItems.Add(item.Name);
                    lvwPdoList.Items.Add(listItem);
                    if (item.IsSm)
                    {
                        listItem.SubItems.Add(item.SmIdx.ToString());
                        if (smType == 1) PdoIndex_In = pdoIdx;
                    }
                    else
                        listItem.SubItems.Add("");
                    pdoIdx++;
                }

                if (lvwPdoList.Items.Count == 0) return;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "UpdatePdoList", ex));
            }
        }
        /// <summary>
        /// Selected row in lvwPdoList. Setting it restyles both PDO lists, highlights the matching
        /// assignment row and reloads the content list.
        /// </summary>
        private int PdoIndex
        {
            get => pdoIndex;
            set
            {
                // A value above pdoCount is ignored. A value equal to pdoCount is stored, but it
                // fails the row-count check below, so nothing is highlighted.
                if (value > pdoCount) return;
                pdoIndex = value;

                if (lvwPdoList.Items.Count == 0) return;
                foreach (ListViewItem item in lvwPdoList.Items)
                {
                    item.BackColor = Color.White;
                    item.ForeColor = Color.Black;
                    item.Font = new Font(Font, FontStyle.Regular);
                }
                // Assignment rows are reset here too, so at most one row in each list shows the
                // highlight.
                foreach(ListViewItem item in lvwPdoAssign.Items)
                {
                    item.BackColor = Color.White;
                    item.ForeColor = Color.Black;
                    item.Font = new Font(Font, FontStyle.Regular);
                }

                if (lvwPdoList.Items.Count > pdoIndex && pdoIndex != -1)
                {
                    lvwPdoList.Items[pdoIndex].BackColor = Color.SteelBlue;
                    lvwPdoList.Items[pdoIndex].ForeColor = Color.White;
                    lvwPdoList.Items[pdoIndex].Font = new Font(Font, FontStyle.Bold);
                    // In mode 0 the assignment list shows the Rx PDOs in the same order, so the
                    // same index addresses the matching row.
                    if (smType == 0)
                    {
                        if (lvwPdoAssign.Items.Count > pdoIndex)
                        {
                            lvwPdoAssign.Items[pdoIndex].BackColor = Color.SteelBlue;
                            lvwPdoAssign.Items[pdoIndex].ForeColor = Color.White;
                            lvwPdoAssign.Items[pdoIndex].Font = new Font(Font, FontStyle.Bold);
                        }
                    }
                    else if (smType == 1)
                    {
                        // In mode 1 the assignment list holds only Tx PDOs, so the combined index
                        // is shifted back by pdoCount_Out.
                        if (pdoIndex > pdoCount_Out)
                        {
                            lvwPdoAssign.Items[pdoIndex - pdoCount_Out].BackColor = Color.SteelBlue;
                            lvwPdoAssign.Items[pdoIndex - pdoCount_Out].ForeColor = Color.White;
                            lvwPdoAssign.Items[pdoIndex - pdoCount_Out].Font = new Font(Font, FontStyle.Bold);
                        }
                    }
                    UpdatePdoContent();
                }
            }
        }
        /// <summary>
        /// Tx-relative selection. With 3 Rx PDOs, setting 1 selects combined row 4, which is the
        /// second Tx row.
        /// </summary>
        private int PdoIndex_In
        {
            get => pdoIndex_In;
            set
            {
                pdoIndex_In = value; PdoIndex = pdoIndex_In + pdoCount_Out;
            }
        }
        /// <summary>
        /// Rx-relative selection. Rx rows come first, so it maps directly to the combined index.
        /// </summary>
        internal int PdoIndex_Out
        {
            get => pdoIndex_Out;
            set { 
                pdoIndex_Out = value; PdoIndex = pdoIndex_Out; 
            }
        }
        /// <summary>
        /// Recomputes SyncManager lengths in slave.slaveCfg.SM. For profile 401 every SyncManager
        /// takes its default size. Otherwise SM 0 and 1 take their defaults, SM 2 takes the total
        /// of the assigned Rx PDO entries, and SM 3 takes the total of the assigned Tx entries. The
        /// non-401 path indexes SyncManagers 0 to 3 without checking smInfo.num.
        /// </summary>
        private void UpdateSmSize(SlaveInfo slave)
        {
            int rLen = 0;
            if (slave.ProfileNo == 401)
            {
                for (int intSM = 0; intSM < slave.smInfo.num; intSM++)
                {
                    slave.slaveCfg.SM[intSM].Len = slave.smInfo.Attr[intSM].DefaultSize;
                }
            }
            else
            {
                slave.slaveCfg.SM[0].Len = slave.smInfo.Attr[0].DefaultSize;
                slave.slaveCfg.SM[1].Len = slave.smInfo.Attr[1].DefaultSize;
                // Only PDOs flagged IsSm count. A PDO with a null Entry array adds nothing.
                foreach (TPdoAttr item in slave.pdoInfo.Rx)
                {
                    if (!item.IsSm)
                        continue;
                    if (item.Entry != null)
                    {
                        foreach (var PE in item.Entry)
                            rLen += PE.BitLen;
                    }
                }
                // Bits are rounded up to whole bytes. For 20 bits, 20>>3 is 2, and 20&7 is 4,
                // which is not 0, so one more byte gives 3.
                slave.slaveCfg.SM[2].Len = (ushort)(rLen >> 3);
                slave.slaveCfg.SM[2].Len += (ushort)(((rLen & 7) == 0) ? 0 : 1);
                // The list row is updated only if it exists. The method also runs for other slaves
                // whose rows are not shown.
                if (lvwSyncManager.Items.Count > 2) 
                    lvwSyncManager.Items[2].SubItems[2].Text = slave.slaveCfg.SM[2].Len.ToString();
                rLen = 0;

                foreach (TPdoAttr item in slave.pdoInfo.Tx)
                {
                    if (!item.IsSm)
                        continue;
                    if (item.Entry != null)
                    {
                        foreach (var PE in item.Entry)
                            rLen += PE.BitLen;
                    }
                }
                slave.slaveCfg.SM[3].Len = (ushort)(rLen >> 3);
                slave.slaveCfg.SM[3].Len += (ushort)(((rLen & 7) == 0) ? 0 : 1);
                if (lvwSyncManager.Items.Count > 3) 
                    lvwSyncManager.Items[3].SubItems[2].Text = slave.slaveCfg.SM[3].Len.ToString();
            }
        }

        /// <summary>
        /// Highlighted SyncManager row, starting at 2. UpdatePdoAssignList reads its type to choose
        /// Rx or Tx.
        /// </summary>
        private int smIndex = 2;
        public int SmIndex
        {
            get => smIndex;
            set
            {
                // There is no range check. The index must name an existing lvwSyncManager row, or
                // the highlight lines throw.
                smIndex = value;

                foreach (ListViewItem item in lvwSyncManager.Items)
                {
                    item.BackColor = Color.White;
                    item.ForeColor = Color.Black;
                    item.Font = new Font(Font, FontStyle.Regular);
                }
                lvwSyncManager.Items[smIndex].BackColor = Color.SteelBlue;
                lvwSyncManager.Items[smIndex].ForeColor = Color.White;
                lvwSyncManager.Items[smIndex].Font = new Font(Font, FontStyle.Bold);

                // Changing SyncManager rebuilds the assignment list, which also resets smType.
                UpdatePdoAssignList();
            }
        }
        private void lvwSyncManager_Click(object sender, EventArgs e)
        {
            // FocusedItem is the row under the click. Clicking empty space leaves the previous row
            // focused.
            SmIndex = ((ListView)sender).FocusedItem.Index;
        }

        /// <summary>
        /// Once the form is initialised, every user toggle is undone. SyncManager enable flags are
        /// shown but cannot be edited here.
        /// </summary>
        private void lvwSyncManager_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (isInit)
                e.NewValue = e.CurrentValue;
        }

        /// <summary>
        /// Selected row in lvwPdoAssign, relative to the Rx or Tx set chosen by smType.
        /// </summary>
        private int pdoAssign = 0;
        public int PdoAssign
        {
            get => pdoAssign;
            set
            {
                pdoAssign = value;

                foreach (ListViewItem item in lvwPdoAssign.Items)
                {
                    item.BackColor = Color.White;
                    item.ForeColor = Color.Black;
                    item.Font = new Font(Font, FontStyle.Regular);
                    lvwPdoAssign.Items[pdoAssign].Selected = false;
                }

                // The highlight is applied only if the index is in range. The IO-type lookup below
                // indexes pdoInfo directly, without this check.
                if (pdoAssign < lvwPdoAssign.Items.Count)
                {
                    lvwPdoAssign.Items[pdoAssign].BackColor = Color.SteelBlue;
                    lvwPdoAssign.Items[pdoAssign].ForeColor = Color.White;
                    lvwPdoAssign.Items[pdoAssign].Font = new Font(Font, FontStyle.Bold);
                }

                #region IO Type

                // Clears all IO-type marks, then checks the menu item whose position equals the
                // PDO's IoType value. Menu order therefore has to follow that numbering.
                foreach (ToolStripMenuItem item in cmsIoType.Items) item.Checked = false;

                if (smType == 0)
                {
                    // Keeps the PDO list selection and content view in step with the assignment
                    // row.
                    PdoIndex_Out = pdoAssign;
                    (cmsIoType.Items[curSlave.pdoInfo.Rx[pdoAssign].IoType] as ToolStripMenuItem).Checked = true;
                }
                else if (smType == 1)
                {
                    PdoIndex_In = pdoAssign;
                    (cmsIoType.Items[curSlave.pdoInfo.Tx[pdoAssign].IoType] as ToolStripMenuItem).Checked = true;
                }

                #endregion
            }
        }

        private void lvwPdoAssign_Click(object sender, EventArgs e)
        {
            PdoAssign = (sender as ListView).FocusedItem.Index;
        }
        /// <summary>
        /// True while the assignment list is being rebuilt, so lvwPdoAssign_ItemCheck ignores the
        /// check changes made by code.
        /// </summary>
        private bool isPdoAssignUpdating = false;
        /// <summary>
        /// Rebuilds lvwPdoAssign from the Rx or Tx PDOs, according to the type of the highlighted
        /// SyncManager. Each row shows the PDO index and its IO type name, or blank for IoType 0.
        /// </summary>
        public void UpdatePdoAssignList(bool isRefresh = false)
        {
            if (curSlave == null) return;

            isPdoAssignUpdating = true;

            // smType is taken from the SyncManager's own type, so the rest of the form follows the
            // row chosen in lvwSyncManager.
            smType = curSlave.smInfo.Attr[smIndex].Type;

            bool asg = false;
            lvwPdoAssign.Items.Clear();

            switch (smType)
            {
                case (int)SM.INPUT:

                    // With no PDOs of that kind, the list is left empty and the PDO list selection
                    // moves to row 0.
                    if (pdoCount_In == 0)
                    {
                        PdoIndex = 0;
                        break;
                    }

                    foreach (TPdoAttr pdo in curSlave.pdoInfo.Tx)
                    {
                        ListViewItem item = new ListViewItem("") { UseItemStyleForSubItems = true };
                        item.SubItems.Add($"0x{pdo.Index:X4}");
                        item.SubItems.Add(pdo.IoType == 0 ? string.Empty : ((PdoIoType)pdo.IoType).ToString());
                        // A PDO counts as assigned if IsSm is set. For profiles other than 401 it
                        // also has to point at this SyncManager.
                        asg = pdo.IsSm;
                        if (asg && curSlave.ProfileNo != 401)
                            asg = pdo.SmIdx == smIndex;
                        item.Checked = asg;
                        // Mandatory PDOs are drawn grey. lvwPdoAssign_ItemCheck blocks changes to
                        // them.
                        item.ForeColor = pdo.Mandatory ? Color.SlateGray : Color.Black;
                        lvwPdoAssign.Items.Add(item);
                        item.Focused = false;

                        // Each assigned row moves the selection and records its position in
                        // PdoAssData. The last assigned row in the loop is the one kept.
                        if (asg)
                        {
                            PdoIndex_In = lvwPdoAssign.Items.Count - 1;
                            PdoAssign = PdoIndex_In;
                            curSlave.slaveCfg.PdoAssData[8] = (byte)PdoIndex_In;
                        }
                    }
                    break;
                case (int)SM.OUTPUT:
                    if (pdoCount_Out == 0)
                    {
                        PdoIndex = 0;
                        break;
                    }

                    foreach (TPdoAttr pdo in curSlave.pdoInfo.Rx)
                    {
                        ListViewItem item = new ListViewItem("") { UseItemStyleForSubItems = true };
                        item.SubItems.Add($"0x{pdo.Index:X4}");
                        item.SubItems.Add(pdo.IoType == 0 ? string.Empty : ((PdoIoType)pdo.IoType).ToString());
                        asg = pdo.IsSm;
                        if (asg && curSlave.ProfileNo != 401)
                            asg = pdo.SmIdx == smIndex;
                        item.Checked = asg;
                        item.ForeColor = pdo.Mandatory ? Color.SlateGray : Color.Black;
                        lvwPdoAssign.Items.Add(item);
                        item.Focused = false;

                        if (asg)
                        {
                            PdoIndex_Out = lvwPdoAssign.Items.Count - 1;
                            PdoAssign = PdoIndex_Out;
                            curSlave.slaveCfg.PdoAssData[4] = (byte)PdoIndex_Out;
                        }
                    }
                    break;
            }
            isPdoAssignUpdating = false;
        }

        /// <summary>
        /// Runs before a check change is committed. It blocks toggles on mandatory PDOs after init
        /// and applies exclusion rules when a PDO is checked.
        /// </summary>
        private void lvwPdoAssign_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (isPdoAssignUpdating) return;

            var idx = e.Index;
            if (smType == 0)
            {
                // The mandatory lock applies only once isInit is true, so UpdateForm can still set
                // initial states.
                if (curSlave.pdoInfo.Rx[idx].Mandatory && isInit)
                {
                    e.NewValue = e.CurrentValue;
                    return;
                }
            }
            else if (smType == 1)
            {
                if (curSlave.pdoInfo.Tx[idx].Mandatory && isInit)
                {
                    e.NewValue = e.CurrentValue;
                    return;
                }
            }
            // Unchecking needs no extra handling. lvwPdoAssign_ItemChecked records it afterwards.
            if (e.NewValue == CheckState.Unchecked) return;

            PdoAssign = e.Index;

            if (smType == 0)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    // When the newly checked PDO lists excludes, every row's note column is
                    // cleared first. Then any row whose index text contains an excluded index in
                    // four hex digits is marked and unchecked. For example, an exclude of 0x1601
                    // matches the row text "0x1601".
                    if (curSlave.pdoInfo.Rx[idx].ExcludeNum > 0)
                    {
                        foreach (ListViewItem item in lvwPdoAssign.Items) item.SubItems[2].Text = string.Empty;
                        for (int idx2 = 0; idx2 < curSlave.pdoInfo.Rx[idx].ExcludeNum; idx2++)
                        {
                            var idx2H = curSlave.pdoInfo.Rx[idx].Excludes[idx2].ToString("X4");
                            foreach (ListViewItem item in lvwPdoAssign.Items)
                            {
                                if (item.SubItems[1].Text.Contains(idx2H))
                                {
                                    item.SubItems[2].Text = $"Excluded by {lvwPdoAssign.Items[e.Index].SubItems[1].Text}";
                                    // Setting Checked here raises ItemCheck again for that row. If
                                    // that row is mandatory and isInit is true, the nested call
                                    // keeps it checked.
                                    item.Checked = false;
                                }
                            }
                        }
                    }
                }
            }
            else if (smType == 1)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    if (curSlave.pdoInfo.Tx[idx].ExcludeNum > 0)
                    {
                        foreach (ListViewItem item in lvwPdoAssign.Items) item.SubItems[2].Text = string.Empty;
                        for (int idx2 = 0; idx2 < curSlave.pdoInfo.Tx[idx].ExcludeNum; idx2++)
                        {
                            string idx2H = curSlave.pdoInfo.Tx[idx].Excludes[idx2].ToString("X4");
                            foreach (ListViewItem item in lvwPdoAssign.Items)
                            {
                                if (item.SubItems[1].Text.Contains(idx2H))
                                {
                                    item.SubItems[2].Text = $"Excluded by {lvwPdoAssign.Items[e.Index].SubItems[1].Text}";
                                    item.Checked = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the check state is stored. Newly checked PDOs get their content shown, and
        /// every change is written to the slave data.
        /// </summary>
        private void lvwPdoAssign_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Checked)
                UpdatePdoContent();
            UpdateSmInfo(e.Item);
        }

        /// <summary>
        /// Writes an assignment row's check state into the PDO data. It sets IsSm, and for a
        /// checked row it also sets SmIdx to the highlighted SyncManager. Lengths and the parent's
        /// mapping tables are then updated.
        /// </summary>
        private void UpdateSmInfo(ListViewItem item)
        {
            // Only modes 0 and 1 map rows to Rx or Tx PDOs. Other SyncManager types change
            // nothing.
            if (smType > 1) return;
            var chk = item.Checked;
            int i = item.Index;

            if (chkApplyAll.Checked)
            {
                // Apply All updates every slave on the same network with the current slave's
                // device type and vendor ID, including the current slave. Row index i is used as
                // the PDO index in each of them.
                foreach (SlaveInfo slv in AppList.slaveInfoList[pf.net])
                {
                    if (slv.DeviceType != curSlave.DeviceType || slv.VendorID != curSlave.VendorID) continue;
                    if (smType == 0)
                    {
                        slv.pdoInfo.Rx[i].IsSm = chk;
                        if (chk)
                        {
                            slv.pdoInfo.Rx[i].SmIdx = (ushort)smIndex;
                            // In this branch the PDO position goes straight into PdoAssData. The
                            // single-slave branch calls pf.SetPdoAssData instead.
                            slv.slaveCfg.PdoAssData[4] = (byte)i;
                        }
                    }
                    else if (smType == 1)
                    {
                        slv.pdoInfo.Tx[i].IsSm = chk;
                        if (chk)
                        {
                            slv.pdoInfo.Tx[i].SmIdx = (ushort)smIndex;
                            slv.slaveCfg.PdoAssData[8] = (byte)i;
                        }
                    }
                    UpdateSmSize(slv);
                }
                if (lvwPdoList.Items.Count > i && item.SubItems.Count > 4)
                    item.SubItems[4].Text = chk ? smIndex.ToString() : string.Empty;
            }
            else
            {
                if (smType == 0)
                {
                    curSlave.pdoInfo.Rx[i].IsSm = chk;
                    if (chk) curSlave.pdoInfo.Rx[i].SmIdx = (ushort)smIndex;
                }
                else if (smType == 1)
                {
                    curSlave.pdoInfo.Tx[i].IsSm = chk;
                    if (chk) curSlave.pdoInfo.Tx[i].SmIdx = (ushort)smIndex;
                }

                if (smType == 0)
                {
                    // The Rx rows are the first RxNum rows of lvwPdoList, so row i is updated
                    // directly.
                    if (lvwPdoList.Items.Count - pdoCount_In > i)
                    {
                        lvwPdoList.Items[i].SubItems[4].Text = chk ? smIndex.ToString() : string.Empty;
                    }
                }
                else if (smType == 1)
                {
                    // Tx rows sit after the Rx rows in lvwPdoList, hence the offset by
                    // pdoCount_Out.
                    if (lvwPdoList.Items.Count > i)
                        lvwPdoList.Items[i + pdoCount_Out].SubItems[4].Text = chk ? smIndex.ToString() : string.Empty;
                }

                if (lvwPdoList.Items.Count > i && item.SubItems.Count > 4)
                    item.SubItems[4].Text = chk ? smIndex.ToString() : string.Empty;

                // The current slave's assignment data is rebuilt before its SyncManager lengths
                // are recomputed.
                pf.SetPdoAssData(curSlave);
                UpdateSmSize(curSlave);
            }
            // Called on both paths, after the PDO and length data have been updated.
            pf.SetFmmu(false);
        }

        private void lvwPdoList_Click(object sender, EventArgs e)
        {
            // Uses the first selected row. A click that leaves nothing selected makes
            // SelectedItems[0] throw.
            PdoIndex = ((MyListView)sender).SelectedItems[0].Index;
        }
        /// <summary>
        /// Fills lvwPdoContent with the entries of the PDO at pdoIndex. Rows below pdoCount_Out
        /// come from Rx, and later rows come from Tx at pdoIndex - pdoCount_Out.
        /// </summary>
        private void UpdatePdoContent()
        {
            try
            {
                lvwPdoContent.Items.Clear();
                if (smType == 0)
                {
                    // Each mode returns early when its own PDO set is empty, leaving the content
                    // list cleared.
                    if (curSlave.pdoInfo.Rx.Count() == 0) return;
                    if ((pdoIndex < pdoCount_Out))
                    {
                        // A PDO without entries leaves the list empty and the label unchanged.
                        if (curSlave.pdoInfo.Rx[PdoIndex].Entry == null) return;
                        lblPdoContents.Text = $"PDO Contents (0x{curSlave.pdoInfo.Rx[PdoIndex].Index:X4})";
                        foreach (var entry in curSlave.pdoInfo.Rx[PdoIndex].Entry)
                        {
                            var item = new ListViewItem("");
                            item.SubItems.Add($"0x{entry.Index:X4}:{entry.SubIndex:X2}");
                            // Whole-byte lengths show in bytes. Other lengths show as "0."
                            // followed by the bit count, so 16 bits shows "2" and 1 bit shows
                            // "0.1".
                            item.SubItems.Add(((entry.BitLen & 7) == 0) ? (entry.BitLen >> 3).ToString() : $"0.{entry.BitLen}");
                            item.SubItems.Add(entry.Name);
                            item.SubItems.Add(entry.DataType);
                            lvwPdoContent.Items.Add(item);
                        }
                        // Only in mode 0, UsingDO and UsingDI are set to 1 or 0, depending on
                        // whether the shown PDO contains the object checked here.
                        curSlave.slaveCfg.UsingDO = (uint)(curSlave.pdoInfo.Rx[PdoIndex].Entry.ToList().Exists(x => (x.Index == 0x60FE && x.SubIndex == 0x01)) ? 1 : 0);
                    }
                    else
                    {
                        if (curSlave.pdoInfo.Tx[PdoIndex - pdoCount_Out].Entry == null) return;
                        lblPdoContents.Text = $"PDO Contents (0x{curSlave.pdoInfo.Tx[PdoIndex - pdoCount_Out].Index:X4})";
                        foreach (var entry in curSlave.pdoInfo.Tx[PdoIndex - pdoCount_Out].Entry)
                        {
                            var item = new ListViewItem("");
                            item.SubItems.Add($"0x{entry.Index:X4}:{entry.SubIndex:X2}");
                            item.SubItems.Add(((entry.BitLen & 7) == 0) ? (entry.BitLen >> 3).ToString() : $"0.{entry.BitLen}");
                            item.SubItems.Add(entry.Name);
                            item.SubItems.Add(entry.DataType);
                            lvwPdoContent.Items.Add(item);
                        }
                        curSlave.slaveCfg.UsingDI = (uint)(curSlave.pdoInfo.Tx[PdoIndex - pdoCount_Out].Entry.ToList().Exists(x => (x.Index == 0x60FD)) ? 1 : 0);
                    }
                }
                else if (smType == 1)
                {
                    if (curSlave.pdoInfo.Tx.Count() == 0) return;
                    if ((pdoIndex < pdoCount_Out))
                    {
                        if (curSlave.pdoInfo.Rx[PdoIndex].Entry == null) return;
                        lblPdoContents.Text = $"PDO Contents (0x{curSlave.pdoInfo.Rx[PdoIndex].Index:X4})";
                        foreach (var entry in curSlave.pdoInfo.Rx[PdoIndex].Entry)
                        {
                            var item = new ListViewItem("");
                            item.SubItems.Add($"0x{entry.Index:X4}:{entry.SubIndex:X2}");
                            item.SubItems.Add(((entry.BitLen & 7) == 0) ? (entry.BitLen >> 3).ToString() : $"0.{entry.BitLen}");
                            item.SubItems.Add(entry.Name);
                            item.SubItems.Add(entry.DataType);
                            lvwPdoContent.Items.Add(item);
                        }
                    }
                    else
                    {
                        if (curSlave.pdoInfo.Tx[PdoIndex - pdoCount_Out].Entry == null) return;
                        lblPdoContents.Text = $"PDO Contents (0x{curSlave.pdoInfo.Tx[PdoIndex - pdoCount_Out].Index:X4})";
                        foreach (var entry in curSlave.pdoInfo.Tx[PdoIndex - pdoCount_Out].Entry)
                        {
                            var item = new ListViewItem("");
                            item.SubItems.Add($"0x{entry.Index:X4}:{entry.SubIndex:X2}");
                            item.SubItems.Add(((entry.BitLen & 7) == 0) ? (entry.BitLen >> 3).ToString() : $"0.{entry.BitLen}");
                            item.SubItems.Add(entry.Name);
                            item.SubItems.Add(entry.DataType);
                            lvwPdoContent.Items.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "UpdatePdoContent", ex));
            }
        }

        /// <summary>
        /// Widens column 3 of each list to fill the width left by the other columns, less a fixed
        /// margin. For example, 295 - 50 - 40 - 43 gives a 162-pixel Type column in lvwSyncManager.
        /// </summary>
        private void formConfig_ProcessData_Resize(object sender, EventArgs e)
        {
            lvwSyncManager.Columns[3].Width = lvwSyncManager.Width - lvwSyncManager.Columns[1].Width - lvwSyncManager.Columns[2].Width - 43;
            lvwPdoList.Columns[3].Width = lvwPdoList.Width - lvwPdoList.Columns[0].Width - lvwPdoList.Columns[1].Width - lvwPdoList.Columns[2].Width - lvwPdoList.Columns[4].Width - 18;
            lvwPdoContent.Columns[3].Width = lvwPdoContent.Width - lvwPdoContent.Columns[1].Width - lvwPdoContent.Columns[2].Width - lvwPdoContent.Columns[4].Width - 18;
        }

        /// <summary>
        /// Opens the PDO item dialog with this form and an empty list. After OK, the list's items
        /// replace the entries of the selected Rx or Tx PDO.
        /// </summary>
        private void pdoItemListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var collection = new List<iObjectItem>();
            var frm = new formConfig_PdoItem(this, collection);
            frm.Location = FormUtil.GetLocation<formConfig_PdoItem>(frm, null);
            var ret = frm.ShowDialog();
            if (ret == DialogResult.OK)
            {
                if (chkApplyAll.Checked)
                {
                    if (smType == 0)
                    {
                        foreach (SlaveInfo slv in AppList.slaveInfoList[pf.net])
                        {
                            if (slv.DeviceType != curSlave.DeviceType || slv.VendorID != curSlave.VendorID) continue;

                            // Array.Resize keeps existing entries up to the new length. Every kept
                            // slot is then overwritten with GetNewEntry, so the result matches the
                            // dialog list exactly.
                            Array.Resize(ref slv.pdoInfo.Rx[PdoIndex_Out].Entry, collection.Count);
                            slv.pdoInfo.Rx[PdoIndex_Out].NumEntry = (ushort)collection.Count;

                            for (int idx = 0; idx < collection.Count; idx++)
                                GetNewEntry(collection[idx], ref slv.pdoInfo.Rx[PdoIndex_Out].Entry[idx]);
                            // Each slave's lengths are recomputed, because its entry sizes may
                            // have changed.
                            UpdateSmSize(slv);
                        }
                    }
                    else if (smType == 1)
                    {
                        foreach (SlaveInfo slv in AppList.slaveInfoList[pf.net])
                        {
                            if (slv.DeviceType != curSlave.DeviceType || slv.VendorID != curSlave.VendorID) continue;

                            Array.Resize(ref slv.pdoInfo.Tx[PdoIndex_In].Entry, collection.Count);
                            slv.pdoInfo.Tx[PdoIndex_In].NumEntry = (ushort)collection.Count;

                            for (int idx = 0; idx < collection.Count; idx++)
                                GetNewEntry(collection[idx], ref slv.pdoInfo.Tx[PdoIndex_In].Entry[idx]);
                            UpdateSmSize(slv);
                        }
                    }
                }
                else
                {
                    if (smType == 0)
                    {
                        Array.Resize(ref curSlave.pdoInfo.Rx[PdoIndex_Out].Entry, collection.Count);
                        curSlave.pdoInfo.Rx[PdoIndex_Out].NumEntry = (ushort)collection.Count;

                        for (int idx = 0; idx < collection.Count; idx++)
                        {
                            GetNewEntry(collection[idx], ref curSlave.pdoInfo.Rx[PdoIndex_Out].Entry[idx]);
                        }
                    }
                    else if (smType == 1)
                    {
                        Array.Resize(ref curSlave.pdoInfo.Tx[PdoIndex_In].Entry, collection.Count);
                        curSlave.pdoInfo.Tx[PdoIndex_In].NumEntry = (ushort)collection.Count;

                        for (int idx = 0; idx < collection.Count; idx++)
                        {
                            GetNewEntry(collection[idx], ref curSlave.pdoInfo.Tx[PdoIndex_In].Entry[idx]);
                        }
                    }
                }
                // The content view and the current slave's SyncManager lengths are refreshed on
                // both paths. In Apply All mode the current slave was also handled in the loop.
                UpdatePdoContent();
                UpdateSmSize(pf.curSlave);
            }
        }
        /// <summary>
        /// Copies one dialog item into an entry slot passed by ref, so the write lands in the
        /// slave's array element itself. Numeric fields are cast to ushort.
        /// </summary>
        private void GetNewEntry(iObjectItem source, ref TPdoEntryAttr entry)
        {
            entry.Index = (ushort)source.Index;
            entry.SubIndex = (ushort)source.SubIndex;
            entry.BitLen = (ushort)source.BitSize;
            entry.DataType = source.Type;
            entry.Name = source.Name;
        }

        /// <summary>
        /// Sets the IoType of the selected assignment PDO from the clicked menu item's text.
        /// Enum.Parse throws if that text is not a PdoIoType name.
        /// </summary>
        private void ioTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (smType)
            {
                case (int)SM.INPUT:
                    curSlave.pdoInfo.Tx[PdoAssign].IoType = (int)Enum.Parse(typeof(PdoIoType), (sender as ToolStripMenuItem).Text);
                    break;
                case (int)SM.OUTPUT:
                    curSlave.pdoInfo.Rx[PdoAssign].IoType = (int)Enum.Parse(typeof(PdoIoType), (sender as ToolStripMenuItem).Text);
                    break;
            }
        }
    }
}
