/*
 * Disables each control in the given collection and, recursively, every control nested below it.
 */
using System.Windows.Forms;

namespace QualeRio
{
    public static class ControlDisable
    {
        public static void Disable(System.Windows.Forms.Control.ControlCollection Controls)
        {
            foreach(Control c in Controls)
            {
                c.Enabled = false;
                // Recursion stops at controls without children.
                if (c.HasChildren) Disable(c.Controls);
            }
        }
    }
}
