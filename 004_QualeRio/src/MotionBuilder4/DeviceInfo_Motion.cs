/*
 * Wraps one motion controller device. The constructors find its axes through the driver library
 * that matches deviceType, then fill axisList, axisToIndex and the monitor's axis bit mask. Later
 * members use the same deviceType switch to send emergency, reset, axis-map, node-info and
 * alarm-reset requests to that library. Driver calls leave their result in the shared errorCode
 * field, and most are logged to ucLogView.sLog; most methods then return errorCode. The reset,
 * emergency and query members catch driver exceptions and log them, while the constructors have no
 * such guard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CEDLL;
using CMDLL;
using WelredexMLink2;
using ZalbeRel;
using WelredexRTEX;
using WelredexSSCNET3;
using TelmeTro;
using static MotionBuilder4.d;

namespace MotionBuilder4
{
    public partial class DeviceInfo_Motion
    {

# region Property

        /// <summary>
        /// Read from List.device.Count at construction, so it equals the number of devices already
        /// in that list.
        /// </summary>
        public readonly int deviceNumber;
        public readonly DevType deviceType;
        /// <summary>
        /// The driver-side device ID given to the constructor, which is passed to most driver calls
        /// below.
        /// </summary>
        public int ID { get { return deviceID; } }
        public string Name;
        private readonly int deviceID;
        /// <summary>
        /// The constructors set its axisCount and add one bit per discovered axis ID into
        /// prvAxisMask.
        /// </summary>
        public MonitorAxis MonitorAxis = new MonitorAxis();
        public int isIxAppVectorSpeed = 0;
        /// <summary>
        /// Five-slot speed sets; the first constructor overwrites both with fixed defaults at its
        /// end.
        /// </summary>
        public double[] ixAppMasterSpeed = new double[5];
        public double[] ixAppVectorSpeed = new double[5];
        public int isIxVectorSpeed = 0;
        public int ixSpeedMode = 2;
        public double[] ixSpeed = new double[5];
        public int lmIndex = 0;
        public int lmAxisMask = 0;
        private readonly int axisCount;
        public int AxisCount
        {
            get { return axisCount; }
        }
        /// <summary>
        /// Axes in discovery order; a position in this list is the axisNumber that AlarmReset and
        /// the indexer take.
        /// </summary>
        public List<AxisInfo> axisList = new List<AxisInfo>();
        /// <summary>
        /// Maps an axis ID to its position in axisList. Dictionary.Add throws on a repeated ID, so
        /// each ID can appear only once per device.
        /// </summary>
        public Dictionary<int, int> axisToIndex = new Dictionary<int, int>();
        /// <summary>
        /// Set only by the node constructor; AlarmReset passes it to the pulse-node drivers.
        /// </summary>
        private readonly int nodeID;
        public IxIndex _IxIndex = new IxIndex();
        /// <summary>
        /// Reading returns _IxIndex.ixIndex; setting stores the value there and then passes it to
        /// _IxIndex.Change.
        /// </summary>
        public int IxMapIndex
        {
            get { return _IxIndex.ixIndex; }
            set { _IxIndex.ixIndex = value; if (_IxIndex != null) _IxIndex.Change(value); }
        }
        /// <summary>
        /// In the cEIP, PCI_Pulse and node cases, local axis i gets the global ID i + axisOffset.
        /// </summary>
        public readonly int axisOffset;
        /// <summary>
        /// Cached emergency state; the DeviceEmergency getter refreshes it from the driver and
        /// returns it.
        /// </summary>
        private int deviceEmergency;
        /// <summary>
        /// Filled by the ring drivers' emergency read, and sent back when the emergency is set on
        /// PCI_Pulse and ring devices.
        /// </summary>
        public int isDecelStop;
        public int ixAppMasterSpeedMode;
        public int ixAppVectorSpeedMode;

        /// <summary>
        /// Result of the most recent driver call from any member. Methods return it, so a branch
        /// that makes no call returns whatever an earlier call left here.
        /// </summary>
        public int errorCode;

        public bool isRepeatMx;
        public bool isRepeatIxLine;
        public bool isRepeatIxArc;

        /// <summary>
        /// Nine display flags. cEIP and PCI_Pulse clear entry 6, and the node constructor replaces
        /// the array with six entries.
        /// </summary>
        public bool[] positionItem = { true, true, false, false, true, true, true, false, false };
        /// <summary>
        /// Each constructor sets this together with mioItemCount, which equals the number of true
        /// entries: 6 for cEIP, PCI_Pulse and node devices, and 7 for the ring and EtherCAT types.
        /// </summary>
        public bool[] mioItem;
        public int mioItemCount = 0;
        /// <summary>
        /// Set from the argument in the first constructor, but the EtherCAT branch overwrites it
        /// with ETHERCAT; the node constructor makes it PULSE | NODE.
        /// </summary>
        public readonly DeviceProperty deviceProperty;
        /// <summary>
        /// Holds deviceType for node devices and is the type given to each of their AxisInfo
        /// entries.
        /// </summary>
        private DevType slaveNodeType;

        /// <summary>
        /// Cleared once the EtherCAT emergency read finds no entry point. From then on the getter
        /// skips ecmSEMG_GetState and returns the cached state.
        /// </summary>
        public bool isEmergencyEnable = true;

# endregion


        byte tempByte = 0;

        public int mxAxesCount = 0;
        StringBuilder mxAxesList = new StringBuilder();
        StringBuilder mxDistList = new StringBuilder();
        bool mxIsDone = false;

        public int ixAxesCount = 0;
        StringBuilder ixAxes = new StringBuilder();
        StringBuilder ixDist = new StringBuilder();

        /// <summary>
        /// Builds a bus or card device. The switch discovers its axes through the driver for
        /// deviceType, fills axisList, axisToIndex and the monitor mask, and picks the I/O item
        /// flags. Default interpolation speeds are set afterwards. A type with no case here, such
        /// as the pulse-node types, gets no axes.
        /// </summary>
        public DeviceInfo_Motion(DevType deviceType, DeviceProperty deviceProperty, int deviceID, int axisCount, int axisOffset)
        {
            deviceNumber = List.device.Count;
            this.deviceType = deviceType;
            this.deviceID = deviceID;
            this.axisCount = axisCount;
            this.axisOffset = axisOffset;
            this.Name = v.deviceName;
            this.deviceProperty = deviceProperty;
            MonitorAxis.axisCount = axisCount;

            int dim = 0;                        // Used in Mlink/RTEX 
            d_NEMO.SlaveInfo di = new d_NEMO.SlaveInfo();     // Used in Mlink/RTEX

            // A shared empty AxisInfo placeholder is made once, by the first device built with
            // zero axes, and is kept for later devices.
            if (axisCount == 0 && Axis.emptyAxis == null)
                Axis.emptyAxis = new AxisInfo(DevType.EMPTY, -1, -1, -1, false, 0, 0);

            // maxAxisCount only grows, so it ends at the largest axisCount of any device built.
            if (axisCount > maxAxisCount) maxAxisCount = axisCount;

            #region DeviceType
            int i;
            switch (deviceType)
            {
                case DevType.cEIP:
                    // Example: axisOffset 4 and axisCount 2 give IDs 4 and 5, add 0x10 and 0x20 to
                    // the mask, and map 4 to 0 and 5 to 1. C# uses only the low five bits of an
                    // int shift count, so an ID of 32 or more lands on a lower bit.
                    for (i = 0; i < axisCount; i++)
                    {
                        axisList.Add( new AxisInfo(DevType.cEIP, deviceID, i, i + axisOffset, false, 0, 0));
                        MonitorAxis.prvAxisMask += 1 << (i + axisOffset);

                        axisToIndex.Add(i + axisOffset, i);

                        // Actual-speed checking is switched on with interval 50; cEIP does this
                        // per axis, while PCI_Pulse makes one card-wide call before its loop.
                        errorCode = CEDLL.SafeNativeMethods.cemCfgActSpdCheck_Set(i+axisOffset, 1, 50);
                        ucLogView.sLog.Add((i + axisOffset).ToString(), "cemCfgActSpdCheck_Set", String.Format("isEnable = 1. interval = " + 50 + "", i), errorCode, 1);
                    }
                    positionItem[6] = false;
                    mioItem = new bool[] { true, true, true, true, true, false, false, false, false, true, false, false, false, false, false, false, false, false, false, };
                    mioItemCount = 6;
                    break;
                case DevType.PCI_Pulse:
                    errorCode = CMDLL.SafeNativeMethods.cmmCfgSetActSpdCheck(1, 50);
                    ucLogView.sLog.Add(deviceID.ToString(), "cmmCfgSetActSpdCheck", String.Format("isEnable = 1. interval = " + 50 + ""), errorCode, 1);
                    for (i = 0; i < axisCount; i++)
                    {
                        axisList.Add(new AxisInfo(DevType.PCI_Pulse, deviceID, i, i + axisOffset, false, 0, 0));
                        MonitorAxis.prvAxisMask += 1 << (i + axisOffset);

                        axisToIndex.Add(i + axisOffset, i);
                    }
                    positionItem[6] = false;
                    mioItem = new bool[] { true, true, true, true, true, false, false, false, false, false, false, false, false, true, false, false, false, false, false, false };
                    mioItemCount = 6;
                    break;
                // The four ring types share one body, because the empty case labels fall through
                // to the SSCNET3 code.
                case DevType.RTEX:

                case DevType.MLink2:

                case DevType.MLink3:

                case DevType.SSCNET3:
                    // dim receives the driver's axis bit mask; if the call throws, dim stays 0 and
                    // the loop adds no axis.
                    errorCode = GnGetAxisMap(ref dim);
                    // Walks bit positions until prvAxisMask holds every set bit of dim. Example
                    // from an empty mask with dim 0b1011: bit 0 gives mask 1, bit 1 gives mask 3,
                    // bit 2 is skipped, and bit 3 gives mask 11, which equals dim, so the loop
                    // stops. Each set bit enters the mask even if it yields no axis.
                    for (i = 0; MonitorAxis.prvAxisMask < dim; i++)
                    {
                        if (((dim >> i) & 1) == 0) continue;
                        MonitorAxis.prvAxisMask += 1 << i;

                        // GnGetNodeInfo reports -1 for RTEX, MLink3 and SSCNET3 whatever the
                        // driver said, so every set bit of those types becomes an axis. Only
                        // MLink2 returns the real result, and then only a successful read with
                        // slave type 0 adds an axis.
                        errorCode = GnGetNodeInfo(i, ref di);

                        // The index mapping is added only for a bit that becomes an axis, and
                        // points at the slot that axis takes.
                        if (errorCode == -1 || (errorCode == 0 && di.nSlaveType == 0))
                            axisToIndex.Add(i, axisList.Count);

                        if (errorCode == -1)
                        {
                            // The index is the current list length and the ID is the bit position,
                            // so IDs may skip numbers while indexes stay dense. For example, dim
                            // 0b1011 gives IDs 0, 1 and 3 at indexes 0, 1 and 2.
                            axisList.Add(new AxisInfo(deviceType, deviceID, axisList.Count, i, false, (uint)(int)deviceType, 0));
                        }
                        else if (errorCode == 0)
                        {
                            if (di.nSlaveType == 0)
                            {
                                axisList.Add(new AxisInfo(deviceType, deviceID, axisList.Count, i, false, (uint)(int)deviceType, 0));
                            }

                        }
                    }
                    mioItem = new bool[] { true, false, false, false, true, true, true, false, true, true, true, false, false, false, false, false, false, false, false, };
                    mioItemCount = 7;
                    break;
                case DevType.EtherCAT:



                    // EtherCAT axes come from the axis list the master reports, one byte per axis
                    // number. Each axis is then traced to its slave so that the slave's vendor ID
                    // can be read.
                    byte[] numList = new byte[axisCount];
                    TelmeTro.SafeNativeMethods.ecmGn_GetAxisList(deviceID, numList, (byte)axisCount, ref errorCode);
                    ucLogView.sLog.Add(deviceID.ToString(), "ecmGn_GetAxisList", String.Format("axisCount = {0}", axisCount), errorCode, 1);

                    try
                    {
                        int slaveNumber = 0;
                        int servoAxisNumber = 0;

                        for (i = 0; i < axisCount; i++)
                        {
                            TEcSlaveCfg slaveConfig = new TEcSlaveCfg();

                            // The results of these two calls land in errorCode but are neither
                            // checked nor logged inside the loop.
                            slaveNumber = TelmeTro.SafeNativeMethods.ecmGn_AxisToSlaveIndex(deviceID, numList[i], ref errorCode);
                            TelmeTro.SafeNativeMethods.ecCfg_GetSlaveConfig(deviceID, slaveNumber, ref slaveConfig, ref errorCode);
                            // axisList.Count equals i here, since one entry is added per pass. A
                            // repeated axis number makes Add throw ArgumentException, and the
                            // catch below replaces it with a new ArgumentException.
                            axisToIndex.Add(numList[i], axisList.Count);

                            if (slaveConfig.VendId == 0x2BE)
                            {
                                // Vendor ID 0x2BE makes a CHROMATIX axis. The expression
                                // servoAxisNumber == 4 ? 0 : servoAxisNumber++ passes 0, 1, 2 and
                                // 3 to the first four such axes, then 0 to every later one,
                                // because the counter stays at 4.
                                axisList.Add(new AxisInfo(DevType.CHROMATIX, deviceID, axisList.Count, numList[i], false, slaveConfig.VendId, (servoAxisNumber == 4 ? 0 : servoAxisNumber++)));


                            }
                            else
                            {
                                axisList.Add(new AxisInfo(DevType.EtherCAT, deviceID, axisList.Count, numList[i], false, slaveConfig.VendId, 0));
                            }


                            // axisList[i] is the entry just added, so this sets the bit for that
                            // axis.
                            MonitorAxis.prvAxisMask += 1 << axisList[i].ID;


                        }
                    }
                    catch (ArgumentException)
                    {
                        // A fresh ArgumentException leaves the constructor, and the finally block
                        // runs before it does.
                        throw new ArgumentException();
                    }
                    finally
                    {
                        // Runs on success and on failure, so the I/O flags and the ETHERCAT
                        // property are set even when axis discovery stopped partway.
                        mioItem = new bool[] { true, false, false, true, false, false, false, true, false, false, false, false, false, false, false, true, true, true, true, false, false, false, false, };
                        mioItemCount = 7;
                        deviceProperty = DeviceProperty.ETHERCAT;
                    }


                    break;
            }
            #endregion

            // Both application speed modes start at 2, and both five-slot arrays get fixed
            // defaults. ixSpeed and ixSpeedMode keep their field initialisers.
            this.ixAppMasterSpeedMode = 2;
            this.ixAppMasterSpeed[0] = 100; this.ixAppMasterSpeed[1] = 100;
            this.ixAppMasterSpeed[2] = 100; this.ixAppMasterSpeed[3] = 100; this.ixAppMasterSpeed[4] = 100;
            this.ixAppVectorSpeedMode = 2;
            this.ixAppVectorSpeed[0] = 100000; this.ixAppVectorSpeed[1] = 1000000;
            this.ixAppVectorSpeed[2] = 1000000; this.ixAppVectorSpeed[3] = 0; this.ixAppVectorSpeed[4] = 0;
        }
        /// <summary>
        /// Builds a pulse node device without calling any driver. nodeID selects the node, local
        /// axis i gets the ID i + axisOffset, and index i is its position in axisList.
        /// </summary>
        public DeviceInfo_Motion(DevType deviceType, int deviceID, int nodeID, int axisCount, int axisOffset)
        {
            deviceNumber = List.device.Count;
            this.deviceType = deviceType;
            this.deviceID = deviceID;
            this.nodeID = nodeID;
            this.axisCount = axisCount;
            this.axisOffset = axisOffset;
            this.Name = v.deviceName;
            MonitorAxis.axisCount = axisCount;

            if (axisCount == 0 && Axis.emptyAxis == null)
                Axis.emptyAxis = new AxisInfo(DevType.EMPTY, -1, -1, -1, false, 0, 0);

            slaveNodeType = deviceType;
            
            for(int i=0;i<axisCount;i++)
            {
                axisList.Add(new AxisInfo(slaveNodeType, deviceID, nodeID, i));
                MonitorAxis.prvAxisMask += 1 << (i + axisOffset);

                axisToIndex.Add(i + axisOffset, i);
            }
            positionItem = new bool[] { true, true, false, false, true, true, };
            mioItem = new bool[] { true, true, true, true, true, false, false, false, false, true, false, false, false, false, false, false, false, false, false,};
            mioItemCount = 6;
            // deviceProperty still holds its default here, so the OR leaves exactly PULSE | NODE.
            deviceProperty |= DeviceProperty.PULSE | DeviceProperty.NODE;
        }
        
        #region Methods

        /// <summary>
        /// Checks index against axisCount rather than the list length. It throws ArgumentException
        /// outside 0 to axisCount - 1 and otherwise returns the axis at that list position.
        /// </summary>
        public AxisInfo this[int index]
        {
            get
            {
                if (index < 0 || index >= axisCount)
                {
                    throw new ArgumentException();
                }

                return axisList[index];
            }
        }

        /// <summary>
        /// Reads and writes the emergency stop state through the driver for deviceType. For
        /// EtherCAT the value is 1 or 0; for the other types it is whatever the driver reports.
        /// </summary>
        public int DeviceEmergency
        {
            // get
            get
            {
                try
                {
                    // A type without a case, such as the pulse-node types, makes no call and
                    // returns the last cached state.
                    switch (deviceType)
                    {
                        case DevType.cEIP:
                            // cEIP addresses the device by deviceID used as the node ID.
                            errorCode = CEDLL.SafeNativeMethods.ceGnEmergency_Get(deviceID, ref deviceEmergency);
                            ucLogView.sLog.Add(deviceID.ToString(), "ceGnEmergency_Get", String.Format("nodeID = {0}. state = {1}", deviceID, deviceEmergency), errorCode, 3);
                            break;
                        case DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmGnGetEmergency(ref deviceEmergency);
                            ucLogView.sLog.Add(deviceID.ToString(), "cmmGnGetEmergency", String.Format("state = {0}", deviceEmergency), errorCode, 3);
                            break;
                        case DevType.RTEX:
                            // The ring reads also refresh isDecelStop, which the setter later
                            // sends back to the driver.
                            errorCode = WelredexRTEX.SafeNativeMethods.GnGetEmergencyAll(ref isDecelStop, ref deviceEmergency);
                            ucLogView.sLog.Add(deviceID.ToString(), "GnGetEmergencyAll", String.Format("isDecelStop = {0}. state = {1}", isDecelStop, deviceEmergency), errorCode, 3);
                            break;
                        case DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.GnGetEmergencyAll(ref isDecelStop, ref deviceEmergency);
                            ucLogView.sLog.Add(deviceID.ToString(), "GnGetEmergencyAll", String.Format("isDecelStop = {0}. state = {1}", isDecelStop, deviceEmergency), errorCode, 3);
                            break;
                        case DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetEmergencyAll(ref isDecelStop, ref deviceEmergency);
                            ucLogView.sLog.Add(deviceID.ToString(), "GnGetEmergencyAll", String.Format("isDecelStop = {0}. state = {1}", isDecelStop, deviceEmergency), errorCode, 3);
                            break;
                        case DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.GnGetEmergencyAll(ref isDecelStop, ref deviceEmergency);
                            ucLogView.sLog.Add(deviceID.ToString(), "GnGetEmergencyAll", String.Format("isDecelStop = {0}. state = {1}", isDecelStop, deviceEmergency), errorCode, 3);
                            break;
                        case DevType.EtherCAT:
                            if (isEmergencyEnable)
                            {
                                // The driver returns a bool, which is turned into 1 or 0 so that
                                // the property keeps one int form for every type.
                                deviceEmergency = TelmeTro.SafeNativeMethods.ecmSEMG_GetState(deviceID, ref errorCode) ? 1 : 0;
                                ucLogView.sLog.Add(deviceID.ToString(), "ecmSEMG_GetState", String.Format("state = {0}", deviceEmergency), errorCode, 3);
                            }
                            break;
                    }
                    return deviceEmergency;
                }
                catch (EntryPointNotFoundException)
                {
                    isEmergencyEnable = false;
                    return errorCode;
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(Name, "GetEmergency", ex.Message.ToString(), 100, 0);
                    return errorCode;
                }
            }
            // set
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.ceGnEmergency_Set(deviceID, value);
                            ucLogView.sLog.Add(Name, "ceGnEmergency_Set", String.Format("nodeID = {0}. state = {1}", deviceID, value), errorCode, 1);
                            break;
                        case DevType.PCI_Pulse:
                            // PCI_Pulse and the ring types send the current isDecelStop field
                            // together with the new state.
                            errorCode = CMDLL.SafeNativeMethods.cmmGnSetEmergency(value, this.isDecelStop);
                            ucLogView.sLog.Add(Name, "cmmGnSetEmergency", String.Format("enable = {0}. isDecelStop = {1}", value, isDecelStop), errorCode, 1);
                            break;
                        case DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.GnSetEmergencyAll(this.isDecelStop, value);
                            ucLogView.sLog.Add(Name, "GnSetEmergencyAll", String.Format("isDecelStop = {0}. enable = {1}", isDecelStop, value), errorCode, 1);
                            break;
                        case DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.GnSetEmergencyAll(this.isDecelStop, value);
                            ucLogView.sLog.Add(Name, "GnSetEmergencyAll", String.Format("isDecelStop = {0}. enable = {1}", isDecelStop, value), errorCode, 1);
                            break;
                        case DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetEmergencyAll(this.isDecelStop, value);
                            ucLogView.sLog.Add(Name, "GnSetEmergencyAll", String.Format("isDecelStop = {0}. enable = {1}", isDecelStop, value), errorCode, 1);
                            break;
                        case DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.GnSetEmergencyAll(this.isDecelStop, value);
                            ucLogView.sLog.Add(Name, "GnSetEmergencyAll", String.Format("isDecelStop = {0}. enable = {1}", isDecelStop, value), errorCode, 1);
                            break;
                        case DevType.EtherCAT:
                            {
                                // The stop mode is set to true before the state is written. When
                                // the emergency turns on, every axis position from 0 to axisCount
                                // - 1 gets an SxStop call.
                                TelmeTro.SafeNativeMethods.ecmSEMG_SetStopMode(deviceID, true, ref errorCode);
                                TelmeTro.SafeNativeMethods.ecmSEMG_SetState(deviceID, value == 1, ref errorCode);
                                ucLogView.sLog.Add(deviceID.ToString(), "ecmSEMG_SetStopMode", String.Format("state = {0}", (value == 1)), errorCode, 0);
                                if (value == 1)
                                {
                                    for (int i = 0; i < axisCount; i++)
                                        SxStop(i, 0, 0);
                                }
                                break;
                            }
                    }
                    if (errorCode != 0) deviceEmergency = value;
                }
                catch (EntryPointNotFoundException)
                {
                    // A driver without this entry point is logged as not supported, and the cached
                    // state is left as it was.
                    ucLogView.sLog.Add(Name, "SetEmergency", "Not Supported (Version is lower)", 100, 0);
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add(Name, "SetEmergency", ex.Message.ToString(), 100, 0);
                }
            }
        }
        /// <summary>
        /// Resets the whole device: cEIP passes reset mode 2 for its node, the ring types pass
        /// reset mask 0xFF, and PCI_Pulse resets the card. EtherCAT and unlisted types make no call
        /// and return whatever errorCode already held.
        /// </summary>
        public int ResetDevice()
        {
            try
            {
                switch (deviceType)
                {
                    case DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.ceGnResetNode(deviceID, 2);
                        ucLogView.sLog.Add(Name, "ceGnResetNode", String.Format("nodeID = {0}. resetMode = 2", deviceID), errorCode, 1);
                        break;
                    case DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmGnDeviceReset();
                        ucLogView.sLog.Add(Name, "cmmGnDeviceReset", errorCode, 1);
                        break;
                    case DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.GnResetDevice(deviceID, 0xFF);
                        ucLogView.sLog.Add(Name, "GnResetDevice", String.Format("deviceID = {0}. resetMask = 0xFF", deviceID), errorCode, 1);
                        break;
                    case DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnResetDevice(deviceID, 0xFF);
                        ucLogView.sLog.Add(Name, "GnResetDevice", String.Format("deviceID = {0}. resetMask = 0xFF", deviceID), errorCode, 1);
                        break;
                    case DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnResetDevice(deviceID, 0xFF);
                        ucLogView.sLog.Add(Name, "GnResetDevice", String.Format("deviceID = {0}. resetMask = 0xFF", deviceID), errorCode, 1);
                        break;
                    case DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.GnResetDevice(deviceID, 0xFF);
                        ucLogView.sLog.Add(Name, "GnResetDevice", String.Format("deviceID = {0}. resetMask = 0xFF", deviceID), errorCode, 1);
                        break;
                    case DevType.EtherCAT:
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(Name, "ResetDevice", ex.Message.ToString(), 100, 0);
            }
            return errorCode;
        }
        /// <summary>
        /// Only the four ring types reset their communication link. cEIP, EtherCAT and the other
        /// types leave errorCode unchanged and return it.
        /// </summary>
        public int ResetComm()
        {
            try
            {
                switch (deviceType)
                {
                    case DevType.cEIP:
                        break;
                    case DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.GnResetComm(deviceID);
                        ucLogView.sLog.Add(Name, "GnResetComm", String.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;
                    case DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnResetComm(deviceID);
                        ucLogView.sLog.Add(Name, "GnResetComm", String.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;
                    case DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnResetComm(deviceID);
                        ucLogView.sLog.Add(Name, "GnResetComm", String.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;
                    case DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.GnResetComm(deviceID);
                        ucLogView.sLog.Add(Name, "GnResetComm", String.Format("deviceID = {0}", deviceID), errorCode, 1);
                        break;
                    case DevType.EtherCAT:
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(Name, "GnResetComm", ex.Message.ToString(), 100, 0);
            }
            return errorCode;
        }
        /// <summary>
        /// Passes isReset through to the ring drivers' firmware system reset; other types make no
        /// call and return the previous errorCode.
        /// </summary>
        public int ResetFW(int isReset)
        {
            try
            {
                switch (deviceType)
                {
                    case DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.AdvFwSystemReset(deviceID, isReset);
                        ucLogView.sLog.Add(Name, "AdvFwSystemReset", String.Format("deviceID = {0}. isReset = {1}", deviceID, isReset), errorCode, 1);
                        break;
                    case DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.AdvFwSystemReset(deviceID, isReset);
                        ucLogView.sLog.Add(Name, "AdvFwSystemReset", String.Format("deviceID = {0}. isReset = {1}", deviceID, isReset), errorCode, 1);
                        break;
                    case DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.AdvFwSystemReset(deviceID, isReset);
                        ucLogView.sLog.Add(Name, "AdvFwSystemReset", String.Format("deviceID = {0}. isReset = {1}", deviceID, isReset), errorCode, 1);
                        break;
                    case DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.AdvFwSystemReset(deviceID, isReset);
                        ucLogView.sLog.Add(Name, "AdvFwSystemReset", String.Format("deviceID = {0}. isReset = {1}", deviceID, isReset), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(Name, "AdvFwSystemReset", ex.Message.ToString(), 100, 0);
            }
            return errorCode;
        }
        /// <summary>
        /// Fills axisMapMask with the device's axis bit mask for the ring types. For any other
        /// type, or if the call throws, the mask keeps the caller's value. The first constructor
        /// relies on this to discover ring axes.
        /// </summary>
        public int GnGetAxisMap(ref int axisMapMask)
        {
            try
            {
                switch (deviceType)
                {
                    case DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.GnGetAxisMap(deviceID, ref axisMapMask);
                        ucLogView.sLog.Add(Name, "GnGetAxisMap", String.Format("deviceID = {0}. axisMapMask = {1}", deviceID, axisMapMask), errorCode, 1);
                        break;
                    case DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnGetAxisMap(deviceID, ref axisMapMask);
                        ucLogView.sLog.Add(Name, "GnGetAxisMap", String.Format("deviceID = {0}. axisMapMask = {1}", deviceID, axisMapMask), errorCode, 1);
                        break;
                    case DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetAxisMap(deviceID, ref axisMapMask);
                        ucLogView.sLog.Add(Name, "GnGetAxisMap", String.Format("deviceID = {0}. axisMapMask = {1}", deviceID, axisMapMask), errorCode, 1);
                        break;
                    case DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.GnGetAxisMap(deviceID, ref axisMapMask);
                        ucLogView.sLog.Add(Name, "GnGetAxisMap", String.Format("deviceID = {0}. axisMapMask = {1}", deviceID, axisMapMask), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(Name, "GnGetAxisMap", ex.Message.ToString(), 100, 0);
            }
            return errorCode;
        }
        /// <summary>
        /// Reads the slave info for one axis bit. RTEX and MLink3 read and log it but then report
        /// -1, and SSCNET3 reports -1 without reading, so its slaveInfo keeps the incoming
        /// contents.
        /// </summary>
        public int GnGetNodeInfo(int axisID, ref d_NEMO.SlaveInfo slaveInfo)
        {
            try
            {
                switch (deviceType)
                {
                    case DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.GnGetNodeInfo(deviceID, axisID, ref slaveInfo);
                        ucLogView.sLog.Add(Name, "GnGetNodeInfo", String.Format(
                            "deviceID = {0}. slaveInfo.nNumModule = {1}. slaveInfo.nSlaveType = {2}",
                            deviceID, slaveInfo.nNumModule, slaveInfo.nSlaveType), errorCode, 1);
                        errorCode = -1;
                        break;
                    case DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnGetNodeInfo(deviceID, axisID, ref slaveInfo);
                        ucLogView.sLog.Add(Name, "GnGetNodeInfo", String.Format(
                            "deviceID = {0}. slaveInfo.nNumModule = {1}. slaveInfo.nSlaveType = {2}",
                            deviceID, slaveInfo.nNumModule, slaveInfo.nSlaveType), errorCode, 1);
                        errorCode = -1;
                        break;
                    case DevType.SSCNET3:
                        errorCode = -1;
                        break;
                    case DevType.MLink2:
                        // Only this branch keeps the driver's own result, so an MLink2 result that
                        // is neither 0 nor -1 makes the constructor skip that bit.
                        errorCode = WelredexMLink2.SafeNativeMethods.GnGetNodeInfo(deviceID, axisID, ref slaveInfo);
                        ucLogView.sLog.Add(Name, "GnGetNodeInfo", String.Format(
                            "deviceID = {0}. slaveInfo.nNumModule = {1}. slaveInfo.nSlaveType = {2}",
                            deviceID, slaveInfo.nNumModule, slaveInfo.nSlaveType), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(Name, "GnGetNodeInfo", ex.Message.ToString(), 100, 0);
            }
            return errorCode;
        }

        /// <summary>
        /// axisNumber is a position in axisList, and the axis ID stored there is what the driver
        /// receives. cEIP, PCI_Pulse and the pulse-node types write 1, wait 100 ms, then write 0;
        /// the ring types and EtherCAT send one reset call. Nothing is returned, so callers read
        /// errorCode, which holds the last result or -1 after an exception.
        /// </summary>
        public void AlarmReset(int axisNumber)
        {
            try
            {
                switch (deviceType)
                {
                    case DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemGnAlarmReset(axisList[axisNumber].ID, 1);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cemGnAlarmReset", String.Format("isReset = 1"), errorCode, 1);
                        // Without this pause, the 1 and the 0 would reach the driver back to back;
                        // the calling thread is blocked for the whole 100 ms.
                        System.Threading.Thread.Sleep(100);
                        errorCode = CEDLL.SafeNativeMethods.cemGnAlarmReset(axisList[axisNumber].ID, 0);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cemGnAlarmReset", String.Format("isReset = 0"), errorCode, 1);
                        break;
                    case DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmGnSetAlarmRes(axisList[axisNumber].ID, 1);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cmmGnSetAlarmRes", String.Format("isReset = 1"), errorCode, 1);
                        System.Threading.Thread.Sleep(100);
                        errorCode = CMDLL.SafeNativeMethods.cmmGnSetAlarmRes(axisList[axisNumber].ID, 0);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "cmmGnSetAlarmRes", String.Format("isReset = 0"), errorCode, 1);
                        break;
                    case DevType.RTEX:
                        // Ring drivers take the device ID and the axis ID and clear the alarm in
                        // one call, with no hold.
                        errorCode = WelredexRTEX.SafeNativeMethods.GnSetAlarmRes(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "GnSetAlarmRes", String.Format("deviceID = {0}",
                            deviceID), errorCode, 1);
                        break;
                    case DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnSetAlarmRes(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "GnSetAlarmRes", String.Format("deviceID = {0}",
                            deviceID), errorCode, 1);
                        break;
                    case DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetAlarmRes(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "GnSetAlarmRes", String.Format("deviceID = {0}",
                            deviceID), errorCode, 1);
                        break;
                    case DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.GnSetAlarmRes(deviceID, axisList[axisNumber].ID);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "GnSetAlarmRes", String.Format("deviceID = {0}",
                            deviceID), errorCode, 1);
                        break;
                    case DevType.EtherCAT:
                        // EtherCAT reports its result through the ref argument instead of a return
                        // value.
                        TelmeTro.SafeNativeMethods.ecmSxCtl_ResetAlm(deviceID, axisList[axisNumber].ID, ref errorCode);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "ecmSxCtl_ResetAlm", String.Format("deviceID = {0}",
                            deviceID), errorCode, 1);
                        break;
                    case DevType.RTEX_Pulse:
                        // Node resets keep each driver result in errorCode, which the log
                        // shows.
                        errorCode = WelredexRTEX.SafeNativeMethods.PmGnAlarmReset(deviceID, nodeID, axisList[axisNumber].ID,1);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmGnAlarmReset", String.Format("deviceID = {0}, nodeID = {1}, value = 1", deviceID, nodeID), errorCode, 1);
                        System.Threading.Thread.Sleep(100);
                        errorCode = WelredexRTEX.SafeNativeMethods.PmGnAlarmReset(deviceID, nodeID, axisList[axisNumber].ID, 0);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmGnAlarmReset", String.Format("deviceID = {0}, nodeID = {1}, value = 0", deviceID, nodeID), errorCode, 1);
                        break;
                    case DevType.ML2_Pulse:
                        errorCode = WelredexMLink2.SafeNativeMethods.PmGnAlarmReset(deviceID, nodeID, axisList[axisNumber].ID, 1);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmGnAlarmReset", String.Format("deviceID = {0}, nodeID = {1}, value = 1", deviceID, nodeID), errorCode, 1);
                        System.Threading.Thread.Sleep(100);
                        errorCode = WelredexMLink2.SafeNativeMethods.PmGnAlarmReset(deviceID, nodeID, axisList[axisNumber].ID, 0);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmGnAlarmReset", String.Format("deviceID = {0}, nodeID = {1}, value = 0", deviceID, nodeID), errorCode, 1);
                        break;
                    case DevType.ML3_Pulse:
                        errorCode = ZalbeRel.SafeNativeMethods.PmGnAlarmReset(deviceID, nodeID, axisList[axisNumber].ID, 1);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmGnAlarmReset", String.Format("deviceID = {0}, nodeID = {1}, value = 1", deviceID, nodeID), errorCode, 1);
                        System.Threading.Thread.Sleep(100);
                        errorCode = ZalbeRel.SafeNativeMethods.PmGnAlarmReset(deviceID, nodeID, axisList[axisNumber].ID, 0);
                        ucLogView.sLog.Add(axisList[axisNumber].AxisName, "PmGnAlarmReset", String.Format("deviceID = {0}, nodeID = {1}, value = 0", deviceID, nodeID), errorCode, 1);
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add(axisList[axisNumber].AxisName, "AlarmReset", ex.Message.ToString(), 100, 0);
                errorCode = -1;
            }
        }

        #endregion
        
    }
}
