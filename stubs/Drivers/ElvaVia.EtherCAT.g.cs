// Stand-in for the EtherCAT master driver (008's version, its structs inside the class) (a device): the members its callers use, over the simulated machine
// (Machine.cs, machine.txt). Generated from the call sites; each call runs in Api.Call by its name.
using System;
using System.Text;
using Drivers;

namespace ElvaVia.EtherCAT
{
    public partial class SafeNativeMethods
    {
        const string Bus = "EtherCAT";

        public enum EEcInfoID
        {
            ecINFO_ID_LAST_ALSTATUS_CODE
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
            ecmMPID_SVOFF_MOVE_MODE,
            ecmMPID_SWL_STOP_MODE
        }

        public enum EEcmOperMode
        {
            
        }

        public enum EEcmPtmSts
        {
            ecmPTM_STS_DISABLED,
            ecmPTM_STS_RUN_COMPT
        }

        // an axis's input PDO as the master driver lays it out (the layout 004's TelmeTro/EcDataStruct.cs declares)
        public struct TEcmInPDO_AxisType0
        {
            public ushort PDOTypeID;
            public short Mst;
            public TEcmSxSt_Flags Flags;
            public TEcmSxSt_DI DI;
            public int CmdCnt, FeedCnt, CmdVel, FeedVel;
        }

        // an axis's input PDO as the master driver lays it out (the layout 004's TelmeTro/EcDataStruct.cs declares)
        public struct TEcmInPDO_AxisType1
        {
            public short Mst;
            public TEcmSxSt_Flags Flags;
            public TEcmSxSt_DI DI;
            public int CmdCnt, FeedCnt, CmdVel, FeedVel;
            public short Torque;
        }

        // an axis's input PDO as the master driver lays it out (the layout 004's TelmeTro/EcDataStruct.cs declares)
        public struct TEcmInPDO_AxisType2
        {
            public short Mst;
            public TEcmSxSt_Flags Flags;
            public TEcmSxSt_DI DI;
            public int CmdCnt, FeedCnt, CmdVel, FeedVel;
            public short Torque;
            public int TouchProbPos1;
        }

        // an axis's input PDO as the master driver lays it out (the layout 004's TelmeTro/EcDataStruct.cs declares)
        public struct TEcmInPDO_AxisType3
        {
            public short Mst;
            public TEcmSxSt_Flags Flags;
            public TEcmSxSt_DI DI;
            public int CmdCnt, FeedCnt, CmdVel, FeedVel;
            public short Torque;
            public int TouchProbPos1;
        }

