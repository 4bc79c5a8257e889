/*
 * Lists the signal sources a monitor graph can show, with NONE for no selection.
 */
using System.Linq;

namespace QualeRio.Monitor
{
    #region GraphInfo
    //  Defined from C-library (Monitor.cs)
    public static class GraphInfo
    {
        public enum Source
        {
            /// <summary>
            /// Setting -1 here makes the next member, CmdSpd, equal 0.
            /// </summary>
            NONE = -1,
            CmdSpd,     // 0
            FdbSpd,     // 1
            CmdPos,     // 2
            FdbPos,     // 3
            Torq,       // 4
            Di,         // 5
            Do,         // 6
            Ai,         // 7
            Ao,         // 8   
            /// <summary>
            /// Pinned to 10, so value 9 belongs to no member.
            /// </summary>
            Deviation = 10
        }
    }
    #endregion
}
