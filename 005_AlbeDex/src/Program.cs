using System;
using System.Windows.Forms;

namespace AlbeDex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new AlbeDex());
        }
    }
}
