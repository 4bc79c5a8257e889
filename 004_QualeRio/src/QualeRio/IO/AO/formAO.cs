/*
 * Runs a docked window for the analog output channels of one device, with a setup view and a
 * monitoring view. The constructor builds one AoInfo per channel. Load fills the channel tree,
 * picks a property-grid object by device type, then clicks State to build the monitoring rows.
 * Grid edits are written into chList for the selected tree nodes, and a value cell in the list can
 * be edited through KeyPad. Checking Graph creates a native chart and queues UpdateAoGraph on the
 * thread pool, which computes each waveform, posts values to the list and plots them, while
 * pauseEvent holds or releases that loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Linq;
using WeifenLuo.WinFormsUI.Docking;

using SolvoVan;


namespace QualeRio.IO.AO
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formAO : DockContent
    {
        #region : Event handling function :

        /// <summary>
        /// Serves as π in the phase of the Sine waveform in UpdateAoGraph.
        /// </summary>
        private const double DEF_PI = 3.141592;
        /// <summary>
        /// Raised from the grid handler when the user edits "Form Name", after the caption and tree
        /// root already show the new name.
        /// </summary>
        public event FormNameChangeHandler FormNameChangeEvent;

        #endregion

        #region : Variable definition :

        /// <summary>
        /// Holds one AoInfo per channel, in the same order as the tree's child nodes. Tree node
        /// Index, list row Tag, graph plot index and aoBuffer index all refer into this list.
        /// </summary>
        public readonly List<AoInfo> chList = new List<AoInfo>();

        public delegate void FormNameChangeHandler(object sender, NameChangeEventArgs e);

        /// <summary>
        /// The device identity fields are set once in the constructor; hDevice, the type, slaveInfo
        /// and deviceID are handed to every AoInfo.
        /// </summary>
        public readonly IntPtr hDevice;
        public readonly Int32 channelCount = 0;
        public readonly Int32 channelOffset = 0;
        public readonly Int32 deviceID = 0;
        public readonly Int32 slaveInfo = 0;
        public readonly d.DevType deviceType = d.DevType.cEIP;
        public readonly Int32 deviceIndex = 0;

        AoParameter pgParam;
        /// <summary>
        /// Index in chList of the tree node last selected. Single-channel edits such as name,
        /// waveform, amplitude, offset and frequency apply only to this channel.
        /// </summary>
        Int32 channelNumber = 0;
        /// <summary>
        /// Set only in the EtherCAT branches of Load; the "Range" edit looks the chosen text up in
        /// it to get the index stored as AoRangeMode.
        /// </summary>
        Object rangeList;
        public String formName;

        /// <summary>
        /// Number of rows in the monitoring list, which is one per checked tree child and is
        /// rebuilt by btnState_Click.
        /// </summary>
        Int32 monitorCount = 0;
        IntPtr hWnd;
        /// <summary>
        /// Native chart handle from cgcCreate; 0 means no chart exists yet, so
        /// chkGraph_CheckedChanged destroys an older one only when this is non-zero.
        /// </summary>
        internal Int32 hGraph;
        /// <summary>
        /// Divisor applied to each elapsed-time sample before it is added to timeBuffer; the grid's
        /// TimeScale edit falls back to 1000 when its text does not parse.
        /// </summary>
        Int32 timeScale = 1000;
        /// <summary>
        /// Gate for btnState_Click, which does nothing unless this is true. The constructor sets it
        /// so the State click made by Load builds the rows.
        /// </summary>
        Boolean isSetupMode = false;

        Int32 errorCode = 0;
        /// <summary>
        /// Last output value of each channel, taken from the Volt, Current or Digit field by the
        /// channel's mode; cgcPlot reads its element by ref.
        /// </summary>
        Double[] aoBuffer;

        float frequency = 1f;
        /// <summary>
        /// Y-axis range given to cgcSetYAxisRange. Load widens it to -10000..10000 or 4..20 for the
        /// two EtherCAT slave kinds.
        /// </summary>
        Int32 min = -10, max = 10;

        ListViewItem tempLvwItem = new ListViewItem();
        /// <summary>
        /// Cleared when graph setup throws, including when the native chart library cannot be
        /// loaded.
        /// </summary>
        public Boolean isInitSuccess = true;

        Int32 nPlotBufSize = 50000;         // max. 100,000  
        /// <summary>
        /// Performance-counter start mark. BeginPerfCheck rewrites it and EndPerfCheck measures
        /// from it, so each worker pass times the interval since the last one.
        /// </summary>
        Int64 startTime = 0;               // set start to zero
        /// <summary>
        /// Elapsed time of the last worker pass as returned by EndPerfCheck.
        /// </summary>
        Double g_X = 0;                    // X value to input to graph

        /// <summary>
        /// Starts unsignalled. Handlers Reset it to hold UpdateAoGraph at WaitOne, and Set it to
        /// let the loop run again.
        /// </summary>
        public ManualResetEvent pauseEvent = new ManualResetEvent(false);

        /// <summary>
        /// Accumulated X position of the plot. Each pass adds g_X / timeScale, and the waveforms
        /// use timeBuffer * 0.001 as their time argument.
        /// </summary>
        Double timeBuffer = 0;
        /// <summary>
        /// Shared by the WhiteNoise and DigitalNoise waveforms across worker passes.
        /// </summary>
        Random random = new Random();

        /// <summary>
        /// Width after the last Resize, so button captions change only when the width crosses 300.
        /// </summary>
        Int32 prvWidth = 0;

        #endregion

        #region : Form init & close event :

        public formAO(d.DevType devType, Int32 slaveInfo, Int32 deviceIndex, Int32 deviceID, Int32 chCount, Int32 chOffset, IntPtr hDevice)
        {
            InitializeComponent();

            // Turns on double-buffered user painting and full redraw on resize; UpdateStyles
            // applies the new style bits.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();

            this.deviceType     = devType;
            this.deviceID       = deviceID;
            this.slaveInfo      = slaveInfo;
            this.channelCount   = chCount;
            this.channelOffset  = chOffset;
            this.hDevice        = hDevice;
            this.deviceIndex    = deviceIndex;
            this.formName       = v.deviceName;
            
            this.Text           = v.deviceName;

            this.monitorCount   = chCount;
            // One slot per channel, sized with chCount and indexed like chList.
            this.aoBuffer       = new double[chCount];

            // Must be true before Load clicks State, or btnState_Click returns before building any
            // monitoring row.
            this.isSetupMode = true;

            // Hardware channel numbers run from channelOffset up to but not including
            // channelOffset + channelCount; offset 8 and count 4 give channels 8, 9, 10 and 11.
            for (Int32 i = channelOffset; i < channelOffset + channelCount; i++) {
                this.chList.Add(new AoInfo(devType, slaveInfo, deviceID, i, hDevice));
            }

            // Links the property grid back to this form before any grid event can fire.
            this.pgSetup.SetParent(this);
        }

        private void formAO_Load(object sender, EventArgs e)   // Loaded contents are initialized.
        {
            // The root node carries the form name and each child one channel. A child's Tag is its
            // chList index, which btnState_Click uses when it reads the checked children.
            this.tvwChList.Nodes.Add(this.formName);
            this.tvwChList.Nodes[0].Checked = true;

            if (channelCount != 0)
            {
                // tvwAiList
                for (int i = 0; i < channelCount; i++)
                {
                    this.tvwChList.Nodes[0].Nodes.Add(chList[i].name);
                    this.tvwChList.Nodes[0].Nodes[i].Tag = i;
                    this.tvwChList.Nodes[0].Nodes[i].Checked = true;
                }

                // Chooses the grid object by device type. The DAQ types are fixed to Volt mode
                // with AioMode read-only. For EtherCAT, slaveInfo 12 selects the voltage object
                // and range list, and 11 selects the current object with a 4 to 20 axis.
                switch (deviceType) {
                case d.DevType.cEIP:
                case d.DevType.RTEX:
                case d.DevType.MLink2:
                case d.DevType.MLink3:
                case d.DevType.CNet:
                    pgParam = new AoParameter_All();
                    break;

                case d.DevType.DAQ_SD:
                case d.DevType.DAQ_LX:
                case d.DevType.DAQ_DX:
                    pgParam = new AoParameter_Volt() { AioMode = Item.AioMode.Volt };
                    f.IsReadOnly(pgParam, "AioMode", true);
                    break;

                case d.DevType.EtherCAT:
                case d.DevType.Soft_EtherCAT:
                    if (slaveInfo == 12) {
                        pgParam = new AoParameter_ECAT_V();
                        min = -10000;
                        max = 10000;
                        rangeList = Item.aoRange_ECAT_V;
                        pgParam.AioMode = Item.AioMode.Volt;
                        ((AoParameter_ECAT_V)pgParam).ValueType = chList[0].valueType;

                    }
                    else if (slaveInfo == 11) {
                        pgParam = new AoParameter_ECAT_I();
                        min = 4;
                        max = 20;
                        rangeList = Item.aoRange_ECAT_I;
                        pgParam.AioMode = Item.AioMode.Current;
                        ((AoParameter_ECAT_I)pgParam).ValueType = chList[0].valueType;
                    }

                    // For EtherCAT the mode field stays editable in the grid.
                    f.IsReadOnly(pgParam, "AioMode", false);
                    break;

                case d.DevType.ceCM01A:
                    pgParam = new AoParameter_VoltDigit() { AioMode = Item.AioMode.Volt };
                    break;
                }

                // Only reached when there is at least one channel, so the grid stays empty for a
                // device with zero channels.
                this.pgSetup.SelectedObject = pgParam;
            }

            // Builds the monitoring rows through btnState_Click. This works only because the
            // constructor left isSetupMode true.
            this.btnState.PerformClick();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A close by the user (Exit, the close box) is cancelled and hides the form, which keeps the
        /// docked content alive for reuse; a close of the program goes through. Unchecking Graph
        /// ends the worker loop.
        /// </summary>
        private void formAO_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.chkGraph.Checked = false;
            if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Visible = false; }
        }

        #endregion

        #region : Button control event :

        /// <summary>
        /// Holds the worker at its wait, loads channel 0 into the grid and switches the window to
        /// the setup view.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e) // go to setup mode 
        {
            pauseEvent.Reset();

            this.isSetupMode = true;

            // Selecting the first child also fires tvwChList_AfterSelect, which fills the grid for
            // channel 0 as well.
            this.tvwChList.SelectedNode = this.tvwChList.Nodes[0].Nodes[0];

            pgParam.ChannelName = chList[0].name;
            pgParam.FormName = this.formName;

            pgParam.WaveFormType = chList[0].waveFormType;
            pgParam.WaveFormAmplitude = chList[0].waveFormAmplitude.ToString();
            pgParam.WaveFormOffset = chList[0].waveFormOffset.ToString();

            pgParam.AioMode = chList[0].aioMode;
            pgParam.WaveFormFrequency = chList[0].waveFormFrequency.ToString();
            pgParam.TimeScale = this.timeScale.ToString();

            // OutValue shows whichever of the three stored values matches the channel's current
            // mode.
            switch (chList[0].aioMode) {
            case Item.AioMode.Volt:     pgParam.OutValue = chList[0].AoVolt.ToString(); break;
            case Item.AioMode.Digit:    pgParam.OutValue = chList[0].AoDigit.ToString(); break;
            case Item.AioMode.Current:  pgParam.OutValue = chList[0].AoCurrent.ToString(); break;
            }

            if (deviceType == d.DevType.EtherCAT || deviceType == d.DevType.Soft_EtherCAT) {
                if (slaveInfo == 12) {
                    pgParam.AioRange = Item.aoRange_ECAT_V[chList[0].AoRangeMode];
                    ((AoParameter_ECAT_V)pgParam).ValueType = chList[0].valueType;
                }
                else {
                    pgParam.AioRange = Item.aoRange_ECAT_I[chList[0].AoRangeMode];
                    ((AoParameter_ECAT_I)pgParam).ValueType = chList[0].valueType;
                }
            }

            this.pgSetup.Refresh();

            this.tvwChList.ExpandAll();
            
            // scMain.Panel1 holds the state view, so collapsing it leaves only the setup view
            // visible.
            this.scMain.Panel1Collapsed = true;
        }

        /// <summary>
        /// Rebuilds the monitoring list from the checked tree children, shows the state view and
        /// lets the worker run again.
        /// </summary>
        private void btnState_Click(object sender, EventArgs e) // go to state(monitoring) mode
        {
            if (!isSetupMode) return;

            // monitorCount doubles as the index of the row being filled, so it restarts at 0
            // before the list is cleared and rebuilt.
            this.monitorCount = 0;

            this.lvwItem.Items.Clear();

            for (int i = 0; i < this.tvwChList.Nodes[0].Nodes.Count; i++)
            {
                // Unchecked channels get no row, so row index and chList index can differ. The
                // row's Tag keeps the chList index, and RowOfChannel searches by it.
                if (this.tvwChList.Nodes[0].Nodes[i].Checked == false) continue;

                // lvwItem.Item.Add() user can edit
                this.lvwItem.Items.Add("");
                this.lvwItem.Items[this.monitorCount].Tag = i;
                this.lvwItem.Items[this.monitorCount].SubItems.Add(chList[i].name);  // index 1 // 채널 이름
                this.lvwItem.Items[this.monitorCount].Checked = chList[i].isShow;

                switch (chList[i].aioMode) {
                case Item.AioMode.Volt:     this.lvwItem.Items[this.monitorCount].SubItems.Add(chList[i].AoVolt.ToString()); break;
                case Item.AioMode.Current:  this.lvwItem.Items[this.monitorCount].SubItems.Add(chList[i].AoCurrent.ToString()); break;
                case Item.AioMode.Digit:    this.lvwItem.Items[this.monitorCount].SubItems.Add(chList[i].AoDigit.ToString()); break;
                }

                this.lvwItem.Items[this.monitorCount].SubItems.Add(chList[i].aioMode.ToString());

                this.monitorCount++;
            }

            // Collapsing the setup panel also expands the state panel, because a SplitContainer
            // cannot have both panels collapsed.
            this.scMain.Panel2Collapsed = true;

            // The graph pane and the list's check boxes follow the Graph toggle, so rows can be
            // picked for plotting only while the graph is on.
            this.scState_Main.Panel2Collapsed = !chkGraph.Checked;

            this.lvwItem.CheckBoxes = chkGraph.Checked;
            
            // Monitoring resumes only after the rows exist, because the worker writes into the
            // lvwItem row of each channel.
            pauseEvent.Set();

            this.isSetupMode = false;
        }

        #endregion

        #region : Viewer-Window event :

        /// <summary>
        /// Copies the row check into the channel's isShow flag, which decides whether the worker
        /// plots it.
        /// </summary>
        private void lvwItem_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Tag is Int32) chList[(Int32)e.Item.Tag].isShow = e.Item.Checked;

            Int32 count = this.chList.Count(x => x.isShow);

            if (e.Item.Checked) {
                // When the first channel becomes visible the timer restarts, so the next pass does
                // not count the time when nothing was plotted.
                if (count == 1) SafeNativeMethods.BeginPerfCheck(out startTime);
            }
        }

        /// <summary>
        /// Hit-tests the click by adding up column widths and fixed row heights. A click in the
        /// value column opens KeyPad and writes the entered number back to the channel and the
        /// cell.
        /// </summary>
        private void lvwItem_MouseUp(object sender, MouseEventArgs e)
        {
            Double value = 0;
            this.tempLvwItem = this.lvwItem.GetItemAt(e.X, e.Y);

            Int32 item = 0, channel = 0;
            // The first window ends at Columns[1].Width, and each miss adds the width of the
            // column just tested. With widths 20, 80, 100 and 80, the windows are 0–80, 80–100 and
            // 100–180, so a click at x 150 gives item 2.
            Int32 mousePos = e.X, startPos = 0, endPos = this.lvwItem.Columns[1].Width;

            for (int i = 0; i < this.lvwItem.Columns.Count; i++) {
                if (mousePos > startPos && mousePos < endPos) {
                    item = i;
                    break;
                }
                startPos = endPos;
                endPos += this.lvwItem.Columns[i].Width;
            }

            // Rows are taken as starting at y 23 and being 25 pixels high. A click at y 60 misses
            // 23–48 and falls in 48–73, so it picks row 1.
            mousePos = e.Y;
            startPos = 23;
            endPos = 48;

            for (int i = 0; i < channelCount; i++) // searching row in lvwItem.Items
            {
                if (mousePos > startPos && mousePos < endPos) {
                    channel = i;
                    break;
                }

                // The row search gives up after the last channel row without a match.
                if (i == this.lvwItem.Items.Count - 1) return;

                startPos = endPos;
                endPos = startPos + 25;
            }

            if (item == 2) {
                Int32 row = channel;
                // The row found is turned back into a chList index through its Tag.
                channel = (Int32)this.lvwItem.Items[row].Tag;
                KeyPad.ShowWithValue(this.lvwItem.Items[row].SubItems[2].Text, false);
                value = KeyPad.value;

                switch (chList[channel].aioMode) {
                case Item.AioMode.Volt: chList[channel].AoVolt = value; break;
                case Item.AioMode.Current: chList[channel].AoCurrent = value; break;
                // Digit mode stores the rounded integer; Convert.ToInt32 rounds halves to even, so
                // 2.5 becomes 2.
                case Item.AioMode.Digit: chList[channel].AoDigit = Convert.ToInt32(value); break;
                }

                this.lvwItem.Items[row].SubItems[item].Text = value.ToString();
            }
        }

        #endregion

        #region : Splint control set monitor, setup event :

        /// <summary>
        /// Fills the grid from the selected channel. Selecting the root shows channel 0.
        /// </summary>
        private void tvwChList_AfterSelect(object sender, TreeViewEventArgs e) // set tree view # TreeView<->PropertyGrid
        {
            // A leaf node is checked on selection; the root, which has child nodes, is unchecked.
            e.Node.Checked = (e.Node.Nodes.Count == 0);
            this.channelNumber = e.Node.Level == 0 ? 0 : e.Node.Index;

            pgParam.ChannelName = chList[channelNumber].name;
            pgParam.FormName = this.formName;

            pgParam.WaveFormType        = chList[channelNumber].waveFormType;
            pgParam.WaveFormAmplitude   = chList[channelNumber].waveFormAmplitude.ToString();
            pgParam.WaveFormOffset      = chList[channelNumber].waveFormOffset.ToString();

            pgParam.WaveFormAmplitude = chList[channelNumber].waveFormAmplitude.ToString();
            pgParam.WaveFormAmplitude = chList[channelNumber].waveFormAmplitude.ToString();

            pgParam.AioMode = chList[channelNumber].aioMode;

            switch (chList[channelNumber].aioMode) {
            case Item.AioMode.Volt:     pgParam.OutValue = chList[channelNumber].AoVolt.ToString(); break;
            case Item.AioMode.Digit:    pgParam.OutValue = chList[channelNumber].AoDigit.ToString(); break;
            case Item.AioMode.Current:  pgParam.OutValue = chList[channelNumber].AoCurrent.ToString(); break;
            }

            if (deviceType == d.DevType.EtherCAT || deviceType == d.DevType.Soft_EtherCAT) {
                if (slaveInfo == 12) {
                    pgParam.AioRange = Item.aoRange_ECAT_V[chList[channelNumber].AoRangeMode];
                    ((AoParameter_ECAT_V)pgParam).ValueType = chList[channelNumber].valueType;
                }
                else {
                    pgParam.AioRange = Item.aoRange_ECAT_I[chList[channelNumber].AoRangeMode];
                    ((AoParameter_ECAT_I)pgParam).ValueType = chList[channelNumber].valueType;
                }
            }

            this.pgSetup.Refresh();
        }

        private void tvwChList_NodeMoseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tvwChList.NodeMouseClickCheck(tvwChList, e); // extend options
        }

        private void pgSetup_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Each case matches the grid's display label exactly, including leading tab characters
            // in the waveform labels.
            String value = e.ChangedItem.Value.ToString();
            if (value == null) return;

            double tempVal = 0;
            float tempFloat = 0;

            #region : Setting the editing value in the Grid :

            switch (e.ChangedItem.Label) {
            case "Form Name":
                this.formName = value;
                
                this.Text = this.formName;
                this.tvwChList.Nodes[0].Text = this.formName;
                // Raises FormNameChangeEvent after the caption and the tree root already carry the
                // new name.
                this.FormNameChangeEvent(this, new NameChangeEventArgs(this.formName));
                break; 

            case "TimeScale":
                // A TimeScale that does not parse is reset to 1000 both here and in the grid.
                if (!int.TryParse(value, out timeScale)) {
                    timeScale = 1000;
                    pgParam.TimeScale = timeScale.ToString();
                }
                break;

            case "Channel Name":                                                // 채널 명칭
                chList[channelNumber].name = value;
                this.tvwChList.Nodes[0].Nodes[channelNumber].Text = chList[channelNumber].name;
                break;

            case "Aio Mode":                                                    // I/O Mode for i7000 card
                // Mode, value type, range and output edits apply to every selected tree node,
                // using each node's Index as the chList index.
                for (int i = 0; i < this.tvwChList.SelectedNodes.Count; i++) {
                    chList[this.tvwChList.SelectedNodes[i].Index].aioMode = (Item.AioMode)Enum.Parse(typeof(Item.AioMode), value);
                }
                break;

            case "ValueType":
                for (int i = 0; i < this.tvwChList.SelectedNodes.Count; i++) {
                    chList[this.tvwChList.SelectedNodes[i].Index].valueType = (Item.GetValueType)Enum.Parse(typeof(Item.GetValueType), value);
                }
                break;

            case "Range":
                // Finds the chosen range text in rangeList, the array set in Load for EtherCAT,
                // and stores its index for every selected channel.
                int rangeMode = f.ArrayFind((dynamic)rangeList, value);

                for (int i = 0; i < this.tvwChList.SelectedNodes.Count; i++) {
                    chList[this.tvwChList.SelectedNodes[i].Index].AoRangeMode = rangeMode;
                }
                break;

            case "Out Value":                                                   // Analog Output Value                                                  
                // On a failed parse tempVal is 0, so the grid shows "0" and each selected channel
                // also receives 0.
                if (!Double.TryParse(value, out tempVal)) {
                    pgParam.OutValue = "0";                                                             
                    this.pgSetup.Refresh();
                }

                for (int i = 0; i < this.tvwChList.SelectedNodes.Count; i++) {
                    switch (chList[this.tvwChList.SelectedNodes[i].Index].aioMode) {
                    case Item.AioMode.Volt: chList[this.tvwChList.SelectedNodes[i].Index].AoVolt = tempVal; break;
                    case Item.AioMode.Digit: chList[this.tvwChList.SelectedNodes[i].Index].AoDigit = Convert.ToInt32(tempVal); break;
                    case Item.AioMode.Current: chList[this.tvwChList.SelectedNodes[i].Index].AoCurrent = tempVal; break;
                    }
                    this.lvwItem.Items[this.tvwChList.SelectedNodes[i].Index].SubItems[2].Text = tempVal.ToString();
                }
                break;

            case "\t\t\tType":
                chList[channelNumber].waveFormType = (Item.WaveFormType)Enum.Parse(typeof(Item.WaveFormType), value);
                break;

            case "\t\tAmplitude":
                // An amplitude that does not parse falls back to 1.
                if (!Single.TryParse(value, out tempFloat)) {
                    tempFloat = 1;
                    pgParam.WaveFormAmplitude = tempFloat.ToString();
                }
                chList[channelNumber].waveFormAmplitude = tempFloat;
                break;

            case "\tOffset":
                // A failed float parse leaves tempFloat at 0, so the offset falls back to 0 and
                // the grid shows that value.
                if (!float.TryParse(value, out tempFloat)) {
                    pgParam.WaveFormOffset = tempFloat.ToString();
                }
                chList[channelNumber].waveFormOffset = tempFloat;
                break;

            case "Frequency":
                // The parsed frequency is also kept in the form's frequency field; one that does
                // not parse falls back to 1.
                if (!float.TryParse(value, out frequency)) {
                    frequency = 1;
                    pgParam.WaveFormFrequency = frequency.ToString();
                }
                chList[channelNumber].waveFormFrequency = frequency;
                break;
            }

            #endregion
        }

        #endregion

        #region : Checkbox(graph check) event :

        /// <summary>
        /// Pauses the worker, then either builds a fresh chart with one plot per channel and queues
        /// the worker, or hides the graph pane. It resumes the loop at the end in both cases.
        /// </summary>
        private void chkGraph_CheckedChanged(object sender, EventArgs e)
        {
            pauseEvent.Reset();

            if (chkGraph.Checked) {
                this.lvwItem.CheckBoxes = true;
                this.scState_Main.Panel2Collapsed = false;

                try {
                    this.hWnd = scState_Main.Panel2.Handle;
                    // A chart left from an earlier toggle is destroyed before the new one is
                    // created in the state panel's second pane.
                    if (this.hGraph != 0) SolvoVan.SafeNativeMethods.cgcDestroy((IntPtr)this.hGraph);
                    this.hGraph = SolvoVan.SafeNativeMethods.cgcCreate(hWnd);

                    errorCode = SolvoVan.SafeNativeMethods.cgcSetGraphTitleAttribute(hGraph, 0, 0);
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 0, 1);

                    errorCode = SolvoVan.SafeNativeMethods.cgcSetPlotMode(hGraph, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetChartBufferSize(hGraph, nPlotBufSize);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetLegendAttribute(hGraph, 0, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetCtrlBarAttribute(hGraph, 1, 1);
       
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetXAxisAttribute(hGraph, 0, 0, 1);
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 5, 0);
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 2, 0);
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 3, 0);
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 4, 0);

                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 0, 0, 1);
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 1, SafeNativeMethods.RGB(255, 255, 255));
                    SolvoVan.SafeNativeMethods.cgcSetPlotAttribute(hGraph, 0, 11, SafeNativeMethods.RGB(255, 255, 255));
                    SolvoVan.SafeNativeMethods.cgcSetGridAttribute(hGraph, 1, SafeNativeMethods.RGB(0, 0, 0));
                    SolvoVan.SafeNativeMethods.cgcSetXAxisAttribute(hGraph, 0, 7, SafeNativeMethods.RGB(0, 0, 0));
                    SolvoVan.SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 0, 7, SafeNativeMethods.RGB(0, 0, 0));
                    SolvoVan.SafeNativeMethods.cgcSetLegendAttribute(hGraph, 5, 0);
                    SolvoVan.SafeNativeMethods.cgcSetLegendAttribute(hGraph, 4, SafeNativeMethods.RGB(0, 0, 0));
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 10, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 11, 1);

                    errorCode = SolvoVan.SafeNativeMethods.cgcSetCursorAttribute(hGraph, 2, 7, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetCursorAttribute(hGraph, 2, 8, 1);

                    errorCode = SolvoVan.SafeNativeMethods.cgcSetXAxisTitle(hGraph, 0, "Time [ms]");
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisTitle(hGraph, 0, "AO");

                    Random objRandom = new Random();

                    for (Int32 i = 0; i < channelCount; i++) {
                        // Each channel gets a random color, which is also stored in chList. Plots
                        // are added in channel order, so plot index i belongs to channel i.
                        Int32 tempColor = SafeNativeMethods.RGB(objRandom.Next(0, 256), objRandom.Next(0, 256), objRandom.Next(0, 256));
                        chList[i].color = tempColor;

                        errorCode = SolvoVan.SafeNativeMethods.cgcAddPlotChannel(hGraph, 0, 0, tempColor);
                        
                        errorCode = SolvoVan.SafeNativeMethods.cgcSetPlotAttribute(hGraph, i, 5, 2);
                        SolvoVan.SafeNativeMethods.cgcSetChannelTitle(hGraph, i, i.ToString());
                    }

                    // The Y range comes from min and max as Load set them for the device type.
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, min, max, 1);

                    // Puts the splitter just past the four list columns. With designer widths 20,
                    // 80, 100 and 80, the distance is 304.
                    scState_Main.SplitterDistance = lvwItem.Columns[0].Width + lvwItem.Columns[1].Width + lvwItem.Columns[2].Width + lvwItem.Columns[3].Width + 24;
                    scState_Main.FixedPanel = FixedPanel.Panel1;
                }
                catch (DllNotFoundException) {
                    ucLogView.log.Add("AO", "chkGraph_CheckedChanged", "Can not find file : SolvoVan.dll", 100, ucLogView.Status.Error);
                    this.isInitSuccess = false;
                }
                catch (Exception ex) {
                    ucLogView.log.Add("AO", "chkGraph_CheckedChanged", ex.ToString(), 100, ucLogView.Status.Error);
                    this.isInitSuccess = false;
                }

                Int32 j = 0;
                if (monitorCount != 0) {
                    for (Int32 i = 0; i < lvwItem.Items.Count; i++) {
                        // j counts skipped rows while the root node is unchecked. chList is only
                        // touched while j is 0.
                        if (this.tvwChList.Nodes[0].Checked) {
                            if (lvwItem.Items[i].Checked) chList[(Int32)lvwItem.Items[i].Tag + j].isShow = true;
                        }
                        else j++;
                    }
                }
                else {
                    ucLogView.log.Add("AO", "chkGraph_CheckedChanged", "Select graph source, first", 100, ucLogView.Status.Error);
                }
                // Restarts the timer so the worker's first sample measures from this point.
                SafeNativeMethods.BeginPerfCheck(out startTime);

                // UpdateAoGraph runs on a pool thread until Graph is unchecked.
                ThreadPool.QueueUserWorkItem(new WaitCallback(UpdateAoGraph));
            }
            else {
                this.lvwItem.CheckBoxes = false;
                this.scState_Main.Panel2Collapsed = true;
            }

            this.lvwItem.CheckBoxes = chkGraph.Checked;
            pauseEvent.Set();
        }

        /// <summary>
        /// Called from the worker. It posts the text change to the UI thread without waiting, and
        /// finds the row at run time because rows are rebuilt when State is clicked.
        /// </summary>
        private void UpdateAoValueItem(Int32 channel, Double value)
        {
            if (this.lvwItem.InvokeRequired)
                this.lvwItem.BeginInvoke((Action)(() => {
                    Int32 row = RowOfChannel(channel);
                    if (row >= 0) this.lvwItem.Items[row].SubItems[2].Text = string.Format("{0:0.000}", value);
                }));
        }

        /// <summary>
        /// Returns the list row whose Tag equals the chList index, or -1 when that channel has no
        /// row because it was unchecked in the tree.
        /// </summary>
        private Int32 RowOfChannel(Int32 channel)
        {
            for (Int32 r = 0; r < this.lvwItem.Items.Count; r++) {
                if (this.lvwItem.Items[r].Tag is Int32 && (Int32)this.lvwItem.Items[r].Tag == channel) return r;
            }
            return -1;
        }

        private delegate void UpdateAo(Int32 channel, Double value);

        public GetValueDelegate GetValueCallback { get; set; }
        public delegate float GetValueDelegate(float time);

        /// <summary>
        /// Worker loop. Each pass times the interval since the last one, advances timeBuffer,
        /// computes every channel's waveform into AoVolt, posts the values to the list and plots
        /// the visible channels.
        /// </summary>
        internal void UpdateAoGraph(Object obj)
        {
            // Marks AOGRAPH in the shared running state while the loop runs.
            v.runningState |= d.RunningState.AOGRAPH;
            UpdateAo SetAoValueItem = new UpdateAo(UpdateAoValueItem);

            while (chkGraph.Checked)  //
            {
                // Blocks while a handler holds pauseEvent reset, such as during setup, a resize or
                // a graph rebuild.
                if (pauseEvent.WaitOne()) {
                    g_X = SafeNativeMethods.EndPerfCheck(startTime);
                    SafeNativeMethods.BeginPerfCheck(out startTime);

                    #region : Get AO values(random) & draw graph :

                    // With timeScale 1000, a sample g_X of 5 adds 0.005 to the X position.
                    this.timeBuffer += (g_X / timeScale);

                    for (int i = 0; i < channelCount; i++) {
                        switch (chList[i].waveFormType) {
                        case Item.WaveFormType.NONE:
                            break;

                        case Item.WaveFormType.Sine:
                            // The phase is 2·π·frequency·(timeBuffer·0.001). With frequency 1 and
                            // timeBuffer 250, the argument is π/2. waveFormOffset is added as in
                            // the other waveforms.
                            chList[i].AoVolt = chList[i].waveFormAmplitude * Math.Sin(DEF_PI * 2 * chList[i].waveFormFrequency * (this.timeBuffer * 0.001)) + chList[i].waveFormOffset;
                            break;

                        case Item.WaveFormType.Square:
                            // Odd whole periods give the high level. With frequency 1, timeBuffer
                            // 1500 gives 1, so the value is amplitude + offset; 2500 gives 2, so
                            // it is −amplitude + offset.
                            chList[i].AoVolt = ((int)(this.timeBuffer * 0.001 * chList[i].waveFormFrequency) & 0x0001) == 1 ?
                                chList[i].waveFormAmplitude + chList[i].waveFormOffset :
                                (-1) * chList[i].waveFormAmplitude + chList[i].waveFormOffset;
                            break;

                        case Item.WaveFormType.Triangle:
                            // With x = timeBuffer·0.001·frequency − 0.25 the factor is 1 −
                            // 4·|round(x) − x|. At timeBuffer 250 and frequency 1, x is 0 and the
                            // factor is 1. At 750, x is 0.5, Math.Round gives 0 and the factor is
                            // −1.
                            chList[i].AoVolt = (1 - 4 * (float)(Math.Abs(Math.Round(this.timeBuffer * 0.001 * chList[i].waveFormFrequency - 0.25) - (this.timeBuffer * 0.001 * chList[i].waveFormFrequency - 0.25))))
                                * chList[i].waveFormAmplitude + chList[i].waveFormOffset;
                            break;

                        case Item.WaveFormType.WhiteNoise:
                            // The factor 2·Next(int.MaxValue)/int.MaxValue − 1 lies in −1 up to 1,
                            // scaled by the amplitude.
                            chList[i].AoVolt = (((2.0f * random.Next(int.MaxValue) / (int.MaxValue * 1.0f)) - 1) * chList[i].waveFormAmplitude) + chList[i].waveFormOffset;
                            break;

                        case Item.WaveFormType.DigitalNoise:
                            // Next(2) gives 0 or 1, so the output is either the offset or
                            // amplitude + offset.
                            chList[i].AoVolt = ((random.Next(2)) * chList[i].waveFormAmplitude) + chList[i].waveFormOffset;
                            break;
                        }

                        // The waveform only writes AoVolt; in Current or Digit mode the stored
                        // value of that mode is what the list shows and the graph plots.
                        switch (chList[i].aioMode) {
                        case Item.AioMode.Volt: aoBuffer[i] = chList[i].AoVolt; break;
                        case Item.AioMode.Current: aoBuffer[i] = chList[i].AoCurrent; break;
                        case Item.AioMode.Digit: aoBuffer[i] = chList[i].AoDigit; break;
                        }

                        SetAoValueItem(i, aoBuffer[i]);
                    }

                    // Checked again because Graph can be turned off during the pass; only channels
                    // with isShow set are plotted, at X = timeBuffer.
                    if (chkGraph.Checked) { // if graph checked on...
                        for (Int32 i = 0; i < channelCount; i++) { // input all AO value to graph
                            if (chList[i].isShow) {
                                errorCode = SolvoVan.SafeNativeMethods.cgcPlot(hGraph, i, ref timeBuffer, ref aoBuffer[i], 1);
                            }
                        }

                        errorCode = SolvoVan.SafeNativeMethods.cgcUpdatePlot(hGraph);
                    }

                    #endregion

                    // A 1 ms sleep between passes keeps the loop from spinning flat out.
                    Thread.Sleep(1);
                }
            }

            // On exit the state keeps only the flags listed here; AOGRAPH is not among them, so it
            // is cleared.
            v.runningState &= (d.RunningState.MainState | d.RunningState.SX | d.RunningState.MX | d.RunningState.IXLINE | d.RunningState.IXARC | 
                               d.RunningState.HELICAL | d.RunningState.HOMERETURN | d.RunningState.LISTMOTION | d.RunningState.PTMOTION | d.RunningState.CMP | 
                               d.RunningState.SPLINE | d.RunningState.LATCH | d.RunningState.GANTRY | d.RunningState.READONE | d.RunningState.READALL | 
                               d.RunningState.WRITEONEALL | d.RunningState.WRITEALLALL | d.RunningState.ALMONITOR | d.RunningState.EMULATOR | d.RunningState.GRAPH | 
                               d.RunningState.POSITION | d.RunningState.SIGNAL | d.RunningState.REGISTER | d.RunningState.SERVO | d.RunningState.DI | d.RunningState.DO | 
                               d.RunningState.AIGRAPH | d.RunningState.AI | d.RunningState.CNT | d.RunningState.PG | d.RunningState.NETCFG);
        }

        #endregion

        #region : Window resize event :

        private void scState_SplitterMoved(object sender, SplitterEventArgs e)
        {
            this.graphResize();
        }

        /// <summary>
        /// Holds the worker for the whole drag; graphResize sets the event again on each step while
        /// the graph is on.
        /// </summary>
        private void formAO_ResizeBegin(object sender, EventArgs e)
        {
            this.pauseEvent.Reset();
        }

        private void formAO_Resize(object sender, EventArgs e)
        {
            this.graphResize();

            // The prvWidth check makes the captions change only when the width crosses 300. Going
            // from 320 to 290 switches to the one-letter captions.
            if (this.Size.Width < 300 && this.prvWidth >= 300) {
                this.btnSetup.Text = "S";
                this.btnState.Text = "S";
                this.btnClose.Text = "E";
                this.chkGraph.Text = "G";
            }

            if (this.Size.Width > 300 && this.prvWidth <= 300) {
                this.btnSetup.Text = "Setup";
                this.btnState.Text = "State";
                this.btnClose.Text = "Exit";
                this.chkGraph.Text = "Graph";
            }

            this.prvWidth = this.Width;
        }

        /// <summary>
        /// Pauses the worker and waits 10 ms, then moves the chart's frame to the second pane's
        /// bounds and resumes the loop.
        /// </summary>
        private void graphResize()
        {
            if (chkGraph.Checked == true) {
                this.pauseEvent.Reset();
                Thread.Sleep(10);

                SolvoVan.Rect rect = new SolvoVan.Rect() {
                    top = this.scState_Main.Panel2.Top,
                    bottom = this.scState_Main.Panel2.Bottom,
                    left = this.scState_Main.Panel2.Left,
                    right = this.scState_Main.Panel2.Right
                };

                SolvoVan.SafeNativeMethods.cgcSetFrameArea(this.hGraph, rect);

                this.pauseEvent.Set();
            }
        }

        private void formAO_ResizeEnd(object sender, EventArgs e)
        {
            // Redraws the whole chart once when the drag ends.
            if (chkGraph.Checked == true) this.errorCode = SolvoVan.SafeNativeMethods.cgcRefreshAll(hGraph);
        }

        #endregion

        #region : IDisposable Support :

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            // The pause event is disposed together with the designer components.
            if (pauseEvent != null) pauseEvent.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formAO));
            this.scState = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.chkGraph = new System.Windows.Forms.CheckBox();
            this.btnSetup = new System.Windows.Forms.Button();
            this.scState_Main = new System.Windows.Forms.SplitContainer();
            this.lvwItem = new MyListView();
            this.No = new System.Windows.Forms.ColumnHeader();
            this.ChName = new System.Windows.Forms.ColumnHeader();
            this.value = new System.Windows.Forms.ColumnHeader();
            this.aioMode = new System.Windows.Forms.ColumnHeader();
            this.btnState = new System.Windows.Forms.Button();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.scSetup = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose2 = new System.Windows.Forms.Button();
            this.scSetup_Main = new System.Windows.Forms.SplitContainer();
            this.tvwChList = new MyTreeView();
            this.pgSetup = new MyPropertyGrid();
            ((System.ComponentModel.ISupportInitialize)(this.scState)).BeginInit();
            this.scState.Panel1.SuspendLayout();
            this.scState.Panel2.SuspendLayout();
            this.scState.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scState_Main)).BeginInit();
            this.scState_Main.Panel1.SuspendLayout();
            this.scState_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scSetup)).BeginInit();
            this.scSetup.Panel1.SuspendLayout();
            this.scSetup.Panel2.SuspendLayout();
            this.scSetup.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scSetup_Main)).BeginInit();
            this.scSetup_Main.Panel1.SuspendLayout();
            this.scSetup_Main.Panel2.SuspendLayout();
            this.scSetup_Main.SuspendLayout();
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
            this.scState.Panel2.Controls.Add(this.scState_Main);
            this.scState.Size = new System.Drawing.Size(354, 558);
            this.scState.SplitterDistance = 70;
            this.scState.TabIndex = 0;
            this.scState.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.scState_SplitterMoved);
            // 
            // tlpMenu
            // 
            this.tlpMenu.ColumnCount = 4;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.Controls.Add(this.btnClose, 3, 0);
            this.tlpMenu.Controls.Add(this.chkGraph, 1, 0);
            this.tlpMenu.Controls.Add(this.btnSetup, 0, 0);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 1;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Size = new System.Drawing.Size(354, 70);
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
            this.btnClose.Image = global::QualeRio.Properties.Resources.Close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(267, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 64);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Exit";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkGraph
            // 
            this.chkGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGraph.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkGraph.AutoSize = true;
            this.chkGraph.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkGraph.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkGraph.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.chkGraph.ForeColor = System.Drawing.Color.Black;
            this.chkGraph.Image = global::QualeRio.Properties.Resources.Trace_Graph;
            this.chkGraph.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkGraph.Location = new System.Drawing.Point(91, 3);
            this.chkGraph.Name = "chkGraph";
            this.chkGraph.Size = new System.Drawing.Size(82, 64);
            this.chkGraph.TabIndex = 2;
            this.chkGraph.Text = "Graph";
            this.chkGraph.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkGraph.UseVisualStyleBackColor = true;
            this.chkGraph.CheckedChanged += new System.EventHandler(this.chkGraph_CheckedChanged);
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
            this.btnSetup.Image = global::QualeRio.Properties.Resources.Tool_Setup;
            this.btnSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSetup.Location = new System.Drawing.Point(3, 3);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(82, 64);
            this.btnSetup.TabIndex = 0;
            this.btnSetup.Text = "Setup";
            this.btnSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // scState_Main
            // 
            this.scState_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scState_Main.Location = new System.Drawing.Point(0, 0);
            this.scState_Main.Name = "scState_Main";
            this.scState_Main.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scState_Main.Panel1
            // 
            this.scState_Main.Panel1.Controls.Add(this.lvwItem);
            this.scState_Main.Size = new System.Drawing.Size(354, 484);
            this.scState_Main.SplitterDistance = 173;
            this.scState_Main.TabIndex = 1;
            // 
            // lvwItem
            // 
            this.lvwItem.CheckBoxes = true;
            this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.No,
            this.ChName,
            this.value,
            this.aioMode});
            this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwItem.GridLines = true;
            this.lvwItem.Location = new System.Drawing.Point(0, 0);
            this.lvwItem.Name = "lvwItem";
            this.lvwItem.Size = new System.Drawing.Size(173, 484);
            this.lvwItem.TabIndex = 0;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.Details;
            this.lvwItem.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvwItem_ItemChecked);
            this.lvwItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwItem_MouseUp);
            // 
            // No
            // 
            this.No.Text = "";
            this.No.Width = 20;
            // 
            // ChName
            // 
            this.ChName.Text = "Name";
            this.ChName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChName.Width = 80;
            // 
            // value
            // 
            this.value.Text = "Value";
            this.value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.value.Width = 100;
            // 
            // aioMode
            // 
            this.aioMode.Text = "AIO Mode";
            this.aioMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.aioMode.Width = 80;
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
            this.btnState.Image = global::QualeRio.Properties.Resources.AO;
            this.btnState.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnState.Location = new System.Drawing.Point(3, 3);
            this.btnState.Name = "btnState";
            this.btnState.Size = new System.Drawing.Size(88, 64);
            this.btnState.TabIndex = 0;
            this.btnState.Text = "State";
            this.btnState.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnState.UseVisualStyleBackColor = true;
            this.btnState.Click += new System.EventHandler(this.btnState_Click);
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
            this.scMain.Size = new System.Drawing.Size(735, 558);
            this.scMain.SplitterDistance = 354;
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
            this.scSetup.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.scSetup.Panel1MinSize = 50;
            // 
            // scSetup.Panel2
            // 
            this.scSetup.Panel2.Controls.Add(this.scSetup_Main);
            this.scSetup.Size = new System.Drawing.Size(377, 558);
            this.scSetup.SplitterDistance = 70;
            this.scSetup.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.btnState, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClose2, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(377, 70);
            this.tableLayoutPanel1.TabIndex = 1;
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
            this.btnClose2.Image = global::QualeRio.Properties.Resources.Close;
            this.btnClose2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose2.Location = new System.Drawing.Point(285, 3);
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Size = new System.Drawing.Size(89, 64);
            this.btnClose2.TabIndex = 0;
            this.btnClose2.Text = "Exit";
            this.btnClose2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose2.UseVisualStyleBackColor = true;
            this.btnClose2.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // scSetup_Main
            // 
            this.scSetup_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSetup_Main.Location = new System.Drawing.Point(0, 0);
            this.scSetup_Main.Name = "scSetup_Main";
            // 
            // scSetup_Main.Panel1
            // 
            this.scSetup_Main.Panel1.Controls.Add(this.tvwChList);
            // 
            // scSetup_Main.Panel2
            // 
            this.scSetup_Main.Panel2.Controls.Add(this.pgSetup);
            this.scSetup_Main.Size = new System.Drawing.Size(377, 484);
            this.scSetup_Main.SplitterDistance = 191;
            this.scSetup_Main.TabIndex = 0;
            // 
            // tvwChList
            // 
            this.tvwChList.CheckBoxes = true;
            this.tvwChList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwChList.Location = new System.Drawing.Point(0, 0);
            this.tvwChList.Name = "tvwChList";
            this.tvwChList.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwChList.SelectedNodes")));
            this.tvwChList.Size = new System.Drawing.Size(191, 484);
            this.tvwChList.TabIndex = 1;
            this.tvwChList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwChList_AfterSelect);
            this.tvwChList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwChList_NodeMoseClick);
            // 
            // pgSetup
            // 
            this.pgSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgSetup.LineColor = System.Drawing.SystemColors.Control;
            this.pgSetup.Location = new System.Drawing.Point(0, 0);
            this.pgSetup.Name = "pgSetup";
            this.pgSetup.Size = new System.Drawing.Size(182, 484);
            this.pgSetup.TabIndex = 0;
            this.pgSetup.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgSetup_PropertyValueChanged);
            // 
            // formAO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(747, 570);
            this.CloseButtonVisible = false;
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formAO";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " AO Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formAO_FormClosing);
            this.Load += new System.EventHandler(this.formAO_Load);
            this.ResizeBegin += new System.EventHandler(this.formAO_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.formAO_ResizeEnd);
            this.Resize += new System.EventHandler(this.formAO_Resize);
            this.scState.Panel1.ResumeLayout(false);
            this.scState.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scState)).EndInit();
            this.scState.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.scState_Main.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scState_Main)).EndInit();
            this.scState_Main.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.scSetup.Panel1.ResumeLayout(false);
            this.scSetup.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSetup)).EndInit();
            this.scSetup.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.scSetup_Main.Panel1.ResumeLayout(false);
            this.scSetup_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSetup_Main)).EndInit();
            this.scSetup_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer scState;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.Button btnState;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Public, and its Checked value is also read by the worker thread as its loop condition.
        /// </summary>
        public System.Windows.Forms.CheckBox chkGraph;
        private System.Windows.Forms.SplitContainer scMain;
        private MyListView lvwItem;
        private System.Windows.Forms.ColumnHeader No;
        private System.Windows.Forms.ColumnHeader ChName;
        private System.Windows.Forms.ColumnHeader value;
        private System.Windows.Forms.SplitContainer scSetup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnClose2;
        private System.Windows.Forms.SplitContainer scState_Main;
        private System.Windows.Forms.ColumnHeader aioMode;
        private System.Windows.Forms.SplitContainer scSetup_Main;
        private MyPropertyGrid pgSetup;
        private MyTreeView tvwChList;

        #endregion
    }
}
