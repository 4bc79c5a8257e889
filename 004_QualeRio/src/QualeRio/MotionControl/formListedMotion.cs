/*
 * Edits, runs and stores a list of motion commands for the current motion device, and the list
 * view rows are the program: column 1 of each row holds a function name and the later columns hold
 * its parameters as text. Picking a function in the combo box creates a parameter object for the
 * property grid. Register checks that object and appends a row, a row click loads a row back into
 * the grid, and Modify writes the grid into that row. Start replays every row into device calls
 * between a list-begin call and a list-start call, and records in dicSeqID which row each queued
 * motion came from. A BackgroundWorker then polls the device for the running step, highlights the
 * matching row, and when the list is done ends it and can restart it after a repeat interval.
 * Column layouts differ by device type, and Register, row click, Modify and Start all read or
 * write the same column positions, so a layout change must be made in all four.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Resources;
using System.Runtime.CompilerServices;
using WeifenLuo.WinFormsUI.Docking;

using ElvaVia;
using CMM = ElvaVia.CMM.SafeNativeMethods;
using ECAT = ElvaVia.EtherCAT.SafeNativeMethods;
using CEM = CEDLL.SafeNativeMethods;
using Item =  ElvaVia.Item;
using QualeRio;

namespace QualeRio.MotionControl
{
    [ComVisible(false)]
    public class formListedMotion : DockContent
    {
        /// <summary>
        /// The object the property grid shows when IxMapAxes is picked. Its properties are the same
        /// CustomProperty instances that ixMapAxesPropertyList holds, so an edit in the grid
        /// changes the values that other methods read by position from that list.
        /// </summary>
        private CustomClass ixMapAxes = new CustomClass();
        /// <summary>
        /// Entries are read by position. Entry 0 is the map index, entry 1 is MapMask 0, and entry
        /// 2 is MapMask 1 or Ix Mode, depending on the device type. Any later entries carry the
        /// names of the axes in the mask. Register and Modify read entries 0 to 2 at these
        /// positions, so the order of the Add calls that build the list must not change.
        /// </summary>
        private List<CustomProperty> ixMapAxesPropertyList = new List<CustomProperty>();
        /// <summary>
        /// The grid object for IxLine and IxLineTo. It is rebuilt from ixLinePropertyList each time
        /// either function is picked in the combo box.
        /// </summary>
        private CustomClass ixLineClass = new CustomClass();
        /// <summary>
        /// Holds ixAxesCount + 2 entries. Entry 0 is the map index, entries 1 to ixAxesCount are
        /// the per-axis distances or positions, and the last entry is the blocking choice. With two
        /// axes that makes four entries. Register, row click and Modify all depend on this count
        /// matching ixAxesCount.
        /// </summary>
        private List<CustomProperty> ixLinePropertyList = new List<CustomProperty>();

        /// <summary>
        /// The number of axes in the current interpolation map. It starts at two and is set back to
        /// two whenever IxMapAxes is picked. It is recounted from the mask bits when MapMask 0 is
        /// edited in the grid. It sets how many distance fields IxLine shows, how many columns an
        /// IxLine row gets, and the length of distList at Start.
        /// </summary>
        private int ixAxesCount = 2;
        /// <summary>
        /// ixMapMask0 holds one bit per axis ID. The starting value 3 selects IDs 0 and 1, and the
        /// constructor replaces it with the bits of the first two axes. ixMapMask1 is the third
        /// IxMapAxes value, shown in the grid as MapMask 1 or Ix Mode.
        /// </summary>
        private int ixMapMask0 = 3, ixMapMask1 = 0;
        /// <summary>
        /// Receives the by-ref result of device calls. Start rows, btnClear, and the EtherCAT
        /// branch of StateMonitor on the worker thread all write it, so it only ever reflects the
        /// most recent call.
        /// </summary>
        private int errorCode = 0;
        /// <summary>
        /// The number of rows queued as motions during the last Start, which equals the number of
        /// dicSeqID entries. It becomes the progress bar maximum and bounds the step loops in
        /// StateMonitor.
        /// </summary>
        public int itemCount = 0;
        /// <summary>
        /// Maps the sequence number of each queued motion to the list row it came from. Setup rows
        /// such as speed patterns and IxMapAxes get no entry. For example, rows IxMapAxes,
        /// IxSetSpeedPattern, IxLine, IxLine give {0:2, 1:3}. StateMonitor turns step numbers into
        /// row numbers through this map for most device types.
        /// </summary>
        internal Dictionary<int, int> dicSeqID = new Dictionary<int, int>();
        /// <summary>
        /// The device's list number. It is copied once from WelredexSys.Motion in the constructor
        /// and passed to every list call: begin, start, pause, resume, stop, end and state queries.
        /// </summary>
        private int lmIndex = 0;
        /// <summary>
        /// The last map index seen. It seeds the Map Index field of each new interpolation
        /// parameter object, and is updated by Start rows and by loading a file that contains an
        /// IxMap row.
        /// </summary>
        private int ixMapIndex = 0;
        /// <summary>
        /// Bit mask of the axes flagged isLmInclude. It is rebuilt at each Start and passed to the
        /// list-begin call. It is also written to the saved file and read back on load, so a loaded
        /// list restores its included axes.
        /// </summary>
        private int lmMapMask0 = 0;
        /// <summary>
        /// Register returns at once while this is false.
        /// </summary>
        private bool isMappingSuccess = true;
        /// <summary>
        /// Set to 1 or 0 from a row's blocking column as each interpolation row is read during
        /// Start.
        /// </summary>
        private int isBlocking = 0;

        /// <summary>
        /// The row highlighted by the last progress report. StateProgressUpdate clears selections
        /// from this row up to the new one, and ListMotionStart resets it to 0 for every run.
        /// </summary>
        private int progressIndex = 0;
        /// <summary>
        /// True after Pause on a device that supports pausing. The next Start press then resumes
        /// the list instead of rebuilding it, and clears this flag.
        /// </summary>
        private bool isPause = false;
        /// <summary>
        /// A new worker is created by every ListMotionStart, and Stop asks it to cancel. It is
        /// public so other code can watch or cancel the current run.
        /// </summary>
        public BackgroundWorker worker;

        /// <summary>
        /// Single-axis parameter objects. Each is created with defaults when its function is picked
        /// in the combo box, read and checked by Register and Modify, and refilled from a row by
        /// lvwItem_Click. Each stays null until its function is first picked. The _NEMO variant
        /// serves the RTEX, MLink2, MLink3, SSCNET3 and EtherCAT device types.
        /// </summary>
        private LmSxSetSpeedPattern_Pulse sxSetSpeed_Pulse;
        private LmSxSetSpeedPattern_NEMO sxSetSpeed_NEMO;
        private LmSxOptSetIniSpeed sxOptSetIniSpeed;
        private LmSxMove sxMove;
        private LmSxMoveTo sxMoveTo;

        /// <summary>
        /// Interpolation parameter objects, handled like the single-axis ones. The speed pattern
        /// has one class per device group because the EtherCAT version uses its own vector-mode
        /// enum and a different column order.
        /// </summary>
        private LmIxSetSpeedPattern_Pulse ixSetSpeed_Pulse;
        private LmIxSetSpeedPattern_NEMO ixSetSpeed_NEMO;
        private LmIxSetSpeedPattern_ECAT ixSetSpeed_ECAT;
        private LmIxArcA ixArcA;
        private LmIxArcATo ixArcATo;
        private LmIxArcP ixArcP;
        private LmIxArcPTo ixArcPTo;
        private LmIxArc3P ixArc3P;
        private LmIxArc3PTo ixArc3PTo;

        /// <summary>
        /// The digital output parameter object, created when DoPutOne is picked.
        /// </summary>
        private LmDoPutOne doPutOne;

        /// <summary>
        /// The delay parameter object, created when DelayTime is picked.
        /// </summary>
        private LmDelay delayTime;

        /// <summary>
        /// A per-axis buffer reallocated at each Start with ixAxesCount entries. IxLine fills it
        /// with distances, IxArcA with the two center offsets, and IxArc3P(To) with the second
        /// point. Those arc rows therefore need ixAxesCount to be at least two; with fewer, the
        /// index throws into the row's catch.
        /// </summary>
        private double[] distList;
        /// <summary>
        /// Allocated once, with one entry per device axis. IxLineTo writes its first ixAxesCount
        /// entries and passes the whole array, so entries beyond those keep values written by
        /// earlier rows. Arc rows use entries 0 and 1 for the center or the third point.
        /// </summary>
        private double[] posList;

        /// <summary>
        /// The progress bar handed to ListMotionStart. Start passes pgbUpdate, and the progress and
        /// completion handlers write to whichever bar was given.
        /// </summary>
        private ProgressBar pgb;
        private WelredexControl.MyButton btnStart;
        /// <summary>
        /// Column 0 holds the row number and column 1 the function name. Column 2 holds an axis ID,
        /// a map index or the list number, and the later columns hold the parameters as text in a
        /// device-dependent order.
        /// </summary>
        private WelredexControl.MyListView lvwItem;
        private WelredexControl.MyButton btnRegister;
        private ColumnHeader Function;
        private ColumnHeader Axis;
        private ColumnHeader Param0;
        private WelredexControl.MyPropertyGrid pgItem;
        private Button btnUp;
        private Button btnDown;
        private WelredexControl.MyButton btnDelete;
        private WelredexControl.MyButton btnClear;
        private ComboBox cbxLmItemFunction;
        private Label label1;
        private WelredexControl.MyButton btnStop;
        private ColumnHeader No;
        private WelredexControl.MyButton btnModify;
        private Button btnLmSave;
        private Button btnLoad;
        private OpenFileDialog dlgOpenFile;
        private ColumnHeader Param1;
        private ColumnHeader Param2;
        private ColumnHeader Param3;
        private ColumnHeader Param4;
        private ColumnHeader Param5;
        private SplitContainer scMain;
        private TableLayoutPanel tlpControl;
        private ToolTip ttInfo;
        private WelredexControl.MyButton btnPause;
        private ProgressBar pgbUpdate;
        private TableLayoutPanel tlpSetup;
        private WelredexControl.MyCheckBox chkRepeat;
        private Label lblInterval;
        private TextBox tbxRepeat;
        private TabControl tabMenu;
        private TabPage tabCustom;
        private TabPage tabDraw;
        private TabPage tabCode;
        private TabControl tabCodeView;
        private TabPage tabCpp;
        private TabPage tabCSharp;
        public RichTextBox tbxCPP;
        public RichTextBox tbxCSharp;

        /// <summary>
        /// Container for components that need disposal. InitializeComponent creates it and Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Builds the form and embeds the speed-pattern drawing form in its tab. If there is no
        /// device with motion, all controls are disabled and the constructor returns before any
        /// field that depends on WelredexSys.Motion is set.
        /// </summary>
        public formListedMotion()
        {
            // The controls must exist before the drawing form, the combo box and the grid are used
            // below.
            InitializeComponent();
            // The drawing form is given this instance and is placed in the Draw Speed Pattern tab
            // before the device check, so that tab is filled even when the rest of the form ends
            // up disabled.
            formListedMotion_Draw drawForm = new formListedMotion_Draw(this);
            drawForm.Show();
            tabDraw.Controls.Add(drawForm);

            // Enable(false) is called on the whole control collection. Returning here also skips
            // UpdateForm and the device-number subscription, so the combo box stays empty and the
            // unsubscribe in FormClosing has nothing to remove.
            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion) {
                this.Controls.Enable(false);
                return;
            }

            // One slot per device axis, used by IxLineTo and by the arc rows during Start.
            posList = new double[WelredexSys.Motion.AxisCount];

            // Every list call in this form uses this number, and this form reads it from
            // WelredexSys.Motion only here.
            lmIndex = WelredexSys.Motion.lmIndex;
            // Builds the default mask from the IDs of the first two axes. IDs 0 and 1 give 1 + 2 =
            // 3, and IDs 2 and 4 give 4 + 16 = 20. With fewer than two axes the field keeps its
            // starting value 3.
            if(WelredexSys.Motion.AxisCount >= 2)
                ixMapMask0 = (1 << WelredexSys.Motion[0].ID) + (1 << WelredexSys.Motion[1].ID);

            // Fills the function list for this device type. For the non-pulse types it also adds
            // two parameter columns.
            UpdateForm();
            f.SetMouseHoverEvent(this, this.Name);
            pgItem.SetParent(this);
            // A device number change closes the form, and FormClosing removes this handler again.
            WelredexSys.deviceNumberChangeEvent += DeviceIndexChangeEvent;

            // In Expert style the form can only float and cannot be docked.
            if (AppSetup.t.style.StyleMode == d.StyleMode.Expert)
                this.DockAreas = DockAreas.Float;
        }

        /// <summary>
        /// Closing also stops any running list, because FormClosing presses Stop.
        /// </summary>
        private void DeviceIndexChangeEvent(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Event Method

        /// <summary>
        /// Appends one row built from the current grid object. When more than one row is selected,
        /// it instead duplicates the selected rows at the end of the list. Numeric fields are
        /// checked with TryParse first. A failing field is emptied in the grid and the method
        /// returns without adding anything, so the user can see which field needs a new value.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            if (isMappingSuccess == false) {
                return;
            }

            // With several rows selected the grid content is ignored and the selected rows are
            // copied.
            if (lvwItem.SelectedItems.Count > 1)
            {
                for (int i = 0; i < lvwItem.SelectedItems.Count; i++)
                {
                    // Each copy gets the next free row number as its text, followed by every
                    // subitem from column 1 on. Function and parameters are kept while the number
                    // matches the new position. Copies are not selected, so adding them does not
                    // change SelectedItems during the loop.
                    int itemNumber = lvwItem.Items.Count;
                    lvwItem.Items.Add(itemNumber.ToString());
                    for (int j = 1; j < lvwItem.SelectedItems[i].SubItems.Count; j++)
                    {
                        lvwItem.Items[itemNumber].SubItems.Add(lvwItem.SelectedItems[i].SubItems[j].Text);
                    }
                }
                // Clearing the selection afterwards keeps a second press from copying the same
                // rows again.
                for (int i = 0; i < lvwItem.SelectedItems.Count; i++)
                    lvwItem.SelectedItems[i].Selected = false;
            }
            else
            {
                // The new row's index equals the current count, so Items[itemIndex] addresses the
                // row added below.
                int itemIndex = lvwItem.Items.Count;
                double temp = 0.0;
                int axis = 0;
                // The combo entry's text is an enum member name, and it must equal one of the case
                // strings. Header entries such as "  [SxMotion]" and the blank entry match no
                // case, so Register does nothing while one of them is selected.
                switch (cbxLmItemFunction.SelectedItem.ToString())
                {
                    case "SxSetSpeedPattern":
                        // The column order depends on the device type. It must match what
                        // lvwItem_Click, btnModify_Click and btnStart_Click read for the same
                        // type.
                        switch (WelredexSys.Device.DeviceType)
                        {
                            case DevType.cEIP:
                            case DevType.PCI_Pulse:
                                // Only numeric text passes. On failure the field is emptied and
                                // the grid refreshed so the empty field shows; the parsed value in
                                // temp is discarded.
                                if (!Double.TryParse(sxSetSpeed_Pulse.WorkSpeed.ToString(), out temp)) { sxSetSpeed_Pulse.WorkSpeed = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(sxSetSpeed_Pulse.Accel.ToString(), out temp)) { sxSetSpeed_Pulse.Accel = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(sxSetSpeed_Pulse.Decel.ToString(), out temp)) { sxSetSpeed_Pulse.Decel = ""; pgItem.Refresh(); return; }

                                // A pulse row holds the axis ID, the speed mode name, work speed,
                                // accel and decel in columns 2 to 6, seven subitems in all.
                                lvwItem.Items.Add(itemIndex.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add("SxSetSpeedPattern");
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_Pulse.AxisIndex.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_Pulse.SpeedMode.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_Pulse.WorkSpeed);
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_Pulse.Accel);
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_Pulse.Decel);
                                break;
                            // A row for these types holds axis and mode, then work, accel, decel,
                            // init and end speed in columns 4 to 8, nine subitems in all.
                            case DevType.RTEX:
                            case DevType.MLink2:
                            case DevType.MLink3:
                            case DevType.SSCNET3:
                                if (!Double.TryParse(sxSetSpeed_NEMO.WorkSpeed.ToString(), out temp)) { sxSetSpeed_NEMO.WorkSpeed = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(sxSetSpeed_NEMO.Accel.ToString(), out temp)) { sxSetSpeed_NEMO.Accel = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(sxSetSpeed_NEMO.Decel.ToString(), out temp)) { sxSetSpeed_NEMO.Decel = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(sxSetSpeed_NEMO.InitSpeed.ToString(), out temp)) { sxSetSpeed_NEMO.InitSpeed = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(sxSetSpeed_NEMO.EndSpeed.ToString(), out temp)) { sxSetSpeed_NEMO.EndSpeed = ""; pgItem.Refresh(); return; }

                                lvwItem.Items.Add(itemIndex.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add("SxSetSpeedPattern");
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_NEMO.AxisIndex.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_NEMO.SpeedMode.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_NEMO.WorkSpeed);
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_NEMO.Accel);
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_NEMO.Decel);
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_NEMO.InitSpeed);
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_NEMO.EndSpeed);
                                break;
                            // EtherCAT uses the same object but stores init and end speed first,
                            // in columns 4 and 5, with work, accel and decel after them. Start
                            // reads this order when the device is EtherCAT.
                            case DevType.EtherCAT:
                                if (!Double.TryParse(sxSetSpeed_NEMO.WorkSpeed.ToString(), out temp)) { sxSetSpeed_NEMO.WorkSpeed = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(sxSetSpeed_NEMO.Accel.ToString(), out temp)) { sxSetSpeed_NEMO.Accel = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(sxSetSpeed_NEMO.Decel.ToString(), out temp)) { sxSetSpeed_NEMO.Decel = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(sxSetSpeed_NEMO.InitSpeed.ToString(), out temp)) { sxSetSpeed_NEMO.InitSpeed = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(sxSetSpeed_NEMO.EndSpeed.ToString(), out temp)) { sxSetSpeed_NEMO.EndSpeed = ""; pgItem.Refresh(); return; }

                                lvwItem.Items.Add(itemIndex.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add("SxSetSpeedPattern");
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_NEMO.AxisIndex.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_NEMO.SpeedMode.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_NEMO.InitSpeed);
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_NEMO.EndSpeed);
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_NEMO.WorkSpeed);
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_NEMO.Accel);
                                lvwItem.Items[itemIndex].SubItems.Add(sxSetSpeed_NEMO.Decel);
                                break;
                        }

                        break;
                    // This row holds only the axis ID and the initial speed.
                    case "SxOptSetIniSpeed":
                        if (!Double.TryParse(sxOptSetIniSpeed.IniSpeed.ToString(), out temp)) { sxOptSetIniSpeed.IniSpeed = ""; pgItem.Refresh(); return; }
                        lvwItem.Items.Add(itemIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add("SxOptSetIniSpeed");
                        lvwItem.Items[itemIndex].SubItems.Add(sxOptSetIniSpeed.AxisIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add(sxOptSetIniSpeed.IniSpeed);
                        break;
                    // Only the distance is checked. The blocking choice is stored as its enum
                    // name, and Start compares it with the name of EnableItem.Enable.
                    case "SxMove":
                        if (!Double.TryParse(sxMove.Distance.ToString(), out temp)) { sxMove.Distance = ""; pgItem.Refresh(); return; }
                        // The selected axis ID is turned back into its position in the axis list.
                        // Only an index inside the card's axis range marks the axis and adds the
                        // row.
                        axis = WelredexSys.Motion.axisList.FindIndex(a => a.ID == sxMove.AxisIndex);
                        if (axis >= 0 && axis < WelredexSys.Motion.AxisCount)
                        {
                            // Flagging the axis as isLmInclude puts its ID bit into the list mask
                            // built at Start.
                            WelredexSys.Motion[axis].isLmInclude = true;
                            lvwItem.Items.Add(itemIndex.ToString());
                            lvwItem.Items[itemIndex].SubItems.Add("SxMove");
                            lvwItem.Items[itemIndex].SubItems.Add(sxMove.AxisIndex.ToString());
                            lvwItem.Items[itemIndex].SubItems.Add(sxMove.Distance);
                            lvwItem.Items[itemIndex].SubItems.Add(sxMove.IsBlocking.ToString());
                        }
                        break;
                    case "SxMoveTo":
                        if (!Double.TryParse(sxMoveTo.Position.ToString(), out temp)) { sxMoveTo.Position = ""; pgItem.Refresh(); return; }
                        // Finds the axis's position in the list by ID and flags that axis for the
                        // list mask.
                        axis = WelredexSys.Motion.axisList.FindIndex(a => a.ID == sxMoveTo.AxisIndex);
                        WelredexSys.Motion[axis].isLmInclude = true;
                        lvwItem.Items.Add(itemIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add("SxMoveTo");
                        lvwItem.Items[itemIndex].SubItems.Add(sxMoveTo.AxisIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add(sxMoveTo.Position);
                        lvwItem.Items[itemIndex].SubItems.Add(sxMoveTo.IsBlocking.ToString());
                        break;

                    case "IxMapAxes":
                        // MapIndex and MapMask 0 must both parse as integers. The shared variable
                        // axis ends up holding the parsed MapMask 0, which the code below takes as
                        // the new mask.
                        if (!Int32.TryParse(ixMapAxesPropertyList[0].Value.ToString(), out axis)) { ixMapAxesPropertyList[0].Value = ""; pgItem.Refresh(); return; }
                        if (!Int32.TryParse(ixMapAxesPropertyList[1].Value.ToString(), out axis)) { ixMapAxesPropertyList[1].Value = ""; pgItem.Refresh(); return; }
                        lvwItem.Items.Add(itemIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add("IxMapAxes");
                        // Columns 2 to 4 get the map index, MapMask 0, and MapMask 1 or Ix Mode.
                        // The axis-name entries after them are not stored in the row.
                        lvwItem.Items[itemIndex].SubItems.Add(ixMapAxesPropertyList[0].Value.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add(ixMapAxesPropertyList[1].Value.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add(ixMapAxesPropertyList[2].Value.ToString());
                        // Keeping the mask in the field lets the next IxMapAxes pick and the next
                        // row click start from it. AxisMask.CurrentAxisMask receives the same
                        // value.
                        ixMapMask0 = axis;
                        AxisMask.CurrentAxisMask = ixMapMask0;
                        // Every axis whose ID bit is set in the mask joins the list mask. For
                        // example, mask 5 flags the axes with IDs 0 and 2.
                        for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
                        {
                            if (((ixMapMask0 >> WelredexSys.Motion[i].ID) & 1) == 1)
                                WelredexSys.Motion[i].isLmInclude = true;
                        }
                        break;
                    case "IxSetSpeedPattern":
                        switch (WelredexSys.Device.DeviceType)
                        {
                            case DevType.cEIP:
                            case DevType.PCI_Pulse:
                                // Here MapIndex is accepted as any numeric text. Start later
                                // converts it with Convert.ToInt32, which accepts only whole
                                // numbers.
                                if (!Double.TryParse(ixSetSpeed_Pulse.MapIndex, out temp)) { ixSetSpeed_Pulse.MapIndex = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(ixSetSpeed_Pulse.WorkSpeed, out temp)) { ixSetSpeed_Pulse.WorkSpeed = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(ixSetSpeed_Pulse.Accel, out temp)) { ixSetSpeed_Pulse.Accel = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(ixSetSpeed_Pulse.Decel, out temp)) { ixSetSpeed_Pulse.Decel = ""; pgItem.Refresh(); return; }
                                // A pulse row holds map index, vector mode name, speed mode name,
                                // work speed, accel and decel in columns 2 to 7.
                                lvwItem.Items.Add(itemIndex.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add("IxSetSpeedPattern");
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_Pulse.MapIndex);
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_Pulse.IsVectorSpeed.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_Pulse.SpeedMode.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_Pulse.WorkSpeed);
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_Pulse.Accel);
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_Pulse.Decel);
                                break;
                            case DevType.RTEX:
                            case DevType.MLink2:
                            case DevType.MLink3:
                            case DevType.SSCNET3:
                                if (!Double.TryParse(ixSetSpeed_NEMO.MapIndex, out temp)) { ixSetSpeed_NEMO.MapIndex = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(ixSetSpeed_NEMO.WorkSpeed, out temp)) { ixSetSpeed_NEMO.WorkSpeed = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(ixSetSpeed_NEMO.Accel, out temp)) { ixSetSpeed_NEMO.Accel = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(ixSetSpeed_NEMO.Decel, out temp)) { ixSetSpeed_NEMO.Decel = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(ixSetSpeed_NEMO.IniSpeed, out temp)) { ixSetSpeed_NEMO.IniSpeed = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(ixSetSpeed_NEMO.EndSpeed, out temp)) { ixSetSpeed_NEMO.EndSpeed = ""; pgItem.Refresh(); return; }
                                // This row adds init and end speed after decel, in columns 8 and
                                // 9.
                                lvwItem.Items.Add(itemIndex.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add("IxSetSpeedPattern");
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_NEMO.MapIndex);
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_NEMO.IsVectorSpeed.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_NEMO.SpeedMode.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_NEMO.WorkSpeed);
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_NEMO.Accel);
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_NEMO.Decel);
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_NEMO.IniSpeed);
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_NEMO.EndSpeed);
                                break;
                            case DevType.EtherCAT:
                                if (!Double.TryParse(ixSetSpeed_ECAT.MapIndex, out temp)) { ixSetSpeed_ECAT.MapIndex = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(ixSetSpeed_ECAT.WorkSpeed, out temp)) { ixSetSpeed_ECAT.WorkSpeed = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(ixSetSpeed_ECAT.Accel, out temp)) { ixSetSpeed_ECAT.Accel = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(ixSetSpeed_ECAT.Decel, out temp)) { ixSetSpeed_ECAT.Decel = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(ixSetSpeed_ECAT.IniSpeed, out temp)) { ixSetSpeed_ECAT.IniSpeed = ""; pgItem.Refresh(); return; }
                                if (!Double.TryParse(ixSetSpeed_ECAT.EndSpeed, out temp)) { ixSetSpeed_ECAT.EndSpeed = ""; pgItem.Refresh(); return; }
                                // The EtherCAT row puts init and end speed in columns 5 and 6,
                                // ahead of work, accel and decel in columns 7 to 9.
                                lvwItem.Items.Add(itemIndex.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add("IxSetSpeedPattern");
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_ECAT.MapIndex);
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_ECAT.IsVectorSpeed.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_ECAT.SpeedMode.ToString());
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_ECAT.IniSpeed);
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_ECAT.EndSpeed);
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_ECAT.WorkSpeed);
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_ECAT.Accel);
                                lvwItem.Items[itemIndex].SubItems.Add(ixSetSpeed_ECAT.Decel);
                                break;
                        }
                        break;
                    case "IxLine":
                        // The map index must be an integer and each of the ixAxesCount distance
                        // fields a number. The blocking entry is not checked.
                        if (!Int32.TryParse(ixLinePropertyList[0].Value.ToString(), out axis)) { ixLinePropertyList[0].Value = ""; pgItem.Refresh(); return; }
                        for (int i = 0; i < ixAxesCount; i++)
                        {
                            if (!Double.TryParse(ixLinePropertyList[i + 1].Value.ToString(), out temp)) { ixLinePropertyList[i + 1].Value = ""; pgItem.Refresh(); return; }
                        }
                        lvwItem.Items.Add(itemIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add("IxLine");
                        lvwItem.Items[itemIndex].SubItems.Add(ixLinePropertyList[0].Value.ToString());
                        // Running the loop up to ixAxesCount inclusive writes the distances and
                        // then the blocking entry. With two axes the row holds the map index in
                        // column 2, distances in columns 3 and 4, and the blocking choice in
                        // column 5.
                        for (int i = 0; i < ixAxesCount + 1; i++)
                            lvwItem.Items[itemIndex].SubItems.Add(ixLinePropertyList[i + 1].Value.ToString());
                        break;
                    case "IxLineTo":
                        // Uses the same layout and checks as IxLine, with absolute positions
                        // instead of distances.
                        if (!Int32.TryParse(ixLinePropertyList[0].Value.ToString(), out axis)) { ixLinePropertyList[0].Value = ""; pgItem.Refresh(); return; }
                        for (int i = 0; i < ixAxesCount; i++)
                        {
                            if (!Double.TryParse(ixLinePropertyList[i + 1].Value.ToString(), out temp)) { ixLinePropertyList[i + 1].Value = ""; pgItem.Refresh(); return; }
                        }
                        lvwItem.Items.Add(itemIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add("IxLineTo");
                        lvwItem.Items[itemIndex].SubItems.Add(ixLinePropertyList[0].Value.ToString());
                        for (int i = 0; i < ixAxesCount + 1; i++)
                            lvwItem.Items[itemIndex].SubItems.Add(ixLinePropertyList[i + 1].Value.ToString());
                        break;
                    case "IxArcA":
                        // The map index must parse as an integer here. The row holds map index, X
                        // and Y center offset, end angle and blocking in columns 2 to 6.
                        if (!Int32.TryParse(ixArcA.MapIndex, out axis)) { ixArcA.MapIndex = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArcA.XCentOffset, out temp)) { ixArcA.XCentOffset = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArcA.YCentOffset, out temp)) { ixArcA.YCentOffset = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArcA.EndAngle, out temp)) { ixArcA.EndAngle = ""; pgItem.Refresh(); return; }
                        lvwItem.Items.Add(itemIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add("IxArcA");
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcA.MapIndex);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcA.XCentOffset);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcA.YCentOffset);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcA.EndAngle);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcA.IsBlocking.ToString());
                        break;
                    case "IxArcATo":
                        // Same layout as IxArcA, with the absolute center position in columns 3
                        // and 4.
                        if (!Int32.TryParse(ixArcATo.MapIndex, out axis)) { ixArcATo.MapIndex = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArcATo.XCentPosition, out temp)) { ixArcATo.XCentPosition = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArcATo.YCentPosition, out temp)) { ixArcATo.YCentPosition = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArcATo.EndAngle, out temp)) { ixArcATo.EndAngle = ""; pgItem.Refresh(); return; }
                        lvwItem.Items.Add(itemIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add("IxArcATo");
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcATo.MapIndex);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcATo.XCentPosition);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcATo.YCentPosition);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcATo.EndAngle);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcATo.IsBlocking.ToString());
                        break;
                    case "IxArcP":
                        // The map index is only checked as a number here. The row holds map index,
                        // center X and Y, end X and Y, direction name and blocking in columns 2 to
                        // 8.
                        if (!Double.TryParse(ixArcP.MapIndex, out temp)) { ixArcP.MapIndex = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArcP.XCentOffset, out temp)) { ixArcP.XCentOffset = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArcP.YCentOffset, out temp)) { ixArcP.YCentOffset = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArcP.XEndDist, out temp)) { ixArcP.XEndDist = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArcP.YEndDist, out temp)) { ixArcP.YEndDist = ""; pgItem.Refresh(); return; }
                        lvwItem.Items.Add(itemIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add("IxArcP");
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcP.MapIndex);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcP.XCentOffset);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcP.YCentOffset);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcP.XEndDist);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcP.YEndDist);
                        // The direction is stored as its enum name. Start sends 1 for Positive and
                        // 0 for any other value.
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcP.Direction.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcP.IsBlocking.ToString());
                        break;
                    case "IxArcPTo":
                        // Uses the same column layout as IxArcP with absolute coordinates, and
                        // here the map index must be an integer.
                        if (!Int32.TryParse(ixArcPTo.MapIndex, out axis)) { ixArcPTo.MapIndex = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArcPTo.XCent, out temp)) { ixArcPTo.XCent = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArcPTo.YCent, out temp)) { ixArcPTo.YCent = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArcPTo.XEndPos, out temp)) { ixArcPTo.XEndPos = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArcPTo.YEndPos, out temp)) { ixArcPTo.YEndPos = ""; pgItem.Refresh(); return; }
                        lvwItem.Items.Add(itemIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add("IxArcPTo");
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcPTo.MapIndex);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcPTo.XCent);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcPTo.YCent);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcPTo.XEndPos);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcPTo.YEndPos);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcPTo.Direction.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add(ixArcPTo.IsBlocking.ToString());
                        break;
                    case "IxArc3P":
                        // The row holds map index, second point X and Y, third point X and Y, end
                        // angle and blocking in columns 2 to 8.
                        if (!Double.TryParse(ixArc3P.MapIndex, out temp)) { ixArc3P.MapIndex = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArc3P.P2X, out temp)) { ixArc3P.P2X = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArc3P.P2Y, out temp)) { ixArc3P.P2Y = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArc3P.P3X, out temp)) { ixArc3P.P3X = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArc3P.P3Y, out temp)) { ixArc3P.P3Y = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArc3P.EndAngle, out temp)) { ixArc3P.EndAngle = ""; pgItem.Refresh(); return; }
                        lvwItem.Items.Add(itemIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add("IxArc3P");
                        lvwItem.Items[itemIndex].SubItems.Add(ixArc3P.MapIndex);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArc3P.P2X);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArc3P.P2Y);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArc3P.P3X);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArc3P.P3Y);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArc3P.EndAngle);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArc3P.IsBlocking.ToString());
                        break;
                    case "IxArc3PTo":
                        if (!Double.TryParse(ixArc3PTo.MapIndex, out temp)) { ixArc3PTo.MapIndex = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArc3PTo.P2X, out temp)) { ixArc3PTo.P2X = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArc3PTo.P2Y, out temp)) { ixArc3PTo.P2Y = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArc3PTo.P3X, out temp)) { ixArc3PTo.P3X = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArc3PTo.P3Y, out temp)) { ixArc3PTo.P3Y = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(ixArc3PTo.EndAngle, out temp)) { ixArc3PTo.EndAngle = ""; pgItem.Refresh(); return; }
                        lvwItem.Items.Add(itemIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add("IxArc3PTo");
                        lvwItem.Items[itemIndex].SubItems.Add(ixArc3PTo.MapIndex);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArc3PTo.P2X);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArc3PTo.P2Y);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArc3PTo.P3X);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArc3PTo.P3Y);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArc3PTo.EndAngle);
                        lvwItem.Items[itemIndex].SubItems.Add(ixArc3PTo.IsBlocking.ToString());

                        break;
                    case "DoPutOne":
                        // Channel and state are only checked as numbers here. Modify checks them
                        // as integers, and Start converts them with Convert.ToInt32.
                        if (!Double.TryParse(doPutOne.Channel, out temp)) { doPutOne.Channel = ""; pgItem.Refresh(); return; }
                        if (!Double.TryParse(doPutOne.State, out temp)) { doPutOne.State = ""; pgItem.Refresh(); return; }

                        lvwItem.Items.Add(itemIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add("DoPutOne");
                        lvwItem.Items[itemIndex].SubItems.Add(doPutOne.Channel);
                        lvwItem.Items[itemIndex].SubItems.Add(doPutOne.State);

                        break;
                    case "DelayTime":
                        // The delay must be an integer. Column 2 gets the list number rather than
                        // an axis, and column 3 gets the delay.
                        if (!Int32.TryParse(delayTime.DelayTime, out axis)) { delayTime.DelayTime = ""; pgItem.Refresh(); return; }
                        lvwItem.Items.Add(itemIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add("DelayTime");
                        lvwItem.Items[itemIndex].SubItems.Add(lmIndex.ToString());
                        lvwItem.Items[itemIndex].SubItems.Add(delayTime.DelayTime);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the device list from all rows and starts it, or only resumes when paused.
        /// Otherwise the counters are reset, the mask of included axes is computed and the list is
        /// opened. Each row is then turned into device calls in order; a row that throws is logged
        /// and the remaining rows are still sent. Pulse devices then close the list, and
        /// ListMotionStart starts the device list and the progress monitor.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // btnPause sets isPause only when the device is an iListMotionItem, so this cast
            // matches the device.
            if (isPause == true)
            {
                (WelredexSys.Device as iListMotionItem).LmResume(lmIndex);
                isPause = false;
                return;
            }

            string tempAxis = "";
            // Reallocated on each run so that its length follows the current ixAxesCount.
            distList = new double[ixAxesCount];
            // itemCount and dicSeqID describe only this run. The monitor and the progress bar read
            // them once the run starts.
            itemCount = 0;
            dicSeqID.Clear();
            try
            {
                // An empty list returns before anything is sent. The return inside the try still
                // leaves the method.
                if (lvwItem.Items.Count == 0) return;
                lmMapMask0 = 0;
                // Adds the bit of each included axis. For example, included axes with IDs 0, 1 and
                // 3 give 1 + 2 + 8 = 11.
                for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
                {
                    if (WelredexSys.Motion[i].isLmInclude)
                        lmMapMask0 += 1 << WelredexSys.Motion[i].ID;
                }

                // iListMotion devices open the list with LmBeginList and iListMotionEx devices
                // with LmxStart. A device with neither interface opens nothing here.
                if (WelredexSys.Device is iListMotion) (WelredexSys.Device as iListMotion).LmBeginList(lmIndex, lmMapMask0);
                else if (WelredexSys.Device is iListMotionEx) (WelredexSys.Device as iListMotionEx).LmxStart(lmIndex, lmMapMask0);

            }
            catch (Exception ex) { Log.Add(new LogInfo("ListMotion", "btnStart_Click", ex)); }
            // Rows are sent in display order, so moving rows with Up and Down changes the run
            // order.
            for (int i = 0; i < lvwItem.Items.Count; i++)
            {
                int axisID = 0;
                try
                {
                    // On iListMotionItem devices each item is tagged with its row index before its
                    // command is sent.
                    if (WelredexSys.Device is iListMotionItem)        (WelredexSys.Device as iListMotionItem).LmxSetNextItemId(lmIndex, i);
                    // Column 1 holds the function name exactly as Register wrote it or as a file
                    // supplied it. Names with no case are passed over without a call.
                    switch (lvwItem.Items[i].SubItems[1].Text)
                    {
                    #region SxSetSpeedPattern
                        case "SxSetSpeedPattern":
                            tempAxis = lvwItem.Items[i].SubItems[2].Text;
                            // The axis is looked up by the text shown in column 2, compared with
                            // each axis's ID.
                            axisID = WelredexSys.Motion.axisList.Find(x => x.ID.ToString().Equals(tempAxis)).ID;
                            // The found axis is taken as Info_Axis so that the speed values can be
                            // stored on it and then applied by SetSpeedPattern.
                            var axis = WelredexSys.Motion.axisList.Find(x => x.ID == axisID) as Info_Axis;
                            // The row stores the speed mode by name, and EnumHelper turns it back
                            // into the enum's integer value.
                            axis.axisSpeedMode = EnumHelper.ToEnumInt<Item.SpeedMode>(lvwItem.Items[i].SubItems[3].Text);
                            // EtherCAT rows store init and end speed first, matching the order
                            // Register wrote.
                            if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
                            {
                                axis.InitSpeed = Convert.ToDouble(lvwItem.Items[i].SubItems[4].Text);
                                axis.End = Convert.ToDouble(lvwItem.Items[i].SubItems[5].Text);
                                axis.WorkSpeed = Convert.ToDouble(lvwItem.Items[i].SubItems[6].Text);
                                axis.Accel = Convert.ToDouble(lvwItem.Items[i].SubItems[7].Text);
                                axis.Decel = Convert.ToDouble(lvwItem.Items[i].SubItems[8].Text);
                            }
                            else
                            {
                                axis.WorkSpeed = Convert.ToDouble(lvwItem.Items[i].SubItems[4].Text);
                                axis.Accel = Convert.ToDouble(lvwItem.Items[i].SubItems[5].Text);
                                axis.Decel = Convert.ToDouble(lvwItem.Items[i].SubItems[6].Text);
                                axis.InitSpeed = 0.0;
                                axis.End = 0.0;
                                // A pulse row has seven subitems and keeps init and end speed at
                                // 0. A row of the other types has nine and supplies both from
                                // columns 7 and 8.
                                if (lvwItem.Items[i].SubItems.Count > 7)
                                {
                                    axis.InitSpeed = Convert.ToDouble(lvwItem.Items[i].SubItems[7].Text);
                                    axis.End = Convert.ToDouble(lvwItem.Items[i].SubItems[8].Text);
                                }
                            }
                            // Sends the mode and the five speed values just stored on the axis.
                            axis.SetSpeedPattern();
                            break;
                    #endregion
                    #region SxOptSetIniSpeed
                        // Only PCI_Pulse and cEIP devices get a call for this row; on other device
                        // types it sends nothing. It adds no dicSeqID entry.
                        case "SxOptSetIniSpeed":
                            tempAxis = lvwItem.Items[i].SubItems[2].Text;
                            axisID = WelredexSys.Motion.axisList.Find(x => x.ID.ToString().Equals(tempAxis)).ID;
                            // Column 3 is converted to Int32 and then widened to double, so only
                            // whole-number text reaches the device. Other text throws into the
                            // row's catch.
                            if (WelredexSys.Device.DeviceType == DevType.PCI_Pulse)
                                CMM.cmmSxOptSetIniSpeed(axisID,
                                    (double)Convert.ToInt32(lvwItem.Items[i].SubItems[3].Text));
                            else if (WelredexSys.Device.DeviceType == DevType.cEIP)
                                CEM.cemSxOptIniSpeed_Set(axisID,
                                    (double)Convert.ToInt32(lvwItem.Items[i].SubItems[3].Text));
                            break;
                    #endregion
                    #region SxMove
                        case "SxMove":
                            tempAxis = lvwItem.Items[i].SubItems[2].Text;
                            axisID = WelredexSys.Motion.axisList.Find(x => x.ID.ToString().Equals(tempAxis)).ID;
                            // Empty distance text counts as 0. Blocking is 1 only when column 4
                            // equals the name of EnableItem.Enable.
                            var distance = lvwItem.Items[i].SubItems[3].Text.Length == 0? 0: Convert.ToDouble(lvwItem.Items[i].SubItems[3].Text);
                            // WelredexSys.Motion is indexed here with the axis ID found above.
                            WelredexSys.Motion[axisID].SxMove(distance,
                                lvwItem.Items[i].SubItems[4].Text.Equals(EnableItem.Enable.ToString()) ? 1 : 0);
                            // Each motion row records its sequence number and its row index. For
                            // example, if the first motion is in row 4, this adds {0:4}.
                            dicSeqID.Add(itemCount++, i);
                            break;
                    #endregion
                    #region SxMoveTo
                        case "SxMoveTo":
                            tempAxis = lvwItem.Items[i].SubItems[2].Text;
                            axisID = WelredexSys.Motion.axisList.Find(x => x.ID.ToString().Equals(tempAxis)).ID;
                            var pos = lvwItem.Items[i].SubItems[3].Text.Length == 0 ? 0 : Convert.ToDouble(lvwItem.Items[i].SubItems[3].Text);
                            WelredexSys.Motion[axisID].SxMoveTo(pos,
                                lvwItem.Items[i].SubItems[4].Text.Equals(EnableItem.Enable.ToString()) ? 1 : 0)
                            ;
                            dicSeqID.Add(itemCount++, i);
                            break;
                    #endregion

                    #region IxMapAxes
                        case "IxMapAxes":
                            // EtherCAT devices get 0 as the third argument whatever column 4
                            // holds.
                            WelredexSys.Motion.IxMapAxes(Convert.ToInt32(lvwItem.Items[i].SubItems[2].Text),
                                 Convert.ToInt32(lvwItem.Items[i].SubItems[3].Text),
                                WelredexSys.Device.DeviceType == DevType.EtherCAT? 0: Convert.ToInt32(lvwItem.Items[i].SubItems[4].Text),
                                ref errorCode);
                            // On a non-zero error the map index is unmapped and mapped once more
                            // with the same arguments. The result of that second attempt is not
                            // checked here.
                            if (errorCode != 0) // mapping 실패시 
                            {
                                WelredexSys.Motion.IxUnMapAxes(Convert.ToInt32(lvwItem.Items[i].SubItems[2].Text), ref errorCode);
                                WelredexSys.Motion.IxMapAxes(Convert.ToInt32(lvwItem.Items[i].SubItems[2].Text),
                                                         Convert.ToInt32(lvwItem.Items[i].SubItems[3].Text),
                                                        WelredexSys.Device.DeviceType == DevType.EtherCAT ? 0 : Convert.ToInt32(lvwItem.Items[i].SubItems[4].Text),
                                                        ref errorCode);
                            }
                            break;
                    #endregion
                    #region IxSetSpeedPattern
                        case "IxSetSpeedPattern":
                            // Values are collected per device group and passed on as plain
                            // numbers. Like other setup rows, this row adds no dicSeqID entry.
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[i].SubItems[2].Text);

                            var vectorMode = 0;
                            var speedMode = 0;
                            var workSpeed = 0.0;
                            var accel = 0.0;
                            var decel = 0.0;
                            var iniSpeed = 0.0;
                            var endSpeed = 0.0;

                            switch (WelredexSys.Device.DeviceType)
                            {
                                case DevType.cEIP:
                                case DevType.PCI_Pulse:
                                    // Pulse and cEIP rows carry no init or end speed, so 0.0 is
                                    // passed for both below.
                                    vectorMode = EnumHelper.ToEnumInt<Item.IxSpeedMode>(lvwItem.Items[i].SubItems[3].Text);
                                    speedMode = EnumHelper.ToEnumInt<Item.SpeedMode>(lvwItem.Items[i].SubItems[4].Text);
                                    workSpeed = Convert.ToDouble(lvwItem.Items[i].SubItems[5].Text);
                                    accel = Convert.ToDouble(lvwItem.Items[i].SubItems[6].Text);
                                    decel = Convert.ToDouble(lvwItem.Items[i].SubItems[7].Text);

                                    // The native result is stored in errorCode, which is then
                                    // passed by reference to the Motion call that follows with the
                                    // same pattern.
                                    errorCode = CMM.cmmIxSetSpeedPattern(ixMapIndex, vectorMode, speedMode,
                                        workSpeed, accel, decel);

                                    WelredexSys.Motion.IxSetSpeedPattern(ixMapIndex, vectorMode, speedMode,
                                        workSpeed, accel, decel, 0.0, 0.0, ref errorCode);
                                    break;
                                case DevType.RTEX:
                                case DevType.MLink2:
                                case DevType.MLink3:
                                case DevType.SSCNET3:
                                    vectorMode = EnumHelper.ToEnumInt<Item.IxSpeedMode>(lvwItem.Items[i].SubItems[3].Text);
                                    speedMode = EnumHelper.ToEnumInt<Item.SpeedMode>(lvwItem.Items[i].SubItems[4].Text);
                                    workSpeed = Convert.ToDouble(lvwItem.Items[i].SubItems[5].Text);
                                    accel = Convert.ToDouble(lvwItem.Items[i].SubItems[6].Text);
                                    decel = Convert.ToDouble(lvwItem.Items[i].SubItems[7].Text);
                                    iniSpeed = Convert.ToDouble(lvwItem.Items[i].SubItems[8].Text);
                                    endSpeed = Convert.ToDouble(lvwItem.Items[i].SubItems[9].Text);
                                    WelredexSys.Motion.IxSetSpeedPattern(ixMapIndex, vectorMode, speedMode,
                                        workSpeed, accel, decel, iniSpeed, endSpeed, ref errorCode);
                                    break;
                                case DevType.EtherCAT:
                                    // EtherCAT reads init and end speed from columns 5 and 6 and
                                    // uses its own vector-mode enum.
                                    vectorMode = EnumHelper.ToEnumInt<Item.IxSpeedMode_ECAT>(lvwItem.Items[i].SubItems[3].Text);
                                    speedMode = EnumHelper.ToEnumInt<Item.SpeedMode>(lvwItem.Items[i].SubItems[4].Text);
                                    iniSpeed = Convert.ToDouble(lvwItem.Items[i].SubItems[5].Text);
                                    endSpeed = Convert.ToDouble(lvwItem.Items[i].SubItems[6].Text);
                                    workSpeed = Convert.ToDouble(lvwItem.Items[i].SubItems[7].Text);
                                    accel = Convert.ToDouble(lvwItem.Items[i].SubItems[8].Text);
                                    decel = Convert.ToDouble(lvwItem.Items[i].SubItems[9].Text);

                                    WelredexSys.Motion.IxSetSpeedPattern(ixMapIndex, vectorMode, speedMode,
                                        workSpeed, accel, decel,iniSpeed, endSpeed, ref errorCode);
                                    break;
                            }
                            break;

                    #endregion
#region IxLine
                        case "IxLine":
                            // Uses the ixAxesCount in force at Start, so the row's distance
                            // columns must match it. With two axes, columns 3 and 4 become
                            // distList[0] and distList[1], and column 5 holds the blocking choice.
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[i].SubItems[2].Text);
                            for (int j = 0; j < ixAxesCount; j++)
                            {
                                distList[j] = lvwItem.Items[i].SubItems[j + 3].Text.Length == 0
                                            ? 0
                                            : Convert.ToDouble(lvwItem.Items[i].SubItems[j + 3].Text);
                            }
                            isBlocking = lvwItem.Items[i].SubItems[ixAxesCount + 3].Text.Equals(EnableItem.Enable.ToString()) ? 1 : 0;
                            // The whole distList is passed, one entry per mapped axis.
                            WelredexSys.Motion.IxLine(ixMapIndex, distList, ref errorCode);
                            dicSeqID.Add(itemCount++, i);
                            break;
#endregion
#region IxLineTo
                        case "IxLineTo":
                            // Same column layout as IxLine, but the positions are written into
                            // posList.
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[i].SubItems[2].Text);
                            for (int j = 0; j < ixAxesCount; j++)
                            {
                                posList[j] = lvwItem.Items[i].SubItems[j + 3].Text.Length == 0
                                            ? 0
                                            : Convert.ToDouble(lvwItem.Items[i].SubItems[j + 3].Text);
                            }
                            isBlocking = lvwItem.Items[i].SubItems[ixAxesCount + 3].Text.Equals(EnableItem.Enable.ToString()) ? 1 : 0;
                            WelredexSys.Motion.IxLineTo(ixMapIndex, posList, ref errorCode);
                            dicSeqID.Add(itemCount++, i);
                            break;
                    #endregion
    #region IxArcA
                        case "IxArcA":
                            // Columns 3 and 4 are the center offsets, column 5 the end angle and
                            // column 6 the blocking choice. Empty offset text counts as 0.
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[i].SubItems[2].Text);
                            for (var j = 0; j < 2; j++)
                            {
                                distList[j] = lvwItem.Items[i].SubItems[j + 3].Text.Length == 0
                                            ? 0
                                            : Convert.ToDouble(lvwItem.Items[i].SubItems[j + 3].Text);
                            }
                            isBlocking = lvwItem.Items[i].SubItems[6].Text.Equals(EnableItem.Enable.ToString()) ? 1 : 0;
                            WelredexSys.Motion.IxArcA(ixMapIndex, distList[0], distList[1],
                                Convert.ToDouble(lvwItem.Items[i].SubItems[5].Text), ref errorCode); // MapIndex, Length for x , Length for y,  EndAngle
                            dicSeqID.Add(itemCount++, i);
                            break;
                        #endregion
    #region IxArcATo
                        case "IxArcATo":
                            // Same layout as IxArcA, but columns 3 and 4 are the absolute center,
                            // written into posList.
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[i].SubItems[2].Text);
                            for (var j = 0; j < 2; j++)
                            {
                                posList[j] = lvwItem.Items[i].SubItems[j + 3].Text.Length == 0
                                             ? 0
                                             : Convert.ToDouble(lvwItem.Items[i].SubItems[j + 3].Text);
                            }
                            isBlocking = lvwItem.Items[i].SubItems[6].Text.Equals(EnableItem.Enable.ToString()) ? 1 : 0;
                            WelredexSys.Motion.IxArcATo(ixMapIndex, posList[0], posList[1],
                                    Convert.ToDouble(lvwItem.Items[i].SubItems[5].Text), ref errorCode); // MapIndex, Center X, Center Y, EndAngle
                            dicSeqID.Add(itemCount++, i);
                            break;
                        #endregion
    #region IxArcP
                        case "IxArcP":
                            // The four coordinates in columns 3 to 6 must be numeric text or the
                            // row throws. The direction becomes 1 only for the name of
                            // Item.Direction.Positive.
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[i].SubItems[2].Text);
                            isBlocking = lvwItem.Items[i].SubItems[8].Text.Equals(EnableItem.Enable.ToString()) ? 1 : 0;
                            WelredexSys.Motion.IxArcP(ixMapIndex,
                                Convert.ToDouble(lvwItem.Items[i].SubItems[3].Text),
                                Convert.ToDouble(lvwItem.Items[i].SubItems[4].Text),
                                Convert.ToDouble(lvwItem.Items[i].SubItems[5].Text),
                                Convert.ToDouble(lvwItem.Items[i].SubItems[6].Text),
                              lvwItem.Items[i].SubItems[7].Text.Equals(Item.Direction.Positive.ToString()) ? 1 : 0,
                              ref errorCode
                            );
                            dicSeqID.Add(itemCount++, i);
                            break;
                    #endregion
    #region IxArcPTo
                        case "IxArcPTo":
                            // Same argument order as IxArcP, with absolute center and end
                            // coordinates.
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[i].SubItems[2].Text);
                            isBlocking = lvwItem.Items[i].SubItems[8].Text.Equals(EnableItem.Enable.ToString()) ? 1 : 0;
                            WelredexSys.Motion.IxArcPTo(ixMapIndex,
                                Convert.ToDouble(lvwItem.Items[i].SubItems[3].Text),
                                Convert.ToDouble(lvwItem.Items[i].SubItems[4].Text),
                                Convert.ToDouble(lvwItem.Items[i].SubItems[5].Text),
                                Convert.ToDouble(lvwItem.Items[i].SubItems[6].Text),
                                lvwItem.Items[i].SubItems[7].Text.Equals(Item.Direction.Positive.ToString()) ? 1 : 0,
                                ref errorCode
                                );
                            dicSeqID.Add(itemCount++, i);
                            break;
                    #endregion
    #region IxArc3P
                        case "IxArc3P":
                            // The second point travels in distList and the third in posList, both
                            // in entries 0 and 1. Column 7 is the end angle.
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[i].SubItems[2].Text);
                            distList[0] = Convert.ToDouble(lvwItem.Items[i].SubItems[3].Text);
                            distList[1] = Convert.ToDouble(lvwItem.Items[i].SubItems[4].Text);
                            posList[0] = Convert.ToDouble(lvwItem.Items[i].SubItems[5].Text);
                            posList[1] = Convert.ToDouble(lvwItem.Items[i].SubItems[6].Text);
                            isBlocking = lvwItem.Items[i].SubItems[8].Text.Equals(EnableItem.Enable.ToString()) ? 1 : 0;
                            WelredexSys.Motion.IxArc3P(ixMapIndex,
                                distList, posList, Convert.ToDouble(lvwItem.Items[i].SubItems[7].Text),
                                ref errorCode
                            );
                            dicSeqID.Add(itemCount++, i);
                            break;
                    #endregion
    #region IxArc3PTo
                        case "IxArc3PTo":
                            // Same layout as IxArc3P, sent through the IxArc3PTo call.
                            ixMapIndex = Convert.ToInt32(lvwItem.Items[i].SubItems[2].Text);
                            distList[0] = Convert.ToDouble(lvwItem.Items[i].SubItems[3].Text);
                            distList[1] = Convert.ToDouble(lvwItem.Items[i].SubItems[4].Text);
                            posList[0] = Convert.ToDouble(lvwItem.Items[i].SubItems[5].Text);
                            posList[1] = Convert.ToDouble(lvwItem.Items[i].SubItems[6].Text);
                            isBlocking = lvwItem.Items[i].SubItems[8].Text.Equals(EnableItem.Enable.ToString()) ? 1 : 0;
                            WelredexSys.Motion.IxArc3PTo(ixMapIndex,
                                distList, posList, Convert.ToDouble(lvwItem.Items[i].SubItems[7].Text),
                                ref errorCode
                            );
                            dicSeqID.Add(itemCount++, i);
                            break;


                    #endregion
    #region DoPutOne
                        case "DoPutOne":
                            // Column 2 is the channel and column 3 the state. Both are converted
                            // to Int32 and sent with this list number.
                            CMM.cmmLmDoPutOne(
                                lmIndex, IntPtr.Zero,
                                 Convert.ToInt32(lvwItem.Items[i].SubItems[2].Text),
                                 Convert.ToInt32(lvwItem.Items[i].SubItems[3].Text)
                                );
                            dicSeqID.Add(itemCount++, i);
                            break;
    #endregion
#region DelayTime
                        case "DelayTime":
                            // Passes the Motion object's ID and the list number, with the delay
                            // taken from column 3.
                            ECAT.ecmLmCmd_Delay(WelredexSys.Motion.ID, lmIndex, Convert.ToInt32(lvwItem.Items[i].SubItems[3].Text), ref errorCode);
                            dicSeqID.Add(itemCount++, i);
                            break;
#endregion
                    }
                }
                catch (Exception ex) { Log.Add(new LogInfo("ListMotion", "Start", ex)); }
                // RTEX devices get a 50 ms pause after each row is sent.
                if (WelredexSys.Device.DeviceType == DevType.RTEX) System.Threading.Thread.Sleep(50);
            }
            // Only devices whose properties include the PULSE flag close the list here, before it
            // starts. Other devices end their list in StateMonitor or in StateComplete.
            if (WelredexSys.Device.DeviceProperty.HasFlag(DeviceProperty.PULSE)) (WelredexSys.Device as iListMotion).LmEndList(lmIndex);
            // The monitor reports progress on pgbUpdate.
            ListMotionStart(pgbUpdate);
        }

        /// <summary>
        /// Starts the device list and a new BackgroundWorker that watches it. iListMotion devices
        /// get LmStart here, while iListMotionEx devices were already started by LmxStart in Start.
        /// The bar's maximum is itemCount, so a run with no motion rows has a maximum of 0. The
        /// method always returns true.
        /// </summary>
        internal bool ListMotionStart(ProgressBar progressBar)
        {
            if (WelredexSys.Device is iListMotion) (WelredexSys.Device as iListMotion).LmStart(lmIndex);
            pgb = progressBar;
            // Clears old selections so that only the row reported by the worker is highlighted.
            for (int i = 0; i < lvwItem.Items.Count; i++) lvwItem.Items[i].Selected = false;
            worker = new BackgroundWorker()
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            // StateMonitor runs on a pool thread. StateProgressUpdate and StateComplete are raised
            // on the UI thread that started the worker, which is why they can touch controls.
            worker.DoWork += new DoWorkEventHandler(StateMonitor);
            worker.ProgressChanged += new ProgressChangedEventHandler(StateProgressUpdate);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateComplete);
            pgb.Visible = true;
            pgb.Maximum = itemCount;
            pgb.Value = 0;

            // The LISTMOTION flag is set before the worker starts, because the RTEX-group branch
            // of StateMonitor cancels as soon as it finds this flag cleared.
            v.isRun |= d.RunningState.LISTMOTION;
            worker.RunWorkerAsync();
            lvwItem.Focus();

            // Resetting after RunWorkerAsync still comes before the first progress handler, since
            // that handler can run on this UI thread only after this method returns.
            progressIndex = 0;
            return true;
        }

        /// <summary>
        /// Creates a fresh parameter object with defaults for the picked function and shows it in
        /// the grid. It also runs when lvwItem_Click sets SelectedIndex, which is why that method
        /// sets the index before copying row values in. Header and blank entries match no case and
        /// leave the grid unchanged.
        /// </summary>
        private void cbxLmItemFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbxLmItemFunction.SelectedItem.ToString())
            {
                case "SxSetSpeedPattern":
                    switch (WelredexSys.Device.DeviceType)
                    {
                        case DevType.cEIP:
                        case DevType.PCI_Pulse:
                            // Defaults come from the first axis: its ID, its speed mode, and
                            // axisSpeed entries 0 to 2 as work speed, accel and decel.
                            sxSetSpeed_Pulse = new LmSxSetSpeedPattern_Pulse
                            {
                                AxisIndex = WelredexSys.Motion[0].ID,
                                SpeedMode = (Item.SpeedMode)WelredexSys.Motion[0].axisSpeedMode,
                                WorkSpeed = WelredexSys.Motion[0].axisSpeed[0].ToString(),
                                Accel = WelredexSys.Motion[0].axisSpeed[1].ToString(),
                                Decel = WelredexSys.Motion[0].axisSpeed[2].ToString()
                            };
                            pgItem.SelectedObject = sxSetSpeed_Pulse;
                            break;
                        case DevType.RTEX:
                        case DevType.MLink2:
                        case DevType.MLink3:
                        case DevType.SSCNET3:
                            // These device types also take axisSpeed entries 3 and 4 as init and
                            // end speed.
                            sxSetSpeed_NEMO = new LmSxSetSpeedPattern_NEMO
                            {
                                AxisIndex = WelredexSys.Motion[0].ID,
                                SpeedMode = (Item.SpeedMode)WelredexSys.Motion[0].axisSpeedMode,
                                WorkSpeed = WelredexSys.Motion[0].axisSpeed[0].ToString(),
                                Accel = WelredexSys.Motion[0].axisSpeed[1].ToString(),
                                Decel = WelredexSys.Motion[0].axisSpeed[2].ToString(),
                                InitSpeed = WelredexSys.Motion[0].axisSpeed[3].ToString(),
                                EndSpeed = WelredexSys.Motion[0].axisSpeed[4].ToString()
                            };
                            pgItem.SelectedObject = sxSetSpeed_NEMO;
                            break;
                        case DevType.EtherCAT:
                            // EtherCAT uses the same class and defaults; its different column
                            // order only matters when the row is written.
                            sxSetSpeed_NEMO = new LmSxSetSpeedPattern_NEMO
                            {
                                AxisIndex = WelredexSys.Motion[0].ID,
                                SpeedMode = (Item.SpeedMode)WelredexSys.Motion[0].axisSpeedMode,
                                WorkSpeed = WelredexSys.Motion[0].axisSpeed[0].ToString(),
                                Accel = WelredexSys.Motion[0].axisSpeed[1].ToString(),
                                Decel = WelredexSys.Motion[0].axisSpeed[2].ToString(),
                                InitSpeed = WelredexSys.Motion[0].axisSpeed[3].ToString(),
                                EndSpeed = WelredexSys.Motion[0].axisSpeed[4].ToString()
                            };
                            pgItem.SelectedObject = sxSetSpeed_NEMO;
                            break;
                    }
                    break;
                case "SxOptSetIniSpeed":
                    // Defaults to the first axis and its axisSpeed entry 3.
                    sxOptSetIniSpeed = new LmSxOptSetIniSpeed
                    {
                        AxisIndex = WelredexSys.Motion[0].ID,
                        IniSpeed = WelredexSys.Motion[0].axisSpeed[3].ToString()
                    };
                    pgItem.SelectedObject = sxOptSetIniSpeed;
                    break;
                case "SxMove":
                    // The first axis's Distance1 seeds the distance, and blocking defaults to
                    // Enable.
                    sxMove = new LmSxMove
                    {
                        AxisIndex = WelredexSys.Motion[0].ID,
                        Distance = WelredexSys.Motion[0].Distance1.ToString(),
                        IsBlocking = EnableItem.Enable
                    };
                    pgItem.SelectedObject = sxMove;
                    break;
                case "SxMoveTo":
                    // The first axis's Position1 seeds the target, and blocking defaults to
                    // Enable.
                    sxMoveTo = new LmSxMoveTo
                    {
                        AxisIndex = WelredexSys.Motion[0].ID,
                        Position = WelredexSys.Motion[0].Position1.ToString(),
                        IsBlocking = EnableItem.Enable
                    };
                    pgItem.SelectedObject = sxMoveTo;
                    break;
                case "IxMapAxes":
                    // The list and the grid object are both cleared so that positions restart at 0
                    // and match the indexes Register reads.
                    ixMapAxesPropertyList.Clear();
                    ixMapAxes.Clear();
                    ixMapAxesPropertyList.Add(new CustomProperty("MapIndex", ixMapIndex.ToString()));
                    ixMapAxes.Add(ixMapAxesPropertyList[0]);
                    switch (WelredexSys.Device.DeviceType)
                    {
                        case DevType.cEIP:
                        case DevType.PCI_Pulse:
                            // Pulse devices show both stored masks as they are.
                            ixMapAxesPropertyList.Add(new CustomProperty("MapMask 0", ixMapMask0));
                            ixMapAxes.Add(ixMapAxesPropertyList[1]);
                            ixMapAxesPropertyList.Add(new CustomProperty("MapMask 1", ixMapMask1));
                            ixMapAxes.Add(ixMapAxesPropertyList[2]);
                            break;
                        case DevType.RTEX:
                        case DevType.MLink2:
                        case DevType.MLink3:
                        case DevType.SSCNET3:
                            // These device types rebuild MapMask 0 from the first two axis IDs
                            // each time IxMapAxes is picked, replacing any mask stored earlier.
                            // The third entry is labelled Ix Mode but holds ixMapMask1.
                            if (WelredexSys.Motion.AxisCount >= 2)
                            {
                                ixMapMask0 = (1 << WelredexSys.Motion[0].ID) + (1 << WelredexSys.Motion[1].ID);
                                ixMapAxesPropertyList.Add(new CustomProperty("MapMask 0", ixMapMask0));
                                ixMapAxes.Add(ixMapAxesPropertyList[1]);
                                ixMapAxesPropertyList.Add(new CustomProperty("Ix Mode", ixMapMask1));
                                ixMapAxes.Add(ixMapAxesPropertyList[2]);
                            }
                            break;
                        case DevType.EtherCAT:
                            // EtherCAT shows a fixed "0" for MapMask 1; Start sends 0 in that
                            // place in any case.
                            if (WelredexSys.Motion.AxisCount >= 2)
                            {
                                ixMapMask0 = (1 << WelredexSys.Motion[0].ID) + (1 << WelredexSys.Motion[1].ID);
                                ixMapAxesPropertyList.Add(new CustomProperty("MapMask 0", ixMapMask0));
                                ixMapAxes.Add(ixMapAxesPropertyList[1]);
                                ixMapAxesPropertyList.Add(new CustomProperty("MapMask 1", "0", true));
                                ixMapAxes.Add(ixMapAxesPropertyList[2]);
                            }
                            break;
                    }
                    // Entries 3 and 4 name the first two axes, which matches ixAxesCount being set
                    // back to two.
                    ixMapAxesPropertyList.Add(new CustomProperty("Selected 0", WelredexSys.Motion[0].AxisName, true));
                    ixMapAxes.Add(ixMapAxesPropertyList[3]);
                    ixMapAxesPropertyList.Add(new CustomProperty("Selected 1", WelredexSys.Motion[1].AxisName, true));
                    ixMapAxes.Add(ixMapAxesPropertyList[4]);
                    ixAxesCount = 2;
                    pgItem.SelectedObject = ixMapAxes;
                    break;
                case "IxSetSpeedPattern":
                    // The map index defaults to ixMapIndex, and the speed defaults are fixed
                    // strings per device group.
                    switch (WelredexSys.Device.DeviceType)
                    {
                        case DevType.cEIP:
                        case DevType.PCI_Pulse:
                            ixSetSpeed_Pulse = new LmIxSetSpeedPattern_Pulse
                            {
                                MapIndex = ixMapIndex.ToString(),
                                IsVectorSpeed = Item.IxSpeedMode.Vector,
                                SpeedMode = Item.SpeedMode.S_Curve,
                                WorkSpeed = "10000",
                                Accel = "100000",
                                Decel = "100000"
                            };
                            pgItem.SelectedObject = ixSetSpeed_Pulse;
                            break;
                        case DevType.RTEX:
                        case DevType.MLink2:
                        case DevType.MLink3:
                        case DevType.SSCNET3:
                            ixSetSpeed_NEMO = new LmIxSetSpeedPattern_NEMO
                            {
                                MapIndex = ixMapIndex.ToString(),
                                IsVectorSpeed = Item.IxSpeedMode.Vector,
                                SpeedMode = Item.SpeedMode.S_Curve,
                                WorkSpeed = "100000",
                                Accel = "1000000",
                                Decel = "1000000",
                                IniSpeed = "0",
                                EndSpeed = "0"
                            };
                            pgItem.SelectedObject = ixSetSpeed_NEMO;
                            break;
                        case DevType.EtherCAT:
                            ixSetSpeed_ECAT = new LmIxSetSpeedPattern_ECAT
                            {
                                MapIndex = ixMapIndex.ToString(),
                                IsVectorSpeed = Item.IxSpeedMode_ECAT.Vector,
                                SpeedMode = Item.SpeedMode.S_Curve,
                                WorkSpeed = "100000",
                                Accel = "1000000",
                                Decel = "1000000",
                                IniSpeed = "0",
                                EndSpeed = "0"
                            };
                            pgItem.SelectedObject = ixSetSpeed_ECAT;
                            break;
                    }
                    break;
                case "IxLine":
                    // Builds a Map Index entry, ixAxesCount empty Distance fields and an
                    // isBlocking entry. The empty fields fail the number check in Register until
                    // they are filled.
                    ixLinePropertyList.Clear();
                    ixLineClass.Clear();
                    ixLinePropertyList.Add(new CustomProperty("Map Index", ixMapIndex.ToString()));
                    ixLineClass.Add(ixLinePropertyList[0]);
                    for (int i = 0; i < ixAxesCount; i++)
                    {
                        ixLinePropertyList.Add(new CustomProperty(String.Format("Distance {0}", i), String.Empty));
                        ixLineClass.Add(ixLinePropertyList[i + 1]);
                    }
                    ixLinePropertyList.Add(new CustomProperty("isBlocking", EnableItem.Enable));
                    ixLineClass.Add(ixLinePropertyList[ixAxesCount + 1]);
                    pgItem.SelectedObject = ixLineClass;
                    // Refresh is needed because the grid object is the same instance whose
                    // contents were just replaced.
                    pgItem.Refresh();
                    break;
                case "IxLineTo":
                    // Same as IxLine, with the per-axis fields labelled as positions.
                    ixLinePropertyList.Clear();
                    ixLineClass.Clear();
                    ixLinePropertyList.Add(new CustomProperty("Map Index", ixMapIndex.ToString()));
                    ixLineClass.Add(ixLinePropertyList[0]);
                    for (int i = 0; i < ixAxesCount; i++)
                    {
                        ixLinePropertyList.Add(new CustomProperty(String.Format("Position {0}", i), String.Empty));
                        ixLineClass.Add(ixLinePropertyList[i + 1]);
                    }
                    ixLinePropertyList.Add(new CustomProperty("isBlocking", EnableItem.Enable));
                    ixLineClass.Add(ixLinePropertyList[ixAxesCount + 1]);
                    pgItem.SelectedObject = ixLineClass;
                    pgItem.Refresh();
                    break;
                case "IxArcA":
                    // Arc fields are text so that Register can test and blank them. The map index
                    // defaults to ixMapIndex.
                    ixArcA = new LmIxArcA
                    {
                        MapIndex = ixMapIndex.ToString(),
                        XCentOffset = "10000",
                        YCentOffset = "10000",
                        EndAngle = "360",
                        IsBlocking = EnableItem.Enable
                    };
                    pgItem.SelectedObject = ixArcA;
                    break;
                case "IxArcATo":
                    ixArcATo = new LmIxArcATo
                    {
                        MapIndex = ixMapIndex.ToString(),
                        XCentPosition = "10000",
                        YCentPosition = "10000",
                        EndAngle = "360",
                        IsBlocking = EnableItem.Enable
                    };
                    pgItem.SelectedObject = ixArcATo;
                    break;
                case "IxArcP":
                    ixArcP = new LmIxArcP
                    {
                        MapIndex = ixMapIndex.ToString(),
                        XCentOffset = "10000",
                        YCentOffset = "10000",
                        XEndDist = "20000",
                        YEndDist = "20000",
                        Direction = Item.Direction.Negative,
                        IsBlocking = EnableItem.Enable
                    };
                    pgItem.SelectedObject = ixArcP;
                    break;
                case "IxArcPTo":
                    ixArcPTo = new LmIxArcPTo
                    {
                        MapIndex = ixMapIndex.ToString(),
                        XCent = "10000",
                        YCent = "10000",
                        XEndPos = "20000",
                        YEndPos = "20000",
                        Direction = Item.Direction.Negative,
                        IsBlocking = EnableItem.Enable
                    };
                    pgItem.SelectedObject = ixArcPTo;
                    break;
                case "IxArc3P":
                    ixArc3P = new LmIxArc3P
                    {
                        MapIndex = ixMapIndex.ToString(),
                        P2X = "10000",
                        P2Y = "10000",
                        P3X = "20000",
                        P3Y = "20000",
                        EndAngle = "360",
                        IsBlocking = EnableItem.Enable
                    };
                    pgItem.SelectedObject = ixArc3P;
                    break;
                case "IxArc3PTo":
                    ixArc3PTo = new LmIxArc3PTo
                    {
                        MapIndex = ixMapIndex.ToString(),
                        P2X = "10000",
                        P2Y = "10000",
                        P3X = "20000",
                        P3Y = "20000",
                        EndAngle = "360",
                        IsBlocking = EnableItem.Enable
                    };
                    pgItem.SelectedObject = ixArc3PTo;
                    break;
                case "DoPutOne":
                    // Channel and state both default to "0".
                    doPutOne = new LmDoPutOne
                    {
                        Channel = "0",
                        State = "0"
                    };
                    pgItem.SelectedObject = doPutOne;
                    break;
                case "DelayTime":
                    delayTime = new LmDelay
                    {
                        DelayTime = "0"
                    };
                    pgItem.SelectedObject = delayTime;
                    break;
            }
        }
        /// <summary>
        /// Fills the function combo box for the device type so that, apart from headers, each
        /// entry's position equals its enum value; lvwItem_Click depends on this when it selects an
        /// entry by a fixed index. In the pulse layout, headers sit at 0, 5 and 16, values 1 to 4
        /// and 6 to 15 sit at their own positions, and DoPutOne is at 17.
        /// </summary>
        private void UpdateForm()
        {
            cbxLmItemFunction.Items.Clear();
            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.cEIP:
                case DevType.PCI_Pulse:
                    cbxLmItemFunction.Items.Add("  [SxMotion]");
                    for (int i = 1; i < 5; i++)
                        cbxLmItemFunction.Items.Add((CMM.LmFunctionList)i);
                    cbxLmItemFunction.Items.Add("  [IxMotion]");
                    for (int i = 6; i < 16; i++)
                        cbxLmItemFunction.Items.Add((CMM.LmFunctionList)i);
                    cbxLmItemFunction.Items.Add("  [Digital I/O]");
                    cbxLmItemFunction.Items.Add(CMM.LmFunctionList.DoPutOne);
                    break;
                case DevType.RTEX:
                case DevType.MLink2:
                case DevType.MLink3:
                case DevType.SSCNET3:
                    // Layout for these types: values 1 to 3, a blank entry at 4, a header at 5,
                    // then values 6 to 15.
                    cbxLmItemFunction.Items.Add("  [SxMotion]");
                    for (int i = 1; i < 4; i++)
                        cbxLmItemFunction.Items.Add((Item.LmFunctionList_NEMO)i);
                    cbxLmItemFunction.Items.Add("");
                    cbxLmItemFunction.Items.Add("  [IxMotion]");
                    for (int i = 6; i < 16; i++)
                        cbxLmItemFunction.Items.Add((Item.LmFunctionList_NEMO)i);
                    // Param6 and Param7 make room for the nine- and ten-subitem speed rows of
                    // these device types.
                    lvwItem.Columns.Add("Param6", 60, HorizontalAlignment.Center);
                    lvwItem.Columns.Add("Param7", 60, HorizontalAlignment.Center);
                    break;
                case DevType.EtherCAT:
                    // Same layout as the previous group, but running up to value 16.
                    cbxLmItemFunction.Items.Add("  [SxMotion]");
                    for (int i = 1; i < 4; i++)
                        cbxLmItemFunction.Items.Add((Item.LmFunctionList_Ecat)i);
                    cbxLmItemFunction.Items.Add("");
                    cbxLmItemFunction.Items.Add("  [IxMotion]");
                    for (int i = 6; i < 17; i++)
                        cbxLmItemFunction.Items.Add((Item.LmFunctionList_Ecat)i);
                    lvwItem.Columns.Add("Param6", 60, HorizontalAlignment.Center);
                    lvwItem.Columns.Add("Param7", 60, HorizontalAlignment.Center);
                    break;
            }
            // Index 0 is a header, so no parameter object exists until the user picks a function.
            cbxLmItemFunction.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears every axis's include flag and all rows. On EtherCAT it also clears this list's
        /// queue on the device. Parameter objects, masks and ixAxesCount are kept.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Each axis is reached through its info.axisIndex.
            WelredexSys.Motion.axisList.ForEach(x => WelredexSys.Motion[x.info.axisIndex].isLmInclude = false);
            lvwItem.Items.Clear();
            if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
                ECAT.ecmLmCtl_ClearQue(WelredexSys.Motion.ID, lmIndex, ref errorCode);
        }

        /// <summary>
        /// Loads the clicked row into its parameter object and the grid, ready to be edited and
        /// written back with Modify. For each function the combo box index is set first. That
        /// raises SelectedIndexChanged, which builds a default object when the index actually
        /// changes, and the row's columns are then copied over it. The column positions read here
        /// mirror those Register wrote for the same device type.
        /// </summary>
        private void lvwItem_Click(object sender, EventArgs e)
        {
            lvwItem.ItemClick();
            switch (lvwItem.FocusedItem.SubItems[1].Text)
            {
                case "SxSetSpeedPattern":
                    switch (WelredexSys.Device.DeviceType)
                    {
                        case DevType.cEIP:
                        case DevType.PCI_Pulse:
                            // Index 1 is the first function entry in every layout.
                            cbxLmItemFunction.SelectedIndex = 1;
                            sxSetSpeed_Pulse.AxisIndex = int.Parse(lvwItem.FocusedItem.SubItems[2].Text);
                            sxSetSpeed_Pulse.SpeedMode = EnumHelper.ToEnum<Item.SpeedMode>(lvwItem.FocusedItem.SubItems[3].Text);
                            sxSetSpeed_Pulse.WorkSpeed = lvwItem.FocusedItem.SubItems[4].Text;
                            sxSetSpeed_Pulse.Accel = lvwItem.FocusedItem.SubItems[5].Text;
                            sxSetSpeed_Pulse.Decel = lvwItem.FocusedItem.SubItems[6].Text;
                            pgItem.SelectedObject = sxSetSpeed_Pulse;
                            break;
                        case DevType.RTEX:
                            // RTEX rows are read from the same columns as the MLink and SSCNET3
                            // types below.
                            cbxLmItemFunction.SelectedIndex = 1;
                            sxSetSpeed_NEMO.AxisIndex = int.Parse(lvwItem.FocusedItem.SubItems[2].Text);
                            sxSetSpeed_NEMO.SpeedMode = EnumHelper.ToEnum<Item.SpeedMode>(lvwItem.FocusedItem.SubItems[3].Text);
                            sxSetSpeed_NEMO.WorkSpeed = lvwItem.FocusedItem.SubItems[4].Text;
                            sxSetSpeed_NEMO.Accel = lvwItem.FocusedItem.SubItems[5].Text;
                            sxSetSpeed_NEMO.Decel = lvwItem.FocusedItem.SubItems[6].Text;
                            sxSetSpeed_NEMO.InitSpeed = lvwItem.FocusedItem.SubItems[7].Text;
                            sxSetSpeed_NEMO.EndSpeed = lvwItem.FocusedItem.SubItems[8].Text;
                            pgItem.SelectedObject = sxSetSpeed_NEMO;
                            break;
                        case DevType.MLink2:
                        case DevType.MLink3:
                        case DevType.SSCNET3:
                            cbxLmItemFunction.SelectedIndex = 1;
                            sxSetSpeed_NEMO.AxisIndex = int.Parse(lvwItem.FocusedItem.SubItems[2].Text);
                            sxSetSpeed_NEMO.SpeedMode = EnumHelper.ToEnum<Item.SpeedMode>(lvwItem.FocusedItem.SubItems[3].Text);
                            sxSetSpeed_NEMO.WorkSpeed = lvwItem.FocusedItem.SubItems[4].Text;
                            sxSetSpeed_NEMO.Accel = lvwItem.FocusedItem.SubItems[5].Text;
                            sxSetSpeed_NEMO.Decel = lvwItem.FocusedItem.SubItems[6].Text;
                            sxSetSpeed_NEMO.InitSpeed = lvwItem.FocusedItem.SubItems[7].Text;
                            sxSetSpeed_NEMO.EndSpeed = lvwItem.FocusedItem.SubItems[8].Text;
                            pgItem.SelectedObject = sxSetSpeed_NEMO;
                            break;
                        case DevType.EtherCAT:
                            // EtherCAT reads init and end speed from columns 4 and 5.
                            cbxLmItemFunction.SelectedIndex = 1;
                            sxSetSpeed_NEMO.AxisIndex = int.Parse(lvwItem.FocusedItem.SubItems[2].Text);
                            sxSetSpeed_NEMO.SpeedMode = EnumHelper.ToEnum<Item.SpeedMode>(lvwItem.FocusedItem.SubItems[3].Text);
                            sxSetSpeed_NEMO.InitSpeed = lvwItem.FocusedItem.SubItems[4].Text;
                            sxSetSpeed_NEMO.EndSpeed = lvwItem.FocusedItem.SubItems[5].Text;
                            sxSetSpeed_NEMO.WorkSpeed = lvwItem.FocusedItem.SubItems[6].Text;
                            sxSetSpeed_NEMO.Accel = lvwItem.FocusedItem.SubItems[7].Text;
                            sxSetSpeed_NEMO.Decel = lvwItem.FocusedItem.SubItems[8].Text;
                            pgItem.SelectedObject = sxSetSpeed_NEMO;
                            break;
                    }

                    break;
                case "SxOptSetIniSpeed":
                    // In the pulse layout index 4 holds enum value 4. In the other layouts it is
                    // the blank entry, which matches no case and leaves the current
                    // sxOptSetIniSpeed in place.
                    cbxLmItemFunction.SelectedIndex = 4;
                    sxOptSetIniSpeed.AxisIndex = int.Parse(lvwItem.FocusedItem.SubItems[2].Text);
                    sxOptSetIniSpeed.IniSpeed = lvwItem.FocusedItem.SubItems[3].Text;
                    pgItem.SelectedObject = sxOptSetIniSpeed;
                    break;
                case "SxMove":
                    cbxLmItemFunction.SelectedIndex = 2;
                    sxMove.AxisIndex = int.Parse(lvwItem.FocusedItem.SubItems[2].Text);
                    sxMove.Distance = lvwItem.FocusedItem.SubItems[3].Text;
                    sxMove.IsBlocking = EnumHelper.ToEnum<EnableItem>(lvwItem.FocusedItem.SubItems[4].Text);
                    pgItem.SelectedObject = sxMove;
                    break;
                case "SxMoveTo":
                    cbxLmItemFunction.SelectedIndex = 3;
                    sxMoveTo.AxisIndex = int.Parse(lvwItem.FocusedItem.SubItems[2].Text);
                    sxMoveTo.Position = lvwItem.FocusedItem.SubItems[3].Text;
                    // IsBlocking is set to Enable whatever column 4 holds.
                    sxMoveTo.IsBlocking = EnableItem.Enable;
                    pgItem.SelectedObject = sxMoveTo;
                    break;

                case "IxMapAxes":
                    // If the index changes, SelectedIndexChanged first resets ixAxesCount to two.
                    // The entry list is then rebuilt below from the row's own text.
                    cbxLmItemFunction.SelectedIndex = 6;
                    ixMapAxesPropertyList.Clear();
                    ixMapAxes.Clear();
                    ixMapAxesPropertyList.Add(new CustomProperty("MapIndex", lvwItem.FocusedItem.SubItems[2].Text));
                    ixMapAxes.Add(ixMapAxesPropertyList[0]);
                    switch (WelredexSys.Device.DeviceType)
                    {
                        case DevType.cEIP:
                        case DevType.PCI_Pulse:
                            ixMapAxesPropertyList.Add(new CustomProperty("MapMask 0", lvwItem.FocusedItem.SubItems[3].Text));
                            ixMapAxes.Add(ixMapAxesPropertyList[1]);
                            ixMapAxesPropertyList.Add(new CustomProperty("MapMask 1", lvwItem.FocusedItem.SubItems[4].Text));
                            ixMapAxes.Add(ixMapAxesPropertyList[2]);
                            break;
                        case DevType.RTEX:
                        case DevType.MLink2:
                        case DevType.MLink3:
                        case DevType.SSCNET3:
                            if (WelredexSys.Motion.AxisCount >= 2)
                            {
                                // These device types also copy the row's mask into ixMapMask0,
                                // which decides the axis entries added below. Pulse rows leave the
                                // mask already held in the field.
                                ixMapMask0 = Convert.ToInt32(lvwItem.FocusedItem.SubItems[3].Text);
                                ixMapAxesPropertyList.Add(new CustomProperty("MapMask 0", lvwItem.FocusedItem.SubItems[3].Text));
                                ixMapAxes.Add(ixMapAxesPropertyList[1]);
                                ixMapAxesPropertyList.Add(new CustomProperty("Ix Mode", lvwItem.FocusedItem.SubItems[4].Text));
                                ixMapAxes.Add(ixMapAxesPropertyList[2]);
                            }
                            break;
                        case DevType.EtherCAT:
                            if (WelredexSys.Motion.AxisCount >= 2)
                            {
                                ixMapMask0 = Convert.ToInt32(lvwItem.FocusedItem.SubItems[3].Text);
                                ixMapAxesPropertyList.Add(new CustomProperty("MapMask 0", lvwItem.FocusedItem.SubItems[3].Text));
                                ixMapAxes.Add(ixMapAxesPropertyList[1]);
                                ixMapAxesPropertyList.Add(new CustomProperty("MapMask 1", "0", true));
                                ixMapAxes.Add(ixMapAxesPropertyList[2]);
                            }
                            break;
                    }
                    // Adds one named entry for each axis whose ID bit is set, labelled with the
                    // axis's position. For example, mask 6 with axes of IDs 0, 1 and 2 adds
                    // Selected 1 and Selected 2.
                    for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
                    {
                        if (((ixMapMask0 >> WelredexSys.Motion[i].ID) & 1) == 1)
                        {
                            ixMapAxesPropertyList.Add(new CustomProperty(String.Format("Selected {0}", i), WelredexSys.Motion[i].AxisName, true));
                            ixMapAxes.Add(ixMapAxesPropertyList[ixMapAxesPropertyList.Count - 1]);
                        }
                    }
                    pgItem.SelectedObject = ixMapAxes;
                    break;
                case "IxSetSpeedPattern":
                    switch (WelredexSys.Device.DeviceType)
                    {
                        case DevType.cEIP:
                        case DevType.PCI_Pulse:
                            cbxLmItemFunction.SelectedIndex = 7;
                            ixSetSpeed_Pulse.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                            ixSetSpeed_Pulse.IsVectorSpeed = EnumHelper.ToEnum<Item.IxSpeedMode>(lvwItem.FocusedItem.SubItems[3].Text);
                            ixSetSpeed_Pulse.SpeedMode = EnumHelper.ToEnum<Item.SpeedMode>(lvwItem.FocusedItem.SubItems[4].Text);
                            ixSetSpeed_Pulse.WorkSpeed = lvwItem.FocusedItem.SubItems[5].Text;
                            ixSetSpeed_Pulse.Accel = lvwItem.FocusedItem.SubItems[6].Text;
                            ixSetSpeed_Pulse.Decel = lvwItem.FocusedItem.SubItems[7].Text;
                            pgItem.SelectedObject = ixSetSpeed_Pulse;
                            break;
                        case DevType.RTEX:
                        case DevType.MLink2:
                        case DevType.MLink3:
                        case DevType.SSCNET3:
                            // A missing column or an unknown enum name stops the copying silently,
                            // and the finally block still shows whatever was filled.
                            try
                            {
                                cbxLmItemFunction.SelectedIndex = 7;
                                ixSetSpeed_NEMO.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                                ixSetSpeed_NEMO.IsVectorSpeed = EnumHelper.ToEnum<Item.IxSpeedMode>(lvwItem.FocusedItem.SubItems[3].Text);
                                ixSetSpeed_NEMO.SpeedMode = EnumHelper.ToEnum<Item.SpeedMode>(lvwItem.FocusedItem.SubItems[4].Text);
                                ixSetSpeed_NEMO.WorkSpeed = lvwItem.FocusedItem.SubItems[5].Text;
                                ixSetSpeed_NEMO.Accel = lvwItem.FocusedItem.SubItems[6].Text;
                                ixSetSpeed_NEMO.Decel = lvwItem.FocusedItem.SubItems[7].Text;
                                ixSetSpeed_NEMO.IniSpeed = lvwItem.FocusedItem.SubItems[8].Text;
                                ixSetSpeed_NEMO.EndSpeed = lvwItem.FocusedItem.SubItems[9].Text;
                            }
                            catch { }
                            finally { pgItem.SelectedObject = ixSetSpeed_NEMO; }
                            break;
                        case DevType.EtherCAT:
                            try
                            {
                                cbxLmItemFunction.SelectedIndex = 7;
                                ixSetSpeed_ECAT.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                                ixSetSpeed_ECAT.IsVectorSpeed = EnumHelper.ToEnum<Item.IxSpeedMode_ECAT>(lvwItem.FocusedItem.SubItems[3].Text);
                                ixSetSpeed_ECAT.SpeedMode = EnumHelper.ToEnum<Item.SpeedMode>(lvwItem.FocusedItem.SubItems[4].Text);
                                ixSetSpeed_ECAT.IniSpeed = lvwItem.FocusedItem.SubItems[5].Text;
                                ixSetSpeed_ECAT.EndSpeed = lvwItem.FocusedItem.SubItems[6].Text;
                                ixSetSpeed_ECAT.WorkSpeed = lvwItem.FocusedItem.SubItems[7].Text;
                                ixSetSpeed_ECAT.Accel = lvwItem.FocusedItem.SubItems[8].Text;
                                ixSetSpeed_ECAT.Decel = lvwItem.FocusedItem.SubItems[9].Text;
                            }
                            catch { }
                            finally { pgItem.SelectedObject = ixSetSpeed_ECAT; }
                            break;
                    }
                    break;
                case "IxLine":
                    // Assumes ixLinePropertyList was built for the current ixAxesCount and that
                    // the row has that many distance columns plus the blocking column.
                    cbxLmItemFunction.SelectedIndex = 8;
                    ixLinePropertyList[0].Value = lvwItem.FocusedItem.SubItems[2].Text;
                    for (int i = 0; i < ixAxesCount + 1; i++)
                    {
                        ixLinePropertyList[i + 1].Value = lvwItem.FocusedItem.SubItems[3 + i].Text;
                    }

                    pgItem.SelectedObject = ixLineClass;
                    pgItem.Refresh();
                    break;
                case "IxLineTo":
                    cbxLmItemFunction.SelectedIndex = 9;
                    ixLinePropertyList[0].Value = lvwItem.FocusedItem.SubItems[2].Text;
                    for (int i = 0; i < ixAxesCount + 1; i++)
                    {
                        ixLinePropertyList[i + 1].Value = lvwItem.FocusedItem.SubItems[3 + i].Text;
                    }
                    pgItem.SelectedObject = ixLineClass;
                    pgItem.Refresh();
                    break;
                case "IxArcA":
                    cbxLmItemFunction.SelectedIndex = 10;
                    ixArcA.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                    ixArcA.XCentOffset = lvwItem.FocusedItem.SubItems[3].Text;
                    ixArcA.YCentOffset = lvwItem.FocusedItem.SubItems[4].Text;
                    ixArcA.EndAngle = lvwItem.FocusedItem.SubItems[5].Text;
                    ixArcA.IsBlocking = EnumHelper.ToEnum<EnableItem>(lvwItem.FocusedItem.SubItems[6].Text);
                    pgItem.SelectedObject = ixArcA;
                    break;
                case "IxArcATo":
                    cbxLmItemFunction.SelectedIndex = 11;
                    ixArcATo.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                    ixArcATo.XCentPosition = lvwItem.FocusedItem.SubItems[3].Text;
                    ixArcATo.YCentPosition = lvwItem.FocusedItem.SubItems[4].Text;
                    ixArcATo.EndAngle = lvwItem.FocusedItem.SubItems[5].Text;
                    ixArcATo.IsBlocking = EnumHelper.ToEnum<EnableItem>(lvwItem.FocusedItem.SubItems[6].Text);
                    pgItem.SelectedObject = ixArcATo;
                    break;
                case "IxArcP":
                    cbxLmItemFunction.SelectedIndex = 12;
                    ixArcP.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                    ixArcP.XCentOffset = lvwItem.FocusedItem.SubItems[3].Text;
                    ixArcP.YCentOffset = lvwItem.FocusedItem.SubItems[4].Text;
                    ixArcP.XEndDist = lvwItem.FocusedItem.SubItems[5].Text;
                    ixArcP.YEndDist = lvwItem.FocusedItem.SubItems[6].Text;
                    ixArcP.Direction = EnumHelper.ToEnum<Item.Direction>(lvwItem.FocusedItem.SubItems[7].Text);
                    ixArcP.IsBlocking = EnumHelper.ToEnum<EnableItem>(lvwItem.FocusedItem.SubItems[8].Text);
                    pgItem.SelectedObject = ixArcP;
                    break;
                case "IxArcPTo":
                    cbxLmItemFunction.SelectedIndex = 13;
                    ixArcPTo.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                    ixArcPTo.XCent = lvwItem.FocusedItem.SubItems[3].Text;
                    ixArcPTo.YCent = lvwItem.FocusedItem.SubItems[4].Text;
                    ixArcPTo.XEndPos = lvwItem.FocusedItem.SubItems[5].Text;
                    ixArcPTo.YEndPos = lvwItem.FocusedItem.SubItems[6].Text;
                    ixArcPTo.Direction = EnumHelper.ToEnum<Item.Direction>(lvwItem.FocusedItem.SubItems[7].Text);
                    ixArcPTo.IsBlocking = EnumHelper.ToEnum<EnableItem>(lvwItem.FocusedItem.SubItems[8].Text);
                    pgItem.SelectedObject = ixArcPTo;
                    break;
                case "IxArc3P":
                    cbxLmItemFunction.SelectedIndex = 14;
                    ixArc3P.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                    ixArc3P.P2X = lvwItem.FocusedItem.SubItems[3].Text;
                    ixArc3P.P2Y = lvwItem.FocusedItem.SubItems[4].Text;
                    ixArc3P.P3X = lvwItem.FocusedItem.SubItems[5].Text;
                    ixArc3P.P3Y = lvwItem.FocusedItem.SubItems[6].Text;
                    ixArc3P.EndAngle = lvwItem.FocusedItem.SubItems[7].Text;
                    ixArc3P.IsBlocking = EnumHelper.ToEnum<EnableItem>(lvwItem.FocusedItem.SubItems[8].Text);
                    pgItem.SelectedObject = ixArc3P;
                    break;
                case "IxArc3PTo":
                    cbxLmItemFunction.SelectedIndex = 15;
                    ixArc3PTo.MapIndex = lvwItem.FocusedItem.SubItems[2].Text;
                    ixArc3PTo.P2X = lvwItem.FocusedItem.SubItems[3].Text;
                    ixArc3PTo.P2Y = lvwItem.FocusedItem.SubItems[4].Text;
                    ixArc3PTo.P3X = lvwItem.FocusedItem.SubItems[5].Text;
                    ixArc3PTo.P3Y = lvwItem.FocusedItem.SubItems[6].Text;
                    ixArc3PTo.EndAngle = lvwItem.FocusedItem.SubItems[7].Text;
                    ixArc3PTo.IsBlocking = EnumHelper.ToEnum<EnableItem>(lvwItem.FocusedItem.SubItems[8].Text);
                    pgItem.SelectedObject = ixArc3PTo;
                    break;
                case "DoPutOne":
                    // Index 17 is DoPutOne's position in the pulse layout.
                    cbxLmItemFunction.SelectedIndex = 17;
                    doPutOne.Channel = lvwItem.FocusedItem.SubItems[2].Text;
                    doPutOne.State = lvwItem.FocusedItem.SubItems[3].Text;
                    pgItem.SelectedObject = doPutOne;
                    break;
                case "DelayTime":
                    // Index 16 is the Digital I/O header in the pulse layout and enum value 16 in
                    // the EtherCAT layout.
                    cbxLmItemFunction.SelectedIndex = 16;
                    delayTime.DelayTime = lvwItem.FocusedItem.SubItems[3].Text;
                    pgItem.SelectedObject = delayTime;
                    break;
            }
            // Refreshing makes the grid show values copied into an object it was already
            // displaying.
            pgItem.Refresh();
            pgItem.Update();
            cbxLmItemFunction.Update();
        }

        private void lvwItemList_MouseMove(object sender, MouseEventArgs e)
        {
            // While the left button is held over the list the cursor changes to a hand.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Removal goes through MyListView's ItemDelete. Include flags and masks stay as they
            // are.
            lvwItem.ItemDelete();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Because Start sends rows in list order, moving a row up or down changes when its
            // command runs.
            lvwItem.ItemUp();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            lvwItem.ItemDown();
        }

        /// <summary>
        /// Returns false at the first text that is not a number, after refreshing the grid. Unlike
        /// Register, it leaves the bad text in place. With no arguments it returns true, and null
        /// text fails.
        /// </summary>
        private bool CheckDouble(params string[] strs)
        {
            double temp = 0.0;
            foreach (var item in strs)
            {
                if (!Double.TryParse(item, out temp)) {
                    pgItem.Refresh();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Works like CheckDouble but parses integers, so "1.5" fails here although it passes
        /// CheckDouble.
        /// </summary>
        private bool CheckInt(params string[] strs) {
            int temp = 0;
            foreach (var item in strs) {
                if (!int.TryParse(item, out temp)) {
                    pgItem.Refresh();
                    return false;
                }
            }
            return true;
        }

        
        /// <summary>
        /// Writes the grid's current object back into the focused row. The object is chosen by the
        /// row's function name, not by the combo box, so the row should have been loaded by a click
        /// first; otherwise the object last filled for that function is written. Numeric checks
        /// stop on the first failure, and the row is then left unchanged.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            int axis = 0;
            // With no focused row there is nothing to change.
            if (lvwItem.FocusedItem == null) return;
            switch (lvwItem.FocusedItem.SubItems[1].Text)
            {
                case "SxSetSpeedPattern":
                    switch (WelredexSys.Device.DeviceType)
                    {
                        case DevType.cEIP:
                        case DevType.PCI_Pulse:
                            if (!CheckDouble(sxSetSpeed_Pulse.WorkSpeed, sxSetSpeed_Pulse.Accel, sxSetSpeed_Pulse.Decel)) return;
                            lvwItem.FocusedItem.SubItems[2].Text = sxSetSpeed_Pulse.AxisIndex.ToString();
                            lvwItem.FocusedItem.SubItems[3].Text = sxSetSpeed_Pulse.SpeedMode.ToString();
                            lvwItem.FocusedItem.SubItems[4].Text = sxSetSpeed_Pulse.WorkSpeed;
                            lvwItem.FocusedItem.SubItems[5].Text = sxSetSpeed_Pulse.Accel;
                            lvwItem.FocusedItem.SubItems[6].Text = sxSetSpeed_Pulse.Decel;
                            break;
                        case DevType.RTEX:
                        case DevType.MLink2:
                        case DevType.MLink3:
                        case DevType.SSCNET3:
                            if (!CheckDouble(sxSetSpeed_NEMO.WorkSpeed, sxSetSpeed_NEMO.Accel, sxSetSpeed_NEMO.Decel, sxSetSpeed_NEMO.InitSpeed, sxSetSpeed_NEMO.EndSpeed)) return;
                            lvwItem.FocusedItem.SubItems[2].Text = sxSetSpeed_NEMO.AxisIndex.ToString();
                            lvwItem.FocusedItem.SubItems[3].Text = sxSetSpeed_NEMO.SpeedMode.ToString();
                            lvwItem.FocusedItem.SubItems[4].Text = sxSetSpeed_NEMO.WorkSpeed;
                            lvwItem.FocusedItem.SubItems[5].Text = sxSetSpeed_NEMO.Accel;
                            lvwItem.FocusedItem.SubItems[6].Text = sxSetSpeed_NEMO.Decel;
                            lvwItem.FocusedItem.SubItems[7].Text = sxSetSpeed_NEMO.InitSpeed;
                            lvwItem.FocusedItem.SubItems[8].Text = sxSetSpeed_NEMO.EndSpeed;
                            break;
                        case DevType.EtherCAT:
                            if (!CheckDouble(sxSetSpeed_NEMO.WorkSpeed, sxSetSpeed_NEMO.Accel, sxSetSpeed_NEMO.Decel, sxSetSpeed_NEMO.InitSpeed, sxSetSpeed_NEMO.EndSpeed)) return;
                            lvwItem.FocusedItem.SubItems[2].Text = sxSetSpeed_NEMO.AxisIndex.ToString();
                            lvwItem.FocusedItem.SubItems[3].Text = sxSetSpeed_NEMO.SpeedMode.ToString();
                            lvwItem.FocusedItem.SubItems[4].Text = sxSetSpeed_NEMO.InitSpeed;
                            lvwItem.FocusedItem.SubItems[5].Text = sxSetSpeed_NEMO.EndSpeed;
                            lvwItem.FocusedItem.SubItems[6].Text = sxSetSpeed_NEMO.WorkSpeed;
                            lvwItem.FocusedItem.SubItems[7].Text = sxSetSpeed_NEMO.Accel;
                            lvwItem.FocusedItem.SubItems[8].Text = sxSetSpeed_NEMO.Decel;
                            break;
                    }
                   

                    break;
                case "SxOptSetIniSpeed":
                    if (!CheckDouble(sxOptSetIniSpeed.IniSpeed)) return;
                    lvwItem.FocusedItem.SubItems[2].Text = sxOptSetIniSpeed.AxisIndex.ToString();
                    lvwItem.FocusedItem.SubItems[3].Text = sxOptSetIniSpeed.IniSpeed;
                    break;
                case "SxMove":
                    if (!CheckDouble(sxMove.Distance)) return;
                    lvwItem.FocusedItem.SubItems[2].Text = sxMove.AxisIndex.ToString();
                    lvwItem.FocusedItem.SubItems[3].Text = sxMove.Distance;
                    lvwItem.FocusedItem.SubItems[4].Text = sxMove.IsBlocking.ToString();
                    // The axis is flagged in case the edit chose a different axis. The axis used
                    // before keeps its flag.
                    axis = WelredexSys.Motion.axisList.FindIndex(a => a.ID == sxMove.AxisIndex);
                    WelredexSys.Motion[axis].isLmInclude = true;
                    break;
                case "SxMoveTo":
                    if (!CheckDouble(sxMoveTo.Position)) return;
                    lvwItem.FocusedItem.SubItems[2].Text = sxMoveTo.AxisIndex.ToString();
                    lvwItem.FocusedItem.SubItems[3].Text = sxMoveTo.Position;
                    lvwItem.FocusedItem.SubItems[4].Text = sxMoveTo.IsBlocking.ToString();
                    axis = WelredexSys.Motion.axisList.FindIndex(a => a.ID == sxMoveTo.AxisIndex);
                    WelredexSys.Motion[axis].isLmInclude = true;
                    break;

                case "IxMapAxes":
                    // Returns when IxMapAxes has never been picked or clicked, since the list is
                    // then empty.
                    if (ixMapAxesPropertyList.Count == 0) return;
                    // All three entries must be numeric. They go to columns 2 to 4 in order.
                    if (!CheckDouble(ixMapAxesPropertyList[0].Value.ToString(), ixMapAxesPropertyList[1].Value.ToString(), ixMapAxesPropertyList[2].Value.ToString())) return;
                    for (var i = 0; i < 3; i++)
                    {
                        lvwItem.FocusedItem.SubItems[2 + i].Text = ixMapAxesPropertyList[0 + i].Value.ToString();
                    }
                    ixMapMask0 = Convert.ToInt32(ixMapAxesPropertyList[1].Value);
                    ixMapMask1 = Convert.ToInt32(ixMapAxesPropertyList[2].Value);
                    // Both masks take the edited values, and AxisMask.CurrentAxisMask follows
                    // MapMask 0.
                    AxisMask.CurrentAxisMask = ixMapMask0;
                    // Flags are only set here; btnClear is where they are reset.
                    for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
                    {
                        if (((ixMapMask0 >> WelredexSys.Motion[i].ID) & 1) == 1)
                            WelredexSys.Motion[i].isLmInclude = true;
                    }
                    break;
                case "IxSetSpeedPattern":
                    // Speed pattern edits are written without a number check.
                    switch (WelredexSys.Device.DeviceType)
                    {
                        case DevType.cEIP:
                        case DevType.PCI_Pulse:
                            lvwItem.FocusedItem.SubItems[2].Text = ixSetSpeed_Pulse.MapIndex;
                            lvwItem.FocusedItem.SubItems[3].Text = ixSetSpeed_Pulse.IsVectorSpeed.ToString();
                            lvwItem.FocusedItem.SubItems[4].Text = ixSetSpeed_Pulse.SpeedMode.ToString();
                            lvwItem.FocusedItem.SubItems[5].Text = ixSetSpeed_Pulse.WorkSpeed;
                            lvwItem.FocusedItem.SubItems[6].Text = ixSetSpeed_Pulse.Accel;
                            lvwItem.FocusedItem.SubItems[7].Text = ixSetSpeed_Pulse.Decel;
                            break;
                        case DevType.RTEX:
                        case DevType.MLink2:
                        case DevType.MLink3:
                        case DevType.SSCNET3:
                            lvwItem.FocusedItem.SubItems[2].Text = ixSetSpeed_NEMO.MapIndex;
                            lvwItem.FocusedItem.SubItems[3].Text = ixSetSpeed_NEMO.IsVectorSpeed.ToString();
                            lvwItem.FocusedItem.SubItems[4].Text = ixSetSpeed_NEMO.SpeedMode.ToString();
                            lvwItem.FocusedItem.SubItems[5].Text = ixSetSpeed_NEMO.WorkSpeed;
                            lvwItem.FocusedItem.SubItems[6].Text = ixSetSpeed_NEMO.Accel;
                            lvwItem.FocusedItem.SubItems[7].Text = ixSetSpeed_NEMO.Decel;
                            lvwItem.FocusedItem.SubItems[8].Text = ixSetSpeed_NEMO.IniSpeed;
                            lvwItem.FocusedItem.SubItems[9].Text = ixSetSpeed_NEMO.EndSpeed;
                            break;
                        case DevType.EtherCAT:
                            lvwItem.FocusedItem.SubItems[2].Text = ixSetSpeed_ECAT.MapIndex;
                            lvwItem.FocusedItem.SubItems[3].Text = ixSetSpeed_ECAT.IsVectorSpeed.ToString();
                            lvwItem.FocusedItem.SubItems[4].Text = ixSetSpeed_ECAT.SpeedMode.ToString();
                            lvwItem.FocusedItem.SubItems[5].Text = ixSetSpeed_ECAT.IniSpeed;
                            lvwItem.FocusedItem.SubItems[6].Text = ixSetSpeed_ECAT.EndSpeed;
                            lvwItem.FocusedItem.SubItems[7].Text = ixSetSpeed_ECAT.WorkSpeed;
                            lvwItem.FocusedItem.SubItems[8].Text = ixSetSpeed_ECAT.Accel;
                            lvwItem.FocusedItem.SubItems[9].Text = ixSetSpeed_ECAT.Decel;
                            break;
                    }
                    break;
                case "IxLine":
                case "IxLineTo":
                    // Both line types share the grid list and the row layout. Entries 0 to
                    // ixAxesCount are checked, and the blocking entry is not.
                    for (int i = 0; i < ixAxesCount + 1; i++)
                        if (!CheckDouble(ixLinePropertyList[i].Value.ToString())) return;
                    lvwItem.FocusedItem.SubItems[2].Text = ixLinePropertyList[0].Value.ToString();
                    for (int i = 0; i < ixAxesCount + 1; i++)
                    {
                        lvwItem.FocusedItem.SubItems[i + 3].Text = ixLinePropertyList[i + 1].Value.ToString();
                    }
                    lvwItem.FocusedItem.SubItems[ixAxesCount + 3].Text = ixLinePropertyList[ixAxesCount + 1].Value.ToString();
                    break;
                case "IxArcA":
                    if (!CheckDouble(ixArcA.MapIndex, ixArcA.XCentOffset, ixArcA.YCentOffset, ixArcA.EndAngle)) return;
                    lvwItem.FocusedItem.SubItems[2].Text = ixArcA.MapIndex;
                    lvwItem.FocusedItem.SubItems[3].Text = ixArcA.XCentOffset;
                    lvwItem.FocusedItem.SubItems[4].Text = ixArcA.YCentOffset;
                    lvwItem.FocusedItem.SubItems[5].Text = ixArcA.EndAngle;
                    lvwItem.FocusedItem.SubItems[6].Text = ixArcA.IsBlocking.ToString();
                    break;
                case "IxArcATo":
                    if (!CheckDouble(ixArcATo.MapIndex, ixArcATo.XCentPosition, ixArcATo.YCentPosition, ixArcATo.EndAngle)) return;
                    lvwItem.FocusedItem.SubItems[2].Text = ixArcATo.MapIndex;
                    lvwItem.FocusedItem.SubItems[3].Text = ixArcATo.XCentPosition;
                    lvwItem.FocusedItem.SubItems[4].Text = ixArcATo.YCentPosition;
                    lvwItem.FocusedItem.SubItems[5].Text = ixArcATo.EndAngle;
                    lvwItem.FocusedItem.SubItems[6].Text = ixArcATo.IsBlocking.ToString();
                    break;
                case "IxArcP":
                    if (!CheckDouble(ixArcP.MapIndex, ixArcP.XCentOffset, ixArcP.YCentOffset, ixArcP.XEndDist, ixArcP.YEndDist)) return;
                    lvwItem.FocusedItem.SubItems[2].Text = ixArcP.MapIndex;
                    lvwItem.FocusedItem.SubItems[3].Text = ixArcP.XCentOffset;
                    lvwItem.FocusedItem.SubItems[4].Text = ixArcP.YCentOffset;
                    lvwItem.FocusedItem.SubItems[5].Text = ixArcP.XEndDist;
                    lvwItem.FocusedItem.SubItems[6].Text = ixArcP.YEndDist;
                    lvwItem.FocusedItem.SubItems[7].Text = ixArcP.Direction.ToString();
                    lvwItem.FocusedItem.SubItems[8].Text = ixArcP.IsBlocking.ToString();
                    break;
                case "IxArcPTo":
                    if (!CheckDouble(ixArcPTo.MapIndex, ixArcPTo.XCent, ixArcPTo.YCent, ixArcPTo.XEndPos, ixArcPTo.YEndPos)) return;
                    lvwItem.FocusedItem.SubItems[2].Text = ixArcPTo.MapIndex;
                    lvwItem.FocusedItem.SubItems[3].Text = ixArcPTo.XCent;
                    lvwItem.FocusedItem.SubItems[4].Text = ixArcPTo.YCent;
                    lvwItem.FocusedItem.SubItems[5].Text = ixArcPTo.XEndPos;
                    lvwItem.FocusedItem.SubItems[6].Text = ixArcPTo.YEndPos;
                    lvwItem.FocusedItem.SubItems[7].Text = ixArcPTo.Direction.ToString();
                    lvwItem.FocusedItem.SubItems[8].Text = ixArcPTo.IsBlocking.ToString();
                    break;
                case "IxArc3P":
                    if (!CheckDouble(ixArc3P.MapIndex, ixArc3P.P2X, ixArc3P.P2Y, ixArc3P.P3X, ixArc3P.P3Y)) return;
                    lvwItem.FocusedItem.SubItems[2].Text = ixArc3P.MapIndex;
                    lvwItem.FocusedItem.SubItems[3].Text = ixArc3P.P2X;
                    lvwItem.FocusedItem.SubItems[4].Text = ixArc3P.P2Y;
                    lvwItem.FocusedItem.SubItems[5].Text = ixArc3P.P3X;
                    lvwItem.FocusedItem.SubItems[6].Text = ixArc3P.P3Y;
                    lvwItem.FocusedItem.SubItems[7].Text = ixArc3P.EndAngle;
                    lvwItem.FocusedItem.SubItems[8].Text = ixArc3P.IsBlocking.ToString();
                    break;
                case "IxArc3PTo":
                    if (!CheckDouble(ixArc3PTo.MapIndex, ixArc3PTo.P2X, ixArc3PTo.P2Y, ixArc3PTo.P3X, ixArc3PTo.P3Y)) return;
                    lvwItem.FocusedItem.SubItems[2].Text = ixArc3PTo.MapIndex;
                    lvwItem.FocusedItem.SubItems[3].Text = ixArc3PTo.P2X;
                    lvwItem.FocusedItem.SubItems[4].Text = ixArc3PTo.P2Y;
                    lvwItem.FocusedItem.SubItems[5].Text = ixArc3PTo.P3X;
                    lvwItem.FocusedItem.SubItems[6].Text = ixArc3PTo.P3Y;
                    lvwItem.FocusedItem.SubItems[7].Text = ixArc3PTo.EndAngle;
                    lvwItem.FocusedItem.SubItems[8].Text = ixArc3PTo.IsBlocking.ToString();
                    break;
                case "DoPutOne":
                    if (!CheckInt(doPutOne.Channel, doPutOne.State)) return;
                    lvwItem.FocusedItem.SubItems[2].Text = doPutOne.Channel;
                    lvwItem.FocusedItem.SubItems[3].Text = doPutOne.State;
                    break;
                case "DelayTime":
                    if (!CheckInt(delayTime.DelayTime)) return;
                    lvwItem.FocusedItem.SubItems[3].Text = delayTime.DelayTime;
                    break;
            }

            // Columns are resized to fit their content after each edit.
            foreach (ColumnHeader col in lvwItem.Columns)
            {
                lvwItem.AutoResizeColumn(col.Index, ColumnHeaderAutoResizeStyle.ColumnContent);
            }
            lvwItem.Update();
        }

        /// <summary>
        /// Clears the pause state, asks the monitor to cancel, and stops the list on the device.
        /// Cancellation is cooperative: StateMonitor only sees it at its next check, and its
        /// done-polling loops for pulse and cEIP devices do not check it.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            isPause = false;
            if (worker != null) worker.CancelAsync();

            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion) return;

            // iListMotion devices get LmStop and iListMotionEx devices get LmxEnd.
            if (WelredexSys.Device is iListMotion) (WelredexSys.Device as iListMotion).LmStop(lmIndex);
            else if (WelredexSys.Device is iListMotionEx) (WelredexSys.Device as iListMotionEx).LmxEnd(lmIndex);
       }

        /// <summary>
        /// Saves the list as an INI file. A Summary section holds the device type, the marker
        /// "ListMotion", the row count and lmMapMask0. Each row then gets an "ITEM n" section with
        /// Param0, Param1 and so on, one per column. For example, row 2 holding SxMove becomes
        /// [ITEM 2] with Param0=2 and Param1=SxMove, followed by the axis, distance and blocking
        /// texts. lmMapMask0 is the value from the last Start or load.
        /// </summary>
        private void btnLmSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog()
            {
                Filter = "ini File|*.ini",
                FileName = "ListMotionSeq.ini",
                InitialDirectory = f.GetWorkDataPath(),
                Title = "ListMotion Sequence List"
            };
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.FileInfo appInfo = new System.IO.FileInfo(Application.ExecutablePath);
                string path = saveDialog.FileName.ToString();
                Ini ini = new Ini(path);

                ini.SetIniValue("Summary", "DeviceType", WelredexSys.Device.DeviceType.ToString());
                ini.SetIniValue("Summary", "Function", "ListMotion");
                ini.SetIniValue("Summary", "Item Count", lvwItem.Items.Count.ToString());
                ini.SetIniValue("Summary", "ListMotion MapMask", lmMapMask0.ToString());
                // Rows keep their own column counts, so section lengths vary with function and
                // device type.
                for (int i = 0; i < lvwItem.Items.Count; i++)
                {
                    for (int j = 0; j < lvwItem.Items[i].SubItems.Count; j++)
                    {
                        if (lvwItem.Items[i].SubItems[j] != null)
                        {
                            ini.SetIniValue(string.Format("ITEM {0}", i), string.Format("Param{0}", j), lvwItem.Items[i].SubItems[j].Text);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads a list saved by btnLmSave_Click. The file is rejected, with a log entry, when its
        /// device type is missing or differs from the current device, or when its Function marker
        /// is not "ListMotion". Otherwise the included axes are restored from the saved mask and
        /// the list is replaced. Each row gets its index as text, followed by the Param1 to Param9
        /// values; Param0 is not read.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            dlgOpenFile.Filter = "ini File |*.ini";
            dlgOpenFile.Title = " Open The ListMotion Sequence List";
            dlgOpenFile.InitialDirectory = f.GetWorkDataPath();
            if (dlgOpenFile.ShowDialog() != DialogResult.OK) return;

            System.IO.FileInfo appInfo = new System.IO.FileInfo(Application.ExecutablePath);
            string path = dlgOpenFile.FileName.ToString();
            Ini ini = new Ini(path);
            if (ini.GetIniValue("Summary", "DeviceType").Length == 0)
            {
                Log.Add(new LogInfo("ListMotion", "btnLoad_Click", "This is not matched device type between current type and loaded type"));
                return;
            }

            if (!ini.GetIniValue("Summary", "DeviceType").ToString().Equals(WelredexSys.Device.DeviceType.ToString()))
            {
                Log.Add(new LogInfo("ListMotion", "btnLoad_Click", "This is not matched device type between current type and loaded type"));
                return;
            }

            if (!ini.GetIniValue("Summary", "Function").Equals("ListMotion"))
            {
                Log.Add(new LogInfo("ListMotion", "btnLoad_Click", "This is not for ListMotion"));
                return;
            }
            else
            {
                int count = 0;
                // An unparsable count leaves 0, so no rows are loaded. An unparsable mask leaves
                // lmMapMask0 at 0.
                int.TryParse(ini.GetIniValue("Summary", "Item Count"), out count);
                int.TryParse(ini.GetIniValue("Summary", "ListMotion MapMask"), out lmMapMask0);
                // Flags are only set here, so axes flagged before the load stay flagged.
                for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
                {
                    if (((lmMapMask0 >> WelredexSys.Motion[i].ID) & 1) == 1) WelredexSys.Motion[i].isLmInclude = true;
                }
                // Existing rows are removed only after every Summary check has passed.
                lvwItem.Items.Clear();
                for (int i = 0; i < count; i++)
                {
                    lvwItem.Items.Add(i.ToString());
                    for (int j = 1; j < 10; j++)
                        if (ini.GetIniValue(string.Format("ITEM {0}", j.ToString()), string.Format("Param{0}", j)) != null)
                            lvwItem.Items[i].SubItems.Add(ini.GetIniValue(string.Format("ITEM {0}", i), string.Format("Param{0}", j)));

                    // IxMapAxes rows also restore ixMapIndex and ixMapMask0 and flag the axes in
                    // that mask, as Register does.
                    if (lvwItem.Items[i].SubItems[1].Text.Contains("IxMap"))
                    {
                        ixMapIndex = Convert.ToInt32(lvwItem.Items[i].SubItems[2].Text);
                        ixMapMask0 = Convert.ToInt32(lvwItem.Items[i].SubItems[3].Text);
                        for (int j = 0; j < WelredexSys.Motion.AxisCount; j++)
                        {
                            if (((ixMapMask0 >> WelredexSys.Motion[j].ID) & 1) == 1)
                                WelredexSys.Motion[j].isLmInclude = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reacts to grid edits, and only an edit of MapMask 0 does anything. It rebuilds the
        /// IxMapAxes entries from the new mask, resets MapMask 1 to 0, and recounts ixAxesCount as
        /// the number of device axes whose ID bit is set. For example, mask 7 on axes with IDs 0, 1
        /// and 2 gives three Selected entries and ixAxesCount 3, so the next IxLine pick shows
        /// three distance fields.
        /// </summary>
        private void pgLmItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            var obj = e.ChangedItem.Value.ToString();
            if (obj == null) return;
            switch (e.ChangedItem.Label)
            {
                case "MapMask 0":
                    // The new mask is read before the list is cleared, while the entry still holds
                    // the edited value.
                    int mapMask = Convert.ToInt32(ixMapAxesPropertyList[1].Value);
                    ixMapAxes.Clear();          ixMapAxesPropertyList.Clear();
                    // The rebuilt MapIndex entry takes ixMapIndex rather than the value shown in
                    // the grid.
                    ixMapAxesPropertyList.Add(new CustomProperty("MapIndex", this.ixMapIndex.ToString())); // 0
                    ixMapAxes.Add(ixMapAxesPropertyList[ixMapAxesPropertyList.Count - 1]);
                    ixMapAxesPropertyList.Add(new CustomProperty("MapMask 0", mapMask)); // 1
                    ixMapAxes.Add(ixMapAxesPropertyList[ixMapAxesPropertyList.Count - 1]);
                    ixMapAxesPropertyList.Add(new CustomProperty("MapMask 1", 0)); // 2
                    ixMapAxes.Add(ixMapAxesPropertyList[ixMapAxesPropertyList.Count - 1]);
                    ixAxesCount = 0;
                    for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
                    {
                        if (((mapMask >> WelredexSys.Motion[i].ID) & 1) == 1)
                        {// 3+
                            // Labels count up from 0, using the list length minus the three fixed
                            // entries.
                            ixMapAxesPropertyList.Add(
                                new CustomProperty(String.Format("Selected {0}", ixMapAxesPropertyList.Count - 3)
                                , WelredexSys.Motion[i].AxisName, true));
                            ixMapAxes.Add(ixMapAxesPropertyList[ixMapAxesPropertyList.Count - 1]);
                            ixAxesCount++;
                        }
                    }
                    pgItem.Refresh();
                    break;
            }
        }

        /// <summary>
        /// Presses Stop so that a running list is stopped and the worker is asked to cancel, then
        /// removes the device-number subscription.
        /// </summary>
        private void formListedMotion_FormClosing(object sender, FormClosingEventArgs e)
        {
            btnStop.PerformClick();
            WelredexSys.deviceNumberChangeEvent -= DeviceIndexChangeEvent;

            if (ixMapAxesPropertyList != null) ixMapAxesPropertyList = null;
            if (ixLinePropertyList != null) ixLinePropertyList = null;
        }

        #endregion

        #region StateChecker Event
        /// <summary>
        /// Runs on the worker thread and follows the device's current list step until the list
        /// finishes. Each device group uses its own query, but the pattern is the same: a step loop
        /// whose counter is overwritten by the device's current step and that reports the matching
        /// row whenever it changes, then a loop that polls for completion. Setting e.Cancel and
        /// leaving marks the run as cancelled for StateComplete.
        /// </summary>
        public void StateMonitor(Object sender, DoWorkEventArgs e)
        {
            // StateComplete clears this flag again.
            v.runningState |= d.RunningState.LISTMOTION;
            // seq starts at -1 so that the first step read is always reported.
            int seq = -1;
            bool isListCheckDone = false;
            int itemDone = 0;
            int stepState = 0;
            int lmDone = 0;
            switch (WelredexSys.Device.DeviceType)
            {
                #region Case : RTEX || MLink2 || MLink3 || SSCNET3
                case DevType.RTEX:
                case DevType.MLink2:
                case DevType.MLink3:
                case DevType.SSCNET3:
                    // Runs up to the row index of the last motion. LmxGetStates with code 2 writes
                    // the device's current step into lmCurStep, and the loop's increment applies
                    // to that value. The step itself is reported as the row. With no motion rows
                    // itemCount is 0 and dicSeqID[-1] throws, which ends the worker with an error.
                    for (int lmCurStep = 0; lmCurStep < dicSeqID[itemCount - 1]; lmCurStep++)
                    {
                        // Besides a cancel request from Stop, a cleared LISTMOTION flag in v.isRun
                        // also ends the run here.
                        if (worker.CancellationPending || v.isRun.HasFlag(d.RunningState.LISTMOTION) == false)
                        {
                            e.Cancel = true;
                            return;
                        }

                        (WelredexSys.Device as iListMotionEx).LmxGetStates(lmIndex, 2, ref lmCurStep);
                        if (lmCurStep != seq)
                        {
                            worker.ReportProgress(lmCurStep);
                            seq = lmCurStep;
                        }
                    }
                    // Code 1 returns 1 while the list is still running, and any other value ends
                    // the wait after a 50 ms sleep per pass.
                    while (!isListCheckDone)
                    {
                        (WelredexSys.Device as iListMotionEx).LmxGetStates(lmIndex, 1, ref lmDone);
                        if (lmDone == 1) System.Threading.Thread.Sleep(50);
                        else isListCheckDone = true;
                    }
                    break;
                #endregion
                #region Case : ECAT
                case DevType.EtherCAT:
                    // ecmLmSt_GetRunStepInfo writes the running step into i, along with the done
                    // flag and the step state. With itemCount 3, a reported step 2 shows row
                    // dicSeqID[2], after which i becomes 3 and the loop ends.
                    for (int i = 0; i < itemCount; i++)
                    {
                        if (worker.CancellationPending) { e.Cancel = true; return; }
                        ECAT.ecmLmSt_GetRunStepInfo(WelredexSys.Motion.ID, lmIndex, ref i, ref itemDone, ref stepState, ref errorCode);
                        if (i != seq)
                        {
                            worker.ReportProgress(dicSeqID[i]);
                            seq = i;
                        }
                    }

                    // Waits up to 200000 ms for step state 3. State 1 sleeps 50 ms, and any other
                    // state is queried again at once. A timeout is logged and marks the run as
                    // cancelled, and the list is ended in every case.
                    int itemIndex = 0;
                    Stopwatch stopwatch = new Stopwatch();
                    stopwatch.Start();
                    while (!isListCheckDone)
                    {
                        if (worker.CancellationPending) { e.Cancel = true; break; }
                        if (stopwatch.ElapsedMilliseconds > 200000)
                        {
                            e.Cancel = true;
                            Log.Add(new LogInfo("ListMotion", "EndCheck", "TimeOut"));
                            break;
                        }
                        ECAT.ecmLmSt_GetRunStepInfo(WelredexSys.Motion.ID, lmIndex, ref itemIndex, ref itemDone, ref stepState, ref errorCode);
                        switch (stepState)
                        {
                            case 1:
                                System.Threading.Thread.Sleep(50);
                                break;
                            case 3:
                                isListCheckDone = true;
                                break;
                        }
                    }
                    (WelredexSys.Device as iListMotion).LmEndList(lmIndex);
                    
                    break;
                #endregion
                #region Case : PCI_Pulse
                case DevType.PCI_Pulse:
                    // Same step loop, using cmmLmCurSequence to read the current sequence number
                    // into i.
                    for (int i = 0; i < itemCount; i++)
                    {
                        if (worker.CancellationPending) { e.Cancel = true; return; }
                        errorCode = CMM.cmmLmCurSequence(lmIndex, ref i);
                        if (i != seq) 
                        {
                            try{
                                // A sequence number with no entry reports dicSeqID.Count - 1
                                // instead.
                                worker.ReportProgress(dicSeqID[i]);
                            }catch (KeyNotFoundException){
                                worker.ReportProgress(dicSeqID.Count - 1);
                            }
                            seq = i;
                        }
                    }

                    // Polls cmmLmIsDone every 50 ms until it returns 1. This loop does not check
                    // for cancellation.
                    while (!isListCheckDone)
                    {
                        CMM.cmmLmIsDone(lmIndex, ref itemDone);
                        if (itemDone == 1) isListCheckDone = true;
                        else System.Threading.Thread.Sleep(50);
                    }
                    break;
                #endregion
                #region Case : cEIP
                case DevType.cEIP:
                    // cEIP devices read the step with cemLmGetStepID_Reg and poll completion with
                    // cemLmIsDone, in the same pattern as the pulse branch.
                    for (int i = 0; i < itemCount; i++)
                    {
                        if (worker.CancellationPending) { e.Cancel = true; return; }
                        errorCode = CEM.cemLmGetStepID_Reg(lmIndex, ref i);
                        if (i != seq)
                        {
                            worker.ReportProgress(dicSeqID[i]);
                            seq = i;
                        }
                    }

                    while (!isListCheckDone)
                    {
                        errorCode = CEM.cemLmIsDone(lmIndex, ref itemDone);
                        if (itemDone == 1) isListCheckDone = true;
                        else System.Threading.Thread.Sleep(50);
                    }
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Treats the reported value as a list row index, not a percentage. Rows from the previous
        /// position up to the new one are deselected, and the new row is scrolled into view and
        /// selected. The bar moves only when the value is below its maximum, itemCount, so a higher
        /// row index leaves both the bar and progressIndex unchanged. For example, after row 0 a
        /// report of 3 deselects rows 0 to 2 and selects row 3; with itemCount 2 the bar does not
        /// move.
        /// </summary>
        public void StateProgressUpdate(object sender, ProgressChangedEventArgs e)
        {
            // A list cleared during the run skips the row update.
            if (lvwItem.Items.Count > 0)
            {
                for (int i = progressIndex; i < e.ProgressPercentage; i++)
                    lvwItem.Items[i].Selected = false;
                lvwItem.Items[e.ProgressPercentage].EnsureVisible();
                lvwItem.Items[e.ProgressPercentage].Selected = true;
            }
            if (e.ProgressPercentage < pgb.Maximum)
            {
                pgb.Value = e.ProgressPercentage;
                progressIndex = e.ProgressPercentage;
            }
        }

        /// <summary>
        /// Raised when StateMonitor returns. It logs how the run ended, ends the device list and
        /// clears both run flags. With Repeat checked and a run that finished normally, it waits
        /// the interval from tbxRepeat on this thread and presses Start again, which rebuilds and
        /// restarts the whole list.
        /// </summary>
        public void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Log.Add(new LogInfo("ListMotion", "StateComplete", "ListMotion Cancelled"));
            }
            else if (e.Error != null)
            {
                Log.Add(new LogInfo("ListMotion", "StateComplete", e.Error.Message.ToString()));
            }
            else
            {
                Log.Add(new LogInfo("ListMotion", "StateComplete", "ListMotion Complete"));
                // Only a normal finish fills and hides the bar. A cancelled or failed run leaves
                // it visible at its last value.
                pgb.Value = pgb.Maximum;
                pgb.Visible = false;
            }

            if (WelredexSys.Device is iListMotion) (WelredexSys.Device as iListMotion).LmEndList(lmIndex);
            else if (WelredexSys.Device is iListMotionEx) (WelredexSys.Device as iListMotionEx).LmxEnd(lmIndex);
            // Both flags are cleared after the list is ended, whatever the outcome, so the next
            // run begins with them clear.
            v.runningState &= ~d.RunningState.LISTMOTION;
            v.isRun &= ~d.RunningState.LISTMOTION;

            if (chkRepeat.Checked && !e.Cancelled && e.Error == null)
            {
                int interval = 0;
                // Text that is not an integer is replaced by 1000, both as the wait and in the
                // box.
                if (!int.TryParse(tbxRepeat.Text, out interval))
                {
                    interval = 1000;
                    tbxRepeat.Text = interval.ToString();
                }
                System.Threading.Thread.Sleep(interval);
                btnStart.PerformClick();
            }

        }
        #endregion

        private void formListedMotion_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the pause flag so that the next Start press resumes instead of rebuilding. Only
        /// iListMotionItem devices receive the pause call, and only they get the flag.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            isPause = WelredexSys.Device is iListMotionItem;
            if (WelredexSys.Device is iListMotionItem)
                (WelredexSys.Device as iListMotionItem).LmPause(lmIndex);
        }
        private void formListedMotion_MouseEnter(object sender, EventArgs e)
        {
            // Wired to both Enter and MouseEnter, so keyboard focus and the mouse each set
            // EventManager's current form type to List.
            EventManager.T.CurrentFormType = d.formType.List;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, which holds ttInfo, before the base cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Designer layout. A tab control holds three tabs. The Custom tab has the list and its
        /// buttons on the left, and the function combo box, property grid and Register and Modify
        /// on the right. The Draw Speed Pattern tab is filled by the constructor, and the Code View
        /// tab holds C++ and C# text boxes. The list starts with nine columns and the Repeat
        /// interval box with "1000". The Click, selection and grid-change handlers of this class
        /// are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.btnDelete = new WelredexControl.MyButton();
            this.tabMenu = new System.Windows.Forms.TabControl();
            this.tabCustom = new System.Windows.Forms.TabPage();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
            this.pgbUpdate = new System.Windows.Forms.ProgressBar();
            this.btnStart = new WelredexControl.MyButton();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnLmSave = new System.Windows.Forms.Button();
            this.lvwItem = new WelredexControl.MyListView();
            this.No = new System.Windows.Forms.ColumnHeader();
            this.Function = new System.Windows.Forms.ColumnHeader();
            this.Axis = new System.Windows.Forms.ColumnHeader();
            this.Param0 = new System.Windows.Forms.ColumnHeader();
            this.Param1 = new System.Windows.Forms.ColumnHeader();
            this.Param2 = new System.Windows.Forms.ColumnHeader();
            this.Param3 = new System.Windows.Forms.ColumnHeader();
            this.Param4 = new System.Windows.Forms.ColumnHeader();
            this.Param5 = new System.Windows.Forms.ColumnHeader();
            this.btnStop = new WelredexControl.MyButton();
            this.btnPause = new WelredexControl.MyButton();
            this.btnClear = new WelredexControl.MyButton();
            this.chkRepeat = new WelredexControl.MyCheckBox();
            this.lblInterval = new System.Windows.Forms.Label();
            this.tbxRepeat = new System.Windows.Forms.TextBox();
            this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
            this.cbxLmItemFunction = new System.Windows.Forms.ComboBox();
            this.pgItem = new WelredexControl.MyPropertyGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.btnModify = new WelredexControl.MyButton();
            this.btnRegister = new WelredexControl.MyButton();
            this.tabDraw = new System.Windows.Forms.TabPage();
            this.tabCode = new System.Windows.Forms.TabPage();
            this.tabCodeView = new System.Windows.Forms.TabControl();
            this.tabCpp = new System.Windows.Forms.TabPage();
            this.tbxCPP = new System.Windows.Forms.RichTextBox();
            this.tabCSharp = new System.Windows.Forms.TabPage();
            this.tbxCSharp = new System.Windows.Forms.RichTextBox();
            this.tabMenu.SuspendLayout();
            this.tabCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpControl.SuspendLayout();
            this.tlpSetup.SuspendLayout();
            this.tabCode.SuspendLayout();
            this.tabCodeView.SuspendLayout();
            this.tabCpp.SuspendLayout();
            this.tabCSharp.SuspendLayout();
            this.SuspendLayout();
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.White;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.SlateGray;
            this.btnDelete.Image = global::QualeRio.Properties.Resources.Point_Remove;
            this.btnDelete.Location = new System.Drawing.Point(233, 327);
            this.btnDelete.Name = "btnDelete";
            this.tlpControl.SetRowSpan(this.btnDelete, 2);
            this.btnDelete.Size = new System.Drawing.Size(109, 44);
            this.btnDelete.TabIndex = 218;
            this.btnDelete.Tag = "Delete";
            this.ttInfo.SetToolTip(this.btnDelete, "Delete: Remove the selected items.");
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // tabMenu
            // 
            this.tabMenu.Controls.Add(this.tabCustom);
            this.tabMenu.Controls.Add(this.tabDraw);
            this.tabMenu.Controls.Add(this.tabCode);
            this.tabMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMenu.Location = new System.Drawing.Point(6, 6);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.SelectedIndex = 0;
            this.tabMenu.Size = new System.Drawing.Size(885, 487);
            this.tabMenu.TabIndex = 5;
            // 
            // tabCustom
            // 
            this.tabCustom.Controls.Add(this.scMain);
            this.tabCustom.Location = new System.Drawing.Point(4, 22);
            this.tabCustom.Name = "tabCustom";
            this.tabCustom.Padding = new System.Windows.Forms.Padding(3);
            this.tabCustom.Size = new System.Drawing.Size(877, 461);
            this.tabCustom.TabIndex = 0;
            this.tabCustom.Text = "Custom";
            this.tabCustom.UseVisualStyleBackColor = true;
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(3, 3);
            this.scMain.Name = "scMain";
            this.scMain.Panel1.Controls.Add(this.tlpControl);
            this.scMain.Panel2.Controls.Add(this.tlpSetup);
            this.scMain.Size = new System.Drawing.Size(871, 455);
            this.scMain.SplitterDistance = 531;
            this.scMain.TabIndex = 4;
            // 
            // tlpControl
            // 
            this.tlpControl.ColumnCount = 6;
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.Controls.Add(this.pgbUpdate, 0, 6);
            this.tlpControl.Controls.Add(this.btnStart, 0, 9);
            this.tlpControl.Controls.Add(this.btnDown, 4, 2);
            this.tlpControl.Controls.Add(this.btnLoad, 4, 5);
            this.tlpControl.Controls.Add(this.btnUp, 4, 1);
            this.tlpControl.Controls.Add(this.btnLmSave, 4, 4);
            this.tlpControl.Controls.Add(this.lvwItem, 0, 0);
            this.tlpControl.Controls.Add(this.btnStop, 3, 9);
            this.tlpControl.Controls.Add(this.btnPause, 2, 9);
            this.tlpControl.Controls.Add(this.btnClear, 3, 7);
            this.tlpControl.Controls.Add(this.btnDelete, 2, 7);
            this.tlpControl.Controls.Add(this.chkRepeat, 0, 7);
            this.tlpControl.Controls.Add(this.lblInterval, 1, 7);
            this.tlpControl.Controls.Add(this.tbxRepeat, 1, 8);
            this.tlpControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControl.Location = new System.Drawing.Point(0, 0);
            this.tlpControl.Name = "tlpControl";
            this.tlpControl.RowCount = 10;
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpControl.Size = new System.Drawing.Size(531, 455);
            this.tlpControl.TabIndex = 0;
            // 
            // pgbUpdate
            // 
            this.pgbUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpControl.SetColumnSpan(this.pgbUpdate, 4);
            this.pgbUpdate.Location = new System.Drawing.Point(3, 321);
            this.pgbUpdate.Name = "pgbUpdate";
            this.pgbUpdate.Size = new System.Drawing.Size(454, 1);
            this.pgbUpdate.Step = 1;
            this.pgbUpdate.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbUpdate.TabIndex = 225;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.BackgroundImage = global::QualeRio.Properties.Resources.Start;
            this.btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tlpControl.SetColumnSpan(this.btnStart, 2);
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.ForeColor = System.Drawing.Color.SlateGray;
            this.btnStart.Location = new System.Drawing.Point(3, 377);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(224, 75);
            this.btnStart.TabIndex = 218;
            this.btnStart.Tag = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.ForeColor = System.Drawing.Color.SlateGray;
            this.btnDown.Location = new System.Drawing.Point(463, 112);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(44, 44);
            this.btnDown.TabIndex = 222;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnLoad.Image = global::QualeRio.Properties.Resources.Seq_Save;
            this.btnLoad.Location = new System.Drawing.Point(463, 271);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(44, 44);
            this.btnLoad.TabIndex = 224;
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLmSave_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.ForeColor = System.Drawing.Color.SlateGray;
            this.btnUp.Location = new System.Drawing.Point(463, 62);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(44, 44);
            this.btnUp.TabIndex = 221;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnLmSave
            // 
            this.btnLmSave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLmSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLmSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLmSave.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnLmSave.Image = global::QualeRio.Properties.Resources.Seq_Load;
            this.btnLmSave.Location = new System.Drawing.Point(463, 221);
            this.btnLmSave.Name = "btnLmSave";
            this.btnLmSave.Size = new System.Drawing.Size(44, 44);
            this.btnLmSave.TabIndex = 224;
            this.btnLmSave.UseVisualStyleBackColor = true;
            this.btnLmSave.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // lvwItem
            // 
            this.lvwItem.AllowDrop = true;
            this.lvwItem.AllowReorder = true;
            this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.No,
            this.Function,
            this.Axis,
            this.Param0,
            this.Param1,
            this.Param2,
            this.Param3,
            this.Param4,
            this.Param5});
            this.tlpControl.SetColumnSpan(this.lvwItem, 4);
            this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwItem.FullRowSelect = true;
            this.lvwItem.GridLines = true;
            this.lvwItem.HideSelection = false;
            this.lvwItem.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwItem.Location = new System.Drawing.Point(3, 3);
            this.lvwItem.Name = "lvwItem";
            this.tlpControl.SetRowSpan(this.lvwItem, 6);
            this.lvwItem.Size = new System.Drawing.Size(454, 312);
            this.lvwItem.TabIndex = 219;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.Details;
            this.lvwItem.Click += new System.EventHandler(this.lvwItem_Click);
            this.lvwItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvwItemList_MouseMove);
            // 
            // No
            // 
            this.No.Text = "No";
            this.No.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.No.Width = 40;
            // 
            // Function
            // 
            this.Function.Text = "Function";
            this.Function.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Function.Width = 100;
            // 
            // Axis
            // 
            this.Axis.Text = "Index";
            this.Axis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Axis.Width = 50;
            // 
            // Param0
            // 
            this.Param0.Text = "Param0";
            this.Param0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Param1
            // 
            this.Param1.Text = "Param1";
            this.Param1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Param2
            // 
            this.Param2.Text = "Param2";
            this.Param2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Param3
            // 
            this.Param3.Text = "Param3";
            this.Param3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Param4
            // 
            this.Param4.Text = "Param4";
            // 
            // Param5
            // 
            this.Param5.Text = "Param5";
            this.Param5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.BackgroundImage = global::QualeRio.Properties.Resources.Stop;
            this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.ForeColor = System.Drawing.Color.SlateGray;
            this.btnStop.Location = new System.Drawing.Point(348, 377);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(109, 75);
            this.btnStop.TabIndex = 218;
            this.btnStop.Tag = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnPause
            // 
            this.btnPause.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPause.BackgroundImage = global::QualeRio.Properties.Resources.pause;
            this.btnPause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPause.ForeColor = System.Drawing.Color.SlateGray;
            this.btnPause.Location = new System.Drawing.Point(233, 377);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(109, 75);
            this.btnPause.TabIndex = 218;
            this.btnPause.Tag = "Pause";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.Color.White;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.SlateGray;
            this.btnClear.Image = global::QualeRio.Properties.Resources.Point_Clear;
            this.btnClear.Location = new System.Drawing.Point(348, 327);
            this.btnClear.Name = "btnClear";
            this.tlpControl.SetRowSpan(this.btnClear, 2);
            this.btnClear.Size = new System.Drawing.Size(109, 44);
            this.btnClear.TabIndex = 218;
            this.btnClear.Tag = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // chkRepeat
            // 
            this.chkRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRepeat.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRepeat.AutoSize = true;
            this.chkRepeat.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSlateGray;
            this.chkRepeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRepeat.ForeColor = System.Drawing.Color.SlateGray;
            this.chkRepeat.Image = global::QualeRio.Properties.Resources.Point_Modify;
            this.chkRepeat.Location = new System.Drawing.Point(3, 327);
            this.chkRepeat.Name = "chkRepeat";
            this.tlpControl.SetRowSpan(this.chkRepeat, 2);
            this.chkRepeat.Size = new System.Drawing.Size(109, 44);
            this.chkRepeat.TabIndex = 226;
            this.chkRepeat.Tag = "Repeat";
            this.chkRepeat.UseVisualStyleBackColor = true;
            // 
            // lblInterval
            // 
            this.lblInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(118, 327);
            this.lblInterval.Margin = new System.Windows.Forms.Padding(3);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(109, 19);
            this.lblInterval.TabIndex = 227;
            this.lblInterval.Text = "Interval";
            this.lblInterval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxRepeat
            // 
            this.tbxRepeat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxRepeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxRepeat.Location = new System.Drawing.Point(118, 349);
            this.tbxRepeat.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbxRepeat.Name = "tbxRepeat";
            this.tbxRepeat.Size = new System.Drawing.Size(109, 21);
            this.tbxRepeat.TabIndex = 228;
            this.tbxRepeat.Text = "1000";
            this.tbxRepeat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tlpSetup
            // 
            this.tlpSetup.ColumnCount = 2;
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSetup.Controls.Add(this.cbxLmItemFunction, 0, 1);
            this.tlpSetup.Controls.Add(this.pgItem, 0, 2);
            this.tlpSetup.Controls.Add(this.label1, 0, 0);
            this.tlpSetup.Controls.Add(this.btnModify, 1, 3);
            this.tlpSetup.Controls.Add(this.btnRegister, 0, 3);
            this.tlpSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetup.Location = new System.Drawing.Point(0, 0);
            this.tlpSetup.Name = "tlpSetup";
            this.tlpSetup.RowCount = 5;
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpSetup.Size = new System.Drawing.Size(336, 455);
            this.tlpSetup.TabIndex = 0;
            // 
            // cbxLmItemFunction
            // 
            this.cbxLmItemFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLmItemFunction.BackColor = System.Drawing.SystemColors.Window;
            this.tlpSetup.SetColumnSpan(this.cbxLmItemFunction, 2);
            this.cbxLmItemFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLmItemFunction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxLmItemFunction.FormattingEnabled = true;
            this.cbxLmItemFunction.Location = new System.Drawing.Point(0, 25);
            this.cbxLmItemFunction.Margin = new System.Windows.Forms.Padding(0);
            this.cbxLmItemFunction.Name = "cbxLmItemFunction";
            this.cbxLmItemFunction.Size = new System.Drawing.Size(336, 20);
            this.cbxLmItemFunction.TabIndex = 0;
            this.cbxLmItemFunction.SelectedIndexChanged += new System.EventHandler(this.cbxLmItemFunction_SelectedIndexChanged);
            // 
            // pgItem
            // 
            this.tlpSetup.SetColumnSpan(this.pgItem, 2);
            this.pgItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgItem.LineColor = System.Drawing.SystemColors.Control;
            this.pgItem.Location = new System.Drawing.Point(3, 53);
            this.pgItem.Name = "pgItem";
            this.pgItem.Size = new System.Drawing.Size(330, 269);
            this.pgItem.TabIndex = 220;
            this.pgItem.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgLmItem_PropertyValueChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.tlpSetup.SetColumnSpan(this.label1, 2);
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(10, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(323, 25);
            this.label1.TabIndex = 1;
            this.label1.Text = "ListedMotion Function List";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.BackColor = System.Drawing.Color.White;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.ForeColor = System.Drawing.Color.SlateGray;
            this.btnModify.Image = global::QualeRio.Properties.Resources.Point_Reset;
            this.btnModify.Location = new System.Drawing.Point(171, 328);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(162, 44);
            this.btnModify.TabIndex = 218;
            this.btnModify.Tag = "Modify";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegister.BackColor = System.Drawing.Color.White;
            this.btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegister.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRegister.ForeColor = System.Drawing.Color.SlateGray;
            this.btnRegister.Image = global::QualeRio.Properties.Resources.Point_Add;
            this.btnRegister.Location = new System.Drawing.Point(3, 328);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(162, 44);
            this.btnRegister.TabIndex = 218;
            this.btnRegister.Tag = "Register";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // tabDraw
            // 
            this.tabDraw.Location = new System.Drawing.Point(4, 22);
            this.tabDraw.Name = "tabDraw";
            this.tabDraw.Padding = new System.Windows.Forms.Padding(3);
            this.tabDraw.Size = new System.Drawing.Size(877, 461);
            this.tabDraw.TabIndex = 1;
            this.tabDraw.Text = "Draw Speed Pattern";
            this.tabDraw.UseVisualStyleBackColor = true;
            // 
            // tabCode
            // 
            this.tabCode.BackColor = System.Drawing.Color.Transparent;
            this.tabCode.Controls.Add(this.tabCodeView);
            this.tabCode.Location = new System.Drawing.Point(4, 22);
            this.tabCode.Name = "tabCode";
            this.tabCode.Padding = new System.Windows.Forms.Padding(1);
            this.tabCode.Size = new System.Drawing.Size(877, 461);
            this.tabCode.TabIndex = 2;
            this.tabCode.Text = "Code View";
            // 
            // tabCodeView
            // 
            this.tabCodeView.Controls.Add(this.tabCpp);
            this.tabCodeView.Controls.Add(this.tabCSharp);
            this.tabCodeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCodeView.Location = new System.Drawing.Point(1, 1);
            this.tabCodeView.Name = "tabCodeView";
            this.tabCodeView.SelectedIndex = 0;
            this.tabCodeView.Size = new System.Drawing.Size(875, 459);
            this.tabCodeView.TabIndex = 1;
            // 
            // tabCpp
            // 
            this.tabCpp.BackColor = System.Drawing.Color.SlateGray;
            this.tabCpp.Controls.Add(this.tbxCPP);
            this.tabCpp.Location = new System.Drawing.Point(4, 22);
            this.tabCpp.Name = "tabCpp";
            this.tabCpp.Padding = new System.Windows.Forms.Padding(1);
            this.tabCpp.Size = new System.Drawing.Size(867, 433);
            this.tabCpp.TabIndex = 0;
            this.tabCpp.Text = "C++";
            // 
            // tbxCPP
            // 
            this.tbxCPP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxCPP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxCPP.Location = new System.Drawing.Point(1, 1);
            this.tbxCPP.Name = "tbxCPP";
            this.tbxCPP.Size = new System.Drawing.Size(865, 431);
            this.tbxCPP.TabIndex = 1;
            this.tbxCPP.Text = "";
            // 
            // tabCSharp
            // 
            this.tabCSharp.BackColor = System.Drawing.Color.SlateGray;
            this.tabCSharp.Controls.Add(this.tbxCSharp);
            this.tabCSharp.Location = new System.Drawing.Point(4, 22);
            this.tabCSharp.Name = "tabCSharp";
            this.tabCSharp.Padding = new System.Windows.Forms.Padding(1);
            this.tabCSharp.Size = new System.Drawing.Size(867, 433);
            this.tabCSharp.TabIndex = 1;
            this.tabCSharp.Text = "C#";
            // 
            // tbxCSharp
            // 
            this.tbxCSharp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxCSharp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxCSharp.Location = new System.Drawing.Point(1, 1);
            this.tbxCSharp.Name = "tbxCSharp";
            this.tbxCSharp.Size = new System.Drawing.Size(865, 431);
            this.tbxCSharp.TabIndex = 0;
            this.tbxCSharp.Text = "";
            // 
            // formListedMotion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(897, 499);
            this.Controls.Add(this.tabMenu);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formListedMotion";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " Listed Motion";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formListedMotion_FormClosing);
            this.Load += new System.EventHandler(this.formListedMotion_Load);
            this.Enter += new System.EventHandler(this.formListedMotion_MouseEnter);
            this.MouseEnter += new System.EventHandler(this.formListedMotion_MouseEnter);
            this.tabMenu.ResumeLayout(false);
            this.tabCustom.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpControl.ResumeLayout(false);
            this.tlpControl.PerformLayout();
            this.tlpSetup.ResumeLayout(false);
            this.tlpSetup.PerformLayout();
            this.tabCode.ResumeLayout(false);
            this.tabCodeView.ResumeLayout(false);
            this.tabCpp.ResumeLayout(false);
            this.tabCSharp.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion


        #region LmParameter(s)
        /// <summary>
        ///  SxSetSpeedPattern_E - 각 축에 대한 단축 구동 속도패턴(등가속도,S-curve)과 기본 구동 속도를 지정한다
        /// </summary>
        [DefaultProperty("Axis")]
        private class LmSxSetSpeedPattern_Pulse
        {
            /// <summary>
            /// Holds an axis ID, not a list position. Register writes it to column 2, and Start
            /// finds the axis whose ID text matches. The grid edits it through AxisIndexConverter.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Axis")]
            [Description("단축이송을 실행할 Axis를 설정합니다.")]
            [TypeConverter(typeof(AxisIndexConverter))]
            public int AxisIndex { get; set; }
            /// <summary>
            /// Stored in the row by enum name and parsed back with EnumHelper at Start and on a row
            /// click.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Speed Mode")]
            [Description("SpeedMode를 설정합니다.")]
            public Item.SpeedMode SpeedMode { get; set; }
            [Category("Speed")]
            [DisplayName("Work Speed")]
            [Description("Work Speed을 설정합니다")]
            public string WorkSpeed { get; set; }
            [Category("Speed")]
            [DisplayName("Acceleration")]
            [Description("Acceleration을 설정합니다")]
            public string Accel { get; set; }
            [Category("Speed")]
            [DisplayName("Deceleration")]
            [Description("Deceleration을 설정합니다")]
            public string Decel { get; set; }
        }

        /// <summary>
        /// Shared by the RTEX, MLink2, MLink3, SSCNET3 and EtherCAT device types. The properties
        /// are the same for all; only the column order of the row differs for EtherCAT.
        /// </summary>
        private class LmSxSetSpeedPattern_NEMO
        {
            [Category("ListMotion Item")]
            [DisplayName("Axis")]
            [Description("단축이송을 실행할 Axis를 설정합니다.")]
            [TypeConverter(typeof(AxisIndexConverter))]
            public int AxisIndex { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Speed Mode")]
            [Description("SpeedMode를 설정합니다.")]
            public Item.SpeedMode SpeedMode { get; set; }
            [Category("Speed")]
            [DisplayName("Work Speed")]
            [Description("Work Speed을 설정합니다")]
            public string WorkSpeed { get; set; }
            [Category("Speed")]
            [DisplayName("Acceleration")]
            [Description("Acceleration을 설정합니다")]
            public string Accel { get; set; }
            [Category("Speed")]
            [DisplayName("Deceleration")]
            [Description("Deceleration을 설정합니다")]
            public string Decel { get; set; }
            /// <summary>
            /// Init and end speed go to columns 7 and 8 for the first four types, and to columns 4
            /// and 5 for EtherCAT.
            /// </summary>
            [Category("Speed")]
            [DisplayName("InitSpeed")]
            [Description("InitSpeed 을 설정합니다")]
            public string InitSpeed { get; set; }
            [Category("Speed")]
            [DisplayName("EndSpeed ")]
            [Description("EndSpeed를 설정합니다")]
            public string EndSpeed { get; set; }
        }


        /// <summary>
        /// SxOptSetIniSpeed - A function that sets the initial velocity of the motion.(= SxOptSetInitialSpeed)
        /// </summary>
        [DefaultProperty("Axis")]
        private class LmSxOptSetIniSpeed
        {
            /// <summary>
            /// Same axis-ID rule as the speed pattern classes; the value goes to column 2.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Axis")]
            [Description("단축이송을 실행할 Axis를 설정합니다.")]
            [TypeConverter(typeof(AxisIndexConverter))]
            public int AxisIndex { get; set; }
            /// <summary>
            /// Kept as text, checked as a number by Register, and converted to an integer at Start,
            /// so only whole numbers reach the device.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("InitSpeed")]
            [Description("모션의 초기속도를 설정합니다")]
            public string IniSpeed { get; set; }
        }
        /// <summary>
        /// SxMove - 단축 이송 함수로서 상대좌표계를 기준으로 설정한 속도로 이동 함수, 단위로 이송한다.(= SxMove)
        /// </summary>
        [DefaultProperty("Axis")]
        private class LmSxMove
        {
            [Category("ListMotion Item")]
            [DisplayName("Axis")]
            [Description("단축이송을 실행할 Axis를 설정합니다.")]
            [TypeConverter(typeof(AxisIndexConverter))]
            public int AxisIndex { get; set; }
            /// <summary>
            /// Checked as a number by Register and Modify. At Start, empty text counts as 0.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Distance")]
            [Description("이송 거리를 설정합니다")]
            public string Distance { get; set; }
            /// <summary>
            /// Stored as the enum name. Start sends 1 only for Enable.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Is Blocking")]
            [Description("이송 중 윈도우 메세지 블럭 여부를 설정합니다.")]
            public EnableItem IsBlocking { get; set; }

        }
        /// <summary>
        /// SxMoveTo. A function to move to the set speed in the absolute coordinate system based on the function, unit. (= SxMoveTo)
        /// </summary>
        [DefaultProperty("Axis")]
        private class LmSxMoveTo
        {
            [Category("ListMotion Item")]
            [DisplayName("Axis")]
            [Description("단축이송을 실행할 Axis를 설정합니다.")]
            [TypeConverter(typeof(AxisIndexConverter))]
            public int AxisIndex { get; set; }
            /// <summary>
            /// Checked as a number by Register and Modify. At Start, empty text counts as 0.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Position")]
            [Description("목표위치를 설정합니다")]
            public string Position { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Is Blocking")]
            [Description("이송 중 윈도우 메세지 블럭 여부를 설정합니다.")]
            public EnableItem IsBlocking { get; set; }

        }
        /// <summary>
        /// IxMapAxes Executes the axis allocation necessary to execute the interpolation function, and stores the allocation information in it.
        /// </summary>
        [DefaultProperty("Map Index")]
        private class LmIxMapAxes_NEMO
        {
            [Category("ListMotion Item")]
            [DisplayName("Map Index")]
            [Description("보간작업을 수행할 축들을 맵핑할 Map Index를 설정합니다. 반드시 0~7의 숫자이어야 합니다.")]
            public string MapIndex { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Mask")]
            [Description("보간이송에 참여할 축을 지정하는 마스크값을 설정합니다.")]
            public string Mask { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("IxMode")]
            [Description("보간이송 모드를 설정합니다. 0:Linear | 1:Arc | 2:Spline | 3:Helical}")]
            public Item.IxMode IxMode { get; set; }
        }
        /// <summary>
        /// IxSetSpeedPattern-보간 이송에 사용할 가상축의 구동 속도설정 함수 
        /// </summary>
        [DefaultProperty("Map Index")]
        private class LmIxSetSpeedPattern_Pulse
        {
            /// <summary>
            /// Map index text. Start converts it with Convert.ToInt32, so only a whole number runs,
            /// even though Register accepts any number for this class.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Map Index")]
            [Description("Map Index를 설정합니다")]
            public string MapIndex { get; set; }
            /// <summary>
            /// The name of this Item.IxSpeedMode value is stored in column 3 and parsed back at
            /// Start.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("IsVectorSpeed")]
            [Description("VectorSpeedMode 사용여부를 설정합니다.")]
            public Item.IxSpeedMode IsVectorSpeed { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("SpeedMode")]
            [Description("SpeedMode를 설정합니다.")]
            public Item.SpeedMode SpeedMode { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("WorkSpeed")]
            [Description("WorkSpeed를 설정합니다.")]
            public string WorkSpeed { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Acceleration")]
            [Description("Acceleration을 설정합니다.")]
            public string Accel { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Deceleration")]
            [Description("Deceleration을 설정합니다.")]
            public string Decel { get; set; }
        }
        
        /// <summary>
        /// This class adds init and end speed after decel, stored in columns 8 and 9.
        /// </summary>
        [DefaultProperty("Map Index")]
        private class LmIxSetSpeedPattern_NEMO
        {
            [Category("ListMotion Item")]
            [DisplayName("Map Index")]
            [Description("Map Index를 설정합니다")]
            public string MapIndex { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("IsVectorSpeed")]
            [Description("VectorSpeedMode 사용여부를 설정합니다")]
            public Item.IxSpeedMode IsVectorSpeed { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("SpeedMode")]
            [Description("SpeedMode를 설정합니다.")]
            public Item.SpeedMode SpeedMode { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("WorkSpeed")]
            [Description("WorkSpeed를 설정합니다.")]
            public string WorkSpeed { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Acceleration")]
            [Description("Acceleration을 설정합니다.")]
            public string Accel { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Deceleration")]
            [Description("Deceleration을 설정합니다.")]
            public string Decel { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("InitSpeed")]
            [Description("InitSpeed를 설정합니다.")]
            public string IniSpeed { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("EndSpeed")]
            [Description("EndSpeed를 설정합니다.")]
            public string EndSpeed { get; set; }
           
        }

        /// <summary>
        /// The EtherCAT class uses IxSpeedMode_ECAT. Its property order matches its row order, with
        /// init and end speed before work, accel and decel.
        /// </summary>
        [DefaultProperty("Map Index")]
        private class LmIxSetSpeedPattern_ECAT
        {
            [Category("ListMotion Item")]
            [DisplayName("Map Index")]
            [Description("Map Index를 설정합니다")]
            public string MapIndex { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("IsVectorSpeed")]
            [Description("VectorSpeedMode 사용여부를 설정합니다")]
            public Item.IxSpeedMode_ECAT IsVectorSpeed { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("SpeedMode")]
            [Description("SpeedMode를 설정합니다.")]
            public Item.SpeedMode SpeedMode { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("InitSpeed")]
            [Description("InitSpeed를 설정합니다.")]
            public string IniSpeed { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("EndSpeed")]
            [Description("EndSpeed를 설정합니다.")]
            public string EndSpeed { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("WorkSpeed")]
            [Description("WorkSpeed를 설정합니다.")]
            public string WorkSpeed { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Acceleration")]
            [Description("Acceleration을 설정합니다.")]
            public string Accel { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Deceleration")]
            [Description("Deceleration을 설정합니다.")]
            public string Decel { get; set; }

        }

        /// <summary>
        /// IxArcA - 보간 이송 시 원호보간 이동을 설정한다.
        /// </summary>
        [DefaultProperty("Map Index")]
        private class LmIxArcA
        {
            /// <summary>
            /// Register requires an integer here. It goes to column 2 and selects the map at Start.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Map Index")]
            [Description("Map Index를 설정합니다")]
            public string MapIndex { get; set; }
            /// <summary>
            /// Stored in column 5 and read as a double at Start.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("End Angle")]
            [Description("원호보간 이동을 완료할 목표지점의 현재 위치에 대한 각도값을 Degree(°)값으로 지정합니다.")]
            public string EndAngle { get; set; }
            /// <summary>
            /// The offsets go to columns 3 and 4 and are passed through distList.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Axis-X Offset")]
            [Description("현재 위치(시작 위치)로부터 원의 중심까지 X 축 상대좌표값을 설정합니다.")]
            public string XCentOffset { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Axis-Y Offset")]
            [Description("현재 위치(시작 위치)로부터 원의 중심까지 Y 축 상대좌표값을 설정합니다.")]
            public string YCentOffset { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("IxBlocking")]
            [Description("완료될 때까지 기다리는 동안 윈도우 메시지를 블록(Blocking)할 것인지를 결정합니다.")]
            public EnableItem IsBlocking { get; set; }
        }
        /// <summary>
        /// Same layout as LmIxArcA, but the center is absolute and is passed through posList.
        /// </summary>
        [DefaultProperty("Map Index")]
        private class LmIxArcATo
        {
            [Category("ListMotion Item")]
            [DisplayName("Map Index")]
            [Description("Map Index를 설정합니다")]
            public string MapIndex { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("End Angle")]
            [Description("원호보간 이동을 완료할 목표지점의 현재 위치에 대한 각도값을 Degree(°)값으로 지정합니다.")]
            public string EndAngle { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Axis-X Position")]
            [Description("중심점의 X 축 절대좌표를 설정합니다.")]
            public string XCentPosition { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Axis-Y Position")]
            [Description("중심점의 Y 축 절대좌표를 설정합니다.")]
            public string YCentPosition { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("IxBlocking")]
            [Description("완료될 때까지 기다리는 동안 윈도우 메시지를 블록(Blocking)할 것인지를 결정합니다.")]
            public EnableItem IsBlocking { get; set; }
        }
        [DefaultProperty("Map Index")]
        private class LmIxArcP
        {
            /// <summary>
            /// Register accepts any numeric text here. Start converts it to an integer.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Map Index")]
            [Description("Map Index를 설정합니다")]
            public string MapIndex { get; set; }
            /// <summary>
            /// Start sends 1 for Positive and 0 for Negative.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Direction")]
            [Description("회전 방향을 지정합니다.")]
            public Item.Direction Direction { get; set; }
            /// <summary>
            /// The center and end values occupy columns 3 to 6 in the order center X, center Y, end
            /// X, end Y.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Axis-X Center Offset")]
            [Description("현재 위치(시작 위치)로부터 원의 중심까지 X 축상의 거리를 설정합니다.")]
            public string XCentOffset { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Axis-Y Center Offset")]
            [Description("현재 위치(시작 위치)로부터 원의 중심까지 Y 축상의 거리를 설정합니다.")]
            public string YCentOffset { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Axis-X End Point Distance")]
            [Description("원호보간 이동을 완료할 목표지점의 현재 위치로부터 X-축상 거리값을 설정합니다.")]
            public string XEndDist { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Axis-Y End Point Distance")]
            [Description("원호보간 이동을 완료할 목표지점의 현재 위치로부터 Y-축상 거리값을 설정합니다.")]
            public string YEndDist { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("IxBlocking")]
            [Description("완료될 때까지 기다리는 동안 윈도우 메시지를 블록(Blocking)할 것인지를 결정합니다.")]
            public EnableItem IsBlocking { get; set; }
        }
        [DefaultProperty("Map Index")]
        private class LmIxArcPTo
        {

            /// <summary>
            /// Register requires an integer here.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Map Index")]
            [Description("Map Index를 설정합니다")]
            public string MapIndex { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Direction")]
            [Description("회전 방향을 지정합니다.")]
            public Item.Direction Direction { get; set; }
            /// <summary>
            /// The center and end coordinates fill columns 3 to 6 and are sent as absolute values.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Axis-X Center Position")]
            [Description("중심점의 X 축 절대좌표값을 설정합니다.")]
            public string XCent { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Axis-Y Center Position")]
            [Description("중심점의 Y 축 절대좌표값을 설정합니다.")]
            public string YCent { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Axis-X End Position")]
            [Description("원호보간 이동을 완료할 목표지점(End point)의 X 축 절대좌표값를 설정합니다.")]
            public string XEndPos { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Axis-Y End Position")]
            [Description("원호보간 이동을 완료할 목표지점(End point)의 Y 축 절대좌표값를 설정합니다.")]
            public string YEndPos { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("IxBlocking")]
            [Description("완료될 때까지 기다리는 동안 윈도우 메시지를 블록(Blocking)할 것인지를 결정합니다.")]
            public EnableItem IsBlocking { get; set; }
        }
        [DefaultProperty("Map Index")]
        private class LmIxArc3P
        {
            /// <summary>
            /// The map index is checked only as a number by Register. Start converts it to an
            /// integer.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Map Index")]
            [Description("Map Index를 설정합니다")]
            public string MapIndex { get; set; }
            /// <summary>
            /// The second point goes to columns 3 and 4 and travels in distList, while the third
            /// point goes to columns 5 and 6 and travels in posList.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("2nd Point X Position")]
            [Description("원호가 지나는 2 번째 점의 X 좌표를 설정합니다.")]
            public string P2X { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("2nd Point Y Position")]
            [Description("원호가 지나는 2 번째 점의 Y 좌표를 설정합니다.")]
            public string P2Y { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("3rd Point X Position")]
            [Description("원호가 지나는 3 번째 점의 X 좌표를 설정합니다.")]
            public string P3X { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("3rd Point Y Position")]
            [Description("원호가 지나는 3 번째 점의 Y 좌표를 설정합니다.")]
            public string P3Y { get; set; }
            /// <summary>
            /// Stored in column 7 and read as a double at Start.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Axis-Y End Position")]
            [Description("중심점과 출발점을 잇는 선분이 중심점과 종점을 잇는 선분과 이루는 각도를 설정합니다.")]
            public string EndAngle { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("IxBlocking")]
            [Description("완료될 때까지 기다리는 동안 윈도우 메시지를 블록(Blocking)할 것인지를 결정합니다.")]
            public EnableItem IsBlocking { get; set; }

        }
        [DefaultProperty("Map Index")]
        private class LmIxArc3PTo
        {
            /// <summary>
            /// Same checks and columns as LmIxArc3P.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Map Index")]
            [Description("Map Index를 설정합니다")]
            public string MapIndex { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("2nd Point X Position")]
            [Description("원호가 지나는 2 번째 점의 X 좌표를 설정합니다.")]
            public string P2X { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("2nd Point Y Position")]
            [Description("원호가 지나는 2 번째 점의 Y 좌표를 설정합니다.")]
            public string P2Y { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("3rd Point X Position")]
            [Description("원호가 지나는 3 번째 점의 X 좌표를 설정합니다.")]
            public string P3X { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("3rd Point Y Position")]
            [Description("원호가 지나는 3 번째 점의 Y 좌표를 설정합니다.")]
            public string P3Y { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("Axis-Y End Position")]
            [Description("중심점과 출발점을 잇는 선분이 중심점과 종점을 잇는 선분과 이루는 각도를 설정합니다.")]
            public string EndAngle { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("IxBlocking")]
            [Description("완료될 때까지 기다리는 동안 윈도우 메시지를 블록(Blocking)할 것인지를 결정합니다.")]
            public EnableItem IsBlocking { get; set; }
        }
        [DefaultProperty("Channel")]
        private class LmDoPutOne
        {
            /// <summary>
            /// Register checks this as a number, Modify as an integer, and Start converts it with
            /// Convert.ToInt32.
            /// </summary>
            [Category("ListMotion Item")]
            [DisplayName("Channel")]
            [Description("DO Channel을 설정합니다")]
            public string Channel { get; set; }
            [Category("ListMotion Item")]
            [DisplayName("State")]
            [Description("Output State를 설정합니다.")]
            public string State { get; set; }
        }

        [DefaultProperty("Delay Time")]
        private class LmDelay
        {
	        /// <summary>
	        /// Must be an integer for Register and Modify. Stored in column 3, with the list number
	        /// in column 2.
	        /// </summary>
	        [Category("ListMotion Item")]
            [DisplayName("Delay Time")]
            [Description("정해진 시간동안 대기합니다.")]
            public string DelayTime { get; set; }
        }
        #endregion
    }
}
