using WelredexControl;
using ElvaVia;
using ElvaVia.EtherCAT;
using ElvaVia.IO;
using static ElvaVia.Item;
using System;
using System.ComponentModel;

namespace QualeRio.IO
{
    /// <summary>
    /// Property sheet for a driver's built-in digital output, read from and written to the device
    /// through the SxDO bit-mask calls.
    /// </summary>
    [DefaultProperty("Name")]
    public class DoParameter_ECAT : DiParameter
    {
        /// <summary>
        /// Mirrors the device's enable flag. The getter refreshes it, and the setter derives it
        /// from the chosen EnableItem.
        /// </summary>
        private bool isDriverDo = false;
        public EnableItem   driverDoEnable  = EnableItem.Disable;
        /// <summary>
        /// Holds the last mask read from the device. The setter reads it first and sends it back
        /// unchanged, so only the enable flag is altered.
        /// </summary>
        public int          bitMask         = 0;

        public DoParameter_ECAT(DevInfo_IO info, MyTreeView tvwChList) : base(info, tvwChList) { }

        #region <Category -> DriverDO>
        /// <summary>
        /// Browsable(false) keeps this out of the property grid, so it is reached only from code.
        /// </summary>
        [Category("DriverDO"),
        DisplayName("DO Enable"),
        Description("Driver에 포함된 DO의 사용여부를 설정합니다."),
        ReadOnly(false), Browsable(false)]
        public EnableItem DriverDoEnable
        {
            get
            {
                // Every read queries the device, so the value shown always reflects the hardware
                // and also refreshes bitMask.
                SafeNativeMethods.ecmSxDO_GetBitMask(info.devInfo.ID, info.axisID, ref isDriverDo, ref bitMask, ref errorCode);
                driverDoEnable = (isDriverDo) ? EnableItem.Enable : EnableItem.Disable;
                return driverDoEnable;
            }
            set
            {
                SafeNativeMethods.ecmSxDO_GetBitMask(info.devInfo.ID, info.axisID, ref isDriverDo, ref bitMask, ref errorCode);
                driverDoEnable = value;
                isDriverDo = driverDoEnable.Equals(EnableItem.Enable);
                // Sends the bitMask just read, so the device's existing mask is kept.
                SafeNativeMethods.ecmSxDO_SetBitMask(info.devInfo.ID, info.axisID, isDriverDo, bitMask, ref errorCode);
                Log.Add(new LogInfo(info.Name, "ecmSxDO_SetBitMask", $"netID = {info.devInfo.ID}. axisID = {info.axisID}. isEnable= {driverDoEnable}. bitMask = {bitMask}", errorCode, LogLevel.CMD));
            }
        }
        #endregion
    }
}
