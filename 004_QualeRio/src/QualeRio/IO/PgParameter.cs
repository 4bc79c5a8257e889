/*
 * Shows one pulse-generator channel of an IO device in a property grid, reading and writing its
 * settings directly on the channel object that channelNumber selects from info.chList. The values
 * pass as text: a getter formats the number, and a setter parses the text and ignores it if
 * parsing fails.
 */
using WelredexControl;
using ElvaVia;
using static ElvaVia.Item;
using System.ComponentModel;

namespace QualeRio.IO
{
    class PgParameter : IoParam
    {
        public PgParameter(ElvaVia.IO.DevInfo_IO info, MyTreeView tvwChList)
            : base(info, tvwChList)
        {
            this.info = info;
            this.tvwChList = tvwChList;
        }

        /// <summary>The channel the sheet shows: its settings are what the start gives.</summary>
        ElvaVia.IO.ChInfo_PG Channel { get { return info.chList[channelNumber] as ElvaVia.IO.ChInfo_PG; } }

        #region <Category -> Channel>
        /// <summary>
        /// A plain stored value with no grid attributes here; nothing passes it to the channel.
        /// </summary>
        public virtual Edge Inverse { get; set; }

        [Category("Channel")]
        [DisplayName("Frequency")]
        [Description("Channel 의 Frequency(Hz)를 변경합니다.")]
        public string Frequency
        {
            get { return Channel.SetupFrequency.ToString(); }
            // Parsing uses the current culture. Text such as "abc" leaves SetupFrequency
            // unchanged.
            set { if (double.TryParse(value, out double v)) Channel.SetupFrequency = v; }
        }

        [Category("Channel")]
        [DisplayName("Duty")]
        [Description("Channel 의 Duty(%)를 변경합니다.")]
        public string Duty
        {
            get { return Channel.Duty.ToString(); }
            set { if (double.TryParse(value, out double v)) Channel.Duty = v; }
        }

        [Category("Channel")]
        [DisplayName("Number of Pulse")]
        [Description("Channel 의 Pulse 수를 변경합니다.")]
        public string Number
        {
            get { return Channel.Number.ToString(); }
            // int.TryParse rejects "10.5", so the old pulse count stays.
            set { if (int.TryParse(value, out int v)) Channel.Number = v; }
        }
        #endregion
    }
}
