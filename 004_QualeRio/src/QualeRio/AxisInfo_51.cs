/*
 * Reads and writes one axis's SD input settings (logic inversion, filter count, detection speed,
 * position override type and value, latch mode) through native calls, but only when deviceType is
 * EtherCAT; for any other type the getters return the cached backing fields and the setters make
 * no device call. Each getter copies its cached field into a matching _f field, queries the device
 * into the cache, and logs only when the read value differs from that copy. Each setter writes to
 * the device, logs old and new values when they differ, and updates the cache only when errorCode
 * is 0. Exceptions are logged and not rethrown.
 */
using System;

namespace QualeRio
{
    public partial class AxisInfo
    {
        //SD
        //SD 논리 반전 설정
        public bool SdInvertLogic
        {
            get
            {
                try
                {
                    // Snapshot of the cached value, taken before the device read overwrites it, so
                    // the change check below can compare old and new.
                    sdInvertLogic_f = sdInvertLogic;

                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // One call returns the bit address, inversion flag and filter count
                            // together and refreshes all three cached fields through ref, so
                            // reading this property also changes what SdFilterCount and both
                            // setters later send.
                            TelmeTro.SafeNativeMethods.ecmSxSD_GetInputEnv(deviceID, axisID, ref sdlogicBitAddr, ref sdInvertLogic, ref sdFilterCount, ref errorCode);

                            // Logged only when the device value differs from the snapshot, so
                            // repeated polling of an unchanged setting adds no log entries.
                            if (sdInvertLogic != sdInvertLogic_f)
                                ucLogView.log.Add(axisName, "ecmSxSD_GetInputEnv", $"netID = {deviceID}. sdInvertLogic = {sdInvertLogic}", errorCode, 4);

                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // A thrown exception is logged with code 100 and LogLevel.Error_ and is not
                    // rethrown; the getter then falls through and returns the cached field.
                    ucLogView.log.Add(axisName, "ecmSxSD_GetInputEnv", ex.Message.ToString(), 100, LogLevel.Error_);
                }

                // For non-EtherCAT devices this is the cached value, not a device read.
                return sdInvertLogic;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The set call writes all three input settings at once, so the cached
                            // bit address and filter count are sent alongside the new flag, and
                            // whatever those caches hold at this moment is what the device
                            // receives.
                            TelmeTro.SafeNativeMethods.ecmSxSD_SetInputEnv(deviceID, axisID, sdlogicBitAddr, value, sdFilterCount, ref errorCode);

                            // Compared against the cache before it is updated, so the log shows
                            // the previous and requested values, for example False → True,
                            // together with errorCode.
                            if (value != sdInvertLogic)
                                ucLogView.log.Add(axisName, "ecmSxSD_SetInputEnv", $"netID = {deviceID}. sdInvertLogic = {sdInvertLogic} → {value}", errorCode, 3);

                            break;
                        default:
                            break;
                    }

                    // errorCode is a shared field and is not reset here, so for a non-EtherCAT
                    // device it still holds the result of the last call made on this axis, and
                    // that result decides whether the cache takes the new value.
                    if (errorCode == 0)
                    {
                        sdInvertLogic = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxSD_SetInputEnv", ex.Message.ToString(), 100, LogLevel.Error_);
                }
            }
        }
        //SD 필터 지연 설정
        public int SdFilterCount
        {
            get
            {
                try
                {
                    sdFilterCount_f = sdFilterCount;

                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmSxSD_GetInputEnv(deviceID, axisID, ref sdlogicBitAddr, ref sdInvertLogic, ref sdFilterCount, ref errorCode);

                            if (sdFilterCount != sdFilterCount_f)
                                ucLogView.log.Add(axisName, "ecmSxSD_GetInputEnv", $"netID = {deviceID}. sdFilterCount = {sdFilterCount}", errorCode, 4);

                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxSD_GetInputEnv", ex.Message.ToString(), 100, LogLevel.Error_);
                }

                return sdFilterCount;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Reading this.SdInvertLogic runs that getter, which queries the
                            // device and refreshes sdInvertLogic, sdFilterCount and errorCode
                            // before the set call; arguments are evaluated left to right, so
                            // sdlogicBitAddr is read before that refresh.
                            TelmeTro.SafeNativeMethods.ecmSxSD_SetInputEnv(deviceID, axisID, sdlogicBitAddr, this.SdInvertLogic, value, ref errorCode);

                            // Because of the getter call above, sdFilterCount here holds the value
                            // just read from the device, so the logged old value is the device's
                            // current one.
                            if (value != sdFilterCount)
                                ucLogView.log.Add(axisName, "ecmSxSD_SetInputEnv", $"netID = {deviceID}. sdFilterCount = {sdFilterCount} → {value}", errorCode, 3);

                            break;
                        default:
                            break;
                    }

                    // errorCode now comes from the set call, which overwrote the value left by the
                    // SdInvertLogic read.
                    if (errorCode == 0)
                    {
                        sdFilterCount = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxSD_SetInputEnv", ex.Message.ToString(), 100, LogLevel.Error_);
                }
            }
        }
        //SD 감지 속도 설정
        public double SdSpeed
        {
            get
            {
                try
                {
                    sdSpeed_f = sdSpeed;

                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The speed comes back as the return value, unlike the input settings,
                            // which are filled through ref.
                            sdSpeed = TelmeTro.SafeNativeMethods.ecmSxSD_GetSpeed(deviceID, axisID, ref errorCode);

                            if (sdSpeed != sdSpeed_f)
                                ucLogView.log.Add(axisName, "ecmSxSD_GetSpeed", $"netID = {deviceID}. sdSpeed = {sdSpeed}", errorCode, 4);

                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxSD_GetSpeed", ex.Message.ToString(), 100, LogLevel.Error_);
                }

                return sdSpeed;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Only the speed is written, so this setter does not depend on any
                            // other cached field.
                            TelmeTro.SafeNativeMethods.ecmSxSD_SetSpeed(deviceID, axisID, value, ref errorCode);

                            if (value != sdSpeed)
                                ucLogView.log.Add(axisName, "ecmSxSD_SetSpeed", $"netID = {deviceID}. sdSpeed = {sdSpeed} → {value}", errorCode, 3);

                            break;
                        default:
                            break;
                    }

                    if (errorCode == 0)
                    {
                        sdSpeed = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxSD_SetSpeed", ex.Message.ToString(), 100, LogLevel.Error_);
                }
            }
        }
        //SD Position override 방식
        public int SdOffsetType
        {
            // : 특정 축이 SD 감지 될 때 Position override 방식 설정
            get
            {
                try
                {
                    sdOffsetType_f = sdOffsetType;

                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Override type and value are read together into both caches, so this
                            // getter also refreshes sdOffset, and SdOffset's getter also refreshes
                            // sdOffsetType.
                            TelmeTro.SafeNativeMethods.ecmSxSD_GetOffset(deviceID, axisID, ref sdOffsetType, ref sdOffset, ref errorCode);

                            if (sdOffsetType != sdOffsetType_f)
                                ucLogView.log.Add(axisName, "ecmSxSD_GetOffset", $"netID = {deviceID}. sdOffsetType = {sdOffsetType}", errorCode, 4);

                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxSD_GetOffset", ex.Message.ToString(), 100, LogLevel.Error_);
                }

                return sdOffsetType;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The set call takes type and value together; the cached sdOffset is
                            // passed with the new type, so the device's offset becomes whatever
                            // the cache holds.
                            TelmeTro.SafeNativeMethods.ecmSxSD_SetOffset(deviceID, axisID, value, sdOffset, ref errorCode);

                            if (value != sdOffsetType)
                                ucLogView.log.Add(axisName, "ecmSxSD_SetOffset", $"netID = {deviceID}. sdOffsetType = {sdOffsetType} → {value}", errorCode, 3);

                            break;
                        default:
                            break;
                    }

                    if (errorCode == 0)
                    {
                        sdOffsetType = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxSD_SetOffset", ex.Message.ToString(), 100, LogLevel.Error_);
                }
            }
        }

        //SD Position override 값
        public double SdOffset
        {
            // : 특정 축이 SD 감지 될 때 Position override 값 설정
            get
            {
                try
                {
                    sdOffset_f = sdOffset;

                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmSxSD_GetOffset(deviceID, axisID, ref sdOffsetType, ref sdOffset, ref errorCode);

                            if (sdOffset != sdOffset_f)
                                ucLogView.log.Add(axisName, "ecmSxSD_GetOffset", $"netID = {deviceID}. sdOffset = {sdOffset}", errorCode, 4);

                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxSD_GetOffset", ex.Message.ToString(), 100, LogLevel.Error_);
                }

                return sdOffset;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Same pairing as the SdOffsetType setter: the cached sdOffsetType is
                            // sent with the new value.
                            TelmeTro.SafeNativeMethods.ecmSxSD_SetOffset(deviceID, axisID, sdOffsetType, value, ref errorCode);

                            if (value != sdOffset)
                                ucLogView.log.Add(axisName, "ecmSxSD_SetOffset", $"netID = {deviceID}. sdOffset = {sdOffset} → {value}", errorCode, 3);

                            break;
                        default:
                            break;
                    }

                    if (errorCode == 0)
                    {
                        sdOffset = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxSD_SetOffset", ex.Message.ToString(), 100, LogLevel.Error_);
                }
            }
        }

        /// <summary>
        /// Latch mode flag, read as a return value and written alone; it follows the same cache,
        /// log and errorCode rules as the other properties.
        /// </summary>
        public bool SdLatchMode
        {
            // : 특정 축의 SD 설정
            get
            {
                try
                {
                    sdLatchMode_f = sdLatchMode;

                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            sdLatchMode = TelmeTro.SafeNativeMethods.ecmSxSD_GetLatchMode(deviceID, axisID, ref errorCode);

                            if (sdLatchMode != sdLatchMode_f)
                                ucLogView.log.Add(axisName, "ecmSxSD_GetLatchMode", $"netID = {deviceID}. sdLatchMode = {sdLatchMode}", errorCode, 4);

                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxSD_GetLatchMode", ex.Message.ToString(), 100, LogLevel.Error_);
                }

                return sdLatchMode;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmSxSD_SetLatchMode(deviceID, axisID, value, ref errorCode);

                            if (value != sdLatchMode)
                                ucLogView.log.Add(axisName, "ecmSxSD_SetLatchMode", $"netID = {deviceID}. sdLatchMode = {sdLatchMode} → {value}", errorCode, 3);

                            break;
                        default:
                            break;
                    }

                    if (errorCode == 0)
                    {
                        sdLatchMode = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "ecmSxSD_SetLatchMode", ex.Message.ToString(), 100, LogLevel.Error_);
                }
            }
        }
    }
}
