using QualeRio.d;
using static ElvaVia.Item;

namespace QualeRio
{
    /// <summary>
    /// The program's shared run-time values (missing from the tree; files name it v): what runs now, the speed pattern
    /// items changed since the last apply, and the update intervals of the I/O screens (ms). Only the members called.
    /// </summary>
    public static class v
    {
        public static RunningState isRun = RunningState.NONE;
        public static RunningState runningState = RunningState.NONE;
        public static HomeSpeedPatternFlag homeSpeedChangeItem = HomeSpeedPatternFlag.NotSet;
        public static SpeedPatternFlag speedChangeItem = SpeedPatternFlag.NotSet;
        public static bool isMainStateRun = false;
        public static bool isLoadComplete = false;
        public static int aiUpdateInterval = 50;
        public static int cntUpdateInterval = 50;
        public static int pgUpdateInterval = 50;
        public static string deviceName = string.Empty;
    }
}
