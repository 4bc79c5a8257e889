/*
 * Shows and drives the analog output channels of one device as a dockable panel with two views.
 * The setup view has a channel tree and a property grid; the state view has a list of channel
 * values, optionally beside a live graph drawn through native cgc* calls. The constructor
 * registers the form and a ribbon button in the shared AppList lists, and Load fills the tree and
 * switches to the state view. While the graph is on, a thread-pool worker computes each channel's
 * fixed value or waveform every 50 ms, writes it back, posts it to the list and plots it;
 * pauseEvent lets UI handlers hold the worker during edits and resizes. The AOGRAPH bit of v.isRun
 * keeps the worker looping, and the same bit in v.runningState is raised while the worker or the
 * UI timer is working.
 */
using WelredexControl;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;
using System.Diagnostics;
using System.Runtime.InteropServices;
using static ElvaVia.Item;
using QualeRio.IO;
using ComiControl;

namespace QualeRio.IO
{
    /// <summary>
    /// Dock content for one AO device. Tree child nodes, graph plot channels and aoBuffer slots
    /// share the index order of info.chList; list rows follow that order too but skip channels
    /// unchecked in the tree.
    /// </summary>
    [ComVisible(false)]
    public class formAO : DockContent
    {
        /// <summary>
        /// AO 채널의 이름과 식별값 정보가 저장된 객체.
        /// </summary>
        public ElvaVia.IO.DevInfo_IO info;
        /// <summary>
        /// 시간스케일에 따라 그래프의 값들을 변경하는 클래스.
        /// </summary>
        public AoParameter pgParam;

        // 그래프 표기를 위한 API 변수
        private IntPtr hWnd;
        /// <summary>
        /// Native graph handle from cgcCreate; IntPtr.Zero until the graph is first switched on,
        /// and re-created each time it is switched on again.
        /// </summary>
        internal IntPtr hGraph;

        /// <summary>
        /// Index of the tree's selected channel; 0 for the root node as well as for the first
        /// channel.
        /// </summary>
        private int channelNumber = 0;
        /// <summary>
        /// 프로퍼티 그리드의 선택 채널 번호.
        /// </summary>
        public int ChannelNumber { 
            get
            {
                return channelNumber;
            }
            set
            {
                channelNumber = value;
                // Mirrored into pgParam so the property grid edits the channel picked in the tree.
                pgParam.channelNumber = channelNumber;
            }
        }

        /// <summary>
        /// 그래프의 시간 스케일 [ms]. 1000 이면 1초동안 그래프에 표시합니다.
        /// </summary>
        public int timeScale = 1000;
        /// <summary>
        /// 그래프 플롯에 사용되는 데이터 버퍼의 사이즈.
        /// </summary>
        private int nPlotBufSize = 50000;

        /// <summary>
        /// 현재 설정 상태.
        /// </summary>
        private bool isSetupMode = false;

        /// <summary>
        /// 그래프 상태를 일시 중지하는 이벤트.
        /// </summary>
        public System.Threading.ManualResetEvent pauseEvent = new System.Threading.ManualResetEvent(false);

        /// <summary>
        /// Latest computed value per channel, indexed like info.chList; the worker fills it and
        /// passes each slot by ref to cgcPlot.
        /// </summary>
        private double[] aoBuffer;
        private const double DEF_PI = 3.141592;
        /// <summary>
        /// X coordinate of the next plotted point. It is reset to 0 when the graph starts and
        /// advanced after each plot pass by the stopwatch time scaled by timeScale.
        /// </summary>
        private double timeBuffer = 0;
        /// <summary>
        /// Times the gap between plot passes.
        /// </summary>
        private System.Diagnostics.Stopwatch sw = new Stopwatch();
        /// <summary>
        /// Feeds the two noise waveforms; the random plot colors come from a separate Random.
        /// </summary>
        private Random random = new Random();

        // API의 오류 여부.
        private int errorCode = 0;

        /// <summary>
        /// API로 SolvoVan를 초기화하는 여부.
        /// </summary>
        public bool isInitSuccess = true;

        /// <summary>
        /// 값을 전달받는 델리게이트.
        /// </summary>
        public delegate float GetValueDelegate(float time);

        private GetValueDelegate getValueCallback = null;


