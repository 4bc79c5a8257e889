/*
 * Shows the digital-output and digital-input slaves of the parent configuration form in two list
 * views, and writes back any drag-and-drop reordering. Each refresh method walks the parent's
 * slave list and looks up that slave's start channel and channel count in the current network's
 * channel map. After a drop, the handler renumbers the slaves in their new on-screen order,
 * rebuilds the parent's list, calls the parent's SetFmmu and then redraws the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;
using ElvaVia;

using ElvaVia.EtherCAT;

namespace QualeRio.EtherCAT
{
    public class formConfig_IoMap : Form
    {
        /// <summary>
        /// Parent form that owns the slave lists, the network info and the current network index;
        /// every method here reads or changes its state.
        /// </summary>
        private formConfig_Main pf;

        private TableLayoutPanel tlpMain;
        private WelredexControl.MyListView lvwDo;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private Label lblDo;
        private WelredexControl.MyListView lvwDi;
        private ColumnHeader diNo;
        private ColumnHeader diAddr;
        private ColumnHeader diName;
        private ColumnHeader diStartCh;
        private ColumnHeader diCount;
        private Label lblDi;
        private IContainer components = null;

        public formConfig_IoMap(formConfig_Main parentForm)
        {
            // A non-top-level form can be hosted inside another control, which the parent form
            // needs in order to embed this one.
            TopLevel = false;
            Dock = DockStyle.Fill;
            InitializeComponent();

            pf = parentForm;
        }

        public void UpdateDoForm()
        {
            lvwDo.Items.Clear();
            int row = 0;
            foreach (var s in pf.doList)
            {
                // The channel-map entry is matched by slave index, not by list position, so
                // reordering the list does not change which entry each row shows.
                var sub = pf.netInfo[pf.net].chInfo.DoChanMap.ToList().Find(x => x.SlvIdx == s.Index);
                // Display row numbers start at 0, while the map numbers assigned on drop start at
                // 1.
                ListViewItem item = new ListViewItem((row++).ToString());
                item.SubItems.Add(string.Format("0x{0:X4}",Func.DecIntToHex(s.Alias)));
                item.SubItems.Add(s.NodeName);
                item.SubItems.Add(sub.StaGlobChan.ToString());
                item.SubItems.Add(sub.NumChans.ToString());
                item.Tag = s;
                lvwDo.Items.Add(item);
            }
        }
        public void UpdateDiForm()
        {
            lvwDi.Items.Clear();
            int row = 0;
            foreach (var s in pf.diList)
            {
                var sub = pf.netInfo[pf.net].chInfo.DiChanMap.ToList().Find(x => x.SlvIdx == s.Index);
                ListViewItem item = new ListViewItem((row++).ToString());
                item.SubItems.Add(string.Format("0x{0:X4}", Func.DecIntToHex(s.Alias)));
                item.SubItems.Add(s.NodeName);
                item.SubItems.Add(sub.StaGlobChan.ToString());
                item.SubItems.Add(sub.NumChans.ToString());
                item.Tag = s;
                lvwDi.Items.Add(item);
            }
        }

        private void lvwDo_DragDrop(object sender, DragEventArgs e)
        {
            // Map numbers follow the list view's order after the drop: three rows get doMapNo 1, 2
            // and 3 from top to bottom.
            ushort mapNo = 1;
            pf.doList.Clear();
            foreach (ListViewItem lvi in lvwDo.Items)
            {
                var s = lvi.Tag as SlaveInfo;
                s.doMapNo = mapNo++;
                pf.doList.Add(s);
            }
            // SetFmmu runs before the refresh, so the redrawn channel columns are read only after
            // that call.
            pf.SetFmmu();
            UpdateDoForm();
        }
        private void lvwDi_DragDrop(object sender, DragEventArgs e)
        {
            ushort mapNo = 1;
            pf.diList.Clear();
            foreach (ListViewItem lvi in lvwDi.Items)
            {
                var s = lvi.Tag as SlaveInfo;
                s.diMapNo = mapNo++;
                pf.diList.Add(s);
            }
            pf.SetFmmu();
            UpdateDiForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Two 50% columns between 20-pixel gutters hold the output list (column 1) and the input
        /// list (column 3), with their header labels in the row above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            tlpMain = new TableLayoutPanel();
            lvwDo = new WelredexControl.MyListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            lblDo = new Label();
            lvwDi = new WelredexControl.MyListView();
            diNo = new ColumnHeader();
            diAddr = new ColumnHeader();
            diName = new ColumnHeader();
            diStartCh = new ColumnHeader();
            diCount = new ColumnHeader();
            lblDi = new Label();
            tlpMain.SuspendLayout();
            SuspendLayout();
            // 
            // tlpMain
            // 
            tlpMain.ColumnCount = 5;
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlpMain.Controls.Add(lvwDo, 1, 2);
            tlpMain.Controls.Add(lblDo, 1, 1);
            tlpMain.Controls.Add(lvwDi, 3, 2);
            tlpMain.Controls.Add(lblDi, 3, 1);
            tlpMain.Dock = DockStyle.Fill;
            tlpMain.Location = new Point(0, 0);
            tlpMain.Name = "tlpMain";
            tlpMain.RowCount = 4;
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpMain.Size = new Size(729, 509);
            tlpMain.TabIndex = 2;
            // 
            // lvwDo
            // 
            lvwDo.AllowColumnReorder = true;
            lvwDo.AllowDrop = true;
            lvwDo.AllowReorder = true;
            lvwDo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvwDo.BorderStyle = BorderStyle.FixedSingle;
            lvwDo.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5 });
            lvwDo.FullRowSelect = true;
            lvwDo.HideSelection = false;
            lvwDo.LineColor = Color.DarkOrange;
            lvwDo.Location = new Point(23, 50);
            lvwDo.Name = "lvwDo";
            lvwDo.Size = new Size(328, 436);
            lvwDo.TabIndex = 4;
            lvwDo.UseCompatibleStateImageBehavior = false;
            lvwDo.View = View.Details;
            lvwDo.DragDrop += new DragEventHandler(lvwDo_DragDrop);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "No";
            columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Address";
            columnHeader2.TextAlign = HorizontalAlignment.Center;
            columnHeader2.Width = 56;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Module";
            columnHeader3.TextAlign = HorizontalAlignment.Center;
            columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            columnHeader4.Tag = "";
            columnHeader4.Text = "Start Ch";
            columnHeader4.TextAlign = HorizontalAlignment.Center;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Count";
            columnHeader5.TextAlign = HorizontalAlignment.Center;
            // 
            // lblDo
            // 
            lblDo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblDo.AutoSize = true;
            lblDo.BackColor = Color.SlateGray;
            lblDo.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, 129);
            lblDo.ForeColor = Color.White;
            lblDo.Location = new Point(23, 23);
            lblDo.Margin = new Padding(3, 3, 3, 0);
            lblDo.Name = "lblDo";
            lblDo.Size = new Size(328, 24);
            lblDo.TabIndex = 3;
            lblDo.Text = "  Digital Output";
            lblDo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lvwDi
            // 
            lvwDi.AllowColumnReorder = true;
            lvwDi.AllowDrop = true;
            lvwDi.AllowReorder = true;
            lvwDi.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvwDi.BorderStyle = BorderStyle.FixedSingle;
            lvwDi.Columns.AddRange(new ColumnHeader[] { diNo, diAddr, diName, diStartCh, diCount });
            lvwDi.FullRowSelect = true;
            lvwDi.HideSelection = false;
            lvwDi.LineColor = Color.DarkOrange;
            lvwDi.Location = new Point(377, 50);
            lvwDi.Name = "lvwDi";
            lvwDi.Size = new Size(328, 436);
            lvwDi.TabIndex = 4;
            lvwDi.UseCompatibleStateImageBehavior = false;
            lvwDi.View = View.Details;
            lvwDi.DragDrop += new DragEventHandler(lvwDi_DragDrop);
            // 
            // diNo
            // 
            diNo.Text = "No";
            diNo.Width = 30;
            // 
            // diAddr
            // 
            diAddr.Text = "Address";
            diAddr.TextAlign = HorizontalAlignment.Center;
            diAddr.Width = 56;
            // 
            // diName
            // 
            diName.Text = "Module";
            diName.TextAlign = HorizontalAlignment.Center;
            diName.Width = 100;
            // 
            // diStartCh
            // 
            diStartCh.Tag = "";
            diStartCh.Text = "Start Ch";
            diStartCh.TextAlign = HorizontalAlignment.Center;
            // 
            // diCount
            // 
            diCount.Text = "Count";
            diCount.TextAlign = HorizontalAlignment.Center;
            // 
            // lblDi
            // 
            lblDi.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblDi.AutoSize = true;
            lblDi.BackColor = Color.SlateGray;
            lblDi.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, 129);
            lblDi.ForeColor = Color.White;
            lblDi.Location = new Point(377, 23);
            lblDi.Margin = new Padding(3, 3, 3, 0);
            lblDi.Name = "lblDi";
            lblDi.Size = new Size(328, 24);
            lblDi.TabIndex = 3;
            lblDi.Text = "  Digital Input";
            lblDi.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // formConfig_IoMap
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(729, 509);
            Controls.Add(tlpMain);
            FormBorderStyle = FormBorderStyle.None;
            Name = "formConfig_IoMap";
            Text = "formConfig_Slot";
            tlpMain.ResumeLayout(false);
            tlpMain.PerformLayout();
            ResumeLayout(false);
        }
    }
}
