using System.Windows.Forms;

namespace MotionBuilder4
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formLogView : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// The constructor calls InitializeComponent, so the designer's size,
        /// font and title are applied.
        /// </summary>
        public formLogView()
        {
            InitializeComponent();
        }
    }
}
