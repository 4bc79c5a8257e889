/*
 * Relays an axis name change to subscribers of axisNameChangeEvent, passing the axis number as the
 * sender; when no handler is attached, Change does nothing.
 */
using ElvaVia;

namespace QualeRio
{
    public class AxisNameChange
    {
        public delegate void axisNameChangeHandler(object sender, NameChangeEventArgs e);
        public event axisNameChangeHandler axisNameChangeEvent;

        public void Change(int axisNumber, NameChangeEventArgs e)
        {
            if (axisNameChangeEvent != null)
            {
                axisNameChangeEvent(axisNumber, e);
            }
        }
    }
}