        /// <summary>
        /// Builds the form for one device, then hooks it into the app: a ribbon button in
        /// pf.rbPnlAo, and entries in AppList's button, form and module lists plus AoSlaves. Each
        /// click of the button shows or hides the form through pf.ShowIoForm and runs the refresh
        /// timer only while the button is checked.
        /// </summary>
        public formAO(ElvaVia.IO.DevInfo_IO info, frmMain pf)
        {
            InitializeComponent();
            // User paint with optimized double buffering keeps redraws of the split panels from
            // flickering.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint
                        | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            this.info = info;
            // The title is the channel's own name when there is no parent name or devType is 0,
            // otherwise the parent name. The ribbon button below uses the same rule with
            // devInfo.DeviceType.
            this.Text = string.IsNullOrEmpty(info.parentName) || info.devType == 0 ? info.Name : info.parentName;
            // One slot per channel; with chCount 0 the array is empty and the worker has nothing
            // to compute.
            aoBuffer = new double[info.chCount];
            pgParam = new AoParameter(info, tvwChList, this);
            pgSetup.SetParent(this);

            MyRibbonButton btn = new MyRibbonButton(ElvaVia.Item.IoType.AO,
                                                    string.IsNullOrEmpty(info.parentName) || info.devInfo.DeviceType == 0 ? info.Name : info.parentName,
                                                    "NULL");
            AppList.aoBtnList.Add(btn);
            pf.rbPnlAo.Items.Add(btn);
            AppList.aoFormList.Add(this);
            AppList.targetAoModules.Add(info);
            ElvaVia.Item.AoSlaves.Add(info.Name);

            // Renaming the module updates the ribbon button and the form title together.
            info.NameChangeEvent += (s, ne) => { btn.Text = ne.name; Text = ne.name; };
            // This handler runs after formAO_FormClosing, which InitializeComponent registered
            // earlier and which has already cancelled the close and stopped the graph.
            FormClosing += delegate { btn.PerformClick(); };
            btn.Click += delegate
            {
                pf.ShowIoForm(this, btn.Checked);
                t_AO.Enabled = btn.Checked;
                this.Text = info.Name;
            };
        }

        /// <summary>
        /// Builds the tree from one root node named by pgParam.FormName and one child per channel
        /// in chList order. Each child's Tag holds its channel, and every node starts checked. With
        /// no channels it returns before the property grid is bound and the state view is built.
        /// </summary>
        private void formAO_Load(object sender, EventArgs e)
        {
            tvwChList.Nodes.Add(pgParam.FormName);
            tvwChList.Nodes[0].Checked = true;

            if (info.chCount == 0) return;

            for (int i = 0; i < info.chCount; i++)
            {
                tvwChList.Nodes[0].Nodes.Add(info.chList[i].Name);
                tvwChList.Nodes[0].Nodes[i].Tag = info.chList[i];
                tvwChList.Nodes[0].Nodes[i].Checked = true;
            }

            pgSetup.SelectedObject = pgParam;
            // This must be true before btnState.PerformClick below, since btnState_Click returns
            // at once outside setup mode.
            isSetupMode = true;

            // Each property row in the grid is shown only when the device's ioProperty flags
            // include the matching feature.
            ElvaVia.PropertyControl.IsVisible(pgParam, "AioMode", info.ioProperty.HasFlag(ElvaVia.IoProperty.AioMode));
            ElvaVia.PropertyControl.IsVisible(pgParam, "AioRange", info.ioProperty.HasFlag(ElvaVia.IoProperty.AioRange));
            ElvaVia.PropertyControl.IsVisible(pgParam, "ValueType", info.ioProperty.HasFlag(ElvaVia.IoProperty.AioValueType));

            // On EtherCAT devices the mode stays visible but cannot be edited.
            if (info.devInfo.DeviceType == ElvaVia.DevType.EtherCAT) ElvaVia.PropertyControl.IsReadOnly(pgParam, "AioMode", true);

            btnState.PerformClick();
        }

        /// <summary>
        /// Switches to the setup view and holds the worker on pauseEvent until State is pressed.
        /// Selecting the first channel fires tvwChList_AfterSelect, which points pgParam at channel
        /// 0. Indexing Nodes[0].Nodes[0] needs at least one channel node.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            pauseEvent.Reset();
            isSetupMode = true;
            tvwChList.SelectedNode = tvwChList.Nodes[0].Nodes[0];
            pgSetup.Refresh();
            tvwChList.ExpandAll();
            scMain.Panel2Collapsed = false;
            scMain.Panel1Collapsed = true;
        }

