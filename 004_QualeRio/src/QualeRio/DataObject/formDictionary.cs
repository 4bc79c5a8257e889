/*
 * Shows the object dictionaries of the configured slaves in an embedded tree grid. The constructor
 * starts UpdateList on a worker task. For each slave with a description file, UpdateList finds the
 * Device entry that matches the slave's product code and revision. It hands that device's
 * dictionary objects to ObjectList.GetObjectList. Once all slaves are processed, a new
 * ObjectListModel is posted to the UI thread through the context captured at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.XPath;
using QualeRio.DataObject;
using ElvaVia.EtherCAT;
using System.Drawing;
using WelredexControl;
using System.ComponentModel;
using ElvaVia;

namespace QualeRio.DataObject
{
    public partial class formDictionary : Form
    {
        private formDataObjectEditor pf;
        private readonly System.Threading.SynchronizationContext uiContext;
        public formDictionary(formDataObjectEditor pf)
        {
            InitializeComponent();

            this.pf = pf;
            TopLevel = false;
            Dock = DockStyle.Fill;
            // This must run on the UI thread, because UpdateList posts through this context and a
            // null context here would make that Post fail.
            uiContext = System.Threading.SynchronizationContext.Current;

            Task.Factory.StartNew(() => UpdateList());
        }

        private void UpdateList()
        {
            for (int n = 0; n < AppList.slaveInfoList_simple.Count; n++)
            {
                foreach (SlaveInfo_Simple info in AppList.slaveInfoList_simple[n])
                {
                    if (string.IsNullOrEmpty(info.filePath))
                        continue;

                    // Entries from an earlier run are cleared before this file is parsed again.
                    info.objectList.Clear();

                    XPathDocument doc = new XPathDocument(info.filePath);
                    XPathNavigator nav = doc.CreateNavigator();

                    // Files whose root is not EtherCATInfo are skipped, which leaves this slave's
                    // object list empty.
                    if (nav.SelectSingleNode("/EtherCATInfo") == null)
                        continue;

                    bool hasMatch = false;
                    bool isRevisionNoMatch = false;

                    XPathNodeIterator deviceIter = nav.Select("/EtherCATInfo/Descriptions/Devices/Device");
                    while (!hasMatch && deviceIter.MoveNext())
                    {
                        string code = deviceIter.Current.SelectSingleNode("./Type/@ProductCode").Value;

                        // The product code is formatted as hex without a prefix before it is
                        // compared with the XML attribute; for example, 0x1A2B becomes "1A2B".
                        if (!info.slaveCfg.ProdCode.ToString("X").CompareHexVal(code))
                            continue;

                        code = deviceIter.Current.SelectSingleNode("./Type/@RevisionNo").Value;
                        if (!info.revisionNo.ToString("X").CompareHexVal(code))
                        {
                            // Set when the product code matched but the revision differed, so the
                            // log after the loop can report it.
                            isRevisionNoMatch = true;
                            continue;
                        }

                        //@XML - Profile -> Dictionary -> Objects
                        XPathNodeIterator itObjects = deviceIter.Current.Select("./Profile/Dictionary/Objects/Object");
                        if (itObjects == null)
                            break;

                        ObjectList.GetObjectList(itObjects, info);
                    }

                    if (!hasMatch && isRevisionNoMatch)
                        ucLogView.log.Add("Dictionary", "UpdateList", "RevisionNo Not Match",
                            110, LogLevel.CMD);
                }
            }

            // Posted back to the UI thread that owns tgvObject.
            uiContext.Post(_ => tgvObject.Model = new ObjectListModel(pf), null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private TableLayoutPanel tlpMain;
        private Button btnUpdate;

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The seven node controls bind by DataPropertyName to BaseItem's properties, and only
        /// Value and Value_Hex are editable.
        /// </summary>
        private void InitializeComponent()
        {
            TreeColumn treeColumn1 = new TreeColumn();
            TreeColumn treeColumn2 = new TreeColumn();
            TreeColumn treeColumn3 = new TreeColumn();
            TreeColumn treeColumn4 = new TreeColumn();
            TreeColumn treeColumn5 = new TreeColumn();
            TreeColumn treeColumn6 = new TreeColumn();
            TreeColumn treeColumn7 = new TreeColumn();
            this.tlpMain = new TableLayoutPanel();
            this.btnUpdate = new Button();
            this.tgvObject = new WelredexControl.TreeGridView();
            this._index = new WelredexControl.NodeControls.NodeTextBox();
            this._name = new WelredexControl.NodeControls.NodeTextBox();
            this._type = new WelredexControl.NodeControls.NodeTextBox();
            this._size = new WelredexControl.NodeControls.NodeTextBox();
            this._value = new WelredexControl.NodeControls.NodeTextBox();
            this._value_Hex = new WelredexControl.NodeControls.NodeTextBox();
            this._flags = new WelredexControl.NodeControls.NodeTextBox();
            this.tlpMain.SuspendLayout();
            SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tlpMain.Controls.Add(this.tgvObject, 0, 2);
            this.tlpMain.Controls.Add(this.btnUpdate, 1, 1);
            this.tlpMain.Dock = DockStyle.Fill;
            this.tlpMain.Location = new Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 3;
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMain.Size = new Size(746, 571);
            this.tlpMain.TabIndex = 5;
            // 
            // btnUpdate
            // 
            this.btnUpdate.FlatStyle = FlatStyle.Flat;
            this.btnUpdate.Location = new Point(669, 23);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(74, 23);
            this.btnUpdate.TabIndex = 5;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            // 
            // tgvObject
            // 
            this.tgvObject.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.tgvObject.BackColor = SystemColors.Window;
            this.tgvObject.BorderStyle = BorderStyle.FixedSingle;
            treeColumn1.Header = "Index";
            treeColumn1.TextAlign = HorizontalAlignment.Center;
            treeColumn1.Width = 110;
            treeColumn2.Header = "Name";
            treeColumn2.TextAlign = HorizontalAlignment.Center;
            treeColumn2.Width = 200;
            treeColumn3.Header = "Type";
            treeColumn3.TextAlign = HorizontalAlignment.Center;
            treeColumn3.Width = 80;
            treeColumn4.Header = "Size";
            treeColumn4.TextAlign = HorizontalAlignment.Center;
            treeColumn4.Width = 40;
            treeColumn5.Header = "Value";
            treeColumn5.TextAlign = HorizontalAlignment.Center;
            treeColumn5.Width = 80;
            treeColumn6.Header = "Value_Hex";
            treeColumn6.TextAlign = HorizontalAlignment.Center;
            treeColumn6.Width = 80;
            treeColumn7.Header = "Flags";
            treeColumn7.TextAlign = HorizontalAlignment.Center;
            treeColumn7.Width = 60;
            this.tgvObject.Columns.Add(treeColumn1);
            this.tgvObject.Columns.Add(treeColumn2);
            this.tgvObject.Columns.Add(treeColumn3);
            this.tgvObject.Columns.Add(treeColumn4);
            this.tgvObject.Columns.Add(treeColumn5);
            this.tgvObject.Columns.Add(treeColumn6);
            this.tgvObject.Columns.Add(treeColumn7);
            this.tlpMain.SetColumnSpan(this.tgvObject, 2);
            this.tgvObject.Cursor = Cursors.Default;
            this.tgvObject.DragDropMarkColor = Color.Black;
            this.tgvObject.FullRowSelect = true;
            this.tgvObject.LineColor = SystemColors.ControlDark;
            this.tgvObject.Location = new Point(3, 53);
            this.tgvObject.Model = null;
            this.tgvObject.Name = "tgvObject";
            this.tgvObject.NodeControls.Add(this._index);
            this.tgvObject.NodeControls.Add(this._name);
            this.tgvObject.NodeControls.Add(this._type);
            this.tgvObject.NodeControls.Add(this._size);
            this.tgvObject.NodeControls.Add(this._value);
            this.tgvObject.NodeControls.Add(this._value_Hex);
            this.tgvObject.NodeControls.Add(this._flags);
            this.tgvObject.SelectedNode = null;
            this.tgvObject.ShowLines = false;
            this.tgvObject.Size = new Size(740, 515);
            this.tgvObject.TabIndex = 4;
            this.tgvObject.UseColumns = true;
            // 
            // _index
            // 
            this._index.DataPropertyName = "Index";
            this._index.TextAlign = HorizontalAlignment.Center;
            // 
            // _name
            // 
            this._name.Column = 1;
            this._name.DataPropertyName = "Name";
            this._name.TextAlign = HorizontalAlignment.Center;
            // 
            // _type
            // 
            this._type.Column = 2;
            this._type.DataPropertyName = "Type";
            this._type.TextAlign = HorizontalAlignment.Center;
            // 
            // _size
            // 
            this._size.Column = 3;
            this._size.DataPropertyName = "Size";
            this._size.TextAlign = HorizontalAlignment.Center;
            // 
            // _value
            // 
            this._value.Column = 4;
            this._value.DataPropertyName = "Value";
            this._value.EditEnabled = true;
            this._value.TextAlign = HorizontalAlignment.Center;
            // 
            // _value_Hex
            // 
            this._value_Hex.Column = 5;
            this._value_Hex.DataPropertyName = "Value_Hex";
            this._value_Hex.EditEnabled = true;
            this._value_Hex.TextAlign = HorizontalAlignment.Center;
            // 
            // _flags
            // 
            this._flags.Column = 6;
            this._flags.DataPropertyName = "Flags";
            this._flags.TextAlign = HorizontalAlignment.Center;
            // 
            // formDictionary
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(746, 571);
            this.Controls.Add(this.tlpMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "formDictionary";
            this.Text = " Object Dictionary";
            this.tlpMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
