/*
 * Plain data holders for an object-dictionary entry and its sub-entries. Each ObjectItem keeps the
 * slave it came from and a list of ObjectSubItems, and each sub-item holds a reference back to its
 * parent item, so the two form a two-way tree.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace QualeRio.DataObject
{
    public class ObjectItem
    {
        public SlaveInfo_Simple info  = null;
        public int index = 0;
        public string name = null;
        public string type = null;
        public int bitSize = 0;
        public string defaultData = null;
        public string access = null;
        public bool pdoMapping = false;        
        public string category = "default";
        /// <summary>
        /// Starts as an empty list rather than null, so callers can add sub-items at once.
        /// </summary>
        public List<ObjectSubItem> subItems = new List<ObjectSubItem>();

        public ObjectItem(SlaveInfo_Simple info)
        {
            this.info = info;
        }
    }

    public class ObjectSubItem
    {
        public ObjectItem parentObject = null;
        public int subIndex = 0;
        public string name = null;
        public string defaultData = null;

        public ObjectSubItem(ObjectItem parentObject)
        {
            this.parentObject = parentObject;
        }
    }
}
