using System;


namespace QualeRio {
    public partial class DeviceInfo_Motion {

		#region Arc/Circle Interpolation Motion

		/// <summary>
		/// Arc interpolation with the absolute center position
		/// incremental move
		/// </summary>
		/// <param name="mapIndex">Axis numbers of two axes etc. The first axis is the primary axis.
		///                        ex) When using the 0-axis(first axis) and the 1-axis(second axis),
		///                        the parameter is __NKS_Assign2Axis(0, 1).</param>
		/// <param name="XCentOffset">The incremental distance from the current position of the distance from the primary axis to the center.</param>
		/// <param name="YCentOffset">The incremental distance from the current position of the distance from the secondary axis to the center.</param>
		/// <param name="endAngle">The angle that moves from the start.
		/// 						The unit is [degree].</param>
		/// <param name="isBlocking">Select Sync / Async
		/// 						1:Blocking / 0:Non Blocking</param>
		public void IxArcA(int mapIndex, double XCentOffset, double YCentOffset, double endAngle, int isBlocking) {
			// Each call sends the move to the driver that matches deviceType and leaves that
			// driver's result in errorCode. If deviceType matches no case, nothing is sent,
			// nothing is logged, and errorCode keeps the value it had before this call.
			try {
				switch(deviceType) {
					// The relative variant passes centre offsets measured from the current
					// position. For example, with the axes at (100, 50) and offsets (10, 0), the
					// arc centre is at (110, 50).
					case d.DevType.cEIP:
						errorCode = CEDLL.SafeNativeMethods.cemIxArcA(mapIndex, XCentOffset, YCentOffset, endAngle, isBlocking);
						// The first log argument is mapIndex as text, so every entry from a given
						// axis pair is grouped under the same key. The last argument, 2, is passed
						// the same way by every successful command in this region.
						ucLogView.log.Add(mapIndex.ToString(), "cemIxArcA", string.Format("XCentOffset = {0}. YCentOffset = {1}. endAngle = {2}. isblocking = {3}", XCentOffset, YCentOffset, endAngle, isBlocking), errorCode, 2);
						break;
					case d.DevType.PCI_Pulse:
						errorCode = CMDLL.SafeNativeMethods.cmmIxArcA(mapIndex, XCentOffset, YCentOffset, endAngle, isBlocking);
						ucLogView.log.Add(mapIndex.ToString(), "cmmIxArcA", string.Format("XCentOffset = {0}. YCentOffset = {1}. endAngle = {2}. isblocking = {3}", XCentOffset, YCentOffset, endAngle, isBlocking), errorCode, 2);
						break;
					case d.DevType.RTEX:
						// The fieldbus drivers take deviceID as the first argument, ahead of
						// mapIndex, while the cEIP and PCI_Pulse drivers address the axes by
						// mapIndex alone. The log text includes deviceID only for the fieldbus
						// cases.
						errorCode = WelredexRTEX.SafeNativeMethods.IxArcA(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle, isBlocking);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcA", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}. isblocking = {4}", deviceID, XCentOffset, YCentOffset, endAngle, isBlocking), errorCode, 2);
						break;
					case d.DevType.MLink3:
						errorCode = ZalbeRel.SafeNativeMethods.IxArcA(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle, isBlocking);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcA", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}. isblocking = {4}", deviceID, XCentOffset, YCentOffset, endAngle, isBlocking), errorCode, 2);
						break;
					case d.DevType.SSCNET3:
						errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcA(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle, isBlocking);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcA", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}. isblocking = {4}", deviceID, XCentOffset, YCentOffset, endAngle, isBlocking), errorCode, 2);
						break;
					case d.DevType.MLink2:
						errorCode = WelredexMLink2.SafeNativeMethods.IxArcA(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle, isBlocking);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcA", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}. isblocking = {4}", deviceID, XCentOffset, YCentOffset, endAngle, isBlocking), errorCode, 2);
						break;
					case d.DevType.EtherCAT:
						// The EtherCAT driver has no isBlocking argument, so the mode is chosen by
						// which function is called. Only the value 1 selects the blocking call;
						// any other value, 2 or -1 included, starts the non-blocking variant.
						if(isBlocking == 1) {
							// The EtherCAT functions return their result through ref errorCode
							// rather than as a return value. The log line after it must therefore
							// read errorCode only after the call has written it.
							TelmeTro.SafeNativeMethods.ecmIxMot_ArcAng_R(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle, ref errorCode);
							// The EtherCAT log lines label deviceID as netID and leave out
							// isBlocking. The chosen function name ending in _NB or not is what
							// records the mode.
							ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_ArcAng_R", string.Format("netID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}", deviceID, XCentOffset, YCentOffset, endAngle), errorCode, 2);
						} else {
							TelmeTro.SafeNativeMethods.ecmIxMot_ArcAng_R_NB(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle, ref errorCode);
							ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_ArcAng_R_NB", string.Format("netID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}", deviceID, XCentOffset, YCentOffset, endAngle), errorCode, 2);
						}
						break;
				}
			} catch(Exception ex) {
				// Any exception from the driver call or from logging is caught and logged here
				// under the generic command name. Nothing is rethrown, so callers see no failure
				// beyond the log entry, and errorCode may still hold the previous command's
				// result.
				ucLogView.log.Add(mapIndex.ToString(), "IxArcA", ex);
			}
		}

		/// <summary>
		/// Arc interpolation with the absolute center position
		/// incremental move
		/// </summary>
		/// <param name="mapIndex">Axis numbers of two axes etc. The first axis is the primary axis.
		///                        ex) When using the 0-axis(first axis) and the 1-axis(second axis),
		///                        the parameter is __NKS_Assign2Axis(0, 1).</param>
		/// <param name="XCentOffset">The incremental distance from the current position of the distance from the primary axis to the center.</param>
		/// <param name="YCentOffset">The incremental distance from the current position of the distance from the secondary axis to the center.</param>
		/// <param name="endAngle">The angle that moves from the start.
		/// 						The unit is [degree].</param>
		public void IxArcAStart(int mapIndex, double XCentOffset, double YCentOffset, double endAngle) {
			// This is the start-only form of IxArcA, with no isBlocking argument. It also covers
			// the three pulse device types, which the blocking form handles with no case and so
			// silently skips.
			try {
				switch(deviceType) {
					case d.DevType.cEIP:
						errorCode = CEDLL.SafeNativeMethods.cemIxArcAStart(mapIndex, XCentOffset, YCentOffset, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "cemIxArcAStart", string.Format("XCentOffset = {0}. YCentOffset = {1}. endAngle = {2}", XCentOffset, YCentOffset, endAngle), errorCode, 2);
						break;
					case d.DevType.PCI_Pulse:
						errorCode = CMDLL.SafeNativeMethods.cmmIxArcAStart(mapIndex, XCentOffset, YCentOffset, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "cmmIxArcAStart", string.Format("XCentOffset = {0}. YCentOffset = {1}. endAngle = {2}", XCentOffset, YCentOffset, endAngle), errorCode, 2);
						break;
					case d.DevType.RTEX:
						errorCode = WelredexRTEX.SafeNativeMethods.IxArcAStart(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcAStart", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}", deviceID, XCentOffset, YCentOffset, endAngle), errorCode, 2);
						break;
					case d.DevType.MLink3:
						errorCode = ZalbeRel.SafeNativeMethods.IxArcAStart(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcAStart", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}", deviceID, XCentOffset, YCentOffset, endAngle), errorCode, 2);
						break;
					case d.DevType.SSCNET3:
						errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcAStart(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcAStart", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}", deviceID, XCentOffset, YCentOffset, endAngle), errorCode, 2);
						break;
					case d.DevType.MLink2:
						errorCode = WelredexMLink2.SafeNativeMethods.IxArcAStart(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcAStart", string.Format("deviceID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}", deviceID, XCentOffset, YCentOffset, endAngle), errorCode, 2);
						break;
					case d.DevType.EtherCAT:
						// For EtherCAT the start-only form has its own _Start function rather than
						// a blocking flag. Its result again comes back through ref errorCode.
						TelmeTro.SafeNativeMethods.ecmIxMot_ArcAng_R_Start(deviceID, mapIndex, XCentOffset, YCentOffset, endAngle, ref errorCode);
						ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_ArcAng_R_Start", string.Format("netID = {0}. XCentOffset = {1}. YCentOffset = {2}. endAngle = {3}", deviceID, XCentOffset, YCentOffset, endAngle), errorCode, 2);
						break;
					// The pulse device types take nodeID as well as deviceID to select the pulse
					// node under the network device. Both values are written to the log ahead of
					// the motion parameters.
					case d.DevType.RTEX_Pulse:
						// RTEX_Pulse uses the RTEX driver, ML2_Pulse the MLink2 driver, and
						// ML3_Pulse the MLink3 driver. Each is called through a Pm-prefixed entry
						// point.
						errorCode = WelredexRTEX.SafeNativeMethods.PmIxArcAStart(deviceID, nodeID, mapIndex, XCentOffset, YCentOffset, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "PmIxArcAStart", string.Format("deviceID = {0}. nodeID = {1}. XCentOffset = {2}. YCentOffset = {3}. endAngle = {4}", deviceID, nodeID, XCentOffset, YCentOffset, endAngle), errorCode, 2);
						break;
					case d.DevType.ML2_Pulse:
						errorCode = WelredexMLink2.SafeNativeMethods.PmIxArcAStart(deviceID, nodeID, mapIndex, XCentOffset, YCentOffset, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "PmIxArcAStart", string.Format("deviceID = {0}. nodeID = {1}. XCentOffset = {2}. YCentOffset = {3}. endAngle = {4}", deviceID, nodeID, XCentOffset, YCentOffset, endAngle), errorCode, 2);
						break;
					case d.DevType.ML3_Pulse:
						errorCode = ZalbeRel.SafeNativeMethods.PmIxArcAStart(deviceID, nodeID, mapIndex, XCentOffset, YCentOffset, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "PmIxArcAStart", string.Format("deviceID = {0}. nodeID = {1}. XCentOffset = {2}. YCentOffset = {3}. endAngle = {4}", deviceID, nodeID, XCentOffset, YCentOffset, endAngle), errorCode, 2);
						break;
				}
			} catch(Exception ex) {
				// The exception is logged under IxArcAStart regardless of which device case threw
				// it.
				ucLogView.log.Add(mapIndex.ToString(), "IxArcAStart", ex);
			}
		}


		/// <summary>
		/// Arc interpolation with the absolute center position
		/// absolute move
		/// </summary>
		/// <param name="mapIndex">Axis numbers of two axes etc. The first axis is the primary axis.
		///                        ex) When using the 0-axis(first axis) and the 1-axis(second axis),
		///                        the parameter is __NKS_Assign2Axis(0, 1).</param>
		/// <param name="XCentPosition">The distance the center position from the primary axis origin.</param>
		/// <param name="YCentPosition">The distance the center position from the primary axis origin.</param>
		/// <param name="endAngle">The angle that moves from the start.
		/// 					   The unit is [degree].</param>
		/// <param name="isBlocking">Select Sync / Async
		/// 					    1:Blocking / 0:Non Blocking</param>
		public void IxArcATo(int mapIndex, double XCentPosition, double YCentPosition, double endAngle, int isBlocking) {
			// This is the absolute variant: XCentPosition and YCentPosition are the centre in axis
			// coordinates, not offsets. For example, a centre of (110, 50) gives the same arc from
			// (100, 50) as the relative offsets (10, 0).
			try {
				switch(deviceType) {
					case d.DevType.cEIP:
						// The argument order is the same as in IxArcA. Only the meaning of the two
						// centre values changes, so swapping which method is called moves the
						// centre without any compile error.
						errorCode = CEDLL.SafeNativeMethods.cemIxArcATo(mapIndex, XCentPosition, YCentPosition, endAngle, isBlocking);
						ucLogView.log.Add(mapIndex.ToString(), "cemIxArcATo", string.Format("XCentPosition = {0}. YCentPosition = {1}. endAngle = {2}. isBlocking = {3}", XCentPosition, YCentPosition, endAngle, isBlocking), errorCode, 2);
						break;
					case d.DevType.PCI_Pulse:
						errorCode = CMDLL.SafeNativeMethods.cmmIxArcATo(mapIndex, XCentPosition, YCentPosition, endAngle, isBlocking);
						ucLogView.log.Add(mapIndex.ToString(), "cmmIxArcATo", string.Format("XCentPosition = {0}. YCentPosition = {1}. endAngle = {2}. isBlocking = {3}", XCentPosition, YCentPosition, endAngle, isBlocking), errorCode, 2);
						break;
					case d.DevType.RTEX:
						errorCode = WelredexRTEX.SafeNativeMethods.IxArcATo(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle, isBlocking);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcATo", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}. isBlocking = {4}", deviceID, XCentPosition, YCentPosition, endAngle, isBlocking), errorCode, 2);
						break;
					case d.DevType.MLink3:
						errorCode = ZalbeRel.SafeNativeMethods.IxArcATo(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle, isBlocking);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcATo", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}. isBlocking = {4}", deviceID, XCentPosition, YCentPosition, endAngle, isBlocking), errorCode, 2);
						break;
					case d.DevType.SSCNET3:
						errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcATo(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle, isBlocking);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcATo", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}. isBlocking = {4}", deviceID, XCentPosition, YCentPosition, endAngle, isBlocking), errorCode, 2);
						break;
					case d.DevType.MLink2:
						errorCode = WelredexMLink2.SafeNativeMethods.IxArcATo(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle, isBlocking);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcATo", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}. isBlocking = {4}", deviceID, XCentPosition, YCentPosition, endAngle, isBlocking), errorCode, 2);
						break;
					case d.DevType.EtherCAT:
						// As in IxArcA, the EtherCAT mode is decided by comparing isBlocking with
						// 1. Only that value selects ecmIxMot_ArcAng_A; every other value selects
						// ecmIxMot_ArcAng_A_NB.
						if(isBlocking == 1) {
							TelmeTro.SafeNativeMethods.ecmIxMot_ArcAng_A(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle, ref errorCode);
							ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_ArcAng_A", string.Format("netID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}", deviceID, XCentPosition, YCentPosition, endAngle), errorCode, 2);
						} else {
							TelmeTro.SafeNativeMethods.ecmIxMot_ArcAng_A_NB(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle, ref errorCode);
							ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_ArcAng_A_NB", string.Format("netID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}", deviceID, XCentPosition, YCentPosition, endAngle), errorCode, 2);
						}
						break;
				}
			} catch(Exception ex) {
				// No pulse device case exists in this method, so those device types fall through
				// the switch without a call or a log entry.
				ucLogView.log.Add(mapIndex.ToString(), "IxArcATo", ex);
			}
		}

		/// <summary>
		/// Arc interpolation with the absolute center position
		/// absolute move
		/// </summary>
		/// <param name="mapIndex">Axis numbers of two axes etc. The first axis is the primary axis.
		///                        ex) When using the 0-axis(first axis) and the 1-axis(second axis),
		///                        the parameter is __NKS_Assign2Axis(0, 1).</param>
		/// <param name="XCentPosition">The distance the center position from the primary axis origin.</param>
		/// <param name="YCentPosition">The distance the center position from the primary axis origin.</param>
		/// <param name="endAngle">The angle that moves from the start.
		/// 					   The unit is [degree].</param>
		public void IxArcAToStart(int mapIndex, double XCentPosition, double YCentPosition, double endAngle) {
			// This is the start-only form of the absolute arc. It supports the same device set as
			// IxArcAStart, the pulse types included.
			try {
				switch(deviceType) {
					case d.DevType.cEIP:
						errorCode = CEDLL.SafeNativeMethods.cemIxArcAToStart(mapIndex, XCentPosition, YCentPosition, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "cemIxArcAToStart", string.Format("XCentPosition = {0}. YCentPosition = {1}. endAngle = {2}", XCentPosition, YCentPosition, endAngle), errorCode, 2);
						break;
					case d.DevType.PCI_Pulse:
						errorCode = CMDLL.SafeNativeMethods.cmmIxArcAToStart(mapIndex, XCentPosition, YCentPosition, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "cmmIxArcAToStart", string.Format("XCentPosition = {0}. YCentPosition = {1}. endAngle = {2}", XCentPosition, YCentPosition, endAngle), errorCode, 2);
						break;
					case d.DevType.RTEX:
						errorCode = WelredexRTEX.SafeNativeMethods.IxArcAToStart(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcAToStart", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}", deviceID, XCentPosition, YCentPosition, endAngle), errorCode, 2);
						break;
					case d.DevType.MLink3:
						errorCode = ZalbeRel.SafeNativeMethods.IxArcAToStart(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcAToStart", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}", deviceID, XCentPosition, YCentPosition, endAngle), errorCode, 2);
						break;
					case d.DevType.SSCNET3:
						errorCode = WelredexSSCNET3.SafeNativeMethods.IxArcAToStart(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcAToStart", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}", deviceID, XCentPosition, YCentPosition, endAngle), errorCode, 2);
						break;
					case d.DevType.MLink2:
						errorCode = WelredexMLink2.SafeNativeMethods.IxArcAToStart(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "IxArcAToStart", string.Format("deviceID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}", deviceID, XCentPosition, YCentPosition, endAngle), errorCode, 2);
						break;
					case d.DevType.EtherCAT:
						// The EtherCAT absolute start function is ecmIxMot_ArcAng_A_Start, and it
						// reports its result through ref errorCode like the other EtherCAT calls.
						TelmeTro.SafeNativeMethods.ecmIxMot_ArcAng_A_Start(deviceID, mapIndex, XCentPosition, YCentPosition, endAngle, ref errorCode);
						ucLogView.log.Add(mapIndex.ToString(), "ecmIxMot_ArcAng_A_Start", string.Format("netID = {0}. XCentPosition = {1}. YCentPosition = {2}. endAngle = {3}", deviceID, XCentPosition, YCentPosition, endAngle), errorCode, 2);
						break;
					case d.DevType.RTEX_Pulse:
						// The pulse calls pass deviceID, then nodeID, then mapIndex. This order
						// differs from the fieldbus calls, which have no nodeID between deviceID
						// and mapIndex.
						errorCode = WelredexRTEX.SafeNativeMethods.PmIxArcAToStart(deviceID, nodeID, mapIndex, XCentPosition, YCentPosition, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "PmIxArcAToStart", string.Format("deviceID = {0}. nodeID = {1}. XCentPosition = {2}. YCentPosition = {3}. endAngle = {4}", deviceID, nodeID, XCentPosition, YCentPosition, endAngle), errorCode, 2);
						break;
					case d.DevType.ML2_Pulse:
						errorCode = WelredexMLink2.SafeNativeMethods.PmIxArcAToStart(deviceID, nodeID, mapIndex, XCentPosition, YCentPosition, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "PmIxArcAToStart", string.Format("deviceID = {0}. nodeID = {1}. XCentPosition = {2}. YCentPosition = {3}. endAngle = {4}", deviceID, nodeID, XCentPosition, YCentPosition, endAngle), errorCode, 2);
						break;
					case d.DevType.ML3_Pulse:
						errorCode = ZalbeRel.SafeNativeMethods.PmIxArcAToStart(deviceID, nodeID, mapIndex, XCentPosition, YCentPosition, endAngle);
						ucLogView.log.Add(mapIndex.ToString(), "PmIxArcAToStart", string.Format("deviceID = {0}. nodeID = {1}. XCentPosition = {2}. YCentPosition = {3}. endAngle = {4}", deviceID, nodeID, XCentPosition, YCentPosition, endAngle), errorCode, 2);
						break;
				}
			} catch(Exception ex) {
				// A failure in any case is logged under IxArcAToStart and swallowed, and errorCode
				// is left unchanged by the failed call.
				ucLogView.log.Add(mapIndex.ToString(), "IxArcAToStart", ex);
			}
		}

		#endregion Arc/Circle Interpolation Motion
	}
}
