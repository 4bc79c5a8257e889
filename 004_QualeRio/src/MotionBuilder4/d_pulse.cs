namespace MotionBuilder4
{
    class d_Pulse
    {
        /// <summary>
        /// Values share their numbering with PmMotionState in d_NEMO, except that there 15 is an
        /// error state rather than SPARE0.
        /// </summary>
        public enum MotorState
        {
            STOP = 0,
            WAIT_DR,
            WAIT_STA,	/* waiting pulse output from buffer */
            WAIT_INSYNC,
            WAIT_OTHER,
            WAIT_ERC,
            WAIT_DIR,	/* direction change */
            RESERVED1,
            WAIT_PLSR,	/* plus rate change to zero */
            /* In motion */
            IN_RVSSPD,
            IN_INISPD,
            IN_ACC,
            IN_WORKSPD,
            IN_DEC,
            WAIT_INP,
            SPARE0,
            HOMMING
        }
    }
}
