/*
 * Lists numbered result codes for configuration steps; each value is explicit, so a code keeps the
 * same integer when cast.
 */
using QualeRio.MotionControl;
using ElvaVia;

namespace QualeRio.Main.Tool
{
    public enum ConfigError
    {
        /// <summary>
        /// Zero is the enum default, so an unset ConfigError reads as NONE.
        /// </summary>
        NONE = 0,
        DSP_NOT_RUNNING = 1,
        ESI_FILE_NOT_FOUND = 2,
        EEPROM_READ_FAILED = 3,
        REVISIONNO_NOT_MATCH = 4,
        SLOT_SCAN_FAILED = 5,
        ALIAS_DUPLICATED = 6,
        ALSTATE_NOT_INIT = 7,
        ALIAS_READ_FAILED = 8,
        SM_READ_FAILED = 9,
        SLOTINFO_READ_FAILED = 10,
        PDO_READ_FAILED = 11,
        MAILBOX_READ_FAILED = 12,
        DCINFO_READ_FAILED = 13,
        SM_SETUP_FAILED = 14,
        ALIAS_SETUP_FAILED = 15,
        REVERSE_CONNECTED_SLAVE = 16,
        EXCEPTION = 17,
    }
}
