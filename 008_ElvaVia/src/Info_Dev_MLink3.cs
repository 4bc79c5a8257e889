/*
 * Wraps one MLink3 board behind the NEMO device interface. Beyond emergency, reset, firmware
 * download, system state and list motion calls, it exposes the driver's log level and mode and raw
 * axis parameters. Most members forward one driver call with this board's ID, store the result in
 * the inherited errorCode and log it. GetParam and SetParam instead return the driver code
 * directly, without logging or touching errorCode. Cached fields carry state between calls:
 * isDecelStop from the emergency getter feeds the setter, libLogLevel and libLogMode let setters
 * skip unchanged values, and the parsed firmware version decides which motion functions are
 * advertised.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace ElvaVia
{
    /// <summary>
    /// Board class for the MLink3 driver. Every call goes to ZalbeRel.SafeNativeMethods, and most
    /// calls leave their result in errorCode and add a log entry.
    /// </summary>
    public sealed class Info_Dev_MLink3 : Info_Dev_NEMO, iFwControl, iLibLog, iParamControl, iListMotionEx, iListMotionItem
    {
        public Info_Dev_MLink3(string deviceName, DevType deviceType, int deviceID)
            : base(deviceName, deviceType, deviceID)
        {
        }

        protected override void SetSupportedFunction()
        {
            supportDevFunction = SupportDevFunction.Fwupdate | SupportDevFunction.BootFlag | SupportDevFunction.SystemState;

            int.TryParse(tempVer_FW.Replace(".", ""), out curVer_FW);

            if (curVer_FW > 10000000) return;

            // |= keeps any motion flags already set, whereas the device functions above are
            // assigned outright.
            supportMotionFunction |= SupportMotionFunction.Corr_2d | SupportMotionFunction.MasterSlave;
        }

        /// <summary>
        /// Runs after ReadFwVersion's own MLink3 branch has queried the same driver, so this call's
        /// values and errorCode are the ones kept.
        /// </summary>
        protected override void ReadFwVersionInfo(ref int fwVerMs, ref int fwVerLs)
        {
            errorCode = ZalbeRel.SafeNativeMethods.AdvFwGetVersion(ID, ref fwVerMs, ref fwVerLs);
        }

        #region Emergency

        public override bool Emergency
        {
            get
            {
                // isDecelStop and tempEmergency are filled through ref; the setter sends
                // isDecelStop back as last read.
                errorCode = ZalbeRel.SafeNativeMethods.GnGetEmergencyAll(ref this.isDecelStop, ref this.tempEmergency);

                Log.Add(new LogInfo(Name, "GnGetEmergencyAll", String.Format("isDecelStop = {0}. state = {1}", this.isDecelStop, this.tempEmergency), errorCode, LogLevel.ALL));

                // Only a state of exactly 1 means emergency; the flag is refreshed even if the
                // call failed.
                this.deviceEmergency = (this.tempEmergency == 1);

                return this.deviceEmergency;
            }
            set
            {
                // true maps to 1 and false to 0; if the getter never ran, isDecelStop still holds
                // its initial value.
                errorCode = ZalbeRel.SafeNativeMethods.GnSetEmergencyAll(this.isDecelStop, (value) ? 1 : 0);
                
                Log.Add(new LogInfo(Name, "GnSetEmergencyAll", String.Format("isDecelStop = {0}. enable = {1}", this.isDecelStop, value), errorCode, LogLevel.CMD));

                // A failed set leaves deviceEmergency unchanged.
                if (errorCode == 0)
                    this.deviceEmergency = value;
            }
        }

        #endregion

        #region Reset

        /// <summary>
        /// Reset Device
        /// </summary>
        /// <returns></returns>
        public override bool ResetDevice()
        {
            // Succeeds only when the driver returns 0; the code itself stays in errorCode.
            errorCode = ZalbeRel.SafeNativeMethods.GnResetDevice(ID, 0xFF);

            Log.Add(new LogInfo(Name, "GnResetDevice", String.Format("deviceID = {0}. resetMask = 0xFF", ID), errorCode, LogLevel.CMD));

            return (errorCode == 0);
        }

        /// <summary>
        /// Reset Communication
        /// </summary>
        /// <returns></returns>
        public override bool ResetComm()
        {
            errorCode = ZalbeRel.SafeNativeMethods.GnResetComm(ID);

            Log.Add(new LogInfo(Name, "GnResetComm", String.Format("deviceID = {0}", ID), errorCode, LogLevel.CMD));

            return (errorCode == 0);
        }

        /// <summary>
        /// Reset Firmware
        /// </summary>
        /// <returns></returns>
        public override bool ResetFW()
        {
            // Assert with 1, pause, release with 0. A failed assert returns false right away and
            // no release is sent.
            errorCode = ZalbeRel.SafeNativeMethods.AdvFwSystemReset(ID, 0x01);

            Log.Add(new LogInfo(Name, "AdvFwSystemReset", String.Format("deviceID = {0}. isReset = 1", ID), errorCode, LogLevel.CMD));

            if (errorCode != 0) return false;

            // The one-second wait blocks the calling thread.
            System.Threading.Thread.Sleep(1000);

            // Only the release call's code decides the result.
            errorCode = ZalbeRel.SafeNativeMethods.AdvFwSystemReset(ID, 0x00);

            Log.Add(new LogInfo(Name, "AdvFwSystemReset", String.Format("deviceID = {0}. isReset = 0", ID), errorCode, LogLevel.CMD));

            return (errorCode == 0);
        }

        #endregion


        #region FW downloader

        /// <summary>
        /// Returns the driver's result code, where 0 means success. If the native call throws, the
        /// exception is logged and a nonzero code derived from it is returned.
        /// </summary>
        public int AdvFwSetFwuBit(int isAnswer, int value)
        {
            try
            {
                errorCode = ZalbeRel.SafeNativeMethods.AdvFwSetFwuBit(ID, isAnswer, value);

                Log.Add(new LogInfo(Name, "AdvFwSetFwuBit", String.Format("deviceID : {0}. isAnswer : {1}. Value : {2}", ID, isAnswer, value), errorCode, LogLevel.CMD));

                return errorCode;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Name, "AdvFwSetFwuBit", ex));
                // errorCode takes the HRESULT too, so a later method that swallows an exception
                // returns this value.
                errorCode = Marshal.GetHRForException(ex);
                return errorCode;
            }
        }

        /// <summary>
        /// value is written by the driver through ref. On a throw it keeps the caller's value,
        /// nothing is logged and the earlier errorCode comes back.
        /// </summary>
        public int AdvFwGetFwuBit(int isAnswer, ref int value)
        {
            try
            {
                errorCode = ZalbeRel.SafeNativeMethods.AdvFwGetFwuBit(ID, isAnswer, ref value);

                Log.Add(new LogInfo(Name, "AdvFwGetFwuBit", String.Format("deviceID : {0}. isAnswer : {1}. Value : {2}", ID, isAnswer, value), errorCode, LogLevel.ALL));

                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        /// <summary>
        /// Same logging rule as AdvFwSetFwuBit. If the native call throws, the errorCode from an
        /// earlier call is returned and nothing is logged.
        /// </summary>
        public int AdvFwSetBootFlag(int value)
        {
            try
            {
                errorCode = ZalbeRel.SafeNativeMethods.AdvFwSetBootFlag(ID, value);

                Log.Add(new LogInfo(Name, "AdvFwSetBootFlag", String.Format("deviceID : {0}. Value : {1}", ID, value), errorCode, LogLevel.CMD));

                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        /// <summary>
        /// Reads the boot flag through ref and logs it at ALL; the throw rule matches
        /// AdvFwSetBootFlag.
        /// </summary>
        public int AdvFwGetBootFlag(ref int value)
        {
            try
            {
                errorCode = ZalbeRel.SafeNativeMethods.AdvFwGetBootFlag(ID, ref value);

                Log.Add(new LogInfo(Name, "AdvFwGetBootFlag", String.Format("deviceID : {0}. Value : {1}", ID, value), errorCode, LogLevel.ALL));

                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        /// <summary>
        /// isEnable is passed through unchanged to the driver. The result code is returned, with
        /// the same rule on exceptions as AdvFwSetBootFlag.
        /// </summary>
        public int AdvFwUpdateMode(int isEnable)
        {
            try
            {
                errorCode = ZalbeRel.SafeNativeMethods.AdvFwUpdateMode(ID, isEnable);

                Log.Add(new LogInfo(Name, "AdvFwUpdateMode", String.Format("deviceID : {0}. isEnable : {1}", ID, isEnable), errorCode, LogLevel.CMD));

                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        /// <summary>
        /// frameSize goes to the driver as given, with no check against frameData.Length, and only
        /// type and size are logged. A throw is logged and turned into an HRESULT, as in
        /// AdvFwSetFwuBit.
        /// </summary>
        public int AdvFwDnFrame(int frameType, UInt32[] frameData, int frameSize)
        {
            try
            {
                errorCode = ZalbeRel.SafeNativeMethods.AdvFwDnFrame(ID, frameType, frameData, frameSize);

                Log.Add(new LogInfo(Name, "AdvFwDnFrame", String.Format("deviceID : {0}. frameType : {1}, frameSize : {2}", ID, frameType, frameSize), errorCode, LogLevel.CMD));

                return errorCode;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Name, "AdvFwDnFrame", ex));
                errorCode = Marshal.GetHRForException(ex);
                return errorCode;
            }
        }

        /// <summary>
        /// Takes the same arguments as AdvFwDnFrame, but an exception is swallowed and the earlier
        /// errorCode returned.
        /// </summary>
        public int AdvFwDnFrameVerify(int frameType, UInt32[] frameData, int frameSize)
        {
            try
            {
                errorCode = ZalbeRel.SafeNativeMethods.AdvFwDnFrameVerify(ID, frameType, frameData, frameSize);

                Log.Add(new LogInfo(Name, "AdvFwDnFrameVerify", String.Format("deviceID : {0}. frameType : {1}, frameSize : {2}", ID, frameType, frameSize), errorCode, LogLevel.CMD));

                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        #endregion


        #region System State

        /// <summary>
        /// state comes back through ref and is logged at ALL; a throw returns the earlier
        /// errorCode.
        /// </summary>
        public int AdvFwGetSystemState(ref int state)
        {
            try
            {
                errorCode = ZalbeRel.SafeNativeMethods.AdvFwGetSystemState(ID, ref state);

                Log.Add(new LogInfo(Name, "AdvFwGetSystemState", String.Format("deviceID : {0}. state : {1}", ID, state), errorCode, LogLevel.ALL));

                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        #endregion


        #region Debug Mode

        /// <summary>
        /// Backed by the libLogLevel field from Info_Dev_NEMO rather than the base auto-property,
        /// so getter and setter share one cache.
        /// </summary>
        public override int LibLogLevel
        {
            get
            {
                try
                {
                    // Reads the driver's level into the cached field. If this throws, the
                    // exception is logged and the last cached level is returned. The cast to
                    // Item.LibLogLevel only shapes the log text.
                    errorCode = ZalbeRel.SafeNativeMethods.GnGetLogLevel(ref libLogLevel);

                    Log.Add(new LogInfo(Name, "GnGetLogLevel", String.Format("LogLevel : {0} ({1})", libLogLevel, (Item.LibLogLevel)libLogLevel), errorCode, LogLevel.CMD));
                }
                catch (Exception e)
                {
                    Log.Add(new LogInfo(Name, "GnGetLogLevel", e));
                }

                return libLogLevel;
            }
            set
            {
                // Compared against the cache, not the driver. If the driver's level changed
                // elsewhere since the last get, assigning the cached value sends nothing.
                if (value == libLogLevel)
                    return;

                errorCode = ZalbeRel.SafeNativeMethods.GnSetLogLevel(value);

                Log.Add(new LogInfo(Name, "GnSetLogMode", String.Format("LogLevel : {0} ({1})", value, (Item.LibLogLevel)value), errorCode, LogLevel.CMD));

                // The cache follows a set only on success, so after a failed set the next
                // assignment of the same value calls the driver again.
                if (errorCode == 0)
                    libLogLevel = value;
            }
        }

        /// <summary>
        /// Follows the LibLogLevel pattern, using libLogMode as cache and Item.LogMode for the log
        /// text.
        /// </summary>
        public override int LibLogMode
        {
            get
            {
                try
                {
                    errorCode = ZalbeRel.SafeNativeMethods.GnGetLogMode(ref libLogMode);

                    Log.Add(new LogInfo(Name, "GnGetLogMode", String.Format("LogMode : {0} ({1})", libLogMode, (Item.LogMode)libLogMode), errorCode, LogLevel.CMD));
                }
                catch (Exception e)
                {
                    Log.Add(new LogInfo(Name, "GnGetLogMode", e));
                }

                return libLogMode;
            }
            set
            {
                // Skipped when equal to the cached mode; the cache is updated only on a 0 result
                // below.
                if (value == libLogMode)
                    return;

                errorCode = ZalbeRel.SafeNativeMethods.GnSetLogMode(value);

                Log.Add(new LogInfo(Name, "GnSetLogMode", String.Format("LogMode : {0} ({1})", value, (Item.LogMode)value), errorCode, LogLevel.CMD));

                if (errorCode == 0)
                    libLogMode = value;
            }
        }

        #endregion


        #region Parameter

        /// <summary>
        /// Returns the driver code directly, with no log entry, and leaves errorCode untouched. The
        /// same paramID and paramData reference fill both id/data argument pairs of the driver
        /// call.
        /// </summary>
        public int GetParam(int axisID, int paramID, ref int paramData)
        {
            return ZalbeRel.SafeNativeMethods.GnGetParam(ID, axisID, paramID, ref paramData, paramID, ref paramData);
        }

        /// <summary>
        /// Returns the driver code directly, like GetParam; paramID and paramData are sent in both
        /// argument pairs.
        /// </summary>
        public int SetParam(int axisID, int paramID, int paramData)
        {
            return ZalbeRel.SafeNativeMethods.GnSetParam(ID, axisID, paramID, paramData, paramID, paramData);
        }

        #endregion


        #region ListMotion

        /// <summary>
        /// List motion entries are logged under lmIndex rather than Name. Start mode is fixed at 0
        /// and lmAxisMask is passed as given. With no return value, callers read errorCode, and a
        /// caught exception leaves it at its earlier value.
        /// </summary>
        public void  LmxStart(int lmIndex, int lmAxisMask)
        {
            try
            {
                errorCode = ZalbeRel.SafeNativeMethods.LmxStart(ID, lmIndex, 0, lmAxisMask);

                Log.Add(new LogInfo(lmIndex.ToString(), "LmxStart", String.Format("deviceIndex = {0}. lmStartMode = 0. axisMask = {1}", ID, lmAxisMask), errorCode, LogLevel.CMD));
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
                errorCode = ZalbeRel.SafeNativeMethods.LmxEnd(ID, lmIndex);

                Log.Add(new LogInfo(lmIndex.ToString(), "LmxEnd", String.Format("deviceIndex = {0}", ID), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxEnd", ex));
            }
        }

        /// <summary>
        /// lmStatesVal is filled through ref and keeps the caller's value if the call throws.
        /// </summary>
        public void LmxGetStates(int lmIndex, int lmStatesID, ref int lmStatesVal)
        {
            try
            {
                errorCode = ZalbeRel.SafeNativeMethods.LmxGetStates(ID, lmIndex, lmStatesID, ref lmStatesVal);

                Log.Add(new LogInfo(lmIndex.ToString(), "LmxGetStates", String.Format("deviceIndex = {0}. lmStatesId = {1}. lmStatesVal = {2}",
                                                                                           ID, lmStatesID, lmStatesVal), errorCode, LogLevel.ALL));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxGetStates", ex));
            }
        }

        /// <summary>
        /// seqID is passed unchanged to the driver for list lmIndex.
        /// </summary>
        public void LmxSetNextItemId(int lmIndex, int seqID)
        {
            try
            {
                errorCode = ZalbeRel.SafeNativeMethods.LmxSetNextItemId(ID, lmIndex, seqID);

                Log.Add(new LogInfo(lmIndex.ToString(), "LmxSetNextItemId", String.Format("deviceIndex = {0}. seqID = {1}", ID, seqID), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxSetNextItemId", ex));
            }
        }

        /// <summary>
        /// Suspend and resume both send mode 1.
        /// </summary>
        public void LmPause(int lmIndex)
        {
            try
            {
                errorCode = ZalbeRel.SafeNativeMethods.LmxSuspend(ID, lmIndex, 0x01);

                Log.Add(new LogInfo(lmIndex.ToString(), "LmxSuspend", "SuspendMode = 1", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), "ListMotion Pause", ex));
            }
        }

        public void LmResume(int lmIndex)
        {
            try
            {
                errorCode = ZalbeRel.SafeNativeMethods.LmxResume(ID, lmIndex, 0x01);

                Log.Add(new LogInfo(lmIndex.ToString(), "LmxResume", "ResumeMode = 1", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), "ListMotion Pause", ex));
            }
        }

        #endregion

        #region UnloadDevice

        /// <summary>
        /// No device ID is passed to GnUnloadDevice. On a throw errorCode is not set, so the result
        /// comes from the last call that set it.
        /// </summary>
        public override bool UnloadDevice()
        {
            try
            {
                errorCode = ZalbeRel.SafeNativeMethods.GnUnloadDevice();

                Log.Add(new LogInfo(Name, "UnloadDevice", String.Format("DeviceType : {0}", DeviceType), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Name, "UnloadDevice", ex));
            }

            return (errorCode == 0);
        }

        #endregion
    }
}
