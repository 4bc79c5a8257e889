/*
 * Shows and edits the parent form's currently selected slave on two tabs: a property grid, and two
 * list views rebuilt from the slave's FMMU and SM configuration. The form is hosted as a child
 * control and reads its current slave from the parent each time UpdateForm runs, so the parent
 * must set curSlave before calling it. Grid edits are written back to the slave. When the parent's
 * apply-all checkbox is checked, some edits also go to every slave in the list with the same
 * vendor ID and product code. A device-change subscription closes the form when the device is not
 * EtherCAT, and closing removes that subscription.
 */
using System;
using System.Windows.Forms;

using ElvaVia;
using ElvaVia.EtherCAT;
using static ElvaVia.EtherCAT.SafeNativeMethods;
using WelredexControl;

namespace QualeRio.Config
{
    public partial class formConfig_SlaveInfo : Form
    {
        #region - form -
        // ============================================================ //
        //  c o n s t r u c t o r
        public formConfig_SlaveInfo(formConfig parentForm)
        {
            // With TopLevel false the form can be added to another control's Controls and docked
            // there like a panel.
            TopLevel = false;
            Dock = DockStyle.Fill;
            InitializeComponent();
            pf = parentForm;
            curSlave = pf.curSlave;
            pgItem.SetParent(this);

            // The event is reached through the class, so its handler list holds this form until
            // FormClosing removes the handler.
            ElvaVia.WelredexSys.deviceNumberChangeEvent += InitForm;
        }

        // ============================================================ //

        //  i n i t   f o r m
        private void InitForm(object sender, EventArgs e)
        {
            // Closes when there is no device or the device type is not EtherCAT.
            if (ElvaVia.WelredexSys.Device == null || ElvaVia.WelredexSys.Device.DeviceType != DevType.EtherCAT)
                Close();
        }

        // ============================================================ //

        // 탭 선택 시 실행됨: pgItem.SelectedObject
        public void UpdateForm()
        {
            // Read again on every call so the tabs follow whichever slave the parent selected
            // last.
            curSlave = pf.curSlave;

            switch (tabSlaveInfo.SelectedIndex)
            {
                case 0:     //  P R O P E R T Y 
                    // The grid is updated only when the list has an entry beyond the slave's
                    // Index; otherwise the grid keeps its previous object.
                    if (pf.slaveInfoList != null && pf.slaveInfoList.Count > curSlave.Index)
                    {
                        // DcMode is sized to the slave's DC op-mode count and filled with the mode
                        // names before Refresh, so the grid reads the new names when it redraws.
                        Item.DcMode = new string[curSlave.DcInfo.NumOpMode];
                        pgItem.SelectedObject = curSlave;

                        for (int ii = 0; ii < Item.DcMode.Length; ii++)
                            Item.DcMode[ii] = curSlave.DcInfo.Info[ii].Name;

                        // Passes true when the slave has no DC op modes.
                        f.IsReadOnly(curSlave, "SyncMode", (Item.DcMode.Length == 0));

                        pgItem.Refresh();
                        pf.chkApplyAll.Visible = true;
                    }
                    break;
                case 1:     //  F M M U   S M
                    UpdateFMMU();
                    UpdateSM();
                    break;
            }
        }

        // ============================================================ //

        //  t a b   S l a v e I n f o   S e l e c t i n g 
        private void tabSlaveInfo_Selecting(object sender, TabControlCancelEventArgs e)
        {
            UpdateForm();
        }

        // ============================================================ //

