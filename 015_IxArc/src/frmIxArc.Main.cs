/*
 * Starts the Windows Forms message loop on the project's default frmIxArc form instance.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IxArc
{
    partial class frmIxArc : System.Windows.Forms.Form
    {
        [STAThread()]
        public static void Main()
        {
            System.Windows.Forms.Application.Run(My.MyProject.Forms.frmIxArc);
        }
    }
}
