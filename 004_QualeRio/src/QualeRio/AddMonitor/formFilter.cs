/*
 * Keeps a checkable tree of nets and their axes and turns its check state into the filter for the
 * simple log view. UpdateFilter builds the tree from the connected devices of the current type,
 * and runs at construction, on pf's Cleared and on a device-number change. InitSlaveAxis builds it
 * from the nets and axes found in the loaded entries after pf's SimpleViewFileLoadEnd. Each check
 * change rebuilds the shared netList and axisList from the checked nodes. FilterChange then
 * filters simpleLogList into filterList and signals pf.
 */
using WelredexControl;
using ElvaVia;
using System;
using System.Linq;
using System.Windows.Forms;

namespace QualeRio.AddMonitor
{
    public partial class formFilter : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        formDllLogger pf;
        /// <summary>
        /// Set only while UpdateFilter or InitSlaveAxis rebuilds the tree; FilterChange returns
        /// early while it is true.
        /// </summary>
        bool isFilterUpdating = false;

        public formFilter(formDllLogger pf)
        {
            this.pf = pf;
            InitializeComponent();

            pf.SimpleViewFileLoadEnd += Pf_SimpleViewFileLoadEnd;
            pf.Cleared += UpdateFilter;

            // Builds the tree once, so the window opens with every device and axis checked.
            UpdateFilter(null, null);

            WelredexSys.deviceNumberChangeEvent += UpdateFilter;
        }

        private void Pf_SimpleViewFileLoadEnd(object s, EventArgs e)
        {
            UpdateLoadData();
        }

        /// <summary>
        /// Invoke waits, so the tree is rebuilt before the caller goes on.
        /// </summary>
        public void UpdateLoadData()
        {
            if (tvwSlave.InvokeRequired)
                tvwSlave.Invoke(new Action(() => InitSlaveAxis()));
            else
                InitSlaveAxis();
        }

        public void FilterClear()
        {
            if (tvwSlave.InvokeRequired)
                tvwSlave.Invoke(new Action(() => tvwSlave.Nodes.Clear()));
            else
                tvwSlave.Nodes.Clear();
        }
        
        public void UpdateFilter(object sender, EventArgs e)
        {
            isFilterUpdating = true;

            FilterClear();

            LazySingleTone<DllLogData>.t.netList = new System.Collections.Generic.List<string>();
            LazySingleTone<DllLogData>.t.axisList = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();

            // Only devices of the same type as WelredexSys.Device are listed, ordered by ID.
            var Devices = WelredexSys.Devices.Where(x => x.DeviceType == WelredexSys.Device.DeviceType).OrderBy(x => x.ID).ToList();

            //devices
            foreach (var device in Devices)
            {
                //net
                LazySingleTone<DllLogData>.t.netList.Add(device.ID.ToString());
                TreeNode deviceNode = new TreeNode($"{(WelredexSys.Device.DeviceType == DevType.EtherCAT ? "Net" : "Device")} {device.ID}") { Tag = device.ID.ToString(), Checked = true };

                // A device with no motion or no axis list still gets a net node but no axisList
                // key. FilterChange matches only axisList keys, so none of that device's entries
                // pass until a check change runs UpdateTarget.
                if (device.Motion != null && device.Motion?.axisList != null)
                {
                    //axis
                    foreach (var axis in device.Motion.axisList)
                    {
                        TreeNode axisNode = new TreeNode(axis.AxisName) { Tag = axis.ID.ToString(), Checked = true };
                        deviceNode.Nodes.Add(axisNode);
                    }

                    var axes = device.Motion.axisList.Select(x => x.ID.ToString()).ToList();
                    LazySingleTone<DllLogData>.t.axisList.Add(device.ID.ToString(), axes);
                }

                tvwSlave.Nodes.Add(deviceNode);
            }

            tvwSlave.ExpandAll();
            tvwSlave.Refresh();

            isFilterUpdating = false;
        }

        /// <summary>
        /// UpdateTarget runs even during a rebuild; only FilterChange is held back by
        /// isFilterUpdating.
        /// </summary>
        private void tvwSlave_AfterCheck(object sender, TreeViewEventArgs e)
        {
            UpdateTarget();
            FilterChange();
        }

