/*
 * Wraps one sub-entry of a parent object as a tree item, labelling it with both indexes and
 * storing its value as a string.
 */
using System;

namespace QualeRio.DataObject
{
    public class SubIdexItem : BaseItem
    {
        private ObjectSubItem subObj;
        private String kx;

        public SubIdexItem(ObjectItem parentObj, ObjectSubItem subObj, BaseItem parentItem)
        {
            this.obj = parentObj;
            this.subObj = subObj;
            this.Parent = parentItem;
        }

        public override string Index
        {
            get
            {
                // The object index is printed in hex and the sub-index in default form, so index
                // 4120 with sub-index 2 gives "0x1018 : 2".
                return String.Format("0x{0:X} : {1}", obj.index, subObj.subIndex);
            }
        }

        public override string Value
        {
            get
            {
                // This is null until the setter is first called.
                return kx;
            }
            set
            {
                kx = value;
            }
        }
    }
}
