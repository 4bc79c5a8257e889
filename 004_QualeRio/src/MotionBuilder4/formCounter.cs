/*
 * Shows a dockable window that lists live counter values for the channels of one device and lets
 * the user rename channels and change per-channel options. The constructor builds one CounterInfo
 * per channel for the device type and picks the parameter object the PropertyGrid edits. Load
 * mirrors that list as child nodes under a single root node in the tree, then clicks State. The
 * window switches between a state pane and a setup pane through isSetupMode, and Paint copies
 * chList values into the list view only in state mode. Child node i of the root, chList[i] and the
 * channel order must stay aligned, since every handler indexes one by the other.
 */
namespace MotionBuilder4
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Shared004;
    using WeifenLuo.WinFormsUI.Docking;

    /// <summary>
    /// Dock content window for one device's counters. Both Exit buttons only hide it, so one
    /// instance and its chList outlive repeated closes.
    /// </summary>
    [ComVisible(false)]
    public class formCounter : DockContent
    {
        private ToolTip ttMenu = new ToolTip();
        public readonly int deviceIndex = 0;
        public int deviceID = 0;
        /// <summary>
        /// Channel numbers handed to each CounterInfo run from channelOffset to channelOffset +
        /// channelCount − 1. For example, offset 4 and count 3 give channels 4, 5 and 6 at chList
        /// indexes 0, 1 and 2.
        /// </summary>
        private int channelCount = 0;
        private int channelOffset = 0;
        public d.DevType deviceType = d.DevType.cEIP;
        private int channelNumber = 0;
        /// <summary>
        /// Number of rows in lvwItem. btnState_Click sets it to the number of checked channel
        /// nodes, and Paint stops once it has filled this many rows.
        /// </summary>
        private int monitorCount = 0;
        /// <summary>
        /// True while the setup pane is shown; UpdateCnt and Paint return at once then. The
        /// constructor sets it so that the State click made in Load passes btnState_Click's guard
        /// and builds the rows.
        /// </summary>
        private bool isSetupMode = false;
        private int errorCode = 0;
        /// <summary>
        /// One entry per channel, in constructor order. Its index equals the child node index in
        /// tvwChList, and each list row's Tag points at one of these entries.
        /// </summary>
        internal List<CounterInfo> chList = new List<CounterInfo>();
        public string[] fwVer = new string[2];
        public string[] drvVer = new string[4];
        public string[] libVer = new string[4];
        public const int WM_PRINTCLIENT = 792;
        public const int PRF_CLIENT = 4;
        public string formName;
        private ListViewItem tempLvItem = new ListViewItem();
        private IntPtr hDevice;
        /// <summary>
        /// Row under the last non-left mouse-up. The context-menu clear handlers act on the channel
        /// tagged to this row.
        /// </summary>
        private int selectedItemRowIndex = 0;
        /// <summary>
        /// Last IsAlarm value written to each row in the EtherCAT branch of Paint, so the Info cell
        /// is rewritten only when the alarm state flips. Its twelve entries cover the
        /// twelve-channel case the constructor builds.
        /// </summary>
        private bool[] tempBool = new bool[12];
        /// <summary>
        /// Holds one of the three CntParameter classes. It is reached through dynamic because they
        /// share property names but no common type, and only CntParameter_cEIP has FilterFreq and
        /// EdgeMode, hence the reflection checks before those are set.
        /// </summary>
        private object pgParam;
        /// <summary>
        /// Filled by the SDO read in tvwChList_AfterSelect; its value is then written as text into
        /// every row's Info cell.
        /// </summary>
        private IntPtr pBuf;
        private SplitContainer scState;
        private TableLayoutPanel tlpMenu;
        private Button btnState;
        private Button btnSetup;
        private Button btnClose;
        private ContextMenuStrip cmsClear;
        private ToolStripMenuItem counterClearToolStripMenuItem;
        private ToolStripMenuItem overflowClearToolStripMenuItem;
        private ToolStripMenuItem counterClearAllToolStripMenuItem;
        private SplitContainer scMain;
        private SplitContainer scSetup;
        private TableLayoutPanel tlpSetupMenu;
        private Button btnClose2;
        private SplitContainer seSetup_Main;
        private CustomTreeView tvwChList;
        private PropertyGrid pgSetup;
        private CustomListView lvwItem;
        private ColumnHeader No;
        private ColumnHeader chName;
        private ColumnHeader chValue;
        private ColumnHeader chInfo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// slaveID is used only in the EtherCAT case to look up a physical address. hDevice goes to
        /// the board counter types and is stored for the form.
        /// </summary>
        public formCounter(d.DevType devType, int deviceIndex, int deviceID, int slaveID, int chCount, int chOffset, IntPtr hDevice)
        {
            this.InitializeComponent();
            // Double buffering with user painting, because UpdateCnt invalidates the form
            // repeatedly while values stream in.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
            this.lvwItem.SmallImageList = d.lvwHeight;
            this.deviceType = devType;
            this.deviceID = deviceID;
            this.channelCount = chCount;
            this.channelOffset = chOffset;
            this.hDevice = hDevice;
            this.formName = v.deviceName;
            this.Text = v.deviceName;
            this.monitorCount = chCount;
            // Starts in setup mode so the PerformClick on State in Load builds the list rows;
            // otherwise btnState_Click would return early.
            this.isSetupMode = true;
            // Each case fills chList for its channel range and chooses pgParam. All cases except
            // cEIP hide Overflow Clear from the context menu.
            switch (devType)
            {
                case d.DevType.cEIP:
                    this.pgParam = new CntParameter_cEIP();
                    for (int j = this.channelOffset; j < (this.channelOffset + this.channelCount); j++)
                    {
                        this.chList.Add(new CounterInfo_cEIP(this.deviceType, this.deviceID, j));
                    }
                    break;

                // Board counters pass 0 as the device id plus the handle. DAQ_SD still uses the
                // cEIP parameter object, so its grid shows Edge Mode and Filter Frequency.
                case d.DevType.DAQ_SD:
                    for (int k = this.channelOffset; k < (this.channelOffset + this.channelCount); k++)
                    {
                        this.chList.Add(new CounterInfo_sd(this.deviceType, 0, k, hDevice));
                    }
                    this.overflowClearToolStripMenuItem.Visible = false;
                    this.pgParam = new CntParameter_cEIP();
                    break;

                case d.DevType.DAQ_LX:
                    for (int m = this.channelOffset; m < (this.channelOffset + this.channelCount); m++)
                    {
                        this.chList.Add(new CounterInfo_dasLx(this.deviceType, 0, m, hDevice));
                    }
                    this.pgParam = new CntParameter_SDLXDX();
                    this.overflowClearToolStripMenuItem.Visible = false;
                    break;

                // Channels are added only when exactly 12 are requested; any other count leaves
                // chList empty. Paint's EtherCAT branch makes the same check.
                case d.DevType.EtherCAT:
                    {
                        int ch;
                        for (ch = this.channelOffset; ch < (this.channelOffset + this.channelCount); ch++)
                        {
                            if (this.channelCount == 12)
                            {
                                // Maps slaveID to a physical address for each channel, with the
                                // status written to errorCode.
                                int physAddress = TelmeTro.SafeNativeMethods.ecSlv_SlvIdx2PhysAddr(this.deviceID, (ushort)slaveID, ref this.errorCode);
                                this.chList.Add(new CounterInfo_ECATRPM(this.deviceType, this.deviceID, physAddress, ch));
                            }
                        }
                        this.pgParam = new CntParameter_ECATRPM();
                        this.overflowClearToolStripMenuItem.Visible = false;
                        break;
                    }
                case d.DevType.DAQ_DX:
                    for (int i = this.channelOffset; i < (this.channelOffset + this.channelCount); i++)
                    {
                        this.chList.Add(new CounterInfo_DX(this.deviceType, 0, i, hDevice));
                        // Each DX counter is started right after its CounterInfo is created, so
                        // counting runs before the form is shown.
                        WelredexDx.SafeNativeMethods.DX_CntStart(hDevice, i);
                    }
                    this.pgParam = new CntParameter_SDLXDX();
                    this.overflowClearToolStripMenuItem.Visible = false;
                    break;

                // Leaves chList empty and pgParam null. Load then adds no channel nodes and sets
                // no grid object.
                case d.DevType.Soft_EtherCAT:
                    break;
            }
            // Zero delays make the icon-button tooltips appear at once on hover.
            this.ttMenu.InitialDelay = 0;
            this.ttMenu.ReshowDelay = 0;
            this.ttMenu.SetToolTip(this.btnState, "State");
            this.ttMenu.SetToolTip(this.btnSetup, "Setup");
            this.ttMenu.SetToolTip(this.btnClose, "Close");
        }

        /// <summary>
        /// Raised when the user edits Form Name in the grid, carrying the new name.
        /// </summary>
        public event FormNameChangeHandler FormNameChangeEvent;

        /// <summary>
        /// Raised after every Update Interval edit with the interval then in effect, using a null
        /// sender.
        /// </summary>
        public event UpdateIntervalHandler UpdateIntervalChangeEvent;

        public int ChannelCount => this.channelCount;

        /// <summary>
        /// Adds one root node named after the form, with one checked child per channel whose Tag is
        /// its CounterInfo. The grid starts out showing channel 0.
        /// </summary>
        private void formCounter_Load(object sender, EventArgs e)
        {
            this.tvwChList.Nodes.Add(this.formName);
            this.tvwChList.Nodes[0].Checked = true;
            if (this.chList.Count != 0)
            {
                for (int i = 0; i < this.chList.Count; i++)
                {
                    this.tvwChList.Nodes[0].Nodes.Add(this.chList[i].name);
                    this.tvwChList.Nodes[0].Nodes[i].Tag = this.chList[i];
                    this.tvwChList.Nodes[0].Nodes[i].Checked = true;
                }
                this.tvwChList.Nodes[0].Checked = true;
                this.tvwChList.ExpandAll();
                // Checked by reflection because a dynamic set of a missing property throws at run
                // time. The channel's stored FilterFreq is an index into Item.filterFreq,
                // converted to display text here.
                if (this.pgParam.GetType().GetProperty("FilterFreq") != null)
                {
                    ((dynamic)this.pgParam).FilterFreq = Item.filterFreq[this.chList[0].FilterFreq];
                }
                if (this.pgParam.GetType().GetProperty("EdgeMode") != null)
                {
                    ((dynamic)this.pgParam).EdgeMode = Item.edge[this.chList[0].EdgeMode];
                }
                ((dynamic)this.pgParam).ChannelName = this.chList[0].name;
                ((dynamic)this.pgParam).FormName = this.formName;
                ((dynamic)this.pgParam).UpdateInterval = v.cntUpdateInterval.ToString();
                this.pgSetup.SelectedObject = this.pgParam;
            }
            // Runs btnState_Click: the rows are built for all channels, which start checked, and
            // the setup pane collapses, so the window opens in the state view.
            this.btnState.PerformClick();
        }

        /// <summary>
        /// Invalidate only queues a Paint; formCounter_Paint is where the new values reach the list
        /// view.
        /// </summary>
        internal void UpdateCnt()
        {
            if (this.isSetupMode) return;
            base.Invalidate();
        }

        /// <summary>
        /// The grid is reloaded from chList[0], whatever node was selected before, and
        /// channelNumber is left as it was.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            this.isSetupMode = true;
            ((dynamic)this.pgParam).ChannelName = this.chList[0].name;
            ((dynamic)this.pgParam).FormName = this.formName;
            ((dynamic)this.pgParam).UpdateInterval = v.cntUpdateInterval.ToString();
            this.pgSetup.Refresh();
            // With Panel2 already collapsed, collapsing Panel1 makes SplitContainer show Panel2
            // instead, since it keeps one panel visible.
            this.scMain.Panel1Collapsed = true;
        }

        /// <summary>
        /// Rebuilds the rows from the checked channel nodes. For example, with four channels and
        /// only nodes 1 and 3 checked, rows 0 and 1 get chList[1] and chList[3], and monitorCount
        /// becomes 2. Checks can only change while the setup pane is shown, so this mapping holds
        /// until the next rebuild.
        /// </summary>
        private void btnState_Click(object sender, EventArgs e)
        {
            // A click while already in state mode keeps the current rows.
            if (!this.isSetupMode) return;
            this.monitorCount = 0;
            this.lvwItem.Items.Clear();
            for (int i = 0; i < this.tvwChList.Nodes[0].Nodes.Count; i++)
            {
                if (!this.tvwChList.Nodes[0].Nodes[i].Checked) continue;
                // Cells are the hidden No column (width 0), then Name, Value and Info at SubItems
                // 1 to 3, which Paint and the clear handlers address by index.
                this.lvwItem.Items.Add("").Tag = this.chList[i];
                this.lvwItem.Items[this.monitorCount].SubItems.Add(this.chList[i].name);
                this.lvwItem.Items[this.monitorCount].SubItems.Add("0");
                this.lvwItem.Items[this.monitorCount++].SubItems.Add("");
            }
            this.scMain.Panel2Collapsed = true;
            this.isSetupMode = false;
        }

        private void tvwChList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a channel node checks it; selecting the root unchecks it, since the root
            // has children.
            e.Node.Checked = e.Node.Nodes.Count == 0;
            // The root maps to channel 0, and a child's Index is its chList index.
            this.channelNumber = e.Node.Level == 0 ? 0 : e.Node.Index;
            ((dynamic)this.pgParam).ChannelName = this.chList[this.channelNumber].name;
            ((dynamic)this.pgParam).FormName = this.formName;
            ((dynamic)this.pgParam).UpdateInterval = v.cntUpdateInterval.ToString();
            if (this.pgParam.GetType().GetProperty("FilterFreq") != null)
            {
                ((dynamic)this.pgParam).FilterFreq = Item.filterFreq[this.chList[this.channelNumber].FilterFreq];
            }
            if (this.pgParam.GetType().GetProperty("EdgeMode") != null)
            {
                ((dynamic)this.pgParam).EdgeMode = Item.edge[this.chList[this.channelNumber].EdgeMode];
            }
            // For EtherCAT, an SDO read into pBuf follows each selection, and its value is copied
            // into the Info cell of every row.
            if (this.deviceType == d.DevType.EtherCAT)
            {
                TelmeTro.SafeNativeMethods.ecSlv_ReadCoeSdo_A(0, this.deviceID, 0x6100, 0, 0, 1, ref this.pBuf, ref this.errorCode);
                for (int i = 0; i < this.lvwItem.Items.Count; i++)
                {
                    this.lvwItem.Items[i].SubItems[3].Text = this.pBuf.ToString();
                }
            }
            this.pgSetup.Refresh();
        }

        private void tvwChList_NodeMoseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.tvwChList.NodeMouseClickCheck(this.tvwChList, e);
        }

        private void pgSetup_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Every grid property is a string, so a null or non-string value ends the handler.
            if (!(e.ChangedItem.Value is string name)) return;
            // Labels are the DisplayName attributes of the CntParameter classes; renaming one
            // there stops its case from matching.
            switch (e.ChangedItem.Label)
            {
                case "Form Name":
                    this.formName = name;
                    this.Text = this.formName;
                    this.FormNameChangeEvent(this, new NameChangeEventArgs(this.formName));
                    return;

                case "Channel Name":
                    // Renames the channel last chosen in the tree, keeping the node text equal to
                    // the stored name.
                    this.chList[this.channelNumber].name = name;
                    this.tvwChList.Nodes[0].Nodes[this.channelNumber].Text = this.chList[this.channelNumber].name;
                    return;

                case "Filter Frequency":
                    // Applies to every selected node, using each node's Index as the chList index.
                    // The stored value is f.ArrayFind's result for the chosen text, the same kind
                    // of index that Load reads back through Item.filterFreq.
                    for (int i = 0; i < this.tvwChList.SelectedNodes.Count; i++)
                    {
                        this.chList[this.tvwChList.SelectedNodes[i].Index].FilterFreq = f.ArrayFind(Item.filterFreq, name);
                    }
                    return;

                case "Update Interval":
                    // TryParse writes straight into v.cntUpdateInterval and leaves 0 on failure.
                    // Text such as "abc" is therefore replaced by 50, and the grid is refreshed to
                    // show 50. Parsed text, including "0", is kept unchanged.
                    if (!int.TryParse(name, out v.cntUpdateInterval))
                    {
                        v.cntUpdateInterval = 50;
                        ((dynamic)this.pgParam).UpdateInterval = v.cntUpdateInterval.ToString();
                        this.pgSetup.Refresh();
                    }
                    this.UpdateIntervalChangeEvent(null, new UpdateIntervalEventArgs(v.cntUpdateInterval));
                    return;

                case "Edge Mode":
                    {
                        // Only text equal to Item.edge[1] selects mode 1; any other choice stores
                        // 0.
                        int edgeIndex = name.Equals(Item.edge[1]) ? 1 : 0;
                        for (int j = 0; j < this.tvwChList.SelectedNodes.Count; j++)
                        {
                            this.chList[this.tvwChList.SelectedNodes[j].Index].EdgeMode = (uint)edgeIndex;
                        }
                        return;
                    }

                default:
                    return;
            }
        }

        /// <summary>
        /// Any button except the left one records the focused row. Only cEIP opens the clear menu,
        /// because the other types have no menu action here.
        /// </summary>
        private void lvwItemState_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;
            if (this.lvwItem.FocusedItem == null) return;
            this.tempLvItem = this.lvwItem.FocusedItem;
            this.selectedItemRowIndex = this.tempLvItem.Index;
            switch (this.deviceType)
            {
                case d.DevType.cEIP:
                    this.cmsClear.Show(Cursor.Position);
                    break;

                case d.DevType.EtherCAT:
                    break;
            }
        }

        /// <summary>
        /// Shared by both Exit buttons; formCounter_FormClosing turns the close into a hide.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void formCounter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close by the user is cancelled and hides the window, so this instance and its
            // channel list live on after Close is called from either Exit button; a close of the
            // program goes through.
            if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Visible = false; }
        }

        /// <summary>
        /// Resets the count of the channel tagged on the row recorded in lvwItemState_MouseUp.
        /// </summary>
        private void counterClearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((CounterInfo)this.lvwItem.Items[this.selectedItemRowIndex].Tag).CntValue = 0;
        }

        /// <summary>
        /// Resets chList entries 0 to channelCount − 1, whether or not they are shown as rows.
        /// </summary>
        private void counterClearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.channelCount; i++)
            {
                this.chList[i].CntValue = 0;
            }
        }

        /// <summary>
        /// Clears the overflow flag of the channel on the recorded row.
        /// </summary>
        private void overflowClearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ((CounterInfo)this.lvwItem.Items[this.selectedItemRowIndex].Tag).OverflowFlag = 0;
            // The Info cell is blanked at once rather than waiting for the next Paint.
            this.lvwItem.FocusedItem.SubItems[3].Text = string.Empty;
        }

        /// <summary>
        /// Walks channels with ch and rows with row, advancing row only on checked nodes, the same
        /// rule btnState_Click used to build the rows. This keeps row i tied to the channel it was
        /// built from.
        /// </summary>
        private void formCounter_Paint(object sender, PaintEventArgs e)
        {
            if (this.isSetupMode) return;
            int row = 0;
            switch (this.deviceType)
            {
                case d.DevType.DAQ_SD: case d.DevType.DAQ_LX: case d.DevType.DAQ_DX:   // the board counters read as cEIP's
                case d.DevType.cEIP:
                    {
                        int ch = 0;
                        while (row < this.monitorCount)
                        {
                            if (this.tvwChList.Nodes[0].Nodes[ch].Checked)
                            {
                                // Each cell is written only when its text differs, so a Paint with
                                // nothing new leaves the list view cells as they are.
                                if (this.lvwItem.Items[row].SubItems[2].Text != this.chList[ch].CntValue.ToString())
                                {
                                    this.lvwItem.Items[row].SubItems[2].Text = this.chList[ch].CntValue.ToString();
                                }
                                // The Info cell is only rewritten when its text differs from the
                                // current overflow state.
                                if (this.lvwItem.Items[row].SubItems[3].Text != ((this.chList[ch].OverflowFlag == 0) ? "" : "Overflowed"))
                                {
                                    this.lvwItem.Items[row].SubItems[3].Text = (this.chList[ch].OverflowFlag == 0) ? "" : "Overflowed";
                                }
                                row++;
                            }
                            ch++;
                        }
                        return;
                    }

                // Only the twelve-channel layout has entries in chList, so any other count paints
                // nothing.
                case d.DevType.EtherCAT:
                    if (this.channelCount != 12)
                    {
                        return;
                    }
                    {
                        int ch = 0;
                        while (row < this.monitorCount)
                        {
                            if (this.tvwChList.Nodes[0].Nodes[ch].Checked)
                            {
                                if (this.lvwItem.Items[row].SubItems[2].Text != this.chList[ch].CntValue.ToString())
                                {
                                    this.lvwItem.Items[row].SubItems[2].Text = this.chList[ch].CntValue.ToString();
                                }
                                // Compares with tempBool rather than the cell text. A channel
                                // whose IsAlarm turns true shows ALARM; when it drops back, the
                                // cell shows "-".
                                if (this.tempBool[ch] != this.chList[ch].IsAlarm)
                                {
                                    this.lvwItem.Items[row].SubItems[3].Text = this.chList[ch].IsAlarm ? "ALARM" : "-";
                                    this.tempBool[ch] = this.chList[ch].IsAlarm;
                                }
                                row++;
                            }
                            ch++;
                        }
                        return;
                    }
            }
        }

        /// <summary>
        /// components owns cmsClear, so disposing it here frees the context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// scMain holds the state pane (a button bar over lvwItem) beside the setup pane (a button
        /// bar over the tree and grid). btnSetup sits in the state bar and btnState in the setup
        /// bar, so each pane's button switches to the other pane.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formCounter));
            this.scState = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSetup = new System.Windows.Forms.Button();
            this.lvwItem = new MotionBuilder4.CustomListView();
            this.No = new System.Windows.Forms.ColumnHeader();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chValue = new System.Windows.Forms.ColumnHeader();
            this.chInfo = new System.Windows.Forms.ColumnHeader();
            this.btnState = new System.Windows.Forms.Button();
            this.cmsClear = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.counterClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.counterClearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.overflowClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.scSetup = new System.Windows.Forms.SplitContainer();
            this.tlpSetupMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose2 = new System.Windows.Forms.Button();
            this.seSetup_Main = new System.Windows.Forms.SplitContainer();
            this.tvwChList = new MotionBuilder4.CustomTreeView();
            this.pgSetup = new System.Windows.Forms.PropertyGrid();
            ((System.ComponentModel.ISupportInitialize)(this.scState)).BeginInit();
            this.scState.Panel1.SuspendLayout();
            this.scState.Panel2.SuspendLayout();
            this.scState.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            this.cmsClear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scSetup)).BeginInit();
            this.scSetup.Panel1.SuspendLayout();
            this.scSetup.Panel2.SuspendLayout();
            this.scSetup.SuspendLayout();
            this.tlpSetupMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seSetup_Main)).BeginInit();
            this.seSetup_Main.Panel1.SuspendLayout();
            this.seSetup_Main.Panel2.SuspendLayout();
            this.seSetup_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // scState
            // 
            this.scState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scState.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scState.Location = new System.Drawing.Point(0, 0);
            this.scState.MinimumSize = new System.Drawing.Size(240, 0);
            this.scState.Name = "scState";
            this.scState.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scState.Panel1
            // 
            this.scState.Panel1.Controls.Add(this.tlpMenu);
            this.scState.Panel1MinSize = 50;
            // 
            // scState.Panel2
            // 
            this.scState.Panel2.Controls.Add(this.lvwItem);
            this.scState.Size = new System.Drawing.Size(430, 511);
            this.scState.SplitterDistance = 70;
            this.scState.TabIndex = 0;
            // 
            // tlpMenu
            // 
            this.tlpMenu.ColumnCount = 4;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.Controls.Add(this.btnClose, 3, 0);
            this.tlpMenu.Controls.Add(this.btnSetup, 0, 0);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 1;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Size = new System.Drawing.Size(430, 70);
            this.tlpMenu.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Image = global::MotionBuilder4.Properties.Resources.Close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(324, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(103, 64);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Exit";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetup.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup.ForeColor = System.Drawing.Color.Black;
            this.btnSetup.Image = global::MotionBuilder4.Properties.Resources.Setup;
            this.btnSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSetup.Location = new System.Drawing.Point(3, 3);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(101, 64);
            this.btnSetup.TabIndex = 0;
            this.btnSetup.Text = "Setup";
            this.btnSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // lvwItem
            // 
            this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.No,
            this.chName,
            this.chValue,
            this.chInfo});
            this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwItem.GridLines = true;
            this.lvwItem.Location = new System.Drawing.Point(0, 0);
            this.lvwItem.Name = "lvwItem";
            this.lvwItem.Size = new System.Drawing.Size(430, 437);
            this.lvwItem.TabIndex = 0;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.Details;
            this.lvwItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwItemState_MouseUp);
            // 
            // No
            // 
            this.No.Text = "";
            this.No.Width = 0;
            // 
            // chName
            // 
            this.chName.Text = "Name";
            this.chName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chName.Width = 100;
            // 
            // chValue
            // 
            this.chValue.Text = "Value";
            this.chValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chValue.Width = 80;
            // 
            // chInfo
            // 
            this.chInfo.Text = "Info";
            this.chInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInfo.Width = 100;
            // 
            // btnState
            // 
            this.btnState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnState.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnState.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnState.ForeColor = System.Drawing.Color.Black;
            this.btnState.Image = global::MotionBuilder4.Properties.Resources.DioBench;
            this.btnState.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnState.Location = new System.Drawing.Point(3, 3);
            this.btnState.Name = "btnState";
            this.btnState.Size = new System.Drawing.Size(86, 64);
            this.btnState.TabIndex = 0;
            this.btnState.Text = "State";
            this.btnState.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnState.UseVisualStyleBackColor = true;
            this.btnState.Click += new System.EventHandler(this.btnState_Click);
            // 
            // cmsClear
            // 
            this.cmsClear.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.counterClearToolStripMenuItem,
            this.counterClearAllToolStripMenuItem,
            this.overflowClearToolStripMenuItem});
            this.cmsClear.Name = "cmsClear";
            this.cmsClear.Size = new System.Drawing.Size(167, 70);
            // 
            // counterClearToolStripMenuItem
            // 
            this.counterClearToolStripMenuItem.Name = "counterClearToolStripMenuItem";
            this.counterClearToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.counterClearToolStripMenuItem.Text = "Counter Clear";
            this.counterClearToolStripMenuItem.Click += new System.EventHandler(this.counterClearToolStripMenuItem_Click);
            // 
            // counterClearAllToolStripMenuItem
            // 
            this.counterClearAllToolStripMenuItem.Name = "counterClearAllToolStripMenuItem";
            this.counterClearAllToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.counterClearAllToolStripMenuItem.Text = "Counter Clear All";
            this.counterClearAllToolStripMenuItem.Click += new System.EventHandler(this.counterClearAllToolStripMenuItem_Click);
            // 
            // overflowClearToolStripMenuItem
            // 
            this.overflowClearToolStripMenuItem.Name = "overflowClearToolStripMenuItem";
            this.overflowClearToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.overflowClearToolStripMenuItem.Text = "Overflow Clear";
            this.overflowClearToolStripMenuItem.Click += new System.EventHandler(this.overflowClearToolStripMenuItem_Click);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(6, 6);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.scState);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.scSetup);
            this.scMain.Size = new System.Drawing.Size(804, 511);
            this.scMain.SplitterDistance = 430;
            this.scMain.TabIndex = 1;
            // 
            // scSetup
            // 
            this.scSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSetup.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scSetup.Location = new System.Drawing.Point(0, 0);
            this.scSetup.MinimumSize = new System.Drawing.Size(240, 0);
            this.scSetup.Name = "scSetup";
            this.scSetup.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scSetup.Panel1
            // 
            this.scSetup.Panel1.Controls.Add(this.tlpSetupMenu);
            this.scSetup.Panel1MinSize = 50;
            // 
            // scSetup.Panel2
            // 
            this.scSetup.Panel2.Controls.Add(this.seSetup_Main);
            this.scSetup.Size = new System.Drawing.Size(370, 511);
            this.scSetup.SplitterDistance = 70;
            this.scSetup.TabIndex = 1;
            // 
            // tlpSetupMenu
            // 
            this.tlpSetupMenu.ColumnCount = 4;
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.Controls.Add(this.btnClose2, 3, 0);
            this.tlpSetupMenu.Controls.Add(this.btnState, 0, 0);
            this.tlpSetupMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetupMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpSetupMenu.Name = "tlpSetupMenu";
            this.tlpSetupMenu.RowCount = 1;
            this.tlpSetupMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSetupMenu.Size = new System.Drawing.Size(370, 70);
            this.tlpSetupMenu.TabIndex = 1;
            // 
            // btnClose2
            // 
            this.btnClose2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose2.ForeColor = System.Drawing.Color.Black;
            this.btnClose2.Image = global::MotionBuilder4.Properties.Resources.Close;
            this.btnClose2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose2.Location = new System.Drawing.Point(279, 3);
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Size = new System.Drawing.Size(88, 64);
            this.btnClose2.TabIndex = 0;
            this.btnClose2.Text = "Exit";
            this.btnClose2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose2.UseVisualStyleBackColor = true;
            this.btnClose2.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // seSetup_Main
            // 
            this.seSetup_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seSetup_Main.Location = new System.Drawing.Point(0, 0);
            this.seSetup_Main.Name = "seSetup_Main";
            // 
            // seSetup_Main.Panel1
            // 
            this.seSetup_Main.Panel1.Controls.Add(this.tvwChList);
            // 
            // seSetup_Main.Panel2
            // 
            this.seSetup_Main.Panel2.Controls.Add(this.pgSetup);
            this.seSetup_Main.Size = new System.Drawing.Size(370, 437);
            this.seSetup_Main.SplitterDistance = 123;
            this.seSetup_Main.TabIndex = 0;
            // 
            // tvwChList
            // 
            this.tvwChList.CheckBoxes = true;
            this.tvwChList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwChList.Location = new System.Drawing.Point(0, 0);
            this.tvwChList.Name = "tvwChList";
            this.tvwChList.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwChList.SelectedNodes")));
            this.tvwChList.Size = new System.Drawing.Size(123, 437);
            this.tvwChList.TabIndex = 0;
            this.tvwChList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwChList_AfterSelect);
            this.tvwChList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwChList_NodeMoseClick);
            // 
            // pgSetup
            // 
            this.pgSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgSetup.LineColor = System.Drawing.SystemColors.Control;
            this.pgSetup.Location = new System.Drawing.Point(0, 0);
            this.pgSetup.Name = "pgSetup";
            this.pgSetup.Size = new System.Drawing.Size(243, 437);
            this.pgSetup.TabIndex = 0;
            this.pgSetup.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgSetup_PropertyValueChanged);
            // 
            // formCounter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(816, 523);
            this.CloseButtonVisible = false;
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formCounter";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " Counter Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formCounter_FormClosing);
            this.Load += new System.EventHandler(this.formCounter_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.formCounter_Paint);
            this.scState.Panel1.ResumeLayout(false);
            this.scState.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scState)).EndInit();
            this.scState.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.cmsClear.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.scSetup.Panel1.ResumeLayout(false);
            this.scSetup.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSetup)).EndInit();
            this.scSetup.ResumeLayout(false);
            this.tlpSetupMenu.ResumeLayout(false);
            this.seSetup_Main.Panel1.ResumeLayout(false);
            this.seSetup_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seSetup_Main)).EndInit();
            this.seSetup_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public delegate void FormNameChangeHandler(object sender, NameChangeEventArgs e);

        public delegate void UpdateIntervalHandler(object sender, UpdateIntervalEventArgs e);

        /// <summary>
        /// Grid object for cEIP and DAQ_SD. Its DisplayName strings are the labels that
        /// pgSetup_PropertyValueChanged switches on, and Category groups them under Form and
        /// Channel.
        /// </summary>
        private class CntParameter_cEIP
        {
            private string edgeMode = "";
            private string filterFreq = "";

            [Description("Form 의 이름을 변경합니다."), DisplayName("Form Name"), Category("Form")]
            public string FormName { get; set; }

            [Category("Form"), DisplayName("Update Interval"), Description("Form의 갱신 주기를 설정합니다.")]
            public string UpdateInterval { get; set; }

            [Category("Channel"), Description("Channel 의 이름을 변경합니다."), DisplayName("Channel Name")]
            public string ChannelName { get; set; }

            [Category("Channel"), TypeConverter(typeof(EdgeModeConverter)), DisplayName("Edge Mode"), Description("Channel 의 Edge 모드를 변경합니다.")]
            public string EdgeMode
            {
                // The field starts as "" and is set from Item.edge, so the fallback runs only
                // after a null is assigned. Its Array.Sort reorders the shared Item.edge in place,
                // which also changes which text sits at index 1 for the Edge Mode handler.
                get
                {
                    string str = string.Empty;
                    if (this.edgeMode != null)
                    {
                        str = this.edgeMode;
                    }
                    else
                    {
                        if (Item.edge.Length > 0)
                        {
                            Array.Sort<string>(Item.edge);
                            str = Item.edge[0];
                        }
                    }
                    return str;
                }
                set
                {
                    this.edgeMode = value;
                }
            }

            [Description("Channel 의 Filter Cutoff 주파수 모드를 설정합니다."), TypeConverter(typeof(FilterFreqModeConverter)), Category("Channel"), DisplayName("Filter Frequency")]
            public string FilterFreq
            {
                get
                {
                    string str = string.Empty;
                    if (this.filterFreq != null)
                    {
                        str = this.filterFreq;
                    }
                    else
                    {
                        if (Item.filterFreq.Length > 0)
                        {
                            // Sorts the shared Item.filterFreq in place, the same array whose
                            // indexes Load and AfterSelect use to turn a channel's FilterFreq into
                            // text.
                            Array.Sort<string>(Item.filterFreq);
                            str = Item.filterFreq[0];
                        }
                    }
                    return this.filterFreq;
                }
                set
                {
                    this.filterFreq = value;
                }
            }
        }

        /// <summary>
        /// Grid object for DAQ_LX and DAQ_DX. It has no FilterFreq or EdgeMode, so the reflection
        /// checks skip those settings for these devices.
        /// </summary>
        private class CntParameter_SDLXDX
        {
            [Category("Form"), Description("Form 의 이름을 변경합니다."), DisplayName("Form Name")]
            public string FormName { get; set; }

            [Category("Form"), Description("Form의 갱신 주기를 설정합니다."), DisplayName("Update Interval")]
            public string UpdateInterval { get; set; }

            [Description("Channel 의 이름을 변경합니다."), DisplayName("Channel Name"), Category("Channel")]
            public string ChannelName { get; set; }
        }

        /// <summary>
        /// Grid object for the EtherCAT counter, likewise without channel filter or edge options.
        /// </summary>
        private class CntParameter_ECATRPM
        {
            [Category("Form"), Description("Form 의 이름을 변경합니다."), DisplayName("Form Name")]
            public string FormName { get; set; }

            [DisplayName("Update Interval"), Category("Form"), Description("Form의 갱신 주기를 설정합니다.")]
            public string UpdateInterval { get; set; }

            [Description("Channel 의 이름을 변경합니다."), Category("Channel"), DisplayName("Channel Name")]
            public string ChannelName { get; set; }
        }

        /// <summary>
        /// Returning true from both Supported and Exclusive makes the grid offer Item.filterFreq as
        /// a drop-down list and accept no other typed value.
        /// </summary>
        [ComVisible(false)]
        private class FilterFreqModeConverter : StringConverter
        {
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new System.ComponentModel.TypeConverter.StandardValuesCollection(Item.filterFreq);
            }
        }
    }
}