        public void FilterChange()
        {
            if (isFilterUpdating) return;

            // An entry passes only if its net is checked and its axis is checked under that same
            // net, or it is a call of the net itself (no axis); a checked net with no checked axes
            // passes only its own calls.
            var filtered = from l in LazySingleTone<DllLogData>.t.simpleLogList
                           from n in LazySingleTone<DllLogData>.t.axisList.Keys
                           where l.NetID.EqualsEx(n) && (string.IsNullOrEmpty(l.AxisID) || LazySingleTone<DllLogData>.t.axisList[n].Exists(a => l.AxisID.EqualsEx(a)))
                           select l;

            // The error-only switch on pf narrows the result further, to entries flagged as
            // errors.
            if (pf.ErrorOnly)
                filtered = filtered.Where(x => x.isError);

            // For example, axisList {"1": ["0", "2"]} keeps Net 1 Axis 2 and a Net 1 call with no
            // axis. It drops Net 1 Axis 1 and every Net 2 entry.
            LazySingleTone<DllLogData>.t.filterList = filtered.ToList();

            pf.RaiseFilterChanged();
        }

        /// <summary>
        /// An unchecked net adds no key, so all of its entries drop out even while some of its axes
        /// stay checked.
        /// </summary>
        void UpdateTarget()
        {
            LazySingleTone<DllLogData>.t.netList.Clear();
            LazySingleTone<DllLogData>.t.axisList.Clear();

            foreach (TreeNode deviceNode in tvwSlave.Nodes)
            {
                if (deviceNode.Checked)
                {
                    LazySingleTone<DllLogData>.t.netList.Add(deviceNode.Tag?.ToString()); //devices

                    var axes = new System.Collections.Generic.List<string>();
                    foreach (TreeNode axisNode in deviceNode.Nodes)
                    {
                        if (axisNode.Checked)
                            axes.Add(axisNode.Tag?.ToString());
                    }

                    LazySingleTone<DllLogData>.t.axisList.Add(deviceNode.Tag?.ToString(), axes);
                }
            }
        }

        /// <summary>
        /// Removes the handlers the constructor added.
        /// </summary>
        private void formFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            pf.FilterChanged -= UpdateFilter;
            pf.SimpleViewFileLoadEnd -= Pf_SimpleViewFileLoadEnd;
            pf.Cleared -= UpdateFilter;

            WelredexSys.deviceNumberChangeEvent -= UpdateFilter;
        }

        void InitSlaveAxis()
        {
            isFilterUpdating = true;

            FilterClear();
            LazySingleTone<DllLogData>.t.axisList.Clear();
            // Here the tree comes from the loaded log entries, not from the connected devices. Calls
            // with no network (always listed) get no node.
            LazySingleTone<DllLogData>.t.netList = LazySingleTone<DllLogData>.t.simpleLogList.Select(x => x.NetID).Where(x => !string.IsNullOrEmpty(x)).Distinct().OrderBy(x => x).ToList();

            foreach (var net in LazySingleTone<DllLogData>.t.netList)
            {
                TreeNode deviceNode = new TreeNode(string.Format("Net {0}", net)) { Tag = net, Checked = true };

                // Empty and null axis IDs are dropped. Ordering by length and then by text puts
                // numeric IDs in number order, so "10", "2", "3" becomes "2", "3", "10".
                var axes = LazySingleTone<DllLogData>.t.simpleLogList.Where(x => x.NetID.EqualsEx(net)).Select(x => x.AxisID).Distinct()
                    .OrderBy(x => x?.Length).ThenBy(x => x).Where(x => !string.IsNullOrEmpty(x)).ToList();
                LazySingleTone<DllLogData>.t.axisList.Add(net, axes);

                foreach (var axis in axes)
                {
                    // The tag holds the raw ID that UpdateTarget copies into axisList, while the
                    // node text adds a label.
                    TreeNode axisNode = new TreeNode("Axis " + axis) { Tag = axis, Checked = true };
                    deviceNode.Nodes.Add(axisNode);
                }

                tvwSlave.Nodes.Add(deviceNode);
            }

            tvwSlave.ExpandAll();
            tvwSlave.Refresh();

            isFilterUpdating = false;
        }
    }
}
