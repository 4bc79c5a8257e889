/*
 * A modal dialog that lists the current slave's objects that can be mapped as outputs (smType 0)
 * or inputs (any other value), with a checkbox for each. Entries already in the slave's Rx or Tx
 * PDO at index pf.PdoAssign start checked. OK appends the checked items to the list the caller
 * passed in and returns DialogResult.OK; Cancel leaves that list unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ElvaVia;
using ElvaVia.EtherCAT;

using WelredexControl;

namespace QualeRio.Tool
{
    public class formConfig_PdoItem : Form
    {
        private formConfig_ProcessData pf;
        /// <summary>
        /// Caller-owned list that receives the checked items on OK; the form only adds to it, so
        /// entries already in it stay.
        /// </summary>
        private List<iObjectItem> iPdoList;
        /// <summary>
        /// Candidates gathered by UpdateRxItem/UpdateTxItem, in the order they are shown in the
        /// tree.
        /// </summary>
        private List<iObjectItem> tempPdoList = new List<iObjectItem>();

        private System.ComponentModel.IContainer components = null;
        private WelredexControl.MyTreeView tvwItem;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private WelredexControl.MyButton btnCancel;
        private WelredexControl.MyButton btnOK;

        #region [ CONSTRUCTOR ]

        public formConfig_PdoItem(formConfig_ProcessData pf, List<iObjectItem> iPdoList)
        {
            InitializeComponent();

            this.pf = pf;
            this.iPdoList = iPdoList;

            // With no object list there is nothing to offer, so the slave's entry is reset and its
            // information is read again before the tree is built.
            if (pf.curSlave.objectList == null || pf.curSlave.objectList.Count == 0)
            {
                AppList.slaveInfoList[pf.pf.net][(int)pf.curSlave.Index].Reset();
                new GetSlaveInfos().GetSlaveInfo((ushort)pf.pf.net, pf.curSlave.Index, AppList.slaveInfoList[pf.pf.net][(int)pf.curSlave.Index], true);
            }

            if (pf.smType == 0)
                UpdateRxItem();
            else
                UpdateTxItem();
        }

        #endregion

        #region [ PRIVATE METHODS ]

        /// <summary>
        /// Objects without sub-items are checked by their own pdoMapping. Objects with sub-items
        /// are checked through the data type whose name equals pdo.Type, where data-type sub-item i
        /// decides whether pdo.subItems[i] is added, so both lists are taken to be in the same
        /// order. An object whose type is not found adds nothing.
        /// </summary>
        private void UpdateRxItem()
        {
            foreach (ObjectItem pdo in pf.curSlave.objectList)
            {
                if (pdo.subItems.Count == 0)
                {
                    // Accepts any mapping string that contains "R".
                    if (pdo.pdoMapping.Contains("R"))
                        tempPdoList.Add((iObjectItem)pdo);
                }
                else
                {
                    DataTypeItem dataType = pf.curSlave.dataTypeList.Find(x => x.name.Equals(pdo.Type));
                    if (dataType != null)
                    {
                        for (int i = 0; i < dataType.subItems.Count; i++)
                        {
                            if (dataType.subItems[i].pdoMapping.Contains("R"))
                                tempPdoList.Add((iObjectItem)pdo.subItems[i]);
                        }
                    }
                }
            }

            // A single root node holds the candidates; btnOK_Click reads only the children of
            // Nodes[0].
            tvwItem.Nodes.Add("Outputs");
            foreach (iObjectItem item in tempPdoList)
            {
                TreeNode node = new TreeNode(string.Format("[0x{0:X}:{1:00}] {2}", item.Index, item.SubIndex, item.Name));
                node.Tag = item;
                tvwItem.Nodes[0].Nodes.Add(node);

                SafeNativeMethods.TPdoAttr attr = pf.curSlave.pdoInfo.Rx[pf.PdoAssign];
                for (int i = 0; i < attr.NumEntry; i++)
                {
                    // Matching is by Index and SubIndex, so only the assigned sub-items start
                    // checked.
                    if (item.Index == attr.Entry[i].Index && item.SubIndex == attr.Entry[i].SubIndex)
                        node.Checked = true;
                }
            }
            tvwItem.ExpandAll();
        }

        /// <summary>
        /// Same as UpdateRxItem but keeps entries marked "T", reads the Tx PDO and names the root
        /// "Inputs".
        /// </summary>
        private void UpdateTxItem()
        {
            foreach (ObjectItem pdo in pf.curSlave.objectList)
            {
                if (pdo.subItems.Count == 0)
                {
                    // Accepts any mapping string that contains "T".
                    if (pdo.pdoMapping.Contains("T"))
                        tempPdoList.Add((iObjectItem)pdo);
                }
                else
                {
                    DataTypeItem dataType = pf.curSlave.dataTypeList.Find(x => x.name.Equals(pdo.Type));
                    if (dataType != null)
                    {
                        for (int i = 0; i < dataType.subItems.Count; i++)
                        {
                            if (dataType.subItems[i].pdoMapping.Contains("T"))
                                tempPdoList.Add((iObjectItem)pdo.subItems[i]);
                        }
                    }
                }
            }

            tvwItem.Nodes.Add("Inputs");
            foreach (iObjectItem item in tempPdoList)
            {
                TreeNode node = new TreeNode(string.Format("[0x{0:X}:{1:00}] {2}", item.Index, item.SubIndex, item.Name));
                node.Tag = item;
                tvwItem.Nodes[0].Nodes.Add(node);

                SafeNativeMethods.TPdoAttr attr = pf.curSlave.pdoInfo.Tx[pf.PdoAssign];
                for (int i = 0; i < attr.NumEntry; i++)
                {
                    if (item.Index == attr.Entry[i].Index && item.SubIndex == attr.Entry[i].SubIndex)
                        node.Checked = true;
                }
            }
            tvwItem.ExpandAll();
        }

        #endregion

        #region [ EVENT LISTENER ]

        /// <summary>
        /// The items are added in tree order, and the caller's list is changed before the dialog
        /// closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (TreeNode item in tvwItem.Nodes[0].Nodes)
            {
                if (item.Checked)
                {
                    iPdoList.Add(item.Tag as iObjectItem);
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region [ OVERRIDE METHODS ]

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formConfig_PdoItem));
            this.tvwItem = new WelredexControl.MyTreeView();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new WelredexControl.MyButton();
            this.btnOK = new WelredexControl.MyButton();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvwItem
            // 
            this.tvwItem.CheckBoxes = true;
            this.tlpMain.SetColumnSpan(this.tvwItem, 4);
            this.tvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwItem.Indent = 15;
            this.tvwItem.ItemHeight = 21;
            this.tvwItem.Location = new System.Drawing.Point(3, 3);
            this.tvwItem.Name = "tvwItem";
            this.tvwItem.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwItem.SelectedNodes")));
            this.tvwItem.Size = new System.Drawing.Size(421, 314);
            this.tvwItem.TabIndex = 0;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.Controls.Add(this.tvwItem, 0, 0);
            this.tlpMain.Controls.Add(this.btnCancel, 3, 1);
            this.tlpMain.Controls.Add(this.btnOK, 2, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.Size = new System.Drawing.Size(427, 380);
            this.tlpMain.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::QualeRio.Properties.Resources.UnCheck;
            this.btnCancel.Location = new System.Drawing.Point(321, 323);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(103, 54);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Tag = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::QualeRio.Properties.Resources.Check;
            this.btnOK.Location = new System.Drawing.Point(215, 323);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 54);
            this.btnOK.TabIndex = 2;
            this.btnOK.Tag = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // formConfig_PdoItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(427, 380);
            this.Controls.Add(this.tlpMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "formConfig_PdoItem";
            this.Text = "PDO Editor";
            this.tlpMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
