/*
 * Edits the process data mapping of one EtherCAT slave inside a parent configuration form. It
 * shows the slave's sync managers, all of its Rx and Tx PDOs, the PDOs that can be assigned to the
 * selected sync manager, and the entries of the selected PDO. UpdateForm rebuilds everything from
 * the parent's current slave. Clicks move shared selection indices, and their property setters
 * restyle rows and refresh the dependent lists. Checking an assignment or editing entries writes
 * into the slave's pdoInfo, recomputes sync manager lengths and then calls the parent's SetFmmu.
 * With Apply All checked, the same change goes to every slave on the network with the same device
 * type and vendor ID.
 */
using WelredexControl;
using ElvaVia.EtherCAT;
using ElvaVia;
using static ElvaVia.EtherCAT.SafeNativeMethods;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QualeRio.EtherCAT
{
    /// <summary>
    /// Borderless child form hosted inside formConfig_Main. Its state is the selected sync manager
    /// row, the selected PDO list row and the selected assignment row, kept in the fields below and
    /// mostly moved through their property setters so highlighting stays in step.
    /// </summary>
    public class formConfig_ProcessData : Form    
    {
        /// <summary>
        /// Parent form. It supplies the current slave, the network key used to look up matching
        /// slaves, and SetFmmu, which is called after each mapping change made here.
        /// </summary>
        internal formConfig_Main pf;
        /// <summary>
        /// Type code of the sync manager whose assignments are shown. UpdatePdoAssignList copies it
        /// from smInfo.Attr[smIndex].Type, and it is compared with TS.Outputs and TS.Inputs (in
        /// UpdatePdoList, with the literals 0 and 1) to choose between Rx and Tx PDOs.
        /// </summary>
        public int smType = 0;
        /// <summary>
        /// Slave shown in the lists. UpdateForm refreshes it from the parent only after comparing
        /// its ProfileNo with the new slave's.
        /// </summary>
        internal SlaveInfo curSlave;
        /// <summary>
        /// Set while UpdatePdoAssignList rebuilds lvwPdoAssign, so the ItemCheck and ItemChecked
        /// handlers ignore the check states given to new rows.
        /// </summary>
        bool isPdoAssignUpdating = false;

        /// <summary>
        /// True only while UpdateForm runs (reset in its finally block). Mandatory PDOs are locked
        /// against check changes regardless of this flag.
        /// </summary>
        bool isUpdate = true;

        /// <summary>
        /// pdoIndex is a row of lvwPdoList, where the RxNum Rx PDOs come first and the Tx PDOs
        /// follow. pdoIndex_Out is an Rx index, equal to its row, and pdoIndex_In is a Tx index
        /// (row minus pdoCount_Out). Example: with 4 Rx and 3 Tx PDOs, Tx index 1 is list row 5.
        /// </summary>
        int pdoIndex = 0, pdoIndex_In = 0, pdoIndex_Out = 0, pdoCount_In = 0, pdoCount_Out = 0, pdoCount = 0;
        /// <summary>
        /// Selected row of lvwSyncManager. It starts at 2 and UpdateForm resets it to 0 when the
        /// slave has fewer sync managers.
        /// </summary>
        int smIndex = 2;
        /// <summary>
        /// Selected row of lvwPdoAssign, which is also an index into the Rx or Tx array of the
        /// current sync manager type.
        /// </summary>
        int pdoAssign = 0;

        /// <summary>
        /// Designer container that owns the two context menus and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private TableLayoutPanel tlpProcessData;
        /// <summary>
        /// All PDOs. The columns are blank, hex index, byte size, name and assigned SM index
        /// (SubItems[4]).
        /// </summary>
        private MyListView lvwPdoList;
        private ColumnHeader columnHeader50;
        private ColumnHeader columnHeader51;
        private ColumnHeader columnHeader52;
        private ColumnHeader columnHeader53;
        private ColumnHeader columnHeader54;
        /// <summary>
        /// One row per sync manager. The check box shows Enable, followed by the number, Len and
        /// the TS type name.
        /// </summary>
        private MyListView lvwSyncManager;
        private ColumnHeader chNo_SM;
        private ColumnHeader chSM_SM;
        private ColumnHeader chSize_SM;
        private ColumnHeader chType_SM;
        private Label lblPdoList;
        private Label lblSyncManager;
        /// <summary>
        /// Entries of the PDO selected in lvwPdoList.
        /// </summary>
        private MyListView lvwPdoContent;
        private ColumnHeader columnHeader55;
        private ColumnHeader columnHeader56;
        private ColumnHeader columnHeader57;
        private ColumnHeader columnHeader59;
        private ColumnHeader columnHeader60;
        private Label lblPdoContents;
        /// <summary>
        /// Rx or Tx PDOs of the selected sync manager. The check box is IsSm, and SubItems[2] holds
        /// either the IO type or an "Excluded by" note.
        /// </summary>
        private MyListView lvwPdoAssign;
        private ColumnHeader chNo_Assign;
        private ColumnHeader chPdo_Assign;
        private Label lblPdoAssign;
        /// <summary>
        /// When checked, assignment and entry edits are written to every matching slave, not only
        /// the current one.
        /// </summary>
        private CheckBox chkApplyAll;
        private ContextMenuStrip cmsPdoList;
        private ToolStripMenuItem pDOItemListToolStripMenuItem;
        private ColumnHeader chPdo_Assign_Excluded;
        /// <summary>
        /// PdoAssign picks these items by position (position equals IoType), and
        /// ioTypeToolStripMenuItem_Click reads their Text. Their order and texts matter; their
        /// names do not.
        /// </summary>
        private ContextMenuStrip cmsIoType;
        private ToolStripMenuItem dIToolStripMenuItem;
        private ToolStripMenuItem dOToolStripMenuItem;
        private ToolStripMenuItem aIToolStripMenuItem;
        private ToolStripMenuItem aOToolStripMenuItem;
        private ToolStripMenuItem nONEToolStripMenuItem;

        /// <summary>
        /// Takes the parent's current slave at construction. UpdateForm must be called to fill the
        /// lists.
        /// </summary>
        public formConfig_ProcessData(formConfig_Main parentForm)
        {
            // With TopLevel false the parent can add this form as a child control, and it fills
            // the host area.
            TopLevel = false;
            Dock = DockStyle.Fill;

            InitializeComponent();
            pf = parentForm;
            curSlave = pf.curSlave;
        }

        /// <summary>
        /// Rebuilds every list from pf.curSlave. It picks a starting smType, takes the new slave,
        /// fills the SM list and recomputes SM lengths. It then highlights the selected SM and
        /// fills the PDO and assignment lists. Exceptions are logged, not rethrown.
        /// </summary>
        public void UpdateForm()
        {
            isUpdate = true;

            try
            {
                #region MAILBOX 방식
                // If there was no previous slave or the profile number changed, smType restarts at
                // 2 for profile 402 and at 0 otherwise. UpdatePdoList, which runs before
                // UpdatePdoAssignList reads the real type, sees this value.
                if (curSlave == null) smType = pf.curSlave.ProfileNo == 402 ? 2 : 0;
                else if (curSlave.ProfileNo != pf.curSlave.ProfileNo) smType = pf.curSlave.ProfileNo == 402 ? 2 : 0;
                #endregion
                
                curSlave = pf.curSlave;
                
                // With no slave the lists keep their previous rows.
                if (curSlave == null) return;

                #region SM Region
                lvwSyncManager.Items.Clear();

                for (int i = 0; i < curSlave.smInfo.num; i++)
                {
                    ListViewItem item = new ListViewItem("");
                    item.Checked = curSlave.smInfo.Attr[i].Enable;
                    item.SubItems.Add(i.ToString());
                    item.SubItems.Add(curSlave.slaveCfg.SM[i].Len.ToString());
                    item.SubItems.Add(((TS)curSlave.smInfo.Attr[i].Type).ToString());
                    lvwSyncManager.Items.Add(item);
                }

                // Runs after the rows exist. UpdateSmSize stores new Len values in slaveCfg.SM
                // and, when there are more than 2 rows, rewrites the Size column just filled.
                UpdateSmSize( curSlave);
                #endregion

                // With no sync managers, the dependent lists are cleared so they do not show the
                // previous slave's data.
                if (curSlave.smInfo.num == 0)
                {
                    lvwPdoList.Items.Clear();
                    lvwPdoAssign.Items.Clear();
                    lvwPdoContent.Items.Clear();
                }
                else
                {
                    // Resets the selection to the first sync manager when smIndex is past the last
                    // row. The row indexed next must exist.
                    if (smIndex >= lvwSyncManager.Items.Count) smIndex = 0;

                    lvwSyncManager.Items[smIndex].BackColor = Color.SteelBlue;
                    lvwSyncManager.Items[smIndex].ForeColor = Color.White;
                    lvwSyncManager.Items[smIndex].Font = new Font(Font, FontStyle.Bold);
                    // UpdatePdoList must run first. It sets pdoCount and pdoCount_Out, which the
                    // index setters called from UpdatePdoAssignList rely on.
                    UpdatePdoList();
                    UpdatePdoAssignList();
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "UpdateProcessData", ex));
            }
            finally
            {
                isUpdate = false;
            }
        }

        /// <summary>
        /// Fills lvwPdoList with every Rx PDO followed by every Tx PDO. It moves the selection to
        /// an assigned PDO of the current direction; when several are assigned, the last one wins
        /// because each match calls the setter again.
        /// </summary>
        void UpdatePdoList()
        {
            try
            {
                lvwPdoList.Items.Clear();
                
                // pdoCount and pdoCount_Out are set before any row is added, because PdoIndex
                // rejects values above pdoCount and PdoIndex_Out leads into it.
                pdoCount = curSlave.pdoInfo.RxNum + curSlave.pdoInfo.TxNum;
                pdoCount_Out = curSlave.pdoInfo.RxNum;

                foreach (var pdo in curSlave.pdoInfo.Rx)
                {
                    var item = new ListViewItem("");
                    item.SubItems.Add(string.Format("0x{0:X4}", pdo.Index));
                    // Size holds a bit total (the edit code sums BitSize into it), shown here
                    // after Func.GetByteSize.
                    item.SubItems.Add(Func.GetByteSize(pdo.Size).ToString());
                    item.SubItems.Add(pdo.Name);
                    lvwPdoList.Items.Add(item);

                    if (pdo.IsSm) {
                        item.SubItems.Add(pdo.SmIdx.ToString());
                        // The row index equals the Rx index, so it is passed as is.
                        if (smType == 0) PdoIndex_Out = (lvwPdoList.Items.Count - 1);
                    }
                    else item.SubItems.Add("");

                }

                pdoCount_In = curSlave.pdoInfo.TxNum;

                foreach (var pdo in curSlave.pdoInfo.Tx)
                {
                    var item = new ListViewItem("");
                    item.SubItems.Add(string.Format("0x{0:X4}",pdo.Index));
                    item.SubItems.Add(Func.GetByteSize(pdo.Size).ToString());
                    item.SubItems.Add(pdo.Name);
                    lvwPdoList.Items.Add(item);

                    if (pdo.IsSm) {
                        item.SubItems.Add(pdo.SmIdx.ToString());
                        // Converts the row back to a Tx index. The PdoIndex_In setter adds
                        // pdoCount_Out again to find the row.
                        if (smType == 1) PdoIndex_In = (lvwPdoList.Items.Count - 1 - curSlave.pdoInfo.RxNum);
                    }
                    else item.SubItems.Add("");
                }
                
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "UpdatePdoList", ex));
            }
        }

        /// <summary>
        /// Selected row of lvwPdoList. Setting it resets styles in both PDO lists, highlights the
        /// new row and its matching assignment row, and refreshes the contents list.
        /// </summary>
        int PdoIndex
        {
            get { return pdoIndex; }

            set
            {
                // A value equal to pdoCount is accepted but highlights nothing, because the row
                // check below fails. -1 is accepted and skipped there too.
                if (value > pdoCount) return;
                pdoIndex = value;

                if (lvwPdoList.Items.Count == 0)
                {
                    lvwPdoContent.Items.Clear();
                    return;
                }

                    #region font color, font style
                    foreach (ListViewItem item in lvwPdoList.Items)
                    {
                        item.BackColor = Color.White;
                        item.ForeColor = Color.Black;
                        item.Font = new Font(Font, FontStyle.Regular);
                    }

                    foreach (ListViewItem item in lvwPdoAssign.Items)
                    {
                        item.BackColor = Color.White;
                        item.ForeColor = Color.Black;
                        item.Font = new Font(Font, FontStyle.Regular);
                    }
                    #endregion
        
                    if (lvwPdoList.Items.Count > pdoIndex && pdoIndex != -1)
                    {
                        #region font color, font style
                        lvwPdoList.Items[pdoIndex].BackColor = Color.SteelBlue;
                        lvwPdoList.Items[pdoIndex].ForeColor = Color.White;
                        lvwPdoList.Items[pdoIndex].Font = new Font(Font, FontStyle.Bold);

                        // For outputs the assignment list holds the Rx PDOs, whose indices equal
                        // their list rows.
                        if (smType == (int)TS.Outputs)
                        { 
                            if (lvwPdoAssign.Items.Count > pdoIndex)
                            {
                                lvwPdoAssign.Items[pdoIndex].BackColor = Color.SteelBlue;
                                lvwPdoAssign.Items[pdoIndex].ForeColor = Color.White;
                                lvwPdoAssign.Items[pdoIndex].Font = new Font(Font, FontStyle.Bold);
                            }
                        }
                        else if (smType == (int)TS.Inputs)
                        {
                            // For inputs the assignment row is the list row minus pdoCount_Out,
                            // and it is highlighted only when pdoIndex exceeds pdoCount_Out.
                            // Example: 4 Rx PDOs and row 6 give assignment row 2.
                            if (pdoIndex > pdoCount_Out)
                            {
                                lvwPdoAssign.Items[pdoIndex - pdoCount_Out].BackColor = Color.SteelBlue;
                                lvwPdoAssign.Items[pdoIndex - pdoCount_Out].ForeColor = Color.White;
                                lvwPdoAssign.Items[pdoIndex - pdoCount_Out].Font = new Font(Font, FontStyle.Bold);
                            }
                        }
                        #endregion

                        UpdatePdoContent();
                    }
            }
        }

        /// <summary>
        /// Tx index. Setting it also selects list row value + pdoCount_Out, so pdoCount_Out must
        /// already be current.
        /// </summary>
        int PdoIndex_In
        {
            get { return pdoIndex_In; }
            set {
                pdoIndex_In = value;

                PdoIndex = pdoIndex_In + pdoCount_Out;
            }
        }

        /// <summary>
        /// Rx index. Its list row is the same number.
        /// </summary>
        internal int PdoIndex_Out
        {
            get { return pdoIndex_Out; }
            set { 
                pdoIndex_Out = value;
                PdoIndex = pdoIndex_Out;
            }
        }

        /// <summary>
        /// Rewrites only the Size column of existing rows, assuming they still follow the
        /// Rx-then-Tx order built by UpdatePdoList. It runs after entries are edited, when Size has
        /// changed.
        /// </summary>
        void UpdatePdoListSize()
        {
            int index = 0;
            foreach (var pdo in curSlave.pdoInfo.Rx) lvwPdoList.Items[index++].SubItems[2].Text = Func.GetByteSize(pdo.Size).ToString();
            foreach (var pdo in curSlave.pdoInfo.Tx) lvwPdoList.Items[index++].SubItems[2].Text = Func.GetByteSize(pdo.Size).ToString();
        }

        /// <summary>
        /// Recomputes slaveCfg.SM[i].Len for each enabled sync manager of the given slave; disabled
        /// ones keep their Len. Mailbox SMs get DefaultSize. Each enabled output or input SM gets
        /// the total of all assigned Rx or Tx PDOs, whatever their SmIdx.
        /// </summary>
        void UpdateSmSize(SlaveInfo slave)
        {
            int rxSize = 0;

            // Loops over slaveCfg.SM but indexes smInfo.Attr with the same i, so Attr needs at
            // least as many elements.
            for (int i = 0; i < slave.slaveCfg.SM.Count(); i++)
            {
                if (slave.smInfo.Attr[i].Enable == false) continue;

                #region find size
                switch ((TS)slave.smInfo.Attr[i].Type)
                {
                    case TS.MBoxOut:
                    case TS.MBoxIn:
                        slave.slaveCfg.SM[i].Len = slave.smInfo.Attr[i].DefaultSize;                        
                        break;

                    case TS.Outputs:
                        // Sums the entry bit lengths of every assigned Rx PDO that has entries,
                        // then converts the total to bytes. Example: entries of 16, 32 and 8 bits
                        // give 56 bits. The result is written to SM i.
                        rxSize = slave.pdoInfo.Rx.ToList().Where(x => x.IsSm == true && x.Entry != null).Sum(x => x.Entry.Sum(e => e.BitLen));
                        slave.slaveCfg.SM[i].Len = Func.GetByteSize(rxSize);
                        break;

                    case TS.Inputs:
                        // Same as for outputs, using the Tx PDOs. The result is written to
                        // SM i.
                        rxSize = slave.pdoInfo.Tx.ToList().Where(x => x.IsSm == true && x.Entry != null).Sum(x => x.Entry.Sum(e => e.BitLen));
                        slave.slaveCfg.SM[i].Len = Func.GetByteSize(rxSize);
                        break;
                }
                #endregion

                // Shows the new length in row i of the displayed SM list, but only when that list
                // has more than 2 rows.
                if (lvwSyncManager.Items.Count > 2) lvwSyncManager.Items[i].SubItems[2].Text = slave.slaveCfg.SM[i].Len.ToString();
            }

        }

        /// <summary>
        /// Selecting a sync manager restyles all SM rows, highlights the chosen one and rebuilds
        /// the assignment list, which re-reads smType. The value must be an existing row.
        /// </summary>
        public int SmIndex
        {
            get { return smIndex; }
            set
            {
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

                UpdatePdoAssignList();
            }
        }

        private void lvwSyncManager_Click(object sender, EventArgs e)
        {
            SmIndex = (sender as ListView).FocusedItem.Index;
        }

        private void lvwSyncManager_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }

        /// <summary>
        /// Selected row of lvwPdoAssign. The setter highlights the row when it is in range and
        /// moves the PDO list selection to the same PDO through PdoIndex_Out or PdoIndex_In. It
        /// then checks the IO type menu item whose position equals that PDO's IoType.
        /// </summary>
        public int PdoAssign
        {
            get { return pdoAssign; }
            set
            {
                pdoAssign = value;

                foreach (ListViewItem item in lvwPdoAssign.Items)
                {
                    item.BackColor = Color.White;
                    item.ForeColor = Color.Black;
                    item.Font = new Font(Font, FontStyle.Regular);

                    // Removes the list's own selection from the target row, leaving the colors
                    // below as the marker.
                    lvwPdoAssign.Items[pdoAssign].Selected = false;
                }

                if (pdoAssign < lvwPdoAssign.Items.Count)
                {
                    lvwPdoAssign.Items[pdoAssign].BackColor = Color.SteelBlue;
                    lvwPdoAssign.Items[pdoAssign].ForeColor = Color.White;
                    lvwPdoAssign.Items[pdoAssign].Font = new Font(Font, FontStyle.Bold);
                }

                foreach (ToolStripMenuItem menuitem in cmsIoType.Items)
                {
                    menuitem.Checked = false;
                }


                if (smType == (int)TS.Outputs)
                {
                    PdoIndex_Out = pdoAssign;

                    // An IoType at or past the menu's item count leaves every item unchecked.
                    if (cmsIoType.Items.Count > curSlave.pdoInfo.Rx[pdoAssign].IoType) (cmsIoType.Items[curSlave.pdoInfo.Rx[pdoAssign].IoType] as ToolStripMenuItem).Checked = true;
                }
                else if (smType == (int)TS.Inputs)
                {
                    PdoIndex_In = pdoAssign;

                    if (cmsIoType.Items.Count > curSlave.pdoInfo.Tx[pdoAssign].IoType) (cmsIoType.Items[curSlave.pdoInfo.Tx[pdoAssign].IoType] as ToolStripMenuItem).Checked = true;
                }

            }
        }

        private void lvwPdoAssign_Click(object sender, EventArgs e)
        {
            PdoAssign = (sender as ListView).FocusedItem.Index;
        }

        /// <summary>
        /// Appends one assignment row: blank, hex index, and the PdoIoType name (blank for 0).
        /// Mandatory PDOs are drawn gray; the lock itself is in lvwPdoAssign_ItemCheck.
        /// </summary>
        void AddPdoIoType(TPdoAttr pdo)
        {
            ListViewItem item = new ListViewItem("") { UseItemStyleForSubItems = true };
            item.SubItems.Add(string.Format("0x{0:X4}", pdo.Index));
            item.SubItems.Add(pdo.IoType == 0 ? string.Empty : ((PdoIoType)pdo.IoType).ToString());
            // The check state is set before the row is added. UpdatePdoAssignList holds
            // isPdoAssignUpdating so no handler reacts.
            item.Checked = pdo.IsSm;
            item.ForeColor = pdo.Mandatory ? Color.SlateGray : Color.Black;
            lvwPdoAssign.Items.Add(item);
            item.Focused = false;
        }

        /// <summary>
        /// Rebuilds lvwPdoAssign for the selected sync manager. It re-reads smType from that SM's
        /// attribute, then lists the Tx PDOs for an input SM or the Rx PDOs for an output SM; other
        /// types leave the list empty. Each assigned PDO moves both selections to itself, so the
        /// last one ends up selected.
        /// </summary>
        public void UpdatePdoAssignList()
        {
            if (curSlave == null) return;

            isPdoAssignUpdating = true;
            // smIndex must be a valid index into smInfo.Attr.
            smType = curSlave.smInfo.Attr[smIndex].Type;

            lvwPdoAssign.Items.Clear();
            switch (smType)
            {
                case (int)TS.Inputs:
                    // With no PDOs of this direction, PdoIndex goes back to the first list row and
                    // no assignments are shown.
                    if (pdoCount_In == 0) { PdoIndex = 0; break; }

                    foreach (TPdoAttr pdo in curSlave.pdoInfo.Tx)
                    {
                        AddPdoIoType(pdo);
                        if (pdo.IsSm)
                        {
                            PdoIndex_In = lvwPdoAssign.Items.Count-1;
                            // PdoAssign is set after its row exists, since its setter indexes
                            // lvwPdoAssign.Items[pdoAssign].
                            PdoAssign = PdoIndex_In; 
                        }
                    }
                    break;

                case (int)TS.Outputs:
                    if (pdoCount_Out == 0) { PdoIndex = 0; break; }

                    foreach (TPdoAttr pdo in curSlave.pdoInfo.Rx)
                    {
                        AddPdoIoType(pdo);
                        if (pdo.IsSm)
                        {
                            PdoIndex_Out = lvwPdoAssign.Items.Count-1;
                            PdoAssign = PdoIndex_Out;
                        }
                    }
                    break;
            }

            isPdoAssignUpdating = false;
        }

        /// <summary>
        /// Runs before the check state changes. It vetoes changes to mandatory PDOs and lets
        /// unchecks pass. On a check it selects the row and unchecks each row named in the PDO's
        /// Excludes, marking it as excluded by the checked PDO.
        /// </summary>
        private void lvwPdoAssign_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (isPdoAssignUpdating) return;

            int index = e.Index;

            if (smType == (int)TS.Outputs)
            {
                // Blocks unchecking or checking a mandatory PDO.
                if (curSlave.pdoInfo.Rx[index].Mandatory) { e.NewValue = e.CurrentValue; return; }
            }
            else if (smType == (int)TS.Inputs)
            {
                if (curSlave.pdoInfo.Tx[index].Mandatory) { e.NewValue = e.CurrentValue; return; }
            }

            // An uncheck needs nothing more here; lvwPdoAssign_ItemChecked updates the model
            // afterwards.
            if (e.NewValue == CheckState.Unchecked) return;

            // Selecting the row also moves the PDO list selection and refreshes the contents.
            PdoAssign = e.Index;

            if (smType == (int)TS.Outputs)
            {
                if (e.NewValue == CheckState.Checked && curSlave.pdoInfo.Rx[index].ExcludeNum > 0)
                {
                    // Old notes in column 2 are cleared first, together with any IO type text
                    // shown there.
                    foreach (ListViewItem item in lvwPdoAssign.Items) item.SubItems[2].Text = string.Empty;

                    for (int ct = 0; ct < curSlave.pdoInfo.Rx[index].ExcludeNum; ct++)
                    {
                        // The excluded index as 4 hex digits is matched as a substring of the row
                        // text. Example: 0x1A01 gives "1A01", found in "0x1A01".
                        string pdoIndex = curSlave.pdoInfo.Rx[index].Excludes[ct].ToString("X4");

                        foreach (ListViewItem item in lvwPdoAssign.Items)
                        {
                            if (item.SubItems[1].Text.Contains(pdoIndex))
                            {
                                item.SubItems[2].Text = string.Format("Excluded by {0}", lvwPdoAssign.Items[e.Index].SubItems[1].Text);
                                // Unchecking another row raises ItemCheck and ItemChecked for it,
                                // so UpdateSmInfo clears that PDO's IsSm. A mandatory excluded PDO
                                // stays checked because of the veto above.
                                item.Checked = false;
                            }
                        }
                    }
                }
            }
            else if (smType == (int)TS.Inputs)
            {
                // Same exclusion handling, using the Tx PDOs.
                if (e.NewValue == CheckState.Checked && curSlave.pdoInfo.Tx[index].ExcludeNum > 0)
                {
                    foreach (ListViewItem item in lvwPdoAssign.Items) item.SubItems[2].Text = string.Empty;

                    for (int ct = 0; ct < curSlave.pdoInfo.Tx[index].ExcludeNum; ct++)
                    {
                        string pdoIndex = curSlave.pdoInfo.Tx[index].Excludes[ct].ToString("X4");

                        foreach (ListViewItem item in lvwPdoAssign.Items)
                        {
                            if (item.SubItems[1].Text.Contains(pdoIndex))
                            {
                                item.SubItems[2].Text = string.Format("Excluded by {0}", lvwPdoAssign.Items[e.Index].SubItems[1].Text);
                                item.Checked = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the new check state is set. A newly checked PDO shows its entries, and
        /// UpdateSmInfo writes any change to the model.
        /// </summary>
        private void lvwPdoAssign_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (isPdoAssignUpdating) return;
            if (e.Item.Checked == true) UpdatePdoContent();
            UpdateSmInfo(e.Item);
        }


        /// <summary>
        /// Writes the row's check state to IsSm of the matching PDO (and, when checked, sets SmIdx
        /// to smIndex). It then rebuilds assignment data and SM lengths, updates the SM column of
        /// lvwPdoList and calls pf.SetFmmu. The row index is used as the Rx or Tx index, so rows
        /// must stay in array order.
        /// </summary>
        void UpdateSmInfo(ListViewItem item)
        {
            // Returns with no change when smType is above 1.
            if (smType > 1) return;

            bool check = item.Checked;
            int pdoIndex = item.Index;

            if (chkApplyAll.Checked)
            {
                // Every slave in the parent's network that shares DeviceType and VendorID, the
                // current one included, gets the same change at the same PDO index.
                foreach (SlaveInfo s in LazySingleTone<SlaveManager>.t[pf.net])
                {
                    if (s.DeviceType != curSlave.DeviceType) continue;
                    if (s.VendorID != curSlave.VendorID) continue;

                    if (smType == (int)TS.Outputs)
                    {
                        s.pdoInfo.Rx[pdoIndex].IsSm = check;

                        // Unchecking leaves the old SmIdx in place; IsSm alone marks the PDO as
                        // unassigned.
                        if (check) s.pdoInfo.Rx[pdoIndex].SmIdx = (ushort)smIndex;
                    }
                    else if (smType == (int)TS.Inputs)
                    {
                        s.pdoInfo.Tx[pdoIndex].IsSm = check;

                        if (check) s.pdoInfo.Tx[pdoIndex].SmIdx = (ushort)smIndex;
                    }
                    s.SetPdoAssData();
                    UpdateSmSize(s);

                }

                // Input PDOs sit after the pdoCount_Out Rx rows. Example: 4 Rx PDOs and Tx index 1
                // give row 5.
                int listRow = smType == (int)TS.Inputs ? pdoIndex + pdoCount_Out : pdoIndex;
                if (lvwPdoList.Items.Count > listRow) lvwPdoList.Items[listRow].SubItems[4].Text = check ? smIndex.ToString() : string.Empty;

                if (lvwPdoList.Items.Count > pdoIndex && item.SubItems.Count > 4) 
                    item.SubItems[4].Text = check ? smIndex.ToString() : string.Empty;
            }
            else
            {
                if (smType == (int)TS.Outputs)
                {
                    curSlave.pdoInfo.Rx[pdoIndex].IsSm = check;

                    if (check) curSlave.pdoInfo.Rx[pdoIndex].SmIdx = (ushort)smIndex;
                }
                else if (smType == (int)TS.Inputs)
                {
                    curSlave.pdoInfo.Tx[pdoIndex].IsSm = check;

                    if (check) curSlave.pdoInfo.Tx[pdoIndex].SmIdx = (ushort)smIndex;
                }

                // For outputs, the guard keeps the row inside the Rx part of the list (total rows
                // minus Tx rows).
                if (smType == (int)TS.Outputs && lvwPdoList.Items.Count - pdoCount_In > pdoIndex)
                {
                    lvwPdoList.Items[pdoIndex].SubItems[4].Text = check ? smIndex.ToString() : string.Empty;
                }
                else if (smType == (int)TS.Inputs && lvwPdoList.Items.Count > pdoIndex)
                {
                    lvwPdoList.Items[pdoIndex + pdoCount_Out].SubItems[4].Text = check ? smIndex.ToString() : string.Empty;
                }

                if (lvwPdoList.Items.Count > pdoIndex && item.SubItems.Count > 4)
                    item.SubItems[4].Text = check ? smIndex.ToString() : string.Empty;

                // Regenerates the device's assignment data from IsSm before sizes are recomputed.
                // The apply-all branch does the same for each matching device.
                curSlave.SetPdoAssData();
                UpdateSmSize(curSlave);
            }

            // Runs on both branches so the parent rebuilds its mapping from the new sizes.
            pf.SetFmmu();
        }

        private void lvwPdoList_Click(object sender, EventArgs e)
        {
            if ((sender as WelredexControl.MyListView).SelectedItems.Count > 0)
                PdoIndex = (sender as WelredexControl.MyListView).SelectedItems[0].Index;
        }

        /// <summary>
        /// Adds one entry row with index:subindex in hex. The size column shows whole bytes when
        /// BitLen is a multiple of 8, otherwise "0." followed by the bit count. Example: 16 bits
        /// give "2", 1 bit gives "0.1", 12 bits give "0.12".
        /// </summary>
        void SetPdoContentInfo(TPdoEntryAttr pdoAttr)
        {
            ListViewItem item = new ListViewItem("");
            item.SubItems.Add(string.Format("0x{0:X4}:{1:X2}", pdoAttr.Index, pdoAttr.SubIndex));
            item.SubItems.Add((pdoAttr.BitLen % 8 == 0 ? (pdoAttr.BitLen / 8).ToString() : "0." + pdoAttr.BitLen.ToString()));
            item.SubItems.Add(pdoAttr.Name);
            item.SubItems.Add(pdoAttr.DataType);

            lvwPdoContent.Items.Add(item);

        }

        /// <summary>
        /// Lists the entries of the PDO at list row PdoIndex. Rows below pdoCount_Out use
        /// Rx[PdoIndex]; later rows use Tx[PdoIndex - pdoCount_Out]. Example: 4 Rx PDOs and row 5
        /// show Tx[1]. Mailbox types list nothing, and the label keeps its old text when the PDO
        /// has no entries.
        /// </summary>
        void UpdatePdoContent()
        {
            try
            {

                lvwPdoContent.Items.Clear();
            
                if (smType == (int)TS.Outputs)
                {
                    if (curSlave.pdoInfo.Rx.Count() == 0) return;

                    if (pdoIndex < pdoCount_Out)
                    {
                        if (curSlave.pdoInfo.Rx[PdoIndex].Entry != null)
                        {
                            lblPdoContents.Text = string.Format("PDO Contents (0x{0:X4})", curSlave.pdoInfo.Rx[PdoIndex].Index);
                            foreach (TPdoEntryAttr entry in curSlave.pdoInfo.Rx[PdoIndex].Entry) SetPdoContentInfo(entry);
                        }
                    }
                    else
                    {                        
                        if (curSlave.pdoInfo.Tx[PdoIndex - pdoCount_Out].Entry != null)
                        {
                            lblPdoContents.Text = string.Format("PDO Contents (0x{0:X4})", curSlave.pdoInfo.Tx[PdoIndex - pdoCount_Out].Index);
                            foreach (TPdoEntryAttr entry in curSlave.pdoInfo.Tx[PdoIndex - pdoCount_Out].Entry) SetPdoContentInfo(entry);
                        }
                    }

                }
                else if (smType == (int)TS.Inputs)
                {
                    if (curSlave.pdoInfo.Tx.Count() == 0) return;

                    if ( pdoIndex < pdoCount_Out)
                    {
                        if (curSlave.pdoInfo.Rx[PdoIndex].Entry != null)
                        {
                            lblPdoContents.Text = string.Format("PDO Contents (0x{0:X4})", curSlave.pdoInfo.Rx[PdoIndex].Index);
                            foreach (TPdoEntryAttr entry in curSlave.pdoInfo.Rx[PdoIndex].Entry) SetPdoContentInfo(entry);
                        }
                    }
                    else
                    {

                        if (curSlave.pdoInfo.Tx[PdoIndex-pdoCount_Out].Entry != null)
                        {
                            lblPdoContents.Text = string.Format("PDO Contents (0x{0:X4})", curSlave.pdoInfo.Tx[PdoIndex - pdoCount_Out].Index);
                            foreach (TPdoEntryAttr entry in curSlave.pdoInfo.Tx[PdoIndex - pdoCount_Out].Entry) SetPdoContentInfo(entry);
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
        /// Gives the Name column of three lists the width left after the other columns and a fixed
        /// pixel allowance.
        /// </summary>
        private void formConfig_ProcessData_Resize(object sender, EventArgs e)
        {
            lvwSyncManager.Columns[3].Width = lvwSyncManager.Width - lvwSyncManager.Columns[1].Width - lvwSyncManager.Columns[2].Width - 43;
            lvwPdoList.Columns[3].Width = lvwPdoList.Width - lvwPdoList.Columns[0].Width - lvwPdoList.Columns[1].Width - lvwPdoList.Columns[2].Width - lvwPdoList.Columns[4].Width - 18;
            lvwPdoContent.Columns[3].Width = lvwPdoContent.Width - lvwPdoContent.Columns[1].Width - lvwPdoContent.Columns[2].Width - lvwPdoContent.Columns[4].Width - 18;
        }

        /// <summary>
        /// Edit menu of the contents list. It refuses Fixed PDOs and opens formConfig_PdoItem with
        /// a list. On OK it replaces the selected PDO's entries with the items in that list and
        /// sets Size to the sum of their BitSize. Example: items of 16, 16 and 8 bits give NumEntry
        /// 3 and Size 40.
        /// </summary>
        private void pdoItemListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool fixedCheck = false;

            // The PDO is chosen by PdoIndex_Out or PdoIndex_In. These are set by PdoAssign and
            // UpdatePdoList, not by clicks on lvwPdoList.
            if (smType == (int)TS.Outputs) fixedCheck = curSlave.pdoInfo.Rx[PdoIndex_Out].Fixed;
            else if (smType == (int)TS.Inputs) fixedCheck = curSlave.pdoInfo.Tx[PdoIndex_In].Fixed;

            if (fixedCheck == true)
            {
                MessageBox.Show("Can not edit : Fixed PDO", "Edit");
                return;
            }

            // The dialog receives this list and the form. On OK, the list's contents become the
            // new entries.
            List<iObjectItem> ObjectItemList = new List<iObjectItem>();

            formConfig_PdoItem f = new formConfig_PdoItem(this, ObjectItemList);            

            f.Location = QualeRio.f.GetLocation(f);

            DialogResult result = f.ShowDialog();

            if (result == DialogResult.OK)
            {
                if (chkApplyAll.Checked)
                {
                    if (smType == (int)TS.Outputs)
                    {
                        foreach (SlaveInfo s in LazySingleTone<SlaveManager>.t[pf.net])
                        {
                            if (s.DeviceType != curSlave.DeviceType) continue;
                            if (s.VendorID != curSlave.VendorID) continue;


                            // Array.Resize makes an array of the new length and keeps existing
                            // elements up to it, or creates one if Entry was null. Entries beyond
                            // the new count are dropped.
                            Array.Resize(ref s.pdoInfo.Rx[PdoIndex_Out].Entry, ObjectItemList.Count);
                            s.pdoInfo.Rx[PdoIndex_Out].NumEntry = (ushort)ObjectItemList.Count;
                            // GetNewEntry writes through the reference, so the array element
                            // itself is updated.
                            for (int ct = 0; ct < ObjectItemList.Count; ct++) GetNewEntry(ObjectItemList[ct], ref s.pdoInfo.Rx[PdoIndex_Out].Entry[ct]);
                            s.pdoInfo.Rx[PdoIndex_Out].Size = (ushort)ObjectItemList.Sum(x => x.BitSize);
                            // Each matching slave gets its SM lengths recomputed from its own
                            // PDOs.
                            UpdateSmSize(s);

                        }
                    }
                    else if (smType == (int)TS.Inputs)
                    {
                        foreach (SlaveInfo s in LazySingleTone<SlaveManager>.t[pf.net])
                        {
                            if (s.DeviceType != curSlave.DeviceType) continue;
                            if (s.VendorID != curSlave.VendorID) continue;

                            Array.Resize(ref s.pdoInfo.Tx[PdoIndex_In].Entry, ObjectItemList.Count);
                            s.pdoInfo.Tx[PdoIndex_In].NumEntry = (ushort)ObjectItemList.Count;
                            for (int ct = 0; ct < ObjectItemList.Count; ct++) GetNewEntry(ObjectItemList[ct], ref s.pdoInfo.Tx[PdoIndex_In].Entry[ct]);
                            s.pdoInfo.Tx[PdoIndex_In].Size = (ushort)ObjectItemList.Sum(x => x.BitSize);
                            UpdateSmSize(s);


                        }
                    }
                }
                else
                {
                    if (smType == (int)TS.Outputs)
                    {
                        Array.Resize(ref curSlave.pdoInfo.Rx[PdoIndex_Out].Entry, ObjectItemList.Count);
                        curSlave.pdoInfo.Rx[PdoIndex_Out].NumEntry = (ushort)ObjectItemList.Count;
                        for (int ct = 0; ct < ObjectItemList.Count; ct++) GetNewEntry(ObjectItemList[ct], ref curSlave.pdoInfo.Rx[PdoIndex_Out].Entry[ct]);
                        curSlave.pdoInfo.Rx[PdoIndex_Out].Size = (ushort)ObjectItemList.Sum(x => x.BitSize);
                    }
                    else if (smType == (int)TS.Inputs)
                    {
                        Array.Resize(ref curSlave.pdoInfo.Tx[PdoIndex_In].Entry, ObjectItemList.Count);
                        curSlave.pdoInfo.Tx[PdoIndex_In].NumEntry = (ushort)ObjectItemList.Count;
                        for (int ct = 0; ct < ObjectItemList.Count; ct++) GetNewEntry(ObjectItemList[ct], ref curSlave.pdoInfo.Tx[PdoIndex_In].Entry[ct]);
                        curSlave.pdoInfo.Tx[PdoIndex_In].Size = (ushort)ObjectItemList.Sum(x => x.BitSize);
                    }
                }

                // Refreshes the contents list from the new entries.
                UpdatePdoContent();
                // Sizes are recomputed for the current device after the entries have
                // changed.
                UpdateSmSize(pf.curSlave);
                // Updates the Size column, which shows Size through GetByteSize.
                UpdatePdoListSize();

                pf.SetFmmu();
            }
        }

        /// <summary>
        /// Copies index, subindex, bit size, type and name from a dialog item into the entry
        /// through the reference, casting the numbers to ushort.
        /// </summary>
        void GetNewEntry(iObjectItem source, ref TPdoEntryAttr entry)
        {
            entry.Index = (ushort)source.Index;
            entry.SubIndex = (ushort)source.SubIndex;
            entry.BitLen = (ushort)source.BitSize;
            entry.DataType = source.Type;
            entry.Name = source.Name;
        }

        /// <summary>
        /// Converts the clicked item's Text to a PdoIoType value and stores it as IoType of the PDO
        /// at PdoAssign. It then writes that text into column 2 of the focused row and calls
        /// pf.SetFmmu. The stored value follows the text, not the item's name.
        /// </summary>
        private void ioTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (smType)
            {
                case (int)TS.Inputs:
                    curSlave.pdoInfo.Tx[PdoAssign].IoType = (sender as ToolStripMenuItem).Text.ToEnumInt<PdoIoType>();
                    break;
                case (int)TS.Outputs:
                    curSlave.pdoInfo.Rx[PdoAssign].IoType = (sender as ToolStripMenuItem).Text.ToEnumInt<PdoIoType>();
                    break;
                default:
                    break;
            }

            lvwPdoAssign.FocusedItem.SubItems[2].Text = (sender as ToolStripMenuItem).Text;

            pf.SetFmmu();
        }

        /// <summary>
        /// Disposes the designer container, and with it the context menus, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a grid of 2 columns (40%/60%) and 5 rows: SM list and PDO list on top under their
        /// labels, the assignment and contents lists below, and Apply All in the last row. The IO
        /// type menu is attached to the assignment list, the Edit menu to the contents list, and
        /// the check and click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            tlpProcessData = new TableLayoutPanel();
            lvwPdoAssign = new MyListView();
            chNo_Assign = new ColumnHeader();
            chPdo_Assign = new ColumnHeader();
            chPdo_Assign_Excluded = new ColumnHeader();
            cmsIoType = new ContextMenuStrip(components);
            dIToolStripMenuItem = new ToolStripMenuItem();
            dOToolStripMenuItem = new ToolStripMenuItem();
            aIToolStripMenuItem = new ToolStripMenuItem();
            aOToolStripMenuItem = new ToolStripMenuItem();
            nONEToolStripMenuItem = new ToolStripMenuItem();
            lblPdoAssign = new Label();
            lvwPdoList = new MyListView();
            columnHeader50 = new ColumnHeader();
            columnHeader51 = new ColumnHeader();
            columnHeader52 = new ColumnHeader();
            columnHeader53 = new ColumnHeader();
            columnHeader54 = new ColumnHeader();
            lvwSyncManager = new MyListView();
            chNo_SM = new ColumnHeader();
            chSM_SM = new ColumnHeader();
            chSize_SM = new ColumnHeader();
            chType_SM = new ColumnHeader();
            lblPdoList = new Label();
            lblSyncManager = new Label();
            lvwPdoContent = new MyListView();
            columnHeader55 = new ColumnHeader();
            columnHeader56 = new ColumnHeader();
            columnHeader57 = new ColumnHeader();
            columnHeader59 = new ColumnHeader();
            columnHeader60 = new ColumnHeader();
            cmsPdoList = new ContextMenuStrip(components);
            pDOItemListToolStripMenuItem = new ToolStripMenuItem();
            lblPdoContents = new Label();
            chkApplyAll = new CheckBox();
            tlpProcessData.SuspendLayout();
            cmsIoType.SuspendLayout();
            cmsPdoList.SuspendLayout();
            SuspendLayout();
            // 
            // tlpProcessData
            // 
            tlpProcessData.ColumnCount = 2;
            tlpProcessData.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tlpProcessData.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tlpProcessData.Controls.Add(lvwPdoAssign, 0, 3);
            tlpProcessData.Controls.Add(lblPdoAssign, 0, 2);
            tlpProcessData.Controls.Add(lvwPdoList, 1, 1);
            tlpProcessData.Controls.Add(lvwSyncManager, 0, 1);
            tlpProcessData.Controls.Add(lblPdoList, 1, 0);
            tlpProcessData.Controls.Add(lblSyncManager, 0, 0);
            tlpProcessData.Controls.Add(lvwPdoContent, 1, 3);
            tlpProcessData.Controls.Add(lblPdoContents, 1, 2);
            tlpProcessData.Controls.Add(chkApplyAll, 0, 4);
            tlpProcessData.Dock = DockStyle.Fill;
            tlpProcessData.Location = new Point(0, 0);
            tlpProcessData.Margin = new Padding(12, 3, 3, 3);
            tlpProcessData.Name = "tlpProcessData";
            tlpProcessData.RowCount = 5;
            tlpProcessData.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpProcessData.RowStyles.Add(new RowStyle(SizeType.Percent, 55F));
            tlpProcessData.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpProcessData.RowStyles.Add(new RowStyle(SizeType.Percent, 45F));
            tlpProcessData.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            tlpProcessData.Size = new Size(754, 700);
            tlpProcessData.TabIndex = 4;
            // 
            // lvwPdoAssign
            // 
            lvwPdoAssign.AllowReorder = true;
            lvwPdoAssign.BorderStyle = BorderStyle.FixedSingle;
            lvwPdoAssign.CheckBoxes = true;
            lvwPdoAssign.Columns.AddRange(new ColumnHeader[] { chNo_Assign, chPdo_Assign, chPdo_Assign_Excluded });
            lvwPdoAssign.ContextMenuStrip = cmsIoType;
            lvwPdoAssign.Dock = DockStyle.Fill;
            lvwPdoAssign.FullRowSelect = true;
            lvwPdoAssign.GridLines = true;
            lvwPdoAssign.HeaderStyle = ColumnHeaderStyle.None;
            lvwPdoAssign.HideSelection = false;
            lvwPdoAssign.LineColor = Color.DarkOrange;
            lvwPdoAssign.Location = new Point(3, 391);
            lvwPdoAssign.Name = "lvwPdoAssign";
            lvwPdoAssign.Size = new Size(295, 278);
            lvwPdoAssign.TabIndex = 2;
            lvwPdoAssign.UseCompatibleStateImageBehavior = false;
            lvwPdoAssign.View = View.Details;
            lvwPdoAssign.ItemCheck += new ItemCheckEventHandler(lvwPdoAssign_ItemCheck);
            lvwPdoAssign.ItemChecked += new ItemCheckedEventHandler(lvwPdoAssign_ItemChecked);
            lvwPdoAssign.Click += new EventHandler(lvwPdoAssign_Click);
            // 
            // chNo_Assign
            // 
            chNo_Assign.Text = "";
            chNo_Assign.Width = 25;
            // 
            // chPdo_Assign
            // 
            chPdo_Assign.Text = "PDO";
            chPdo_Assign.TextAlign = HorizontalAlignment.Center;
            chPdo_Assign.Width = 80;
            // 
            // chPdo_Assign_Excluded
            // 
            chPdo_Assign_Excluded.TextAlign = HorizontalAlignment.Center;
            chPdo_Assign_Excluded.Width = 180;
            // 
            // cmsIoType
            // 
            cmsIoType.Items.AddRange(new ToolStripItem[] { dIToolStripMenuItem, dOToolStripMenuItem, aIToolStripMenuItem, aOToolStripMenuItem, nONEToolStripMenuItem });
            cmsIoType.Name = "cmsIoType";
            cmsIoType.Size = new Size(108, 114);
            // 
            // dIToolStripMenuItem
            // 
            dIToolStripMenuItem.Name = "dIToolStripMenuItem";
            dIToolStripMenuItem.Size = new Size(107, 22);
            dIToolStripMenuItem.Text = "NONE";
            dIToolStripMenuItem.Click += new EventHandler(ioTypeToolStripMenuItem_Click);
            // 
            // dOToolStripMenuItem
            // 
            dOToolStripMenuItem.Name = "dOToolStripMenuItem";
            dOToolStripMenuItem.Size = new Size(107, 22);
            dOToolStripMenuItem.Text = "DI";
            dOToolStripMenuItem.Click += new EventHandler(ioTypeToolStripMenuItem_Click);
            // 
            // aIToolStripMenuItem
            // 
            aIToolStripMenuItem.Name = "aIToolStripMenuItem";
            aIToolStripMenuItem.Size = new Size(107, 22);
            aIToolStripMenuItem.Text = "DO";
            aIToolStripMenuItem.Click += new EventHandler(ioTypeToolStripMenuItem_Click);
            // 
            // aOToolStripMenuItem
            // 
            aOToolStripMenuItem.Name = "aOToolStripMenuItem";
            aOToolStripMenuItem.Size = new Size(107, 22);
            aOToolStripMenuItem.Text = "AI";
            aOToolStripMenuItem.Click += new EventHandler(ioTypeToolStripMenuItem_Click);
            // 
            // nONEToolStripMenuItem
            // 
            nONEToolStripMenuItem.Name = "nONEToolStripMenuItem";
            nONEToolStripMenuItem.Size = new Size(107, 22);
            nONEToolStripMenuItem.Text = "AO";
            nONEToolStripMenuItem.Click += new EventHandler(ioTypeToolStripMenuItem_Click);
            // 
            // lblPdoAssign
            // 
            lblPdoAssign.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lblPdoAssign.AutoSize = true;
            lblPdoAssign.Font = new Font("굴림", 9F);
            lblPdoAssign.ForeColor = Color.Black;
            lblPdoAssign.Location = new Point(3, 368);
            lblPdoAssign.Name = "lblPdoAssign";
            lblPdoAssign.Size = new Size(101, 20);
            lblPdoAssign.TabIndex = 1;
            lblPdoAssign.Text = "PDO Assignment";
            lblPdoAssign.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lvwPdoList
            // 
            lvwPdoList.AllowReorder = true;
            lvwPdoList.BorderStyle = BorderStyle.FixedSingle;
            lvwPdoList.CheckBoxes = true;
            lvwPdoList.Columns.AddRange(new ColumnHeader[] { columnHeader50, columnHeader51, columnHeader52, columnHeader53, columnHeader54 });
            lvwPdoList.Dock = DockStyle.Fill;
            lvwPdoList.FullRowSelect = true;
            lvwPdoList.GridLines = true;
            lvwPdoList.HideSelection = false;
            lvwPdoList.LineColor = Color.DarkOrange;
            lvwPdoList.Location = new Point(304, 23);
            lvwPdoList.Margin = new Padding(3, 3, 3, 15);
            lvwPdoList.Name = "lvwPdoList";
            lvwPdoList.Size = new Size(447, 330);
            lvwPdoList.TabIndex = 0;
            lvwPdoList.UseCompatibleStateImageBehavior = false;
            lvwPdoList.View = View.Details;
            lvwPdoList.Click += new EventHandler(lvwPdoList_Click);
            // 
            // columnHeader50
            // 
            columnHeader50.Text = "";
            columnHeader50.Width = 0;
            // 
            // columnHeader51
            // 
            columnHeader51.Text = "Index";
            columnHeader51.TextAlign = HorizontalAlignment.Center;
            columnHeader51.Width = 70;
            // 
            // columnHeader52
            // 
            columnHeader52.Text = "Size";
            columnHeader52.TextAlign = HorizontalAlignment.Center;
            columnHeader52.Width = 39;
            // 
            // columnHeader53
            // 
            columnHeader53.Text = "Name";
            columnHeader53.TextAlign = HorizontalAlignment.Center;
            columnHeader53.Width = 160;
            // 
            // columnHeader54
            // 
            columnHeader54.Text = "SM";
            columnHeader54.TextAlign = HorizontalAlignment.Center;
            columnHeader54.Width = 40;
            // 
            // lvwSyncManager
            // 
            lvwSyncManager.AllowReorder = true;
            lvwSyncManager.BorderStyle = BorderStyle.FixedSingle;
            lvwSyncManager.CheckBoxes = true;
            lvwSyncManager.Columns.AddRange(new ColumnHeader[] { chNo_SM, chSM_SM, chSize_SM, chType_SM });
            lvwSyncManager.Dock = DockStyle.Fill;
            lvwSyncManager.FullRowSelect = true;
            lvwSyncManager.GridLines = true;
            lvwSyncManager.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvwSyncManager.HideSelection = false;
            lvwSyncManager.LineColor = Color.DarkOrange;
            lvwSyncManager.Location = new Point(3, 23);
            lvwSyncManager.Margin = new Padding(3, 3, 3, 15);
            lvwSyncManager.Name = "lvwSyncManager";
            lvwSyncManager.Size = new Size(295, 330);
            lvwSyncManager.TabIndex = 0;
            lvwSyncManager.UseCompatibleStateImageBehavior = false;
            lvwSyncManager.View = View.Details;
            lvwSyncManager.ItemCheck += new ItemCheckEventHandler(lvwSyncManager_ItemCheck);
            lvwSyncManager.Click += new EventHandler(lvwSyncManager_Click);
            // 
            // chNo_SM
            // 
            chNo_SM.Text = "";
            chNo_SM.Width = 25;
            // 
            // chSM_SM
            // 
            chSM_SM.Text = "SM";
            chSM_SM.TextAlign = HorizontalAlignment.Center;
            chSM_SM.Width = 50;
            // 
            // chSize_SM
            // 
            chSize_SM.Text = "Size";
            chSize_SM.TextAlign = HorizontalAlignment.Center;
            chSize_SM.Width = 40;
            // 
            // chType_SM
            // 
            chType_SM.Text = "Type";
            chType_SM.TextAlign = HorizontalAlignment.Center;
            chType_SM.Width = 160;
            // 
            // lblPdoList
            // 
            lblPdoList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lblPdoList.AutoSize = true;
            lblPdoList.Font = new Font("굴림", 9F);
            lblPdoList.ForeColor = Color.Black;
            lblPdoList.Location = new Point(304, 0);
            lblPdoList.Name = "lblPdoList";
            lblPdoList.Size = new Size(54, 20);
            lblPdoList.TabIndex = 1;
            lblPdoList.Text = "PDO List";
            lblPdoList.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSyncManager
            // 
            lblSyncManager.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lblSyncManager.AutoSize = true;
            lblSyncManager.Font = new Font("굴림", 9F);
            lblSyncManager.ForeColor = Color.Black;
            lblSyncManager.Location = new Point(3, 0);
            lblSyncManager.Name = "lblSyncManager";
            lblSyncManager.Size = new Size(84, 20);
            lblSyncManager.TabIndex = 1;
            lblSyncManager.Text = "SyncManager";
            lblSyncManager.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lvwPdoContent
            // 
            lvwPdoContent.AllowReorder = true;
            lvwPdoContent.BorderStyle = BorderStyle.FixedSingle;
            lvwPdoContent.Columns.AddRange(new ColumnHeader[] { columnHeader55, columnHeader56, columnHeader57, columnHeader59, columnHeader60 });
            lvwPdoContent.ContextMenuStrip = cmsPdoList;
            lvwPdoContent.Dock = DockStyle.Fill;
            lvwPdoContent.FullRowSelect = true;
            lvwPdoContent.GridLines = true;
            lvwPdoContent.HideSelection = false;
            lvwPdoContent.LineColor = Color.DarkOrange;
            lvwPdoContent.Location = new Point(304, 391);
            lvwPdoContent.Name = "lvwPdoContent";
            lvwPdoContent.Size = new Size(447, 278);
            lvwPdoContent.TabIndex = 0;
            lvwPdoContent.UseCompatibleStateImageBehavior = false;
            lvwPdoContent.View = View.Details;
            // 
            // columnHeader55
            // 
            columnHeader55.Text = "";
            columnHeader55.Width = 0;
            // 
            // columnHeader56
            // 
            columnHeader56.Text = "Index";
            columnHeader56.TextAlign = HorizontalAlignment.Center;
            columnHeader56.Width = 70;
            // 
            // columnHeader57
            // 
            columnHeader57.Text = "Size";
            columnHeader57.TextAlign = HorizontalAlignment.Center;
            columnHeader57.Width = 40;
            // 
            // columnHeader59
            // 
            columnHeader59.Text = "Name";
            columnHeader59.TextAlign = HorizontalAlignment.Center;
            columnHeader59.Width = 120;
            // 
            // columnHeader60
            // 
            columnHeader60.Text = "Type";
            columnHeader60.TextAlign = HorizontalAlignment.Center;
            // 
            // cmsPdoList
            // 
            cmsPdoList.Items.AddRange(new ToolStripItem[] { pDOItemListToolStripMenuItem });
            cmsPdoList.Name = "cmsPdoList";
            cmsPdoList.Size = new Size(95, 26);
            // 
            // pDOItemListToolStripMenuItem
            // 
            pDOItemListToolStripMenuItem.Name = "pDOItemListToolStripMenuItem";
            pDOItemListToolStripMenuItem.Size = new Size(94, 22);
            pDOItemListToolStripMenuItem.Text = "Edit";
            pDOItemListToolStripMenuItem.Click += new EventHandler(pdoItemListToolStripMenuItem_Click);
            // 
            // lblPdoContents
            // 
            lblPdoContents.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lblPdoContents.AutoSize = true;
            lblPdoContents.Font = new Font("굴림", 9F);
            lblPdoContents.ForeColor = Color.Black;
            lblPdoContents.Location = new Point(304, 368);
            lblPdoContents.Name = "lblPdoContents";
            lblPdoContents.Size = new Size(130, 20);
            lblPdoContents.TabIndex = 1;
            lblPdoContents.Text = "PDO Content (0x1A00)";
            lblPdoContents.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkApplyAll
            // 
            chkApplyAll.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chkApplyAll.AutoSize = true;
            chkApplyAll.Location = new Point(12, 675);
            chkApplyAll.Margin = new Padding(12, 3, 3, 3);
            chkApplyAll.Name = "chkApplyAll";
            chkApplyAll.Size = new Size(286, 22);
            chkApplyAll.TabIndex = 3;
            chkApplyAll.Text = "Apply All";
            chkApplyAll.UseVisualStyleBackColor = true;
            // 
            // formConfig_ProcessData
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(754, 700);
            Controls.Add(tlpProcessData);
            FormBorderStyle = FormBorderStyle.None;
            Name = "formConfig_ProcessData";
            Text = "formConfig_ProcessData";
            Resize += new EventHandler(formConfig_ProcessData_Resize);
            tlpProcessData.ResumeLayout(false);
            tlpProcessData.PerformLayout();
            cmsIoType.ResumeLayout(false);
            cmsPdoList.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
