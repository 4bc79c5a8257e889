/*
 * Exposes an axis's homing settings (escape distance, touch-probe edge, home offset and
 * position-clear mode) as properties that talk to the motion library chosen by deviceType. Each
 * getter saves the cached backing field in a snapshot, asks the device for the current value, logs
 * at level 3 only when the value changed, and returns the cached field. Each setter writes to the
 * device, logs at level 2, and updates the cache only when errorCode comes back 0. Several device
 * calls read or write a whole homing config at once, so the properties share cached fields such as
 * homeMode, homeEzCount, homeEscapeDistance and homeOffset, and a write to one resends the others
 * as cached. Exceptions are caught and logged with code 100, so callers never see them and get the
 * cached value back.
 */
using System;
using System.Windows.Forms;


namespace QualeRio
{
	public partial class AxisInfo : IDisposable
	{
		#region Axis_INI_Handling

		#region HomeSetupInfo

		/// <summary>
		/// Reads and writes the escape distance. For a device type not named in either switch, the
		/// getter returns the cached field without touching hardware, and the setter makes no
		/// device call.
		/// </summary>
		public double HomeEscapeDistance {
			get {
				try {
					// The snapshot lets the getter log only real changes, printed as old → new.
					homeEscapeDistance_f = homeEscapeDistance;
					// deviceType picks the library. cEIP and the three pulse-over-network types
					// also return the homing direction into homeDir, which the PCI call has no
					// argument for.
					switch (deviceType) {
						case d.DevType.PCI_Pulse:
							// The combined config call also refreshes homeMode, homeEzCount and
							// homeOffset, so reading this property updates the cached values that
							// the setters resend. errorCode is stored but not checked here, and
							// whatever the call leaves in the ref fields stands.
							errorCode = CMDLL.SafeNativeMethods.cmmHomeGetConfig(axisID, ref homeMode, ref homeEzCount, ref homeEscapeDistance, ref homeOffset);
							if (homeEscapeDistance_f != homeEscapeDistance) {
								ucLogView.log.Add(axisName, "cmmHomeGetConfig", string.Format("homeMode = {0}. homeEzCount = {1}. homeEscapeDistance = {2} → {3}. homeOffset = {4}", homeMode, homeEzCount, homeEscapeDistance_f, homeEscapeDistance, homeOffset), errorCode, 3);
							}

							break;
						case d.DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Get(axisID, ref homeMode, ref homeDir, ref homeEzCount, ref homeEscapeDistance, ref homeOffset);
							if (homeEscapeDistance_f != homeEscapeDistance) {
								ucLogView.log.Add(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3} → {4}. homeOffset = {5}", homeMode, homeDir, homeEzCount, homeEscapeDistance_f, homeEscapeDistance, homeOffset), errorCode, 3);
							}
							break;
						case d.DevType.ML2_Pulse:
							// These libraries return the escape distance as an int and the offset
							// as a double through the shared scratch fields tempInt and
							// tempDouble. Both are copied into the cache whatever errorCode the
							// call returns.
							errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
							homeEscapeDistance = tempInt;
							// The cached offset is truncated toward zero, so 12.7 becomes 12 and
							// -3.9 becomes -3, while the log below prints the untruncated
							// tempDouble. homeOffset is refreshed here without its own snapshot,
							// so a later HomeOffset read sees no difference and logs nothing for
							// this change.
							homeOffset = (int)tempDouble;
							if (homeEscapeDistance_f != homeEscapeDistance){
								ucLogView.log.Add(axisName, "PmHomeGetConfig", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". homeMode = " + homeMode + ". homeDir = " + homeDir + ". homeEzCount = " + homeEzCount + ". homeEscapeDistance = " + homeEscapeDistance_f + " → " + homeEscapeDistance + ". homeOffset = " + tempDouble, errorCode, 3);
							}
							break;
						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
							homeEscapeDistance = tempInt;
							homeOffset = (int)tempDouble;
							if (homeEscapeDistance_f != homeEscapeDistance) {
								ucLogView.log.Add(axisName, "PmHomeGetConfig", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". homeMode = " + homeMode + ". homeDir = " + homeDir + ". homeEzCount = " + homeEzCount + ". homeEscapeDistance = " + homeEscapeDistance_f + " → " + homeEscapeDistance + ". homeOffset = " + tempDouble, errorCode, 3);
							}
							break;
						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
							homeEscapeDistance = tempInt;
							homeOffset = (int)tempDouble;
							if (homeEscapeDistance_f != homeEscapeDistance) {
								ucLogView.log.Add(axisName, "PmHomeGetConfig", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". homeMode = " + homeMode + ". homeDir = " + homeDir + ". homeEzCount = " + homeEzCount + ". homeEscapeDistance = " + homeEscapeDistance_f + " → " + homeEscapeDistance + ". homeOffset = " + tempDouble, errorCode, 3);
							}
							break;
					}
				} catch (Exception exp) {
					// Any exception is logged with code 100, and the getter falls through to
					// return the cached value.
					ucLogView.log.Add(axisName, "homeEscapeDistance_Get", exp.Message.ToString(), 100, 2);
				}

				// Returned even after a failed call, so the return value alone does not tell a
				// fresh reading from a stale one.
				return homeEscapeDistance;

			} set {
				try {
					switch (deviceType) {
						case d.DevType.PCI_Pulse:
							// The device takes the whole homing config at once, so the new
							// distance is sent with the cached homeMode, homeEzCount and
							// homeOffset. If those are stale, the device receives the stale
							// values, and reading the properties first refreshes them.
							errorCode = CMDLL.SafeNativeMethods.cmmHomeSetConfig(axisID, homeMode, homeEzCount, value, homeOffset);
							ucLogView.log.Add(axisName, "cmmHomeSetConfig", string.Format("homeMode = {0}. homeEzCount = {1}. homeEscapeDistance = {2}. homeOffset = {3}", homeMode, homeEzCount, value, homeOffset), errorCode, 2);
							break;
						case d.DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Set(axisID, homeMode, homeDir, homeEzCount, value, Convert.ToDouble(homeOffset));
							ucLogView.log.Add(axisName, "cemHomeConfig_Set", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4}", homeMode, homeDir, homeEzCount, value, homeOffset), errorCode, 2);
							break;
						case d.DevType.ML2_Pulse:
							// These libraries take the distance as an int, so 3.9 is sent as 3,
							// while on success the cache below stores the full 3.9. The cached
							// offset is sent alongside it.
							errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, homeDir, homeEzCount, (int)value, homeOffset);
							ucLogView.log.Add(axisName, "PmHomeSetConfig", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". homeMode = " + homeMode + ". homeDir = " + homeDir + ". homeEzCount = " + homeEzCount + ". homeEscapeDistance = " + value + ". homeOffset = " + homeOffset, errorCode, 2);
							break;
						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, homeDir, homeEzCount, (int)value, homeOffset);
							ucLogView.log.Add(axisName, "PmHomeSetConfig", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". homeMode = " + homeMode + ". homeDir = " + homeDir + ". homeEzCount = " + homeEzCount + ". homeEscapeDistance = " + value + ". homeOffset = " + homeOffset, errorCode, 2);
							break;
						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, homeDir, homeEzCount, (int)value, homeOffset);
							ucLogView.log.Add(axisName, "PmHomeSetConfig", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". homeMode = " + homeMode + ". homeDir = " + homeDir + ". homeEzCount = " + homeEzCount + ". homeEscapeDistance = " + value + ". homeOffset = " + homeOffset, errorCode, 2);
							break;

					}
					// errorCode is a shared field. For a device type with no case above, it keeps
					// the result of the last call made through this object, so the cache update
					// then depends on that earlier result.
					if (errorCode == 0) {
						homeEscapeDistance = value;
					}

				} catch (Exception exp) {
					ucLogView.log.Add(axisName, "homeEscapeDistance_Set", exp.Message.ToString(), 100, 2);
				}
			}
		}

		/// <summary>
		/// Reads and writes the touch-probe edge through the generic home-option calls. Other
		/// device types make no device call.
		/// </summary>
		public int TouchProbeEdge {     // Only for 'EtherCAT'.
			get {
				try {
					// Snapshot taken before the query so that only an actual change of the edge
					// setting is logged.
					touchProbeEdge_f = touchProbeEdge;
					switch (deviceType) {
						case d.DevType.EtherCAT:
							// This library returns the option value directly and reports its
							// status through the ref errorCode, unlike the libraries that return
							// the status code.
							touchProbeEdge = TelmeTro.SafeNativeMethods.ecmHomeCfg_GetOption(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmHomeOptID.ecmHOID_TPROB_EDGE_SEL, ref errorCode);
							if (touchProbeEdge_f != touchProbeEdge) ucLogView.log.Add(axisName, "ecmHomeCfg_GetOption", string.Format("netID = {0}. optionID = ecmHOID_TPROB_EDGE_SEL. touchProbeEdge = {1} → {2}" , deviceID, touchProbeEdge_f, touchProbeEdge) ,errorCode, 3);
							break;
					}
				} catch (Exception exp) {
					ucLogView.log.Add(axisName, "touchProbeEdge_Get", exp.Message.ToString(), 100, 2);
				}
				return touchProbeEdge;

			} set {
				try {
					switch (deviceType) {
						case d.DevType.EtherCAT:
							// The return value is not used. Success is judged only from errorCode,
							// which the call writes through the ref argument.
							TelmeTro.SafeNativeMethods.ecmHomeCfg_SetOption(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmHomeOptID.ecmHOID_TPROB_EDGE_SEL, value, ref errorCode);
							ucLogView.log.Add(axisName, "ecmHomeCfg_SetOption", string.Format("netID = {0}. optionID = ecmHOID_TPROB_EDGE_SEL. touchProbeEdge = {1}" , deviceID, value), errorCode, 2);
							break;
					}
					// Same shared-errorCode rule as the escape-distance setter: for a non-EtherCAT
					// axis, errorCode still holds the previous call's result.
					if (errorCode == 0) {
						touchProbeEdge = value;
					}

				} catch (Exception exp) {
					ucLogView.log.Add(axisName, "touchProbeEdge_Set", exp.Message.ToString(), 100, 2);
				}
			}
		}


		/// <summary>
		/// Reads and writes the home offset for more device types than the escape distance covers.
		/// The network-only types use dedicated offset calls that touch nothing else, and EtherCAT
		/// either goes through CoE SDO transfers on a slave or through the home-config calls
		/// otherwise.
		/// </summary>
		public double HomeOffset {
			get {
				try {
					homeOffset_f = homeOffset;
					switch (deviceType) {
						case d.DevType.PCI_Pulse:
							errorCode = CMDLL.SafeNativeMethods.cmmHomeGetConfig(axisID, ref homeMode, ref homeEzCount, ref homeEscapeDistance, ref homeOffset);
							if (homeOffset_f != homeOffset) {
								ucLogView.log.Add(axisName, "cmmHomeGetConfig", string.Format("homeMode = {0}. homeEzCount = {1}. homeEscapeDistance = {2}. homeOffset = {3} → {4}", homeMode, homeEzCount, homeEscapeDistance, homeOffset_f, homeOffset), errorCode, 3);
							}
							break;
						case d.DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Get(axisID, ref homeMode, ref homeDir, ref homeEzCount, ref homeEscapeDistance, ref homeOffset);
							if (homeOffset_f != homeOffset) {
								ucLogView.log.Add(axisName, "cemHomeConfig_Get", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4} → {5}", homeMode, homeDir, homeEzCount, homeEscapeDistance, homeOffset_f, homeOffset), errorCode, 3);
							}
							break;
						// These four libraries share a signature keyed by deviceID and axisID
						// only, with no nodeID, and read only the offset.
						case d.DevType.RTEX:
							errorCode = WelredexRTEX.SafeNativeMethods.HomeGetOffset(deviceID, axisID, ref homeOffset);
							if (homeOffset_f != homeOffset) ucLogView.log.Add(axisName, "HomeGetOffset", string.Format("deviceID = {0}. homeOffset = {1} → {2}", deviceID, homeOffset_f, homeOffset), errorCode, 3);
							break;
						case d.DevType.MLink3:
							errorCode = ZalbeRel.SafeNativeMethods.HomeGetOffset(deviceID, axisID, ref homeOffset);
							if (homeOffset_f != homeOffset) ucLogView.log.Add(axisName, "HomeGetOffset", string.Format("deviceID = {0}. homeOffset = {1} → {2}", deviceID, homeOffset_f, homeOffset), errorCode, 3);
							break;
						case d.DevType.SSCNET3:
							errorCode = WelredexSSCNET3.SafeNativeMethods.HomeGetOffset(deviceID, axisID, ref homeOffset);
							if (homeOffset_f != homeOffset) ucLogView.log.Add(axisName, "HomeGetOffset", string.Format("deviceID = {0}. homeOffset = {1} → {2}", deviceID, homeOffset_f, homeOffset), errorCode, 3);
							break;
						case d.DevType.MLink2:
							errorCode = WelredexMLink2.SafeNativeMethods.HomeGetOffset(deviceID, axisID, ref homeOffset);
							if (homeOffset_f != homeOffset) ucLogView.log.Add(axisName, "HomeGetOffset", string.Format("deviceID = {0}. homeOffset = {1} → {2}", deviceID, homeOffset_f, homeOffset), errorCode, 3);
							break;
						case d.DevType.EtherCAT:
							// isSlave chooses how the EtherCAT offset is reached. The slave path
							// logs nothing, even when the value changes.
							if (isSlave) {
								// When connectState is 0 the read is skipped and the cached offset
								// is returned unchanged.
								if (connectState == 0) break;
								int value = 0; 
								// The slave path reads CoE object 0x607C, sub-index 0, 4 bytes,
								// stepping 0x800 per axis on the same slave. For example,
								// indexOnSlave 2 gives 0x607C + 0x1000 = 0x707C. homeOffset takes
								// the read value only when the read succeeds.
								TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, 0x607C + indexOnSlave * 0x800, 0, 0, 4, ref value, ref errorCode, 4);
								if (errorCode == 0) homeOffset = value;
								// Error -5020 sets connectState to 0, so every later slave read or
								// write of the offset is skipped until connectState changes.
								if (errorCode == -5020) connectState = 0;
							}
							else {
								// This call returns the offset directly and reports status through
								// the ref errorCode. The value is cached even when errorCode is
								// nonzero.
								homeOffset = TelmeTro.SafeNativeMethods.ecmHomeCfg_GetOffset(deviceID, axisID, ref errorCode);
								if (homeOffset_f != homeOffset) ucLogView.log.Add(axisName, "ecmHomeCfg_GetOffset", string.Format("netID = {0}. homeOffset = {1} → {2}", deviceID, homeOffset_f, homeOffset), errorCode, 3);
							}
							break;
						case d.DevType.ML2_Pulse:
							// Same combined read as in HomeEscapeDistance: it also refreshes
							// homeEscapeDistance from tempInt, and it truncates the offset, so
							// 12.7 is cached as 12.
							errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
							homeEscapeDistance = tempInt;
							homeOffset = (int)tempDouble;
							if (homeOffset_f != homeOffset) {
								ucLogView.log.Add(axisName, "PmHomeGetConfig", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". homeMode = " + homeMode + ". homeDir = " + homeDir + ". homeEzCount = " + homeEzCount + ". homeEscapeDistance = " + homeEscapeDistance + ". homeOffset = " + homeOffset_f + " → " + homeOffset, errorCode, 3);
							}
							break;
						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
							homeEscapeDistance = tempInt;
							homeOffset = (int)tempDouble;
							if (homeOffset_f != homeOffset) {
								ucLogView.log.Add(axisName, "PmHomeGetConfig", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". homeMode = " + homeMode + ". homeDir = " + homeDir + ". homeEzCount = " + homeEzCount + ". homeEscapeDistance = " + homeEscapeDistance + ". homeOffset = " + homeOffset_f + " → " + homeOffset, errorCode, 3);
							}
							break;
						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetConfig(deviceID, nodeID, axisID, ref homeMode, ref homeDir, ref homeEzCount, ref tempInt, ref tempDouble);
							homeEscapeDistance = tempInt;
							homeOffset = (int)tempDouble;
							if (homeOffset_f != homeOffset) {
								ucLogView.log.Add(axisName, "PmHomeGetConfig", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". homeMode = " + homeMode + ". homeDir = " + homeDir + ". homeEzCount = " + homeEzCount + ". homeEscapeDistance = " + homeEscapeDistance + ". homeOffset = " + homeOffset_f + " → " + homeOffset, errorCode, 3);
							}
							break;
					}
				} catch (Exception exp) {
					ucLogView.log.Add(axisName, "homeOffset_Get", exp.Message.ToString(), 100, 2);
				}
				return homeOffset;

			} set {
				try {
					switch (deviceType) {
						case d.DevType.PCI_Pulse:
							// As with the escape distance, the whole config is rewritten, so the
							// cached homeMode, homeEzCount and homeEscapeDistance go to the device
							// together with the new offset.
							errorCode = CMDLL.SafeNativeMethods.cmmHomeSetConfig(axisID, homeMode, homeEzCount, homeEscapeDistance, value);
							ucLogView.log.Add(axisName, "cmmHomeSetConfig", string.Format("homeMode = {0}. homeEzCount = {1}. homeEscapeDistance = {2}. homeOffset = {3}", homeMode, homeEzCount, homeEscapeDistance, value), errorCode, 2);
							break;
						case d.DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemHomeConfig_Set(axisID, homeMode, homeDir, homeEzCount, homeEscapeDistance, value);
							ucLogView.log.Add(axisName, "cemHomeConfig_Set", string.Format("homeMode = {0}. homeDir = {1}. homeEzCount = {2}. homeEscapeDistance = {3}. homeOffset = {4}", homeMode, homeDir, homeEzCount, homeEscapeDistance, value), errorCode, 2);
							break;
						case d.DevType.RTEX:
							errorCode = WelredexRTEX.SafeNativeMethods.HomeSetOffset(deviceID, axisID, value);
							ucLogView.log.Add(axisName, "HomeSetOffset", string.Format("deviceID = {0}. homeOffset = {1}", deviceID, value), errorCode, 2);
							break;
						case d.DevType.MLink3:
							errorCode = ZalbeRel.SafeNativeMethods.HomeSetOffset(deviceID, axisID, value);
							ucLogView.log.Add(axisName, "HomeSetOffset", string.Format("deviceID = {0}. homeOffset = {1}", deviceID, value), errorCode, 2);
							break;
						case d.DevType.SSCNET3:
							errorCode = WelredexSSCNET3.SafeNativeMethods.HomeSetOffset(deviceID, axisID, value);
							ucLogView.log.Add(axisName, "HomeSetOffset", string.Format("deviceID = {0}. homeOffset = {1}", deviceID, value), errorCode, 2);
							break;
						case d.DevType.MLink2:
							errorCode = WelredexMLink2.SafeNativeMethods.HomeSetOffset(deviceID, axisID, value);
							ucLogView.log.Add(axisName, "HomeSetOffset", string.Format("deviceID = {0}. homeOffset = {1}", deviceID, value), errorCode, 2);
							break;
						case d.DevType.EtherCAT:
							if (isSlave) {
								// With connectState at 0 the setter returns at once, which skips
								// the write, the log and the cache update.
								if (connectState == 0) return;
								// The SDO carries 4 bytes, so the offset is truncated to int:
								// 100.6 is written as 100, while on success the cache below keeps
								// 100.6. The object index uses the same 0x800-per-axis step as the
								// read.
								int iValue = (int)value;
								TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, 0x607C + 0x0800 * indexOnSlave, 0, 0, 4, ref iValue, ref errorCode, 3);
								// -5020 sets connectState to 0 exactly as in the getter. Any other
								// error leaves connectState as it was and only blocks the cache
								// update.
								if (errorCode == -5020) connectState = 0;
							}
							else {
								// Status comes back through the ref errorCode, which the cache
								// update below checks.
								TelmeTro.SafeNativeMethods.ecmHomeCfg_SetOffset(deviceID, axisID, value, ref errorCode);
								ucLogView.log.Add(axisName, "ecmHomeCfg_SetOffset", string.Format("netID = {0}. homeOffset = {1}", deviceID, value), errorCode, 2);
							}
							break;
						case d.DevType.ML2_Pulse:
							// The cached escape distance is truncated to int for the call, so 3.9
							// is sent as 3, while the log prints the untruncated value.
							errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, homeDir, homeEzCount, (int)homeEscapeDistance, value);
							ucLogView.log.Add(axisName, "PmHomeSetConfig", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". homeMode = " + homeMode + ". homeDir = " + homeDir + ". homeEzCount = " + homeEzCount + ". homeEscapeDistance = " + homeEscapeDistance + ". homeOffset = " + value, errorCode, 2);
							break;
						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, homeDir, homeEzCount, (int)homeEscapeDistance, value);
							ucLogView.log.Add(axisName, "PmHomeSetConfig", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". homeMode = " + homeMode + ". homeDir = " + homeDir + ". homeEzCount = " + homeEzCount + ". homeEscapeDistance = " + homeEscapeDistance + ". homeOffset = " + value, errorCode, 2);
							break;
						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetConfig(deviceID, nodeID, axisID, homeMode, homeDir, homeEzCount, (int)homeEscapeDistance, value);
							ucLogView.log.Add(axisName, "PmHomeSetConfig", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". homeMode = " + homeMode + ". homeDir = " + homeDir + ". homeEzCount = " + homeEzCount + ". homeEscapeDistance = " + homeEscapeDistance + ". homeOffset = " + value, errorCode, 2);
							break;
					}
					// Only a zero errorCode updates the cache. On failure the cache keeps its
					// previous value, and the next getter call asks the device again.
					if (errorCode == 0) {
						homeOffset = value;
					}

				} catch (Exception exp) {
					ucLogView.log.Add(axisName, "homeOffset_Set", exp.Message.ToString(), 100, 2);
				}
			}
		}
		/// <summary>
		/// Reads and writes the position-clear mode for the five pulse-style types. Each library
		/// has a dedicated call for it, so no other homing setting is resent or refreshed.
		/// </summary>
		public int HomePosClrMode {
			get {
				try {
					// Snapshot for change-only logging, as in the other getters.
					homePosClrMode_f = homePosClrMode;
					switch (deviceType) {
						case d.DevType.PCI_Pulse:
							errorCode = CMDLL.SafeNativeMethods.cmmHomeGetPosClrMode(axisID, ref homePosClrMode);
							if (homePosClrMode_f != homePosClrMode) ucLogView.log.Add(axisName, "cmmHomeGetPosClrMode", string.Format("homePosClrMode = {0} → {1}", homePosClrMode_f, homePosClrMode), errorCode, 3);
							break;
						case d.DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemHomePosClrMode_Get(axisID, ref homePosClrMode);
							if (homePosClrMode_f != homePosClrMode) ucLogView.log.Add(axisName, "cemHomePosClrMode_Get", string.Format("homePosClrMode = {0} → {1}.", homePosClrMode_f, homePosClrMode), errorCode, 3);
							break;
						case d.DevType.ML2_Pulse:
							errorCode = WelredexMLink2.SafeNativeMethods.PmHomeGetPosClrMode(deviceID, nodeID, axisID, ref homePosClrMode);
							if (homePosClrMode_f != homePosClrMode) ucLogView.log.Add(axisName, "PmHomeGetPosClrMode", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". homePosClrMode = " + homePosClrMode_f + " → " + homePosClrMode, errorCode, 3);
							break;
						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmHomeGetPosClrMode(deviceID, nodeID, axisID, ref homePosClrMode);
							if (homePosClrMode_f != homePosClrMode) ucLogView.log.Add(axisName, "PmHomeGetPosClrMode", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". homePosClrMode = " + homePosClrMode_f + " → " + homePosClrMode, errorCode, 3);
							break;
						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmHomeGetPosClrMode(deviceID, nodeID, axisID, ref homePosClrMode);
							if (homePosClrMode_f != homePosClrMode) ucLogView.log.Add(axisName, "PmHomeGetPosClrMode", "deviceID = " + deviceID + ". nodeID = " + nodeID + ". homePosClrMode = " + homePosClrMode_f + " → " + homePosClrMode, errorCode, 3);
							break;
					}

				} catch (Exception exp) {
					ucLogView.log.Add(axisName, "homePosClrMode_Get", exp.Message.ToString(), 100, 2);
				}
				return homePosClrMode;

			} set {
				// Each write is logged whatever its result, with the returned errorCode attached.
				try {
					switch (deviceType) {
						case d.DevType.PCI_Pulse:
							errorCode = CMDLL.SafeNativeMethods.cmmHomeSetPosClrMode(axisID, value);
							ucLogView.log.Add(axisName, "cmmHomeSetPosClrMode", string.Format("homePosClrMode = {0}.", value), errorCode, 2);
							break;
						case d.DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemHomePosClrMode_Set(axisID, value);
							ucLogView.log.Add(axisName, "cemHomePosClrMode_Set", string.Format("homePosClrMode = {0}.", value), errorCode, 2);
							break;
						case d.DevType.ML2_Pulse:
							errorCode = WelredexMLink2.SafeNativeMethods.PmHomeSetPosClrMode(deviceID, nodeID, axisID, value);
							ucLogView.log.Add(axisName, "PmHomeSetPosClrMode", string.Format("deviceID = {0}. nodeID = {1}. homePosClrMode = {2}", deviceID, nodeID, value), errorCode, 2);
							break;
						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmHomeSetPosClrMode(deviceID, nodeID, axisID, value);
							ucLogView.log.Add(axisName, "PmHomeSetPosClrMode", string.Format("deviceID = {0}. nodeID = {1}. homePosClrMode = {2}", deviceID, nodeID, value), errorCode, 2);
							break;
						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmHomeSetPosClrMode(deviceID, nodeID, axisID, value);
							ucLogView.log.Add(axisName, "PmHomeSetPosClrMode", string.Format("deviceID = {0}. nodeID = {1}. homePosClrMode = {2}", deviceID, nodeID, value), errorCode, 2);
							break;
					}
					// A device type with no case above leaves errorCode from the previous call,
					// which then decides whether the cache takes the new mode.
					if (errorCode == 0) {
						homePosClrMode = value;
					}

				} catch (Exception exp) {
					// The exception is logged and swallowed, so the caller cannot tell a thrown
					// failure from a successful write except through the log.
					ucLogView.log.Add(axisName, "homePosClrMode_Set", exp.Message.ToString(), 100, 2);
				}
			}
		}

		#endregion
		#endregion
	}
}
