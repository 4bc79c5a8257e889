/*
 * Shows one EtherCAT network's settings and its process-image layout as a page hosted inside the
 * parent configuration form `pf`, across five tabs: Info, logic memory output, logic memory input,
 * digital channel map and analog channel map. `UpdateForm` runs whenever a tab is being selected
 * and rebuilds one tab from `pf.netInfo` and `AppList.slaveInfoList[pf.net]`. On the Info tab it
 * also enables `t_Config`, which polls the two cycle process times from the native layer. Edits to
 * the cycle time box and the redundancy checkbox change `pf.netInfo.netConfig` in place and write
 * the whole struct back with `ecCfg_SetNetConfig`. The two logic memory builders use
 * `registeredSlave` to carry per-slave byte counts from section 0 to the later sections of the
 * same pass.
 */
namespace QualeRio.Tool
{
    using WelredexControl;
    using ElvaVia;
    using ElvaVia.EtherCAT;
    using static ElvaVia.EtherCAT.SafeNativeMethods;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public class formConfig_NetInfo : Form
    {
        private TabControl tabNetInfo;
        private TabPage tabInfo;
        private TableLayoutPanel tlpPlatform;
        private TableLayoutPanel tlpProcessTime_App;
        private TextBox tbxProcess_App;
        private Label lblProcessTime_App;
        private Label lblProcessTime_App_Unit;
        private TableLayoutPanel tlpProcessTime_Net;
        private TextBox tbxProcess_Net;
        private Label lblProcessTime_Net;
        private Label lblProcessTime_Net_Unit;
        private TableLayoutPanel tlpCycleTime;
        private Label lblCycleTimeUnit;
        private TextBox tbxCycleTime;
        private Label lblCycleTimeValue;
        private Label lblCycleTime;
        private TabPage tabLogicOut;
        private WelredexControl.MyListView lvwLogicOut;
        private ColumnHeader chIndex_Out;
        private ColumnHeader chStartAddr_Out;
        private ColumnHeader chLength_Out;
        private ColumnHeader chType_Out;
        private ColumnHeader chDevice_Out;
        private ColumnHeader chNo_Out;
        private ColumnHeader chAlias_Out;
        private TabPage tabLogicIn;
        private WelredexControl.MyListView lvwLogicIn;
        private ColumnHeader chIndex_In;
        private ColumnHeader chStartAddr;
        private ColumnHeader chLength_In;
        private ColumnHeader chType_In;
        private ColumnHeader chDevice_In;
        private ColumnHeader chNo_In;
        private ColumnHeader chAlias_In;
        private TabPage tabDio;
        private WelredexControl.MyListView lvwDio;
        private ColumnHeader chIndex_Dio;
        private ColumnHeader chStartCh;
        private ColumnHeader chChCount;
        private ColumnHeader chStartLAddr;
        private ColumnHeader chStartLBit;
        private ColumnHeader chDevice_Dio;
        private ColumnHeader chNo_Dio;
        private ColumnHeader chAlias_Dio;
        private TabPage tabAio;
        private ColumnHeader chIndex_Aio;
        private ColumnHeader chSlAddr;
        private ColumnHeader chSlBit;
        private ColumnHeader chBitLen;
        private ColumnHeader chDataType;
        private ColumnHeader chMin;
        private ColumnHeader chMax;
        private ColumnHeader chDevice_Aio;
        private ColumnHeader chNo_Aio;
        private ColumnHeader chAlias_Aio;
        /// <summary>
        /// Public polling timer. Its Interval is never set, so it ticks at the WinForms default of
        /// 100 ms. `UpdateForm` switches it on only while the Info tab index is selected.
        /// </summary>
        public System.Windows.Forms.Timer t_Config;
        private WelredexControl.MyListView lvwAio;
        private Label lblRedundancy;
        private WelredexControl.MyCheckBox chkRedundancy;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        //========================================================================

        private formConfig_Main pf;

        /// <summary>
        /// Shared by-ref error slot for every native call in this form. Each call overwrites it,
        /// and the code logs it right after the call.
        /// </summary>
        private int errorCode = 0;
        //Net.Process Time
        private uint time = 0;

        /// <summary>
        /// Filled during section 0 of a logic memory pass. It maps each slave to the bytes its
        /// channel-mapped PDOs occupy. Later sections add that count to the slave's FMMU start
        /// address. Each Update method clears it first, so counts from the output pass never leak
        /// into the input pass. `Add` throws if a slave appears twice in `pf.doList` or
        /// `pf.diList`. The catch then logs it and the list stays partly built.
        /// </summary>
        private Dictionary<SlaveInfo, uint> registeredSlave = new Dictionary<SlaveInfo, uint>();

        public formConfig_NetInfo(formConfig_Main parentForm)
        {
            // A non-top-level form can be placed in a parent control's `Controls` like a panel.
            // This must be set before the form is parented.
            TopLevel = false;
            Dock = DockStyle.Fill;
            InitializeComponent();
            // Static event subscription. `formConfig_NetInfo_FormClosing` removes it again, so a
            // closed page is not invoked on later device changes.
            WelredexSys.deviceNumberChangeEvent += InitForm;

            pf = parentForm;
        }
        
        /// <summary>
        /// Handler for a device number change. The page only applies to EtherCAT, so it closes
        /// itself when no device is selected or the new device uses another bus type.
        /// </summary>
        private void InitForm(object sender, EventArgs e)
        {
            if (WelredexSys.Device is null || WelredexSys.Device.DeviceType != DevType.EtherCAT)
                this.Close();
        }

        /// <summary>
        /// Rebuilds the output logic memory list, one group per entry of `pf.netInfo.logMemOut`. In
        /// section 0, each slave in `pf.doList` gets a row at its DO channel map start address,
        /// sized by its channel-mapped outputs. In later sections, each slave gets a row at its
        /// first output FMMU start plus any bytes already registered in section 0. Exceptions are
        /// logged and leave the rows added so far.
        /// </summary>
        private void UpdateLogicMemoryOut()
        {
            try
            {
                if (pf.netInfo.logMemOut is null) return;
                //
                //------------------------------------
                // Logic Memory Section - Output
                //------------------------------------
                this.lvwLogicOut.Items.Clear();
                this.registeredSlave.Clear();
                // Section counter. Section 0 increments it after its loop. Later sections
                // increment it before anything else, so inside the else branch `sec - 1` is the
                // index of the current entry.
                var sec = 0;
                ushort size1 = 0;
                uint size2 = 0;
                foreach (TEcLogMemSectCfg item in pf.netInfo.logMemOut)
                {
                    // The group caption is the `LMS_OUT` name for the section's position in
                    // `logMemOut`, not for `item.Type`.
                    ListViewGroup gp = new ListViewGroup(((LMS_OUT)sec).ToString());
                    //Cyclic Process Data I/O For ALL Channels
                    if (sec == 0)
                    {
                        lvwLogicOut.Groups.Add(gp);
                        //Read Channel Map For Output Module
                        foreach (var item2 in pf.doList)
                        {
                            var li = new ListViewItem("") { Group = gp };

                            TEcDoChanMap item3 = pf.netInfo.chInfo.DoChanMap.ToList().Find(x => x.SlvIdx == item2.Index);
                            // `size1` must be reset per slave because it is declared once for the
                            // whole method.
                            size1 = 0;
                            foreach (var item4 in item2.pdoInfo.Rx)
                            {
                                if (!item4.IsSm) continue;
                                // Counts only PDOs assigned to a sync manager that are untyped
                                // (`usingIoType` 0) or have `IoType` 2. Entry bit lengths are
                                // summed.
                                if (item4.usingIoType == 0 || item4.IoType == 2)
                                    size1 += (ushort)item4.Entry.ToList().Sum(x => x.BitLen);
                            }
                            // Slaves with no counted bits get no row and are not registered. Their
                            // later-section address therefore gets no offset.
                            if (size1 == 0) continue;
                            // Rounds bits up to whole bytes. Example: 12 bits gives 12 >> 3 = 1,
                            // and 12 & 7 = 4 is nonzero, so the length is 2. 16 bits gives exactly
                            // 2.
                            size2 = (uint)(size1 >> 3);
                            size2 += (uint)((size1 & 7) > 0 ? 1 : 0);

                            li.SubItems.Add(item3.StaLogAddr.ToString());
                            li.SubItems.Add(size2.ToString());
                            li.SubItems.Add(((LogMemSectType)item.Type).ToString());
                            li.SubItems.Add(item2.NodeName);
                            // The auto-increment address is shown negated. A stored -3 displays as
                            // 3.
                            li.SubItems.Add((item2.AutoAddress * -1).ToString());
                            li.SubItems.Add(Func.DecIntToHex(item2.Alias));

                            lvwLogicOut.Items.Add(li);

                            //처리중 참조되는 DataList 추가
                            this.registeredSlave.Add(item2, size2);
                        }
                        sec++;
                    }
                    //Cyclic Process Data I/O For Slave App Use
                    else
                    {
                        // `sec` is incremented before the empty-length check, so skipped sections
                        // still advance the index for the sections after them.
                        sec++;
                        if (item.Length == 0) continue;

                        uint nextAddr = 0;  // FMMU-나뉘어짐. FMMU별로 증가됨.
                        List<SlaveInfo> list;
                        // Row order within the section follows `pf.IsSortByAddress`. It is by
                        // physical address when set and by slave index otherwise.
                        if (pf.IsSortByAddress)
                            list = AppList.slaveInfoList[pf.net].OrderBy(x => x.PhysAddr).ToList();
                        else
                            list = AppList.slaveInfoList[pf.net].OrderBy(x => x.Index).ToList();
                        foreach (var item2 in list)
                        {
                            var isAddr = false;
                            // Takes the start address from the first FMMU with `Type` 2 and a
                            // positive length, then stops. A slave with no such FMMU keeps
                            // whatever `nextAddr` held from the previous slave in this section, or
                            // 0 for the first.
                            foreach (var item3 in item2.slaveCfg.FMMU)
                            {
                                if (item3.Type != 2) continue;
                                if (item3.Len <= 0) continue;

                                if (isAddr == false)
                                {
                                    nextAddr = item3.StaLAddr;
                                    // Example: if the FMMU starts at 100 and the slave registered
                                    // 2 bytes in section 0, the row shows 102.
                                    if (this.registeredSlave.ContainsKey(item2))
                                        nextAddr += this.registeredSlave[item2];
                                    isAddr = true;
                                    break;
                                }
                            }

                            size1 = 0;
                            foreach (var item5 in item2.pdoInfo.Rx)
                            {
                                if (!item5.IsSm) continue;
                                // A PDO is counted here unless it is typed (`usingIoType` 1) with
                                // an `IoType` other than 4. Untyped PDOs are counted in both
                                // section 0 and here.
                                if (item5.usingIoType == 1 && item5.IoType != 4) continue;

                                foreach (var item6 in item5.Entry)
                                {
                                    size1 += item6.BitLen;
                                }
                            }
                            if (size1 == 0) continue;
                            size2 = (uint)(size1 >> 3);
                            size2 += (uint)((size1 & 7) > 0 ? 1 : 0);

                            // Filters which slaves belong in the current section by profile
                            // number. A `continue` inside this switch skips to the next slave, not
                            // past the switch. Profile 0 is excluded from section 2 and profile
                            // 402 appears only in section 3. Profiles 401 and 5001 are matched on
                            // their DO/AO device type flags. Any other profile number is listed in
                            // every non-empty section.
                            switch (item2.ProfileNo)
                            {
                                case 0:
                                    if (sec - 1 == 2) continue;
                                    break;
                                case 401:
                                    // Example for profile 401: in section 1 the slave is kept only
                                    // if its `DeviceType_401` flags include AO. In section 2 it is
                                    // kept only if they include neither DO nor AO.
                                    if ((sec - 1 == 0) && !item2.DeviceType_401.HasFlag(DeviceType_401.DO)) continue;
                                    if ((sec - 1 == 1) && !item2.DeviceType_401.HasFlag(DeviceType_401.AO)) continue;
                                    if ((sec - 1 == 2) && (item2.DeviceType_401.HasFlag(DeviceType_401.DO) || item2.DeviceType_401.HasFlag(DeviceType_401.AO))) continue;
                                    if ((sec - 1 == 3)) continue;
                                    break;
                                case 402:
                                    if ((sec - 1 != 3)) continue;
                                    break;
                                case 5001:
                                    // Profile 5001 compares `DeviceType_5001` for equality instead
                                    // of testing flags, so only an exact DO or AO value matches.
                                    if (sec - 1 == 0 && item2.DeviceType_5001 != DeviceType_5001.DO) continue;
                                    if (sec - 1 == 1 && item2.DeviceType_5001 != DeviceType_5001.AO) continue;
                                    if (sec - 1 == 2 && (item2.DeviceType_5001 == DeviceType_5001.DO || item2.DeviceType_5001 == DeviceType_5001.AO)) continue;
                                    if (sec - 1 == 3) continue;
                                    break;
                            }

                            lvwLogicOut.Groups.Add(gp);
                            var lvi = new ListViewItem("") { Group = gp };
                            lvi.SubItems.Add(nextAddr.ToString());
                            lvi.SubItems.Add(size2.ToString());
                            lvi.SubItems.Add(((LogMemSectType)item.Type).ToString());
                            lvi.SubItems.Add(item2.NodeName);
                            lvi.SubItems.Add((item2.AutoAddress * -1).ToString());
                            lvi.SubItems.Add(Func.DecIntToHex(item2.Alias));
                            this.lvwLogicOut.Items.Add(lvi);

                        }
                    }
                }
            }
            catch (Exception ext)
            {
                // The form's `Text` and the method name identify the source in the log.
                Log.Add(new LogInfo(this.Text, "UpdateLogicMemoryOut", ext));
            }
        }
        /// <summary>
        /// Input counterpart of `UpdateLogicMemoryOut`. It walks `logMemIn`, the `diList` channel
        /// map and Tx PDOs, and uses FMMU `Type` 1. It differs in three ways: typed PDOs count with
        /// `IoType` 1 in section 0 and 3 later, addresses are shown relative to
        /// `pf.ecINPDO_BASE_LOGIC_ADDR`, and profile 0 slaves appear only in section 2.
        /// </summary>
        private void UpdateLogicMemoryIn()
        {
            try
            {
                if (pf.netInfo.logMemIn is null) return;
                //
                //------------------------------------
                // Logic Memory Section - Input
                //------------------------------------
                this.lvwLogicIn.Items.Clear();
                // Clearing here keeps the byte counts from the output pass out of the input
                // address offsets.
                this.registeredSlave.Clear();
                var sec = 0;
                ushort size1 = 0;
                uint size2 = 0;
                foreach (TEcLogMemSectCfg item in pf.netInfo.logMemIn)
                {
                    ListViewGroup lmt = new ListViewGroup(((LMS_IN)sec).ToString());
                    //Cyclic Process Data I/O For ALL Channels
                    if (sec == 0)
                    {
                        lvwLogicIn.Groups.Add(lmt);
                        //Read Channel Map For Input Module
                        foreach (var item2 in pf.diList)
                        {
                            var li = new ListViewItem("") { Group = lmt };

                            TEcDiChanMap item3 = pf.netInfo.chInfo.DiChanMap.ToList().Find(x => x.SlvIdx == item2.Index);
                            size1 = 0;
                            foreach (var item4 in item2.pdoInfo.Tx)
                            {
                                if (!item4.IsSm) continue;
                                if (item4.usingIoType == 0 || item4.IoType == 1)
                                    size1 += (ushort)item4.Entry.ToList().Sum(x => x.BitLen);
                            }
                            if (size1 == 0) continue;
                            size2 = (uint)(size1 >> 3);
                            size2 += (uint)((size1 & 7) > 0 ? 1 : 0);

                            // Input channel map addresses are absolute. Subtracting the input PDO
                            // base shows them as offsets into the input image.
                            li.SubItems.Add((item3.StaLogAddr - pf.ecINPDO_BASE_LOGIC_ADDR).ToString());
                            li.SubItems.Add(size2.ToString());
                            li.SubItems.Add(((LogMemSectType)item.Type).ToString());
                            li.SubItems.Add(item2.NodeName);
                            li.SubItems.Add((item2.AutoAddress * -1).ToString());
                            li.SubItems.Add(Func.DecIntToHex(item2.Alias));
                            lvwLogicIn.Items.Add(li);

                            this.registeredSlave.Add(item2, size2);
                        }
                        sec++;
                    }
                    //Cyclic Process Data I/O For Slave App Use
                    else
                    {
                        sec++;
                        if (item.Length == 0) continue;

                        uint nextAddr = 0;
                        List<SlaveInfo> list;
                        if (pf.IsSortByAddress)
                            list = AppList.slaveInfoList[pf.net].OrderBy(x => x.PhysAddr).ToList();
                        else
                            list = AppList.slaveInfoList[pf.net].OrderBy(x => x.Index).ToList();
                        foreach (var item2 in list)
                        {
                            var isAddr = false;
                            foreach (TEcFmmuCfg item3 in item2.slaveCfg.FMMU)
                            {
                                // Input process data uses FMMUs of `Type` 1. The first one with a
                                // positive length sets the start address, as in the output method.
                                if (item3.Type != 1) continue;
                                if (item3.Len <= 0) continue;
                                if (isAddr == false)
                                {
                                    nextAddr = item3.StaLAddr;
                                    if (this.registeredSlave.ContainsKey(item2))
                                        nextAddr +=  this.registeredSlave[item2];
                                    isAddr = true;
                                    break;
                                }
                            }

                            size1 = 0;
                            foreach (var item4 in item2.pdoInfo.Tx)
                            {
                                if (!item4.IsSm) continue;
                                // Untyped PDOs and PDOs with `IoType` 3 are counted here. Other
                                // typed PDOs are left to section 0.
                                if (item4.usingIoType == 1 && item4.IoType != 3) continue;

                                foreach (var item5 in item4.Entry)
                                {
                                    size1 += item5.BitLen;
                                }
                            }
                            if (size1 == 0) continue;
                            size2 = (uint)(size1 >> 3);
                            size2 += (uint)((size1 & 7) > 0 ? 1 : 0);

                            switch (item2.ProfileNo)
                            {
                                case 0:
                                    // Unlike the output list, a profile 0 slave here is shown only
                                    // in section 2.
                                    if (sec - 1 != 2) continue;
                                    break;
                                case 401:
                                    if ((sec - 1 == 0) && !item2.DeviceType_401.HasFlag(DeviceType_401.DI)) continue;
                                    if ((sec - 1 == 1) && !item2.DeviceType_401.HasFlag(DeviceType_401.AI)) continue;
                                    if ((sec - 1 == 2) && (item2.DeviceType_401.HasFlag(DeviceType_401.DI) || item2.DeviceType_401.HasFlag(DeviceType_401.AI))) continue;
                                    if ((sec - 1 == 3)) continue;
                                    break;
                                case 402:
                                    if ((sec - 1 != 3)) continue;
                                    break;
                                case 5001:
                                    if (sec - 1 == 0 && item2.DeviceType_5001 != DeviceType_5001.DI) continue;
                                    if (sec - 1 == 1 && item2.DeviceType_5001 != DeviceType_5001.AI) continue;
                                    if (sec - 1 == 2 && (item2.DeviceType_5001 == DeviceType_5001.DI || item2.DeviceType_5001 == DeviceType_5001.AI)) continue;
                                    if (sec - 1 == 3) continue;
                                    break;
                            }

                            lvwLogicIn.Groups.Add(lmt);
                            var lvi = new ListViewItem("") { Group = lmt };
                            // A start address of 0, meaning no input FMMU was found for the first
                            // slave, is shown as 0. Any other address is shown relative to the
                            // input base.
                            lvi.SubItems.Add((nextAddr == 0 ? nextAddr : nextAddr - pf.ecINPDO_BASE_LOGIC_ADDR).ToString());
                            lvi.SubItems.Add(size2.ToString());
                            lvi.SubItems.Add(((LogMemSectType)item.Type).ToString());
                            lvi.SubItems.Add(item2.NodeName);
                            lvi.SubItems.Add((item2.AutoAddress * -1).ToString());
                            lvi.SubItems.Add(Func.DecIntToHex(item2.Alias));
                            this.lvwLogicIn.Items.Add(lvi);

                        }
                    }
                }
            }
            catch (Exception ext)
            {
                // The list keeps whatever rows were added before the exception.
                Log.Add(new LogInfo(this.Text, "UpdateLogicMemoryIn", ext));
            }
        }
        /// <summary>
        /// Lists the digital channel maps, first the DI group and then the DO group. Each group is
        /// added only if its count is positive. Entries with zero channels are skipped. DI start
        /// addresses are shown relative to the input base, DO addresses as stored. The slave number
        /// column shows `SlvIdx`, and the device name and alias come from the matching slave.
        /// </summary>
        private void UpdteDioChannelMap()
        {
            try
            {
                //
                //----------------------------
                //Channel Map - DI
                //----------------------------
                this.lvwDio.Items.Clear();
                if (pf.netInfo.chInfo.DiChanMapCnt > 0)
                {
                    ListViewGroup gp = new ListViewGroup("Digital Input Channel Map");
                    this.lvwDio.Groups.Add(gp);
                    foreach (TEcDiChanMap item2 in pf.netInfo.chInfo.DiChanMap)
                    {
                        if (item2.NumChans == 0) continue;
                        var lvi = new ListViewItem("") { Group = gp };

                        // If no slave has this SlvIdx, diSlave is null. The NodeName access below
                        // then throws, the catch logs it, and the remaining entries are not listed.
                        SlaveInfo diSlave = AppList.slaveInfoList[pf.net].Find(x => x.Index == item2.SlvIdx);
                        lvi.SubItems.Add(item2.StaGlobChan.ToString()); //Start Channel
                        lvi.SubItems.Add(item2.NumChans.ToString()); //Channel Count
                        lvi.SubItems.Add((item2.StaLogAddr - pf.ecINPDO_BASE_LOGIC_ADDR).ToString()); //StaLogAddr
                        lvi.SubItems.Add(item2.StaLogBit.ToString()); //Start Bit
                        lvi.SubItems.Add(diSlave.NodeName); //Device                        
                        lvi.SubItems.Add(item2.SlvIdx.ToString()); // Index
                        lvi.SubItems.Add(Func.DecIntToHex(diSlave.Alias));  //Alias

                        this.lvwDio.Items.Add(lvi);
                    }
                }
                //
                //--------------------------------
                //Channel Map - DO
                //--------------------------------
                if (pf.netInfo.chInfo.DoChanMapCnt > 0)
                {
                    ListViewGroup gp = new ListViewGroup("Digital Output Channel Map");
                    lvwDio.Groups.Add(gp);
                    foreach (TEcDoChanMap item2 in pf.netInfo.chInfo.DoChanMap)
                    {
                        if (item2.NumChans == 0) continue;
                        var lvi = new ListViewItem("") { Group = gp };

                        // Same lookup as for DI. A channel map entry whose `SlvIdx` matches no
                        // slave ends the listing through the catch.
                        SlaveInfo doSlave = AppList.slaveInfoList[pf.net].Find(x => x.Index == item2.SlvIdx);
                        lvi.SubItems.Add(item2.StaGlobChan.ToString()); //Start Channel
                        lvi.SubItems.Add(item2.NumChans.ToString()); //Channel Count
                        lvi.SubItems.Add(item2.StaLogAddr.ToString()); //StaLAddr
                        lvi.SubItems.Add(item2.StaLogBit.ToString()); //Start Bit
                        lvi.SubItems.Add(doSlave.NodeName); //Device                
                        lvi.SubItems.Add(item2.SlvIdx.ToString()); // Index                        
                        lvi.SubItems.Add(Func.DecIntToHex(doSlave.Alias));  //Alias

                        this.lvwDio.Items.Add(lvi);
                    }
                }
            }
            catch (Exception ext)
            {
                Log.Add(new LogInfo(this.Text, "UpdteDioChannelMap", ext));
            }
        }
        /// <summary>
        /// Lists the analog channel maps, AI then AO. Unlike the digital map, there is no
        /// zero-length filter, so every entry gets a row. AI addresses are offset by the input base
        /// and AO addresses are shown as stored. Both groups decode `DataType` with
        /// `EEcAiDataType`.
        /// </summary>
        private void UpdateAioChannelMap()
        {
            try
            {
                this.lvwAio.Items.Clear();
                //
                //-----------------------------
                //Channel Map - AI
                //-----------------------------
                if (pf.netInfo.chInfo.AiChanMapCnt > 0)
                {
                    ListViewGroup gp = new ListViewGroup("Analog Input Channel Map");
                    this.lvwAio.Groups.Add(gp);
                    foreach (TEcAioChanMap item2 in pf.netInfo.chInfo.AiChanMap)
                    {
                        var lvi = new ListViewItem("") { Group = gp };
                        lvi.SubItems.Add((item2.StaLogAddr - pf.ecINPDO_BASE_LOGIC_ADDR).ToString()); //StaLogAddr
                        lvi.SubItems.Add(item2.StaLogBit.ToString()); //Start Bit
                        lvi.SubItems.Add(item2.BitLength.ToString()); //BitCount
                        lvi.SubItems.Add(((EEcAiDataType)(int)item2.DataType).ToString()); //DataType
                        lvi.SubItems.Add(item2.ScaleMin.ToString()); //Min
                        lvi.SubItems.Add(item2.ScaleMax.ToString()); //Max
                        // The slave is looked up separately for the name and for the alias. A
                        // missing slave throws at the first lookup, and the catch below logs it.
                        lvi.SubItems.Add(AppList.slaveInfoList[pf.net].Find(x => x.Index == item2.SlvIdx).NodeName); //Device
                        lvi.SubItems.Add(item2.SlvIdx.ToString()); // Index
                        lvi.SubItems.Add(Func.DecIntToHex(AppList.slaveInfoList[pf.net].Find(x => x.Index == item2.SlvIdx).Alias));  //Alias

                        this.lvwAio.Items.Add(lvi);
                    }
                }
                //
                //---------------------------
                //Channel Map - AO
                //----------------------------
                if (pf.netInfo.chInfo.AoChanMapCnt > 0)
                {
                    ListViewGroup gp = new ListViewGroup("Analog Output Channel Map");
                    this.lvwAio.Groups.Add(gp);
                    foreach (TEcAioChanMap item2 in pf.netInfo.chInfo.AoChanMap)
                    {
                        var lvi = new ListViewItem("") { Group = gp };
                        lvi.SubItems.Add(item2.StaLogAddr.ToString()); //StaLAddr
                        lvi.SubItems.Add(item2.StaLogBit.ToString()); //Start Bit
                        lvi.SubItems.Add(item2.BitLength.ToString()); //BitCount
                        lvi.SubItems.Add(((EEcAiDataType)(int)item2.DataType).ToString()); //DataType
                        lvi.SubItems.Add(item2.ScaleMin.ToString()); //Min
                        lvi.SubItems.Add(item2.ScaleMax.ToString()); //Max
                        lvi.SubItems.Add(AppList.slaveInfoList[pf.net].Find(x => x.Index == item2.SlvIdx).NodeName); //Device
                        lvi.SubItems.Add(item2.SlvIdx.ToString()); // Index
                        lvi.SubItems.Add(Func.DecIntToHex(AppList.slaveInfoList[pf.net].Find(x => x.Index == item2.SlvIdx).Alias));  //Alias

                        this.lvwAio.Items.Add(lvi);
                    }
                }
            }
            catch (Exception ext)
            {
                // The logged method name is the string given here, not the method's own name.
                Log.Add(new LogInfo(this.Text, "UpdteAioChannelMap", ext));
            }
        }
        /// <summary>
        /// Every tab switch refreshes through `UpdateForm`, which picks the list by the control's
        /// `SelectedIndex` at the moment this event is raised.
        /// </summary>
        private void tabNetInfo_TabSelecting(object sender, TabControlCancelEventArgs e)
        {
            this.UpdateForm();
        }
        
        /// <summary>
        /// Each tick polls both process times. It returns early while the page is hidden, while
        /// `v.runningState` has the `d.RunningState.SX` flag, or until the parent reports
        /// `isReady`.
        /// </summary>
        private void t_Config_Tick(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            if (v.runningState.HasFlag(d.RunningState.SX)) return;

            if (!pf.isReady)
                return;

            //
            //--------------------------
            // Process Time
            //--------------------------
            //DSP_Core_0 - Net Cycle Time
            this.time = SafeNativeMethods.ecNet_GetCycleProcessTime(pf.net, (byte)1, ref this.errorCode);
            Log.Add(new LogInfo(this.Text, "ecNet_GetCycleProcessTime",
                string.Format("NetID : {0}. ProcessTimeType : DSP_0. Time : {1}", pf.net, time), errorCode, LogLevel.ALL));
            this.tbxProcess_Net.Text = this.time.ToString();
            //DSP_Core_1 - App. Cycle Time
            this.time = SafeNativeMethods.ecNet_GetCycleProcessTime(pf.net, (byte)2, ref this.errorCode);
            Log.Add(new LogInfo(this.Text, "ecNet_GetCycleProcessTime",
                string.Format("NetID : {0}. ProcessTimeType : DSP_1. Time : {1}", pf.net, time), errorCode, LogLevel.ALL));
            this.tbxProcess_App.Text = this.time.ToString();
        }
        /// <summary>
        /// Refreshes only the selected tab's content. For the Info tab it first reads `netConfig`
        /// from the native layer into `pf.netInfo`, so later edits start from the device's values.
        /// </summary>
        public void UpdateForm()
        {
            switch (this.tabNetInfo.SelectedIndex)
            {
                case 0:
                    SafeNativeMethods.ecCfg_GetNetConfig(pf.net, ref pf.netInfo.netConfig, ref errorCode);
                    Log.Add(new LogInfo(this.Text, "ecCfg_GetNetConfig",
                        string.Format("NetID : {0}. CycleTime : {1}", pf.net, pf.netInfo.netConfig.CycleTime), errorCode, LogLevel.ERROR));
                    // Setting the text raises `tbxCycleTime_TextChanged`. If the device reports a
                    // value off the step list, for example 300, that handler rounds it to 500 and
                    // writes 500 back, while the box still shows 300.
                    this.tbxCycleTime.Text = pf.netInfo.netConfig.CycleTime.ToString();

                    // Without redundancy support the checkbox is disabled and its Checked state is
                    // left as it was. Setting Checked raises CheckedChanged, which writes nothing
                    // back as the value is unchanged.
                    var redun = WelredexSys.Device.supportedFunction.HasFlag(SupportedFunction.Redundancy);
                    this.chkRedundancy.Enabled = redun;
                    if (redun)
                        this.chkRedundancy.Checked = (pf.netInfo.netConfig.IsRedundSupport == 1);
                    break;
                case 1:
                    this.UpdateLogicMemoryOut();
                    break;
                case 2:
                    this.UpdateLogicMemoryIn();
                    break;
                case 3:
                    this.UpdteDioChannelMap();
                    break;
                case 4:
                    this.UpdateAioChannelMap();
                    break;
            }
            // Only the Info tab shows process times. Switching to any list tab stops polling, and
            // switching back resumes it.
            this.t_Config.Enabled = tabNetInfo.SelectedIndex == 0;
        }

        /// <summary>
        /// Removing the static subscription and stopping the timer keeps the closed page from
        /// reacting to device changes or ticks.
        /// </summary>
        private void formConfig_NetInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            WelredexSys.deviceNumberChangeEvent -= InitForm;

            this.t_Config.Stop();
        }

