/*
 * Sends homing and list-motion (Lmx) commands for one motion device to the native library that
 * matches the shared deviceType field. Each method puts the native result in the shared errorCode
 * field and logs the call name, its arguments and that result to ucLogView.log. Every body is
 * wrapped in try/catch, so exceptions are logged rather than thrown to the caller. A device type
 * with no case reaches default, does nothing and leaves errorCode as it was. The Lmx methods all
 * address the list chosen by the lmIndex field, which none of these methods set.
 */
using System;


// DEVICE TYPE CLASSES FOR MOTION
namespace QualeRio
{
	public partial class DeviceInfo_Motion
	{
		/// <summary>
		/// Starts homing on one axis. axisNumber indexes axisList, and the native calls get that
		/// entry's ID rather than the index. direction is passed on only for PCI_Pulse and for
		/// non-slave EtherCAT axes; the other device types ignore it.
		/// </summary>
		public void HomeMoveStart(int axisNumber, int direction)
		{
			try
			{
				switch (deviceType)
				{
					case d.DevType.cEIP:
						// The cEIP call takes neither deviceID nor direction, only the axis ID.
						errorCode = CEDLL.SafeNativeMethods.cemHomeMoveStart(axisList[axisNumber].ID);
						ucLogView.log.Add(axisList[axisNumber].AxisName, "cemHomeMoveStart", errorCode);
						break;
					case d.DevType.PCI_Pulse:
						errorCode = CMDLL.SafeNativeMethods.cmmHomeMoveStart(axisList[axisNumber].ID, direction);
						ucLogView.log.Add(axisList[axisNumber].AxisName, "cmmHomeMoveStart", string.Format("direction = {0}",direction), errorCode);
						break;
					case d.DevType.RTEX:
						errorCode = WelredexRTEX.SafeNativeMethods.HomeMoveStart(deviceID, axisList[axisNumber].ID);
						ucLogView.log.Add(axisList[axisNumber].AxisName, "HomeMoveStart", string.Format("deviceID = {0}", deviceID), errorCode);
						break;
					case d.DevType.MLink3:
						errorCode = ZalbeRel.SafeNativeMethods.HomeMoveStart(deviceID, axisList[axisNumber].ID);
						ucLogView.log.Add(axisList[axisNumber].AxisName, "HomeMoveStart", string.Format("deviceID = {0}", deviceID), errorCode);
						break;
					case d.DevType.SSCNET3:
						errorCode = WelredexSSCNET3.SafeNativeMethods.HomeMoveStart(deviceID, axisList[axisNumber].ID);
						ucLogView.log.Add(axisList[axisNumber].AxisName, "HomeMoveStart", string.Format("deviceID = {0}", deviceID), errorCode);
						break;
					case d.DevType.MLink2:
						errorCode = WelredexMLink2.SafeNativeMethods.HomeMoveStart(deviceID, axisList[axisNumber].ID);
						ucLogView.log.Add(axisList[axisNumber].AxisName, "HomeMoveStart", string.Format("deviceID = {0}", deviceID), errorCode);
						break;
					case d.DevType.EtherCAT:
						// A non-slave axis is homed through the library call. A slave axis is
						// driven directly through its process data instead, and that branch never
						// assigns errorCode, so it keeps whatever value an earlier call left.
						if (!axisList[axisNumber].isSlave)
						{
							// Here errorCode is filled through the ref argument rather than
							// returned.
							TelmeTro.SafeNativeMethods.ecmHomeMot_MoveStart(deviceID, axisList[axisNumber].ID, direction, ref errorCode);
							ucLogView.log.Add(axisList[axisNumber].AxisName, "ecmHomeMot_MoveStart", string.Format("netID = {0}. direction = {1}", deviceID, direction), errorCode);
						}
						else
						{
							// The mode is written only when the mode reported in inPDO differs
							// from 6, so no extra write happens if the axis already reports it.
							if (axisList[axisNumber].inPDO.Modes_of_Operation_Display != 6)
							{
								axisList[axisNumber].outPDO.Modes_of_Operation=6;
								axisList[axisNumber].WriteOutPDO();
							}

							// Clearing 0x010 and writing first, then setting it and writing again,
							// makes the written control word go from cleared to set for that bit.
							// The low state must be written before the high one, or the bit would
							// only stay set.
							axisList[axisNumber].outPDO.Control_Word &= ~0x010;
							axisList[axisNumber].WriteOutPDO();
							// The 2 ms pause separates the write with the bit cleared from the
							// write with it set.
							System.Threading.Thread.Sleep(2);

							// 0x100 is cleared only in memory and goes out with the next write,
							// together with the set 0x010.
							axisList[axisNumber].outPDO.Control_Word &= ~0x100;

							axisList[axisNumber].outPDO.Control_Word |= 0x010;
							axisList[axisNumber].WriteOutPDO();
						}
						break;
					case d.DevType.RTEX_Pulse:
						// The pulse variants also pass the nodeID field, after deviceID.
						errorCode = WelredexRTEX.SafeNativeMethods.PmHomeMoveStart(deviceID, nodeID, axisList[axisNumber].ID);
						ucLogView.log.Add(axisList[axisNumber].AxisName, "PmHomeMoveStart", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode);
						break;
					case d.DevType.ML2_Pulse:
						errorCode = WelredexMLink2.SafeNativeMethods.PmHomeMoveStart(deviceID, nodeID, axisList[axisNumber].ID);
						ucLogView.log.Add(axisList[axisNumber].AxisName, "PmHomeMoveStart", string.Format("deviceID = {0}. nodeID = {1}", deviceID, nodeID), errorCode);
						break;
					case d.DevType.ML3_Pulse:
						errorCode = ZalbeRel.SafeNativeMethods.PmHomeMoveStart(deviceID, nodeID, axisList[axisNumber].ID);
						ucLogView.log.Add(axisList[axisNumber].AxisName, "PmHomeMoveStart", string.Format("deviceID = {0}. nodeID = {1}",deviceID,nodeID), errorCode);
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				ucLogView.log.Add(axisList[axisNumber].AxisName, "HomeMoveStart", ex);
			}
		}

		/// <summary>
		/// Sets the absolute home for one axis. Only RTEX, MLink3, SSCNET3 and MLink2 have a case;
		/// any other type does nothing.
		/// </summary>
		public void SetABSHome(int axisNumber)
		{
			try
			{
				switch (deviceType)
				{
					case d.DevType.RTEX:
						errorCode = WelredexRTEX.SafeNativeMethods.GnSetABSHome(deviceID, axisList[axisNumber].ID);
						ucLogView.log.Add(axisList[axisNumber].AxisName, "GnSetABSHome", string.Format("deviceID = {0}", deviceID), errorCode);
						break;
					case d.DevType.MLink3:
						errorCode = ZalbeRel.SafeNativeMethods.GnSetABSHome(deviceID, axisList[axisNumber].ID);
						ucLogView.log.Add(axisList[axisNumber].AxisName, "GnSetABSHome", string.Format("deviceID = {0}", deviceID), errorCode);
						break;
					case d.DevType.SSCNET3:
						errorCode = WelredexSSCNET3.SafeNativeMethods.GnSetABSHome(deviceID, axisList[axisNumber].ID);
						ucLogView.log.Add(axisList[axisNumber].AxisName, "GnSetABSHome", string.Format("deviceID = {0}", deviceID), errorCode);
						break;
					case d.DevType.MLink2:
						errorCode = WelredexMLink2.SafeNativeMethods.GnSetABSHome(deviceID, axisList[axisNumber].ID);
						ucLogView.log.Add(axisList[axisNumber].AxisName, "GnSetABSHome", string.Format("deviceID = {0}", deviceID), errorCode);
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				ucLogView.log.Add(axisList[axisNumber].AxisName, "SetAbsHome", ex);
			}
		}

		/// <summary>
		/// Starts list motion on lmIndex with a start mode fixed at 0 and the given axis mask.
		/// </summary>
		public void LmxStart(int axisMask)
		{
			try
			{
				// The mask is stored before the switch, so lmAxisMask keeps the new value even
				// when the device type has no case or the native call throws.
				lmAxisMask = axisMask;
				switch (deviceType)
				{
					case d.DevType.RTEX:
						errorCode = WelredexRTEX.SafeNativeMethods.LmxStart(deviceID, lmIndex, 0, lmAxisMask);
						ucLogView.log.Add(lmIndex.ToString(), "LmxStart", string.Format("deviceID = {0}. lmStartMode = 0. axisMask = {1}", deviceID, lmAxisMask), errorCode);
						break;
					case d.DevType.MLink3:
						errorCode = ZalbeRel.SafeNativeMethods.LmxStart(deviceID, lmIndex, 0, lmAxisMask);
						ucLogView.log.Add(lmIndex.ToString(), "LmxStart", string.Format("deviceID = {0}. lmStartMode = 0. axisMask = {1}", deviceID, lmAxisMask), errorCode);
						break;
					case d.DevType.SSCNET3:
						errorCode = WelredexSSCNET3.SafeNativeMethods.LmxStart(deviceID, lmIndex, 0, lmAxisMask);
						ucLogView.log.Add(lmIndex.ToString(), "LmxStart", string.Format("deviceID = {0}. lmStartMode = 0. axisMask = {1}", deviceID, lmAxisMask), errorCode);
						break;
					case d.DevType.MLink2:
						errorCode = WelredexMLink2.SafeNativeMethods.LmxStart(deviceID, lmIndex, 0, lmAxisMask);
						ucLogView.log.Add(lmIndex.ToString(), "LmxStart", string.Format("deviceID = {0}. lmStartMode = 0. axisMask = {1}", deviceID, lmAxisMask), errorCode);
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				ucLogView.log.Add(lmIndex.ToString(), "LmxStart", ex);
			}
		}

		/// <summary>
		/// Ends the list-motion session for lmIndex on the four network device types; other types
		/// do nothing.
		/// </summary>
		public void LmxEnd()
		{
			try
			{
				switch (deviceType)
				{
					case d.DevType.RTEX:
						errorCode = WelredexRTEX.SafeNativeMethods.LmxEnd(deviceID, lmIndex);
						ucLogView.log.Add(lmIndex.ToString(), "LmxEnd", string.Format("deviceID = {0}", deviceID), errorCode);
						break;
					case d.DevType.MLink3:
						errorCode = ZalbeRel.SafeNativeMethods.LmxEnd(deviceID, lmIndex);
						ucLogView.log.Add(lmIndex.ToString(), "LmxEnd", string.Format("deviceID = {0}", deviceID), errorCode);
						break;
					case d.DevType.SSCNET3:
						errorCode = WelredexSSCNET3.SafeNativeMethods.LmxEnd(deviceID, lmIndex);
						ucLogView.log.Add(lmIndex.ToString(), "LmxEnd", string.Format("deviceID = {0}", deviceID), errorCode);
						break;
					case d.DevType.MLink2:
						errorCode = WelredexMLink2.SafeNativeMethods.LmxEnd(deviceID, lmIndex);
						ucLogView.log.Add(lmIndex.ToString(), "LmxEnd", string.Format("deviceID = {0}", deviceID), errorCode);
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				ucLogView.log.Add(lmIndex.ToString(), "LmxEnd", ex);
			}
		}

		/// <summary>
		/// Reads one list-motion state, chosen by lmStatesId, into lmStatesVal. The native call
		/// writes the value through ref. If the device type has no case or an exception is caught,
		/// the caller's value comes back unchanged.
		/// </summary>
		public void LmxGetStates(int lmStatesId, ref int lmStatesVal)
		{
			try
			{
				switch (deviceType)
				{
					case d.DevType.RTEX:
						errorCode = WelredexRTEX.SafeNativeMethods.LmxGetStates(deviceID, lmIndex, lmStatesId, ref lmStatesVal);
						// The message is built after the call, so it records the value that was
						// returned, not the one passed in.
						ucLogView.log.Add(lmIndex.ToString(), "LmxGetStates", string.Format("deviceID = {0}. lmStatesId = {1}. lmStatesVal = {2}", deviceID, lmStatesId, lmStatesVal), errorCode,4);
						break;
					case d.DevType.MLink3:
						errorCode = ZalbeRel.SafeNativeMethods.LmxGetStates(deviceID, lmIndex, lmStatesId, ref lmStatesVal);
						ucLogView.log.Add(lmIndex.ToString(), "LmxGetStates", string.Format("deviceID = {0}. lmStatesId = {1}. lmStatesVal = {2}", deviceID, lmStatesId, lmStatesVal), errorCode,4);
						break;
					case d.DevType.SSCNET3:
						errorCode = WelredexSSCNET3.SafeNativeMethods.LmxGetStates(deviceID, lmIndex, lmStatesId, ref lmStatesVal);
						ucLogView.log.Add(lmIndex.ToString(), "LmxGetStates", string.Format("deviceID = {0}. lmStatesId = {1}. lmStatesVal = {2}", deviceID, lmStatesId, lmStatesVal), errorCode,4);
						break;
					case d.DevType.MLink2:
						errorCode = WelredexMLink2.SafeNativeMethods.LmxGetStates(deviceID, lmIndex, lmStatesId, ref lmStatesVal);
						ucLogView.log.Add(lmIndex.ToString(), "LmxGetStates", string.Format("deviceID = {0}. lmStatesId = {1}. lmStatesVal = {2}", deviceID, lmStatesId, lmStatesVal), errorCode,4);
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				// The exception is logged under lmIndex, and lmStatesVal may hold whatever the
				// native call wrote before it failed.
				ucLogView.log.Add(lmIndex.ToString(), "LmxGetStates", ex);
			}
		}
	}
}
