using System;
using System.IO;
using System.Linq;
using ElvaVia.IO;
using static ElvaVia.Item;

namespace ElvaVia
{
    /// <summary>
    /// The rest of the system that QualeRio's main window uses: which platforms are installed, and the scan that loads
    /// the boards of one platform (the servo-network and soft-master loaders are DeviceLoad_Nemo and DeviceLoad_SoftECAT;
    /// the pulse board, the EtherCAT master, cEIP, CNet and the DAQ boards are loaded here). Only the members called.
    /// </summary>
    public static partial class WelredexSys
    {
        /// <summary>The device selected before the last change of Device.</summary>
        public static Info_Dev Device_prv;
        /// <summary>Set while a scan runs from the main window.</summary>
        public static bool IsRunDeviceScan;
        /// <summary>Raised when Device changes (the screens follow the selected device).</summary>
        public static event EventHandler deviceNumberChangeEvent;

        /// <summary>
        /// Marks each scan platform installed when its driver library is found beside the program. False when none is.
        /// </summary>
        public static bool GetInstalledDeviceList()
        {
            string dir = Path.GetDirectoryName(typeof(WelredexSys).Assembly.Location);
            foreach (Platform p in PlatformInfo.t.dicPlatform.Values)
                p.IsInstalled = !string.IsNullOrEmpty(p.DLL) && File.Exists(Path.Combine(dir, p.DLL));
            return PlatformInfo.t.dicPlatform.Values.Any(p => p.IsInstalled);
        }

        /// <summary>
        /// Loads the boards of one platform into Devices (errors go to the log and devLoadErrorList). True when the
        /// platform added a device.
        /// </summary>
        public static bool DeviceLoad(DevType type)
        {
            int before = devices.Count;
            AppState.loadingDeviceType = type;
            try
            {
                switch (type)
                {
                    case DevType.RTEX:
                    case DevType.MLink2:
                    case DevType.MLink3:
                    case DevType.SSCNET3: DeviceLoad_Nemo.T.DeviceLoad(type); break;
                    case DevType.Soft_EtherCAT: DeviceLoad_SoftECAT.T.DeviceLoad(); break;
                    case DevType.PCI_Pulse: LoadPulse(); break;
                    case DevType.EtherCAT: LoadEtherCAT(); break;
                    case DevType.cEIP: LoadCEIP(); break;
                    case DevType.CNet: LoadCNet(); break;
                    case DevType.DAQ_DX: LoadDX(); break;
                    case DevType.DAQ_LX:
                    case DevType.DAQ_SD: LoadDaq(type); break;
                }
            }
            catch (DllNotFoundException)
            {
                devLoadErrorList.Add(new DeviceLoadError(type.ToString(), DevLoadErrorEnum.DLL_NOT_FOUND, PlatformInfo.t.Get(type).Name) { devName = type.ToString() });
            }
            catch (Exception e)
            {
                devLoadErrorList.Add(new DeviceLoadError(type.ToString(), DevLoadErrorEnum.EXCEPTION, e.ToString()));
                Log.Add(new LogInfo(type, "DeviceLoad", e));
            }
            return devices.Count > before;
        }

        static string DevName(int id, DevType type) { return string.Format("[{0}] {1}", id, type); }

        static void Add(Info_Dev dev)
        {
            devices.Add(dev);
            dev.GetVersion();
        }

