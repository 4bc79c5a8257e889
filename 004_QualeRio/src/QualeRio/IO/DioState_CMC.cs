/*
 * Sequential layout keeps the one 16-bit state field at offset zero for interop.
 */
using System.Runtime.InteropServices;

namespace QualeRio.IO
{
    #region DioState_CMC
    [StructLayout(LayoutKind.Sequential)]
    internal struct DioState_CMC        // Dio_01
    {
        public ushort state;        // Di_State[0]
    }
    #endregion

}
