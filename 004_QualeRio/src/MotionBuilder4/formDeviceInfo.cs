/*
 * Shows a dockable tool window whose four tabs (overview, specification, block diagram, connector)
 * hold device information. The constructor subscribes UpdateInfo to the static
 * Device.deviceNumberChangeEvent and calls it once, and FormClosing removes that subscription.
 * LoadResource looks up objects by name in the assembly's Properties.Resources.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

namespace MotionBuilder4
{
	/// <summary>
	/// Summary description for formDeviceInfo.
	/// </summary>
	[ComVisible(false)]
	public class formDeviceInfo : WeifenLuo.WinFormsUI.Docking.DockContent
	{
        private TabControl tabDeviceInfo;
        private TabPage tpgOverView;
        private TabPage tpgSpec;
        private TabPage tpgBlock;
        private TabPage tpgConnector;
        private WebBrowser webOverView;
        private PictureBox pbxBlock;
        private Label lblOverView;
        private Label label1;
        private Label label2;
        private Label label3;
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public formDeviceInfo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(UpdateInfo);
            // Called once at construction with null arguments, so UpdateInfo must accept a null
            // sender and args.
            UpdateInfo(null, null);
		}

        private void formDeviceInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removal works with a fresh delegate because delegates match by target and method;
            // otherwise the static event would keep this closed form reachable and keep invoking
            // it.
            Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(UpdateInfo);
        }

        private void UpdateInfo(object sender, EventArgs e)
        {

        }

        protected object LoadResource(string resourceName)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            // The base name is built from the assembly's simple name, e.g. "MotionBuilder4" gives
            // "MotionBuilder4.Properties.Resources".
            string name = string.Format("{0}.Properties.Resources", asm.GetName().Name);

            ResourceManager rm = new ResourceManager(name, asm);
            // Returns null when no resource has this name.
            return rm.GetObject(resourceName);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			
			// A NullReferenceException thrown by the docking base class here is caught so that
			// Dispose still completes.
			try { base.Dispose(disposing); }
            catch (NullReferenceException) { }
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabDeviceInfo = new System.Windows.Forms.TabControl();
            this.tpgOverView = new System.Windows.Forms.TabPage();
            this.lblOverView = new System.Windows.Forms.Label();
            this.webOverView = new System.Windows.Forms.WebBrowser();
            this.tpgSpec = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.tpgBlock = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.pbxBlock = new System.Windows.Forms.PictureBox();
            this.tpgConnector = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.tabDeviceInfo.SuspendLayout();
            this.tpgOverView.SuspendLayout();
            this.tpgSpec.SuspendLayout();
            this.tpgBlock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBlock)).BeginInit();
            this.tpgConnector.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabDeviceInfo
            // 
            this.tabDeviceInfo.Controls.Add(this.tpgOverView);
            this.tabDeviceInfo.Controls.Add(this.tpgSpec);
            this.tabDeviceInfo.Controls.Add(this.tpgBlock);
            this.tabDeviceInfo.Controls.Add(this.tpgConnector);
            this.tabDeviceInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDeviceInfo.Location = new System.Drawing.Point(6, 6);
            this.tabDeviceInfo.Name = "tabDeviceInfo";
            this.tabDeviceInfo.SelectedIndex = 0;
            this.tabDeviceInfo.Size = new System.Drawing.Size(444, 359);
            this.tabDeviceInfo.TabIndex = 0;
            // 
            // tpgOverView
            // 
            this.tpgOverView.Controls.Add(this.lblOverView);
            this.tpgOverView.Controls.Add(this.webOverView);
            this.tpgOverView.Location = new System.Drawing.Point(4, 22);
            this.tpgOverView.Name = "tpgOverView";
            this.tpgOverView.Padding = new System.Windows.Forms.Padding(3);
            this.tpgOverView.Size = new System.Drawing.Size(436, 333);
            this.tpgOverView.TabIndex = 0;
            this.tpgOverView.Text = "OverView";
            this.tpgOverView.UseVisualStyleBackColor = true;
            // 
            // lblOverView
            // 
            this.lblOverView.AutoSize = true;
            this.lblOverView.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblOverView.Location = new System.Drawing.Point(120, 120);
            this.lblOverView.Name = "lblOverView";
            this.lblOverView.Size = new System.Drawing.Size(139, 16);
            this.lblOverView.TabIndex = 1;
            this.lblOverView.Text = "지원 예정입니다.";
            // 
            // webOverView
            // 
            this.webOverView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webOverView.Location = new System.Drawing.Point(3, 3);
            this.webOverView.MinimumSize = new System.Drawing.Size(20, 20);
            this.webOverView.Name = "webOverView";
            this.webOverView.Size = new System.Drawing.Size(430, 327);
            this.webOverView.TabIndex = 0;
            // 
            // tpgSpec
            // 
            this.tpgSpec.AutoScroll = true;
            this.tpgSpec.Controls.Add(this.label1);
            this.tpgSpec.Location = new System.Drawing.Point(4, 22);
            this.tpgSpec.Name = "tpgSpec";
            this.tpgSpec.Padding = new System.Windows.Forms.Padding(3);
            this.tpgSpec.Size = new System.Drawing.Size(436, 333);
            this.tpgSpec.TabIndex = 1;
            this.tpgSpec.Text = "Specification";
            this.tpgSpec.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(120, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "지원 예정입니다.";
            // 
            // tpgBlock
            // 
            this.tpgBlock.Controls.Add(this.label2);
            this.tpgBlock.Controls.Add(this.pbxBlock);
            this.tpgBlock.Location = new System.Drawing.Point(4, 22);
            this.tpgBlock.Name = "tpgBlock";
            this.tpgBlock.Size = new System.Drawing.Size(436, 333);
            this.tpgBlock.TabIndex = 2;
            this.tpgBlock.Text = "BlockDiagram";
            this.tpgBlock.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(120, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(139, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "지원 예정입니다.";
            // 
            // pbxBlock
            // 
            this.pbxBlock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxBlock.Location = new System.Drawing.Point(0, 0);
            this.pbxBlock.Name = "pbxBlock";
            this.pbxBlock.Size = new System.Drawing.Size(436, 333);
            this.pbxBlock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxBlock.TabIndex = 0;
            this.pbxBlock.TabStop = false;
            // 
            // tpgConnector
            // 
            this.tpgConnector.Controls.Add(this.label3);
            this.tpgConnector.Location = new System.Drawing.Point(4, 22);
            this.tpgConnector.Name = "tpgConnector";
            this.tpgConnector.Size = new System.Drawing.Size(436, 333);
            this.tpgConnector.TabIndex = 3;
            this.tpgConnector.Text = "Connector";
            this.tpgConnector.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(120, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "지원 예정입니다.";
            // 
            // formDeviceInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(456, 371);
            this.Controls.Add(this.tabDeviceInfo);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formDeviceInfo";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " Device Info";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formDeviceInfo_FormClosing);
            this.tabDeviceInfo.ResumeLayout(false);
            this.tpgOverView.ResumeLayout(false);
            this.tpgOverView.PerformLayout();
            this.tpgSpec.ResumeLayout(false);
            this.tpgSpec.PerformLayout();
            this.tpgBlock.ResumeLayout(false);
            this.tpgBlock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBlock)).EndInit();
            this.tpgConnector.ResumeLayout(false);
            this.tpgConnector.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