        /// <summary>A block of I/O channels of a device, numbered on among the blocks of its type.</summary>
        static DevInfo_IO AddIo(Info_Dev dev, IoType ioType, int count, int offset, int nodeID, string name, IoProperty property)
        {
            if (count <= 0) return null;
            var io = new DevInfo_IO(dev, count, offset, ioType, nodeID, AioMode.Volt) { name = name, ioProperty = property };
            switch (ioType)
            {
                case IoType.DI: io.indexOnIoType = devices.Sum(x => x.diList.Count) + dev.diList.Count; io.indexOnDevice = dev.diList.Count; dev.diList.Add(io); break;
                case IoType.DO: io.indexOnIoType = devices.Sum(x => x.doList.Count) + dev.doList.Count; io.indexOnDevice = dev.doList.Count; dev.doList.Add(io); break;
                case IoType.AI: io.indexOnIoType = devices.Sum(x => x.aiList.Count) + dev.aiList.Count; dev.aiList.Add(io); break;
                case IoType.AO: io.indexOnIoType = devices.Sum(x => x.aoList.Count) + dev.aoList.Count; dev.aoList.Add(io); break;
                case IoType.COUNTER: io.indexOnIoType = devices.Sum(x => x.cntList.Count) + dev.cntList.Count; dev.cntList.Add(io); break;
                case IoType.PG: io.indexOnIoType = devices.Sum(x => x.pgList.Count) + dev.pgList.Count; dev.pgList.Add(io); break;
                case IoType.SDP: io.indexOnIoType = devices.Sum(x => x.unKnownList.Count) + dev.unKnownList.Count; dev.unKnownList.Add(io); break;
            }
            return io;
        }

        static void LoadPulse()
        {
            int axes = 0;
            int errorCode = CMM.SafeNativeMethods.cmmGnDeviceLoad(DeviceLoadOption.isDeviceReset, ref axes);
            Log.Add(new LogInfo(DevType.PCI_Pulse, "cmmGnDeviceLoad", string.Format("numAxes = {0}", axes), errorCode, LogLevel.CMD));
            if (errorCode != 0 || axes == 0) return;
            var dev = new Info_Dev_Pulse(DevName(0, DevType.PCI_Pulse), DevType.PCI_Pulse, 0);
            dev.motionList.Add(new Info_Mot_Pulse(dev, axes, 0, "", 0));
            int di = 0, dout = 0;
            if (DeviceLoadOption.isDioDevLoadOnPulse) CMM.SafeNativeMethods.cmmAdvGetNumAvailDioChan(1, ref di);
            if (DeviceLoadOption.isDioDevLoadOnPulse) CMM.SafeNativeMethods.cmmAdvGetNumAvailDioChan(0, ref dout);
            AddIo(dev, IoType.DI, di, 0, 0, "DI", IoProperty.NONE);
            AddIo(dev, IoType.DO, dout, 0, 0, "DO", IoProperty.NONE);
            Add(dev);
        }

