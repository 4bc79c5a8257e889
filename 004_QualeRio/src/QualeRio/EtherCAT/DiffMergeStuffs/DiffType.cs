/*
 * Bit flags marking a change as inserted, deleted, or both (value 3).
 */
using System;

namespace QualeRio.EtherCAT.DiffMergeStuffs
{
    [Flags]
    public enum DiffType
    {
        None = 0,
        Inserted = 1,
        Deleted = 2
    }
}
