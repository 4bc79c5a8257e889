/*
 * A pulse-generator sheet that gives Inverse grid attributes so it shows under Channel. Like the
 * base, the override only stores the value in this object.
 */
using WelredexControl;
using ElvaVia;
using static ElvaVia.Item;
using System.ComponentModel;

namespace QualeRio.IO
{
    [DefaultProperty("Name")]
    class PgParameter_DX : PgParameter
    {
        public PgParameter_DX(ElvaVia.IO.DevInfo_IO info, MyTreeView tvwChList)
            : base(info, tvwChList) 
        {
            this.info = info;
            this.tvwChList = tvwChList;
        }

        #region <Category -> Channel>
        [Category("Channel")]
        [DisplayName("Inverse")]
        [Description("Channel Inverse를 변경합니다.")]
        public override Edge Inverse { get; set; }
        #endregion
    }
}
