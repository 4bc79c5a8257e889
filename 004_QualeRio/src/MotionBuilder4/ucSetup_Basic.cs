/*
 * Binds the setup page's controls to the static AppSetup settings. The constructor copies each
 * setting into its control, and each change handler writes the control's new value straight back
 * to AppSetup.
 */
using System;
using System.Windows.Forms;


namespace MotionBuilder4
{
	public partial class ucSetup_Basic : UserControl
	{
		/// <summary>
		/// Stays false while the constructor fills the controls, so rdoEipType_CheckedChanged
		/// ignores the radio changes made there.
		/// </summary>
		private bool isInitComplete = false;

		public ucSetup_Basic()
		{
			InitializeComponent();
			Dock = DockStyle.Fill;

			int i = 0;
			foreach (Control c in tlpPlatform.Controls)
			{
				// Only platform checkboxes with TabStop set are read, so chkReSetOnLoad is
				// skipped; the index follows the order the boxes were added, which matches the
				// TabIndex that Setup_CheckedChanged uses.
				if (c is CheckBox && c.TabStop)
					((CheckBox)c).Checked = AppSetup.isDeviceLoad[i++];
			}

			chkDeviceInstall.Checked = AppSetup.isDeviceInstall;
			chkAutoSaveEnable.Checked = AppSetup.isAutoSaveEnable;
			chkReSetOnLoad.Checked = AppSetup.deviceResetOnLoad == 1;

			edtNodeCount.Text = AppSetup.nodeCountForScan.ToString();
			edtNodeScanTimeOut.Text = AppSetup.nodeScanTimeOut.ToString();

			if (AppSetup.isAllNet)
				rdoAllNet.Checked = true;
			else
				rdoEip.Checked = true;

			isInitComplete = true;
		}

		#region Event

		private void chkDeviceInstall_CheckedChanged(object sender, EventArgs e)
		{
			AppSetup.isDeviceInstall = chkDeviceInstall.Checked;
		}

		private void chkAutoSaveEnable_CheckedChanged(object sender, EventArgs e)
		{
			AppSetup.isAutoSaveEnable = chkAutoSaveEnable.Checked;
		}

		private void chkReSetOnLoad_CheckedChanged(object sender, EventArgs e)
		{
			AppSetup.deviceResetOnLoad = chkReSetOnLoad.Checked ? 1 : 0;
		}

		private void edtNodeCount_TextChanged(object sender, EventArgs e)
		{
			// Empty or unparsable text resets the count to 1; rewriting the text fires this
			// handler again, which then parses.
			if (!int.TryParse(edtNodeCount.Text, out AppSetup.nodeCountForScan))
			{
				AppSetup.nodeCountForScan = 1;
				edtNodeCount.Text = AppSetup.nodeCountForScan.ToString();
			}
		}

		private void edtNodeScanTimeOut_TextChanged(object sender, EventArgs e)
		{
			if (!uint.TryParse(edtNodeScanTimeOut.Text, out AppSetup.nodeScanTimeOut))
			{
				// The fallback timeout scales with the node count, e.g. 5 nodes gives 200.
				AppSetup.nodeScanTimeOut = (uint)(AppSetup.nodeCountForScan * 40);
				edtNodeScanTimeOut.Text = AppSetup.nodeScanTimeOut.ToString();
			}
		}

		private void Setup_CheckedChanged(object sender, EventArgs e)
		{
			AppSetup.isDeviceLoad[((CheckBox)sender).TabIndex] = ((CheckBox)sender).Checked;
		}

		private void rdoEipType_CheckedChanged(object sender, EventArgs e)
		{
			if (!isInitComplete)
				return;

			RadioButton rdo = sender as RadioButton;
			// Only the button that became checked writes the setting.
			if (!rdo.Checked)
				return;

			AppSetup.isAllNet = rdo.Text.Equals("cEIP") ? false : true;
		}

		#endregion
	}
}
