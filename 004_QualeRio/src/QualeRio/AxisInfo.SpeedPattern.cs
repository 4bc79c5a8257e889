/*
 * Reads and writes an axis's speed profile through the motion library that matches deviceType,
 * using the shared axisSpeed array and axisSpeedMode field as the staging area in both directions.
 * GetSpeedPattern fills axisSpeed from the controller. SetSpeedPattern sends axisSpeed to the
 * controller and then copies it into appSpeed and appSpeedMode. Slots 0 to 2 carry work speed,
 * acceleration and deceleration for every device type, while slots 3 to 5 change meaning by
 * device, as each call's log text shows. Most calls leave their status in errorCode and log it
 * with the axis name. EtherCAT axes flagged isSlave instead exchange raw CoE objects through
 * TelmeTro_ref.
 */
using CMDLL;
using TelmeTro;
using WelredexMLink2;
using ZalbeRel;
using WelredexRTEX;
using WelredexSSCNET3;

using System;
using System.Windows.Forms;
using CEDLL;

namespace QualeRio
{
	public partial class AxisInfo : IDisposable
	{
		/// <summary>
		/// Overwrites axisSpeed and axisSpeedMode with the controller's current values and does not
		/// touch appSpeed, so a caller that wants the app copy in sync must call SetSpeedPattern. A
		/// deviceType with no case leaves everything unchanged. Each call replaces errorCode, so
		/// after the method it holds only the last call's status.
		/// </summary>
		public void GetSpeedPattern()
		{
			// Any exception from a native call or a log write is caught below. Slots filled before
			// the throw keep their new values while later slots keep their old ones.
			try {
				switch (deviceType) {
					case d.DevType.PCI_Pulse:
						// For the pulse card and the cEIP device, the initial speed has its own
						// call and goes into slot 3, ahead of the pattern call that fills the mode
						// and slots 0 to 2.
						errorCode = CMDLL.SafeNativeMethods.cmmSxOptGetIniSpeed(axisID, ref axisSpeed[3]);
						ucLogView.log.Add(axisName, "cmmSxOptGetIniSpeed",
						                  "initSpeed = " + axisSpeed[3],
						                  errorCode, 4);
						
						errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSpeedPattern(axisID,
						                                                    ref axisSpeedMode,
						                                                    ref axisSpeed[0],
						                                                    ref axisSpeed[1],
						                                                    ref axisSpeed[2]);
						ucLogView.log.Add(axisName, "cmmCfgGetSpeedPattern",
						                  "speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2],
						                  errorCode, 4);
						
						// The range call receives slot 5 before slot 4, so the value logged as
						// minSpeed lands in axisSpeed[5] and maxSpeed lands in axisSpeed[4].
						// SetSpeedPattern sends only slot 4 back for these device types.
						errorCode = CMDLL.SafeNativeMethods.cmmCfgGetSpeedRange(axisID,
						                                                  ref axisSpeed[5],
						                                                  ref axisSpeed[4]);
						ucLogView.log.Add(axisName, "cmmCfgGetSpeedRange",
						                  "minSpeed = " + axisSpeed[5] + ". maxSpeed = " + axisSpeed[4],
						                  errorCode, 4);
						break;
					case d.DevType.cEIP:
						// Same three-step sequence and slot layout as the PCI_Pulse case, through
						// the CEDLL entry points, which take only axisID.
						errorCode = CEDLL.SafeNativeMethods.cemSxOptIniSpeed_Get(axisID, ref axisSpeed[3]);
						ucLogView.log.Add(axisName, "cemSxOptIniSpeed_Get",
						                  "initSpeed = " + axisSpeed[3],
						                  errorCode, 4);
						
						errorCode = CEDLL.SafeNativeMethods.cemCfgSpeedPattern_Get(axisID,
						                                                     ref axisSpeedMode,
						                                                     ref axisSpeed[0],
						                                                     ref axisSpeed[1],
						                                                     ref axisSpeed[2]);
						ucLogView.log.Add(axisName, "cemCfgSpeedPattern_Get",
						                  "speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2],
						                  errorCode, 4);
						
						errorCode = CEDLL.SafeNativeMethods.cemCfgSpeedRange_Get(axisID,
						                                                   ref axisSpeed[5],
						                                                   ref axisSpeed[4]);
						ucLogView.log.Add(axisName, "cemCfgSpeedRange_Get",
						                  "minSpeed = " + axisSpeed[5] + ". maxSpeed = " + axisSpeed[4],
						                  errorCode, 4);
						break;
					case d.DevType.RTEX:
						// On RTEX, a single call returns the whole pattern, including deviceID.
						// Slot 3 receives the value logged as init and slot 4 the value logged as
						// end. Slot 5 is not read here, so it keeps whatever it held before.
						errorCode = WelredexRTEX.SafeNativeMethods.CfgGetSpeedPattern(deviceID,
						                                                 axisID,
						                                                 ref axisSpeedMode,
						                                                 ref axisSpeed[0],
						                                                 ref axisSpeed[1],
						                                                 ref axisSpeed[2],
						                                                 ref axisSpeed[3],
						                                                 ref axisSpeed[4]);
						ucLogView.log.Add(axisName, "CfgGetSpeedPattern",
						                  "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4],
						                  errorCode, 4);
						break;
					case d.DevType.MLink3:
						// Same single-call layout as RTEX, through the ZalbeRel library.
						errorCode = ZalbeRel.SafeNativeMethods.CfgGetSpeedPattern(deviceID,
						                                                 axisID,
						                                                 ref axisSpeedMode,
						                                                 ref axisSpeed[0],
						                                                 ref axisSpeed[1],
						                                                 ref axisSpeed[2],
						                                                 ref axisSpeed[3],
						                                                 ref axisSpeed[4]);
						ucLogView.log.Add(axisName, "CfgGetSpeedPattern",
						                  "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4],
						                  errorCode, 4);
						break;
					case d.DevType.SSCNET3:
						// Same single-call layout as RTEX, through the SSCNET3 library.
						errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetSpeedPattern(deviceID,
						                                                 axisID,
						                                                 ref axisSpeedMode,
						                                                 ref axisSpeed[0],
						                                                 ref axisSpeed[1],
						                                                 ref axisSpeed[2],
						                                                 ref axisSpeed[3],
						                                                 ref axisSpeed[4]);
						ucLogView.log.Add(axisName, "CfgGetSpeedPattern",
						                  "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4],
						                  errorCode, 4);
						break;
					case d.DevType.MLink2:
						// Same single-call layout as RTEX, through the MLink2 library.
						errorCode = WelredexMLink2.SafeNativeMethods.CfgGetSpeedPattern(deviceID,
						                                                 axisID,
						                                                 ref axisSpeedMode,
						                                                 ref axisSpeed[0],
						                                                 ref axisSpeed[1],
						                                                 ref axisSpeed[2],
						                                                 ref axisSpeed[3],
						                                                 ref axisSpeed[4]);
						ucLogView.log.Add(axisName, "CfgGetSpeedPattern",
						                  "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4],
						                  errorCode, 4);
						break;
					case d.DevType.EtherCAT:
						// A non-slave EtherCAT axis goes through the library's axis functions. A
						// slave axis is read object by object over CoE.
						if (!isSlave) {
							// This library reports status through the final ref argument rather
							// than a return value. The ref order places slots 3 and 4 (init, end)
							// before slots 0 to 2, which the log line mirrors.
							TelmeTro.SafeNativeMethods.ecmSxCfg_GetSpeedPatt(deviceID,
							                                        axisID,
							                                        ref axisSpeedMode,
							                                        ref axisSpeed[3],
							                                        ref axisSpeed[4],
							                                        ref axisSpeed[0],
							                                        ref axisSpeed[1],
							                                        ref axisSpeed[2],
							                                        ref errorCode);
							ucLogView.log.Add(axisName, "ecmSxCfg_GetSpeedPatt",
							                  "netID = " + deviceID + ". speedMode = " + axisSpeedMode + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4] + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2],
							                  errorCode, 4);
							
							// The jerk ratio comes back as the return value and is stored in slot
							// 5, so on this path slot 5 holds a ratio rather than the min speed it
							// holds for PCI_Pulse and cEIP.
							axisSpeed[5] = TelmeTro.SafeNativeMethods.ecmSxCfg_GetJerkRatio(deviceID,
							                                                       axisID,
							                                                       ref errorCode);
							
							ucLogView.log.Add(axisName, "ecmSxCfg_GetJerkRatio",
							                  "netID = " + deviceID + ". jerkRatio = " + axisSpeed[5],
							                  errorCode, 4);
						} else {
							// Once connectState has been cleared, every later call for this slave
							// axis returns here without reading anything and without logging.
							if (connectState == 0)
								return;
							int temp = 0;
							// Reads a 4-byte object into temp. The object index is shifted by
							// 0x800 per indexOnSlave, so with indexOnSlave = 1 this reads 0x6881
							// instead of 0x6081.
							TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, 0x6081 + indexOnSlave * 0x800, 0, 0, 4, ref temp, ref errorCode, 4);
							// An errorCode of -5020 clears connectState. The two remaining reads
							// still run, but the next call stops at the check above.
							if (errorCode == -5020) connectState = 0;
							// temp is copied after every read whatever errorCode says. On this
							// branch only slots 0 to 2 change, and axisSpeedMode is left as it
							// was.
							axisSpeed[0] = temp;
							
							// Same pattern for slot 1, with the base index 0x6083.
							TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, 0x6083 + indexOnSlave * 0x800, 0, 0, 4, ref temp, ref errorCode, 4);
							if (errorCode == -5020) connectState = 0;
							axisSpeed[1] = temp;
							
