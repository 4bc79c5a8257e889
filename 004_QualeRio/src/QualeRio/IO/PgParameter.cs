using WelredexControl;
using ElvaVia;
using static ElvaVia.Item;
using System.ComponentModel;

namespace QualeRio.IO
{
    /// <summary>
    /// Pulse generator channel settings, with frequency, duty and pulse count held as text.
    /// </summary>
    class PgParameter : IoParam
    {
        public PgParameter(ElvaVia.IO.DevInfo_IO info, MyTreeView tvwChList)
            : base(info, tvwChList)
        {
            // Assigns again what the base constructor received, which keeps these fields set even
            // if the base does not store them.
            this.info = info;
            this.tvwChList = tvwChList;
        }

        #region <Category -> Channel>
        /// <summary>
        /// Virtual so that device-specific sheets can expose it with their own grid attributes.
        /// </summary>
        public virtual Edge Inverse { get; set; }

        [Category("Channel")]
        [DisplayName("Frequency")]
        [Description("Channel 의 Frequency(Hz)를 변경합니다.")]
        public string Frequency { get; set; }

        [Category("Channel")]
        [DisplayName("Duty")]
        [Description("Channel 의 Duty(%)를 변경합니다.")]
        public string Duty { get; set; }

        [Category("Channel")]
        [DisplayName("Number of Pulse")]
        [Description("Channel 의 Pulse 수를 변경합니다.")]
        public string Number { get; set; }
        #endregion
    }
}
