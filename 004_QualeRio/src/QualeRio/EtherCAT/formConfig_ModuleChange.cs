/*
 * Finds EtherCAT slaves whose alias stored on the device differs from the configured Alias, and
 * writes the configured value back for the rows the user checks. UpdateInfo moves the network to
 * INITIAL, waits for each slave to reach INITIAL, and skips slaves whose product code read back
 * does not match the configuration. It reads the alias word from each remaining slave and collects
 * the mismatches in changedList. UpdateForm shows that list with checkboxes. OK writes the checked
 * rows, renews the CRC and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

using ElvaVia;
using ElvaVia.EtherCAT;
using WelredexControl;

namespace QualeRio.EtherCAT
{
    /// <summary>
    /// Slave alias change form using Visual studio Docking
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formConfig_ModuleChange : DockContent
    {
        // 상위 Form 핸들.
        private formConfig_Main pf;
        private MyListView lvwItem;
        private TableLayoutPanel tlpMain;
        private Button btnCancel;
        private Button btnOK;
        private ColumnHeader chNo;
        private ColumnHeader chIndex;
        private ColumnHeader chAlias;
        private ColumnHeader chName;
        private ColumnHeader chAddress;
        private Button btnUpdate;
        /// <summary>
        /// Cleared and refilled by UpdateInfo, then read by UpdateForm, so UpdateForm shows
        /// whatever the last UpdateInfo call produced.
        /// </summary>
        public List<SlaveInfo> changedList = new List<SlaveInfo>();

        // 에러정보.
        private Int32 errorCode = 0;

        private IContainer components = null;

        #region 생성자
        public formConfig_ModuleChange(formConfig_Main parentForm)
        {
            InitializeComponent();
            pf = parentForm;
        }

        public void UpdateInfo()
        {
            changedList.Clear();

            SafeNativeMethods.EEcAlState m_eAlStatus = SafeNativeMethods.EEcAlState.DISCONNECTED;

            m_eAlStatus = SafeNativeMethods.ecNet_GetAlState(pf.net, ref errorCode);

            // Slave EEPR access here happens only after the whole network has been asked to go to
            // INITIAL.
            if (m_eAlStatus != SafeNativeMethods.EEcAlState.INITIAL)
            {
                SafeNativeMethods.ecNet_SetAlState(pf.net, SafeNativeMethods.EEcAlState.INITIAL, ref errorCode);
            }

            UInt32 productCode = 0;

            // The stopwatch starts once for the whole loop, so all slaves share the 2000 ms
            // budget. For example, if the first slave needs 1500 ms, the rest get 500 ms in total.
            // Once the budget is spent, each later slave is checked only once.
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            foreach (SlaveInfo info in LazySingleTone<SlaveManager>.t[pf.net])
            {
                m_eAlStatus = SafeNativeMethods.ecSlv_GetAlState_A(pf.net, info.Index, ref errorCode);
                while (sw.ElapsedMilliseconds < 2000 && m_eAlStatus != SafeNativeMethods.EEcAlState.INITIAL)
                {
                    m_eAlStatus = SafeNativeMethods.ecSlv_GetAlState_A(pf.net, info.Index, ref errorCode);
                    System.Threading.Thread.Sleep(100);
                }

                // Word 0x0A is compared with the configured ProductCode. On a mismatch the slave
                // is logged at INFO and left out.
                productCode = SlaveInfoEx_Data.GetEEPR(info, 0x0A);

                if (info.errorCode != 0)
                {
                    continue;
                }

                if (productCode != info.ProductCode)
                {
                    Log.Add(new LogInfo(this.Text, "ProductCode not match",
                        string.Format("slaveIndex : {0} configured : 0x{1:X}, read : 0x{2:X}", info.Index, info.ProductCode, productCode), LogLevel.INFO));

                    continue;
                }

                // tempVal is reset before the read and then carries the read alias through to
                // UpdateForm for display.
                info.tempVal = 0;
                EtherCAT_ref.ecSlv_ReadEEPR_A(pf.net, info.Index, 0x0004, 0x0002, ref info.tempVal, ref errorCode,LogLevel.CMD);

                // A failed read skips the slave without any log entry.
                if (errorCode != 0)
                {
                    continue;
                }

                if(info.Alias != info.tempVal)
                    changedList.Add(info);
            }

        }
        /// <summary>
        /// Rebuilds the list from scratch, and each row's Tag holds its SlaveInfo for btnOK_Click.
        /// </summary>
        public void UpdateForm()
        {
            lvwItem.Items.Clear();
            int no=0;

            foreach(SlaveInfo info in changedList)
            {
                ListViewItem item = new ListViewItem((no++).ToString());

                item.SubItems.Add(info.Index.ToString());
                // The Alias column shows the value read from the slave, not the configured Alias.
                item.SubItems.Add(string.Format("0x{0:X}",info.tempVal));
                item.SubItems.Add(string.Format("0x{0:X}",info.PhysAddr));
                item.SubItems.Add(info.ToString());
                item.Tag = info;

                lvwItem.Items.Add(item);
                // isDownLoad is cleared for every slave placed in the list.
                info.isDownLoad = false;
            }
        }
        #endregion
        #region 메서드
        /// <summary>
        /// 확인버튼 이벤트 처리기
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only checked rows are written, and each row's SlaveInfo comes from the Tag set in
            // UpdateForm.
            foreach (ListViewItem item in lvwItem.Items)
            {
                if (item.Checked == false)
                    continue;

                SlaveInfo info = item.Tag as SlaveInfo;

                // The cast keeps only the low 16 bits of Alias, which are then written as two
                // bytes at 0x0004.
                info.tempVal = (UInt16)info.Alias;
                EtherCAT_ref.ecSlv_WriteEEPR_A(pf.net, info.Index, 0x0004, 0x0002, ref info.tempVal, ref errorCode,LogLevel.CMD);

                //Setup
                if (errorCode != 0)
                {
                    Log.Add(new LogInfo(this.Text, "Alias", string.Format("Setup failed. slaveIndex : {0}", info.Index),
                        errorCode, LogLevel.CMD));
                    continue;
                }

                System.Threading.Thread.Sleep(1);

                // The CRC is renewed only after a successful write. Its result is logged together
                // with errorCode whether or not it succeeded.
                SafeNativeMethods.ecSlv_RenewCrcOfEEPR_A(pf.net, info.Index, ref errorCode);

                Log.Add(new LogInfo(this.Text, "ecSlv_RenewCrcOfEEPR_A",
                    string.Format("netID = {0}. slaveIndex = {1}, alias : {2}", pf.net, info.Index, info.tempVal),
                    errorCode, LogLevel.CMD));
            }
            // The form closes even if some writes failed; those failures appear only in the log.
            this.Close();
        }
        /// <summary>
        /// 취소버튼 이벤트 처리기
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            UpdateInfo();
            UpdateForm();
        }


        #endregion

        /// <summary>
        /// Each time the form is shown, the list is refreshed, so it never shows stale results from
        /// an earlier display.
        /// </summary>
        private void formConfig_ModuleChange_Shown(object sender, EventArgs e)
        {
            UpdateInfo();
            UpdateForm();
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
        /// Builds a two-row table: the list fills the stretching first row across four columns, and
        /// the three buttons sit in fixed 120-pixel columns in the 60-pixel bottom row.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lvwItem = new MyListView();
            chNo = new ColumnHeader();
            chIndex = new ColumnHeader();
            chAlias = new ColumnHeader();
            chAddress = new ColumnHeader();
            chName = new ColumnHeader();
            tlpMain = new TableLayoutPanel();
            btnCancel = new Button();
            btnOK = new Button();
            btnUpdate = new Button();
            tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvwItem
            // 
            lvwItem.AllowReorder = true;
            lvwItem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvwItem.CheckBoxes = true;
            lvwItem.Columns.AddRange(new ColumnHeader[] { chNo, chIndex, chAlias, chAddress, chName });
            tlpMain.SetColumnSpan(lvwItem, 4);
            lvwItem.GridLines = true;
            lvwItem.HideSelection = false;
            lvwItem.LineColor = Color.DarkOrange;
            lvwItem.Location = new Point(3, 3);
            lvwItem.Name = "lvwItem";
            lvwItem.Size = new Size(392, 253);
            lvwItem.TabIndex = 0;
            lvwItem.UseCompatibleStateImageBehavior = false;
            lvwItem.View = View.Details;
            // 
            // chNo
            // 
            chNo.Text = "";
            chNo.Width = 20;
            // 
            // chIndex
            // 
            chIndex.Text = "Index";
            chIndex.TextAlign = HorizontalAlignment.Center;
            chIndex.Width = 50;
            // 
            // chAlias
            // 
            chAlias.Text = "Alias";
            chAlias.TextAlign = HorizontalAlignment.Center;
            chAlias.Width = 80;
            // 
            // chAddress
            // 
            chAddress.Text = "Address";
            chAddress.TextAlign = HorizontalAlignment.Center;
            chAddress.Width = 80;
            // 
            // chName
            // 
            chName.Text = "Name";
            chName.TextAlign = HorizontalAlignment.Center;
            chName.Width = 150;
            // 
            // tlpMain
            // 
            tlpMain.BackColor = Color.White;
            tlpMain.ColumnCount = 4;
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tlpMain.Controls.Add(lvwItem, 0, 0);
            tlpMain.Controls.Add(btnCancel, 3, 1);
            tlpMain.Controls.Add(btnOK, 2, 1);
            tlpMain.Controls.Add(btnUpdate, 1, 1);
            tlpMain.Dock = DockStyle.Fill;
            tlpMain.Location = new Point(1, 1);
            tlpMain.Name = "tlpMain";
            tlpMain.RowCount = 2;
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            tlpMain.Size = new Size(398, 319);
            tlpMain.TabIndex = 1;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            btnCancel.ForeColor = Color.SlateGray;
            btnCancel.Image = QualeRio.Properties.Resources.UnCheck;
            btnCancel.ImageAlign = ContentAlignment.TopCenter;
            btnCancel.Location = new Point(281, 262);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(114, 54);
            btnCancel.TabIndex = 2;
            btnCancel.Tag = "Cancel";
            btnCancel.Text = "Cancel";
            btnCancel.TextAlign = ContentAlignment.BottomCenter;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnOK.FlatStyle = FlatStyle.Flat;
            btnOK.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            btnOK.ForeColor = Color.SlateGray;
            btnOK.Image = QualeRio.Properties.Resources.Check;
            btnOK.ImageAlign = ContentAlignment.TopCenter;
            btnOK.Location = new Point(161, 262);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(114, 54);
            btnOK.TabIndex = 1;
            btnOK.Tag = "Change";
            btnOK.Text = "OK";
            btnOK.TextAlign = ContentAlignment.BottomCenter;
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnUpdate
            // 
            btnUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnUpdate.FlatStyle = FlatStyle.Flat;
            btnUpdate.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            btnUpdate.ForeColor = Color.SlateGray;
            btnUpdate.Image = QualeRio.Properties.Resources.Update1;
            btnUpdate.ImageAlign = ContentAlignment.TopCenter;
            btnUpdate.Location = new Point(41, 262);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new Size(114, 54);
            btnUpdate.TabIndex = 1;
            btnUpdate.Tag = "Change";
            btnUpdate.Text = "Update";
            btnUpdate.TextAlign = ContentAlignment.BottomCenter;
            btnUpdate.UseVisualStyleBackColor = true;
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            // 
            // formConfig_ModuleChange
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.SlateGray;
            this.ClientSize = new Size(400, 321);
            this.Controls.Add(tlpMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "formConfig_ModuleChange";
            this.Padding = new Padding(1);
            this.Text = "formConfig_Slot";
            this.Shown += new EventHandler(formConfig_ModuleChange_Shown);
            tlpMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
