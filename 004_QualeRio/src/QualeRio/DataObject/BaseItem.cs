/*
 * Wraps one dictionary object entry for display in a tree grid: Name, Type, Size and Flags come
 * straight from obj, while subclasses supply Index and Value.
 */
using ElvaVia.EtherCAT;

namespace QualeRio.DataObject
{
    public abstract class BaseItem
    {
        public ObjectItem obj;

        private BaseItem parent;
        private int objectIndex;
        private string value_Hex;
        public string Name { get { return obj.name; } }
        public string Type { get { return obj.type; } }
        /// <summary>
        /// Converts bits to whole bytes, rounding down: bitSize 16 gives "2", and bitSize 1 gives
        /// "0".
        /// </summary>
        public string Size { get { return (obj.bitSize >> 3).ToString(); } }
        public string Flags { get { return string.Format("{0} {1}", obj.access, (obj.pdoMapping == true ? "P" : "")); } }

        public abstract string Index { get; }
        public abstract string Value { get; set; }
        public BaseItem Parent { get => parent; set => parent = value; }
        public int ObjectIndex { get => objectIndex; set => objectIndex = value; }
        public string Value_Hex { get => value_Hex; set => value_Hex = value; }
    }
}
