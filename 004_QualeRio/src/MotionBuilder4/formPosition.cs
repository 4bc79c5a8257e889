/*
 * Shows a live table of motion values for each visible axis of the current motion device: command
 * and feedback position, count, speed, torque and the two low-position values. The constructor
 * builds one reusable label row per possible axis (InitItem), and ChangeForm places only the
 * visible axes and enabled items into the two TableLayoutPanels; it runs again whenever the
 * device, the monitored axes or the context-menu choices change. A 50 ms timer, registered in
 * List.motionTimer, calls UpdateForm to refresh the label texts. ChangeForm stops the timer while
 * it rebuilds and restarts it when done, and FormClosing stops it and detaches every event handler
 * the constructor attached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime;

namespace MotionBuilder4
{
    [ComVisible(false)]
    public partial class formPosition : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Number of selectable value items; it matches the nine context-menu entries (Tags "0" to
        /// "8"), the nine header labels and the nine value labels that follow the axis label in
        /// each row.
        /// </summary>
        private const int POS_ITEM_COUNT = 9;

        /// <summary>
        /// One row per possible axis, up to DeviceInfo_Motion.maxAxisCount. Element [0] is the
        /// axis-name label and element [i + 1] shows item i, so the row index is the device axis
        /// index, not the table row.
        /// </summary>
        private List<List<Label>> PositionList = new List<List<Label>>();
        /// <summary>
        /// Scratch list that holds a row only while InitItem builds it.
        /// </summary>
        private List<Label> tempPosList;
        /// <summary>
        /// Header labels from tlpMenu in Designer order, so menuList[i] is the header for item i.
        /// </summary>
        private List<Label> menuList = new List<Label>();

        /// <summary>
        /// Form width at the last resize; the resize handler compares against it to detect crossing
        /// the 485-pixel width at which the headers switch between short and long text.
        /// </summary>
        private int prvWidth = 0;

        /// <summary>
        /// Axis index taken from the TabIndex of the right-clicked value label; the reset menu's
        /// Click handler reads it later.
        /// </summary>
        private int resetAxisNumber = 0;
        /// <summary>
        /// Axis count and item count captured by ChangeForm; UpdateForm loops over these so it
        /// matches the table that was built.
        /// </summary>
        private int axisCount = 0;
        private int itemCount = 0;

        private Stopwatch sw = new Stopwatch();

        int axisIndex = 0;

        /// <summary>
        /// Short header texts used below 485 pixels of width, indexed like positionItem.
        /// </summary>
        string[] menuItemList_S = { "C.Pos", "F.Pos", "C.Cnt", "F.Cnt", "C.Spd", "F.Spd", "Torq", "C.Low", "F.Low" };
        /// <summary>
        /// Long header texts used above 485 pixels of width.
        /// </summary>
        string[] menuItemList_L = { "C.Position", "F.Position", "C.Count", "F.Count", "C.Speed", "F.Speed", "Torque", "C.LowPosition", "F.LowPosition" };

        //===============================================================================

        public formPosition()
        {
            InitializeComponent();
            // Owner-drawn, double-buffered painting reduces flicker, because the labels are
            // rewritten every 50 ms.
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer,
              true);

            try
            {
                prvWidth = this.Size.Width;

                // Device and axis events are static, so they hold a reference to this form until
                // FormClosing removes the handlers.
                Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(ChangeForm);
                Axis.axisNumberChangeEvent += new Axis.axisNumberChangeHandler(AxisNumberChangeEvent);

                // Each motion device raises monitor-axis changes and each of its axes raises name
                // changes, so a handler is attached to each one.
                foreach (DeviceInfo d in List.device)
                {
                    foreach (DeviceInfo_Motion dm in d.motionList)
                    {
                        dm.MonitorAxis.MonitorAxisChangeEvent += new MonitorAxis.MonitorAxisChangeHandler(MonitorAxisChangeEvent);
                        foreach (AxisInfo a in dm.axisList)
                            a.AxisNameChange.axisNameChangeEvent += new AxisNameChange.axisNameChangeHandler(AxisNameChangeEvent);
                    }
                }

                // Only the form's direct children (the split container) get the hover handler.
                foreach (Control c in this.Controls)
                    c.MouseHover += new EventHandler(formPosition_MouseHover);

                // Controls keep the order in which the Designer added them, so the Labels
                // collected here line up with the item indices 0 to 8.
                foreach (Control c in tlpMenu.Controls)
                    if (c is Label)
                        menuList.Add((Label)c);

                // The label rows must exist before ChangeForm places them in the table.
                InitItem();

                // Builds the table for the current device and starts the timer.
                ChangeForm(null, null);

                // Registered in the shared timer list; FormClosing removes it again.
                List.motionTimer.Add(t_Position);

                // Attached after the first layout, so the initial sizing does not trigger a header
                // text change.
                Resize += new EventHandler(formPosition_Resize);
            }
            catch (Exception ex)
            {
                // Any failure during setup is logged and the form is left as far as it got.
                ucLogView.sLog.Add("PositionList", "formPosition()", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Stops the timer first, so that no tick runs UpdateForm while handlers and rows are being
        /// torn down, and then reverses each subscription the constructor and InitItem made. Each
        /// -= uses a new delegate that is equal to the one added, so the matching handler is
        /// removed. PositionList is then set to null.
        /// </summary>
        private void formPosition_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (t_Position != null)
                {
                    t_Position.Stop();
                    List.motionTimer.Remove(t_Position);
                }

                Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(ChangeForm);
                Axis.axisNumberChangeEvent -= new Axis.axisNumberChangeHandler(AxisNumberChangeEvent);

                foreach (DeviceInfo d in List.device)
                {
                    foreach (DeviceInfo_Motion dm in d.motionList)
                    {
                        dm.MonitorAxis.MonitorAxisChangeEvent -= new MonitorAxis.MonitorAxisChangeHandler(MonitorAxisChangeEvent);
                        foreach (AxisInfo a in dm.axisList)
                            a.AxisNameChange.axisNameChangeEvent -= new AxisNameChange.axisNameChangeHandler(AxisNameChangeEvent);
                    }
                }

                // Removes the right-click handler from the axis-name label of each axis in the
                // current device's count.
                for (int i = 0; i < axisCount; i++)
                    PositionList[i][0].MouseUp -= new MouseEventHandler(LblAxis_MouseUp);

                foreach (Label c in PositionList[0])
                    c.MouseUp -= new MouseEventHandler(resetPosToolStripMenuItem_MouseUp);

                foreach (Control c in Controls)
                    c.MouseHover -= new EventHandler(formPosition_MouseHover);

                Resize -= new EventHandler(formPosition_Resize);

                if (PositionList != null)
                    PositionList = null;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("PositionList", "formPosition_FormClosing", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Stops updates while the item menu is open, so the table is not refreshed while the user
        /// is changing it.
        /// </summary>
        private void cmsMenuItem_Opening(object sender, CancelEventArgs e)
        {
            t_Position.Stop();
        }

        /// <summary>
        /// Toggles the clicked item and stores its state in positionItem at the index given by the
        /// item's Tag ("0" to "8"). The table is not rebuilt here; that happens in
        /// cmsMenuItem_Closed once the menu closes.
        /// </summary>
        private void contextMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem priceToCompare = sender as ToolStripMenuItem;

                priceToCompare.Checked = !priceToCompare.Checked;

                Device.CurrentMotion.positionItem[Convert.ToInt32(priceToCompare.Tag)] = priceToCompare.Checked;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("PositionList", "contextMenuItem_Click", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Cancelling a close caused by an item click keeps the menu open, so several items can be
        /// toggled in one visit.
        /// </summary>
        private void cmsMenuItem_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rebuilds the columns from the updated positionItem flags, and this also restarts the
        /// timer that Opening stopped.
        /// </summary>
        private void cmsMenuItem_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            ChangeForm(null, null);
            t_Position.Start();
        }

        /// <summary>
        /// Runs on a release of any mouse button over a value label. It opens the reset menu at the
        /// cursor and records that label's axis. For a NEMO device with AbsMode 0 the menu reads
        /// "SetAbsHome", otherwise "Reset Position", so the text matches what the Click handler
        /// will do for that axis.
        /// </summary>
        private void resetPosToolStripMenuItem_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                cmsResetPos.Show(Control.MousePosition.X, Control.MousePosition.Y);

                // InitItem gives every label in row n the TabIndex n, so this is the device axis
                // index of the clicked row.
                resetAxisNumber = ((Label)sender).TabIndex;

                switch (Device.CurrentMotion.deviceProperty)
                {
                    case d.DeviceProperty.NEMO:
                        {
                            resetPosToolStripMenuItem.Text = Device.CurrentMotion[resetAxisNumber].AbsMode == 0 ? "SetAbsHome" : "Reset Position";
                        }
                        break;                            
                    default:
                        {
                            resetPosToolStripMenuItem.Text = "Reset Position";
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("PositionList", "resetPosToolStripMenuItem_MouseUp", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Acts on the axis recorded by the last label MouseUp. A NEMO axis in AbsMode 0 gets
        /// SetABSHome; all other cases zero the command and feedback positions of that axis only.
        /// </summary>
        private void resetPosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                switch (Device.CurrentMotion.deviceProperty)
                {
                    case d.DeviceProperty.NEMO:
                        {
                            if (Device.CurrentMotion[resetAxisNumber].AbsMode == 0)
                            {
                                Device.CurrentMotion.SetABSHome(resetAxisNumber);
                            }
                            else
                            {
                                Device.CurrentMotion[resetAxisNumber].CommandPosition = 0.0;
                                Device.CurrentMotion[resetAxisNumber].FeedbackPosition = 0.0;
                            }
                        }
                        break;                            
                    default:
                        {
                            Device.CurrentMotion[resetAxisNumber].CommandPosition = 0.0;
                            Device.CurrentMotion[resetAxisNumber].FeedbackPosition = 0.0;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("PositionList", "resetPosToolStripMenuItem_Click", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Renames the row whose axis label still shows the previous name. FindIndex returns only
        /// the first match, and if no label shows that name (-1) nothing changes.
        /// </summary>
        private void AxisNameChangeEvent(object axis, NameChangeEventArgs e)
        {
            try
            {
                int pos = PositionList.FindIndex(x => x[0].Text == e.prvName);

                if (pos != -1)
                {
                    PositionList[pos][0].Text = e.name;
                }
            }
            catch (Exception ex)
            {
                // Here the sender is cast to an int axis index, so that axis's name can tag the
                // log entry.
                ucLogView.sLog.Add(Device.CurrentMotion[(int)axis].AxisName, "AxisNameChangeEvent", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Only in single-motion mode does the first row follow the currently selected axis; in
        /// other modes this event does nothing. With no rows built there is nothing to rename.
        /// </summary>
        private void AxisNumberChangeEvent(object sender, EventArgs e)
        {
            if (!AppSetup.isMotionOne)
                return;

            if (PositionList.Count == 0)
            {
                return;
            }
            try
            {
                PositionList[0][0].Text = Axis.CurrentAxis.AxisName;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("PositionList", "AxisNumberChangeEvent", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Rebuilds the table only when the current device reports that its monitored axis set has
        /// changed.
        /// </summary>
        private void MonitorAxisChangeEvent(object sender, EventArgs e)
        {
            if (Device.CurrentMotion.MonitorAxis.isChanged)
                ChangeForm(null, null);
        }

        //===============================================================================
        private void InitItem()
        {
            // Builds a row for every possible axis once, so ChangeForm can later just add and
            // remove these same labels. Each axis label opens the monitor-axis dialog on
            // right-click, and each value label opens the reset menu.
            for (int n = 0; n < DeviceInfo_Motion.maxAxisCount; n++)
            {
                Label axisLabel = new Label()
                {
                    Text = n.ToString(),
                    TabIndex = n,                    
                    Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)),
                    ForeColor = Color.Black,
                    Font = new Font("Arial", 9f, FontStyle.Bold),
                    Size = new Size(75, 25),
                    TextAlign = ContentAlignment.MiddleCenter
                };

                axisLabel.MouseUp += new MouseEventHandler(LblAxis_MouseUp);                

                tempPosList = new List<Label>();
                tempPosList.Add(axisLabel);

                // Item labels start out showing their index as text; UpdateForm replaces it on the
                // first tick.
                for (int i = 0; i < 9; i++)
                {
                    Label label = new Label()
                    {
                        Text = i.ToString(),
                        TabIndex = n,
                        Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)),
                        Margin = new Padding(0),
                        ForeColor = Color.Black,
                        Font = new Font("Arial", 9f, FontStyle.Bold),
                        Size = new Size(75, 25),
                        TextAlign = ContentAlignment.MiddleCenter
                    };

                    tempPosList.Add(label);

                    label.MouseUp += new MouseEventHandler(resetPosToolStripMenuItem_MouseUp);
                }

                // The row is added at index n, so PositionList[n] belongs to device axis n.
                PositionList.Add(tempPosList);
                tempPosList = null;
            }
        }

        /// <summary>
        /// Rebuilds both tables from positionItem and axis visibility. The first column is 120
        /// pixels wide for the button and the axis names, and the visible items share the rest.
        /// Integer division sets each percent: 9 visible items give 100 / 9 = 11 per column, and 7
        /// give 14. The relative sizes still come out equal. With no visible items the loop does
        /// not run, so there is no division by zero.
        /// </summary>
        private void ChangeForm(object sender, EventArgs e)
        {
            // Stopped so no tick writes into labels while they are being moved between tables.
            t_Position.Stop();

            itemCount = Device.CurrentMotion.positionItem.Count();

            int visivleItermCount = Device.CurrentMotion.positionItem.Count(x => x == true);

            // Clearing only detaches the labels; they are kept in PositionList and menuList and
            // added back below.
            tlpMenu.Controls.Clear();
            tlpPosition.Controls.Clear();

            tlpMenu.ColumnCount = visivleItermCount + 1;
            tlpPosition.ColumnCount = tlpMenu.ColumnCount;

            tlpMenu.ColumnStyles.Clear();
            tlpPosition.ColumnStyles.Clear();

            tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            tlpPosition.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));

            for (int n = 0; n < visivleItermCount; n++)
            {
                tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / visivleItermCount));
                tlpPosition.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / visivleItermCount));
            }

            // The Reset button always sits in column 0, and the resize handler relies on this when
            // it indexes headers starting at 1.
            tlpMenu.Controls.Add(btnReset, 0, 0);
            int count = 1;

            for (int i = 0; i < POS_ITEM_COUNT; i++)
            {
                if (!Device.CurrentMotion.positionItem[i])
                    continue;

                // Headers are packed left to right: with only items 0 and 6 enabled they go to
                // columns 1 and 2.
                tlpMenu.Controls.Add(menuList[i], count++, 0);
                ((ToolStripMenuItem)cmsMenuItem.Items[i]).Checked = Device.CurrentMotion.positionItem[i];
            }

            // Items 7 and 8 (the low-position values) are offered in the menu only for devices
            // with the ETHERCAT flag.
            for (int i = 7; i < POS_ITEM_COUNT; i++)
                ((ToolStripMenuItem)cmsMenuItem.Items[i]).Visible = Device.CurrentMotion.deviceProperty.HasFlag(d.DeviceProperty.ETHERCAT);

            axisCount = Device.CurrentMotion.AxisCount;
            int axisVisibleCount = Device.CurrentMotion.axisList.Count(x => x.isVisible == true);

            bool bColorState = false;

            tlpPosition.RowCount = axisVisibleCount;
            tlpPosition.RowStyles.Clear();

            int visibleCount = 0;

            // Hidden axes are skipped, so visibleCount is the table row while n stays the
            // PositionList row. With axes 0 and 2 visible, axis 2 goes to table row 1.
            for (int n = 0; n < axisCount; n++)
            {
                if (!Device.CurrentMotion[n].isVisible)
                    continue;

                // Even table rows get the ControlLight background and odd rows white, so the first
                // visible axis is shaded and the second is white.
                bColorState = ((visibleCount & 1) == 0);

                // Each row gets an equal percent, and this line runs only when at least one axis
                // is visible, so axisVisibleCount is never zero here.
                tlpPosition.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / axisVisibleCount));

                tlpPosition.Controls.Add(PositionList[n][0], 0, visibleCount);

                PositionList[n][0].Text = Device.CurrentMotion[n].AxisName;
                PositionList[n][0].BackColor = (bColorState) ? SystemColors.ControlLight : Color.White;

                int count2 = 1;

                for (int i = 0; i < POS_ITEM_COUNT; i++)
                {
                    if (!Device.CurrentMotion.positionItem[i])
                        continue;

                    PositionList[n][i + 1].BackColor = (bColorState) ? SystemColors.ControlLight : Color.White;
                    tlpPosition.Controls.Add(PositionList[n][i + 1], count2++, visibleCount);
                }

                visibleCount++;
            }

            // Row heights stay between 27 and 40 pixels. With 4 visible axes the table is 108 to
            // 160 pixels high, and the panel scrolls once it is shorter than 108.
            tlpPosition.MaximumSize = new Size(0, tlpPosition.RowCount * 40);
            tlpPosition.MinimumSize = new Size(0, tlpPosition.RowCount * 27);

            scMain.Panel2.AutoScrollMinSize = new Size(0, tlpPosition.RowCount * 27);

            t_Position.Start();
        }

        //===============================================================
        private void LblAxis_MouseUp(object sender, MouseEventArgs e)
        {
            // Right-click only: shows a half-transparent black topmost overlay over the top-level
            // window and then opens the monitor-axis dialog modally near the cursor.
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

                formMonitorAxis fm = new formMonitorAxis();
                fm.StartPosition = FormStartPosition.Manual;

                // When the dialog fits below the cursor it is placed there and only moved left to
                // fit the screen's right edge. Otherwise it is lifted so its bottom meets the
                // bottom of the primary screen.
                if ((Cursor.Position.Y + fm.Height) < Screen.PrimaryScreen.Bounds.Height)
                {
                    if ((Cursor.Position.X + fm.Width) < Screen.PrimaryScreen.Bounds.Right)
                        fm.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                    else
                        fm.Location = new Point((Screen.PrimaryScreen.Bounds.Right - fm.Width), Cursor.Position.Y);
                }
                else
                    fm.Location = new Point(Cursor.Position.X, Screen.PrimaryScreen.Bounds.Height - fm.Height);

                // Closing the dialog also closes the overlay.
                fm.FormClosing += (s, ea) => form.Close();
                // Replaces the location set above, so the overlay lines up with the top-level
                // window.
                form.Location = new Point(TopLevelControl.Location.X, TopLevelControl.Location.Y);
                form.Show();
                // ShowDialog blocks until the monitor-axis dialog closes, with the overlay already
                // on screen.
                fm.ShowDialog();
            }
        }

        /// <summary>
        /// Writes the current values of every visible axis into its row, one label per enabled
        /// item. An axis with UnitDistance exactly 1.0 shows positions and speeds as whole numbers,
        /// and any other value shows them with three decimals. Counts and low positions are always
        /// whole numbers and torque always has one decimal. In these formats the spaces are literal
        /// characters between digit groups.
        /// </summary>
        public void UpdateForm()
        {
            try
            {
                // axisIndex holds the device axis index of the axis being written, and it
                // selects the PositionList row that ChangeForm placed in the table for that axis.
                axisIndex = 0;

                for (int n = 0; n < axisCount; n++)
                {
                    if (!Device.CurrentMotion[n].isVisible)
                        continue;

                    axisIndex = n;

                    // itemCount is the length of positionItem taken by ChangeForm. Items at index
                    // 9 or above match no case and are left unwritten.
                    for (int j = 0; j < itemCount; j++)
                    {
                        if (!Device.CurrentMotion.positionItem[j])
                            continue;

                        if (Device.CurrentMotion[n].UnitDistance == 1.0)
                        {
                            switch (j)
                            {
                                case 0:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0}", Device.CurrentMotion[n].CommandPosition);
                                    break;

                                case 1:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0}", Device.CurrentMotion[n].FeedbackPosition);
                                    break;

                                case 2:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0}", Device.CurrentMotion[n].CommandCount);
                                    break;

                                case 3:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0}", Device.CurrentMotion[n].FeedbackCount);
                                    break;

                                case 4:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0}", Device.CurrentMotion[n].CommandSpeed);
                                    break;

                                case 5:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0}", Device.CurrentMotion[n].FeedbackSpeed);
                                    break;

                                case 6:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ##0.0}", Device.CurrentMotion[n].Torque);
                                    break;

                                case 7:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0}", Device.CurrentMotion[n].CommandPosition_Low);
                                    break;

                                case 8:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0}", Device.CurrentMotion[n].FeedbackPosition_Low);
                                    break;
                            }
                        }
                        else
                        {
                            switch (j)
                            {
                                case 0:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0.000}", Device.CurrentMotion[n].CommandPosition);
                                    break;

                                case 1:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0.000}", Device.CurrentMotion[n].FeedbackPosition);
                                    break;

                                case 2:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0}", Device.CurrentMotion[n].CommandCount);
                                    break;

                                case 3:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0}", Device.CurrentMotion[n].FeedbackCount);
                                    break;

                                case 4:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0.000}", Device.CurrentMotion[n].CommandSpeed);
                                    break;

                                case 5:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0.000}", Device.CurrentMotion[n].FeedbackSpeed);
                                    break;

                                case 6:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ##0.0}", Device.CurrentMotion[n].Torque);
                                    break;

                                case 7:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0}", Device.CurrentMotion[n].CommandPosition_Low);
                                    break;

                                case 8:
                                    PositionList[axisIndex][j + 1].Text = string.Format("{0:### ### ### ##0}", Device.CurrentMotion[n].FeedbackPosition_Low);
                                    break;
                            }
                        }
                    }

                    // The next pass assigns n again, so this increment does not carry over to the
                    // next axis.
                    axisIndex++;
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("PositionList", "UpdateForm", ex.Message.ToString(), 100, 0);
                // Stopping the timer means a failing update is logged once instead of on every 50
                // ms tick. ChangeForm or the item menu starts it again.
                t_Position.Stop();
            }
        }

        /// <summary>
        /// A left or middle button release zeroes the enabled items among the first four (command
        /// and feedback position and count). Speed, torque and the low positions are never reset
        /// here. Right-clicks are ignored.
        /// </summary>
        private void btnResetPosition_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                return;
            }
            
            try
            {
                // In single-motion mode only the currently selected axis is reset; otherwise every
                // visible axis of the current device is reset.
                if (AppSetup.isMotionOne)
                {
                    if (Device.CurrentMotion.positionItem[0])
                        Axis.CurrentAxis.CommandPosition = 0.0;

                    if (Device.CurrentMotion.positionItem[1])
                        Axis.CurrentAxis.FeedbackPosition = 0.0;

                    if (Device.CurrentMotion.positionItem[2])
                        Axis.CurrentAxis.CommandCount = 0;

                    if (Device.CurrentMotion.positionItem[3])
                        Axis.CurrentAxis.FeedbackCount = 0;
                }
                else
                {
                    for (int n = 0; n < Device.CurrentMotion.AxisCount; n++)
                    {
                        if (!Device.CurrentMotion[n].isVisible)
                            continue;

                        if (Device.CurrentMotion.positionItem[0])
                            Device.CurrentMotion[n].CommandPosition = 0.0;

                        if (Device.CurrentMotion.positionItem[1])
                            Device.CurrentMotion[n].FeedbackPosition = 0.0;

                        if (Device.CurrentMotion.positionItem[2])
                            Device.CurrentMotion[n].CommandCount = 0;

                        if (Device.CurrentMotion.positionItem[3])
                            Device.CurrentMotion[n].FeedbackCount = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("PositionList", "btnResetPosition_MouseUp", ex.Message.ToString(), 100, 0);
            }
        }

        //=====================================

        public void formPosition_Resize(object sender, EventArgs e)
        {            
            // Nothing changes until loading is complete. The header texts switch only when the
            // width crosses 485 pixels: shrinking from 500 to 480 switches to the short texts, and
            // resizing between 300 and 400 leaves them alone.
            if (!v.isLoadComplete)
                return;

            int width = this.Size.Width;

            try
            {
                // tlpMenu.Controls[0] is the Reset button, so the headers start at index 1 in the
                // order ChangeForm added them.
                int tablePos = 1;

                if (width < prvWidth)
                {
                    if ((width < 485) && (prvWidth >= 485))
                    {
                        for (int n = 0; n < POS_ITEM_COUNT; n++)
                        {
                            if (Device.CurrentMotion.positionItem[n])
                            {
                                tlpMenu.Controls[tablePos++].Text = menuItemList_S[n];
                            }
                        }
                    }
                }

                if (width > prvWidth)
                {
                    if ((width > 485) && (prvWidth <= 485))
                    {
                        for (int n = 0; n < POS_ITEM_COUNT; n++)
                        {
                            if (Device.CurrentMotion.positionItem[n])
                            {
                                tlpMenu.Controls[tablePos++].Text = menuItemList_L[n];
                            }
                        }
                    }
                }

                // Stored on every resize, so the next one compares against this width.
                prvWidth = width;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("PositionList", "formPosition_Resize", ex.Message.ToString(), 100, 0);
            }
        }

        private void formPosition_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate(Name);
        }

        private void t_Position_Tick(object sender, EventArgs e)
        {
            // The POSITION bit of v.runningState is set only while the update runs and is cleared
            // afterwards.
            v.runningState |= d.RunningState.POSITION;

            // With no axes on the current device there is nothing to show, so the update is
            // skipped.
            if (Device.CurrentMotion.AxisCount != 0)
                UpdateForm();

            v.runningState &= ~d.RunningState.POSITION;
        }
    }
}
