/*
 * Declares a COM interface, bound through IUnknown, over a native library whose methods fall into
 * optimizer, network, axis-table and trigger groups. Every method carries PreserveSig, so native
 * return values come back as is and no HRESULT is turned into an exception. Results and failures
 * therefore travel through return values and ref ErrCode outputs. Arrays cross as raw pointers
 * with no length attached.
 */
using System;
using System.Runtime.InteropServices;       // DLLImport, Out

namespace ADLib
{
    /// <summary>
    /// Binding is by vtable slot after the three IUnknown methods, so declaration order must match
    /// the native interface exactly; inserting, removing or reordering a method shifts every later
    /// slot and sends calls to the wrong native function.
    /// </summary>
    [ComImport, Guid("04030706-FE3E-123F-1232-ABDF4F5E77FF"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface MyInterfaceADLib
    {
        #region Optimizer

        [PreserveSig]
        void Opt_ThrowError();
        /// <summary>
        /// LPStr marshals the name as a null-terminated ANSI char*, so characters outside the
        /// current ANSI code page may be altered before the native side sees them.
        /// </summary>
        [PreserveSig]
        void Opt_LoadCSV([In, MarshalAs(UnmanagedType.LPStr)] String pFileName);
        [PreserveSig]
        void Opt_SaveCSV([In, MarshalAs(UnmanagedType.LPStr)] String pFileName);
        [PreserveSig]
        void Opt_Run(Int32 nAlgorithm);
        [PreserveSig]
        Double Opt_GetInPathLength();
        [PreserveSig]
        Double Opt_GetOutPathLength();
        [PreserveSig]
        Double Opt_GetOptExecTime();
        [PreserveSig]
        void Opt_SetOption(Int32 nOption, Double nInNum);
        [PreserveSig]
        Double Opt_GetOption(Int32 nOption);
        /// <summary>
        /// ref Double passes the address of one double; passing ref array[0] pins the array for the
        /// call and hands over its contiguous storage, and how many values are read is up to the
        /// native side.
        /// </summary>
        [PreserveSig]
        void Opt_Input(ref Double In, Int32 nInNum);
        [PreserveSig]
        void Opt_Output(ref Double Out, ref Int32 pOutNum);

        #endregion

        #region EcatNet

        [PreserveSig]
        Boolean SetEcatNet(Int32 NetID);
        [PreserveSig]
        Int32 GetEcatNet();

        #endregion

        #region Speed Pattern

        /// <summary>
        /// AxisList crosses as a pointer to its first Int32 with no length, so the native side
        /// learns the array size only from the other arguments; a null array becomes a null
        /// pointer.
        /// </summary>
        [PreserveSig]
        Boolean Spl_SetAxes(Int32 NumAxes,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I4)]Int32[] AxisList,
            ref Int32 pErrCode);

        [PreserveSig]
        Int32 Spl_GetNumAxes(ref Int32 pErrCode);

        [PreserveSig]
        Int32 Spl_GetAxisAt(Int32 AxisOrder, ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_SetSpeedPatt(Int32 IxSpdPattType, Int32 SpeedMode, Double Vel, Double Acc, Double Dec, ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_GetSpeedPatt(ref Int32 pIxSpdPattType, ref Int32 pSpeedMode, ref Double pVel, ref Double pAcc, ref Double pDec, ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_SetMinTrgIntv(Int32 MinTrgTimeInterval_msec, ref Int32 pErrCode);

        [PreserveSig]
        Int32 Spl_GetMinTrgIntv(ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_SetTrgOfsTime(Int32 TrgOfsTime_usec, ref Int32 pErrCode);

        [PreserveSig]
        Int32 Spl_GetTrgOfsTime(ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_RefTable_Clear(ref Int32 pErrCode);

        [PreserveSig]
        Int32 Spl_RefTable_GetSize(ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_RefTable_AddItem([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R8)] Double[] PosArray, Boolean IsTrgOut, ref Int32 pErrCode);

        /// <summary>
        /// Unlike AddItem's Double[], this and EditItem take ref Double; both reach the native side
        /// as a pointer to doubles, so callers pass ref array[0] here.
        /// </summary>
        [PreserveSig]
        Boolean Spl_RefTable_InsertItem(Int32 ItemIndex, ref Double PosArray, Boolean IsTrgOut, ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_RefTable_EditItem(Int32 ItemIndex, ref Double PosArray, Boolean IsTrgOut, ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_RefTable_DeleteItem(Int32 ItemIndex, ref Int32 pErrCode);

        /// <summary>
        /// The Boolean* is passed as a raw pointer with no marshaling, so callers need an unsafe
        /// block and a fixed or local Boolean to receive the flag.
        /// </summary>
        [PreserveSig]
        unsafe Boolean Spl_RefTable_GetItemData(Int32 ItemIndex, ref Double PosArrayBuf, Boolean* pIsTrgOut, ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_RefTable_GetTrggerPosOf(Int32 ItemIndex, ref Double PosArrayBuf, ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_MotTable_Clear(ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_MotTable_Build(Int32 SamplingTime_msec, ref Int32 pErrCode);

        [PreserveSig]
        Int32 Spl_MotTable_GetSize(ref Int32 pErrCode);

        [PreserveSig]
        Double Spl_MotTable_GetAxisPosAt(Int32 ItemIndex, Int32 AxisOrder, ref Int32 pErrCode);

        [PreserveSig]
        Int32 Spl_MotTable_GetItemIdxOfRefp(Int32 RefpIdx, ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_MotTable_InsertItem(Int32 ItemIndex, ref Double PosArray, ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_MotTable_EditItem(Int32 ItemIndex, ref Double PosArray, ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_MotTable_DeleteItem(Int32 ItemIndex, ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_Move_Start(Int32 StartItemIndex, ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_Move_Stop(ref Int32 pErrCode);

        [PreserveSig]
        Boolean Spl_Move_SetHold(Boolean IsHold, ref Int32 pErrCode);

        [PreserveSig]
        Int32 Spl_GetRunSts(ref Int32 RunStepCount, ref Int32 RemStepCount, ref Int32 ErrCode);

        [PreserveSig]
        Int32 Spl_GetRunStepSts(ref Int32 RunStepCount, ref Int32 ErrCode);

        #endregion

        #region Trigger Function

        /// <summary>
        /// Each Trg_ method addresses its target by NetID and SlvPhysAddr, and all but Trg_InitCmp
        /// add a Channel, so every call repeats that addressing.
        /// </summary>
        [PreserveSig]
        Boolean Trg_InitCmp(Int32 NetID, Int32 SlvPhysAddr, ref Int32 ErrCode);

        [PreserveSig]
        Boolean Trg_SetEnc(Int32 NetID, Int32 SlvPhysAddr, Int32 Channel,
            Int32 Mode, Int32 EncInitCnt, ref Int32 ErrCode);

        [PreserveSig]
        Boolean Trg_SetCmp(Int32 NetID, Int32 SlvPhysAddr, Int32 Channel,
            Int32 Mode, Int32 Width, Int32 Margin, ref Int32 ErrCode);

        [PreserveSig]
        Boolean Trg_SetEncEnable(Int32 NetID, Int32 SlvPhysAddr, Int32 Channel,
            Int32 IsEnable, ref Int32 ErrCode);

        [PreserveSig]
        Boolean Trg_SetCmpEnable(Int32 NetID, Int32 SlvPhysAddr, Int32 Channel,
            Int32 IsEnable, ref Int32 ErrCode);

        [PreserveSig]
        Boolean Trg_GetCmpStatus(Int32 NetID, Int32 SlvPhysAddr, Int32 Channel,
            ref Int32 CmpPos, ref Int32 CmpCnt, ref Int32 FaultCnt, ref Int32 ErrCode);

        [PreserveSig]
        Boolean Trg_GetEncStatus(Int32 NetID, Int32 SlvPhysAddr, Int32 Channel,
            ref Int32 EncCntX, ref Int32 EncCntY, ref Int32 ErrCode);

        [PreserveSig]
        Boolean Trg_SetCmpData(Int32 NetID, Int32 SlvPhysAddr, Int32 Channel, Int32 Addr,
            Int32 CntX, Int32 CntY, ref Int32 ErrCode);

        [PreserveSig]
        Boolean Trg_SetCmpNum(Int32 NetID, Int32 SlvPhysAddr, Int32 Channel,
                    Int32 cmpNum, ref Int32 ErrCode);

        [PreserveSig]
        Boolean Trg_GetCmpFaultData(Int32 NetID, Int32 SlvPhysAddr, Int32 Channel,
            Int32 Addr, ref Int32 CntX, ref Int32 CntY, ref Int32 ErrCode);

        /// <summary>
        /// pTable is ref Int32, so a table goes as ref array[0] with dataNum supplied separately.
        /// </summary>
        [PreserveSig]
        Boolean Trg_SetCmpTable(Int32 NetID, Int32 SlvPhysAddr, Int32 Channel,
            ref Int32 pTable, Int32 dataNum, ref Int32 ErrCode);

        [PreserveSig]
        Boolean Trg_ManualOut(Int32 NetID, Int32 SlvPhysAddr, Int32 Channel, ref Int32 ErrCode);

        #endregion
    }
}
