/*
 * Rectangle struct for API calls, holding left, top, right and bottom as ints.
 */
using System.Runtime.InteropServices;

namespace SolvoVan
{
    /// <summary>
    /// Explicit layout pins the fields at byte offsets 0, 4, 8 and 12, so marshalling sees one
    /// 16-byte block in that order.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct Rect //For API
    {
        [FieldOffset(0)]
        public int left;
        [FieldOffset(4)]
        public int top;
        [FieldOffset(8)]
        public int right;
        [FieldOffset(12)]
        public int bottom;
    }
}
