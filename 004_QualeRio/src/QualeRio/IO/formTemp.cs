/*
 * Shows live analog-input readings for one device's channels in a dockable window with two views:
 * a state view (a value list plus an optional live graph) and a setup view (a channel tree and a
 * property grid). The constructor adds the form and a ribbon toggle button to shared application
 * lists. Toggling the button shows or hides the form and starts or stops the 50 ms timer, whose
 * ticks invalidate the form so Paint rewrites the value column. Checking the graph box creates a
 * native graph in the list's right-hand panel and queues a thread-pool loop that plots visible
 * channels while the AIGRAPH bit stays set in v.isRun; unchecking the box or closing the form
 * clears that bit. List rows are rebuilt from the checked tree nodes each time the state view
 * returns, and Paint walks those nodes in the same order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WelredexControl;
using ElvaVia;
using static ElvaVia.Item;
using ElvaVia.IO;
using QualeRio.d;
using System.Xml.Linq;
using ComiControl;

namespace QualeRio.IO
{
    [ComVisible(false)]
    public class formTemp : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Channel index edited in the property grid; the root tree node maps to 0.
        /// </summary>
        private int channelNumber = 0;
        public DevInfo_IO info;
        /// <summary>
        /// Divisor for the graph's X advance: with 1000, a 50 ms pass adds 50*100/1000 = 5 in
        /// integer arithmetic.
        /// </summary>
        public int timeScale = 1000;
        public Function function;
        /// <summary>
        /// True while the setup view is shown; Paint and the timer do nothing then, and
        /// btnState_Click only rebuilds the list when it is set.
        /// </summary>
        protected bool isSetupMode = false;
        private int errorCode = 0;
        private IntPtr hWnd;
        /// <summary>
        /// Native graph handle from cgcCreate, destroyed and recreated each time the graph box is
        /// checked.
        /// </summary>
        internal IntPtr hGraph;
        /// <summary>
        /// One slot per channel, indexed by channel number, passed by ref to cgcPlot.
        /// </summary>
        private double[] yBuffer;
        private int nPlotBufSize = 50000;
        public bool isInitSuccess = true;
        /// <summary>
        /// X coordinate for the next plot pass; reset to 0 whenever the graph starts.
        /// </summary>
        protected double timeBuffer = 0;
        /// <summary>
        /// Measures the real time between graph passes so the X spacing follows elapsed time.
        /// </summary>
        Stopwatch sw = new Stopwatch();

        public AiParameter pgParam;
        private Panel pnl;
        private DataGridView dgv;
        private SplitContainer scState;
        private TableLayoutPanel tlpMenu;
        private Button btnState;
        private Button btnSetup;
        private Button btnClose;
        public CheckBox chkGraph;
        private SplitContainer scMain;
        private SplitContainer scSetup;
        private TableLayoutPanel tlpSetupMenu;
        private Button btnClose2;
        private SplitContainer scSetup_Main;

        public MyTreeView tvwChList;
        public MyPropertyGrid pgSetup;

        private SplitContainer scState_Main;
        private MyListView lvwItem;
        private System.Windows.Forms.ColumnHeader chCheckBox;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chValue;
        public System.Windows.Forms.Timer t_AI;
        private CheckBox chkName;
        private System.ComponentModel.IContainer components = null;
        private ColumnHeader columnHeader1;

        /// <summary>
        /// Passes since the last aging check; Paint checks after more than 15, the graph loop after
        /// more than 20.
        /// </summary>
        int checkCount = 0;
        /// <summary>
        /// Width saved by graphResize, only while the graph is off; Resize compares against it to
        /// detect crossing 300 px.
        /// </summary>
        int prvWidth = 0;

        /// <summary>
        /// Running total of out-of-range aging readings, quoted in each log line; only ever
        /// incremented.
        /// </summary>
        int errorCount = 0;

        private delegate void UpdateAi(int channel, double value);

        /// <summary>
        /// The setter copies the index into pgParam, so it must not run before the constructor
        /// creates pgParam.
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

        /// <summary>
        /// InitializeComponent must run first because AiParameter receives tvwChList and pgSetup
        /// must exist for SetParent.
        /// </summary>
        public formTemp(DevInfo_IO info, frmMain pf)
        {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();

            this.info = info;
            Text = string.IsNullOrEmpty(info.parentName) ? info.Name : info.parentName;
            // One buffer slot per channel, so channel indexes from chList can be used directly in
            // UpdateGraph.
            yBuffer = new double[info.chCount];
            pgParam = new AiParameter(info, tvwChList, this);
            pgSetup.SetParent(this);
            function = new Function(info.indexOnIoType);

            MyRibbonButton btn = new MyRibbonButton(IoType.SDP, Text, "NULL");
            AppList.tempBtnList.Add(btn);
            pf.rbPnlTemp.Items.Add(btn);

            AppList.tempFormList.Add(this);

            // 폼 이름 변경 시 버튼과 폼 타이틀 변경 이벤트 등록
            info.NameChangeEvent += (s, ne) => {
                btn.Text = ne.name;
                Text = ne.name;
            };

            // 폼이 닫히는 경우 버튼 체크 아웃
            FormClosing += (s, ce) => btn.PerformClick();

            // The timer runs only while the button is checked, so a hidden form stops refreshing;
            // the title is reset to info.Name on every toggle.
            btn.Click += (s, ce) =>
            {
                pf.ShowIoForm(this, btn.Checked);
                t_AI.Enabled = btn.Checked;
                Text = info.Name;
            };
        }

        /// <summary>
        /// Builds one root node named pgParam.FormName with one checked child per channel, in
        /// chList order, each child's Tag holding its channel. isSetupMode is set before the final
        /// PerformClick because btnState_Click returns early unless in setup mode; that click
        /// builds the list and opens the state view.
        /// </summary>
        private void formAI_Load(object sender, EventArgs e)
        {
            tvwChList.Nodes.Add(pgParam.FormName);
            tvwChList.Nodes[0].Checked = true;
            for (int a = 0; a < info.chCount; a++)
            {
                tvwChList.Nodes[0].Nodes.Add(info.chList[a].Name);
                tvwChList.Nodes[0].Nodes[a].Tag = info.chList[a];
                tvwChList.Nodes[0].Nodes[a].Checked = true;
            }

            pgSetup.SelectedObject = pgParam;
            isSetupMode = true;

            // 제어할 수 없는 항목 Read-Only 제어
            pgParam.IsReadOnly("AioMode", !info.ioProperty.HasFlag(IoProperty.AioMode));

            // 지원 하지 않는 속성 비표시
            pgParam.IsVisible("AioRange", info.ioProperty.HasFlag(IoProperty.AioRange));
            pgParam.IsVisible("ScanFreq", info.ioProperty.HasFlag(IoProperty.AioScan));
            pgParam.IsVisible("ValueType", info.ioProperty.HasFlag(IoProperty.AioValueType));

            btnState.PerformClick();
        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            isSetupMode = true;

            // Selecting the first channel fires AfterSelect, so the grid shows channel 0; this
            // needs at least one channel node.
            tvwChList.SelectedNode = tvwChList.Nodes[0].Nodes[0];
            tvwChList.ExpandAll();
            // Mono's SplitContainer does not show the other panel by itself.
            scMain.Panel2Collapsed = false;
            scMain.Panel1Collapsed = true;
        }

        private void btnState_Click(object sender, EventArgs e)
        {
            // Ignored when the state view is already showing, so the list is rebuilt only on a
            // real switch from setup.
            if (!isSetupMode) return;

            // Unchecking runs chkName_CheckedChanged, which removes the name-edit panel before the
            // view changes.
            if (chkName.Checked) chkName.Checked = false;

            // i counts rows added: with channels 0..2 and node 1 unchecked, row 0 holds channel 0
            // and row 1 holds channel 2.
            int i = 0;
            lvwItem.Items.Clear();
            for (int idx = 0; idx < info.chCount; idx++)
            {
                if (tvwChList.Nodes[0].Nodes[idx].Checked)
                {
                    // The empty text fills the checkbox column; SubItems[1] is the name and
                    // SubItems[2] the value that Paint overwrites.
                    lvwItem.Items.Add("");
                    lvwItem.Items[i].SubItems.Add(info.chList[idx].Name);
                    lvwItem.Items[i].Tag = info.chList[idx];
                    lvwItem.Items[i].Checked = true;
                    lvwItem.Items[i].SubItems.Add("0");
                    i++;
                }
            }

            scMain.Panel1Collapsed = false;
            scMain.Panel2Collapsed = true;

            // The graph panel and the row checkboxes appear only while the graph is on, matching
            // chkGraph_CheckedChanged.
            scState_Main.Panel2Collapsed = !chkGraph.Checked;
            lvwItem.CheckBoxes = chkGraph.Checked;

            isSetupMode = false;
        }

        private void lvwItem_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // The row's Tag is its channel, set before the row is checked.
            ((ChInfo)e.Item.Tag).IsVisible = e.Item.Checked;
        }

        /// <summary>
        /// Rescales Y axis 0 to the clicked row's channel, using the AD range for AD source and the
        /// formula range otherwise, then redraws.
        /// </summary>
        private void lvwItem_Click(object sender, EventArgs e)
        {
            var ch = lvwItem.FocusedItem.Tag as ChInfo_AI;
            if (ch.graphSource == AiGraphSource.AD)
                errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, ch.graphMin_AD, ch.graphMax_AD, 1);
            else
                errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, ch.graphMin_F, ch.graphMax_F, 1);

            errorCode = SafeNativeMethods.cgcRefreshAll(hGraph);
        }

        protected void tvwChList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Child nodes were added in chList order, so a node's Index equals its channel index;
            // the root selects channel 0.
            ChannelNumber = e.Node.Level == 0 ? 0 : e.Node.Index;
            pgSetup.Refresh();
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected void formAI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // RunningState값 false로 만들기 위해 (-) 연산 사용. 다른 항목이 실행 중인 경우 DeviceState 변경을 막기 위함
            v.isRun &= ~RunningState.AIGRAPH;
            chkGraph.Checked = false;
            // The close is cancelled, so the form and its button stay alive; the constructor's
            // lambda toggles the button to hide it instead.
            e.Cancel = true;
        }

        /// <summary>
        /// Uses the property grid's channel. AD source puts the AD range on axis 0. Formula source
        /// with a formula puts the formula range on axis 0 and the AD range on axis 1. Formula
        /// source without one is switched back to AD and scaled as AD.
        /// </summary>
        public void UpdateGraphYAxis()
        {
            var ch = info.chList[ChannelNumber] as ChInfo_AI;
            if (ch.graphSource == AiGraphSource.AD)
            {
                errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, ch.graphMin_AD, ch.graphMax_AD, 1);
            }
            else
            {
                if (ch.isFormulaUsing)
                {
                    errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, ch.graphMin_F, ch.graphMax_F, 1);
                    errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 1, ch.graphMin_AD, ch.graphMax_AD, 1);
                }
                else
                {
                    ch.graphSource = AiGraphSource.AD;
                    errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, ch.graphMin_AD, ch.graphMax_AD, 1);
                }
            }
            errorCode = SafeNativeMethods.cgcRefreshAll(hGraph);
        }

        // 폼 표시 후 설정된 값 표시
        private void formAI_Paint(object sender, PaintEventArgs e)
        {
            // idx is the list row for the current checked node and advances only for checked
            // nodes, matching how btnState_Click built the rows.
            int idx = 0;
            bool isAD = true;
            if (isSetupMode) return;
            try
            {
                ChInfo_AI ch;
                // Evaluated once before the loop, so in a check pass every aging-enabled channel
                // is tested even after checkCount is reset.
                bool isCheckTime = checkCount > 15;
                for (int a = 0; a < info.chCount; a++)
                {
                    if (!tvwChList.Nodes[0].Nodes[a].Checked) continue;

                    ch = info.chList[a] as ChInfo_AI;

                    if (ch.graphSource == AiGraphSource.AD)
                    {
                        lvwItem.Items[idx].SubItems[2].Text = string.Format("{0:0.0000}", ch.AiValue);
                    }
                    else
                    {
                        // Formula source shows the value returned by MakeExpression instead of the
                        // raw reading.
                        lvwItem.Items[idx].SubItems[2].Text = string.Format("{0:0.0000}", function.MakeExpression(ChannelNumber, ref ch.formula, ch.AiValue, ref isAD));
                    }
                    idx++;

                    // Aging is checked here only while the graph is off; the graph loop checks it
                    // when on, so no reading is checked twice. With AoVolt 5.0 and offset 0.2,
                    // readings above 5.2 or below 4.8 are logged.
                    if (!chkGraph.Checked && ch.agingEnable == EnableItem.Enable && isCheckTime)
                    {
                        if (ch.AiValue > ch.agingTargetChannel.AoVolt + ch.agingOffset ||
                            ch.AiValue < ch.agingTargetChannel.AoVolt - ch.agingOffset)
                        {
                            errorCount += 1;
                            Log.Add(new LogInfo(Text, string.Format("Aging ({0})", ch.Name),
                                string.Format("Out of range (Count : {0}). target : {1}, value : {2}", errorCount, ch.agingTargetChannel.AoVolt, ch.AiValue), LogLevel.INFO));
                        }
                        checkCount = 0;
                    }
                }

                // Counts only while the graph is off; the graph loop keeps its own count.
                if (!chkGraph.Checked)
                    checkCount++;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "UpdateForm", ex));
            }
        }

        private void chkGraph_CheckedChanged(object sender, EventArgs e)
        {
            scState_Main.Panel2Collapsed = !chkGraph.Checked;
            lvwItem.CheckBoxes = chkGraph.Checked;

            if (chkGraph.Checked)
            {
                try
                {
                    hWnd = scState_Main.Panel2.Handle;
                    // Destroying any previous graph first leaves one graph per toggle.
                    if (hGraph != IntPtr.Zero) SafeNativeMethods.cgcDestroy(hGraph);
                    hGraph = SafeNativeMethods.cgcCreate(hWnd);
                    errorCode = SafeNativeMethods.cgcSetGraphTitleAttribute(hGraph, 0, 0);
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 0, 1);
                    errorCode = SafeNativeMethods.cgcSetPlotMode(hGraph, 1);    //Continuous Graph Setting
                    errorCode = SafeNativeMethods.cgcSetChartBufferSize(hGraph, nPlotBufSize);
                    errorCode = SafeNativeMethods.cgcSetLegendAttribute(hGraph, 0, 1);
                    errorCode = SafeNativeMethods.cgcSetCtrlBarAttribute(hGraph, 1, 1);
                    errorCode = SafeNativeMethods.cgcSetXAxisAttribute(hGraph, 0, 0, 1);
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 5, 0);
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 2, 0);
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 3, 0);
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 4, 0);
                    errorCode = SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 0, 0, 1);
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
                    // Both Y axes start at channel 0's AD range until a row click or
                    // UpdateGraphYAxis rescales them.
                    var ch = info.chList[0] as ChInfo_AI;
                    errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, ch.graphMin_AD, ch.graphMax_AD, 1);
                    errorCode = SafeNativeMethods.cgcAddYAxis(hGraph);
                    errorCode = SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 1, 0, 1);
                    errorCode = SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 1, 1, 1);
                    errorCode = SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 1, 7, 0);
                    errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 1, ch.graphMin_AD, ch.graphMax_AD, 1);

                    Random rnd = new Random();
                    int color;
                    // Adds one plot channel per device channel in order, so plot index a matches
                    // the channel index that UpdateGraph passes to cgcPlot. Each channel gets a
                    // random color that is also stored on the channel.
                    for (int a = 0; a < info.chCount; a++)
                    {
                        color = SafeNativeMethods.RGB(rnd.Next(0, 256), rnd.Next(0, 256), rnd.Next(0, 256));
                        (info.chList[a] as ChInfo_AIO).color = color;
                        errorCode = SafeNativeMethods.cgcAddPlotChannel(hGraph, 0, 0, color);

                        errorCode = SafeNativeMethods.cgcSetPlotAttribute(hGraph, a, 5, 2);
                        SafeNativeMethods.cgcSetChannelTitle(hGraph, a, a.ToString());
                    }

                    // Places the splitter after the first three columns plus 24 px; with the
                    // designer widths that is 20+80+100+24 = 224.
                    scState_Main.SplitterDistance = lvwItem.Columns[0].Width + lvwItem.Columns[1].Width + lvwItem.Columns[2].Width + 20 + 4;
                    scState_Main.FixedPanel = FixedPanel.Panel1;
                }
                catch (DllNotFoundException)
                {
                    Log.Add(new LogInfo("AI", "chkGraph_CheckedChanged", "Can not find file : SolvoVan.dll"));
                    isInitSuccess = false;
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo("AI", "chkGraph_CheckedChanged", ex));
                    isInitSuccess = false;
                }

                // idx counts unchecked nodes before channel a, so a - idx is its list row: with
                // node 1 unchecked, channel 2 is row 1. This loop only sets IsVisible to true.
                int idx = 0;
                for (int a = 0; a < info.chCount; a++)
                {
                    if (tvwChList.Nodes[0].Nodes[a].Checked)
                    {
                        if (lvwItem.Items[a - idx].Checked) info.chList[a].IsVisible = true;
                    }
                    else idx++;
                }

                timeBuffer = 0;
                sw.Restart();
                // The bit is set before queueing so the loop condition holds on its first test.
                v.isRun |= RunningState.AIGRAPH;

                ThreadPool.QueueUserWorkItem(UpdateGraph);
            }
            else
            {
                v.isRun &= ~RunningState.AIGRAPH;
            }
        }

        /// <summary>
        /// Runs on a pool thread until the AIGRAPH bit leaves v.isRun. The finally block clears the
        /// runningState bit even if a native call or formula throws.
        /// </summary>
        private void UpdateGraph(object obj)
        {
            v.runningState |= RunningState.AIGRAPH;
            bool isAD = false;
            checkCount = 0;
            try
            {
                while (v.isRun.HasFlag(RunningState.AIGRAPH))
                {
                    ChInfo_AI ch;
                    bool isCheckTime = checkCount > 20;
                    for (int a = 0; a < info.chCount; a++)
                    {
                        // Only channels marked visible by the row checkboxes are plotted.
                        if (!info.chList[a].IsVisible) continue;

                        ch = info.chList[a] as ChInfo_AI;

                        yBuffer[a] = ch.AiValue;
                        if (ch.graphSource == AiGraphSource.Formula)
                        {
                            yBuffer[a] = function.MakeExpression(ChannelNumber, ref ch.formula, yBuffer[a], ref isAD);
                        }

                        if (ch.agingEnable == EnableItem.Enable && isCheckTime)
                        {
                            if (ch.AiValue > ch.agingTargetChannel.AoVolt + ch.agingOffset ||
                                ch.AiValue < ch.agingTargetChannel.AoVolt - ch.agingOffset)
                            {
                                errorCount += 1;
                                Log.Add(new LogInfo(Text, string.Format("Aging ({0})", ch.Name),
                                    string.Format("Out of range (Count : {0}). target : {1}, value : {2}",errorCount, ch.agingTargetChannel.AoVolt, ch.AiValue), LogLevel.INFO));
                            }
                            checkCount = 0;
                        }

                        // All channels in one pass are plotted at the same X value.
                        errorCode = SafeNativeMethods.cgcPlot(hGraph, a, ref timeBuffer, ref yBuffer[a], 1);
                    }
                    checkCount++;
                        errorCode = SafeNativeMethods.cgcUpdatePlot(hGraph);
                    // X advances by measured time, so a slow pass widens the spacing rather than
                    // compressing the trace.
                    timeBuffer += sw.ElapsedMilliseconds * 100 / timeScale;
                    sw.Restart();
                    Thread.Sleep(50);
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "UpdateGraph", ex));
            }
            finally
            {
                v.runningState &= ~RunningState.AIGRAPH;
            }
        }

        protected void scState_Main_SplitterMoved(object sender, SplitterEventArgs e)
        {
            graphResize();
        }

        /// <summary>
        /// Labels shrink to single letters when the width drops below 300 and expand when it rises
        /// above 300; a width of exactly 300 matches neither branch.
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
        /// While the graph is off, only records the width for Resize. While it is on, fits the
        /// native frame to Panel2's bounds, which are relative to scState_Main.
        /// </summary>
        protected void graphResize()
        {
            if (!chkGraph.Checked)
            {
                prvWidth = this.Width;
                return;
            }

            var rect = new SafeNativeMethods.Rect();
            rect.top = scState_Main.Panel2.Top;
            rect.bottom = scState_Main.Panel2.Bottom;
            rect.left = scState_Main.Panel2.Left;
            rect.right = scState_Main.Panel2.Right;

            if (hGraph != IntPtr.Zero) SafeNativeMethods.cgcSetFrameArea(hGraph, rect);
        }

        /// <summary>
        /// A full redraw runs once at the end of a drag-resize rather than on every Resize.
        /// </summary>
        protected void formAI_ResizeEnd(object sender, EventArgs e)
        {
            if (chkGraph.Checked)
                errorCode = SafeNativeMethods.cgcRefreshAll(hGraph);
        }

        /// <summary>
        /// Skips while the application is loading, the form is hidden or setup is showing. The AI
        /// bit is set only around Invalidate, which queues the Paint rather than running it.
        /// </summary>
        private void t_AI_Tick(object sender, EventArgs e)
        {
            if (AppState.IsLoading || !Visible) return;
            if (isSetupMode) return;
            v.runningState |= RunningState.AI;
            Invalidate();
            v.runningState &= ~RunningState.AI;
        }

        private void pgSetup_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            switch (e.ChangedItem.Label)
            {
                // Enable is the only property label acted on; it clears errorCode.
                case "Enable":
                    errorCode = 0;
                    break;
            }
        }

        /// <summary>
        /// Checking the box builds a new panel with a Channel/Name grid over the setup area. Rows
        /// follow chList order, so an edited row index is also the channel index and the child-node
        /// index, and the name is written to both. Unchecking removes the panel, and the next check
        /// builds a fresh one.
        /// </summary>
        private void chkName_CheckedChanged(object sender, EventArgs e)
        {
            if (chkName.Checked)
            {
                pnl = new Panel() { Dock = DockStyle.Fill };
                scSetup.Panel2.Controls.Add(pnl);
                pnl.BringToFront();

                dgv = new DataGridView() { Dock = DockStyle.Fill, RowHeadersVisible = false };
                pnl.Controls.Add(dgv);

                DataGridViewTextBoxColumn Col0 = new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Channel",
                    Width = 80,
                    ReadOnly = true,
                };
                DataGridViewTextBoxColumn Col1 = new DataGridViewTextBoxColumn()
                {
                    HeaderText = "Name",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
                };

                dgv.Columns.AddRange(new DataGridViewColumn[] { Col0, Col1 });
                info.chList.ForEach(ch => dgv.Rows.Add(ch.Channel.ToString(), ch.Name));
                dgv.CellValueChanged += (ds, de) =>
                {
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

        /// <summary>
        /// Disposes the designer's component container, which owns the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. scMain holds the state view in Panel1 and the setup view in Panel2.
        /// btnState sits in the setup menu, and scState_Main's empty Panel2 hosts the native graph.
        /// The timer interval is 50 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formTemp));
            this.scState = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.chkGraph = new System.Windows.Forms.CheckBox();
            this.btnSetup = new System.Windows.Forms.Button();
            this.scState_Main = new System.Windows.Forms.SplitContainer();
            this.lvwItem = new WelredexControl.MyListView();
            this.chCheckBox = new System.Windows.Forms.ColumnHeader();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chValue = new System.Windows.Forms.ColumnHeader();
            this.btnState = new System.Windows.Forms.Button();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.scSetup = new System.Windows.Forms.SplitContainer();
            this.tlpSetupMenu = new System.Windows.Forms.TableLayoutPanel();
            this.chkName = new System.Windows.Forms.CheckBox();
            this.btnClose2 = new System.Windows.Forms.Button();
            this.scSetup_Main = new System.Windows.Forms.SplitContainer();
            this.tvwChList = new WelredexControl.MyTreeView();
            this.pgSetup = new WelredexControl.MyPropertyGrid();
            this.t_AI = new System.Windows.Forms.Timer(this.components);
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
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
            this.tlpSetupMenu.SuspendLayout();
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
            this.scState.Panel1.Controls.Add(this.tlpMenu);
            this.scState.Panel1MinSize = 50;
            this.scState.Panel2.Controls.Add(this.scState_Main);
            this.scState.Size = new System.Drawing.Size(445, 572);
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
            this.tlpMenu.Controls.Add(this.chkGraph, 1, 0);
            this.tlpMenu.Controls.Add(this.btnSetup, 0, 0);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 1;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Size = new System.Drawing.Size(445, 70);
            this.tlpMenu.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Image = global::QualeRio.Properties.Resources.Close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(336, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 64);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Exit";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkGraph
            // 
            this.chkGraph.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkGraph.AutoSize = true;
            this.chkGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGraph.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkGraph.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkGraph.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.chkGraph.ForeColor = System.Drawing.Color.Black;
            this.chkGraph.Image = global::QualeRio.Properties.Resources.Trace_Graph;
            this.chkGraph.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkGraph.Location = new System.Drawing.Point(114, 3);
            this.chkGraph.Name = "chkGraph";
            this.chkGraph.Size = new System.Drawing.Size(105, 64);
            this.chkGraph.TabIndex = 1;
            this.chkGraph.Text = "Graph";
            this.chkGraph.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkGraph.UseVisualStyleBackColor = true;
            this.chkGraph.CheckedChanged += new System.EventHandler(this.chkGraph_CheckedChanged);
            // 
            // btnSetup
            // 
            this.btnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetup.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup.ForeColor = System.Drawing.Color.Black;
            this.btnSetup.Image = global::QualeRio.Properties.Resources.Tool_Setup;
            this.btnSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSetup.Location = new System.Drawing.Point(3, 3);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(105, 64);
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
            this.scState_Main.Panel1.Controls.Add(this.lvwItem);
            this.scState_Main.Size = new System.Drawing.Size(445, 498);
            this.scState_Main.SplitterDistance = 229;
            this.scState_Main.TabIndex = 1;
            this.scState_Main.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.scState_Main_SplitterMoved);
            // 
            // lvwItem
            // 
            this.lvwItem.AllowReorder = true;
            this.lvwItem.CheckBoxes = true;
            this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCheckBox,
            this.chName,
            this.chValue,
            this.columnHeader1});
            this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwItem.FullRowSelect = true;
            this.lvwItem.GridLines = true;
            this.lvwItem.HideSelection = false;
            this.lvwItem.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwItem.Location = new System.Drawing.Point(0, 0);
            this.lvwItem.Name = "lvwItem";
            this.lvwItem.Size = new System.Drawing.Size(229, 498);
            this.lvwItem.TabIndex = 0;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.Details;
            this.lvwItem.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvwItem_ItemChecked);
            this.lvwItem.Click += new System.EventHandler(this.lvwItem_Click);
            // 
            // chCheckBox
            // 
            this.chCheckBox.Text = "";
            this.chCheckBox.Width = 20;
            // 
            // chName
            // 
            this.chName.Text = "Name";
            this.chName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chName.Width = 80;
            // 
            // chValue
            // 
            this.chValue.Text = "Value";
            this.chValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chValue.Width = 100;
            // 
            // btnState
            // 
            this.btnState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnState.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnState.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnState.ForeColor = System.Drawing.Color.Black;
            this.btnState.Image = global::QualeRio.Properties.Resources.AI;
            this.btnState.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnState.Location = new System.Drawing.Point(3, 3);
            this.btnState.Name = "btnState";
            this.btnState.Size = new System.Drawing.Size(115, 64);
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
            this.scMain.Panel1.Controls.Add(this.scState);
            this.scMain.Panel2.Controls.Add(this.scSetup);
            this.scMain.Size = new System.Drawing.Size(936, 572);
            this.scMain.SplitterDistance = 445;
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
            this.scSetup.Panel1.Controls.Add(this.tlpSetupMenu);
            this.scSetup.Panel1MinSize = 50;
            this.scSetup.Panel2.Controls.Add(this.scSetup_Main);
            this.scSetup.Size = new System.Drawing.Size(487, 572);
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
            this.tlpSetupMenu.Controls.Add(this.chkName, 0, 0);
            this.tlpSetupMenu.Controls.Add(this.btnState, 0, 0);
            this.tlpSetupMenu.Controls.Add(this.btnClose2, 3, 0);
            this.tlpSetupMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetupMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpSetupMenu.Name = "tlpSetupMenu";
            this.tlpSetupMenu.RowCount = 1;
            this.tlpSetupMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSetupMenu.Size = new System.Drawing.Size(487, 70);
            this.tlpSetupMenu.TabIndex = 1;
            // 
            // chkName
            // 
            this.chkName.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkName.AutoSize = true;
            this.chkName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkName.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.chkName.Image = global::QualeRio.Properties.Resources.IO_LoadInfo;
            this.chkName.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkName.Location = new System.Drawing.Point(124, 3);
            this.chkName.Name = "chkName";
            this.chkName.Size = new System.Drawing.Size(115, 64);
            this.chkName.TabIndex = 3;
            this.chkName.Text = "Name";
            this.chkName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkName.UseVisualStyleBackColor = true;
            this.chkName.CheckedChanged += new System.EventHandler(this.chkName_CheckedChanged);
            // 
            // btnClose2
            // 
            this.btnClose2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose2.ForeColor = System.Drawing.Color.Black;
            this.btnClose2.Image = global::QualeRio.Properties.Resources.Close;
            this.btnClose2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose2.Location = new System.Drawing.Point(366, 3);
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Size = new System.Drawing.Size(118, 64);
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
            this.scSetup_Main.Panel1.Controls.Add(this.tvwChList);
            this.scSetup_Main.Panel2.Controls.Add(this.pgSetup);
            this.scSetup_Main.Size = new System.Drawing.Size(487, 498);
            this.scSetup_Main.SplitterDistance = 161;
            this.scSetup_Main.TabIndex = 0;
            // 
            // tvwChList
            // 
            this.tvwChList.CheckBoxes = true;
            this.tvwChList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwChList.Location = new System.Drawing.Point(0, 0);
            this.tvwChList.Name = "tvwChList";
            this.tvwChList.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwChList.SelectedNodes")));
            this.tvwChList.Size = new System.Drawing.Size(161, 498);
            this.tvwChList.TabIndex = 0;
            this.tvwChList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwChList_AfterSelect);
            // 
            // pgSetup
            // 
            this.pgSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgSetup.LineColor = System.Drawing.SystemColors.Control;
            this.pgSetup.Location = new System.Drawing.Point(0, 0);
            this.pgSetup.Name = "pgSetup";
            this.pgSetup.Size = new System.Drawing.Size(322, 498);
            this.pgSetup.TabIndex = 0;
            this.pgSetup.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgSetup_PropertyValueChanged);
            // 
            // t_AI
            // 
            this.t_AI.Interval = 50;
            this.t_AI.Tick += new System.EventHandler(this.t_AI_Tick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 100;
            // 
            // formTemp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(948, 584);
            this.CloseButtonVisible = false;
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formTemp";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " AI Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formAI_FormClosing);
            this.Load += new System.EventHandler(this.formAI_Load);
            this.ResizeEnd += new System.EventHandler(this.formAI_ResizeEnd);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.formAI_Paint);
            this.Resize += new System.EventHandler(this.formAI_Resize);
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
            this.tlpSetupMenu.ResumeLayout(false);
            this.tlpSetupMenu.PerformLayout();
            this.scSetup_Main.Panel1.ResumeLayout(false);
            this.scSetup_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSetup_Main)).EndInit();
            this.scSetup_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
