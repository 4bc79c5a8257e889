// Stand-in for the cEIP board driver (a device): the members its callers use, over the simulated machine
// (Machine.cs, machine.txt). Generated from the call sites; each call runs in Api.Call by its name.
using System;
using System.Text;
using Drivers;

namespace CEDLL
{
    /// <summary>MIO property numbers of cemCfgMioProperty_Get/_Set.</summary>
    public enum cemMIO_PROPERTY_ID { cemEL_MODE, cemSD_EN, cemSD_LOGIC, cemSD_LATCH, cemSD_MODE, cemORG_LOGIC, cemEZ_LOGIC, cemERC_LOGIC, cemERC_OUT, cemALM_LOGIC, cemALM_MODE, cemINP_EN, cemINP_LOGIC, cemLTC_LOGIC }

    /// <summary>The MIO property numbers under the name some of 004's callers use.</summary>
    public class CEMDLL
    {
        public enum ECeMioId { cemEL_MODE, cemSD_EN, cemSD_LOGIC, cemSD_LATCH, cemSD_MODE, cemORG_LOGIC, cemEZ_LOGIC, cemERC_LOGIC, cemERC_OUT, cemALM_LOGIC, cemALM_MODE, cemINP_EN, cemINP_LOGIC, cemLTC_LOGIC }
    }

    public partial class SafeNativeMethods
    {
        const string Bus = "cEIP";

        public enum EMioPropID
        {
            cemEL_MODE,
            cemINP_EN,
            cemORG_LOGIC
        }

        public enum EcmMioPropId
        {
            CEMM_EL_LOGIC
        }

        public enum MIO_PROP_ID
        {
            cemALM_LOGIC,
            cemINP_LOGIC
        }

        public enum MioState
        {
            
        }

