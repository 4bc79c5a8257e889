using System.ComponentModel;
using System.Windows.Forms;
using ElvaVia;
using ElvaVia.IO;
using WelredexControl;
using static ElvaVia.Item;

namespace QualeRio.IO
{
    /// <summary>
    /// Property sheet of an I/O screen (missing from the tree; its subclasses are in ChannelParameter_*.cs and
    /// PgParameter.cs): the module's form name and the channel the grid shows. Only the members called.
    /// </summary>
    public class IoParam
    {
        public DevInfo_IO info;
        public MyTreeView tvwChList;
        public int channelNumber = 0;

        public IoParam(DevInfo_IO info, MyTreeView tvwChList)
        {
            this.info = info;
            this.tvwChList = tvwChList;
        }

        [Category("\t\t\t\tForm")]
        [DisplayName("Form Name")]
        [Description("Form 의 이름을 변경합니다.")]
        public string FormName
        {
            get { return info.Name; }
            set
            {
                info.Rename(value);
                if (tvwChList != null && tvwChList.Nodes.Count > 0) tvwChList.Nodes[0].Text = value;
            }
        }

        public void IsVisible(string propertyName, bool isVisible)
        {
            PropertyControl.IsVisible(this, propertyName, isVisible);
        }

        public void IsReadOnly(string propertyName, bool isReadOnly)
        {
            PropertyControl.IsReadOnly(this, propertyName, isReadOnly);
        }
    }

    /// <summary>
    /// Property sheet of an analog input screen: the channel's mode, range, scan frequency and value type, and the
    /// analog output module the input is mirrored to (aging), chosen from AppList.targetAoModules.
    /// </summary>
    public class AiParameter : IoParam
    {
        readonly Form form;
        public DevInfo_IO agingTargetModule;

        public AiParameter(DevInfo_IO info, MyTreeView tvwChList, Form form) : base(info, tvwChList)
        {
            this.form = form;
        }

        ChInfo_AIO Channel { get { return info.chList[channelNumber] as ChInfo_AIO; } }

        [Category("Channel")]
        [DisplayName("Aio Mode")]
        [Description("Channel 의 입력 모드를 변경합니다.")]
        [ReadOnly(false)]
        public AioMode AioMode
        {
            get { return Channel.aioMode; }
            set { foreach (TreeNode node in tvwChList.SelectedNodes) (info.chList[node.Index] as ChInfo_AIO).aioMode = value; }
        }

        [Category("Channel")]
        [DisplayName("Aio Range")]
        [Description("Channel 의 입력 범위를 변경합니다.")]
        [Browsable(true)]
        public int AioRange
        {
            get { return Channel.AiRangeMode; }
            set { foreach (TreeNode node in tvwChList.SelectedNodes) (info.chList[node.Index] as ChInfo_AIO).AiRangeMode = value; }
        }

        [Category("Channel")]
        [DisplayName("Scan Frequency")]
        [Description("Channel 의 Scan 주파수를 변경합니다.")]
        [Browsable(true)]
        public int ScanFreq { get; set; }

        [Category("Channel")]
        [DisplayName("Value Type")]
        [Description("Channel 값의 표시 형식을 변경합니다.")]
        [Browsable(true)]
        public GetValueType ValueType
        {
            get { return Channel.valueType; }
            set { foreach (TreeNode node in tvwChList.SelectedNodes) (info.chList[node.Index] as ChInfo_AIO).valueType = value; }
        }

        /// <summary>
        /// Defaults the aging target to the first analog output module; with none, the aging target cannot be chosen.
        /// </summary>
        public void UpdateAoTarget()
        {
            if (AppList.targetAoModules.Count > 0) agingTargetModule = AppList.targetAoModules[0];
        }
    }

    /// <summary>
    /// Property sheet of an analog output screen: the channel's mode and range, and the graph's limits (min, max).
    /// </summary>
    public class AoParameter : IoParam
    {
        readonly Form form;
        public double min = -10;
        public double max = 10;

        public AoParameter(DevInfo_IO info, MyTreeView tvwChList, Form form) : base(info, tvwChList)
        {
            this.form = form;
        }

        ChInfo_AIO Channel { get { return info.chList[channelNumber] as ChInfo_AIO; } }

        [Category("Channel")]
        [DisplayName("Aio Mode")]
        [Description("Channel 의 출력 모드를 변경합니다.")]
        [Browsable(true)]
        [ReadOnly(false)]
        public AioMode AioMode
        {
            get { return Channel.aioMode; }
            set { foreach (TreeNode node in tvwChList.SelectedNodes) (info.chList[node.Index] as ChInfo_AIO).aioMode = value; }
        }

        [Category("Channel")]
        [DisplayName("Aio Range")]
        [Description("Channel 의 출력 범위를 변경합니다.")]
        [Browsable(true)]
        public int AioRange
        {
            get { return Channel.AoRangeMode; }
            set { foreach (TreeNode node in tvwChList.SelectedNodes) (info.chList[node.Index] as ChInfo_AIO).AoRangeMode = value; }
        }

        [Category("Channel")]
        [DisplayName("Value Type")]
        [Description("Channel 값의 표시 형식을 변경합니다.")]
        [Browsable(true)]
        public GetValueType ValueType
        {
            get { return Channel.valueType; }
            set { foreach (TreeNode node in tvwChList.SelectedNodes) (info.chList[node.Index] as ChInfo_AIO).valueType = value; }
        }
    }
}
