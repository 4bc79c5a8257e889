/*
 * Dialog that lists a slave's objects that can be mapped into a PDO and lets the user check which
 * ones to use. The constructor picks the Outputs (receive) list when pf.smType is 0 and the Inputs
 * (transmit) list otherwise. Each builder gathers mappable objects into tempPdoList and pre-checks
 * those already found in the slave's assignment slot pf.PdoAssign. On OK the checked items are
 * appended to the caller-owned iPdoList; Cancel leaves that list untouched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QualeRio.EtherCAT
{
    public partial class formConfig_PdoItem : Form
    {
        private formConfig_ProcessData pf; // ProcessData Form
        private List<iObjectItem> iPdoList;
        /// <summary>
        /// Candidates in display order; node i under the root holds tempPdoList[i] in its Tag.
        /// </summary>
        private List<iObjectItem> tempPdoList = new List<iObjectItem>();

        public formConfig_PdoItem(formConfig_ProcessData pf, List<iObjectItem> iPdoList)
        {
            InitializeComponent();

            this.pf = pf;
            this.iPdoList = iPdoList;

            if(pf.smType == 0)
                UpdateRxItem();
            else
                UpdateTxItem();
        }

        private void UpdateRxItem()
        {
            foreach (var pdo in pf.curSlave.objectList)
            {
                // An object without sub-items is tested on its own mapping flag. An object with
                // sub-items takes its flags from its data type, whose sub-items are matched to the
                // object's by position.
                if (pdo.subItems.Count == 0)
                {
                    if (pdo.pdoMapping.ContainsEx("R"))
                        tempPdoList.Add(pdo);
                    continue;
                }

                var dataType = pf.curSlave.dataTypeList.Find(x => x.name.Equals(pdo.Type));
                if (dataType == null)
                    continue;

                // Relies on pdo.subItems having at least as many entries as the data type's
                // sub-items, since index i is used in both lists.
                for (var i = 0; i < dataType.subItems.Count; i++)
                {
                    if (dataType.subItems[i].pdoMapping.ContainsEx("R"))
                        tempPdoList.Add(pdo.subItems[i]);
                }
            }

            tvwItem.Nodes.Add("Outputs");
            foreach (var pdo in tempPdoList)
            {
                // Index prints in hex and SubIndex as two digits, so Index 0x1600 with SubIndex 1
                // shows as "[0x1600:01] Name".
                var newNode = new TreeNode(string.Format("[0x{0:X}:{1:00}] {2}", pdo.Index, pdo.SubIndex, pdo.Name))
                                  {
                                      Tag = pdo
                                  };
                tvwItem.Nodes[0].Nodes.Add(newNode);

                // A node is checked only when both Index and SubIndex match one of the first
                // NumEntry entries of the current assignment.
                var pdoAssign = pf.curSlave.pdoInfo.Rx[pf.PdoAssign];
                for (var i = 0; i < pdoAssign.NumEntry; i++)
                {
                    if (pdo.Index == pdoAssign.Entry[i].Index && pdo.SubIndex == pdoAssign.Entry[i].SubIndex)
                        newNode.Checked = true;
                }
            }

            tvwItem.ExpandAll();
        }

        /// <summary>
        /// Same steps as UpdateRxItem, but with the "T" mapping flag, an Inputs root and the Tx
        /// assignment table.
        /// </summary>
        private void UpdateTxItem()
        {
            foreach (var pdo in pf.curSlave.objectList)
            {
                if (pdo.subItems.Count == 0)
                {
                    // Like the receive side, this uses a contains test on "T".
                    if (pdo.pdoMapping.ContainsEx("T"))
                        tempPdoList.Add(pdo);
                    continue;
                }

                var dataType = pf.curSlave.dataTypeList.Find(x => x.name.Equals(pdo.Type));
                if (dataType == null)
                    continue;

                for (var i = 0; i < dataType.subItems.Count; i++)
                {
                    if (dataType.subItems[i].pdoMapping.ContainsEx("T"))
                        tempPdoList.Add(pdo.subItems[i]);
                }
            }

            tvwItem.Nodes.Add("Inputs");
            foreach (var pdo in tempPdoList)
            {
                var newNode = new TreeNode(string.Format("[0x{0:X}:{1:00}] {2}", pdo.Index, pdo.SubIndex, pdo.Name))
                                  {
                                      Tag = pdo
                                  };
                tvwItem.Nodes[0].Nodes.Add(newNode);

                var pdoAssign = pf.curSlave.pdoInfo.Tx[pf.PdoAssign];
                for (var i = 0; i<pdoAssign.NumEntry; i++)
                {
                    if (pdo.Index == pdoAssign.Entry[i].Index && pdo.SubIndex == pdoAssign.Entry[i].SubIndex)
                        newNode.Checked = true;
                }
            }

            tvwItem.ExpandAll();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only direct children of the root are read, and those are all the items that
            // UpdateRxItem or UpdateTxItem added.
            foreach (TreeNode n in tvwItem.Nodes[0].Nodes)
            {
                if (n.Checked)
                    iPdoList.Add(n.Tag as iObjectItem);
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
    }
}
