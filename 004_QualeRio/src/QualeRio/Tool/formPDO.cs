/*
 * Shows the process data of one EtherCAT slave, picked in an embedded slave tree, as two lists:
 * input (tx) entries on top and output (rx) entries below. UpdateForm rebuilds both lists from the
 * slave's entry lists and fetches the native input and output buffer pointers. A timer then copies
 * current values into the Value and Value_Hex columns, reading the buffers, or SDOs for
 * 402-profile outputs. Clicking output value cells writes a keypad value back, and Repeat cells
 * open formRepeat windows. Closing stops the timer, unhooks the tree event and closes those
 * windows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WelredexControl;
using ElvaVia;
using ElvaVia.EtherCAT;
using WeifenLuo.WinFormsUI.Docking;
using Timer = System.Windows.Forms.Timer;

namespace QualeRio.Tool
{
    [ComVisible(false)]
    public class formPDO : DockContent
    {
        /// <summary>
        /// Starts true so ticks do nothing until the first UpdateForm completes; if the constructor
        /// returns early for a missing device, it stays true and every tick returns at once, before
        /// slaveList (still null) is touched.
        /// </summary>
        private bool isUpdating = true;
        /// <summary>
        /// Main form whose dockPanel hosts the repeat windows opened from either list.
        /// </summary>
        private readonly frmMain pf;
        private SlaveInfo si;
        /// <summary>
        /// Out-parameter shared by every native call here; each call overwrites it.
        /// </summary>
        private int errorCode = 0;
        /// <summary>
        /// Scratch for the value last read in t_Pdo_Tick, reused across entries and ticks.
        /// </summary>
        private int iBuf = 0;
        /// <summary>
        /// Single-precision view of a 4-byte entry flagged isFloat, taken from the same bits as
        /// iBuf.
        /// </summary>
        private float fBuf;
        private byte[] bufferToFloat;

        /// <summary>
        /// Supplies netIndex, slaveIndex and subAxis, and also holds startindex/endIndex, the entry
        /// range UpdateForm put into the tx list; t_Pdo_Tick maps tx row r to entry startindex + r.
        /// </summary>
        public formSlaveList slaveList;
        /// <summary>
        /// Open repeat windows; the first one's pane is where later ones are docked.
        /// </summary>
        public List<formRepeat> repeatList = new List<formRepeat>();

        /// <summary>
        /// Native input and output buffer pointers for the selected slave, set by UpdateForm; the
        /// tick reads values at each entry's byte offset from them.
        /// </summary>
        private IntPtr inPdoPtr;
        private IntPtr outPdoPtr;

        /// <summary>
        /// Cell under the last mouse-up in either list; the handlers use them to pick the entry and
        /// the action.
        /// </summary>
        public int columnIndex = 0, rowIndex = 0;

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
        private ColumnHeader chInPdoRepeat;
        private Label lblTxPdo;
        private TableLayoutPanel tlpRxPDO;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader10;
        private Label lblRxPdo;
        /// <summary>
        /// No Interval is set, so it ticks at the Windows Forms default; it runs on the UI thread,
        /// as do the handlers.
        /// </summary>
        private Timer t_PDO;
        public MyListView lvwTxPdo;
        public MyListView lvwRxPdo;
        private SplitContainer scMain;
        private IContainer components = null;

        public formPDO(frmMain pf)
        {
            // Designer setup runs first so that even the no-device path has controls to disable.
            InitializeComponent();
            this.pf = pf;

            if (WelredexSys.Device == null)
            {
                ControlEnable.Enable(Controls, false);
                return;
            }

            slaveList = new formSlaveList();
            // Subscribed before the first UpdateForm; every later tree click rebuilds the lists
            // through SlaveChange.
            slaveList.SlaveChangeEvent += SlaveChange;

            scMain.Panel1.Controls.Add(slaveList);

            slaveList.Show();

            UpdateForm();
        }

        /// <summary>
        /// Rewrites only the Index column of the rows already present, adding 0x800 per sub axis:
        /// entry index 0x6041 with subAxis 1 gives 0x6841. Row position is used directly as the
        /// entry index, and SlaveChange calls this before UpdateForm clears and rebuilds the rows.
        /// </summary>
        public void UpdateOnNodeChange()
        {
            foreach (ListViewItem item in lvwTxPdo.Items)
            {
                item.SubItems[1].Text = string.Format("0x{0:X4}", (
                    AppList.slaveInfoList[slaveList.netIndex][slaveList.slaveIndex].txPdoEntryList[item.Index].index
                    )
                    + 0X800 * slaveList.subAxis);
            }
            foreach (ListViewItem item in lvwRxPdo.Items)
            {
                item.SubItems[1].Text = string.Format("0x{0:X4}", (
                    AppList.slaveInfoList[slaveList.netIndex][slaveList.slaveIndex].rxPdoEntryList[item.Index].index
                    )
                    + 0X800 * slaveList.subAxis);
            }
        }

        /// <summary>
        /// Leaves everything untouched, isUpdating included, when no slave in the selected net has
        /// Index == slaveIndex.
        /// </summary>
        public void UpdateForm()
        {
            si = AppList.slaveInfoList[slaveList.netIndex].Find(x => x.Index == slaveList.slaveIndex);
            if (si == null)
                return;

            inPdoPtr = SafeNativeMethods.ecSlv_InPDO_GetBufPtr(slaveList.netIndex, si.PhysAddr, 0, ref errorCode);
            outPdoPtr = SafeNativeMethods.ecSlv_OutPDO_GetBufPtr(slaveList.netIndex, si.PhysAddr, 0, ref errorCode);
            // Each entry gets its slave's buffer pointers, so code holding only an entry can reach
            // the same memory.
            si.rxPdoEntryList.ForEach(e => e.outPdoPtr = outPdoPtr);
            si.txPdoEntryList.ForEach(e => e.inPdoPtr = inPdoPtr);
            // The tx half is hidden when the slave has no input entries.
            scPdo.Panel1Collapsed = si.txPdoEntryList.Count == 0;
            lvwTxPdo.Items.Clear();

            // Rows are rebuilt under this flag; it is cleared at the end so the tick resumes on
            // the new rows.
            isUpdating = true;

            if (si.txPdoEntryList.Count > 0)
            {
                if (si.is402Profile)
                {
                    // 402-profile input rows leave Index, Sub and DataType blank and show only the
                    // entries of the selected sub axis.
                    lblTxPdo.Text = string.Format("txPDO (TEcmInPDO_AxisType{0})", si.axisInPDOType);
                    if (si.subAxisCount == 0)
                    {
                        // Without sub axes the whole input list is shown.
                        slaveList.startindex = 0;
                        slaveList.endIndex = si.txPdoEntryList.Count;
                    }
                    else
                    {
                        // Entries are split evenly between sub axes. With 20 entries and 2 axes,
                        // entriesPerAxis = 10, and sub axis 1 shows entries 10..19. Integer division drops
                        // any remainder.
                        var entriesPerAxis = si.txPdoEntryList.Count / si.subAxisCount;
                        slaveList.startindex = entriesPerAxis * slaveList.subAxis;
                        slaveList.endIndex = (slaveList.subAxis + 1) * entriesPerAxis;
                    }

                    // Row numbers restart at 0, so the row for entry j is j - startindex, the
                    // mapping the tick relies on.
                    for (var j = slaveList.startindex; j < slaveList.endIndex; j++)
                    {
                        ListViewItem item;
                        lvwTxPdo.Items.Add(item = new ListViewItem(lvwTxPdo.Items.Count.ToString()));
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add("" + si.txPdoEntryList[j].bitLen);
                        // Entries under 8 bits get their bit position inside the byte appended:
                        // bitOffset 21 at byte offset 2 gives "2:5".
                        var offsetText = "" + si.txPdoEntryList[j].offset; ;
                        if (si.txPdoEntryList[j].bitLen < 8)
                            offsetText += ":" + (si.txPdoEntryList[j].bitOffset - si.txPdoEntryList[j].offset * 8);
                        item.SubItems.Add(offsetText);
                        item.SubItems.Add(si.txPdoEntryList[j].name);
                        item.SubItems.Add(string.Empty);//data type.
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);//repeat
                    }
                }
                else
                {
                    // Other slaves show every input entry in full, headed by the PDO index and
                    // name.
                    lblTxPdo.Text = string.Format("{0} ({1})", si.txPdoIndex, si.txPdoName);
                    foreach (var entryInfo in si.txPdoEntryList)
                    {
                        ListViewItem item;
                        lvwTxPdo.Items.Add(item = new ListViewItem(lvwTxPdo.Items.Count.ToString()));
                        item.SubItems.Add(string.Format("0x{0:X4}", entryInfo.index));
                        item.SubItems.Add(string.Format("0x{0:X2}", entryInfo.subIndex));
                        item.SubItems.Add("" + entryInfo.bitLen);
                        var offsetText = "" + entryInfo.offset;
                        if (entryInfo.bitLen < 8)
                            offsetText += ":" + (entryInfo.bitOffset - entryInfo.offset * 8);
                        item.SubItems.Add(offsetText);
                        item.SubItems.Add(entryInfo.name);
                        item.SubItems.Add(entryInfo.dataType);
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty); //repeat
                    }
                    // The range covers the whole list so the tick reads every row.
                    slaveList.startindex = 0;
                    slaveList.endIndex = si.txPdoEntryList.Count;
                }
            }
            // The rx half is collapsed only while the tx half is visible, so one of the two panels
            // always stays shown.
            if (si.rxPdoEntryList.Count == 0)
            {
                if (!scPdo.Panel1Collapsed) scPdo.Panel2Collapsed = true;
            }
            else
            {
                scPdo.Panel2Collapsed = false;
            }

            lvwRxPdo.Items.Clear();

            if (si.rxPdoEntryList.Count > 0)
            {
                var axisIndex = slaveList.subAxis;
                // For sub axes above 0 every '0' in the name is replaced by the axis number, e.g.
                // "RxPDO0" with axis 2 becomes "RxPDO2".
                var pdoName = slaveList.subAxis == 0 ? si.rxPdoName : si.rxPdoName.Replace("0", axisIndex.ToString());
                // Puts the axis digit in front of the last two characters, then removes the
                // character that follows it: "0x1600" with axis 1 becomes "0x16100", then
                // "0x1610"; with axis 0 it stays "0x1600".
                var pdoIndex = si.rxPdoIndex.Insert(si.rxPdoIndex.Length - 2, axisIndex.ToString()).Remove(si.rxPdoIndex.Length - 1, 1);
                lblRxPdo.Text = string.Format("{0} ({1})", pdoIndex, pdoName);
                foreach (var entryInfo in si.rxPdoEntryList)
                {
                    ListViewItem item;
                    lvwRxPdo.Items.Add(item = new ListViewItem(lvwRxPdo.Items.Count.ToString()));
                    // 2048 is 0x800, the same per-axis step as in UpdateOnNodeChange and the SDO
                    // calls.
                    item.SubItems.Add(string.Format("0x{0:X4}", entryInfo.index + 2048 * slaveList.subAxis));
                    item.SubItems.Add(string.Format("0x{0:X2}", entryInfo.subIndex));
                    item.SubItems.Add("" + entryInfo.bitLen);
                    var offsetText = "" + entryInfo.offset;
                    if (entryInfo.bitLen < 8)
                        offsetText += ":" + (entryInfo.bitOffset - entryInfo.offset * 8);
                    item.SubItems.Add(offsetText);
                    item.SubItems.Add(entryInfo.name);
                    item.SubItems.Add(entryInfo.dataType);
                    item.SubItems.Add(string.Empty);
                    item.SubItems.Add(string.Empty);
                    item.SubItems.Add(string.Empty);
                }
            }

            isUpdating = false;
        }

        /// <summary>
        /// Values are refreshed only when no rebuild is running, slaves exist and the window is
        /// visible.
        /// </summary>
        private void t_Pdo_Tick(object sender, EventArgs e)
        {
            if (isUpdating) return;

            if (AppList.slaveInfoList.Count == 0) return;
            if (!Visible) return;

            // Here the slave is taken by position slaveIndex, where UpdateForm searches by the
            // Index property.
            si = AppList.slaveInfoList[slaveList.netIndex][slaveList.slaveIndex];

            SafeNativeMethods.EEcAlState alState = SafeNativeMethods.ecSlv_GetAlState(
                (int)si.netID, si.PhysAddr, ref errorCode);
            // No value is read unless the AL state is at least SAFEOP. The rows then keep the last
            // values they showed.
            if (alState < SafeNativeMethods.EEcAlState.SAFEOP) return;
            // Any exception is logged and ends this tick; the next tick tries again.
            try
            {
                if (si.txPdoEntryList.Count > 0)
                {
                    // Only the entry range shown in the tx list is read.
                    for (int i = slaveList.startindex; i < slaveList.endIndex; i++)
                    {
                        var entry = si.txPdoEntryList[i];
                        switch (entry.size)
                        {
                            // Size 0 marks a sub-byte entry; the whole byte holding it is read and
                            // the bits are cut out below.
                            case 0:
                            case 1://1 byte = 8 bit
                                iBuf = Marshal.ReadByte(inPdoPtr, entry.offset);
                                iBuf &= 0xFF;
                                break;
                            // ReadInt16 sign-extends, so the mask turns the value unsigned: 0xFFFF
                            // shows as 65535, not -1.
                            case 2://2 byte = 16 bit
                                iBuf = Marshal.ReadInt16(inPdoPtr, entry.offset);
                                iBuf &= 0xFFFF;
                                break;
                            case 4://4 byte =32 bit
                                iBuf = Marshal.ReadInt32(inPdoPtr, entry.offset);
                                // For float entries the same 32 bits are reinterpreted as a float
                                // rather than converted.
                                if (entry.isFloat)
                                {
                                    bufferToFloat = BitConverter.GetBytes(iBuf);
                                    fBuf = BitConverter.ToSingle(bufferToFloat, 0);
                                }
                                break;
                            case 8://8 byte =64 bit
                                var lBuf = Marshal.ReadInt64(inPdoPtr, entry.offset);
                                break;
                            default:
                                break;
                        }
                        // Shifts the entry's bits down to bit 0 and masks them: bitOffset 21,
                        // offset 2 gives a shift of 21 - 16 = 5, and bitLen 1 keeps one bit.
                        if (entry.size == 0)
                        {
                            iBuf >>= (entry.bitOffset - (entry.offset << 3));
                            iBuf &= (1 << entry.bitLen) - 1;
                        }

                        // Float entries fill only the decimal column; Value_Hex is not set for
                        // them.
                        if(entry.isFloat)
                        {
                            lvwTxPdo.Items[i - slaveList.startindex].SubItems[7].Text = "" + fBuf;
                        }
                        else
                        {
                            lvwTxPdo.Items[i - slaveList.startindex].SubItems[7].Text = "" + iBuf;
                            lvwTxPdo.Items[i - slaveList.startindex].SubItems[8].Text = String.Format("0x{0:X}", iBuf);
                        }
                        
                    }
                }

                if (si.rxPdoEntryList.Count > 0)
                {
                    // 402-profile outputs are read by SDO from the device at the per-axis index,
                    // addressed by slaveIndex, not from the output buffer.
                    if (si.is402Profile)
                    {
                        for (byte i = 0; i < si.rxPdoEntryList.Count; i++)
                        {
                            var entry = si.rxPdoEntryList[i];
                            EtherCAT_ref.ecSlv_ReadCoeSdo_A(slaveList.netIndex, slaveList.slaveIndex, entry.index + slaveList.subAxis * 2048, entry.subIndex,
                                AppState.isComptAccess, entry.size, ref iBuf, ref errorCode, LogLevel.CMD);
                            // The casts set how the value is shown: a byte stays 0..255, while a
                            // short sign-extends, so 0xFFFF shows as -1 and its hex as FFFFFFFF.
                            switch (entry.size)
                            {
                                case 1:
                                    iBuf = (byte)iBuf;
                                    break;
                                case 2:
                                    iBuf = (short)iBuf;
                                    break;
                                default:
                                    iBuf = (int)iBuf;
                                    break;
                            }
                            lvwRxPdo.Items[i].SubItems[7].Text = string.Format("{0}", iBuf);
                            lvwRxPdo.Items[i].SubItems[8].Text = string.Format("0x{0:X}", iBuf);
                        }
                    }
                    else
                    {
                        // Other slaves' outputs are read back from the output buffer, the same
                        // memory the write path in lvwRxPdo_MouseUp fills.
                        for (byte i = 0; i < si.rxPdoEntryList.Count; i++)
                        {
                            var entry = si.rxPdoEntryList[i];
                            switch (entry.size)
                            {
                                case 0:
                                case 1://1 byte = 8 bit
                                    iBuf = Marshal.ReadByte(outPdoPtr, entry.offset);
                                    break;
                                case 2://2 byte = 16 bit
                                    iBuf = Marshal.ReadInt16(outPdoPtr, entry.offset);
                                    break;
                                case 4://4 byte =32 bit
                                    iBuf = Marshal.ReadInt32(outPdoPtr, entry.offset);
                                    break;
                            }
                            // Same bit extraction as for inputs; no unsigned mask is applied, so a
                            // 16-bit output of 0xFFFF shows as -1.
                            if (entry.size == 0)
                            {
                                iBuf >>= (entry.bitOffset - (entry.offset << 3));
                                iBuf &= (1 << entry.bitLen) - 1;
                            }
                            lvwRxPdo.Items[i].SubItems[7].Text = "" + iBuf;
                            lvwRxPdo.Items[i].SubItems[8].Text = String.Format("0x{0:X}", iBuf);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The window title and "GetPDOValue" tag the log entry.
                Log.Add(new LogInfo(Text, "GetPDOValue", ex));
            }
        }

        /// <summary>
        /// Input rows are read-only; only the Repeat column (index 9) does anything.
        /// </summary>
        private void lvwTxPdo_MouseUp(object sender, MouseEventArgs e)
        {
            columnIndex = lvwTxPdo.GetCellColumnIndex(e);
            rowIndex = lvwTxPdo.GetCellRowIndex();
            if (columnIndex < 9) return;
            si = AppList.slaveInfoList[slaveList.netIndex].Find(x => x.Index == slaveList.slaveIndex);
            EntryInfo ei = si.txPdoEntryList[rowIndex];
            // Sets the size used for repeat windows that open floating.
            pf.dockPanel.DefaultFloatWindowSize = new System.Drawing.Size(400, 300);
            formRepeat repeat;
            // The first repeat window floats at the location LocationManager gives it; later ones
            // are added to its pane unless a window for the same index and subIndex exists, which
            // is then brought forward instead.
            if (repeatList.Count == 0)
            {
                repeat = new formRepeat(this, ei);
                repeat.Location = LocationManager.GetLocation(repeat);
                repeat.Show(pf.dockPanel, DockState.Float);
                repeatList.Add(repeat);
            }
            else
            {
                repeat = repeatList.Find(x => x.ei.index == ei.index && x.ei.subIndex == ei.subIndex);
                if (repeat == null)
                {
                    repeat = new formRepeat(this, ei);
                    repeat.Show(repeatList[0].Pane, null);
                    repeatList.Add(repeat);
                }
                else
                {
                    repeat.Activate();
                }
            }
        }

        /// <summary>
        /// Value (7) and Value_Hex (8) open the keypad, primed with the cell text and in hex mode
        /// for column 8; Repeat (9) opens a repeat window; lower columns are ignored.
        /// </summary>
        private void lvwRxPdo_MouseUp(object sender, MouseEventArgs e)
        {
            columnIndex = lvwRxPdo.GetCellColumnIndex(e);
            rowIndex = lvwRxPdo.GetCellRowIndex();
            if (columnIndex < 7) return;
            si = AppList.slaveInfoList[slaveList.netIndex].Find(x => x.Index == slaveList.slaveIndex);
            EntryInfo ei = si.rxPdoEntryList[rowIndex];
            if(columnIndex == 7)
                KeyPad.ShowWithValue(lvwRxPdo.Items[rowIndex].SubItems[7].Text, false);
            else if (columnIndex == 8)
                KeyPad.ShowWithValue(lvwRxPdo.Items[rowIndex].SubItems[8].Text, true);
            else if(columnIndex ==9)
            {
                pf.dockPanel.DefaultFloatWindowSize = new System.Drawing.Size(400, 300);
                formRepeat repeat;
                if (repeatList.Count == 0)
                {
                    repeat = new formRepeat(this, ei);
                    repeat.Location = LocationManager.GetLocation(repeat);
                    repeat.Show(pf.dockPanel, DockState.Float);
                    repeatList.Add(repeat);
                }
                else
                {
                    repeat = repeatList.Find(x => x.ei.index == ei.index && x.ei.subIndex == ei.subIndex);
                    if (repeat == null)
                    {
                        repeat = new formRepeat(this, ei);
                        repeat.Show(repeatList[0].Pane, null);
                        repeatList.Add(repeat);
                    }
                    else
                    {
                        repeat.Activate();
                    }
                }
                // No keypad was shown, so nothing is written.
                return;
            }
            ei.value = (int)KeyPad.value;
            // A cancelled keypad writes nothing to the device.
            if (KeyPad.isCancel)
                return;
            // Slaves with axisType 1 get the value by SDO at the per-axis index, and the clicked
            // cell shows it at once.
            if (ei.si.axisType == 1)
            {
                EtherCAT_ref.ecSlv_WriteCoeSdo_A(slaveList.netIndex, slaveList.slaveIndex, ei.index + slaveList.subAxis * 2048, ei.subIndex,
                    0, ei.size, ref ei.value, ref errorCode, LogLevel.CMD);
                lvwRxPdo.Items[rowIndex].SubItems[columnIndex].Text = "" + ei.value;

            }
            else
            {
                // Other slaves get it written into the output buffer at the entry offset, cut to
                // the entry size; other sizes, sub-byte entries included, are not written.
                switch (ei.size)
                {
                    case 1://1 byte = 8 bit
                        Marshal.WriteByte(outPdoPtr, ei.offset, (byte)ei.value);
                        break;
                    case 2://2 byte = 16 bit
                        Marshal.WriteInt16(outPdoPtr, ei.offset, (short)ei.value);
                        break;
                    case 4://4 byte =32 bit
                        Marshal.WriteInt32(outPdoPtr, ei.offset, ei.value);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Stopping the timer first keeps ticks from running while the window closes.
        /// </summary>
        private void formPDO_FormClosing(object sender, FormClosingEventArgs e)
        {
            t_PDO.Enabled = false;
            if (slaveList != null) slaveList.SlaveChangeEvent -= SlaveChange;

            // IsRepeat is cleared on every output entry of every slave, not only the selected one.
            foreach (var list in AppList.slaveInfoList)
                list.ForEach(si => si.rxPdoEntryList.ForEach(entry => entry.IsRepeat = false));

            if (repeatList.Count > 0)
            {
                repeatList.ForEach(x =>
                {
                    x.Close();
                });
            }
        }

        #region 메뉴 옵션 변경
        /// <summary>
        /// Tree nodes at depth 3 also rewrite the Index column; every click then rebuilds both
        /// lists.
        /// </summary>
        private void SlaveChange(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Level == 3)
                UpdateOnNodeChange();
            UpdateForm();
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the timer.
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
        /// Designer layout: both lists get the same ten columns, so Value, Value_Hex and Repeat sit
        /// at positions 7, 8 and 9, which the tick and the click handlers address by number. The No
        /// column has width 0, and the timer is enabled here, before the constructor has run
        /// UpdateForm.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            scPdo = new SplitContainer();
            tlpTxPDO = new TableLayoutPanel();
            lvwTxPdo = new MyListView();
            chInPdoNo = new ColumnHeader();
            chInPdoIndex = new ColumnHeader();
            chInPdoSubIndex = new ColumnHeader();
            chInPdoBitLen = new ColumnHeader();
            chInPdoOffset = new ColumnHeader();
            chInPdoName = new ColumnHeader();
            chInPdoDataType = new ColumnHeader();
            chInPdoValue = new ColumnHeader();
            chInPdoValue_Hex = new ColumnHeader();
            chInPdoRepeat = new ColumnHeader();
            lblTxPdo = new Label();
            tlpRxPDO = new TableLayoutPanel();
            lvwRxPdo = new MyListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader9 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            columnHeader7 = new ColumnHeader();
            columnHeader8 = new ColumnHeader();
            columnHeader10 = new ColumnHeader();
            lblRxPdo = new Label();
            t_PDO = new Timer(components);
            scMain = new SplitContainer();
            ((ISupportInitialize)scPdo).BeginInit();
            scPdo.Panel1.SuspendLayout();
            scPdo.Panel2.SuspendLayout();
            scPdo.SuspendLayout();
            tlpTxPDO.SuspendLayout();
            tlpRxPDO.SuspendLayout();
            ((ISupportInitialize)scMain).BeginInit();
            scMain.Panel2.SuspendLayout();
            scMain.SuspendLayout();
            SuspendLayout();
            // 
            // scPdo
            // 
            scPdo.Dock = DockStyle.Fill;
            scPdo.Location = new Point(0, 0);
            scPdo.Name = "scPdo";
            scPdo.Orientation = Orientation.Horizontal;
            scPdo.Panel1.Controls.Add(tlpTxPDO);
            scPdo.Panel2.Controls.Add(tlpRxPDO);
            scPdo.Size = new Size(504, 588);
            scPdo.SplitterDistance = 280;
            scPdo.TabIndex = 1;
            // 
            // tlpTxPDO
            // 
            tlpTxPDO.ColumnCount = 1;
            tlpTxPDO.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpTxPDO.Controls.Add(lvwTxPdo, 0, 1);
            tlpTxPDO.Controls.Add(lblTxPdo, 0, 0);
            tlpTxPDO.Dock = DockStyle.Fill;
            tlpTxPDO.Location = new Point(0, 0);
            tlpTxPDO.Name = "tlpTxPDO";
            tlpTxPDO.RowCount = 2;
            tlpTxPDO.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlpTxPDO.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpTxPDO.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpTxPDO.Size = new Size(504, 280);
            tlpTxPDO.TabIndex = 1;
            // 
            // lvwTxPdo
            // 
            lvwTxPdo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvwTxPdo.Columns.AddRange(new ColumnHeader[] {
                chInPdoNo,
                chInPdoIndex,
                chInPdoSubIndex,
                chInPdoBitLen,
                chInPdoOffset,
                chInPdoName,
                chInPdoDataType,
                chInPdoValue,
                chInPdoValue_Hex,
                chInPdoRepeat});
            lvwTxPdo.FullRowSelect = true;
            lvwTxPdo.GridLines = true;
            lvwTxPdo.Location = new Point(3, 33);
            lvwTxPdo.MultiSelect = false;
            lvwTxPdo.Name = "lvwTxPdo";
            lvwTxPdo.Size = new Size(498, 244);
            lvwTxPdo.TabIndex = 1;
            lvwTxPdo.UseCompatibleStateImageBehavior = false;
            lvwTxPdo.View = View.Details;
            lvwTxPdo.MouseUp += lvwTxPdo_MouseUp;
            // 
            // chInPdoNo
            // 
            chInPdoNo.Text = "No";
            chInPdoNo.Width = 0;
            // 
            // chInPdoIndex
            // 
            chInPdoIndex.Text = "Index";
            chInPdoIndex.TextAlign = HorizontalAlignment.Center;
            // 
            // chInPdoSubIndex
            // 
            chInPdoSubIndex.Text = "Sub";
            chInPdoSubIndex.TextAlign = HorizontalAlignment.Center;
            chInPdoSubIndex.Width = 40;
            // 
            // chInPdoBitLen
            // 
            chInPdoBitLen.Text = "BitLen";
            chInPdoBitLen.TextAlign = HorizontalAlignment.Center;
            chInPdoBitLen.Width = 50;
            // 
            // chInPdoOffset
            // 
            chInPdoOffset.Text = "Offset";
            chInPdoOffset.TextAlign = HorizontalAlignment.Center;
            chInPdoOffset.Width = 50;
            // 
            // chInPdoName
            // 
            chInPdoName.Text = "Name";
            chInPdoName.TextAlign = HorizontalAlignment.Center;
            chInPdoName.Width = 200;
            // 
            // chInPdoDataType
            // 
            chInPdoDataType.Text = "DataType";
            chInPdoDataType.TextAlign = HorizontalAlignment.Center;
            chInPdoDataType.Width = 70;
            // 
            // chInPdoValue
            // 
            chInPdoValue.Text = "Value";
            chInPdoValue.TextAlign = HorizontalAlignment.Center;
            chInPdoValue.Width = 95;
            // 
            // chInPdoValue_Hex
            // 
            chInPdoValue_Hex.Text = "Value_Hex";
            chInPdoValue_Hex.TextAlign = HorizontalAlignment.Center;
            chInPdoValue_Hex.Width = 95;
            // 
            // chInPdoRepeat
            // 
            chInPdoRepeat.Text = "Repeat";
            chInPdoRepeat.TextAlign = HorizontalAlignment.Center;
            chInPdoRepeat.Width = 50;
            // 
            // lblTxPdo
            // 
            lblTxPdo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            lblTxPdo.AutoSize = true;
            lblTxPdo.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, 129);
            lblTxPdo.Location = new Point(445, 0);
            lblTxPdo.Margin = new Padding(12, 0, 12, 0);
            lblTxPdo.Name = "lblTxPdo";
            lblTxPdo.Size = new Size(47, 30);
            lblTxPdo.TabIndex = 2;
            lblTxPdo.Text = "TxPdo";
            lblTxPdo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tlpRxPDO
            // 
            tlpRxPDO.ColumnCount = 1;
            tlpRxPDO.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpRxPDO.Controls.Add(lvwRxPdo, 0, 1);
            tlpRxPDO.Controls.Add(lblRxPdo, 0, 0);
            tlpRxPDO.Dock = DockStyle.Fill;
            tlpRxPDO.Location = new Point(0, 0);
            tlpRxPDO.Name = "tlpRxPDO";
            tlpRxPDO.RowCount = 2;
            tlpRxPDO.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlpRxPDO.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpRxPDO.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpRxPDO.Size = new Size(504, 304);
            tlpRxPDO.TabIndex = 2;
            // 
            // lvwRxPdo
            // 
            lvwRxPdo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvwRxPdo.Columns.AddRange(new ColumnHeader[] {
                columnHeader1,
                columnHeader2,
                columnHeader3,
                columnHeader4,
                columnHeader9,
                columnHeader5,
                columnHeader6,
                columnHeader7,
                columnHeader8,
                columnHeader10});
            tlpRxPDO.SetColumnSpan(lvwRxPdo, 4);
            lvwRxPdo.FullRowSelect = true;
            lvwRxPdo.GridLines = true;
            lvwRxPdo.Location = new Point(3, 33);
            lvwRxPdo.MultiSelect = false;
            lvwRxPdo.Name = "lvwRxPdo";
            lvwRxPdo.Size = new Size(498, 268);
            lvwRxPdo.TabIndex = 4;
            lvwRxPdo.UseCompatibleStateImageBehavior = false;
            lvwRxPdo.View = View.Details;
            lvwRxPdo.MouseUp += lvwRxPdo_MouseUp;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "No";
            columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Index";
            columnHeader2.TextAlign = HorizontalAlignment.Center;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Sub";
            columnHeader3.TextAlign = HorizontalAlignment.Center;
            columnHeader3.Width = 40;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "BitLen";
            columnHeader4.TextAlign = HorizontalAlignment.Center;
            columnHeader4.Width = 50;
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "Offset";
            columnHeader9.TextAlign = HorizontalAlignment.Center;
            columnHeader9.Width = 50;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Name";
            columnHeader5.TextAlign = HorizontalAlignment.Center;
            columnHeader5.Width = 200;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "DataType";
            columnHeader6.TextAlign = HorizontalAlignment.Center;
            columnHeader6.Width = 70;
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "Value";
            columnHeader7.TextAlign = HorizontalAlignment.Center;
            columnHeader7.Width = 95;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "Value_Hex";
            columnHeader8.TextAlign = HorizontalAlignment.Center;
            columnHeader8.Width = 95;
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "Repeat";
            columnHeader10.TextAlign = HorizontalAlignment.Center;
            columnHeader10.Width = 50;
            // 
            // lblRxPdo
            // 
            lblRxPdo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblRxPdo.AutoSize = true;
            lblRxPdo.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, 129);
            lblRxPdo.Location = new Point(12, 0);
            lblRxPdo.Margin = new Padding(12, 0, 12, 0);
            lblRxPdo.Name = "lblRxPdo";
            lblRxPdo.Size = new Size(480, 30);
            lblRxPdo.TabIndex = 3;
            lblRxPdo.Text = "RxPdo";
            lblRxPdo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // t_PDO
            // 
            t_PDO.Enabled = true;
            t_PDO.Tick += t_Pdo_Tick;
            // 
            // scMain
            // 
            scMain.Dock = DockStyle.Fill;
            scMain.FixedPanel = FixedPanel.Panel1;
            scMain.Location = new Point(3, 3);
            scMain.Name = "scMain";
            scMain.Panel2.Controls.Add(scPdo);
            scMain.Size = new Size(758, 588);
            scMain.SplitterDistance = 250;
            scMain.TabIndex = 2;
            // 
            // formPDO
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(764, 594);
            Controls.Add(scMain);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "formPDO";
            Padding = new Padding(3);
            Text = " PDO";
            FormClosing += formPDO_FormClosing;
            scPdo.Panel1.ResumeLayout(false);
            scPdo.Panel2.ResumeLayout(false);
            ((ISupportInitialize)scPdo).EndInit();
            scPdo.ResumeLayout(false);
            tlpTxPDO.ResumeLayout(false);
            tlpTxPDO.PerformLayout();
            tlpRxPDO.ResumeLayout(false);
            tlpRxPDO.PerformLayout();
            scMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)scMain).EndInit();
            scMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
