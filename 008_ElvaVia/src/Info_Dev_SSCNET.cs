/*
 * Drives an SSCNET device through its native library, building on Info_Dev_NEMO. It adds firmware
 * control, servo parameter access and list-motion commands to the reset and emergency handling.
 * Most native calls store their result in the shared errorCode field and log it, so callers of the
 * void list-motion methods read errorCode afterwards to learn the outcome. Commands log at CMD
 * level and status reads at ALL level.
 */
using System;
using System.Runtime.InteropServices;
using WelredexSSCNET3;

namespace ElvaVia
{
    public sealed class Info_Dev_SSCNET : Info_Dev_NEMO, iFwControl, iLibLog, iParamControl, iListMotionEx, iListMotionItem
    {
        public Info_Dev_SSCNET(string deviceName, DevType deviceType, int deviceID)
            : base(deviceName, deviceType, deviceID)
        {

        }
        protected override void SetSupportedFunction()
        {
            // All three reset kinds are advertised, and each of the three reset overrides below
            // issues a native command.
            supportDevFunction = SupportDevFunction.DeviceReset | SupportDevFunction.CommReset | SupportDevFunction.FWReset;
        }

        protected override void ReadFwVersionInfo(ref int fwVerMs, ref int fwVerLs)
        {
            // Both version words come back through the refs. Only the result code is kept, in
            // errorCode, for the caller to check.
            errorCode = SafeNativeMethods.AdvFwGetVersion(ID, ref fwVerMs, ref fwVerLs);
        }

        // 비상정지 상태 시 일반적인 Command 수행시 에러 발생하도록 설계 되어 있으니 Return값 고려하여 Log 확인.
        public override bool Emergency
        {
            get
            {
                // Reads the all-axis emergency state together with the stop mode, so isDecelStop
                // is refreshed on each read and reused by the setter. Every read is logged, unlike
                // the default device, which logs only changes.
                errorCode = SafeNativeMethods.GnGetEmergencyAll(ref isDecelStop, ref tempEmergency);
                Log.Add(new LogInfo(Name, @"GnGetEmergencyAll", string.Format("isDecelStop = {0}. state = {1}", isDecelStop, tempEmergency), errorCode, LogLevel.ALL));
                // Only a state value of 1 counts as emergency active.
                deviceEmergency = (tempEmergency == 1 ? true : false);
                return deviceEmergency;
            }

            set
            {
                // Sends the stop mode last read by the getter, or the field's initial value if
                // Emergency was never read.
                errorCode = SafeNativeMethods.GnSetEmergencyAll(isDecelStop, (value == true ? 1 : 0));
                Log.Add(new LogInfo(Name, @"GnSetEmergencyAll", string.Format("isDecelStop = {0}. enable = {1}", isDecelStop, value), errorCode, LogLevel.CMD));
                // The cached flag follows only a successful command.
                if (errorCode == 0)
                    deviceEmergency = value;
            }
        }

        public override bool ResetDevice()
        {
            // Device Reset Command 수행.
            errorCode = SafeNativeMethods.GnResetDevice(ID, 0xFF);
            // 0xFF sets all eight bits of the reset mask passed to the device.
            Log.Add(new LogInfo(Name, @"GnResetDevice", string.Format("deviceID = {0}. resetMask = 0xFF", ID), errorCode, LogLevel.CMD));
            return (errorCode == 0 ? true : false);
        }

        public override bool ResetComm()
        {
            // Comm module Reset Command 수행.
            errorCode = SafeNativeMethods.GnResetComm(ID);
            Log.Add(new LogInfo(Name, @"GnResetComm", string.Format("deviceID = {0}", ID), errorCode, LogLevel.CMD));
            return (errorCode == 0 ? true : false);
        }