        /// <summary>
        /// Leaves setup mode and rebuilds the state list from the tree. Each checked channel gets a
        /// row whose checkbox comes from IsVisible, whose Tag holds the channel, and which shows
        /// the value for its mode and the mode name. Calls made outside setup mode do nothing.
        /// </summary>
        private void btnState_Click(object sender, EventArgs e)
        {
            if (!isSetupMode) return;
            // Unchecking Name removes the name-editing grid through chkName_CheckedChanged.
            if (chkName.Checked) chkName.Checked = false;

            // Row position, kept separate from i: with channels 0 and 2 checked and 1 unchecked,
            // channel 2 lands in row 1.
            int index = 0;
            lvwItem.Items.Clear();
            ElvaVia.IO.ChInfo_AO ch;
            for (int i = 0; i < tvwChList.Nodes[0].Nodes.Count; i++)
            {
                if (!tvwChList.Nodes[0].Nodes[i].Checked) continue;
                // Tree child i matches chList[i] because Load added the children in chList order.
                ch = info.chList[i] as ElvaVia.IO.ChInfo_AO;
                var lv_item = new ListViewItem("");
                lv_item.SubItems.Add(info.chList[i].Name);
                lv_item.Checked = info.chList[i].IsVisible;
                lv_item.Tag = ch;
                lvwItem.Items.Add(lv_item);
                switch (ch.aioMode)
                {
                    case AioMode.Volt:
                    // Any mode shows the voltage value, as the refresh timer does.
                    case AioMode.Any:
                        lvwItem.Items[index].SubItems.Add(ch.AoVolt.ToString());
                        break;
                    case AioMode.Current:
                        lvwItem.Items[index].SubItems.Add(ch.AoCurrent.ToString());
                        break;
                    case AioMode.Digit:
                        lvwItem.Items[index].SubItems.Add(ch.AoDigit.ToString());
                        break;
                }
                lvwItem.Items[index].SubItems.Add(ch.aioMode.ToString());
                index++;
            }

            scMain.Panel1Collapsed = false;
            scMain.Panel2Collapsed = true;
            // The graph pane and the row checkboxes that pick graphed channels appear only while
            // the graph is on.
            scState_Main.Panel2Collapsed = !chkGraph.Checked;
            lvwItem.CheckBoxes = chkGraph.Checked;
            // Releases the worker, and clearing setup mode lets the refresh timer update the list
            // again.
            pauseEvent.Set();
            isSetupMode = false;
        }

