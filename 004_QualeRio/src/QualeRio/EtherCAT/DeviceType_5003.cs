/*
 * Maps device kinds to numeric codes; NONE is 0 and the other kinds sit in steps of ten from 2000,
 * with Chiller apart at 3000.
 */
using ElvaVia;

namespace QualeRio.EtherCAT {
	public enum DeviceType_5003 {
		NONE = 0				/* user defined value */,
        AbatementAndSubFabSystem = 2000,
        DCnRFPowerGenerator = 2010,
        /// <summary>
        /// The numbered generator variants fill 2011 to 2019, between the base generator at 2010
        /// and MassFlowController at 2020, so the block has room for nine variants only.
        /// </summary>
        DCnRFPowerGenerator1 = 2011,
        DCnRFPowerGenerator2 = 2012,
        DCnRFPowerGenerator3 = 2013,
        DCnRFPowerGenerator4 = 2014,
        DCnRFPowerGenerator5 = 2015,
        DCnRFPowerGenerator6 = 2016,
        DCnRFPowerGenerator7 = 2017,
        DCnRFPowerGenerator8 = 2018,
        DCnRFPowerGenerator9 = 2019,

        MassFlowController = 2020,
        ProcessControlValve = 2030,
        RfMatch = 2040,
        RougingPump = 2050,
        TemperatureController = 2060,
        TurboPump = 2070,
        VacuumPressureGauge = 2080,
        Chiller = 3000
	}
}
