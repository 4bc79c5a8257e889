/*
 * Serves a slave's object list to a tree view through ITreeModel. Root children wrap the visible
 * ObjectItem entries, and expanding a node yields SubIdexItem wrappers for its sub-entries. Those
 * children are also queued in itemsToRead, which a BackgroundWorker drains one item at a time.
 * Each item is reported back through ProgressChanged, which raises NodesChanged with the item's
 * parent path so the view refreshes it. The queue is shared by the UI thread and the worker under
 * itemsLock.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Threading;

using WelredexControl;
using static ElvaVia.Item;
using iObjectItem = QualeRio.Main.Tool.iObjectItem;

namespace QualeRio.Tool
{
	#region 구조체 정의
	[Serializable()]
	public class EnumInfo
	{
		public string text;
		public int enumVal;
	}

	[Serializable()]
	public class ArrayInfo
	{
		public int LBound, Elements;
	}

	[Serializable()]
	public class ObjectItem : iObjectItem
	{
		// Property
		public int Index { get; set; }
		public int SubIndex { get; set; }
		public int BitSize { get; set; }
		public string Name { get; set; }
		public string Type { get; set; }

		// Variables
		public SlaveInfo info;
		public string category = "default";
		public string defaultData, access, pdoMapping = string.Empty;
		public int iVal;
		public float fVal;
		public string value;
		public List<ObjectSubItem> subItems = new List<ObjectSubItem>();

		// View Flag
		public bool isVisible = true, isRead = false;

		//Is Update Complete
		public bool isUpdate = false;

		// Constructors
		public ObjectItem(SlaveInfo info)
		{
			this.info = info;
		}
	}

	[Serializable()]
	public class ObjectSubItem : iObjectItem
	{
		// Property
		public int Index { get; set; }
		public int SubIndex { get; set; }
		public int BitSize { get; set; }
		public string Name { get; set; }
		public string Type { get; set; }

		// Variables
		public ObjectItem parentObject;
		public string defaultData;
		public int iVal;
		public float fVal;
		public string value;

		// View Flag
		public bool isVisible = true, isRead = false;

		//Is Update Complete
		public bool isUpdate = false;

		// Constructors
		public ObjectSubItem(ObjectItem parentObject)
		{
			this.parentObject = parentObject;
			// Index is copied once here, so a later change to the parent's Index does not reach
			// this sub-entry; parentObject must not be null.
			this.Index = parentObject.Index;
		}
	}
	#endregion

	internal class ObjectListModel : IDisposable, ITreeModel
	{
		#region 변수 선언
		private BackgroundWorker worker;
		private List<BaseItem> itemsToRead;
		/// <summary>
		/// Handshake flag: the worker clears it before each ReportProgress and waits until
		/// ProgressChanged sets it back to true, so at most one report is pending at a time.
		/// </summary>
		private bool isProgressCompt = true;
		private readonly object itemsLock = new object();
		private formDictionary pf;
		private bool disposed;

		public List<ObjectItem> objectList = new List<ObjectItem>();
		#endregion
		
		#region 생성자,소멸자
		public ObjectListModel(formDictionary pf)
		{
			this.pf = pf;
			this.itemsToRead = new List<BaseItem>();

			this.worker = new BackgroundWorker();
			this.worker.WorkerReportsProgress = true;
			this.worker.DoWork += ReadFilesProperties;
			this.worker.ProgressChanged += ProgressChanged;
			this.worker.RunWorkerCompleted += ReadFilesCompleted;
		}

		~ObjectListModel()
		{
			this.Dispose(false);
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The worker is disposed and the references dropped whether or not disposing is true; the
		/// disposed flag makes repeated calls do nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (this.disposed) return;

			if (disposing)
			{
				// Dispose managed resources
			}

			this.worker.Dispose();
			this.itemsToRead = null;
			this.pf = null;
			this.disposed = true;
		}
		#endregion

		/// <summary>
		/// Runs on the worker thread and takes items from the front of the queue in the order they
		/// were added, ending when the queue is empty. The lock is released before waiting, so
		/// GetChildren can keep appending meanwhile.
		/// </summary>
		private void ReadFilesProperties(object sender, DoWorkEventArgs e)
		{
			while (true)
			{
				BaseItem item;
				lock (this.itemsLock)
				{
					if (this.itemsToRead.Count == 0) break;
					item = this.itemsToRead[0];
					this.itemsToRead.RemoveAt(0);
				}
				while (isProgressCompt == false)
					Thread.Sleep(1);
				this.isProgressCompt = false;
				this.worker.ReportProgress(0, item);
			}
		}

		/// <summary>
		/// Restarts the worker when items were queued after its loop had already found the queue
		/// empty; the null check covers a disposed model.
		/// </summary>
		private void ReadFilesCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			lock (this.itemsLock)
			{
				if (this.itemsToRead != null && this.itemsToRead.Count > 0 && this.worker.IsBusy == false)
					this.worker.RunWorkerAsync();
			}
		}

		private void ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			this.isProgressCompt = false;
			BaseItem item = e.UserState as BaseItem;
			if (this.NodesChanged != null)
			{
				TreePath treePath = this.GetPath(item.Parent);
				this.NodesChanged(this, new TreeModelEventArgs(treePath, new object[] { item }));
			}
			this.isProgressCompt = true;
		}

		private TreePath GetPath(BaseItem item)
		{
			Stack<object> stack = new Stack<object>();
			// The walk stops at the IndexItem ancestor, which is the top of the path; the item
			// needs such an ancestor.
			while (!(item is IndexItem))
			{
				stack.Push(item);
				item = item.Parent;

				System.Diagnostics.Debug.WriteLine(string.Format("\t stack push : {0}, Parent : {1}", item.Name, item.Parent));
			}
			stack.Push(item);

			// Stack.ToArray returns the last pushed element first, so the IndexItem ancestor leads
			// the path; GetPath on an IndexItem pushes only that item and returns a one-node path.
			return new TreePath(stack.ToArray());
		}

		/// <summary>
		/// As an iterator, this runs nothing, including the queueing below, until the caller
		/// enumerates it. An empty path is the root, whose list is re-read from the global slave
		/// list for the form's selected network and slave on every call.
		/// </summary>
		public System.Collections.IEnumerable GetChildren(TreePath treePath)
		{
			if (treePath.IsEmpty())
			{
				this.objectList = AppList.slaveInfoList[pf.slaveList.netIndex][pf.slaveList.slaveIndex].objectList;

				foreach (ObjectItem obj in this.objectList)
				{
					if (obj.isVisible == false) continue;
					yield return new IndexItem(obj);
				}
			}
			else
			{
				// 상위 Item의 SubItem을 찾는다.
				List<BaseItem> itemsToRead = new List<BaseItem>();
				BaseItem parentItem = treePath.LastNode as BaseItem;
				if (parentItem != null)
				{
					foreach (ObjectSubItem obj in parentItem.obj.subItems)
					{
						SubIdexItem subChild = new SubIdexItem(parentItem.obj, obj, parentItem);
						itemsToRead.Add(subChild);
					}

					// New items are appended, and the worker is started only when idle; a running
					// worker picks them up in its loop.
					lock (this.itemsLock)
					{
						this.itemsToRead.AddRange(itemsToRead);
						if (this.worker.IsBusy == false)
						{
							this.worker.RunWorkerAsync();
						}
					}

					foreach (BaseItem item in itemsToRead)
					{
						yield return item;
					}
				}
			}
		}

		/// <summary>
		/// Only sub-entry nodes are leaves, so every top-level entry is expandable even with no
		/// sub-entries.
		/// </summary>
		public bool IsLeaf(TreePath treePath)
		{
			return treePath.LastNode is SubIdexItem;
		}

		public event EventHandler<TreeModelEventArgs> NodesChanged;
		public event EventHandler<TreeModelEventArgs> NodesInserted;
		public event EventHandler<TreeModelEventArgs> NodesRemoved;
		public event EventHandler<TreePathEventArgs> StructureChanged;
	}
}
