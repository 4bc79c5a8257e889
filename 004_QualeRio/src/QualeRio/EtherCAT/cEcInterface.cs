/*
 * Enumerates the error codes, modes, process-image indexes and log section kinds that the
 * configuration code uses.
 */
using System.Xml.Serialization;
using ElvaVia;

namespace QualeRio.EtherCAT {
	public enum ConfigError {
		/// <summary>
		/// Members take implicit values, so NONE is 0 and EXCEPTION ends the list at 19.
		/// </summary>
		NONE							,
		DSP_NOT_RUNNING					,
		ESI_FILE_NOT_FOUND				,
		EEPROM_READ_FAILED				,
		REVISIONNO_NOT_MATCH			,
		SLOT_SCAN_FAILED				,
		ALIAS_DUPLICATED				,
		ALSTATE_NOT_INIT                ,
		ALIAS_READ_FAILED               ,
		SM_READ_FAILED                  ,
		SLOTINFO_READ_FAILED            ,
		PDO_READ_FAILED                 ,
		MAILBOX_READ_FAILED             ,
		DCINFO_READ_FAILED				,
		SM_SETUP_FAILED					,
		ALIAS_SETUP_FAILED				,
		REVERSE_CONNECTED_SLAVE			,
		AXIS_TOO_MANY					,
		NO_FILE_PATH_INFO				,

		EXCEPTION

	};

	public enum ConfigMode {
		/// <summary>
		/// NONE is -1, which puts Topology at 0 and numbers the modes up to ESI at 6.
		/// </summary>
		NONE		= -1,
		Topology	= 0			,
		NetInfo					,
		SlaveInfo				,
		ProcessData				,
		SlotInfo				,
		IoMap					,
		ESI
	}

    /// <summary>
    /// The input and output lists share ETC at 2 and SERVO at 3, so those indexes mean the same in
    /// either direction.
    /// </summary>
    public enum LMS_IN { DI = 0, AI = 1, ETC = 2, SERVO = 3 };
    public enum LMS_OUT { DO = 0, AO = 1, ETC = 2, SERVO = 3 };
    public enum TF { MBX = 0, IN = 1, OUT = 2 };

    public enum LogSectType {
        DI,
        DO,
        AI,
        AO,
        SERVO,
        /// <summary>
        /// ETC is set to 0x0F (15), leaving 5 to 14 unused, and INVALID follows it at 16.
        /// </summary>
        ETC = 0x0F,
        INVALID
    }

}
