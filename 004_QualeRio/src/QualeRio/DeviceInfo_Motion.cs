/*
 * Wraps one motion-control device and sends each operation to the native library that matches its
 * deviceType, with cEIP, PCI_Pulse, RTEX, MLink3, SSCNET3, MLink2 and EtherCAT each handled in its
 * own branch. The constructors build the axis table. axisList holds one AxisInfo per axis in local
 * order, axisToIndex maps an axis ID to that position, and MonitorAxis.prvAxisMask gets one bit
 * per axis. Every native call stores its result in the shared errorCode field and logs it through
 * ucLogView.log, and most methods return that field. The emergency property and the reset and
 * query methods catch and log exceptions, while the constructors and the indexer can throw.
 */
using TelmeTro;
using WelredexMLink2;
using ZalbeRel;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace QualeRio
{
    public partial class DeviceInfo_Motion
    {
        /// <summary>
        /// Taken from List.device.Count at construction time, so it depends on how many devices
        /// were registered before this one.
        /// </summary>
        public readonly int deviceNumber;

        public readonly d.DevType deviceType;
        public string Name;
        readonly int deviceID;
        public MonitorAxis MonitorAxis;
        /// <summary>
        /// Set once in each constructor, but the EtherCAT branch of the first constructor assigns
        /// it again after scanning the bus, so AxisCount can differ from the value passed in.
        /// </summary>
        readonly int axisCount;
        readonly int nodeID;
        /// <summary>
        /// Created in both constructors, so IxMapIndex can read ixIndex without a prior setup call.
        /// </summary>
        public IxIndex _IxIndex;
        public readonly int axisOffset;

        /// <summary>
        /// Holds the last emergency state. The getter returns it unchanged when no query is made,
        /// as for EtherCAT once isEmergencyEnable is false or for a device type with no branch.
        /// </summary>
        int deviceEmergency;
        /// <summary>
        /// Filled by the GnGetEmergencyAll reads on the bus types and passed back into the set
        /// calls, so a write reuses whatever was last read or assigned here.
        /// </summary>
        public int isDecelStop;
        public int DeviceEmergency
        {
            // Queries the state through the library for deviceType, logs at level 4, and returns
            // the cached field. On an exception it returns errorCode instead of a state, so a
            // caller cannot tell the two apart by value alone.
            get
            {
                try
                {
                    if (deviceType == d.DevType.cEIP)
                    {
                        errorCode = CEDLL.SafeNativeMethods.ceGnEmergency_Get(deviceID, ref deviceEmergency);
                        ucLogView.log.Add(deviceID.ToString(), "ceGnEmergency_Get", string.Format("nodeID = {0}. state = {1}", deviceID, deviceEmergency), this.errorCode, 4);
                    }
                    else if (deviceType == d.DevType.PCI_Pulse)
                    {
                        errorCode = CMDLL.SafeNativeMethods.cmmGnGetEmergency(ref deviceEmergency);
                        ucLogView.log.Add(deviceID.ToString(), "cmmGnGetEmergency", string.Format("state = {0}", deviceEmergency), this.errorCode, 4);
                    }
                    else if (deviceType == d.DevType.RTEX)
                    {
                        errorCode = WelredexRTEX.SafeNativeMethods.GnGetEmergencyAll(ref isDecelStop, ref deviceEmergency);
                        ucLogView.log.Add(deviceID.ToString(), "GnGetEmergencyAll", string.Format("isDecelStop = {0}. state = {1}", isDecelStop, deviceEmergency), this.errorCode, 4);
                    }
                    else if (deviceType == d.DevType.MLink3)
                    {
                        errorCode = ZalbeRel.SafeNativeMethods.GnGetEmergencyAll(ref isDecelStop, ref deviceEmergency);
                        ucLogView.log.Add(deviceID.ToString(), "GnGetEmergencyAll", string.Format("isDecelStop = {0}. state = {1}", isDecelStop, deviceEmergency), this.errorCode, 4);
                    }
                    else if (deviceType == d.DevType.SSCNET3)
                    {
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetEmergencyAll(ref isDecelStop, ref deviceEmergency);
                        ucLogView.log.Add(deviceID.ToString(), "GnGetEmergencyAll", string.Format("isDecelStop = {0}. state = {1}", isDecelStop, deviceEmergency), this.errorCode, 4);
                    }
                    else if (deviceType == d.DevType.MLink2)
                    {
                        errorCode = WelredexMLink2.SafeNativeMethods.GnGetEmergencyAll(ref isDecelStop, ref deviceEmergency);
                        ucLogView.log.Add(deviceID.ToString(), "GnGetEmergencyAll", string.Format("isDecelStop = {0}. state = {1}", isDecelStop, deviceEmergency), this.errorCode, 4);
                    }
                    else if (deviceType == d.DevType.EtherCAT)
                    {
                        // The EtherCAT query runs only while isEmergencyEnable is true; otherwise
                        // the previous deviceEmergency is returned as is.
                        if (isEmergencyEnable)
                        {
                            // The library returns a bool, which is stored as 1 or 0, and its error
                            // code comes back through the ref errorCode argument.
                            deviceEmergency = TelmeTro.SafeNativeMethods.ecmSEMG_GetState(deviceID, ref errorCode) ? 1 : 0;
                            ucLogView.log.Add(deviceID.ToString(), "ecmSEMG_GetState", string.Format("state = {0}", deviceEmergency), this.errorCode, 4);
                        }
                    }
                    return deviceEmergency;
                }
                catch (EntryPointNotFoundException)
                {
                    // A missing native entry point turns off later EtherCAT queries by clearing
                    // isEmergencyEnable, and errorCode is returned in place of a state.
                    isEmergencyEnable = false;
                    return errorCode;
                }
                catch (Exception e)
                {
                    ucLogView.log.Add(Name, "GetEmergency", e);
                    return errorCode;
                }

            }
            // Writes value through the library for deviceType. PCI_Pulse and the four bus types
            // also send the current isDecelStop field, so assign isDecelStop before setting this
            // property when the stop style matters.
            set
            {
                try
                {
                    if (deviceType == d.DevType.cEIP)
                    {
                        errorCode = CEDLL.SafeNativeMethods.ceGnEmergency_Set(deviceID, value);
                        ucLogView.log.Add(Name, "ceGnEmergency_Set", string.Format("nodeID = {0}. state = {1}", deviceID, value), this.errorCode);
                    }
                    else if (deviceType == d.DevType.PCI_Pulse)
                    {
                        errorCode = CMDLL.SafeNativeMethods.cmmGnSetEmergency(value, isDecelStop);
                        ucLogView.log.Add(Name, "cmmGnSetEmergency", string.Format("enable = {0}. isDecelStop = {1}", value, isDecelStop), this.errorCode);
                    }
                    else if (deviceType == d.DevType.RTEX)
                    {
                        errorCode = WelredexRTEX.SafeNativeMethods.GnSetEmergencyAll(isDecelStop, value);
                        ucLogView.log.Add(Name, "GnSetEmergencyAll", string.Format("isDecelStop = {0}. enable = {1}", isDecelStop, value), this.errorCode);
                    }
                    else if (deviceType == d.DevType.MLink3)
                    {
                        errorCode = ZalbeRel.SafeNativeMethods.GnSetEmergencyAll(isDecelStop, value);
                        ucLogView.log.Add(Name, "GnSetEmergencyAll", string.Format("isDecelStop = {0}. enable = {1}", isDecelStop, value), this.errorCode);
                    }
                    else if (deviceType == d.DevType.SSCNET3)
                    {
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetEmergencyAll(isDecelStop, value);
                        ucLogView.log.Add(Name, "GnSetEmergencyAll", string.Format("isDecelStop = {0}. enable = {1}", isDecelStop, value), this.errorCode);
                    }
                    else if (deviceType == d.DevType.MLink2)
                    {
                        errorCode = WelredexMLink2.SafeNativeMethods.GnSetEmergencyAll(isDecelStop, value);
                        ucLogView.log.Add(Name, "GnSetEmergencyAll", string.Format("isDecelStop = {0}. enable = {1}", isDecelStop, value), this.errorCode);
                    }
                    else if (deviceType == d.DevType.EtherCAT)
                    {
                        // Both calls write into the same errorCode, so after this pair it holds
                        // only the result of ecmSEMG_SetState.
                        TelmeTro.SafeNativeMethods.ecmSEMG_SetStopMode(deviceID, true, ref errorCode);
                        TelmeTro.SafeNativeMethods.ecmSEMG_SetState(deviceID, value == 1, ref errorCode);
                        ucLogView.log.Add(deviceID.ToString(), "ecmSEMG_SetStopMode", string.Format("state = {0}", value == 1), this.errorCode);
                        // Entering the emergency state (value 1) on EtherCAT also calls SxStop for
                        // each local axis index from 0 to axisCount - 1, with both other arguments
                        // 0.
                        if (value == 1)
                        {
                            for (int i = 0; i < axisCount; i++)
                                SxStop(i, 0, 0);
                        }
                    }
                    if (errorCode != 0)
                        deviceEmergency = value;
                }
                catch (EntryPointNotFoundException)
                {
                    // A missing entry point is only logged, as not supported with code 100 at
                    // level 2; no state is changed.
                    ucLogView.log.Add(Name, "SetEmergency", "Not Supported (Version is lower)", 100, 2);
                }
                catch (Exception e)
                {
                    ucLogView.log.Add(Name, "SetEmergency", e);
                }
            }
        }

        /// <summary>
        /// Reads and writes the index kept in _IxIndex.
        /// </summary>
        public int IxMapIndex
        {
            get { return _IxIndex.ixIndex; }
            set
            {
                // Returning early on an unchanged value means _IxIndex.Change runs only when the
                // index actually changes.
                if (_IxIndex.ixIndex == value) return;
                _IxIndex.ixIndex = value;
                if (_IxIndex != null)
                    _IxIndex.Change(value);
            }
        }
        /// <summary>
        /// Resets the device through the library for its type. cEIP passes reset mode 2 for this
        /// node, and the bus types pass the fixed mask 0xFF. EtherCAT has no branch, so for it
        /// errorCode is returned as left by an earlier call.
        /// </summary>
        public int ResetDevice()
        {
            try
            {
                if (deviceType == d.DevType.cEIP)
                {
                    errorCode = CEDLL.SafeNativeMethods.ceGnResetNode(deviceID, 2);
                    ucLogView.log.Add(Name, "ceGnResetNode", string.Format("nodeID = {0}. resetMode = 2", deviceID), this.errorCode);
                }
                else if (deviceType == d.DevType.PCI_Pulse)
                {
                    errorCode = CMDLL.SafeNativeMethods.cmmGnDeviceReset();
                    ucLogView.log.Add(Name, "cmmGnDeviceReset", this.errorCode);
                }
                else if (deviceType == d.DevType.RTEX)
                {
                    errorCode = WelredexRTEX.SafeNativeMethods.GnResetDevice(deviceID, 0xFF);
                    ucLogView.log.Add(Name, "GnResetDevice", string.Format("deviceID = {0}. resetMask = 0xFF", deviceID), this.errorCode);
                }
                else if (deviceType == d.DevType.MLink3)
                {
                    errorCode = ZalbeRel.SafeNativeMethods.GnResetDevice(deviceID, 0xFF);
                    ucLogView.log.Add(Name, "GnResetDevice", string.Format("deviceID = {0}. resetMask = 0xFF", deviceID), this.errorCode);
                }
                else if (deviceType == d.DevType.SSCNET3)
                {
                    errorCode = WelredexSSCNET3.SafeNativeMethods.GnResetDevice(deviceID, 0xFF);
                    ucLogView.log.Add(Name, "GnResetDevice", string.Format("deviceID = {0}. resetMask = 0xFF", deviceID), this.errorCode);
                }
                else if (deviceType == d.DevType.MLink2)
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.GnResetDevice(deviceID, 0xFF);
                    ucLogView.log.Add(Name, "GnResetDevice", string.Format("deviceID = {0}. resetMask = 0xFF", deviceID), this.errorCode);
                }
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Name, "ResetDevice", e);
            }
            return errorCode;
        }
        /// <summary>
        /// Resets communication only on RTEX, MLink3, SSCNET3 and MLink2. For other types nothing
        /// is called and the previous errorCode is returned.
        /// </summary>
        public int ResetComm()
        {
            try
            {
                if (deviceType == d.DevType.RTEX)
                {
                    errorCode = WelredexRTEX.SafeNativeMethods.GnResetComm(deviceID);
                    ucLogView.log.Add(Name, "GnResetComm", string.Format("deviceID = {0}", deviceID), this.errorCode);
                }
                else if (deviceType == d.DevType.MLink3)
                {
                    errorCode = ZalbeRel.SafeNativeMethods.GnResetComm(deviceID);
                    ucLogView.log.Add(Name, "GnResetComm", string.Format("deviceID = {0}", deviceID), this.errorCode);
                }
                else if (deviceType == d.DevType.SSCNET3)
                {
                    errorCode = WelredexSSCNET3.SafeNativeMethods.GnResetComm(deviceID);
                    ucLogView.log.Add(Name, "GnResetComm", string.Format("deviceID = {0}", deviceID), this.errorCode);
                }
                else if (deviceType == d.DevType.MLink2)
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.GnResetComm(deviceID);
                    ucLogView.log.Add(Name, "GnResetComm", string.Format("deviceID = {0}", deviceID), this.errorCode);
                }
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Name, "GnResetComm", e);
            }
            return errorCode;
        }
        /// <summary>
        /// Forwards isReset unchanged to AdvFwSystemReset on the four bus types only; other types
        /// return the previous errorCode.
        /// </summary>
        public int ResetFW(int isReset)
        {
            try
            {
                if (deviceType == d.DevType.RTEX)
                {
                    errorCode = WelredexRTEX.SafeNativeMethods.AdvFwSystemReset(deviceID, isReset);
                    ucLogView.log.Add(Name, "AdvFwSystemReset", string.Format("deviceID = {0}. isReset = {1}", deviceID, isReset), this.errorCode);
                }
                else if (deviceType == d.DevType.MLink3)
                {
                    errorCode = ZalbeRel.SafeNativeMethods.AdvFwSystemReset(deviceID, isReset);
                    ucLogView.log.Add(Name, "AdvFwSystemReset", string.Format("deviceID = {0}. isReset = {1}", deviceID, isReset), this.errorCode);
                }
                else if (deviceType == d.DevType.SSCNET3)
                {
                    errorCode = WelredexSSCNET3.SafeNativeMethods.AdvFwSystemReset(deviceID, isReset);
                    ucLogView.log.Add(Name, "AdvFwSystemReset", string.Format("deviceID = {0}. isReset = {1}", deviceID, isReset), this.errorCode);
                }
                else if (deviceType == d.DevType.MLink2)
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.AdvFwSystemReset(deviceID, isReset);
                    ucLogView.log.Add(Name, "AdvFwSystemReset", string.Format("deviceID = {0}. isReset = {1}", deviceID, isReset), this.errorCode);
                }
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Name, "AdvFwSystemReset", e);
            }
            return errorCode;
        }
        /// <summary>
        /// Fills axisMapMask with one bit per mapped axis on the four bus types. For other types
        /// the mask keeps the value the caller passed in.
        /// </summary>
        public int GnGetAxisMap(ref int axisMapMask)
        {
            try
            {
                if (deviceType == d.DevType.RTEX)
                {
                    errorCode = WelredexRTEX.SafeNativeMethods.GnGetAxisMap(deviceID, ref axisMapMask);
                    ucLogView.log.Add(Name, "GnGetAxisMap", string.Format("deviceID = {0}. axisMapMask = {1}", deviceID, axisMapMask), this.errorCode);
                }
                else if (deviceType == d.DevType.MLink3)
                {
                    errorCode = ZalbeRel.SafeNativeMethods.GnGetAxisMap(deviceID, ref axisMapMask);
                    ucLogView.log.Add(Name, "GnGetAxisMap", string.Format("deviceID = {0}. axisMapMask = {1}", deviceID, axisMapMask), this.errorCode);
                }
                else if (deviceType == d.DevType.SSCNET3)
                {
                    errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetAxisMap(deviceID, ref axisMapMask);
                    ucLogView.log.Add(Name, "GnGetAxisMap", string.Format("deviceID = {0}. axisMapMask = {1}", deviceID, axisMapMask), this.errorCode);
                }
                else if (deviceType == d.DevType.MLink2)
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.GnGetAxisMap(deviceID, ref axisMapMask);
                    ucLogView.log.Add(Name, "GnGetAxisMap", string.Format("deviceID = {0}. axisMapMask = {1}", deviceID, axisMapMask), this.errorCode);
                }
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Name, "GnGetAxisMap", e);
            }
            return errorCode;
        }
        /// <summary>
        /// On RTEX and MLink3 the node info is read and logged, but the method then returns -1.
        /// SSCNET3 returns -1 without a call, and only MLink2 returns the library's own code. The
        /// constructor relies on -1 to add an axis without checking the slave type.
        /// </summary>
        public int GnGetNodeInfo(int axisID, ref WelredexNEMO_Def.SafeNativeMethods.SlaveInfo slaveInfo)
        {
            try
            {
                if (deviceType == d.DevType.RTEX)
                {
                    errorCode = WelredexRTEX.SafeNativeMethods.GnGetNodeInfo(deviceID, axisID, ref slaveInfo);
                    ucLogView.log.Add(Name, "GnGetNodeInfo", string.Format("deviceID = {0}. slaveInfo.nNumModule = {1}. slaveInfo.nSlaveType = {2}", deviceID, slaveInfo.nNumModule, slaveInfo.nSlaveType), this.errorCode);
                    // Replaces the library result, so the caller never sees the RTEX status here;
                    // slaveInfo still holds whatever the call filled in.
                    errorCode = -1;
                }
                else if (deviceType == d.DevType.MLink3)
                {
                    errorCode = ZalbeRel.SafeNativeMethods.GnGetNodeInfo(deviceID, axisID, ref slaveInfo);
                    ucLogView.log.Add(Name, "GnGetNodeInfo", string.Format("deviceID = {0}. slaveInfo.nNumModule = {1}. slaveInfo.nSlaveType = {2}", deviceID, slaveInfo.nNumModule, slaveInfo.nSlaveType), this.errorCode);
                    errorCode = -1;
                }
                else if (deviceType == d.DevType.SSCNET3)
                {
                    // No node query is made for SSCNET3, and slaveInfo keeps its previous
                    // contents.
                    errorCode = -1;
                }
                else if (deviceType == d.DevType.MLink2)
                {
                    errorCode = WelredexMLink2.SafeNativeMethods.GnGetNodeInfo(deviceID, axisID, ref slaveInfo);
                    ucLogView.log.Add(Name, "GnGetNodeInfo", string.Format("deviceID = {0}. slaveInfo.nNumModule = {1}. slaveInfo.nSlaveType = {2}", deviceID, slaveInfo.nNumModule, slaveInfo.nSlaveType), this.errorCode);
                }
            }
            catch (Exception e)
            {
                ucLogView.log.Add(Name, "GnGetNodeInfo", e);
            }
            return errorCode;
        }

        /// <summary>
        /// Flag and speed arrays for the application-level ix motion. The first constructor sets
        /// both five-element arrays and their modes to defaults, and the second constructor leaves
        /// them at zero.
        /// </summary>
        public int isIxAppVectorSpeed = 0;
        public double[] ixAppMasterSpeed = new double[5];
        public double[] ixAppVectorSpeed = new double[5];

        public int AxisCount
        {
            get { return axisCount; }
        }
        /// <summary>
        /// One AxisInfo per axis in the order the constructor found them; the indexer reads from
        /// this list by local position.
        /// </summary>
        public List<AxisInfo> axisList = new List<AxisInfo>();
        /// <summary>
        /// Maps an axis ID to its position in axisList. Each key is added with Dictionary.Add, so a
        /// repeated ID in the non-EtherCAT branches would throw during construction.
        /// </summary>
        public Dictionary<int, int> axisToIndex = new Dictionary<int, int>();
        public int isIxVectorSpeed = 0;
        public int ixSpeedMode = 2;
        public double[] ixSpeed = new double[5];
        public int lmIndex = 0;
        public int lmAxisMask = 0;
        /// <summary>
        /// Fifteen flags. The cEIP and PCI_Pulse branches clear index 6, and the second constructor
        /// replaces the whole array with six entries.
        /// </summary>
        public bool[] positionItem = { true, true, false, false, true, true, true, false, false, false, false, false, false, false, false };
        private byte tempByte = 0;
        public readonly WelredexCommon.Definition.DeviceProperty deviceProperty;
        private WelredexCommon.Definition.DevType slaveNodeType;

        public int ID
        {
            get { return deviceID; }
        }
        public int mioItemCount = 0;
        public int mxAxesCount = 0;
        public int ixAxesCount = 0;
        /// <summary>
        /// Assigned per device type in the constructors. Each time, mioItemCount is set to the
        /// number of true entries in it, so keep the two in step when editing either.
        /// </summary>
        public bool[] mioItem;
        private StringBuilder mxAxesList = new StringBuilder();
        private StringBuilder mxDistList = new StringBuilder();
        private StringBuilder ixAxes = new StringBuilder();
        private StringBuilder ixDist = new StringBuilder();
        public bool isRepeatMx;
        public bool isRepeatIxLine;
        public bool isRepeatIxArc;
        public int ixAppMasterSpeedMode;
        public int ixAppVectorSpeedMode;
        

        /// <summary>
        /// Shared by every native call on this instance and returned by most methods, so it always
        /// reflects the most recent call, not necessarily the one just requested.
        /// </summary>
        public int errorCode = 0;
        /// <summary>
        /// Static across all devices; it grows to the largest axis count any constructed device
        /// reported and never shrinks here.
        /// </summary>
        public static int maxAxisCount = 0;
        public bool isEmergencyEnable = true;// 兼容EtherCAT与gnlib老版本的状态

        //条件锁存
        private bool ixSdEnable = false;
        private int ixSdChannel = 0;
        private int ixSdMapIndex = 0;
        private bool ixSdInvertLogic = false;
        private uint ixSdlogicBitAddr = 0;
        private int ixSdFilterCount = 0;
        private double ixSdSpeed = 0;
        private bool ixSdLatchMode = false;
        private int ixSdOffsetType = 0;
        private double ixSdOffset = 0;
        private int ixSdOffsetAxis = 0;
        private bool ixSdEnable_f = false;
        private int ixSdChannel_f = 0;
        private bool ixSdInvertLogic_f = false;
        private int ixSdFilterCount_f = 0;
        private double ixSdSpeed_f = 0;
        private bool ixSdLatchMode_f = false;
        private int ixSdOffsetType_f = 0;
        private double ixSdOffset_f = 0;
        private int ixSdOffsetAxis_f = 0;

        /// <summary>
        /// Builds the axis table according to deviceType, then sets the default application speeds.
        /// cEIP and PCI_Pulse use the given count and offset, the bus types walk the mask from
        /// GnGetAxisMap, and EtherCAT asks the library for its axis list.
        /// </summary>
        public DeviceInfo_Motion(d.DevType deviceType, d.DeviceProperty deviceProperty, int deviceID, int axisCount, int axisOffset)
        {
            MonitorAxis = new MonitorAxis();
            _IxIndex = new IxIndex();
            this.deviceNumber = List.device.Count;
            this.deviceType = deviceType;
            this.deviceID = deviceID;
            this.axisCount = axisCount;
            this.axisOffset = axisOffset;
            this.deviceProperty = deviceProperty;

            MonitorAxis.axisCount = axisCount;
            int axisMapMask = 0;
            WelredexNEMO_Def.SafeNativeMethods.SlaveInfo slaveInfo = new WelredexNEMO_Def.SafeNativeMethods.SlaveInfo();
            // Axis.emptyAxis is created once, by the first device with no axes, and later devices
            // reuse it.
            if (axisCount == 0 && Axis.emptyAxis == null)
                Axis.emptyAxis = new AxisInfo(d.DevType.EMPTY, -1, -1, -1, false, 0, 0);
            if (axisCount > maxAxisCount) maxAxisCount = axisCount;

            switch (deviceType)
            {
                case d.DevType.cEIP:
                    for (int i = 0; i < axisCount; i++)
                    {
                        axisList.Add(new AxisInfo(d.DevType.cEIP, deviceID, i, i + axisOffset, false, 0, 0));
                        // Axis IDs are shifted by axisOffset. For example, offset 4 and two axes
                        // set bits 4 and 5 (adding 48 to the mask) and give axisToIndex {4:0,
                        // 5:1}.
                        MonitorAxis.prvAxisMask += 1 << (i + axisOffset);
                        axisToIndex.Add(i + axisOffset, i);
                        // cEIP enables the actual-speed check per axis ID, while PCI_Pulse below
                        // enables it once for the whole device.
                        errorCode = CEDLL.SafeNativeMethods.cemCfgActSpdCheck_Set(i + axisOffset, 1, 50);
                        ucLogView.log.Add((i + axisOffset).ToString(), "cemCfgActSpdCheck_Set", "isEnable = 1. interval = 50", errorCode, 2);
                    }
                    this.positionItem[6] = false;
                    this.mioItem = new bool[] { true, true, true, true, true, false, false, false, false, true, false, false, false, false, false, false, false, false, false };
                    // Six matches the six true entries in the array above.
                    this.mioItemCount = 6;
                    break;
                case d.DevType.PCI_Pulse:
                    errorCode = CMDLL.SafeNativeMethods.cmmCfgSetActSpdCheck(1, 50);
                    ucLogView.log.Add(deviceID.ToString(), "cmmCfgSetActSpdCheck", "isEnable = 1. interval = 50", errorCode, 2);
                    for (int i = 0; i < axisCount; i++)
                    {
                        axisList.Add(new AxisInfo(d.DevType.PCI_Pulse, deviceID, i, i + axisOffset, false, 0, 0));
                        MonitorAxis.prvAxisMask += 1 << (i + axisOffset);
                        axisToIndex.Add(i + axisOffset, i);
                    }
                    this.positionItem[6] = false;
                    this.mioItem = new bool[] { true, true, true, true, true, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false };
                    this.mioItemCount = 6;
                    break;
                case d.DevType.RTEX:
                case d.DevType.MLink2:
                case d.DevType.MLink3:
                case d.DevType.SSCNET3:
                    // Bit i of axisMapMask marks axis ID i on the bus.
                    errorCode = GnGetAxisMap(ref axisMapMask);

                    // The loop ends once prvAxisMask reaches the map, not after a fixed count.
                    // Starting from 0 with a map of 11 (binary 1011), bits 0, 1 and 3 are added,
                    // bit 2 is skipped, and the loop stops at 11. A map of zero or below adds no
                    // axes.
                    for (int i = 0; MonitorAxis.prvAxisMask < axisMapMask; i++)
                    {
                        if (((axisMapMask >> i) & 1) == 0)
                            continue;
                        MonitorAxis.prvAxisMask += 1 << i;

                        errorCode = GnGetNodeInfo(i, ref slaveInfo);
                        // axisToIndex gets an entry only for a bit that becomes an axis, and it
                        // maps to axisList.Count, which is the index that axis will take.
                        if (errorCode == -1 || (errorCode == 0 && slaveInfo.nSlaveType == 0x00))
                            axisToIndex.Add(i, axisList.Count);
                        // With GnGetNodeInfo returning -1 for RTEX, MLink3 and SSCNET3, every
                        // mapped bit becomes an axis there. Only MLink2 keeps just the nodes whose
                        // nSlaveType is 0x00.
                        if (errorCode == -1)
                            axisList.Add(new AxisInfo(deviceType, deviceID, axisList.Count, i, false, (uint)deviceType, 0));
                        else if (errorCode == 0)
                        {
                            if (slaveInfo.nSlaveType == 0x00)
                                axisList.Add(new AxisInfo(deviceType, deviceID, axisList.Count, i, false, (uint)deviceType, 0));
                        }
                    }
                    this.mioItem = new bool[] { true, false, false, false, true, true, true, false, true, true, true, false, false, false, false, false, false, false, false };
                    this.mioItemCount = 7;
                    break;
                case d.DevType.EtherCAT:
                    // The library fills at most 64 axis IDs and returns how many it wrote.
                    // Array.Resize trims the buffer to that count, overwriting the axisCount
                    // parameter but not the field.
                    byte[] axisIDList = new byte[64];
                    axisCount = TelmeTro.SafeNativeMethods.ecmGn_GetAxisList(deviceID, axisIDList, 64, ref errorCode);
                    Array.Resize(ref axisIDList, axisCount);
                    List<byte> axisList2 = new List<byte>(axisIDList);
                    ucLogView.log.Add(deviceID.ToString(), "ecmGn_GetAxisList", string.Format("axisCount = {0}", axisCount), this.errorCode);
                    try
                    {
                        int slaveIndex = 0;
                        TelmeTro.TEcSlaveCfg tslaveCfg = new TelmeTro.TEcSlaveCfg();
                        // When the library count matches the expected count, each listed axis ID
                        // is used directly. Otherwise the slaves are scanned one by one to rebuild
                        // the table.
                        if (axisCount == this.axisCount)
                        {
                            for (int i = 0; i < this.axisCount; i++)
                            {
                                slaveIndex = TelmeTro.SafeNativeMethods.ecmGn_AxisToSlaveIndex(deviceID, axisIDList[i], ref errorCode);
                                TelmeTro.SafeNativeMethods.ecCfg_GetSlaveConfig(deviceID, slaveIndex, ref tslaveCfg, ref errorCode);
                                if (!axisToIndex.ContainsKey(axisIDList[i])) axisToIndex.Add(axisIDList[i], axisList.Count);
                                axisList.Add(new AxisInfo(d.DevType.EtherCAT, deviceID, axisList.Count, axisIDList[i], false, tslaveCfg.VendId, (int)tslaveCfg.ProdCode));
                                // axisList starts empty in this branch, so axisList[i] is the
                                // entry just added, and its ID selects the mask bit.
                                this.MonitorAxis.prvAxisMask += 1 << this.axisList[i].ID;
                            }
                        }
                        else
                        {
                            // The field axisCount is reset to zero and then counted up again as
                            // axes are found during the scan.
                            uint totalSlaveNum = TelmeTro.SafeNativeMethods.ecNet_ScanSlaves(deviceID, ref errorCode);
                            this.axisCount = 0;
                            // Scanning starts at slave index 1, so slave 0 is never examined.
                            for (slaveIndex = 1; slaveIndex < totalSlaveNum; slaveIndex++)
                            {
                                tslaveCfg = new TelmeTro.TEcSlaveCfg();
                                TelmeTro.SafeNativeMethods.ecCfg_GetSlaveConfig(deviceID, slaveIndex, ref tslaveCfg, ref errorCode);
                                if (tslaveCfg.AxisType == 1)
                                {
                                    // A single-axis slave takes the next unused ID from
                                    // axisIDList, and only while the library's count still has IDs
                                    // left to hand out.
                                    if (axisCount > this.axisCount)
                                    {
                                        byte axisIndex = axisIDList[this.axisCount];
                                        if (!axisToIndex.ContainsKey(axisIndex)) axisToIndex.Add(axisIndex, axisList.Count);
                                        axisList.Add(new AxisInfo(d.DevType.EtherCAT, deviceID, axisList.Count, axisIndex, false, tslaveCfg.VendId, (int)tslaveCfg.ProdCode));
                                        this.MonitorAxis.prvAxisMask += 1 << axisIndex;
                                        this.axisCount++;
                                    }
                                }
                                else
                                {
                                    int moduleAxisNum = 0;
                                    // Only the listed product codes are treated as multi-axis
                                    // modules, with 2 or 6 axes each.
                                    switch (tslaveCfg.ProdCode)
                                    {
                                        case 0x50324762:
                                        case 0x5032D752:
                                            moduleAxisNum = 2;
                                            break;
                                        case 0x50323766:
                                            moduleAxisNum = 6;
                                            break;
                                        default:
                                            // This continue skips to the next slave in the for
                                            // loop, so a slave with another product code adds no
                                            // axes.
                                            continue;
                                    }
                                    this.axisCount += moduleAxisNum;
                                    for (int i = 0; i < moduleAxisNum; i++)
                                    {
                                        axisList.Add(new AxisInfo(d.DevType.EtherCAT, deviceID, axisList.Count, slaveIndex, true, tslaveCfg.VendId, (int)tslaveCfg.ProdCode));
                                        // Module axes use the slave index as their ID and set bits
                                        // from slaveIndex - 1 upward. A 2-axis module at slave 3
                                        // sets bits 2 and 3, adding 12 to the mask. These axes get
                                        // no axisToIndex entry.
                                        this.MonitorAxis.prvAxisMask += 1 << ((slaveIndex - 1) + i);
                                    }
                                }
                            }
                        }
                        // Recomputed here because the scan may have changed this.axisCount after
                        // the earlier check at the start of the constructor.
                        if (this.axisCount > maxAxisCount) maxAxisCount = this.axisCount;
                    }
                    catch (ArgumentException)
                    {
                        // Any ArgumentException from the EtherCAT setup leaves the constructor as
                        // a new ArgumentException, so construction fails.
                        throw new ArgumentException();
                    }
                    finally
                    {
                        // Runs whether or not the setup threw, so mioItem, its count and the
                        // ETHERCAT property are always set for this type.
                        this.mioItem = new bool[] { true, false, false, true, false, false, false, true, false, false, false, false, false, false, false, true, true, true, true, false, false, false, false };
                        this.mioItemCount = 7;
                        this.deviceProperty = WelredexCommon.Definition.DeviceProperty.ETHERCAT;
                    }
                    break;
            }
            // Default application speeds are used until a caller changes them. The master array is
            // set to 100 for all five entries, and the vector array uses separate values per
            // entry.
            this.ixAppMasterSpeedMode = 2;
            this.ixAppMasterSpeed[0] = 100;
            this.ixAppMasterSpeed[1] = 100;
            this.ixAppMasterSpeed[2] = 100;
            this.ixAppMasterSpeed[3] = 100;
            this.ixAppMasterSpeed[4] = 100;
            this.ixAppVectorSpeedMode = 2;
            this.ixAppVectorSpeed[0] = 100000;
            this.ixAppVectorSpeed[1] = 1000000;
            this.ixAppVectorSpeed[2] = 1000000;
            this.ixAppVectorSpeed[3] = 0;
            this.ixAppVectorSpeed[4] = 0;
        }

        /// <summary>
        /// Builds a node-style device with a fixed axis count. Each axis carries nodeID, and the ix
        /// speed defaults set by the first constructor are not applied here.
        /// </summary>
        public DeviceInfo_Motion(d.DevType deviceType, int deviceID, int nodeID, int axisCount, int axisOffset)
        {
            MonitorAxis = new MonitorAxis();
            _IxIndex = new IxIndex();
            this.deviceNumber = List.device.Count;
            this.deviceType = deviceType;
            this.deviceID = deviceID;
            this.nodeID = nodeID;
            this.axisCount = axisCount;
            this.axisOffset = axisOffset;
            this.MonitorAxis.axisCount = axisCount;
            if(axisCount == 0 && Axis.emptyAxis == null)
                Axis.emptyAxis = new AxisInfo(d.DevType.EMPTY, -1, -1, -1, false, 0, 0);

            this.slaveNodeType = this.deviceType;
            for (int i = 0; i < axisCount; i++)
            {
                // The AxisInfo ID is the plain index i, while the mask bit and the axisToIndex key
                // are shifted by axisOffset, so the two differ whenever the offset is nonzero.
                axisList.Add(new AxisInfo(this.slaveNodeType, deviceID, i, i, false, 0, nodeID));
                this.MonitorAxis.prvAxisMask += 1 << (i + axisOffset);
                axisToIndex.Add(i + axisOffset, i);
            }
            // Replaces the 15-entry default with six entries, so code that reads positionItem must
            // use its Length for these devices.
            this.positionItem = new bool[] { true, true, false, false, true, true };
            this.mioItem = new bool[] { true, true, true, true, true, false, false, false, false, true, false, false, false, false, false, false, false, false, false };
            this.mioItemCount = 6;
            // ORs the PULSE and NODE flags into the field's default value, since this constructor
            // receives no deviceProperty argument.
            this.deviceProperty |= WelredexCommon.Definition.DeviceProperty.PULSE | WelredexCommon.Definition.DeviceProperty.NODE;
        }

        /// <summary>
        /// Indexes by position in axisList, not by axis ID; translate an ID through axisToIndex
        /// first.
        /// </summary>
        public AxisInfo this[int index]
        {
            get
            {
                // Any index outside 0 to axisList.Count - 1 throws ArgumentException, whatever the
                // value of Device.isDevNumberChanging.
                if (index < 0 || index >= axisList.Count)
                {
                    if (!Device.isDevNumberChanging)
                    {
                        throw new ArgumentException();
                    }
                    else
                    {
                        throw new ArgumentException();
                    }
                }
                return axisList[index];
            }
        }
    }
}
