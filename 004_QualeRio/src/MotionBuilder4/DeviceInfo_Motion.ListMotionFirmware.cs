using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WelredexRTEX;

namespace MotionBuilder4
{
    public partial class DeviceInfo_Motion
    {
        public static int maxAxisCount = 0;

        /// <summary>
        /// Pauses the list motion numbered lmIndex on the current board; each fieldbus has its own
        /// native library, so the call is chosen by deviceType.
        /// </summary>
        public void LmPause(int lmIndex)
        {
            try
            {
                // A deviceType with no case here does nothing, and errorCode keeps whatever value
                // an earlier call left in it.
                switch (this.deviceType)
                {
                    case d.DevType.RTEX:
                        // Suspend mode 1 is passed on every Lmx bus; each call is logged with the
                        // list index and the result code.
                        errorCode = WelredexRTEX.SafeNativeMethods.LmxSuspend(deviceID, lmIndex, 1);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxSuspend", "SuspendMode = 1", errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.LmxSuspend(deviceID, lmIndex, 1);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxSuspend", "SuspendMode = 1", errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.LmxSuspend(deviceID, lmIndex, 1);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxSuspend", "SuspendMode = 1", errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.LmxSuspend(deviceID, lmIndex, 1);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxSuspend", "SuspendMode = 1", errorCode, 1);
                        break;

                    case d.DevType.EtherCAT:
                        // EtherCAT has no suspend call: the list is stopped instead, letting the
                        // current step complete (true) with a deceleration time of 0, and
                        // errorCode comes back by ref.
                        TelmeTro.SafeNativeMethods.ecmLmCtl_Stop(deviceID, lmIndex, true, 0, ref errorCode);
                        ucLogView.sLog.Add(lmIndex.ToString(), "ecmLmCtl_Stop", string.Format("IsComptCurStep = true, DecelTime = 0"), errorCode, 1);
                        break;
                }
            }
            catch (Exception exp)
            {
                // A failure is written to the log with code 100 instead of being rethrown, so the
                // UI caller never sees an exception.
                ucLogView.sLog.Add(lmIndex.ToString(), "ListMotion Pause", exp.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Resumes the list motion lmIndex with the same per-bus dispatch as LmPause; resume mode 1
        /// matches suspend mode 1.
        /// </summary>
        public void LmResume(int lmIndex)
        {
            try
            {

                switch (this.deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.LmxResume(deviceID, lmIndex, 1);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxResume", "ResumeMode = 1", errorCode, 1);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.LmxResume(deviceID, lmIndex, 1);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxResume", "ResumeMode = 1", errorCode, 1);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.LmxResume(deviceID, lmIndex, 1);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxResume", "ResumeMode = 1", errorCode, 1);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.LmxResume(deviceID, lmIndex, 1);
                        ucLogView.sLog.Add(lmIndex.ToString(), "LmxResume", "ResumeMode = 1", errorCode, 1);
                        break;

                    case d.DevType.EtherCAT:
                        // For EtherCAT, resuming means running the list again with ecmLmCtl_Run,
                        // the counterpart of the stop in LmPause.
                        TelmeTro.SafeNativeMethods.ecmLmCtl_Run(deviceID, lmIndex, ref errorCode);
                        ucLogView.sLog.Add(lmIndex.ToString(), "ecmLmCtl_Run", errorCode, 1);
                        break;
                }
            }
            catch (Exception exp)
            {
                // The log text reads "ListMotion Pause" on this resume path as well, so log
                // entries alone do not tell the two apart.
                ucLogView.sLog.Add(lmIndex.ToString(), "ListMotion Pause", exp.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// FirmwareUpdate의 WelredexX2 함수
        /// </summary>
        /// <param name="isAnswer"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int AdvFwSetFwuBit(int isAnswer, int value)
        {
            try
            {
                switch (this.deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.AdvFwSetFwuBit(deviceID, isAnswer, value);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.AdvFwSetFwuBit(deviceID, isAnswer, value);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.AdvFwSetFwuBit(deviceID, isAnswer, value);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.AdvFwSetFwuBit(deviceID, isAnswer, value);
                        break;
                }
                // A device type with no case returns the shared errorCode as an earlier call left it.
                return errorCode;
            }
            catch (Exception exp)
            {
                ucLogView.sLog.Add(Name, "AdvFwSetFwuBit", exp.Message.ToString(), 100, 0);
                return errorCode = Marshal.GetHRForException(exp);
            }
        }
        /// <summary>
        /// Reads the firmware update bit into value; value is left untouched when the device type
        /// has no case.
        /// </summary>
        public int AdvFwGetFwuBit(int isAnswer, ref int value)
        {
            try
            {
                switch (this.deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.AdvFwGetFwuBit(deviceID, isAnswer, ref value);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.AdvFwGetFwuBit(deviceID, isAnswer, ref value);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.AdvFwGetFwuBit(deviceID, isAnswer, ref value);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.AdvFwGetFwuBit(deviceID, isAnswer, ref value);
                        break;
                }
                return errorCode;
            }
            catch
            {
                return errorCode;
            }

        }
        /// <summary>
        /// Sets the board's boot flag through the same four buses as the other firmware calls.
        /// </summary>
        public int AdvFwSetBootFlag(int value)
        {
            try
            {
                switch (this.deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.AdvFwSetBootFlag(deviceID, value);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.AdvFwSetBootFlag(deviceID, value);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.AdvFwSetBootFlag(deviceID, value);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.AdvFwSetBootFlag(deviceID, value);
                        break;

                }
                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }
        /// <summary>
        /// Reads the boot flag back into value using the same routing as AdvFwSetBootFlag.
        /// </summary>
        public int AdvFwGetBootFlag(ref int value)
        {
            try
            {
                switch (this.deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.AdvFwGetBootFlag(deviceID, ref value);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.AdvFwGetBootFlag(deviceID, ref value);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.AdvFwGetBootFlag(deviceID, ref value);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.AdvFwGetBootFlag(deviceID, ref value);
                        break;

                }
                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }
        /// <summary>
        /// Turns firmware update mode on or off with isEnable, passed unchanged to the native
        /// library.
        /// </summary>
        public int AdvFwUpdateMode(int isEnable)
        {
            try
            {
                switch (this.deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.AdvFwUpdateMode(deviceID, isEnable);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.AdvFwUpdateMode(deviceID, isEnable);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.AdvFwUpdateMode(deviceID, isEnable);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.AdvFwUpdateMode(deviceID, isEnable);
                        break;
                }
                return errorCode;

            }
            catch
            {
                return errorCode;
            }
        }
        /// <summary>
        /// Sends one frame of firmware data; frameSize is passed on separately from frameData and
        /// is not checked here against the array length.
        /// </summary>
        public int AdvFwDnFrame(int frameType, uint[] frameData, int frameSize)
        {
            try
            {
                switch (this.deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.AdvFwDnFrame(deviceID, frameType, frameData, frameSize);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.AdvFwDnFrame(deviceID, frameType, frameData, frameSize);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.AdvFwDnFrame(deviceID, frameType, frameData, frameSize);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.AdvFwDnFrame(deviceID, frameType, frameData, frameSize);
                        break;
                }
                return errorCode;
            }
            catch (Exception exp)
            {
                ucLogView.sLog.Add(Name, "AdvFwDnFrame", exp.Message.ToString(), 100, 0);
                return errorCode = Marshal.GetHRForException(exp);
            }
        }
        /// <summary>
        /// Checks a frame already sent, with the same arguments as AdvFwDnFrame.
        /// </summary>
        public int AdvFwDnFrameVerify(int frameType, uint[] frameData, int frameSize)
        {
            try
            {
                switch (this.deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.AdvFwDnFrameVerify(deviceID, frameType, frameData, frameSize);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.AdvFwDnFrameVerify(deviceID, frameType, frameData, frameSize);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.AdvFwDnFrameVerify(deviceID, frameType, frameData, frameSize);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.AdvFwDnFrameVerify(deviceID, frameType, frameData, frameSize);
                        break;
                }
                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }
        /// <summary>
        /// Reads the board's system state into state while the firmware is being updated.
        /// </summary>
        public int AdvFwGetSystemState(ref int state)
        {
            try
            {
                switch (this.deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.AdvFwGetSystemState(deviceID, ref state);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.AdvFwGetSystemState(deviceID, ref state);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.AdvFwGetSystemState(deviceID, ref state);
                        break;
                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.AdvFwGetSystemState(deviceID, ref state);
                        break;
                }
                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }
        /// <summary>
        /// GnixGetParam의 WelredexX2 함수
        /// </summary>
        /// <param name="axisID"></param>
        /// <param name="paramID"></param>
        /// <param name="paramData"></param>
        public int GetParam(int axisID, int paramID, ref int paramData)
        {
            try
            {
                switch (this.deviceType)
                {
                    case d.DevType.RTEX:
                        // paramID and paramData are passed twice, so the native call's second
                        // ID/data pair refers to the same parameter and the same variable.
                        errorCode = WelredexRTEX.SafeNativeMethods.GnGetParam(deviceID, axisID, paramID, ref paramData, paramID, ref paramData);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnGetParam(deviceID, axisID, paramID, ref paramData, paramID, ref paramData);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetParam(deviceID, axisID, paramID, ref paramData, paramID, ref paramData);
                        break;
                }
            }
            catch { }

            return errorCode;
        }

        /// <summary>
        /// GnSetParam의 WelredexX2 함수
        /// </summary>
        /// <param name="axisID"></param>
        /// <param name="paramID"></param>
        /// <param name="paramData"></param>
        public int SetParam(int axisID, int paramID, int paramData)
        {
            try
            {
                switch (this.deviceType)
                {
                    case d.DevType.RTEX:
                        // The same value is given for both ID/data pairs, matching the shape of
                        // GetParam.
                        errorCode = WelredexRTEX.SafeNativeMethods.GnSetParam(deviceID, axisID, paramID, paramData, paramID, paramData);
                        break;
                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnSetParam(deviceID, axisID, paramID, paramData, paramID, paramData);
                        break;
                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetParam(deviceID, axisID, paramID, paramData, paramID, paramData);
                        break;
                }
            }
            catch { }

            return errorCode;
        }
    }
}
