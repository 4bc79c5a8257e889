/*
 * Holds a public integer mask and an on/off flag, starting at zero and off.
 */
namespace QualeRio.IO
{
    public class customChMap
    {
        public int mask = 0;
        public bool isOn = false;
    }
}
