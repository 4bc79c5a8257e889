/*
 * Holds the shared list each constructed Block appends itself to.
 */
using System.Collections.Generic;

namespace ElvaVia.GCode
{
    public static class AppList
    {
        public static List<Block> blockList = new List<Block>();
    }
}
