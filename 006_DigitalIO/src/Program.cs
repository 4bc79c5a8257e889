using System;
using System.Windows.Forms;

namespace Digital_IO
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Digital_IO());
        }
    }
}
