/*
 * Property-grid adapters for digital I/O modules. DioParameter holds the form layout settings plus
 * per-channel logic and mode, and writes channel edits to every selected tree node. DiParameter
 * adds an aging option that points at one module from AppList.targetDoModules. DiParameter_ECAT
 * adds latch settings that are not kept locally; each access reads or writes them through
 * SafeNativeMethods, and each write is logged. Several setters switch sibling properties to
 * read-only or hidden through PropertyControl, so what the grid lets a user edit follows the
 * current values.
 */
using WelredexControl;
using ElvaVia;
using ElvaVia.EtherCAT;
using ElvaVia.IO;
using System.ComponentModel;
using System.Runtime.InteropServices;
using static ElvaVia.Item;

namespace QualeRio.IO
{
    [DefaultProperty("Name")]
    public class DioParameter : IoParam
    {
        // Form
        public ushort physAddr;
        public int indexOnRelative;

        // Char
        protected int errorCode = 0;
        public int columnCount = 0;

        /// <summary>
        /// Set to true by the StartChannelNo and ChannelDisplay setters; nothing in these classes
        /// resets it.
        /// </summary>
        public bool isNameChanged = false;

        public DioParameter(DevInfo_IO info, MyTreeView tvwChList) : base(info, tvwChList)
        {
            // The Logic property stays visible only when ioProperty has DioLogic or DriverDO;
            // otherwise it is hidden for this instance.
            if (!info.ioProperty.HasFlag(IoProperty.DioLogic) && !info.ioProperty.HasFlag(IoProperty.DriverDO))
                PropertyControl.IsVisible(this, "ChannelLogic", false);
        }

        /// <summary>
        /// Leading tabs in category names control the grid's alphabetical order: four tabs put Form
        /// before Channel (three), Aging (two) and Latch (none).
        /// </summary>
        [Category("\t\t\t\tForm")]
        [DisplayName("Column Count")]
        [Description("Form 의 ColumnCount를 변경합니다. Auto : Form Width에 따라 자동 설정")]
        public IoFormColumn ColumnCount
        {
            // Stored as a plain int, so the enum's numeric value round-trips through columnCount.
            get { return (IoFormColumn)columnCount; }
            set { columnCount = (int)value; }
        }

        [Category("\t\t\t\tForm")]
        [DisplayName("DIO Usage")]
        [Description("Channel 의 DIO Usage를 설정합니다.")]
        [ReadOnly(true)]
        public DioUsage DioUsage
        {
            get { return (DioUsage)info.DioUsage; }
            set { info.DioUsage = (int)value; }
        }

        [Category("\t\t\t\tForm")]
        [DisplayName("\tStartChannelNo")]
        [Description("DisplayType 이 Global일때, 채널 시작 번호를 설정합니다.\r\n원래의 ChNo 보다 큰 경우 적용됩니다.")]
        [ReadOnly(false)]
        public int StartChannelNo
        {
            get { return info.startChNo; }
            set
            {
                isNameChanged = true;
                info.startChNo = value;
            }
        }

        [Category("\t\t\tChannel")]
        [DisplayName("\tDisplayType")]
        [Description("Channel 이름을 custom, 10진수 또는 16진수로 표시합니다.")]
        [ReadOnly(false)]
        public IoChannelDisplayType ChannelDisplay
        {
            get { return info.displayType; }
            // After storing the new type, rereads each of the first chCount channel names into the
            // matching child of the tree's first root node, then sets whether StartChannelNo can
            // be edited.
            set
            {
                info.displayType = value;
                isNameChanged = true;

                for (int i = 0; i < info.chCount; i++)
                    tvwChList.Nodes[0].Nodes[i].Text = info.chList[i].Name;

                // ReadOnly is passed true unless displayType is Hex_CustomCh or Dec_CustomCh, e.g.
                // choosing Dec_CustomCh passes false and unlocks StartChannelNo.
                PropertyControl.IsReadOnly(this, "StartChannelNo", (info.displayType != IoChannelDisplayType.Hex_CustomCh) && (info.displayType != IoChannelDisplayType.Dec_CustomCh));
            }
        }

