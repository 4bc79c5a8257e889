/*
 * Builds a tree of EtherCAT nets, their slaves and, for multi-axis slaves, one child node per
 * axis, from SlaveManager's slave dictionary, and reports which node the user picks. The form is
 * meant to be embedded as a child control (TopLevel off, docked to fill). A node click sets netID,
 * slaveIndex and subAxis from the node's level and raises SlaveChangeEvent. The two radio buttons
 * add or strip a "NN : " slave-index prefix on slave nodes and re-sort, and the update button
 * rebuilds the tree.
 */
using WelredexControl;
using ElvaVia;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

/**
 * @namespace QualeRio.EtherCAT
 * @brief     The EtherCAT namespace.
 */
namespace QualeRio.EtherCAT
{
    // begin: QualeRio.EtherCAT
    /**
     * @class  QualeRio.EtherCAT.formSlaveList
     * @brief  In the EtherCAT GUI Slave Net List control
     */
	public class formSlaveList : Form
	{
		private TreeNode selectNode;

		/** variable  */
		public int netID      = 0;
		/// <summary>
		/// Index of the selected slave, or -1 after a net node is clicked; subAxis is the axis
		/// child position, 0 for a slave or net.
		/// </summary>
		public int slaveIndex = 0;
		public int subAxis    = 0;
		public int startindex = 0;
		public int endIndex   = 0;

		/** event  */
		public event TreeNodeMouseClickEventHandler SlaveChangeEvent;
		private System.ComponentModel.IContainer components = null;
		private TreeView tvwAxisList;
		private MyRadioButton rdoIndex;
		private MyRadioButton rdoID;
		private System.Windows.Forms.Label lblSlave;
		public System.Windows.Forms.TableLayoutPanel tlpList;
		private MyButton btnUpdate;

        /*==========================================================================
		 * METHODS
		 *========================================================================*/
        
		/**
		 * @ingroup EtherCAT
		 * @brief   In the EtherCAT GUI Slave Net List control
		 */
		public formSlaveList()
		{
			this.InitializeComponent();
			this.TopLevel = false;
			this.Dock = DockStyle.Fill;
			// Starts at the EtherCAT device with the lowest ID; with no EtherCAT device, indexing
			// the empty list throws.
			this.netID = WelredexSys.Devices.Where(x => x.DeviceType == DevType.EtherCAT).OrderBy(x => x.ID).ToList()[0].ID;
			this.TreeViewInit();
			// Checking rdoIndex fires its handler, which adds the index prefixes to the freshly
			// built tree.
			this.rdoIndex.Checked = true;
		}

