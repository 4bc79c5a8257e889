using System.Windows.Forms;
using ElvaVia;
using ElvaVia.EtherCAT;
using QualeRio.Tool;

namespace QualeRio
{
    /// <summary>
    /// Common interface for device objects.
    /// </summary>
    public interface iDevice
    {
        /// <summary>
        /// 從站Net ID
        /// </summary>
        int NetID { get; set; }

        /// <summary>
        /// 支援功能清單
        /// </summary>
        int SupportedFunction { get; set; }
    }
}
