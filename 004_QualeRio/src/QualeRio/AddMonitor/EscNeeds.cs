using System.Drawing;
using System.Windows.Forms;
using QualeRio.d;

namespace QualeRio
{
    /// <summary>The program's shared run-time values under the name the register logger uses (App.runningState): the
    /// same flags as v.runningState.</summary>
    public static class App
    {
        public static RunningState runningState
        {
            get { return v.runningState; }
            set { v.runningState = value; }
        }
    }

    /// <summary>Where a screen opens its pop-up menu (form.GetLocation(menu)): as f.GetLocation.</summary>
    public static class EscExtensions
    {
        public static Point GetLocation(this Control owner, Control popup)
        {
            return f.GetLocation(popup);
        }
    }
}
