/*
 * Starts the application with visual styles and runs the PositionLatchQueue form on an STA thread
 * as its main window.
 */
using System;
using System.Windows.Forms;

namespace PositionLatchQueue
{
    static class Program
    {
        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PositionLatchQueue());
        }
    }
}
