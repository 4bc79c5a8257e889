/*
 * Wraps a CNet ring device for the shared Info_Dev interface. The reset and unload calls go to
 * native CNet functions, each result is stored in errorCode and logged, and success means a zero
 * code.
 */
using System;
using CNet;

namespace ElvaVia
{
    public sealed class Info_Dev_CNet : Info_Dev
    {
        public Info_Dev_CNet(string deviceName, DevType deviceType, int deviceID)
            : base(deviceName, deviceType, deviceID)
        {
        }

        protected override void SetSupportedFunction()
        {
            // Only ring reset and device reset are advertised, matching the two reset methods here
            // that call the device.
            supportDevFunction = SupportDevFunction.RingReset | SupportDevFunction.DeviceReset;
        }

        protected override void CompareVersion()
        {
            //No Function, for UI layout by No show
        }

        /// <summary>
        /// Auto property: reading or writing it only holds a flag in memory and sends nothing to
        /// the device.
        /// </summary>
        public override bool Emergency
        {
            get;set;
        }

        public override bool ResetFW()
        {
            throw new NotSupportedException();
        }
        public override bool ResetComm()
        {
            // Ring Reset
            errorCode = SafeNativeMethods.cmnGnResetRing(ID, 0);
            // Ring number 0 is the only ring this class resets.
            Log.Add(new LogInfo(Name, @"cmnGnResetRing", string.Format("DeviceID : {0}, RingNo : 0", ID), errorCode, LogLevel.CMD));
            return (errorCode == 0 ? true : false);
        }
        public override bool ResetDevice()
        {
            // Module Reset
            errorCode = SafeNativeMethods.cmnGnResetDevice(ID, 0);

            Log.Add(new LogInfo(Name, @"cmnGnResetDevice", string.Format("DeviceID : {0}, RingNo : 0", ID), errorCode, LogLevel.CMD));
            return (errorCode == 0 ? true : false);
        }

        public override bool UnloadDevice()
        {
            try
            {
                // 차원 장치 해제
                errorCode = SafeNativeMethods.cmnGnUnloadDevice();
                Log.Add(new LogInfo(Name, @"UnloadDevice", string.Format("DeviceType : {0}", DeviceType), errorCode, LogLevel.CMD));
            }
            catch (Exception ex)
            {
                // errorCode is not updated on a throw, so the return below reflects the code left
                // by an earlier call.
                Log.Add(new LogInfo(Name, @"UnloadDevice", ex));
            }
            return (errorCode == 0);
        }
    }
}
