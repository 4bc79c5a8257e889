using System;

namespace ElvaVia.EtherCAT
{
    /// <summary>
    /// The EtherCAT master's slave access with a log line per call (QualeRio's screens call it as EtherCAT_ref): CoE SDO,
    /// EEPROM and register reads and writes of a slave by its index (_A) or physical address. The value of an SDO is
    /// passed as an int; _L, _Float and _Array carry longer, real and byte values over it. Returns the driver's result.
    /// </summary>
    public static class EtherCAT_ref
    {
        static int Logged(int result, string title, int net, object slave, int index, int subIndex, object value, int errorCode, LogLevel logLevel)
        {
            Log.Add(new LogInfo("EtherCAT", title, string.Format("netID = {0}. slave = {1}. index = 0x{2:X4}. subIndex = {3}. value = {4}", net, slave, index, subIndex, value), errorCode, logLevel));
            return result;
        }

        public static int ecSlv_ReadCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref int value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = SafeNativeMethods.ecSlv_ReadCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref value, ref errorCode);
            return Logged(r, "ecSlv_ReadCoeSdo_A", net, slaveIndex, index, subIndex, value, errorCode, logLevel);
        }

        public static int ecSlv_WriteCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref int value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = SafeNativeMethods.ecSlv_WriteCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, value, ref errorCode);
            return Logged(r, "ecSlv_WriteCoeSdo_A", net, slaveIndex, index, subIndex, value, errorCode, logLevel);
        }

        public static int ecSlv_ReadCoeSdo(int net, ushort physAddr, int index, int subIndex, int isComptAccess, int size, ref int value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = SafeNativeMethods.ecSlv_ReadCoeSdo(net, physAddr, index, subIndex, isComptAccess, size, ref value, ref errorCode);
            return Logged(r, "ecSlv_ReadCoeSdo", net, physAddr, index, subIndex, value, errorCode, logLevel);
        }

        public static int ecSlv_WriteCoeSdo(int net, ushort physAddr, int index, int subIndex, int isComptAccess, int size, ref int value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = SafeNativeMethods.ecSlv_WriteCoeSdo(net, physAddr, index, subIndex, isComptAccess, size, value, ref errorCode);
            return Logged(r, "ecSlv_WriteCoeSdo", net, physAddr, index, subIndex, value, errorCode, logLevel);
        }

        public static int ecSlv_ReadCoeSdo_A_L(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref long value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
            => ecSlv_ReadCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref value, ref errorCode, logLevel);

        public static int ecSlv_WriteCoeSdo_A_L(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref long value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
            => ecSlv_WriteCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref value, ref errorCode, logLevel);

        public static int ecSlv_ReadCoeSdo_A_Float(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref float value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
            => ecSlv_ReadCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref value, ref errorCode, logLevel);

        public static int ecSlv_WriteCoeSdo_A_Float(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref float value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
            => ecSlv_WriteCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref value, ref errorCode, logLevel);

        public static int ecSlv_ReadCoeSdo_Float(int net, ushort physAddr, int index, int subIndex, int isComptAccess, int size, ref float value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int v = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
            int r = ecSlv_ReadCoeSdo(net, physAddr, index, subIndex, isComptAccess, size, ref v, ref errorCode, logLevel);
            value = BitConverter.ToSingle(BitConverter.GetBytes(v), 0);
            return r;
        }

        public static int ecSlv_WriteCoeSdo_Float(int net, ushort physAddr, int index, int subIndex, int isComptAccess, int size, ref float value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int v = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
            return ecSlv_WriteCoeSdo(net, physAddr, index, subIndex, isComptAccess, size, ref v, ref errorCode, logLevel);
        }

        /// <summary>A byte string read four bytes an SDO call.</summary>
        public static int ecSlv_ReadCoeSdo_A_Array(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, byte[] buffer, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
            => ecSlv_ReadCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, buffer, ref errorCode, logLevel);

        public static int ecSlv_ReadCoeSdo_Array(int net, ushort physAddr, int index, int subIndex, int isComptAccess, int size, byte[] buffer, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = 0;
            for (int at = 0; at < size && at < buffer.Length; at += 4)
            {
                int v = 0;
                r = ecSlv_ReadCoeSdo(net, physAddr, index, subIndex, isComptAccess, Math.Min(4, size - at), ref v, ref errorCode, logLevel);
                if (errorCode != 0) break;
                Array.Copy(BitConverter.GetBytes(v), 0, buffer, at, Math.Min(4, Math.Min(size, buffer.Length) - at));
            }
            return r;
        }

        public static int ecSlv_WriteCoeSdo_Array(int net, ushort physAddr, int index, int subIndex, int isComptAccess, int size, byte[] buffer, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = 0;
            for (int at = 0; at < size && at < buffer.Length; at += 4)
            {
                byte[] word = new byte[4];
                Array.Copy(buffer, at, word, 0, Math.Min(4, buffer.Length - at));
                int v = BitConverter.ToInt32(word, 0);
                r = ecSlv_WriteCoeSdo(net, physAddr, index, subIndex, isComptAccess, Math.Min(4, size - at), ref v, ref errorCode, logLevel);
                if (errorCode != 0) break;
            }
            return r;
        }

        public static int ecSlv_ReadEEPR_A(int net, int slaveIndex, int addr, int size, ref int value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = SafeNativeMethods.ecSlv_ReadEEPR_A(net, slaveIndex, addr, size, ref value, ref errorCode, (int)logLevel);
            return Logged(r, "ecSlv_ReadEEPR_A", net, slaveIndex, addr, size, value, errorCode, logLevel);
        }

        public static int ecSlv_WriteEEPR_A(int net, int slaveIndex, int addr, int size, ref int value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = SafeNativeMethods.ecSlv_WriteEEPR_A(net, slaveIndex, addr, size, value, ref errorCode);
            return Logged(r, "ecSlv_WriteEEPR_A", net, slaveIndex, addr, size, value, errorCode, logLevel);
        }

        public static int ecSlv_ReadReg_A(int net, int slaveIndex, int register, int size, ref int value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = SafeNativeMethods.ecSlv_ReadReg_A(net, slaveIndex, register, size, ref value, ref errorCode);
            return Logged(r, "ecSlv_ReadReg_A", net, slaveIndex, register, size, value, errorCode, logLevel);
        }

        public static int ecSlv_WriteReg_A(int net, int slaveIndex, int register, int size, ref int value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = SafeNativeMethods.ecSlv_WriteReg_A(net, slaveIndex, register, size, value, ref errorCode);
            return Logged(r, "ecSlv_WriteReg_A", net, slaveIndex, register, size, value, errorCode, logLevel);
        }

        // The same calls for values longer than an int (long: an 8-byte one whole, a shorter one over the int calls), real
        // values (float) and byte strings, over the int calls.
        public static int ecSlv_ReadCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref long value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            if (size > 4)
            {
                int r8 = SafeNativeMethods.ecSlv_ReadCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref value, ref errorCode);
                return Logged(r8, "ecSlv_ReadCoeSdo_A", net, slaveIndex, index, subIndex, value, errorCode, logLevel);
            }
            int v = unchecked((int)value);
            int r = ecSlv_ReadCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref v, ref errorCode, logLevel);
            value = (long)(uint)v;
            return r;
        }

        public static int ecSlv_WriteCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref long value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            if (size > 4)
            {
                int r8 = SafeNativeMethods.ecSlv_WriteCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, value, ref errorCode);
                return Logged(r8, "ecSlv_WriteCoeSdo_A", net, slaveIndex, index, subIndex, value, errorCode, logLevel);
            }
            int v = unchecked((int)value);
            return ecSlv_WriteCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref v, ref errorCode, logLevel);
        }

        public static int ecSlv_ReadCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref float value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int v = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
            int r = ecSlv_ReadCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref v, ref errorCode, logLevel);
            value = BitConverter.ToSingle(BitConverter.GetBytes(v), 0);
            return r;
        }

        public static int ecSlv_WriteCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref float value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int v = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
            return ecSlv_WriteCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref v, ref errorCode, logLevel);
        }

        /// <summary>A byte string read four bytes an SDO call.</summary>
        public static int ecSlv_ReadCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, byte[] buffer, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = 0;
            for (int at = 0; at < size && at < buffer.Length; at += 4)
            {
                int v = 0;
                r = ecSlv_ReadCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, Math.Min(4, size - at), ref v, ref errorCode, logLevel);
                if (errorCode != 0) break;
                Array.Copy(BitConverter.GetBytes(v), 0, buffer, at, Math.Min(4, Math.Min(size, buffer.Length) - at));
            }
            return r;
        }

        public static int ecSlv_WriteCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, byte[] buffer, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = 0;
            for (int at = 0; at < size && at < buffer.Length; at += 4)
            {
                byte[] word = new byte[4];
                Array.Copy(buffer, at, word, 0, Math.Min(4, buffer.Length - at));
                int v = BitConverter.ToInt32(word, 0);
                r = ecSlv_WriteCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, Math.Min(4, size - at), ref v, ref errorCode, logLevel);
                if (errorCode != 0) break;
            }
            return r;
        }
    }

    /// <summary>The soft master's slave SDO access with a log line per call (QualeRio calls it as SoftEcat_ref).</summary>
    public static class SoftEcat_ref
    {
        public static int ecSlv_ReadCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref int value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = SoftECAT.SafeNativeMethods.ecSlv_ReadCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref value, ref errorCode);
            Log.Add(new LogInfo("Soft_EtherCAT", "ecSlv_ReadCoeSdo_A", string.Format("netID = {0}. slave = {1}. index = 0x{2:X4}. subIndex = {3}. value = {4}", net, slaveIndex, index, subIndex, value), errorCode, logLevel));
            return r;
        }

        public static int ecSlv_WriteCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref int value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = SoftECAT.SafeNativeMethods.ecSlv_WriteCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, value, ref errorCode);
            Log.Add(new LogInfo("Soft_EtherCAT", "ecSlv_WriteCoeSdo_A", string.Format("netID = {0}. slave = {1}. index = 0x{2:X4}. subIndex = {3}. value = {4}", net, slaveIndex, index, subIndex, value), errorCode, logLevel));
            return r;
        }

        // The same calls for values longer than an int (long: an 8-byte one whole, a shorter one over the int calls), real
        // values (float) and byte strings, over the int calls.
        public static int ecSlv_ReadCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref long value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            if (size > 4)
            {
                int r8 = SoftECAT.SafeNativeMethods.ecSlv_ReadCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref value, ref errorCode);
                Log.Add(new LogInfo("Soft_EtherCAT", "ecSlv_ReadCoeSdo_A", string.Format("netID = {0}. slave = {1}. index = 0x{2:X4}. subIndex = {3}. value = {4}", net, slaveIndex, index, subIndex, value), errorCode, logLevel));
                return r8;
            }
            int v = unchecked((int)value);
            int r = ecSlv_ReadCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref v, ref errorCode, logLevel);
            value = (long)(uint)v;
            return r;
        }

        public static int ecSlv_WriteCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref long value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            if (size > 4)
            {
                int r8 = SoftECAT.SafeNativeMethods.ecSlv_WriteCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, value, ref errorCode);
                Log.Add(new LogInfo("Soft_EtherCAT", "ecSlv_WriteCoeSdo_A", string.Format("netID = {0}. slave = {1}. index = 0x{2:X4}. subIndex = {3}. value = {4}", net, slaveIndex, index, subIndex, value), errorCode, logLevel));
                return r8;
            }
            int v = unchecked((int)value);
            return ecSlv_WriteCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref v, ref errorCode, logLevel);
        }

        public static int ecSlv_ReadCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref float value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int v = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
            int r = ecSlv_ReadCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref v, ref errorCode, logLevel);
            value = BitConverter.ToSingle(BitConverter.GetBytes(v), 0);
            return r;
        }

        public static int ecSlv_WriteCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, ref float value, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int v = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
            return ecSlv_WriteCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, size, ref v, ref errorCode, logLevel);
        }

        /// <summary>A byte string read four bytes an SDO call.</summary>
        public static int ecSlv_ReadCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, byte[] buffer, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = 0;
            for (int at = 0; at < size && at < buffer.Length; at += 4)
            {
                int v = 0;
                r = ecSlv_ReadCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, Math.Min(4, size - at), ref v, ref errorCode, logLevel);
                if (errorCode != 0) break;
                Array.Copy(BitConverter.GetBytes(v), 0, buffer, at, Math.Min(4, Math.Min(size, buffer.Length) - at));
            }
            return r;
        }

        public static int ecSlv_WriteCoeSdo_A(int net, int slaveIndex, int index, int subIndex, int isComptAccess, int size, byte[] buffer, ref int errorCode, LogLevel logLevel = LogLevel.CMD)
        {
            int r = 0;
            for (int at = 0; at < size && at < buffer.Length; at += 4)
            {
                byte[] word = new byte[4];
                Array.Copy(buffer, at, word, 0, Math.Min(4, buffer.Length - at));
                int v = BitConverter.ToInt32(word, 0);
                r = ecSlv_WriteCoeSdo_A(net, slaveIndex, index, subIndex, isComptAccess, Math.Min(4, size - at), ref v, ref errorCode, logLevel);
                if (errorCode != 0) break;
            }
            return r;
        }
    }
}
