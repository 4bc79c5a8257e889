using System;
using System.Windows.Forms;

namespace QualeRio
{
    /// <summary>
    /// The program's start (missing from the tree): the shortest one that runs the main window, as MotionBuilder4's Program does.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
