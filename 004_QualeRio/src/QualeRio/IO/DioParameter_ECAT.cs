/*
 * Exposes the EtherCAT digital-input latch settings of one channel as property-grid entries, on
 * top of DiParameter. Every property addresses the channel as info.chOffset + channelNumber on
 * device info.devInfo.ID and calls the native ecdiLtc functions directly. Each setter that reaches
 * the device logs the command with its resulting errorCode. Only LatchEnable keeps its own state;
 * the other getters query the device on every read.
 */
using ElvaVia;
using ElvaVia.IO;
using WelredexControl;
using System;
using System.ComponentModel;

namespace QualeRio.IO
{
    [DefaultProperty("Name")]
    public class DioParameter_ECAT : DiParameter
    {
        #region field

        /// <summary>
        /// Holds the last on-count fetched by LatchCount; it changes only when that property is
        /// read.
        /// </summary>
        public int latchCount = 0;
        /// <summary>
        /// Backing value for LatchEnable. The getter returns this field rather than querying the
        /// device, so it shows Disable until set here, whatever the device state.
        /// </summary>
        public Item.Enable latchEnable = Item.Enable.Disable;

        #endregion field

        #region ~

        /// <summary>
        /// Construction only forwards to the base; no latch call is made until a property is used.
        /// </summary>
        public DioParameter_ECAT(DevInfo_IO info, MyTreeView tvwChList) : base(info, tvwChList) { }

        #endregion ~

        #region Latch

        [Category("Latch"), DisplayName("Latch Enable"), Description("Channel 의 DIO Latch 사용여부를 설정합니다."), ReadOnly(false)]
        public Item.Enable LatchEnable
        {
            get => latchEnable;
            set
            {
                latchEnable = value;
                // Enable adds the channel to latching and any other value deletes it, so assigning
                // Disable repeatedly sends a delete each time.
                if (latchEnable.Equals(Item.Enable.Enable))
                {
                    // The channel index is cast to ushort, e.g. chOffset 16 plus channelNumber 3
                    // sends channel 19.
                    ElvaVia.EtherCAT.SafeNativeMethods.ecdiLtc_AddChannel(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), ref errorCode);
                    Log.Add(new LogInfo(info.name, nameof(ElvaVia.EtherCAT.SafeNativeMethods.ecdiLtc_AddChannel), $"netID = {info.devInfo.ID}. diChannel = {info.chOffset + channelNumber}. ", errorCode, LogLevel.CMD));
                }
                else
                {
                    ElvaVia.EtherCAT.SafeNativeMethods.ecdiLtc_DelChannel(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), ref errorCode);
                    Log.Add(new LogInfo(info.name, nameof(ElvaVia.EtherCAT.SafeNativeMethods.ecdiLtc_DelChannel), $"netID = {info.devInfo.ID}. diChannel = {info.chOffset + channelNumber}. ", errorCode, LogLevel.CMD));
                }
            }
        }

        /// <summary>
        /// Each read calls ecdiLtc_GetOnCount, stores the result in latchCount, then returns it as
        /// text.
        /// </summary>
        [Category("Latch"), DisplayName("Latch Count"), Description("Channel의 입력 신호가 OFF 에서 ON 으로 변경된 회수를 반환합니다."), ReadOnly(true)]
        public string LatchCount => (latchCount = ElvaVia.EtherCAT.SafeNativeMethods.ecdiLtc_GetOnCount(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), false, ref errorCode)).ToString();

        [Category("Latch"), DisplayName("Latch Filter Count"), Description("필터 시간을 결정하는 인자입니다. \r\n단위는 이더캣 통신사이클 카운트입니다. \r\n지정한 통신사이클 횟수보다 짧거나 같은 유지 시간을 가지는 신호는 ON으로 인정되지 않습니다"), ReadOnly(false)]
        public string LatchFilterCount
        {
            get => ElvaVia.EtherCAT.SafeNativeMethods.ecdiLtc_GetFilter(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), ref errorCode).ToString();
            set
            {
                // Text that is not an integer is dropped with no native call and no log entry, so
                // the next read shows the device's unchanged filter.
                if (!int.TryParse(value, out int result))
                    return;
                ElvaVia.EtherCAT.SafeNativeMethods.ecdiLtc_SetFilter(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), result, ref errorCode);
                Log.Add(new LogInfo(info.name, nameof(ElvaVia.EtherCAT.SafeNativeMethods.ecdiLtc_SetFilter), $"netID = {info.devInfo.ID}. diChannel = {info.chOffset + channelNumber}. filterCount = {result}", errorCode, LogLevel.CMD));
            }
        }

        [Category("Latch"), DisplayName("Latch Logic Invert"), Description("Channel 의 Latch 입력 로직의 반전 속성을 설정합니다."), ReadOnly(false)]
        public Item.Enable LatchLogicInvert
        {
            // Converts the native bool to Enable or Disable for display.
            get => ElvaVia.EtherCAT.SafeNativeMethods.ecdiLtc_GetLogicInvert(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), ref errorCode) ? Item.Enable.Enable : Item.Enable.Disable;
            set
            {
                bool isInvert = value.Equals(Item.Enable.Enable);
                ElvaVia.EtherCAT.SafeNativeMethods.ecdiLtc_SetLogicInvert(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), isInvert, ref errorCode);
                Log.Add(new LogInfo(info.name, nameof(ElvaVia.EtherCAT.SafeNativeMethods.ecdiLtc_SetLogicInvert), $"netID = {info.devInfo.ID}. diChannel = {info.chOffset + channelNumber}. isInvert = {isInvert}", errorCode, LogLevel.CMD));

                // The on-count is reset after every inversion change, so a later LatchCount reads
                // from zero under the new logic.
                ElvaVia.EtherCAT.SafeNativeMethods.ecdiLtc_ResetOnCount(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), ref errorCode);
                Log.Add(new LogInfo(info.name, nameof(ElvaVia.EtherCAT.SafeNativeMethods.ecdiLtc_ResetOnCount), $"netID = {info.devInfo.ID}. diChannel = {info.chOffset + channelNumber}.", errorCode, LogLevel.CMD));
            }
        }

        #endregion Latch
    }
}