        private void lvwItem_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // The row's Tag is its channel; rows exist only for the channels checked in the tree.
            ((ElvaVia.IO.ChInfo)e.Item.Tag).IsVisible = e.Item.Checked;
        }

        private void lvwItem_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a release over column 2, the Value column, opens the keypad.
            int col_index = lvwItem.GetCellColumnIndex(e);
            // The row index is used for lvwItem; the row's Tag is its channel.
            int index = lvwItem.GetCellRowIndex();

            if (col_index == 2)
            {
                // Holds the worker so it cannot overwrite the channel while the keypad is open.
                pauseEvent.Reset();
                KeyPad.ShowWithValue(lvwItem.Items[index].SubItems[2].Text, false);
                double value = KeyPad.value;
                var ch_aos = lvwItem.Items[index].Tag as ElvaVia.IO.ChInfo_AO;
                // The entered number goes to the field for the channel's mode. Digit rounds it
                // with Convert.ToInt32, so 2.5 becomes 2 and 3.5 becomes 4. For Any mode no field
                // is written, though the cell text still changes below.
                switch (ch_aos.aioMode)
                {
                    case AioMode.Volt:
                        ch_aos.AoVolt = value;
                        break;
                    case AioMode.Current:
                        ch_aos.AoCurrent = value;
                        break;
                    case AioMode.Digit:
                        ch_aos.AoDigit = Convert.ToInt32(value);
                        break;
                }
                lvwItem.Items[index].SubItems[col_index].Text = value.ToString();
                pauseEvent.Set();
            }
        }

        private void tvwChList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting the root maps to channel 0; a child maps to its index, which equals its
            // chList index.
            ChannelNumber = (e.Node.Level == 0) ? 0 : e.Node.Index;
            pgSetup.Refresh();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void formAO_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the AOGRAPH bit makes the worker leave its loop, and unchecking the graph
            // hides the graph pane. The close itself is always cancelled, so the form object stays
            // alive.
            v.isRun &= ~QualeRio.d.RunningState.AOGRAPH;
            chkGraph.Checked = false;
            e.Cancel = true;
        }

        private void chkGraph_CheckedChanged(object sender, EventArgs e)
        {
            // Holds the worker while the graph is rebuilt or stopped; pauseEvent.Set at the end
            // releases it in both branches.
            pauseEvent.Reset();

            scState_Main.Panel2Collapsed = !chkGraph.Checked;
            lvwItem.CheckBoxes = chkGraph.Checked;

            // 그래프 ON!
            if (chkGraph.Checked)
            {
                try
                {
                    hWnd = scState_Main.Panel2.Handle;
                    // An earlier graph is destroyed first, so each switch-on starts from a fresh
                    // handle instead of keeping the previous one.
                    if (hGraph != IntPtr.Zero) SafeNativeMethods.cgcDestroy(hGraph);
                    hGraph = SafeNativeMethods.cgcCreate(hWnd);

                    errorCode = SafeNativeMethods.cgcSetGraphTitleAttribute(hGraph, 0, 0);                                   // ShowTimeStamp
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 0, 1);                                                    // EnableStatusBar
                    errorCode = SafeNativeMethods.cgcSetPlotMode(hGraph, 1);                                                 // PlotMode
                    errorCode = SafeNativeMethods.cgcSetChartBufferSize(hGraph, nPlotBufSize);                               // ChartBufferSize
                    errorCode = SafeNativeMethods.cgcSetLegendAttribute(hGraph, 0, 1);                                       // ShowLegend
                    errorCode = SafeNativeMethods.cgcSetCtrlBarAttribute(hGraph, 1, 1);                                      // ShowCtrlBar

                    errorCode = SafeNativeMethods.cgcSetXAxisAttribute(hGraph, 0, 0, 1);                                     // ShowXAxis
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 5, 0);                                                    // ShowYAxis
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 2, 0);                                                    // EnableGridDrag
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 3, 0);
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 4, 0);
                    errorCode = SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 0, 0, 1);                                     // ShowYAxis
                    SafeNativeMethods.cgcSetFrameAttribute(hGraph, 1, SafeNativeMethods.RGB(255, 255, 255));// BackColor
                    SafeNativeMethods.cgcSetPlotAttribute(hGraph, 0, 11, SafeNativeMethods.RGB(255, 255, 255));// PlotAttrEx_FillColor
                    SafeNativeMethods.cgcSetGridAttribute(hGraph, 1, SafeNativeMethods.RGB(0, 0, 0));        // GridColor
                    SafeNativeMethods.cgcSetXAxisAttribute(hGraph, 0, 7, SafeNativeMethods.RGB(0, 0, 0));    // XAxisColor, Ticker Color
                    SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 0, 7, SafeNativeMethods.RGB(0, 0, 0));     // YAxisColor, Ticker Color
                    SafeNativeMethods.cgcSetLegendAttribute(hGraph, 5, 0);                                      // ownerDraw 해제
                    SafeNativeMethods.cgcSetLegendAttribute(hGraph, 4, SafeNativeMethods.RGB(0, 0, 0));                      // LegendTextColor

                    errorCode = SafeNativeMethods.cgcSetFrameAttribute(hGraph, 10, 1);                                       // Show CursorX
                    errorCode = SafeNativeMethods.cgcSetFrameAttribute(hGraph, 11, 1);                                       // Show CursorY
                    errorCode = SafeNativeMethods.cgcSetCursorAttribute(hGraph, 2, 7, 1);                                    // Show CursorX's Label
                    errorCode = SafeNativeMethods.cgcSetCursorAttribute(hGraph, 2, 8, 1);                                    // Show CursorY's Label

                    errorCode = SafeNativeMethods.cgcSetXAxisTitle(hGraph, 0, "Time [ms]");
                    errorCode = SafeNativeMethods.cgcSetYAxisTitle(hGraph, 0, "AO");

                    var rand = new Random();
                    int color;

                    // One plot channel per channel. Graph channel indices follow the order of
                    // cgcAddPlotChannel calls.
                    for (int i = 0; i < info.chCount; i++)
                    {
                        // Each channel gets a fresh random color on every switch-on, which is also
                        // written into the channel's color field. The cast to ChInfo_AIO expects
                        // every channel to be of that type.
                        color = SafeNativeMethods.RGB(rand.Next(0, 256), rand.Next(0, 256), rand.Next(0, 256));
                        (info.chList[i] as ElvaVia.IO.ChInfo_AIO).color = color;
                        errorCode = SafeNativeMethods.cgcAddPlotChannel(hGraph, 0, 0, color);                 // Add channel
                        errorCode = SafeNativeMethods.cgcSetPlotAttribute(hGraph, i, 5, 2);            // Plot line style
                        SafeNativeMethods.cgcSetChannelTitle(hGraph, i, i.ToString());                     // Plot Channel Title        
                    }

                    // The Y range comes from pgParam.min and max as they stand when the graph is
                    // switched on.
                    errorCode = SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, pgParam.min, pgParam.max, 1);

                    // The graph pane starts just right of the list: the designer widths 20 + 80 +
                    // 100 + 80 plus 24 put the splitter at 304. FixedPanel keeps the list at that
                    // width when the form resizes.
                    scState_Main.SplitterDistance =
                        lvwItem.Columns[0].Width +
                        lvwItem.Columns[1].Width +
                        lvwItem.Columns[2].Width +
                        lvwItem.Columns[3].Width + 24;
                    scState_Main.FixedPanel = FixedPanel.Panel1;
                }
                catch (DllNotFoundException)
                {
                    // A missing native library or any other failure is logged and clears
                    // isInitSuccess; the code below still runs and starts the worker.
                    ElvaVia.LogInfo log = new ElvaVia.LogInfo("AO", "chkGraph_CheckedChanged", "Can not find file : SolvoVan.dll");
                    ElvaVia.Log.Add(log);
                    isInitSuccess = false;
                }
                catch (Exception ex)
                {
                    ElvaVia.LogInfo log = new ElvaVia.LogInfo("AO", "chkGraph_CheckedChanged", ex);
                    ElvaVia.Log.Add(log);
                    isInitSuccess = false;
                }

                // Each checked row's channel (its Tag) is shown.
                for (int i = 0; i < lvwItem.Items.Count; i++)
                {
                    if (lvwItem.Items[i].Checked) ((ElvaVia.IO.ChInfo)lvwItem.Items[i].Tag).IsVisible = true;
                }

                // Plotting restarts at x = 0 with a fresh stopwatch. The AOGRAPH bit has to be set
                // before the worker is queued, because its loop tests that bit first.
                timeBuffer = 0;
                sw.Restart();
                v.isRun |= QualeRio.d.RunningState.AOGRAPH;

                // The worker runs on a pool thread until the AOGRAPH bit is cleared.
                ThreadPool.QueueUserWorkItem(new WaitCallback(UpdateAoGraph));
            }
            else
            {
                // Clearing the bit lets the worker finish its current pass and exit.
                v.isRun &= ~QualeRio.d.RunningState.AOGRAPH;
            }
            pauseEvent.Set();
        }

        public GetValueDelegate GetValueCallback
        {
            get
            {
                return getValueCallback;
            }
            set
            {
                getValueCallback = value;
            }
        }

        /// <summary>
        /// Signature the worker uses to post one channel value to the list.
        /// </summary>
        private delegate void UpdateAo(int channel, double value);
        /// <summary>
        /// Queues the update on the UI thread with BeginInvoke without waiting, and formats the
        /// value with three decimals, so 1.23456 shows as 1.235. The row is found by comparing each
        /// row's Tag with chList[channel]. A call made on the UI thread itself changes nothing.
        /// </summary>
        private void UpdateAoValueItem(int channel, double value)
        {
            if (lvwItem.InvokeRequired)
            {
                // The channel's row, found by its Tag; an unchecked channel has no row.
                lvwItem.BeginInvoke(new Action(() => { foreach (ListViewItem item in lvwItem.Items) if (item.Tag == info.chList[channel]) item.SubItems[2].Text = string.Format("{0:0.000}", value); }));
            }
        }

        /// <summary>
        /// Worker loop: it waits on pauseEvent, then for each channel takes its fixed value or
        /// computes its waveform. Waveform values are written back to the channel and the list;
        /// visible channels are then plotted, and the loop sleeps 50 ms. Any exception ends the
        /// loop and is logged under the form title, and the finally clears the AOGRAPH running bit
        /// in every case.
        /// </summary>
        internal void UpdateAoGraph(object obj)
        {
            v.runningState |= QualeRio.d.RunningState.AOGRAPH;
            UpdateAo updateAo = new UpdateAo(UpdateAoValueItem);
            try
            {
                while ((v.isRun & QualeRio.d.RunningState.AOGRAPH) == QualeRio.d.RunningState.AOGRAPH)
                {
                    // WaitOne with no timeout returns true only once the event is set, so a pass
                    // runs only while no handler holds the worker.
                    if (pauseEvent.WaitOne())
                    {
                        ElvaVia.IO.ChInfo_AO ch;
                        for (int i = 0; i < info.chCount; i++)
                        {
                            ch = info.chList[i] as ElvaVia.IO.ChInfo_AO;
                            switch (ch.waveFormType)
                            {
                                case WaveFormType.NONE:
                                    // With no waveform the value is the stored field for the
                                    // channel's mode, with AoVolt used for Volt and Any.
                                    aoBuffer[i] = ch.aioMode == AioMode.Current ? ch.AoCurrent : ch.aioMode == AioMode.Digit ? ch.AoDigit : ch.AoVolt;
                                    break;
                                // With amplitude 2, frequency 1, offset 0 and timeBuffer 250, the
                                // phase is 2π × 0.25, so the sine is 1 and the value is about 2.
                                case WaveFormType.Sine:
                                    // timeBuffer * 0.001 is used as seconds. The offset is applied
                                    // as in the other waveforms.
                                    aoBuffer[i] = ch.waveFormAmplitude * Math.Sin(2 * DEF_PI * ch.waveFormFrequency * (timeBuffer * 0.001)) + ch.waveFormOffset;
                                    break;
                                // The level depends on the parity of the whole part of timeBuffer
                                // × 0.001 × frequency. With frequency 1, timeBuffer 500 gives 0,
                                // which is even, so the value is −amplitude + offset; timeBuffer
                                // 1500 gives 1, which is odd, so it is amplitude + offset.
                                case WaveFormType.Square:
                                    aoBuffer[i] = (((int)(timeBuffer * 0.001 * ch.waveFormFrequency)) & 1) == 1 ?
                                        ch.waveFormAmplitude + ch.waveFormOffset : -ch.waveFormAmplitude + ch.waveFormOffset;
                                    break;
                                // With x = timeBuffer × 0.001 × frequency − 0.25, the value is (1
                                // − 4|round(x) − x|) × amplitude + offset. At frequency 1,
                                // timeBuffer 250 gives x = 0 and the peak amplitude + offset.
                                // TimeBuffer 750 gives x = 0.5, which Math.Round takes to 0 by
                                // default even rounding, so the factor is 1 − 2 = −1, the trough.
                                case WaveFormType.Triangle:
                                    aoBuffer[i] = (1 - 4 * (float)Math.Abs(Math.Round((timeBuffer * 0.001 * ch.waveFormFrequency) - 0.25) - ((timeBuffer * 0.001 * ch.waveFormFrequency) - 0.25))) * ch.waveFormAmplitude + ch.waveFormOffset;
                                    break;
                                // Random.Next(Int32.MaxValue) lies in [0, Int32.MaxValue), so the
                                // factor 2n / max − 1 lies in [−1, 1) before scaling and offset.
                                case WaveFormType.WhiteNoise:
                                    aoBuffer[i] = (2f * random.Next(Int32.MaxValue) / Int32.MaxValue - 1) * ch.waveFormAmplitude + ch.waveFormOffset;
                                    break;
                                // Next(2) is 0 or 1, so the output is either offset or amplitude +
                                // offset.
                                case WaveFormType.DigitalNoise:
                                    aoBuffer[i] = random.Next(2) * ch.waveFormAmplitude + ch.waveFormOffset;
                                    break;
                            }

                            // Only waveform values are written back, into the field for the
                            // channel's mode. Digit truncates toward zero, so 2.7 becomes 2, and
                            // Any has no case, so nothing is stored for it.
                            if (ch.waveFormType != WaveFormType.NONE)
                            {
                                switch (ch.aioMode)
                                {
                                    case AioMode.Volt:
                                        ch.AoVolt = aoBuffer[i];
                                        break;
                                    case AioMode.Current:
                                        ch.AoCurrent = aoBuffer[i];
                                        break;
                                    case AioMode.Digit:
                                        ch.AoDigit = (int)aoBuffer[i];
                                        break;
                                }

                                // Runs UpdateAoValueItem directly on this thread; that method
                                // posts the list change to the UI thread.
                                updateAo(i, aoBuffer[i]);
                            }

                        }
                        // chkGraph.Checked is read here from the pool thread.
                        if (chkGraph.Checked)
                        {
                            for (int i = 0; i < info.chCount; i++)
                            {
                                if (!info.chList[i].IsVisible) continue;
                                // Graph channel i matches chList[i] because plot channels were
                                // added in chList order; hidden channels get no point.
                                errorCode = SafeNativeMethods.cgcPlot(hGraph, i, ref timeBuffer, ref aoBuffer[i], 1);
                            }
                            errorCode = SafeNativeMethods.cgcUpdatePlot(hGraph);
                            // This is integer arithmetic on elapsed milliseconds: 55 ms with
                            // timeScale 1000 gives 55 × 100 / 1000 = 5, not 5.5. A larger
                            // timeScale makes x grow more slowly.
                            timeBuffer += sw.ElapsedMilliseconds * 100 / timeScale;
                            sw.Restart();
                        }
                        // Passes are about 50 ms apart, plus the time spent computing and
                        // plotting.
                        Thread.Sleep(50);
                    }
                }
            }
            catch (Exception ex)
            {
                ElvaVia.LogInfo log = new ElvaVia.LogInfo(Text, "UpdateGraph", ex);
                ElvaVia.Log.Add(log);
            }
            finally
            {
                v.runningState &= ~QualeRio.d.RunningState.AOGRAPH;
            }
        }

        private void scState_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Dragging the outer splitter re-fits the graph to its pane.
            graphResize();
        }

        private void formAO_ResizeBegin(object sender, EventArgs e)
        {
            // Holds the worker as a drag-resize starts; graphResize sets the event again once it
            // has moved the graph.
            pauseEvent.Reset();
        }

        /// <summary>
        /// Width recorded by graphResize while the graph is off; it stays unchanged while the graph
        /// is on.
        /// </summary>
        int prvWidth = 0;
        private void formAO_Resize(object sender, EventArgs e)
        {
            // Labels shorten when the width drops below 300 from 300 or more, and lengthen when it
            // rises above 300 from 300 or less. Going from 320 to 290 shows S, S, E and G. Neither
            // test passes when the width is exactly 300.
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

            graphResize();
        }

        private void graphResize()
        {
            // This runs only with the graph on. The worker is held, the UI thread sleeps 10 ms,
            // and the graph frame is set to Panel2's bounds before the worker is released.
            if (chkGraph.Checked)
            {
                pauseEvent.Reset();
                System.Threading.Thread.Sleep(10);
                SafeNativeMethods.Rect rect = new SafeNativeMethods.Rect();
                rect.top = scState_Main.Panel2.Top;
                rect.bottom = scState_Main.Panel2.Bottom;
                rect.left = scState_Main.Panel2.Left;
                rect.right = scState_Main.Panel2.Right;
                SafeNativeMethods.cgcSetFrameArea(hGraph, rect);

                pauseEvent.Set();
            }
            else prvWidth = this.Width;
        }

        private void formAO_ResizeEnd(object sender, EventArgs e)
        {
            // After a drag-resize ends, the whole graph is redrawn once.
            if (chkGraph.Checked) errorCode = SafeNativeMethods.cgcRefreshAll(hGraph);
        }

        /// <summary>
        /// When checked, lays a new panel with a two-column grid over the setup tree and property
        /// grid. The grid has one row per channel in chList order, with a read-only channel number
        /// and an editable name. When unchecked, removes that panel; each check builds a new panel
        /// and grid.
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

                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.HeaderText = "Channel"; col.Width = 80; col.ReadOnly = true;
                DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
                col2.HeaderText = "Name"; col2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgv.Columns.AddRange(col, col2);

                info.chList.ForEach(c => this.dgv.Rows.Add(c.Channel.ToString(), c.Name));

                // An edited name goes to the channel and to the matching tree child. The row
                // index, chList index and tree child index agree because all three follow chList
                // order.
                dgv.CellValueChanged += (ds, de) =>
                {
                    // A cleared cell has a null Value, which Convert.ToString turns into an empty string.
                    string tmp = Convert.ToString(dgv.Rows[de.RowIndex].Cells[1].Value);
                    info.chList[de.RowIndex].Name = tmp;
                    tvwChList.Nodes[0].Nodes[de.RowIndex].Text = tmp;
                };
            }
            else
            {
                scSetup.Panel2.Controls.Remove(pnl);
            }
        }

        /// <summary>
        /// Panel and grid of the name editor; both are replaced on each check of chkName.
        /// </summary>
        private Panel pnl = null;
        private DataGridView dgv = null;

        /// <summary>
        /// UI-timer refresh of the list's Value and mode columns from each row's channel. It is
        /// skipped while the app is loading, while the form is hidden, and in setup mode, when the
        /// rows may be rebuilt.
        /// </summary>
        private void t_AO_Tick(object sender, EventArgs e)
        {
            if (!ElvaVia.AppState.IsLoading && this.Visible && !isSetupMode)
            {
                // The AOGRAPH running bit is raised only for the length of this refresh.
                v.runningState |= QualeRio.d.RunningState.AOGRAPH;

                for (int i = 0; i < lvwItem.Items.Count; i++)
                {
                    ElvaVia.IO.ChInfo_AO ch = lvwItem.Items[i].Tag as ElvaVia.IO.ChInfo_AO;
                    switch (ch.aioMode)
                    {
                        case AioMode.Volt:
                        case AioMode.Any:
                            lvwItem.Items[i].SubItems[2].Text = ch.AoVolt.ToString();
                            break;
                        case AioMode.Current:
                            lvwItem.Items[i].SubItems[2].Text = ch.AoCurrent.ToString();
                            break;
                        case AioMode.Digit:
                            lvwItem.Items[i].SubItems[2].Text = ch.AoDigit.ToString();
                            break;
                    }
                    lvwItem.Items[i].SubItems[3].Text = ch.aioMode.ToString();
                }

                v.runningState &= ~QualeRio.d.RunningState.AOGRAPH;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Also disposes pauseEvent, which the designer container does not track.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (pauseEvent != null) pauseEvent.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: scMain splits the state view in Panel1 from the setup view in Panel2,
        /// and each view is topped by a button row. btnState sits in the setup row, and btnClose2
        /// shares btnClose's handler. The list columns are No, Name, Value and AIO Mode, so list
        /// column 2 holds the value and column 3 the mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formAO));
            this.scState = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.chkGraph = new System.Windows.Forms.CheckBox();
            this.btnSetup = new System.Windows.Forms.Button();
            this.scState_Main = new System.Windows.Forms.SplitContainer();
            this.lvwItem = new WelredexControl.MyListView();
            this.No = new System.Windows.Forms.ColumnHeader();
            this.ChName = new System.Windows.Forms.ColumnHeader();
            this.value = new System.Windows.Forms.ColumnHeader();
            this.aioMode = new System.Windows.Forms.ColumnHeader();
            this.btnState = new System.Windows.Forms.Button();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.scSetup = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkName = new System.Windows.Forms.CheckBox();
            this.btnClose2 = new System.Windows.Forms.Button();
            this.scSetup_Main = new System.Windows.Forms.SplitContainer();
            this.tvwChList = new WelredexControl.MyTreeView();
            this.pgSetup = new WelredexControl.MyPropertyGrid();
            this.t_AO = new System.Windows.Forms.Timer(this.components);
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
            this.scState.Panel1.Controls.Add(this.tlpMenu);
            this.scState.Panel1MinSize = 50;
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
            this.btnClose.Image = QualeRio.Properties.Resources.Close;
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
            this.chkGraph.Image = QualeRio.Properties.Resources.Trace_Graph;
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
            this.btnSetup.Image = QualeRio.Properties.Resources.Tool_Setup;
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
            this.scState_Main.Panel1.Controls.Add(this.lvwItem);
            this.scState_Main.Size = new System.Drawing.Size(354, 484);
            this.scState_Main.SplitterDistance = 173;
            this.scState_Main.TabIndex = 1;
            // 
            // lvwItem
            // 
            this.lvwItem.AllowReorder = true;
            this.lvwItem.CheckBoxes = true;
            this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.No,
            this.ChName,
            this.value,
            this.aioMode});
            this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwItem.FullRowSelect = true;
            this.lvwItem.GridLines = true;
            this.lvwItem.HideSelection = false;
            this.lvwItem.LineColor = System.Drawing.Color.DarkOrange;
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
            this.btnState.Image = QualeRio.Properties.Resources.AO;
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
            this.scMain.Panel1.Controls.Add(this.scState);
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
            this.scSetup.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.scSetup.Panel1MinSize = 50;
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
            this.tableLayoutPanel1.Controls.Add(this.chkName, 0, 0);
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
            // chkName
            // 
            this.chkName.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkName.AutoSize = true;
            this.chkName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkName.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.chkName.Image = QualeRio.Properties.Resources.IO_LoadInfo;
            this.chkName.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkName.Location = new System.Drawing.Point(97, 3);
            this.chkName.Name = "chkName";
            this.chkName.Size = new System.Drawing.Size(88, 64);
            this.chkName.TabIndex = 4;
            this.chkName.Text = "Name";
            this.chkName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkName.UseVisualStyleBackColor = true;
            this.chkName.CheckedChanged += new System.EventHandler(this.chkName_CheckedChanged);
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
            this.btnClose2.Image = QualeRio.Properties.Resources.Close;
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
            this.scSetup_Main.Panel1.Controls.Add(this.tvwChList);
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
            // 
            // pgSetup
            // 
            this.pgSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgSetup.LineColor = System.Drawing.SystemColors.Control;
            this.pgSetup.Location = new System.Drawing.Point(0, 0);
            this.pgSetup.Name = "pgSetup";
            this.pgSetup.Size = new System.Drawing.Size(182, 484);
            this.pgSetup.TabIndex = 0;
            // 
            // t_AO
            // 
            this.t_AO.Tick += new System.EventHandler(this.t_AO_Tick);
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
            this.tableLayoutPanel1.PerformLayout();
            this.scSetup_Main.Panel1.ResumeLayout(false);
            this.scSetup_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSetup_Main)).EndInit();
            this.scSetup_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer scState;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.Button btnState;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Public, and read from the worker thread to decide whether to plot.
        /// </summary>
        public System.Windows.Forms.CheckBox chkGraph;
        private System.Windows.Forms.SplitContainer scMain;
        public WelredexControl.MyListView lvwItem;
        private System.Windows.Forms.ColumnHeader No;
        private System.Windows.Forms.ColumnHeader ChName;
        private System.Windows.Forms.ColumnHeader value;
        private System.Windows.Forms.SplitContainer scSetup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnClose2;
        private System.Windows.Forms.SplitContainer scState_Main;
        private System.Windows.Forms.ColumnHeader aioMode;
        private System.Windows.Forms.SplitContainer scSetup_Main;
        public WelredexControl.MyPropertyGrid pgSetup;
        public WelredexControl.MyTreeView tvwChList;
        private System.Windows.Forms.CheckBox chkName;
        /// <summary>
        /// Enabled only while the ribbon button is checked; each tick runs t_AO_Tick.
        /// </summary>
        private System.Windows.Forms.Timer t_AO;
    }
}
