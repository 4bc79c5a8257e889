/*
 * Shows and drives the pulse-generator channels of one DX device as a dockable panel with two
 * views. The constructor creates one pgInfo per card channel from the channel offset onward, and
 * each reads its stored frequency, duty and pulse count from the device. Those values become
 * staged copies that the setup view's tree and property grid edit. The state view lists the
 * checked channels: checking a row writes the staged values to the card and starts the generator,
 * and unchecking stops it. UpdatePG invalidates the form, and the Paint handler then refreshes
 * each row's RUN/STOP state from the device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Shared004;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formPG : DockContent
    {
        /// <summary>
        /// Holds one generator channel: staged frequency, duty and pulse count that the grid edits,
        /// plus getters that query the device on each read. The read getters share one pattern. A
        /// success sets isErrorNone, and a failure logs only when the previous read succeeded, so a
        /// run of failures logs once. A failure before any success is not logged, because the flag
        /// starts false. On failure the last good value is returned.
        /// </summary>
        private class pgInfo
        {
            protected IntPtr hDevice;
            protected bool canRead;
            protected bool isErrorNone;

            /// <summary>
            /// channel is the card channel number, with the offset already added by formPG, not the
            /// index in chList; name is what the tree, list rows and log entries show.
            /// </summary>
            protected int channel = 0;  public string name = "";

            protected int axisID = 0;
            protected d.DevType deviceType = d.DevType.cEIP;
            protected d.IoSubType subType = d.IoSubType.CP;
            protected Int32 deviceID = 0;
            protected Int32 errorCode = 0;
            /// <summary>
            /// setupFrequency receives the device's value once in the constructor; _setupFrequency
            /// is the staged copy that SetupFrequency reads and writes without touching the device.
            /// </summary>
            protected double setupFrequency = 0;  private double _setupFrequency;
            protected double actualFrequency = 0;
            /// <summary>
            /// duty and number are also overwritten by every ActualFrequency read, since that call
            /// returns the whole config; the staged _duty and _number are left alone.
            /// </summary>
            protected int duty = 0; private int _duty;
            protected int inverse = 0;
            protected int number = 0; private int _number;
            /// <summary>
            /// Last state read successfully; IsActive returns it unchanged when the device call
            /// fails.
            /// </summary>
            private bool isActive = false;


            public pgInfo(d.DevType deviceType, d.IoSubType subType, int deviceID, int channel, IntPtr hDevice)
            {
                this.deviceType = deviceType;
                this.subType = subType;
                this.deviceID = deviceID;
                this.channel = channel;
                this.hDevice = hDevice;

                // The default name uses the card channel, so with an offset of 4 the first entry
                // is PG_4.
                name = String.Format("PG_{0}", channel);

                // Only DX devices are queried; for any other type the fields keep their zero
                // defaults.
                switch (deviceType)
                {
                    case d.DevType.DAQ_DX: WelredexDx.SafeNativeMethods.DX_PgGetConfig(hDevice, channel, ref setupFrequency, ref duty, ref number); break;
                }
                // Seeds the staged values from the device so the grid starts from what the card
                // holds.
                _setupFrequency = setupFrequency;
                _duty = duty;
                _number = number;
            }

            public int Channel { get { return channel; } }

            /// <summary>
            /// Staged value only; it reaches the card when the channel's list row is checked and
            /// DX_PgSetConfig runs. Duty and Number below work the same way.
            /// </summary>
            public double SetupFrequency
            {
                get
                {
                    return _setupFrequency;
                }


                set
                {
                    _setupFrequency = value;
                }
            }

            public int Duty
            {
                get
                {
                    return _duty;
                }

                set
                {
                    _duty = value;
                }
            }

            public int Number
            {
                get
                {
                    return _number;
                }

                set
                {
                    _number = value;
                }
            }
            
            /// <summary>
            /// Reads the running frequency through the same config call, writing it into
            /// actualFrequency rather than the staged field.
            /// </summary>
            public double ActualFrequency
            {
                get
                {
                    switch (deviceType)
                    {
                        case d.DevType.DAQ_DX: errorCode = WelredexDx.SafeNativeMethods.DX_PgGetConfig(hDevice, channel, ref actualFrequency, ref duty, ref number); break;
                    }
                    if (errorCode == 0)
                    {
                        canRead = true;
                        isErrorNone = true;
                    }
                    else
                    {
                        if (isErrorNone)
                        {
                            isErrorNone = false;
                            ucLogView.sLog.Add(name, "Frequency Read", errorCode, 3);
                        }
                    }

                    return actualFrequency;
                }
            }

            /// <summary>
            /// Unlike the staged settings, both the getter and the setter talk to the device
            /// directly. The value is 0 or 1, as chosen in pgSetup_PropertyValueChanged, and formPG
            /// uses it as an index into Item.edge.
            /// </summary>
            public int Inverse
            {
                get
                {
                    switch (deviceType)
                    {
                        case d.DevType.DAQ_DX: errorCode = WelredexDx.SafeNativeMethods.DX_PgGetInverse(hDevice, channel, ref inverse); break;
                    }
                    if (errorCode == 0)
                    {
                        canRead = true;
                        isErrorNone = true;
                    }
                    else
                    {
                        if (isErrorNone)
                        {
                            isErrorNone = false;
                            ucLogView.sLog.Add(name, "Inverse Read", errorCode, 1);
                        }
                    }

                    return inverse;
                }

                set
                {
                    switch (deviceType)
                    {
                        case d.DevType.DAQ_DX: errorCode = WelredexDx.SafeNativeMethods.DX_PgSetInverse(hDevice, channel, value); break;
                    }

                    // The message shows the old and new value, so the cached field is updated only
                    // after it is built; the device call's error code is logged whether it
                    // succeeded or not.
                    ucLogView.sLog.Add(name, String.Format("Inverse Changed : {0} → {1}  - ", inverse, value), errorCode, 1);
                    inverse = value;
                }
            }

            /// <summary>
            /// A device value of 1 means running; any other successful value reads as stopped.
            /// </summary>
            public bool IsActive
            {
                get
                {
                    int active = 0;

                    switch (deviceType)
                    {
                        case d.DevType.DAQ_DX: errorCode = WelredexDx.SafeNativeMethods.DX_PgIsActive(hDevice, channel, ref active); break;
                    }
                    if (errorCode == 0)
                    {
                        isActive = (active == 1);
                        canRead = true;
                        isErrorNone = true;
                    }
                    else
                    {
                        if (isErrorNone)
                        {
                            isErrorNone = false;
                            ucLogView.sLog.Add(name, "IsActive Read", errorCode, 3);
                        }
                    }

                    return isActive;
                }
            }
        }

        /// <summary>폼이 시작될때 표시되는 PropertyGrid의 속성을 정의합니다.</summary>
        private class PgParameter
        {
            /// <summary>Channel name to be visible the property. Default is "Channel Name"</summary>
            [System.ComponentModel.Category("Form")]
            [System.ComponentModel.Description("Form 의 이름을 변경합니다.")]
            [System.ComponentModel.DisplayName("Form Name")]
            public string FormName { get; set; }

            /// <summary>Microsecond Donomination of 'Update Interval. Default is 10,000 </summary>
            [System.ComponentModel.Category("Form")]
            [System.ComponentModel.DisplayName("Update Interval")]
            [System.ComponentModel.Description("Form의 갱신 주기를 설정합니다.")]
            public string UpdateInterval { get; set; }

            /// <summary>
            /// The DisplayName strings are the labels pgSetup_PropertyValueChanged switches on, so
            /// renaming one without changing the matching case stops that edit from being applied.
            /// </summary>
            [System.ComponentModel.Category("Channel")]
            [System.ComponentModel.DisplayName("Channel Name")]
            [System.ComponentModel.Description("Channel 의 이름을 변경합니다.")]
            public string ChannelName { get; set; }

            /// <summary>
            /// Every value is a string so the grid accepts free text; parsing and fallback values
            /// happen in pgSetup_PropertyValueChanged.
            /// </summary>
            [System.ComponentModel.Category("Channel")]
            [System.ComponentModel.Description("Channel 의 Frequency(Hz)를 변경합니다.")]
            [System.ComponentModel.DisplayName("Frequency")]
            public string Frequency { get; set; }

            [System.ComponentModel.Category("Channel")]
            [System.ComponentModel.Description("Channel 의 Duty(%)를 변경합니다.")]
            [System.ComponentModel.DisplayName("Duty")]

            public string Duty { get; set; }


            [System.ComponentModel.Category("Channel")]
            [System.ComponentModel.Description("Channel 의 Pulse 수를 변경합니다.")]
            [System.ComponentModel.DisplayName("Number of Pulse")]
            public string Number { get; set; }

            /// <summary>
            /// Virtual and without attributes here; PgParameter_DX supplies the display name and
            /// the converter that offers the choices.
            /// </summary>
            public virtual string Inverse { get; set; }

        }

        [System.ComponentModel.DefaultProperty("channel Name")]
        private class PgParameter_DX : PgParameter
        {
            /// <summary>
            /// EdgeModeConverter provides the choices shown for this property; the chosen string is
            /// compared with Item.edge[0] when the edit is applied.
            /// </summary>
            [System.ComponentModel.Category("Channel")]
            [System.ComponentModel.Description("Channel Inverse를 변경합니다.")]
            [System.ComponentModel.TypeConverter(typeof(EdgeModeConverter))]
            [System.ComponentModel.DisplayName("Inverse")]
            public override string Inverse
            {
                get
                {
                    string strValue = string.Empty;
                    // inverse starts as an empty string, so the fallback runs only after a null
                    // has been assigned.
                    if (inverse != null)
                    {
                        strValue = inverse;
                    }
                    else
                    {
                        if (Item.edge.Length > 0)
                        {
                            // Sorts the shared Item.edge array in place, so afterwards index 0 is
                            // the first entry in sort order for every user of the array, including
                            // the index lookups in formPG.
                            Array.Sort(Item.edge);
                            strValue = Item.edge[0];
                        }
                    }
                    return strValue;
                }

                set
                {
                    inverse = value;
                }
            }
            private string inverse = "";

        }

        #region Delegate & Event

        /// <summary>
        /// Raised when the Form Name property changes so the owner can follow the new title.
        /// </summary>
        public delegate void FormNameChangeHandler(object sender, NameChangeEventArgs e);
        public event FormNameChangeHandler FormNameChangeEvent;

        /// <summary>
        /// Raised after each Update Interval edit with the value now in v.pgUpdateInterval; the
        /// sender is passed as null.
        /// </summary>
        public delegate void UpdateIntervalHandler(object sender, UpdateIntervalEventArgs e);
        public event UpdateIntervalHandler UpdateIntervalChangeEvent;

        #endregion

        /// <summary>
        /// Index given when the device was opened; set once in the constructor.
        /// </summary>
        public readonly int deviceIndex = 0;

        /// <summary>Property Change를 사용하기 위한 변수</summary>
        private PgParameter pgParam;

        /// <summary>
        /// chList covers card channels channelOffset through channelOffset + channelCount - 1, and
        /// entry i is card channel channelOffset + i.
        /// </summary>
        private int channelCount = 0;
        private int channelOffset = 0;

        public string formName;
        private string deviceName;
        public int deviceID = 0;
        private IntPtr hDevice;

        public int ChannelCount { get { return channelCount; } }
        public int ChannelOffset { get { return channelOffset; } }

        public d.DevType deviceType = d.DevType.cEIP;
        private d.IoSubType subType = d.IoSubType.CP;

        /// <summary>
        /// chList index of the tree node selected last; the root node maps to 0. Channel Name edits
        /// use this index, while the other edits use the tree's SelectedNodes.
        /// </summary>
        private int channelNumber = 0;
        /// <summary>
        /// Number of rows in lvwItem; the Paint handler walks this many rows.
        /// </summary>
        private int monitorCount = 0;
        /// <summary>
        /// True while the setup view is showing, and btnState_Click rebuilds the list only in that
        /// state. Starting true lets the load-time click build the first list.
        /// </summary>
        private bool isSetupMode = false;
        
        private int errorCode = 0;

        /// <summary>
        /// One entry per channel, indexed the same as the root's child nodes and the Tag of each
        /// list row.
        /// </summary>
        private List<pgInfo> chList = new List<pgInfo>();

        public string[] fwVer = new string[2];
        public string[] drvVer = new string[4];
        public string[] libVer = new string[4];

        private SplitContainer scState;
        private TableLayoutPanel tlpMenu;
        private Button btnState;
        private Button btnSetup;
        private Button btnClose;
        private SplitContainer scMain;
        private SplitContainer scSetup;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btnClose2;
        private SplitContainer scSetup_Main;
        private CustomTreeView tvwChList;
        private ListView lvwItem;
        private PropertyGrid pgSetup;
        private ColumnHeader No;
        private ColumnHeader chName;
        private ColumnHeader chFrequency;
        private ColumnHeader chAuctualFrequency;
        private ColumnHeader chState;

        private System.ComponentModel.IContainer components = null;

        /// <param name="devType">Device Type</param>
        /// <param name="subType">Device Sub Type</param>
        /// <param name="deviceIndex">Device가 Open 될 때 고유의 Device Index가 부여 됨.</param>
        /// <param name="deviceID">EIP Adapter는 ID가 0, Dx는 Card가 부여 되지만, 4축제어기를 사용하는 경우 하나의 카드에 4개의 Axis1D가 존재함.</param>
        /// <param name="chCount">Channel Count</param>
        public formPG(d.DevType devType, d.IoSubType subType, int deviceIndex, int deviceID, int chCount, int chOffset, IntPtr hDevice)
        {
            InitializeComponent();



            // Double Buffering 사용, Optimized Paint 등
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.EnableNotifyMessage, true);
            UpdateStyles();

            // Assigning an image list sets the row height of the details view to the list's image
            // size.
            lvwItem.SmallImageList = d.lvwHeight;

            this.deviceID = deviceID;
            deviceType = devType;
            this.subType = subType;
            channelCount = chCount;
            channelOffset = chOffset;
            this.hDevice = hDevice;
            // The device and form names come from v.deviceName, not from the arguments.
            deviceName = v.deviceName;
            this.deviceIndex = deviceIndex;

            formName = v.deviceName;
            this.Text = v.deviceName;

            // btnState_Click resets this when it builds the list.
            monitorCount = chCount;

            isSetupMode = true;

            // Only DX creates channels; for SD and LX chList stays empty, and the form load then
            // skips the tree children and the grid.
            switch (devType)
            {
                case d.DevType.DAQ_SD: break;
                case d.DevType.DAQ_LX: break;
                case d.DevType.DAQ_DX:
                    for (int i = channelOffset; i < (channelOffset + channelCount); i++)
                    {
                        // Each entry gets the absolute card channel i and a device ID of 0, not
                        // the deviceID argument.
                        chList.Add(new pgInfo(d.DevType.DAQ_DX, subType, 0, i, hDevice));
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds the tree with one root node named after the form and one checked child per
        /// channel, then fills the grid from channel 0. The final PerformClick runs btnState_Click,
        /// which builds the monitoring list because isSetupMode is still true from the constructor.
        /// </summary>
        private void formPG_Load(object sender, EventArgs e)
        {
            tvwChList.Nodes.Add(formName);
            tvwChList.Nodes[0].Checked = true;

            if (chList.Count != 0)
            {
                for (int i = 0; i < channelCount; i++)
                {
                    tvwChList.Nodes[0].Nodes.Add(chList[i].name);
                    // The Tag holds the chList index; btnState_Click uses node positions instead,
                    // which match because the children are added in chList order.
                    tvwChList.Nodes[0].Nodes[i].Tag = i;
                    tvwChList.Nodes[0].Nodes[i].Checked = true;
                }
                tvwChList.ExpandAll();

                switch (deviceType)
                {
                    case d.DevType.DAQ_SD: break;
                    case d.DevType.DAQ_LX: break;
                    case d.DevType.DAQ_DX: pgParam = new PgParameter_DX(); break;
                }
                pgParam.ChannelName = chList[0].name;
                pgParam.FormName = formName;

                pgParam.UpdateInterval = v.pgUpdateInterval.ToString();
                pgParam.Frequency = chList[0].SetupFrequency.ToString();
                pgParam.Duty = chList[0].Duty.ToString();
                pgParam.Number = chList[0].Number.ToString();
                // Inverse reads 0 or 1 from the device and picks the matching Item.edge string.
                pgParam.Inverse = Item.edge[chList[0].Inverse];

                pgSetup.SelectedObject = pgParam;
            }

            btnState.PerformClick();

        }



        /// <summary>
        /// Switches to the setup view with the grid showing channel 0. SplitContainer keeps at
        /// least one panel shown, so collapsing Panel1 also brings back Panel2, which
        /// btnState_Click collapsed.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {            
            isSetupMode = true;
            
            pgParam.ChannelName = chList[0].name;
            pgParam.FormName = formName;

            pgParam.Frequency = chList[0].SetupFrequency.ToString();
            pgParam.Duty = chList[0].Duty.ToString();
            pgParam.Number = chList[0].Number.ToString();
            pgParam.Inverse = Item.edge[chList[0].Inverse];

            pgSetup.Refresh();


            scMain.Panel1Collapsed = true;
        }

        /// <summary>
        /// Rebuilds the state list from the checked child nodes and switches to the state view.
        /// Each row's Tag is the chList index, and each row reads the actual frequency and run
        /// state from the device, so building the list queries the card twice per channel. It
        /// returns at once when the state view is already showing.
        /// </summary>
        private void btnState_Click(object sender, EventArgs e)
        {
            if (isSetupMode == false)
                return;

            // monitorCount doubles as the index of the row being filled and ends as the row count.
            // Example: with three channels and the middle one unchecked, rows 0 and 1 get Tags 0
            // and 2, and monitorCount ends at 2.
            monitorCount = 0;
            lvwItem.Items.Clear();
            for (int i = 0; i < tvwChList.Nodes[0].Nodes.Count; i++)
            {
                if (tvwChList.Nodes[0].Nodes[i].Checked == false) continue;


                lvwItem.Items.Add("");
                lvwItem.Items[monitorCount].Tag = i;
                lvwItem.Items[monitorCount].SubItems.Add(chList[i].name);
                lvwItem.Items[monitorCount].SubItems.Add(chList[i].SetupFrequency.ToString());
                lvwItem.Items[monitorCount].SubItems.Add(chList[i].ActualFrequency.ToString());
                lvwItem.Items[monitorCount++].SubItems.Add(chList[i].IsActive ? "RUN" : "STOP");
            }

            scMain.Panel2Collapsed = true;
            isSetupMode = false;
        }

        /// <summary>
        /// Selecting a leaf checks it, and selecting the root unchecks the root because it has
        /// children. The grid then shows the selected channel, and the root shows channel 0.
        /// Reading Inverse here queries the device.
        /// </summary>
        private void tvwChList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            e.Node.Checked = (e.Node.Nodes.Count == 0);
            channelNumber = (e.Node.Level == 0) ? 0 : e.Node.Index;

            pgParam.ChannelName = chList[channelNumber].name;
            pgParam.FormName = formName;
            pgParam.UpdateInterval = v.pgUpdateInterval.ToString();
            pgParam.Frequency = chList[channelNumber].SetupFrequency.ToString();
            pgParam.Duty = chList[channelNumber].Duty.ToString();
            pgParam.Number = chList[channelNumber].Number.ToString();
            pgParam.Inverse = Item.edge[chList[channelNumber].Inverse];
        }

        private void tvwChList_NodeMoseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.tvwChList.NodeMouseClickCheck(tvwChList, e);
        }

        /// <summary>
        /// Applies one grid edit, found by the property's display name. Text that does not parse is
        /// replaced by a fallback (interval 50, frequency 1000.0, duty 50, pulses 1), which is also
        /// written back to the grid. Frequency, duty and pulse count are only staged in chList and
        /// reach the card when a list row is checked; Inverse is written to the card at once.
        /// </summary>
        private void pgSetup_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            string strChange = e.ChangedItem.Value as string;
            // Only string values are handled; a null string ends the handler.
            if (strChange == null) return;



            int intValue = 0;
            double dblValue = 0;
            int inverseValue;

            switch (e.ChangedItem.Label)
            {
                case "Form Name":           // Interface Form.Text 
                    formName = strChange;
                    Text = formName;
                    FormNameChangeEvent(this, new NameChangeEventArgs(formName));
                    break;


                case "Update Interval":     // GUI Update Time   

                    // TryParse writes straight into v.pgUpdateInterval and leaves 0 there on
                    // failure, so the fallback overwrites it before the event is raised.
                    if (int.TryParse(strChange, out v.pgUpdateInterval) == false)
                    {
                        v.pgUpdateInterval = 50;
                        pgParam.UpdateInterval = v.pgUpdateInterval.ToString();
                        pgSetup.Refresh();
                    }
                    UpdateIntervalChangeEvent(null, new UpdateIntervalEventArgs(v.pgUpdateInterval));
                    break;

                // Renames only the channel chosen last through AfterSelect, not every selected
                // node.
                case "Channel Name":        // Channel Name
                    chList[channelNumber].name = strChange;
                    tvwChList.Nodes[0].Nodes[channelNumber].Text = chList[channelNumber].name;
                    break;

                case "Frequency":           // Setup Frequency
                    if (double.TryParse(strChange, out dblValue) == false)
                    {
                        dblValue = 1000.0;
                        pgParam.Frequency = dblValue.ToString();
                        pgSetup.Refresh();
                    }
                    // Each selected node's Index is used as the chList index. Example with offset
                    // 0: with PG_1 and PG_3 selected, entries 1 and 3 get the new frequency.
                    for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                    {
                        chList[tvwChList.SelectedNodes[i].Index].SetupFrequency = dblValue;
                    }
                    break;

                case "Duty":                // Duty
                    if (int.TryParse(strChange, out intValue) == false)
                    {
                        intValue = 50;
                        pgParam.Duty = intValue.ToString();
                        pgSetup.Refresh();
                    }
                    for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                    {
                        chList[tvwChList.SelectedNodes[i].Index].Duty = intValue;
                    }
                    break;

                case "Number of Pulse":     // Number 
                    if (int.TryParse(strChange, out intValue) == false)
                    {
                        intValue = 1;
                        pgParam.Number = intValue.ToString();
                        pgSetup.Refresh();
                    }
                    for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                    {
                        chList[tvwChList.SelectedNodes[i].Index].Number = intValue;
                    }
                    break;

                case "Inverse":             // Inverse
                    // Any string other than the first Item.edge entry maps to 1.
                    if (strChange == Item.edge[0])  inverseValue = 0;
                    else                            inverseValue = 1;

                    intValue = inverseValue;
                    for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                    {
                        chList[tvwChList.SelectedNodes[i].Index].Inverse = intValue;
                    }
                    break;
            }
        }


        #region Button Event
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion


        /// <summary>
        /// Checking a row sends the channel's staged frequency, duty and pulse count to the card
        /// and then starts the generator. The order matters, since the start runs with whatever
        /// config the card holds. The row's actual-frequency and state columns are then refreshed.
        /// Unchecking stops the generator and sets the actual-frequency column to 0.
        /// </summary>
        private void lvwItem_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            int chNum;

            if (e.Item.Checked)
            {
                // The row's Tag holds the chList index. The card channel comes from that entry.
                chNum = (int)e.Item.Tag;

                switch (deviceType)
                {
                    case d.DevType.DAQ_SD: break;
                    case d.DevType.DAQ_LX: break;
                    case d.DevType.DAQ_DX:
                        errorCode = WelredexDx.SafeNativeMethods.DX_PgSetConfig(hDevice, chList[chNum].Channel, chList[chNum].SetupFrequency, chList[chNum].Duty, chList[chNum].Number);
                        ucLogView.sLog.Add(chList[chNum].name, "DX_PgSetConfig", errorCode, 1);

                        // The PG Start entry below logs this call's error code; the config call is
                        // logged separately just above.
                        errorCode = WelredexDx.SafeNativeMethods.DX_PgStart(hDevice, chList[chNum].Channel);
                        // Columns are 0 blank, 1 name, 2 setup frequency, 3 actual frequency and 4
                        // state; a complete row has all five subitems.
                        lvwItem.Items[e.Item.Index].SubItems[3].Text = chList[chNum].ActualFrequency.ToString();
                        lvwItem.Items[e.Item.Index].SubItems[4].Text = "RUN";
                        break;
                }

                ucLogView.sLog.Add(chList[chNum].name, "PG Start", errorCode, 1);
            }
            else                // 채널 체크 해제 후 Monitoring Start Button 다시 클릭할 경우 Exception 발생
            {                   // waiting 안되고 바로 삭제해버리기 때문. 예외처리.
                // The stop only runs when the row has exactly five subitems.
                if(lvwItem.Items[e.Item.Index].SubItems.Count == 5)
                {
                    switch (deviceType)
                    {
                        case d.DevType.DAQ_SD: break;
                        case d.DevType.DAQ_LX: break;
                        case d.DevType.DAQ_DX:
                            // This passes the card channel of the row's chList entry.
                            errorCode = WelredexDx.SafeNativeMethods.DX_PgStop(hDevice, chList[(int)e.Item.Tag].Channel);
                            // The state column is left as it is; the next paint after UpdatePG
                            // sets it from the device.
                            lvwItem.Items[e.Item.Index].SubItems[3].Text = "0";
                            break;
                    }

                    ucLogView.sLog.Add(chList[(int)e.Item.Tag].name, "PG Stop", errorCode, 1);
                }
            }
        }

        private void formPG_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close by the user (the Exit buttons, the close box) hides the window, as DI and DO
            // do: the panel stays alive and its ribbon button shows it again. A close of the
            // program goes through.
            if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Visible = false; }
        }

        /// <summary>
        /// Invalidate queues a repaint, and formPG_Paint then reads each listed channel's run
        /// state, so each call costs one device query per row.
        /// </summary>
        internal void UpdatePG()
        {
            Invalidate();
        }

        /// <summary>
        /// PG 현재상태 Monitoring
        /// </summary>
        private void formPG_Paint(object sender, PaintEventArgs e)
        {
            // i counts rows and idx counts tree nodes. Unchecked nodes are skipped without
            // advancing i, which keeps row i paired with the i-th checked channel. The loop also
            // ends at the last node.
            for (int i = 0, idx = 0; i < monitorCount && idx < tvwChList.Nodes[0].Nodes.Count; idx++)
            {
                if (tvwChList.Nodes[0].Nodes[idx].Checked == false)
                {
                    continue;
                }
                // IsActive queries the device; when a read fails it keeps the last known state.
                if (chList[idx].IsActive)
                    lvwItem.Items[i].SubItems[4].Text = "RUN";
                else
                    lvwItem.Items[i].SubItems[4].Text = "STOP";
                i++;
            }
        }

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
        /// Builds two views side by side in scMain. Panel1 holds the state view, with Setup and
        /// Exit buttons over the channel list, and Panel2 holds the setup view, with State and Exit
        /// buttons over the tree and property grid. Each view's first button switches to the other,
        /// and both Exit buttons run btnClose_Click. The list's first column has width 0 and holds
        /// each row's blank text.
        /// </summary>
        private void InitializeComponent()
        {
            this.scState = new SplitContainer();
            this.tlpMenu = new TableLayoutPanel();
            this.btnClose = new Button();
            this.btnSetup = new Button();
            this.lvwItem = new ListView();
            this.No = new ColumnHeader();
            this.chName = new ColumnHeader();
            this.chFrequency = new ColumnHeader();
            this.chAuctualFrequency = new ColumnHeader();
            this.chState = new ColumnHeader();
            this.btnState = new Button();
            this.scMain = new SplitContainer();
            this.scSetup = new SplitContainer();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnClose2 = new Button();
            this.scSetup_Main = new SplitContainer();
            this.tvwChList = new CustomTreeView();
            this.pgSetup = new PropertyGrid();
            ((ISupportInitialize)(this.scState)).BeginInit();
            this.scState.Panel1.SuspendLayout();
            this.scState.Panel2.SuspendLayout();
            this.scState.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            ((ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            ((ISupportInitialize)(this.scSetup)).BeginInit();
            this.scSetup.Panel1.SuspendLayout();
            this.scSetup.Panel2.SuspendLayout();
            this.scSetup.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.scSetup_Main)).BeginInit();
            this.scSetup_Main.Panel1.SuspendLayout();
            this.scSetup_Main.Panel2.SuspendLayout();
            this.scSetup_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // scState
            // 
            this.scState.Dock = DockStyle.Fill;
            this.scState.FixedPanel = FixedPanel.Panel1;
            this.scState.Location = new Point(0, 0);
            this.scState.MinimumSize = new Size(240, 0);
            this.scState.Name = "scState";
            this.scState.Orientation = Orientation.Horizontal;
            this.scState.Panel1.Controls.Add(this.tlpMenu);
            this.scState.Panel1MinSize = 50;
            this.scState.Panel2.Controls.Add(this.lvwItem);
            this.scState.Size = new Size(386, 498);
            this.scState.SplitterDistance = 70;
            this.scState.TabIndex = 0;
            // 
            // tlpMenu
            // 
            this.tlpMenu.ColumnCount = 4;
            this.tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpMenu.Controls.Add(this.btnClose, 3, 0);
            this.tlpMenu.Controls.Add(this.btnSetup, 0, 0);
            this.tlpMenu.Dock = DockStyle.Fill;
            this.tlpMenu.Location = new Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 1;
            this.tlpMenu.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMenu.Size = new Size(386, 70);
            this.tlpMenu.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnClose.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = Color.Black;
            this.btnClose.Image = Properties.Resources.Close;
            this.btnClose.ImageAlign = ContentAlignment.TopCenter;
            this.btnClose.Location = new Point(291, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(92, 64);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Exit";
            this.btnClose.TextAlign = ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnSetup.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.btnSetup.FlatStyle = FlatStyle.Flat;
            this.btnSetup.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup.ForeColor = Color.Black;
            this.btnSetup.Image = Properties.Resources.Setup;
            this.btnSetup.ImageAlign = ContentAlignment.TopCenter;
            this.btnSetup.Location = new Point(3, 3);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new Size(90, 64);
            this.btnSetup.TabIndex = 0;
            this.btnSetup.Text = "Setup";
            this.btnSetup.TextAlign = ContentAlignment.BottomCenter;
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new EventHandler(this.btnSetup_Click);
            // 
            // lvwItem
            // 
            this.lvwItem.Columns.AddRange(new ColumnHeader[] {
            this.No,
            this.chName,
            this.chFrequency,
            this.chAuctualFrequency,
            this.chState});
            this.lvwItem.CheckBoxes = true;
            this.lvwItem.Dock = DockStyle.Fill;
            this.lvwItem.GridLines = true;
            this.lvwItem.Location = new Point(0, 0);
            this.lvwItem.Name = "lvwItem";
            this.lvwItem.Size = new Size(386, 424);
            this.lvwItem.TabIndex = 0;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = View.Details;
            this.lvwItem.ItemChecked += new ItemCheckedEventHandler(this.lvwItem_ItemChecked);
            // 
            // No
            // 
            this.No.Text = "";
            this.No.Width = 0;
            // 
            // chName
            // 
            this.chName.Text = "Name";
            this.chName.TextAlign = HorizontalAlignment.Center;
            this.chName.Width = 100;
            // 
            // chFrequency
            // 
            this.chFrequency.Text = "SetupFreq.";
            this.chFrequency.TextAlign = HorizontalAlignment.Center;
            this.chFrequency.Width = 80;
            // 
            // chAuctualFrequency
            // 
            this.chAuctualFrequency.Text = "ActualFreq,";
            this.chAuctualFrequency.TextAlign = HorizontalAlignment.Center;
            this.chAuctualFrequency.Width = 80;
            // 
            // chState
            // 
            this.chState.Text = "State";
            this.chState.TextAlign = HorizontalAlignment.Center;
            this.chState.Width = 80;
            // 
            // btnState
            // 
            this.btnState.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnState.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.btnState.FlatStyle = FlatStyle.Flat;
            this.btnState.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnState.ForeColor = Color.Black;
            this.btnState.Image = Properties.Resources.AI;
            this.btnState.ImageAlign = ContentAlignment.TopCenter;
            this.btnState.Location = new Point(3, 3);
            this.btnState.Name = "btnState";
            this.btnState.Size = new Size(90, 64);
            this.btnState.TabIndex = 0;
            this.btnState.Text = "State";
            this.btnState.TextAlign = ContentAlignment.BottomCenter;
            this.btnState.UseVisualStyleBackColor = true;
            this.btnState.Click += new EventHandler(this.btnState_Click);
            // 
            // scMain
            // 
            this.scMain.Dock = DockStyle.Fill;
            this.scMain.Location = new Point(6, 6);
            this.scMain.Name = "scMain";
            this.scMain.Panel1.Controls.Add(this.scState);
            this.scMain.Panel2.Controls.Add(this.scSetup);
            this.scMain.Size = new Size(776, 498);
            this.scMain.SplitterDistance = 386;
            this.scMain.TabIndex = 1;
            // 
            // scSetup
            // 
            this.scSetup.Dock = DockStyle.Fill;
            this.scSetup.FixedPanel = FixedPanel.Panel1;
            this.scSetup.Location = new Point(0, 0);
            this.scSetup.MinimumSize = new Size(240, 0);
            this.scSetup.Name = "scSetup";
            this.scSetup.Orientation = Orientation.Horizontal;
            this.scSetup.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.scSetup.Panel1MinSize = 50;
            this.scSetup.Panel2.Controls.Add(this.scSetup_Main);
            this.scSetup.Size = new Size(386, 498);
            this.scSetup.SplitterDistance = 70;
            this.scSetup.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.btnState, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClose2, 3, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(386, 70);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnClose2
            // 
            this.btnClose2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnClose2.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.btnClose2.FlatStyle = FlatStyle.Flat;
            this.btnClose2.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnClose2.ForeColor = Color.Black;
            this.btnClose2.Image = Properties.Resources.Close;
            this.btnClose2.ImageAlign = ContentAlignment.TopCenter;
            this.btnClose2.Location = new Point(291, 3);
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Size = new Size(92, 64);
            this.btnClose2.TabIndex = 0;
            this.btnClose2.Text = "Exit";
            this.btnClose2.TextAlign = ContentAlignment.BottomCenter;
            this.btnClose2.UseVisualStyleBackColor = true;
            this.btnClose2.Click += new EventHandler(this.btnClose_Click);
            // 
            // scSetup_Main
            // 
            this.scSetup_Main.Dock = DockStyle.Fill;
            this.scSetup_Main.Location = new Point(0, 0);
            this.scSetup_Main.Name = "scSetup_Main";
            this.scSetup_Main.Panel1.Controls.Add(this.tvwChList);
            this.scSetup_Main.Panel2.Controls.Add(this.pgSetup);
            this.scSetup_Main.Size = new Size(386, 424);
            this.scSetup_Main.SplitterDistance = 128;
            this.scSetup_Main.TabIndex = 0;
            // 
            // tvwChList
            // 
            this.tvwChList.CheckBoxes = true;
            this.tvwChList.Dock = DockStyle.Fill;
            this.tvwChList.Location = new Point(0, 0);
            this.tvwChList.Name = "tvwChList";
            this.tvwChList.SelectedNodes = new List<TreeNode>();
            this.tvwChList.Size = new Size(128, 424);
            this.tvwChList.TabIndex = 0;
            this.tvwChList.AfterSelect += new TreeViewEventHandler(this.tvwChList_AfterSelect);
            this.tvwChList.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.tvwChList_NodeMoseClick);
            // 
            // pgSetup
            // 
            this.pgSetup.Dock = DockStyle.Fill;
            this.pgSetup.LineColor = SystemColors.Control;
            this.pgSetup.Location = new Point(0, 0);
            this.pgSetup.Name = "pgSetup";
            this.pgSetup.Size = new Size(254, 424);
            this.pgSetup.TabIndex = 0;
            this.pgSetup.PropertyValueChanged += new PropertyValueChangedEventHandler(this.pgSetup_PropertyValueChanged);
            // 
            // formPG
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(788, 510);
            this.CloseButtonVisible = false;
            this.Controls.Add(this.scMain);
            this.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "formPG";
            this.Padding = new Padding(6);
            this.Text = " AI Manager";
            this.FormClosing += new FormClosingEventHandler(this.formPG_FormClosing);
            this.Load += new EventHandler(this.formPG_Load);
            this.Paint += new PaintEventHandler(this.formPG_Paint);
            this.scState.Panel1.ResumeLayout(false);
            this.scState.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.scState)).EndInit();
            this.scState.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.scSetup.Panel1.ResumeLayout(false);
            this.scSetup.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.scSetup)).EndInit();
            this.scSetup.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.scSetup_Main.Panel1.ResumeLayout(false);
            this.scSetup_Main.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.scSetup_Main)).EndInit();
            this.scSetup_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
