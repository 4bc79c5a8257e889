/*
 * Shows and edits the settings of one EtherCAT network through SafeNativeMethods: the software and
 * hardware emergency stop modes, up to eight hardware emergency inputs with their input filter
 * cycle count, and a list of initial output values per DO slave. The constructor fills the network
 * selector, and selecting a network runs UpdateInfo, which reloads every section from the native
 * library, the device list and AppSetup.eCatDoInit. EmgInputEnv is kept index-aligned with the
 * rows of lvwItem and is written back to the native side on each add or remove. The fields
 * channelType, channel and slaveAddr are shared between UpdateInfo, the type selector handler and
 * btnAdd_Click. DO init rows live only in lvwDoItem until SetupDoInitial copies them into
 * AppSetup.eCatDoInit, which the network selector does for the old network before it switches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MotionBuilder4
{
    using TelmeTro;

    public class ucSetup_EtherCAT : UserControl
    {
        /// <summary>
        /// Sizes both EmgInputEnv and the unmanaged read buffer in UpdateInfo; btnAdd_Click's row
        /// cap of 8 matches it.
        /// </summary>
        private const int ecmMAX_NUM_EMG_INPUTS = 8;

        /// <summary>
        /// Set to false when no EtherCAT device is in List.device. The constructor then stops
        /// before filling any list, and the handlers that test this flag do nothing.
        /// </summary>
        private bool isExist = true;
        private int netID = 0;
        private int errorCode = 0;

        /// <summary>
        /// Holds either the type chosen in cbxType or the type of the last input decoded by
        /// UpdateInfo. btnAdd_Click uses it to pick how the logical bit address is built.
        /// </summary>
        SafeNativeMethods.EEcIoChanType channelType = SafeNativeMethods.EEcIoChanType.ecIOCH_TYPE_GLOBAL;
        private int slaveCount = 0;
        /// <summary>
        /// Physical address of a local-channel slave, written by ref by
        /// ecdiLogBitAddr_ToLocalChannel or parsed from the slave text in btnAdd_Click.
        /// </summary>
        private ushort slaveAddr = 0;
        private int channel = 0;
        private int filterCount = 2;                                // 필터 카운트 초기화
        private IntPtr startPosition = IntPtr.Zero;
        /// <summary>
        /// Stays false while the constructor sets cbxNetID.SelectedIndex, so that the event this
        /// raises skips SetupDoInitial and only loads the first network.
        /// </summary>
        private bool isLoadComplete = false;
        
        /// <summary>
        /// Entry i describes row i of lvwItem. Slots past the row count keep stale data, and every
        /// native write passes the row count along with the whole array.
        /// </summary>
        private TEcmEmgInputEnv[] EmgInputEnv = new TEcmEmgInputEnv[ecmMAX_NUM_EMG_INPUTS];
        HEmgInputEnv InputEnv = new HEmgInputEnv();
        /// <summary>
        /// Device entry for the current network, set by UpdateInfo. It stays null until UpdateInfo
        /// has run, and the slave and type handlers dereference it.
        /// </summary>
        DeviceInfo dev = null;

        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// The order matters: setting cbxNetID.SelectedIndex raises cbxNetID_SelectedIndexChanged,
        /// which runs UpdateInfo(0) before the enable flag is read and before isLoadComplete
        /// becomes true.
        /// </summary>
        public ucSetup_EtherCAT()
        {
            InitializeComponent();     

            this.Dock = DockStyle.Fill;

            isExist = List.device.Exists(x => x.deviceType == d.DevType.EtherCAT);
            if (!isExist) return;           

            // Net list
            int cnt = SafeNativeMethods.ecGn_GetNumNetworks(ref errorCode);
            // The item index equals the network id, because the selection handler uses
            // SelectedIndex directly as netID.
            for (int i = 0; i < cnt; i++)
                cbxNetID.Items.Add(string.Format("Net {0}", i));

            // With no networks nothing is selected, so UpdateInfo never runs and dev stays null.
            if (cnt > 0)
                cbxNetID.SelectedIndex = netID;

            
            // Assigning Checked raises chkHemgEnable_CheckedChanged, which writes the same value
            // back to the native side and sets the enabled state of the hardware emergency
            // controls.
            bool isEnable = SafeNativeMethods.ecmHEMG_GetEnable(netID, ref errorCode);
            chkHemgEnable.Checked = isEnable;
           
            isLoadComplete = true;
        }

        /// <summary>
        /// Reloads every section for netID: stop modes, slave and channel selectors from
        /// dev.diList, the hardware emergency inputs read from native memory, DO slaves from
        /// dev.doList, and DO init rows from AppSetup.eCatDoInit. The parameter shadows the field,
        /// and the callers shown pass the field.
        /// </summary>
        public void UpdateInfo(int netID)
        {
            if (!isExist)
                return;

            // Emergency Stop Mode
            cbxSemgStopMode.SelectedIndex = (SafeNativeMethods.ecmSEMG_GetStopMode(netID, ref errorCode) == true) ? 1 : 0;
            // True maps to index 1 ("Decel Stop") and false to index 0 ("Emergency Stop"),
            // following the order of the designer items.
            cbxHemgStopMode.SelectedIndex = (SafeNativeMethods.ecmHEMG_GetStopMode(netID, ref errorCode) == true) ? 1 : 0;


            // Channel List                        
            cbxSlave.Items.Clear();

            // The next line dereferences dev, so a device with this type and ID must exist in
            // List.device.
            dev = List.device.Find(x => x.deviceType == d.DevType.EtherCAT && x.ID == netID);
            // The predicate accepts every element, so this equals diList.Count.
            slaveCount = dev.diList.Count((x) => true);

            // Items are added in diList order, so a cbxSlave index is also a diList index;
            // cbxSlave_SelectedIndexChanged and the Local case of cbxType rely on this.
            foreach (formDIO di in dev.diList)
               cbxSlave.Items.Add(di.Text);

            
            // Input list
            cbxType.SelectedIndex = 0;

            // When there are no DI slaves, the native input read and the restoring of the
            // selectors below are both skipped.
            if (slaveCount == 0)
            {
                cbxSlave.Items.Add("NONE");
                cbxChannel.Items.Add("NONE");
            }
            else
            {
                foreach (DioInfo di in dev.diList[0].chList)
                    cbxChannel.Items.Add(di.name);
                
                // A count of 0 leaves lvwItem and EmgInputEnv as they were.
                int numInputs = SafeNativeMethods.ecmHEMG_GetNumInputs(netID, ref errorCode);
                if (numInputs != 0)
                {
                    lvwItem.Items.Clear();
                    // The buffer has room for all eight entries, whatever number of inputs is
                    // configured.
                    int size = Marshal.SizeOf(typeof(TEcmEmgInputEnv)) * ecmMAX_NUM_EMG_INPUTS;
                    startPosition = Marshal.AllocHGlobal(size);

                    // The native call fills the buffer with 8 as its capacity and writes the
                    // current filter cycle count into filterCount by ref.
                    SafeNativeMethods.ecmHEMG_GetInputEnv_Multi(netID, 8, startPosition, ref filterCount, ref errorCode);

                    // The buffer is read as an HEmgInputEnv and its entries are copied out, so
                    // EmgInputEnv[i] and row i describe the same input.
                    InputEnv = (HEmgInputEnv)Marshal.PtrToStructure(startPosition, typeof(HEmgInputEnv));

                    for (int i = 0; i < ecmMAX_NUM_EMG_INPUTS; i++)
                        EmgInputEnv[i] = InputEnv.emgInputEnv[i];
                                        
                    // Each row gets these cells: No, Type, Slave (four hex digits for Local, empty
                    // otherwise), Index (the channel) and Invert. For example, a local slave at
                    // 4097 shows as "1001".
                    for (int i = 0; i < numInputs; i++)
                    {
                        lvwItem.Items.Add(i.ToString());
                      
                        channelType = SafeNativeMethods.ecdiLogBitAddr_GetChanType(netID, EmgInputEnv[i].LogBitAddr, ref errorCode);
                                                                        
                        // If the type matches none of the three cases, no Type or Slave cell is
                        // added and channel keeps its earlier value.
                        switch (channelType)
                        {
                            case SafeNativeMethods.EEcIoChanType.ecIOCH_TYPE_GLOBAL:
                                channel = SafeNativeMethods.ecdiLogBitAddr_ToGlobalChannel(netID, EmgInputEnv[i].LogBitAddr, ref errorCode);
                                lvwItem.Items[i].SubItems.Add("Global");
                                lvwItem.Items[i].SubItems.Add(string.Empty);   
                                break;
                            case SafeNativeMethods.EEcIoChanType.ecIOCH_TYPE_LOCAL:
                                channel = SafeNativeMethods.ecdiLogBitAddr_ToLocalChannel(netID, EmgInputEnv[i].LogBitAddr, ref slaveAddr, ref errorCode);
                                lvwItem.Items[i].SubItems.Add("Local");
                                lvwItem.Items[i].SubItems.Add(slaveAddr.ToString("X4"));
                                break;
                            case SafeNativeMethods.EEcIoChanType.ecIOCH_TYPE_ONBOARD:
                                channel = SafeNativeMethods.ecdiLogBitAddr_ToOnboardChannel(netID, EmgInputEnv[i].LogBitAddr, ref errorCode);
                                lvwItem.Items[i].SubItems.Add("OnBoard");
                                lvwItem.Items[i].SubItems.Add(string.Empty);  
                                break;
                        }
                        lvwItem.Items[i].SubItems.Add(channel.ToString());
                        lvwItem.Items[i].SubItems.Add(EmgInputEnv[i].InvertLogic.ToString());
                    }
                }

                // channelType, channel and slaveAddr now hold the last decoded input, or earlier
                // values if none were read. The cast relies on the enum values lining up with
                // cbxType's item order. Assigning SelectedIndex raises
                // cbxType_SelectedIndexChanged, which rebuilds cbxChannel before channel is
                // restored below.
                cbxType.SelectedIndex = (int)channelType;

                if(channelType == SafeNativeMethods.EEcIoChanType.ecIOCH_TYPE_LOCAL)
                {
                    // Selects the first slave item whose text contains slaveAddr written in
                    // decimal; if there is no match, the selection is left as it was.
                    for(int i = 0; i < cbxSlave.Items.Count; i++)
                        if(cbxSlave.Items[i].ToString().Contains(slaveAddr.ToString()))
                        {
                            cbxSlave.SelectedIndex = i;
                            break;
                        }
                }

                // channel must be below cbxChannel's item count, or WinForms throws
                // ArgumentOutOfRangeException.
                cbxChannel.SelectedIndex = channel;
                // Shows the count read from the native side. If nothing was read, it shows the
                // previous value (2 at start).
                tbxFilterCount.Text = filterCount.ToString();
            }

            // With no DO slaves, every control in tlpDoInit is disabled, including the enable
            // checkbox.
            if (dev.doList.Count == 0)
            {
                foreach (Control ctl in tlpDoInit.Controls)
                    ctl.Enabled = false;
            }
            else
            {
                foreach (Control ctl in tlpDoInit.Controls)
                    ctl.Enabled = true;

                cbxDoSlave.Items.Clear();
                lvwDoItem.Items.Clear();

                // btnDoAdd_Click later slices these texts by character position: characters 1–4
                // and everything from character 6 on.
                foreach (formDIO item in dev.doList)
                {
                    formDIO slave = item;
                    cbxDoSlave.Items.Add(slave.Text);
                }

                if (cbxDoSlave.Items.Count != 0)
                    cbxDoSlave.SelectedIndex = 0;
            }

            // The DO rows are always rebuilt from the stored entry for this network, so unsaved
            // rows are discarded here; cbxNetID_SelectedIndexChanged saves them first.
            ECatDoinit doinfo = AppSetup.eCatDoInit.Find(x => x.netID == netID);
            lvwDoItem.Items.Clear();
            tbxInitVal.Text = string.Empty;

            if (doinfo == null)
            {                
                chkDoInitEnable.Checked = false;
            }
            else
            {
                int i = 0;
                chkDoInitEnable.Checked = doinfo.isInitial;

                // InitVal[0] is a decimal physical address and InitVal[1] is the value text. For
                // example, "4097" is shown as "1001"; int.Parse throws if InitVal[0] is not an
                // integer.
                foreach (string[] item in doinfo.InitVal)
                {
                    string[] initVal = item;
                    lvwDoItem.Items.Add(i.ToString());                    
                    lvwDoItem.Items[i].SubItems.Add(int.Parse(initVal[0]).ToString("X4"));

                    // The slave name shown drops the first six characters of the slave text, the
                    // same slice btnDoAdd_Click takes.
                    var found = dev.doList.Find(x => x.slavePhysAddr == Convert.ToInt32(initVal[0]));

                    if (found != null)
                        lvwDoItem.Items[i].SubItems.Add(found.Text.Substring(6, found.Text.Length - 6));
                    else
                        lvwDoItem.Items[i].SubItems.Add("UNKNOWN");

                    lvwDoItem.Items[i].SubItems.Add(initVal[1]);
                    i++;
                }
            }
        }

        /// <summary>
        /// Both CheckedChanged and CheckStateChanged are wired here, so one click can run this
        /// twice. Every control except the one with text "Enable" follows the checkbox, and the
        /// native flag is written only when an EtherCAT device exists.
        /// </summary>
        private void chkHemgEnable_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control ctl in tlpHEmg.Controls)
            {
                if (ctl.Text.Equals("Enable"))
                    continue;

                ctl.Enabled = chkHemgEnable.Checked;
            }

            if (!isExist) return;

            SafeNativeMethods.ecmHEMG_SetEnable(netID, chkHemgEnable.Checked, ref errorCode);
        }

        /// <summary>
        /// SetupDoInitial must run before netID changes, so that the old list is stored under the
        /// old network; swapping the two lines would file it under the new one.
        /// </summary>
        private void cbxNetID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoadComplete)
                SetupDoInitial();

            this.netID = cbxNetID.SelectedIndex;
            this.UpdateInfo(this.netID);
        }

        /// <summary>
        /// Maps the combo index to the channel type, then enables the slave and channel selectors
        /// and rebuilds cbxChannel. Global uses the native channel count, Local uses the selected
        /// slave's channels, and Onboard uses four fixed channels.
        /// </summary>
        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isExist) return;

            channelType = (SafeNativeMethods.EEcIoChanType)cbxType.SelectedIndex;

            switch (channelType)
            {
                case SafeNativeMethods.EEcIoChanType.ecIOCH_TYPE_GLOBAL:
                    lblSlave.Enabled = false;
                    cbxSlave.Enabled = false;

                    if (slaveCount != 0)
                    {
                        lblChannel.Enabled = true;
                        cbxChannel.Enabled = true;

                        int numChannels = SafeNativeMethods.ecdiGetNumChannels(netID, ref errorCode);
                        cbxChannel.Items.Clear();
                        for (int i = 0; i < numChannels; i++)
                            cbxChannel.Items.Add(string.Format("Channel {0}", i));
                        // Requires the network to report at least one channel; an empty combo
                        // cannot take index 0.
                        cbxChannel.SelectedIndex = 0;
                    }
                    else
                    {
                        lblChannel.Enabled = false;
                        cbxChannel.Enabled = false;
                    }
                    break;
                case SafeNativeMethods.EEcIoChanType.ecIOCH_TYPE_LOCAL:
                    // Defaults to the first slave. Assigning the index raises
                    // cbxSlave_SelectedIndexChanged, and its channel list is then rebuilt below
                    // anyway.
                    cbxSlave.SelectedIndex = (cbxSlave.SelectedIndex == -1) ? 0 : cbxSlave.SelectedIndex;
                    int itemIndex = cbxSlave.SelectedIndex;

                    if (slaveCount != 0)
                    {                        
                        lblSlave.Enabled = true;
                        cbxSlave.Enabled = true;


                        lblChannel.Enabled = true;
                        cbxChannel.Enabled = true;
                        cbxChannel.Items.Clear();

                        // Walks channelCount entries, so chList must hold at least that many
                        // items.
                        for (int i = 0; i < dev.diList[itemIndex].channelCount; i++)
                            cbxChannel.Items.Add(dev.diList[itemIndex].chList[i].name);

                        cbxChannel.SelectedIndex = 0;
                    }
                    else
                    {                     
                        lblSlave.Enabled = false;
                        cbxSlave.Enabled = false;

                        lblChannel.Enabled = false;
                        cbxChannel.Enabled = false;
                    }

                    break;
                case SafeNativeMethods.EEcIoChanType.ecIOCH_TYPE_ONBOARD:
                    lblSlave.Enabled = false;
                    cbxSlave.Enabled = false;

                    lblChannel.Enabled = true;
                    cbxChannel.Enabled = true;

                    cbxChannel.Items.Clear();
                    for (int i = 0; i < 4; i++)
                        cbxChannel.Items.Add(string.Format("Channel {0}", i));
                    cbxChannel.SelectedIndex = 0;
                    break;
            }

        }

        /// <summary>
        /// The bounds check also covers a "NONE" placeholder: with an empty diList, index 0 is out
        /// of range and returns early.
        /// </summary>
        private void cbxSlave_SelectedIndexChanged(object sender, EventArgs e)
        {
            int itemIndex = cbxSlave.SelectedIndex;

            if (itemIndex < 0 || itemIndex >= dev.diList.Count)
                return;

            cbxChannel.Items.Clear();

            foreach(DioInfo io in dev.diList[itemIndex].chList)
            {
                cbxChannel.Items.Add(io.name);
            }
        }

        /// <summary>
        /// Appends one input row and then writes the first itemIndex+1 entries of EmgInputEnv to
        /// the native side.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {            
            if (!isExist) return;

            UInt32 logicalBitAddress = 0;
            
            // For Global and Onboard this index is the channel number, since item i reads "Channel
            // i"; for Local it is the index into the slave's chList.
            channel = cbxChannel.SelectedIndex;
            int itemIndex = lvwItem.Items.Count;

            // A ninth row would index past EmgInputEnv, whose length is 8.
            if (itemIndex == 8)
                return;

            string sChType = string.Empty;

            lvwItem.Items.Add(itemIndex.ToString() );

            switch (channelType)
            {
                case SafeNativeMethods.EEcIoChanType.ecIOCH_TYPE_GLOBAL:
                    sChType = "Global";
                    break;
                case SafeNativeMethods.EEcIoChanType.ecIOCH_TYPE_LOCAL:
                    sChType = "Local";
                    break;
                case SafeNativeMethods.EEcIoChanType.ecIOCH_TYPE_ONBOARD:
                    sChType = "OnBoard";
                    break;
            }

           lvwItem.Items[itemIndex].SubItems.Add(sChType);

            switch (channelType)
            {
                case SafeNativeMethods.EEcIoChanType.ecIOCH_TYPE_GLOBAL:
                    logicalBitAddress = SafeNativeMethods.ecdiLogBitAddr_FromGlobalChannel(netID, channel, ref errorCode);
                    lvwItem.Items[itemIndex].SubItems.Add(string.Empty);   
                    break;
                case SafeNativeMethods.EEcIoChanType.ecIOCH_TYPE_LOCAL:
                    // Characters 1–4 of the slave text are read as hex. If that fails, the slave
                    // whose indexOnDevice equals the combo index is looked up and its physical
                    // address is fetched from the native side.
                    if (!ushort.TryParse(cbxSlave.Text.Substring(1, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out slaveAddr))
                    {
                        int idx = dev.diList.Find(x => x.indexOnDevice == cbxSlave.SelectedIndex).indexOnDevice;
                        slaveAddr = (ushort)SafeNativeMethods.ecSlv_SlvIdx2PhysAddr(netID, (ushort)idx, ref errorCode);
                    }

                    // The four characters are read as a hex physical address, so text "1001"
                    // becomes 0x1001 = 4097. An address from the lookup is used as it is.
                    logicalBitAddress = SafeNativeMethods.ecdiLogBitAddr_FromLocalChannel(netID, slaveAddr, channel, ref errorCode);
                    // Shows those four characters unchanged, matching the X4 text UpdateInfo
                    // produces for an address it reads back.
                    lvwItem.Items[itemIndex].SubItems.Add(cbxSlave.Text.Substring(1, 4));                    
                    break;
                case SafeNativeMethods.EEcIoChanType.ecIOCH_TYPE_ONBOARD:
                    logicalBitAddress = SafeNativeMethods.ecdiLogBitAddr_FromOnboardChannel(netID, channel, ref errorCode);
                    lvwItem.Items[itemIndex].SubItems.Add(string.Empty);
                    break;
            }

            
            lvwItem.Items[itemIndex].SubItems.Add(channel.ToString());
            lvwItem.Items[itemIndex].SubItems.Add((chkInvertLogic.Checked == true) ? "True" : "False");
            
            EmgInputEnv[itemIndex].InvertLogic      = chkInvertLogic.Checked;
            EmgInputEnv[itemIndex].LogBitAddr       = logicalBitAddress;

            int editedCount;
            // Text that does not parse as an integer keeps the previous filterCount.
            if (int.TryParse(tbxFilterCount.Text, out editedCount))
                filterCount = editedCount;
            // The count is the new row total; for example, adding a third row has itemIndex 2 and
            // sends 3 entries.
            SafeNativeMethods.ecmHEMG_SetInputEnv_Multi(netID, itemIndex+1, EmgInputEnv, filterCount, ref errorCode);

            // Enabling starts from the second row; adding the first row leaves the enable flag as
            // it was.
            if (lvwItem.Items.Count > 1)
                SafeNativeMethods.ecmHEMG_SetEnable(netID, true, ref errorCode);
        }

        /// <summary>
        /// Example of the shift: with 5 rows and row 1 removed, removed is 1 and slots 1–6 take
        /// slots 2–7. The bound i &lt; 8 - removed keeps i + removed at 7 or below.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            int removedIndex = lvwItem.FocusedItem.Index;
            int countBefore = lvwItem.Items.Count;
            lvwItem.FocusedItem.Remove();
            lvwItem.ItemDelete();

            // ItemDelete also takes the row focused after the first one went, when there is one, so
            // the stored inputs drop as many rows as the list did.
            int removed = countBefore - lvwItem.Items.Count;
            for (int i = removedIndex; i < ecmMAX_NUM_EMG_INPUTS - removed; i++)
                EmgInputEnv[i] = EmgInputEnv[i + removed];

            // With no rows left, the feature is disabled instead of writing a count of 0.
            if (lvwItem.Items.Count > 0)
                SafeNativeMethods.ecmHEMG_SetInputEnv_Multi(netID, lvwItem.Items.Count, EmgInputEnv, filterCount, ref errorCode);
            else
                SafeNativeMethods.ecmHEMG_SetEnable(netID, false, ref errorCode);
        }

        /// <summary>
        /// EmgInputEnv keeps its old entries, but the next add starts again at index 0 and
        /// overwrites from there.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            lvwItem.Items.Clear();
            SafeNativeMethods.ecmHEMG_SetEnable(netID, false, ref errorCode);
        }

        /// <summary>
        /// Builds the row from cbxDoSlave text (characters 1–4 as the address cell, the rest from
        /// character 6 as the name) and the init value text without checking it. Nothing is stored
        /// until SetupDoInitial runs.
        /// </summary>
        private void btnDoAdd_Click(object sender, EventArgs e)
        {
            int itemIndex = lvwDoItem.Items.Count;

            lvwDoItem.Items.Add(itemIndex.ToString());            
            lvwDoItem.Items[itemIndex].SubItems.Add(cbxDoSlave.Text.Substring(1, 4));
            lvwDoItem.Items[itemIndex].SubItems.Add(cbxDoSlave.Text.Substring(6, cbxDoSlave.Text.Length - 6));
            lvwDoItem.Items[itemIndex].SubItems.Add(tbxInitVal.Text);
        }

        /// <summary>
        /// Copies lvwDoItem into the AppSetup.eCatDoInit entry for this.netID, creating and
        /// appending the entry if none exists. The hex address cell is stored as decimal: "1001"
        /// becomes 4097 and is saved as "4097", which UpdateInfo turns back into X4 text.
        /// </summary>
        public void SetupDoInitial()
        {            
            if (!this.isExist) return;

            // This local shadows the field and records whether an entry was found.
            bool isExist = true;

            ECatDoinit doinfo = AppSetup.eCatDoInit.Find(x => x.netID == netID);

            if (doinfo == null)
            {
                doinfo = new ECatDoinit();
                isExist = false;
            }

            doinfo.netID = netID;
            doinfo.isInitial = chkDoInitEnable.Checked;
            doinfo.doCount = lvwDoItem.Items.Count;
            // Clearing first makes the entry match the list exactly, with no leftover rows.
            doinfo.InitVal.Clear();
            
            foreach(ListViewItem item in lvwDoItem.Items)
                doinfo.InitVal.Add(new string[] { Convert.ToInt32(item.SubItems[1].Text, 16).ToString(), item.SubItems[3].Text });

            if (!isExist)
                AppSetup.eCatDoInit.Add(doinfo);
        }

        /// <summary>
        /// The checkbox itself is skipped so that it stays clickable and can enable the section
        /// again.
        /// </summary>
        private void chkDoInitEnable_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control ctl in tlpDoInit.Controls)
            {
                if (ctl is CheckBox) continue;

                ctl.Enabled = chkDoInitEnable.Checked;
            }
        }

        /// <summary>
        /// Changes only the list; the stored entry is updated the next time SetupDoInitial runs.
        /// </summary>
        private void btnDoRemove_Click(object sender, EventArgs e)
        {
            lvwDoItem.FocusedItem.Remove();
            lvwDoItem.ItemDelete();
        }

        private void btnDoClear_Click(object sender, EventArgs e)
        {
            lvwDoItem.Items.Clear();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpHEmg = new System.Windows.Forms.TableLayoutPanel();
            this.lblChannelList = new System.Windows.Forms.Label();
            this.lblHEmg = new System.Windows.Forms.Label();
            this.chkHemgEnable = new System.Windows.Forms.CheckBox();
            this.tlpCh = new System.Windows.Forms.TableLayoutPanel();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.cbxSlave = new System.Windows.Forms.ComboBox();
            this.cbxChannel = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblSlave = new System.Windows.Forms.Label();
            this.lblChannel = new System.Windows.Forms.Label();
            this.chkInvertLogic = new System.Windows.Forms.CheckBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lvwItem = new MotionBuilder4.CustomListView();
            this.chNo = new System.Windows.Forms.ColumnHeader();
            this.ChType = new System.Windows.Forms.ColumnHeader();
            this.chSlave = new System.Windows.Forms.ColumnHeader();
            this.chIndex = new System.Windows.Forms.ColumnHeader();
            this.chInvert = new System.Windows.Forms.ColumnHeader();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cbxHemgStopMode = new System.Windows.Forms.ComboBox();
            this.lblHemgStopMode = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFilterCount = new System.Windows.Forms.Label();
            this.tbxFilterCount = new System.Windows.Forms.TextBox();
            this.tlpSemg = new System.Windows.Forms.TableLayoutPanel();
            this.lblSoftwareEmergency = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cbxSemgStopMode = new System.Windows.Forms.ComboBox();
            this.lblSemgStopMode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbxNetID = new System.Windows.Forms.ComboBox();
            this.lblNetID = new System.Windows.Forms.Label();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlpDoInit = new System.Windows.Forms.TableLayoutPanel();
            this.lblDoInitSetup = new System.Windows.Forms.Label();
            this.chkDoInitEnable = new System.Windows.Forms.CheckBox();
            this.tlpDoInitVal = new System.Windows.Forms.TableLayoutPanel();
            this.lvwDoItem = new MotionBuilder4.CustomListView();
            this.chDoNo = new System.Windows.Forms.ColumnHeader();
            this.chPhysAddr = new System.Windows.Forms.ColumnHeader();
            this.chDoSlave = new System.Windows.Forms.ColumnHeader();
            this.chDoInitVal = new System.Windows.Forms.ColumnHeader();
            this.btnDoRemove = new System.Windows.Forms.Button();
            this.btnDoClear = new System.Windows.Forms.Button();
            this.lblDoSlave = new System.Windows.Forms.Label();
            this.cbxDoSlave = new System.Windows.Forms.ComboBox();
            this.lblDoInitVal = new System.Windows.Forms.Label();
            this.tbxInitVal = new System.Windows.Forms.TextBox();
            this.btnDoAdd = new System.Windows.Forms.Button();
            this.tlpHEmg.SuspendLayout();
            this.tlpCh.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tlpSemg.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.tlpDoInit.SuspendLayout();
            this.tlpDoInitVal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpHEmg
            // 
            this.tlpHEmg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpHEmg.AutoScroll = true;
            this.tlpHEmg.BackColor = System.Drawing.Color.White;
            this.tlpHEmg.ColumnCount = 1;
            this.tlpHEmg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHEmg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHEmg.Controls.Add(this.lblChannelList, 0, 5);
            this.tlpHEmg.Controls.Add(this.lblHEmg, 0, 0);
            this.tlpHEmg.Controls.Add(this.chkHemgEnable, 0, 1);
            this.tlpHEmg.Controls.Add(this.tlpCh, 0, 6);
            this.tlpHEmg.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tlpHEmg.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tlpHEmg.Location = new System.Drawing.Point(0, 156);
            this.tlpHEmg.Margin = new System.Windows.Forms.Padding(0);
            this.tlpHEmg.Name = "tlpHEmg";
            this.tlpHEmg.RowCount = 9;
            this.tlpHEmg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpHEmg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpHEmg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpHEmg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpHEmg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpHEmg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpHEmg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tlpHEmg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpHEmg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHEmg.Size = new System.Drawing.Size(550, 330);
            this.tlpHEmg.TabIndex = 1;
            // 
            // lblChannelList
            // 
            this.lblChannelList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChannelList.AutoSize = true;
            this.lblChannelList.Location = new System.Drawing.Point(3, 125);
            this.lblChannelList.Name = "lblChannelList";
            this.lblChannelList.Padding = new System.Windows.Forms.Padding(48, 0, 0, 0);
            this.lblChannelList.Size = new System.Drawing.Size(544, 25);
            this.lblChannelList.TabIndex = 2;
            this.lblChannelList.Text = "Channel List";
            this.lblChannelList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHEmg
            // 
            this.lblHEmg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHEmg.AutoSize = true;
            this.lblHEmg.BackColor = System.Drawing.Color.Gainsboro;
            this.lblHEmg.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHEmg.Location = new System.Drawing.Point(6, 0);
            this.lblHEmg.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblHEmg.Name = "lblHEmg";
            this.lblHEmg.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.lblHEmg.Size = new System.Drawing.Size(538, 25);
            this.lblHEmg.TabIndex = 0;
            this.lblHEmg.Text = "Hardware Emergency";
            this.lblHEmg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkHemgEnable
            // 
            this.chkHemgEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHemgEnable.AutoSize = true;
            this.chkHemgEnable.Checked = true;
            this.chkHemgEnable.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkHemgEnable.Location = new System.Drawing.Point(3, 28);
            this.chkHemgEnable.Name = "chkHemgEnable";
            this.chkHemgEnable.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkHemgEnable.Size = new System.Drawing.Size(544, 19);
            this.chkHemgEnable.TabIndex = 2;
            this.chkHemgEnable.Text = "Enable";
            this.chkHemgEnable.UseVisualStyleBackColor = true;
            this.chkHemgEnable.CheckedChanged += new System.EventHandler(this.chkHemgEnable_CheckedChanged);
            this.chkHemgEnable.CheckStateChanged += new System.EventHandler(this.chkHemgEnable_CheckedChanged);
            // 
            // tlpCh
            // 
            this.tlpCh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCh.ColumnCount = 7;
            this.tlpCh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpCh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpCh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpCh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh.Controls.Add(this.cbxType, 4, 0);
            this.tlpCh.Controls.Add(this.cbxSlave, 4, 1);
            this.tlpCh.Controls.Add(this.cbxChannel, 4, 2);
            this.tlpCh.Controls.Add(this.lblType, 3, 0);
            this.tlpCh.Controls.Add(this.lblSlave, 3, 1);
            this.tlpCh.Controls.Add(this.lblChannel, 3, 2);
            this.tlpCh.Controls.Add(this.chkInvertLogic, 4, 3);
            this.tlpCh.Controls.Add(this.btnAdd, 4, 5);
            this.tlpCh.Controls.Add(this.lvwItem, 0, 0);
            this.tlpCh.Controls.Add(this.btnRemove, 1, 5);
            this.tlpCh.Controls.Add(this.btnClear, 2, 5);
            this.tlpCh.Location = new System.Drawing.Point(48, 153);
            this.tlpCh.Margin = new System.Windows.Forms.Padding(48, 3, 3, 3);
            this.tlpCh.Name = "tlpCh";
            this.tlpCh.RowCount = 7;
            this.tlpCh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpCh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpCh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpCh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpCh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpCh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpCh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCh.Size = new System.Drawing.Size(499, 148);
            this.tlpCh.TabIndex = 11;
            // 
            // cbxType
            // 
            this.cbxType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCh.SetColumnSpan(this.cbxType, 2);
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Items.AddRange(new object[] {
            "Global Channel",
            "Local Channel",
            "Onboard Channel"});
            this.cbxType.Location = new System.Drawing.Point(333, 3);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(144, 20);
            this.cbxType.TabIndex = 9;
            this.cbxType.SelectedIndexChanged += new System.EventHandler(this.cbxType_SelectedIndexChanged);
            // 
            // cbxSlave
            // 
            this.cbxSlave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCh.SetColumnSpan(this.cbxSlave, 2);
            this.cbxSlave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSlave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxSlave.FormattingEnabled = true;
            this.cbxSlave.Location = new System.Drawing.Point(333, 28);
            this.cbxSlave.Name = "cbxSlave";
            this.cbxSlave.Size = new System.Drawing.Size(144, 20);
            this.cbxSlave.TabIndex = 9;
            this.cbxSlave.SelectedIndexChanged += new System.EventHandler(this.cbxSlave_SelectedIndexChanged);
            // 
            // cbxChannel
            // 
            this.cbxChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpCh.SetColumnSpan(this.cbxChannel, 2);
            this.cbxChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxChannel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxChannel.FormattingEnabled = true;
            this.cbxChannel.Location = new System.Drawing.Point(333, 53);
            this.cbxChannel.Name = "cbxChannel";
            this.cbxChannel.Size = new System.Drawing.Size(144, 20);
            this.cbxChannel.TabIndex = 9;
            // 
            // lblType
            // 
            this.lblType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(273, 0);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(54, 25);
            this.lblType.TabIndex = 10;
            this.lblType.Text = "Type";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSlave
            // 
            this.lblSlave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSlave.AutoSize = true;
            this.lblSlave.Location = new System.Drawing.Point(273, 25);
            this.lblSlave.Name = "lblSlave";
            this.lblSlave.Size = new System.Drawing.Size(54, 25);
            this.lblSlave.TabIndex = 10;
            this.lblSlave.Text = "Slave";
            this.lblSlave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChannel
            // 
            this.lblChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChannel.AutoSize = true;
            this.lblChannel.Location = new System.Drawing.Point(273, 50);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new System.Drawing.Size(54, 25);
            this.lblChannel.TabIndex = 10;
            this.lblChannel.Text = "Channel";
            this.lblChannel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkInvertLogic
            // 
            this.chkInvertLogic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInvertLogic.AutoSize = true;
            this.tlpCh.SetColumnSpan(this.chkInvertLogic, 2);
            this.chkInvertLogic.Location = new System.Drawing.Point(388, 78);
            this.chkInvertLogic.Name = "chkInvertLogic";
            this.chkInvertLogic.Size = new System.Drawing.Size(89, 19);
            this.chkInvertLogic.TabIndex = 2;
            this.chkInvertLogic.Text = "Invert Logic";
            this.chkInvertLogic.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackColor = System.Drawing.Color.SteelBlue;
            this.tlpCh.SetColumnSpan(this.btnAdd, 2);
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(333, 113);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(144, 24);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lvwItem
            // 
            this.lvwItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNo,
            this.ChType,
            this.chSlave,
            this.chIndex,
            this.chInvert});
            this.tlpCh.SetColumnSpan(this.lvwItem, 3);
            this.lvwItem.FullRowSelect = true;
            this.lvwItem.GridLines = true;
            this.lvwItem.Location = new System.Drawing.Point(3, 3);
            this.lvwItem.Name = "lvwItem";
            this.tlpCh.SetRowSpan(this.lvwItem, 5);
            this.lvwItem.Size = new System.Drawing.Size(264, 104);
            this.lvwItem.TabIndex = 7;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.Details;
            // 
            // chNo
            // 
            this.chNo.Text = "No";
            this.chNo.Width = 30;
            // 
            // ChType
            // 
            this.ChType.Text = "Type";
            this.ChType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chSlave
            // 
            this.chSlave.Text = "Slave";
            this.chSlave.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chIndex
            // 
            this.chIndex.Text = "Index";
            this.chIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chIndex.Width = 50;
            // 
            // chInvert
            // 
            this.chInvert.Text = "Invert";
            this.chInvert.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInvert.Width = 50;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.BackColor = System.Drawing.Color.SteelBlue;
            this.btnRemove.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Location = new System.Drawing.Point(93, 113);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(84, 24);
            this.btnRemove.TabIndex = 11;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(183, 113);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(84, 24);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.cbxHemgStopMode, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblHemgStopMode, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(48, 50);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(48, 0, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(241, 25);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // cbxHemgStopMode
            // 
            this.cbxHemgStopMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxHemgStopMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxHemgStopMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxHemgStopMode.FormattingEnabled = true;
            this.cbxHemgStopMode.Items.AddRange(new object[] {
            "Emergency Stop",
            "Decel Stop"});
            this.cbxHemgStopMode.Location = new System.Drawing.Point(73, 3);
            this.cbxHemgStopMode.Name = "cbxHemgStopMode";
            this.cbxHemgStopMode.Size = new System.Drawing.Size(165, 20);
            this.cbxHemgStopMode.TabIndex = 3;
            // 
            // lblHemgStopMode
            // 
            this.lblHemgStopMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHemgStopMode.AutoSize = true;
            this.lblHemgStopMode.Location = new System.Drawing.Point(3, 0);
            this.lblHemgStopMode.Name = "lblHemgStopMode";
            this.lblHemgStopMode.Size = new System.Drawing.Size(64, 25);
            this.lblHemgStopMode.TabIndex = 2;
            this.lblHemgStopMode.Text = "StopMode";
            this.lblHemgStopMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lblFilterCount, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tbxFilterCount, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(48, 75);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(48, 0, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(241, 25);
            this.tableLayoutPanel3.TabIndex = 6;
            // 
            // lblFilterCount
            // 
            this.lblFilterCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFilterCount.AutoSize = true;
            this.lblFilterCount.Location = new System.Drawing.Point(3, 0);
            this.lblFilterCount.Name = "lblFilterCount";
            this.lblFilterCount.Size = new System.Drawing.Size(140, 25);
            this.lblFilterCount.TabIndex = 2;
            this.lblFilterCount.Text = "Input Filter Cycle Count";
            this.lblFilterCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxFilterCount
            // 
            this.tbxFilterCount.Location = new System.Drawing.Point(149, 3);
            this.tbxFilterCount.Name = "tbxFilterCount";
            this.tbxFilterCount.Size = new System.Drawing.Size(89, 21);
            this.tbxFilterCount.TabIndex = 3;
            // 
            // tlpSemg
            // 
            this.tlpSemg.BackColor = System.Drawing.Color.White;
            this.tlpSemg.ColumnCount = 1;
            this.tlpSemg.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSemg.Controls.Add(this.lblSoftwareEmergency, 0, 4);
            this.tlpSemg.Controls.Add(this.tableLayoutPanel5, 0, 5);
            this.tlpSemg.Controls.Add(this.label2, 0, 1);
            this.tlpSemg.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tlpSemg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSemg.Location = new System.Drawing.Point(0, 0);
            this.tlpSemg.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSemg.Name = "tlpSemg";
            this.tlpSemg.RowCount = 7;
            this.tlpSemg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpSemg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSemg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tlpSemg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tlpSemg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSemg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSemg.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSemg.Size = new System.Drawing.Size(550, 156);
            this.tlpSemg.TabIndex = 2;
            // 
            // lblSoftwareEmergency
            // 
            this.lblSoftwareEmergency.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSoftwareEmergency.AutoSize = true;
            this.lblSoftwareEmergency.BackColor = System.Drawing.Color.Gainsboro;
            this.lblSoftwareEmergency.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSoftwareEmergency.Location = new System.Drawing.Point(6, 81);
            this.lblSoftwareEmergency.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblSoftwareEmergency.Name = "lblSoftwareEmergency";
            this.lblSoftwareEmergency.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.lblSoftwareEmergency.Size = new System.Drawing.Size(538, 25);
            this.lblSoftwareEmergency.TabIndex = 0;
            this.lblSoftwareEmergency.Text = "Software Emergency";
            this.lblSoftwareEmergency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.cbxSemgStopMode, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblSemgStopMode, 0, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(24, 106);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(241, 25);
            this.tableLayoutPanel5.TabIndex = 6;
            // 
            // cbxSemgStopMode
            // 
            this.cbxSemgStopMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxSemgStopMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSemgStopMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxSemgStopMode.FormattingEnabled = true;
            this.cbxSemgStopMode.Items.AddRange(new object[] {
            "Emergency Stop",
            "Decel Stop"});
            this.cbxSemgStopMode.Location = new System.Drawing.Point(73, 3);
            this.cbxSemgStopMode.Name = "cbxSemgStopMode";
            this.cbxSemgStopMode.Size = new System.Drawing.Size(165, 20);
            this.cbxSemgStopMode.TabIndex = 3;
            // 
            // lblSemgStopMode
            // 
            this.lblSemgStopMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSemgStopMode.AutoSize = true;
            this.lblSemgStopMode.Location = new System.Drawing.Point(3, 0);
            this.lblSemgStopMode.Name = "lblSemgStopMode";
            this.lblSemgStopMode.Size = new System.Drawing.Size(64, 25);
            this.lblSemgStopMode.TabIndex = 2;
            this.lblSemgStopMode.Text = "StopMode";
            this.lblSemgStopMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Gainsboro;
            this.label2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(6, 6);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(538, 25);
            this.label2.TabIndex = 0;
            this.label2.Text = "NetID";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cbxNetID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblNetID, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(24, 31);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(241, 25);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // cbxNetID
            // 
            this.cbxNetID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxNetID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxNetID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxNetID.FormattingEnabled = true;
            this.cbxNetID.Location = new System.Drawing.Point(73, 3);
            this.cbxNetID.Name = "cbxNetID";
            this.cbxNetID.Size = new System.Drawing.Size(165, 20);
            this.cbxNetID.TabIndex = 3;
            this.cbxNetID.SelectedIndexChanged += new System.EventHandler(this.cbxNetID_SelectedIndexChanged);
            // 
            // lblNetID
            // 
            this.lblNetID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNetID.AutoSize = true;
            this.lblNetID.Location = new System.Drawing.Point(3, 0);
            this.lblNetID.Name = "lblNetID";
            this.lblNetID.Size = new System.Drawing.Size(64, 25);
            this.lblNetID.TabIndex = 2;
            this.lblNetID.Text = "Net ID";
            this.lblNetID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpMain
            // 
            this.tlpMain.AutoScroll = true;
            this.tlpMain.ColumnCount = 1;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Controls.Add(this.tlpHEmg, 0, 1);
            this.tlpMain.Controls.Add(this.tlpDoInit, 0, 2);
            this.tlpMain.Controls.Add(this.tlpSemg, 0, 0);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 4;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 330F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 228F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(550, 736);
            this.tlpMain.TabIndex = 3;
            // 
            // tlpDoInit
            // 
            this.tlpDoInit.BackColor = System.Drawing.Color.White;
            this.tlpDoInit.ColumnCount = 1;
            this.tlpDoInit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDoInit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDoInit.Controls.Add(this.lblDoInitSetup, 0, 0);
            this.tlpDoInit.Controls.Add(this.chkDoInitEnable, 0, 1);
            this.tlpDoInit.Controls.Add(this.tlpDoInitVal, 0, 2);
            this.tlpDoInit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDoInit.Location = new System.Drawing.Point(0, 486);
            this.tlpDoInit.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDoInit.Name = "tlpDoInit";
            this.tlpDoInit.RowCount = 4;
            this.tlpDoInit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDoInit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDoInit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tlpDoInit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDoInit.Size = new System.Drawing.Size(550, 228);
            this.tlpDoInit.TabIndex = 1;
            // 
            // lblDoInitSetup
            // 
            this.lblDoInitSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDoInitSetup.AutoSize = true;
            this.lblDoInitSetup.BackColor = System.Drawing.Color.Gainsboro;
            this.lblDoInitSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDoInitSetup.Location = new System.Drawing.Point(6, 0);
            this.lblDoInitSetup.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblDoInitSetup.Name = "lblDoInitSetup";
            this.lblDoInitSetup.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.lblDoInitSetup.Size = new System.Drawing.Size(538, 25);
            this.lblDoInitSetup.TabIndex = 0;
            this.lblDoInitSetup.Text = "DO Init Setup";
            this.lblDoInitSetup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDoInitEnable
            // 
            this.chkDoInitEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDoInitEnable.AutoSize = true;
            this.chkDoInitEnable.Checked = true;
            this.chkDoInitEnable.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkDoInitEnable.Location = new System.Drawing.Point(3, 28);
            this.chkDoInitEnable.Name = "chkDoInitEnable";
            this.chkDoInitEnable.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkDoInitEnable.Size = new System.Drawing.Size(544, 19);
            this.chkDoInitEnable.TabIndex = 2;
            this.chkDoInitEnable.Text = "Enable";
            this.chkDoInitEnable.UseVisualStyleBackColor = true;
            this.chkDoInitEnable.CheckedChanged += new System.EventHandler(this.chkDoInitEnable_CheckedChanged);
            // 
            // tlpDoInitVal
            // 
            this.tlpDoInitVal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpDoInitVal.ColumnCount = 7;
            this.tlpDoInitVal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpDoInitVal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpDoInitVal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpDoInitVal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpDoInitVal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpDoInitVal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpDoInitVal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDoInitVal.Controls.Add(this.lvwDoItem, 0, 0);
            this.tlpDoInitVal.Controls.Add(this.btnDoRemove, 1, 5);
            this.tlpDoInitVal.Controls.Add(this.btnDoClear, 2, 5);
            this.tlpDoInitVal.Controls.Add(this.lblDoSlave, 3, 0);
            this.tlpDoInitVal.Controls.Add(this.cbxDoSlave, 4, 0);
            this.tlpDoInitVal.Controls.Add(this.lblDoInitVal, 3, 1);
            this.tlpDoInitVal.Controls.Add(this.tbxInitVal, 4, 1);
            this.tlpDoInitVal.Controls.Add(this.btnDoAdd, 4, 2);
            this.tlpDoInitVal.Location = new System.Drawing.Point(48, 53);
            this.tlpDoInitVal.Margin = new System.Windows.Forms.Padding(48, 3, 3, 3);
            this.tlpDoInitVal.Name = "tlpDoInitVal";
            this.tlpDoInitVal.RowCount = 7;
            this.tlpDoInitVal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDoInitVal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDoInitVal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDoInitVal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpDoInitVal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpDoInitVal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpDoInitVal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDoInitVal.Size = new System.Drawing.Size(499, 148);
            this.tlpDoInitVal.TabIndex = 11;
            // 
            // lvwDoItem
            // 
            this.lvwDoItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwDoItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDoNo,
            this.chPhysAddr,
            this.chDoSlave,
            this.chDoInitVal});
            this.tlpDoInitVal.SetColumnSpan(this.lvwDoItem, 3);
            this.lvwDoItem.FullRowSelect = true;
            this.lvwDoItem.GridLines = true;
            this.lvwDoItem.Location = new System.Drawing.Point(3, 3);
            this.lvwDoItem.Name = "lvwDoItem";
            this.tlpDoInitVal.SetRowSpan(this.lvwDoItem, 5);
            this.lvwDoItem.Size = new System.Drawing.Size(264, 109);
            this.lvwDoItem.TabIndex = 7;
            this.lvwDoItem.UseCompatibleStateImageBehavior = false;
            this.lvwDoItem.View = System.Windows.Forms.View.Details;
            // 
            // chDoNo
            // 
            this.chDoNo.Text = "No";
            this.chDoNo.Width = 30;
            // 
            // chPhysAddr
            // 
            this.chPhysAddr.Text = "Address";
            this.chPhysAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chPhysAddr.Width = 70;
            // 
            // chDoSlave
            // 
            this.chDoSlave.Text = "Slave";
            this.chDoSlave.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chDoSlave.Width = 80;
            // 
            // chDoInitVal
            // 
            this.chDoInitVal.Text = "Init Value";
            this.chDoInitVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chDoInitVal.Width = 80;
            // 
            // btnDoRemove
            // 
            this.btnDoRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDoRemove.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDoRemove.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnDoRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDoRemove.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDoRemove.ForeColor = System.Drawing.Color.White;
            this.btnDoRemove.Location = new System.Drawing.Point(93, 118);
            this.btnDoRemove.Name = "btnDoRemove";
            this.btnDoRemove.Size = new System.Drawing.Size(84, 24);
            this.btnDoRemove.TabIndex = 11;
            this.btnDoRemove.Text = "Remove";
            this.btnDoRemove.UseVisualStyleBackColor = false;
            this.btnDoRemove.Click += new System.EventHandler(this.btnDoRemove_Click);
            // 
            // btnDoClear
            // 
            this.btnDoClear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDoClear.BackColor = System.Drawing.Color.SteelBlue;
            this.btnDoClear.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnDoClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDoClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDoClear.ForeColor = System.Drawing.Color.White;
            this.btnDoClear.Location = new System.Drawing.Point(183, 118);
            this.btnDoClear.Name = "btnDoClear";
            this.btnDoClear.Size = new System.Drawing.Size(84, 24);
            this.btnDoClear.TabIndex = 11;
            this.btnDoClear.Text = "Clear";
            this.btnDoClear.UseVisualStyleBackColor = false;
            this.btnDoClear.Click += new System.EventHandler(this.btnDoClear_Click);
            // 
            // lblDoSlave
            // 
            this.lblDoSlave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDoSlave.AutoSize = true;
            this.lblDoSlave.Location = new System.Drawing.Point(273, 0);
            this.lblDoSlave.Name = "lblDoSlave";
            this.lblDoSlave.Size = new System.Drawing.Size(54, 25);
            this.lblDoSlave.TabIndex = 10;
            this.lblDoSlave.Text = "Slave";
            this.lblDoSlave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxDoSlave
            // 
            this.cbxDoSlave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpDoInitVal.SetColumnSpan(this.cbxDoSlave, 2);
            this.cbxDoSlave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDoSlave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxDoSlave.FormattingEnabled = true;
            this.cbxDoSlave.Location = new System.Drawing.Point(333, 3);
            this.cbxDoSlave.Name = "cbxDoSlave";
            this.cbxDoSlave.Size = new System.Drawing.Size(144, 20);
            this.cbxDoSlave.TabIndex = 9;
            // 
            // lblDoInitVal
            // 
            this.lblDoInitVal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDoInitVal.AutoSize = true;
            this.lblDoInitVal.Location = new System.Drawing.Point(273, 25);
            this.lblDoInitVal.Name = "lblDoInitVal";
            this.lblDoInitVal.Size = new System.Drawing.Size(54, 25);
            this.lblDoInitVal.TabIndex = 10;
            this.lblDoInitVal.Text = "InitVal";
            this.lblDoInitVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxInitVal
            // 
            this.tbxInitVal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpDoInitVal.SetColumnSpan(this.tbxInitVal, 2);
            this.tbxInitVal.Location = new System.Drawing.Point(333, 28);
            this.tbxInitVal.Name = "tbxInitVal";
            this.tbxInitVal.Size = new System.Drawing.Size(144, 21);
            this.tbxInitVal.TabIndex = 12;
            // 
            // btnDoAdd
            // 
            this.btnDoAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDoAdd.BackColor = System.Drawing.Color.SteelBlue;
            this.tlpDoInitVal.SetColumnSpan(this.btnDoAdd, 2);
            this.btnDoAdd.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.btnDoAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDoAdd.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDoAdd.ForeColor = System.Drawing.Color.White;
            this.btnDoAdd.Location = new System.Drawing.Point(333, 53);
            this.btnDoAdd.Name = "btnDoAdd";
            this.btnDoAdd.Size = new System.Drawing.Size(144, 24);
            this.btnDoAdd.TabIndex = 11;
            this.btnDoAdd.Text = "Add";
            this.btnDoAdd.UseVisualStyleBackColor = false;
            this.btnDoAdd.Click += new System.EventHandler(this.btnDoAdd_Click);
            // 
            // ucSetup_EtherCAT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.tlpMain);
            this.Name = "ucSetup_EtherCAT";
            this.Size = new System.Drawing.Size(550, 736);
            this.tlpHEmg.ResumeLayout(false);
            this.tlpHEmg.PerformLayout();
            this.tlpCh.ResumeLayout(false);
            this.tlpCh.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tlpSemg.ResumeLayout(false);
            this.tlpSemg.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.tlpDoInit.ResumeLayout(false);
            this.tlpDoInit.PerformLayout();
            this.tlpDoInitVal.ResumeLayout(false);
            this.tlpDoInitVal.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpHEmg;
        private System.Windows.Forms.Label lblChannelList;
        private System.Windows.Forms.Label lblHEmg;
        private System.Windows.Forms.CheckBox chkHemgEnable;
        private System.Windows.Forms.TableLayoutPanel tlpCh;
        private System.Windows.Forms.ColumnHeader chNo;
        private System.Windows.Forms.ColumnHeader ChType;
        private System.Windows.Forms.ColumnHeader chSlave;
        private System.Windows.Forms.ColumnHeader chIndex;
        /// <summary>
        /// cbxType's item order (Global, Local, Onboard) is cast directly to EEcIoChanType in both
        /// directions.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxType;
        private System.Windows.Forms.Label lblSlave;
        private System.Windows.Forms.Label lblChannel;
        private System.Windows.Forms.ComboBox cbxSlave;
        private System.Windows.Forms.ComboBox cbxChannel;
        private System.Windows.Forms.CheckBox chkInvertLogic;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ComboBox cbxHemgStopMode;
        private System.Windows.Forms.Label lblHemgStopMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblFilterCount;
        /// <summary>
        /// Read only when an input is added; UpdateInfo overwrites it with the count read from the
        /// native side.
        /// </summary>
        private System.Windows.Forms.TextBox tbxFilterCount;
        private System.Windows.Forms.TableLayoutPanel tlpSemg;
        private System.Windows.Forms.Label lblSoftwareEmergency;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.ComboBox cbxSemgStopMode;
        private System.Windows.Forms.Label lblSemgStopMode;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ComboBox cbxNetID;
        private System.Windows.Forms.Label lblNetID;
        private System.Windows.Forms.ColumnHeader chInvert;
        /// <summary>
        /// The row order of lvwItem is the index into EmgInputEnv; both remove paths call its
        /// ItemDelete after removing the focused row.
        /// </summary>
        private CustomListView lvwItem;
        private System.Windows.Forms.TableLayoutPanel tlpDoInit;
        private System.Windows.Forms.Label lblDoInitSetup;
        private System.Windows.Forms.CheckBox chkDoInitEnable;
        private System.Windows.Forms.TableLayoutPanel tlpDoInitVal;
        /// <summary>
        /// SetupDoInitial reads its cells by position: SubItems[1] is the hex address and
        /// SubItems[3] is the init value.
        /// </summary>
        private CustomListView lvwDoItem;
        private System.Windows.Forms.ColumnHeader chDoNo;
        private System.Windows.Forms.ColumnHeader chDoSlave;
        private System.Windows.Forms.ColumnHeader chDoInitVal;
        private System.Windows.Forms.Button btnDoRemove;
        private System.Windows.Forms.Button btnDoClear;
        private System.Windows.Forms.Label lblDoSlave;
        private System.Windows.Forms.ComboBox cbxDoSlave;
        private System.Windows.Forms.Label lblDoInitVal;
        private System.Windows.Forms.TextBox tbxInitVal;
        private System.Windows.Forms.Button btnDoAdd;
        private System.Windows.Forms.ColumnHeader chPhysAddr;
    }
}
