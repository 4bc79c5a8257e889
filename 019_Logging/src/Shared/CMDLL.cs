/*
 * Partial CMDLL class with an empty constructor and an IntPtr callback delegate.
 */
using System;

namespace Shared
{
    public partial class CMDLL
    {
        public CMDLL()
        {
        }

        public delegate void CallbackFunc(IntPtr lParam);
    }
}
