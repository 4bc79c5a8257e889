/*
 * Shows a device's analog input channels, lets the user edit them in a property grid, and can plot
 * them live on a native chart. The constructor builds one AiInfo per channel. Load fills the
 * channel tree, picks a parameter class from device type and slave info, and clicks State. Setup
 * mode shows the tree and grid, whose edits land in chList and the chart axes; State mode lists
 * the checked channels and refreshes them on each Paint. Checking chkGraph builds the chart and
 * starts UpdateGraph on a pool thread, which plots while the box stays checked and holds between
 * passes while pauseEvent is reset. Channel formulas are evaluated by MakeExpression, Sentence,
 * GetNumber and GetSubstring.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Linq;

using Shared004;
using SolvoVan;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    [ComVisible(false)]
    public partial class formAI : DockContent
    {
        public delegate void FormNameChangeHandler(object sender, NameChangeEventArgs e);
        private FormNameChangeHandler formNameChangeEvent;
        /// <summary>
        /// Handlers are kept in the private formNameChangeEvent field so
        /// pgSetup_PropertyValueChanged can invoke it directly; it raises the event with the new
        /// name after a "Form Name" edit.
        /// </summary>
        public event FormNameChangeHandler FormNameChangeEvent
        {
            add { formNameChangeEvent = (FormNameChangeHandler)Delegate.Combine(formNameChangeEvent, value); }
            remove { formNameChangeEvent = (FormNameChangeHandler)Delegate.Remove(formNameChangeEvent, value); }
        }

        public delegate void UpdateIntervalHandler(object sender, UpdateIntervalEventArgs e);
        private UpdateIntervalHandler updateIntervalEvent;
        /// <summary>
        /// Backs updateIntervalEvent, which pgSetup_PropertyValueChanged invokes with a null sender
        /// after every "Update Interval" edit, including one that falls back to 50.
        /// </summary>
        public event UpdateIntervalHandler UpdateIntervalChangeEvent
        {
            add { updateIntervalEvent = (UpdateIntervalHandler)Delegate.Combine(updateIntervalEvent, value); }
            remove { updateIntervalEvent = (UpdateIntervalHandler)Delegate.Remove(updateIntervalEvent, value); }
        }

        /// <summary>
        /// One AiInfo per channel. List index k holds device channel channelOffset + k and matches
        /// the k-th child node under the tree root, and list rows keep that index in their Tag, so
        /// all three stay aligned only while chList keeps its order.
        /// </summary>
        public readonly List<AiInfo> chList = new List<AiInfo>();
        /// <summary>
        /// These fields are assigned only in the constructor; channelCount also sizes aiBuffer and
        /// bounds the per-channel loops in Load, chkGraph_CheckedChanged and UpdateGraph.
        /// </summary>
        public readonly int channelCount = 0;
        public readonly int channelOffset = 0;
        public readonly int deviceID = 0;
        public readonly int slaveInfo = 0;
        public readonly d.DevType deviceType = d.DevType.cEIP;
        public readonly int deviceIndex = 0;
        public readonly IntPtr hDevice;

        /// <summary>
        /// Index into chList of the channel that the grid and the graph's first y axis refer to.
        /// Tree selection, Setup and a click on a list row set it, and MakeExpression and
        /// GetSubstring read it to decide whether a failed string is this channel's formula.
        /// </summary>
        private int channelNumber = 0;

        private AiParameter pgParam;
        public String formName;
        /// <summary>
        /// Number of rows built by the last State click, one per checked channel node; Paint fills
        /// exactly this many rows. The constructor sets it to chCount before any rows exist.
        /// </summary>
        private int monitorCount = 0;
        /// <summary>
        /// Holds whichever Item range array Load picks; it is indexed by AiInfo.AiRangeMode and
        /// searched by the Range edit, and stays null when Load assigns no range list.
        /// </summary>
        private dynamic AioRangeList;
        /// <summary>
        /// Divisor for the elapsed time added to the graph's x position each pass: with 1000, an
        /// elapsed 50 advances x by 0.05. An unparsable TimeScale edit restores 1000.
        /// </summary>
        private int timeScale = 1000;

        /// <summary>
        /// True while the setup view is shown. Paint skips value updates then, and btnState_Click
        /// does nothing unless it is true; the constructor sets it so the State click made from
        /// Load builds the list.
        /// </summary>
        private bool isSetupMode = false;
        private int errorCode = 0;
        private IntPtr hWnd;

        private delegate void UpdateAi(int channel, double value);
        public bool isInitSuccess = true;
        /// <summary>
        /// Native chart handle, 0 until the graph is first enabled. chkGraph_CheckedChanged
        /// destroys and recreates it on every check, and every axis call in this form passes it.
        /// </summary>
        internal int hGraph;
        private int nPlotBufSize = 50000;
        /// <summary>
        /// Timer start filled by BeginPerfCheck. UpdateGraph reads the time since it through
        /// EndPerfCheck and restarts it every pass; enabling the graph or checking the first shown
        /// channel also restarts it.
        /// </summary>
        private long startTime = 0;
        private double g_X = 0;
        /// <summary>
        /// Gate for UpdateGraph: each plotting pass waits on it first. UI handlers Reset it before
        /// they change the chart or its area and Set it afterwards; it starts unset, and
        /// btnState_Click and chkGraph_CheckedChanged set it.
        /// </summary>
        public ManualResetEvent pauseEvent = new ManualResetEvent(false);
        /// <summary>
        /// X coordinate given to cgcPlot for every shown channel in a pass, so all channels share
        /// one time axis; it only grows, by g_X / timeScale after each pass.
        /// </summary>
        private double timeBuffer = 0;

        /// <summary>
        /// One slot per chList entry holding the last value plotted for that channel; cgcPlot
        /// receives the slot by ref.
        /// </summary>
        private double[] aiBuffer;

        /// <summary>
        /// Object shown in pgSetup for the selected channel. All values are strings;
        /// pgSetup_PropertyValueChanged parses them and picks its case by the DisplayName text, so
        /// renaming a DisplayName needs the matching case label changed too.
        /// </summary>
        private class AiParameter
        {
#pragma warning disable 0108

            /// <summary>
            /// Base versions carry no grid attributes; each subclass overrides AioMode with a
            /// converter. Only three subclasses override AioRange, so for AiParameter_CMEC and
            /// AiParameter_DigitOnly it stays a null auto-property, which is what Setup and tree
            /// selection test before writing a range.
            /// </summary>
            public virtual string AioMode { get; set; }
            public virtual string AioRange { get; set; }
            [Category("Form")]
            [DisplayName("Form Name")]
            [Description("Form 의 이름을 변경합니다.")]
            public string FormName { get; set; }
            [Category("Form")]
            [DisplayName("Update Interval")]
            [Description("Form의 갱신 주기를 설정합니다.")]
            public string UpdateInterval { get; set; }

            [Category("Channel")]
            [DisplayName("Channel Name")]
            [Description("Channel 의 이름을 변경합니다.")]
            public string ChannelName { get; set; }
            [Category("Channel")]
            [DisplayName("Formula")]
            [Description("수식이 적용 된 AD 값을 출력합니다.")]
            public string Formula { get; set; }

            [Category("Graph")]
            [DisplayName("Graph Minimum")]
            [Description("Graph의 최소값을 설정합니다.")]
            public string GraphMin { get; set; }
            [Category("Graph")]
            [DisplayName("Graph Maximum")]
            [Description("Graph의 최대값을 설정합니다.")]
            public string GraphMax { get; set; }
            [Category("Graph")]
            [DisplayName("Source")]
            [Description("함수를 적용할 경우 표시값(AD 값 / 함수 결과값)을 설정합니다.")]
            [TypeConverter(typeof(graphSourceConverter))]
            public string GraphSource
            {
                // Returns the stored choice; only when that is null does it fall back to the first
                // entry of Item.graphSource after sorting it, and Array.Sort reorders that shared
                // array itself.
                get
                {
                    string strSource = string.Empty;
                    if (this.graphSource is null)
                    {
                        if (Item.graphSource.Length > 0)
                        {
                            Array.Sort<string>(Item.graphSource);
                            strSource = Item.graphSource[0];
                        }
                    }
                    else
                    {
                        strSource = this.graphSource;
                    }
                    return strSource;
                }
                set
                {
                    this.graphSource = value;
                }
            }
            [Category("Graph")]
            [DisplayName("TimeScale")]
            [Description("Graph의 Speed를 설정합니다.")]
            public string TimeScale { get; set; }

            /// <summary>
            /// Starts as an empty string, not null, so the getter returns it unchanged until a
            /// value is set.
            /// </summary>
            private string graphSource = "";
        }

        [DefaultProperty("channel Name")]
        private class AiParameter_cEIP
            : AiParameter
        {
            [Category("Channel")]
            [DisplayName("Aio Mode")]
            [Description("Channel 의 입력 모드를 변경합니다.")]
            [TypeConverter(typeof(AioModeConverter))]
            public override string AioMode
            {
                // Same pattern as GraphSource: the stored value, else the first entry of the
                // sorted shared array. The field starts as "", so the fallback runs only after
                // null is set.
                get
                {
                    string strAioMode = string.Empty;
                    if (this.aioMode is null)
                    {
                        if (Item.aioMode.Length > 0)
                        {
                            Array.Sort<string>(Item.aioMode);
                            strAioMode = Item.aioMode[0];
                        }
                    }
                    else
                    {
                        strAioMode = this.aioMode;
                    }
                    return strAioMode;
                }
                set
                {
                    this.aioMode = value;
                }
            }

            [Category("Channel")]
            [DisplayName("Range")]
            [Description("Channel 의 입력 범위를 변경합니다.")]
            [TypeConverter(typeof(AioRangeConverter_cEIP))]
            public override string AioRange
            {
                get
                {
                    string strAioRange = string.Empty;
                    if (this.aioRange is null)
                    {
                        if (Item.aioRange_cEIP.Length > 0)
                        {
                            Array.Sort<string>(Item.aioRange_cEIP);
                            strAioRange = Item.aioRange_cEIP[0];
                        }
                    }
                    else
                    {
                        strAioRange = this.aioRange;
                    }
                    return strAioRange;
                }
                set
                {
                    this.aioRange = value;
                }
            }

            private string aioMode = "";
            private string aioRange = "";
#pragma warning restore 0108
        }
        [DefaultProperty("channel Name")]
        private class AiParameter_CPLX20x
            : AiParameter
        {
            [Category("Channel")]
            [DisplayName("Aio Mode")]
            [Description("Channel 의 입력 모드를 변경합니다.")]
            [TypeConverter(typeof(AioModeConverter))]
            public override string AioMode
            {
                get
                {
                    string strAioMode = string.Empty;
                    if (this.aioMode is null)
                    {
                        if (Item.aioMode_VoltDigit.Length > 0)
                        {
                            Array.Sort<string>(Item.aioMode_VoltDigit);
                            strAioMode = Item.aioMode_VoltDigit[0];
                        }
                    }
                    else
                    {
                        strAioMode = this.aioMode;
                    }
                    return strAioMode;
                }
                set
                {
                    this.aioMode = value;
                }
            }

            [Category("Channel")]
            [DisplayName("Range")]
            [Description("Channel 의 입력 범위를 변경합니다.")]
            [TypeConverter(typeof(AioRangeConverter_CPLX20x))]
            public override string AioRange
            {
                get
                {
                    string strAioRange = string.Empty;
                    if (this.aioRange is null)
                    {
                        if (Item.aioRange_SDLX10xDX.Length > 0)
                        {
                            Array.Sort<string>(Item.aioRange_SDLX10xDX);
                            strAioRange = Item.aioRange_SDLX10xDX[0];
                        }
                    }
                    else
                    {
                        strAioRange = this.aioRange;
                    }
                    return strAioRange;
                }
                set
                {
                    this.aioRange = value;
                }
            }

            private string aioMode = "";
            private string aioRange = "";
        }
        [DefaultProperty("channel Name")]
        private class AiParameter_SDLX10xDX
            : AiParameter
        {
            [Category("Channel")]
            [DisplayName("Aio Mode")]
            [Description("Channel 의 입력 모드를 변경합니다.")]
            [TypeConverter(typeof(AioModeConverter))]
            public override string AioMode
            {
                get
                {
                    string strAioMode = string.Empty;
                    if (this.aioMode is null)
                    {
                        if (Item.aioMode.Length > 0)
                        {
                            Array.Sort<string>(Item.aioMode_VoltDigit);
                            strAioMode = Item.aioMode_VoltDigit[0];
                        }
                    }
                    else
                    {
                        strAioMode = this.aioMode;
                    }
                    return strAioMode;
                }
                set
                {
                    this.aioMode = value;
                }
            }

            [Category("Channel")]
            [DisplayName("Range")]
            [Description("Channel 의 입력 범위를 변경합니다.")]
            [TypeConverter(typeof(AioRangeConverter_SDLX10xDX))]
            public override string AioRange
            {
                get
                {
                    string strAioRange = string.Empty;
                    if (this.aioRange is null)
                    {
                        if (Item.aioRange_SDLX10xDX.Length > 0)
                        {
                            Array.Sort<string>(Item.aioRange_SDLX10xDX);
                            strAioRange = Item.aioRange_SDLX10xDX[0];
                        }
                    }
                    else
                    {
                        strAioRange = this.aioRange;
                    }
                    return strAioRange;
                }
                set
                {
                    this.aioRange = value;
                }
            }

            private string aioMode = "";
            private string aioRange = "";
        }
        /// <summary>
        /// Used for ceCM01A. It overrides only AioMode, so AioRange stays null and no range is ever
        /// written to it.
        /// </summary>
        private class AiParameter_CMEC
            : AiParameter
        {
            [Category("Channel")]
            [DisplayName("Aio Mode")]
            [Description("Channel 의 입력 모드를 변경합니다.")]
            [TypeConverter(typeof(AioModeConverter))]
            public override string AioMode
            {
                get
                {
                    string strAioMode = string.Empty;
                    if (this.aioMode is null)
                    {
                        if (Item.aioMode.Length > 0)
                        {
                            Array.Sort<string>(Item.aioMode);
                            strAioMode = Item.aioMode[0];
                        }
                    }
                    else
                    {
                        strAioMode = this.aioMode;
                    }
                    return strAioMode;
                }
                set
                {
                    this.aioMode = value;
                }
            }

            private string aioMode = "";
        }

        /// <summary>
        /// Used for EtherCAT; its modes come from Item.aioMode_Digit, the same array that Setup,
        /// tree selection and the Aio Mode edit use when the device is EtherCAT.
        /// </summary>
        private class AiParameter_DigitOnly
            : AiParameter
        {
            [Category("Channel")]
            [DisplayName("Aio Mode")]
            [Description("Channel 의 입력 모드를 변경합니다.")]
            [TypeConverter(typeof(AioModeConverter_DigitOnly))]
            public override string AioMode
            {
                get
                {
                    string strAioMode = string.Empty;
                    if (this.aioMode is null)
                    {
                        if (Item.aioMode_Digit.Length > 0)
                        {
                            Array.Sort<string>(Item.aioMode_Digit);
                            strAioMode = Item.aioMode_Digit[0];
                        }
                    }
                    else
                    {
                        strAioMode = this.aioMode;
                    }
                    return strAioMode;
                }
                set
                {
                    this.aioMode = value;
                }
            }

            private string aioMode = "";
        }

        /// <summary>
        /// Makes the Source row a drop-down of the Item.graphSource entries. Exclusive values mean
        /// the grid accepts only those entries, and pgSetup_PropertyValueChanged maps the chosen
        /// text back to AiInfo.graphSource.
        /// </summary>
        [ComVisible(false)]
        private class graphSourceConverter
            : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new StandardValuesCollection(Item.graphSource);
            }
        }

        /// <summary>
        /// Stores the device identity, sizes aiBuffer and creates one AiInfo per channel; the tree,
        /// grid and list are built later in formAI_Load.
        /// </summary>
        public formAI(d.DevType devType, int slaveInfo, int deviceIndex, int deviceID, int chCount, int chOffset, IntPtr hDevice)
        {
            // set ai form
            InitializeComponent();
            // User painting, resize redraw and optimized double buffering are set before the first
            // paint; Paint rewrites the value column every time UpdateAI invalidates the form.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.EnableNotifyMessage, true);
            this.UpdateStyles();

            lvwItem.SmallImageList = d.lvwHeight;

            // set global variable
            this.deviceType = devType;
            this.deviceID = deviceID;
            this.slaveInfo = slaveInfo;
            this.channelCount = chCount;
            this.channelOffset = chOffset;
            this.hDevice = hDevice;
            this.deviceIndex = deviceIndex;

            aiBuffer = new double[chCount];

            formName = v.deviceName;
            this.Text = v.deviceName;

            monitorCount = chCount;
            isSetupMode = true;

            // The loop runs over device channel numbers, so AiInfo gets the absolute number while
            // chList stores it at i - channelOffset: with chOffset 8 and chCount 4, channels 8 to
            // 11 land at indexes 0 to 3.
            for (int i = channelOffset; i < channelOffset + channelCount; ++i)
            {
                this.chList.Add(new AiInfo(devType, slaveInfo, deviceID, i, this.hDevice));
            }
        }

        /// <summary>
        /// Adds the form name as the tree root with one checked child per channel, each tagged with
        /// its chList index, then chooses the grid class and range list and clicks State. With zero
        /// channels only the root is added and pgParam stays null.
        /// </summary>
        private void formAI_Load(object sender, EventArgs e)
        {
            // initializing setup channel tree view
            tvwChList.Nodes.Add(formName);
            tvwChList.Nodes[0].Checked = true;
            if (channelCount > 0)
            {
                for (int i = 0; i < channelCount; ++i)
                {
                    tvwChList.Nodes[0].Nodes.Add(chList[i].name);
                    tvwChList.Nodes[0].Nodes[i].Tag = i;
                    tvwChList.Nodes[0].Nodes[i].Checked = true;
                }

                // Device type, and for DAQ_SD and DAQ_LX the slave info, decide the grid class and
                // AioRangeList; DAQ_LX with slave info other than 2 or 3, and any type not listed,
                // leave both unset.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                    case d.DevType.RTEX:
                    case d.DevType.MLink2:
                    case d.DevType.MLink3:
                    case d.DevType.CNet:
                        pgParam = new AiParameter_cEIP();
                        AioRangeList = Item.aioRange_cEIP;
                        break;
                    case d.DevType.DAQ_SD:
                        if (slaveInfo == 0)
                        {
                            pgParam = new AiParameter_CPLX20x();
                            AioRangeList = Item.aioRange_CPLX2;
                        }
                        else
                        {
                            pgParam = new AiParameter_SDLX10xDX();
                            AioRangeList = Item.aioRange_SDLX10xDX;
                        }
                        break;
                    case d.DevType.DAQ_LX:
                        if (slaveInfo == 3)
                        {
                            pgParam = new AiParameter_CPLX20x();
                            AioRangeList = Item.aioRange_CPLX2;
                        }
                        else if (slaveInfo == 2)
                        {
                            pgParam = new AiParameter_SDLX10xDX();
                            AioRangeList = Item.aioRange_SDLX10xDX;
                        }
                        break;
                    case d.DevType.DAQ_DX:
                        pgParam = new AiParameter_SDLX10xDX();
                        AioRangeList = Item.aioRange_SDLX10xDX;
                        break;
                    case d.DevType.ceCM01A:
                        pgParam = new AiParameter_CMEC();
                        break;
                    case d.DevType.EtherCAT:
                        pgParam = new AiParameter_DigitOnly();
                        break;
                }

                // The grid edits this one object for whichever channel is selected; the handlers
                // copy values between it and chList.
                pgSetup.SelectedObject = pgParam;

                // Runs btnState_Click, which builds the value list because the constructor left
                // isSetupMode true.
                btnState.PerformClick();
            }
        }

        /// <summary>
        /// Displayed values change only in formAI_Paint, so invalidating the form is what refreshes
        /// them.
        /// </summary>
        internal void UpdateAI()
        {
            this.Invalidate();
        }

        /// <summary>
        /// Switches to the setup view with the first channel selected and loads its settings into
        /// the grid. Setting SelectedNode also raises AfterSelect when the selection changes, which
        /// loads the same fields.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            isSetupMode = true;

            tvwChList.SelectedNode = tvwChList.Nodes[0].Nodes[0]; ;
            channelNumber = 0;

            pgParam.ChannelName = chList[0].name;
            pgParam.FormName = formName;
            pgParam.UpdateInterval = v.aiUpdateInterval.ToString();
            pgParam.Formula = chList[channelNumber].formula;
            pgParam.GraphSource = Item.graphSource[chList[channelNumber].graphSource];
            // The limits shown match the channel's source: AD limits for source 0, formula limits
            // otherwise.
            pgParam.GraphMin = (chList[0].graphSource == 0) ? chList[0].graphMin_AD.ToString() : chList[0].graphMin_F.ToString();
            pgParam.GraphMax = (chList[0].graphSource == 0) ? chList[0].graphMax_AD.ToString() : chList[0].graphMax_F.ToString();
            // EtherCAT modes index Item.aioMode_Digit and all others Item.aioMode, using the
            // channel's aioMode value.
            if (deviceType != d.DevType.EtherCAT)
                pgParam.AioMode = Item.aioMode[(int)chList[0].aioMode];
            else
                pgParam.AioMode = Item.aioMode_Digit[(int)chList[0].aioMode];
            pgParam.TimeScale = timeScale.ToString();
            // AioRange is non-null only on the grid classes that override it, so ceCM01A and
            // EtherCAT never index AioRangeList here.
            if (!(pgParam.AioRange is null))
                pgParam.AioRange = AioRangeList[chList[0].AiRangeMode];

            pgSetup.Refresh();

            tvwChList.ExpandAll();

            // Collapsing the state panel leaves only the setup panel visible.
            scMain.Panel1Collapsed = true;
        }

        /// <summary>
        /// Rebuilds the value list from the checked tree channels and shows the state view.
        /// Example: with four channels and channel 1 unchecked, rows 0, 1 and 2 get Tags "0", "2"
        /// and "3", and monitorCount becomes 3.
        /// </summary>
        private void btnState_Click(object sender, EventArgs e)
        {
            if (!isSetupMode) return;

            monitorCount = 0;

            lvwItem.Items.Clear();
            for (int i = 0; i < tvwChList.Nodes[0].Nodes.Count; i++)
            {
                if (!tvwChList.Nodes[0].Nodes[i].Checked) continue;

                // The row layout is fixed: sub-item 1 holds the name and sub-item 2 the value that
                // Paint overwrites, starting at "0".
                lvwItem.Items.Add("");
                lvwItem.Items[monitorCount].SubItems.Add(chList[i].name);
                // The Tag keeps the chList index, which differs from the row index once a channel
                // is unchecked. lvwItem_Click and lvwItem_ItemChecked read it back.
                lvwItem.Items[monitorCount].Tag = i.ToString();
                // The row checkbox mirrors isShow, which decides whether UpdateGraph plots the
                // channel.
                lvwItem.Items[monitorCount].Checked = chList[i].isShow;
                lvwItem.Items[monitorCount].SubItems.Add("0");
                ++monitorCount;
            }
            scMain.Panel2Collapsed = true;

            // The graph panel and the row checkboxes are shown only while chkGraph is checked.
            scState_Main.Panel2Collapsed = !chkGraph.Checked;
            lvwItem.CheckBoxes = chkGraph.Checked;
            // Releases UpdateGraph if a graph is running.
            pauseEvent.Set();

            isSetupMode = false;
        }

        /// <summary>
        /// Loads the selected channel into the grid. Selecting a channel node checks it, selecting
        /// the root unchecks the root, and the root maps to channel 0.
        /// </summary>
        private void tvwChList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            e.Node.Checked = e.Node.Nodes.Count == 0;
            channelNumber = e.Node.Level == 0 ? 0: e.Node.Index;

            pgParam.ChannelName = chList[channelNumber].name;
            pgParam.FormName = formName;
            pgParam.UpdateInterval = v.aiUpdateInterval.ToString();
            pgParam.Formula = chList[channelNumber].formula;
            pgParam.GraphSource = Item.graphSource[chList[channelNumber].graphSource];
            pgParam.GraphMin = (chList[channelNumber].graphSource == 0) ? chList[channelNumber].graphMin_AD.ToString() : chList[channelNumber].graphMin_F.ToString();
            pgParam.GraphMax = (chList[channelNumber].graphSource == 0) ? chList[channelNumber].graphMax_AD.ToString() : chList[channelNumber].graphMax_F.ToString();
            pgParam.AioMode = (deviceType == d.DevType.EtherCAT) ? Item.aioMode_Digit[(int)chList[channelNumber].aioMode] : Item.aioMode[(int)chList[channelNumber].aioMode];
            if (!(pgParam.AioRange is null))
                pgParam.AioRange = AioRangeList[chList[channelNumber].AiRangeMode];

            pgSetup.Refresh();
        }

        private void tvwChList_NodeMoseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tvwChList.NodeMouseClickCheck(tvwChList, e);
        }

        /// <summary>
        /// Applies one grid edit, with the case chosen by the row's display label. Aio Mode and
        /// Range apply to every node in tvwChList.SelectedNodes; the other channel edits touch only
        /// channelNumber.
        /// </summary>
        private void pgSetup_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Every grid property is a string, so a non-string value ends the handler without a
            // change.
            string changedValue = e.ChangedItem.Value as string;
            if (changedValue is null) return;

            bool isValid = false;
            switch (e.ChangedItem.Label)
            {
                case "Form Name":
                    formName = changedValue;
                    this.Text = formName;
                    tvwChList.Nodes[0].Text = formName;
                    // The new name reaches the caption, the tree root and every
                    // FormNameChangeEvent subscriber.
                    formNameChangeEvent.Invoke(this, new NameChangeEventArgs(formName));
                    break;
                case "Channel Name":
                    chList[channelNumber].name = changedValue;
                    tvwChList.Nodes[0].Nodes[channelNumber].Text = chList[channelNumber].name;
                    break;
                case "Aio Mode":
                    int tempValue = 0;
                    if (deviceType == d.DevType.EtherCAT)
                    {
                        tempValue = f.ArrayFind(Item.aioMode_Digit,  changedValue);
                    }
                    else
                    {
                        tempValue = f.ArrayFind(Item.aioMode, changedValue);
                    }

                    // Each selected node's Index is used as the chList index, which matches only
                    // for channel nodes under the root.
                    for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                        chList[tvwChList.SelectedNodes[i].Index].aioMode = (d.aioMode)tempValue;
                    break;
                case "Range":
                    int selectValue = f.ArrayFind(AioRangeList, changedValue);
                    for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                    {
                        chList[tvwChList.SelectedNodes[i].Index].AiRangeMode = selectValue;
                    }
                    break;
                case "Update Interval":
                    // Unparsable text sets the interval to 50 and writes it back to the grid;
                    // subscribers are notified either way.
                    if (!Int32.TryParse(changedValue, out v.aiUpdateInterval))
                    {
                        v.aiUpdateInterval = 50;
                        pgParam.UpdateInterval = v.aiUpdateInterval.ToString();
                        pgSetup.Refresh();
                    }
                    updateIntervalEvent.Invoke(null, new UpdateIntervalEventArgs(v.aiUpdateInterval));
                    break;
                case "Formula":
                    // Spaces are stripped before parsing, so "2 x + 1" is stored as "2x+1".
                    chList[channelNumber].formula = pgParam.Formula.Replace(" ", "");
                    // An empty formula switches the channel back to raw AD values, restores the AD
                    // limits on both y axes, and leaves before MakeExpression.
                    if (string.IsNullOrEmpty(chList[channelNumber].formula))
                    {
                        chList[channelNumber].isFormulaUsing = false;
                        pgParam.GraphSource = Item.graphSource[0];
                        chList[channelNumber].graphSource = 0;
                        pgParam.GraphMax = chList[channelNumber].graphMax_AD.ToString();
                        pgParam.GraphMin = chList[channelNumber].graphMin_AD.ToString();
                        if (chkGraph.Checked)
                        {
                            SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, chList[channelNumber].graphMin_AD, chList[channelNumber].graphMax_AD, 0);
                            SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 1, chList[channelNumber].graphMin_AD, chList[channelNumber].graphMax_AD, 1);
                        }
                        pgSetup.Refresh();
                        break;
                    }

                    bool isSuccess = true, isMinSuccess = true; 
                    pgParam.GraphSource = Item.graphSource[1];
                    chList[channelNumber].graphSource = 1;
                    // The formula limits are the formula evaluated at the AD limits.
                    chList[channelNumber].graphMax_F = MakeExpression(ref chList[channelNumber].formula, chList[channelNumber].graphMax_AD, ref isSuccess);
                    chList[channelNumber].graphMin_F = MakeExpression(ref chList[channelNumber].formula, chList[channelNumber].graphMin_AD, ref isSuccess);
                    double temp = 0;
                    // A decreasing formula flips the limits, so they are swapped: "100-x" over AD
                    // 0 to 10 gives 100 at the minimum and 90 at the maximum, stored as 90 to 100.
                    if (chList[channelNumber].graphMin_F > chList[channelNumber].graphMax_F)
                    {
                        temp = chList[channelNumber].graphMin_F;
                        chList[channelNumber].graphMin_F = chList[channelNumber].graphMax_F;
                        chList[channelNumber].graphMax_F = temp;
                    }
                    // The grid and the first y axis get the new limits only when evaluation
                    // succeeded; otherwise the grid keeps the values it held.
                    if (isMinSuccess && isSuccess)
                    {
                        pgParam.GraphMax = chList[channelNumber].graphMax_F.ToString();
                        pgParam.GraphMin = chList[channelNumber].graphMin_F.ToString();
                        if (chkGraph.Checked)
                            SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, chList[channelNumber].graphMin_F, chList[channelNumber].graphMax_F, 1);
                    }
                    pgSetup.Refresh();
                    break;
                case "Source":
                    // The selected text is mapped back to the stored source index, then
                    // UpdateGraphYAxis may switch it to 0 when no formula is in use; the grid then
                    // shows the limits of the resulting source.
                    chList[channelNumber].graphSource = f.ArrayFind(Item.graphSource, changedValue);
                    UpdateGraphYAxis();

                    pgParam.GraphMin = (chList[channelNumber].graphSource == 0) ? chList[channelNumber].graphMin_AD.ToString() : chList[channelNumber].graphMin_F.ToString();
                    pgParam.GraphMax = (chList[channelNumber].graphSource == 0) ? chList[channelNumber].graphMax_AD.ToString() : chList[channelNumber].graphMax_F.ToString();

                    break;
                case "Graph Minimum":
                    // The minimum goes to the AD or formula limit according to the source.
                    // Unparsable text falls back to vMin, or to the formula evaluated at vMin, and
                    // that value is written back to the grid.
                    if (chList[channelNumber].graphSource == 0)
                    {
                        if (!Double.TryParse(changedValue, out chList[channelNumber].graphMin_AD))
                        {
                            chList[channelNumber].graphMin_AD = chList[channelNumber].vMin;
                            pgParam.GraphMin = chList[channelNumber].graphMin_AD.ToString();
                        }
                        if (chkGraph.Checked)
                            errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, chList[channelNumber].graphMin_AD, chList[channelNumber].graphMax_AD, 1);
                    }
                    else
                    {
                        if (!Double.TryParse(changedValue, out chList[channelNumber].graphMin_F))
                        {
                            chList[channelNumber].graphMin_F = MakeExpression(ref chList[channelNumber].formula, chList[channelNumber].vMin, ref isValid);
                            pgParam.GraphMin = chList[channelNumber].graphMin_F.ToString();
                        }
                        if (chkGraph.Checked)
                            errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, chList[channelNumber].graphMin_F, chList[channelNumber].graphMax_F, 1);
                    }
                    break;
                case "Graph Maximum":
                    // Mirrors Graph Minimum with vMax as the fallback; the first y axis is updated
                    // only while the graph is shown.
                    if (chList[channelNumber].graphSource == 0)
                    {
                        if (!Double.TryParse(changedValue, out chList[channelNumber].graphMax_AD))
                        {
                            chList[channelNumber].graphMax_AD = chList[channelNumber].vMax;
                            pgParam.GraphMax = chList[channelNumber].graphMax_AD.ToString();
                        }
                        if (chkGraph.Checked)
                            errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, chList[channelNumber].graphMin_AD, chList[channelNumber].graphMax_AD, 1);
                    }
                    else
                    {

                        if (!Double.TryParse(changedValue, out chList[channelNumber].graphMax_F))
                        {
                            chList[channelNumber].graphMax_F = MakeExpression(ref chList[channelNumber].formula, chList[channelNumber].vMax, ref isValid);
                            pgParam.GraphMax = chList[channelNumber].graphMax_F.ToString();
                        }
                        if (chkGraph.Checked)
                            errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, chList[channelNumber].graphMin_F, chList[channelNumber].graphMax_F, 1);
                    }
                    break;
                case "TimeScale":
                    // Only unparsable text is replaced by 1000; any parsed value is used as typed,
                    // as the divisor in UpdateGraph.
                    if (!Int32.TryParse(changedValue, out timeScale))
                    {
                        timeScale = 1000;
                        pgParam.TimeScale = timeScale.ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets the first y axis from the selected channel's source and redraws. Source 1 with a
        /// formula in use puts formula limits on axis 0 and AD limits on axis 1; source 1 without
        /// one is switched back to 0 and gets AD limits.
        /// </summary>
        private void UpdateGraphYAxis()
        {
            if (chList[channelNumber].graphSource == 0)
            {
                errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, chList[channelNumber].graphMin_AD, chList[channelNumber].graphMax_AD, 1);
            }
            else
            {
                if (chList[channelNumber].isFormulaUsing)
                {
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, chList[channelNumber].graphMin_F, chList[channelNumber].graphMax_F, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 1, chList[channelNumber].graphMin_AD, chList[channelNumber].graphMax_AD, 1);
                }
                else
                {
                    chList[channelNumber].graphSource = 0;
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, chList[channelNumber].graphMin_AD, chList[channelNumber].graphMax_AD, 1);
                }
            }
            errorCode = SolvoVan.SafeNativeMethods.cgcRefreshAll(hGraph);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A close by the user (the Exit buttons, the close box) is cancelled and hides the window,
        /// so it stays alive and its ribbon button shows it again; a close of the program goes
        /// through. Unchecking chkGraph collapses the graph and ends the UpdateGraph loop, which
        /// polls that box.
        /// </summary>
        private void formAI_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.chkGraph.Checked = false;

            if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Visible = false; }
        }

        /// <summary>
        /// Outside setup mode, writes the current value of each checked channel into the list's
        /// value column. i walks the tree's channel nodes and j the list rows; unchecked nodes get
        /// no row, and the loop ends once monitorCount rows are filled.
        /// </summary>
        private void formAI_Paint(object sender, PaintEventArgs e)
        {
            int j = 0;
            bool isSuccess = true;
            if (!isSetupMode)
            {
                // EtherCAT and Soft_EtherCAT devices are read from the slave's input PDO buffer,
                // copied as channelCount 32-bit ints with one int per channel in chList order.
                if ((deviceType == d.DevType.EtherCAT) || (deviceType == d.DevType.Soft_EtherCAT))
                {
                    int[] aiValue = new int[channelCount];
                    IntPtr inPDO = TelmeTro.SafeNativeMethods.ecSlv_InPDO_GetBufPtr(deviceID, (ushort)slaveInfo, 0, ref errorCode);
                    Marshal.Copy(inPDO, aiValue, 0, aiValue.Length);

                    for (int i = 0; j < monitorCount; ++i)
                    {
                        if (!tvwChList.Nodes[0].Nodes[i].Checked) continue;
                        if (chList[i].graphSource == 0)
                        {
                            // The raw value is the upper 16 bits of each int. Example: 0x12340000
                            // gives 0x1234 = 4660, shown as "4660.000"; a value of 0x2800 or above
                            // is shown as minus (0xFFFF minus it), so 0xFFF0 shows "-15.000".
                            int value = (aiValue[i] >> 16) & 0x0000FFFF;
                            if (value < 0x2800)
                                lvwItem.Items[j].SubItems[2].Text = String.Format("{0:0.000}", value);
                            else
                                lvwItem.Items[j].SubItems[2].Text = String.Format("-{0:0.000}", 0xFFFF - value);
                        }
                        else
                        {
                            // Formula channels pass the same 16-bit value to MakeExpression.
                            lvwItem.Items[j].SubItems[2].Text = String.Format("{0:0.000}",
                                MakeExpression(ref chList[i].formula, (aiValue[i] >> 16) & 0xFFFF, ref isSuccess));
                        }
                        ++j;
                    }
                }
                else
                {
                    // Other devices use AiInfo.AiValue with four decimals, passed through the
                    // formula when the source is not 0.
                    for (int i = 0; j < monitorCount; ++i)
                    {
                        if (!tvwChList.Nodes[0].Nodes[i].Checked) continue;
                        if (chList[i].graphSource == 0)
                        {
                            lvwItem.Items[j].SubItems[2].Text = String.Format("{0:0.0000}", chList[i].AiValue);
                        }
                        else
                        {
                            lvwItem.Items[j].SubItems[2].Text = String.Format("{0:0.0000}",
                                MakeExpression(ref chList[i].formula, chList[i].AiValue, ref isSuccess));
                        }
                        ++j;
                    }
                }
            }
        }

        /// <summary>
        /// The row Tag gives the chList index. When this check leaves exactly one channel shown,
        /// the timer restarts, so the next gap UpdateGraph measures starts here.
        /// </summary>
        private void lvwItem_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            this.chList[Convert.ToInt32(e.Item.Tag)].isShow = e.Item.Checked;
            int count = this.chList.Where(x => x.isShow == true).Count();
            if (e.Item.Checked)
            {
                if (count == 1) SafeNativeMethods.BeginPerfCheck(out this.startTime);
            }
        }

        /// <summary>
        /// Points the first y axis at the clicked row's channel while plotting is paused; the
        /// focused row's Tag, not its position, gives the channel.
        /// </summary>
        private void lvwItem_Click(object sender, EventArgs e)
        {
            pauseEvent.Reset();
            channelNumber = Convert.ToInt32(lvwItem.FocusedItem.Tag);

            if (chList[channelNumber].graphSource == 0)
            {
                errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, chList[channelNumber].graphMin_AD, chList[channelNumber].graphMax_AD, 1);
            }
            else
            {
                errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, chList[channelNumber].graphMin_F, chList[channelNumber].graphMax_F, 1);
            }

            errorCode = SolvoVan.SafeNativeMethods.cgcRefreshAll(hGraph);
            pauseEvent.Set();
        }

        /// <summary>
        /// Pauses plotting, then either builds a new chart in the graph panel and starts
        /// UpdateGraph, or collapses the panel, which also ends UpdateGraph's loop because that
        /// loop polls chkGraph.Checked.
        /// </summary>
        private void chkGraph_CheckedChanged(object sender, EventArgs e)
        {
            this.pauseEvent.Reset();
            if (chkGraph.Checked)
            {
                scState_Main.Panel2Collapsed = false;
                bool isGraphCreated = false;
                try
                {
                    hWnd = scState_Main.Panel2.Handle;
                    // The old chart is destroyed before a new one is created on the panel handle,
                    // so the form holds one chart at a time.
                    if (hGraph != 0) SolvoVan.SafeNativeMethods.cgcDestroy((IntPtr)hGraph);
                    hGraph = SolvoVan.SafeNativeMethods.cgcCreate(hWnd);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetGraphTitleAttribute(hGraph, 0, 0);
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 0, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetPlotMode(hGraph, 1);	// 실시간 Data update
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetChartBufferSize(hGraph, nPlotBufSize);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetLegendAttribute(hGraph, 0, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetCtrlBarAttribute(hGraph, 1, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetXAxisAttribute(hGraph, 0, 0, 1);
                    // Remove 3D Effect
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 5, 0);
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 2, 0);
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 3, 0);
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 4, 0);
                    // Using AutoScaling
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 0, 0, 1);

                    //Graph 배경 색상
                    SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 1, SafeNativeMethods.RGB(255, 255, 255));
                    
                    //Plotting 배경 색상
                    SolvoVan.SafeNativeMethods.cgcSetPlotAttribute(hGraph, 0, 11, SafeNativeMethods.RGB(255, 255, 255));
                    //Plotting Grid 색상
                    SolvoVan.SafeNativeMethods.cgcSetGridAttribute(hGraph, 1, SafeNativeMethods.RGB(0, 0, 0));
                    //TagLine, Tick 색상
                    SolvoVan.SafeNativeMethods.cgcSetXAxisAttribute(hGraph, 0, 7, SafeNativeMethods.RGB(0, 0, 0));
                    SolvoVan.SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 0, 7, SafeNativeMethods.RGB(0, 0, 0));
                    //Channel 이름 색상
                    SolvoVan.SafeNativeMethods.cgcSetLegendAttribute(hGraph, 5, 0);
                    SolvoVan.SafeNativeMethods.cgcSetLegendAttribute(hGraph, 4, SafeNativeMethods.RGB(0, 0, 0));
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 10, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetFrameAttribute(hGraph, 11, 1);

                    errorCode = SolvoVan.SafeNativeMethods.cgcSetCursorAttribute(hGraph, 2, 7, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetCursorAttribute(hGraph, 2, 8, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetXAxisTitle(hGraph, 0, "Time [ms]");
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisTitle(hGraph, 0, "AI");
                    // Both y axes start at channel 0's AD limits; the added axis has index 1, the
                    // one UpdateGraphYAxis and the Formula edit also set.
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 0, chList[0].graphMin_AD, chList[0].graphMax_AD, 1);

                    errorCode = SolvoVan.SafeNativeMethods.cgcAddYAxis(hGraph);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 1, 0, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 1, 1, 1);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisAttribute(hGraph, 1, 7, 0);
                    errorCode = SolvoVan.SafeNativeMethods.cgcSetYAxisRange(hGraph, 1, chList[0].graphMin_AD, chList[0].graphMax_AD, 1);

                    Random color = new Random();
                    // One plot channel is added per chList entry, in order, so plot channel i is
                    // chList index i, as cgcPlot in UpdateGraph expects; each gets a random color
                    // stored in AiInfo.color and its index as title.
                    for (int i = 0; i < channelCount; ++i)
                    {
                        int T_Color = SafeNativeMethods.RGB(color.Next(0, 256), color.Next(0, 256), color.Next(0, 256));
                        chList[i].color = T_Color;
                        errorCode = SolvoVan.SafeNativeMethods.cgcAddPlotChannel(hGraph, 0, 0, T_Color);
                        errorCode = SolvoVan.SafeNativeMethods.cgcSetPlotAttribute(hGraph, i, 5, 2);
                        SolvoVan.SafeNativeMethods.cgcSetChannelTitle(hGraph, i, i.ToString());
                    }
                    // Pins the list panel to the width of its three columns plus 24; with the
                    // designer widths 20 + 80 + 100 that is 224.
                    scState_Main.SplitterDistance = lvwItem.Columns[0].Width + lvwItem.Columns[1].Width + lvwItem.Columns[2].Width + 24;
                    this.scState_Main.FixedPanel = FixedPanel.Panel1;
                    isGraphCreated = true;
                }
                catch (DllNotFoundException)
                {
                    // Any failure while building the chart is logged and clears isInitSuccess, and
                    // UpdateGraph is then not started, though the panel stays expanded.
                    ucLogView.sLog.Add("AI", "chkGraph_CheckedChanged", "Can not find file : SolvoVan.dll", 100, 0);
                    isInitSuccess = false;
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add("AI", "chkGraph_CheckedChanged", ex.Message.ToString(), 100, 0);
                    isInitSuccess = false;
                }
                // Rows checked before the graph existed become shown channels, so they are plotted
                // from the first pass.
                for (int i = 0; i < monitorCount; ++i)
                {
                    if (lvwItem.Items[i].Checked)
                        chList[Convert.ToInt32(lvwItem.Items[i].Tag)].isShow = true;
                }
                lvwItem.Refresh();
                // The timer restarts just before the worker starts, so its first gap is measured
                // from here.
                SafeNativeMethods.BeginPerfCheck(out this.startTime);
                if (isGraphCreated)
                    ThreadPool.QueueUserWorkItem(new WaitCallback(UpdateGraph));
            }
            else
            {
                scState_Main.Panel2Collapsed = true;
            }
            // Row checkboxes, which pick the plotted channels, appear only with the graph.
            lvwItem.CheckBoxes = chkGraph.Checked;
            pauseEvent.Set();
        }

        /// <summary>
        /// Plotting loop run on a pool thread. Each pass waits on pauseEvent, takes the time since
        /// the last pass into g_X, plots every shown channel at the shared timeBuffer, then
        /// advances timeBuffer; the loop ends once chkGraph is unchecked. The AIGRAPH bit is set
        /// while it runs and cleared at the end.
        /// </summary>
        internal void UpdateGraph(Object obj)
        {
            v.runningState |= d.RunningState.AIGRAPH;

            int deviceCurrentNumber = Device.CurrentDevice.deviceNumber;
            bool isSuccess = false;

            while (this.chkGraph.Checked)
            {
                if (pauseEvent.WaitOne())
                {
                    g_X = SafeNativeMethods.EndPerfCheck(startTime);
                    SafeNativeMethods.BeginPerfCheck(out startTime); // 현재 시간 측정 시작

                    for (int i = 0; i < channelCount; ++i)
                    {
                        if (!chList[i].isShow) continue;

                        aiBuffer[i] = chList[i].AiValue;
                        if (chList[i].graphSource == 1)
                        {
                            // Formula channels are plotted as the formula result, not the raw
                            // value.
                            aiBuffer[i] = MakeExpression(ref chList[i].formula, aiBuffer[i], ref isSuccess);
                        }
                        errorCode = SolvoVan.SafeNativeMethods.cgcPlot(hGraph, i, ref this.timeBuffer, ref aiBuffer[i], 1);
                    }

                    errorCode = SolvoVan.SafeNativeMethods.cgcUpdatePlot(hGraph);

                    // Example: a gap of 20 with timeScale 10 moves the next samples 2 to the
                    // right.
                    this.timeBuffer += g_X / this.timeScale;
                }
                // The one-millisecond sleep keeps the loop from spinning when no channel is shown.
                Thread.Sleep(1);
            }

            v.runningState &= ~d.RunningState.AIGRAPH;
        }

        private void scState_Main_SplitterMoved(object sender, SplitterEventArgs e)
        {
            graphResize();
        }

        private int prvWidth = 0;
        /// <summary>
        /// Keeps the chart fitted, then relabels the buttons only when the width crosses 300: going
        /// from 320 to 290 switches to one-letter labels, and going from 290 to 310 restores the
        /// full ones.
        /// </summary>
        private void formAI_Resize(object sender, EventArgs e)
        {
            graphResize();

            if (Size.Width < 300 && prvWidth >= 300)
            {
                btnSetup.Text = btnState.Text = "S";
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
            prvWidth = Width;
        }

        /// <summary>
        /// Fits the chart to the graph panel with plotting paused. Reset stops only the next pass,
        /// so the 10 ms sleep gives a pass already past WaitOne time to end before the frame area
        /// changes.
        /// </summary>
        private void graphResize()
        {
            if (!chkGraph.Checked) return;
            pauseEvent.Reset();
            Thread.Sleep(10);

            Rect clntRct = new Rect();
            // The frame area is the graph panel's bounds in scState_Main coordinates.
            clntRct.top = scState_Main.Panel2.Top;
            clntRct.bottom = scState_Main.Panel2.Bottom;
            clntRct.left = scState_Main.Panel2.Left;
            clntRct.right = scState_Main.Panel2.Right;

            if (hGraph != 0)
                SolvoVan.SafeNativeMethods.cgcSetFrameArea(hGraph, clntRct);
            pauseEvent.Set();
        }

        /// <summary>
        /// Once a resize drag ends, the whole chart is redrawn once.
        /// </summary>
        private void formAI_ResizeEnd(object sender, EventArgs e)
        {
            if (chkGraph.Checked)
                errorCode = SolvoVan.SafeNativeMethods.cgcRefreshAll(hGraph);
        }

        /// <summary>
        /// Evaluates a channel formula for one input value by recursive descent. This level adds
        /// and subtracts terms, Sentence multiplies and divides factors, and GetNumber reads one
        /// factor. Any letter stands for inputVal. Example: "2x(x+1)" with inputVal 3 gives
        /// 2*3*(3+1) = 24. An empty string gives 0 with isSuccess false.
        /// </summary>
        public double MakeExpression(ref string str, double inputVal, ref bool isSuccess)
        {
            // The index is shared with Sentence through ref, and each helper advances it past what
            // it reads.
            int i = 0;
            // 첫 항이 +나 -로 시작하는 경우는 없으므로, 먼저 첫 항부터 계산함
            double result = Sentence(ref str, inputVal, ref i, ref isSuccess);
            if (!isSuccess) return 0;

            // After the first term, + and - add or subtract the next term, and a digit multiplies
            // by the term it starts, so "(x)2" with inputVal 3 gives 6.
            while (i < str.Length)
            {
                // 숫자가 나오면 곱해줌. 명시적으로 곱하기를 쓰지 않아도 되도록 함.
                if (!char.IsDigit(str[i]))
                {
                    switch (str[i])
                    {
                        case '+':
                            i++;
                            result += Sentence(ref str, inputVal, ref i, ref isSuccess);
                            break;
                        case '-':
                            i++;
                            result -= Sentence(ref str, inputVal, ref i, ref isSuccess);
                            break;
                        case '(':
                            i++;
                            string element = GetSubstring(ref str, ref i);
                            result *= MakeExpression(ref element, inputVal, ref isSuccess);
                            return result;
                        // Any other character fails the whole evaluation with 0; for example,
                        // "x^2" stops at '^'. When the failing string is the selected channel's
                        // formula, that formula is cleared and isFormulaUsing is set false.
                        default:
                            if (str == chList[channelNumber].formula)
                            {
                                chList[channelNumber].formula = "";
                                chList[channelNumber].isFormulaUsing = false;
                            }
                            isSuccess = false;
                            return 0;
                    }
                }
                else
                {
                    result *= Sentence(ref str, inputVal, ref i, ref isSuccess);
                }
            }
            return result;
        }

        /// <summary>
        /// Evaluates one term: a factor followed by any run of '*', '/', letters and '(' groups,
        /// applied left to right. A letter multiplies by inputVal, so "3/2x" with inputVal 4 is
        /// (3/2)*4 = 6, not 3/8. It stops at the first other character and leaves index on it for
        /// MakeExpression.
        /// </summary>
        public double Sentence(ref string str, double inputVal, ref int index, ref bool isSuccess)
        {
            double result = GetNumber(ref str, inputVal, ref index, ref isSuccess);
            if (!isSuccess) return 0;

            while (index < str.Length)
            {
                if (str[index] == '*')
                {
                    index++;
                    result *= GetNumber(ref str, inputVal, ref index, ref isSuccess);
                    continue;
                }

                if (str[index] == '/')
                {
                    index++;
                    // Dividing by a zero factor gives an infinite or NaN double, not an exception.
                    result /= GetNumber(ref str, inputVal, ref index, ref isSuccess);
                    continue;
                }

                if (char.IsLetter(str[index]))
                {
                    index++;
                    result *= inputVal;
                    continue;
                }

                if (str[index] == '(')
                {
                    index++;
                    string element = GetSubstring(ref str, ref index);
                    result *= MakeExpression(ref element, inputVal, ref isSuccess);
                    continue;
                }

                break;
            }
            return result;
        }

        /// <summary>
        /// Reads one factor: a '(' group, a letter (inputVal, times any number right after it) or
        /// an unsigned decimal number. isSuccess is set true on every call and false only when the
        /// index is already at the end, as in "2*". A character that starts none of these returns 0
        /// without moving, so "-x" evaluates as 0 - x.
        /// </summary>
        public double GetNumber(ref string str, double inputVal, ref int index, ref bool isSuccess)
        {
            double result = 0;
            isSuccess = true;
            if (index >= str.Length)
            {
                isSuccess = false;
                return 0;
            }

            //이전값 적용
            if (str[index] == '(')
            {
                index++;
                string element = GetSubstring(ref str, ref index);
                return MakeExpression(ref element, inputVal, ref isSuccess);
            }

            //이전값 적용
            if (char.IsLetter(str[index]))
            {
                result = inputVal;
                index++;
                // Digits after the letter multiply it, so "x3" with inputVal 2 gives 6.
                if (index < str.Length && char.IsDigit(str, index))
                    return result * GetNumber(ref str, inputVal, ref index, ref isSuccess);
            }

            // 숫자의 int 부분
            while (index < str.Length && char.IsDigit(str, index))
            {
                // Digits accumulate left to right: "12.5" reads 1, then 12, then the fraction part
                // adds 0.5.
                result = (result * 10) + Char.GetNumericValue(str[index]);
                index++;
            }

            // Without a '.' after the digits, the integer part is the whole factor.
            if (index == str.Length || str[index] != '.') return result;

            // 숫자의 float 부분
            double div = 1;
            index++;
            while (index < str.Length && char.IsDigit(str, index))
            {
                // Each fraction digit is scaled by one more power of 0.1, so ".25" adds 0.2 and
                // then 0.05.
                div *= 0.1;
                result += char.GetNumericValue(str[index]) * div;
                index++;
            }
            return result;
        }

        /// <summary>
        /// Returns the text between an opening '(' that is already consumed and its matching ')',
        /// counting nested pairs. Index is left just past that ')'. Example: str "3(x+(1))" with
        /// index 2 returns "x+(1)" and leaves index at 8. If there is no match, index ends at
        /// str.Length, the result is empty, and when str is the selected channel's formula it is
        /// cleared and switched off.
        /// </summary>
        public string GetSubstring(ref string str, ref int index)
        {
            string result = "";
            int count = 0;
            int start = index;

            while (index < str.Length)
            {
                switch (str[index])
                {
                    case ')':
                        // Only a ')' at depth 0 closes the group; inner ones undo the depth added
                        // by each nested '('.
                        if (count == 0)
                        {
                            // Copies index - start characters, which leaves out the closing ')'.
                            char[] dest = new char[index - start];
                            str.CopyTo(start, dest, 0, dest.Length);
                            result = new string(dest);
                            index++;
                            return result;
                        }
                        count--;
                        break;
                    case '(':
                        count++;
                        break;
                    default:
                        break;
                }
                index++;
            }

            if (str == chList[channelNumber].formula)
            {
                chList[channelNumber].formula = "";
                chList[channelNumber].isFormulaUsing = false;
            }
            return result;
        }

        /// <summary>
        /// Disposes the designer components, then pauseEvent, then the base form.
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

        #region WindowsForm Designer Code
        #pragma warning disable 

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer scState;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.Button btnState;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Public, and read from UpdateGraph's thread: its Checked state is the loop condition.
        /// </summary>
        public System.Windows.Forms.CheckBox chkGraph;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.SplitContainer scSetup;
        private System.Windows.Forms.TableLayoutPanel tlpSetupMenu;
        private System.Windows.Forms.Button btnClose2;
        private System.Windows.Forms.SplitContainer scSetup_Main;
        /// <summary>
        /// Tree whose SelectedNodes list drives the Aio Mode and Range edits; its initial list is
        /// read from the form resources.
        /// </summary>
        private CustomTreeView tvwChList;
        private System.Windows.Forms.PropertyGrid pgSetup;
        private System.Windows.Forms.SplitContainer scState_Main;
        private CustomListView lvwItem;
        private System.Windows.Forms.ColumnHeader chCheckBox;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chValue;

        /// <summary>
        /// Builds the two views. scMain's first panel is the state view (Setup, Graph and Exit
        /// above the value list and graph panel), and its second is the setup view (State and Exit
        /// above the channel tree and property grid). Both Exit buttons call btnClose_Click, and
        /// the dock close button is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formAI));
            this.scState = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.chkGraph = new System.Windows.Forms.CheckBox();
            this.btnSetup = new System.Windows.Forms.Button();
            this.scState_Main = new System.Windows.Forms.SplitContainer();
            this.btnState = new System.Windows.Forms.Button();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.scSetup = new System.Windows.Forms.SplitContainer();
            this.tlpSetupMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose2 = new System.Windows.Forms.Button();
            this.scSetup_Main = new System.Windows.Forms.SplitContainer();
            this.pgSetup = new System.Windows.Forms.PropertyGrid();
            this.lvwItem = new MotionBuilder4.CustomListView();
            this.chCheckBox = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chValue = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tvwChList = new MotionBuilder4.CustomTreeView();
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
            // 
            // scState.Panel1
            // 
            this.scState.Panel1.Controls.Add(this.tlpMenu);
            this.scState.Panel1MinSize = 50;
            // 
            // scState.Panel2
            // 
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
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Image = global::MotionBuilder4.Properties.Resources.Close;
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
            this.chkGraph.Image = global::MotionBuilder4.Properties.Resources.Graph;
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
            // 
            // scState_Main.Panel1
            // 
            this.scState_Main.Panel1.Controls.Add(this.lvwItem);
            this.scState_Main.Size = new System.Drawing.Size(445, 498);
            this.scState_Main.SplitterDistance = 229;
            this.scState_Main.TabIndex = 1;
            this.scState_Main.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.scState_Main_SplitterMoved);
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
            this.btnState.Image = global::MotionBuilder4.Properties.Resources.AI;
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
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.scState);
            // 
            // scMain.Panel2
            // 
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
            // 
            // scSetup.Panel1
            // 
            this.scSetup.Panel1.Controls.Add(this.tlpSetupMenu);
            this.scSetup.Panel1MinSize = 50;
            // 
            // scSetup.Panel2
            // 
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
            // 
            // scSetup_Main.Panel1
            // 
            this.scSetup_Main.Panel1.Controls.Add(this.tvwChList);
            // 
            // scSetup_Main.Panel2
            // 
            this.scSetup_Main.Panel2.Controls.Add(this.pgSetup);
            this.scSetup_Main.Size = new System.Drawing.Size(487, 498);
            this.scSetup_Main.SplitterDistance = 161;
            this.scSetup_Main.TabIndex = 0;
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
            // lvwItem
            // 
            this.lvwItem.CheckBoxes = true;
            this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCheckBox,
            this.chName,
            this.chValue});
            this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwItem.FullRowSelect = true;
            this.lvwItem.GridLines = true;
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
            this.tvwChList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwChList_NodeMoseClick);
            // 
            // formAI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(948, 584);
            this.CloseButtonVisible = false;
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formAI";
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
            this.scSetup_Main.Panel1.ResumeLayout(false);
            this.scSetup_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSetup_Main)).EndInit();
            this.scSetup_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #pragma warning restore 0108
    }
}
