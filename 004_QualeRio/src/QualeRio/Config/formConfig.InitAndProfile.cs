/*
 * Builds the EtherCAT configuration form and fills per-slave configuration records from device
 * description XML and from live register reads. The constructor leaves the form disabled unless
 * the current device is EtherCAT; otherwise it creates the five sub-views, shows the topology view
 * first and subscribes InitForm to device-number changes. The setup helpers each take a SlaveInfo
 * and write into it: SetupSM turns PDO bit sizes into sync manager and FMMU entries, GetProfile
 * and Get401SlaveType classify the device profile, GetMailBox reads CoE support flags, GetDC reads
 * distributed-clock op modes, and SetupAlias copies alias data and reads port state through
 * GetRegister. The read helpers share the errorCode and pBuf fields, so those fields only ever
 * hold the outcome of the most recent read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.IO;
using ElvaVia;
using System.Xml.XPath;
using ElvaVia.EtherCAT;
using static ElvaVia.EtherCAT.SafeNativeMethods;

namespace QualeRio.Config
{
    public partial class formConfig : DockContent
    {
        #region Variables

        /// <summary>
        /// Parsed from the hex text "200" by the same HexToDecInt32 helper that SetupAlias uses to
        /// turn "110" into a register address.
        /// </summary>
        int baseAddr = ElvaVia.Func.HexToDecInt32.Invoke("200");
        bool isLoadSuccess = false;

        /// <summary>
        /// GetProfile resolves a Profile/DictionaryFile name against this folder under the
        /// application's startup directory.
        /// </summary>
        string dirPath = string.Format(@"{0}\Data\XML", System.Windows.Forms.Application.StartupPath);

        List<Button> modeList = new List<Button>();

        public ushort ecINPDO_BASE_LOGIC_ADDR = 10000;


        /// <summary>
        /// Written by reference on every GetRegister and GetEepr call, so after either returns it
        /// reflects only that last native read.
        /// </summary>
        int errorCode = 0;
        /// <summary>
        /// GetEepr reads into this field and returns its value, so the value is overwritten on each
        /// call.
        /// </summary>
        int pBuf = 0;

        uint slaveCount = 0;
        public int net = 0;

        public bool isReady = true;
        int scannedCount = 0;

        public ConfigMode mode = ConfigMode.Topology;
        ConfigMode prvMode = ConfigMode.NONE;
        public List<TreeNode> masterNodeList = new List<TreeNode>();
        public List<TreeNode> nodeList = new List<TreeNode>();

        ImageList imgList = new ImageList();
        Dictionary<uint, int> dicImg = new Dictionary<uint, int>();


        bool isAddrSorting = false;

        private System.ComponentModel.IContainer components = null;

        #endregion Variables

        #region Methods

        /// <summary>
        /// Five sub-forms are built only after the device check passes; isLoadSuccess stays false
        /// on any early exit or exception, and the finally block then disables the form.
        /// </summary>
        public formConfig(frmMain pf)
        {
            try
            {
                // InitializeComponent runs before the device check so that the controls exist when
                // the finally block disables them.
                InitializeComponent();

                // Returning here still runs the finally block, which disables every control and
                // shows the close button because isLoadSuccess is still false.
                if (ElvaVia.WelredexSys.Device == null || ElvaVia.WelredexSys.Device.DeviceType != ElvaVia.DevType.EtherCAT) return;

                this.pf = pf;
                net = ElvaVia.WelredexSys.Device.ID;

                AppState.IsLoading = true;

                formTopology = new formConfig_Topology(this);
                formNetInfo = new formConfig_NetInfo(this);
                formSlaveInfo = new formConfig_SlaveInfo(this);
                formProcessData = new formConfig_ProcessData(this);
                formSlot = new formConfig_Slot(this);



                // The button order here matches the order in which the sub-forms are created
                // above.
                modeList.AddRange(new Button[] { btnTopology, btnNetInfo, btnInfo, btnProcessData, btnSlot });

                netInfo = new NetInfo();

                pgbScan.Visible = false;
                pgbUpload.Visible = false;
                pgbDown.Visible = false;
                pgbCheckChanged.Visible = false;

                // ModeChange must come after the sub-forms and modeList exist; passing btnTopology
                // selects the topology view as the initial one.
                ModeChange(btnTopology, null);


                // Only reached when loading succeeds, so a disabled form never reacts to later
                // device changes.
                ElvaVia.WelredexSys.deviceNumberChangeEvent += InitForm;

                // Set as the last step so that an exception on any earlier line leaves the flag
                // false.
                isLoadSuccess = true;
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(Text, "formConfing", ex);
            }
            finally
            {
                // This covers both the non-EtherCAT early return and a caught exception.
                if (!isLoadSuccess)
                {
                    ControlEnable.Enable(Controls, false);
                    CloseButton = true;
                }
            }
        }

        private void formConfig_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handler for device-number changes: closes the form when the new device is not EtherCAT;
        /// otherwise it adopts the new network ID, reloads through Upload and selects the first
        /// slave if any exist.
        /// </summary>
        void InitForm(object sender, EventArgs e)
        {
            // Close does not return, so the method returns right after it for a non-EtherCAT device.
            if(!(ElvaVia.WelredexSys.Device.DeviceType == ElvaVia.DevType.EtherCAT))
            {
                Close();
                return;
            }

            net = ElvaVia.WelredexSys.Device.ID;

            // Must run before the slaveInfoList check below, because that check reads the list
            // Upload has just refilled.
            Upload();

            if (slaveInfoList.Count > 0)
                curSlave = slaveInfoList[0];
        }

        #region Setup Funcs

        /// <summary>
        /// PDO 보상작업
        /// </summary>
        /// <param name="slaveInfo"></param>
        /// <returns></returns>
        public bool SetupSM(SlaveInfo slaveInfo)
        {
            // For each sync manager, the bit sizes of the PDOs assigned to it are summed into a
            // byte length. Every PDO of that direction is then moved to one SM index, an FMMU
            // entry is appended when data exists, and the SM registers are copied into slaveCfg.
            // Exceptions are logged and make the method return false.
            try
            {
                bool isPDOExist = false;
                for (int i = 0; i < slaveInfo.smInfo.num; i++)
                {
                    isPDOExist = false;
                    int size;
                    ushort sm;
                    int j, k;

                    // Sync managers whose type is neither Outputs nor Inputs skip both branches,
                    // keep their DefaultSize and never get an FMMU entry; only their SM registers
                    // are copied below.
                    switch ((TS)slaveInfo.smInfo.Attr[i].Type)
                    {
                        case TS.Outputs:
                            size = 0;

                            slaveInfo.smInfo.Attr[i].DefaultSize = 0;

                            // Only Rx PDOs flagged IsSm and mapped to this SM index count toward
                            // its size.
                            foreach (TPdoAttr pdoAttr_ in slaveInfo.pdoInfo.Rx)
                            {
                                if (pdoAttr_.IsSm && pdoAttr_.SmIdx == i)
                                    size += pdoAttr_.Size;
                            }

                            if (size > 0)
                            {
                                // The bit total is rounded up to whole bytes: 12 bits gives 12>>3
                                // = 1, and 12&7 = 4 is non-zero, so this line and the next store
                                // 2; 16 bits gives exactly 2.
                                slaveInfo.smInfo.Attr[i].DefaultSize = (ushort)(size >> 3);
                                slaveInfo.smInfo.Attr[i].DefaultSize += (ushort)(((size & 7) > 0) ? 1 : 0);

                                isPDOExist = true;

                                // Takes the SM index of the first Rx PDO flagged IsSm and writes
                                // it into every Rx PDO, flagged or not. If that first flagged PDO
                                // is on SM 2, all RxNum entries end up on SM 2.
                                sm = 0;
                                foreach (TPdoAttr pdoAttr_ in slaveInfo.pdoInfo.Rx)
                                {
                                    if (pdoAttr_.IsSm)
                                    {
                                        sm = pdoAttr_.SmIdx;
                                        break;
                                    }
                                }

                                for (j = 0; j < slaveInfo.pdoInfo.RxNum; j++)
                                    slaveInfo.pdoInfo.Rx[j].SmIdx = sm;

                            }

                            break;
                        case TS.Inputs:
                            k = 0;

                            slaveInfo.smInfo.Attr[i].DefaultSize = 0;

                            // Mirror of the Outputs branch, using the Tx PDO list and TxNum.
                            foreach (TPdoAttr pdoAttr_ in slaveInfo.pdoInfo.Tx)
                            {
                                if (pdoAttr_.IsSm && pdoAttr_.SmIdx == i)
                                    k += pdoAttr_.Size;
                            }

                            if (k > 0)
                            {
                                slaveInfo.smInfo.Attr[i].DefaultSize = (ushort)(k >> 3);
                                slaveInfo.smInfo.Attr[i].DefaultSize += (ushort)(((k & 7) > 0) ? 1 : 0);

                                isPDOExist = true;

                                sm = 0;
                                foreach (TPdoAttr pdoAttr_ in slaveInfo.pdoInfo.Tx)
                                {
                                    if (pdoAttr_.IsSm)
                                    {
                                        sm = pdoAttr_.SmIdx;
                                        break;
                                    }
                                }

                                for (j = 0; j < slaveInfo.pdoInfo.TxNum; j++)
                                    slaveInfo.pdoInfo.Tx[j].SmIdx = sm;

                            }

                            break;
                    }

                    // isPDOExist is cleared for each sync manager, so only sync managers with PDO
                    // data get an FMMU entry.
                    if (isPDOExist)
                    {
                        // fmmuInfo.num is used as the next free slot and is only incremented, so
                        // entries append after any that already exist. Only writes to
                        // fmmuInfo.Attr are guarded by its length.
                        j = slaveInfo.fmmuInfo.num;
                        // The FMMU maps the whole SM area byte-aligned: its length in bytes is the
                        // SM size, logical bits 0 to 7 and physical bit 0, starting at the SM
                        // start address.
                        slaveInfo.slaveCfg.FMMU[j].Len = slaveInfo.smInfo.Attr[i].DefaultSize;
                        slaveInfo.slaveCfg.FMMU[j].LStaBit = 0;
                        slaveInfo.slaveCfg.FMMU[j].LStopBit = 7;         // Right position
                        slaveInfo.slaveCfg.FMMU[j].StaPAddr = (ushort)slaveInfo.smInfo.Attr[i].StartAddress;
                        slaveInfo.slaveCfg.FMMU[j].PStaBit = 0;
                        slaveInfo.slaveCfg.FMMU[j].Activate = (byte)((slaveInfo.smInfo.Attr[i].Enable) ? 1 : 0);


                        // SM type 0 gives FMMU type 2 and SM type 1 gives FMMU type 1; any other
                        // SM type leaves the FMMU Type field as it was.
                        switch (slaveInfo.smInfo.Attr[i].Type)
                        {
                            case 0:
                                slaveInfo.slaveCfg.FMMU[j].Type = 2;
                                if (slaveInfo.fmmuInfo.Attr.Length > j)
                                    slaveInfo.fmmuInfo.Attr[j].Type = 2;
                                break;
                            case 1:
                                slaveInfo.slaveCfg.FMMU[j].Type = 1;
                                if (slaveInfo.fmmuInfo.Attr.Length > j)
                                    slaveInfo.fmmuInfo.Attr[j].Type = 1;
                                break;

                        }
                        if (slaveInfo.fmmuInfo.Attr.Length > j)
                            slaveInfo.fmmuInfo.Attr[j].Sm = (short)i;

                        slaveInfo.fmmuInfo.num++;
                    }
                    // Runs for every sync manager, including those without PDO data; for an
                    // Outputs or Inputs SM with no mapped PDOs the length written here is 0.
                    slaveInfo.slaveCfg.SM[i].Len = slaveInfo.smInfo.Attr[i].DefaultSize;
                    slaveInfo.slaveCfg.SM[i].StaAddr = (ushort)slaveInfo.smInfo.Attr[i].StartAddress;
                    slaveInfo.slaveCfg.SM[i].CtlByte = (byte)slaveInfo.smInfo.Attr[i].ControlByte;
                    slaveInfo.slaveCfg.SM[i].ActByte = (byte)((slaveInfo.smInfo.Attr[i].Enable) ? 1 : 0);

                }
                // The cast through byte keeps only the low 8 bits of the SM count.
                slaveInfo.slaveCfg.NumSM = (uint)(byte)slaveInfo.smInfo.num;
                return true;
            }
            catch (Exception ex)
            {
                ucLogView.log.Add((Text), "SetupSM", ex.ToString(), 110, ElvaVia.LogLevel.CMD);
                return false;
            }
        }

        /// <summary>
        /// Sets ProfileNo and SubProfileNo from the default value of object 0x1000, taken from an
        /// external dictionary file or an inline dictionary. If that does not settle the type, it
        /// falls back to the Profile elements of the device node. Returns true only when a profile
        /// branch reports success; exceptions, including Substring on too-short hex text, are
        /// logged and give false.
        /// </summary>
        bool GetProfile(SlaveInfo slaveInfo, XPathNavigator node)
        {
            try
            {
                int xpNo = 0;
                uint xSubNo = 0;
                bool isSetNo = false;

                XPathNodeIterator dicNode = null; ;
                // When a DictionaryFile is named but the file does not exist, dicNode stays null
                // and only the fallback further down runs.
                if (node.SelectSingleNode("./Profile/DictionaryFile") != null)
                {
                    string path = node.SelectSingleNode("./Profile/DictionaryFile").Value;
                    path = string.Format(@"{0}\{1}", dirPath, path);

                    if (path != null)
                    {
                        if (System.IO.File.Exists(path))
                        {
                            XPathDocument doc = new XPathDocument(path);
                            // Only the object list comes from the dictionary file; the fallback
                            // below and Get401SlaveType still search the device node.
                            dicNode = doc.CreateNavigator().SelectSingleNode("/EtherCATDict/Dictionary/Objects").Select("Object");
                        }
                    }
                }
                else
                    dicNode = node.Select("./Profile/Dictionary/Objects/Object");

                if (dicNode != null)
                {
                    while (dicNode.MoveNext())
                    {
                        // Matching is a substring test on the Index text. The loop ends at the
                        // first such object with a non-empty default value, either through the
                        // break after the profile switch or through the break in the
                        // unrecognised-layout branch.
                        if (dicNode.Current.SelectSingleNode("./Index").Value.Contains("1000"))
                        {
                            string value = string.Empty;
                            if (dicNode.Current.SelectSingleNode("./Info/DefaultData") != null)
                                value = dicNode.Current.SelectSingleNode("./Info/DefaultData").Value;
                            else if (dicNode.Current.SelectSingleNode("./Info/DefaultValue") != null)
                                value = dicNode.Current.SelectSingleNode("./Info/DefaultValue").Value;

                            if (!string.IsNullOrEmpty(value))
                            {
                                // Removes '#' and 'x' so that text such as "#x00020191" becomes
                                // "00020191".
                                string hexStr = value.Replace("#", "").Replace("x", "");
                                string NoStr = hexStr.Substring(0, 4);
                                string subNoStr = string.Empty;

                                // The first four hex digits are already a recognised number in
                                // plain order; the next four become the sub number. If there are
                                // only four digits, the sub number repeats them.
                                if (NoStr.Equals("0191") || NoStr.Equals("0192") || NoStr.Equals("1389"))
                                {
                                    if (hexStr.Length > 4)
                                        subNoStr = hexStr.Substring(4, 4);
                                    else
                                        subNoStr = hexStr.Substring(0, 4);
                                }
                                else if (NoStr.Equals("9101") || NoStr.Equals("9201") || NoStr.Equals("8913"))
                                {
                                    // Byte-swapped form: "91010200" gives NoStr "0191" and
                                    // subNoStr hexStr[6..8] + hexStr[4..6] = "00" + "02" = "0002".
                                    NoStr = NoStr.Substring(2, 2) + NoStr.Substring(0, 2);
                                    if (hexStr.Length > 4)
                                        subNoStr = hexStr.Substring(6, 2) + hexStr.Substring(4, 2);
                                }
                                else
                                {
                                    // Number in the upper half: "00020191" gives NoStr "0191" and
                                    // subNoStr "0002". When neither ordering matches, the break
                                    // leaves the object loop with nothing set.
                                    if(hexStr.Length > 4)
                                        NoStr = hexStr.Substring(4, 4);

                                    if (NoStr.Equals("0191") || NoStr.Equals("0192") || NoStr.Equals("1389"))
                                        subNoStr = hexStr.Substring(0, 4);
                                    else if (NoStr.Equals("9101") || NoStr.Equals("9201") || NoStr.Equals("8913"))
                                    {
                                        NoStr = NoStr.Substring(2, 2) + NoStr.Substring(0, 2);
                                        subNoStr = hexStr.Substring(2, 2) + hexStr.Substring(0, 2);
                                    }
                                    else
                                        break;

                                }

                                // HexToDecInt32 reads the digits as hex, so "0191" is 0x191 = 401,
                                // which selects the 401 case below.
                                slaveInfo.ProfileNo = HexToDecInt32.Invoke(NoStr);
                                slaveInfo.SubProfileNo = (uint)HexToDecInt32.Invoke(subNoStr);

                                // Only 401, 402 and 5001 set isSetNo here; any other number leaves
                                // it false, so the fallback below runs and may overwrite
                                // ProfileNo.
                                switch (slaveInfo.ProfileNo)
                                {
                                    case 401:
                                        isSetNo = Get401SlaveType(slaveInfo, node);
                                        break;
                                    case 402:
                                        // For profile 402 the sub number parsed from the hex text
                                        // is replaced by 2.
                                        slaveInfo.SubProfileNo = 2;
                                        isSetNo = true;
                                        break;
                                    case 5001:
                                        slaveInfo.DeviceType_5001 = (DeviceType_5001)(int)slaveInfo.SubProfileNo;
                                        isSetNo = true;
                                        break;
                                }

                                break;
                            }
                        }

                        
                    }


                }

                if (!isSetNo)
                {
                    bool next = true;
                    // Without a Profile element the device is treated as profile 401.
                    XPathNavigator rootNode = node.SelectSingleNode("Profile");
                    if (rootNode != null)
                    {
                        // If no ProfileNo child is found, the navigator moves to its first child
                        // and tries again. next is never cleared, so the search keeps descending
                        // until it finds ProfileNo or reaches a node without children.
                        while (rootNode.HasChildren)
                        {
                            if (rootNode.SelectSingleNode("ProfileNo") != null)
                            {
                                // A failed parse leaves xpNo at 0, so ProfileNo becomes 0.
                                int.TryParse(rootNode.SelectSingleNode("ProfileNo").Value, out xpNo);
                                slaveInfo.ProfileNo = xpNo;

                                if (rootNode.SelectSingleNode("ChannelCount") != null)
                                {
                                    uint.TryParse(rootNode.SelectSingleNode("ChannelCount").Value, out xSubNo);
                                    slaveInfo.ChannelCount = xSubNo;
                                }

                                // When AddInfo is present, the break skips the switch below, so
                                // isSetNo stays false even though SubProfileNo and DeviceType_5001
                                // have been set.
                                if (rootNode.SelectSingleNode("AddInfo") != null)
                                {
                                    uint.TryParse(rootNode.SelectSingleNode("AddInfo").Value, out xSubNo);
                                    slaveInfo.SubProfileNo = xSubNo;

                                    slaveInfo.DeviceType_5001 = (DeviceType_5001)(int)slaveInfo.SubProfileNo;

                                    break;
                                }
                                

                                switch (slaveInfo.ProfileNo)
                                {
                                    case 401:
                                        isSetNo = Get401SlaveType(slaveInfo, node);
                                        break;
                                    case 402:
                                        slaveInfo.SubProfileNo = 2;
                                        isSetNo = true;
                                        break;
                                }

                                break;
                            }
                            else
                            {
                                if (next)
                                    rootNode.MoveToFirstChild();
                                else
                                    break;
                            }
                        }

                    }
                    else
                    {
                        slaveInfo.ProfileNo = 401;
                        isSetNo = Get401SlaveType(slaveInfo, node);
                    }
                }


                return isSetNo;
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(this.Text, "GetProfile", string.Format("{0} : {1}", slaveInfo.NodeName, ex),110, LogLevel.CMD);
                return false;
            }
        }

        /// <summary>
        /// Sets DeviceType_401 flags in three stages (GroupType text, PDO entry data types, PDO and
        /// entry indices) and returns true as soon as one stage leaves any flag set. Flags are
        /// OR-ed onto the existing value, so a value that is already non-zero on entry returns true
        /// after the first stage.
        /// </summary>
        bool Get401SlaveType(SlaveInfo slaveInfo, XPathNavigator node)
        {

            #region *.xml
            XPathNavigator dicTypeNode = node.SelectSingleNode("GroupType");
            if (dicTypeNode != null)
            {
                // Substring tests only: a GroupType containing "Ana" together with both "In" and
                // "Out" sets both AI and AO, and "Dig" works the same way for DI and DO.
                string groupType = node.SelectSingleNode("GroupType").Value;

                if (groupType.Contains("Ana"))
                {
                    if (groupType.Contains("In"))
                        slaveInfo.DeviceType_401 |= DeviceType_401.AI;

                    if (groupType.Contains("Out"))
                        slaveInfo.DeviceType_401 |= DeviceType_401.AO;
                }

                if (groupType.Contains("Dig"))
                {
                    if (groupType.Contains("In"))
                        slaveInfo.DeviceType_401 |= DeviceType_401.DI;

                    if (groupType.Contains("Out"))
                        slaveInfo.DeviceType_401 |= DeviceType_401.DO;
                }
            }

            if ((int)slaveInfo.DeviceType_401 > 0)
                return true;
            #endregion *.xml

            #region *.xlsx

            // Any Rx PDO entry whose data type contains BITARR or BOOL marks the slave as DO;
            // otherwise it is AO. Whenever RxNum is above 0 this stage therefore sets a flag, and
            // the method returns at the check after the Tx stage.
            if (slaveInfo.pdoInfo.RxNum > 0)
            {
                int cnt = 0;
                foreach (TPdoAttr pdo in slaveInfo.pdoInfo.Rx)
                {
                    foreach (TPdoEntryAttr entry in pdo.Entry)
                    {
                        if (entry.DataType.ToUpper().Contains("BITARR") || entry.DataType.ToUpper().Contains("BOOL"))
                            cnt++;
                    }
                }

                //7XXXh or Add member of Output PDO
                if (cnt > 0)
                    slaveInfo.DeviceType_401 |= DeviceType_401.DO;
                else
                    slaveInfo.DeviceType_401 |= DeviceType_401.AO;
            }

            //Tx only for DI, AI
            if (slaveInfo.pdoInfo.TxNum > 0)
            {
                // Boolean-typed Tx entries make the slave DI. Without them it becomes AI, unless
                // some Tx PDO name contains DEVICE or DO is already set.
                int cnt = 0;
                foreach (TPdoAttr pdo in slaveInfo.pdoInfo.Tx)
                {
                    foreach (TPdoEntryAttr entry in pdo.Entry)
                    {
                        if (entry.DataType.ToUpper().Contains("BITARR") || entry.DataType.ToUpper().Contains("BOOL"))
                            cnt++;
                    }
                }

                //7XXXh or Add member of Input PDO
                if (cnt > 0)
                    slaveInfo.DeviceType_401 |= DeviceType_401.DI;
                else
                {
                    bool isDeviceIn = false;
                    foreach (TPdoAttr pdo in slaveInfo.pdoInfo.Tx)
                    {
                        if (pdo.Name.ToUpper().Contains("DEVICE"))
                        {
                            isDeviceIn = true;
                            break;
                        }
                    }

                    if (!isDeviceIn && !slaveInfo.DeviceType_401.HasFlag(DeviceType_401.DO))
                        slaveInfo.DeviceType_401 |= DeviceType_401.AI;
                }
            }

            if ((int)slaveInfo.DeviceType_401 > 0)
                return true;


            #endregion

            #region *.xml3

            // The last stage classifies by hex index text, testing Rx PDO 1600 and 1601 entries
            // for DO or AO and Tx PDO 1A00 and 1A01 entries for DI or AI; all matches are
            // substring tests on DecIntToHex output.
            if (slaveInfo.pdoInfo.RxNum > 0)
            {
                foreach (TPdoAttr pdo in slaveInfo.pdoInfo.Rx)
                {
                    if (DecIntToHex.Invoke((int)pdo.Index).Contains("1600"))
                    {
                        foreach (TPdoEntryAttr entry in pdo.Entry)
                        {
                            if (DecIntToHex.Invoke((int)entry.Index).Contains("6200") || DecIntToHex.Invoke((int)entry.Index).Contains("7000"))
                                slaveInfo.DeviceType_401 |= DeviceType_401.DO;

                            if (DecIntToHex.Invoke((int)entry.Index).Contains("6411"))
                                slaveInfo.DeviceType_401 |= DeviceType_401.AO;
                        }
                    }
                    else if (DecIntToHex.Invoke((int)pdo.Index).Contains("1601"))
                    {
                        foreach (TPdoEntryAttr entry in pdo.Entry)
                        {
                            if (DecIntToHex.Invoke((int)entry.Index).Contains("6200"))
                                slaveInfo.DeviceType_401 |= DeviceType_401.DO;

                            if (DecIntToHex.Invoke((int)entry.Index).Contains("6411"))
                                slaveInfo.DeviceType_401 |= DeviceType_401.AO;
                        }
                    }
                }
            }

            if (slaveInfo.pdoInfo.TxNum > 0)
            {
                foreach (TPdoAttr pdo in slaveInfo.pdoInfo.Tx)
                {
                    if (DecIntToHex.Invoke((int)pdo.Index).Contains("1A00"))
                    {
                        foreach (TPdoEntryAttr entry in pdo.Entry)
                        {
                            // Inside a 1A00 PDO an entry is checked for 6401 only if it does not
                            // match 6000; inside 1A01 both tests run on each entry.
                            if (DecIntToHex.Invoke((int)entry.Index).Contains("6000"))
                                slaveInfo.DeviceType_401 |= DeviceType_401.DI;
                            else if (DecIntToHex.Invoke((int)entry.Index).Contains("6401"))
                                slaveInfo.DeviceType_401 |= DeviceType_401.AI;
                        }
                    }
                    else if (DecIntToHex.Invoke((int)pdo.Index).Contains("1A01"))
                    {
                        foreach (TPdoEntryAttr entry in pdo.Entry)
                        {
                            if (DecIntToHex.Invoke((int)entry.Index).Contains("6000"))
                                slaveInfo.DeviceType_401 |= DeviceType_401.DI;

                            if (DecIntToHex.Invoke((int)entry.Index).Contains("6401"))
                                slaveInfo.DeviceType_401 |= DeviceType_401.AI;
                        }
                    }
                }
            }

            return (int)slaveInfo.DeviceType_401 > 0;

            #endregion

        }

        /// <summary>
        /// Marks mailbox support and, when a CoE element exists, copies its five attributes into
        /// slaveCfg.MbxCoE. Any slave without both mailbox and CoE then has every CoE field zeroed.
        /// Exceptions are logged and give false.
        /// </summary>
        bool GetMailBox(SlaveInfo slaveInfo, XPathNavigator node)
        {

            try
            {
                uint tempToInt = 0;
                bool tempToBool = false;
                if (node.SelectSingleNode("./Mailbox") != null)
                {
                    // IsMbx and IsCoE are only ever set to true here, so values that are already
                    // true stay true when the elements are absent.
                    slaveInfo.IsMbx = true;
                    if (node.SelectSingleNode("./Mailbox/CoE") != null)
                    {
                        slaveInfo.IsCoE = true;
                        slaveInfo.slaveCfg.MbxCoE.IsSupport = 1;

                        if (node.SelectSingleNode("./Mailbox/CoE/@PdoUpload") != null)
                        {
                            // A numeric value such as "1" is stored as it is; "true" or "false"
                            // fails the uint parse and becomes 1 or 0. Unparseable text leaves the
                            // previous value unchanged.
                            if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoUpload").Value, out tempToInt))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoUpload = tempToInt;
                            else if (bool.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoUpload").Value, out tempToBool))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoUpload = (uint)((tempToBool) ? 1 : 0);
                        }

                        if (node.SelectSingleNode("./Mailbox/CoE/@PdoAssign") != null)
                        {
                            if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoAssign").Value, out tempToInt))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoAssign = tempToInt;
                            else if (bool.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoAssign").Value, out tempToBool))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoAssign = (uint)((tempToBool) ? 1 : 0);
                        }

                        if (node.SelectSingleNode("./Mailbox/CoE/@PdoConfig") != null)
                        {
                            if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoConfig").Value, out tempToInt))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoConfig = tempToInt;
                            else if (bool.TryParse(node.SelectSingleNode("./Mailbox/CoE/@PdoConfig").Value, out tempToBool))
                                slaveInfo.slaveCfg.MbxCoE.IsPdoConfig = (uint)((tempToBool) ? 1 : 0);
                        }

                        if (node.SelectSingleNode("./Mailbox/CoE/@SegmentedSdo") != null)
                        {
                            if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@SegmentedSdo").Value, out tempToInt))
                                slaveInfo.slaveCfg.MbxCoE.IsSegmSdoSupp = tempToInt;
                            else if (bool.TryParse(node.SelectSingleNode("./Mailbox/CoE/@SegmentedSdo").Value, out tempToBool))
                                slaveInfo.slaveCfg.MbxCoE.IsSegmSdoSupp = (uint)((tempToBool) ? 1 : 0);
                        }

                        if (node.SelectSingleNode("./Mailbox/CoE/@CompleteAccess") != null)
                        {
                            if (uint.TryParse(node.SelectSingleNode("./Mailbox/CoE/@CompleteAccess").Value, out tempToInt))
                                slaveInfo.slaveCfg.MbxCoE.IsComptAccess = tempToInt;
                            else if (bool.TryParse(node.SelectSingleNode("./Mailbox/CoE/@CompleteAccess").Value, out tempToBool))
                                slaveInfo.slaveCfg.MbxCoE.IsComptAccess = (uint)((tempToBool) ? 1 : 0);
                        }
                    }

                    // FoE and AoE are updated only when a Mailbox element exists.
                    slaveInfo.IsFoE = (node.SelectSingleNode("./Mailbox/FoE") != null);
                    slaveInfo.IsAoE = (node.SelectSingleNode("./Mailbox/AoE") != null);
                }

                if (!slaveInfo.IsMbx || !slaveInfo.IsCoE)
                {
                    slaveInfo.slaveCfg.MbxCoE.IsSupport = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsPdoUpload = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsPdoAssign = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsPdoConfig = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsSegmSdoSupp = 0;
                    slaveInfo.slaveCfg.MbxCoE.IsComptAccess = 0;
                }

                return true;
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(Text, "GetMailBox", string.Format("{0} : {1}", slaveInfo.NodeName, ex),110, LogLevel.CMD);
                return false;
            }


        }

        /// <summary>
        /// Fills DcInfo from the Dc/OpMode elements and picks slaveCfg.SmSyncMode: the first letter
        /// of each mode's Desc or Name maps D to 2, S to 1 and anything else to 0, and the last
        /// mode wins unless some mode is named DC. Parse failures are logged and give false.
        /// </summary>
        bool GetDC(SlaveInfo slaveInfo, XPathNavigator node)
        {
            System.Xml.XPath.XPathNodeIterator temp;

            try
            {
                ushort temp2 = 0;
                if (node.SelectSingleNode("./Dc") != null)
                {
                    temp = node.Select("./Dc/OpMode");

                    slaveInfo.DcInfo.NumOpMode = (ushort)temp.Count;
                    int i = 0;
                    string hexStr = string.Empty;

                    // A Dc element with no OpMode children is treated like having no Dc at all: a
                    // single FreeRUN entry with sync mode 0.
                    if (slaveInfo.DcInfo.NumOpMode == 0)
                    {
                        slaveInfo.DcInfo.NumOpMode = 1;
                        slaveInfo.DcInfo.Info[i].Name = EEcPdoSyncMode.FreeRUN.ToString();
                        slaveInfo.slaveCfg.SmSyncMode = 0;
                    }
                    else
                    {
                        while (temp.MoveNext())
                        {
                            string s = string.Empty;
                            // Desc takes priority over Name for choosing the mode; the Name field
                            // stored afterwards is the sync-mode enum name, not the XML Name text.
                            if (temp.Current.SelectSingleNode("./Desc") != null)
                            {
                                slaveInfo.DcInfo.Info[i].Desc = temp.Current.SelectSingleNode("./Desc").Value;
                                s = slaveInfo.DcInfo.Info[i].Desc;
                            }
                            else
                            {
                                if (temp.Current.SelectSingleNode("./Name") != null)
                                    s = temp.Current.SelectSingleNode("./Name").Value;
                            }

                            if (!string.IsNullOrEmpty(s))
                            {
                                // A Desc such as "SM-Synchron" starts with "S" and gives mode 1;
                                // an empty letter match or any unlisted letter falls to default
                                // and gives 0.
                                switch (s.Substring(0, 1))
                                {
                                    //FreeRUN
                                    case "F":
                                    default:
                                        slaveInfo.slaveCfg.SmSyncMode = 0;
                                        break;
                                    //DC
                                    case "D":
                                        slaveInfo.slaveCfg.SmSyncMode = 2;
                                        break;
                                    case "S":
                                        slaveInfo.slaveCfg.SmSyncMode = 1;
                                        break;
                                }

                                slaveInfo.DcInfo.Info[i].Name = ((EEcPdoSyncMode)(int)slaveInfo.slaveCfg.SmSyncMode).ToString();

                            }

                            if (temp.Current.SelectSingleNode("./AssignActivate") != null)
                            {
                                hexStr = temp.Current.SelectSingleNode("./AssignActivate").Value;
                                slaveInfo.DcInfo.Info[i].AssignActivate = (ushort)hexStr.GetIntFromHexString();
                            }
                            // These use ushort.Parse, so a value such as 1000000 overflows and
                            // throws, and GetDC returns false; only ShiftTimeSync1 uses TryParse
                            // and silently skips bad text.
                            if (temp.Current.SelectSingleNode("./CycleTimeSync0") != null)
                                slaveInfo.DcInfo.Info[i].CylTmSync0 = ushort.Parse(temp.Current.SelectSingleNode("./CycleTimeSync0").Value);
                            if (temp.Current.SelectSingleNode("./CycleTimeSync0/@Factor") != null)
                                slaveInfo.DcInfo.Info[i].CylTmSync0Factor = ushort.Parse(temp.Current.SelectSingleNode("./CycleTimeSync0/@Factor").Value);
                            if (temp.Current.SelectSingleNode("./ShiftTimeSync0") != null)
                                slaveInfo.DcInfo.Info[i].ShftTmSync0 = ushort.Parse(temp.Current.SelectSingleNode("./ShiftTimeSync0").Value);
                            if (temp.Current.SelectSingleNode("./CycleTimeSync1") != null)
                                slaveInfo.DcInfo.Info[i].CylTmSync1 = ushort.Parse(temp.Current.SelectSingleNode("./CycleTimeSync1").Value);
                            if (temp.Current.SelectSingleNode("./CycleTimeSync1/@Factor") != null)
                                slaveInfo.DcInfo.Info[i].CylTmSync1Factor = ushort.Parse(temp.Current.SelectSingleNode("./CycleTimeSync1/@Factor").Value);
                            if (temp.Current.SelectSingleNode("./ShiftTimeSync1") != null)
                                if (ushort.TryParse(temp.Current.SelectSingleNode("./ShiftTimeSync1").Value, out temp2))
                                    slaveInfo.DcInfo.Info[i].ShftTmSync1 = temp2;

                            // i indexes DcInfo.Info, so more OpMode elements than that array holds
                            // throws and is caught below.
                            i++;
                        }
                    }

                    // Stops at the first entry with an empty Name. An entry named DC anywhere
                    // before that point forces mode 2, overriding the last-wins choice made in the
                    // loop.
                    foreach (TDcInfo opMode in slaveInfo.DcInfo.Info)
                    {
                        if (string.IsNullOrEmpty(opMode.Name))
                            break;
                        else if (opMode.Name.Equals(EEcPdoSyncMode.DC.ToString()))
                        {
                            slaveInfo.slaveCfg.SmSyncMode = 2;
                            break;
                        }
                    }
                }
                else
                {
                    slaveInfo.DcInfo.NumOpMode = 1;
                    slaveInfo.DcInfo.Info[0].Name = EEcPdoSyncMode.FreeRUN.ToString();
                    slaveInfo.slaveCfg.SmSyncMode = 0;
                }

                return true;
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(Text, "GetDC", string.Format("{0} : {1}", slaveInfo.NodeName, ex),110, LogLevel.CMD);
                return false;
            }
        }

        /// <summary>
        /// Copies aliasInfo into the address fields and slaveCfg, sets AutoAddress to the negated
        /// slave index (index 3 gives -3) and takes NodeName from the Type element. It then derives
        /// which ports are open and whether the slave ends the line from register 0x110. Exceptions
        /// are logged and give false.
        /// </summary>
        bool SetupAlias(SlaveInfo slaveInfo, XPathNavigator node)
        {
            bool rt;

            try
            {
                //Alias
                slaveInfo.PhysAddr = slaveInfo.aliasInfo.Value;
                slaveInfo.physAddr_prv = slaveInfo.PhysAddr;


                slaveInfo.slaveCfg.AliasILMode = (uint)slaveInfo.aliasInfo.ILMode;
                slaveInfo.slaveCfg.AliasILSize = (uint)slaveInfo.aliasInfo.ILSize;
                slaveInfo.slaveCfg.AliasILReg = (uint)slaveInfo.aliasInfo.ILReg;
                slaveInfo.slaveCfg.AliasILValue = slaveInfo.aliasInfo.Value;
                slaveInfo.Alias = slaveInfo.PhysAddr;

                slaveInfo.AutoAddress = (short)(-1 * slaveInfo.Index);

                slaveInfo.NodeName = node.SelectSingleNode("Type").Value;

                //get PortType from register 0x110
                uint regVal = GetRegister(net, slaveInfo.Index, HexToDecInt32.Invoke("110"));
                int i;
                // Addition binds tighter than the shift, so port i reads bit 9 + 2*i: bits 9, 11,
                // 13 and 15 for ports 0 to 3.
                for (i = 0; i < 4; ++i)
                    slaveInfo.isPortOpened[i] = ((regVal >> 9 + i * 2) & 1) == 1;

                // Counts open ports, 0 to 4: with only bits 9 and 11 set, openPort is 2.
                slaveInfo.openPort = ((regVal >> 15) & 1);
                slaveInfo.openPort += ((regVal >> 13) & 1);
                slaveInfo.openPort += ((regVal >> 11) & 1);
                slaveInfo.openPort += ((regVal >> 9) & 1);
                // When every port listed in PhysicsType is open, the slave is not an end node.
                // Otherwise the port at the last "Y" decides: with PhysicsType "YY" and only port
                // 0 open, the count 1 differs from 2, the last Y is at index 1, port 1 is closed,
                // and isEnd is true.
                if ((long)slaveInfo.openPort == slaveInfo.PhysicsType.Length)
                    slaveInfo.isEnd = false;
                else
                {
                    i = slaveInfo.PhysicsType.LastIndexOf("Y");
                    slaveInfo.isEnd = (i >= 0) ? !slaveInfo.isPortOpened[i] : false;
                }



                rt = true;


            }
            catch (Exception ex)
            {
                ucLogView.log.Add(Text, "SetupAlias", string.Format("{0} : {1}", slaveInfo.NodeName, ex ),110, LogLevel.CMD);
                rt = false;
            }


            return rt;
        }

        /// <summary>
        /// Reads through ecSlv_ReadEEPR_A with 4 as its size argument into the shared pBuf field
        /// and returns that field as uint; errorCode comes back to the caller by reference.
        /// </summary>
        uint GetEepr(int net, int slave, int eeprAddr, ref int errorCode)
        {
            ecSlv_ReadEEPR_A(net, slave, eeprAddr, 4, ref pBuf, ref errorCode, LogLevel.CMD);
            return (uint)pBuf;
        }

        /// <summary>
        /// Retry 기능삽입
        /// </summary>
        /// <param name="net"></param>
        /// <param name="slave"></param>
        /// <param name="regAddr"></param>
        /// <returns></returns>
        uint GetRegister(int net, int slave, int regAddr)
        {
            // Makes at most two attempts; it stops after the first one if errorCode equals -20210
            // or the value is anything other than 0xCCCCCCCC. If both attempts return 0xCCCCCCCC,
            // that value is returned, and the class errorCode field keeps the code from the last
            // attempt.
            int value = 0;
            uint returnValue = 0;
            for (int i = 0; i < 2; i++)
            {
                ecSlv_ReadReg_A(net, slave, regAddr, 2, ref value, ref errorCode, LogLevel.CMD);
                returnValue = (uint)value;
                if (errorCode == -20210)
                    break;
                if (returnValue != 0xCCCCCCCC)
                    break;
            }
            return returnValue;
        }
        #endregion Setup Funcs

        #endregion Methods
    }
}
