/*
 * Fills a list in a docking window with per-section torque and position-deviation values for one
 * motion axis of an EtherCAT device, taken through the ecmMPMon_ native calls. The constructor
 * builds two checkbox trees from PMonSectID and PMonDataID. Load checks the device and calls
 * InitForm, which registers each non-slave axis and enters setup mode, where pgParam edits the
 * thresholds held in monSectTarget. The Monitor button sets the Mode property: CreatItem lays out
 * the list from the checked tree nodes, and a 50 ms timer writes each reading into that layout.
 * Combo positions are mapped to device indexes by DevAxisIndex, and every native call reports
 * through the shared errorCode, which is logged straight after.
 */
using WelredexControl;
using ElvaVia;
using ElvaVia.EtherCAT;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.AddMonitor
{
    [ComVisible(false)]
    public partial class formPMonitor : DockContent
    {
        /// <summary>
        /// Object shown in pgParam. UpdatePG fills its string properties from monSectTarget, and
        /// pgParam_PropertyValueChanged parses them back.
        /// </summary>
        private PMonitorParam pMonitorParam = new PMonitorParam();
        /// <summary>
        /// Thresholds the form keeps. There is one set for the whole form, not one per axis, and a
        /// value is sent to the device only when a grid edit passes the range check.
        /// </summary>
        MonSectTarget monSectTarget;
        /// <summary>
        /// Motion device taken from WelredexSys.Motion in the constructor; it stays null when no
        /// motion device existed at that point.
        /// </summary>
        Info_Mot dev;

        /// <summary>
        /// Buffer reused on every tick and passed by ref to ecmMPMon_ReadAxisData; its Section
        /// array is indexed by PMonSectID value.
        /// </summary>
        SafeNativeMethods.TMPMonData pData = new SafeNativeMethods.TMPMonData();

        /// <summary>
        /// Out value shared by every native call. Each call overwrites it and the Log.Add after it
        /// records it, so it must be read before the next call.
        /// </summary>
        int errorCode = 0;

        /// <summary>
        /// Stored so FormClosing can remove the same delegate instances it added; a newly written
        /// lambda would be a different delegate, and removing it would do nothing.
        /// </summary>
        EventHandler timer_Start;
        EventHandler timer_Stop;

        /// <summary>
        /// Only the Mode setter acts on a mode change; this initial value is stored without running
        /// it.
        /// </summary>
        MonitorMode mode = MonitorMode.MONITOR;

        /// <summary>
        /// Set from dev.ID in InitForm and passed as the first argument of every ecmMPMon_ call.
        /// </summary>
        int netID = 0;

        int prvAxisIndex = 0;
        /// <summary>
        /// Position in cbxAxis, not in dev; convert it with DevAxisIndex before indexing dev.
        /// </summary>
        int axisIndex = 0;

        /// <summary>
        /// Scratch counters for t_PMonitor_Tick: sectCount is the column offset among checked
        /// sections, and dataCount is the row among checked data kinds.
        /// </summary>
        int sectCount = 0;
        int dataCount = 0;

        /// <summary>
        /// Member order serves as an index in three places: the child node order of tvwSectID, the
        /// pData.Section index and the SectIndex passed to the threshold setters (Acc = 0 through
        /// Total = 5).
        /// </summary>
        public enum PMonSectID
        {
            Acc,
            Dec,
            Const,
            Moving,
            Idle,
            Total,
        }

        /// <summary>
        /// Member order matches the child nodes of tvwDataID, and t_PMonitor_Tick tests those nodes
        /// by the fixed indexes 0 to 5 in this order, so reordering here changes which value lands
        /// in which row.
        /// </summary>
        public enum PMonDataID
        {
            TorqMax,
            TorqAvg,
            TorqThreshCount,
            PosDevMax,
            PosDevAvg,
            PosDevThrshCount
        }

        /// <summary>
        /// Torque fields are 16-bit, deviation fields 32-bit and counts 64-bit, the same torque and
        /// deviation widths that MonSectTarget uses for its thresholds.
        /// </summary>
        public struct PMonSectData
        {
            public ushort TorqMax;
            public ushort TorqAvg;
            public ulong TorqThreshCount;
            public uint PosDevMax;
            public uint PsDevAvg;
            public ulong PosDevThreshCount;
        }

        /// <summary>
        /// The defaults of 100 live only here until edited. The ushort and uint widths set the
        /// upper limits checked in pgParam_PropertyValueChanged.
        /// </summary>
        public class MonSectTarget
        {
            public ushort torq_Acc = 100;
            public ushort torq_Dec = 100;
            public ushort torq_Const = 100;
            public ushort torq_Moving = 100;
            public ushort torq_Idle = 100;
            public ushort torq_Total = 100;
            public uint posDev_Acc = 100;
            public uint posDev_Dec = 100;
            public uint posDev_Const = 100;
            public uint posDev_Moving = 100;
            public uint posDev_Idle = 100;
            public uint posDev_Total = 100;
        }

        /// <summary>
        /// Properties are strings so the grid accepts any text, and the change handler validates
        /// it. Each DisplayName is the label the handler's switch matches, and a "Torq_" prefix
        /// selects the 16-bit range.
        /// </summary>
        public class PMonitorParam
        {
            [Category("Torque"), DisplayName("Torq_Accel"), Description("Torque ThreshValue를 설정합니다.")]
            public string Torq_Accel { get; set; }
            [Category("Torque"), DisplayName("Torq_Decel"), Description("Torque ThreshValue를 설정합니다.")]
            public string Torq_Decel { get; set; }
            [Category("Torque"), DisplayName("Torq_Const"), Description("Torque ThreshValue를 설정합니다.")]
            public string Torq_Const { get; set; }
            [Category("Torque"), DisplayName("Torq_Moving"), Description("Torque ThreshValue를 설정합니다.")]
            public string Torq_Moving { get; set; }
            [Category("Torque"), DisplayName("Torq_Idle"), Description("Torque ThreshValue를 설정합니다.")]
            public string Torq_Idle { get; set; }
            [Category("Torque"), DisplayName("Torq_Total"), Description("Torque ThreshValue를 설정합니다.")]
            public string Torq_Total { get; set; }

            [Category("Torque"), DisplayName("PosDev_Accel"), Description("Torque ThreshValue를 설정합니다.")]
            public string PosDev_Accel { get; set; }
            [Category("PosDeviation"), DisplayName("PosDev_Decel"), Description("Torque ThreshValue를 설정합니다.")]
            public string PosDev_Decel { get; set; }
            [Category("PosDeviation"), DisplayName("PosDev_Const"), Description("Torque ThreshValue를 설정합니다.")]
            public string PosDev_Const { get; set; }
            [Category("PosDeviation"), DisplayName("PosDev_Moving"), Description("Torque ThreshValue를 설정합니다.")]
            public string PosDev_Moving { get; set; }
            [Category("PosDeviation"), DisplayName("PosDev_Idle"), Description("Torque ThreshValue를 설정합니다.")]
            public string PosDev_Idle { get; set; }
            [Category("PosDeviation"), DisplayName("PosDev_Total"), Description("Torque ThreshValue를 설정합니다.")]
            public string PosDev_Total { get; set; }
        }

        /// <summary>
        /// The Mode setter has no case for NONE, so assigning NONE changes neither the panels nor
        /// the timer.
        /// </summary>
        private enum MonitorMode
        {
            NONE,
            SETUP,
            MONITOR
        }

        /// <summary>
        /// When no motion device is present, the constructor returns right after
        /// InitializeComponent, leaving dev null, the trees empty and no events subscribed;
        /// formPMonitor_Load then disables the controls.
        /// </summary>
        public formPMonitor()
        {
            InitializeComponent();

            if (WelredexSys.Device != null && WelredexSys.Device.HasMotion)
                dev = WelredexSys.Motion;
            else
                return;

            pgParam.SetParent(this);
            monSectTarget = new MonSectTarget();

            //SectID
            tvwSectID.Nodes.Add("SectID");
            // Child node i is created for enum value i, so a node's index equals its enum value,
            // which CreatItem and t_PMonitor_Tick rely on. All nodes start checked, so the first
            // layout shows every section.
            for (int i = 0; i < Enum.GetValues(typeof(PMonSectID)).Length; i++)
            {
                tvwSectID.Nodes[0].Nodes.Add(((PMonSectID)i).ToString());
                tvwSectID.Nodes[0].Nodes[i].Checked = true;
            }
            tvwSectID.Nodes[0].Checked = true;
            tvwSectID.ExpandAll();

            //DataID
            tvwDataID.Nodes.Add("DataType");
            for (int i = 0; i < Enum.GetValues(typeof(PMonDataID)).Length; i++)
            {
                tvwDataID.Nodes[0].Nodes.Add(((PMonDataID)i).ToString());
                tvwDataID.Nodes[0].Nodes[i].Checked = true;
            }
            tvwDataID.Nodes[0].Checked = true;
            tvwDataID.ExpandAll();

            // A ListView in details view sizes its rows to the small image height, so this 1×30
            // image list makes each row 30 pixels tall.
            lvwItem.SmallImageList = new ImageList { ImageSize = new System.Drawing.Size(1, 30) };

            timer_Start = (s, ea) => t_PMonitor.Start();
            timer_Stop = (s, ea) => t_PMonitor.Stop();
            // Lets other parts of the program start and stop this form's timer; the handlers are
            // removed in FormClosing.
            EventManager.T.TimerStartEvent += timer_Start;
            EventManager.T.TimerStopEvent += timer_Stop;

            // A device number change reruns InitForm, which registers the axes again and returns
            // to setup mode.
            WelredexSys.deviceNumberChangeEvent += InitForm;

        }

        /// <summary>
        /// Stops the timer first so no tick runs after the axes are removed. It then unsubscribes
        /// and calls ecmMPMon_DelAxis for every axis in dev, including the Info_Axis_EtherCAT_Slave
        /// entries that InitForm skipped.
        /// </summary>
        private void formAlMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            t_PMonitor.Stop();

            WelredexSys.deviceNumberChangeEvent -= InitForm;
            EventManager.T.TimerStartEvent -= timer_Start;
            EventManager.T.TimerStopEvent -= timer_Stop;

            if (WelredexSys.Device != null && WelredexSys.Device.HasMotion)
            {
                for (int i = 0; i < dev.AxisCount; i++)
                {
                    SafeNativeMethods.ecmMPMon_DelAxis(netID, dev[i].ID, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmMPMon_DelAxis", string.Format("NetID : {0}. Axis : {1}", netID, dev[i].ID), errorCode, LogLevel.CMD));
                }
            }
        }

        private void formPMonitor_Load(object sender, EventArgs e)
        {
            // Both failure paths hide the setup panel, disable every control and skip InitForm, so
            // no axis is registered and no grid object is assigned.
            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion)
            {
                Log.Add(new LogInfo("Performance Monitor", "Init", "Device is nothing.", LogLevel.ERROR));
                scMain.Panel2Collapsed = true;
                ControlEnable.Enable(Controls, false);
                return;
            }

            if (WelredexSys.Device.DeviceType != DevType.EtherCAT)
            {
                Log.Add(new LogInfo("Performance Monitor", "Init", "Unsupported Function", LogLevel.ERROR));
                scMain.Panel2Collapsed = true;
                ControlEnable.Enable(Controls, false);
                return;
            }

            // InitForm ends in setup mode, and its UpdatePG fills pMonitorParam first, so the grid
            // receives an object whose strings are already set.
            InitForm(null, null);
            pgParam.SelectedObject = pMonitorParam;
        }

        /// <summary>
        /// Also serves as the handler for deviceNumberChangeEvent, and it ignores sender and e. If
        /// the device is no longer EtherCAT, the form closes.
        /// </summary>
        private void InitForm(object sender, EventArgs e)
        {
            netID = dev.ID;

            if (WelredexSys.Device.DeviceType != DevType.EtherCAT)
            {
                Close();
                return;
            }

            cbxAxis.Items.Clear();
            // Axes that are Info_Axis_EtherCAT_Slave are skipped, so the combo holds only the
            // others, in device order; DevAxisIndex repeats the same skip to map back. Each
            // remaining axis is disabled, added, then enabled again, and each call is logged.
            for (int i = 0; i < dev.AxisCount; i++)
            {
                if (dev[i] is Info_Axis_EtherCAT_Slave)
                    continue;

                SafeNativeMethods.ecmMPMon_SetAxisEnable(netID, dev[i].ID, false, ref errorCode);
                Log.Add(new LogInfo(Text, "ecmMPMon_SetAxisEnable", string.Format("NetID : {0}. Axis : {1}. Enable : false", netID, dev[i].ID), errorCode, LogLevel.CMD));

                cbxAxis.Items.Add(dev[i].AxisName);

                SafeNativeMethods.ecmMPMon_AddAxis(netID, dev[i].ID, ref errorCode);
                Log.Add(new LogInfo(Text, "ecmMPMon_AddAxis", string.Format("NetID : {0}. Axis : {1}", netID, dev[i].ID), errorCode, LogLevel.CMD));

                SafeNativeMethods.ecmMPMon_SetAxisEnable(netID, dev[i].ID, true, ref errorCode);
                Log.Add(new LogInfo(Text, "ecmMPMon_SetAxisEnable", string.Format("NetID : {0}. Axis : {1}. Enable : true", netID, dev[i].ID), errorCode, LogLevel.CMD));
            }

            Mode = MonitorMode.SETUP;
        }

        /// <summary>
        /// Refreshes the grid's strings from the stored numeric targets. It runs on entering setup
        /// mode and to undo a rejected edit.
        /// </summary>
        private void UpdatePG()
        {
            pMonitorParam.Torq_Accel = monSectTarget.torq_Acc.ToString();
            pMonitorParam.Torq_Decel = monSectTarget.torq_Dec.ToString();
            pMonitorParam.Torq_Const = monSectTarget.torq_Const.ToString();
            pMonitorParam.Torq_Moving = monSectTarget.torq_Moving.ToString();
            pMonitorParam.Torq_Idle = monSectTarget.torq_Idle.ToString();
            pMonitorParam.Torq_Total = monSectTarget.torq_Total.ToString();

            pMonitorParam.PosDev_Accel = monSectTarget.posDev_Acc.ToString();
            pMonitorParam.PosDev_Decel = monSectTarget.posDev_Dec.ToString();
            pMonitorParam.PosDev_Const = monSectTarget.posDev_Const.ToString();
            pMonitorParam.PosDev_Moving = monSectTarget.posDev_Moving.ToString();
            pMonitorParam.PosDev_Idle = monSectTarget.posDev_Idle.ToString();
            pMonitorParam.PosDev_Total = monSectTarget.posDev_Total.ToString();

            // Control.Update repaints this form; the edit handler also calls pgParam.Refresh so
            // the grid reads the reverted strings again.
            Update();
        }

        /// <summary>
        /// Builds the monitor list from the tree checks. Columns are No and Item, then one per
        /// checked section; rows are one per checked data kind, each holding its number, its name
        /// and a "0" for each checked section. Example: with Dec and Idle unchecked and all data
        /// kinds checked, the list has 2 + 4 = 6 columns and 6 rows.
        /// </summary>
        private void CreatItem()
        {
            lvwItem.Columns.Clear();
            lvwItem.Items.Clear();

            lvwItem.Columns.Add(new ColumnHeader { Text = "No", Width = 30 });
            lvwItem.Columns.Add(new ColumnHeader { Text = "Item", Width = 130, TextAlign = HorizontalAlignment.Center });

            for (int i = 0; i < Enum.GetValues(typeof(PMonSectID)).Length; i++)
            {
                if (!tvwSectID.Nodes[0].Nodes[i].Checked)
                    continue;

                lvwItem.Columns.Add(new ColumnHeader { Text = ((PMonSectID)i).ToString(), Name = ((PMonSectID)i).ToString(), TextAlign = HorizontalAlignment.Center, Width = 60 });
            }

            for (int i = 0; i < Enum.GetValues(typeof(PMonDataID)).Length; i++)
            {
                if (!tvwDataID.Nodes[0].Nodes[i].Checked)
                    continue;

                // The row number equals the count of rows already added, so rows are numbered 0,
                // 1, 2 and so on among the checked kinds.
                int ndx = lvwItem.Items.Count;
                lvwItem.Items.Add(ndx.ToString());
                lvwItem.Items[ndx].SubItems.Add(((PMonDataID)i).ToString());

                for (int j = 0; j < Enum.GetValues(typeof(PMonSectID)).Length; j++)
                {
                    if (!tvwSectID.Nodes[0].Nodes[j].Checked)
                        continue;

                    lvwItem.Items[ndx].SubItems.Add("0");
                }
            }
        }

        /// <summary>
        /// Writes the selected axis's data into CreatItem's layout, working out positions again
        /// from the tree checks. The two agree only while the checks stay as they were when
        /// CreatItem ran; monitor mode supports this by collapsing the panel that holds the trees.
        /// </summary>
        private void t_PMonitor_Tick(object sender, EventArgs e)
        {
            // Nothing is read while the form is hidden, but the timer keeps running.
            if (!Visible)
                return;

            sectCount = 0;

            // axisIndex is a combo position, so DevAxisIndex turns it into the device index.
            SafeNativeMethods.ecmMPMon_ReadAxisData(netID, dev[DevAxisIndex(axisIndex)].ID, ref pData, ref errorCode);
            Log.Add(new LogInfo(Text, "ecmMPMon_ReadAxisData", string.Format("NetID : {0}. Axis : {1}. pData : {2}", netID, dev[DevAxisIndex(axisIndex)].ID, pData), errorCode, LogLevel.CMD));

            // Six is the number of PMonSectID members. A section's column is sectCount + 2 because
            // No and Item come first. Example: with Dec unchecked, Const (i = 2) is the second
            // checked section, so sectCount is 1 and Const fills column 3.
            for (int i = 0; i < 6; i++)
            {
                // Reset for each section so its values start at row 0 and move down one row per
                // checked data kind, in the same order CreatItem added the rows.
                dataCount = 0;
                if (!tvwSectID.Nodes[0].Nodes[i].Checked)
                    continue;

                if (tvwDataID.Nodes[0].Nodes[0].Checked)
                    lvwItem.Items[dataCount++].SubItems[sectCount + 2].Text = pData.Section[i].torq.Max.ToString();
                if (tvwDataID.Nodes[0].Nodes[1].Checked)
                    lvwItem.Items[dataCount++].SubItems[sectCount + 2].Text = pData.Section[i].torq.Avg.ToString();
                if (tvwDataID.Nodes[0].Nodes[2].Checked)
                    lvwItem.Items[dataCount++].SubItems[sectCount + 2].Text = pData.Section[i].torq.ThreshCount.ToString();
                if (tvwDataID.Nodes[0].Nodes[3].Checked)
                    lvwItem.Items[dataCount++].SubItems[sectCount + 2].Text = pData.Section[i].posDev.Max.ToString();
                if (tvwDataID.Nodes[0].Nodes[4].Checked)
                    lvwItem.Items[dataCount++].SubItems[sectCount + 2].Text = pData.Section[i].posDev.Avg.ToString();
                if (tvwDataID.Nodes[0].Nodes[5].Checked)
                    lvwItem.Items[dataCount++].SubItems[sectCount + 2].Text = pData.Section[i].posDev.ThreshCount.ToString();

                // Overwritten for each checked section, so the label ends up showing the last
                // checked section's count, which is Total's when Total is checked.
                lblDataCount.Text = pData.Section[i].DataCount.ToString();

                sectCount++;
            }
        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            Mode = MonitorMode.SETUP;
        }

        /// <summary>
        /// Setting Mode applies it. MONITOR hides the setup panel, rebuilds the list, restores the
        /// combo selection and starts the timer. SETUP stops the timer, hides the monitor panel and
        /// reloads the grid strings. A SplitContainer cannot have both panels collapsed, so
        /// collapsing one panel shows the other again.
        /// </summary>
        private MonitorMode Mode
        {
            set
            {
                mode = value;
                switch (mode)
                {
                    case MonitorMode.MONITOR:
                        scMain.Panel2Collapsed = true;
                        CreatItem();
                        // Reapplies the stored combo position so cbxAxis shows the axis that the
                        // ticks will read.
                        cbxAxis.SelectedIndex = axisIndex;
                        t_PMonitor.Start();
                        break;
                    case MonitorMode.SETUP:
                        t_PMonitor.Stop();
                        scMain.Panel1Collapsed = true;
                        UpdatePG();
                        break;
                }
            }
        }

        /// <summary>
        /// Also wired to comboBox1 in the designer, so a change there sets axisIndex too.
        /// </summary>
        private void cbxAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            prvAxisIndex = axisIndex;
            axisIndex = cbxAxis.SelectedIndex;
        }

        /// <summary>
        /// Maps a combo position to a dev index by counting only non-slave axes, as InitForm did
        /// when it filled the combo. Example: for dev = [normal, slave, normal], comboIndex 1 skips
        /// index 1 and returns 2. Returns -1 when comboIndex is past the last non-slave axis.
        /// </summary>
        private int DevAxisIndex(int comboIndex)
        {
            for (int i = 0; i < dev.AxisCount; i++)
            {
                if (dev[i] is Info_Axis_EtherCAT_Slave)
                    continue;
                if (comboIndex-- == 0)
                    return i;
            }
            return -1;
        }

        private void btnMonitor_Click(object sender, EventArgs e)
        {
            Mode = MonitorMode.MONITOR;
        }

        /// <summary>
        /// Applies an edited threshold to the stored targets and to the selected axis on the
        /// device. Text that is not a whole number within the field's width reverts the grid to the
        /// stored values. Example: "70000" for Torq_Idle exceeds 65535, so the grid goes back to
        /// the earlier value and nothing is sent.
        /// </summary>
        private void pgParam_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            string sValue = e.ChangedItem.Value.ToString();
            if (sValue == null)
                return;

            ulong parsed;
            // The Torq_ prefix of the display name picks the 16-bit limit, and all other labels
            // use the 32-bit one. A negative value or a decimal point fails the parse.
            if (!ulong.TryParse(sValue, out parsed) || parsed > (e.ChangedItem.Label.StartsWith("Torq_") ? ushort.MaxValue : uint.MaxValue))
            {
                UpdatePG();
                pgParam.Refresh();
                return;
            }

            // Thresholds go only to the axis selected in cbxAxis at the time of the edit.
            int axisID = dev[DevAxisIndex(axisIndex)].ID;

            switch (e.ChangedItem.Label)
            {
                case "Torq_Accel":
                    // Text that is not a number in 0–65535 was turned away above, so neither the
                    // target nor the device changes for it. The stored target is
                    // updated before the native call, so the grid and the device agree only when
                    // the call succeeds.
                    monSectTarget.torq_Acc = Convert.ToUInt16(sValue);
                    SafeNativeMethods.ecmMPMon_SetTorqThreshVal(netID, axisID, (ushort)PMonSectID.Acc, monSectTarget.torq_Acc, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmMPMon_SetTorqThreshVal", string.Format("NetID : {0}. Axis : {1}. SectIndex : {2} ({3}). Val : {4}", netID, axisID, (ushort)PMonSectID.Acc, PMonSectID.Acc, monSectTarget.torq_Acc), errorCode, LogLevel.CMD));
                    break;
                case "Torq_Decel":
                    monSectTarget.torq_Dec = Convert.ToUInt16(sValue);
                    SafeNativeMethods.ecmMPMon_SetTorqThreshVal(netID, axisID, (ushort)PMonSectID.Dec, monSectTarget.torq_Dec, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmMPMon_SetTorqThreshVal", string.Format("NetID : {0}. Axis : {1}. SectIndex : {2} ({3}). Val : {4}", netID, axisID, (ushort)PMonSectID.Dec, PMonSectID.Dec, monSectTarget.torq_Dec), errorCode, LogLevel.CMD));
                    break;
                case "Torq_Const":
                    monSectTarget.torq_Const = Convert.ToUInt16(sValue);
                    SafeNativeMethods.ecmMPMon_SetTorqThreshVal(netID, axisID, (ushort)PMonSectID.Const, monSectTarget.torq_Const, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmMPMon_SetTorqThreshVal", string.Format("NetID : {0}. Axis : {1}. SectIndex : {2} ({3}). Val : {4}", netID, axisID, (ushort)PMonSectID.Const, PMonSectID.Const, monSectTarget.torq_Const), errorCode, LogLevel.CMD));
                    break;
                case "Torq_Moving":
                    monSectTarget.torq_Moving = Convert.ToUInt16(sValue);
                    SafeNativeMethods.ecmMPMon_SetTorqThreshVal(netID, axisID, (ushort)PMonSectID.Moving, monSectTarget.torq_Moving, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmMPMon_SetTorqThreshVal", string.Format("NetID : {0}. Axis : {1}. SectIndex : {2} ({3}). Val : {4}", netID, axisID, (ushort)PMonSectID.Moving, PMonSectID.Moving, monSectTarget.torq_Moving), errorCode, LogLevel.CMD));
                    break;
                case "Torq_Idle":
                    monSectTarget.torq_Idle = Convert.ToUInt16(sValue);
                    SafeNativeMethods.ecmMPMon_SetTorqThreshVal(netID, axisID, (ushort)PMonSectID.Idle, monSectTarget.torq_Idle, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmMPMon_SetTorqThreshVal", string.Format("NetID : {0}. Axis : {1}. SectIndex : {2} ({3}). Val : {4}", netID, axisID, (ushort)PMonSectID.Idle, PMonSectID.Idle, monSectTarget.torq_Idle), errorCode, LogLevel.CMD));
                    break;
                case "Torq_Total":
                    monSectTarget.torq_Total = Convert.ToUInt16(sValue);
                    SafeNativeMethods.ecmMPMon_SetTorqThreshVal(netID, axisID, (ushort)PMonSectID.Total, monSectTarget.torq_Total, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmMPMon_SetTorqThreshVal", string.Format("NetID : {0}. Axis : {1}. SectIndex : {2} ({3}). Val : {4}", netID, axisID, (ushort)PMonSectID.Total, PMonSectID.Total, monSectTarget.torq_Total), errorCode, LogLevel.CMD));
                    break;
                case "PosDev_Accel":
                    // Position-deviation thresholds take 0–4294967295 through Convert.ToUInt32;
                    // other text was turned away above the same way.
                    monSectTarget.posDev_Acc = Convert.ToUInt32(sValue);
                    SafeNativeMethods.ecmMPMon_SetDevThreshVal(netID, axisID, (ushort)PMonSectID.Acc, monSectTarget.posDev_Acc, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmMPMon_SetDevThreshVal", string.Format("NetID : {0}. Axis : {1}. SectIndex : {2} ({3}). Val : {4}", netID, axisID, (ushort)PMonSectID.Acc, PMonSectID.Acc, monSectTarget.posDev_Acc), errorCode, LogLevel.CMD));
                    break;
                case "PosDev_Decel":
                    monSectTarget.posDev_Dec = Convert.ToUInt32(sValue);
                    SafeNativeMethods.ecmMPMon_SetDevThreshVal(netID, axisID, (ushort)PMonSectID.Dec, monSectTarget.posDev_Dec, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmMPMon_SetDevThreshVal", string.Format("NetID : {0}. Axis : {1}. SectIndex : {2} ({3}). Val : {4}", netID, axisID, (ushort)PMonSectID.Dec, PMonSectID.Dec, monSectTarget.posDev_Dec), errorCode, LogLevel.CMD));
                    break;
                case "PosDev_Const":
                    monSectTarget.posDev_Const = Convert.ToUInt32(sValue);
                    SafeNativeMethods.ecmMPMon_SetDevThreshVal(netID, axisID, (ushort)PMonSectID.Const, monSectTarget.posDev_Const, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmMPMon_SetDevThreshVal", string.Format("NetID : {0}. Axis : {1}. SectIndex : {2} ({3}). Val : {4}", netID, axisID, (ushort)PMonSectID.Const, PMonSectID.Const, monSectTarget.posDev_Const), errorCode, LogLevel.CMD));
                    break;
                case "PosDev_Moving":
                    monSectTarget.posDev_Moving = Convert.ToUInt32(sValue);
                    SafeNativeMethods.ecmMPMon_SetDevThreshVal(netID, axisID, (ushort)PMonSectID.Moving, monSectTarget.posDev_Moving, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmMPMon_SetDevThreshVal", string.Format("NetID : {0}. Axis : {1}. SectIndex : {2} ({3}). Val : {4}", netID, axisID, (ushort)PMonSectID.Moving, PMonSectID.Moving, monSectTarget.posDev_Moving), errorCode, LogLevel.CMD));
                    break;
                case "PosDev_Idle":
                    monSectTarget.posDev_Idle = Convert.ToUInt32(sValue);
                    SafeNativeMethods.ecmMPMon_SetDevThreshVal(netID, axisID, (ushort)PMonSectID.Idle, monSectTarget.posDev_Idle, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmMPMon_SetDevThreshVal", string.Format("NetID : {0}. Axis : {1}. SectIndex : {2} ({3}). Val : {4}", netID, axisID, (ushort)PMonSectID.Idle, PMonSectID.Idle, monSectTarget.posDev_Idle), errorCode, LogLevel.CMD));
                    break;
                case "PosDev_Total":
                    monSectTarget.posDev_Total = Convert.ToUInt32(sValue);
                    SafeNativeMethods.ecmMPMon_SetDevThreshVal(netID, axisID, (ushort)PMonSectID.Total, monSectTarget.posDev_Total, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmMPMon_SetDevThreshVal", string.Format("NetID : {0}. Axis : {1}. SectIndex : {2} ({3}). Val : {4}", netID, axisID, (ushort)PMonSectID.Total, PMonSectID.Total, monSectTarget.posDev_Total), errorCode, LogLevel.CMD));
                    break;
            }
        }

        /// <summary>
        /// Calls ecmMPMon_ResetAxisData for the axis selected in cbxAxis; the list shows the result
        /// on the next tick.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            SafeNativeMethods.ecmMPMon_ResetAxisData(netID, dev[DevAxisIndex(axisIndex)].ID, ref errorCode);
            Log.Add(new LogInfo(Text, "ecmMPMon_ResetAxisData", string.Format("NetID : {0}. Axis : {1}", netID, dev[DevAxisIndex(axisIndex)].ID), errorCode, LogLevel.CMD));
        }

        private void tvwSectID_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }
    }
}
