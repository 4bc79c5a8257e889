/*
 * Gives the partial SafeNativeMethods class a public, parameterless constructor that does nothing.
 */
#region Using directives
using System.Security;

using System.Windows.Forms;
#endregion

namespace ZalbeRel
{
	#region Windows API  

	public partial class SafeNativeMethods
	{
		public SafeNativeMethods()
		{
		}
	}
	#endregion
}