        [Category("\t\t\tChannel")]
        [DisplayName("Logic")]
        [Description("Channel 의 Logic을 변경합니다.")]
        [ReadOnly(true)]
        [Browsable(true)]
        public Logic ChannelLogic
        {
            // The channel keeps Logic as a bool: the setter stores true only for LogicB, and the
            // getter turns the bool into 0 or 1 and casts that to Logic.
            get { return (Logic)System.Convert.ToInt32((info.chList[channelNumber] as ChInfo_DIO).Logic); }
            set
            {
                bool enable = value.Equals(Logic.LogicB);
                for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                    (info.chList[tvwChList.SelectedNodes[i].Index] as ChInfo_DIO).Logic = enable;
            }
        }

        [Category("\t\t\tChannel")]
        [DisplayName("DIO Mode")]
        [Description("Channel 의 DIO Mode를 설정합니다.")]
        [ReadOnly(true)]
        [Browsable(true)]
        public DioMode DioMode
        {
            get { return (DioMode)(info.chList[channelNumber] as ChInfo_DIO).DioMode; }
            set
            {
                // Only DioMode.DO stores 1; every other choice stores 0, and the getter casts the
                // stored int back to DioMode.
                int mode = (value.Equals(DioMode.DO) ? 1 : 0);
                for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                    (info.chList[tvwChList.SelectedNodes[i].Index] as ChInfo_DIO).DioMode = mode;
            }
        }
    }



    [DefaultProperty("Name")]
    public class DiParameter : DioParameter
    {
        // Group_AGING
        public DevInfo_IO agingTargetModule;
        private EnableItem agingEnable = EnableItem.Disable;

        public DiParameter(DevInfo_IO info, MyTreeView tvwChList) : base(info, tvwChList) { }

        /// <summary>
        /// Picks the first entry of AppList.targetDoModules as the aging target. When the list is
        /// empty, both aging properties are locked read-only and agingTargetModule keeps whatever
        /// it held before.
        /// </summary>
        public void UpdateDoTarget()
        {
            if (AppList.targetDoModules.Count > 0)
                agingTargetModule = AppList.targetDoModules[0];
            else
            {
                PropertyControl.IsReadOnly(this, "AgingEnable", true);
                PropertyControl.IsReadOnly(this, "AgingTargetModule", true);
            }
        }

        [Category("\t\tAging")]
        [DisplayName("Enable")]
        [Description("Aging 여부를 설정합니다.")]
        [ReadOnly(false)]
        public EnableItem AgingEnable
        {
            get { return agingEnable; }
            set
            {
                agingEnable = value;
                // The target module is editable only while aging is enabled.
                PropertyControl.IsReadOnly(this, "AgingTargetModule", agingEnable.Equals(EnableItem.Disable));
            }
        }

        [Category("\t\tAging")]
        [DisplayName("Target Module")]
        [Description("대상 모듈을 설정합니다.")]
        [TypeConverter(typeof(AgingDoTargetModuleConverter))]
        [ReadOnly(false)]
        public string AgingTargetModule
        {
            get
            {
                if (agingTargetModule != null)
                    return agingTargetModule.Name;
                // Shown when no target is set, e.g. before UpdateDoTarget finds a module or after
                // a name that matched none.
                return "NONE";
            }
            // Looks the module up by exact Name; with no match the field becomes null and the
            // getter shows NONE.
            set { agingTargetModule = AppList.targetDoModules.Find(x => x.Name.Equals(value)); }
        }
    }



