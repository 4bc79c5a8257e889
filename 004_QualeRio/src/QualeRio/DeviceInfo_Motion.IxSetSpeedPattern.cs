/*
 * Sends interpolation speed settings and homing commands from this motion device object to the
 * native motion library that matches deviceType. Each method switches on deviceType and calls one
 * library entry point. It stores the result code in errorCode and writes a log entry with the call
 * name, the arguments and that code. IxSetSpeedPattern reads the shared fields isIxVectorSpeed,
 * ixSpeedMode and ixSpeed, so these must be filled before it is called, and then copies them into
 * the master or vector app fields. Exceptions are caught and logged, not rethrown, so callers
 * learn of a failure only through errorCode or the log.
 */
using System;

namespace QualeRio
{
    public partial class DeviceInfo_Motion
    {
        /// <summary>
        /// Applies the speed pattern to interpolation map mapIndex, which goes to the library
        /// unchanged and also names the log source. Nothing is returned: the outcome is left in
        /// errorCode, which keeps its previous value when deviceType matches no case.
        /// </summary>
        public void IxSetSpeedPattern(int mapIndex)
        {
            try
            {
                // Every branch sends ixSpeed[0] to ixSpeed[2] as work speed, acceleration and
                // deceleration. The network types RTEX, MLink3, SSCNET3, MLink2 and EtherCAT also
                // send ixSpeed[3] and ixSpeed[4] ahead of them, which the log labels init and end.
                switch (deviceType)
                {
                    case d.DevType.cEIP:
                        this.errorCode = CEDLL.SafeNativeMethods.cemIxSpeedPattern_Set( mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2] );
                        ucLogView.log.Add( mapIndex.ToString(), "cemIxSpeedPattern_Set", string.Format( "isVectorSpeed = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}", isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2] ), errorCode );
                        break;
                    case d.DevType.PCI_Pulse:
                        this.errorCode = CMDLL.SafeNativeMethods.cmmIxSetSpeedPattern( mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2] );
                        ucLogView.log.Add( mapIndex.ToString(), "cmmIxSetSpeedPattern", string.Format( "isVectorSpeed = {0}. speedMode = {1}. workSpeed = {2}. accel = {3}. decel = {4}", isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2] ), errorCode );
                        break;
                    case d.DevType.RTEX:
                        this.errorCode = WelredexRTEX.SafeNativeMethods.IxSetSpeedPattern( deviceID, mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2] );
                        ucLogView.log.Add( mapIndex.ToString(), "IxSetSpeedPattern", string.Format( "deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}. workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2] ), errorCode );
                        break;
                    case d.DevType.MLink3:
                        this.errorCode = ZalbeRel.SafeNativeMethods.IxSetSpeedPattern( deviceID, mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2] );
                        ucLogView.log.Add( mapIndex.ToString(), "IxSetSpeedPattern", string.Format( "deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}. workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2] ), errorCode );
                        break;
                    case d.DevType.SSCNET3:
                        this.errorCode = WelredexSSCNET3.SafeNativeMethods.IxSetSpeedPattern( deviceID, mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2] );
                        ucLogView.log.Add( mapIndex.ToString(), "IxSetSpeedPattern", string.Format( "deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}. workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2] ), errorCode );
                        break;
                    case d.DevType.MLink2:
                        this.errorCode = WelredexMLink2.SafeNativeMethods.IxSetSpeedPattern( deviceID, mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2] );
                        ucLogView.log.Add( mapIndex.ToString(), "IxSetSpeedPattern", string.Format( "deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}. workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2] ), errorCode );
                        break;
                    case d.DevType.EtherCAT:
                        // This library reports its result through the ref argument rather than a
                        // return value, so errorCode is written during the call itself.
                        TelmeTro.SafeNativeMethods.ecmIxCfg_SetSpeedPatt( deviceID, mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2], ref this.errorCode );
                        ucLogView.log.Add( mapIndex.ToString(), "ecmIxCfg_SetSpeedPatt", string.Format( "deviceID = {0}. isVectorSpeed = {1}. speedMode = {2}. init = {3}. end = {4}. workSpeed = {5}. accel = {6}. decel = {7}", deviceID, isIxVectorSpeed, ixSpeedMode, ixSpeed[3], ixSpeed[4], ixSpeed[0], ixSpeed[1], ixSpeed[2] ), errorCode );
                        break;
                    // The pulse variants address a node by nodeID in addition to deviceID and take
                    // only the first three speed values.
                    case d.DevType.RTEX_Pulse:
                        this.errorCode = WelredexRTEX.SafeNativeMethods.PmIxSetSpeedPattern( deviceID, nodeID, mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2] );
                        ucLogView.log.Add( mapIndex.ToString(), "PmIxSetSpeedPattern", string.Format( "deviceID = {0}. nodeID = {1}. isVectorSpeed = {2}. speedMode = {3}. workSpeed = {4}. accel = {5}. decel = {6}", deviceID, nodeID, isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2] ), errorCode );
                        break;
                    case d.DevType.ML2_Pulse:
                        this.errorCode = WelredexMLink2.SafeNativeMethods.PmIxSetSpeedPattern( deviceID, nodeID, mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2] );
                        ucLogView.log.Add( mapIndex.ToString(), "PmIxSetSpeedPattern", string.Format( "deviceID = {0}. nodeID = {1}. isVectorSpeed = {2}. speedMode = {3}. workSpeed = {4}. accel = {5}. decel = {6}", deviceID, nodeID, isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2] ), errorCode );
                        break;
                    case d.DevType.ML3_Pulse:
                        this.errorCode = ZalbeRel.SafeNativeMethods.PmIxSetSpeedPattern( deviceID, nodeID, mapIndex, isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2] );
                        ucLogView.log.Add( mapIndex.ToString(), "PmIxSetSpeedPattern", string.Format( "deviceID = {0}. nodeID = {1}. isVectorSpeed = {2}. speedMode = {3}. workSpeed = {4}. accel = {5}. decel = {6}", deviceID, nodeID, isIxVectorSpeed, ixSpeedMode, ixSpeed[0], ixSpeed[1], ixSpeed[2] ), errorCode );
                        break;
                }

                // The app copy is taken after the switch whatever errorCode the library returned,
                // and also when no case matched.
                isIxAppVectorSpeed = isIxVectorSpeed;

                // Zero selects the master set, and any other value, for example 1, selects the
                // vector set, so each call changes only one of the two stored sets.
                if (isIxAppVectorSpeed == 0)
                {
                    ixAppMasterSpeedMode = ixSpeedMode;

                    // All five elements are copied, even for devices that sent only three, so
                    // ixSpeed needs at least five entries. A shorter array throws here after the
                    // library call has already run, and the catch below then logs it with the
                    // chosen set only partly updated.
                    for (int Ix = 0; Ix < 5; Ix++)
                    {
                        ixAppMasterSpeed[Ix] = ixSpeed[Ix];
                    }
                }
                else
                {
                    ixAppVectorSpeedMode = ixSpeedMode;

                    for (int Ix = 0; Ix < 5; Ix++)
                    {
                        ixAppVectorSpeed[Ix] = ixSpeed[Ix];
                    }
                }
            }
            catch ( Exception ex )
            {
                // Logs under the map index with the call name IxSetSpeedPattern for every device
                // type, instead of the library-specific name that is logged on success.
                ucLogView.log.Add( mapIndex.ToString(), "IxSetSpeedPattern", ex );
            }
        }

        /// <summary>
        /// Starts homing on axisList[axisNumber] and passes that axis's ID to the library.
        /// axisNumber is an index into the list, not the ID itself.
        /// </summary>
        public void HomeMove( int axisNumber, int direction, int isBlocking )
        {
            try
            {
                // Only PCI_Pulse and EtherCAT pass direction, and EtherCAT is the only branch that
                // does not pass isBlocking. The pulse device types have no case here, so for them
                // nothing is sent and errorCode keeps its old value.
                switch ( this.deviceType )
                {
                    case d.DevType.cEIP:
                        this.errorCode = CEDLL.SafeNativeMethods.cemHomeMove( this.axisList[axisNumber].ID, isBlocking );
                        ucLogView.log.Add( this.axisList[axisNumber].AxisName, "cemHomeMove", string.Format( "isBlocking = {0}", isBlocking ), this.errorCode );
                        break;
                    case d.DevType.PCI_Pulse:
                        this.errorCode = CMDLL.SafeNativeMethods.cmmHomeMove( this.axisList[axisNumber].ID, direction, isBlocking );
                        ucLogView.log.Add( this.axisList[axisNumber].AxisName, "cmmHomeMove", string.Format( "direction = {0}. isBlocking = {1}", direction, isBlocking ), this.errorCode );
                        break;
                    case d.DevType.RTEX:
                        this.errorCode = WelredexRTEX.SafeNativeMethods.HomeMove( this.deviceID, this.axisList[axisNumber].ID, isBlocking );
                        ucLogView.log.Add( this.axisList[axisNumber].AxisName, "HomeMove", string.Format( "deviceID = {0}. isBlocking = {1}", this.deviceID, isBlocking ), this.errorCode );
                        break;
                    case d.DevType.MLink3:
                        this.errorCode = ZalbeRel.SafeNativeMethods.HomeMove( this.deviceID, this.axisList[axisNumber].ID, isBlocking );
                        ucLogView.log.Add( this.axisList[axisNumber].AxisName, "HomeMove", string.Format( "deviceID = {0}. isBlocking = {1}", this.deviceID, isBlocking ), this.errorCode );
                        break;
                    case d.DevType.SSCNET3:
                        this.errorCode = WelredexSSCNET3.SafeNativeMethods.HomeMove( this.deviceID, this.axisList[axisNumber].ID, isBlocking );
                        ucLogView.log.Add( this.axisList[axisNumber].AxisName, "HomeMove", string.Format( "deviceID = {0}. isBlocking = {1}", this.deviceID, isBlocking ), this.errorCode );
                        break;
                    case d.DevType.MLink2:
                        this.errorCode = WelredexMLink2.SafeNativeMethods.HomeMove( this.deviceID, this.axisList[axisNumber].ID, isBlocking );
                        ucLogView.log.Add( this.axisList[axisNumber].AxisName, "HomeMove", string.Format( "deviceID = {0}. isBlocking = {1}", this.deviceID, isBlocking ), this.errorCode );
                        break;
                    case d.DevType.EtherCAT:
                        // As in IxSetSpeedPattern, the result arrives through the ref argument.
                        // For this branch the log labels deviceID as netID.
                        TelmeTro.SafeNativeMethods.ecmHomeMot_Move( this.deviceID, this.axisList[axisNumber].ID, direction, ref this.errorCode );
                        ucLogView.log.Add( this.axisList[axisNumber].AxisName, "ecmHomeMot_Move", string.Format( "netID = {0}. direction = {1}", this.deviceID, direction ), this.errorCode );
                        break;
                }
            }
            catch ( Exception ex)
            {
                // Logs the exception under the axis name rather than rethrowing it, so the caller
                // hears of the failure only through the log.
                ucLogView.log.Add( this.axisList[axisNumber].AxisName, "HomeMove", ex );
            }
        }
    }
}
