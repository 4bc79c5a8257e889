using System.Windows.Forms;

namespace MotionBuilder4
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formLogView : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// The constructor is empty and never calls InitializeComponent, so the designer's size,
        /// font and title are never applied.
        /// </summary>
        public formLogView()
        {
        }
    }
}
