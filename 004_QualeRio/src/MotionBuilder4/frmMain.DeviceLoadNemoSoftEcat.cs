/*
 * Finds motion boards and their network slaves through native vendor libraries, then builds the
 * form's device model and navigation tree from them. DeviceLoad_NEMO loads one board family and
 * reads each board's axis bitmask. It queries the node at each set bit and turns I/O modules into
 * DI, DO, AI and AO channel forms, ribbon buttons and tree nodes. DeviceLoad_SoftECAT does the
 * same for one software EtherCAT master: it scans that master's slaves and matches each product
 * code against List.moduleList. Both methods share the form-level button lists, ribbon panels,
 * List.device, deviceTreeList and errorCode, and both hang their board nodes under one shared
 * "Network Motion" master node. Node names such as DI_03 are built from a button list's count read
 * just before that button is appended, so the name holds the button's index.
 */
namespace MotionBuilder4
{
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class frmMain : Form
    {
        #region DeviceLoad
        /// <summary>
        /// Loads every board of one NEMO network type (RTEX, MLink3, SSCNET3 or MLink2) and adds a
        /// DeviceInfo and a tree node for each board whose axis map can be read. Any other
        /// deviceType matches no case, so deviceCount stays zero and the method returns after the
        /// first switch.
        /// </summary>
        public void DeviceLoad_NEMO(d.DevType deviceType)
        {
            // The global loading type is set first; a ceMC02P module found further down raises it
            // by 20.
            Device.loadingDeviceType    = deviceType;
            Loading.UpdateText(string.Format("Device loading.. ({0})", deviceType));

            int temporary_AxisCount     = 0;
            int deviceCount             = 0;
            // GnLoadDevice receives a reference to slot 0 of this six-slot array, and the board
            // loop reads deviceNumber[i] for each board, so at most six boards can be indexed.
            int[] deviceNumber          = new int[6];

            // Only the native load calls are guarded. A DLL built for another platform raises
            // BadImageFormatException and a missing one raises DllNotFoundException; every failure
            // path logs with NONE_DLL and returns before the tree is touched.
            try
            {
                switch (deviceType)
                {
                    case d.DevType.RTEX:
                        // Each case calls the same entry point through a different native wrapper
                        // and logs the board and axis totals with the returned code.
                        errorCode = WelredexRTEX.SafeNativeMethods.GnLoadDevice(ref deviceCount, ref deviceNumber[0], ref temporary_AxisCount);
                        ucLogView.sLog.Add("-", "GnLoadDevice", string.Format("numDevices = {0}, numAxes = {1}", deviceCount, temporary_AxisCount), errorCode, 1);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnLoadDevice(ref deviceCount, ref deviceNumber[0], ref temporary_AxisCount);
                        ucLogView.sLog.Add("-", "GnLoadDevice", string.Format("numDevices = {0}, numAxes = {1}", deviceCount, temporary_AxisCount), errorCode, 1);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnLoadDevice(ref deviceCount, ref deviceNumber[0], ref temporary_AxisCount);
                        ucLogView.sLog.Add("-", "GnLoadDevice", string.Format("numDevices = {0}, numAxes = {1}", deviceCount, temporary_AxisCount), errorCode, 1);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.GnLoadDevice(ref deviceCount, ref deviceNumber[0], ref temporary_AxisCount);
                        ucLogView.sLog.Add("-", "GnLoadDevice", string.Format("numDevices = {0}, numAxes = {1}", deviceCount, temporary_AxisCount), errorCode, 1);
                        break;
                }
            }
            catch (BadImageFormatException)
            {
                ucLogView.sLog.Add(deviceType.ToString(), "DeviceLoad", "DLL does not match the version of OS", (int)ErrorCheck.NONE_DLL, 0);
                return;
            }
            catch (DllNotFoundException)
            {
                ucLogView.sLog.Add(deviceType.ToString(), "DeviceLoad", "Dll not found", (int)ErrorCheck.NONE_DLL, 0);
                return;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(deviceType.ToString(), "DeviceLoad", ex.Message.ToString(), (int)ErrorCheck.NONE_DLL, 0);
                return;
            }

            // With no boards found, or a type with no case, nothing is added to the tree or to
            // List.device.
            if (deviceCount == 0)
                return;

            var treeMaster              = 0;
            var tMaster                 = new System.Windows.Forms.TreeNode();
            // The master node is shared with other loaders. When it already exists, treeMaster
            // holds its child count, and that count decides at the end whether the master is added
            // to deviceTreeList. A new master's Tag is List.device.Count, the index the first
            // board added here will receive.
            if (!deviceTreeList.Exists(x => x.Text.Equals("Network Motion")))
                tMaster                 = new System.Windows.Forms.TreeNode() { Name = "Motion_00", Text = "Network Motion", Tag = List.device.Count };
            else
            {
                tMaster                 = deviceTreeList.Find(x => x.Text.Equals("Network Motion"));
                treeMaster              = deviceTreeList.Find(x => x.Text.Equals("Network Motion")).Nodes.Count;
            }

            // device count
            for (int i = 0; i < deviceCount; i++)
            {
                // Both values reset for each board: GnGetAxisMap fills axisMapMask, and
                // deviceAxCount counts nodes of slave type 0.
                int axisMapMask         = 0;
                int deviceAxCount       = 0;

                switch (deviceType)
                {
                    case d.DevType.RTEX:
                        v.deviceName    = string.Format("[{0}] WELREDEX-LX520 (RTEX)", deviceNumber[i]);
                        errorCode       = WelredexRTEX.SafeNativeMethods.GnGetAxisMap(deviceNumber[i], ref axisMapMask);
                        break;

                    case d.DevType.MLink3:
                        v.deviceName    = string.Format("[{0}] WELREDEX-LX530 (MLink3)", deviceNumber[i]);
                        errorCode       = ZalbeRel.SafeNativeMethods.GnGetAxisMap(deviceNumber[i], ref axisMapMask);
                        break;

                    case d.DevType.SSCNET3:
                        v.deviceName    = string.Format("[{0}] WELREDEX-LX540 (SSCNET3)", deviceNumber[i]);
                        errorCode       = WelredexSSCNET3.SafeNativeMethods.GnGetAxisMap(deviceNumber[i], ref axisMapMask);
                        break;

                    case d.DevType.MLink2:
                        v.deviceName    = string.Format("[{0}] WELREDEX-LX530S (MLink2)", deviceNumber[i]);
                        errorCode       = WelredexMLink2.SafeNativeMethods.GnGetAxisMap(deviceNumber[i], ref axisMapMask);
                        break;
                }
                // A board whose axis map cannot be read is skipped entirely: no tree node and no
                // DeviceInfo is created for it.
                if (errorCode != (int)ErrorCheck.WELREDEX_DEVICE_SUCCESS)
                {
                    continue;
                }
                // treeNode is not declared in this method, so this assigns a form member that
                // holds the current board's node until it is added to tMaster.
                treeNode                = new System.Windows.Forms.TreeNode(v.deviceName);

                // setting
                DeviceInfo deviceInfo   = new DeviceInfo(v.deviceName, deviceType, deviceNumber[i], true);
                List<DeviceInfo_Motion> axisInfo    = new List<DeviceInfo_Motion>();
                ucLogView.sLog.Add(deviceNumber[i].ToString(), "GnGetAxisMap", string.Format("axesMapMask = {0}", axisMapMask), errorCode, 1);

                // axis count
                if (axisMapMask == 0)
                {
                    // A board with an empty mask still gets a DeviceInfo with zero axes and a tree
                    // node below.
                    ucLogView.sLog.Add(deviceNumber[i].ToString(), "GnGetAxisMap", "Axis is nothing", (int)ErrorCheck.NONE_AXIS, 0);
                }
                else
                {
                    // Walks bit positions upward and adds each set bit's value to axis, so the
                    // loop stops right after the highest set bit. Example: mask 10 (binary 1010)
                    // skips pos 0, handles pos 1 (axis 2), skips pos 2, handles pos 3 (axis 10)
                    // and ends.
                    for (int axis = 0, pos = 0; axis < axisMapMask; pos++)
                    {
                        if (((axisMapMask >> pos) & 0x1) != 1)
                        {
                            continue;
                        }

                        // node info sturct 
                        d_NEMO.SlaveInfo slaveInfo = new d_NEMO.SlaveInfo();

                        // node info
                        switch (deviceType)
                        {
                            case d.DevType.MLink2:
                                // SSCNET3 has no case here, so its slaves keep the freshly
                                // constructed slaveInfo and no GnGetNodeInfo entry is logged for
                                // them.
                                errorCode       = WelredexMLink2.SafeNativeMethods.GnGetNodeInfo(deviceNumber[i], pos, ref slaveInfo);
                                ucLogView.sLog.Add(pos.ToString(), "GnGetNodeInfo", "", errorCode, 1);
                                break;

                            case d.DevType.MLink3:
                                errorCode       = ZalbeRel.SafeNativeMethods.GnGetNodeInfo(deviceNumber[i], pos, ref slaveInfo);
                                ucLogView.sLog.Add(pos.ToString(), "GnGetNodeInfo", "", errorCode, 1);
                                break;

                            case d.DevType.RTEX:
                                errorCode       = WelredexRTEX.SafeNativeMethods.GnGetNodeInfo(deviceNumber[i], pos, ref slaveInfo);
                                ucLogView.sLog.Add(pos.ToString(), "GnGetNodeInfo", "", errorCode, 1);
                                break;
                        }

                        // node type
                        if (slaveInfo.nSlaveType == 0)
                        {
                            // Type 0 nodes count as the board's own axes. A slave type other than
                            // 0 or 1 is passed over, though its bit is still consumed.
                            deviceAxCount++;
                        }
                        else if (slaveInfo.nSlaveType == 1)
                        {
                            // tree node name view
                            string treeName         = string.Format("[{0}] {1}", pos, (d.NodeMaster)(AppSetup.isAllNet ? deviceType + 20 : deviceType));
                            // The label's enum value is offset by 20 when AppSetup.isAllNet is
                            // set. Tag is read before List.device.Add below, so it equals the
                            // index this board will get.
                            var treeMotion          = new System.Windows.Forms.TreeNode()   { Text = treeName, Tag = List.device.Count };

                            // other node type
                            int preNodeDI           = 0;           int reNodeDO     = 0;
                            // Start offsets for I/O modules on this slave; they restart at zero
                            // for each slave and grow by each module's channel step.
                            int preNodeAI           = 0;           int reNodeAO     = 0;

                            // device motion count
                            int motionDeviceCount   = 0;

                            // sub node count
                            for (int SubAxisCount = 0, i0 = 0; SubAxisCount < slaveInfo.nNumModule; i0++)
                            {
                                // i0 is the physical slot and SubAxisCount counts only filled
                                // slots, so the loop stops once nNumModule filled slots have been
                                // seen. Example: nNumModule 2 with slot 1 empty reads slots 0, 1
                                // and 2.
                                if (slaveInfo.ModuleType[i0] == (int)d_NEMO.SlaveNodeType.NONE) continue;

                                // title
                                int nodeValue       = slaveInfo.ModuleType[i0];
                                // The +10 shift applies only to the display enum; the switch below
                                // still tests the raw ModuleType.
                                nodeValue           = AppSetup.isAllNet ? nodeValue + 10 : nodeValue;
                                string subTitle     = string.Format("[{0}] {1}", i0, (d_NEMO.SlaveNodeType)nodeValue);

                                // node type check
                                switch (slaveInfo.ModuleType[i0])
                                {
                                    case (int)d_NEMO.SlaveNodeType.ceMC02P:
                                        {
                                            // The global loading type becomes the module motion
                                            // variant, and nothing later in this method resets it.
                                            Device.loadingDeviceType    = deviceType + 20;
                                            // The node name uses the board loop index i, not a
                                            // module count.
                                            treeMotion.Nodes.Add(new System.Windows.Forms.TreeNode() { Name = string.Format("Motion_{0:00}", i), Text = subTitle, Tag = List.device.Count });
                                            // Each ceMC02P adds two motion axes to this slave's
                                            // DeviceInfo_Motion entry.
                                            motionDeviceCount               += 2;
                                            break;
                                        }

                                    case (int)d_NEMO.SlaveNodeType.ceDI32N:
                                        {
                                            treeMotion.Nodes.Add(new System.Windows.Forms.TreeNode() { Name = string.Format("DI_{0:00}", diBtnList.Count), Text = subTitle, Tag = List.device.Count });
                                            // The DI form gets 32 points starting at preNodeDI,
                                            // and the slave position pos is passed as its handle
                                            // value.
                                            deviceInfo.diList.Add(new formDIO(deviceType, d.IoSubType.NONE, false, diBtnList.Count, deviceInfo.diList.Count, deviceNumber[i], 32, preNodeDI, (IntPtr)pos));
                                            // Random.Next excludes its upper bound, so the large
                                            // image is imgList[0] or [1] and the small one is
                                            // always imgList[8]. The DO case picks 3 or 4 and
                                            // always 9.
                                            diBtnList.Add(new RibbonButton() { CheckOnClick = true, Image = imgList[rnd.Next(0, 2)], SmallImage = imgList[rnd.Next(8, 9)], Text = "ceDI32N" });
                                            // A second DI32 module on the same slave therefore
                                            // starts at point 32.
                                            preNodeDI               += 32;
                                            rbPnlDi.Items.Add(diBtnList[diBtnList.Count - 1]);
                                            break;
                                        }

                                    case (int)d_NEMO.SlaveNodeType.ceDO32N:
                                        {
                                            treeMotion.Nodes.Add(new System.Windows.Forms.TreeNode() { Name = string.Format("DO_{0:00}", doBtnList.Count), Text = subTitle, Tag = List.device.Count });
                                            deviceInfo.doList.Add(new formDIO(deviceType, d.IoSubType.NONE, true, doBtnList.Count, deviceInfo.doList.Count, deviceNumber[i], 32, reNodeDO, (IntPtr)pos));
                                            doBtnList.Add(new RibbonButton() { CheckOnClick = true, Image = imgList[rnd.Next(3, 5)], SmallImage = imgList[rnd.Next(9, 10)], Text = "ceDO32N" });
                                            reNodeDO                += 32;
                                            rbPnlDo.Items.Add(doBtnList[doBtnList.Count - 1]);
                                            break;
                                        }

                                    case (int)d_NEMO.SlaveNodeType.ceAI08A:
                                        {
                                            treeMotion.Nodes.Add(new System.Windows.Forms.TreeNode() { Name = string.Format("AI_{0:00}", aiBtnList.Count), Text = subTitle });
                                            // AI and AO nodes, unlike DI and DO nodes, get no Tag.
                                            deviceInfo.aiList.Add(new formAI(deviceType, pos, aiBtnList.Count, deviceNumber[i], 8, preNodeAI, IntPtr.Zero));
                                            aiBtnList.Add(new RibbonButton() { CheckOnClick = true, Image = Properties.Resources.AI, Text = "ceAI08A" });
                                            preNodeAI               += 8;
                                            rbPnlAi.Items.Add(aiBtnList[aiBtnList.Count - 1]);
                                            break;
                                        }

                                    case (int)d_NEMO.SlaveNodeType.ceAO04V:
                                        {
                                            treeMotion.Nodes.Add(new System.Windows.Forms.TreeNode() { Name = string.Format("AO_{0:00}", aoBtnList.Count), Text = subTitle });
                                            deviceInfo.aoList.Add(new formAO(deviceType, pos, aoBtnList.Count, deviceNumber[i], 4, reNodeAO, IntPtr.Zero));
                                            aoBtnList.Add(new RibbonButton() { CheckOnClick = true, Image = Properties.Resources.AO, Text = "ceAO04V" });
                                            // The AO form is built with 4 channels but the offset
                                            // steps by 8, so a second AO module on this slave
                                            // starts at 8.
                                            reNodeAO                += 8;
                                            rbPnlAo.Items.Add(aoBtnList[aoBtnList.Count - 1]);
                                            break;
                                        }
                                }
                                // Every filled slot counts, including module types that no case
                                // handles.
                                SubAxisCount++;
                            } // MODULE CHECK

                            // Module motion axes are collected separately, typed deviceType + 20,
                            // and appended after the board's own motion entry.
                            if (motionDeviceCount != 0)
                                axisInfo.Add(new DeviceInfo_Motion(deviceType + 20, deviceNumber[i], pos, motionDeviceCount, 0));

                            // The name is set after the Add, so the first motion slave becomes
                            // Motion_01. That matches its index in motionList once the board's own
                            // entry takes index 0. A slave with no motion modules keeps its unset
                            // name.
                            treeMotion.Name         = (motionDeviceCount != 0) ? string.Format("Motion_{0:00}", axisInfo.Count) : treeMotion.Name;
                            treeNode.Nodes.Add(treeMotion);
                        }

                        // This runs for every set bit, whatever the slave type, so the mask loop
                        // always advances.
                        axis            += (1 << pos);
                    }
                }
                // Index 0 of motionList is always the board's own axes, even when deviceAxCount is
                // zero.
                deviceInfo.motionList.Add(new DeviceInfo_Motion(deviceType, deviceInfo.deviceProperty, deviceNumber[i], deviceAxCount, 0));

                // combine
                for (int i0 = 0; i0 < axisInfo.Count; i0++)
                    deviceInfo.motionList.Add(axisInfo[i0]);

                // GetVerison runs after the module lists are filled and before the board is added
                // to List.device.
                deviceInfo.GetVerison();
                List.device.Add(deviceInfo);

                // treeview apply
                treeNode.Name   = "Motion_00";
                // Tag is the board's index in List.device, taken from the Add just above.
                treeNode.Tag    = List.device.Count - 1;
                tMaster.Nodes.Add(treeNode);

                // The Contains check keeps a newly created master from being added again for the
                // second and later boards of this call.
                if (treeMaster == 0 && !deviceTreeList.Contains(tMaster)) deviceTreeList.Add(tMaster);
            } // DEVICE COUNT
        }
        #endregion DeviceLoad

        #region Others
        /// <summary>
        /// Loads the single software EtherCAT master and scans its slaves. Each slave whose product
        /// code appears in List.moduleList becomes I/O forms, buttons and tree nodes. Channel
        /// offsets come from running totals per type, not from fixed module sizes.
        /// </summary>
        private void DeviceLoad_SoftECAT()
        {
            Device.loadingDeviceType    = d.DevType.Soft_EtherCAT;
            // errorCode is preset because ecGn_LoadDevices reports through its ref argument, not
            // through a return value.
            errorCode                   = (int)ErrorCheck.NONE;
            // Only master 0 is scanned.
            int deviceCount             = 1;

            try
            {
                SoftECAT.SafeNativeMethods.ecGn_LoadDevices(ref errorCode);
                ucLogView.sLog.Add("SoftEtherCAT", "ecGn_LoadDevices", "", errorCode, 1);
                // A load error is logged, then the method returns without creating any tree node.
                if (errorCode != (int)ErrorCheck.NONE)
                    return;
            }
            catch (BadImageFormatException)
            {
                ucLogView.sLog.Add("Main", "Load_SoftEtherCAT", "Check the WelredexSWEcatSdk.dll. It does not match the version of OS", (int)ErrorCheck.NONE_DLL, 0);
                return;
            }
            catch (DllNotFoundException)
            {
                ucLogView.sLog.Add("-", "Load_SoftEtherCAT", "It did not find the relevant DLL for SoftECAT: WelredexSWEcatSdk.DLL", (int)ErrorCheck.NONE_DLL, 0);
                return;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Main", "Load_SoftEtherCAT", ex.Message.ToString(), (int)ErrorCheck.NONE_DLL, 0);
                return;
            }

            // treeview: master
            var treeMaster      = 0;
            var tMaster         = new System.Windows.Forms.TreeNode();
            if (!deviceTreeList.Exists(x => x.Text.Equals("Network Motion")))
                tMaster         = new System.Windows.Forms.TreeNode() { Name = "Motion_00", Text = "Network Motion", Tag = List.device.Count };
            else
            {
                tMaster         = deviceTreeList.Find(x => x.Text.Equals("Network Motion"));
                // This is the same shared master lookup as in DeviceLoad_NEMO; treeMaster decides
                // the add at the end.
                treeMaster      = deviceTreeList.Find(x => x.Text.Equals("Network Motion")).Nodes.Count;
            }

            // device count
            for (int devNumber = 0; devNumber < deviceCount; devNumber++)
            {
                uint slaveCount     = 0;

                slaveCount          = SoftECAT.SafeNativeMethods.ecNet_ScanSlaves(devNumber, ref errorCode);
                ucLogView.sLog.Add(devNumber.ToString(), "secNet_ScanSlaves", string.Format("slaveCount = {0}", slaveCount), errorCode, 1);

                // A scan error returns at once, before tMaster is added to deviceTreeList, so a
                // master created in this call is dropped.
                if (errorCode != (int)ErrorCheck.NONE) return;

                // setting
                v.deviceName        = string.Format("[{0}] Soft EtherCAT", devNumber);
                DeviceInfo deviceInfo   = new DeviceInfo(v.deviceName, d.DevType.Soft_EtherCAT, devNumber, true);
                // Unlike the NEMO loader, the version is read before any slave is attached.
                deviceInfo.GetVerison();
                // This is declared locally, unlike DeviceLoad_NEMO, which assigns the form's
                // treeNode member; it also gets no Tag.
                System.Windows.Forms.TreeNode treeNode  = new System.Windows.Forms.TreeNode() { Text = v.deviceName };

                // other value check
                int preDiCount      = 0;    int preDoCount  = 0;
                // Running channel totals per type across all slaves of this master.
                int preAiCount      = 0;    int preAoCount  = 0;
                // These hold the totals as of the last module that got a form. The gap between a
                // total and its pre value is the current module's channel count, and the pre value
                // is its start offset. Example: DI modules of 16 and 8 give forms of 16 points at
                // offset 0, then 8 points at offset 16.
                int preDi = 0, preDo = 0, preSerial = 0, preAi = 0, preAo = 0;

                // prodinfo
                for (int id = 0; id < (long)slaveCount; id++)
                {
                    SoftECAT.TEcSlvProdInfoEx prodInfo = new SoftECAT.TEcSlvProdInfoEx();
                    // Slave positions in the API start at 1, while id and the display labels start
                    // at 0.
                    SoftECAT.SafeNativeMethods.ecSlv_GetProdInfo_A(devNumber, id + 1, ref prodInfo, ref errorCode);
                    ucLogView.sLog.Add((id + 1).ToString(), "ecSlv_GetProdInfo_A", "", errorCode, 1);

                    // swap listModuleName code  
                    module          = List.moduleList.Find(item => item[0].Equals((prodInfo.eep_id).ToString("X").ToString()));
                    // The lookup compares the first field of each List.moduleList entry with
                    // eep_id written in uppercase hexadecimal. Unknown codes are logged and
                    // skipped.
                    if (module == null)
                    {
                        ucLogView.sLog.Add("Soft EtherCAT", "Load", string.Format("Undefinded module : {0}", prodInfo.eep_id.ToString("X")), errorCode, 0);
                        continue;
                    }

                    // other
                    v.deviceName    = string.Format("[{0:00}]  {1}", id, module[1]); // module display names assigned
                    // If updating the loading screen fails, an error status is shown and the whole
                    // process ends with exit code 0.
                    try
                    {
                        Loading.UpdateText(string.Format("Device loading.. (SoftEtherCAT_{0}).", v.deviceName));
                    }
                    catch
                    {
                        Loading.UpdateTextWithStatus(string.Format("Device loading fail  (SoftEtherCAT_{0}).", v.deviceName), TypeOfMessage.Error);
                        Environment.Exit(0);
                    }

                    // A module whose channel field is "0" gets no node, button or form, even if it
                    // is a pseudo axis.
                    if (module[2].Equals("0")) continue;

                    // gantry ECAT-Compare
                    if (prodInfo.eep_id == (int)d.TypePseudoAxis.Pseudo)
                    {
                        // A pseudo-axis slave gets only a placeholder node named NONE, with the
                        // string "-1" as its Tag.
                        treeNode.Nodes.Add(new System.Windows.Forms.TreeNode() { Name = string.Format("NONE"), Text = v.deviceName, Tag = "-1"});
                    }
                    else
                    {
                        // preSerial is reset for each slave, so only a SERIAL module adds a serial
                        // node.
                        preSerial   = 0;
                        RibbonButton rb     = new RibbonButton() { CheckOnClick = true };
                        // IndexOf returns -1 when the name has no '-', so Substring then starts at
                        // 0 and keeps the whole name.
                        rb.Text             = string.Format("[{0:00}  {1}", id, v.deviceName.Substring(v.deviceName.IndexOf("-") + 1));
                        rb.ToolTip          = v.deviceName;

                        // module[2] is parsed with int.Parse outside any try, so a non-numeric
                        // count throws to the caller. rb.Tag takes the list count before the Add
                        // below, which is the button's future index.
                        switch (module[3])
                        {
                            case "DI":
                                rb.Tag      = diBtnList.Count;
                                preDiCount  = preDiCount + int.Parse(module[2]);
                                break;

                            case "DO":
                                rb.Tag      = doBtnList.Count;
                                preDoCount  = preDoCount + int.Parse(module[2]);
                                break;

                            case "AI":
                                rb.Tag      = aiBtnList.Count;
                                preAiCount  = preAiCount + int.Parse(module[2]);
                                break;

                            case "AO":
                                rb.Tag      = aoBtnList.Count;
                                preAoCount  = preAoCount + int.Parse(module[2]);
                                break;

                            case "SERIAL":
                                preSerial   = int.Parse(module[2]);
                                break;
                        }

                        // Only the type matched above changes its total, so at most one of these
                        // four blocks runs per slave, and the one button rb is added at most once.
                        if (preDiCount != preDi)
                        {
                            // The node name uses Count before the Add, so it holds the index
                            // this button will get.
                            var tMotion = new System.Windows.Forms.TreeNode() { Name = string.Format("DI_{0:00}", diBtnList.Count), Text = v.deviceName };
                            // A name containing ECS is nested under the last node already added to
                            // treeNode, so such a module needs an earlier node under the same
                            // device.
                            if (v.deviceName.Contains("ECS"))
                                treeNode.Nodes[treeNode.Nodes.Count - 1].Nodes.Add(tMotion);
                            else
                                treeNode.Nodes.Add(tMotion);

                            // The image picks match the NEMO DI case: imgList[0] or [1] large,
                            // imgList[8] small.
                            rb.Image        = imgList[rnd.Next(0, 2)];
                            rb.SmallImage   = imgList[rnd.Next(8, 9)];
                            diBtnList.Add(rb);
                            rbPnlDi.Items.Add(rb);

                            // The button index is Count - 1 because rb was just appended.
                            deviceInfo.diList.Add(new formDIO(d.DevType.Soft_EtherCAT, d.IoSubType.NONE, false, diBtnList.Count - 1, deviceInfo.diList.Count, devNumber, preDiCount - preDi, preDi, IntPtr.Zero));
                            preDi = preDiCount;  
                        }

                        if (preDoCount != preDo)
                        {
                            var tMotion = new System.Windows.Forms.TreeNode() { Name = string.Format("DO_{0:00}", doBtnList.Count), Text = v.deviceName };
                            if (v.deviceName.Contains("ECS"))
                                treeNode.Nodes[treeNode.Nodes.Count - 1].Nodes.Add(tMotion);
                            else
                                treeNode.Nodes.Add(tMotion);
                            
                            rb.Image        = imgList[rnd.Next(3, 5)];
                            rb.SmallImage   = imgList[rnd.Next(9, 10)];
                            doBtnList.Add(rb);
                            rbPnlDo.Items.Add(rb);

                            deviceInfo.doList.Add(new formDIO(d.DevType.Soft_EtherCAT, d.IoSubType.NONE, true, doBtnList.Count - 1, deviceInfo.doList.Count, devNumber, preDoCount - preDo, preDo, IntPtr.Zero));
                            preDo = preDoCount;  
                        }

                        if (preAiCount != preAi)
                        {
                            var tMotion = new System.Windows.Forms.TreeNode() { Name = string.Format("AI_{0:00}", aiBtnList.Count), Text = v.deviceName };
                            if (v.deviceName.Contains("ECS"))
                                treeNode.Nodes[treeNode.Nodes.Count - 1].Nodes.Add(tMotion);
                            else
                                treeNode.Nodes.Add(tMotion);

                            rb.Image        = Properties.Resources.AI;
                            rb.SmallImage   = Properties.Resources.AI;
                            aiBtnList.Add(rb);
                            rbPnlAi.Items.Add(rb);

                            // AI and AO forms take a fixed 8 as their second argument; their
                            // channel count and offset come from the running totals.
                            deviceInfo.aiList.Add(new formAI(d.DevType.Soft_EtherCAT, 8, aiBtnList.Count - 1, devNumber, preAiCount - preAi, preAi, IntPtr.Zero));
                            preAi = preAiCount;  
                        }

                        if (preAoCount != preAo)
                        {
                            var tMotion = new System.Windows.Forms.TreeNode() { Name = string.Format("AO_{0:00}", aoBtnList.Count), Text = v.deviceName };
                            if (v.deviceName.Contains("ECS"))
                                treeNode.Nodes[treeNode.Nodes.Count - 1].Nodes.Add(tMotion);
                            else
                                treeNode.Nodes.Add(tMotion);

                            rb.Image        = Properties.Resources.AO;
                            rb.SmallImage   = Properties.Resources.AO;
                            aoBtnList.Add(rb);
                            rbPnlAo.Items.Add(rb);

                            deviceInfo.aoList.Add(new formAO(d.DevType.Soft_EtherCAT, 8, aoBtnList.Count - 1, devNumber, preAoCount - preAo, preAo, IntPtr.Zero));
                            preAo = preAoCount;
                        }

                        if (preSerial != 0)
                            {
                                // Every serial module gets the same name, SERIAL_00.
                                var tSerial      = new System.Windows.Forms.TreeNode() { Name = string.Format("SERIAL_00"), Text = v.deviceName };
                                if (v.deviceName.Contains("ECS"))
                                    treeNode.Nodes[treeNode.Nodes.Count - 1].Nodes.Add(tSerial);
                                else
                                    treeNode.Nodes.Add(tSerial);
                            }
                    }
                }

                // The device node reuses its first child's name, such as DI_00 or NONE; with no
                // children it keeps its default name.
                if (treeNode.Nodes.Count != 0)
                    treeNode.Name = treeNode.Nodes[0].Name;
                tMaster.Nodes.Add(treeNode);
                List.device.Add(deviceInfo);
            }
            // The master is added only when it was created in this call or was found with no
            // children. No Contains check is needed because this call adds only one device node.
            if (treeMaster == 0) deviceTreeList.Add(tMaster);
        }
        #endregion Others
    }
}
