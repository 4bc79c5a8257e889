namespace ElvaVia
{
    /// <summary>Whether an axis's drive answers: disconnected, or the EtherCAT state its slave is in.</summary>
    public enum ConnectState { DISCONNECT = 0, INIT = 1, PREOP = 2, BOOT = 3, SAFEOP = 4, OP = 8 }

    /// <summary>
    /// The rest of an axis that QualeRio's EtherCAT screens use: the state of its drive. Only the members called.
    /// </summary>
    public abstract partial class Info_Axis
    {
        /// <summary>An EtherCAT axis: the AL state of its drive's slave; other axes answer as operational.</summary>
        public ConnectState connectState
        {
            get
            {
                if (motInfo == null || motInfo.devInfo.DeviceType != DevType.EtherCAT) return ConnectState.OP;
                int errorCode = 0;
                int slave = EtherCAT.SafeNativeMethods.ecmGn_AxisToSlaveIndex(motInfo.ID, ID, ref errorCode);
                if (errorCode != 0 || slave < 0) return ConnectState.DISCONNECT;
                return (ConnectState)(int)EtherCAT.SafeNativeMethods.ecSlv_GetAlState_A(motInfo.ID, slave, ref errorCode);
            }
        }
    }
}
