// Stand-in for the EtherCAT master driver (004's version) (a device): the members its callers use, over the simulated machine
// (Machine.cs, machine.txt). Generated from the call sites; each call runs in Api.Call by its name.
using System;
using System.Text;
using Drivers;

namespace TelmeTro
{
    public partial class SafeNativeMethods
    {
        const string Bus = "EtherCAT";

        public enum EEcIoChanType
        {
            ecIOCH_TYPE_GLOBAL,
            ecIOCH_TYPE_LOCAL,
            ecIOCH_TYPE_ONBOARD
        }

        public enum EEcmConnStsDetail
        {
            
        }

        public enum EEcmHomeOptID
        {
            ecmHOID_TPROB_EDGE_SEL
        }

        public enum EEcmMioPropId
        {
            ecmMPID_ALM_STOP_MODE,
            ecmMPID_ELN_INPUT_SEL,
            ecmMPID_ELP_INPUT_SEL,
            ecmMPID_EL_STOP_MODE,
            ecmMPID_IGNORE_ELN,
            ecmMPID_IGNORE_ELP,
            ecmMPID_INPUTPDO_TYPE,
            ecmMPID_SWL_STOP_MODE
        }

        public enum EEcmMotStateId
        {
            
        }

        public enum EEcmOperMode
        {
            
        }

        public enum EEcmPtmSts
        {
            ecmPTM_STS_DISABLED,
            ecmPTM_STS_RUN_COMPT
        }

        public enum EEcmRoundDataType
        {
            NONE,
            BLEND,
            USER
        }

