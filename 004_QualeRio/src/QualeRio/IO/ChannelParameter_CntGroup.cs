/*
 * Property-grid adapters for counter channels of two module kinds. Each getter reads the channel
 * at channelNumber from info.chList as ChInfo_CNT. Each setter writes the same value to every
 * channel whose tree node is selected in tvwChList, so one edit covers a multi-selection. Filter
 * frequency is shown as a string from Item.filterFreq but stored as its index, and
 * FilterFreqModeConverter offers that same array as the grid's choices.
 */
using WelredexControl;
using ElvaVia;
using ElvaVia.IO;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using static ElvaVia.Item;

namespace QualeRio.IO
{
    internal class CntParameter_cEIP : IoParam
    {
        public CntParameter_cEIP(DevInfo_IO info, MyTreeView tvwChList) : base(info, tvwChList) { }

        [Category("Channel")]
        [DisplayName("Edge Mode")]
        [Description("Channel 의 Edge 모드를 변경합니다.")]
        public Edge EdgeMode
        {
            get { return (info.chList[channelNumber] as ChInfo_CNT).EdgeMode; }
            // Each selected node's Index is used directly as the chList position, so tree order
            // and chList order have to line up.
            set
            {
                for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                    (info.chList[tvwChList.SelectedNodes[i].Index] as ChInfo_CNT).EdgeMode = value;
            }
        }

        [Category("Channel")]
        [DisplayName("Filter Frequency")]
        [Description("Channel 의 Filter Cutoff 주파수 모드를 설정합니다.")]
        [TypeConverter(typeof(FilterFreqModeConverter))]
        public string FilterFreq
        {
            get { return Item.filterFreq[(info.chList[channelNumber] as ChInfo_CNT).FilterFreq]; }
            // Stores the position of the chosen text in Item.filterFreq, e.g. picking the third
            // entry stores 2; text not in the array gives -1 from Array.FindIndex.
            set
            {
                for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                    (info.chList[tvwChList.SelectedNodes[i].Index] as ChInfo_CNT).FilterFreq = Array.FindIndex(Item.filterFreq, (s) => s.Equals(value));
            }
        }
    }

    internal class CntParameter_501 : IoParam
    {
        public CntParameter_501(DevInfo_IO info, MyTreeView tvwChList) : base(info, tvwChList) { }

        [Category("Channel")]
        [DisplayName("Input Mode")]
        [Description("Channel 의 Input Mode(채배)를 설정합니다.")]
        public EncInputMode_501 InputMode
        {
            // ChInfo_CNT keeps the mode as a plain int, which is cast to and from the enum without
            // any range check.
            get { return (EncInputMode_501)(info.chList[channelNumber] as ChInfo_CNT).InputMode; }
            set
            {
                for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                    (info.chList[tvwChList.SelectedNodes[i].Index] as ChInfo_CNT).InputMode = (int)value;
            }
        }

        [Category("Channel")]
        [DisplayName("IsResetByZ")]
        [Description("A/B 상 카운트 값을 Z상 입력 단자에 펄스가 입력될 때마다 리셋할 것인지를 설정합니다.")]
        public EnableItem IsResetByZ
        {
            get { return (EnableItem)(info.chList[channelNumber] as ChInfo_CNT).IsResetByZ; }
            set
            {
                for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
                    (info.chList[tvwChList.SelectedNodes[i].Index] as ChInfo_CNT).IsResetByZ = (int)value;
            }
        }
    }

    [ComVisible(false)]
    class FilterFreqModeConverter : StringConverter
    {
        /// <summary>
        /// Exclusive standard values make the grid show a fixed drop-down of Item.filterFreq
        /// entries, which is the list FilterFreq searches.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new TypeConverter.StandardValuesCollection(Item.filterFreq);
        }
    }
}