        public static int InitializeComponent()
        {
            var a_ = new object[] {  };
            var v_ = Api.Call(Bus, "InitializeComponent", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int SetAioScale(ref int aiChanMap, ushort aioScaleNo)
        {
            var a_ = new object[] { aiChanMap, aioScaleNo };
            var v_ = Api.Call(Bus, "SetAioScale", a_, 1, -1, out int e_);
            aiChanMap = Api.Out<int>(a_[0]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int SetupButtonBySlot<T0>(T0 slave)
        {
            var a_ = new object[] { slave };
            var v_ = Api.Call(Bus, "SetupButtonBySlot", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ecCfgFile_Download(string filePath, int devIdx, int net, ref int errorCode)
        {
            var a_ = new object[] { filePath, devIdx, net };
            var v_ = Api.Call(Bus, "ecCfgFile_Download", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecCfg_End(int net, bool @false, ref int errorCode)
        {
            var a_ = new object[] { net, @false };
            var v_ = Api.Call(Bus, "ecCfg_End", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecCfg_GetNetConfig<T1>(int net, ref T1 netConfig, ref int errorCode)
        {
            var a_ = new object[] { net, netConfig };
            var v_ = Api.Call(Bus, "ecCfg_GetNetConfig", a_, 2, -1, out int e_);
            netConfig = Api.Out<T1>(a_[1]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecCfg_GetSlaveConfig(int net, int index, ref TEcSlaveCfg slaveCfg, ref int errorCode)
        {
            var a_ = new object[] { net, index, slaveCfg };
            var v_ = Api.Call(Bus, "ecCfg_GetSlaveConfig", a_, 4, -1, out int e_);
            slaveCfg = Api.Out<TEcSlaveCfg>(a_[2]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecCfg_SetNetConfig(int net, ref TEcNetConfig netConfig, ref int errorCode)
        {
            var a_ = new object[] { net, netConfig };
            var v_ = Api.Call(Bus, "ecCfg_SetNetConfig", a_, 2, 1, out int e_);
            netConfig = Api.Out<TEcNetConfig>(a_[1]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecDCNS_AbortSearch(int id, ref int errorCode)
        {
            var a_ = new object[] { id };
            var v_ = Api.Call(Bus, "ecDCNS_AbortSearch", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecDCNS_GetProgressInfo(int id, ref TEcDCNSProgress state, ref int errorCode)
        {
            var a_ = new object[] { id, state };
            var v_ = Api.Call(Bus, "ecDCNS_GetProgressInfo", a_, 2, -1, out int e_);
            state = Api.Out<TEcDCNSProgress>(a_[1]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecDCNS_ResetPortClose(int id, ref int errorCode)
        {
            var a_ = new object[] { id };
            var v_ = Api.Call(Bus, "ecDCNS_ResetPortClose", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecDCNS_SetEnableAutoRecoverClosedPort(int id, bool @false, ref int errorCode)
        {
            var a_ = new object[] { id, @false };
            var v_ = Api.Call(Bus, "ecDCNS_SetEnableAutoRecoverClosedPort", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecDCNS_StartSearch(int id, bool @true, int p2, ref int errorCode)
        {
            var a_ = new object[] { id, @true, p2 };
            var v_ = Api.Call(Bus, "ecDCNS_StartSearch", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecDlog_DumpMemoryLog2(char[] toCharArray, ref int errorCode)
        {
            var a_ = new object[] { toCharArray };
            var v_ = Api.Call(Bus, "ecDlog_DumpMemoryLog2", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecDlog_GetLogLevel(ref int errorCode)
        {
            var a_ = new object[] {  };
            var v_ = Api.Call(Bus, "ecDlog_GetLogLevel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static uint ecDlog_GetLogMemSize(ref int errorCode)
        {
            var a_ = new object[] {  };
            var v_ = Api.Call(Bus, "ecDlog_GetLogMemSize", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static int ecDlog_GetLogType(ref int errorCode)
        {
            var a_ = new object[] {  };
            var v_ = Api.Call(Bus, "ecDlog_GetLogType", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecDlog_GetMemoryLogSts(ref ulong bufSize, ref ulong logCount, ref int errorCode)
        {
            var a_ = new object[] { bufSize, logCount };
            var v_ = Api.Call(Bus, "ecDlog_GetMemoryLogSts", a_, 3, -1, out int e_);
            bufSize = Api.Out<ulong>(a_[0]);
            logCount = Api.Out<ulong>(a_[1]);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecDlog_SetLogLevel(int logLevel, ref int errorCode)
        {
            var a_ = new object[] { logLevel };
            var v_ = Api.Call(Bus, "ecDlog_SetLogLevel", a_, 0, 0, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecDlog_SetLogMemSize(int bufferSize, ref int errorCode)
        {
            var a_ = new object[] { bufferSize };
            var v_ = Api.Call(Bus, "ecDlog_SetLogMemSize", a_, 0, 0, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecDlog_SetLogType(int logType, ref int errorCode)
        {
            var a_ = new object[] { logType };
            var v_ = Api.Call(Bus, "ecDlog_SetLogType", a_, 0, 0, out int e_);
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

        public static int ecNet_CheckReverseConnections(int net, ref int scanSlaveCount, ref int errorCode)
        {
            var a_ = new object[] { net, scanSlaveCount };
            var v_ = Api.Call(Bus, "ecNet_CheckReverseConnections", a_, 2, -1, out int e_);
            scanSlaveCount = Api.Out<int>(a_[1]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_DCMeas_Abort(int net, ref int errorCode)
        {
            var a_ = new object[] { net };
            var v_ = Api.Call(Bus, "ecNet_DCMeas_Abort", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_DCMeas_GetSlaveInfo_A(int net, int index, ref TEcDCMeasInfoOfSlv dcDelayTime, ref int errorCode)
        {
            var a_ = new object[] { net, index, dcDelayTime };
            var v_ = Api.Call(Bus, "ecNet_DCMeas_GetSlaveInfo_A", a_, 4, -1, out int e_);
            dcDelayTime = Api.Out<TEcDCMeasInfoOfSlv>(a_[2]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_DCMeas_GetStatus(int net, ref int errorCode)
        {
            var a_ = new object[] { net };
            var v_ = Api.Call(Bus, "ecNet_DCMeas_GetStatus", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecNet_DCMeas_IsBusy(int net, ref int errorCode)
        {
            var a_ = new object[] { net };
            var v_ = Api.Call(Bus, "ecNet_DCMeas_IsBusy", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecNet_DCMeas_Start(int net, ref int errorCode)
        {
            var a_ = new object[] { net };
            var v_ = Api.Call(Bus, "ecNet_DCMeas_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_FWDnld_GetSts(int devIdList, ref TEcFwuStatus fwuState, ref int errorCode)
        {
            var a_ = new object[] { devIdList, fwuState };
            var v_ = Api.Call(Bus, "ecNet_FWDnld_GetSts", a_, 2, -1, out int e_);
            fwuState = Api.Out<TEcFwuStatus>(a_[1]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_FWDnld_Process(int netID, string filePath, bool @true, ref int errorCode)
        {
            var a_ = new object[] { netID, filePath, @true };
            var v_ = Api.Call(Bus, "ecNet_FWDnld_Process", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_FWUpld_GetFileInfo(int deviceID, ref TEcFwuFileInfo info, ref int errorCode)
        {
            var a_ = new object[] { deviceID, info };
            var v_ = Api.Call(Bus, "ecNet_FWUpld_GetFileInfo", a_, 2, -1, out int e_);
            info = Api.Out<TEcFwuFileInfo>(a_[1]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_FWUpld_GetSts(int devIdList, ref TEcFwuStatus fwuState, ref int errorCode)
        {
            var a_ = new object[] { devIdList, fwuState };
            var v_ = Api.Call(Bus, "ecNet_FWUpld_GetSts", a_, 2, -1, out int e_);
            fwuState = Api.Out<TEcFwuStatus>(a_[1]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_FWUpld_Process(int devIdList, string filePathToUpload, ref int errorCode)
        {
            var a_ = new object[] { devIdList, filePathToUpload };
            var v_ = Api.Call(Bus, "ecNet_FWUpld_Process", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecNet_FwReset(int id, ref int errorCode)
        {
            var a_ = new object[] { id };
            var v_ = Api.Call(Bus, "ecNet_FwReset", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static EEcAlState ecNet_GetAlState(int net, ref int errorCode)
        {
            var a_ = new object[] { net };
            var v_ = Api.Call(Bus, "ecNet_GetAlState", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<EEcAlState>(v_, e_, false);
        }

        public static uint ecNet_GetCfgSlaveCount(int net, ref int errorCode)
        {
            var a_ = new object[] { net };
            var v_ = Api.Call(Bus, "ecNet_GetCfgSlaveCount", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static uint ecNet_GetCycleProcessTime(int net, int p1, ref int errorCode)
        {
            var a_ = new object[] { net, p1 };
            var v_ = Api.Call(Bus, "ecNet_GetCycleProcessTime", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static int ecNet_GetDevIdx(int net)
        {
            var a_ = new object[] { net };
            var v_ = Api.Call(Bus, "ecNet_GetDevIdx", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ecNet_GetLocNetIdx(int net)
        {
            var a_ = new object[] { net };
            var v_ = Api.Call(Bus, "ecNet_GetLocNetIdx", a_, 0, -1, out int e_);
            return Api.Ret<int>(v_, e_, true);
        }

        public static bool ecNet_GetVerInfo(int id, ref TEcFileVerInfo_SDK verInfoLib, ref TEcFileVerInfo_WDM verInfoDrv, ref TEcFileVerInfo_FW verInfoFirm, ref int errorCode)
        {
            var a_ = new object[] { id, verInfoLib, verInfoDrv, verInfoFirm };
            var v_ = Api.Call(Bus, "ecNet_GetVerInfo", a_, 14, -1, out int e_);
            verInfoLib = Api.Out<TEcFileVerInfo_SDK>(a_[1]);
            verInfoDrv = Api.Out<TEcFileVerInfo_WDM>(a_[2]);
            verInfoFirm = Api.Out<TEcFileVerInfo_FW>(a_[3]);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static bool ecNet_IsBootCompt(int net, ref int errorCode)
        {
            var a_ = new object[] { net };
            var v_ = Api.Call(Bus, "ecNet_IsBootCompt", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static uint ecNet_ScanSlaves(int net, ref int errorCode)
        {
            var a_ = new object[] { net };
            var v_ = Api.Call(Bus, "ecNet_ScanSlaves", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static int ecNet_SetAlState(int net, object iNITIAL, ref int errorCode)
        {
            var a_ = new object[] { net, iNITIAL };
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

        public static int ecNet_SetEnableSTM(int net, bool @true, ref int errorCode)
        {
            var a_ = new object[] { net, @true };
            var v_ = Api.Call(Bus, "ecNet_SetEnableSTM", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecNet_SlvComErrSum_ClearAll(int netID, ref int errorCode)
        {
            var a_ = new object[] { netID };
            var v_ = Api.Call(Bus, "ecNet_SlvComErrSum_ClearAll", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_ClearComErrSum_A(int netID, int rowIndex, ref int errorCode)
        {
            var a_ = new object[] { netID, rowIndex };
            var v_ = Api.Call(Bus, "ecSlv_ClearComErrSum_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static EEcAlState ecSlv_GetAlState(int netID, ushort physAddr, ref int errorCode)
        {
            var a_ = new object[] { netID, physAddr };
            var v_ = Api.Call(Bus, "ecSlv_GetAlState", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<EEcAlState>(v_, e_, false);
        }

        public static EEcAlState ecSlv_GetAlState_A(int net, int index, ref int errorCode)
        {
            var a_ = new object[] { net, index };
            var v_ = Api.Call(Bus, "ecSlv_GetAlState_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<EEcAlState>(v_, e_, false);
        }

        public static int ecSlv_GetComErrSum_A(int netID, ushort index, ref int errorCode)
        {
            var a_ = new object[] { netID, index };
            var v_ = Api.Call(Bus, "ecSlv_GetComErrSum_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static IntPtr ecSlv_InPDO_GetBufPtr(int netIndex, ushort physAddr, int p2, ref int errorCode)
        {
            var a_ = new object[] { netIndex, physAddr, p2 };
            var v_ = Api.Call(Bus, "ecSlv_InPDO_GetBufPtr", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<IntPtr>(v_, e_, false);
        }

        public static bool ecSlv_IsReverseConnected_A(int net, ushort index, ref int errorCode)
        {
            var a_ = new object[] { net, index };
            var v_ = Api.Call(Bus, "ecSlv_IsReverseConnected_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static IntPtr ecSlv_OutPDO_GetBufPtr(int netIndex, ushort physAddr, int p2, ref int errorCode)
        {
            var a_ = new object[] { netIndex, physAddr, p2 };
            var v_ = Api.Call(Bus, "ecSlv_OutPDO_GetBufPtr", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<IntPtr>(v_, e_, false);
        }

        public static int ecSlv_OutPDO_SetInitValMode(int id, ushort physAddr, byte oi, int outPdoInitMode, ref int errorCode)
        {
            var a_ = new object[] { id, physAddr, oi, outPdoInitMode };
            var v_ = Api.Call(Bus, "ecSlv_OutPDO_SetInitValMode", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_ReadCoeSdo(int netID, ushort physAddr, int xF010, int p3, int isComptAccess, int p5, ref int nCount, ref int errorCode)
        {
            var a_ = new object[] { netID, physAddr, xF010, p3, isComptAccess, p5, nCount };
            var v_ = Api.Call(Bus, "ecSlv_ReadCoeSdo", a_, 64, -1, out int e_);
            nCount = Api.Out<int>(a_[6]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_ReadCoeSdo_A(int net, int slaveIndex, int x2021, int x01, int isComptAccess, int p5, ref int alarmCode, ref int errorCode)
        {
            var a_ = new object[] { net, slaveIndex, x2021, x01, isComptAccess, p5, alarmCode };
            var v_ = Api.Call(Bus, "ecSlv_ReadCoeSdo_A", a_, 64, -1, out int e_);
            alarmCode = Api.Out<int>(a_[6]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_WriteCoeSdo(int netID, ushort physAddr, int index, int subIndex, int isComptAccess, int dataSize, ref int pBuf, ref int errorCode)
        {
            var a_ = new object[] { netID, physAddr, index, subIndex, isComptAccess, dataSize, pBuf };
            var v_ = Api.Call(Bus, "ecSlv_WriteCoeSdo", a_, 64, 6, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_GetTypeInfo_A(int netID, ushort slaveIndex, ref TEcSlvTypeInfo slvInfo, ref int errorCode)
        {
            var a_ = new object[] { netID, slaveIndex, slvInfo };
            var v_ = Api.Call(Bus, "ecSlv_GetTypeInfo_A", a_, 4, -1, out int e_);
            slvInfo = Api.Out<TEcSlvTypeInfo>(a_[2]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecaiGetChanVal_F(int netID, uint channel, ref int errorCode)
        {
            var a_ = new object[] { netID, channel };
            var v_ = Api.Call(Bus, "ecaiGetChanVal_F", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static int ecaoSetChanVal_F(int netID, uint channel, double value, ref int errorCode)
        {
            var a_ = new object[] { netID, channel, value };
            var v_ = Api.Call(Bus, "ecaoSetChanVal_F", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_ReadCoeSdo_A_Ptr(int net, int slaveIndex, int x10F3, int x02, int isComptAccess, int p5, ref IntPtr pBuf, ref int errorCode)
        {
            var a_ = new object[] { net, slaveIndex, x10F3, x02, isComptAccess, p5, pBuf };
            var v_ = Api.Call(Bus, "ecSlv_ReadCoeSdo_A_Ptr", a_, 64, -1, out int e_);
            pBuf = Api.Out<IntPtr>(a_[6]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_ReadEEPR_A<T6>(int net, int slave, int eeprAddr, int p3, ref int pBuf, ref int errorCode, T6 cMD)
        {
            var a_ = new object[] { net, slave, eeprAddr, p3, pBuf, errorCode, cMD };
            var v_ = Api.Call(Bus, "ecSlv_ReadEEPR_A", a_, 48, -1, out int e_);
            pBuf = Api.Out<int>(a_[4]);
            errorCode = Api.Out<int>(a_[5]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static ushort ecSlv_ReadReg134ID_A(int net, int index, ref int errorCode)
        {
            var a_ = new object[] { net, index };
            var v_ = Api.Call(Bus, "ecSlv_ReadReg134ID_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<ushort>(v_, e_, false);
        }

        public static int ecSlv_ReadReg_A(int net, int index, int x110, int @sizeof, ref int alias, ref int result)
        {
            var a_ = new object[] { net, index, x110, @sizeof, alias, result };
            var v_ = Api.Call(Bus, "ecSlv_ReadReg_A", a_, 48, -1, out int e_);
            alias = Api.Out<int>(a_[4]);
            result = Api.Out<int>(a_[5]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ecSlv_ReadReg_A<T6>(int net, int slave, int regAddr, int p3, ref int value, ref int errorCode, T6 cMD)
        {
            var a_ = new object[] { net, slave, regAddr, p3, value, errorCode, cMD };
            var v_ = Api.Call(Bus, "ecSlv_ReadReg_A", a_, 48, -1, out int e_);
            value = Api.Out<int>(a_[4]);
            errorCode = Api.Out<int>(a_[5]);
            return Api.Ret<int>(v_, e_, true);
        }

        public static int ecSlv_RenewCrcOfEEPR_A(int net, int slaveIndex, ref int errorCode)
        {
            var a_ = new object[] { net, slaveIndex };
            var v_ = Api.Call(Bus, "ecSlv_RenewCrcOfEEPR_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_ResetEsc_A(ushort netID, ushort index, ref int errorCode)
        {
            var a_ = new object[] { netID, index };
            var v_ = Api.Call(Bus, "ecSlv_ResetEsc_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_SetAlState_A(int net, int index, object pREOP, ref int errorCode)
        {
            var a_ = new object[] { net, index, pREOP };
            var v_ = Api.Call(Bus, "ecSlv_SetAlState_A", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecSlv_SetInfo_A(int netID, int sid, EEcInfoID eEcInfoID, int p3, ref int errorCode)
        {
            var a_ = new object[] { netID, sid, eEcInfoID, p3 };
            var v_ = Api.Call(Bus, "ecSlv_SetInfo_A", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static ushort ecSlv_SlvIdx2PhysAddr(int net, ushort slaveIndex, ref int errorCode)
        {
            var a_ = new object[] { net, slaveIndex };
            var v_ = Api.Call(Bus, "ecSlv_SlvIdx2PhysAddr", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<ushort>(v_, e_, false);
        }

        public static uint ecdiGetMulti(int netID, uint channel, int numChannels, ref int errorCode)
        {
            var a_ = new object[] { netID, channel, numChannels };
            var v_ = Api.Call(Bus, "ecdiGetMulti", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static uint ecdiGetLogicAddr(int id, uint value, ref int errcode)
        {
            var a_ = new object[] { id, value };
            var v_ = Api.Call(Bus, "ecdiGetLogicAddr", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static int ecdiGetNumChannels(int id, ref int errorCode)
        {
            var a_ = new object[] { id };
            var v_ = Api.Call(Bus, "ecdiGetNumChannels", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static uint ecdiLogBitAddr_FromGlobalChannel(int id, int value, ref int errcode)
        {
            var a_ = new object[] { id, value };
            var v_ = Api.Call(Bus, "ecdiLogBitAddr_FromGlobalChannel", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static int ecdiLogBitAddr_ToGlobalChannel(int id, uint sd_logicBitAddr, ref int errcode)
        {
            var a_ = new object[] { id, sd_logicBitAddr };
            var v_ = Api.Call(Bus, "ecdiLogBitAddr_ToGlobalChannel", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecdiLtc_AddChannel(int id, ushort p1, ref int errorCode)
        {
            var a_ = new object[] { id, p1 };
            var v_ = Api.Call(Bus, "ecdiLtc_AddChannel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecdiLtc_DelChannel(int id, ushort p1, ref int errorCode)
        {
            var a_ = new object[] { id, p1 };
            var v_ = Api.Call(Bus, "ecdiLtc_DelChannel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecdiLtc_GetFilter(int id, ushort p1, ref int errorCode)
        {
            var a_ = new object[] { id, p1 };
            var v_ = Api.Call(Bus, "ecdiLtc_GetFilter", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecdiLtc_GetLogicInvert(int id, ushort p1, ref int errorCode)
        {
            var a_ = new object[] { id, p1 };
            var v_ = Api.Call(Bus, "ecdiLtc_GetLogicInvert", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecdiLtc_GetOnCount(int id, ushort p1, bool @false, ref int errorCode)
        {
            var a_ = new object[] { id, p1, @false };
            var v_ = Api.Call(Bus, "ecdiLtc_GetOnCount", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecdiLtc_IsAddedChannel(int id, ushort p1, ref int errorCode)
        {
            var a_ = new object[] { id, p1 };
            var v_ = Api.Call(Bus, "ecdiLtc_IsAddedChannel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecdiLtc_ResetOnCount(int id, ushort p1, ref int errorCode)
        {
            var a_ = new object[] { id, p1 };
            var v_ = Api.Call(Bus, "ecdiLtc_ResetOnCount", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecdiLtc_SetFilter(int id, ushort p1, int result, ref int errorCode)
        {
            var a_ = new object[] { id, p1, result };
            var v_ = Api.Call(Bus, "ecdiLtc_SetFilter", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecdiLtc_SetLogicInvert(int id, ushort p1, bool isInvert, ref int errorCode)
        {
            var a_ = new object[] { id, p1, isInvert };
            var v_ = Api.Call(Bus, "ecdiLtc_SetLogicInvert", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static uint ecdoGetMulti(int netID, uint channel, int numChannels, ref int errorCode)
        {
            var a_ = new object[] { netID, channel, numChannels };
            var v_ = Api.Call(Bus, "ecdoGetMulti", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static uint ecdoLogBitAddr_FromGlobalChannel(int id, int cmpOutChannel, ref int errorCode)
        {
            var a_ = new object[] { id, cmpOutChannel };
            var v_ = Api.Call(Bus, "ecdoLogBitAddr_FromGlobalChannel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static uint ecdoLogBitAddr_FromLocalChannel(int id, ushort cmpOutSlave, int cmpOutChannel, ref int errorCode)
        {
            var a_ = new object[] { id, cmpOutSlave, cmpOutChannel };
            var v_ = Api.Call(Bus, "ecdoLogBitAddr_FromLocalChannel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static uint ecdoLogBitAddr_FromOnboardChannel(int id, int cmpOutChannel, ref int errorCode)
        {
            var a_ = new object[] { id, cmpOutChannel };
            var v_ = Api.Call(Bus, "ecdoLogBitAddr_FromOnboardChannel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<uint>(v_, e_, false);
        }

        public static int ecdoPutOne(int netID, uint channel, bool state, ref int errorCode)
        {
            var a_ = new object[] { netID, channel, state };
            var v_ = Api.Call(Bus, "ecdoPutOne", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmCollA_GetEnable(int id, int collaIndex, ref int errorCode)
        {
            var a_ = new object[] { id, collaIndex };
            var v_ = Api.Call(Bus, "ecmCollA_GetEnable", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmCollA_GetEnv(int id, int collaIndex, ref int masterAxisID, ref int slaveAxisID, ref int tempSubOrAdd, ref int tempLessOrGrater, ref double tempLimit, ref int errorCode)
        {
            var a_ = new object[] { id, collaIndex, masterAxisID, slaveAxisID, tempSubOrAdd, tempLessOrGrater, tempLimit };
            var v_ = Api.Call(Bus, "ecmCollA_GetEnv", a_, 124, -1, out int e_);
            masterAxisID = Api.Out<int>(a_[2]);
            slaveAxisID = Api.Out<int>(a_[3]);
            tempSubOrAdd = Api.Out<int>(a_[4]);
            tempLessOrGrater = Api.Out<int>(a_[5]);
            tempLimit = Api.Out<double>(a_[6]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmCollA_GetStopMode(int id, int collaIndex, ref bool isMasterDecelStop, ref bool isSlaveDecelStop, ref int errorCode)
        {
            var a_ = new object[] { id, collaIndex, isMasterDecelStop, isSlaveDecelStop };
            var v_ = Api.Call(Bus, "ecmCollA_GetStopMode", a_, 12, -1, out int e_);
            isMasterDecelStop = Api.Out<bool>(a_[2]);
            isSlaveDecelStop = Api.Out<bool>(a_[3]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmCollA_SetEnable(int id, int collaIndex, bool isEnable, ref int errorCode)
        {
            var a_ = new object[] { id, collaIndex, isEnable };
            var v_ = Api.Call(Bus, "ecmCollA_SetEnable", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmCollA_SetEnv(int id, int collaIndex, int masterAxisID, int slaveAxisID, int subOrAdd, int lessOrGrater, double limit, ref int errorCode)
        {
            var a_ = new object[] { id, collaIndex, masterAxisID, slaveAxisID, subOrAdd, lessOrGrater, limit };
            var v_ = Api.Call(Bus, "ecmCollA_SetEnv", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmCollA_SetStopMode(int id, int collaIndex, bool isMasterDecelStop, bool isSlaveDecelStop, ref int errorCode)
        {
            var a_ = new object[] { id, collaIndex, isMasterDecelStop, isSlaveDecelStop };
            var v_ = Api.Call(Bus, "ecmCollA_SetStopMode", a_, 0, 2, out int e_);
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

        public static int ecmGn_GetAxisList(int id, byte[] axes, int p2, ref int errorCode)
        {
            var a_ = new object[] { id, axes, p2 };
            var v_ = Api.Call(Bus, "ecmGn_GetAxisList", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmGn_InitFromFile(int id, char[] file, ref int errorCode)
        {
            var a_ = new object[] { id, file };
            var v_ = Api.Call(Bus, "ecmGn_InitFromFile", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmGn_InitFromFile_old(int id, int axisCount, char[] file, ref int errorCode)
        {
            var a_ = new object[] { id, axisCount, file };
            var v_ = Api.Call(Bus, "ecmGn_InitFromFile_old", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmGn_SlaveIndexToAxis(int netID, int slave, ref int errorCode)
        {
            var a_ = new object[] { netID, slave };
            var v_ = Api.Call(Bus, "ecmGn_SlaveIndexToAxis", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeCfg_GetMode(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmHomeCfg_GetMode", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecmHomeCfg_GetOffset(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmHomeCfg_GetOffset", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static int ecmHomeCfg_GetOption(int id, int id1, EEcmHomeOptID eEcmHomeOptID, ref int errcode)
        {
            var a_ = new object[] { id, id1, eEcmHomeOptID };
            var v_ = Api.Call(Bus, "ecmHomeCfg_GetOption", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeCfg_GetSpeedPatt(int id, int id1, ref int axisHomeSpeedMode, ref double axisHomeWorkSpeed, ref double axisHomeAccSpeed, ref double axisHomeDecSpeed, ref double axisHomeWorkSpeed6, ref int errorCode)
        {
            var a_ = new object[] { id, id1, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed, axisHomeWorkSpeed6 };
            var v_ = Api.Call(Bus, "ecmHomeCfg_GetSpeedPatt", a_, 124, -1, out int e_);
            axisHomeSpeedMode = Api.Out<int>(a_[2]);
            axisHomeWorkSpeed = Api.Out<double>(a_[3]);
            axisHomeAccSpeed = Api.Out<double>(a_[4]);
            axisHomeDecSpeed = Api.Out<double>(a_[5]);
            axisHomeWorkSpeed6 = Api.Out<double>(a_[6]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeCfg_SetMode(int id, int id1, int value, ref int errorCode)
        {
            var a_ = new object[] { id, id1, value };
            var v_ = Api.Call(Bus, "ecmHomeCfg_SetMode", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeCfg_SetOffset(int id, int id1, double value, ref int errorCode)
        {
            var a_ = new object[] { id, id1, value };
            var v_ = Api.Call(Bus, "ecmHomeCfg_SetOffset", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeCfg_SetOption(int id, int id1, EEcmHomeOptID eEcmHomeOptID, int value, ref int errcode)
        {
            var a_ = new object[] { id, id1, eEcmHomeOptID, value };
            var v_ = Api.Call(Bus, "ecmHomeCfg_SetOption", a_, 0, 3, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeCfg_SetSpeedPatt(int id, int id1, int axisHomeSpeedMode, double axisHomeWorkSpeed, double axisHomeAccSpeed, double axisHomeDecSpeed, double axisHomeWorkSpeed6, ref int errorCode)
        {
            var a_ = new object[] { id, id1, axisHomeSpeedMode, axisHomeWorkSpeed, axisHomeAccSpeed, axisHomeDecSpeed, axisHomeWorkSpeed6 };
            var v_ = Api.Call(Bus, "ecmHomeCfg_SetSpeedPatt", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeMot_Move(int id, int id1, int direction, ref int errcode)
        {
            var a_ = new object[] { id, id1, direction };
            var v_ = Api.Call(Bus, "ecmHomeMot_Move", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmHomeMot_MoveStart(int id, int id1, int direction, ref int errcode)
        {
            var a_ = new object[] { id, id1, direction };
            var v_ = Api.Call(Bus, "ecmHomeMot_MoveStart", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static ushort ecmHomeSt_GetFlags(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmHomeSt_GetFlags", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<ushort>(v_, e_, false);
        }

        public static bool ecmHomeSt_IsBusy(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmHomeSt_IsBusy", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static IntPtr ecmIxCfg_MPRLin2X_AddNewObj(int id, int ixIndex, uint count, bool isAbsPosMode, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, count, isAbsPosMode };
            var v_ = Api.Call(Bus, "ecmIxCfg_MPRLin2X_AddNewObj", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<IntPtr>(v_, e_, false);
        }

        public static int ecmIxCfg_MPRLin2X_BuildObj(int id, int ixIndex, IntPtr obj, double[] startOffsetPosition, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj, startOffsetPosition };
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

        public static int ecmIxCfg_MPRLin2X_SetRefPoint(int id, int ixIndex, IntPtr obj, int i, double[] refPos, double roundData, int roundTypeInt, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj, i, refPos, roundData, roundTypeInt };
            var v_ = Api.Call(Bus, "ecmIxCfg_MPRLin2X_SetRefPoint", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxCfg_MapAxes(int id, int ixIndex, int count, int[] axes, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, count, axes };
            var v_ = Api.Call(Bus, "ecmIxCfg_MapAxes", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static IntPtr ecmIxCfg_Spline_AddNewObj(int id, int ixIndex, uint itemCount, bool p3, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, itemCount, p3 };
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

        public static double ecmIxCfg_Spline_GetJerkThresh(int id, int ixIndex, IntPtr obj, int axisList, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj, axisList };
            var v_ = Api.Call(Bus, "ecmIxCfg_Spline_GetJerkThresh", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static double ecmIxCfg_Spline_GetJsProp_F(int id, int ixIndex, IntPtr obj, EEcmSplJsPropId eEcmSplJsPropId, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj, eEcmSplJsPropId };
            var v_ = Api.Call(Bus, "ecmIxCfg_Spline_GetJsProp_F", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static int ecmIxCfg_Spline_GetJsType(int id, int ixIndex, IntPtr obj, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj };
            var v_ = Api.Call(Bus, "ecmIxCfg_Spline_GetJsType", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxCfg_Spline_SetJerkThresh(int id, int ixIndex, IntPtr obj, int id3, double jsThreshHold, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj, id3, jsThreshHold };
            var v_ = Api.Call(Bus, "ecmIxCfg_Spline_SetJerkThresh", a_, 0, 4, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxCfg_Spline_SetJsProp_F(int id, int ixIndex, IntPtr obj, EEcmSplJsPropId eEcmSplJsPropId, double decelTime, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj, eEcmSplJsPropId, decelTime };
            var v_ = Api.Call(Bus, "ecmIxCfg_Spline_SetJsProp_F", a_, 0, 4, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxCfg_Spline_SetJsType(int id, int ixIndex, IntPtr obj, int jerkSmoothingType, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj, jerkSmoothingType };
            var v_ = Api.Call(Bus, "ecmIxCfg_Spline_SetJsType", a_, 0, 3, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxCfg_Spline_SetRefPoint(int id, int ixIndex, IntPtr obj, int i, double[] splinePoint, int count, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj, i, splinePoint, count };
            var v_ = Api.Call(Bus, "ecmIxCfg_Spline_SetRefPoint", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Helical_Start(int id, int mapIndex, double[] posList, double degree, ref int errorCode)
        {
            var a_ = new object[] { id, mapIndex, posList, degree };
            var v_ = Api.Call(Bus, "ecmIxMot_Helical_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_MPRLin2X_Start(int id, int ixIndex, IntPtr obj, bool isReverseDir, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj, isReverseDir };
            var v_ = Api.Call(Bus, "ecmIxMot_MPRLin2X_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_MoveVia2X_OverrideTP(int id, ushort ixMapIndex, double[] newPosition, double normalRadius, ref bool isIgnored, ref int errorCode)
        {
            var a_ = new object[] { id, ixMapIndex, newPosition, normalRadius, isIgnored };
            var v_ = Api.Call(Bus, "ecmIxMot_MoveVia2X_OverrideTP", a_, 16, -1, out int e_);
            isIgnored = Api.Out<bool>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_MoveVia2X_Start(int id, ushort ixMapIndex, double[] p0, double[] p1, bool isAbsPosMode, int roundPosType, double normalRadius, double minRadius, ref int errorCode)
        {
            var a_ = new object[] { id, ixMapIndex, p0, p1, isAbsPosMode, roundPosType, normalRadius, minRadius };
            var v_ = Api.Call(Bus, "ecmIxMot_MoveVia2X_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Spline_Start(int id, int ixIndex, IntPtr obj, bool enable, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, obj, enable };
            var v_ = Api.Call(Bus, "ecmIxMot_Spline_Start", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmIxMot_Stop(int id, int ixIndex, int p2, int p3, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex, p2, p3 };
            var v_ = Api.Call(Bus, "ecmIxMot_Stop", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmIxSt_IsBusy(int id, int ixIndex, ref int errorCode)
        {
            var a_ = new object[] { id, ixIndex };
            var v_ = Api.Call(Bus, "ecmIxSt_IsBusy", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmLmCfg_SetQueDepth(int id, int lmIndex, int queDepth, ref int errorCode)
        {
            var a_ = new object[] { id, lmIndex, queDepth };
            var v_ = Api.Call(Bus, "ecmLmCfg_SetQueDepth", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmLmCfg_SetStepId(int id, int lmIndex, int seqID, ref int errorCode)
        {
            var a_ = new object[] { id, lmIndex, seqID };
            var v_ = Api.Call(Bus, "ecmLmCfg_SetStepId", a_, 0, -1, out int e_);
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

        public static int ecmLmCtl_Begin(int netID, int lmMapIndex, uint sAxis, uint trigger, ref int errorCode)
        {
            var a_ = new object[] { netID, lmMapIndex, sAxis, trigger };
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

        public static int ecmLmCtl_End(int id, int lmIndex, ref int errorCode)
        {
            var a_ = new object[] { id, lmIndex };
            var v_ = Api.Call(Bus, "ecmLmCtl_End", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmLmCtl_Run(int id, int lmIndex, ref int errorCode)
        {
            var a_ = new object[] { id, lmIndex };
            var v_ = Api.Call(Bus, "ecmLmCtl_Run", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmLmCtl_Stop(int id, int lmIndex, bool @true, int p3, ref int errorCode)
        {
            var a_ = new object[] { id, lmIndex, @true, p3 };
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

        public static int ecmLmSt_GetRunStepInfo(int id, int lmIndex, ref int i, ref int itemDone, ref int stepState, ref int errorCode)
        {
            var a_ = new object[] { id, lmIndex, i, itemDone, stepState };
            var v_ = Api.Call(Bus, "ecmLmSt_GetRunStepInfo", a_, 28, -1, out int e_);
            i = Api.Out<int>(a_[2]);
            itemDone = Api.Out<int>(a_[3]);
            stepState = Api.Out<int>(a_[4]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMPMon_AddAxis(int netID, int id, ref int errorCode)
        {
            var a_ = new object[] { netID, id };
            var v_ = Api.Call(Bus, "ecmMPMon_AddAxis", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMPMon_DelAxis(int netID, int id, ref int errorCode)
        {
            var a_ = new object[] { netID, id };
            var v_ = Api.Call(Bus, "ecmMPMon_DelAxis", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMPMon_ReadAxisData(int netID, int id, ref TMPMonData pData, ref int errorCode)
        {
            var a_ = new object[] { netID, id, pData };
            var v_ = Api.Call(Bus, "ecmMPMon_ReadAxisData", a_, 4, -1, out int e_);
            pData = Api.Out<TMPMonData>(a_[2]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMPMon_ResetAxisData(int netID, int id, ref int errorCode)
        {
            var a_ = new object[] { netID, id };
            var v_ = Api.Call(Bus, "ecmMPMon_ResetAxisData", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMPMon_SetAxisEnable(int netID, int id, bool @false, ref int errorCode)
        {
            var a_ = new object[] { netID, id, @false };
            var v_ = Api.Call(Bus, "ecmMPMon_SetAxisEnable", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMPMon_SetDevThreshVal(int netID, int axisID, ushort acc, uint posDev_Acc, ref int errorCode)
        {
            var a_ = new object[] { netID, axisID, acc, posDev_Acc };
            var v_ = Api.Call(Bus, "ecmMPMon_SetDevThreshVal", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMPMon_SetTorqThreshVal(int netID, int axisID, ushort acc, ushort torq_Acc, ref int errorCode)
        {
            var a_ = new object[] { netID, axisID, acc, torq_Acc };
            var v_ = Api.Call(Bus, "ecmMPMon_SetTorqThreshVal", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMsCfg_GetSlvEnv(int id, int id1, ref int masterSlave_MasterAxisID, ref double masterSlave_Ratio, ref int errcode)
        {
            var a_ = new object[] { id, id1, masterSlave_MasterAxisID, masterSlave_Ratio };
            var v_ = Api.Call(Bus, "ecmMsCfg_GetSlvEnv", a_, 12, -1, out int e_);
            masterSlave_MasterAxisID = Api.Out<int>(a_[2]);
            masterSlave_Ratio = Api.Out<double>(a_[3]);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMsCfg_SetSlvEnv(int id, int id1, int masterSlave_MasterAxisID, double masterSlave_Ratio, ref int errcode)
        {
            var a_ = new object[] { id, id1, masterSlave_MasterAxisID, masterSlave_Ratio };
            var v_ = Api.Call(Bus, "ecmMsCfg_SetSlvEnv", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMsCtl_StartSlv(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmMsCtl_StartSlv", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmMsCtl_StopSlv(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmMsCtl_StopSlv", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmMsSt_IsSlvStarted(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmMsSt_IsSlvStarted", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmPtmCmd_AddItem_PT(int id, int ptIndex, double durTime, double[] itemPos, int count, bool p5, ref int errorCode)
        {
            var a_ = new object[] { id, ptIndex, durTime, itemPos, count, p5 };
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

        public static EEcmPtmSts ecmPtmSt_GetRunSts(int id, int ptIndex, ref int runStepCount, ref int remStepCount, ref int errorCode)
        {
            var a_ = new object[] { id, ptIndex, runStepCount, remStepCount };
            var v_ = Api.Call(Bus, "ecmPtmSt_GetRunSts", a_, 12, -1, out int e_);
            runStepCount = Api.Out<int>(a_[2]);
            remStepCount = Api.Out<int>(a_[3]);
            errorCode = e_;
            return Api.Ret<EEcmPtmSts>(v_, e_, false);
        }

        public static bool ecmSEMG_GetState(int id, ref int errorCode)
        {
            var a_ = new object[] { id };
            var v_ = Api.Call(Bus, "ecmSEMG_GetState", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static bool ecmSEMG_GetStopMode(int id, ref int errorCode)
        {
            var a_ = new object[] { id };
            var v_ = Api.Call(Bus, "ecmSEMG_GetStopMode", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmSEMG_SetState(int id, bool value, ref int errorCode)
        {
            var a_ = new object[] { id, value };
            var v_ = Api.Call(Bus, "ecmSEMG_SetState", a_, 0, 1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSEMG_SetStopMode(int id, bool p1, ref int errorCode)
        {
            var a_ = new object[] { id, p1 };
            var v_ = Api.Call(Bus, "ecmSEMG_SetStopMode", a_, 0, 1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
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

        public static int ecmSxCfg_ExtStop_GetEnable(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_GetEnable", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_ExtStop_GetEnv(int id, int id1, ref TEcLogicAddr sigAddr, ref int extStop_Edge, ref int extStop_OffsetTime, ref int errcode)
        {
            var a_ = new object[] { id, id1, sigAddr, extStop_Edge, extStop_OffsetTime };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_GetEnv", a_, 28, -1, out int e_);
            sigAddr = Api.Out<TEcLogicAddr>(a_[2]);
            extStop_Edge = Api.Out<int>(a_[3]);
            extStop_OffsetTime = Api.Out<int>(a_[4]);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_ExtStop_GetEnv2(int id, int id1, ref TEcLogicAddr sigAddr, ref int extStop_Edge, ref double extStop_Distance, ref int errcode)
        {
            var a_ = new object[] { id, id1, sigAddr, extStop_Edge, extStop_Distance };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_GetEnv2", a_, 28, -1, out int e_);
            sigAddr = Api.Out<TEcLogicAddr>(a_[2]);
            extStop_Edge = Api.Out<int>(a_[3]);
            extStop_Distance = Api.Out<double>(a_[4]);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_ExtStop_GetEnv3(int id, int id1, ref byte channel, ref int extStop_Edge, ref double extStop_Distance, ref int errcode)
        {
            var a_ = new object[] { id, id1, channel, extStop_Edge, extStop_Distance };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_GetEnv3", a_, 28, -1, out int e_);
            channel = Api.Out<byte>(a_[2]);
            extStop_Edge = Api.Out<int>(a_[3]);
            extStop_Distance = Api.Out<double>(a_[4]);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmSxCfg_ExtStop_GetOfsDistMode(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_GetOfsDistMode", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmSxCfg_ExtStop_SetEnable(int id, int id1, bool p2, ref int errcode)
        {
            var a_ = new object[] { id, id1, p2 };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_SetEnable", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_ExtStop_SetEnv(int id, int id1, TEcLogicAddr sigAddr, int extStop_Edge, int value, ref int errcode)
        {
            var a_ = new object[] { id, id1, sigAddr, extStop_Edge, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_SetEnv", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_ExtStop_SetEnv2(int id, int id1, TEcLogicAddr sigAddr, int extStop_Edge, double extStop_Distance, ref int errcode)
        {
            var a_ = new object[] { id, id1, sigAddr, extStop_Edge, extStop_Distance };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_SetEnv2", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_ExtStop_SetEnv3(int id, int id1, byte extStop_Channel, int extStop_Edge, double extStop_Distance, ref int errcode)
        {
            var a_ = new object[] { id, id1, extStop_Channel, extStop_Edge, extStop_Distance };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_SetEnv3", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_ExtStop_SetOfsDistMode(int id, int id1, bool p2, ref int errcode)
        {
            var a_ = new object[] { id, id1, p2 };
            var v_ = Api.Call(Bus, "ecmSxCfg_ExtStop_SetOfsDistMode", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecmSxCfg_GetJerkRatio(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetJerkRatio", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static int ecmSxCfg_GetMastInp(int id, int id1, ref bool masterInposition_Enable, ref double masterInposition_Range, ref int errcode)
        {
            var a_ = new object[] { id, id1, masterInposition_Enable, masterInposition_Range };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetMastInp", a_, 12, -1, out int e_);
            masterInposition_Enable = Api.Out<bool>(a_[2]);
            masterInposition_Range = Api.Out<double>(a_[3]);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetMaxProfSpdOfCT(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetMaxProfSpdOfCT", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetMaxSpdOfCT(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetMaxSpdOfCT", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetMioProp(int id, int id1, object ecmMPID_INPUTPDO_TYPE, ref int errorCode)
        {
            var a_ = new object[] { id, id1, ecmMPID_INPUTPDO_TYPE };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetMioProp", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetOperMode(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetOperMode", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecmSxCfg_GetRdpOffset(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetRdpOffset", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static int ecmSxCfg_GetSoftLimit(int id, int id1, ref int softLimit_Enable, ref double softLimit_N, ref double softLimit_P, ref int softLimit_StopMode, ref int errorCode)
        {
            var a_ = new object[] { id, id1, softLimit_Enable, softLimit_N, softLimit_P, softLimit_StopMode };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetSoftLimit", a_, 60, -1, out int e_);
            softLimit_Enable = Api.Out<int>(a_[2]);
            softLimit_N = Api.Out<double>(a_[3]);
            softLimit_P = Api.Out<double>(a_[4]);
            softLimit_StopMode = Api.Out<int>(a_[5]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetSpeedPatt(int id, int id1, ref int axisSpeedMode, ref double axisSpeed, ref double axisSpeed4, ref double axisSpeed5, ref double axisSpeed6, ref double axisSpeed7, ref int errorCode)
        {
            var a_ = new object[] { id, id1, axisSpeedMode, axisSpeed, axisSpeed4, axisSpeed5, axisSpeed6, axisSpeed7 };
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

        public static int ecmSxCfg_GetSpeedPatt_Time(int id, int id1, ref int axisSpeedMode, ref double axisSpeed, ref double axisSpeed4, ref double axisSpeed5, ref double axisSpeed6, ref double axisSpeed7, ref int errorCode)
        {
            var a_ = new object[] { id, id1, axisSpeedMode, axisSpeed, axisSpeed4, axisSpeed5, axisSpeed6, axisSpeed7 };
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

        public static int ecmSxCfg_GetSyncOtherEnable(int id, int id1, ref bool sync_Enable, ref bool tempBool, ref int errcode)
        {
            var a_ = new object[] { id, id1, sync_Enable, tempBool };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetSyncOtherEnable", a_, 12, -1, out int e_);
            sync_Enable = Api.Out<bool>(a_[2]);
            tempBool = Api.Out<bool>(a_[3]);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetSyncOtherEnv(int id, int id1, ref int sync_RefAxis, ref int sync_Type, ref int sync_Method, ref double sync_Position, ref int errcode)
        {
            var a_ = new object[] { id, id1, sync_RefAxis, sync_Type, sync_Method, sync_Position };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetSyncOtherEnv", a_, 60, -1, out int e_);
            sync_RefAxis = Api.Out<int>(a_[2]);
            sync_Type = Api.Out<int>(a_[3]);
            sync_Method = Api.Out<int>(a_[4]);
            sync_Position = Api.Out<double>(a_[5]);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_GetTouchProbeFunc(int id, int id1, byte tpTarget, ref int errorCode)
        {
            var a_ = new object[] { id, id1, tpTarget };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetTouchProbeFunc", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecmSxCfg_GetUnitDist(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxCfg_GetUnitDist", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static double ecmSxCfg_GetUnitSpeed(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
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

        public static int ecmSxCfg_PosCorr_SetTableData(int id, int id1, int i, double cmdPos, double actPos, ref int errorCode)
        {
            var a_ = new object[] { id, id1, i, cmdPos, actPos };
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

        public static int ecmSxCfg_Ring_GetDirMode(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxCfg_Ring_GetDirMode", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_Ring_GetEnable(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxCfg_Ring_GetEnable", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_Ring_GetPosRange(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxCfg_Ring_GetPosRange", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_Ring_GetPosRangeEx(int id, int id1, ref bool ringCounter_AbsMode, ref int errcode)
        {
            var a_ = new object[] { id, id1, ringCounter_AbsMode };
            var v_ = Api.Call(Bus, "ecmSxCfg_Ring_GetPosRangeEx", a_, 4, -1, out int e_);
            ringCounter_AbsMode = Api.Out<bool>(a_[2]);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_Ring_SetDirMode(int id, int id1, int value, ref int errcode)
        {
            var a_ = new object[] { id, id1, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_Ring_SetDirMode", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_Ring_SetEnable(int id, int id1, bool p2, ref int errorCode)
        {
            var a_ = new object[] { id, id1, p2 };
            var v_ = Api.Call(Bus, "ecmSxCfg_Ring_SetEnable", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_Ring_SetPosRange(int id, int id1, int value, ref int errorCode)
        {
            var a_ = new object[] { id, id1, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_Ring_SetPosRange", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_Ring_SetPosRangeEx(int id, int id1, int ringCounter_Max, bool value, ref int errorCode)
        {
            var a_ = new object[] { id, id1, ringCounter_Max, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_Ring_SetPosRangeEx", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetJerkRatio(int id, int id1, double axisSpeed, ref int errorCode)
        {
            var a_ = new object[] { id, id1, axisSpeed };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetJerkRatio", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetMastInp(int id, int id1, bool value, double masterInposition_Range, ref int errcode)
        {
            var a_ = new object[] { id, id1, value, masterInposition_Range };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetMastInp", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetMaxProfSpdOfCT(int id, int id1, int value, ref int errcode)
        {
            var a_ = new object[] { id, id1, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetMaxProfSpdOfCT", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetMaxSpdOfCT(int id, int id1, uint value, ref int errcode)
        {
            var a_ = new object[] { id, id1, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetMaxSpdOfCT", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetMioProp(int id, int id1, EEcmMioPropId eEcmMioPropId, int value, ref int errorCode)
        {
            var a_ = new object[] { id, id1, eEcmMioPropId, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetMioProp", a_, 0, 3, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetOperMode(int id, int id1, EEcmOperMode p2, ref int errorCode)
        {
            var a_ = new object[] { id, id1, p2 };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetOperMode", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetRdpOffset(int id, int id1, double value, ref int errcode)
        {
            var a_ = new object[] { id, id1, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetRdpOffset", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetSoftLimit(int id, int id1, int softLimit_Enable, double softLimit_N, double softLimit_P, int softLimit_StopMode, ref int errorCode)
        {
            var a_ = new object[] { id, id1, softLimit_Enable, softLimit_N, softLimit_P, softLimit_StopMode };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetSoftLimit", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetSpeedPatt(int netID, int axisID, int speedMode, double init, double end, double work, double acc, double dec, ref int errorCode)
        {
            var a_ = new object[] { netID, axisID, speedMode, init, end, work, acc, dec };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetSpeedPatt", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetSpeedPatt_Time(int id, int id1, int axisSpeedMode, double axisSpeed, double axisSpeed4, double axisSpeed5, double axisSpeed6, double axisSpeed7, ref int errorCode)
        {
            var a_ = new object[] { id, id1, axisSpeedMode, axisSpeed, axisSpeed4, axisSpeed5, axisSpeed6, axisSpeed7 };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetSpeedPatt_Time", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetSpeedRatio(int id, int id1, double ratio, ref int errorCode)
        {
            var a_ = new object[] { id, id1, ratio };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetSpeedRatio", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetSyncOtherEnable(int id, int id1, bool value, bool @false, ref int errcode)
        {
            var a_ = new object[] { id, id1, value, @false };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetSyncOtherEnable", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetSyncOtherEnv(int id, int id1, int sync_RefAxis, int sync_Type, int sync_Method, double sync_Position, ref int errcode)
        {
            var a_ = new object[] { id, id1, sync_RefAxis, sync_Type, sync_Method, sync_Position };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetSyncOtherEnv", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetTouchProbeFunc(int id, int id1, byte extStop_Channel, double touchProbeValue, ref int errcode)
        {
            var a_ = new object[] { id, id1, extStop_Channel, touchProbeValue };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetTouchProbeFunc", a_, 0, 3, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetUnitDist(int id, int id1, double value, ref int errorCode)
        {
            var a_ = new object[] { id, id1, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetUnitDist", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCfg_SetUnitSpeed(int id, int id1, double value, ref int errorCode)
        {
            var a_ = new object[] { id, id1, value };
            var v_ = Api.Call(Bus, "ecmSxCfg_SetUnitSpeed", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpCont_ClearOutResult(int id, int axisID, ref int errorCode)
        {
            var a_ = new object[] { id, axisID };
            var v_ = Api.Call(Bus, "ecmSxCmpCont_ClearOutResult", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpCont_GetOutResult(int id, int axisID, ref int seqID, ref double lastOutPosition, ref int errorCode)
        {
            var a_ = new object[] { id, axisID, seqID, lastOutPosition };
            var v_ = Api.Call(Bus, "ecmSxCmpCont_GetOutResult", a_, 12, -1, out int e_);
            seqID = Api.Out<int>(a_[2]);
            lastOutPosition = Api.Out<double>(a_[3]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpCont_SetActTblIdx(int id, int axisID, int p2, ref int errorCode)
        {
            var a_ = new object[] { id, axisID, p2 };
            var v_ = Api.Call(Bus, "ecmSxCmpCont_SetActTblIdx", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpCont_SetChannel(int id, int axisID, uint logBitAddr, int logic, int duration, ref int errorCode)
        {
            var a_ = new object[] { id, axisID, logBitAddr, logic, duration };
            var v_ = Api.Call(Bus, "ecmSxCmpCont_SetChannel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpCont_SetEnable(int id, int axisID, bool @true, ref int errorCode)
        {
            var a_ = new object[] { id, axisID, @true };
            var v_ = Api.Call(Bus, "ecmSxCmpCont_SetEnable", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpCont_SetTableData(int id, int axisID, int j, int source, int method, double pos, ref int errorCode)
        {
            var a_ = new object[] { id, axisID, j, source, method, pos };
            var v_ = Api.Call(Bus, "ecmSxCmpCont_SetTableData", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpCont_SetTableSize(int id, int axisID, int count, ref int errorCode)
        {
            var a_ = new object[] { id, axisID, count };
            var v_ = Api.Call(Bus, "ecmSxCmpCont_SetTableSize", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpOne_SetChannel(int id, int axisID, uint logBitAddr, int logic, int duration, ref int errorCode)
        {
            var a_ = new object[] { id, axisID, logBitAddr, logic, duration };
            var v_ = Api.Call(Bus, "ecmSxCmpOne_SetChannel", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpOne_SetCondition(int id, int axisID, int source, int method, double pos, ref int errorCode)
        {
            var a_ = new object[] { id, axisID, source, method, pos };
            var v_ = Api.Call(Bus, "ecmSxCmpOne_SetCondition", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpOne_SetEnable(int id, int axisID, bool @true, ref int errorCode)
        {
            var a_ = new object[] { id, axisID, @true };
            var v_ = Api.Call(Bus, "ecmSxCmpOne_SetEnable", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpOne_SetHandler_CLB(int id, int axisID, int handlerType, CallbackFunc callBackFunc, int x000, IntPtr handle, ref int errorCode)
        {
            var a_ = new object[] { id, axisID, handlerType, callBackFunc, x000, handle };
            var v_ = Api.Call(Bus, "ecmSxCmpOne_SetHandler_CLB", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCmpOne_SetHandler_MSG(int id, int axisID, int handlerType, IntPtr handle, int x000, IntPtr handle5, ref int errorCode)
        {
            var a_ = new object[] { id, axisID, handlerType, handle, x000, handle5 };
            var v_ = Api.Call(Bus, "ecmSxCmpOne_SetHandler_MSG", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCtl_GetSvon(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxCtl_GetSvon", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCtl_ResetAlm(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxCtl_ResetAlm", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxCtl_SetSvon(int id, int id1, int toInt32, ref int errorCode)
        {
            var a_ = new object[] { id, id1, toInt32 };
            var v_ = Api.Call(Bus, "ecmSxCtl_SetSvon", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxDO_GetBitMask(int id, int axisID, ref bool isDriverDo, ref int bitMask, ref int errorCode)
        {
            var a_ = new object[] { id, axisID, isDriverDo, bitMask };
            var v_ = Api.Call(Bus, "ecmSxDO_GetBitMask", a_, 12, -1, out int e_);
            isDriverDo = Api.Out<bool>(a_[2]);
            bitMask = Api.Out<int>(a_[3]);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxDO_SetBitMask(int id, int axisID, bool isDriverDo, int bitMask, ref int errorCode)
        {
            var a_ = new object[] { id, axisID, isDriverDo, bitMask };
            var v_ = Api.Call(Bus, "ecmSxDO_SetBitMask", a_, 0, 2, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_GetTargVel(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxMot_GetTargVel", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_Move(int id, int id1, double distance, ref int errorCode)
        {
            var a_ = new object[] { id, id1, distance };
            var v_ = Api.Call(Bus, "ecmSxMot_Move", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_MoveStart(int netID, int axisID, double dist, ref int errorCode)
        {
            var a_ = new object[] { netID, axisID, dist };
            var v_ = Api.Call(Bus, "ecmSxMot_MoveStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_MoveTo(int id, int id1, double position, ref int errorCode)
        {
            var a_ = new object[] { id, id1, position };
            var v_ = Api.Call(Bus, "ecmSxMot_MoveTo", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_MoveToStart(int id, int id1, double position, ref int errorCode)
        {
            var a_ = new object[] { id, id1, position };
            var v_ = Api.Call(Bus, "ecmSxMot_MoveToStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_MoveTo_NB(int id, int id1, double position, ref int errorCode)
        {
            var a_ = new object[] { id, id1, position };
            var v_ = Api.Call(Bus, "ecmSxMot_MoveTo_NB", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_Move_NB(int id, int id1, double distance, ref int errorCode)
        {
            var a_ = new object[] { id, id1, distance };
            var v_ = Api.Call(Bus, "ecmSxMot_Move_NB", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_OverrideSpeed(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxMot_OverrideSpeed", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_SetTargTorq(int id, int id1, int value, ref int errcode)
        {
            var a_ = new object[] { id, id1, value };
            var v_ = Api.Call(Bus, "ecmSxMot_SetTargTorq", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_SetTargVel(int id, int id1, int value, ref int errcode)
        {
            var a_ = new object[] { id, id1, value };
            var v_ = Api.Call(Bus, "ecmSxMot_SetTargVel", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_Stop(int id, int id1, int p2, int isWaitComplete, ref int errorCode)
        {
            var a_ = new object[] { id, id1, p2, isWaitComplete };
            var v_ = Api.Call(Bus, "ecmSxMot_Stop", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxMot_VMoveStart(int id, int id1, int direction, ref int errorCode)
        {
            var a_ = new object[] { id, id1, direction };
            var v_ = Api.Call(Bus, "ecmSxMot_VMoveStart", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSD_GetEnable(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxSD_GetEnable", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSD_GetInputEnv(int id, int id1, ref uint sd_logicBitAddr, ref bool sd_InvertLogic, ref int sd_FilterCount, ref int errcode)
        {
            var a_ = new object[] { id, id1, sd_logicBitAddr, sd_InvertLogic, sd_FilterCount };
            var v_ = Api.Call(Bus, "ecmSxSD_GetInputEnv", a_, 28, -1, out int e_);
            sd_logicBitAddr = Api.Out<uint>(a_[2]);
            sd_InvertLogic = Api.Out<bool>(a_[3]);
            sd_FilterCount = Api.Out<int>(a_[4]);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSD_GetLatchMode(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxSD_GetLatchMode", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSD_GetOffset(int id, int id1, ref int sd_OffsetType, ref double sd_Offset, ref int errcode)
        {
            var a_ = new object[] { id, id1, sd_OffsetType, sd_Offset };
            var v_ = Api.Call(Bus, "ecmSxSD_GetOffset", a_, 12, -1, out int e_);
            sd_OffsetType = Api.Out<int>(a_[2]);
            sd_Offset = Api.Out<double>(a_[3]);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecmSxSD_GetSpeed(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxSD_GetSpeed", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static int ecmSxSD_SetEnable(int id, int id1, bool p2, ref int errcode)
        {
            var a_ = new object[] { id, id1, p2 };
            var v_ = Api.Call(Bus, "ecmSxSD_SetEnable", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSD_SetInputEnv(int id, int id1, uint sd_logicBitAddr, bool sd_InvertLogic, int sd_FilterCount, ref int errcode)
        {
            var a_ = new object[] { id, id1, sd_logicBitAddr, sd_InvertLogic, sd_FilterCount };
            var v_ = Api.Call(Bus, "ecmSxSD_SetInputEnv", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSD_SetLatchMode(int id, int id1, bool p2, ref int errcode)
        {
            var a_ = new object[] { id, id1, p2 };
            var v_ = Api.Call(Bus, "ecmSxSD_SetLatchMode", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSD_SetOffset(int id, int id1, int value, double sd_Offset, ref int errcode)
        {
            var a_ = new object[] { id, id1, value, sd_Offset };
            var v_ = Api.Call(Bus, "ecmSxSD_SetOffset", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSD_SetSpeed(int id, int id1, double value, ref int errcode)
        {
            var a_ = new object[] { id, id1, value };
            var v_ = Api.Call(Bus, "ecmSxSD_SetSpeed", a_, 0, 2, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSt_GetCount(int id, int id1, int p2, ref int errcode)
        {
            var a_ = new object[] { id, id1, p2 };
            var v_ = Api.Call(Bus, "ecmSxSt_GetCount", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecmSxSt_GetCurSpeed(int id, int id1, int p2, ref int errcode)
        {
            var a_ = new object[] { id, id1, p2 };
            var v_ = Api.Call(Bus, "ecmSxSt_GetCurSpeed", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static double ecmSxSt_GetCurTorque(int id, int id1, ref int errcode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxSt_GetCurTorque", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static ushort ecmSxSt_GetDI(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxSt_GetDI", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<ushort>(v_, e_, false);
        }

        public static ushort ecmSxSt_GetFlags(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxSt_GetFlags", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<ushort>(v_, e_, false);
        }

        public static int ecmSxSt_GetMotState(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxSt_GetMotState", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static double ecmSxSt_GetPosition(int id, int id1, int p2, ref int errcode)
        {
            var a_ = new object[] { id, id1, p2 };
            var v_ = Api.Call(Bus, "ecmSxSt_GetPosition", a_, 0, -1, out int e_);
            errcode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static double ecmSxSt_GetTouchProbePos(int id, int id1, int i, ref int errorCode)
        {
            var a_ = new object[] { id, id1, i };
            var v_ = Api.Call(Bus, "ecmSxSt_GetTouchProbePos", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<double>(v_, e_, false);
        }

        public static double ecmSxSt_GetTouchProbePosN(int id, int id1, int i, ref int errorCode)
        {
            var a_ = new object[] { id, id1, i };
            var v_ = Api.Call(Bus, "ecmSxSt_GetTouchProbePosN", a_, 0, -1, out int e_);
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

        public static int ecmSxSt_IsBusy(int id, int id1, ref int errorCode)
        {
            var a_ = new object[] { id, id1 };
            var v_ = Api.Call(Bus, "ecmSxSt_IsBusy", a_, 0, -1, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static bool ecmSxSt_IsConnected(int id, int id1, ref int connectData, ref int errorCode)
        {
            var a_ = new object[] { id, id1, connectData };
            var v_ = Api.Call(Bus, "ecmSxSt_IsConnected", a_, 4, -1, out int e_);
            connectData = Api.Out<int>(a_[2]);
            errorCode = e_;
            return Api.Ret<bool>(v_, e_, false);
        }

        public static int ecmSxSt_SetCount(int id, int id1, int value, ref int errcode)
        {
            var a_ = new object[] { id, id1, value };
            var v_ = Api.Call(Bus, "ecmSxSt_SetCount", a_, 0, 3, out int e_);
            errcode = e_;
            return Api.Ret<int>(v_, e_, false);
        }

        public static int ecmSxSt_SetPosition(int id, int id1, double value, ref int errorCode)
        {
            var a_ = new object[] { id, id1, value };
            var v_ = Api.Call(Bus, "ecmSxSt_SetPosition", a_, 0, 3, out int e_);
            errorCode = e_;
            return Api.Ret<int>(v_, e_, false);
        }




    }
}
