/*
 * Holds Form and Channel settings as plain auto-properties for a property grid. Nothing here
 * checks the values or talks to a device.
 */
using WelredexControl;
using static ElvaVia.Item;
using System.ComponentModel;

namespace QualeRio.IO
{
    [DefaultProperty("Name")]
    public class CustomDioParameter
    {
        #region <Form>
        [Category("Form"),
        DisplayName("\tForm Name"),
        Description("Form 의 이름을 변경합니다.")]
        public string FormName { get; set; }

        [Category("Form"),
        DisplayName("Column Count"),
        Description("Form 의 ColumnCount를 변경합니다. Auto : Form Width에 따라 자동 설정")]
        public IoFormColumn ColumnCount { get; set; }

        [Category("Form"),
        DisplayName("Update Cycle"),
        Description("Form의 갱신 주기를 설정합니다.")]
        public string UpdateCycle { get; set; }
        #endregion

        #region <Channel>
        /// <summary>
        /// The two leading tabs sort this name above "\tDisplayType", which has one tab, and both
        /// above untabbed names, because the grid orders entries by display name and a tab sorts
        /// before any letter.
        /// </summary>
        [Category("Channel"),
        DisplayName("\t\tName"),
        Description("Channel Display가 Custom 일때 표시 될 이름을 변경합니다.")]
        public string ChannelName { get; set; }

        [Category("Channel"),
        DisplayName("\tDisplayType"),
        Description("Channel 이름을 custom, 10진수 또는 16진수로 표시합니다."),
        ReadOnly(false)]
        public IoChannelDisplayType ChannelDisplay { get; set; }

        [Category("Channel"),
        DisplayName("Logic"),
        Description("Channel 의 Logic을 변경합니다.")]
        public Logic ChannelLogic { get; set; }
        #endregion
    }
}
