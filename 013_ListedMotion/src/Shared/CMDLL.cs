/*
 * Adds an empty constructor and a callback delegate taking an IntPtr.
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
