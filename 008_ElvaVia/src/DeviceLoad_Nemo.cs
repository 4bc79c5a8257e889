/*
 * Enumerates the boards of one motion network type through that type's native loader, then walks
 * each board's axis bitmask to build device entries. Each board becomes an Info_Dev_NEMO subtype
 * in WelredexSys.devices. Nodes whose slave type is 1 become child devices holding motion, digital
 * and analog entries built from their module list, while ID or disabled nodes are grouped into one
 * multi-axis entry on the board. AppState.loadingDeviceType tags every log and new entry and is
 * switched to the node type while a node is built, so it is reset at the start of each board. Load
 * failures are recorded in WelredexSys.devLoadErrorList and end the call early.
 */
using WelredexNEMO_Def;
using System;
using System.Collections.Generic;
using System.Linq;
using static ElvaVia.Item;
using ElvaVia.IO;

namespace ElvaVia
{
    public class DeviceLoad_Nemo
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode creates the single instance on first access to T,
        /// thread-safely.
        /// </summary>
        private static readonly Lazy<DeviceLoad_Nemo> instance =
        new Lazy<DeviceLoad_Nemo>(() => new DeviceLoad_Nemo());

        public static DeviceLoad_Nemo T
        {
            get
            {
                return instance.Value;
            }
        }
        /// <summary>
        /// Instance field on the singleton, so every DeviceLoad call overwrites it; it holds the
        /// result of the last native call, and the board loop checks it.
        /// </summary>
        int errorCode = 0;

