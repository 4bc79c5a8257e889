/*
 * Defines two device classification schemes: a bit-flag set of basic I/O kinds and a list of
 * sparse numeric device profile codes.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Net.Sockets;

namespace QualeRio.EtherCAT {
	/// <summary>
	/// Each member is a separate bit, so kinds can be combined; DI | AO gives 0x9, and GateWay is
	/// bit 10 (0x400), clear of the I/O bits.
	/// </summary>
	[Flags]
	public enum DeviceType_401 {
		NONE	= 0x0,
		DI		= 0x1,
		DO		= 0x2,
		AI		= 0x4,
		AO		= 0x8,
		
		GateWay = 0x400
	}

	/// <summary>
	/// Codes are not contiguous, so a value cast from a number may match no member; NONE at -1
	/// stays distinct from MANUFACTURER at 0.
	/// </summary>
	public enum DeviceType_5001 {
		NONE				= -1, /* user defined value */
		MANUFACTURER		= 0   , /* user defined value */
		DI                 =  100,
		CNT					= 150,
		DO                 =  200,
		PWM				= 250,
		/// <summary>
		/// Sits inside the 250 range next to PWM rather than starting a new hundred.
		/// </summary>
		PULSE_TRAIN_OUTPUT	= 253,
		AI                 =  300,
		AO                 =  400,
		SSI_ENCODER_INPUT	= 501,
		INCREMENTAL_ENCODER_INPUT = 511,
		PROGRAMMABLE_LIMIT_SWITCH = 512,
		SERIAL             =  600,
		STEPPER_MOTOR      =  703,
		POSITIONING_INTERFACE =  704,
		CURRENT_CONTROLLER =  720,
		DC_MOTOR           =  733,
		CiA402_DRIVER_PROFILE = 742,
		ETHERCAT_MASTER    = 1100,  //EtherCAT Master
		KBUS_MASTER        = 1120,  //K-Bus Master
		PROFIBUS_MASTER    = 3100,  //ProfibusMaster
		PROFIBUS_SLAVE     = 3110,  //ProfibusSlave
		INTERBUS_SLAVE   = 4010,   //INTERBUS
		CAN_INTERFACE      = 5000,
		CANOPEN_MASTER     = 5100,
		CANOPEN_SLAVE      = 5110,
		SERVO			= 10000 /* user defined value */
	}
}
