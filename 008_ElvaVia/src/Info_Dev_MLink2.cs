/*
 * Wraps one MLink2 board behind the shared NEMO device interface. Each member forwards one driver
 * call with this board's ID, stores the driver's result in the inherited errorCode and adds a log
 * entry. Callers either use the returned value or read errorCode afterwards. Reads log at
 * LogLevel.ALL and commands at LogLevel.CMD. Some state is kept between calls: the emergency
 * getter fills isDecelStop and tempEmergency for the setter to reuse, and methods that swallow an
 * exception return whatever errorCode an earlier call left.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace ElvaVia
{
    /// <summary>
    /// Board class for the MLink2 driver. Every call goes to WelredexMLink2.SafeNativeMethods, with the
    /// same error and logging rules as the MLink3 class.
    /// </summary>
    public sealed class Info_Dev_MLink2 : Info_Dev_NEMO, iFwControl, iLibLog, iListMotionEx, iListMotionItem
    {
        /// <summary>
        /// Passes all three values to Info_Dev_NEMO, whose constructor sets the device property to
        /// NEMO.
        /// </summary>
        public Info_Dev_MLink2(string deviceName, DevType deviceType, int deviceID)
            : base(deviceName, deviceType, deviceID)
        {
        }

        /// <summary>
        /// Assigns both flag sets outright rather than adding to them: firmware update, boot flag
        /// and system state as device functions, and Torque as the only motion function.
        /// </summary>
        protected override void SetSupportedFunction()
        {
            supportDevFunction = SupportDevFunction.Fwupdate | SupportDevFunction.BootFlag | SupportDevFunction.SystemState;

            supportMotionFunction = SupportMotionFunction.Torque;
        }

        /// <summary>
        /// Info_Dev_NEMO.ReadFwVersion calls this after its own switch has already queried this
        /// driver for an MLink2 device, so the values and errorCode from this second read are the
        /// ones formatted and logged.
        /// </summary>
        protected override void ReadFwVersionInfo(ref int fwVerMs, ref int fwVerLs)
        {
            errorCode = WelredexMLink2.SafeNativeMethods.AdvFwGetVersion(ID, ref fwVerMs, ref fwVerLs);
        }


        #region Emergency

        public override bool Emergency
        {
            get
            {
                // The driver fills isDecelStop and tempEmergency through ref; isDecelStop is kept
                // so the setter can send it back unchanged.
                errorCode = WelredexMLink2.SafeNativeMethods.GnGetEmergencyAll(ref this.isDecelStop, ref this.tempEmergency);

                Log.Add(new LogInfo(Name, "GnGetEmergencyAll", String.Format("isDecelStop = {0}. state = {1}", this.isDecelStop, this.tempEmergency), errorCode, LogLevel.ALL));

                // Any state other than exactly 1 counts as not in emergency, and the cached flag
                // is refreshed even when errorCode is nonzero.
                this.deviceEmergency = (this.tempEmergency == 1);

                return this.deviceEmergency;
            }
            set
            {
                // Sends the isDecelStop value last read by the getter, or the field's initial
                // value if the getter never ran, with true mapped to 1 and false to 0.
                errorCode = WelredexMLink2.SafeNativeMethods.GnSetEmergencyAll(this.isDecelStop, (value) ? 1 : 0);

                Log.Add(new LogInfo(Name, "GnSetEmergencyAll", String.Format("isDecelStop = {0}. enable = {1}", this.isDecelStop, value), errorCode, LogLevel.CMD));

                // A failed set leaves deviceEmergency as it was; the next get reads the board
                // again in any case.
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
            // true only when the driver returns 0; the raw code stays in errorCode for callers
            // that need it.
            errorCode = WelredexMLink2.SafeNativeMethods.GnResetDevice(ID, 0xFF);

            Log.Add(new LogInfo(Name, "GnResetDevice", String.Format("deviceID = {0}. resetMask = 0xFF", ID), errorCode, LogLevel.CMD));

            return (errorCode == 0);
        }

        /// <summary>
        /// Reset Communication
        /// </summary>
        /// <returns></returns>
        public override bool ResetComm()
        {
            errorCode = WelredexMLink2.SafeNativeMethods.GnResetComm(ID);

            Log.Add(new LogInfo(Name, "GnResetComm", String.Format("deviceID = {0}", ID), errorCode, LogLevel.CMD));

            return (errorCode == 0);
        }

        /// <summary>
        /// Reset Firmware
        /// </summary>
        /// <returns></returns>
        public override bool ResetFW()
        {
            // Two-step reset: assert with 1, wait, then release with 0. If the assert fails, the
            // method returns false at once and the release call is never sent.
            errorCode = WelredexMLink2.SafeNativeMethods.AdvFwSystemReset(ID, 0x01);

            Log.Add(new LogInfo(Name, "AdvFwSystemReset", String.Format("deviceID = {0}. isReset = 1", ID), errorCode, LogLevel.CMD));

            if (errorCode != 0) return false;

            // Blocks the calling thread for one second between assert and release.
            System.Threading.Thread.Sleep(1000);

            // The result reflects the release call alone; a success here overwrites the assert's
            // code in errorCode.
            errorCode = WelredexMLink2.SafeNativeMethods.AdvFwSystemReset(ID, 0x00);

            Log.Add(new LogInfo(Name, "AdvFwSystemReset", String.Format("deviceID = {0}. isReset = 0", ID), errorCode, LogLevel.CMD));

            return (errorCode == 0);
        }

        #endregion


        #region FW downloader

        /// <summary>
        /// Returns the driver's result code. If the native call throws, the exception is logged and
        /// a nonzero code derived from it is returned.
        /// </summary>
        public int AdvFwSetFwuBit(int isAnswer, int value)
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.AdvFwSetFwuBit(ID, isAnswer, value);

                Log.Add(new LogInfo(Name, "AdvFwSetFwuBit", String.Format("deviceID : {0}. isAnswer : {1}. Value : {2}", ID, isAnswer, value), errorCode, LogLevel.CMD));

                return errorCode;
            }
            catch (Exception ex)
            {
                // The exception is logged in place of the normal command entry.
                Log.Add(new LogInfo(Name, "AdvFwSetFwuBit", ex));
                // errorCode takes the HRESULT as well, so a later method that swallows an
                // exception and returns errorCode reports this value.
                errorCode = Marshal.GetHRForException(ex);
                return errorCode;
            }
        }

        /// <summary>
        /// The driver writes value through ref. On a throw, nothing is logged, value keeps what the
        /// caller passed, and the errorCode from an earlier call is returned, which may be 0.
        /// </summary>
        public int AdvFwGetFwuBit(int isAnswer, ref int value)
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.AdvFwGetFwuBit(ID, isAnswer, ref value);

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
                errorCode = WelredexMLink2.SafeNativeMethods.AdvFwSetBootFlag(ID, value);

                Log.Add(new LogInfo(Name, "AdvFwSetBootFlag", String.Format("deviceID : {0}. Value : {1}", ID, value), errorCode, LogLevel.CMD));

                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        /// <summary>
        /// Reads the boot flag through ref and logs it at the ALL level; the throw rule matches
        /// AdvFwSetBootFlag.
        /// </summary>
        public int AdvFwGetBootFlag(ref int value)
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.AdvFwGetBootFlag(ID, ref value);

                Log.Add(new LogInfo(Name, "AdvFwGetBootFlag", String.Format("deviceID : {0}. Value : {1}", ID, value), errorCode, LogLevel.ALL));

                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        /// <summary>
        /// isEnable goes to the driver unchanged, with no range check here; a throw returns the
        /// earlier errorCode.
        /// </summary>
        public int AdvFwUpdateMode(int isEnable)
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.AdvFwUpdateMode(ID, isEnable);

                Log.Add(new LogInfo(Name, "AdvFwUpdateMode", String.Format("deviceID : {0}. isEnable : {1}", ID, isEnable), errorCode, LogLevel.CMD));

                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        /// <summary>
        /// frameData and frameSize are passed straight through, with no check of frameSize against
        /// frameData.Length. The log records type and size but not the frame contents. A throw is
        /// logged and turned into an HRESULT, as in AdvFwSetFwuBit.
        /// </summary>
        public int AdvFwDnFrame(int frameType, UInt32[] frameData, int frameSize)
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.AdvFwDnFrame(ID, frameType, frameData, frameSize);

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
        /// Takes the same arguments as AdvFwDnFrame, but a throw is swallowed without logging and
        /// the earlier errorCode is returned.
        /// </summary>
        public int AdvFwDnFrameVerify(int frameType, UInt32[] frameData, int frameSize)
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.AdvFwDnFrameVerify(ID, frameType, frameData, frameSize);

                Log.Add(new LogInfo(Name, "AdvFwDnFrameVerify", String.Format("deviceID : {0}. frameType : {1}, frameSize : {2}", ID, frameType, frameSize), errorCode, LogLevel.CMD));

                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        #endregion


        #region SystemState

        /// <summary>
        /// state is written by the driver through ref and logged at the ALL level; on a throw the
        /// earlier errorCode comes back.
        /// </summary>
        public int AdvFwGetSystemState(ref int state)
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.AdvFwGetSystemState(ID, ref state);

                Log.Add(new LogInfo(Name, "AdvFwGetSystemState", String.Format("deviceID : {0}. state : {1}", ID, state), errorCode, LogLevel.ALL));

                return errorCode;
            }
            catch
            {
                return errorCode;
            }
        }

        #endregion


        #region ListMotion

        /// <summary>
        /// The list motion methods log under lmIndex as the source name instead of Name, and return
        /// nothing, so callers check errorCode. After a caught exception errorCode still holds an
        /// earlier value. Start mode is fixed at 0 and lmAxisMask is passed as given.
        /// </summary>
        public void LmxStart(int lmIndex, int lmAxisMask)
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.LmxStart(ID, lmIndex, 0, lmAxisMask);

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
                errorCode = WelredexMLink2.SafeNativeMethods.LmxEnd(ID, lmIndex);
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxEnd", String.Format("deviceIndex = {0}", ID), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxEnd", ex));
            }
        }

        /// <summary>
        /// lmStatesVal is filled through ref; if the call throws it keeps the caller's value.
        /// </summary>
        public void LmxGetStates(int lmIndex, int lmStatesID, ref int lmStatesVal)
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.LmxGetStates(ID, lmIndex, lmStatesID, ref lmStatesVal);

                Log.Add(new LogInfo(lmIndex.ToString(), "LmxGetStates", String.Format("deviceIndex = {0}. lmStatesId = {1}. lmStatesVal = {2}",
                                                                                           ID, lmStatesID, lmStatesVal), errorCode, LogLevel.ALL));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxGetStates", ex));
            }
        }

        /// <summary>
        /// seqID is sent unchanged for list lmIndex; the outcome is visible only in errorCode and
        /// the log.
        /// </summary>
        public void LmxSetNextItemId(int lmIndex, int seqID)
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.LmxSetNextItemId(ID, lmIndex, seqID);

                Log.Add(new LogInfo(lmIndex.ToString(), "LmxSetNextItemId", String.Format("deviceIndex = {0}. seqID = {1}", ID, seqID), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxSetNextItemId", ex));
            }
        }

        /// <summary>
        /// Suspend mode 1 is always sent; LmResume likewise sends resume mode 1.
        /// </summary>
        public void LmPause(int lmIndex)
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.LmxSuspend(ID, lmIndex, 0x01);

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
                errorCode = WelredexMLink2.SafeNativeMethods.LmxResume(ID, lmIndex, 0x01);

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
        /// GnUnloadDevice takes no device ID. If it throws, errorCode is not assigned, so the
        /// result reflects whichever call last set errorCode.
        /// </summary>
        public override bool UnloadDevice()
        {
            try
            {
                errorCode = WelredexMLink2.SafeNativeMethods.GnUnloadDevice();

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
