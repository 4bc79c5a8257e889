
/*
 * Declares four SetupDevice subclasses with no members of their own; SetupPulseMotion derives
 * through SetupPulseBasic.
 */
namespace QualeRio.MotionControl
{
    public class SetupECAT : SetupDevice
    {
    }

    public class SetupNetworkMotion : SetupDevice
    {
    }

    public class SetupPulseBasic : SetupDevice
    {
    }

    public class SetupPulseMotion : SetupPulseBasic
    {
    }
}
