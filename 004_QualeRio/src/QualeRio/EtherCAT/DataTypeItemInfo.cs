/*
 * Serializable description of a slave's data type entry: each DataTypeItem holds its bit size,
 * offset, access and default data, and can nest child DataTypeItem entries, enum texts and array
 * bounds, forming a tree.
 */
using System;
using System.Collections.Generic;

namespace QualeRio.EtherCAT
{
    [Serializable]
    public class DataTypeItem
    {
        public string category = "default";
        public string pdoMapping = string.Empty;
        public SlaveInfo info;
        public string name;
        public int subIndex;
        public string type;
        public int bitSize;
        public int bitOffset;
        public string defaultData;
        public string access;
        /// <summary>
        /// Both lists start empty rather than null, and subItems holds the same type, so entries
        /// can nest to any depth.
        /// </summary>
        public List<DataTypeItem> subItems = new List<DataTypeItem>();
        public List<EnumInfo> enumInfos = new List<EnumInfo>();
        /// <summary>
        /// The constructor leaves this null, so check it before reading its bounds.
        /// </summary>
        public ArrayInfo arrayInfo;
        public bool isArrayElem;
        /// <summary>
        /// 构造函数 需要输入SlaveInfo
        /// </summary>
        /// <param name="info"></param>
        public DataTypeItem(SlaveInfo info)
        {
            this.info = info;
        }
    }

    /// <summary>
    /// 枚举信息  有的类型会有特定的描述
    /// </summary>
    [Serializable]
    public class EnumInfo
    {
        public string text;
        public int enumVal;
    }

    /// <summary>
    /// 数组信息   类型为数组时  存储的相关信息
    /// </summary>
    [Serializable]
    public class ArrayInfo
    {
        public int LBound;
        public int Elements;
    }


}
