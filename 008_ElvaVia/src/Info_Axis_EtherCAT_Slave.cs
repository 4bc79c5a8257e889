using System.CodeDom;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml.Serialization;

using ElvaVia;

namespace ElvaVia
{
	/// <summary>
	/// Info_Axis_EtherCAT_Slave 的摘要说明。
	/// </summary>
	public partial class Info_Axis_EtherCAT_Slave : Info_Axis_PulseBase
    {
    }
}
