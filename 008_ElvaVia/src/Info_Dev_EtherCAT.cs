using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ElvaVia.EtherCAT;

namespace ElvaVia
{
    /// <summary>
    /// Device class for EtherCAT boards. Features are gated by library and firmware versions, and
    /// list-motion calls map onto the ecmLm native functions.
    /// </summary>
    public sealed class Info_Dev_EtherCAT : Info_Dev, iListMotion, iListMotionItem
    {
        public Info_Dev_EtherCAT(string deviceName, DevType deviceType, int deviceID)
            : base(deviceName, deviceType, deviceID) 
        {
            deviceProperty = DeviceProperty.ETHERCAT;
            // The configured slave count is read once at construction and is not refreshed
            // afterwards.
            slaveCount = (int)SafeNativeMethods.ecNet_GetCfgSlaveCount(deviceID, ref errorCode);
        }

        #region Protected methods
        protected override void SetSupportedFunction()
        {
            SupportMotionFunction msFun = SupportMotionFunction.NONE;

            int.TryParse(tempVer_FW.Replace(".", ""), out curVer_FW);

            msFun |= SupportMotionFunction.PtMotion | SupportMotionFunction.Torque | SupportMotionFunction.Spline | SupportMotionFunction.MasterSlave;     //Slave는 FW와 상관없음
            // Each feature needs both a minimum library version and a minimum firmware version.
            // The library number uses the same packed form, for example 1030001.
            msFun |= ((curVer_Lib >= 1030001) && (curVer_FW >= 1430000)) ? SupportMotionFunction.ListMotion : SupportMotionFunction.NONE;
            msFun |= ((curVer_Lib >= 1040300) && (curVer_FW >= 1450000)) ? SupportMotionFunction.PosCount : SupportMotionFunction.NONE;
            msFun |= ((curVer_Lib >= 1040300) && (curVer_FW >= 1450000)) ? SupportMotionFunction.Retract : SupportMotionFunction.NONE;
            msFun |= ((curVer_Lib >= 1040300) && (curVer_FW >= 1590000)) ? SupportMotionFunction.GetForce : SupportMotionFunction.NONE;
            msFun |= ((curVer_Lib >= 1040302) && (curVer_FW >= 1480000)) ? SupportMotionFunction.ReadEncoder : SupportMotionFunction.NONE;
            msFun |= ((curVer_Lib >= 1040302) && (curVer_FW >= 1610000)) ? SupportMotionFunction.PTVmaxCheck : SupportMotionFunction.NONE;
            msFun |= ((curVer_Lib >= 1040302) && (curVer_FW >= 1630000)) ? SupportMotionFunction.ReadRVel : SupportMotionFunction.NONE;
            msFun |= ((curVer_Lib >= 1040304) && (curVer_FW >= 1660000)) ? SupportMotionFunction.SetEncoder : SupportMotionFunction.NONE;
            msFun |= ((curVer_Lib >= 1040306) && (curVer_FW >= 1450000)) ? SupportMotionFunction.RetractVel : SupportMotionFunction.NONE;
            msFun |= ((curVer_Lib >= 1040306) && (curVer_FW >= 1450000)) ? SupportMotionFunction.StopDistance : SupportMotionFunction.NONE;
            msFun |= ((curVer_Lib >= 1040306) && (curVer_FW >= 1450000)) ? SupportMotionFunction.IgnoreDeAcc : SupportMotionFunction.NONE;

            msFun |= ((curVer_Lib >= 1050003) && (curVer_FW >= 1710000)) ? SupportMotionFunction.SetSpeedMode : SupportMotionFunction.NONE;
            msFun |= ((curVer_Lib >= 1050103) && (curVer_FW >= 1820000)) ? SupportMotionFunction.MultiAxSpline : SupportMotionFunction.NONE;
            msFun |= ((curVer_Lib >= 1050105) && (curVer_FW >= 1840000)) ? SupportMotionFunction.PosOverrideInOperation : SupportMotionFunction.NONE;
            msFun |= ((curVer_Lib >= 1050105) && (curVer_FW >= 1840000)) ? SupportMotionFunction.PriorityRestraintSynchronous : SupportMotionFunction.NONE;

            msFun |= ((curVer_Lib >= 2000100) && (curVer_FW >= 2050000)) ? SupportMotionFunction.RetrainSingleSection : SupportMotionFunction.NONE;
            msFun |= ((curVer_Lib >= 2000100) && (curVer_FW >= 2050000)) ? SupportMotionFunction.CircMotion : SupportMotionFunction.NONE;

            supportMotionFunction = msFun;

            //dev function
            SupportDevFunction devFun = supportDevFunction;
            // These bits are added to the current supportDevFunction instead of replacing it, so
            // bits set elsewhere are kept.
            devFun |= ((curVer_Lib >= 1050003) && (curVer_FW >= 1710000)) ? SupportDevFunction.GenCmdMonitor : SupportDevFunction.NONE;
            devFun |= ((curVer_Lib >= 1050105) && (curVer_FW >= 1840000)) ? SupportDevFunction.ReadStateInfo : SupportDevFunction.NONE;
            devFun |= ((curVer_Lib >= 1050200) && (curVer_FW >= 1890000)) ? SupportDevFunction.RestFwTempCodeFile : SupportDevFunction.NONE;
            devFun |= ((curVer_Lib >= 1050301) && (curVer_FW >= 1910000)) ? SupportDevFunction.ReadSlaveList : SupportDevFunction.NONE;

            devFun |= ((curVer_Lib >= 2000105) && (curVer_FW >= 2130000)) ? SupportDevFunction.ReadSlaveState : SupportDevFunction.NONE;
            devFun |= ((curVer_Lib >= 2000108) && (curVer_FW >= 2180000)) ? SupportDevFunction.MasterSlave_Manual : SupportDevFunction.NONE;
            
            supportDevFunction = devFun;
        }
        
