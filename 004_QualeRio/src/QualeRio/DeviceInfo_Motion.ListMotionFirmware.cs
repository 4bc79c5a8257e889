/*
 * Forwards list-motion, logging, firmware-update, parameter and sensor-input requests to whichever
 * native motion library matches the deviceType field, and records each result in the shared
 * ucLogView log. Every wrapper writes its status into the shared errorCode field, so a caller that
 * reads errorCode later sees only the most recent call's status. List-motion control follows a
 * begin, end, start sequence on the list selected by lmIndex, with pause and resume acting on a
 * list index passed by the caller. Firmware and parameter wrappers return errorCode without
 * logging, except where a catch block logs. The IxSd properties keep cached copies of one EtherCAT
 * sensor-input mapping, selected by IxSdMapIndex, and refresh or write those copies through the
 * EtherCAT library.
 */
using System;
using System.Windows.Forms;

using TelmeTro;
using ZalbeRel;
using WelredexSSCNET3;
using WelredexMLink2;
using WelredexRTEX;

namespace QualeRio
{
    public partial class DeviceInfo_Motion
    {
        /// <summary>
        /// ListMotion Buffer 할당 설정 함수
        /// </summary>
        /// <param name="seqID"></param>
        public void LmxSetNextItemId(int seqID)
        {
            // Sets the next item id of the current list. The RTEX call takes no list index, so it
            // acts on the device alone, while the MLink3, SSCNET3, EtherCAT and MLink2 calls also
            // receive the lmIndex field. For any other device type no case matches, nothing is
            // logged and errorCode keeps its previous value.
            try
            {
                // Call Functions
                switch (deviceType)
                {
                    case d.DevType.RTEX:
                        {
                            errorCode = WelredexRTEX.SafeNativeMethods.LmxSetNextItemId(deviceID, seqID);
                            ucLogView.log.Add(lmIndex.ToString(), "LmxSetNextItemId", String.Format("deviceID = {0}. seqID = {1}", deviceID, seqID), errorCode, 2);
                        }
                        break;

                    case d.DevType.MLink3:
                        {
                            errorCode = ZalbeRel.SafeNativeMethods.LmxSetNextItemId(deviceID, lmIndex, seqID);
                            ucLogView.log.Add(lmIndex.ToString(), "LmxSetNextItemId", String.Format("deviceID = {0}. seqID = {1}", deviceID, seqID), errorCode, 2);
                        }
                        break;

                    case d.DevType.SSCNET3:
                        {
                            errorCode = WelredexSSCNET3.SafeNativeMethods.LmxSetNextItemId(deviceID, lmIndex, seqID);
                            ucLogView.log.Add(lmIndex.ToString(), "LmxSetNextItemId", String.Format("deviceID = {0}. seqID = {1}", deviceID, seqID), errorCode, 2);
                        }
                        break;

                    case d.DevType.EtherCAT:
                        {
                            // The EtherCAT library reports its status through a ref argument
                            // rather than a return value, so errorCode is filled in by this call
                            // before the log line reads it.
                            TelmeTro.SafeNativeMethods.ecmLmCfg_SetStepId(deviceID, lmIndex, seqID, ref errorCode);
                            ucLogView.log.Add(lmIndex.ToString(), "LmxSetNextItemId", String.Format("deviceID = {0}. seqID = {1}", deviceID, seqID), errorCode, 2);
                        }
                        break;

                    case d.DevType.MLink2:
                        {
                            errorCode = WelredexMLink2.SafeNativeMethods.LmxSetNextItemId(deviceID, lmIndex, seqID);
                            ucLogView.log.Add(lmIndex.ToString(), "LmxSetNextItemId", String.Format("deviceID = {0}. seqID = {1}", deviceID, seqID), errorCode, 2);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // On an exception only the exception is logged; errorCode is not reassigned here,
                // so it still holds whatever the last completed call left in it.
                ucLogView.log.Add(lmIndex.ToString(), "LmxSetNextItemId", ex);
            }
        }







        /// <summary>
        /// ListMotion 그룹 생성 함수
        /// </summary>
        public void LmBeginList()
        {
            // Opens a list on the lmIndex field using an axis mask. PCI_Pulse and cEIP use the
            // lmAxisMask field exactly as set by the caller, while EtherCAT rebuilds it from the
            // axis list first. Device types without a case do nothing here.
            try
            {
                switch(deviceType)
                {
                    ///// PCI Pulse
                    case d.DevType.PCI_Pulse:
                        {
                            // The axis mapping is set for this list index first, with zero as the
                            // second mask. The list is then opened with cmmLmBeginList. The
                            // errorCode from the mapping call is logged and then overwritten by
                            // the begin call.
                            errorCode = CMDLL.SafeNativeMethods.cmmLmMapAxes(lmIndex, lmAxisMask, 0);
                            ucLogView.log.Add(lmIndex.ToString(), "cmmLmMapAxes", String.Format("mapMask1 = {0}. mapMask2 = 0", lmAxisMask), errorCode, 2);

                            errorCode = CMDLL.SafeNativeMethods.cmmLmBeginList(lmIndex);
                            ucLogView.log.Add(lmIndex.ToString(), "cmmLmBeginList", errorCode, 2);
                        }
                        break;

                    //// EIP
                    case d.DevType.cEIP:
                        {
                            // The cEIP library takes the list index, device id and axis mask in
                            // one call, so no separate mapping step is made.
                            errorCode = CEDLL.SafeNativeMethods.cemLmBeginList(lmIndex, deviceID, lmAxisMask);
                            ucLogView.log.Add(lmIndex.ToString(), "cemLmBeginList", String.Format("mapMask = {0}", lmAxisMask), errorCode, 2);
                        }
                        break;

                    //// EtherCAT
                    case d.DevType.EtherCAT:
                        {
                            // The mask is reset and rebuilt, so any mask set earlier is replaced
                            // for EtherCAT. This change to the lmAxisMask field lasts after the
                            // method returns.
                            lmAxisMask = 0; 
                            for (int i = 0; i < axisCount; i++)
                            {
                                // Sets one bit per axis ID for the first axisCount entries of
                                // axisList. For example, IDs 0, 2 and 3 give 1 + 4 + 8 = 13.
                                // Because the bits are added rather than OR-ed, a repeated ID adds
                                // its bit twice, so ID 2 listed twice contributes 8. In C# an int
                                // shift count is taken modulo 32.
                                lmAxisMask += (1 << axisList[i].ID);
                            }

                            // The int mask is cast to UInt32 for the native call. The log line
                            // shows the signed int value, so a mask with bit 31 set appears
                            // negative there.
                            TelmeTro.SafeNativeMethods.ecmLmCtl_Begin(deviceID, lmIndex, (UInt32)lmAxisMask, 0, ref errorCode);
                            ucLogView.log.Add(lmIndex.ToString(), "ecmLmCtl_Begin", String.Format("netID = {0}. mapMask1 = {1}. mapMask2 = 0", deviceID, lmAxisMask), errorCode, 2);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(lmIndex.ToString(), "LmBeginList", ex);
            }
        }

        /// <summary>
        /// Closes the list on the lmIndex field for PCI_Pulse, cEIP or EtherCAT. In the sequence
        /// used by this class it follows LmBeginList and precedes LmStart. Other device types leave
        /// errorCode unchanged and log nothing.
        /// </summary>
        public void LmEndList()
        {
            try
            {
                switch(deviceType)
                {
                    // PCI Pulse
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmLmEndList(lmIndex);
                        ucLogView.log.Add(lmIndex.ToString(), "cmmLmEndList", errorCode, 2);
                        break;

                    // EIP  
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemLmEndList(lmIndex);
                        ucLogView.log.Add(lmIndex.ToString(), "cemLmEndList", errorCode, 2);
                        break;

                    // EtherCAT
                    case d.DevType.EtherCAT:
                        {
                            TelmeTro.SafeNativeMethods.ecmLmCtl_End(deviceID, lmIndex, ref errorCode);
                            ucLogView.log.Add(lmIndex.ToString(), "ecmLmCtl_End", errorCode, 2);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(lmIndex.ToString(), "LmEndList", ex);
            }
        }

        /// <summary>
        /// Starts the list on the lmIndex field. PCI_Pulse and cEIP have their own start calls,
        /// while EtherCAT uses ecmLmCtl_Run, the same native call LmResume issues for EtherCAT.
        /// </summary>
        public void LmStart()
        {
            try
            {
                switch (deviceType)
                {
                    // PCI Pulse
                    case d.DevType.PCI_Pulse:
                        errorCode = CMDLL.SafeNativeMethods.cmmLmStartMotion(lmIndex);
                        ucLogView.log.Add(lmIndex.ToString(), "cmmLmStartMotion", errorCode, 2);
                        break;

                    // EIP  
                    case d.DevType.cEIP:
                        errorCode = CEDLL.SafeNativeMethods.cemLmStart(lmIndex);
                        ucLogView.log.Add(lmIndex.ToString(), "cemLmStart", errorCode, 2);
                        break;

                    // EtherCAT
                    case d.DevType.EtherCAT:
                        {
                            TelmeTro.SafeNativeMethods.ecmLmCtl_Run(deviceID, lmIndex, ref errorCode);
                            ucLogView.log.Add(lmIndex.ToString(), "ecmLmCtl_Run", String.Format("netID = {0}", deviceID), errorCode, 2);
                        }
                        break;
                }
            }
            catch(Exception ex)
            {
                ucLogView.log.Add(lmIndex.ToString(), "LmStart", ex);
            }

        }

        /// <summary>
        /// The lmIndex parameter hides the lmIndex field inside this method. The suspend calls and
        /// the log source therefore use the index the caller passes, not the list opened by
        /// LmBeginList. Each Lmx library receives suspend mode 1. PCI_Pulse and cEIP have no case
        /// here.
        /// </summary>
        public void LmPause(int lmIndex)
        {
            try
            {
                switch(deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.LmxSuspend(deviceID, lmIndex, 1);
                        ucLogView.log.Add(lmIndex.ToString(), "LmxSuspend", "SuspendMode = 1", errorCode, 2);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.LmxSuspend(deviceID, lmIndex, 1);
                        ucLogView.log.Add(lmIndex.ToString(), "LmxSuspend", "SuspendMode = 1", errorCode, 2);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.LmxSuspend(deviceID, lmIndex, 1);
                        ucLogView.log.Add(lmIndex.ToString(), "LmxSuspend", "SuspendMode = 1", errorCode, 2);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.LmxSuspend(deviceID, lmIndex, 1);
                        ucLogView.log.Add(lmIndex.ToString(), "LmxSuspend", "SuspendMode = 1", errorCode, 2);
                        break;

                    case d.DevType.EtherCAT:
                        {
                            // For EtherCAT, pausing is done with a stop call. Its two extra
                            // arguments are true and 0, and the log text labels them
                            // IsComptCurStep and DecelTime.
                            TelmeTro.SafeNativeMethods.ecmLmCtl_Stop(deviceID, lmIndex, true, 0, ref errorCode);
                            ucLogView.log.Add(lmIndex.ToString(), "ecmLmCtl_Stop", "IsComptCurStep = true, DecelTime = 0", errorCode, 2);
                        }
                        break;
                }
            }
            catch(Exception ex)
            {
                ucLogView.log.Add(lmIndex.ToString(), "ListMotion Pause", ex);
            }
        }




        /// <summary>
        /// The lmIndex parameter hides the field here as well. The Lmx libraries receive resume
        /// mode 1. For EtherCAT, resuming is the same ecmLmCtl_Run call that LmStart makes, applied
        /// to the passed index.
        /// </summary>
        public void LmResume(int lmIndex)
        {
            try
            {
                switch(deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.LmxResume(deviceID, lmIndex, 1);
                        ucLogView.log.Add(lmIndex.ToString(), "LmxResume", "ResumeMode = 1", errorCode, 2);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.LmxResume(deviceID, lmIndex, 1);
                        ucLogView.log.Add(lmIndex.ToString(), "LmxResume", "ResumeMode = 1", errorCode, 2);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.LmxResume(deviceID, lmIndex, 1);
                        ucLogView.log.Add(lmIndex.ToString(), "LmxResume", "ResumeMode = 1", errorCode, 2);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.LmxResume(deviceID, lmIndex, 1);
                        ucLogView.log.Add(lmIndex.ToString(), "LmxResume", "ResumeMode = 1", errorCode, 2);
                        break;

                    case d.DevType.EtherCAT:
                        {
                            TelmeTro.SafeNativeMethods.ecmLmCtl_Run(deviceID, lmIndex, ref errorCode);
                            ucLogView.log.Add(lmIndex.ToString(), "ecmLmCtl_Run", errorCode, 2);
                        }
                        break;
                }
            }
            catch(Exception ex)
            {
                ucLogView.log.Add(lmIndex.ToString(), "ListMotion Pause", ex);
            }
        }

        /// <summary>
        /// Sets the native library's log level. The call takes no device id, so it applies to the
        /// selected library as a whole rather than one device. Only RTEX, MLink2, MLink3 and
        /// SSCNET3 are handled. EtherCAT, PCI_Pulse and cEIP fall through silently.
        /// </summary>
        public void GnSetLogLevel(int logLevel)
        {
            try
            {
                switch (deviceType)
                {


                    case d.DevType.RTEX:
                        {
                            errorCode = WelredexRTEX.SafeNativeMethods.GnSetLogLevel(logLevel);
                            // The int is cast to Item.LogLevel only for the log text. A value with
                            // no matching enum member prints as its number, because enum ToString
                            // does that in .NET.
                            ucLogView.log.Add(deviceType.ToString(), "GnSetLogLevel", String.Format("LogLevel : {0} ({1})", logLevel, (Item.LogLevel)logLevel), errorCode, 2);
                        }
                        break;

                    case d.DevType.MLink2:
                        {
                            errorCode = WelredexMLink2.SafeNativeMethods.GnSetLogLevel(logLevel);
                            ucLogView.log.Add(deviceType.ToString(), "GnSetLogLevel", String.Format("LogLevel : {0} ({1})", logLevel, (Item.LogLevel)logLevel), errorCode, 2);
                        }
                        break;

                    case d.DevType.MLink3:
                        {
                            errorCode = ZalbeRel.SafeNativeMethods.GnSetLogLevel(logLevel);
                            ucLogView.log.Add(deviceType.ToString(), "GnSetLogLevel", String.Format("LogLevel : {0} ({1})", logLevel, (Item.LogLevel)logLevel), errorCode, 2);
                        }
                        break;

                    case d.DevType.SSCNET3:
                        {
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetLogLevel(logLevel);
                            ucLogView.log.Add(deviceType.ToString(), "GnSetLogLevel", String.Format("LogLevel : {0} ({1})", logLevel, (Item.LogLevel)logLevel), errorCode, 2);
                        }
                        break;
                }
            }
            catch(Exception ex)
            {
                ucLogView.log.Add(deviceType.ToString(), "GnSetLogLevel", ex);
            }

        }




        /// <summary>
        /// Same dispatch as GnSetLogLevel, but for the log mode. The value is cast to Item.LogMode
        /// only for display in the log entry.
        /// </summary>
        public void GnSetLogMode(int logType)
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.GnSetLogMode(logType);
                        ucLogView.log.Add(deviceType.ToString(), "GnSetLogMode", string.Format("LogMode : {0} ({1})", logType, (Item.LogMode)logType), errorCode, 2);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.GnSetLogMode(logType);
                        ucLogView.log.Add(deviceType.ToString(), "GnSetLogMode", string.Format("LogMode : {0} ({1})", logType, (Item.LogMode)logType), errorCode, 2);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnSetLogMode(logType);
                        ucLogView.log.Add(deviceType.ToString(), "GnSetLogMode", string.Format("LogMode : {0} ({1})", logType, (Item.LogMode)logType), errorCode, 2);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetLogMode(logType);
                        ucLogView.log.Add(deviceType.ToString(), "GnSetLogMode", string.Format("LogMode : {0} ({1})", logType, (Item.LogMode)logType), errorCode, 2);
                        break;
                }
            }
            catch(Exception ex)
            {
                ucLogView.log.Add(deviceType.ToString(), "GnSetLogMode", ex);
            }
        }



        #region Define.FW

        /// <summary>
        /// errorCode is a shared field. For device types not listed here, the method returns
        /// whatever code the last call left behind; when the native call throws, the exception is
        /// logged and a nonzero code derived from it is returned.
        /// </summary>
        public int AdvFwSetFwuBit(int isAnswer, int value)
        {
            try
            {
                switch (deviceType)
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

                return errorCode;
            }
            catch (Exception ex)
            {
                ucLogView.log.Add(Name, "AdvFwSetFwuBit", ex);
                return errorCode = System.Runtime.InteropServices.Marshal.GetHRForException(ex);
            }
        }

        /// <summary>
        /// Reads a bit through the ref value for the four Lmx-style libraries. For any other device
        /// type, value comes back exactly as the caller passed it, and errorCode is the previous
        /// call's status.
        /// </summary>
        public int AdvFwGetFwuBit(int isAnswer, ref int value)
        {
            try
            {
                switch (deviceType)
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
                // A bare catch logs nothing. Because the throwing assignment never completed, the
                // returned code is the one left by an earlier call and says nothing about this
                // failure.
                return errorCode;
            }
        }

        /// <summary>
        /// Writes the boot flag through the library matching deviceType and returns its status.
        /// Exceptions are swallowed and the previous errorCode is returned, as in AdvFwGetFwuBit.
        /// </summary>
        public int AdvFwSetBootFlag(int value)
        {
            try
            {
                switch (deviceType)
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
        /// Reads the boot flag into the ref value. For unmatched device types or on an exception,
        /// value is left as passed, and the returned errorCode comes from an earlier call.
        /// </summary>
        public int AdvFwGetBootFlag(ref int value)
        {
            try
            {
                switch (deviceType)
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
        /// Passes isEnable straight to the matching library's update-mode call. No check or
        /// conversion of the int is made here, and failures surface only through the returned
        /// errorCode.
        /// </summary>
        public int AdvFwUpdateMode(int isEnable)
        {
            try
            {
                switch (deviceType)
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
        /// Sends one frame of firmware data, with the array and its size passed through unchanged.
        /// Any agreement between frameSize and frameData.Length is left to the caller and the
        /// native library.
        /// </summary>
        public int AdvFwDnFrame(int frameType, uint[] frameData, int frameSize)
        {
            try
            {
                switch (deviceType)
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
            catch (Exception ex)
            {
                // Unlike the bare catch blocks of the neighbouring firmware methods, this catch
                // logs the exception under the control's Name. It then stores the exception's
                // HRESULT in errorCode, so the next reader of errorCode sees that value too.
                ucLogView.log.Add(Name, "AdvFwDnFrame", ex);
                return errorCode = System.Runtime.InteropServices.Marshal.GetHRForException(ex);
            }
        }

        /// <summary>
        /// Takes the same arguments as AdvFwDnFrame but calls the verify variant. An exception here
        /// is swallowed without logging, and the previous errorCode is returned.
        /// </summary>
        public int AdvFwDnFrameVerify(int frameType, uint[] frameData, int frameSize)
        {
            try
            {
                switch (deviceType)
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
        /// Reads the system state into the ref state for the four Lmx-style libraries. For any
        /// other device type, state is returned unchanged.
        /// </summary>
        public int AdvFwGetSystemState(ref int state)
        {
            try
            {
                switch (deviceType)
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

        #endregion

        #region Define.PARAM

        /// <summary>
        /// Reads one parameter for RTEX, MLink3 and SSCNET3 only. MLink2 and the other device types
        /// return the previous errorCode with paramData untouched.
        /// </summary>
        public int GetParam(int axisID, int paramID, ref int paramData)
        {
            try
            {
                switch(deviceType)
                {
                    case d.DevType.RTEX:
                        // The same parameter id and the same ref variable fill both pairs of id
                        // and data slots. Both refs therefore point at paramData, and whatever the
                        // native call writes through either slot ends up in it.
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
            catch
            {
            }

            // Any exception was swallowed by the empty catch above, so this returns errorCode as
            // last assigned, whether or not this call reached the library.
            return errorCode;
        }

        /// <summary>
        /// Writes one parameter for RTEX, MLink3 and SSCNET3 only. The same id and value are
        /// repeated in both slot pairs, and exceptions are swallowed so that the prior errorCode is
        /// returned.
        /// </summary>
        public int SetParam(int axisID, int paramID, int paramData)
        {
            try
            {
                switch (deviceType)
                {
                    case d.DevType.RTEX:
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
            catch
            {
            }

            return errorCode;
        }

        /// <summary>
        /// Reads an axis's communication state. Each library is given its own CommStatusType.PortA
        /// converted to int, so only port A is queried. Exceptions are logged with the axis ID as
        /// source, and the earlier errorCode is then returned.
        /// </summary>
        public int GetCommState(int axisID, ref int commState)
        {
            try
            {
                switch (deviceType)
                {
        
                    case d.DevType.RTEX:
                        errorCode = WelredexRTEX.SafeNativeMethods.GnGetCommStates(deviceID, axisID, (int)WelredexRTEX.Define.CommStatusType.PortA, ref commState);
                        break;

                    case d.DevType.MLink2:
                        errorCode = WelredexMLink2.SafeNativeMethods.GnGetCommStates(deviceID, axisID, (int)WelredexMLink2.Define.CommStatusType.PortA, ref commState);
                        break;

                    case d.DevType.MLink3:
                        errorCode = ZalbeRel.SafeNativeMethods.GnGetCommStates(deviceID, axisID, (int)ZalbeRel.Define.CommStatusType.PortA, ref commState);
                        break;

                    case d.DevType.SSCNET3:
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetCommStates(deviceID, axisID, (int)WelredexSSCNET3.Define.CommStatusType.PortA, ref commState);
                        break;
                }
            }
            catch(Exception e)
            {
                ucLogView.log.Add(axisID.ToString(), "GnGetCommStates", e);
            }

            return errorCode;
        }

        #endregion
        /// <summary>
        /// Whether the sensor input of the current map index is enabled, as cached in ixSdEnable.
        /// Only EtherCAT reaches the device. For other device types the getter returns the cache
        /// and the setter updates it when the leftover errorCode is zero.
        /// </summary>
        public bool IxSdEnable {
            get {
                try
                {
                    // Snapshot of the cached value before the refresh, used only to decide whether
                    // a change is worth logging.
                    ixSdEnable_f = this.ixSdEnable;

                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The fresh value replaces the cache even when the call reports a
                            // nonzero errorCode.
                            ixSdEnable = TelmeTro.SafeNativeMethods.ecmIxSD_GetEnable(deviceID, this.ixSdMapIndex, ref errorCode);
                            // Logs only when the value differs from the snapshot, so repeated
                            // reads of an unchanged value add nothing to the log.
                            if (ixSdEnable != ixSdEnable_f)
                                ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_GetEnable", String.Format("netID = {0}. enable = {1}", deviceID, ixSdEnable), errorCode, 4);
                            break;
                    }
                }
                catch(Exception ex)
                {
                    // An exception is logged with its message and the number 100 in the error-code
                    // position. errorCode itself is not changed, and the getter returns the cached
                    // value.
                    ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_GetEnable", ex.Message.ToString(), 100, 2);
                }

                return ixSdEnable;
            }
            set {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The log comparison below uses the cache before it is updated, so it
                            // records the old and new values.
                            TelmeTro.SafeNativeMethods.ecmIxSD_SetEnable(deviceID, ixSdMapIndex, value, ref errorCode);
                            if(ixSdEnable != value)
                                ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_SetEnable", String.Format("netID = {0}. enable = {1} → {2}", deviceID, ixSdEnable, value), errorCode, 3);
                            break;
                    }

                    // The cache takes the new value only when errorCode is zero. After a failed
                    // write, the getter's cache still shows the old state until the next read.
                    if(errorCode == 0)
                    {
                        ixSdEnable = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_SetEnable", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// Selects which sensor-input mapping the other IxSd properties read and write. Setting it
        /// only stores the number. The cached channel, invert flag and filter count keep the values
        /// of the previous index until one of the getters runs.
        /// </summary>
        public int IxSdMapIndex
        {
            get { return this.ixSdMapIndex; }
            set {
                try
                {
                    ixSdMapIndex = value;
                }
                catch(Exception ex)
                {
                    ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_SetEnable", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// Input channel of the current mapping, cached in ixSdChannel. The device stores a logic
        /// bit address, so both directions convert between that address and a global channel
        /// number.
        /// </summary>
        public int IxSdChannel {
            get {
                try
                {
                    ixSdChannel_f = this.ixSdChannel;

                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // This call fills all three cached fields: the logic bit address, the
                            // invert flag and the filter count. Reading any of the three
                            // properties therefore refreshes the other two caches as well.
                            TelmeTro.SafeNativeMethods.ecmIxSD_GetInputEnv(deviceID, this.ixSdMapIndex, ref ixSdlogicBitAddr, ref ixSdInvertLogic, ref ixSdFilterCount, ref errorCode);
                            // Converts the freshly read bit address to a channel number. This
                            // second call overwrites errorCode, so a failure of the first read is
                            // no longer visible after it.
                            ixSdChannel = TelmeTro.SafeNativeMethods.ecdiLogBitAddr_ToGlobalChannel(deviceID, ixSdlogicBitAddr, ref errorCode);
                            if (ixSdChannel != ixSdChannel_f)
                                ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_GetInputEnv", String.Format("netID = {0}. logicBitAddr = {1}, channel = {2}", deviceID, ixSdlogicBitAddr, ixSdChannel), errorCode, 4);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_GetInputEnv", ex.Message.ToString(), 100, 2);
                }

                return ixSdChannel;
            }
            set {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The channel is turned into a bit address before the write.
                            // ixSdlogicBitAddr is updated at once, even if the following write
                            // fails.
                            ixSdlogicBitAddr = TelmeTro.SafeNativeMethods.ecdiLogBitAddr_FromGlobalChannel(deviceID, value, ref errorCode);
                            // The cached invert flag and filter count are written back along with
                            // the new address. These caches should be fresh for the current map
                            // index, which a prior read of any IxSd input getter ensures.
                            TelmeTro.SafeNativeMethods.ecmIxSD_SetInputEnv(deviceID, ixSdMapIndex, ixSdlogicBitAddr, ixSdInvertLogic, ixSdFilterCount, ref errorCode);
                            if(value != ixSdChannel)
                                ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_SetInputEnv", String.Format("netID = {0}. ixSdChannel = {1} → {2}", deviceID, ixSdChannel, value), errorCode, 3);
                            break;
                    }

                    // Only the status of the last native call is checked, so a conversion failure
                    // followed by a successful write still updates the cached channel.
                    if (errorCode == 0)
                    {
                        ixSdChannel = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_SetInputEnv", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// Whether the input logic of the current mapping is inverted. It shares the
        /// input-environment read and write with IxSdChannel and IxSdFilterCount.
        /// </summary>
        public bool IxSdInvertLogic {
            get {
                try
                {
                    // If another getter has already refreshed ixSdInvertLogic, this snapshot
                    // already holds the new value, and the change is not logged a second time.
                    ixSdInvertLogic_f = this.ixSdInvertLogic;

                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmIxSD_GetInputEnv(deviceID, this.ixSdMapIndex, ref ixSdlogicBitAddr, ref ixSdInvertLogic, ref ixSdFilterCount, ref errorCode);
                            if (ixSdInvertLogic != ixSdInvertLogic_f)
                                ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_GetInputEnv", String.Format("netID = {0}. sdInvertLogic = {1}", deviceID, ixSdInvertLogic), errorCode, 4);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_GetInputEnv", ex.Message.ToString(), 100, 2);
                }

                return ixSdInvertLogic;
            }
            set {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Writes the new flag together with the cached bit address and filter
                            // count. After IxSdMapIndex changes, read one of the IxSd input
                            // getters first, or values from the previous mapping are written.
                            TelmeTro.SafeNativeMethods.ecmIxSD_SetInputEnv(deviceID, ixSdMapIndex, ixSdlogicBitAddr, value, ixSdFilterCount, ref errorCode);
                            if(value != ixSdInvertLogic)
                                ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_SetInputEnv", String.Format("netID = {0}. ixSdInvertLogic = {1} → {2}", deviceID, ixSdInvertLogic, value), errorCode, 3);
                            break;
                    }

                    if (errorCode == 0)
                    {
                        ixSdInvertLogic = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_SetInputEnv", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// Filter count of the current mapping's input, read and written through the same
        /// input-environment calls as the channel and invert flag.
        /// </summary>
        public int IxSdFilterCount {
            get {
                try
                {
                    ixSdFilterCount_f = this.ixSdFilterCount;

                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmIxSD_GetInputEnv(deviceID, this.ixSdMapIndex, ref ixSdlogicBitAddr, ref ixSdInvertLogic, ref ixSdFilterCount, ref errorCode);
                            if (ixSdFilterCount != ixSdFilterCount_f)
                                ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_GetInputEnv", String.Format("netID = {0}. ixSdFilterCount = {1}", deviceID, ixSdFilterCount), errorCode, 4);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_GetInputEnv", ex.Message.ToString(), 100, 2);
                }

                return ixSdFilterCount;
            }
            set {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Only the filter count changes. The cached bit address and invert
                            // flag are written back unchanged, so the same freshness rule as for
                            // IxSdInvertLogic applies.
                            TelmeTro.SafeNativeMethods.ecmIxSD_SetInputEnv(deviceID, ixSdMapIndex, ixSdlogicBitAddr, ixSdInvertLogic, value, ref errorCode);
                            if(ixSdFilterCount != value)
                                ucLogView.log.Add(String.Format("MapIndex : {0}", ixSdMapIndex), "ecmIxSD_SetInputEnv", String.Format("netID = {0}. ixSdFilterCount = {1} → {2}", deviceID, ixSdFilterCount, value), errorCode, 3);
                            break;
                    }

                    // As in the other setters, the cache is updated only when the write reports
                    // zero. When the value is unchanged, no log line is written but the device
                    // write still happens.
                    if (errorCode == 0)
                    {
                        ixSdFilterCount = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(String.Format("MapIndex : {0}",ixSdMapIndex), "ecmIxSD_SetInputEnv", ex.Message.ToString(), 100, 2);
                }
            }
        }
    }
}
