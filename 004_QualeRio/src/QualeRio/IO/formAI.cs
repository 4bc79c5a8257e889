/*
 * Shows the live values of one device's analog input channels in a dockable window and can plot
 * them on a native chart. On load it builds a channel tree for the setup view, where the property
 * grid is bound to pgParam, and then switches to the state view, whose list rows mirror the
 * checked tree nodes in order. While the form is shown, the t_AI timer invalidates the form, and
 * the paint handler writes each channel's value, raw or through its formula, into the list and
 * runs the aging range check. Checking Graph creates the chart in the right panel and starts a
 * thread-pool loop that plots the visible channels about every 50 ms until the AIGRAPH bit of
 * v.isRun is cleared. isSetupMode gates painting and timer work, and checkCount and errorCount are
 * shared by the paint and graph paths.
 */
using WelredexControl;
using ElvaVia;
using static ElvaVia.Item;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using d = QualeRio.d;
using v = QualeRio.v;
using ComiControl;


namespace QualeRio.IO
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formAI : DockContent
    {
        /// <summary>
        /// Device description; every loop here indexes chList, the tree's child nodes and aiBuffer
        /// by the same channel index, below chCount.
        /// </summary>
        public ElvaVia.IO.DevInfo_IO info;
        /// <summary>
        /// Evaluates channel formulas; it is built from the device's index among the devices of its
        /// IO type.
        /// </summary>
        public Function function;
        /// <summary>
        /// The object shown in pgSetup; the ChannelNumber setter keeps its channelNumber on the
        /// channel selected in the tree.
        /// </summary>
        public AiParameter pgParam;

        /// <summary>
        /// Window handle of the graph panel, passed to cgcCreate.
        /// </summary>
        IntPtr hWnd;
        /// <summary>
        /// Native chart handle; it is IntPtr.Zero until Graph is first checked, and it is destroyed
        /// and recreated on each later check.
        /// </summary>
        internal IntPtr hGraph;

        /// <summary>
        /// One slot per channel index, written by the graph worker just before that channel's point
        /// is plotted.
        /// </summary>
        double[] aiBuffer;
         

        /// <summary>
        /// Index of the channel selected in the tree; it is 0 when the root node is selected.
        /// </summary>
        int channelNumber = 0;
        /// <summary>
        /// Divisor for the graph's time axis; see the timeBuffer step in UpdateGraph.
        /// </summary>
        public int timeScale = 1000;
        /// <summary>
        /// While true, paint and timer work return early, and btnState_Click only rebuilds the list
        /// when it is true.
        /// </summary>
        protected bool isSetupMode = false;

        /// <summary>
        /// Holds the return code of the last native chart call, or 0 after an Enable property
        /// change.
        /// </summary>
        int errorCode = 0;
        /// <summary>
        /// Buffer size passed to cgcSetChartBufferSize when the chart is created.
        /// </summary>
        int nPlotBufSize = 50000;
        /// <summary>
        /// Set to false when chart creation throws, including when the native library cannot be
        /// loaded.
        /// </summary>
        public bool isInitSuccess = true;

        /// <summary>
        /// X position of the next plotted point; it is reset to 0 each time Graph is checked.
        /// </summary>
        protected double timeBuffer = 0.0;
        /// <summary>
        /// Measures the real time between graph passes.
        /// </summary>
        Stopwatch sw = new Stopwatch();

        //aging
        int checkCount = 0;
        /// <summary>
        /// Width recorded by graphResize while the graph is off; formAI_Resize compares it with the
        /// current width to switch the button labels.
        /// </summary>
        int prvWidth = 0;
        /// <summary>
        /// Running count of aging out-of-range readings, shared by the paint and graph paths and
        /// not reset anywhere in this form.
        /// </summary>
        int errorCount = 0;

        /// <summary>
        /// Overlay that holds the name-editing grid while Name is checked.
        /// </summary>
        Panel pnl;
        DataGridView dgv;

        /// <summary>
        /// Builds the form for one device and registers it and a ribbon button in the app lists.
        /// The button's Click shows or hides this form and starts or stops the t_AI timer.
        /// </summary>
        public formAI(ElvaVia.IO.DevInfo_IO info,frmMain pf)
        {
            InitializeComponent();
            // User paint with double buffering; the Paint handler is where list values are
            // refreshed after each Invalidate.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            var f = this;

                this.info = info;
                // The title uses the parent name unless that name is empty or the device type is
                // NONE; in that case the device's own name is used.
                this.Text = (string.IsNullOrEmpty(info.parentName) || info.devType == ElvaVia.DevType.NONE) ? info.Name : info.parentName;
                aiBuffer = new double[info.chCount];
                pgParam = new AiParameter(info, tvwChList, this);
                pgSetup.SetParent(this);
                function = new Function(info.indexOnIoType);
        

                // The label is chosen the same way as the title, but the type test reads
                // devInfo.DeviceType.
                MyRibbonButton btn = new MyRibbonButton(ElvaVia.Item.IoType.AI, (string.IsNullOrEmpty(info.parentName) || info.devInfo.DeviceType == ElvaVia.DevType.NONE) ? info.Name : info.parentName, "NULL");
                AppList.aiBtnList.Add(btn);
                pf.rbPnlAi.Items.Add(btn);

                AppList.aiFormList.Add(this);

                // Renaming the device later updates both the button text and the title.
                info.NameChangeEvent += (s, ne) => { btn.Text = ne.name;  this.Text = ne.name; };

                // formAI_FormClosing, subscribed earlier in InitializeComponent, cancels the
                // close; this handler then clicks the ribbon button, so its Click handler below
                // passes the form and the button state to ShowIoForm.
                this.FormClosing += (s, ce) => btn.PerformClick();
                btn.Click += (s, ce) => {
                    pf.ShowIoForm(f, btn.Checked);
                    // The timer runs only while the button is checked, so values refresh only in
                    // that state.
                    t_AI.Enabled = (btn.Checked ? true : false);
                    this.Text = info.Name;
                };
        }

        /// <summary>
        /// The setter also copies the index into pgParam.channelNumber, so the grid object follows
        /// the tree selection.
        /// </summary>
        public int ChannelNumber
        {
            get { return channelNumber; }
            set
            {
                channelNumber = value;
                pgParam.channelNumber = channelNumber;
            }
        }
        // Form events

        private void formAI_Load(object sender, EventArgs e)
        {
            // Adds one root named pgParam.FormName and one child per channel in chList order, each
            // tagged with its channel. All nodes start checked, so the first state view lists
            // every channel.
            tvwChList.Nodes.Add(pgParam.FormName);
            tvwChList.Nodes[0].Checked = true;
            for (int i = 0; i < info.chCount; i++)
            {
                tvwChList.Nodes[0].Nodes.Add(info.chList[i].Name);
                tvwChList.Nodes[0].Nodes[i].Tag = info.chList[i];
                tvwChList.Nodes[0].Nodes[i].Checked = true;
            }
            pgSetup.SelectedObject = pgParam;
            isSetupMode = true;


            // Grid entries the device's ioProperty flags do not include are made read-only or
            // hidden.
            PropertyControl.IsReadOnly(pgParam, "AioMode", !info.ioProperty.HasFlag(IoProperty.AioMode));
            PropertyControl.IsVisible(pgParam, "AioRange",info.ioProperty.HasFlag(IoProperty.AioRange));
            PropertyControl.IsVisible(pgParam, "ScanFreq", info.ioProperty.HasFlag(IoProperty.AioScan));
            PropertyControl.IsVisible(pgParam, "ValueType", info.ioProperty.HasFlag(IoProperty.AioValueType));


            // isSetupMode was set true just above because btnState_Click returns at once
            // otherwise; this click builds the list and opens the state view.
            btnState.PerformClick();
        }

        /// <summary>
        /// Entering setup mode stops paint and timer updates. Selecting the first channel node
        /// raises tvwChList_AfterSelect, which sets ChannelNumber to 0.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            isSetupMode = true;
            tvwChList.SelectedNode = tvwChList.Nodes[0].Nodes[0];
            tvwChList.ExpandAll();
            // Shows the setup panel and hides the state panel (Mono's SplitContainer does not show
            // the other panel by itself).
            scMain.Panel2Collapsed = false;
            scMain.Panel1Collapsed = true;
        }

        private void btnState_Click(object sender, EventArgs e)
        {
            // The list is rebuilt only when leaving setup mode; another click in the state view
            // does nothing.
            if (!isSetupMode) return;
            // Closes the name-editor overlay before the setup panel is hidden.
            if (chkName.Checked) chkName.Checked = false;
            // j is the row index, because rows are added only for checked channels: with channels
            // 0 to 3 and channel 1 unchecked, rows 0, 1 and 2 hold channels 0, 2 and 3. Each row's
            // subitems are blank, name and value, and formAI_Paint later writes subitem 2 in this
            // same order.
            int j = 0;
            lvwItem.Items.Clear();
            for (int i = 0; i < info.chCount; i++)
            {
                if (!tvwChList.Nodes[0].Nodes[i].Checked) continue;
                lvwItem.Items.Add("");
                lvwItem.Items[j].SubItems.Add(info.chList[i].Name);
                lvwItem.Items[j].Tag = info.chList[i];
                lvwItem.Items[j].Checked = true;
                lvwItem.Items[j].SubItems.Add("0");
                j++;
            }

            scMain.Panel1Collapsed = false;
            scMain.Panel2Collapsed = true;
            
            // The graph panel and the row check boxes follow the Graph button.
            scState_Main.Panel2Collapsed = !chkGraph.Checked;
            lvwItem.CheckBoxes = chkGraph.Checked ;
            isSetupMode = false;
        }

        /// <summary>
        /// Unchecking a row removes that channel from the plot, since UpdateGraph skips channels
        /// whose IsVisible is false.
        /// </summary>
        private void lvwItem_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // The row's Tag is its channel; rows exist only for the channels checked in the tree.
            ((ElvaVia.IO.ChInfo)e.Item.Tag).IsVisible = e.Item.Checked;
        }

        /// <summary>
        /// Puts the clicked row's graph range on the left Y axis, using the AD range when its
        /// source is AD and the formula range otherwise, then redraws the chart.
        /// </summary>
        private void lvwItem_Click(object sender, EventArgs e)
        {
            var tag = lvwItem.FocusedItem.Tag as ElvaVia.IO.ChInfo_AI;
            if(tag.graphSource == ElvaVia.Item.AiGraphSource.AD)
                errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, tag.graphMin_AD, tag.graphMax_AD, 1);
            else
                errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, tag.graphMin_F, tag.graphMax_F, 1);
            errorCode = SafeNativeMethods.cgcRefreshAll(hGraph);
        }

        protected void tvwChList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting the root maps to channel 0; a child maps to its own index, which equals
            // its channel index because Load adds children in chList order. Refresh makes the grid
            // reread pgParam.
            ChannelNumber = (e.Node.Level == 0) ? 0 : e.Node.Index;
            pgSetup.Refresh();
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clearing the AIGRAPH bit ends the graph worker loop, and unchecking Graph collapses the
        /// graph panel. Because the close is cancelled, the form is kept rather than disposed.
        /// </summary>
        protected void formAI_FormClosing(object sender, FormClosingEventArgs e)
        {
            v.isRun &= ~d.RunningState.AIGRAPH;
            chkGraph.Checked = false;
            e.Cancel = true;
        }

        /// <summary>
        /// Sets the Y axes for the channel at ChannelNumber. An AD source puts the AD range on axis
        /// 0. A formula source in use puts the formula range on axis 0 and the AD range on axis 1.
        /// A formula source with no formula in use is switched back to AD and handled as AD.
        /// </summary>
        public void UpdateGraphYAxis()
        {
            ElvaVia.IO.ChInfo_AI tag = this.info.chList[ChannelNumber] as ElvaVia.IO.ChInfo_AI;
            if (tag.graphSource == ElvaVia.Item.AiGraphSource.AD)
            {
                errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, tag.graphMin_AD, tag.graphMax_AD, 1);
            }
            else
            {
                if (tag.isFormulaUsing)
                {
                    errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, tag.graphMin_F, tag.graphMax_F, 1);
                    errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 1, tag.graphMin_AD, tag.graphMax_AD, 1);
                }
                else
                {
                    tag.graphSource = AiGraphSource.AD;
                    errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, tag.graphMin_AD, tag.graphMax_AD, 1);
                }
            }
            errorCode = SafeNativeMethods.cgcRefreshAll(hGraph);
        }

        private void formAI_Paint(object sender, PaintEventArgs e)
        {

            int j = 0;
            bool isSuccess = true;

            // In setup mode the tree checks may no longer match the list rows, so values are
            // written only in the state view.
            if (isSetupMode) return;

            try
            {
                ElvaVia.IO.ChInfo_AI tag;
                // checkCount counts paint passes while the graph is off; the aging check runs on
                // the pass where it has reached 16, and then the count resets.
                bool isCheckTime = checkCount > 15;

                for (int i = 0; i < info.chCount; i++)
                {
                    if (!tvwChList.Nodes[0].Nodes[i].Checked) continue;
                    tag = info.chList[i] as ElvaVia.IO.ChInfo_AI;

                    // A raw AD value is shown as it is; otherwise the channel's formula result is
                    // shown, formatted to four decimals, so 1.23456 shows as 1.2346.
                    if (tag.graphSource == AiGraphSource.AD)
                    {
                            lvwItem.Items[j].SubItems[2].Text = string.Format("{0:0.0000}", (tag.AiValue));
                    }
                    else
                    {
                            lvwItem.Items[j].SubItems[2].Text = string.Format("{0:0.0000}", function.MakeExpression(ChannelNumber, ref tag.formula, tag.AiValue, ref isSuccess));
                    }

                    j++;

                    // Runs only while Graph is off, because UpdateGraph does the same check while
                    // plotting. A reading passes if it lies within the target channel's AoVolt
                    // plus or minus agingOffset: with AoVolt 5 and offset 0.1, a reading of 4.95
                    // passes and 5.2 is logged.
                    if (!chkGraph.Checked && tag.agingEnable == ElvaVia.EnableItem.Enable && isCheckTime)
                    {
                        if ((tag.AiValue > tag.agingTargetChannel.AoVolt + tag.agingOffset) || (tag.AiValue < tag.agingTargetChannel.AoVolt - tag.agingOffset))
                        {
                            errorCount++;
                            Log.Add(new LogInfo(this.Text, string.Format("Aging ({0})", tag.Name), string.Format("Out of range (Count : {0}). target : {1}, value : {2}", errorCount, tag.agingTargetChannel.AoVolt, tag.AiValue), LogLevel.INFO));
                        }

                        // isCheckTime was taken before the loop, so every aging-enabled channel
                        // is checked in this pass.
                        checkCount = 0;
                    }
                }

                // If no channel has aging enabled, nothing resets checkCount and it keeps growing.
                if (!chkGraph.Checked) checkCount++;
            }
            catch (Exception ex)
            {
                // Any exception ends that pass and is logged rather than thrown out of Paint.
                Log.Add(new LogInfo(this.Text, "UpdateForm", ex));
            }
        }

        /// <summary>
        /// Checking Graph creates a new chart in the right panel, marks the checked rows' channels
        /// visible and starts the worker. Unchecking it clears the AIGRAPH bit, so the worker loop
        /// ends at its next test.
        /// </summary>
        private void chkGraph_CheckedChanged(object sender, EventArgs e)
        {
            scState_Main.Panel2Collapsed = !chkGraph.Checked;
            lvwItem.CheckBoxes = chkGraph.Checked;
            if (chkGraph.Checked)
            {
                try
                {
                    hWnd = scState_Main.Panel2.Handle;
                    // A new graph handle is created on every check of Graph and drawn into
                    // Panel2's window; the one of the previous check is destroyed first.
                    if (hGraph != IntPtr.Zero) SafeNativeMethods.cgcDestroy(hGraph);
                    hGraph = SafeNativeMethods.cgcCreate(hWnd);
                    errorCode = SafeNativeMethods.cgcSetGraphTitleAttribute(hGraph, 0, 0);
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 0, 1);   //frame visibility = 1
                    errorCode = SafeNativeMethods.cgcSetPlotMode(hGraph, 1);
                    errorCode = SafeNativeMethods.cgcSetChartBufferSize(hGraph, nPlotBufSize);
                    errorCode = SafeNativeMethods.cgcSetLegendAttribute(hGraph, 0, 1);

                    errorCode = SafeNativeMethods.cgcSetCtrlBarAttribute(hGraph, 1, 1);

                    errorCode = SafeNativeMethods.cgcSetXAxisAttribute(hGraph, 0, 0, 1);   //x axis visibility = 1
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 5, 0);
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 2, 0);
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 3, 0);
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 4, 0);

                    errorCode = SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 0, 0, 1);  //y axis visibility = 1

                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 1, SafeNativeMethods.RGB(255, 255, 255));
                    SafeNativeMethods.cgcSetPlotAttribute(hGraph, 0, 11, SafeNativeMethods.RGB(255, 255, 255));
                    SafeNativeMethods.cgcSetGridAttribute(hGraph, 1, SafeNativeMethods.RGB(0, 0, 0));
                    SafeNativeMethods.cgcSetXAxisAttribute(hGraph, 0, 7, SafeNativeMethods.RGB(0, 0, 0));
                    SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 0, 7, SafeNativeMethods.RGB(0, 0, 0));

                    SafeNativeMethods.cgcSetLegendAttribute(hGraph, 5, 0);
                    SafeNativeMethods.cgcSetLegendAttribute(hGraph, 4, SafeNativeMethods.RGB(0, 0, 0));

                    errorCode = SafeNativeMethods.cgcSetFrameAttribute(hGraph, 10, 1);
                    errorCode = SafeNativeMethods.cgcSetFrameAttribute(hGraph, 11, 1);
                    errorCode = SafeNativeMethods.cgcSetCursorAttribute(hGraph, 2, 7, 1);
                    errorCode = SafeNativeMethods.cgcSetCursorAttribute(hGraph, 2, 8, 1);
                    errorCode = SafeNativeMethods.cgcSetXAxisTitle(hGraph, 0, "Time [ms]");
                    errorCode = SafeNativeMethods.cgcSetYAxisTitle(hGraph, 0, "AI");

                    // Both Y axes start with channel 0's AD range; lvwItem_Click and
                    // UpdateGraphYAxis change them later.
                    var tag = info.chList[0] as ElvaVia.IO.ChInfo_AI;
                    errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, tag.graphMin_AD, tag.graphMax_AD, 1);

                    // Adds axis 1, which UpdateGraphYAxis uses for the AD range beside a formula
                    // range.
                    errorCode = SafeNativeMethods.cgcAddYAxis(hGraph);

                    errorCode = SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 1, 0, 1);  //y axis visibility = 1
                    errorCode = SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 1, 1, 1);
                    errorCode = SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 1, 7, 0);

                    errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 1, tag.graphMin_AD, tag.graphMax_AD, 1);

                    Random rand = new Random();
                    int color;
                    // Adds one plot channel per device channel in index order, so plot index i in
                    // cgcPlot is channel i. Each gets a random colour, which is also stored on the
                    // channel.
                    for (int i = 0; i < info.chCount; i++)
                    {
                        color = SafeNativeMethods.RGB(rand.Next(0, 256), rand.Next(0, 256), rand.Next(0, 256));
                        ((info.chList[i] as ElvaVia.IO.ChInfo_AIO)).color = color;
                        errorCode = SafeNativeMethods.cgcAddPlotChannel(hGraph, 0, 0, color); //plot channel 추가

                        errorCode = SafeNativeMethods.cgcSetPlotAttribute(hGraph, i, 5, 2); //line width
                        SafeNativeMethods.cgcSetChannelTitle(hGraph, i, i.ToString());
                    }
                    // Fixes the list panel at the three columns' width plus 24; with the designer
                    // widths that is 20 + 80 + 100 + 24 = 224.
                    scState_Main.SplitterDistance = lvwItem.Columns[0].Width + lvwItem.Columns[1].Width + lvwItem.Columns[2].Width + 24;
                    scState_Main.FixedPanel = FixedPanel.Panel1;
                }
                catch (DllNotFoundException ex)
                {
                    // The failure is logged and isInitSuccess is cleared, and the steps below
                    // still run.
                    Log.Add(new LogInfo("AI", "chkGraph_CheckedChanged", "Can not find file : SolvoVan.dll"));
                    isInitSuccess = false;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo("AI", "chkGraph_CheckedChanged", ex));
                    isInitSuccess = false;
                }

                // Maps tree index i to list row i - j, where j counts the unchecked channels
                // before i: with channel 1 unchecked, channel 2 reads row 1. Checked rows mark
                // their channel visible; this loop never clears IsVisible for any channel.
                int j = 0;
                for (int i = 0; i < info.chCount; i++)
                {
                    if (tvwChList.Nodes[0].Nodes[i].Checked)
                    {
                        if (lvwItem.Items[i - j].Checked) info.chList[i].IsVisible = true;
                        else continue;
                    }
                    else j++;
                }

                // The time axis and stopwatch restart at 0 for the new chart. The AIGRAPH bit must
                // be set before the worker is queued, because the worker's loop tests it first.
                timeBuffer = 0.0;
                sw.Restart();
                v.isRun |= d.RunningState.AIGRAPH;
                ThreadPool.QueueUserWorkItem(UpdateGraph);
            }
            else
            {
                v.isRun &= ~d.RunningState.AIGRAPH;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. The AIGRAPH bit of v.runningState marks it as alive and is
        /// cleared in finally, even after an exception, while the bit in v.isRun tells it when to
        /// stop.
        /// </summary>
        void UpdateGraph(Object obj)
        {
            v.runningState |= d.RunningState.AIGRAPH;
            bool isSuccess = false;
            // Restarts the aging count, which the paint path also uses.
            checkCount = 0;
            try
            {

                while (v.isRun.HasFlag(d.RunningState.AIGRAPH))
                {
                    ElvaVia.IO.ChInfo_AI tag;
                    bool isCheckTime = checkCount > 20;

                    for (int i = 0; i < info.chCount; i++)
                    {
                        if (!info.chList[i].IsVisible) continue;
                        tag = info.chList[i] as ElvaVia.IO.ChInfo_AI;

                        // The raw value is plotted unless the channel's source is Formula; in that
                        // case the formula result replaces it.
                        aiBuffer[i] = tag.AiValue;

                        if (tag.graphSource == AiGraphSource.Formula)
                        {
                            aiBuffer[i] = function.MakeExpression(ChannelNumber, ref tag.formula, aiBuffer[i], ref isSuccess);
                        }

                        if (tag.agingEnable == ElvaVia.EnableItem.Enable && isCheckTime)
                        {
                            if ((tag.AiValue > tag.agingTargetChannel.AoVolt + tag.agingOffset) || (tag.AiValue < tag.agingTargetChannel.AoVolt - tag.agingOffset))
                            {
                                errorCount++;
                                Log.Add(new LogInfo(this.Text, string.Format("Aging ({0})", tag.Name), string.Format("Out of range (Count : {0}). target : {1}, value : {2}", errorCount, tag.agingTargetChannel.AoVolt, tag.AiValue), LogLevel.INFO));
                            }

                            // As in the paint path, but the threshold is 20 worker passes of about
                            // 50 ms each.
                            checkCount = 0;
                        }

                        // Plots a point for plot channel i at the shared x position, so all
                        // channels in one pass get the same time.
                        errorCode = SafeNativeMethods.cgcPlot(hGraph, i, ref timeBuffer, ref aiBuffer[i], 1);
                    }
                    checkCount++;

                    errorCode = SafeNativeMethods.cgcUpdatePlot(hGraph); //chart 갱신
                    // Advances x by elapsed ms × 100 / timeScale in integer arithmetic: 55 ms with
                    // timeScale 1000 gives 5500 / 1000 = 5, and the remainder is dropped.
                    timeBuffer += sw.ElapsedMilliseconds * 100 / timeScale;
                    sw.Restart();
                    // A pass therefore takes about 50 ms plus its own work time.
                    Thread.Sleep(50);
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "UpdateGraph", ex));
            }
            finally { v.runningState &= ~d.RunningState.AIGRAPH; }
        }


        /// <summary>
        /// Keeps the chart frame on the graph panel when the splitter moves.
        /// </summary>
        protected void scState_Main_SplitterMoved(object sender, SplitterEventArgs e)
        {
            graphResize();
        }

        /// <summary>
        /// Compares the current width with prvWidth, which graphResize updates only while the graph
        /// is off. Crossing below 300 pixels switches the button labels to single letters, and
        /// crossing back above 300 restores them.
        /// </summary>
        protected void formAI_Resize(object sender, EventArgs e)
        {
            graphResize();

            if (this.Size.Width < 300 && prvWidth >= 300)
            {
                btnSetup.Text = "S";
                btnState.Text = "S";
                btnClose.Text = "E";
                chkGraph.Text = "G";
            }
            if (this.Size.Width > 300 && prvWidth <= 300)
            {
                btnSetup.Text = "Setup";
                btnState.Text = "State";
                btnClose.Text = "Exit";
                chkGraph.Text = "Graph";
            }
        }

        /// <summary>
        /// With the graph on, sets the chart frame to Panel2's bounds in scState_Main coordinates;
        /// with it off, only records the width for formAI_Resize.
        /// </summary>
        protected void graphResize()
        {
            if (!chkGraph.Checked)
            {
                prvWidth = this.Width;
            }
            else
            {
                SafeNativeMethods.Rect rect = new SafeNativeMethods.Rect();
                rect.top = scState_Main.Panel2.Top;
                rect.bottom = scState_Main.Panel2.Bottom;
                rect.left = scState_Main.Panel2.Left;
                rect.right = scState_Main.Panel2.Right;
                if (hGraph != IntPtr.Zero)
                    SafeNativeMethods.cgcSetFrameArea(hGraph, rect);
            }

        }
        /// <summary>
        /// Redraws the whole chart once, after a resize drag ends.
        /// </summary>
        protected void formAI_ResizeEnd(object sender, EventArgs e)
        {
            if (chkGraph.Checked)
                errorCode = SafeNativeMethods.cgcRefreshAll(hGraph);
        }




        private delegate void UpdateAi(int channel, double value);

        
        /// <summary>
        /// Skipped while the app is loading, while the form is hidden and in setup mode. Invalidate
        /// only queues the paint, so the AI bit of runningState is set just around that call.
        /// </summary>
        private void t_AI_Tick(object sender, EventArgs e)
        {
            if (ElvaVia.AppState.IsLoading || !this.Visible) return;
            if (isSetupMode) return;
            v.runningState |= QualeRio.d.RunningState.AI;
            this.Invalidate();
            v.runningState &= ~QualeRio.d.RunningState.AI;
        }

        #region # ETC #

        



        /// <summary>
        /// Changing a property labelled Enable resets errorCode to 0; other properties need nothing
        /// here.
        /// </summary>
        private void pgSetup_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            switch (e.ChangedItem.Label)
            {
                case "Enable":
                    errorCode = 0;
                    break;
            }
        }



        /// <summary>
        /// Checking lays a new panel with a two-column grid over the setup area, one row per
        /// channel in chList order, so a row index is also the channel and tree-node index. Name
        /// edits are written to the channel and its tree node. Unchecking removes the panel, and
        /// the next check builds a new one.
        /// </summary>
        private void chkName_CheckedChanged(object sender, EventArgs e)
        {
            if (chkName.Checked)
            {
                pnl = new Panel();
                pnl.Dock = DockStyle.Fill;
                scSetup.Panel2.Controls.Add(pnl);
                pnl.BringToFront();

                dgv = new DataGridView();
                dgv.Dock = DockStyle.Fill;
                dgv.RowHeadersVisible = false;


                pnl.Controls.Add(dgv);
                DataGridViewTextBoxColumn colChannel = new DataGridViewTextBoxColumn();
                colChannel.HeaderText = "Channel";
                colChannel.Width = 80;
                colChannel.ReadOnly = true;
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.HeaderText = "Name";
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgv.Columns.AddRange(new DataGridViewColumn[] { colChannel, col });

                info.chList.ForEach((ch) => 
                {
                    dgv.Rows.Add(ch.Channel.ToString(), ch.Name); 
                });

                dgv.CellValueChanged += (ds, de) => {
                    // Ignores header cells and any row outside the channel list.
                    if (de.RowIndex < 0 || de.RowIndex >= info.chList.Count) return;
                    string name = Convert.ToString(dgv.Rows[de.RowIndex].Cells[1].Value);
                    info.chList[de.RowIndex].Name = name;
                    tvwChList.Nodes[0].Nodes[de.RowIndex].Text = name;
                };
            }
            else
            {
                scSetup.Panel2.Controls.Remove(pnl);
            }     
        }
        #endregion
    }
}