        private void UpdateFMMU()
        {
            try
            {
                lvwFMMU.Items.Clear();

                int fmap_idx = -1;          // 현재 인덱스
                uint logAddr = 0;           // 값 출력용 변수
                TEcFmmuCfg fi;  // 각 매핑 값들
                ListViewItem lvi;

                foreach (TEcFmmuCfg fii in curSlave.slaveCfg.FMMU)
                {
                    fi = fii;
                    // The index starts at -1 and is pre-incremented, so the first entry uses 0.
                    // Entries run up to and including fmmuInfo.num. For num = 2, indexes 0, 1 and
                    // 2 are processed and the loop breaks at 3. Entries whose attribute Type is 0
                    // are skipped and get no row.
                    if ((++fmap_idx) > curSlave.fmmuInfo.num) break;
                    if (curSlave.fmmuInfo.Attr[fmap_idx].Type == 0) continue;

                    // The empty first cell fills the zero-width first column, so visible data
                    // starts at "L Start".
                    lvi = new ListViewItem("");
                    // For Type 1 the address is shown relative to the parent's input-PDO base. For
                    // example, a start of 0x1010 with a base of 0x1000 shows as 16. Other types
                    // show the full logical address.
                    logAddr = (curSlave.fmmuInfo.Attr[fmap_idx].Type == 1)
                        ? fi.StaLAddr - pf.ecINPDO_BASE_LOGIC_ADDR
                        : fi.StaLAddr;

                    lvi.SubItems.Add(logAddr.ToString());                   // L Start, PDO(Input) = logic(전체) 주소의 상대 주소, 그 외(Output) 전체 주소
                    lvi.SubItems.Add(fi.Len.ToString());                    // 길이
                    lvi.SubItems.Add(fi.LStopBit.ToString());               // L EndBit
                    // Formatted as four uppercase hex digits, for example 4096 becomes "0x1000".
                    lvi.SubItems.Add(string.Format("0x{0:X4}", fi.StaPAddr));   // P Start
                    lvi.SubItems.Add(((TF)fi.Type).ToString());             // Type
                    lvi.SubItems.Add(fi.Activate.ToString());               // Activate
                    lvi.SubItems.Add(curSlave.fmmuInfo.Attr[fmap_idx].Sm.ToString());       // SM

                    lvwFMMU.Items.Add(lvi);
                }
            }
            catch (Exception ex)
            { ucLogView.log.Add(this.Text, "UpdateFMMU", ex); }
        }

        // ============================================================ //

        private void UpdateSM()
        {
            try
            {
                lvwSM.Items.Clear();

                TEcSmCfg ssi;
                ListViewItem lvi;

                foreach (TEcSmCfg ssii in curSlave.slaveCfg.SM)
                {
                    ssi = ssii;
                    // A sync manager with zero length is left out of the list.
                    if (ssi.Len == 0) continue;

                    lvi = new ListViewItem("");
                    lvi.SubItems.Add(string.Format("0x{0:X4}", ssi.StaAddr));   // Start
                    lvi.SubItems.Add(ssi.Len.ToString());                       // Length
                    lvi.SubItems.Add(Func.DecIntToHex(ssi.ActByte));    // ActByte (H)
                    // Each column shows one bit of the control byte, from bit 1 to bit 6. For
                    // example, 0x64 (binary 0110 0100) gives Buffer 0, Access 1, IntToECAT 0,
                    // IntToPDI 0, WDTrigger 1, Enable 1.
                    lvi.SubItems.Add((ssi.CtlByte >> 1 & 1).ToString());    // Buffer
                    lvi.SubItems.Add((ssi.CtlByte >> 2 & 1).ToString());    // Access

                    lvi.SubItems.Add((ssi.CtlByte >> 3 & 1).ToString());    // IntToECAT
                    lvi.SubItems.Add((ssi.CtlByte >> 4 & 1).ToString());    // IntToPDI
                    lvi.SubItems.Add((ssi.CtlByte >> 5 & 1).ToString());    // WDTrigger
                    lvi.SubItems.Add((ssi.CtlByte >> 6 & 1).ToString());    // Enable

                    lvwSM.Items.Add(lvi);
                }

            }
            catch (Exception ex)
            { ucLogView.log.Add(this.Text, "UpdateSM", ex); }
        }

        // ============================================================ //

        //  p g P r o p e r t y   V a l u e   C h a n g e d 
        private void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // The new value is handled as its string form and matched on the grid row's label.
            string value = e.ChangedItem.Value.ToString();

