/*
 * Shows the analog output channels of one device in a docking panel, lets the user set each
 * channel's output value and waveform, and can plot the values live. The constructor creates one
 * AoInfo per channel. Load fills the channel tree, picks a property object by device type and
 * clicks State, which builds the value list from the checked tree nodes. Setup mode shows the tree
 * and the property grid, and grid edits are written into chList. Checking Graph builds a native
 * graph and queues UpdateAoGraph on the thread pool; that loop computes, lists and plots each
 * channel until Graph is unchecked. pauseEvent is shared by both threads: the UI resets it during
 * setup, resizes and graph rebuilds, then sets it again, and the worker waits on it each tick.
 */
using SolvoVan;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    /// <summary>
    /// Docking panel for the analog outputs of the device given to the constructor; chList holds
    /// the shared per-channel state that both the UI handlers and the graph worker read and write.
    /// </summary>
    [ComVisible(false)]
    public class formAO : DockContent
    {
        /// <summary>
        /// Used as π in the sine case, where the phase is 2·DEF_PI·frequency·seconds.
        /// </summary>
        private const double DEF_PI = 3.141592;

        /// <summary>
        /// Index i holds channel channelOffset + i. Tree child nodes refer to it by node index and
        /// list rows by their Tag, so these indices must stay in step with the order in which
        /// channels were added.
        /// </summary>
        public readonly List<AoInfo> chList = new List<AoInfo>();
        public readonly int channelCount = 0;           //채널 수
        /// <summary>
        /// First channel number given to AoInfo; with offset 4 and count 2, chList holds channels 4
        /// and 5 at indices 0 and 1.
        /// </summary>
        public readonly int channelOffset = 0;          //채널 구분 번호 ex) ch0 | ch1, etc
        public readonly int deviceID = 0;               //사용중인 Board(Motion Unit) ID
        public readonly int slaveInfo = 0;              //사용중인 Board 세부분류
        public readonly d.DevType deviceType = d.DevType.cEIP;
        public readonly int deviceIndex = 0;

        /// <summary>
        /// chList index of the channel shown in the property grid, set by tvwChList_AfterSelect;
        /// single-channel edits (name, waveform) go to this index.
        /// </summary>
        private int channelNumber = 0;
        /// <summary>
        /// Number of rows in lvwItem, recounted on each State click; zero makes the Graph handler
        /// log that no source is selected.
        /// </summary>
        private int monitorCount = 0;                   //Ao Monitoring 채널 총 개수
        /// <summary>
        /// Divisor applied to each tick's elapsed time before it is added to timeBuffer; an
        /// unparsable grid entry resets it to 1000.
        /// </summary>
        private int timeScale = 1000;
        /// <summary>
        /// True while the setup view is shown. The constructor sets it so that Load's PerformClick
        /// on State gets past the early return in btnState_Click.
        /// </summary>
        bool isSetupMode = false;
        /// <summary>
        /// Keeps only the most recent return code from the graph library; every later call
        /// overwrites it.
        /// </summary>
        private int errorCode = 0;
        float frequency = 1f;                           //Wave Frequency
        /// <summary>
        /// min and max form the graph's Y-axis range, passed to cgcSetYAxisRange when Graph is
        /// checked; Load overrides them for two EtherCAT slaveInfo values.
        /// </summary>
        int min = -10;                                  //Ao Minimum Range
        int max = 10;                                   //Ao Maximum Range

        ListViewItem tempLvwItem = new ListViewItem();  //ao channel List창의 ItemIndex가 해당 채널 index와 일치하지 않는 문제 해결

        /// <summary>
        /// Set to false when building the graph throws; nothing in the form sets it back to true.
        /// </summary>
        public bool isInitSuccess = true;

        /// <summary>
        /// Chart buffer size given to the graph in circular buffer mode.
        /// </summary>
        int nPlotBufSize = 50000;                     //Data 버퍼사이즈

        /// <summary>
        /// One slot per channel holding the value shown and plotted in the current tick; cgcPlot
        /// receives each slot by ref.
        /// </summary>
        double[] aoBuffer;
        public readonly IntPtr hDevice;                 //사용중인 Device(Board) 핸들

        /// <summary>
        /// Assigned in Load only when channelCount is nonzero and the device type matches a case;
        /// the setup, selection and grid handlers need it to be set.
        /// </summary>
        private AoParameter pgParam;

        public string formName;                         //From 이름
        IntPtr hWnd;
        /// <summary>
        /// Zero means no graph exists yet; each Graph check destroys the previous graph before
        /// creating a new one.
        /// </summary>
        internal int hGraph;                            //Graph 핸들

        /// <summary>
        /// AO 패널
        /// </summary>
        /// <param name="devType">사용중인 Device의 Type</param>
        /// <param name="slaveInfo">사용중인 Device의 세부 Channel 분류</param>
        /// <param name="deviceIndex">사용중인 Device의 인덱스</param>
        /// <param name="deviceID">사용중인 Device의 ID</param>
        /// <param name="chCount">사용중인 Device의 채널 개수</param>
        /// <param name="chOffset">사용중인 Device의 채널 구분 번호</param>
        /// <param name="hDevice">사용중인 Device 핸들</param>
        public formAO(d.DevType devType, int slaveInfo, int deviceIndex, int deviceID, int chCount, int chOffset, IntPtr hDevice)
        {
            InitializeComponent();
            // Double buffering with all painting in WM_PAINT keeps the panel from flickering while
            // the worker updates it.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            lvwItem.SmallImageList = d.lvwHeight;

            this.deviceType = devType;
            this.deviceID = deviceID;
            this.slaveInfo = slaveInfo;
            this.channelCount = chCount;
            this.channelOffset = chOffset;
            this.hDevice = hDevice;
            this.deviceIndex = deviceIndex;

            formName = v.deviceName;

            Text = v.deviceName;
            // monitorCount starts at the full count; the first State click recounts it from the
            // checked tree nodes.
            this.monitorCount = chCount;
            this.aoBuffer = new double[chCount];
            // Without this, the PerformClick at the end of Load would hit the early return in
            // btnState_Click and leave the list empty.
            isSetupMode = true;

            // Builds the channel numbers channelOffset to channelOffset + channelCount - 1 in
            // order, so chList index i matches tree child i.
            for (int i = channelOffset; i < channelOffset + channelCount; i++)
            {
                this.chList.Add(new AoInfo(devType, slaveInfo, deviceID, i, hDevice));
            }


        }

        /// <summary>
        /// Builds a root node named after the form and one checked child per channel, with the
        /// child's Tag and index both equal to its chList index.
        /// </summary>
        private void formAO_Load(object sender, EventArgs e)
        {
            tvwChList.Nodes.Add(this.formName);
            tvwChList.Nodes[0].Checked = true;
            // With zero channels the tree holds only the root and pgParam stays unassigned.
            if (this.channelCount != 0)
            {
                for (int i = 0; i < channelCount; i++)
                {
                    tvwChList.Nodes[0].Nodes.Add(this.chList[i].name);
                    tvwChList.Nodes[0].Nodes[i].Tag = i;
                    tvwChList.Nodes[0].Nodes[i].Checked = true;
                }

                // The parameter class decides which Aio Mode choices the grid offers: all modes,
                // volt only, digit only, or volt and digit.
                switch (this.deviceType)
                {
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
                        pgParam = new AoParameter_VoltOnly();
                        break;
                    case d.DevType.EtherCAT:
                        pgParam = new AoParameter_DigitOnly();
                        // Only the graph's Y range changes here; channel values are not limited to
                        // it.
                        if (this.slaveInfo == 12)
                        {
                            this.min = -10000;
                            this.max = 10000;
                        }
                        else if (this.slaveInfo == 11)
                        {
                            this.min = 4;
                            this.max = 20;
                        }
                        break;
                    case d.DevType.ceCM01A:
                        pgParam = new AoParameter_VoltDigit();
                        break;
                }

                pgSetup.SelectedObject = pgParam;
            }
            // Runs btnState_Click, which builds the value list and shows the state view instead of
            // setup.
            btnState.PerformClick();
        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            // Keeps the graph worker blocked in WaitOne while the user edits; btnState_Click sets
            // the event again.
            pauseEvent.Reset();
            this.isSetupMode = true;

            // Changing SelectedNode raises AfterSelect, which fills the grid. The lines below fill
            // it again for channel 0 so the grid is also filled when the first channel was already
            // selected and no event fires.
            tvwChList.SelectedNode = tvwChList.Nodes[0].Nodes[0];
            pgParam.ChannelName = chList[0].name;
            pgParam.FormName = formName;
            pgParam.WaveFormType = Item.waveFormType[chList[0].waveFormType];
            pgParam.WaveFormAmplitude = chList[0].waveFormAmplitude.ToString();
            pgParam.WaveFormOffset = chList[0].waveFormOffset.ToString();

            // EtherCAT labels come from the digit-mode table; both tables are indexed by the
            // aioMode enum value.
            if (this.deviceType != d.DevType.EtherCAT)
                pgParam.AioMode = Item.aioMode[(int)chList[0].aioMode];
            else
                pgParam.AioMode = Item.aioMode_Digit[(int)chList[0].aioMode];

            pgParam.WaveFormFrequency = chList[0].waveFormFrequency.ToString();
            pgParam.TimeScale = this.timeScale.ToString();
            switch (chList[0].aioMode)
            {
                case d.aioMode.Volt: pgParam.OutValue = chList[0].AoVolt.ToString(); break;
                case d.aioMode.Digit: pgParam.OutValue = chList[0].AoDigit.ToString(); break;
                case d.aioMode.Current: pgParam.OutValue = chList[0].AoCurrent.ToString(); break;
            }
            pgSetup.Refresh();
            tvwChList.ExpandAll();
            // A SplitContainer cannot collapse both panels, so collapsing Panel1 shows Panel2;
            // btnState_Click collapses Panel2 to switch back.
            scMain.Panel1Collapsed = true;
        }

        /// <summary>
        /// Rebuilds the value list from the checked tree nodes only, so row positions differ from
        /// chList indices once a channel is unchecked.
        /// </summary>
        private void btnState_Click(object sender, EventArgs e)
        {
            if (!this.isSetupMode) // when state mode already
                return;
            monitorCount = 0;
            lvwItem.Items.Clear();

            for (int i = 0; i < tvwChList.Nodes[0].Nodes.Count; i++)
            {
                if (!this.tvwChList.Nodes[0].Nodes[i].Checked)
                    continue;

                // The first column holds only the row check box; the name, value and mode go into
                // subitems 1 to 3.
                lvwItem.Items.Add("");
                lvwItem.Items[monitorCount].SubItems.Add(this.chList[i].name);
                // The Tag keeps the chList index, which differs from the row index once a channel
                // is unchecked.
                lvwItem.Items[monitorCount].Tag = i.ToString();
                lvwItem.Items[monitorCount].Checked = this.chList[i].isShow;

                // The value column shows the field that matches the channel's current mode; a mode
                // outside the three cases leaves the row with fewer subitems.
                switch (this.chList[i].aioMode)
                {
                    case d.aioMode.Volt:
                        lvwItem.Items[monitorCount].SubItems.Add(this.chList[i].AoVolt.ToString());
                        break;
                    case d.aioMode.Current:
                        lvwItem.Items[monitorCount].SubItems.Add(this.chList[i].AoCurrent.ToString());
                        break;
                    case d.aioMode.Digit:
                        lvwItem.Items[monitorCount].SubItems.Add(this.chList[i].AoDigit.ToString());
                        break;
                }

                if (this.deviceType == d.DevType.EtherCAT)
                    lvwItem.Items[monitorCount].SubItems.Add(Item.aioMode_Digit[(int)this.chList[i].aioMode]);
                else
                    lvwItem.Items[monitorCount].SubItems.Add(Item.aioMode[(int)this.chList[i].aioMode]);

                monitorCount++;
            }

            scMain.Panel2Collapsed = true;
            // The graph panel is visible only while Graph is checked, and row check boxes are
            // shown only then.
            scState_Main.Panel2Collapsed = !chkGraph.Checked;
            lvwItem.CheckBoxes = chkGraph.Checked;

            // Lets the graph worker continue after setup mode ends.
            pauseEvent.Set();
            isSetupMode = false;
        }

        /// <summary>
        /// Stores the row's check state on the channel found through its Tag, which decides whether
        /// the worker plots it. When a check leaves exactly one channel shown, the timer restarts
        /// so that the next tick measures from now.
        /// </summary>
        private void lvwItem_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            this.chList[Convert.ToInt32(e.Item.Tag)].isShow = e.Item.Checked;

            int showChannelCount = this.chList.Count(x => x.isShow == true);

            if (e.Item.Checked)
            {
                if (showChannelCount == 1)
                {
                    SafeNativeMethods.BeginPerfCheck(out startTime);
                }
            }
        }

        /// <summary>
        /// Finds the clicked cell from column widths and fixed 25-pixel rows, and opens the keypad
        /// only for the Value cell.
        /// </summary>
        private void lvwItem_MouseUp(object sender, MouseEventArgs e)
        {
            double newValue = 0;
            this.tempLvwItem = lvwItem.GetItemAt(e.X, e.Y);
            int changeCh = 0, changeSubitem = 0;

            // The X bands start from Columns[1].Width and then add the earlier column's width.
            // With the designer widths 20, 80, 100 and 80, the bands are 0–80, 80–100, 100–200 and
            // 200–300, so x = 150 selects subitem 2. A click exactly on a band edge leaves
            // changeSubitem at 0.
            int mouseX = e.X, tempStartX = 0, tempEndX = lvwItem.Columns[1].Width; // start 2
            for (int i = 0; i < lvwItem.Columns.Count; i++)
            {
                if (mouseX > tempStartX && mouseX < tempEndX)
                {
                    changeSubitem = i;
                    break;
                }
                tempStartX = tempEndX;
                tempEndX += lvwItem.Columns[i].Width;
            }

            // Rows are taken as 25 pixels tall, starting below a header that ends at y = 23. For
            // example, y = 60 falls in 48–73 and selects row 1.
            int mouseY = e.Y, tempStartY = 23, tempEndY = 48;
            for (int i = 0; ; i++)
            {
                // The loop gives up once i passes the last row, so a click below the rows
                // edits nothing.
                if (i == lvwItem.Items.Count)
                    return;
                if (mouseY > tempStartY && mouseY < tempEndY)
                {
                    changeCh = i;
                    break;
                }
                tempStartY = tempEndY;
                tempEndY = tempStartY + 25;
            }

            if (changeSubitem == 2)
            {
                // The keypad opens with the cell's current value, and newValue is read from the
                // same field once the modal dialog closes.
                double.TryParse(lvwItem.Items[changeCh].SubItems[2].Text, out v.fPadValue);
                formKeyPad FormKeyPad = new formKeyPad(v.fPadValue, false);//keypad 폼을 1줄 짜리로 사용.
                FormKeyPad.ShowDialog();

                newValue = v.fPadValue;

                // The row's Tag gives the chList index, since row positions skip unchecked
                // channels.
                int channel = Convert.ToInt32(lvwItem.Items[changeCh].Tag);
                switch (this.chList[channel].aioMode)
                {
                    case d.aioMode.Volt: this.chList[channel].AoVolt = newValue; break;
                    case d.aioMode.Current: this.chList[channel].AoCurrent = newValue; break;
                    // Convert.ToInt32 rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4.
                    case d.aioMode.Digit: this.chList[channel].AoDigit = Convert.ToInt32(newValue); break;
                }

                lvwItem.Items[changeCh].SubItems[changeSubitem].Text = newValue.ToString();
            }
        }

        /// <summary>
        /// Copies the selected channel's settings into the grid so that grid edits apply to that
        /// channel.
        /// </summary>
        private void tvwChList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a leaf checks it, and selecting the root, which has children, unchecks it.
            e.Node.Checked = (e.Node.Nodes.Count == 0) ? true : false;
            // Selecting the root maps to channel 0; a child's index is its chList index because
            // Load added the children in channel order.
            channelNumber = (e.Node.Level == 0) ? 0 : e.Node.Index;

            pgParam.ChannelName = chList[channelNumber].name;
            pgParam.FormName = formName;
            pgParam.WaveFormType = Item.waveFormType[chList[channelNumber].waveFormType];
            pgParam.WaveFormAmplitude = chList[channelNumber].waveFormAmplitude.ToString();
            pgParam.WaveFormOffset = chList[channelNumber].waveFormOffset.ToString();
            pgParam.WaveFormAmplitude = chList[channelNumber].waveFormAmplitude.ToString();
            pgParam.WaveFormAmplitude = chList[channelNumber].waveFormAmplitude.ToString();
            pgParam.AioMode = this.deviceType == d.DevType.EtherCAT ? Item.aioMode_Digit[(int)chList[channelNumber].aioMode] : Item.aioMode[(int)chList[channelNumber].aioMode];

            switch (chList[channelNumber].aioMode)
            {
                case d.aioMode.Volt: pgParam.OutValue = chList[channelNumber].AoVolt.ToString(); break;
                case d.aioMode.Digit: pgParam.OutValue = chList[channelNumber].AoDigit.ToString(); break;
                case d.aioMode.Current: pgParam.OutValue = chList[channelNumber].AoCurrent.ToString(); break;
            }
            pgSetup.Refresh();
        }

        private void tvwChList_NodeMoseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tvwChList.NodeMouseClickCheck(tvwChList, e);
        }

        /// <summary>
        /// Writes a grid edit back into the form or into chList, choosing the branch by the
        /// property's display label. Each case must match a DisplayName in AoParameter exactly,
        /// including the leading tabs. Those tabs sort before letters, so the grid lists Type,
        /// Amplitude and Offset ahead of Frequency.
        /// </summary>
        private void pgSetup_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Every AoParameter property is a string, so a non-string value means nothing here
            // needs to change.
            string changedValue = e.ChangedItem.Value as string;
            if (changedValue == null) // String으로 Cast할 수 없으면 null
                return;
            double tempValue = 0;
            float tempAmplitude = 0;
            switch (e.ChangedItem.Label)
            {
                case "Form Name":
                    this.formName = changedValue;
                    this.Text = this.formName;
                    tvwChList.Nodes[0].Text = this.formName;
                    // Lets subscribers follow the rename after the title and root node have been
                    // updated.
                    this.FormNameChangeEvent(this, new NameChangeEventArgs(this.formName));
                    break;
                case "TimeScale":
                    // TryParse leaves timeScale at 0 on failure, and the fallback then replaces it
                    // with 1000 so that the worker never divides by zero.
                    if (!int.TryParse(changedValue, out this.timeScale))
                    {
                        this.timeScale = 1000;
                        pgParam.TimeScale = this.timeScale.ToString();
                    }
                    break;
                case "Channel Name":
                    // The name goes to the channel last selected through AfterSelect, not to every
                    // selected node.
                    this.chList[channelNumber].name = changedValue;
                    tvwChList.Nodes[0].Nodes[channelNumber].Text = this.chList[channelNumber].name;
                    break;
                case "Aio Mode":

                    // The label's position in its table becomes the aioMode enum value, so the
                    // order of each table must follow the enum.
                    int newValue = 0;
                    if (this.deviceType != d.DevType.EtherCAT)
                        newValue = f.ArrayFind(Item.aioMode, changedValue);
                    else
                        newValue = f.ArrayFind(Item.aioMode_Digit, changedValue);
                    // Applies to every node in the tree's multiple selection, using each node's
                    // index as its chList index.
                    for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                        this.chList[tvwChList.SelectedNodes[i].Index].aioMode = (d.aioMode)newValue;
                    break;
                case "Out Value":
                    // A failed parse leaves tempValue at 0; the grid shows "0" and each selected
                    // channel then gets 0.
                    if (!double.TryParse(changedValue, out tempValue))
                    {
                        this.pgParam.OutValue = "0";
                        pgSetup.Refresh();
                    }

                    for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                    {
                        switch (this.chList[tvwChList.SelectedNodes[i].Index].aioMode)
                        {
                            case d.aioMode.Volt: this.chList[tvwChList.SelectedNodes[i].Index].AoVolt = tempValue; break;
                            case d.aioMode.Digit: this.chList[tvwChList.SelectedNodes[i].Index].AoDigit = Convert.ToInt32(tempValue); break;
                            case d.aioMode.Current: this.chList[tvwChList.SelectedNodes[i].Index].AoCurrent = tempValue; break;
                        }
                        // The row of the node's channel, found by its Tag; an unchecked channel has no row.
                        foreach (ListViewItem item in this.lvwItem.Items)
                            if (Convert.ToInt32(item.Tag) == tvwChList.SelectedNodes[i].Index) item.SubItems[2].Text = tempValue.ToString();
                    }
                    break;
                case "\t\t\tType":
                    // Stores the label's position in Item.waveFormType; the worker's switch uses
                    // this number to choose the formula.
                    this.chList[channelNumber].waveFormType = f.ArrayFind(Item.waveFormType, changedValue);
                    break;
                case "\t\tAmplitude":
                    // An unparsable amplitude falls back to 1 and the grid shows it.
                    if (!float.TryParse(changedValue, out tempAmplitude))
                    {
                        tempAmplitude = 1;
                        this.pgParam.WaveFormAmplitude = tempAmplitude.ToString();
                    }
                    this.chList[channelNumber].waveFormAmplitude = tempAmplitude;
                    break;
                case "\tOffset":
                    // A failed parse leaves tempAmplitude at 0, so the offset becomes 0 and the
                    // grid shows "0".
                    if (!float.TryParse(changedValue, out tempAmplitude))
                    {
                        this.pgParam.WaveFormOffset = tempAmplitude.ToString();
                    }
                    this.chList[channelNumber].waveFormOffset = tempAmplitude;
                    break;
                case "Frequency":
                    // An unparsable frequency falls back to 1 before it is copied to the selected
                    // channel.
                    if (!float.TryParse(changedValue, out this.frequency))
                    {
                        this.frequency = 1;
                        this.pgParam.WaveFormFrequency = this.frequency.ToString();
                    }
                    this.chList[channelNumber].waveFormFrequency = this.frequency;
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A close by the user (the Exit buttons, the close box) only hides the panel, which its
        /// ribbon button shows again; a close of the program goes through. Closing unchecks Graph,
        /// which ends the worker loop and hides the graph.
        /// </summary>
        private void formAO_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unchecking raises chkGraph_CheckedChanged, and the worker's while test then fails on
            // its next pass.
            chkGraph.Checked = false;   // isRuning flag 때문에 focus out 시키는 기능
            if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Visible = false; }    //폼 종료 취소
        }

        /// <summary>
        /// Checking builds the native graph, copies the row checks into isShow and starts a worker;
        /// unchecking hides the graph panel. The worker stays paused throughout and resumes at the
        /// end.
        /// </summary>
        private void chkGraph_CheckedChanged(object sender, EventArgs e)
        {
            pauseEvent.Reset();
            if (this.chkGraph.Checked == true)
            {
                lvwItem.CheckBoxes = true;
                scState_Main.Panel2Collapsed = false;
                bool isGraphCreated = false;

                try
                {
                    this.hWnd = this.scState_Main.Panel2.Handle;
                    // An earlier graph is destroyed first, so each check starts with a fresh graph
                    // and new channel colors.
                    if (hGraph != 0) SolvoVan.SafeNativeMethods.cgcDestroy((IntPtr)hGraph);
                    hGraph = SolvoVan.SafeNativeMethods.cgcCreate(this.hWnd);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetGraphTitleAttribute(hGraph, 0, 0);     /* 그래프 Title 표시 */
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 0, 1);   /* 프레임 Edge를 Drop 그림자 형식으로 표시*/
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetPlotMode(hGraph, 1);     /* Circular Buffer 모드 */
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetChartBufferSize(hGraph, nPlotBufSize);    /* Display Buffer Size 설정 */
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetLegendAttribute(hGraph, 0, 1); /* 범례 Box 표시 */
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetCtrlBarAttribute(hGraph, 1, 1); /* Bottom 컨트롤 버튼 표시, Save 가능 */

                    errorCode = SolvoVan.SafeNativeMethods.cgcSetXAxisAttribute(hGraph, 0, 0, 1);   /* X축 격자 표시 */
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 5, 0);   /* 상단 여백 0% */
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 2, 0);   /* 하단 여백 0% */
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 3, 0);   /* 좌측 여백 0% */
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 4, 0);   /* 우측 여백 0% */

                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 0, 0, 1);   /* Y축 격자 표시 */

                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 1, SafeNativeMethods.RGB(255, 255, 255));  /* Frame 영역 배경색 설정 */
                    SolvoVan.SafeNativeMethods.cgcSetPlotAttribute(hGraph, 0, 11, SafeNativeMethods.RGB(255, 255, 255)); /* Plotting 영역 배경색 설정 */
                    SolvoVan.SafeNativeMethods.cgcSetGridAttribute(hGraph, 1, SafeNativeMethods.RGB(0, 0, 0));   /* 격자색 설정 */
                    SolvoVan.SafeNativeMethods.cgcSetXAxisAttribute(hGraph, 0, 7, SafeNativeMethods.RGB(0, 0, 0));  /* X축 Edge색 */
                    SolvoVan.SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 0, 7, SafeNativeMethods.RGB(0, 0, 0));  /* Y축 Edge색 */
                    SolvoVan.SafeNativeMethods.cgcSetLegendAttribute(hGraph, 5, 0); /* 범례의 Box 배경색, Transparent */
                    SolvoVan.SafeNativeMethods.cgcSetLegendAttribute(hGraph, 4, SafeNativeMethods.RGB(0, 0, 0));   /* 범례의 Box Edge색 */

                    errorCode = SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 10, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 11, 1);

                    errorCode = SolvoVan.SafeNativeMethods.cgcSetCursorAttribute(hGraph, 2, 7, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetCursorAttribute(hGraph, 2, 8, 1);

                    errorCode = SolvoVan.SafeNativeMethods.cgcSetXAxisTitle(hGraph, 0, "Time [ms]");
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisTitle(hGraph, 0, "AO");

                    Random random = new Random();

                    for (int i = 0; i < channelCount; i++)
                    {
                        // Each channel gets a random color each time the graph is built, stored on
                        // the channel as well.
                        int colorValue = SafeNativeMethods.RGB(random.Next(0, 256), random.Next(0, 256), random.Next(0, 256));
                        this.chList[i].color = colorValue;
                        // Plot channels are added in chList order, so plot channel i is chList
                        // index i, which the worker's cgcPlot calls rely on.
                        errorCode = SolvoVan.SafeNativeMethods.cgcAddPlotChannel(hGraph, 0, 0, colorValue);
                        errorCode = SolvoVan.SafeNativeMethods.cgcSetPlotAttribute(hGraph, i, 5, 2);   /* Line Width : 2 */
                        SolvoVan.SafeNativeMethods.cgcSetChannelTitle(hGraph, i, i.ToString());
                    }

                    // Uses min and max, which Load may have changed for EtherCAT.
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, min, max, 1);   /* Y축 범위 [min max] 설정 */

                    // Fits the list panel to its four columns plus 24 pixels; with the designer
                    // widths this is 20 + 80 + 100 + 80 + 24 = 304.
                    scState_Main.SplitterDistance = lvwItem.Columns[0].Width + lvwItem.Columns[1].Width + lvwItem.Columns[2].Width + lvwItem.Columns[3].Width + 24;
                    scState_Main.FixedPanel = FixedPanel.Panel1;
                    isGraphCreated = true;
                }
                catch (System.DllNotFoundException) { ucLogView.sLog.Add("AO", "chkGraph_CheckedChanged", "Can not find file : SolvoVan.dll", 100, 0); isInitSuccess = false; }
                catch (Exception e2) { ucLogView.sLog.Add("AO", "chkGraph_CheckedChanged", e2.Message.ToString(), 100, 0); isInitSuccess = false; }

                if (monitorCount != 0)
                {
                    // The row checks decide which channels the worker plots; the Tag maps each row
                    // to its chList index.
                    for (int i = 0; i < this.lvwItem.Items.Count; i++)
                    {
                        if (this.lvwItem.Items[i].Checked)
                            this.chList[Convert.ToInt32(this.lvwItem.Items[i].Tag)].isShow = true;
                    }
                }
                else
                {
                    ucLogView.sLog.Add("AO", "chkGraph_CheckedChanged", "Select graph source, first", 100, 0);
                }
                // Restarts the timer so that the first tick measures only from here.
                SafeNativeMethods.BeginPerfCheck(out startTime);
                if (isGraphCreated)
                    ThreadPool.QueueUserWorkItem(UpdateAoGraph);
            }
            else
            {
                lvwItem.CheckBoxes = false;
                scState_Main.Panel2Collapsed = true;
            }
            lvwItem.CheckBoxes = this.chkGraph.Checked;
            // Releases the worker; a newly queued one would otherwise block at its first WaitOne.
            pauseEvent.Set();
        }

        delegate void UpdateAo(int channel, double value);
        /// <summary>
        /// Posts the value text to the list's UI thread. When called on the UI thread it does
        /// nothing, because it only acts when InvokeRequired is true.
        /// </summary>
        void UpdateAoValueItem(int channel, double value)
        {
            if (this.lvwItem.InvokeRequired)
                this.lvwItem.BeginInvoke(new Action(
                delegate ()
                {
                    // The channel's row, found by its Tag; an unchecked channel has no row.
                    foreach (ListViewItem item in lvwItem.Items)
                        if (Convert.ToInt32(item.Tag) == channel) item.SubItems[2].Text = string.Format("{0:0.000}", value);
                }));
        }

        long startTime = 0;
        /// <summary>
        /// Elapsed time from the last tick, as returned by EndPerfCheck.
        /// </summary>
        double g_X = 0;

        /// <summary>
        /// Manual reset and initially unset: the worker blocks in WaitOne whenever the UI thread
        /// has reset it.
        /// </summary>
        public ManualResetEvent pauseEvent = new ManualResetEvent(false);
        /// <summary>
        /// Running X coordinate of the plot, built from the scaled elapsed times; the worker never
        /// resets it.
        /// </summary>
        double timeBuffer = 0;

        Random random = new Random();
        /// <summary>
        /// Runs on a pool thread while Graph is checked. Each tick adds the scaled elapsed time to
        /// timeBuffer, recomputes every channel's output, posts the list text and plots the shown
        /// channels at the same X.
        /// </summary>
        internal void UpdateAoGraph(object obj)
        {
            // Marks this worker as running in the shared state flags; the flag is cleared when the
            // loop ends.
            v.runningState |= d.RunningState.AOGRAPH;

            UpdateAo updateAoDelegate = new UpdateAo(UpdateAoValueItem);
            while (this.chkGraph.Checked)
            {
                // WaitOne without a timeout returns true when it returns, so this only blocks
                // while pauseEvent is reset.
                if (pauseEvent.WaitOne())
                {
                    g_X = SafeNativeMethods.EndPerfCheck(startTime);
                    SafeNativeMethods.BeginPerfCheck(out startTime);
                    // With timeScale 1000, an elapsed value of 1000 adds 1 to timeBuffer; with
                    // timeScale 1 it adds 1000.
                    this.timeBuffer += g_X / this.timeScale; //의도대로 1ms이면 1이 증가, 1s일 때는 0.001이 증가

                    for (int i = 0; i < this.channelCount; i++)
                    {
                        // Code 0 leaves AoVolt at the value the user set, and codes 1 to 5 replace
                        // it with a waveform of the channel's amplitude, offset and frequency.
                        switch (this.chList[i].waveFormType)
                        {
                            case 0: break;
                            case 1:
                                // Time in seconds is timeBuffer * 0.001. With f = 1 and timeBuffer
                                // = 250, t is 0.25 and the output is the full amplitude plus the
                                // offset.
                                this.chList[i].AoVolt = this.chList[i].waveFormAmplitude * Math.Sin(2 * DEF_PI * this.chList[i].waveFormFrequency * (this.timeBuffer*0.001)) + this.chList[i].waveFormOffset;
                                break;
                            case 2:
                                // Square wave from the parity of the whole cycles: t·f = 1.3 gives
                                // 1, odd, so the output is amplitude + offset; t·f = 0.7 gives 0,
                                // so it is -amplitude + offset.
                                this.chList[i].AoVolt = ((int)(this.timeBuffer * 0.001 * this.chList[i].waveFormFrequency) & 0x0001) == 1 ? this.chList[i].waveFormAmplitude + this.chList[i].waveFormOffset : -(this.chList[i].waveFormAmplitude) + this.chList[i].waveFormOffset;
                                break;
                            case 3:
                                // Triangle with x = t·f - 0.25 and output 1 - 4·|round(x) - x|. At
                                // t·f = 0.25, x is 0 and the output is amplitude + offset; at t·f
                                // = 0.75, x is 0.5, which rounds to 0 under half-to-even rounding,
                                // so the output is -amplitude + offset.
                                this.chList[i].AoVolt = (1.0f - 4.0f * (float)Math.Abs(Math.Round(this.timeBuffer * 0.001 * this.chList[i].waveFormFrequency - 0.25) - (this.timeBuffer * 0.001 * this.chList[i].waveFormFrequency - 0.25))) * this.chList[i].waveFormAmplitude + this.chList[i].waveFormOffset;
                                break;
                            case 4:
                                // Uniform noise: 2·n/Int32.MaxValue - 1 lies in [-1, 1), scaled by
                                // the amplitude and shifted by the offset.
                                this.chList[i].AoVolt = (2.0f * this.random.Next(Int32.MaxValue) / Int32.MaxValue - 1.0f) * this.chList[i].waveFormAmplitude + this.chList[i].waveFormOffset;
                                break;
                            case 5:
                                // Random two-level output: either the offset alone or amplitude +
                                // offset.
                                this.chList[i].AoVolt = this.random.Next(0, 2) * this.chList[i].waveFormAmplitude + this.chList[i].waveFormOffset;
                                break;
                        }
                        // The waveform writes only AoVolt, so Current and Digit channels show and
                        // plot their stored values unchanged.
                        switch (this.chList[i].aioMode)
                        {
                            case d.aioMode.Volt: this.aoBuffer[i] = this.chList[i].AoVolt; break;
                            case d.aioMode.Current: this.aoBuffer[i] = this.chList[i].AoCurrent; break;
                            case d.aioMode.Digit: this.aoBuffer[i] = this.chList[i].AoDigit; break;
                        }
                        updateAoDelegate(i, aoBuffer[i]);
                    }

                    // Checked again because Graph may have been unchecked while the values were
                    // being computed.
                    if (this.chkGraph.Checked)
                    {
                        for (int i = 0; i < this.channelCount; i++)
                        {
                            if (this.chList[i].isShow)
                            {
                                this.errorCode = SolvoVan.SafeNativeMethods.cgcPlot(hGraph, i, ref this.timeBuffer, ref aoBuffer[i], 1);
                            }
                        }

                        this.errorCode = SolvoVan.SafeNativeMethods.cgcUpdatePlot(hGraph);    /* 그래프 Update */
                    }

                    // A 1 ms pause between ticks; the actual step depends on how long the tick
                    // took, which is why time is measured rather than counted.
                    Thread.Sleep(1);
                }
            }
            v.runningState &= ~d.RunningState.AOGRAPH;
        }

        public delegate float GetValueDelegate(float time);

        GetValueDelegate getValueCallback = null;
        public GetValueDelegate GetValueCallback
        {
            set { this.getValueCallback = value; }
            get { return this.getValueCallback; }
        }

        /// <summary>
        /// Moving the outer splitter changes where the graph panel sits, so the graph frame is
        /// moved to match.
        /// </summary>
        private void scState_SplitterMoved(object sender, SplitterEventArgs e)
        {
            graphResize();
        }

        private void formAO_ResizeBegin(object sender, EventArgs e)
        {
            // Pauses the worker for the drag; each Resize step runs graphResize, which resets and
            // sets the event again.
            pauseEvent.Reset();
        }

        private int prvWidth = 0;
        /// <summary>
        /// Swaps the button captions for single letters when the width drops below 300 and restores
        /// them above 300. prvWidth makes each swap happen once per crossing: going from 320 to 290
        /// switches to the short captions, and a width of exactly 300 changes neither.
        /// </summary>
        private void formAO_Resize(object sender, EventArgs e)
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
            prvWidth = this.Width;
        }

        /// <summary>
        /// Moves the native graph frame onto scState_Main.Panel2 while the worker is paused.
        /// </summary>
        void graphResize()
        {
            if (this.chkGraph.Checked)
            {
                pauseEvent.Reset();
                // Gives a running tick 10 ms to reach WaitOne before the frame moves; it is a
                // delay, not a handshake.
                Thread.Sleep(10);
                /*그래프*/
                SolvoVan.Rect rt = new SolvoVan.Rect();
                // The rectangle uses Panel2's bounds within scState_Main.
                rt.top = this.scState_Main.Panel2.Top;
                rt.bottom = scState_Main.Panel2.Bottom;
                rt.left = this.scState_Main.Panel2.Left;
                rt.right = scState_Main.Panel2.Right;
                SolvoVan.SafeNativeMethods.cgcSetFrameArea(hGraph, rt);
                pauseEvent.Set();
            }
        }

        /// <summary>
        /// Redraws the whole graph once the drag has ended.
        /// </summary>
        private void formAO_ResizeEnd(object sender, EventArgs e)
        {
            if (this.chkGraph.Checked)
                errorCode = SolvoVan.SafeNativeMethods.cgcRefreshAll(hGraph);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// pauseEvent is disposed along with the designer components.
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

        private System.Windows.Forms.SplitContainer scState;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.Button btnState;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.CheckBox chkGraph;
        private System.Windows.Forms.SplitContainer scMain;
        private CustomListView lvwItem;
        private System.Windows.Forms.ColumnHeader No;
        private System.Windows.Forms.ColumnHeader ChName;
        /// <summary>
        /// The Value column is index 2, the one MouseUp edits and the worker's updates write to.
        /// </summary>
        private System.Windows.Forms.ColumnHeader value;
        private System.Windows.Forms.SplitContainer scSetup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnClose2;
        private System.Windows.Forms.SplitContainer scState_Main;
        private System.Windows.Forms.ColumnHeader aioMode;
        private System.Windows.Forms.SplitContainer scSetup_Main;
        private System.Windows.Forms.PropertyGrid pgSetup;
        private CustomTreeView tvwChList;

        /// <summary>
        /// Builds the two views: the state view with Setup, Graph and Exit over the value list and
        /// graph panel, and the setup view with State and a second Exit over the tree and grid.
        /// Both Exit buttons share btnClose_Click.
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
            this.lvwItem = new CustomListView();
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
            this.tvwChList = new CustomTreeView();
            this.pgSetup = new System.Windows.Forms.PropertyGrid();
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
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Image = global::MotionBuilder4.Properties.Resources.Close;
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
            this.chkGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGraph.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkGraph.AutoSize = true;
            this.chkGraph.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.chkGraph.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkGraph.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.chkGraph.ForeColor = System.Drawing.Color.Black;
            this.chkGraph.Image = global::MotionBuilder4.Properties.Resources.Graph;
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
            this.btnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetup.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup.ForeColor = System.Drawing.Color.Black;
            this.btnSetup.Image = global::MotionBuilder4.Properties.Resources.Setup;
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
            this.btnState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnState.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnState.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnState.ForeColor = System.Drawing.Color.Black;
            this.btnState.Image = global::MotionBuilder4.Properties.Resources.AO;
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
            this.btnClose2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose2.ForeColor = System.Drawing.Color.Black;
            this.btnClose2.Image = global::MotionBuilder4.Properties.Resources.Close;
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

        /// <summary>
        /// Object shown in pgSetup. Every property is a string, and each DisplayName is the label
        /// that pgSetup_PropertyValueChanged switches on, so renaming one breaks its branch.
        /// </summary>
        private class AoParameter
        {
            [Description("Form 의 이름을 변경합니다.")]
            [Category("Form")]
            [DisplayName("Form Name")]
            public string FormName { get; set; }

            [Category("Form")]
            [Description("Graph의 Speed를 설정합니다.")]
            [DisplayName("TimeScale")]
            public string TimeScale { get; set; }

            [DisplayName("Channel Name")]
            [Description("Channel 의 이름을 변경합니다.")]
            [Category("Channel")]
            public string ChannelName { get; set; }
            [Description("Channel 의 출력값을 설정합니다.")]
            [Category("Channel")]
            [DisplayName("Out Value")]
            public string OutValue { get; set; }

            /// <summary>
            /// Has no grid attributes here; each subclass overrides it with its own converter,
            /// which sets the mode choices.
            /// </summary>
            public virtual string AioMode { get; set; }

            /// <summary>
            /// Starts empty, so the getter's fallback runs only after null has been assigned.
            /// Array.Sort in that branch reorders the shared table in place.
            /// </summary>
            private string waveFormType = "";

            [DisplayName("\t\t\tType")]
            [Category("WaveForm")]
            [TypeConverter(typeof(WaveFormTypeConverter))]
            [Description("WaveForm의 출력형태를 설정합니다.")]
            public string WaveFormType
            {
                get
                {
                    string retValue = string.Empty;
                    if (this.waveFormType != null)
                    {
                        retValue = this.waveFormType;
                    }
                    else
                    {
                        if (Item.waveFormType.Length > 0)
                        {
                            Array.Sort(Item.waveFormType);
                            retValue = Item.waveFormType[0];
                        }
                    }
                    return retValue;
                }
                set
                {
                    this.waveFormType = value;
                }
            }

            [Description("WaveForm의 진폭(중심으로부터의 거리)을 설정합니다.")]
            [Category("WaveForm")]
            [DisplayName("\t\tAmplitude")]
            public string WaveFormAmplitude { get; set; }

            [Category("WaveForm")]
            [DisplayName("\tOffset")]
            [Description("WaveForm의 Offset을 설정합니다.")]
            public string WaveFormOffset { get; set; }

            [Category("WaveForm")]
            [DisplayName("Frequency")]
            [Description("WaveForm의 Frequency를 설정합니다.")]
            public string WaveFormFrequency { get; set; }
        }

        /// <summary>
        /// Parameters for device types that offer every mode in Item.aioMode.
        /// </summary>
        private class AoParameter_All : AoParameter
        {
            private string aioMode = "";
            [TypeConverter(typeof(AioModeConverter))]
            [Description("Channel 의 출력 모드를 변경합니다.")]
            [Category("Channel")]
            [DisplayName("Aio Mode")]
            public override string AioMode
            {
                get
                {
                    string retValue = string.Empty;
                    if (this.aioMode != null)
                    {
                        retValue = this.aioMode;
                    }
                    else
                    {
                        if (Item.aioMode.Length > 0)
                        {
                            Array.Sort(Item.aioMode);
                            retValue = Item.aioMode[0];
                        }
                    }
                    return retValue;
                }
                set
                {
                    this.aioMode = value;
                }
            }
        }

        /// <summary>
        /// The getter always returns the first volt label. Assignments go to the base auto-property
        /// and this getter ignores them, so the grid always shows volt mode.
        /// </summary>
        private class AoParameter_VoltOnly : AoParameter
        {
            [Description("Voltage 출력만 지원합니다.")]
            [TypeConverter(typeof(AioModeConverter_VoltOnly))]
            [DisplayName("Aio Mode")]
            [Category("Channel")]
            public override string AioMode
            {
                get
                {
                    return Item.aioMode_Volt[0];
                }
            }
        }

        /// <summary>
        /// Parameters for EtherCAT, with choices from the digit-mode table that the handlers also
        /// use for that device type.
        /// </summary>
        private class AoParameter_DigitOnly : AoParameter
        {
            private string aioMode = "";
            [TypeConverter(typeof(AioModeConverter_DigitOnly))]
            [DisplayName("Aio Mode")]
            [Description("Channel 의 출력 모드를 설정합니다.")]
            [Category("Channel")]
            public override string AioMode
            {
                get
                {
                    string retValue = string.Empty;
                    if (this.aioMode != null)
                    {
                        retValue = this.aioMode;
                    }
                    else
                    {
                        if (Item.aioMode_Digit.Length > 0)
                        {
                            Array.Sort(Item.aioMode_Digit);
                            retValue = Item.aioMode_Digit[0];
                        }
                    }
                    return retValue;
                }
                set
                {
                    this.aioMode = value;
                }
            }
        }

        /// <summary>
        /// Offers volt and digit through its converter but falls back to the full Item.aioMode
        /// table when the stored value is null.
        /// </summary>
        private class AoParameter_VoltDigit : AoParameter
        {
            private string aioMode = "";
            [TypeConverter(typeof(AioModeConverter_VoltDigit))]
            [Category("Channel")]
            [Description("Channel 의 출력 모드를 설정합니다.")]
            [DisplayName("Aio Mode")]
            public override string AioMode
            {
                get
                {
                    string retValue = string.Empty;
                    if (this.aioMode != null)
                    {
                        retValue = this.aioMode;
                    }
                    else
                    {
                        if (Item.aioMode.Length > 0)
                        {
                            Array.Sort(Item.aioMode);
                            retValue = Item.aioMode[0];
                        }
                    }
                    return retValue;
                }
                set
                {
                    this.aioMode = value;
                }
            }
        }


        /// <summary>
        /// Exclusive standard values turn the Type field into a drop-down of Item.waveFormType,
        /// with no free text, so the handler's table lookup always receives a listed name.
        /// </summary>
        [ComVisible(false)]
        private class WaveFormTypeConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new StandardValuesCollection(Item.waveFormType);
            }
        }

        public delegate void FormNameChangeHandler(object sender, NameChangeEventArgs e);
        /// <summary>
        /// Raised after the Form Name property changes, carrying the new name.
        /// </summary>
        public event FormNameChangeHandler FormNameChangeEvent;
    }
}
