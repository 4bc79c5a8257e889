/*
 * Builds and runs a list of two-axis via moves, each passing through P0 and ending at P1 with a
 * rounding type and two radii. The PropertyGrid edits one shared PgIxVia object. Register and
 * Modify check its numeric strings and copy them into list rows, and clicking a row copies that
 * row back into the object. Start reads only that object, not the selected row: it maps its two
 * axes to map 0 with one native call, starts the move with a second, and logs each error code.
 * Stop sends a decelerating stop to map 0 on EtherCAT devices, and closing the form stops first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TelmeTro;
namespace MotionBuilder4
{
    [ComVisible(false)]
    public partial class formIxVia : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        # region variables
        /// <summary>
        /// Filled by ref by every native call here and logged right after; the next call overwrites
        /// it, so read it before making another call.
        /// </summary>
        int errorCode = 0;
        int axisMask = 0;
        bool isAbsPosMode = false;
        int roundDataType = 0;
        double normalRadius = 0;
        double minRadius = 0;
        /// <summary>
        /// Reused by every Start, with X at index 0 and Y at index 1, and refilled from the grid
        /// before each move call.
        /// </summary>
        double[] P0 = new double[2];
        double[] P1 = new double[2];
        /// <summary>
        /// The single object the grid edits; InitForm replaces it, so no other code should hold a
        /// reference to an old instance.
        /// </summary>
        PgIxVia pgIxVia = new PgIxVia();

        # endregion

        public formIxVia()
        {
            InitializeComponent();
            lvwItem.SmallImageList = d.lvwHeight;
            AxisMask.axisMaskChangeEvent += AxisMaskChangeEvent;
            // Must run after InitializeComponent, because it binds the new object to pgItem, which
            // that call creates.
            InitForm();
            f.SetMouseHoverEvent(this, this.Name);
            // Only direct children of tlpControl are scanned; that panel holds the Start and Stop
            // MyButtons, and buttons inside tlpSetup are not reached.
            foreach (Control c in tlpControl.Controls) if (c is MyButton) ((MyButton)c).Setinfo();
        }


        /// <summary>Puts the form in its first state: a new blank item in the grid.</summary>
        private void InitForm()
        {
            // In a fresh object the axis, mode and round fields start as empty strings and the six
            // numeric strings as null, so every button sees them as unset until text is typed.
            pgIxVia = new PgIxVia();
            pgItem.SelectedObject = pgIxVia;
        }

        private void formIxVia_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs the Stop handler first, so on EtherCAT a move started here gets a decelerating
            // stop before the form goes; unsubscribing afterwards keeps the event from calling
            // into a closed form.
            btnStop.PerformClick();
            AxisMask.axisMaskChangeEvent -= AxisMaskChangeEvent;
        }

        private void AxisMaskChangeEvent(object sender, AxisMaskChangeEventArgs e)
        {
        }

        /// <summary>
        /// Checks P0_X, P0_Y, P1_X, P1_Y, NormalRadius and MinimumRadius in that order and stops at
        /// the first failure: that field alone is set to "", the grid is redrawn, and no row is
        /// added. Both radii must parse as int here, so "2.5" is cleared, whereas Modify and Start
        /// accept it as a double.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            double result = 0.0;
            int result1 = 0;
            if (!double.TryParse(pgIxVia.P0_X.ToString(), out result))
            {
                pgIxVia.P0_X = "";
                pgItem.Refresh();
            }
            else if (!double.TryParse(pgIxVia.P0_Y.ToString(), out result))
            {
                pgIxVia.P0_Y = "";
                pgItem.Refresh();
            }
            else if (!double.TryParse(pgIxVia.P1_X.ToString(), out result))
            {
                pgIxVia.P1_X = "";
                pgItem.Refresh();
            }
            else if (!double.TryParse(pgIxVia.P1_Y.ToString(), out result))
            {
                pgIxVia.P1_Y = "";
                pgItem.Refresh();
            }
            else if (!int.TryParse(pgIxVia.NormalRadius.ToString(), out result1))
            {
                pgIxVia.NormalRadius = "";
                pgItem.Refresh();
            }
            else if (!int.TryParse(pgIxVia.MinimumRadius.ToString(), out result1))
            {
                pgIxVia.MinimumRadius = "";
                pgItem.Refresh();
            }
            else
            {
                // The No cell is the row count before adding, so the first row is numbered "0".
                lvwItem.Items.Add((lvwItem.Items.Count).ToString());
                // Axis entries look like "[3] Name": IndexOf("]") is 2, so Substring(1, 1) gives
                // "3". With Axis1 "[5] Name" the Axes cell becomes "3_5", which lvwItemList_Click
                // splits again on "_".
                lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add(string.Format("{0}_{1}", pgIxVia.Axis0.Substring(1, pgIxVia.Axis0.IndexOf("]") - 1), pgIxVia.Axis1.Substring(1, pgIxVia.Axis1.IndexOf("]") - 1)));
                // This sub-item order fixes the indexes read in lvwItemList_Click and written in
                // btnModify_Click: 2 to 5 are the points, 6 the mode, 7 the round type, and 8 and
                // 9 the radii.
                lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add(pgIxVia.P0_X);
                lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add(pgIxVia.P0_Y);
                lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add(pgIxVia.P1_X);
                lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add(pgIxVia.P1_Y);
                lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add(pgIxVia.AbsPosMode);
                lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add(pgIxVia.RoundDataType);
                lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add(pgIxVia.NormalRadius);
                lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add(pgIxVia.MinimumRadius);
                pgItem.Refresh();
                lvwItem.Refresh();
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            double result = 0.0;
            if (!double.TryParse(pgIxVia.P0_X, out result) || !double.TryParse(pgIxVia.P0_Y, out result) ||
                !double.TryParse(pgIxVia.P1_X, out result) || !double.TryParse(pgIxVia.P1_Y, out result) ||
                !double.TryParse(pgIxVia.NormalRadius, out result) || !double.TryParse(pgIxVia.MinimumRadius, out result))
                return;

            int[] axes = new int[2];

            // Same "[n] Name" parsing as Register; Convert.ToInt32 throws if the text between the
            // brackets is not an integer.
            axes[0] = Convert.ToInt32(pgIxVia.Axis0.Substring(1, pgIxVia.Axis0.IndexOf("]") - 1));
            axes[1] = Convert.ToInt32(pgIxVia.Axis1.Substring(1, pgIxVia.Axis1.IndexOf("]") - 1));

            // Maps the two axes as map 0 with a count of 2; the move call below also names map 0,
            // so the two must change together.
            SafeNativeMethods.ecmIxCfg_MapAxes(Device.CurrentMotion.ID, 0, 2, axes, ref errorCode);
            ucLogView.sLog.Add("0", "ecmIxCfg_MapAxes", $"netID = {Device.CurrentMotion.ID}. numAxes = 2", errorCode, 1);

            P0[0] = Convert.ToDouble(pgIxVia.P0_X);
            P0[1] = Convert.ToDouble(pgIxVia.P0_Y);

            P1[0] = Convert.ToDouble(pgIxVia.P1_X);
            P1[1] = Convert.ToDouble(pgIxVia.P1_Y);

            // True only when the mode text equals the second entry of Item.absMode. The AbsPosMode
            // getter may sort that array in place, so the index refers to the sorted order.
            isAbsPosMode = pgIxVia.AbsPosMode.Equals(Item.absMode[1]);
            roundDataType = f.ArrayFind(Item.roundData, pgIxVia.RoundDataType);
            normalRadius = Convert.ToDouble(pgIxVia.NormalRadius);
            minRadius = Convert.ToDouble(pgIxVia.MinimumRadius);

            // Passes the shared P0 and P1 arrays and the values parsed above; the call's result
            // code lands in errorCode and is logged on the next line.
            SafeNativeMethods.ecmIxMot_MoveVia2X_Start(Device.CurrentMotion.ID, 0, P0, P1, isAbsPosMode, roundDataType, normalRadius, minRadius, ref errorCode);
            ucLogView.sLog.Add("0", "ecmIxMot_MoveVia2X_Start", $"netID = {Device.CurrentMotion.ID }. isAbsPosMode = {isAbsPosMode}. roundDataType = {roundDataType}. normalRadius = {normalRadius}. minRadius = {minRadius}", errorCode, 1);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Empties every row and also resets the grid to a blank object, so the current grid
            // edits are lost too.
            lvwItem.Items.Clear();
            InitForm();
        }

        private void lvwItemList_Click(object sender, EventArgs e)
        {
            lvwItem.ItemClick();

            // The focused row's index becomes the current map index, the value the Stop log line
            // reports.
            Device.CurrentMotion.IxMapIndex = lvwItem.FocusedItem.Index;

            string axes = lvwItem.FocusedItem.SubItems[1].Text;

            // For "3_5", IndexOf("_") is 1, so axis_0 = Substring(0, 1) = "3" and axis_1 =
            // Substring(2, 3 - 1 - 1) = "5".
            string axis_0 = axes.Substring(0, axes.IndexOf("_"));
            string axis_1 = axes.Substring(axes.IndexOf("_")+1, axes.Length-axes.IndexOf("_")-1);

            // Rebuilds the "[n] Name" text the grid shows by looking up the axis name through
            // axisToIndex; int.Parse throws if the stored cell is not an integer.
            pgIxVia.Axis0 = string.Format("[{0}] {1}", axis_0, Device.CurrentMotion[Device.CurrentMotion.axisToIndex[int.Parse(axis_0)]].AxisName);
            pgIxVia.Axis1 = string.Format("[{0}] {1}", axis_1, Device.CurrentMotion[Device.CurrentMotion.axisToIndex[int.Parse(axis_1)]].AxisName);
            pgIxVia.P0_X= lvwItem.FocusedItem.SubItems[2].Text;
            pgIxVia.P0_Y = lvwItem.FocusedItem.SubItems[3].Text;
            pgIxVia.P1_X = lvwItem.FocusedItem.SubItems[4].Text;
            pgIxVia.P1_Y = lvwItem.FocusedItem.SubItems[5].Text;
            pgIxVia.AbsPosMode = lvwItem.FocusedItem.SubItems[6].Text;
            pgIxVia.RoundDataType = lvwItem.FocusedItem.SubItems[7].Text;
            pgIxVia.NormalRadius = lvwItem.FocusedItem.SubItems[8].Text;
            pgIxVia.MinimumRadius = lvwItem.FocusedItem.SubItems[9].Text;
            pgItem.Refresh();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            lvwItem.ItemDelete();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            lvwItem.ItemUp();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            lvwItem.ItemDown();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            // Needs a focused row; with an empty list or no focus, nothing changes.
            if (lvwItem.Items.Count == 0) return;

            if (lvwItem.FocusedItem == null) return;

            double result = 0.0;
            // Clears the first failing field in the same way as Register, but checks the radii as
            // double, so decimal radii pass here.
            if (!double.TryParse(pgIxVia.P0_X, out result))
            {
                pgIxVia.P0_X = "";
                pgItem.Refresh();
            }
            else if (!double.TryParse(pgIxVia.P0_Y, out result))
            {
                pgIxVia.P0_Y = "";
                pgItem.Refresh();
            }
            else if (!double.TryParse(pgIxVia.P1_X, out result))
            {
                pgIxVia.P1_X = "";
                pgItem.Refresh();
            }
            else if (!double.TryParse(pgIxVia.P1_Y, out result))
            {
                pgIxVia.P1_Y = "";
                pgItem.Refresh();
            }else if(!double.TryParse(pgIxVia.NormalRadius, out result))
            {
                pgIxVia.NormalRadius = "";
                pgItem.Refresh();
            }
            else if (!double.TryParse(pgIxVia.MinimumRadius, out result))
            {
                pgIxVia.MinimumRadius = "";
                pgItem.Refresh();
            }
            else
            {
                // Overwrites the focused row in place with the grid values and keeps its No cell;
                // on success the grid is not redrawn, only the list.
                lvwItem.FocusedItem.SubItems[1].Text = string.Format("{0}_{1}", pgIxVia.Axis0.Substring(1, pgIxVia.Axis0.IndexOf("]") - 1), pgIxVia.Axis1.Substring(1, pgIxVia.Axis1.IndexOf("]") - 1));
                lvwItem.FocusedItem.SubItems[2].Text = pgIxVia.P0_X;
                lvwItem.FocusedItem.SubItems[3].Text = pgIxVia.P0_Y;
                lvwItem.FocusedItem.SubItems[4].Text = pgIxVia.P1_X;
                lvwItem.FocusedItem.SubItems[5].Text = pgIxVia.P1_Y;
                lvwItem.FocusedItem.SubItems[6].Text = pgIxVia.AbsPosMode;
                lvwItem.FocusedItem.SubItems[7].Text = pgIxVia.RoundDataType;
                lvwItem.FocusedItem.SubItems[8].Text = pgIxVia.NormalRadius;
                lvwItem.FocusedItem.SubItems[9].Text = pgIxVia.MinimumRadius;
                lvwItem.Refresh();
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            d.DevType type = Device.CurrentMotion.deviceType;

            switch (type)
            {
                case d.DevType.EtherCAT:
                    // The stop call uses map 0, the group that Start maps and moves, with decelerating stop
                    // 1 and no wait for completion 0. It returns at once, before the axes halt.
                    // Other device types send no stop.
                    SafeNativeMethods.ecmIxMot_Stop(Device.CurrentMotion.ID, 0, 1, 0, ref errorCode);
                    // The log's first field is the selected row index from IxMapIndex, while the
                    // stop itself was sent to map 0.
                    ucLogView.sLog.Add(Device.CurrentMotion.IxMapIndex.ToString(), "ecmIxMot_Stop", $"netID = {Device.CurrentMotion.ID}. isDecelStop = 1. isWaitCompt = 0", errorCode, 1);
                    break;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

        }
        private void btnLoad_Click(object sender, EventArgs e)
        {

        }

        private void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            string value = e.ChangedItem.Value as string;
            if (value == null)
            {
            }
        }


        private void lvwItem_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows the hand cursor while the left button is held and the mouse moves over the
            // list.
            if (e.Button == MouseButtons.Left)
            {
                this.Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void lvwItem_MouseUp(object sender, MouseEventArgs e)
        {
            // Every mouse release over the list, whichever button, is passed to ItemMove with a
            // null sender.
            lvwItem.ItemMove(null, e);
        }

        private void formIxVia_Enter(object sender, EventArgs e)
        {
            // Entering the form writes its form type and the list's selected row index into
            // FormType and Device, replacing whatever another form stored there.
            FormType.CurrentFormType = d.formType.IxVia;
            Device.CurrentMotion.IxMapIndex = lvwItem.selectedRowIndex;
            // With no axes configured, the device-type switch below is skipped.
            if (Device.CurrentMotion.AxisCount == 0) return;

            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse:
                    break;
                case d.DevType.EtherCAT:
                    break;
            }
        }

        /// <summary>
        /// Standard designer disposal: components holds the designer's non-control components and
        /// may be null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        /// <summary>
        /// Each row holds No, Axes as "a_b", P0_X, P0_Y, P1_X, P1_Y, mode, round type, normal
        /// radius and minimum radius as sub-items 0 to 9.
        /// </summary>
        private CustomListView lvwItem;
        private Button btnRegister;
        private Button btnUp;
        private Button btnDown;
        private Button btnDelete;
        private Button btnClear;
        private ColumnHeader chNo;
        private Button btnModify;
        private Button btnSave;
        private Button btnLoad;
        private OpenFileDialog dlgOpenFile;
        private PropertyGrid pgItem;
        private SplitContainer scMain;
        private TableLayoutPanel tlpControl;
        private TableLayoutPanel tlpSetup;
        private ProgressBar pgbUpdate;
        private ColumnHeader chAxes;
        private ColumnHeader chP0_X;
        private ColumnHeader chP0_Y;
        private ColumnHeader chP1_X;
        private ColumnHeader chP1_Y;
        private ColumnHeader chRoundDataType;
        private ColumnHeader chN_Radius;
        private ColumnHeader chM_Radius;
        private ColumnHeader chAbsMode;
        private MyButton btnStart;
        private MyButton btnStop;
        /// <summary>
        /// Holds one via move entirely as strings, so the grid takes free text and numeric checks
        /// happen only in the button handlers. Each choice property returns its field unless that
        /// field is null, and only then falls back to an entry of an Item array after sorting it in
        /// place. Because the fields start as "", the fallback runs only after null has been
        /// assigned.
        /// </summary>
        private class PgIxVia
        {
            private string axis0 = "";
            private string axis1 = "";
            private string absPosMode = "";
            private string roundDataType = "";

            public PgIxVia()
            {
            }
            [Category("Setup"), TypeConverter(typeof(AxisNumberConverter)), DisplayName("Axis 0")]
            [Description("모션에 참여할 Axis_0을 설정합니다.")]
            public string Axis0
            {
                get
                {
                    string returnValue = string.Empty;
                    if (axis0 != null)
                    {
                        returnValue = axis0;
                    }
                    else
                    {
                        if (Item.axisNumber.Length > 0)
                        {
                            // Array.Sort reorders the shared Item.axisNumber itself, so every
                            // later reader of that array sees the sorted order.
                            Array.Sort(Item.axisNumber);
                            returnValue = Item.axisNumber[0];
                        }
                    }
                    return returnValue;
                }

                set
                {
                    this.axis0 = value;
                }
            }
            [Category("Setup"), TypeConverter(typeof(AxisNumberConverter)), DisplayName("Axis1")]
            [Description("모션에 참여할 Axis_1을 설정합니다.")]
            public string Axis1
            {
                get
                {
                    string returnValue = string.Empty;
                    if (axis1 != null)
                    {
                        returnValue = axis1;
                    }
                    else
                    {
                        if (Item.axisNumber.Length > 0)
                        {
                            Array.Sort(Item.axisNumber);
                            returnValue = Item.axisNumber[1];
                        }
                    }
                    return returnValue;
                }

                set
                {
                    this.axis1 = value;
                }
            }
            [Category("Setup"), TypeConverter(typeof(AbsModeConverter)), DisplayName("AbsPosition Mode")]
            [Description("절대좌표 사용 여부를 설정합니다.")]
            public string AbsPosMode
            {
                get
                {
                    string returnValue = string.Empty;
                    if (absPosMode != null)
                    {
                        returnValue = absPosMode;
                    }
                    else
                    {
                        if (Item.absMode.Length > 0)
                        {
                            Array.Sort(Item.absMode);
                            returnValue = Item.absMode[0];
                        }
                    }
                    return returnValue;
                }

                set
                {
                    absPosMode = value;
                }
            }

            [Category("Setup"), TypeConverter(typeof(RoundDataTypeConverter)), DisplayName("RoundData Type")]
            [Description("해당 포인트에 삽입되는 라운드 형식을 설정")]
            public string RoundDataType
            {
                get
                {
                    string returnValue = string.Empty;
                    if (roundDataType != null)
                    {
                        returnValue = roundDataType;
                    }
                    else
                    {
                        if (Item.roundData.Length > 0)
                        {
                            Array.Sort(Item.roundData);
                            // The fallback round type is the second entry after sorting, while
                            // Axis0 and AbsPosMode fall back to the first.
                            returnValue = Item.roundData[1];
                        }
                    }
                    return returnValue;
                }

                set
                {
                    roundDataType = value;
                }
            }
            /// <summary>
            /// Plain string with no converter: Register checks it as int, while Modify and Start
            /// check it as double.
            /// </summary>
            [Category("Setup"), DisplayName("Normal Radius")]
            [Description("삽입되는 원호의 반지름을 설정합니다.")]
            public string NormalRadius { get; set; }
            [Category("Setup"), DisplayName("Minimum Radius")]
            [Description("삽입되는 원호의 최소 반지름을 설정합니다.")]
            public string MinimumRadius { get; set; }

            /// <summary>
            /// P0 is the via point and P1 the target point; Start sends each one as an array of X
            /// followed by Y.
            /// </summary>
            [Category("Point"), DisplayName("P0_X Position"), Description("경유 포인트의 X좌표를 설정합니다.")]
            public string P0_X { get; set; }
            [Category("Point"), DisplayName("P0_Y Position"), Description("경유 포인트의 Y좌표를 설정합니다.")]
            public string P0_Y { get; set; }

            [Category("Point"), DisplayName("P1_X Position"), Description("목표 포인트의 X좌표를 설정합니다.")]
            public string P1_X { get; set; }
            [Category("Point"), DisplayName("P1_Y Position"), Description("목표 포인트의 Y좌표를 설정합니다.")]
            public string P1_Y { get; set; }
        }

        /// <summary>
        /// Designer layout. The list's columns are added in the sub-item order that Register
        /// writes, but DisplayIndex moves AbsMode (sub-item 6) to the last visible column and
        /// shifts the round type and both radii one place left, so the on-screen order differs from
        /// the indexes used in code.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnStart = new MyButton();
            this.lvwItem = new CustomListView();
            this.chNo = new System.Windows.Forms.ColumnHeader();
            this.chAxes = new System.Windows.Forms.ColumnHeader();
            this.chP0_X = new System.Windows.Forms.ColumnHeader();
            this.chP0_Y = new System.Windows.Forms.ColumnHeader();
            this.chP1_X = new System.Windows.Forms.ColumnHeader();
            this.chP1_Y = new System.Windows.Forms.ColumnHeader();
            this.chAbsMode = new System.Windows.Forms.ColumnHeader();
            this.chRoundDataType = new System.Windows.Forms.ColumnHeader();
            this.chN_Radius = new System.Windows.Forms.ColumnHeader();
            this.chM_Radius = new System.Windows.Forms.ColumnHeader();
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnStop = new MyButton();
            this.btnModify = new System.Windows.Forms.Button();
            this.pgItem = new System.Windows.Forms.PropertyGrid();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
            this.pgbUpdate = new System.Windows.Forms.ProgressBar();
            this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpControl.SuspendLayout();
            this.tlpSetup.SuspendLayout();
            this.SuspendLayout();
            // btnStart
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_MoveP;
            this.btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnStart.Location = new System.Drawing.Point(3, 359);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(255, 92);
            this.btnStart.TabIndex = 218;
            this.btnStart.Tag = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // lvwItem
            this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNo,
            this.chAxes,
            this.chP0_X,
            this.chP0_Y,
            this.chP1_X,
            this.chP1_Y,
            this.chAbsMode,
            this.chRoundDataType,
            this.chN_Radius,
            this.chM_Radius});
            this.tlpControl.SetColumnSpan(this.lvwItem, 2);
            this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwItem.FullRowSelect = true;
            this.lvwItem.GridLines = true;
            this.lvwItem.Location = new System.Drawing.Point(3, 3);
            this.lvwItem.Name = "lvwItem";
            this.tlpControl.SetRowSpan(this.lvwItem, 7);
            this.lvwItem.Size = new System.Drawing.Size(516, 302);
            this.lvwItem.TabIndex = 219;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.Details;
            this.lvwItem.Click += new System.EventHandler(this.lvwItemList_Click);
            this.lvwItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvwItem_MouseMove);
            this.lvwItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwItem_MouseUp);
            // chNo
            this.chNo.Text = "No";
            this.chNo.Width = 27;
            // chAxes
            this.chAxes.Text = "Axes";
            this.chAxes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // chP0_X
            this.chP0_X.Text = "P0_X";
            this.chP0_X.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chP0_X.Width = 50;
            // chP0_Y
            this.chP0_Y.Text = "P0_X";
            this.chP0_Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chP0_Y.Width = 50;
            // chP1_X
            this.chP1_X.Text = "P1_X";
            this.chP1_X.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chP1_X.Width = 50;
            // chP1_Y
            this.chP1_Y.Text = "P1_Y";
            this.chP1_Y.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chP1_Y.Width = 50;
            // chAbsMode
            this.chAbsMode.DisplayIndex = 9;
            this.chAbsMode.Text = "AbsMode";
            // chRoundDataType
            this.chRoundDataType.DisplayIndex = 6;
            this.chRoundDataType.Text = "R_Type";
            // chN_Radius
            this.chN_Radius.DisplayIndex = 7;
            this.chN_Radius.Text = "N_Radius";
            this.chN_Radius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // chM_Radius
            this.chM_Radius.DisplayIndex = 8;
            this.chM_Radius.Text = "M_Radius";
            this.chM_Radius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // btnRegister
            this.btnRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegister.BackColor = System.Drawing.Color.SteelBlue;
            this.btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegister.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.btnRegister.ForeColor = System.Drawing.Color.White;
            this.btnRegister.Location = new System.Drawing.Point(3, 318);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(152, 39);
            this.btnRegister.TabIndex = 218;
            this.btnRegister.Text = "Register";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // btnClear
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(264, 315);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(255, 38);
            this.btnClear.TabIndex = 218;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // btnUp
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.ForeColor = System.Drawing.Color.SlateGray;
            this.btnUp.Location = new System.Drawing.Point(525, 47);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(54, 38);
            this.btnUp.TabIndex = 221;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // btnDown
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.ForeColor = System.Drawing.Color.SlateGray;
            this.btnDown.Location = new System.Drawing.Point(525, 91);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(54, 38);
            this.btnDown.TabIndex = 222;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // btnStop
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_Stop;
            this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnStop.Location = new System.Drawing.Point(264, 359);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(255, 92);
            this.btnStop.TabIndex = 218;
            this.btnStop.Tag = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // btnModify
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.BackColor = System.Drawing.Color.SteelBlue;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(161, 318);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(152, 39);
            this.btnModify.TabIndex = 218;
            this.btnModify.Text = "Modify";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // pgItem
            this.tlpSetup.SetColumnSpan(this.pgItem, 2);
            this.pgItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgItem.LineColor = System.Drawing.SystemColors.Control;
            this.pgItem.Location = new System.Drawing.Point(3, 3);
            this.pgItem.Name = "pgItem";
            this.tlpSetup.SetRowSpan(this.pgItem, 7);
            this.pgItem.Size = new System.Drawing.Size(310, 309);
            this.pgItem.TabIndex = 225;
            this.pgItem.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgItem_PropertyValueChanged);
            // btnDelete
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(3, 315);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(255, 38);
            this.btnDelete.TabIndex = 218;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnLoad
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnLoad.Image = global::MotionBuilder4.Properties.Resources.Seq_Load;
            this.btnLoad.Location = new System.Drawing.Point(525, 267);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(54, 38);
            this.btnLoad.TabIndex = 224;
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // btnSave
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnSave.Image = global::MotionBuilder4.Properties.Resources.Seq_Save;
            this.btnSave.Location = new System.Drawing.Point(525, 223);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(54, 38);
            this.btnSave.TabIndex = 224;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // dlgOpenFile
            this.dlgOpenFile.FileName = "openFileDialog1";
            // scMain
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(6, 6);
            this.scMain.Name = "scMain";
            // scMain.Panel1
            this.scMain.Panel1.Controls.Add(this.tlpControl);
            // scMain.Panel2
            this.scMain.Panel2.Controls.Add(this.tlpSetup);
            this.scMain.Size = new System.Drawing.Size(927, 454);
            this.scMain.SplitterDistance = 607;
            this.scMain.TabIndex = 3;
            // tlpControl
            this.tlpControl.ColumnCount = 4;
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tlpControl.Controls.Add(this.btnDown, 2, 2);
            this.tlpControl.Controls.Add(this.btnUp, 2, 1);
            this.tlpControl.Controls.Add(this.btnStart, 0, 9);
            this.tlpControl.Controls.Add(this.btnClear, 1, 8);
            this.tlpControl.Controls.Add(this.btnLoad, 2, 6);
            this.tlpControl.Controls.Add(this.btnSave, 2, 5);
            this.tlpControl.Controls.Add(this.lvwItem, 0, 0);
            this.tlpControl.Controls.Add(this.btnStop, 1, 9);
            this.tlpControl.Controls.Add(this.btnDelete, 0, 8);
            this.tlpControl.Controls.Add(this.pgbUpdate, 0, 7);
            this.tlpControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControl.Location = new System.Drawing.Point(0, 0);
            this.tlpControl.Name = "tlpControl";
            this.tlpControl.RowCount = 10;
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.990099F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.80198F));
            this.tlpControl.Size = new System.Drawing.Size(607, 454);
            this.tlpControl.TabIndex = 0;
            // pgbUpdate
            this.pgbUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpControl.SetColumnSpan(this.pgbUpdate, 2);
            this.pgbUpdate.Location = new System.Drawing.Point(3, 308);
            this.pgbUpdate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pgbUpdate.Name = "pgbUpdate";
            this.pgbUpdate.Size = new System.Drawing.Size(516, 4);
            this.pgbUpdate.Step = 1;
            this.pgbUpdate.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbUpdate.TabIndex = 230;
            // tlpSetup
            this.tlpSetup.ColumnCount = 2;
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSetup.Controls.Add(this.btnRegister, 0, 7);
            this.tlpSetup.Controls.Add(this.btnModify, 1, 7);
            this.tlpSetup.Controls.Add(this.pgItem, 0, 0);
            this.tlpSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetup.Location = new System.Drawing.Point(0, 0);
            this.tlpSetup.Name = "tlpSetup";
            this.tlpSetup.RowCount = 9;
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetup.Size = new System.Drawing.Size(316, 454);
            this.tlpSetup.TabIndex = 0;
            // formIxVia
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(939, 466);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formIxVia";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = "  IxVia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formIxVia_FormClosing);
            this.Enter += new System.EventHandler(this.formIxVia_Enter);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpControl.ResumeLayout(false);
            this.tlpSetup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
