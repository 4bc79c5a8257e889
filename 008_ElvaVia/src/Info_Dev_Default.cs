/*
 * Adapts the CMM motion library to Info_Dev for a device with no extra properties. It advertises a
 * broad set of motion functions and reads and sets the emergency state through native calls,
 * caching it in deviceEmergency. Only device reset is supported: firmware and communication resets
 * throw, and unloading reports failure without calling the library.
 */
using System;
using ElvaVia.CMM;

namespace ElvaVia
{
    public sealed class Info_Dev_Default : Info_Dev
    {
        public Info_Dev_Default(string deviceName, DevType deviceType, int deviceID)
            : base(deviceName, deviceType, deviceID)
        {
            deviceProperty = DeviceProperty.NONE;
        }

        protected override void SetSupportedFunction()
        {
            // Cleared first so that the flags set below form the complete set, with no bits
            // carried over.
            supportMotionFunction = SupportMotionFunction.NONE;
            supportMotionFunction |= SupportMotionFunction.Rdp
                                | SupportMotionFunction.SxSd
                                | SupportMotionFunction.IxSpeedOverride
                                | SupportMotionFunction.Helical
                                | SupportMotionFunction.PtMotion
                                | SupportMotionFunction.CMP
                                | SupportMotionFunction.Spline
                                | SupportMotionFunction.MPG
                                | SupportMotionFunction.DR
                                | SupportMotionFunction.MasterSlave;
        }

        protected override void CompareVersion()
        {
            //No Function, for UI layout by No show
        }

        public override bool Emergency
        {
            get
            {
                errorCode = SafeNativeMethods.cmmGnGetEmergency(ref tempEmergency);
                // Logs only when the state read from hardware differs from the cached flag, so
                // repeated polls of an unchanged state add no log lines. Only a value of 1 counts
                // as active.
                if (!((tempEmergency == 1 ? true : false) == deviceEmergency))
                    Log.Add(new LogInfo(Name, @"cmmGnGetEmergency", string.Format("state = {0}", tempEmergency), errorCode, LogLevel.ALL));
                deviceEmergency = (tempEmergency == 1 ? true : false);
                return deviceEmergency;
            }

            set
            {
                // The second argument, 1, selects the decelerating stop shown in the log text.
                errorCode = SafeNativeMethods.cmmGnSetEmergency((value == true ? 1 : 0), 1);
                Log.Add(new LogInfo(Name, @"cmmGnSetEmergency", string.Format("enable = {0}. isDecelStop = 1", value), errorCode, LogLevel.CMD));
                // The cached flag changes only on success, so a failed command leaves the getter's
                // comparison baseline unchanged.
                if (errorCode == 0)
                    deviceEmergency = value;
            }
        }
        
        public override bool ResetFW()
        {
            throw new NotSupportedException();
        }
        public override bool ResetComm()
        {
            throw new NotSupportedException();
        }
        public override bool ResetDevice()
        {
            errorCode = SafeNativeMethods.cmmGnDeviceReset();
            Log.Add(new LogInfo(Name, @"cmmGnDeviceReset", "", errorCode, LogLevel.CMD));
            return (errorCode == 0 ? true : false);
        }

        public override bool UnloadDevice()
        {
            // Returns false without any native call.
            return false;
        }
    }
}
