/*
 * Shows a grid of coloured marks for the selected mio state bits of each visible axis on the
 * current motion device, refreshed by a 50 ms timer. The constructor subscribes to device, axis,
 * monitor-axis and axis-name events and registers t_Signal in List.motionTimer. It then calls
 * DeviceNumberChangeEvent, which picks the alarm bit and item count for the device type and calls
 * CreatItem. CreatItem rebuilds the header row in tlpMenu, the grid tlpMioState, mioStateList and
 * the context menu from Device.CurrentMotion.mioItem. On each tick UpdateSignal recolours those
 * labels from each axis's MioState, and Resize switches between full and one-letter texts. The
 * context menu toggles mioItem entries and triggers a rebuild when it closes, and FormClosing
 * undoes the subscriptions and removes the timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Runtime.InteropServices;
using CE = CEDLL.SafeNativeMethods;
using NM = WelredexNEMO_Def.SafeNativeMethods;

namespace QualeRio.Monitor
{
    /// <summary>
    /// Every label in the grid and header is recreated on each CreatItem call, so any reference
    /// into mioStateList or menuItem is valid only until the next rebuild.
    /// </summary>
    [ComVisible(false)]
    public class formSignal : DockContent
    {
        /// <summary>
        /// One inner list per visible axis, in axis order. Index 0 is the axis-name label and index
        /// k+1 is the label for the k-th checked mioItem bit. UpdateSignal, the resize handler and
        /// the alarm wiring all index it by these positions.
        /// </summary>
        private List<List<Label>> mioStateList;
        /// <summary>
        /// Header labels, one per checked mioItem bit in ascending bit order; menuItem[m] heads
        /// grid column m+1.
        /// </summary>
        private List<Label> menuItem;

        private SplitContainer scMain;
        private TableLayoutPanel tlpMioState;
        private ContextMenuStrip cmsSetup;
        private Timer t_Signal;
        private TableLayoutPanel tlpMenu;
        private Button btnEmg;

        /// <summary>
        /// Bit index in MioState that is drawn in Tomato and wired to alarm reset; set per device
        /// type in DeviceNumberChangeEvent.
        /// </summary>
        private int alarmNumber = 0;
        /// <summary>
        /// Number of mio bits the device type exposes; bounds the context menu loop and the header
        /// loops in CreatItem and Resize.
        /// </summary>
        private int itemCount = 0;
        /// <summary>
        /// MioState of the last axis read by UpdateSignal. CreatItem colours every new label from
        /// this single value until the next tick repaints each row from its own axis.
        /// </summary>
        private int tempMioState = 0;
        /// <summary>
        /// Row index into mioStateList while UpdateSignal walks the axes; it differs from the axis
        /// index whenever some axes are hidden.
        /// </summary>
        private int tempAxisCount = 0;

        /// <summary>
        /// Last DeviceEmergency value seen by UpdateSignal. It starts at 0, so the button is
        /// restyled on the first tick that reads a nonzero value.
        /// </summary>
        private int prvEmergency = 0;
        /// <summary>
        /// Current and previous width of one signal column in pixels; the resize handler rewrites
        /// label texts only when these two fall on opposite sides of 45.
        /// </summary>
        private int width = 0;
        private int prvWidth = 0;

        private System.ComponentModel.IContainer components = null;
        #region Initializing method
        /// <summary>
        /// Constructor method.
        /// </summary>
        public formSignal()
        {
            // Without a current motion device nothing below can be built, so the form closes
            // itself and skips initialisation.
            if (Device.CurrentMotion == null)
            {
                this.Close();
                return;
            }

            InitializeComponent();
            
            try
            {
                // Subscribes on every motion device, not only the current one, so monitor-axis and
                // name changes on any device reach this form.
                foreach (DeviceInfo di in List.device)
                {
                    foreach (DeviceInfo_Motion dim in di.motionList)
                    {
                        dim.MonitorAxis.MonitorAxisChangeEvent += new MonitorAxis.MonitorAxisChangeHandler(MonitorAxisChangeEvent);
                        dim.axisList.ForEach(x => x.AxisNameChange.axisNameChangeEvent += new AxisNameChange.axisNameChangeHandler(AxisNameChangeEvent));
                    }
                }
                // Hovering any top-level control updates the navigation info with this form's
                // name.
                foreach (Control control in Controls)
                    control.MouseHover += new EventHandler(formSignal_MouseHover);
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(Text, "formSignal()", ex.ToString(), 100, 1);
            }

            List.motionTimer.Add(t_Signal); // Global timer class that handles Active Timer when tab is changed.
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(DeviceNumberChangeEvent);
            Axis.axisNumberChangeEvent += new Axis.axisNumberChangeHandler(AxisNumberChangeEvent);
            // Builds the first layout immediately instead of waiting for a device change.
            DeviceNumberChangeEvent(null, null);
        }
        #endregion

        #region event method

        private void MonitorAxisChangeEvent(object sender, EventArgs e)
        {
            // The event can come from any device, but only the current device's isChanged flag
            // decides whether to rebuild.
            if (Device.CurrentMotion.MonitorAxis.isChanged)
            {
                DeviceNumberChangeEvent(null, null);
            }
        }

        private void formSignal_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Mirrors the constructor's subscriptions. Removing a newly built delegate works
                // because delegate equality compares target and method.
                Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(DeviceNumberChangeEvent);
                Axis.axisNumberChangeEvent -= new Axis.axisNumberChangeHandler(AxisNumberChangeEvent);
                foreach (DeviceInfo di in List.device)
                {
                    foreach (DeviceInfo_Motion dim in di.motionList)
                    {
                        dim.MonitorAxis.MonitorAxisChangeEvent -= new MonitorAxis.MonitorAxisChangeHandler(MonitorAxisChangeEvent);
                        dim.axisList.ForEach(x => x.AxisNameChange.axisNameChangeEvent -= new AxisNameChange.axisNameChangeHandler(AxisNameChangeEvent));
                    }
                }
                // Stopping and removing the timer keeps later List.motionTimer.ForEach(Start)
                // calls, such as the one in cmsSetup_Closed, from restarting it.
                if (t_Signal != null)
                {
                    t_Signal.Stop();
                    List.motionTimer.Remove(t_Signal);
                }
                if (mioStateList != null) mioStateList = null;
                if (menuItem != null) menuItem = null;
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(Text, "formSignal_FormClosing", ex.ToString(), 100, 1);
            }
        }
        /// <summary>
        /// Event called on every motion device. Device has different alarm, DI number and so on....
        /// </summary>
        private void DeviceNumberChangeEvent(object sender, EventArgs e)
        {
            // EtherCAT uses alarm bit 3 and the network servo types use bit 5 with a fixed 16
            // items. The other listed types use bit 1 and the length of their state enum. A type
            // not listed keeps the previous values.
            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse:
                    alarmNumber = 1;
                    itemCount = Enum.GetValues(typeof(CM._TCmMioState)).Length;
                    break;
                case d.DevType.cEIP:
                    alarmNumber = 1;
                    itemCount = Enum.GetValues(typeof(CE.MioState)).Length;
                    break;
                case d.DevType.RTEX:
                case d.DevType.MLink2:
                case d.DevType.MLink3:
                case d.DevType.SSCNET3:
                    alarmNumber = 5;
                    itemCount = 16;
                    break;
                case d.DevType.EtherCAT:
                    alarmNumber = 3;
                    itemCount = Enum.GetValues(typeof(Item.MioState_Ecat)).Length;
                    break;
                case d.DevType.RTEX_Pulse:
                case d.DevType.ML2_Pulse:
                case d.DevType.ML3_Pulse:
                case d.DevType.SS3_Pulse:
                    alarmNumber = 1;
                    itemCount = Enum.GetValues(typeof(NM.PmMioState)).Length;
                    break;
            }
            // CreatItem reads alarmNumber and itemCount, so both must be set before it runs.
            CreatItem();
        }
        /// <summary>
        /// Event called when axis name changed.
        /// </summary>
        private void AxisNameChangeEvent(object sender, NameChangeEventArgs e)
        {
            var index = 0;
            try
            {
                // Rows are matched by their current label text, so only the first row showing the
                // previous name is renamed; no match leaves the grid unchanged.
                index = mioStateList.FindIndex(x => x[0].Text == e.prvName);
                if (index == -1) return;
                mioStateList[index][0].Text = e.name;
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(Text, "AxisNameChangeEvent", string.Format("Axis : {0}. {1}", Device.CurrentMotion[(int)sender].AxisName, ex.ToString()), 100, 1);
            }
        }
        /// <summary>
        /// Event called when axis has changed.
        /// </summary>
        private void AxisNumberChangeEvent(object sender, EventArgs e)
        {
            // Outside isMotionOne mode the event is ignored; in that mode row 0's name label takes
            // Axis.CurrentAxis.AxisName, provided the grid has at least one row.
            if (!AppSetup.isMotionOne) return;
            if (mioStateList.Count == 0) ;
            else
            {
                try
                {
                    mioStateList[0][0].Text = Axis.CurrentAxis.AxisName;
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(Text, "AxisNumberChangeEvent", string.Format("Axis : {0}. {1}", Device.CurrentMotion[(int)sender].AxisName, ex.ToString()), 100, 1);
                }
            }
        }
        /// <summary>
        /// Event called when axis name clicked.
        /// </summary>
        private void btnAxis_MouseUp(object sender, MouseEventArgs e)
        {
            // A right click on an axis name label opens the axis view; other buttons do nothing.
            if (e.Button == MouseButtons.Right)
            {
                ViewAxis.Show();
            }
        }
        /// <summary>
        /// Event called when alarm reset clicked.
        /// </summary>
        private void btnALMReset_Click(object sender, EventArgs e)
        {
            try
            {
                int i = 0;
                // Outside isMotionOne the clicked label's TabIndex holds the axis index set in
                // CreatItem. In that mode the loop ends on the last visible axis in axisList,
                // which is the one reset; with none visible it stays 0.
                if (!AppSetup.isMotionOne) i = ((Label)sender).TabIndex;
                else
                {
                    foreach(AxisInfo axis in Device.CurrentMotion.axisList)
                    {
                        if (axis.isVisible) i = axis.axisNumber;
                    }
                }
                Device.CurrentMotion.AlarmReset(i);

                System.Threading.Thread.Sleep(10);
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(Text, "btnALMReset_Click", string.Format("Axis : {0}. {1}", Device.CurrentMotion[((Label)sender).TabIndex].AxisName, ex.ToString()), 100, 1);
            }
        }
        /// <summary>
        /// Event called when context menu opened.
        /// </summary>
        private void cmsSetup_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stops only this form's timer while the menu is open; cmsSetup_Closed restarts every
            // timer in List.motionTimer.
            t_Signal.Stop();
        }
        /// <summary>
        /// Event called when context menu item clicked.
        /// </summary>
        private void contextMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Tag holds the bit index given in CreatItem, so the toggle writes straight into
                // mioItem; the grid is not rebuilt until the menu closes.
                ToolStripMenuItem si = sender as ToolStripMenuItem;
                si.Checked = !si.Checked;
                Device.CurrentMotion.mioItem[Convert.ToInt32(si.Tag)] = si.Checked;
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(Text, "contextMenuItem_Click", ex.ToString(), 100, 1);
            }
        }
        /// <summary>
        /// Event called when context menu closing.
        /// </summary>
        private void cmsSetup_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Cancelling closes caused by item clicks keeps the menu open, so several bits can be
            // toggled in one opening.
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked) { e.Cancel = true; }
        }
        /// <summary>
        /// Event called when context menu closed.
        /// </summary>
        private void cmsSetup_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Rebuilds for the new mioItem selection before restarting the timers, so the first
            // tick sees the new grid.
            CreatItem();
            List.motionTimer.ForEach(x => x.Start()); // Restart motion active timer.
        }
        /// <summary>
        /// Create tlpMIOstate by IO numbers.
        /// </summary>
        public void CreatItem()
        {
            try
            {
                // The timer is stopped first so UpdateSignal never indexes mioStateList while it
                // is null or half built. It is started again only at the end, so an exception
                // leaves it stopped.
                t_Signal.Stop();
                scMain.Panel2.Controls.Clear();
                // count is the number of checked bits and becomes the number of signal columns
                // after the name column.
                int count = Device.CurrentMotion.mioItem.Count(x => x);
                if (tlpMenu != null)
                {
                    tlpMenu.Controls.Clear();
                }
                if (tlpMioState != null)
                {
                    // Disposes the old grid's labels before the panel reference is dropped.
                    foreach (Control control in tlpMioState.Controls) control.Dispose();
                    tlpMioState.MouseHover -= new EventHandler(formSignal_MouseHover);
                    if (tlpMioState != null) tlpMioState = null;
                }
                if (mioStateList != null) mioStateList = null;
                if (menuItem != null) menuItem = null;
                tlpMenu.Controls.Clear();

                // RowCount is the number of visible axes; with none, the grid has no rows and
                // mioStateList stays empty.
                tlpMioState = new TableLayoutPanel
                {
                    ColumnCount = count + 1,
                    RowCount = Device.CurrentMotion.axisList.FindAll(x => x.isVisible).Count(),
                    Dock = DockStyle.Fill,
                    Parent = scMain.Panel2
                };
                tlpMioState.MouseHover += new EventHandler(formSignal_MouseHover);

                tlpMenu.ColumnStyles.Clear();
                tlpMenu.ColumnCount = count + 1;
                // Column 0 of both tables is a fixed 120 px, so header columns line up with grid
                // columns.
                tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
                tlpMioState.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
                
                for (int i = 0; i < count; i++)
                {
                    // Percentages use integer division by count+1; for example, 4 checked bits
                    // give 100/5 = 20 for each of the 4 columns.
                    tlpMioState.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / tlpMenu.ColumnCount));
                    tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / tlpMenu.ColumnCount));
                }
                // cEIP devices get an empty label instead of the emergency button in column 0.
                if (Device.CurrentMotion.deviceType != d.DevType.cEIP) tlpMenu.Controls.Add(btnEmg, 0, 0);
                else tlpMenu.Controls.Add(new Label { Text = "" }, 0, 0);
                menuItem = new List<Label>();
                mioStateList = new List<List<Label>>();
                // Old menu items are disposed from the end, so an item leaving the collection as
                // it is disposed does not shift the indices still to be visited.
                for (int i = cmsSetup.Items.Count - 1; i >= 0; i--)
				{
                    cmsSetup.Items[i].Dispose();
				}
                cmsSetup.Items.Clear();

                // n counts visible axes only, so the row striping ignores hidden axes: even rows
                // are ControlLight and odd rows are white.
                var n = 0;
                bool isOdd = false;
                // Width of one signal column in pixels: the fixed first column is subtracted and
                // the rest split evenly. Example: 600 wide, 120 fixed, 5 columns total gives
                // (600-120)/4 = 120. Above 45 the full names and "▀▀▀" marks are used, at 45 or
                // less only the first letter and a single "▀". With no item selected the width is 0.
                width = tlpMioState.ColumnCount > 1 ? (tlpMioState.Width - (int)tlpMioState.ColumnStyles[0].Width) / (tlpMioState.ColumnCount - 1) : 0;
                for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                {
                    if (Device.CurrentMotion[i].isVisible == false) continue;
                    isOdd = (n & 0x01) == 1;
                    List<Label> axisLabel = new List<Label>();
                    tlpMioState.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / tlpMioState.RowCount));
                    // TabIndex stores the axis index i, which btnALMReset_Click reads back as the
                    // axis to reset.
                    axisLabel.Add(new Label {
                        Text = Device.CurrentMotion[i].AxisName,
                        Dock = DockStyle.Fill,
                        Parent = tlpMioState,
                        ForeColor = Color.Black,
                        BackColor = isOdd ? Color.White : SystemColors.ControlLight,
                        Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right),
                        TextAlign = ContentAlignment.MiddleCenter,
                        Font = new Font("Arial", 9.0f, FontStyle.Bold),
                        TabIndex = i
                    });
                    axisLabel[0].MouseHover += new EventHandler(formSignal_MouseHover);
                    axisLabel[0].MouseUp += new MouseEventHandler(btnAxis_MouseUp);
                    // j walks every mioItem bit but adds a label only for checked ones, so column
                    // k+1 belongs to the k-th checked bit.
                    for (int j = 0; j < Device.CurrentMotion.mioItem.Count(); j++)
                    {
                        if (Device.CurrentMotion.mioItem[j] == false) continue;
                        var lb = new Label
                        {
                            Parent = tlpMioState,
                            Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right),
                            BackColor = isOdd ? Color.White : SystemColors.ControlLight,
                            Text = width > 45 ? "▀▀▀" : "▀",
                            ForeColor = Color.Black,
                            Font = new Font("Arial", 12.0f, FontStyle.Bold),
                            Margin = new Padding(0),
                            TextAlign = ContentAlignment.MiddleCenter,
                            Dock = DockStyle.Fill,
                            TabIndex = i
                        };
                        // A set alarm bit is Tomato, any other set bit DarkOrange and a clear bit
                        // Silver. Example: tempMioState 0b100010 with alarmNumber 1 makes bit 1
                        // Tomato and bit 5 DarkOrange.
                        if (((tempMioState >> j) & 0x1) == 1) lb.ForeColor = j == alarmNumber ? Color.Tomato : Color.DarkOrange;
                        else lb.ForeColor = Color.Silver;
                        axisLabel.Add(lb);
                        lb = null;
                    }
                    mioStateList.Add(axisLabel);
                    n++;
                }
                // m counts checked bits; it indexes menuItem and is one less than the matching
                // grid column.
                var m = 0;
                // Every bit from 0 to itemCount-1 gets a menu item whose Tag is the bit index, but
                // only checked bits get a header label. mioItem must hold at least itemCount
                // entries.
                for (int i = 0; i < itemCount; i++)
                {
                    var k = new ToolStripMenuItem { Tag = i };
                    cmsSetup.Items.Add(k);
                    k.Click += new EventHandler(contextMenuItem_Click);
                    if (Device.CurrentMotion.mioItem[i] == true)
                    {
                        menuItem.Add(new Label
                        {
                            Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right),
                            TextAlign = ContentAlignment.MiddleCenter,
                            ForeColor = Color.Black,
                            Font = new Font("Arial", 9.0f, FontStyle.Bold),
                            Dock = DockStyle.Fill,
                            Parent = tlpMenu,
                            ContextMenuStrip = cmsSetup
                        });
                        menuItem[m].MouseHover += new EventHandler(cmsSetup_MouseHover);
                        // Headers use the enum text when columns are wider than 45 px and its
                        // first letter otherwise. For RTEX-type and EtherCAT devices the header
                        // and the menu item read from different enums.
                        switch (Device.CurrentMotion.deviceType)
                        {
                            case d.DevType.PCI_Pulse:
                                menuItem[m].Text = width > 45 ? ((CM._TCmMioState)i).ToString() : ((CM._TCmMioState)i).ToString().Substring(0, 1);
                                k.Text = ((CM._TCmMioState)i).ToString();
                                break;
                            case d.DevType.cEIP:
                                menuItem[m].Text = width > 45 ? ((CE.MioState)i).ToString() : ((CE.MioState)i).ToString().Substring(0, 1);
                                k.Text = ((CE.MioState)i).ToString();
                                break;
                            case d.DevType.RTEX:
                            case d.DevType.MLink2:
                            case d.DevType.MLink3:
                            case d.DevType.SSCNET3:
                                menuItem[m].Text = width > 45 ? ((NM.IoST_S)i).ToString() : ((NM.IoST_S)i).ToString().Substring(0, 1);
                                k.Text = ((NM.IoST)i).ToString();
                                break;
                            case d.DevType.EtherCAT:
                                menuItem[m].Text = width > 45 ? ((Item.MioState_S_Ecat)i).ToString() : ((Item.MioState_S_Ecat)i).ToString().Substring(0, 1);
                                k.Text = ((Item.MioState_Ecat)i).ToString();
                                break;
                            case d.DevType.RTEX_Pulse:
                            case d.DevType.ML2_Pulse:
                            case d.DevType.ML3_Pulse:
                            case d.DevType.SS3_Pulse:
                                menuItem[m].Text = width > 45 ? ((NM.PmMioState)i).ToString() : ((NM.PmMioState)i).ToString().Substring(0, 1);
                                k.Text = ((NM.PmMioState)i).ToString();
                                break;
                        }
                        // Every row's label in the alarm column gets the reset click handler. l
                        // recounts visible axes, so it follows the same row order as mioStateList.
                        if (i == alarmNumber)
                        {
                            var l = 0;
                            for (int j = 0; j < Device.CurrentMotion.AxisCount; j++)
                            {
                                if (Device.CurrentMotion[j].isVisible == false) continue;
                                mioStateList[l][m + 1].Click += new EventHandler(btnALMReset_Click);
                                l++;
                            }
                        }
                        k.Checked = true;
                        m++;
                    }
                    else
                    {
                        switch (Device.CurrentMotion.deviceType)
                        {
                            case d.DevType.PCI_Pulse:
                            k.Text = ((CM._TCmMioState)i).ToString();
                                break;
                            case d.DevType.cEIP:
                                k.Text = ((CE.MioState)i).ToString();
                                break;
                            case d.DevType.RTEX:
                            case d.DevType.MLink2:
                            case d.DevType.MLink3:
                            case d.DevType.SSCNET3:
                                k.Text = ((NM.IoST)i).ToString();
                                break;
                            case d.DevType.EtherCAT:
                                k.Text = ((Item.MioState_Ecat)i).ToString();
                                break;
                            case d.DevType.RTEX_Pulse:
                            case d.DevType.ML2_Pulse:
                            case d.DevType.ML3_Pulse:
                            case d.DevType.SS3_Pulse:
                                k.Text = ((NM.PmMioState)i).ToString();
                                break;
                        }
                        k.Checked = false;
                    }
                }
                // Writes the number of shown columns back to the device.
                Device.CurrentMotion.mioItemCount = m;
                // Each row gets between 25 and 40 px, and Panel2 scrolls once it is shorter than
                // 25 px per row.
                tlpMioState.MaximumSize = new Size(0, tlpMioState.RowCount * 40);
                tlpMioState.MinimumSize = new Size(0, tlpMioState.RowCount * 25);
                scMain.Panel2.AutoScrollMinSize = new Size(0, tlpMioState.RowCount * 25);
                scMain.Panel2.Controls.Add(tlpMioState);
                foreach (Control control in Controls)
                {
                    control.MouseHover += new EventHandler(formSignal_MouseHover);
                }
                // Reached only if the whole rebuild succeeded.
                t_Signal.Start();
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(Text, "CreatItem", ex.ToString(), 100, 1);
            }
        }
        /// <summary>
        /// Device EMG Property. Use current motion.
        /// </summary>
        private int DeviceEmergency
        {
            get
            {
                // Reads and writes through to the current device on every access, so after a
                // device switch the button shows and toggles the new device's state.
                return Device.CurrentMotion.DeviceEmergency;
            }
            set
            {
                Device.CurrentMotion.DeviceEmergency = value;
            }
        }
        /// <summary>
        /// Update function in timer events.
        /// </summary>
        public void UpdateSignal()
        {
            try
            {
                // The button is restyled only on a change, and the style depends on the old value.
                // Leaving 0 gives an orange fill with white text and no border; any change from a
                // nonzero value restores the plain look.
                if (prvEmergency != DeviceEmergency)
                {
                    btnEmg.BackColor = prvEmergency == 0 ? Color.Orange : Color.Transparent;
                    btnEmg.ForeColor = prvEmergency == 0 ? Color.White : Color.Black;
                    btnEmg.FlatAppearance.BorderSize = prvEmergency == 0 ? 0 : 1;
                    prvEmergency = DeviceEmergency;
                }
                tempAxisCount = 0;
                for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                {
                    if (Device.CurrentMotion[i].isVisible == false) continue;
                    // n is the grid column, starting after the name label. The inner loop runs
                    // until the row is filled, taking row 0's length as the column count for every
                    // row.
                    var n = 1;
                    tempMioState = Device.CurrentMotion[i].MioState;
                    for (int j = 0; n < mioStateList[0].Count; j++)
                    {
                        // j advances over all bits, skipping unchecked ones, so it stays aligned
                        // with how CreatItem laid out the columns.
                        if (Device.CurrentMotion.mioItem[j] == false) continue;
                        // Uses the same colour rule as CreatItem, but with each axis's own
                        // MioState.
                        if (j == alarmNumber) mioStateList[tempAxisCount][n].ForeColor = ((tempMioState >> j) & 0x1) == 1 ? Color.Tomato : Color.Silver;
                        else mioStateList[tempAxisCount][n].ForeColor = ((tempMioState >> j) & 0x1) == 1 ? Color.DarkOrange : Color.Silver;
                        n++;
                    }
                    tempAxisCount++;
                }
                tlpMioState.Refresh();
            }
            catch (Exception ex)
            {
                // A failure stops t_Signal so it is logged once rather than every 50 ms. It
                // restarts only through CreatItem or cmsSetup_Closed.
                ucLogView.log.Add(Text, "UpdateForm", ex.ToString(), 100, 1);
                t_Signal.Stop();
            }
        }
        


        /// <summary>
        /// Event called when this form hovered.
        /// </summary>
        private void formSignal_MouseHover(object sender, EventArgs e)
        {
            // Hovering the form or its controls shows this form's navigation info by its Name.
            NaviInfo.InfoUpdate(Name);
        }
        /// <summary>
        /// Event called when context menu hovered.
        /// </summary>
        private void cmsSetup_MouseHover(object sender, EventArgs e)
        {
            // Hovering the header labels or the menu shows the info for the item selection
            // instead.
            NaviInfo.InfoUpdate("formMioItem");
        }
        /// <summary>
        /// Event called when timer has ticked.
        /// </summary>
        private void t_Signal_Tick(object sender, EventArgs e)
        {
            // The SIGNAL flag is set in Global.runningState only for the duration of the update
            // and cleared afterwards.
            Global.runningState |= d.RunningState.SIGNAL;
            // Skips the update for a device with no axes.
            if (Device.CurrentMotion.AxisCount != 0) UpdateSignal();
            Global.runningState &= ~(d.RunningState.SIGNAL);
        }
        /// <summary>
        /// Event called when this form resized.
        /// </summary>
        private void formSignal_Resize(object sender, EventArgs e)
        {
            // Ignored until Global.isLoadComplete, so the grid already exists when it runs.
            if (!Global.isLoadComplete) return;
            width = tlpMioState.ColumnCount > 1 ? (tlpMioState.Width - (int)tlpMioState.ColumnStyles[0].Width) / (tlpMioState.ColumnCount - 1) : 0;
            var tempMenuCount = 0;
            // Texts change only when the width crosses 45. For example, going from 60 to 40
            // shortens headers to one letter and marks to one block, and going from 40 to 60
            // restores both.
            if (width < prvWidth)
            {
                if (width <= 45 && prvWidth > 45)
                {
                    for (int i = 0; i < itemCount; i++)
                    {
                        if (Device.CurrentMotion.mioItem[i] == true)
                        {
                            switch (Device.CurrentMotion.deviceType)
                            {
                                case d.DevType.PCI_Pulse:
                                    menuItem[tempMenuCount].Text = ((CM._TCmMioState)i).ToString().Substring(0, 1);
                                    break;
                                case d.DevType.cEIP:
                                    menuItem[tempMenuCount].Text = ((CE.MioState)i).ToString().Substring(0, 1);
                                    break;
                                case d.DevType.RTEX:
                                case d.DevType.MLink2:
                                case d.DevType.MLink3:
                                case d.DevType.SSCNET3:
                                    menuItem[tempMenuCount].Text = ((NM.IoST_S)i).ToString().Substring(0, 1);
                                    break;
                                case d.DevType.EtherCAT:
                                    menuItem[tempMenuCount].Text = ((Item.MioState_S_Ecat)i).ToString().Substring(0, 1);
                                    break;
                                case d.DevType.RTEX_Pulse:
                                case d.DevType.ML2_Pulse:
                                case d.DevType.ML3_Pulse:
                                case d.DevType.SS3_Pulse:
                                    menuItem[tempMenuCount].Text = ((NM.PmMioState)i).ToString().Substring(0, 1);
                                    break;
                            }
                            // tempMenuCount+1 skips the name column in every row.
                            mioStateList.ForEach(x => x[tempMenuCount + 1].Text = "▀");
                            tempMenuCount++;
                        }
                    }
                }
            }
            else if (width > prvWidth)
            {
                if (width > 45 && prvWidth <= 45)
                {
                    for (int i = 0; i < itemCount; i++)
                    {
                        if (Device.CurrentMotion.mioItem[i] == true)
                        {
                            switch (Device.CurrentMotion.deviceType)
                            {
                                case d.DevType.PCI_Pulse:
                                    menuItem[tempMenuCount].Text = ((CM._TCmMioState)i).ToString();
                                    break;
                                case d.DevType.cEIP:
                                    menuItem[tempMenuCount].Text = ((CE.MioState)i).ToString();
                                    break;
                                case d.DevType.RTEX:
                                case d.DevType.MLink2:
                                case d.DevType.MLink3:
                                case d.DevType.SSCNET3:
                                    menuItem[tempMenuCount].Text = ((NM.IoST_S)i).ToString();
                                    break;
                                case d.DevType.EtherCAT:
                                    menuItem[tempMenuCount].Text = ((Item.MioState_S_Ecat)i).ToString();
                                    break;
                                case d.DevType.RTEX_Pulse:
                                case d.DevType.ML2_Pulse:
                                case d.DevType.ML3_Pulse:
                                case d.DevType.SS3_Pulse:
                                    menuItem[tempMenuCount].Text = ((NM.PmMioState)i).ToString();
                                    break;
                            }
                            mioStateList.ForEach(x => x[tempMenuCount + 1].Text = "▀▀▀");
                            tempMenuCount++;
                        }
                    }
                }
            }
            // Remembering the width makes the next resize compare against this one, so repeated
            // resizes on the same side of 45 change nothing.
            prvWidth = width;
        }
        #endregion
        private void btnEmg_Click(object sender, EventArgs e)
        {
            // Toggles between 1 and 0; any value other than 1 becomes 1.
            DeviceEmergency = DeviceEmergency == 1 ? 0 : 1;
        }

        #region Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns cmsSetup and t_Signal, so disposing it also disposes those two.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer builds a fixed 33 px header panel above the grid, a 120 px first header
        /// column to match CreatItem, and a 50 ms t_Signal that is started only by CreatItem.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scMain = new SplitContainer();
            this.tlpMenu = new TableLayoutPanel();
            this.btnEmg = new Button();
            this.cmsSetup = new ContextMenuStrip(this.components);
            this.t_Signal = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.Dock = DockStyle.Fill;
            this.scMain.FixedPanel = FixedPanel.Panel1;
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new Point(6, 6);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = Orientation.Horizontal;
            this.scMain.Panel1.Controls.Add(this.tlpMenu);
            this.scMain.Size = new Size(448, 412);
            this.scMain.SplitterDistance = 33;
            this.scMain.TabIndex = 0;
            // 
            // tlpMenu
            // 
            this.tlpMenu.ColumnCount = 2;
            this.tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMenu.Controls.Add(this.btnEmg, 0, 0);
            this.tlpMenu.Dock = DockStyle.Fill;
            this.tlpMenu.Location = new Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 1;
            this.tlpMenu.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMenu.Size = new Size(448, 33);
            this.tlpMenu.TabIndex = 0;
            this.tlpMenu.MouseHover += new EventHandler(this.formSignal_MouseHover);
            // 
            // btnEmg
            // 
            this.btnEmg.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.btnEmg.BackColor = Color.Transparent;
            this.btnEmg.FlatAppearance.BorderColor = Color.LightSlateGray;
            this.btnEmg.FlatStyle = FlatStyle.Flat;
            this.btnEmg.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnEmg.ForeColor = Color.Black;
            this.btnEmg.Location = new Point(3, 0);
            this.btnEmg.Margin = new Padding(3, 0, 3, 0);
            this.btnEmg.Name = "btnEmg";
            this.btnEmg.Size = new Size(114, 33);
            this.btnEmg.TabIndex = 10;
            this.btnEmg.Text = "Emergency";
            this.btnEmg.UseVisualStyleBackColor = false;
            this.btnEmg.Click += new EventHandler(this.btnEmg_Click);
            // 
            // cmsSetup
            // 
            this.cmsSetup.BackColor = Color.White;
            this.cmsSetup.Name = "cmsSetup";
            this.cmsSetup.Size = new Size(61, 4);
            this.cmsSetup.Closed += new ToolStripDropDownClosedEventHandler(this.cmsSetup_Closed);
            this.cmsSetup.Closing += new ToolStripDropDownClosingEventHandler(this.cmsSetup_Closing);
            this.cmsSetup.Opening += new System.ComponentModel.CancelEventHandler(this.cmsSetup_Opening);
            this.cmsSetup.MouseHover += new EventHandler(this.cmsSetup_MouseHover);
            // 
            // t_Signal
            // 
            this.t_Signal.Interval = 50;
            this.t_Signal.Tag = "6";
            this.t_Signal.Tick += new EventHandler(this.t_Signal_Tick);
            // 
            // formSignal
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 424);
            this.Controls.Add(this.scMain);
            this.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "formSignal";
            this.Padding = new Padding(6);
            this.Tag = "3";
            this.Text = " Signal List";
            this.FormClosing += new FormClosingEventHandler(this.formSignal_FormClosing);
            this.MouseHover += new EventHandler(this.formSignal_MouseHover);
            this.Resize += new EventHandler(this.formSignal_Resize);
            this.scMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