    [ComVisible(false)]
    public class AgingDoTargetModuleConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }
        /// <summary>
        /// The drop-down lists Item.DoSlaves, but AgingTargetModule searches
        /// AppList.targetDoModules, so a picked entry only sticks if a module of that name is in
        /// that list.
        /// </summary>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new TypeConverter.StandardValuesCollection(Item.DoSlaves);
        }
    }

    [DefaultProperty("Name")]
    public class DiParameter_ECAT : DiParameter
    {
        // Group_Latch
        public int latchCount = 0;
        public EnableItem latchEnable = EnableItem.Disable;
        bool isLatchSupported = false;

        public DiParameter_ECAT(DevInfo_IO info, MyTreeView tvwChList) : base(info, tvwChList)
        {
            // Read once when the object is built from the device's supported-function flags; when
            // false, LatchEnable returns its locally stored value instead of asking the device.
            isLatchSupported = WelredexSys.Device.supportDevFunction.HasFlag(SupportDevFunction.GetDlLatch);
        }

        [Category("Latch")]
        [DisplayName("Latch Enable")]
        [Description("Channel 의 DIO Latch 사용여부를 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public EnableItem LatchEnable
        {
            get
            {
                // The native channel number is chOffset plus the local index, e.g. chOffset 16 and
                // channel 3 give 19; every latch call below uses this same sum.
                if (isLatchSupported)
                    latchEnable = SafeNativeMethods.ecdiLtc_IsAddedChannel(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), ref errorCode) ? EnableItem.Enable : EnableItem.Disable;
                return latchEnable;
            }
            set
            {
                // The local copy changes before the native add or delete runs. The result code
                // goes into errorCode and the log entry and is not checked here.
                latchEnable = value;

                if (latchEnable.Equals(EnableItem.Enable)) //Enable
                {
                    SafeNativeMethods.ecdiLtc_AddChannel(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), ref errorCode);
                    Log.Add(new LogInfo(info.Name, "ecdiLtc_AddChannel",
                        string.Format("netID = {0}. diChannel = {1}. ", info.devInfo.ID, info.chOffset + channelNumber), errorCode, LogLevel.CMD));
                }
                else
                {
                    SafeNativeMethods.ecdiLtc_DelChannel(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), ref errorCode);
                    Log.Add(new LogInfo(info.Name, "ecdiLtc_DelChannel",
                        string.Format("netID = {0}. diChannel = {1}. ", info.devInfo.ID, info.chOffset + channelNumber), errorCode, LogLevel.CMD));
                }
            }
        }

        [Category("Latch")]
        [DisplayName("Latch Count")]
        [Description("Channel의 입력 신호가 OFF 에서 ON 으로 변경된 회수를 반환합니다.")]
        [ReadOnly(true)]
        [Browsable(true)]
        public string LatchCount
        {
            get
            {
                // Queried from the device on each read of the property, so the grid shows the
                // count as of that read.
                latchCount = SafeNativeMethods.ecdiLtc_GetOnCount(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), false, ref errorCode);
                return latchCount.ToString();
            }
        }

        [Category("Latch")]
        [DisplayName("Latch Filter Count")]
        [Description("필터 시간을 결정하는 인자입니다. \r\n단위는 이더캣 통신사이클 카운트입니다. \r\n지정한 통신사이클 횟수보다 짧거나 같은 유지 시간을 가지는 신호는 ON으로 인정되지 않습니다")]
        [ReadOnly(false)]
        [Browsable(true)]
        public string LatchFilterCount
        {
            get { return SafeNativeMethods.ecdiLtc_GetFilter(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), ref errorCode).ToString(); }
            set
            {
                int filterCount = 0;
                if (int.TryParse(value, out filterCount) == false)
                    LatchFilterCount = filterCount.ToString();

                // Text that parses as an integer is sent as the filter length in EtherCAT cycles,
                // e.g. "3" means signals held 3 cycles or less are not counted as ON.
                SafeNativeMethods.ecdiLtc_SetFilter(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), filterCount, ref errorCode);
                Log.Add(new LogInfo(info.Name, "ecdiLtc_SetFilter",
                    string.Format("netID = {0}. diChannel = {1}. filterCount = {2}", info.devInfo.ID, (info.chOffset + channelNumber), filterCount), errorCode, LogLevel.CMD));
            }
        }

        [Category("Latch")]
        [DisplayName("Latch Logic Invert")]
        [Description("Channel 의 Latch 입력 로직의 반전 속성을 설정합니다.")]
        [ReadOnly(false)]
        [Browsable(true)]
        public EnableItem LatchLogicInvert
        {
            get { return SafeNativeMethods.ecdiLtc_GetLogicInvert(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), ref errorCode) ? EnableItem.Enable : EnableItem.Disable; }
            set
            {
                bool isInvert = value.Equals(EnableItem.Enable);
                SafeNativeMethods.ecdiLtc_SetLogicInvert(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), isInvert, ref errorCode);
                Log.Add(new LogInfo(info.Name, "ecdiLtc_SetLogicInvert",
                    string.Format("netID = {0}. diChannel = {1}. isInvert = {2}", info.devInfo.ID, info.chOffset + channelNumber, isInvert), errorCode, LogLevel.CMD));

                // The on-count is reset after each write of this property, even when the inversion
                // value is unchanged.
                SafeNativeMethods.ecdiLtc_ResetOnCount(info.devInfo.ID, (ushort)(info.chOffset + channelNumber), ref errorCode);
                Log.Add(new LogInfo(info.Name, "ecdiLtc_ResetOnCount",
                    string.Format("netID = {0}. diChannel = {1}.", info.devInfo.ID, info.chOffset + channelNumber), errorCode, LogLevel.CMD));
            }
        }
    }
}
