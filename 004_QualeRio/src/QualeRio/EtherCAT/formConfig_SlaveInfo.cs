/*
 * Shows and edits the EtherCAT slave currently selected in the parent configuration form, and is
 * hosted inside another control instead of opening as its own window. UpdateForm takes the
 * parent's current slave and fills only the selected tab. The Property tab binds the slave to the
 * property grid and sets the identity labels. The FMMU / SM tab rebuilds two list views from the
 * slave's FMMU and sync manager configuration. Grid edits come back through
 * pgItem_PropertyValueChanged, which writes to the slave (or to matching slaves when Apply All is
 * checked), reads register values through native EtherCAT calls where a mode needs them, and asks
 * the parent to rebuild its tree or FMMU layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ElvaVia;
using ElvaVia.EtherCAT;
using System.Linq;
using WelredexControl;
using static ElvaVia.EtherCAT.SafeNativeMethods;

namespace QualeRio.EtherCAT
{
    public partial class formConfig_SlaveInfo : Form
    {
        /// <summary>
        /// Parent form. It supplies the current slave, the network number, the slave tree, the
        /// input base logical address and the rebuild helpers this form calls.
        /// </summary>
        private formConfig_Main pf = null;
        /// <summary>
        /// Local copy of the parent's current slave. UpdateForm refreshes it, so the edit handlers
        /// act on the slave that was last displayed.
        /// </summary>
        private SlaveInfo curSlave = null;
        
        public formConfig_SlaveInfo(formConfig_Main parentForm)
        {
            // TopLevel must be false before the form can be added as a child control, and Fill
            // docking makes it take up the whole host area.
            TopLevel = false;
            Dock = DockStyle.Fill;
            
            InitializeComponent();
            
            pf = parentForm;
            
            curSlave = pf.curSlave;
            
            pgItem.SetParent(this);

            // Subscribes to a static event, which keeps a reference to this form until FormClosing
            // removes the handler.
            WelredexSys.deviceNumberChangeEvent += new EventHandler(InitForm);
        }

        void InitForm(object sender, EventArgs e)
        {
            // Closes the form when there is no device or when the device is not EtherCAT.
            if (WelredexSys.Device == null || WelredexSys.Device.DeviceType != DevType.EtherCAT) this.Close();
        }

        /// <summary>
        /// Re-reads the parent's current slave and refreshes only the selected tab. Index 0 is
        /// Property and index 1 is FMMU / SM.
        /// </summary>
        public void UpdateForm()
        {
            curSlave = pf.curSlave;

            switch (tabSlaveInfo.SelectedIndex)
            {
                case 0:
                    // The Property tab is filled only when the network's slave list exists and has
                    // more entries than curSlave.Index. Otherwise the tab keeps its previous
                    // contents.
                    if (SlaveManager.t[pf.net] != null && SlaveManager.t[pf.net].Count > curSlave.Index)
                    {
                        pnlImage.BackgroundImage = curSlave.image_prod;
                        pnlImage.BackgroundImageLayout = ImageLayout.Zoom;

                        // The DC mode name array is sized to the slave's number of DC operating
                        // modes here and filled after the grid is bound.
                        Item.DcMode = new String[curSlave.DcInfo.NumOpMode];

                        pgItem.SelectedObject = curSlave;

                        for (int i = 0; i < Item.DcMode.Length; i++) { Item.DcMode[i] = curSlave.DcInfo.Info[i].Name; }

                        // SyncMode becomes read-only when the slave has no DC modes. Profile 401
                        // shows DeviceType_401 and profile 5001 shows DeviceType_5001.
                        // ChannelCount appears only for non-402 profiles with a nonzero count.
                        PropertyControl.IsReadOnly(curSlave, "SyncMode", Item.DcMode.Length == 0);
                        PropertyControl.IsVisible(curSlave, "DeviceType_401", curSlave.ProfileNo == 401);
                        PropertyControl.IsVisible(curSlave, "DeviceType_5001", curSlave.ProfileNo == 5001);
                        PropertyControl.IsVisible(curSlave, "ChannelCount", curSlave.ProfileNo != 402 && curSlave.ChannelCount != 0);
                        PropertyControl.IsVisible(curSlave, "SubProfileNo", curSlave.ProfileNo != 402);

                        lblGroup.Text = curSlave.Group;
                        lblProduct.Text = curSlave.NodeName;
                        // The vendor name is looked up in the module table by the slave's
                        // VendorID.
                        lblVendor.Text = ModuleManager.t[curSlave.VendorID].vendName;
                        // The code fields are already strings, so only a 0x prefix is added.
                        // pf.curSlave is the same object as curSlave after the assignment above.
                        lblProdCode.Text = string.Format("0x{0}", pf.curSlave.ProductCode_S);
                        lblVendorID.Text = string.Format("0x{0}", pf.curSlave.VendorID_S);
                        lblRevisionNo.Text = string.Format("0x{0}", pf.curSlave.RevisionNo_S);

                        // Repaints the grid so the read-only and visibility changes above take
                        // effect.
                        pgItem.Refresh();

                    }
                    break;

                case 1:
                    UpdateFMMU();
                    UpdateSM();
                    break;
            }
        }

        private void tabSlaveInfo_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Each tab switch rebuilds that tab's contents through UpdateForm.
            UpdateForm();
        }

        /// <summary>
        /// Rebuilds the FMMU list. Index j walks fmmuInfo.Attr in step with the slaveCfg.FMMU
        /// entries, so row attributes and configuration come from the same position.
        /// </summary>
        void UpdateFMMU()
        {
            try
            {
                lvwFMMU.Items.Clear();
                int j = -1;
                uint tmpStaLAddr = 0;
                foreach (TEcFmmuCfg cfg in curSlave.slaveCfg.FMMU)
                {
                    // The loop ends once j exceeds fmmuInfo.num, so positions 0 through num are
                    // considered.
                    if (++j > curSlave.fmmuInfo.num)
                    {
                        break;
                    }

                    // Entries whose attribute type is 0 get no row.
                    if (curSlave.fmmuInfo.Attr[j].Type == 0)
                    {
                        continue;
                    }
                    
                    // Each row starts with empty text because the first column has width 0. The
                    // visible values begin at the first sub-item.
                    ListViewItem newItem = new ListViewItem("");

                    // For input FMMUs the logical start is shown relative to the parent's input
                    // base address. For example, with StaLAddr 0x1010 and a base of 0x1000 the row
                    // shows 16. Other types show the raw address.
                    tmpStaLAddr = curSlave.fmmuInfo.Attr[j].Type == (int)TF.IN ? cfg.StaLAddr - pf.ecINPDO_BASE_LOGIC_ADDR : cfg.StaLAddr;

                    newItem.SubItems.Add(tmpStaLAddr.ToString());
                    newItem.SubItems.Add(cfg.Len.ToString());
                    newItem.SubItems.Add(cfg.LStopBit.ToString());
                    newItem.SubItems.Add(String.Format("0x{0:X4}", cfg.StaPAddr));
                    newItem.SubItems.Add(((TF)cfg.Type).ToString());
                    newItem.SubItems.Add(cfg.Activate.ToString());
                    newItem.SubItems.Add(curSlave.fmmuInfo.Attr[j].Sm.ToString());

                    lvwFMMU.Items.Add(newItem);
                }
            }
            catch (Exception e)
            {
                // Any exception while building rows is logged under the form's text, and rows
                // already added stay in the list.
                Log.Add(new LogInfo(this.Text, "UpdateFMMU", e));
            }
        }

        /// <summary>
        /// Rebuilds the sync manager list, one row per SM with nonzero length, behind the same
        /// hidden empty first column.
        /// </summary>
        void UpdateSM()
        {
            try
            {
                lvwSM.Items.Clear();
                foreach (TEcSmCfg cfg in curSlave.slaveCfg.SM)
                {
                    if (cfg.Len == 0)
                    {
                        continue;
                    }

                    ListViewItem newItem = new ListViewItem("");

                    newItem.SubItems.Add(String.Format("0x{0:X4}", cfg.StaAddr));
                    newItem.SubItems.Add(cfg.Len.ToString());
                    // Each of the next six columns shows one bit of CtlByte, bits 1 through 6 in
                    // order from Buffer to Enable. For example, CtlByte 0x26 gives 1,1,0,0,1,0.
                    // Bit 0 is not shown.
                    newItem.SubItems.Add(Func.DecIntToHex((int)cfg.ActByte));
                    newItem.SubItems.Add(((cfg.CtlByte >> 1) & 1).ToString());
                    newItem.SubItems.Add(((cfg.CtlByte >> 2) & 1).ToString());
                    newItem.SubItems.Add(((cfg.CtlByte >> 3) & 1).ToString());
                    newItem.SubItems.Add(((cfg.CtlByte >> 4) & 1).ToString());
                    newItem.SubItems.Add(((cfg.CtlByte >> 5) & 1).ToString());
                    newItem.SubItems.Add(((cfg.CtlByte >> 6) & 1).ToString());
                    
                    lvwSM.Items.Add(newItem);
                }
            }
            catch (Exception e)
            {
                Log.Add(new LogInfo(this.Text, "UpdateSM", e));
            }
        }

        private void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // The new value is turned into a string, and the property's label chooses the branch.
            // Labels not listed only trigger the final refresh.
            string item = e.ChangedItem.Value.ToString();
            int result = 0;

            switch (e.ChangedItem.Label)
            {
                case "SyncMode":
                    // With Apply All checked, every slave in this network with the same VendorID
                    // and ProductCode gets the mode, including curSlave.
                    if (chkApplyAll.Checked)
                    {
                        foreach (SlaveInfo slave in SlaveManager.t[pf.net])
                            if (slave.VendorID == curSlave.VendorID && slave.ProductCode == curSlave.ProductCode)
                                slave.SyncMode = item;
                    }
                    else
                    {
                        curSlave.SyncMode = item;
                    }
                    break;

                case "PhysAddr_Hex":
                    // Removes a 0X prefix and any H after uppercasing, then parses as hex. For
                    // example, "0x1a2h" becomes "1A2", which is 418. Text that does not parse, or
                    // that exceeds 0xFFFF, makes Convert.ToUInt16 throw.
                    item = item.ToUpper().Replace("0X", "").Replace("H", "");
                    UInt16 physAddr = Convert.ToUInt16(item, 16);

                    TreeNode tn = pf.FindNode(curSlave, pf.tvwSlave.Nodes, false);

                    // The address is stored only when the slave's tree node is found. The node
                    // text is then re-rendered with a two-digit index, such as "#03  " followed by
                    // the slave.
                    if (tn != null)
                    {
                        curSlave.PhysAddr = physAddr;
                        curSlave.Alias = physAddr;

                        // AliasILValue follows the new address unless FPRWAddrMode is 1.
                        if (curSlave.slaveCfg.FPRWAddrMode != 1)
                            curSlave.slaveCfg.AliasILValue = physAddr;

                        tn.Text = string.Format("#{0:00}  {1}", curSlave.Index, curSlave);
                        pf.NodeCheck();
                    }
                    break;

                case "AddressMode":
                    int Alias = 0;

                    curSlave.AddressMode = item.ToEnum<EEcFPRWAddrMode>();

                    // CSA mode reads register 16 (0x10) and any other mode reads register 18
                    // (0x12). Two bytes are read into Alias, which becomes PhysAddr.
                    int AValue = curSlave.AddressMode == EEcFPRWAddrMode.CSA ? 16 : 18;

                    EtherCAT_ref.ecSlv_ReadReg_A(curSlave.netID, curSlave.Index, AValue, 2, ref Alias, ref result, LogLevel.CMD);

                    curSlave.PhysAddr = (ushort)Alias;
                    Log.Add(new LogInfo("formConfig", "ecSlv_ReadReg_A", string.Format("netID : {0}, slaveIndex : {1}, 0x{2:X2}, 2, Address : {3}", pf.net, curSlave.Index, AValue, curSlave.PhysAddr), result, LogLevel.CMD));

                    if (chkApplyAll.Checked)
                    {
                        // Matching slaves include curSlave, so its register is read a second time
                        // here. Every matching slave takes curSlave's mode and its own read
                        // address.
                        List<SlaveInfo> slavesWithSameIDs = SlaveManager.t[pf.net].Where(slave => slave.VendorID == curSlave.VendorID && slave.ProductCode == curSlave.ProductCode).ToList();

                        foreach (var slaveS in slavesWithSameIDs)
                        {
                            slaveS.AddressMode = curSlave.AddressMode;
                            EtherCAT_ref.ecSlv_ReadReg_A(curSlave.netID, slaveS.Index, slaveS.AddressMode == EEcFPRWAddrMode.CSA ? 16 : 18, 2, ref Alias, ref result, LogLevel.CMD);
                            slaveS.PhysAddr = (ushort)Alias;
                            Log.Add(new LogInfo("formConfig", "ecSlv_ReadReg_A", string.Format("netID : {0}, slaveIndex : {1}, 0x{2:X2}, 2, Address : {3}", pf.net, slaveS.Index, AValue, slaveS.PhysAddr), result, LogLevel.CMD));
                        }
                    }
                    
                    // The parent's slave tree is rebuilt in both the single-slave and Apply All
                    // cases, so the new addresses appear there.
                    pf.MakeList(SlaveManager.t[pf.net], pf.tvwSlave);

                    break;

                case "AliasILMode":
                    int alias = 0;

                    if (chkApplyAll.Checked)
                    {
                        EEcAliasILMode alias_ = item.ToEnum<EEcAliasILMode>();

                        foreach (SlaveInfo slave in SlaveManager.t[pf.net])
                            if (slave.VendorID == curSlave.VendorID && slave.ProductCode == curSlave.ProductCode)
                            {
                                slave.AliasILMode = alias_;
                                // IdentificationADO reads 2 bytes at register 18 and records that
                                // register and size in aliasInfo. IdentificationREG134 takes the
                                // address from its own native call. Any other mode only stores the
                                // mode.
                                if (alias_ == EEcAliasILMode.IdentificationADO)
                                {
                                    slave.aliasInfo.ILReg = 18;
                                    slave.aliasInfo.ILSize = 2;
                                    ElvaVia.EtherCAT.SafeNativeMethods.ecSlv_ReadReg_A(pf.net, slave.Index, 18, 2, ref alias, ref result);
                                    slave.PhysAddr = (UInt16)alias;
                                    Log.Add(new LogInfo("formConfig", "ecSlv_ReadReg_A", string.Format("netID : {0}, slaveIndex : {1}, 0x12, 2, Address : {2}", pf.net, slave.Index, slave.PhysAddr), result, LogLevel.CMD));
                                }
                                else if (alias_ == EEcAliasILMode.IdentificationREG134)
                                {
                                    slave.PhysAddr = ElvaVia.EtherCAT.SafeNativeMethods.ecSlv_ReadReg134ID_A(pf.net, slave.Index, ref result);
                                    Log.Add(new LogInfo("formConfig", "ecSlv_ReadReg134ID_A", string.Format("netID : {0}, slaveIndex : {1}, Address : {2}", pf.net, slave.Index, slave.PhysAddr), result, LogLevel.CMD));
                                }
                            }
                    }
                    else
                    {
                        curSlave.AliasILMode = item.ToEnum<EEcAliasILMode>();
                        if (curSlave.AliasILMode == EEcAliasILMode.IdentificationADO)
                        {
                            curSlave.aliasInfo.ILReg = 18;
                            curSlave.aliasInfo.ILSize = 2;
                            ElvaVia.EtherCAT.SafeNativeMethods.ecSlv_ReadReg_A(pf.net, curSlave.Index, 18, 2, ref alias, ref result);
                            curSlave.PhysAddr = (UInt16)alias;
                            Log.Add(new LogInfo("formConfig", "ecSlv_ReadReg_A", string.Format("netID : {0}, slaveIndex : {1}, 0x12, 2, Address : {2}", pf.net, curSlave.Index, curSlave.PhysAddr), result, LogLevel.CMD));
                        }
                        else if (curSlave.AliasILMode == EEcAliasILMode.IdentificationREG134)
                        {
                            curSlave.PhysAddr = ElvaVia.EtherCAT.SafeNativeMethods.ecSlv_ReadReg134ID_A(pf.net, curSlave.Index, ref result);
                            Log.Add(new LogInfo("formConfig", "ecSlv_ReadReg134ID_A", string.Format("netID : {0}, slaveIndex : {1}, Address : {2}", pf.net, curSlave.Index, curSlave.PhysAddr), result, LogLevel.CMD));
                        }

                        // The tree is rebuilt only on this single-slave path.
                        pf.MakeList(SlaveManager.t[pf.net], pf.tvwSlave);
                    }
                    break;

                case "IsCoE":
                    // Compares against "True", which is what a bool's ToString produces.
                    curSlave.IsCoE = item.Equals("True");
                    break;

                case "DeviceType_401":
                    {
                        PdoIoType t = PdoIoType.NONE;

                        // A comma-separated value or an unknown name leaves the switch at once, so
                        // SetFmmu is skipped but the final grid refresh still runs.
                        if (item.Contains(',')) break;
                        if (!Enum.TryParse(item, out t)) break;

                        // With Apply All checked, every slave in the network is changed, with no
                        // VendorID or ProductCode filter.
                        if (chkApplyAll.Checked) SlaveManager.t[pf.net].ForEach(x => ChangePdoIoType(x, t));
                        else ChangePdoIoType(curSlave, t);

                        pf.SetFmmu();
                    }
                    break;

                case "DeviceType_5001":
                    PdoIoType digital_t = PdoIoType.NONE;

                    // Only curSlave changes here. Output types mark the first RxNum Rx entries,
                    // and input types mark the first TxNum Tx entries, each with usingIoType 1.
                    // NONE or a failed parse changes nothing, but SetFmmu still runs.
                    if (Enum.TryParse(item, out digital_t))
                    {
                        if (digital_t == PdoIoType.DO || digital_t == PdoIoType.AO)
                        {
                            for (int q = 0; q < curSlave.pdoInfo.RxNum; q++)
                            {
                                curSlave.pdoInfo.Rx[q].IoType = (int)digital_t;
                                curSlave.pdoInfo.Rx[q].usingIoType = 1;
                            }
                        }
                        else if (digital_t == PdoIoType.DI || digital_t == PdoIoType.AI)
                        {
                            for (int q = 0; q < curSlave.pdoInfo.TxNum; q++)
                            {
                                curSlave.pdoInfo.Tx[q].IoType = (int)digital_t;
                                curSlave.pdoInfo.Tx[q].usingIoType = 1;
                            }
                        }
                    }

                    pf.SetFmmu();
                    break;
            }

            // Repaints the grid after every handled or unhandled edit so recomputed values show.
            pgItem.Refresh();
        }

        /// <summary>
        /// Sets the I/O type across the full Tx and Rx arrays. Input types go to Tx while Rx is
        /// cleared to 0, output types do the reverse, and NONE sets both. usingIoType is left
        /// unchanged.
        /// </summary>
        private void ChangePdoIoType(SlaveInfo slave, PdoIoType t)
        {
            switch (t)
            {
                case PdoIoType.NONE:
                    for (int i = 0; i < slave.pdoInfo.Tx.Length; i++) slave.pdoInfo.Tx[i].IoType = (int)t;
                    for (int i = 0; i < slave.pdoInfo.Rx.Length; i++) slave.pdoInfo.Rx[i].IoType = (int)t;
                    break;
                case PdoIoType.DI:
                case PdoIoType.AI:
                    for (int i = 0; i < slave.pdoInfo.Tx.Length; i++) slave.pdoInfo.Tx[i].IoType = (int)t;
                    for (int i = 0; i < slave.pdoInfo.Rx.Length; i++) slave.pdoInfo.Rx[i].IoType = 0;
                    break;
                case PdoIoType.DO:
                case PdoIoType.AO:
                    for (int i = 0; i < slave.pdoInfo.Rx.Length; i++) slave.pdoInfo.Rx[i].IoType = (int)t;
                    for (int i = 0; i < slave.pdoInfo.Tx.Length; i++) slave.pdoInfo.Tx[i].IoType = 0;
                    break;
            }
        }

        private void formConfig_SlaveInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate for the same instance and method compares equal to the one added, so
            // this removes the subscription made in the constructor.
            WelredexSys.deviceNumberChangeEvent -= new EventHandler(InitForm);
        }
    }
}
