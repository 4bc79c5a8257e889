/*
 * Opens, docks and closes the main window's tool windows for a motion device, driven by ribbon
 * buttons. Most handlers are toggles that branch on the button's Checked state. When checked, they
 * build a fresh form, hook its FormClosing to uncheck the button again, and dock it next to
 * whichever related panel is already open. When unchecked, they close the form they stored.
 * UpdateIoForm ties each device's I/O forms to their ribbon buttons, to shared update intervals
 * and timers, and to the AiCheck and CntCheck events. FormTypeChangeEvent focuses or opens the
 * matching speed panel once isMotionInitComplete is set, and exceptions while opening or wiring
 * forms are logged to ucLogView.sLog rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;
using System.Linq.Expressions;

namespace MotionBuilder4
{
    public partial class frmMain : Form
    {
        #region Customer IO Form setup
        /// <summary>
        /// Attaches every device's I/O forms to the ribbon buttons. With isInit false, the six
        /// button arrays are first replaced and re-added, and the custom DI/DO, serial button and
        /// serial device state is cleared. With isInit true that reset is skipped and only the
        /// wiring loop runs.
        /// </summary>
        private void UpdateIoForm(bool isInit)
        {
            if (!isInit)
            {
                // Each array becomes whatever CreatClone returns for it and its panel, and that
                // array is added to the panel. The wiring loop below indexes these arrays, so this
                // has to run before it.
                diBtnList = CreatClone(diBtnList, rbPnlDi);
                rbPnlDi.Items.AddRange(diBtnList);
                
                doBtnList = CreatClone(doBtnList, rbPnlDo);
                rbPnlDo.Items.AddRange(doBtnList);

                aiBtnList = CreatClone(aiBtnList, rbPnlAi);
                rbPnlAi.Items.AddRange(aiBtnList);

                aoBtnList = CreatClone(aoBtnList, rbPnlAo);
                rbPnlAo.Items.AddRange(aoBtnList);

                cntBtnList = CreatClone(cntBtnList, rbPnlCounter);
                rbPnlCounter.Items.AddRange(cntBtnList);

                pgBtnList = CreatClone(pgBtnList, rbPnlPG);
                rbPnlPG.Items.AddRange(pgBtnList);

                List.diCustomDevice.Clear();
                customDiBtnList.Clear();
                // RemoveRange(0, Count - 1) drops every item except the last one; a panel holding
                // four items keeps only its fourth.
                rbPnlCustomDi.Items.RemoveRange(0, rbPnlCustomDi.Items.Count - 1);

                List.doCustomDevice.Clear();
                customDoBtnList.Clear();
                rbPnlCustomDo.Items.RemoveRange(0, rbPnlCustomDo.Items.Count - 1);

                serialBtnList.Clear();
                rbPnlSerial.Items.RemoveRange(0, rbPnlSerial.Items.Count - 1);

                // Each serial form is disconnected by clicking its own disconnect button, so the
                // same Click handlers run as for a user click, and only then is the list cleared.
                foreach (formSerial sf in List.serialDevice)
                    sf.btnDisconnect.PerformClick();
                List.serialDevice.Clear();
                // The add-serial handler is invoked directly, with null sender and arguments,
                // after the serial device list has been emptied.
                rbBtnAddSerial_Click(null, null);
            }

            // Every device is wired in six separate try blocks. An exception, such as an index
            // past the end of a button array, stops only the rest of that category for that
            // device; it is logged under that category's tag and the next category still runs.
            foreach (DeviceInfo di in List.device)
            {
                //==========================================
                //DI form setup
                try
                {
                    foreach (formDIO df in di.diList)
                    {
                        // Any DI form's interval change goes into the shared v.diUpdateInterval
                        // and onto t_DiList, so all DI forms share one timer and the last change
                        // wins. For example, form A setting 100 and then form B setting 250 leaves
                        // the timer at 250 for both.
                        df.UpdateIntervalChangeEvent += (s, ex) => { v.diUpdateInterval = ex.updateInterval; t_DiList.Interval = v.diUpdateInterval; };
                        // df.index selects the form's button in diBtnList. Renaming the form
                        // renames that button, and closing the form unchecks it.
                        df.FormNameChangeEvent += (s,ex)=>{ diBtnList[df.index].Text = ex.name; };
                        df.FormClosing += (s,ex)=>{ diBtnList[df.index].Checked = false; };
                        // The click shows this same form instance, owned by the main window, and
                        // marks the button checked; the instance is not rebuilt per click.
                        diBtnList[df.index].Click += (s,ex) =>
                        {
                            df.Show(this);
                            diBtnList[df.index].Checked = true;
                        };
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add("DeviceLoad", "diFormSetup", ex.Message, 100, 0);
                }

                //==========================================
                //DO form setup
                try
                {
                    foreach (formDIO df in di.doList)
                    {
                        // Same wiring as DI, using doBtnList, v.doUpdateInterval and t_DoList.
                        df.UpdateIntervalChangeEvent += (s, ex) => { v.doUpdateInterval = ex.updateInterval; t_DoList.Interval = v.doUpdateInterval; };
                        df.FormNameChangeEvent += (s, ex) => { doBtnList[df.index].Text = ex.name; };
                        df.FormClosing += (s, ex) => { doBtnList[df.index].Checked = false; };
                        doBtnList[df.index].Click += (s, ex) =>
                        {
                            df.Show(this);
                            doBtnList[df.index].Checked = true;
                        };
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add("DeviceLoad", "doFormSetup", ex.Message, 100, 0);
                }

                //==========================================
                //AI form setup
                try
                {
                    // AI forms are located by deviceIndex rather than index.
                    foreach (formAI af in di.aiList)
                    {
                        af.UpdateIntervalChangeEvent += (s, ex) => { v.aiUpdateInterval = ex.updateInterval; t_AiList.Interval = v.aiUpdateInterval; };
                        // Each AI form's UpdateAI is subscribed to AiCheck, so a single raise of
                        // AiCheck reaches every AI form of every device.
                        AiCheck += af.UpdateAI;
                        af.FormNameChangeEvent += (s, ex) => { aiBtnList[af.deviceIndex].Text = ex.name; };
                        af.FormClosing += (s, ex) => { aiBtnList[af.deviceIndex].Checked = false; };
                        aiBtnList[af.deviceIndex].Click += (s, ex) =>
                        {
                            af.Show(this);
                            aiBtnList[af.deviceIndex].Checked = true;
                        };
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add("DeviceLoad", "aiFormSetup", ex.Message, 100, 0);
                }


                //==========================================
                //AO form setup
                try
                {
                    foreach (formAO af in di.aoList)
                    {
                        // AO forms get no interval handler and no shared event; only the name,
                        // closing and click links are made.
                        af.FormNameChangeEvent += (s, ex) => { aoBtnList[af.deviceIndex].Text = ex.name; };
                        af.FormClosing += (s, ex) => { aoBtnList[af.deviceIndex].Checked = false; };
                        aoBtnList[af.deviceIndex].Click += (s, ex) =>
                        {
                            af.Show(this);
                            aoBtnList[af.deviceIndex].Checked = true;
                        };
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add("DeviceLoad", "aoFormSetup", ex.Message, 100, 0);
                }

                //==========================================
                //counter form setup
                try
                {
                    foreach (formCounter cf in di.cntList)
                    {
                        // Counter forms get the interval link, a CntCheck subscription and the
                        // click handler; no rename or FormClosing handler is attached here.
                        cf.UpdateIntervalChangeEvent += (s, ex) => { v.cntUpdateInterval = ex.updateInterval; t_CounterList.Interval = v.cntUpdateInterval; };
                        CntCheck += cf.UpdateCnt;
                        cntBtnList[cf.deviceIndex].Click += (s, ex) =>
                        {
                            cf.Show(this);
                            cntBtnList[cf.deviceIndex].Checked = true;
                        };
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add("DeviceLoad", "counterFormSetup", ex.Message, 100, 0);
                }

                //==========================================
                //PG form setup
                try
                {
                    foreach (formPG cf in di.pgList)
                    {
                        // Same pattern as DI, using pgBtnList, v.pgUpdateInterval and t_PgList,
                        // indexed by deviceIndex.
                        cf.UpdateIntervalChangeEvent += (s, ex) => { v.pgUpdateInterval = ex.updateInterval; t_PgList.Interval = v.pgUpdateInterval; };
                        cf.FormNameChangeEvent += (s, ex) => { pgBtnList[cf.deviceIndex].Text = ex.name; };
                        cf.FormClosing += (s, ex) => { pgBtnList[cf.deviceIndex].Checked = false; };
                        pgBtnList[cf.deviceIndex].Click += (s, ex) =>
                        {
                            cf.Show(this);
                            pgBtnList[cf.deviceIndex].Checked = true;
                        };
                    }
                }
                catch (Exception ex)
                {
                    ucLogView.sLog.Add("DeviceLoad", "pgFormSetup", ex.Message, 100, 0);
                }
            }
        }
        #endregion

        /// <summary>
        /// Toggle for the floating device-info window. Opening it sets isMotionInitComplete;
        /// unchecking the button or closing the window clears the flag. FormTypeChangeEvent checks
        /// this flag before opening any speed panel.
        /// </summary>
        private void rbBtnDeviceInfo_Click(object sender, EventArgs e)
        {

            if (rbBtnDeviceInfo.Checked)
            {
                try
                {
                    DeviceInfo = new formDeviceInfo();
                    // Keeps the ribbon button's Checked state matching whether the window is open,
                    // because this handler chooses between opening and closing from that state.
                    DeviceInfo.FormClosing += (s, ex) =>
                                                  {
                                                      rbBtnDeviceInfo.Checked = false;
                                                      isMotionInitComplete = false;
                                                  };
                    DeviceInfo.Show(dockPanel, DockState.Float);
                    // Outside MotionOne mode, the axis list is opened too once loading is done.
                    // This cannot recurse: rbBtnAxisList_Click only clicks this button when it is
                    // unchecked, and here it is already checked.
                    if (!AppSetup.isMotionOne)
                    {
                        if (!rbBtnAxisList.Checked && v.isLoadComplete)
                            rbBtnAxisList.PerformClick();
                    }
                    // Reached only after Show and the axis-list click return; an exception from
                    // either lands in the catch, which leaves the flag false.
                    isMotionInitComplete = true;
                }
                catch (Exception ex)
                {
                    rbBtnDeviceInfo.Checked = false;
                    isMotionInitComplete = false;
                    ucLogView.sLog.Add("Main", string.Format("{0}", "rbBtnDeviceInfo_Click"), ex.Message.ToString(), 100, 0);
                }
            }
            else
            {
                if (DeviceInfo != null) DeviceInfo.Close();
                isMotionInitComplete = false;
            }
        }

        /// <summary>
        /// Toggle for the axis list. Outside MotionOne mode it docks above the device-info pane,
        /// opening device info first if needed. In MotionOne mode it goes straight into dockPanel.
        /// </summary>
        private void rbBtnAxisList_Click(object sender, EventArgs e)
        {
            if (rbBtnAxisList.Checked)
            {
                try
                {
                    AxisList = new formAxisList();
                    AxisList.FormClosing += (s, ex) => rbBtnAxisList.Checked = false;
                    if (Device.CurrentMotion.AxisCount == 0)
                    {
                    }
                    if (!AppSetup.isMotionOne)
                    {
                        // DeviceInfo.Pane is read below, so the device-info window is opened
                        // through its own handler when its button is not checked.
                        if (!rbBtnDeviceInfo.Checked)
                        {
                            rbBtnDeviceInfo.PerformClick();
                        }

                        // Until v.isLoadComplete, AxisList is created but not shown. Once loaded,
                        // it takes the top of the device-info pane: 0.2 of it with fewer than 9
                        // axis buttons (for example 8), and 0.4 with 9 or more. The else belongs
                        // to the count test, not the load test.
                        if (v.isLoadComplete)
                            if (AxisList.btnAxesList.Count < 9)
                                AxisList.Show(DeviceInfo.Pane, WeifenLuo.WinFormsUI.Docking.DockAlignment.Top, 0.2); //eachAxis can show 3axis
                            else
                                AxisList.Show(DeviceInfo.Pane, WeifenLuo.WinFormsUI.Docking.DockAlignment.Top, 0.4);
                    }
                    else
                    {
                        AxisList.Show(dockPanel);
                    }

                }
                catch (Exception ex)
                {
                    rbBtnAxisList.Checked = false;
                    ucLogView.sLog.Add("Main", string.Format("{0}", "rbBtnAxisList_Click"), ex.Message.ToString(), 100, 0);
                }
            }
            else
            {
                if (AxisList != null)
                {
                    AxisList.Close();
                }
            }
        }

        /// <summary>
        /// Toggle for the SxSetSpeed panel. Outside MotionOne mode and once loading is done, it
        /// joins the IxSetSpeed pane as another tab if that is open, else the HomeSetSpeed pane.
        /// Otherwise it takes the right 40% of the device-info pane, opening device info first if
        /// needed.
        /// </summary>
        private void rbBtnSxSetSpeed_Click(object sender, EventArgs e)
        {

            if (rbBtnSxSetSpeed.Checked)
            {
                try
                {
                    SxSetSpeed = new formSxSetSpeed();
                    SxSetSpeed.FormClosing += (s, ex) => rbBtnSxSetSpeed.Checked = false;
                    if (!AppSetup.isMotionOne)
                    {
                        // Before loading completes nothing is shown, but the new form is still
                        // assigned to SxSetSpeed.
                        if (v.isLoadComplete)
                        {
                            if(rbBtnIxSetSpeed.Checked){
                                SxSetSpeed.Show(IxSetSpeed.Pane, null);
                            }else if (rbBtnHomeSetSpeed.Checked)
                            {
                                SxSetSpeed.Show(HomeSetSpeed.Pane, null);
                            }
                            else
                            {
                                if (!rbBtnDeviceInfo.Checked)
                                {
                                    rbBtnDeviceInfo.PerformClick();
                                }
                                SxSetSpeed.Show(DeviceInfo.Pane, DockAlignment.Right, 0.4);
                            }
                        }   
                    }
                    else
                    {
                        // MotionOne mode docks to the right 40% of the SingleAxis pane, then as a
                        // tab in the IxSetSpeed pane, else at the dock panel's default spot.
                        // SingleAxis is null-checked because only its button state is tested.
                        if (rbBtnSingleAxis.Checked && SingleAxis != null)
                            SxSetSpeed.Show(SingleAxis.Pane, DockAlignment.Right, 0.4);
                        else if (rbBtnIxSetSpeed.Checked)
                        {
                            SxSetSpeed.Show(IxSetSpeed.Pane, null);
                        }
                        else
                            SxSetSpeed.Show(dockPanel);

                    }

                }
                catch (Exception ex)
                {
                    rbBtnSxSetSpeed.Checked = false;
                    ucLogView.sLog.Add("Main", string.Format("{0}", "rbBtnSxSetSpeed_Click"), ex.Message.ToString(), 100, 0);
                }
            }
            else
            {
                if (SxSetSpeed != null)
                {
                    SxSetSpeed.Close();
                }
            }
        }

        /// <summary>
        /// Toggle for the IxSetSpeed panel. Outside MotionOne mode it joins the SxSetSpeed or
        /// HomeSetSpeed pane as a tab when either is open. Only the device-info fallback waits for
        /// v.isLoadComplete, unlike the SxSetSpeed handler, where the load check covers every case.
        /// </summary>
        private void rbBtnIxSetSpeed_Click(object sender, EventArgs e)
        {

            if (rbBtnIxSetSpeed.Checked)
            {
                try
                {
                    IxSetSpeed = new formIxSetSpeed();
                    IxSetSpeed.FormClosing += (s, ex) => rbBtnIxSetSpeed.Checked = false;
                    if (!AppSetup.isMotionOne)
                    {
                        if (rbBtnSxSetSpeed.Checked)
                        {
                            IxSetSpeed.Show(SxSetSpeed.Pane, null);
                        }
                        else if (rbBtnHomeSetSpeed.Checked)
                        {
                            IxSetSpeed.Show(HomeSetSpeed.Pane, null);
                        }
                        else
                        {
                            if (!rbBtnDeviceInfo.Checked)
                                rbBtnDeviceInfo.PerformClick();
                            if (v.isLoadComplete)
                                IxSetSpeed.Show(DeviceInfo.Pane, DockAlignment.Right, 0.4);
                        }
                    }
                    else
                    {
                        // MotionOne mode docks to the right 40% of the IxLine pane, then IxArc,
                        // then DeviceInfo, checking each by its button, else at the dock panel's
                        // default spot.
                        if (rbBtnIxLine.Checked)
                            IxSetSpeed.Show(IxLine.Pane, DockAlignment.Right, 0.4);
                        else if (rbBtnIxArc.Checked)
                            IxSetSpeed.Show(IxArc.Pane, DockAlignment.Right, 0.4);
                        else if (rbBtnDeviceInfo.Checked)
                            IxSetSpeed.Show(DeviceInfo.Pane, DockAlignment.Right, 0.4);
                        else
                            IxSetSpeed.Show(dockPanel);

                    }
                }
                catch (Exception ex)
                {
                    rbBtnIxSetSpeed.Checked = false;
                    ucLogView.sLog.Add("Main", string.Format("{0}", "rbBtnIxSetSpeed_Click"), ex.Message.ToString(), 100, 0);
                }
            }
            else
            {
                if (IxSetSpeed != null)
                {
                    IxSetSpeed.Close();
                }
            }
        }

        /// <summary>
        /// Toggle for the HomeSetSpeed panel. Outside MotionOne mode it follows the same order as
        /// IxSetSpeed: a tab next to SxSetSpeed, then IxSetSpeed, else the right of device info
        /// once loaded.
        /// </summary>
        private void rbBtnHomeSetSpeed_Click(object sender, EventArgs e)
        {

            if (rbBtnHomeSetSpeed.Checked)
            {
                try
                {
                    HomeSetSpeed = new formHomeSetSpeed();
                    HomeSetSpeed.FormClosing += (s, ex) => rbBtnHomeSetSpeed.Checked = false;
                    if (!AppSetup.isMotionOne)
                    {
                        if (rbBtnSxSetSpeed.Checked)
                        {
                            HomeSetSpeed.Show(SxSetSpeed.Pane, null);
                        }
                        else if (rbBtnIxSetSpeed.Checked)
                        {
                            HomeSetSpeed.Show(IxSetSpeed.Pane, null);
                        }
                        else
                        {
                            if (!rbBtnDeviceInfo.Checked)
                                rbBtnDeviceInfo.PerformClick();
                            if (v.isLoadComplete)
                                HomeSetSpeed.Show(DeviceInfo.Pane, DockAlignment.Right, 0.4);
                        }
                    }
                    else
                    {
                        // MotionOne mode puts it in the lower half of the SxSetSpeed pane, else
                        // the right 40% of the HomeReturn pane, else calls Show with no dock
                        // target.
                        if(rbBtnSxSetSpeed.Checked)
                            HomeSetSpeed.Show(SxSetSpeed.Pane, DockAlignment.Bottom, 0.5);
                        else if (rbBtnHomeReturn.Checked)
                            HomeSetSpeed.Show(HomeReturn.Pane, DockAlignment.Right, 0.4);
                        else
                            HomeSetSpeed.Show();
                    }
                }
                catch (Exception ex)
                {
                    rbBtnHomeSetSpeed.Checked = false;
                    ucLogView.sLog.Add("Main", string.Format("{0}", "rbBtnHomeSetSpeed_Click"), ex.Message.ToString(), 100, 0);
                }
            }
            else
            {
                if (HomeSetSpeed != null)
                {
                    HomeSetSpeed.Close();
                }
            }
        }

        /// <summary>
        /// Maps the new form type to its speed panel: HOMERETURN to HomeSetSpeed, SingleAxis and
        /// MultiAxes to SxSetSpeed, and the four Ix types to IxSetSpeed. An open panel is
        /// activated; a closed one is opened through its ribbon button only while
        /// isMotionInitComplete is true. Types without a case do nothing.
        /// </summary>
        private void FormTypeChangeEvent(Object sender, FormTypeChangeEventArgs e)
        {
            try
            {
                switch (e.formType)
                {
                    case d.formType.HOMERETURN:
                        if (rbBtnHomeSetSpeed.Checked && HomeSetSpeed != null)
                        {
                            HomeSetSpeed.Activate();
                        }
                        else
                        {
                            if (isMotionInitComplete)
                            {
                                rbBtnHomeSetSpeed.PerformClick();
                            }
                        }
                        break;
                    case d.formType.SingleAxis:
                        // SingleAxis only ever focuses an already open SxSetSpeed; it never opens
                        // one, and it does nothing while SingleAxis is null.
                        if (SingleAxis == null) break;
                        if (rbBtnSxSetSpeed.Checked && SxSetSpeed != null)
                        {
                            if (SxSetSpeed != null)
                            {
                                SxSetSpeed.Activate();
                            }
                        }
                        break;
                    case d.formType.MultiAxes:
                        if (rbBtnSxSetSpeed.Checked && SxSetSpeed != null)
                        {
                            SxSetSpeed.Activate();
                        }
                        else
                        {
                            if (isMotionInitComplete)
                                rbBtnSxSetSpeed.PerformClick();
                        }
                        break;
                    case d.formType.IxLine:

                        if (rbBtnIxSetSpeed.Checked && IxSetSpeed != null)
                        {
                            IxSetSpeed.Activate();
                        }
                        else
                        {
                            if (isMotionInitComplete)
                            {
                                // After the click, IxSetSpeed holds the newly created panel, so
                                // UpdateSpeedEdt refreshes that instance. An already open panel is
                                // only activated and not refreshed.
                                rbBtnIxSetSpeed.PerformClick();
                                IxSetSpeed.UpdateSpeedEdt();
                            }
                        }
                        break;
                    case d.formType.IxArc:
                        if (rbBtnIxSetSpeed.Checked && IxSetSpeed != null)
                        {
                            IxSetSpeed.Activate();
                        }
                        else
                        {
                            if (isMotionInitComplete)
                            {
                                rbBtnIxSetSpeed.PerformClick();
                                IxSetSpeed.UpdateSpeedEdt();
                            }
                            
                        }
                        break;
                    case d.formType.IxHelicarl:
                        if (rbBtnIxSetSpeed.Checked && IxSetSpeed != null)
                        {
                            IxSetSpeed.Activate();
                        }
                        else
                        {
                            if (isMotionInitComplete)
                            {
                                rbBtnIxSetSpeed.PerformClick();
                                IxSetSpeed.UpdateSpeedEdt();
                            }
                            
                        }
                        break;
                    case d.formType.IxSpline:
                        if (rbBtnIxSetSpeed.Checked && IxSetSpeed != null)
                        {
                            IxSetSpeed.Activate();
                        }
                        else
                        {
                            if (isMotionInitComplete)
                            {
                                rbBtnIxSetSpeed.PerformClick();
                                IxSetSpeed.UpdateSpeedEdt();
                            }
                            
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Main", string.Format("{0}", "FormTypeChangeEvent"), ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Shared toggle for several monitor buttons. It picks the form by the button's Text, so
        /// the text must match a case exactly, and every monitor opens as a floating window.
        /// </summary>
        private void rbBtnMonitor_Click(object sender, EventArgs e)
        {

            var btn = (RibbonButton)sender;
            if (btn.Checked)
            {
                DockContent dock = null;
                try
                {
                    // A Text with no matching case leaves dock null, so the FormClosing line
                    // throws; the catch unchecks the button and logs under its text.
                    switch (btn.Text)
                    {
                        case "Interrupt":
                            InterruptMonitor = new formInterruptMonitor();
                            dock = InterruptMonitor;
                            break;
                        case "Register":
                            RegisterMonitor = new formReadRegister();
                            dock = RegisterMonitor;
                            break;
                        case "DLL":
                            LibMonitor = new formReadDll();
                            dock = LibMonitor;
                            break;
                        case "AlState":
                            AlMonitor = new formAlMonitor();
                            // The float size is set before Show so the new floating window takes
                            // it; AlState, for example, opens at 400×500, while Interrupt,
                            // Register and DLL use the size already in place.
                            dockPanel.DefaultFloatWindowSize = new Size(400, 500);
                            dock = AlMonitor;
                            break;
                        case "SlaveRW":
                            slaveRW = new formEcatSlaveRW();
                            dockPanel.DefaultFloatWindowSize = new Size(300, 300);
                            dock = slaveRW;
                            break;
                        case "PMonitor":
                            PMonitor = new formPMonitor();
                            dockPanel.DefaultFloatWindowSize = new Size(550, 400);
                            dock = PMonitor;
                            break;
                    }
                    dock.FormClosing += (s, ex) => btn.Checked = false;
                    dock.Show(dockPanel, DockState.Float);
                    // Resets the default to 700×500 after Show so later floating windows do not
                    // keep one monitor's size.
                    dockPanel.DefaultFloatWindowSize = new Size(700, 500);
                }
                catch (Exception ex)
                {
                    btn.Checked = false;
                    ucLogView.sLog.Add("Main", string.Format("{0}_Click", btn.Text), ex.Message.ToString(), 100, 0);
                }
            }
            else
            {
                // Unchecking closes only the form matching this Text; a form never created is null
                // and is skipped.
                switch (btn.Text)
                {
                    case "Interrupt":
                        if (InterruptMonitor != null) InterruptMonitor.Close();
                        break;
                    case "Register":
                        if (RegisterMonitor != null) RegisterMonitor.Close();
                        break;
                    case "DLL":
                        if (LibMonitor != null) LibMonitor.Close();
                        break;
                    case "AlState":
                        if (AlMonitor != null) AlMonitor.Close();
                        break;
                    case "SlaveRW":
                        if (slaveRW != null) slaveRW.Close();
                        break;
                    case "PMonitor":
                        if (PMonitor != null) PMonitor.Close();
                        break;
                }
            }
        }

        /// <summary>
        /// Toggle for a standalone window; the only case is Emulator, and any other Text leaves wf
        /// null, which the catch handles.
        /// </summary>
        private void rbBtnMonitorForm_Click(object sender, EventArgs e)
        {
            var btn = (RibbonButton)sender;
            if (btn.Checked)
            {
                Form wf = null;
                try
                {
                    switch (btn.Text)
                    {
                        case "Emulator":
                            Emulator = new formEmulator();
                            wf = Emulator;
                            break;
                    }
                    wf.FormClosing += (s, ex) => btn.Checked = false;
                    // wf is typed Form, so this call binds to Form.Show(IWin32Window): dockPanel
                    // becomes the owner and the emulator opens as an owned top-level window, not
                    // as docked content.
                    wf.Show(dockPanel);
                }
                catch (Exception ex)
                {
                    btn.Checked = false;
                    ucLogView.sLog.Add("Main", string.Format("rbBtnMonitor_Click({0})", btn.Text), ex.Message.ToString(), 100, 0);
                }
            }
            else
            {
                switch (btn.Text)
                {
                    case "Emulator":
                        if (Emulator != null) Emulator.Close();
                        break;
                }
            }
        }
       
        /// <summary>
        /// Not a toggle: each click creates another formGraph, shows it in the dock panel and
        /// records it in List.graphList, so several graphs can be open together. It is added to the
        /// list only after Show returns.
        /// </summary>
        private void rbBtnGraph_Click(object sender, EventArgs e)
        {
            try
            {
                formGraph fg = new formGraph(60000);
                fg.Show(dockPanel);
                List.graphList.Add(fg);
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Main", string.Format("rbBtnGraph_Click"), ex.Message.ToString(), 100, 0);
            }

        }
        /// <summary>
        /// Toggle for the Servo, Position and Signal monitors, which are stacked in the right dock
        /// area.
        /// </summary>
        private void rbBtnStateMonitor_Click(object sender, EventArgs e)
        {
            var btn = (RibbonButton)sender;
            if (btn.Checked)
            {
                DockContent dock = null;
                try
                {
                    switch (btn.Text)
                    {
                        case "Servo":
                            ServoList = new formServoList();
                            dock = ServoList;
                            break;
                        case "Position":
                            PositionList = new formPosition();
                            dock = PositionList;
                            break;
                        case "Signal":
                            SignalList = new formSignal();
                            dock = SignalList;
                            break;
                    }
                    dock.FormClosing += (s, ex) => btn.Checked = false;

                    // Placement follows how many panes are nested on the right. With none, it
                    // docks right. With one, the new form takes the lower half of it. With two,
                    // the panes are first set to 0.33 and 0.67 and the second is split in half.
                    // With three or more no case matches, and the form is created but not shown.
                    switch (dockPanel.DockWindows[DockState.DockRight].NestedPanes.Count)
                    {
                        case 0:
                            dock.Show(dockPanel, DockState.DockRight);
                            break;
                        case 1:
                            dock.Show((DockPane)dockPanel.DockWindows[DockState.DockRight].NestedPanes[0], DockAlignment.Bottom, 0.5);
                            break;
                        case 2:
                            dockPanel.DockWindows[DockState.DockRight].NestedPanes[0].SetNestedDockingProportion(0.33);
                            dockPanel.DockWindows[DockState.DockRight].NestedPanes[1].SetNestedDockingProportion(0.67);
                            dock.Show((DockPane)dockPanel.DockWindows[DockState.DockRight].NestedPanes[1], DockAlignment.Bottom, 0.5);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    btn.Checked = false;
                    ucLogView.sLog.Add("Main", string.Format("{0}_Click", btn.Text), ex.Message.ToString(), 100, 0);
                }
            }
            else
            {
                switch (btn.Text)
                {
                    case "Servo":
                        if (ServoList != null) ServoList.Close();
                        break;
                    case "Position":
                        if (PositionList != null) PositionList.Close();
                        break;
                    case "Signal":
                        if (SignalList != null) SignalList.Close();
                        break;
                }
            }
        }

        /// <summary>
        /// Expects a ribbon button as sender and unchecks it. Focus then returns to a remaining
        /// panel: CurrentFormType is set to SingleAxis if that button is checked, otherwise device
        /// info is activated when its button is checked.
        /// </summary>
        private void MotionFormClosingEvent(Object sender, EventArgs e)
        {
            ((RibbonButton)sender).Checked = false;
            if (rbBtnSingleAxis.Checked)
                FormType.CurrentFormType = d.formType.SingleAxis;
            else if (rbBtnDeviceInfo.Checked)
                DeviceInfo.Activate();
        }
    }
}
