/*
 * Shows per-axis performance statistics from an EtherCAT motion device, read through the native
 * ecmMPMon calls, as torque and position-deviation figures for each motion section, in a window
 * with two views. InitForm registers every axis with the native monitor, fills the axis list and
 * opens the setup view. In setup, two check-box trees choose sections and data kinds, and the
 * property grid writes thresholds to the device. The Monitor button rebuilds the list from the
 * checked nodes and starts the 50 ms timer, whose tick copies the selected axis's data into the
 * list cells. Closing stops the timer and unregisters every axis.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using WeifenLuo.WinFormsUI.Docking;
using TelmeTro;

namespace MotionBuilder4
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public partial class formPMonitor : DockContent
    {
        private enum MonitorMode
        {
            NONE = 0,
            SETUP = 1,
            MONITOR = 2,
        }
        /// <summary>
        /// Assigned directly, so no panel or timer change happens here; on Load, InitForm replaces
        /// this value with SETUP through the Mode property. NONE has no case in that setter, so
        /// setting it only stores the value.
        /// </summary>
        private MonitorMode mode = MonitorMode.MONITOR;

        /// <summary>
        /// Shared out-parameter for every native call; each call overwrites it.
        /// </summary>
        private int errorCode = 0;
        bool[] sectIdEnableList = { true, true, true, true, true, true };
        bool[] sectDataEnableList = { true, true, true, true, true, true };

        /// <summary>
        /// The values double as tree child indexes, as pData.Section indexes and as the section
        /// argument (0 to 5) of the threshold calls, so their order must stay Acc, Dec, Const,
        /// Moving, Idle, Total.
        /// </summary>
        public enum PMonSectID
        {
            Acc = 0,
            Dec = 1,
            Const = 2,
            Moving = 3,
            Idle = 4,
            Total = 5,
        }

        /// <summary>
        /// The values match the tvwDataID child indexes, which the tick handler checks as fixed
        /// Nodes[0] to Nodes[5], so reordering them shifts every row.
        /// </summary>
        public enum PMonDataID
        {
            TorqMax = 0,
            TorqAvg = 1,
            TorqThreshCount = 2,
            PosDevMax = 3,
            PosDevAvg = 4,
            PosDevThrshCount = 5,
        }

        public struct PMonSectData
        {
            public ushort TorqMax;
            public ushort TorqAvg;
            public UInt64 TorqThreshCount;
            public UInt32 PosDevMax;
            public UInt32 PsDevAvg;
            public UInt64 PosDevThreshCount;
        }

        /// <summary>
        /// Reused buffer that ReadAxisData fills on each tick.
        /// </summary>
        private TelmeTro.TMPMonData pData = new TMPMonData();
        /// <summary>
        /// Object shown in pgParam; its string properties mirror the numbers in PMonSectTarget.
        /// </summary>
        private PMonitorParam pMonitorParam = new PMonitorParam();

        private int prvAxisNumber = 0;
        /// <summary>
        /// Position of the selected axis in Device.CurrentMotion and in cmbAxis, not the axis ID;
        /// every native call turns it into an ID through Device.CurrentMotion[axisNumber].ID.
        /// </summary>
        private int axisNumber = 0;

        /// <summary>
        /// Each tree gets one root whose children are created from the enum values in order, so
        /// child i is named after value i; all nodes start checked.
        /// </summary>
        public formPMonitor()
        {
            InitializeComponent();
            tvwSectID.Nodes.Add("SectID");
            for (int i = 0; i < Enum.GetValues(typeof(PMonSectID)).Length; i++)
            {
                tvwSectID.Nodes[0].Nodes.Add(((PMonSectID)i).ToString());
                tvwSectID.Nodes[0].Nodes[i].Checked = true;
            }
            tvwSectID.Nodes[0].Checked = true;
            tvwSectID.ExpandAll();

            tvwDataID.Nodes.Add("DataType");
            for (int i = 0; i < Enum.GetValues(typeof(PMonDataID)).Length; i++)
            {
                tvwDataID.Nodes[0].Nodes.Add(((PMonDataID)i).ToString());
                tvwDataID.Nodes[0].Nodes[i].Checked = true;
            }
            tvwDataID.Nodes[0].Checked = true;
            tvwDataID.ExpandAll();

            // The details view takes its row height from the small image list, so a 1-by-30 image
            // list makes 30-pixel rows without a visible icon.
            lvwItem.SmallImageList = new ImageList();
            lvwItem.SmallImageList.ImageSize = new Size(1, 30);

            // InitForm runs again whenever the current device changes, so the axis list and native
            // registrations follow the new device.
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(InitForm);
        }

        private void formAlMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            t_PMonitor.Stop();
            List.motionTimer.Remove(t_PMonitor);
            // A new delegate for the same method and instance equals the one added, so -= removes
            // the subscription.
            Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(InitForm);

            // Undoes the AddAxis calls made in InitForm, one per axis of the current device.
            for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
            {
                SafeNativeMethods.ecmMPMon_DelAxis(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, ref errorCode);
            }
        }

        private void formPMonitor_Load(object sender, EventArgs e)
        {
            // Runs before the timer joins List.motionTimer, so the form is already in the setup
            // view, with the timer stopped, when the shared timers can start it.
            InitForm(null, null);
            pgParam.SelectedObject = pMonitorParam;
            List.motionTimer.Add(t_PMonitor);
        }

        /// <summary>
        /// Also the deviceNumberChangeEvent handler; it ignores both arguments and always rebuilds
        /// from Device.CurrentMotion.
        /// </summary>
        private void InitForm(Object sender, EventArgs e)
        {
            // The ecmMPMon calls are made only for EtherCAT devices; for any other type the window
            // closes.
            if (Device.CurrentMotion.deviceType != d.DevType.EtherCAT)
            {
                this.Close();
                return;
            }

            //** ComboBox **
            cmbAxis.Items.Clear();
            axisNumber = 0;     // the new device's axes: its first, as on opening (the one picked before may be beyond them)

            // The axis is disabled, added to the native monitor, then enabled again; combo item i
            // is axis i, so SelectedIndex maps straight to Device.CurrentMotion[i].
            for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
            {
                SafeNativeMethods.ecmMPMon_SetAxisEnable(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, false, ref errorCode);

                cmbAxis.Items.Add(Device.CurrentMotion[i].AxisName);
                SafeNativeMethods.ecmMPMon_AddAxis(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, ref errorCode);
                SafeNativeMethods.ecmMPMon_SetAxisEnable(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, true, ref errorCode);
            }

            // Ends in the setup view, which stops the timer and reloads the grid.
            Mode = MonitorMode.SETUP;
        }

        /// <summary>
        /// Reloads the grid's strings from PMonSectTarget, the same store
        /// pgParam_PropertyValueChanged writes, so it also serves to put back a rejected edit.
        /// </summary>
        private void UpdatePG()
        {
            int iCardID = Device.CurrentMotion.ID;
            int iAxisID = Device.CurrentMotion[axisNumber].ID;

            pMonitorParam.Torq_Accel = PMonSectTarget.torq_Acc.ToString();
            pMonitorParam.Torq_Decel = PMonSectTarget.torq_Dec.ToString();
            pMonitorParam.Torq_Const = PMonSectTarget.torq_Const.ToString();
            pMonitorParam.Torq_Moving = PMonSectTarget.torq_Moving.ToString();
            pMonitorParam.Torq_Idle = PMonSectTarget.torq_Idle.ToString();
            pMonitorParam.Torq_Total = PMonSectTarget.torq_Total.ToString();
            pMonitorParam.PosDev_Accel = PMonSectTarget.posDev_Acc.ToString();
            pMonitorParam.PosDev_Decel = PMonSectTarget.posDev_Dec.ToString();
            pMonitorParam.PosDev_Const = PMonSectTarget.posDev_Const.ToString();
            pMonitorParam.PosDev_Moving = PMonSectTarget.posDev_Moving.ToString();
            pMonitorParam.PosDev_Idle = PMonSectTarget.posDev_Idle.ToString();
            pMonitorParam.PosDev_Total = PMonSectTarget.posDev_Total.ToString();

            this.Update();
        }

        /// <summary>
        /// Builds the monitor grid from the current check boxes: columns No and Item, then one per
        /// checked section in enum order; one row per checked data kind, with a "0" cell per
        /// checked section. Example: Acc and Idle checked, TorqMax and PosDevAvg checked gives
        /// columns No, Item, Acc, Idle and rows "0 TorqMax 0 0" and "1 PosDevAvg 0 0".
        /// </summary>
        private void CreatItem()
        {
            lvwItem.Columns.Clear();
            lvwItem.Items.Clear();

            lvwItem.Columns.Add(new ColumnHeader { Text = "No", Width = 30 });
            lvwItem.Columns.Add(new ColumnHeader { Text = "Item", Width = 130, TextAlign = HorizontalAlignment.Center });

            for (int i = 0; i < Enum.GetValues(typeof(PMonSectID)).Length; i++)
            {
                if (tvwSectID.Nodes[0].Nodes[i].Checked == false)
                    continue;

                lvwItem.Columns.Add(
                    new ColumnHeader
                    {
                        Text = ((PMonSectID)i).ToString(),
                        Name = ((PMonSectID)i).ToString(),
                        TextAlign = HorizontalAlignment.Center,
                        Width = 60,
                    });
            }

            for (int i = 0; i < Enum.GetValues(typeof(PMonDataID)).Length; i++)
            {
                if (tvwDataID.Nodes[0].Nodes[i].Checked == false)
                    continue;

                // The row's position becomes its No text, so numbering starts at 0 and skips no
                // value.
                int itemIndex = lvwItem.Items.Count;

                lvwItem.Items.Add(itemIndex.ToString());
                lvwItem.Items[itemIndex].SubItems.Add(((PMonDataID)i).ToString());
                for (int j = 0; j < Enum.GetValues(typeof(PMonSectID)).Length; j++)
                {
                    if (tvwSectID.Nodes[0].Nodes[j].Checked == false)
                        continue;

                    // One cell per checked section, giving SubItems index 2 onward;
                    // t_PMonitor_Tick writes into exactly these cells.
                    lvwItem.Items[itemIndex].SubItems.Add("0");
                }

            }
        }

        /// <summary>
        /// Walks the same checked sections and data kinds as CreatItem, so each value lands in the
        /// cell built for it. The tree panel is collapsed in this view, so the check state cannot
        /// change between CreatItem and a tick.
        /// </summary>
        private void t_PMonitor_Tick(object sender, EventArgs e)
        {
            int sectionCount = 0;
            int dataIndex = 0;
            // The motion timers are started all together (after a device change, an axis change), this one too in the
            // setup view, whose list is not built: it reads in the monitor view only.
            if (mode != MonitorMode.MONITOR) return;

            // Reads the statistics of every section for the selected axis in one call; Section[i]
            // is indexed by PMonSectID.
            SafeNativeMethods.ecmMPMon_ReadAxisData(Device.CurrentMotion.ID, Device.CurrentMotion[axisNumber].ID, ref pData, ref errorCode);

            for (int i = 0; i < Enum.GetValues(typeof(PMonSectID)).Length; i++)
            {
                // Row index restarts for each section and advances only for checked data kinds,
                // matching the row order. Example: with TorqAvg and PosDevMax checked, TorqAvg
                // goes to row 0 and PosDevMax to row 1.
                dataIndex = 0;

                if (tvwSectID.Nodes[0].Nodes[i].Checked == false)
                    continue;

                // sectionCount counts checked sections already written, so +2 skips the No and
                // Item cells. Example: Acc unchecked, Dec and Total checked puts Dec in cell 2 and
                // Total in cell 3.
                if (tvwDataID.Nodes[0].Nodes[0].Checked) lvwItem.Items[dataIndex++].SubItems[sectionCount + 2].Text = pData.Section[i].torq.Max.ToString();
                if (tvwDataID.Nodes[0].Nodes[1].Checked) lvwItem.Items[dataIndex++].SubItems[sectionCount + 2].Text = pData.Section[i].torq.Avg.ToString();
                if (tvwDataID.Nodes[0].Nodes[2].Checked) lvwItem.Items[dataIndex++].SubItems[sectionCount + 2].Text = pData.Section[i].torq.ThreshCount.ToString();
                if (tvwDataID.Nodes[0].Nodes[3].Checked) lvwItem.Items[dataIndex++].SubItems[sectionCount + 2].Text = pData.Section[i].posDev.Max.ToString();
                if (tvwDataID.Nodes[0].Nodes[4].Checked) lvwItem.Items[dataIndex++].SubItems[sectionCount + 2].Text = pData.Section[i].posDev.Avg.ToString();
                if (tvwDataID.Nodes[0].Nodes[5].Checked) lvwItem.Items[dataIndex++].SubItems[sectionCount + 2].Text = pData.Section[i].posDev.ThreshCount.ToString();
                // Overwritten for each checked section, so it ends showing the last checked
                // section's count; with no section checked it keeps its old text.
                lblDataCount.Text = pData.Section[i].DataCount.ToString();
                sectionCount++;
            }
        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            Mode = MonitorMode.SETUP;
        }

        /// <summary>
        /// The field is set before the switch, so the tick handler's mode check already sees the
        /// new view.
        /// </summary>
        private MonitorMode Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
                switch (mode)
                {
                    case MonitorMode.MONITOR:
                        // Switching views shows one panel of scMain and collapses the other; the timer starts only
                        // after the list is rebuilt, because the tick handler indexes rows and
                        // columns by the current checkbox state.
                        scMain.Panel1Collapsed = false;
                        scMain.Panel2Collapsed = true;
                        CreatItem();
                        // Puts the combo back on the current axis; after InitForm this is the
                        // first axis.
                        cmbAxis.SelectedIndex = axisNumber;

                        t_PMonitor.Start();
                        break;
                    // The timer stops first, then the setup panel is shown and the grid reloaded.
                    case MonitorMode.SETUP:
                        t_PMonitor.Stop();
                        scMain.Panel2Collapsed = false;
                        scMain.Panel1Collapsed = true;
                        UpdatePG();
                        break;
                }
            }
        }

        /// <summary>
        /// Also wired to comboBox1, but it always reads cmbAxis. The new axis is read from the next
        /// tick on; the list needs no rebuild because its layout does not depend on the axis.
        /// </summary>
        private void cmbAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            axisNumber = cmbAxis.SelectedIndex;
            prvAxisNumber = axisNumber;
        }

        private void btnMonitor_Click(object sender, EventArgs e)
        {
            Mode = MonitorMode.MONITOR;
        }

        private void pgParam_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Only string values are handled, because each case parses the text with Convert. A
            // string that is not a number, or is out of range for UInt16 or UInt32, is put back.
            if (e.ChangedItem.Value as string == null)
                return;

            ulong parsed;
            // Torq_ properties are checked against 65535 and the others against 4294967295; for
            // example, "70000" for Torq_Idle fails and the old value comes back, and "-1" fails
            // the parse.
            if (!ulong.TryParse(e.ChangedItem.Value as string, out parsed) || parsed > (e.ChangedItem.Label.StartsWith("Torq_") ? ushort.MaxValue : uint.MaxValue))
            {
                UpdatePG();
                pgParam.Refresh();
                return;
            }

            int iCardID = Device.CurrentMotion.ID;
            int iAxisID = Device.CurrentMotion[axisNumber].ID;

            // Cases match the grid's labels; a label with no case is ignored. The value is stored
            // in PMonSectTarget, then sent for the selected axis only.
            switch (e.ChangedItem.Label)
            {
                // The third argument is the section index, 0 to 5 in PMonSectID order, the same
                // for torque and deviation thresholds.
                case "Torq_Accel": PMonSectTarget.torq_Acc = Convert.ToUInt16(e.ChangedItem.Value as string); SafeNativeMethods.ecmMPMon_SetTorqThreshVal(iCardID, iAxisID, 0, PMonSectTarget.torq_Acc, ref errorCode); break;
                case "Torq_Decel": PMonSectTarget.torq_Dec = Convert.ToUInt16(e.ChangedItem.Value as string); SafeNativeMethods.ecmMPMon_SetTorqThreshVal(iCardID, iAxisID, 1, PMonSectTarget.torq_Dec, ref errorCode); break;
                case "Torq_Const": PMonSectTarget.torq_Const = Convert.ToUInt16(e.ChangedItem.Value as string); SafeNativeMethods.ecmMPMon_SetTorqThreshVal(iCardID, iAxisID, 2, PMonSectTarget.torq_Const, ref errorCode); break;
                case "Torq_Moving": PMonSectTarget.torq_Moving = Convert.ToUInt16(e.ChangedItem.Value as string); SafeNativeMethods.ecmMPMon_SetTorqThreshVal(iCardID, iAxisID, 3, PMonSectTarget.torq_Moving, ref errorCode); break;
                case "Torq_Idle": PMonSectTarget.torq_Idle = Convert.ToUInt16(e.ChangedItem.Value as string); SafeNativeMethods.ecmMPMon_SetTorqThreshVal(iCardID, iAxisID, 4, PMonSectTarget.torq_Idle, ref errorCode); break;
                case "Torq_Total": PMonSectTarget.torq_Total = Convert.ToUInt16(e.ChangedItem.Value as string); SafeNativeMethods.ecmMPMon_SetTorqThreshVal(iCardID, iAxisID, 5, PMonSectTarget.torq_Total, ref errorCode); break;
                case "PosDev_Accel": PMonSectTarget.posDev_Acc = Convert.ToUInt32(e.ChangedItem.Value as string); SafeNativeMethods.ecmMPMon_SetDevThreshVal(iCardID, iAxisID, 0, PMonSectTarget.posDev_Acc, ref errorCode); break;
                case "PosDev_Decel": PMonSectTarget.posDev_Dec = Convert.ToUInt32(e.ChangedItem.Value as string); SafeNativeMethods.ecmMPMon_SetDevThreshVal(iCardID, iAxisID, 1, PMonSectTarget.posDev_Dec, ref errorCode); break;
                case "PosDev_Const": PMonSectTarget.posDev_Const = Convert.ToUInt32(e.ChangedItem.Value as string); SafeNativeMethods.ecmMPMon_SetDevThreshVal(iCardID, iAxisID, 2, PMonSectTarget.posDev_Const, ref errorCode); break;
                case "PosDev_Moving": PMonSectTarget.posDev_Moving = Convert.ToUInt32(e.ChangedItem.Value as string); SafeNativeMethods.ecmMPMon_SetDevThreshVal(iCardID, iAxisID, 3, PMonSectTarget.posDev_Moving, ref errorCode); break;
                case "PosDev_Idle": PMonSectTarget.posDev_Idle = Convert.ToUInt32(e.ChangedItem.Value as string); SafeNativeMethods.ecmMPMon_SetDevThreshVal(iCardID, iAxisID, 4, PMonSectTarget.posDev_Idle, ref errorCode); break;
                case "PosDev_Total": PMonSectTarget.posDev_Total = Convert.ToUInt32(e.ChangedItem.Value as string); SafeNativeMethods.ecmMPMon_SetDevThreshVal(iCardID, iAxisID, 5, PMonSectTarget.posDev_Total, ref errorCode); break;
                default: break;
            }
        }

        /// <summary>
        /// Clears the native statistics of the selected axis only; the list shows the cleared
        /// values from the next tick.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            SafeNativeMethods.ecmMPMon_ResetAxisData(Device.CurrentMotion.ID, Device.CurrentMotion[axisNumber].ID, ref errorCode);
        }

        private void tvwSectID_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tvwSectID.NodeMouseClickCheck(tvwSectID, e);
        }

        /// <summary>
        /// Shared by both trees: selecting a leaf checks it, and selecting the root, which has
        /// children, clears the root's own check box.
        /// </summary>
        private void tvwSectID_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count == 0)
                e.Node.Checked = true;
            else
                e.Node.Checked = false;
        }

        private void tvwDataID_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tvwDataID.NodeMouseClickCheck(tvwDataID, e);
        }

    }
}
