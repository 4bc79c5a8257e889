/*
 * Two enums with implicit values counted from 0: port configuration states, and the I/O category
 * of a process-data object, including combined and direction-only kinds.
 */
namespace QualeRio.EtherCAT {
    public enum Portconfiguration {
        NotImplemented,
        NotConfigured,
        EBUS,
        MII,
    }

    public enum PdoIoType {
        NONE,
        DI,
        DO,
        AI,
        AO,
        ETC,
        SERVO,
        DIO,
        AIO,
        NO_IO,
        INPUT,
        OUTPUT,
    }
}