        static void LoadEtherCAT()
        {
            int errorCode = 0;
            EtherCAT.SafeNativeMethods.ecGn_LoadDevices(ref errorCode);
            int nets = EtherCAT.SafeNativeMethods.ecGn_GetNumNetworks(ref errorCode);
            Log.Add(new LogInfo(DevType.EtherCAT, "ecGn_GetNumNetworks", string.Format("numNetworks = {0}", nets), errorCode, LogLevel.CMD));
            for (int net = 0; net < nets; net++)
            {
                uint slaves = EtherCAT.SafeNativeMethods.ecNet_ScanSlaves(net, ref errorCode);
                Log.Add(new LogInfo(DevType.EtherCAT, "ecNet_ScanSlaves", string.Format("netID = {0}. numSlaves = {1}", net, slaves), errorCode, LogLevel.CMD));
                var dev = new Info_Dev_EtherCAT(DevName(net, DevType.EtherCAT), DevType.EtherCAT, net);
                byte[] axisList = new byte[64];
                int axes = EtherCAT.SafeNativeMethods.ecmGn_GetAxisList(net, axisList, axisList.Length, ref errorCode);
                if (axes > 0) dev.motionList.Add(new Info_Mot_EtherCAT(dev, axes, 0, "", 0));
                // each axis's servo type by its drive's vendor (the identity object 0x1018:1): vendor 131 is OMRON's
                foreach (var axis in dev.motionList.SelectMany(m => m.axisList))
                {
                    int vendor = 0;
                    EtherCAT.SafeNativeMethods.ecSlv_ReadCoeSdo_A(net, EtherCAT.SafeNativeMethods.ecmGn_AxisToSlaveIndex(net, axis.ID, ref errorCode), 0x1018, 1, AppState.isComptAccess, 4, ref vendor, ref errorCode);
                    if (vendor == 131) axis.info.servoType = Item.ServoType.OMRON;
                }
                // the temperature controllers (semiconductor device profile 5003 in 0x1000, device type 2060 in 0xF010:1, as the
                // configurator reads them): a block of their analog channels each, for the Temp Controller screen; the other
                // slaves: a block of each kind of I/O channels they have (numbered on the network)
                for (int s = 0; s < slaves; s++)
                {
                    int type = 0, subProfile = 0;
                    var info = new EtherCAT.SafeNativeMethods.TEcSlvTypeInfo();
                    EtherCAT.SafeNativeMethods.ecSlv_GetTypeInfo_A(net, (ushort)s, ref info, ref errorCode);
                    ushort addr = EtherCAT.SafeNativeMethods.ecSlv_SlvIdx2PhysAddr(net, (ushort)s, ref errorCode);
                    EtherCAT.SafeNativeMethods.ecSlv_ReadCoeSdo_A(net, s, 0x1000, 0, AppState.isComptAccess, 4, ref type, ref errorCode);
                    if ((type & 0xFFFF) == 5003) EtherCAT.SafeNativeMethods.ecSlv_ReadCoeSdo_A(net, s, 0xF010, 1, AppState.isComptAccess, 2, ref subProfile, ref errorCode);
                    if (subProfile != 2060)
                    {
                        string name = string.Format("[{0:X4}] IO", addr);
                        foreach (var block in new[] { AddIo(dev, IoType.DI, info.DiInfo.NumChannels, info.DiInfo.StaGlobChannel, s, name, IoProperty.NONE), AddIo(dev, IoType.DO, info.DoInfo.NumChannels, info.DoInfo.StaGlobChannel, s, name, IoProperty.NONE),
                                                      AddIo(dev, IoType.AI, info.aiInfo.NumChannels, info.aiInfo.StaGlobChannel, s, name, IoProperty.AioRange), AddIo(dev, IoType.AO, info.aoInfo.NumChannels, info.aoInfo.StaGlobChannel, s, name, IoProperty.AioRange) })
                            if (block != null) block.physAddr = addr;
                        continue;
                    }
                    var io = AddIo(dev, IoType.SDP, info.aiInfo.NumChannels, info.aiInfo.StaGlobChannel, s, string.Format("[{0:X4}] Temp", addr), IoProperty.AioRange);
                    if (io != null) io.physAddr = addr;
                }
                Add(dev);
            }
        }

        static void LoadCEIP()
        {
            int errorCode = CEDLL.SafeNativeMethods.ceGnLoad();
            if (errorCode != 0) return;
            int nodes = 0;
            errorCode = CEDLL.SafeNativeMethods.ceGnSearchDevice(DeviceLoadOption.nodeCountForScan, DeviceLoadOption.nodeScanTimeOut, 0, ref nodes);
            Log.Add(new LogInfo(DevType.cEIP, "ceGnSearchDevice", string.Format("numNodes = {0}", nodes), errorCode, LogLevel.CMD));
            var info = new CEDLL.SafeNativeMethods.TNodeInformation();
            CEDLL.SafeNativeMethods.cemAdvGetAllNodeInformation(ref info);
            var dev = new Info_Dev_cEIP(DevName(0, DevType.cEIP), DevType.cEIP, 0);
            int di = 0, ai = 0, ao = 0, axes = 0;
            for (int n = 0; n < info.NumNodes && info.Node != null; n++)
            {
                var node = info.Node[n];
                for (int m = 0; m < node.TotalMotModule; m++) axes += node.MotModule[m].nMotChannelCount;
                for (int m = 0; m < node.TotalDIOModule; m++)
                {
                    int ch = node.DIOModule[m].nChannelCount;
                    AddIo(dev, IoType.DI, ch, di, node.ID, string.Format("[{0}] DIO", node.ID), IoProperty.IsEIP | IoProperty.DioMode);
                    AddIo(dev, IoType.DO, ch, di, node.ID, string.Format("[{0}] DIO", node.ID), IoProperty.IsEIP | IoProperty.DioMode);
                    di += ch;
                }
                for (int m = 0; m < node.TotalAIModule; m++) { AddIo(dev, IoType.AI, node.AIModule[m].nChannelCount, ai, node.ID, string.Format("[{0}] AI", node.ID), IoProperty.IsEIP | IoProperty.AioMode | IoProperty.AioRange); ai += node.AIModule[m].nChannelCount; }
                for (int m = 0; m < node.TotalAOModule; m++) { AddIo(dev, IoType.AO, node.AOModule[m].nChannelCount, ao, node.ID, string.Format("[{0}] AO", node.ID), IoProperty.IsEIP | IoProperty.AioMode | IoProperty.AioRange); ao += node.AOModule[m].nChannelCount; }
            }
            if (axes > 0) dev.motionList.Add(new Info_Mot_cEIP(dev, axes, 0, "", 0));
            dev.slaveCount = nodes;
            Add(dev);
        }

