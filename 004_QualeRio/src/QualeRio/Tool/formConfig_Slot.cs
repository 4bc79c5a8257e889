/*
 * Shows a slave's slots, each with the modules placed in it, next to the modules that slave can
 * take, and edits the slave's Rx and Tx PDO arrays as modules are added or removed. UpdateForm
 * copies the parent form's current slave and rebuilds both trees. The first time the slot tree is
 * built for a non-virtual slave, ScanSlots drives it through register and state changes before the
 * slot data is treated as read. Adding a module inserts its first PDO into the sorted Rx or Tx
 * array and tags the new tree node rx_N or tx_N, where N is that PDO's position in the array;
 * ShiftTags renumbers the other nodes so removal can later use a tag as an array index. The parent
 * form (pf), the shown slave (curSlave) and the errorCode field are shared by all these methods.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using ElvaVia;
using ElvaVia.EtherCAT;
using System.Threading;

namespace QualeRio.Tool
{
    public partial class formConfig_Slot : Form
    {
        /// <summary>
        /// Parent configuration form; supplies the current slave, the slave tree used by Apply All,
        /// the network handle and the follow-up calls after every edit.
        /// </summary>
        private formConfig_Main pf;
        /// <summary>
        /// Output slot for every native call in this class; each call overwrites it, so it only
        /// describes the most recent call.
        /// </summary>
        int errorCode = 0;

        /// <summary>
        /// Copy of pf.curSlave, taken when the form is built and refreshed by UpdateForm; every
        /// edit made through the UI and every tree node refers to this slave.
        /// </summary>
        SlaveInfo curSlave;

        /// <summary>
        /// The parent must already be set up, because its curSlave is read here.
        /// </summary>
        public formConfig_Slot(formConfig_Main parentForm)
        {
            // A form that is not top-level can be placed inside another control, so the parent can
            // host this page as a docked child.
            TopLevel = false;
            Dock = DockStyle.Fill;

            InitializeComponent();

            pf = parentForm;
            curSlave = pf.curSlave;
        }

        /// <summary>
        /// Refresh curSlave first, because both list builders read the field rather than taking a
        /// parameter.
        /// </summary>
        public void UpdateForm()
        {
            curSlave = pf.curSlave;

            // Invoke runs the rebuild on the thread that owns the tree, so when this is called
            // from a worker, UpdateSlotList (and any ScanSlots it starts) runs on the UI thread.
            if (tvwSlot.InvokeRequired)
                tvwSlot.Invoke(new Action(() => UpdateSlotList()));
            else
                UpdateSlotList();

            if (tvwModule.InvokeRequired)
                tvwModule.Invoke(new Action(() => UpdateModuleList()));
            else
                UpdateModuleList();
        }

        /// <summary>
        /// Lists the modules that can be added, either grouped under module-class nodes or as a
        /// flat list, with each module node's Tag holding its moduleIdent for btnAdd_Click.
        /// </summary>
        private void UpdateModuleList()
        {
            tvwModule.Nodes.Clear();
            // Grouped view: a class node is created for each class name, and only modules whose
            // moduleClass equals that name are listed under it.
            if(curSlave != null && curSlave.slotInfos.isMoudleClassExist) {
                // The class list comes from the first slot only, so slotList must hold at least
                // one entry when isMoudleClassExist is set.
                foreach(string mc in curSlave.slotInfos.slotList[0].moduleClass) {
                    TreeNode mcNode = new TreeNode(mc);
                    List<SafeNativeMethods.ModuleInfo> tempModules = curSlave.moduleInfos.moduleList.FindAll(x => x.moduleClass.Equals(mc));
                    foreach(SafeNativeMethods.ModuleInfo tm in tempModules)
                    {
                        TreeNode tempNode = new TreeNode(tm.type);
                        tempNode.Tag = tm.moduleIdent;
                        if (tempNode.Tag != null)
                            mcNode.Nodes.Add(tempNode);
                    }
                    tvwModule.Nodes.Add(mcNode);
                }
            }
            else {
                // Flat view: with no slave or zero modules, the tree is left empty and ExpandAll
                // is skipped.
                if (curSlave == null || curSlave.moduleInfos.moduleCount == 0)
                    return;

                for (int i = 0; i < curSlave.moduleInfos.moduleCount; i++)
                {
                    TreeNode tempNode = new TreeNode(curSlave.moduleInfos.moduleList[i].type);
                    tempNode.Tag = curSlave.moduleInfos.moduleList[i].moduleIdent;
                    tvwModule.Nodes.Add(tempNode);
                }
            }
            tvwModule.ExpandAll();
        }

        /// <summary>
        /// Rebuilds the slot tree: one root node per slot (Tag = slot index) and one child per
        /// installed module whose Tag is rx_N or tx_N.
        /// </summary>
        private void UpdateSlotList()
        {
            tvwSlot.Nodes.Clear();
            if (curSlave == null || curSlave.slotInfos.slotList.Count == 0)
                return;

            // ScanSlots runs only until isReadInfo is set; its result is not checked, so the tree
            // is built from slotList whether or not the scan succeeded.
            if (!curSlave.slotInfos.isReadInfo)
                ScanSlots();

            List<SafeNativeMethods.SlotInfo> slots = curSlave.slotInfos.slotList;
            // Running counters over all slots in order; they give each module the position of its
            // PDO in the Rx or Tx array, for example three Rx modules spread over slots 0 and 1
            // get rx_0, rx_1 and rx_2.
            int rxNum = 0;
            int txNum = 0;
            for (int i = 0; i < slots.Count; i++)
            {
                TreeNode slotNode = new TreeNode(slots[i].name);

                for (int j = 0; j < slots[i].moduleCount; j++)
                {
                    // Each moduleIdent in a slot is looked up in the slave's module catalogue; an
                    // ident that is not found yields no child node and does not advance either
                    // counter.
                    SafeNativeMethods.ModuleInfo moduleInfo = curSlave.moduleInfos.moduleList.Find(x => x.moduleIdent == slots[i].moduleIdent[j]);
                    TreeNode modTreeNode = new TreeNode(moduleInfo?.type);
                    if (moduleInfo != null)
                    {
                        // A module that has Rx PDOs is tagged and counted as Rx even if it also
                        // has Tx PDOs; a module with neither gets no Tag and is not shown.
                        if (moduleInfo.pdoList.Rx != null && moduleInfo.pdoList.Rx.Count() > 0)
                            modTreeNode.Tag = string.Format("rx_{0}", rxNum++);
                        else if (moduleInfo.pdoList.Tx != null && moduleInfo.pdoList.Tx.Count() > 0)
                            modTreeNode.Tag = string.Format("tx_{0}", txNum++);

                        if (modTreeNode.Tag != null)
                            slotNode.Nodes.Add(modTreeNode);
                    }
                }
                // Roots carry the slot index, while children carry a string tag; btnRemove_Click
                // tells them apart by Parent being null.
                slotNode.Tag = i;
                tvwSlot.Nodes.Add(slotNode);
            }
            tvwSlot.ExpandAll();
        }

        /// <summary>
        /// Adds the module selected in tvwModule to the slot that holds the selection in tvwSlot,
        /// either for curSlave alone or, with Apply All, for every slave selected in the parent's
        /// tree.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (tvwModule.SelectedNode == null)
                return;

            // With nothing selected in the slot tree, the first slot is chosen automatically; the
            // add is refused only when there are no slots at all.
            if (tvwSlot.SelectedNodes.Count == 0)
            {
                if (tvwSlot.Nodes.Count > 0)
                    tvwSlot.SelectedNode = tvwSlot.Nodes[0];
                else
                {
                    Log.Add(new LogInfo(this.Text, "Module_Add", "Select the slot, first"));
                    return;
                }
            }

            // Works whether a slot root or one of its module children is selected: selecting a
            // module under slot 2 still gives slotIndex 2.
            int slotIndex = tvwSlot.SelectedNode.Parent == null ? tvwSlot.SelectedNode.Index : tvwSlot.SelectedNode.Parent.Index;

            // Apply All requires every selected slave to share the first one's vendor ID and
            // product code, so that the same slotIndex and modIdent mean the same thing on each of
            // them.
            if (chkApplyAll.Checked)
            {
                uint vendId = (pf.tvwSlave.SelectedNodes[0].Tag as SlaveInfo).slaveCfg.VendId;
                uint prodCode = (pf.tvwSlave.SelectedNodes[0].Tag as SlaveInfo).slaveCfg.ProdCode;
                bool isSame = true;
                List<SlaveInfo> slaves = new List<SlaveInfo>();
                foreach (TreeNode tn in pf.tvwSlave.SelectedNodes)
                {
                    SlaveInfo s = tn.Tag as SlaveInfo;
                    slaves.Add(s);
                    if (s.slaveCfg.VendId != vendId || s.slaveCfg.ProdCode != prodCode)
                    {
                        isSame = false;
                        break;
                    }
                }

                if (!isSame)
                {
                    Log.Add(new LogInfo(this.Text, "Module_Add", "Select the same type"));
                    return;
                }

                int modIdent = Convert.ToInt32(tvwModule.SelectedNode.Tag);
                foreach (SlaveInfo s in slaves)
                {
                    // Each slave is checked on its own; a slave whose slot already holds
                    // maxInstances modules is logged and skipped while the others still get the
                    // module.
                    if (s.slotInfos.slotList[slotIndex].moduleCount == s.slotInfos.slotList[slotIndex].maxInstances)
                        Log.Add(new LogInfo(this.Text, "Module_Add", string.Format("Maximum instances({0}) are already installed", curSlave.slotInfos.slotList[slotIndex].maxInstances)));
                    else
                        AddSlot(s, slotIndex, modIdent);
                }
            }
            else
            {
                // Single-slave path: a full slot stops the add before anything is changed.
                if (curSlave.slotInfos.slotList[slotIndex].moduleCount == curSlave.slotInfos.slotList[slotIndex].maxInstances)
                {
                    Log.Add(new LogInfo(this.Text, "Module_Add", string.Format("Maximum instances({0}) are already installed", curSlave.slotInfos.slotList[slotIndex].maxInstances)));
                    return;
                }

                int modIdent = Convert.ToInt32(tvwModule.SelectedNode.Tag);

                AddSlot(curSlave, slotIndex, modIdent);
            }
            // Runs after every add path that reaches this point, including an Apply All pass in
            // which every slave was skipped.
            pf.SetFmmu(true);
        }

        /// <summary>
        /// Installs one module in a slot of the given slave: it clones the catalogue entry, moves
        /// its first Rx and/or Tx PDO into that slave's index range, inserts it into the sorted PDO
        /// array, updates the slot bookkeeping and, for the shown slave only, the tree.
        /// </summary>
        public void AddSlot(SlaveInfo slave, int slotIndex, int modIdent)
        {
            Log.Add(new LogInfo(this.Text, "Slot", "AddSlot Start"));
            // The catalogue entry is cloned so that the index offsets below change only this
            // installed copy and not the template that later adds reuse; an unknown modIdent
            // returns without changing anything.
            SafeNativeMethods.ModuleInfo mod = slave.moduleInfos.moduleList.Find(x => x.moduleIdent == modIdent)?.Clone();
            if (mod == null)
                return;

            string tag = string.Empty;

            if (mod.pdoList.Rx != null && mod.pdoList.Rx.Count() > 0)
            {
                // Each installed PDO is shifted by the current PDO count. Example: template index
                // 0x1600, RxNum 2 and SlotPdoIncrement 1 give 0x1602; its entries shift by 2 ×
                // SlotIndexIncrement in the same way.
                mod.pdoList.Rx[0].Index += (ushort)(slave.pdoInfo.RxNum * slave.slotInfos.SlotPdoIncrement);
                mod.pdoList.Rx[0].IsSm = true;

                for (int i = 0; i < mod.pdoList.Rx[0].Entry.Count(); i++)
                    mod.pdoList.Rx[0].Entry[i].Index += (ushort)(slave.pdoInfo.RxNum * slave.slotInfos.SlotIndexIncrement);


                List<SafeNativeMethods.TPdoAttr> tpdoList = new List<SafeNativeMethods.TPdoAttr>(slave.pdoInfo.Rx);
                // Keeps the array sorted by Index. Example: existing indices 0x1600, 0x1601 and
                // 0x1603 with a new 0x1602 give position 2, so the PDO is inserted there and
                // tagged rx_2.
                int addPdoInfoidx = tpdoList.FindIndex(x => x.Index > mod.pdoList.Rx[0].Index); // 추가할 index 위치 찾음.
                if (addPdoInfoidx == -1)  //없으니까 가장 큰 index가 추가됨.
                {
                    if (tpdoList.Count == 1 && tpdoList[0].Index == 0) // 슬롯에 처음 저장한 모듈은 큰 Index를 가져도 0번 Index에 저장
                    {
                        tpdoList[0] = mod.pdoList.Rx[0];
                        tag = string.Format("rx_{0}", 0);
                    }
                    else
                    {
                        tpdoList.Add(mod.pdoList.Rx[0]);
                        tag = string.Format("rx_{0}", tpdoList.Count - 1);
                    }
                }
                else
                {
                    // ShiftTags runs before the new node is added, so rx_2 and above become rx_3
                    // and up while the new node keeps rx_2. Other slaves have no nodes, so only
                    // curSlave needs the shift.
                    tpdoList.Insert(addPdoInfoidx, mod.pdoList.Rx[0]);
                    tag = string.Format("rx_{0}", addPdoInfoidx);
                    if (slave == curSlave)
                        ShiftTags("rx_", addPdoInfoidx, 1);
                }

                // The count is taken from the rebuilt array, so the placeholder-replacement case
                // leaves RxNum at 1.
                slave.pdoInfo.Rx = tpdoList.ToArray();
                slave.pdoInfo.RxNum = (ushort)slave.pdoInfo.Rx.Length;

                // For profile 401, the class of the added module sets the IoType on the inserted
                // PDO; GetDeviceType_401 later reads these values.
                if (slave.ProfileNo == 401)
                {
                    // An append or a placeholder replacement leaves addPdoInfoidx at -1, and Count
                    // - 1 points at that same entry (0 in the placeholder case).
                    int idx = addPdoInfoidx == -1 ? tpdoList.Count - 1 : addPdoInfoidx;
                    if (mod.moduleClass.Equals("DO"))
                    {
                        slave.pdoInfo.Rx[idx].IoType = (uint)IO_Type.DO;
                        slave.pdoInfo.Rx[idx].usingIoType = 0x01;
                    }
                    else if (mod.moduleClass.Equals("AO"))
                    {
                        slave.pdoInfo.Rx[idx].IoType = (uint)IO_Type.AO;
                        slave.pdoInfo.Rx[idx].usingIoType = 0x01;
                    }
                    else
                    {
                        slave.pdoInfo.Rx[idx].IoType = (uint)IO_Type.MODULE;
                        slave.pdoInfo.Rx[idx].usingIoType = 0x01;
                    }

                    slave.pdoInfo.usingEntryType = 0x01;
                }
                else if (slave.ProfileNo == 5001)
                {
                    // Only a NONE or MANUFACTURER device type is replaced by DO; any other
                    // existing value is kept.
                    if (slave.DeviceType_5001 == DeviceType_5001.NONE || slave.DeviceType_5001 == DeviceType_5001.MANUFACTURER)
                        slave.DeviceType_5001 = DeviceType_5001.DO;
                }
            }

            // The Tx path mirrors the Rx path with TxNum and the DI/AI classes. When a module has
            // both, the tag set here replaces the Rx tag, so the node refers to the Tx position.
            if (mod.pdoList.Tx != null && mod.pdoList.Tx.Count() > 0)
            {
                mod.pdoList.Tx[0].Index += (ushort)(slave.pdoInfo.TxNum * slave.slotInfos.SlotPdoIncrement);
                mod.pdoList.Tx[0].IsSm = true;

                for (int i = 0; i < mod.pdoList.Tx[0].Entry.Count(); i++)               
                    mod.pdoList.Tx[0].Entry[i].Index += (ushort)(slave.pdoInfo.TxNum * slave.slotInfos.SlotIndexIncrement);


                List<SafeNativeMethods.TPdoAttr> tpdoList = new List<SafeNativeMethods.TPdoAttr>(slave.pdoInfo.Tx);
                int addPdoInfoidx = tpdoList.FindIndex(x => x.Index > mod.pdoList.Tx[0].Index); // 추가할 index 위치 찾음.
                if (addPdoInfoidx == -1)  
                {
                    if(tpdoList.Count == 1 && tpdoList[0].Index == 0) // 슬롯에 처음 저장한 모듈은 큰 Index를 가져도 0번 Index에 저장
                    {
                        tpdoList[0] = mod.pdoList.Tx[0];
                        tag = string.Format("tx_{0}", 0);
                    }
                    else
                    {
                        tpdoList.Add(mod.pdoList.Tx[0]);
                        tag = string.Format("tx_{0}", tpdoList.Count - 1);
                    }
                }
                else
                {
                    tpdoList.Insert(addPdoInfoidx, mod.pdoList.Tx[0]);
                    tag = string.Format("tx_{0}", addPdoInfoidx);
                    if (slave == curSlave)
                        ShiftTags("tx_", addPdoInfoidx, 1);
                }

                slave.pdoInfo.Tx = tpdoList.ToArray();
                slave.pdoInfo.TxNum = (ushort)slave.pdoInfo.Tx.Length;

                if (slave.ProfileNo == 401)
                {
                    int idx = addPdoInfoidx == -1 ? tpdoList.Count - 1 : addPdoInfoidx;
                    if (mod.moduleClass.Equals("DI"))
                    {
                        slave.pdoInfo.Tx[idx].IoType = (uint)IO_Type.DI;
                        slave.pdoInfo.Tx[idx].usingIoType = 0x01;
                    }
                    else if (mod.moduleClass.Equals("AI"))
                    {
                        slave.pdoInfo.Tx[idx].IoType = (uint)IO_Type.AI;
                        slave.pdoInfo.Tx[idx].usingIoType = 0x01;
                    }
                    else
                    {
                        slave.pdoInfo.Tx[idx].IoType = (uint)IO_Type.MODULE;
                        slave.pdoInfo.Tx[idx].usingIoType = 0x01;
                    }
                }
                else if (slave.ProfileNo == 5001)
                {
                    if (slave.DeviceType_5001 == DeviceType_5001.NONE || slave.DeviceType_5001 == DeviceType_5001.MANUFACTURER)
                        slave.DeviceType_5001 = DeviceType_5001.DI;
                }
            }

            // moduleIdent entries are appended in the same order as the slot's child nodes, which
            // btnRemove_Click relies on when it removes by node index.
            slave.slotInfos.slotList[slotIndex].moduleCount++;
            slave.slotInfos.slotList[slotIndex].moduleIdent.Add(modIdent);

            TreeNode node = new TreeNode
            {
                Text = mod.type,
                Tag = tag
            };

            // Only the slave shown here gets a node. AddSlot may run off the UI thread, so the
            // node insertion is marshalled.
            if (slave == curSlave && tvwSlot.InvokeRequired)
            {
                tvwSlot.Invoke(new Action(() =>
                {
                    tvwSlot.Nodes[slotIndex].Nodes.Add(node);
                    tvwSlot.ExpandAll();
                }));
            }
            else if (slave == curSlave)
            {
                tvwSlot.Nodes[slotIndex].Nodes.Add(node);
                tvwSlot.ExpandAll();
            }

            // Afterwards the process-data view, the sync-manager setup and the 401 device-type
            // flags are all rebuilt from the updated PDO arrays.
            pf.formProcessData.UpdatePdoAssignList(true);
            pf.SetupSM(slave);
            GetDeviceType_401(slave);
        }

        /// <summary>
        /// Rebuilds the flags from NONE on each call, OR-ing one flag per IoType found. Example: a
        /// DO entry in Rx and an AI entry in Tx give DO | AI. Only the first RxNum and TxNum
        /// entries are scanned.
        /// </summary>
        public void GetDeviceType_401(SlaveInfo slave)
        {
            slave.DeviceType_401 = DeviceType_401.NONE;
            for (int i = 0; i < slave.pdoInfo.RxNum; i++)
            {
                if (slave.pdoInfo.Rx[i].IoType == (uint)IO_Type.DO)
                    slave.DeviceType_401 |= DeviceType_401.DO;
                if (slave.pdoInfo.Rx[i].IoType == (uint)IO_Type.AO)
                    slave.DeviceType_401 |= DeviceType_401.AO;
            }

            for (int i = 0; i < slave.pdoInfo.TxNum; i++)
            {
                if (slave.pdoInfo.Tx[i].IoType == (uint)IO_Type.DI)
                    slave.DeviceType_401 |= DeviceType_401.DI;
                if (slave.pdoInfo.Tx[i].IoType == (uint)IO_Type.AI)
                    slave.DeviceType_401 |= DeviceType_401.AI;
            }
        }

        /// <summary>
        /// Adds delta to the number in every tag with this prefix whose number is at least fromIdx,
        /// so node tags keep matching array positions after an insert (+1) or a removal (-1).
        /// </summary>
        private void ShiftTags(string prefix, int fromIdx, int delta)
        {
            // Re-enters itself through Invoke so that the node walk always happens on the tree's
            // thread.
            if (tvwSlot.InvokeRequired)
            {
                tvwSlot.Invoke(new Action(() => ShiftTags(prefix, fromIdx, delta)));
                return;
            }
            foreach (TreeNode slotNode in tvwSlot.Nodes)
            {
                foreach (TreeNode n in slotNode.Nodes)
                {
                    string t = n.Tag as string;
                    // Tags that do not start with the prefix or do not parse are left alone.
                    // Example: with prefix "tx_", fromIdx 3 and delta -1, tx_4 becomes tx_3 and
                    // tx_1 is unchanged.
                    if (t != null && t.StartsWith(prefix) && int.TryParse(t.Substring(prefix.Length), out int k) && k >= fromIdx)
                        n.Tag = prefix + (k + delta);
                }
            }
        }

        /// <summary>
        /// Removes the selected module node from curSlave: its tag picks the PDO to drop from the
        /// Rx or Tx array, and its position in the slot picks the moduleIdent to drop.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (tvwSlot.SelectedNode == null)
                return;
            if (tvwSlot.SelectedNode.Parent == null) // Select Root Slot Node
                return;
            if (tvwSlot.SelectedNode.Tag == null)
            {
                Log.Add(new LogInfo(this.Text, "Slot_Remove", "Remove Start Failed. info is null"));
                return;
            }
            int slotIndex = tvwSlot.SelectedNode.Parent.Index;
            Log.Add(new LogInfo(this.Text, "Slot_Remove", "Remove Start"));

            // The text after the first underscore is the array position: "tx_3" gives startIdx 3
            // and addresIdx 3. Any tag that does not contain "rx" is handled as Tx.
            string tag = tvwSlot.SelectedNode.Tag.ToString();
            bool isRx = tag.Contains("rx");
            int startIdx = tag.IndexOf("_") + 1;
            string subTag = tag.Substring(startIdx, tag.Length - startIdx);
            int.TryParse(subTag, out int addresIdx);

            if (isRx)
            {
                List<SafeNativeMethods.TPdoAttr> tpdoList = new List<SafeNativeMethods.TPdoAttr>(curSlave.pdoInfo.Rx);
                // An out-of-range index leaves the PDO array unchanged, but the slot bookkeeping
                // and the node are still removed below.
                if (tpdoList.Count > addresIdx)
                {
                    tpdoList.RemoveAt(addresIdx);
                    // Shifting starts at addresIdx + 1, so the node being removed keeps its own
                    // tag and every later one moves down by one; for example, removing rx_1 turns
                    // rx_2 into rx_1.
                    ShiftTags("rx_", addresIdx + 1, -1);
                }

                curSlave.pdoInfo.Rx = tpdoList.ToArray();
                curSlave.pdoInfo.RxNum = (ushort)tpdoList.Count;
            }
            else
            {
                List<SafeNativeMethods.TPdoAttr> tpdoList = new List<SafeNativeMethods.TPdoAttr>(curSlave.pdoInfo.Tx);
                if (tpdoList.Count > addresIdx)
                {
                    tpdoList.RemoveAt(addresIdx);
                    ShiftTags("tx_", addresIdx + 1, -1);
                }

                curSlave.pdoInfo.Tx = tpdoList.ToArray();
                curSlave.pdoInfo.TxNum = (ushort)tpdoList.Count;
            }

            curSlave.slotInfos.slotList[slotIndex].moduleCount--;
            // The selected node's position under its slot equals its position in moduleIdent,
            // because AddSlot appends both in step.
            int itemIndex = tvwSlot.SelectedNode.Index;
            curSlave.slotInfos.slotList[slotIndex].moduleIdent.RemoveAt(itemIndex);
            tvwSlot.SelectedNode.Remove();
            pf.SetupSM(curSlave);
            pf.SetFmmu(true);
            tvwSlot.SelectedNode = null;
            pf.formProcessData.UpdatePdoAssignList(true);
        }

        /// <summary>
        /// Copies the slave's sync-manager description into slaveCfg and then writes each sync
        /// manager's registers to the device. It returns false at the first write that leaves a
        /// nonzero errorCode, and sync managers after that one are not written.
        /// </summary>
        public bool SetupSyncManager(SlaveInfo slave)
        {
            for (int i = 0; i < slave.smInfo.num; i++)
            {
                slave.slaveCfg.SM[i].Len = (ushort)slave.smInfo.Attr[i].DefaultSize;
                slave.slaveCfg.SM[i].StaAddr = (ushort)slave.smInfo.Attr[i].StartAddress;
                slave.slaveCfg.SM[i].CtlByte = (byte)slave.smInfo.Attr[i].ControlByte;
                slave.slaveCfg.SM[i].ActByte = (byte)(slave.smInfo.Attr[i].Enable ? 1 : 0);

                // Type 3 and Type 2 entries are recorded as SmIdx_InMbx and SmIdx_OutMbx; if more
                // than one entry has the same type, the later one wins.
                if (slave.smInfo.Attr[i].Type == 3)
                    slave.slaveCfg.SmIdx_InMbx = (uint)i;
                else if (slave.smInfo.Attr[i].Type == 2)
                    slave.slaveCfg.SmIdx_OutMbx = (uint)i;
            }
            slave.slaveCfg.NumSM = (uint)slave.smInfo.num;


            // Write TargetSyncManager
            for (ushort i = 0; i < slave.smInfo.num; i++)
            {
                // Each sync manager has an 8-byte register block starting at 0x800, so SM 2 is at
                // 0x810, with start address at +0, length at +2, control at +4 and activation at
                // +6.
                int offset = 0x800 + (i * 8);

                int readValue = 0;
                // The sync manager is disabled before its start address, length and control byte
                // are rewritten, and it is enabled only after all three succeed.
                EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)slave.Index, offset + 0x0006, 1, ref readValue, ref errorCode, LogLevel.CMD);  // Disable Sync Manager
                if (errorCode != 0x00)
                    return false;

                readValue = (int)slave.smInfo.Attr[i].StartAddress;
                EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)slave.Index, offset, 2, ref readValue, ref errorCode, LogLevel.CMD);  // StartAddr
                if (errorCode != 0x00)
                    return false;

                readValue = slave.smInfo.Attr[i].DefaultSize;
                EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)slave.Index, offset + 2, 2, ref readValue, ref errorCode, LogLevel.CMD);  // DefaultSize
                if (errorCode != 0x00)
                    return false;

                readValue = (int)slave.smInfo.Attr[i].ControlByte;
                EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)slave.Index, offset + 0x0004, 1, ref readValue, ref errorCode, LogLevel.CMD);  // ControlByte
                if (errorCode != 0x00)
                    return false;

                readValue = 0x01;
                EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)slave.Index, offset + 0x0006, 1, ref readValue, ref errorCode, LogLevel.CMD);  // Enable Sync Manager
                if (errorCode != 0x00)
                    return false;
            }

            return true;

        }

        /// <summary>
        /// Run once per slave before its slot tree is shown. For a real device it moves the network
        /// to INITIAL, turns STM off, sets up the sync managers, writes 2 to 0x120 until 0x130
        /// reports 2, then requests PREOP and waits for it. On success it sets isReadInfo.
        /// </summary>
        private bool ScanSlots()
        {
            bool isOk = false;
            try
            {
                if (curSlave.slotInfos.slotList == null || curSlave.slotInfos.slotList.Count == 0)
                    return false;

                // The finally block below runs on every exit from the try, including these early
                // returns, so a non-virtual slave still gets the write of 1 to 0x120 and STM is
                // turned back on.
                if (curSlave.slotInfos.isReadInfo)
                    return true;

                if (tvwSlot.InvokeRequired)
                    tvwSlot.Invoke(new Action(() => tvwSlot.Nodes.Clear()));
                else
                    tvwSlot.Nodes.Clear();

                // Virtual slaves skip all device access and are simply marked as read.
                if (!curSlave.isVirtual)
                {
                    SafeNativeMethods.EEcAlState alState = SafeNativeMethods.ecNet_GetAlState(pf.net, ref errorCode);
                    Log.Add(new LogInfo(this.Text, "ecNet_GetAlState", string.Format("NetID : {0}. AlState : {1}", pf.net, alState), errorCode, LogLevel.CMD));
                    if (alState != SafeNativeMethods.EEcAlState.INITIAL)
                    {
                        SafeNativeMethods.ecNet_SetAlState(pf.net, SafeNativeMethods.EEcAlState.INITIAL, ref errorCode);
                        Log.Add(new LogInfo(this.Text, "ecNet_SetAlState", string.Format("NetID : {0}. AlState : INITIAL", pf.net), errorCode, LogLevel.CMD));
                        Thread.Sleep(500);
                    }


                    // STM stays off for the whole scan; the finally block switches it back on.
                    SafeNativeMethods.ecNet_SetEnableSTM(pf.net, false, ref errorCode);
                    Log.Add(new LogInfo(this.Text, "ecNet_SetEnableSTM", string.Format("NetID : {0}. IsEnable : false", pf.net), errorCode, LogLevel.CMD));

                    if (!SetupSyncManager(curSlave))
                    {
                        Log.Add(new LogInfo(this.Text, "SetupSyncManager", "SyncManager Setup Error", errorCode, LogLevel.CMD));
                        SafeNativeMethods.ecNet_SetEnableSTM(pf.net, true, ref errorCode);
                        Log.Add(new LogInfo(this.Text, "ecNet_SetEnableSTM", string.Format("NetID : {0}. true : false", pf.net), errorCode, LogLevel.CMD));
                        return false;
                    }
                   
                    // Value 2 is written to 0x120, and the loop below polls 0x130, comparing only
                    // its low four bits, for up to 3000 ms and rewriting 0x120 about every 10 ms
                    // until it reads 2.
                    int val = 2;
                    EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)curSlave.Index, 0x120, 1, ref val, ref errorCode, LogLevel.CMD);

                    isOk = false;
                    Stopwatch sw = new Stopwatch();
                    sw.Start();
                    Thread.Sleep(5);
                    while (sw.ElapsedMilliseconds < 3000)
                    {
                        EtherCAT_ref.ecSlv_ReadReg_A(pf.net, (int)curSlave.Index, 0x130, 1, ref val, ref errorCode, LogLevel.CMD);

                        if ((val & 0x0f) == 2)
                        {
                            isOk = true;
                            sw.Stop();
                            break;
                        }
                        else
                        {
                            Thread.Sleep(5);
                            val = 2;
                            EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)curSlave.Index, 0x120, 1, ref val, ref errorCode, LogLevel.CMD);
                            Thread.Sleep(5);
                        }
                    }

                    if (!isOk)
                    {
                        Log.Add(new LogInfo(this.Text, "ScanSlots", "0x130 Register Read Timeout"));
                        return false;
                    }


                    isOk = false;
                    // The PREOP request is repeated about every 5 ms until the slave reports PREOP
                    // or 3000 ms pass; each read and each retry is logged.
                    SafeNativeMethods.ecSlv_SetAlState_A(pf.net, (int)curSlave.Index, SafeNativeMethods.EEcAlState.PREOP, ref errorCode);
                    Log.Add(new LogInfo(this.Text, "ecSlv_SetAlState_A", string.Format("NetID : {0}. SlaveIndex : {1}. AlState : {2}.", pf.net, curSlave.Index, SafeNativeMethods.EEcAlState.PREOP), errorCode, LogLevel.ERROR));
                    Thread.Sleep(5);
                    sw.Restart();
                    while (sw.ElapsedMilliseconds < 3000)
                    {
                        SafeNativeMethods.EEcAlState alState_Rev = SafeNativeMethods.ecSlv_GetAlState_A(pf.net, (int)curSlave.Index, ref errorCode);
                        Log.Add(new LogInfo(this.Text, "ecSlv_GetAlState_A", string.Format("NetID : {0}. SlaveIndex : {1}. AlState : {2}.", pf.net, curSlave.Index, alState_Rev), errorCode, LogLevel.ALL));
                        if (alState_Rev == SafeNativeMethods.EEcAlState.PREOP)
                        {
                            isOk = true;
                            sw.Stop();
                            break;
                        }
                        else
                        {
                            SafeNativeMethods.ecSlv_SetAlState_A(pf.net, (int)curSlave.Index, SafeNativeMethods.EEcAlState.PREOP, ref errorCode);
                            Log.Add(new LogInfo(this.Text, "ecSlv_SetAlState_A", string.Format("NetID : {0}. SlaveIndex : {1}. AlState : {2}.", pf.net, curSlave.Index, SafeNativeMethods.EEcAlState.PREOP), errorCode, LogLevel.ERROR));
                            Thread.Sleep(5);
                        }
                    }

                    if (!isOk)
                    {
                        Log.Add(new LogInfo(this.Text, "ScanSlots", "Watting PreOP Timeout"));
                        return false;
                    }
                }
                // Set only after both waits succeed (or at once for a virtual slave), which stops
                // later UpdateSlotList calls from scanning again.
                curSlave.slotInfos.isReadInfo = true;
                return true;

            }
            catch (Exception exs)
            {
                Log.Add(new LogInfo(this.Text, "ScanSlots", exs));
            }

            finally
            {
                // Always writes 1 to 0x120 and polls 0x130 for a low nibble of 1 for up to 5000
                // ms; a timeout is logged but does not change the return value.
                int val = 1;
                if (!curSlave.isVirtual)
                {
                    EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)curSlave.Index, 0x120, 1, ref val, ref errorCode, LogLevel.CMD);

                    Stopwatch sw = new Stopwatch();
                    isOk = false;
                    Thread.Sleep(5);
                    sw.Start();
                    while (sw.ElapsedMilliseconds < 5000)
                    {
                        EtherCAT_ref.ecSlv_ReadReg_A(pf.net, (int)curSlave.Index, 0x130, 1, ref val, ref errorCode, LogLevel.CMD);

                        if ((val & 0x0f) == 1)
                        {
                            sw.Stop();
                            isOk = true;
                            break;
                        }
                        else
                        {
                            Thread.Sleep(5);
                            val = 1;
                            EtherCAT_ref.ecSlv_WriteReg_A(pf.net, (int)curSlave.Index, 0x120, 1, ref val, ref errorCode, LogLevel.CMD);
                            Thread.Sleep(5);
                        }
                    }

                    if (!isOk)
                        Log.Add(new LogInfo(this.Text, "ScanSlots", "Watting Initial Timeout"));

                    // STM is re-enabled whether or not the wait above succeeded.
                    SafeNativeMethods.ecNet_SetEnableSTM(pf.net, true, ref errorCode);
                    Log.Add(new LogInfo(this.Text, "ecNet_SetEnableSTM", string.Format("NetID : {0}. IsEnable : true", pf.net), errorCode, LogLevel.ERROR));
                }
            }
            return true;
        }

        /// <summary>
        /// A double-click on a module goes through btnAdd_Click, so it gets the same slot default,
        /// Apply All handling and capacity checks.
        /// </summary>
        private void tvwModule_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (tvwModule.SelectedNode == null)
                return;
            btnAdd.PerformClick();
        }

      
    }
}
