using System;
using System.Runtime.InteropServices;
using System.Security;

namespace SoftECAT
{
    /// <summary>
    /// This attribute applies to every extern in the class. It skips the runtime's unmanaged-code
    /// permission stack walk on each call, which keeps frequent I/O polling cheap. The cost is that
    /// any caller able to reach these public members gets native access without that check.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public sealed class SafeNativeMethods
    {
        /// <summary>
        /// Each DllImport attribute below spells out the library name itself. Renaming the native
        /// library means editing every attribute as well as this constant.
        /// </summary>
        private const string dll = "WelredexSWEcatSdk.dll";  //본체 DLL
        #region scan,load,unload,get slave info

        /// <summary>
        /// Scans the EtherCAT bus for connected slaves. (detects all slave device)
        /// </summary>
        /// <param name="NetID">
        /// [in] EtherCAT Network ID.
        /// </param>
        /// <param name="ErrCode"></param>
        /// <returns>
        /// [out] A 32-bit value indicating the number of detected slaves. Zero if no slaves are detected.
        /// </returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecNet_ScanSlaves")]
        public static extern UInt32 ecNet_ScanSlaves([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// Maps all connected cards and identifies what type of card it is. Cards will be automatically detected and initialized.
        /// </summary>
        /// <param name="ErrCode"></param>
        /// <returns></returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecGn_LoadDevices")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool ecGn_LoadDevices([MarshalAs(UnmanagedType.I4)] ref int ErrCode);

        /// <summary>
        /// Clears the loaded driver and setup settings. Releases allocated resources. Use when unloading device driver.
        /// To unload the system call this function when it has finished with the NMC card. The status of the card becomes 'unloaded',
        /// so no other functions of the device driver are allowed. Therefore the programm should not use any device driver functions anymore.
        /// After calling this function you can safely close the programm.
        /// </summary>
        /// <param name="ErrCode"></param>
        /// <returns></returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecGn_UnloadDevices")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool ecGn_UnloadDevices([MarshalAs(UnmanagedType.I4)] ref int ErrCode);
        /// <summary>
        /// Reads the Product information from slave
        /// </summary>
        /// <param name="NetID"> [in] Network ID.</param>
        /// <param name="SlaveIndex"> [in] Unique index that identifys a slave. Max slaveindex is specified in ecNet_ScanSlaves.</param>
        /// <param name="pProdInfoBuf">[out] Buffer that holds the read values</param>
        /// <param name="ErrCode">[out] Return value of the function (Error Code)</param>
        /// <returns>
        /// [out] 
        /// 	True: Success
        /// 	False: Fail
        /// </returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecSlv_GetProdInfo_A")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool ecSlv_GetProdInfo_A([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.I4)] Int32 SlaveIndex, ref TEcSlvProdInfoEx pProdInfoBuf, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// slave state send message
        /// to read the current device state from the slave
        /// </summary>
        /// <param name="NetID">[in] Network ID.</param>
        /// <param name="SlaveIndex">[in] Unique index that identifys a slave. Max slaveindex is specified in ecNet_ScanSlaves.</param>
        /// <param name="pSlaveStateBuf">[out] Buffer that holds the read values.</param>
        /// <param name="ErrCode">[out] Return value of the function (Error Code)</param>
        /// <returns>
        /// [out] 
        /// 	True: Success
        /// 	False: Fail
        /// </returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecSlv_GetState_A")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool ecSlv_GetState_A([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.I4)] Int32 SlaveIndex, ref TEcSlvState pSlaveStateBuf, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);
        #endregion

        #region sdk digital Input

        ///<param name="NetID">  [in] Network ID.</param>
        ///<param name="DiChannel">
        /// [in] The channel can range between 0 and (NumInChannels - 1) (which are determined by using <see cref="ecdiGetNumChannels(Int32,Int32*)" />).
        ///</param>
        /// <param name="ErrCode">  [out] Return value of the functoin (Error Code) </param>        
        /// <returns>[out] A 32-bit integer value of slave index</returns>
        /// <remarks>
        /// Use this function to determine which slave index is connected to the specified digital input channel (DiChannel).
        /// 
        /// Note: The value of DiChannel is EtherCAT LSB
        /// </remarks>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecdiGetSlaveIndex")]
        public static extern Int32 ecdiGetSlaveIndex([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 DiChannel, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        ///  Use this function to determine which slave ID is connected to the specified digital input channel (DiChannel).
        /// </summary>
        /// <param name="NetID"> [in] Network ID</param>
        /// <param name="DiChannel">
        /// [in] The channel can range between 0 and (NumInChannels - 1) (which are determined by using <see cref="ecdiGetNumChannels(Int32,Int32*)" />).
        /// </param>
        /// <param name="ErrCode"> [out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] A 32-bit integer value of slave ID </returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecdiGetSlaveID")]
        public static extern Int32 ecdiGetSlaveID([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 DiChannel, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// Gets the number of slaves in the system whose interface is digital input signal.
        /// </summary>
        /// <param name="NetID">[in] Network ID.</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out]  A 32-bit integer value indicating the number of digital input channels. If no channels are found, zero is returned.</returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecdiGetNumChannels")]
        public static extern Int32 ecdiGetNumChannels([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// Get One of initial IO port's input
        /// use when getting input signal of synergy driver 's io board 
        /// </summary>
        /// <param name="NetID">[in] Network ID</param>
        /// <param name="DiChannel"> [in] The channel can range between 0 and (NumInChannels - 1) (which are determined by using <see cref="ecdiGetNumChannels(Int32,Int32*)" />).</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>
        /// [out] 
        /// 	True: Success
        /// 	False: Fail
        /// </returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecdiGetOne")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern Boolean ecdiGetOne([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 DiChannel, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        ///  Gets multi input variables from the input buffer
        /// </summary>
        /// <param name="NetID">[in] Network identifier</param>
        /// <param name="IniChannel">
        /// [in] Digital input initial channel number to read
        /// Range between 0 and (NumInChannels -1). [see <see cref="ecdiGetNumChannels(Int32,Int32*)"/>]
        /// </param>
        /// <param name="NumChannels">
        /// [in] Number of digital input channels to read. For valid channel length, check <see cref="ecdiGetNumChannels(Int32,Int32*)"/>
        /// Note: The value of the iNumChannels parameter should be within the range between 1 and 32.
        /// </param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>
        /// [out] 32-bit integer values containing the status needed for accessing digital input.
        ///</returns>
        /// <remarks>This function updates the states of the specified channels.</remarks>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecdiGetMulti")]
        public static extern UInt32 ecdiGetMulti([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 IniChannel, [MarshalAs(UnmanagedType.U1)] Byte NumChannels, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);
        #endregion

        #region sdk digital output

        /// <summary>
        /// Gets the total number of output channels
        /// </summary>
        /// <param name="NetID"> [in] Network ID</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] Returns the total number of digital output channels available.</returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecdoGetNumChannels")]
        public static extern Int32 ecdoGetNumChannels([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// Sets the digital output port's output state.
        /// </summary>
        /// <param name="NetID">[in] Network ID</param>
        /// <param name="DoChannel">
        /// [in] The channel which's range from 0 to (NumOutChannels - 1) [see <see cref="ecdoGetNumChannels(Int32,Int32*)" />]
        /// </param>
        /// <param name="OutState">[in] The state to set: true: ON, false: OFF </param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>
        /// [out] 
        /// 	True: Success
        /// 	False: Fail
        /// </returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecdoPutOne")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern Boolean ecdoPutOne([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 DoChannel, [MarshalAs(UnmanagedType.I1)] Boolean OutState, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// Sets multiple output states for specified channels.
        /// </summary>
        /// <param name="NetID">[in] Network ID</param>
        /// <param name="IniChannel">
        /// [in] The initial channel number at which to set multiple output channels.
        /// The channel can range between 0 and (NumOutChannels - 1) [see <see cref="ecdoGetNumChannels(Int32,Int32*)" />].
        /// </param>
        /// <param name="NumChannels">
        /// [in] Number of the output channels to set. The value of this parameter should be within the range between 1 and 32
        /// </param>
        /// <param name="dwOutStates">[in] 32-bit integer values to set the outputs</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>
        /// [out] 
        /// 	True: Success
        /// 	False: Fail
        /// </returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecdoPutMulti")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern Boolean ecdoPutMulti([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 IniChannel, [MarshalAs(UnmanagedType.U1)] Byte NumChannels, [MarshalAs(UnmanagedType.U4)] UInt32 dwOutStates, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// Reads back the digital output for a previously written digital output channel.
        /// </summary>
        /// <param name="NetId">[in] Network ID</param>
        /// <param name="DoChannel">
        /// [in] Digital output single channel to read. The channel can range between 0 and (NumOutChannels -1) (which are determined by using ecdoGetNumChannels (Int32,Int32*)).
        /// </param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>
        /// [out]
        /// True: Success
        /// False: OFF,Fail
        /// </returns>
        /// <remarks>Use this function to determine the state of digital output channel.</remarks>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecdoGetOne")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern Boolean ecdoGetOne([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 DoChannel, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        ///  Reads the states of the digital output channels.
        /// </summary>
        /// <param name="NetId">[in] Network identifier</param>
        /// <param name="IniChannel">
        /// [in] initial channel number at which to read multiple output channels.
        /// Range between 0 and (NumOutChannels - 1)
        /// [see <see cref="ecdoGetNumChannels(Int32,Int32*)" />]
        /// </param>
        /// <param name="NumChannels"> 
        /// [in] the number of the output channels to read. The value of this parameter should be within the range between 1 and 32.
        /// </param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>
        /// [out] the 32-bit integer that identifies the state of the output channels.
        /// If a bit value is 1, the channel is on. If a bit value is in 0, the channel is off.
        /// </returns>
        /// <remarks>Use this function to determine whether a digital output channel is on or off.</remarks>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecdoGetMulti")]
        public static extern UInt32 ecdoGetMulti([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 IniChannel, [MarshalAs(UnmanagedType.U1)] Byte NumChannels, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);
        #endregion

        #region sdk analog input

        /// <summary>
        /// To find out which slave is connected to the specified analog input port
        /// </summary>
        /// <param name="NetID"> [in] Network ID</param>
        /// <param name="Channel">
        /// [in] The channel between 0 and (NumInChannels - 1) [see <see cref="ecaiGetNumChannels(Int32,Int32*)" />].
        /// </param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] A 32-bit integer value of slave index </returns>
        /// <remarks>
        /// Note: The value of channel is EtherCAT LSB 
        /// </remarks>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecaiGetSlaveIndex")]
        public static extern Int32 ecaiGetSlaveIndex([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 Channel, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// To find out which slave ID is connected to the specified analog input channel.
        /// </summary>
        /// <param name="NetID">[in] Network ID</param>
        /// <param name="Channel">
        /// [in] The channel between 0 and (NumInChannels - 1) [see <see cref="ecaiGetNumChannels(Int32,Int32*)" />].
        /// </param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out]  A 32-bit integer value of slave ID</returns>
        ///<remarks>
        ///Note: The value of Channel is EtherCAT LSB value
        ///</remarks>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecaiGetSlaveID")]
        public static extern Int32 ecaiGetSlaveID([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 Channel, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// Gets the number of slaves in the system whose interface is linear transform card.
        /// </summary>
        /// <param name="NetID">[in] Network ID</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>
        /// [out] The number of slaves having linear transform interface within the card
        /// </returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecaiGetNumChannels")]
        public static extern Int32 ecaiGetNumChannels([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// Reads an analog input channel.
        /// </summary>
        /// <param name="NetID">[in] Network id </param>
        /// <param name="Channel">
        /// [in] The channel number. The channel which's range from 0 to (NumInChannels - 1) [see <see cref="ecaiGetNumChannels(Int32,Int32*)" />]
        /// </param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out]  Read analog input data in user physical units (int)</returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecaiGetChanVal_I")]
        public static extern Int32 ecaiGetChanVal_I([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 Channel, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        ///  Reads an analog input channel.
        /// </summary>
        /// <param name="NetId">[in] Network ID</param>
        /// <param name="Channel">
        ///  [in] The channel number. The channel which's range from 0 to (NumInChannels - 1) [see <see cref="ecaiGetNumChannels(Int32,Int32*)" />]
        /// </param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] Read analog input data in user physical units (double)</returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecaiGetChanVal_F")]
        public static extern Double ecaiGetChanVal_F([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 Channel, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// Reads an analog input channel applying new scaling window.
        /// </summary>
        /// <param name="NetId">  [in] Network ID</param>
        /// <param name="Channel">
        /// [in] The channel number. (0 ~ (NumInChannels-1). [see <see cref="ecaiGetNumChannels(Int32,Int32*)" />]
        /// </param>
        /// <param name="ScaleMin"> [in] Minimum value of the new physical range scale</param>
        /// <param name="ScaleMax"> [in] Maximum value of the new physical range scale</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] Read analog input data in user physical units (double) applying new scaling</returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecaiGetChanVal_FS")]
        public static extern Double ecaiGetChanVal_FS([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 Channel, [MarshalAs(UnmanagedType.R4)] float ScaleMin, [MarshalAs(UnmanagedType.R4)] float ScaleMax, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);
        #endregion

        #region sdk analog output

        /// <summary>
        /// To find out which slave is connected to the specified analog output channel
        /// </summary>
        /// <param name="NetID">[in] Network id</param>
        /// <param name="Channel">
        /// [in] The channel between 0 and (NumInChannels - 1) [see <see cref="ecaoGetNumChannels(Int32,Int32*)" />].
        /// </param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] A 32-bit integer value of slave index</returns>
        /// <remarks>
        /// Note: The value of Channel is EtherCAT LSB value
        /// </remarks>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecaoGetSlaveIndex")]
        public static extern Int32 ecaoGetSlaveIndex([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 Channel, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        ///  To find out which slave ID is connected to the specified analog output channel
        /// </summary>
        /// <param name="NetID">[in] Network ID</param>
        /// <param name="Channel">
        /// [in] The channel between 0 and (NumOutChannels - 1) [see <see cref="ecaoGetNumChannels(Int32,Int32*)" />]
        /// </param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] A 32-bit integer value of slave ID</returns>
        /// <remarks>
        /// Note: The value of Channel is EtherCAT LSB
        /// </remarks>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecaoGetSlaveID")]
        public static extern Int32 ecaoGetSlaveID([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 Channel, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// Gets the number of output (AO) channels. 
        /// </summary>
        /// <param name="NetID">[in] Network ID</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns> [out] Number of output channels</returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecaoGetNumChannels")]
        public static extern Int32 ecaoGetNumChannels([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// Sets analog output channel.
        /// </summary>
        /// <param name="NetID">[in] Network ID</param>
        /// <param name="Channel">
        /// [in] The channel between 0 and (NumOutChannels - 1) [see <see cref="ecaoGetNumChannels(Int32,Int32*)" />].
        /// </param>
        /// <param name="OutData">  [in] AO data in physical values to set (predefined analog range)</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>
        /// [out] 
        /// 	True: Success
        /// 	False: Fail
        /// </returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecaoSetChanVal_I")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern Boolean ecaoSetChanVal_I([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 Channel, [MarshalAs(UnmanagedType.I4)] Int32 OutData, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// Sets analog output channel.
        /// </summary>
        /// <param name="NetID">[in] Network ID</param>
        /// <param name="Channel">
        /// [in] The channel to set.
        /// Range between 0 and (NumOutChannels - 1).
        /// [see <see cref="ecaoGetNumChannels(Int32,Int32*)" />].
        /// </param>
        /// <param name="OutData">[in] Out put value in user physical unit</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>
        /// [out] 
        /// 	True: Success
        /// 	False: Fail
        /// </returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecaoSetChanVal_F")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern Boolean ecaoSetChanVal_F([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 Channel, [MarshalAs(UnmanagedType.R8)] Double OutData, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// Set analog output channel applying new range scale
        /// </summary>
        /// <param name="NetID">[in] Network ID</param>
        /// <param name="Channel">
        /// [in] The channel between 0 and (NumOutChannels - 1) [see <see cref="ecaoGetNumChannels(Int32,Int32*)" />].
        /// </param>
        /// <param name="OutData">[in] AO data in the new physical range scale</param>
        /// <param name="ScaleMin">[in] Minimum value of the new physical range scale</param>
        /// <param name="ScaleMax"> [in] Maximum value of the new physical range scale</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>
        /// [out] 
        /// 	True: Success
        /// 	False: Fail
        /// </returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecaoSetChanVal_FS")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern Boolean ecaoSetChanVal_FS([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 Channel, [MarshalAs(UnmanagedType.R8)] Double OutData, [MarshalAs(UnmanagedType.R8)] Double ScaleMin, [MarshalAs(UnmanagedType.R8)] Double ScaleMax, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// To read the value that was output to an analog output channel by using ecaoSetChanVal_I(...)
        /// </summary>
        /// <param name="NetID">[in] Network ID</param>
        /// <param name="Channel">
        /// [in] The channel between 0 and (NumOutChannels - 1) [see <see cref="ecaoGetNumChannels(Int32,Int32*)" />].
        /// </param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] The output value in Integer</returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecaoGetOutValue_I")]
        public static extern Int32 ecaoGetOutValue_I([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 Channel, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// To read the value that was output to an analog output channel by using ecaoSetChanVal_F ...)
        /// </summary>
        /// <param name="NetID">[in] Network ID</param>
        /// <param name="Channel">
        /// [in] The channel between 0 and (NumOutChannels - 1) [see <see cref="ecaoGetNumChannels(Int32,Int32*)" />].
        /// </param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] The output value in Double</returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecaoGetOutValue_F")]
        public static extern Double ecaoGetOutValue_F([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 Channel, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        ///  Read the value that was output to an analog output channel by using ecaoSetChanVal_FS(...)
        /// </summary>
        /// <param name="NetID">[in] Network ID</param>
        /// <param name="Channel">
        /// [in] The channel between 0 and (NumOutChannels - 1) [see <see cref="ecaoGetNumChannels(Int32,Int32*)" />].
        /// </param>
        /// <param name="ScaleMin"> [in] Minimum value of the new physical range scale.</param>
        /// <param name="ScaleMax"> [in] Maximum value of the new physical range scale.</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] The output value in Double with the new physical scale</returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecaoGetOutValue_FS")]
        public static extern Double ecaoGetOutValue_FS([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.U4)] UInt32 Channel, [MarshalAs(UnmanagedType.R8)] Double ScaleMin, [MarshalAs(UnmanagedType.R8)] Double ScaleMax, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        #endregion

        #region sdk mailbox

        /// <summary>
        /// To read a/some ESC’s register(s) by mail server.
        /// </summary>
        /// <param name="NetID">[in] Network id </param>
        /// <param name="SlaveIdx">[in] Slave Index. Device buffer slave index ({SlaveIdx range : 0 ~ slave[in].max index number})</param>
        /// <param name="RegAddr">
        /// [in] Start address of the register. ESC’s register start offset address (ex: 0x600)
        /// </param>
        /// <param name="DataSize">[in] Length of data to read to device (Byte Size, must divide 6)</param>
        /// <param name="pBuf">  [out] A pointer that points allocated the data buffer.</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] Whether successful </returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecSlv_ReadReg_A")]
        public static extern Int32 ecSlv_ReadReg_A([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.I4)] Int32 SlaveIdx, [MarshalAs(UnmanagedType.I4)] Int32 RegAddr, [MarshalAs(UnmanagedType.I4)] Int32 DataSize, [MarshalAs(UnmanagedType.I4)] ref Int32 pBuf, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// To write a/some ESC’s register(s) by mail server
        /// </summary>
        /// <param name="NetID">[in] Network id </param>
        /// <param name="SlaveIdx">[in] Slave Index. Device buffer slave index ({SlaveIdx range is 0 ~ slave[in].max index number})</param>
        /// <param name="RegAddr">
        /// [in] Start address of the register. ESC’s register start offset address (ex: 0x600)
        /// </param>
        /// <param name="DataSize">[in] Length of data to read to device (Byte Size, must divide 6)</param>
        /// <param name="pBuf">  [out] A pointer that points allocated the data buffer.</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] Whether successful </returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecSlv_WriteReg_A")]
        public static extern Int32 ecSlv_WriteReg_A([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.I4)] Int32 SlaveIdx, [MarshalAs(UnmanagedType.I4)] Int32 RegAddr, [MarshalAs(UnmanagedType.I4)] Int32 DataSize, [MarshalAs(UnmanagedType.I4)] ref Int32 pBuf, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// To read the data from the Slave’s EEPROM
        /// </summary>
        /// <param name="NetID">[in]  Network id</param>
        /// <param name="SlaveIdx"> [in] Slave Index. Device buffer slave index ({SlaveIdx range : 0 ~ slave[in].max index number})</param>
        /// <param name="EeeprAddr">
        /// [in] Start address of the register. ESC’s register start offset address (ex: 0x600)
        /// </param>
        /// <param name="DataSize">[in] Length of data to read to device (Byte Size, must divide 6)</param>
        /// <param name="pData">A void pointer that points allocated the data buffer.</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] Whether successful</returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecSlv_ReadEEPR_A")]
        public static extern Int32 ecSlv_ReadEEPR_A([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.I4)] Int32 SlaveIdx, [MarshalAs(UnmanagedType.I4)] Int32 EeeprAddr, [MarshalAs(UnmanagedType.I4)] Int32 DataSize, [MarshalAs(UnmanagedType.I4)] ref Int32 pData, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        ///  To write the data to the Slave’s EEPROM .
        /// </summary>
        /// <param name="NetID">[in] Network id</param>
        /// <param name="SlaveIdx">[in] Slave Index. Device buffer slave index ({SlaveIdx range is 0 ~ slave[in].max index number})</param>
        /// <param name="EeeprAddr">
        /// [in] Start address of the register. ESC’s register start offset address (ex: 0x600)
        /// </param>
        /// <param name="DataSize">[in] Length of data to read to device (Byte Size, must divide 6)</param>
        /// <param name="pData">A void pointer that points allocated the data buffer.</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] Whether successful</returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecSlv_WriteEEPR_A")]
        public static extern Int32 ecSlv_WriteEEPR_A([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.I4)] Int32 SlaveIdx, [MarshalAs(UnmanagedType.I4)] Int32 EeeprAddr, [MarshalAs(UnmanagedType.I4)] Int32 DataSize, [MarshalAs(UnmanagedType.I4)] ref Int32 pData, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// To service read request from master to slave device
        /// </summary>
        /// <param name="NetID">[in] Network id</param>
        /// <param name="SlaveIdx">[in] Slave Index. Device buffer slave index ({SlaveIdx range is 0 ~ slave[in].max index number})</param>
        /// <param name="Index">[in] EtherCat object index (접근할 객체의 Index)</param>
        /// <param name="SubIdx">[in] EtherCat object sub-index (접근할 객체의 Sub Index)</param>
        /// <param name="IsComptAccess">[in] Complete access option.(0: normal access, 1: complete access; entire object is access no matter what sub-index)</param>
        /// <param name="DataSize">[in] Length of data to read to device (Byte Size, must divide 6)</param>
        /// <param name="pBuf">[out] A void pointer that points allocated the data buffer.</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] Whether successful</returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecSlv_ReadCoeSdo_A")]
        public static extern Int32 ecSlv_ReadCoeSdo_A([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.I4)] Int32 SlaveIdx, [MarshalAs(UnmanagedType.I4)] Int32 Index, [MarshalAs(UnmanagedType.I4)] Int32 SubIdx, [MarshalAs(UnmanagedType.I4)] Int32 IsComptAccess, [MarshalAs(UnmanagedType.I4)] Int32 DataSize, [MarshalAs(UnmanagedType.I4)] ref Int32 pBuf, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);

        /// <summary>
        /// To service write request from master to slave device
        /// </summary>
        /// <param name="NetID">[in] Network id</param>
        /// <param name="SlaveIdx">[in] Slave Index. Device buffer slave index ({SlaveIdx range is 0 ~ slave[in].max index number})</param>
        /// <param name="Index">[in] EtherCat object index (접근할 객체의 Index)</param>
        /// <param name="SubIdx">[in] EtherCat object sub-index (접근할 객체의 Sub Index)</param>
        /// <param name="IsComptAccess">[in] Complete access option.(0: normal access, 1: complete access; entire object is access no matter what sub-index)</param>
        /// <param name="DataSize">[in] Length of data to read to device (Byte Size, must divide 6)</param>
        /// <param name="pData">[in] A void pointer that points allocated the data buffer.</param>
        /// <param name="ErrCode">[out] Return value of the functoin (Error Code)</param>
        /// <returns>[out] Whether successful</returns>
        [DllImport("WelredexSWEcatSdk.dll", EntryPoint = "ecSlv_WriteCoeSdo_A")]
        public static extern Int32 ecSlv_WriteCoeSdo_A([MarshalAs(UnmanagedType.I4)] Int32 NetID, [MarshalAs(UnmanagedType.I4)] Int32 SlaveIdx, [MarshalAs(UnmanagedType.I4)] Int32 Index, [MarshalAs(UnmanagedType.I4)] Int32 SubIdx, [MarshalAs(UnmanagedType.I4)] Int32 IsComptAccess, [MarshalAs(UnmanagedType.I4)] Int32 DataSize, [MarshalAs(UnmanagedType.I4)] ref Int32 pData, [MarshalAs(UnmanagedType.I4)] ref Int32 ErrCode);
        #endregion

    }
}
