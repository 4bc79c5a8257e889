/*
 * Handles three ribbon actions on the main window and its teardown. A digital IO usage-mode change
 * decides which channels of a paired input/output device act as outputs, and which channel buttons
 * are shown. The orb click dims the main window behind a setup form. The add-serial button creates
 * a checkable ribbon button bound to a new serial form. serialBtnList and List.serialDevice are
 * kept index-aligned, so each button finds its form by its own position in serialBtnList. Dispose
 * releases the designer components and pauseEvent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using WeifenLuo.WinFormsUI.Docking;


namespace MotionBuilder4
{
    public partial class frmMain : Form
    {
        /// <summary>
        ///  當點選數位IO Usage Mode，於主畫面上顯示或隱藏數位IO按鈕
        /// </summary>
        public void DioUsageChangeEvent(object sender, DioUsageChangeEventArgs e)
        {
            try
            {
                // The event's deviceNumber indexes doList when isDo and diList otherwise, and the
                // other list's entry is reached through indexOnRelative. Below, doIndex is used to
                // index diList and diIndex to index doList.
                int doIndex = e.isDo ? ioDevice.doList[e.deviceNumber].indexOnRelative : e.deviceNumber,
                    diIndex = e.isDo ? e.deviceNumber : ioDevice.diList[e.deviceNumber].indexOnRelative;
                // The channel count comes from the output device and drives the loops for both
                // devices.
                int chQty = ioDevice.doList[diIndex].chList.Count;

                // Modes 1 and 2 split the channels at chQty / 2. For example, chQty 16 in mode 1
                // gives inputs on 0–7 and outputs on 8–15. With an odd chQty of 7, the split is 3,
                // giving 0–2 and 3–6.
                switch (e.usageMode)
                {
                    // Every channel is an input: the input buttons are shown, the output buttons
                    // are hidden, and IsDO is cleared on both devices.
                    case 0: //default mode
                        // Each side is changed only when its device's ribbon button is checked. An
                        // unchecked side keeps its button visibility and IsDO flags.
                        if (diBtnList[ioDevice.diList[doIndex].index].Checked) //如果此按鈕被勾選了
                        {
                            for (int i = 0; i < chQty; i++)
                            {
                                ioDevice.diList[doIndex].btnList[i].Visible = true;
                                ioDevice.diList[doIndex][i].IsDO = false;
                            }
                        }
                        if (doBtnList[ioDevice.doList[diIndex].index].Checked) //如果此按鈕被勾選了
                        {
                            for (int i = 0; i < chQty; i++)
                            {
                                ioDevice.doList[diIndex].btnList[i].Visible = false;
                                ioDevice.doList[diIndex][i].IsDO = false;
                            }
                        }
                        break;

                    // The lower half of the channels are inputs and the upper half are outputs.
                    case 1: //custom mode
                        if (diBtnList[ioDevice.diList[doIndex].index].Checked) //如果此按鈕被勾選了
                        {
                            for (int i = 0; i < chQty / 2; i++)
                            {
                                ioDevice.diList[doIndex].btnList[i].Visible = true;
                                ioDevice.diList[doIndex][i].IsDO = false;
                            }
                            for (int i = chQty / 2; i < chQty; i++)
                            {
                                ioDevice.diList[doIndex].btnList[i].Visible = false;
                                ioDevice.diList[doIndex][i].IsDO = true;
                            }
                        }

                        if (doBtnList[ioDevice.doList[diIndex].index].Checked) //如果此按鈕被勾選了
                        {
                            for (int i = 0; i < chQty / 2; i++)
                            {
                                ioDevice.doList[diIndex].btnList[i].Visible = false;
                                ioDevice.doList[diIndex][i].IsDO = false;
                            }
                            for (int i = chQty / 2; i < chQty; i++)
                            {
                                ioDevice.doList[diIndex].btnList[i].Visible = true;
                                ioDevice.doList[diIndex][i].IsDO = true;
                            }
                        }
                        break;

                    // This mirrors mode 1: the lower half are outputs and the upper half are
                    // inputs.
                    case 2: //custom mode
                        if (diBtnList[ioDevice.diList[doIndex].index].Checked) //如果此按鈕被勾選了
                        {
                            for (int i = 0; i < chQty / 2; i++)
                            {
                                ioDevice.diList[doIndex].btnList[i].Visible = false;
                                ioDevice.diList[doIndex][i].IsDO = true;
                            }
                            for (int i = chQty / 2; i < chQty; i++)
                            {
                                ioDevice.diList[doIndex].btnList[i].Visible = true;
                                ioDevice.diList[doIndex][i].IsDO = false;
                            }
                        }

                        if (doBtnList[ioDevice.doList[diIndex].index].Checked) //如果此按鈕被勾選了
                        {
                            for (int i = 0; i < chQty / 2; i++)
                            {
                                ioDevice.doList[diIndex].btnList[i].Visible = true;
                                ioDevice.doList[diIndex][i].IsDO = true;
                            }
                            for (int i = chQty / 2; i < chQty; i++)
                            {
                                ioDevice.doList[diIndex].btnList[i].Visible = false;
                                ioDevice.doList[diIndex][i].IsDO = false;
                            }
                        }
                        break;

                    // Every channel is an output: the input buttons are hidden and the output
                    // buttons are shown.
                    case 3:
                        if (diBtnList[ioDevice.diList[doIndex].index].Checked) //如果此按鈕被勾選了
                        {
                            for (int i = 0; i < chQty; i++)
                            {
                                ioDevice.diList[doIndex].btnList[i].Visible = false;
                                ioDevice.diList[doIndex][i].IsDO = true;
                            }
                        }
                        if (doBtnList[ioDevice.doList[diIndex].index].Checked) //如果此按鈕被勾選了
                        {
                            for (int i = 0; i < chQty; i++)
                            {
                                ioDevice.doList[diIndex].btnList[i].Visible = true;
                                ioDevice.doList[diIndex][i].IsDO = true;
                            }
                        }
                        break;
                }
                // The mode is stored on both devices even when neither button is checked, and even
                // for values outside 0–3 that match no case. It is not stored if an exception was
                // thrown earlier.
                ioDevice.diList[doIndex].dioUsage = e.usageMode;
                ioDevice.doList[diIndex].dioUsage = e.usageMode;
            }
            catch (Exception ex)
            {
                // An error such as an out-of-range index is logged and not rethrown. Any channels
                // changed before the error keep their new state.
                ucLogView.sLog.Add("Main", "DioUsageChangeEvent", ex.Message.ToString(), 100, 0);
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void rbMenu_OrbClicked(object sender, EventArgs e)
        {
            // This is a borderless, half-transparent black overlay with the main window's size and
            // position, so the window looks dimmed while setup is open.
            Form form = new Form();
            try
            {
                form.Size = new Size(this.Width, this.Height);
                form.FormBorderStyle = FormBorderStyle.None;
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(Location.X, Location.Y);
                form.BackColor = Color.Black;
                form.Opacity = 0.5;
                form.TopMost = false;
                form.ShowInTaskbar = false;
                // The float size is changed only while the setup form is created and shown, then
                // reset to 700x500.
                dockPanel.DefaultFloatWindowSize = new System.Drawing.Size(600, 550);
                Setup_Main = new formSetup_Main();
                Setup_Main.StartPosition = FormStartPosition.CenterScreen;
                Setup_Main.TopMost = true;
                // Closing the setup form also closes the overlay, so the overlay lives exactly as
                // long as the setup form.
                Setup_Main.FormClosing += new System.Windows.Forms.FormClosingEventHandler((object obj, FormClosingEventArgs fe) =>
                {
                    if (form != null)
                        form.Close();
                });
                // The overlay is shown first, and the setup form, being TopMost, stays above it.
                form.Show();
                Setup_Main.Show();
                dockPanel.DefaultFloatWindowSize = new System.Drawing.Size(700, 500);
            }
            catch (Exception ex)
            {
                // The overlay is closed on failure so the main window is not left dimmed.
                if (form != null)
                    form.Close();
                ucLogView.sLog.Add("Setup_Main", "_Click", ex.Message.ToString(), 100, 0);
            }
        }

        private void rbBtnAddSerial_Click(object sender, EventArgs e)
        {
            // The Tag is the button's position in front of the last panel item; the click handler
            // looks up its current index into List.serialDevice from serialBtnList.
            RibbonButton btn = new RibbonButton()
            {
                CheckOnClick = true,
                Image = MotionBuilder4.Properties.Resources.Serial,
                Text = "Serial",
                Tag = rbPnlSerial.Items.Count-1
            };
            // Adding the button here, and the form to List.serialDevice further down, keeps both
            // lists at the same index.
            serialBtnList.Add(btn);

            btn.Click += new EventHandler((object s, EventArgs ce) =>
                {
                    // The form is looked up by the button's current position, which stays correct
                    // after earlier buttons are removed.
                    int tagInt = serialBtnList.IndexOf((RibbonButton)s);
                    if (((RibbonButton)s).Checked)
                    {
                        // The floating serial window opens at 400x450, then the default is reset.
                        dockPanel.DefaultFloatWindowSize = new System.Drawing.Size(400, 450);
                        List.serialDevice[tagInt].Show(this.dockPanel, DockState.Float);
                        dockPanel.DefaultFloatWindowSize = new System.Drawing.Size(700, 500);
                    }
                    else
                    {
                        List.serialDevice[tagInt].Hide();
                    }
                }); 
            // The button is inserted in front of the panel's last item.
            rbPnlSerial.Items.Insert(rbPnlSerial.Items.Count - 1, btn);

            Serial = new formSerial();
            // When the form closes, its list entry, its ribbon button and the button's slot in
            // serialBtnList are all removed.
            Serial.FormClosing += new FormClosingEventHandler((object s, FormClosingEventArgs fe) =>
            {
                // If the entry at the button's index is a different form from the one closing,
                // that entry is closed too.
                if (List.serialDevice[serialBtnList.IndexOf(btn)] != s)
                    List.serialDevice[serialBtnList.IndexOf(btn)].Close();
                // RemoveAt must run before serialBtnList.Remove(btn), because it needs btn's
                // index.
                List.serialDevice.RemoveAt(serialBtnList.IndexOf(btn));
                rbPnlSerial.Items.Remove(btn);
                serialBtnList.Remove(btn);
                btn.Dispose();
            });
            List.serialDevice.Add(Serial);
            // A rename of the form is copied onto the button at the form's index in
            // List.serialDevice.
            Serial.FormNameChangeEvent += new formSerial.FormNameChangeHandler(
                (object s, NameChangeEventArgs ne) => serialBtnList[List.serialDevice.IndexOf((formSerial)s)].Text = ne.name);
            // The click checks the button through CheckOnClick, which shows the new form. This
            // happens only when the panel holds more than two items after insertion; otherwise the
            // form stays unshown and the button unchecked.
            if (rbPnlSerial.Items.Count > 2) btn.PerformClick();
        }

        /// <summary>
        /// The designer components and pauseEvent are disposed only when they are non-null, and the
        /// base dispose always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (pauseEvent != null) pauseEvent.Dispose();
            base.Dispose(disposing);
        }
    }
}
