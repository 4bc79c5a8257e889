/*
 * Monitors the analog input channels of one device and lets the user edit per-channel settings.
 * The constructor builds one AiInfo per channel in chList. The load handler builds a channel tree
 * and a device-specific parameter object, then clicks State. In setup mode the tree and property
 * grid edit chList. In state mode the list view shows the channels that were checked, and each
 * Paint (triggered through UpdateAI) rewrites their values. The Graph toggle creates a native
 * chart and queues UpdateGraph on the thread pool, which plots the shown channels until the box is
 * unchecked. UI handlers that change the chart reset pauseEvent before and set it after, so the
 * plot loop waits in between.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using WeifenLuo.WinFormsUI.Docking;
using System.Collections.Generic;

namespace QualeRio.IO.AI
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formAI : DockContent
    {
        #region DELEGATE DECLARATION
        private delegate void UpdateAi(int channel, double value);
        /// <summary>
        /// Raised from the property-grid handler when "Form Name" is edited, carrying the new name.
        /// </summary>
        public delegate void FormNameChangeHandler(object sender, NameChangeEventArgs e);
        public event FormNameChangeHandler FormNameChangeEvent;
        /// <summary>
        /// Raised with a null sender when "Update Interval" is edited, carrying the value now held
        /// in v.aiUpdateInterval.
        /// </summary>
        public delegate void UpdateIntervalHandler(object sender, UpdateIntervalEventArgs e);
        public event UpdateIntervalHandler UpdateIntervalChangeEvent;
        #endregion
        #region EVENTS

        #endregion
        #region VARIABLE DECLARATION
        /// <summary>
        /// Formula evaluator built from deviceIndex in the constructor; its MakeExpression serves
        /// the value column, the formula graph limits and the plot values.
        /// </summary>
        private Function function = null;

        /// <summary>
        /// One entry per channel; index i stands for physical channel channelOffset + i, and tree
        /// child i, list row Tags and chart plot channel i all use this same index.
        /// </summary>
        public readonly List<AiInfo> chList = new List<AiInfo>();
        public readonly int channelCount = 0;
        public readonly int channelOffset = 0;
        public readonly int deviceID = 0;
        public readonly int slaveInfo = 0;
        public readonly d.DevType deviceType = d.DevType.cEIP;
        public readonly int deviceIndex = 0;

        /// <summary>
        /// Index into chList of the channel being edited or viewed, set by tree selection (0 for
        /// the root) and by clicking a list row.
        /// </summary>
        private int channelNumber = 0;
        /// <summary>
        /// Number of rows in lvwItem, that is the channels whose tree node was checked the last
        /// time State was clicked; the Paint loop fills exactly this many rows.
        /// </summary>
        private int monitorCount = 0;
        /// <summary>
        /// Divisor for the time axis: each plot pass adds elapsed ms * 100 / timeScale, so 100
        /// plots 1 x unit per ms and 1000 plots 1 per 10 ms.
        /// </summary>
        private int timeScale = 100;
        /// <summary>
        /// Allocated in the load handler only for DAQ_LX with slaveInfo 3.
        /// </summary>
        private int[] channelList;

        /// <summary>
        /// True while the setup panel is shown; Paint skips value updates then, and btnState_Click
        /// only rebuilds the list when it is true.
        /// </summary>
        private bool isSetupMode = false;
        public readonly nint hDevice;
        /// <summary>
        /// Receives the return value of most native chart calls and is overwritten by each one.
        /// </summary>
        private int errorCode = 0;
        /// <summary>
        /// Set to false when building the graph throws.
        /// </summary>
        public bool isInitSuccess = true;
        
        /// <summary>
        /// Device-specific settings object shown in pgSetup, chosen in the load handler; the
        /// handlers copy a channel's values into it and read edited values back through the grid
        /// event.
        /// </summary>
        private AiParameter pgParam;

        public string formName;
        /// <summary>
        /// Device-specific range table looked up with a channel's AiRangeMode through dynamic; it
        /// stays null for ceCM01A and for DAQ_LX with slaveInfo other than 2 or 3.
        /// </summary>
        private object rangeList;        
        
        //GRAPH
        private int nPlotBufSize = 50000;
        /// <summary>
        /// Window handle of the right-hand panel of scState_Main, which the chart is created
        /// inside.
        /// </summary>
        private nint hWnd;
        /// <summary>
        /// Native chart handle; 0 until the graph is first turned on and replaced each time it is
        /// turned on again.
        /// </summary>
        internal int hGraph;
        /// <summary>
        /// Starts unsignalled, so UpdateGraph blocks in WaitOne until a handler calls Set.
        /// </summary>
        public ManualResetEvent pauseEvent = new ManualResetEvent(false);
        /// <summary>
        /// One slot per chList index holding the value passed by ref to cgcPlot.
        /// </summary>
        private double[] aiBuffer;
        /// <summary>
        /// Current x position of the plot, reset to 0 whenever the graph is turned on.
        /// </summary>
        private double timeBuffer = 0;
        /// <summary>
        /// Measures the milliseconds between plot passes to advance timeBuffer.
        /// </summary>
        private Stopwatch sw = new Stopwatch();
        #endregion
        #region MAIN FRAME
        /// <summary>
        /// Stores the device identity in readonly fields and creates one AiInfo per channel from
        /// chOffset upward; for example offset 8 and count 4 give physical channels 8 to 11 at
        /// chList indexes 0 to 3.
        /// </summary>
        public formAI(
            d.DevType devType,
            int slaveInfo,
            int deviceIndex,
            int deviceID,
            int chCount,
            int chOffset,
            nint hDevice)
        {
            InitializeComponent();
            // Values are redrawn through Invalidate and Paint, so the form paints itself with
            // double buffering.
            SetStyle(ControlStyles.UserPaint |
                        ControlStyles.ResizeRedraw |
                                ControlStyles.AllPaintingInWmPaint |
                                ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.EnableNotifyMessage, true);
            UpdateStyles();

            this.deviceType = devType;
            this.deviceID = deviceID;
            this.slaveInfo = slaveInfo;
            this.channelCount = chCount;
            this.channelOffset = chOffset;
            this.hDevice = hDevice;
            this.deviceIndex = deviceIndex;

            // Sized by channel count so UpdateGraph can index it with the chList index.
            aiBuffer = new double[chCount];

            formName = v.deviceName;
            Text = v.deviceName;
            
            // Overwritten by btnState_Click with the count of checked channels.
            this.monitorCount = chCount;
            // Starting in setup mode lets the PerformClick at the end of the load handler pass the
            // guard in btnState_Click.
            isSetupMode = true;

            for (int i = channelOffset; i < channelOffset + channelCount; i++)
                chList.Add(new AiInfo(devType, slaveInfo, deviceID, i, hDevice));

            pgSetup.SetParent(this);
            function = new Function(deviceIndex);
        }
        #endregion
        #region FORM EVENT

        /// <summary>
        /// Builds the tree: a checked root named formName with one checked child per channel whose
        /// Tag is its chList index. It then picks the parameter object and range table for the
        /// device type, binds them to the grid and clicks State so the form opens in the monitoring
        /// view. With no channels it returns after adding the root, leaving pgParam unset and State
        /// unclicked.
        /// </summary>
        private void formAI_Load(object sender, EventArgs e)
        {
            tvwChList.Nodes.Add(formName);
            tvwChList.Nodes[0].Checked = true;

            if (channelCount == 0)
                return;

            for (int i = 0; i < channelCount; i++)
            {
                tvwChList.Nodes[0].Nodes.Add(chList[i].name);
                tvwChList.Nodes[0].Nodes[i].Tag = i;
                tvwChList.Nodes[0].Nodes[i].Checked = true;
            }
            // Device types not listed here leave pgParam and rangeList unset.
            switch (deviceType)
            {
                case d.DevType.cEIP:
                case d.DevType.RTEX:
                case d.DevType.MLink2:
                case d.DevType.MLink3:
                case d.DevType.CNet:
                    pgParam = new AiParameter_cEIP();
                    rangeList = Item.aioRange_cEIP;
                    break;

                // slaveInfo 0 selects the LX20x parameters and range table; any other value
                // selects SDLX10xDX.
                case d.DevType.DAQ_SD:
                    if (slaveInfo == 0)
                    {
                        pgParam = new AiParameter_LX20x();
                        rangeList = Item.aioRange_CPLX2;
                    }
                    else
                    {
                        pgParam = new AiParameter_SDLX10xDX();
                        rangeList = Item.aioRange_SDLX10xDX;
                    }
                    break;
                // slaveInfo 3 selects LX20x and 2 selects SDLX10xDX; other values set neither.
                case d.DevType.DAQ_LX:
                    if(slaveInfo == 3)
                    {
                        pgParam = new AiParameter_LX20x();
                        rangeList = Item.aioRange_CPLX2;
                        channelList = new int[channelCount];
                    }
                    else if (slaveInfo == 2)
                    {
                        pgParam = new AiParameter_SDLX10xDX();
                        rangeList = Item.aioRange_SDLX10xDX;
                    }
                    break;
                    
                case d.DevType.DAQ_DX:
                    pgParam = new AiParameter_SDLX10xDX();
                    rangeList = Item.aioRange_SDLX10xDX;
                    break;
                // This type has no range table, so rangeList stays null and tree selection skips
                // AioRange.
                case d.DevType.ceCM01A:
                    pgParam = new AiParameter_CMEC();
                    break;
                case d.DevType.EtherCAT:
                    pgParam = new AiParameter_ECAT();
                    rangeList = Item.aiRange_ECAT;
                    break;
            }
            // The bound object must be set before the click, because entering state mode then
            // shows the list built from the tree.
            pgSetup.SelectedObject = pgParam;
            btnState.PerformClick();
        }

        #endregion

        /// <summary>
        /// Only invalidates; the actual value refresh runs in formAI_Paint.
        /// </summary>
        internal void UpdateAI() { this.Invalidate(); }

        /// <summary>
        /// Enters setup mode: selects the first channel node, loads channel 0's settings into the
        /// grid, expands the tree and hides the monitoring side.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            isSetupMode = true;

            // Selecting a different node fires tvwChList_AfterSelect, which also sets
            // channelNumber to 0 and fills the grid.
            tvwChList.SelectedNode = tvwChList.Nodes[0].Nodes[0];
            pgParam.ChannelName = chList[0].name;
            pgParam.FormName = formName;
            pgParam.UpdateInterval = v.aiUpdateInterval.ToString();
            pgParam.Formula = chList[channelNumber].formula;
            pgParam.GraphSource = chList[channelNumber].graphSource;
            // The limits shown follow the channel's source: AD source shows
            // graphMin_AD/graphMax_AD, Formula shows graphMin_F/graphMax_F.
            pgParam.GraphMin = (int)chList[0].graphSource == (int)Item.AiGraphSource.AD ?
                chList[0].graphMin_AD.ToString() : chList[0].graphMin_F.ToString();
            pgParam.GraphMax = (int)chList[0].graphSource == (int)Item.AiGraphSource.AD ?
                chList[0].graphMax_AD.ToString() : chList[0].graphMax_F.ToString();
            pgParam.AioMode = chList[0].aioMode;
            if (pgParam is AiParameter_ECAT)
                ((AiParameter_ECAT)pgParam).ValueType = chList[0].valueType;
            pgParam.TimeScale = timeScale.ToString();
            // The range text is the rangeList entry at the channel's AiRangeMode index, the same
            // index the "Range" edit stores.
            if(pgParam.AioRange != null)
                pgParam.AioRange = ((dynamic)rangeList)[chList[0].AiRangeMode];

            pgSetup.Refresh();
            tvwChList.ExpandAll();

            // SplitContainer never keeps both panels collapsed, so collapsing Panel1 here brings
            // back the setup panel that the State button collapsed, and the reverse there.
            scMain.Panel1Collapsed = true;
        }

        /// <summary>
        /// Leaves setup mode by rebuilding the list with one row per checked tree child: an empty
        /// checkbox cell, the name, and "0" as value. Each row's Tag is the chList index as text
        /// and its checkbox mirrors isShow. For four channels with the second unchecked, rows get
        /// Tags "0", "2", "3" and monitorCount ends at 3.
        /// </summary>
        private void btnState_Click(object sender, EventArgs e)
        {
            if (!isSetupMode)
                return;

            monitorCount = 0;
            lvwItem.Items.Clear();
            for (int i = 0; i < tvwChList.Nodes[0].Nodes.Count; i++)
            {
                if (!tvwChList.Nodes[0].Nodes[i].Checked)
                    continue;

                lvwItem.Items.Add("");
                lvwItem.Items[monitorCount].SubItems.Add(chList[i].name);
                lvwItem.Items[monitorCount].Tag = i.ToString();
                lvwItem.Items[monitorCount].Checked = chList[i].isShow;
                lvwItem.Items[monitorCount].SubItems.Add("0");
                monitorCount++;
            }
            // The graph panel is shown only when Graph is checked, and list checkboxes, which pick
            // the plotted channels, exist only then too.
            scMain.Panel2Collapsed = true;
            scState_Main.Panel2Collapsed = !chkGraph.Checked;
            lvwItem.CheckBoxes = chkGraph.Checked;
            // Releases the plot loop, which may have been left paused.
            pauseEvent.Set();
            // From here on Paint writes values into the rows.
            isSetupMode = false;
        }

        /// <summary>
        /// Selecting a leaf checks it and selecting the root unchecks the root; channelNumber
        /// becomes 0 for the root and the child's index otherwise, so root and first channel show
        /// the same settings. That channel's settings are then copied into the grid.
        /// </summary>
        private void tvwChList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            e.Node.Checked = (e.Node.Nodes.Count == 0);
            channelNumber = (e.Node.Level == 0) ? 0 : e.Node.Index;

            pgParam.ChannelName = chList[channelNumber].name;
            pgParam.FormName = formName;
            pgParam.UpdateInterval = v.aiUpdateInterval.ToString();
            pgParam.Formula = chList[channelNumber].formula;
            pgParam.GraphSource = chList[channelNumber].graphSource;
            pgParam.GraphMin = (int)chList[channelNumber].graphSource == (int)Item.AiGraphSource.AD ?
                chList[channelNumber].graphMin_AD.ToString() : chList[channelNumber].graphMin_F.ToString();
            pgParam.GraphMax = (int)chList[channelNumber].graphSource == (int)Item.AiGraphSource.AD ?
                chList[channelNumber].graphMax_AD.ToString() : chList[channelNumber].graphMax_F.ToString();
            pgParam.AioMode = chList[channelNumber].aioMode;
            // Range text is looked up only when the device has a range table.
            if (rangeList != null)
                pgParam.AioRange = ((dynamic)rangeList)[chList[channelNumber].AiRangeMode];
            if(pgParam is AiParameter_ECAT)
                ((AiParameter_ECAT)pgParam).ValueType = chList[channelNumber].valueType;
            pgSetup.Refresh();
        }

        private void tvwChList_NodeMoseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tvwChList.NodeMouseClickCheck(tvwChList, e);
        }

        /// <summary>
        /// Applies one edited grid property, chosen by its label. Name, formula, source and graph
        /// limits change only the channel at channelNumber. Aio Mode, Range and ValueType change
        /// every node in the tree's SelectedNodes, using each node's Index as the chList index.
        /// isUpdated only receives MakeExpression's flag.
        /// </summary>
        private void pgSetup_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            string value = e.ChangedItem.Value.ToString();
            if (value == null)
                return;

            bool isUpdated = false;
            switch (e.ChangedItem.Label)
            {
                // Renames the title and the tree root, then tells listeners.
                case "Form Name":
                    formName = value;
                    Text = formName;
                    tvwChList.Nodes[0].Text = formName;
                    FormNameChangeEvent(this, new NameChangeEventArgs(formName));
                    break;
                case "Channel Name":
                    chList[channelNumber].name = value;
                    tvwChList.Nodes[0].Nodes[channelNumber].Text = chList[channelNumber].name;
                    break;
                // The grid text is parsed back into the enum by name.
                case "Aio Mode":
                    Item.AioMode AioMode = (Item.AioMode)Enum.Parse(typeof(Item.AioMode), value);
                    for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                        chList[tvwChList.SelectedNodes[i].Index].aioMode = AioMode;
                    break;
                // Stores the position of the chosen text within rangeList; the same index reads
                // the text back when the channel is selected.
                case "Range":
                    int nSel = f.ArrayFind((dynamic)rangeList, value);
                    for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                        chList[tvwChList.SelectedNodes[i].Index].AiRangeMode = nSel;
                    break;
                case "ValueType":
                    for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                        chList[tvwChList.SelectedNodes[i].Index].valueType =
                            (Item.GetValueType)Enum.Parse(typeof(Item.GetValueType), value);
                    break;
                // TryParse writes straight into the shared v.aiUpdateInterval; text such as "abc"
                // leaves it 0, so it is replaced by 50 and the grid shows 50. Listeners get the
                // final value in both cases.
                case "Update Interval":
                    if (!int.TryParse(value, out v.aiUpdateInterval))
                    {
                        v.aiUpdateInterval = 50;
                        pgParam.UpdateInterval = v.aiUpdateInterval.ToString();
                        pgSetup.Refresh();
                    }
                    UpdateIntervalChangeEvent(null, new UpdateIntervalEventArgs(v.aiUpdateInterval));
                    break;
                // Spaces are stripped before the formula is kept. An empty formula turns the
                // channel back to AD source, showing and plotting the AD limits on both axes.
                // Otherwise the source becomes Formula and the formula limits are the formula
                // evaluated at the AD maximum and minimum.
                case "Formula":
                    chList[channelNumber].formula = pgParam.Formula.Replace(" ", "");

                    if (String.IsNullOrEmpty(chList[channelNumber].formula))//formula is empty
                    {
                        chList[channelNumber].isFormulaUsing = false;
                        pgParam.GraphSource = Item.AiGraphSource.AD;
                        chList[channelNumber].graphSource = Item.AiGraphSource.AD;
                        pgParam.GraphMax = chList[channelNumber].graphMax_AD.ToString();
                        pgParam.GraphMin = chList[channelNumber].graphMin_AD.ToString();
                        if (chkGraph.Checked)
                        {
                            SolvoVan.SafeNativeMethods.cgcSetYAxisRange(
                                hGraph, 0,
                                chList[channelNumber].graphMin_AD,
                                chList[channelNumber].graphMax_AD,
                                0);
                            SolvoVan.SafeNativeMethods.cgcSetYAxisRange(
                                hGraph, 1,
                                chList[channelNumber].graphMin_AD,
                                chList[channelNumber].graphMax_AD,
                                1);
                        }
                        pgSetup.Refresh();
                    }
                    else
                    {
                        // MakeExpression may clear UseFormula; the grid and axis take the new
                        // limits only if it is still true after both calls.
                        bool UseFormula = true;
                        bool Available = true;
                        chList[channelNumber].graphSource = Item.AiGraphSource.Formula;
                        pgParam.GraphSource = chList[channelNumber].graphSource;
                        chList[channelNumber].graphMax_F = function.MakeExpression(
                            channelNumber,
                            ref chList[channelNumber].formula,
                            chList[channelNumber].graphMax_AD,
                            ref UseFormula);
                        chList[channelNumber].graphMin_F = function.MakeExpression(
                            channelNumber,
                            ref chList[channelNumber].formula,
                            chList[channelNumber].graphMin_AD,
                            ref UseFormula);
                        double temp = 0;
                        // A decreasing formula gives reversed limits: if AD 0..10 maps to 0 and
                        // -20, max_F is -20 and min_F is 0, and the swap makes the range -20..0.
                        if (chList[channelNumber].graphMin_F > chList[channelNumber].graphMax_F)
                        {
                            temp = chList[channelNumber].graphMin_F;
                            chList[channelNumber].graphMin_F = chList[channelNumber].graphMax_F;
                            chList[channelNumber].graphMax_F = temp;
                        }
                        if (UseFormula && Available)
                        {
                            pgParam.GraphMax = chList[channelNumber].graphMax_F.ToString();
                            pgParam.GraphMin = chList[channelNumber].graphMin_F.ToString();
                            if (chkGraph.Checked)
                                SolvoVan.SafeNativeMethods.cgcSetYAxisRange(
                                    hGraph, 0,
                                    chList[channelNumber].graphMin_F,
                                    chList[channelNumber].graphMax_F,
                                    1);
                        }
                        pgSetup.Refresh();
                    }
                    break;
                // UpdateGraphYAxis runs first because it can turn a Formula source back to AD, and
                // the limits shown afterwards must match the source actually kept.
                case "Source":
                    chList[channelNumber].graphSource = (Item.AiGraphSource)Enum.Parse(typeof(Item.AiGraphSource), value);
                    UpdateGraphYAxis();
                    pgParam.GraphMin =(int)chList[channelNumber].graphSource == (int)Item.AiGraphSource.AD ? 
                        chList[channelNumber].graphMin_AD.ToString() : chList[channelNumber].graphMin_F.ToString();
                    pgParam.GraphMax = (int)chList[channelNumber].graphSource == (int)Item.AiGraphSource.AD ?
                        chList[channelNumber].graphMax_AD.ToString() : chList[channelNumber].graphMax_F.ToString();
                    break;
                // With AD source, unparsable text falls back to the channel's vMin; with Formula
                // source it falls back to the formula evaluated at vMin. The axis is redrawn only
                // while the graph is on.
                case "Graph Minimum":
                    if (chList[channelNumber].graphSource == Item.AiGraphSource.AD)
                    {
                        if (!double.TryParse(value, out chList[channelNumber].graphMin_AD))
                        {
                            chList[channelNumber].graphMin_AD = chList[channelNumber].vMin;
                            pgParam.GraphMin = chList[channelNumber].graphMin_AD.ToString();
                        }
                        if (chkGraph.Checked)
                            errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(
                                hGraph, 0,
                                chList[channelNumber].graphMin_AD,
                                chList[channelNumber].graphMax_AD,
                                1);
                    }
                    else //formula
                    {
                        if (!double.TryParse(value, out chList[channelNumber].graphMin_F))
                        {
                            chList[channelNumber].graphMin_F = function.MakeExpression(
                                channelNumber,
                                ref chList[channelNumber].formula,
                                chList[channelNumber].vMin,
                                ref isUpdated);
                            pgParam.GraphMin = chList[channelNumber].graphMin_F.ToString();
                        }
                        if (chkGraph.Checked)
                            errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(
                                hGraph, 0,
                                chList[channelNumber].graphMin_F,
                                chList[channelNumber].graphMax_F,
                                1);
                    }
                    break;
                // Mirrors "Graph Minimum" for the upper limit, falling back to vMax or the formula
                // evaluated at vMax.
                case "Graph Maximum":
                    if (chList[channelNumber].graphSource == Item.AiGraphSource.AD)
                    {
                        if (!double.TryParse(value, out chList[channelNumber].graphMax_AD))
                        {
                            chList[channelNumber].graphMax_AD = chList[channelNumber].vMax;
                            pgParam.GraphMax = chList[channelNumber].graphMax_AD.ToString();
                        }
                        if (chkGraph.Checked)
                            errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(
                                hGraph, 0,
                                chList[channelNumber].graphMin_AD,
                                chList[channelNumber].graphMax_AD,
                                1);
                    }
                    else
                    {
                        if (! double.TryParse(value, out chList[channelNumber].graphMax_F))
                        {
                            chList[channelNumber].graphMax_F = function.MakeExpression(
                                channelNumber,
                                ref chList[channelNumber].formula,
                                chList[channelNumber].vMax,
                                ref isUpdated);
                            pgParam.GraphMax = chList[channelNumber].graphMax_F.ToString();
                        }
                        if (chkGraph.Checked)
                            errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(
                                hGraph, 0,
                                chList[channelNumber].graphMin_F,
                                chList[channelNumber].graphMax_F,
                                1);
                    }
                    break;
                case "TimeScale":
                    // Text that does not parse, or 0, falls back to 1000, which plots 1 x unit per 10 ms.
                    if(!int.TryParse(value, out int newScale) || newScale == 0)
                    {
                        timeScale = 1000;
                        pgParam.TimeScale = timeScale.ToString();
                    }
                    else
                        timeScale = newScale;
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Sets the chart's axes to the current channel's range in its source. Formula source with
        /// isFormulaUsing set puts the formula range on axis 0 and the AD range on axis 1. Formula
        /// source without it is turned back to AD. The chart is then redrawn.
        /// </summary>
        private void UpdateGraphYAxis()
        {
            if (chList[channelNumber].graphSource == Item.AiGraphSource.AD)
            {
                /* Y-Axis -> AI/ADCODE */
                errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(
                    hGraph, 0,
                    chList[channelNumber].graphMin_AD,
                    chList[channelNumber].graphMax_AD,
                    1);
            }
            else  // source == "Formula
            {
                if (chList[channelNumber].isFormulaUsing)
                {
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(
                        hGraph, 0,
                        chList[channelNumber].graphMin_F,
                        chList[channelNumber].graphMax_F,
                        1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(
                        hGraph, 1,
                        chList[channelNumber].graphMin_AD,
                        chList[channelNumber].graphMax_AD,
                        1);
                }
                else
                {
                    chList[channelNumber].graphSource = Item.AiGraphSource.AD;
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(
                        hGraph, 0, chList[channelNumber].graphMin_AD, chList[channelNumber].graphMax_AD, 1);
                }
            }
            errorCode = SolvoVan.SafeNativeMethods.cgcRefreshAll(hGraph);
        }

        /// <summary>
        /// Close raises FormClosing, where a user close only hides the panel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A close by the user (Exit, the close box) is cancelled and hides the panel, which stays
        /// alive; a close of the program goes through. Closing turns the graph off, which ends the
        /// plot thread.
        /// </summary>
        private void formAI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unchecking runs chkGraph_CheckedChanged, and UpdateGraph leaves its loop on its next
            // check of this box.
            chkGraph.Checked = false;
            if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Visible = false; }
        }

        /// <summary>
        /// Rewrites the value column of each list row. It walks the tree's children in order and
        /// skips unchecked ones, which is the same order btnState_Click used, so the k-th checked
        /// channel lands in row k. Values use four decimals, so 1.23456 shows as "1.2346". Formula
        /// channels show their value passed through their own formula text. Errors are logged.
        /// </summary>
        private void formAI_Paint(object sender, PaintEventArgs e)
        {
            int monCnt = 0;
            bool useFormula = true;
            if (isSetupMode)
                return;
            try
            {
                /*Monitoring Speed를 높이기 위해 별도로 반복문을 수행*/
                if (deviceType == d.DevType.EtherCAT || deviceType == d.DevType.Soft_EtherCAT)
                {
                    // The loop ends when monCnt reaches monitorCount; i only steps over tree
                    // nodes.
                    for (int i = 0; monCnt < monitorCount; i++)
                    {
                        if (!tvwChList.Nodes[0].Nodes[i].Checked)
                            continue;
                        if (chList[i].graphSource == Item.AiGraphSource.AD)
                            lvwItem.Items[monCnt].SubItems[2].Text = string.Format("{0:0.0000}", chList[i].AiValue);
                        else
                            lvwItem.Items[monCnt].SubItems[2].Text = string.Format("{0:0.0000}", function.MakeExpression(
                                channelNumber,
                                ref chList[i].formula,
                                chList[i].AiValue,
                                ref useFormula));
                        monCnt++;
                    }
                }
                else
                {
                    for (int i = 0; monCnt < monitorCount; i++)
                    {
                        if (!tvwChList.Nodes[0].Nodes[i].Checked)
                            continue;
                        if (chList[i].graphSource == Item.AiGraphSource.AD)
                            lvwItem.Items[monCnt].SubItems[2].Text = string.Format("{0:0.0000}",
                                chList[i].AiValue);
                        else
                            lvwItem.Items[monCnt].SubItems[2].Text = string.Format("{0:0.0000}",
                                function.MakeExpression(
                                channelNumber,
                                ref chList[i].formula,
                                chList[i].AiValue,
                                ref useFormula));
                        monCnt++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged with the form title as source.
                ucLogView.log.Add(Text, "UpdateForm", ex.ToString(), 100, 1);
            }
        }

        /// <summary>
        /// Keeps isShow in step with the row checkbox; the null check skips a row whose Tag is not
        /// yet set.
        /// </summary>
        private void lvwItem_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Tag != null)
                chList[Convert.ToInt32(e.Item.Tag)].isShow = e.Item.Checked;
        }

        /// <summary>
        /// Makes the clicked row's channel current and sets axis 0 to its AD or formula range. The
        /// plot loop is paused around the chart calls.
        /// </summary>
        private void lvwItem_Click(object sender, EventArgs e)
        {
            pauseEvent.Reset();
            channelNumber = Convert.ToInt32(lvwItem.FocusedItem.Tag);
            if (chList[channelNumber].graphSource == Item.AiGraphSource.AD)
            {
                errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(
                    hGraph, 0,
                    chList[channelNumber].graphMin_AD,
                    chList[channelNumber].graphMax_AD,
                    1);
            }
            else
            {
                errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(
                    hGraph, 0,
                    chList[channelNumber].graphMin_F,
                    chList[channelNumber].graphMax_F,
                    1);
            }
            errorCode = SolvoVan.SafeNativeMethods.cgcRefreshAll(hGraph);
            pauseEvent.Set();
        }

        /// <summary>
        /// Pauses the plot loop first. Turning the graph on shows the panel, replaces any old chart
        /// with a new one on the panel's handle, sets both axes to channel 0's AD range, and adds
        /// one plot channel per chList entry. It then marks checked rows as shown, restarts the
        /// time axis and queues UpdateGraph. Turning it off only hides the panel, since the loop
        /// ends by itself. Both paths finish by setting pauseEvent.
        /// </summary>
        private void chkGraph_CheckedChanged(object sender, EventArgs e)
        {
            pauseEvent.Reset();
            if (chkGraph.Checked)
            {
                scState_Main.Panel2Collapsed = false;

                try
                {
                    hWnd = scState_Main.Panel2.Handle;
                    // Destroying the previous chart keeps a second toggle from leaving the old one
                    // in place.
                    if (hGraph != 0) SolvoVan.SafeNativeMethods.cgcDestroy((IntPtr)hGraph);
                    hGraph = SolvoVan.SafeNativeMethods.cgcCreate(hWnd);
                    /* Title Setting */
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetGraphTitleAttribute(hGraph, 0, 0);
                    /* Frame */
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 0, 1);
                    /* Plot mode */
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetPlotMode(hGraph, 1);
                    /* Buffer Size */
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetChartBufferSize(
                        hGraph,
                        nPlotBufSize);
                    /* Legend Setting */
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetLegendAttribute(hGraph, 0, 1);
                    /* Control Bar Setting */
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetCtrlBarAttribute(hGraph, 1, 1);
                    /* X-Axis Setting */
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetXAxisAttribute(hGraph, 0, 0, 1);
                    /* Frame Setting */
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 5, 0);
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 2, 0);
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 3, 0);
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 4, 0);
                    /* Y-Axis Setting */
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 0, 0, 1);
                    /* Frame color Setting */
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(
                        hGraph, 1,
                        SafeNativeMethods.RGB(255, 255, 255));
                    /* Plot color Setting */
                    SolvoVan.SafeNativeMethods.cgcSetPlotAttribute(
                        hGraph, 0, 11,
                        SafeNativeMethods.RGB(255, 255, 255));
                    /* Grid color Setting */
                    SolvoVan.SafeNativeMethods.cgcSetGridAttribute(
                        hGraph, 1,
                        SafeNativeMethods.RGB(0, 0, 0));
                    /* X-Axis color Setting */
                    SolvoVan.SafeNativeMethods.cgcSetXAxisAttribute(
                        hGraph, 0, 7,
                        SafeNativeMethods.RGB(0, 0, 0));
                    /* Y-Axis color Setting */
                    SolvoVan.SafeNativeMethods.cgcSetYAxisAttribute(
                        hGraph, 0, 7,
                        SafeNativeMethods.RGB(0, 0, 0));
                    /* Legend Setting */
                    SolvoVan.SafeNativeMethods.cgcSetLegendAttribute(hGraph, 5, 0);
                    SolvoVan.SafeNativeMethods.cgcSetLegendAttribute(
                        hGraph, 4,
                        SafeNativeMethods.RGB(0, 0, 0));
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 10, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 11, 1);
                    /* Cursor Setting */
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetCursorAttribute(hGraph, 2, 7, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetCursorAttribute(hGraph, 2, 8, 1);
                    /* X-Axis title Setting */
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetXAxisTitle(hGraph, 0, "Time [ms]");
                    /* Y-Axis title Setting */
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisTitle(hGraph, 0, "AI");
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(
                        hGraph, 0,
                        chList[0].graphMin_AD,
                        chList[0].graphMax_AD,
                        1);
                    /* Add Y-Axis */
                    errorCode = SolvoVan.SafeNativeMethods.cgcAddYAxis(hGraph);
                    /* Y-Axis Setting */
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 1, 0, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 1, 1, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 1, 7, 0);
                    /* Y-Axis Setting */
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(
                        hGraph, 1,
                        chList[0].graphMin_AD,
                        chList[0].graphMax_AD,
                        1);

                    Random rand = new Random();
                    // Each channel gets a random colour, each component 0 to 255, kept in chList
                    // so the plot channel and the entry share it.
                    for (int i = 0; i < channelCount; i++)
                    {
                        int sColor = SafeNativeMethods.RGB(rand.Next(0, 256), rand.Next(0, 256), rand.Next(0, 256));
                        chList[i].color = sColor;
                        // Plot channels are added in chList order, so plot channel i in cgcPlot is
                        // chList[i].
                        errorCode = SolvoVan.SafeNativeMethods.cgcAddPlotChannel(hGraph, 0, 0, sColor);
                        errorCode = SolvoVan.SafeNativeMethods.cgcSetPlotAttribute(hGraph, i, 5, 2);
                        SolvoVan.SafeNativeMethods.cgcSetChannelTitle(hGraph, i, i.ToString());
                    }
                    // Fixes the list side to its three columns plus 24 pixels, for example 20 + 80
                    // + 100 + 24 = 224.
                    scState_Main.SplitterDistance = lvwItem.Columns[0].Width + lvwItem.Columns[1].Width + lvwItem.Columns[2].Width + 24;
                    scState_Main.FixedPanel = FixedPanel.Panel1;
                }
                catch (DllNotFoundException)
                {
                    ucLogView.log.Add("AI", "chkGraph_CheckedChanged", "Can not find file : SolvoVan.dll", 100, 1);
                    isInitSuccess = false;
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add("AI", "chkGraph_CheckedChanged", ex.ToString(), 100, 1);
                    isInitSuccess = false;
                }

                // Each row's Tag holds its chList index. This loop only sets isShow to true and
                // never clears it.
                for (int i = 0; i < monitorCount; i++)
                {
                    if (lvwItem.Items[i].Checked)
                        chList[Convert.ToInt32(lvwItem.Items[i].Tag)].isShow = true;
                }
                lvwItem.Refresh();

                // The x axis restarts at 0 for each new chart, with the stopwatch restarted in
                // step.
                timeBuffer = 0;
                sw.Restart();
                // The loop runs on a pool thread and lives only while the box stays checked.
                ThreadPool.QueueUserWorkItem(UpdateGraph);
            }
            else
            {
                scState_Main.Panel2Collapsed = true;
            }
            lvwItem.CheckBoxes = chkGraph.Checked;
            pauseEvent.Set();
        }

        /// <summary>
        /// Plot loop for the graph, run on a pool thread. It marks AIGRAPH in v.runningState while
        /// it runs. Each pass waits on pauseEvent, then plots every channel with isShow set at the
        /// current timeBuffer. A Formula-source channel is passed through its formula first. After
        /// that it updates the chart and advances the time axis. It sleeps 10 ms per pass and
        /// clears the flag when the box is unchecked.
        /// </summary>
        internal void UpdateGraph(object obj)
        {
            v.runningState |= d.RunningState.AIGRAPH;
            int nDev = Device.CurrentDevice.deviceNumber;
            bool UseFormula = false;
            Stopwatch stepWatch = new Stopwatch();
            stepWatch.Start();
            while (chkGraph.Checked)
            {
                stepWatch.Restart();
                // WaitOne with no timeout blocks while a UI handler holds the event reset.
                if (pauseEvent.WaitOne())
                {
                    for (int i = 0; i < channelCount; i++)
                    {
                        if (!chList[i].isShow)
                            continue;

                        /* Channel AI Data */
                        aiBuffer[i] = chList[i].AiValue;
                        /* Graph & Set : Formula */
                        if (chList[i].graphSource == Item.AiGraphSource.Formula)
                        {
                            aiBuffer[i] = function.MakeExpression(
                                channelNumber,
                                ref chList[i].formula,
                                aiBuffer[i],
                                ref UseFormula);
                        }
                        Debug.WriteLine($"Step 0 - Time : {stepWatch.ElapsedTicks}");
                        stepWatch.Restart();
                        /* Graph plot */
                        errorCode = SolvoVan.SafeNativeMethods.cgcPlot(
                            hGraph, i, ref timeBuffer,
                            ref aiBuffer[i], 1);
                        Debug.WriteLine($"Step 1 - Time : {stepWatch.ElapsedTicks}");
                        stepWatch.Restart();
                    }
                    stepWatch.Restart();
                    errorCode = SolvoVan.SafeNativeMethods.cgcUpdatePlot(hGraph);
                    Debug.WriteLine($"Step 2 - Time : {stepWatch.ElapsedTicks}");
                    // Integer arithmetic: 37 ms with timeScale 1000 gives 3700 / 1000 = 3, while
                    // timeScale 100 gives 37.
                    timeBuffer += sw.ElapsedMilliseconds * 100 / timeScale;
                    sw.Restart();
                }
                /* Graph Update */
                Thread.Sleep(10);
            }
            // Clears only the AIGRAPH bit, leaving other running-state bits as they are.
            v.runningState &= ~d.RunningState.AIGRAPH;
        }

        /// <summary>
        /// Moving the splitter changes the graph panel's bounds, so the chart frame follows.
        /// </summary>
        private void scState_Main_SplitterMoved(object sender, SplitterEventArgs e)
        {
            graphResize();
        }

        /// <summary>
        /// Width at the last resize, so button labels change only when the width crosses 300.
        /// </summary>
        private int prvWidth = 0;

        /// <summary>
        /// Shortens button labels to one letter when the width drops below 300 and restores them
        /// when it rises above 300. For example going from 320 to 280 shortens them; a width of
        /// exactly 300 changes neither way.
        /// </summary>
        private void formAI_Resize(object sender, EventArgs e)
        {
            graphResize();

            /* -- Check ToolBar Size -- */

            if (Size.Width < 300 && prvWidth >= 300)
            {
                btnSetup.Text = "S";
                btnState.Text = "S";
                btnClose.Text = "E";
                chkGraph.Text = "G";
            }
            if (Size.Width > 300 && prvWidth <= 300)
            {
                btnSetup.Text = "Setup";
                btnState.Text = "State";
                btnClose.Text = "Exit";
                chkGraph.Text = "Graph";
            }
            prvWidth = this.Width;
        }

        /// <summary>
        /// Does nothing while the graph is off; otherwise pauses the plot loop, waits 10 ms, gives
        /// the chart the graph panel's bounds and resumes the loop.
        /// </summary>
        private void graphResize()
        {
            if (!chkGraph.Checked) return;
            pauseEvent.Reset();
            Thread.Sleep(10);
            // The bounds are those of Panel2 within scState_Main.
            SolvoVan.Rect graphRect = new SolvoVan.Rect()
            {
                top = scState_Main.Panel2.Top,
                bottom = scState_Main.Panel2.Bottom,
                left = scState_Main.Panel2.Left,
                right = scState_Main.Panel2.Right
            };
            if (hGraph != 0)
                SolvoVan.SafeNativeMethods.cgcSetFrameArea(hGraph, graphRect);
            pauseEvent.Set();

        }

        /// <summary>
        /// A full chart redraw happens once, when the user finishes resizing.
        /// </summary>
        private void formAI_ResizeEnd(object sender, EventArgs e)
        {
            if (chkGraph.Checked) errorCode = SolvoVan.SafeNativeMethods.cgcRefreshAll(hGraph);
        }

        /// <summary>
        /// Besides the designer components, disposes pauseEvent, which UpdateGraph waits on.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (pauseEvent != null)
                pauseEvent.Dispose();
            base.Dispose(disposing);
        }
    }
}
