/*
 * Adapts a pulse-type device on the CEDLL library to Info_Dev and adds list-motion control. The
 * firmware version is read through a manual parameter packet when versions are compared. The
 * emergency state is read and set per node ID and cached in deviceEmergency, and only node reset
 * is supported. The list-motion methods leave their native result in errorCode, and unloading
 * sends nothing.
 */
using System;
using System.Collections.Generic;
using CEDLL;

namespace ElvaVia
{
    public sealed class Info_Dev_cEIP : Info_Dev, iListMotion
    {
        public Info_Dev_cEIP(string deviceName, DevType deviceType, int deviceID)
            : base(deviceName, deviceType, deviceID)
        {
            deviceProperty = DeviceProperty.PULSE;
        }

        protected override void SetSupportedFunction()
        {
            // Only device reset is advertised, because the firmware and communication resets below
            // throw NotSupportedException.
            supportDevFunction = SupportDevFunction.DeviceReset;
            supportMotionFunction = SupportMotionFunction.CMP
                | SupportMotionFunction.MPG
                | SupportMotionFunction.DR
                | SupportMotionFunction.MasterSlave;
        }

        protected override void CompareVersion()
        {
            ReadFwVersion();

        }

        private void ReadFwVersion()
        {

            // Read Version
            // Read Motion Unit(Param 0) Param Num 2(Fw Ver)
            const int CTF_20_USER_PAR = 0x9000;

            // Ten-element buffers are passed, although the counts below send one value and read
            // one.
            double[] PValue = new double[10];
            double[] GValue = new double[10];

            int bSetParaNum = 1;
            int bGetParaNum = 1;

            errorCode = SafeNativeMethods.cemAdvManualPacket(ID, CTF_20_USER_PAR, PValue, bSetParaNum, GValue, bGetParaNum, 0, 0);
            if (errorCode == 0)
            {
                string tempString = GValue[0].ToString();
                ver_Fw = string.Format("{0}.{1}.0.0", tempString.Substring(0, 1), tempString.Substring(1, tempString.Length - 1));
            }
        }

        // 비상정지 상태 시 일반적인 Command 수행시 에러 발생하도록 설계 되어 있으니 Return값 고려하여 Log 확인.
        public override bool Emergency
        {
            get
            {
                errorCode = SafeNativeMethods.ceGnEmergency_Get(ID, ref tempEmergency);
                Log.Add(new LogInfo(Name, @"ceGnEmergency_Get", string.Format("nodeID = {0}. value = {1}", ID, tempEmergency), errorCode, LogLevel.ALL));
                // Only a value of 1 counts as emergency active.
                deviceEmergency = (tempEmergency == 1 ? true : false);
                return deviceEmergency;
            }

            set
            {
                errorCode = SafeNativeMethods.ceGnEmergency_Set(ID, (value == true ? 1 : 0));
                Log.Add(new LogInfo(Name, @"ceGnEmergency_Set", string.Format("nodeID = {0}. value = {1}", ID, value), errorCode, LogLevel.CMD));
                // The cached flag follows only a successful command.
                if (errorCode == 0)
                    deviceEmergency = value;
            }
        }

        public override bool ResetFW()
        {
            throw new NotSupportedException();
        }
        public override bool ResetComm()
        {
            throw new NotSupportedException();
        }
        public override bool ResetDevice()
        {
            // Reset mode 2 is sent for this node, as the log records.
            errorCode = SafeNativeMethods.ceGnResetNode(ID, 2);
            Log.Add(new LogInfo(Name, @"ceGnResetNode", string.Format("nodeID = {0}. resetMode = 2", ID), errorCode, LogLevel.CMD));
            return (errorCode == 0 ? true : false);
        }
        public void LmBeginList(int lmIndex, int lmAxisMask)
        {
            try
            {
                // The argument order here is list index first, then device ID, then axis mask.
                errorCode = SafeNativeMethods.cemLmBeginList(lmIndex, ID, lmAxisMask);
                Log.Add(new LogInfo(lmIndex.ToString(), @"cemLmBeginList", string.Format("mapMask = {0}", lmAxisMask), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), @"LmBeginList", ex));
            }
        }

        public void LmEndList(int lmIndex)
        {
            try
            {
                errorCode = SafeNativeMethods.cemLmEndList(lmIndex);
                Log.Add(new LogInfo(lmIndex.ToString(), @"cemLmEndList", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), @"LmEndList", ex));
            }
        }

        public void LmStart(int lmIndex)
        {
            try
            {
                errorCode = SafeNativeMethods.cemLmStart(lmIndex);
                // The list index labels the log entry, and errorCode holds the start result for
                // the caller.
                Log.Add(new LogInfo(lmIndex.ToString(), @"cemLmStart", errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(lmIndex.ToString(), @"LmStart", ex));
            }
        }

        public void LmStop(int lmIndex)
        {
            // 실행 중인 List Motion Stop동작.
            errorCode = SafeNativeMethods.cemLmStop(lmIndex, 0, 1, 1); // cemLmStop(int lmIndex, int stopMode, int clearMode, int nextMotionClear)
            // Unlike the other list-motion methods, this one has no try/catch, so an exception
            // from the native call reaches the caller and nothing is logged.
            Log.Add(new LogInfo(lmIndex.ToString(), @"cemLmStop", errorCode, LogLevel.CMD));
            // stopMode(0 : 감속정지, 1 : 급정지, 2 : 기구 원점 검색 정지), clearMode(0 : 연계모션 클리어 하지 않음, 1 : 연계모션 클리어), nextMotionClear(Motor0 : 연계 모션 클리어 하지 않음, 1 : 연계 모션 클리어)
        }

        public override bool UnloadDevice()
        {
            // Returns true without calling the library, so unloading always reports success.
            return true;
        }
        
    }
}
