/*
 * Reads, edits, compares, saves, loads and writes servo drive parameters for the axes of the
 * current motion device. formInit builds one grid per servo type from a CSV file, and all axes of
 * that type share it. Each axis keeps its own paramList, whose entries line up with the grid rows
 * by index. The tree on the left has one node for each axis that is not an EtherCAT slave, and the
 * checked nodes pick the axes that multi-axis actions use. Reads, multi-axis writes and the
 * all-axis store run on a BackgroundWorker, whose completion handler refreshes the grid and
 * restores Mode. The single-axis and multi-axis writes take two clicks: the first fills the
 * lvwParam preview, and the second performs the write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using static System.Text.Encoding;
using Convert = System.Convert;


using WelredexControl;

using ElvaVia;
using static ElvaVia.Item;
using WelredexMLink2;
using ElvaVia.EtherCAT;
using WelredexSSCNET3;

namespace QualeRio.Tool
{
    /// <summary>
    /// Form class. The constructor subscribes to the device and axis change events, and
    /// formServoTune_FormClosing removes both handlers. Closing the form is therefore what takes it
    /// off those events.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formServoTune : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region [ enums ]

        /// <summary>
        /// Screen states applied through the Mode property. Each one decides which tlpMenu buttons,
        /// progress bars and preview column titles are shown.
        /// </summary>
        enum mode
        {
            DEFAULT,
            /// <summary>
            /// Preview of differences against a single-axis XML file.
            /// </summary>
            COMPARE_FILE,
            /// <summary>
            /// Preview of differences against another axis of the same servo type.
            /// </summary>
            COMPARE_AXIS,
            WRITE,
            /// <summary>
            /// Preview, then write, of the current axis's targets to the other checked axes.
            /// </summary>
            WRITE_ONE_ALL,
            /// <summary>
            /// Preview, then write, of each checked axis's own targets to its own drive.
            /// </summary>
            WRITE_ALL_ALL,
            READ,
            READ_ALL,
            EEP_WRITE_ALL
        }

        /// <summary>
        /// Column positions in each parameter grid after InitLayoutFromCSV inserts the check box
        /// column at 0, so CSV column k ends up at index k + 1. Some code uses the raw numbers
        /// instead: 7 is Value_Servo, 8 Value_Display, 10 MainIndex, 11 SubIndex, 12 DataType and
        /// 13 DataSize. isHex lies past the 16 columns that are built.
        /// </summary>
        enum rowItem
        {
            CheckBox,
            Category,
            Item,
            Name,
            Minimum,
            Maximum,
            Default,
            /// <summary>
            /// Holds value_Servo, the value last read from or written to the drive.
            /// </summary>
            Value_Servo,
            /// <summary>
            /// Holds value_Target, the value to be written. This is the only column a click can
            /// edit.
            /// </summary>
            Value_Display,
            Unit,
            MainIndex,
            SubIndex,
            DataType,
            DataSize,
            Access,
            Attribute,
            isHex
        }

        #endregion

        /// <summary>
        /// Signature StateMonitorReadAll uses to call UpdateProgressBar from the worker thread.
        /// </summary>
        delegate void UpdatePgBar(int maxValue);

        /// <summary>
        /// Worker of the last started read, write or store job. Each start replaces it, and
        /// btnCancel requests cancellation on whichever worker is stored here.
        /// </summary>
        private BackgroundWorker worker;
        /// <summary>
        /// Check box column created in InitLayoutFromCSV. It is reassigned for every grid, so it
        /// refers to the last grid built.
        /// </summary>
        private DataGridViewCheckBoxColumn chkSelect;
        /// <summary>
        /// Grid being built by formInit. InitLayoutFromCSV resets the check cells through this
        /// field, so it must point at the grid being loaded when that method runs.
        /// </summary>
        private DataGridView dgvParam;
        /// <summary>
        /// Grid for the current axis's servo type. Most handlers work on its rows and index the
        /// axis's paramList by the same row index.
        /// </summary>
        private DataGridView currentView;

        /// <summary>
        /// True when UpdateListToRead found checked rows. The reads and UpdateParam then touch only
        /// the entries in readList.
        /// </summary>
        bool isSelectedRead = false;
        /// <summary>
        /// Parameters the next read covers: the Tag objects of the checked rows, or the current
        /// axis's own paramList when no row is checked.
        /// </summary>
        List<ParamData> readList = new List<ParamData>();

        /// <summary>
        /// Builds the controls, fills the axis tree, makes the current axis visible and builds the
        /// grids. isLoadSuccess becomes true only when every step completes. On an early return or
        /// an exception, the finally block disables every control except lblAxis.
        /// </summary>
        public formServoTune()
        {
            try
            {
                InitializeComponent();

                // With no device, the tree and grids are never built. The return still runs the
                // finally block, which disables the controls.
                if (WelredexSys.Devices.Count == 0)
                {
                    lblAxis.Text = "Device is Nothing";
                    return;
                }

                // A device without motion, or with no axes, stops here in the same way.
                if (!WelredexSys.Device.HasMotion || WelredexSys.Motion.AxisCount == 0)
                {
                    lblAxis.Text = "Axis is Nothing";
                    return;
                }

                // Builds the tree first, because the node lookups below index
                // tvwAxisList.Nodes[0].Nodes, which exist only after this call.
                DeviceIndexChangeEvent(null, null);

                //AxisTree
                this.tvwAxisList.SelectedNode = tvwAxisList.Nodes[0].Nodes[NodeIndex(Axes.Axis)];
                // Checking the node adds the current axis to the checked set used by Read All, the
                // multi-axis writes, Load All and the all-axis store.
                tvwAxisList.Nodes[0].Nodes[NodeIndex(Axes.Axis)].Checked = true;
                lblAxis.Text = Axes.Axis.ToString();


                //Parameter
                formInit();
                QualeRio.f.SetMouseHoverEvent(this, this.Name);

                // Both subscriptions are removed in formServoTune_FormClosing. They are added
                // after formInit, so an exception earlier in the constructor leaves the form
                // unsubscribed.
                WelredexSys.deviceNumberChangeEvent += DeviceIndexChangeEvent;
                Axes.axisIndexChangeEvent += axisIndexChangeEvent;

                // Read by the finally block below to decide whether to disable the controls.
                this.isLoadSuccess = true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "formSeroTune()", ex));
            }
            finally
            {
                if (!this.isLoadSuccess)
                {
                    // lblAxis stays enabled so its message about the missing device or axis
                    // remains readable.
                    ControlEnable.Enable(this.Controls, false);
                    this.lblAxis.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Wired to Load, but all set-up is done in the constructor.
        /// </summary>
        void formServoTune_Load(object sender, EventArgs e)
        {
        }

        #region [Function]

        /// <summary>
        /// Detaches the two handlers added in the constructor, so the device and axis events stop
        /// calling into a closed form.
        /// </summary>
        private void formServoTune_FormClosing(object sender, FormClosingEventArgs e)
        {
			// DeviceIndexChanger Method Detach
			WelredexSys.deviceNumberChangeEvent -= DeviceIndexChangeEvent;
			Axes.axisIndexChangeEvent -= axisIndexChangeEvent;

            // Drops the reference to the list of grids.
            if (dgvList != null)
                dgvList = null;
        }

        /// <summary>
        /// The setter changes button and bar visibility first and then stores the value; the getter
        /// returns the stored value. StateCompleteWriteAll reads it to tell a 1:N job from an N:N
        /// job.
        /// </summary>
        mode Mode
        {
            get { return currentMode; }
            set
            {
                switch (value)
                {
                    // The compare modes hide every button except Cancel and rename the preview's
                    // old-value column after the source of the compared value.
                    case mode.COMPARE_FILE:
                        foreach (Button btn in tlpMenu.Controls.OfType<Button>())
                            btn.Visible = false;

                        btnCancel.Visible = true;
                        chPrvValue.Text = "File Value";
                        break;
                    case mode.COMPARE_AXIS:
                        foreach (Button btn in tlpMenu.Controls.OfType<Button>())
                            btn.Visible = false;

                        btnCancel.Visible = true;
                        chPrvValue.Text = "Target Value";
                        break;
                    // Leaves only Write One and Cancel visible, so the next Write One click
                    // performs the write listed in lvwParam.
                    case mode.WRITE:
                        foreach (Button btn in tlpMenu.Controls.OfType<Button>())
                            btn.Visible = false;

                        btnWriteOne.Visible = true;
                        btnCancel.Visible = true;
                        break;
                    // Shows only the 1:N button, Cancel and the 1:N progress bar, so the second
                    // click starts the worker.
                    case mode.WRITE_ONE_ALL:
                        foreach (Button btn in tlpMenu.Controls.OfType<Button>())
                            btn.Visible = false;
                        btnWriteOne_All.Visible = true;
                        btnCancel.Visible = true;
                        pgbWriteOneAll.Visible = true;
                        break;
                    // Same layout for the N:N write, using its own button and bar.
                    case mode.WRITE_ALL_ALL:
                        foreach (Button btn in tlpMenu.Controls.OfType<Button>())
                            btn.Visible = false;
                        btnWriteAll_All.Visible = true;
                        btnCancel.Visible = true;
                        pgbWriteAllAll.Visible = true;
                        break;
                    // Read One stays visible but disabled while the worker runs, so a second read
                    // cannot be started.
                    case mode.READ:
                        foreach (Button btn in tlpMenu.Controls.OfType<Button>())
                            btn.Visible = false;

                        btnReadOne.Visible = true;
                        btnReadOne.Enabled = false;
                        pgbOne.Visible = true;
                        btnCancel.Visible = true;
                        break;
                    // Read All shows both read buttons disabled, plus both bars, until
                    // StateComplete restores DEFAULT.
                    case mode.READ_ALL:
                        foreach (Button btn in tlpMenu.Controls.OfType<Button>())
                            btn.Visible = false;

                        btnReadOne.Visible = true;
                        btnReadOne.Enabled = false;

                        btnReadAll.Visible = true;
                        btnReadAll.Enabled = false;

                        btnCancel.Visible = true;

                        pgbOne.Visible = true;
                        pgbAll.Visible = true;
                        break;
                    // Restores every button, hides every bar and Cancel, and resets both preview
                    // column titles.
                    case mode.DEFAULT:
                        foreach (Button btn in tlpMenu.Controls.OfType<Button>())
                        {
                            btn.Visible = true;
                            btn.Enabled = true;
                        }
                        foreach (ProgressBar pgb in tlpMenu.Controls.OfType<ProgressBar>())
                            pgb.Visible = false;

                        btnCancel.Visible = false;
                        chPrvValue.Text = "PreValue";
                        chSetupValue.Text = "Value";
                        break;
                    // Only re-shows and re-enables the buttons. The bars and Cancel keep their
                    // current state.
                    case mode.EEP_WRITE_ALL:
                        foreach (Button btn in tlpMenu.Controls.OfType<Button>())
                        {
                            btn.Visible = true;
                            btn.Enabled = true;
                        }
                        break;
                    default:
                        break;
                }

                // Stored last, so the value stays the old mode while the layout changes.
                currentMode = value;
            }
        }

        /// <summary>
        /// Rebuilds the axis tree: one root for the device and one child for each non-slave axis,
        /// in axisList order. NodeIndex and every loop that counts idx over non-slave axes rely on
        /// this order.
        /// </summary>
        void DeviceIndexChangeEvent(object sender, EventArgs e)
        {
            try
            {
                tvwAxisList.Nodes.Clear();
                tvwAxisList.Nodes.Add(WelredexSys.Device.Name);
                // The root's Tag is a string, not an axis, which is why AfterSelect only acts on
                // level 1 nodes.
                tvwAxisList.Nodes[0].Tag = "0";

                //Axis
                if (!WelredexSys.Device.HasMotion || WelredexSys.Motion.AxisCount == 0)
                    return;

                TreeNode node;

                foreach (Info_Axis axis in WelredexSys.Motion.axisList)
                {
                    // Slave axes get no node, so a tree child index and an axisList index differ
                    // once a slave comes before an axis.
                    if (axis is Info_Axis_EtherCAT_Slave)
                        continue;

                    // The Tag keeps the axis so that AfterSelect can make it current.
                    node = new TreeNode()
                    {
                        Text = $"{axis.AxisName} ({axis.info.servoType})",
                        Tag = axis
                    };

                    tvwAxisList.Nodes[0].Nodes.Add(node);
                }

                // Re-checks the current axis's node, because clearing the tree dropped all check
                // states.
                tvwAxisList.Nodes[0].Nodes[NodeIndex(Axes.Axis)].Checked = true;
                tvwAxisList.ExpandAll();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "DeviceIndexChangerEvent", ex));
            }
        }

        /// <summary>
        /// Runs when the current axis changes. It updates the label, restores the previous axis's
        /// node check from selecteedNodeprvState, and shows the new axis through GetParamList.
        /// Layout of the grid panel is suspended meanwhile so the grid swap and refill are drawn
        /// once.
        /// </summary>
        void axisIndexChangeEvent(object sender, EventArgs e)
        {
            scParam.Panel2.SuspendLayout();
            lblAxis.Text = Axes.Axis.ToString();
            // No previous axis exists on the first change, so no node is restored then.
            if (Axes.Axis_prv != null)
                tvwAxisList.Nodes[0].Nodes[NodeIndex(Axes.Axis_prv)].Checked = selecteedNodeprvState;
            GetParamList(Axes.Axis);
            scParam.Panel2.ResumeLayout();
        }

        /// <summary>
        /// Builds one hidden grid per distinct servo type among the non-slave axes, loading it from
        /// Data\ServoParam\&lt;type&gt;.csv under the startup path. It then shows the current axis,
        /// fills the compare-to-axis menu and selects the mixed radix view.
        /// </summary>
        void formInit()
        {
            try
            {
                bool isLayoutLoaded = false;

                foreach (Info_Axis axis in WelredexSys.Motion.axisList)
                {
                    if (axis is Info_Axis_EtherCAT_Slave)
                        continue;

                    // Axes whose type already has a grid reuse it. The test is a Contains on the
                    // grid's Name, which holds the type's text.
                    if (dgvList.Exists(x => x.Name.Contains(axis.info.servoType.ToString())))
                        continue;

                    // ReadOnly blocks in-place editing. User edits go through
                    // dgvServoParam_CellClick and its key pad or I/O dialog instead.
                    dgvParam = new DataGridView()
                    {
                        AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle() { BackColor = Color.WhiteSmoke },
                        Name = axis.info.servoType.ToString(),
                        AllowUserToAddRows = false,
                        AllowUserToDeleteRows = false,
                        AllowUserToOrderColumns = false,
                        AllowUserToResizeRows = false,
                        Dock = DockStyle.Fill,
                        Visible = false,
                        AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                        EnableHeadersVisualStyles = true,
                        RowHeadersVisible = false,
                        ReadOnly = true
                    };

                    dgvParam.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvServoParam_CellClick);
                    dgvParam.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(dgvServoParam_CellPainting);
                    // All grids sit in the same panel with Dock Fill, so only the one ChangeView
                    // makes visible can be seen.
                    scParam.Panel2.Controls.Add(dgvParam);
                    string path = $@"{Application.StartupPath}\Data\ServoParam\{axis.info.servoType}.csv";

                    // A missing or unreadable CSV is only logged. The grid is still added to
                    // dgvList, possibly without columns.
                    isLayoutLoaded = InitLayout(dgvParam, path);
                    dgvList.Add(dgvParam);
                }

                // Starts in DEFAULT with the preview panel collapsed.
                Mode = mode.DEFAULT;
                scParam.Panel1Collapsed = true;

                // Picks a grid before GetParamList runs. ChangeView also runs there whenever the
                // axis type differs from currentServoType, which starts as NONE.
                currentView = dgvList.Find(x => x.Name.Contains(Axes.Axis.info.servoType.ToString()));

                GetParamList(Axes.Axis);

                cmsAxis.Items.Clear();

                // One menu item for each axis in the device, slave axes included. Each item's Tag
                // is the axis that CompareToAxis compares against.
                for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
                {
                    cmsAxis.Items.Add(new ToolStripMenuItem()
                    {
                        Text = WelredexSys.Motion[i].AxisName,
                        Tag = WelredexSys.Motion[i]
                    });

                    ((ToolStripMenuItem)cmsAxis.Items[i]).Click += new EventHandler(CompareToAxis);
                }

                // Checking this button raises rdoDecOrHexa_CheckedChanged. It reads the button's
                // TabIndex 1 as ViewMode.Both and converts the grids.
                rdoDecHex.Checked = true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "formInit", ex));
            }
        }

        void AddDataDridView()
        {
        }

        #endregion

        #region [ tvwAxisList Event ]

        /// <summary>
        /// Makes the selected axis current. The check state of the newly selected node is stored
        /// first, for the axis change handler to use.
        /// </summary>
        public void tvwAxisList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!WelredexSys.Device.HasMotion || WelredexSys.Motion.AxisCount == 0)
                return;

            selecteedNodeprvState = this.tvwAxisList.SelectedNode.Checked;

            try
            {
                // Level 0 is the device root, whose Tag is a string. Only child nodes hold an
                // axis.
                if (e.Node.Level > 0)
                    Axes.Axis = e.Node.Tag as Info_Axis;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "tvwAxisList_AfterSelect", ex));
            }
        }

        /// <summary>
        /// Index of the node selected before the current one, kept up to date by BeforeSelect.
        /// </summary>
        int prvNodeIndex = 0;

        public void tvwAxisList_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // The first selection (the node set in the constructor, applied when the tree's window is made) has no
            // node before it.
            prvNodeIndex = this.tvwAxisList.SelectedNode?.Index ?? prvNodeIndex;
        }

        /// <summary>
        /// Clicking the root copies its check to every axis node, so all axes are checked or
        /// cleared at once for the multi-axis actions. Axis nodes have no children, so clicks on
        /// them change nothing here.
        /// </summary>
        public void tvwAxisList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Nodes.Count != 0)
            {
                foreach (TreeNode node in e.Node.Nodes)
                    node.Checked = e.Node.Checked;
            }
        }
        #endregion

        #region [ Initializing Layout ]


        /// <summary>
        /// Rebuilds a grid's columns and rows from a CSV file. When the file is missing, or any
        /// step throws, it logs and returns false, and the grid may be left partly built.
        /// </summary>
        private bool InitLayout(DataGridView dgvItem, string path)
        {
            if (!File.Exists(path))
            {
                Log.Add(new LogInfo(this.Text, "LoadCSV", "The file does not exist"));
                return false;
            }

            try
            {
                dgvItem.Columns.Clear();
                dgvItem.Rows.Clear();

                // The columns must exist before InitColumnStyle runs, because it addresses them
                // through rowItem positions.
                InitLayoutFromCSV(dgvItem, path);
                InitColumnStyle(dgvItem);
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "LoadCSV", ex));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the CSV as euc-kr text. The first line names the columns, and each later non-empty
        /// line becomes one parameter row, split at every comma.
        /// </summary>
        private void InitLayoutFromCSV(DataGridView dgvItem, string path)
        {
            using (StreamReader stream = new StreamReader(path, GetEncoding("euc-kr")))
            {
                string readLine = string.Empty;
                // Only the header's first 15 fields become columns. A header with fewer than 15
                // fields throws, and InitLayout catches and logs the exception.
                string[] arrayItem = stream.ReadLine().Split(',');

                for (int idx = 0; idx < 15; idx++)
                {
                    dgvItem.Columns.Add(arrayItem[idx].ToString(), arrayItem[idx].ToString());
                    dgvItem.Columns[idx].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgvItem.Columns[idx].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                while (!stream.EndOfStream)
                {
                    readLine = stream.ReadLine();

                    // Blank lines are skipped. Every other line adds exactly one row, which keeps
                    // a row's index equal to its paramList index built later in GetParamInfo.
                    if (!string.IsNullOrEmpty(readLine))
                        dgvItem.Rows.Add(readLine.Split(','));
                }
            }

            // The check box column is inserted after the rows exist, shifting every CSV column one
            // place to the right. That shifted layout is what rowItem describes.
            chkSelect = new DataGridViewCheckBoxColumn() { HeaderText = "", AutoSizeMode = DataGridViewAutoSizeColumnMode.None };
            dgvItem.Columns.Insert(0, chkSelect);

            // New check cells start as null. Setting them to false lets the (bool) casts in the
            // click, read and write code succeed. This loop goes through the dgvParam field, which
            // formInit points at this same grid.
            foreach (DataGridViewRow row in dgvParam.Rows)
                row.Cells[(int)rowItem.CheckBox].Value = false;
        }

        /// <summary>
        /// Sets fixed widths, alignment and visibility by rowItem position. Name keeps the grid's
        /// Fill mode, so it takes the remaining width.
        /// </summary>
        private void InitColumnStyle(DataGridView dgvItem)
        {
            dgvItem.Columns[(int)rowItem.CheckBox].Width = 20;   // CheckBox
            dgvItem.Columns[(int)rowItem.Item].Width = 40;   // Item
            dgvItem.Columns[(int)rowItem.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;        // Name
            dgvItem.Columns[(int)rowItem.Minimum].Width = 80;   // Minimum
            dgvItem.Columns[(int)rowItem.Maximum].Width = 80;  // Maximum
            dgvItem.Columns[(int)rowItem.Default].Width = 80;    // Default
            dgvItem.Columns[(int)rowItem.Value_Servo].Width = 80;
            dgvItem.Columns[(int)rowItem.Value_Display].Width = 80;
                                                                         

            dgvItem.Columns[(int)rowItem.Unit].Width = 60;      // Unit
            dgvItem.Columns[(int)rowItem.MainIndex].Width = 60;          // MainIndex
            dgvItem.Columns[(int)rowItem.SubIndex].Width = 40;         // SubIndex

            dgvItem.Columns[(int)rowItem.DataType].Width = 40;          // DataType
            dgvItem.Columns[(int)rowItem.DataSize].Width = 40;          // DataSize
            dgvItem.Columns[(int)rowItem.Access].Width = 40;
            dgvItem.Columns[(int)rowItem.Attribute].Width = 40;

            dgvItem.Columns[(int)rowItem.Item].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItem.Columns[(int)rowItem.Name].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Minimum through Value_Display (indices 4 to 8) are aligned right, like numbers.
            for (int i = (int)rowItem.Minimum; i < (int)rowItem.Value_Display + 1; i++)
                dgvItem.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            // Unit through Attribute (indices 9 to 15) are centred.
            for (int i = (int)rowItem.Unit; i < (int)rowItem.Attribute + 1; i++)
                dgvItem.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Category stays hidden because the combo box filters by it. MainIndex and the columns
            // after it stay hidden until chkViewAll shows them.
            dgvItem.Columns[(int)rowItem.Category].Visible = false;
            for (int i = (int)rowItem.MainIndex; i < dgvItem.Columns.Count; i++)
                dgvItem.Columns[i].Visible = false;
        }
        #endregion

        #region [ Control Event ]

        /// <summary>
        /// Filters the rows of the current grid by category. Item 0 shows all rows. Any other item
        /// shows the rows whose Category text contains the item's text, so a short name also
        /// matches longer names that include it.
        /// </summary>
        private void cbxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                currentView.CurrentCell = null;
                string str = cbxCategory.SelectedItem.ToString();

                if (cbxCategory.SelectedIndex == 0)
                {
                    foreach (DataGridViewRow row in currentView.Rows)
                    {
                        // Rows without a Category value are neither shown nor hidden by the
                        // filter.
                        if (row.Cells[1].Value == null)
                            continue;

                        row.Visible = true;
                    }
                }
                else
                {
                    foreach (DataGridViewRow row in currentView.Rows)
                    {
                        if (row.Cells[1].Value == null)
                            continue;

                        row.Visible = row.Cells[1].Value.ToString().Contains(str);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "cbxCategory_SelectedIndexChanged", ex));
            }
        }

        /// <summary>
        /// Copies an axis's stored values into the current grid: index texts, value_Servo into
        /// Value_Servo and value_Target into Value_Display, in hex or decimal depending on
        /// viewMode. It then checks and bolds each row where the two shown texts differ, and clears
        /// the others. Rows match paramList by index.
        /// </summary>
        private void UpdateParam(Info_Axis axis)
        {
			// 2019.03.10 Paramlist가 할당 전에 접근하여 런타임 오류가 발생하는 경우가 빈번함.
			if (axis.paramList.Count == 0)
			{
				Log.Add(new LogInfo(this.Text, "UpdateParam", "ParamList empty", LogLevel.ERROR));
				return;
			}

            ParamData param;

            foreach (DataGridViewRow row in currentView.Rows)
            {
                if (row.Cells[1].Value == null)
                    continue;

                // The row index addresses paramList, which relies on GetParamInfo adding one entry
                // per row in row order.
                param = axis.paramList[row.Index];
                // In a selected read, only rows whose ParamData object was read are refreshed.
                // Exists compares the objects by reference.
                if (isSelectedRead)
                {
                    // Select Read Mode
                    if (!readList.Exists(x => x == param))
                        continue;
                }

                // Main index text such as '2001h' for 0x2001; the subindex is shown in decimal.
                row.Cells[10].Value = string.Format("{0}h", param.mainIndex.ToString("X4"));
                row.Cells[11].Value = string.Format("{0}", param.subIndex.ToString());


                // Hex is used in Hexa view, and in Both view for parameters whose Unit is 'H'.
                bool isHexVal = viewMode == ViewMode.Hexa || (viewMode == ViewMode.Both && param.isHexForNEMO);

                if (isHexVal)
                {
                    // Digit count depends on size: 1 byte uses X1, 2 bytes X2, anything else X4.
                    // These are minimum widths, so 10 shows as '0xA', '0x0A' or '0x000A', and
                    // larger values keep all their digits.
                    switch (param.dataSize)
                    {
                        case 1:
                            row.Cells[(int)rowItem.Value_Servo].Value = string.Format ("0x{0:X1}", param.value_Servo);
                            row.Cells[(int)rowItem.Value_Display].Value = string.Format ("0x{0:X1}", param.value_Target);
                            break;
                        case 2:
                            row.Cells[(int)rowItem.Value_Servo].Value = string.Format ("0x{0:X2}", param.value_Servo);
                            row.Cells[(int)rowItem.Value_Display].Value = string.Format ("0x{0:X2}", param.value_Target);
                            break;
                        default:
                            row.Cells[(int)rowItem.Value_Servo].Value = string.Format ("0x{0:X4}", param.value_Servo);
                            row.Cells[(int)rowItem.Value_Display].Value = string.Format ("0x{0:X4}", param.value_Target);
                            break;
                    }

                    // The shown texts are compared, not the numbers. Both cells use the same
                    // format, so equal values produce equal text.
                    if (!row.Cells[(int)rowItem.Value_Servo].Value.ToString().Equals(row.Cells[(int)rowItem.Value_Display].Value.ToString()))
                    {
                        row.Cells[(int)rowItem.CheckBox].Value = true;
                        foreach (DataGridViewCell cell in row.Cells)
                            cell.Style.Font = new Font(this.Font, FontStyle.Bold);
                    }
                    else
                    {
                        row.Cells[(int)rowItem.CheckBox].Value = false;
                        foreach (DataGridViewCell cell in row.Cells)
                            cell.Style.Font = new Font(this.Font, FontStyle.Regular);
                    }
                }
                else
                {
                    // Decimal path: plain ToString of both values, compared the same way as in
                    // hex.
                    row.Cells[(int)rowItem.Value_Servo].Value = param.value_Servo.ToString();
                    row.Cells[(int)rowItem.Value_Display].Value = param.value_Target.ToString();

                    if (!row.Cells[(int)rowItem.Value_Servo].Value.ToString().Equals(row.Cells[(int)rowItem.Value_Display].Value.ToString()))
                    {
                        row.Cells[(int)rowItem.CheckBox].Value = true;
                        foreach (DataGridViewCell cell in row.Cells)
                            cell.Style.Font = new Font(this.Font, FontStyle.Bold);
                    }
                    else
                    {
                        row.Cells[(int)rowItem.CheckBox].Value = false;
                        foreach (DataGridViewCell cell in row.Cells)
                            cell.Style.Font = new Font(this.Font, FontStyle.Regular);
                    }
                }
            }
        }

        /// <summary>
        /// Shows an axis. It checks the axis's tree node and, when tvwAxisListCheck is set, stores
        /// the node's earlier check. It swaps to the axis type's grid when the type changed. For an
        /// unread axis it clears the value cells and builds paramList through GetParamInfo; for a
        /// read axis it fills the values through UpdateParam.
        /// </summary>
        private void GetParamList(Info_Axis axis, bool tvwAxisListCheck = true)
        {
            try
            {
                // Computed before the slave test. Slave axes return without touching the tree.
                int axisIndex = NodeIndex(axis);
                if (axis is Info_Axis_EtherCAT_Slave)
                    return;

                if (tvwAxisListCheck)
                {
                    // Keeps the node's check from before this call, so axisIndexChangeEvent can
                    // put it back on the next axis change.
                    selecteedNodeprvState = tvwAxisList.Nodes[0].Nodes[axisIndex].Checked;

                    if (!tvwAxisList.Nodes[0].Nodes[axisIndex].Checked)
                        tvwAxisList.Nodes[0].Nodes[axisIndex].Checked = true;
                }

                // currentServoType decides whether the grid and category list need swapping.
                // btnRefresh sets it to NONE to force the swap.
                if (axis.info.servoType != currentServoType)
                    ChangeView(axis);

                if (!axis.isParamRead)
                {
                    foreach (DataGridViewRow row in currentView.Rows)
                    {
                        row.Cells[(int)rowItem.Value_Servo].Value = string.Empty;
                        // A loaded but unread axis still shows the file values in Value_Display.
                        // When isParamLoad is false, the cell is emptied.
                        row.Cells[(int)rowItem.Value_Display].Value = axis.isParamLoad ? axis.paramList[row.Index].value_Target.ToString() : string.Empty;
                    }

                    // GetParamInfo builds paramList only when it is empty. Otherwise it just
                    // refreshes the index columns.
                    GetParamInfo(currentView, axis);
                }
                else
                {
                    // A read axis shows its stored drive and target values.
                    UpdateParam(axis);
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "GetParamList", ex));
            }
        }

        /// <summary>
        /// Hides the grid of the previous axis's type, shows the grid for the new axis's type and
        /// rebuilds the category list from it. When no grid exists for the type, it returns with
        /// currentView null and nothing shown.
        /// </summary>
        private void ChangeView(Info_Axis axis)
        {
            // The lookup can find nothing when the previous axis belonged to another device, so
            // the Hide call is guarded with ?.
            if (Axes.Axis_prv != null)
                dgvList.Find(x => x.Name.Contains(Axes.Axis_prv.info.servoType.ToString()))?.Hide();   // none when the axis before was of another device

            currentServoType = axis.info.servoType;
            currentView = dgvList.Find(x => x.Name.Contains(currentServoType.ToString()));

            if (currentView == null)
                return;

            currentView.Visible = true;
            currentView.CurrentCell = null;

            cbxCategory.Items.Clear();
            cbxCategory.Items.Add("All");
            string temp = "";

            // Adds a category each time it differs from the row above, so only adjacent repeats
            // merge. Rows with categories A, A, B, A give the items All, A, B, A.
            foreach (DataGridViewRow row in currentView.Rows)
            {
                // Every row needs a Category value here. A null value throws, and the caller's
                // catch logs the exception.
                if (row.Cells[(int)rowItem.Category].Value.ToString() != temp)
                {
                    cbxCategory.Items.Add(row.Cells[(int)rowItem.Category].Value.ToString());
                    temp = row.Cells[(int)rowItem.Category].Value.ToString();
                }
            }

            // Selecting item 0 raises cbxCategory_SelectedIndexChanged, which makes every row
            // visible.
            cbxCategory.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds an unread axis's paramList from its grid rows, one ParamData per row that has a
        /// Category. When the list already has entries, it only refreshes the MainIndex and
        /// SubIndex texts. Entries are added in row order, so other methods can use
        /// paramList[row.Index].
        /// </summary>
        private void GetParamInfo(DataGridView dgvItem, Info_Axis axis)
        {
            try
            {
                // A read axis already has its list, so nothing is rebuilt.
                if (axis.isParamRead)
                    return;

                if (axis.paramList == null)
                    return;

                int subIndex = 0;
                int mainIndex = 0;
                string temp = string.Empty;

                // A non-empty list only needs the index texts refreshed, because several axes
                // share this grid and the texts may belong to another axis.
                if (axis.paramList.Count > 0)
                {
                    foreach (DataGridViewRow row in dgvItem.Rows)
                    {
                        row.Cells[10].Value = string.Format("{0}h", axis.paramList[row.Index].mainIndex.ToString("X4"));
                        row.Cells[11].Value = string.Format("{0}", axis.paramList[row.Index].subIndex.ToString());
                    }
                    return;
                }

                // EtherCAT and MLink2 rows take the full description. Every other device type
                // keeps only the main index and a size of 4 bytes.
                switch (WelredexSys.Device.DeviceType)
                {
                    case DevType.MLink2:
                    case DevType.EtherCAT:
                        foreach (DataGridViewRow row in dgvItem.Rows)
                        {
                            if (row.Cells[(int)rowItem.Category].Value == null)
                                continue;

                            // Converted by GetIntFromHexString, so both '2000h' and decimal text
                            // are accepted.
                            temp = row.Cells[(int)rowItem.MainIndex].Value.ToString();
                            mainIndex = GetIntFromHexString(temp);
                            // A subindex that does not parse stays 0, as set by TryParse.
                            int.TryParse(row.Cells[(int)rowItem.SubIndex].Value.ToString(), out subIndex);

                            // A subindex of -1 in the CSV means the servo type's numeric value is
                            // used instead. That number is written back to the cell, so the row
                            // shows it from then on.
                            if (subIndex == -1)
                            {
                                subIndex = (int)axis.info.servoType;
                                row.Cells[(int)rowItem.SubIndex].Value = subIndex;
                            }

                            // One servo type shifts indices by the axis's IndexOnSlave. Between
                            // 0x4000 and 0x6000, both exclusive, IndexOnSlave becomes the
                            // subindex. Above 0x6000, the main index grows by 0x800 per position,
                            // so 0x6040 with IndexOnSlave 2 becomes 0x7040. Exactly 0x4000 and
                            // 0x6000 are left as read.
                            switch (axis.info.servoType)
                            {
                                case ServoType.ORIENTAL:
                                    if (mainIndex > 0x4000 && mainIndex < 0x6000)
                                        subIndex = axis.IndexOnSlave;
                                    else if (mainIndex > 0x6000)
                                        mainIndex += axis.IndexOnSlave * 0x800;
                                    break;
                                default:
                                    break;
                            }

                            // isSigned is true when DataType contains 'I'. isHexForNEMO is true
                            // when Unit is exactly 'H', and isReadOnly when Access is exactly
                            // 'ro'. Convert.ToInt32 turns a null DataSize cell into 0.
                            var item = new ParamData()
                            {
                                mainIndex = mainIndex,
                                subIndex = subIndex,
                                dataSize = Convert.ToInt32(row.Cells[(int)rowItem.DataSize].Value),
                                isSigned = funcIsSigned(row.Cells[(int)rowItem.DataType].Value.ToString()),
                                isHexForNEMO = row.Cells[(int)rowItem.Unit].Value.Equals("H"),
                                isReadOnly = row.Cells[(int)rowItem.Access].Value.Equals("ro")
                            };

                            axis.paramList.Add(item);
                            // The Tag ties the row to this ParamData, and UpdateListToRead
                            // collects these for a selected read. All axes of a type share the
                            // grid, so the Tag holds the entry of the last axis built on it.
                            row.Tag = item;
                        }
                        break;

                    default:
                        foreach (DataGridViewRow row in dgvItem.Rows)
                        {
                            if (row.Cells[(int)rowItem.Category].Value == null)
                                continue;

                            // For other device types the row gets no Tag, so a selected read
                            // collects null from it.
                            var item = new ParamData()
                            {
                                mainIndex = GetIntFromHexString(row.Cells[(int)rowItem.MainIndex].Value.ToString()),
                                dataSize = 4,
                                isHexForNEMO = row.Cells[(int)rowItem.Unit].Value.Equals("H")
                            };

                            axis.paramList.Add(item);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "GetParamInfo", ex));
            }
        }

        /// <summary>
        /// Parses an index cell. Every '#' is dropped, and an 'H' anywhere makes the rest base 16;
        /// otherwise the text is decimal. '#2000h' gives 8192, '100' gives 100, and null or empty
        /// gives 0. Any other text throws FormatException to the caller.
        /// </summary>
        private int GetIntFromHexString(string unKnownString)
        {
            if (string.IsNullOrEmpty(unKnownString))
                return 0;

            string temp = unKnownString.Replace("#", "").ToUpper();

            // Replace removes every H, not only a trailing one.
            if (temp.Contains("H"))
                return Convert.ToInt32(temp.Replace("H", ""), 16);

            return Convert.ToInt32(temp);
        }

        #region [ Param ]

        /// <summary>
        /// Paints the check box column's header as a select-all box. It draws the background,
        /// places a real CheckBox centred over the cell, and sets Handled so the default header
        /// text is not drawn.
        /// </summary>
        private void dgvServoParam_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == (int)rowItem.CheckBox && e.RowIndex == -1)
                {
                    e.PaintBackground(e.ClipBounds, false);
                    Point pnt = e.CellBounds.Location;
                    int cbwidth = 15;
                    int cbheight = 15;
                    // Centres a 15-pixel box. In the 20-pixel column set by InitColumnStyle, (20 -
                    // 15) / 2 gives an offset of 2 after integer division.
                    int offsetx = (e.CellBounds.Width - cbwidth) / 2;
                    int offsety = (e.CellBounds.Height - cbheight) / 2;
                    pnt.X += offsetx;
                    pnt.Y += offsety;

                    // One box per grid: adding a control repaints the header, which would add another on each paint.
                    CheckBox cbHead = ((DataGridView)sender).Controls.OfType<CheckBox>().FirstOrDefault();
                    if (cbHead == null)
                    {
                        cbHead = new CheckBox() { Size = new Size(cbwidth, cbheight) };
                        // Changing the box sets every row's check in currentView through
                        // dgvServoParam_CheckedChanged.
                        cbHead.CheckedChanged += new EventHandler(dgvServoParam_CheckedChanged);
                        ((DataGridView)sender).Controls.Add(cbHead);
                    }
                    // The box is moved on every paint, so it follows scrolling and column
                    // resizing.
                    cbHead.Location = pnt;
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "dgvServoParam_CellPainting", ex));
            }
        }

        /// <summary>
        /// Applies the header box's state to every row of currentView, hidden rows included. Fonts
        /// are left unchanged.
        /// </summary>
        private void dgvServoParam_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in currentView.Rows)
                    row.Cells[(int)rowItem.CheckBox].Value = ((CheckBox)sender).Checked;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "dgvServoParam_CheckedChanged", ex));
            }
        }

        /// <summary>
        /// On the check column, toggles the row's check and its bold font. On Value_Display of a
        /// writable row, opens the I/O dialog or the key pad and checks the entered number against
        /// the row's Minimum and Maximum, in the radix shown. It then stores the number as
        /// value_Target and marks the row when it differs from value_Servo.
        /// </summary>
        private void dgvServoParam_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The header row is handled by the painted select-all box, not here.
                if (e.RowIndex == -1)
                    return;

                // This local variable hides the field of the same name and refers to the grid that
                // was clicked.
                DataGridView dgvParam = sender as DataGridView;
                DataGridViewRow row = dgvParam.CurrentRow;

                if (e.ColumnIndex == (int)rowItem.CheckBox)
                {
                    // Check cells hold bool after InitLayoutFromCSV. A null value would throw here
                    // and be logged.
                    if ((bool)row.Cells[(int)rowItem.CheckBox].Value)
                    {
                        row.Cells[(int)rowItem.CheckBox].Value = false;
                        foreach (DataGridViewCell cell in row.Cells)
                            cell.Style.Font = new Font(this.Font, FontStyle.Regular);
                    }
                    else
                    {
                        row.Cells[(int)rowItem.CheckBox].Value = true;
                        foreach (DataGridViewCell cell in row.Cells)
                            cell.Style.Font = new Font(this.Font, FontStyle.Bold);
                    }

                    return;
                }

                // Every column other than Value_Display is ignored.
                if (!(e.ColumnIndex == (int)rowItem.Value_Display))
                    return;

                // Any Access text that contains 'ro' blocks editing.
                if (dgvParam.CurrentRow.Cells[(int)rowItem.Access].Value.ToString().Contains("ro"))
                {
                    Log.Add(new LogInfo(this.Text, "Param_Click", "Readonly param"));
                    return;
                }

                string val = dgvParam.CurrentCell.Value.ToString();
                // the radix the value is shown in: the pad and the limits take it (OMRON and PANASONIC rows too)
                bool isHexVal = viewMode == ViewMode.Hexa || (viewMode == ViewMode.Both && Axes.Axis.paramList[dgvParam.CurrentRow.Index].isHexForNEMO);

                // For the two grids named here, main indices 0x3400 to 0x3407 open formIoAssign
                // with the value parsed in the shown radix. All other rows use the key pad.
                if (dgvParam.Name.Equals(ServoType.OMRON.ToString()) || dgvParam.Name.Equals(ServoType.PANASONIC.ToString()))
                {
                    if (Axes.Axis.paramList[dgvParam.CurrentRow.Index].mainIndex >= 0x3400 &&
                        Axes.Axis.paramList[dgvParam.CurrentRow.Index].mainIndex < 0x3408)
                    {
                        // Input / Output Configuration Parameter
                        int ioSetting = 0;

                        // Dec parses decimal text. Hexa strips '0x' and 'H' before calling the hex
                        // helper. Both follows the row's isHexForNEMO flag. isHexVal is set to
                        // match, for the range check below.
                        switch (viewMode)
                        {
                            case ViewMode.Dec:
                                ioSetting = Convert.ToInt32(val);
                                isHexVal = false;
                                break;
                            case ViewMode.Hexa:
                                ioSetting = Func.HexToDecInt32(val.Replace("0x", "").Replace("H", ""));
                                isHexVal = true;
                                break;
                            case ViewMode.Both:
                                if (Axes.Axis.paramList[dgvParam.CurrentRow.Index].isHexForNEMO)
                                {
                                    ioSetting = Func.HexToDecInt32(val.Replace("0x", "").Replace("H", ""));
                                    isHexVal = true;
                                }
                                else
                                {
                                    ioSetting = Convert.ToInt32(val);
                                    isHexVal = false;
                                }
                                break;
                        }

                        // Shown modally, so the code below runs only after the dialog closes.
                        formIoAssign form = new formIoAssign(ioSetting, isHexVal);
                        form.Location = QualeRio.f.GetLocation(form);
                        form.ShowDialog();
                    }
                    else
                        KeyPad.ShowWithValue(val, isHexVal);

                }
                else
                {
                    isHexVal = viewMode == ViewMode.Hexa || (viewMode == ViewMode.Both && Axes.Axis.paramList[dgvParam.CurrentRow.Index].isHexForNEMO);
                    KeyPad.ShowWithValue(val, isHexVal);
                }

                // KeyPad.value is cast to int, and every later check uses this number.
                int readValue = (int)KeyPad.value;

                // The maximum is parsed as a long, so a bound above int.MaxValue still parses. The
                // minimum is an int.
                int minValue = 0;
                long maxValue = 0;

                if (!isHexVal)
                {
                    minValue = Convert.ToInt32(row.Cells[(int)rowItem.Minimum].Value);
                    maxValue = Convert.ToInt64(row.Cells[(int)rowItem.Maximum].Value);
                }
                else
                {
                    // In hex view the bounds are parsed in base 16. Convert.ToInt32 with base 16
                    // accepts a leading '0x', so '0x00FF' gives 255.
                    minValue = Convert.ToInt32(row.Cells[(int)rowItem.Minimum].Value.ToString(), 16);
                    maxValue = Convert.ToInt64(row.Cells[(int)rowItem.Maximum].Value.ToString(), 16);
                }

                if (readValue < minValue)
                {
                    Log.Add(new LogInfo(this.Text, "Param Value Change", $"Axis : {Axes.Axis.AxisName}. The input value is less than the minimum value"));
                    return;
                }

                if (readValue > maxValue)
                {
                    Log.Add(new LogInfo(this.Text, "Param Value Change", $"Axis : {Axes.Axis.AxisName}. The input value is greater than the maximum value"));
                    return;
                }

                // Decimal view stores the int directly in the cell.
                if (!isHexVal)
                    dgvParam.CurrentCell.Value = readValue;
                else
                {
                    // Hex view stores '0x' plus the upper-case digits. The format item receives a
                    // string, which ignores X4, so 255 shows as '0xFF'. readValue is then rebuilt
                    // from those digits.
                    string hexVal = Convert.ToString(readValue, 16).ToUpper();
                    dgvParam.CurrentCell.Value = string.Format("0x{0:X4}", hexVal);
                    readValue = Func.HexToDecInt32(hexVal);
                }

                // paramList is indexed by the clicked row, which matches the grid's row order.
                int rowIndex = e.RowIndex;
                Axes.Axis.paramList[rowIndex].value_Target = readValue;

                // Mark and font follow the numbers, not the texts, here.
                if (!(Axes.Axis.paramList[rowIndex].value_Servo.Equals(Axes.Axis.paramList[rowIndex].value_Target)))
                {
                    row.Cells[(int)rowItem.CheckBox].Value = true;
                    foreach (DataGridViewCell cell in row.Cells)
                        cell.Style.Font = new Font(this.Font, FontStyle.Bold);
                }
                else
                {
                    row.Cells[(int)rowItem.CheckBox].Value = false;
                    foreach (DataGridViewCell cell in row.Cells)
                        cell.Style.Font = new Font(this.Font, FontStyle.Regular);
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "dgvServoParam_CellClick", ex));
            }
        }

        /// <summary>
        /// Requests cancellation of the stored worker and returns the menu to DEFAULT with the
        /// preview collapsed. Every worker here is created with WorkerSupportsCancellation, so
        /// CancelAsync does not throw. StateCompleteWriteAll also calls this handler after a
        /// finished write.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (worker != null) worker.CancelAsync();

            Mode = mode.DEFAULT;

            scParam.Panel1Collapsed = true;
            btnCancel.Visible = false;
        }

        /// <summary>
        /// Forgets what was read or loaded for the current axis. It clears both flags, zeroes both
        /// values of every entry, reloads the grid, and leaves every row unchecked in the regular
        /// font.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Axes.Axis.isParamRead = false;
            Axes.Axis.isParamLoad = false;

            foreach (ParamData param in Axes.Axis.paramList)
            {
                param.value_Servo = 0;
                param.value_Target = 0;
            }

            // NONE forces GetParamList into ChangeView, which rebuilds the category list and shows
            // all rows.
            currentServoType = ServoType.NONE;

            // The axis now counts as unread, so GetParamList clears the value cells and only
            // refreshes the index texts.
            GetParamList(Axes.Axis);

            // Clears again and drops every mark, since GetParamList leaves check boxes and fonts
            // as they were.
            foreach (DataGridViewRow row in currentView.Rows)
            {
                if (row.Cells[(int)rowItem.Value_Display].Value != null) row.Cells[(int)rowItem.Value_Display].Value = string.Empty;
                if (row.Cells[(int)rowItem.Value_Servo].Value != null) row.Cells[(int)rowItem.Value_Servo].Value = string.Empty;

                foreach (DataGridViewCell cell in row.Cells)
                    cell.Style.Font = new Font(this.Font, FontStyle.Regular);

                row.Cells[(int)rowItem.CheckBox].Value = false;
            }
        }

        /// <summary>
        /// Shows or hides the columns from MainIndex (10) to the end, which InitColumnStyle hides.
        /// </summary>
        private void chkViewAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 10; i < currentView.ColumnCount; i++)
                currentView.Columns[i].Visible = chkViewAll.Checked;
        }

        /// <summary>
        /// Selects the grid row named by the focused preview item's Tag. In this form, only
        /// CompareToAxis stores a row index there. Convert.ToInt32 turns a null Tag into 0, so the
        /// other previews select row 0.
        /// </summary>
        private void lvwParam_Click(object sender, EventArgs e)
        {
            currentView.ClearSelection();

            int rowIndex = Convert.ToInt32(lvwParam.FocusedItem.Tag);

            currentView.Rows[rowIndex].Selected = true;
            currentView.Rows[rowIndex].Cells[0].Selected = true;
        }

        /// <summary>
        /// Row of the last search hit; -1 means start over. It is reset whenever the search text
        /// changes.
        /// </summary>
        int findRowIndex = -1;

        /// <summary>
        /// Searches upward from the row before the last hit for a Name that contains the text,
        /// selects the first match and remembers it.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            // With no earlier hit, the search starts from the last row.
            if (findRowIndex == -1)
                findRowIndex = currentView.Rows.Count;

            string tValue = tbxSearch.Text;

            for (int i = findRowIndex - 1; i > 0; i--)
            {
                if (currentView.Rows[i].Cells[(int)rowItem.Name].Value.ToString().Contains(tValue))
                {
                    currentView.ClearSelection();
                    currentView.Rows[i].Selected = true;
                    currentView.CurrentCell = currentView.Rows[i].Cells[0];
                    findRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Searches downward from the row after the last hit. With findRowIndex at -1, it starts at
        /// row 0. Rows hidden by the category filter are searched too.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            int rowCount = currentView.Rows.Count;
            string tValue = tbxSearch.Text;

            for (int i = findRowIndex + 1; i < rowCount; i++)
            {
                // The match test uses ContainsEx.
                if (currentView.Rows[i].Cells[(int)rowItem.Name].Value.ToString().ContainsEx(tValue))
                {
                    currentView.ClearSelection();
                    currentView.Rows[i].Selected = true;
                    currentView.CurrentCell = currentView.Rows[i].Cells[0];
                    findRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// New text restarts both searches from their ends.
        /// </summary>
        private void tbxSearch_TextChanged(object sender, EventArgs e)
        {
            findRowIndex = -1;
        }

        /// <summary>
        /// Clears the placeholder text on the first click and switches to the normal text colour.
        /// Any other text is kept.
        /// </summary>
        private void tbxSearch_MouseClick(object sender, MouseEventArgs e)
        {
            if (tbxSearch.Text.Equals("Search Param"))
            {
                tbxSearch.Text = string.Empty;
                tbxSearch.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Current radix. Both shows hex only for rows whose Unit is 'H'.
        /// rdoDecOrHexa_CheckedChanged sets it from the checked button's TabIndex.
        /// </summary>
        ViewMode viewMode = ViewMode.Both;
        /// <summary>
        /// Radix before the last change.
        /// </summary>
        ViewMode viewMode_prv = ViewMode.Both;

        /// <summary>
        /// Runs for both the button being cleared and the button being set. The cleared one only
        /// changes colour. The set one stores the old mode, takes its TabIndex as the new ViewMode
        /// (1 Both, 2 Dec, 3 Hexa), and rewrites Minimum through Value_Display of every row in
        /// every grid into that radix.
        /// </summary>
        private void rdoDecOrHexa_CheckedChanged(object sender, EventArgs e)
        {
            MyRadioButton button = sender as MyRadioButton;

            if (!button.Checked)
            {
                button.BackColor = System.Drawing.Color.White;
                button.ForeColor = System.Drawing.Color.SteelBlue;
            }
            else
            {
                button.BackColor = System.Drawing.Color.SteelBlue;
                button.ForeColor = System.Drawing.Color.White;

                viewMode_prv = viewMode;
                // The TabIndex values 1, 2 and 3 are cast directly onto the ViewMode enum.
                viewMode = (ViewMode)button.TabIndex;

                switch (viewMode)
                {
                    case ViewMode.Dec:          // Set Decimal Mode
                        foreach (DataGridView data in dgvList)
                        {
                            foreach (DataGridViewRow row in data.Rows)
                            {
                                for (int i = (int)rowItem.Minimum; i < (int)rowItem.Value_Display + 1; i++)
                                {
                                    // Only cells already in '0x' form are converted to decimal.
                                    if (!(row.Cells[i].Value.ToString().Contains("0x")))
                                        continue;

                                    // EtherCAT rows use their own sign (DataType contains 'I') and
                                    // size (DataSize). Other devices treat every value as a signed
                                    // 4-byte value.
                                    switch (WelredexSys.Device.DeviceType)
                                    {
                                        case DevType.EtherCAT:
                                            row.Cells[i].Value = GetDecVal(row.Cells[i].Value.ToString(), row.Cells[12].Value.Equals("I"), Convert.ToInt32(row.Cells[13].Value));
                                            break;
                                        default:
                                            row.Cells[i].Value = GetDecVal(row.Cells[i].Value.ToString(), true, 4);
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                    case ViewMode.Hexa:           // Set Hexa Decimal
                        foreach (DataGridView data in dgvList)
                        {
                            foreach (DataGridViewRow row in data.Rows)
                            {
                                for (int i = (int)rowItem.Minimum; i < (int)rowItem.Value_Display + 1; i++)
                                {
                                    // Hex texts stay as they are. Non-numeric texts, such as empty
                                    // cells, fail long.TryParse and are skipped.
                                    if (row.Cells[i].Value.ToString().Contains("0x"))
                                        continue;

                                    if (!(long.TryParse(row.Cells[i].Value.ToString(), out long _))) continue;
                                    switch (WelredexSys.Device.DeviceType)
                                    {
                                        case DevType.EtherCAT:
                                            row.Cells[i].Value = GetHexaVal(row.Cells[i].Value.ToString(), row.Cells[12].Value.Equals("I"), Convert.ToInt32(row.Cells[13].Value));
                                            break;
                                        default:
                                            row.Cells[i].Value = GetHexaVal(row.Cells[i].Value.ToString(), true, 4);
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                    case ViewMode.Both:           // Mixed Hexa / Decimal Mode
                        foreach (DataGridView data in dgvList)
                        {
                            foreach (DataGridViewRow row in data.Rows)
                            {
                                for (int i = (int)rowItem.Minimum; i < (int)rowItem.Value_Display + 1; i++)
                                {
                                    // Both view shows hex only on rows whose Unit is "H"; other
                                    // rows holding "0x" text go back to decimal.
                                    if (!row.Cells[i].Value.ToString().Contains("0x") && !(long.TryParse(row.Cells[i].Value.ToString(), out _))) continue;

                                    switch (WelredexSys.Device.DeviceType)
                                    {
                                        case DevType.EtherCAT:
                                            // Unit 'H' rows become hex if they are still decimal,
                                            // and other rows become decimal if they are still hex.
                                            // Cells already in the right form are left alone.
                                            if (row.Cells[(int)rowItem.Unit].Value.Equals("H"))
                                            {
                                                if (!(row.Cells[i].Value.ToString().Contains("0x")))
                                                    row.Cells[i].Value = GetHexaVal(row.Cells[i].Value.ToString(), row.Cells[12].Value.Equals("I"), Convert.ToInt32(row.Cells[13].Value));
                                            }
                                            else if (row.Cells[i].Value.ToString().Contains("0x"))
                                                row.Cells[i].Value = GetDecVal(row.Cells[i].Value.ToString(), row.Cells[12].Value.Equals("I"), Convert.ToInt32(row.Cells[13].Value));
                                            break;
                                        default:
                                            if (row.Cells[(int)rowItem.Unit].Value.Equals("H"))
                                            {
                                                if (!(row.Cells[i].Value.ToString().Contains("0x")))
                                                    row.Cells[i].Value = GetHexaVal(row.Cells[i].Value.ToString(), true, 4);
                                            }
                                            else if (row.Cells[i].Value.ToString().Contains("0x"))
                                                row.Cells[i].Value = GetDecVal(row.Cells[i].Value.ToString(), true, 4);
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Renders decimal text as '0x' hex at the parameter's width. The value is parsed as a long
        /// and cast to a type of that size and sign, so negative values show in two's complement.
        /// Signed size 2 with '-2' gives '0xFFFE'; signed size 1 with '-1' gives '0xFF'; unsigned
        /// size 4 with '10' gives '0x000A'.
        /// </summary>
        private string GetHexaVal(string val, bool isSigned, int size)
        {
            if (isSigned)
            {
                switch (size)
                {
                    case 1:
                        return $"0x{(sbyte)Convert.ToInt64(val):X1}";
                    case 2:
                        return $"0x{(short)Convert.ToInt64(val):X2}";
                    default:
                        return $"0x{(int)Convert.ToInt64(val):X4}";
                }

            }
            else
            {
                switch (size)
                {
                    case 1:
                        return $"0x{(byte)Convert.ToInt64(val):X1}";
                    case 2:
                        return $"0x{(ushort)Convert.ToInt64(val):X2}";
                    default:
                        return $"0x{(uint)Convert.ToInt64(val):X4}";
                }
            }
        }

        /// <summary>
        /// Converts back from hex: the text goes to the Func helper for its size and sign, and the
        /// result type bounds the text. Signed size 1 yields -128 to 127, and unsigned size 2
        /// yields 0 to 65535.
        /// </summary>
        private string GetDecVal(string val, bool isSigned, int size)
        {
            if (isSigned)
            {
                switch (size)
                {
                    case 1:
                        sbyte temp8 = Func.HexToDecInt8(val);
                        return temp8.ToString();
                    case 2:
                        short temp16 = Func.HexToDecInt16(val);
                        return temp16.ToString();
                    default:
                        return Func.HexToDecInt32(val).ToString();
                }
            }
            else
            {
                switch (size)
                {
                    case 1:
                        return Func.HexToDecUInt8(val).ToString();
                    case 2:
                        return Func.HexToDecUInt16(val).ToString();
                    default:
                        return Func.HexToDecUInt32(val).ToString();
                }
            }
        }
        #endregion

        #endregion

        #region [ Thread Event Function ]

        /// <summary>
        /// Called from the Read All worker to set pgbOne.Maximum on the UI thread through
        /// BeginInvoke. When called on the UI thread, InvokeRequired is false and nothing happens.
        /// </summary>
        private void UpdateProgressBar(int maxValue)
        {
            if (this.InvokeRequired)
            {
                pgbOne.BeginInvoke(new Action(() => pgbOne.Maximum = maxValue));
            }
        }

        /// <summary>
        /// Position of the axis Read All is reading. The worker writes it and
        /// StateProgressUpdateAll shows it.
        /// </summary>
        int pgbAllIndex = 0;
        /// <summary>
        /// Last value copied to pgbAll. It starts at -1 so the first report always updates the bar.
        /// StateComplete resets both fields.
        /// </summary>
        int pgbAllIndex_prv = -1;
        /// <summary>
        /// True when a read covered the current axis, so StateComplete refreshes the grid through
        /// UpdateParam.
        /// </summary>
        bool isRead = false;

        /// <summary>
        /// Chooses what the next read covers. Checked rows contribute the ParamData in their Tag.
        /// With no row checked, readList becomes the current axis's paramList itself and
        /// isSelectedRead is false.
        /// </summary>
        private void UpdateListToRead()
        {
            readList = new List<ParamData>();

            foreach (DataGridViewRow row in currentView.Rows)
            {
                // The (bool) cast needs every check cell to be set; InitLayoutFromCSV sets them to
                // false. A row whose Tag holds no ParamData adds null, which Read One skips.
                if ((bool)row.Cells[(int)rowItem.CheckBox].Value)
                    readList.Add(row.Tag as ParamData);
            }

            if (readList.Count == 0)
            {
                isSelectedRead = false;
                readList = Axes.Axis.paramList;
            }
            else
                isSelectedRead = true;
        }

        /// <summary>
        /// Worker body for Read One. It reads each readList parameter of the current axis over the
        /// device's bus, retrying failures, and narrows EtherCAT values to the parameter's type.
        /// Each value is stored as value_Servo and, unless a file was loaded, also as value_Target.
        /// It runs off the UI thread and leaves the grid refresh to StateComplete.
        /// </summary>
        private void StateMonitorReadOne(object sender, DoWorkEventArgs e)
        {
            try
            {
                v.runningState |= QualeRio.d.RunningState.READONE;

                slaveIndex = 0;
                int retryIndex = 0;
                int axisIndex = 0;
                isRead = false;

                // EtherCAT reads address the slave, so the axis ID is mapped to a slave index
                // once, before the loop.
                if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
                {
                    // Device Num = NetID;
                    slaveIndex = ElvaVia.EtherCAT.SafeNativeMethods.ecmGn_AxisToSlaveIndex(WelredexSys.Motion.ID, Axes.Axis.ID, ref errorCode);
                }

                // Runs on the worker thread and reads the check cells of currentView.
                UpdateListToRead();

                foreach (var param in readList)
                {
                    // Cancellation is checked between parameters, so a request already sent
                    // finishes first.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    if (param == null)
                        continue;

                    // Retry loop. A nonzero errorCode, or a pData of 0xCCCC, counts as a failure.
                    // That allows up to three retries, four calls in all, before the failure is
                    // logged and whatever is in pData is kept.
                    while (true)
                    {
                        switch (WelredexSys.Device.DeviceType)
                        {
                            case DevType.EtherCAT:
                                // pData and errorCode are form fields shared with the other
                                // workers. The EtherCAT call fills both through ref.
                                ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_ReadCoeSdo_A(WelredexSys.Motion.ID, slaveIndex, param.mainIndex, param.subIndex, AppState.isComptAccess, param.dataSize, ref pData, ref errorCode);
                                break;
                            case DevType.MLink2:
                                errorCode = WelredexMLink2.SafeNativeMethods.ServoParamRead(WelredexSys.Motion.ID, Axes.Axis.ID, param.mainIndex, param.dataSize, ref pData);
                                Log.Add(new LogInfo(this.Text, "ServoParamRead", $"Axis : {Axes.Axis.AxisName}. ParamNo = {param.mainIndex}. DataSize = {param.dataSize}. pBuf = {pData}", errorCode, LogLevel.CMD));
                                // Sleeps 1 ms after each MLink2 read before the next request.
                                System.Threading.Thread.Sleep(1);
                                
                                break;
                            case DevType.RTEX:
                            case DevType.MLink3:
                            case DevType.SSCNET3:
                                errorCode = (WelredexSys.Device as iParamControl).GetParam(Axes.Axis.ID, param.mainIndex, ref pData);
                                Log.Add(new LogInfo(this.Text, "GetParam", $"Axis : {Axes.Axis.AxisName}. ParamID = {param.mainIndex}. ParamData = {pData}", errorCode, LogLevel.CMD));

                                // SSCNET3 reads are followed by a 4 ms sleep; RTEX and MLink3
                                // reads are not.
                                if (WelredexSys.Device.DeviceType == DevType.SSCNET3)
                                    System.Threading.Thread.Sleep(4);

                                break;
                        }

                        if (pData == 0xCCCC || errorCode != 0)
                        {
                            if (retryIndex < 3)
                            {
                                Log.Add(new LogInfo(this.Text, "Read One", $"pBufValue = {pData}", errorCode, LogLevel.CMD));
                                retryIndex++;
                                continue;
                            }

                            Log.Add(new LogInfo(this.Text, "Read One", $"Read failed : {param}", errorCode, LogLevel.CMD));
                        }

                        break;
                    }

                    // The retry count restarts for each parameter.
                    retryIndex = 0;

                    // signed 처리...

                    param.value_Servo = 0;

                    // Only EtherCAT values are narrowed. Signed 1- and 2-byte values are
                    // sign-extended, so a raw 0xFF with size 1 becomes -1. Unsigned ones keep the
                    // low bits, so 0xFF stays 255. A size other than 1, 2 or 4 leaves 0. Other
                    // devices store pData unchanged.
                    if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
                    {
                        if (param.isSigned)
                        {
                            switch (param.dataSize)
                            {
                                case 1:
                                    param.value_Servo = (sbyte)pData;
                                    break;
                                case 2:
                                    param.value_Servo = (short)pData;
                                    break;
                                case 4:
                                    param.value_Servo = pData;
                                    param.value_Servo = Convert.ToInt32(param.value_Servo);
                                    break;
                            }
                        }
                        else
                        {
                            switch (param.dataSize)
                            {
                                case 1:
                                    param.value_Servo = (byte)pData;
                                    break;
                                case 2:
                                    param.value_Servo = (ushort)pData;
                                    break;
                                case 4:
                                    param.value_Servo = pData;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        param.value_Servo = pData;
                    }

                    // After a file load, value_Target keeps the file values, so the grid then
                    // marks the rows where drive and file differ.
                    if (!Axes.Axis.isParamLoad)
                        param.value_Target = param.value_Servo;

                    // Progress counts the parameters read, for pgbOne, whose Maximum
                    // btnReadOne_Click sets to RowCount - 1.
                    worker.ReportProgress(axisIndex++);

                    System.Threading.Thread.Sleep(1);
                }

                // A final report fills the bar before the short pause.
                worker.ReportProgress(currentView.RowCount - 1);
                System.Threading.Thread.Sleep(50);
                // Both flags are set only when the loop ends without a cancel or an exception, so
                // StateComplete then refreshes the grid.
                Axes.Axis.isParamRead = true;
                isRead = true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "StateMonitorReadOne", ex));
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Worker body for Read All. It visits each non-slave axis whose tree node is checked and
        /// skips EtherCAT axes that are disconnected or report a state value below 2. Each
        /// remaining axis is read with the same retry rule as Read One. When rows are checked, only
        /// axes of the current axis's servo type are read, and only the selected parameters.
        /// </summary>
        private void StateMonitorReadAll(object sender, DoWorkEventArgs e)
        {
            try
            {
                v.runningState |= QualeRio.d.RunningState.READALL;

                // Delegate the worker calls directly to resize pgbOne for each axis.
                UpdatePgBar updatePgBar = new UpdatePgBar(UpdateProgressBar);

                int retryIndex = 0;
                int axisIndex = 0;
                isRead = false;

                int idx = 0;
                UpdateListToRead();

                foreach (var axis in WelredexSys.Motion.axisList)
                {
                    if (axis is Info_Axis_EtherCAT_Slave)
                        continue;

                    // idx counts non-slave axes only, matching the tree child positions that
                    // DeviceIndexChangeEvent builds.
                    if (!(tvwAxisList.Nodes[0].Nodes[idx++].Checked))
                        continue;

                    if (isSelectedRead)
                    {
                        // A selected read covers the ParamData objects in readList, so axes of
                        // other types are skipped.
                        if (axis.info.servoType != Axes.Axis.info.servoType)
                            continue;
                    }

                    if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
                    {
                        int connectData = 0;
                        // connectData is filled through ref and tested below.
                        if (!ElvaVia.EtherCAT.SafeNativeMethods.ecmSxSt_IsConnected(WelredexSys.Motion.ID, axis.ID, ref connectData, ref errorCode))
                        {
                            Log.Add(new LogInfo(this.Text, "ReadAll", $"{axis.AxisName} : Disconnected"));
                            continue;
                        }
                        // A state value below 2 skips the axis with a log entry.
                        if (connectData < 2)
                        {
                            Log.Add(new LogInfo(this.Text, "ReadAll", $"{axis.AxisName} : AlStatus not match"));
                            continue;
                        }
                    }

                    // Cleared before reading, so an interrupted read leaves the axis marked as
                    // unread.
                    axis.isParamRead = false;
                    // Counts the axes actually read, which pgbAll shows against the number of
                    // checked nodes.
                    pgbAllIndex = axisIndex++;

                    int paramIndex = 0;

                    // Once the current axis has been reached, isRead stays true, so StateComplete
                    // refreshes the grid.
                    if (!isRead)
                        isRead = (axis == Axes.Axis);

                    // Runs on the worker thread, which is the case where UpdateProgressBar's
                    // BeginInvoke branch runs.
                    updatePgBar(axis.paramList.Count);

                    switch (WelredexSys.Device.DeviceType)
                    {
                        case DevType.EtherCAT:
                            slaveIndex = ElvaVia.EtherCAT.SafeNativeMethods.ecmGn_AxisToSlaveIndex(WelredexSys.Motion.ID, axis.ID, ref errorCode);
                            Log.Add(new LogInfo(this.Text, "ecmGn_AxisToSlaveIndex", $"NetID : {WelredexSys.Device.ID}. Axis : {axis.AxisName}. SlaveIndex = {slaveIndex}", errorCode, LogLevel.CMD));
                            break;
                    }

                    // pData is cleared for each axis, not for each parameter.
                    pData = 0;

                    // A full read switches readList to each axis's own list.
                    if (!isSelectedRead)
                        readList = axis.paramList;

                    foreach (var param in readList)
                    {
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        while (true)
                        {
                            switch (WelredexSys.Device.DeviceType)
                            {
                                case DevType.EtherCAT:
                                    ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_ReadCoeSdo_A(WelredexSys.Motion.ID, slaveIndex, param.mainIndex, param.subIndex, AppState.isComptAccess, param.dataSize, ref pData, ref errorCode);
                                    break;
                                case DevType.MLink2:
                                    errorCode = WelredexMLink2.SafeNativeMethods.ServoParamRead(WelredexSys.Motion.ID, axis.ID, param.mainIndex, param.dataSize, ref pData);
                                    Log.Add(new LogInfo(this.Text, "ServoParamRead", $"Axis : {axis.AxisName}. ParamNo = {param.mainIndex}. DataSize = {param.dataSize}. pBuf = {pData}", errorCode, LogLevel.CMD));
                                    break;
                                case DevType.RTEX:
                                case DevType.MLink3:
                                case DevType.SSCNET3:
                                    errorCode = (WelredexSys.Device as iParamControl).GetParam(axis.ID, param.mainIndex, ref pData);
                                    break;
                            }

                            // Same failure test and retry count as Read One.
                            if (pData == 0xCCCC || errorCode != 0)
                            {
                                if (retryIndex < 3)
                                {
                                    Log.Add(new LogInfo(this.Text, "Read One", $"pBufValue = {pData}", errorCode, LogLevel.CMD));
                                    retryIndex++;
                                    continue;
                                }

                                Log.Add(new LogInfo(this.Text, "Read All", $"Read failed : (0x{param.mainIndex:X}:{param.subIndex} - 0x{pData:X})", errorCode, LogLevel.CMD));
                            }

                            break;
                        }

                        retryIndex = 0;

                        param.value_Servo = 0;

                        // Read All narrows by size and isSigned. For example, a raw 0xFFFE with
                        // size 2 is stored as -2 when signed and 65534 when unsigned.
                        switch (param.dataSize)
                        {
                            case 1:
                                param.value_Servo = param.isSigned ? (sbyte)pData : (byte)pData;
                                break;
                            case 2:
                                param.value_Servo = param.isSigned ? (short)pData : (ushort)pData;
                                break;
                            case 4:
                                param.value_Servo = pData;
                                break;
                        }

                        // A loaded file keeps its values as targets, as in Read One.
                        if (!axis.isParamLoad)
                            param.value_Target = param.value_Servo;

                        // paramIndex restarts at 0 for each axis, so pgbOne runs once per axis.
                        worker.ReportProgress(paramIndex++);

                        System.Threading.Thread.Sleep(1);
                    }

                    // Marked as read only after all of the axis's parameters are done.
                    axis.isParamRead = true;
                }

                // The final report uses the axis count, which StateProgressUpdateAll ignores once
                // it reaches pgbOne.Maximum.
                worker.ReportProgress(WelredexSys.Motion.AxisCount);
                System.Threading.Thread.Sleep(50);
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "StateMonitorAll", ex));
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread for each Read One report.
        /// </summary>
        private void StateProgressUpdateOne(object sender, ProgressChangedEventArgs e)
        {
            pgbOne.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Updates pgbOne from the worker's count, skipping values at or past its Maximum. pgbAll
        /// moves only when the axis position changed since the last report.
        /// </summary>
        private void StateProgressUpdateAll(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage < pgbOne.Maximum)
                    pgbOne.Value = e.ProgressPercentage;

                if (pgbAllIndex != pgbAllIndex_prv)
                {
                    pgbAll.Value = pgbAllIndex;
                    
                    pgbAllIndex_prv = pgbAllIndex;
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "StateProgressUpdateAll", ex));
            }
        }

        /// <summary>
        /// Completion handler shared by both reads. It logs the outcome and refreshes the grid only
        /// after a successful read that included the current axis. It returns Mode to DEFAULT and
        /// clears both read flags. The finally block resets the axis progress counters even if
        /// logging throws.
        /// </summary>
        private void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                try
                {
                    if (e.Cancelled)
                    {
                        Log.Add(new LogInfo(this.Text, "StateComplete", "Param-reading Cancelled"));
                    }
                    else if (e.Error != null)
                    {
                        Log.Add(new LogInfo(this.Text, "StateComplete", e.Error.Message.ToString()));
                    }
                    else
                    {
                        // A read that did not include the current axis leaves the grid as it is.
                        if (isRead)
                            UpdateParam(Axes.Axis);

                        Log.Add(new LogInfo(this.Text, "StateComplete", "Param-reading complete"));
                    }

                    Mode = mode.DEFAULT;
                    v.runningState &= ~QualeRio.d.RunningState.READONE;
                    v.runningState &= ~QualeRio.d.RunningState.READALL;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(this.Text, "StateComplete", ex));
                }
            }
            finally
            {
                pgbAllIndex = 0;
                pgbAllIndex_prv = -1;
            }
        }

        /// <summary>
        /// Set at the end of the constructor. When it is false, the constructor's finally block
        /// disables the controls.
        /// </summary>
        public bool isLoadSuccess = false;
        /// <summary>
        /// Result of the last bus call that reports one. Every handler and worker shares it.
        /// </summary>
        int errorCode = 0;
        /// <summary>
        /// Check state of a tree node, saved before GetParamList forces the node on and restored by
        /// axisIndexChangeEvent.
        /// </summary>
        bool selecteedNodeprvState = false;
        /// <summary>
        /// Tree position of an axis: slave axes get no node, so only the non-slave axes before it
        /// count.
        /// </summary>
        int NodeIndex(Info_Axis axis) => WelredexSys.Motion.axisList.Take(axis.AxisNumber).Count(x => !(x is Info_Axis_EtherCAT_Slave));
        /// <summary>
        /// Type whose grid is showing. It is NONE before the first ChangeView and after btnRefresh.
        /// </summary>
        ServoType currentServoType = ServoType.NONE;
        /// <summary>
        /// One grid per servo type, found by Name. formInit builds it once.
        /// </summary>
        List<DataGridView> dgvList = new List<DataGridView>();
        /// <summary>
        /// Slave index from the last EtherCAT axis-to-slave lookup. Readers and writers set it
        /// before use.
        /// </summary>
        int slaveIndex = 0;
        /// <summary>
        /// Raw value buffer passed by ref to the read calls.
        /// </summary>
        int pData = 0;
        IntPtr pBuf = IntPtr.Zero;

        /// <summary>
        /// Backing value for the Mode property.
        /// </summary>
        mode currentMode = mode.DEFAULT;

        // user Func

        Func<string, bool> funcIsSigned = (string strVal) => strVal.Contains("I");

        #endregion

        /// <summary>
        /// Two-step write for the current axis, which must already have been read. With the preview
        /// collapsed, the first click lists each checked, writable row whose target differs from
        /// its drive value, or whose drive value was never shown, and enters WRITE mode. The next
        /// click writes those rows and returns to DEFAULT.
        /// </summary>
        private void btnWriteOne_Click(object sender, EventArgs e)
        {
            try
            {
                // An unread axis has no drive values to compare with, so the click is ignored.
                if (!(Axes.Axis.isParamRead))
                    return;

                // A collapsed preview means the first click; an open preview means the second.
                if (scParam.Panel1Collapsed)
                {
                    scParam.Panel1Collapsed = false;

                    int idx = 0;
                    lvwParam.Items.Clear();

                    foreach (DataGridViewRow row in currentView.Rows)
                    {
                        if (row.Cells[0].Value == null)
                            continue;

                        if (!((bool)row.Cells[0].Value))
                            continue;

                        // A row is listed when the values differ or when Value_Servo is empty.
                        // Equal values with a shown drive value are skipped.
                        if (Axes.Axis.paramList[row.Index].value_Target == Axes.Axis.paramList[row.Index].value_Servo)
                            if (row.Cells[(int)rowItem.Value_Servo].Value.ToString().Length > 0)
                                continue;

                        if (Axes.Axis.paramList[row.Index].isReadOnly)
                            continue;

                        idx = lvwParam.Items.Count;
                        // The first preview column is the axis ID; the last two are the drive and
                        // target texts as shown.
                        lvwParam.Items.Add(Axes.Axis.ID.ToString());
                        lvwParam.Items[idx].SubItems.Add(row.Cells[(int)rowItem.Category].Value.ToString());
                        lvwParam.Items[idx].SubItems.Add(row.Cells[(int)rowItem.Item].Value.ToString());
                        lvwParam.Items[idx].SubItems.Add(row.Cells[(int)rowItem.Name].Value.ToString());
                        lvwParam.Items[idx].SubItems.Add(row.Cells[(int)rowItem.Value_Servo].Value.ToString());
                        lvwParam.Items[idx].SubItems.Add(row.Cells[(int)rowItem.Value_Display].Value.ToString());
                    }

                    Mode = mode.WRITE;
                }
                else
                {
                    // With nothing listed, the click just closes the preview.
                    if (lvwParam.Items.Count == 0)
                    {
                        scParam.Panel1Collapsed = true;
                        return;
                    }

                    bool isWriteComplete = true;
                    int rowIndex = -1;
                    int fData = 0;

                    // The write pass goes over paramList in order, with rowIndex tracking the
                    // matching grid row. It applies the same filter as the preview, so check
                    // changes made between the two clicks take effect. The preview list itself is
                    // not read.
                    switch (WelredexSys.Device.DeviceType)
                    {
                        case DevType.EtherCAT:
                            slaveIndex = ElvaVia.EtherCAT.SafeNativeMethods.ecmGn_AxisToSlaveIndex(WelredexSys.Motion.ID, Axes.Axis.ID, ref errorCode);
                            Log.Add(new LogInfo(this.Text, "ecmGn_AxisToSlaveIndex", $"NetID : {WelredexSys.Device.ID}. Axis : {Axes.Axis.AxisName}. SlaveIndex = {slaveIndex}", errorCode, LogLevel.CMD));
                            // A failed slave lookup marks the job as failed, but the writes are
                            // still attempted.
                            if (errorCode != 0)
                                isWriteComplete = false;

                            foreach (var param in Axes.Axis.paramList)
                            {
                                rowIndex += 1;
                                if (param.value_Servo == param.value_Target)
                                    if (currentView.Rows[rowIndex].Cells[7].Value.ToString().Length > 0)
                                        continue;

                                if (!(bool)(currentView.Rows[rowIndex].Cells[0].Value))
                                    continue;

                                // fData is passed by ref, so a fresh copy of the target is made
                                // for each parameter.
                                fData = param.value_Target;

                                // 2번 재시도
                                for (int i = 0; i < 3; i++)
                                {
                                    // Up to three tries. The first errorCode of 0 updates
                                    // value_Servo, copies it into the grid and unchecks the row.
                                    ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteCoeSdo_A(WelredexSys.Motion.ID, slaveIndex, param.mainIndex, param.subIndex, 0, param.dataSize, ref fData, ref errorCode);

                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = param.value_Target;
                                        currentView.Rows[rowIndex].Cells[7].Value = param.value_Servo;
                                        currentView.Rows[rowIndex].Cells[0].Value = false;
                                        foreach (DataGridViewCell cell in currentView.Rows[rowIndex].Cells)
                                            cell.Style.Font = new Font(this.Font, FontStyle.Regular);

                                        break;
                                    }

                                    // Any failed try marks the job as failed in the final log.
                                    isWriteComplete = false;
                                }
                            }
                            break;
                        case DevType.MLink2:
                            foreach (var param in Axes.Axis.paramList)
                            {
                                rowIndex += 1;
                                if (param.value_Servo == param.value_Target)
                                    if (currentView.Rows[rowIndex].Cells[7].Value.ToString().Length > 0)
                                        continue;

                                if (!(bool)(currentView.Rows[rowIndex].Cells[0].Value))
                                    continue;

                                fData = param.value_Target;

                                // 2번 재시도
                                for (int i = 0; i < 3; i++)
                                {
                                    errorCode = WelredexMLink2.SafeNativeMethods.ServoParamSet(WelredexSys.Motion.ID, Axes.Axis.ID, param.mainIndex, param.dataSize, ref fData);
                                    Log.Add(new LogInfo(this.Text, "ServoParamSet", $"Device : {WelredexSys.Motion.ID}. Axis : {Axes.Axis.ID}. ParamNo = {param.mainIndex}. DataSize = {param.dataSize}. pBuf = {fData}", errorCode, LogLevel.CMD));

                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = param.value_Target;
                                        // MLink2 and the bus types below copy the shown target
                                        // text into the drive column; the EtherCAT branch writes
                                        // the number.
                                        currentView.Rows[rowIndex].Cells[7].Value = currentView.Rows[rowIndex].Cells[8].Value;
                                        currentView.Rows[rowIndex].Cells[0].Value = false;
                                        foreach (DataGridViewCell cell in currentView.Rows[rowIndex].Cells)
                                            cell.Style.Font = new Font(this.Font, FontStyle.Regular);

                                        break;
                                    }

                                    isWriteComplete = false;
                                }
                            }
                            break;

                        case DevType.RTEX:
                        case DevType.MLink3:
                        case DevType.SSCNET3:
                            // RTEX, MLink3 and SSCNET3 devices are written through the
                            // iParamControl interface.
                            var device = WelredexSys.Device as iParamControl;

                            foreach (var param in Axes.Axis.paramList)
                            {
                                rowIndex += 1;
                                if (param.value_Servo == param.value_Target)
                                    if (currentView.Rows[rowIndex].Cells[7].Value.ToString().Length > 0)
                                        continue;

                                if (!(bool)(currentView.Rows[rowIndex].Cells[0].Value))
                                    continue;

                                fData = param.value_Target;

                                // 2번 재시도
                                for (int i = 0; i < 3; i++)
                                {
                                    errorCode = device.SetParam(Axes.Axis.ID, param.mainIndex, fData);
                                    Log.Add(new LogInfo(this.Text, "ServoParamSet", $"Device : {WelredexSys.Motion.ID}. Axis : {Axes.Axis.ID}. ParamNo = {param.mainIndex}. pBuf = {fData}", errorCode, LogLevel.CMD));

                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = param.value_Target;
                                        currentView.Rows[rowIndex].Cells[7].Value = currentView.Rows[rowIndex].Cells[8].Value;
                                        currentView.Rows[rowIndex].Cells[0].Value = false;
                                        foreach (DataGridViewCell cell in currentView.Rows[rowIndex].Cells)
                                            cell.Style.Font = new Font(this.Font, FontStyle.Regular);

                                        break;
                                    }

                                    isWriteComplete = false;
                                }
                            }
                            break;
                    }

                    // One summary line for the whole job, whatever the number of parameters.
                    Log.Add(new LogInfo(this.Text, "ServoParamSet", isWriteComplete ? "Param-Writing(1:1) Complete" : "Param-Writing(1:1) Failed"));

                    scParam.Panel1Collapsed = true;
                    btnCancel.Visible = false;
                    Mode = mode.DEFAULT;
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "btnWriteOne_Click", ex));
            }
        }

        /// <summary>
        /// Two-step copy of the current axis's target values to every checked axis of the same
        /// servo type. A first pass unchecks axes of other types and stops when a checked axis has
        /// not been read. Then the first click lists the differing rows, and the second click
        /// starts StateMonitorWriteOneAll on a worker.
        /// </summary>
        private void btnWriteOne_All_Click(object sender, EventArgs e)
        {
            try
            {
                //Checked CHeck
                bool checkFlag = true;
                int idx = 0;
                for (int axisNo = 0; axisNo < WelredexSys.Motion.AxisCount; axisNo++)
                {
                    if (WelredexSys.Motion[axisNo] is Info_Axis_EtherCAT_Slave)
                        continue;

                    // idx counts non-slave axes to find the matching tree node.
                    idx += 1;
                    if (!this.tvwAxisList.Nodes[0].Nodes[idx - 1].Checked)
                        continue;

                    // Axes of another type lose their check, so the preview and the worker both
                    // skip them.
                    if (Axes.Axis.info.servoType != WelredexSys.Motion[axisNo].info.servoType)
                    {
                        Log.Add(new LogInfo(this.Text, "btnWriteOne_All_Click", $"Axis : {WelredexSys.Motion[axisNo].AxisName}. VendorID is not match"));
                        this.tvwAxisList.Nodes[0].Nodes[idx - 1].Checked = false;
                        continue;
                    }

                    if (!WelredexSys.Motion[axisNo].isParamRead)
                    {
                        Log.Add(new LogInfo(this.Text, "btnWriteOne_All_Click", $"Axis : {WelredexSys.Motion[axisNo].AxisName}. Read the parameter, First"));
                        checkFlag = false;
                        continue;
                    }
                }

                // One unread checked axis blocks the whole job. Only the log names it.
                if (!checkFlag)
                    return;


                if (scParam.Panel1Collapsed)
                {
                    lvwParam.Items.Clear();
                    scParam.Panel1Collapsed = false;
                    idx = 0;
                    int itemIndex = 0;
                    ParamData dstParam;
                    bool isHex = false;

                    for (int axisNo = 0; axisNo < WelredexSys.Motion.AxisCount; axisNo++)
                    {
                        if (WelredexSys.Motion[axisNo] is Info_Axis_EtherCAT_Slave)
                            continue;

                        idx += 1;
                        if (!this.tvwAxisList.Nodes[0].Nodes[idx - 1].Checked)
                            continue;

                        if (Axes.Axis.info.servoType != WelredexSys.Motion[axisNo].info.servoType)
                            continue;

                        // No Checked Index, Aixs Only

                        foreach (DataGridViewRow row in currentView.Rows)
                        {
                            if (row.Cells[0].Value == null)
                                continue;

                            if (!((bool)row.Cells[0].Value))
                                continue;

                            // The same row index addresses both axes' lists. That works because
                            // both lists were built from the same type's grid.
                            dstParam = WelredexSys.Motion[axisNo].paramList[row.Index];

                            // Compares the source's target with the destination's drive value.
                            if (Axes.Axis.paramList[row.Index].value_Target == dstParam.value_Servo)
                                continue;

                            if (dstParam.isReadOnly)
                                continue;

                            isHex = viewMode == ViewMode.Hexa || (viewMode == ViewMode.Both && Axes.Axis.paramList[row.Index].isHexForNEMO);

                            itemIndex = lvwParam.Items.Count;
                            lvwParam.Items.Add(WelredexSys.Motion[axisNo].ID.ToString());
                            lvwParam.Items[itemIndex].SubItems.Add(row.Cells[(int)rowItem.Category].Value.ToString());
                            lvwParam.Items[itemIndex].SubItems.Add(row.Cells[(int)rowItem.Item].Value.ToString());
                            lvwParam.Items[itemIndex].SubItems.Add(row.Cells[(int)rowItem.Name].Value.ToString());

                            // Hex text has four or more digits after '0x', so 10 shows as
                            // '0x000A'.
                            lvwParam.Items[itemIndex].SubItems.Add((isHex) ? $"0x{dstParam.value_Servo:X4}".PadLeft(5, '0') : dstParam.value_Servo.ToString());
                            lvwParam.Items[itemIndex].SubItems.Add(row.Cells[(int)rowItem.Value_Display].Value.ToString());
                        }
                    }

                    Mode = mode.WRITE_ONE_ALL;
                }
                else
                {
                    if (lvwParam.Items.Count == 0)
                    {
                        scParam.Panel1Collapsed = true;
                        return;
                    }

                    // Maximum is the full axis count, because the worker reports axisNo + 1.
                    pgbWriteOneAll.Maximum = WelredexSys.Motion.AxisCount;

                    btnWriteOne_All.Enabled = false;

                    // A new worker for each job; btnCancel cancels whichever one is stored.
                    worker = new BackgroundWorker()
                    {
                        WorkerReportsProgress = true,
                        WorkerSupportsCancellation = true
                    };

                    worker.DoWork += new DoWorkEventHandler(StateMonitorWriteOneAll);
                    worker.ProgressChanged += new ProgressChangedEventHandler(StateProgressWriteOneAll);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateCompleteWriteAll);

                    worker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "btnWriteOne_All_Click", ex));
            }
        }

        /// <summary>
        /// Two-step write of each checked axis's own target values to its own drive. Every checked
        /// axis must already have been read. The first click lists, for each axis, every writable
        /// parameter whose target differs from its drive value. The second click starts
        /// StateMonitorWriteAllAll.
        /// </summary>
        private void btnWriteAll_All_Click(object sender, EventArgs e)
        {
            try
            {
                //Checked CHeck
                bool checkFlag = true;

                int idx = 0;

                for (int axisNo = 0; axisNo < WelredexSys.Motion.AxisCount; axisNo++)
                {
                    if (WelredexSys.Motion[axisNo] is Info_Axis_EtherCAT_Slave)
                        continue;

                    if (!this.tvwAxisList.Nodes[0].Nodes[idx++].Checked)
                        continue;

                   if (!WelredexSys.Motion[axisNo].isParamRead)
                   {
                       Log.Add(new LogInfo(this.Text, "btnWriteAll_All_Click", $"Axis : {WelredexSys.Motion[axisNo].AxisName}. Read the parameter, First"));
                       checkFlag = false;
                       continue;
                   }
                }

                if (!checkFlag)
                    return;


                if (scParam.Panel1Collapsed)
                {
                    lvwParam.Items.Clear();
                    scParam.Panel1Collapsed = false;
                    idx = 0;
                    int itemIndex = 0;
                    ParamData dstParam;

                    bool isHex = false;

                    for (int axisNo = 0; axisNo < WelredexSys.Motion.AxisCount; axisNo++)
                    {
                        if (WelredexSys.Motion[axisNo] is Info_Axis_EtherCAT_Slave)
                            continue;

                        if (!this.tvwAxisList.Nodes[0].Nodes[idx++].Checked)
                            continue;

                        // No Checked Index, Aixs Only
                        foreach (DataGridViewRow row in dgvList.Find(x => x.Name.Contains(WelredexSys.Motion[axisNo].info.servoType.ToString())).Rows)
                        {
                            // Rows come from each axis's own type grid, which supplies the labels.
                            // Only an unset check cell is skipped; the check boxes themselves are
                            // not consulted.
                            if (row.Cells[0].Value == null)
                                continue;

                            dstParam = WelredexSys.Motion[axisNo].paramList[row.Index];

                            if (dstParam.value_Target == dstParam.value_Servo)
                                continue;

                            if (dstParam.isReadOnly)
                                continue;

                            itemIndex = lvwParam.Items.Count;
                            lvwParam.Items.Add(WelredexSys.Motion[axisNo].ID.ToString());
                            lvwParam.Items[itemIndex].SubItems.Add(row.Cells[(int)rowItem.Category].Value.ToString());
                            lvwParam.Items[itemIndex].SubItems.Add(row.Cells[(int)rowItem.Item].Value.ToString());
                            lvwParam.Items[itemIndex].SubItems.Add(row.Cells[(int)rowItem.Name].Value.ToString());

                            // Radix follows the current view and the destination's own
                            // isHexForNEMO flag.
                            isHex = viewMode == ViewMode.Hexa || (viewMode == ViewMode.Both && dstParam.isHexForNEMO);


                            // Hex shows '0x' with at least four digits, so 10 becomes '0x000A'.
                            if (isHex)
                            {
                                lvwParam.Items[itemIndex].SubItems.Add($"0x{dstParam.value_Servo:X4}". PadLeft(5, '0'));
                                lvwParam.Items[itemIndex].SubItems.Add($"0x{dstParam.value_Target:X4}".PadLeft(5, '0'));
                            }
                            else
                            {
                                lvwParam.Items[itemIndex].SubItems.Add(dstParam.value_Servo.ToString()) ;
                                lvwParam.Items[itemIndex].SubItems.Add(dstParam.value_Target.ToString());
                            }
                        }
                    }

                    Mode = mode.WRITE_ALL_ALL;
                }
                else
                {
                    if (lvwParam.Items.Count == 0)
                    {
                        scParam.Panel1Collapsed = true;
                        return;
                    }

                    pgbWriteAllAll.Maximum = WelredexSys.Motion.AxisCount;

                    btnWriteAll_All.Enabled = false;

                    worker = new BackgroundWorker()
                    {
                        WorkerReportsProgress = true,
                        WorkerSupportsCancellation = true
                    };

                    worker.DoWork += new DoWorkEventHandler(StateMonitorWriteAllAll);
                    worker.ProgressChanged += new ProgressChangedEventHandler(StateProgressWriteAllAll);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateCompleteWriteAll);

                    worker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "btnWriteAll_All_Click", ex));
            }
        }

        /// <summary>
        /// Worker body for the 1:N write. For each checked non-slave axis, it walks that axis's
        /// paramList alongside the current grid's rows. Where a row is checked and the
        /// destination's drive value differs, it writes the current axis's value_Target, with up to
        /// three tries.
        /// </summary>
        private void StateMonitorWriteOneAll(object sender, DoWorkEventArgs e)
        {
            try
            {
                v.runningState |= QualeRio.d.RunningState.WRITEALL;

                slaveIndex = 0;
                int fData = 0;
                int axisIndex = 0;

                ParamData dstParam;

                int i = 0;
                for (int axisNo = 0; axisNo < WelredexSys.Motion.AxisCount; axisNo++)
                {
                    if (WelredexSys.Motion[axisNo] is Info_Axis_EtherCAT_Slave)
                        continue;

                    if (!this.tvwAxisList.Nodes[0].Nodes[i++].Checked)
                        continue;

                    // Used as the row index. It restarts at -1 for each axis and is raised before
                    // each use, so the first row is 0.
                    axisIndex = -1;

                    // Cancellation is checked between axes only.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    switch (WelredexSys.Device.DeviceType)
                    {
                        case DevType.EtherCAT:
                            // Device Num = NetID;
                            slaveIndex = ElvaVia.EtherCAT.SafeNativeMethods.ecmGn_AxisToSlaveIndex(WelredexSys.Motion.ID, WelredexSys.Motion[axisNo].ID, ref errorCode);
                            Log.Add(new LogInfo(this.Text, "ecmGn_AxisToSlaveIndex", $"NetID : {WelredexSys.Motion.ID}. Axis : {WelredexSys.Motion[axisNo].AxisName}. SlaveIndex : {slaveIndex}", errorCode, LogLevel.CMD));

                            foreach (var param in WelredexSys.Motion[axisNo].paramList)
                            {
                                axisIndex += 1;

                                if (currentView.Rows[axisIndex].Cells[0].Value == null)
                                    continue;

                                if (!((bool)currentView.Rows[axisIndex].Cells[0].Value))
                                    continue;

                                // dstParam is the source entry from the current axis, whose target
                                // is copied.
                                dstParam = Axes.Axis.paramList[axisIndex];

                                // Read-only rows are skipped in this branch.
                                if (dstParam.isReadOnly)
                                    continue;

                                if (param.value_Servo == dstParam.value_Target)
                                    continue;

                                fData = dstParam.value_Target;

                                // 2번 재시도
                                for (int j = 0; j < 3; j++)
                                {
                                    ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteCoeSdo_A(WelredexSys.Motion.ID, slaveIndex, param.mainIndex, param.subIndex, 0, param.dataSize, ref fData, ref errorCode);

                                    if (errorCode == 0)
                                    {
                                        // On success, the destination's drive and target values
                                        // both take the source value.
                                        param.value_Servo = dstParam.value_Target;
                                        param.value_Target = dstParam.value_Target;
                                        break;
                                    }
                                }
                            }
                            break;

                        case DevType.MLink2:
                            foreach (var param in WelredexSys.Motion[axisNo].paramList)
                            {
                                axisIndex += 1;

                                if (currentView.Rows[axisIndex].Cells[0].Value == null)
                                    continue;

                                if (!((bool)currentView.Rows[axisIndex].Cells[0].Value))
                                    continue;

                                dstParam = Axes.Axis.paramList[axisIndex];

                                if (param.value_Servo == dstParam.value_Target)
                                    continue;

                                fData = dstParam.value_Target;

                                // 2번 재시도
                                for (int j = 0; j < 3; j++)
                                {
                                    errorCode = WelredexMLink2.SafeNativeMethods.ServoParamSet(WelredexSys.Motion.ID, WelredexSys.Motion[axisNo].ID, param.mainIndex, param.dataSize, ref fData);
                                    Log.Add(new LogInfo(this.Text, "ServoParamSet", $"Device : {WelredexSys.Motion.ID}. Axis : {Axes.Axis.ID}. ParamNo = {param.mainIndex}. DataSize = {param.dataSize}. pBuf = {fData}", errorCode, LogLevel.CMD));

                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = dstParam.value_Target;
                                        param.value_Target = dstParam.value_Target;
                                        break;
                                    }
                                }
                            }
                            break;
                        case DevType.RTEX:
                        case DevType.MLink3:
                        case DevType.SSCNET3:
                            var device = WelredexSys.Device as iParamControl;

                            foreach (var param in WelredexSys.Motion[axisNo].paramList)
                            {
                                axisIndex += 1;

                                if (currentView.Rows[axisIndex].Cells[0].Value == null)
                                    continue;

                                if (!((bool)currentView.Rows[axisIndex].Cells[0].Value))
                                    continue;

                                dstParam = Axes.Axis.paramList[axisIndex];

                                if (param.value_Servo == dstParam.value_Target)
                                    continue;

                                fData = dstParam.value_Target;

                                // 2번 재시도
                                for (int j = 0; j < 3; j++)
                                {
                                    errorCode = device.SetParam(WelredexSys.Motion[axisNo].ID, param.mainIndex, fData);
                                    Log.Add(new LogInfo(this.Text, "GnSetParam", $"Axis : {WelredexSys.Motion[axisNo].AxisName}. ParamNo = {param.mainIndex}. pBuf = {fData}", errorCode, LogLevel.CMD));

                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = dstParam.value_Target;
                                        param.value_Target = dstParam.value_Target;
                                        break;
                                    }
                                }
                            }
                            break;
                    }

                    // Progress uses the device's axis position, matching the Maximum set to the
                    // axis count.
                    worker.ReportProgress(axisNo + 1);
                }

                System.Threading.Thread.Sleep(100);
                worker.ReportProgress(WelredexSys.Motion.AxisCount);
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "StateMonitorWriteOneAll", ex));
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Worker body for the N:N write. For each checked non-slave axis, it writes every
        /// parameter whose value_Target differs from value_Servo, whatever the row checks say. Each
        /// write gets up to three tries, and value_Servo is updated on success.
        /// </summary>
        private void StateMonitorWriteAllAll(object sender, DoWorkEventArgs e)
        {
            try
            {
                v.runningState |= QualeRio.d.RunningState.WRITEALL;

                slaveIndex = 0;
                int fData = 0;

                int i = 0;
                for (int axisNo = 0; axisNo < WelredexSys.Motion.AxisCount; axisNo++)
                {
                    if (WelredexSys.Motion[axisNo] is Info_Axis_EtherCAT_Slave)
                        continue;

                    if (!this.tvwAxisList.Nodes[0].Nodes[i++].Checked)
                        continue;

                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    switch (WelredexSys.Device.DeviceType)
                    {
                        case DevType.EtherCAT:
                            // Device Num = NetID;
                            slaveIndex = ElvaVia.EtherCAT.SafeNativeMethods.ecmGn_AxisToSlaveIndex(WelredexSys.Motion.ID, WelredexSys.Motion[axisNo].ID, ref errorCode);
                            Log.Add(new LogInfo(this.Text, "ecmGn_AxisToSlaveIndex", $"NetID : {WelredexSys.Motion.ID}. Axis : {WelredexSys.Motion[axisNo].AxisName}. SlaveIndex : {slaveIndex}", errorCode, LogLevel.CMD));

                            foreach (var param in WelredexSys.Motion[axisNo].paramList)
                            {
                                if (param.value_Servo == param.value_Target)
                                    continue;

                                // Read-only parameters are skipped in the EtherCAT branch.
                                if (param.isReadOnly)
                                    continue;

                                fData = param.value_Target;

                                // 2번 재시도
                                for (int j = 0; j < 3; j++)
                                {

                                    ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteCoeSdo_A(WelredexSys.Motion.ID, slaveIndex, param.mainIndex, param.subIndex, 0, param.dataSize, ref fData, ref errorCode);

                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = param.value_Target;
                                        break;
                                    }
                                }
                            }
                            break;
                        case DevType.MLink2:
                            foreach (var param in WelredexSys.Motion[axisNo].paramList)
                            {
                                if (param.value_Servo == param.value_Target)
                                    continue;

                                fData = param.value_Target;

                                // 2번 재시도
                                for (int j = 0; j < 3; j++)
                                {
                                    errorCode = WelredexMLink2.SafeNativeMethods.ServoParamSet(WelredexSys.Motion.ID, WelredexSys.Motion[axisNo].ID, param.mainIndex, param.dataSize, ref fData);
                                    Log.Add(new LogInfo(this.Text, "ServoParamSet", $"Device : {WelredexSys.Motion.ID}. Axis : {Axes.Axis.ID}. ParamNo = {param.mainIndex}. pBuf = {fData}", errorCode, LogLevel.CMD));

                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = param.value_Target;
                                        break;
                                    }
                                }
                            }
                            break;
                        case DevType.RTEX:
                        case DevType.MLink3:
                        case DevType.SSCNET3:
                            var device = WelredexSys.Device as iParamControl;

                            foreach (var param in WelredexSys.Motion[axisNo].paramList)
                            {
                                if (param.value_Servo == param.value_Target)
                                    continue;

                                fData = param.value_Target;

                                // 2번 재시도
                                for (int j = 0; j < 3; j++)
                                {
                                    errorCode = device.SetParam(WelredexSys.Motion[axisNo].ID, param.mainIndex, fData);
                                    Log.Add(new LogInfo(this.Text, "SetParam", $"Axis : {WelredexSys.Motion[axisNo].AxisName}. ParamNo = {param.mainIndex}. pBuf = {fData}", errorCode, LogLevel.CMD));

                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = param.value_Target;
                                        break;
                                    }
                                }
                            }
                            break;
                    }

                    // Reported after each checked axis, against the full axis count.
                    worker.ReportProgress(axisNo + 1);
                }

                System.Threading.Thread.Sleep(10);
                worker.ReportProgress(WelredexSys.Motion.AxisCount);
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "StateMonitorWriteAllAll", ex));
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread for each report from the 1:N worker.
        /// </summary>
        private void StateProgressWriteOneAll(object sender, ProgressChangedEventArgs e)
        {
            pgbWriteOneAll.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the UI thread for each report from the N:N worker.
        /// </summary>
        private void StateProgressWriteAllAll(object sender, ProgressChangedEventArgs e)
        {
            pgbWriteAllAll.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Completion handler shared by the two multi-axis writes. After a success, it unchecks
        /// every row, sets Value_Servo to the current axis's value_Target as a number, and logs
        /// '1:N' or 'N:N' according to Mode.
        /// </summary>
        private void StateCompleteWriteAll(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    Log.Add(new LogInfo(this.Text, Mode.ToString(), $"Param-Writing({(Mode == mode.WRITE_ONE_ALL ? "1" : "N")}:N) Cancelled"));
                }
                else if (e.Error != null)
                {
                    Log.Add(new LogInfo(this.Text, Mode.ToString(), e.Error.Message.ToString()));
                }
                else
                {
                    foreach (DataGridViewRow row in currentView.Rows)
                    {
                        if (row.Cells[1].Value == null)
                            continue;

                        if ((bool)row.Cells[0].Value)
                            row.Cells[0].Value = false;

                        row.Cells[(int)rowItem.Value_Servo].Value = Axes.Axis.paramList[row.Index].value_Target;
                        foreach (DataGridViewCell cell in row.Cells)
                            cell.Style.Font = new Font(this.Font, FontStyle.Regular);
                    }

                    // Logged before btnCancel.PerformClick, because that click sets Mode to
                    // DEFAULT and would change the label.
                    Log.Add(new LogInfo(this.Text, Mode.ToString(), $"Param-Writing({(Mode == mode.WRITE_ONE_ALL ? "1" : "N")}:N) Complete"));
                    btnCancel.PerformClick();
                }

                // Runs after a cancel or an error too, so the menu always returns to DEFAULT.
                scParam.Panel1Collapsed = true;
                btnCancel.Visible = false;
                Mode = mode.DEFAULT;
                pgbWriteOneAll.Value = 0;
                v.runningState &= ~QualeRio.d.RunningState.WRITEALL;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, Mode.ToString(), ex));
            }
        }

        /// <summary>
        /// Starts Read One for the current axis. An EtherCAT axis must be connected with a state
        /// value of at least 2, and an empty paramList is first built from the grid. Progress goes
        /// to pgbOne, and StateComplete ends the job.
        /// </summary>
        private void btnReadOne_Click(object sender, EventArgs e)
        {
            try
            {
                if (Axes.Axis.paramList == null)
                    return;

                if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
                {
                    int connectData = 0;
                    if (!ElvaVia.EtherCAT.SafeNativeMethods.ecmSxSt_IsConnected(WelredexSys.Motion.ID, Axes.Axis.ID, ref connectData, ref errorCode))
                    {
                        Log.Add(new LogInfo(this.Text, "ReadOne", $"{Axes.Axis.AxisName} : Disconnected"));
                        return;
                    }
                    if (connectData < 2)
                    {
                        Log.Add(new LogInfo(this.Text, "ReadOne", $"{Axes.Axis.AxisName} : AlStatus not match"));
                        return;
                    }
                }

                if (Axes.Axis.paramList.Count == 0)
                {
                    GetParamInfo(currentView, Axes.Axis);
                }

                worker = new BackgroundWorker()
                {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };

                worker.DoWork += new DoWorkEventHandler(StateMonitorReadOne);
                worker.ProgressChanged += new ProgressChangedEventHandler(StateProgressUpdateOne);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateComplete);

                // Cleared before starting, so the axis counts as unread until the worker finishes.
                Axes.Axis.isParamRead = false;
                // The worker reports one step per parameter.
                pgbOne.Maximum = currentView.RowCount - 1;

                // READ mode disables Read One while the worker runs.
                Mode = mode.READ;
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "btnReadOne_Click", ex));
            }
        }

        /// <summary>
        /// Starts Read All. It builds paramList from the type's grid for every non-slave axis whose
        /// list is empty. It sizes pgbOne to the first axis's list and pgbAll to the number of
        /// checked tree nodes, then runs StateMonitorReadAll.
        /// </summary>
        private void btnReadAll_Click(object sender, EventArgs e)
        {
            try
            {
                worker = new BackgroundWorker()
                {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };

                worker.DoWork += new DoWorkEventHandler(StateMonitorReadAll);
                worker.ProgressChanged += new ProgressChangedEventHandler(StateProgressUpdateAll);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateComplete);

                foreach (Info_Axis axis in WelredexSys.Motion.axisList)
                {
                    if (axis is Info_Axis_EtherCAT_Slave)
                        continue;

                    if (axis.paramList.Count == 0)
                    {
                        axis.isParamRead = false;
                        GetParamInfo(dgvList.Find(x => x.Name.Contains(axis.info.servoType.ToString())), axis);
                    }
                }

                // The worker resizes pgbOne for each axis through UpdateProgressBar.
                pgbOne.Maximum = WelredexSys.Motion[0].paramList.Count;
                int axisTotalcount = 0;
                // Counts checked tree nodes, which are non-slave axes only.
                foreach (TreeNode node in this.tvwAxisList.Nodes[0].Nodes)
                    axisTotalcount += (node.Checked ? 1 : 0);

                pgbAll.Maximum = axisTotalcount;                

                Mode = mode.READ_ALL;
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "btnReadAll_Click", ex));
            }
        }


        #region [ File ] 

        /// <summary>
        /// Saves the current axis's target values to XML. The file has a Parameter root, with
        /// DeviceInfo (Vendor, AxisID) and a ParameterInfo element holding one Param per entry.
        /// Each Param carries MainIndex as hex without a prefix and SubIndex in decimal, and its
        /// text is the decimal value_Target. 0x2001 sub 3 with target 500 gives '2001', '3' and
        /// '500'.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog()
                {
                    Filter = "Parameter File|*.xml",
                    FileName = $"Parameter_Axis_{ Axes.Axis.ID}.xml",
                    InitialDirectory = $@"{Application.StartupPath}\WorkData\Parameter",
                    Title = "Save The parameter File to Xml file format"
                };


                // The dialog comes first. An unread axis is refused only after a file has been
                // chosen, and nothing is written then.
                if (!(dlg.ShowDialog() == DialogResult.OK)) return;

                String FilePath = dlg.FileName.ToString();

                if (!(Axes.Axis.isParamRead))
                {
                    Log.Add(new LogInfo(this.Text, "SaveOne", "Read the parameter from Driver, first"));
                    return;
                }

                XmlDocument doc = new XmlDocument();
                XmlNode rootNode = doc.CreateElement("Parameter");
                doc.AppendChild(rootNode);

                XmlNode deviceInfoNode = doc.CreateElement("DeviceInfo");

                XmlNode vendorNode = doc.CreateElement("Vendor");
                vendorNode.InnerText = Axes.Axis.info.servoType.ToString();
                deviceInfoNode.AppendChild(vendorNode);

                XmlNode AxisIDNode = doc.CreateElement("AxisID");
                AxisIDNode.InnerText = Axes.Axis.ID.ToString();
                deviceInfoNode.AppendChild(AxisIDNode);

                rootNode.AppendChild(deviceInfoNode);


                XmlNode paramInfoNode = doc.CreateElement("ParameterInfo");

                foreach (ParamData param in Axes.Axis.paramList)
                {
                    XmlNode paramNode = doc.CreateElement("Param");
                    XmlAttribute xmlAttr = doc.CreateAttribute("MainIndex");
                    xmlAttr.Value = param.mainIndex.ToString("X");
                    paramNode.Attributes.Append(xmlAttr);

                    xmlAttr = doc.CreateAttribute("SubIndex");
                    xmlAttr.Value = param.subIndex.ToString();
                    paramNode.Attributes.Append(xmlAttr);

                    paramNode.InnerText = param.value_Target.ToString();
                    paramInfoNode.AppendChild(paramNode);
                }

                rootNode.AppendChild(paramInfoNode);
                // The file is written only after the whole document is built, so an exception
                // leaves no partial file.
                doc.Save(FilePath);

                Log.Add(new LogInfo(this.Text, "SaveOne", $"{Axes.Axis.AxisName} : ParameterSave compete"));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "SaveOne", ex));
            }
        }

        /// <summary>
        /// Loads target values for the current axis from a single-axis XML file. The Vendor must
        /// equal the axis's servo type. Each paramList entry is looked up by MainIndex and
        /// SubIndex, and its text becomes value_Target, shown in Value_Display. Setting isParamLoad
        /// at the end makes later reads keep the file values as targets.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            dlgOpenFile.Filter = "parameter File |*.xml";
            dlgOpenFile.Title = " Open The Parameter File";
            dlgOpenFile.InitialDirectory = $@"{Application.StartupPath}\WorkData\Parameter";


            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                String FilePath = dlgOpenFile.FileName.ToString();

                try
                {
                    XmlDocument doc = new XmlDocument();
                    // A null resolver stops the document from fetching external resources while it
                    // loads.
                    doc.XmlResolver = null;
                    doc.Load(FilePath);

                    // A project file has a Parameters root, so rootNodes is empty and the index
                    // below throws; the catch logs it.
                    XmlNodeList rootNodes = doc.SelectNodes("Parameter");

                    string temp = rootNodes[0].ChildNodes[0].SelectSingleNode("Vendor").InnerText;
                    ServoType vendor = EnumHelper.ToEnum<ServoType>(temp);

                    if (!(Axes.Axis.info.servoType == vendor))
                    {
                        Log.Add(new LogInfo(this.Text, "LoadOne", "VendorID is not match"));
                        return;
                    }

                    // An unread axis is shown first, so that its paramList exists to be filled.
                    if (!Axes.Axis.isParamRead)
                        GetParamList(Axes.Axis);
                    XmlNodeList paramNodes = rootNodes[0].SelectNodes("ParameterInfo");
                    for (int i = 0; i < Axes.Axis.paramList.Count; i++)
                    {
                        // A parameter missing from the file yields a null node and throws. Entries
                        // before it keep their new values, and the rest keep their old ones.
                        temp = paramNodes[0].SelectSingleNode($"descendant::Param[@MainIndex = '{Axes.Axis.paramList[i].mainIndex.ToString("X")}' and @SubIndex = '{Axes.Axis.paramList[i].subIndex}']").InnerText;
                        // TryParse writes straight into value_Target and sets it to 0 when the
                        // text is not an integer.
                        if (!int.TryParse(temp, out Axes.Axis.paramList[i].value_Target))
                        {
                            Log.Add(new LogInfo(this.Text, "LoadOne", $"Axis : {Axes.Axis.AxisName}. MainIndex = {Axes.Axis.paramList[i].mainIndex:X} SubIndex = {Axes.Axis.paramList[i].subIndex}. Load Failed, can not change the value to int"));
                            continue;
                        }

                        currentView.Rows[i].Cells[8].Value = Axes.Axis.paramList[i].value_Target;
                        // Rows never read have an empty drive column and are not marked.
                        if (currentView.Rows[i].Cells[7].Value.Equals(string.Empty))
                            continue;

                        // Only differences are marked. Rows that now match keep their current
                        // check and font.
                        if (!(Axes.Axis.paramList[i].value_Servo == Axes.Axis.paramList[i].value_Target))
                        {
                            // Checked Change
                            currentView.Rows[i].Cells[0].Value = true;
                            foreach (DataGridViewCell cell in currentView.Rows[i].Cells)
                                cell.Style.Font = new Font(this.Font, FontStyle.Bold);
                        }
                    }

                    Axes.Axis.isParamLoad = true;

                    Log.Add(new LogInfo(this.Text, "LoadOne", $"{Axes.Axis.AxisName} : ParameterLoad compete"));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(this.Text, "LoadOne", ex));
                }
            }
        }

        /// <summary>
        /// Writes every read axis into one project XML file. A Parameters root holds one Axis
        /// element per axis, carrying its ID, a DeviceInfo with Vendor and AxisName, and the same
        /// ParameterInfo layout as the single-axis file.
        /// </summary>
        private void btnSaveP_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "Parameters File|*.xml";
                dlg.FileName = "Parameters1_Project.xml";
                dlg.InitialDirectory = $@"{Application.StartupPath}\WorkData\Parameter";
                dlg.Title = "Save The parameters File to Xml file format";

                if (!(dlg.ShowDialog() == DialogResult.OK)) return;

                String FilePath = dlg.FileName.ToString();
                List<int> axisList = new List<int>();

                XmlDocument doc = new XmlDocument();
                XmlNode rootNode = doc.CreateElement("Parameters");
                doc.AppendChild(rootNode);


                // Every axis of the device is considered, slave axes included. Only isParamRead
                // decides.
                for (int axisIndex = 0; axisIndex < WelredexSys.Motion.AxisCount; axisIndex++)
                {
                    if (!(WelredexSys.Motion[axisIndex].isParamRead))
                        continue;

                    XmlNode axisNode = doc.CreateElement("Axis");

                    XmlAttribute xmlAttr = doc.CreateAttribute("ID");
                    xmlAttr.Value = WelredexSys.Motion[axisIndex].ID.ToString();
                    axisNode.Attributes.Append(xmlAttr);


                    XmlNode deviceInfoNode = doc.CreateElement("DeviceInfo");

                    XmlNode vendorNode = doc.CreateElement("Vendor");
                    vendorNode.InnerText = WelredexSys.Motion[axisIndex].info.servoType.ToString();
                    deviceInfoNode.AppendChild(vendorNode);

                    XmlNode AxisIDNode = doc.CreateElement("AxisName");
                    AxisIDNode.InnerText = WelredexSys.Motion[axisIndex].AxisName;
                    deviceInfoNode.AppendChild(AxisIDNode);

                    axisNode.AppendChild(deviceInfoNode);


                    XmlNode paramInfoNode = doc.CreateElement("ParameterInfo");

                    foreach (ParamData param in WelredexSys.Motion[axisIndex].paramList)
                    {
                        XmlNode paramNode = doc.CreateElement("Param");
                        xmlAttr = doc.CreateAttribute("MainIndex");
                        xmlAttr.Value = param.mainIndex.ToString("X");
                        paramNode.Attributes.Append(xmlAttr);

                        xmlAttr = doc.CreateAttribute("SubIndex");
                        xmlAttr.Value = param.subIndex.ToString();
                        paramNode.Attributes.Append(xmlAttr);

                        paramNode.InnerText = param.value_Target.ToString();
                        paramInfoNode.AppendChild(paramNode);
                    }

                    axisNode.AppendChild(paramInfoNode);
                    rootNode.AppendChild(axisNode);

                    axisList.Add(WelredexSys.Motion[axisIndex].ID);
                }

                // The file is saved even when no axis qualified, and then has an empty root.
                doc.Save(FilePath);

                string temp = "";

                if (axisList.Count == 0)
                {
                    Log.Add(new LogInfo(this.Text, "SaveProject", $"저장할 수 있는 축 정보가 없습니다."));
                }
                else
                {
                    // Builds 'id, id, ' and then drops the last two characters, so IDs 0 and 1
                    // give '0, 1'.
                    axisList.ForEach(x => { temp += x.ToString() + ", "; });

                    if (temp.Length > 2)
                        temp = temp.Remove(temp.Length - 2, 2);

                    Log.Add(new LogInfo(this.Text, "SaveProject", $"AxisList : {temp}. Parameters save complete"));
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "SaveProject", ex));
            }
        }

        /// <summary>
        /// Loads target values for every checked non-slave axis from a project XML file. Each axis
        /// is matched by its ID attribute and must have the same Vendor. Every matched axis gets
        /// isParamLoad, and the current axis's grid is refreshed at the end.
        /// </summary>
        private void btnLoadP_Click(object sender, EventArgs e)
        {
            dlgOpenFile.Filter = "parameters File |*.xml";
            dlgOpenFile.Title = " Open The Parameters File (Project)";
            dlgOpenFile.InitialDirectory = $@"{Application.StartupPath}\WorkData\Parameter";

            if (!(dlgOpenFile.ShowDialog() == DialogResult.OK))
                return;

            String FilePath = dlgOpenFile.FileName.ToString();

            string temp = "";
            List<int> axisList = new List<int>();

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(FilePath);
                XmlNode axisNode;
                int idx = 0;

                foreach (Info_Axis axis in WelredexSys.Motion.axisList)
                {
                    // XPath finds the Axis element whose ID attribute equals this axis's ID. No
                    // match gives null, which skips the axis.
                    axisNode = doc.SelectSingleNode($"descendant::Parameters/Axis[@ID='{axis.ID}']");

                    if (axis is Info_Axis_EtherCAT_Slave)
                        continue;

                    // idx is counted before the null test, so it stays aligned with the tree
                    // nodes.
                    if (!(tvwAxisList.Nodes[0].Nodes[idx++].Checked))
                        continue;

                    if (axisNode == null)
                        continue;

                    temp = axisNode.ChildNodes[0].SelectSingleNode("Vendor").InnerText;
                    ServoType vendor = EnumHelper.ToEnum<ServoType>(temp);

                    if (!(axis.info.servoType == vendor))
                    {
                        Log.Add(new LogInfo(this.Text, "LoadProject", $"Axis : {Axes.Axis.AxisName}. VendorID is not match"));
                        continue;
                    }

                    // GetParamList also checks the axis's tree node and switches currentView to
                    // its type, which is why currentView is reset after the loop.
                    if (!(axis.isParamRead))
                        GetParamList(axis);

                    XmlNodeList paramNodes = axisNode.SelectNodes("ParameterInfo");

                    foreach (ParamData param in axis.paramList)
                    {
                        // A Param missing for any entry throws, and the catch ends the whole load.
                        // Axes handled before that keep their loaded values.
                        temp = paramNodes[0].SelectSingleNode($"descendant::Param[@MainIndex = '{param.mainIndex.ToString("X")}' and @SubIndex = '{param.subIndex}']").InnerText;

                        if (!int.TryParse(temp, out param.value_Target))
                            Log.Add(new LogInfo(this.Text, "LoadProject", $"Axis : {axis.AxisName}. MainIndex = {param.mainIndex:X} SubIndex = {param.subIndex}. Load Failed, can not change the value to int"));
                    }

                    axis.isParamLoad = true;
                    axisList.Add(axis.ID);
                }

                // Points back at the current axis's grid before the refresh.
                currentView = dgvList.Find(x => x.Name.Contains(Axes.Axis.info.servoType.ToString()));
                UpdateParam(Axes.Axis);
                temp = "";

                if (axisList.Count == 0)
                {
                    Log.Add(new LogInfo(this.Text, "LoadProject", $"불러올 수 있는 축 정보가 없습니다."));
                }
                else
                {
                    axisList.ForEach(x => { temp += x.ToString() + ", "; });

                    if (temp.Length > 2)
                        temp = temp.Remove(temp.Length - 2, 2);

                    Log.Add(new LogInfo(this.Text, "LoadProject", $"AxisList : {temp}. Parameters load complete"));
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "LoadProject", ex));
            }
        }
        #endregion

        /// <summary>
        /// Sends one store command for the current axis. On EtherCAT it writes a 4-byte value to a
        /// fixed object chosen by servo type. On MLink2 it calls ServoParamValidate, and on SSCNET3
        /// GnResetComm; other types do nothing. The final log reads the shared errorCode field.
        /// </summary>
        private void btnEEPWriteOne_Click(object sender, EventArgs e)
        {
            try
            {
                switch (WelredexSys.Device.DeviceType)
                {
                    case DevType.EtherCAT:
                        int slaveIndex = ElvaVia.EtherCAT.SafeNativeMethods.ecmGn_AxisToSlaveIndex(WelredexSys.Motion.ID, Axes.Axis.ID, ref errorCode);
                        Log.Add(new LogInfo(this.Text, "ecmGn_AxisToSlaveIndex", $"NetID : {WelredexSys.Motion.ID}. Axis : {Axes.Axis.AxisName}. SlaveIndex : {slaveIndex}", errorCode, LogLevel.CMD));

                        int fData = 0;
                        int mainIndex = 0;
                        int subIndex = 0;

                        // One servo type gets value 1 at 0x40C9 sub 0. All other types get the
                        // fixed value shown at 0x1010 sub 1.
                        switch (Axes.Axis.info.servoType)
                        {
                            case ServoType.ORIENTAL:
                                fData = 1;
                                mainIndex = 0x40C9;
                                subIndex = 0;
                                break;
                            default:
                                //Default
                                fData = 0x65766173; // save
                                mainIndex = 0x1010;
                                subIndex = 1;
                                break;
                        }

                        ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteCoeSdo_A(WelredexSys.Motion.ID, slaveIndex, mainIndex, subIndex, 0, 4, ref fData, ref errorCode);
                        break;

                    case DevType.MLink2:
                        WelredexMLink2.SafeNativeMethods.ServoParamValidate(WelredexSys.Motion.ID, Axes.Axis.ID, 1);

                        Log.Add(new LogInfo(this.Text, "ServoParamValidate", $"Device : {WelredexSys.Motion.ID}. Axis : {Axes.Axis.AxisName}. IsWaitCompt = 1", errorCode, LogLevel.CMD));

                        break;

                    case DevType.SSCNET3:
                        WelredexSSCNET3.SafeNativeMethods.GnResetComm(WelredexSys.Device.ID);

                        Log.Add(new LogInfo(this.Text, "GnResetComm", $"Device : {WelredexSys.Motion.ID}", errorCode, LogLevel.CMD));

                        break;

                    default:

                        break;
                }

                Log.Add(new LogInfo(this.Text, "EepOne", errorCode == 0 ? "Write Complete" : "Write Failed"));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "btnEEPWriteOne_Click", ex));
            }
        }

        /// <summary>
        /// Shows pgbEEPAll sized to the axis count and runs StateMonitor_EepAll on a new worker.
        /// Mode is not changed when the job starts.
        /// </summary>
        private void btnEEPWriteAll_Click(object sender, EventArgs e)
        {
            try
            {
                pgbEEPAll.Maximum = WelredexSys.Motion.AxisCount;

                pgbEEPAll.Visible = true;

                worker = new BackgroundWorker()
                {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };

                worker.DoWork += new DoWorkEventHandler(StateMonitor_EepAll);
                worker.ProgressChanged += new ProgressChangedEventHandler(StateProgressEepAll);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateCompleteEepAll);
                
                worker.RunWorkerAsync();
            }
            catch(Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "btnEEPWriteAll_Click", ex));
            }
        }

        /// <summary>
        /// Runs on the UI thread for each report from the store worker.
        /// </summary>
        void StateProgressEepAll(object sender, ProgressChangedEventArgs e)
        {
            this.pgbEEPAll.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Logs the outcome, returns Mode to DEFAULT and zeroes the bar. The bar stays visible.
        /// </summary>
        void StateCompleteEepAll(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

                if (e.Cancelled)
                {
                    Log.Add(new LogInfo(this.Text, "StateCompleteEepWriteAll", "Write Cancelled"));
                }
                else if (e.Error != null)
                {
                    Log.Add(new LogInfo(this.Text, "StateCompleteEepWriteAll", $"Write Cancelled : {e.Error.Message}"));
                }
                else
                {
                    Log.Add(new LogInfo(this.Text, "StateCompleteEepWriteAll", "Write Complete"));
                }


                Mode = mode.DEFAULT;
                this.pgbEEPAll.Value = 0;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "StateCompleteWriteOneAll", ex));
            }

        }

        /// <summary>
        /// Store-to-memory worker for every checked axis. The EtherCAT command choice follows each
        /// target axis's servo type.
        /// </summary>
        void StateMonitor_EepAll(object sender, DoWorkEventArgs e)
        {
            // Each EtherCAT target gets the command for its own servo type. The switch sets all
            // three values for every axis, so one axis's choice never carries over to the next.
            try
            {
                slaveIndex = 0;
                int fData = 0x65766173; // save
                int mainIndex = 0;
                int subIndex = 0;

                int idx = 0;
                
                switch (WelredexSys.Device.DeviceType)
                {
                    case DevType.EtherCAT:
                        for (int axisNo = 0; axisNo < WelredexSys.Motion.AxisCount; axisNo++)
                        {
                            if (WelredexSys.Motion[axisNo] is Info_Axis_EtherCAT_Slave)
                                continue;

                            // idx counts non-slave axes, matching the tree positions.
                            if (!this.tvwAxisList.Nodes[0].Nodes[idx++].Checked)
                                continue;

                            slaveIndex = ElvaVia.EtherCAT.SafeNativeMethods.ecmGn_AxisToSlaveIndex(WelredexSys.Motion.ID, WelredexSys.Motion[axisNo].ID, ref errorCode);

                            Log.Add(new LogInfo(this.Text, "ecmGn_AxisToSlaveIndex", $"NetID : {WelredexSys.Motion.ID}. Axis : {WelredexSys.Motion[axisNo].AxisName}. SlaveIndex : {slaveIndex}", errorCode, LogLevel.CMD));


                            switch (WelredexSys.Motion[axisNo].info.servoType)
                            {
                                case ServoType.ORIENTAL:
                                    fData = 1;
                                    mainIndex = 0x40C9;
                                    subIndex = 0;
                                    break;
                                default:
                                    //Default
                                    fData = 0x65766173; // save
                                    mainIndex = 0x1010;
                                    subIndex = 1;
                                    break;
                            }

                            // Save Action for all motors in net
                            ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteCoeSdo_A(WelredexSys.Motion.ID, slaveIndex, mainIndex, subIndex, 0, 4, ref fData, ref errorCode);

                            // Progress is reported only in the EtherCAT branch, as axisNo + 1
                            // against the axis count.
                            worker.ReportProgress(axisNo + 1);
                        }
                        break;
                    case DevType.MLink2:
                        for (int axisNo = 0; axisNo < WelredexSys.Motion.AxisCount; axisNo++)
                        {
                            if (!this.tvwAxisList.Nodes[0].Nodes[axisNo].Checked)
                                continue;

                            WelredexMLink2.SafeNativeMethods.ServoParamValidate(WelredexSys.Motion.ID, WelredexSys.Motion[axisNo].ID, 1);

                            Log.Add(new LogInfo(this.Text, "ServoParamValidate", $"Device : {WelredexSys.Motion.ID}. Axis : {WelredexSys.Motion[axisNo].ID}. IsWaitCompt = 1", errorCode, LogLevel.CMD));
                        }
                        break;

                    case DevType.SSCNET3:
                        // SSCNET3 makes a single call for the whole device rather than one per
                        // axis.
                        WelredexSSCNET3.SafeNativeMethods.GnResetComm(WelredexSys.Motion.ID);

                        Log.Add(new LogInfo(this.Text, "GnResetComm", $"Device : {WelredexSys.Motion.ID}", errorCode, LogLevel.CMD));

                        break;

                    default:

                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "btnEEPWriteAll_Click", ex));
            }
        }

        #region [ LvwCompare ] 

        /// <summary>
        /// Lists the current axis's parameters whose value in a single-axis XML file differs from
        /// the Value_Display text, checks those rows and enters COMPARE_FILE mode. The axis must
        /// already have been read, and the Vendor must match.
        /// </summary>
        private void btnCompareToFile_Click(object sender, EventArgs e)
        {
            if (!Axes.Axis.isParamRead)
            {
                Log.Add(new LogInfo(this.Text, "CompareToFile", $"Axis : {Axes.Axis.AxisName}. Read the param, first"));
                return;
            }

            dlgOpenFile.Filter = "parameter File |*.xml";
            dlgOpenFile.Title = " Open The Parameter File";
            dlgOpenFile.InitialDirectory = $@"{Application.StartupPath}\WorkData\Parameter";

            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                scParam.Panel1Collapsed = false;

                lvwParam.Items.Clear();

                int idx = 0;
                string FilePath = dlgOpenFile.FileName.ToString();

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(FilePath);

                XmlNodeList rootNodes = doc.SelectNodes("Parameter");

                try
                {
                    // A project file has a Parameters root and is refused here.
                    if (rootNodes.Count == 0)
                    {
                        Log.Add(new LogInfo(this.Text, "CompareToFile", $"Parammeter file이 아닙니다. Project file은 지원하지 않습니다."));
                        return;
                    }

                    string temp = rootNodes[0].ChildNodes[0].SelectSingleNode("Vendor").InnerText;
                    ServoType vendor = EnumHelper.ToEnum<ServoType>(temp);

                    if (!(Axes.Axis.info.servoType == vendor))
                    {
                        Log.Add(new LogInfo(this.Text, "btnCompareToFile_Click", $"VendorID is not match"));
                        return;
                    }



                    for (int i = 0; i < Axes.Axis.paramList.Count; i++)
                    {
                        // ChildNodes[1] is ParameterInfo, which relies on DeviceInfo coming first,
                        // as btnSave writes it.
                        temp = rootNodes[0].ChildNodes[1].SelectSingleNode($"descendant::Param[@MainIndex = '{Axes.Axis.paramList[i].mainIndex.ToString("X")}' and @SubIndex = '{Axes.Axis.paramList[i].subIndex}']").InnerText;

                        int fVal = int.Parse(temp);

                        // For parameters whose Unit is 'H', the preview shows the file value in
                        // hex. The comparison still uses the parsed number.
                        if (Axes.Axis.paramList[i].isHexForNEMO)
                            temp = "0x" + Func.DecIntToHex(fVal);

                        string sVal = currentView.Rows[i].Cells[8].Value.ToString();
                        // Grid text starting with '0x' is parsed as hex, anything else as decimal,
                        // so '0x00FF' and '255' both give 255.
                        int tt = sVal.StartsWith("0x") ? int.Parse(sVal.Replace("0x", ""), System.Globalization.NumberStyles.HexNumber) : int.Parse(sVal);

                        if (tt == fVal) continue;

                        idx = lvwParam.Items.Count;
                        lvwParam.Items.Add(Axes.Axis.AxisName.ToString());
                        lvwParam.Items[idx].SubItems.Add(currentView.Rows[i].Cells[1].Value.ToString());
                        lvwParam.Items[idx].SubItems.Add(currentView.Rows[i].Cells[2].Value.ToString());
                        lvwParam.Items[idx].SubItems.Add(currentView.Rows[i].Cells[3].Value.ToString());

                        lvwParam.Items[idx].SubItems.Add(temp);
                        lvwParam.Items[idx].SubItems.Add(sVal);
                        // Differing rows are checked but keep their font.
                        currentView.Rows[i].Cells[0].Value = true;
                    }

                    Mode = mode.COMPARE_FILE;

                    Log.Add(new LogInfo(this.Text, "btnCompareToFile_Click", $"Compare complete"));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(this.Text, "btnCompareToFile_Click", ex));
                    scParam.Panel1Collapsed = true;
                }
            }
        }

        /// <summary>
        /// Opens the axis menu at the mouse position. Picking an item runs CompareToAxis.
        /// </summary>
        private void btnCompareToAxis_Click(object sender, EventArgs e)
        {
            cmsAxis.Show(MousePosition.X, MousePosition.Y);
        }

        /// <summary>
        /// Compares the target values of the current axis with those of the chosen axis. The chosen
        /// axis must have been read, must differ from the current one and must have the same servo
        /// type. Each differing row goes into the preview as 4-digit hex with an 'H' suffix, with
        /// its row index in Tag, and the row is checked.
        /// </summary>
        private void CompareToAxis(object sender, EventArgs e)
        {
            Info_Axis axis = (sender as ToolStripMenuItem).Tag as Info_Axis;

            if (!(axis.isParamRead))
            {
                Log.Add(new LogInfo(this.Text, "CompareToAxis", $"Read the param of {axis.AxisName}, first"));
                return;
            }

            if (!(Axes.Axis.isParamRead))
            {
                Log.Add(new LogInfo(Axes.Axis.AxisName, "CompareToAxis", $"Read the param of {Axes.Axis.AxisName}, first"));
                return;
            }

            if (Axes.Axis == axis) return;

            if (!(axis.info.servoType == Axes.Axis.info.servoType))
            {
                Log.Add(new LogInfo(this.Text, "CompareToAxis", $"VendorID is not match"));
                return;
            }

            scParam.Panel1Collapsed = false;

            lvwParam.Items.Clear();

            int idx = 0;

            try
            {
                for (int i = 0; i < Axes.Axis.paramList.Count; i++)
                {
                    if (Axes.Axis.paramList[i].value_Target == axis.paramList[i].value_Target) continue;

                    idx = lvwParam.Items.Count;
                    lvwParam.Items.Add(Axes.Axis.AxisName.ToString());
                    lvwParam.Items[idx].SubItems.Add(currentView.Rows[i].Cells[1].Value.ToString());
                    lvwParam.Items[idx].SubItems.Add(currentView.Rows[i].Cells[2].Value.ToString());
                    lvwParam.Items[idx].SubItems.Add(currentView.Rows[i].Cells[3].Value.ToString());

                    // 255 shows as '00FFH'.
                    lvwParam.Items[idx].SubItems.Add(string.Format("{0:X4}H", axis.paramList[i].value_Target).PadLeft(5, '0'));
                    lvwParam.Items[idx].SubItems.Add(string.Format("{0:X4}H", Convert.ToInt32(currentView.Rows[i].Cells[8].Value)).PadLeft(5, '0'));
                    // lvwParam_Click uses this index to select the row.
                    lvwParam.Items[idx].Tag = i;

                    currentView.Rows[i].Cells[0].Value = true;
                }

                Mode = mode.COMPARE_AXIS;

                Log.Add(new LogInfo(this.Text, "btnCompareToAxis_Click", $"Compare complete"));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "btnCompareToAxis_Click", ex));
            }
        }

        #endregion

        /// <summary>
        /// The numbering matches the radio buttons' TabIndex values read in
        /// rdoDecOrHexa_CheckedChanged: 1 Both, 2 Dec, 3 Hexa. None is never selected there.
        /// </summary>
        enum ViewMode
        {
            None = 0,
            Both,
            Dec,
            Hexa
        }

        /// <summary>
        /// Search keys while the search box has focus: Enter and Page Down search down, and Page Up
        /// searches up. This handler is wired to both the box's and the form's KeyDown.
        /// </summary>
        private void formServoTune_KeyDown(object sender, KeyEventArgs e)
        {
            if (tbxSearch.Focused)
            {
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                    case Keys.Next:
                        btnDown.PerformClick();
                        break;
                    case Keys.Prior:
                        btnUp.PerformClick();
                        break;
                }
            }
        }

        #region [ Designer ]

        /// <summary>
        /// Container for the context menu and tooltip, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnReadOne;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        public System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.SplitContainer scMenu;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cbxCategory;
        private System.Windows.Forms.ProgressBar pgbOne;
        private System.Windows.Forms.ProgressBar pgbAll;
        private System.Windows.Forms.Button btnReadAll;
        private System.Windows.Forms.SplitContainer scParam;
        private System.Windows.Forms.RibbonTab rbTabParam;
        private System.Windows.Forms.RibbonPanel ribbonPanel1;
        private System.Windows.Forms.Button btnWriteOne;
        private System.Windows.Forms.ProgressBar pgbWriteOneAll;
        private System.Windows.Forms.Button btnWriteOne_All;
        private System.Windows.Forms.Button btnWriteAll_All;
        private System.Windows.Forms.ProgressBar pgbWriteAllAll;
        private System.Windows.Forms.Button btnEEPWriteAll;
        private System.Windows.Forms.ProgressBar pgbEEPAll;
        private System.Windows.Forms.Button btnEEPWriteOne;
        private System.Windows.Forms.ProgressBar pgbEEPOne;
        public WelredexControl.MyListView lvwParam;
        private System.Windows.Forms.ColumnHeader chAxis;
        private System.Windows.Forms.ColumnHeader chCategory;
        private System.Windows.Forms.ColumnHeader chItem;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chPrvValue;
        private System.Windows.Forms.ColumnHeader chSetupValue;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.CheckBox chkViewAll;
        private System.Windows.Forms.Button btnSaveP;
        private System.Windows.Forms.Button btnLoadP;
        private System.Windows.Forms.Button btnCompareToFile;
        private System.Windows.Forms.Button btnCompareToAxis;
        private System.Windows.Forms.ContextMenuStrip cmsAxis;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.TableLayoutPanel tlpAxis;
        private System.Windows.Forms.TextBox tbxSearch;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Label lblAxis;
        private WelredexControl.MyRadioButton rdoDec;
        private WelredexControl.MyRadioButton rdoHex;
        private WelredexControl.MyRadioButton rdoDecHex;
        public WelredexControl.MyTreeView tvwAxisList;

        /// <summary>
        /// Disposes the components owned by the container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. The left panel holds the axis label, the tree with check boxes
        /// and the search row. The right side splits into the 14-column button bar and scParam,
        /// whose top panel holds the lvwParam preview and whose bottom panel receives the grids
        /// from formInit. The three radio buttons carry TabIndex 1, 2 and 3, which
        /// rdoDecOrHexa_CheckedChanged turns into ViewMode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formServoTune));
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpAxis = new System.Windows.Forms.TableLayoutPanel();
            this.tvwAxisList = new WelredexControl.MyTreeView();
            this.btnDown = new System.Windows.Forms.Button();
            this.tbxSearch = new System.Windows.Forms.TextBox();
            this.btnUp = new System.Windows.Forms.Button();
            this.lblAxis = new System.Windows.Forms.Label();
            this.scMenu = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.pgbOne = new System.Windows.Forms.ProgressBar();
            this.btnReadOne = new System.Windows.Forms.Button();
            this.chkViewAll = new System.Windows.Forms.CheckBox();
            this.btnWriteOne = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.pgbWriteOneAll = new System.Windows.Forms.ProgressBar();
            this.btnWriteOne_All = new System.Windows.Forms.Button();
            this.btnWriteAll_All = new System.Windows.Forms.Button();
            this.btnEEPWriteAll = new System.Windows.Forms.Button();
            this.pgbEEPAll = new System.Windows.Forms.ProgressBar();
            this.btnEEPWriteOne = new System.Windows.Forms.Button();
            this.pgbEEPOne = new System.Windows.Forms.ProgressBar();
            this.pgbAll = new System.Windows.Forms.ProgressBar();
            this.pgbWriteAllAll = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnLoadP = new System.Windows.Forms.Button();
            this.btnReadAll = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSaveP = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCompareToFile = new System.Windows.Forms.Button();
            this.btnCompareToAxis = new System.Windows.Forms.Button();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cbxCategory = new System.Windows.Forms.ComboBox();
            this.rdoDecHex = new WelredexControl.MyRadioButton();
            this.rdoHex = new WelredexControl.MyRadioButton();
            this.rdoDec = new WelredexControl.MyRadioButton();
            this.scParam = new System.Windows.Forms.SplitContainer();
            this.lvwParam = new WelredexControl.MyListView();
            this.chAxis = new System.Windows.Forms.ColumnHeader();
            this.chCategory = new System.Windows.Forms.ColumnHeader();
            this.chItem = new System.Windows.Forms.ColumnHeader();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chPrvValue = new System.Windows.Forms.ColumnHeader();
            this.chSetupValue = new System.Windows.Forms.ColumnHeader();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.rbTabParam = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.cmsAxis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpAxis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMenu)).BeginInit();
            this.scMenu.Panel1.SuspendLayout();
            this.scMenu.Panel2.SuspendLayout();
            this.scMenu.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scParam)).BeginInit();
            this.scParam.Panel1.SuspendLayout();
            this.scParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(3, 3);
            this.scMain.Name = "scMain";
            this.scMain.Panel1.Controls.Add(this.tlpAxis);
            this.scMain.Panel2.Controls.Add(this.scMenu);
            this.scMain.Size = new System.Drawing.Size(1174, 556);
            this.scMain.SplitterDistance = 202;
            this.scMain.TabIndex = 0;
            // 
            // tlpAxis
            // 
            this.tlpAxis.BackColor = System.Drawing.Color.White;
            this.tlpAxis.ColumnCount = 4;
            this.tlpAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAxis.Controls.Add(this.tvwAxisList, 0, 1);
            this.tlpAxis.Controls.Add(this.btnDown, 3, 3);
            this.tlpAxis.Controls.Add(this.tbxSearch, 0, 3);
            this.tlpAxis.Controls.Add(this.btnUp, 2, 3);
            this.tlpAxis.Controls.Add(this.lblAxis, 0, 0);
            this.tlpAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAxis.Location = new System.Drawing.Point(0, 0);
            this.tlpAxis.Name = "tlpAxis";
            this.tlpAxis.RowCount = 4;
            this.tlpAxis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpAxis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAxis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpAxis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpAxis.Size = new System.Drawing.Size(202, 556);
            this.tlpAxis.TabIndex = 2;
            // 
            // tvwAxisList
            // 
            this.tvwAxisList.CheckBoxes = true;
            this.tlpAxis.SetColumnSpan(this.tvwAxisList, 4);
            this.tvwAxisList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwAxisList.ItemHeight = 18;
            this.tvwAxisList.Location = new System.Drawing.Point(3, 33);
            this.tvwAxisList.Name = "tvwAxisList";
            this.tvwAxisList.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwAxisList.SelectedNodes")));
            this.tvwAxisList.Size = new System.Drawing.Size(196, 480);
            this.tvwAxisList.TabIndex = 15;
            this.tvwAxisList.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvwAxisList_BeforeSelect);
            this.tvwAxisList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwAxisList_AfterSelect);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.BackColor = System.Drawing.Color.White;
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDown.ForeColor = System.Drawing.Color.SlateGray;
            this.btnDown.Location = new System.Drawing.Point(163, 529);
            this.btnDown.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(36, 21);
            this.btnDown.TabIndex = 13;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // tbxSearch
            // 
            this.tbxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpAxis.SetColumnSpan(this.tbxSearch, 2);
            this.tbxSearch.ForeColor = System.Drawing.Color.DarkGray;
            this.tbxSearch.Location = new System.Drawing.Point(3, 529);
            this.tbxSearch.Name = "tbxSearch";
            this.tbxSearch.Size = new System.Drawing.Size(114, 21);
            this.tbxSearch.TabIndex = 12;
            this.tbxSearch.Tag = "";
            this.tbxSearch.Text = "Search Param";
            this.tbxSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbxSearch_MouseClick);
            this.tbxSearch.TextChanged += new System.EventHandler(this.tbxSearch_TextChanged);
            this.tbxSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formServoTune_KeyDown);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.BackColor = System.Drawing.Color.White;
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUp.ForeColor = System.Drawing.Color.SlateGray;
            this.btnUp.Location = new System.Drawing.Point(123, 529);
            this.btnUp.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(34, 21);
            this.btnUp.TabIndex = 13;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // lblAxis
            // 
            this.lblAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAxis.AutoSize = true;
            this.lblAxis.BackColor = System.Drawing.Color.Black;
            this.tlpAxis.SetColumnSpan(this.lblAxis, 4);
            this.lblAxis.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblAxis.ForeColor = System.Drawing.Color.White;
            this.lblAxis.Location = new System.Drawing.Point(3, 0);
            this.lblAxis.Name = "lblAxis";
            this.lblAxis.Size = new System.Drawing.Size(196, 30);
            this.lblAxis.TabIndex = 14;
            this.lblAxis.Text = "Axis";
            this.lblAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scMenu
            // 
            this.scMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMenu.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMenu.Location = new System.Drawing.Point(0, 0);
            this.scMenu.Name = "scMenu";
            this.scMenu.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scMenu.Panel1.BackColor = System.Drawing.Color.White;
            this.scMenu.Panel1.Controls.Add(this.tlpMenu);
            this.scMenu.Panel2.Controls.Add(this.scParam);
            this.scMenu.Size = new System.Drawing.Size(968, 556);
            this.scMenu.SplitterDistance = 98;
            this.scMenu.TabIndex = 0;
            // 
            // tlpMenu
            // 
            this.tlpMenu.ColumnCount = 14;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMenu.Controls.Add(this.pgbOne, 10, 4);
            this.tlpMenu.Controls.Add(this.btnReadOne, 10, 3);
            this.tlpMenu.Controls.Add(this.chkViewAll, 4, 3);
            this.tlpMenu.Controls.Add(this.btnWriteOne, 11, 3);
            this.tlpMenu.Controls.Add(this.btnRefresh, 3, 3);
            this.tlpMenu.Controls.Add(this.pgbWriteOneAll, 11, 2);
            this.tlpMenu.Controls.Add(this.btnWriteOne_All, 11, 0);
            this.tlpMenu.Controls.Add(this.btnWriteAll_All, 12, 0);
            this.tlpMenu.Controls.Add(this.btnEEPWriteAll, 13, 0);
            this.tlpMenu.Controls.Add(this.pgbEEPAll, 13, 2);
            this.tlpMenu.Controls.Add(this.btnEEPWriteOne, 13, 3);
            this.tlpMenu.Controls.Add(this.pgbEEPOne, 13, 4);
            this.tlpMenu.Controls.Add(this.pgbAll, 10, 2);
            this.tlpMenu.Controls.Add(this.pgbWriteAllAll, 12, 2);
            this.tlpMenu.Controls.Add(this.btnCancel, 12, 3);
            this.tlpMenu.Controls.Add(this.btnLoadP, 6, 0);
            this.tlpMenu.Controls.Add(this.btnReadAll, 10, 0);
            this.tlpMenu.Controls.Add(this.btnLoad, 6, 3);
            this.tlpMenu.Controls.Add(this.btnSaveP, 7, 0);
            this.tlpMenu.Controls.Add(this.btnSave, 7, 3);
            this.tlpMenu.Controls.Add(this.btnCompareToFile, 8, 0);
            this.tlpMenu.Controls.Add(this.btnCompareToAxis, 8, 3);
            this.tlpMenu.Controls.Add(this.lblCategory, 0, 0);
            this.tlpMenu.Controls.Add(this.cbxCategory, 0, 1);
            this.tlpMenu.Controls.Add(this.rdoDecHex, 0, 3);
            this.tlpMenu.Controls.Add(this.rdoHex, 2, 3);
            this.tlpMenu.Controls.Add(this.rdoDec, 1, 3);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 5;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpMenu.Size = new System.Drawing.Size(968, 98);
            this.tlpMenu.TabIndex = 2;
            // 
            // pgbOne
            // 
            this.pgbOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbOne.Location = new System.Drawing.Point(588, 94);
            this.pgbOne.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pgbOne.Name = "pgbOne";
            this.pgbOne.Size = new System.Drawing.Size(94, 3);
            this.pgbOne.TabIndex = 3;
            // 
            // btnReadOne
            // 
            this.btnReadOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadOne.BackColor = System.Drawing.Color.White;
            this.btnReadOne.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnReadOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadOne.ForeColor = System.Drawing.Color.Black;
            this.btnReadOne.Image = global::QualeRio.Properties.Resources.ServoTunes_ReadOne;
            this.btnReadOne.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadOne.Location = new System.Drawing.Point(588, 52);
            this.btnReadOne.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnReadOne.Name = "btnReadOne";
            this.btnReadOne.Size = new System.Drawing.Size(94, 41);
            this.btnReadOne.TabIndex = 3;
            this.btnReadOne.Text = "Read\r\nOne";
            this.btnReadOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnReadOne, "Reads the parameters of the current axis from the servo.");
            this.btnReadOne.UseVisualStyleBackColor = false;
            this.btnReadOne.Click += new System.EventHandler(this.btnReadOne_Click);
            // 
            // chkViewAll
            // 
            this.chkViewAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chkViewAll.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkViewAll.AutoSize = true;
            this.chkViewAll.BackColor = System.Drawing.Color.White;
            this.chkViewAll.BackgroundImage = global::QualeRio.Properties.Resources.Point_Func1;
            this.chkViewAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chkViewAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkViewAll.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkViewAll.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.chkViewAll.Location = new System.Drawing.Point(247, 52);
            this.chkViewAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkViewAll.Name = "chkViewAll";
            this.chkViewAll.Size = new System.Drawing.Size(55, 41);
            this.chkViewAll.TabIndex = 11;
            this.chkViewAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.chkViewAll, "View Details");
            this.chkViewAll.UseVisualStyleBackColor = false;
            this.chkViewAll.CheckedChanged += new System.EventHandler(this.chkViewAll_CheckedChanged);
            // 
            // btnWriteOne
            // 
            this.btnWriteOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWriteOne.BackColor = System.Drawing.Color.White;
            this.btnWriteOne.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnWriteOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWriteOne.ForeColor = System.Drawing.Color.Black;
            this.btnWriteOne.Image = global::QualeRio.Properties.Resources.ServoTunes_WrtieOne;
            this.btnWriteOne.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteOne.Location = new System.Drawing.Point(688, 52);
            this.btnWriteOne.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnWriteOne.Name = "btnWriteOne";
            this.btnWriteOne.Size = new System.Drawing.Size(94, 41);
            this.btnWriteOne.TabIndex = 5;
            this.btnWriteOne.Text = "Write\r\nOne";
            this.btnWriteOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnWriteOne, "Save the parameters of the current axis to the servo.");
            this.btnWriteOne.UseVisualStyleBackColor = false;
            this.btnWriteOne.Click += new System.EventHandler(this.btnWriteOne_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.BackColor = System.Drawing.Color.White;
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRefresh.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnRefresh.Image = global::QualeRio.Properties.Resources.Point_Modify;
            this.btnRefresh.Location = new System.Drawing.Point(186, 52);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(55, 41);
            this.btnRefresh.TabIndex = 1;
            this.ttInfo.SetToolTip(this.btnRefresh, "Reset Info");
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // pgbWriteOneAll
            // 
            this.pgbWriteOneAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbWriteOneAll.Location = new System.Drawing.Point(688, 45);
            this.pgbWriteOneAll.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pgbWriteOneAll.Name = "pgbWriteOneAll";
            this.pgbWriteOneAll.Size = new System.Drawing.Size(94, 3);
            this.pgbWriteOneAll.TabIndex = 2;
            // 
            // btnWriteOne_All
            // 
            this.btnWriteOne_All.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWriteOne_All.BackColor = System.Drawing.Color.White;
            this.btnWriteOne_All.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnWriteOne_All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWriteOne_All.ForeColor = System.Drawing.Color.Black;
            this.btnWriteOne_All.Image = global::QualeRio.Properties.Resources.ServoTunes_WriteOneAll;
            this.btnWriteOne_All.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteOne_All.Location = new System.Drawing.Point(688, 3);
            this.btnWriteOne_All.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnWriteOne_All.Name = "btnWriteOne_All";
            this.tlpMenu.SetRowSpan(this.btnWriteOne_All, 2);
            this.btnWriteOne_All.Size = new System.Drawing.Size(94, 41);
            this.btnWriteOne_All.TabIndex = 7;
            this.btnWriteOne_All.Text = "Write\r\n1:N";
            this.btnWriteOne_All.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnWriteOne_All, "Save the parameters of the current axis to all connected servos.\r\nThis applies only to the axis selected in the AxisList on the left.");
            this.btnWriteOne_All.UseVisualStyleBackColor = false;
            this.btnWriteOne_All.Click += new System.EventHandler(this.btnWriteOne_All_Click);
            // 
            // btnWriteAll_All
            // 
            this.btnWriteAll_All.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWriteAll_All.BackColor = System.Drawing.Color.White;
            this.btnWriteAll_All.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnWriteAll_All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWriteAll_All.ForeColor = System.Drawing.Color.Black;
            this.btnWriteAll_All.Image = global::QualeRio.Properties.Resources.ServoTunes_WriteAllAll;
            this.btnWriteAll_All.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWriteAll_All.Location = new System.Drawing.Point(788, 3);
            this.btnWriteAll_All.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnWriteAll_All.Name = "btnWriteAll_All";
            this.tlpMenu.SetRowSpan(this.btnWriteAll_All, 2);
            this.btnWriteAll_All.Size = new System.Drawing.Size(94, 41);
            this.btnWriteAll_All.TabIndex = 8;
            this.btnWriteAll_All.Text = "Write\r\nN:N";
            this.btnWriteAll_All.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnWriteAll_All, "Save the parameters of all axes to each connected servo.\r\nThis applies only to the axis selected in the AxisList on the left.");
            this.btnWriteAll_All.UseVisualStyleBackColor = false;
            this.btnWriteAll_All.Click += new System.EventHandler(this.btnWriteAll_All_Click);
            // 
            // btnEEPWriteAll
            // 
            this.btnEEPWriteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEEPWriteAll.BackColor = System.Drawing.Color.White;
            this.btnEEPWriteAll.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnEEPWriteAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEEPWriteAll.ForeColor = System.Drawing.Color.Black;
            this.btnEEPWriteAll.Image = global::QualeRio.Properties.Resources.ServoTunes_EEPAll;
            this.btnEEPWriteAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEEPWriteAll.Location = new System.Drawing.Point(888, 3);
            this.btnEEPWriteAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnEEPWriteAll.Name = "btnEEPWriteAll";
            this.tlpMenu.SetRowSpan(this.btnEEPWriteAll, 2);
            this.btnEEPWriteAll.Size = new System.Drawing.Size(77, 41);
            this.btnEEPWriteAll.TabIndex = 10;
            this.btnEEPWriteAll.Text = "EEP\r\nAll";
            this.btnEEPWriteAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnEEPWriteAll, "Save the parameters of all axes to their respective EEPROMs.\r\nThis applies only to the axis selected in the AxisList on the left.");
            this.btnEEPWriteAll.UseVisualStyleBackColor = false;
            this.btnEEPWriteAll.Click += new System.EventHandler(this.btnEEPWriteAll_Click);
            // 
            // pgbEEPAll
            // 
            this.pgbEEPAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbEEPAll.Location = new System.Drawing.Point(888, 45);
            this.pgbEEPAll.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pgbEEPAll.Name = "pgbEEPAll";
            this.pgbEEPAll.Size = new System.Drawing.Size(77, 3);
            this.pgbEEPAll.TabIndex = 2;
            // 
            // btnEEPWriteOne
            // 
            this.btnEEPWriteOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEEPWriteOne.BackColor = System.Drawing.Color.White;
            this.btnEEPWriteOne.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnEEPWriteOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEEPWriteOne.ForeColor = System.Drawing.Color.Black;
            this.btnEEPWriteOne.Image = global::QualeRio.Properties.Resources.ServoTunes_EEPOne;
            this.btnEEPWriteOne.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEEPWriteOne.Location = new System.Drawing.Point(888, 52);
            this.btnEEPWriteOne.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnEEPWriteOne.Name = "btnEEPWriteOne";
            this.btnEEPWriteOne.Size = new System.Drawing.Size(77, 41);
            this.btnEEPWriteOne.TabIndex = 9;
            this.btnEEPWriteOne.Text = "EEP\r\nOne";
            this.btnEEPWriteOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnEEPWriteOne, "Save the parameter of the current axis to the EEPROM.");
            this.btnEEPWriteOne.UseVisualStyleBackColor = false;
            this.btnEEPWriteOne.Click += new System.EventHandler(this.btnEEPWriteOne_Click);
            // 
            // pgbEEPOne
            // 
            this.pgbEEPOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbEEPOne.Location = new System.Drawing.Point(888, 94);
            this.pgbEEPOne.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pgbEEPOne.Name = "pgbEEPOne";
            this.pgbEEPOne.Size = new System.Drawing.Size(77, 3);
            this.pgbEEPOne.TabIndex = 2;
            // 
            // pgbAll
            // 
            this.pgbAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbAll.Location = new System.Drawing.Point(588, 45);
            this.pgbAll.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pgbAll.Name = "pgbAll";
            this.pgbAll.Size = new System.Drawing.Size(94, 3);
            this.pgbAll.TabIndex = 4;
            // 
            // pgbWriteAllAll
            // 
            this.pgbWriteAllAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbWriteAllAll.Location = new System.Drawing.Point(788, 45);
            this.pgbWriteAllAll.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pgbWriteAllAll.Name = "pgbWriteAllAll";
            this.pgbWriteAllAll.Size = new System.Drawing.Size(94, 3);
            this.pgbWriteAllAll.TabIndex = 2;
            this.pgbWriteAllAll.Click += new System.EventHandler(this.btnReadAll_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(788, 52);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 41);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnLoadP
            // 
            this.btnLoadP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadP.BackColor = System.Drawing.Color.White;
            this.btnLoadP.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnLoadP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadP.ForeColor = System.Drawing.Color.Black;
            this.btnLoadP.Image = global::QualeRio.Properties.Resources.ServoTunes_FileLoadAll;
            this.btnLoadP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadP.Location = new System.Drawing.Point(318, 3);
            this.btnLoadP.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnLoadP.Name = "btnLoadP";
            this.tlpMenu.SetRowSpan(this.btnLoadP, 2);
            this.btnLoadP.Size = new System.Drawing.Size(74, 41);
            this.btnLoadP.TabIndex = 1;
            this.btnLoadP.Text = "Load\r\nAll";
            this.btnLoadP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnLoadP, "The parameters of all connected axes are loaded from the project file.\r\nThis applies only to the axis selected in the AxisList on the left.");
            this.btnLoadP.UseVisualStyleBackColor = false;
            this.btnLoadP.Click += new System.EventHandler(this.btnLoadP_Click);
            // 
            // btnReadAll
            // 
            this.btnReadAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadAll.BackColor = System.Drawing.Color.White;
            this.btnReadAll.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnReadAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadAll.ForeColor = System.Drawing.Color.Black;
            this.btnReadAll.Image = global::QualeRio.Properties.Resources.ServoTunes_ReadAll;
            this.btnReadAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadAll.Location = new System.Drawing.Point(588, 3);
            this.btnReadAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnReadAll.Name = "btnReadAll";
            this.tlpMenu.SetRowSpan(this.btnReadAll, 2);
            this.btnReadAll.Size = new System.Drawing.Size(94, 41);
            this.btnReadAll.TabIndex = 4;
            this.btnReadAll.Text = "Read\r\nAll";
            this.btnReadAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnReadAll, "The parameters of all connected axes are read from each servo.");
            this.btnReadAll.UseVisualStyleBackColor = false;
            this.btnReadAll.Click += new System.EventHandler(this.btnReadAll_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.BackColor = System.Drawing.Color.White;
            this.btnLoad.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoad.ForeColor = System.Drawing.Color.Black;
            this.btnLoad.Image = global::QualeRio.Properties.Resources.ServoTunes_FileLoad;
            this.btnLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoad.Location = new System.Drawing.Point(318, 52);
            this.btnLoad.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(74, 41);
            this.btnLoad.TabIndex = 1;
            this.btnLoad.Text = "Load\r\nOne";
            this.btnLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnLoad, "Load the parameters from the file");
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSaveP
            // 
            this.btnSaveP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveP.BackColor = System.Drawing.Color.White;
            this.btnSaveP.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSaveP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveP.ForeColor = System.Drawing.Color.Black;
            this.btnSaveP.Image = global::QualeRio.Properties.Resources.ServoTunes_FileLoadAll;
            this.btnSaveP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveP.Location = new System.Drawing.Point(398, 3);
            this.btnSaveP.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnSaveP.Name = "btnSaveP";
            this.tlpMenu.SetRowSpan(this.btnSaveP, 2);
            this.btnSaveP.Size = new System.Drawing.Size(74, 41);
            this.btnSaveP.TabIndex = 2;
            this.btnSaveP.Text = "Save\r\nAll";
            this.btnSaveP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnSaveP, "Save the parameters of all connected axes as a project file.");
            this.btnSaveP.UseVisualStyleBackColor = false;
            this.btnSaveP.Click += new System.EventHandler(this.btnSaveP_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Image = global::QualeRio.Properties.Resources.ServoTunes_FileSave;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(398, 52);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 41);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save\r\nOne";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnSave, "Save the parameters of the current axis to a file.");
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCompareToFile
            // 
            this.btnCompareToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompareToFile.BackColor = System.Drawing.Color.White;
            this.btnCompareToFile.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnCompareToFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCompareToFile.ForeColor = System.Drawing.Color.Black;
            this.btnCompareToFile.Image = global::QualeRio.Properties.Resources.ServoTunes_CompareToFile;
            this.btnCompareToFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCompareToFile.Location = new System.Drawing.Point(478, 3);
            this.btnCompareToFile.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnCompareToFile.Name = "btnCompareToFile";
            this.tlpMenu.SetRowSpan(this.btnCompareToFile, 2);
            this.btnCompareToFile.Size = new System.Drawing.Size(94, 41);
            this.btnCompareToFile.TabIndex = 2;
            this.btnCompareToFile.Text = "Compare\r\nTo File";
            this.btnCompareToFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnCompareToFile, "Compares the parameters of the current axis with the information in the file.");
            this.btnCompareToFile.UseVisualStyleBackColor = false;
            this.btnCompareToFile.Click += new System.EventHandler(this.btnCompareToFile_Click);
            // 
            // btnCompareToAxis
            // 
            this.btnCompareToAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompareToAxis.BackColor = System.Drawing.Color.White;
            this.btnCompareToAxis.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnCompareToAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCompareToAxis.ForeColor = System.Drawing.Color.Black;
            this.btnCompareToAxis.Image = global::QualeRio.Properties.Resources.ServoTunes_CompareToAxis;
            this.btnCompareToAxis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCompareToAxis.Location = new System.Drawing.Point(478, 52);
            this.btnCompareToAxis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnCompareToAxis.Name = "btnCompareToAxis";
            this.btnCompareToAxis.Size = new System.Drawing.Size(94, 41);
            this.btnCompareToAxis.TabIndex = 2;
            this.btnCompareToAxis.Text = "Compare\r\nTo Axis";
            this.btnCompareToAxis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnCompareToAxis, "Compares the parameters of the current axis to the selected axis.");
            this.btnCompareToAxis.UseVisualStyleBackColor = false;
            this.btnCompareToAxis.Click += new System.EventHandler(this.btnCompareToAxis_Click);
            // 
            // lblCategory
            // 
            this.lblCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCategory.AutoSize = true;
            this.tlpMenu.SetColumnSpan(this.lblCategory, 5);
            this.lblCategory.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblCategory.Location = new System.Drawing.Point(3, 0);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(299, 22);
            this.lblCategory.TabIndex = 0;
            this.lblCategory.Text = "Category";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.lblCategory, "Change the parameter group.");
            // 
            // cbxCategory
            // 
            this.cbxCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMenu.SetColumnSpan(this.cbxCategory, 5);
            this.cbxCategory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbxCategory.ForeColor = System.Drawing.Color.Black;
            this.cbxCategory.FormattingEnabled = true;
            this.cbxCategory.ItemHeight = 12;
            this.cbxCategory.Location = new System.Drawing.Point(3, 25);
            this.cbxCategory.Name = "cbxCategory";
            this.cbxCategory.Size = new System.Drawing.Size(299, 20);
            this.cbxCategory.TabIndex = 0;
            this.ttInfo.SetToolTip(this.cbxCategory, "Change the parameter group.");
            this.cbxCategory.SelectedIndexChanged += new System.EventHandler(this.cbxCategory_SelectedIndexChanged);
            // 
            // rdoDecHex
            // 
            this.rdoDecHex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoDecHex.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoDecHex.AutoSize = true;
            this.rdoDecHex.BackColor = System.Drawing.Color.SteelBlue;
            this.rdoDecHex.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdoDecHex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoDecHex.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoDecHex.ForeColor = System.Drawing.Color.White;
            this.rdoDecHex.Location = new System.Drawing.Point(3, 52);
            this.rdoDecHex.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.rdoDecHex.Name = "rdoDecHex";
            this.rdoDecHex.Size = new System.Drawing.Size(55, 41);
            this.rdoDecHex.TabIndex = 1;
            this.rdoDecHex.Tag = "Default";
            this.rdoDecHex.Text = "D";
            this.rdoDecHex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.rdoDecHex, "Show Default");
            this.rdoDecHex.UseVisualStyleBackColor = false;
            this.rdoDecHex.CheckedChanged += new System.EventHandler(this.rdoDecOrHexa_CheckedChanged);
            // 
            // rdoHex
            // 
            this.rdoHex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoHex.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoHex.AutoSize = true;
            this.rdoHex.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdoHex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoHex.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoHex.ForeColor = System.Drawing.Color.SteelBlue;
            this.rdoHex.Location = new System.Drawing.Point(125, 52);
            this.rdoHex.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.rdoHex.Name = "rdoHex";
            this.rdoHex.Size = new System.Drawing.Size(55, 41);
            this.rdoHex.TabIndex = 3;
            this.rdoHex.Tag = "Hexa";
            this.rdoHex.Text = "16";
            this.rdoHex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.rdoHex, "Show HexaDecimal");
            this.rdoHex.UseVisualStyleBackColor = true;
            this.rdoHex.CheckedChanged += new System.EventHandler(this.rdoDecOrHexa_CheckedChanged);
            // 
            // rdoDec
            // 
            this.rdoDec.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoDec.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoDec.AutoSize = true;
            this.rdoDec.BackColor = System.Drawing.Color.White;
            this.rdoDec.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdoDec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoDec.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoDec.ForeColor = System.Drawing.Color.SteelBlue;
            this.rdoDec.Location = new System.Drawing.Point(64, 52);
            this.rdoDec.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.rdoDec.Name = "rdoDec";
            this.rdoDec.Size = new System.Drawing.Size(55, 41);
            this.rdoDec.TabIndex = 2;
            this.rdoDec.Tag = "Decimal";
            this.rdoDec.Text = "10";
            this.rdoDec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.rdoDec, "Show Decimal");
            this.rdoDec.UseVisualStyleBackColor = false;
            this.rdoDec.CheckedChanged += new System.EventHandler(this.rdoDecOrHexa_CheckedChanged);
            // 
            // scParam
            // 
            this.scParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scParam.Location = new System.Drawing.Point(0, 0);
            this.scParam.Name = "scParam";
            this.scParam.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scParam.Panel1.Controls.Add(this.lvwParam);
            this.scParam.Size = new System.Drawing.Size(968, 454);
            this.scParam.SplitterDistance = 190;
            this.scParam.TabIndex = 1;
            // 
            // lvwParam
            // 
            this.lvwParam.AllowReorder = true;
            this.lvwParam.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chAxis,
            this.chCategory,
            this.chItem,
            this.chName,
            this.chPrvValue,
            this.chSetupValue});
            this.lvwParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwParam.FullRowSelect = true;
            this.lvwParam.GridLines = true;
            this.lvwParam.HideSelection = false;
            this.lvwParam.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwParam.Location = new System.Drawing.Point(0, 0);
            this.lvwParam.Name = "lvwParam";
            this.lvwParam.Size = new System.Drawing.Size(968, 190);
            this.lvwParam.TabIndex = 1;
            this.ttInfo.SetToolTip(this.lvwParam, "When an item is selected, the item is focused on the list. ");
            this.lvwParam.UseCompatibleStateImageBehavior = false;
            this.lvwParam.View = System.Windows.Forms.View.Details;
            this.lvwParam.Click += new System.EventHandler(this.lvwParam_Click);
            // 
            // chAxis
            // 
            this.chAxis.Text = "Axis";
            // 
            // chCategory
            // 
            this.chCategory.Text = "Category";
            this.chCategory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chCategory.Width = 160;
            // 
            // chItem
            // 
            this.chItem.Text = "Item";
            this.chItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chName
            // 
            this.chName.Text = "Name";
            this.chName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chName.Width = 240;
            // 
            // chPrvValue
            // 
            this.chPrvValue.Text = "prvValue";
            this.chPrvValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chPrvValue.Width = 100;
            // 
            // chSetupValue
            // 
            this.chSetupValue.Text = "Value";
            this.chSetupValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chSetupValue.Width = 100;
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            // 
            // rbTabParam
            // 
            this.rbTabParam.Panels.Add(this.ribbonPanel1);
            this.rbTabParam.Text = "Parameter";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.Text = "ribbonPanel1";
            // 
            // cmsAxis
            // 
            this.cmsAxis.Name = "cmsAxis";
            this.cmsAxis.Size = new System.Drawing.Size(61, 4);
            // 
            // formServoTune
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1180, 562);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formServoTune";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "Servo Tune";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formServoTune_FormClosing);
            this.Load += new System.EventHandler(this.formServoTune_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formServoTune_KeyDown);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpAxis.ResumeLayout(false);
            this.tlpAxis.PerformLayout();
            this.scMenu.Panel1.ResumeLayout(false);
            this.scMenu.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMenu)).EndInit();
            this.scMenu.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.scParam.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scParam)).EndInit();
            this.scParam.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
