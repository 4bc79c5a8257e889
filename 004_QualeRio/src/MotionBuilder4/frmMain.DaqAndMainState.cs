/*
 * Finds the DAQ boards of one driver family (SD, LX or DX) and turns each recognised board into a
 * DeviceInfo with digital, analog and counter child forms, ribbon buttons and tree nodes. Each
 * board node's Tag holds the board's index in List.device. Each child node's Name holds a prefix
 * and a two-digit button index, and the tree-click handler decodes both to select the device or
 * press the matching ribbon button. The ribbon handler shows and hides panels and buttons to suit
 * the current device type, clicking checked buttons off before hiding them. A background loop
 * polls the current motion set's axes for motor and connection state changes and logs each change.
 * Timer ticks call the check delegates while a running-state bit is set for each one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;



namespace MotionBuilder4
{
    public partial class frmMain : Form
    {
        //-----------------------------------------------------------------------------------------
        private void DeviceLoad_DAQ(d.DevType devType)
        {
            // Set before any driver call, so it holds this family even when a call below throws
            // and the method returns early.
            Device.loadingDeviceType = devType;

            Loading.UpdateText(string.Format("Device loading.. ({0})", devType));

            IntPtr hDevice = IntPtr.Zero;
            // The SD and LX drivers fill this list in one call; for DX it is built by hand below.
            d.DaqDevList devList = new d.DaqDevList();

            try
            {
                switch (devType)
                {
                    case d.DevType.DAQ_SD:
                        errorCode = WelredexDll.SafeNativeMethods.WELREDEX_GetAvailDevList(out devList);
                        ucLogView.sLog.Add("-", "WELREDEX_GetAvailDevList", errorCode, 1);
                        break;

                    case d.DevType.DAQ_LX:
                        errorCode = ComidasLX.SafeNativeMethods.COMILX_GetAvailDevList(out devList);
                        ucLogView.sLog.Add("-", "COMILX_GetAvailDevList", errorCode, 1);
                        break;

                    case d.DevType.DAQ_DX:
                        int dxDevIndex = 0;

                        // The DX driver returns a device count in dxDevIndex and a single handle;
                        // each device's info is then read through that same handle, one call per
                        // device.
                        errorCode = WelredexDx.SafeNativeMethods.DX_GnLoadDevice(out dxDevIndex, out hDevice);

                        // Sized by the returned count, so a count of 0 gives an empty array and
                        // the method stops at the count check below.
                        d.DaqDevInfo[] daqDevInfo = new d.DaqDevInfo[dxDevIndex];
                        for (int i = 0; i < dxDevIndex; i++)
                        {
                            errorCode = WelredexDx.SafeNativeMethods.DX_GnGetDevInfo(hDevice, out daqDevInfo[i]);
                            ucLogView.sLog.Add(i.ToString(), "DX_GnGetDevInfo", "", errorCode, 1);
                        }

                        // Copies the DX results into the list shape the SD and LX drivers return,
                        // so the loop below treats all three families alike.
                        devList.nNumDev = (ushort)dxDevIndex;
                        devList.DevInfo = daqDevInfo;
                        break;
                }
            }
            catch (BadImageFormatException)
            {
                // BadImageFormatException arises when the native DLL's architecture does not match
                // the process. This catch and the two below log and return before any node, button
                // or device entry is created.
                string detail = "Check the DLL. It does not match the version of OS";
                ucLogView.sLog.Add(devType.ToString(), "Load", detail, 100, 0);
                return;
            }
            catch (DllNotFoundException)
            {
                string detail = "Although the device is installed, It did not find the relevant DLL ";
                ucLogView.sLog.Add(devType.ToString(), "Load", detail, 100, 0);
                return;
            }
            catch (Exception ex)
            {
                // Any other failure is logged with its message, and the device list is left
                // untouched.
                ucLogView.sLog.Add(devType.ToString(), "Load", ex.Message.ToString(), 100, 0);
                return;
            }

            // With no boards found nothing is added, not even the DAQ root node.
            if (devList.nNumDev == 0) return;
            int exist = 0;
            TreeNode deviceTreeNode;
            // Reuses the DAQ root if deviceTreeList already has one, so boards share a single
            // root. A new root's Tag is the index the first board will take in List.device.
            if (!deviceTreeList.Exists(x => x.Text.Equals("DAQ")))
                deviceTreeNode = new TreeNode() { Text = "DAQ", Tag = List.device.Count };
            else
            {
                deviceTreeNode = deviceTreeList.Find(x => x.Text.Equals("DAQ"));
                // Number of boards already under the DAQ root before this call.
                exist = deviceTreeList.Find(x => x.Text.Equals("DAQ")).Nodes.Count;
            }
            for (int i = 0; i < devList.nNumDev; i++)
            {
                // A board is matched by its reported name against column 1 of the module table; a
                // board with no row is skipped and gets no button, node or device. Columns 3 and 4
                // of the matched row choose the I/O subtype and the combined-DIO flag below.
                module = List.moduleList.Find(x => x[1].Equals(devList.DevInfo[i].szDeviceName.ToString()));
                if (module == null) continue;
                // Display name is the instance in brackets, two spaces, then the module name; e.g.
                // instance 2 of module "ABC-10" gives "[2]  ABC-10".
                v.deviceName = string.Format("[{0}]  {1}", devList.DevInfo[i].nInstance, module[1]);

                switch (devType)
                {
                    case d.DevType.DAQ_SD:
                        // SD and LX open each board by subsystem ID and instance. DX has no case
                        // here, so its boards keep the handle from the DX load call above.
                        hDevice = WelredexDll.SafeNativeMethods.WELREDEX_LoadDevice(devList.DevInfo[i].wSubSysID, devList.DevInfo[i].nInstance);
                        ucLogView.sLog.Add(devList.DevInfo[i].wSubSysID.ToString(), "WELREDEX_LoadDevice", string.Format("SubSysID = {0}. Instance = {1}", devList.DevInfo[i].wSubSysID, devList.DevInfo[i].nInstance), errorCode, 1);
                        break;
                    case d.DevType.DAQ_LX:
                        hDevice = ComidasLX.SafeNativeMethods.COMILX_LoadDevice(devList.DevInfo[i].wSubSysID, devList.DevInfo[i].nInstance);
                        ucLogView.sLog.Add(devList.DevInfo[i].wSubSysID.ToString(), "COMILX_LoadDevice", string.Format("SubSysID = {0}. Instance = {1}", devList.DevInfo[i].wSubSysID, devList.DevInfo[i].nInstance), errorCode, 1);
                        break;
                }

                // One DeviceInfo per board. Its child-form lists are filled below, and it is
                // appended to List.device at the end of this iteration, at the index
                // List.device.Count has right now.
                currentDevice = new DeviceInfo(v.deviceName, devType, devList.DevInfo[i].nInstance, hDevice, true);
                currentDevice.GetVerison();

                // Tag is the index this device will have in List.device after the Add at the loop
                // end, and the click handler looks the device up by it. For a device without
                // motions, the name "IO" makes the click handler stop after selecting it.
                treeNode = new TreeNode() { Name = "IO", Text = v.deviceName, Tag = List.device.Count };
                // Stays CP when column 3 holds a code not listed below.
                d.IoSubType SubType = d.IoSubType.CP;
                switch (module[3])
                {
                    case "CP": SubType = d.IoSubType.CP; break;
                    case "SD": SubType = d.IoSubType.SD; break;
                    case "LX1": SubType = d.IoSubType.LX10x; break;
                    case "LX2": SubType = d.IoSubType.LX20x; break;
                    case "DX": SubType = d.IoSubType.DX; break;
                }

                // Column 4 equal to "e" marks a board whose DI and DO share channels. Both forms
                // then get the combined channel count, the same usage value and links to each
                // other.
                bool isCombine = module[4].Equals("e");

                int tmpChNum;

                if (devList.DevInfo[i].nNumDiChan != 0)
                {

                    // Random.Next excludes its upper bound, so the large image is index 0 or 1 and
                    // the small one is always index 8. The text is the device name after its first
                    // "-", or the whole name when there is none, since IndexOf then gives -1 and
                    // Substring starts at 0.
                    diBtnList.Add(new RibbonButton() { CheckOnClick = true, Image = imgList[rnd.Next(0, 2)], SmallImage = imgList[rnd.Next(8, 9)], Text = v.deviceName.Substring(v.deviceName.IndexOf("-") + 1) });
                    rbPnlDi.Items.Add(diBtnList[diBtnList.Count - 1]);

                    // Name is the prefix plus the button's two-digit index; e.g. "DI_03" for the
                    // fourth DI button, which the click handler splits back into "DI" and 3 to
                    // press diBtnList[3].
                    treeNode.Nodes.Add(new TreeNode() { Name = string.Format("DI_{0:00}", diBtnList.Count - 1), Text = "Digital In", Tag = List.device.Count });
                    // A combined board exposes DI plus DO channels on each form; e.g. 16 DI and 16
                    // DO give 32. Otherwise the form gets only the DI count.
                    tmpChNum = isCombine ? devList.DevInfo[i].nNumDiChan + devList.DevInfo[i].nNumDoChan : devList.DevInfo[i].nNumDiChan;

                    // Takes the ribbon index and the form's position in this device's diList;
                    // false marks the input form, and the DO form below passes true.
                    formDIO diChild = new formDIO(devType, SubType, false, diBtnList.Count - 1, currentDevice.diList.Count, devList.DevInfo[i].nInstance, tmpChNum, 0, hDevice);
                    if (isCombine)
                    {
                        // Only combined forms report usage changes to the main form, since their
                        // channels can switch between input and output.
                        diChild.DioUsageChangeEvent += new formDIO.DioUsageChangeHandler(DioUsageChangeEvent);
                        diChild.canDioUsageChange = true;
                    }
                    currentDevice.diList.Add(diChild);
                }
                if (devList.DevInfo[i].nNumDoChan != 0)
                {

                    // Same construction as the DI block: Next(3, 5) picks image 3 or 4, and
                    // Next(9, 10) always gives 9.
                    doBtnList.Add(new RibbonButton() { CheckOnClick = true, Image = imgList[rnd.Next(3, 5)], SmallImage = imgList[rnd.Next(9, 10)], Text = v.deviceName.Substring(v.deviceName.IndexOf("-") + 1) });
                    rbPnlDo.Items.Add(doBtnList[doBtnList.Count - 1]);

                    treeNode.Nodes.Add(new TreeNode() { Name = string.Format("DO_{0:00}", doBtnList.Count - 1), Text = "Digital Out", Tag = List.device.Count });
                    tmpChNum = isCombine ? devList.DevInfo[i].nNumDiChan + devList.DevInfo[i].nNumDoChan : devList.DevInfo[i].nNumDoChan;

                    var doChild = new formDIO(devType, SubType, true, doBtnList.Count - 1, currentDevice.doList.Count, devList.DevInfo[i].nInstance, tmpChNum, 0, hDevice);

                    currentDevice.doList.Add(doChild);
                    if (isCombine)
                    {
                        doChild.DioUsageChangeEvent += new formDIO.DioUsageChangeHandler(DioUsageChangeEvent);
                        doChild.canDioUsageChange = true;
                        // Get Dio usage value from board
                        int usageValue = 0;
                        // The usage query is chosen from the device name text, not from devType:
                        // "LX" is tested first, then "DX", and any other name goes to the SD
                        // driver.
                        if (v.deviceName.Contains("LX"))
                            usageValue = ComidasLX.SafeNativeMethods.COMILX_DIO_GetUsage(hDevice);
                        else if (v.deviceName.Contains("DX"))
                            WelredexDx.SafeNativeMethods.DX_DioGetUsage(hDevice, out usageValue);
                        else
                            usageValue = WelredexDll.SafeNativeMethods.WELREDEX_DIO_GetUsage(hDevice);

                        // Uses the last DI form, which is this board's when it reported DI
                        // channels. The last DI and DO forms get the same usage, and each stores
                        // the other's list index in indexOnRelative.
                        currentDevice.diList[currentDevice.diList.Count - 1].dioUsage = usageValue;
                        currentDevice.diList[currentDevice.diList.Count - 1].indexOnRelative = currentDevice.doList.Count - 1;

                        currentDevice.doList[currentDevice.doList.Count - 1].dioUsage = usageValue;
                        currentDevice.doList[currentDevice.doList.Count - 1].indexOnRelative = currentDevice.diList.Count - 1;
                    }
                }
                if (devList.DevInfo[i].nNumAdChan != 0)
                {
                    // Analog and counter buttons use fixed images, except the counter's large
                    // image, where Next(6, 7) always yields 6.
                    aiBtnList.Add(new RibbonButton() { CheckOnClick = true, Image = Properties.Resources.AI, SmallImage = Properties.Resources.AI, Text = v.deviceName.Substring(v.deviceName.IndexOf("-") + 1) });
                    rbPnlAi.Items.Add(aiBtnList[aiBtnList.Count - 1]);

                    treeNode.Nodes.Add(new TreeNode() { Name = string.Format("AI_{0:00}", aiBtnList.Count - 1), Text = "Analog In", Tag = List.device.Count });

                    // The subtype goes in as an int, and the channel count is the board's A/D
                    // channel count.
                    currentDevice.aiList.Add(new formAI(devType, (int)SubType, aiBtnList.Count - 1, devList.DevInfo[i].nInstance, devList.DevInfo[i].nNumAdChan, 0, hDevice));
                }
                if (devList.DevInfo[i].nNumDaChan != 0)
                {
                    aoBtnList.Add(new RibbonButton() { CheckOnClick = true, Image = Properties.Resources.AO, SmallImage = Properties.Resources.AO, Text = v.deviceName.Substring(v.deviceName.IndexOf("-") + 1) });
                    rbPnlAo.Items.Add(aoBtnList[aoBtnList.Count - 1]);
                    
                    treeNode.Nodes.Add(new TreeNode() { Name = string.Format("AO_{0:00}", aoBtnList.Count - 1), Text = "Analog Out", Tag = List.device.Count });

                    currentDevice.aoList.Add(new formAO(devType, (int)SubType, aoBtnList.Count - 1, devList.DevInfo[i].nInstance, devList.DevInfo[i].nNumDaChan, 0, hDevice));
                }
                if (devList.DevInfo[i].nNumCntrChan != 0)
                {
                    cntBtnList.Add(new RibbonButton() { CheckOnClick = true, Image = imgList[rnd.Next(6, 7)], SmallImage = imgList[11], Text = v.deviceName.Substring(v.deviceName.IndexOf("-") + 1) });
                    rbPnlCounter.Items.Add(cntBtnList[cntBtnList.Count - 1]);

                    treeNode.Nodes.Add(new TreeNode() { Name = string.Format("CNT_{0:00}", cntBtnList.Count - 1), Text = "Counter", Tag = List.device.Count });

                    currentDevice.cntList.Add(new formCounter(devType, (int)SubType, cntBtnList.Count - 1, devList.DevInfo[i].nInstance, devList.DevInfo[i].nNumCntrChan, 0, hDevice));
                }
                // The node and the device are added in the same iteration, which keeps each node's
                // Tag equal to its device's index in List.device.
                deviceTreeNode.Nodes.Add(treeNode);
                List.device.Add(currentDevice);
            }
            // exist is 0 also for a "DAQ" root listed before without children: it is listed once.
            if (exist == 0 && !deviceTreeList.Contains(deviceTreeNode))
                deviceTreeList.Add(deviceTreeNode); // 0번에 같은 보드 정보가 추가되면, Synchronization 문제가 일어남.
        }

        //-----------------------------------------------------------------------------------------
        internal void tvDevList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Nodes without a Name, such as the DAQ root, do nothing when clicked.
            if (e.Node.Name.Length == 0) return;
            if (e.Node.Name.Equals("NONE")) return;

            // Tag is the List.device index. A device with motion axes becomes
            // Device.CurrentDevice; any other device goes into ioDevice, so the current motion
            // selection is left alone.
            if (List.device[Convert.ToInt32(e.Node.Tag)].motionList.Count != 0)
            {
                Device.CurrentDevice = List.device[Convert.ToInt32(e.Node.Tag)];
                DeviceList.UpdateVersion(Device.CurrentDevice);
            }
            else
            {
                ioDevice = List.device[Convert.ToInt32(e.Node.Tag)];
                DeviceList.UpdateVersion(ioDevice);
                // Clicking an I/O device's own "IO" node only selects it and updates the shown
                // version; its child nodes go on to press a button.
                if (e.Node.Name.Equals("IO")) return;
            }

            // Names end in "_" plus two digits; e.g. "CNT_05" splits into "CNT" and 5.
            string NodeIndexer = e.Node.Name.Substring(0, e.Node.Name.Length - 3);
            int Indexer = Convert.ToInt32(e.Node.Name.Substring(e.Node.Name.Length - 2, 2));

            switch (NodeIndexer)
            {
                // Motion nodes index into the motionList of the current device, which the branch
                // above has just set.
                case "Motion": Device.CurrentMotion = Device.CurrentDevice.motionList[Indexer]; break;
                case "DI": diBtnList[Indexer].PerformClick(); break;
                case "DO": doBtnList[Indexer].PerformClick(); break;
                case "AI": aiBtnList[Indexer].PerformClick(); break;
                case "AO": aoBtnList[Indexer].PerformClick(); break;
                case "PG": pgBtnList[Indexer].PerformClick(); break;
                case "CNT": cntBtnList[Indexer].PerformClick(); break;
                // A DIO node presses the DI button, then the DO button whose index is stored in
                // that DI button's Tag.
                case "DIO": diBtnList[Indexer].PerformClick(); doBtnList[Convert.ToInt32(diBtnList[Indexer].Tag)].PerformClick(); break;
                case "SERIAL":

                    #region SerialPort 설정
                    // Toggles the serial buttons as a group. If more than half of the panel's
                    // items are checked, every checked button is clicked off; otherwise every
                    // unchecked one is clicked on. E.g. with 3 of 4 checked, 3 > 2 and all are
                    // cleared; with 2 of 4 checked, all become checked.
                    int itemCount = rbPnlSerial.Items.FindAll(x => x.Checked).Count;
                    if (itemCount > rbPnlSerial.Items.Count / 2)
                    {
                        for (int i = 0; i < serialBtnList.Count; i++)
                            if (serialBtnList[i].Checked) serialBtnList[i].PerformClick();
                    }
                    else
                    {
                        for (int i = 0; i < serialBtnList.Count; i++)
                            if (!serialBtnList[i].Checked) serialBtnList[i].PerformClick();
                    }
                    #endregion

                    break;
            }
        }

        //-----------------------------------------------------------------------------------------
        private void DeviceNumberChangeEventForRibbonMenu(object sender, EventArgs e)
        {
            // Nothing is adapted until a device is current.
            if (Device.CurrentDevice == null) return;

            RibbonButton button;

            // Each case first clicks off the checked buttons it is about to hide, so their click
            // handlers run for the off state and no hidden button stays checked. It then swaps the
            // Pulse or NEMO additional panel into rbTabControl.
            switch (Device.CurrentDevice.deviceType)
            {
                case d.DevType.cEIP:
                case d.DevType.RTEX_Pulse:
                case d.DevType.ML2_Pulse:
                case d.DevType.ML3_Pulse:
                case d.DevType.SS3_Pulse:
                    // Pulse-type bus devices: the NEMO panel's checked buttons are clicked off,
                    // then that panel is removed and the Pulse panel added.
                    foreach (RibbonButton Mitem in rbPnlAdditional_NEMO.Items)
                        if ((button = Mitem as RibbonButton) != null)
                            if (button.Checked) button.PerformClick();

                    if (rbTabControl.Panels.Contains(rbPnlAdditional_NEMO) == true) rbTabControl.Panels.Remove(rbPnlAdditional_NEMO);
                    if (rbTabControl.Panels.Contains(rbPnlAdditional_Pulse) == false) rbTabControl.Panels.Add(rbPnlAdditional_Pulse);


                    // Servo tuning, spline, helical and point motion are hidden for these types.
                    if (rbBtnServoTune.Checked) rbBtnServoTune.PerformClick();
                    rbBtnServoTune.Visible = false;

                    if (rbBtnIxSpline.Checked) rbBtnIxSpline.PerformClick();
                    rbBtnIxSpline.Visible = false;

                    if (rbBtnIxHelical.Checked) rbBtnIxHelical.PerformClick();
                    rbBtnIxHelical.Visible = false;

                    if (rbBtnPtMotion.Checked) rbBtnPtMotion.PerformClick();
                    rbBtnPtMotion.Visible = false;

                    rbPnlAdditional_Pulse.Visible = true;
                    rbPnlReset.Visible = true;

                    if (rbBtnInterrupt.Checked) rbBtnInterrupt.PerformClick();
                    rbBtnInterrupt.Visible = false;

                    if (rbBtnRegister.Checked) rbBtnRegister.PerformClick();
                    rbBtnRegister.Visible = false;

                    // DR drives the PCI pulse board's external-switch moves only (its screen calls that board's driver).
                    if (rbBtnDr.Checked) rbBtnDr.PerformClick();
                    rbBtnDr.Visible = false;

                    if (rbBtnAlMonitor.Checked) rbBtnAlMonitor.PerformClick();
                    rbBtnAlMonitor.Visible = false;

                    if (rbBtnPMonitor.Checked) rbBtnPMonitor.PerformClick();
                    rbBtnPMonitor.Visible = false;

                    if (rbBtnSlaveRW.Checked) rbBtnSlaveRW.PerformClick();
                    rbBtnSlaveRW.Visible = false;

                    if (rbBtnFwUpdater.Checked) rbBtnFwUpdater.PerformClick();
                    rbBtnFwUpdater.Visible = false;

                    // Of the three reset buttons, only the device reset stays visible.
                    rbBtnCommReset.Visible = false;
                    rbBtnFwReset.Visible = false;
                    rbBtnDeviceReset.Visible = true;

                    rbBtnFwUpdater.Visible = false;

                    rbBtnServoTune.Visible = false;
                    break;

                case d.DevType.PCI_Pulse:
                    // The PCI pulse board does the same panel swap but shows spline, helical,
                    // point motion, interrupt, register and DR.
                    foreach (RibbonButton Mitem in rbPnlAdditional_NEMO.Items)
                        if ((button = Mitem as RibbonButton) != null)
                            if (button.Checked) button.PerformClick();

                    if (rbTabControl.Panels.Contains(rbPnlAdditional_NEMO) == true) rbTabControl.Panels.Remove(rbPnlAdditional_NEMO);
                    if (rbTabControl.Panels.Contains(rbPnlAdditional_Pulse) == false) rbTabControl.Panels.Add(rbPnlAdditional_Pulse);

                    rbPnlAdditional_Pulse.Visible = true;
                    rbPnlReset.Visible = true;

                    if (rbBtnServoTune.Checked) rbBtnServoTune.PerformClick();
                    rbBtnServoTune.Visible = false;

                    rbBtnIxSpline.Visible = true;
                    rbBtnIxHelical.Visible = true;
                    rbBtnPtMotion.Visible = true;

                    if (rbBtnSlaveRW.Checked) rbBtnSlaveRW.PerformClick();
                    rbBtnSlaveRW.Visible = false;

                    if (rbBtnAlMonitor.Checked) rbBtnAlMonitor.PerformClick();
                    rbBtnAlMonitor.Visible = false;

                    if (rbBtnPMonitor.Checked) rbBtnPMonitor.PerformClick();
                    rbBtnPMonitor.Visible = false;

                    if (rbBtnFwUpdater.Checked) rbBtnFwUpdater.PerformClick();
                    rbBtnFwUpdater.Visible = false;

                    rbBtnInterrupt.Visible = true;
                    rbBtnRegister.Visible = true;
                    rbBtnDr.Visible = true;

                    rbBtnCommReset.Visible = false;
                    rbBtnFwReset.Visible = false;
                    rbBtnDeviceReset.Visible = true;

                    rbBtnFwUpdater.Visible = false;

                    rbBtnServoTune.Visible = false;
                    break;

                case d.DevType.RTEX:
                case d.DevType.MLink2:
                case d.DevType.MLink3:
                case d.DevType.SSCNET3:
                    // Network buses: the Pulse panel's buttons are clicked off, and every NEMO
                    // button is clicked off and hidden, before the NEMO panel replaces the Pulse
                    // panel.
                    foreach (RibbonButton Mitem in rbPnlAdditional_Pulse.Items)
                        if ((button = Mitem as RibbonButton) != null)
                            if (button.Checked) button.PerformClick();

                    foreach (RibbonButton Mitem in rbPnlAdditional_NEMO.Items)
                        if ((button = Mitem as RibbonButton) != null)
                        {
                            if (button.Checked) button.PerformClick();
                            button.Visible = false;
                        }

                    if (rbTabControl.Panels.Contains(rbPnlAdditional_Pulse) == true) rbTabControl.Panels.Remove(rbPnlAdditional_Pulse);
                    if (rbTabControl.Panels.Contains(rbPnlAdditional_NEMO) == false) rbTabControl.Panels.Add(rbPnlAdditional_NEMO);

                    if (rbBtnIxSpline.Checked) rbBtnIxSpline.PerformClick();
                    rbBtnIxSpline.Visible = false;

                    if (rbBtnPtMotion.Checked) rbBtnPtMotion.PerformClick();
                    rbBtnPtMotion.Visible = false;

                    if (rbPnlReset.Visible == false) rbPnlReset.Visible = true;

                    if (rbBtnAlMonitor.Checked) rbBtnAlMonitor.PerformClick();
                    rbBtnAlMonitor.Visible = false;

                    if (rbBtnPMonitor.Checked) rbBtnPMonitor.PerformClick();
                    rbBtnPMonitor.Visible = false;

                    if (rbBtnInterrupt.Checked) rbBtnInterrupt.PerformClick();
                    rbBtnInterrupt.Visible = false;

                    if (rbBtnRegister.Checked) rbBtnRegister.PerformClick();
                    rbBtnRegister.Visible = false;

                    if (rbBtnSlaveRW.Checked) rbBtnSlaveRW.PerformClick();
                    rbBtnSlaveRW.Visible = false;

                    // Servo tune, torque, helical, the three resets and firmware update are shown
                    // for these buses.
                    rbBtnServoTune.Visible = true;
                    rbBtnTorque.Visible = true;
                    rbBtnIxHelical.Visible = true;
                    rbBtnCommReset.Visible = true;
                    rbBtnFwReset.Visible = true;
                    rbBtnDeviceReset.Visible = true;
                    rbBtnFwUpdater.Visible = true;
                    rbBtnFwUpdater.Visible = true;

                    rbBtnServoTune.Visible = true;
                    break;

                case d.DevType.EtherCAT:
                    // EtherCAT swaps in the NEMO panel like the case above but makes every NEMO
                    // button visible and hides the reset panel.
                    foreach (RibbonButton Mitem in rbPnlAdditional_Pulse.Items)
                        if ((button = Mitem as RibbonButton) != null)
                            if (button.Checked) button.PerformClick();

                    foreach (RibbonButton Mitem in rbPnlAdditional_NEMO.Items)
                        if ((button = Mitem as RibbonButton) != null)
                            button.Visible = true;

                    if (rbTabControl.Panels.Contains(rbPnlAdditional_Pulse) == true) rbTabControl.Panels.Remove(rbPnlAdditional_Pulse);
                    if (rbTabControl.Panels.Contains(rbPnlAdditional_NEMO) == false) rbTabControl.Panels.Add(rbPnlAdditional_NEMO);

                    if (rbPnlReset.Visible == true) rbPnlReset.Visible = false;

                    if (rbBtnInterrupt.Checked) rbBtnInterrupt.PerformClick();
                    rbBtnInterrupt.Visible = false;

                    if (rbBtnRegister.Checked) rbBtnRegister.PerformClick();
                    rbBtnRegister.Visible = false;

                    if (rbBtnIxHelical.Checked) rbBtnIxHelical.PerformClick();
                    rbBtnIxHelical.Visible = false;

                    // This is the only case that shows rbBtnAlMonitor, rbBtnPMonitor and
                    // rbBtnSlaveRW.
                    rbBtnServoTune.Visible = true;
                    rbBtnIxSpline.Visible = true;
                    rbBtnPtMotion.Visible = true;
                    rbBtnSlaveRW.Visible = true;
                    rbBtnAlMonitor.Visible = true;
                    rbBtnPMonitor.Visible = true;
                    rbBtnFwUpdater.Visible = true;
                    rbBtnFwUpdater.Visible = true;

                    rbBtnServoTune.Visible = true;
                    break;

                // With no device type, the motion view and control tabs are hidden and the other
                // buttons keep their last state.
                case d.DevType.EMPTY:
                    rbTabMotionView.Visible = false;
                    rbTabControl.Visible = false;
                    rbBtnServoTune.Visible = false;
                    break;
            }
            // Redraws the ribbon so the visibility changes appear.
            rbMenu.Refresh();
        }

        //-----------------------------------------------------------------------------------------
        private void UpdateMainState(object obj)
        {
            // Holds the baseline active flag of a cEIP device, filled once before the loop; it
            // stays empty for every other type.
            List<int> cEipActiveList = new List<int>();

            int e = 0;
            // A scan that found no board leaves no current device, or the one it unloaded: there is nothing to
            // watch (reading its axes below would end the program).
            if (Device.CurrentDevice == null || !List.device.Contains(Device.CurrentDevice)) return;
            // The MainState bit stays set while this method runs and is cleared after the loop
            // ends.
            v.runningState |= d.RunningState.MainState;
            // For EtherCAT, each axis's connection state in the first motion set is read straight
            // into its connectState before polling, so the loop logs only later changes.
            if (Device.CurrentDevice.deviceType == d.DevType.EtherCAT)
            {
                // 서보통신 상태 확인.
                for (int i = 0; i < Device.CurrentDevice.motionList[0].AxisCount; i++)
                {
                    TelmeTro.SafeNativeMethods.ecmSxSt_IsConnected(Device.CurrentDevice.ID, i, out Device.CurrentDevice.motionList[0][i].connectState, out errorCode);
                }
            }
            else if (Device.CurrentDevice.deviceType == d.DevType.cEIP)
            {
                // For cEIP, the node's active flag is read once as the baseline the loop compares
                // against.
                CEDLL.SafeNativeMethods.ceGnNodeIsActive(Device.CurrentDevice.ID, ref e);
                cEipActiveList.Add(e);
            }

            int mstate = 0;
            int ecode = 0;
            int isActiveRdg = 0;

            // Runs while the load-complete flag stays set. Each pass reads Device.CurrentMotion
            // afresh, so a selection made in the tree takes effect on the next pass.
            while (v.isLoadComplete)
            {
                // WaitOne with no timeout blocks while pauseEvent is unsignalled, which pauses
                // polling without leaving the loop.
                if (pauseEvent.WaitOne())
                {
                    // With main-state polling switched off, the loop idles at 20 ms per pass and
                    // skips the 10 ms sleep at the end.
                    if (!v.isMainStateRun) { Thread.Sleep(20); continue; }

                    // The switch uses the current motion set's type, not the Device.CurrentDevice
                    // type checked before the loop.
                    switch (Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                            {
                                // Reads by axis index i. Only a changed state is stored, and a
                                // negative one is also logged.
                                CMDLL.SafeNativeMethods.cmmStReadMotionState(i, ref mstate);
                                if (mstate != Device.CurrentMotion[i].motorState)
                                {
                                    if (mstate < 0)
                                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "MotorState", string.Empty, mstate);

                                    Device.CurrentMotion[i].motorState = mstate;
                                }
                            }

                            // 최종 발생 에러 코드에 대해서 저장.
                            nRtn = CMDLL.SafeNativeMethods.cmmErrGetLastCode(out errorCode);

                            // A zero return with a positive code means an error is pending. The
                            // code is split into axis and reason and logged, that axis gets an
                            // emergency stop, and the code is cleared so the error is handled
                            // once.
                            if (nRtn == 0 && errorCode > 0)
                            {
                                short axisIdx = CMDLL.SafeNativeMethods.cmmErrParseAxis(errorCode);
                                short errCodeID = CMDLL.SafeNativeMethods.cmmErrParseReason(errorCode);

                                ucLogView.sLog.Add(Device.CurrentMotion[axisIdx].AxisName, "cmmErrGetLastCode", errCodeID);

                                nRtn = CMDLL.SafeNativeMethods.cmmSxStopEmg(axisIdx);
                                nRtn = CMDLL.SafeNativeMethods.cmmErrClearLastCode();
                            }

                            break;

                        case d.DevType.cEIP:
                            // The list has one entry for a cEIP device, so each pass does one
                            // read. A change is logged as old then new; e.g. 0 then 1 gives
                            // "Disconnect -> Connect".
                            for (int i = 0; i < cEipActiveList.Count(); i++)
                            {
                                CEDLL.SafeNativeMethods.ceGnNodeIsActive(Device.CurrentMotion.ID, ref isActiveRdg);
                                if (isActiveRdg != cEipActiveList[i])
                                {
                                    ucLogView.sLog.Add(i.ToString(), "ceGnNodeIsActive",
                                        string.Format("Connect state of cEIP is Changed : {0} -> {1}",
                                        (cEipActiveList[i] == 0 ? "Disconnect" : "Connect"),
                                        (isActiveRdg == 1 ? "Connect" : "Disconnect")), 100);
                                }
                                // The baseline is updated on every pass, changed or not, so each
                                // transition is logged once.
                                cEipActiveList[i] = isActiveRdg;
                            }
                            break;

                        case d.DevType.EtherCAT:
                            #region EtherCAT Main State
                            for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                            {
                                // 서보통신 상태 확인.
                                ecode = (int)TelmeTro.SafeNativeMethods.ecSlv_GetAlState_A(Device.CurrentMotion.ID, i, ref errorCode);
                                // A non-zero error code replaces the AL state, so connectState can
                                // hold either one. On a change, a negative value is logged as an
                                // error, and any other value is logged as a move between the two
                                // enum names.
                                if (errorCode != 0)
                                    ecode = errorCode;//error code

                                if (ecode != Device.CurrentMotion[i].connectState)
                                {
                                    //오류 발생시 기록
                                    if (ecode < 0)
                                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecSlv_GetAlState_A", string.Empty, errorCode);
                                    else
                                    {
                                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecSlv_GetAlState_A",
                                            string.Format("AlState is Changed : {0} -> {1}"
                                            , (TelmeTro.SafeNativeMethods.EEcmConnStsDetail)Device.CurrentMotion[i].connectState
                                            , (TelmeTro.SafeNativeMethods.EEcmConnStsDetail)ecode), 100, 2);
                                    }
                                    Device.CurrentMotion[i].connectState = ecode;
                                }

                                // 모터 상태 확인.
                                mstate = TelmeTro.SafeNativeMethods.ecmSxSt_GetMotState(Device.CurrentMotion.ID, Device.CurrentMotion.axisList[i].ID, ref ecode);

                                // 모터 상태 확인 값의 오류 체크.
                                if (mstate != Device.CurrentMotion[i].motorState)
                                {
                                    // Motor state is read by the axis's ID rather than its index.
                                    // A state of -1010 is logged as a servo alarm: ecode 0xA000
                                    // gets a fixed text; any other ecode is logged in decimal with
                                    // its low byte and that byte passed through Func.DecToHexInt,
                                    // e.g. ecode 4660 has low byte 52.
                                    if (mstate == -1010)
                                    {
                                        if (ecode == 0xA000)
                                            ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "Servo Alarm", "Code : 81", 100, 0);
                                        else
                                            ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "Servo Alarm",
                                                string.Format("Code : {0} ({1}, 0x{2})", ecode, ecode & 0xFF, Func.DecToHexInt((ecode & 0xFF).ToString())), 100, 0);

                                    }
                                    // 오류 발생시 기록
                                    else if (mstate < 0)
                                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "MotorState", string.Empty, mstate, 0);

                                    // The new state is stored only after logging, so the log shows
                                    // each change once.
                                    Device.CurrentMotion[i].motorState = mstate;
                                }
                            }
                            #endregion
                            break;
                        default:
                            for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                            {
                                // Other types read the state through the axis's MotorState
                                // property and cache it in motorState, logging negative new
                                // states.
                                mstate = Device.CurrentMotion[i].MotorState;
                                if (mstate != Device.CurrentMotion[i].motorState)
                                {
                                    if (mstate < 0)
                                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "MotorState", string.Empty, mstate);

                                    Device.CurrentMotion[i].motorState = mstate;
                                }
                            }
                            break;
                    }
                }
                Thread.Sleep(10);
            }
            // Clears only the MainState bit and leaves any bits set by the timer handlers.
            v.runningState &= ~d.RunningState.MainState;
        }

        //-----------------------------------------------------------------------------------------
        private void t_DiList_Tick(object sender, EventArgs e)
        {
            // Sets the DI bit in the running-state flags while DiCheck runs; with no subscriber,
            // only the bit is toggled.
            v.runningState |= d.RunningState.DI;
            if (DiCheck != null) DiCheck();
            v.runningState &= ~d.RunningState.DI;
        }

        //-----------------------------------------------------------------------------------------
        private void t_DoList_Tick(object sender, EventArgs e)
        {
            // Same pattern as the DI tick, for the DO bit and DoCheck.
            v.runningState |= d.RunningState.DO;
            if (DoCheck != null) DoCheck();
            v.runningState &= ~d.RunningState.DO;
        }

        //-----------------------------------------------------------------------------------------
        private void t_AiList_Tick(object sender, EventArgs e)
        {
            // Same pattern, for the AI bit and AiCheck.
            v.runningState |= d.RunningState.AI;
            if (AiCheck != null) AiCheck();
            v.runningState &= ~d.RunningState.AI;
        }

        //-----------------------------------------------------------------------------------------
        private void t_CounterList_Tick(object sender, EventArgs e)
        {
            // Same pattern, for the counter bit and CntCheck.
            v.runningState |= d.RunningState.CNT;
            if (CntCheck != null) CntCheck();
            v.runningState &= ~d.RunningState.CNT;
        }

        //-----------------------------------------------------------------------------------------
        private void t_PgList_Tick(object sender, EventArgs e)
        {
            // Same pattern, for the PG bit and PgCheck.
            v.runningState |= d.RunningState.PG;
            if (PgCheck != null) PgCheck();
            v.runningState &= ~d.RunningState.PG;
        }
    }
}