        /// <summary>
        /// Normalizes the entered cycle time and writes it to the device when it changes. Text that
        /// does not parse, including empty text, becomes 1000, and the box is rewritten. That
        /// rewrite re-enters this handler with "1000", which applies it, so the outer call then
        /// returns at the equality check. Parsed values round up to the next of 125, 250, 500,
        /// 1000, 2000 and 4000. Values above 4000 pass unchanged.
        /// </summary>
        private void tbxCycleTime_TextChanged(object sender, EventArgs e)
        {
            uint value = 0;

            if (!uint.TryParse(this.tbxCycleTime.Text, out value))
            {
                value = 1000;
                this.tbxCycleTime.Text = value.ToString();
            }
            else
            {
                // Examples: 0 becomes 125, 126 becomes 250, 1000 stays 1000, and 4001 stays 4001.
                if (value <= 125) value = 125;
                else if (value <= 250) value = 250;
                else if (value <= 500) value = 500;
                else if (value <= 1000) value = 1000;
                else if (value <= 2000) value = 2000;
                else if (value <= 4000) value = 4000;
            }

            // Skipping equal values avoids a native write for the text set by `UpdateForm` when
            // the device value already lies on the step list.
            if (pf.netInfo.netConfig.CycleTime == value) return;
                        
            pf.netInfo.netConfig.CycleTime = value;
            // Sends the whole netConfig.
            SafeNativeMethods.ecCfg_SetNetConfig(pf.net, ref pf.netInfo.netConfig, ref errorCode);
            Log.Add(new LogInfo(this.Text, "ecCfg_SetNetConfig",
                string.Format("NetID : {0}. CycleTime : {1}", pf.net, pf.netInfo.netConfig.CycleTime), errorCode, LogLevel.ERROR));
        }
        /// <summary>
        /// Polling is paused while the keypad is shown for this box and restarted once
        /// `KeyPad.Show` returns.
        /// </summary>
        private void tbxCycleTime_Click(object sender, EventArgs e)
        {
            this.t_Config.Stop();
            KeyPad.Show(sender, null);
            this.t_Config.Start();
        }

