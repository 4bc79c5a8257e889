/*
 * Monitors and configures the pulse-generator channels of one device in a docked window with two
 * views: a state view that lists the checked channels, and a setup view with a channel tree beside
 * a property grid. For DAQ_DX devices the constructor creates one pgInfo per channel. Each pgInfo
 * wraps native calls on the shared device handle. formPG_Load fills the tree and the PgParameter
 * shown in the grid, then clicks State so the form opens on the state view. Grid edits are stored
 * in the pgInfo objects of the selected tree nodes. Checking a list row pushes the stored values
 * to the device and starts that channel. UpdatePG invalidates the form, and Paint then re-reads
 * each listed channel's run state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace QualeRio
{
    [ComVisible(false)]
    public partial class formPG : DockContent
    {
        #region Sub Class

        /// <summary>
        /// Per-channel wrapper whose device getters call native code only for DAQ_DX. For any other
        /// type, errorCode keeps its last value and the cached field is returned.
        /// </summary>
        private class pgInfo
        {
            /// <summary>
            /// Device handle passed to every native call. The same handle is held by the form and
            /// by every channel.
            /// </summary>
            protected IntPtr hDevice;

            /// <summary>
            /// Device channel number, not the list index. With a nonzero chOffset they differ: list
            /// index 0 holds channel chOffset.
            /// </summary>
            protected int channel = 0, axisID = 0;
            protected bool canRead;
            /// <summary>
            /// Starts false, so a read that fails before any success is not logged. After a
            /// success, the next failure is logged once, and later failures stay silent until
            /// another read succeeds.
            /// </summary>
            protected bool isErrorNone;
            /// <summary>
            /// Defaults to PG_&lt;channel&gt;, for example PG_3. The Channel Name grid property
            /// renames it. It labels log entries, tree nodes and list rows.
            /// </summary>
            public string name = "";

            protected Welredex.DevType deviceType = Welredex.DevType.cEIP;

            protected Welredex.IoSubType subType = Welredex.IoSubType.CP;

            protected int deviceID = 0;

            /// <summary>
            /// Result of the latest native call. The checks below treat 0 as success.
            /// </summary>
            protected int errorCode = 0;

            /// <summary>
            /// setupFrequency only receives the constructor's read; the SetupFrequency property
            /// holds the editable copy. actualFrequency is refreshed by every ActualFrequency read.
            /// </summary>
            protected double setupFrequency = 0.0, actualFrequency = 0.0;
            /// <summary>
            /// inverse caches the last value read or written. duty and number are also overwritten
            /// by each ActualFrequency read.
            /// </summary>
            protected int duty = 0, inverse = 0, number = 0;
            /// <summary>
            /// Last run state read successfully; it is returned unchanged when a read fails.
            /// </summary>
            private bool isActive = false;

            public pgInfo(Welredex.DevType deviceType, Welredex.IoSubType subType, int deviceID, int channel, IntPtr hDevice)
            {
                this.deviceType = deviceType;
                this.subType = subType;
                this.deviceID = deviceID;
                this.channel = channel;
                this.hDevice = hDevice;

                this.name = string.Format("PG_{0}", channel);
                // This fills the setupFrequency, duty and number fields. The SetupFrequency, Duty
                // and Number properties are auto-properties with their own storage, so they are
                // copied from those fields after this call.
                switch (deviceType)
                {
                    case Welredex.DevType.DAQ_DX:
                        WelredexDx.SafeNativeMethods.DX_PgGetConfig(hDevice, channel, ref setupFrequency, ref duty, ref number);    
                        SetupFrequency = setupFrequency;
                        Duty = duty;
                        Number = number;
                        break;
                }

            }

            /// <summary>
            /// Passed by the form to DX_PgSetConfig, DX_PgStart and DX_PgStop.
            /// </summary>
            public int Channel
            {
                get { return channel; }

            }

            /// <summary>
            /// Pending value edited in setup mode. It reaches the device only through
            /// DX_PgSetConfig, when a list row is checked.
            /// </summary>
            public double SetupFrequency
            {
                get; set;
            }

            /// <summary>
            /// Like SetupFrequency, Duty and Number are stored only. They are sent with
            /// DX_PgSetConfig when a row is checked.
            /// </summary>
            public int Duty
            {
                get; set;
            }

            public int Number
            {
                get; set;
            }

            /// <summary>
            /// Queries DX_PgGetConfig on every read, so it reflects the device rather than
            /// SetupFrequency. The same call overwrites the duty and number fields, but not the
            /// Duty and Number properties.
            /// </summary>
            public double ActualFrequency
            {
                get
                {
                    switch (deviceType)
                    {
                        case Welredex.DevType.DAQ_DX:
                            errorCode = WelredexDx.SafeNativeMethods.DX_PgGetConfig(hDevice, channel, ref actualFrequency, ref duty, ref number);
                            break;
                    }

                    // On failure the previous actualFrequency is returned, which is 0.0 if no read
                    // has succeeded yet.
                    if (errorCode == 0)
                    {
                        this.canRead = true;
                        this.isErrorNone = true;
                    }
                    else
                    {
                        if (this.isErrorNone)
                        {
                            this.isErrorNone = false;
                            ucLogView.log.Add(this.name, "Frequency Read", errorCode, 3);
                        }
                    }
                    return this.actualFrequency;
                }
            }

            public int Inverse
            {
                get
                {
                    int value = this.inverse;
                    switch (deviceType)
                    {
                        case Welredex.DevType.DAQ_DX:
                            errorCode = WelredexDx.SafeNativeMethods.DX_PgGetInverse(hDevice, channel, ref inverse);
                            break;
                    }

                    if (errorCode == 0)
                    {
                        this.canRead = true;
                        this.isErrorNone = true;
                    }
                    else
                    {
                        if (isErrorNone)
                        {
                            isErrorNone = false;
                            ucLogView.log.Add(name, "Inverse Read", errorCode, 1);
                        }
                    }

                    // On failure this is the cached value, the last one read or written.
                    return this.inverse;
                }
                // Writes to the device, then logs the old and new values with the result code,
                // then updates the cache. A change from 0 to 1 is logged as "0 → 1" and leaves the
                // field at 1 even when errorCode is nonzero.
                set
                {
                    switch (deviceType)
                    {
                        case Welredex.DevType.DAQ_DX:
                            errorCode = WelredexDx.SafeNativeMethods.DX_PgSetInverse(hDevice, channel, value);
                            break;
                    }

                    ucLogView.log.Add(name, string.Format("Inverse Changed : {0} → {1}  - ", inverse, value), errorCode, 1);
    
                    inverse = value;
                }
            }

            /// <summary>
            /// A successful read of 1 counts as active; any other value read successfully means
            /// stopped.
            /// </summary>
            public bool IsActive
            {
                get
                {
                    int actState = 0;
                    switch (deviceType)
                    {
                        case Welredex.DevType.DAQ_DX:
                            errorCode = WelredexDx.SafeNativeMethods.DX_PgIsActive(hDevice, channel, ref actState);
                            break;
                    }
                    if (errorCode == 0)
                    {
                        this.isActive = (actState == 1);
                        this.canRead = true;
                        this.isErrorNone = true;
                    }
                    else
                    {
                        if (this.isErrorNone)
                        {
                            this.isErrorNone = false;
                            ucLogView.log.Add(this.name, "IsActive Read", errorCode, 3);
                        }
                    }
                    return this.isActive;

                }
            }
        }
        #endregion

        #region Sub Class
        /// <summary>
        /// Object shown in the property grid. Every value is a string, so the grid accepts any text
        /// and pgSetup_PropertyValueChanged parses it. That handler matches on the DisplayName
        /// texts, so renaming a DisplayName breaks its case.
        /// </summary>
        private class PgParameter
        {
            private Item.Edge inverse;
            private string formName;
            private string updateInterval;
            private string channelName;
            private string frequency;
            private string duty;
            private string number;

            /// <summary>
            /// Carries no grid attributes here; the override in PgParameter_DX adds them and uses
            /// its own field.
            /// </summary>
            public virtual Item.Edge Inverse
            {
                get { return this.inverse; }
                set { this.inverse = value; }
            }

            [Category("Form"), DisplayName("Form Name"), Description("Form 의 이름을 변경합니다.")]
            public string FormName
            {
                get { return this.formName; }
                set { this.formName = value; }
            }

            /// <summary>
            /// Parsed as an int by the change handler; text that fails to parse is replaced by 50.
            /// </summary>
            [Category("Form"), DisplayName("Update Interval"), Description("Form의 갱신 주기를 설정합니다.")]
            public string UpdateInterval
            {
                get { return this.updateInterval; }
                set { this.updateInterval = value; }
            }

            [Category("Channel"), DisplayName("Channel Name"), Description("Channel 의 이름을 변경합니다.")]
            public string ChannelName
            {
                get { return this.channelName; }
                set { this.channelName = value; }
            }

            /// <summary>
            /// Text that fails to parse as a double becomes 1000.
            /// </summary>
            [Category("Channel"), DisplayName("Frequency"), Description("Channel 의 Frequency(Hz)를 변경합니다.")]
            public string Frequency
            {
                get { return this.frequency; }
                set { this.frequency = value; }
            }

            /// <summary>
            /// Text that is not an integer becomes 50.
            /// </summary>
            [Category("Channel"), DisplayName("Duty"), Description("Channel 의 Duty(%)를 변경합니다.")]
            public string Duty
            {
                get { return this.duty; }
                set { this.duty = value; }
            }

            /// <summary>
            /// Text that is not an integer becomes 1.
            /// </summary>
            [Category("Channel"), DisplayName("Number of Pulse"), Description("Channel 의 Pulse 수를 변경합니다.")]
            public string Number
            {
                get { return this.number; }
                set { this.number = value; }
            }



        }

        /// <summary>
        /// Variant used for DAQ_DX; it is the only PgParameter that formPG_Load creates.
        /// </summary>
        [DefaultProperty("channel Name")]
        private class PgParameter_DX : PgParameter
        {
            /// <summary>
            /// Hides the base field. Grid reads and writes go through the override to this field.
            /// </summary>
            private Item.Edge inverse;

            [Category("Channel"), DisplayName("Inverse"), Description("Channel Inverse를 변경합니다.")]
            public override Item.Edge Inverse
            {
                get { return this.inverse; }
                set { this.inverse = value; }
            }


        }
        #endregion
        
        #region Delegate

        /// <summary>
        /// Raised by the grid handler with the new name after a Form Name edit.
        /// </summary>
        public delegate void FormNameChangeHandler(object sender, NameChangeEventArgs e);
        public event FormNameChangeHandler FormNameChangeEvent;

        /// <summary>
        /// Raised with a null sender and the resulting interval after any Update Interval edit.
        /// </summary>
        public delegate void UpdateIntervalHandler(object sender, UpdateIntervalEventArgs e);
        public event UpdateIntervalHandler UpdateIntervalChangeEvent;
        #endregion
        /// <summary>
        /// Used as the window title and the tree's root text; it starts as v.deviceName.
        /// </summary>
        public string formName = "";
        public readonly int deviceIndex = 0;
        private string deviceName = "";
        /// <summary>
        /// List index i maps to device channel chOffset + i.
        /// </summary>
        private int channelCount = 0, channelOffset = 0;
        public int deviceID = 0;
        public Welredex.DevType deviceType = Welredex.DevType.cEIP;
        private Welredex.IoSubType subType = Welredex.IoSubType.CP;
        private IntPtr hDevice;
        /// <summary>
        /// channelNumber is the list index shown in the grid; AfterSelect sets it, and selecting
        /// the root gives 0. monitorCount is the number of rows in lvwItem, and Paint walks at most
        /// that many.
        /// </summary>
        private int channelNumber = 0, monitorCount = 0;
        /// <summary>
        /// btnState_Click proceeds only while this is true, so a second State click on the state
        /// view does nothing. The constructor sets it so the click from formPG_Load builds the
        /// list.
        /// </summary>
        private bool isSetupMode = false;        
        /// <summary>
        /// Stays null unless the device is DAQ_DX with channels; formPG_Load creates it.
        /// </summary>
        PgParameter pgParam;
        /// <summary>
        /// Index i holds device channel chOffset + i. Tree child nodes and list-row Tags store this
        /// index.
        /// </summary>
        private List<pgInfo> chList = new List<pgInfo>();
        private int errorCode = 0;
        public string[] fwVer = new string[2];
        public string[] drvVer = new string[4];
        public string[] libVer = new string[4];

        public int ChannelCount { get { return channelCount; } }
        public int ChannelOffset { get { return channelOffset; } }
        /// <summary>
        /// Channel objects are created only for DAQ_DX. For other types chList stays empty, and
        /// formPG_Load then builds no channel nodes.
        /// </summary>
        public formPG(Welredex.DevType devType, Welredex.IoSubType subType, int deviceIndex, int deviceID, int chCount, int chOffset, IntPtr hDevice)
        {
            InitializeComponent();
            // Double-buffered user painting. Paint is also where the run states shown in the list
            // are refreshed.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.EnableNotifyMessage, true);
            this.UpdateStyles();
            this.deviceID = deviceID;
            this.deviceType = devType;
            this.subType = subType;
            this.channelCount = chCount;
            this.channelOffset = chOffset;
            this.hDevice = hDevice;
            deviceName = v.deviceName;
            this.deviceIndex = deviceIndex;

            // monitorCount starts at chCount, but the State click from formPG_Load recounts it.
            this.formName = v.deviceName; this.Text = v.deviceName; monitorCount = chCount; this.isSetupMode = true;
            switch (devType)
            {
                case Welredex.DevType.DAQ_SD: break;
                case Welredex.DevType.DAQ_LX: break;
                // With chOffset 4 and chCount 2, channels 4 and 5 land at indexes 0 and 1.
                case Welredex.DevType.DAQ_DX: for (int i = chOffset; i < chOffset + chCount; i++) chList.Add(new pgInfo(Welredex.DevType.DAQ_DX, subType, 0, i, hDevice)); break;
            }
            pgSetup.SetParent(this);
        }

        #region Event Handler

        /// <summary>
        /// The root node is the form name. Child i gets Tag i and starts checked, so the first
        /// State click lists every channel.
        /// </summary>
        private void formPG_Load(object sender, EventArgs e)
        {
            tvwChList.Nodes.Add(this.formName);
            tvwChList.Nodes[0].Checked = true;

            if (this.chList.Count != 0)
            {
                for (int i = 0; i < this.channelCount; i++)
                {
                    tvwChList.Nodes[0].Nodes.Add(chList[i].name);
                    tvwChList.Nodes[0].Nodes[i].Tag = i;
                    tvwChList.Nodes[0].Nodes[i].Checked = true;


                }
                tvwChList.ExpandAll();
                switch (deviceType)
                {
                    case Welredex.DevType.DAQ_DX:
                        pgParam = new PgParameter_DX(); break;
                }
                // The grid starts on list index 0.
                pgParam.ChannelName = chList[0].name;
                pgParam.FormName = this.formName;
                pgParam.UpdateInterval = v.pgUpdateInterval.ToString();
                pgParam.Frequency = chList[0].SetupFrequency.ToString();
                pgParam.Duty = chList[0].Duty.ToString();
                pgParam.Number = chList[0].Number.ToString();
                pgParam.Inverse = (Item.Edge)chList[0].Inverse;
                pgSetup.SelectedObject = pgParam;
            }
            // isSetupMode is still true from the constructor, so this click fills lvwItem and
            // collapses the setup panel.
            btnState.PerformClick();

        }

        #region Button 관련 이벤트

        /// <summary>
        /// Reloads the grid from list index 0 (UpdateInterval is left as is) and shows the setup
        /// view.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            this.isSetupMode = true;
            pgParam.ChannelName = chList[0].name;
            pgParam.FormName = this.formName;

            pgParam.Frequency = chList[0].SetupFrequency.ToString();
            pgParam.Duty = chList[0].Duty.ToString();
            pgParam.Number = chList[0].Number.ToString();
            pgParam.Inverse = (Item.Edge)chList[0].Inverse;

            pgSetup.Refresh();
            // A SplitContainer cannot collapse both panels, so this also expands Panel2, which
            // btnState_Click collapsed. The assignment there reverses this one.
            scMain.Panel1Collapsed = true;
        }

        /// <summary>
        /// Rebuilds the list from the checked channel nodes. Each row gets an empty first cell for
        /// the zero-width column and a Tag holding the list index. Then come the name, the set
        /// frequency, a fresh ActualFrequency read and RUN or STOP.
        /// </summary>
        private void btnState_Click(object sender, EventArgs e)
        {
            if (!this.isSetupMode) return;

            this.monitorCount = 0;
            lvwItem.Items.Clear();
            
            for (int i = 0; i < tvwChList.Nodes[0].Nodes.Count; i++)
            {
                // If nodes 0 and 2 are checked, rows 0 and 1 get Tags 0 and 2. Row index and
                // channel index can therefore differ, which is why the other handlers read Tag.
                if (!tvwChList.Nodes[0].Nodes[i].Checked) continue;

                lvwItem.Items.Add("");
                lvwItem.Items[monitorCount].Tag = i;
                lvwItem.Items[monitorCount].SubItems.Add(chList[i].name);
                lvwItem.Items[monitorCount].SubItems.Add(chList[i].SetupFrequency.ToString());
                lvwItem.Items[monitorCount].SubItems.Add(chList[i].ActualFrequency.ToString());
                // The post-increment moves monitorCount to the next row only after this row is
                // complete.
                lvwItem.Items[monitorCount++].SubItems.Add(chList[i].IsActive? "RUN" : "STOP");

           
            }
            scMain.Panel2Collapsed = true;
            this.isSetupMode = false;
        }


        #endregion

        #region Setup Mode 이벤트

        /// <summary>
        /// Selecting a leaf checks it; selecting the root, which has children, unchecks the root.
        /// The selected channel's values are then copied into pgParam, with the root mapping to
        /// list index 0.
        /// </summary>
        private void tvwChList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            e.Node.Checked = (e.Node.Nodes.Count == 0);

            channelNumber = (e.Node.Level == 0) ? 0 : e.Node.Index;

            pgParam.ChannelName = chList[channelNumber].name;
            pgParam.FormName = this.formName;
            pgParam.UpdateInterval = v.pgUpdateInterval.ToString();
            pgParam.Frequency = chList[channelNumber].SetupFrequency.ToString();
            pgParam.Duty = chList[channelNumber].Duty.ToString();
            pgParam.Number = chList[channelNumber].Number.ToString();
            pgParam.Inverse = (Item.Edge)chList[channelNumber].Inverse;
        }


        private void tvwChList_NodeMoseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tvwChList.NodeMouseClickCheck(tvwChList, e);
        }

        /// <summary>
        /// Dispatches on the grid's display label. Form and interval changes are raised as events.
        /// Channel values are stored in chList for each node in tvwChList.SelectedNodes, by that
        /// node's Index. Only Inverse reaches the device at once, because its setter writes it.
        /// </summary>
        private void pgSetup_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            string value = e.ChangedItem.Value.ToString();
            if (value == null) return;
            int tempInt = 0; double tempDouble = 0;
            switch (e.ChangedItem.Label)
            {
                case "Form Name":
                    formName = value;
                    this.Text = value;
                    this.FormNameChangeEvent(this, new NameChangeEventArgs(value)); break;

                case "Update Interval":
                    // TryParse writes v.pgUpdateInterval directly. On failure it is reset to 50
                    // and the grid shows 50. Either way subscribers receive the resulting value.
                    if (!int.TryParse(value, out v.pgUpdateInterval))
                    {
                        v.pgUpdateInterval = 50;
                        pgParam.UpdateInterval = v.pgUpdateInterval.ToString();
                        pgSetup.Refresh();
                    }
                    this.UpdateIntervalChangeEvent(null, new UpdateIntervalEventArgs(v.pgUpdateInterval));
                    break;

                case "Channel Name":
                    // Renames only the channel shown in the grid (channelNumber). The value
                    // settings below use every selected node instead.
                    chList[channelNumber].name = value;
                    tvwChList.Nodes[0].Nodes[channelNumber].Text = chList[channelNumber].name;
                    break;
                case "Frequency":
                    // For example, the text "abc" puts 1000 into the grid and into every selected
                    // channel.
                    if (!double.TryParse(value, out tempDouble))
                    {
                        tempDouble = 1000;
                        pgParam.Frequency = tempDouble.ToString();
                        pgSetup.Refresh();
                    }
                    for (int i = 0; i < this.tvwChList.SelectedNodes.Count; i++ )
                        chList[this.tvwChList.SelectedNodes[i].Index].SetupFrequency = tempDouble;
                    
                    break;
                case "Duty":
                    if (!int.TryParse(value, out tempInt))
                    {
                        tempInt = 50;
                        pgParam.Duty = tempInt.ToString();
                        pgSetup.Refresh();
                    }
                    for (int i = 0; i < this.tvwChList.SelectedNodes.Count; i++)
                        chList[this.tvwChList.SelectedNodes[i].Index].Duty = tempInt;
                     
                    break;
                case "Number of Pulse":
                    if (!int.TryParse(value,out tempInt))
                    {
                        tempInt = 1;
                        pgParam.Number = tempInt.ToString();
                        pgSetup.Refresh();
                    }
                    for (int i = 0; i < this.tvwChList.SelectedNodes.Count; i++)
                        chList[this.tvwChList.SelectedNodes[i].Index].Number = tempInt;
                    break;

                case "Inverse":
                    // Enum.Parse turns the grid's enum text back into Item.Edge. Its integer value
                    // goes to each selected channel's Inverse setter, which writes it to the
                    // device.
                    for (int i = 0; i < this.tvwChList.SelectedNodes.Count; i++)
                        chList[this.tvwChList.SelectedNodes[i].Index].Inverse = (int)Enum.Parse(typeof(Item.Edge), value);
                    
                    break;
                    
            }
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checking a row starts the channel at the row's Tag index; unchecking stops it.
        /// </summary>
        private void lvwItem_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            int channelIndex;
            if (e.Item.Checked)
            {
                channelIndex = (int)e.Item.Tag;
                switch (deviceType)
                {
   
                    case Welredex.DevType.DAQ_DX:
                        // The pending frequency, duty and pulse count are written before the
                        // start, so the channel runs with the values edited in setup mode. The
                        // channel number of the row's list entry is passed as the device channel.
                        errorCode = WelredexDx.SafeNativeMethods.DX_PgSetConfig(hDevice, chList[channelIndex].Channel, chList[channelIndex].SetupFrequency, chList[channelIndex].Duty, chList[channelIndex].Number);
                        ucLogView.log.Add(chList[channelIndex].name, "DX_PgSetConfig", errorCode, 1);
                        errorCode = WelredexDx.SafeNativeMethods.DX_PgStart(hDevice, chList[channelIndex].Channel);
                        
                        // SubItems 3 and 4 are the ActualFreq. and State cells; SubItems 0 is the
                        // hidden No column.
                        lvwItem.Items[e.Item.Index].SubItems[3].Text = chList[channelIndex].ActualFrequency.ToString();
                        lvwItem.Items[e.Item.Index].SubItems[4].Text = "RUN";
                        break;
                }
                ucLogView.log.Add(chList[channelIndex].name, "PG Start", errorCode, 1);
        

            }

            else
            {
                // Requires at least four sub-items so that SubItems[3] exists. A row still being
                // built in btnState_Click has fewer.
                if (lvwItem.Items[e.Item.Index].SubItems.Count >= 4)
                {
                    switch (deviceType)
                    {
   
                        case Welredex.DevType.DAQ_DX:
                            errorCode = WelredexDx.SafeNativeMethods.DX_PgStop(hDevice, chList[(int)e.Item.Tag].Channel);

                            // The actual frequency is shown as 0 after a stop. The State cell is
                            // refreshed by Paint.
                            lvwItem.Items[e.Item.Index].SubItems[3].Text = "0";
                            break;
                    }
                    ucLogView.log.Add(chList[(int)e.Item.Tag].name, "PG Stop", errorCode, 1);

                }

            }

        }
        #endregion

        private void formPG_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close by the user (the Exit buttons, the close box) hides the window, so this form
            // instance and its channel list stay alive and its button shows it again; a close of
            // the program goes through.
            if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Visible = false; }
        }

        /// <summary>
        /// Only invalidates; the run-state queries happen in formPG_Paint.
        /// </summary>
        internal void UpdatePG()
        {
            this.Invalidate();
        }

        /// <summary>
        /// Walks tree child nodes and list rows together. i counts checked nodes, so row i matches
        /// the i-th checked node, in the same order btnState_Click used. Each paint issues one
        /// IsActive query per listed channel.
        /// </summary>
        private void formPG_Paint(object sender, PaintEventArgs e)
        {
            // Stops after monitorCount rows or when the child nodes run out, whichever comes
            // first.
            for (int i = 0, index = 0; i < this.monitorCount && index < this.tvwChList.Nodes[0].Nodes.Count; index++)
            {
                if (this.tvwChList.Nodes[0].Nodes[index].Checked)
                {
                    if (this.chList[index].IsActive) this.lvwItem.Items[i].SubItems[4].Text = "RUN";
                    else this.lvwItem.Items[i].SubItems[4].Text = "STOP";

                    i++;
                }
            }
        }
    }
}
