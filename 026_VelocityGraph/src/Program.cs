/*
 * Starts the Windows Forms message loop with visual styles on and VelocityGraph as the main form.
 */
namespace VelocityGraph
{
    using Shared;
    using System;
    using System.Windows.Forms;

    static class Program
    {
        [STAThread]
        static void Main()
        {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new VelocityGraph());
        }
    }
}
