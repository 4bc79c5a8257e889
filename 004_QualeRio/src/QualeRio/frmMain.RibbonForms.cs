/*
 * Handles the ribbon buttons of the main window. Each button opens, places and closes one window,
 * and the content it opened is kept in the button's Tag. The basic motion forms and the advanced
 * forms are docked into FormManager.T.dockPanel, and their position depends on the current
 * StyleMode and on which other windows are already open. Plain forms are created by reflection
 * from the button's Value and shown on their own. Custom DI/DO and serial buttons are created at
 * run time, and each button's position in its AppList list matches the position of its form.
 * FormDispose renumbers both lists after a deletion so that they stay matched. The rest starts the
 * auto-updater, brings the window back from the tray and releases resources on dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Threading;
using System.Diagnostics;
using static ElvaVia.Item;
using QualeRio.IO;
using QualeRio.MotionControl;
using ElvaVia;
using AutoUpdaterDotNET;
using QualeRio.d;

namespace QualeRio
{
    public partial class frmMain : Form
    {
        #region Generate Form
        /// <summary>
        /// Picks the speed button by the text of the opened button. "Home" is tested first, then
        /// "Ix", and any other text falls to the Sx button. The chosen button is clicked only when
        /// it is not already checked, so an open speed form is not toggled closed.
        /// </summary>
        private void ShowSetSpeedForm(RibbonButton btn)
        {
            // A text that contains both "Home" and "Ix" goes to the Home branch because that test
            // comes first.
            if (btn.Text.Contains("Home"))
            {
                if (!rbBtnHomeSetSpeed.Checked && !AppState.IsLoading)      //sx, ix speed ribbon button 이벤트 핸들러 내에서 _Tick의 발생을 처리 하기 위해 AppState.IsLoading flag 확인
                    rbBtnHomeSetSpeed.PerformClick();
            }    
            else if (btn.Text.Contains("Ix"))
            {
                if (!rbBtnIxSetSpeed.Checked && !AppState.IsLoading)
                    rbBtnIxSetSpeed.PerformClick();
            }
            else
            {
                if (!rbBtnSxSetSpeed.Checked && !AppState.IsLoading)
                    rbBtnSxSetSpeed.PerformClick();
            }
        }

        /// <summary>
        /// Shared cleanup after a window closes or fails to open. The sender must be the ribbon
        /// button, not the form, because Tag and Checked are read from it. It drops the button's
        /// content from FormManager.T.dockList, unchecks the button, then restores focus: it
        /// returns to the Single form type if Single Axis is still open, otherwise it activates
        /// Device Info if that is open.
        /// </summary>
        public void MotionFormClosingEvent(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;

            // The Contains test means content that was never registered in dockList, or a Tag that
            // is not a DockContent, is just skipped here.
            if (FormManager.T.dockList.Contains(button.Tag as DockContent))
                FormManager.T.dockList.Remove(button.Tag as DockContent);

            button.Checked = false;

            if (rbBtnSingleAxis.Checked)
                EventManager.T.CurrentFormType = d.formType.Single;
            else if (rbBtnDeviceInfo.Checked)
                (rbBtnDeviceInfo.Tag as DockContent).Activate();
        }
        /// <summary>
        /// Motion Control 타입의 폼 클릭 이벤트
        /// </summary>
        /// <param name="sender">RibbonButton</param>
        /// <param name="e"></param>
        private void rbBtnBasicForm_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;

            // Checked tells which way the button was toggled. A checked button means the window is
            // to be opened; an unchecked one means its window in Tag is to be closed.
            if (button.Checked)
            {
                try
                {
                    // Without a motion device no form is created, and the button is unchecked
                    // again so the ribbon does not show it as open.
                    if (!WelredexSys.Device.HasMotion)
                    {
                        button.Checked = false;
                        return;
                    }

                    // The 700 x 500 size is stored in FormManager before CreateDockContent runs.
                    FormManager.T.SetFormSize(700, 500);
                    DockContent dockContainer = FormManager.T.CreateDockContent(sender);
                    // SetFormLocation_Basic reads the content from btn.Tag, so it depends on
                    // CreateDockContent having put the new content into the button's Tag first.
                    SetFormLocation_Basic(button);
                    // After the form is placed, the speed form that matches the button is opened
                    // alongside it.
                    ShowSetSpeedForm(button);
                    dockContainer.Activate();
                    dockContainer.Focus();
                }
                catch (Exception ex)
                {
                    MotionFormClosingEvent(sender, e);  // Error 발생 시 checked 해제
                    Log.Add(new LogInfo("Main", button.Text + "_Click", ex));
                }
            }
            else
            {
                (button.Tag as DockContent).Close();
                // Tag is cleared so that a later check creates new content instead of reusing the
                // closed one.
                button.Tag = null;
            }
        }

        /// <summary>
        /// Places newly created motion content by StyleMode. Simple fills the dock panel. Beginner
        /// adds it as a tab next to an existing motion window. Any other mode docks it against
        /// Device Info.
        /// </summary>
        private void SetFormLocation_Basic(RibbonButton btn)
        {
            DockContent dockContainer = btn.Tag as DockContent;
            DockContent genashin = null;
            switch (AppSetup.t.style.StyleMode)
            {
                case StyleMode.Simple:
                    dockContainer.Dock = DockStyle.Fill;
                    dockContainer.Show(FormManager.T.dockPanel);
                    break;
                // In Beginner mode the host is the first open one of Single Axis, Home Return and
                // Setup, checked in that order. Single Axis is skipped when the new button is
                // Single itself.
                case StyleMode.Beginner:
                    dockContainer.Dock = DockStyle.Fill;
                    if (!btn.Text.Equals("Single"))     // Image Cutting시 Single없이 생성되므로 방어 코드 추가
                        genashin = rbBtnSingleAxis.Tag as DockContent;
                    if (genashin == null)
                        genashin = rbBtnHomeReturn.Tag as DockContent;
                    if (genashin == null)
                        genashin = rbBtnSetup.Tag as DockContent;

                    // With no host open, the content floats instead of joining a pane.
                    if (genashin != null)
                        dockContainer.Show(genashin.Pane, null);
                    else        // Image Cutting시
                        dockContainer.Show(FormManager.T.dockPanel, DockState.Float);

                    break;
                // Device Info is opened first when needed, because its pane is the anchor for
                // everything placed in this branch.
                default:
                    if (!rbBtnDeviceInfo.Checked)
                        rbBtnDeviceInfo.PerformClick();

                    genashin = rbBtnDeviceInfo.Tag as DockContent;
                    switch (btn.Value)
                    {
                        case "QualeRio.MotionControl.formAxisList":
                            formAxisList f = btn.Tag as formAxisList;
                            // The axis list takes a top strip of the Device Info pane, sized by
                            // how many items it has: 12 items gives 0.4 of the height, 5 items
                            // gives 0.2. While AppState.IsLoading is set, the list is not shown
                            // here.
                            if (!AppState.IsLoading)
                                f.Show(genashin.Pane, DockAlignment.Top, (f.itemList.Count >= 9 ? 0.4 : 0.2));
                            break;
                        default:
                            dockContainer.Show(genashin.Pane, null);
                            break;
                    }

                    break;
            }
        }

        /// <summary>
        /// 일반 폼 형태의 화면창 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender">RibbonButton</param>
        /// <param name="e"></param>
        private void rbBtnForm_Click(object sender, EventArgs e)
        {
            RibbonButton ribbonButton = sender as RibbonButton;

            if (ribbonButton.Checked)
            {
                try
                {
                    // Value holds a type name. Type.GetType returns null for a name it cannot
                    // resolve, and Activator.CreateInstance then throws, so the catch below
                    // unchecks the button and logs the error.
                    Type type = Type.GetType(ribbonButton.Value);
                    Form Genshin = Activator.CreateInstance(type) as Form;
                    ribbonButton.Tag = Genshin;
                    ribbonButton.Checked = true;
                    // The closing handler passes the ribbon button (the outer sender) rather than
                    // the form, since MotionFormClosingEvent reads Tag and Checked from a
                    // RibbonButton.
                    Genshin.FormClosing += (s, ex) => MotionFormClosingEvent(sender, null);
                    Genshin.Show();
                }
                catch (Exception ex)
                {
                    MotionFormClosingEvent(sender, e);  // Error 발생 시 checked 해제
                    Log.Add(new LogInfo("Main", ribbonButton.Text + "_Click", ex));
                }
            }
            else
            {
                (ribbonButton.Tag as Form).Close();
                ribbonButton.Tag = null;
            }
        }

        /// <summary>
        /// Opens or closes an advanced docked window. The content's own width and height become the
        /// size FormManager stores, and placement follows the same Tag-based order as the basic
        /// forms.
        /// </summary>
        private void rbBtnAdv_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;

            if (button.Checked)
            {
                try
                {
                    DockContent dockContainer = FormManager.T.CreateDockContent(sender);
                    FormManager.T.SetFormSize(dockContainer.Width, dockContainer.Height);
                    SetFormLocation_Adv(button);
                    // Extra windows that should open with this one are opened after it has been
                    // placed.
                    AdditionalProcess_Adv(button);
                }
                catch (Exception ex)
                {
                    MotionFormClosingEvent(sender, e);  // Error 발생 시 checked 해제
                    // A failure after Show can leave an empty floating window behind, so those are
                    // closed before the error is logged.
                    FormManager.T.CloseEmptyFloatWindows();
                    Log.Add(new LogInfo("Main", button.Text + "_Click", ex));
                    Log.Add(new LogInfo("Main", button.Text + "_Click", ex.StackTrace.ToString()));
                    Log.Add(new LogInfo("Main", button.Text + "_Click", ex.InnerException?.ToString()));
                }
            }
            else
            {
                (button.Tag as DockContent).Close();
                button.Tag = null;
            }
        }

        /// <summary>
        /// Opening Device Info also opens the Axis List if it is not open yet. Together with
        /// SetFormLocation_Basic this gives the axis list the top strip of the Device Info pane.
        /// </summary>
        private void AdditionalProcess_Adv(RibbonButton btn)
        {
            switch (btn.Value)
            {
                case "QualeRio.MotionControl.formDeviceInfo":
                    if (!rbBtnAxisList.Checked)     // Axis List 자동으로 체크
                        rbBtnAxisList.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Outside Simple mode the target depends on the form type. Navigator and device list share
        /// the left side, one above the other. The log view goes to the bottom, the monitor forms
        /// stack on the right, and any other form floats.
        /// </summary>
        private void SetFormLocation_Adv(RibbonButton btn)
        {
            DockContent dockContainer = btn.Tag as DockContent;
            if(AppSetup.t.style.StyleMode == StyleMode.Simple)
            {
                dockContainer.Dock = DockStyle.Fill;
                dockContainer.Show(FormManager.T.dockPanel);
            }
            else
            {
                DockContent genashin;
                switch (btn.Value)
                {
                    case "QualeRio.formNavigator":
                        genashin = rbBtnDevList.Tag as DockContent;
                        // Navigator splits the device list's pane, taking the bottom half. If the
                        // device list is not open, or its pane is auto-hidden on the left,
                        // Navigator docks left on its own instead.
                        if (genashin != null && genashin.Pane.DockState != DockState.DockLeftAutoHide)
                            dockContainer.Show(genashin.Pane, DockAlignment.Bottom, 0.5);
                        else
                            dockContainer.Show(FormManager.T.dockPanel, DockState.DockLeft);

                        break;
                    case "QualeRio.formDevList":
                        genashin = rbBtnNavigator.Tag as DockContent;
                        if (genashin != null && genashin.Pane.DockState != DockState.DockLeftAutoHide)
                            dockContainer.Show(genashin.Pane, DockAlignment.Top, 0.5);
                        else
                            dockContainer.Show(FormManager.T.dockPanel, DockState.DockLeft);

                        break;
                    case "QualeRio.formLogView":
                        dockContainer.Show(FormManager.T.dockPanel, DockState.DockBottom);
                        break;
                    // The right dock side is filled in order. The first monitor form gets a new
                    // pane, the second takes the bottom half of that pane, and the third splits
                    // the second pane after the proportions are reset.
                    case "QualeRio.Monitor.formMotor":
                    case "QualeRio.Monitor.formPosition":
                    case "QualeRio.Monitor.formMIO":
                        switch (FormManager.T.dockPanel.DockWindows[DockState.DockRight].NestedPanes.Count)
                        {
                            case 0:     // Right Side Pane이 없으면 새로 생성
                                dockContainer.Show(FormManager.T.dockPanel, DockState.DockRight);
                                break;
                            case 1:     // Right Side Pane이 있는 경우 
                                dockContainer.Show(FormManager.T.dockPanel.DockWindows[DockState.DockRight].NestedPanes[0], DockAlignment.Bottom, 0.5);
                                break;
                            case 2:     // Pane이 있으면 0.33 : 0.67로 배치 후, 나중에 생성될 폼 Docking
                                FormManager.T.dockPanel.DockWindows[DockState.DockRight].NestedPanes[0].SetNestedDockingProportion(0.33);
                                FormManager.T.dockPanel.DockWindows[DockState.DockRight].NestedPanes[1].SetNestedDockingProportion(0.67);
                                dockContainer.Show(FormManager.T.dockPanel.DockWindows[DockState.DockRight].NestedPanes[1], DockAlignment.Bottom, 0.5);
                                break;
                        }
                        break;
                    default:            // Not Docked
                        dockContainer.Show(FormManager.T.dockPanel, DockState.Float);
                        break;
                }
            }
        }
        #endregion

        #region Custom I/O
        /// <summary>
        /// Adds one custom DI window and its ribbon button. deviceNumber is the current list
        /// length, so the new button and form take the same index in customDiBtnList and
        /// diCustomDevice.
        /// </summary>
        private void rbBtnAddDi_Click(object sender, EventArgs e)
        {
            try
            {
                int deviceNumber = AppList.diCustomDevice.Count;
                AppList.customDiBtnList.Add(new MyRibbonButton(IoType.DI, "Custom", deviceNumber.ToString()));
                AppList.customDiBtnList[deviceNumber].Click += (senderButton, ev) =>
                {
                    // The index is read again from Tag on every click, not kept from creation
                    // time, because FormDispose renumbers the Tags when an earlier entry is
                    // deleted.
                    deviceNumber = Convert.ToInt32((senderButton as RibbonButton).Tag);
                    if ((senderButton as RibbonButton).Checked)
                    {
                        if (AppSetup.t.style.StyleMode == StyleMode.Simple)
                        {
                            AppList.diCustomDevice[deviceNumber].Dock = DockStyle.Fill;
                            AppList.diCustomDevice[deviceNumber].Show(FormManager.T.dockPanel);
                        }
                        else
                        {
                            FormManager.T.SetFormSize(350, 400);
                            AppList.diCustomDevice[deviceNumber].Show(FormManager.T.dockPanel, DockState.Float);
                        }
                    }
                    else
                    {
                        AppList.diCustomDevice[deviceNumber].Hide();
                    }
                };
                // The button is inserted before the panel's last item, so that item stays at the
                // end of the panel.
                rbPnlCustomDi.Items.Insert(rbPnlCustomDi.Items.Count() - 1, AppList.customDiBtnList[deviceNumber]);

                // The form must be in diCustomDevice before the PerformClick below, because the
                // click handler looks the form up by index.
                AppList.diCustomDevice.Add(new formCustomIO(IoType.CustomDI, deviceNumber));

                // Clicking the new button shows its form at once, and the setup click opens the
                // form's own setup right after.
                AppList.customDiBtnList[deviceNumber].PerformClick();
                AppList.diCustomDevice[deviceNumber].btnSetup.PerformClick();

                // The rename is routed through the form's deviceNumber, which FormDispose keeps
                // equal to its list position, so the right button gets the new name.
                AppList.diCustomDevice[deviceNumber].FormNameChangeEvent += (s, ne) =>
                {
                    int index = (s as formCustomIO).deviceNumber;
                    AppList.customDiBtnList[index].ToolTip = ne.name;
                    AppList.customDiBtnList[index].Text = ne.name;
                };
                AppList.diCustomDevice[deviceNumber].FormClosing += (s, ce) =>
                {
                    // Closing the form clicks its ribbon button so the button's Checked state
                    // toggles and the panel is hidden through the button's own handler; a form
                    // that Delete already removed (FormDispose) has no button left.
                    int index = AppList.diCustomDevice.IndexOf(s as formCustomIO);
                    if (index >= 0) AppList.customDiBtnList[index].PerformClick();
                };
                // Deleting the form raises FormDisposeEvent, which removes the pair from both
                // lists.
                AppList.diCustomDevice[deviceNumber].FormDisposeEvent += FormDispose;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("Main", "rbBtnAddDi_Click", ex));
            }        
        }

        /// <summary>
        /// Same flow as rbBtnAddDi_Click, using the DO button list, the DO form list and the DO
        /// panel.
        /// </summary>
        private void rbBtnAddDo_Click(object sender, EventArgs e)
        {
            try
            {
                int deviceNumber = AppList.doCustomDevice.Count;
                AppList.customDoBtnList.Add(new MyRibbonButton(IoType.DO, "Custom", deviceNumber.ToString()));
                AppList.customDoBtnList[deviceNumber].Click += (senderButton, ev) =>
                {
                    deviceNumber = Convert.ToInt32((senderButton as RibbonButton).Tag);
                    if ((senderButton as RibbonButton).Checked)
                    {
                        if (AppSetup.t.style.StyleMode == StyleMode.Simple)
                        {
                            AppList.doCustomDevice[deviceNumber].Dock = DockStyle.Fill;
                            AppList.doCustomDevice[deviceNumber].Show(FormManager.T.dockPanel);
                        }
                        else
                        {
                            FormManager.T.SetFormSize(350, 400);
                            AppList.doCustomDevice[deviceNumber].Show(FormManager.T.dockPanel, DockState.Float);
                        }
                    }
                    else
                    {
                        AppList.doCustomDevice[deviceNumber].Hide();
                    }
                };
                rbPnlCustomDo.Items.Insert(rbPnlCustomDo.Items.Count() - 1, AppList.customDoBtnList[deviceNumber]);

                AppList.doCustomDevice.Add(new formCustomIO(IoType.CustomDO, deviceNumber));

                AppList.customDoBtnList[deviceNumber].PerformClick();
                AppList.doCustomDevice[deviceNumber].btnSetup.PerformClick();

                AppList.doCustomDevice[deviceNumber].FormNameChangeEvent += (s, ne) =>
                {
                    int index = (s as formCustomIO).deviceNumber;
                    AppList.customDoBtnList[index].ToolTip = ne.name;
                    AppList.customDoBtnList[index].Text = ne.name;
                };
                AppList.doCustomDevice[deviceNumber].FormClosing += (s, ce) =>
                {
                    int index = AppList.doCustomDevice.IndexOf(s as formCustomIO);
                    if (index >= 0) AppList.customDoBtnList[index].PerformClick();
                };
                AppList.doCustomDevice[deviceNumber].FormDisposeEvent += FormDispose;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("Main", "rbBtnAddDo_Click", ex));
            }
        }
        /// <summary>
        /// Removes one custom I/O entry after its form is deleted. The lists and panel are chosen
        /// by ioType: DO uses the DO set, and any other type uses the DI set.
        /// </summary>
        private void FormDispose(object sender, FormDisposeEventArgs e)
        {
            try
            {
                List<MyRibbonButton> BtnList = e.ioType == IoType.DO ? AppList.customDoBtnList : AppList.customDiBtnList;
                List<formCustomIO> FormList = e.ioType == IoType.DO ? AppList.doCustomDevice : AppList.diCustomDevice;
                RibbonPanel pnlCustom = e.ioType == IoType.DO ? rbPnlCustomDo : rbPnlCustomDi;

                // A checked button is clicked first so its handler hides the form while the index
                // still points to it.
                if (BtnList[e.deviceNumber].Checked)
                    BtnList[e.deviceNumber].PerformClick();

                BtnList[e.deviceNumber].Visible = false;
                pnlCustom.Items.Remove(BtnList[e.deviceNumber]);
                // The button and the form are removed at the same index, which keeps the two lists
                // the same length and still matched.
                BtnList.RemoveAt(e.deviceNumber);
                FormList.RemoveAt(e.deviceNumber);

                // The entries after the removed one move down by one. With entries 0, 1 and 2,
                // deleting 1 turns the old 2 into Tag "1" and deviceNumber 1.
                for (int i = 0; i < BtnList.Count; i++)
                {
                    BtnList[i].Tag = i.ToString();
                    FormList[i].deviceNumber = i;
                }

            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("Main", "FormDispose", ex));
            }
        }
        #endregion

        #region Serial
        /// <summary>
        /// Adds a serial window and its button. The click handler shows or hides serialDevice at
        /// the index stored in the button's Tag.
        /// </summary>
        private void rbBtnAddSerial_Click(object sender, EventArgs e)
        {
            // The index is counted before the insert below. With one item in the panel the first
            // serial button gets "0", and each later button gets one more.
            MyRibbonButton btn = new MyRibbonButton(IoType.SERIAL, "Serial", (rbPnlSerial.Items.Count-1).ToString())
            {
                Image = Properties.Resources.Serial
            };
            AppList.serialBtnList.Add(btn);
            btn.Click += (s, ce) =>
            {
                int formIndex = Convert.ToInt32((s as RibbonButton).Tag);
                if ((s as RibbonButton).Checked)
                {
                    if (AppSetup.t.style.StyleMode == StyleMode.Simple)
                    {
                        AppList.serialDevice[formIndex].Dock = DockStyle.Fill;
                        AppList.serialDevice[formIndex].Show(FormManager.T.dockPanel);
                    }
                    else
                    {
                        FormManager.T.SetFormSize(400, 450);
                        AppList.serialDevice[formIndex].Show(FormManager.T.dockPanel, DockState.Float);
                    }
                }
                else
                {
                    AppList.serialDevice[formIndex].Hide();
                }
            };
            rbPnlSerial.Items.Insert(rbPnlSerial.Items.Count - 1, btn);

            #region generate form

            // The new form is also kept in the Serial field, which afterwards refers to the most
            // recently added serial form.
            Serial = new formSerial();
            // Closing the form only unchecks the button, so a later check shows the same form
            // again.
            Serial.FormClosing += (s, ex) => btn.Checked = false;
            AppList.serialDevice.Add(Serial);
            // The button to rename is found by the form's formNumber, which has to match its
            // position in serialBtnList.
            Serial.FormNameChangeEvent += (s, ne) => AppList.serialBtnList[(s as formSerial).formNumber].Text = ne.name;

            #endregion

            // The count includes the button just inserted, so the first serial button (count 2) is
            // not opened automatically, but each later one is.
            if (rbPnlSerial.Items.Count > 2)
                btn.PerformClick();
        }
        #endregion

        #region Form Type 연관
        private void FormTypeChangeEvent(object sender, FormTypeChangeEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("Main", "FormTypeChangeEvent", ex));
            }
        }
        #endregion

        #region FormClosed
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        #endregion

        #region Update Thread
        private void rbBtnUpdate_Click(object sender, EventArgs e)
        {
            AutoUpdate();
        }

        /// <summary>
        /// DownloadPath is set before Start, so the update downloads into the process's current
        /// working directory rather than the updater's default location.
        /// </summary>
        private void AutoUpdate()
        {
            string qualeRioUpdateXml = "https://updates.example/ide/UpdateInfo.xml";
            AutoUpdater.DownloadPath = Environment.CurrentDirectory;
            AutoUpdater.Start(qualeRioUpdateXml);
        }

        #endregion

        #region Tray Icon Events
        /// <summary>
        /// Brings the application back from the tray. The main form is shown first, then each float
        /// window of the dock panel is shown on its own, and finally the tray icon is hidden.
        /// </summary>
        private void trayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();
            FloatWindowCollection fwc = FormManager.T.dockPanel.FloatWindows;
            for (int i = fwc.Count - 1; i >= 0; i--)
                fwc[i].Show();
            trayIcon.Visible = false;
        }
        #endregion

        #region SafeExit

        /// <summary>
        /// Releases the designer components only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // pauseEvent is released on every call, including when disposing is false.
            if (pauseEvent != null) pauseEvent.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
