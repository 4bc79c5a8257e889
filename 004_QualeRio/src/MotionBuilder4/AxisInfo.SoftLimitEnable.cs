/*
 * Exposes an axis's soft-limit enable flag as a bool property that reads from and writes to the
 * motion device through the native library matching deviceType. Reads refresh the cached
 * softLimitEnable, softLimitN and softLimitP fields in place, and log only when the enable flag
 * changed. Writes send the new flag together with the cached softLimitN and softLimitP, log every
 * attempt, and update the cached flag only on a zero errorCode. Because the setter reuses the
 * cached limits, a read before a write keeps the limits sent in step with what the device last
 * reported. Exceptions in either accessor are caught and logged instead of thrown.
 */
using System;
using System.Windows.Forms;

namespace MotionBuilder4
{
    public partial class AxisInfo
    {
        /// <summary>
        /// The flag is stored as an int in softLimitEnable, and the property converts between that
        /// int and bool in both directions.
        /// </summary>
        public bool SoftLimitEnable
        {
            get
            {
                try
                {
                    // Saves the cached value before the device call overwrites softLimitEnable by
                    // ref, so the change check can compare old against new. For example, cached 0
                    // and the device reporting 1 logs "0 → 1", and the getter returns true.
                    softLimitEnable_f = softLimitEnable;
                    // If deviceType matches none of the cases, no call is made and the getter
                    // returns the cached flag unchanged.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // PCI_Pulse and cEIP calls address the axis by axisID alone. The other
                            // device types also pass deviceID, and the _Pulse types additionally
                            // pass nodeID.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSoftLimit(axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            // Level 2 logging happens only when the enable flag changes. Repeated
                            // polling with an unchanged flag writes nothing, even if softLimitN or
                            // softLimitP moved.
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.sLog.Add(axisName, "cmmCfgGetSoftLimit", string.Format("softLimitEnable = {0} → {1}. softLimitN = {2}, softLimitP = {3}", softLimitEnable_f, softLimitEnable, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgSoftLimit_Get(axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.sLog.Add(axisName, "cemCfgSoftLimit_Get", string.Format("softLimitEnable = {0} → {1}. softLimitN = {2}, softLimitP = {3}", softLimitEnable_f, softLimitEnable, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.sLog.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1} → {2}. softLimitN = {3}, softLimitP = {4}", deviceID, softLimitEnable_f, softLimitEnable, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.sLog.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1} → {2}. softLimitN = {3}, softLimitP = {4}", deviceID, softLimitEnable_f, softLimitEnable, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.sLog.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1} → {2}. softLimitN = {3}, softLimitP = {4}", deviceID, softLimitEnable_f, softLimitEnable, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgGetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.sLog.Add(axisName, "CfgGetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1} → {2}. softLimitN = {3}, softLimitP = {4}", deviceID, softLimitEnable_f, softLimitEnable, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            // Unlike the other branches, the EtherCAT call returns its status
                            // through ref errorCode rather than a return value. It also refreshes
                            // softLimitStopMode, which the setter later sends back.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_GetSoftLimit(deviceID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP, ref softLimitStopMode, ref errorCode);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.sLog.Add(axisName, "ecmSxCfg_GetSoftLimit", string.Format("netID = {0}. isEnable = {1} → {2}. softLimitN = {3}, softLimitP = {4}. isDecelStop = {5}", deviceID, softLimitEnable_f, softLimitEnable, softLimitN, softLimitP, softLimitStopMode), errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            // The _Pulse variants use the same library as the MLink2, MLink3 and
                            // RTEX cases but call the PmCfg functions with nodeID added.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSoftLimit(deviceID, nodeID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.sLog.Add(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2} → {3}. softLimitN = {4}, softLimitP = {5}", deviceID, nodeID, softLimitEnable_f, softLimitEnable, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSoftLimit(deviceID, nodeID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.sLog.Add(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2} → {3}. softLimitN = {4}, softLimitP = {5}", deviceID, nodeID, softLimitEnable_f, softLimitEnable, softLimitN, softLimitP), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSoftLimit(deviceID, nodeID, axisID, ref softLimitEnable, ref softLimitN, ref softLimitP);
                            if (softLimitEnable_f != softLimitEnable)
                                ucLogView.sLog.Add(axisName, "PmCfgGetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2} → {3}. softLimitN = {4}, softLimitP = {5}", deviceID, nodeID, softLimitEnable_f, softLimitEnable, softLimitN, softLimitP), errorCode, 2);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // A thrown call is logged with code 100 at level 0 and does not propagate. The
                    // getter then returns whatever softLimitEnable holds, which may be the cached
                    // value or one the call already wrote.
                    ucLogView.sLog.Add(axisName, "SoftLimitEnable_Get", e.Message.ToString(), 100, 0);
                }
                // Only exactly 1 reads as enabled; 0 or any other stored value returns false.
                return softLimitEnable == 1;
            }
            set
            {
                try
                {
                    // The setter does not read the device first. It sends softLimitN and
                    // softLimitP as currently cached, so whatever limits the last getter call or
                    // other code left in those fields are written along with the new flag.
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // value ? 1 : 0 converts the bool into the int form the native calls
                            // take. Each branch logs the attempt at level 1 with the resulting
                            // errorCode, whether or not it succeeded.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSoftLimit(axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.sLog.Add(axisName, "cmmCfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, value ? 1 : 0, softLimitN, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgSoftLimit_Set(axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.sLog.Add(axisName, "cemCfgSoftLimit_Set", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, value ? 1 : 0, softLimitN, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.sLog.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, value ? 1 : 0, softLimitN, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.sLog.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, value ? 1 : 0, softLimitN, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.sLog.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, value ? 1 : 0, softLimitN, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSoftLimit(deviceID, axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.sLog.Add(axisName, "CfgSetSoftLimit", string.Format("deviceID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}", deviceID, value ? 1 : 0, softLimitN, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.EtherCAT:
                            // EtherCAT also passes softLimitStopMode, taken from the cache like
                            // the limits, and receives its status through ref errorCode.
                            TelmeTro.SafeNativeMethods.ecmSxCfg_SetSoftLimit(deviceID, axisID, value ? 1 : 0, softLimitN, softLimitP, softLimitStopMode, ref errorCode);
                            ucLogView.sLog.Add(axisName, "ecmSxCfg_SetSoftLimit", string.Format("netID = {0}. softLimitEnable = {1}. softLimitN = {2}, softLimitP = {3}, isDecelStop = {4}", deviceID, value ? 1 : 0, softLimitN, softLimitP, softLimitStopMode), errorCode, 1);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSoftLimit(deviceID, nodeID, axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.sLog.Add(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", deviceID, nodeID, value ? 1 : 0, softLimitN, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSoftLimit(deviceID, nodeID, axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.sLog.Add(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", deviceID, nodeID, value ? 1 : 0, softLimitN, softLimitP), errorCode, 1);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSoftLimit(deviceID, nodeID, axisID, value ? 1 : 0, softLimitN, softLimitP);
                            ucLogView.sLog.Add(axisName, "PmCfgSetSoftLimit", string.Format("deviceID = {0}. nodeID = {1}. softLimitEnable = {2}. softLimitN = {3}, softLimitP = {4}", deviceID, nodeID, value ? 1 : 0, softLimitN, softLimitP), errorCode, 1);
                            break;
                    }
                    // The cached flag follows the device only on success. Setting true with
                    // errorCode 0 stores 1; with any nonzero code the cache keeps its previous
                    // value, which the getter would return if no device call replaces it.
                    if (errorCode == 0)
                        softLimitEnable = value ? 1 : 0;
                }
                catch (Exception e)
                {
                    // An exception thrown inside the switch skips the cache update above, so the
                    // cached flag is left as it was. The message is logged with code 100 at level
                    // 0.
                    ucLogView.sLog.Add(axisName, "SoftLimitEnable_Set", e.Message.ToString(), 100, 0);
                }
            }
        }
    }
}
