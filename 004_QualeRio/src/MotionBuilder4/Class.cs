/*
 * Wraps counter channels of several board families behind one CounterInfo interface, and holds
 * per-device state and version information. Each CounterInfo subclass turns property reads and
 * writes into native driver calls on its channel. Each call is logged with its error code through
 * ucLogView.sLog, and the result is kept in a cached field. DeviceInfo records a device's type,
 * handle and per-function form lists, sorts the type into a property group when it is constructed,
 * and gathers driver, library and firmware versions. It compares those versions against a CSV
 * table or against the driver's own comparison results, and UnloadDevice dispatches to the
 * matching native unload call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml.Serialization;
using System.Management;

namespace MotionBuilder4
{
    /// <summary>
    /// Counter channel addressed only by channel number through the native calls, with no device
    /// handle, and exposing edge mode, overflow flag and filter frequency besides the count.
    /// </summary>
    internal class CounterInfo_cEIP : CounterInfo
    {
        public CounterInfo_cEIP(d.DevType deviceType, int deviceID, int channel) : base(deviceType, deviceID, channel) { }
        /// <summary>
        /// The count is read from the device on every get, so each read costs one native call and
        /// one log entry at level 3.
        /// </summary>
        public override uint CntValue
        {
            get
            {
                errorCode = CEDLL.SafeNativeMethods.cec_Get(channel, ref cntValue);
                ucLogView.sLog.Add(name, "cec_Get", "channel = " + channel + ". cntValue = " + cntValue, errorCode, 3);
                return cntValue;
            }
            // Any assigned value is ignored: assigning clears the channel on the device. The
            // cached count is zeroed before the clear call runs, whatever that call returns.
            set
            {
                cntValue = 0; errorCode = CEDLL.SafeNativeMethods.cecClearOne(channel);
                ucLogView.sLog.Add(name, "cecClearOne", "channel = " + channel, errorCode, 1);
            }
        }

        public override uint EdgeMode
        {
            get
            {
                errorCode = CEDLL.SafeNativeMethods.cecEdgeOne_Get(channel, ref edgeMode);
                ucLogView.sLog.Add(name, "cecEdgeOne_Get", "channel = " + channel + ". edgeMode = " + edgeMode, errorCode, 1);
                return edgeMode;
            }
            // The cached edgeMode changes only when the driver returns 0, so after a rejected set
            // it still holds the last value the device accepted.
            set
            {
                errorCode = CEDLL.SafeNativeMethods.cecEdgeOne_Set(channel, value);
                ucLogView.sLog.Add(name, "cecEdgeOne_Set", "channel = " + channel + ". edgeMode = " + value, errorCode, 1);
                if (errorCode == 0) edgeMode = value;
            }
        }

        public override uint OverflowFlag
        {
            get
            {
                errorCode = CEDLL.SafeNativeMethods.cecOverflowFlagGetOne(channel, ref overflowFlag);
                ucLogView.sLog.Add(name, "cecOverflowFlagGetOne", "channel = " + channel + ". overflowFlag = " + overflowFlag, errorCode, 1);
                return overflowFlag;
            }
            // Assigning any value clears the device's overflow flag. The result goes into a local
            // variable, so errorCode keeps the code from the previous call, and the cache is
            // zeroed only when the clear succeeds.
            set
            {
                int error = CEDLL.SafeNativeMethods.cecOverflowFlagClearOne(channel);
                ucLogView.sLog.Add(name, "cecOverflowFlagClearOne", "channel = " + channel, error, 1);
                if (error == 0) overflowFlag = 0;
            }
        }

        public override int FilterFreq
        {
            get
            {
                errorCode = CEDLL.SafeNativeMethods.cecFilterFreq_Get(channel, ref filterFreq);
                ucLogView.sLog.Add(name, "cecFilterFreq_Get", "channel = " + channel + ". filterFreq = " + filterFreq, errorCode, 1);
                return filterFreq;
            }
            // Like EdgeMode, the cached filterFreq is updated only on a zero return. The local
            // error variable leaves errorCode untouched.
            set
            {
                int error = CEDLL.SafeNativeMethods.cecFilterFreq_Set(channel, value);
                ucLogView.sLog.Add(name, "cecFilterFreq_Set", "channel = " + channel + ". filterFreq = " + value, error, 1);
                if (error == 0) filterFreq = value;
            }
        }
    }

    /// <summary>
    /// Counter on a board opened by handle. The handle is stored at construction and passed to
    /// every read and clear.
    /// </summary>
    internal class CounterInfo_sd : CounterInfo
    {
        public CounterInfo_sd(d.DevType deviceType, int deviceNumber, int channel, IntPtr hDevice) : base(deviceType, deviceNumber, channel) { this.hDevice = hDevice; }
        public override uint CntValue
        {
            // The read returns the count directly rather than an error code, so the errorCode
            // written to the log is whatever the field last held.
            get
            {
                cntValue = WelredexDll.SafeNativeMethods.WELREDEX_ReadCounter32(hDevice, channel);
                ucLogView.sLog.Add(name, "WELREDEX_ReadCounter32", "channel = " + channel + ". cntValue = " + cntValue, errorCode, 3);
                return cntValue;
            }
            // Assigning any value clears the channel. The cached count is zeroed without checking
            // the outcome of the clear call.
            set
            {
                cntValue = 0; WelredexDll.SafeNativeMethods.WELREDEX_ClearCounter32(hDevice, channel);
                ucLogView.sLog.Add(name, "WELREDEX_ClearCounter32", "channel = " + channel+ ".", errorCode, 1);
            }
        }

    }
    /// <summary>
    /// Handle-based counter, with the same read and clear pattern as CounterInfo_sd but through a
    /// different native API.
    /// </summary>
    internal class CounterInfo_dasLx : CounterInfo
    {
        public CounterInfo_dasLx(d.DevType deviceType, int deviceNumber, int channel, IntPtr hDevice) : base(deviceType, deviceNumber, channel) { this.hDevice = hDevice; }
        public override uint CntValue
        {
            get
            {
                cntValue = ComidasLX.SafeNativeMethods.COMILX_ReadCounter32(hDevice, channel);
                ucLogView.sLog.Add(name, "COMILX_ReadCounter32", "channel = " + channel + ". cntValue = " + cntValue, errorCode, 3);
                return cntValue;
            }
            set
            {
                cntValue = 0; ComidasLX.SafeNativeMethods.COMILX_ClearCounter32(hDevice, channel);
                ucLogView.sLog.Add(name, "COMILX_ClearCounter32", "channel = " + channel+ ".", errorCode, 1);
            }
        }
    }
    /// <summary>
    /// Handle-based counter whose driver reports the count as a signed int and also offers a filter
    /// setting.
    /// </summary>
    internal class CounterInfo_DX : CounterInfo
    {
        /// <summary>
        /// Receives the signed count from the native call before it is converted to the uint
        /// exposed by CntValue.
        /// </summary>
        int tempCount = 0;
        public CounterInfo_DX(d.DevType deviceType, int deviceNumber, int channel, IntPtr hDevice) : base(deviceType, deviceNumber, channel) { this.hDevice = hDevice; }
        public override uint CntValue
        {
            get
            {
                errorCode = WelredexDx.SafeNativeMethods.DX_CntGetCount(hDevice, channel, ref tempCount);
                // The int-to-uint cast keeps the bit pattern. For example, a driver count of -1
                // becomes 4294967295 in CntValue.
                cntValue = (uint)tempCount;
                ucLogView.sLog.Add(name, "DX_CntGetCount", "channel = " + channel + ". cntValue = " + cntValue, errorCode, 3);
                return cntValue;
            }
            set
            {
                errorCode = WelredexDx.SafeNativeMethods.DX_CntClear(hDevice, channel);
                ucLogView.sLog.Add(name, "DX_CntClear", "channel = " + channel, errorCode, 1);
                // Here the cached count is zeroed only after a successful clear, unlike the
                // handle-based counters above.
                if (errorCode == 0) cntValue = 0;
            }
        }
        public override int FilterFreq
        {
            get
            {
                errorCode = WelredexDx.SafeNativeMethods.DX_CntGetFilter(hDevice, channel, ref filterFreq);
                ucLogView.sLog.Add(name, "DX_CntGetFilter", "channel = " + channel + ". filterFreq = " + filterFreq, errorCode, 1);
                return filterFreq;
            }
            set
            {
                int error = WelredexDx.SafeNativeMethods.DX_CntSetFilter(hDevice, channel, value);
                ucLogView.sLog.Add(name, "DX_CntSetFilter", "channel = " + channel + ". filterFreq = " + value, error, 1);
                if (error == 0) filterFreq = value;
            }
        }
    }

    /// <summary>
    /// EtherCAT RPM channel whose value is read from a slave's input process data buffer, not from
    /// a dedicated counter call.
    /// </summary>
    internal class CounterInfo_ECATRPM : CounterInfo
    {
        /// <summary>
        /// Holds the last record decoded for this channel. IsAlarm reads it without touching the
        /// device.
        /// </summary>
        TelmeTro.RPMData rpmSingleData = new TelmeTro.RPMData();
        ushort slaveID = 0;
        public CounterInfo_ECATRPM(d.DevType deviceType, int deviceID, int slaveID,  int channel) : base(deviceType, deviceID, channel) { this.slaveID = (ushort)slaveID; }
        public override uint CntValue
        {
            get
            {
                // Fetches the pointer to input PDO 0 of this slave. On a non-zero errorCode
                // nothing is decoded, and the getter returns the previous cntValue.
                pBuf = TelmeTro.SafeNativeMethods.ecSlv_InPDO_GetBufPtr(deviceID, slaveID, 0, ref errorCode);
                if (errorCode == 0)
                {
                    // Channel records sit 3 bytes apart in the buffer. For example, channel 2 is
                    // decoded from pBuf + 6.
                    rpmSingleData = (TelmeTro.RPMData)Marshal.PtrToStructure((IntPtr)pBuf + channel * 3, rpmSingleData.GetType());
                    cntValue = rpmSingleData.rpmValue;
                }
                ucLogView.sLog.Add(name, "ecSlv_InPDO_GetBufPtr", String.Format("netID = {0}. slavePhysAddr = {1}. pdoIndex = 0. pBuf = {2}. cntValue = {3}", deviceID, slaveID, pBuf, cntValue), errorCode, 3);
                return cntValue;
            }
        }
        /// <summary>
        /// Reflects the record from the most recent successful CntValue read. Before any read, it
        /// uses a freshly constructed RPMData.
        /// </summary>
        public override bool IsAlarm
        {
            get
            {
                return rpmSingleData.isAlarm == 1;
            }
        }
    }

    /// <summary>
    /// Per-device record holding identity, version strings and the forms or motion objects created
    /// for each function of the board.
    /// </summary>
    public class DeviceInfo
    {
        public readonly int deviceNumber;
        public readonly d.DevType deviceType;
        public readonly IntPtr hDevice;
        public string name;
        /// <summary>
        /// Exposed read-only through ID. The native firmware and unload calls take this value as
        /// the board identifier.
        /// </summary>
        private readonly int deviceID;
        public readonly d.DeviceProperty deviceProperty;

        public int ID { get { return deviceID; } }

        public DeviceInfo(string deviceName, d.DevType deviceType, int deviceID, bool isInstalled)
            : this(deviceName, deviceType, deviceID, IntPtr.Zero, isInstalled) { }

        /// <summary>
        /// GetVerison's EtherCAT branch reads motionList[0], so it needs at least one motion entry.
        /// If the list is empty, the exception is caught and the method returns -1.
        /// </summary>
        public List<DeviceInfo_Motion> motionList = new List<DeviceInfo_Motion>();
        public List<formDIO> diList = new List<formDIO>();
        public List<formDIO> doList = new List<formDIO>();
        public List<formAI> aiList = new List<formAI>();
        public List<formAO> aoList = new List<formAO>();
        public List<formCounter> cntList = new List<formCounter>();
        public List<formPG> pgList = new List<formPG>();
        int errorCode = 0;
        /// <summary>
        /// The version strings stay empty until GetVerison or GetFwVersion fills them. The
        /// comparison texts keep "Not compared" for any pair that the type's branch does not set.
        /// </summary>
        public bool isInstalled = false;
        public bool canLoad = true;
        public string ver_Fw = string.Empty;
        public string ver_Drv = string.Empty;
        public string ver_Lib = string.Empty;
        public string comp_Fw_Drv = "Not compared";
        public string comp_Fw_Lib = "Not compared";
        public string comp_Drv_Lib = "Not compared";
        public string ver_Corr_Drv = "Not compared";
        public string ver_Corr_Lib = "Not compared";

        public DeviceInfo(string deviceName, d.DevType deviceType, int deviceID, IntPtr hDevice, bool isInstalled)
        {
            this.deviceType = deviceType;
            name = deviceName;
            this.deviceID = deviceID;
            this.isInstalled = isInstalled;
            // The device number equals the count of MotionBuilder4.List.device at construction
            // time. The first device created therefore gets 0.
            deviceNumber = MotionBuilder4.List.device.Count;
            this.hDevice = hDevice;
            // Only the listed types get a property group. DAQ and CNet types keep the enum's
            // default value.
            switch (deviceType)
            {
                case d.DevType.cEIP:
                case d.DevType.PCI_Pulse:
                    deviceProperty = d.DeviceProperty.PULSE;
                    break;
                case d.DevType.RTEX:
                case d.DevType.MLink2:
                case d.DevType.MLink3:
                case d.DevType.SSCNET3:
                    deviceProperty = d.DeviceProperty.NEMO;
                    break;
                case d.DevType.EtherCAT:
                case d.DevType.Soft_EtherCAT:
                    deviceProperty = d.DeviceProperty.ETHERCAT;
                    break;
            }
        }

        /// <summary>
        /// Drops the references to all per-function lists. After this, the indexer and any list
        /// access throw NullReferenceException.
        /// </summary>
        public void Dispose()
        {
            motionList = null;
            diList = null; doList = null;
            aiList = null; aoList = null;
            pgList = null; cntList = null;
        }

        /// <summary>
        /// Returns 0 on success. On any exception it logs the message with code 100 and returns -1,
        /// and fields already set before the failure keep their new values.
        /// </summary>
        public int GetVerison()
        {
            try
            {
                // The enum value indexes List.infoList. Column 0 names the CSV file, column 1 the
                // driver file without its .sys extension, and column 2 the library file in the
                // system directory.
                int boardIndex = (int)deviceType;
                string fullPathDrv = String.Format(@"{0}\drivers\{1}.sys", Environment.SystemDirectory, List.infoList[boardIndex][1].Trim());
                string fullPathLib = String.Format(@"{0}\{1}", Environment.SystemDirectory, List.infoList[boardIndex][2].Trim());
                if (File.Exists(fullPathDrv)) ver_Drv = Func.fileVersionInfo(fullPathDrv);
                if (File.Exists(fullPathLib)) ver_Lib = Func.fileVersionInfo(fullPathLib).Replace(",", ".").Replace(" ", "");
                // GetFwVersion fills ver_Fw only for the four network types it switches on. For
                // EtherCAT it returns at once, and the EtherCAT branch below sets ver_Fw instead.
                if (deviceProperty.HasFlag(d.DeviceProperty.NEMO) || deviceProperty.HasFlag(d.DeviceProperty.ETHERCAT)) GetFwVersion();
                string compareFile = String.Format(@"{0}\Data\VersionCompability\{1}.csv", Application.StartupPath, List.infoList[boardIndex][0]);
                List<string[]> compareData = new List<string[]>();

                switch (deviceType)
                {
                    case d.DevType.EtherCAT:
                        TelmeTro.TEcFileVerInfo_SDK EcSDK_verInfo = new TelmeTro.TEcFileVerInfo_SDK();
                        TelmeTro.TEcFileVerInfo_WDM WDM_verInfo = new TelmeTro.TEcFileVerInfo_WDM();
                        TelmeTro.TEcFileVerInfo_FW FW_verInfo = new TelmeTro.TEcFileVerInfo_FW();
                        // The native call fills three version structures and their comparison
                        // results in one pass. The results are then mapped to text below.
                        TelmeTro.SafeNativeMethods.ecNet_GetVerInfo(motionList[0].ID, ref EcSDK_verInfo, ref WDM_verInfo, ref FW_verInfo, ref errorCode);
                        ucLogView.sLog.Add(motionList[0].ID.ToString(), "ecNet_GetVerInfo", "", errorCode, 1);
                        ver_Fw = String.Format("{0}.{1}.{2}.{3}", FW_verInfo.CurVer.MajorVer, FW_verInfo.CurVer.MinorVer, FW_verInfo.CurVer.BuildNo, FW_verInfo.CurVer.RevNo);
                        switch (EcSDK_verInfo.nFwCompResult)
                        {
                            case -1: comp_Fw_Lib = "Library version is higher than the Firmware"; break;
                            case -2: comp_Fw_Lib = "Library version is lower than the Firmware"; break;
                            case 1: comp_Fw_Lib = "OK"; break;
                            default: comp_Fw_Lib = "Firmware Version is invalid"; break;
                        }
                        switch (WDM_verInfo.nFwCompResult)
                        {
                            case -1: comp_Fw_Drv = "Driver version is higher than the Firmware"; break;
                            case -2: comp_Fw_Drv = "Driver version is lower than the Firmware"; break;
                            case 1: comp_Fw_Drv = "OK"; break;
                            default: comp_Fw_Drv = "Firmware Version is invalid"; break;
                        }
                        switch (EcSDK_verInfo.nWdmCompResult)
                        {
                            case -1: comp_Drv_Lib = "Driver version is lower than the Library"; break;
                            case -2: comp_Drv_Lib = "Library version is lower than the Driver"; break;
                            case 1: comp_Drv_Lib = "OK"; break;
                            default: comp_Drv_Lib = "Driver Version is invalid"; break;
                        }
                        break;

                    // For these types, rows are matched by driver version, and column 1 of the
                    // matching row holds the library version expected with that driver.
                    case d.DevType.PCI_Pulse:
                    case d.DevType.DAQ_SD:
                    case d.DevType.DAQ_LX:
                    case d.DevType.DAQ_DX:
                    case d.DevType.CNet:
                        using (var reader = new StreamReader(compareFile))
                        {
                            while (!reader.EndOfStream)
                            {
                                var line = reader.ReadLine().Trim();
                                var values = line.Split(',');
                                compareData.Add(values);
                            }
                        }
                        // Contains on a string[] is an exact match against any column of the row,
                        // and Find takes the first matching row.
                        if (!compareData.Exists(x => x.Contains(ver_Drv)))
                        {
                            comp_Drv_Lib = "UNKNOWN";
                        }
                        else
                        {
                            string[] findData = compareData.Find(x => x.Contains(ver_Drv));
                            if (findData[1] == ver_Lib) comp_Drv_Lib = "OK";
                            else
                            {
                                if (Convert.ToInt32(ver_Lib.Replace(".", "").Replace(" ", "")) > Convert.ToInt32(findData[1].Replace(".", "").Replace(" ", ""))) comp_Drv_Lib = "Library version is higher than the Driver";
                                else comp_Drv_Lib = "Library version is lower than the Driver";
                                // Records the library version the table pairs with this driver,
                                // for display next to the result.
                                ver_Corr_Lib = findData[1].ToString();
                            }
                        }
                        break;

                    // For these network types, rows are matched by firmware version. Column 1
                    // holds the expected driver version and column 2 the expected library version.
                    case d.DevType.RTEX:
                    case d.DevType.MLink2:
                    case d.DevType.MLink3:
                    case d.DevType.SSCNET3:
                        using (var reader = new StreamReader(compareFile))
                        {
                            while (!reader.EndOfStream)
                            {
                                var line = reader.ReadLine().Trim();
                                var values = line.Split(',');
                                compareData.Add(values);
                            }
                        }
                        if (!compareData.Exists(x => x.Contains(ver_Fw)))
                        {
                            comp_Fw_Drv = "UNKNOWN";
                            comp_Fw_Lib = "UNKNOWN";
                            comp_Drv_Lib = "UNKNOWN";
                        }
                        else
                        {
                            string[] findData = compareData.Find(x => x.Contains(ver_Fw));
                            // When the driver differs from the table, the firmware is compared
                            // with both driver and library. comp_Drv_Lib is left unchanged in this
                            // path.
                            if (findData[1] != ver_Drv)
                            {
                                if (Convert.ToInt32(ver_Drv.Replace(".", "").Replace(" ", "")) > Convert.ToInt32(findData[1].Replace(".", "").Replace(" ", ""))) comp_Fw_Drv = "Driver version is higher than the Firmware";
                                else comp_Fw_Drv = "Driver version is lower than the Firmware";
                                ver_Corr_Drv = findData[1].ToString();

                                // Three outcomes for the library: higher, lower, or equal after
                                // the dots are stripped. Only the last is reported as OK.
                                if (Convert.ToInt32(ver_Lib.Replace(".", "").Replace(" ", "")) > Convert.ToInt32(findData[2].Replace(".", "").Replace(" ", ""))) comp_Fw_Lib = "Library version is higher than the Firmware";
                                else if (Convert.ToInt32(ver_Lib.Replace(".", "").Replace(" ", "")) < Convert.ToInt32(findData[2].Replace(".", "").Replace(" ", ""))) comp_Fw_Lib = "Library version is lower than the Firmware";
                                else comp_Fw_Lib = "OK";
                                ver_Corr_Lib = findData[2].ToString();
                            }
                            else
                            {
                                comp_Fw_Drv = "OK"; //드라이버 버전 OK
                                if (findData[2] == ver_Lib) //라이브러리도 똑같으면
                                {
                                    comp_Fw_Lib = "OK";
                                    comp_Drv_Lib = "OK";
                                }
                                else
                                {
                                    if (Convert.ToInt32(ver_Lib.Replace(".", "").Replace(" ", "")) > Convert.ToInt32(findData[2].Replace(".", "").Replace(" ", ""))) comp_Drv_Lib = "Library version is higher than the Driver";
                                    else comp_Drv_Lib = "Library version is lower than the Driver";
                                    ver_Corr_Lib = findData[2].ToString();
                                }
                            }
                        }

                        break;

                    case d.DevType.cEIP:
                        int data = (int)eCemOperCode.GET_EC_INFO;
                        double[] sndPacket = new double[10];
                        double[] rcvPacket = new double[10];
                        // One value is sent and one received, even though both packets have room
                        // for 10.
                        int sndMaxSize = 1;
                        int rcvMaxSize = 1;
                        errorCode = CEDLL.SafeNativeMethods.cemAdvManualPacket(deviceID, data, sndPacket, sndMaxSize, rcvPacket, rcvMaxSize, 0, 0);
                        if (errorCode == 0)
                        {
                            string testdata = rcvPacket[0].ToString();
                            ver_Fw = testdata.Substring(0, 1) + "." + testdata.Substring(1, testdata.Length - 1) + ".0" + ".0";
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                ucLogView.sLog.Add(name, "GetVersion", e.Message.ToString(), 100, 0);
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Reads the firmware version of RTEX, MLink3, SSCNET3 and MLink2 boards. Any other type
        /// returns without changing ver_Fw or logging.
        /// </summary>
        public void GetFwVersion()
        {
            int fwVerMs = 0, fwVerLs = 0;
            switch (deviceType)
            {
                case d.DevType.RTEX: errorCode = WelredexRTEX.SafeNativeMethods.AdvFwGetVersion(ID, ref fwVerMs, ref fwVerLs); break;
                case d.DevType.MLink3: errorCode = ZalbeRel.SafeNativeMethods.AdvFwGetVersion(ID, ref fwVerMs, ref fwVerLs); break;
                case d.DevType.SSCNET3: errorCode = WelredexSSCNET3.SafeNativeMethods.AdvFwGetVersion(ID, ref fwVerMs, ref fwVerLs); break;
                case d.DevType.MLink2: errorCode = WelredexMLink2.SafeNativeMethods.AdvFwGetVersion(ID, ref fwVerMs, ref fwVerLs); break;
                default: return;
            }
            ver_Fw = String.Format("{0}.{1}.{2}.{3}", fwVerMs & 0xFF, (fwVerMs >> 16) & 0xFF, fwVerLs & 0xFF, (fwVerLs >> 16) & 0xFF);
            ucLogView.sLog.Add(name, "AdvFwGetVersion", String.Format("deviceID = {0}. fwVerMs = {1}. fwVerLs = {2}", ID, fwVerMs, fwVerLs), errorCode, 1);
        }
        /// <summary>
        /// Bounds are checked here so that a bad index raises ArgumentException instead of the
        /// list's own out-of-range exception.
        /// </summary>
        public DeviceInfo_Motion this[int index]
        {
            get { if (index < 0 || index >= motionList.Count) { throw new ArgumentException(); } return motionList[index]; }
        }
        /// <summary>
        /// Calls the unload routine for this device's type and returns errorCode. The DAQ and CNet
        /// branches do not store their call's result, so for them the value returned is whatever
        /// errorCode last held.
        /// </summary>
        public int UnloadDevice()
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.cEIP: //cEIP는 Controller Setting에서 언로드함.
                        break;
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmGnDeviceUnload();
                        break;
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.GnUnloadDevice();
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnUnloadDevice();
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnUnloadDevice();
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.GnUnloadDevice();
                        break;
                    // This unload routine reports its status through a ref argument instead of a
                    // return value.
                    case d.DevType.EtherCAT:
                        TelmeTro.SafeNativeMethods.ecGn_UnloadDevices(ref errorCode);
                        break;
                    case d.DevType.DAQ_SD:
                        WelredexDll.SafeNativeMethods.WELREDEX_UnloadDevice(hDevice);
                        break;
                    case d.DevType.DAQ_LX:
                        ComidasLX.SafeNativeMethods.COMILX_UnloadDevice(hDevice);
                        break;
                    case d.DevType.DAQ_DX:
                        WelredexDx.SafeNativeMethods.DX_GnUnloadDevice();
                        break;
                    case d.DevType.CNet:
                        CNet.SafeNativeMethods.cmnGnUnloadDevice();
                        break;
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged with code 100 but not rethrown, and the method still
                // returns the current errorCode.
                ucLogView.sLog.Add("", "UnloadDevice", e.Message.ToString(), 100, 0);
            }
            return errorCode;
        }
    }
}
