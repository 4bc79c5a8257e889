/*
 * Numeric device type codes, with NONE as -1 and each family in its own block: inputs near 100,
 * outputs near 200, analog from 300, encoders near 500, serial at 600, motion from 700, then bus
 * masters and slaves from 1100 up.
 */
namespace QualeRio.Main.Tool
{
    public enum DeviceType {
        NONE = -1,
        MANUFACTURER = 0x0000,
        DI = 100,
        CNT = DI + 50,
        DO = 200,
        PWM = DO + 50,
        /// <summary>
        /// Resolves to 253, three above PWM's 250.
        /// </summary>
        PULSE_TRAIN_OUTPUT = PWM + 3,
        AI = 300,
        AIO = AI + 50,
        AO = 400,
        SSI_ENCODER_INPUT = 500 + 1,
        INCREMENTAL_ENCODER_INPUT = 500 + 11,
        PROGRAMMABLE_LIMIT_SWITCH = 500 + 12,
        SERIAL = 600,
        STEPPER_MOTOR = 703,
        POSITIONING_INTERFACE = 700 + 4,
        /// <summary>
        /// 704 plus 16 resolves to 720.
        /// </summary>
        CURRENT_CONTROLLER = POSITIONING_INTERFACE + 16,
        /// <summary>
        /// 703 plus 30 resolves to 733, so CiA402_DRIVER_PROFILE below becomes 742.
        /// </summary>
        DC_MOTOR = STEPPER_MOTOR + 30,
        CiA402_DRIVER_PROFILE = DC_MOTOR + 9,
        ETHERCAT_MASTER = 1100,
        KBUS_MASTER = 1100 + 20,
        PROFIBUS_MASTER = 3100,
        PROFIBUS_SLAVE = 3100 + 10,
        INTERBUS_SLAVE = 4000 + 10,
        CAN_INTERFACE = 5000,
        CANOPEN_MASTER = 5000 + 100,
        CANOPEN_SLAVE = 5000 + 100 + 10,
        SERVO = 10000
    };
}
