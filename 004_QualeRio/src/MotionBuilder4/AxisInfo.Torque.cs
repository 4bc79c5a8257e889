 /*
  * Exposes an axis's motor settings and live torque and velocity as properties that forward each
  * read or write to a native library chosen by deviceType: WelredexRTEX, ZalbeRel,
  * WelredexSSCNET3, WelredexMLink2 or TelmeTro. Each property is backed by a cached field. A
  * getter saves the old cache in a matching _f field, asks the device and logs only when the
  * answer differs. A setter calls the device, logs the attempt and updates the cache only when
  * errorCode is 0. The errorCode, tempInt and tempBool fields are shared by all properties, and
  * every exception is caught and logged so callers never see it.
  */
 using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using WeifenLuo.WinFormsUI.Docking;
using System.Management;
using Microsoft.Win32;
using System.Media;



namespace MotionBuilder4
{
    public partial class AxisInfo
    {
        #region Axis motor

        /// <summary>
        /// Reads or writes the axis absolute-mode value through GnGetABSMode and GnSetABSMode of
        /// the library matching deviceType. The absMode field is the cached copy, and the getter
        /// returns it even when a read fails or no call is made.
        /// </summary>
        public int AbsMode
        {
            get
            {
                try
                {
                    // Keeps the old cache so the log below can report old → new only when the
                    // device answers with something different. With a cache of 0 and a device
                    // answer of 1, the log reads "absMode = 0 → 1" with last argument 2.
                    absMode_f = absMode;

                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            // The native call writes straight into the absMode field by ref, so
                            // the cache holds whatever the call leaves there. The returned
                            // errorCode is only passed to the log here and does not decide whether
                            // the cache changes.
                            errorCode = WelredexRTEX.SafeNativeMethods.GnGetABSMode(deviceID, axisID, ref absMode);
                            if (absMode_f != absMode) ucLogView.sLog.Add(axisName, "GnGetABSMode", string.Format("deviceID = {0}. absMode = {1} → {2}", deviceID, absMode_f, absMode), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            // MLink3 makes no device call, and every read forces the cache to 1. A
                            // value stored through the setter for MLink3 is therefore replaced by
                            // 1 on the next read.
                            absMode = 1;
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetABSMode(deviceID, axisID, ref absMode);
                            if (absMode_f != absMode) ucLogView.sLog.Add(axisName, "GnGetABSMode", string.Format("deviceID = {0}. absMode = {1} → {2}", deviceID, absMode_f, absMode), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.GnGetABSMode(deviceID, axisID, ref absMode);
                            if (absMode_f != absMode) ucLogView.sLog.Add(axisName, "GnGetABSMode", string.Format("deviceID = {0}. absMode = {1} → {2}", deviceID, absMode_f, absMode), errorCode, 2);
                            break;
                        // EtherCAT, and any deviceType without a case in this switch, leaves the
                        // cache untouched, so the getter returns the last stored value without
                        // logging.
                        case d.DevType.EtherCAT:
                            break;
                    }
                }
                catch (System.Exception s)
                {
                    // Any exception from the switch is logged under "absMode_Get" with 100 in the
                    // error-code position and 0 as the last argument. The cached value is still
                    // returned, so reading this property does not throw.
                    ucLogView.sLog.Add(axisName, "absMode_Get", s.Message.ToString(), 100, 0);
                }

                return absMode;
            }
            set
            {
                try
                {
                    // Every branch that calls the device logs the attempt afterwards with last
                    // argument 1, whatever the result, so rejected writes appear in the log
                    // together with their errorCode.
                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.GnSetABSMode(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "GnSetABSMode", string.Format("deviceID = {0}. absMode = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            // MLink3 and EtherCAT make no call, so errorCode keeps whatever value
                            // it last held from an earlier native call.
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetABSMode(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "GnSetABSMode", string.Format("deviceID = {0}. absMode = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.GnSetABSMode(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "GnSetABSMode", string.Format("deviceID = {0}. absMode = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.EtherCAT:
                            break;
                    }

                    // Only a zero errorCode moves value into the cache, so a rejected write keeps
                    // the previous absMode. For example, writing 1 while the call returns 5 leaves
                    // absMode at its old value.
                    if (errorCode == 0) { absMode = value; }
                }
                catch (System.Exception s)
                {
                    // A thrown exception skips the cache update above, so the cached value stays
                    // as it was before the write.
                    ucLogView.sLog.Add(axisName, "absMode_Set", s.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// TorqueLimitN and TorqueLimitP use the same StGetTorqueLimit and StSetTorqueLimit calls
        /// and differ only in the third argument. Here it is 0, in TorqueLimitP it is 1, and each
        /// keeps its own cache field.
        /// </summary>
        public int TorqueLimitN
        {
            get
            {
                try
                {
                    // This copy is used only to decide whether the read below is worth a log
                    // entry.
                    torqueLimitN_f = torqueLimitN;

                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            // The device writes the limit into the torqueLimitN field by ref, so
                            // the cache follows the device answer directly. The errorCode is
                            // logged only when the value changed.
                            errorCode = WelredexRTEX.SafeNativeMethods.StGetTorqueLimit(deviceID, axisID, 0, ref torqueLimitN);
                            if (torqueLimitN_f != torqueLimitN) ucLogView.sLog.Add(axisName, "StGetTorqueLimit", string.Format("deviceID = {0}. dir = 0.  torqueLimitN = {1} → {2}", deviceID, torqueLimitN_f, torqueLimitN), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            // For MLink3 the torque members go through ZalbeRel. AbsMode makes no
                            // call for MLink3.
                            errorCode = ZalbeRel.SafeNativeMethods.StGetTorqueLimit(deviceID, axisID, 0, ref torqueLimitN);
                            if (torqueLimitN_f != torqueLimitN) ucLogView.sLog.Add(axisName, "StGetTorqueLimit", string.Format("deviceID = {0}. dir = 0.  torqueLimitN = {1} → {2}", deviceID, torqueLimitN_f, torqueLimitN), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StGetTorqueLimit(deviceID, axisID, 0, ref torqueLimitN);
                            if (torqueLimitN_f != torqueLimitN) ucLogView.sLog.Add(axisName, "StGetTorqueLimit", string.Format("deviceID = {0}. dir = 0.  torqueLimitN = {1} → {2}", deviceID, torqueLimitN_f, torqueLimitN), errorCode, 2);
                            break;
                        // MLink2 and EtherCAT make no read, so the getter returns the last cached
                        // limit unchanged.
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            break;
                    }
                }
                catch (System.Exception s)
                {
                    // The exception is logged with code 100, and the cached limit is returned as
                    // on any other path.
                    ucLogView.sLog.Add(axisName, "torqueLimitN_Get", s.Message.ToString(), 100, 0);
                }

                return torqueLimitN;
            }
            set
            {
                try
                {
                    // The setter passes value as is with no range check, so any int reaches the
                    // native call for RTEX, MLink3 and SSCNET3.
                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StSetTorqueLimit(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "StSetTorqueLimit", string.Format("deviceID = {0}. dir = 0.  torqueLimitN = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StSetTorqueLimit(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "StSetTorqueLimit", string.Format("deviceID = {0}. dir = 0.  torqueLimitN = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StSetTorqueLimit(deviceID, axisID, 0, value);
                            ucLogView.sLog.Add(axisName, "StSetTorqueLimit", string.Format("deviceID = {0}. dir = 0.  torqueLimitN = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.MLink2:
                            ucLogView.sLog.Add(axisName, "StSetTorqueLimit", string.Format("deviceID = {0}. dir = 0.  torqueLimitN = {1}", deviceID, value), errorCode, 1);
                            break;
                        // EtherCAT makes no call and writes nothing to the log.
                        case d.DevType.EtherCAT:
                            break;
                    }

                    // Only a zero errorCode updates the cache. For branches that made no call,
                    // this tests the errorCode left by an earlier call on the same object.
                    if (errorCode == 0) { torqueLimitN = value; }
                }
                catch (System.Exception s)
                {
                    ucLogView.sLog.Add(axisName, "torqueLimitN_Set", s.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// Works the same way as TorqueLimitN, with 1 as the third argument and torqueLimitP and
        /// torqueLimitP_f as the cache. The log text says "dir = 1" so entries for the two limits
        /// can be told apart.
        /// </summary>
        public int TorqueLimitP
        {
            get
            {
                try
                {
                    // The old limit is saved before the ref call below overwrites torqueLimitP.
                    torqueLimitP_f = torqueLimitP;

                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            // The third argument 1 selects this limit in the shared
                            // StGetTorqueLimit call, which TorqueLimitN calls with 0.
                            errorCode = WelredexRTEX.SafeNativeMethods.StGetTorqueLimit(deviceID, axisID, 1, ref torqueLimitP);
                            if (torqueLimitP_f != torqueLimitP) ucLogView.sLog.Add(axisName, "StGetTorqueLimit", string.Format("deviceID = {0}. dir = 1.  torqueLimitP = {1} → {2}", deviceID, torqueLimitP_f, torqueLimitP), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StGetTorqueLimit(deviceID, axisID, 1, ref torqueLimitP);
                            if (torqueLimitP_f != torqueLimitP) ucLogView.sLog.Add(axisName, "StGetTorqueLimit", string.Format("deviceID = {0}. dir = 1.  torqueLimitP = {1} → {2}", deviceID, torqueLimitP_f, torqueLimitP), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StGetTorqueLimit(deviceID, axisID, 1, ref torqueLimitP);
                            if (torqueLimitP_f != torqueLimitP) ucLogView.sLog.Add(axisName, "StGetTorqueLimit", string.Format("deviceID = {0}. dir = 1.  torqueLimitP = {1} → {2}", deviceID, torqueLimitP_f, torqueLimitP), errorCode, 2);
                            break;
                        // MLink2 and EtherCAT do not read, so the cached torqueLimitP is returned
                        // as last stored.
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            break;
                    }
                }
                catch (System.Exception s)
                {
                    // An exception is logged with code 100, and the getter still returns the
                    // cache.
                    ucLogView.sLog.Add(axisName, "torqueLimitP_Get", s.Message.ToString(), 100, 0);
                }

                return torqueLimitP;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            // The write sends value with the third argument 1 and logs it with
                            // last argument 1, whatever errorCode comes back.
                            errorCode = WelredexRTEX.SafeNativeMethods.StSetTorqueLimit(deviceID, axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "StSetTorqueLimit", string.Format("deviceID = {0}. dir = 1.  torqueLimitP = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StSetTorqueLimit(deviceID, axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "StSetTorqueLimit", string.Format("deviceID = {0}. dir = 1.  torqueLimitP = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StSetTorqueLimit(deviceID, axisID, 1, value);
                            ucLogView.sLog.Add(axisName, "StSetTorqueLimit", string.Format("deviceID = {0}. dir = 1.  torqueLimitP = {1}", deviceID, value), errorCode, 1);
                            break;
                        // MLink2 and EtherCAT make no call here, and neither writes a log entry.
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            break;
                    }

                    // The cache follows a write only when errorCode is 0. A rejected write leaves
                    // the previous torqueLimitP in place.
                    if (errorCode == 0) { torqueLimitP = value; }
                }
                catch (System.Exception s)
                {
                    ucLogView.sLog.Add(axisName, "torqueLimitP_Set", s.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// An int flag read and written through GnGetPositionTorqueMode and
        /// GnSetPositionTorqueMode, and logged as isEnable. The code passes any int through
        /// unchanged and does not limit it to 0 or 1.
        /// </summary>
        public int PositionTorqueLimitEnable
        {
            get
            {
                try
                {
                    // The old flag is saved so a change reported by the device, such as 0 → 1, is
                    // logged once rather than on every read.
                    positionTorqueLimitEnable_f = positionTorqueLimitEnable;

                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            // The ref argument lets the device overwrite the cached flag directly.
                            errorCode = WelredexRTEX.SafeNativeMethods.GnGetPositionTorqueMode(deviceID, axisID, ref positionTorqueLimitEnable);
                            if (positionTorqueLimitEnable_f != positionTorqueLimitEnable) ucLogView.sLog.Add(axisName, "GnGetPositionTorqueMode", string.Format("deviceID = {0}. isEnable = {1} → {2}", deviceID, positionTorqueLimitEnable_f, positionTorqueLimitEnable), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.GnGetPositionTorqueMode(deviceID, axisID, ref positionTorqueLimitEnable);
                            if (positionTorqueLimitEnable_f != positionTorqueLimitEnable) ucLogView.sLog.Add(axisName, "GnGetPositionTorqueMode", string.Format("deviceID = {0}. isEnable = {1} → {2}", deviceID, positionTorqueLimitEnable_f, positionTorqueLimitEnable), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnGetPositionTorqueMode(deviceID, axisID, ref positionTorqueLimitEnable);
                            if (positionTorqueLimitEnable_f != positionTorqueLimitEnable) ucLogView.sLog.Add(axisName, "GnGetPositionTorqueMode", string.Format("deviceID = {0}. isEnable = {1} → {2}", deviceID, positionTorqueLimitEnable_f, positionTorqueLimitEnable), errorCode, 2);
                            break;
                        // MLink2 and EtherCAT have no read and return the cached flag.
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            break;
                    }
                }
                catch (System.Exception s)
                {
                    // The exception is logged under "positionTorqueLimitEnable_Get" with code 100,
                    // and the cached flag is returned.
                    ucLogView.sLog.Add(axisName, "positionTorqueLimitEnable_Get", s.Message.ToString(), 100, 0);
                }

                return positionTorqueLimitEnable;
            }
            set
            {
                try
                {
                    // The three calling branches each log the attempted value with last argument
                    // 1. MLink2 and EtherCAT do nothing.
                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.GnSetPositionTorqueMode(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "GnSetPositionTorqueMode", string.Format("deviceID = {0}. isEnable = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.GnSetPositionTorqueMode(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "GnSetPositionTorqueMode", string.Format("deviceID = {0}. isEnable = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetPositionTorqueMode(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "GnSetPositionTorqueMode", string.Format("deviceID = {0}. isEnable = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            break;
                    }

                    // Only a zero errorCode stores the requested flag, so the cache is not updated
                    // after a rejected write.
                    if (errorCode == 0) { positionTorqueLimitEnable = value; }
                }
                catch (System.Exception s)
                {
                    ucLogView.sLog.Add(axisName, "positionTorqueLimitEnable_Set", s.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// Reaches the device only while controlMode equals 2. For any other controlMode, the
        /// getter returns the cached field and the setter sends nothing.
        /// </summary>
        public int TorqueVelocityLimit
        {
            get
            {
                try
                {
                    // With controlMode 1, for example, this whole block is skipped and the cached
                    // torqueVelocityLimit is returned as is, without a read or a log entry.
                    if (controlMode == 2)
                    {
                        // The old limit is saved only inside the controlMode check, so the change
                        // log compares against the cache from the previous read in mode 2 or from
                        // the setter.
                        torqueVelocityLimit_f = torqueVelocityLimit;

                        switch (deviceType)
                        {
                            case d.DevType.RTEX:
                                // RTEX, MLink3 and SSCNET3 fill the cache by ref, and each logs
                                // only when the value differs from the saved copy.
                                errorCode = WelredexRTEX.SafeNativeMethods.StGetTorqueVelLimit(deviceID, axisID, ref torqueVelocityLimit);
                                if (torqueVelocityLimit_f != torqueVelocityLimit) ucLogView.sLog.Add(axisName, "StGetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1} → {2}", deviceID, torqueVelocityLimit_f, torqueVelocityLimit), errorCode, 2);
                                break;
                            case d.DevType.MLink3:
                                errorCode = ZalbeRel.SafeNativeMethods.StGetTorqueVelLimit(deviceID, axisID, ref torqueVelocityLimit);
                                if (torqueVelocityLimit_f != torqueVelocityLimit) ucLogView.sLog.Add(axisName, "StGetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1} → {2}", deviceID, torqueVelocityLimit_f, torqueVelocityLimit), errorCode, 2);
                                break;
                            case d.DevType.SSCNET3:
                                errorCode = WelredexSSCNET3.SafeNativeMethods.StGetTorqueVelLimit(deviceID, axisID, ref torqueVelocityLimit);
                                if (torqueVelocityLimit_f != torqueVelocityLimit) ucLogView.sLog.Add(axisName, "StGetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1} → {2}", deviceID, torqueVelocityLimit_f, torqueVelocityLimit), errorCode, 2);
                                break;
                            // MLink2 has no read, so in mode 2 it returns the cached limit.
                            case d.DevType.MLink2:
                                break;
                            case d.DevType.EtherCAT:
                                // EtherCAT picks the call by vendorID. Vendor 1647 reads through
                                // ecmSxCfg_GetMaxSpdOfCT, and every other vendor reads through
                                // ecmSxCfg_GetMaxProfSpdOfCT. The setter below uses the matching
                                // write for each.
                                switch (vendorID)
                                {
                                    case 1647:
                                        // Unlike the Welredex and ZalbeRel calls, the TelmeTro
                                        // functions return the value and report errorCode through
                                        // a ref argument. The result is cast to int before it is
                                        // cached.
                                        torqueVelocityLimit = (int)TelmeTro.SafeNativeMethods.ecmSxCfg_GetMaxSpdOfCT(deviceID, axisID, ref errorCode);
                                        if (torqueVelocityLimit_f != torqueVelocityLimit) ucLogView.sLog.Add(axisName, "ecmSxCfg_GetMaxSpdOfCT", string.Format("netID = {0}. Max Motor Speed = {1} → {2}", deviceID, torqueVelocityLimit_f, torqueVelocityLimit), errorCode, 2);
                                        break;
                                    default:
                                        torqueVelocityLimit = (int)TelmeTro.SafeNativeMethods.ecmSxCfg_GetMaxProfSpdOfCT(deviceID, axisID, ref errorCode);
                                        if (torqueVelocityLimit_f != torqueVelocityLimit) ucLogView.sLog.Add(axisName, "ecmSxCfg_GetMaxProfSpdOfCT", string.Format("netID = {0}. Max Motor Speed = {1} → {2}", deviceID, torqueVelocityLimit_f, torqueVelocityLimit), errorCode, 2);
                                        break;
                                }
                                break;
                        }
                    }
                }
                catch (System.Exception s)
                {
                    // An exception is logged with code 100, and the current cache is returned.
                    ucLogView.sLog.Add(axisName, "torqueVelocityLimit_Get", s.Message.ToString(), 100, 0);
                }

                return torqueVelocityLimit;
            }
            set
            {
                try
                {
                    // The controlMode check also guards the write. When controlMode is not 2
                    // nothing is sent, yet the cache update after this block still runs against
                    // the current errorCode.
                    if (controlMode == 2)
                    {
                        switch (deviceType)
                        {
                            case d.DevType.RTEX:
                                errorCode = WelredexRTEX.SafeNativeMethods.StSetTorqueVelLimit(deviceID, axisID, value);
                                ucLogView.sLog.Add(axisName, "StSetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1}", deviceID, value), errorCode, 1);
                                break;
                            case d.DevType.MLink3:
                                errorCode = ZalbeRel.SafeNativeMethods.StSetTorqueVelLimit(deviceID, axisID, value);
                                ucLogView.sLog.Add(axisName, "StSetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1}", deviceID, value), errorCode, 1);
                                break;
                            case d.DevType.SSCNET3:
                                errorCode = WelredexSSCNET3.SafeNativeMethods.StSetTorqueVelLimit(deviceID, axisID, value);
                                ucLogView.sLog.Add(axisName, "StSetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1}", deviceID, value), errorCode, 1);
                                break;
                            // In mode 2, MLink2 makes no call and only writes a log entry with the
                            // requested value.
                            case d.DevType.MLink2:
                                ucLogView.sLog.Add(axisName, "StSetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1}", deviceID, value), errorCode, 1);
                                break;
                            case d.DevType.EtherCAT:
                                // Vendor 1647 writes the maximum motor speed and every other
                                // vendor writes the maximum profile speed, as the getter reads them.
                                switch (vendorID)
                                {
                                    case 1647:
                                        // The value is cast to uint for this call. In C#'s default
                                        // unchecked context a negative value wraps, so -1 is sent
                                        // as 4294967295. The other vendors' call receives the int
                                        // unchanged.
                                        TelmeTro.SafeNativeMethods.ecmSxCfg_SetMaxSpdOfCT(deviceID, axisID, (uint)value, ref errorCode);
                                        ucLogView.sLog.Add(axisName, "ecmSxCfg_SetMaxSpdOfCT", string.Format("netID = {0}. Max motor speed = {1}", deviceID, value), errorCode, 1);
                                        break;
                                    // Case 131 shares the default branch, so vendor 131 and any
                                    // unlisted vendor take the same path.
                                    case 131:
                                    default:
                                        TelmeTro.SafeNativeMethods.ecmSxCfg_SetMaxProfSpdOfCT(deviceID, axisID, value, ref errorCode);
                                        ucLogView.sLog.Add(axisName, "ecmSxCfg_SetMaxProfSpdOfCT", string.Format("netID = {0}. Max motor speed = {1}", deviceID, value), errorCode, 1);
                                        break;
                                }
                                break;
                        }
                    }

                    // A zero errorCode stores value as the new limit. A non-zero code, from this
                    // write or left by an earlier call, keeps the old one.
                    if (errorCode == 0) { torqueVelocityLimit = value; }
                }
                catch (System.Exception s)
                {
                    ucLogView.sLog.Add(axisName, "torqueVelocityLimit_Set", s.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// A double property whose device side is an int for every write, and for all reads except
        /// RTEX and EtherCAT. Each read is logged with last argument 3, not only on change as the
        /// limit getters do.
        /// </summary>
        public double Torque
        {
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            // RTEX fills the double torque field directly by ref, with no
                            // conversion step.
                            errorCode = WelredexRTEX.SafeNativeMethods.StGetTorque(deviceID, axisID, ref torque);
                            ucLogView.sLog.Add(axisName, "StGetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, torque), errorCode, 3);
                            break;
                        case d.DevType.MLink3:
                            // MLink3, SSCNET3 and MLink2 read into the shared tempInt field and
                            // then convert it. For these devices the cached torque is always a
                            // whole number, so a reading of 250 becomes 250.0.
                            errorCode = ZalbeRel.SafeNativeMethods.StGetTorque(deviceID, axisID, ref tempInt);
                            ucLogView.sLog.Add(axisName, "StGetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, tempInt), errorCode, 3);
                            torque = Convert.ToDouble(tempInt);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StGetTorque(deviceID, axisID, ref tempInt);
                            ucLogView.sLog.Add(axisName, "StGetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, tempInt), errorCode, 3);
                            torque = Convert.ToDouble(tempInt);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.StGetTorque(deviceID, axisID, ref tempInt);
                            ucLogView.sLog.Add(axisName, "StGetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, tempInt), errorCode, 3);
                            torque = Convert.ToDouble(tempInt);
                            break;
                        case d.DevType.EtherCAT:
                            // EtherCAT returns the current torque from the call itself and reports
                            // errorCode through the ref argument.
                            torque = TelmeTro.SafeNativeMethods.ecmSxSt_GetCurTorque(deviceID, axisID, ref errorCode);
                            ucLogView.sLog.Add(axisName, "StGetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, torque), errorCode, 3);
                            break;
                    }
                }
                catch (System.Exception s)
                {
                    // An exception is logged with code 100, and the last cached torque is
                    // returned.
                    ucLogView.sLog.Add(axisName, "torque_Get", s.Message.ToString(), 100, 0);
                }

                return torque;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            // The cast to int truncates toward zero before sending, so 12.7 goes
                            // out as 12 and -12.7 as -12. The cache below keeps the unrounded
                            // value.
                            errorCode = WelredexRTEX.SafeNativeMethods.StSetTorque(deviceID, axisID, (int)value);
                            ucLogView.sLog.Add(axisName, "StSetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StSetTorque(deviceID, axisID, (int)value);
                            ucLogView.sLog.Add(axisName, "StSetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StSetTorque(deviceID, axisID, (int)value);
                            ucLogView.sLog.Add(axisName, "StSetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, value), errorCode, 1);
                            break;
                        // MLink2 sends no torque and writes no log entry.
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // The EtherCAT write uses ecmSxMot_SetTargTorq with the same truncated
                            // int and reports errorCode by ref.
                            TelmeTro.SafeNativeMethods.ecmSxMot_SetTargTorq(deviceID, axisID, (int)value, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxMot_SetTargTorq", string.Format("netID = {0}. torque = {1}", deviceID, value), errorCode, 1);
                            break;
                    }

                    // On success both torque and targetTorque take the double as given. With 12.7,
                    // the cache reads 12.7 while the device received 12, until the next read
                    // replaces torque with the device value.
                    if (errorCode == 0) { torque = value; targetTorque = value; }
                }
                catch (System.Exception s)
                {
                    ucLogView.sLog.Add(axisName, "torque_Set", s.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// Reads and writes the axis velocity as an int through the device library. Like Torque,
        /// every read is logged with last argument 3.
        /// </summary>
        public int Velocity
        {
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            // RTEX, MLink3 and SSCNET3 fill the velocity field by ref.
                            errorCode = WelredexRTEX.SafeNativeMethods.StGetVelocity(deviceID, axisID, ref velocity);
                            ucLogView.sLog.Add(axisName, "StGetVelocity", string.Format("deviceID = {0}. velocity = {1}", deviceID, velocity), errorCode, 3);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StGetVelocity(deviceID, axisID, ref velocity);
                            ucLogView.sLog.Add(axisName, "StGetVelocity", string.Format("deviceID = {0}. velocity = {1}", deviceID, velocity), errorCode, 3);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StGetVelocity(deviceID, axisID, ref velocity);
                            ucLogView.sLog.Add(axisName, "StGetVelocity", string.Format("deviceID = {0}. velocity = {1}", deviceID, velocity), errorCode, 3);
                            break;
                        // MLink2 has no read, so the cached velocity is returned.
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // EtherCAT reads through ecmSxMot_GetTargVel and casts the returned
                            // value to int before caching it.
                            velocity = (int)TelmeTro.SafeNativeMethods.ecmSxMot_GetTargVel(deviceID, axisID, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxMot_GetTargVel", string.Format("netID = {0}. velocity = {1}", deviceID, velocity), errorCode, 3);
                            break;
                    }
                }
                catch (System.Exception s)
                {
                    // An exception is logged under "velocity_Get" with code 100, and the cache is
                    // returned.
                    ucLogView.sLog.Add(axisName, "velocity_Get", s.Message.ToString(), 100, 0);
                }

                return velocity;
            }
            set
            {
                try
                {
                    // Every calling branch logs the requested velocity with last argument 1 after
                    // the call. MLink2 neither calls nor logs.
                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StSetVelocity(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "StSetVelocity", string.Format("deviceID = {0}. velocity = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StSetVelocity(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "StSetVelocity", string.Format("deviceID = {0}. velocity = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StSetVelocity(deviceID, axisID, value);
                            ucLogView.sLog.Add(axisName, "StSetVelocity", string.Format("deviceID = {0}. velocity = {1}", deviceID, value), errorCode, 1);
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // The EtherCAT write goes through ecmSxMot_SetTargVel, which reports
                            // errorCode through a ref argument instead of returning it.
                            TelmeTro.SafeNativeMethods.ecmSxMot_SetTargVel(deviceID, axisID, value, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxMot_SetTargVel", string.Format("netID = {0}. velocity = {1}", deviceID, value), errorCode, 1);
                            break;
                    }

                    // A zero errorCode stores value in both velocity and targetVelocity. A later
                    // read overwrites only velocity.
                    if (errorCode == 0) { velocity = value; targetVelocity = value; }
                }
                catch (System.Exception s)
                {
                    ucLogView.sLog.Add(axisName, "velocity_Set", s.Message.ToString(), 100, 0);
                }
            }
        }

        /// <summary>
        /// Only EtherCAT reaches the device. For every other listed deviceType the setter sends
        /// nothing and the getter returns the cached flag.
        /// </summary>
        public bool SyncEnable
        {
            get
            {
                try
                {
                    // The old flag is saved so the EtherCAT read below is logged only when the
                    // enable state flips.
                    syncEnable_f = syncEnable;

                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            break;
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            absMode = 1;
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // ecmSxCfg_GetSyncOtherEnable fills two flags. The first becomes the
                            // cached syncEnable. The second goes into the shared tempBool, which
                            // is used only to show isOneShot in the log.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSyncOtherEnable(deviceID, axisID, ref syncEnable, ref tempBool, ref errorCode);
                            if (syncEnable != syncEnable_f) ucLogView.sLog.Add(axisName, "ecmSxCfg_GetSyncOtherEnable", string.Format("netID = {0}. isEnable = {1} → {2}. isOneShot = {3}", deviceID, syncEnable_f, syncEnable, tempBool), errorCode, 2);
                            break;
                    }
                }
                catch (System.Exception s)
                {
                    // The exception is logged with code 100, and the cached flag is returned.
                    ucLogView.sLog.Add(axisName, "syncEnable_Get", s.Message.ToString(), 100, 0);
                }

                return syncEnable;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            break;
                        case d.DevType.RTEX:
                            break;
                        case d.DevType.MLink3:
                            break;
                        case d.DevType.SSCNET3:
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            // The write always sends false as the isOneShot argument, whatever the
                            // getter last reported for it.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSyncOtherEnable(deviceID, axisID, value, false, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_SetSyncOtherEnable", string.Format("netID = {0}. isEnable = {1}. isOneShot = false", deviceID, value), errorCode, 1);
                            break;
                    }

                    // For types other than EtherCAT no call is made, so the cached flag takes
                    // value whenever errorCode is still 0 from an earlier call.
                    if (errorCode == 0) { syncEnable = value; }
                }
                catch (System.Exception s)
                {
                    // An exception is logged under "syncEnable_Set" with code 100, and the cache
                    // stays unchanged.
                    ucLogView.sLog.Add(axisName, "syncEnable_Set", s.Message.ToString(), 100, 0);
                }
            }
        }

        #endregion Axis motor
    }
}