        public static bool ecmSxCfg_AutoTorq_GetEnable(int id, int id1, ref bool isOneShotMode, ref int errorCode)
        {
            var a_ = new object[] { id, id1, isOneShotMode };
            var v_ = Api.Call(Bus, "ecmSxCfg_AutoTorq_GetEnable", a_, 4, -1, out int e_);
            isOneShotMode = Api.Out<bool>(a_[2]);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmSxCfg_AutoTorq_SetEnable(int id, int id1, bool @true, bool isOneShotMode, ref int errorCode)
        {
            var a_ = new object[] { id, id1, @true, isOneShotMode };
            var v_ = Api.Call(Bus, "ecmSxCfg_AutoTorq_SetEnable", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_AutoTorq_SetLimit(int id, int id1, uint limitMask, double highSpeedLimit, double lowSpeedLimit, int timeLimit, ref int errorCode)
        {
            var a_ = new object[] { id, id1, limitMask, highSpeedLimit, lowSpeedLimit, timeLimit };
            var v_ = Api.Call(Bus, "ecmSxCfg_AutoTorq_SetLimit", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_AutoTorq_SetMultiVal(int id, int id1, int i, int torque, int duration, ref int errorCode)
        {
            var a_ = new object[] { id, id1, i, torque, duration };
            var v_ = Api.Call(Bus, "ecmSxCfg_AutoTorq_SetMultiVal", a_, 0, 3, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_AutoTorq_SetValMode(int id, int id1, int p2, int count, ref int errorCode)
        {
            var a_ = new object[] { id, id1, p2, count };
            var v_ = Api.Call(Bus, "ecmSxCfg_AutoTorq_SetValMode", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_AutoTorq_SetValue(int id, int id1, int torque, ref int errorCode)
        {
            var a_ = new object[] { id, id1, torque };
            var v_ = Api.Call(Bus, "ecmSxCfg_AutoTorq_SetValue", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecCfgFile_Download(string path, int devIdx, int net, ref int errorCode)
        {
            var a_ = new object[] { path, devIdx, net };
            var v_ = Api.Call(Bus, "ecCfgFile_Download", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecCfg_GetNetConfig(int net, ref TEcNetConfig netCfg, ref int errorCode)
        {
            var a_ = new object[] { net, netCfg };
            var v_ = Api.Call(Bus, "ecCfg_GetNetConfig", a_, 2, -1, out int e_);
            netCfg = Api.Out<TEcNetConfig>(a_[1]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecCfg_GetSlaveConfig(int deviceID, int slaveIndex, ref TelmeTro.TEcSlaveCfg slaveCfg, ref int errorCode)
        {
            var a_ = new object[] { deviceID, slaveIndex, slaveCfg };
            var v_ = Api.Call(Bus, "ecCfg_GetSlaveConfig", a_, 4, -1, out int e_);
            slaveCfg = Api.Out<TelmeTro.TEcSlaveCfg>(a_[2]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecDlog_SetLogLevel(int p0, ref int errorCode)
        {
            var a_ = new object[] { p0 };
            var v_ = Api.Call(Bus, "ecDlog_SetLogLevel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecGn_GetDevInfo(int k, ref TelmeTro.TEcDevInfo ecDevInfo, ref int errorCode)
        {
            var a_ = new object[] { k, ecDevInfo };
            var v_ = Api.Call(Bus, "ecGn_GetDevInfo", a_, 2, -1, out int e_);
            ecDevInfo = Api.Out<TelmeTro.TEcDevInfo>(a_[1]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecGn_GetNumDevices(ref int errorCode)
        {
            var a_ = new object[] {  };
            var v_ = Api.Call(Bus, "ecGn_GetNumDevices", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecGn_GetNumNetworks(ref int errorCode)
        {
            var a_ = new object[] {  };
            var v_ = Api.Call(Bus, "ecGn_GetNumNetworks", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecGn_InitFromFile(int id, int axisCount, string fileName, ref int errorCode)
        {
            var a_ = new object[] { id, axisCount, fileName };
            var v_ = Api.Call(Bus, "ecGn_InitFromFile", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecGn_LoadDevice(ref int errorCode)
        {
            var a_ = new object[] {  };
            var v_ = Api.Call(Bus, "ecGn_LoadDevice", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecGn_UnloadDevices(ref int errorCode)
        {
            var a_ = new object[] {  };
            var v_ = Api.Call(Bus, "ecGn_UnloadDevices", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_FWDnld_GetSts(int id, ref TelmeTro.TEcFwuStatus fwuState, ref int errorCode)
        {
            var a_ = new object[] { id, fwuState };
            var v_ = Api.Call(Bus, "ecNet_FWDnld_GetSts", a_, 2, -1, out int e_);
            fwuState = Api.Out<TelmeTro.TEcFwuStatus>(a_[1]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_FWDnld_Process(int id, string filePath, bool @true, ref int errorCode)
        {
            var a_ = new object[] { id, filePath, @true };
            var v_ = Api.Call(Bus, "ecNet_FWDnld_Process", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_FWUpld_GetFileInfo(int id, ref TelmeTro.TEcFwuFileInfo fwInfo, ref int errorCode)
        {
            var a_ = new object[] { id, fwInfo };
            var v_ = Api.Call(Bus, "ecNet_FWUpld_GetFileInfo", a_, 2, -1, out int e_);
            fwInfo = Api.Out<TelmeTro.TEcFwuFileInfo>(a_[1]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_FWUpld_GetSts(int id, ref TelmeTro.TEcFwuStatus fwuState, ref int errorCode)
        {
            var a_ = new object[] { id, fwuState };
            var v_ = Api.Call(Bus, "ecNet_FWUpld_GetSts", a_, 2, -1, out int e_);
            fwuState = Api.Out<TelmeTro.TEcFwuStatus>(a_[1]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_FWUpld_Process(int id, string filePathToUpload, ref int errorCode)
        {
            var a_ = new object[] { id, filePathToUpload };
            var v_ = Api.Call(Bus, "ecNet_FWUpld_Process", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static EEcAlState ecNet_GetAlState(int deviceID, ref int errorCode)
        {
            var a_ = new object[] { deviceID };
            var v_ = Api.Call(Bus, "ecNet_GetAlState", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<EEcAlState>(v_, e_, false);
        }

        public static uint ecNet_GetCfgSlaveCount(int deviceID, ref int errorCode)
        {
            var a_ = new object[] { deviceID };
            var v_ = Api.Call(Bus, "ecNet_GetCfgSlaveCount", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static int ecNet_GetVerInfo(int id, ref TelmeTro.TEcFileVerInfo_SDK ecSDK_verInfo, ref TelmeTro.TEcFileVerInfo_WDM wDM_verInfo, ref TelmeTro.TEcFileVerInfo_FW fW_verInfo, ref int errorCode)
        {
            var a_ = new object[] { id, ecSDK_verInfo, wDM_verInfo, fW_verInfo };
            var v_ = Api.Call(Bus, "ecNet_GetVerInfo", a_, 14, -1, out int e_);
            ecSDK_verInfo = Api.Out<TelmeTro.TEcFileVerInfo_SDK>(a_[1]);
            wDM_verInfo = Api.Out<TelmeTro.TEcFileVerInfo_WDM>(a_[2]);
            fW_verInfo = Api.Out<TelmeTro.TEcFileVerInfo_FW>(a_[3]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static uint ecNet_ScanSlaves(int deviceID, ref int errorCode)
        {
            var a_ = new object[] { deviceID };
            var v_ = Api.Call(Bus, "ecNet_ScanSlaves", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static int ecNet_SetAlState(int netID, EEcAlState eEcAlState, ref int errorCode)
        {
            var a_ = new object[] { netID, eEcAlState };
            var v_ = Api.Call(Bus, "ecNet_SetAlState", a_, 0, 1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_SetCfgSlaveCount(int net, uint slaveCount, ref int errorCode)
        {
            var a_ = new object[] { net, slaveCount };
            var v_ = Api.Call(Bus, "ecNet_SetCfgSlaveCount", a_, 0, 1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_SlvComErrSum_ClearAll(int deviceID, ref int errorCode)
        {
            var a_ = new object[] { deviceID };
            var v_ = Api.Call(Bus, "ecNet_SlvComErrSum_ClearAll", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_ClearComErrSum_A(int deviceID, int p1, ref int errorCode)
        {
            var a_ = new object[] { deviceID, p1 };
            var v_ = Api.Call(Bus, "ecSlv_ClearComErrSum_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static EEcAlState ecSlv_GetAlState_A(int deviceID, int i, ref int errorCode)
        {
            var a_ = new object[] { deviceID, i };
            var v_ = Api.Call(Bus, "ecSlv_GetAlState_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<EEcAlState>(v_, e_, false);
        }

        public static int ecSlv_GetComErrSum_A(int deviceID, ushort i, ref int errorCode)
        {
            var a_ = new object[] { deviceID, i };
            var v_ = Api.Call(Bus, "ecSlv_GetComErrSum_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_GetTypeInfo_A(int netID, ushort c, ref TelmeTro.TEcSlvTypeInfo slvInfo, ref int errorCode)
        {
            var a_ = new object[] { netID, c, slvInfo };
            var v_ = Api.Call(Bus, "ecSlv_GetTypeInfo_A", a_, 4, -1, out int e_);
            slvInfo = Api.Out<TelmeTro.TEcSlvTypeInfo>(a_[2]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static IntPtr ecSlv_InPDO_GetBufPtr(int deviceID, ushort slaveID, int p2, ref int errorCode)
        {
            var a_ = new object[] { deviceID, slaveID, p2 };
            var v_ = Api.Call(Bus, "ecSlv_InPDO_GetBufPtr", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<IntPtr>(v_, e_, false);
        }

        public static IntPtr ecSlv_OutPDO_GetBufPtr(int deviceID, ushort physAddr, int p2, ref int errorCode)
        {
            var a_ = new object[] { deviceID, physAddr, p2 };
            var v_ = Api.Call(Bus, "ecSlv_OutPDO_GetBufPtr", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<IntPtr>(v_, e_, false);
        }

        public static int ecSlv_ReadCoeSdo(int netID, ushort slavePhysAddr, int index, int subIndex, int isComptAccess, int dataSize, ref int pBuf, ref int errorCode)
        {
            var a_ = new object[] { netID, slavePhysAddr, index, subIndex, isComptAccess, dataSize, pBuf };
            var v_ = Api.Call(Bus, "ecSlv_ReadCoeSdo", a_, 64, -1, out int e_);
            pBuf = Api.Out<int>(a_[6]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_ReadCoeSdo_A<T6>(int id, int slaveIndex, int mainIndex, int subIndex, int isComptAccess, int dataSize, ref T6 pBuf, ref int errorCode)
        {
            var a_ = new object[] { id, slaveIndex, mainIndex, subIndex, isComptAccess, dataSize, pBuf };
            var v_ = Api.Call(Bus, "ecSlv_ReadCoeSdo_A", a_, 64, -1, out int e_);
            pBuf = Api.Out<T6>(a_[6]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_ReadEEPR(int netID, ushort slavePhysAddr, int eeprAddr, int dataSize, ref int pData, ref int errorCode)
        {
            var a_ = new object[] { netID, slavePhysAddr, eeprAddr, dataSize, pData };
            var v_ = Api.Call(Bus, "ecSlv_ReadEEPR", a_, 16, -1, out int e_);
            pData = Api.Out<int>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_ReadEEPR_A<T4>(int id, int slaveID, int romAddress, int romSize, ref T4 pBuf, ref int errorCode)
        {
            var a_ = new object[] { id, slaveID, romAddress, romSize, pBuf };
            var v_ = Api.Call(Bus, "ecSlv_ReadEEPR_A", a_, 16, -1, out int e_);
            pBuf = Api.Out<T4>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_ReadReg(int netID, ushort slavePhysAddr, int register, int size, ref int pData, ref int errorCode)
        {
            var a_ = new object[] { netID, slavePhysAddr, register, size, pData };
            var v_ = Api.Call(Bus, "ecSlv_ReadReg", a_, 16, -1, out int e_);
            pData = Api.Out<int>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_ReadReg134ID_A(int net, int index, ref int errorCode)
        {
            var a_ = new object[] { net, index };
            var v_ = Api.Call(Bus, "ecSlv_ReadReg134ID_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_ReadReg_A<T4>(int id, int slaveID, int register, int registerSize, ref T4 pBuf, ref int errorCode)
        {
            var a_ = new object[] { id, slaveID, register, registerSize, pBuf };
            var v_ = Api.Call(Bus, "ecSlv_ReadReg_A", a_, 16, -1, out int e_);
            pBuf = Api.Out<T4>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_RenewCrcOfEEPR_A(int id, int slaveID, ref int errorCode)
        {
            var a_ = new object[] { id, slaveID };
            var v_ = Api.Call(Bus, "ecSlv_RenewCrcOfEEPR_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_SlvIdx2PhysAddr(int deviceID, ushort slaveID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, slaveID };
            var v_ = Api.Call(Bus, "ecSlv_SlvIdx2PhysAddr", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_WriteCoeSdo(int netID, ushort slavePhysAddr, int index, int subIndex, int isComptAccess, int dataSize, ref int pBuf, ref int errorCode)
        {
            var a_ = new object[] { netID, slavePhysAddr, index, subIndex, isComptAccess, dataSize, pBuf };
            var v_ = Api.Call(Bus, "ecSlv_WriteCoeSdo", a_, 64, 6, out int e_);
            pBuf = Api.Out<int>(a_[6]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_WriteCoeSdo_A(int id, int slaveIndex, int xF001, int subIndex, int isComptAccess, int dataSize, ref int sendValue, ref int errorCode)
        {
            var a_ = new object[] { id, slaveIndex, xF001, subIndex, isComptAccess, dataSize, sendValue };
            var v_ = Api.Call(Bus, "ecSlv_WriteCoeSdo_A", a_, 0, 6, out int e_);      // sendValue is the value written (by reference)
            sendValue = Api.Out<int>(a_[6]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_WriteEEPR(int netID, ushort slavePhysAddr, int eeprAddr, int dataSize, ref int pData, ref int errorCode)
        {
            var a_ = new object[] { netID, slavePhysAddr, eeprAddr, dataSize, pData };
            var v_ = Api.Call(Bus, "ecSlv_WriteEEPR", a_, 16, 4, out int e_);
            pData = Api.Out<int>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_WriteEEPR_A(int id, int slaveID, int romAddress, int romSize, ref int romValue, ref int errorCode)
        {
            var a_ = new object[] { id, slaveID, romAddress, romSize, romValue };
            var v_ = Api.Call(Bus, "ecSlv_WriteEEPR_A", a_, 16, 4, out int e_);
            romValue = Api.Out<int>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_WriteReg(int netID, ushort slavePhysAddr, int register, int size, ref int pData, ref int errorCode)
        {
            var a_ = new object[] { netID, slavePhysAddr, register, size, pData };
            var v_ = Api.Call(Bus, "ecSlv_WriteReg", a_, 16, 4, out int e_);
            pData = Api.Out<int>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_WriteReg_A(int id, int slaveID, int register, int registerSize, ref int registerValue, ref int errorCode)
        {
            var a_ = new object[] { id, slaveID, register, registerSize, registerValue };
            var v_ = Api.Call(Bus, "ecSlv_WriteReg_A", a_, 16, 4, out int e_);
            registerValue = Api.Out<int>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecaiGetChanVal_F(int deviceID, uint channel, ref int errorCode)
        {
            var a_ = new object[] { deviceID, channel };
            var v_ = Api.Call(Bus, "ecaiGetChanVal_F", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static double ecaiGetChanVal_I(int deviceID, uint channel, ref int errorCode)
        {
            var a_ = new object[] { deviceID, channel };
            var v_ = Api.Call(Bus, "ecaiGetChanVal_I", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static double ecaoGetOutValue_F(int deviceID, uint globalCh, ref int errorCode)
        {
            var a_ = new object[] { deviceID, globalCh };
            var v_ = Api.Call(Bus, "ecaoGetOutValue_F", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static int ecaoGetOutValue_I(int deviceID, uint globalCh, ref int errorCode)
        {
            var a_ = new object[] { deviceID, globalCh };
            var v_ = Api.Call(Bus, "ecaoGetOutValue_I", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecaoSetChanVal_F(int deviceID, uint globalCh, double value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, globalCh, value };
            var v_ = Api.Call(Bus, "ecaoSetChanVal_F", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecaoSetChanVal_I(int deviceID, uint globalCh, int value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, globalCh, value };
            var v_ = Api.Call(Bus, "ecaoSetChanVal_I", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static uint ecdiGetLogicAddr(int deviceID, uint value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, value };
            var v_ = Api.Call(Bus, "ecdiGetLogicAddr", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static int ecdiGetMulti(long deviceID, uint channel, int p2, ref int errorCode)
        {
            var a_ = new object[] { deviceID, channel, p2 };
            var v_ = Api.Call(Bus, "ecdiGetMulti", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecdiGetNumChannels(int netID, ref int errorCode)
        {
            var a_ = new object[] { netID };
            var v_ = Api.Call(Bus, "ecdiGetNumChannels", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static uint ecdiLogBitAddr_FromGlobalChannel(int deviceID, int value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, value };
            var v_ = Api.Call(Bus, "ecdiLogBitAddr_FromGlobalChannel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static uint ecdiLogBitAddr_FromLocalChannel(int netID, ushort slaveAddr, int channel, ref int errorCode)
        {
            var a_ = new object[] { netID, slaveAddr, channel };
            var v_ = Api.Call(Bus, "ecdiLogBitAddr_FromLocalChannel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static uint ecdiLogBitAddr_FromOnboardChannel(int netID, int channel, ref int errorCode)
        {
            var a_ = new object[] { netID, channel };
            var v_ = Api.Call(Bus, "ecdiLogBitAddr_FromOnboardChannel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static EEcIoChanType ecdiLogBitAddr_GetChanType(int netID, uint logBitAddr, ref int errorCode)
        {
            var a_ = new object[] { netID, logBitAddr };
            var v_ = Api.Call(Bus, "ecdiLogBitAddr_GetChanType", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<EEcIoChanType>(v_, e_, false);
        }

        public static int ecdiLogBitAddr_ToGlobalChannel(int deviceID, uint sdlogicBitAddr, ref int errorCode)
        {
            var a_ = new object[] { deviceID, sdlogicBitAddr };
            var v_ = Api.Call(Bus, "ecdiLogBitAddr_ToGlobalChannel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecdiLogBitAddr_ToLocalChannel(int netID, uint logBitAddr, ref ushort slaveAddr, ref int errorCode)
        {
            var a_ = new object[] { netID, logBitAddr, slaveAddr };
            var v_ = Api.Call(Bus, "ecdiLogBitAddr_ToLocalChannel", a_, 4, -1, out int e_);
            slaveAddr = Api.Out<ushort>(a_[2]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecdiLogBitAddr_ToOnboardChannel(int netID, uint logBitAddr, ref int errorCode)
        {
            var a_ = new object[] { netID, logBitAddr };
            var v_ = Api.Call(Bus, "ecdiLogBitAddr_ToOnboardChannel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecdoGetMulti(long deviceID, uint channel, int p2, ref int errorCode)
        {
            var a_ = new object[] { deviceID, channel, p2 };
            var v_ = Api.Call(Bus, "ecdoGetMulti", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecdoPutMulti(int netID, uint staGlobChannel, byte numChannels, uint toUInt32, ref int errorCode)
        {
            var a_ = new object[] { netID, staGlobChannel, numChannels, toUInt32 };
            var v_ = Api.Call(Bus, "ecdoPutMulti", a_, 0, 3, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecdoPutOne(long deviceID, uint channel, bool value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, channel, value };
            var v_ = Api.Call(Bus, "ecdoPutOne", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmGn_AxisToSlaveIndex(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmGn_AxisToSlaveIndex", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmGn_GetAxisList(int deviceID, byte[] numList, byte axisCount, ref int errorCode)
        {
            var a_ = new object[] { deviceID, numList, axisCount };
            var v_ = Api.Call(Bus, "ecmGn_GetAxisList", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmHEMG_GetEnable(int netID, ref int errorCode)
        {
            var a_ = new object[] { netID };
            var v_ = Api.Call(Bus, "ecmHEMG_GetEnable", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmHEMG_GetInputEnv_Multi(int netID, int p1, IntPtr startPosition, ref int filterCount, ref int errorCode)
        {
            var a_ = new object[] { netID, p1, startPosition, filterCount };
            var v_ = Api.Call(Bus, "ecmHEMG_GetInputEnv_Multi", a_, 8, -1, out int e_);
            filterCount = Api.Out<int>(a_[3]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHEMG_GetNumInputs(int netID, ref int errorCode)
        {
            var a_ = new object[] { netID };
            var v_ = Api.Call(Bus, "ecmHEMG_GetNumInputs", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmHEMG_GetStopMode(int netID, ref int errorCode)
        {
            var a_ = new object[] { netID };
            var v_ = Api.Call(Bus, "ecmHEMG_GetStopMode", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmHEMG_SetEnable(int netID, bool @checked, ref int errorCode)
        {
            var a_ = new object[] { netID, @checked };
            var v_ = Api.Call(Bus, "ecmHEMG_SetEnable", a_, 0, 1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHEMG_SetInputEnv_Multi(int netID, int p1, TelmeTro.TEcmEmgInputEnv[] emgInputEnv, int filterCount, ref int errorCode)
        {
            var a_ = new object[] { netID, p1, emgInputEnv, filterCount };
            var v_ = Api.Call(Bus, "ecmHEMG_SetInputEnv_Multi", a_, 0, 3, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeCfg_GetMode(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmHomeCfg_GetMode", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecmHomeCfg_GetOffset(int deviceID, int axisID, out int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmHomeCfg_GetOffset", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static int ecmHomeCfg_GetOption(int deviceID, int axisID, EEcmHomeOptID eEcmHomeOptID, out int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, eEcmHomeOptID };
            var v_ = Api.Call(Bus, "ecmHomeCfg_GetOption", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeCfg_GetSpeedPatt(int deviceID, int axisID, ref int axisHomeSpeedMode, ref double axisHomeWorkSpeed, ref double axisHomeAccSpeed, ref double axisHomeDecSpeed, ref double axisHomeWorkSpeed6, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed, axisHomeWorkSpeed6 };
            var v_ = Api.Call(Bus, "ecmHomeCfg_GetSpeedPatt", a_, 124, -1, out int e_);
            axisHomeSpeedMode = Api.Out<int>(a_[2]);
            axisHomeWorkSpeed = Api.Out<double>(a_[3]);
            axisHomeAccSpeed = Api.Out<double>(a_[4]);
            axisHomeDecSpeed = Api.Out<double>(a_[5]);
            axisHomeWorkSpeed6 = Api.Out<double>(a_[6]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeCfg_SetMode(int deviceID, int axisID, int value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmHomeCfg_SetMode", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeCfg_SetOffset(int deviceID, int axisID, double value, out int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmHomeCfg_SetOffset", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeCfg_SetOption(int deviceID, int axisID, EEcmHomeOptID eEcmHomeOptID, int value, out int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, eEcmHomeOptID, value };
            var v_ = Api.Call(Bus, "ecmHomeCfg_SetOption", a_, 0, 3, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeCfg_SetSpeedPatt(int deviceID, int axisID, int axisHomeSpeedMode, double axisHomeWorkSpeed, double axisHomeAccSpeed, double axisHomeDecSpeed, double axisHomeWorkSpeed6, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed, axisHomeWorkSpeed6 };
            var v_ = Api.Call(Bus, "ecmHomeCfg_SetSpeedPatt", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeMot_Move(int deviceID, int id, int direction, ref int errorCode)
        {
            var a_ = new object[] { deviceID, id, direction };
            var v_ = Api.Call(Bus, "ecmHomeMot_Move", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeMot_MoveStart(int deviceID, int id, int direction, ref int errorCode)
        {
            var a_ = new object[] { deviceID, id, direction };
            var v_ = Api.Call(Bus, "ecmHomeMot_MoveStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static ushort ecmHomeSt_GetFlags(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmHomeSt_GetFlags", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<ushort>(v_, e_, false);
        }

        public static bool ecmHomeSt_IsBusy(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmHomeSt_IsBusy", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmIxCfg_GetSpeedPatt(int deviceID, int ixIndex, ref int isIxVectorSpeed, ref int ixSpeedMode, ref double ixSpeed, ref double ixSpeed5, ref double ixSpeed6, ref double ixSpeed7, ref double ixSpeed8, ref int errorCode)
        {
            var a_ = new object[] { deviceID, ixIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed, ixSpeed5, ixSpeed6, ixSpeed7, ixSpeed8 };
            var v_ = Api.Call(Bus, "ecmIxCfg_GetSpeedPatt", a_, 508, -1, out int e_);
            isIxVectorSpeed = Api.Out<int>(a_[2]);
            ixSpeedMode = Api.Out<int>(a_[3]);
            ixSpeed = Api.Out<double>(a_[4]);
            ixSpeed5 = Api.Out<double>(a_[5]);
            ixSpeed6 = Api.Out<double>(a_[6]);
            ixSpeed7 = Api.Out<double>(a_[7]);
            ixSpeed8 = Api.Out<double>(a_[8]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static IntPtr ecmIxCfg_MPRLin2X_AddNewObj(int id, int ixIndex, uint count, bool isAbsPosMode, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, count, isAbsPosMode };
            var v_ = Api.Call(Bus, "ecmIxCfg_MPRLin2X_AddNewObj", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<IntPtr>(v_, e_, false);
        }

        public static int ecmIxCfg_MPRLin2X_BuildObj(int id, int ixIndex, IntPtr obj, double[] outBuildReason, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj, outBuildReason };
            var v_ = Api.Call(Bus, "ecmIxCfg_MPRLin2X_BuildObj", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxCfg_MPRLin2X_ClearPool(int id, int ixIndex, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex };
            var v_ = Api.Call(Bus, "ecmIxCfg_MPRLin2X_ClearPool", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxCfg_MPRLin2X_SetRefPoint(int id, int ixIndex, IntPtr obj, int index, double[] refPoint, double roundData, int roundType, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj, index, refPoint, roundData, roundType };
            var v_ = Api.Call(Bus, "ecmIxCfg_MPRLin2X_SetRefPoint", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxCfg_MapAxes(int id, int mapIndex, int count, int[] arr, ref int errorCode)
        {
            var a_ = new object[] { id, mapIndex, count, arr };
            var v_ = Api.Call(Bus, "ecmIxCfg_MapAxes", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxCfg_SetSpeedPatt(int deviceID, int mapIndex, int isIxVectorSpeed, int ixSpeedMode, double ixSpeed, double ixSpeed5, double ixSpeed6, double ixSpeed7, double ixSpeed8, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed, ixSpeed5, ixSpeed6, ixSpeed7, ixSpeed8 };
            var v_ = Api.Call(Bus, "ecmIxCfg_SetSpeedPatt", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static IntPtr ecmIxCfg_Spline_AddNewObj(int id, int ixIndex, uint itemCount, bool @false, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, itemCount, @false };
            var v_ = Api.Call(Bus, "ecmIxCfg_Spline_AddNewObj", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<IntPtr>(v_, e_, false);
        }

        public static int ecmIxCfg_Spline_BuildObj(int id, int ixIndex, IntPtr obj, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj };
            var v_ = Api.Call(Bus, "ecmIxCfg_Spline_BuildObj", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxCfg_Spline_ClearPool(int id, int ixIndex, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex };
            var v_ = Api.Call(Bus, "ecmIxCfg_Spline_ClearPool", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxCfg_Spline_SetRefPoint(int id, int ixIndex, IntPtr obj, int i, double[] pointArray, int count, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj, i, pointArray, count };
            var v_ = Api.Call(Bus, "ecmIxCfg_Spline_SetRefPoint", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxCfg_UnmapAxes(int deviceID, int mapIndex, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex };
            var v_ = Api.Call(Bus, "ecmIxCfg_UnmapAxes", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Arc3P_A(int deviceID, int mapIndex, double p2, double p23, double p3, double p35, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, p2, p23, p3, p35, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_Arc3P_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Arc3P_A_NB(int deviceID, int mapIndex, double p2, double p23, double p3, double p35, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, p2, p23, p3, p35, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_Arc3P_A_NB", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Arc3P_A_Start(int deviceID, int mapIndex, double p2, double p23, double p3, double p35, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, p2, p23, p3, p35, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_Arc3P_A_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Arc3P_R(int deviceID, int mapIndex, double p2, double p23, double p3, double p35, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, p2, p23, p3, p35, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_Arc3P_R", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Arc3P_R_NB(int deviceID, int mapIndex, double p2, double p23, double p3, double p35, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, p2, p23, p3, p35, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_Arc3P_R_NB", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Arc3P_R_Start(int deviceID, int mapIndex, double p2, double p23, double p3, double p35, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, p2, p23, p3, p35, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_Arc3P_R_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcAng_A(int deviceID, int mapIndex, double xCentPosition, double yCentPosition, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentPosition, yCentPosition, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcAng_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcAng_A_NB(int deviceID, int mapIndex, double xCentPosition, double yCentPosition, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentPosition, yCentPosition, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcAng_A_NB", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcAng_A_Start(int deviceID, int mapIndex, double xCentPosition, double yCentPosition, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentPosition, yCentPosition, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcAng_A_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcAng_R(int deviceID, int mapIndex, double xCentOffset, double yCentOffset, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentOffset, yCentOffset, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcAng_R", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcAng_R_NB(int deviceID, int mapIndex, double xCentOffset, double yCentOffset, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentOffset, yCentOffset, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcAng_R_NB", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcAng_R_Start(int deviceID, int mapIndex, double xCentOffset, double yCentOffset, double endAngle, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentOffset, yCentOffset, endAngle };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcAng_R_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcPos_A(int deviceID, int mapIndex, double xCentPositoin, double yCentPosition, double xEndPosition, double yEndPosition, int direction, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentPositoin, yCentPosition, xEndPosition, yEndPosition, direction };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcPos_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcPos_A_NB(int deviceID, int mapIndex, double xCentPositoin, double yCentPosition, double xEndPosition, double yEndPosition, int direction, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentPositoin, yCentPosition, xEndPosition, yEndPosition, direction };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcPos_A_NB", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcPos_A_Start(int deviceID, int mapIndex, double xCentPositoin, double yCentPosition, double xEndPosition, double yEndPosition, int direction, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentPositoin, yCentPosition, xEndPosition, yEndPosition, direction };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcPos_A_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcPos_R(int deviceID, int mapIndex, double xCentOffset, double yCentOffset, double xEndPointDist, double yEndPointDist, int direction, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcPos_R", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcPos_R_NB(int deviceID, int mapIndex, double xCentOffset, double yCentOffset, double xEndPointDist, double yEndPointDist, int direction, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcPos_R_NB", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_ArcPos_R_Start(int deviceID, int mapIndex, double xCentOffset, double yCentOffset, double xEndPointDist, double yEndPointDist, int direction, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, xCentOffset, yCentOffset, xEndPointDist, yEndPointDist, direction };
            var v_ = Api.Call(Bus, "ecmIxMot_ArcPos_R_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Line(int deviceID, int mapIndex, double[] distList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, distList };
            var v_ = Api.Call(Bus, "ecmIxMot_Line", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_LineStart(int deviceID, int mapIndex, double[] distList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, distList };
            var v_ = Api.Call(Bus, "ecmIxMot_LineStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_LineTo(int deviceID, int mapIndex, double[] positionList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, positionList };
            var v_ = Api.Call(Bus, "ecmIxMot_LineTo", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_LineToStart(int deviceID, int mapIndex, double[] positionList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, positionList };
            var v_ = Api.Call(Bus, "ecmIxMot_LineToStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_LineTo_NB(int deviceID, int mapIndex, double[] positionList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, positionList };
            var v_ = Api.Call(Bus, "ecmIxMot_LineTo_NB", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Line_NB(int deviceID, int mapIndex, double[] distList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, distList };
            var v_ = Api.Call(Bus, "ecmIxMot_Line_NB", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_MPRLin2X_Start(int id, int ixIndex, IntPtr obj, bool isReverse, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj, isReverse };
            var v_ = Api.Call(Bus, "ecmIxMot_MPRLin2X_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_MoveVia2X_Start(int id, int p1, double[] p0, double[] p13, bool isAbsPosMode, int roundDataType, double normalRadius, double minRadius, ref int errorCode)
        {
            var a_ = new object[] { id, p1, p0, p13, isAbsPosMode, roundDataType, normalRadius, minRadius };
            var v_ = Api.Call(Bus, "ecmIxMot_MoveVia2X_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Spline_Start(int id, int ixIndex, IntPtr obj, bool @false, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj, @false };
            var v_ = Api.Call(Bus, "ecmIxMot_Spline_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Stop(int deviceID, int mapIndex, int p2, int isWaitComplet, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex, p2, isWaitComplet };
            var v_ = Api.Call(Bus, "ecmIxMot_Stop", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmIxSD_GetEnable(int deviceID, int ixSdMapIndex, ref int errorCode)
        {
            var a_ = new object[] { deviceID, ixSdMapIndex };
            var v_ = Api.Call(Bus, "ecmIxSD_GetEnable", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmIxSD_GetInputEnv(int deviceID, int ixSdMapIndex, ref uint ixSdlogicBitAddr, ref bool ixSdInvertLogic, ref int ixSdFilterCount, ref int errorCode)
        {
            var a_ = new object[] { deviceID, ixSdMapIndex, ixSdlogicBitAddr, ixSdInvertLogic, ixSdFilterCount };
            var v_ = Api.Call(Bus, "ecmIxSD_GetInputEnv", a_, 28, -1, out int e_);
            ixSdlogicBitAddr = Api.Out<uint>(a_[2]);
            ixSdInvertLogic = Api.Out<bool>(a_[3]);
            ixSdFilterCount = Api.Out<int>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmIxSD_GetLatchMode(int deviceID, int ixSdMapIndex, ref int errorCode)
        {
            var a_ = new object[] { deviceID, ixSdMapIndex };
            var v_ = Api.Call(Bus, "ecmIxSD_GetLatchMode", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmIxSD_GetOffset(int deviceID, int ixSdMapIndex, ref int ixSdOffsetType, ref double ixSdOffset, ref int ixSdOffsetAxis, ref int errorCode)
        {
            var a_ = new object[] { deviceID, ixSdMapIndex, ixSdOffsetType, ixSdOffset, ixSdOffsetAxis };
            var v_ = Api.Call(Bus, "ecmIxSD_GetOffset", a_, 28, -1, out int e_);
            ixSdOffsetType = Api.Out<int>(a_[2]);
            ixSdOffset = Api.Out<double>(a_[3]);
            ixSdOffsetAxis = Api.Out<int>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecmIxSD_GetSpeed(int deviceID, int ixSdMapIndex, ref int errorCode)
        {
            var a_ = new object[] { deviceID, ixSdMapIndex };
            var v_ = Api.Call(Bus, "ecmIxSD_GetSpeed", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static int ecmIxSD_SetEnable(int deviceID, int ixSdMapIndex, bool value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, ixSdMapIndex, value };
            var v_ = Api.Call(Bus, "ecmIxSD_SetEnable", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxSD_SetInputEnv(int deviceID, int ixSdMapIndex, uint ixSdlogicBitAddr, bool ixSdInvertLogic, int ixSdFilterCount, ref int errorCode)
        {
            var a_ = new object[] { deviceID, ixSdMapIndex, ixSdlogicBitAddr, ixSdInvertLogic, ixSdFilterCount };
            var v_ = Api.Call(Bus, "ecmIxSD_SetInputEnv", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxSD_SetLatchMode(int deviceID, int ixSdMapIndex, bool value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, ixSdMapIndex, value };
            var v_ = Api.Call(Bus, "ecmIxSD_SetLatchMode", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxSD_SetOffset(int deviceID, int ixSdMapIndex, int ixSdOffsetType, double ixSdOffset, int ixSdOffsetAxis, ref int errorCode)
        {
            var a_ = new object[] { deviceID, ixSdMapIndex, ixSdOffsetType, ixSdOffset, ixSdOffsetAxis };
            var v_ = Api.Call(Bus, "ecmIxSD_SetOffset", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxSD_SetSpeed(int deviceID, int ixSdMapIndex, double value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, ixSdMapIndex, value };
            var v_ = Api.Call(Bus, "ecmIxSD_SetSpeed", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmIxSt_IsBusy(int deviceID, int mapIndex, ref int errorCode)
        {
            var a_ = new object[] { deviceID, mapIndex };
            var v_ = Api.Call(Bus, "ecmIxSt_IsBusy", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmLmCfg_GetStepId(int p0, int lmIndex, ref int errorCode)
        {
            var a_ = new object[] { p0, lmIndex };
            var v_ = Api.Call(Bus, "ecmLmCfg_GetStepId", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmLmCfg_GetStepParam(int p0, int lmIndex, ref int cmdId, ref int ret, ref int errorCode)
        {
            var a_ = new object[] { p0, lmIndex, cmdId, ret };
            var v_ = Api.Call(Bus, "ecmLmCfg_GetStepParam", a_, 12, -1, out int e_);
            cmdId = Api.Out<int>(a_[2]);
            ret = Api.Out<int>(a_[3]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmLmCfg_SetStepId(int deviceID, int lmIndex, int seqID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, lmIndex, seqID };
            var v_ = Api.Call(Bus, "ecmLmCfg_SetStepId", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmLmCmd_Delay(int id, int lmIndex, int toInt32, ref int errorCode)
        {
            var a_ = new object[] { id, lmIndex, toInt32 };
            var v_ = Api.Call(Bus, "ecmLmCmd_Delay", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmLmCtl_Begin(int deviceID, int lmIndex, uint lmAxisMask, int x00, ref int errorCode)
        {
            var a_ = new object[] { deviceID, lmIndex, lmAxisMask, x00 };
            var v_ = Api.Call(Bus, "ecmLmCtl_Begin", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmLmCtl_ClearQue(int id, int lmIndex, ref int errorCode)
        {
            var a_ = new object[] { id, lmIndex };
            var v_ = Api.Call(Bus, "ecmLmCtl_ClearQue", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmLmCtl_End(int deviceID, int lmIndex, ref int errorCode)
        {
            var a_ = new object[] { deviceID, lmIndex };
            var v_ = Api.Call(Bus, "ecmLmCtl_End", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmLmCtl_Run(int deviceID, int lmIndex, ref int errorCode)
        {
            var a_ = new object[] { deviceID, lmIndex };
            var v_ = Api.Call(Bus, "ecmLmCtl_Run", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmLmCtl_Stop(int deviceID, int lmIndex, bool @true, int p3, ref int errorCode)
        {
            var a_ = new object[] { deviceID, lmIndex, @true, p3 };
            var v_ = Api.Call(Bus, "ecmLmCtl_Stop", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmLmResetAll(int id, ref int errorCode)
        {
            var a_ = new object[] { id };
            var v_ = Api.Call(Bus, "ecmLmResetAll", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmLmSt_GetRunStepInfo(int id, int lmIndex, ref int i, ref int que_cnt, ref int curStep, ref int errorCode)
        {
            var a_ = new object[] { id, lmIndex, i, que_cnt, curStep };
            var v_ = Api.Call(Bus, "ecmLmSt_GetRunStepInfo", a_, 28, -1, out int e_);
            i = Api.Out<int>(a_[2]);
            que_cnt = Api.Out<int>(a_[3]);
            curStep = Api.Out<int>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmLmSt_GetRunSts(int id, int lmIndex, ref int errorCode)
        {
            var a_ = new object[] { id, lmIndex };
            var v_ = Api.Call(Bus, "ecmLmSt_GetRunSts", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMPMon_AddAxis(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmMPMon_AddAxis", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMPMon_DelAxis(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmMPMon_DelAxis", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMPMon_ReadAxisData(int id, int id1, ref TelmeTro.TMPMonData pData, ref int errorCode)
        {
            var a_ = new object[] { id, id1, pData };
            var v_ = Api.Call(Bus, "ecmMPMon_ReadAxisData", a_, 4, -1, out int e_);
            pData = Api.Out<TelmeTro.TMPMonData>(a_[2]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMPMon_ResetAxisData(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmMPMon_ResetAxisData", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMPMon_SetAxisEnable(int id, int id1, bool @false, ref int errorCode)
        {
            var a_ = new object[] { id, id1, @false };
            var v_ = Api.Call(Bus, "ecmMPMon_SetAxisEnable", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMPMon_SetDevThreshVal(int iCardID, int iAxisID, int p2, uint posDev_Acc, ref int errorCode)
        {
            var a_ = new object[] { iCardID, iAxisID, p2, posDev_Acc };
            var v_ = Api.Call(Bus, "ecmMPMon_SetDevThreshVal", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMPMon_SetTorqThreshVal(int iCardID, int iAxisID, int p2, ushort torq_Acc, ref int errorCode)
        {
            var a_ = new object[] { iCardID, iAxisID, p2, torq_Acc };
            var v_ = Api.Call(Bus, "ecmMPMon_SetTorqThreshVal", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMsCfg_GetSlvEnv(int deviceID, int axisID, ref int masterAxis, ref double msRatio, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, masterAxis, msRatio };
            var v_ = Api.Call(Bus, "ecmMsCfg_GetSlvEnv", a_, 12, -1, out int e_);
            masterAxis = Api.Out<int>(a_[2]);
            msRatio = Api.Out<double>(a_[3]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMsCfg_SetSlvEnv(int deviceID, int axisID, int masterAxis, double msRatio, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, masterAxis, msRatio };
            var v_ = Api.Call(Bus, "ecmMsCfg_SetSlvEnv", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMsCtl_StartSlv(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmMsCtl_StartSlv", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMsCtl_StopSlv(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmMsCtl_StopSlv", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmMsSt_IsSlvStarted(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmMsSt_IsSlvStarted", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmMxMot_MoveStart(int deviceID, int numAxes, int[] axesList, double[] distList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, numAxes, axesList, distList };
            var v_ = Api.Call(Bus, "ecmMxMot_MoveStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMxMot_MoveToStart(int deviceID, int numAxes, int[] axesList, double[] posList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, numAxes, axesList, posList };
            var v_ = Api.Call(Bus, "ecmMxMot_MoveToStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMxMot_Stop(int deviceID, int numAxes, int[] axesList, int p3, int p4, ref int errorCode)
        {
            var a_ = new object[] { deviceID, numAxes, axesList, p3, p4 };
            var v_ = Api.Call(Bus, "ecmMxMot_Stop", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMxMot_VMoveStart(int deviceID, int numAxes, int[] axesList, int[] dirList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, numAxes, axesList, dirList };
            var v_ = Api.Call(Bus, "ecmMxMot_VMoveStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmMxSt_IsBusy(int deviceID, int numAxes, int[] axesList, ref int errorCode)
        {
            var a_ = new object[] { deviceID, numAxes, axesList };
            var v_ = Api.Call(Bus, "ecmMxSt_IsBusy", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmPtmCmd_AddItem_PT(int id, int ptIndex, double durTime, double[] posEcmPtm, int count, bool @true, ref int errorCode)
        {
            var a_ = new object[] { id, ptIndex, durTime, posEcmPtm, count, @true };
            var v_ = Api.Call(Bus, "ecmPtmCmd_AddItem_PT", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmPtmCtl_Begin(int id, int ptIndex, uint axisMask, int p3, ref int errorCode)
        {
            var a_ = new object[] { id, ptIndex, axisMask, p3 };
            var v_ = Api.Call(Bus, "ecmPtmCtl_Begin", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmPtmCtl_End(int id, int ptIndex, ref int errorCode)
        {
            var a_ = new object[] { id, ptIndex };
            var v_ = Api.Call(Bus, "ecmPtmCtl_End", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmPtmResetAll(int id, ref int errorCode)
        {
            var a_ = new object[] { id };
            var v_ = Api.Call(Bus, "ecmPtmResetAll", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static EEcmPtmSts ecmPtmSt_GetRunSts(int id, int ptIndex, ref int pntItemID, ref int retIndex, ref int errorCode)
        {
            var a_ = new object[] { id, ptIndex, pntItemID, retIndex };
            var v_ = Api.Call(Bus, "ecmPtmSt_GetRunSts", a_, 12, -1, out int e_);
            pntItemID = Api.Out<int>(a_[2]);
            retIndex = Api.Out<int>(a_[3]);
            errorCode = e_;
            return Api.Ret<EEcmPtmSts>(v_, e_, false);
        }

        public static bool ecmSEMG_GetState(int deviceID, ref int errorCode)
        {
            var a_ = new object[] { deviceID };
            var v_ = Api.Call(Bus, "ecmSEMG_GetState", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static bool ecmSEMG_GetStopMode(int netID, ref int errorCode)
        {
            var a_ = new object[] { netID };
            var v_ = Api.Call(Bus, "ecmSEMG_GetStopMode", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmSEMG_SetState(int deviceID, bool p1, ref int errorCode)
        {
            var a_ = new object[] { deviceID, p1 };
            var v_ = Api.Call(Bus, "ecmSEMG_SetState", a_, 0, 1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSEMG_SetStopMode(int deviceID, bool @true, ref int errorCode)
        {
            var a_ = new object[] { deviceID, @true };
            var v_ = Api.Call(Bus, "ecmSEMG_SetStopMode", a_, 0, 1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmSxCfg_ExtStop_GetEnable(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_GetEnable", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmSxCfg_ExtStop_GetEnv2(int deviceID, int axisID, ref TelmeTro.TEcLogicAddr sigAddr, ref int extStopEdge, ref double extStopDistance, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, sigAddr, extStopEdge, extStopDistance };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_GetEnv2", a_, 28, -1, out int e_);
            sigAddr = Api.Out<TelmeTro.TEcLogicAddr>(a_[2]);
            extStopEdge = Api.Out<int>(a_[3]);
            extStopDistance = Api.Out<double>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_ExtStop_GetEnv3(int deviceID, int axisID, ref byte globalChannel, ref int extStopEdge, ref double extStopDistance, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, globalChannel, extStopEdge, extStopDistance };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_GetEnv3", a_, 28, -1, out int e_);
            globalChannel = Api.Out<byte>(a_[2]);
            extStopEdge = Api.Out<int>(a_[3]);
            extStopDistance = Api.Out<double>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmSxCfg_ExtStop_GetOfsDistMode(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_GetOfsDistMode", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmSxCfg_ExtStop_SetEnable(int deviceID, int axisID, bool value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_SetEnable", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_ExtStop_SetEnv2(int deviceID, int axisID, TelmeTro.TEcLogicAddr sigAddr, int extStopEdge, double extStopDistance, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, sigAddr, extStopEdge, extStopDistance };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_SetEnv2", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_ExtStop_SetEnv3(int deviceID, int axisID, byte extStopChannel, int extStopEdge, double extStopDistance, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, extStopChannel, extStopEdge, extStopDistance };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_SetEnv3", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_ExtStop_SetOfsDistMode(int deviceID, int axisID, bool @false, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, @false };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_SetOfsDistMode", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecmSxCfg_GetJerkRatio(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetJerkRatio", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static int ecmSxCfg_GetMastInp(int deviceID, int axisID, ref bool masterInpositionEnable, ref double masterInpositionRange, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, masterInpositionEnable, masterInpositionRange };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetMastInp", a_, 12, -1, out int e_);
            masterInpositionEnable = Api.Out<bool>(a_[2]);
            masterInpositionRange = Api.Out<double>(a_[3]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetMaxProfSpdOfCT(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetMaxProfSpdOfCT", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetMaxSpdOfCT(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetMaxSpdOfCT", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetMinAccDecTime(int id, int id1, ref double minAccTime, ref double minDecTime, ref double lowLimitVel, ref int errorCode)
        {
            var a_ = new object[] { id, id1, minAccTime, minDecTime, lowLimitVel };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetMinAccDecTime", a_, 28, -1, out int e_);
            minAccTime = Api.Out<double>(a_[2]);
            minDecTime = Api.Out<double>(a_[3]);
            lowLimitVel = Api.Out<double>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetMioProp(int deviceID, int axisID, EEcmMioPropId eEcmMioPropId, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, eEcmMioPropId };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetMioProp", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetOperMode(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetOperMode", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetSoftLimit(int deviceID, int axisID, ref int softLimitEnable, ref double softLimitN, ref double softLimitP, ref int softLimitStopMode, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, softLimitEnable, softLimitN, softLimitP, softLimitStopMode };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetSoftLimit", a_, 60, -1, out int e_);
            softLimitEnable = Api.Out<int>(a_[2]);
            softLimitN = Api.Out<double>(a_[3]);
            softLimitP = Api.Out<double>(a_[4]);
            softLimitStopMode = Api.Out<int>(a_[5]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetSpeedPatt(int deviceID, int axisID, ref int axisSpeedMode, ref double axisSpeed, ref double axisSpeed4, ref double axisSpeed5, ref double axisSpeed6, ref double axisSpeed7, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, axisSpeedMode, axisSpeed, axisSpeed4, axisSpeed5, axisSpeed6, axisSpeed7 };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetSpeedPatt", a_, 252, -1, out int e_);
            axisSpeedMode = Api.Out<int>(a_[2]);
            axisSpeed = Api.Out<double>(a_[3]);
            axisSpeed4 = Api.Out<double>(a_[4]);
            axisSpeed5 = Api.Out<double>(a_[5]);
            axisSpeed6 = Api.Out<double>(a_[6]);
            axisSpeed7 = Api.Out<double>(a_[7]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetSpeedPatt_Time(int deviceID, int axisID, ref int axisSpeedMode, ref double axisSpeed, ref double axisSpeed4, ref double axisSpeed5, ref double axisSpeed6, ref double axisSpeed7, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, axisSpeedMode, axisSpeed, axisSpeed4, axisSpeed5, axisSpeed6, axisSpeed7 };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetSpeedPatt_Time", a_, 252, -1, out int e_);
            axisSpeedMode = Api.Out<int>(a_[2]);
            axisSpeed = Api.Out<double>(a_[3]);
            axisSpeed4 = Api.Out<double>(a_[4]);
            axisSpeed5 = Api.Out<double>(a_[5]);
            axisSpeed6 = Api.Out<double>(a_[6]);
            axisSpeed7 = Api.Out<double>(a_[7]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetSyncOtherEnable(int deviceID, int axisID, ref bool syncEnable, ref bool tempBool, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, syncEnable, tempBool };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetSyncOtherEnable", a_, 12, -1, out int e_);
            syncEnable = Api.Out<bool>(a_[2]);
            tempBool = Api.Out<bool>(a_[3]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetSyncOtherEnv(int deviceID, int axisID, ref int syncAxis, ref int syncType, ref int syncMethod, ref double syncPosition, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, syncAxis, syncType, syncMethod, syncPosition };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetSyncOtherEnv", a_, 60, -1, out int e_);
            syncAxis = Api.Out<int>(a_[2]);
            syncType = Api.Out<int>(a_[3]);
            syncMethod = Api.Out<int>(a_[4]);
            syncPosition = Api.Out<double>(a_[5]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static byte ecmSxCfg_GetTouchProbeFunc(int id, int id1, byte tpTarget, ref int errorCode)
        {
            var a_ = new object[] { id, id1, tpTarget };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetTouchProbeFunc", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<byte>(v_, e_, false);
        }

        public static double ecmSxCfg_GetUnitDist(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetUnitDist", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static double ecmSxCfg_GetUnitSpeed(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetUnitSpeed", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static bool ecmSxCfg_PosCorr_GetEnable(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxCfg_PosCorr_GetEnable", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmSxCfg_PosCorr_SetEnable(int id, int id1, bool @true, ref int errorCode)
        {
            var a_ = new object[] { id, id1, @true };
            var v_ = Api.Call(Bus, "ecmSxCfg_PosCorr_SetEnable", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_PosCorr_SetTableData(int id, int id1, int i, double cmdPos, double actMotPos, ref int errorCode)
        {
            var a_ = new object[] { id, id1, i, cmdPos, actMotPos };
            var v_ = Api.Call(Bus, "ecmSxCfg_PosCorr_SetTableData", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_PosCorr_SetTableSize(int id, int id1, int count, ref int errorCode)
        {
            var a_ = new object[] { id, id1, count };
            var v_ = Api.Call(Bus, "ecmSxCfg_PosCorr_SetTableSize", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_Ring_GetDirMode(int deviceID, int axisID, out int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxCfg_Ring_GetDirMode", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmSxCfg_Ring_GetEnable(int deviceID, int axisID, out int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxCfg_Ring_GetEnable", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmSxCfg_Ring_GetPosRange(int deviceID, int axisID, out int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxCfg_Ring_GetPosRange", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_Ring_SetDirMode(int deviceID, int axisID, int value, out int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_Ring_SetDirMode", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_Ring_SetEnable(int deviceID, int axisID, bool value, out int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_Ring_SetEnable", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_Ring_SetPosRange(int deviceID, int axisID, int value, out int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_Ring_SetPosRange", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetJerkRatio(int deviceID, int axisID, double axisSpeed, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, axisSpeed };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetJerkRatio", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetMastInp(int deviceID, int axisID, bool value, double masterInpositionRange, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value, masterInpositionRange };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetMastInp", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetMaxProfSpdOfCT(int deviceID, int axisID, int value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetMaxProfSpdOfCT", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetMaxSpdOfCT(int deviceID, int axisID, uint value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetMaxSpdOfCT", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetMinAccDecTime(int id, int id1, double minAccTime, double minDecTime, double lowLimitVel, ref int errorCode)
        {
            var a_ = new object[] { id, id1, minAccTime, minDecTime, lowLimitVel };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetMinAccDecTime", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetMioProp(int deviceID, int axisID, EEcmMioPropId eEcmMioPropId, int value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, eEcmMioPropId, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetMioProp", a_, 0, 3, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetOperMode(int deviceID, int axisID, EEcmOperMode p2, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, p2 };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetOperMode", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetSoftLimit(int deviceID, int axisID, int softLimitEnable, double softLimitN, double softLimitP, int softLimitStopMode, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, softLimitEnable, softLimitN, softLimitP, softLimitStopMode };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetSoftLimit", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetSpeedPatt(int deviceID, int axisID, int axisSpeedMode, double axisSpeed, double axisSpeed4, double axisSpeed5, double axisSpeed6, double axisSpeed7, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, axisSpeedMode, axisSpeed, axisSpeed4, axisSpeed5, axisSpeed6, axisSpeed7 };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetSpeedPatt", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetSpeedPatt_Time(int deviceID, int axisID, int axisSpeedMode, double axisSpeed, double axisSpeed4, double axisSpeed5, double axisSpeed6, double axisSpeed7, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, axisSpeedMode, axisSpeed, axisSpeed4, axisSpeed5, axisSpeed6, axisSpeed7 };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetSpeedPatt_Time", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetSyncOtherEnable(int deviceID, int axisID, bool value, bool @false, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value, @false };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetSyncOtherEnable", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetSyncOtherEnv(int deviceID, int axisID, int syncAxis, int syncType, int syncMethod, double syncPosition, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, syncAxis, syncType, syncMethod, syncPosition };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetSyncOtherEnv", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetTouchProbeFunc(int deviceID, int axisID, byte extStopChannel, byte x01, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, extStopChannel, x01 };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetTouchProbeFunc", a_, 0, 3, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetUnitDist(int deviceID, int axisID, double value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetUnitDist", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetUnitSpeed(int deviceID, int axisID, double value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetUnitSpeed", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpCont_GetOutSts(int id, int axisID, out int i, out double recentCompVal, out int errorCode)
        {
            var a_ = new object[] { id, axisID, default(int), default(double) };
            var v_ = Api.Call(Bus, "ecmSxCmpCont_GetOutSts", a_, 12, -1, out int e_);
            i = Api.Out<int>(a_[2]);
            recentCompVal = Api.Out<double>(a_[3]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpCont_GetTableData(int id, int axisID, int p2, ref int source, ref int method, ref double cmpData, ref int logic, ref int duration, ref int errorCode)
        {
            var a_ = new object[] { id, axisID, p2, source, method, cmpData, logic, duration };
            var v_ = Api.Call(Bus, "ecmSxCmpCont_GetTableData", a_, 248, -1, out int e_);
            source = Api.Out<int>(a_[3]);
            method = Api.Out<int>(a_[4]);
            cmpData = Api.Out<double>(a_[5]);
            logic = Api.Out<int>(a_[6]);
            duration = Api.Out<int>(a_[7]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpCont_ResetOutSts(int id, int axisID, out int errorCode)
        {
            var a_ = new object[] { id, axisID };
            var v_ = Api.Call(Bus, "ecmSxCmpCont_ResetOutSts", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpCont_SetActTblIdx(int id, int axisID, int p2, out int errorCode)
        {
            var a_ = new object[] { id, axisID, p2 };
            var v_ = Api.Call(Bus, "ecmSxCmpCont_SetActTblIdx", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpCont_SetEnable(int id, int axisID, bool @true, int outChannel, out int errorCode)
        {
            var a_ = new object[] { id, axisID, @true, outChannel };
            var v_ = Api.Call(Bus, "ecmSxCmpCont_SetEnable", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpCont_SetTableData(int id, int axisID, int j, int source, int method, double buff, int logic, int duration, out int errorCode)
        {
            var a_ = new object[] { id, axisID, j, source, method, buff, logic, duration };
            var v_ = Api.Call(Bus, "ecmSxCmpCont_SetTableData", a_, 0, 3, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpCont_SetTableSize(int id, int axisID, int count, out int errorCode)
        {
            var a_ = new object[] { id, axisID, count };
            var v_ = Api.Call(Bus, "ecmSxCmpCont_SetTableSize", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpOne_GetEnv(int id, int axisID, ref int source, ref int method, ref double cmpData, ref int logic, ref int duration, ref int errorCode)
        {
            var a_ = new object[] { id, axisID, source, method, cmpData, logic, duration };
            var v_ = Api.Call(Bus, "ecmSxCmpOne_GetEnv", a_, 124, -1, out int e_);
            source = Api.Out<int>(a_[2]);
            method = Api.Out<int>(a_[3]);
            cmpData = Api.Out<double>(a_[4]);
            logic = Api.Out<int>(a_[5]);
            duration = Api.Out<int>(a_[6]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpOne_SetEnable(int id, int axisID, bool @true, int outChannel, out int errorCode)
        {
            var a_ = new object[] { id, axisID, @true, outChannel };
            var v_ = Api.Call(Bus, "ecmSxCmpOne_SetEnable", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpOne_SetEnv(int id, int axisID, int source, int method, double toDouble, int logic, int duration, out int errorCode)
        {
            var a_ = new object[] { id, axisID, source, method, toDouble, logic, duration };
            var v_ = Api.Call(Bus, "ecmSxCmpOne_SetEnv", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpOne_SetHandler_MSG(int id, int axisID, int handlerType, IntPtr handle, long u, IntPtr handle5, out int errorCode)
        {
            var a_ = new object[] { id, axisID, handlerType, handle, u, handle5 };
            var v_ = Api.Call(Bus, "ecmSxCmpOne_SetHandler_MSG", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCtl_ResetAlm(int deviceID, int id, ref int errorCode)
        {
            var a_ = new object[] { deviceID, id };
            var v_ = Api.Call(Bus, "ecmSxCtl_ResetAlm", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCtl_SetSvon(int deviceID, int axisID, int p2, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, p2 };
            var v_ = Api.Call(Bus, "ecmSxCtl_SetSvon", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_GetTargVel(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxMot_GetTargVel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_Move(int deviceID, int id, double distance, ref int errorCode)
        {
            var a_ = new object[] { deviceID, id, distance };
            var v_ = Api.Call(Bus, "ecmSxMot_Move", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_MoveStart(int deviceID, int id, double distance, ref int errorCode)
        {
            var a_ = new object[] { deviceID, id, distance };
            var v_ = Api.Call(Bus, "ecmSxMot_MoveStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_MoveTo(int deviceID, int id, double position, ref int errorCode)
        {
            var a_ = new object[] { deviceID, id, position };
            var v_ = Api.Call(Bus, "ecmSxMot_MoveTo", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_MoveToStart(int deviceID, int id, double position, ref int errorCode)
        {
            var a_ = new object[] { deviceID, id, position };
            var v_ = Api.Call(Bus, "ecmSxMot_MoveToStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_MoveTo_NB(int deviceID, int id, double position, ref int errorCode)
        {
            var a_ = new object[] { deviceID, id, position };
            var v_ = Api.Call(Bus, "ecmSxMot_MoveTo_NB", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_Move_NB(int deviceID, int id, double distance, ref int errorCode)
        {
            var a_ = new object[] { deviceID, id, distance };
            var v_ = Api.Call(Bus, "ecmSxMot_Move_NB", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_OverrideSpeed(int deviceID, int id, ref int errorCode)
        {
            var a_ = new object[] { deviceID, id };
            var v_ = Api.Call(Bus, "ecmSxMot_OverrideSpeed", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_SetTargTorq(int deviceID, int axisID, int value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmSxMot_SetTargTorq", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_SetTargVel(int deviceID, int axisID, int value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmSxMot_SetTargVel", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_Stop(int deviceID, int id, int p2, int isWaitComplete, ref int errorCode)
        {
            var a_ = new object[] { deviceID, id, p2, isWaitComplete };
            var v_ = Api.Call(Bus, "ecmSxMot_Stop", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_Stop_FF(int deviceID, int id, int p2, ref int errorCode)
        {
            var a_ = new object[] { deviceID, id, p2 };
            var v_ = Api.Call(Bus, "ecmSxMot_Stop_FF", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_VMoveStart(int deviceID, int id, int direction, ref int errorCode)
        {
            var a_ = new object[] { deviceID, id, direction };
            var v_ = Api.Call(Bus, "ecmSxMot_VMoveStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmSxSD_GetEnable(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxSD_GetEnable", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmSxSD_GetInputEnv(int deviceID, int axisID, ref uint sdlogicBitAddr, ref bool sdInvertLogic, ref int sdFilterCount, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, sdlogicBitAddr, sdInvertLogic, sdFilterCount };
            var v_ = Api.Call(Bus, "ecmSxSD_GetInputEnv", a_, 28, -1, out int e_);
            sdlogicBitAddr = Api.Out<uint>(a_[2]);
            sdInvertLogic = Api.Out<bool>(a_[3]);
            sdFilterCount = Api.Out<int>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmSxSD_GetLatchMode(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxSD_GetLatchMode", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmSxSD_GetOffset(int deviceID, int axisID, ref int sdOffsetType, ref double sdOffset, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, sdOffsetType, sdOffset };
            var v_ = Api.Call(Bus, "ecmSxSD_GetOffset", a_, 12, -1, out int e_);
            sdOffsetType = Api.Out<int>(a_[2]);
            sdOffset = Api.Out<double>(a_[3]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecmSxSD_GetSpeed(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxSD_GetSpeed", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static int ecmSxSD_SetEnable(int deviceID, int axisID, bool value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmSxSD_SetEnable", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSD_SetInputEnv(int deviceID, int axisID, uint sdlogicBitAddr, bool sdInvertLogic, int sdFilterCount, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, sdlogicBitAddr, sdInvertLogic, sdFilterCount };
            var v_ = Api.Call(Bus, "ecmSxSD_SetInputEnv", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSD_SetLatchMode(int deviceID, int axisID, bool value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmSxSD_SetLatchMode", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSD_SetOffset(int deviceID, int axisID, int value, double sdOffset, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value, sdOffset };
            var v_ = Api.Call(Bus, "ecmSxSD_SetOffset", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSD_SetSpeed(int deviceID, int axisID, double value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmSxSD_SetSpeed", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSt_GetCount(int deviceID, int axisID, int p2, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, p2 };
            var v_ = Api.Call(Bus, "ecmSxSt_GetCount", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecmSxSt_GetCurSpeed(int deviceID, int axisID, int p2, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, p2 };
            var v_ = Api.Call(Bus, "ecmSxSt_GetCurSpeed", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static double ecmSxSt_GetCurTorque(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxSt_GetCurTorque", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static ushort ecmSxSt_GetDI(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxSt_GetDI", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<ushort>(v_, e_, false);
        }

        public static ushort ecmSxSt_GetFlags(int deviceID, int axisID, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID };
            var v_ = Api.Call(Bus, "ecmSxSt_GetFlags", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<ushort>(v_, e_, false);
        }

        public static int ecmSxSt_GetLmMapIdx(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxSt_GetLmMapIdx", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSt_GetMotState(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxSt_GetMotState", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecmSxSt_GetPosition(int deviceID, int axisID, int p2, out int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, p2 };
            var v_ = Api.Call(Bus, "ecmSxSt_GetPosition", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static int ecmSxSt_GetPtmMapIdx(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxSt_GetPtmMapIdx", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecmSxSt_GetTouchProbePos(int id, int id1, int tpTarget, ref int errorCode)
        {
            var a_ = new object[] { id, id1, tpTarget };
            var v_ = Api.Call(Bus, "ecmSxSt_GetTouchProbePos", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static byte ecmSxSt_GetTouchProbeSts(int id, int id1, int tpTarget, ref int errorCode)
        {
            var a_ = new object[] { id, id1, tpTarget };
            var v_ = Api.Call(Bus, "ecmSxSt_GetTouchProbeSts", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<byte>(v_, e_, false);
        }

        public static byte ecmSxSt_IsBusy(int deviceID, int id, ref int errorCode)
        {
            var a_ = new object[] { deviceID, id };
            var v_ = Api.Call(Bus, "ecmSxSt_IsBusy", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<byte>(v_, e_, false);
        }

        public static int ecmSxSt_IsConnected(int id, int i, out int connectState, out int errorCode)
        {
            var a_ = new object[] { id, i, default(int) };
            var v_ = Api.Call(Bus, "ecmSxSt_IsConnected", a_, 4, -1, out int e_);
            connectState = Api.Out<int>(a_[2]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSt_SetCount(int deviceID, int axisID, int value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmSxSt_SetCount", a_, 0, 3, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSt_SetPosition(int deviceID, int axisID, double value, ref int errorCode)
        {
            var a_ = new object[] { deviceID, axisID, value };
            var v_ = Api.Call(Bus, "ecmSxSt_SetPosition", a_, 0, 3, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }
    }
}
