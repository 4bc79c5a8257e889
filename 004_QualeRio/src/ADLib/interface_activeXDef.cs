/*
 * Declares int-backed enums for optimizer options and for run and item status codes, each member
 * given an explicit value.
 */
namespace ADLib
{
    //--------------------------------------------------------------------------
    // Optimizer

    internal enum OptOption : int
    {
        OPT_UNITDIST_X = 0,
        OPT_UNITDIST_Y = 1,
    };


    //--------------------------------------------------------------------------
    // SplRunner

    internal enum ESplRunSts : int			
    {
        /// <summary>
        /// Values run 0 to 5 with no gaps; an integer outside that range still casts to ESplRunSts
        /// without error, as an unnamed value.
        /// </summary>
        SPLRUN_STS_DISABLED   = 0,
        SPLRUN_STS_PAUSED     = 1,
        SPLRUN_STS_RUN_IDLE   = 2,
        SPLRUN_STS_RUN_BUSY   = 3,
        SPLRUN_STS_RUN_COMPT  = 4,
        SPLRUN_STS_INVALID    = 5,
    };

    internal enum ESpltemSts : int 
    {
        SPLITEM_STS_READY     = 0,
        SPLITEM_STS_BUSY      = 1,
        SPLITEM_STS_PAUSED    = 2,
        SPLITEM_STS_COMPLETED = 3,
        SPLITEM_STS_INVALID   = 4,
    };
}