        public struct TModule { public int nModuleNumber, nModuleType, nChannelCount, nMotChannelCount; }
        public struct TCNetMasterModule { public int nModuleNumber, nTotalCNetModule; [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 16)] public TModule[] CNetModule; }
        public struct TNode
        {
            public int ID, TotalMotModule, TotalDIOModule, TotalAIModule, TotalAOModule, TotalCNTModule, TotalCNETMasterModule;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 8)] public TModule[] MotModule;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 8)] public TModule[] DIOModule;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 8)] public TModule[] AIModule;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 8)] public TModule[] AOModule;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 8)] public TModule[] CNTModule;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)] public TCNetMasterModule[] CNETMasterModule;
        }
        public struct TNodeInformation { public int NumNodes; [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 64)] public TNode[] Node; }

        public static int ceGnEmergency_Get(int deviceID, ref int deviceEmergency)
        {
            var a_ = new object[] { deviceID, deviceEmergency };
            var v_ = Api.Call(Bus, "ceGnEmergency_Get", a_, 2, -1, out int e_);
            deviceEmergency = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceGnEmergency_Set(int deviceID, int value)
        {
            var a_ = new object[] { deviceID, value };
            var v_ = Api.Call(Bus, "ceGnEmergency_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceGnIsSearchedDevice(ref int isSearchedDev)
        {
            var a_ = new object[] { isSearchedDev };
            var v_ = Api.Call(Bus, "ceGnIsSearchedDevice", a_, 1, -1, out int e_);
            isSearchedDev = Api.Out<int>(a_[0]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceGnLoad()
        {
            var a_ = new object[] {  };
            var v_ = Api.Call(Bus, "ceGnLoad", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceGnModuleCount_Dio(int id, ref int dioModuleCount)
        {
            var a_ = new object[] { id, dioModuleCount };
            var v_ = Api.Call(Bus, "ceGnModuleCount_Dio", a_, 2, -1, out int e_);
            dioModuleCount = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceGnNodeIsActive(int id, ref int e)
        {
            var a_ = new object[] { id, e };
            var v_ = Api.Call(Bus, "ceGnNodeIsActive", a_, 2, -1, out int e_);
            e = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceGnReSearchDevice(int nodeCountForScan, uint nodeScanTimeOut, int p2, ref int resultNode)
        {
            var a_ = new object[] { nodeCountForScan, nodeScanTimeOut, p2, resultNode };
            var v_ = Api.Call(Bus, "ceGnReSearchDevice", a_, 8, -1, out int e_);
            resultNode = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceGnResetNode(int deviceID, int p1)
        {
            var a_ = new object[] { deviceID, p1 };
            var v_ = Api.Call(Bus, "ceGnResetNode", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceGnSearchDevice(int nodeCountForScan, uint nodeScanTimeOut, int p2, ref int resultNode)
        {
            var a_ = new object[] { nodeCountForScan, nodeScanTimeOut, p2, resultNode };
            var v_ = Api.Call(Bus, "ceGnSearchDevice", a_, 8, -1, out int e_);
            resultNode = Api.Out<int>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceaiCurrent_Get(int channel, ref double aiValue)
        {
            var a_ = new object[] { channel, aiValue };
            var v_ = Api.Call(Bus, "ceaiCurrent_Get", a_, 2, -1, out int e_);
            aiValue = Api.Out<double>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceaiDigit_Get(int channel, ref int aiDigit)
        {
            var a_ = new object[] { channel, aiDigit };
            var v_ = Api.Call(Bus, "ceaiDigit_Get", a_, 2, -1, out int e_);
            aiDigit = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceaiVoltRangeMode_Get(int channel, ref int rangeMode)
        {
            var a_ = new object[] { channel, rangeMode };
            var v_ = Api.Call(Bus, "ceaiVoltRangeMode_Get", a_, 2, -1, out int e_);
            rangeMode = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceaiVoltRangeMode_Set(int channel, int value)
        {
            var a_ = new object[] { channel, value };
            var v_ = Api.Call(Bus, "ceaiVoltRangeMode_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceaiVolt_Get(int channel, ref double aiValue)
        {
            var a_ = new object[] { channel, aiValue };
            var v_ = Api.Call(Bus, "ceaiVolt_Get", a_, 2, -1, out int e_);
            aiValue = Api.Out<double>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceaoCurrent_Out(int channel, double value)
        {
            var a_ = new object[] { channel, value };
            var v_ = Api.Call(Bus, "ceaoCurrent_Out", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceaoDigit_Out(int channel, int value)
        {
            var a_ = new object[] { channel, value };
            var v_ = Api.Call(Bus, "ceaoDigit_Out", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ceaoVolt_Out(int channel, double value)
        {
            var a_ = new object[] { channel, value };
            var v_ = Api.Call(Bus, "ceaoVolt_Out", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecClearOne(int channel)
        {
            var a_ = new object[] { channel };
            var v_ = Api.Call(Bus, "cecClearOne", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecEdgeOne_Get(int channel, ref uint edgeMode)
        {
            var a_ = new object[] { channel, edgeMode };
            var v_ = Api.Call(Bus, "cecEdgeOne_Get", a_, 2, -1, out int e_);
            edgeMode = Api.Out<uint>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecEdgeOne_Set(int channel, uint value)
        {
            var a_ = new object[] { channel, value };
            var v_ = Api.Call(Bus, "cecEdgeOne_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecFilterFreq_Get(int channel, ref int filterFreq)
        {
            var a_ = new object[] { channel, filterFreq };
            var v_ = Api.Call(Bus, "cecFilterFreq_Get", a_, 2, -1, out int e_);
            filterFreq = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecFilterFreq_Set(int channel, int value)
        {
            var a_ = new object[] { channel, value };
            var v_ = Api.Call(Bus, "cecFilterFreq_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecOverflowFlagClearOne(int channel)
        {
            var a_ = new object[] { channel };
            var v_ = Api.Call(Bus, "cecOverflowFlagClearOne", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecOverflowFlagGetOne(int channel, ref uint overflowFlag)
        {
            var a_ = new object[] { channel, overflowFlag };
            var v_ = Api.Call(Bus, "cecOverflowFlagGetOne", a_, 2, -1, out int e_);
            overflowFlag = Api.Out<uint>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cec_Get(int channel, ref uint cntValue)
        {
            var a_ = new object[] { channel, cntValue };
            var v_ = Api.Call(Bus, "cec_Get", a_, 2, -1, out int e_);
            cntValue = Api.Out<uint>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecnetDIOne_Get(int channel, ref int diState)
        {
            var a_ = new object[] { channel, diState };
            var v_ = Api.Call(Bus, "cecnetDIOne_Get", a_, 2, -1, out int e_);
            diState = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecnetDOOne_Get(int channel, ref int doState)
        {
            var a_ = new object[] { channel, doState };
            var v_ = Api.Call(Bus, "cecnetDOOne_Get", a_, 2, -1, out int e_);
            doState = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecnetDOOne_Put(int channel, int doState)
        {
            var a_ = new object[] { channel, doState };
            var v_ = Api.Call(Bus, "cecnetDOOne_Put", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecnetLocalAiCurrent_Get(int deviceID, int channel, ref double aiValue)
        {
            var a_ = new object[] { deviceID, channel, aiValue };
            var v_ = Api.Call(Bus, "cecnetLocalAiCurrent_Get", a_, 4, -1, out int e_);
            aiValue = Api.Out<double>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecnetLocalAiDigit_Get(int deviceID, int channel, ref int aiDigit)
        {
            var a_ = new object[] { deviceID, channel, aiDigit };
            var v_ = Api.Call(Bus, "cecnetLocalAiDigit_Get", a_, 4, -1, out int e_);
            aiDigit = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecnetLocalAiNumChannels_Get(int id, ref int localAiCount)
        {
            var a_ = new object[] { id, localAiCount };
            var v_ = Api.Call(Bus, "cecnetLocalAiNumChannels_Get", a_, 2, -1, out int e_);
            localAiCount = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecnetLocalAiVoltRangeMode_Get(int deviceID, int channel, ref int rangeMode)
        {
            var a_ = new object[] { deviceID, channel, rangeMode };
            var v_ = Api.Call(Bus, "cecnetLocalAiVoltRangeMode_Get", a_, 4, -1, out int e_);
            rangeMode = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecnetLocalAiVoltRangeMode_Set(int deviceID, int channel, int value)
        {
            var a_ = new object[] { deviceID, channel, value };
            var v_ = Api.Call(Bus, "cecnetLocalAiVoltRangeMode_Set", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecnetLocalAiVolt_Get(int deviceID, int channel, ref double aiValue)
        {
            var a_ = new object[] { deviceID, channel, aiValue };
            var v_ = Api.Call(Bus, "cecnetLocalAiVolt_Get", a_, 4, -1, out int e_);
            aiValue = Api.Out<double>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecnetLocalAoCurrent_Set(int deviceID, int channel, double value)
        {
            var a_ = new object[] { deviceID, channel, value };
            var v_ = Api.Call(Bus, "cecnetLocalAoCurrent_Set", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecnetLocalAoDigit_Set(int deviceID, int channel, int value)
        {
            var a_ = new object[] { deviceID, channel, value };
            var v_ = Api.Call(Bus, "cecnetLocalAoDigit_Set", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecnetLocalAoNumChannels_Get(int id, ref int localAoCount)
        {
            var a_ = new object[] { id, localAoCount };
            var v_ = Api.Call(Bus, "cecnetLocalAoNumChannels_Get", a_, 2, -1, out int e_);
            localAoCount = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecnetLocalAoVolt_Set(int deviceID, int channel, double value)
        {
            var a_ = new object[] { deviceID, channel, value };
            var v_ = Api.Call(Bus, "cecnetLocalAoVolt_Set", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecnetLogicOne_Get(int channel, ref int diLogic)
        {
            var a_ = new object[] { channel, diLogic };
            var v_ = Api.Call(Bus, "cecnetLogicOne_Get", a_, 2, -1, out int e_);
            diLogic = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cecnetLogicOne_Set(int channel, int x00)
        {
            var a_ = new object[] { channel, x00 };
            var v_ = Api.Call(Bus, "cecnetLogicOne_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cedioLogicOne_Get(int channel, ref int diLogic)
        {
            var a_ = new object[] { channel, diLogic };
            var v_ = Api.Call(Bus, "cedioLogicOne_Get", a_, 2, -1, out int e_);
            diLogic = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cedioLogicOne_Set(int channel, int x00)
        {
            var a_ = new object[] { channel, x00 };
            var v_ = Api.Call(Bus, "cedioLogicOne_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cedioMode_Get(int m, ref int dirValue)
        {
            var a_ = new object[] { m, dirValue };
            var v_ = Api.Call(Bus, "cedioMode_Get", a_, 2, -1, out int e_);
            dirValue = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cedioOne_Get(int channel, ref int diState)
        {
            var a_ = new object[] { channel, diState };
            var v_ = Api.Call(Bus, "cedioOne_Get", a_, 2, -1, out int e_);
            diState = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cedioOne_Put(int channel, int p1)
        {
            var a_ = new object[] { channel, p1 };
            var v_ = Api.Call(Bus, "cedioOne_Put", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemAdvGetAllNodeInformation(ref TNodeInformation allNodeInfo)
        {
            var a_ = new object[] { allNodeInfo };
            var v_ = Api.Call(Bus, "cemAdvGetAllNodeInformation", a_, 1, -1, out int e_);
            allNodeInfo = Api.Out<TNodeInformation>(a_[0]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemAdvManualPacket(int deviceID, int data, double[] sndPacket, int sndMaxSize, double[] rcvPacket, int rcvMaxSize, int p6, int p7)
        {
            var a_ = new object[] { deviceID, data, sndPacket, sndMaxSize, rcvPacket, rcvMaxSize, p6, p7 };
            var v_ = Api.Call(Bus, "cemAdvManualPacket", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgActSpdCheck_Get(int id, ref int isFeedbackSpeedCheck, ref int feedbackSpeedCheckInterval)
        {
            var a_ = new object[] { id, isFeedbackSpeedCheck, feedbackSpeedCheckInterval };
            var v_ = Api.Call(Bus, "cemCfgActSpdCheck_Get", a_, 6, -1, out int e_);
            isFeedbackSpeedCheck = Api.Out<int>(a_[1]);
            feedbackSpeedCheckInterval = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgActSpdCheck_Set(int axisOffset, int value, int feedbackSpeedCheckInterval)
        {
            var a_ = new object[] { axisOffset, value, feedbackSpeedCheckInterval };
            var v_ = Api.Call(Bus, "cemCfgActSpdCheck_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgCtrlMode_Get(int axisID, ref int controlMode)
        {
            var a_ = new object[] { axisID, controlMode };
            var v_ = Api.Call(Bus, "cemCfgCtrlMode_Get", a_, 2, -1, out int e_);
            controlMode = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgCtrlMode_Set(int axisID, int value)
        {
            var a_ = new object[] { axisID, value };
            var v_ = Api.Call(Bus, "cemCfgCtrlMode_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgFilterAB_Get(int id, int encoder, ref int filter_Enable_Enc)
        {
            var a_ = new object[] { id, encoder, filter_Enable_Enc };
            var v_ = Api.Call(Bus, "cemCfgFilterAB_Get", a_, 4, -1, out int e_);
            filter_Enable_Enc = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgFilterAB_Set(int id, int encoder, int value)
        {
            var a_ = new object[] { id, encoder, value };
            var v_ = Api.Call(Bus, "cemCfgFilterAB_Set", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgFilter_Get(int axisID, ref int logic_FilterEnable)
        {
            var a_ = new object[] { axisID, logic_FilterEnable };
            var v_ = Api.Call(Bus, "cemCfgFilter_Get", a_, 2, -1, out int e_);
            logic_FilterEnable = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgFilter_Set(int axisID, int value)
        {
            var a_ = new object[] { axisID, value };
            var v_ = Api.Call(Bus, "cemCfgFilter_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgInMode_Get(int axisID, ref int inMode, ref int isReverse)
        {
            var a_ = new object[] { axisID, inMode, isReverse };
            var v_ = Api.Call(Bus, "cemCfgInMode_Get", a_, 6, -1, out int e_);
            inMode = Api.Out<int>(a_[1]);
            isReverse = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgInMode_Set(int axisID, int value, int value2)
        {
            var a_ = new object[] { axisID, value, value2 };
            var v_ = Api.Call(Bus, "cemCfgInMode_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgInOutRatio_Get(int axisID, ref double inoutRatio)
        {
            var a_ = new object[] { axisID, inoutRatio };
            var v_ = Api.Call(Bus, "cemCfgInOutRatio_Get", a_, 2, -1, out int e_);
            inoutRatio = Api.Out<double>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgInOutRatio_Set(int axisID, double value)
        {
            var a_ = new object[] { axisID, value };
            var v_ = Api.Call(Bus, "cemCfgInOutRatio_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgMioProperty_Get(int id, object cemORG_LOGIC, ref int logic_ORG)
        {
            var a_ = new object[] { id, cemORG_LOGIC, logic_ORG };
            var v_ = Api.Call(Bus, "cemCfgMioProperty_Get", a_, 4, -1, out int e_);
            logic_ORG = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgMioProperty_Set(int id, object cemORG_LOGIC, int value)
        {
            var a_ = new object[] { id, cemORG_LOGIC, value };
            var v_ = Api.Call(Bus, "cemCfgMioProperty_Set", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgOutMode_Get(int axisID, ref int outMode)
        {
            var a_ = new object[] { axisID, outMode };
            var v_ = Api.Call(Bus, "cemCfgOutMode_Get", a_, 2, -1, out int e_);
            outMode = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgOutMode_Set(int axisID, int value)
        {
            var a_ = new object[] { axisID, value };
            var v_ = Api.Call(Bus, "cemCfgOutMode_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgRingCntr_Get(int axisID, int ringTarget, ref int ringEnable, ref double tempDouble)
        {
            var a_ = new object[] { axisID, ringTarget, ringEnable, tempDouble };
            var v_ = Api.Call(Bus, "cemCfgRingCntr_Get", a_, 12, -1, out int e_);
            ringEnable = Api.Out<int>(a_[2]);
            tempDouble = Api.Out<double>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgRingCntr_Set(int axisID, int ringTarget, int ringEnable, int ringMax)
        {
            var a_ = new object[] { axisID, ringTarget, ringEnable, ringMax };
            var v_ = Api.Call(Bus, "cemCfgRingCntr_Set", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgSoftLimit_Get(int axisID, ref int softLimitEnable, ref double softLimitN, ref double softLimitP)
        {
            var a_ = new object[] { axisID, softLimitEnable, softLimitN, softLimitP };
            var v_ = Api.Call(Bus, "cemCfgSoftLimit_Get", a_, 14, -1, out int e_);
            softLimitEnable = Api.Out<int>(a_[1]);
            softLimitN = Api.Out<double>(a_[2]);
            softLimitP = Api.Out<double>(a_[3]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgSoftLimit_Set(int axisID, int softLimitEnable, double softLimitN, double softLimitP)
        {
            var a_ = new object[] { axisID, softLimitEnable, softLimitN, softLimitP };
            var v_ = Api.Call(Bus, "cemCfgSoftLimit_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgSpeedPattern_Get(int axisID, ref int axisSpeedMode, ref double axisSpeed, ref double axisSpeed3, ref double axisSpeed4)
        {
            var a_ = new object[] { axisID, axisSpeedMode, axisSpeed, axisSpeed3, axisSpeed4 };
            var v_ = Api.Call(Bus, "cemCfgSpeedPattern_Get", a_, 30, -1, out int e_);
            axisSpeedMode = Api.Out<int>(a_[1]);
            axisSpeed = Api.Out<double>(a_[2]);
            axisSpeed3 = Api.Out<double>(a_[3]);
            axisSpeed4 = Api.Out<double>(a_[4]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgSpeedPattern_Set(int axisID, int axisSpeedMode, double axisSpeed, double axisSpeed3, double axisSpeed4)
        {
            var a_ = new object[] { axisID, axisSpeedMode, axisSpeed, axisSpeed3, axisSpeed4 };
            var v_ = Api.Call(Bus, "cemCfgSpeedPattern_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgSpeedRange_Get(int axisID, ref double axisSpeed, ref double axisSpeed2)
        {
            var a_ = new object[] { axisID, axisSpeed, axisSpeed2 };
            var v_ = Api.Call(Bus, "cemCfgSpeedRange_Get", a_, 6, -1, out int e_);
            axisSpeed = Api.Out<double>(a_[1]);
            axisSpeed2 = Api.Out<double>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgSpeedRange_Set(int axisID, double value)
        {
            var a_ = new object[] { axisID, value };
            var v_ = Api.Call(Bus, "cemCfgSpeedRange_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgUnitDist_Get(int axisID, ref double unitDistance)
        {
            var a_ = new object[] { axisID, unitDistance };
            var v_ = Api.Call(Bus, "cemCfgUnitDist_Get", a_, 2, -1, out int e_);
            unitDistance = Api.Out<double>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgUnitDist_Set(int axisID, double value)
        {
            var a_ = new object[] { axisID, value };
            var v_ = Api.Call(Bus, "cemCfgUnitDist_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgUnitSpeed_Get(int axisID, ref double unitSpeed)
        {
            var a_ = new object[] { axisID, unitSpeed };
            var v_ = Api.Call(Bus, "cemCfgUnitSpeed_Get", a_, 2, -1, out int e_);
            unitSpeed = Api.Out<double>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemCfgUnitSpeed_Set(int axisID, double value)
        {
            var a_ = new object[] { axisID, value };
            var v_ = Api.Call(Bus, "cemCfgUnitSpeed_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemDiOne_Get(int channel, ref int diState)
        {
            var a_ = new object[] { channel, diState };
            var v_ = Api.Call(Bus, "cemDiOne_Get", a_, 2, -1, out int e_);
            diState = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemDoOne_Get(int channel, ref int doState)
        {
            var a_ = new object[] { channel, doState };
            var v_ = Api.Call(Bus, "cemDoOne_Get", a_, 2, -1, out int e_);
            doState = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemDoOne_Put(int channel, int p1)
        {
            var a_ = new object[] { channel, p1 };
            var v_ = Api.Call(Bus, "cemDoOne_Put", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemGnAlarmReset(int id, int p1)
        {
            var a_ = new object[] { id, p1 };
            var v_ = Api.Call(Bus, "cemGnAlarmReset", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemGnServoOn_Get(int id, ref int tempServoOn)
        {
            var a_ = new object[] { id, tempServoOn };
            var v_ = Api.Call(Bus, "cemGnServoOn_Get", a_, 2, -1, out int e_);
            tempServoOn = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemGnServoOn_Set(int axisID, int p1)
        {
            var a_ = new object[] { axisID, p1 };
            var v_ = Api.Call(Bus, "cemGnServoOn_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemHomeConfig_Get(int axisID, ref int homeMode, ref int homeDir, ref int homeEzCount, ref double homeEscapeDistance, ref double homeOffset)
        {
            var a_ = new object[] { axisID, homeMode, homeDir, homeEzCount, homeEscapeDistance, homeOffset };
            var v_ = Api.Call(Bus, "cemHomeConfig_Get", a_, 62, -1, out int e_);
            homeMode = Api.Out<int>(a_[1]);
            homeDir = Api.Out<int>(a_[2]);
            homeEzCount = Api.Out<int>(a_[3]);
            homeEscapeDistance = Api.Out<double>(a_[4]);
            homeOffset = Api.Out<double>(a_[5]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemHomeConfig_Set(int axisID, int homeMode, int homeDir, int homeEzCount, double homeEscapeDistance, double toDouble)
        {
            var a_ = new object[] { axisID, homeMode, homeDir, homeEzCount, homeEscapeDistance, toDouble };
            var v_ = Api.Call(Bus, "cemHomeConfig_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemHomeIsBusy(int axisID, ref int homeIsBusy)
        {
            var a_ = new object[] { axisID, homeIsBusy };
            var v_ = Api.Call(Bus, "cemHomeIsBusy", a_, 2, -1, out int e_);
            homeIsBusy = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemHomeMove(int id, int isBlocking)
        {
            var a_ = new object[] { id, isBlocking };
            var v_ = Api.Call(Bus, "cemHomeMove", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemHomeMoveStart(int id)
        {
            var a_ = new object[] { id };
            var v_ = Api.Call(Bus, "cemHomeMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemHomePosClrMode_Get(int axisID, ref int homePosClrMode)
        {
            var a_ = new object[] { axisID, homePosClrMode };
            var v_ = Api.Call(Bus, "cemHomePosClrMode_Get", a_, 2, -1, out int e_);
            homePosClrMode = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemHomePosClrMode_Set(int axisID, int value)
        {
            var a_ = new object[] { axisID, value };
            var v_ = Api.Call(Bus, "cemHomePosClrMode_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemHomeSpeedPattern_Get(int axisID, ref int axisHomeSpeedMode, ref double axisHomeWorkSpeed, ref double axisHomeAccSpeed, ref double axisHomeDecSpeed, ref double axisHomeWorkSpeed5)
        {
            var a_ = new object[] { axisID, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed, axisHomeWorkSpeed5 };
            var v_ = Api.Call(Bus, "cemHomeSpeedPattern_Get", a_, 62, -1, out int e_);
            axisHomeSpeedMode = Api.Out<int>(a_[1]);
            axisHomeWorkSpeed = Api.Out<double>(a_[2]);
            axisHomeAccSpeed = Api.Out<double>(a_[3]);
            axisHomeDecSpeed = Api.Out<double>(a_[4]);
            axisHomeWorkSpeed5 = Api.Out<double>(a_[5]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemHomeSpeedPattern_Set(int axisID, int axisHomeSpeedMode, double axisHomeWorkSpeed, double axisHomeAccSpeed, double axisHomeDecSpeed, double axisHomeWorkSpeed5)
        {
            var a_ = new object[] { axisID, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed, axisHomeWorkSpeed5 };
            var v_ = Api.Call(Bus, "cemHomeSpeedPattern_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemHomeSuccess_Get(int axisID, ref int homeSuccess)
        {
            var a_ = new object[] { axisID, homeSuccess };
            var v_ = Api.Call(Bus, "cemHomeSuccess_Get", a_, 2, -1, out int e_);
            homeSuccess = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemHomeSuccess_Set(int axisID, int value)
        {
            var a_ = new object[] { axisID, value };
            var v_ = Api.Call(Bus, "cemHomeSuccess_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxArc3P(int mapIndex, double p2, double p22, double p3, double p34, double endAngle, int isBlocking)
        {
            var a_ = new object[] { mapIndex, p2, p22, p3, p34, endAngle, isBlocking };
            var v_ = Api.Call(Bus, "cemIxArc3P", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxArc3PStart(int mapIndex, double p2, double p22, double p3, double p34, double endAngle)
        {
            var a_ = new object[] { mapIndex, p2, p22, p3, p34, endAngle };
            var v_ = Api.Call(Bus, "cemIxArc3PStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxArc3PTo(int mapIndex, double p2, double p22, double p3, double p34, double endAngle, int isBlocking)
        {
            var a_ = new object[] { mapIndex, p2, p22, p3, p34, endAngle, isBlocking };
            var v_ = Api.Call(Bus, "cemIxArc3PTo", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxArc3PToStart(int mapIndex, double p2, double p22, double p3, double p34, double endAngle)
        {
            var a_ = new object[] { mapIndex, p2, p22, p3, p34, endAngle };
            var v_ = Api.Call(Bus, "cemIxArc3PToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxArcA(int mapIndex, double xCentOffset, double yCentOffset, double endAngle, int isBlocking)
        {
            var a_ = new object[] { mapIndex, xCentOffset, yCentOffset, endAngle, isBlocking };
            var v_ = Api.Call(Bus, "cemIxArcA", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxArcAStart(int mapIndex, double xCentOffset, double yCentOffset, double endAngle)
        {
            var a_ = new object[] { mapIndex, xCentOffset, yCentOffset, endAngle };
            var v_ = Api.Call(Bus, "cemIxArcAStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxArcATo(int mapIndex, double xCentPosition, double yCentPosition, double endAngle, int isBlocking)
        {
            var a_ = new object[] { mapIndex, xCentPosition, yCentPosition, endAngle, isBlocking };
            var v_ = Api.Call(Bus, "cemIxArcATo", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxArcAToStart(int mapIndex, double xCentPosition, double yCentPosition, double endAngle)
        {
            var a_ = new object[] { mapIndex, xCentPosition, yCentPosition, endAngle };
            var v_ = Api.Call(Bus, "cemIxArcAToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxArcP(int mapIndex, double xCentOffset, double yCentOffset, double xEndPointDist, double yEndPointDist, int direction, int isBlocking)
        {
            var a_ = new object[] { mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction, isBlocking };
            var v_ = Api.Call(Bus, "cemIxArcP", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxArcPStart(int mapIndex, double xCentOffset, double yCentOffset, double xEndPointDist, double yEndPointDist, int direction)
        {
            var a_ = new object[] { mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction };
            var v_ = Api.Call(Bus, "cemIxArcPStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxArcPTo(int mapIndex, double xCentPositoin, double yCentPosition, double xEndPosition, double yEndPosition, int direction, int isBlocking)
        {
            var a_ = new object[] { mapIndex, xCentPositoin, yCentPosition, xEndPosition, yEndPosition, direction, isBlocking };
            var v_ = Api.Call(Bus, "cemIxArcPTo", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxArcPToStart(int mapIndex, double xCentPositoin, double yCentPosition, double xEndPosition, double yEndPosition, int direction)
        {
            var a_ = new object[] { mapIndex, xCentPositoin, yCentPosition, xEndPosition, yEndPosition, direction };
            var v_ = Api.Call(Bus, "cemIxArcPToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxIsDone(int mapIndex, ref int isDone)
        {
            var a_ = new object[] { mapIndex, isDone };
            var v_ = Api.Call(Bus, "cemIxIsDone", a_, 2, -1, out int e_);
            isDone = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxLine(int mapIndex, double[] distList, int isBlocking)
        {
            var a_ = new object[] { mapIndex, distList, isBlocking };
            var v_ = Api.Call(Bus, "cemIxLine", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxLineStart(int mapIndex, double[] distList)
        {
            var a_ = new object[] { mapIndex, distList };
            var v_ = Api.Call(Bus, "cemIxLineStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxLineTo(int mapIndex, double[] positionList, int isBlocking)
        {
            var a_ = new object[] { mapIndex, positionList, isBlocking };
            var v_ = Api.Call(Bus, "cemIxLineTo", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxLineToStart(int mapIndex, double[] positionList)
        {
            var a_ = new object[] { mapIndex, positionList };
            var v_ = Api.Call(Bus, "cemIxLineToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxMapAxes(int mapIndex, int deviceID, int mapMask, int p3)
        {
            var a_ = new object[] { mapIndex, deviceID, mapMask, p3 };
            var v_ = Api.Call(Bus, "cemIxMapAxes", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxSpeedPattern_Get(int ixIndex, ref int isIxVectorSpeed, ref int ixSpeedMode, ref double ixSpeed, ref double ixSpeed4, ref double ixSpeed5)
        {
            var a_ = new object[] { ixIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed, ixSpeed4, ixSpeed5 };
            var v_ = Api.Call(Bus, "cemIxSpeedPattern_Get", a_, 62, -1, out int e_);
            isIxVectorSpeed = Api.Out<int>(a_[1]);
            ixSpeedMode = Api.Out<int>(a_[2]);
            ixSpeed = Api.Out<double>(a_[3]);
            ixSpeed4 = Api.Out<double>(a_[4]);
            ixSpeed5 = Api.Out<double>(a_[5]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxSpeedPattern_Set(int mapIndex, int isIxVectorSpeed, int ixSpeedMode, double ixSpeed, double ixSpeed4, double ixSpeed5)
        {
            var a_ = new object[] { mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed, ixSpeed4, ixSpeed5 };
            var v_ = Api.Call(Bus, "cemIxSpeedPattern_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxStop(int mapIndex)
        {
            var a_ = new object[] { mapIndex };
            var v_ = Api.Call(Bus, "cemIxStop", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxStopEmg(int mapIndex)
        {
            var a_ = new object[] { mapIndex };
            var v_ = Api.Call(Bus, "cemIxStopEmg", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemIxUnMap(int mapIndex)
        {
            var a_ = new object[] { mapIndex };
            var v_ = Api.Call(Bus, "cemIxUnMap", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemLmBeginList(int lmIndex, int deviceID, int lmAxisMask)
        {
            var a_ = new object[] { lmIndex, deviceID, lmAxisMask };
            var v_ = Api.Call(Bus, "cemLmBeginList", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemLmEndList(int lmIndex)
        {
            var a_ = new object[] { lmIndex };
            var v_ = Api.Call(Bus, "cemLmEndList", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemLmGetStepID_Reg(int lmIndex, ref int i)
        {
            var a_ = new object[] { lmIndex, i };
            var v_ = Api.Call(Bus, "cemLmGetStepID_Reg", a_, 2, -1, out int e_);
            i = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemLmIsDone(int lmIndex, ref int isChkDone)
        {
            var a_ = new object[] { lmIndex, isChkDone };
            var v_ = Api.Call(Bus, "cemLmIsDone", a_, 2, -1, out int e_);
            isChkDone = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemLmStart(int lmIndex)
        {
            var a_ = new object[] { lmIndex };
            var v_ = Api.Call(Bus, "cemLmStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemLmStop(int lmIndex, int p1, int p2, int p3)
        {
            var a_ = new object[] { lmIndex, p1, p2, p3 };
            var v_ = Api.Call(Bus, "cemLmStop", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemMsCheckSlaveState(int axisID, ref int masterSlaveEnable)
        {
            var a_ = new object[] { axisID, masterSlaveEnable };
            var v_ = Api.Call(Bus, "cemMsCheckSlaveState", a_, 2, -1, out int e_);
            masterSlaveEnable = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemMsMasterAxis_Get(int axisID, ref int masterAxis)
        {
            var a_ = new object[] { axisID, masterAxis };
            var v_ = Api.Call(Bus, "cemMsMasterAxis_Get", a_, 2, -1, out int e_);
            masterAxis = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemMsRegisterSlave(int id, double maxSpeed, int isMasterSlaveInverse)
        {
            var a_ = new object[] { id, maxSpeed, isMasterSlaveInverse };
            var v_ = Api.Call(Bus, "cemMsRegisterSlave", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemMsUnregisterSlave(int axisID)
        {
            var a_ = new object[] { axisID };
            var v_ = Api.Call(Bus, "cemMsUnregisterSlave", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemMxIsDone(int numAxes, int[] axesList, ref int isDone)
        {
            var a_ = new object[] { numAxes, axesList, isDone };
            var v_ = Api.Call(Bus, "cemMxIsDone", a_, 4, -1, out int e_);
            isDone = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemMxMoveStart(int numAxes, int[] axesList, double[] distList)
        {
            var a_ = new object[] { numAxes, axesList, distList };
            var v_ = Api.Call(Bus, "cemMxMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemMxMoveToStart(int numAxes, int[] axesList, double[] posList)
        {
            var a_ = new object[] { numAxes, axesList, posList };
            var v_ = Api.Call(Bus, "cemMxMoveToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemMxStop(int numAxes, int[] axesList, int p2, int p3)
        {
            var a_ = new object[] { numAxes, axesList, p2, p3 };
            var v_ = Api.Call(Bus, "cemMxStop", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemMxStopEmg(int numAxes, int[] axesList)
        {
            var a_ = new object[] { numAxes, axesList };
            var v_ = Api.Call(Bus, "cemMxStopEmg", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemMxVMoveStart(int numAxes, int[] axesList, int[] dirList)
        {
            var a_ = new object[] { numAxes, axesList, dirList };
            var v_ = Api.Call(Bus, "cemMxVMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemOverrideSpeedSet(int id)
        {
            var a_ = new object[] { id };
            var v_ = Api.Call(Bus, "cemOverrideSpeedSet", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemPlsrGain_Get(int id, ref int plsrGainFactor, ref int plsrDivisionFactor)
        {
            var a_ = new object[] { id, plsrGainFactor, plsrDivisionFactor };
            var v_ = Api.Call(Bus, "cemPlsrGain_Get", a_, 6, -1, out int e_);
            plsrGainFactor = Api.Out<int>(a_[1]);
            plsrDivisionFactor = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemPlsrGain_Set(int id, int plsrGainFactor, int plsrDivisionFactor)
        {
            var a_ = new object[] { id, plsrGainFactor, plsrDivisionFactor };
            var v_ = Api.Call(Bus, "cemPlsrGain_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemPlsrHomeMoveStart(int id, int mode_home)
        {
            var a_ = new object[] { id, mode_home };
            var v_ = Api.Call(Bus, "cemPlsrHomeMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemPlsrInMode_Get(int id, ref int inputMode, ref int temp_reverse)
        {
            var a_ = new object[] { id, inputMode, temp_reverse };
            var v_ = Api.Call(Bus, "cemPlsrInMode_Get", a_, 6, -1, out int e_);
            inputMode = Api.Out<int>(a_[1]);
            temp_reverse = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemPlsrInMode_Set(int id, int inputMode, int isReverseDir)
        {
            var a_ = new object[] { id, inputMode, isReverseDir };
            var v_ = Api.Call(Bus, "cemPlsrInMode_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemPlsrMoveStart(int id, double distance1)
        {
            var a_ = new object[] { id, distance1 };
            var v_ = Api.Call(Bus, "cemPlsrMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemPlsrMoveToStart(int id, double position1)
        {
            var a_ = new object[] { id, position1 };
            var v_ = Api.Call(Bus, "cemPlsrMoveToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemPlsrVMoveStart(int id)
        {
            var a_ = new object[] { id };
            var v_ = Api.Call(Bus, "cemPlsrVMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemStCount_Get(int axisID, int command, ref int feedbackCount)
        {
            var a_ = new object[] { axisID, command, feedbackCount };
            var v_ = Api.Call(Bus, "cemStCount_Get", a_, 4, -1, out int e_);
            feedbackCount = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemStCount_Set(int axisID, int command, int value)
        {
            var a_ = new object[] { axisID, command, value };
            var v_ = Api.Call(Bus, "cemStCount_Set", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemStPosition_Get(int axisID, int command, ref double commandPosition)
        {
            var a_ = new object[] { axisID, command, commandPosition };
            var v_ = Api.Call(Bus, "cemStPosition_Get", a_, 4, -1, out int e_);
            commandPosition = Api.Out<double>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemStPosition_Set(int axisID, int command, double value)
        {
            var a_ = new object[] { axisID, command, value };
            var v_ = Api.Call(Bus, "cemStPosition_Set", a_, 0, 2, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemStReadMioStatuses(int axisID, ref int mioState)
        {
            var a_ = new object[] { axisID, mioState };
            var v_ = Api.Call(Bus, "cemStReadMioStatuses", a_, 2, -1, out int e_);
            mioState = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemStReadMotionState(int axisID, ref int motorState_f)
        {
            var a_ = new object[] { axisID, motorState_f };
            var v_ = Api.Call(Bus, "cemStReadMotionState", a_, 2, -1, out int e_);
            motorState_f = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemStSpeed_Get(int axisID, int command, ref double commandSpeed)
        {
            var a_ = new object[] { axisID, command, commandSpeed };
            var v_ = Api.Call(Bus, "cemStSpeed_Get", a_, 4, -1, out int e_);
            commandSpeed = Api.Out<double>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemSxIsDone(int id, ref int isDone)
        {
            var a_ = new object[] { id, isDone };
            var v_ = Api.Call(Bus, "cemSxIsDone", a_, 2, -1, out int e_);
            isDone = Api.Out<int>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemSxMove(int id, double distance, int isBlocking)
        {
            var a_ = new object[] { id, distance, isBlocking };
            var v_ = Api.Call(Bus, "cemSxMove", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemSxMoveStart(int id, double distance)
        {
            var a_ = new object[] { id, distance };
            var v_ = Api.Call(Bus, "cemSxMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemSxMoveTo(int id, double position, int isBlocking)
        {
            var a_ = new object[] { id, position, isBlocking };
            var v_ = Api.Call(Bus, "cemSxMoveTo", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemSxMoveToStart(int id, double position)
        {
            var a_ = new object[] { id, position };
            var v_ = Api.Call(Bus, "cemSxMoveToStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemSxOptIniSpeed_Get(int axisID, ref double axisSpeed)
        {
            var a_ = new object[] { axisID, axisSpeed };
            var v_ = Api.Call(Bus, "cemSxOptIniSpeed_Get", a_, 2, -1, out int e_);
            axisSpeed = Api.Out<double>(a_[1]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemSxOptIniSpeed_Set(int axisID, double axisSpeed)
        {
            var a_ = new object[] { axisID, axisSpeed };
            var v_ = Api.Call(Bus, "cemSxOptIniSpeed_Set", a_, 0, 1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemSxSpeedRatio_Set(int id, int axisSpeedMode, double ratio, int p3, int p4)
        {
            var a_ = new object[] { id, axisSpeedMode, ratio, p3, p4 };
            var v_ = Api.Call(Bus, "cemSxSpeedRatio_Set", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemSxStop(int id, int isWaitComplete, int isBlocking)
        {
            var a_ = new object[] { id, isWaitComplete, isBlocking };
            var v_ = Api.Call(Bus, "cemSxStop", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemSxStopEmg(int id)
        {
            var a_ = new object[] { id };
            var v_ = Api.Call(Bus, "cemSxStopEmg", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cemSxVMoveStart(int id, int direction)
        {
            var a_ = new object[] { id, direction };
            var v_ = Api.Call(Bus, "cemSxVMoveStart", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cesClosePort(int node, int ch)
        {
            var a_ = new object[] { node, ch };
            var v_ = Api.Call(Bus, "cesClosePort", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cesCommCommit(int node, int ch, ref int sendSize)
        {
            var a_ = new object[] { node, ch, sendSize };
            var v_ = Api.Call(Bus, "cesCommCommit", a_, 4, -1, out int e_);
            sendSize = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cesGetUnreadDataSize(int node, int ch, ref uint bufSize)
        {
            var a_ = new object[] { node, ch, bufSize };
            var v_ = Api.Call(Bus, "cesGetUnreadDataSize", a_, 4, -1, out int e_);
            bufSize = Api.Out<uint>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cesIsDataReady(int node, int ch, ref int readStatus)
        {
            var a_ = new object[] { node, ch, readStatus };
            var v_ = Api.Call(Bus, "cesIsDataReady", a_, 4, -1, out int e_);
            readStatus = Api.Out<int>(a_[2]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cesOpenPort(int node, int ch, int serialType, int baudRate, int dataBit, int stopBit, int parityBit)
        {
            var a_ = new object[] { node, ch, serialType, baudRate, dataBit, stopBit, parityBit };
            var v_ = Api.Call(Bus, "cesOpenPort", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cesReadString(int node, int ch, int bufSize, StringBuilder buf, ref int readSize)
        {
            var a_ = new object[] { node, ch, bufSize, buf, readSize };
            var v_ = Api.Call(Bus, "cesReadString", a_, 16, -1, out int e_);
            readSize = Api.Out<int>(a_[4]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cesRxReset(int node, int ch)
        {
            var a_ = new object[] { node, ch };
            var v_ = Api.Call(Bus, "cesRxReset", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cesTxReset(int node, int ch)
        {
            var a_ = new object[] { node, ch };
            var v_ = Api.Call(Bus, "cesTxReset", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int cesWriteString(int node, int ch, int length, char[] toCharArray, ref int writeSize)
        {
            var a_ = new object[] { node, ch, length, toCharArray, writeSize };
            var v_ = Api.Call(Bus, "cesWriteString", a_, 16, -1, out int e_);
            writeSize = Api.Out<int>(a_[4]);
            return Api.Ret<int>(v_, e_, true);
        }
    }
}
