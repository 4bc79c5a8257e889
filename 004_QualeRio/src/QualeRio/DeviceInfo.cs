/*
 * Holds one installed motion or DAQ device: its type, native handle, per-channel form lists and
 * version strings. The constructor sorts the device type into a DeviceProperty group. GetVerison
 * uses that group to decide whether to query firmware through GetFwVersion. GetVerison reads
 * driver and library file versions from disk and gets firmware versions from the hardware. It then
 * fills the comp_* and ver_Corr_* strings, either from a per-type CSV table or from the EtherCAT
 * library's own comparison results. UnloadDevice calls the native unload routine for the type, and
 * every native call here stores its status in the shared errorCode field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using QualeRio.IO;
using WelredexMLink2;
using ZalbeRel;
using WelredexRTEX;
using WelredexSSCNET3;
using CMDLL;
using CEDLL;
using CNet;
using WelredexDll;
using TelmeTro;

namespace QualeRio
{
    public class DeviceInfo
    {
        readonly int deviceID;
        /// <summary>
        /// Not passed in: the constructor sets it to the number of entries List.device holds when
        /// this object is built.
        /// </summary>
        public readonly int deviceNumber;
        public readonly DevType deviceType;
        /// <summary>
        /// Only the DAQ_SD, DAQ_CP and LX unload calls use this handle; the four-argument
        /// constructor leaves it IntPtr.Zero.
        /// </summary>
        public readonly IntPtr hDevice;
        public string name;
        public int ID { get { return deviceID; } }
        public readonly DeviceProperty deviceProperty;

        /// <summary>
        /// Overload for devices without a native handle; it chains to the full constructor with
        /// IntPtr.Zero.
        /// </summary>
        public DeviceInfo(string deviceName, DevType deviceType, int deviceID, bool isInstalled) : this(deviceName, deviceType, deviceID, IntPtr.Zero, isInstalled) { }
        /// <summary>
        /// Per-channel lists are filled from outside this class. Dispose sets all seven to null,
        /// after which the indexer and the EtherCAT branch of GetVerison can no longer read
        /// motionList.
        /// </summary>
        public List<DeviceInfo_Motion> motionList = new List<DeviceInfo_Motion>();
        public List<formDIO> diList = new List<formDIO>();
        public List<formDIO> doList = new List<formDIO>();
        public List<formAI> aiList = new List<formAI>();
        public List<formAO> aoList = new List<formAO>();
        public List<formCounter> cntList = new List<formCounter>();
        public List<formPG> pgList = new List<formPG>();

        /// <summary>
        /// Status of the most recent native call, written by GetVerison, GetFwVersion and
        /// UnloadDevice; UnloadDevice returns it.
        /// </summary>
        private int errorCode = 0;
        public bool isInstalled = false;
        public bool canLoad = true;
        public string ver_Fw = string.Empty;
        public string ver_Drv = string.Empty;
        public string ver_Lib = string.Empty;
        public int ver_Lib_Comp;
        /// <summary>
        /// These stay "Not compared" until GetVerison overwrites them, and the device type decides
        /// which ones it sets.
        /// </summary>
        public string comp_Fw_Drv = "Not compared";
        public string comp_Fw_Lib = "Not compared";
        public string comp_Drv_Lib = "Not compared";
        public string ver_Corr_Drv = "Not compared";
        public string ver_Corr_Lib = "Not compared";
        /// <summary>
        /// Only GetVerison changes this, and only for PCI_Pulse devices, from the third column of
        /// the CSV's first row.
        /// </summary>
        public bool SyncAxisEnable = true;

        public DeviceInfo(string deviceName, DevType deviceType, int deviceID, IntPtr hDevice, bool isInstalled)
        {
            this.deviceType = deviceType;
            name = deviceName;
            this.deviceID = deviceID;
            this.isInstalled = isInstalled;
            this.deviceNumber = List.device.Count;
            this.hDevice = hDevice;

            // Groups the bus types: the two pulse types as PULSE, the four servo networks as NEMO,
            // and both EtherCAT variants as ETHERCAT. Any type not listed keeps
            // default(DeviceProperty), so GetVerison never calls GetFwVersion for it.
            switch (deviceType)
            {
                case DevType.cEIP:
                case DevType.PCI_Pulse:
                    this.deviceProperty = DeviceProperty.PULSE;
                    break;
                case DevType.RTEX:
                case DevType.MLink2:
                case DevType.MLink3:
                case DevType.SSCNET3:
                    this.deviceProperty = DeviceProperty.NEMO;
                    break;
                case DevType.EtherCAT:
                case DevType.Soft_EtherCAT:
                    this.deviceProperty = DeviceProperty.ETHERCAT;
                    break;
            }
        }

        public void Dispose()
        {
            motionList = null;
            diList = null;
            doList = null;
            aiList = null;
            aoList = null;
            pgList = null;
            cntList = null;
        }

        /// <summary>
        /// Returns 0 on success and -1 if any step throws. The exception is logged under the device
        /// name, and fields already set keep their new values.
        /// </summary>
        public int GetVerison()
        {
            try
            {
                // This local value is only a row index into List.infoList: 12 maps to row 8, and
                // 13 or 14 map to row 9. The switch below still branches on the unmapped
                // this.deviceType.
                int deviceType = (int)this.deviceType;
                if (deviceType == 12) deviceType = 8;
                if (deviceType == 13 || deviceType == 14) deviceType = 9;
                // Each infoList row gives, by column, the CSV base name (0), the driver file name
                // without .sys (1) and the library file name (2).
                var driverPath = $@"{Environment.SystemDirectory}\drivers\{List.infoList[deviceType][1].Trim()}.sys";
                var libPath = $@"{Environment.SystemDirectory}\{List.infoList[deviceType][2].Trim()}";
                // The library is looked for in the system directory first, then beside the
                // application.
                if (!File.Exists(libPath))
                    libPath = $@"{Application.StartupPath}\{List.infoList[deviceType][2].Trim()}";


                if (File.Exists(driverPath)) ver_Drv = Func.fileVersionInfo(driverPath);
                if (File.Exists(libPath)) ver_Lib = Func.fileVersionInfo(libPath).Replace(",", ".").Replace(" ", "");

                // GetFwVersion acts only for RTEX, MLink2, MLink3 and SSCNET3. For EtherCAT it
                // returns at once, and the EtherCAT case below fills ver_Fw instead.
                if (this.deviceProperty.HasFlag(DeviceProperty.NEMO) || this.deviceProperty.HasFlag(DeviceProperty.ETHERCAT))
                    GetFwVersion();

                string correlationFilePath = $@"{Application.StartupPath}\Data\VersionCompability\{List.infoList[deviceType][0]}.csv";
                List<string[]> correlationFile = new List<string[]>();
                switch (this.deviceType)
                {
                    case DevType.EtherCAT:
                        TelmeTro.TEcFileVerInfo_SDK ecVerInfo = new TelmeTro.TEcFileVerInfo_SDK();
                        TelmeTro.TEcFileVerInfo_WDM ecVerInfo_WDM = new TelmeTro.TEcFileVerInfo_WDM();
                        TelmeTro.TEcFileVerInfo_FW ecVerInfo_FW = new TelmeTro.TEcFileVerInfo_FW();
                        // The first motion entry's ID serves as the network ID, so motionList
                        // needs at least one entry; otherwise indexing throws and the method
                        // returns -1. Each native result maps as follows: 1 is OK, -1 and -2 name
                        // which side is newer, and any other value is reported as invalid.
                        TelmeTro.SafeNativeMethods.ecNet_GetVerInfo(motionList[0].ID, ref ecVerInfo, ref ecVerInfo_WDM, ref ecVerInfo_FW, ref errorCode);
                        ucLogView.log.Add($"{motionList[0].ID}", "ecNet_GetVerInfo", $@"", errorCode, 2);
                        ver_Fw = $@"{ecVerInfo_FW.CurVer.MajorVer}.{ecVerInfo_FW.CurVer.MinorVer}.{ecVerInfo_FW.CurVer.BuildNo}.{ecVerInfo_FW.CurVer.RevNo}";
                        switch (ecVerInfo.nFwCompResult)
                        {
                            case -1: comp_Fw_Lib = $"Library version is higher than the Firmware"; break;
                            case -2: comp_Fw_Lib = $"Library version is lower than the Firmware"; break;
                            case 1: comp_Fw_Lib = $@"OK"; break;
                            default: comp_Fw_Lib = "Firmware Version is invalid"; break;
                        }
                        switch (ecVerInfo_WDM.nFwCompResult)
                        {
                            case -1: comp_Fw_Drv = $"Driver version is higher than the Firmware"; break;
                            case -2: comp_Fw_Drv = $"Driver version is lower than the Firmware"; break;
                            case 1: comp_Fw_Drv = $"OK"; break;
                            default: comp_Fw_Drv = "Firmware Version is invalid"; break;
                        }
                        switch (ecVerInfo.nWdmCompResult)
                        {
                            case -1: comp_Drv_Lib = $"Driver version is lower than the Library"; break;
                            case -2: comp_Drv_Lib = $"Library version is lower than the Driver"; break;
                            case 1: comp_Drv_Lib = $"OK"; break;
                            default: comp_Drv_Lib = "Driver Version is invalid"; break;
                        }
                        break;
                    case DevType.PCI_Pulse:
                    case DevType.DAQ_SD:
                    case DevType.DAQ_DX:
                    case DevType.CNet:
                    case DevType.DAQ_CP:
                    case DevType.DAQ_LX1:
                    case DevType.DAQ_LX2:
                        // Each line is trimmed and split on commas. A row matches when any of its
                        // columns equals the driver version exactly, and the first matching row's
                        // column 1 is the expected library version.
                        using (var fcompability = new StreamReader(correlationFilePath))
                        {
                            while (!fcompability.EndOfStream)
                            {
                                string str = fcompability.ReadLine().Trim();
                                correlationFile.Add(str.Split(','));
                            }
                        }
                        if (!correlationFile.Exists(x => x.Contains(ver_Drv)))
                        {
                            comp_Drv_Lib = "UNKNOWN";
                        }
                        else
                        {
                            string[] c = correlationFile.Find(x => x.Contains(ver_Drv));
                            if (c[1] == ver_Lib) comp_Drv_Lib = $"OK";
                            else
                            {
                                if (Convert.ToInt32(ver_Lib.Replace(".", "").Replace(" ", "")) > Convert.ToInt32(c[1].Replace(".", "").Replace(" ", ""))) comp_Drv_Lib = $"Library version is higher than the Driver";
                                else comp_Drv_Lib = $"Library version is lower than the Driver";
                                // The expected library version is recorded only when it differs
                                // from the installed one.
                                ver_Corr_Lib = c[1].ToString();
                            }
                        }
                        break;
                    case DevType.RTEX:
                    case DevType.MLink2:
                    case DevType.MLink3:
                    case DevType.SSCNET3:
                        using (var fcompability = new StreamReader(correlationFilePath))
                        {
                            while (!fcompability.EndOfStream)
                            {
                                string str = fcompability.ReadLine().Trim();
                                correlationFile.Add(str.Split(','));
                            }
                        }
                        // For servo networks the table is keyed by firmware version: column 1
                        // holds the matching driver version and column 2 the matching library
                        // version. If no row matches, all three comparisons become UNKNOWN.
                        if (!correlationFile.Exists(x => x.Contains(ver_Fw)))
                        {
                            comp_Fw_Drv = "UNKNOWN";
                            comp_Fw_Lib = "UNKNOWN";
                            comp_Drv_Lib = "UNKNOWN";
                        }
                        else
                        {
                            string[] c = correlationFile.Find(x => x.Contains(ver_Fw));
                            // When the driver differs, the library is judged against the firmware
                            // row and comp_Drv_Lib keeps its earlier value.
                            if (c[1] != ver_Drv)
                            {
                                if (Convert.ToInt32(ver_Drv.Replace(".", "").Replace(" ", "")) > Convert.ToInt32(c[1].Replace(".", "").Replace(" ", ""))) comp_Fw_Drv = $"Driver version is higher than the Firmware";
                                else comp_Fw_Drv = $"Driver version is lower than the Firmware";
                                ver_Corr_Drv = c[1].ToString();

                                if (Convert.ToInt32(ver_Lib.Replace(".", "").Replace(" ", "")) > Convert.ToInt32(c[2].Replace(".", "").Replace(" ", ""))) comp_Fw_Lib = $"Library version is higher than the Firmware";
                                else if (Convert.ToInt32(ver_Lib.Replace(".", "").Replace(" ", "")) < Convert.ToInt32(c[2].Replace(".", "").Replace(" ", ""))) comp_Fw_Lib = $"Library version is lower than the Firmware";
                                else comp_Fw_Lib = "OK";
                                ver_Corr_Lib = c[2].ToString();
                            }
                            else
                            {
                                // When the driver matches, a differing library is reported as a
                                // driver-library mismatch, and comp_Fw_Lib keeps its earlier value
                                // in that path.
                                comp_Fw_Drv = $"OK";
                                if (c[2] == ver_Lib)
                                {
                                    comp_Fw_Lib = $"OK";
                                    comp_Drv_Lib = $"OK";
                                }
                                else
                                {
                                    if (Convert.ToInt32(ver_Lib.Replace(".", "").Replace(" ", "")) > Convert.ToInt32(c[2].Replace(".", "").Replace(" ", ""))) comp_Drv_Lib = $"Library version is higher than the Driver";
                                    else comp_Drv_Lib = $"Library version is lower than the Driver";
                                    ver_Corr_Lib = c[2].ToString();
                                }
                            }
                        }
                        break;
                    case DevType.cEIP:
                        int inputParameter = 0x9000;
                        double[] editedSendData = new double[10];
                        double[] updatedState = new double[10];
                        int sendLength = 1;
                        int recvLength = 1;
                        // Sends a manual packet with one value out and one back; on success the
                        // first received value holds the firmware number.
                        errorCode = CEDLL.SafeNativeMethods.cemAdvManualPacket(this.deviceID, inputParameter, editedSendData, sendLength, updatedState, recvLength, 0, 0);
                        if (errorCode == 0)
                        {
                            string fwVer = updatedState[0].ToString();
                            ver_Fw = $@"{fwVer.Substring(0, 1)}.{fwVer.Substring(1, fwVer.Length - 1)}.0.0";
                        }
                        break;
                }

                int.TryParse(ver_Lib.Replace(".", ""), out ver_Lib_Comp);
                // At this point only PCI_Pulse has read the CSV, and an empty file makes
                // correlationFile[0] throw, so the method returns -1. SyncAxisEnable becomes true
                // only when the first row's third column is exactly "1", and stays unchanged when
                // that row has two or fewer columns.
                if (this.deviceType == DevType.PCI_Pulse && correlationFile[0].Length > 2)
                    SyncAxisEnable = correlationFile[0][2].Equals("1");
            }
            catch (Exception e)
            {
                ucLogView.log.Add(name, $@"GetVersion", e);
                return -1;
            }
            return 0;
        }
        
        /// <summary>
        /// Reads firmware as two packed ints from the RTEX, MLink3, SSCNET3 or MLink2 library. Any
        /// other type returns without touching ver_Fw or errorCode.
        /// </summary>
        public void GetFwVersion()
        {
            int fwVerMs = 0;
            int fwVerLs = 0;
            switch(this.deviceType)
            {
                case DevType.RTEX:
                    errorCode = WelredexRTEX.SafeNativeMethods.AdvFwGetVersion(this.ID, ref fwVerMs, ref fwVerLs);
                    break;
                case DevType.MLink3:
                    errorCode = ZalbeRel.SafeNativeMethods.AdvFwGetVersion(this.ID, ref fwVerMs, ref fwVerLs);
                    break;
                case DevType.SSCNET3:
                    errorCode = WelredexSSCNET3.SafeNativeMethods.AdvFwGetVersion(this.ID, ref fwVerMs, ref fwVerLs);
                    break;
                case DevType.MLink2:
                    errorCode = WelredexMLink2.SafeNativeMethods.AdvFwGetVersion(this.ID, ref fwVerMs, ref fwVerLs);
                    break;
                default:
                    return;
            }
            this.ver_Fw = $"{fwVerMs & 0xFF}.{fwVerMs >> 16 & 0xFF}.{fwVerLs & 0xFF}.{fwVerLs >> 16 & 0xFF}";
            ucLogView.log.Add(name, "AdvFwGetVersion", $@"deviceID = {this.ID}. fwVerMs = {fwVerMs}. fwVerLs = {fwVerLs}", errorCode, 2);
        }

        /// <summary>
        /// Indexes motionList and throws ArgumentException for any index outside 0..Count-1.
        /// </summary>
        public DeviceInfo_Motion this[int index]
        {
            get
            {
                if (index < 0 || index >= this.motionList.Count)
                {
                    throw new ArgumentException();
                }
                return this.motionList[index];
            }
        }

        /// <summary>
        /// Returns errorCode, but only some cases set it. cEIP, DAQ_SD, DAQ_CP, DAQ_LX1, DAQ_LX2,
        /// DAQ_DX, CNet and any unlisted type return whatever the last native call stored.
        /// </summary>
        public int UnloadDevice()
        {
            try
            {
                switch (this.deviceType)
                {
                    case DevType.cEIP:
                        break;
                    case DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmGnDeviceUnload();
                        break;
                    case DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.GnUnloadDevice();
                        break;
                    case DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnUnloadDevice();
                        break;
                    case DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnUnloadDevice();
                        break;
                    case DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.GnUnloadDevice();
                        break;
                    case DevType.EtherCAT:
                        // EtherCAT reports its status through the ref argument, not through a
                        // return value.
                        TelmeTro.SafeNativeMethods.ecGn_UnloadDevices(ref errorCode);
                        break;
                    case DevType.DAQ_SD:
                    case DevType.DAQ_CP:
                        // The DAQ_SD/CP and LX unloads pass this device's handle; the other unload
                        // calls take no device argument.
                        WelredexDll.SafeNativeMethods.WELREDEX_UnloadDevice(this.hDevice);
                        break;
                    case DevType.DAQ_LX1:
                    case DevType.DAQ_LX2:
                        ComidasLX.SafeNativeMethods.COMILX_UnloadDevice(this.hDevice);
                        break;
                    case DevType.DAQ_DX:
                        WelredexDx.SafeNativeMethods.DX_GnUnloadDevice();
                        break;
                    case DevType.CNet:
                        CNet.SafeNativeMethods.cmnGnUnloadDevice();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with an empty name and swallowed, so the caller still gets
                // errorCode.
                ucLogView.log.Add("", "UnloadDevice", ex);
            }
            return errorCode;
        }
    }
}
