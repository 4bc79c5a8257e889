/*
 * Shows one button per axis of the current motion in a docked grid and keeps the buttons' colours,
 * labels and the grid's column and row counts in step with application-wide events. The
 * constructor builds a fixed set of buttons once, and ChangeForm lays them into the table for the
 * current motion's axis count and the window width; Resize then moves the column count one step at
 * a time as the width crosses 64-pixel buckets. A left click picks the current axis, and
 * UpdateForm, run on axis-number and form-type changes, toggles selections and either publishes a
 * bit mask of selected axis IDs or labels selected axes X, Y and Z. A long press in MultiAxes or
 * IxLine selects or clears every axis from a worker thread, and a right click opens the axis
 * monitor as a modal dialog over a dimmed overlay. The same handlers are unsubscribed when the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    /// <summary>
    /// Hides this dockable window class from COM interop.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formAxisList : DockContent
    {
        /// <summary>
        /// Window width at the last resize that ran its logic; it starts at 0, so the first resize
        /// compares against bucket 0.
        /// </summary>
        int prvWidth;
        public Panel pnlAxisList;
        private TableLayoutPanel tlpAxisList;

        /// <summary>
        /// One button per possible axis, indexed by axis position; Tag and TabIndex of each hold
        /// that same index.
        /// </summary>
        public List<Button> btnAxesList = new List<Button>();

        /// <summary>
        /// Width in pixels of one grid column; ChangeForm divides by it with a shift of 6, since 64
        /// is 2 to the 6th.
        /// </summary>
        const int minBtnSize = 64;
        /// <summary>
        /// Last axis bit mask this form applied or published; AxisMaskChangeEvent ignores a mask
        /// equal to it.
        /// </summary>
        int axisMask = 0;
        /// <summary>
        /// Shared by the UI thread and the long-press polling thread: isMouseDown is cleared on
        /// release to stop the poll, and isMouseUp is cleared by the poll so the release no longer
        /// counts as a click.
        /// </summary>
        bool isMouseDown = true;
        bool isMouseUp = true;
        /// <summary>
        /// Incremented on each press; a polling thread started by an earlier press sees a different
        /// value and exits. Volatile so the worker reads the latest value.
        /// </summary>
        volatile int pressId = 0;

        /// <summary>
        /// Button indices of the axes labelled X, Y and Z in the arc-type forms, filled in order by
        /// UpdateForm; -1 marks an unused slot.
        /// </summary>
        public static int[] helAxesList = new int[] { -1, -1, -1, -1 };

        private IContainer components = null;

        //! Constructor(생성자)
        public formAxisList()
        {
            // Runs first so tlpAxisList exists before InitItem makes it the buttons' parent.
            InitializeComponent();

            // Layout is rebuilt on a device change, colours and labels on an axis-number change,
            // selection on a mask change and styling on a form-type change.
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(ChangeForm);
            Axis.axisNumberChangeEvent += new Axis.axisNumberChangeHandler(UpdateForm);
            AxisMask.axisMaskChangeEvent += new AxisMask.axisMaskChangeHandler(AxisMaskChangeEvent);
            FormType.formTypeChangeEvent += new FormType.formTypeChangeHandler(UpdateforFormTypeChange);

            // Subscribes to every motion of every device, not only the current one, so switching
            // motion needs no new subscription.
            foreach(DeviceInfo device in List.device)
            {
                foreach(DeviceInfo_Motion motion in device.motionList)
                    motion.MonitorAxis.MonitorAxisChangeEvent += new MonitorAxis.MonitorAxisChangeHandler(MonitorAxisChangeEvent);
            }

            // Buttons are always created, but they are only placed in the table when the
            // current motion has axes.
            InitItem();
            if (Device.CurrentMotion.AxisCount != 0)
            {
                // ChangeForm ignores both of its arguments, so nulls are enough.
                ChangeForm(null, null);
            }
            else tlpAxisList.Controls.Clear();

            // Attached last, so the layout done during construction does not reach the resize
            // logic.
            this.Resize += new System.EventHandler(formAxisList_Resize);
        }

        private void AxisList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing a newly built delegate works because delegates compare equal when their
            // target and method match.
            Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(ChangeForm);
            Axis.axisNumberChangeEvent -= new Axis.axisNumberChangeHandler(UpdateForm);
            AxisMask.axisMaskChangeEvent -= new AxisMask.axisMaskChangeHandler(AxisMaskChangeEvent);
            FormType.formTypeChangeEvent -= new FormType.formTypeChangeHandler(UpdateforFormTypeChange);

            foreach(DeviceInfo device in List.device)
            {
                foreach (DeviceInfo_Motion motion in device.motionList)
                    motion.MonitorAxis.MonitorAxisChangeEvent -= new MonitorAxis.MonitorAxisChangeHandler(MonitorAxisChangeEvent);
            }

            // The button list is dropped after the handlers are detached.
            if (btnAxesList != null) btnAxesList = null;
        }
        /// <summary>
        /// Syncs button visibility with each axis's isVisible flag; a hidden button stays in the
        /// table with Visible false, while a newly visible one is inserted if absent.
        /// </summary>
        private void MonitorAxisChangeEvent(object sender, EventArgs e)
        {
            try
            {
                // Walks axisList.Count entries, so btnAxesList must hold at least that many
                // buttons.
                for(int i =0; i < Device.CurrentMotion.axisList.Count; i ++)
                {
                    btnAxesList[i].Visible = Device.CurrentMotion[i].isVisible;
                    if (Device.CurrentMotion[i].isVisible)
                    {
                        btnAxesList[i].Text = Device.CurrentMotion[i].ID.ToString();
                        if (!tlpAxisList.Controls.Contains(btnAxesList[i]))
                        {
                            // Keeps axis order: placed after the buttons of lower axes already in the table.
                            int pos = 0;
                            // Example: with buttons 0 and 2 already in the table and button 1
                            // becoming visible, pos counts one earlier button, so button 1 is
                            // placed between them.
                            for (int j = 0; j < i; j++)
                                if (tlpAxisList.Controls.Contains(btnAxesList[j])) pos++;
                            tlpAxisList.Controls.Add(btnAxesList[i]);
                            tlpAxisList.Controls.SetChildIndex(btnAxesList[i], pos);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure is only logged, and the remaining axes in the loop are skipped.
                ucLogView.sLog.Add("AxisList ", MethodBase.GetCurrentMethod().Name, ex.Message.ToString(), 100, 0);
            }
        }
        /// <summary>
        /// Creates DeviceInfo_Motion.maxAxisCount buttons whatever the current motion's axis count,
        /// so indices stay valid when a later motion has more axes.
        /// </summary>
        private void InitItem()
        {
            for (int i = 0; i < DeviceInfo_Motion.maxAxisCount; i++)
            {
                // Setting Parent places each button in the table right away; the constructor
                // clears the table afterwards when the current motion has no axes.
                Button btn = new Button()
                {
                    Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)| AnchorStyles.Left) | AnchorStyles.Right)),
                    Font = new Font("Arial", 10F, System.Drawing.FontStyle.Bold),
                    AutoSize = true,
                    FlatStyle = FlatStyle.Flat,
                    UseVisualStyleBackColor = true,
                    Parent = tlpAxisList,
                    Size = new Size(58, 26),
                    Tag = i.ToString(),
                    TextAlign = ContentAlignment.MiddleCenter,
                    TabStop = false,
                    TabIndex = i,
                };
                btn.FlatAppearance.BorderColor = Color.LightSteelBlue;

                btnAxesList.Add(btn);
                // All buttons share the same press, release and hover handlers and tell themselves
                // apart by Tag or TabIndex.
                btn.MouseHover += new EventHandler(formAxisList_MouseHover);
                btn.MouseDown += new MouseEventHandler(btnAxis_MouseDown);
                btn.MouseUp += new MouseEventHandler(btnAxis_MouseUp);
            }
        }
        /// <summary>
        /// Rebuilds the grid: clears styles and buttons, picks the column count from the width,
        /// sizes the rows and adds the buttons of the visible axes in axis order.
        /// </summary>
        private void ChangeForm(object sender, EventArgs e)
        {
            tlpAxisList.ColumnStyles.Clear();
            tlpAxisList.RowStyles.Clear();
            tlpAxisList.Controls.Clear();

            int axisCount = Device.CurrentMotion.AxisCount;
            // With no axes the table is left empty and the form-type styling below is skipped.
            if ( axisCount== 0) return;

            int columnMax = 8;
            // Up to eight columns fit when the width is at least 8 × 64 = 512 pixels.
            if ( this.Size.Width < minBtnSize * columnMax )
            {
                // Width >> 6 is Width / 64, at least 1. Example: width 300 gives 4 columns; 10
                // axes then give 10 % 4 = 2, so 10 / 4 + 1 = 3 rows.
                columnMax = (this.Size.Width >> 6 < 1) ? 1 : (this.Size.Width >> 6);
                tlpAxisList.ColumnCount = columnMax;
                tlpAxisList.RowCount = axisCount % columnMax == 0 ? axisCount / columnMax : (axisCount / columnMax) + 1;
            }
            else
            {
                tlpAxisList.ColumnCount = columnMax;
                // Here columnMax is 8, so axisCount >> 3 is axisCount / 8. Example: 12 axes give 1
                // + 1 = 2 rows.
                tlpAxisList.RowCount = axisCount % columnMax == 0 ? axisCount >> 3 : (axisCount >> 3) + 1;
            }

            for (int i = 0; i < columnMax; i++)
                tlpAxisList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (100 / columnMax)));
            for (int i = 0; i < tlpAxisList.RowCount; i++)
                tlpAxisList.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / tlpAxisList.RowCount));

            for (int i = 0; i < axisCount; i++)
            {
                if (Device.CurrentMotion[i].isVisible)
                {
                    btnAxesList[i].Text = Device.CurrentMotion[i].ID.ToString();
                    tlpAxisList.Controls.Add(btnAxesList[i]);
                }
            }
            // Reserves 20 pixels per row and 230 in width; the panel's matching scroll size lets
            // it scroll when the window is smaller.
            tlpAxisList.MinimumSize = new Size(230, tlpAxisList.RowCount * 20);
            pnlAxisList.AutoScrollMinSize = new Size(230, tlpAxisList.RowCount * 20);

            // Reapplies the colours and labels of the current form type through UpdateForm after
            // the buttons were re-added.
            UpdateforFormTypeChange(this, new FormTypeChangeEventArgs(FormType.CurrentFormType));
        }

        /// <summary>
        /// Records the press, and in MultiAxes or IxLine forms starts a background thread that
        /// treats a hold of about 600 ms as a long press that selects or clears every axis.
        /// </summary>
        unsafe internal void btnAxis_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            isMouseUp = true;
            // Captured per press so the thread can tell whether a newer press has replaced it.
            int press = ++pressId;
            try
            {
                if (FormType.CurrentFormType == d.formType.MultiAxes || FormType.CurrentFormType == d.formType.IxLine)
                {
                    Thread thr = new Thread(delegate()
                    {
                        // Polls six times at 100 ms and stops early when the button is released or
                        // another press has begun.
                        for (int i = 0; i < 6; i++)
                        {
                            if (!isMouseDown || press != pressId) return;
                            Thread.Sleep(100);
                        }
                        // Marks the press as consumed, so btnAxis_MouseUp returns without treating
                        // the release as a click.
                        isMouseUp = false;
                        // Tag holds the button's index as a string.
                        int ID = Convert.ToInt32(((Button)sender).Tag);
                        // The pressed axis decides the direction: if it is not selected, all axes
                        // become selected; otherwise all are cleared.
                        if (!Device.CurrentMotion[ID].isSelected) // 꾹 눌렀을 때 선행축 비활성화 --> 활성화
                        {
                            foreach(Button btn in btnAxesList)
                                if (btn.IsHandleCreated) btn.BeginInvoke((Action)delegate()
                                {
                                    btn.BackColor = Color.SlateGray;
                                    btn.ForeColor = Color.White;
                                    btn.FlatAppearance.BorderColor = Color.SlateGray;
                                });
                            for(int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                                Device.CurrentMotion[i].isSelected = true;

                            // The count is set to the number of buttons, not to the motion's
                            // AxisCount.
                            Device.CurrentMotion.mxAxesCount = btnAxesList.Count;
                        }
                        else // 꾹 눌렀을 때 선행축 활성화 --> 비활성화
                        {
                            foreach(Button btn in btnAxesList)
                                if (btn.IsHandleCreated) btn.BeginInvoke((Action)delegate()
                                {
                                    btn.BackColor = Color.White;
                                    btn.ForeColor = Color.Black;
                                    btn.FlatAppearance.BorderColor = Color.LightSlateGray;
                                });
                            for(int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                                Device.CurrentMotion[i].isSelected = false;

                            // Clearing every axis resets the selected-axis count to zero.
                            Device.CurrentMotion.mxAxesCount = 0;
                        }
                    });
                    thr.Start();
                }

            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("AxisList ", MethodBase.GetCurrentMethod().Name, ex.Message.ToString(), 100, 0);
            }
        }
        /// <summary>
        /// Handles the release: it always ends any pending long press, does nothing more if the
        /// long press already fired, and otherwise treats a left click as picking an axis and any
        /// other button as opening the axis monitor.
        /// </summary>
        unsafe internal void btnAxis_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Cleared first so the polling thread stops even when this release is then
                // ignored.
                isMouseDown = false;
                if (!isMouseUp) return;

                if (e.Button == MouseButtons.Left) // 좌클릭
                {
                    if (((Button)(sender)).Tag != null)
                    {
                        // TabIndex equals the button's index from InitItem, so it picks the axis
                        // at the same position.
                        Axis.CurrentAxis = Device.CurrentMotion[((Button)(sender)).TabIndex];
                    }
                }
                else // 우클릭
                {
                    // A borderless, half-transparent black topmost form the size of the top-level
                    // window dims it while the monitor is open.
                    Form form = new Form();
                    form.Size = new Size(this.TopLevelControl.Width, this.TopLevelControl.Height);
                    form.FormBorderStyle = FormBorderStyle.None;
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = new Point(this.Location.X, this.Location.Y);
                    form.BackColor = Color.Black;
                    form.Opacity = .5;
                    form.TopMost = true;
                    form.ShowInTaskbar = false;

                    formMonitorAxis mon = new formMonitorAxis();
                    mon.StartPosition = FormStartPosition.Manual;
                    // Closing the monitor also closes the overlay.
                    mon.FormClosing += new FormClosingEventHandler((s, ea) => form.Close());

                    // Opens at the cursor, but is moved up when its bottom edge would pass the
                    // primary screen's height.
                    if (Cursor.Position.Y + mon.Height < Screen.PrimaryScreen.Bounds.Height) mon.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
                    else mon.Location = new Point(Cursor.Position.X, Screen.PrimaryScreen.Bounds.Height - mon.Height);

                    // This location replaces the one set above, aligning the overlay with the
                    // top-level window.
                    form.Location = new Point(this.TopLevelControl.Location.X, this.TopLevelControl.Location.Y);
                    form.Show();
                    // ShowDialog blocks here until the monitor closes.
                    mon.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("AxisList ", MethodBase.GetCurrentMethod().Name, ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Steps the column count by at most one per call, in the direction of the width change,
        /// and adjusts the rows to match the whole button list.
        /// </summary>
        public void formAxisList_Resize(object sender, EventArgs e)
        {
            try
            {
                if(Device.CurrentMotion.AxisCount != 0)
                {
                    int rowMax = 0;
                    // Past 512 pixels the grid already has its maximum of eight columns, so
                    // widening further changes nothing; prvWidth is not updated on this return.
                    if ((prvWidth > minBtnSize * 8) && (this.Size.Width > minBtnSize * 8))
                    {
                        return;
                    }
                    // Example: moving from 300 to 310 pixels stays in bucket 4, so nothing
                    // changes.
                    if ((this.Size.Width / minBtnSize) == (prvWidth / minBtnSize))
                    {
                        return;
                    }
                    if(this.Size.Width / minBtnSize > (prvWidth / minBtnSize))
                    {
                        // A jump of several buckets, for example from 300 to 520 pixels, still
                        // adds only one column.
                        if (tlpAxisList.ColumnCount < 8) tlpAxisList.ColumnCount += 1;
                            
                        tlpAxisList.ColumnStyles.Clear();
                        for (int i = 0; i < tlpAxisList.ColumnCount; i++)
                        {
                            tlpAxisList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (100 / tlpAxisList.ColumnCount)));
                        }

                        // Rows come from btnAxesList.Count, all created buttons, not the axis
                        // count. Example: 10 buttons and 4 columns give 10 % 4 = 2, so 3 rows.
                        if (tlpAxisList.ColumnCount != 0)
                            rowMax = btnAxesList.Count % tlpAxisList.ColumnCount == 0 ? btnAxesList.Count / tlpAxisList.ColumnCount : (btnAxesList.Count / tlpAxisList.ColumnCount) + 1;
                        else
                            rowMax = 1;

                        // When widening, rows are only ever removed, never added.
                        if (rowMax < tlpAxisList.RowCount)
                        {
                            tlpAxisList.RowCount -= tlpAxisList.RowCount - rowMax;
                            tlpAxisList.RowStyles.Clear();
                            for (int i = 0; i < tlpAxisList.RowCount; i++)
                            {
                                tlpAxisList.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / tlpAxisList.RowCount));
                            }
                        }
                    }
                    else
                    {
                        // Never goes below one column.
                        if(tlpAxisList.ColumnCount>1) tlpAxisList.ColumnCount -= 1;

                        tlpAxisList.ColumnStyles.Clear();
                        for (int i = 0; i < tlpAxisList.ColumnCount; i++)
                        {
                            tlpAxisList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (100 / tlpAxisList.ColumnCount)));
                        }

                        if (tlpAxisList.ColumnCount != 0)
                            rowMax = btnAxesList.Count % tlpAxisList.ColumnCount == 0 ? btnAxesList.Count / tlpAxisList.ColumnCount : (btnAxesList.Count / tlpAxisList.ColumnCount) + 1;
                        else
                            rowMax = 1;

                        // When narrowing, rows are only ever added, never removed.
                        if (rowMax > tlpAxisList.RowCount)
                        {
                            tlpAxisList.RowCount += rowMax - tlpAxisList.RowCount;
                            tlpAxisList.RowStyles.Clear();
                            for (int i = 0; i < tlpAxisList.RowCount; i++)
                            {
                                tlpAxisList.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / tlpAxisList.RowCount));
                            }
                        }
                    }
                }
                // Also runs when the motion has no axes, so the stored width follows the window.
                prvWidth = this.Size.Width;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("AxisList ", MethodBase.GetCurrentMethod().Name, ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Applies a bit mask from elsewhere to the buttons: bit n set selects the axis whose ID is
        /// n, and every other axis is cleared.
        /// </summary>
        private unsafe void AxisMaskChangeEvent(object sender, AxisMaskChangeEventArgs e)
        {
            // An equal mask is already shown; UpdateForm stores its own mask here before
            // publishing it, so its own change is skipped too.
            if (axisMask == e.axisMask) return;

            // IsActivated comes from DockContent; while this window is active the mask is not
            // applied.
            if (IsActivated) return;
            
            try
            {
                for (int i = 0; i < Device.CurrentMotion.AxisCount; i ++)
                {   
                    Device.CurrentMotion[i].isSelected = false;
                    btnAxesList[i].BackColor = Color.White;
                    btnAxesList[i].ForeColor = Color.Black;
                    btnAxesList[i].FlatAppearance.BorderColor = Color.LightSteelBlue;
                    btnAxesList[i].Text = Device.CurrentMotion[i].ID.ToString();

                    // Example: mask 5 (binary 101) selects the axes with ID 0 and 2.
                    if (((e.axisMask >> Device.CurrentMotion[i].ID) & 1) == 1)
                    {
                        Device.CurrentMotion[i].isSelected = true;
                        btnAxesList[i].BackColor = Color.SteelBlue;
                        btnAxesList[i].ForeColor = Color.White;
                        btnAxesList[i].FlatAppearance.BorderColor = Color.SteelBlue;
                    }
                }

                // The current axis's button gets a trailing " *", and its TabStop follows whether
                // that axis is selected.
                btnAxesList[Axis.CurrentAxis.axisNumber].Text = Axis.CurrentAxis.ID.ToString() + " *";
                btnAxesList[Axis.CurrentAxis.axisNumber].TabStop = Device.CurrentMotion[Axis.CurrentAxis.axisNumber].isSelected;
                // Stored only after every button was updated, so a failure leaves the old value
                // and an equal mask will be applied again later.
                axisMask = e.axisMask;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("AxisList ", MethodBase.GetCurrentMethod().Name, ex.Message.ToString(), 100, 0);
            }
            
        }

        /// <summary>
        /// Recolours and relabels the buttons after the current axis changes, with rules chosen by
        /// the current form type; in multi-axis forms picking the same axis twice toggles its
        /// selection.
        /// </summary>
        public unsafe void UpdateForm(object sender, EventArgs e)
        {
            try
            {
                if (Device.CurrentMotion.MonitorAxis.axisCount == 0)
                    return;

                // In single-motion mode only the first button's label is refreshed.
                if (AppSetup.isMotionOne)
                {
                    btnAxesList[0].Text = Axis.CurrentAxis.ID.ToString();
                    return;
                }

                int prvaxisnumber = Axis.prvAxisNumber; // 직전에 선택된 버튼넘버
                int i = 0; // MultiAxes, IxLine 축 선택 등을 하기 위해 사용 하는 카운터

                int currentaxisnumber = Axis.CurrentAxis.axisNumber; // 현재 선택되운 버튼넘버

                // The captured current index was read before the reset below, so the styling goes
                // to the button at that earlier index.
                if (prvaxisnumber > btnAxesList.Count) // 이벤트가 도중에 생겨서 축이 감소 할 시
                {
                    Axis.prvAxisNumber = 0;
                    Axis.CurrentAxis = Device.CurrentMotion[0]; // 기준축으로 다시 설정  
                    btnAxesList[currentaxisnumber].BackColor = Color.SteelBlue;
                    btnAxesList[currentaxisnumber].ForeColor = Color.White;
                    btnAxesList[currentaxisnumber].FlatAppearance.BorderColor = Color.SteelBlue;
                    btnAxesList[currentaxisnumber].Text = Axis.CurrentAxis.ID.ToString();
                    Axis.CurrentAxis.isSelected = true;

                    return;
                }


                switch(FormType.CurrentFormType)
                {
                    case d.formType.HOMERETURN:
                    case d.formType.SingleAxis:
                    case d.formType.Latch:
                    case d.formType.CMP:
                    case d.formType.ExternalSwitch:
                    case d.formType.Torque:
                        case d.formType.AutoTorque:
                         // Every control in the table is treated as a Button; the table holds only
                         // buttons added by this form.
                         foreach(Button btn in tlpAxisList.Controls)
                        {
                            if (btn.Visible)
                            {
                                btn.BackColor = Color.White;
                                btn.ForeColor = Color.Black;
                                btn.FlatAppearance.BorderColor = Color.LightSteelBlue;
                                btn.Text = Device.CurrentMotion[btn.TabIndex].ID.ToString();
                            }
                        }

                        // Single-axis forms highlight only the current axis, marked with " *".
                        btnAxesList[currentaxisnumber].Text = Axis.CurrentAxis.ID.ToString() + " *";
                        btnAxesList[currentaxisnumber].BackColor = Color.SteelBlue;
                        btnAxesList[currentaxisnumber].ForeColor = Color.White;
                        btnAxesList[currentaxisnumber].FlatAppearance.BorderColor = Color.SteelBlue;

                        break;
                    case d.formType.SETUP:
                    case d.formType.MultiAxes:
                    case d.formType.IxLine:
                    case d.formType.IxSpline:
                    case d.formType.PtMotion:
                         // Picking the axis that was already current toggles it and keeps
                         // mxAxesCount in step; UpdateforFormTypeChange sets the previous number
                         // to -1 so the first refresh after a form change does not toggle.
                         if(prvaxisnumber == currentaxisnumber)
                        {
                            Axis.CurrentAxis.isSelected = !Axis.CurrentAxis.isSelected;

                            Device.CurrentMotion.mxAxesCount = Axis.CurrentAxis.isSelected ?
                                Device.CurrentMotion.mxAxesCount + 1 : Device.CurrentMotion.mxAxesCount - 1;
                        }

                        axisMask = 0;
                        for (i = 0; i < Device.CurrentMotion.AxisCount; i++)
                        {
                            if (!btnAxesList[i].Visible) continue;

                            if (Device.CurrentMotion[i].isSelected)
                            {
                                btnAxesList[i].BackColor = Color.SlateGray;
                                btnAxesList[i].ForeColor = Color.White;
                                btnAxesList[i].FlatAppearance.BorderColor = Color.SlateGray;

                                // Example: axes with ID 1 and 3 selected give 2 + 8 = 10.
                                axisMask = axisMask + (1 << Device.CurrentMotion[i].ID);
                            }
                            else
                            {
                                btnAxesList[i].BackColor = Color.White;
                                btnAxesList[i].ForeColor = Color.Black;
                                btnAxesList[i].FlatAppearance.BorderColor = Color.LightSlateGray;
                            }

                            btnAxesList[i].Text = Device.CurrentMotion[i].ID.ToString();
                        }
                        btnAxesList[currentaxisnumber].Text = Axis.CurrentAxis.ID.ToString() + " *";
                        // The field was set before publishing, so AxisMaskChangeEvent treats this
                        // same mask as already applied.
                        AxisMask.CurrentAxisMask = axisMask;
                        break;
                    case d.formType.IxArc:
                        case d.formType.IxHelicarl:
                        case d.formType.IxMprLin2X:
                        // Selection is limited here: for an unselected axis the toggle is refused
                        // when mxAxesCount is above 1, or above 2 for IxHelicarl. Example: IxArc
                        // with 2 selected returns at once, so at most 2 (3 for IxHelicarl) can be
                        // selected, and the refusal also skips the recolouring below.
                        if (prvaxisnumber == currentaxisnumber)
                        {
                            if (!Axis.CurrentAxis.isSelected)   // 선택 되지 않은 축에 대해 
                            {
                                int maxSelectedCnt = (FormType.CurrentFormType == d.formType.IxHelicarl ? 2 : 1);
                                if (Device.CurrentMotion.mxAxesCount > maxSelectedCnt) return;
                            }
                            Axis.CurrentAxis.isSelected = !Axis.CurrentAxis.isSelected;
                            Device.CurrentMotion.mxAxesCount = Axis.CurrentAxis.isSelected ?
                                Device.CurrentMotion.mxAxesCount + 1 : Device.CurrentMotion.mxAxesCount - 1;
                        }

                        for(int axisIndex = 0; axisIndex < Device.CurrentMotion.AxisCount; axisIndex++)
                        {
                            if (!Device.CurrentMotion[axisIndex].isVisible) continue;
                            if(Device.CurrentMotion[axisIndex].isSelected)
                            {
                                btnAxesList[axisIndex].BackColor = Color.SlateGray;
                                btnAxesList[axisIndex].ForeColor = Color.White;
                                btnAxesList[axisIndex].FlatAppearance.BorderColor = Color.SlateGray;

                                // i is still 0 here and counts selected visible axes in axis
                                // order, naming them X, Y, Z; a fourth selected axis would get no
                                // letter.
                                switch (i)
                                {
                                    case 0: btnAxesList[axisIndex].Text = (axisIndex == currentaxisnumber) ? "X *" : "X"; break;
                                    case 1: btnAxesList[axisIndex].Text = (axisIndex == currentaxisnumber) ? "Y *" : "Y"; break;
                                    case 2: btnAxesList[axisIndex].Text = (axisIndex == currentaxisnumber) ? "Z *" : "Z"; break;
                                }

                                // Records which button holds each letter for code that reads the
                                // static list.
                                helAxesList[i] = axisIndex;
                                i++;
                            }
                            else
                            {
                                btnAxesList[axisIndex].BackColor = Color.White;
                                btnAxesList[axisIndex].ForeColor = Color.Black;
                                btnAxesList[axisIndex].FlatAppearance.BorderColor = Color.LightSlateGray;
                                // Unselected axes show their ID, with " *" on the current one.
                                btnAxesList[axisIndex].Text = (axisIndex == currentaxisnumber) ? string.Format("{0} *", Device.CurrentMotion[axisIndex].ID) : Device.CurrentMotion[axisIndex].ID.ToString();
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("AxisList ", MethodBase.GetCurrentMethod().Name, ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Resets selection state that the new form type depends on and then refreshes the buttons
        /// through UpdateForm.
        /// </summary>
        public unsafe void UpdateforFormTypeChange(object sender, FormTypeChangeEventArgs e)
        {
            switch (e.formType)
            {
                case d.formType.MultiAxes:
                case d.formType.IxLine:
                case d.formType.IxSpline:
                case d.formType.PtMotion:
                    // -1 never matches a real axis number, so the UpdateForm call below does not
                    // toggle a selection.
                    Axis.prvAxisNumber = -1;
                    break;
                    
                case d.formType.IxArc:
                case d.formType.IxMprLin2X:
                    // Arc-type forms start with no axes selected and a zero count, so the
                    // selection limits in UpdateForm begin from a clean state.
                    foreach (AxisInfo axis in Device.CurrentMotion.axisList)
                        axis.isSelected = false;
                    Device.CurrentMotion.mxAxesCount = 0;
                    break;
                case d.formType.IxHelicarl:
                    break;
                case d.formType.ListedMotion:

                    break;
            }
            UpdateForm(null, null);
        }

        private void formAxisList_MouseHover(object sender, EventArgs e)
        {
            // Passes this form's Name to the navigation info.
            NaviInfo.InfoUpdate(this.Name);
        }
        private void formAxisList_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Any exception thrown by the base Dispose is caught and ignored.
            try
            {
                base.Dispose(disposing);
            }
            catch
            { }
        }

        /// <summary>
        /// Builds a panel that fills the form with scrolling and hosts a 1 × 1 table; ChangeForm
        /// later replaces the table's rows and columns.
        /// </summary>
        private void InitializeComponent() {
            this.pnlAxisList = new System.Windows.Forms.Panel();
            this.tlpAxisList = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAxisList.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAxisList
            // 
            this.pnlAxisList.AutoScroll = true;
            this.pnlAxisList.BackColor = System.Drawing.Color.Transparent;
            this.pnlAxisList.Controls.Add(this.tlpAxisList);
            this.pnlAxisList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAxisList.Location = new System.Drawing.Point(3, 3);
            this.pnlAxisList.Name = "pnlAxisList";
            this.pnlAxisList.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAxisList.Size = new System.Drawing.Size(446, 231);
            this.pnlAxisList.TabIndex = 2;
            // 
            // tlpAxisList
            // 
            this.tlpAxisList.ColumnCount = 1;
            this.tlpAxisList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAxisList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAxisList.Location = new System.Drawing.Point(3, 3);
            this.tlpAxisList.Name = "tlpAxisList";
            this.tlpAxisList.RowCount = 1;
            this.tlpAxisList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAxisList.Size = new System.Drawing.Size(440, 225);
            this.tlpAxisList.TabIndex = 0;
            // 
            // formAxisList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(452, 237);
            this.Controls.Add(this.pnlAxisList);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formAxisList";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = " AxisList";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AxisList_FormClosing);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.formAxisList_MouseDoubleClick);
            this.MouseHover += new System.EventHandler(this.formAxisList_MouseHover);
            this.pnlAxisList.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
