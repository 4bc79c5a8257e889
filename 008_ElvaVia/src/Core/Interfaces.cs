namespace ElvaVia
{
    // Feature groups of a device or axis class: what it offers beyond Info_Dev / Info_Axis.
    public interface iListMotion { }
    public interface iListMotionEx { }
    public interface iListMotionItem { }
    public interface iFwControl { }
    public interface iParamControl { }
    public interface iLibLog { }
    public interface iSoftLimit { }
    public interface iRingCounter { }
    public interface iMasterSlave { }
    public interface iTorqueLimit { }
    public interface iAbsMode { }
    public interface iCommState { }
    public interface iFilter { }
    public interface iSD { }
    public interface iPulseMio { }
    public interface iPulseMode { }
    public interface iExtStop { }
    public interface iSyncMotion { }
    public interface iPosition_Motor { }
    public interface iPosition_PreCorr { }
    public interface iMasterInp { }
    public interface iElInfo { }

    /// <summary>
    /// Reads the node (slave) behind an axis of a servo network.
    /// </summary>
    public interface iNodeInfo
    {
        int GnGetNodeInfo(ref WelredexNEMO_Def.SafeNativeMethods.SlaveInfo slaveInfo);
    }
}