        public override bool ResetFW()
        {
            // Firmware Reset Command 수행. 단, 기존 FW종료 후, 1초 대기, FW 시작 수행.
            errorCode = SafeNativeMethods.AdvFwSystemReset(ID, 1);
            Log.Add(new LogInfo(Name, @"AdvFwSystemReset", string.Format("deviceID = {0}. isReset = 1", ID), errorCode, LogLevel.CMD));
            // If stopping the firmware fails, the restart is not attempted and the method returns
            // false at once.
            if (errorCode != 0)
                return false;

            // Blocks the calling thread for one second between stop and restart, so a UI thread
            // freezes for that time.
            System.Threading.Thread.Sleep(1000);

            errorCode = SafeNativeMethods.AdvFwSystemReset(ID, 0);
            Log.Add(new LogInfo(Name, @"AdvFwSystemReset", string.Format("deviceID = {0}. isReset = 0", ID), errorCode, LogLevel.CMD));

            // The result reflects only the restart step, because the stop step must already have
            // succeeded to reach this line.
            return (errorCode == 0 ? true : false);
        }

        #region "Fw Control"
        /// <summary>
        /// The firmware-control methods return the native error code. When the call throws,
        /// AdvFwSetFwuBit and AdvFwDnFrame log the exception and return a nonzero code derived from
        /// it; the others return the previous errorCode without logging anything.
        /// </summary>
        public int AdvFwSetFwuBit(int isAnswer, int value)
        {
            try
            {
                errorCode = SafeNativeMethods.AdvFwSetFwuBit(ID, isAnswer, value);
                Log.Add(new LogInfo(Name, @"AdvFwSetFwuBit", string.Format("deviceID : {0}. isAnswer : {1}. Value : {2}", ID, isAnswer, value), errorCode, LogLevel.CMD));

                return errorCode;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Name, @"AdvFwSetFwuBit", ex));
                // The HRESULT is also kept in errorCode, so later reads of the field see the
                // failure.
                errorCode = Marshal.GetHRForException(ex);
                return errorCode;
            }
        }

        public int AdvFwGetFwuBit(int isAnswer, ref int value)
        {
            try
            {
                errorCode = SafeNativeMethods.AdvFwGetFwuBit(ID, isAnswer, ref value);
                Log.Add(new LogInfo(Name, @"AdvFwGetFwuBit", string.Format("deviceID : {0}. isAnswer : {1}. Value : {2}", ID, isAnswer, value), errorCode, LogLevel.ALL));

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
                errorCode = SafeNativeMethods.AdvFwSetBootFlag(ID, value);
                Log.Add(new LogInfo(Name, @"AdvFwSetBootFlag", string.Format("deviceID : {0}. Value : {1}", ID, value), errorCode, LogLevel.CMD));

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
                errorCode = SafeNativeMethods.AdvFwGetBootFlag(ID, ref value);
                Log.Add(new LogInfo(Name, @"AdvFwGetBootFlag", string.Format("deviceID : {0}. Value : {1}", ID, value), errorCode, LogLevel.ALL));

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
                errorCode = SafeNativeMethods.AdvFwUpdateMode(ID, isEnable);
                Log.Add(new LogInfo(Name, @"AdvFwUpdateMode", string.Format("deviceID : {0}. isEnable : {1}", ID, isEnable), errorCode, LogLevel.CMD));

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
                // frameData is passed as is and its length is not compared with frameSize here, so
                // the caller must keep the two consistent.
                errorCode = SafeNativeMethods.AdvFwDnFrame(ID, frameType, frameData, frameSize);
                Log.Add(new LogInfo(Name, @"AdvFwDnFrame", string.Format("deviceID : {0}. frameType : {1}, frameSize : {2}", ID, frameType, frameSize), errorCode, LogLevel.CMD));

                return errorCode;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Name, @"AdvFwDnFrame", ex));
                errorCode = Marshal.GetHRForException(ex);
                return errorCode;
            }
        }

        public int AdvFwDnFrameVerify(int frameType, uint[] frameData, int frameSize)
        {
            try
            {
                // Takes the same arguments as AdvFwDnFrame but sends them to the verify call, so a
                // frame can be written and then checked with identical data.
                errorCode = SafeNativeMethods.AdvFwDnFrameVerify(ID, frameType, frameData, frameSize);
                Log.Add(new LogInfo(Name, @"AdvFwDnFrameVerify", string.Format("deviceID : {0}. frameType : {1}, frameSize : {2}", ID, frameType, frameSize), errorCode, LogLevel.CMD));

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
                errorCode = SafeNativeMethods.AdvFwGetSystemState(ID, ref state);
                Log.Add(new LogInfo(Name, @"AdvFwGetSystemState", string.Format("deviceID : {0}. state : {1}", ID, state), errorCode, LogLevel.ALL));

                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }
        #endregion

        #region "ParamControl"
        public int GetParam(int axisID, int paramID, ref int paramData)
        {
            // paramID and paramData are passed to both of the native call's ID/value pairs, so one
            // value lands in paramData. The raw native code is returned, and neither errorCode nor
            // the log is touched.
            return SafeNativeMethods.GnGetParam(ID, axisID, paramID, ref paramData, paramID, ref paramData);
        }
        public int SetParam(int axisID, int paramID, int paramData)
        {
            // Writes one value through both pairs in the same way, with no logging and no
            // errorCode update.
            return SafeNativeMethods.GnSetParam(ID, axisID, paramID, paramData, paramID, paramData);
        }
        #endregion
        #region "ListMotion"
        public void LmxStart(int lmIndex, int lmAxisMask)
        {
            try
            {
                // Start mode 0 is always used. Log entries for every list-motion method are
                // labelled with lmIndex rather than the device name.
                errorCode = SafeNativeMethods.LmxStart(ID, lmIndex, 0, lmAxisMask);
                Log.Add(new LogInfo(lmIndex.ToString(), @"LmxStart", string.Format("deviceIndex = {0}. lmStartMode = 0. axisMask = {1}", ID, lmAxisMask), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, and errorCode keeps its previous value.
                // As a result, errorCode alone does not show that this call threw.
                Log.Add(new LogInfo(lmIndex.ToString(), @"LmxStart", ex));
            }
        }
        public void LmxEnd(int lmIndex)
        {
            try
            {
                errorCode = SafeNativeMethods.LmxEnd(ID, lmIndex);
                Log.Add(new LogInfo(lmIndex.ToString(), @"LmxEnd", string.Format("deviceIndex = {0}", ID), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), @"LmxEnd", ex));
            }
        }
        public void LmxGetStates(int lmIndex, int lmStatesID, ref int lmStatesVal)
        {
            try
            {
                errorCode = SafeNativeMethods.LmxGetStates(ID, lmIndex, lmStatesID, ref lmStatesVal);
                // The state value comes back to the caller through lmStatesVal.
                Log.Add(new LogInfo(lmIndex.ToString(), @"LmxGetStates", string.Format("deviceIndex = {0}. lmStatesId = {1}. lmStatesVal = {2}", ID, lmStatesID, lmStatesVal), errorCode, LogLevel.ALL));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), @"LmxGetStates", ex));
            }
        }
        public void LmxSetNextItemId(int lmIndex, int seqID)
        {
            try
            {
                errorCode = SafeNativeMethods.LmxSetNextItemId(ID, lmIndex, seqID);
                Log.Add(new LogInfo(lmIndex.ToString(), @"LmxSetNextItemId", string.Format("deviceIndex = {0}. seqID = {1}", ID, seqID), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), @"LmxSetNextItemId", ex));
            }
        }

        // 모션에서 정지 요청시 사용.
        public void LmPause(int lmIndex)
        {
            try
            {
                errorCode = SafeNativeMethods.LmxSuspend(ID, lmIndex, 1);   // 모션 정지시 실행.
                Log.Add(new LogInfo(lmIndex.ToString(), @"LmxSuspend", "SuspendMode = 1", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), @"ListMotion Pause", ex));
            }
        }

        // 모션에서 처음부터 시작 시 사용.
        public void LmResume(int lmIndex)
        {
            try
            {
                errorCode = SafeNativeMethods.LmxResume(ID, lmIndex, 1);
                Log.Add(new LogInfo(lmIndex.ToString(), @"LmxResume", "ResumeMode = 1", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), @"ListMotion Pause", ex));
            }
        }
        #endregion

        public override bool UnloadDevice()
        {
            try
            {
                // 차원 라이브러리를 해제함
                errorCode = SafeNativeMethods.GnUnloadDevice();
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Name, @"UnloadDevice", ex));
                // This command log entry is written only after an exception, using the errorCode
                // left by an earlier call. A successful unload writes no log entry.
                Log.Add(new LogInfo(Name, @"UnloadDevice", string.Format("DeviceType : {0}", DeviceType), errorCode, LogLevel.CMD));
            }
            return (errorCode == 0);
        }
    }
}