        static void LoadCNet()
        {
            int masters = 0;
            int errorCode = CNet.SafeNativeMethods.cmnGnLoadDevice(0, ref masters);
            Log.Add(new LogInfo(DevType.CNet, "cmnGnLoadDevice", string.Format("numMasters = {0}", masters), errorCode, LogLevel.CMD));
            for (int m = 0; m < masters; m++)
            {
                var info = new CNet.SafeNativeMethods.TCMNDevInfo();
                int total = 0, ring1 = 0;
                CNet.SafeNativeMethods.cmnGnGetSlaveInfoAll(m, ref info, ref total, ref ring1);
                var dev = new Info_Dev_CNet(DevName(m, DevType.CNet), DevType.CNet, m) { slaveCount = total };
                for (int s = 0; s < total && info.SlaveInfo != null; s++)
                {
                    // nDevInfo: bit 1 an input slave, bit 2 an output slave (16 channels each).
                    int kind = info.SlaveInfo[s].nDevInfo >> 1;
                    AddIo(dev, kind == 1 ? IoType.DI : IoType.DO, 16, s * 16, info.SlaveInfo[s].nDevNumber, string.Format("[{0}] Slave", info.SlaveInfo[s].nDevNumber), IoProperty.NONE);
                }
                Add(dev);
            }
        }

        /// <summary>Channel counts of a DAQ board, as its driver describes it.</summary>
        public struct DaqDevInfo
        {
            public uint wSubSysID;
            public ushort nInstance;
            public int nNumDiChan, nNumDoChan, nNumAdChan, nNumDaChan, nNumCntrChan;
            public string szDeviceName;
        }

        public struct DaqDevList
        {
            public int nNumDev;
            public DaqDevInfo[] DevInfo;
        }

        static void AddDaq(Info_Dev dev, DaqDevInfo info, IntPtr handle, int pgCount = 0)
        {
            AddIo(dev, IoType.DI, info.nNumDiChan, 0, 0, "DI", IoProperty.NONE);
            AddIo(dev, IoType.DO, info.nNumDoChan, 0, 0, "DO", IoProperty.NONE);
            AddIo(dev, IoType.AI, info.nNumAdChan, 0, 0, "AI", IoProperty.AioRange);
            AddIo(dev, IoType.AO, info.nNumDaChan, 0, 0, "AO", IoProperty.AioRange);
            AddIo(dev, IoType.COUNTER, info.nNumCntrChan, 0, 0, "Counter", IoProperty.Counter);
            AddIo(dev, IoType.PG, pgCount, 0, 0, "PG", IoProperty.NONE);
            dev.deviceHandle = handle;
            foreach (var io in dev.diList.Concat(dev.doList).Concat(dev.aiList).Concat(dev.aoList).Concat(dev.cntList).Concat(dev.pgList)) io.hDevice = handle;
            Add(dev);
        }

        static void LoadDX()
        {
            // The loader answers the number of DX boards and one handle; each DX_GnGetDevInfo on it fills the next board's entry.
            int errorCode = WelredexDx.SafeNativeMethods.DX_GnLoadDevice(out int count, out IntPtr handle);
            Log.Add(new LogInfo(DevType.DAQ_DX, "DX_GnLoadDevice", string.Format("devCount = {0}", count), errorCode, LogLevel.CMD));
            if (errorCode != 0) return;
            for (int index = 0; index < count; index++)
            {
                WelredexDx.SafeNativeMethods.DX_GnGetDevInfo(handle, out DaqDevInfo info);
                // The board's pulse generators: the channels whose configuration the driver answers.
                int pg = 0, duty = 0, number = 0;
                double freq = 0;
                while (WelredexDx.SafeNativeMethods.DX_PgGetConfig(handle, pg, ref freq, ref duty, ref number) == 0) pg++;
                AddDaq(new Info_Dev_Default(DevName(index, DevType.DAQ_DX), DevType.DAQ_DX, index), info, handle, pg);
            }
        }

