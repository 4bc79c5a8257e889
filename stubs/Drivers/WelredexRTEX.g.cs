// Stand-in for the RTEX (NEMO) board driver (a device): the members its callers use, over the simulated machine
// (Machine.cs, machine.txt). Generated from the call sites; each call runs in Api.Call by its name.
using System;
using System.Text;
using Drivers;

namespace WelredexRTEX
{
    public partial class SafeNativeMethods
    {
        const string Bus = "RTEX";

        public enum EMioPropId
        {
            EL_MODE,
            INP_EN,
            ORG_LOGIC,
            PM_EL_MODE,
            PM_INP_EN,
            PM_ORG_LOGIC
        }

        public enum EcmMioPropId
        {
            PM_MIO_EL_LOGIC,
            RMMM_NEL_LOGIC,
            RMMM_PEL_LOGIC
        }

        public enum PmEnumPropID
        {
            ALM_LOGIC,
            INP_LOGIC
        }

        public static int AdvFwDnFrame(int deviceID, int frameType, uint[] frameData, int frameSize)
        {
            var a_ = new object[] { deviceID, frameType, frameData, frameSize };
            var v_ = Api.Call(Bus, "AdvFwDnFrame", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AdvFwDnFrameVerify(int deviceID, int frameType, uint[] frameData, int frameSize)
        {
            var a_ = new object[] { deviceID, frameType, frameData, frameSize };
            var v_ = Api.Call(Bus, "AdvFwDnFrameVerify", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AdvFwGetBootFlag(int deviceID, ref int value)
        {
            var a_ = new object[] { deviceID, value };
            var v_ = Api.Call(Bus, "AdvFwGetBootFlag", a_, 2, -1, out int e_);
            value = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AdvFwGetFwuBit(int deviceID, int isAnswer, ref int value)
        {
            var a_ = new object[] { deviceID, isAnswer, value };
            var v_ = Api.Call(Bus, "AdvFwGetFwuBit", a_, 4, -1, out int e_);
            value = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AdvFwGetSystemState(int deviceID, ref int state)
        {
            var a_ = new object[] { deviceID, state };
            var v_ = Api.Call(Bus, "AdvFwGetSystemState", a_, 2, -1, out int e_);
            state = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AdvFwGetVersion(int id, ref int fwVerMs, ref int fwVerLs)
        {
            var a_ = new object[] { id, fwVerMs, fwVerLs };
            var v_ = Api.Call(Bus, "AdvFwGetVersion", a_, 6, -1, out int e_);
            fwVerMs = Api.Out<int>(a_[1]);
            fwVerLs = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AdvFwSetBootFlag(int deviceID, int value)
        {
            var a_ = new object[] { deviceID, value };
            var v_ = Api.Call(Bus, "AdvFwSetBootFlag", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AdvFwSetFwuBit(int deviceID, int isAnswer, int value)
        {
            var a_ = new object[] { deviceID, isAnswer, value };
            var v_ = Api.Call(Bus, "AdvFwSetFwuBit", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AdvFwSystemReset(int deviceID, int isReset)
        {
            var a_ = new object[] { deviceID, isReset };
            var v_ = Api.Call(Bus, "AdvFwSystemReset", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AdvFwUpdateMode(int deviceID, int isEnable)
        {
            var a_ = new object[] { deviceID, isEnable };
            var v_ = Api.Call(Bus, "AdvFwUpdateMode", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AiGetCurrent(int deviceID, int nodeID, int channel, ref double aiValue)
        {
            var a_ = new object[] { deviceID, nodeID, channel, aiValue };
            var v_ = Api.Call(Bus, "AiGetCurrent", a_, 8, -1, out int e_);
            aiValue = Api.Out<double>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AiGetDigit(int deviceID, int nodeID, int channel, ref int aiDigit)
        {
            var a_ = new object[] { deviceID, nodeID, channel, aiDigit };
            var v_ = Api.Call(Bus, "AiGetDigit", a_, 8, -1, out int e_);
            aiDigit = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AiGetVolt(int deviceID, int nodeID, int channel, ref double aiValue)
        {
            var a_ = new object[] { deviceID, nodeID, channel, aiValue };
            var v_ = Api.Call(Bus, "AiGetVolt", a_, 8, -1, out int e_);
            aiValue = Api.Out<double>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AiGetVoltRangeMode(int deviceID, int nodeID, int channel, ref int rangeMode)
        {
            var a_ = new object[] { deviceID, nodeID, channel, rangeMode };
            var v_ = Api.Call(Bus, "AiGetVoltRangeMode", a_, 8, -1, out int e_);
            rangeMode = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AiSetVoltRangeMode(int deviceID, int nodeID, int channel, int value)
        {
            var a_ = new object[] { deviceID, nodeID, channel, value };
            var v_ = Api.Call(Bus, "AiSetVoltRangeMode", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AoOutCurrent(int deviceID, int nodeID, int channel, double value)
        {
            var a_ = new object[] { deviceID, nodeID, channel, value };
            var v_ = Api.Call(Bus, "AoOutCurrent", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AoOutDigit(int deviceID, int nodeID, int channel, int value)
        {
            var a_ = new object[] { deviceID, nodeID, channel, value };
            var v_ = Api.Call(Bus, "AoOutDigit", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int AoOutVolt(int deviceID, int nodeID, int channel, double value)
        {
            var a_ = new object[] { deviceID, nodeID, channel, value };
            var v_ = Api.Call(Bus, "AoOutVolt", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int CfgGetMioProperty(int deviceID, int axisID, int eL_MODE, ref int logic_ORG)
        {
            var a_ = new object[] { deviceID, axisID, eL_MODE, logic_ORG };
            var v_ = Api.Call(Bus, "CfgGetMioProperty", a_, 8, -1, out int e_);
            logic_ORG = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int CfgGetSoftLimit(int deviceID, int axisID, ref int softLimitEnable, ref double softLimitN, ref double softLimitP)
        {
            var a_ = new object[] { deviceID, axisID, softLimitEnable, softLimitN, softLimitP };
            var v_ = Api.Call(Bus, "CfgGetSoftLimit", a_, 28, -1, out int e_);
            softLimitEnable = Api.Out<int>(a_[2]);
            softLimitN = Api.Out<double>(a_[3]);
            softLimitP = Api.Out<double>(a_[4]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int CfgGetSpeedPattern(int deviceID, int axisID, ref int axisSpeedMode, ref double axisSpeed, ref double axisSpeed4, ref double axisSpeed5, ref double axisSpeed6, ref double axisSpeed7)
        {
            var a_ = new object[] { deviceID, axisID, axisSpeedMode, axisSpeed, axisSpeed4, axisSpeed5, axisSpeed6, axisSpeed7 };
            var v_ = Api.Call(Bus, "CfgGetSpeedPattern", a_, 252, -1, out int e_);
            axisSpeedMode = Api.Out<int>(a_[2]);
            axisSpeed = Api.Out<double>(a_[3]);
            axisSpeed4 = Api.Out<double>(a_[4]);
            axisSpeed5 = Api.Out<double>(a_[5]);
            axisSpeed6 = Api.Out<double>(a_[6]);
            axisSpeed7 = Api.Out<double>(a_[7]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int CfgGetSpeedPattern_T(int deviceID, int axisID, ref int axisSpeedMode, ref double axisSpeed, ref double axisSpeed4, ref double axisSpeed5, ref double axisSpeed6, ref double axisSpeed7)
        {
            var a_ = new object[] { deviceID, axisID, axisSpeedMode, axisSpeed, axisSpeed4, axisSpeed5, axisSpeed6, axisSpeed7 };
            var v_ = Api.Call(Bus, "CfgGetSpeedPattern_T", a_, 252, -1, out int e_);
            axisSpeedMode = Api.Out<int>(a_[2]);
            axisSpeed = Api.Out<double>(a_[3]);
            axisSpeed4 = Api.Out<double>(a_[4]);
            axisSpeed5 = Api.Out<double>(a_[5]);
            axisSpeed6 = Api.Out<double>(a_[6]);
            axisSpeed7 = Api.Out<double>(a_[7]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int CfgGetUnitDist(int deviceID, int axisID, ref double unitDistance)
        {
            var a_ = new object[] { deviceID, axisID, unitDistance };
            var v_ = Api.Call(Bus, "CfgGetUnitDist", a_, 4, -1, out int e_);
            unitDistance = Api.Out<double>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int CfgGetUnitSpeed(int deviceID, int axisID, ref double unitSpeed)
        {
            var a_ = new object[] { deviceID, axisID, unitSpeed };
            var v_ = Api.Call(Bus, "CfgGetUnitSpeed", a_, 4, -1, out int e_);
            unitSpeed = Api.Out<double>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int CfgSetMioProperty(int deviceID, int axisID, int eL_MODE, int value)
        {
            var a_ = new object[] { deviceID, axisID, eL_MODE, value };
            var v_ = Api.Call(Bus, "CfgSetMioProperty", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int CfgSetSoftLimit(int deviceID, int axisID, int softLimitEnable, double softLimitN, double softLimitP)
        {
            var a_ = new object[] { deviceID, axisID, softLimitEnable, softLimitN, softLimitP };
            var v_ = Api.Call(Bus, "CfgSetSoftLimit", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int CfgSetSpeedPattern(int index, int Profile, int speedmode, double speed, double accel, double decel, double Initspd, double Endspd)
        {
            var a_ = new object[] { index, Profile, speedmode, speed, accel, decel, Initspd, Endspd };
            var v_ = Api.Call(Bus, "CfgSetSpeedPattern", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int CfgSetSpeedPattern_T(int deviceID, int axisID, int axisSpeedMode, double axisSpeed, double axisSpeed4, double axisSpeed5, double axisSpeed6, double axisSpeed7)
        {
            var a_ = new object[] { deviceID, axisID, axisSpeedMode, axisSpeed, axisSpeed4, axisSpeed5, axisSpeed6, axisSpeed7 };
            var v_ = Api.Call(Bus, "CfgSetSpeedPattern_T", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int CfgSetUnitDist(int deviceID, int axisID, double value)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "CfgSetUnitDist", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int CfgSetUnitSpeed(int deviceID, int axisID, double value)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "CfgSetUnitSpeed", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DiGetLogic(int deviceID, int axisID, int channel, ref int diLogic)
        {
            var a_ = new object[] { deviceID, axisID, channel, diLogic };
            var v_ = Api.Call(Bus, "DiGetLogic", a_, 8, -1, out int e_);
            diLogic = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DiGetOne(int deviceID, int axisID, int channel, ref int diState)
        {
            var a_ = new object[] { deviceID, axisID, channel, diState };
            var v_ = Api.Call(Bus, "DiGetOne", a_, 8, -1, out int e_);
            diState = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DiSetLogic(int deviceID, int axisID, int channel, int p3)
        {
            var a_ = new object[] { deviceID, axisID, channel, p3 };
            var v_ = Api.Call(Bus, "DiSetLogic", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DoGetLogic(int deviceID, int axisID, int channel, ref int doLogic)
        {
            var a_ = new object[] { deviceID, axisID, channel, doLogic };
            var v_ = Api.Call(Bus, "DoGetLogic", a_, 8, -1, out int e_);
            doLogic = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DoGetOne(int deviceID, int axisID, int channel, ref int doState)
        {
            var a_ = new object[] { deviceID, axisID, channel, doState };
            var v_ = Api.Call(Bus, "DoGetOne", a_, 8, -1, out int e_);
            doState = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DoPutOne(int deviceID, int axisID, int channel, int p3)
        {
            var a_ = new object[] { deviceID, axisID, channel, p3 };
            var v_ = Api.Call(Bus, "DoPutOne", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int DoSetLogic(int deviceID, int axisID, int channel, int p3)
        {
            var a_ = new object[] { deviceID, axisID, channel, p3 };
            var v_ = Api.Call(Bus, "DoSetLogic", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnGetABSMode(int deviceID, int axisID, ref int absMode)
        {
            var a_ = new object[] { deviceID, axisID, absMode };
            var v_ = Api.Call(Bus, "GnGetABSMode", a_, 4, -1, out int e_);
            absMode = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnGetAxisMap(int deviceID, ref int axisMapMask)
        {
            var a_ = new object[] { deviceID, axisMapMask };
            var v_ = Api.Call(Bus, "GnGetAxisMap", a_, 2, -1, out int e_);
            axisMapMask = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnGetCommStates(int deviceID, int axisID, int portA, ref int commState)
        {
            var a_ = new object[] { deviceID, axisID, portA, commState };
            var v_ = Api.Call(Bus, "GnGetCommStates", a_, 8, -1, out int e_);
            commState = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnGetControlMode(int deviceID, int axisID, ref int controlMode)
        {
            var a_ = new object[] { deviceID, axisID, controlMode };
            var v_ = Api.Call(Bus, "GnGetControlMode", a_, 4, -1, out int e_);
            controlMode = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnGetEmergencyAll(ref int isDecelStop, ref int deviceEmergency)
        {
            var a_ = new object[] { isDecelStop, deviceEmergency };
            var v_ = Api.Call(Bus, "GnGetEmergencyAll", a_, 3, -1, out int e_);
            isDecelStop = Api.Out<int>(a_[0]);
            deviceEmergency = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnGetNodeInfo<T2>(int deviceID, int axisID, ref T2 slaveInfo)
        {
            var a_ = new object[] { deviceID, axisID, slaveInfo };
            var v_ = Api.Call(Bus, "GnGetNodeInfo", a_, 4, -1, out int e_);
            slaveInfo = Api.Out<T2>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnGetParam(int deviceID, int axisID, int paramID, ref int paramData, int paramID4, ref int paramData5)
        {
            var a_ = new object[] { deviceID, axisID, paramID, paramData, paramID4, paramData5 };
            var v_ = Api.Call(Bus, "GnGetParam", a_, 40, -1, out int e_);
            paramData = Api.Out<int>(a_[3]);
            paramData5 = Api.Out<int>(a_[5]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnGetPositionTorqueMode(int deviceID, int axisID, ref int positionTorqueLimitEnable)
        {
            var a_ = new object[] { deviceID, axisID, positionTorqueLimitEnable };
            var v_ = Api.Call(Bus, "GnGetPositionTorqueMode", a_, 4, -1, out int e_);
            positionTorqueLimitEnable = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnGetServoOn(int deviceID, int axisID, ref int servoOnState)
        {
            var a_ = new object[] { deviceID, axisID, servoOnState };
            var v_ = Api.Call(Bus, "GnGetServoOn", a_, 4, -1, out int e_);
            servoOnState = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnLoadDevice(ref int deviceCount, ref int deviceNumber, ref int temporary_AxisCount)
        {
            return Special.LoadNemo("RTEX", ref deviceCount, ref deviceNumber, ref temporary_AxisCount);
        }

        public static int GnResetComm(int deviceID)
        {
            var a_ = new object[] { deviceID };
            var v_ = Api.Call(Bus, "GnResetComm", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnResetDevice(int deviceID, int xFF)
        {
            var a_ = new object[] { deviceID, xFF };
            var v_ = Api.Call(Bus, "GnResetDevice", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnSetABSHome(int deviceID, int id)
        {
            var a_ = new object[] { deviceID, id };
            var v_ = Api.Call(Bus, "GnSetABSHome", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnSetABSMode(int deviceID, int axisID, int value)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "GnSetABSMode", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnSetAlarmRes(int deviceID, int id)
        {
            var a_ = new object[] { deviceID, id };
            var v_ = Api.Call(Bus, "GnSetAlarmRes", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnSetControlMode(int deviceID, int axisID, int value)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "GnSetControlMode", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnSetEmergencyAll(int isDecelStop, int value)
        {
            var a_ = new object[] { isDecelStop, value };
            var v_ = Api.Call(Bus, "GnSetEmergencyAll", a_, 0, 0, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnSetLogLevel(int logLevel)
        {
            var a_ = new object[] { logLevel };
            var v_ = Api.Call(Bus, "GnSetLogLevel", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnSetLogMode(int logType)
        {
            var a_ = new object[] { logType };
            var v_ = Api.Call(Bus, "GnSetLogMode", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnSetParam(int deviceID, int axisID, int paramID, int paramData, int paramID4, int paramData5)
        {
            var a_ = new object[] { deviceID, axisID, paramID, paramData, paramID4, paramData5 };
            var v_ = Api.Call(Bus, "GnSetParam", a_, 0, 4, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnSetPositionTorqueMode(int id, int id1, int value)
        {
            var a_ = new object[] { id, id1, value };
            var v_ = Api.Call(Bus, "GnSetPositionTorqueMode", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnSetServoOn(int deviceID, int axisID, int p2)
        {
            var a_ = new object[] { deviceID, axisID, p2 };
            var v_ = Api.Call(Bus, "GnSetServoOn", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int GnUnloadDevice()
        {
            var a_ = new object[] {  };
            var v_ = Api.Call(Bus, "GnUnloadDevice", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int HomeGetConfig(int deviceID, int axisID, int p2, ref int homeMode)
        {
            var a_ = new object[] { deviceID, axisID, p2, homeMode };
            var v_ = Api.Call(Bus, "HomeGetConfig", a_, 8, -1, out int e_);
            homeMode = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int HomeGetOffset(int deviceID, int axisID, ref double homeOffset)
        {
            var a_ = new object[] { deviceID, axisID, homeOffset };
            var v_ = Api.Call(Bus, "HomeGetOffset", a_, 4, -1, out int e_);
            homeOffset = Api.Out<double>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int HomeGetSpeedPattern(int deviceID, int axisID, int i, ref int axisHomeSpeedMode, ref double axisHomeWorkSpeed, ref double axisHomeAccSpeed, ref double axisHomeDecSpeed)
        {
            var a_ = new object[] { deviceID, axisID, i, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed };
            var v_ = Api.Call(Bus, "HomeGetSpeedPattern", a_, 120, -1, out int e_);
            axisHomeSpeedMode = Api.Out<int>(a_[3]);
            axisHomeWorkSpeed = Api.Out<double>(a_[4]);
            axisHomeAccSpeed = Api.Out<double>(a_[5]);
            axisHomeDecSpeed = Api.Out<double>(a_[6]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int HomeGetSuccess(int deviceID, int axisID, ref int homeSuccess)
        {
            var a_ = new object[] { deviceID, axisID, homeSuccess };
            var v_ = Api.Call(Bus, "HomeGetSuccess", a_, 4, -1, out int e_);
            homeSuccess = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int HomeIsBusy(int deviceID, int axisID, ref int homeIsBusy)
        {
            var a_ = new object[] { deviceID, axisID, homeIsBusy };
            var v_ = Api.Call(Bus, "HomeIsBusy", a_, 4, -1, out int e_);
            homeIsBusy = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int HomeMove(int deviceID, int id, int isBlocking)
        {
            var a_ = new object[] { deviceID, id, isBlocking };
            var v_ = Api.Call(Bus, "HomeMove", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int HomeMoveStart(int deviceID, int id)
        {
            var a_ = new object[] { deviceID, id };
            var v_ = Api.Call(Bus, "HomeMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int HomeSetConfig(int deviceID, int axisID, int p2, int value)
        {
            var a_ = new object[] { deviceID, axisID, p2, value };
            var v_ = Api.Call(Bus, "HomeSetConfig", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int HomeSetOffset(int deviceID, int axisID, double value)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "HomeSetOffset", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int HomeSetSpeedPattern(int deviceID, int axisID, int i, int axisHomeSpeedMode, double axisHomeWorkSpeed, double axisHomeAccSpeed, double axisHomeDecSpeed)
        {
            var a_ = new object[] { deviceID, axisID, i, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed };
            var v_ = Api.Call(Bus, "HomeSetSpeedPattern", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int HomeSetSuccess(int deviceID, int axisID, int value)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "HomeSetSuccess", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxArc3P(int deviceID, int mapIndex, double[] p2, double[] p3, double endAngle, int isBlocking)
        {
            var a_ = new object[] { deviceID, mapIndex, p2, p3, endAngle, isBlocking };
            var v_ = Api.Call(Bus, "IxArc3P", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxArc3PStart(int deviceID, int mapIndex, double[] p2, double[] p3, double endAngle)
        {
            var a_ = new object[] { deviceID, mapIndex, p2, p3, endAngle };
            var v_ = Api.Call(Bus, "IxArc3PStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxArc3PTo(int deviceID, int mapIndex, double[] p2, double[] p3, double endAngle, int isBlocking)
        {
            var a_ = new object[] { deviceID, mapIndex, p2, p3, endAngle, isBlocking };
            var v_ = Api.Call(Bus, "IxArc3PTo", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxArc3PToStart(int deviceID, int mapIndex, double[] p2, double[] p3, double endAngle)
        {
            var a_ = new object[] { deviceID, mapIndex, p2, p3, endAngle };
            var v_ = Api.Call(Bus, "IxArc3PToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxArcA(int deviceID, int mapIndex, double xCentOffset, double yCentOffset, double endAngle, int isBlocking)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentOffset, yCentOffset, endAngle, isBlocking };
            var v_ = Api.Call(Bus, "IxArcA", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxArcAStart(int deviceID, int mapIndex, double xCentOffset, double yCentOffset, double endAngle)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentOffset, yCentOffset, endAngle };
            var v_ = Api.Call(Bus, "IxArcAStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxArcATo(int deviceID, int mapIndex, double xCentPosition, double yCentPosition, double endAngle, int isBlocking)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentPosition, yCentPosition, endAngle, isBlocking };
            var v_ = Api.Call(Bus, "IxArcATo", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxArcAToStart(int deviceID, int mapIndex, double xCentPosition, double yCentPosition, double endAngle)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentPosition, yCentPosition, endAngle };
            var v_ = Api.Call(Bus, "IxArcAToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxArcP(int deviceID, int mapIndex, double xCentOffset, double yCentOffset, double xEndPointDist, double yEndPointDist, int direction, int isBlocking)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction, isBlocking };
            var v_ = Api.Call(Bus, "IxArcP", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxArcPStart(int deviceID, int mapIndex, double xCentOffset, double yCentOffset, double xEndPointDist, double yEndPointDist, int direction)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction };
            var v_ = Api.Call(Bus, "IxArcPStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxArcPTo(int deviceID, int mapIndex, double xCentPositoin, double yCentPosition, double xEndPosition, double yEndPosition, int direction, int isBlocking)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentPositoin, yCentPosition, xEndPosition, yEndPosition, direction, isBlocking };
            var v_ = Api.Call(Bus, "IxArcPTo", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxArcPToStart(int deviceID, int mapIndex, double xCentPositoin, double yCentPosition, double xEndPosition, double yEndPosition, int direction)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentPositoin, yCentPosition, xEndPosition, yEndPosition, direction };
            var v_ = Api.Call(Bus, "IxArcPToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxGetSpeedPattern(int deviceID, int ixIndex, ref int isIxVectorSpeed, ref int ixSpeedMode, ref double ixSpeed, ref double ixSpeed5, ref double ixSpeed6, ref double ixSpeed7, ref double ixSpeed8)
        {
            var a_ = new object[] { deviceID, ixIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed, ixSpeed5, ixSpeed6, ixSpeed7, ixSpeed8 };
            var v_ = Api.Call(Bus, "IxGetSpeedPattern", a_, 508, -1, out int e_);
            isIxVectorSpeed = Api.Out<int>(a_[2]);
            ixSpeedMode = Api.Out<int>(a_[3]);
            ixSpeed = Api.Out<double>(a_[4]);
            ixSpeed5 = Api.Out<double>(a_[5]);
            ixSpeed6 = Api.Out<double>(a_[6]);
            ixSpeed7 = Api.Out<double>(a_[7]);
            ixSpeed8 = Api.Out<double>(a_[8]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxHelOnceStart(int id, int mapIndex, int[] helicarlPosList, int angle)
        {
            var a_ = new object[] { id, mapIndex, helicarlPosList, angle };
            var v_ = Api.Call(Bus, "IxHelOnceStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxIsDone(int deviceID, int mapIndex, ref int isDone)
        {
            var a_ = new object[] { deviceID, mapIndex, isDone };
            var v_ = Api.Call(Bus, "IxIsDone", a_, 4, -1, out int e_);
            isDone = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxLine(int deviceID, int mapIndex, double[] distList, int isBlocking)
        {
            var a_ = new object[] { deviceID, mapIndex, distList, isBlocking };
            var v_ = Api.Call(Bus, "IxLine", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxLineStart(int deviceID, int mapIndex, double[] distList)
        {
            var a_ = new object[] { deviceID, mapIndex, distList };
            var v_ = Api.Call(Bus, "IxLineStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxLineTo(int deviceID, int mapIndex, double[] positionList, int isBlocking)
        {
            var a_ = new object[] { deviceID, mapIndex, positionList, isBlocking };
            var v_ = Api.Call(Bus, "IxLineTo", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxLineToStart(int deviceID, int mapIndex, double[] positionList)
        {
            var a_ = new object[] { deviceID, mapIndex, positionList };
            var v_ = Api.Call(Bus, "IxLineToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxMapAxes(int deviceID, int mapIndex, int mapMask, int ixMode)
        {
            var a_ = new object[] { deviceID, mapIndex, mapMask, ixMode };
            var v_ = Api.Call(Bus, "IxMapAxes", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxSetSpeedPattern(int index, int Sequence, int state, int speedmode, double Initspd, double Endspd, double speed, double accel, double decel)
        {
            var a_ = new object[] { index, Sequence, state, speedmode, Initspd, Endspd, speed, accel, decel };
            var v_ = Api.Call(Bus, "IxSetSpeedPattern", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxStop(int deviceID, int mapIndex, int isWaitComplet, int isBlocking)
        {
            var a_ = new object[] { deviceID, mapIndex, isWaitComplet, isBlocking };
            var v_ = Api.Call(Bus, "IxStop", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxStopEmg(int deviceID, int mapIndex)
        {
            var a_ = new object[] { deviceID, mapIndex };
            var v_ = Api.Call(Bus, "IxStopEmg", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int IxUnMapAxes(int deviceID, int mapIndex)
        {
            var a_ = new object[] { deviceID, mapIndex };
            var v_ = Api.Call(Bus, "IxUnMapAxes", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int LmxEnd(int deviceID, int lmIndex)
        {
            var a_ = new object[] { deviceID, lmIndex };
            var v_ = Api.Call(Bus, "LmxEnd", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int LmxGetStates(int deviceID, int lmIndex, int lmStatesId, ref int lmStatesVal)
        {
            var a_ = new object[] { deviceID, lmIndex, lmStatesId, lmStatesVal };
            var v_ = Api.Call(Bus, "LmxGetStates", a_, 8, -1, out int e_);
            lmStatesVal = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int LmxResume(int deviceID, int lmIndex, int p2)
        {
            var a_ = new object[] { deviceID, lmIndex, p2 };
            var v_ = Api.Call(Bus, "LmxResume", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int LmxSetNextItemId(int deviceID, int seqID)
        {
            var a_ = new object[] { deviceID, seqID };
            var v_ = Api.Call(Bus, "LmxSetNextItemId", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int LmxSetNextItemId(int deviceID, int lmIndex, int seqID)
        {
            var a_ = new object[] { deviceID, lmIndex, seqID };
            var v_ = Api.Call(Bus, "LmxSetNextItemId", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int LmxStart(int deviceID, int lmIndex, int p2, int lmAxisMask)
        {
            var a_ = new object[] { deviceID, lmIndex, p2, lmAxisMask };
            var v_ = Api.Call(Bus, "LmxStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int LmxSuspend(int deviceID, int lmIndex, int p2)
        {
            var a_ = new object[] { deviceID, lmIndex, p2 };
            var v_ = Api.Call(Bus, "LmxSuspend", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int MsGetMasterAxis(int deviceID, int axisID, ref int masterAxis)
        {
            var a_ = new object[] { deviceID, axisID, masterAxis };
            var v_ = Api.Call(Bus, "MsGetMasterAxis", a_, 4, -1, out int e_);
            masterAxis = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int MsRegisterSlave(int deviceID, int axisID, int masterAxis)
        {
            var a_ = new object[] { deviceID, axisID, masterAxis };
            var v_ = Api.Call(Bus, "MsRegisterSlave", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int MsUnregisterSlave(int deviceID, int axisID)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "MsUnregisterSlave", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int MxIsDone(int deviceID, int numAxes, int[] axesList, ref int isDone)
        {
            var a_ = new object[] { deviceID, numAxes, axesList, isDone };
            var v_ = Api.Call(Bus, "MxIsDone", a_, 8, -1, out int e_);
            isDone = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int MxMoveStart(int deviceID, int numAxes, int[] axesList, double[] distList)
        {
            var a_ = new object[] { deviceID, numAxes, axesList, distList };
            var v_ = Api.Call(Bus, "MxMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int MxMoveToStart(int deviceID, int numAxes, int[] axesList, double[] posList)
        {
            var a_ = new object[] { deviceID, numAxes, axesList, posList };
            var v_ = Api.Call(Bus, "MxMoveToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int MxStop(int deviceID, int numAxes, int[] axesList)
        {
            var a_ = new object[] { deviceID, numAxes, axesList };
            var v_ = Api.Call(Bus, "MxStop", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int MxStopEmg(int deviceID, int numAxes, int[] axesList)
        {
            var a_ = new object[] { deviceID, numAxes, axesList };
            var v_ = Api.Call(Bus, "MxStopEmg", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int MxVMoveStart(int deviceID, int numAxes, int[] axesList, int[] dirList)
        {
            var a_ = new object[] { deviceID, numAxes, axesList, dirList };
            var v_ = Api.Call(Bus, "MxVMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int OverrideSpeedSet(int deviceID, int id)
        {
            var a_ = new object[] { deviceID, id };
            var v_ = Api.Call(Bus, "OverrideSpeedSet", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgGetCtrlMode(int deviceID, int nodeID, int axisID, ref int controlMode)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, controlMode };
            var v_ = Api.Call(Bus, "PmCfgGetCtrlMode", a_, 8, -1, out int e_);
            controlMode = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgGetFilter(int deviceID, int nodeID, int axisID, ref int logic_FilterEnable)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, logic_FilterEnable };
            var v_ = Api.Call(Bus, "PmCfgGetFilter", a_, 8, -1, out int e_);
            logic_FilterEnable = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgGetFilterAB(int id, int nodeID, int id2, int p3, ref int filter_Enable_Enc)
        {
            var a_ = new object[] { id, nodeID, id2, p3, filter_Enable_Enc };
            var v_ = Api.Call(Bus, "PmCfgGetFilterAB", a_, 16, -1, out int e_);
            filter_Enable_Enc = Api.Out<int>(a_[4]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgGetInMode(int deviceID, int nodeID, int axisID, ref int inMode, ref int isReverse)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, inMode, isReverse };
            var v_ = Api.Call(Bus, "PmCfgGetInMode", a_, 24, -1, out int e_);
            inMode = Api.Out<int>(a_[3]);
            isReverse = Api.Out<int>(a_[4]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgGetInOutRatio(int deviceID, int nodeID, int axisID, ref int tempInt)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, tempInt };
            var v_ = Api.Call(Bus, "PmCfgGetInOutRatio", a_, 8, -1, out int e_);
            tempInt = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgGetMioProperty(int id, int nodeID, int id2, int pM_EL_MODE, ref int logic_ORG)
        {
            var a_ = new object[] { id, nodeID, id2, pM_EL_MODE, logic_ORG };
            var v_ = Api.Call(Bus, "PmCfgGetMioProperty", a_, 16, -1, out int e_);
            logic_ORG = Api.Out<int>(a_[4]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgGetOutMode(int deviceID, int nodeID, int axisID, ref int outMode)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, outMode };
            var v_ = Api.Call(Bus, "PmCfgGetOutMode", a_, 8, -1, out int e_);
            outMode = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgGetRingCntr(int deviceID, int nodeID, int axisID, int ringTarget, ref int ringEnable, ref int ringMax)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, ringTarget, ringEnable, ringMax };
            var v_ = Api.Call(Bus, "PmCfgGetRingCntr", a_, 48, -1, out int e_);
            ringEnable = Api.Out<int>(a_[4]);
            ringMax = Api.Out<int>(a_[5]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgGetSoftLimit(int deviceID, int nodeID, int axisID, ref int softLimitEnable, ref double softLimitN, ref double softLimitP)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, softLimitEnable, softLimitN, softLimitP };
            var v_ = Api.Call(Bus, "PmCfgGetSoftLimit", a_, 56, -1, out int e_);
            softLimitEnable = Api.Out<int>(a_[3]);
            softLimitN = Api.Out<double>(a_[4]);
            softLimitP = Api.Out<double>(a_[5]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgGetSpeedPattern(int deviceID, int nodeID, int axisID, ref int axisSpeedMode, ref double axisSpeed, ref double axisSpeed5, ref double axisSpeed6)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, axisSpeedMode, axisSpeed, axisSpeed5, axisSpeed6 };
            var v_ = Api.Call(Bus, "PmCfgGetSpeedPattern", a_, 120, -1, out int e_);
            axisSpeedMode = Api.Out<int>(a_[3]);
            axisSpeed = Api.Out<double>(a_[4]);
            axisSpeed5 = Api.Out<double>(a_[5]);
            axisSpeed6 = Api.Out<double>(a_[6]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgGetSpeedPattern_T(int deviceID, int nodeID, int axisID, ref int axisSpeedMode, ref double axisSpeed, ref double axisSpeed5, ref double axisSpeed6)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, axisSpeedMode, axisSpeed, axisSpeed5, axisSpeed6 };
            var v_ = Api.Call(Bus, "PmCfgGetSpeedPattern_T", a_, 120, -1, out int e_);
            axisSpeedMode = Api.Out<int>(a_[3]);
            axisSpeed = Api.Out<double>(a_[4]);
            axisSpeed5 = Api.Out<double>(a_[5]);
            axisSpeed6 = Api.Out<double>(a_[6]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgGetSpeedRange(int deviceID, int nodeID, int axisID, ref int tempInt)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, tempInt };
            var v_ = Api.Call(Bus, "PmCfgGetSpeedRange", a_, 8, -1, out int e_);
            tempInt = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgGetUnitDist(int deviceID, int nodeID, int axisID, ref double unitDistance)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, unitDistance };
            var v_ = Api.Call(Bus, "PmCfgGetUnitDist", a_, 8, -1, out int e_);
            unitDistance = Api.Out<double>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgGetUnitSpeed(int deviceID, int nodeID, int axisID, ref double unitSpeed)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, unitSpeed };
            var v_ = Api.Call(Bus, "PmCfgGetUnitSpeed", a_, 8, -1, out int e_);
            unitSpeed = Api.Out<double>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgSetCtrlMode(int deviceID, int nodeID, int axisID, int value)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, value };
            var v_ = Api.Call(Bus, "PmCfgSetCtrlMode", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgSetFilter(int deviceID, int nodeID, int axisID, int value)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, value };
            var v_ = Api.Call(Bus, "PmCfgSetFilter", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgSetFilterAB(int id, int nodeID, int id2, int p3, int value)
        {
            var a_ = new object[] { id, nodeID, id2, p3, value };
            var v_ = Api.Call(Bus, "PmCfgSetFilterAB", a_, 0, 4, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgSetInMode(int deviceID, int nodeID, int axisID, int value, int value4)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, value, value4 };
            var v_ = Api.Call(Bus, "PmCfgSetInMode", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgSetInOutRatio(int deviceID, int nodeID, int axisID, int value)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, value };
            var v_ = Api.Call(Bus, "PmCfgSetInOutRatio", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgSetMioProperty(int id, int nodeID, int id2, int pM_EL_MODE, int value)
        {
            var a_ = new object[] { id, nodeID, id2, pM_EL_MODE, value };
            var v_ = Api.Call(Bus, "PmCfgSetMioProperty", a_, 0, 4, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgSetOutMode(int deviceID, int nodeID, int axisID, int value)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, value };
            var v_ = Api.Call(Bus, "PmCfgSetOutMode", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgSetRingCntr(int deviceID, int nodeID, int axisID, int ringTarget, int ringEnable, int ringMax)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, ringTarget, ringEnable, ringMax };
            var v_ = Api.Call(Bus, "PmCfgSetRingCntr", a_, 0, 4, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgSetSoftLimit(int deviceID, int nodeID, int axisID, int softLimitEnable, double softLimitN, double softLimitP)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, softLimitEnable, softLimitN, softLimitP };
            var v_ = Api.Call(Bus, "PmCfgSetSoftLimit", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgSetSpeedPattern(int deviceID, int nodeID, int axisID, int axisSpeedMode, double axisSpeed, double axisSpeed5, double axisSpeed6)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, axisSpeedMode, axisSpeed, axisSpeed5, axisSpeed6 };
            var v_ = Api.Call(Bus, "PmCfgSetSpeedPattern", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgSetSpeedPattern_T(int deviceID, int nodeID, int axisID, int axisSpeedMode, double axisSpeed, double axisSpeed5, double axisSpeed6)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, axisSpeedMode, axisSpeed, axisSpeed5, axisSpeed6 };
            var v_ = Api.Call(Bus, "PmCfgSetSpeedPattern_T", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgSetSpeedRange(int deviceID, int nodeID, int axisID, int axisSpeed)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, axisSpeed };
            var v_ = Api.Call(Bus, "PmCfgSetSpeedRange", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgSetUnitDist(int deviceID, int nodeID, int axisID, double value)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, value };
            var v_ = Api.Call(Bus, "PmCfgSetUnitDist", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmCfgSetUnitSpeed(int deviceID, int nodeID, int axisID, double value)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, value };
            var v_ = Api.Call(Bus, "PmCfgSetUnitSpeed", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmGnAlarmReset(int deviceID, int nodeID, int id, int p3)
        {
            var a_ = new object[] { deviceID, nodeID, id, p3 };
            var v_ = Api.Call(Bus, "PmGnAlarmReset", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmGnGetServoOn(int deviceID, int nodeID, int axisID, ref int servoOnState)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, servoOnState };
            var v_ = Api.Call(Bus, "PmGnGetServoOn", a_, 8, -1, out int e_);
            servoOnState = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmGnSetServoOn(int deviceID, int nodeID, int axisID, int p3)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, p3 };
            var v_ = Api.Call(Bus, "PmGnSetServoOn", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmHomeGetConfig(int deviceID, int nodeID, int axisID, ref int homeMode, ref int homeDir, ref int homeEzCount, ref int tempInt, ref double tempDouble)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, homeMode, homeDir, homeEzCount, tempInt, tempDouble };
            var v_ = Api.Call(Bus, "PmHomeGetConfig", a_, 248, -1, out int e_);
            homeMode = Api.Out<int>(a_[3]);
            homeDir = Api.Out<int>(a_[4]);
            homeEzCount = Api.Out<int>(a_[5]);
            tempInt = Api.Out<int>(a_[6]);
            tempDouble = Api.Out<double>(a_[7]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmHomeGetPosClrMode(int deviceID, int nodeID, int axisID, ref int homePosClrMode)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, homePosClrMode };
            var v_ = Api.Call(Bus, "PmHomeGetPosClrMode", a_, 8, -1, out int e_);
            homePosClrMode = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmHomeGetSpeedPattern(int deviceID, int nodeID, int axisID, ref int axisHomeSpeedMode, ref double axisHomeWorkSpeed, ref double axisHomeAccSpeed, ref double axisHomeDecSpeed, ref double axisHomeWorkSpeed7)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed, axisHomeWorkSpeed7 };
            var v_ = Api.Call(Bus, "PmHomeGetSpeedPattern", a_, 248, -1, out int e_);
            axisHomeSpeedMode = Api.Out<int>(a_[3]);
            axisHomeWorkSpeed = Api.Out<double>(a_[4]);
            axisHomeAccSpeed = Api.Out<double>(a_[5]);
            axisHomeDecSpeed = Api.Out<double>(a_[6]);
            axisHomeWorkSpeed7 = Api.Out<double>(a_[7]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmHomeGetSuccess(int deviceID, int nodeID, int axisID, ref int homeSuccess)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, homeSuccess };
            var v_ = Api.Call(Bus, "PmHomeGetSuccess", a_, 8, -1, out int e_);
            homeSuccess = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmHomeMoveStart(int deviceID, int nodeID, int id)
        {
            var a_ = new object[] { deviceID, nodeID, id };
            var v_ = Api.Call(Bus, "PmHomeMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmHomeSetConfig(int deviceID, int nodeID, int axisID, int homeMode, int homeDir, int homeEzCount, int homeEscapeDistance, double homeOffset)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, homeMode, homeDir, homeEzCount, homeEscapeDistance, homeOffset };
            var v_ = Api.Call(Bus, "PmHomeSetConfig", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmHomeSetPosClrMode(int deviceID, int nodeID, int axisID, int value)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, value };
            var v_ = Api.Call(Bus, "PmHomeSetPosClrMode", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmHomeSetSpeedPattern(int deviceID, int nodeID, int axisID, int axisHomeSpeedMode, double axisHomeWorkSpeed, double axisHomeAccSpeed, double axisHomeDecSpeed, double axisHomeWorkSpeed7)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed, axisHomeWorkSpeed7 };
            var v_ = Api.Call(Bus, "PmHomeSetSpeedPattern", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmHomeSetSuccess(int deviceID, int nodeID, int axisID, int value)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, value };
            var v_ = Api.Call(Bus, "PmHomeSetSuccess", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmIxArc3PStart(int deviceID, int nodeID, int mapIndex, double p2, double p24, double p3, double p36, double endAngle)
        {
            var a_ = new object[] { deviceID, nodeID, mapIndex, p2, p24, p3, p36, endAngle };
            var v_ = Api.Call(Bus, "PmIxArc3PStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmIxArc3PToStart(int deviceID, int nodeID, int mapIndex, double p2, double p24, double p3, double p36, double endAngle)
        {
            var a_ = new object[] { deviceID, nodeID, mapIndex, p2, p24, p3, p36, endAngle };
            var v_ = Api.Call(Bus, "PmIxArc3PToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmIxArcAStart(int deviceID, int nodeID, int mapIndex, double xCentOffset, double yCentOffset, double endAngle)
        {
            var a_ = new object[] { deviceID, nodeID, mapIndex, xCentOffset, yCentOffset, endAngle };
            var v_ = Api.Call(Bus, "PmIxArcAStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmIxArcAToStart(int deviceID, int nodeID, int mapIndex, double xCentPosition, double yCentPosition, double endAngle)
        {
            var a_ = new object[] { deviceID, nodeID, mapIndex, xCentPosition, yCentPosition, endAngle };
            var v_ = Api.Call(Bus, "PmIxArcAToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmIxArcPStart(int deviceID, int nodeID, int mapIndex, double xCentOffset, double yCentOffset, double xEndPointDist, double yEndPointDist, int direction)
        {
            var a_ = new object[] { deviceID, nodeID, mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction };
            var v_ = Api.Call(Bus, "PmIxArcPStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmIxArcPToStart(int deviceID, int nodeID, int mapIndex, double xCentPositoin, double yCentPosition, double xEndPosition, double yEndPosition, int direction)
        {
            var a_ = new object[] { deviceID, nodeID, mapIndex, xCentPositoin, yCentPosition, xEndPosition, yEndPosition, direction };
            var v_ = Api.Call(Bus, "PmIxArcPToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmIxGetSpeedPattern(int deviceID, int nodeID, int ixIndex, ref int isIxVectorSpeed, ref int ixSpeedMode, ref double ixSpeed, ref double ixSpeed6, ref double ixSpeed7)
        {
            var a_ = new object[] { deviceID, nodeID, ixIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed, ixSpeed6, ixSpeed7 };
            var v_ = Api.Call(Bus, "PmIxGetSpeedPattern", a_, 248, -1, out int e_);
            isIxVectorSpeed = Api.Out<int>(a_[3]);
            ixSpeedMode = Api.Out<int>(a_[4]);
            ixSpeed = Api.Out<double>(a_[5]);
            ixSpeed6 = Api.Out<double>(a_[6]);
            ixSpeed7 = Api.Out<double>(a_[7]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmIxIsDone(int deviceID, int nodeID, int mapIndex, ref int isDone)
        {
            var a_ = new object[] { deviceID, nodeID, mapIndex, isDone };
            var v_ = Api.Call(Bus, "PmIxIsDone", a_, 8, -1, out int e_);
            isDone = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmIxLineStart(int deviceID, int nodeID, int mapIndex, double[] distList)
        {
            var a_ = new object[] { deviceID, nodeID, mapIndex, distList };
            var v_ = Api.Call(Bus, "PmIxLineStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmIxLineToStart(int deviceID, int nodeID, int mapIndex, double[] positionList)
        {
            var a_ = new object[] { deviceID, nodeID, mapIndex, positionList };
            var v_ = Api.Call(Bus, "PmIxLineToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmIxMapAxes(int deviceID, int nodeID, int mapIndex, int mapMask)
        {
            var a_ = new object[] { deviceID, nodeID, mapIndex, mapMask };
            var v_ = Api.Call(Bus, "PmIxMapAxes", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmIxSetSpeedPattern(int deviceID, int nodeID, int mapIndex, int isIxVectorSpeed, int ixSpeedMode, double ixSpeed, double ixSpeed6, double ixSpeed7)
        {
            var a_ = new object[] { deviceID, nodeID, mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed, ixSpeed6, ixSpeed7 };
            var v_ = Api.Call(Bus, "PmIxSetSpeedPattern", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmIxStop(int deviceID, int nodeID, int mapIndex)
        {
            var a_ = new object[] { deviceID, nodeID, mapIndex };
            var v_ = Api.Call(Bus, "PmIxStop", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmIxStopEmg(int deviceID, int nodeID, int mapIndex)
        {
            var a_ = new object[] { deviceID, nodeID, mapIndex };
            var v_ = Api.Call(Bus, "PmIxStopEmg", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmIxUnMapAxes(int deviceID, int nodeID, int mapIndex)
        {
            var a_ = new object[] { deviceID, nodeID, mapIndex };
            var v_ = Api.Call(Bus, "PmIxUnMapAxes", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmMxIsDone(int deviceID, int nodeID, int numAxes, int axisMask, ref int isDone)
        {
            var a_ = new object[] { deviceID, nodeID, numAxes, axisMask, isDone };
            var v_ = Api.Call(Bus, "PmMxIsDone", a_, 16, -1, out int e_);
            isDone = Api.Out<int>(a_[4]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmMxMoveStart(int deviceID, int nodeID, int numAxes, int axisMask, double[] distList)
        {
            var a_ = new object[] { deviceID, nodeID, numAxes, axisMask, distList };
            var v_ = Api.Call(Bus, "PmMxMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmMxMoveToStart(int deviceID, int nodeID, int numAxes, int axisMask, double[] posList)
        {
            var a_ = new object[] { deviceID, nodeID, numAxes, axisMask, posList };
            var v_ = Api.Call(Bus, "PmMxMoveToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmMxStop(int deviceID, int nodeID, int numAxes, int axisMask, int p4)
        {
            var a_ = new object[] { deviceID, nodeID, numAxes, axisMask, p4 };
            var v_ = Api.Call(Bus, "PmMxStop", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmMxStopEmg(int deviceID, int nodeID, int numAxes, int axisMask)
        {
            var a_ = new object[] { deviceID, nodeID, numAxes, axisMask };
            var v_ = Api.Call(Bus, "PmMxStopEmg", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmMxVMoveStart(int deviceID, int nodeID, int numAxes, int axisMask, int dirMask)
        {
            var a_ = new object[] { deviceID, nodeID, numAxes, axisMask, dirMask };
            var v_ = Api.Call(Bus, "PmMxVMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmOverrideSpeedSet(int deviceID, int nodeID, int id)
        {
            var a_ = new object[] { deviceID, nodeID, id };
            var v_ = Api.Call(Bus, "PmOverrideSpeedSet", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmStGetCount(int deviceID, int nodeID, int axisID, int p3, ref int feedbackCount)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, p3, feedbackCount };
            var v_ = Api.Call(Bus, "PmStGetCount", a_, 16, -1, out int e_);
            feedbackCount = Api.Out<int>(a_[4]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmStGetPosition(int deviceID, int nodeID, int axisID, int p3, ref double commandPosition)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, p3, commandPosition };
            var v_ = Api.Call(Bus, "PmStGetPosition", a_, 16, -1, out int e_);
            commandPosition = Api.Out<double>(a_[4]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmStGetSpeed(int deviceID, int nodeID, int axisID, int p3, ref double commandSpeed)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, p3, commandSpeed };
            var v_ = Api.Call(Bus, "PmStGetSpeed", a_, 16, -1, out int e_);
            commandSpeed = Api.Out<double>(a_[4]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmStReadMIOStatus(int deviceID, int nodeID, int axisID, ref int mioState)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, mioState };
            var v_ = Api.Call(Bus, "PmStReadMIOStatus", a_, 8, -1, out int e_);
            mioState = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmStReadMotionState(int deviceID, int nodeID, int axisID, ref int motorState_f)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, motorState_f };
            var v_ = Api.Call(Bus, "PmStReadMotionState", a_, 8, -1, out int e_);
            motorState_f = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmStSetCount(int deviceID, int nodeID, int axisID, int p3, int value)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, p3, value };
            var v_ = Api.Call(Bus, "PmStSetCount", a_, 0, 4, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmStSetPosition(int deviceID, int nodeID, int axisID, int p3, double value)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, p3, value };
            var v_ = Api.Call(Bus, "PmStSetPosition", a_, 0, 4, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmSxGetOptIniSpeed(int deviceID, int nodeID, int axisID, ref double axisSpeed)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, axisSpeed };
            var v_ = Api.Call(Bus, "PmSxGetOptIniSpeed", a_, 8, -1, out int e_);
            axisSpeed = Api.Out<double>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmSxIsDone(int deviceID, int nodeID, int id, ref int isDone)
        {
            var a_ = new object[] { deviceID, nodeID, id, isDone };
            var v_ = Api.Call(Bus, "PmSxIsDone", a_, 8, -1, out int e_);
            isDone = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmSxMove(int deviceID, int nodeID, int id, double distance, int isBlocking)
        {
            var a_ = new object[] { deviceID, nodeID, id, distance, isBlocking };
            var v_ = Api.Call(Bus, "PmSxMove", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmSxMoveStart(int deviceID, int nodeID, int id, double distance)
        {
            var a_ = new object[] { deviceID, nodeID, id, distance };
            var v_ = Api.Call(Bus, "PmSxMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmSxMoveTo(int deviceID, int nodeID, int id, double position, int isBlocking)
        {
            var a_ = new object[] { deviceID, nodeID, id, position, isBlocking };
            var v_ = Api.Call(Bus, "PmSxMoveTo", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmSxMoveToStart(int deviceID, int nodeID, int id, double position)
        {
            var a_ = new object[] { deviceID, nodeID, id, position };
            var v_ = Api.Call(Bus, "PmSxMoveToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmSxSetOptIniSpeed(int deviceID, int nodeID, int axisID, double axisSpeed)
        {
            var a_ = new object[] { deviceID, nodeID, axisID, axisSpeed };
            var v_ = Api.Call(Bus, "PmSxSetOptIniSpeed", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmSxSetSpeedRatio(int id, int nodeID, int id2, int axisSpeedMode, double ratio, double d, double d6)
        {
            var a_ = new object[] { id, nodeID, id2, axisSpeedMode, ratio, d, d6 };
            var v_ = Api.Call(Bus, "PmSxSetSpeedRatio", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmSxStop(int deviceID, int nodeID, int id, int isWaitComplete)
        {
            var a_ = new object[] { deviceID, nodeID, id, isWaitComplete };
            var v_ = Api.Call(Bus, "PmSxStop", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmSxStopEmg(int deviceID, int nodeID, int id)
        {
            var a_ = new object[] { deviceID, nodeID, id };
            var v_ = Api.Call(Bus, "PmSxStopEmg", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int PmSxVMoveStart(int deviceID, int nodeID, int id, int direction)
        {
            var a_ = new object[] { deviceID, nodeID, id, direction };
            var v_ = Api.Call(Bus, "PmSxVMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int StGetCount(int deviceID, int axisID, int p2, ref int feedbackCount)
        {
            var a_ = new object[] { deviceID, axisID, p2, feedbackCount };
            var v_ = Api.Call(Bus, "StGetCount", a_, 8, -1, out int e_);
            feedbackCount = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int StGetPosition(int deviceID, int axisID, int p2, ref double commandPosition)
        {
            var a_ = new object[] { deviceID, axisID, p2, commandPosition };
            var v_ = Api.Call(Bus, "StGetPosition", a_, 8, -1, out int e_);
            commandPosition = Api.Out<double>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int StGetSpeed(int deviceID, int axisID, int p2, ref double commandSpeed)
        {
            var a_ = new object[] { deviceID, axisID, p2, commandSpeed };
            var v_ = Api.Call(Bus, "StGetSpeed", a_, 8, -1, out int e_);
            commandSpeed = Api.Out<double>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int StGetTorque(int deviceID, int axisID, ref double torque)
        {
            var a_ = new object[] { deviceID, axisID, torque };
            var v_ = Api.Call(Bus, "StGetTorque", a_, 4, -1, out int e_);
            torque = Api.Out<double>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int StGetTorqueLimit(int deviceID, int axisID, int p2, ref int torqueLimitN)
        {
            var a_ = new object[] { deviceID, axisID, p2, torqueLimitN };
            var v_ = Api.Call(Bus, "StGetTorqueLimit", a_, 8, -1, out int e_);
            torqueLimitN = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int StGetTorqueVelLimit(int deviceID, int axisID, ref int torqueVelocityLimit)
        {
            var a_ = new object[] { deviceID, axisID, torqueVelocityLimit };
            var v_ = Api.Call(Bus, "StGetTorqueVelLimit", a_, 4, -1, out int e_);
            torqueVelocityLimit = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int StGetVelocity(int deviceID, int axisID, ref int velocity)
        {
            var a_ = new object[] { deviceID, axisID, velocity };
            var v_ = Api.Call(Bus, "StGetVelocity", a_, 4, -1, out int e_);
            velocity = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int StReadMioStatuses(int deviceID, int axisID, ref int mioState)
        {
            var a_ = new object[] { deviceID, axisID, mioState };
            var v_ = Api.Call(Bus, "StReadMioStatuses", a_, 4, -1, out int e_);
            mioState = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int StSetCount(int deviceID, int axisID, int p2, int value)
        {
            var a_ = new object[] { deviceID, axisID, p2, value };
            var v_ = Api.Call(Bus, "StSetCount", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int StSetPosition(int deviceID, int axisID, int p2, double value)
        {
            var a_ = new object[] { deviceID, axisID, p2, value };
            var v_ = Api.Call(Bus, "StSetPosition", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int StSetTorque(int deviceID, int axisID, int value)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "StSetTorque", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int StSetTorqueLimit(int deviceID, int axisID, int p2, int value)
        {
            var a_ = new object[] { deviceID, axisID, p2, value };
            var v_ = Api.Call(Bus, "StSetTorqueLimit", a_, 0, 3, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int StSetTorqueVelLimit(int deviceID, int axisID, int value)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "StSetTorqueVelLimit", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int StSetVelocity(int deviceID, int axisID, int value)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "StSetVelocity", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int StSxReadMotionState(int deviceID, int axisID, ref int motorState_f)
        {
            var a_ = new object[] { deviceID, axisID, motorState_f };
            var v_ = Api.Call(Bus, "StSxReadMotionState", a_, 4, -1, out int e_);
            motorState_f = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int SxIsDone(int deviceID, int id, ref int isDone)
        {
            var a_ = new object[] { deviceID, id, isDone };
            var v_ = Api.Call(Bus, "SxIsDone", a_, 4, -1, out int e_);
            isDone = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int SxMove(int deviceID, int id, double distance, int isBlocking)
        {
            var a_ = new object[] { deviceID, id, distance, isBlocking };
            var v_ = Api.Call(Bus, "SxMove", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int SxMoveStart(int deviceID, int id, double distance)
        {
            var a_ = new object[] { deviceID, id, distance };
            var v_ = Api.Call(Bus, "SxMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int SxMoveTo(int deviceID, int id, double position, int isBlocking)
        {
            var a_ = new object[] { deviceID, id, position, isBlocking };
            var v_ = Api.Call(Bus, "SxMoveTo", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int SxMoveToStart(int deviceID, int id, double position)
        {
            var a_ = new object[] { deviceID, id, position };
            var v_ = Api.Call(Bus, "SxMoveToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int SxSetCorrection(int deviceID, int id, int corrMode, double corrAmount, double corrVel, int controlMask)
        {
            var a_ = new object[] { deviceID, id, corrMode, corrAmount, corrVel, controlMask };
            var v_ = Api.Call(Bus, "SxSetCorrection", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int SxStop(int deviceID, int id)
        {
            var a_ = new object[] { deviceID, id };
            var v_ = Api.Call(Bus, "SxStop", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int SxStopEmg(int deviceID, int id)
        {
            var a_ = new object[] { deviceID, id };
            var v_ = Api.Call(Bus, "SxStopEmg", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int SxVMoveStart(int deviceID, int id, int direction)
        {
            var a_ = new object[] { deviceID, id, direction };
            var v_ = Api.Call(Bus, "SxVMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }
    }
}
