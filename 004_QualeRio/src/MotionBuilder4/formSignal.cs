/*
 * Shows a docked grid of motion I/O signal lamps, one row per visible axis of the current motion
 * device, and keeps it refreshed from a shared timer. The constructor subscribes to device, axis,
 * monitor-axis and axis-name change events, then calls DeviceNumberChangeEvent, which picks the
 * alarm bit and the number of selectable signals for the device type and calls CreatItem to
 * rebuild the grid, the header labels and the context menu. Each timer tick runs UpdateSignal,
 * which recolours the lamps from each axis's MioState bits. The context menu toggles mioItem flags
 * and rebuilds the grid when it closes. Resize switches labels between full and one-letter text
 * around a 45-pixel column width, and FormClosing removes the subscriptions and the timer.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formSignal : DockContent
    {        
        /// <summary>
        /// One inner list per visible axis, in axis order: element 0 is the axis name label and
        /// elements 1.. are the lamps for the checked mioItem bits in ascending bit order.
        /// UpdateSignal, Resize and the alarm-reset wiring all index into it by this layout.
        /// </summary>
        List<List<Label>>   mioStateList;
        /// <summary>
        /// Header labels for the checked signals, in the same order as the lamp columns, so
        /// menuItem[c] heads column c+1 of every mioStateList row.
        /// </summary>
        List<Label>         menuItem;

        /// <summary>
        /// Bit index in MioState that is treated as the alarm: its lamp lights Tomato instead of
        /// DarkOrange, and it gets the alarm-reset click handler. Set per device type in
        /// DeviceNumberChangeEvent.
        /// </summary>
        int alarmNumber     = 0;        
        /// <summary>
        /// Number of context-menu entries the user can choose from; CreatItem and Resize loop over
        /// 0..itemCount-1 and index mioItem with it.
        /// </summary>
        int itemCount       = 0;

        object mioState     = null;
        /// <summary>
        /// Last MioState read by UpdateSignal; CreatItem also uses it to colour newly built lamps,
        /// so after a rebuild every row briefly shows the bits of the last axis that was updated.
        /// </summary>
        int tempMioState    = 0;
        /// <summary>
        /// Row counter used by UpdateSignal; it counts only visible axes and so indexes
        /// mioStateList.
        /// </summary>
        int tempAxisCount   = 0;

        /// <summary>
        /// Width in pixels of one signal column, recomputed by CreatItem and Resize; 45 is the
        /// threshold between full and one-letter text.
        /// </summary>
        int width           = 0;
        /// <summary>
        /// Width seen on the previous resize, so text is only rewritten when the width crosses the
        /// 45-pixel threshold.
        /// </summary>
        int prvWidth        = 0;
        #region 생성자

        public formSignal()
        {
            InitializeComponent();

            // A device switch triggers a full rebuild through DeviceNumberChangeEvent.
            Device.deviceNumberChangeEvent  += new Device.deviceNumberChangeHandler(DeviceNumberChangeEvent);          

            // An axis switch only renames row 0, and only in single-motion mode.
            Axis.axisNumberChangeEvent      += new Axis.axisNumberChangeHandler(AxisNumberChangeEvent);

            try
            {
                // Subscribe to every motion of every device, not just the current one; FormClosing
                // removes the same handlers over the same loops.
                foreach (DeviceInfo iInfo in List.device)
                {
                    foreach (DeviceInfo_Motion mInfo in iInfo.motionList)
                    {
                        mInfo.MonitorAxis.MonitorAxisChangeEvent += new MonitorAxis.MonitorAxisChangeHandler(MonitorAxisChangeEvent);
                        foreach (AxisInfo aInfo in mInfo.axisList)
                            aInfo.AxisNameChange.axisNameChangeEvent += new AxisNameChange.axisNameChangeHandler(AxisNameChangeEvent);
                    }
                }

                // Hovering over any top-level control reports this form's Name to NaviInfo.
                foreach (Control c in Controls)
                    c.MouseHover += formSignal_MouseHover;
            }
            catch (Exception ex)
            {
                // A failure here is only logged; the constructor still builds the grid and
                // registers the timer below.
                ucLogView.sLog.Add("SignalList", "formSignal()", ex.Message.ToString(), 100, 0);
            }

            //MainForm에서 DeviceNumberChange 이벤트 선언 시기 보다 늦게 등록됨.
            //초기 값 저장  
            DeviceNumberChangeEvent(null, null);

            //모션 보드 정보 창을 최초 실행시 화면 갱신을 하지 않기 때문에 초기 값을 넣어줌                        
            List.motionTimer.Add(t_Signal);
        }
        #endregion
        #region 이벤트
        /// <summary>
        /// Rebuilds the grid only when the current motion's MonitorAxis reports isChanged; other
        /// notifications are ignored.
        /// </summary>
        void MonitorAxisChangeEvent(object sender, EventArgs e)
        {
            if (Device.CurrentMotion.MonitorAxis.isChanged)
            {            
                DeviceNumberChangeEvent(null, null);
            }
        }
        #endregion
        #region 화면

        /// <summary>
        /// Removing with a new delegate of the same method works because delegate equality compares
        /// target and method. The timer is stopped and taken out of List.motionTimer so
        /// cmsSetup_Closed, which starts every timer in that list, cannot restart it after closing.
        /// </summary>
        void formSignal_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(DeviceNumberChangeEvent);

                Axis.axisNumberChangeEvent -= new Axis.axisNumberChangeHandler(AxisNumberChangeEvent);

                foreach (DeviceInfo iInfo in List.device)
                {
                    foreach (DeviceInfo_Motion mInfo in iInfo.motionList)
                    {
                        mInfo.MonitorAxis.MonitorAxisChangeEvent -= new MonitorAxis.MonitorAxisChangeHandler(MonitorAxisChangeEvent);
                        foreach (AxisInfo aInfo in mInfo.axisList)
                            aInfo.AxisNameChange.axisNameChangeEvent -= new AxisNameChange.axisNameChangeHandler(AxisNameChangeEvent);
                    }
                }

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
                ucLogView.sLog.Add("SignalList", "formSignal_FormClosing", ex.Message.ToString(), 100, 0);
            }
        }
        /// <summary>
        /// Chooses the alarm bit and the count of selectable signals for the current device type,
        /// then rebuilds. Example: EtherCAT gives alarmNumber 3 and itemCount equal to the number
        /// of d_ECAT.mioState values. RTEX, MLink2, MLink3 and SSCNET3 use a fixed 16 items instead
        /// of an enum length. A device type not listed keeps the previous values.
        /// </summary>
        void DeviceNumberChangeEvent(object sender, EventArgs e)
        {
            mioState = CMDLL.SafeNativeMethods._TCmMioState.RDY;

            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse:
                    alarmNumber = 1;
                    itemCount   = Enum.GetValues(typeof(CMDLL.SafeNativeMethods._TCmMioState)).Length;
                    break;
                case d.DevType.cEIP:
                    alarmNumber = 1;
                    itemCount   = Enum.GetValues(typeof(d_CEIP._TCemMioState)).Length;
                    break;
                case d.DevType.RTEX:
                case d.DevType.MLink2:
                case d.DevType.MLink3:
                case d.DevType.SSCNET3:
                    alarmNumber = 5;
                    itemCount   = 16;
                    break;
                case d.DevType.EtherCAT:                    
                    alarmNumber = 3;
                    itemCount   = Enum.GetValues(typeof(d_ECAT.mioState)).Length;
                    break;
                case d.DevType.RTEX_Pulse:
                case d.DevType.ML2_Pulse:
                case d.DevType.ML3_Pulse:
                case d.DevType.SS3_Pulse:
                    alarmNumber = 1;
                    itemCount = Enum.GetValues(typeof(d_NEMO.PmMioState)).Length;
                    break;
            }

            // Rebuild with the new settings; CreatItem reads Device.CurrentMotion directly, so it
            // always reflects the device that is current at this moment.
            CreatItem();
        }
        /// <summary>
        /// Finds the first row whose name label still shows the previous name and renames it; if no
        /// row matches, nothing changes. The log call treats sender as an axis index.
        /// </summary>
        void AxisNameChangeEvent(object sender, NameChangeEventArgs e)
        {
            try
            {
                int index = mioStateList.FindIndex(x => x[0].Text == e.prvName);
                if(index != -1) mioStateList[index][0].Text = e.name;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(Device.CurrentMotion[(int)sender].AxisName, "AxisNameChangeEvent", ex.Message.ToString(), 100, 0);
            }
        }
        /// <summary>
        /// In single-motion mode row 0 stands for the current axis, so only its name label is
        /// updated; with no rows there is nothing to rename.
        /// </summary>
        void AxisNumberChangeEvent(object sender, EventArgs e)
        {
            if (!AppSetup.isMotionOne) return;

            if (mioStateList.Count == 0) return;

            try
            {
                mioStateList[0][0].Text = Axis.CurrentAxis.AxisName;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(Device.CurrentMotion[Axis.CurrentAxis.axisNumber].AxisName, "AxisNumberChangeEvent", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// A right-click on an axis name label opens formMonitorAxis modally near the cursor, with
        /// a half-transparent black, topmost, borderless form covering the top-level window as a
        /// dimming overlay.
        /// </summary>
        void btnAxis_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Form form = new Form();
                form.Size = new Size(TopLevelControl.Width, TopLevelControl.Height);
                form.FormBorderStyle = FormBorderStyle.None;
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(Location.X, Location.Y);
                form.BackColor = Color.Black;
                form.Opacity = 0.5;
                form.TopMost = true;
                form.ShowInTaskbar = false;
                
                formMonitorAxis frmMonitorAxis = new formMonitorAxis();
                frmMonitorAxis.StartPosition = FormStartPosition.Manual;

                // Place the dialog at the cursor when it fits below it on the primary screen,
                // shifting it left if it would pass the right edge; otherwise raise it so its
                // bottom meets the screen bottom. Example: screen height 1080, dialog height 400,
                // cursor Y 900: 1300 is not below 1080, so Y becomes 680.
                if (Cursor.Position.Y + frmMonitorAxis.Height < Screen.PrimaryScreen.Bounds.Height)
                {
                    if (Cursor.Position.X + frmMonitorAxis.Width < Screen.PrimaryScreen.Bounds.Right)
                         frmMonitorAxis.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                    else frmMonitorAxis.Location = new Point(Screen.PrimaryScreen.Bounds.Right - frmMonitorAxis.Width, Cursor.Position.Y);
                }
                else frmMonitorAxis.Location = new Point(Cursor.Position.X, Screen.PrimaryScreen.Bounds.Height - frmMonitorAxis.Height);
                // Closing the dialog also closes the overlay.
                frmMonitorAxis.FormClosing += (s,ea) => form.Close();
                // Overrides the earlier overlay location so the overlay lines up with the
                // top-level window rather than this form.
                form.Location = new Point(TopLevelControl.Location.X, TopLevelControl.Location.Y);
                form.Show();                
                // ShowDialog blocks here until the dialog closes; the overlay was shown
                // non-modally just before it.
                frmMonitorAxis.ShowDialog();
            }
        }
        /// <summary>
        /// Handles clicks on an alarm lamp and resets the alarm of one axis on the current motion,
        /// then sleeps 10 ms on the UI thread.
        /// </summary>
        void btnALMReset_Click(object sender, EventArgs e)
        {
            try
            {
                int axisNO = 0;
                // In multi-motion mode the axis comes from the lamp's TabIndex, which CreatItem
                // sets to the axis index.
                if (!AppSetup.isMotionOne)  axisNO = ((Label)sender).TabIndex;
                else
                {
                    // In single-motion mode the loop does not break, so the last visible axis in
                    // axisList is the one reset.
                    foreach (AxisInfo info in Device.CurrentMotion.axisList)
                    {
                        if (info.isVisible) axisNO = info.axisNumber;
                    }
                }

                Device.CurrentMotion.AlarmReset(axisNO);

                System.Threading.Thread.Sleep(10);
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(Device.CurrentMotion[((Label)sender).TabIndex].AxisName, "btnALMReset_Click", ex.Message.ToString(), 100, 0);
            }
        }        
        /// <summary>
        /// Lamps stop updating while the menu is open; cmsSetup_Closed starts the timers again.
        /// </summary>
        void cmsSetup_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {            
            t_Signal.Stop();
        }
        /// <summary>
        /// Toggles the check mark and stores it in mioItem at the bit index kept in the item's Tag.
        /// The grid is not rebuilt until the menu closes.
        /// </summary>
        void contextMenuItem_Click(object sender, EventArgs e)
        {
            try
            {           
                ToolStripMenuItem item  = sender as ToolStripMenuItem;
                item.Checked = ! item.Checked;
                Device.CurrentMotion.mioItem[Convert.ToInt32(item.Tag)] = item.Checked;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("SiganlList", "contextMenuItem_Click", ex.Message.ToString(), 100, 0);
            }
        }        
        /// <summary>
        /// Cancelling the close on an item click keeps the menu open, so several signals can be
        /// toggled in one visit.
        /// </summary>
        void cmsSetup_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
            {                
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Rebuild once with the final selection, then restart every timer in the shared list, not
        /// only t_Signal.
        /// </summary>
        void cmsSetup_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {                 
            CreatItem();

            foreach (Timer t in List.motionTimer) t.Start();
        }
        #endregion        

        #region 함수

        /// <summary>
        /// Rebuilds the whole signal view from Device.CurrentMotion: a new table with a 120-pixel
        /// name column plus one column per checked mioItem bit and one row per visible axis,
        /// matching header labels, and a fresh context menu of itemCount entries. The timer is
        /// stopped first and restarted only at the end of the try block, so if any step throws, the
        /// error is logged and the lamps stay frozen until a later rebuild succeeds.
        /// </summary>
        public void CreatItem()
        {            
            try
            {
                t_Signal.Stop();

                scMain.Panel2.Controls.Clear();

                // Number of checked signals; it sets the column count of both the header and the
                // grid.
                int selCount    = Device.CurrentMotion.mioItem.Where(x => x).Count();

                if (tlpMenu != null)
                {
                    tlpMenu.Controls.Clear();
                }

                if (tlpMioState != null)
                {
                    // Dispose the old lamp and name labels before the old table is dropped.
                    foreach (Control c in tlpMioState.Controls) c.Dispose();
                    tlpMioState.MouseHover -= formSignal_MouseHover;

                    if (tlpMioState != null) tlpMioState = null;
                }                

                if (mioStateList != null) mioStateList = null;                

                if (menuItem != null) menuItem = null;

                tlpMenu.Controls.Clear();

                //refresh
                tlpMioState     = new TableLayoutPanel()
                {
                    ColumnCount = selCount + 1,
                    RowCount    = Device.CurrentMotion.axisList.FindAll(x => x.isVisible).Count(),
                    Dock        = DockStyle.Fill,
                    Parent      = scMain.Panel2,
                };
                tlpMioState.MouseHover += formSignal_MouseHover;

                tlpMenu.ColumnStyles.Clear();
                // The header gets the same column layout as the grid so each header label sits
                // above its lamp column.
                tlpMenu.ColumnCount = selCount + 1;
                tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
                tlpMioState.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));

                for (int i = 0; i < selCount; i++)
                {
                    // Integer percentage: with 3 checked signals ColumnCount is 4, so each signal
                    // column gets 100/4 = 25 percent of the space left after the fixed column.
                    tlpMioState.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / tlpMenu.ColumnCount));
                    tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / tlpMenu.ColumnCount));
                }
                

                // cEIP devices get an empty label in column 0 instead of the emergency button.
                if (Device.CurrentMotion.deviceType != d.DevType.cEIP)
                      tlpMenu.Controls.Add(btnEmg, 0, 0);
                else  tlpMenu.Controls.Add(new Label() { Text = "" }, 0, 0);

                menuItem            = new List<Label>();
                mioStateList        = new List<List<Label>>();

                // Dispose the old menu items before Clear removes them from the strip.
                for (int i = 0; i < cmsSetup.Items.Count; i++)
                {
                    cmsSetup.Items[i].Dispose();
                }

                //context item 초기화
                cmsSetup.Items.Clear();

                // shapeCount counts built rows; odd rows get a white background and even rows
                // ControlLight, giving alternating stripes.
                int shapeCount = 0;
                bool color = false;

                // Width of one signal column: the space left after the fixed 120-pixel name
                // column, split over the selCount signal columns. Example: a 480-pixel table with
                // 3 signal columns gives (480-120)/3 = 120. With no items selected ColumnCount is
                // 1 and the width is taken as 0.
                width = tlpMioState.ColumnCount > 1 ? (tlpMioState.Width - (int)tlpMioState.ColumnStyles[0].Width) / (tlpMioState.ColumnCount - 1) : 0;

                for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                {
                    if (!Device.CurrentMotion[i].isVisible) continue;

                    color = (shapeCount & 1) == 1;

                    //Axis
                    List<Label> tempAxisItem    = new List<Label>();
                    
                    // Integer percentage per row: 3 visible axes give 100/3 = 33 percent each.
                    tlpMioState.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / tlpMioState.RowCount));

                    // TabIndex holds the axis index i, not the row number; btnALMReset_Click and
                    // the log calls read it back as an axis number.
                    tempAxisItem.Add(new Label()
                    {
                        Text        = Device.CurrentMotion[i].AxisName,
                        Dock        = DockStyle.Fill,
                        Parent      = tlpMioState,
                        ForeColor   = Color.Black,
                        BackColor   = (color ? Color.White : SystemColors.ControlLight),
                        Anchor      = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                        TextAlign   = ContentAlignment.MiddleCenter,
                        Font        = new Font("Arial", 9, FontStyle.Bold),
                        TabIndex    = i,                        
                    });
                    tempAxisItem[0].MouseHover  += formSignal_MouseHover;
                    tempAxisItem[0].MouseUp     += btnAxis_MouseUp;

                    //Item 세팅
                    for (int k = 0; k < Device.CurrentMotion.mioItem.Count(); k++)
                    {
                        if (!Device.CurrentMotion.mioItem[k]) continue;

                        Label tempItem      = new Label();
                        tempItem.Parent     = tlpMioState;

                        tempItem.Anchor     = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        tempItem.BackColor  = (color ? Color.White : SystemColors.ControlLight);
                        tempItem.Text       = width > 45 ? "▀▀▀" : "▀";
                        tempItem.ForeColor  = Color.Black;
                        tempItem.Font       = new Font("Arial", 12, FontStyle.Bold);
                        tempItem.Margin     = new Padding(0);
                        tempItem.TextAlign  = ContentAlignment.MiddleCenter;
                        tempItem.Dock       = DockStyle.Fill;
                        tempItem.TabIndex   = i;

                        // Initial colour from bit k of tempMioState. Example: tempMioState 0b1010
                        // with alarmNumber 1 gives Tomato for k=1, DarkOrange for k=3 and Silver
                        // for k=0.
                        if ((tempMioState >> k & 1) == 1)
                            tempItem.ForeColor = k == alarmNumber ? Color.Tomato : Color.DarkOrange;
                        else
                            tempItem.ForeColor = Color.Silver;
                        tempAxisItem.Add(tempItem);
                        
                        tempItem = null;
                    }
                    mioStateList.Add(tempAxisItem);
                    shapeCount++;
                }

                // Counts the checked signals seen so far; it is the index into menuItem and, plus
                // one, the lamp column.
                int textCout = 0;
                for (int i = 0; i < itemCount; i++)
                {
                    // Tag keeps the bit index that contextMenuItem_Click writes back into mioItem.
                    ToolStripMenuItem cmsitem   = new ToolStripMenuItem() { Tag = i};

                    cmsSetup.Items.Add(cmsitem);
                               
                    cmsitem.Click += contextMenuItem_Click;

                    if (Device.CurrentMotion.mioItem[i]) //체크된 항목 표시
                    {		                    
                        menuItem.Add(
                            new Label()
                            {
                                Anchor      = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                                TextAlign   = ContentAlignment.MiddleCenter,
                                ForeColor   = Color.Black,
                                Font        = new Font("Arial", 9, FontStyle.Bold),
                                Dock        = DockStyle.Fill,
                                Parent      = tlpMenu,
                                ContextMenuStrip = cmsSetup
                            });
                        menuItem[textCout].MouseHover += cmsSetup_MouseHover;

                        // The header shows the device-specific signal name, or only its first
                        // character when columns are 45 pixels or narrower; the menu entry always
                        // shows the full name. For the network and EtherCAT types the header takes
                        // the name from the _S enum and the menu from the other enum.
                        switch (Device.CurrentMotion.deviceType)
                        {
                            case d.DevType.PCI_Pulse:
                                menuItem[textCout].Text = width > 45 ? ((CMDLL.SafeNativeMethods._TCmMioState)i).ToString() : ((CMDLL.SafeNativeMethods._TCmMioState)i).ToString().Substring(0, 1);
                                cmsitem.Text            = ((CMDLL.SafeNativeMethods._TCmMioState)i).ToString();
                                break;
                            case d.DevType.cEIP:                                
                                menuItem[textCout].Text = width > 45 ? ((d_CEIP._TCemMioState)i).ToString() : ((d_CEIP._TCemMioState)i).ToString().Substring(0, 1);
                                cmsitem.Text            = ((d_CEIP._TCemMioState)i).ToString();                                
                                break;
                            case d.DevType.RTEX:
                            case d.DevType.MLink2:
                            case d.DevType.MLink3:
                            case d.DevType.SSCNET3:
                                menuItem[textCout].Text = width > 45 ? ((d_NEMO.IoST_S)i).ToString() : ((d_NEMO.IoST_S)i).ToString().Substring(0, 1);
                                cmsitem.Text            = ((d_NEMO.IoST)i).ToString();
                                break;
                            case d.DevType.EtherCAT:
                                menuItem[textCout].Text = width > 45 ? ((d_ECAT.mioState_S)i).ToString() : ((d_ECAT.mioState_S)i).ToString().Substring(0, 1);
                                cmsitem.Text            = ((d_ECAT.mioState)i).ToString();
                                break;
                            case d.DevType.RTEX_Pulse:
                            case d.DevType.ML2_Pulse:
                            case d.DevType.ML3_Pulse:
                            case d.DevType.SS3_Pulse:
                                menuItem[textCout].Text = width > 45 ? ((d_NEMO.PmMioState)i).ToString() : ((d_NEMO.PmMioState)i).ToString().Substring(0, 1);
                                cmsitem.Text            = ((d_NEMO.PmMioState)i).ToString();
                                break;
                        }

                        // For the alarm bit, attach the reset handler to that lamp in every row.
                        // shape counts rows and stays in step with mioStateList because both skip
                        // invisible axes in the same order.
                        if (i == alarmNumber)
                        {
                            int shape = 0;

                            for (int k = 0; k < Device.CurrentMotion.AxisCount; k++)
                            {
                                if (!Device.CurrentMotion[k].isVisible) continue;
                                mioStateList[shape][textCout + 1].Click += btnALMReset_Click;
                                shape++;
                            }
                        }
                                                
                        cmsitem.Checked = true;
                    
                        textCout++;
                    }
                    else
                    {                        
                        // Unchecked signals only get a menu entry. For RTEX and SSCNET3 the names
                        // come from WelredexSSCNET3 IoST, and for MLink2 and MLink3 from
                        // WelredexMLink2 IoST.
                        switch (Device.CurrentMotion.deviceType)
                        {
                            case d.DevType.PCI_Pulse:
                                cmsitem.Text    = ((CMDLL.SafeNativeMethods._TCmMioState)i).ToString();
                                break;
                            case d.DevType.cEIP:                                
                                cmsitem.Text    = ((d_CEIP._TCemMioState)i).ToString();                                
                                break;
                            case d.DevType.RTEX:
                            case d.DevType.SSCNET3:
                                cmsitem.Text    = ((WelredexSSCNET3.SafeNativeMethods.IoST)i).ToString();
                                break;
                            case d.DevType.MLink2:
                            case d.DevType.MLink3:
                                cmsitem.Text    = ((WelredexMLink2.SafeNativeMethods.IoST)i).ToString();
                                break;
                            case d.DevType.EtherCAT:							
                                cmsitem.Text    = ((d_ECAT.mioState)i).ToString();
                                break;
                            case d.DevType.RTEX_Pulse:
                            case d.DevType.ML2_Pulse:
                            case d.DevType.ML3_Pulse:
                            case d.DevType.SS3_Pulse:
                                cmsitem.Text    = ((d_NEMO.PmMioState)i).ToString();
                                break;
                        }
                        cmsitem.Checked = false;
                    }                                        
                }

                // Records how many lamp columns were built, i.e. checked signals among the first
                // itemCount bits.
                Device.CurrentMotion.mioItemCount = textCout;

                // Rows stay between 25 and 40 pixels high. Example: 8 rows give a table 200 to 320
                // pixels tall, and Panel2 scrolls once it is shorter than 200.
                tlpMioState.MaximumSize = new Size(0, tlpMioState.RowCount * 40);
                tlpMioState.MinimumSize = new Size(0, tlpMioState.RowCount * 25);
                scMain.Panel2.AutoScrollMinSize = new Size(0, tlpMioState.RowCount * 25);

                scMain.Panel2.Controls.Add(tlpMioState);

                foreach (Control c in Controls)
                {
                    c.MouseHover += formSignal_MouseHover;
                }
                // Reached only when the whole rebuild succeeded.
                t_Signal.Start();
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("SiganlList", "CreatItem", ex.Message.ToString(), 100, 0);
            }
        }
        /// <summary>
        /// Reads and writes the emergency state of the current motion; the setter also recolours
        /// the button, SteelBlue for 1 and LightSteelBlue otherwise.
        /// </summary>
        int DeviceEmergency
        {
            get { return Device.CurrentMotion.DeviceEmergency; }
            set 
            {
                Device.CurrentMotion.DeviceEmergency = value;
                btnEmg.BackColor = (value == 1) ? Color.SteelBlue : Color.LightSteelBlue;
            }
        }

        /// <summary>
        /// Runs on each timer tick. It walks axes by index, skips invisible ones and stops after
        /// MonitorAxis.axisCount visible rows; each row's lamps are recoloured from that axis's
        /// MioState. On an exception it logs and stops the timer, which stays stopped until
        /// CreatItem or cmsSetup_Closed starts it again.
        /// </summary>
        public void UpdateSignal()
        {            
            try
            {                
                //Emergency 표시
                Color emgColor = (Device.CurrentMotion.DeviceEmergency == 1) ? Color.SteelBlue : Color.LightSteelBlue;
                // The button colour is assigned only when it changes.
                if (btnEmg.BackColor != emgColor) btnEmg.BackColor = emgColor;

                //MIO Status 표시
                tempAxisCount   = 0;
                // The loop ends on the visible-row count, not on i, so i keeps advancing past
                // hidden axes until enough rows are filled.
                for (int i = 0; tempAxisCount < Device.CurrentMotion.MonitorAxis.axisCount; i++)
                {
                    if (!Device.CurrentMotion[i].isVisible) continue;

                    int j = 1;
                    tempMioState = Device.CurrentMotion[i].MioState;

                    // j walks the lamp columns while k walks mioItem and skips unchecked bits, so
                    // each column meets its bit. Example: checked bits 0, 3 and 5 pair column 1
                    // with bit 0, column 2 with bit 3 and column 3 with bit 5.
                    for (int k = 0; j < mioStateList[0].Count; k++)
                    {
                        if (!Device.CurrentMotion.mioItem[k]) continue;                       

                        if (k == alarmNumber) //Alarm
                            mioStateList[tempAxisCount][j].ForeColor = (tempMioState >> k & 1) == 1 ? Color.Tomato : Color.Silver;
                        else
                            mioStateList[tempAxisCount][j].ForeColor = (tempMioState >> k & 1) == 1 ? Color.DarkOrange : Color.Silver;

                        j++;
                    }
                    tempAxisCount++;
                }            
                // Forces an immediate repaint of the grid after all colours are set.
                tlpMioState.Refresh();
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("SiganlList", "UpdateForm", ex.Message.ToString(), 100, 0);
                t_Signal.Stop();
            }
        }
        #endregion

        /// <summary>
        /// Reports this form's Name to NaviInfo.
        /// </summary>
        void formSignal_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate(Name);
        }

        /// <summary>
        /// Reports the fixed key "formMioItem" when the pointer rests on a signal header.
        /// </summary>
        void cmsSetup_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate("formMioItem");
        }
        
        //화면 갱신
        void t_Signal_Tick(object sender, EventArgs e)
        {
            // The SIGNAL flag is set in v.runningState only for the duration of the update; with
            // no axes the update is skipped.
            v.runningState |= d.RunningState.SIGNAL;

            if (Device.CurrentMotion.AxisCount != 0) UpdateSignal();
            
            v.runningState &= ~d.RunningState.SIGNAL;
        }

        /// <summary>
        /// Ignored until v.isLoadComplete. It recomputes the column width with the same formula as
        /// CreatItem and rewrites text only when the width crosses 45 pixels. Example: prvWidth 60
        /// and width 40 switch to one-letter headers and single-block lamps; 50 then 48 changes
        /// nothing.
        /// </summary>
        void formSignal_Resize(object sender, EventArgs e)
        {            
            if (!v.isLoadComplete) return;

            width = tlpMioState.ColumnCount > 1 ? (tlpMioState.Width - (int)tlpMioState.ColumnStyles[0].Width) / (tlpMioState.ColumnCount - 1) : 0;

            // Column index of the checked signals, advanced in the same order as textCout in
            // CreatItem.
            int check   = 0;
            if (width < prvWidth)
            {
                if (width <= 45 && prvWidth > 45)
                {
                    for (int i = 0; i < itemCount; i++)
                    {
                        if (Device.CurrentMotion.mioItem[i])
                        {
                            switch (Device.CurrentMotion.deviceType)
                            {
                                case d.DevType.PCI_Pulse:
                                    menuItem[check].Text = ((CMDLL.SafeNativeMethods._TCmMioState)i).ToString().Substring(0, 1);
                                    break;
                                case d.DevType.cEIP:                                    
                                    menuItem[check].Text = ((d_CEIP._TCemMioState)i).ToString().Substring(0, 1);                                    
                                    break;
                                case d.DevType.RTEX:
                                case d.DevType.MLink2:
                                case d.DevType.MLink3:
                                case d.DevType.SSCNET3:
                                    menuItem[check].Text = ((d_NEMO.IoST_S)i).ToString().Substring(0, 1);
                                    break;
                                case d.DevType.EtherCAT:                                    
                                    menuItem[check].Text = ((d_ECAT.mioState_S)i).ToString().Substring(0, 1);
                                    break;
                                case d.DevType.RTEX_Pulse:
                                case d.DevType.ML2_Pulse:
                                case d.DevType.ML3_Pulse:
                                case d.DevType.SS3_Pulse:
                                    menuItem[check].Text = ((d_NEMO.PmMioState)i).ToString().Substring(0, 1);
                                    break;
                            }
                            for (int j = 0; j < mioStateList.Count; j++)
                            {
                                mioStateList[j][check + 1].Text = "▀";
                            }
                            check++;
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
                        if (Device.CurrentMotion.mioItem[i])
                        {
                            switch (Device.CurrentMotion.deviceType)
                            {
                                case d.DevType.PCI_Pulse:
                                    menuItem[check].Text = ((CMDLL.SafeNativeMethods._TCmMioState)i).ToString();
                                    break;
                                case d.DevType.cEIP:
                                    menuItem[check].Text = ((d_CEIP._TCemMioState)i).ToString();
                                    break;
                                case d.DevType.RTEX:
                                case d.DevType.MLink2:
                                case d.DevType.MLink3:
                                case d.DevType.SSCNET3:
                                    menuItem[check].Text = ((d_NEMO.IoST_S)i).ToString();
                                    break;
                                case d.DevType.EtherCAT:
                                    menuItem[check].Text = ((d_ECAT.mioState_S)i).ToString();
                                    break;
                                case d.DevType.RTEX_Pulse:
                                case d.DevType.ML2_Pulse:
                                case d.DevType.ML3_Pulse:
                                case d.DevType.SS3_Pulse:
                                    menuItem[check].Text = ((d_NEMO.PmMioState)i).ToString();
                                    break;
                            }                            
                            for (int j = 0; j < mioStateList.Count; j++)
                            {
                                mioStateList[j][check + 1].Text = "▀▀▀";
                            }
                            check++;
                        }
                    }
                }
            }            
            // Updated on every resize, even when no text was rewritten.
            prvWidth    = width;
        }
        /// <summary>
        /// Toggles between 0 and 1 through the property so the button colour follows the new state.
        /// </summary>
        void btnEmg_Click(object sender, EventArgs e)
        {
            DeviceEmergency = (DeviceEmergency == 1) ? 0 : 1;
        }
    }
}