		/**
		 * @ingroup EtherCAT
		 * @brief   TreeView Initialize
		 */
		public void TreeViewInit()
		{
			try
			{
				// The control is disabled during the rebuild and re-enabled in finally, even if
				// building throws.
				this.Enabled = false;
				this.tvwAxisList.Nodes.Clear();
				this.tvwAxisList.Nodes.Add("EtherCAT");
				this.tvwAxisList.Nodes[0].Tag = "0";

				TreeNode netNode, slaveNode = null;
				// Polls every 50 ms on the calling thread while the IXLINE flag is set, showing a
				// loading caption meanwhile.
				while (v.runningState.HasFlag(d.RunningState.IXLINE)) 
				{
					this.tvwAxisList.Nodes[0].Text = "EtherCAT (Loading..)";
					Thread.Sleep(50);
				}
				this.tvwAxisList.Nodes[0].Text = "EtherCAT";

				foreach (KeyValuePair<int, List<SlaveInfo>> subDic in LazySingleTone<SlaveManager>.t.DicSlave)
				{
					netNode = new TreeNode(string.Format("Net {0}", subDic.Key));
					// The text format depends on the current device's type, not on the net:
					// EtherCAT shows the physical address as four hex digits before the name, e.g.
					// "[0003] Name", and may add axis children; other types show the name alone.
					if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
					{
						foreach (SlaveInfo slave in subDic.Value)
						{
							slaveNode = new TreeNode()
							{
								Text = string.Format("[{0:X4}] {1}", slave.PhysAddr, slave.NodeName),
								Tag = slave,
							};

							// Axis child nodes carry the parent's SlaveInfo as Tag and are named
							// by their position.
							if (slave.slaveAxisInfo.IsMultiAxes == 1)
							{
								for (int j = 0; j < slave.slaveAxisInfo.AxisCount; j++)
								{
									slaveNode.Nodes.Add(new TreeNode()
									{
										Text = string.Format("Axis {0}", j), 
										Tag = slave
									});
								}
							}
							netNode.Nodes.Add(slaveNode);
						}
					}
					else
					{
						foreach (SlaveInfo slave in subDic.Value)
						{
							slaveNode = new TreeNode()
							{
								Text = string.Format("{0}", slave.NodeName),
								Tag = slave
							};
							netNode.Nodes.Add(slaveNode);
						}
					}
					this.tvwAxisList.Nodes[0].Nodes.Add(netNode);
				}

				// Labels the first slave of the first net; when there is no net, Nodes[0] throws
				// and the catch logs it.
				if (tvwAxisList.Nodes[0].Nodes[0].Nodes != null && 
					tvwAxisList.Nodes[0].Nodes[0].Nodes.Count > 0)
					this.lblSlave.Text = tvwAxisList.Nodes[0].Nodes[0].Nodes[0].Text;

				this.tvwAxisList.Sort();
				this.tvwAxisList.ExpandAll();
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "Init", ex));
			}
			finally
			{
				this.Enabled = true;
			}
		}

		/**
		 * @ingroup EtherCAT
		 * @brief   SLAVE LIST SELECT INDEX CHANGED(MSI)
		 */
		public void SlaveChange(object sender, TreeNodeMouseClickEventArgs e)
		{
			this.subAxis = 0;
			this.selectNode = e.Node;
			int netIndex = 0;
			// Level 1 is a net, 2 a slave and 3 an axis; a click on the root leaves netIndex at 0
			// and keeps the previous slave index.
			switch (e.Node.Level)
			{
				case 1:
					netIndex = e.Node.Index;
					this.slaveIndex = -1;
					this.lblSlave.Text = string.Empty;
					break;

				case 2:			
					netIndex = e.Node.Parent.Index;
					this.slaveIndex = (e.Node.Tag as SlaveInfo).Index;
					this.lblSlave.Text = e.Node.Text;
					break;

				case 3:
					netIndex = e.Node.Parent.Parent.Index;
					this.slaveIndex = (e.Node.Parent.Tag as SlaveInfo).Index;
					this.subAxis = e.Node.Index;
					this.lblSlave.Text = e.Node.Text;
					break;
			}

			// The clicked net's position is mapped to the EtherCAT device at that position in
			// ascending-ID order.
			this.netID = WelredexSys.Devices.Where(x => x.DeviceType == DevType.EtherCAT).OrderBy(x => x.ID).ToList()[netIndex].ID;

			// Raised with a null sender; listeners read the public fields set above.
			this.SlaveChangeEvent?.Invoke(null, e);
		}

		private void rdoIndex_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rdo = sender as RadioButton;
			// Unchecking also raises this event, which then only restores the unselected colors.
			if (!rdo.Checked)
			{
				rdo.BackColor = System.Drawing.Color.White;
				rdo.ForeColor = System.Drawing.Color.SlateGray;
				return;
			}

			rdo.BackColor = System.Drawing.Color.SlateGray;
			rdo.ForeColor = System.Drawing.Color.White;

			foreach (TreeNode netRoot in this.tvwAxisList.Nodes[0].Nodes)
			{
				// Only slave nodes get the prefix, e.g. index 3 turns "[0001] Drive" into "03 :
				// [0001] Drive"; Sort then orders slaves by index since node texts compare as
				// text.
				foreach (TreeNode item in netRoot.Nodes)
				    item.Text = item.Text.Insert(0, string.Format("{0:00} : ", (item.Tag as SlaveInfo).Index));
			}
			this.tvwAxisList.Sort();
		}

		private void rdoID_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rdo = sender as RadioButton;
			if (!rdo.Checked)
			{
				rdo.BackColor = System.Drawing.Color.White;
				rdo.ForeColor = System.Drawing.Color.SlateGray;
				return;
			}

			rdo.BackColor = System.Drawing.Color.SlateGray;
			rdo.ForeColor = System.Drawing.Color.White;

			foreach (TreeNode netRoot in this.tvwAxisList.Nodes[0].Nodes)
			{
				foreach (TreeNode item in netRoot.Nodes)
				{
					// Removes everything up to and including ": "; for "03 : [0001] Drive",
					// IndexOf gives 3, so 5 characters are dropped.
					if (item.Text.Contains(":"))
						item.Text = item.Text.Remove(0, item.Text.IndexOf(":") + 2);
				}
			}
			this.tvwAxisList.Sort();
		}	

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			// The rebuild drops the prefixes, and rdoIndex is already checked so no CheckedChanged
			// fires; the handler is called directly to restore them.
			this.TreeViewInit();
			if (this.rdoIndex.Checked)
				this.rdoIndex_CheckedChanged(this.rdoIndex, EventArgs.Empty);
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
			this.tlpList = new System.Windows.Forms.TableLayoutPanel();
			this.tvwAxisList = new System.Windows.Forms.TreeView();
			this.rdoIndex = new WelredexControl.MyRadioButton();
			this.rdoID = new WelredexControl.MyRadioButton();
			this.lblSlave = new System.Windows.Forms.Label();
			this.btnUpdate = new WelredexControl.MyButton();
			this.tlpList.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpList
			// 
			this.tlpList.ColumnCount = 3;
			this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpList.Controls.Add(this.tvwAxisList, 0, 1);
			this.tlpList.Controls.Add(this.rdoIndex, 0, 2);
			this.tlpList.Controls.Add(this.rdoID, 1, 2);
			this.tlpList.Controls.Add(this.lblSlave, 0, 0);
			this.tlpList.Controls.Add(this.btnUpdate, 2, 0);
			this.tlpList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpList.Location = new System.Drawing.Point(0, 0);
			this.tlpList.Name = "tlpList";
			this.tlpList.RowCount = 3;
			this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tlpList.Size = new System.Drawing.Size(261, 533);
			this.tlpList.TabIndex = 3;
			// 
			// tvwAxisList
			// 
			this.tlpList.SetColumnSpan(this.tvwAxisList, 3);
			this.tvwAxisList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwAxisList.ItemHeight = 18;
			this.tvwAxisList.Location = new System.Drawing.Point(3, 33);
			this.tvwAxisList.Name = "tvwAxisList";
			this.tvwAxisList.Size = new System.Drawing.Size(255, 457);
			this.tvwAxisList.TabIndex = 0;
			this.tvwAxisList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.SlaveChange);
			// 
			// rdoIndex
			// 
			this.rdoIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rdoIndex.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoIndex.AutoSize = true;
			this.rdoIndex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoIndex.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.rdoIndex.ForeColor = System.Drawing.Color.DimGray;
			this.rdoIndex.Location = new System.Drawing.Point(3, 496);
			this.rdoIndex.Name = "rdoIndex";
			this.rdoIndex.Size = new System.Drawing.Size(124, 34);
			this.rdoIndex.TabIndex = 1;
			this.rdoIndex.TabStop = true;
			this.rdoIndex.Text = "Index Order";
			this.rdoIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoIndex.UseVisualStyleBackColor = true;
			this.rdoIndex.CheckedChanged += new System.EventHandler(this.rdoIndex_CheckedChanged);
			// 
			// rdoID
			// 
			this.rdoID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rdoID.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoID.AutoSize = true;
			this.tlpList.SetColumnSpan(this.rdoID, 2);
			this.rdoID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.rdoID.ForeColor = System.Drawing.Color.DimGray;
			this.rdoID.Location = new System.Drawing.Point(133, 496);
			this.rdoID.Name = "rdoID";
			this.rdoID.Size = new System.Drawing.Size(125, 34);
			this.rdoID.TabIndex = 1;
			this.rdoID.TabStop = true;
			this.rdoID.Text = "ID Order";
			this.rdoID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoID.UseVisualStyleBackColor = true;
			this.rdoID.CheckedChanged += new System.EventHandler(this.rdoID_CheckedChanged);
			// 
			// lblSlave
			// 
			this.lblSlave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSlave.AutoSize = true;
			this.tlpList.SetColumnSpan(this.lblSlave, 2);
			this.lblSlave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblSlave.ForeColor = System.Drawing.Color.DimGray;
			this.lblSlave.Location = new System.Drawing.Point(12, 0);
			this.lblSlave.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
			this.lblSlave.Name = "lblSlave";
			this.lblSlave.Size = new System.Drawing.Size(193, 30);
			this.lblSlave.TabIndex = 2;
			this.lblSlave.Text = "Slave";
			this.lblSlave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnUpdate
			// 
			this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUpdate.Image = global::QualeRio.Properties.Resources.script_new;
			this.btnUpdate.Location = new System.Drawing.Point(211, 3);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(47, 24);
			this.btnUpdate.TabIndex = 3;
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// formSlaveList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(261, 533);
			this.Controls.Add(this.tlpList);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "formSlaveList";
			this.Text = "formSlaveList";
			this.tlpList.ResumeLayout(false);
			this.tlpList.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
