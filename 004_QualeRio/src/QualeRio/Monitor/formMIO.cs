/*
 * Shows a live grid of motion I/O status bits: one row per visible axis and one column per enabled
 * status bit, with an emergency toggle in the header. ChangeForm tears the grid down and rebuilds
 * it whenever the device, the monitored axes or the enabled bit set change. It builds the header
 * labels and the axis rows on two parallel tasks and waits for both before attaching them. A 50 ms
 * timer then calls UpdateSignal, which colours each cell from the axis's MioState bits. IsUpdating
 * stops that timer during rebuilds so it never reads a half-built itemList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using ElvaVia;

namespace QualeRio.Monitor
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formMIO : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Indexed [visible-axis row][cell]: cell 0 is the axis name label and cells 1..column
        /// follow the enabled mioItem bits in index order. UpdateSignal and formMIO_Resize walk the
        /// same order, so this layout must not change independently.
        /// </summary>
        private List<List<Label>> itemList;
        /// <summary>
        /// Header labels, one per enabled mioItem bit, in the same order as itemList cells
        /// 1..column.
        /// </summary>
        private List<Label> menuList;

        TableLayoutPanel tlpMenu;
        TableLayoutPanel tlpItem;

        /// <summary>
        /// Full names for every status bit, indexed by bit number; InitMenu falls back to "00",
        /// "01", … when no device property has set them.
        /// </summary>
        string[] mioStateItems;

        /// <summary>
        /// Status bit index drawn in Tomato instead of DarkOrange; -1 until a device property sets
        /// it, so no bit matches.
        /// </summary>
        int alarmNumber = -1;

        /// <summary>
        /// Number of enabled mioItem bits (grid columns excluding the name column).
        /// </summary>
        int column = 0;
        /// <summary>
        /// Number of visible axes (grid rows).
        /// </summary>
        int row = 0;

        /// <summary>
        /// Percent width per status column: 7 enabled bits give 100 / 7 = 14 percent each, with
        /// integer division.
        /// </summary>
        int itemWidth;
        int itemHeight = 32;

        bool isUpdating = false;
        public bool IsUpdating
        {
            get { return isUpdating; }
            set
            {
                // Returning on an unchanged value keeps SuspendLayout and ResumeLayout calls
                // paired.
                if (value == isUpdating) return;

                isUpdating = value;
                // Stopping the timer while updating keeps UpdateSignal from indexing itemList
                // while it is being replaced.
                t_MioState.Enabled = !isUpdating;
                if (isUpdating) this.SuspendLayout();
                else this.ResumeLayout();
            }
        }

        /// <summary>
        /// Last MioState read by UpdateSignal; each bit j is tested as (state &gt;&gt; j) &amp; 1.
        /// </summary>
        int tempMioState = 0;

        /// <summary>
        /// Emergency state last drawn on btnEmg, so the button is recoloured only when the device
        /// flag changes.
        /// </summary>
        bool Emergency_prv = false;
        private bool Emergency
        {
            get
            {
                return WelredexSys.Device.Emergency;
            }
            set
            {
                WelredexSys.Device.Emergency = value;
            }
        }

        /// <summary>
        /// Kept in fields because removing an event handler needs the same lambda instance;
        /// formMIO_FormClosing unsubscribes these exact objects.
        /// </summary>
        EventHandler timer_Start;
        EventHandler timer_Stop;

        private System.ComponentModel.IContainer components = null;

        public formMIO()
        {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint
                        | ControlStyles.AllPaintingInWmPaint
                        | ControlStyles.ResizeRedraw
                        | ControlStyles.OptimizedDoubleBuffer, true);
            try
            {
                // Subscribes to every device that has motion, not just the current one, so a
                // change on any device can trigger a rebuild.
                foreach (Info_Dev list in WelredexSys.Devices)
                {
                    if (list.motionList.Count > 0)
                    {
                        list.Motion.MonitorAxis.MonitorAxisChangeEvent += new EventHandler(MonitorAxisChangeEvent);
                        list.Motion.axisList.ForEach(x => x.NameChangeEvent += new EventHandler<NameChangeEventArgs>(AxisNameChangeEvent));

                    }
                }

                f.SetMouseHoverEvent(this, Name);

                WelredexSys.deviceNumberChangeEvent += new EventHandler(ChangeForm);
                Axes.axisIndexChangeEvent += new EventHandler(axisIndexChangeEvent);
                // Builds the initial grid for whichever device is current.
                ChangeForm(null, null);

                timer_Start = new EventHandler((s, ea) => t_MioState.Start());
                timer_Stop = new EventHandler((s, ea) => t_MioState.Stop());
                EventManager.T.TimerStartEvent += timer_Start;
                EventManager.T.TimerStopEvent += timer_Stop;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "formMIO()", ex));
            }
        }

        private void ChangeForm(object sender, EventArgs e)
        {
            // Beginner mode hides the close button.
            CloseButtonVisible = AppSetup.t.style.StyleMode != d.StyleMode.Beginner;

            // Drops the old grid before the early returns below, so a device without motion leaves
            // the form empty.
            itemList = null;
            if (tlpMenu != null)
            {
                tlpMenu.Controls.Clear();
                tlpMenu = null;
            }
            if (tlpItem != null)
            {
                tlpItem.Controls.Clear();
                tlpItem = null;
            }
            scMain.Panel1.Controls.Clear();
            scMain.Panel2.Controls.Clear();

            if (WelredexSys.Device == null) return;
            else if (WelredexSys.Device.HasMotion == false || WelredexSys.Motion == null) return;

            // From here on, the timer is stopped and layout is suspended until the final
            // IsUpdating = false.
            IsUpdating = true;

            // Counts the true bits of mioItem, which is cast as an enumerable of bool, e.g. bits
            // 0, 1 and 5 enabled give column = 3.
            column = WelredexSys.Motion.mioItem.Cast<bool>().Count(x => x);
            row = WelredexSys.Motion.axisList.Count(x => x.IsVisible);
            // Falls back to 100 when no bit is enabled, avoiding a division by zero.
            itemWidth = column > 0 ? 100 / column : 100;

            // Beginner mode shows exactly one axis: with several visible, all are hidden and axis
            // 0 is shown; with none visible, axis 0 is shown.
            if (AppSetup.t.style.StyleMode == d.StyleMode.Beginner && row != 1)
            {
                if (row > 1)
                {
                    row = 1;
                    WelredexSys.Motion.axisList.ForEach(x => x.IsVisible = false);
                    System.Threading.Thread.Sleep(1);
                    WelredexSys.Motion[0].IsVisible = true;
                }
                else if (row == 0)
                {
                    WelredexSys.Motion[0].IsVisible = true;
                }
            }

            // Lets Panel2 scroll over every row, e.g. 5 axes × 32 = 160 pixels.
            scMain.Panel2.AutoScrollMinSize = new Size(0, row * itemHeight);

            // The device property selects which enum supplies the bit names and which bit counts
            // as the alarm. A property not listed here leaves both at their previous values.
            switch (WelredexSys.Device.DeviceProperty)
            {
                case DeviceProperty.PULSE:
                    alarmNumber = 1;

                    if (WelredexSys.Device.DeviceType == DevType.PCI_Pulse)
                        mioStateItems = Enum.GetNames(typeof(ElvaVia.CMM.SafeNativeMethods.TCmMioState));
                    else
                        mioStateItems = Enum.GetNames(typeof(CEDLL.SafeNativeMethods.MioState));
                    break;
                case DeviceProperty.NEMO:
                    alarmNumber = 5;
                    mioStateItems = Enum.GetNames(typeof(WelredexNEMO_Def.SafeNativeMethods.IoST_S));

                    break;
                case DeviceProperty.ETHERCAT:
                    alarmNumber = 3;
                    mioStateItems = Enum.GetNames(typeof(ElvaVia.Item.MioState_S_Ecat));
                    break;

                case DeviceProperty.NODE:
                    alarmNumber = 1;

                    mioStateItems = Enum.GetNames(typeof(WelredexNEMO_Def.SafeNativeMethods.PmMioState));

                    break;
                case DeviceProperty.PULSE | DeviceProperty.NEMO:
                    break;
            }

            // Header and rows are built concurrently; tlpMenu and tlpItem stay null until WaitAll
            // below.
            var t1 = System.Threading.Tasks.Task.Factory.StartNew(() => InitMenu());
            var t2 = System.Threading.Tasks.Task.Factory.StartNew(() => InitItem());

            // The context menu is rebuilt only when the previous device had no motion or the
            // device type differs, because its entries depend only on the device type.
            if (!(WelredexSys.Device_prv != null && WelredexSys.Device_prv.HasMotion) || WelredexSys.Device.DeviceType != WelredexSys.Device_prv.DeviceType)
            {
                // Disposes the old menu items before clearing them, since Clear only removes them.
                for (int i = 0; i < cmsMenuItem.Items.Count; i++) cmsMenuItem.Items[i].Dispose();

                cmsMenuItem.Items.Clear();
                for (int i = 0; i < WelredexSys.Motion.mioItem.Length; i++)
                {
                    // Tag holds the bit index that contextMenuItem_Click writes back into mioItem.
                    ToolStripMenuItem tsmi = new ToolStripMenuItem { Tag = i };
                    switch (WelredexSys.Device.DeviceType)
                    {
                        case DevType.PCI_Pulse:
                            tsmi.Text = ((ElvaVia.CMM.SafeNativeMethods.TCmMioState)i).ToString();
                            break;
                        case DevType.cEIP:
                            tsmi.Text = ((CEDLL.SafeNativeMethods.MioState)i).ToString();
                            break;
                        case DevType.RTEX:
                        case DevType.MLink2:
                        case DevType.MLink3:
                        case DevType.SSCNET3:
                            tsmi.Text = ((WelredexNEMO_Def.SafeNativeMethods.IoST)i).ToString();
                            break;
                        case DevType.EtherCAT:
                            tsmi.Text = ((Item.MioState_Ecat)i).ToString();
                            break;
                        default:
                            tsmi.Text = ((WelredexNEMO_Def.SafeNativeMethods.PmMioState)i).ToString();
                            break;
                    }
                    // Each entry starts checked when its bit is currently enabled.
                    tsmi.Checked = WelredexSys.Motion.mioItem[i];
                    cmsMenuItem.Items.Add(tsmi);
                    tsmi.Click += new EventHandler(contextMenuItem_Click);
                }
            }

            // Both panels must exist before they are attached below.
            System.Threading.Tasks.Task.WaitAll(t1, t2);

            // The emergency button sits in the header's fixed 120-pixel first column.
            if (WelredexSys.Device.DeviceType != DevType.None)
                tlpMenu.Controls.Add(btnEmg, 0, 0);
            scMain.Panel1.Controls.Add(tlpMenu);
            scMain.Panel2.Controls.Add(tlpItem);

            // Restarts the timer through the IsUpdating setter once the new grid is attached.
            IsUpdating = false;
        }
       
        private void InitMenu()
        {
            try
            {
                menuList = null;
                menuList = new List<Label>();
                int num = 0;
                String tempText = string.Empty;

                if (mioStateItems == null)
                {
                    Debug.WriteLine($"mioStateItem null");
                    // Numbered names ("00", "01", …) stand in for bit names when no enum was
                    // chosen.
                    mioStateItems = Enumerable.Range(0, WelredexSys.Motion.mioItem.Length).Select(x => x.ToString("00")).ToArray();
                }
                for (int i = 0; i < mioStateItems.Length; i++)
                {
                    if (WelredexSys.Motion.mioItem[i] == true)
                    {
                        tempText = mioStateItems[i];
                        Label lbl = new Label
                        {
                            Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right),
                            Font = new Font("Arial", 9F, FontStyle.Bold),
                            TextAlign = ContentAlignment.MiddleCenter,
                            ContextMenuStrip = cmsMenuItem,
                            Text = tempText.Substring(0, tempText.Length > 2 ? 3 : 2)
                        };
                        menuList.Add(lbl);
                    }
                }

                tlpMenu = null;
                tlpMenu = new TableLayoutPanel() { Dock = DockStyle.Fill };
                // One fixed 120-pixel column for the button, plus one percent column per enabled
                // bit.
                tlpMenu.ColumnCount = column + 1;
                tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
                num = 0;
                for (int i = 0; i < WelredexSys.Motion.mioItem.Length; i++)
                {
                    if (WelredexSys.Motion.mioItem[i] == true)
                    {
                        tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)itemWidth));
                        // Header labels start at column 1, matching itemList cell numbering.
                        tlpMenu.Controls.Add(menuList[num], num + 1, 0);
                        num++;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, nameof(InitMenu), ex));
            }
        }

        private void InitItem()
        {
            try
            {
                itemList = new List<List<Label>>();
                // Tests the whole form's width, not a column's width; formMIO_Resize switches the
                // mark per column after the first resize.
                string stateMark = Width > 45 ? "▀▀▀" : "▀";
                List<Label> templbl;
                int tempNo = 0;

                for (int a = 0; a < WelredexSys.Motion.AxisCount; a++)
                {
                    if (WelredexSys.Motion.axisList[a].IsVisible == false) continue;
                    // TabIndex stores the axis index; btnALMReset_Click reads it back to pick the
                    // axis.
                    Label itemlbl = new Label
                    {
                        Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right),
                        Font = new Font("Arial", 9F, FontStyle.Bold),
                        TextAlign = ContentAlignment.MiddleCenter,
                        TabIndex = a
                    };
                    templbl = new List<Label> { itemlbl };
                    // Hover updates the navigation info, and a right click opens the axis view.
                    templbl[0].MouseHover += new System.EventHandler(formMIO_MouseHover);
                    templbl[0].MouseUp += new System.Windows.Forms.MouseEventHandler(btnAxis_MouseUp);

                    for (int i = 0; i < WelredexSys.Motion.mioItem.Length; i++)
                    {
                        if (WelredexSys.Motion.mioItem[i] == false) continue;
                        // add labels
                        Label lblItem = new Label()
                        {
                            Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right),
                            Text = stateMark,
                            Font = new Font("Arial", 9F, FontStyle.Bold),
                            TextAlign = ContentAlignment.MiddleCenter,
                            Margin = new Padding(0),
                            Padding = new Padding(0, 0, 0, 1),
                            TabIndex = a
                        };
                        templbl.Add(lblItem);
                    }
                    itemList.Add(templbl);
                    templbl = null;
                }

                tlpItem = null;
                tlpItem = new TableLayoutPanel() { Dock = DockStyle.Fill };
                tlpItem.ColumnCount = column + 1;
                tlpItem.RowCount = row;
                tlpItem.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
                // Caps the panel height at one 32-pixel row per axis.
                tlpItem.MaximumSize = new Size(0, row * itemHeight);

                bool isOdd_OverColor = true;

                tempNo = 0;

                for (int i = 0; i < WelredexSys.Motion.mioItem.Length; i++)
                {
                    if (WelredexSys.Motion.mioItem[i] == true)
                        tlpItem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)itemWidth));
                }

                // Second pass over the same visible axes, so tempNo matches the itemList row built
                // above.
                for (int a = 0; a < WelredexSys.Motion.AxisCount; a++)
                {
                    if (WelredexSys.Motion.axisList[a].IsVisible == false) continue;
                    Label lbl = itemList[tempNo][0];
                    lbl.Text = WelredexSys.Motion[a].AxisName;
                    // Tag holds the axis object so AxisNameChangeEvent can find this row again.
                    lbl.Tag = WelredexSys.Motion[a];
                    // The flag flips before first use, so rows alternate starting with
                    // ControlLight, then White.
                    isOdd_OverColor = !isOdd_OverColor;
                    itemList[tempNo].ForEach(x => x.BackColor = (isOdd_OverColor) ? Color.White : SystemColors.ControlLight);
                    tlpItem.RowStyles.Add(new RowStyle(SizeType.Absolute, itemHeight));
                    tlpItem.Controls.Add(lbl, 0, tempNo);

                    int mioNo = 1;

                    for (int i = 0; i < WelredexSys.Motion.mioItem.Length; i++)
                    {
                        if (WelredexSys.Motion.mioItem[i] == false) continue;
                        lbl = itemList[tempNo][mioNo];
                        tlpItem.Controls.Add(lbl, mioNo, tempNo);
                        mioNo++;
                    }
                    tempNo++;
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, nameof(InitMenu), ex));
            }
        }

        private void formMIO_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Removing a new delegate instance works because delegates for the same method and
                // target compare equal.
                WelredexSys.deviceNumberChangeEvent -= new EventHandler(ChangeForm);
                Axes.axisIndexChangeEvent -= new EventHandler(axisIndexChangeEvent);

                foreach (Info_Dev list in WelredexSys.Devices)
                {
                    if (list.motionList.Count > 0)
                    {
                        list.Motion.MonitorAxis.MonitorAxisChangeEvent -= new EventHandler(MonitorAxisChangeEvent);
                        list.Motion.axisList.ForEach(x => x.NameChangeEvent -= new EventHandler<NameChangeEventArgs>(AxisNameChangeEvent));
                    }
                }

                // Stopping the timer keeps ticks from reaching UpdateSignal after closing.
                if (t_MioState != null) t_MioState.Stop();


                if (itemList != null) itemList = null;
                if (menuList != null) menuList = null;

                EventManager.T.TimerStartEvent -= timer_Start;
                EventManager.T.TimerStopEvent -= timer_Stop;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, nameof(formMIO_FormClosing), ex));
            }

        }

        /// <summary>
        /// Rebuild requests that arrive while a rebuild is already running are ignored.
        /// </summary>
        private void MonitorAxisChangeEvent(object sender, EventArgs e)
        {
            if (!IsUpdating)
                ChangeForm(null, null);
        }

        private void AxisNameChangeEvent(object sender, NameChangeEventArgs e)
        {
            try
            {
                if (!WelredexSys.Device.HasMotion) return;
                Info_Axis axis = sender as Info_Axis;
                // Matches a row by the axis stored in its name label's Tag.
                List<Label> templbl = itemList.Find(x => (x[0].Tag as Info_Axis).Equals(axis));

                if (templbl != null && templbl.Count > 0)
                    templbl[0].Text = e.name;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, nameof(AxisNameChangeEvent), ex));
            }
        }

        /// <summary>
        /// Only Beginner mode follows the selected axis, because that mode shows a single row,
        /// whose name is updated here.
        /// </summary>
        private void axisIndexChangeEvent(object sender, EventArgs e)
        {
            if (AppSetup.t.style.StyleMode != d.StyleMode.Beginner) return;
            if (itemList == null || itemList.Count == 0) return;
            try
            {
                itemList[0][0].Text = Axes.Axis.AxisName;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, nameof(axisIndexChangeEvent), ex));
            }
        }

        private void btnAxis_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                ViewAxis.Show();
        }

        private void btnALMReset_Click(object sender, EventArgs e)
        {
            try
            {
                int number = 0;
                // In normal mode the clicked label's TabIndex gives the axis index; in Beginner
                // mode the loop leaves the index of the last visible axis.
                if (AppSetup.t.style.StyleMode != d.StyleMode.Beginner)
                    number = (sender as Label).TabIndex;
                else
                {
                    foreach (var axis in WelredexSys.Motion.axisList)
                    {
                        if (axis.IsVisible)
                            number = axis.info.axisIndex;
                    }
                }
                WelredexSys.Motion[number].ResetAlarm();
                System.Threading.Thread.Sleep(10);
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, nameof(btnALMReset_Click), ex));
            }
        }

        /// <summary>
        /// Stops updates and keeps a copy of the enabled bits while the menu is open.
        /// </summary>
        private void cmsSetup_Opening(object sender, CancelEventArgs e)
        {
            IsUpdating = true;
            tempMio = new System.Collections.BitArray(WelredexSys.Motion.mioItem);
        }
        /// <summary>
        /// Toggles one bit and writes it straight into mioItem; the grid is rebuilt when the menu
        /// closes.
        /// </summary>
        private void contextMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
                tsmi.Checked = !tsmi.Checked;
                WelredexSys.Motion.mioItem[Convert.ToInt32(tsmi.Tag)] = tsmi.Checked;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, nameof(contextMenuItem_Click), ex));
            }
        }

        /// <summary>
        /// Cancelling the close on item clicks keeps the menu open so several bits can be toggled
        /// in one visit.
        /// </summary>
        private void cmsSetup_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rebuilds the grid for the new bit set; ChangeForm's final IsUpdating = false restarts
        /// the timer when the device has motion.
        /// </summary>
        private void cmsSetup_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (tempMio != WelredexSys.Motion.mioItem)
                ChangeForm(null, null);
            tempMio = null;
        }


        /// <summary>
        /// Copy of mioItem taken when the context menu opens.
        /// </summary>
        private System.Collections.BitArray tempMio = null;


        private SplitContainer scMain;

        /// <summary>
        /// 갱신 신호 표시
        /// </summary>
        public void UpdateSignal()
        {
            try
            {
                // Colours follow the previous value: a change from off to on turns the button
                // orange with white text and no border, and a change back restores transparent,
                // black and a 1-pixel border.
                if (Emergency_prv != Emergency)
                {
                    btnEmg.BackColor = Emergency_prv ? Color.Transparent : Color.Orange;
                    btnEmg.ForeColor = Emergency_prv ? Color.Black : Color.White;
                    btnEmg.FlatAppearance.BorderSize = Emergency_prv ? 1 : 0;

                    Emergency_prv = Emergency;
                }

                int no = 0;
                // Iterates axes and bits in the same order InitItem used, so no and mioIndex
                // address the matching itemList cell.
                for (int axis = 0; axis < WelredexSys.Motion.AxisCount; axis++)
                {
                    int mioIndex = 1;

                    if (WelredexSys.Motion[axis].IsVisible == false) continue;
                    // E.g. state 34 (binary 100010) lights bits 1 and 5; every other enabled bit
                    // shows Silver.
                    tempMioState = WelredexSys.Motion[axis].MioState;

                    for (int j = 0; j < WelredexSys.Motion.mioItem.Length; j++)
                    {
                        if (WelredexSys.Motion.mioItem[j] == false) continue;
                        if (j == alarmNumber)
                            itemList[no][mioIndex].ForeColor = ((tempMioState >> j) & 1) == 1 ? Color.Tomato : Color.Silver;
                        else
                            itemList[no][mioIndex].ForeColor = ((tempMioState >> j) & 1) == 1 ? Color.DarkOrange : Color.Silver;
                        mioIndex++;
                    }
                    no++;
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "UpdateForm", ex));
            }
        }

        private void formMIO_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate(Name);
        }

        private void cmsSetup_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate("formMioItem");
        }

        /// <summary>
        /// Runs every 50 ms; hidden forms skip the update entirely.
        /// </summary>
        private void t_MioState_Tick(object sender, EventArgs e)
        {
            if (Visible == false) return;

            // The MIO flag in runningState is set for the duration of the update and cleared
            // afterwards.
            v.runningState |= d.RunningState.MIO;

            if (WelredexSys.Device != null)
            {
                // Updates only when a motion device with at least one axis is present.
                if (WelredexSys.Device.motionList.Count > 0)
                    if (WelredexSys.Motion != null)
                        if (WelredexSys.Motion.AxisCount != 0)
                            UpdateSignal();
            }

            v.runningState &= ~d.RunningState.MIO;
        }
        /// <summary>
        /// Per-column width now and at the previous resize, used to detect a crossing of the
        /// 45-pixel threshold.
        /// </summary>
        int width = 0;
        int prvWidth = 0;
        private void formMIO_Resize(object sender, EventArgs e)
        {
            if (AppState.IsLoading) return;

            if (isUpdating) return;

            if (WelredexSys.Device == null || WelredexSys.Device.HasMotion == false) return;

            // E.g. a 400-pixel panel with 8 columns gives (400 − 120) / 7 = 40, which is at or
            // below 45 and switches to short labels.
            width = tlpItem.ColumnCount > 1 ? (tlpItem.Width - (int)tlpItem.ColumnStyles[0].Width) / (tlpItem.ColumnCount - 1) : 0;

            int tempMenuCount = 0;

            // Text is rewritten only when the width crosses 45 pixels, not on every resize.
            if (width < prvWidth)
            {
                if (width <= 45 && prvWidth > 45)
                {
                    for (int i = 0; i < WelredexSys.Motion.mioItem.Length; i++)
                    {
                        if (WelredexSys.Motion.mioItem[i] == false) continue;
                        // Narrow columns show the first letter of each bit name and a one-block
                        // mark.
                        menuList[tempMenuCount].Text = mioStateItems[i].Substring(0, 1);
                        itemList.ForEach(x => x[tempMenuCount + 1].Text = "▀");
                        tempMenuCount++;
                    }
                }
            }
            else if (width > prvWidth)
            {
                if (width > 45 && prvWidth <= 45)
                {
                    for (int i = 0; i < WelredexSys.Motion.mioItem.Length; i++)
                    {
                        if (WelredexSys.Motion.mioItem[i] == false) continue;
                        // Wide columns restore the full bit name and a three-block mark.
                        menuList[tempMenuCount].Text = mioStateItems[i];
                        itemList.ForEach(x => x[tempMenuCount + 1].Text = "▀▀▀");
                        tempMenuCount++;
                    }
                }
            }

            prvWidth = width;
        }

        private ContextMenuStrip cmsMenuItem;
        private Button btnEmg;
        private Timer t_MioState;

        /// <summary>
        /// Toggles the device's emergency flag; the next UpdateSignal recolours the button.
        /// </summary>
        private void btnEmg_Click(object sender, EventArgs e)
        {
            Emergency = !Emergency;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the split container, the context menu, the 50 ms timer and the emergency button,
        /// and wires their events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.cmsMenuItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.t_MioState = new System.Windows.Forms.Timer(this.components);
            this.btnEmg = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new System.Drawing.Point(6, 6);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scMain.Size = new System.Drawing.Size(448, 412);
            this.scMain.SplitterDistance = 33;
            this.scMain.TabIndex = 0;
            // 
            // cmsMenuItem
            // 
            this.cmsMenuItem.BackColor = System.Drawing.Color.White;
            this.cmsMenuItem.Name = "cmsSetup";
            this.cmsMenuItem.Size = new System.Drawing.Size(61, 4);
            this.cmsMenuItem.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cmsSetup_Closed);
            this.cmsMenuItem.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cmsSetup_Closing);
            this.cmsMenuItem.Opening += new System.ComponentModel.CancelEventHandler(this.cmsSetup_Opening);
            this.cmsMenuItem.MouseHover += new System.EventHandler(this.cmsSetup_MouseHover);
            // 
            // t_MioState
            // 
            this.t_MioState.Interval = 50;
            this.t_MioState.Tag = "6";
            this.t_MioState.Tick += new System.EventHandler(this.t_MioState_Tick);
            // 
            // btnEmg
            // 
            this.btnEmg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmg.BackColor = System.Drawing.Color.Transparent;
            this.btnEmg.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.btnEmg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmg.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEmg.ForeColor = System.Drawing.Color.Black;
            this.btnEmg.Location = new System.Drawing.Point(3, 0);
            this.btnEmg.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnEmg.Name = "btnEmg";
            this.btnEmg.Size = new System.Drawing.Size(114, 33);
            this.btnEmg.TabIndex = 10;
            this.btnEmg.Text = "Emergency";
            this.btnEmg.UseVisualStyleBackColor = false;
            this.btnEmg.Click += new System.EventHandler(this.btnEmg_Click);
            // 
            // formMIO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(460, 424);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formMIO";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Tag = "3";
            this.Text = " MIO Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMIO_FormClosing);
            this.MouseHover += new System.EventHandler(this.formMIO_MouseHover);
            this.Resize += new System.EventHandler(this.formMIO_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
