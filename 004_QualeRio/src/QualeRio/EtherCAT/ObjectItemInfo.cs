/*
 * Two serializable classes model an object dictionary. ObjectItem is a main entry that holds its
 * SlaveInfo and a list of ObjectSubItem children. Each ObjectSubItem keeps a reference back to its
 * parent and takes its Index from it. Both hold a value as a string plus separate integer and
 * float fields.
 */
using System;
using System.Collections.Generic;

namespace QualeRio.EtherCAT
{
    /// <summary>
    /// 对象字典下属元素  表示主对象  如0x1000，0x2000等
    /// </summary>
    [Serializable]
    public class ObjectItem : iObjectItem
    {
        public bool isVisible = true;
        public bool isRead = false;
        public string category = "default";
        public string pdoMapping = string.Empty;
        public SlaveInfo info;
        public int Index { get; set; }          //在大对象下为 主对象序号  在子对象内为 大对象序号
        public int SubIndex { get; set; }
        public int BitSize { get; set; }        //在SSC中反而是字节个数
        public string Name { get; set; }        //名称
        public string Type { get; set; }        //类型默认都为 OCTET_STRING
        public string defaultData;
        public string access;
        public string value { get; set; }       //存储的值
        public int iVal = 0;                    //存储的整数值
        public float fVal = 0;                  //存储的浮点值
        /// <summary>
        /// Starts empty, and the ObjectSubItem constructor does not add itself here, so the caller
        /// must add each child to link both directions.
        /// </summary>
        public List<ObjectSubItem> subItems = new List<ObjectSubItem>();
        public bool IsEnum { get; set; }        //是否是枚举值
        public Dictionary<int, string> dicEnum { get; set; }    //如果有枚举值  存储的枚举信息
        public bool isUpdate = false;

        public ObjectItem(SlaveInfo info)
        {
            this.info = info;
            // dicEnum is created here so it starts empty rather than null; IsEnum is not derived
            // from it and stays false until assigned.
            dicEnum = new Dictionary<int, string>();
        }
    }

    /// <summary>
    /// 对象字典下属元素  表示子对象  如0x1000:0 或者 0x1000:1等
    /// </summary>
    [Serializable]
    public class ObjectSubItem : iObjectItem
    {
        public bool isVisible = true;
        public bool isRead = false;
        public ObjectItem parentObject;
        public int Index { get; set; }              //主对象对应的数组序号
        public int SubIndex { get; set; }           //子对象的数组序号
        public int BitSize { get; set; }            //子对象的位大小
        public string Name { get; set; }            //子对象的命名
        public string Type { get; set; }            //子对象的类型
        public string defaultData;
        public int iVal = 0;                    //存储的整数值
        public float fVal = 0;                  //存储的浮点值
        public string value;                        //存储的值
        public bool IsEnum { get; set; }            //是否是枚举值
        public Dictionary<int, string> dicEnum { get; set; }    //如果有枚举值  存储的枚举信息
        public bool isUpdate = false; 

        public ObjectSubItem(ObjectItem parentObject)
        {
            this.parentObject = parentObject;
            // The parent's Index is copied once, so set it before creating sub-items. For example,
            // if the parent is 0x1000 and later changes to 0x2000, this value stays 0x1000.
            Index = parentObject.Index;
            dicEnum = new Dictionary<int, string>();
        }
    }
}
