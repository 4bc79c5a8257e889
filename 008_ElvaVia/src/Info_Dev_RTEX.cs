/*
 * Wraps an RTEX-type motion device by forwarding each operation to the native SafeNativeMethods
 * layer with this device's ID, on top of the behaviour inherited from Info_Dev_NEMO. Most wrappers
 * store the native status in the inherited errorCode field, log the call through Log.Add at level
 * CMD for commands or ALL for reads, and treat SMTMC_OK as success. The Emergency property keeps
 * isDecelStop, tempEmergency and deviceEmergency as cached state between its getter and setter.
 * The firmware, parameter and list-motion methods are single-call wrappers, and the order in which
 * they are combined is left to the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using WelredexRTEX;

namespace ElvaVia
{
    public sealed class Info_Dev_RTEX : Info_Dev_NEMO, iFwControl, iLibLog, iParamControl, iListMotionEx, iListMotionItem
    {
        #region constructor
        /// <summary>
        /// Adds no setup of its own; device state comes from the base constructor.
        /// </summary>
        public Info_Dev_RTEX(string deviceName, DevType deviceType, int deviceID)
            : base(deviceName, deviceType, deviceID) 
        { }
        #endregion

        #region Private Methods

        #endregion

        # region Protected Methods
        protected override void SetSupportedFunction()
        {
            // Assigns rather than ORs, so any device flags set earlier are replaced by exactly
            // these three. No library or firmware version test gates them, and motion flags are
            // not touched here.
            supportDevFunction = SupportDevFunction.MasterSlave_Manual | SupportDevFunction.IOControl | SupportDevFunction.GeneralPurpose;
        }

        protected override void ReadFwVersionInfo(ref int fwVerMs, ref int fwVerLs)
        {
            // The native call fills both version words through the ref arguments and only its
            // status is kept here, so a caller should check errorCode before trusting fwVerMs and
            // fwVerLs.
            errorCode = SafeNativeMethods.AdvFwGetVersion(ID, ref fwVerMs, ref fwVerLs);            
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Get/Set Device Emergency All Axis
        /// </summary>
        public override bool Emergency
        {
            get
            {
                // The native call takes no device ID and writes isDecelStop and tempEmergency
                // directly, so each read also refreshes the stop mode that the setter later sends
                // back.
                errorCode = SafeNativeMethods.GnGetEmergencyAll(ref isDecelStop, ref tempEmergency);
                Log.Add(new LogInfo(Name, "GnGetEmergencyAll", String.Format("isDecelStop = {0}. state = {1}", isDecelStop, tempEmergency), errorCode, LogLevel.ALL));
                // Only an exact 1 counts as active; 0 or any other value reads as false. The
                // cached deviceEmergency is updated even when errorCode reports a failure.
                deviceEmergency = (tempEmergency == 1) ? true : false;
                return deviceEmergency;
            }
            set
            {
                // isDecelStop does not come from the caller; it is whatever the field holds, for
                // example the value the getter last read. The bool is sent as 1 for true and 0 for
                // false.
                errorCode = SafeNativeMethods.GnSetEmergencyAll(isDecelStop, (value) ? 1 : 0);
                Log.Add(new LogInfo(Name, "GnSetEmergencyAll", String.Format("isDecelStop = {0}. enable = {1}", isDecelStop, value), errorCode, LogLevel.CMD));
                // On failure the cached flag keeps its old value and nothing is thrown, so callers
                // see the failure only through errorCode.
                if (errorCode == SMTMC_OK) deviceEmergency = value;
            }
        }

        /// <summary>
        /// Device Reset
        /// </summary>        
        public override bool ResetDevice()
        {
            // 0xFF is passed as the reset mask, as the log line records. The result is reduced to
            // a bool, and the detailed code stays in errorCode.
            errorCode = SafeNativeMethods.GnResetDevice(ID, 0xFF);
            Log.Add(new LogInfo(Name, "GnResetDevice", String.Format("deviceID = {0}. resetMask = 0xFF", ID), errorCode, LogLevel.CMD));

            return (errorCode == SMTMC_OK);
        }

        /// <summary>
        /// Device Comm port Reset
        /// </summary>
        public override bool ResetComm()
        {
            errorCode = SafeNativeMethods.GnResetComm(ID);
            Log.Add(new LogInfo(Name, "GnResetComm", String.Format("deviceID = {0}", ID), errorCode, LogLevel.CMD));

            // Returns true only when the native status equals SMTMC_OK; the detailed code stays in
            // errorCode.
            return errorCode == SMTMC_OK;
        }

        /// <summary>
        /// FW Update After Selected Reset Firmware
        /// </summary>        
        public override bool ResetFW()
        {
            // The reset is a two-step pulse: the first call passes 1, the thread holds for one
            // second, and the second call passes 0.
            errorCode = SafeNativeMethods.AdvFwSystemReset(ID, 1);
            Log.Add(new LogInfo(Name, "AdvFwSystemReset", String.Format("deviceID = {0}. isReset = 1", ID), errorCode, LogLevel.CMD));
            // If the first call fails, the second call with 0 is never sent, and false is returned
            // with the first call's error still in errorCode.
            if (errorCode != SMTMC_OK) return false;

            // Blocks the calling thread for 1000 ms, so calling this from a UI thread freezes the
            // window for at least that long.
            Thread.Sleep(1000);

            errorCode = SafeNativeMethods.AdvFwSystemReset(ID, 0);
            Log.Add(new LogInfo(Name, "AdvFwSystemReset", String.Format("deviceID = {0}. isReset = 0", ID), errorCode, LogLevel.CMD));

            // The result reflects only the second call with 0; the first call's success is implied
            // by reaching this line.
            return errorCode == SMTMC_OK;
        }

        /// <summary>
        /// Firmware Update
        /// </summary>
        /// <param name="isAnswer">1 : Answer Mode. 0 : Command Mode</param>
        public int AdvFwSetFwuBit(int isAnswer, int value)
        {
            // The firmware wrappers below do not rethrow. If the native call or logging throws, this
            // one and AdvFwDnFrame log the exception and return a nonzero code derived from it; the
            // others return the last errorCode, which may still belong to the previous call.
            try
            {
                errorCode = SafeNativeMethods.AdvFwSetFwuBit(this.ID, isAnswer, value);
                Log.Add(new LogInfo(Name, "AdvFwSetFwuBit", String.Format("deviceID : {0}. isAnswer : {1}. Value : {2}", this.ID, isAnswer, value), errorCode, LogLevel.CMD));
                return errorCode;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Name, "AdvFwSetFwuBit", ex));
                // The HRESULT is also stored in errorCode, so later readers of the field see this
                // failure rather than the previous call's status.
                errorCode = Marshal.GetHRForException(ex);
                return errorCode;
            }
        }

        public int AdvFwGetFwuBit(int isAnswer, ref int value)
        {
            try
            {
                errorCode = SafeNativeMethods.AdvFwGetFwuBit(this.ID, isAnswer, ref value);
                // value is logged after the native call, so the log records the value read back
                // from the device, not the value passed in.
                Log.Add(new LogInfo(Name, "AdvFwGetFwuBit", String.Format("deviceID : {0}. isAnswer : {1}. Value : {2}", this.ID, isAnswer, value), errorCode, LogLevel.ALL));
                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        public int AdvFwSetBootFlag(int value)
        {
            try
            {
                errorCode = SafeNativeMethods.AdvFwSetBootFlag(this.ID, value);
                Log.Add(new LogInfo(Name, "AdvFwSetBootFlag", String.Format("deviceID : {0}. Value : {1}", this.ID, value), errorCode, LogLevel.CMD));
                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        public int AdvFwGetBootFlag(ref int value)
        {
            try
            {
                errorCode = SafeNativeMethods.AdvFwGetBootFlag(this.ID, ref value);
                Log.Add(new LogInfo(Name, "AdvFwGetBootFlag", String.Format("deviceID : {0}. Value : {1}", this.ID, value), errorCode, LogLevel.ALL));
                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        public int AdvFwUpdateMode(int isEnable)
        {
            try
            {
                errorCode = SafeNativeMethods.AdvFwUpdateMode(this.ID, isEnable);
                Log.Add(new LogInfo(Name, "AdvFwUpdateMode", String.Format("deviceID : {0}. isEnable : {1}", this.ID, isEnable), errorCode, LogLevel.CMD));
                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        public int AdvFwDnFrame(int frameType, uint[] frameData, int frameSize)
        {
            try
            {
                // frameData and frameSize are passed through as given; nothing here checks that
                // frameSize matches the length of the array.
                errorCode = SafeNativeMethods.AdvFwDnFrame(this.ID, frameType, frameData, frameSize);
                Log.Add(new LogInfo(Name, "AdvFwDnFrame", String.Format("deviceID : {0}. frameType : {1}, frameSize : {2}", this.ID, frameType, frameSize), errorCode, LogLevel.CMD));
                return errorCode;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Name, "AdvFwDnFrame", ex));
                errorCode = Marshal.GetHRForException(ex);
                return errorCode;
            }
        }

        public int AdvFwDnFrameVerify(int frameType, uint[] frameData, int frameSize)
        {
            try
            {
                errorCode = SafeNativeMethods.AdvFwDnFrameVerify(this.ID, frameType, frameData, frameSize);
                Log.Add(new LogInfo(Name, "AdvFwDnFrameVerify", String.Format("deviceID : {0}. frameType : {1}, frameSize : {2}", this.ID, frameType, frameSize), errorCode, LogLevel.CMD));
                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        public int AdvFwGetSystemState(ref int state)
        {
            try
            {
                errorCode = SafeNativeMethods.AdvFwGetSystemState(this.ID, ref state);
                // state is filled by the native call through the ref argument and is logged only
                // after that call returns.
                Log.Add(new LogInfo(Name, "AdvFwGetSystemState", String.Format("deviceID : {0}. state : {1}", this.ID, state), errorCode, LogLevel.ALL));
                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        /// <summary>
        /// Parameter P9xx.xxx (static network parameter) is read
        /// </summary>
        /// <param name="axisID">NEMO : ID of axis(1~8). ECAT DirectMode : Slave ID(1~64), -1 = all slave</param>
        /// <param name="paramID">Parameter ID(monitoring id)</param>
        /// <param name="paramData">read data</param>
        public int GetParam(int axisID, int paramID, ref int paramData)
        {
            // Returns the native status directly; unlike the other wrappers it neither stores it
            // in errorCode nor logs it, so the return value is the only report. The same paramID
            // and paramData are passed for both ID and data argument pairs of the native call.
            return SafeNativeMethods.GnGetParam(ID, axisID, paramID, ref paramData, paramID, ref paramData);
        }

        /// <summary>
        /// Parameter P9xx.xxx (static network parameter) is set immediately without EEPROM save.
        /// </summary>
        /// <param name="axisID">NEMO : ID of axis(1~8). ECAT DirectMode :  Slave ID(1~64), -1 = all slave</param>
        /// <param name="paramID">UserParameter ID(monitoring id)</param>
        /// <param name="paramData">data to save</param>
        public int SetParam(int axisID, int paramID, int paramData)
        {
            // As with GetParam, the status is returned without touching errorCode or the log, and
            // the same paramID and paramData fill both argument pairs.
            return SafeNativeMethods.GnSetParam(ID, axisID, paramID, paramData, paramID, paramData);
        }
        #endregion

        #region NMC ListMotion
        /// <param name="lmAxisMask">Bit mapping between Axis Index and Physical axis of NMC Controller</param>
        public void LmxStart(Int32 lmIndex, Int32 lmAxisMask)
        {
            try
            {
                // The start mode is fixed at 0, and lmAxisMask is passed through unchanged as the
                // axis mask.
                errorCode = SafeNativeMethods.LmxStart(ID, lmIndex, 0, lmAxisMask);
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxStart", String.Format("deviceIndex = {0}. lmStartMode = 0. axisMask = {1}", ID, lmAxisMask), errorCode, LogLevel.CMD));                
            }
            catch (Exception ex) { Log.Add(new LogInfo(lmIndex.ToString(), "LmxStart", ex)); }
        }

        public void LmxEnd(Int32 lmIndex)
        {
            try
            {
                errorCode = SafeNativeMethods.LmxEnd(ID, lmIndex);
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxEnd", String.Format("deviceIndex = {0}", ID), errorCode, LogLevel.CMD));                
            }
            catch (Exception ex) { Log.Add(new LogInfo(lmIndex.ToString(), "LmxEnd", ex)); }
        }

        public void LmxGetStates(Int32 lmIndex, Int32 lmStatesID, ref Int32 lmStatesVal)
        {
            try
            {
                // lmStatesVal is written through the ref argument; if the call throws, it keeps
                // the caller's value and the exception is only logged.
                errorCode = SafeNativeMethods.LmxGetStates(ID, lmIndex, lmStatesID, ref lmStatesVal);
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxGetStates", String.Format("deviceIndex = {0}. lmStatesId = {1}. lmStatesVal = {2}", ID, lmStatesID, lmStatesVal), errorCode, LogLevel.ALL));                
            }
            catch (Exception ex) { Log.Add(new LogInfo(lmIndex.ToString(), "LmxGetStates", ex)); }
        }

        public void LmxSetNextItemId(Int32 lmIndex, Int32 seqID)
        {
            try
            {
                errorCode = SafeNativeMethods.LmxSetNextItemId(ID, lmIndex, seqID);
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxSetNextItemId", String.Format("deviceIndex = {0}. seqID = {1}", ID, seqID), errorCode, LogLevel.CMD));                
            }
            catch (Exception ex) { Log.Add(new LogInfo(lmIndex.ToString(), "LmxSetNextItemId", ex)); }
        }

        /// <summary>
        /// ListMotion Pause Function
        /// </summary>
        /// <param name="lmIndex">ListMotion 번호</param> 
        public void LmPause(int lmIndex)
        {
            try
            {
                // The suspend mode is fixed at 1; LmResume pairs with it and sends resume mode 1.
                errorCode = SafeNativeMethods.LmxSuspend(ID, lmIndex, 1);
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxSuspend", "SuspendMode = 1", errorCode, LogLevel.CMD));
            }
            catch (Exception ex) { Log.Add(new LogInfo(lmIndex.ToString(), "ListMotion Pause", ex)); }
        }

        /// <summary>
        /// ListMotion Resume Function
        /// </summary>
        /// <param name="lmIndex">ListMotion 번호</param>
        public void LmResume(int lmIndex)
        {
            try
            {
                errorCode = SafeNativeMethods.LmxResume(ID, lmIndex, 1);
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxResume", "ResumeMode = 1", errorCode, LogLevel.CMD));
            }
            catch (Exception ex) { Log.Add(new LogInfo(lmIndex.ToString(), "ListMotion Pause", ex)); }
        }
        
        #endregion

        #region SplineMotion

        #endregion
        public override bool UnloadDevice()
        {
            try
            {
                // Takes no device ID. If the native call throws, errorCode keeps whatever the
                // previous call left, so the returned bool then reflects that earlier status.
                errorCode = SafeNativeMethods.GnUnloadDevice();
                Log.Add(new LogInfo(Name, "UnloadDevice", String.Format("DeviceType : {0}", DeviceType), errorCode, LogLevel.CMD));
            }
            catch (Exception ex) { Log.Add(new LogInfo(Name, "UnloadDevice", ex)); }
            return errorCode == SMTMC_OK;
        }
    }
}
