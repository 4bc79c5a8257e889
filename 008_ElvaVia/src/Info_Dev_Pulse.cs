/*
 * Pulse-output motion device on top of the shared device base. It fixes the set of motion
 * functions it supports, reads and sets the emergency state, resets and unloads the device, and
 * drives list motion, all through CMM native calls. Each native call stores its return code in the
 * inherited errorCode and most also write a log entry. The list-motion methods catch exceptions
 * and log them instead of rethrowing, so a caller learns the outcome only by reading errorCode.
 * The base GetVersion runs CompareVersion and then SetSupportedFunction, so the flags set here are
 * filled in after the version files are read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ElvaVia.IO;
using ElvaViaElements.CMM_Series;

namespace ElvaVia
{
    public sealed class Info_Dev_Pulse : Info_Dev, iListMotion, iListMotionEx
    {
        public Info_Dev_Pulse(string deviceName, DevType deviceType, int deviceID)
            : base(deviceName, deviceType, deviceID)
        {
            // Set after the base constructor has run, so the inherited DeviceProperty getter
            // reports PULSE for this device.
            deviceProperty = DeviceProperty.PULSE;
        }

        protected override void SetSupportedFunction()
        {
            // Reset before OR-ing so the result is the same fixed set of flags every time
            // GetVersion runs, whatever value was there before.
            supportMotionFunction = SupportMotionFunction.NONE;

            supportMotionFunction |= SupportMotionFunction.Rdp |
                                     SupportMotionFunction.SxSd |
                                     SupportMotionFunction.IxSpeedOverride |
                                     SupportMotionFunction.Helical |
                                     SupportMotionFunction.PtMotion |
                                     SupportMotionFunction.CMP |
                                     SupportMotionFunction.Spline |
                                     SupportMotionFunction.MPG |
                                     SupportMotionFunction.DR |
                                     SupportMotionFunction.MasterSlave;
        }

        protected override void CompareVersion()
        {
        }

        public override bool Emergency
        {
            get
            {
                // tempEmergency is filled by ref with the raw native state, and only the
                // STATE_EMERGENCY value counts as true.
                errorCode = CMM.SafeNativeMethods.cmmGnGetEmergency(ref tempEmergency);
                // Logs only when the native state differs from the cached flag. For example, if
                // the cache is false and the device now reports STATE_EMERGENCY, one entry is
                // written and the next poll stays silent.
                if ((tempEmergency == (int)EmergencyState.STATE_EMERGENCY) != deviceEmergency) Log.Add(new LogInfo(Name, "cmmGnGetEmergency", string.Format("state = {0}", tempEmergency), errorCode, LogLevel.ALL));
                deviceEmergency = tempEmergency == (int)EmergencyState.STATE_EMERGENCY;
                return deviceEmergency;
            }
            set
            {
                // Convert.ToInt32 turns true into 1 and false into 0. The fixed second argument is
                // logged as isDecelStop = 1.
                errorCode = CMM.SafeNativeMethods.cmmGnSetEmergency(Convert.ToInt32(value), 1);
                Log.Add(new LogInfo(Name, "cmmGnSetEmergency", string.Format("enable = {0}. isDecelStop = 1", value), errorCode, LogLevel.CMD));
                // The cache changes only on SUCCESS, so a failed set leaves the previous state in
                // deviceEmergency.
                if (errorCode == (int)ErrorCode.SUCCESS) deviceEmergency = value;
            }
        }

        public override bool ResetFW()
        {
            // This pulse device offers no firmware reset, so callers must not rely on this method.
            throw new NotSupportedException();
        }

        public override bool ResetComm()
        {
            throw new NotSupportedException();
        }

        public override bool ResetDevice()
        {
            errorCode = CMM.SafeNativeMethods.cmmGnDeviceReset();
            Log.Add(new LogInfo(Name, "cmmGnDeviceReset", "", errorCode, LogLevel.CMD));
            return errorCode == (int)ErrorCode.SUCCESS;
        }

        #region List Motion

        public void LmBeginList(int lmIndex, int lmAxisMask)
        {
            try
            {
                // The axes are mapped before the list is opened, and the second mask is always 0.
                // The errorCode from this call is overwritten by cmmLmBeginList, so only the begin
                // result is kept.
                errorCode = CMM.SafeNativeMethods.cmmLmMapAxes(lmIndex, lmAxisMask, 0);
                Log.Add(new LogInfo(lmIndex.ToString(), "cmmLmMapAxes", string.Format("mapMask1 = {0}. mapMask2 = 0", lmAxisMask), errorCode, LogLevel.CMD));

                errorCode = CMM.SafeNativeMethods.cmmLmBeginList(lmIndex);
                Log.Add(new LogInfo(lmIndex.ToString(), "cmmLmBeginList", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), "LmBeginList", ex));
            }
        }

        public void LmEndList(int lmIndex)
        {
            try
            {
                errorCode = CMM.SafeNativeMethods.cmmLmEndList(lmIndex);
                Log.Add(new LogInfo(lmIndex.ToString(), "cmmLmEndList", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), "LmEndList", ex));
            }
        }

        public void LmStart(int lmIndex)
        {
            try
            {
                errorCode = CMM.SafeNativeMethods.cmmLmStartMotion(lmIndex);
                Log.Add(new LogInfo(lmIndex.ToString(), "cmmLmStartMotion", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), "LmStart", ex));
            }
        }

        public void LmStop(int lmIndex)
        {
            // Unlike the other list methods, this one neither logs nor catches exceptions, so a
            // native failure reaches the caller directly.
            errorCode = CMM.SafeNativeMethods.cmmLmAbortMotion(lmIndex);
        }

        public void LmxStart(int lmIndex, int lmAxisMask)
        {
            try
            {
                // Passes the same single-mask form as LmBeginList, with the second axis mask fixed
                // at 0.
                errorCode = CMM.SafeNativeMethods.cmmLmxStart(lmIndex, lmAxisMask, 0);
                Log.Add(new LogInfo(lmIndex.ToString(), "cmmLmxStart", string.Format("axisMask1 = {0}. axisMask2 = 0", lmAxisMask), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxStart", ex));
            }
        }

        public void LmxEnd(int lmIndex)
        {
            try
            {
                errorCode = CMM.SafeNativeMethods.cmmLmxEnd(lmIndex);
                Log.Add(new LogInfo(lmIndex.ToString(), "cmmLmxEnd", "", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxEnd", ex));
            }
        }

        public void LmxGetStates(int lmIndex, int lmStatesID, ref int lmStatesVal)
        {
            try
            {
                // lmStatesVal is filled by ref, and the log records the returned value at
                // LogLevel.ALL.
                errorCode = CMM.SafeNativeMethods.cmmLmxGetSts(lmIndex, lmStatesID, ref lmStatesVal);
                Log.Add(new LogInfo(lmIndex.ToString(), "cmmLmxGetSts", string.Format("lmStatesId = {0}. lmStatesVal = {1}", lmStatesID, lmStatesVal), errorCode, LogLevel.ALL));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxGetStates", ex));
            }
        }

        public void LmxSetNextItemId(int lmIndex, int seqID)
        {
            try
            {
                errorCode = CMM.SafeNativeMethods.cmmLmxSetNextItemId(lmIndex, seqID);
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxSetNextItemId", string.Format("seqID = {0}", seqID), errorCode, LogLevel.SETUPCHANGE));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxSetNextItemId", ex));
            }
        }

        #endregion 

        #region UnloadDevice

        public override bool UnloadDevice()
        {
            try
            {
                errorCode = CMM.SafeNativeMethods.cmmGnDeviceUnload();
                Log.Add(new LogInfo(Name, "UnloadDevice", string.Format("DeviceType : {0}", DeviceType), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Name, "UnloadDevice", ex));
            }
            // If the native call throws, errorCode keeps its value from the last call that
            // returned, and that value decides the result.
            return errorCode == (int)ErrorCode.SUCCESS;
        }
        #endregion
    }
}
