/*
 * Enumerates configuration views, counting up from Topology at zero.
 */
namespace QualeRio.Main.Tool
{
    public enum ConfigMode
    {
        /// <summary>
        /// At -1, NONE sits outside the implicit range, so default(ConfigMode) is Topology, not
        /// NONE.
        /// </summary>
        NONE = -1,
        Topology = 0,
        NetInfo,
        SlaveInfo,
        ProcessData,
        SlotInfo,
        IoMap,
    }
}
