/*
 * Lays a semi-transparent, black, topmost, borderless form with a centered image exactly over
 * another form's client area, as an owned overlay. The constructor sizes the overlay, shows it
 * with the base form as owner and hooks the base form's moves and resizes so it keeps tracking. A
 * click on it, or closing the base form, closes it, and closing unhooks the tracking handlers.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QualeRio
{
	internal class FormHelper : Form
	{
        #region Public Constructors

        public FormHelper(Form baseForm, Image bgImage)
		{
			BackColor = Color.Black;
			TopMost = true;
			Opacity = 0.6d;

			FormBorderStyle = FormBorderStyle.None;
			ControlBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			AutoScaleMode = AutoScaleMode.None;

			// PointToScreen(Point.Empty) gives the screen corner of the client area, so the
			// overlay skips the title bar and border.
			Location = baseForm.PointToScreen(Point.Empty);
			ClientSize = baseForm.ClientSize;

			this.BackgroundImage = bgImage;
			this.BackgroundImageLayout = ImageLayout.Center;

			this.Click += (s, e) => Close();
			baseForm.LocationChanged += Base_LocationChanged;
			baseForm.ClientSizeChanged += Base_ClientSizeChanged;
			baseForm.FormClosing += (s, e) => Close();

			// Show(baseForm) sets Owner, which the tracking handlers and OnActivated rely on.
			Show(baseForm);
			baseForm.Focus();

			// From major OS version 6 on, DWM transition animations of the base window are
			// switched off; 4 is the byte size of the int value.
			if (Environment.OSVersion.Version.Major >= 6)
			{
				int USE_ENABLED = 1;
				DwmSetWindowAttribute(baseForm.Handle, DWMWA_TRANSITIONS_FORCEDISABLED, ref USE_ENABLED, 4);
			}
		}

        #endregion Public Constructors

        #region Protected Methods

        protected override void OnActivated(EventArgs e)
		{
            // BeginInvoke defers handing focus back to the owner until the current activation
            // finishes.
            this.BeginInvoke(new Action(() => Owner.Activate()));
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
		{
			Owner.LocationChanged -= Base_LocationChanged;
			Owner.ClientSizeChanged -= Base_ClientSizeChanged;
            // Handle is read only while the owner is undisposed, because reading it on a disposed
            // form throws.
            if (!Owner.IsDisposed && Environment.OSVersion.Version.Major >= 6)
            {
                int USE_ENABLED = 1;
                DwmSetWindowAttribute(Owner.Handle, DWMWA_TRANSITIONS_FORCEDISABLED, ref USE_ENABLED, 4);
            }
            base.OnFormClosing(e);
		}

        #endregion Protected Methods

        #region Private Fields

        private const int DWMWA_TRANSITIONS_FORCEDISABLED = 3;

        #endregion Private Fields

        #region Private Methods

        [DllImport("dwmapi.dll")]
		private static extern int DwmSetWindowAttribute(IntPtr hWnd, int attr, ref int value, int attrLen); //dwmapi.lib

		private void Base_LocationChanged(object sender, EventArgs e)
		{
			if (Owner != null) Location = Owner.PointToScreen(Point.Empty);
		}

		private void Base_ClientSizeChanged(object sender, EventArgs e)
		{
			if (Owner != null) ClientSize = Owner.ClientSize;
		}

        #endregion Private Methods
    }
}
