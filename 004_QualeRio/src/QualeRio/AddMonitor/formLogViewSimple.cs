/*
 * Shows ENTER/EXIT call lines parsed from a text log in a list, beside a checkbox tree of networks
 * and axes that filters it. AddLog pairs each EXIT with the pending ENTER of the same command
 * number, and with isUpdate set it adds or updates rows as lines arrive. UpdateFilter builds the
 * tree, either from already parsed logs or from the connected EtherCAT devices. UpdateTarget turns
 * the checked nodes into netList and axisList. A check change reruns UpdateTarget and then Dump,
 * which rebuilds the whole list from simpleLogList.
 */
using WelredexControl;
using ElvaVia;
using ElvaVia.EtherCAT;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace QualeRio.AddMonitor
{
	public class formLogViewSimple : Form
	{
		private formReadDll pf;
		private int netID;
		private int errorCode;

		private SplitContainer scMain;
		private TreeView tvwSlave;
		private ColumnHeader colNo;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private ColumnHeader Error;
		private ColumnHeader columnHeader6;
		public MyListView lvwLog;

		/// <summary>
		/// Entries whose EXIT has not arrived yet; each one is removed once it is paired.
		/// </summary>
		private List<SimpleLog> enterList = new List<SimpleLog>();
		/// <summary>
		/// Every parsed ENTER entry, in arrival order; Dump rebuilds the list from it.
		/// </summary>
		public List<SimpleLog> simpleLogList = new List<SimpleLog>();
		/// <summary>
		/// Rows added live that still await their EXIT, so the row can receive its error code.
		/// </summary>
		private List<ListViewItem> lvwItemList = new List<ListViewItem>();

		private int startIndex = 0, endIndex = 0, length = 0;

		private List<string> netList = new List<string>();
		/// <summary>
		/// Maps a net ID to the axis IDs selected for it. Dump indexes it by every entry of
		/// netList, so the two must be rebuilt together.
		/// </summary>
		private Dictionary<string, List<string>> axisList = new Dictionary<string, List<string>>();

		private System.ComponentModel.IContainer components = null;

		public formLogViewSimple(formReadDll pf)
		{
			TopLevel = false;
			Dock = DockStyle.Fill;
			this.pf = pf;
			InitializeComponent();
			UpdateFilter(false);
			UpdateTarget();
		}

		/// <summary>
		/// Lines with fewer than three space-separated words are ignored, as are lines whose third
		/// word contains neither ENTER nor EXIT.
		/// </summary>
		public void AddLog(string str, bool isUpdate = false)
		{
			if (string.IsNullOrEmpty(str)) return;
			string[] strArr = str.Split(' ');
			if (strArr.Length < 3) return;
			if (strArr[2].Contains("ENTER"))
			{
				SimpleLog log = new SimpleLog(simpleLogList.Count);
				log.time = strArr[0].Replace("[", "").Replace("]", "");
				log.cmd = strArr[1].Replace("<", "").Replace(">", "");
				log.func = strArr[3];
				// Param runs from after the first '(' to the last comma, so "f(0x1, 2, 7)" gives
				// "0x1, 2" and the last argument is dropped; with no comma, the last two
				// characters are cut instead.
				startIndex = str.IndexOf("(") + 1;
				endIndex = str.LastIndexOf(',');
				if (endIndex == -1) endIndex = str.Length - 2;
				length = endIndex - startIndex;
				string param = str.Substring(startIndex, length);
				log.param = param;

				// For other functions the first parameter, with "0x" removed, is the net, so "0x1"
				// gives "1". For functions containing "ecm", the second parameter is the axis.
				if (!log.func.Contains("enGn") && !log.func.Contains("ecDlog"))
				{
					string[] list = param.Split(',');
					log.netID = list[0].Replace("0x", "").Trim();
					if (log.func.Contains("ecm") && list.Length > 1) log.axisID = list[1].Trim();
				}

				enterList.Add(log);
				simpleLogList.Add(log);

				if (isUpdate)
				{
					// A row is shown live only for calls with no net or a numeric one. When an
					// axis is set, that axis must be selected under its net; a call with a net but
					// no axis is shown even if its net is unchecked.
					if (string.IsNullOrEmpty(log.netID) || int.TryParse(log.netID, out netID))
					{
						if (string.IsNullOrEmpty(log.axisID) || (axisList.ContainsKey(log.netID) && axisList[log.netID].Contains(log.axisID)))
						{
							ListViewItem lvw = new ListViewItem(new string[] { "", log.time, log.cmd, log.func, log.netID, log.axisID, log.param, log.errorCode.ToString() });
							lvw.Tag = log;
							lvwLog.Invoke((Action)(() => { lvwLog.Items.Add(lvw); lvw.EnsureVisible(); }));
							lvwItemList.Add(lvw);
						}
					}
				}
			}
			else if (strArr[2].Contains("EXIT"))
			{
				string cmd = strArr[1].Replace("<", "").Replace(">", "");
				// The first pending ENTER with the same command number is taken; an EXIT with no
				// match is dropped.
				SimpleLog log = enterList.Find(x => x.cmd.Equals(cmd));
				if (log == null) return;
				log.isExit = true;

				// The error code is the text after the last '='. If it does not parse, it stays 0.
				startIndex = str.LastIndexOf('=') + 1;
				length = str.Length - startIndex;
				int.TryParse(str.Substring(startIndex, length).Trim(), out log.errorCode);
				log.isError = log.errorCode < 0 || log.isExit == false;

				if (isUpdate)
				{
					// Rows built by Dump are not in lvwItemList, so their Error column is not
					// changed here.
					ListViewItem lvw = lvwItemList.Find(x => (x.Tag as SimpleLog).Equals(log));
					lvwLog.Invoke((Action)(() => { if (lvw != null) { lvw.Tag = log; lvw.SubItems[7].Text = log.errorCode.ToString(); if (log.errorCode < 0) { lvw.UseItemStyleForSubItems = true; lvw.BackColor = Color.Red; lvw.ForeColor = Color.White; } } }));
					lvwItemList.Remove(lvw);
				}

				enterList.Remove(log);
			}
		}

		/// <summary>
		/// Clears the list and refills it from simpleLogList, using the current netList and
		/// axisList. It takes calls with no net first, then each selected net's own calls and the
		/// calls of its selected axes, and sorts them all by time text. Each list change is
		/// marshalled through Invoke.
		/// </summary>
		public void Dump()
		{
			if (lvwLog.InvokeRequired) lvwLog.Invoke((Action)(() => lvwLog.Items.Clear()));
			else lvwLog.Items.Clear();

			List<SimpleLog> lll = new List<SimpleLog>();
			var GnList = simpleLogList.Where(log => string.IsNullOrEmpty(log.netID));
			if (GnList != null) lll.AddRange(GnList);
			foreach (var net in netList)
			{
				List<string> list = axisList[net];
				// Calls of the network itself (no axis) are shown with it, as they are live.
				lll.AddRange(simpleLogList.Where(log => net.Equals(log.netID) && string.IsNullOrEmpty(log.axisID)));
				foreach (var axis in list)
				{
					var axisLogs = simpleLogList.Where(log => net.Equals(log.netID) && axis.Equals(log.axisID));
					if (axisLogs != null) lll.AddRange(axisLogs);
				}
			}

			// Rows built here carry no Tag.
			lvwLog.Invoke((Action)(() =>
			{
				lvwLog.Items.AddRange(lll.OrderBy(x => x.time).Select(c => new ListViewItem(new string[] { "", c.time, c.cmd, c.func, c.netID, c.axisID, c.param, c.errorCode.ToString() })).ToArray());
			}));

			// Afterwards, a separate task turns red every row whose Error text is not "0".
			Task.Factory.StartNew(() =>
			{
				lvwLog.Invoke((Action)(() =>
				{
					foreach (ListViewItem li in lvwLog.Items)
					{
						if (!li.SubItems[7].Text.Equals("0")) { li.UseItemStyleForSubItems = true; li.BackColor = Color.Red; li.ForeColor = Color.White; }
					}
				}));
			});
		}

		private bool isFilterUpdating = false;
		private readonly object filterLock = new object();
		/// <summary>
		/// With isFile, the tree is built from the nets and axes found in simpleLogList. Otherwise
		/// it comes from the EtherCAT devices in WelredexSys, ordered by ID, with their axes read
		/// from the native library. isFilterUpdating stops tvwSlave_AfterCheck from reacting while
		/// nodes are being checked.
		/// </summary>
		public void UpdateFilter(bool isFile = false)
		{
			isFilterUpdating = true;
			if (isFile)
			{
				// Calls with no network (always listed) get no node, and a network's own calls no axis node.
				netList = simpleLogList.Select(x => x.netID).Where(x => !string.IsNullOrEmpty(x)).Distinct().ToList();

				foreach (var net in netList)
				{
					TreeNode tnNet = new TreeNode($"Net {net}");
					tnNet.Tag = net;
					tnNet.Checked = true;

					List<string> list = simpleLogList.FindAll(x => net.Equals(x.netID)).Select(x => x.axisID).Where(x => !string.IsNullOrEmpty(x)).Distinct().ToList();
					axisList.Add(net, list);

					foreach (var axis in list)
					{
						TreeNode tnAxis = new TreeNode($"Axis {axis}");
						tnAxis.Tag = axis;
						tnAxis.Checked = true;
						tnNet.Nodes.Add(tnAxis);
					}

					tvwSlave.Nodes.Add(tnNet);
				}
			}
			else
			{
				int ret = SafeNativeMethods.ecGn_GetNumNetworks(ref errorCode);

				//Get list of Networks
				netList = new List<string>();

				List<Info_Dev> lInfo = WelredexSys.Devices.Where(x => x.DeviceType.Equals(DevType.EtherCAT)).OrderBy(x => x.ID).ToList();
				foreach (var info in lInfo)
				{
					netList.Add(info.ID.ToString());

					TreeNode node = new TreeNode(string.Format("Net {0}", info.ID)); // network treenode
					node.Tag = info.ID.ToString();
					node.Checked = true;

					//Get list of Axes
					byte[] axes = new byte[32];
					// At most 32 axis numbers are read. A network with no axes gets no tree node
					// and no axisList entry.
					int axisCount = SafeNativeMethods.ecmGn_GetAxisList(info.ID, axes, 32, ref errorCode);
					if (axisCount > 0)   // If there are any axis
					{
						List<string> list = new List<string>();
						for (int j = 0; j < axisCount; j++)
						{
							list.Add(axes[j].ToString());

							TreeNode axisNode = new TreeNode(string.Format("Axis {0}", axes[j])); // axis treenode
							axisNode.Tag = axes[j].ToString();
							axisNode.Checked = true;
							node.Nodes.Add(axisNode);
						}

						axisList.Add(info.ID.ToString(), list);
						tvwSlave.Nodes.Add(node);
					}
				}
			}

			//Expand all of device treenodes
			tvwSlave.ExpandAll();
			isFilterUpdating = false;
		}

		private void tvwSlave_AfterCheck(object sender, TreeViewEventArgs e)
		{
			if (isFilterUpdating) return;
			// Runs off the UI thread. The tree is read on the UI thread, and Dump marshals its list changes back through Invoke.
			Task.Factory.StartNew(() => 
			{
				// Stops two check changes from rebuilding the filter and the list at the same
				// time.
				lock (filterLock)
				{
					tvwSlave.Invoke((Action)UpdateTarget);
					Dump();
				}
			});
		}

		/// <summary>
		/// Rebuilds netList and axisList from the checked nodes. An unchecked network drops all of
		/// its axes, even checked ones.
		/// </summary>
		private void UpdateTarget()
		{
			netList.Clear();
			axisList.Clear();

			foreach (TreeNode net in tvwSlave.Nodes)
			{
				if (net.Checked)
				{
					netList.Add(net.Tag.ToString());
					List<string> t = new List<string>();
					foreach (TreeNode slave in net.Nodes)
					{
						if (slave.Checked) t.Add(slave.Tag.ToString());
					}
					axisList.Add(net.Tag.ToString(), t);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.scMain = new SplitContainer();
			this.tvwSlave = new TreeView();
			this.lvwLog = new MyListView();
			this.colNo = new ColumnHeader();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.columnHeader5 = new ColumnHeader();
			this.columnHeader6 = new ColumnHeader();
			this.Error = new ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
			this.scMain.Panel1.SuspendLayout();
			this.scMain.Panel2.SuspendLayout();
			this.scMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// scMain
			// 
			this.scMain.Dock = DockStyle.Fill;
			this.scMain.Location = new Point(0, 0);
			this.scMain.Name = "scMain";
			this.scMain.Panel1.Controls.Add(this.tvwSlave);
			this.scMain.Panel2.Controls.Add(this.lvwLog);
			this.scMain.Size = new Size(792, 700);
			this.scMain.SplitterDistance = 117;
			this.scMain.TabIndex = 0;
			// 
			// tvwSlave
			// 
			this.tvwSlave.CheckBoxes = true;
			this.tvwSlave.Dock = DockStyle.Fill;
			this.tvwSlave.Location = new Point(0, 0);
			this.tvwSlave.Name = "tvwSlave";
			this.tvwSlave.Size = new Size(117, 700);
			this.tvwSlave.TabIndex = 0;
			this.tvwSlave.AfterCheck += new TreeViewEventHandler(this.tvwSlave_AfterCheck);
			// 
			// lvwLog
			// 
			this.lvwLog.AllowReorder = true;
			this.lvwLog.Columns.AddRange(new ColumnHeader[] {
			this.colNo,
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader6,
			this.Error});
			this.lvwLog.Dock = DockStyle.Fill;
			this.lvwLog.GridLines = true;
			this.lvwLog.HideSelection = false;
			this.lvwLog.LineColor = Color.DarkOrange;
			this.lvwLog.Location = new Point(0, 0);
			this.lvwLog.Name = "lvwLog";
			this.lvwLog.Size = new Size(671, 700);
			this.lvwLog.TabIndex = 2;
			this.lvwLog.UseCompatibleStateImageBehavior = false;
			this.lvwLog.View = View.Details;
			// 
			// colNo
			// 
			this.colNo.Width = 0;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Time";
			this.columnHeader1.TextAlign = HorizontalAlignment.Center;
			this.columnHeader1.Width = 90;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "CmdNo";
			this.columnHeader2.TextAlign = HorizontalAlignment.Center;
			this.columnHeader2.Width = 70;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Function";
			this.columnHeader3.TextAlign = HorizontalAlignment.Center;
			this.columnHeader3.Width = 140;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Net";
			this.columnHeader4.TextAlign = HorizontalAlignment.Center;
			this.columnHeader4.Width = 45;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Axis";
			this.columnHeader5.TextAlign = HorizontalAlignment.Center;
			this.columnHeader5.Width = 45;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Param";
			this.columnHeader6.TextAlign = HorizontalAlignment.Center;
			this.columnHeader6.Width = 180;
			// 
			// Error
			// 
			this.Error.Text = "Error";
			this.Error.TextAlign = HorizontalAlignment.Center;
			this.Error.Width = 50;
			// 
			// formLogViewSimple
			// 
			this.AutoScaleDimensions = new SizeF(7F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(792, 700);
			this.Controls.Add(this.scMain);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "formLogViewSimple";
			this.Text = "Detail View";
			this.scMain.Panel1.ResumeLayout(false);
			this.scMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
			this.scMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