            switch (e.ChangedItem.Label)
            {
                case ("SyncMode"):
                    // In apply-all mode every slave with the same vendor and product code is
                    // updated, including curSlave itself.
                    if (pf.chkApplyAll.Checked)
                        foreach (var x in pf.slaveInfoList)
                        {
                            SlaveInfo slave = x;
                            if (slave.VendorID == curSlave.VendorID && slave.ProductCode == curSlave.ProductCode)
                                slave.SyncMode = value;
                        }
                    else
                        curSlave.SyncMode = value;
                    break;
                case ("PhysAddr_Hex"):
                    // Uppercases the text, then removes "0X" and "H" so that both "0x1001" and
                    // "1001h" parse as hex 4097.
                    value = value.ToUpper().Replace("0X", "").Replace("H", "");
                    ushort addr = Convert.ToUInt16(value, 16);
                    // The same address becomes both PhysAddr and Alias, and also AliasILValue when
                    // FPRWAddrMode is 1.
                    curSlave.PhysAddr = addr;
                    curSlave.Alias = addr;
                    if (curSlave.slaveCfg.FPRWAddrMode == 1) curSlave.slaveCfg.AliasILValue = addr;
                    System.Threading.Thread.Sleep(5);
                    // Scan flags, node lists and the tree are cleared before CreateList rebuilds
                    // them from slaveInfoList, so the old nodes are not kept next to the new ones.
                    pf.slaveInfoList.ForEach(x => x.isScaned = false);
                    pf.masterNodeList.Clear();
                    pf.nodeList.Clear();
                    pf.tvwSlave.Nodes.Clear();
                    pf.CreateList(pf.slaveInfoList, null);
                    break;
                case ("AliasILMode"):
                    if (pf.chkApplyAll.Checked)
                    {
                        // The value is parsed once by enum name and then applied to each matching
                        // slave. ADO mode also overwrites the slave's aliasInfo ILReg and ILSize.
                        var mode = (EEcAliasILMode)Enum.Parse(typeof(EEcAliasILMode), value);
                        foreach (var x in pf.slaveInfoList)
                        {
                            SlaveInfo slave = x;
                            if (slave.VendorID == curSlave.VendorID && slave.ProductCode == curSlave.ProductCode)
                            {
                                slave.AliasILMode = mode;
                                if (mode == EEcAliasILMode.ADO)
                                {
                                    slave.aliasInfo.ILReg = 0x12;
                                    slave.aliasInfo.ILSize = 2;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Single-slave path: only curSlave gets the parsed mode and, for ADO, the
                        // same ILReg and ILSize values.
                        curSlave.AliasILMode = (EEcAliasILMode)Enum.Parse(typeof(EEcAliasILMode), value);
                        if (curSlave.AliasILMode == EEcAliasILMode.ADO)
                        {
                            curSlave.aliasInfo.ILReg = 0x12;
                            curSlave.aliasInfo.ILSize = 2;
                        }
                    }
                    break;
                case ("IsCoE"):
                    // IsCoE becomes true only when the text is exactly "True".
                    curSlave.IsCoE = value.Equals("True"); break;
            }

            // Refresh lets the grid show values changed in code, such as Alias after a
            // PhysAddr_Hex edit.
            pgItem.Refresh();
        }

        // ============================================================ //

        //  f o r m C o n f i g _ S l a v e I n f o _ F o r m C l o s i n g 
        private void formConfig_SlaveInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing a new delegate for the same method works because delegates compare equal by
            // target and method.
            ElvaVia.WelredexSys.deviceNumberChangeEvent -= new EventHandler(InitForm);
        }
        #endregion

        // ============================================================ //

        #region - member -
        private formConfig pf;
        /// <summary>
        /// The slave shown and edited on both tabs, copied from the parent in the constructor and
        /// in UpdateForm.
        /// </summary>
        private SlaveInfo curSlave;
        static Action<SlaveInfo> lm;
        #endregion
    }
}
