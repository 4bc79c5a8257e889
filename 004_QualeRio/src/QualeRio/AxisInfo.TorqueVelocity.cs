/*
 * Reads and writes three axis quantities as properties: the torque-mode velocity limit, motor
 * torque and velocity. Each property picks the native driver call that matches deviceType and
 * keeps its last value in a backing field. Where a getter calls the driver, it refreshes the
 * backing field and returns it, so an exception or a branch with no call returns the last cached
 * value. Setters call the driver first and copy the value into the backing fields only if
 * errorCode reads zero afterwards. Driver calls and caught exceptions are recorded through
 * ucLogView.log.Add, and a slave EtherCAT axis moves velocity through inPDO and outPDO instead of
 * driver calls.
 */
using System;
using System.Threading;

namespace QualeRio
{
    public partial class AxisInfo : IDisposable
    {
        /// <summary>
        /// The getter calls the drive only while controlMode is 2. In any other mode it returns the
        /// cached torqueVelocityLimit untouched, so the value can be stale after a mode change
        /// until a read happens in mode 2.
        /// </summary>
        public int TorqueVelocityLimit
        {
            get
            {
                try
                {
                    if (controlMode == 2/*Velocity mode*/)
                    {
                        // Keeps the previous value so a log entry is added only when the drive
                        // reports something different. If the cache holds 3000 and the drive
                        // returns 2500, the log shows "3000 → 2500". A later read that again
                        // returns 2500 adds nothing.
                        torqueVelocityLimit_f = torqueVelocityLimit;
                        switch (deviceType)
                        {
                            case d.DevType.RTEX:
                                // The RTEX, MLink3 and SSCNET3 calls return their error code and
                                // fill torqueVelocityLimit through ref. The EtherCAT calls below
                                // return the value and report the error code through ref instead.
                                errorCode = WelredexRTEX.SafeNativeMethods.StGetTorqueVelLimit(deviceID, axisID, ref torqueVelocityLimit);
                                if (torqueVelocityLimit_f != torqueVelocityLimit) ucLogView.log.Add(axisName, "StGetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1} → {2}", deviceID, torqueVelocityLimit_f, torqueVelocityLimit), errorCode, 3);
                                break;
                            case d.DevType.MLink3:
                                errorCode = ZalbeRel.SafeNativeMethods.StGetTorqueVelLimit(deviceID, axisID, ref torqueVelocityLimit);
                                if (torqueVelocityLimit_f != torqueVelocityLimit) ucLogView.log.Add(axisName, "StGetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1} → {2}", deviceID, torqueVelocityLimit_f, torqueVelocityLimit), errorCode, 3);
                                break;
                            case d.DevType.SSCNET3:
                                errorCode = WelredexSSCNET3.SafeNativeMethods.StGetTorqueVelLimit(deviceID, axisID, ref torqueVelocityLimit);
                                if (torqueVelocityLimit_f != torqueVelocityLimit) ucLogView.log.Add(axisName, "StGetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1} → {2}", deviceID, torqueVelocityLimit_f, torqueVelocityLimit), errorCode, 3);
                                break;
                            // MLink2 has no limit read, so the getter returns the cached field as
                            // it stands.
                            case d.DevType.MLink2:
                                break;
                            case d.DevType.EtherCAT:
                                // vendorID 131 uses the MaxProfSpd pair of calls and every other
                                // vendor uses the MaxSpd pair. The setter branches the same way,
                                // so a change to one side has to be mirrored in the other.
                                switch (vendorID)
                                {
                                    case 131:
                                        torqueVelocityLimit = (int)TelmeTro.SafeNativeMethods.ecmSxCfg_GetMaxProfSpdOfCT(deviceID, axisID, ref errorCode);
                                        if (torqueVelocityLimit_f != torqueVelocityLimit) ucLogView.log.Add(axisName, "ecmSxCfg_GetMaxProfSpdOfCT", string.Format("netID = {0}. Max Motor Speed = {1} → {2}", deviceID, torqueVelocityLimit_f, torqueVelocityLimit), errorCode, 3);
                                        break;
                                    default:
                                        torqueVelocityLimit = (int)TelmeTro.SafeNativeMethods.ecmSxCfg_GetMaxSpdOfCT(deviceID, axisID, ref errorCode);
                                        if (torqueVelocityLimit_f != torqueVelocityLimit) ucLogView.log.Add(axisName, "ecmSxCfg_GetMaxSpdOfCT", string.Format("netID = {0}. Max Motor Speed = {1} → {2}", deviceID, torqueVelocityLimit_f, torqueVelocityLimit), errorCode, 3);
                                        break;
                                }
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and swallowed, and the property still returns the
                    // cached field, so callers can't tell a failed read from an unchanged value.
                    ucLogView.log.Add(axisName, "torqueVelocityLimit_Get", ex.Message.ToString(), 100, 2);
                }
                return torqueVelocityLimit;
            }
            set
            {
                try
                {
                    // The setter also writes to the drive only in controlMode 2. The success check
                    // below still runs in every mode and decides whether the field changes.
                    if (controlMode == 2/*Velocity mode*/)
                    {
                        switch (deviceType)
                        {
                            case d.DevType.RTEX:
                                errorCode = WelredexRTEX.SafeNativeMethods.StSetTorqueVelLimit(deviceID, axisID, value);
                                ucLogView.log.Add(axisName, "StSetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1}", deviceID, value), errorCode, 2);
                                break;
                            case d.DevType.MLink3:
                                errorCode = ZalbeRel.SafeNativeMethods.StSetTorqueVelLimit(deviceID, axisID, value);
                                ucLogView.log.Add(axisName, "StSetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1}", deviceID, value), errorCode, 2);
                                break;
                            case d.DevType.SSCNET3:
                                errorCode = WelredexSSCNET3.SafeNativeMethods.StSetTorqueVelLimit(deviceID, axisID, value);
                                ucLogView.log.Add(axisName, "StSetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1}", deviceID, value), errorCode, 2);
                                break;
                            case d.DevType.MLink2:
                                // MLink2 logs the requested value but makes no driver call, so
                                // errorCode is whatever the previous call left.
                                ucLogView.log.Add(axisName, "StSetTorqueVelLimit", string.Format("deviceID = {0}. torqueVelocityLimit = {1}", deviceID, value), errorCode, 2);
                                break;
                            case d.DevType.EtherCAT:
                                switch (vendorID)
                                {
                                    case 131:
                                        TelmeTro.SafeNativeMethods.ecmSxCfg_SetMaxProfSpdOfCT(deviceID, axisID, value, ref errorCode);
                                        ucLogView.log.Add(axisName, "ecmSxCfg_SetMaxProfSpdOfCT", string.Format("netID = {0}. Max motor speed = {1}", deviceID, value), errorCode, 2);
                                        break;
                                    default:
                                        // This call takes an unsigned speed. In C#'s default
                                        // unchecked context, a negative value wraps, so -1 becomes
                                        // 4294967295.
                                        TelmeTro.SafeNativeMethods.ecmSxCfg_SetMaxSpdOfCT(deviceID, axisID, (uint)value, ref errorCode);
                                        ucLogView.log.Add(axisName, "ecmSxCfg_SetMaxSpdOfCT", string.Format("netID = {0}. Max motor speed = {1}", deviceID, value), errorCode, 2);
                                        break;
                                }
                                break;
                        }
                    }
                    // The cache is updated only on a zero errorCode, so after a rejected write the
                    // getter returns the old limit.
                    if (errorCode == 0)
                    {
                        torqueVelocityLimit = value;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "torqueVelocityLimit_Set", ex.Message.ToString(), 100, 2);
                }
            }
        }
        /// <summary>
        /// Per the inline note, the unit is 0.1% of rated current, so 1000 means 100%. RTEX fills
        /// the double field directly; MLink3, SSCNET3 and MLink2 fill the shared tempInt scratch
        /// field, which is then converted.
        /// </summary>
        public double Torque//Get motor current[0.1%]
        {
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StGetTorque(deviceID, axisID, ref torque);
                            ucLogView.log.Add(axisName, "StGetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, torque), errorCode, 4);
                            break;
                        case d.DevType.MLink3:
                            // The log shows the raw integer before conversion. torque is assigned
                            // only afterwards, so an exception in the native call leaves the
                            // previous torque in place.
                            errorCode = ZalbeRel.SafeNativeMethods.StGetTorque(deviceID, axisID, ref tempInt);
                            ucLogView.log.Add(axisName, "StGetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, tempInt), errorCode, 4);
                            torque = Convert.ToDouble(tempInt);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StGetTorque(deviceID, axisID, ref tempInt);
                            ucLogView.log.Add(axisName, "StGetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, tempInt), errorCode, 4);
                            torque = Convert.ToDouble(tempInt);
                            break;
                        case d.DevType.MLink2:
                            errorCode = WelredexMLink2.SafeNativeMethods.StGetTorque(deviceID, axisID, ref tempInt);
                            ucLogView.log.Add(axisName, "StGetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, tempInt), errorCode, 4);
                            torque = Convert.ToDouble(tempInt);
                            break;
                        case d.DevType.EtherCAT:
                            // A slave EtherCAT axis makes no read here, so the getter returns the
                            // last cached or last set torque.
                            if (!isSlave)
                            {
                                torque = TelmeTro.SafeNativeMethods.ecmSxSt_GetCurTorque(deviceID, axisID, ref errorCode);
                                ucLogView.log.Add(axisName, "StGetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, torque), errorCode, 4);
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "torque_Get", ex.Message.ToString(), 100, 2);
                }
                return torque;
            }
            set//Set motor current[0.1%]
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            // Casting to int truncates toward zero, so 12.7 is sent as 12 and
                            // -12.7 as -12.
                            errorCode = WelredexRTEX.SafeNativeMethods.StSetTorque(deviceID, axisID, (int)value);
                            ucLogView.log.Add(axisName, "StSetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StSetTorque(deviceID, axisID, (int)value);
                            ucLogView.log.Add(axisName, "StSetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StSetTorque(deviceID, axisID, (int)value);
                            ucLogView.log.Add(axisName, "StSetTorque", string.Format("deviceID = {0}. torque = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            // MLink2 has no torque write and makes no call.
                            break;
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmSxMot_SetTargTorq(deviceID, axisID, (int)value, ref errorCode);
                            ucLogView.log.Add(axisName, "ecmSxMot_SetTargTorq", string.Format("netID = {0}. torque = {1}", deviceID, value), errorCode, 2);
                            break;
                    }
                    // On success, the untruncated value is cached in both torque and targetTorque,
                    // so a set of 12.7 reads back as 12.7 until the next driver read replaces it.
                    if (errorCode == 0)
                    {
                        torque = value;
                        targetTorque = value;
                    }

                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "torque_Set", ex.Message.ToString(), 100, 2);
                }
            }
        }

        /// <summary>
        /// On reads, RTEX, MLink3 and SSCNET3 return the drive's value. MLink2 returns the cache. A
        /// non-slave EtherCAT axis returns the target velocity from ecmSxMot_GetTargVel, and a
        /// slave returns the actual velocity from the input PDO.
        /// </summary>
        public int Velocity//Set velocity[pulse/s]
        {
            get
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StGetVelocity(deviceID, axisID, ref velocity);
                            ucLogView.log.Add(axisName, "StGetVelocity", string.Format("deviceID = {0}. velocity = {1}", deviceID, velocity), errorCode, 4);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StGetVelocity(deviceID, axisID, ref velocity);
                            ucLogView.log.Add(axisName, "StGetVelocity", string.Format("deviceID = {0}. velocity = {1}", deviceID, velocity), errorCode, 4);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StGetVelocity(deviceID, axisID, ref velocity);
                            ucLogView.log.Add(axisName, "StGetVelocity", string.Format("deviceID = {0}. velocity = {1}", deviceID, velocity), errorCode, 4);
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            if (!isSlave)
                            {
                                // This reads the commanded target, not a measured speed, so it
                                // matches the last value written rather than the motor's real
                                // motion.
                                velocity = (int)TelmeTro.SafeNativeMethods.ecmSxMot_GetTargVel(deviceID, axisID, ref errorCode);
                                ucLogView.log.Add(axisName, "ecmSxMot_GetTargVel", string.Format("netID = {0}. velocity = {1}", deviceID, velocity), errorCode, 4);
                            }
                            else
                            {
                                // For a slave, the value comes from the input PDO image, with no
                                // driver call and no log entry.
                                velocity = inPDO.Velocity_Actual_Value;
                            }
                            break;
                        // Any other deviceType leaves velocity unchanged.
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.log.Add(axisName, "velocity_Get", ex.Message.ToString(), 100, 2);
                }
                return velocity;
            }
            set
            {
                try
                {
                    switch (deviceType)
                    {
                        case d.DevType.RTEX:
                            errorCode = WelredexRTEX.SafeNativeMethods.StSetVelocity(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "StSetVelocity", string.Format("deviceID = {0}. velocity = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.MLink3:
                            errorCode = ZalbeRel.SafeNativeMethods.StSetVelocity(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "StSetVelocity", string.Format("deviceID = {0}. velocity = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.SSCNET3:
                            errorCode = WelredexSSCNET3.SafeNativeMethods.StSetVelocity(deviceID, axisID, value);
                            ucLogView.log.Add(axisName, "StSetVelocity", string.Format("deviceID = {0}. velocity = {1}", deviceID, value), errorCode, 2);
                            break;
                        case d.DevType.MLink2:
                            break;
                        case d.DevType.EtherCAT:
                            if (!isSlave)
                            {
                                TelmeTro.SafeNativeMethods.ecmSxMot_SetTargVel(deviceID, axisID, value, ref errorCode);
                                ucLogView.log.Add(axisName, "ecmSxMot_SetTargVel", string.Format("netID = {0}. velocity = {1}", deviceID, value), errorCode, 2);
                            }
                            else
                            {
                                // Switches the mode to 3 before commanding velocity, but only when
                                // the input PDO doesn't already display that mode. This skips a
                                // redundant write when the axis is already in that mode.
                                if (inPDO.Modes_of_Operation_Display != 3)
                                {
                                    outPDO.Modes_of_Operation = 3;
                                    WriteOutPDO();
                                }
                                // Clears bit 4 of the control word and sends it on its own write.
                                // This happens before the new target is loaded, so the drive sees
                                // the bit change separately.
                                outPDO.Control_Word &= ~(1 << 4);
                                WriteOutPDO();
                                // Blocks the calling thread for at least 2 ms between the bit-4
                                // write and the target write, so the two don't land in the same
                                // PDO update.
                                Thread.Sleep(2);
                                // The target velocity and the bit-8 clear are set together and go
                                // out in one final write, after the mode and bit-4 writes above.
                                outPDO.Target_Velocity = value;
                                outPDO.Control_Word &= ~(1 << 8);
                                WriteOutPDO();
                            }
                            break;
                    }
                    // On a zero errorCode, both velocity and targetVelocity take the requested
                    // value, so the getter returns it for device types with no read of their own.
                    if (errorCode == 0)
                    {
                        velocity = value;
                        targetVelocity = value;
                    }
                }
                catch (Exception ex)
                {
                    // A failure anywhere in the sequence is logged and swallowed. The cached
                    // values then stay at their previous contents, although earlier PDO writes may
                    // already have gone out.
                    ucLogView.log.Add(axisName, "velocity_Set", ex.Message.ToString(), 100, 2);
                }
            }
        }
    }
}
