/*
 * Shows the process data of one EtherCAT slave in a docked window: transmit entries in the upper
 * list, receive entries in the lower one, under a slave tree hosted in the left panel. When the
 * tree selection changes, SlaveChange calls UpdateForm, which looks up the slave, fetches its
 * input and output buffer pointers and rebuilds both lists. A timer then fills the Value and
 * Value_Hex columns from those buffers, or by SDO reads for 402-profile receive entries, but only
 * after a rebuild has finished. The click handlers find the clicked column from its x position,
 * then open the keypad to write a receive value or open a per-entry formRepeat window. slaveList's
 * netIndex, slaveIndex, subAxis, startindex and endIndex are state shared by every method here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ElvaVia;
using ElvaVia.EtherCAT;
using WelredexControl;
using QualeRio.Tool;

namespace QualeRio.Main.Tool
{
    public partial class formPDO : DockContent
    {
        #region Variables
        /// <summary>
        /// Tree of slaves in scMain's left panel; null when no device exists, because the
        /// constructor returns before creating it.
        /// </summary>
        public formSlaveList slaveList;
        /// <summary>
        /// Main form whose dockPanel hosts the repeat windows.
        /// </summary>
        frmMain pf;
        /// <summary>
        /// Reassigned by UpdateForm, the timer tick and both click handlers, so it holds whichever
        /// lookup ran last.
        /// </summary>
        SlaveInfo si;

        // PDO가 저장된 위치를 가리키는 포인터
        IntPtr inPdoPtr, outPdoPtr;

        /// <summary>
        /// Starts true so the designer-enabled timer does nothing until UpdateForm has built rows
        /// that match startindex and endIndex; with no device it never turns false.
        /// </summary>
        bool isUpdating = true;
        int errorCode = 0;

        /// <summary>
        /// One repeat window per index and subIndex pair; the first floats and the later ones are
        /// docked into its pane, and all are closed when this form closes.
        /// </summary>
        public List<formRepeat> repeatList = new List<formRepeat>();

        // PDO값을 읽을때 사용될 버퍼
        int pBuf = 0;
        /// <summary>
        /// Set by the click handlers from the x hit test; 0 also means the click fell on no column.
        /// </summary>
        public int selectedItemColumnIndex = 0;
        public int selectedItemRowIndex = 0;
        #endregion

        #region Constructor
        /// <summary>
        /// With no device, every control is disabled and the method returns before slaveList
        /// exists, which is why FormClosing checks slaveList for null.
        /// </summary>
        public formPDO(frmMain pf)
        {
            InitializeComponent();
            this.pf = pf;

            if (WelredexSys.Device == null)
            {
                ControlEnable.Enable(this.Controls, false);
                return;
            }

            // slaveList must exist before UpdateForm, which reads its network, slave and axis
            // indexes.
            slaveList = new formSlaveList();
            slaveList.SlaveChangeEvent += SlaveChange;
            this.scMain.Panel1.Controls.Add(slaveList);
            slaveList.Show();
            UpdateForm();
        }
        #endregion

        #region TreeView

        /// <summary>
        /// treeView에서 다른 node를 선택했을때 발생되는 이벤트
        /// </summary>
        public void UpdateOnNodeChange()
        {
            // Each row's Index text becomes the entry index plus 2048 times the sub-axis, e.g.
            // 0x6041 on sub-axis 1 shows 0x6841; the row position is used directly as the entry
            // position.
            foreach (ListViewItem item in lvwTxPdo.Items)
                item.SubItems[1].Text = string.Format("0x{0:X4}", AppList.slaveInfoList[slaveList.netIndex][slaveList.slaveIndex].txPdoEntryList[item.Index].index+(2048*slaveList.subAxis));

            foreach (ListViewItem item in lvwRxPdo.Items)
                item.SubItems[1].Text = string.Format("0x{0:X4}", AppList.slaveInfoList[slaveList.netIndex][slaveList.slaveIndex].rxPdoEntryList[item.Index].index + (2048 * slaveList.subAxis));
        } // End of UpdateOnNodeChange()

        /// <summary>
        /// PDO Entry 폼의 항목을 업데이트 한다.
        /// </summary>
        public void UpdateForm()
        {
            // Finds the slave whose Index equals the tree's slaveIndex; if none matches, the
            // method returns before touching the lists or isUpdating.
            si = AppList.slaveInfoList[slaveList.netIndex].Find(delegate(SlaveInfo x)
            {
                return x.Index == slaveList.slaveIndex;
            });

            if (si == null) return;

            //메모리 포인터 변수 설정
            inPdoPtr = SafeNativeMethods.ecSlv_InPDO_GetBufPtr(slaveList.netIndex, si.PhysAddr, 0, ref errorCode);
            // Both buffers are fetched at offset 0 and the pointers are copied onto every entry of
            // the slave.
            outPdoPtr = SafeNativeMethods.ecSlv_OutPDO_GetBufPtr(slaveList.netIndex, si.PhysAddr, 0, ref errorCode);
            si.rxPdoEntryList.ForEach(e=>e.outPdoPtr = outPdoPtr);
            si.txPdoEntryList.ForEach(e=>e.inPdoPtr = inPdoPtr);
            
            //txPDO의 설정
            //PDO의 내용이 없으면, PDO 리스트창 안보이게 처리..
            scPdo.Panel1Collapsed = (si.txPdoEntryList.Count == 0);

            // isUpdating goes true after the early return, so a failed lookup leaves the previous
            // state.
            lvwTxPdo.Items.Clear();
            isUpdating = true;
            if (si.txPdoEntryList.Count > 0)
            {
                // In the 402 profile the entry list holds every sub-axis one after another, and
                // only the selected axis's slice is listed.
                if (si.is402Profile == true)
                {
                    lblTxPdo.Text = string.Format("txPDO (TEcmInPDO_AxisType{0})", si.axisInPDOType);
                    // A count of zero lists the whole range and also avoids dividing by zero
                    // below.
                    if (si.subAxisCount == 0)
                    {
                        slaveList.startindex = 0;
                        slaveList.endIndex = si.txPdoEntryList.Count;
                    }
                    else 
                    {
                        // Integer division, e.g. 24 entries over 3 axes gives 8 per axis, so
                        // sub-axis 1 covers entries 8 to 15; any remainder entries fall outside
                        // every slice.
                        int itemPerAxisCount = si.txPdoEntryList.Count / si.subAxisCount;
                        slaveList.startindex = itemPerAxisCount * slaveList.subAxis;
                        slaveList.endIndex = (slaveList.subAxis + 1) * itemPerAxisCount;
                    }

                    for (int i = slaveList.startindex; i < slaveList.endIndex; i++)
                    {
                        // Row number, shown in a zero-width column.
                        ListViewItem item = new ListViewItem(lvwTxPdo.Items.Count.ToString());
                        // Index, Sub and DataType stay empty in the 402 branch.
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Format("{0}", si.txPdoEntryList[i].bitLen));
                        // Byte offset, with the bit within that byte appended for entries under 8
                        // bits, e.g. bitOffset 19 at offset 2 shows 2:3.
                        string offsetText = string.Format("{0}", si.txPdoEntryList[i].offset);
                        if (si.txPdoEntryList[i].bitLen < 8)
                            offsetText = offsetText + string.Format(":{0}", si.txPdoEntryList[i].bitOffset - si.txPdoEntryList[i].offset * 8);
                        item.SubItems.Add(offsetText);
                        item.SubItems.Add(si.txPdoEntryList[i].name);
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);
                        lvwTxPdo.Items.Add(item);
                    }
                }
                else
                {
                    // Outside the 402 profile every entry is listed, so the slice is set to the
                    // whole list for the timer.
                    lblTxPdo.Text = string.Format("{0} ({1})", si.txPdoIndex, si.txPdoName);
                    foreach (EntryInfo entry in si.txPdoEntryList)
                    {
                        ListViewItem item = new ListViewItem(lvwTxPdo.Items.Count.ToString());

                        item.SubItems.Add(string.Format("0x{0:X4}", entry.index));
                        item.SubItems.Add(string.Format("0x{0:X2}", entry.subIndex));
                        item.SubItems.Add(string.Format("{0}", entry.bitLen));
                        string offsetText = string.Format("{0}", entry.offset);
                        if (entry.bitLen < 8)
                            offsetText = offsetText + string.Format(":{0}", entry.bitOffset - entry.offset * 8);
                        item.SubItems.Add(offsetText);
                        item.SubItems.Add(entry.name);
                        item.SubItems.Add(entry.dataType);
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);
                        lvwTxPdo.Items.Add(item);
                    }
                    slaveList.startindex = 0;
                    slaveList.endIndex = si.txPdoEntryList.Count;
                }
            }
            
            //rxPDO의 설정
            // Panel2Collapsed를 사용하지 않을 경우 TxPdo가 보이지 않는 문제가 있음
            if (si.rxPdoEntryList.Count == 0)
            {
                // Panel2 is collapsed only while the transmit panel is visible, so at most one
                // panel is collapsed here; if both lists are empty Panel2 keeps its last state.
                if (!scPdo.Panel1Collapsed)
                    scPdo.Panel2Collapsed = true;
            }  
            else
                scPdo.Panel2Collapsed = false;

            lvwRxPdo.Items.Clear();
            if (si.rxPdoEntryList.Count > 0)
            {
                int axis = slaveList.subAxis;
                // For a nonzero axis every 0 in the name becomes the axis digit.
                string nameString = slaveList.subAxis == 0 ? si.rxPdoName : si.rxPdoName.Replace("0", axis.ToString());
                // Replaces the second-to-last character with the axis digit, e.g. 0x1600 on axis 1
                // becomes 0x1610; the index text needs at least two characters.
                string indexString = si.rxPdoIndex.Insert(si.rxPdoIndex.Length-2, axis.ToString()).Remove(si.rxPdoIndex.Length-1,1);

                lblRxPdo.Text = string.Format("{0} ({1})", indexString, nameString);
                foreach (EntryInfo entry in si.rxPdoEntryList)
                {
                    ListViewItem item = new ListViewItem(lvwRxPdo.Items.Count.ToString());

                    // Receive rows are not sliced; each entry's index is shifted by 2048 per
                    // sub-axis, as in UpdateOnNodeChange.
                    item.SubItems.Add(string.Format("0x{0:X4}", entry.index + (slaveList.subAxis*2048)));
                    item.SubItems.Add(string.Format("0x{0:X2}", entry.subIndex));
                    item.SubItems.Add(string.Format("{0}", entry.bitLen));
                    string offsetText = string.Format("{0}", entry.offset);
                    if (entry.bitLen < 8)
                        offsetText = offsetText + string.Format(":{0}", entry.bitOffset - entry.offset * 8);
                    item.SubItems.Add(offsetText);                    
                    item.SubItems.Add(entry.name);
                    item.SubItems.Add(entry.dataType);
                    item.SubItems.Add(string.Empty);
                    item.SubItems.Add(string.Empty);
                    item.SubItems.Add(string.Empty);
                    lvwRxPdo.Items.Add(item);
                }
            }
            // Only reached after a successful lookup; from here the timer may refresh values.
            isUpdating = false;
        } // End of UpdateForm()
        #endregion

        #region Event
        /// <summary>
        /// PDO값을 표시하는 타이머
        /// </summary>
        private void t_Pdo_Tick(object sender, EventArgs e)
        {
            // Skips ticks before the first completed rebuild and whenever no slave information
            // exists.
            if (isUpdating) return;
            if (AppList.slaveInfoList.Count == 0) return;

            // Indexes the slave list directly by slaveIndex, while UpdateForm searches by Index.
            si = AppList.slaveInfoList[slaveList.netIndex][slaveList.slaveIndex];
            SafeNativeMethods.EEcAlState state = SafeNativeMethods.ecSlv_GetAlState((int)si.netID, si.PhysAddr, ref errorCode);
            
            // Values refresh only while the slave's AL state is SAFEOP or higher.
            // Otherwise the last shown text stays.
            if (state < SafeNativeMethods.EEcAlState.SAFEOP) return;

            // Any exception thrown while refreshing is logged and ends this tick; the next tick
            // tries again.
            try
            {
                #region TxPDO
                //TxPDO의 Value 표시
                if (si.txPdoEntryList.Count > 0)
                {
                    // Only the listed slice is read; row i minus startindex holds entry i, e.g.
                    // entry 10 in slice 8 to 16 is row 2.
                    for (int i = slaveList.startindex; i < slaveList.endIndex; i++)
                    {
                        EntryInfo entry = si.txPdoEntryList[i];
                        // Size is in bytes, and 0 marks an entry smaller than a byte, which is
                        // read from the byte holding it.
                        switch (entry.size)
                        {
                            case 0:
                            case 1:
                                pBuf = Marshal.ReadByte(inPdoPtr, entry.offset);
                                pBuf = pBuf & 0xff;
                                break;
                            case 2:
                                pBuf = Marshal.ReadInt16(inPdoPtr, entry.offset);
                                // ReadInt16 sign-extends, so the mask turns -1 into 65535; 4-byte
                                // values stay signed.
                                pBuf = pBuf & 0xffff;
                                break;
                            case 4:
                                pBuf = Marshal.ReadInt32(inPdoPtr, entry.offset);
                                break;
                            case 8:
                                long tempLg = Marshal.ReadInt64(inPdoPtr, entry.offset);
                                break;
                        }

                        if (entry.size == 0)
                        {
                            // Shifts the entry's bit position within its byte down to bit 0, e.g.
                            // bitOffset 19 at offset 2 shifts by 3, then masks with bitLen, which
                            // for a 1-bit entry keeps only that bit.
                            pBuf >>= (entry.bitOffset) - (entry.offset << 3);
                            pBuf &= entry.bitLen;
                        }

                        // Columns 7 and 8 are Value and Value_Hex.
                        lvwTxPdo.Items[i-slaveList.startindex].SubItems[7].Text = pBuf.ToString();
                        lvwTxPdo.Items[i-slaveList.startindex].SubItems[8].Text = string.Format("0x{0:X}", pBuf);
                    }
                }
                #endregion

                #region RxPDO
                //RxPDO의 Value 표시
                if (si.rxPdoEntryList.Count > 0)
                {
                    // 402-profile receive values are read by SDO at the axis-shifted index instead
                    // of from the output buffer.
                    if (si.is402Profile == true)
                    {
                        for (byte loop = 0; loop < si.rxPdoEntryList.Count; loop++)
                        {
                            EntryInfo entry = si.rxPdoEntryList[loop];

                            EtherCAT_ref.ecSlv_ReadCoeSdo_A(
                                slaveList.netIndex,
                                slaveList.slaveIndex,
                                entry.index + slaveList.subAxis * 2048,
                                entry.subIndex,
                                ElvaVia.AppState.isComptAccess,
                                entry.size,
                                ref pBuf,
                                ref errorCode);

                            // Narrows the SDO result: size 2 is sign-extended, so 0xFFFF shows as
                            // -1, and any size other than 1, 2 or 4 is cut to one byte.
                            switch (entry.size)
                            {
                                case 1: pBuf = (byte)pBuf; break;
                                case 2: pBuf = (short)pBuf; break;
                                case 4: break;
                                default: pBuf = (byte)pBuf; break;
                            }

                            lvwRxPdo.Items[loop].SubItems[7].Text = string.Format("{0}", pBuf);
                            lvwRxPdo.Items[loop].SubItems[8].Text = string.Format("0x{0:X}", pBuf);
                        }
                    }
                    else
                    {
                        for (byte loop = 0; loop < si.rxPdoEntryList.Count; loop++)
                        {
                            EntryInfo entry = si.rxPdoEntryList[loop];
                            switch (entry.size)
                            {
                                case 0:
                                case 1: pBuf = Marshal.ReadByte(outPdoPtr, entry.offset); break;
                                // Unlike the transmit side, 2-byte values are not masked here, so
                                // they show signed.
                                case 2: pBuf = Marshal.ReadInt16(outPdoPtr, entry.offset); break;
                                case 4: pBuf = Marshal.ReadInt32(outPdoPtr, entry.offset); break;
                            }

                            if (entry.size == 0)
                            {
                                pBuf >>= (entry.bitOffset) - (entry.offset << 3);
                                pBuf &= entry.bitLen;
                            }
                            lvwRxPdo.Items[loop].SubItems[7].Text = pBuf.ToString();
                            lvwRxPdo.Items[loop].SubItems[8].Text = string.Format("0x{0:X}", pBuf);
                        }
                    }
                }
                #endregion
            }
            catch (Exception er) { Log.Add(new LogInfo(this.Text, "GetPDOValue", er)); }
        } //End of t_Pdo_Tick()

        /// <summary>
        /// TxPDO 리스트뷰에 마우스를 클릭했을때 이벤트
        /// </summary>
        private void lvwTxPdo_MouseUp(object sender, MouseEventArgs e)
        {
            // Walks the columns from the left, keeping the left and right edge of each; with
            // widths 0, 60, 40 and so on, x = 30 lies between 0 and 60 and selects column 1.
            int x = e.X;
            
            int xpos=0, xpos_after=lvwTxPdo.Columns[0].Width;
            selectedItemColumnIndex = 0;

            for( int i = 0, j=lvwTxPdo.Columns.Count; i < j; i++ )
            {
                // Both edges are exclusive, so a click on a border or past the last column leaves
                // column 0.
                if( x > xpos&& x < xpos_after )
                {
                    selectedItemColumnIndex = i;
                    break;
                }

                xpos = xpos_after;
                if (i < j - 1) xpos_after += lvwTxPdo.Columns[i + 1].Width;
            }

            // Only the Repeat column, index 9, acts on the transmit list.
            if (selectedItemColumnIndex < 9) return;

            if (lvwTxPdo.FocusedItem == null) return;
            selectedItemRowIndex = lvwTxPdo.FocusedItem.Index;

            si = AppList.slaveInfoList[slaveList.netIndex].Find(delegate(SlaveInfo s)
            {
                return s.Index == slaveList.slaveIndex;
            });

            // Adds startindex because rows start at the selected axis's slice.
            EntryInfo ei = si.txPdoEntryList[selectedItemRowIndex + slaveList.startindex];

            //입력값이 Repeat인 경우
            if(selectedItemColumnIndex == 9)
            {
                // Sets the float size used for the next window shown floating.
                pf.dockPanel.DefaultFloatWindowSize = new Size(400,300);
                formRepeat newform;
                // The first repeat window floats; later ones join its pane, and an entry that
                // already has a window gets that window activated instead of a second one.
                if (repeatList.Count == 0)
                {
                    newform = new formRepeat(this, ei);
                    QualeRio.f.SetFormLocation(newform);
                    newform.Show(pf.dockPanel, DockState.Float);
                    repeatList.Add(newform);
                }
                else
                {
                    newform = repeatList.Find(delegate(formRepeat r) { return r.ei.index == ei.index && r.ei.subIndex == ei.subIndex; });
                    if (newform == null)
                    {
                        newform = new formRepeat(this, ei);
                        newform.Show(repeatList[0].Pane, null);
                        repeatList.Add(newform);
                    }
                    else
                    {
                        newform.Activate();
                    }
                }
            }
        } // End of lvwTxPdo_MouseUp()

        /// <summary>
        /// RxPdo 리스트 뷰에 마우스를 클릭했을때 이벤트
        /// </summary>
        private void lvwRxPdo_MouseUp(object sender, MouseEventArgs e)
        {
            int x = e.X;

            int xpos = 0, xpos_after = lvwRxPdo.Columns[0].Width;
            selectedItemColumnIndex = 0;

            for (int i = 0, j = lvwRxPdo.Columns.Count; i < j; i++)
            {
                if (x > xpos && x < xpos_after)
                {
                    selectedItemColumnIndex = i;
                    break;
                }

                xpos = xpos_after;
                if (i < j - 1) xpos_after += lvwRxPdo.Columns[i + 1].Width;
            }

            // Columns 7 to 9 act here: Value and Value_Hex open the keypad with the shown text,
            // the second with its hex flag set, and Repeat opens a repeat window.
            if (selectedItemColumnIndex < 7) return;

            if (lvwRxPdo.FocusedItem == null) return;
            selectedItemRowIndex = lvwRxPdo.FocusedItem.Index;

            si = AppList.slaveInfoList[slaveList.netIndex].Find(delegate(SlaveInfo s)
            {
                return s.Index == slaveList.slaveIndex;
            });

            // Receive rows map directly to entries because that list is not sliced.
            EntryInfo ei = si.rxPdoEntryList[selectedItemRowIndex];

            if (selectedItemColumnIndex == 7)
                KeyPad.ShowWithValue(lvwRxPdo.Items[selectedItemRowIndex].SubItems[7].Text, false);
            else if (selectedItemColumnIndex == 8)
                KeyPad.ShowWithValue(lvwRxPdo.Items[selectedItemRowIndex].SubItems[8].Text, true);
            else if (selectedItemColumnIndex == 9)  //입력값이 Repeat인 경우
            {
                // Same window handling as the transmit Repeat column.
                pf.dockPanel.DefaultFloatWindowSize = new Size(400,300);
                formRepeat newform;
                if (repeatList.Count == 0)
                {
                    newform = new formRepeat(this, ei);
                    QualeRio.f.SetFormLocation(newform);
                    newform.Show(pf.dockPanel, DockState.Float);
                    repeatList.Add(newform);
                }
                else
                {
                    newform = repeatList.Find(delegate(formRepeat r) { return r.ei.index == ei.index && r.ei.subIndex == ei.subIndex; });
                    if (newform == null)
                    {
                        newform = new formRepeat(this, ei);
                        newform.Show(repeatList[0].Pane, null);
                        repeatList.Add(newform);
                    }
                    else
                    {
                        newform.Activate();
                    }
                }
                // No keypad was shown, so nothing is written.
                return;
            }

            // The keypad value is stored on the entry before the cancel check.
            ei.value = (int)KeyPad.value;
            if (!KeyPad.isCancel)
            {
                // Axis type 1 writes by SDO at the axis-shifted index and puts the decimal value
                // into the clicked cell; other types write straight into the output buffer at the
                // entry's offset.
                if (ei.si.axisType == 1)
                {
                    EtherCAT_ref.ecSlv_WriteCoeSdo_A(slaveList.netIndex, slaveList.slaveIndex, ei.index + slaveList.subAxis * 2048, ei.subIndex, 0, ei.size, ref ei.value, ref errorCode, LogLevel.CMD);
                    lvwRxPdo.Items[selectedItemRowIndex].SubItems[selectedItemColumnIndex].Text = ei.value.ToString();
                }
                else
                {
                    // Only sizes 1, 2 and 4 are written; any other size writes nothing.
                    switch (ei.size)
                    {
                        case 1: Marshal.WriteByte(outPdoPtr, ei.offset, (byte)ei.value); break;
                        case 2: Marshal.WriteInt16(outPdoPtr, ei.offset, (short)ei.value); break;
                        case 4: Marshal.WriteInt32(outPdoPtr, ei.offset, (int)ei.value); break;
                    }
                }
            }
        } // End of lvwRxPdo_MouseUp

        /// <summary>
        /// PDO폼이 닫히기 전에 타이머를 중지
        /// </summary>
        private void formPDO_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the timer before teardown so no tick reads the buffers afterwards.
            t_PDO.Enabled = false;
            if (slaveList != null) slaveList.SlaveChangeEvent -= SlaveChange;
            // Clears IsRepeat on every receive entry of every slave in every network, not only the
            // shown one.
            foreach (List<SlaveInfo> list in AppList.slaveInfoList)
                list.ForEach(si =>
                    si.rxPdoEntryList.ForEach(
                    entry=>
                        entry.IsRepeat = false
                    ));
            if (repeatList.Count > 0) repeatList.ForEach(x => x.Close());
        } // End of formPDO_FormClosing()

        /// <summary>
        /// A level-3 node first rewrites the Index columns; every event then rebuilds both lists
        /// through UpdateForm.
        /// </summary>
        private void SlaveChange(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Level == 3) UpdateOnNodeChange();
            UpdateForm();
        }
        #endregion
    } // End of "formPDO()"
}
