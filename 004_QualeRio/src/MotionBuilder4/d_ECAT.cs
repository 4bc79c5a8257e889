/*
 * Defines EtherCAT lookup enums: module type codes, plus two parallel sets of axis I/O state
 * names, one full and one abbreviated.
 */
namespace MotionBuilder4
{
    /// <summary>
    /// Holds only nested enums and has no state; with no access modifier, the class is internal to
    /// the assembly.
    /// </summary>
    class d_ECAT
    {
        /// <summary>
        /// Codes run consecutively from 0 (EtherCAT_Servo) to 22 (EtherCAT_EVS_DO32N), with no
        /// gaps.
        /// </summary>
        public enum EtherCATModuleType
        {
            EtherCAT_Servo = 0,
            EtherCAT_MC02P = 1,
            EtherCAT_M1 = 2,
            EtherCAT_M2 = 3,
            EtherCAT_ECS_AI08V = 4,
            EtherCAT_ECS_AI08I = 5,
            EtherCAT_ECS_AI04T = 6,
            EtherCAT_ECS_AO04VH = 7,
            EtherCAT_ECS_AO02IH = 8,
            EtherCAT_ECS_AO04IH = 9,
            EtherCAT_ECS_DI16N = 10,
            EtherCAT_ECS_DI16P = 11,
            EtherCAT_ECS_DO16N = 12,
            EtherCAT_ECS_DO16P = 13,
            EtherCAT_ECS_DO04R = 14,
            EtherCAT_ESS_Coupler = 15,
            EtherCAT_ETS_DI16N = 16,
            EtherCAT_ETS_DI16P = 17,
            EtherCAT_ETS_DO16N = 18,
            EtherCAT_ETS_DO16P = 19,
            EtherCAT_ETS_DO04R = 20,
            EtherCAT_EVS_DI32N = 21,
            EtherCAT_EVS_DO32N = 22
        }

        /// <summary>
        /// States are numbered 0 to 22 in declaration order; b4 to b7 fill the last four numbers,
        /// 19 to 22.
        /// </summary>
        public enum mioState
        {
            Ready = 0,
            SwitchON = 1,
            ServoON = 2,
            Alarm = 3,
            Volt = 4,
            QStop = 5,
            SWON_Disable = 6,
            Warning = 7,
            Ctlr_Fault = 8,
            HomeError = 9,
            OMS1 = 10,
            IntLimit = 11,
            OMS2 = 12,
            HomeBusy = 13,
            HomeAttained = 14,
            ExternalLimit_N = 15,
            ExternalLimit_P = 16,
            Origin = 17,
            Inposition = 18,
            b4 = 19,
            b5 = 20,
            b6 = 21,
            b7 = 22
        }

        /// <summary>
        /// Mirrors mioState value for value with short labels, so casting a mioState to mioState_S
        /// gives its abbreviation; for example, Inposition (18) becomes INP.
        /// </summary>
        public enum mioState_S
        {
            RDY = 0,
            SWON = 1,
            SVON = 2,
            ALM = 3,
            Volt = 4,
            QStp = 5,
            SD = 6,
            WARN = 7,
            CF = 8,
            HErr = 9,
            OMS1 = 10,
            IntL = 11,
            OMS2 = 12,
            HB = 13,
            HA = 14,
            NEL = 15,
            PEL = 16,
            ORG = 17,
            INP = 18,
            b4 = 19,
            b5 = 20,
            b6 = 21,
            b7 = 22
        }
    }
}