        /// <summary>
        /// For a type outside the four handled cases, no native call runs and the counts stay zero,
        /// so the method logs once and returns at the devCount check.
        /// </summary>
        public void DeviceLoad(DevType deviceType)
        {
            AppState.loadingDeviceType = deviceType;
            int axisCount = 0;
            int devCount = 0;

            // The loader is given a reference to devIDs[0] so it can write consecutive board IDs
            // into this array; the loop below reads devIDs[0] up to devIDs[devCount - 1].
            int[] devIDs = new int[6];

            string[] moduleInfo; //IB137  137  IoType   16   DeviceModuleName

            // Only this first native call is guarded. A wrong-bitness library, a missing library
            // or any other exception becomes one DeviceLoadError, and no device is added.
            try
            {
                switch (deviceType)
                {
                    case DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.GnLoadDevice(ref devCount, ref devIDs[0], ref axisCount); break;
                    case DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnLoadDevice(ref devCount, ref devIDs[0], ref axisCount); break;
                    case DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnLoadDevice(ref devCount, ref devIDs[0], ref axisCount); break;
                    case DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.GnLoadDevice(ref devCount, ref devIDs[0], ref axisCount); break;
                }

                Log.Add(new LogInfo(AppState.loadingDeviceType, "DeviceLoad", string.Format("numDevices = {0}, numAxes = {1}", devCount, axisCount), errorCode, LogLevel.CMD));
            }
            catch (BadImageFormatException)
            {
                WelredexSys.devLoadErrorList.Add(new DeviceLoadError(AppState.loadingDeviceType.ToString(), DevLoadErrorEnum.OS_NOT_MATCH, ""));
                return;
            }
            catch (DllNotFoundException)
            {
                // The library name shown in the error comes from the platform table entry for the
                // type being loaded.
                Platform pInfo = PlatformInfo.t.dicPlatform[AppState.loadingDeviceType];
                WelredexSys.devLoadErrorList.Add(new DeviceLoadError(AppState.loadingDeviceType.ToString(), DevLoadErrorEnum.DLL_NOT_FOUND, pInfo.Name) { devName = AppState.loadingDeviceType.ToString() });
                return;
            }
            catch (Exception e)
            {
                WelredexSys.devLoadErrorList.Add(new DeviceLoadError(AppState.loadingDeviceType.ToString(), DevLoadErrorEnum.EXCEPTION, e.ToString()));
                return;
            }

            // With no boards there is nothing to build, and the closing "DeviceLoad" log is not
            // written.
            if (devCount == 0) return;

            // The module row is matched on its third column against the enum name; column 0
            // becomes each board's deviceCode and column 1 its display name.
            moduleInfo = List.moduleList.Find(delegate(string[] x) { return x[2].Equals(deviceType.ToString()); });

            for (int i = 0; i < devCount; i++)
            {
                // Reset for each board because a slave-type-1 node on the previous board left the
                // type set to deviceType + 20.
                AppState.loadingDeviceType = deviceType;
                int nodeCount = 0;
                int axesMap = 0;
                string name = string.Empty;
                int nodeNA = 0;
                List<int> vendors = new List<int>();   // the vendor of each ID or disabled node, in turn
                // Display name has the form "[board ID] module name (type name)".
                name = string.Format("[{0}] {1} ({2})", devIDs[i], moduleInfo[1], moduleInfo[2]);
                Info_Dev_NEMO dev = null;
                switch (deviceType)
                {
                    case DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.GnGetAxisMap(devIDs[i], ref axesMap);
                        dev = new Info_Dev_RTEX(name, AppState.loadingDeviceType, devIDs[i]);
                        break;
                    case DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnGetAxisMap(devIDs[i], ref axesMap);
                        dev = new Info_Dev_MLink3(name, AppState.loadingDeviceType, devIDs[i]);
                        break;
                    case DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetAxisMap(devIDs[i], ref axesMap);
                        dev = new Info_Dev_SSCNET(name, AppState.loadingDeviceType, devIDs[i]);
                        break;
                    case DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.GnGetAxisMap(devIDs[i], ref axesMap);
                        dev = new Info_Dev_MLink2(name, AppState.loadingDeviceType, devIDs[i]);
                        break;
                }

                Log.Add(new LogInfo(AppState.loadingDeviceType, "GnGetAxisMap", string.Format("deviceID = {0} axesMapMask = {1}", devIDs[i], axesMap), errorCode, LogLevel.CMD));

                // A board whose axis map cannot be read is skipped entirely: it is not added to
                // devices and gets no closing log.
                if (errorCode != 0) continue;

                dev.deviceCode = moduleInfo[0];
                // Added before its nodes, so the board comes ahead of its child sub-devices in
                // WelredexSys.devices.
                WelredexSys.devices.Add(dev);
                dev.GetVersion();

                if (axesMap == 0)
                {
                    Log.Add(new LogInfo(AppState.loadingDeviceType, "GnGetAxisMap", string.Format("deviceID : {0}. Axis is nothing", devIDs[i])));
                }

                else
                {
                    // Each set bit j of axesMap is a node position. nodeCount adds 1 << j only for
                    // visited set bits, so the loop stops right after the highest set bit.
                    // Example: axesMap 5 (binary 101) visits j = 0 (nodeCount 1), skips j = 1,
                    // visits j = 2 (nodeCount 5) and stops.
                    for (int j = 0; nodeCount < axesMap; j++)
                    {

                        if ((axesMap >> j & 1) != 1) continue;
                        WelredexNEMO_Def.SafeNativeMethods.SlaveInfo node = new WelredexNEMO_Def.SafeNativeMethods.SlaveInfo();
                        // The node is read through the board's axis at position j; node stays zeroed
                        // when that axis class does not implement iNodeInfo (SSCNET3), and is then
                        // counted as an ID or disabled node.
                        Info_Mot nodeMot = null;
                        switch (deviceType)
                        {
                            // This temporary one-axis Info_Mot at position j is used only to reach
                            // GnGetNodeInfo through its first axis; it is not added to any list
                            // here.
                            case DevType.RTEX: nodeMot = new Info_Mot_RTEX(dev, 1, j, "", j); break;
                            case DevType.MLink2: nodeMot = new Info_Mot_MLink2(dev, 1, j, "", j); break;
                            case DevType.MLink3: nodeMot = new Info_Mot_MLink3(dev, 1, j, "", j); break;
                            case DevType.SSCNET3: nodeMot = new Info_Mot_SSCNET(dev, 1, j, "", j); break;
                        }
                        if (nodeMot.axisList[0] is iNodeInfo)
                            (nodeMot.axisList[0] as iNodeInfo).GnGetNodeInfo(ref node);

                        // Slave types 0 and 0xFFFF are not built as nodes. They only raise nodeNA
                        // and record a vendor, and these later become axes on the board itself.
                        if (node.nSlaveType == 0 || node.nSlaveType == 0xFFFF) //ID or Disable Node
                        {
                            nodeNA++;
                            vendors.Add(node.nVendorID);
                        }


                        else if (node.nSlaveType == 1)
                        {
                            // With isAllNet set, the NodeMaster value is the device type plus 20,
                            // otherwise the device type itself; j in the name is the node
                            // position.
                            string nodeName = string.Format("[{0}] {1}", j, (NodeMaster)(WelredexSys.DeviceLoadOption.isAllNet ? deviceType + 20 : deviceType));
                            int di = 0;
                            int aiNum = 0;
                            int aoNum = 0;
                            // From here on, logs and new sub-devices are tagged with the node
                            // type. This persists for the rest of this board and its final log.
                            AppState.loadingDeviceType = deviceType + 20;
                            // The child device shares the board's ID and gets the board as its
                            // parent.
                            Info_Dev_NEMO subDev = new Info_Dev_NEMO(nodeName, AppState.loadingDeviceType, devIDs[i]);
                            subDev.parent = dev;
                            WelredexSys.devices.Add(subDev);

                            int axisCnt = 0;

                            // idx walks the ModuleType array while k counts only non-dummy
                            // modules, so nNumModule is a count of real modules. Example:
                            // ModuleType [1, 6, 0] with nNumModule 2 reads DI at idx 0, skips the
                            // dummy at idx 1, reads DO at idx 2, and then k reaches 2 and the loop
                            // ends.
                            for (int k = 0, idx = 0; k < node.nNumModule; idx++)
                            {
                                if (node.ModuleType[idx] == 6) //Dummy Module
                                {
                                    continue; //Do not count
                                }


                                int mdType = node.ModuleType[idx];
                                // With isAllNet set, the SlaveNodeType_NEMO name is taken 10
                                // values further on; the switch below still uses the raw module
                                // type.
                                mdType = WelredexSys.DeviceLoadOption.isAllNet ? mdType + 10 : mdType;
                                string moduleName = string.Format("[{0}] {1}", idx, (SlaveNodeType_NEMO)mdType);

                                switch (node.ModuleType[idx])
                                {
                                    // Each motion module adds a two-axis entry that starts at
                                    // axisCnt, so successive modules start at 0, 2, 4 and so on.
                                    case 5: // MDES/MPDE/MPEE
                                        moduleName = string.Format("[{0}] {1}", idx, (SlaveNodeType_NEMO)mdType);

                                        Info_Mot axis = null;

                                        switch (deviceType)
                                        {
                                            case DevType.RTEX:
                                                axis = new Info_Mot_RTEX(subDev, 2, axisCnt, moduleName, j); break;
                                            case DevType.MLink2:
                                                axis = new Info_Mot_MLink2(subDev, 2, axisCnt, moduleName, j); break;
                                            case DevType.MLink3:
                                                axis = new Info_Mot_MLink3(subDev, 2, axisCnt, moduleName, j); break;
                                            case DevType.SSCNET3:
                                                axis = new Info_Mot_SSCNET(subDev, 2, axisCnt, moduleName, j); break;
                                        }

                                        subDev.motionList.Add(axis);
                                        axisCnt += 2;

                                        break;

                                    // di is one running bit offset shared by DI, DO and combined
                                    // IO modules. Each of them advances it by 32, so a DO after a
                                    // DI starts at 32.
                                    case 1: // DI
                                        DevInfo_IO diInfo = new DevInfo_IO(subDev, 32, di, IoType.DI, j, AioMode.Volt);
                                        // indexOnIoType sums the list counts of all loaded devices
                                        // before the add, which gives the entry's position among
                                        // all DI entries. subDev is already in devices, so its own
                                        // earlier entries are included.
                                        diInfo.indexOnIoType = WelredexSys.devices.Sum(x => x.diList.Count);
                                        diInfo.indexOnDevice = subDev.diList.Count;
                                        diInfo.name = moduleName;
                                        diInfo.ioProperty = IoProperty.HasParent | IoProperty.IsEIP | IoProperty.IsNEMO;

                                        subDev.diList.Add(diInfo);
                                        di += 32;
                                        break;

                                    case 0: // DO
                                        DevInfo_IO doInfo = new DevInfo_IO(subDev, 32, di, IoType.DO, j, AioMode.Volt);
                                        doInfo.indexOnIoType = WelredexSys.devices.Sum(x => x.doList.Count);
                                        doInfo.indexOnDevice = subDev.doList.Count;
                                        doInfo.name = moduleName;
                                        doInfo.ioProperty = IoProperty.HasParent | IoProperty.IsEIP | IoProperty.IsNEMO;

                                        subDev.doList.Add(doInfo);
                                        di += 32;
                                        break;

                                    // A combined IO module yields a 16-point DI and a 16-point DO
                                    // at the same offset, both flagged DioMode, and then the
                                    // offset moves by 32 like the other digital modules.
                                    case 2: // IO
                                        DevInfo_IO ioInfo = new DevInfo_IO(subDev, 16, di, IoType.DI, j, AioMode.Volt);
                                        ioInfo.indexOnIoType = WelredexSys.devices.Sum(x => x.diList.Count);
                                        ioInfo.indexOnDevice = subDev.diList.Count;
                                        ioInfo.name = moduleName;
                                        ioInfo.ioProperty = IoProperty.DioMode | IoProperty.HasParent | IoProperty.IsEIP | IoProperty.IsNEMO;

                                        subDev.diList.Add(ioInfo);

                                        ioInfo = new DevInfo_IO(subDev, 16, di, IoType.DO, j, AioMode.Volt);
                                        ioInfo.indexOnIoType = WelredexSys.devices.Sum(x => x.doList.Count);
                                        ioInfo.indexOnDevice = subDev.doList.Count;
                                        ioInfo.name = moduleName;
                                        ioInfo.ioProperty = IoProperty.DioMode | IoProperty.HasParent | IoProperty.IsEIP | IoProperty.IsNEMO;

                                        subDev.doList.Add(ioInfo);
                                        di += 32;
                                        break;

                                    // Analog inputs use their own offset aiNum in steps of 8, and
                                    // outputs use aoNum in steps of 4. No indexOnDevice is set for
                                    // analog entries.
                                    case 3: // AI
                                        DevInfo_IO aiInfo = new DevInfo_IO(subDev, 8, aiNum, IoType.AI, j, AioMode.Volt);
                                        aiInfo.indexOnIoType = WelredexSys.devices.Sum(x => x.aiList.Count);
                                        aiInfo.name = moduleName;
                                        aiInfo.ioProperty = IoProperty.AioMode | IoProperty.AioRange | IoProperty.AioDigit | IoProperty.AioVolt | IoProperty.AioCurrent | IoProperty.HasParent | IoProperty.IsEIP | IoProperty.IsNEMO;

                                        subDev.aiList.Add(aiInfo);

                                        aiNum += 8;
                                        break;

                                    case 4: // AO
                                        DevInfo_IO aoInfo = new DevInfo_IO(subDev, 4, aoNum, IoType.AO, j, AioMode.Volt);
                                        aoInfo.indexOnIoType = WelredexSys.devices.Sum(x => x.aoList.Count);
                                        aoInfo.name = moduleName;
                                        aoInfo.ioProperty = IoProperty.AioDigit | IoProperty.AioVolt | IoProperty.AioCurrent | IoProperty.HasParent | IoProperty.IsEIP | IoProperty.IsNEMO;

                                        subDev.aoList.Add(aoInfo);

                                        aoNum += 4;
                                        break;

                                }
                                // k advances only here, after a non-dummy module. Module types
                                // other than 0 to 6 still count toward nNumModule but create
                                // nothing.
                                k++;
                            }

                            // With more than one motion module (axisCnt 4 or more), a combined
                            // "MC02P" entry spanning all axisCnt axes is put at the front of
                            // motionList, ahead of the per-module two-axis entries. Example: two
                            // motion modules give axisCnt 4 and one four-axis entry at index 0.
                            if (axisCnt > 2)
                            {
                                Info_Mot axis = null;
                                switch (deviceType)
                                {
                                    case DevType.RTEX:
                                        axis = new Info_Mot_RTEX(subDev, axisCnt, 0, "MC02P", j); break;
                                    case DevType.MLink2:
                                        axis = new Info_Mot_MLink2(subDev, axisCnt, 0, "MC02P", j); break;
                                    case DevType.MLink3:
                                        axis = new Info_Mot_MLink3(subDev, axisCnt, 0, "MC02P", j); break;
                                    case DevType.SSCNET3:
                                        axis = new Info_Mot_SSCNET(subDev, axisCnt, 0, "MC02P", j); break;
                                }

                                subDev.motionList.Insert(0, axis);
                            }
                        }

                        nodeCount += 1 << j;
                    }
                }

                // All ID or disabled nodes of the board share one Info_Mot on the board with
                // nodeNA axes starting at 0. vendors holds their vendor IDs in the order the nodes
                // were found, and the loop below reads it by axis index.
                if (nodeNA > 0)
                {
                    Info_Mot axis = null;
                    switch (deviceType)
                    {
                        case DevType.RTEX:
                            axis = new Info_Mot_RTEX(dev, nodeNA, 0, "", 0); break;
                        case DevType.MLink2:
                            axis = new Info_Mot_MLink2(dev, nodeNA, 0, "", 0); break;
                        case DevType.MLink3:
                            axis = new Info_Mot_MLink3(dev, nodeNA, 0, "", 0); break;
                        case DevType.SSCNET3:
                            axis = new Info_Mot_SSCNET(dev, nodeNA, 0, "", 0); break;
                    }

                    // each axis's servo type by its node's vendor: vendor 131 is OMRON's
                    for (int k = 0; k < axis.AxisCount; k++) if (vendors[k] == 131) axis.axisList[k].info.servoType = ServoType.OMRON;
                    dev.motionList.Add(axis);
                }


                // Closing log for each board, tagged with the current type, so it carries
                // deviceType + 20 if the board had a type-1 node.
                Log.Add(new LogInfo(AppState.loadingDeviceType, "DeviceLoad", LogLevel.CMD));
            }

        }

    }
}
