using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using System.Windows.Forms;
using WelredexControl;
using System.ComponentModel;

namespace QualeRio.DataObject {
    static class ObjectList {

        /// <summary>
        /// Builds one ObjectItem per node in document order and appends it to info.objectList.
        /// Index, Name, Type and BitSize are read without a null check, so every node must have
        /// them. A BitSize that does not parse leaves bitSize at 0.
        /// </summary>
        public static void GetObjectList(XPathNodeIterator nodes, SlaveInfo_Simple info) {

            
            while (nodes.MoveNext()) {
                ObjectItem item = new ObjectItem(info);
                
                string indexStr = nodes.Current.SelectSingleNode("./Index").Value;
                item.index = f.GetIntFromHexString(indexStr);
                
                item.name = nodes.Current.SelectSingleNode("./Name").Value;
                item.type = nodes.Current.SelectSingleNode("./Type").Value;
                int.TryParse(nodes.Current.SelectSingleNode("./BitSize").Value.ToString(),out item.bitSize);

                if (nodes.Current.SelectSingleNode("./Info/DefaultData") != null) {
                    item.defaultData = nodes.Current.SelectSingleNode("./Info/DefaultData").Value;
                }
                if (nodes.Current.SelectSingleNode("./Flags/Access") != null) {
                    item.access = nodes.Current.SelectSingleNode("./Flags/Access").Value;
                }
                if (nodes.Current.SelectSingleNode("./Flags/Category") != null) {
                    item.category = nodes.Current.SelectSingleNode("./Flags/Category").Value;
                }
                if (nodes.Current.SelectSingleNode("./Flags/PdoMapping") != null) {
                    // Only the exact, case-sensitive text "T" sets pdoMapping; any other value
                    // gives false.
                    item.pdoMapping = nodes.Current.SelectSingleNode("./Flags/PdoMapping").Value.Equals("T");
                }

                XPathNodeIterator subItemNodes = nodes.Current.Select("./Info/SubItem");
                while (subItemNodes.MoveNext()) {
                    ObjectSubItem subItem = new ObjectSubItem(item);
                    subItem.name = subItemNodes.Current.SelectSingleNode("./Name").Value;
                    // Sub-indexes come from position, not from the XML: the first SubItem gets 0,
                    // the second 1, and so on.
                    subItem.subIndex = item.subItems.Count;
                    if (subItemNodes.Current.SelectSingleNode("./Info/DefaultData") != null) {
                        subItem.defaultData = subItemNodes.Current.SelectSingleNode("./Info/DefaultData").Value;
                    }
                    item.subItems.Add(subItem);
                }
                info.objectList.Add(item);
            }
        }
    }

    /// <summary>
    /// Supplies a two-level tree: one IndexItem per object at the root and one SubIdexItem per
    /// sub-item below it. Sub-items are reported again through NodesChanged after a background
    /// pass.
    /// </summary>
    class ObjectListModel {

        public event EventHandler<TreeModelEventArgs> NodesChanged;
        public event EventHandler<TreeModelEventArgs> NodesInserted;
        public event EventHandler<TreeModelEventArgs> NodesRemoved;
        public event EventHandler<TreePathEventArgs> StructureChanged;

        private BackgroundWorker worker;
        /// <summary>
        /// Sub-items waiting for the background pass; GetChildren appends to it and
        /// ReadFilesProperties takes from the front.
        /// </summary>
        private List<BaseItem> itemsToRead;

        /// <summary>
        /// Position in objectList of the object whose children were last requested. indexItems
        /// keeps the root nodes at matching positions, so a root node's place there is also its
        /// object's place.
        /// </summary>
        private int objIndex = 0;
        private List<ObjectItem> objectList = new List<ObjectItem>();
        private List<IndexItem> indexItems = new List<IndexItem>();
        private formDataObjectEditor pf;
        

        public ObjectListModel(formDataObjectEditor pf) {
            this.pf = pf;
            
            itemsToRead = new List<BaseItem>();
            worker = new BackgroundWorker();
            // Required, because ReportProgress throws InvalidOperationException when progress
            // reporting is off.
            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(ReadFilesProperties);
            worker.ProgressChanged += new ProgressChangedEventHandler(ProgressChanged);
        }

        private void ReadFilesProperties(object sender, DoWorkEventArgs e) {
            // Items are handled in queue order, and the count is checked on each pass, so items
            // queued while the loop runs are still picked up.
            while (itemsToRead.Count > 0) {
                BaseItem obj = itemsToRead[0];
                itemsToRead.RemoveAt(0);

                if (obj is IndexItem) { }
                else if(obj is SubIdexItem){ }

                worker.ReportProgress(0, obj);
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the context of the thread that called RunWorkerAsync.
        /// Listeners therefore get NodesChanged there, with the item's parent path.
        /// </summary>
        private void ProgressChanged(object sender, ProgressChangedEventArgs e) {
            BaseItem obj = e.UserState as BaseItem;
            
            if (NodesChanged != null) {
                TreePath path = GetPath(obj.Parent);
                NodesChanged(this, new TreeModelEventArgs(path, new object[] { obj }));
            }
        }

        /// <summary>
        /// Pushes each node while climbing Parent links until an IndexItem is reached; that
        /// IndexItem is left out. When an IndexItem is passed in, the path is empty.
        /// </summary>
        private TreePath GetPath(BaseItem item) {
            Stack<object> stack = new Stack<object>();
            while (!(item is IndexItem)) {
                stack.Push(item);
                item = item.Parent;
            }
            return new TreePath(stack.ToArray());
        }

        public IEnumerable GetChildren(TreePath treePath) {
            if (treePath.IsEmpty()) {
                // Starting at -1 means the increment before each yield gives 0 for the first
                // object. The iterator body runs only as the caller enumerates it.
                objIndex = -1;
                objectList = AppList.slaveInfoList_simple[pf.netIndex][pf.slaveIndex].objectList;
                indexItems = new List<IndexItem>();

                foreach (ObjectItem info in objectList) {
                    objIndex++;
                    IndexItem indexItem = new IndexItem(info);
                    indexItems.Add(indexItem);
                    yield return indexItem;
                }
                
            } 

            else {
                List<BaseItem> list = new List<BaseItem>();
                BaseItem node = treePath.LastNode as BaseItem;
                if (node != null){
                    int found = indexItems.FindIndex(x => ReferenceEquals(x, node));
                    // A node that is not found in indexItems leaves objIndex at its previous
                    // value.
                    if (found >= 0)
                        objIndex = found;
                    foreach(ObjectSubItem subItem in objectList[objIndex].subItems){
                        SubIdexItem item = new SubIdexItem(objectList[objIndex], subItem, node);
                        list.Add(item);
                    }

                    itemsToRead.AddRange(list);

                    // A worker that is already running drains the newly queued items itself, so it
                    // is started only when idle.
                    if (!worker.IsBusy)
                        worker.RunWorkerAsync();

                    foreach (BaseItem item in list) {
                        yield return item as BaseItem;
                    }
                }
            }
        }

        public bool IsLeaf(TreePath treePath) {
            // Only sub-items are leaves, so every IndexItem shows as expandable, even one with no
            // sub-items.
            return treePath.LastNode is SubIdexItem;
        }
    }
}