        /// <summary>
        /// The flag is set before the query, so a failed query still counts as compared.
        /// </summary>
        protected override void CompareVersion()
        {
            IsVersionCompared = true;

            SafeNativeMethods.TEcFileVerInfo_SDK verInfoLib = new SafeNativeMethods.TEcFileVerInfo_SDK();
            SafeNativeMethods.TEcFileVerInfo_WDM verInfoDrv = new SafeNativeMethods.TEcFileVerInfo_WDM();
            SafeNativeMethods.TEcFileVerInfo_FW verInfoFirm = new SafeNativeMethods.TEcFileVerInfo_FW();
            isVersionMatch = SafeNativeMethods.ecNet_GetVerInfo(ID, ref verInfoLib, ref verInfoDrv, ref verInfoFirm, ref errorCode);
            Log.Add(new LogInfo(ID.ToString(), "ecNet_GetVerInfo", errorCode, LogLevel.CMD));

            ver_Fw = String.Format("{0}.{1}.{2}.{3}", verInfoFirm.CurVer.MajorVer, verInfoFirm.CurVer.MinorVer, verInfoFirm.CurVer.BuildNo, verInfoFirm.CurVer.RevNo);
            // This padded form exists only for the integer parse in SetSupportedFunction. ver_Fw
            // above is the unpadded display string. Any part above 99 would break the packed
            // number.
            tempVer_FW = String.Format("{0:00}.{1:00}.{2:00}.{3:00}", verInfoFirm.CurVer.MajorVer, verInfoFirm.CurVer.MinorVer, verInfoFirm.CurVer.BuildNo, verInfoFirm.CurVer.RevNo);

            // Result codes: 1 means match, -1 and -2 give the direction of the mismatch, and any
            // other value means the version could not be judged.
            switch (verInfoLib.nFwCompResult)
            {
                case -1: comp_Fw_Lib = "Library version is higher than the Firmware"; break;
                case -2: comp_Fw_Lib = "Library version is lower than the Firmware"; break;
                case 1: comp_Fw_Lib = "OK"; break;
                default: comp_Fw_Lib = "Firmware Version is invalid"; break;
            }

            switch (verInfoDrv.nFwCompResult)
            {
                case -1: comp_Fw_Drv = "Driver version is higher than the Firmware"; break;
                case -2: comp_Fw_Drv = "Driver version is lower than the Firmware"; break;
                case 1: comp_Fw_Drv = "OK"; break;
                default: comp_Fw_Drv = "Firmware Version is invalid"; break;
            }

            switch (verInfoLib.nWdmCompResult)
            {
                // For the driver/library comparison, -1 and -2 mean the opposite directions from
                // the firmware comparisons above, so the messages do not follow one pattern.
                case -1: comp_Drv_Lib = "Driver version is lower than the Library"; break;
                case -2: comp_Drv_Lib = "Library version is lower than the Driver"; break;
                case 1: comp_Drv_Lib = "OK"; break;
                default: comp_Drv_Lib = "Driver Version is invalid"; break;
            }
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Get/Set Device Emergency All Axis
        /// </summary>
        public override bool Emergency
        {
            get
            {
                // The native bool stop mode is cached as 0 or 1 in isDecelStop, and the setter
                // uses this cached value.
                bool decelStop = SafeNativeMethods.ecmSEMG_GetStopMode(ID, ref errorCode);
                if (decelStop == true) isDecelStop = 1;
                else isDecelStop = 0;

                Log.Add(new LogInfo(Name, "ecmSEMG_GetStopMode", String.Format("isDecelStop = {0}", isDecelStop), errorCode, LogLevel.ALL));

                //Emergency
                bool isEmergency = SafeNativeMethods.ecmSEMG_GetState(ID, ref errorCode);

                Log.Add(new LogInfo(Name, "ecmSEMG_GetState", string.Format("state = {0}", isEmergency), errorCode, LogLevel.ALL));

                return isEmergency;
            }
            set
            {
                //EMG Setup
                SafeNativeMethods.ecmSEMG_SetStopMode(ID, (isDecelStop == 1), ref errorCode);
                Log.Add(new LogInfo(Name, "ecmSEMG_SetStopMode", String.Format("isDecelStop = {0}", isDecelStop), errorCode, LogLevel.CMD));
                // The emergency state is sent only if setting the stop mode succeeds.
                // deviceEmergency is updated even if that second call fails.
                if (errorCode == SMTMC_OK)
                {
                    //EMG on
                    SafeNativeMethods.ecmSEMG_SetState(ID, value, ref errorCode);
                    Log.Add(new LogInfo(Name, "ecmSEMG_SetStopMode", String.Format("state = {0}", value), errorCode, LogLevel.CMD));
                    deviceEmergency = value;
                }

                //Add AKD Axis Stop Command
                if (value == true)
                {
                    // On an emergency, every axis of motion group 0 also gets its own stop
                    // command. This runs even if the emergency commands above failed, and it
                    // assumes motionList has at least one entry.
                    for (int i = 0; i < motionList[0].AxisCount; i++) motionList[0].axisList[i].SxStop(0);
                }
            }
        }

        /// <summary>
        /// Fw Reset
        /// </summary>
        public override bool ResetFW()
        {
            bool result = SafeNativeMethods.ecNet_FwReset(ID, ref errorCode);
            Log.Add(new LogInfo(Name, "ecNet_FwReset", String.Format("netID = {0}", ID), errorCode, LogLevel.CMD));

            return result;
        }

        /// <summary>
        /// Not Supported Method
        /// </summary>
        public override bool ResetComm() { throw new NotSupportedException(); }

        /// <summary>
        /// Not Supported Method
        /// </summary>
        public override bool ResetDevice() { throw new NotSupportedException(); }

        /// <summary>
        /// Begins containing a list of motion parameters in the internal buffer of a motion controller.<para></para>
        /// This motion parameter list will be stored  internal buffer of a motion controller until  the LbEnd() function is called.<para></para>
        /// This API should be called in advance to use LbRun and LbStop APIs.<para></para>
        /// List Index / Mask Index = 0.
        /// </summary>
        /// <param name="lmIndex">Selects a position list index to use.(Range : 0 ~ 63)</param>
        /// <param name="lmAxisMask">Bit mapping between Axis Index and Physical axis of NMC Controller</param>
        public void LmBeginList(Int32 lmIndex, Int32 lmAxisMask)
        {
            try
            {
                SafeNativeMethods.ecmLmCtl_Begin(ID, lmIndex, (uint)lmAxisMask, 0, ref errorCode);
                Log.Add(new LogInfo(lmIndex.ToString(), "ecmLmCtl_Begin", String.Format("netID = {0}. mapMask1 = {1}. mapMask2 = 0", ID, lmAxisMask), errorCode, LogLevel.CMD));
            }
            catch (Exception ex) { Log.Add(new LogInfo(lmIndex.ToString(), "LmBeginList", ex)); }
        }

        /// <summary>
        /// Signified the end of command list content.<para></para>
        ///	Paired with LbBegin().<para></para>
        ///	List Index / Mask Index = 0.
        /// </summary>
        /// <param name="lmIndex">
        /// 	Selects a position list index to use.(Range : 0 ~ 63)
        /// </param>
        public void LmEndList(Int32 lmIndex)
        {
            try
            {
                SafeNativeMethods.ecmLmCtl_End(ID, lmIndex, ref errorCode);
                Log.Add(new LogInfo(lmIndex.ToString(), "ecmLmCtl_End", errorCode, LogLevel.CMD));
            }
            catch (Exception ex) { Log.Add(new LogInfo(lmIndex.ToString(), "LmEndList", ex)); }
        }

        /// <summary>
        ///	Starts reflecting the list motion parameters in internal buffer of a motion controller to actual  list motion control.<para></para>
        ///	The controller begins list motion operation when the trigger signal(m_lbStartSigNative) is detected.<para></para>
        ///	Paired with LbSetStartTrgMode().<para></para>
        ///	List Index / Mask Index = 0.
        /// </summary>
        /// <param name="lmIndex">
        /// Selects a position list index to use.(Range : 0 ~ 63)
        /// </param>
        public void LmStart(Int32 lmIndex)
        {
            try
            {
                SafeNativeMethods.ecmLmCtl_Run(ID, lmIndex, ref errorCode);
                Log.Add(new LogInfo(lmIndex.ToString(), "ecmLmCtl_Run", String.Format("netID = {0}", ID), errorCode, LogLevel.CMD));
            }
            catch (Exception ex) { Log.Add(new LogInfo(lmIndex.ToString(), "LmStart", ex)); }
        }

        public void LmSetNextItemId(Int32 lmIndex, Int32 seqID)
        {
            try
            {
                SafeNativeMethods.ecmLmCfg_SetStepId(ID, lmIndex, seqID, ref errorCode);
                Log.Add(new LogInfo(lmIndex.ToString(), "ecmLmCfg_SetStepId", String.Format("deviceIndex = {0}. seqID = {1}", ID, seqID), errorCode, LogLevel.CMD));
            }
            catch (Exception ex) { Log.Add(new LogInfo(lmIndex.ToString(), "ecmLmCfg_SetStepId", ex)); }
        }


        public void LmPause(int lmIndex)
        {
            try
            {
                // Pause lets the current step finish (true) with a deceleration time of 0. Resume
                // reuses the same Run call as LmStart.
                SafeNativeMethods.ecmLmCtl_Stop(ID, lmIndex, true, 0, ref errorCode);
                Log.Add(new LogInfo(lmIndex.ToString(), "ecmLmCtl_Stop", String.Format("IsComptCurStep = true, DecelTime = 0", new object[] { }), errorCode, LogLevel.CMD));
            }
            catch (Exception ex) { Log.Add(new LogInfo(lmIndex.ToString(), "ListMotion Pause", ex)); }
        }

        public void LmResume(int lmIndex)
        {
            try
            {
                SafeNativeMethods.ecmLmCtl_Run(ID, lmIndex, ref errorCode);
                Log.Add(new LogInfo(lmIndex.ToString(), "ecmLmCtl_Run", errorCode, LogLevel.CMD));
            }
            catch (Exception ex) { Log.Add(new LogInfo(lmIndex.ToString(), "ListMotion Resume", ex)); }
        }

        public void LmStop(int lmIndex)
        {
            // The stop call sits outside the try, so an exception from it reaches the caller.
            // LmStop writes no log entry when it succeeds.
            SafeNativeMethods.ecmLmCtl_Stop(ID, lmIndex, false, 100, ref errorCode);
            try
            {
                // After the stop, the list is closed and then all list-motion state on the device
                // is reset. errorCode ends up holding only the status of the final reset call.
                SafeNativeMethods.ecmLmCtl_End(ID, lmIndex, ref errorCode);         //마지막 List 끝임을 알림
                SafeNativeMethods.ecmLmResetAll(ID, ref errorCode);             //list Motion 클리어 
            }
            catch (Exception ex) { Log.Add(new LogInfo(lmIndex.ToString(), "LmStop Resume", ex)); }
        }

        #region Motion Exception Methods
        public void LmxSetNextItemId(int lmIndex, int seqID)
        {
            try
            {
                SafeNativeMethods.ecmLmCfg_SetStepId(ID, lmIndex, seqID, ref errorCode);
                // This does the same native call as LmSetNextItemId but logs it under the
                // SETUPCHANGE level.
                Log.Add(new LogInfo(lmIndex.ToString(), "LmxSetNextItemId", String.Format("lmIndex = {0}. seqID = {1}", lmIndex, seqID), errorCode, LogLevel.SETUPCHANGE));
            }
            catch (Exception ex) { Log.Add(new LogInfo(lmIndex.ToString(), "LmxSetNextItemId", ex)); }
        }

        /// <summary>
        /// This function resets the list motion control parameter map table.
        /// </summary>
        /// <param name="lmIndex">List motion control parameter map table index to  rest.</param>
        /// <returns>Returns 0 for successful.</returns>
        public int LmClearQueue(int lmIndex)
        {
            // Returns errorCode. The documented value 0 means success, so callers must not treat
            // the result as a bool.
            SafeNativeMethods.ecmLmCtl_ClearQue(ID, lmIndex, ref errorCode);
            Log.Add(new LogInfo(Name, "ecmLmCtl_ClearQue", String.Format("netID = {0}. lmIndex = {1}", ID, lmIndex), errorCode, LogLevel.CMD));
            return errorCode;
        }

        /// <summary>
        /// This function sets the ListMotion queue depth parameter.<para></para>
        /// The ListMotion queue depth parameter defines the internal motion parameter buffer  depth of a motion controller.
        /// </summary>
        /// <param name="lmIndex">ListMotionn control parameter map table index to set.</param>
        /// <param name="queDepth">ListMotion queue buffer depth to set.</param>
        /// <returns>Returns 0 for successful.</returns>
        public int LmSetQueDepth(int lmIndex, int queDepth)
        {
            SafeNativeMethods.ecmLmCfg_SetQueDepth(ID, lmIndex, queDepth, ref errorCode);
            Log.Add(new LogInfo(Name, "ecmLmCfg_SetQueDepth", String.Format("netID : {0}. LmMapIndex :{1}, QueDepth : {2}", ID, lmIndex, queDepth), errorCode, LogLevel.CMD));
            return errorCode;
        }


        /// <summary>
        /// This function place delay command between list motion  commands for stepping the command in a discrete way
        /// </summary>
        /// <param name="lmIndex">Selects the ListMotion parameter map index to configure.(Range : 0 ~ 64)</param>
        /// <param name="delayTime_ms">
        /// Delay time in millisecond[ms].(Range : 0 ~ 0x7fffffff)
        /// </param>
        /// <returns>Returns 0 for successful.</returns>
        public int LmDelay(int lmIndex, int delayTime_ms)
        {
            try
            {
                SafeNativeMethods.ecmLmCmd_Delay(ID, lmIndex, delayTime_ms, ref errorCode);
                Log.Add(new LogInfo(Name, "ecmLmCmd_Delay", String.Format("netID : {0}, lmIndex : {1}, delayTime_ms : {2}", ID, lmIndex, delayTime_ms), errorCode, LogLevel.CMD));
            }
            catch (Exception ex) { Log.Add(new LogInfo(Name, "LmStart", ex)); }

            // Exceptions are swallowed. The log entry here is tagged "LmStart", and the returned
            // value may be left over from an earlier call.
            return errorCode;
        }
        #endregion

        #region Spline Motion

        #endregion

        public override bool UnloadDevice()
        {
            // This device releases nothing here and always reports success.
            return true;
        }
        #endregion
    }
}
