/*
 * Wraps the native EtherCAT slave-access calls so that each call goes to a native library and is
 * then logged. The calls cover CoE SDO read and write, ESI EEPROM read and write, and slave
 * controller register read and write. Methods ending in _A take an int slaveIndex. They choose
 * between TelmeTro.SafeNativeMethods and SoftECAT.SafeNativeMethods by reading
 * Device.CurrentDevice.deviceType at call time, while the others take a ushort slavePhysAddr and
 * reach only the TelmeTro library. Every method then hands its formatted arguments, the errorCode
 * left by the call and a log level to ucLogView.log.Add, and returns the native result unchanged.
 * The class keeps no state of its own; its only shared inputs are the current device and the log.
 */
using System;

namespace QualeRio
{
    /// <summary>
    /// Static pass-through layer with no fields. Each member adds only device routing and logging
    /// around one native call. The caller owns the buffer and errorCode variables, which are passed
    /// by reference so the native call can read or overwrite them in place.
    /// </summary>
    public static class TelmeTro_ref
    {
        /// <summary>
        /// CoE 异步读
        /// </summary>
        /// <param name="netID">网络ID</param>
        /// <param name="slaveIndex">从站索引。0xffff或之后的1个段号表示所有从站，其他表示实际从站物理地址</param>
        /// <param name="Index">索引</param>
        /// <param name="subIndex">子索引</param>
        /// <param name="isComptAccess">若为1，子索引0的读取和写入应作为完整读取和写入对象</param>
        /// <param name="dataSize">数据大小</param>
        /// <param name="pBuf">数据缓冲区引用指针</param>
        /// <param name="errorCode">若失败则数据得不到错误码，同时返回-1</param>
        /// <returns>成功0，否则-1</returns>
        public static int ecSlv_ReadCoeSdo_A(int netID, int slaveIndex, int Index, int subIndex, int isComptAccess, int dataSize, ref int pBuf, ref int errorCode)
        {
            // rt starts at 0 and is replaced only inside a matching case. When deviceType is
            // neither EtherCAT nor Soft_EtherCAT, no native call runs and the method returns 0,
            // with pBuf and errorCode still holding what the caller passed in.
            int rt = 0;
            // The device type is read again on every call. Changing Device.CurrentDevice between
            // two calls reroutes the next call with no other setup.
            switch (Device.CurrentDevice.deviceType)
            {
                case DevType.EtherCAT:
                    rt = TelmeTro.SafeNativeMethods.ecSlv_ReadCoeSdo_A(netID, slaveIndex, Index, subIndex, 
                                                                             isComptAccess, dataSize, ref pBuf, ref errorCode);
                    break;
                // Soft_EtherCAT sends the identical argument list to the SoftECAT library. The
                // asynchronous methods are the ones that support both device types; the
                // synchronous slavePhysAddr variants below do not.
                case DevType.Soft_EtherCAT:
                    rt = SoftECAT.SafeNativeMethods.ecSlv_ReadCoeSdo_A(netID, slaveIndex, Index, subIndex, 
                                                                             isComptAccess, dataSize, ref pBuf, ref errorCode);
                    break;
            }
            // Logging runs after the native call, so the pBuf and errorCode in the entry are their
            // values after the call. This method has no logLevel parameter and always passes 2. X4
            // pads to at least four hex digits but never truncates: Index 0x1A00 prints "0x1A00",
            // subIndex 1 with X2 prints "0x01", and a pBuf of -1 prints "0xFFFFFFFF".
            ucLogView.log.Add("EtherCAT","ecSlv_ReadCoeSdo_A", 
                              string.Format("netID = {0}. slaveIndex = {1}. " +
                                            "Index = 0x{2:X4}. SubIndex = 0x{3:X2}. " +
                                            "IsComptAccess = {4}. dataSize = {5}. " +
                                            "pBuf = 0x{6:X4}", netID, slaveIndex,
                                                               Index, subIndex,
                                                               isComptAccess, dataSize,
                                                               pBuf),
                               errorCode, 2);
            // The native return code comes back untouched; building and adding the log entry does
            // not alter it.
            return rt;
        }
        /// <summary>
        /// CoE 同步读
        /// </summary>
        /// <param name="netID">网络ID</param>
        /// <param name="slavePhysAddr">从站物理地址</param>
        /// <param name="Index">索引</param>
        /// <param name="subIndex">子索引</param>
        /// <param name="isComptAccess">若为1，子索引0的读取和写入应作为完整读取和写入对象</param>
        /// <param name="dataSize">数据大小</param>
        /// <param name="pBuf">数据缓冲区引用指针</param>
        /// <param name="errorCode">若失败则数据得不到错误码，同时返回-1</param>
        /// <param name="logLevel">日志等级：0：不记录；1：仅失败记录；2：全部记录</param>
        /// <returns>成功0，否则-1</returns>
        public static int ecSlv_ReadCoeSdo(int netID, ushort slavePhysAddr, int Index, int subIndex,
                                           int isComptAccess, int dataSize, ref int pBuf,
                                           ref int errorCode, int logLevel)
        {
            // Unlike the _A read, this call has no device-type switch. It always goes to the
            // TelmeTro library, even when the current device is Soft_EtherCAT.
            int rt = TelmeTro.SafeNativeMethods.ecSlv_ReadCoeSdo(netID, slavePhysAddr, Index, subIndex, isComptAccess, dataSize, ref pBuf, ref errorCode);
            // The slave address is logged as 0x followed by at least four hex digits, so 4097
            // prints as "0x1001". The caller's logLevel is forwarded as given.
            ucLogView.log.Add("EtherCAT", "ecSlv_ReadCoeSdo",
                              string.Format("netID = {0}. slavePhysAddr = 0x{1:X4}. " +
                                            "Index = 0x{2:X4}. SubIndex = 0x{3:X2}. " +
                                            "IsComptAccess = {4}. dataSize = {5}. " +
                                            "pBuf = 0x{6:X4}",
                                                netID, slavePhysAddr,
                                                Index, subIndex,
                                                isComptAccess, dataSize,
                                                pBuf),
                              errorCode, logLevel);
            return rt;
        }
        /// <summary>
        /// CoE 异步写
        /// </summary>
        /// <param name="netID">网络ID</param>
        /// <param name="slaveIndex">从站索引。0xffff或之后的1个段号表示所有从站，其他表示实际从站物理地址</param>
        /// <param name="Index">索引</param>
        /// <param name="subIndex">子索引</param>
        /// <param name="isComptAccess">若为1，子索引0的读取和写入应作为完整读取和写入对象</param>
        /// <param name="dataSize">数据大小</param>
        /// <param name="pBuf">数据缓冲区引用指针</param>
        /// <param name="errorCode">若失败则数据得不到错误码，同时返回-1</param>
        /// <param name="logLevel">日志等级：0：不记录；1：仅失败记录；2：全部记录</param>
        /// <returns>成功0，否则-1</returns>
        public static int ecSlv_WriteCoeSdo_A(int netID, int slaveIndex, int Index, int subIndex,
                                              int isComptAccess, int dataSize, ref int pBuf,
                                              ref int errorCode, int logLevel = 2)
        {
            // Same routing as the asynchronous read: an unmatched device type leaves rt at 0 and
            // no write is issued. A caller that omits logLevel passes 2 to the logger.
            int rt = 0;
            switch (Device.CurrentDevice.deviceType)
            {
                case DevType.EtherCAT:
                    rt = TelmeTro.SafeNativeMethods.ecSlv_WriteCoeSdo_A(netID, slaveIndex, Index, subIndex, 
                                                                              isComptAccess, dataSize, ref pBuf, ref errorCode);
                    break;
                case DevType.Soft_EtherCAT:
                    rt = SoftECAT.SafeNativeMethods.ecSlv_WriteCoeSdo_A(netID, slaveIndex, Index, subIndex, 
                                                                              isComptAccess, dataSize, ref pBuf, ref errorCode);
                    break;
            }
            // The entry is built after the write attempt, so pBuf shows whatever the variable
            // holds once the native call returns, and errorCode shows whatever the library left in
            // it.
            ucLogView.log.Add("EtherCAT", "ecSlv_WriteCoeSdo_A",
                              string.Format("netID = {0}. slaveIndex = {1}. " +
                                            "Index = 0x{2:X4}. SubIndex = 0x{3:X2}. " +
                                            "IsComptAccess = {4}. dataSize = {5}. " +
                                            "pBuf = 0x{6:X4}", netID, slaveIndex,
                                                               Index, subIndex,
                                                               isComptAccess, dataSize,
                                                               pBuf),
                              errorCode, logLevel);
            return rt;
        }
        /// <summary>
        /// CoE 同步写
        /// </summary>
        /// <param name="netID">网络ID</param>
        /// <param name="slavePhysAddr">从站物理地址</param>
        /// <param name="Index">索引</param>
        /// <param name="subIndex">子索引</param>
        /// <param name="isComptAccess">若为1，子索引0的读取和写入应作为完整读取和写入对象</param>
        /// <param name="dataSize">数据大小</param>
        /// <param name="pBuf">数据缓冲区引用指针</param>
        /// <param name="errorCode">若失败则数据得不到错误码，同时返回-1</param>
        /// <param name="logLevel">日志等级：0：不记录；1：仅失败记录；2：全部记录</param>
        /// <returns>成功0，否则-1</returns>
        public static int ecSlv_WriteCoeSdo(int netID, ushort slavePhysAddr, int Index, int subIndex,
                                            int isComptAccess, int dataSize, ref int pBuf,
                                            ref int errorCode, int logLevel = 2)
        {
            // Like the synchronous CoE read, this always calls the TelmeTro library, whatever
            // Device.CurrentDevice.deviceType is.
            int rt = TelmeTro.SafeNativeMethods.ecSlv_WriteCoeSdo(netID, slavePhysAddr, Index, subIndex, 
                                                                        isComptAccess, dataSize, ref pBuf, ref errorCode);
            // The method logs without checking rt, so successful and failed writes both produce an
            // entry carrying errorCode and the caller's logLevel.
            ucLogView.log.Add("EtherCAT", "ecSlv_WriteCoeSdo",
                              string.Format("netID = {0}. slavePhysAddr = 0x{1:X4}. " +
                                            "Index = 0x{2:X4}. SubIndex = 0x{3:X2}. " +
                                            "IsComptAccess = {4}. dataSize = {5}. " +
                                            "pBuf = 0x{6:X4}", netID, slavePhysAddr,
                                                               Index, subIndex,
                                                               isComptAccess, dataSize,
                                                               pBuf),
                              errorCode, logLevel);
            return rt;
        }
        /// <summary>
        /// 写ESI EEPROM（异步）
        /// </summary>
        /// <param name="netID">网络ID</param>
        /// <param name="slaveIndex">从站索引。0xffff或之后的1个段号表示所有从站，其他表示实际从站物理地址</param>
        /// <param name="eeprAddr">eeprAddr写入ESI EEPROM地址.若要写入访问ESC EEPROM,地址必须为0x800000h或更高的段标识cbyEEPR_AddrIndoWelreDex28SeriesA1&lt;0x800000</param>
        /// <param name="dataSize">写入数据字节大小</param>
        /// <param name="pData">用户缓冲区数据指针reference to data buffer</param>
        /// <param name="errorCode">错误代码引用</param>
        /// <param name="logLevel">日志等级：0：不记录；1：仅失败记录；2：全部记录</param>
        /// <returns>成功返回0，否则-1</returns>
        public static int ecSlv_WriteEEPR_A(int netID, int slaveIndex, int eeprAddr, int dataSize, ref int pData, ref int errorCode, int logLevel = 2)
        {
            // The EEPROM write follows the same slaveIndex routing: EtherCAT goes to TelmeTro and
            // Soft_EtherCAT goes to SoftECAT. Any other type makes no call, and rt stays 0.
            int rt = 0;
            switch (Device.CurrentDevice.deviceType)
            {
                case DevType.EtherCAT:
                    rt = TelmeTro.SafeNativeMethods.ecSlv_WriteEEPR_A(netID, slaveIndex, eeprAddr, dataSize, ref pData, ref errorCode);
                    break;
                case DevType.Soft_EtherCAT:
                    rt = SoftECAT.SafeNativeMethods.ecSlv_WriteEEPR_A(netID, slaveIndex, eeprAddr, dataSize, ref pData, ref errorCode);
                    break;
            }
            // eeprAddr uses X4, which widens as needed, so an address of 0x800000 prints as
            // "0x800000" rather than being cut to four digits. pData is logged after the call.
            ucLogView.log.Add("EtherCAT", "ecSlv_WriteEEPR_A",
                              string.Format("netID = {0}. slaveIndex = {1}. eeprAddr = 0x{2:X4}. dataSize = {3}. pData = 0x{4:X4}",
                                                netID, slaveIndex, eeprAddr, dataSize, pData),
                              errorCode, logLevel);
            return rt;
        }
        /// <summary>
        /// 写ESI EEPROM同步
        /// </summary>
        /// <param name="netID">网络ID</param>
        /// <param name="slavePhysAddr">从站物理地址</param>
        /// <param name="eeprAddr">eeprAddr写入ESI EEPROM地址.若要写入访问ESC EEPROM,地址必须为0x800000h或更高的段标识cbyEEPR_AddrIndoWelreDex28SeriesA1&lt;0x800000</param>
        /// <param name="dataSize">写入数据字节大小</param>
        /// <param name="pData">用户缓冲区数据指针reference to data buffer</param>
        /// <param name="errorCode">错误代码引用</param>
        /// <param name="logLevel">日志等级：0：不记录；1：仅失败记录；2：全部记录</param>
        /// <returns>成功返回0，否则-1</returns>
        public static int ecSlv_WriteEEPR(int netID, ushort slavePhysAddr, int eeprAddr, int dataSize, ref int pData, ref int errorCode, int logLevel = 2)
        {
            // rt keeps its initial 0 unless the EtherCAT case below runs.
            int rt = 0;
            // Only DevType.EtherCAT reaches a native call here. Soft_EtherCAT and every other type
            // fall to default, so this synchronous EEPROM write never reaches the SoftECAT
            // library.
            switch (Device.CurrentDevice.deviceType)
            {
                case DevType.EtherCAT:
                    rt = TelmeTro.SafeNativeMethods.ecSlv_WriteEEPR(netID, slavePhysAddr, eeprAddr, dataSize, ref pData, ref errorCode);
                    break;
                default:
                    break;
            }
            // slavePhysAddr is a ushort, so its hex form always fits the X4 width exactly, from
            // 0x0000 to 0xFFFF.
            ucLogView.log.Add("EtherCAT", "ecSlv_WriteEEPR",
                              string.Format("netID = {0}. slavePhysAddr = 0x{1:X4}. eeprAddr = 0x{2:X4}. dataSize = {3}. pData = 0x{4:X4}",
                                                netID, slavePhysAddr, eeprAddr, dataSize, pData),
                              errorCode, logLevel);
            return rt;
        }
        /// <summary>
        /// 读ESI EEPROM（异步）,brief Read ESI EEPROM at TelmeTro Slave Controller
        /// </summary>
        /// <param name="netID">网络ID</param>
        /// <param name="slaveIndex">从站索引。0xffff或之后的1个段号表示所有从站，其他表示实际从站物理地址</param>
        /// <param name="eeprAddr">从ESI EEPROM读取的地址.若要写入访问ESC EEPROM,地址必须为0x800000h或更高的段标识cbyEEPR_AddrIndoWelreDex28SeriesA1&lt;0x800000</param>
        /// <param name="dataSize">要读取的数据的字节大小</param>
        /// <param name="pData">参考数据缓冲区</param>
        /// <param name="errorCode">错误代码引用</param>
        /// <param name="logLevel">日志等级：0：不记录；1：仅失败记录；2：全部记录</param>
        /// <returns>成功返回0，否则-1</returns>
        public static int ecSlv_ReadEEPR_A(int netID, int slaveIndex, int eeprAddr, int dataSize, ref int pData, ref int errorCode, int logLevel = 2)
        {
            // rt stays 0 if neither supported device type matches, and the read is skipped.
            int rt = 0;
            switch (Device.CurrentDevice.deviceType)
            {
                case DevType.EtherCAT:
                    rt = TelmeTro.SafeNativeMethods.ecSlv_ReadEEPR_A(netID, slaveIndex, eeprAddr, dataSize, ref pData, ref errorCode);
                    break;
                case DevType.Soft_EtherCAT:
                    rt = SoftECAT.SafeNativeMethods.ecSlv_ReadEEPR_A(netID, slaveIndex, eeprAddr, dataSize, ref pData, ref errorCode);
                    break;
                // The explicit default changes nothing: an unmatched type behaves as in the
                // asynchronous methods that have no default.
                default:
                    break;
            }
            // For a read, pData in the log is the caller's variable after the native call. On a
            // run where the read took place, the entry records the value the call left there
            // rather than the value passed in.
            ucLogView.log.Add("EtherCAT", "ecSlv_ReadEEPR_A",
                              string.Format("netID = {0}. slaveIndex = {1}. eeprAddr = 0x{2:X4}. dataSize = {3}. pData = 0x{4:X4}",
                                                netID, slaveIndex, eeprAddr, dataSize, pData),
                              errorCode, logLevel);
            return rt;
        }
        /// <summary>
        /// 读ESI EEPROM（同步）,brief Read ESI EEPROM at TelmeTro Slave Controller
        /// </summary>
        /// <param name="netID">网络ID</param>
        /// <param name="slavePhysAddr">从站物理地址</param>
        /// <param name="eeprAddr">从ESI EEPROM读取的地址.若要写入访问ESC EEPROM,地址必须为0x800000h或更高的段标识cbyEEPR_AddrIndoWelreDex28SeriesA1&lt;0x800000</param>
        /// <param name="dataSize">要读取的数据的字节大小</param>
        /// <param name="pData">参考数据缓冲区</param>
        /// <param name="errorCode">错误代码引用</param>
        /// <param name="logLevel">日志等级：0：不记录；1：仅失败记录；2：全部记录</param>
        /// <returns>成功返回0，否则-1</returns>
        public static int ecSlv_ReadEEPR(int netID, ushort slavePhysAddr, int eeprAddr, int dataSize, ref int pData, ref int errorCode, int logLevel = 2)
        {
            // Only EtherCAT reaches a native call for the synchronous EEPROM read. With
            // Soft_EtherCAT the read is skipped, pData and errorCode keep the caller's values, and
            // 0 is returned.
            int rt = 0;
            switch (Device.CurrentDevice.deviceType)
            {
                case DevType.EtherCAT:
                    rt = TelmeTro.SafeNativeMethods.ecSlv_ReadEEPR(netID, slavePhysAddr, eeprAddr, dataSize, ref pData, ref errorCode);
                    break;
                default:
                    break;
            }
            // Here the format is {1:X4} without a 0x prefix, so address 0x1001 appears in the log
            // as "1001". Anyone parsing the log text meets both forms across these methods.
            ucLogView.log.Add("EtherCAT", "ecSlv_ReadEEPR",
                              string.Format("netID = {0}. slavePhysAddr = {1:X4}. eeprAddr = 0x{2:X4}. dataSize = {3}. pData = 0x{4:X4}",
                                                netID, slavePhysAddr, eeprAddr, dataSize, pData),
                              errorCode, logLevel);
            return rt;
        }
        /// <summary>
        /// 读注册EtherCAT从站控制器,a general function for reading registers of EtherCAT SCs.
        /// </summary>
        /// <param name="netID">网络ID</param>
        /// <param name="slaveIndex">从站索引。0xffff或之后的1个段号表示所有从站，其他表示实际从站物理地址</param>
        /// <param name="register">寄存器物理地址</param>
        /// <param name="size">读取数据的字节大小</param>
        /// <param name="pData">用户缓冲区数据指针reference to data buffer</param>
        /// <param name="errorCode">错误代码</param>
        /// <param name="logLevel">日志等级：0：不记录；1：仅失败记录；2：全部记录</param>
        /// <returns>成功返回0，否则-1</returns>
        public static int ecSlv_ReadReg_A(int netID, int slaveIndex, int register, int size, ref int pData, ref int errorCode, int logLevel = 2)
        {
            // The register read is routed by device type like the other _A methods. size is
            // forwarded untouched as the byte count, and pData is the caller's variable passed by
            // reference.
            int rt = 0;
            switch (Device.CurrentDevice.deviceType)
            {
                case DevType.EtherCAT:
                    rt = TelmeTro.SafeNativeMethods.ecSlv_ReadReg_A(netID, slaveIndex, register, size, ref pData, ref errorCode);
                    break;
                case DevType.Soft_EtherCAT:
                    rt = SoftECAT.SafeNativeMethods.ecSlv_ReadReg_A(netID, slaveIndex, register, size, ref pData, ref errorCode);
                    break;
                default:
                    break;
            }
            // register is formatted with X4, so register 0x0130 prints "0x0130", while size prints
            // in decimal.
            ucLogView.log.Add("EtherCAT", "ecSlv_ReadReg_A",
                              string.Format("netID = {0}. slaveIndex = {1}. register = 0x{2:X4}. size = {3}. pData = 0x{4:X4}",
                                                netID, slaveIndex, register, size, pData),
                              errorCode, logLevel);
            return rt;
        }
        /// <summary>
        /// 读注册EtherCAT从站控制器,a general function for reading registers of EtherCAT SCs.
        /// </summary>
        /// <param name="netID">网络ID</param>
        /// <param name="slavePhysAddr">从站物理地址</param>
        /// <param name="register">寄存器物理地址</param>
        /// <param name="size">读取数据的字节大小</param>
        /// <param name="pData">用户缓冲区数据指针reference to data buffer</param>
        /// <param name="errorCode">错误代码</param>
        /// <param name="logLevel">日志等级：0：不记录；1：仅失败记录；2：全部记录</param>
        /// <returns>成功返回0，否则-1</returns>
        public static int ecSlv_ReadReg(int netID, ushort slavePhysAddr, int register, int size, ref int pData, ref int errorCode, int logLevel = 2)
        {
            // Only the EtherCAT device type calls the native register read. Any other type leaves
            // rt at 0 and pData unchanged.
            int rt = 0;
            switch (Device.CurrentDevice.deviceType)
            {
                case DevType.EtherCAT:
                    rt = TelmeTro.SafeNativeMethods.ecSlv_ReadReg(netID, slavePhysAddr, register, size, ref pData, ref errorCode);
                    break;
                default:
                    break;
            }
            // As in ecSlv_ReadEEPR, the slave address is printed without 0x. The register keeps
            // its 0x prefix, so 0x1001 and 0x0130 appear as "1001" and "0x0130".
            ucLogView.log.Add("EtherCAT", "ecSlv_ReadReg",
                              string.Format("netID = {0}. slavePhysAddr = {1:X4}. register = 0x{2:X4}. size = {3}. pData = 0x{4:X4}",
                                                netID, slavePhysAddr, register, size, pData),
                              errorCode, logLevel);
            return rt;
        }
        /// <summary>
        /// 写注册EtherCAT从站控制器,a general function for writing registers of EtherCAT SCs.
        /// </summary>
        /// <param name="netID">网络ID</param>
        /// <param name="slaveIndex">从站索引。0xffff或之后的1个段号表示所有从站，其他表示实际从站物理地址</param>
        /// <param name="register">寄存器物理地址</param>
        /// <param name="size">要写入的数据的字节大小</param>
        /// <param name="pData">用户缓冲区数据指针reference to data buffer</param>
        /// <param name="errorCode">错误代码引用</param>
        /// <param name="logLevel">日志等级：0：不记录；1：仅失败记录；2：全部记录</param>
        /// <returns>成功返回0，否则-1</returns>
        public static int ecSlv_WriteReg_A(int netID, int slaveIndex, int register, int size, ref int pData, ref int errorCode, int logLevel = 2)
        {
            // For the register write, the int slaveIndex goes to whichever of the two libraries
            // matches the current device type. An unmatched type issues no write.
            int rt = 0;
            switch (Device.CurrentDevice.deviceType)
            {
                case DevType.EtherCAT:
                    rt = TelmeTro.SafeNativeMethods.ecSlv_WriteReg_A(netID, slaveIndex, register, size, ref pData, ref errorCode);
                    break;
                case DevType.Soft_EtherCAT:
                    rt = SoftECAT.SafeNativeMethods.ecSlv_WriteReg_A(netID, slaveIndex, register, size, ref pData, ref errorCode);
                    break;
                default:
                    break;
            }
            // The entry is logged after the write with the caller's logLevel, which defaults to 2,
            // and with the errorCode the library left.
            ucLogView.log.Add("EtherCAT", "ecSlv_WriteReg_A",
                              string.Format("netID = {0}. slaveIndex = {1}. register = 0x{2:X4}. size = {3}. pData = 0x{4:X4}",
                                                netID, slaveIndex, register, size, pData),
                              errorCode, logLevel);
            return rt;
        }
        /// <summary>
        /// 写注册EtherCAT从站控制器,a general function for writing registers of EtherCAT SCs.
        /// </summary>
        /// <param name="netID">网络ID</param>
        /// <param name="slavePhysAddr">从站物理地址</param>
        /// <param name="register">寄存器物理地址</param>
        /// <param name="size">要写入的数据的字节大小</param>
        /// <param name="pData">用户缓冲区数据指针reference to data buffer</param>
        /// <param name="errorCode">错误代码引用</param>
        /// <param name="logLevel">日志等级：0：不记录；1：仅失败记录；2：全部记录</param>
        /// <returns>成功返回0，否则-1</returns>
        public static int ecSlv_WriteReg(int netID, ushort slavePhysAddr, int register, int size, ref int pData, ref int errorCode, int logLevel = 2)
        {
            // The synchronous register write is EtherCAT-only. With any other device type no write
            // is issued, errorCode is left as passed, and 0 is returned.
            int rt = 0;
            switch (Device.CurrentDevice.deviceType)
            {
                case DevType.EtherCAT:
                    rt = TelmeTro.SafeNativeMethods.ecSlv_WriteReg(netID, slavePhysAddr, register, size, ref pData, ref errorCode);
                    break;
                default:
                    break;
            }
            // Each method logs under the "EtherCAT" category with its own name as the operation.
            // Entries for ecSlv_WriteReg and ecSlv_WriteReg_A can therefore be told apart, even
            // though their argument text differs only in slaveIndex versus slavePhysAddr.
            ucLogView.log.Add("EtherCAT", "ecSlv_WriteReg",
                              string.Format("netID = {0}. slavePhysAddr = {1:X4}. register = 0x{2:X4}. size = {3}. pData = 0x{4:X4}",
                                                netID, slavePhysAddr, register, size, pData),
                              errorCode, logLevel);
            return rt;
        }
    }
}
