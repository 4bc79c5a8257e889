/*
 * Reads and writes an axis's sensor-decel settings (speed, offset type, offset and latch mode)
 * through native ecmSxSD calls, but only when the device type is EtherCAT. Each getter first
 * copies its cached field into a matching *_f field, then refreshes the cache from the device, and
 * logs only when the value changed. Each setter writes to the device, logs against that *_f
 * snapshot, and updates the cache only when errorCode is zero. For any other device type the
 * switch does nothing, so getters return the cache. SdOffsetType and SdOffset share one native
 * get/set pair that carries both values, and every exception is logged and swallowed.
 */
using System;
using MotionBuilder4;
using TelmeTro;
using static MotionBuilder4.ucLogView;
using System.Windows.Forms;

namespace MotionBuilder4
{
    public partial class AxisInfo
    {

        // ecmSxSD_GetSpeed / ecmSxSD_SetSpeed
        public double SdSpeed
        {
            get
            {
                try
                {
                    // The snapshot holds the value from before this read, so the change test below
                    // and the setter's log both compare against it.
                    sdSpeed_f = sdSpeed;
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            sdSpeed = SafeNativeMethods.ecmSxSD_GetSpeed(deviceID, axisID, ref errorCode);
                            // Logs only when the read differs from the snapshot, so repeated
                            // polling of an unchanged speed writes nothing to the log.
                            if (sdSpeed != sdSpeed_f) sLog.Add(axisName, "ecmSxSD_GetSpeed", string.Format("netID = {0}. sdSpeed = {1}", deviceID, sdSpeed), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex) { sLog.Add(axisName, "ecmSxSD_GetSpeed", ex.Message.ToString(), 100, 0); }

                // On an exception, or for a non-EtherCAT device, this returns the last cached
                // value instead of failing.
                return sdSpeed;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            SafeNativeMethods.ecmSxSD_SetSpeed(deviceID, axisID, value, ref errorCode);
                            // The comparison is against sdSpeed_f, the value seen at the last
                            // read, not the current cache. If the last read saw 100 and the
                            // property is set to 150 twice with no read between, both writes log
                            // "100 → 150".
                            if (value != sdSpeed_f) sLog.Add(axisName, "ecmSxSD_SetSpeed", string.Format("netID = {0}. sdSpeed = {1} → {2}", deviceID, sdSpeed_f, value), errorCode, 2);
                            break;
                    }

                    // errorCode is a field filled by the native call, so a rejected write leaves
                    // the old speed cached. For other device types nothing here touches errorCode,
                    // so this test reads whatever the previous call left in it.
                    if (errorCode == 0)
                    {
                        sdSpeed = value;
                    }
                }
                catch (Exception ex) { sLog.Add(axisName, "ecmSxSD_SetSpeed", ex.Message.ToString(), 100, 0); }
            }
        }


        // ecmSxSD_GetOffset / ecmSxSD_SetOffset
        public int SdOffsetType
        {
            get
            {
                try
                {
                    sdOffsetType_f = sdOffsetType;
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // One native call fills both sdOffsetType and sdOffset by reference,
                            // so reading either property refreshes both caches; only a change in
                            // the offset type is logged here.
                            SafeNativeMethods.ecmSxSD_GetOffset(deviceID, axisID, ref sdOffsetType, ref sdOffset, ref errorCode);
                            if (sdOffsetType != sdOffsetType_f) sLog.Add(axisName, "ecmSxSD_GetOffset", string.Format("netID = {0}. sdOffsetType = {1}", deviceID, sdOffsetType), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex) { sLog.Add(axisName, "ecmSxSD_GetOffset", ex.Message.ToString(), 100, 0); }

                return sdOffsetType;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Offset type and offset are written as a pair, so the cached sdOffset
                            // is sent along and becomes the device offset. Reading SdOffset or
                            // SdOffsetType first refreshes that cache from the device.
                            SafeNativeMethods.ecmSxSD_SetOffset(deviceID, axisID, value, sdOffset, ref errorCode);
                            if (value != sdOffsetType_f) sLog.Add(axisName, "ecmSxSD_SetOffset", string.Format("netID = {0}. sdOffsetType = {1} → {2}", deviceID, sdOffsetType_f, value), errorCode, 2);
                            break;
                    }

                    if (errorCode == 0)
                    {
                        sdOffsetType = value;
                    }
                }
                catch (Exception ex) { sLog.Add(axisName, "ecmSxSD_SetOffset", ex.Message.ToString(), 100, 0); }
            }
        }

        // ecmSxSD_GetOffset / ecmSxSD_SetOffset
        public double SdOffset
        {
            get
            {
                try
                {
                    sdOffset_f = sdOffset;
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // This is the same shared call as in the SdOffsetType getter; the
                            // offset type cache is refreshed too, but only a change in the offset
                            // is logged.
                            SafeNativeMethods.ecmSxSD_GetOffset(deviceID, axisID, ref sdOffsetType, ref sdOffset, ref errorCode);
                            if (sdOffset != sdOffset_f) sLog.Add(axisName, "ecmSxSD_GetOffset", string.Format("netID = {0}. sdOffset = {1}", deviceID, sdOffset), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex) { sLog.Add(axisName, "ecmSxSD_GetOffset", ex.Message.ToString(), 100, 0); }

                return sdOffset;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Sends the cached sdOffsetType together with the new offset, so the
                            // pair rule of the SdOffsetType setter applies here the other way
                            // round.
                            SafeNativeMethods.ecmSxSD_SetOffset(deviceID, axisID, sdOffsetType, value, ref errorCode);
                            if (value != sdOffset_f) sLog.Add(axisName, "ecmSxSD_SetOffset", string.Format("netID = {0}. sdOffset = {1} → {2}", deviceID, sdOffset_f, value), errorCode, 2);
                            break;
                    }

                    if (errorCode == 0)
                    {
                        sdOffset = value;
                    }
                }
                catch (Exception ex) { sLog.Add(axisName, "ecmSxSD_SetOffset", ex.Message.ToString(), 100, 0); }
            }
        }

        // ecmSxSD_GetLatchMode / ecmSxSD_SetLatchMode
        public bool SdLatchMode
        {
            get
            {
                try
                {
                    sdLatchMode_f = sdLatchMode;
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            sdLatchMode = SafeNativeMethods.ecmSxSD_GetLatchMode(deviceID, axisID, ref errorCode);
                            if (sdLatchMode != sdLatchMode_f) sLog.Add(axisName, "ecmSxSD_GetLatchMode", string.Format("netID = {0}. sdLatchMode = {1}", deviceID, sdLatchMode), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex) { sLog.Add(axisName, "ecmSxSD_GetLatchMode", ex.Message.ToString(), 100, 0); }

                return sdLatchMode;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            SafeNativeMethods.ecmSxSD_SetLatchMode(deviceID, axisID, value, ref errorCode);
                            if (value != sdLatchMode_f) sLog.Add(axisName, "ecmSxSD_SetLatchMode", string.Format("netID = {0}. sdLatchMode = {1} → {2}", deviceID, sdLatchMode_f, value), errorCode, 2);
                            break;
                    }

                    if (errorCode == 0)
                    {
                        sdLatchMode = value;
                    }
                }
                catch (Exception ex) { sLog.Add(axisName, "ecmSxSD_SetLatchMode", ex.Message.ToString(), 100, 0); }
            }
        }


    }
}
