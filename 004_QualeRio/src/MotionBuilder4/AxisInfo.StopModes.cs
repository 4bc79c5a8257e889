/*
 * Exposes per-axis stop-mode, in-position, input-filter and alarm-logic settings as properties
 * that read and write the motion controller through the native library picked by deviceType. Each
 * getter copies the cached field into its matching _f field, refreshes the cache from the device,
 * logs at level 2 only when the value changed, and returns the cache. A device type without a case
 * returns the cache untouched. Each setter writes to the device for a handled type, logs the call
 * at level 1, and updates the cache only when the shared errorCode field is 0 afterwards.
 * Exceptions inside the try blocks are logged with code 100 at level 0 instead of being rethrown.
 */
using System;

namespace MotionBuilder4
{
	// 축의 설정정보(Device 정보, 축이름 등)
	public partial class AxisInfo
	{
		/// <summary>
		/// Software-limit stop mode, handled only for EtherCAT. Any other device type neither reads
		/// nor writes the device and only sees the cached softLimitStopMode.
		/// </summary>
		public bool SoftLimitStopMode
		{
			get
			{
				try
				{
					// Snapshot the cache before the device read so a change can be detected and
					// logged as old → new, for example 0 → 1.
					softLimitStopMode_f = softLimitStopMode;

					switch (deviceType)
					{
						case d.DevType.EtherCAT:
							// On EtherCAT the property value is the return value and the error
							// code comes back through the ref parameter. This is the reverse of
							// the pulse libraries below, which return the error code. The cache is
							// overwritten here whatever errorCode reports.
							softLimitStopMode = TelmeTro.SafeNativeMethods.ecmSxCfg_GetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_SWL_STOP_MODE, ref errorCode);
							// Logs only on change, so repeated polling of an unchanged value
							// writes nothing to the log.
							if (softLimitStopMode_f != softLimitStopMode)
								ucLogView.sLog.Add(axisName, "ecmSxCfg_GetMioProp", $"netID = {deviceID}. propID = ecmMPID_SWL_STOP_MODE. propVal = {softLimitStopMode_f} → {softLimitStopMode}", errorCode, 2);
							break;
					}
				}
				catch (Exception ex)
				{
					// A failing native call or other exception is logged and swallowed, and the
					// getter falls through to return whatever the cache held at that point.
					ucLogView.sLog.Add(axisName, "MioState_Get(ecmMPID_SWL_STOP_MODE)", ex.Message.ToString(), 100, 0);
				}

				// Only an exact 1 maps to true. Values such as 0, 2 or -1 all read as false.
				return (softLimitStopMode == 1) ? true : false;
			}
			set
			{
				try
				{
					switch (deviceType)
					{
						case d.DevType.EtherCAT:
							// The bool goes to the device as 1 or 0, and errorCode is filled
							// through the ref parameter rather than returned.
							TelmeTro.SafeNativeMethods.ecmSxCfg_SetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_SWL_STOP_MODE, (value == true) ? 1 : 0, ref errorCode);
							// Setter calls are logged at level 1 whether they succeeded or not,
							// with errorCode attached so failures can be told apart in the log.
							ucLogView.sLog.Add(axisName, "ecmSxCfg_SetMioProp", string.Format("netID = {0}. propID = ecmMPID_SWL_STOP_MODE. propVal = {1}",
																							 deviceID, (value == true) ? 1 : 0), errorCode, 1);
							break;
					}

					// 오류가 없을 경우 값 저장
					if (errorCode == 0)
					{
						// The cache follows the device only after a zero errorCode. For a device
						// type with no case, errorCode keeps whatever the last call left in it. If
						// that earlier value was 0, the cache changes even though nothing was
						// written to the device.
						softLimitStopMode = (value == true) ? 1 : 0;
					}
				}
				catch (Exception ex)
				{
					ucLogView.sLog.Add(axisName, "MioState_Set(ecmMPID_SWL_STOP_MODE)", ex.Message.ToString(), 100, 0);
				}
			}
		}
		/// <summary>
		/// Alarm stop mode, using the same EtherCAT-only read, cache and log pattern as
		/// SoftLimitStopMode but with the ALM_STOP_MODE property ID.
		/// </summary>
		public bool AlarmStopMode
		{
			get
			{
				try
				{
					alarmStopMode_f = alarmStopMode;

					switch (deviceType)
					{
						case d.DevType.EtherCAT:
							// Value comes from the return and the error code from the ref, and the
							// cache is replaced unconditionally.
							alarmStopMode = TelmeTro.SafeNativeMethods.ecmSxCfg_GetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_ALM_STOP_MODE, ref errorCode);
							if (alarmStopMode_f != alarmStopMode)
								ucLogView.sLog.Add(axisName, "ecmSxCfg_GetMioProp", $"netID = {deviceID}. propID = ecmMPID_ALM_STOP_MODE. propVal = {alarmStopMode_f} → {alarmStopMode}", errorCode, 2);
							break;
					}
				}
				catch (Exception ex)
				{
					ucLogView.sLog.Add(axisName, "MioState_Get(ecmMPID_ALM_STOP_MODE)", ex.Message.ToString(), 100, 0);
				}

				// As with the soft-limit mode, only an exact 1 reads as true.
				return (alarmStopMode == 1) ? true : false;
			}
			set
			{
				try
				{
					switch (deviceType)
					{
						case d.DevType.EtherCAT:
							TelmeTro.SafeNativeMethods.ecmSxCfg_SetMioProp(deviceID, axisID, TelmeTro.SafeNativeMethods.EEcmMioPropId.ecmMPID_ALM_STOP_MODE, (value == true) ? 1 : 0, ref errorCode);
							ucLogView.sLog.Add(axisName, "ecmSxCfg_SetMioProp", string.Format("netID = {0}. propID = ecmMPID_ALM_STOP_MODE. propVal = {1}",
																							 deviceID, (value == true) ? 1 : 0), errorCode, 1);
							break;
					}

					// 오류가 없을 경우 값 저장
					if (errorCode == 0)
					{
						// Stored as 1 or 0 so the next getter comparison against the device value
						// matches when nothing changed.
						alarmStopMode = (value == true) ? 1 : 0;
					}
				}
				catch (Exception ex)
				{
					ucLogView.sLog.Add(axisName, "MioState_Set(ecmMPID_ALM_STOP_MODE)", ex.Message.ToString(), 100, 0);
				}
			}
		}

		// [PULSE] Inposition신호 사용할지 여부 설정(로직방식은 Low[0], High[1])
		public bool Logic_INP
		{
			// Five pulse-type device families are handled here and EtherCAT is not among them. On
			// an EtherCAT axis this getter returns the cached logic_INP without any device read.
			get
			{
				try
				{
					logic_INP_f = logic_INP;

					switch (deviceType)
					{
						case d.DevType.PCI_Pulse:
							// The pulse libraries return the error code and deliver the property
							// value into logic_INP through ref, so the cache is the receiving
							// variable itself.
							errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(axisID, (int)CMDLL.SafeNativeMethods.MIO_PROP_ID.cmINP_LOGIC, ref logic_INP);
							if (logic_INP_f != logic_INP)
								ucLogView.sLog.Add(axisName, "cmmCfgGetMioProperty", $"propID = cmINP_LOGIC. propVal = {logic_INP_f} → {logic_INP}", errorCode, 2);
							break;

						case d.DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Get(axisID, (int)CEDLL.SafeNativeMethods.MIO_PROP_ID.cemINP_LOGIC, ref logic_INP);
							if (logic_INP_f != logic_INP)
								ucLogView.sLog.Add(axisName, "cmmCfgGetMioProperty", $"propID = cemINP_LOGIC. propVal = {logic_INP_f} → {logic_INP}", errorCode, 2);
							break;

						case d.DevType.ML2_Pulse:
							// The ML2, ML3 and RTEX libraries address the axis by deviceID and
							// nodeID as well as axisID, while the PCI and cEIP calls take axisID
							// alone.
							errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.SafeNativeMethods.PmEnumPropID.INP_LOGIC, ref logic_INP);
							if (logic_INP_f != logic_INP)
								ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_INP_LOGIC. propVal = {logic_INP_f} → {logic_INP}", errorCode, 2);
							break;

						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.SafeNativeMethods.PmEnumPropID.INP_LOGIC, ref logic_INP);
							if (logic_INP_f != logic_INP)
								ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_INP_LOGIC. propVal = {logic_INP_f} → {logic_INP}", errorCode, 2);
							break;
						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.SafeNativeMethods.PmEnumPropID.INP_LOGIC, ref logic_INP);
							if (logic_INP_f != logic_INP)
								ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_INP_LOGIC. propVal = {logic_INP_f} → {logic_INP}", errorCode, 2);
							break;
					}
				}
				catch (Exception ex)
				{
					ucLogView.sLog.Add(axisName, "MioState_Get(Inp_Logic)", ex.Message.ToString(), 100, 0);
				}

				// logic_INP is an int, so the same exact-1 rule turns it into the bool seen by
				// callers.
				return (logic_INP == 1) ? true : false;
			}
			set
			{
				try
				{
					switch (deviceType)
					{
						case d.DevType.PCI_Pulse:
							// Each pulse library returns its error code directly, so errorCode is
							// reassigned on every handled branch before the success check below.
							errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(axisID, (int)CMDLL.SafeNativeMethods.MIO_PROP_ID.cmINP_LOGIC, (value == true) ? 1 : 0);
							ucLogView.sLog.Add(axisName, "cmmCfgSetMioProperty", string.Format("propID = cmINP_LOGIC. propVal = {0}", (value == true) ? 1 : 0), errorCode, 1);
							break;

						case d.DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Set(axisID, (int)CEDLL.SafeNativeMethods.MIO_PROP_ID.cemINP_LOGIC, (value == true) ? 1 : 0);
							ucLogView.sLog.Add(axisName, "cemCfgMioProperty_Set", string.Format("propID = cemINP_LOGIC. propVal = {0}", (value == true) ? 1 : 0), errorCode, 1);
							break;

						case d.DevType.ML2_Pulse:
							errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.SafeNativeMethods.PmEnumPropID.INP_LOGIC, (value == true) ? 1 : 0);
							ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_LOGIC. propVal = {2}",
																							 deviceID, nodeID, (value == true) ? 1 : 0), errorCode, 1);
							break;

						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.SafeNativeMethods.PmEnumPropID.INP_LOGIC, (value == true) ? 1 : 0);
							ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_LOGIC. propVal = {2}",
																							 deviceID, nodeID, (value == true) ? 1 : 0), errorCode, 1);
							break;

						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.SafeNativeMethods.PmEnumPropID.INP_LOGIC, (value == true) ? 1 : 0);
							ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_INP_LOGIC. propVal = {2}",
																							 deviceID, nodeID, (value == true) ? 1 : 0), errorCode, 1);
							break;
					}

					// 오류가 없을 경우 값 저장
					if (errorCode == 0)
					{
						// On EtherCAT, errorCode is not touched by this setter, so the cache
						// update depends on the previous call's result.
						logic_INP = (value == true) ? 1 : 0;
					}
				}
				catch (Exception ex)
				{
					ucLogView.sLog.Add(axisName, "MioState_Set(Inp_Logic)", ex.Message.ToString(), 100, 0);
				}
			}
		}

		/// <summary>
		/// The enable flag and the range are fetched and stored by one EtherCAT call pair, so
		/// reading either property refreshes both cached fields.
		/// </summary>
		public bool MasterInpositionEnable
		{
			get
			{
				try
				{
					masterInpositionEnable_f = masterInpositionEnable;

					switch (deviceType)
					{
						case d.DevType.EtherCAT:
							// Both refs are refreshed together. The log reports a change only in
							// the enable flag, with the range shown for context.
							TelmeTro.SafeNativeMethods.ecmSxCfg_GetMastInp(deviceID, axisID, ref masterInpositionEnable, ref masterInpositionRange, ref errorCode);
							if (masterInpositionEnable_f != masterInpositionEnable)
								ucLogView.sLog.Add(axisName, "ecmSxCfg_GetMastInp", $"netID = {deviceID}. axisID = {axisID}. masterInpositionEnable = {masterInpositionEnable_f} → {masterInpositionEnable}. masterInpositionRange = {masterInpositionRange}", errorCode, 2);
							break;
					}
				}
				catch (Exception ex)
				{
					ucLogView.sLog.Add(axisName, "ecmSxCfg_GetMastInp", ex.Message.ToString(), 100, 0);
				}

				// Returned as the native bool directly, with no 0/1 conversion as the int-backed
				// properties need.
				return masterInpositionEnable;
			}
			set
			{
				try
				{
					switch (deviceType)
					{
						case d.DevType.EtherCAT:
							// Sends the new flag together with the cached masterInpositionRange,
							// so the device range is set to whatever the cache currently holds. If
							// the cache may be out of date, read MasterInpositionRange first, or
							// the device range is replaced by the stale value.
							TelmeTro.SafeNativeMethods.ecmSxCfg_SetMastInp(deviceID, axisID, value, masterInpositionRange, ref errorCode);
							ucLogView.sLog.Add(axisName, "ecmSxCfg_SetMastInp", string.Format("netID = {0}. axisID = {1}. masterInpositionEnable = {2} masterInpositionRange = {3}",
																							 deviceID, axisID, value, masterInpositionRange), errorCode, 1);
							break;
					}

					// 오류가 없을 경우 값 저장
					if (errorCode == 0)
					{
						// Only the flag is cached here. The range cache is left as it was, because
						// it was only passed through.
						masterInpositionEnable = value;
					}
				}
				catch (Exception ex)
				{
					ucLogView.sLog.Add(axisName, "ecmSxCfg_SetMastInp", ex.Message.ToString(), 100, 0);
				}
			}
		}

		/// <summary>
		/// Range half of the shared in-position pair, EtherCAT only. Other device types return the
		/// cached value.
		/// </summary>
		public double MasterInpositionRange
		{
			get
			{
				try
				{
					masterInpositionRange_f = masterInpositionRange;

					switch (deviceType)
					{
						case d.DevType.EtherCAT:
							TelmeTro.SafeNativeMethods.ecmSxCfg_GetMastInp(deviceID, axisID, ref masterInpositionEnable, ref masterInpositionRange, ref errorCode);
							// Doubles are compared exactly, so any difference, even in the last
							// bit, counts as a change and is logged.
							if (masterInpositionRange_f != masterInpositionRange)
								ucLogView.sLog.Add(axisName, "ecmSxCfg_GetMastInp", $"netID = {deviceID}. axisID = {axisID}. masterInpositionEnable = {masterInpositionEnable}. masterInpositionRange = {masterInpositionRange_f} → {masterInpositionRange}", errorCode, 2);
							break;
					}
				}
				catch (Exception ex)
				{
					ucLogView.sLog.Add(axisName, "ecmSxCfg_GetMastInp", ex.Message.ToString(), 100, 0);
				}

				return masterInpositionRange;
			}
			set
			{
				try
				{
					switch (deviceType)
					{
						case d.DevType.EtherCAT:
							// Mirror of the enable setter: it sends the cached enable flag with
							// the new range. For example, a cached enable of true and a value of
							// 0.5 writes the pair (true, 0.5).
							TelmeTro.SafeNativeMethods.ecmSxCfg_SetMastInp(deviceID, axisID, masterInpositionEnable, value, ref errorCode);
							ucLogView.sLog.Add(axisName, "ecmSxCfg_SetMastInp", string.Format("netID = {0}. axisID = {1}. masterInpositionEable = {2} masterInpositionRange = {3}",
																							 deviceID, axisID, masterInpositionEnable, value), errorCode, 1);
							break;
					}

					// 오류가 없을 경우 값 저장
					if (errorCode == 0)
					{
						// The range is cached only on success, and the enable flag cache is
						// unchanged.
						masterInpositionRange = value;
					}
				}
				catch (Exception ex)
				{
					ucLogView.sLog.Add(axisName, "ecmSxCfg_SetMastInp", ex.Message.ToString(), 100, 0);
				}
			}
		}

		// FilterEnable 설정
		public bool Logic_FilterEnable
		{
			// Input filter enable for the same five pulse device families as Logic_INP. Its cached
			// field is an int holding 0 or 1.
			get
			{
				try
				{
					logic_FilterEnable_f = logic_FilterEnable;

					switch (deviceType)
					{
						case d.DevType.PCI_Pulse:
							// Filter calls take no property ID. The library fills
							// logic_FilterEnable through ref and returns the error code.
							errorCode = CMDLL.SafeNativeMethods.cmmCfgGetFilter(axisID, ref logic_FilterEnable);
							if (logic_FilterEnable_f != logic_FilterEnable)
								ucLogView.sLog.Add(axisName, "cmmCfgGetFilter", $"enable = {logic_FilterEnable_f} → {logic_FilterEnable}", errorCode, 2);
							break;

						case d.DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemCfgFilter_Get(axisID, ref logic_FilterEnable);
							if (logic_FilterEnable_f != logic_FilterEnable)
								ucLogView.sLog.Add(axisName, "cemCfgFilter_Get", $"enable = {logic_FilterEnable_f} → {logic_FilterEnable}", errorCode, 2);
							break;

						case d.DevType.ML2_Pulse:
							errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetFilter(deviceID, nodeID, axisID, ref logic_FilterEnable);
							if (logic_FilterEnable_f != logic_FilterEnable)
								ucLogView.sLog.Add(axisName, "PmCfgGetFilter", $"deviceID = {deviceID}. nodeID = {nodeID}. enable = {logic_FilterEnable_f} → {logic_FilterEnable}", errorCode, 2);
							break;

						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetFilter(deviceID, nodeID, axisID, ref logic_FilterEnable);
							if (logic_FilterEnable_f != logic_FilterEnable)
								ucLogView.sLog.Add(axisName, "PmCfgGetFilter", $"deviceID = {deviceID}. nodeID = {nodeID}. enable = {logic_FilterEnable_f} → {logic_FilterEnable}", errorCode, 2);
							break;
						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetFilter(deviceID, nodeID, axisID, ref logic_FilterEnable);
							if (logic_FilterEnable_f != logic_FilterEnable)
								ucLogView.sLog.Add(axisName, "PmCfgGetFilter", $"deviceID = {deviceID}. nodeID = {nodeID}. enable = {logic_FilterEnable_f} → {logic_FilterEnable}", errorCode, 2);
							break;
					}
				}
				catch (Exception ex)
				{
					ucLogView.sLog.Add(axisName, "FilterEnable_Get", ex.Message.ToString(), 100, 0);
				}

				// An exact 1 means enabled, and any other stored value reads as disabled.
				return (logic_FilterEnable == 1) ? true : false;
			}
			set
			{
				try
				{
					switch (deviceType)
					{
						case d.DevType.PCI_Pulse:
							// The enable flag is passed as 1 or 0. The setter cases cover the same
							// device families as the getter, only in a different order.
							errorCode = CMDLL.SafeNativeMethods.cmmCfgSetFilter(axisID, (value == true) ? 1 : 0);
							ucLogView.sLog.Add(axisName, "cmmCfgSetFilter", $"enable = {((value == true) ? 1 : 0)}.", errorCode, 1);
							break;

						case d.DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemCfgFilter_Set(axisID, (value == true) ? 1 : 0);
							ucLogView.sLog.Add(axisName, "cemCfgFilter_Set", $"enable = {((value == true) ? 1 : 0)}.", errorCode, 1);
							break;

						case d.DevType.ML2_Pulse:
							errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetFilter(deviceID, nodeID, axisID, (value == true) ? 1 : 0);
							ucLogView.sLog.Add(axisName, "PmCfgSetFilter", string.Format("deviceID = {0}. nodeID = {1}. enable = {2}",
																						deviceID, nodeID, (value == true) ? 1 : 0), errorCode, 1);
							break;

						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetFilter(deviceID, nodeID, axisID, (value == true) ? 1 : 0);
							ucLogView.sLog.Add(axisName, "PmCfgSetFilter", string.Format("deviceID = {0}. nodeID = {1}. enable = {2}",
																						deviceID, nodeID, (value == true) ? 1 : 0), errorCode, 1);
							break;
						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetFilter(deviceID, nodeID, axisID, (value == true) ? 1 : 0);
							ucLogView.sLog.Add(axisName, "PmCfgSetFilter", string.Format("deviceID = {0}. nodeID = {1}. enable = {2}",
																						deviceID, nodeID, (value == true) ? 1 : 0), errorCode, 1);
							break;
					}

					// 오류가 없을 경우 값 저장
					if (errorCode == 0)
					{
						// Cached only when the write reported success, so after a failed write the
						// next getter still compares against the last confirmed value.
						logic_FilterEnable = (value == true) ? 1 : 0;
					}
				}
				catch (Exception ex)
				{
					ucLogView.sLog.Add(axisName, "FilterEnable_Set", ex.Message.ToString(), 100, 0);
				}
			}
		}

		/// <summary>
		/// Alarm input logic level. It uses the same device families and pattern as Logic_INP but
		/// with the ALM_LOGIC property ID, and EtherCAT axes only get the cache.
		/// </summary>
		public bool Logic_Alarm
		{
			get
			{
				try
				{
					logic_Alarm_f = logic_Alarm;

					switch (deviceType)
					{
						case d.DevType.PCI_Pulse:
							// The property value lands in logic_Alarm through ref, and the return
							// value is the error code.
							errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(axisID, (int)CMDLL.SafeNativeMethods.MIO_PROP_ID.cmALM_LOGIC, ref logic_Alarm);
							if (logic_Alarm_f != logic_Alarm)
								ucLogView.sLog.Add(axisName, "cmmCfgGetMioProperty", $"propID = cmALM_LOGIC. propVal = {logic_Alarm_f} → {logic_Alarm}", errorCode, 2);
							break;

						case d.DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Get(axisID, (int)CEDLL.SafeNativeMethods.MIO_PROP_ID.cemALM_LOGIC, ref logic_Alarm);
							if (logic_Alarm_f != logic_Alarm)
								ucLogView.sLog.Add(axisName, "cmmCfgGetMioProperty", $"propID = cemALM_LOGIC. propVal = {logic_Alarm_f} → {logic_Alarm}", errorCode, 2);
							break;

						case d.DevType.ML2_Pulse:
							// The node-addressed libraries need deviceID and nodeID to be set
							// before this call reaches the right slave.
							errorCode = WelredexMLink2.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.SafeNativeMethods.PmEnumPropID.ALM_LOGIC, ref logic_Alarm);
							if (logic_Alarm_f != logic_Alarm)
								ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_ALM_LOGIC. propVal = {logic_Alarm_f} → {logic_Alarm}", errorCode, 2);
							break;

						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.SafeNativeMethods.PmEnumPropID.ALM_LOGIC, ref logic_Alarm);
							if (logic_Alarm_f != logic_Alarm)
								ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_ALM_LOGIC. propVal = {logic_Alarm_f} → {logic_Alarm}", errorCode, 2);
							break;
						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmCfgGetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.SafeNativeMethods.PmEnumPropID.ALM_LOGIC, ref logic_Alarm);
							if (logic_Alarm_f != logic_Alarm)
								ucLogView.sLog.Add(axisName, "PmCfgGetMioProperty", $"deviceID = {deviceID}. nodeID = {nodeID}. propID = PM_ALM_LOGIC. propVal = {logic_Alarm_f} → {logic_Alarm}", errorCode, 2);
							break;
					}
				}
				catch (Exception ex)
				{
					ucLogView.sLog.Add(axisName, "MioState_Get(Alarm_Logic)", ex.Message.ToString(), 100, 0);
				}

				// logic_Alarm is an int, converted with the exact-1 rule like the other logic
				// properties.
				return (logic_Alarm == 1) ? true : false;
			}
			set
			{
				try
				{
					switch (deviceType)
					{
						case d.DevType.PCI_Pulse:
							// The return value becomes errorCode, which drives the cache decision
							// after the switch.
							errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(axisID, (int)CMDLL.SafeNativeMethods.MIO_PROP_ID.cmALM_LOGIC, (value == true) ? 1 : 0);

							ucLogView.sLog.Add(axisName, "cmmCfgSetMioProperty", string.Format("propID = cmALM_LOGIC. propVal = {0}", (value == true) ? 1 : 0), errorCode, 1);
							break;

						case d.DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemCfgMioProperty_Set(axisID, (int)CEDLL.SafeNativeMethods.MIO_PROP_ID.cemALM_LOGIC, (value == true) ? 1 : 0);

							ucLogView.sLog.Add(axisName, "cemCfgMioProperty_Set", string.Format("propID = cemALM_LOGIC. propVal = {0}", (value == true) ? 1 : 0), errorCode, 1);
							break;

						case d.DevType.ML2_Pulse:
							errorCode = WelredexMLink2.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexMLink2.SafeNativeMethods.PmEnumPropID.ALM_LOGIC, (value == true) ? 1 : 0);

							ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ALM_LOGIC. propVal = {2}",
																							 deviceID, nodeID, (value == true) ? 1 : 0), errorCode, 1);
							break;

						case d.DevType.ML3_Pulse:
							errorCode = ZalbeRel.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)ZalbeRel.SafeNativeMethods.PmEnumPropID.ALM_LOGIC, (value == true) ? 1 : 0);

							ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ALM_LOGIC. propVal = {2}",
																							 deviceID, nodeID, (value == true) ? 1 : 0), errorCode, 1);
							break;

						case d.DevType.RTEX_Pulse:
							errorCode = WelredexRTEX.SafeNativeMethods.PmCfgSetMioProperty(deviceID, nodeID, axisID, (int)WelredexRTEX.SafeNativeMethods.PmEnumPropID.ALM_LOGIC, (value == true) ? 1 : 0);

							ucLogView.sLog.Add(axisName, "PmCfgSetMioProperty", string.Format("deviceID = {0}. nodeID = {1}. propID = PM_ALM_LOGIC. propVal = {2}",
																							 deviceID, nodeID, (value == true) ? 1 : 0), errorCode, 1);
							break;
					}

					// 오류가 없을 경우 값 저장
					if (errorCode == 0)
					{
						// Stored as 1 or 0 to match the representation the getter reads back from
						// the device.
						logic_Alarm = (value == true) ? 1 : 0;
					}
				}
				catch (Exception ex)
				{
					ucLogView.sLog.Add(axisName, "MioState_Set(Alarm_Logic)", ex.Message.ToString(), 100, 0);
				}
			}
		}
	}
}
