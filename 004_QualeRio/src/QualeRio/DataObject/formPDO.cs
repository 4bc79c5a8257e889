/*
 * Shows the process data of one EtherCAT slave, chosen by the parent editor's network, slave and
 * sub-axis, as two list views: input (tx) entries on top and output (rx) entries below. UpdateForm
 * rebuilds the rows, stores the slice of tx entries for the current sub-axis in the parent's
 * startindex and endIndex, and fetches the slave's input and output buffer pointers. The timer
 * then refreshes the Value and Value_Hex columns from those buffers, or by SDO reads for
 * 402-profile outputs. Clicking a value cell of an output row opens the keypad and writes the
 * entered value back by SDO or into the output buffer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ElvaVia.EtherCAT;

using ElvaVia;

namespace QualeRio.DataObject
{
    public partial class formPDO : Form
    {
        /// <summary>
        /// Parent editor. It supplies netIndex, slaveIndex, subAxis and Mode, and holds the
        /// startindex/endIndex window that UpdateForm sets and the tick handler reads.
        /// </summary>
        formDataObjectEditor pf;
        /// <summary>
        /// Slave being shown. UpdateForm looks it up by slaveIndex, while the tick handler
        /// reassigns it by list position.
        /// </summary>
        SlaveInfo_Simple si;

        /// <summary>
        /// Starts true so the timer does nothing until the first UpdateForm has built the rows and
        /// fetched the pointers.
        /// </summary>
        bool isUpdating = true;
        /// <summary>
        /// Native input and output process-data buffers of the slave; IntPtr.Zero means the lookup
        /// failed, and any read or write through that pointer is skipped.
        /// </summary>
        IntPtr inPdoPtr, outPdoPtr;
        /// <summary>
        /// Out value shared by every native call; UpdateForm resets it to zero before each pointer
        /// lookup.
        /// </summary>
        Int32 errorCode = 0;

        private SplitContainer scPdo;
        private TableLayoutPanel tlpTxPDO;
        private ColumnHeader chInPdoNo;
        private ColumnHeader chInPdoIndex;
        private ColumnHeader chInPdoSubIndex;
        private ColumnHeader chInPdoBitLen;
        private ColumnHeader chInPdoOffset;
        private ColumnHeader chInPdoName;
        private ColumnHeader chInPdoDataType;
        private ColumnHeader chInPdoValue;
        private ColumnHeader chInPdoValue_Hex;
        private Label lblTxPdo;
        private TableLayoutPanel tlpRxPDO;
        /// <summary>
        /// Rx columns follow the tx order: No, Index, SubIndex, BitLen, Offset (columnHeader9),
        /// Name, DataType, Value, Value_Hex. In both lists, SubItems[7] and SubItems[8] are
        /// therefore the value columns.
        /// </summary>
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private Label lblRxPdo;
        private Timer t_PDO;
        private IContainer components = null;

        /// <summary>
        /// TopLevel false and Dock Fill let the form be hosted as a child control that fills its
        /// container; UpdateForm needs pf, so it runs after the field is set.
        /// </summary>
        public formPDO(formDataObjectEditor pf)
        {
            InitializeComponent();
            this.pf = pf;
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            UpdateForm();
        }

        /// <summary>
        /// Rewrites only the Index column. Each sub-axis shifts the object index by 2048 (0x800),
        /// so an entry at 0x6040 shows 0x6840 for sub-axis 1 and 0x7040 for sub-axis 2.
        /// </summary>
        public void UpdateOnNodeChange()
        {
            foreach (ListViewItem item in lvwTxPdo.Items)
            {
                item.SubItems[1].Text = string.Format("0x{0:X4}", AppList.slaveInfoList_simple[pf.netIndex][pf.slaveIndex].txPdoEntryList[item.Index].index + (2048 * pf.subAxis));                
            }

            foreach (ListViewItem item in lvwRxPdo.Items)
            {
                item.SubItems[1].Text = string.Format("0x{0:X4}", AppList.slaveInfoList_simple[pf.netIndex][pf.slaveIndex].rxPdoEntryList[item.Index].index + (2048 * pf.subAxis));                
            }

        }

        public void UpdateForm()
        {
            

            
            // If the slave is not in the network's list, the method returns before touching the
            // flag, lists or pointers. When that happens on the first call, isUpdating stays true
            // and the timer stays idle.
            si = AppList.slaveInfoList_simple[pf.netIndex].Find(x => x.slaveIndex == pf.slaveIndex);
            if ( si == null) return;

            // An empty tx list collapses the top panel; the bottom panel is handled the same way
            // for rx below.
            scPdo.Panel1Collapsed = si.txPdoEntryList.Count == 0;

            // Blocks the tick handler while the rows and the index window are rebuilt.
            isUpdating = true;

            if (si.txPdoEntryList.Count > 0)
            {
                if (si.is402Profile)
                {
                    lblTxPdo.Text = string.Format("txPDO (TEcmInPDO_AxisType{0})", si.axisInPDOType);
                    lvwTxPdo.Items.Clear();
                    if (si.subAxisCount == 0)
                    {
                        pf.startindex = 0;
                        pf.endIndex = si.txPdoEntryList.Count;
                    }
                    else
                    {
                        // Entries are split evenly per sub-axis: with 12 entries and 3 sub-axes
                        // each gets 4, and sub-axis 1 shows entries 4 to 7. Any remainder from the
                        // division falls outside every window.
                        int axisLength = si.txPdoEntryList.Count / si.subAxisCount;

                        pf.startindex = axisLength * pf.subAxis;
                        pf.endIndex = (pf.subAxis+1) * axisLength;                        
                    }


                    for (int i = pf.startindex; i < pf.endIndex; i++)
                    {
                        // In this branch the Index, SubIndex, DataType and value cells start
                        // empty, and Index is filled by UpdateOnNodeChange. The row number is the
                        // position in the list view, not in the entry list.
                        ListViewItem item = new ListViewItem(lvwTxPdo.Items.Count.ToString());
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Format("{0}", si.txPdoEntryList[i].bitLen));
                        item.SubItems.Add(string.Format("{0}", si.txPdoEntryList[i].offset));
                        item.SubItems.Add(si.txPdoEntryList[i].name);
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);                        
                        lvwTxPdo.Items.Add(item);
                    }
                }
                else
                {
                    lblTxPdo.Text = string.Format("{0} ({1})", si.txPdoIndex, si.txPdoName);
                    lvwTxPdo.Items.Clear();
                    foreach (EntryInfo entryInfo in si.txPdoEntryList)
                    {
                        ListViewItem item = new ListViewItem(lvwTxPdo.Items.Count.ToString());
                        item.SubItems.Add(string.Format("0x{0:X4}", entryInfo.index));
                        item.SubItems.Add(string.Format("0x{0:X2}", entryInfo.subIndex));
                        item.SubItems.Add(string.Format("{0}", entryInfo.bitLen));
                        item.SubItems.Add(string.Format("{0}", entryInfo.offset));
                        item.SubItems.Add(entryInfo.name);
                        item.SubItems.Add(entryInfo.dataType);
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);                        
                        lvwTxPdo.Items.Add(item);
                    }

                    // Non-402 slaves show every tx entry, so the window covers the whole list.
                    pf.startindex = 0;
                    pf.endIndex = si.txPdoEntryList.Count;
                }
            }

            

            scPdo.Panel2Collapsed = si.rxPdoEntryList.Count == 0;

            if (si.rxPdoEntryList.Count > 0)
            {
                int subAxis = pf.subAxis;

                // For a nonzero sub-axis, every '0' in the name is replaced by the sub-axis
                // number.
                string rxPdoName = pf.subAxis ==0? si.rxPdoName : si.rxPdoName.Replace("0", subAxis.ToString());
                // Inserts the sub-axis before the last two characters, then removes the character
                // that follows it. For a one-digit sub-axis 2, "ABCD" becomes "AB2CD" and then
                // "AB2D".
                string rxPdoIndex = si.rxPdoIndex.Insert(si.rxPdoIndex.Length - 2, subAxis.ToString()).Remove(si.rxPdoIndex.Length - 1, 1);

                lblRxPdo.Text = string.Format("{0} ({1})", rxPdoIndex, rxPdoName);
                lvwRxPdo.Items.Clear();
                foreach (EntryInfo entryInfo in si.rxPdoEntryList)
                {
                    ListViewItem item = new ListViewItem(lvwRxPdo.Items.Count.ToString());

                    // Rx rows always shift the index by 2048 per sub-axis, whether or not the
                    // slave uses the 402 profile.
                    item.SubItems.Add(string.Format("0x{0:X4}", entryInfo.index + (pf.subAxis * 2048)));
                    item.SubItems.Add(string.Format("0x{0:X2}", entryInfo.subIndex));
                    item.SubItems.Add(string.Format("{0}", entryInfo.bitLen));
                    item.SubItems.Add(string.Format("{0}", entryInfo.offset));
                    item.SubItems.Add(entryInfo.name);
                    item.SubItems.Add(entryInfo.dataType);
                    item.SubItems.Add(string.Empty);
                    item.SubItems.Add(string.Empty);                    

                    lvwRxPdo.Items.Add(item);
                }
            }

            // Both buffer pointers are fetched after the lists are rebuilt, and the tick handler
            // reads through them; a pointer whose lookup reports an error is kept as zero and skipped.
            errorCode = 0;
            inPdoPtr = ElvaVia.EtherCAT.SafeNativeMethods.ecSlv_InPDO_GetBufPtr(pf.netIndex, si.physAddr, 0, ref errorCode);
            if (errorCode != 0) inPdoPtr = IntPtr.Zero;
            errorCode = 0;
            outPdoPtr = ElvaVia.EtherCAT.SafeNativeMethods.ecSlv_OutPDO_GetBufPtr(pf.netIndex, si.physAddr, 0, ref errorCode);
            if (errorCode != 0) outPdoPtr = IntPtr.Zero;

            isUpdating = false;
        }
        private void t_Pdo_Tick(object sender, EventArgs e)
        {

            // Skips unless the editor is in PDO mode and no rebuild is in progress.
            if (pf.Mode != DataObjcetMode.PDO) return;
            if (isUpdating) return;
            if (AppList.slaveInfoList_simple.Count == 0) return;

            
            int val = 0;

            // The slave is re-read by position on each tick, so its lists must still match the
            // rows UpdateForm built.
            si = AppList.slaveInfoList_simple[pf.netIndex][pf.slaveIndex];

            if (si.txPdoEntryList.Count > 0 && inPdoPtr != IntPtr.Zero)
            {
                // Only the current sub-axis window is read, and list row i - startindex shows
                // entry i. Offsets are taken relative to txPdoOffset: entry offset 10 with
                // txPdoOffset 8 reads buffer byte 2. ReadByte gives 0..255, while ReadInt16
                // sign-extends, so a 16-bit -1 shows as 0xFFFFFFFF.
                for (int i = pf.startindex; i < pf.endIndex; i++)
                {
                    EntryInfo info = si.txPdoEntryList[i];
                    switch (info.size)
                    {
                        case 1: val = Marshal.ReadByte(inPdoPtr, info.offset - si.txPdoOffset); break;
                        case 2: val = Marshal.ReadInt16(inPdoPtr, info.offset - si.txPdoOffset); break;
                        case 4: val = Marshal.ReadInt32(inPdoPtr, info.offset - si.txPdoOffset); break;
                    }

                    lvwTxPdo.Items[i - pf.startindex].SubItems[7].Text = val.ToString();
                    lvwTxPdo.Items[i - pf.startindex].SubItems[8].Text = string.Format("0x{0:X}", val);
                    
                }
            }

            if (si.rxPdoEntryList.Count > 0) 
            {
                // 402-profile outputs are read over CoE SDO at the sub-axis index on every tick
                // instead of from the buffer, so this branch runs even when outPdoPtr is zero.
                if (si.is402Profile)
                {
                    for (byte i = 0; i < si.rxPdoEntryList.Count; i++)
                    {
                        EntryInfo info = si.rxPdoEntryList[i];

                        ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_ReadCoeSdo_A(pf.netIndex, pf.slaveIndex, info.index + (pf.subAxis * 2048), info.subIndex, AppState.isComptAccess, info.size, ref val, ref errorCode);
                        // Casting before formatting limits the hex text to the entry's width, so a
                        // 16-bit -1 shows as 0xFFFF here.
                        switch (info.size)
                        {
                            case 1:
                                lvwRxPdo.Items[i].SubItems[7].Text = string.Format("{0}", (byte)val);
                                lvwRxPdo.Items[i].SubItems[8].Text = string.Format("0x{0:X}", (byte)val);
                                break;
                            case 2:
                                lvwRxPdo.Items[i].SubItems[7].Text = string.Format("{0}", (Int16)val);
                                lvwRxPdo.Items[i].SubItems[8].Text = string.Format("0x{0:X}", (Int16)val);
                                break;
                            default:
                                lvwRxPdo.Items[i].SubItems[7].Text = string.Format("{0}", val);
                                lvwRxPdo.Items[i].SubItems[8].Text = string.Format("0x{0:X}", val);
                                break;
                        }
                    }

                }
                else if (outPdoPtr != IntPtr.Zero)
                {
                    for (byte i = 0; i < si.rxPdoEntryList.Count; i++)
                    {
                        EntryInfo info = si.rxPdoEntryList[i];
                        switch (info.size)
                        {
                            // Same offset rule as the tx side, taken relative to rxPdoOffset.
                            case 1: val = Marshal.ReadByte(outPdoPtr, info.offset - si.rxPdoOffset); break;
                            case 2: val = Marshal.ReadInt16(outPdoPtr, info.offset - si.rxPdoOffset); break;
                            case 4: val = Marshal.ReadInt32(outPdoPtr, info.offset - si.rxPdoOffset); break;
                        }

                        lvwRxPdo.Items[i].SubItems[7].Text = val.ToString();
                        lvwRxPdo.Items[i].SubItems[8].Text = string.Format("0x{0:X}", val);
                    }
                }
            }
        }
        /// <summary>
        /// Finds the clicked cell from raw coordinates by summing column widths from the left. A
        /// point exactly on a boundary matches no column, and the zero-width No column never
        /// matches.
        /// </summary>
        private void lvwRxPdo_MouseUp(object sender, MouseEventArgs e)
        { 
            int selectedNumberHor = 0, selectedNumberVer = 0;
            int mouseX = e.X;
            int X1 = 0;
            int X2 = lvwRxPdo.Columns[0].Width;
            for (int i = 0; i < lvwRxPdo.Columns.Count; i++)
            {
                if (mouseX > X1 && mouseX < X2)
                {
                    selectedNumberHor = i;
                    break;
                }
                // A click to the right of the last column ends the handler.
                if (i + 1 == lvwRxPdo.Columns.Count) return;
                X1 = X2;
                X2 = X2 + lvwRxPdo.Columns[i + 1].Width;
            }

            // Only the Value and Value_Hex columns are editable.
            if (selectedNumberHor < 7) return;

            int mouseY = e.Y;
            // Assumes a 23-pixel header and 25-pixel rows: row i spans Y from 23+25i to 48+25i,
            // exclusive at both ends, so Y=60 picks row 1. A click below the last row ends the
            // handler.
            int Y1 = 23;
            int Y2 = 48;
            for (int i = 0; i < lvwRxPdo.Items.Count; i++)
            {
                if (mouseY > Y1 && mouseY < Y2)
                {
                    selectedNumberVer = i;
                    break;
                }
                // The loop stops after the last item without a match.
                if (i == lvwRxPdo.Items.Count - 1) return;
                Y1 = Y2;
                Y2 = Y2 + 25;
            }

            int keyval = 0;

            // Column 8 opens the keypad in hex mode and column 7 in decimal, pre-filled with the
            // cell's text. KeyPad.value is read even after a cancel but is used only when isCancel
            // is false.
            if (selectedNumberHor == 7)
                KeyPad.ShowWithValue(lvwRxPdo.Items[selectedNumberVer].SubItems[7].Text, false);
            else if (selectedNumberHor == 8)
                KeyPad.ShowWithValue(lvwRxPdo.Items[selectedNumberVer].SubItems[8].Text, true);

            keyval = (int)KeyPad.value;

            if (!KeyPad.isCancel)
            {
                EntryInfo info = AppList.slaveInfoList_simple[pf.netIndex][pf.slaveIndex].rxPdoEntryList[selectedNumberVer];

                if (AppList.slaveInfoList_simple[pf.netIndex][pf.slaveIndex].axisType == 1)
                {
                    // For axisType 1 the edit is written to the device over SDO at the entry's
                    // sub-axis index and the row text is updated at once.
                    ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteCoeSdo_A(pf.netIndex, pf.slaveIndex, info.index + (pf.subAxis * 2048), info.subIndex, 0, info.size, ref keyval, ref errorCode, LogLevel.CMD);
                    this.lvwRxPdo.Items[selectedNumberVer].SubItems[selectedNumberHor].Text = keyval.ToString();
                }
                else if (outPdoPtr != IntPtr.Zero)
                {
                    // For other slaves the value is written straight into the output buffer at the
                    // entry's offset from rxPdoOffset, truncated to the entry size. The cell text
                    // is left for the timer to refresh.
                    int offset = info.offset - AppList.slaveInfoList_simple[pf.netIndex][pf.slaveIndex].rxPdoOffset;
                    switch (info.size)
                    {
                        case 1: System.Runtime.InteropServices.Marshal.WriteByte(outPdoPtr, offset, (byte)keyval); break;
                        case 2: System.Runtime.InteropServices.Marshal.WriteInt16(outPdoPtr, offset, (Int16)keyval); break;
                        case 4: System.Runtime.InteropServices.Marshal.WriteInt32(outPdoPtr, offset, keyval); break;
                    }
                }
            }

        }

        /// <summary>
        /// Disposes the designer container, which owns the timer, so disposing the form also stops
        /// the ticks.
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
        /// Builds the split panels, list views and columns. The timer is created enabled with the
        /// default interval, so ticks start as soon as the form exists, and isUpdating starting
        /// true keeps them idle until UpdateForm completes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scPdo = new System.Windows.Forms.SplitContainer();
            this.tlpTxPDO = new System.Windows.Forms.TableLayoutPanel();
            this.lvwTxPdo = new WelredexControl.MyListView();
            this.chInPdoNo = new System.Windows.Forms.ColumnHeader();
            this.chInPdoIndex = new System.Windows.Forms.ColumnHeader();
            this.chInPdoSubIndex = new System.Windows.Forms.ColumnHeader();
            this.chInPdoBitLen = new System.Windows.Forms.ColumnHeader();
            this.chInPdoOffset = new System.Windows.Forms.ColumnHeader();
            this.chInPdoName = new System.Windows.Forms.ColumnHeader();
            this.chInPdoDataType = new System.Windows.Forms.ColumnHeader();
            this.chInPdoValue = new System.Windows.Forms.ColumnHeader();
            this.chInPdoValue_Hex = new System.Windows.Forms.ColumnHeader();
            this.lblTxPdo = new System.Windows.Forms.Label();
            this.tlpRxPDO = new System.Windows.Forms.TableLayoutPanel();
            this.lvwRxPdo = new WelredexControl.MyListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.lblRxPdo = new System.Windows.Forms.Label();
            this.t_PDO = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scPdo)).BeginInit();
            this.scPdo.Panel1.SuspendLayout();
            this.scPdo.Panel2.SuspendLayout();
            this.scPdo.SuspendLayout();
            this.tlpTxPDO.SuspendLayout();
            this.tlpRxPDO.SuspendLayout();
            this.SuspendLayout();
            // 
            // scPdo
            // 
            this.scPdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scPdo.Location = new System.Drawing.Point(0, 0);
            this.scPdo.Name = "scPdo";
            this.scPdo.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scPdo.Panel1.Controls.Add(this.tlpTxPDO);
            this.scPdo.Panel2.Controls.Add(this.tlpRxPDO);
            this.scPdo.Size = new System.Drawing.Size(764, 594);
            this.scPdo.SplitterDistance = 283;
            this.scPdo.TabIndex = 1;
            // 
            // tlpTxPDO
            // 
            this.tlpTxPDO.ColumnCount = 1;
            this.tlpTxPDO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTxPDO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTxPDO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTxPDO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTxPDO.Controls.Add(this.lvwTxPdo, 0, 2);
            this.tlpTxPDO.Controls.Add(this.lblTxPdo, 0, 1);
            this.tlpTxPDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTxPDO.Location = new System.Drawing.Point(0, 0);
            this.tlpTxPDO.Name = "tlpTxPDO";
            this.tlpTxPDO.RowCount = 3;
            this.tlpTxPDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTxPDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpTxPDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTxPDO.Size = new System.Drawing.Size(764, 283);
            this.tlpTxPDO.TabIndex = 1;
            // 
            // lvwTxPdo
            // 
            this.lvwTxPdo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwTxPdo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chInPdoNo,
            this.chInPdoIndex,
            this.chInPdoSubIndex,
            this.chInPdoBitLen,
            this.chInPdoOffset,
            this.chInPdoName,
            this.chInPdoDataType,
            this.chInPdoValue,
            this.chInPdoValue_Hex});
            this.lvwTxPdo.GridLines = true;
            this.lvwTxPdo.Location = new System.Drawing.Point(3, 53);
            this.lvwTxPdo.Name = "lvwTxPdo";
            this.lvwTxPdo.Size = new System.Drawing.Size(758, 227);
            this.lvwTxPdo.TabIndex = 1;
            this.lvwTxPdo.UseCompatibleStateImageBehavior = false;
            this.lvwTxPdo.View = System.Windows.Forms.View.Details;
            // 
            // chInPdoNo
            // 
            this.chInPdoNo.Text = "No";
            this.chInPdoNo.Width = 0;
            // 
            // chInPdoIndex
            // 
            this.chInPdoIndex.Text = "Index";
            this.chInPdoIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chInPdoSubIndex
            // 
            this.chInPdoSubIndex.Text = "SubIndex";
            this.chInPdoSubIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoSubIndex.Width = 70;
            // 
            // chInPdoBitLen
            // 
            this.chInPdoBitLen.Text = "BitLen";
            this.chInPdoBitLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoBitLen.Width = 50;
            // 
            // chInPdoOffset
            // 
            this.chInPdoOffset.Text = "Offset";
            this.chInPdoOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoOffset.Width = 50;
            // 
            // chInPdoName
            // 
            this.chInPdoName.Text = "Name";
            this.chInPdoName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoName.Width = 200;
            // 
            // chInPdoDataType
            // 
            this.chInPdoDataType.Text = "DataType";
            this.chInPdoDataType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoDataType.Width = 70;
            // 
            // chInPdoValue
            // 
            this.chInPdoValue.Text = "Value";
            this.chInPdoValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoValue.Width = 100;
            // 
            // chInPdoValue_Hex
            // 
            this.chInPdoValue_Hex.Text = "Value_Hex";
            this.chInPdoValue_Hex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoValue_Hex.Width = 100;
            // 
            // lblTxPdo
            // 
            this.lblTxPdo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTxPdo.AutoSize = true;
            this.lblTxPdo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTxPdo.Location = new System.Drawing.Point(705, 20);
            this.lblTxPdo.Margin = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.lblTxPdo.Name = "lblTxPdo";
            this.lblTxPdo.Size = new System.Drawing.Size(47, 30);
            this.lblTxPdo.TabIndex = 2;
            this.lblTxPdo.Text = "TxPdo";
            this.lblTxPdo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpRxPDO
            // 
            this.tlpRxPDO.ColumnCount = 1;
            this.tlpRxPDO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRxPDO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpRxPDO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpRxPDO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpRxPDO.Controls.Add(this.lvwRxPdo, 0, 2);
            this.tlpRxPDO.Controls.Add(this.lblRxPdo, 0, 1);
            this.tlpRxPDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRxPDO.Location = new System.Drawing.Point(0, 0);
            this.tlpRxPDO.Name = "tlpRxPDO";
            this.tlpRxPDO.RowCount = 3;
            this.tlpRxPDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpRxPDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpRxPDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRxPDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpRxPDO.Size = new System.Drawing.Size(764, 307);
            this.tlpRxPDO.TabIndex = 2;
            // 
            // lvwRxPdo
            // 
            this.lvwRxPdo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwRxPdo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader9,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.tlpRxPDO.SetColumnSpan(this.lvwRxPdo, 4);
            this.lvwRxPdo.GridLines = true;
            this.lvwRxPdo.Location = new System.Drawing.Point(3, 53);
            this.lvwRxPdo.Name = "lvwRxPdo";
            this.lvwRxPdo.Size = new System.Drawing.Size(758, 251);
            this.lvwRxPdo.TabIndex = 4;
            this.lvwRxPdo.UseCompatibleStateImageBehavior = false;
            this.lvwRxPdo.View = System.Windows.Forms.View.Details;
            this.lvwRxPdo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwRxPdo_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Index";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "SubIndex";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "BitLen";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 50;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Offset";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 50;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Name";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 200;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "DataType";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 70;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Value";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 100;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Value_Hex";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 100;
            // 
            // lblRxPdo
            // 
            this.lblRxPdo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRxPdo.AutoSize = true;
            this.lblRxPdo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRxPdo.Location = new System.Drawing.Point(12, 20);
            this.lblRxPdo.Margin = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.lblRxPdo.Name = "lblRxPdo";
            this.lblRxPdo.Size = new System.Drawing.Size(740, 30);
            this.lblRxPdo.TabIndex = 3;
            this.lblRxPdo.Text = "RxPdo";
            this.lblRxPdo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_PDO
            // 
            this.t_PDO.Enabled = true;
            this.t_PDO.Tick += new System.EventHandler(this.t_Pdo_Tick);
            // 
            // formPDO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(764, 594);
            this.Controls.Add(this.scPdo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formPDO";
            this.Text = "formPDO";
            this.scPdo.Panel1.ResumeLayout(false);
            this.scPdo.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scPdo)).EndInit();
            this.scPdo.ResumeLayout(false);
            this.tlpTxPDO.ResumeLayout(false);
            this.tlpTxPDO.PerformLayout();
            this.tlpRxPDO.ResumeLayout(false);
            this.tlpRxPDO.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
