/*
 * Relays an axis-name change to any subscribers, with the axis number as sender; with no
 * subscribers, Change does nothing.
 */
namespace MotionBuilder4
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
