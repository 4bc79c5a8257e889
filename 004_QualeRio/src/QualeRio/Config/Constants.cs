/*
 * Plain enumerations with no logic; their numeric values follow declaration order unless set
 * explicitly, as in ConfigMode and LogSectType.
 */
namespace QualeRio.Config
{
    public enum LMS_IN
    {
        DI,
        AI,
        ETC,
        SERVO,
    }

    public enum LMS_OUT
    {
        DO,
        AO,
        ETC,
        SERVO,
    }

    public enum ConfigMode
    {
            NONE = -1,
            Topology = 0,
            NetInfo = 1,
            SlaveInfo = 2,
            ProcessData = 3,
            Slot = 4
    }

    public enum LoadXmlHost
    {
        GETLIST,
        SCAN,
        UPLOAD
    }

    public enum LogSectType {
        DI,
        DO,
        AI,
        AO,
        SERVO,
        /// <summary>
        /// DI through SERVO take 0 to 4 implicitly, then ETC jumps to 15 and INVALID follows at 16.
        /// </summary>
        ETC = 15,
        INVALID = 16
    }
}