        static void LoadDaq(DevType type)
        {
            DaqDevList list;
            if (type == DevType.DAQ_LX) ComidasLX.SafeNativeMethods.COMILX_GetAvailDevList(out list);
            else WelredexDll.SafeNativeMethods.WELREDEX_GetAvailDevList(out list);
            for (int i = 0; i < list.nNumDev && list.DevInfo != null; i++)
            {
                DaqDevInfo info = list.DevInfo[i];
                IntPtr handle = type == DevType.DAQ_LX ? ComidasLX.SafeNativeMethods.COMILX_LoadDevice(info.wSubSysID, info.nInstance)
                                                       : WelredexDll.SafeNativeMethods.WELREDEX_LoadDevice(info.wSubSysID, info.nInstance);
                Log.Add(new LogInfo(type, "LoadDevice", string.Format("subSysID = {0:X}. instance = {1}", info.wSubSysID, info.nInstance), handle == IntPtr.Zero ? -1 : 0, LogLevel.CMD));
                if (handle == IntPtr.Zero) continue;
                AddDaq(new Info_Dev_Default(DevName(info.nInstance, type), type, info.nInstance), info, handle);
            }
        }
    }

    public static partial class AppState
    {
        /// <summary>Set while a project file or a scan is being loaded: the screens' timers skip their updates.</summary>
        public static bool IsLoading;
        /// <summary>Whether a motion device was found by the last scan.</summary>
        public static bool isMotionExist;
        /// <summary>Set by the installer when a driver was installed: the program restarts to load it.</summary>
        public static bool isDllLoadRequired;
        /// <summary>The CoE complete-access flag passed to the SDO calls (0: single entries).</summary>
        public static int isComptAccess = 0;
        /// <summary>What a script run does now (QualeRio's scripter; the FW screen stops it before an update).</summary>
        [Flags]
        public enum RunningState { NONE = 0, Run = 1, Step = 2, Repeat = 4 }
        public static RunningState isRun = RunningState.NONE;
        /// <summary>How axes are named: from 0 or 1, or by their own names; in hex or decimal numbers.</summary>
        public static Item.AxisNameType axisNameType = Item.AxisNameType.Custom;
        public static bool isAxisNameHexaID;
        public static bool isAxisNameDecID;
        public static string AppVersion { get { return typeof(AppState).Assembly.GetName().Version.ToString(); } }
    }

    public partial class Platform
    {
        /// <summary>The platform's driver library was found (GetInstalledDeviceList).</summary>
        public bool IsInstalled;
    }

    /// <summary>The pulse board's motion: its axes from axis 0.</summary>
    public class Info_Mot_Pulse : Info_Mot
    {
        public Info_Mot_Pulse(Info_Dev devInfo, int axisCount, int axisStart, string name, int nodeID) : base(devInfo, axisCount, axisStart, name, nodeID) { }
        protected override Info_Axis CreateAxis(AInfo info) { return new Info_Axis_Pulse(this, info); }
    }

    /// <summary>The EtherCAT master's motion: its axes from axis 0.</summary>
    public class Info_Mot_EtherCAT : Info_Mot
    {
        public Info_Mot_EtherCAT(Info_Dev devInfo, int axisCount, int axisStart, string name, int nodeID) : base(devInfo, axisCount, axisStart, name, nodeID) { }
        protected override Info_Axis CreateAxis(AInfo info) { return new Info_Axis_EtherCAT(this, info); }
    }

    /// <summary>The cEIP motion module's axes.</summary>
    public class Info_Mot_cEIP : Info_Mot
    {
        public Info_Mot_cEIP(Info_Dev devInfo, int axisCount, int axisStart, string name, int nodeID) : base(devInfo, axisCount, axisStart, name, nodeID) { }
        protected override Info_Axis CreateAxis(AInfo info) { return new Info_Axis_cEIP(this, info); }
    }
}
