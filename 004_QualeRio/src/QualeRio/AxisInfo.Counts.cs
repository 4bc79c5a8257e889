/*
 * Reads and writes per-axis position counters, and reads the current command speed, by switching
 * on deviceType to call the native library for the configured board or bus. Each accessor makes at
 * most one native call, stores its result in a backing field, and logs the call name, arguments,
 * value and errorCode through ucLogView.log. Getters always return the backing field, so an
 * unmatched device type or a failed call hands back the last cached value. Setters write to the
 * hardware first and update the cached field only when errorCode is 0 after the call. Exceptions
 * are caught and logged, never rethrown, and errorCode is shared state that each native call
 * overwrites.
 */
using System;

namespace QualeRio
{
	public partial class AxisInfo : IDisposable
	{
		/// <summary>
		/// Command-side position counter, selected by passing source 0 to the native count calls.
		/// PCI_Pulse and cEIP address the axis by axisID alone. The bus types also pass deviceID,
		/// and the three *_Pulse types add nodeID between device and axis. The getter refreshes
		/// commandCount from the hardware on every read, while the setter writes the hardware and
		/// then conditionally updates the cache.
		/// </summary>
		public int CommandCount
		{
			get
			{
				// Any exception raised inside the switch, whether by a native call or by logging,
				// is caught below, so reading this property never throws to the caller.
				try
				{
					// A deviceType that matches no case makes no call and leaves errorCode
					// untouched, so the getter simply returns the previous commandCount.
					switch (this.deviceType)
					{
					case d.DevType.PCI_Pulse:
					{
						// The count is written straight into the field through ref. The returned
						// errorCode is only logged here and is not checked, so the field is
						// returned whatever the result code was.
						this.errorCode = CMDLL.SafeNativeMethods.cmmStGetCount(this.axisID, 0, ref this.commandCount);
						ucLogView.log.Add(this.axisName, "cmmStGetCount", string.Format("source : 0. commandCount = {0}", this.commandCount), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.cEIP:
					{
						this.errorCode = CEDLL.SafeNativeMethods.cemStCount_Get(this.axisID, 0, ref this.commandCount);
						ucLogView.log.Add(this.axisName, "cemStCount_Get", string.Format("source : 0. commandCount = {0}", this.commandCount), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.RTEX:
					{
						// Bus libraries take deviceID ahead of axisID, and the log message records
						// it so entries from different devices can be told apart.
						this.errorCode = WelredexRTEX.SafeNativeMethods.StGetCount(this.deviceID, this.axisID, 0, ref this.commandCount);
						ucLogView.log.Add(this.axisName, "StGetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", this.deviceID, this.commandCount), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.MLink3:
					{
						this.errorCode = ZalbeRel.SafeNativeMethods.StGetCount(this.deviceID, this.axisID, 0, ref this.commandCount);
						ucLogView.log.Add(this.axisName, "StGetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", this.deviceID, this.commandCount), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.SSCNET3:
					{
						this.errorCode = WelredexSSCNET3.SafeNativeMethods.StGetCount(this.deviceID, this.axisID, 0, ref this.commandCount);
						ucLogView.log.Add(this.axisName, "StGetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", this.deviceID, this.commandCount), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.MLink2:
					{
						this.errorCode = WelredexMLink2.SafeNativeMethods.StGetCount(this.deviceID, this.axisID, 0, ref this.commandCount);
						ucLogView.log.Add(this.axisName, "StGetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", this.deviceID, this.commandCount), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.EtherCAT:
					{
						// The EtherCAT call reverses the usual pattern: the count comes back as
						// the return value and the error code comes back through ref into
						// errorCode.
						this.commandCount = TelmeTro.SafeNativeMethods.ecmSxSt_GetCount(this.deviceID, this.axisID, 0, ref this.errorCode);
						// The log labels deviceID as netID for EtherCAT; it is the same field that
						// the other bus cases pass as deviceID.
						ucLogView.log.Add(this.axisName, "ecmSxSt_GetCount", string.Format("netID = {0}. source : 0. commandCount = {1}", this.deviceID, this.commandCount), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.ML2_Pulse:
					{
						// Pulse axes on a bus need nodeID as well. Because there are more than
						// three format arguments, they are passed in an explicit object array.
						this.errorCode = WelredexMLink2.SafeNativeMethods.PmStGetCount(this.deviceID, this.nodeID, this.axisID, 0, ref this.commandCount);
						ucLogView.log.Add(this.axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", new object[]{ this.deviceID, this.nodeID, this.commandCount }), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.ML3_Pulse:
					{
						this.errorCode = ZalbeRel.SafeNativeMethods.PmStGetCount(this.deviceID, this.nodeID, this.axisID, 0, ref this.commandCount);
						ucLogView.log.Add(this.axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", new object[]{ this.deviceID, this.nodeID, this.commandCount }), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.RTEX_Pulse:
					{
						this.errorCode = WelredexRTEX.SafeNativeMethods.PmStGetCount(this.deviceID, this.nodeID, this.axisID, 0, ref this.commandCount);
						ucLogView.log.Add(this.axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", new object[]{ this.deviceID, this.nodeID, this.commandCount }), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					}
				}
				catch (Exception ex)
				{
					// Only the exception message is logged, with the fixed code 100 as an ERROR.
					// Control then continues to the return, so the caller gets the cached value.
					ucLogView.log.Add(this.axisName, "commandCount_Get", ex.Message.ToString(), 100, ucLogView.LogType.ERROR);
				}
				return this.commandCount;
			}
			// Writes value to the command counter (source 0) of the configured device. The cached
			// commandCount changes only after a call that leaves errorCode at 0.
			set
			{
				try
				{
					switch (this.deviceType)
					{
					case d.DevType.PCI_Pulse:
					{
						// Each setter case assigns errorCode from the call's return value, which
						// the check after the switch then reads. The EtherCAT case instead
						// receives it through ref.
						this.errorCode = CMDLL.SafeNativeMethods.cmmStSetCount(this.axisID, 0, value);
						ucLogView.log.Add(this.axisName, "cmmStSetCount", string.Format("source : 0. commandCount = {0}", value), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.cEIP:
					{
						this.errorCode = CEDLL.SafeNativeMethods.cemStCount_Set(this.axisID, 0, value);
						ucLogView.log.Add(this.axisName, "cemStCount_Set", string.Format("source : 0. commandCount = {0}", value), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.RTEX:
					{
						this.errorCode = WelredexRTEX.SafeNativeMethods.StSetCount(this.deviceID, this.axisID, 0, value);
						ucLogView.log.Add(this.axisName, "StSetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", this.deviceID, value), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.MLink3:
					{
						this.errorCode = ZalbeRel.SafeNativeMethods.StSetCount(this.deviceID, this.axisID, 0, value);
						ucLogView.log.Add(this.axisName, "StSetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", this.deviceID, value), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.SSCNET3:
					{
						this.errorCode = WelredexSSCNET3.SafeNativeMethods.StSetCount(this.deviceID, this.axisID, 0, value);
						ucLogView.log.Add(this.axisName, "StSetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", this.deviceID, value), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.MLink2:
					{
						this.errorCode = WelredexMLink2.SafeNativeMethods.StSetCount(this.deviceID, this.axisID, 0, value);
						ucLogView.log.Add(this.axisName, "StSetCount", string.Format("deviceID = {0}. source : 0. commandCount = {1}", this.deviceID, value), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.EtherCAT:
					{
						// This call takes no source argument, unlike the getter's source 0. The
						// log line reflects that by recording only netID and count.
						TelmeTro.SafeNativeMethods.ecmSxSt_SetCount(this.deviceID, this.axisID, value, ref this.errorCode);
						ucLogView.log.Add(this.axisName, "ecmSxSt_SetCount", string.Format("netID = {0}. count = {1}", this.deviceID, value), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.ML2_Pulse:
					{
						this.errorCode = WelredexMLink2.SafeNativeMethods.PmStSetCount(this.deviceID, this.nodeID, this.axisID, 0, value);
						ucLogView.log.Add(this.axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", new object[]{ this.deviceID, this.nodeID, value }), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.ML3_Pulse:
					{
						this.errorCode = ZalbeRel.SafeNativeMethods.PmStSetCount(this.deviceID, this.nodeID, this.axisID, 0, value);
						ucLogView.log.Add(this.axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", new object[]{ this.deviceID, this.nodeID, value }), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.RTEX_Pulse:
					{
						this.errorCode = WelredexRTEX.SafeNativeMethods.PmStSetCount(this.deviceID, this.nodeID, this.axisID, 0, value);
						ucLogView.log.Add(this.axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandCount = {2}", new object[]{ this.deviceID, this.nodeID, value }), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					}
					// This is the commit rule for the cache. For example, setting 5000 where the
					// call returns 0 stores 5000, while a nonzero return keeps the old value. For
					// an unmatched deviceType no call runs, so errorCode still holds the result of
					// the previous call, and an earlier 0 lets value reach the cache without a
					// hardware write.
					if (this.errorCode == 0)
					{
						this.commandCount = value;
					}
				}
				catch (Exception ex)
				{
					// If the native call throws, the assignment above is skipped, so the cached
					// commandCount keeps its previous value.
					ucLogView.log.Add(this.axisName, "commandCount_Set", ex.Message.ToString(), 100, ucLogView.LogType.ERROR);
				}
			}
		}

		/// <summary>
		/// Feedback-side counterpart of CommandCount. It uses the same calls and argument order,
		/// with source 1 instead of 0, and the feedbackCount field as its cache.
		/// </summary>
		public int FeedbackCount
		{
			get
			{
				try
				{
					switch (this.deviceType)
					{
					case d.DevType.PCI_Pulse:
					{
						// Source 1 selects the feedback counter in the same native call the
						// command counter uses with source 0. The value is written into
						// feedbackCount through ref.
						this.errorCode = CMDLL.SafeNativeMethods.cmmStGetCount(this.axisID, 1, ref this.feedbackCount);
						ucLogView.log.Add(this.axisName, "cmmStGetCount", string.Format("source : 1. feedbackCount = {0}", this.feedbackCount), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.cEIP:
					{
						this.errorCode = CEDLL.SafeNativeMethods.cemStCount_Get(this.axisID, 1, ref this.feedbackCount);
						ucLogView.log.Add(this.axisName, "cemStCount_Get", string.Format("source : 1. feedbackCount = {0}", this.feedbackCount), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.RTEX:
					{
						this.errorCode = WelredexRTEX.SafeNativeMethods.StGetCount(this.deviceID, this.axisID, 1, ref this.feedbackCount);
						ucLogView.log.Add(this.axisName, "cemStCount_Get", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", this.deviceID, this.feedbackCount), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.MLink3:
					{
						this.errorCode = ZalbeRel.SafeNativeMethods.StGetCount(this.deviceID, this.axisID, 1, ref this.feedbackCount);
						ucLogView.log.Add(this.axisName, "cemStCount_Get", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", this.deviceID, this.feedbackCount), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.SSCNET3:
					{
						this.errorCode = WelredexSSCNET3.SafeNativeMethods.StGetCount(this.deviceID, this.axisID, 1, ref this.feedbackCount);
						ucLogView.log.Add(this.axisName, "cemStCount_Get", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", this.deviceID, this.feedbackCount), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.MLink2:
					{
						this.errorCode = WelredexMLink2.SafeNativeMethods.StGetCount(this.deviceID, this.axisID, 1, ref this.feedbackCount);
						ucLogView.log.Add(this.axisName, "cemStCount_Get", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", this.deviceID, this.feedbackCount), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.EtherCAT:
					{
						// As with the command count, EtherCAT returns the count directly and
						// reports its status through ref into errorCode.
						this.feedbackCount = TelmeTro.SafeNativeMethods.ecmSxSt_GetCount(this.deviceID, this.axisID, 1, ref this.errorCode);
						ucLogView.log.Add(this.axisName, "ecmSxSt_GetCount", string.Format("netID = {0}. source : 1. feedbackCount = {1}", this.deviceID, this.feedbackCount), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.ML2_Pulse:
					{
						// The pulse cases pass deviceID, nodeID and axisID in that order, followed
						// by source 1 and the ref target.
						this.errorCode = WelredexMLink2.SafeNativeMethods.PmStGetCount(this.deviceID, this.nodeID, this.axisID, 1, ref this.feedbackCount);
						ucLogView.log.Add(this.axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", new object[]{ this.deviceID, this.nodeID, this.feedbackCount }), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.ML3_Pulse:
					{
						this.errorCode = ZalbeRel.SafeNativeMethods.PmStGetCount(this.deviceID, this.nodeID, this.axisID, 1, ref this.feedbackCount);
						ucLogView.log.Add(this.axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", new object[]{ this.deviceID, this.nodeID, this.feedbackCount }), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.RTEX_Pulse:
					{
						this.errorCode = WelredexRTEX.SafeNativeMethods.PmStGetCount(this.deviceID, this.nodeID, this.axisID, 1, ref this.feedbackCount);
						ucLogView.log.Add(this.axisName, "PmStGetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", new object[]{ this.deviceID, this.nodeID, this.feedbackCount }), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					}
				}
				catch (Exception ex)
				{
					// The caller then receives the cached feedbackCount, which may be the value
					// from the last successful read.
					ucLogView.log.Add(this.axisName, "feedbackCount_Get", ex.Message.ToString(), 100, ucLogView.LogType.ERROR);
				}
				return this.feedbackCount;
			}
			// Writes value to the feedback counter (source 1). It follows the same
			// write-then-commit sequence as the CommandCount setter.
			set
			{
				try
				{
					switch (this.deviceType)
					{
					case d.DevType.PCI_Pulse:
					{
						// errorCode from this call decides, after the switch, whether
						// feedbackCount is updated.
						this.errorCode = CMDLL.SafeNativeMethods.cmmStSetCount(this.axisID, 1, value);
						ucLogView.log.Add(this.axisName, "cmmStSetCount", string.Format("source : 1. feedbackCount = {0}", value), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.cEIP:
					{
						this.errorCode = CEDLL.SafeNativeMethods.cemStCount_Set(this.axisID, 1, value);
						ucLogView.log.Add(this.axisName, "cemStCount_Set", string.Format("source : 1. feedbackCount = {0}", value), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.RTEX:
					{
						this.errorCode = WelredexRTEX.SafeNativeMethods.StSetCount(this.deviceID, this.axisID, 1, value);
						ucLogView.log.Add(this.axisName, "cemStCount_Set", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", this.deviceID, value), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.MLink3:
					{
						this.errorCode = ZalbeRel.SafeNativeMethods.StSetCount(this.deviceID, this.axisID, 1, value);
						ucLogView.log.Add(this.axisName, "cemStCount_Set", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", this.deviceID, value), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.SSCNET3:
					{
						this.errorCode = WelredexSSCNET3.SafeNativeMethods.StSetCount(this.deviceID, this.axisID, 1, value);
						ucLogView.log.Add(this.axisName, "cemStCount_Set", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", this.deviceID, value), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.MLink2:
					{
						this.errorCode = WelredexMLink2.SafeNativeMethods.StSetCount(this.deviceID, this.axisID, 1, value);
						ucLogView.log.Add(this.axisName, "cemStCount_Set", string.Format("deviceID = {0}. source : 1. feedbackCount = {1}", this.deviceID, value), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.EtherCAT:
					{
						// This EtherCAT setter call takes no source argument, and its error is
						// passed back only by ref into errorCode. The check after the
						// switch sees whatever ends up in errorCode.
						TelmeTro.SafeNativeMethods.ecmSxSt_SetCount(this.deviceID, this.axisID, value, ref this.errorCode);
						ucLogView.log.Add(this.axisName, "ecmSxSt_SetCount", string.Format("netID = {0}. count = {1}", this.deviceID, value), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.ML2_Pulse:
					{
						// The pulse setters mirror the pulse getters' argument order, with value
						// in place of the ref target.
						this.errorCode = WelredexMLink2.SafeNativeMethods.PmStSetCount(this.deviceID, this.nodeID, this.axisID, 1, value);
						ucLogView.log.Add(this.axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", new object[]{ this.deviceID, this.nodeID, value }), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.ML3_Pulse:
					{
						this.errorCode = ZalbeRel.SafeNativeMethods.PmStSetCount(this.deviceID, this.nodeID, this.axisID, 1, value);
						ucLogView.log.Add(this.axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", new object[]{ this.deviceID, this.nodeID, value }), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					case d.DevType.RTEX_Pulse:
					{
						this.errorCode = WelredexRTEX.SafeNativeMethods.PmStSetCount(this.deviceID, this.nodeID, this.axisID, 1, value);
						ucLogView.log.Add(this.axisName, "PmStSetCount", string.Format("deviceID = {0}. nodeID = {1}. source : 1. feedbackCount = {2}", new object[]{ this.deviceID, this.nodeID, value }), this.errorCode, ucLogView.LogType.ERROR);
						break;
					}
					}
					// The same commit rule as the command setter: the cache changes only when
					// errorCode is 0, including a leftover 0 when no case ran.
					if (this.errorCode == 0)
					{
						this.feedbackCount = value;
					}
				}
				catch (Exception ex)
				{
					// An exception before the commit leaves feedbackCount unchanged and is logged
					// with code 100.
					ucLogView.log.Add(this.axisName, "feedbackCount_Set", ex.Message.ToString(), 100, ucLogView.LogType.ERROR);
				}
			}
		}

		/// <summary>
		/// Read-only and defined only for EtherCAT, where it reads source 4 of the count call. For
		/// every other deviceType no call is made and the current commandCount_Motor is returned as
		/// it stands.
		/// </summary>
		public double CommandCount_Motor
		{
			get
			{
				try
				{
					switch (this.deviceType)
					{
					case d.DevType.EtherCAT:
					{
						// The native count is converted to double before caching. errorCode is
						// refreshed through ref but not checked before the value is stored.
						this.commandCount_Motor = (double)TelmeTro.SafeNativeMethods.ecmSxSt_GetCount(this.deviceID, this.axisID, 4, ref this.errorCode);
						ucLogView.log.Add(this.axisName, "ecmSxSt_GetCount", string.Format("netID = {0}. source : 4. commandCount_Motor = {1}", this.deviceID, this.commandCount_Motor), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					}
				}
				catch (Exception e)
				{
					// This catch passes the exception object to a different log.Add overload,
					// rather than the message text with code 100 used in the integer counters.
					ucLogView.log.Add(this.axisName, "ecmSxSt_GetCount", e);
				}
				return this.commandCount_Motor;
			}
		}

		/// <summary>
		/// Read-only and EtherCAT-only, reading source 5 of the count call. Other device types get
		/// back the cached feedbackCount_Motor without any call.
		/// </summary>
		public double FeedbackCount_Motor
		{
			get
			{
				try
				{
					switch (this.deviceType)
					{
					case d.DevType.EtherCAT:
					{
						// The value is converted to double and cached unconditionally, and
						// errorCode is only logged.
						this.feedbackCount_Motor = (double)TelmeTro.SafeNativeMethods.ecmSxSt_GetCount(this.deviceID, this.axisID, 5, ref this.errorCode);
						ucLogView.log.Add(this.axisName, "ecmSxSt_GetCount", string.Format("netID = {0}. source : 5. feedbackCount_Motor = {1}", this.deviceID, this.feedbackCount_Motor), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					}
				}
				catch (Exception ex)
				{
					// The call name logged here matches the native function rather than the
					// property, so entries from the four EtherCAT-only getters are told apart by
					// their source number.
					ucLogView.log.Add(this.axisName, "ecmSxSt_GetCount", ex.Message.ToString(), 100, ucLogView.LogType.ERROR);
				}
				return this.feedbackCount_Motor;
			}
		}

		/// <summary>
		/// Read-only and EtherCAT-only, reading source 2 of the same count call. Together with
		/// sources 3, 4 and 5 below, these four getters expose the extra EtherCAT counters, none of
		/// which has a setter.
		/// </summary>
		public double CommandCount_preCorr
		{
			get
			{
				try
				{
					switch (this.deviceType)
					{
					case d.DevType.EtherCAT:
					{
						// The value is stored as a double, and errorCode is updated through ref
						// but not checked.
						this.commandCount_preCorr = (double)TelmeTro.SafeNativeMethods.ecmSxSt_GetCount(this.deviceID, this.axisID, 2, ref this.errorCode);
						ucLogView.log.Add(this.axisName, "ecmSxSt_GetCount", string.Format("netID = {0}. source : 2. commandCount_preCorr = {1}", this.deviceID, this.commandCount_preCorr), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					}
				}
				catch (Exception e)
				{
					ucLogView.log.Add(this.axisName, "ecmSxSt_GetCount", e);
				}
				return this.commandCount_preCorr;
			}
		}

		/// <summary>
		/// Read-only and EtherCAT-only, reading source 3. Non-EtherCAT axes get back the cached
		/// feedbackCount_preCorr.
		/// </summary>
		public double FeedbackCount_preCorr
		{
			get
			{
				try
				{
					switch (this.deviceType)
					{
					case d.DevType.EtherCAT:
					{
						// The value is converted to double and cached before logging, whatever
						// errorCode the call reports.
						this.feedbackCount_preCorr = (double)TelmeTro.SafeNativeMethods.ecmSxSt_GetCount(this.deviceID, this.axisID, 3, ref this.errorCode);
						ucLogView.log.Add(this.axisName, "ecmSxSt_GetCount", string.Format("netID = {0}. source : 3. feedbackCount_preCorr = {1}", this.deviceID, this.feedbackCount_preCorr), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					}
				}
				catch (Exception ex)
				{
					ucLogView.log.Add(this.axisName, "ecmSxSt_GetCount", ex.Message.ToString(), 100, ucLogView.LogType.ERROR);
				}
				return this.feedbackCount_preCorr;
			}
		}

		/// <summary>
		/// Read-only current speed with source 0, using the speed calls of each library. Most cases
		/// write into commandSpeed through ref, but EtherCAT chooses between a native call and
		/// process data depending on isSlave and ControlMode.
		/// </summary>
		public double CommandSpeed
		{
			get
			{
				try
				{
					switch (this.deviceType)
					{
					case d.DevType.PCI_Pulse:
					{
						// The speed is written into commandSpeed through ref, with the same
						// per-library argument shapes as the count getters.
						this.errorCode = CMDLL.SafeNativeMethods.cmmStGetSpeed(this.axisID, 0, ref this.commandSpeed);
						ucLogView.log.Add(this.axisName, "cmmStGetSpeed", string.Format("source : 0. commandSpeed = {0}", this.commandSpeed), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.cEIP:
					{
						this.errorCode = CEDLL.SafeNativeMethods.cemStSpeed_Get(this.axisID, 0, ref this.commandSpeed);
						ucLogView.log.Add(this.axisName, "cemStSpeed_Get", string.Format("source : 0. commandSpeed = {0}", this.commandSpeed), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.RTEX:
					{
						this.errorCode = WelredexRTEX.SafeNativeMethods.StGetSpeed(this.deviceID, this.axisID, 0, ref this.commandSpeed);
						ucLogView.log.Add(this.axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 0. commandSpeed = {1}", this.deviceID, this.commandSpeed), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.MLink3:
					{
						this.errorCode = ZalbeRel.SafeNativeMethods.StGetSpeed(this.deviceID, this.axisID, 0, ref this.commandSpeed);
						ucLogView.log.Add(this.axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 0. commandSpeed = {1}", this.deviceID, this.commandSpeed), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.SSCNET3:
					{
						this.errorCode = WelredexSSCNET3.SafeNativeMethods.StGetSpeed(this.deviceID, this.axisID, 0, ref this.commandSpeed);
						ucLogView.log.Add(this.axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 0. commandSpeed = {1}", this.deviceID, this.commandSpeed), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.MLink2:
					{
						this.errorCode = WelredexMLink2.SafeNativeMethods.StGetSpeed(this.deviceID, this.axisID, 0, ref this.commandSpeed);
						ucLogView.log.Add(this.axisName, "StGetSpeed", string.Format("deviceID = {0}. source : 0. commandSpeed = {1}", this.deviceID, this.commandSpeed), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.EtherCAT:
					{
						// Only non-slave EtherCAT axes query the library. Slave axes copy a value
						// from the process-data objects without a native call, so errorCode is
						// left untouched and nothing is logged for them.
						if (!this.isSlave)
						{
							// The speed call returns the speed and reports status through ref, and
							// the result is converted to double before caching.
							this.commandSpeed = (double)TelmeTro.SafeNativeMethods.ecmSxSt_GetCurSpeed(this.deviceID, this.axisID, 0, ref this.errorCode);
							ucLogView.log.Add(this.axisName, "ecmSxSt_GetCurSpeed", string.Format("netID = {0}. source : 0. commandSpeed = {1}", this.deviceID, this.commandSpeed), this.errorCode, ucLogView.LogTarget.API);
						}
						else if (this.ControlMode == 0)
						{
							// With ControlMode 0, the slave axis reports the actual velocity taken
							// from the input process data.
							this.commandSpeed = this.inPDO.Velocity_Actual_Value;
						}
						else if (this.ControlMode == 1)
						{
							// With ControlMode 1, the target velocity from the output process data
							// is used instead. Any other ControlMode leaves commandSpeed at its
							// previous value.
							this.commandSpeed = this.outPDO.Target_Velocity;
						}
						break;
					}
					case d.DevType.ML2_Pulse:
					{
						// Pulse axes on a bus pass nodeID and read source 0 into commandSpeed
						// through ref.
						this.errorCode = WelredexMLink2.SafeNativeMethods.PmStGetSpeed(this.deviceID, this.nodeID, this.axisID, 0, ref this.commandSpeed);
						ucLogView.log.Add(this.axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandSpeed = {2}", new object[]{ this.deviceID, this.nodeID, this.commandSpeed }), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.ML3_Pulse:
					{
						this.errorCode = ZalbeRel.SafeNativeMethods.PmStGetSpeed(this.deviceID, this.nodeID, this.axisID, 0, ref this.commandSpeed);
						ucLogView.log.Add(this.axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandSpeed = {2}", new object[]{ this.deviceID, this.nodeID, this.commandSpeed }), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					case d.DevType.RTEX_Pulse:
					{
						this.errorCode = WelredexRTEX.SafeNativeMethods.PmStGetSpeed(this.deviceID, this.nodeID, this.axisID, 0, ref this.commandSpeed);
						ucLogView.log.Add(this.axisName, "PmStGetSpeed", string.Format("deviceID = {0}. nodeID = {1}. source : 0. commandSpeed = {2}", new object[]{ this.deviceID, this.nodeID, this.commandSpeed }), this.errorCode, ucLogView.LogTarget.API);
						break;
					}
					}
				}
				catch (Exception ex)
				{
					// The exception message is logged with code 100, and the getter falls through
					// to return the cached speed.
					ucLogView.log.Add(this.axisName, "commandSpeed_Get", ex.Message.ToString(), 100, ucLogView.LogType.ERROR);
				}
				// The return always comes from the field, so repeated reads during a fault show
				// the last value that was stored.
				return this.commandSpeed;
			}
		}
	}
}
