using System;

namespace Shared
{
    public partial class CMDLL
    {
        // This is the callback dll delegate type
        public delegate void CallbackFunc(IntPtr lParam);
    }
}