							// Same pattern for slot 2, with the base index 0x6084.
							TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, 0x6084 + indexOnSlave * 0x800, 0, 0, 4, ref temp, ref errorCode, 4);
							if (errorCode == -5020) connectState = 0;
							axisSpeed[2] = temp;
						}
						break;
					case d.DevType.ML2_Pulse:
						// The pulse variants of the network libraries address the axis by
						// deviceID, nodeID and axisID, and fetch the initial speed into slot 3
						// first.
						errorCode = WelredexMLink2.SafeNativeMethods.PmSxGetOptIniSpeed(deviceID,
						                                                 nodeID,
						                                                 axisID,
						                                                 ref axisSpeed[3]);
						ucLogView.log.Add(axisName, "PmSxGetOptIniSpeed",
						                  "deviceID = " + deviceID + ". nodeID = " + axisID + ". initSpeed = " + axisSpeed[3],
						                  errorCode, 4);
						
						// The pattern call fills only the mode and slots 0 to 2. Slot 5 is not
						// read for these device types.
						errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSpeedPattern(deviceID,
						                                                   nodeID,
						                                                   axisID,
						                                                   ref axisSpeedMode,
						                                                   ref axisSpeed[0],
						                                                   ref axisSpeed[1],
						                                                   ref axisSpeed[2]);
						ucLogView.log.Add(axisName, "CfgGetSpeedPattern",
						                  "deviceID = " + deviceID + ". nodeID = " + nodeID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2],
						                  errorCode, 4);
						
						// tempInt is an int buffer because the range call returns a single int. It
						// is then copied into slot 4, which is logged as maxPPS.
						tempInt = 0;
						errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetSpeedRange(deviceID,
						                                                 nodeID,
						                                                 axisID,
						                                                 ref tempInt);
						// Slot 4 receives whatever tempInt holds after the call, so any value the
						// call leaves in tempInt ends up here.
						axisSpeed[4] = tempInt;
						ucLogView.log.Add(axisName, "PmCfgGetSpeedRange",
						                  "deviceID = " + deviceID + ". nodeID = " + nodeID + ". maxPPS = " + axisSpeed[4],
						                  errorCode, 4);
						break;
					case d.DevType.ML3_Pulse:
						// Same three-step sequence as ML2_Pulse, through ZalbeRel, except that
						// tempInt is not zeroed before the range call.
						errorCode = ZalbeRel.SafeNativeMethods.PmSxGetOptIniSpeed(deviceID,
						                                                 nodeID,
						                                                 axisID,
						                                                 ref axisSpeed[3]);
						ucLogView.log.Add(axisName, "PmSxGetOptIniSpeed",
						                  "deviceID = " + deviceID + ". nodeID = " + axisID + ". initSpeed = " + axisSpeed[3],
						                  errorCode, 4);
						
						errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSpeedPattern(deviceID,
						                                                   nodeID,
						                                                   axisID,
						                                                   ref axisSpeedMode,
						                                                   ref axisSpeed[0],
						                                                   ref axisSpeed[1],
						                                                   ref axisSpeed[2]);
						ucLogView.log.Add(axisName, "CfgGetSpeedPattern",
						                  "deviceID = " + deviceID + ". nodeID = " + nodeID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2],
						                  errorCode, 4);
						
						// tempInt goes into this call holding whatever an earlier use left in it.
						errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetSpeedRange(deviceID,
						                                                 nodeID,
						                                                 axisID,
						                                                 ref tempInt);
						axisSpeed[4] = tempInt;
						ucLogView.log.Add(axisName, "PmCfgGetSpeedRange",
						                  "deviceID = " + deviceID + ". nodeID = " + nodeID + ". maxPPS = " + axisSpeed[4],
						                  errorCode, 4);
						break;
					case d.DevType.RTEX_Pulse:
						// Same three-step sequence as ML3_Pulse, through the RTEX library.
						errorCode = WelredexRTEX.SafeNativeMethods.PmSxGetOptIniSpeed(deviceID,
						                                                 nodeID,
						                                                 axisID,
						                                                 ref axisSpeed[3]);
						ucLogView.log.Add(axisName, "PmSxGetOptIniSpeed",
						                  "deviceID = " + deviceID + ". nodeID = " + axisID + ". initSpeed = " + axisSpeed[3],
						                  errorCode, 4);
						
						errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSpeedPattern(deviceID,
						                                                   nodeID,
						                                                   axisID,
						                                                   ref axisSpeedMode,
						                                                   ref axisSpeed[0],
						                                                   ref axisSpeed[1],
						                                                   ref axisSpeed[2]);
						ucLogView.log.Add(axisName, "CfgGetSpeedPattern",
						                  "deviceID = " + deviceID + ". nodeID = " + nodeID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2],
						                  errorCode, 4);
						
						errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetSpeedRange(deviceID,
						                                                 nodeID,
						                                                 axisID,
						                                                 ref tempInt);
						axisSpeed[4] = tempInt;
						ucLogView.log.Add(axisName, "PmCfgGetSpeedRange",
						                  "deviceID = " + deviceID + ". nodeID = " + nodeID + ". maxPPS = " + axisSpeed[4],
						                  errorCode, 4);
						break;
				}
			} catch (Exception ex) {
				// Logs the exception under "SpeedPattern_Get" instead of rethrowing, so callers
				// get no signal of failure beyond the log.
				ucLogView.log.Add(axisName, "SpeedPattern_Get", ex);
			}
		}
		
		/// <summary>
		/// Writes axisSpeedMode and axisSpeed to the controller through the library that matches
		/// deviceType, then records the same values as the application's copy in appSpeedMode and
		/// appSpeed. Per-call errors are only logged and do not stop later calls or the final copy.
		/// An exception or the slave early return skips that copy.
		/// </summary>
		public void SetSpeedPattern()
		{
			try {
				switch (deviceType) {
					case d.DevType.PCI_Pulse:
						// PCI_Pulse and cEIP send the initial speed from slot 3, then the mode
						// with slots 0 to 2, then slot 4 as the range.
						errorCode = CMDLL.SafeNativeMethods.cmmSxOptSetIniSpeed(axisID, axisSpeed[3]);
						ucLogView.log.Add(axisName, "cmmSxOptSetIniSpeed",
						                  "initSpeed = " + axisSpeed[3],
						                  errorCode, 2);
						
						errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSpeedPattern(axisID,
						                                                    axisSpeedMode,
						                                                    axisSpeed[0],
						                                                    axisSpeed[1],
						                                                    axisSpeed[2]);
						ucLogView.log.Add(axisName, "cmmCfgSetSpeedPattern",
						                  "speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2],
						                  errorCode, 2);
						
						// Only slot 4 is written for the range. Slot 5, which GetSpeedPattern
						// fills with the min speed for this device type, is never sent.
						errorCode = CMDLL.SafeNativeMethods.cmmCfgSetSpeedRange(axisID,
						                                                  axisSpeed[4]);
						ucLogView.log.Add(axisName, "cmmCfgSetSpeedRange",
						                  "maxSpeed = " + axisSpeed[4],
						                  errorCode, 2);
						break;
					case d.DevType.cEIP:
						// Same three-step write as PCI_Pulse, through the CEDLL setters.
						errorCode = CEDLL.SafeNativeMethods.cemSxOptIniSpeed_Set(axisID, axisSpeed[3]);
						ucLogView.log.Add(axisName, "cemSxOptIniSpeed_Set",
						                  "initSpeed = " + axisSpeed[3],
						                  errorCode, 2);
						
						errorCode = CEDLL.SafeNativeMethods.cemCfgSpeedPattern_Set(axisID,
						                                                     axisSpeedMode,
						                                                     axisSpeed[0],
						                                                     axisSpeed[1],
						                                                     axisSpeed[2]);
						ucLogView.log.Add(axisName, "cemCfgSpeedPattern_Set",
						                  "speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2],
						                  errorCode, 2);
						
						errorCode = CEDLL.SafeNativeMethods.cemCfgSpeedRange_Set(axisID,
						                                                   axisSpeed[4]);
						ucLogView.log.Add(axisName, "cemCfgSpeedRange_Set",
						                  "maxSpeed = " + axisSpeed[4],
						                  errorCode, 2);
						break;
					case d.DevType.RTEX:
						// On RTEX, one call sends the mode and slots 0 to 4 in the same order that
						// CfgGetSpeedPattern reads them.
						errorCode = WelredexRTEX.SafeNativeMethods.CfgSetSpeedPattern(deviceID,
						                                                 axisID,
						                                                 axisSpeedMode,
						                                                 axisSpeed[0],
						                                                 axisSpeed[1],
						                                                 axisSpeed[2],
						                                                 axisSpeed[3],
						                                                 axisSpeed[4]);
						ucLogView.log.Add(axisName, "CfgSetSpeedPattern",
						                  "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4],
						                  errorCode, 2);
						break;
					case d.DevType.MLink3:
						// Same single-call write as RTEX, through ZalbeRel.
						errorCode = ZalbeRel.SafeNativeMethods.CfgSetSpeedPattern(deviceID,
						                                                 axisID,
						                                                 axisSpeedMode,
						                                                 axisSpeed[0],
						                                                 axisSpeed[1],
						                                                 axisSpeed[2],
						                                                 axisSpeed[3],
						                                                 axisSpeed[4]);
						ucLogView.log.Add(axisName, "CfgSetSpeedPattern",
						                  "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4],
						                  errorCode, 2);
						break;
					case d.DevType.SSCNET3:
						// Same single-call write as RTEX, through the SSCNET3 library.
						errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetSpeedPattern(deviceID,
						                                                 axisID,
						                                                 axisSpeedMode,
						                                                 axisSpeed[0],
						                                                 axisSpeed[1],
						                                                 axisSpeed[2],
						                                                 axisSpeed[3],
						                                                 axisSpeed[4]);
						ucLogView.log.Add(axisName, "CfgSetSpeedPattern",
						                  "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4],
						                  errorCode, 2);
						break;
					case d.DevType.MLink2:
						// Same single-call write as RTEX, through the MLink2 library.
						errorCode = WelredexMLink2.SafeNativeMethods.CfgSetSpeedPattern(deviceID,
						                                                 axisID,
						                                                 axisSpeedMode,
						                                                 axisSpeed[0],
						                                                 axisSpeed[1],
						                                                 axisSpeed[2],
						                                                 axisSpeed[3],
						                                                 axisSpeed[4]);
						ucLogView.log.Add(axisName, "CfgSetSpeedPattern",
						                  "deviceID = " + deviceID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2] + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4],
						                  errorCode, 2);
						break;
					case d.DevType.EtherCAT:
						if (!isSlave) {
							// The argument order matches ecmSxCfg_GetSpeedPatt, with slots 3 and 4
							// ahead of 0 to 2, so a read followed by a write keeps each value in
							// place.
							TelmeTro.SafeNativeMethods.ecmSxCfg_SetSpeedPatt(deviceID,
							                                        axisID,
							                                        axisSpeedMode,
							                                        axisSpeed[3],
							                                        axisSpeed[4],
							                                        axisSpeed[0],
							                                        axisSpeed[1],
							                                        axisSpeed[2],
							                                        ref errorCode);
							ucLogView.log.Add(axisName, "ecmSxCfg_SetSpeedPatt",
							                  "netID = " + deviceID + ". speedMode = " + axisSpeedMode + ". init = " + axisSpeed[3] + ". end = " + axisSpeed[4] + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2],
							                  errorCode, 2);
							
							// Sends slot 5 as the jerk ratio. On this path, slot 5 must hold a
							// ratio rather than a speed.
							TelmeTro.SafeNativeMethods.ecmSxCfg_SetJerkRatio(deviceID,
							                                        axisID,
							                                        axisSpeed[5],
							                                        ref errorCode);
							ucLogView.log.Add(axisName, "ecmSxCfg_SetJerkRatio",
							                  "netID = " + deviceID + ". jerkRatio = " + axisSpeed[5],
							                  errorCode, 2);
						} else {
							// Returning here leaves the method before the appSpeed copy at the
							// end, so appSpeed and appSpeedMode keep their earlier values while
							// the slave is marked disconnected.
							if(connectState == 0)
								return;
							// Slots 0 to 2 are cast to int before being written as 4-byte objects,
							// so any fractional part is dropped. For example, 1500.7 is sent as
							// 1500.
							int temp = (int)axisSpeed[0];
							// The index uses the same 0x800-per-indexOnSlave shift as the reads in
							// GetSpeedPattern. A -5020 result clears connectState, but the
							// remaining writes in this call still go out.
							TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, 0x6081 + indexOnSlave * 0x800, 0, 0, 4, ref temp, ref errorCode, 3);
							if (errorCode == -5020) connectState = 0;
							
							temp = (int)axisSpeed[1];
							TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, 0x6083 + indexOnSlave * 0x800, 0, 0, 4, ref temp, ref errorCode, 3);
							if (errorCode == -5020) connectState = 0;
							
							temp = (int)axisSpeed[2];
							TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, 0x6084 + indexOnSlave * 0x800, 0, 0, 4, ref temp, ref errorCode, 3);
							if (errorCode == -5020) connectState = 0;
							
							// The mode object is written only when nodeID, read as unsigned,
							// equals the single value in the case label. For any other slave,
							// axisSpeedMode is not sent at all.
							switch ((uint)nodeID) {
								case 0x5032D752:
									// Maps the mode before writing it: 2 becomes 0, and any other
									// value is incremented. So 0 becomes 1, 1 becomes 2, and 3
									// becomes 4.
									temp = (axisSpeedMode == 2) ? 0 : axisSpeedMode + 1;
									TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, 0x6086 + indexOnSlave * 0x800, 0, 0, 4, ref temp, ref errorCode, 3);
									if (errorCode == -5020) connectState = 0;
									break;
							}
						}
						break;
					case d.DevType.ML2_Pulse:
						// Pulse variants write the initial speed from slot 3, then the mode with
						// slots 0 to 2, then the range.
						errorCode = WelredexMLink2.SafeNativeMethods.PmSxSetOptIniSpeed(deviceID,
						                                                 nodeID,
						                                                 axisID,
						                                                 axisSpeed[3]);
						ucLogView.log.Add(axisName, "PmSxSetOptIniSpeed",
						                  "deviceID = " + deviceID + ". nodeID = " + axisID + ". initSpeed = " + axisSpeed[3],
						                  errorCode, 2);
						
						errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSpeedPattern(deviceID,
						                                                   nodeID,
						                                                   axisID,
						                                                   axisSpeedMode,
						                                                   axisSpeed[0],
						                                                   axisSpeed[1],
						                                                   axisSpeed[2]);
						ucLogView.log.Add(axisName, "PmCfgSetSpeedPattern",
						                  "deviceID = " + deviceID + ". nodeID = " + nodeID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2],
						                  errorCode, 2);
						
						// The range takes an int, so slot 4 is truncated. A value of 20000.9 is
						// sent as 20000.
						errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetSpeedRange(deviceID,
						                                                 nodeID,
						                                                 axisID,
						                                                 (int)axisSpeed[4]);
						ucLogView.log.Add(axisName, "PmCfgSetSpeedRange",
						                  "deviceID = " + deviceID + ". nodeID = " + nodeID + ". maxPPS = " + axisSpeed[4],
						                  errorCode, 2);
						break;
					case d.DevType.ML3_Pulse:
						// Same three-step write as ML2_Pulse, through ZalbeRel.
						errorCode = ZalbeRel.SafeNativeMethods.PmSxSetOptIniSpeed(deviceID,
						                                                 nodeID,
						                                                 axisID,
						                                                 axisSpeed[3]);
						ucLogView.log.Add(axisName, "PmSxSetOptIniSpeed",
						                  "deviceID = " + deviceID + ". nodeID = " + axisID + ". initSpeed = " + axisSpeed[3],
						                  errorCode, 2);
						
						errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSpeedPattern(deviceID,
						                                                   nodeID,
						                                                   axisID,
						                                                   axisSpeedMode,
						                                                   axisSpeed[0],
						                                                   axisSpeed[1],
						                                                   axisSpeed[2]);
						ucLogView.log.Add(axisName, "PmCfgSetSpeedPattern",
						                  "deviceID = " + deviceID + ". nodeID = " + nodeID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2],
						                  errorCode, 2);
						
						errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetSpeedRange(deviceID,
						                                                 nodeID,
						                                                 axisID,
						                                                 (int)axisSpeed[4]);
						ucLogView.log.Add(axisName, "PmCfgSetSpeedRange",
						                  "deviceID = " + deviceID + ". nodeID = " + nodeID + ". maxPPS = " + axisSpeed[4],
						                  errorCode, 2);
						break;
					case d.DevType.RTEX_Pulse:
						// Same three-step write as ML2_Pulse, through the RTEX library.
						errorCode = WelredexRTEX.SafeNativeMethods.PmSxSetOptIniSpeed(deviceID,
						                                                 nodeID,
						                                                 axisID,
						                                                 axisSpeed[3]);
						ucLogView.log.Add(axisName, "PmSxSetOptIniSpeed",
						                  "deviceID = " + deviceID + ". nodeID = " + axisID + ". initSpeed = " + axisSpeed[3],
						                  errorCode, 2);
						
						errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSpeedPattern(deviceID,
						                                                   nodeID,
						                                                   axisID,
						                                                   axisSpeedMode,
						                                                   axisSpeed[0],
						                                                   axisSpeed[1],
						                                                   axisSpeed[2]);
						ucLogView.log.Add(axisName, "PmCfgSetSpeedPattern",
						                  "deviceID = " + deviceID + ". nodeID = " + nodeID + ". speedMode = " + axisSpeedMode + ". workSpeed = " + axisSpeed[0] + ". accel = " + axisSpeed[1] + ". decel = " + axisSpeed[2],
						                  errorCode, 2);
						
						errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetSpeedRange(deviceID,
						                                                 nodeID,
						                                                 axisID,
						                                                 (int)axisSpeed[4]);
						ucLogView.log.Add(axisName, "PmCfgSetSpeedRange",
						                  "deviceID = " + deviceID + ". nodeID = " + nodeID + ". maxPPS = " + axisSpeed[4],
						                  errorCode, 2);
						break;
				}
				// Runs after every case, including an unmatched deviceType, and regardless of
				// errorCode. appSpeedMode and appSpeed therefore show what was requested, not what
				// the controller accepted.
				appSpeedMode = axisSpeedMode;
				// Copies all six slots even where a device type never sent slot 5. Both arrays
				// need at least six elements, or the resulting exception is caught and logged
				// below with part of appSpeed already updated.
				for (int i = 0; i < 6; i++) {
					appSpeed[i] = axisSpeed[i];
				}
			} catch (Exception ex) {
				// A failure at any step is logged under "SpeedPattern_Set". Once the exception is
				// thrown, no further values are sent and the appSpeed copy does not finish.
				ucLogView.log.Add(axisName, "SpeedPattern_Set", ex);
			}
		}
	}
}
