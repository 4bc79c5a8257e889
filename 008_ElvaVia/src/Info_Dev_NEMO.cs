/*
 * Shared base for the NEMO driver boards. It reads and formats the firmware version, holds
 * log-level fields for subclasses, and gives default results for emergency, reset and unload that
 * subclasses override. ReadFwVersion picks a driver by DeviceType, lets the subclass hook read
 * again, then stores ver_Fw, tempVer_FW and curVer_FW.
 */
using System;

namespace ElvaVia
{
    public class Info_Dev_NEMO : Info_Dev, iLibLog
    {
        /// <summary>
        /// Caches the driver log level and mode for subclass overrides of LibLogLevel and
        /// LibLogMode; separate from the auto-properties below.
        /// </summary>
        protected int libLogLevel;
        protected int libLogMode;


        public Info_Dev_NEMO(string deviceName, DevType deviceType, int deviceID)
            : base(deviceName, deviceType, deviceID)
        {
            this.deviceProperty = DeviceProperty.NEMO;
        }

        protected override void SetSupportedFunction()
        {
        }

        /// <summary>
        /// Refreshing the version is the whole comparison step here.
        /// </summary>
        protected override void CompareVersion()
        {
            ReadFwVersion();
        }


        public void ReadFwVersion()
        {
            int fwVerMs = 0, fwVerLs = 0;

            switch (this.DeviceType)
            {
                case DevType.RTEX:
                    errorCode = WelredexRTEX.SafeNativeMethods.AdvFwGetVersion(this.ID, ref fwVerMs, ref fwVerLs);
                    break;

                case DevType.MLink3:
                    errorCode = ZalbeRel.SafeNativeMethods.AdvFwGetVersion(this.ID, ref fwVerMs, ref fwVerLs);
                    break;

                case DevType.SSCNET3:
                    errorCode = WelredexSSCNET3.SafeNativeMethods.AdvFwGetVersion(this.ID, ref fwVerMs, ref fwVerLs);
                    break;

                case DevType.MLink2:
                    errorCode = WelredexMLink2.SafeNativeMethods.AdvFwGetVersion(this.ID, ref fwVerMs, ref fwVerLs);
                    break;

                // Unknown device types rely on the subclass read below.
                default:
                    break;
            }

            // The subclass read runs after the driver read, so an override supplies the version.
            ReadFwVersionInfo(ref fwVerMs, ref fwVerLs);

            this.ver_Fw = String.Format("{0}.{1}.{2}.{3}", fwVerMs & 0xFFFF, fwVerMs >> 16 & 0xFFFF, fwVerLs & 0xFFFF, fwVerLs >> 16 & 0xFFFF);
            this.tempVer_FW = String.Format("{0:00}.{1:00}.{2:00}.{3:00}", fwVerMs & 0xFFFF, fwVerMs >> 16 & 0xFFFF, fwVerLs & 0xFFFF, fwVerLs >> 16 & 0xFFFF);

            Log.Add(new LogInfo(this.Name, "AdvFwGetVersion", String.Format("deviceID = {0}. fwVerMs = {1}. fwVerLs = {2}", this.ID, fwVerMs, fwVerLs), errorCode, LogLevel.CMD));

            int.TryParse(this.ver_Fw.Replace(".", ""), out this.curVer_FW);
        }

        protected virtual void ReadFwVersionInfo(ref int fwVerMs, ref int fwVerLs)
        {
            // implement at child class
        }


        #region Emergency
        
        public override bool Emergency
        {
            get;
            set;
        }
        
        #endregion


        #region Reset

        /// <summary>
        /// Reset Device
        /// </summary>
        /// <returns></returns>
        public override bool ResetDevice()
        {
            // Default for boards without an override: reports failure without calling any driver.
            return false;
        }

        /// <summary>
        /// Reset Communication
        /// </summary>
        /// <returns></returns>
        public override bool ResetComm()
        {
            return false;
        }

        /// <summary>
        /// Reset Firmware
        /// </summary>
        /// <returns></returns>
        public override bool ResetFW()
        {
            return false;
        }

        #endregion


        #region Debug Mode

        /// <summary>
        /// Plain storage here, unrelated to the libLogLevel field; subclasses that reach the driver
        /// override it.
        /// </summary>
        public virtual int LibLogLevel
        {
            get;
            set;
        }

        public virtual int LibLogMode
        {
            get;
            set;
        }

        #endregion


        #region UnloadDevice

        public override bool UnloadDevice()
        {
            return false;
        }

        #endregion
    }
}
