/*
 * Reads and writes three per-axis settings (the input reverse flag, the output mode and the home
 * mode) by switching on deviceType to the matching native motion library, or, for EtherCAT, to a
 * master call or a CoE SDO access on the slave. Each getter first copies the cached field into its
 * _f twin, then refreshes the field from the device. It logs only when the value changed and
 * returns the field, so a failed or skipped read still yields the last cached value. Each setter
 * sends the new value along with other cached fields (inMode, homeDir, homeEzCount,
 * homeEscapeDistance, homeOffset), logs every attempt, and updates the cache only when the shared
 * errorCode is 0. For the pulse-card types, reading a property before writing it loads the
 * companion fields that the write sends back. Exceptions are caught and logged, not rethrown.
 */
using System;

namespace QualeRio
{
    public partial class AxisInfo : IDisposable
    {





        // disable以改变IsReverse, OutMode数据，回读比较是否一致时需要用

        public int IsReverse
        {
            // Returns the device's reverse setting. It falls back to the cached isReverse when the
            // device type has no case here, when the read throws, or when an EtherCAT axis is not
            // a slave.
            get
            {
                try
                {
                    // isReverse_f keeps the value from before this read so the change check below
                    // can compare old with new; because it is overwritten on every get, it holds
                    // the result of the previous get or successful set.
                    isReverse_f = isReverse;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // The read also refreshes inMode by ref. The setter passes that cached
                            // inMode back unchanged, so reading IsReverse before setting it makes
                            // the write carry the input mode the device just reported. A change is
                            // logged with old and new values, for example 0 → 1.
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetInMode(axisID, ref inMode, ref isReverse);
                            if (isReverse_f != isReverse)
                                ucLogView.log.Add(axisName, "cmmCfgGetInMode", String.Format("inMode = {0}. isReverse = {1} → {2}", inMode, isReverse_f, isReverse), errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgInMode_Get(axisID, ref inMode, ref isReverse);
                            if (isReverse_f != isReverse)
                                ucLogView.log.Add(axisName, "cemCfgInMode_Get", String.Format("inMode = {0}. isReverse = {1} → {2}", inMode, isReverse_f, isReverse), errorCode, 3);
                            break;
                        case d.DevType.ML2_Pulse:
                            // The MLink2, MLink3 and RTEX pulse modules are addressed by deviceID,
                            // nodeID and axisID, whereas the PCI and cEIP calls need axisID alone.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetInMode(deviceID, nodeID, axisID, ref inMode, ref isReverse);
                            if (isReverse_f != isReverse)
                                ucLogView.log.Add(axisName, "PmCfgGetInMode", String.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3} → {4}", deviceID, nodeID, inMode, isReverse_f, isReverse), errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetInMode(deviceID, nodeID, axisID, ref inMode, ref isReverse);
                            if (isReverse_f != isReverse)
                                ucLogView.log.Add(axisName, "PmCfgGetInMode", String.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3} → {4}", deviceID, nodeID, inMode, isReverse_f, isReverse), errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetInMode(deviceID, nodeID, axisID, ref inMode, ref isReverse);
                            if (isReverse_f != isReverse)
                                ucLogView.log.Add(axisName, "PmCfgGetInMode", String.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3} → {4}", deviceID, nodeID, inMode, isReverse_f, isReverse), errorCode, 3);
                            break;
                        case d.DevType.EtherCAT:
                            // Only a slave is read, through a CoE SDO. For a non-slave EtherCAT
                            // axis no call is made, and the getter returns the cached isReverse.
                            if (isSlave)                                                    // 从站
                            {
                                int tempInt = 0;
                                // The channel selects the object index: indexOnSlave 0 reads
                                // 0x2000 and any other value reads 0x2010, both at subindex 0x09.
                                // The result lands in the local tempInt and is then copied into
                                // isReverse.
                                TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, (        // deviceID=netId, physAddr=phyAddr
                                    indexOnSlave == 0 ? 0x2000 : 0x2010),   // index
                                    0x09, 0, 1, ref tempInt, ref errorCode,
                                    0);                                     // reserved，测试用
                                isReverse = tempInt;
                                if (isReverse_f != isReverse)
                                    ucLogView.log.Add(axisName, "ecSlv_ReadCoeSdo", String.Format("netID = {0}. channel = {1}, index = {2}, subInde = 9, isReverse = {3} → {4}",
                                        deviceID, indexOnSlave, (indexOnSlave == 0 ? 0x2000 : 0x2010), isReverse_f, isReverse), errorCode, 3);
                                // Only -5020 clears connectState; other nonzero codes leave it as
                                // it is. The HomeMode slave paths check connectState before
                                // touching the SDO.
                                if (errorCode == -5020)
                                    connectState = 0;   // 从站断线
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged with 100 in the error-code position and swallowed,
                    // and the cached isReverse is returned.
                    ucLogView.log.Add(axisName, "isReverse_Get", ex.Message.ToString(), 100, 2);
                }

                return isReverse;
            }
            // Writes value with the cached inMode as the companion argument, logs every attempt
            // with the returned errorCode, and caches value only if errorCode is 0.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetInMode(axisID, inMode, value);
                            ucLogView.log.Add(axisName, "cmmCfgSetInMode", String.Format("inMode = {0}. isReverse = {1}", inMode, value), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgInMode_Set(axisID, inMode, value);
                            ucLogView.log.Add(axisName, "cemCfgInMode_Set", String.Format("inMode = {0}. isReverse = {1}", inMode, value), errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetInMode(deviceID, nodeID, axisID, inMode, value);
                            ucLogView.log.Add(axisName, "PmCfgSetInMode", String.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3}", deviceID, nodeID, inMode, value), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetInMode(deviceID, nodeID, axisID, inMode, value);
                            ucLogView.log.Add(axisName, "PmCfgSetInMode", String.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3}", deviceID, nodeID, inMode, value), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetInMode(deviceID, nodeID, axisID, inMode, value);
                            ucLogView.log.Add(axisName, "PmCfgSetInMode", String.Format("deviceID = {0}. nodeID = {1}. inMode = {2}. isReverse = {3}", deviceID, nodeID, inMode, value), errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            if (isSlave)                                                    // 从站
                            {
                                // tempInt is a local copy because the SDO write takes its data by
                                // ref.
                                int tempInt = value;
                                // Writes the same object and subindex the getter reads: 0x2000 or
                                // 0x2010, subindex 0x09.
                                TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, (        // deviceID=netId, physAddr=phyAddr
                                    indexOnSlave == 0 ? 0x2000 : 0x2010),   // index
                                    0x09, 0, 1, ref tempInt, ref errorCode,
                                    3);                                     // modus
                                if (errorCode == -5020)
                                    connectState = 0;           // 从站断线
                            }
                            break;
                    }

                    // errorCode is a shared field set by whichever call wrote it last. Only a zero
                    // result updates the cache, so after a failed write isReverse keeps the last
                    // value known from the device, and the next get re-reads it.
                    if (errorCode == 0)
                    {
                        isReverse = value;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and swallowed; isReverse is left as it was.
                    ucLogView.log.Add(axisName, "isReverse_Set", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// Follows the same read, compare and log pattern as IsReverse, except that each native
        /// call exchanges only the output mode, with no companion field.
        /// </summary>
        public int OutMode
        {
            get
            {
                try
                {
                    // outMode_f holds the pre-read value. A change such as 2 → 0 is logged; an
                    // unchanged read is not.
                    outMode_f = outMode;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetOutMode(axisID, ref outMode);
                            if (outMode_f != outMode)
                                ucLogView.log.Add(axisName, "cmmCfgGetOutMode", String.Format("outMode = {0} → {1}", outMode_f, outMode), errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgOutMode_Get(axisID, ref outMode);
                            if (outMode_f != outMode)
                                ucLogView.log.Add(axisName, "cemCfgOutMode_Get", String.Format("outMode = {0} → {1}", outMode_f, outMode), errorCode, 3);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetOutMode(deviceID, nodeID, axisID, ref outMode);
                            if (outMode_f != outMode)
                                ucLogView.log.Add(axisName, "PmCfgGetOutMode", String.Format("deviceID = {0}. nodeID = {1}. outMode = {2} → {3}", deviceID, nodeID, outMode_f, outMode), errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetOutMode(deviceID, nodeID, axisID, ref outMode);
                            if (outMode_f != outMode)
                                ucLogView.log.Add(axisName, "PmCfgGetOutMode", String.Format("deviceID = {0}. nodeID = {1}. outMode = {2} → {3}", deviceID, nodeID, outMode_f, outMode), errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetOutMode(deviceID, nodeID, axisID, ref outMode);
                            if (outMode_f != outMode)
                                ucLogView.log.Add(axisName, "PmCfgGetOutMode", String.Format("deviceID = {0}. nodeID = {1}. outMode = {2} → {3}", deviceID, nodeID, outMode_f, outMode), errorCode, 3);
                            break;
                        case d.DevType.EtherCAT:
                            if (isSlave)                                                    // 从站
                            {
                                int tempInt = 0;
                                // Reads subindex 0x06 of the channel's object (0x2000 for
                                // indexOnSlave 0, otherwise 0x2010). This is the object IsReverse
                                // uses at subindex 0x09.
                                TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, (        // deviceID=netId, physAddr=phyAddr
                                    indexOnSlave == 0 ? 0x2000 : 0x2010),   // index
                                    0x06, 0, 1, ref tempInt, ref errorCode,
                                    0);                                     // reserved，测试用
                                // The value read is copied into outMode before the change check,
                                // so the log line shows old and new side by side.
                                outMode = tempInt;
                                if (outMode_f != outMode)
                                    ucLogView.log.Add(axisName, "ecSlv_ReadCoeSdo", String.Format("netID = {0}. channel = {1}, index = {2}, subInde = 6, outMode = {3} → {4}",
                                        deviceID, indexOnSlave, (indexOnSlave == 0 ? 0x2000 : 0x2010), outMode_f, outMode), errorCode, 3);
                                if (errorCode == -5020)
                                    connectState = 0;   // 从站断线
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Logged and swallowed; the cached outMode is returned.
                    ucLogView.log.Add(axisName, "outMode_Get", ex.Message.ToString(), 100, 2);
                }

                return outMode;
            }
            // Sends value alone, logs each attempt, and caches it only when errorCode is 0. A
            // non-slave EtherCAT axis makes no call here.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetOutMode(axisID, value);
                            ucLogView.log.Add(axisName, "cmmCfgSetOutMode", String.Format("outMode = {0}", value), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemCfgOutMode_Set(axisID, value);
                            ucLogView.log.Add(axisName, "cemCfgOutMode_Set", String.Format("outMode = {0}", value), errorCode, 2);
                            break;
                        case d.DevType.ML2_Pulse:
                            errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetOutMode(deviceID, nodeID, axisID, value);
                            ucLogView.log.Add(axisName, "PmCfgSetOutMode", String.Format("deviceID = {0}. nodeID = {1}. outMode = {2}", deviceID, nodeID, value), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetOutMode(deviceID, nodeID, axisID, value);
                            ucLogView.log.Add(axisName, "PmCfgSetOutMode", String.Format("deviceID = {0}. nodeID = {1}. outMode = {2}", deviceID, nodeID, value), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetOutMode(deviceID, nodeID, axisID, value);
                            ucLogView.log.Add(axisName, "PmCfgSetOutMode", String.Format("deviceID = {0}. nodeID = {1}. outMode = {2}", deviceID, nodeID, value), errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            if (isSlave)                                                    // 从站
                            {
                                // A local copy, because the SDO write takes its data by ref and
                                // value cannot be passed that way.
                                int tempInt = value;
                                // Writes subindex 0x06 of the same object the getter reads, chosen
                                // by indexOnSlave in the same way.
                                TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, (        // deviceID=netId, physAddr=phyAddr
                                    indexOnSlave == 0 ? 0x2000 : 0x2010),   // index
                                    0x06, 0, 1, ref tempInt, ref errorCode,
                                    3);                                     // modus
                                if (errorCode == -5020)
                                    connectState = 0;           // 从站断线
                            }
                            break;
                    }

                    // On a nonzero errorCode outMode keeps its previous value, so later gets and
                    // sets are based on the last value the device confirmed.
                    if (errorCode == 0)
                    {
                        outMode = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "outMode_Set", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// Unlike the other two properties, this one also covers the servo network types RTEX,
        /// MLink3, SSCNET3 and MLink2, which exchange only the mode. The pulse-card types carry
        /// direction, EZ count, escape distance and offset alongside it.
        /// </summary>
        public int HomeMode
        {
            get
            {
                try
                {
                    // homeMode_f holds the pre-read mode for the change check; the check compares
                    // only the mode, so changes to the companion values alone are not logged.
                    homeMode_f = homeMode;
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // PCI_Pulse refreshes homeEzCount, homeEscapeDistance and homeOffset
                            // along with the mode. The setter sends those fields back, so a get
                            // before a set writes back what the device reported.
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeGetConfig(axisID, ref homeMode, ref homeEzCount, ref homeEscapeDistance, ref homeOffset);
                            if (homeMode_f != homeMode)
                                ucLogView.log.Add(axisName, "cmmHomeGetConfig", String.Format("homeMode = {0} → {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4}",
                                    homeMode_f, homeMode, homeEzCount, homeEscapeDistance, homeOffset), errorCode, 3);
                            break;
                        case d.DevType.cEIP:
                            // cEIP also reads homeDir, which its setter passes back in the same
                            // position.
                            errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Get(axisID,
                                    ref homeMode, ref homeDir, ref homeEzCount, ref homeEscapeDistance, ref homeOffset);
                            if (homeMode_f != homeMode)
                                ucLogView.log.Add(axisName, "cemHomeConfig_Get", String.Format("homeMode = {0} → {1}. homeDir = {2}. homeEzCount = {3}. homeEscapeDistance = {4}. homeOffset = {5}",
                                    homeMode_f, homeMode, homeDir, homeEzCount, homeEscapeDistance, homeOffset), errorCode, 3);
                            break;
                        case d.DevType.RTEX:
                            // The network-type calls pass 0 as the third argument and exchange
                            // only homeMode, so no companion fields are touched.
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 0, ref homeMode);
                            if (homeMode_f != homeMode)
                                ucLogView.log.Add(axisName, "HomeGetConfig", String.Format("deviceID = {0}. homeMode = {1} → {2}", deviceID, homeMode_f, homeMode), errorCode, 3);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 0, ref homeMode);
                            if (homeMode_f != homeMode)
                                ucLogView.log.Add(axisName, "HomeGetConfig", String.Format("deviceID = {0}. homeMode = {1} → {2}", deviceID, homeMode_f, homeMode), errorCode, 3);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 0, ref homeMode);
                            if (homeMode_f != homeMode)
                                ucLogView.log.Add(axisName, "HomeGetConfig", String.Format("deviceID = {0}. homeMode = {1} → {2}", deviceID, homeMode_f, homeMode), errorCode, 3);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeGetConfig(deviceID, axisID, 0, ref homeMode);
                            if (homeMode_f != homeMode)
                                ucLogView.log.Add(axisName, "HomeGetConfig", String.Format("deviceID = {0}. homeMode = {1} → {2}", deviceID, homeMode_f, homeMode), errorCode, 3);
                            break;
                        case d.DevType.EtherCAT:
                            if (!isSlave)
                            {
                                // An EtherCAT master axis returns the mode as the call's result,
                                // and errorCode comes back through the ref argument.
                                homeMode = TelmeTro.SafeNativeMethods.ecmHomeCfg_GetMode(deviceID, axisID, ref errorCode);
                                if (homeMode_f != homeMode)
                                    ucLogView.log.Add(axisName, "ecmHomeCfg_GetMode", String.Format("netID = {0}. homeMode = {1} → {2}", deviceID, homeMode_f, homeMode), errorCode, 3);
                            }
                            else            // 0x6098 00, 0x60F2 0B
                            {
                                // While connectState is 0 the slave is not queried, and the cached
                                // homeMode is returned.
                                if (connectState == 0)
                                    break;
                                // The object index steps by 0x800 per channel: indexOnSlave 0
                                // reads 0x6098 and 1 reads 0x6898. The value goes straight into
                                // homeMode, and this path writes no change log.
                                TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr,
                                    0x6098 + indexOnSlave * 0x800,
                                    0x00, 0, 1, ref homeMode, ref errorCode, 4);        // getConfig, reserved，测试用
                                if (errorCode == -5020)
                                    connectState = 0;       // 从站断线
                            }
                            break;
                        case d.DevType.ML2_Pulse:
                            // Escape distance and offset go into tempInt and tempDouble first and
                            // a successful read copies them into the fields, so the setter sends
                            // them back as read for the pulse modules.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID,
                                ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            if (errorCode == 0) { homeEscapeDistance = tempInt; homeOffset = tempDouble; }
                            // The log prints tempInt and tempDouble rather than the fields, so it
                            // shows what the read returned even when a failed read left the fields
                            // unchanged.
                            if (homeMode_f != homeMode)
                                ucLogView.log.Add(axisName, "PmHomeGetConfig", String.Format("deviceID = {0}. nodeID = {1}. homeMode = {2} → {3}. homeDir = {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}",
                                    deviceID, nodeID, homeMode_f, homeMode, homeDir, homeEzCount, tempInt, tempDouble), errorCode, 3);
                            break;
                        case d.DevType.ML3_Pulse:
                            // Same as ML2_Pulse but through the MLink3 pulse library; escape
                            // distance and offset again change only on errorCode 0.
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID,
                                ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            if (errorCode == 0) { homeEscapeDistance = tempInt; homeOffset = tempDouble; }
                            if (homeMode_f != homeMode)
                                ucLogView.log.Add(axisName, "PmHomeGetConfig", String.Format("deviceID = {0}. nodeID = {1}. homeMode = {2} → {3}. homeDir = {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}",
                                    deviceID, nodeID, homeMode_f, homeMode, homeDir, homeEzCount, tempInt, tempDouble), errorCode, 3);
                            break;
                        case d.DevType.RTEX_Pulse:
                            // Same as ML2_Pulse but through the RTEX pulse library.
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID,
                                ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
                            if (errorCode == 0) { homeEscapeDistance = tempInt; homeOffset = tempDouble; }
                            if (homeMode_f != homeMode)
                                ucLogView.log.Add(axisName, "PmHomeGetConfig", String.Format("deviceID = {0}. nodeID = {1}. homeMode = {2} → {3}. homeDir = {4}. homeEzCount = {5}. homeEscapeDistance = {6}. homeOffset = {7}",
                                    deviceID, nodeID, homeMode_f, homeMode, homeDir, homeEzCount, tempInt, tempDouble), errorCode, 3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Logged and swallowed; the cached homeMode, possibly partly refreshed by a
                    // call that ran before the throw, is returned.
                    ucLogView.log.Add(axisName, "homeMode_Get", ex.Message.ToString(), 100, 2);
                }

                return homeMode;
            }
            // Writes value together with the cached companion fields for the device type, so those
            // fields should hold current device values. For the PCI, cEIP and pulse-module types,
            // reading HomeMode first loads them.
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            // homeEzCount, homeEscapeDistance and homeOffset come from the cache,
                            // not from the caller; only the mode is new.
                            errorCode = CMDLL.SafeNativeMethods.cmmHomeSetConfig(axisID, value, homeEzCount, homeEscapeDistance, homeOffset);
                            ucLogView.log.Add(axisName, "cmmHomeSetConfig", String.Format("homeMode = {0}. homeEzCount = {1}. homeEscapeDistance = {2}. homeOffset = {3}",
                                value, homeEzCount, homeEscapeDistance, homeOffset), errorCode, 2);
                            break;
                        case d.DevType.cEIP:
                            errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Set(axisID, value, homeDir, homeEzCount, homeEscapeDistance, homeOffset);
                            ucLogView.log.Add(axisName, "cemHomeConfig_Set", String.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4}",
                                value, homeDir, homeEzCount, homeEscapeDistance, homeOffset), errorCode, 2);
                            break;
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 0, value);
                            ucLogView.log.Add(axisName, "HomeSetConfig", String.Format("deviceID = {0}. homeMode = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 0, value);
                            ucLogView.log.Add(axisName, "HomeSetConfig", String.Format("deviceID = {0}. homeMode = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 0, value);
                            ucLogView.log.Add(axisName, "HomeSetConfig", String.Format("deviceID = {0}. homeMode = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.HomeSetConfig(deviceID, axisID, 0, value);
                            ucLogView.log.Add(axisName, "HomeSetConfig", String.Format("deviceID = {0}. homeMode = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.EtherCAT:
                            if (!isSlave)
                            {
                                // The master write reports its result only through errorCode,
                                // passed by ref.
                                TelmeTro.SafeNativeMethods.ecmHomeCfg_SetMode(deviceID, axisID, value, ref errorCode);
                                ucLogView.log.Add(axisName, "ecmHomeCfg_SetMode", String.Format("netID = {0}. homeMode = {1}", deviceID, value), errorCode, 2);
                            }
                            else            // 0x6098 00, 0x60F2 0B
                            {
                                // Returning here skips both the write and the cache update below,
                                // so homeMode stays as it was and errorCode keeps its previous
                                // value.
                                if (connectState == 0)
                                    return;           // 从站断线
                                // A local copy, because the SDO write takes its data by ref and
                                // leaves value untouched.
                                int tempInt = value;
                                TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr,
                                    (0x6098 + 0x800 * indexOnSlave),      // index: 0x6098 00 / 0x6898 01
                                    0x00, 0, 2, ref tempInt, ref errorCode, 3);     // setConfig, 2bytes, modus
                                if (errorCode == -5020)
                                    connectState = 0;   // 从站断线
                            }
                            break;
                        case d.DevType.ML2_Pulse:
                            // homeEscapeDistance is cast to int for the pulse-module call, so any
                            // fractional part is dropped toward zero (12.7 is sent as 12). The log
                            // line still prints the uncast field.
                            errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, value,
                                homeDir, homeEzCount, (int)homeEscapeDistance, homeOffset);
                            ucLogView.log.Add(axisName, "PmHomeSetConfig", String.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}",
                                deviceID, nodeID, value, homeDir, homeEzCount, homeEscapeDistance, homeOffset), errorCode, 2);
                            break;
                        case d.DevType.ML3_Pulse:
                            errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, value,
                                homeDir, homeEzCount, (int)homeEscapeDistance, homeOffset);
                            ucLogView.log.Add(axisName, "PmHomeSetConfig", String.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}",
                                deviceID, nodeID, value, homeDir, homeEzCount, homeEscapeDistance, homeOffset), errorCode, 2);
                            break;
                        case d.DevType.RTEX_Pulse:
                            errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, value,
                                homeDir, homeEzCount, (int)homeEscapeDistance, homeOffset);
                            ucLogView.log.Add(axisName, "PmHomeSetConfig", String.Format("deviceID = {0}. nodeID = {1}. homeMode = {2}. homeDir = {3}. homeEzCount = {4}. homeEscapeDistance = {5}. homeOffset = {6}",
                                deviceID, nodeID, value, homeDir, homeEzCount, homeEscapeDistance, homeOffset), errorCode, 2);
                            break;
                    }

                    // As in the other setters, the cache follows the device only on a zero
                    // errorCode; after a failure homeMode keeps the last confirmed mode.
                    if (errorCode == 0)
                    {
                        homeMode = value;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and swallowed; homeMode is left unchanged.
                    ucLogView.log.Add(axisName, "homeMode_Set", ex.Message.ToString(), 100, 2);
                }
            }
        }
    }
}