        private void chkRedundancy_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the whole netConfig when the flag differs from the stored one; the echo from
            // UpdateForm setting Checked returns at the equality check.
            var redund = (uint)(chkRedundancy.Checked ? 1 : 0);
            if (pf.netInfo.netConfig.IsRedundSupport == redund) return;

            pf.netInfo.netConfig.IsRedundSupport = redund;
            SafeNativeMethods.ecCfg_SetNetConfig(pf.net, ref pf.netInfo.netConfig, ref errorCode);
            Log.Add(new LogInfo(this.Text, "ecCfg_SetNetConfig",
                string.Format("NetID : {0}. IsRedundSupport : {1}", pf.net, pf.netInfo.netConfig.IsRedundSupport), errorCode, LogLevel.ERROR));
        }
        
        /// <summary>
        /// `components` owns the timer, so disposing it also disposes `t_Config`.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabNetInfo = new System.Windows.Forms.TabControl();
            this.tabInfo = new System.Windows.Forms.TabPage();
            this.tlpPlatform = new System.Windows.Forms.TableLayoutPanel();
            this.tlpProcessTime_App = new System.Windows.Forms.TableLayoutPanel();
            this.tbxProcess_App = new System.Windows.Forms.TextBox();
            this.lblProcessTime_App = new System.Windows.Forms.Label();
            this.lblProcessTime_App_Unit = new System.Windows.Forms.Label();
            this.tlpProcessTime_Net = new System.Windows.Forms.TableLayoutPanel();
            this.tbxProcess_Net = new System.Windows.Forms.TextBox();
            this.lblProcessTime_Net = new System.Windows.Forms.Label();
            this.lblProcessTime_Net_Unit = new System.Windows.Forms.Label();
            this.tlpCycleTime = new System.Windows.Forms.TableLayoutPanel();
            this.lblCycleTimeUnit = new System.Windows.Forms.Label();
            this.tbxCycleTime = new System.Windows.Forms.TextBox();
            this.lblCycleTimeValue = new System.Windows.Forms.Label();
            this.lblCycleTime = new System.Windows.Forms.Label();
            this.lblRedundancy = new System.Windows.Forms.Label();
            this.chkRedundancy = new WelredexControl.MyCheckBox();
            this.tabLogicOut = new System.Windows.Forms.TabPage();
            this.lvwLogicOut = new WelredexControl.MyListView();
            this.chIndex_Out = new System.Windows.Forms.ColumnHeader();
            this.chStartAddr_Out = new System.Windows.Forms.ColumnHeader();
            this.chLength_Out = new System.Windows.Forms.ColumnHeader();
            this.chType_Out = new System.Windows.Forms.ColumnHeader();
            this.chDevice_Out = new System.Windows.Forms.ColumnHeader();
            this.chNo_Out = new System.Windows.Forms.ColumnHeader();
            this.chAlias_Out = new System.Windows.Forms.ColumnHeader();
            this.tabLogicIn = new System.Windows.Forms.TabPage();
            this.lvwLogicIn = new WelredexControl.MyListView();
            this.chIndex_In = new System.Windows.Forms.ColumnHeader();
            this.chStartAddr = new System.Windows.Forms.ColumnHeader();
            this.chLength_In = new System.Windows.Forms.ColumnHeader();
            this.chType_In = new System.Windows.Forms.ColumnHeader();
            this.chDevice_In = new System.Windows.Forms.ColumnHeader();
            this.chNo_In = new System.Windows.Forms.ColumnHeader();
            this.chAlias_In = new System.Windows.Forms.ColumnHeader();
            this.tabDio = new System.Windows.Forms.TabPage();
            this.lvwDio = new WelredexControl.MyListView();
            this.chIndex_Dio = new System.Windows.Forms.ColumnHeader();
            this.chStartCh = new System.Windows.Forms.ColumnHeader();
            this.chChCount = new System.Windows.Forms.ColumnHeader();
            this.chStartLAddr = new System.Windows.Forms.ColumnHeader();
            this.chStartLBit = new System.Windows.Forms.ColumnHeader();
            this.chDevice_Dio = new System.Windows.Forms.ColumnHeader();
            this.chNo_Dio = new System.Windows.Forms.ColumnHeader();
            this.chAlias_Dio = new System.Windows.Forms.ColumnHeader();
            this.tabAio = new System.Windows.Forms.TabPage();
            this.lvwAio = new WelredexControl.MyListView();
            this.chIndex_Aio = new System.Windows.Forms.ColumnHeader();
            this.chSlAddr = new System.Windows.Forms.ColumnHeader();
            this.chSlBit = new System.Windows.Forms.ColumnHeader();
            this.chBitLen = new System.Windows.Forms.ColumnHeader();
            this.chDataType = new System.Windows.Forms.ColumnHeader();
            this.chMin = new System.Windows.Forms.ColumnHeader();
            this.chMax = new System.Windows.Forms.ColumnHeader();
            this.chDevice_Aio = new System.Windows.Forms.ColumnHeader();
            this.chNo_Aio = new System.Windows.Forms.ColumnHeader();
            this.chAlias_Aio = new System.Windows.Forms.ColumnHeader();
            this.t_Config = new System.Windows.Forms.Timer(this.components);
            this.tabNetInfo.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.tlpPlatform.SuspendLayout();
            this.tlpProcessTime_App.SuspendLayout();
            this.tlpProcessTime_Net.SuspendLayout();
            this.tlpCycleTime.SuspendLayout();
            this.tabLogicOut.SuspendLayout();
            this.tabLogicIn.SuspendLayout();
            this.tabDio.SuspendLayout();
            this.tabAio.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabNetInfo
            // 
            this.tabNetInfo.Controls.Add(this.tabInfo);
            this.tabNetInfo.Controls.Add(this.tabLogicOut);
            this.tabNetInfo.Controls.Add(this.tabLogicIn);
            this.tabNetInfo.Controls.Add(this.tabDio);
            this.tabNetInfo.Controls.Add(this.tabAio);
            this.tabNetInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabNetInfo.Location = new System.Drawing.Point(0, 0);
            this.tabNetInfo.Name = "tabNetInfo";
            this.tabNetInfo.SelectedIndex = 0;
            this.tabNetInfo.Size = new System.Drawing.Size(785, 519);
            this.tabNetInfo.TabIndex = 2;
            this.tabNetInfo.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabNetInfo_TabSelecting);
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.tlpPlatform);
            this.tabInfo.Location = new System.Drawing.Point(4, 22);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabInfo.Size = new System.Drawing.Size(777, 493);
            this.tabInfo.TabIndex = 0;
            this.tabInfo.Text = "Info";
            this.tabInfo.UseVisualStyleBackColor = true;
            // 
            // tlpPlatform
            // 
            this.tlpPlatform.BackColor = System.Drawing.Color.White;
            this.tlpPlatform.ColumnCount = 1;
            this.tlpPlatform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPlatform.Controls.Add(this.tlpProcessTime_App, 0, 4);
            this.tlpPlatform.Controls.Add(this.tlpProcessTime_Net, 0, 3);
            this.tlpPlatform.Controls.Add(this.tlpCycleTime, 0, 2);
            this.tlpPlatform.Controls.Add(this.lblCycleTime, 0, 1);
            this.tlpPlatform.Controls.Add(this.lblRedundancy, 0, 6);
            this.tlpPlatform.Controls.Add(this.chkRedundancy, 0, 7);
            this.tlpPlatform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPlatform.Location = new System.Drawing.Point(3, 3);
            this.tlpPlatform.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPlatform.Name = "tlpPlatform";
            this.tlpPlatform.RowCount = 18;
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPlatform.Size = new System.Drawing.Size(771, 487);
            this.tlpPlatform.TabIndex = 2;
            // 
            // tlpProcessTime_App
            // 
            this.tlpProcessTime_App.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tlpProcessTime_App.ColumnCount = 3;
            this.tlpProcessTime_App.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpProcessTime_App.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpProcessTime_App.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProcessTime_App.Controls.Add(this.tbxProcess_App, 1, 0);
            this.tlpProcessTime_App.Controls.Add(this.lblProcessTime_App, 0, 0);
            this.tlpProcessTime_App.Controls.Add(this.lblProcessTime_App_Unit, 2, 0);
            this.tlpProcessTime_App.Location = new System.Drawing.Point(48, 100);
            this.tlpProcessTime_App.Margin = new System.Windows.Forms.Padding(48, 0, 0, 0);
            this.tlpProcessTime_App.Name = "tlpProcessTime_App";
            this.tlpProcessTime_App.RowCount = 1;
            this.tlpProcessTime_App.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProcessTime_App.Size = new System.Drawing.Size(723, 25);
            this.tlpProcessTime_App.TabIndex = 2;
            // 
            // tbxProcess_App
            // 
            this.tbxProcess_App.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbxProcess_App.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxProcess_App.Enabled = false;
            this.tbxProcess_App.Location = new System.Drawing.Point(143, 3);
            this.tbxProcess_App.Name = "tbxProcess_App";
            this.tbxProcess_App.Size = new System.Drawing.Size(94, 21);
            this.tbxProcess_App.TabIndex = 1;
            this.tbxProcess_App.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblProcessTime_App
            // 
            this.lblProcessTime_App.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblProcessTime_App.AutoSize = true;
            this.lblProcessTime_App.Location = new System.Drawing.Point(3, 3);
            this.lblProcessTime_App.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblProcessTime_App.Name = "lblProcessTime_App";
            this.lblProcessTime_App.Size = new System.Drawing.Size(134, 22);
            this.lblProcessTime_App.TabIndex = 0;
            this.lblProcessTime_App.Text = "ProcessTime(App)";
            this.lblProcessTime_App.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProcessTime_App_Unit
            // 
            this.lblProcessTime_App_Unit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblProcessTime_App_Unit.AutoSize = true;
            this.lblProcessTime_App_Unit.Location = new System.Drawing.Point(243, 3);
            this.lblProcessTime_App_Unit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblProcessTime_App_Unit.Name = "lblProcessTime_App_Unit";
            this.lblProcessTime_App_Unit.Size = new System.Drawing.Size(477, 22);
            this.lblProcessTime_App_Unit.TabIndex = 0;
            this.lblProcessTime_App_Unit.Text = "Cycle time of the DSP-Core 1";
            this.lblProcessTime_App_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpProcessTime_Net
            // 
            this.tlpProcessTime_Net.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tlpProcessTime_Net.ColumnCount = 3;
            this.tlpProcessTime_Net.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpProcessTime_Net.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpProcessTime_Net.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProcessTime_Net.Controls.Add(this.tbxProcess_Net, 1, 0);
            this.tlpProcessTime_Net.Controls.Add(this.lblProcessTime_Net, 0, 0);
            this.tlpProcessTime_Net.Controls.Add(this.lblProcessTime_Net_Unit, 2, 0);
            this.tlpProcessTime_Net.Location = new System.Drawing.Point(48, 75);
            this.tlpProcessTime_Net.Margin = new System.Windows.Forms.Padding(48, 0, 0, 0);
            this.tlpProcessTime_Net.Name = "tlpProcessTime_Net";
            this.tlpProcessTime_Net.RowCount = 1;
            this.tlpProcessTime_Net.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpProcessTime_Net.Size = new System.Drawing.Size(723, 25);
            this.tlpProcessTime_Net.TabIndex = 2;
            // 
            // tbxProcess_Net
            // 
            this.tbxProcess_Net.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbxProcess_Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxProcess_Net.Enabled = false;
            this.tbxProcess_Net.Location = new System.Drawing.Point(143, 3);
            this.tbxProcess_Net.Name = "tbxProcess_Net";
            this.tbxProcess_Net.Size = new System.Drawing.Size(94, 21);
            this.tbxProcess_Net.TabIndex = 1;
            this.tbxProcess_Net.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblProcessTime_Net
            // 
            this.lblProcessTime_Net.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblProcessTime_Net.AutoSize = true;
            this.lblProcessTime_Net.Location = new System.Drawing.Point(3, 3);
            this.lblProcessTime_Net.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblProcessTime_Net.Name = "lblProcessTime_Net";
            this.lblProcessTime_Net.Size = new System.Drawing.Size(134, 22);
            this.lblProcessTime_Net.TabIndex = 0;
            this.lblProcessTime_Net.Text = "Process Time (Net)";
            this.lblProcessTime_Net.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProcessTime_Net_Unit
            // 
            this.lblProcessTime_Net_Unit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblProcessTime_Net_Unit.AutoSize = true;
            this.lblProcessTime_Net_Unit.Location = new System.Drawing.Point(243, 3);
            this.lblProcessTime_Net_Unit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblProcessTime_Net_Unit.Name = "lblProcessTime_Net_Unit";
            this.lblProcessTime_Net_Unit.Size = new System.Drawing.Size(477, 22);
            this.lblProcessTime_Net_Unit.TabIndex = 0;
            this.lblProcessTime_Net_Unit.Text = "Cycle time of the DSP-Core0";
            this.lblProcessTime_Net_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpCycleTime
            // 
            this.tlpCycleTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tlpCycleTime.ColumnCount = 3;
            this.tlpCycleTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpCycleTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpCycleTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCycleTime.Controls.Add(this.lblCycleTimeUnit, 2, 0);
            this.tlpCycleTime.Controls.Add(this.tbxCycleTime, 1, 0);
            this.tlpCycleTime.Controls.Add(this.lblCycleTimeValue, 0, 0);
            this.tlpCycleTime.Location = new System.Drawing.Point(48, 50);
            this.tlpCycleTime.Margin = new System.Windows.Forms.Padding(48, 0, 0, 0);
            this.tlpCycleTime.Name = "tlpCycleTime";
            this.tlpCycleTime.RowCount = 1;
            this.tlpCycleTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCycleTime.Size = new System.Drawing.Size(723, 25);
            this.tlpCycleTime.TabIndex = 2;
            // 
            // lblCycleTimeUnit
            // 
            this.lblCycleTimeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblCycleTimeUnit.AutoSize = true;
            this.lblCycleTimeUnit.Location = new System.Drawing.Point(243, 3);
            this.lblCycleTimeUnit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblCycleTimeUnit.Name = "lblCycleTimeUnit";
            this.lblCycleTimeUnit.Size = new System.Drawing.Size(477, 22);
            this.lblCycleTimeUnit.TabIndex = 2;
            this.lblCycleTimeUnit.Text = "㎲ (Min : 10㎲ / Max : 1000㎲)";
            this.lblCycleTimeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxCycleTime
            // 
            this.tbxCycleTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbxCycleTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxCycleTime.Location = new System.Drawing.Point(143, 3);
            this.tbxCycleTime.Name = "tbxCycleTime";
            this.tbxCycleTime.Size = new System.Drawing.Size(94, 21);
            this.tbxCycleTime.TabIndex = 1;
            this.tbxCycleTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCycleTime.Click += new System.EventHandler(this.tbxCycleTime_Click);
            this.tbxCycleTime.TextChanged += new System.EventHandler(this.tbxCycleTime_TextChanged);
            // 
            // lblCycleTimeValue
            // 
            this.lblCycleTimeValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblCycleTimeValue.AutoSize = true;
            this.lblCycleTimeValue.Location = new System.Drawing.Point(3, 3);
            this.lblCycleTimeValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblCycleTimeValue.Name = "lblCycleTimeValue";
            this.lblCycleTimeValue.Size = new System.Drawing.Size(134, 22);
            this.lblCycleTimeValue.TabIndex = 0;
            this.lblCycleTimeValue.Text = "Cycle Time";
            this.lblCycleTimeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCycleTime
            // 
            this.lblCycleTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblCycleTime.AutoSize = true;
            this.lblCycleTime.BackColor = System.Drawing.Color.Gainsboro;
            this.lblCycleTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCycleTime.Location = new System.Drawing.Point(6, 25);
            this.lblCycleTime.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblCycleTime.Name = "lblCycleTime";
            this.lblCycleTime.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblCycleTime.Size = new System.Drawing.Size(759, 25);
            this.lblCycleTime.TabIndex = 0;
            this.lblCycleTime.Text = "Cycle Time";
            this.lblCycleTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRedundancy
            // 
            this.lblRedundancy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblRedundancy.AutoSize = true;
            this.lblRedundancy.BackColor = System.Drawing.Color.Gainsboro;
            this.lblRedundancy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRedundancy.Location = new System.Drawing.Point(6, 150);
            this.lblRedundancy.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblRedundancy.Name = "lblRedundancy";
            this.lblRedundancy.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblRedundancy.Size = new System.Drawing.Size(759, 25);
            this.lblRedundancy.TabIndex = 0;
            this.lblRedundancy.Text = "Redundancy";
            this.lblRedundancy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkRedundancy
            // 
            this.chkRedundancy.AutoSize = true;
            this.chkRedundancy.Location = new System.Drawing.Point(48, 178);
            this.chkRedundancy.Margin = new System.Windows.Forms.Padding(48, 3, 3, 3);
            this.chkRedundancy.Name = "chkRedundancy";
            this.chkRedundancy.Size = new System.Drawing.Size(189, 16);
            this.chkRedundancy.TabIndex = 3;
            this.chkRedundancy.Text = "Redundancy (링 이중화) 사용";
            this.chkRedundancy.UseVisualStyleBackColor = true;
            this.chkRedundancy.CheckedChanged += new System.EventHandler(this.chkRedundancy_CheckedChanged);
            // 
            // tabLogicOut
            // 
            this.tabLogicOut.Controls.Add(this.lvwLogicOut);
            this.tabLogicOut.Location = new System.Drawing.Point(4, 22);
            this.tabLogicOut.Name = "tabLogicOut";
            this.tabLogicOut.Padding = new System.Windows.Forms.Padding(3);
            this.tabLogicOut.Size = new System.Drawing.Size(777, 493);
            this.tabLogicOut.TabIndex = 1;
            this.tabLogicOut.Text = "Logic Memory Section - Output";
            this.tabLogicOut.UseVisualStyleBackColor = true;
            // 
            // lvwLogicOut
            // 
            this.lvwLogicOut.AllowReorder = true;
            this.lvwLogicOut.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chIndex_Out,
            this.chStartAddr_Out,
            this.chLength_Out,
            this.chType_Out,
            this.chDevice_Out,
            this.chNo_Out,
            this.chAlias_Out});
            this.lvwLogicOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwLogicOut.GridLines = true;
            this.lvwLogicOut.HideSelection = false;
            this.lvwLogicOut.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwLogicOut.Location = new System.Drawing.Point(3, 3);
            this.lvwLogicOut.Name = "lvwLogicOut";
            this.lvwLogicOut.Size = new System.Drawing.Size(771, 487);
            this.lvwLogicOut.TabIndex = 0;
            this.lvwLogicOut.UseCompatibleStateImageBehavior = false;
            this.lvwLogicOut.View = System.Windows.Forms.View.Details;
            // 
            // chIndex_Out
            // 
            this.chIndex_Out.Text = "No";
            this.chIndex_Out.Width = 0;
            // 
            // chStartAddr_Out
            // 
            this.chStartAddr_Out.Text = "Start Address";
            this.chStartAddr_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chStartAddr_Out.Width = 100;
            // 
            // chLength_Out
            // 
            this.chLength_Out.Text = "Length";
            this.chLength_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chType_Out
            // 
            this.chType_Out.Text = "Type";
            this.chType_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chType_Out.Width = 120;
            // 
            // chDevice_Out
            // 
            this.chDevice_Out.Text = "Device";
            this.chDevice_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chDevice_Out.Width = 200;
            // 
            // chNo_Out
            // 
            this.chNo_Out.Text = "No";
            this.chNo_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chNo_Out.Width = 40;
            // 
            // chAlias_Out
            // 
            this.chAlias_Out.Text = "Alias";
            this.chAlias_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabLogicIn
            // 
            this.tabLogicIn.Controls.Add(this.lvwLogicIn);
            this.tabLogicIn.Location = new System.Drawing.Point(4, 22);
            this.tabLogicIn.Name = "tabLogicIn";
            this.tabLogicIn.Padding = new System.Windows.Forms.Padding(3);
            this.tabLogicIn.Size = new System.Drawing.Size(777, 493);
            this.tabLogicIn.TabIndex = 2;
            this.tabLogicIn.Text = "Logic Memory - Input";
            this.tabLogicIn.UseVisualStyleBackColor = true;
            // 
            // lvwLogicIn
            // 
            this.lvwLogicIn.AllowReorder = true;
            this.lvwLogicIn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chIndex_In,
            this.chStartAddr,
            this.chLength_In,
            this.chType_In,
            this.chDevice_In,
            this.chNo_In,
            this.chAlias_In});
            this.lvwLogicIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwLogicIn.GridLines = true;
            this.lvwLogicIn.HideSelection = false;
            this.lvwLogicIn.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwLogicIn.Location = new System.Drawing.Point(3, 3);
            this.lvwLogicIn.Name = "lvwLogicIn";
            this.lvwLogicIn.Size = new System.Drawing.Size(771, 487);
            this.lvwLogicIn.TabIndex = 1;
            this.lvwLogicIn.UseCompatibleStateImageBehavior = false;
            this.lvwLogicIn.View = System.Windows.Forms.View.Details;
            // 
            // chIndex_In
            // 
            this.chIndex_In.Text = "No";
            this.chIndex_In.Width = 0;
            // 
            // chStartAddr
            // 
            this.chStartAddr.Text = "Start Address";
            this.chStartAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chStartAddr.Width = 100;
            // 
            // chLength_In
            // 
            this.chLength_In.Text = "Length";
            this.chLength_In.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chType_In
            // 
            this.chType_In.Text = "Type";
            this.chType_In.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chType_In.Width = 120;
            // 
            // chDevice_In
            // 
            this.chDevice_In.Text = "Device";
            this.chDevice_In.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chDevice_In.Width = 200;
            // 
            // chNo_In
            // 
            this.chNo_In.Text = "No";
            this.chNo_In.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chNo_In.Width = 40;
            // 
            // chAlias_In
            // 
            this.chAlias_In.Text = "Alias";
            this.chAlias_In.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabDio
            // 
            this.tabDio.Controls.Add(this.lvwDio);
            this.tabDio.Location = new System.Drawing.Point(4, 22);
            this.tabDio.Name = "tabDio";
            this.tabDio.Padding = new System.Windows.Forms.Padding(3);
            this.tabDio.Size = new System.Drawing.Size(777, 493);
            this.tabDio.TabIndex = 3;
            this.tabDio.Text = "DI/O Channel Map";
            this.tabDio.UseVisualStyleBackColor = true;
            // 
            // lvwDio
            // 
            this.lvwDio.AllowReorder = true;
            this.lvwDio.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chIndex_Dio,
            this.chStartCh,
            this.chChCount,
            this.chStartLAddr,
            this.chStartLBit,
            this.chDevice_Dio,
            this.chNo_Dio,
            this.chAlias_Dio});
            this.lvwDio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwDio.GridLines = true;
            this.lvwDio.HideSelection = false;
            this.lvwDio.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwDio.Location = new System.Drawing.Point(3, 3);
            this.lvwDio.Name = "lvwDio";
            this.lvwDio.Size = new System.Drawing.Size(771, 487);
            this.lvwDio.TabIndex = 2;
            this.lvwDio.UseCompatibleStateImageBehavior = false;
            this.lvwDio.View = System.Windows.Forms.View.Details;
            // 
            // chIndex_Dio
            // 
            this.chIndex_Dio.Text = "No";
            this.chIndex_Dio.Width = 0;
            // 
            // chStartCh
            // 
            this.chStartCh.Text = "Start Channel";
            this.chStartCh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chStartCh.Width = 100;
            // 
            // chChCount
            // 
            this.chChCount.Text = "Channel Count";
            this.chChCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chChCount.Width = 100;
            // 
            // chStartLAddr
            // 
            this.chStartLAddr.Text = "Start L-Address";
            this.chStartLAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chStartLAddr.Width = 110;
            // 
            // chStartLBit
            // 
            this.chStartLBit.Text = "Start L-Bit";
            this.chStartLBit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chStartLBit.Width = 80;
            // 
            // chDevice_Dio
            // 
            this.chDevice_Dio.Text = "Device";
            this.chDevice_Dio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chDevice_Dio.Width = 150;
            // 
            // chNo_Dio
            // 
            this.chNo_Dio.Text = "No";
            this.chNo_Dio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chNo_Dio.Width = 30;
            // 
            // chAlias_Dio
            // 
            this.chAlias_Dio.Text = "Alias";
            this.chAlias_Dio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabAio
            // 
            this.tabAio.Controls.Add(this.lvwAio);
            this.tabAio.Location = new System.Drawing.Point(4, 22);
            this.tabAio.Name = "tabAio";
            this.tabAio.Padding = new System.Windows.Forms.Padding(3);
            this.tabAio.Size = new System.Drawing.Size(777, 493);
            this.tabAio.TabIndex = 4;
            this.tabAio.Text = "AI/O Channel Map";
            this.tabAio.UseVisualStyleBackColor = true;
            // 
            // lvwAio
            // 
            this.lvwAio.AllowReorder = true;
            this.lvwAio.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chIndex_Aio,
            this.chSlAddr,
            this.chSlBit,
            this.chBitLen,
            this.chDataType,
            this.chMin,
            this.chMax,
            this.chDevice_Aio,
            this.chNo_Aio,
            this.chAlias_Aio});
            this.lvwAio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwAio.GridLines = true;
            this.lvwAio.HideSelection = false;
            this.lvwAio.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwAio.Location = new System.Drawing.Point(3, 3);
            this.lvwAio.Name = "lvwAio";
            this.lvwAio.Size = new System.Drawing.Size(771, 487);
            this.lvwAio.TabIndex = 3;
            this.lvwAio.UseCompatibleStateImageBehavior = false;
            this.lvwAio.View = System.Windows.Forms.View.Details;
            // 
            // chIndex_Aio
            // 
            this.chIndex_Aio.Text = "No";
            this.chIndex_Aio.Width = 0;
            // 
            // chSlAddr
            // 
            this.chSlAddr.Text = "SL-Addr";
            this.chSlAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chSlAddr.Width = 100;
            // 
            // chSlBit
            // 
            this.chSlBit.Text = "SL-Bit";
            this.chSlBit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chSlBit.Width = 100;
            // 
            // chBitLen
            // 
            this.chBitLen.Text = "Bit Length";
            this.chBitLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chBitLen.Width = 80;
            // 
            // chDataType
            // 
            this.chDataType.Text = "Data Type";
            this.chDataType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chDataType.Width = 120;
            // 
            // chMin
            // 
            this.chMin.Text = "Min";
            this.chMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chMax
            // 
            this.chMax.Text = "Max";
            this.chMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chDevice_Aio
            // 
            this.chDevice_Aio.Text = "Device";
            this.chDevice_Aio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chDevice_Aio.Width = 150;
            // 
            // chNo_Aio
            // 
            this.chNo_Aio.Text = "No";
            this.chNo_Aio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chNo_Aio.Width = 30;
            // 
            // chAlias_Aio
            // 
            this.chAlias_Aio.Text = "Alias";
            this.chAlias_Aio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // t_Config
            // 
            this.t_Config.Tick += new System.EventHandler(this.t_Config_Tick);
            // 
            // formConfig_NetInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 519);
            this.Controls.Add(this.tabNetInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formConfig_NetInfo";
            this.Text = "formConfig_NetInfo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formConfig_NetInfo_FormClosing);
            this.tabNetInfo.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.tlpPlatform.ResumeLayout(false);
            this.tlpPlatform.PerformLayout();
            this.tlpProcessTime_App.ResumeLayout(false);
            this.tlpProcessTime_App.PerformLayout();
            this.tlpProcessTime_Net.ResumeLayout(false);
            this.tlpProcessTime_Net.PerformLayout();
            this.tlpCycleTime.ResumeLayout(false);
            this.tlpCycleTime.PerformLayout();
            this.tabLogicOut.ResumeLayout(false);
            this.tabLogicIn.ResumeLayout(false);
            this.tabDio.ResumeLayout(false);
            this.tabAio.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
