namespace ElvaVia
{
    // Feature groups of a device or axis class: what it offers beyond Info_Dev / Info_Axis.
    public interface iListMotion
    {
        void LmBeginList(int lmIndex, int lmAxisMask);
        void LmEndList(int lmIndex);
        void LmStart(int lmIndex);
        void LmStop(int lmIndex);
    }
    public interface iListMotionEx
    {
        void LmxStart(int lmIndex, int lmAxisMask);
        void LmxEnd(int lmIndex);
        void LmxGetStates(int lmIndex, int lmStatesID, ref int lmStatesVal);
    }
    public interface iListMotionItem
    {
        void LmPause(int lmIndex);
        void LmResume(int lmIndex);
        void LmxSetNextItemId(int lmIndex, int seqID);
    }
    public interface iFwControl { }
    public interface iParamControl
    {
        int GetParam(int axisID, int paramID, ref int paramData);
        int SetParam(int axisID, int paramID, int paramData);
    }
    public interface iLibLog { }
    public partial interface iSoftLimit { }
    public partial interface iRingCounter { }
    public partial interface iMasterSlave { }
    public partial interface iTorqueLimit { }
    public partial interface iAbsMode { }
    public interface iCommState { }
    public partial interface iFilter { }
    public partial interface iSD { }
    public partial interface iPulseMio { }
    public interface iPulseMode { }
    public partial interface iExtStop { }
    public partial interface iSyncMotion { }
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
