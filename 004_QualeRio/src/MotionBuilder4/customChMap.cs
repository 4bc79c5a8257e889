/*
 * Holds an integer mask with an on/off flag, defaulting to zero and off.
 */
namespace MotionBuilder4
{
    public class customChMap
    {
        public int mask= 0;
        public bool isOn = false;
    }
}
