/*
 * Declares a class whose only member is an empty parameterless constructor.
 */
namespace QualeRio.MotionControl
{
    public class SetupEcatPulse
    {
        public SetupEcatPulse()
        {
        }
    }
}
