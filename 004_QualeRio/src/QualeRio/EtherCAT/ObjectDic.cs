/*
 * Declares a four-value enum naming output, input and two mailbox directions, plus the contract
 * for an item addressed by index and subindex.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;



namespace QualeRio.EtherCAT
{
    #region TS
    internal enum TS
    {
        Outputs = 0,
        Inputs = 1,
        MBoxOut = 2,
        MBoxIn = 3
    }
    #endregion

    #region iObjectByte
    public interface iObjectItem
    {
        int Index { get; set; }
        int SubIndex { get; set; }

        /// <summary>
        /// Size counted in bits rather than bytes.
        /// </summary>
        int BitSize { get; set; }
        String Name { get; set; }
        String Type { get; set; }

        bool IsEnum { get; set; }
        /// <summary>
        /// Maps integer values to text labels.
        /// </summary>
        Dictionary<int,String> dicEnum  { get; set; }
    }
    #endregion
}
