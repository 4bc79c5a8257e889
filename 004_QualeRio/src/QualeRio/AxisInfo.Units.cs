/*
 * Reads and writes an axis's unit distance and unit speed by switching on deviceType to the
 * matching native motion library, and keeps the last known values in the unitDistance and
 * unitSpeed fields. Each getter snapshots the cached value into a _f field and lets the native
 * call overwrite the field in place. It then logs at level 3 only when the value changed, while
 * setters log their writes at level 2 and update the cache only when the shared errorCode field
 * ends at 0. EtherCAT axes use master-side calls, or, when isSlave is set, CoE SDO accesses to the
 * slave at physAddr that are skipped while connectState is 0. Exceptions are logged and swallowed,
 * so both properties fall back to the cached value.
 */
using System;

namespace QualeRio
{
    public partial class AxisInfo: IDisposable
    {
		/// <summary>
		/// The backing field unitDistance serves as the cache and as the ref target that most
		/// native getters write into directly.
		/// </summary>
		public double UnitDistance
		{
			get {
				try
				{
					// The snapshot is needed because the native getters overwrite unitDistance in
					// place; comparing afterwards limits logging to real changes, e.g. 1000 read
					// as 500 logs once, and repeated reads of 500 log nothing.
					unitDistance_f = unitDistance;
					// A device type with no case leaves the field untouched, so the getter just
					// returns the cached value.
					switch (deviceType)
					{
						case d.DevType.PCI_Pulse: //CMore
							errorCode = CMDLL.SafeNativeMethods.cmmCfgGetUnitDist(axisID, ref unitDistance);
							if (unitDistance_f != unitDistance) ucLogView.log.Add(axisName, "cmmCfgGetUnitDist", string.Format("unitDistance = {0} → {1}", unitDistance_f, unitDistance), errorCode, 3);
							break;
						case d.DevType.cEIP: //CMore CE
							errorCode = CEDLL.SafeNativeMethods.cemCfgUnitDist_Get(axisID, ref unitDistance);
							if (unitDistance_f != unitDistance) ucLogView.log.Add(axisName, "cemCfgUnitDist_Get", string.Format("unitDistance = {0} → {1}", unitDistance_f, unitDistance), errorCode, 3);
							break;
						case d.DevType.RTEX:
							errorCode = WelredexRTEX.SafeNativeMethods.CfgGetUnitDist(deviceID, axisID, ref unitDistance);
							if (unitDistance_f != unitDistance) ucLogView.log.Add(axisName, "CfgGetUnitDist", string.Format("deviceID = {0}. unitDistance = {1} → {2}", deviceID, unitDistance_f, unitDistance), errorCode, 3);
							break;
						case d.DevType.MLink3:
							errorCode = ZalbeRel.SafeNativeMethods.CfgGetUnitDist(deviceID, axisID, ref unitDistance);
							if (unitDistance_f != unitDistance) ucLogView.log.Add(axisName, "CfgGetUnitDist", string.Format("deviceID = {0}. unitDistance = {1} → {2}", deviceID, unitDistance_f, unitDistance), errorCode, 3);
							break;
						case d.DevType.SSCNET3:
							errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetUnitDist(deviceID, axisID, ref unitDistance);
							if (unitDistance_f != unitDistance) ucLogView.log.Add(axisName, "CfgGetUnitDist", string.Format("deviceID = {0}. unitDistance = {1} → {2}", deviceID, unitDistance_f, unitDistance), errorCode, 3);
							break;
						case d.DevType.MLink2:
							errorCode = WelredexMLink2.SafeNativeMethods.CfgGetUnitDist(deviceID, axisID, ref unitDistance);
							if (unitDistance_f != unitDistance) ucLogView.log.Add(axisName, "CfgGetUnitDist", string.Format("deviceID = {0}. unitDistance = {1} → {2}", deviceID, unitDistance_f, unitDistance), errorCode, 3);
							break;
						case d.DevType.EtherCAT:
                            // The master path gets the value as the return value and the status
                            // through ref errorCode; the returned value is stored whatever
                            // errorCode is.
                            if (!isSlave)
                            {
                                unitDistance = TelmeTro.SafeNativeMethods.ecmSxCfg_GetUnitDist(deviceID, axisID, ref errorCode);
                                if (unitDistance_f != unitDistance) ucLogView.log.Add(axisName, "ecmSxCfg_GetUnitDist", string.Format("netID = {0}. unitDistance = {1} → {2}", deviceID, unitDistance_f, unitDistance), errorCode, 3);
                            }
							else
							{
								// While connectState is 0 no SDO read is tried and the cached
								// value is returned; errorCode keeps whatever it held from the
								// previous call.
								if (connectState == 0) break;
								// errorCode is cleared because only some servo types issue a read;
								// for any other type errorCode stays 0 and value stays 0, so
								// unitDistance becomes 0.
								int value = 0; errorCode = 0;
								// On slave axes nodeID is read as an Item.ServoType.
								switch ((Item.ServoType)nodeID)
								{
									case Item.ServoType.ETS_MC02P:
										// indexOnSlave 0 selects object 0x2001 and any other
										// channel selects 0x2011; subindex 1 holds the unit
										// distance, and the result arrives as an int.
										TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, indexOnSlave == 0 ? 0x2001 : 0x2011, 1, 0, 2, ref value, ref errorCode, 0);
										break;
									default: break;
								}

                                // Error -5020 sets connectState to 0, so later reads and writes of
                                // these settings skip the slave while it stays 0.
                                if (errorCode == -5020) connectState = 0;
								// On a failed read the cached value is kept, so nothing changes
								// and nothing is logged below.
								if (errorCode == 0) unitDistance = value;
								if (unitDistance_f != unitDistance) ucLogView.log.Add(axisName, "ecSlv_ReadCoeSdo", string.Format("netID = {0}. channel = {1}, index = {2}, subInde = 1, unitDistance = {3} → {4}", deviceID, indexOnSlave, (indexOnSlave == 0 ? 0x2001 : 0x2011), unitDistance_f, unitDistance), errorCode, 3);
							}
							break;
						case d.DevType.ML2_Pulse:
							errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetUnitDist(deviceID, nodeID, axisID, ref unitDistance);
							if (unitDistance_f != unitDistance) ucLogView.log.Add(axisName, "PmCfgGetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance = {2} → {3}", deviceID, nodeID, unitDistance_f, unitDistance), errorCode, 3);
							break;
						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetUnitDist(deviceID, nodeID, axisID, ref unitDistance);
							if (unitDistance_f != unitDistance) ucLogView.log.Add(axisName, "PmCfgGetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance = {2} → {3}", deviceID, nodeID, unitDistance_f, unitDistance), errorCode, 3);
							break;
						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetUnitDist(deviceID, nodeID, axisID, ref unitDistance);
							if (unitDistance_f != unitDistance) ucLogView.log.Add(axisName, "PmCfgGetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance = {2} → {3}", deviceID, nodeID, unitDistance_f, unitDistance), errorCode, 3);
							break;
					}
				}
				catch (Exception ex){ ucLogView.log.Add(axisName, "UnitDistance_Get", ex); }
				// Also reached after a caught exception, returning whatever the field holds at
				// that point.
				return unitDistance;
			}
			// Every branch except the EtherCAT slave path logs the write attempt at level 2,
			// whatever its result.
			set
			{
				try
				{
					switch (deviceType)
					{
						case d.DevType.PCI_Pulse: //CMore
							errorCode = CMDLL.SafeNativeMethods.cmmCfgSetUnitDist(axisID, value);
							ucLogView.log.Add(axisName, "cmmCfgSetUnitDist", string.Format("unitDistance = {0}", value), errorCode, 2);
							break;
						case d.DevType.cEIP: //CMore CE
							errorCode = CEDLL.SafeNativeMethods.cemCfgUnitDist_Set(axisID, value);
							ucLogView.log.Add(axisName, "cemCfgUnitDist_Set", string.Format("unitDistance = {0}", value), errorCode, 2);
							break;
						case d.DevType.RTEX:
							errorCode = WelredexRTEX.SafeNativeMethods.CfgSetUnitDist(deviceID, axisID, value);
							ucLogView.log.Add(axisName, "CfgSetUnitDist", string.Format("deviceID = {0}. unitDistance = {1}", deviceID, value), errorCode, 2);
							break;
						case d.DevType.MLink3:
							errorCode = ZalbeRel.SafeNativeMethods.CfgSetUnitDist(deviceID, axisID, value);
							ucLogView.log.Add(axisName, "CfgSetUnitDist", string.Format("deviceID = {0}. unitDistance = {1}", deviceID, value), errorCode, 2);
							break;
						case d.DevType.SSCNET3:
							errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetUnitDist(deviceID, axisID, value);
							ucLogView.log.Add(axisName, "CfgSetUnitDist", string.Format("deviceID = {0}. unitDistance = {1}", deviceID, value), errorCode, 2);
							break;
						case d.DevType.MLink2:
							errorCode = WelredexMLink2.SafeNativeMethods.CfgSetUnitDist(deviceID, axisID, value);
							ucLogView.log.Add(axisName, "CfgSetUnitDist", string.Format("deviceID = {0}. unitDistance = {1}", deviceID, value), errorCode, 2);
							break;
						case d.DevType.EtherCAT:
                            if (!isSlave)
                            {
                                // Unlike most branches, the status comes back through ref
                                // errorCode, not as the return value.
                                TelmeTro.SafeNativeMethods.ecmSxCfg_SetUnitDist(deviceID, axisID, value, ref errorCode);
                                ucLogView.log.Add(axisName, "ecmSxCfg_SetUnitDist", string.Format("netID = {0}. unitDistance = {1}", deviceID, value), errorCode, 2);
                            }
							else
							{
								// Returning here skips the cache update at the end, so the
								// property keeps its old value and nothing is logged.
								if (connectState == 0) return;
								// The SDO value is an int, so the double is truncated: 2.7 is
								// written as 2, while on success the cache below stores 2.7 until
								// the next read replaces it with 2.
								int v = (int)value;
								TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, indexOnSlave == 0 ? 0x2001 : 0x2011, 1, 0, 2, ref v, ref errorCode, 3);
								// Same -5020 handling as in the getter: later slave accesses are
								// skipped while connectState is 0.
								if (errorCode == -5020) connectState = 0;
							}
							break;
						case d.DevType.ML2_Pulse:
							errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetUnitDist(deviceID, nodeID, axisID, value);
							ucLogView.log.Add(axisName, "PmCfgSetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance = {2}", deviceID, nodeID, value), errorCode, 2);
							break;
						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetUnitDist(deviceID, nodeID, axisID, value);
							ucLogView.log.Add(axisName, "PmCfgSetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance = {2}", deviceID, nodeID, value), errorCode, 2);
							break;
						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetUnitDist(deviceID, nodeID, axisID, value);
							ucLogView.log.Add(axisName, "PmCfgSetUnitDist", string.Format("deviceID = {0}. nodeID = {1}. unitDistance = {2}", deviceID, nodeID, value), errorCode, 2);
							break;
					}
					// Caching depends on the shared errorCode. A device type with no case leaves
					// errorCode from the previous call, so an earlier success lets the new value
					// be cached with no device write. An exception from a native call skips this
					// line.
					if (errorCode == 0) unitDistance = value;
				}
				catch (Exception ex){ ucLogView.log.Add(axisName, "UnitDistance_Set", ex); }
			}
		}
		/// <summary>
		/// Same structure as UnitDistance for the unit speed setting; on EtherCAT slaves it uses
		/// subindex 2 of the same CoE object.
		/// </summary>
		public double UnitSpeed
		{
			get {
				try
				{
					// Snapshot before the native call overwrites unitSpeed, so only real changes
					// are logged.
					unitSpeed_f = unitSpeed;
					switch (deviceType)
					{
						case d.DevType.PCI_Pulse: //CMore
							errorCode = CMDLL.SafeNativeMethods.cmmCfgGetUnitSpeed(axisID, ref unitSpeed);
							if (unitSpeed_f != unitSpeed) ucLogView.log.Add(axisName, "cmmCfgGetUnitSpeed", string.Format("unitSpeed = {0} → {1}", unitSpeed_f, unitSpeed), errorCode, 3);
							break;
						case d.DevType.cEIP: //CMore CE
							errorCode = CEDLL.SafeNativeMethods.cemCfgUnitSpeed_Get(axisID, ref unitSpeed);
							if (unitSpeed_f != unitSpeed) ucLogView.log.Add(axisName, "cemCfgUnitSpeed_Get", string.Format("unitSpeed = {0} → {1}", unitSpeed_f, unitSpeed), errorCode, 3);
							break;
						case d.DevType.RTEX:
							errorCode = WelredexRTEX.SafeNativeMethods.CfgGetUnitSpeed(deviceID, axisID, ref unitSpeed);
							if (unitSpeed_f != unitSpeed) ucLogView.log.Add(axisName, "CfgGetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1} → {2}", deviceID, unitSpeed_f, unitSpeed), errorCode, 3);
							break;
						case d.DevType.MLink3:
							errorCode = ZalbeRel.SafeNativeMethods.CfgGetUnitSpeed(deviceID, axisID, ref unitSpeed);
							if (unitSpeed_f != unitSpeed) ucLogView.log.Add(axisName, "CfgGetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1} → {2}", deviceID, unitSpeed_f, unitSpeed), errorCode, 3);
							break;
						case d.DevType.SSCNET3:
							errorCode = WelredexSSCNET3.SafeNativeMethods.CfgGetUnitSpeed(deviceID, axisID, ref unitSpeed);
							if (unitSpeed_f != unitSpeed) ucLogView.log.Add(axisName, "CfgGetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1} → {2}", deviceID, unitSpeed_f, unitSpeed), errorCode, 3);
							break;
						case d.DevType.MLink2:
							errorCode = WelredexMLink2.SafeNativeMethods.CfgGetUnitSpeed(deviceID, axisID, ref unitSpeed);
							if (unitSpeed_f != unitSpeed) ucLogView.log.Add(axisName, "CfgGetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1} → {2}", deviceID, unitSpeed_f, unitSpeed), errorCode, 3);
							break;
						case d.DevType.EtherCAT:
							// The master path returns the speed directly and reports status
							// through ref errorCode; the result is stored regardless of errorCode.
							if (!isSlave)
							{
								unitSpeed = TelmeTro.SafeNativeMethods.ecmSxCfg_GetUnitSpeed(deviceID, axisID, ref errorCode);
								if (unitSpeed_f != unitSpeed) ucLogView.log.Add(axisName, "ecmSxCfg_GetUnitSpeed", string.Format("netID = {0}. unitSpeed = {1} → {2}", deviceID, unitSpeed_f, unitSpeed), errorCode, 3);
							}
							else
							{
								// No SDO read while connectState is 0; the cached speed is
								// returned.
								if (connectState == 0) break;
								// Cleared so that servo types without a read leave errorCode 0,
								// which sets unitSpeed to 0.
								int value = 0; errorCode = 0;
								switch ((Item.ServoType)nodeID)
								{
									case Item.ServoType.ETS_MC02P:
										// Subindex 2 of object 0x2001 for channel 0, or 0x2011 for
										// any other channel.
										TelmeTro_ref.ecSlv_ReadCoeSdo(deviceID, physAddr, indexOnSlave == 0 ? 0x2001 : 0x2011, 2, 0, 2, ref value, ref errorCode, 0);
										break;
									default: break;
								}
								// -5020 disables further slave accesses by setting connectState to
								// 0.
								if (errorCode == -5020) connectState = 0;
								// A failed read leaves the cached speed in place, so no change is
								// logged.
								if (errorCode == 0) unitSpeed = value;
								if (unitSpeed_f != unitSpeed) ucLogView.log.Add(axisName, "ecSlv_ReadCoeSdo", string.Format("netID = {0}. channel = {1}, index = {2}, subInde = 2, unitSpeed = {3} → {4}", deviceID, indexOnSlave, (indexOnSlave == 0 ? 0x2001 : 0x2011), unitSpeed_f, unitSpeed), errorCode, 3);
							}
							break;
						case d.DevType.ML2_Pulse:
							errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetUnitSpeed(deviceID, nodeID, axisID, ref unitSpeed);
							if (unitSpeed_f != unitSpeed) ucLogView.log.Add(axisName, "PmCfgGetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed = {2} → {3}", deviceID, nodeID, unitSpeed_f, unitSpeed), errorCode, 3);
							break;
						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetUnitSpeed(deviceID, nodeID, axisID, ref unitSpeed);
							if (unitSpeed_f != unitSpeed) ucLogView.log.Add(axisName, "PmCfgGetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed = {2} → {3}", deviceID, nodeID, unitSpeed_f, unitSpeed), errorCode, 3);
							break;
						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetUnitSpeed(deviceID, nodeID, axisID, ref unitSpeed);
							if (unitSpeed_f != unitSpeed) ucLogView.log.Add(axisName, "PmCfgGetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed = {2} → {3}", deviceID, nodeID, unitSpeed_f, unitSpeed), errorCode, 3);
							break;
					}
				}
				catch (Exception ex) { ucLogView.log.Add(axisName, "UniSpeed_Get", ex); }
				// Returned also after a caught exception, giving the cached speed.
				return unitSpeed;
			}
			set
			{
				try
				{
					switch (deviceType)
					{
						case d.DevType.PCI_Pulse: //CMore
							errorCode = CMDLL.SafeNativeMethods.cmmCfgSetUnitSpeed(axisID, value);
							ucLogView.log.Add(axisName, "cmmCfgSetUnitSpeed", string.Format("unitSpeed = {0}", value), errorCode, 2);
							break;
						case d.DevType.cEIP: //CMore CE
							errorCode = CEDLL.SafeNativeMethods.cemCfgUnitSpeed_Set(axisID, value);
							ucLogView.log.Add(axisName, "cemCfgUnitSpeed_Set", string.Format("unitSpeed = {0}", value), errorCode, 2);
							break;
						case d.DevType.RTEX:
							errorCode = WelredexRTEX.SafeNativeMethods.CfgSetUnitSpeed(deviceID, axisID, value);
							ucLogView.log.Add(axisName, "CfgSetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1}", deviceID, value), errorCode, 2);
							break;
						case d.DevType.MLink3:
							errorCode = ZalbeRel.SafeNativeMethods.CfgSetUnitSpeed(deviceID, axisID, value);
							ucLogView.log.Add(axisName, "CfgSetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1}", deviceID, value), errorCode, 2);
							break;
						case d.DevType.SSCNET3:
							errorCode = WelredexSSCNET3.SafeNativeMethods.CfgSetUnitSpeed(deviceID, axisID, value);
							ucLogView.log.Add(axisName, "CfgSetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1}", deviceID, value), errorCode, 2);
							break;
						case d.DevType.MLink2:
							errorCode = WelredexMLink2.SafeNativeMethods.CfgSetUnitSpeed(deviceID, axisID, value);
							ucLogView.log.Add(axisName, "CfgSetUnitSpeed", string.Format("deviceID = {0}. unitSpeed = {1}", deviceID, value), errorCode, 2);
							break;
						case d.DevType.EtherCAT:
							if (!isSlave)
							{
                                TelmeTro.SafeNativeMethods.ecmSxCfg_SetUnitSpeed(deviceID, axisID, value, ref errorCode);
								ucLogView.log.Add(axisName, "ecmSxCfg_SetUnitSpeed", string.Format("netID = {0}. unitSpeed = {1}", deviceID, value), errorCode, 2);
							}
							else
							{
								// An early return skips the cache update and the log, leaving
								// unitSpeed unchanged.
								if (connectState == 0) return;
								// Truncated to int for the SDO write, e.g. 12.9 is written as 12
								// while the cache stores 12.9 on success.
								int v = (int)value;
								TelmeTro_ref.ecSlv_WriteCoeSdo(deviceID, physAddr, indexOnSlave == 0 ? 0x2001 : 0x2011, 2, 0, 2, ref v, ref errorCode, 3);
								// A -5020 error sets connectState to 0, so the slave is skipped
								// afterwards.
								if (errorCode == -5020) connectState = 0;
							}
							break;
						case d.DevType.ML2_Pulse:
							errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetUnitSpeed(deviceID, nodeID, axisID, value);
							ucLogView.log.Add(axisName, "PmCfgSetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed = {2}", deviceID, nodeID, value), errorCode, 2);
							break;
						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetUnitSpeed(deviceID, nodeID, axisID, value);
							ucLogView.log.Add(axisName, "PmCfgSetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed = {2}", deviceID, nodeID, value), errorCode, 2);
							break;
						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetUnitSpeed(deviceID, nodeID, axisID, value);
							ucLogView.log.Add(axisName, "PmCfgSetUnitSpeed", string.Format("deviceID = {0}. nodeID = {1}. unitSpeed = {2}", deviceID, nodeID, value), errorCode, 2);
							break;
					}
					// As with UnitDistance, the result depends on the shared errorCode, so a
					// device type with no case can cache the value based on an earlier call's
					// status.
					if (errorCode == 0)
					{
						unitSpeed = value;
					}
				}
				catch (Exception ex) { ucLogView.log.Add(axisName, "UniSpeed_Set", ex); }
			}
		}
	}
}
